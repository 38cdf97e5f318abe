#!/usr/bin/env python3
"""Local HTTPS stand-in for the web hosts the program names (they cannot be reached here).

It answers by Host header. Plain files (update/permission lists, the appcast and its file, the
chromedriver release) live in memory; a PUT to their path replaces one, so a test or a try sets
what the program is sent.
"""
import io
import json
import os
import re
import ssl
import subprocess
import sys
import threading
import time
import zipfile
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

HERE = os.path.dirname(os.path.abspath(__file__))
RUN = os.path.join(HERE, "run")
lock = threading.Lock()


def chromedriver_version():
    try:
        out = subprocess.run(["/usr/bin/chromedriver", "--version"], capture_output=True, text=True).stdout
        return re.search(r"[\d.]+", out).group(0)
    except Exception:
        return "0.0.0.0"


def zip_of(name, data):
    buf = io.BytesIO()
    with zipfile.ZipFile(buf, "w", zipfile.ZIP_DEFLATED) as z:
        z.writestr(name, data)
    return buf.getvalue()


def chromedriver():
    path = "/usr/bin/chromedriver"
    return open(path, "rb").read() if os.path.exists(path) else b"chromedriver"


VERSION = chromedriver_version()
FILES = {
    ("updates.example", "/atualizacao/permissions/update.txt"): b"",
    ("updates.example", "/atualizacao/permissions/block.txt"): b"",
    ("updates.example", "/atualizacao/configs/wgp.xml"):
        b"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<item>\n  <version>1.0.0.1</version>\n"
        b"  <url>https://updates.example/atualizacao/files/WhatsGruposPro-1.0.0.1.zip</url>\n  <mandatory>true</mandatory>\n</item>\n",
    ("updates.example", "/atualizacao/files/WhatsGruposPro-1.0.0.1.zip"): zip_of("versao.txt", b"1.0.0.1\n"),
    ("license.example", "/app/solicitar-licenca/"):
        b"<html><head><title>Licenca</title></head><body><h1>Solicitar licenca</h1>"
        b"<p>Cole aqui o codigo de ativacao copiado do programa.</p></body></html>",
    ("chromedriver.storage.googleapis.com", "/LATEST_RELEASE"): VERSION.encode(),
    ("chromedriver.storage.googleapis.com", "/%s/chromedriver_win32.zip" % VERSION): zip_of("chromedriver.exe", chromedriver()),
}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def log_message(self, fmt, *args):
        sys.stderr.write("%s %s\n" % (self.headers.get("Host", ""), fmt % args))

    def host(self):
        return (self.headers.get("Host") or "").split(":")[0]

    def send(self, body, ctype="text/plain; charset=utf-8", status=200):
        if isinstance(body, str):
            body = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def body(self):
        n = int(self.headers.get("Content-Length") or 0)
        return self.rfile.read(n) if n else b""

    def do_PUT(self):
        with lock:
            FILES[(self.host(), urlparse(self.path).path)] = self.body()
        self.send("ok")

    def do_POST(self):
        raw = self.body()
        whatsapp_post(self, urlparse(self.path), json.loads(raw or b"{}"))

    def do_GET(self):
        url = urlparse(self.path)
        key = (self.host(), url.path)
        if key in FILES:
            ctype = "text/html; charset=utf-8" if url.path.endswith("/") else "application/octet-stream"
            return self.send(FILES[key], ctype)
        handler = HOSTS.get(self.host())
        if handler:
            return handler(self, url, parse_qs(url.query))
        self.send("not found", status=404)


DATA = json.load(open(os.path.join(HERE, "groups.json"), encoding="utf-8"))
GROUPS = {g["code"]: dict(g, messages=[]) for g in DATA["groups"]}
CONTACTS = DATA["contacts"]
PAGE = 3  # groups a result page lists


def esc(text):
    return str(text).replace("&", "&amp;").replace("<", "&lt;").replace(">", "&gt;").replace('"', "&quot;")


def google(h, url, query):
    if url.path != "/search":
        return h.send("<html><head><title>Google</title></head><body><form action=\"/search\">"
                      "<input name=\"q\"></form></body></html>", "text/html; charset=utf-8")
    q = query.get("q", [""])[0]
    start = int(float(query.get("start", ["0"])[0] or 0))
    words = {w.lower() for w in q.split() if not w.startswith("site:") and "." not in w}
    with lock:
        found = [g for g in GROUPS.values() if words & {w.lower() for w in g["name"].split()}]
    n = start // 10
    shown = found[n * PAGE:(n + 1) * PAGE]
    links = ["https://chat.whatsapp.com/" + g["code"] for g in shown]
    links += links[:1]  # the first listed twice, as a search repeats a result
    if shown:
        links.append("https://chat.whatsapp.com/Desconhecido%d" % (n + 1))  # an invite the server does not know
    items = "".join("<div class=\"g\"><a href=\"%s\">%s</a></div>" % (l, l) for l in links)
    more = ""
    if (n + 1) * PAGE < len(found):
        nxt = "/search?q=%s&start=%d&filter=0" % (esc(q).replace(" ", "+"), start + 10)
        more = "<table><tbody><tr><td>%d</td><td></td><td></td><td><a href=\"%s\">Mais</a></td></tr></tbody></table>" % (n + 1, nxt)
    h.send("<html><head><title>Resultados</title></head><body><div id=\"res\">%s</div>%s</body></html>" % (items, more),
           "text/html; charset=utf-8")


def invite(h, url, query):
    with lock:
        g = GROUPS.get(url.path.strip("/"))
    name = esc(g["name"]) if g else ""
    h.send("<html><head><title>WhatsApp Group Invite</title></head><body><div id=\"main_block\"><h3>%s</h3>"
           "<a id=\"action-button\" href=\"https://web.whatsapp.com/accept?code=%s\">Join Chat</a></div></body></html>"
           % (name, esc(url.path.strip("/"))), "text/html; charset=utf-8")


def whatsapp(h, url, query):
    if not url.path.startswith("/api/"):
        return h.send(open(os.path.join(HERE, "whatsapp.html"), "rb").read(), "text/html; charset=utf-8")
    with lock:
        if url.path == "/api/state":
            chats = [g for g in GROUPS.values() if not g.get("deleted")]
            return h.send(json.dumps({"chats": chats, "contacts": CONTACTS}), "application/json")
        g = GROUPS.get(url.path.split("/")[3]) if url.path.startswith("/api/groups/") else None
        if g is None:
            return h.send("{}", "application/json", 404)
        return h.send(json.dumps(g), "application/json")


def whatsapp_post(h, url, body):
    """The page's actions: create or change a group, join, exit, delete, remove a member, send."""
    parts = url.path.strip("/").split("/")  # api, groups, CODE, action
    if parts[:2] != ["api", "groups"]:
        return h.send("{}", "application/json", 404)
    if len(parts) == 2:
        with lock:
            code = "Grupo%04d" % (len(GROUPS) + 1)
            GROUPS[code] = g = {"code": code, "name": body.get("name", ""), "description": "", "image": body.get("image", ""),
                                "members": list(body.get("members", [])), "member": True,
                                "restricted": False, "announcement": False, "messages": []}
        return h.send(json.dumps(g), "application/json")
    with lock:
        g = GROUPS.get(parts[2])
    if g is None:
        return h.send("{}", "application/json", 404)
    action = parts[3] if len(parts) > 3 else ""
    if action == "messages":
        time.sleep(1)  # delivery takes a moment: the page shows a clock until then
    with lock:
        if action == "":
            for k in ("name", "description", "restricted", "announcement"):
                if k in body:
                    g[k] = body[k]
        elif action == "join":
            g["member"] = True
        elif action == "exit":
            g["member"] = False
        elif action == "delete":
            g["deleted"] = True
        elif action == "remove":
            g["members"] = [m for m in g["members"] if m != body.get("member")]
        elif action == "messages":
            g["messages"].append(body)
    h.send(json.dumps(g), "application/json")


HOSTS = {"www.google.com": google, "chat.whatsapp.com": invite, "web.whatsapp.com": whatsapp}


def main():
    cert = os.path.join(RUN, "standin.crt")
    key = os.path.join(RUN, "standin.key")
    server = ThreadingHTTPServer(("127.0.0.1", 443), Handler)
    ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    ctx.load_cert_chain(cert, key)
    server.socket = ctx.wrap_socket(server.socket, server_side=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
