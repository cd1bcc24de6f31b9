#!/bin/bash
# Builds every part, starts the server stand-in on port 8080 and runs the app in the host stand-in
# (with the device stand-ins); standard input goes to the host: one command a line ("help" lists them).
cd "$(dirname "$0")"
dotnet build MobileID.slnx -nologo -v q >&2 || exit 1
mono stubs/Servers/bin/Debug/net48/Servers.exe --port 8080 >/tmp/mobileid-servers.log 2>&1 &
SERVERS=$!
trap 'kill $SERVERS 2>/dev/null' EXIT
for i in $(seq 50); do (echo >/dev/tcp/127.0.0.1/8080) 2>/dev/null && break; sleep 0.1; done
mono stubs/Host/bin/Debug/net48/Host.exe "$@"
