#!/usr/bin/env bash
# Starts the program: builds it, starts the service stand-in (argument: [data file]), then the
# host example with the app; the service stops when the host ends.
set -e
cd "$(dirname "$0")/../.."
dotnet build stubs/SilverlightHost -nologo -v q >&2
dotnet build stubs/WaterMonitorService -nologo -v q >&2
mono stubs/WaterMonitorService/bin/Debug/net48/WaterMonitorService.exe ${1:+"$1"} &
service=$!
trap 'kill $service' EXIT
sleep 3
mono stubs/SilverlightHost/bin/Debug/net48/SilverlightHost.exe "http://localhost:8090/ClientBin/WaterMonitor.xap"
