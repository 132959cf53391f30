#!/bin/sh
# STAND-IN SETUP, for tests and runs against the router stand-in only (README, "Stand-ins").
# Builds ptyshim.c with gcc when needed and runs the given command with it preloaded, so that a
# SerialPort with DTR/RTS on opens a pty: ptyshim.sh dotnet test
set -e
dir=$(cd "$(dirname "$0")" && pwd)
so="$dir/obj/libptyshim.so"
if [ ! -f "$so" ] || [ "$dir/ptyshim.c" -nt "$so" ]; then
  mkdir -p "$dir/obj"
  gcc -shared -fPIC -O2 -o "$so" "$dir/ptyshim.c" -ldl
fi
LD_PRELOAD="$so${LD_PRELOAD:+:$LD_PRELOAD}" exec "$@"
