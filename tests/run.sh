#!/usr/bin/env bash
# Builds the program, the board's stand-in and the tests, then runs the tests under Mono in Xvfb.
# The console runner runs from a copy in the test output, so the files the program writes stay there.
set -eo pipefail
cd "$(dirname "$0")"
dotnet build rmgorilla.Tests.csproj -nologo -v q
cd bin/Debug/net48
timeout 900 xvfb-run -a mono xunit.console.exe rmgorilla.Tests.dll -noappdomain | tee test.log
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' test.log |
  { read -r total errors failed skipped; echo "$((total - failed - skipped)) passed, $failed failed, $skipped skipped"; }
