#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono (and Xvfb, for the forms).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/IDATA_Plus_Monitor.Tests/IDATA_Plus_Monitor.Tests.csproj -nologo -v q
# --- stand-ins built here (one line each) ---
dotnet build stubs/Unit_Stand_In/Unit_Stand_In.csproj -nologo -v q
gcc -shared -fPIC -o stubs/Unit_Stand_In/Modem_Lines_Shim.so stubs/Unit_Stand_In/Modem_Lines_Shim.c -ldl && export LD_PRELOAD="$PWD/stubs/Unit_Stand_In/Modem_Lines_Shim.so"
dotnet build stubs/Profile_Server/Profile_Server.csproj -nologo -v q
# The tests' .config names a free loopback port for the profile server stand-in (Profile_Server_Fixture starts it there); Mono reads it once per run.
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
sed -E "s#(Zaltazo_Api_Base_Url\" value=\")[^\"]*#\1http://127.0.0.1:$port#; s#(Erm_Auth_Token_Url\" value=\")[^\"]*#\1http://127.0.0.1:$port/oauth/token#" src/App.config > tests/IDATA_Plus_Monitor.Tests/bin/Debug/net48/IDATA_Plus_Monitor.Tests.dll.config
# --- end stand-ins ---
export MONO_IOMAP=all
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
# Mono's file dialog keeps its last folder in $HOME/.mono; a folder that is gone since makes it refuse the
# name the tests type, so the run gets a HOME of its own.
home=$(mktemp -d)
trap 'rm -rf "$home"' EXIT
HOME="$home" xvfb-run -a mono "$runner" tests/IDATA_Plus_Monitor.Tests/bin/Debug/net48/IDATA_Plus_Monitor.Tests.dll "$@"
