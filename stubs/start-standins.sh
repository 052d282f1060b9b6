#!/bin/sh
# Starts the stand-ins the program talks to on this machine: the GRBL device (grbl_device.py)
# on the pseudo-terminal /dev/ttyUSB9, with the ptyshim.so that lets Mono's SerialPort open
# it, and the update site (www.update-site.example pointed at 127.0.0.1) serving update.txt.
# Everything goes to $STANDINS (default /tmp/cncbox-standins); the device logs to device.log.
# The ids of what it starts go to device.pid and site.pid; a new start stops only those.
set -e
here=$(cd "$(dirname "$0")" && pwd)
out=${STANDINS:-/tmp/cncbox-standins}
mkdir -p "$out/site"
for name in device site; do
    pid=$(cat "$out/$name.pid" 2>/dev/null || true)
    if [ -n "$pid" ] && kill "$pid" 2>/dev/null; then
        while kill -0 "$pid" 2>/dev/null; do sleep 0.1; done
    fi
done
gcc -shared -fPIC -o "$out/ptyshim.so" "$here/ptyshim.c" -ldl
: > "$out/device.log"
socat PTY,link=/dev/ttyUSB9,raw,echo=0 EXEC:"python3 -u $here/grbl_device.py $out/device.log" &
echo $! > "$out/device.pid"
cp "$here/update-site/update.txt" "$out/site/update.txt"
grep -q "www.update-site.example" /etc/hosts || echo "127.0.0.1 www.update-site.example" >> /etc/hosts
python3 -m http.server 80 --bind 127.0.0.1 --directory "$out/site" > "$out/site.log" 2>&1 &
echo $! > "$out/site.pid"
for i in $(seq 50); do [ -e /dev/ttyUSB9 ] && break; sleep 0.1; done
