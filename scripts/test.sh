#!/usr/bin/env bash
# Builds everything from a clean checkout and runs the tests (under Xvfb).
set -euo pipefail
source "$(dirname "$0")/setup.sh"
dotnet build tests/WELSAVO.KouekiZaimu6.Tests/WELSAVO.KouekiZaimu6.Tests.csproj -v q -nologo
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
xvfb-run -a mono "$RUNNER" tests/WELSAVO.KouekiZaimu6.Tests/bin/Debug/WELSAVO.KouekiZaimu6.Tests.dll -noappdomain -parallel none 2>&1 | tee .work/tests.log
rc=${PIPESTATUS[0]}
set -e
line=$(grep -E "Total: [0-9]+" .work/tests.log | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit $rc
