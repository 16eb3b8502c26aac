#!/usr/bin/env bash
# Builds the solution (dotnet SDK, net48) and runs the xunit tests under Mono and Xvfb.
# Ends with one line "N passed, N failed" from the runner's XML counts.
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build ZALNETOR.slnx -c Release -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=tests/ZALNETOR.Tests/bin/Release
rm -f "$out/results.xml"
xvfb-run -a mono "$runner" "$out/ZALNETOR.Tests.dll" -xml "$out/results.xml" -parallel none -noshadow
rc=$?
if [ -f "$out/results.xml" ]; then
  python3 - "$out/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().findall('assembly')
p = sum(int(x.get('passed', 0)) for x in a); f = sum(int(x.get('failed', 0)) + int(x.get('errors', 0) or 0) for x in a)
s = sum(int(x.get('skipped', 0)) for x in a)
print(f"{p} passed, {f} failed" + (f", {s} skipped" if s else ""))
PY
else
  echo "0 passed, 1 failed"; exit 1
fi
exit $rc
