#!/usr/bin/env python3
"""Stand-in for the converter web service whose pages the program shows; it converts nothing.
Serves on 127.0.0.1:8790: /convert?url=LINK answers a page naming the link and its video id,
/donate answers that no donation is taken, anything else is 404."""
import html
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit


def video_id(link):
    parts = urlsplit(link)
    found = parse_qs(parts.query).get("v")
    return found[0] if found else parts.path.rstrip("/").rsplit("/", 1)[-1]


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        parts = urlsplit(self.path)
        if parts.path == "/convert":
            link = parse_qs(parts.query).get("url", [""])[0]
            body = "<h1>Converting</h1><p>Link: %s</p><p>Video id: %s</p>" % (
                html.escape(link), html.escape(video_id(link)))
        elif parts.path == "/donate":
            body = "<h1>Donate</h1><p>No donation is taken here.</p>"
        else:
            self.send_error(404)
            return
        data = ("<!DOCTYPE html><html><body>%s</body></html>" % body).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", 8790), Handler).serve_forever()
