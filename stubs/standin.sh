#!/usr/bin/env bash
# Stand-in board on a serial link: builds the serial shim, then serves the stand-in board
# (stubs/Board) behind a pty named COM7 in the given folder.
#   stubs/standin.sh start DIR   -> prints the LD_PRELOAD value to use with the program
#   stubs/standin.sh stop DIR
#   stubs/standin.sh shim        -> builds the shim only and prints its path
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
dir="$(cd "${2:-.}" && pwd)"
build_shim() { gcc -shared -fPIC -O2 -o "$here/serialshim.so" "$here/serialshim.c" -ldl; }
case "${1:-}" in
  shim) build_shim; echo "$here/serialshim.so" ;;
  start)
    build_shim
    board="$here/Board/bin/Debug/net48/StandInBoard.exe"
    [ -f "$board" ] || dotnet build "$here/Board/Board.csproj" -nologo -v q >/dev/null
    ( cd "$dir" && exec socat pty,link=COM7,raw,echo=0 EXEC:"mono $board" ) >/dev/null 2>>"$dir/standin.log" &
    echo $! > "$dir/standin.pid"
    for _ in $(seq 50); do [ -e "$dir/COM7" ] && break; sleep 0.1; done
    [ -e "$dir/COM7" ] || { echo "standin: COM7 did not appear" >&2; exit 1; }
    echo "$here/serialshim.so"
    ;;
  stop)
    [ -f "$dir/standin.pid" ] && kill "$(cat "$dir/standin.pid")" 2>/dev/null || true
    rm -f "$dir/standin.pid"
    ;;
  *) echo "usage: $0 start|stop DIR" >&2; exit 2 ;;
esac
