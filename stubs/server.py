#!/usr/bin/env python3
"""Stand-in for the program's web service (licence state, update and notice).

Usage: python3 stubs/server.py PORT DATAFILE

GET /check?machine=...&key=...&version=... answers from DATAFILE, read anew on every
request: with no key, the trial state (1) with the file's version, downloadUrl, homePage
and notice; with any key, {"error": "LicenseKeyInvalid"}. As a licence server it always
refuses: it never answers state 0.
"""
import json
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlparse


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        if url.path != "/check":
            self.send_error(404)
            return
        if parse_qs(url.query).get("key", [""])[0]:
            answer = {"error": "LicenseKeyInvalid"}
        else:
            with open(sys.argv[2], encoding="utf-8") as data:
                answer = json.load(data)
            answer = {name: answer.get(name, "") for name in ("version", "downloadUrl", "homePage", "notice")}
            answer["state"] = 1
        body = json.dumps(answer).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
