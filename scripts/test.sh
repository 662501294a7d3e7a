#!/usr/bin/env bash
# Builds everything from a clean checkout and runs the tests (under Xvfb).
set -euo pipefail
FRESH_TEST_DB=${KZ_TEST_DB:-kz11_test}
# The user settings of the test runs, apart from anyone else's
export XDG_DATA_HOME="$(cd "$(dirname "$0")/.." && pwd)/.work/xdg"
source "$(dirname "$0")/setup.sh"
dotnet build tests/WELSAVO.KouekiZaimu6.Tests/WELSAVO.KouekiZaimu6.Tests.csproj -v q -nologo
# The runner sits beside the tests, so that the program finds its files beside "the exe"
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* tests/WELSAVO.KouekiZaimu6.Tests/bin/Debug/
RUNNER=tests/WELSAVO.KouekiZaimu6.Tests/bin/Debug/xunit.console.exe
# The tests run the program in the culture of its users (ja-JP, as on Japanese Windows).
# A runner that crashes mid-run (mono's crash report can then hang) is stopped after 25 minutes, and a run
# without its summary runs once more, on the test database and stand-in started anew
for try in 1 2; do
  set +e
  LC_ALL=ja_JP.UTF-8 timeout -k 1m 25m xvfb-run -a mono "$RUNNER" tests/WELSAVO.KouekiZaimu6.Tests/bin/Debug/WELSAVO.KouekiZaimu6.Tests.dll -noappdomain -parallel none 2>&1 | tee .work/tests.log
  rc=${PIPESTATUS[0]}
  set -e
  if grep -qE "Total: [0-9]+" .work/tests.log || [ $try -eq 2 ]; then break; fi
  echo "The runner ended without its summary (exit $rc): running the tests once more"
  source scripts/setup.sh
done
line=$(grep -E "Total: [0-9]+" .work/tests.log | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
# libgdiplus can abort in a font's finalizer as mono shuts down, after the summary: the summary decides then
[ "$((failed + errors))" -eq 0 ] && grep -q "Finished: *WELSAVO.KouekiZaimu6.Tests" .work/tests.log && exit 0
exit $rc
