#!/usr/bin/env bash
# Builds everything, starts the SQL Server stand-in on a fresh database, runs all the tests
# under Mono (in Xvfb where no display is set), then stops the stand-in.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all

dotnet build ValviTo.sln -v quiet -nologo

if (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    echo "port 1433 is in use: stop the running SQL Server stand-in first" >&2
    exit 1
fi
database_dir=$(mktemp -d)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$database_dir/ValviTo.db" ValviTo.Data/ValviTo.sql &
server=$!
trap 'kill $server; rm -rf "$database_dir"' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; do sleep 0.2; done

packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
display=()
[ -n "${DISPLAY:-}" ] || display=(xvfb-run -a)
status=0
"${display[@]}" mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
    tests/bin/Debug/net48/ValviTo.Tests.dll -noappdomain -xml "$database_dir/results.xml" || status=$?
python3 - "$database_dir/results.xml" <<'PY' || true
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print("tests: %d passed, %d failed" % (int(a.get("passed")), int(a.get("failed")) + int(a.get("errors", "0"))))
PY
exit $status
