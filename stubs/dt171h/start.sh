#!/usr/bin/env bash
# Stand-in for the DT-171H logger: puts it on a pseudo-terminal at PORT_PATH with socat,
# and builds modemlines.so, which the program is started with in LD_PRELOAD.
# usage: stubs/dt171h/start.sh PORT_PATH [READINGS_FILE] [FIRST_TIME] [INTERVAL_SECONDS]
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
readings=$(realpath "${2:-$here/readings.txt}")
first=${3:-2026-12-01T10:00:00}
mkdir -p "$here/bin"
cc -shared -fPIC -o "$here/bin/modemlines.so" "$here/modemlines.c" -ldl
exec socat "pty,raw,echo=0,link=$1" "EXEC:mono $here/bin/Debug/net48/dt171h.exe $readings ${first//:/\\:} ${4:-60}"
