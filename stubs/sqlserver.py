# Stand-in for SQL Server: speaks just enough TDS for Mono's System.Data.SqlClient
# to log in and run a parameterized statement, which it runs on an SQLite file.
# Usage: python3 stubs/sqlserver.py FILE.db  (listens on 127.0.0.1:1433)
import socketserver, sqlite3, struct, sys


def done(count):
    return struct.pack('<BHHQ', 0xFD, 0x10, 0, count)


class Handler(socketserver.BaseRequestHandler):
    def read(self, n):
        data = b''
        while len(data) < n:
            chunk = self.request.recv(n - len(data))
            if not chunk:
                raise EOFError
            data += chunk
        return data

    def message(self):
        data = b''
        while True:
            kind, status, length = struct.unpack('>BBH', self.read(8)[:4])
            data += self.read(length - 8)
            if status & 1:
                return kind, data

    def send(self, data):
        self.request.sendall(struct.pack('>BBHHBB', 4, 1, len(data) + 8, 0, 1, 0) + data)

    def handle(self):
        db = sqlite3.connect(sys.argv[1])
        try:
            while True:
                kind, data = self.message()
                if kind == 0x12:
                    self.send(struct.pack('>BHHBHHB', 0, 11, 6, 1, 17, 1, 0xFF) + bytes(6) + b'\x02')
                elif kind == 0x10:
                    name = 'sqlserver.py'.encode('utf-16-le')
                    ack = struct.pack('>BI', 1, 0x74000004) + bytes([len(name) // 2]) + name + bytes(4)
                    self.send(b'\xe3\x08\x00\x07\x05\x09\x04\xd0\x00\x34\x00'
                              + struct.pack('<BH', 0xAD, len(ack)) + ack + done(0))
                elif kind == 0x03:
                    self.send(done(self.execute(db, data)))
        except EOFError:
            db.close()

    def execute(self, db, data):
        pos = struct.unpack_from('<I', data)[0] + 6
        values = []
        while pos < len(data):
            size = data[pos] * 2
            name = data[pos + 1:pos + 1 + size].decode('utf-16-le')
            pos += size + 10
            length = struct.unpack_from('<H', data, pos)[0]
            values.append((name.lstrip('@'), data[pos + 2:pos + 2 + length].decode('utf-16-le')))
            pos += 2 + length
        cursor = db.execute(values[0][1], dict(values[2:]))
        db.commit()
        return cursor.rowcount


socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(('127.0.0.1', 1433), Handler).serve_forever()
