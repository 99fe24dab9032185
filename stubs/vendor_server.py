#!/usr/bin/env python3
"""Stand-in for the vendor's update and install-report server, for runs on this machine.

It listens on 127.0.0.1 only and serves one folder:
  POST <any path ending in /installs>  appends the report body as one line to installs.log in the
                                       folder and answers 201
  GET  <any path>/<name>               serves <name> from the folder (the manifest latest.json, or
                                       the installer it points at); 404 when there is no such file

It cannot sign with the vendor's release key, so an update check against it ends in a failed
signature check: that is the right answer.

  python3 stubs/vendor_server.py FOLDER [PORT]
  DCL_UPDATE_URL=http://127.0.0.1:PORT/latest.json DCL_INSTALL_REPORT_URL=http://127.0.0.1:PORT/installs
"""
import http.server
import os
import sys
import urllib.parse

FOLDER = os.path.abspath(sys.argv[1] if len(sys.argv) > 1 else ".")
PORT = int(sys.argv[2]) if len(sys.argv) > 2 else 8765


class Handler(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if not urllib.parse.urlsplit(self.path).path.rstrip("/").endswith("/installs"):
            return self.answer(404, b"not found")
        with open(os.path.join(FOLDER, "installs.log"), "ab") as log:
            log.write(body.replace(b"\n", b" ") + b"\n")
        self.answer(201, b'{"status":"recorded"}', "application/json")

    def do_GET(self):
        # Only a plain file name inside the folder is served, whatever path leads to it.
        name = os.path.basename(urllib.parse.unquote(urllib.parse.urlsplit(self.path).path))
        path = os.path.join(FOLDER, name)
        if not name or not os.path.isfile(path):
            return self.answer(404, b"not found")
        with open(path, "rb") as f:
            data = f.read()
        self.answer(200, data, "application/json" if name.endswith(".json") else "application/octet-stream")

    def answer(self, code, body, kind="text/plain"):
        self.send_response(code)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    server = http.server.ThreadingHTTPServer(("127.0.0.1", PORT), Handler)
    print(f"serving {FOLDER} on http://127.0.0.1:{PORT}/", flush=True)
    server.serve_forever()
