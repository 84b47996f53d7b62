#!/usr/bin/env python3
# Stand-in for the ECB feed server (www.ecb.europa.eu, eurofxref exchange-rate feed).
# Reached as an HTTP proxy (http_proxy=http://127.0.0.1:8099): every GET is answered with the data file.
import argparse
import os
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

parser = argparse.ArgumentParser(description="Stand-in for the ECB feed server")
parser.add_argument("--port", type=int, default=8099)
parser.add_argument("--data", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "eurofxref-hist.xml"))
args = parser.parse_args()


class FeedHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        with open(args.data, "rb") as data:
            body = data.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


ThreadingHTTPServer(("127.0.0.1", args.port), FeedHandler).serve_forever()
