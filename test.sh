#!/usr/bin/env bash
# Builds the page and the tests, serves the page on a free local port the way serve.sh does,
# runs the tests under mono with xunit's console runner, stops the servers, and exits with the
# tests' status.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
cd "$here"
dotnet build src/IP_ApproximateCalculation.csproj -nologo -v quiet
dotnet build tests/IP_ApproximateCalculation.Tests.csproj -nologo -v quiet

# A copy of the application with tax disabled and three decimals, served under /notax/.
copy=$(mktemp -d)
cp -r src/bin src/App_Data src/web.config "$copy"
sed -i 's/key="TaxEnabled" value="Y"/key="TaxEnabled" value="N"/; s/key="DecimalCount" value="2"/key="DecimalCount" value="3"/' "$copy/web.config"

port=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
setsid ./serve.sh "$port" "/:$here/src,/notax:$copy" &
server=$!
trap 'kill -- -$server 2>/dev/null || true; wait $server 2>/dev/null || true; rm -rf "$copy"' EXIT
url="http://127.0.0.1:$port/"
for _ in $(seq 1 120); do
    curl -sf -o /dev/null "${url}IP_ApproximateCalculation.aspx" && curl -sf -o /dev/null "${url}notax/IP_ApproximateCalculation.aspx" && break
    sleep 1
done

packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
status=0
APP_URL=$url mono "$packages/xunit.runner.console/2.9.3/tools/net462/xunit.console.exe" \
    tests/bin/Debug/net48/IP_ApproximateCalculation.Tests.dll -noappdomain | tee test-output.log || status=$?
# The plain closing line: passed and failed counts from xunit's summary.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' test-output.log |
    awk '{ print $1 - $2 - $3 - $4 " passed, " $2 + $3 " failed, " $4 " skipped" }'
rm -f test-output.log
exit $status
