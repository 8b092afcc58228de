namespace WS.DinamikDepo
{
    partial class frmTerminalFifoSKT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalFifoSKT));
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
            this.columnHeaderSKT = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUretimTarihi = new System.Windows.Forms.ColumnHeader();
            this.btnKapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(211, 0);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(24, 24);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click_1);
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
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderSKT);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderUretimTarihi);
            this.lvListeAdresRAF.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeAdresRAF.FullRowSelect = true;
            this.lvListeAdresRAF.Location = new System.Drawing.Point(0, 25);
            this.lvListeAdresRAF.Name = "lvListeAdresRAF";
            this.lvListeAdresRAF.Size = new System.Drawing.Size(238, 247);
            this.lvListeAdresRAF.TabIndex = 3;
            this.lvListeAdresRAF.View = System.Windows.Forms.View.Details;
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
            this.columnHeaderBeden.Text = "PartiKodu";
            this.columnHeaderBeden.Width = 60;
            // 
            // columnHeaderBedenNumarasi
            // 
            this.columnHeaderBedenNumarasi.Text = "LotNo";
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
            // columnHeaderSKT
            // 
            this.columnHeaderSKT.Text = "SKT";
            this.columnHeaderSKT.Width = 100;
            // 
            // columnHeaderUretimTarihi
            // 
            this.columnHeaderUretimTarihi.Text = "Ür.Tar.";
            this.columnHeaderUretimTarihi.Width = 100;
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(4, 3);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(72, 20);
            this.btnKapat.TabIndex = 5;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmFifoSKT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.lvListeAdresRAF);
            this.Controls.Add(this.pictureKapat);
            this.Name = "frmFifoSKT";
            this.Text = "Fifo SKT";
            this.Load += new System.EventHandler(this.frmFifoSKT_Load);
            this.Closed += new System.EventHandler(this.frmFifoSKT_Closed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.ListView lvListeAdresRAF;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderSipMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderBeden;
        private System.Windows.Forms.ColumnHeader columnHeaderBedenNumarasi;
        private System.Windows.Forms.ColumnHeader columnHeaderAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderAdrestekiMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderBarkod;
        private System.Windows.Forms.ColumnHeader columnHeaderSKT;
        private System.Windows.Forms.ColumnHeader columnHeaderUretimTarihi;
        private System.Windows.Forms.Button btnKapat;
    }
}
