#!/usr/bin/env bash
# Builds the program and starts it together with the stand-ins of stubs/ (see README.md).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/IDATA_Plus_Monitor.csproj -nologo -v q
app=src/bin/Debug/net48
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
# --- stand-ins started here ---
# The unit's stand-in on the far end of a socat pair whose near end is /dev/ttyUSB9.
dotnet build stubs/Unit_Stand_In/Unit_Stand_In.csproj -nologo -v q
gcc -shared -fPIC -o stubs/Unit_Stand_In/Modem_Lines_Shim.so stubs/Unit_Stand_In/Modem_Lines_Shim.c -ldl
export LD_PRELOAD="$PWD/stubs/Unit_Stand_In/Modem_Lines_Shim.so"
rm -f /tmp/unit_far_end
socat pty,raw,echo=0,link=/dev/ttyUSB9 pty,raw,echo=0,link=/tmp/unit_far_end & pids+=($!)
while [ ! -e /tmp/unit_far_end ]; do sleep 0.1; done
# Its console reads the lines appended to /tmp/unit_console, e.g.: echo "event 420" >> /tmp/unit_console
: > /tmp/unit_console
tail -f /tmp/unit_console | mono stubs/Unit_Stand_In/bin/Debug/net48/Unit_Stand_In.exe /tmp/unit_far_end & pids+=($!)
dotnet build stubs/Profile_Server/Profile_Server.csproj -nologo -v q
server_port="${PROFILE_SERVER_PORT:-5080}"
mono stubs/Profile_Server/bin/Debug/net48/Profile_Server.exe "$server_port" & pids+=($!)
url="http://127.0.0.1:$server_port"
sed -i -E "s#(Zaltazo_Api_Base_Url\" value=\")[^\"]*#\1$url#; s#(Erm_Auth_Token_Url\" value=\")[^\"]*#\1$url/oauth/token#" "$app/IDATA_Plus_Monitor.exe.config"
# --- end stand-ins ---
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
  mono "$app/IDATA_Plus_Monitor.exe"
else
  xvfb-run -a -s "-screen 0 1920x1080x24" mono "$app/IDATA_Plus_Monitor.exe"
fi
