#!/usr/bin/env bash
# Starts the program under Mono (inside Xvfb where there is no display) with the stand-in servers it talks to,
# on the 127.0.0.1 ports that 002_OBDAVIASurgery/App.config names (licence API 4000, eWUŚ 18089).
set -euo pipefail
cd "$(dirname "$0")"
out=002_OBDAVIASurgery/bin/Debug/net48
servers=stubs/Servers/bin/Debug/net48/Obdavia.StandInServers.exe
[ -f "$out/OBDAVIA.Surgery.exe" ] && [ -f "$servers" ] || dotnet build OBDAVIA.slnx
export MONO_IOMAP=all
mono "$servers" licence 4000 & pids=$!
mono "$servers" ewus 18089 & pids="$pids $!"
trap 'kill $pids 2>/dev/null' EXIT
cd "$out"
if [ -n "${DISPLAY:-}" ]; then mono OBDAVIA.Surgery.exe; else xvfb-run -a -s "-screen 0 1280x1024x24" mono OBDAVIA.Surgery.exe; fi
