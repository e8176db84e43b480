#!/usr/bin/env bash
# Installs what is missing, builds the program and its tests, and runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
  apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete xvfb
fi
dotnet build tests/Tools.Tests.csproj -c Release -nologo -v q
export TEMP="${TMPDIR:-/tmp}" MONO_IOMAP=all
runner="$(dotnet nuget locals global-packages -l | sed "s/^global-packages: //")xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
timeout 1800 xvfb-run -a -s "-screen 0 1400x1000x24" mono "$runner" tests/bin/Release/net48/Tools.Tests.dll -noshadow | tee /tmp/tools_tests.log
code=${PIPESTATUS[0]}
set -e
awk '/Total:/ { gsub(",", ""); print "tests: " ($3 - $5 - $7 - $9) " passed, " ($5 + $7) " failed" }' /tmp/tools_tests.log
exit "$code"
