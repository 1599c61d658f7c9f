#!/usr/bin/env bash
# Board stand-in launcher (not part of the program): makes the virtual cable, a pseudo-terminal
# pair with socat whose program end is /dev/ttyUSB0, starts the board stand-in (Board/Board.cs)
# on the other end, then runs the given program with the preload shim (modemshim.c), so that
# Mono can open the cable. What it started stops when the program ends. Without a display it
# runs itself again under xvfb-run, with twm as the window manager.
# Lines written to $MKW01_BOARD/in (/tmp/mkw01-board/in) go to the board's standard input; what
# the board prints goes to this terminal and to $MKW01_BOARD/board.log.
# Usage: stubs/board.sh <program> [arguments]
set -eu
here=$(cd "$(dirname "$0")" && pwd)
if [ -z "${DISPLAY:-}" ]; then
    exec xvfb-run -a "$0" --twm "$@"
fi
trap 'kill $(jobs -p) 2>/dev/null' EXIT
if [ "${1:-}" = --twm ]; then
    shift
    twm >/dev/null 2>&1 &
fi
export MKW01_BOARD=${MKW01_BOARD:-/tmp/mkw01-board}
rm -rf "$MKW01_BOARD"
mkdir -p "$MKW01_BOARD"
gcc -shared -fPIC -o "$MKW01_BOARD/modemshim.so" "$here/modemshim.c" -ldl
mkfifo "$MKW01_BOARD/in"
# Held open, so that the board reads on after each writer closes the fifo.
exec 3<>"$MKW01_BOARD/in"
if [ -L /dev/ttyUSB0 ]; then rm -f /dev/ttyUSB0; fi
socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link="$MKW01_BOARD/board" &
until [ -e /dev/ttyUSB0 ] && [ -e "$MKW01_BOARD/board" ]; do sleep 0.1; done
mono "$here/Board/bin/Debug/net48/Board.exe" "$MKW01_BOARD/board" <&3 > >(tee "$MKW01_BOARD/board.log") &
board=$!
until grep -q "board ready" "$MKW01_BOARD/board.log" 2>/dev/null; do
    kill -0 $board || { echo "the board stand-in did not start: run dotnet build first" >&2; exit 1; }
    sleep 0.1
done
LD_PRELOAD="$MKW01_BOARD/modemshim.so" "$@"
