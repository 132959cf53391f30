#!/usr/bin/env bash
# STAND-IN start: seeds this machine's instance, plays its devices (stubs/DeviceManagerStandIns)
# and runs the program against them with stubs/Common_Configuration.xml. Needs the database step
# of .ci/run. The stand-ins' output goes to /tmp/devicemanager-standins.log; Ctrl+C ends both.
set -euo pipefail
cd "$(dirname "$0")/.."
mkdir -p /tmp/devicemanager-shared
dotnet build -v q stubs/DeviceManagerStandIns/DeviceManagerStandIns.csproj >/dev/null
dotnet build -v q DeviceManager/DeviceManager.csproj >/dev/null
log=/tmp/devicemanager-standins.log
dotnet run --no-build --project stubs/DeviceManagerStandIns >"$log" 2>&1 &
host=$!
trap 'kill $host 2>/dev/null' EXIT
until grep -q "Stand-ins on" "$log"; do
  kill -0 $host 2>/dev/null || { cat "$log"; exit 1; }
  sleep 0.5
done
dotnet run --no-build --project DeviceManager -- /CONFIG:stubs/Common_Configuration.xml
