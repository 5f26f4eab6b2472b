#!/usr/bin/env python3
"""Stand-in for Giv's update host, which can't be had here.

Listens on 127.0.0.1 at PORT and answers a GET of /Software/Giv/version.txt, whatever host the
request line names (so it also serves requests sent to it as a proxy), with "VERSION|URL";
anything else gets 404. A CONNECT, as a proxy gets for an https address, is answered with a
TLS tunnel that shows the certificate in CERT (its key in KEY) and serves the request inside it.

    python3 stubs/update-server.py PORT VERSION URL CERT KEY
"""
import ssl
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit

PORT, VERSION, URL = int(sys.argv[1]), sys.argv[2], sys.argv[3]
TLS = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
TLS.load_cert_chain(sys.argv[4], sys.argv[5])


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

    def do_CONNECT(self):
        self.send_response(200, "Connection established")
        self.end_headers()
        self.request = TLS.wrap_socket(self.connection, server_side=True)
        self.setup()
        self.handle_one_request()
        self.close_connection = True


HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
