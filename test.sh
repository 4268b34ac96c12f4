#!/bin/bash
# Starts the CUPS scheduler if it is not running, builds kif, its stand-ins and its tests, starts
# the SQL Server stand-in on a fresh database, runs the tests under Xvfb, then stops the stand-in.
set -e
cd "$(dirname "$0")"
if (echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    echo "port 1433 is in use: stop the running SQL Server stand-in first" >&2
    exit 1
fi
pgrep -x cupsd > /dev/null || cupsd
dotnet build stubs/SqlServer -c Release
dotnet build tests/kif.Tests
data=$(mktemp -d)
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll "$data/kif.db" kif/kif.sql > "$data/server.log" 2>&1 &
server=$!
trap 'kill $server; rm -rf "$data"' EXIT
until (echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null; do sleep 0.2; done
export NTLM_USER_FILE="$PWD/stubs/SqlServer/ntlm-user"
xvfb-run -a dotnet test tests/kif.Tests --no-build
