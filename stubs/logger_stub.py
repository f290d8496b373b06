#!/usr/bin/env python3
"""Stand-in for the USB HID temperature/humidity data logger, for running and testing the configurator without the device.

Usage: logger_stub.py --link PATH --save-dir DIR [--serial S] [--temp C] [--hum PCT] [--volts V]
                      [--factory YYYY-MM-DD] [--pdf 0|1] [--mcu N] [--rtd N] [--crystal 0|1] [--flash 0|1]
                      [--clock Y,M,D,h,m,s]
"""
import argparse
import datetime
import os
import signal
import struct
import sys
import termios
import tty

REPORT_SIZE = 65
CONFIG_SIZE = 192
MAX_DATA = 50
FILE_NAMES = {0x0000: "message.bin", 0x0100: "company.bin", 0x1000: "certificate.pdf"}


def say(text):
    print(text, flush=True)


def parse_args():
    default_factory = (datetime.date.today() - datetime.timedelta(days=30)).isoformat()
    p = argparse.ArgumentParser(description="Stand-in for the USB HID temperature/humidity data logger")
    p.add_argument("--link", required=True)
    p.add_argument("--save-dir", required=True)
    p.add_argument("--serial", default="HT2412001")
    p.add_argument("--temp", type=float, default=23.5)
    p.add_argument("--hum", type=float, default=45.0)
    p.add_argument("--volts", type=float, default=3.35)
    p.add_argument("--factory", type=datetime.date.fromisoformat, default=default_factory)
    p.add_argument("--pdf", type=int, choices=(0, 1), default=0)
    p.add_argument("--mcu", type=int, default=1)
    p.add_argument("--rtd", type=int, default=0)
    p.add_argument("--crystal", type=int, choices=(0, 1), default=0)
    p.add_argument("--flash", type=int, choices=(0, 1), default=0)
    p.add_argument("--clock", help="fixed clock bytes Y,M,D,h,m,s (year - 2000) instead of the machine's time")
    args = p.parse_args()
    serial = args.serial.encode("ascii")
    if len(serial) != 9:
        p.error("--serial must be 9 ASCII characters")
    args.serial = serial
    return args


def tenths(value):
    return int(abs(value) * 10 + 0.5) * (1 if value >= 0 else -1)


class Logger:
    def __init__(self, args):
        self.args = args
        self.config = bytearray(CONFIG_SIZE)
        self.transfer_start = None
        self.transfer_next = None
        self.transfer = bytearray()

    def save(self, name, data):
        with open(os.path.join(self.args.save_dir, name), "wb") as f:
            f.write(data)

    def status(self, reply):
        a = self.args
        now = datetime.datetime.now()
        clock = [now.year - 2000, now.month, now.day, now.hour, now.minute, now.second]
        reply[3:9] = bytes(int(v) for v in a.clock.split(",")) if a.clock else bytes(clock)
        reply[13:22] = a.serial
        reply[22:29] = bytes([a.rtd & 0xFF, 0, a.crystal, 0, 0, 0, a.flash])
        t = tenths(a.temp)
        temp_raw = (abs(t) & 0x7FFF) | (0x8000 if t < 0 else 0)
        struct.pack_into("<HhhhH", reply, 29, temp_raw, tenths(a.hum), 0, 0, int(a.volts * 100 + 0.5))
        f = a.factory
        reply[39:47] = bytes([2, a.mcu & 0xFF, 0, f.year - 2000, f.month, f.day, 0, a.pdf])
        return 0

    def write_config(self, addr, data):
        if addr + len(data) > CONFIG_SIZE:
            return 1
        self.config[addr:addr + len(data)] = data
        if addr + len(data) == CONFIG_SIZE:
            c = bytes(self.config)
            self.save("config.bin", c)
            multi, = struct.unpack_from("<H", c, 14)
            points, = struct.unpack_from("<H", c, 22)
            msg_len, = struct.unpack_from("<H", c, 96)
            zs_bytes, = struct.unpack_from("<I", c, 104)
            tz = c[24:32].split(b"\0")[0].decode("latin-1")
            serial = c[1:10].decode("latin-1")
            say(f"config head={chr(c[0])} serial={serial} interval={multi} points={points} "
                f"tz={tz} msg_len={msg_len} zs_bytes={zs_bytes}")
        return 0

    def write_data(self, addr, data, last):
        if self.transfer_start is None or addr != self.transfer_next:
            self.transfer_start = addr
            self.transfer = bytearray()
        self.transfer += data
        self.transfer_next = addr + len(data)
        if last:
            name = FILE_NAMES.get(self.transfer_start, f"data_{self.transfer_start:04x}.bin")
            self.save(name, self.transfer)
            say(f"{name} {len(self.transfer)} bytes")
            self.transfer_start = None
            self.transfer = bytearray()
        return 0

    def handle(self, report):
        cmd, expand, addr, length, number = struct.unpack_from("<BBIHI", report, 1)
        data = bytes(report[13:13 + length])
        reply = bytearray(REPORT_SIZE)
        if cmd == 0x10 and expand == 0x13:
            error = self.status(reply)
        elif (cmd == 1 or (cmd == 0x10 and expand == 0)) and not 0 < length <= MAX_DATA:
            error = 1
        elif cmd == 0x10 and expand == 0:
            error = self.write_config(addr, data)
        elif cmd == 1:
            error = self.write_data(addr, data, expand == 1)
        else:
            error = 1
        reply[1] = cmd
        reply[2] = error
        struct.pack_into("<I", reply, 9, number)
        return bytes(reply)


def write_all(fd, data):
    while data:
        data = data[os.write(fd, data):]


def main():
    args = parse_args()
    os.makedirs(args.save_dir, exist_ok=True)
    master_fd, slave_fd = os.openpty()
    tty.setraw(slave_fd)
    attrs = termios.tcgetattr(slave_fd)
    attrs[0] &= ~(termios.IGNBRK | termios.PARMRK | termios.INLCR | termios.IGNCR | termios.IXOFF)
    termios.tcsetattr(slave_fd, termios.TCSANOW, attrs)
    slave_name = os.ttyname(slave_fd)

    def stop(signum, frame):
        raise SystemExit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    try:
        if os.path.lexists(args.link):
            os.unlink(args.link)
        os.symlink(slave_name, args.link)
        say(f"ready {args.link}")
        logger = Logger(args)
        pending = bytearray()
        while True:
            chunk = os.read(master_fd, 4096)
            if not chunk:
                break
            pending += chunk
            while len(pending) >= REPORT_SIZE:
                report = bytes(pending[:REPORT_SIZE])
                del pending[:REPORT_SIZE]
                write_all(master_fd, logger.handle(report))
    finally:
        signal.signal(signal.SIGTERM, signal.SIG_IGN)
        signal.signal(signal.SIGINT, signal.SIG_IGN)
        if os.path.islink(args.link) and os.readlink(args.link) == slave_name:
            os.unlink(args.link)
        os.close(master_fd)
        os.close(slave_fd)


if __name__ == "__main__":
    sys.exit(main())
