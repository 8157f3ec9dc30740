#!/usr/bin/env python3
"""Stand-in for OutFit's update server (http://updates.example/updater/updater.php, which can't be had here).

cUpdater.CheckUpdates asks GET http://updates.example/updater/updater.php?v=<its version>; this server answers
"no" when that version is NEWEST (the version it was started with), else NEWEST. cUpdater names the host in its
code, so the program reaches this server as its HTTP proxy: Mono's WebClient follows the http_proxy environment
variable and sends the absolute URI in the request line (a request by path with Host: updates.example is
answered too).

    python3 stubs/updateserver/updateserver.py NEWEST [PORT]     (PORT 0 or none: a free one)
    http_proxy=http://127.0.0.1:PORT mono OutFit.exe

It prints "listening on 127.0.0.1:PORT" once it is ready.
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

NEWEST = sys.argv[1]


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        host = url.hostname or self.headers.get("Host", "updates.example").split(":")[0]
        if host != "updates.example" or not url.path.endswith("/updater.php"):
            self.send_error(404)
            return
        asked = parse_qs(url.query).get("v", [""])[0]
        body = ("no" if asked == NEWEST else NEWEST).encode("ascii")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = HTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 0), Handler)
print("listening on 127.0.0.1:%d" % server.server_port, flush=True)
server.serve_forever()
