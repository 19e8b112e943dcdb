#!/bin/sh
# Starts/stops the plain stand-in for the controller device, used for running/testing the program
# without hardware: a socat pseudo-terminal pair (program end PORT, device end DEV) and
# DeviceStandIn.exe (built beforehand with "dotnet build" in stubs/) serving the image in device.txt.
# Usage: stubs/device.sh start|stop
# Run the program with LD_PRELOAD=stubs/ptyshim.so (built here if missing) so Mono can open the pty.
# Env overrides: DGC_PORT (/dev/ttyUSB-DGC), DGC_DEVICE_END (/tmp/dgc-device), DGC_DATA (stubs/device.txt),
#                DGC_LOG (/tmp/dgc-device.log), DGC_PIDS (/tmp/dgc-device.pids)
D=$(cd "$(dirname "$0")" && pwd)
PORT=${DGC_PORT:-/dev/ttyUSB-DGC}
DEV=${DGC_DEVICE_END:-/tmp/dgc-device}
DATA=${DGC_DATA:-$D/device.txt}
LOG=${DGC_LOG:-/tmp/dgc-device.log}
PIDS=${DGC_PIDS:-/tmp/dgc-device.pids}
EXE=$D/bin/Debug/net48/DeviceStandIn.exe

stop() {
    [ -f "$PIDS" ] || return 0
    for p in $(cat "$PIDS"); do   # only our own socat / mono, in case a pid was reused
        case "$(ps -p "$p" -o comm= 2>/dev/null)" in socat|mono*) kill "$p" 2>/dev/null;; esac
    done
    rm -f "$PIDS"
    sleep 0.3
    rm -f "$PORT" "$DEV"
}

case "$1" in
start)
    stop
    [ -f "$EXE" ] || { echo "missing $EXE: run 'dotnet build' in $D first" >&2; exit 1; }
    [ -f "$D/ptyshim.so" ] || gcc -shared -fPIC -o "$D/ptyshim.so" "$D/ptyshim.c" -ldl || exit 1
    socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$DEV" 2>>"$LOG" &
    echo $! > "$PIDS"
    i=0
    until [ -e "$PORT" ] && [ -e "$DEV" ]; do
        i=$((i + 1)); [ $i -gt 50 ] && { echo "socat links did not appear" >&2; stop; exit 1; }
        sleep 0.1
    done
    : > "$LOG"
    mono "$EXE" "$DEV" "$DATA" >>"$LOG" 2>&1 &
    echo $! >> "$PIDS"
    i=0
    until grep -q "device stand-in on" "$LOG"; do
        i=$((i + 1)); [ $i -gt 100 ] && { echo "stand-in did not start, see $LOG" >&2; stop; exit 1; }
        sleep 0.1
    done
    echo "device stand-in ready: program port $PORT, log $LOG"
    ;;
stop)
    stop
    ;;
*)
    echo "usage: $0 start|stop" >&2; exit 2
    ;;
esac
