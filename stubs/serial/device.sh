#!/bin/sh
# Stand-in serial device (stubs/serial): a pseudo-terminal made by socat, its program side
# linked as /dev/ttyUSB<n> (which SerialPort.GetPortNames lists), and a device on the other end.
#   device.sh loopback <n>   what is sent comes back
#   device.sh ir <n>         IR Analysis Application's IR test device (ir_device.py)
# IR Watch lists only devices whose name holds "(COM", as Windows names them ("... (COM3)"), so
# give it a device such as  device.sh ir '(COM1'  ->  /dev/ttyUSB(COM1.
# The program that opens the port runs with LD_PRELOAD=<this folder>/bin/libpty_ioctl.so,
# which this script builds when it is missing. Stop the device with a signal (kill).
set -eu
here=$(cd "$(dirname "$0")" && pwd)
if [ ! -f "$here/bin/libpty_ioctl.so" ]; then
    mkdir -p "$here/bin"
    gcc -shared -fPIC -o "$here/bin/libpty_ioctl.so" "$here/pty_ioctl.c" -ldl
fi
case "$1" in
    loopback) device=cat ;;
    ir) device="python3 $here/ir_device.py" ;;
    *) echo "usage: $0 loopback|ir <n>" >&2; exit 2 ;;
esac
link=$(printf '%s' "/dev/ttyUSB$2" | sed 's/[(),]/\\&/g')
exec socat "PTY,link=$link,raw,echo=0" "EXEC:$device"
