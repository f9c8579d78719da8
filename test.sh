#!/usr/bin/env bash
# Builds the page, the stand-ins and the tests, then runs the tests against the page over HTTP.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build SystemSettings.csproj
dotnet build stubs/SqlServer/SqlServer.csproj
log=$(mktemp)
trap 'rm -f "$log"' EXIT
dotnet test tests/SystemSettings.Tests | tee "$log"
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\),.*/\2 passed, \1 failed/p' "$log"
