/*
 * Tests run against the one program instance held by the shared Uygulama fixture. Sorgula calls
 * the Chrome, Firefox or Internet Explorer fetcher on Form1's UI thread and returns the seven
 * result pages, keyed by tab name, along with the image address. Satirlar turns each page's table
 * rows into "colour|cell|…" strings, and Satir, Satici and Excel build the expected strings from
 * the fixture arrays. Because the program is never restarted, label text and the result.html
 * template carry over between tests, and the test that closes Form1 has to run last.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClosedXML.Excel;
using GittiGidiyorYorumSorgulama;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

/// <summary>
/// The collection attribute makes every test share the same Uygulama, and the orderer is looked up
/// by its type name in the test assembly.
/// </summary>
[Collection("Uygulama")]
[TestCaseOrderer("KapanisEnSonda", "GittiGidiyorYorumSorgulama.Tests")]
public class YorumSorgulamaTestleri
{
    private const string Kulaklik = "Bluetooth Kulaklık KX-100";
    private const string Saat = "Akıllı Saat S2";

    // stubs/gittigidiyor_veri.json'daki teknodukkan yorumları, profil sayfalarındaki sırayla:
    // Durum | Tarih | Kullanıcı | Yorum | Satıcı Cevabı
    private static readonly string[] Y1 = { "Olumlu", "12.03.2019", "ahmet_k", "Ses kalitesi çok iyi, kargo hızlıydı.", "Teşekkür ederiz, iyi günlerde kullanın." };
    private static readonly string[] Y2 = { "Olumlu", "10.03.2019", "mehmet35", "Ürün anlatıldığı gibi.", "" };
    private static readonly string[] Y3 = { "Nötr", "08.03.2019", "Kullanıcı Adı Yok", "Kutu ezik geldi ama çalışıyor.", "Kargo firmasıyla görüşüyoruz." };
    private static readonly string[] Y4 = { "Olumsuz", "05.03.2019", "Kullanıcı Adı Yok", "Bir hafta sonra sol kulak bozuldu.", "" };
    private static readonly string[] Y5 = { "Olumsuz", "03.03.2019", "ayse_y", "Şarjı çabuk bitiyor.", "İade sürecini başlattık." };
    private static readonly string[] Y6 = { "Olumlu", "01.03.2019", "canan.d", "Fiyatına göre iyi & hafif.", "" };
    private static readonly string[] Y7 = { "Nötr", "27.02.2019", "Kullanıcı Adı Yok", "Ortalama bir saat.", "" };

    // kucukdukkan'ın tek sayfalık (sayfa listesi olmayan) yorumları
    private static readonly string[] M1 = { "Olumlu", "15.03.2019", "emre_t", "Sorunsuz çalışıyor.", "" };
    private static readonly string[] M2 = { "Olumsuz", "11.03.2019", "Kullanıcı Adı Yok", "Pil kapağı gevşek.", "" };

    private readonly Uygulama uygulama;

    /// <summary>
    /// xUnit injects the same fixture instance into each test class instance.
    /// </summary>
    public YorumSorgulamaTestleri(Uygulama uygulama)
    {
        this.uygulama = uygulama;
    }

    [Fact]
    public void AcilistaSplashGizlenirVeForm1IkinciAcikFormOlur()
    {
        // Index 0 is the splash and index 1 is Form1, matching the order in which they were
        // opened.
        Assert.IsType<Splashcca>(Application.OpenForms[0]);
        Assert.False(Application.OpenForms[0].Visible);
        Assert.IsType<Form1>(Application.OpenForms[1]);
        Assert.True(Application.OpenForms[1].Visible);
    }

    [Fact]
    public void Form1KapanincaProgramBiter()
    {
        // Kapat returns true only if the UI thread ends within 30 seconds. Afterwards
        // uygulama.Form1 no longer resolves, which is why this test is ordered last.
        Assert.True(uygulama.Kapat(), "Form1 kapandı ama program bitmedi");
    }

    [Theory]
    [InlineData("Chrome")]
    [InlineData("Firefox")]
    [InlineData("Internet Explorer")]
    public void BilinenUrunIcinUrunVeSaticiYorumlariGelir(string tarayici)
    {
        string resim;
        Dictionary<string, string> sayfalar = Sorgula(tarayici, "1001", out resim);

        Assert.Equal(Kulaklik, uygulama.Calistir(() => uygulama.Form1.lblUrunAdi.Text));
        Assert.Equal("teknodukkan", uygulama.Calistir(() => uygulama.Form1.lblSatici.Text));
        Assert.Equal(uygulama.SiteAdresi + "resim/1001", resim);

        // Rows on the product tab carry a background colour per status: Green for Olumlu, Grey for
        // Nötr, Red for Olumsuz. Only the Kulaklik comments (Y1, Y3, Y4, Y6) appear, and the
        // filtered tabs have no colour, so their first field is empty.
        Assert.Equal(new[] { Satir("Green", Y1), Satir("Grey", Y3), Satir("Red", Y4), Satir("Green", Y6) }, Satirlar(sayfalar["ProductCommnets"]));
        Assert.Equal(new[] { Satir("", Y1), Satir("", Y6) }, Satirlar(sayfalar["ProductCommnets_Pos"]));
        Assert.Equal(new[] { Satir("", Y3) }, Satirlar(sayfalar["ProductCommnets_Not"]));
        Assert.Equal(new[] { Satir("", Y4) }, Satirlar(sayfalar["ProductCommnets_Neg"]));
        // The seller tabs list every product of the seller, including the Saat comments Y2, Y5 and
        // Y7, filtered by status.
        Assert.Equal(new[] { Satici(Kulaklik, Y1), Satici(Saat, Y2), Satici(Kulaklik, Y6) }, Satirlar(sayfalar["SalerComment_Pos"]));
        Assert.Equal(new[] { Satici(Kulaklik, Y3), Satici(Saat, Y7) }, Satirlar(sayfalar["SalerComment_Not"]));
        Assert.Equal(new[] { Satici(Kulaklik, Y4), Satici(Saat, Y5) }, Satirlar(sayfalar["SalerComment_Neg"]));
    }

    [Theory]
    [InlineData("Chrome")]
    [InlineData("Firefox")]
    [InlineData("Internet Explorer")]
    public void BilinmeyenUrunIcinSiteninHataMetniGelir(string tarayici)
    {
        string resim;
        Dictionary<string, string> sayfalar = Sorgula(tarayici, "999999", out resim);

        Assert.Equal(7, sayfalar.Count);
        // The text is HTML-decoded first, so character entities in the page still compare equal.
        Assert.All(sayfalar.Values, sayfa => Assert.Equal("Aradığınız kriterlere uygun ürün bulunamadı.", WebUtility.HtmlDecode(sayfa)));
    }

    [Theory]
    [InlineData("Chrome")]
    [InlineData("Firefox")]
    [InlineData("Internet Explorer")]
    public void TekSayfalikSaticininYorumlariBirKezGelir(string tarayici)
    {
        string resim;
        Dictionary<string, string> sayfalar = Sorgula(tarayici, "1003", out resim);

        // Each of M1 and M2 must appear exactly once, even though this seller's page has no page
        // list.
        Assert.Equal(new[] { Satir("Green", M1), Satir("Red", M2) }, Satirlar(sayfalar["ProductCommnets"]));
    }

    [Theory]
    [InlineData("Chrome")]
    [InlineData("Firefox")]
    [InlineData("Internet Explorer")]
    public void SablonDosyasiYoksaHataMetniGelir(string tarayici)
    {
        string resim;
        Dictionary<string, string> sayfalar;
        // The relative path resolves against the base directory that Uygulama sets as current. The
        // finally block puts the template back so later tests find it even if Sorgula throws.
        File.Move("result.html", "result.html.yok");
        try
        {
            sayfalar = Sorgula(tarayici, "1001", out resim);
        }
        finally
        {
            File.Move("result.html.yok", "result.html");
        }

        Assert.Equal(7, sayfalar.Count);
        Assert.All(sayfalar.Values, sayfa => Assert.Equal("Hata alındı", sayfa));
    }

    [Fact]
    public void Form1SorgusununYorumlariExceleAktarilir()
    {
        string dosya = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        // The whole sequence runs in a single UI-thread call. PerformClick runs the click handler
        // synchronously before the Enabled check.
        bool oncedenAcik = uygulama.Calistir(() =>
        {
            Form1 form = uygulama.Form1;
            bool acik = form.Controls.Find("btnExcel", true)[0].Enabled;
            // Controls are found by name because txtUrunNo and the buttons are private.
            form.Controls.Find("txtUrunNo", true)[0].Text = "1002";
            ((Button)form.Controls.Find("btnYorumGetir", true)[0]).PerformClick();
            Assert.True(form.Controls.Find("btnExcel", true)[0].Enabled);
            // ExcelKaydet writes straight to the given path, without showing saveFileDialog1.
            form.ExcelKaydet(dosya);
            return acik;
        });

        Assert.False(oncedenAcik);
        // Product 1002 is the Saat product, yet the export lists all seven teknodukkan comments in
        // profile order.
        Assert.Equal(Saat, uygulama.Calistir(() => uygulama.Form1.lblUrunAdi.Text));
        using (XLWorkbook kitap = new XLWorkbook(dosya))
        {
            // Each used row of the first sheet is reduced to its columns 1–6 joined by "|". The
            // first row is the header.
            string[] satirlar = kitap.Worksheet(1).RowsUsed().Select(r => string.Join("|", r.Cells(1, 6).Select(h => h.GetString()))).ToArray();
            Assert.Equal(new[]
            {
                "Ürün|Yorum|Satıcı Cevabı|Durum|Tarih|Kullanıcı",
                Excel(Kulaklik, Y1), Excel(Saat, Y2), Excel(Kulaklik, Y3), Excel(Kulaklik, Y4), Excel(Saat, Y5), Excel(Kulaklik, Y6), Excel(Saat, Y7)
            }, satirlar);
        }
        File.Delete(dosya);
    }

    private Dictionary<string, string> Sorgula(string tarayici, string urunNo, out string resim)
    {
        // The array carries scndUrl out of the lambda, because an out parameter cannot be used
        // inside a lambda.
        string[] resimUrl = new string[1];
        Dictionary<string, string> sayfalar = uygulama.Calistir(() =>
        {
            // Clearing both labels ensures the assertions see values set by this query, not by an
            // earlier test.
            uygulama.Form1.lblUrunAdi.Text = uygulama.Form1.lblSatici.Text = "";
            if (tarayici == "Firefox")
            {
                FireFoxYorumGetir firefox = new FireFoxYorumGetir();
                Dictionary<string, string> sonuc = firefox.UrunYorumGetir(urunNo);
                resimUrl[0] = firefox.scndUrl;
                return sonuc;
            }
            if (tarayici == "Internet Explorer")
            {
                IEYorumGetir ie = new IEYorumGetir();
                Dictionary<string, string> sonuc = ie.UrunYorumGetir(urunNo);
                resimUrl[0] = ie.scndUrl;
                return sonuc;
            }
            // Any browser name other than "Firefox" or "Internet Explorer" falls through to the
            // Chrome fetcher.
            YorumGetir chrome = new YorumGetir();
            Dictionary<string, string> chromeSonuc = chrome.UrunYorumGetir(urunNo);
            resimUrl[0] = chrome.scndUrl;
            return chromeSonuc;
        });
        resim = resimUrl[0];
        return sayfalar;
    }

    private static string Satir(string renk, string[] yorum)
    {
        // For example, Satir("Green", Y2) gives "Green|Olumlu|10.03.2019|mehmet35|Ürün anlatıldığı
        // gibi.|", where the trailing empty field is the missing reply.
        return renk + "|" + string.Join("|", yorum);
    }

    private static string Excel(string urun, string[] yorum)
    {
        // The column order is product, comment, reply, status, date, user. For example,
        // Excel(Saat, Y2) gives "Akıllı Saat S2|Ürün anlatıldığı
        // gibi.||Olumlu|10.03.2019|mehmet35".
        return string.Join("|", urun, yorum[3], yorum[4], yorum[0], yorum[1], yorum[2]);
    }

    private static string Satici(string urun, string[] yorum)
    {
        // The leading "|" stands for the empty colour field. The comment cell keeps the literal
        // bold product name and line break tags, because decoding leaves tags in place.
        return "|" + string.Join("|", yorum[0], yorum[1], yorum[2], "<b>" + urun + "</b><br>" + yorum[3], yorum[4]);
    }

    // Sayfadaki tablo satırları (başlık hariç): "renk|hücre|hücre|…", HTML kodlaması çözülmüş.
    private static string[] Satirlar(string sayfa)
    {
        // The optional style group captures the colour only when it is written with single quotes.
        // Without Singleline, each row and cell must sit on one line. Rows containing a header
        // cell are dropped.
        return Regex.Matches(sayfa, "<tr(?: style='background-color:(\\w+)')?>(.*?)</tr>")
            .Cast<Match>()
            .Where(m => !m.Value.Contains("<th>"))
            .Select(m => m.Groups[1].Value + "|" + string.Join("|", Regex.Matches(m.Groups[2].Value, "<td>(.*?)</td>").Cast<Match>().Select(h => WebUtility.HtmlDecode(h.Groups[1].Value))))
            .ToArray();
    }
}

// Program bir kez açılır: Form1'i kapatan test en sona kalır.
public class KapanisEnSonda : ITestCaseOrderer
{
    public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
    {
        // Sorting on a boolean puts false before true, and OrderBy is stable, so the other tests
        // keep their order while the closing test moves to the end.
        return testCases.OrderBy(t => t.TestMethod.Method.Name == nameof(YorumSorgulamaTestleri.Form1KapanincaProgramBiter));
    }
}
