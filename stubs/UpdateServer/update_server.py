# Stand-in for the update web site that UpdateNewVersionFish reads (updates.example and www.updates.example;
# /etc/hosts points both at 127.0.0.1). Usage, as root, from the folder holding the new program files:
#     python3 update_server.py VERSION FILE...
# It packs the FILEs (their relative paths become the names inside) into FishTabligh<VERSION>.rar, a RAR 4
# archive of stored entries, and serves on 127.0.0.1:80 until stopped:
#     /index.aspx                  the version page, linking http://www.updates.example/FishTabligh<VERSION>.rar
#     /FishTabligh<VERSION>.rar    the archive
import os, struct, sys, time, zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit


def block(kind, flags, rest):
    body = struct.pack('<BHH', kind, flags, 7 + len(rest)) + rest
    return struct.pack('<H', zlib.crc32(body) & 0xFFFF) + body


def rar(files):
    out = b'Rar!\x1a\x07\x00' + block(0x73, 0, bytes(6))
    for f in files:
        data = open(f, 'rb').read()
        t = time.localtime(os.path.getmtime(f))
        dos = (t.tm_year - 1980) << 25 | t.tm_mon << 21 | t.tm_mday << 16 | t.tm_hour << 11 | t.tm_min << 5 | t.tm_sec // 2
        name = os.path.normpath(f).replace(os.sep, '\\').encode()
        out += block(0x74, 0x8000, struct.pack('<IIBIIBBHI', len(data), len(data), 2, zlib.crc32(data), dos,
                                               29, 0x30, len(name), 0x20) + name) + data
    return out + block(0x7B, 0x4000, b'')


version, files = sys.argv[1], sys.argv[2:]
name = 'FishTabligh%s.rar' % version
served = {'/index.aspx': ('<html><body><a href="http://www.updates.example/%s">%s</a></body></html>' % (name, name)).encode(),
          '/' + name: rar(files)}


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        body = served.get(urlsplit(self.path).path)
        if body is None:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


ThreadingHTTPServer(('127.0.0.1', 80), Handler).serve_forever()
