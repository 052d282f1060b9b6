#!/usr/bin/env python3
# Stand-in for a GRBL engraver board on the serial line: socat joins its standard input and
# output to the pseudo-terminal the program opens. It answers "ok" to each command (a line may
# hold several separated by '\r'), answers "$" with its "Grbl" banner, and appends every
# command it receives to the log file named on the command line.
import sys

log_path = sys.argv[1]
for raw in sys.stdin.buffer:
    for part in raw.rstrip(b"\n").split(b"\r"):
        command = part.decode("utf-8", "replace").strip()
        if not command:
            continue
        with open(log_path, "a") as log:
            log.write(command + "\n")
        reply = "Grbl 1.1h ['$' for help]" if command == "$" else "ok"
        sys.stdout.buffer.write((reply + "\r\n").encode())
        sys.stdout.buffer.flush()
