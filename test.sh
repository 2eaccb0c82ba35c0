#!/usr/bin/env bash
# Builds everything and runs the tests under Mono (with Xvfb for the windows); prints "N passed, N failed".
set -eu
cd "$(dirname "$0")"
dotnet build DalroVik.slnx -c Release -nologo -v q
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=tests/bin/Release/net48
export MONO_IOMAP=all
rm -f "$out/results.xml"
status=0
timeout 1800 xvfb-run -a mono "$runner" "$out/Tests.dll" -parallel none -xml "$out/results.xml" "$@" || status=$?
python3 - "$out/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().findall('assembly')
p = sum(int(x.get('passed', 0)) for x in a); f = sum(int(x.get('failed', 0)) + int(x.get('errors', 0)) for x in a)
print(f'{p} passed, {f} failed')
PY
exit $status
