#!/usr/bin/env python3
"""Stand-in for SQL Server, which can't be had here.

Speaks the part of the TDS protocol that System.Data.SqlClient uses for the service's calls
(pre-login without encryption, login, stored procedure calls) on 127.0.0.1:1433, and runs the
T-SQL files named on its command line on an in-memory sqlite database. A stored procedure's
SELECT runs in sqlite with the call's parameters bound by name.

    python3 stubs/sqlserver.py db/schema.sql [data.sql ...]
"""
import re
import socketserver
import sqlite3
import struct
import sys
import threading

COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])
PRELOGIN, LOGIN7, RPC, REPLY = 0x12, 0x10, 0x03, 0x04


class Database:
    def __init__(self, paths):
        self.db = sqlite3.connect(":memory:", check_same_thread=False)
        self.lock = threading.Lock()
        self.procedures = {}
        for path in paths:
            with open(path, encoding="utf-8") as f:
                for batch in re.split(r"^\s*GO\s*$", f.read(), flags=re.M | re.I):
                    self.load(batch)

    def load(self, batch):
        batch = re.sub(r"VARBINARY\s*\(\s*MAX\s*\)", "BLOB", batch, flags=re.I)
        batch = re.sub(r"\b0x([0-9A-Fa-f]*)", r"X'\1'", batch)
        proc = re.search(r"CREATE\s+PROC(?:EDURE)?\s+(?:dbo\.)?(\w+).*?\bAS\b(.*)", batch, re.S | re.I)
        if proc:
            self.procedures[proc.group(1).lower()] = proc.group(2).strip().rstrip(";")
        elif batch.strip():
            self.db.executescript(batch)

    def call(self, name, params):
        select = self.procedures.get(name.lower().split(".")[-1])
        if select is None:
            raise sqlite3.OperationalError("Could not find stored procedure '%s'." % name)
        with self.lock:
            cur = self.db.execute(select, {k.lstrip("@"): v for k, v in params.items()})
            return [c[0] for c in cur.description], cur.fetchall()


def text(s, width):
    data = s.encode("utf-16-le")
    return struct.pack("<B" if width == 1 else "<H", len(s)) + data


def token_done(status=0, count=0):
    return struct.pack("<BHHQ", 0xFD, status, 0, count)


def read_rpc(data):
    pos = struct.unpack_from("<I", data)[0]
    n = struct.unpack_from("<H", data, pos)[0]
    name = data[pos + 2:pos + 2 + 2 * n].decode("utf-16-le")
    pos += 2 + 2 * n + 2
    params = {}
    while pos < len(data):
        n = data[pos]
        pname = data[pos + 1:pos + 1 + 2 * n].decode("utf-16-le")
        pos += 1 + 2 * n + 1
        if data[pos] != 0xE7:
            raise ValueError("parameter type 0x%02X is not supported" % data[pos])
        pos += 1 + 2 + 5
        size = struct.unpack_from("<H", data, pos)[0]
        pos += 2
        if size == 0xFFFF:
            params[pname] = None
        else:
            params[pname] = data[pos:pos + size].decode("utf-16-le")
            pos += size
    return name, params


def result_set(columns, rows):
    binary = [any(isinstance(r[i], bytes) for r in rows) for i in range(len(columns))]
    out = bytearray(struct.pack("<BH", 0x81, len(columns)))
    for name, is_binary in zip(columns, binary):
        out += struct.pack("<IH", 0, 0x0001)
        out += b"\xA5\xFF\xFF" if is_binary else b"\xE7" + struct.pack("<H", 8000) + COLLATION
        out += text(name, 1)
    for row in rows:
        out.append(0xD1)
        for value, is_binary in zip(row, binary):
            if is_binary:
                if value is None:
                    out += struct.pack("<Q", 0xFFFFFFFFFFFFFFFF)
                else:
                    out += struct.pack("<Q", len(value))
                    if value:
                        out += struct.pack("<I", len(value)) + value
                    out += struct.pack("<I", 0)
            elif value is None:
                out += struct.pack("<H", 0xFFFF)
            else:
                data = str(value).encode("utf-16-le")
                out += struct.pack("<H", len(data)) + data
    return bytes(out + token_done(0x10, len(rows)))


def error(message):
    body = struct.pack("<IBB", 50000, 1, 16) + text(message, 2) + text("", 1) + text("", 1)
    body += struct.pack("<I", 1)
    return struct.pack("<BH", 0xAA, len(body)) + body + token_done(0x02)


class Session(socketserver.BaseRequestHandler):
    packet_size = 4096

    def receive(self):
        kind, data = None, bytearray()
        while True:
            header = self.read(8)
            if not header:
                return None, None
            kind = header[0] if kind is None else kind
            data += self.read(struct.unpack(">H", header[2:4])[0] - 8)
            if header[1] & 0x01:
                return kind, bytes(data)

    def read(self, n):
        data = b""
        while len(data) < n:
            chunk = self.request.recv(n - len(data))
            if not chunk:
                return b""
            data += chunk
        return data

    def send(self, payload):
        room = self.packet_size - 8
        for i, start in enumerate(range(0, max(len(payload), 1), room)):
            part = payload[start:start + room]
            last = start + room >= len(payload)
            self.request.sendall(struct.pack(">BBHHBB", REPLY, 1 if last else 0, len(part) + 8, 0, (i + 1) % 256, 0) + part)

    def handle(self):
        while True:
            kind, data = self.receive()
            if kind is None:
                return
            if kind == PRELOGIN:
                self.send(struct.pack(">BHHBHHB", 0, 11, 6, 1, 17, 1, 0xFF) + bytes([16, 0, 0, 0, 0, 0]) + b"\x02")
            elif kind == LOGIN7:
                self.packet_size = struct.unpack_from("<I", data, 8)[0] or self.packet_size
                change = b"\x07\x05" + COLLATION + b"\x00"
                ack = struct.pack("<B", 1) + bytes([0x74, 0, 0, 4]) + text("Microsoft SQL Server", 1) + bytes([16, 0, 0, 0])
                self.send(struct.pack("<BH", 0xE3, len(change)) + change + struct.pack("<BH", 0xAD, len(ack)) + ack + token_done())
            elif kind == RPC:
                try:
                    self.send(result_set(*self.server.database.call(*read_rpc(data))))
                except (sqlite3.Error, ValueError) as e:
                    self.send(error(str(e)))
            else:
                self.send(error("request type 0x%02X is not supported" % kind))


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    server = Server(("127.0.0.1", 1433), Session)
    server.database = Database(sys.argv[1:])
    print("SQL Server stand-in listening on 127.0.0.1:1433", flush=True)
    server.serve_forever()
