#!/usr/bin/env python3
"""Stand-in for the BR180 radio (a device, not rebuilt): plays the radio's side of the
serial protocol that ProcessForm and sComForm speak, on a pseudo-terminal.

Usage: python3 stubs/radio.py [LINK [DELAY]]   (LINK defaults to /dev/ttyUSB0, so the Port dialog
lists it; DELAY, in seconds, makes a slow radio that sends each answer's first 8 bytes, waits, then
the rest)

Frame: 68 0A ctrl 00 len data... checksum 10; the checksum is the two's complement of the byte
sum of the whole frame taken with the checksum byte as 0. A frame with a wrong checksum gets no
answer. Write: ctrl = n (block 0..3), 32 bytes stored at n*32, answered ctrl = n, len 0.
Read: ctrl = 0x80|n, answered with the 32 bytes at n*32; blocks past 3 get no answer.
Byte 127 is the firmware version; a write leaves it as it is. Every frame is logged in hex.
"""
import os
import signal
import sys
import time
import tty

FW_VERSION = 0x12
# 13 setting bytes (6 switches, VOX, mic gain, call tone, squelch, TOT, short key, long key),
# then 32 channels of 3 bytes: preset index, tone, band << 4 | power.
MEMORY = bytearray([1, 0, 1, 1, 1, 0, 0, 1, 0, 5, 2, 1, 2])
for ch in range(32):
    MEMORY += bytes([ch, 0, 0])
MEMORY += bytes(128 - len(MEMORY))
MEMORY[127] = FW_VERSION


def checksum(frame):
    return (frame[-2] - sum(frame)) & 0xFF


def pack(ctrl, data):
    frame = bytearray([0x68, 0x0A, ctrl, 0x00, len(data)]) + data + bytes([0, 0x10])
    frame[-2] = checksum(frame)
    return bytes(frame)


def answer(frame):
    ctrl = frame[2]
    block = ctrl & 0x7F
    if block > 3:
        return None
    if ctrl & 0x80:
        return pack(ctrl, MEMORY[block * 32:block * 32 + 32])
    data = frame[5:5 + frame[4]]
    if len(data) == 32:
        keep = MEMORY[127]
        MEMORY[block * 32:block * 32 + 32] = data
        MEMORY[127] = keep
    return pack(ctrl, b"")


def main():
    link = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB0"
    delay = float(sys.argv[2]) if len(sys.argv) > 2 else 0
    signal.signal(signal.SIGTERM, lambda *args: sys.exit(0))
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    print("radio stand-in on %s -> %s" % (link, os.ttyname(slave)), flush=True)
    buf = bytearray()
    try:
        while True:
            buf += os.read(master, 256)
            while True:
                start = buf.find(0x68)
                if start < 0:
                    buf.clear()
                    break
                del buf[:start]
                if len(buf) < 5 or len(buf) < buf[4] + 7:
                    break
                frame = bytes(buf[:buf[4] + 7])
                if buf[1] != 0x0A or frame[-1] != 0x10:
                    del buf[:1]
                    continue
                del buf[:len(frame)]
                print("<- " + frame.hex(" "), flush=True)
                reply = answer(frame) if frame[-2] == checksum(frame) else None
                if reply:
                    os.write(master, reply[:8])
                    time.sleep(delay)
                    os.write(master, reply[8:])
                    print("-> " + reply.hex(" "), flush=True)
    finally:
        os.remove(link)


if __name__ == "__main__":
    main()
