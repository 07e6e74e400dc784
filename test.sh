#!/usr/bin/env bash
# Builds JellyBean and its tests and runs them under Xvfb, with the board stand-in behind
# /dev/ttyUSB0 and the tty shim preloaded (see README.md).
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all LANG=${LANG:-C.UTF-8}
dotnet build tests/JellyBean.Tests -nologo -v q || exit 1
bash stubs/board.sh || exit 1
LD_PRELOAD=$PWD/src/bin/Debug/net48/libttyshim.so xvfb-run -a -s "-screen 0 1280x1024x24" \
	dotnet test tests/JellyBean.Tests --no-build -nologo 2>&1 | tee /tmp/jellybean-test.log
rc=${PIPESTATUS[0]}
bash stubs/board.sh stop
# The plain summary line: "N passed, N failed".
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\),.*/\2 passed, \1 failed/p' /tmp/jellybean-test.log
exit $rc
