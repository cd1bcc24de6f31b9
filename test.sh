#!/bin/bash
# Builds every part and runs the tests under Mono.
set -o pipefail
cd "$(dirname "$0")"
dotnet build MobileID.slnx -nologo -v q || exit 1
RUNNER="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mono "$RUNNER" tests/bin/Debug/net48/Tests.dll -noshadow | tee /tmp/mobileid-tests.log
STATUS=$?
awk '/Tests  Total:/ { gsub(",", ""); print ($3 - $5 - $7 - $9) " passed, " ($5 + $7) " failed" }' /tmp/mobileid-tests.log
exit $STATUS
