#!/bin/bash
# Builds if needed, starts the stand-in radio on 127.0.0.1, points RadioIP at it, then starts the
# program under Mono (on $DISPLAY, else inside Xvfb). Arguments go to the program (a file to open).
source "$(dirname "${BASH_SOURCE[0]}")/env.sh"
HERE="$PWD"
cd "$ROOT"
APP=src/bin/Debug/net48/Liberty.exe
RADIO=stubs/Radio/bin/Debug/net48/Radio.exe
[ -e "$APP" ] && [ -e "$RADIO" ] || {
    dotnet build src/Liberty.csproj -c Debug -nologo -v q
    dotnet build stubs/Radio/Radio.csproj -c Debug -nologo -v q
}
if [ ! -e "$APP" ]; then
    echo "The main window is not in the build yet: Liberty.exe cannot start."
    exit 1
fi
# RadioIP and FeatureDatabaseLocation live under the program's own Options key (see ltyConfigItem.cs);
# Mono keeps it as a folder. The radio serves the feature database (one record, for its serial number).
KEY=$(grep -oP 'CreateSubKey\(@"\K[^"]+' src/ltyClasses/ltyConfigItem.cs | head -1 | tr '\\' '/' | tr 'A-Z' 'a-z')
mkdir -p "$MONO_REGISTRY_PATH/LocalMachine/$KEY"
printf '<values>\n<value name="RadioIP"\ntype="string">127.0.0.1</value>\n<value name="FeatureDatabaseLocation"\ntype="string">ftp://127.0.0.1/features.fdb</value>\n</values>\n' > "$MONO_REGISTRY_PATH/LocalMachine/$KEY/values.xml"
mono "$RADIO" --rsn LR000001 --version REV=06.30.05.0001 --caps SQLITE,CONFIGPW \
    --features TRUNK,OTAR,AES --feature-db stubs/Radio/features.fdb &
RADIO_PID=$!
trap 'kill $RADIO_PID 2>/dev/null' EXIT
export PATH="$ROOT/stubs/Explorer:$PATH"    # File > Show File in Windows Explorer runs explorer.exe
cd "$HERE"    # a file named on the command line is taken from where the script was called
if [ -n "$DISPLAY" ]; then
    mono "$ROOT/$APP" "$@"
else
    xvfb-run -a mono "$ROOT/$APP" "$@"
fi
