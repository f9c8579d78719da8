#!/usr/bin/env bash
# Builds what is missing, then serves the System Settings page at http://127.0.0.1:8080/Default.aspx
# until Ctrl+C. Its data stay in src/App_Data/SystemSettings.db (made from SystemDetails.sql).
set -eu
cd "$(dirname "$0")"
[ -f src/bin/SystemSettings.dll ] || dotnet build SystemSettings.csproj
[ -f stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll ] || dotnet build stubs/SqlServer/SqlServer.csproj
exec ./serve.sh src 8080 9000 14330 src/App_Data/SystemSettings.db
