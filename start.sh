#!/usr/bin/env bash
# Starts App.RemoteGrid against the stand-ins: the invoice server stand-in on 127.0.0.1 (both settings
# point at it for this run) and the WMI inventory in stubs/wmi.json. Stops the server when the program ends.
set -euo pipefail
cd "$(dirname "$0")"
port=${PORT:-8790}
out=src/bin/Debug/net48
dotnet build stubs/InvoiceServer/InvoiceServer.csproj
dotnet build src/App.RemoteGrid.csproj
mono stubs/InvoiceServer/bin/Debug/net48/InvoiceServer.exe "$port" stubs/cases.json &
server=$!
trap 'kill $server; cp src/App.config $out/App.RemoteGrid.exe.config' EXIT
sed "s#https://[^/]*/#http://127.0.0.1:$port/#" src/App.config > $out/App.RemoteGrid.exe.config
until (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; do sleep 0.2; done
export WMI_DATA=stubs/wmi.json
if [ -n "${DISPLAY:-}" ]; then mono $out/App.RemoteGrid.exe; else xvfb-run -a mono $out/App.RemoteGrid.exe; fi
