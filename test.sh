#!/usr/bin/env bash
# Builds both programs and the tests, then runs the tests under Mono (DISPLAY must name a running X server).
set -eu
cd "$(dirname "$0")"
dotnet build tests/TALDATIA.Tests -v q -nologo
export DISPLAY="${DISPLAY:-:99}" MONO_IOMAP=all
rc=0
mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe \
  tests/TALDATIA.Tests/bin/Debug/net48/TALDATIA.Tests.dll -parallel none -noshadow > /tmp/xunit.out 2>&1 || rc=$?
cat /tmp/xunit.out
grep -oE "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" /tmp/xunit.out | tail -1 |
  awk -F'[:,] *' '{ printf "%d passed, %d failed, %d skipped\n", $2-$4-$6-$8, $6, $8 }'
exit $rc
