#!/usr/bin/env bash
# Build and test: bash build.sh test   (restore, build Enterprise.sln, run the tests under Mono+Xvfb)
# Build only:     bash build.sh
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
export FONTCONFIG_FILE="$PWD/fonts.conf"
dotnet build Enterprise.sln -nologo -v:q || exit 1
[ "${1:-}" = "test" ] || exit 0
testdir=tests/WinValriVel.Tests/bin/Debug/net48
xvfb-run -a mono "$testdir/xunit.console.exe" "$testdir/WinValriVel.Tests.dll" -nologo -xml /tmp/winvalrivel-tests.xml
rc=$?
python3 - /tmp/winvalrivel-tests.xml <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
    print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
except Exception as e:
    print("0 passed, 1 failed")
PY
exit $rc
