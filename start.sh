#!/bin/bash
# Builds everything, starts the lookup service stand-in on a loopback port (PORT, default 8731) and
# the app on the device stand-in, which reaches the service through http_proxy. The device reads
# its commands from standard input; the service ends with it.
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8731}
dotnet build FileSearchExt.slnx --nologo -v quiet >&2
mono stubs/ExtensionLookupService/bin/Debug/net48/ExtensionLookupService.exe "http://127.0.0.1:$PORT/ExtensionLookupService.svc" >&2 &
SERVICE=$!
trap 'kill $SERVICE' EXIT
for i in $(seq 100); do
    (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && break
    sleep 0.1
done
http_proxy="http://127.0.0.1:$PORT/" mono stubs/AndroidHost/bin/Debug/net48/AndroidHost.exe 002_FileSearchExt/src/bin/Debug/net48/FileSearchExt.dll
