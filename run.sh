#!/bin/bash
# Builds the program and starts it from its output folder, with the stand-ins of stubs/: the
# services of .state/services, the registry of .state/registry, cmd.exe and xdg-open on PATH, and
# the update server on 127.0.0.1:8765 as the HTTP proxy.
set -e
here=$(cd "$(dirname "$0")" && pwd)
dotnet build -nologo -v q "$here/src/vmlook.csproj"
export SERVICE_STATE_DIR=$here/.state/services MONO_REGISTRY_PATH=$here/.state/registry MONO_IOMAP=all
export PATH=$here/stubs:$PATH http_proxy=http://127.0.0.1:8765
if [ ! -d "$SERVICE_STATE_DIR" ]; then
  mkdir -p "$SERVICE_STATE_DIR"
  for s in VMAuthdService VMnetDHCP "VMware NAT Service" VMUSBArbService; do echo Stopped > "$SERVICE_STATE_DIR/$s"; done
fi
mkdir -p "$MONO_REGISTRY_PATH/LocalMachine/software/microsoft/windows/currentversion/run"
python3 "$here/stubs/update_server.py" 8765 & server=$!
trap 'kill $server' EXIT
cd "$here/src/bin/Debug/net48"
mono vmlook.exe
