#!/usr/bin/env python3
"""Stand-in for the update server that the update check at start (softAutoUpdate) asks.

Usage: update_server.py PORT FOLDER

Listens on 127.0.0.1:PORT. The program's configuration file sends its HTTP requests there as
to a proxy, so they arrive as "GET http://<server>/<update folder>//AutoUpdaterServer.xml"
(the doubled slash is the code's). Every GET is answered with the file of FOLDER named by the
last part of the path (AutoUpdaterServer.xml, the setup file), and 404 when there is none.
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote, urlsplit


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        name = unquote(urlsplit(self.path).path).rsplit("/", 1)[-1]
        path = os.path.join(FOLDER, name)
        if not name or name.startswith(".") or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    FOLDER = sys.argv[2]
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
