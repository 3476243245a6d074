# Shared by test.sh and start.sh: installs what is missing and sets the environment.
set -e
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
need=""
command -v mono >/dev/null 2>&1 || need="$need mono-devel"
[ -e /usr/lib/mono/4.5/System.Windows.Forms.dll ] || need="$need libmono-system-windows-forms4.0-cil"
[ -e /usr/lib/mono/4.5/System.Management.dll ] || need="$need libmono-system-management4.0-cil"
command -v xvfb-run >/dev/null 2>&1 || need="$need xvfb"
command -v xauth >/dev/null 2>&1 || need="$need xauth"
command -v xmessage >/dev/null 2>&1 || need="$need x11-utils"
if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
export MONO_IOMAP=all
export MONO_REGISTRY_PATH="$ROOT/${REGISTRY_FOLDER:-.registry}"
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
