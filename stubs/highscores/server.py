#!/usr/bin/env python3
"""Stand-in for the studio's score and version server, on 127.0.0.1 (standard library only).

python3 server.py PORT [--latest N]
  .../addscore.php?name=&score=&hash=  stores the score when hash is the MD5 of name + score + secret
  .../display.php                      the stored scores, best first, one "name score" a line
  .../version.txt                      the latest version number, N (default 1)
Routes match on the file name; scores live as long as the server.
"""
import argparse
import hashlib
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

SECRET = "YOUR_SECRET_KEY"  # the game's secretKey
scores = []
lock = threading.Lock()


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        route = url.path.rsplit("/", 1)[-1]
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        if route == "addscore.php":
            self.add(query)
        elif route == "display.php":
            with lock:
                best = sorted(scores, key=lambda s: -s[1])
            self.answer(200, "".join("%s %d\n" % s for s in best))
        elif route == "version.txt":
            self.answer(200, str(self.server.latest))
        else:
            self.answer(404, "not found")

    def add(self, query):
        name, score = query.get("name", ""), query.get("score", "")
        expected = hashlib.md5((name + score + SECRET).encode("utf-8")).hexdigest()
        if query.get("hash") != expected or not score.lstrip("-").isdigit():
            self.answer(403, "bad hash")
            return
        with lock:
            scores.append((name, int(score)))
        self.answer(200, "")

    def answer(self, status, body):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, format, *args):
        pass


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("port", type=int)
    parser.add_argument("--latest", type=int, default=1)
    args = parser.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.latest = args.latest
    server.serve_forever()


if __name__ == "__main__":
    main()
