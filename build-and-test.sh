#!/usr/bin/env bash
# Installs what is missing, starts the stand-ins, builds everything and runs all tests.
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-devel xvfb libgdiplus xdg-utils xdotool"
missing=""
for p in $packages; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
. stubs/setup.sh
dotnet build All.slnx
export MONO_IOMAP=all
# openbox is the window manager that closes and minimizes windows inside the virtual display.
log=$(mktemp)
rc=0
xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" sh -c 'openbox >/dev/null 2>&1 & timeout 1800 dotnet test All.slnx --no-build' 2>&1 | tee "$log" || rc=$?
# The plain summary, summed over the runner's own lines.
awk '/^(Passed|Failed)! +- Failed:/ { gsub(/,/, ""); for (i = 1; i <= NF; i++) { if ($i == "Failed:") f += $(i+1); if ($i == "Passed:") p += $(i+1); if ($i == "Skipped:") s += $(i+1) } }
     END { printf "%d passed, %d failed, %d skipped\n", p, f, s }' "$log"
grep -Eq '^(Passed|Failed)! +- Failed:' "$log" || { echo "no test ran"; rc=1; }
exit $rc
