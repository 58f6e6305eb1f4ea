/*
 * Uses Selenium to drive Internet Explorer: it searches the configured site for an ID, reads the
 * product heading, seller name and photo, then opens the seller's profile and reads its paged
 * comment list into ResultItem objects. After the last page it loads the result.html template and
 * fills its {Icerik} placeholder with table rows, producing seven HTML pages in the returned
 * dictionary: all, positive, neutral and negative comments for the searched product, then
 * positive, neutral and negative comments across every collected product. If anything throws, all
 * seven keys are filled instead with text from an error element, the product heading, or a fixed
 * message.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using System.Windows.Forms;
using OpenQA.Selenium.IE;


namespace GittiGidiyorYorumSorgulama
{
    #region IEYorumGetir
    /// <summary>
    /// Keeps the scraped values in public properties that are overwritten as the scrape goes on.
    /// After a successful call, the comment fields hold the last comment that matched the searched
    /// product, not a summary.
    /// </summary>
    public class IEYorumGetir
    {
        #region Vars

        /// <summary>
        /// Starting page for every search, read from application settings when the object is
        /// constructed.
        /// </summary>
        string url = Properties.Settings.Default.SiteAdresi;
        /// <summary>
        /// Seconds each page-readiness wait may poll before it throws a timeout, which sends the
        /// method into its error path.
        /// </summary>
        double timeout = 30;
        /// <summary>
        /// Created afresh by each UrunYorumGetir call and set to null once the comment loop shuts
        /// it down, so later code cannot assume it is still usable.
        /// </summary>
        IWebDriver GGDriver;

        #endregion

        #region Props
        /// <summary>
        /// Urun is the heading from the search result page; it later filters the per-product pages
        /// by trimmed equality with ResultItem.ProductName.
        /// </summary>
        public string Urun { get; set; }
        /// <summary>
        /// Saler is appended directly to the profile address setting to reach the seller's comment
        /// page.
        /// </summary>
        public string Saler { get; set; }
        public string scndUrl { get; set; }
        public string Baslik { get; set; }
        public string Kullanici_Yorum { get; set; }
        public string Satici_Cvp { get; set; }
        public string Kul_Adi { get; set; }
        public string Yorum_Tarihi { get; set; }
        public string Durum_Yorum { get; set; }
        /// <summary>
        /// During scraping this holds the comment-block count of the current page; the final loop
        /// overwrites it with the total collected count, but only if at least one comment matches
        /// the product.
        /// </summary>
        public int CommentListCount { get; set; }
        /// <summary>
        /// Points at the same list the scrape fills, so it also holds comments about other products
        /// of the same seller.
        /// </summary>
        public List<ResultItem> yorumlistesi { get; set; }
        #endregion

        /// <summary>
        /// Expects Application.OpenForms[1] to be a Form1, since its labels are set directly;
        /// otherwise the cast yields null, the label update throws and the error path runs. Returns
        /// the dictionary with the keys ProductCommnets, ProductCommnets_Pos, ProductCommnets_Not,
        /// ProductCommnets_Neg, SalerComment_Pos, SalerComment_Not and SalerComment_Neg.
        /// </summary>
        public Dictionary<string, string> UrunYorumGetir(string ID)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            List<ResultItem> list = new List<ResultItem>();
            // Assigned before any browser work, so the property refers to this call's list even if
            // scraping fails at once.
            yorumlistesi = list;
            GGDriver = new InternetExplorerDriver();
            try
            {
                GGDriver.Manage().Window.Maximize();
                GGDriver.Navigate().GoToUrl(url);

                // The wait polls document.readyState through JavaScript until it reads "complete",
                // for at most timeout seconds; on timeout it throws and the outer catch takes
                // over.
                var wait = new WebDriverWait(GGDriver, TimeSpan.FromSeconds(timeout));
                wait.Until(driver1 => ((IJavaScriptExecutor)GGDriver).ExecuteScript("return document.readyState").Equals("complete"));
                IWebElement arama_kutusu = GGDriver.FindElement(By.Id("search_word"));
                arama_kutusu.SendKeys(ID);
                IWebElement arama_butonu = GGDriver.FindElement(By.Id("header_find_button"));
                arama_butonu.Click();

                // Waits again after the search click before the heading of the result page is
                // read; a missing heading throws to the outer catch.
                wait.Until(driver1 => ((IJavaScriptExecutor)GGDriver).ExecuteScript("return document.readyState").Equals("complete"));
                // Ürünlerin Başlıkları
                IWebElement urun_ismi = GGDriver.FindElement(By.CssSelector(".h1-container>h1"));
                // This heading is the value every product-specific filter below compares against,
                // after trimming both sides.
                this.Urun = urun_ismi.Text;
                (Application.OpenForms[1] as Form1).lblUrunAdi.Text = Urun;

                // Satıcılar
                {
                    // The seller name is tried under two page layouts. If the first XPath finds
                    // nothing, the second is used; if both fail, the exception reaches the outer
                    // catch.
                    try
                    {
                        IWebElement satici = GGDriver.FindElement(By.XPath(".//*[@id='col-right']/div[1]/div[2]/span/a/strong"));
                        Saler = satici.Text;
                    }
                    catch (Exception ex)
                    {
                        IWebElement satici = GGDriver.FindElement(By.XPath(".//*[@id='col-right']/div[1]/div[2]/div/span/a/strong"));
                        Saler = satici.Text;
                    }
                }

                // Resimler
                IWebElement resim = GGDriver.FindElement(By.XPath(".//*[@id='big-photo']"));
                // The photo's src is stored in scndUrl; if there is no big-photo element, the
                // scrape stops here and the error path runs.
                scndUrl = resim.GetAttribute("src").ToString();
                (Application.OpenForms[1] as Form1).lblSatici.Text = Saler;
                wait.Until(driver1 => ((IJavaScriptExecutor)GGDriver).ExecuteScript("return document.readyState").Equals("complete"));
                // The seller name is appended unencoded to the profile address, and the comments
                // are read from that page, not from the product page.
                GGDriver.Navigate().GoToUrl(Properties.Settings.Default.ProfilAdresi + Saler);
                // Each pass reads one page of comments into the shared list. The loop ends when
                // the last pager link is not ">" or when any lookup throws.
                while (true)
                {
                   try
                   {

                        // Finds the comment container and its blocks; count is the number of
                        // comment blocks on this page.
                        IWebElement parentdiv = GGDriver.FindElement(By.CssSelector(".pl20.pr20.yorum_ayrac"));
                        ReadOnlyCollection<IWebElement> allChildenDiv = parentdiv.FindElements(By.CssSelector(".clearfix.pt20.pb20.puan_ayrac"));
                        int count = allChildenDiv.Count();
                        CommentListCount = count;
                      for (int i = 0; i < count; i++)
                        {
                            IWebElement div2 = allChildenDiv[i];
                            int childindex = i + 1;
                            // The rating marker is located by position (div[i+1] under
                            // tabContent1), which assumes those divs line up one-to-one with the
                            // blocks in allChildenDiv.
                            IWebElement satırdaki_resim = GGDriver.FindElement(By.XPath(".//*[@id='tabContent1']/div[2]/div[" + childindex + "]/div[1]/div"));
                            // Inside the text column, the first p is the heading and the second is
                            // the buyer's comment.
                            IWebElement items = div2.FindElement(By.ClassName("pl12"));
                            // Ürün Başlığı
                            IWebElement baslık = items.FindElements(By.TagName("p"))[0];
                            Baslik = baslık.Text;
                                // Kullanıcının Yorumu
                                IWebElement kul_Yorum = items.FindElements(By.TagName("p"))[1];
                                Kullanici_Yorum = kul_Yorum.Text;
                                // Yorumların durumu && Saticinin Cevabi
                                if (items.FindElements(By.TagName("p")).Count == 5)
                                {

                                    // Reached only when the text column has exactly five p
                                    // elements; the fourth (index 3) is taken as the seller's
                                    // reply. With any other count the else branch runs and
                                    // SalerComment is never set, so it stays null.
                                    IWebElement cevap = items.FindElements(By.TagName("p"))[3];
                                    Satici_Cvp = cevap.Text;
                                    string Satici_Cvb = cevap.Text;
                                    // In the user column, the first p supplies the user name and
                                    // the second the comment date.
                                    IWebElement user = div2.FindElement(By.CssSelector(".col.width-4of24.CUser"));
                                    IWebElement kullaniciadi = user.FindElements(By.TagName("p"))[0];
                                    Kul_Adi = kullaniciadi.Text;
                                    IWebElement datetime = user.FindElements(By.TagName("p"))[1];
                                    ReadOnlyCollection<IWebElement> UserURL = user.FindElements(By.TagName("a"));

                                    int UserURLCount = UserURL.Count();
                                    // When the user column contains a link, the name comes from
                                    // the first p's text; with no link the placeholder "Kullanıcı
                                    // Adı Yok" is stored instead.
                                    if (UserURLCount > 0)
                                    {
                                        string Baslik = baslık.Text;
                                        string Kullanici_yorumb = kul_Yorum.Text;
                                        string Durum_YorumA = satırdaki_resim.GetAttribute("class").ToString();
                                        string Yorum_Tarihib = datetime.Text;
                                        string Durum_Yorumb = "";
                                        string Kul_Adib = kullaniciadi.Text;
                                        // Maps the marker's class to a label: prf09 gives Olumlu,
                                        // prf11 Olumsuz and prf10 Nötr. Any other class leaves an
                                        // empty status, which gets a white row and is left out of
                                        // every filtered page.
                                        if (Durum_YorumA == "prf09")
                                        {
                                            Durum_Yorumb = "Olumlu";
                                        }
                                        else if (Durum_YorumA == "prf11")
                                        {
                                            Durum_Yorumb = "Olumsuz";
                                        }
                                        else if (Durum_YorumA == "prf10")
                                        {
                                            Durum_Yorumb = "Nötr";
                                        }
                                        ResultItem item = new ResultItem();
                                        item.ProductName = Baslik;
                                        item.CommentDate = Yorum_Tarihib;
                                        item.CommentStatus = Durum_Yorumb;
                                        item.CommentUser = Kul_Adib;
                                        item.SalerComment = Satici_Cvb;
                                        item.Comment = Kullanici_yorumb;
                                        list.Add(item);
                                        // Traces each collected comment to the console in heading,
                                        // comment, reply, status, date, user order.
                                        Console.WriteLine(Baslik + " - " + Kullanici_yorumb + " - " + Satici_Cvb + " - " + Durum_Yorumb + " - " + Yorum_Tarihib + " " + Kul_Adib);
                                    }
                                    else
                                    {
                                        string Baslik = baslık.Text;
                                        string Kullanici_yorumb = kul_Yorum.Text;
                                        string Durum_YorumA = satırdaki_resim.GetAttribute("class").ToString();
                                        string Yorum_Tarihib = datetime.Text;
                                        string Durum_Yorumb = "";
                                        string Kul_Adib = "Kullanıcı Adı Yok";
                                        if (Durum_YorumA == "prf09")
                                        {
                                            Durum_Yorumb = "Olumlu";
                                        }
                                        else if (Durum_YorumA == "prf11")
                                        {
                                            Durum_Yorumb = "Olumsuz";
                                        }
                                        else if (Durum_YorumA == "prf10")
                                        {
                                            Durum_Yorumb = "Nötr";
                                        }
                                        ResultItem item = new ResultItem();
                                        item.ProductName = Baslik;
                                        item.CommentDate = Yorum_Tarihib;
                                        item.CommentStatus = Durum_Yorumb;
                                        item.CommentUser = Kul_Adib;
                                        item.SalerComment = Satici_Cvb;
                                        item.Comment = Kullanici_yorumb;

                                        list.Add(item);
                                        Console.WriteLine(Baslik + " - " + Kullanici_yorumb + " - " + Satici_Cvb + " - " + Durum_Yorumb + " - " + Yorum_Tarihib + " " + Kul_Adib);
                                    }

                                }
                                else
                                {
                                    // Branch for blocks without a reply: the user column is read
                                    // the same way, but SalerComment is never assigned.
                                    IWebElement user = div2.FindElement(By.CssSelector(".col.width-4of24.CUser"));
                                    IWebElement kullaniciadi = user.FindElements(By.TagName("p"))[0];
                                    IWebElement datetime = user.FindElements(By.TagName("p"))[1];
                                    ReadOnlyCollection<IWebElement> UserURL = user.FindElements(By.TagName("a"));
                                    int UserURLCount = UserURL.Count();
                                    if (UserURLCount > 0)
                                    {
                                        string Baslik = baslık.Text;
                                        string Kullanici_yorumb = kul_Yorum.Text;
                                        string Durum_YorumA = satırdaki_resim.GetAttribute("class").ToString();
                                        string Yorum_Tarihib = datetime.Text;
                                        string Durum_Yorumb = "";
                                        // Here the user name is the first link's text, not the
                                        // first p's text as in the reply branch.
                                        string Kul_Adib = UserURL[0].Text;                                    
                                        if (Durum_YorumA == "prf09")
                                        {
                                            Durum_Yorumb = "Olumlu";
                                        }
                                        else if (Durum_YorumA == "prf11")
                                        {
                                            Durum_Yorumb = "Olumsuz";
                                        }
                                        else if (Durum_YorumA == "prf10")
                                        {
                                            Durum_Yorumb = "Nötr";
                                        }
                                        ResultItem item = new ResultItem();
                                        item.ProductName = Baslik;
                                        item.CommentDate = Yorum_Tarihib;
                                        item.CommentStatus = Durum_Yorumb;
                                        item.CommentUser = Kul_Adib;
                                        item.Comment = Kullanici_yorumb;
                                        list.Add(item);
                                        // The doubled separator marks the reply slot, which is
                                        // empty in this branch.
                                        Console.WriteLine(Baslik + " - " + Kullanici_yorumb + " -  - " + Durum_Yorumb + " - " + Yorum_Tarihib + " " + Kul_Adib);

                                    }
                                    else
                                    {
                                        string Baslik = baslık.Text;
                                        string Kullanici_yorumb = kul_Yorum.Text;
                                        string Durum_YorumA = satırdaki_resim.GetAttribute("class").ToString();
                                        string Yorum_Tarihib = datetime.Text;
                                        string Durum_Yorumb = "";
                                        string Kul_Adib = "Kullanıcı Adı Yok";
                                        if (Durum_YorumA == "prf09")
                                        {
                                            Durum_Yorumb = "Olumlu";
                                        }
                                        else if (Durum_YorumA == "prf11")
                                        {
                                            Durum_Yorumb = "Olumsuz";
                                        }
                                        else if (Durum_YorumA == "prf10")
                                        {
                                            Durum_Yorumb = "Nötr";
                                        }
                                        ResultItem item = new ResultItem();
                                        item.ProductName = Baslik;
                                        item.CommentDate = Yorum_Tarihib;
                                        item.CommentStatus = Durum_Yorumb;
                                        item.CommentUser = Kul_Adib;
                                        item.Comment = Kullanici_yorumb;
                                        list.Add(item);
                                        Console.WriteLine(Baslik + " - " + Kullanici_yorumb + " -  - " + Durum_Yorumb + " - " + Yorum_Tarihib + " " + Kul_Adib);

                                    }

                                }
                        }
                        // Reassigned with the same list reference, so the property already
                        // reflects every page read so far.
                        yorumlistesi = list;

                        //Son yorum sonrası bulunan sayfalar için sayfalar arası geçişe yarar
                        int childindex2 = count + 1;
                        // The pager sits in the div right after the last comment block. For
                        // example, 10 comments place it at div[11].
                        IWebElement sayfa = GGDriver.FindElement(By.XPath(".//*[@id='tabContent1']/div[2]/div[" + childindex2 + "]/div/ul"));
                        int indexCount = sayfa.FindElements(By.TagName("li")).Count();
                        // Selects the link in the last li of the pager; its text decides whether
                        // another page follows.
                        IWebElement son_sayfa = GGDriver.FindElement(By.XPath("//*[@id='tabContent1']/div[2]/div[" + childindex2 + "]/div/ul/li[" + indexCount + "]/a"));
                        // A ">" link means a next page exists; clicking it and continuing adds
                        // that page's comments to the same list.
                        if (son_sayfa.Text == ">")
                        {
                            son_sayfa.Click();
                            wait.Until(driver1 => ((IJavaScriptExecutor)GGDriver).ExecuteScript("return document.readyState").Equals("complete"));
                            continue;
                        }
                        else
                        {
                            // Last page reached: the browser is shut down and GGDriver cleared
                            // before the HTML pages are built.
                            GGDriver.Close();
                            GGDriver.Quit();
                            GGDriver = null;
                            break;
                        }                  
                    }
                    catch (Exception ex)
                    {
                        // Sayfa listesi yoksa (tek sayfa) ya da okuma bozulduysa, toplananlarla devam edilir.
                        GGDriver.Close();
                        GGDriver.Quit();
                        GGDriver = null;
                        // Breaking here keeps every comment gathered before the failure, so a
                        // single-page profile still produces results.
                        break;
                    }
                }
                // The template is read from result.html relative to the working directory; if it
                // cannot be read, the exception goes to the error path.
                string result = System.IO.File.ReadAllText(@"result.html");
                string icerik = "";
                // Only comments whose trimmed heading equals the trimmed Urun are shown, so the
                // seller's other products are excluded from this page. Rows are colored by status:
                // green, grey or red, and white for an empty status.
                foreach (ResultItem item in list.FindAll(f => f.ProductName.Trim() == this.Urun.Trim()))
                {
                    string Color = "White";
                    if (item.CommentStatus == "Olumlu")
                    { Color = "Green"; }
                    else if (item.CommentStatus == "Nötr")
                    { Color = "Grey"; }
                    else if (item.CommentStatus == "Olumsuz")
                    { Color = "Red"; }
                    // All five cells are HTML-encoded. Only the color is inserted raw, and it
                    // always comes from the fixed set above.
                    icerik = icerik + string.Format("<tr style='background-color:" + Color + "'><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", Html(item.CommentStatus), Html(item.CommentDate), Html(item.CommentUser), Html(item.Comment), Html(item.SalerComment));
                    // These assignments run for every matching item, so afterwards the properties
                    // describe the last match. CommentListCount becomes the size of the whole
                    // list, not the number of matches.
                    this.Kul_Adi = item.CommentUser;
                    this.Baslik = item.ProductName;
                    this.Yorum_Tarihi = item.CommentDate;
                    this.Durum_Yorum = item.CommentStatus;
                    this.Satici_Cvp = item.SalerComment;
                    this.Kullanici_Yorum = item.Comment;
                    this.CommentListCount = list.Count;
                }
                // Replace fills every {Icerik} occurrence; with no matching rows the template
                // comes back with an empty table body.
                icerik = result.Replace("{Icerik}", icerik);
                d.Add("ProductCommnets", icerik);

                string icerikp = "";
                // Same product filter, narrowed to Olumlu; these rows carry no background color.
                foreach (ResultItem item in list.FindAll(f => f.ProductName.Trim() == this.Urun.Trim() && f.CommentStatus == "Olumlu"))
                {
                    icerikp = icerikp + string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", Html(item.CommentStatus), Html(item.CommentDate), Html(item.CommentUser), Html(item.Comment), Html(item.SalerComment));
                }
                icerikp = result.Replace("{Icerik}", icerikp);
                d.Add("ProductCommnets_Pos", icerikp);
                
                
                string icerikn = "";
                foreach (ResultItem item in list.FindAll(f => f.ProductName.Trim() == this.Urun.Trim() && f.CommentStatus == "Nötr"))
                {
                    icerikn = icerikn + string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", Html(item.CommentStatus), Html(item.CommentDate), Html(item.CommentUser), Html(item.Comment), Html(item.SalerComment));
                }

                icerikn = result.Replace("{Icerik}", icerikn);
                d.Add("ProductCommnets_Not", icerikn);
                
                string icerikng = "";
                foreach (ResultItem item in list.FindAll(f => f.ProductName.Trim() == this.Urun.Trim() && f.CommentStatus == "Olumsuz"))
                {
                    icerikng = icerikng + string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", Html(item.CommentStatus), Html(item.CommentDate), Html(item.CommentUser), Html(item.Comment), Html(item.SalerComment));
                }
                icerikng = result.Replace("{Icerik}", icerikng);
                d.Add("ProductCommnets_Neg", icerikng);

                string icerikc = "";
                // The SalerComment pages use every collected comment regardless of product. The
                // product heading is shown in bold above the comment, both encoded, while the b
                // and br tags are added as raw markup.
                foreach (ResultItem item in list.FindAll(f => f.CommentStatus == "Olumlu"))
                {
                    icerikc = icerikc + string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", Html(item.CommentStatus), Html(item.CommentDate), Html(item.CommentUser), "<b>"+Html(item.ProductName)+ "</b><br>"+ Html(item.Comment), Html(item.SalerComment));
                }
                icerikc = result.Replace("{Icerik}", icerikc);
                d.Add("SalerComment_Pos", icerikc);

                string icerikl = "";
                foreach (ResultItem item in list.FindAll(f => f.CommentStatus == "Nötr"))
                {
                    icerikl = icerikl + string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", Html(item.CommentStatus), Html(item.CommentDate), Html(item.CommentUser), "<b>" + Html(item.ProductName) + "</b><br>" +Html(item.Comment), Html(item.SalerComment));
                }
                icerikl = result.Replace("{Icerik}", icerikl);
                d.Add("SalerComment_Not", icerikl);
                
                string icerikn2 = "";
                foreach (ResultItem item in list.FindAll(f => f.CommentStatus == "Olumsuz"))
                {
                    icerikn2 = icerikn2 + string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", Html(item.CommentStatus), Html(item.CommentDate), Html(item.CommentUser), "<b>" + Html(item.ProductName) + "</b><br>" + Html(item.Comment), Html(item.SalerComment));
                }
                icerikn2 = result.Replace("{Icerik}", icerikn2);
                d.Add("SalerComment_Neg", icerikn2);

            } // end of first try
            catch (Exception ex)
             {
                // First fallback: the text of the hataicerik element on the current page fills all
                // seven keys, then the browser is closed.
                try // Yöndemsiz Alışveriş
                {
                    IWebElement hatat = GGDriver.FindElement(By.XPath(".//*[@id='hataicerik']"));
                    d.Add("ProductCommnets", hatat.Text);
                    d.Add("ProductCommnets_Pos", hatat.Text);
                    d.Add("ProductCommnets_Not", hatat.Text);
                    d.Add("ProductCommnets_Neg", hatat.Text);
                    d.Add("SalerComment_Pos", hatat.Text);
                    d.Add("SalerComment_Not", hatat.Text);
                    d.Add("SalerComment_Neg", hatat.Text);
                    GGDriver.Close();
                    GGDriver.Quit();
                }
                catch (Exception ee)
                {
                    // Second fallback: if there is no error element, the product heading's text
                    // fills all seven keys.
                    try // Yorum istenmeyen 
                    {
                        IWebElement hatat2 = GGDriver.FindElement(By.CssSelector(".h1-container>h1"));
                        d.Add("ProductCommnets", hatat2.Text);
                        d.Add("ProductCommnets_Pos", hatat2.Text);
                        d.Add("ProductCommnets_Not", hatat2.Text);
                        d.Add("ProductCommnets_Neg", hatat2.Text);
                        d.Add("SalerComment_Pos", hatat2.Text);
                        d.Add("SalerComment_Not", hatat2.Text);
                        d.Add("SalerComment_Neg", hatat2.Text);
                    }
                    catch (Exception eee) // Yorum istenmeyen 
                    {
                        // Last fallback: if no element can be read, including when GGDriver is
                        // already null, every key receives this fixed message.
                        string txt = "Hata alındı";
                        d.Add("ProductCommnets", txt);
                        d.Add("ProductCommnets_Pos", txt);
                        d.Add("ProductCommnets_Not", txt);
                        d.Add("ProductCommnets_Neg", txt);
                        d.Add("SalerComment_Pos", txt);
                        d.Add("SalerComment_Not", txt);
                        d.Add("SalerComment_Neg", txt);
                    }

                    // Null-conditional calls because the comment loop may already have quit and
                    // cleared the driver before a later step threw.
                    GGDriver?.Close();
                    GGDriver?.Quit();
                }// end
            } // end of last catch       
            // On success and in each fallback, the dictionary holds the same seven keys.
            return d;
        }

        /// <summary>
        /// Encodes characters such as &lt;, &gt; and &amp; so scraped text cannot add markup to the
        /// generated pages.
        /// </summary>
        private static string Html(string value)
        {
            return WebUtility.HtmlEncode(value);
        }
    }
    #endregion
}
