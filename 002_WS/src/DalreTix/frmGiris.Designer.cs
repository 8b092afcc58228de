namespace DalreTix
{
    partial class frmGiris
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGiris));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelBekleyiniz = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBoxWait = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureGiris = new System.Windows.Forms.PictureBox();
            this.pictureSifre = new System.Windows.Forms.PictureBox();
            this.pictureKullanici = new System.Windows.Forms.PictureBox();
            this.btnGiris = new System.Windows.Forms.Button();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.txtKullaniciAdi = new System.Windows.Forms.TextBox();
            this.lblSifre = new System.Windows.Forms.Label();
            this.lblKullanici = new System.Windows.Forms.Label();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblVersiyon = new System.Windows.Forms.Label();
            this.lblVeriTabaniAdi = new System.Windows.Forms.Label();
            this.pictureBoxKlavye = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBoxUstLogo = new System.Windows.Forms.PictureBox();
            this.lblTerminalNumarasi = new System.Windows.Forms.Label();
            this.pictureCikis = new System.Windows.Forms.PictureBox();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.lblBaslik = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1.SuspendLayout();
            this.panelBekleyiniz.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.panelBekleyiniz);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblVersiyon);
            this.panel1.Controls.Add(this.lblVeriTabaniAdi);
            this.panel1.Controls.Add(this.pictureBoxKlavye);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.pictureCikis);
            this.panel1.Controls.Add(this.pictureBoxLogo);
            this.panel1.Controls.Add(this.lblBaslik);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(238, 295);
            // 
            // panelBekleyiniz
            // 
            this.panelBekleyiniz.BackColor = System.Drawing.Color.Gold;
            this.panelBekleyiniz.Controls.Add(this.label2);
            this.panelBekleyiniz.Controls.Add(this.pictureBoxWait);
            this.panelBekleyiniz.Location = new System.Drawing.Point(3, 1);
            this.panelBekleyiniz.Name = "panelBekleyiniz";
            this.panelBekleyiniz.Size = new System.Drawing.Size(232, 76);
            this.panelBekleyiniz.Visible = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(3, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(225, 41);
            this.label2.Text = "Lütfen Sistem Parametreleri ve Yetkileriniz yüklenirken bekleyiniz.....";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxWait
            // 
            this.pictureBoxWait.BackColor = System.Drawing.Color.White;
            this.pictureBoxWait.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxWait.Image")));
            this.pictureBoxWait.Location = new System.Drawing.Point(100, 5);
            this.pictureBoxWait.Name = "pictureBoxWait";
            this.pictureBoxWait.Size = new System.Drawing.Size(35, 35);
            this.pictureBoxWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pictureGiris);
            this.panel2.Controls.Add(this.pictureSifre);
            this.panel2.Controls.Add(this.pictureKullanici);
            this.panel2.Controls.Add(this.btnGiris);
            this.panel2.Controls.Add(this.txtSifre);
            this.panel2.Controls.Add(this.txtKullaniciAdi);
            this.panel2.Controls.Add(this.lblSifre);
            this.panel2.Controls.Add(this.lblKullanici);
            this.panel2.Controls.Add(this.lblMesaj);
            this.panel2.Location = new System.Drawing.Point(0, 78);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(238, 98);
            // 
            // pictureGiris
            // 
            this.pictureGiris.Image = ((System.Drawing.Image)(resources.GetObject("pictureGiris.Image")));
            this.pictureGiris.Location = new System.Drawing.Point(104, 51);
            this.pictureGiris.Name = "pictureGiris";
            this.pictureGiris.Size = new System.Drawing.Size(24, 24);
            this.pictureGiris.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pictureSifre
            // 
            this.pictureSifre.Image = ((System.Drawing.Image)(resources.GetObject("pictureSifre.Image")));
            this.pictureSifre.Location = new System.Drawing.Point(104, 26);
            this.pictureSifre.Name = "pictureSifre";
            this.pictureSifre.Size = new System.Drawing.Size(24, 24);
            this.pictureSifre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pictureKullanici
            // 
            this.pictureKullanici.Image = ((System.Drawing.Image)(resources.GetObject("pictureKullanici.Image")));
            this.pictureKullanici.Location = new System.Drawing.Point(104, 2);
            this.pictureKullanici.Name = "pictureKullanici";
            this.pictureKullanici.Size = new System.Drawing.Size(24, 24);
            this.pictureKullanici.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKullanici.Click += new System.EventHandler(this.pictureKullanici_Click);
            // 
            // btnGiris
            // 
            this.btnGiris.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnGiris.Location = new System.Drawing.Point(134, 51);
            this.btnGiris.Name = "btnGiris";
            this.btnGiris.Size = new System.Drawing.Size(97, 22);
            this.btnGiris.TabIndex = 5;
            this.btnGiris.Text = "Giriş";
            this.btnGiris.Click += new System.EventHandler(this.btnGiris_Click);
            // 
            // txtSifre
            // 
            this.txtSifre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSifre.Location = new System.Drawing.Point(134, 27);
            this.txtSifre.MaxLength = 20;
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new System.Drawing.Size(97, 23);
            this.txtSifre.TabIndex = 4;
            this.txtSifre.TextChanged += new System.EventHandler(this.txtSifre_TextChanged);
            this.txtSifre.GotFocus += new System.EventHandler(this.txtSifre_GotFocus);
            this.txtSifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSifre_KeyDown);
            // 
            // txtKullaniciAdi
            // 
            this.txtKullaniciAdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtKullaniciAdi.Location = new System.Drawing.Point(134, 3);
            this.txtKullaniciAdi.MaxLength = 20;
            this.txtKullaniciAdi.Name = "txtKullaniciAdi";
            this.txtKullaniciAdi.Size = new System.Drawing.Size(97, 23);
            this.txtKullaniciAdi.TabIndex = 3;
            this.txtKullaniciAdi.GotFocus += new System.EventHandler(this.txtKullaniciAdi_GotFocus);
            this.txtKullaniciAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKullaniciAdi_KeyDown);
            this.txtKullaniciAdi.LostFocus += new System.EventHandler(this.txtKullaniciAdi_LostFocus);
            // 
            // lblSifre
            // 
            this.lblSifre.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSifre.Location = new System.Drawing.Point(4, 27);
            this.lblSifre.Name = "lblSifre";
            this.lblSifre.Size = new System.Drawing.Size(81, 20);
            this.lblSifre.Text = "Şifre:";
            // 
            // lblKullanici
            // 
            this.lblKullanici.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblKullanici.Location = new System.Drawing.Point(4, 6);
            this.lblKullanici.Name = "lblKullanici";
            this.lblKullanici.Size = new System.Drawing.Size(101, 20);
            this.lblKullanici.Text = "Kullanıcı Adı :";
            // 
            // lblMesaj
            // 
            this.lblMesaj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblMesaj.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblMesaj.Location = new System.Drawing.Point(7, 76);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(221, 20);
            this.lblMesaj.Text = "Kullanıcı Adı ve Şifrenizi giriniz.";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(6, 219);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 20);
            this.label1.Text = "Sürüm Tarihi: 10.02.2023 17:38";
            // 
            // lblVersiyon
            // 
            this.lblVersiyon.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblVersiyon.Location = new System.Drawing.Point(82, 179);
            this.lblVersiyon.Name = "lblVersiyon";
            this.lblVersiyon.Size = new System.Drawing.Size(70, 20);
            this.lblVersiyon.Text = "1.0.0.4";
            // 
            // lblVeriTabaniAdi
            // 
            this.lblVeriTabaniAdi.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblVeriTabaniAdi.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblVeriTabaniAdi.ForeColor = System.Drawing.Color.White;
            this.lblVeriTabaniAdi.Location = new System.Drawing.Point(4, 50);
            this.lblVeriTabaniAdi.Name = "lblVeriTabaniAdi";
            this.lblVeriTabaniAdi.Size = new System.Drawing.Size(192, 26);
            this.lblVeriTabaniAdi.Text = "0001";
            this.lblVeriTabaniAdi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxKlavye
            // 
            this.pictureBoxKlavye.BackColor = System.Drawing.Color.White;
            this.pictureBoxKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKlavye.Image")));
            this.pictureBoxKlavye.Location = new System.Drawing.Point(206, 50);
            this.pictureBoxKlavye.Name = "pictureBoxKlavye";
            this.pictureBoxKlavye.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKlavye.Click += new System.EventHandler(this.pictureBoxKlavye_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panel3.Controls.Add(this.pictureBoxUstLogo);
            this.panel3.Controls.Add(this.lblTerminalNumarasi);
            this.panel3.Location = new System.Drawing.Point(4, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(230, 45);
            // 
            // pictureBoxUstLogo
            // 
            this.pictureBoxUstLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxUstLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxUstLogo.Image")));
            this.pictureBoxUstLogo.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxUstLogo.Name = "pictureBoxUstLogo";
            this.pictureBoxUstLogo.Size = new System.Drawing.Size(157, 35);
            this.pictureBoxUstLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxUstLogo.Click += new System.EventHandler(this.pictureBoxUstLogo_Click);
            // 
            // lblTerminalNumarasi
            // 
            this.lblTerminalNumarasi.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.lblTerminalNumarasi.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTerminalNumarasi.Location = new System.Drawing.Point(165, 3);
            this.lblTerminalNumarasi.Name = "lblTerminalNumarasi";
            this.lblTerminalNumarasi.Size = new System.Drawing.Size(62, 35);
            this.lblTerminalNumarasi.Text = "1";
            this.lblTerminalNumarasi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTerminalNumarasi.ParentChanged += new System.EventHandler(this.lblTerminalNumarasi_ParentChanged);
            // 
            // pictureCikis
            // 
            this.pictureCikis.Image = ((System.Drawing.Image)(resources.GetObject("pictureCikis.Image")));
            this.pictureCikis.Location = new System.Drawing.Point(190, 177);
            this.pictureCikis.Name = "pictureCikis";
            this.pictureCikis.Size = new System.Drawing.Size(45, 40);
            this.pictureCikis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureCikis.Click += new System.EventHandler(this.pictureCikis_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
            this.pictureBoxLogo.Location = new System.Drawing.Point(3, 176);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(45, 40);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLogo.Click += new System.EventHandler(this.pictureBoxLogo_Click);
            // 
            // lblBaslik
            // 
            this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBaslik.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblBaslik.Location = new System.Drawing.Point(20, 242);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(190, 20);
            this.lblBaslik.Text = "DalreTix Otomasyonu";
            this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmGiris
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Name = "frmGiris";
            this.Text = "DEPOLOGI";
            this.Load += new System.EventHandler(this.frmGiris_Load);
            this.Activated += new System.EventHandler(this.frmGiris_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGiris_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panelBekleyiniz.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtSifre;
        private System.Windows.Forms.TextBox txtKullaniciAdi;
        private System.Windows.Forms.Label lblSifre;
        private System.Windows.Forms.Label lblKullanici;
        private System.Windows.Forms.Button btnGiris;
        private System.Windows.Forms.PictureBox pictureSifre;
        private System.Windows.Forms.PictureBox pictureKullanici;
        private System.Windows.Forms.PictureBox pictureGiris;
        private System.Windows.Forms.PictureBox pictureCikis;
        private System.Windows.Forms.Label lblBaslik;
        private System.Windows.Forms.PictureBox pictureBoxUstLogo;
        private System.Windows.Forms.Label lblMesaj;
		private WSOtomasyon.WebService ws = new DalreTix.WSOtomasyon.WebService();
        public static int firma_no = 0;
        public static string kurulumPath = System.IO.Path.GetDirectoryName(
           System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + @"\norvelia.ini";

        public static string terminalDosyasi = System.IO.Path.GetDirectoryName(
           System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + @"\terminal.ini";
        public static string terminalNo = "";
        public static string programAdi = "DalreTix Otomasyonu";
        public static string kullaniciAdi = "";
        public static string GetDeviceID = "";
        public static string sifre = "";
        public static int kullaniciVarsayilanDepoNo = 1;
        public static int sktUyariGunSayisi = 999;
        public static string kullaniciVarsayilanEtiketYazici = "";
        public static string kullaniciVarsayilanEvrakYazici = "";
        public static string kullaniciVarsayilanReyonNo = "1";
        public static string teraziBarkodu = "";
        public static bool teraziBarkoduUygulamasiVarmi = false;
        public static string WebServisUrl = "http://v16.warehouse-ws.example/WSOtomasyonV16V2/WebService.asmx";
        public static bool dinamikDepoAktif = true;
        public static bool uretimAktif = true;
        public static bool adresYerlesimKaydet = true;
        public static bool sayimMiktar = false;
        public static bool yerDegistirmeMiktar = false;
        public static bool siparisToplamaMiktar = false;
        public static bool irsaliyeMiktar = false;
        public static string programVersiyonu = "1.0.1.7";
        public static string veriTabaniAdi = "";
        public static bool seriNoElterminalineGoremi = false;
        public static bool sanalKlavye = false;
        public static bool varsayilanAdresDepoNoOlsun = false;
        public static double malKabulTolerans = 0;
        public static double malSevkTolerans = 0;
        public static string CIKISIRSALIYESIVARSAYILANSERI="";
        public static bool SIPARISTOPLAMAFARKLIMUSTERIIZIN = false;
        public static bool BOLGEONERILSIN = false;
        public static bool BOLGEYERLESTIRMEZORUNLU = false;
        public static string BOLGEILISKITABLOSU = "";
        public static string BOLGEKOLONU = "";
        public static string DEPOTRANSFERFIYAT = "";
        public static string ALISIRSALIYESIFIYAT = "";
        public static string SATISIRSALIYESIFIYAT = "";
        public static string GELENNAKLIYEDEPOKISIT = "";
        public static bool UEMIKTARKAPALIADRESYERDEGISTIRME = false;
	    public static bool UEMIKTARKAPALIDEPOLARARASISEVK = false;
        public static bool UEMIKTARKAPALIIRSALIYE = false;
        public static bool UEMIKTARKAPALISIPARISTOPLAMA = false;
        public static bool UEMIKTARKAPALISAYIM = false;
        public static bool UEMIKTARKAPALINAKLIYE = false;
        public static bool UEMIKTARKAPALISTOKVIRMAN = false;
	    public static bool SIPARISSEVKTOLERANSMESAJCIKSINMI = false;
        public static string OTOMATIKPARTILOTPARAMETRESI = "";
        public static bool TEDARIKCIPARTILOTGIRILSIN = false;
        public static string TEDARIKCIPARTILOTTABLOSU = "";
        public static string TEDARIKCIPARTILOTKOLONU = "";
	    private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblVersiyon;
        private System.Windows.Forms.Label lblVeriTabaniAdi;
        private System.Windows.Forms.PictureBox pictureBoxKlavye;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelBekleyiniz;
        private System.Windows.Forms.PictureBox pictureBoxWait;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Label lblTerminalNumarasi;
	    public static string terminalPortNumarasi;
    }
}
