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
# Each test class runs in its own process: the screens' tests share one program state (the main window, the
# settings object tied to the first database), so they do not run one after another in one process.
passed=0; failed=0
for class in $(sed -n 's/^ *public class \([A-Za-z]*Tests\).*/\1/p' tests/OBDAVIA.Tests/*.cs); do
  out=$(xvfb-run -a -s "-screen 0 1280x1024x24" timeout 600 dotnet test tests/OBDAVIA.Tests --no-build --filter "FullyQualifiedName~OBDAVIA.Tests.$class" 2>&1) || true
  line=$(echo "$out" | grep -E 'Passed!|Failed!' | tail -1)
  echo "$class: ${line:-no result}"
  p=$(echo "$line" | sed -n 's/.*Passed: *\([0-9]*\).*/\1/p'); f=$(echo "$line" | sed -n 's/.*Failed: *\([0-9]*\).*/\1/p')
  if [ -z "$line" ]; then echo "$out" | tail -30; failed=$((failed + 1)); fi
  passed=$((passed + ${p:-0})); failed=$((failed + ${f:-0}))
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
