namespace WS
{
    partial class frmTerminalAdresYerlesim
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalAdresYerlesim));
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtKoliNo = new intTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.txtKoliAdi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblToplamPartiLot = new System.Windows.Forms.Label();
            this.lvListeAdres = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParti = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLot = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSeri = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSiraNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSHID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBedenKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBedenNumarasi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBarkodTek = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderKoliNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTakipNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderKoliAdi = new System.Windows.Forms.ColumnHeader();
            this.lblToplamMiktar = new System.Windows.Forms.Label();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(128, 192, 255);
            this.panel1.Controls.Add(this.txtKoliNo);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.txtKoliAdi);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblToplamPartiLot);
            this.panel1.Controls.Add(this.lvListeAdres);
            this.panel1.Controls.Add(this.lblToplamMiktar);
            this.panel1.Controls.Add(this.lblSatirSil);
            this.panel1.Controls.Add(this.pictureSatirSil);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(238, 273);
            // 
            // txtKoliNo
            // 
            this.txtKoliNo.Location = new System.Drawing.Point(165, 48);
            this.txtKoliNo.Name = "txtKoliNo";
            this.txtKoliNo.Size = new System.Drawing.Size(32, 25);
            this.txtKoliNo.TabIndex = 12;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(203, 44);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBoxKoliDegistir_Click);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(205, 15);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click_1);
            // 
            // txtKoliAdi
            // 
            this.txtKoliAdi.Location = new System.Drawing.Point(61, 48);
            this.txtKoliAdi.Name = "txtKoliAdi";
            this.txtKoliAdi.Size = new System.Drawing.Size(98, 23);
            this.txtKoliAdi.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 20);
            this.label1.Text = "Koli Adı:";
            // 
            // lblToplamPartiLot
            // 
            this.lblToplamPartiLot.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblToplamPartiLot.Location = new System.Drawing.Point(134, 2);
            this.lblToplamPartiLot.Name = "lblToplamPartiLot";
            this.lblToplamPartiLot.Size = new System.Drawing.Size(101, 20);
            this.lblToplamPartiLot.Text = "Top Pal:0.00";
            // 
            // lvListeAdres
            // 
            this.lvListeAdres.Columns.Add(this.columnHeaderID);
            this.lvListeAdres.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeAdres.Columns.Add(this.columnHeaderAdi);
            this.lvListeAdres.Columns.Add(this.columnHeaderMiktar);
            this.lvListeAdres.Columns.Add(this.columnHeaderParti);
            this.lvListeAdres.Columns.Add(this.columnHeaderLot);
            this.lvListeAdres.Columns.Add(this.columnHeaderSeri);
            this.lvListeAdres.Columns.Add(this.columnHeaderSiraNo);
            this.lvListeAdres.Columns.Add(this.columnHeaderAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderSHID);
            this.lvListeAdres.Columns.Add(this.columnHeaderBedenKodu);
            this.lvListeAdres.Columns.Add(this.columnHeaderBedenNumarasi);
            this.lvListeAdres.Columns.Add(this.columnHeaderBarkodTek);
            this.lvListeAdres.Columns.Add(this.columnHeaderKoliNo);
            this.lvListeAdres.Columns.Add(this.columnHeaderTakipNo);
            this.lvListeAdres.Columns.Add(this.columnHeaderKoliAdi);
            this.lvListeAdres.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdres.FullRowSelect = true;
            this.lvListeAdres.Location = new System.Drawing.Point(0, 77);
            this.lvListeAdres.Name = "lvListeAdres";
            this.lvListeAdres.Size = new System.Drawing.Size(238, 195);
            this.lvListeAdres.TabIndex = 0;
            this.lvListeAdres.View = System.Windows.Forms.View.Details;
            this.lvListeAdres.SelectedIndexChanged += new System.EventHandler(this.lvListeAdres_SelectedIndexChanged);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "Id";
            this.columnHeaderID.Width = 1;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "Kodu";
            this.columnHeaderStokKodu.Width = 120;
            // 
            // columnHeaderAdi
            // 
            this.columnHeaderAdi.Text = "Adi";
            this.columnHeaderAdi.Width = 150;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 60;
            // 
            // columnHeaderParti
            // 
            this.columnHeaderParti.Text = "Parti";
            this.columnHeaderParti.Width = 100;
            // 
            // columnHeaderLot
            // 
            this.columnHeaderLot.Text = "Lot";
            this.columnHeaderLot.Width = 75;
            // 
            // columnHeaderSeri
            // 
            this.columnHeaderSeri.Text = "Seri";
            this.columnHeaderSeri.Width = 150;
            // 
            // columnHeaderSiraNo
            // 
            this.columnHeaderSiraNo.Text = "Sıra";
            this.columnHeaderSiraNo.Width = 60;
            // 
            // columnHeaderAdres
            // 
            this.columnHeaderAdres.Text = "Adres";
            this.columnHeaderAdres.Width = 60;
            // 
            // columnHeaderSHID
            // 
            this.columnHeaderSHID.Text = "SHID";
            this.columnHeaderSHID.Width = 1;
            // 
            // columnHeaderBedenKodu
            // 
            this.columnHeaderBedenKodu.Text = "BedenKodu";
            this.columnHeaderBedenKodu.Width = 60;
            // 
            // columnHeaderBedenNumarasi
            // 
            this.columnHeaderBedenNumarasi.Text = "BedenNumarasi";
            this.columnHeaderBedenNumarasi.Width = 60;
            // 
            // columnHeaderBarkodTek
            // 
            this.columnHeaderBarkodTek.Text = "Barkodtek";
            this.columnHeaderBarkodTek.Width = 60;
            // 
            // columnHeaderKoliNo
            // 
            this.columnHeaderKoliNo.Text = "Palet No";
            this.columnHeaderKoliNo.Width = 60;
            // 
            // columnHeaderTakipNo
            // 
            this.columnHeaderTakipNo.Text = "Takip No";
            this.columnHeaderTakipNo.Width = 1;
            // 
            // columnHeaderKoliAdi
            // 
            this.columnHeaderKoliAdi.Text = "Koli Adı";
            this.columnHeaderKoliAdi.Width = 120;
            // 
            // lblToplamMiktar
            // 
            this.lblToplamMiktar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblToplamMiktar.Location = new System.Drawing.Point(3, 2);
            this.lblToplamMiktar.Name = "lblToplamMiktar";
            this.lblToplamMiktar.Size = new System.Drawing.Size(109, 20);
            this.lblToplamMiktar.Text = "Top Mik:0.00";
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(37, 22);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(165, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Sil";
            this.lblSatirSil.Visible = false;
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
            this.pictureSatirSil.Location = new System.Drawing.Point(4, 21);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new System.Drawing.Size(28, 24);
            this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // frmTerminalAdresYerlesim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.panel1);
            this.Name = "frmTerminalAdresYerlesim";
            this.Text = "Adres Hareketleri";
            this.Load += new System.EventHandler(this.frmTerminalAdresYerlesim_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView lvListeAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderParti;
        private System.Windows.Forms.ColumnHeader columnHeaderLot;
        private System.Windows.Forms.ColumnHeader columnHeaderSeri;
        private System.Windows.Forms.ColumnHeader columnHeaderSiraNo;
        private System.Windows.Forms.PictureBox pictureSatirSil;
        private System.Windows.Forms.Label lblSatirSil;
        private System.Windows.Forms.PictureBox pictureKapat;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.ColumnHeader columnHeaderAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderSHID;
        private System.Windows.Forms.ColumnHeader columnHeaderBedenKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderBedenNumarasi;
        private System.Windows.Forms.ColumnHeader columnHeaderBarkodTek;
        private System.Windows.Forms.ColumnHeader columnHeaderKoliNo;
        private System.Windows.Forms.Label lblToplamPartiLot;
        private System.Windows.Forms.Label lblToplamMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderTakipNo;
        private System.Windows.Forms.ColumnHeader columnHeaderKoliAdi;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtKoliAdi;
        private System.Windows.Forms.Label label1;
        private intTextBox txtKoliNo;
    }
}
