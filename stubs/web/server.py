# Stands in for the web: every host the program names (the directory sites, the activation-server
# list and the licence service), served on 127.0.0.1 and reached as the program's HTTP proxy.
# HTTPS hosts (TLS_HOSTS) are reached through CONNECT: the tunnel is answered here, with TLS under
# a self-signed certificate made at the start with Debian's openssl command.
# Usage: python3 server.py PORT
import os
import ssl
import subprocess
import sys
import tempfile
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))

VENDOR = "www.vendor.example"
SERVICE = f"http://{VENDOR}/as/QUARITIXSoftwareActService.asmx"

SERVER_LIST = f"""<?xml version="1.0" encoding="utf-8"?>
<ActivationServers>
  <ActivationServer1>{SERVICE}</ActivationServer1>
  <ActivationServer2>{SERVICE}</ActivationServer2>
  <ActivationServer3>{SERVICE}</ActivationServer3>
  <DefaultActivationServer>0</DefaultActivationServer>
</ActivationServers>"""

# The licence service always refuses: expired, not active.
REFUSAL = ("<LicenseValidation><Expired>True</Expired><ErrorMessage>The licence is not valid.</ErrorMessage>"
           "<ExpirationDate>2000-01-01</ExpirationDate><AlreadyUsesLicense>False</AlreadyUsesLicense>"
           "<IsActivate>0</IsActivate><LicenseCannotBeChecked>False</LicenseCannotBeChecked></LicenseValidation>")

SOAP = """<?xml version="1.0" encoding="utf-8"?>
<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:xsd="http://www.w3.org/2001/XMLSchema">
  <soap:Body>
    <{op}Response xmlns="http://tempuri.org/">
      <{op}Result>{result}</{op}Result>
    </{op}Response>
  </soap:Body>
</soap:Envelope>"""


def vendor(method, url, query, body):
    path = url.path.lower()
    if path == "/as/activationserverslist.xml":
        return 200, "text/xml; charset=utf-8", SERVER_LIST
    if path == "/as/quaritixsoftwareactservice.asmx" and method == "POST":
        op = "QUARITIXSoftwareActivationValidation"
        return 200, "text/xml; charset=utf-8", SOAP.format(op=op, result=escape(REFUSAL))
    return 404, "text/plain", "not found"


ROUTES = {VENDOR: vendor}
for _name in ("sites_a", "sites_b"):
    if os.path.exists(os.path.join(os.path.dirname(os.path.abspath(__file__)), _name + ".py")):
        ROUTES.update(__import__(_name).ROUTES)


TLS_HOSTS = ("app.zoominfo.com",)


def tls_context():
    """A server context with a certificate, made now, for TLS_HOSTS."""
    with tempfile.TemporaryDirectory() as folder:
        cert, key = os.path.join(folder, "cert.pem"), os.path.join(folder, "key.pem")
        subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "30", "-subj", "/CN=" + TLS_HOSTS[0],
                        "-addext", "subjectAltName=" + ",".join("DNS:" + h for h in TLS_HOSTS), "-keyout", key, "-out", cert],
                       check=True, capture_output=True)
        context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
        context.load_cert_chain(cert, key)
        return context


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def handle_one(self, method):
        target = self.path
        if not target.lower().startswith(("http://", "https://")):
            target = "http://" + (self.headers.get("Host") or "localhost") + target
        url = urllib.parse.urlsplit(target)
        length = int(self.headers.get("Content-Length") or 0)
        body = self.rfile.read(length).decode("utf-8", "replace") if length else ""
        route = ROUTES.get((url.hostname or "").lower())
        try:
            status, ctype, text = route(method, url, urllib.parse.parse_qs(url.query), body) if route else (404, "text/plain", "unknown host")
        except Exception as e:  # a page generator failed: say so, log it
            self.log_error("%s %s: %r", method, target, e)
            status, ctype, text = 500, "text/plain", "server error"
        data = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        if method != "HEAD":
            self.wfile.write(data)

    def do_GET(self):
        self.handle_one("GET")

    def do_POST(self):
        self.handle_one("POST")

    def do_HEAD(self):
        self.handle_one("HEAD")

    def do_CONNECT(self):
        if self.path.rsplit(":", 1)[0].lower() in TLS_HOSTS:
            # The tunnel's requests are read and answered here, as the plain ones are.
            self.send_response(200, "Connection established")
            self.end_headers()
            self.connection = TLS.wrap_socket(self.connection, server_side=True)
            self.rfile = self.connection.makefile("rb")
            self.wfile = self.connection.makefile("wb")
            return
        self.send_response(502)
        self.send_header("Content-Length", "0")
        self.send_header("Connection", "close")
        self.end_headers()
        self.close_connection = True

    def log_request(self, code="-", size="-"):
        pass  # errors only


if __name__ == "__main__":
    TLS = tls_context()
    ThreadingHTTPServer.daemon_threads = True
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
