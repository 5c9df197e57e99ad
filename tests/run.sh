#!/usr/bin/env bash
# Buduje program z testami i uruchamia testy xunit (konsola net48) pod mono w xvfb, w strefie czasu Europe/Warsaw.
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/DORBEMEX.Tests -nologo -v q || exit 1
pk=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
wynik=$(mktemp)
TZ=Europe/Warsaw timeout 1800 xvfb-run -a mono "$pk/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/DORBEMEX.Tests/bin/Debug/net48/DORBEMEX.Tests.dll -noshadow 2>&1 | tee "$wynik"
kod=${PIPESTATUS[0]}
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' "$wynik" |
    while read -r t e f s; do echo "tests: $((t - e - f - s)) passed, $((e + f)) failed, $s skipped"; done
rm -f "$wynik"
exit "$kod"
