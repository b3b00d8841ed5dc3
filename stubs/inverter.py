#!/usr/bin/env python3
"""Stand-in for the frequency inverter (not the device, a plain replacement for it).

Usage: python3 inverter.py LINK [ADDR=VALUE ...]

Opens a pseudo-terminal, links LINK to it, prints one line when ready, and answers on it as
Modbus RTU slave 1. ADDR and VALUE are hex start values; a register never set reads 0.
- 0x03 reads N registers, 0x06 stores one register and echoes the request; a frame with a
  bad CRC is dropped.
- 0x2000 is the control register: 0x0001 forward run, 0x0002 reverse run, 0x0005 stop set
  the run status 0x2100 to 1, 2 and 3; 0x0009 resets the fault 0x2180 to 0 (status 3).
- Writing 0x0010 to F2.13 (0x020D) puts every register back to its start value.
"""
import os
import pty
import select
import signal
import sys
import tty

SLAVE = 0x01
CONTROL, STATUS, FAULT, F2_13 = 0x2000, 0x2100, 0x2180, 0x020D
RUN_STATUS = {0x0001: 1, 0x0002: 2, 0x0005: 3}


def crc16(data):
    crc = 0xFFFF
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])


def answer(frame, registers, start):
    """Returns the reply to one 8-byte request and applies its effect on the registers."""
    function = frame[1]
    address = (frame[2] << 8) | frame[3]
    value = (frame[4] << 8) | frame[5]
    if function == 0x03:
        data = b"".join(registers.get(address + i, 0).to_bytes(2, "big") for i in range(value))
        reply = bytes([SLAVE, 0x03, len(data)]) + data
        return reply + crc16(reply)
    if function == 0x06:
        registers[address] = value
        if address == CONTROL and value in RUN_STATUS:
            registers[STATUS] = RUN_STATUS[value]
        elif address == CONTROL and value == 0x0009:
            registers[FAULT] = 0
            registers[STATUS] = 3
        elif address == F2_13 and value == 0x0010:
            registers.clear()
            registers.update(start)
        return bytes(frame)
    return b""


def main():
    link = sys.argv[1]
    start = {STATUS: 3}
    for pair in sys.argv[2:]:
        address, value = pair.split("=")
        start[int(address, 16)] = int(value, 16)
    registers = dict(start)

    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    print("inverter ready on " + link, flush=True)

    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    buffer = b""
    try:
        while True:
            select.select([master], [], [])
            buffer += os.read(master, 256)
            while len(buffer) >= 8:
                frame = buffer[:8]
                if frame[0] == SLAVE and crc16(frame[:6]) == frame[6:]:
                    os.write(master, answer(frame, registers, start))
                    buffer = buffer[8:]
                else:
                    buffer = buffer[1:]
    except (KeyboardInterrupt, SystemExit):
        pass
    finally:
        os.remove(link)


if __name__ == "__main__":
    main()
