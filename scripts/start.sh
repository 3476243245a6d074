#!/bin/bash
# Builds if needed and starts the program under Mono.
source "$(dirname "${BASH_SOURCE[0]}")/env.sh"
cd "$ROOT"
[ -e src/bin/Debug/net48/Liberty.exe ] || dotnet build src/Liberty.csproj -c Debug -nologo -v q
if [ ! -e src/bin/Debug/net48/Liberty.exe ]; then
    echo "The main window is not in the build yet: Liberty.exe cannot start."
    exit 1
fi
