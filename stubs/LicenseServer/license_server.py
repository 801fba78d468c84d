#!/usr/bin/env python3
"""Stand-in for the Spending Viewer licence server, which cannot be had.
It listens on localhost:8765 (the "registerUrl" of App.config: /register?key=...) and answers "false"
to every key, so no key ever registers and the licence stays trial.
Start: python3 stubs/LicenseServer/license_server.py   (stop with Ctrl+C)"""
from http.server import BaseHTTPRequestHandler, HTTPServer


class Refuse(BaseHTTPRequestHandler):
    def do_GET(self):
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.end_headers()
        self.wfile.write(b"false")


HTTPServer(("127.0.0.1", 8765), Refuse).serve_forever()
