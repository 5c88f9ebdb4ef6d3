#!/usr/bin/env python3
"""Stand-in for IR Analysis Application's IR test device (stubs/serial), run by device.sh on the
device side of the pseudo-terminal; its serial line is stdin/stdout.

It takes the send frames IR Watch writes, BB <protocol> <carrier Hz, 2 bytes> <duty> <code>,
sends the code and answers with the AA frame its receiver reports for it:
  NEC  BB 01 f f d a a c c   ->  AA 01 a a c c f f        (address 2 bytes, command 2 bytes)
  RC5  BB 02 f f d s c       ->  AA 02 s c f f            (start bits + 5-bit address, command)
  RC6  BB 03 f f d h a c     ->  AA 03 h a c f f          (header, address, command)
The carrier it reports is the one it was asked to send. Other bytes are skipped.
"""
import os

CODE_BYTES = {0x01: 4, 0x02: 2, 0x03: 3}


def answer(frame):
    protocol, carrier, code = frame[1], frame[2:4], frame[5:]
    return bytes([0xAA, protocol]) + code + carrier


def main():
    pending = b""
    while True:
        data = os.read(0, 256)
        if not data:
            return
        pending += data
        while pending:
            if pending[0] != 0xBB or (len(pending) > 1 and pending[1] not in CODE_BYTES):
                pending = pending[1:]
                continue
            if len(pending) < 2 or len(pending) < 5 + CODE_BYTES[pending[1]]:
                break
            size = 5 + CODE_BYTES[pending[1]]
            os.write(1, answer(pending[:size]))
            pending = pending[size:]


if __name__ == "__main__":
    main()
