# Stand-in for SQL Server: enough TDS on 127.0.0.1:1433 for SqlClient to log in and run
# parameterized statements on the SQLite file given as argument.
import socketserver, sqlite3, struct, sys


def done(count):
    return struct.pack('<BHHQ', 0xFD, 0x10, 0, count)


def execute(db, data):
    pos = struct.unpack_from('<I', data)[0] + 6
    values = []
    while pos < len(data):
        size = data[pos] * 2
        name = data[pos + 1:pos + 1 + size].decode('utf-16-le')
        length = struct.unpack_from('<H', data, pos + size + 10)[0]
        pos += size + 12 + length
        values.append((name.lstrip('@'), data[pos - length:pos].decode('utf-16-le')))
    cursor = db.execute(values[0][1], dict(values[2:]))
    return cursor.rowcount


class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        db = sqlite3.connect(sys.argv[1], isolation_level=None)
        data = b''
        while True:
            header = self.rfile.read(8)
            if len(header) < 8:
                return db.close()
            kind, status, length = struct.unpack('>BBH', header[:4])
            data += self.rfile.read(length - 8)
            if not status & 1:
                continue
            if kind == 0x12:
                reply = struct.pack('>BHHBHHB', 0, 11, 6, 1, 17, 1, 0xFF) + bytes(6) + b'\x02'
            elif kind == 0x10:
                ack = b'\x01\x74\x00\x00\x04' + bytes(5)
                reply = b'\xe3\x08\x00\x07\x05\x09\x04\xd0\x00\x34\x00' + struct.pack('<BH', 0xAD, 10) + ack + done(0)
            else:
                reply = done(execute(db, data))
            data = b''
            self.wfile.write(struct.pack('>BBHHBB', 4, 1, len(reply) + 8, 0, 1, 0) + reply)


socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(('127.0.0.1', 1433), Handler).serve_forever()
