#!/usr/bin/env bash
# Starts the services, builds the program and runs it under Mono (under Xvfb where there is no
# display).
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
bash "$root/scripts/services.sh"
dotnet build "$root/src" -nologo -v q
cd "$root/.run/app"
if [ -n "$DISPLAY" ]; then
    exec mono "$root/src/bin/Debug/net48/WinPosApp.exe"
else
    exec xvfb-run -a -s "-screen 0 1600x1000x24" mono "$root/src/bin/Debug/net48/WinPosApp.exe"
fi
