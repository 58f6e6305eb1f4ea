/*
 * Lets a user enter a product number, fetch its comments through one of three fetcher classes
 * chosen by the browser combo box, and show them in seven web browser panes. The query handler
 * stores the fetcher's comment list in yorumlistesi, and the Excel handler later writes that list
 * to a workbook, so a query must run before export.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace GittiGidiyorYorumSorgulama
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set by each query from the chosen fetcher and read by ExcelKaydet; null until the first
        /// query runs.
        /// </summary>
        private List<ResultItem> yorumlistesi;

        public Form1()
        {
            InitializeComponent();
            // Index 0 picks the default branch in btnYorumGetir_Click, so a fresh form queries
            // with YorumGetir.
            cmbTarayici.SelectedIndex = 0;
        }

        private void btnYorumGetir_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> sonuc;
            // Index 1 uses FireFoxYorumGetir, index 2 uses IEYorumGetir and any other index falls
            // to YorumGetir; each branch takes the same three results from its fetcher.
            if (cmbTarayici.SelectedIndex == 1)
            {
                FireFoxYorumGetir getir = new FireFoxYorumGetir();
                sonuc = getir.UrunYorumGetir(txtUrunNo.Text);
                pictureBox1.ImageLocation = getir.scndUrl;
                yorumlistesi = getir.yorumlistesi;
            }
            else if (cmbTarayici.SelectedIndex == 2)
            {
                IEYorumGetir getir = new IEYorumGetir();
                sonuc = getir.UrunYorumGetir(txtUrunNo.Text);
                pictureBox1.ImageLocation = getir.scndUrl;
                yorumlistesi = getir.yorumlistesi;
            }
            else
            {
                YorumGetir getir = new YorumGetir();
                sonuc = getir.UrunYorumGetir(txtUrunNo.Text);
                pictureBox1.ImageLocation = getir.scndUrl;
                yorumlistesi = getir.yorumlistesi;
            }

            // Each key is read with the indexer, so a result missing any of these seven keys
            // throws KeyNotFoundException here and export is not enabled.
            wbUrunYorumlari.DocumentText = sonuc["ProductCommnets"];
            wbUrunOlumlu.DocumentText = sonuc["ProductCommnets_Pos"];
            wbUrunNotr.DocumentText = sonuc["ProductCommnets_Not"];
            wbUrunOlumsuz.DocumentText = sonuc["ProductCommnets_Neg"];
            wbSaticiOlumlu.DocumentText = sonuc["SalerComment_Pos"];
            wbSaticiNotr.DocumentText = sonuc["SalerComment_Not"];
            wbSaticiOlumsuz.DocumentText = sonuc["SalerComment_Neg"];
            // Export is enabled only after yorumlistesi has been set by a query.
            btnExcel.Enabled = true;
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Nothing is written if the dialog is cancelled.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ExcelKaydet(saveFileDialog1.FileName);
            }
        }

        // Son sorgunun yorumlarını bir başlık satırı ve yorum başına bir satır olarak yazar.
        internal void ExcelKaydet(string dosyaAdi)
        {
            using (XLWorkbook kitap = new XLWorkbook())
            {
                IXLWorksheet sayfa = kitap.Worksheets.Add("Yorumlar");
                string[] basliklar = { "Ürün", "Yorum", "Satıcı Cevabı", "Durum", "Tarih", "Kullanıcı" };
                // ClosedXML cells are 1-based, so header i goes to column i + 1, e.g. "Ürün" to
                // column 1 and "Kullanıcı" to column 6.
                for (int i = 0; i < basliklar.Length; i++)
                {
                    sayfa.Cell(1, i + 1).SetValue(basliklar[i]);
                }
                // Data starts below the header; with three comments, rows 2 to 4 are filled.
                int satir = 2;
                // Throws NullReferenceException if no query has set yorumlistesi; an empty list
                // saves only the header row.
                foreach (ResultItem yorum in yorumlistesi)
                {
                    sayfa.Cell(satir, 1).SetValue(yorum.ProductName);
                    sayfa.Cell(satir, 2).SetValue(yorum.Comment);
                    sayfa.Cell(satir, 3).SetValue(yorum.SalerComment);
                    sayfa.Cell(satir, 4).SetValue(yorum.CommentStatus);
                    sayfa.Cell(satir, 5).SetValue(yorum.CommentDate);
                    sayfa.Cell(satir, 6).SetValue(yorum.CommentUser);
                    satir++;
                }
                kitap.SaveAs(dosyaAdi);
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the application's message loop when this form closes.
            Application.Exit();
        }
    }
}
