#!/usr/bin/env python3
"""Stand-in for Modbus RTU devices on a serial line (no real device can be had here).

It answers on one end of a pty pair that socat makes; the program under test opens the other:

    socat pty,raw,echo=0,link=/tmp/ttyDevice pty,raw,echo=0,link=/tmp/ttyGarraRa &
    python3 stubs/ModbusDevice/modbus_device.py /tmp/ttyDevice [stubs/ModbusDevice/devices.json]

The data file lists the devices (address, type code, firmware, unique and product IDs, registers).
Each device's input register 1 holds its type code and input register 2 its firmware version
(major * 256 + minor); the file's "input" values follow from input register 3. Every reply is
computed from the request and the devices' memory, which lives while the program runs:
  1, 2, 3, 4   read coils, discrete inputs, holding and input registers
  5, 6, 16     write a coil, one or several holding registers ("limits" bounds a register's value)
  21           write file records (kept in memory), answered with address, function, byte count
  100-104      ID assignment: 103 puts the devices at the address (0: all) into assignment mode,
               100 makes one of them introduce itself (unique ID 12 bytes, product ID 10 bytes,
               type), the lowest unique ID winning, 101 confirms a device by its IDs, 102 gives it
               a new address and ends its assignment, 104 ends assignment mode; 103 and 104 get
               no reply.
A frame with a bad CRC gets no answer, nor does an address that no device holds; a request to
address 0 is carried out and not answered. Devices sharing an address all answer at once, and
their replies collide on the line as one garbled frame. Errors get Modbus exception replies:
1 unknown function, 2 register outside the device's memory, 3 value refused.
"""
import json
import os
import select
import sys
import termios
import tty


def crc16(data):
    crc = 0xFFFF
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])


class ModbusError(Exception):
    pass


class Device:
    def __init__(self, spec):
        self.address = spec["address"]
        self.type = spec["type"]
        major, minor = (int(part) for part in spec["firmware"].split("."))
        self.uid = bytes.fromhex(spec["uid"])
        self.pid = bytes.fromhex(spec["pid"])
        self.memory = {
            1: list(spec.get("coils", [])),
            2: list(spec.get("discreteInputs", [])),
            3: list(spec.get("holding", [])),
            4: [self.type, major * 256 + minor] + list(spec.get("input", [])),
        }
        self.limits = {int(k): v for k, v in spec.get("limits", {}).items()}
        self.files = {}
        self.assigning = False

    def identity(self):
        return self.uid + self.pid + self.type.to_bytes(2, "big")

    def registers(self, table, start, count):
        if not 1 <= count <= 125 * (16 if table <= 2 else 1):
            raise ModbusError(3)
        if start + count > len(self.memory[table]):
            raise ModbusError(2)
        return self.memory[table][start:start + count]

    def write(self, start, values):
        self.registers(3, start, len(values))
        for number, value in enumerate(values, start + 1):
            low, high = self.limits.get(number, (-32768, 65535))
            signed = value - 65536 if value > 32767 and low < 0 else value
            if not low <= signed <= high:
                raise ModbusError(3)
        self.memory[3][start:start + len(values)] = values

    def answer(self, function, body):
        """The reply's data for a request's data; ModbusError for an exception reply."""
        word = lambda i: int.from_bytes(body[i:i + 2], "big")
        if function in (1, 2):
            bits = self.registers(function, word(0), word(2))
            packed = bytes(sum(1 << i for i, bit in enumerate(bits[n:n + 8]) if bit)
                           for n in range(0, len(bits), 8))
            return bytes([len(packed)]) + packed
        if function in (3, 4):
            values = self.registers(function, word(0), word(2))
            return bytes([2 * len(values)]) + b"".join((v & 0xFFFF).to_bytes(2, "big") for v in values)
        if function == 5:
            if word(2) not in (0x0000, 0xFF00):
                raise ModbusError(3)
            self.registers(1, word(0), 1)
            self.memory[1][word(0)] = 1 if word(2) else 0
            return body[:4]
        if function == 6:
            self.write(word(0), [word(2)])
            return body[:4]
        if function == 16:
            count = word(2)
            if body[4] != 2 * count or len(body) != 5 + 2 * count:
                raise ModbusError(3)
            self.write(word(0), [word(5 + 2 * i) for i in range(count)])
            return body[:4]
        if function == 21:
            position = 1
            while position < len(body):
                sub = body[position:]
                file_number, record, length = (int.from_bytes(sub[i:i + 2], "big") for i in (1, 3, 5))
                if sub[0] != 6 or file_number == 0 or record > 9999:
                    raise ModbusError(2)
                self.files[(file_number, record)] = sub[7:7 + 2 * length]
                position += 7 + 2 * length
            return body[:1]
        if function == 100:
            return self.identity()
        if function == 101:
            return self.identity()
        if function == 102:
            self.address, self.assigning = word(5), False
            return body[5:7]
        if function == 103:
            self.assigning = True
        if function == 104:
            self.assigning = False
        if function in (103, 104):
            return None
        raise ModbusError(1)


def reply(devices, frame):
    """The bytes the line carries back for one request frame."""
    if len(frame) < 4 or crc16(frame[:-2]) != frame[-2:]:
        return b""
    address, function, body = frame[0], frame[1], frame[2:-2]
    found = [d for d in devices if address in (0, d.address)]
    assigning = [d for d in found if d.assigning]
    if function == 100 and assigning:
        found = [min(assigning, key=lambda d: d.uid)]
    elif function in (101, 102):
        identity = body[5:] if function == 101 else body[7:]
        found = [d for d in assigning if d.identity() == identity]
    answers = []
    for device in found:
        replying_as = device.address
        try:
            data = device.answer(function, body)
            if data is None:
                continue
            answer = bytes([replying_as, function]) + data
        except ModbusError as error:
            answer = bytes([replying_as, function | 0x80, error.args[0]])
        answers.append(answer + crc16(answer))
    if not answers or (address == 0 and not (function == 100 and assigning)):
        return b""
    # Devices answering together drive the line at once: their bytes mix.
    line = bytearray(max(len(a) for a in answers))
    for answer in answers:
        for i, byte in enumerate(answer):
            line[i] |= byte
    return bytes(line)


def main():
    port = sys.argv[1]
    data_file = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(__file__), "devices.json")
    with open(data_file) as f:
        devices = [Device(spec) for spec in json.load(f)["devices"]]
    fd = os.open(port, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd, termios.TCSANOW)
    print("modbus device stand-in on", port, "with", len(devices), "devices", flush=True)
    while True:
        select.select([fd], [], [])
        frame = os.read(fd, 512)
        # A silence of a few character times ends an RTU frame; frames sent back to back (103
        # or 104 get no reply, so the next request follows at once) are split where a CRC fits.
        while select.select([fd], [], [], 0.02)[0]:
            frame += os.read(fd, 512)
        while frame:
            end = next((n for n in range(4, len(frame) + 1) if crc16(frame[:n - 2]) == frame[n - 2:n]), len(frame))
            answer = reply(devices, frame[:end])
            frame = frame[end:]
            if answer:
                os.write(fd, answer)


if __name__ == "__main__":
    main()
