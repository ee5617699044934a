#!/usr/bin/env bash
# Starts ValviTo: builds it if needed, starts the SQL Server stand-in on ValviTo.db (in this folder)
# if it is not running yet, then runs the program under Mono (in Xvfb where no display is set).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all

[ -f ValviTo/bin/Debug/net48/ValviTo.exe ] || dotnet build ValviTo.sln -v quiet -nologo
if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    nohup dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll ValviTo.db ValviTo.Data/ValviTo.sql > SqlServer.log 2>&1 &
    until (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; do sleep 0.2; done
fi
display=()
[ -n "${DISPLAY:-}" ] || display=(xvfb-run -a)
exec "${display[@]}" mono ValviTo/bin/Debug/net48/ValviTo.exe
