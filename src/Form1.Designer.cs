namespace GittiGidiyorYorumSorgulama
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblUrunNo = new System.Windows.Forms.Label();
            this.lblTarayici = new System.Windows.Forms.Label();
            this.lblUrunBaslik = new System.Windows.Forms.Label();
            this.lblUrunAdi = new System.Windows.Forms.Label();
            this.lblSaticiBaslik = new System.Windows.Forms.Label();
            this.lblSatici = new System.Windows.Forms.Label();
            this.txtUrunNo = new System.Windows.Forms.TextBox();
            this.cmbTarayici = new System.Windows.Forms.ComboBox();
            this.btnYorumGetir = new System.Windows.Forms.Button();
            this.btnExcel = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabUrunYorumlari = new System.Windows.Forms.TabPage();
            this.tabUrunOlumlu = new System.Windows.Forms.TabPage();
            this.tabUrunNotr = new System.Windows.Forms.TabPage();
            this.tabUrunOlumsuz = new System.Windows.Forms.TabPage();
            this.tabSaticiOlumlu = new System.Windows.Forms.TabPage();
            this.tabSaticiNotr = new System.Windows.Forms.TabPage();
            this.tabSaticiOlumsuz = new System.Windows.Forms.TabPage();
            this.wbUrunYorumlari = new System.Windows.Forms.WebBrowser();
            this.wbUrunOlumlu = new System.Windows.Forms.WebBrowser();
            this.wbUrunNotr = new System.Windows.Forms.WebBrowser();
            this.wbUrunOlumsuz = new System.Windows.Forms.WebBrowser();
            this.wbSaticiOlumlu = new System.Windows.Forms.WebBrowser();
            this.wbSaticiNotr = new System.Windows.Forms.WebBrowser();
            this.wbSaticiOlumsuz = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabUrunYorumlari.SuspendLayout();
            this.tabUrunOlumlu.SuspendLayout();
            this.tabUrunNotr.SuspendLayout();
            this.tabUrunOlumsuz.SuspendLayout();
            this.tabSaticiOlumlu.SuspendLayout();
            this.tabSaticiNotr.SuspendLayout();
            this.tabSaticiOlumsuz.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUrunNo
            // 
            this.lblUrunNo.AutoSize = true;
            this.lblUrunNo.Location = new System.Drawing.Point(12, 15);
            this.lblUrunNo.Name = "lblUrunNo";
            this.lblUrunNo.Size = new System.Drawing.Size(98, 13);
            this.lblUrunNo.TabIndex = 0;
            this.lblUrunNo.Text = "Ürün Numarası:";
            // 
            // lblTarayici
            // 
            this.lblTarayici.AutoSize = true;
            this.lblTarayici.Location = new System.Drawing.Point(275, 15);
            this.lblTarayici.Name = "lblTarayici";
            this.lblTarayici.Size = new System.Drawing.Size(63, 13);
            this.lblTarayici.TabIndex = 1;
            this.lblTarayici.Text = "Tarayıcı:";
            // 
            // lblUrunBaslik
            // 
            this.lblUrunBaslik.AutoSize = true;
            this.lblUrunBaslik.Location = new System.Drawing.Point(12, 50);
            this.lblUrunBaslik.Name = "lblUrunBaslik";
            this.lblUrunBaslik.Size = new System.Drawing.Size(63, 13);
            this.lblUrunBaslik.TabIndex = 2;
            this.lblUrunBaslik.Text = "Ürün Adı:";
            // 
            // lblUrunAdi
            // 
            this.lblUrunAdi.AutoSize = true;
            this.lblUrunAdi.Location = new System.Drawing.Point(110, 50);
            this.lblUrunAdi.Name = "lblUrunAdi";
            this.lblUrunAdi.Size = new System.Drawing.Size(0, 13);
            this.lblUrunAdi.TabIndex = 3;
            // 
            // lblSaticiBaslik
            // 
            this.lblSaticiBaslik.AutoSize = true;
            this.lblSaticiBaslik.Location = new System.Drawing.Point(12, 75);
            this.lblSaticiBaslik.Name = "lblSaticiBaslik";
            this.lblSaticiBaslik.Size = new System.Drawing.Size(49, 13);
            this.lblSaticiBaslik.TabIndex = 4;
            this.lblSaticiBaslik.Text = "Satıcı:";
            // 
            // lblSatici
            // 
            this.lblSatici.AutoSize = true;
            this.lblSatici.Location = new System.Drawing.Point(110, 75);
            this.lblSatici.Name = "lblSatici";
            this.lblSatici.Size = new System.Drawing.Size(0, 13);
            this.lblSatici.TabIndex = 5;
            // 
            // txtUrunNo
            // 
            this.txtUrunNo.Location = new System.Drawing.Point(110, 12);
            this.txtUrunNo.Name = "txtUrunNo";
            this.txtUrunNo.Size = new System.Drawing.Size(150, 20);
            this.txtUrunNo.TabIndex = 6;
            // 
            // cmbTarayici
            // 
            this.cmbTarayici.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTarayici.FormattingEnabled = true;
            this.cmbTarayici.Items.AddRange(new object[] {
            "Chrome",
            "Firefox",
            "Internet Explorer"});
            this.cmbTarayici.Location = new System.Drawing.Point(335, 12);
            this.cmbTarayici.Name = "cmbTarayici";
            this.cmbTarayici.Size = new System.Drawing.Size(130, 21);
            this.cmbTarayici.TabIndex = 7;
            // 
            // btnYorumGetir
            // 
            this.btnYorumGetir.Location = new System.Drawing.Point(480, 10);
            this.btnYorumGetir.Name = "btnYorumGetir";
            this.btnYorumGetir.Size = new System.Drawing.Size(130, 25);
            this.btnYorumGetir.TabIndex = 8;
            this.btnYorumGetir.Text = "Yorumları Getir";
            this.btnYorumGetir.UseVisualStyleBackColor = true;
            this.btnYorumGetir.Click += new System.EventHandler(this.btnYorumGetir_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Enabled = false;
            this.btnExcel.Image = global::GittiGidiyorYorumSorgulama.Properties.Resources.excel;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(620, 10);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(130, 25);
            this.btnExcel.TabIndex = 9;
            this.btnExcel.Text = "Excel'e Aktar";
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xlsx";
            this.saveFileDialog1.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(760, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(128, 128);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabUrunYorumlari);
            this.tabControl1.Controls.Add(this.tabUrunOlumlu);
            this.tabControl1.Controls.Add(this.tabUrunNotr);
            this.tabControl1.Controls.Add(this.tabUrunOlumsuz);
            this.tabControl1.Controls.Add(this.tabSaticiOlumlu);
            this.tabControl1.Controls.Add(this.tabSaticiNotr);
            this.tabControl1.Controls.Add(this.tabSaticiOlumsuz);
            this.tabControl1.Location = new System.Drawing.Point(12, 145);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(876, 463);
            this.tabControl1.TabIndex = 11;
            // 
            // tabUrunYorumlari
            // 
            this.tabUrunYorumlari.Controls.Add(this.wbUrunYorumlari);
            this.tabUrunYorumlari.Location = new System.Drawing.Point(4, 22);
            this.tabUrunYorumlari.Name = "tabUrunYorumlari";
            this.tabUrunYorumlari.Padding = new System.Windows.Forms.Padding(3);
            this.tabUrunYorumlari.Size = new System.Drawing.Size(868, 437);
            this.tabUrunYorumlari.TabIndex = 0;
            this.tabUrunYorumlari.Text = "Ürün Yorumları";
            this.tabUrunYorumlari.UseVisualStyleBackColor = true;
            // 
            // tabUrunOlumlu
            // 
            this.tabUrunOlumlu.Controls.Add(this.wbUrunOlumlu);
            this.tabUrunOlumlu.Location = new System.Drawing.Point(4, 22);
            this.tabUrunOlumlu.Name = "tabUrunOlumlu";
            this.tabUrunOlumlu.Padding = new System.Windows.Forms.Padding(3);
            this.tabUrunOlumlu.Size = new System.Drawing.Size(868, 437);
            this.tabUrunOlumlu.TabIndex = 1;
            this.tabUrunOlumlu.Text = "Ürün Olumlu";
            this.tabUrunOlumlu.UseVisualStyleBackColor = true;
            // 
            // tabUrunNotr
            // 
            this.tabUrunNotr.Controls.Add(this.wbUrunNotr);
            this.tabUrunNotr.Location = new System.Drawing.Point(4, 22);
            this.tabUrunNotr.Name = "tabUrunNotr";
            this.tabUrunNotr.Padding = new System.Windows.Forms.Padding(3);
            this.tabUrunNotr.Size = new System.Drawing.Size(868, 437);
            this.tabUrunNotr.TabIndex = 2;
            this.tabUrunNotr.Text = "Ürün Nötr";
            this.tabUrunNotr.UseVisualStyleBackColor = true;
            // 
            // tabUrunOlumsuz
            // 
            this.tabUrunOlumsuz.Controls.Add(this.wbUrunOlumsuz);
            this.tabUrunOlumsuz.Location = new System.Drawing.Point(4, 22);
            this.tabUrunOlumsuz.Name = "tabUrunOlumsuz";
            this.tabUrunOlumsuz.Padding = new System.Windows.Forms.Padding(3);
            this.tabUrunOlumsuz.Size = new System.Drawing.Size(868, 437);
            this.tabUrunOlumsuz.TabIndex = 3;
            this.tabUrunOlumsuz.Text = "Ürün Olumsuz";
            this.tabUrunOlumsuz.UseVisualStyleBackColor = true;
            // 
            // tabSaticiOlumlu
            // 
            this.tabSaticiOlumlu.Controls.Add(this.wbSaticiOlumlu);
            this.tabSaticiOlumlu.Location = new System.Drawing.Point(4, 22);
            this.tabSaticiOlumlu.Name = "tabSaticiOlumlu";
            this.tabSaticiOlumlu.Padding = new System.Windows.Forms.Padding(3);
            this.tabSaticiOlumlu.Size = new System.Drawing.Size(868, 437);
            this.tabSaticiOlumlu.TabIndex = 4;
            this.tabSaticiOlumlu.Text = "Satıcı Olumlu";
            this.tabSaticiOlumlu.UseVisualStyleBackColor = true;
            // 
            // tabSaticiNotr
            // 
            this.tabSaticiNotr.Controls.Add(this.wbSaticiNotr);
            this.tabSaticiNotr.Location = new System.Drawing.Point(4, 22);
            this.tabSaticiNotr.Name = "tabSaticiNotr";
            this.tabSaticiNotr.Padding = new System.Windows.Forms.Padding(3);
            this.tabSaticiNotr.Size = new System.Drawing.Size(868, 437);
            this.tabSaticiNotr.TabIndex = 5;
            this.tabSaticiNotr.Text = "Satıcı Nötr";
            this.tabSaticiNotr.UseVisualStyleBackColor = true;
            // 
            // tabSaticiOlumsuz
            // 
            this.tabSaticiOlumsuz.Controls.Add(this.wbSaticiOlumsuz);
            this.tabSaticiOlumsuz.Location = new System.Drawing.Point(4, 22);
            this.tabSaticiOlumsuz.Name = "tabSaticiOlumsuz";
            this.tabSaticiOlumsuz.Padding = new System.Windows.Forms.Padding(3);
            this.tabSaticiOlumsuz.Size = new System.Drawing.Size(868, 437);
            this.tabSaticiOlumsuz.TabIndex = 6;
            this.tabSaticiOlumsuz.Text = "Satıcı Olumsuz";
            this.tabSaticiOlumsuz.UseVisualStyleBackColor = true;
            // 
            // wbUrunYorumlari
            // 
            this.wbUrunYorumlari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbUrunYorumlari.Location = new System.Drawing.Point(3, 3);
            this.wbUrunYorumlari.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbUrunYorumlari.Name = "wbUrunYorumlari";
            this.wbUrunYorumlari.Size = new System.Drawing.Size(862, 431);
            this.wbUrunYorumlari.TabIndex = 0;
            // 
            // wbUrunOlumlu
            // 
            this.wbUrunOlumlu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbUrunOlumlu.Location = new System.Drawing.Point(3, 3);
            this.wbUrunOlumlu.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbUrunOlumlu.Name = "wbUrunOlumlu";
            this.wbUrunOlumlu.Size = new System.Drawing.Size(862, 431);
            this.wbUrunOlumlu.TabIndex = 0;
            // 
            // wbUrunNotr
            // 
            this.wbUrunNotr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbUrunNotr.Location = new System.Drawing.Point(3, 3);
            this.wbUrunNotr.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbUrunNotr.Name = "wbUrunNotr";
            this.wbUrunNotr.Size = new System.Drawing.Size(862, 431);
            this.wbUrunNotr.TabIndex = 0;
            // 
            // wbUrunOlumsuz
            // 
            this.wbUrunOlumsuz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbUrunOlumsuz.Location = new System.Drawing.Point(3, 3);
            this.wbUrunOlumsuz.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbUrunOlumsuz.Name = "wbUrunOlumsuz";
            this.wbUrunOlumsuz.Size = new System.Drawing.Size(862, 431);
            this.wbUrunOlumsuz.TabIndex = 0;
            // 
            // wbSaticiOlumlu
            // 
            this.wbSaticiOlumlu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbSaticiOlumlu.Location = new System.Drawing.Point(3, 3);
            this.wbSaticiOlumlu.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbSaticiOlumlu.Name = "wbSaticiOlumlu";
            this.wbSaticiOlumlu.Size = new System.Drawing.Size(862, 431);
            this.wbSaticiOlumlu.TabIndex = 0;
            // 
            // wbSaticiNotr
            // 
            this.wbSaticiNotr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbSaticiNotr.Location = new System.Drawing.Point(3, 3);
            this.wbSaticiNotr.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbSaticiNotr.Name = "wbSaticiNotr";
            this.wbSaticiNotr.Size = new System.Drawing.Size(862, 431);
            this.wbSaticiNotr.TabIndex = 0;
            // 
            // wbSaticiOlumsuz
            // 
            this.wbSaticiOlumsuz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbSaticiOlumsuz.Location = new System.Drawing.Point(3, 3);
            this.wbSaticiOlumsuz.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbSaticiOlumsuz.Name = "wbSaticiOlumsuz";
            this.wbSaticiOlumsuz.Size = new System.Drawing.Size(862, 431);
            this.wbSaticiOlumsuz.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 620);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnYorumGetir);
            this.Controls.Add(this.cmbTarayici);
            this.Controls.Add(this.txtUrunNo);
            this.Controls.Add(this.lblSatici);
            this.Controls.Add(this.lblSaticiBaslik);
            this.Controls.Add(this.lblUrunAdi);
            this.Controls.Add(this.lblUrunBaslik);
            this.Controls.Add(this.lblTarayici);
            this.Controls.Add(this.lblUrunNo);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GittiGidiyor Yorum Sorgulama";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabUrunYorumlari.ResumeLayout(false);
            this.tabUrunOlumlu.ResumeLayout(false);
            this.tabUrunNotr.ResumeLayout(false);
            this.tabUrunOlumsuz.ResumeLayout(false);
            this.tabSaticiOlumlu.ResumeLayout(false);
            this.tabSaticiNotr.ResumeLayout(false);
            this.tabSaticiOlumsuz.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUrunNo;
        private System.Windows.Forms.Label lblTarayici;
        private System.Windows.Forms.Label lblUrunBaslik;
        public System.Windows.Forms.Label lblUrunAdi;
        private System.Windows.Forms.Label lblSaticiBaslik;
        public System.Windows.Forms.Label lblSatici;
        private System.Windows.Forms.TextBox txtUrunNo;
        private System.Windows.Forms.ComboBox cmbTarayici;
        private System.Windows.Forms.Button btnYorumGetir;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabUrunYorumlari;
        private System.Windows.Forms.TabPage tabUrunOlumlu;
        private System.Windows.Forms.TabPage tabUrunNotr;
        private System.Windows.Forms.TabPage tabUrunOlumsuz;
        private System.Windows.Forms.TabPage tabSaticiOlumlu;
        private System.Windows.Forms.TabPage tabSaticiNotr;
        private System.Windows.Forms.TabPage tabSaticiOlumsuz;
        private System.Windows.Forms.WebBrowser wbUrunYorumlari;
        private System.Windows.Forms.WebBrowser wbUrunOlumlu;
        private System.Windows.Forms.WebBrowser wbUrunNotr;
        private System.Windows.Forms.WebBrowser wbUrunOlumsuz;
        private System.Windows.Forms.WebBrowser wbSaticiOlumlu;
        private System.Windows.Forms.WebBrowser wbSaticiNotr;
        private System.Windows.Forms.WebBrowser wbSaticiOlumsuz;
    }
}
