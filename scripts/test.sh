#!/usr/bin/env bash
# Starts the services on fresh databases, builds the program and its tests, runs the tests under
# Mono and Xvfb, and ends with the line "N passed, N failed".
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
bash "$root/scripts/services.sh" --fresh
dotnet build "$root/tests/WinPosApp.Tests" -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
runner=$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
cd "$root/.run/app"
# The runner works in the test assembly's folder: there too C:\PosReports\<name> leads to reports/<name>.
for report in "$root"/reports/*; do
    [ -e "$report" ] && ln -sfn "$report" "$root/tests/WinPosApp.Tests/bin/Debug/net48/C:\\PosReports\\$(basename "$report")"
done
set +e
xvfb-run -a -s "-screen 0 1600x1000x24" mono "$runner" "$root/tests/WinPosApp.Tests/bin/Debug/net48/WinPosApp.Tests.dll" \
    -parallel none -noshadow "$@" 2>&1 | tee "$root/.run/tests.log"
set -e
total=$(grep -o 'Total: [0-9]*' "$root/.run/tests.log" | tail -n 1 | grep -o '[0-9]*')
failed=$(grep -o 'Failed: [0-9]*' "$root/.run/tests.log" | tail -n 1 | grep -o '[0-9]*')
echo "$(( ${total:-0} - ${failed:-0} )) passed, ${failed:-1} failed"
[ -n "$total" ] && [ "$failed" = 0 ]
