#!/bin/bash
# Starts kif: the CUPS scheduler and the SQL Server stand-in on stubs/SqlServer/kif.db if they are
# not running yet, then kif.exe under Mono, through Xvfb where there is no display.
set -e
cd "$(dirname "$0")"
pgrep -x cupsd > /dev/null || cupsd
[ -f kif/bin/Debug/net48/kif.exe ] || dotnet build kif
if ! (echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    [ -f stubs/SqlServer/bin/Release/net10.0/SqlServer.dll ] || dotnet build stubs/SqlServer -c Release
    nohup dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll stubs/SqlServer/kif.db kif/kif.sql > stubs/SqlServer/server.log 2>&1 &
    until (echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null; do sleep 0.2; done
fi
export NTLM_USER_FILE="$PWD/stubs/SqlServer/ntlm-user"
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a mono kif/bin/Debug/net48/kif.exe
fi
exec mono kif/bin/Debug/net48/kif.exe
