#!/usr/bin/env python3
"""Stand-in for the author's update site (DialogKits.WebSiteURI) that TorvaTix.UpdateChecker reads.

Usage: python3 stubs/update_site.py PORT VERSION
Serves on 127.0.0.1:PORT. A GET for <name>.txt is answered with VERSION as one line of text,
anything else with 404. The program reaches it through http_proxy=http://127.0.0.1:PORT, so the
request line holds the full URL (http://author-site.example/MM.txt).
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        if not urlsplit(self.path).path.endswith('.txt'):
            self.send_error(404)
            return
        body = (sys.argv[2] + '\n').encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain; charset=utf-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == '__main__':
    HTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
