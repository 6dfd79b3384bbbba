# Local stand-in for the online movie database (TMDb v3 API and poster images) and the update server; reached as an HTTP proxy.
"""Start: python3 server.py [--port 0] [--host 127.0.0.1] [--api-key KEY] [--update-version V]
Prints "PORT n" as its first line, then serves until SIGTERM. Point http_proxy at it."""
import argparse
import json
import os
import re
import signal
import struct
import sys
import zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
PAGE_SIZE = 20
UPDATE_XML = ('<?xml version="1.0" encoding="utf-8"?>\n'
              '<webvercheck version="{v}" downloadURL="http://videola.vendor.example/download/videola_{v}.exe" '
              'abstract="Neue Version {v} verfügbar">Fehlerbehebungen und kleinere Verbesserungen.</webvercheck>\n')
BAD_KEY = {"status_code": 7, "status_message": "Invalid API key: You must be granted a valid key."}
NOT_FOUND = {"status_code": 34, "status_message": "The resource you requested could not be found."}
DETAIL_FIELDS = ("id", "adult", "title", "original_title", "overview", "release_date", "runtime",
                 "poster_path", "genres", "production_countries", "spoken_languages")
SEARCH_FIELDS = ("id", "adult", "title", "original_title", "overview", "release_date", "poster_path")


def png(width, height, rgb):
    """A plain one-colour PNG with a darker frame."""
    dark = bytes(c // 2 for c in rgb)
    rows = []
    for y in range(height):
        edge = y < 4 or y >= height - 4
        line = dark * width if edge else dark * 4 + bytes(rgb) * (width - 8) + dark * 4
        rows.append(b"\0" + line)

    def chunk(kind, data):
        return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data))
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", width, height, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(b"".join(rows))) + chunk(b"IEND", b""))


class Handler(BaseHTTPRequestHandler):
    server_version = "StandIn/1.0"

    def log_message(self, fmt, *args):
        sys.stderr.write("%s\n" % (fmt % args))

    def do_GET(self):
        url = urlsplit(self.path)
        host = (url.hostname or self.headers.get("Host", "").split(":")[0]).lower()
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        routes = {"api.themoviedb.org": self.tmdb, "image.tmdb.org": self.image,
                  "videola.vendor.example": self.update}
        if host in routes:
            handled = routes[host](url.path, query)
        elif host in ("127.0.0.1", "localhost", ""):   # origin-form: route by path alone
            handled = any(route(url.path, query) for route in routes.values())
        else:
            handled = False
        if not handled:
            self.send(404, b"Not Found", "text/plain")

    def send(self, status, body, ctype):
        self.send_response(status)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def send_json(self, status, obj):
        self.send(status, json.dumps(obj, ensure_ascii=False).encode("utf-8"), "application/json;charset=utf-8")

    def tmdb(self, path, query):
        m = re.fullmatch(r"/3/(?:search/movie|movie/(\d+)(/casts)?)", path)
        if not m:
            return False
        if query.get("api_key") != self.server.api_key:
            self.send_json(401, BAD_KEY)
            return True
        films = self.server.films
        if m.group(1) is None:
            text = query.get("query", "").lower()
            hits = [f for f in films if text and (text in f["title"].lower() or text in f["original_title"].lower())]
            try:
                page = max(1, int(query.get("page", "1")))
            except ValueError:
                page = 1
            shown = hits[(page - 1) * PAGE_SIZE:page * PAGE_SIZE]
            self.send_json(200, {"page": page, "results": [{k: f[k] for k in SEARCH_FIELDS} for f in shown],
                                 "total_pages": (len(hits) + PAGE_SIZE - 1) // PAGE_SIZE,
                                 "total_results": len(hits)})
            return True
        film = next((f for f in films if f["id"] == int(m.group(1))), None)
        if film is None:
            self.send_json(404, NOT_FOUND)
        elif m.group(2):
            self.send_json(200, {"id": film["id"],
                                 "cast": [{"name": n, "character": "", "order": i} for i, n in enumerate(film["cast"])],
                                 "crew": film["crew"]})
        else:
            self.send_json(200, {k: film[k] for k in DETAIL_FIELDS})
        return True

    def image(self, path, query):
        m = re.fullmatch(r"/t/p/w500(/[^/]+)", path)
        if not m:
            return False
        film = next((f for f in self.server.films if f["poster_path"] == m.group(1)), None)
        if film is None:
            return False
        crc = zlib.crc32(film["poster_path"].encode("utf-8"))
        rgb = (64 + crc % 160, 64 + (crc >> 8) % 160, 64 + (crc >> 16) % 160)
        self.send(200, png(100, 150, rgb), "image/png")
        return True

    def update(self, path, query):
        if path != "/update/64Bit/videola.xml":
            return False
        self.send(200, UPDATE_XML.format(v=self.server.update_version).encode("utf-8"), "text/xml;charset=utf-8")
        return True


def main():
    parser = argparse.ArgumentParser(description="Local stand-in for the movie database and update server")
    parser.add_argument("--port", type=int, default=0, help="0 picks a free port")
    parser.add_argument("--host", default="127.0.0.1")
    parser.add_argument("--api-key", default="videola-test-key")
    parser.add_argument("--update-version", default="6.0.2.0")
    args = parser.parse_args()

    server = ThreadingHTTPServer((args.host, args.port), Handler)
    server.daemon_threads = True
    server.api_key = args.api_key
    server.update_version = args.update_version
    with open(os.path.join(HERE, "films.json"), encoding="utf-8") as f:
        server.films = json.load(f)["films"]
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("PORT %d" % server.server_address[1], flush=True)
    try:
        server.serve_forever()
    finally:
        server.server_close()


if __name__ == "__main__":
    main()
