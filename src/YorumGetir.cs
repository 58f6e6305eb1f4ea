/*
 * Drives a Chrome browser through Selenium to collect the reviews shown on a seller's profile and
 * turns them into seven HTML tables. UrunYorumGetir searches the marketplace for the given ID and
 * reads the product heading, seller name and picture from the page it lands on. It then opens the
 * seller's profile and walks the review pages one at a time, turning each review into a ResultItem
 * in yorumlistesi. Finally it fills the result.html template once per filter: the product's
 * reviews, split by rating, and all the seller's reviews, split by rating. The public properties
 * keep the last values written during scraping and rendering.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Support.UI;

namespace GittiGidiyorYorumSorgulama
{
    public class YorumGetir
    {
        #region Variables

        /// <summary>
        /// Created anew on every UrunYorumGetir call. It is set to null once the comment loop has
        /// quit the browser, which the outer catch relies on through its null-conditional calls.
        /// </summary>
        private IWebDriver GGDriver;
        /// <summary>
        /// Read from the SiteAdresi application setting when the object is built; this is the page
        /// the search starts from.
        /// </summary>
        private string url = Properties.Settings.Default.SiteAdresi;
        /// <summary>
        /// Seconds that each WebDriverWait polls for readyState "complete" before it throws. A
        /// throw here lands in the outer catch of UrunYorumGetir.
        /// </summary>
        private double timeout = 30;

        /// <summary>
        /// Backing fields for the properties below. The scrape loop overwrites them for each
        /// review, and the rendering loop overwrites them again, so at the end they describe only
        /// the last item handled.
        /// </summary>
        string _urun;
        string _saler;
        string _scndUrl;
        string _baslik;
        string _kullanici_yorum;
        string _satici_cvp;
        string _kul_adi;
        string _yorum_tarihi;
        string _durum_yorum;
        int _CommentListCount;
        List<ResultItem> _yorumlistesi;

        #endregion

        #region Get and Set

        public string Urun { get { return _urun; } set { _urun = value; } }
        public string Saler { get { return _saler; } set { _saler = value; } }
        public string scndUrl { get { return _scndUrl; } set { _scndUrl = value; } }
        public string Baslik { get { return _baslik; } set { _baslik = value; } }
        public string Kullanici_Yorum { get { return _kullanici_yorum; } set { _kullanici_yorum = value; } }
        public string Satici_Cvp { get { return _satici_cvp; } set { _satici_cvp = value; } }
        public string Kul_Adi { get { return _kul_adi; } set { _kul_adi = value; } }
        public string Yorum_Tarihi { get { return _yorum_tarihi; } set { _yorum_tarihi = value; } }
        public string Durum_Yorum { get { return _durum_yorum; } set { _durum_yorum = value; } }
        public int CommentListCount { get { return _CommentListCount; } set { _CommentListCount = value; } }
        public List<ResultItem> yorumlistesi { get { return _yorumlistesi; } set { _yorumlistesi = value; } }

        #endregion

        #region Methods

        /// <summary>
        /// Returns seven HTML strings keyed "ProductCommnets", "ProductCommnets_Pos",
        /// "ProductCommnets_Not", "ProductCommnets_Neg", "SalerComment_Pos", "SalerComment_Not" and
        /// "SalerComment_Neg". On failure the same keys hold an error text. The method blocks until
        /// the browser work ends and writes to labels on an open Form1.
        /// </summary>
        public Dictionary<string, string> UrunYorumGetir(string ID)
        {
            Dictionary<string, string> Result = new Dictionary<string, string>();
            // Cleared on every call, so reviews from an earlier query never mix into this one.
            yorumlistesi = new List<ResultItem>();

            GGDriver = new ChromeDriver();


            try
            {
                GGDriver.Manage().Window.Maximize();
                GGDriver.Navigate().GoToUrl(url);
                // GG.com - Sayfa gözükene kadar bekle
                var wait = new WebDriverWait(GGDriver, TimeSpan.FromSeconds(timeout));
                // Polls the page through JavaScript until document.readyState is "complete" or the
                // 30-second timeout runs out.
                wait.Until(driver1 => ((IJavaScriptExecutor)GGDriver).ExecuteScript("return document.readyState").Equals("complete"));

                // ID'yi arıyoruz
                IWebElement SearchField = GGDriver.FindElement(By.Id("search_word"));
                // Types the caller's ID into the header search box. The click below then has to
                // bring the browser to a product page.
                SearchField.SendKeys(ID);
                IWebElement Search = GGDriver.FindElement(By.Id("header_find_button"));
                Search.Click();

                // The wait here is a fixed five seconds with no polling. If the product page has
                // not loaded by then, the heading lookup below throws and control jumps to the
                // outer catch.
                System.Threading.Thread.Sleep(5000);

                // The heading text becomes Urun. Later, Urun is the key that picks the product's
                // own reviews out of the seller's full list.
                IWebElement ItemName = GGDriver.FindElement(By.CssSelector(".h1-container>h1"));
                Urun = ItemName.Text;
                ((Form1)System.Windows.Forms.Application.OpenForms[1]).lblUrunAdi.Text = Urun;

                // Ürün sayfalarında satıcı isminin bulunduğu yer değişebiliyor.
                try
                {
                    // The seller link is tried at one depth first. If it is missing, the catch
                    // retries one div deeper. If both fail, the second exception reaches the outer
                    // catch.
                    IWebElement ItemSaler = GGDriver.FindElement(By.XPath(".//*[@id='col-right']/div[1]/div[2]/span/a/strong"));
                    Saler = ItemSaler.Text;
                }
                catch (Exception ex)
                {
                    IWebElement ItemSaler = GGDriver.FindElement(By.XPath(".//*[@id='col-right']/div[1]/div[2]/div/span/a/strong"));
                    Saler = ItemSaler.Text;
                }

                IWebElement ItemPicture = GGDriver.FindElement(By.XPath(".//*[@id='big-photo']"));
                // The picture's src is only stored in scndUrl; nothing later in this method reads
                // it.
                scndUrl = ItemPicture.GetAttribute("src").ToString();
                ((Form1)System.Windows.Forms.Application.OpenForms[1]).lblSatici.Text = Saler;


                wait.Until(driver1 => ((IJavaScriptExecutor)GGDriver).ExecuteScript("return document.readyState").Equals("complete"));
                // The profile address is the ProfilAdresi setting with the seller name appended as
                // a path, so a seller shown as "abc" gives that setting followed by "abc".
                GGDriver.Navigate().GoToUrl(Properties.Settings.Default.ProfilAdresi + Saler);

                // Each pass reads one page of reviews. The loop ends by breaking, either when no
                // next-page link is found or when any lookup throws.
                while (true)
                {
                    try
                    {
                        // The review container and the items in it are found by CSS classes. count
                        // is the number of reviews on the current page only.
                        IWebElement CommentListDiv = GGDriver.FindElement(By.CssSelector(".pl20.pr20.yorum_ayrac"));
                        var CommentList = CommentListDiv.FindElements(By.CssSelector(".clearfix.pt20.pb20.puan_ayrac"));
                        var count = CommentList.Count;
                        CommentListCount = count;
                        for (int i = 0; i < count; ++i)
                        {
                            IWebElement Comment = CommentList[i];
                            int j = i + 1;
                            // XPath positions start at 1, so review i is paired with div[i+1]: i =
                            // 0 reads div[1]. The rating is read by position from the page root,
                            // not from Comment itself, so both lists must list the reviews in the
                            // same order.
                            IWebElement CommentStatus = GGDriver.FindElement(By.XPath(".//*[@id='tabContent1']/div[2]/div[" + j + "]/div[1]/div"));

                            IWebElement CommentContentWrapper = Comment.FindElement(By.ClassName("pl12"));
                            // The first paragraph of the content block is taken as the title and
                            // the second as the review text. Both are later stored as ProductName
                            // and Comment.
                            IWebElement BaslikElement = CommentContentWrapper.FindElements(By.TagName("p"))[0];
                            Baslik = BaslikElement.Text;
                            IWebElement YorumElement = CommentContentWrapper.FindElements(By.TagName("p"))[1];
                            Kullanici_Yorum = YorumElement.Text;

                            // Satıcı Cevabı Varsa ;
                            if (CommentContentWrapper.FindElements(By.TagName("p")).Count == 5)
                            {
                                IWebElement CevapElement = CommentContentWrapper.FindElements(By.TagName("p"))[3];
                                Satici_Cvp = CevapElement.Text;
                                string SatC = CevapElement.Text;
                                // The user block holds the user name in its first paragraph and
                                // the date in its second.
                                IWebElement Kulyorum = Comment.FindElement(By.CssSelector(".col.width-4of24.CUser"));
                                IWebElement KulAdiElement = Kulyorum.FindElements(By.TagName("p"))[0];
                                Kul_Adi = KulAdiElement.Text;
                                IWebElement Yorum_Tarih = Kulyorum.FindElements(By.TagName("p"))[1];
                                // A link in the user block decides the user name. In this reply
                                // branch the name comes from the first paragraph; when there is no
                                // link, the fixed text "Kullanıcı Adı Yok" is used.
                                var kontrol = Kulyorum.FindElements(By.TagName("a")).Count;
                                if (kontrol > 0)
                                {
                                    string _Baslik = BaslikElement.Text;
                                    string _kulYor = YorumElement.Text;
                                    string _Clasname = CommentStatus.GetAttribute("class").ToString();
                                    string _yorumtarihi = Yorum_Tarih.Text;
                                    string _yorumOK = "";
                                    string _kuladi = KulAdiElement.Text;

                                    // The rating div's class sets the status: "prf09" becomes
                                    // Olumlu, "prf11" becomes Olumsuz and "prf10" becomes Nötr.
                                    // Any other class leaves it as an empty string, so the item is
                                    // left out of every rating-filtered table.
                                    if (_Clasname == "prf09")
                                    {
                                        _yorumOK = "Olumlu";
                                    }
                                    else if (_Clasname == "prf11")
                                    {
                                        _yorumOK = "Olumsuz";
                                    }
                                    else if (_Clasname == "prf10")
                                    {
                                        _yorumOK = "Nötr";
                                    }

                                    ResultItem item = new ResultItem();
                                    item.ProductName = _Baslik;
                                    item.CommentDate = _yorumtarihi;
                                    item.CommentStatus = _yorumOK;
                                    item.CommentUser = _kuladi;
                                    item.SalerComment = SatC;
                                    item.Comment = _kulYor;

                                    yorumlistesi.Add(item);

                                    // Writes a dash-separated trace of the item to the console. It
                                    // has no effect on the result.
                                    Console.WriteLine(_Baslik + " - " + _kulYor + " - " + SatC + " - " + _yorumOK + " - " + _yorumtarihi + " " + _kuladi);
                                }
                                else
                                {
                                    // Same as the branch above, but the block has no link, so the
                                    // user name is the fixed placeholder text.
                                    string _Baslik = BaslikElement.Text;
                                    string _kulYor = YorumElement.Text;
                                    string _Clasname = CommentStatus.GetAttribute("class").ToString();
                                    string _yorumtarihi = Yorum_Tarih.Text;
                                    string _yorumOK = "";
                                    string _kuladi = "Kullanıcı Adı Yok";

                                    if (_Clasname == "prf09")
                                    {
                                        _yorumOK = "Olumlu";
                                    }
                                    else if (_Clasname == "prf11")
                                    {
                                        _yorumOK = "Olumsuz";
                                    }
                                    else if (_Clasname == "prf10")
                                    {
                                        _yorumOK = "Nötr";
                                    }

                                    ResultItem item = new ResultItem();
                                    item.ProductName = _Baslik;
                                    item.CommentDate = _yorumtarihi;
                                    item.CommentStatus = _yorumOK;
                                    item.CommentUser = _kuladi;
                                    item.SalerComment = SatC;
                                    item.Comment = _kulYor;

                                    yorumlistesi.Add(item);

                                    Console.WriteLine(_Baslik + " - " + _kulYor + " - " + SatC + " - " + _yorumOK + " - " + _yorumtarihi + " " + _kuladi);
                                }
                            }
                                //Satıcı Cevabı Yoksa
                            else
                            {
                                // No-reply branch: the user block is read the same way, but the
                                // user name source differs below.
                                IWebElement Kulyorum = Comment.FindElement(By.CssSelector(".col.width-4of24.CUser"));
                                IWebElement KulAdiElement = Kulyorum.FindElements(By.TagName("p"))[0];
                                IWebElement Yorum_Tarih = Kulyorum.FindElements(By.TagName("p"))[1];

                                var kontrol = Kulyorum.FindElements(By.TagName("a")).Count;
                                if (kontrol > 0)
                                {

                                    string _Baslik = BaslikElement.Text;
                                    string _kulYor = YorumElement.Text;
                                    string _Clasname = CommentStatus.GetAttribute("class").ToString();
                                    string _yorumtarihi = Yorum_Tarih.Text;
                                    string _yorumOK = "";
                                    // Here the user name is the text of the first link in the user
                                    // block, not its first paragraph as in the reply branch.
                                    string _kuladi = Kulyorum.FindElements(By.TagName("a"))[0].Text;

                                    if (_Clasname == "prf09")
                                    {
                                        _yorumOK = "Olumlu";
                                    }
                                    else if (_Clasname == "prf11")
                                    {
                                        _yorumOK = "Olumsuz";
                                    }
                                    else if (_Clasname == "prf10")
                                    {
                                        _yorumOK = "Nötr";
                                    }

                                    ResultItem item = new ResultItem();
                                    item.ProductName = _Baslik;
                                    item.CommentDate = _yorumtarihi;
                                    item.CommentStatus = _yorumOK;
                                    item.CommentUser = _kuladi;
                                    item.Comment = _kulYor;

                                    yorumlistesi.Add(item);

                                    // The reply slot in the trace is printed empty because this
                                    // branch has no seller reply.
                                    Console.WriteLine(_Baslik + " - " + _kulYor + " -  - " + _yorumOK + " - " + _yorumtarihi + " " + _kuladi);
                                }
                                else
                                {
                                    // Without a link or a reply, the item gets the placeholder
                                    // user name and no SalerComment.
                                    string _Baslik = BaslikElement.Text;
                                    string _kulYor = YorumElement.Text;
                                    string _Clasname = CommentStatus.GetAttribute("class").ToString();
                                    string _yorumtarihi = Yorum_Tarih.Text;
                                    string _yorumOK = "";
                                    string _kuladi = "Kullanıcı Adı Yok";

                                    if (_Clasname == "prf09")
                                    {
                                        _yorumOK = "Olumlu";
                                    }
                                    else if (_Clasname == "prf11")
                                    {
                                        _yorumOK = "Olumsuz";
                                    }
                                    else if (_Clasname == "prf10")
                                    {
                                        _yorumOK = "Nötr";
                                    }

                                    ResultItem item = new ResultItem();
                                    item.ProductName = _Baslik;
                                    item.CommentDate = _yorumtarihi;
                                    item.CommentStatus = _yorumOK;
                                    item.CommentUser = _kuladi;
                                    item.Comment = _kulYor;

                                    yorumlistesi.Add(item);

                                    Console.WriteLine(_Baslik + " - " + _kulYor + " -  - " + _yorumOK + " - " + _yorumtarihi + " " + _kuladi);
                                }
                            }
                        }

                        // The pager div comes right after the review divs. With 10 reviews on the
                        // page, q = 11 and the pager is div[11].
                        int q = count + 1;
                        IWebElement pageUl = GGDriver.FindElement(By.XPath(".//*[@id='tabContent1']/div[2]/div[" + q + "]/div/ul"));
                        int count_li = pageUl.FindElements(By.TagName("li")).Count;

                        // The last li of the pager is checked. Its link text ">" means another
                        // page exists: it is clicked and the loop reads that page next.
                        IWebElement lastPage = GGDriver.FindElement(By.XPath("//*[@id='tabContent1']/div[2]/div[" + q + "]/div/ul/li[" + count_li + "]/a"));
                        if (lastPage.Text == ">")
                        {
                            lastPage.Click();
                            wait.Until(driver1 => ((IJavaScriptExecutor)GGDriver).ExecuteScript("return document.readyState").Equals("complete"));
                        }
                        else
                        {
                            // On the last page the browser is closed and quit and the field is set
                            // to null. Later code must not use GGDriver after this point.
                            GGDriver.Close();
                            GGDriver.Quit();
                            GGDriver = null;
                            break;
                        }
                    }
                    catch (Exception er)
                    {
                        // Sayfa listesi yoksa (tek sayfa) ya da okuma bozulduysa, toplananlarla devam edilir.
                        GGDriver.Close();
                        GGDriver.Quit();
                        GGDriver = null;
                        break;
                    }

                }

                #region İçerik EKleme, Şablonun ilk değer tanımlanması

                // The template is read from the process's working directory. Every table below is
                // this whole template with its "{Icerik}" placeholder swapped for the generated
                // rows. An empty filter gives the template with an empty placeholder.
                string icerik_HTMLSABLON = File.ReadAllText(@"result.html");
                string icerik = "";

                string icerikPos = "";

                string icerikNot = "";

                string icerikNeg = "";
                #endregion

                #region FilteredLists

                //Filtered Lists
                //Ürüne Ait Yorumlar
                foreach (ResultItem rItem in yorumlistesi.FindAll(f => f.ProductName.Trim() == Urun.Trim()))
                {
                    // The row colour follows the status: Olumlu is Green, Nötr is Grey, Olumsuz is
                    // Red, and an empty status stays White.
                    string durumRenk_ = "White";
                    if (rItem.CommentStatus == "Olumlu")
                    {
                        durumRenk_ = "Green";
                    }
                    else if (rItem.CommentStatus == "Nötr")
                    {
                        durumRenk_ = "Grey";
                    }
                    else if (rItem.CommentStatus == "Olumsuz")
                    {
                        durumRenk_ = "Red";
                    }

                    // The colour is joined straight into the format string, while all five cell
                    // values are HTML-encoded.
                    icerik += String.Format("<tr style='background-color:" + durumRenk_ + "'><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>",
                        WebUtility.HtmlEncode(rItem.CommentStatus), WebUtility.HtmlEncode(rItem.CommentDate), WebUtility.HtmlEncode(rItem.CommentUser), WebUtility.HtmlEncode(rItem.Comment), WebUtility.HtmlEncode(rItem.SalerComment));
                    // These assignments repeat on each pass, so after the loop the properties hold
                    // the last matching review. CommentListCount is the size of the whole list,
                    // not of this filtered set.
                    Kul_Adi = rItem.CommentUser;
                    Baslik = rItem.ProductName;
                    Yorum_Tarihi = rItem.CommentDate;
                    Durum_Yorum = rItem.CommentStatus;
                    Satici_Cvp = rItem.SalerComment;
                    Kullanici_Yorum = rItem.Comment;
                    CommentListCount = yorumlistesi.Count;
                }
                // From here on, icerik holds the full page rather than just the rows.
                icerik = icerik_HTMLSABLON.Replace("{Icerik}", icerik);
                Result.Add("ProductCommnets", icerik);



                //Ürüne İlgili Pozitif Yorumlar
                foreach (ResultItem rItem in yorumlistesi.FindAll(f => f.ProductName.Trim() == Urun.Trim() && f.CommentStatus == "Olumlu"))
                {
                    // Same product filter narrowed to Olumlu, with no row colouring.
                    icerikPos += String.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>",
                        WebUtility.HtmlEncode(rItem.CommentStatus), WebUtility.HtmlEncode(rItem.CommentDate), WebUtility.HtmlEncode(rItem.CommentUser), WebUtility.HtmlEncode(rItem.Comment), WebUtility.HtmlEncode(rItem.SalerComment));
                }
                icerikPos = icerik_HTMLSABLON.Replace("{Icerik}", icerikPos);
                Result.Add("ProductCommnets_Pos", icerikPos);

                //Ürüne İlgili Nötr Yorumlar
                foreach (ResultItem rItem in yorumlistesi.FindAll(f => f.ProductName.Trim() == Urun.Trim() && f.CommentStatus == "Nötr"))
                {
                    // Same product filter narrowed to Nötr.
                    icerikNot += String.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>",
                       WebUtility.HtmlEncode(rItem.CommentStatus), WebUtility.HtmlEncode(rItem.CommentDate), WebUtility.HtmlEncode(rItem.CommentUser), WebUtility.HtmlEncode(rItem.Comment), WebUtility.HtmlEncode(rItem.SalerComment));
                }
                icerikNot = icerik_HTMLSABLON.Replace("{Icerik}", icerikNot);
                Result.Add("ProductCommnets_Not", icerikNot);

                //Ürüne İlgili Negatif Yorumlar
                foreach (ResultItem rItem in yorumlistesi.FindAll(f => f.ProductName.Trim() == Urun.Trim() && f.CommentStatus == "Olumsuz"))
                {
                    // Same product filter narrowed to Olumsuz.
                    icerikNeg += String.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>",
                        WebUtility.HtmlEncode(rItem.CommentStatus), WebUtility.HtmlEncode(rItem.CommentDate), WebUtility.HtmlEncode(rItem.CommentUser), WebUtility.HtmlEncode(rItem.Comment), WebUtility.HtmlEncode(rItem.SalerComment));
                }
                icerikNeg = icerik_HTMLSABLON.Replace("{Icerik}", icerikNeg);
                Result.Add("ProductCommnets_Neg", icerikNeg);


                // Satıcı Yorumları
                //Satıcı Pozitif Yorumları
                string icerik_pos_saler = "";
                // The seller tables do not filter by product. Every collected review with the
                // matching status is included.
                foreach (ResultItem rItem2 in yorumlistesi.FindAll(f => f.CommentStatus == "Olumlu"))
                {
                    // The comment cell places the encoded title in bold above the encoded review
                    // text; only the <b> and <br> tags stay unencoded.
                    icerik_pos_saler += String.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>",
                        WebUtility.HtmlEncode(rItem2.CommentStatus), WebUtility.HtmlEncode(rItem2.CommentDate), WebUtility.HtmlEncode(rItem2.CommentUser), "<b>" + WebUtility.HtmlEncode(rItem2.ProductName) + "</b><br>" + WebUtility.HtmlEncode(rItem2.Comment), WebUtility.HtmlEncode(rItem2.SalerComment));
                }
                icerik_pos_saler = icerik_HTMLSABLON.Replace("{Icerik}", icerik_pos_saler);
                Result.Add("SalerComment_Pos", icerik_pos_saler);

                //Satıcı Nötr Yorumları
                string icerik_not_saler = "";
                // All collected reviews with status Nötr.
                foreach (ResultItem rItem2 in yorumlistesi.FindAll(f => f.CommentStatus == "Nötr"))
                {
                    icerik_not_saler += String.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>",
                        WebUtility.HtmlEncode(rItem2.CommentStatus), WebUtility.HtmlEncode(rItem2.CommentDate), WebUtility.HtmlEncode(rItem2.CommentUser), "<b>" + WebUtility.HtmlEncode(rItem2.ProductName) + "</b><br>" + WebUtility.HtmlEncode(rItem2.Comment), WebUtility.HtmlEncode(rItem2.SalerComment));
                }
                icerik_not_saler = icerik_HTMLSABLON.Replace("{Icerik}", icerik_not_saler);
                Result.Add("SalerComment_Not", icerik_not_saler);

                //Satıcı Negatif Yorumları
                string icerik_neg_saler = "";
                // All collected reviews with status Olumsuz.
                foreach (ResultItem rItem2 in yorumlistesi.FindAll(f => f.CommentStatus == "Olumsuz"))
                {
                    icerik_neg_saler += String.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>",
                        WebUtility.HtmlEncode(rItem2.CommentStatus), WebUtility.HtmlEncode(rItem2.CommentDate), WebUtility.HtmlEncode(rItem2.CommentUser), "<b>" + WebUtility.HtmlEncode(rItem2.ProductName) + "</b><br>" + WebUtility.HtmlEncode(rItem2.Comment), WebUtility.HtmlEncode(rItem2.SalerComment));
                }
                icerik_neg_saler = icerik_HTMLSABLON.Replace("{Icerik}", icerik_neg_saler);
                Result.Add("SalerComment_Neg", icerik_neg_saler);
                #endregion

            }
            catch (Exception er)
            {
                // The first fallback looks for an element with id "hataicerik" on whatever page
                // the browser is on and copies its encoded text into all seven keys.
                try
                {
                    IWebElement hata = GGDriver.FindElement(By.XPath(".//*[@id='hataicerik']"));
                    Result.Add("ProductCommnets", WebUtility.HtmlEncode(hata.Text));
                    Result.Add("ProductCommnets_Pos", WebUtility.HtmlEncode(hata.Text));
                    Result.Add("ProductCommnets_Not", WebUtility.HtmlEncode(hata.Text));
                    Result.Add("ProductCommnets_Neg", WebUtility.HtmlEncode(hata.Text));
                    Result.Add("SalerComment_Pos", WebUtility.HtmlEncode(hata.Text));
                    Result.Add("SalerComment_Not", WebUtility.HtmlEncode(hata.Text));
                    Result.Add("SalerComment_Neg", WebUtility.HtmlEncode(hata.Text));
                    GGDriver.Close();
                    GGDriver.Quit();
                }
                catch (Exception er2)
                {
                    // The second fallback uses the product heading text for all seven keys. If
                    // GGDriver is already null, this lookup throws as well.
                    try
                    {
                        IWebElement ItemName = GGDriver.FindElement(By.CssSelector(".h1-container>h1"));
                        Result.Add("ProductCommnets", WebUtility.HtmlEncode(ItemName.Text));
                        Result.Add("ProductCommnets_Pos", WebUtility.HtmlEncode(ItemName.Text));
                        Result.Add("ProductCommnets_Not", WebUtility.HtmlEncode(ItemName.Text));
                        Result.Add("ProductCommnets_Neg", WebUtility.HtmlEncode(ItemName.Text));
                        Result.Add("SalerComment_Pos", WebUtility.HtmlEncode(ItemName.Text));
                        Result.Add("SalerComment_Not", WebUtility.HtmlEncode(ItemName.Text));
                        Result.Add("SalerComment_Neg", WebUtility.HtmlEncode(ItemName.Text));
                    }
                    catch (Exception er3)
                    {
                        // The last fallback puts the fixed text "Hata alındı" into every key.
                        string hata = "Hata alındı";
                        Result.Add("ProductCommnets", hata);
                        Result.Add("ProductCommnets_Pos", hata);
                        Result.Add("ProductCommnets_Not", hata);
                        Result.Add("ProductCommnets_Neg", hata);
                        Result.Add("SalerComment_Pos", hata);
                        Result.Add("SalerComment_Not", hata);
                        Result.Add("SalerComment_Neg", hata);
                    }
                    // The null-conditional calls skip closing when the comment loop has already
                    // quit the browser and cleared the field.
                    GGDriver?.Close();
                    GGDriver?.Quit();
                }



            }

            // On success the dictionary holds the seven rendered pages; on failure it holds
            // whichever fallback text was reached.
            return Result;
        }
        #endregion
    }
}
