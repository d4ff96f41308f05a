#!/usr/bin/env bash
# Builds and runs all the tests on an Xvfb display of their own, which the run starts and stops.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj
x=$(mktemp -d)
Xvfb -displayfd 3 -screen 0 1280x1024x24 -nolisten tcp 3>"$x/display" 2>"$x/log" &
xvfb=$!
trap 'kill $xvfb 2>/dev/null; rm -rf "$x"' EXIT
for _ in $(seq 100); do [ -s "$x/display" ] && break; sleep 0.1; done
DISPLAY=:$(cat "$x/display") mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/bin/Debug/net48/Tests.dll || { cat "$x/log"; exit 1; }
