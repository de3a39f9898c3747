#!/usr/bin/env bash
# Builds every part (dotnet build) and runs tests/miraTor.Tests under Mono and Xvfb.
# Ends with the line "N passed, N failed".
set -eo pipefail
cd "$(dirname "$0")"
export FONTCONFIG_FILE="$PWD/fonts.conf"
dotnet build miraTor.sln -nologo -v q -clp:ErrorsOnly
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
result=tests/miraTor.Tests/out/result.xml
rm -f "$result"
set +e
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" \
  mono "$runner" tests/miraTor.Tests/out/miraTor.Tests.dll -parallel none -noshadow -xml "$result" "$@"
code=$?
set -e
python3 - "$result" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().findall('assembly')
except Exception:
    a = []
p = sum(int(x.get('passed', 0)) for x in a)
f = sum(int(x.get('failed', 0)) + int(x.get('errors', 0)) for x in a)
s = sum(int(x.get('skipped', 0)) for x in a)
if not a:
    f = 1
print('%d passed, %d failed, %d skipped' % (p, f, s))
sys.exit(1 if f or p == 0 else 0)
PY
exit $code
