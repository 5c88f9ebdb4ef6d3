#!/bin/sh
# Stand-in serial device (stubs/serial): a pseudo-terminal made by socat, its program side
# linked as /dev/ttyUSB<n> (which SerialPort.GetPortNames lists), and a device on the other end.
#   device.sh loopback <n>   what is sent comes back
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
    *) echo "usage: $0 loopback <n>" >&2; exit 2 ;;
esac
exec socat "PTY,link=/dev/ttyUSB$2,raw,echo=0" "EXEC:$device"
