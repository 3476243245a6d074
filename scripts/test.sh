#!/bin/bash
# Builds src and the tests, then runs every test under Mono inside Xvfb.
source "$(dirname "${BASH_SOURCE[0]}")/env.sh"
cd "$ROOT"
dotnet build tests/Liberty.Tests/Liberty.Tests.csproj -c Debug -nologo -v q
OUT=tests/Liberty.Tests/bin/Debug/net48
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd "$OUT"
set +e
xvfb-run -a mono "$RUNNER" Liberty.Tests.dll -noshadow -parallel none -xml results.xml
rc=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("results.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors') or 0)} failed, {a.get('skipped')} skipped")
PY
exit $rc
