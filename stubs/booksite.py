# Stand-in for the book web site that WebCraler reads a volume's data from: answers
# /isbn/<digits> with the book's page from books.tsv (404 when unknown) and /cover/<name>.png
# with the blank placeholder cover.png. Usage: python3 booksite.py [port]  (default 8765)
import csv
import html
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

HERE = os.path.dirname(os.path.abspath(__file__))
with open(os.path.join(HERE, 'books.tsv'), encoding='utf-8', newline='') as f:
    BOOKS = {b['isbn13']: b for b in csv.DictReader(f, delimiter='\t')}

PAGE = '''<html><head><meta charset="utf-8"><title>{untertitel}</title></head><body>
<h1 id="untertitel">{untertitel}</h1>
<span id="nummer">{nummer}</span> <span id="isbn">{isbn13}</span> <span id="autor">{autor}</span>
<span id="format">{format}</span> <span id="datum">{datum}</span>
<span id="verlag">{verlag}</span> <span id="genre">{genre}</span>
<img id="cover" src="/cover/{isbn13}.png">
</body></html>
'''
MISSING = '<html><head><meta charset="utf-8"><title>Nicht gefunden</title></head><body><p>Kein Buch mit dieser ISBN.</p></body></html>\n'


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        path = self.path.split('?')[0]
        book = BOOKS.get(path[len('/isbn/'):]) if path.startswith('/isbn/') else None
        if book:
            self.answer(200, 'text/html; charset=utf-8', PAGE.format(**{k: html.escape(v) for k, v in book.items()}).encode('utf-8'))
        elif path.startswith('/cover/') and path.endswith('.png'):
            with open(os.path.join(HERE, 'cover.png'), 'rb') as f:
                self.answer(200, 'image/png', f.read())
        else:
            self.answer(404, 'text/html; charset=utf-8', MISSING.encode('utf-8'))

    def answer(self, code, kind, body):
        self.send_response(code)
        self.send_header('Content-Type', kind)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        pass


if __name__ == '__main__':
    HTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 8765), Handler).serve_forever()
