#!/bin/bash
# Builds src and the tests, then runs every test under Mono inside Xvfb.
REGISTRY_FOLDER=.registry-test source "$(dirname "${BASH_SOURCE[0]}")/env.sh"
cd "$ROOT"
dotnet build tests/Liberty.Tests/Liberty.Tests.csproj -c Debug -nologo -v q
OUT=tests/Liberty.Tests/bin/Debug/net48
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd "$OUT"
set +e
rm -f results.xml
xvfb-run -a mono "$RUNNER" Liberty.Tests.dll -noshadow -noappdomain -parallel none -xml results.xml
# The verdict comes from the results the runner wrote: under Mono, a Windows Forms control left to
# the finalizer can still throw while the process exits, after every result is in.
python3 - <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse("results.xml").getroot().find("assembly")
failed = int(a.get("failed")) + int(a.get("errors") or 0)
print(f"{a.get('passed')} passed, {failed} failed, {a.get('skipped')} skipped")
sys.exit(1 if failed or int(a.get("total")) == 0 else 0)
PY
