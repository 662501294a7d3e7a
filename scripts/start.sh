#!/usr/bin/env bash
# Starts the program against the SQL Server stand-in (on the display, or under Xvfb when there is none).
set -euo pipefail
source "$(dirname "$0")/setup.sh"
EXE=WELSAVO.KouekiZaimu6/bin/Debug/WELSAVO.KouekiZaimu6.exe
# In the culture of its users (Japanese Windows): dates, times and numbers as ja-JP writes them
export LC_ALL=ja_JP.UTF-8
if [ -n "${DISPLAY:-}" ]; then exec mono "$EXE"; else exec xvfb-run -a mono "$EXE"; fi
