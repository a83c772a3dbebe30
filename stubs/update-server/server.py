#!/usr/bin/env python3
"""Stand-in for the update server that WebUpdate reads (http://updates.example/MediaManager/update.xml),
which can't be had here: a small HTTP server on 127.0.0.1 that serves the files of a folder.

The program reaches it as its proxy: started with http_proxy=http://127.0.0.1:PORT, it asks for the whole
URL, and the URL's path is looked up in the folder (update.xml as FOLDER/MediaManager/update.xml, and the
zip that its Dlurl names the same way).

Usage: server.py FOLDER [PORT]   (PORT defaults to 8080)
"""
import functools
import http.server
import sys
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)


if __name__ == '__main__':
    port = int(sys.argv[2]) if len(sys.argv) > 2 else 8080
    handler = functools.partial(Handler, directory=sys.argv[1])
    http.server.ThreadingHTTPServer(('127.0.0.1', port), handler).serve_forever()
