#!/usr/bin/env python3
"""Stand-in for the update server (updates.example): serves the files under stubs/ by the
request's path on 127.0.0.1, at the port given as the first argument. The start command sets
http_proxy to it, so requests arrive in proxy form: GET http://updates.example/items/..."""
import http.server, os, sys, urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)


os.chdir(os.path.dirname(os.path.abspath(__file__)))
http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
