#!/usr/bin/env python3
"""Stand-in for the movie site (www.imdb.com) and the update server (updates.example).

The real servers can't be had here. DVD Displayer reaches this server unchanged through the
http_proxy environment variable, so every request line carries the full URL. Every answer is
computed from the request and two files beside this one: moviesite-catalogue.json (the titles)
and version.txt (the newest release date the update server reports; read on each request).

Usage: moviesite.py PORT [VERSION_FILE]   (binds 127.0.0.1 only)
"""
import html
import json
import os
import re
import struct
import sys
import zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
ARTICLES = {"the", "a", "an", "of"}


def load_catalogue():
    with open(os.path.join(HERE, "moviesite-catalogue.json"), encoding="utf-8") as f:
        return json.load(f)


def words(text):
    return re.findall(r"[a-z0-9]+", text.lower().replace("'", ""))


def search(term):
    """Returns (exact, partial, popular) lists of catalogue entries for the search term."""
    wanted = words(term)
    keys = set(wanted) - ARTICLES
    exact, partial = [], []
    for movie in load_catalogue():
        name = words(movie["name"])
        if wanted and sorted(name) == sorted(wanted):
            exact.append(movie)
        elif keys & set(name):
            partial.append(movie)
    popular = [m for m in exact + partial if m.get("popular")]
    return exact, partial, popular


def label(movie):
    return "%s (%s)" % (movie["name"], movie["year"])


def search_page(term):
    exact, partial, popular = search(term)
    if len(exact) + len(partial) == 1:
        return title_page((exact + partial)[0])
    body = ["<html><head><title>IMDb Title  Search</title></head><body>",
            "<h1>Search results for &quot;%s&quot;</h1>" % html.escape(term)]
    for heading, found in (("Popular Titles", popular), ("Titles (Exact Matches)", exact),
                           ("Titles (Partial Matches)", partial)):
        if found:
            body.append("<p><b>%s</b> (Displaying %d Results)<ol>" % (heading, len(found)))
            for m in found:
                body.append('<li><a href="/title/%s/">%s</a> (%s)</li>' % (m["id"], m["name"], m["year"]))
            body.append("</ol></p>")
    body.append("</body></html>")
    return "\n".join(body)


def title_page(movie):
    return "\n".join([
        "<html><head><title>%s</title></head><body>" % label(movie),
        "<h1>%s</h1>" % label(movie),
        '<a href="/title-tease/rating-stars/title/%s/ratings">User ratings</a>' % movie["id"],
        '<a name="poster" href="/title/%s/"><img alt="%s" src="http://www.imdb.com/poster/%s.png" height="140" width="100"></a>'
        % (movie["id"], movie["name"], movie["id"]),
        "<div class=\"info\"><b>Plot Outline:</b> %s<br></div>" % movie["outline"],
        "</body></html>"])


def summary_page(movie):
    return "\n".join([
        "<html><head><title>%s - Plot summary</title></head><body>" % label(movie),
        '<p class="plotpar">%s</p>' % movie["summary"],
        "</body></html>"])


def poster(movie_id):
    """A blank 100x140 PNG whose colour follows the title id."""
    digits = int(re.sub(r"\D", "", movie_id) or 0)
    rgb = bytes((80 + digits % 150, 80 + digits // 7 % 150, 80 + digits // 49 % 150))
    width, height = 100, 140
    raw = b"".join(b"\x00" + rgb * width for _ in range(height))

    def chunk(kind, data):
        return (struct.pack(">I", len(data)) + kind + data
                + struct.pack(">I", zlib.crc32(kind + data) & 0xFFFFFFFF))
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", width, height, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(raw)) + chunk(b"IEND", b""))


class Handler(BaseHTTPRequestHandler):
    version_file = os.path.join(HERE, "version.txt")

    def do_GET(self):
        url = urlsplit(self.path)
        host = (url.hostname or self.headers.get("Host", "")).split(":")[0]
        if host == "updates.example" and url.path == "/version.php":
            with open(self.version_file, encoding="utf-8") as f:
                return self.answer(200, "text/plain", f.readline().strip() + "\r\n")
        if host != "www.imdb.com":
            return self.answer(404, "text/html", "<html><body>Not found</body></html>")
        if url.path == "/find":
            term = parse_qs(url.query).get("q", [""])[0]
            return self.answer(200, "text/html", search_page(term))
        match = re.fullmatch(r"/poster/(tt\d+)\.png", url.path)
        if match:
            return self.answer(200, "image/png", poster(match.group(1)))
        match = re.fullmatch(r"/title/(tt\d+)/(plotsummary)?", url.path)
        movie = match and next((m for m in load_catalogue() if m["id"] == match.group(1)), None)
        if movie and not match.group(2):
            return self.answer(200, "text/html", title_page(movie))
        if movie and movie.get("summary"):
            return self.answer(200, "text/html", summary_page(movie))
        return self.answer(404, "text/html", "<html><body>Not found</body></html>")

    def answer(self, status, content_type, body):
        data = body if isinstance(body, bytes) else body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    if len(sys.argv) > 2:
        Handler.version_file = sys.argv[2]
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
