#!/usr/bin/env bash
# Start: the platform stand-in (stubs/PlatformServer), then the program. Closing the program stops
# the stand-in. Runs on $DISPLAY, or under xvfb-run when there is none.
cd "$(dirname "$0")"
[ -f 005_WinValriVel/bin/Debug/net48/WinValriVel.exe ] || dotnet build Enterprise.sln -nologo -v:q || exit 1
export MONO_IOMAP=all
export FONTCONFIG_FILE="$PWD/fonts.conf"
mono stubs/PlatformServer/bin/Debug/net48/PlatformServer.exe --http-port 8080 > platform.log 2>&1 &
trap 'pkill -f PlatformServer.exe' EXIT
sleep 1
cd 005_WinValriVel/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then
  mono WinValriVel.exe
else
  xvfb-run -a -s "-screen 0 1280x800x24" mono WinValriVel.exe
fi
