/*
 * Drives a Firefox browser through Selenium to look up a product by the given ID and read its
 * title, seller name and image address. It then pages through the seller's profile comments and
 * turns them into HTML tables. UrunYorumGetir does all of it in one pass: search page, product
 * page, then a loop over profile pages that fills a ResultItem list and closes the browser when
 * paging ends. The collected items are split into seven tables, each poured into the "{Icerik}"
 * placeholder of a result.html template and returned in a dictionary under fixed keys. On failure
 * every key gets the same error text instead, taken from the page when it can still be read.
 */
using ClosedXML.Excel;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Firefox;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;

namespace GittiGidiyorYorumSorgulama
{
    /// <summary>
    /// Keeps the driver and the last scraped values in fields; the driver field is overwritten on
    /// each call, so two calls running at once on one instance would share it.
    /// </summary>
    public class FireFoxYorumGetir
    {
        /// <summary>
        /// Read once from application settings when the object is created, so later changes to that
        /// setting do not reach an existing instance.
        /// </summary>
        private String url = Properties.Settings.Default.SiteAdresi;
        /// <summary>
        /// Seconds given to every readiness wait; if a page does not reach readyState "complete" in
        /// that time, Until throws and the surrounding catch takes over.
        /// </summary>
        private double timeout = 30;
        /// <summary>
        /// Created at the start of each call and set to null once the comment loop closes the
        /// browser, which is why the final error path uses null-conditional calls.
        /// </summary>
        private IWebDriver GGDriver;
        private String _urun;
        /// <summary>
        /// Heading text from the product page; it is shown on the form and is the value every
        /// product-level table filters on after trimming.
        /// </summary>
        public string Urun { get { return _urun; } set { _urun = value; } }
        private String _Saler;
        /// <summary>
        /// Seller name from the product page; it is appended to the profile address setting to
        /// reach the page the comments are read from.
        /// </summary>
        public string Saler { get { return _Saler; } set { _Saler = value; } }
        private string _scndUrl;
        /// <summary>
        /// Address taken from the big photo's src attribute; it is only stored here.
        /// </summary>
        public string scndUrl { get { return _scndUrl; } set { _scndUrl = value; } }
        private String _Baslik;
        /// <summary>
        /// These string properties are overwritten while scraping and again while building the
        /// tables, so after a successful call they hold values from the last comment that matched
        /// the product title; with no match, some still hold values from the scraping loop.
        /// </summary>
        public string Baslik { get { return _Baslik; } set { _Baslik = value; } }
        private String _Kullanici_Yorum;
        public string Kullanici_Yorum { get { return _Kullanici_Yorum; } set { _Kullanici_Yorum = value; } }
        private String _Satici_Cvp;
        public string Satici_Cvp { get { return _Satici_Cvp; } set { _Satici_Cvp = value; } }
        private String _Kul_Adi;
        public string Kul_Adi { get { return _Kul_Adi; } set { _Kul_Adi = value; } }
        private String _Yorum_Tarihi;
        public string Yorum_Tarihi { get { return _Yorum_Tarihi; } set { _Yorum_Tarihi = value; } }
        private String _Durum_Yorum;
        public string Durum_Yorum { get { return _Durum_Yorum; } set { _Durum_Yorum = value; } }
        /// <summary>
        /// Set to the row count of each page while paging, then to the total number of collected
        /// comments once any comment matches the product title; with no match it keeps the last
        /// page's row count.
        /// </summary>
        private int _CommentListCount = 0;
        public int CommentListCount { get { return _CommentListCount; } set { _CommentListCount = value; } }
        /// <summary>
        /// Refers to the same list the method fills, so callers reading it see rows collected up to
        /// the point where scraping stopped.
        /// </summary>
        private List<ResultItem> _yorumlistesi;
        public List<ResultItem> yorumlistesi { get { return _yorumlistesi; } set { _yorumlistesi = value; } }

        /// <summary>
        /// Returns seven HTML strings under fixed keys; ID is typed into the site's search box as
        /// is, and the call blocks until the browser work is done. On success each value is the
        /// full template with rows, on failure each value is one error text.
        /// </summary>
        public Dictionary<string, string> UrunYorumGetir(string ID)
        {
            // urun yorumlarını getirmek için dictionary nesnesi
            Dictionary<string, string> yorumlar = new Dictionary<string, string>();
            // yorum listesi getirmek için query listesi
            List<ResultItem> queries = new List<ResultItem>();
            // Assigned before the driver starts, so the property points at this call's list even
            // when the lookup fails early and the list stays empty.
            yorumlistesi = queries;
            // A new Firefox session per call; normal paths close it inside the comment loop and
            // error paths close it in the catch blocks.
            GGDriver = new FirefoxDriver();
            try
            {
                GGDriver.Manage().Window.Maximize();

                GGDriver.Navigate().GoToUrl(url);
                // One wait object is reused for every page load; its lambda ignores its argument
                // and queries the field directly, which is the same driver.
                WebDriverWait wait = new WebDriverWait(GGDriver, TimeSpan.FromSeconds(timeout));
                // Polls document.readyState until the browser reports "complete", so the search
                // box lookup does not run against a half-loaded page.
                wait.Until(driver1 => ((IJavaScriptExecutor)GGDriver).ExecuteScript("return document.readyState").Equals("complete"));

                //yorumlari ara
                var arama_kutusu = GGDriver.FindElement(By.Id("search_word"));
                // Types the ID and clicks the search button; the next steps expect the resulting
                // page to be a product page with a heading.
                arama_kutusu.SendKeys(ID);
                var arama_butonu = GGDriver.FindElement(By.Id("header_find_button"));
                arama_butonu.Click();
                wait.Until(driver1 => ((IJavaScriptExecutor)GGDriver).ExecuteScript("return document.readyState").Equals("complete"));

                // ürün adını label a yazdır
                var urun_ad = GGDriver.FindElement(By.CssSelector(".h1-container>h1"));
                // The heading text becomes Urun and the next statement writes it to a label on the
                // second open form; if that form is not a Form1 the cast yields null, the label
                // write throws, and the outer catch builds the error result.
                Urun = urun_ad.Text;

                (Application.OpenForms[1] as Form1).lblUrunAdi.Text = Urun;
                //ürün sahibini getir
                try
                {
                    // The seller link sits at one of two depths depending on page layout; this
                    // path is tried first and any exception falls back to the path with an extra
                    // div. If neither matches, the second lookup throws into the outer catch.
                    var urun_satici1 = GGDriver.FindElement(By.XPath(".//*[@id='col-right']/div[1]/div[2]/span/a/strong"));
                    Saler = urun_satici1.Text;
                }
                catch (Exception)
                {
                    var urun_satici = GGDriver.FindElement(By.XPath(".//*[@id='col-right']/div[1]/div[2]/div/span/a/strong"));
                    Saler = urun_satici.Text;
                }

                // A missing photo element throws into the outer catch before the seller label is
                // set.
                var urun_resmi = GGDriver.FindElement(By.XPath(".//*[@id='big-photo']"));
                scndUrl = urun_resmi.GetAttribute("src").ToString();
                (Application.OpenForms[1] as Form1).lblSatici.Text = Saler;

                
                // Waits again before leaving the product page for the seller profile.
                wait.Until(driver1 => ((IJavaScriptExecutor)GGDriver).ExecuteScript("return document.readyState").Equals("complete"));
                // Comments come from the seller's profile page (settings prefix plus seller name),
                // not from the product page, so they can cover other products of that seller; the
                // product-level tables later filter them by title.
                GGDriver.Navigate().GoToUrl(Properties.Settings.Default.ProfilAdresi + Saler);
                // Each pass reads one profile page and then either clicks the next-page link or
                // closes the browser and breaks; any exception inside also closes and breaks, so
                // those are the loop's only exits.
                while (true)
                {
                    try
                    {
                        //product comment list
                        var urun_yorum = GGDriver.FindElement(By.CssSelector(".pl20.pr20.yorum_ayrac"));

                        // Rows are found inside the comment container by their combined CSS
                        // classes; a page with no rows skips straight to the pager lookup.
                        var urun_yorum_satirlari = urun_yorum.FindElements(By.CssSelector(".clearfix.pt20.pb20.puan_ayrac"));
                        //yorum sayısı
                        var urun_yorum_satirlari_sayisi = urun_yorum_satirlari.Count;
                        //yorum sayisini yaz
                        CommentListCount = urun_yorum_satirlari_sayisi;
                        // Every row yields one ResultItem; the four branches below differ only in
                        // where the user name comes from and whether a seller reply is stored.
                        for (int i = 0; i < urun_yorum_satirlari_sayisi; i++)
                        {

                            var urun_yorum_satiri = urun_yorum_satirlari[i];
                            // XPath positions start at 1, so row i=0 maps to div[1] and i=3 to
                            // div[4].
                            var class_number = i + 1;
                            // The rating marker is found from the document root by position, not
                            // inside the row, so the n-th child of the list must match the n-th
                            // found row; its class attribute gives the status below.
                            var css_asama = GGDriver.FindElement(By.XPath(".//*[@id='tabContent1']/div[2]/div[" + class_number + "]/div[1]/div"));

                            // Inside the row's pl12 block the first p is the title and the second
                            // the comment text; fewer than two p elements throws and ends paging
                            // through the catch.
                            var group = urun_yorum_satiri.FindElement(By.ClassName("pl12"));
                            var urun_basligi = group.FindElements(By.TagName("p"))[0];
                            Baslik = urun_basligi.Text;
                            var kullanici_yorumu = group.FindElements(By.TagName("p"))[1];
                            Kullanici_Yorum = kullanici_yorumu.Text;
                            // Exactly five p elements is taken to mean a seller reply is present,
                            // read from the fourth one (index 3); any other count stores no reply
                            // for that row.
                            if (group.FindElements(By.TagName("p")).Count == 5)
                            {
                                var satici_cevabi = group.FindElements(By.TagName("p"))[3];
                                Satici_Cvp = satici_cevabi.Text;
                                var satici_cevabi_metni = satici_cevabi.Text;

                                // The user block holds the name in its first p and the date in its
                                // second; whether it contains any link decides which name is
                                // stored.
                                var kullanici_grubu = urun_yorum_satiri.FindElement(By.CssSelector(".col.width-4of24.CUser"));

                                var kullanici_adi = kullanici_grubu.FindElements(By.TagName("p"))[0];
                                Kul_Adi = kullanici_adi.Text;
                                var yorum_tarihi = kullanici_grubu.FindElements(By.TagName("p"))[1];
                                var kullanici_linkleri = kullanici_grubu.FindElements(By.TagName("a"));
                                var kullanici_linki_sayisi = kullanici_linkleri.Count;

                                // With a link present this branch stores the first p's text as the
                                // name; without one a fixed placeholder text is stored.
                                if (kullanici_linki_sayisi > 0)
                                {

                                    var baslik_metni = urun_basligi.Text;
                                    var yorum_metni = kullanici_yorumu.Text;
                                    var durum_sinifi = css_asama.GetAttribute("class").ToString();
                                    var tarih_metni = yorum_tarihi.Text;
                                    var yorum_durumu = "";
                                    var kullanici_adi_metni = kullanici_adi.Text;
                                    // The status class is mapped to three labels; any other class
                                    // value leaves the status empty, which later renders a white
                                    // row and matches none of the filtered tables.
                                    if (durum_sinifi == "prf09") { yorum_durumu = "Olumlu"; }
                                    else if (durum_sinifi == "prf11") { yorum_durumu = "Olumsuz"; }
                                    else if (durum_sinifi == "prf10") { yorum_durumu = "Nötr"; }

                                    // Each item is appended to the shared list at once, so rows
                                    // already added stay even if a later row throws.
                                    var sonuc = new ResultItem();
                                    sonuc.ProductName = baslik_metni;
                                    sonuc.CommentDate = tarih_metni;
                                    sonuc.CommentStatus = yorum_durumu;
                                    sonuc.CommentUser = kullanici_adi_metni;
                                    sonuc.SalerComment = satici_cevabi_metni;
                                    sonuc.Comment = yorum_metni;
                                    queries.Add(sonuc);

                                    // Writes the row to the console only; the result does not
                                    // depend on it.
                                    Console.WriteLine(baslik_metni + " - " + yorum_metni + " - " + satici_cevabi_metni + " - " + yorum_durumu + " - " + tarih_metni + " " + kullanici_adi_metni);

                                }

                                else
                                {

                                    var baslik_metni = urun_basligi.Text;
                                    var yorum_metni = kullanici_yorumu.Text;
                                    var durum_sinifi = css_asama.GetAttribute("class").ToString();
                                    var tarih_metni = yorum_tarihi.Text;
                                    var yorum_durumu = "";
                                    // No link in the user block, so a placeholder text replaces
                                    // the user name.
                                    var kullanici_adi_metni = "Kullanıcı Adı Yok";
                                    if (durum_sinifi == "prf09") { yorum_durumu = "Olumlu"; }
                                    else if (durum_sinifi == "prf11") { yorum_durumu = "Olumsuz"; }
                                    else if (durum_sinifi == "prf10") { yorum_durumu = "Nötr"; }

                                    var sonuc = new ResultItem();
                                    sonuc.ProductName = baslik_metni;
                                    sonuc.CommentDate = tarih_metni;
                                    sonuc.CommentStatus = yorum_durumu;
                                    sonuc.CommentUser = kullanici_adi_metni;
                                    sonuc.SalerComment = satici_cevabi_metni;
                                    sonuc.Comment = yorum_metni;
                                    queries.Add(sonuc);

                                    Console.WriteLine(baslik_metni + " - " + yorum_metni + " - " + satici_cevabi_metni + " - " + yorum_durumu + " - " + tarih_metni + " " + kullanici_adi_metni);

                                }
                            }

                            else
                            {
                                // Same user-block reading as above, for rows without a seller
                                // reply; Kul_Adi is not updated in this branch.
                                var kullanici_grubu = urun_yorum_satiri.FindElement(By.CssSelector(".col.width-4of24.CUser"));

                                var kullanici_adi = kullanici_grubu.FindElements(By.TagName("p"))[0];
                                var yorum_tarihi = kullanici_grubu.FindElements(By.TagName("p"))[1];
                                var kullanici_linkleri = kullanici_grubu.FindElements(By.TagName("a"));
                                var kullanici_linki_sayisi = kullanici_linkleri.Count;

                                if (kullanici_linki_sayisi > 0)
                                {

                                    var baslik_metni = urun_basligi.Text;
                                    var yorum_metni = kullanici_yorumu.Text;
                                    var durum_sinifi = css_asama.GetAttribute("class").ToString();
                                    var tarih_metni = yorum_tarihi.Text;
                                    var yorum_durumu = "";
                                    // Here the name comes from the first link's text rather than
                                    // from the first p as in the reply branch.
                                    var kullanici_adi_metni = kullanici_linkleri[0].Text;
                                    if (durum_sinifi == "prf09") { yorum_durumu = "Olumlu"; }
                                    else if (durum_sinifi == "prf11") { yorum_durumu = "Olumsuz"; }
                                    else if (durum_sinifi == "prf10") { yorum_durumu = "Nötr"; }

                                    var sonuc = new ResultItem();
                                    sonuc.ProductName = baslik_metni;
                                    sonuc.CommentDate = tarih_metni;
                                    sonuc.CommentStatus = yorum_durumu;
                                    sonuc.CommentUser = kullanici_adi_metni;
                                    // No SalerComment is set in this branch, and the console line
                                    // below leaves an empty slot where the reply would be.
                                    sonuc.Comment = yorum_metni;
                                    queries.Add(sonuc);

                                    Console.WriteLine(baslik_metni + " - " + yorum_metni + " -  - " + yorum_durumu + " - " + tarih_metni + " " + kullanici_adi_metni);

                                }

                                else
                                {

                                    var baslik_metni = urun_basligi.Text;
                                    var yorum_metni = kullanici_yorumu.Text;
                                    var durum_sinifi = css_asama.GetAttribute("class").ToString();
                                    var tarih_metni = yorum_tarihi.Text;
                                    var yorum_durumu = "";
                                    var kullanici_adi_metni = "Kullanıcı Adı Yok";
                                    if (durum_sinifi == "prf09") { yorum_durumu = "Olumlu"; }
                                    else if (durum_sinifi == "prf11") { yorum_durumu = "Olumsuz"; }
                                    else if (durum_sinifi == "prf10") { yorum_durumu = "Nötr"; }

                                    var sonuc = new ResultItem();
                                    sonuc.ProductName = baslik_metni;
                                    sonuc.CommentDate = tarih_metni;
                                    sonuc.CommentStatus = yorum_durumu;
                                    sonuc.CommentUser = kullanici_adi_metni;
                                    sonuc.Comment = yorum_metni;
                                    queries.Add(sonuc);

                                    Console.WriteLine(baslik_metni + " - " + yorum_metni + " -  - " + yorum_durumu + " - " + tarih_metni + " " + kullanici_adi_metni);

                                }

                            }

                        }

                        // Reassigns the same list the property already holds; the reference does
                        // not change.
                        yorumlistesi = queries;
                        // The pager sits in the child div right after the last row: with 10 rows
                        // it is div[11] under the same parent.
                        var sayfa_sirasi = urun_yorum_satirlari_sayisi + 1;
                        var sayfa_listesi = GGDriver.FindElement(By.XPath(".//*[@id='tabContent1']/div[2]/div[" + sayfa_sirasi + "]/div/ul"));
                        // The li count gives the index of the last pager item; with 7 items the
                        // link read is li[7]/a.
                        var sayfa_sayisi = sayfa_listesi.FindElements(By.TagName("li")).Count;
                        var son_sayfa = GGDriver.FindElement(By.XPath("//*[@id='tabContent1']/div[2]/div[" + sayfa_sirasi + "]/div/ul/li[" + sayfa_sayisi + "]/a"));

                        // A last link reading ">" means another page exists, so it is clicked and
                        // the next pass reads the new page once it has loaded; any other text
                        // marks the final page.
                        if (son_sayfa.Text == ">")
                        {
                            son_sayfa.Click();

                            wait.Until(driver1 => ((IJavaScriptExecutor)GGDriver).ExecuteScript("return document.readyState").Equals("complete"));

                        }

                        else
                        {
                            // Closes the window and ends the session, then clears the field so
                            // later code can see the browser is gone.
                            GGDriver.Close();
                            GGDriver.Quit();
                            GGDriver = null;
                            break;

                        }
                    }
                    catch (Exception)
                    {
                        // Sayfa listesi yoksa (tek sayfa) ya da okuma bozulduysa, toplananlarla devam edilir.
                        GGDriver.Close();
                        // The field is cleared here too, so the template work below runs without a
                        // browser.
                        GGDriver.Quit();
                        GGDriver = null;
                        break;
                    }



                }

                // The template is read relative to the working directory after the browser is
                // closed; if the file is missing, the outer catch runs, its page lookups throw on
                // the null driver, and the fixed error text is used.
                var result = System.IO.File.ReadAllText("result.html");
                var icerik = "";
                // This all-status product table keeps only comments whose trimmed title equals the
                // trimmed product heading; comments on the seller's other products are left out.
                foreach (ResultItem item in queries.FindAll(f => f.ProductName.Trim() == Urun.Trim()))
                {
                    // Row colour follows the status: Olumlu green, Nötr grey, Olumsuz red, and an
                    // empty or unknown status white.
                    var renk = "White";
                    if (item.CommentStatus == "Olumlu") { renk = "Green"; }
                    else if (item.CommentStatus == "Nötr") { renk = "Grey"; }
                    else if (item.CommentStatus == "Olumsuz") { renk = "Red"; }

                    // Each cell is HTML-encoded before insertion, while the colour comes only from
                    // the fixed set above; cell order is status, date, user, comment, seller
                    // reply.
                    icerik += string.Format("<tr style='background-color:" + renk + "'><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", WebUtility.HtmlEncode(item.CommentStatus), WebUtility.HtmlEncode(item.CommentDate), WebUtility.HtmlEncode(item.CommentUser), WebUtility.HtmlEncode(item.Comment), WebUtility.HtmlEncode(item.SalerComment));
                    // These assignments leave the properties holding the last matching comment
                    // once the loop ends.
                    Kul_Adi = item.CommentUser;
                    Baslik = item.ProductName;
                    Yorum_Tarihi = item.CommentDate;
                    Durum_Yorum = item.CommentStatus;
                    Satici_Cvp = item.SalerComment;
                    Kullanici_Yorum = item.Comment;
                    CommentListCount = queries.Count;

                }


                // Every "{Icerik}" in the template is replaced by the built rows; with no matching
                // comments it is replaced by an empty string.
                icerik = result.Replace("{Icerik}", icerik);
                // The keys are fixed strings the caller looks up; Dictionary.Add throws if a key
                // is already present.
                yorumlar.Add("ProductCommnets", icerik);
                
                var icerik_pos = "";
                // The next three tables repeat the product filter, add a single status each, and
                // use no row colour.
                foreach (ResultItem item in queries.FindAll(f => f.ProductName.Trim() == Urun.Trim() && f.CommentStatus == "Olumlu"))
                {
                    icerik_pos += string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", WebUtility.HtmlEncode(item.CommentStatus), WebUtility.HtmlEncode(item.CommentDate), WebUtility.HtmlEncode(item.CommentUser), WebUtility.HtmlEncode(item.Comment), WebUtility.HtmlEncode(item.SalerComment));
                }

                icerik_pos = result.Replace("{Icerik}", icerik_pos);
                yorumlar.Add("ProductCommnets_Pos", icerik_pos);
                

                var icerik_not = "";
                foreach (ResultItem item in queries.FindAll(f => f.ProductName.Trim() == Urun.Trim() && f.CommentStatus == "Nötr"))
                {
                    icerik_not += string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", WebUtility.HtmlEncode(item.CommentStatus), WebUtility.HtmlEncode(item.CommentDate), WebUtility.HtmlEncode(item.CommentUser), WebUtility.HtmlEncode(item.Comment), WebUtility.HtmlEncode(item.SalerComment));
                }

                icerik_not = result.Replace("{Icerik}", icerik_not);

                yorumlar.Add("ProductCommnets_Not", icerik_not);
                

                var icerik_neg = "";
                foreach (ResultItem item in queries.FindAll(f => f.ProductName.Trim() == Urun.Trim() && f.CommentStatus == "Olumsuz"))
                {
                    icerik_neg += string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", WebUtility.HtmlEncode(item.CommentStatus), WebUtility.HtmlEncode(item.CommentDate), WebUtility.HtmlEncode(item.CommentUser), WebUtility.HtmlEncode(item.Comment), WebUtility.HtmlEncode(item.SalerComment));
                }

                icerik_neg = result.Replace("{Icerik}", icerik_neg);

                yorumlar.Add("ProductCommnets_Neg", icerik_neg);
                

                var icerik_pos_c = "";
                // Seller-level tables drop the title filter and keep every comment of one status
                // from all pages read.
                foreach (ResultItem item in queries.FindAll(f => f.CommentStatus == "Olumlu"))
                {
                    // The comment cell is prefixed with the encoded product title in bold and a
                    // line break, because rows here can belong to different products; only the b
                    // and br tags stay unencoded.
                    icerik_pos_c += string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", WebUtility.HtmlEncode(item.CommentStatus), WebUtility.HtmlEncode(item.CommentDate), WebUtility.HtmlEncode(item.CommentUser), "<b>" + WebUtility.HtmlEncode(item.ProductName) + "</b><br>" + WebUtility.HtmlEncode(item.Comment), WebUtility.HtmlEncode(item.SalerComment));
                }

                icerik_pos_c = result.Replace("{Icerik}", icerik_pos_c);

                yorumlar.Add("SalerComment_Pos", icerik_pos_c);
                

                var icerik_not_c = "";
                foreach (ResultItem item in queries.FindAll(f => f.CommentStatus == "Nötr"))
                {
                    icerik_not_c += string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", WebUtility.HtmlEncode(item.CommentStatus), WebUtility.HtmlEncode(item.CommentDate), WebUtility.HtmlEncode(item.CommentUser), "<b>" + WebUtility.HtmlEncode(item.ProductName) + "</b><br>" + WebUtility.HtmlEncode(item.Comment), WebUtility.HtmlEncode(item.SalerComment));
                }

                icerik_not_c = result.Replace("{Icerik}", icerik_not_c);

                yorumlar.Add("SalerComment_Not", icerik_not_c);
                

                var icerik_neg_c = "";
                foreach (ResultItem item in queries.FindAll(f => f.CommentStatus == "Olumsuz"))
                {
                    icerik_neg_c += string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", WebUtility.HtmlEncode(item.CommentStatus), WebUtility.HtmlEncode(item.CommentDate), WebUtility.HtmlEncode(item.CommentUser), "<b>" + WebUtility.HtmlEncode(item.ProductName) + "</b><br>" + WebUtility.HtmlEncode(item.Comment), WebUtility.HtmlEncode(item.SalerComment));
                }

                icerik_neg_c = result.Replace("{Icerik}", icerik_neg_c);

                yorumlar.Add("SalerComment_Neg", icerik_neg_c);
            }
            catch (Exception)
            {
                // First fallback: reads the site's error element and puts its encoded text under
                // all seven keys.
                try
                {
                    var hata_tutucu = GGDriver.FindElement(By.XPath(".//*[@id='hataicerik']"));
                    var hata_metni = WebUtility.HtmlEncode(hata_tutucu.Text);
                    yorumlar.Add("ProductCommnets", hata_metni);
                    yorumlar.Add("ProductCommnets_Pos", hata_metni);
                    yorumlar.Add("ProductCommnets_Not", hata_metni);
                    yorumlar.Add("ProductCommnets_Neg", hata_metni);
                    yorumlar.Add("SalerComment_Pos", hata_metni);
                    yorumlar.Add("SalerComment_Not", hata_metni);
                    yorumlar.Add("SalerComment_Neg", hata_metni);
                    // The browser is closed here only when the error element was read; the other
                    // fallbacks close it at the end of the inner catch.
                    GGDriver.Close();
                    GGDriver.Quit();
                   
                }

                catch (Exception)
                {
                    // Second fallback: the product heading, if the page still shows one, becomes
                    // the message under every key.
                    try
                    {
                        var hata_tutucu1 = GGDriver.FindElement(By.CssSelector(".h1-container>h1"));
                        var hata_metni1 = WebUtility.HtmlEncode(hata_tutucu1.Text);
                        yorumlar.Add("ProductCommnets", hata_metni1);
                        yorumlar.Add("ProductCommnets_Pos", hata_metni1);
                        yorumlar.Add("ProductCommnets_Not", hata_metni1);
                        yorumlar.Add("ProductCommnets_Neg", hata_metni1);
                        yorumlar.Add("SalerComment_Pos", hata_metni1);
                        yorumlar.Add("SalerComment_Not", hata_metni1);
                        yorumlar.Add("SalerComment_Neg", hata_metni1);
                    }

                    catch (Exception)
                    {

                        // Last fallback: a fixed message under every key, used when the driver is
                        // null or neither element can be read.
                        var hata_tutucu1 = "Hata alındı";
                        yorumlar.Add("ProductCommnets", hata_tutucu1);
                        yorumlar.Add("ProductCommnets_Pos", hata_tutucu1);
                        yorumlar.Add("ProductCommnets_Not", hata_tutucu1);
                        yorumlar.Add("ProductCommnets_Neg", hata_tutucu1);
                        yorumlar.Add("SalerComment_Pos", hata_tutucu1);
                        yorumlar.Add("SalerComment_Not", hata_tutucu1);
                        yorumlar.Add("SalerComment_Neg", hata_tutucu1);
                    }

                    // Null-conditional because the comment loop may already have closed the
                    // browser and cleared the field.
                    GGDriver?.Close();
                    GGDriver?.Quit();
                }
            }

            // The caller gets the same seven keys from the success path and from each fallback.
            return yorumlar;
        }
    }
}
