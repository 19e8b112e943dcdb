#!/bin/bash
# Builds the program and the tests, then runs the tests with xunit's console runner under Mono.
# Ends with the plain line "N passed, N failed"; exits non-zero when a test fails.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/tests.csproj -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
mono "$runner" tests/bin/Debug/net48/tests.dll -noshadow | tee /tmp/xunit-out.txt
rc=${PIPESTATUS[0]}
set -e
line=$(grep -E "^=== TEST EXECUTION SUMMARY|Total: [0-9]+" /tmp/xunit-out.txt | grep -oE "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" | tail -1)
total=$(echo "$line" | sed -E 's/Total: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "$((total - failed - skipped)) passed, $failed failed"
exit $rc
