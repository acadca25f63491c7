#!/usr/bin/env bash
# bash run.sh test   — builds everything, starts the web services stand-in, runs all tests, stops it.
# bash run.sh start  — the same server, then the demo program (examples/Player) on this terminal.
# The program reaches the services through http_proxy, set for it alone (builds and restores go direct).
set -euo pipefail
cd "$(dirname "$0")"
port=${SERVICES_PORT:-18080}
case "${1:-}" in
  test) dotnet build tests/Tests.csproj ;;
  start) dotnet build examples/Player ;;
  *) echo "usage: bash run.sh test|start" >&2; exit 2 ;;
esac
dotnet build stubs/WebServices
dotnet stubs/WebServices/bin/Debug/net10.0/WebServices.dll --urls "http://127.0.0.1:$port" &
server=$!
trap 'kill $server 2>/dev/null; wait $server 2>/dev/null || true' EXIT
for _ in $(seq 200); do
  (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
  kill -0 $server 2>/dev/null || { echo "web services stand-in did not start" >&2; exit 1; }
  sleep 0.1
done
export http_proxy="http://127.0.0.1:$port"
if [ "$1" = test ]; then
  dotnet test tests/Tests.csproj --no-build
else
  cd examples/Player && dotnet bin/Debug/net10.0/Player.dll
fi
