#!/bin/bash
# Starts the program against the API stand-in: builds what is missing or older than its sources,
# starts stubs/ApiServer on a free loopback port, points the program's APIEndpoint setting at it
# and runs CalroRio.exe under Mono (on a virtual display where there is none).
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
[ -f "$ROOT/Enterprise.sln" ] || ROOT=$(dirname "$ROOT")
cd "$ROOT"

APP=CalroRio/bin/Debug/net48/CalroRio.exe
API=stubs/ApiServer/bin/Debug/net48/ApiServer.exe

stale() { [ ! -f "$1" ] || [ -n "$(find "${@:2}" -newer "$1" \( -name '*.cs' -o -name '*.resx' -o -name '*.csproj' -o -name '*.json' \) -not -path '*/obj/*' -not -path '*/bin/*' -print -quit)" ]; }
if stale "$APP" CalroRio CydeVo ZendeTor NorroTra ZalmeTec stubs/Infragistics stubs/DevExpress stubs/Outside stubs/WebView2; then
    dotnet build CalroRio/CalroRio.csproj
fi
if stale "$API" stubs/ApiServer; then
    dotnet build stubs/ApiServer/ApiServer.csproj
fi

# API_PORT=<port> starts another program against a stand-in that is already running there.
if [ -n "$API_PORT" ]; then
    PORT=$API_PORT
else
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
fi

# Program.Main names the application ZENDADEX when its folder says so, else CydaTia, and reads the
# API address from HKCU\Software\<title>\APIEndpoint (Mono keeps it under ~/.mono/registry).
APP_DIR=$(cd "$(dirname "$APP")" && pwd)
TITLE=CydaTia
case "${APP_DIR,,}" in *zendadex*) TITLE=ZENDADEX ;; esac
csharp -e "Microsoft.Win32.Registry.SetValue(@\"HKEY_CURRENT_USER\\Software\\$TITLE\", \"APIEndpoint\", \"http://127.0.0.1:$PORT\");"

# The clearinghouse's eligibility SOAP service is the API stand-in's eligibility/service.asmx: the
# program's config names it in the NorroTra_EligibilityWS_Eligibility setting.
python3 - "$APP_DIR/CalroRio.exe.config" "http://127.0.0.1:$PORT/eligibility/service.asmx" <<'PY'
import re, sys
path, url = sys.argv[1:]
text = re.sub(r'\s*<configSections>(?:(?!</configSections>).)*NorroTra\.Properties\.Settings.*?</configSections>|\s*<applicationSettings>.*?</applicationSettings>', '', open(path).read(), flags=re.S)
sys_ = 'System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089'
block = ('<configSections><sectionGroup name="applicationSettings" type="System.Configuration.ApplicationSettingsGroup, %s">'
         '<section name="NorroTra.Properties.Settings" type="System.Configuration.ClientSettingsSection, %s" requirePermission="false" />'
         '</sectionGroup></configSections>\n  <applicationSettings><NorroTra.Properties.Settings>'
         '<setting name="NorroTra_EligibilityWS_Eligibility" serializeAs="String"><value>%s</value></setting>'
         '</NorroTra.Properties.Settings></applicationSettings>') % (sys_, sys_, url)
open(path, 'w').write(text.replace('<configuration>', '<configuration>\n  ' + block, 1))
PY

# The clinic's printer: where Debian's CUPS and its PDF printer (cups, printer-driver-cups-pdf) are
# installed and no printer is set up, start the scheduler and make the PDF printer the default; a
# printed page then lands as a PDF in ~/PDF.
if command -v cupsd >/dev/null && [ -e /usr/lib/cups/backend/cups-pdf ]; then
    cups_up() { lpstat -r 2>/dev/null | grep -qx 'scheduler is running'; }
    cups_up || cupsd
    for i in $(seq 50); do cups_up && break; sleep 0.2; done
    lpstat -d 2>/dev/null | grep -q ': ' || { lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd && lpadmin -d PDF; } || true
fi

# Methods.CheckWebView2 looks for the WebView2 runtime's key, which an installed runtime writes
# under HKCU\Software\Microsoft\EdgeUpdate\Clients\{F3017226-...}. Mono has no such runtime; the
# stand-in (stubs/WebView2, built beside the program) is registered there the same way, and only
# when it is there.
if [ -f "$APP_DIR/WebView2.dll" ]; then
    WV2='HKEY_CURRENT_USER\Software\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}'
    csharp -e "Microsoft.Win32.Registry.SetValue(@\"$WV2\", \"name\", \"WebView2 stand-in (stubs/WebView2)\"); Microsoft.Win32.Registry.SetValue(@\"$WV2\", \"pv\", \"0.0.0.0\"); Microsoft.Win32.Registry.SetValue(@\"$WV2\", \"location\", \"$APP_DIR\");"
fi

cd "$APP_DIR"
export MONO_IOMAP=all
# Amounts and dates follow the locale; with none set (C/POSIX) Mono formats money as "¤0.00".
case "${LANG:-C}" in C|C.*|POSIX) export LANG=en_US.UTF-8 ;; esac
# Mono opens an X input method and gives each window an input context; XFilterEvent hands every
# event to them. The login, location, splash and main forms each run a message loop on a thread
# of their own over the one X connection, and a context torn down on one thread while another
# filters can crash Mono (the SIGSEGV in XplatUIX11.XFilterEvent seen at a first login). The
# program types plain text only, so Mono's input-method handling is turned off.
export MONO_WINFORMS_XIM_STYLE=disabled
if [ -z "$DISPLAY" ]; then
    xvfb-run -a mono CalroRio.exe "$@"
else
    STATUS=0
    CLINIC_START=$$ mono CalroRio.exe "$@" || STATUS=$?
    # The program restarts itself (a patient picked at another location, an idle timeout) by
    # starting a new process and ending; the stand-in stays up while a program this start ran lives.
    while grep -qz "^CLINIC_START=$$\$" /proc/[0-9]*/environ 2>/dev/null; do sleep 1; done
    exit $STATUS
fi
