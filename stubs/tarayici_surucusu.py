#!/usr/bin/env python3
"""Stand-in for geckodriver (Firefox) and IEDriverServer.exe (Internet Explorer), whose
browsers can't be had here: a WebDriver server that drives Chromium instead.

stubs/geckodriver and stubs/IEDriverServer.exe both lead to this file; with stubs/ on PATH,
Selenium starts it as `geckodriver --port N` or `IEDriverServer.exe --port=N`. It starts
Debian's chromedriver on a free port and forwards every request to it, passing the answers
back, except that a new-session request opens a Chromium session. Its chromedriver stops
when it stops.
"""
import ctypes
import json
import re
import signal
import socket
import subprocess
import sys
import time
import urllib.error
import urllib.request
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from threading import Thread

CHROMIUM_OTURUMU = json.dumps({"capabilities": {"alwaysMatch": {"browserName": "chrome"}}}).encode()


def chromedriver_baslat():
    with socket.socket() as s:
        s.bind(("127.0.0.1", 0))
        port = s.getsockname()[1]
    # chromedriver, bu süreç ölürse (Selenium onu öldürerek durdurur) kendiliğinden durur.
    surec = subprocess.Popen(["chromedriver", "--port=%d" % port], stdout=subprocess.DEVNULL,
                             preexec_fn=lambda: ctypes.CDLL(None).prctl(1, signal.SIGTERM))
    adres = "http://127.0.0.1:%d" % port
    for _ in range(100):
        try:
            urllib.request.urlopen(adres + "/status").close()
            return surec, adres
        except OSError:
            time.sleep(0.1)
    sys.exit("chromedriver did not start")


class Vekil(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def ilet(self):
        govde = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        yol = self.path.rstrip("/")
        if yol == "/shutdown":
            self.yanit(200, b'{"value":null}', "application/json; charset=utf-8")
            Thread(target=self.server.shutdown).start()
            return
        if self.command == "POST" and yol == "/session":
            govde = CHROMIUM_OTURUMU
        istek = urllib.request.Request(CHROMEDRIVER + self.path, data=govde if self.command == "POST" else None,
                                       method=self.command, headers={"Content-Type": "application/json; charset=utf-8"})
        try:
            with urllib.request.urlopen(istek) as cevap:
                self.yanit(cevap.status, cevap.read(), cevap.headers.get("Content-Type"))
        except urllib.error.HTTPError as hata:
            self.yanit(hata.code, hata.read(), hata.headers.get("Content-Type"))

    do_GET = do_POST = do_DELETE = ilet

    def yanit(self, kod, veri, tur):
        self.send_response(kod)
        self.send_header("Content-Type", tur or "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(veri)))
        self.end_headers()
        self.wfile.write(veri)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    port = int(re.search(r"--port[= ](\d+)", " ".join(sys.argv[1:])).group(1))
    CHROMEDRIVER_SURECI, CHROMEDRIVER = chromedriver_baslat()
    signal.signal(signal.SIGTERM, lambda *args: sys.exit(0))
    try:
        ThreadingHTTPServer(("127.0.0.1", port), Vekil).serve_forever()
    finally:
        CHROMEDRIVER_SURECI.terminate()
