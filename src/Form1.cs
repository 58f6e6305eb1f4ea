using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GittiGidiyorYorumSorgulama
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            cmbTarayici.SelectedIndex = 0;
        }

        private void btnYorumGetir_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> sonuc;
            if (cmbTarayici.SelectedIndex == 1)
            {
                FireFoxYorumGetir getir = new FireFoxYorumGetir();
                sonuc = getir.UrunYorumGetir(txtUrunNo.Text);
                pictureBox1.ImageLocation = getir.scndUrl;
            }
            else if (cmbTarayici.SelectedIndex == 2)
            {
                IEYorumGetir getir = new IEYorumGetir();
                sonuc = getir.UrunYorumGetir(txtUrunNo.Text);
                pictureBox1.ImageLocation = getir.scndUrl;
            }
            else
            {
                YorumGetir getir = new YorumGetir();
                sonuc = getir.UrunYorumGetir(txtUrunNo.Text);
                pictureBox1.ImageLocation = getir.scndUrl;
            }

            wbUrunYorumlari.DocumentText = sonuc["ProductCommnets"];
            wbUrunOlumlu.DocumentText = sonuc["ProductCommnets_Pos"];
            wbUrunNotr.DocumentText = sonuc["ProductCommnets_Not"];
            wbUrunOlumsuz.DocumentText = sonuc["ProductCommnets_Neg"];
            wbSaticiOlumlu.DocumentText = sonuc["SalerComment_Pos"];
            wbSaticiNotr.DocumentText = sonuc["SalerComment_Not"];
            wbSaticiOlumsuz.DocumentText = sonuc["SalerComment_Neg"];
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
