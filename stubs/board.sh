#!/bin/bash
# Stand-in for plugging in the board: runs the device stand-in (stubs/Device) behind a
# pseudo-terminal at /dev/ttyUSB0 made by socat, in the background.
# Usage: stubs/board.sh [stop]. Pid file $BOARD_PID, the stand-in's log $BOARD_LOG.
STUBS=$(cd "$(dirname "$0")" && pwd)
EXE=$STUBS/Device/bin/Release/net48/Device.exe
PIDFILE=${BOARD_PID:-/tmp/jellybean-board.pid}
LOG=${BOARD_LOG:-/tmp/jellybean-board.log}
TTY=/dev/ttyUSB0

stop() {
	if [ -f "$PIDFILE" ]; then
		kill "$(cat "$PIDFILE")" 2>/dev/null
		rm -f "$PIDFILE"
		# socat removes the link when it ends.
		for i in $(seq 50); do [ -e "$TTY" ] || break; sleep 0.1; done
	fi
}

stop
[ "$1" = stop ] && exit 0

[ -f "$EXE" ] || dotnet build "$STUBS/Device/Device.csproj" -c Release -nologo -v q >&2 || exit 1
socat pty,raw,echo=0,link=$TTY EXEC:"mono $EXE" 2>"$LOG" &
echo $! >"$PIDFILE"
for i in $(seq 100); do [ -e "$TTY" ] && exit 0; sleep 0.1; done
echo "board.sh: $TTY did not appear" >&2
exit 1
