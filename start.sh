#!/usr/bin/env bash
# Builds and starts JellyBean: the board stand-in behind /dev/ttyUSB0, then the program with the
# tty shim preloaded, on the X display, or under Xvfb when there is none (see README.md).
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all LANG=${LANG:-C.UTF-8}
dotnet build src -nologo -v q || exit 1
bash stubs/board.sh || exit 1
BIN=$PWD/src/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then
	LD_PRELOAD=$BIN/libttyshim.so mono $BIN/JellyBean.exe
else
	xvfb-run -a -s "-screen 0 1280x1024x24" env LD_PRELOAD=$BIN/libttyshim.so mono $BIN/JellyBean.exe
fi
bash stubs/board.sh stop
