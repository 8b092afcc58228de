namespace WS
{
    partial class frmTerminalSiparisNerede
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalSiparisNerede));
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkPartiLotaGore = new System.Windows.Forms.CheckBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.lvListeAdresRAF = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSipMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBeden = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBedenNumarasi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdrestekiMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBarkod = new System.Windows.Forms.ColumnHeader();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(128, 192, 255);
            this.panel1.Controls.Add(this.chkPartiLotaGore);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.lvListeAdresRAF);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(238, 273);
            // 
            // chkPartiLotaGore
            // 
            this.chkPartiLotaGore.Location = new System.Drawing.Point(3, 6);
            this.chkPartiLotaGore.Name = "chkPartiLotaGore";
            this.chkPartiLotaGore.Size = new System.Drawing.Size(196, 20);
            this.chkPartiLotaGore.TabIndex = 1;
            this.chkPartiLotaGore.Text = "Parti Lot Detaylı";
            this.chkPartiLotaGore.CheckStateChanged += new System.EventHandler(this.chkPartiLotaGore_CheckStateChanged);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(203, 0);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // lvListeAdresRAF
            // 
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderID);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderAdi);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderSipMiktar);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderBeden);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderBedenNumarasi);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderAdres);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderAdrestekiMiktar);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderBarkod);
            this.lvListeAdresRAF.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdresRAF.FullRowSelect = true;
            this.lvListeAdresRAF.Location = new System.Drawing.Point(0, 32);
            this.lvListeAdresRAF.Name = "lvListeAdresRAF";
            this.lvListeAdresRAF.Size = new System.Drawing.Size(238, 241);
            this.lvListeAdresRAF.TabIndex = 0;
            this.lvListeAdresRAF.View = System.Windows.Forms.View.Details;
            this.lvListeAdresRAF.SelectedIndexChanged += new System.EventHandler(this.lvListeAdres_SelectedIndexChanged);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "Id";
            this.columnHeaderID.Width = 5;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "Kodu";
            this.columnHeaderStokKodu.Width = 0;
            // 
            // columnHeaderAdi
            // 
            this.columnHeaderAdi.Text = "Adi";
            this.columnHeaderAdi.Width = 100;
            // 
            // columnHeaderSipMiktar
            // 
            this.columnHeaderSipMiktar.Text = "SipMiktar";
            this.columnHeaderSipMiktar.Width = 60;
            // 
            // columnHeaderBeden
            // 
            this.columnHeaderBeden.Text = "Beden";
            this.columnHeaderBeden.Width = 60;
            // 
            // columnHeaderBedenNumarasi
            // 
            this.columnHeaderBedenNumarasi.Text = "BdnNo";
            this.columnHeaderBedenNumarasi.Width = 60;
            // 
            // columnHeaderAdres
            // 
            this.columnHeaderAdres.Text = "Adres";
            this.columnHeaderAdres.Width = 60;
            // 
            // columnHeaderAdrestekiMiktar
            // 
            this.columnHeaderAdrestekiMiktar.Text = "Adr.Mik";
            this.columnHeaderAdrestekiMiktar.Width = 60;
            // 
            // columnHeaderBarkod
            // 
            this.columnHeaderBarkod.Text = "Barkod";
            this.columnHeaderBarkod.Width = 100;
            // 
            // frmTerminalSiparisNerede
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.panel1);
            this.Name = "frmTerminalSiparisNerede";
            this.Text = "Sipariş Nerede";
            this.Load += new System.EventHandler(this.frmTerminalSiparisNerede_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView lvListeAdresRAF;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderSipMiktar;
        private System.Windows.Forms.PictureBox pictureKapat;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.ColumnHeader columnHeaderAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderAdrestekiMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderBeden;
        private System.Windows.Forms.ColumnHeader columnHeaderBedenNumarasi;
        private System.Windows.Forms.ColumnHeader columnHeaderBarkod;
        private System.Windows.Forms.CheckBox chkPartiLotaGore;
    }
}
