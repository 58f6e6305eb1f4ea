#!/usr/bin/env python3
"""Stand-in for gittigidiyor.com, which no longer exists: a small local web server that
serves only the pages GittiGidiyor Yorum Sorgulama reads (home page with the search box,
product pages, the site's error page, product pictures and the sellers' comment pages),
all rendered from the JSON data file it is given.

    python3 stubs/gittigidiyor_site.py [--port N] [data.json]

It listens on 127.0.0.1 (any free port without --port) and prints its address on its first
line. Point the program's settings at it: SiteAdresi = that address,
ProfilAdresi = that address + "profil/".
"""
import html
import json
import mimetypes
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, quote, unquote, urlsplit

SAYFA_BOYU = 3
DURUM_SINIFI = {"olumlu": "prf09", "nötr": "prf10", "olumsuz": "prf11"}
HATA_METNI = "Aradığınız kriterlere uygun ürün bulunamadı."


def e(metin):
    return html.escape(metin or "")


def sayfa(baslik, govde):
    return ("<!DOCTYPE html><html><head><meta charset='utf-8'><title>" + e(baslik) +
            "</title></head><body><form action='/arama'><input id='search_word' name='k'>"
            "<button id='header_find_button' type='submit'>Bul</button></form>" + govde + "</body></html>")


def urun_sayfasi(urun):
    return sayfa(urun["ad"],
                 "<div class='h1-container'><h1>" + e(urun["ad"]) + "</h1></div>"
                 "<div id='col-right'><div><div>Satıcı</div><div><span><a href='/profil/" + quote(urun["satici"]) +
                 "'><strong>" + e(urun["satici"]) + "</strong></a></span></div></div></div>"
                 "<img id='big-photo' src='/resim/" + quote(urun["numara"]) + "'>")


def yorum_satiri(satici, yorum):
    paragraflar = "<p>" + e(yorum["urun"]) + "</p><p>" + e(yorum["yorum"]) + "</p>"
    if yorum.get("cevap"):
        paragraflar += "<p>Satıcının cevabı:</p><p>" + e(yorum["cevap"]) + "</p><p>" + e(satici) + "</p>"
    kullanici = e(yorum["kullanici"])
    if yorum.get("profil"):
        kullanici = "<a href='/profil/" + quote(yorum["kullanici"]) + "'>" + kullanici + "</a>"
    return ("<div class='clearfix pt20 pb20 puan_ayrac'>"
            "<div class='col width-2of24'><div class='" + DURUM_SINIFI[yorum["durum"]] + "'>&nbsp;</div></div>"
            "<div class='col width-18of24 pl12'>" + paragraflar + "</div>"
            "<div class='col width-4of24 CUser'><p>" + kullanici + "</p><p>" + e(yorum["tarih"]) + "</p></div></div>")


def profil_sayfasi(satici, yorumlar, no):
    sayfa_sayisi = max(1, (len(yorumlar) + SAYFA_BOYU - 1) // SAYFA_BOYU)
    no = min(max(no, 1), sayfa_sayisi)
    satirlar = "".join(yorum_satiri(satici, y) for y in yorumlar[(no - 1) * SAYFA_BOYU:no * SAYFA_BOYU])
    linkler = "".join("<li><a href='?sayfa=%d'>%d</a></li>" % (i, i) for i in range(1, sayfa_sayisi + 1))
    if no < sayfa_sayisi:
        linkler += "<li><a href='?sayfa=%d'>&gt;</a></li>" % (no + 1)
    # Tek sayfalık yorumlarda sayfa listesi yoktur.
    sayfalar = "<div><div><ul>" + linkler + "</ul></div></div>" if sayfa_sayisi > 1 else ""
    return sayfa(satici, "<div id='tabContent1'><div><h2>" + e(satici) + " - Değerlendirmeler</h2></div>"
                 "<div class='pl20 pr20 yorum_ayrac'>" + satirlar + sayfalar + "</div></div>")


class Site(BaseHTTPRequestHandler):
    def do_GET(self):
        adres = urlsplit(self.path)
        sorgu = parse_qs(adres.query)
        parcalar = [unquote(p) for p in adres.path.strip("/").split("/")]
        if adres.path == "/":
            self.gonder(200, sayfa("GittiGidiyor", ""))
        elif parcalar == ["arama"]:
            numara = sorgu.get("k", [""])[0].strip()
            if numara in URUNLER:
                self.send_response(302)
                self.send_header("Location", "/urun/" + quote(numara))
                self.end_headers()
            else:
                self.gonder(200, sayfa("Sonuç bulunamadı", "<div id='hataicerik'>" + e(HATA_METNI) + "</div>"))
        elif len(parcalar) == 2 and parcalar[0] == "urun" and parcalar[1] in URUNLER:
            self.gonder(200, urun_sayfasi(URUNLER[parcalar[1]]))
        elif len(parcalar) == 2 and parcalar[0] == "resim" and parcalar[1] in URUNLER:
            dosya = os.path.join(KLASOR, URUNLER[parcalar[1]]["resim"])
            with open(dosya, "rb") as f:
                self.gonder(200, f.read(), mimetypes.guess_type(dosya)[0] or "application/octet-stream")
        elif len(parcalar) == 2 and parcalar[0] == "profil":
            no = sorgu.get("sayfa", ["1"])[0]
            yorumlar = VERI["yorumlar"].get(parcalar[1], [])
            self.gonder(200, profil_sayfasi(parcalar[1], yorumlar, int(no) if no.isdigit() else 1))
        else:
            self.gonder(404, sayfa("Sayfa bulunamadı", "<p>Sayfa bulunamadı.</p>"))

    def gonder(self, kod, govde, tur="text/html; charset=utf-8"):
        veri = govde.encode("utf-8") if isinstance(govde, str) else govde
        self.send_response(kod)
        self.send_header("Content-Type", tur)
        self.send_header("Content-Length", str(len(veri)))
        self.end_headers()
        self.wfile.write(veri)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    argumanlar = sys.argv[1:]
    port = 0
    if argumanlar[:1] == ["--port"]:
        port = int(argumanlar[1])
        argumanlar = argumanlar[2:]
    veri_dosyasi = argumanlar[0] if argumanlar else os.path.join(os.path.dirname(os.path.abspath(__file__)), "gittigidiyor_veri.json")
    KLASOR = os.path.dirname(os.path.abspath(veri_dosyasi))
    with open(veri_dosyasi, encoding="utf-8") as f:
        VERI = json.load(f)
    URUNLER = {u["numara"]: u for u in VERI["urunler"]}
    sunucu = ThreadingHTTPServer(("127.0.0.1", port), Site)
    print("http://127.0.0.1:%d/" % sunucu.server_port, flush=True)
    sunucu.serve_forever()
