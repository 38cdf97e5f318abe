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
xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" sh -c 'openbox >/dev/null 2>&1 & timeout 1800 dotnet test All.slnx --no-build'
