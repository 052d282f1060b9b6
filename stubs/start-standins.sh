#!/bin/sh
# Starts the stand-ins the program talks to on this machine: the GRBL device (grbl_device.py)
# on the pseudo-terminal /dev/ttyUSB9, with the ptyshim.so that lets Mono's SerialPort open
# it, and the update site (www.update-site.example pointed at 127.0.0.1) serving update.txt.
# Everything goes to $STANDINS (default /tmp/cncbox-standins); the device logs to device.log.
set -e
here=$(cd "$(dirname "$0")" && pwd)
out=${STANDINS:-/tmp/cncbox-standins}
mkdir -p "$out/site"
pkill -f "grbl_device.py" || true
pkill -f "http.server 80" || true
gcc -shared -fPIC -o "$out/ptyshim.so" "$here/ptyshim.c" -ldl
: > "$out/device.log"
socat PTY,link=/dev/ttyUSB9,raw,echo=0 EXEC:"python3 -u $here/grbl_device.py $out/device.log" &
cp "$here/update-site/update.txt" "$out/site/update.txt"
grep -q "www.update-site.example" /etc/hosts || echo "127.0.0.1 www.update-site.example" >> /etc/hosts
python3 -m http.server 80 --bind 127.0.0.1 --directory "$out/site" > "$out/site.log" 2>&1 &
for i in $(seq 50); do [ -e /dev/ttyUSB9 ] && break; sleep 0.1; done
