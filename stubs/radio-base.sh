#!/bin/bash
# Stands in for the device: starts the radio base stand-in (RadioBaseStandIn/) with N remote nodes on the other end
# of a virtual serial line made by socat, under a name that SerialPort.GetPortNames() lists (default /dev/ttyUSB90).
#   stubs/radio-base.sh [N] [--log FILE]        (RADIO_BASE_PORT=/dev/ttyUSBnn to use another name)
# It writes "READY base + N nodes" on stderr (and in FILE) once it answers, then one line per write it receives.
# Stop it by killing this process: the line goes away and the stand-in ends.
set -e
HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
PORT="${RADIO_BASE_PORT:-/dev/ttyUSB90}"
N=2
while [ $# -gt 0 ]; do
    case "$1" in
        --log) export RADIO_BASE_LOG="$(realpath -m "$2")"; shift 2 ;;
        *) N="$1"; shift ;;
    esac
done
case "$N" in ''|*[!0-9]*) echo "usage: $0 [N] [--log FILE]" >&2; exit 2 ;; esac
EXE="$(ls -t "$HERE"/RadioBaseStandIn/bin/*/net48/RadioBaseStandIn.exe 2>/dev/null | head -n 1)"
if [ -z "$EXE" ]; then
    dotnet build -v q -nologo "$HERE/RadioBaseStandIn/RadioBaseStandIn.csproj" >&2
    EXE="$HERE/RadioBaseStandIn/bin/Debug/net48/RadioBaseStandIn.exe"
fi
cd "$(dirname "$EXE")"
rm -f "$PORT"
exec socat "pty,link=$PORT,raw,echo=0" "EXEC:mono RadioBaseStandIn.exe $N"
