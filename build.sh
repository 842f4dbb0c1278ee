#!/usr/bin/env bash
# Installs what a new machine lacks (Mono, Xvfb, libgdiplus, the Polish dictionary), builds everything and runs the tests.
set -euo pipefail
cd "$(dirname "$0")"
missing=""
for p in mono-complete xvfb xauth libgdiplus hunspell-pl; do
  dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
export MONO_IOMAP=all
dotnet build OBDAVIA.slnx
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/OBDAVIA.Tests --no-build
