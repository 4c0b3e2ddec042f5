#!/bin/bash
# Starts the program against the API stand-in: builds what is missing or older than its sources,
# starts stubs/ApiServer on a free loopback port, points the program's APIEndpoint setting at it
# and runs CalroRio.exe under Mono (on a virtual display where there is none).
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
[ -f "$ROOT/Enterprise.sln" ] || ROOT=$(dirname "$ROOT")
cd "$ROOT"

APP=003_CalroRio/bin/Debug/net48/CalroRio.exe
API=stubs/ApiServer/bin/Debug/net48/ApiServer.exe

stale() { [ ! -f "$1" ] || [ -n "$(find "${@:2}" -newer "$1" \( -name '*.cs' -o -name '*.resx' -o -name '*.csproj' -o -name '*.json' \) -not -path '*/obj/*' -not -path '*/bin/*' -print -quit)" ]; }
if stale "$APP" 00[3-7]_*/ stubs/Infragistics stubs/DevExpress stubs/Outside; then
    dotnet build 003_CalroRio/CalroRio.csproj
fi
if stale "$API" stubs/ApiServer; then
    dotnet build stubs/ApiServer/ApiServer.csproj
fi

# FileVault's blob storage: Azurite (npm, installed where missing) on a free loopback port, under
# an account whose key is made for this run; the API stand-in hands out container URIs on it.
command -v azurite-blob >/dev/null || npm install -g azurite
BLOB_PORT=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1]); s.close()')
BLOB_KEY=$(python3 -c 'import base64, os; print(base64.b64encode(os.urandom(64)).decode())')
mkdir -p "$HOME/.azurite"
AZURITE_ACCOUNTS="clinic:$BLOB_KEY" azurite-blob --blobHost 127.0.0.1 --blobPort "$BLOB_PORT" --location "$HOME/.azurite" --skipApiVersionCheck --silent &
BLOB_PID=$!
trap 'kill $BLOB_PID 2>/dev/null' EXIT
export AZURE_STORAGE_CONNECTION_STRING="DefaultEndpointsProtocol=http;AccountName=clinic;AccountKey=$BLOB_KEY;BlobEndpoint=http://127.0.0.1:$BLOB_PORT/clinic;"

PORT=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1]); s.close()')
mono "$API" "$PORT" &
API_PID=$!
trap 'kill $API_PID $BLOB_PID 2>/dev/null' EXIT
for i in $(seq 50); do
    (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null && break
    sleep 0.2
done

# Program.Main names the application ZENDADEX when its folder says so, else CydaTia, and reads the
# API address from HKCU\Software\<title>\APIEndpoint (Mono keeps it under ~/.mono/registry).
APP_DIR=$(cd "$(dirname "$APP")" && pwd)
TITLE=CydaTia
case "${APP_DIR,,}" in *zendadex*) TITLE=ZENDADEX ;; esac
csharp -e "Microsoft.Win32.Registry.SetValue(@\"HKEY_CURRENT_USER\\Software\\$TITLE\", \"APIEndpoint\", \"http://127.0.0.1:$PORT\");"

cd "$APP_DIR"
export MONO_IOMAP=all
# Amounts and dates follow the locale; with none set (C/POSIX) Mono formats money as "¤0.00".
case "${LANG:-C}" in C|C.*|POSIX) export LANG=en_US.UTF-8 ;; esac
if [ -z "$DISPLAY" ]; then
    xvfb-run -a mono CalroRio.exe "$@"
else
    mono CalroRio.exe "$@"
fi
