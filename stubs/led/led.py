#!/usr/bin/env python3
# Stand-in for the LED device on a serial (COM) port, which can't be had here: a pseudo-terminal whose slave is
# linked under a port name (default COM255) in the working directory, where the program opens its port. It prints
# each piece of text that it receives in quotes, one a line. Mono opens it only with ioctl_shim.so preloaded.
# Usage: python3 led.py [PORT]
import os
import signal
import sys
import tty

port = sys.argv[1] if len(sys.argv) > 1 else "COM255"
master, slave = os.openpty()  # the slave stays open here, so that the master never reads EIO between sends
tty.setraw(slave)
if os.path.lexists(port):
    os.remove(port)
os.symlink(os.ttyname(slave), port)
signal.signal(signal.SIGTERM, lambda signum, frame: sys.exit(0))
print("LED stand-in on " + port, flush=True)
try:
    while True:
        print('"' + os.read(master, 1024).decode("ascii", "replace") + '"', flush=True)
finally:
    os.remove(port)
