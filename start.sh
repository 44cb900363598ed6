#!/usr/bin/env bash
# Builds the program and starts it together with the stand-ins of stubs/ (see README.md).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/IDATA_Plus_Monitor.csproj -nologo -v q
app=src/bin/Debug/net48
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
# --- stand-ins started here ---
# --- end stand-ins ---
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
  mono "$app/IDATA_Plus_Monitor.exe"
else
  xvfb-run -a -s "-screen 0 1920x1080x24" mono "$app/IDATA_Plus_Monitor.exe"
fi
