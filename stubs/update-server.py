#!/usr/bin/env python3
"""Stand-in for Giv's update host, which can't be had here.

Listens on 127.0.0.1 at PORT and answers a GET of /Software/Giv/version.txt, whatever host the
request line names (so it also serves requests sent to it as a proxy), with "VERSION|URL";
anything else gets 404.

    python3 stubs/update-server.py PORT VERSION URL
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit

PORT, VERSION, URL = int(sys.argv[1]), sys.argv[2], sys.argv[3]


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        if urlsplit(self.path).path != "/Software/Giv/version.txt":
            self.send_error(404)
            return
        body = f"{VERSION}|{URL}".encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
