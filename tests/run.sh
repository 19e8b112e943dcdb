#!/bin/bash
# Builds the program, the device stand-in and the tests, starts the stand-in (stubs/device.sh), then
# runs the tests with xunit's console runner under Mono, on a virtual display (the form's tests).
# Ends with the plain line "N passed, N failed"; exits non-zero when a test fails.
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/DeviceStandIn.csproj -nologo -v q
dotnet build tests/tests.csproj -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
stubs/device.sh start
trap 'stubs/device.sh stop' EXIT
set +e
LD_PRELOAD="$PWD/stubs/ptyshim.so" xvfb-run -a mono "$runner" tests/bin/Debug/net48/tests.dll -noshadow -parallel none | tee /tmp/xunit-out.txt
rc=${PIPESTATUS[0]}
set -e
line=$(grep -oE "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" /tmp/xunit-out.txt | tail -1)
total=$(echo "$line" | sed -E 's/Total: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "$((${total:-0} - ${failed:-0} - ${skipped:-0})) passed, ${failed:-0} failed"
exit $rc
