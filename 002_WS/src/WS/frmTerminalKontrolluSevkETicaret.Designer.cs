namespace WS
{
    partial class frmTerminalKontrolluSevkETicaret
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalKontrolluSevkETicaret));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxEvrakKilitle = new System.Windows.Forms.PictureBox();
            this.lblBelgeNo = new System.Windows.Forms.Label();
            this.cmbDovizTİpi = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSevkEtiketiBas = new System.Windows.Forms.Button();
            this.lblDepoAciklamasi = new System.Windows.Forms.Label();
            this.lblUnvan = new System.Windows.Forms.Label();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.dtEvrakTarihi = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFisNoIleri = new System.Windows.Forms.Button();
            this.btnFisNoGeri = new System.Windows.Forms.Button();
            this.btnYeniFis = new System.Windows.Forms.Button();
            this.txtEvrakSira = new WS.intTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.txtBedenAdi = new System.Windows.Forms.TextBox();
            this.txtBedenNumarasi = new WS.intTextBox();
            this.txtModelKodu = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBedenKodu = new System.Windows.Forms.TextBox();
            this.btnDinamikDepodaGoster = new System.Windows.Forms.Button();
            this.cmbBirim = new System.Windows.Forms.ComboBox();
            this.txtKoliNo = new WS.intTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblKalan = new System.Windows.Forms.Label();
            this.lblBirimAdi = new System.Windows.Forms.Label();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.txtAdresKodu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMiktar = new WS.txtFloatTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.txtCevrim = new WS.txtFloatTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lvListeAdresRAF = new System.Windows.Forms.ListView();
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderAdi = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderSipMiktar = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderBeden = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderBedenNumarasi = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderAdres = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderAdrestekiMiktar = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderBarkod = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnYuklemeBilgileri = new System.Windows.Forms.Button();
            this.btnAdresYerlesimGoster = new System.Windows.Forms.Button();
            this.lvListeUstBilgiEvrak = new System.Windows.Forms.ListView();
            this.columnHeaderID = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderStokKodu = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderSokAdi = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderMiktar = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderSatirNo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderRECno = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderGuid = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnEtiketBasimEvragi = new System.Windows.Forms.Button();
            this.btnDinamikDepo = new System.Windows.Forms.Button();
            this.btnCE = new System.Windows.Forms.Button();
            this.btnArama = new System.Windows.Forms.Button();
            this.txtStokAdiArama = new System.Windows.Forms.TextBox();
            this.txtStokKoduArama = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lvListeStokArama = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.btnDevam = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnDinamikDepodaGosterKontrol = new System.Windows.Forms.Button();
            this.lvListeUstBilgiKontrol = new System.Windows.Forms.ListView();
            this.columnHeader44 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderStokAdi = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderBedenKodu = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(3, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 272);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(227, 243);
            this.tabPage1.Text = "Fiş";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Controls.Add(this.pictureBoxEvrakKilitle);
            this.panel1.Controls.Add(this.lblBelgeNo);
            this.panel1.Controls.Add(this.cmbDovizTİpi);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbYazicilar);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.cmbEtiketTipi);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnSevkEtiketiBas);
            this.panel1.Controls.Add(this.lblDepoAciklamasi);
            this.panel1.Controls.Add(this.lblUnvan);
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.dtEvrakTarihi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFisNoIleri);
            this.panel1.Controls.Add(this.btnFisNoGeri);
            this.panel1.Controls.Add(this.btnYeniFis);
            this.panel1.Controls.Add(this.txtEvrakSira);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 243);
            // 
            // pictureBoxEvrakKilitle
            // 
            this.pictureBoxEvrakKilitle.BackColor = System.Drawing.Color.AliceBlue;
            this.pictureBoxEvrakKilitle.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEvrakKilitle.Image")));
            this.pictureBoxEvrakKilitle.Location = new System.Drawing.Point(2, 208);
            this.pictureBoxEvrakKilitle.Name = "pictureBoxEvrakKilitle";
            this.pictureBoxEvrakKilitle.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxEvrakKilitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxEvrakKilitle.Click += new System.EventHandler(this.pictureBoxEvrakKilitle_Click);
            // 
            // lblBelgeNo
            // 
            this.lblBelgeNo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBelgeNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblBelgeNo.Location = new System.Drawing.Point(66, 4);
            this.lblBelgeNo.Name = "lblBelgeNo";
            this.lblBelgeNo.Size = new System.Drawing.Size(125, 16);
            this.lblBelgeNo.Text = "Belge Numarası";
            // 
            // cmbDovizTİpi
            // 
            this.cmbDovizTİpi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbDovizTİpi.Items.Add("SEÇİNİZ");
            this.cmbDovizTİpi.Items.Add("TL");
            this.cmbDovizTİpi.Items.Add("USD");
            this.cmbDovizTİpi.Items.Add("EUR");
            this.cmbDovizTİpi.Location = new System.Drawing.Point(103, 128);
            this.cmbDovizTİpi.Name = "cmbDovizTİpi";
            this.cmbDovizTİpi.Size = new System.Drawing.Size(120, 19);
            this.cmbDovizTİpi.TabIndex = 106;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(2, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 15);
            this.label3.Text = "İşlem Doviz Tipi :";
            // 
            // cmbYazicilar
            // 
            this.cmbYazicilar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbYazicilar.Location = new System.Drawing.Point(3, 187);
            this.cmbYazicilar.Name = "cmbYazicilar";
            this.cmbYazicilar.Size = new System.Drawing.Size(221, 19);
            this.cmbYazicilar.TabIndex = 95;
            this.cmbYazicilar.SelectedIndexChanged += new System.EventHandler(this.cmbYazicilar_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(3, 173);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(221, 15);
            this.label10.Text = "Yazıcı Seçiniz";
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbEtiketTipi.Location = new System.Drawing.Point(46, 152);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.Size = new System.Drawing.Size(178, 19);
            this.cmbEtiketTipi.TabIndex = 94;
            this.cmbEtiketTipi.SelectedIndexChanged += new System.EventHandler(this.cmbEtiketTipi_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(3, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 15);
            this.label7.Text = "Tipi :";
            // 
            // btnSevkEtiketiBas
            // 
            this.btnSevkEtiketiBas.Location = new System.Drawing.Point(46, 208);
            this.btnSevkEtiketiBas.Name = "btnSevkEtiketiBas";
            this.btnSevkEtiketiBas.Size = new System.Drawing.Size(149, 32);
            this.btnSevkEtiketiBas.TabIndex = 93;
            this.btnSevkEtiketiBas.Text = "Sevkiyat Etiketi Bas";
            this.btnSevkEtiketiBas.Click += new System.EventHandler(this.btnSevkEtiketiBas_Click);
            // 
            // lblDepoAciklamasi
            // 
            this.lblDepoAciklamasi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.lblDepoAciklamasi.ForeColor = System.Drawing.Color.Navy;
            this.lblDepoAciklamasi.Location = new System.Drawing.Point(2, 74);
            this.lblDepoAciklamasi.Name = "lblDepoAciklamasi";
            this.lblDepoAciklamasi.Size = new System.Drawing.Size(219, 16);
            this.lblDepoAciklamasi.Text = "Kaynak Depo";
            // 
            // lblUnvan
            // 
            this.lblUnvan.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.lblUnvan.ForeColor = System.Drawing.Color.Gold;
            this.lblUnvan.Location = new System.Drawing.Point(1, 89);
            this.lblUnvan.Name = "lblUnvan";
            this.lblUnvan.Size = new System.Drawing.Size(221, 35);
            this.lblUnvan.Text = "Ünvan :";
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.BackColor = System.Drawing.Color.White;
            this.txtEvrakSeri.Location = new System.Drawing.Point(3, 23);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(46, 23);
            this.txtEvrakSeri.TabIndex = 59;
            this.txtEvrakSeri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSeri_KeyDown);
            this.txtEvrakSeri.LostFocus += new System.EventHandler(this.txtEvrakSeri_LostFocus);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(194, 208);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // pictureKlavye2
            // 
            this.pictureKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye2.Image")));
            this.pictureKlavye2.Location = new System.Drawing.Point(197, 0);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(56, 47);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new System.Drawing.Size(171, 24);
            this.dtEvrakTarihi.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(4, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.Text = "Tarih";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 16);
            this.label1.Text = "Fiş No:";
            // 
            // btnFisNoIleri
            // 
            this.btnFisNoIleri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoIleri.Location = new System.Drawing.Point(201, 23);
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoIleri.TabIndex = 35;
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Click += new System.EventHandler(this.btnFisNoIleri_Click);
            // 
            // btnFisNoGeri
            // 
            this.btnFisNoGeri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoGeri.Location = new System.Drawing.Point(155, 23);
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoGeri.TabIndex = 34;
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Click += new System.EventHandler(this.btnFisNoGeri_Click);
            // 
            // btnYeniFis
            // 
            this.btnYeniFis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnYeniFis.Location = new System.Drawing.Point(178, 23);
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Size = new System.Drawing.Size(23, 23);
            this.btnYeniFis.TabIndex = 33;
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Click += new System.EventHandler(this.btnYeniFis_Click);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEvrakSira.Location = new System.Drawing.Point(56, 23);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(97, 23);
            this.txtEvrakSira.TabIndex = 9;
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEvrakSira.LostFocus += new System.EventHandler(this.txtEvrakSira_LostFocus);
            this.txtEvrakSira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSira_KeyDown);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(227, 243);
            this.tabPage2.Text = "İşlem";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.txtStokAdi);
            this.panel2.Controls.Add(this.txtBedenAdi);
            this.panel2.Controls.Add(this.txtBedenNumarasi);
            this.panel2.Controls.Add(this.txtModelKodu);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtBedenKodu);
            this.panel2.Controls.Add(this.btnDinamikDepodaGoster);
            this.panel2.Controls.Add(this.cmbBirim);
            this.panel2.Controls.Add(this.txtKoliNo);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.lblKalan);
            this.panel2.Controls.Add(this.lblBirimAdi);
            this.panel2.Controls.Add(this.pictureKlavye);
            this.panel2.Controls.Add(this.btnEkle);
            this.panel2.Controls.Add(this.txtAdresKodu);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtMiktar);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtStokKodu);
            this.panel2.Controls.Add(this.pictureBarkod);
            this.panel2.Controls.Add(this.txtBarkod);
            this.panel2.Controls.Add(this.txtCevrim);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.lvListeAdresRAF);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 243);
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.txtStokAdi.Location = new System.Drawing.Point(4, 50);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(162, 23);
            this.txtStokAdi.TabIndex = 14;
            // 
            // txtBedenAdi
            // 
            this.txtBedenAdi.Location = new System.Drawing.Point(157, 73);
            this.txtBedenAdi.Name = "txtBedenAdi";
            this.txtBedenAdi.Size = new System.Drawing.Size(70, 23);
            this.txtBedenAdi.TabIndex = 176;
            // 
            // txtBedenNumarasi
            // 
            this.txtBedenNumarasi.Location = new System.Drawing.Point(89, 50);
            this.txtBedenNumarasi.Name = "txtBedenNumarasi";
            this.txtBedenNumarasi.Size = new System.Drawing.Size(31, 20);
            this.txtBedenNumarasi.TabIndex = 139;
            this.txtBedenNumarasi.Visible = false;
            // 
            // txtModelKodu
            // 
            this.txtModelKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtModelKodu.Location = new System.Drawing.Point(117, 50);
            this.txtModelKodu.MaxLength = 20;
            this.txtModelKodu.Name = "txtModelKodu";
            this.txtModelKodu.Size = new System.Drawing.Size(38, 23);
            this.txtModelKodu.TabIndex = 126;
            this.txtModelKodu.Visible = false;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(89, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 15);
            this.label6.Text = "Model";
            this.label6.Visible = false;
            // 
            // txtBedenKodu
            // 
            this.txtBedenKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBedenKodu.Location = new System.Drawing.Point(45, 73);
            this.txtBedenKodu.MaxLength = 20;
            this.txtBedenKodu.Name = "txtBedenKodu";
            this.txtBedenKodu.Size = new System.Drawing.Size(110, 23);
            this.txtBedenKodu.TabIndex = 123;
            // 
            // btnDinamikDepodaGoster
            // 
            this.btnDinamikDepodaGoster.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnDinamikDepodaGoster.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDinamikDepodaGoster.Location = new System.Drawing.Point(157, 119);
            this.btnDinamikDepodaGoster.Name = "btnDinamikDepodaGoster";
            this.btnDinamikDepodaGoster.Size = new System.Drawing.Size(67, 22);
            this.btnDinamikDepodaGoster.TabIndex = 110;
            this.btnDinamikDepodaGoster.Text = "Rafta Göster";
            this.btnDinamikDepodaGoster.Click += new System.EventHandler(this.btnDinamikDepodaGoster_Click);
            // 
            // cmbBirim
            // 
            this.cmbBirim.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmbBirim.Location = new System.Drawing.Point(185, 98);
            this.cmbBirim.Name = "cmbBirim";
            this.cmbBirim.Size = new System.Drawing.Size(39, 18);
            this.cmbBirim.TabIndex = 84;
            // 
            // txtKoliNo
            // 
            this.txtKoliNo.Location = new System.Drawing.Point(44, 121);
            this.txtKoliNo.Name = "txtKoliNo";
            this.txtKoliNo.Size = new System.Drawing.Size(64, 20);
            this.txtKoliNo.TabIndex = 72;
            this.txtKoliNo.Text = "1";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(2, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 15);
            this.label4.Text = "Koli No:";
            // 
            // lblKalan
            // 
            this.lblKalan.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblKalan.ForeColor = System.Drawing.Color.Red;
            this.lblKalan.Location = new System.Drawing.Point(166, 52);
            this.lblKalan.Name = "lblKalan";
            this.lblKalan.Size = new System.Drawing.Size(58, 20);
            this.lblKalan.Text = "K :0";
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(185, 100);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new System.Drawing.Size(22, 15);
            this.lblBirimAdi.Text = "AD";
            // 
            // pictureKlavye
            // 
            this.pictureKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye.Image")));
            this.pictureKlavye.Location = new System.Drawing.Point(196, 1);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(117, 121);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(38, 21);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.BackColor = System.Drawing.Color.White;
            this.txtAdresKodu.Location = new System.Drawing.Point(117, 97);
            this.txtAdresKodu.MaxLength = 20;
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(64, 23);
            this.txtAdresKodu.TabIndex = 31;
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(89, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 15);
            this.label9.Text = "Adr";
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMiktar.Location = new System.Drawing.Point(45, 97);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(40, 23);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(1, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.Text = "Miktar";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(1, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 15);
            this.label5.Text = "Beden";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStokKodu.Location = new System.Drawing.Point(33, 26);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(192, 23);
            this.txtStokKodu.TabIndex = 10;
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // pictureBarkod
            // 
            this.pictureBarkod.Image = ((System.Drawing.Image)(resources.GetObject("pictureBarkod.Image")));
            this.pictureBarkod.Location = new System.Drawing.Point(4, 1);
            this.pictureBarkod.Name = "pictureBarkod";
            this.pictureBarkod.Size = new System.Drawing.Size(28, 24);
            this.pictureBarkod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBarkod.Location = new System.Drawing.Point(33, 2);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(162, 23);
            this.txtBarkod.TabIndex = 9;
            this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // txtCevrim
            // 
            this.txtCevrim.Location = new System.Drawing.Point(39, 50);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new System.Drawing.Size(109, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCevrim.Visible = false;
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(21, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Çevrim";
            this.label12.Visible = false;
            // 
            // lvListeAdresRAF
            // 
            this.lvListeAdresRAF.Columns.Add(this.columnHeader8);
            this.lvListeAdresRAF.Columns.Add(this.columnHeader13);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderAdi);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderSipMiktar);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderBeden);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderBedenNumarasi);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderAdres);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderAdrestekiMiktar);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderBarkod);
            this.lvListeAdresRAF.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeAdresRAF.FullRowSelect = true;
            this.lvListeAdresRAF.Location = new System.Drawing.Point(0, 141);
            this.lvListeAdresRAF.Name = "lvListeAdresRAF";
            this.lvListeAdresRAF.Size = new System.Drawing.Size(224, 99);
            this.lvListeAdresRAF.TabIndex = 188;
            this.lvListeAdresRAF.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Id";
            this.columnHeader8.Width = 5;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Kodu";
            this.columnHeader13.Width = 0;
            // 
            // columnHeaderAdi
            // 
            this.columnHeaderAdi.Text = "Adi";
            this.columnHeaderAdi.Width = 76;
            // 
            // columnHeaderSipMiktar
            // 
            this.columnHeaderSipMiktar.Text = "Mik";
            this.columnHeaderSipMiktar.Width = 35;
            // 
            // columnHeaderBeden
            // 
            this.columnHeaderBeden.Text = "Beden";
            this.columnHeaderBeden.Width = 0;
            // 
            // columnHeaderBedenNumarasi
            // 
            this.columnHeaderBedenNumarasi.Text = "BdnNo";
            this.columnHeaderBedenNumarasi.Width = 37;
            // 
            // columnHeaderAdres
            // 
            this.columnHeaderAdres.Text = "Adres";
            this.columnHeaderAdres.Width = 50;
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
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(227, 243);
            this.tabPage3.Text = "Liste";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Cornsilk;
            this.panel3.Controls.Add(this.btnYuklemeBilgileri);
            this.panel3.Controls.Add(this.btnAdresYerlesimGoster);
            this.panel3.Controls.Add(this.lvListeUstBilgiEvrak);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 243);
            // 
            // btnYuklemeBilgileri
            // 
            this.btnYuklemeBilgileri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnYuklemeBilgileri.Location = new System.Drawing.Point(102, 3);
            this.btnYuklemeBilgileri.Name = "btnYuklemeBilgileri";
            this.btnYuklemeBilgileri.Size = new System.Drawing.Size(126, 20);
            this.btnYuklemeBilgileri.TabIndex = 25;
            this.btnYuklemeBilgileri.Text = "Yükleme Bilgileri";
            this.btnYuklemeBilgileri.Click += new System.EventHandler(this.btnYuklemeBilgileri_Click);
            // 
            // btnAdresYerlesimGoster
            // 
            this.btnAdresYerlesimGoster.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdresYerlesimGoster.Location = new System.Drawing.Point(3, 3);
            this.btnAdresYerlesimGoster.Name = "btnAdresYerlesimGoster";
            this.btnAdresYerlesimGoster.Size = new System.Drawing.Size(91, 20);
            this.btnAdresYerlesimGoster.TabIndex = 22;
            this.btnAdresYerlesimGoster.Text = "Satır Detay";
            this.btnAdresYerlesimGoster.Click += new System.EventHandler(this.btnAdresYerlesimGoster_Click);
            // 
            // lvListeUstBilgiEvrak
            // 
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSokAdi);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderRECno);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderGuid);
            this.lvListeUstBilgiEvrak.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgiEvrak.FullRowSelect = true;
            this.lvListeUstBilgiEvrak.Location = new System.Drawing.Point(0, 26);
            this.lvListeUstBilgiEvrak.Name = "lvListeUstBilgiEvrak";
            this.lvListeUstBilgiEvrak.Size = new System.Drawing.Size(225, 214);
            this.lvListeUstBilgiEvrak.TabIndex = 20;
            this.lvListeUstBilgiEvrak.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgiEvrak.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "StokKodu";
            this.columnHeaderStokKodu.Width = 50;
            // 
            // columnHeaderSokAdi
            // 
            this.columnHeaderSokAdi.Text = "StokAdi";
            this.columnHeaderSokAdi.Width = 113;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 39;
            // 
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 60;
            // 
            // columnHeaderRECno
            // 
            this.columnHeaderRECno.Text = "sip_RECno";
            this.columnHeaderRECno.Width = 60;
            // 
            // columnHeaderGuid
            // 
            this.columnHeaderGuid.Text = "Guid";
            this.columnHeaderGuid.Width = 60;
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(44, 172);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(117, 24);
            this.lblSatirSil.Text = "Seçilen Satırı Sil";
            this.lblSatirSil.Visible = false;
            this.lblSatirSil.ParentChanged += new System.EventHandler(this.lblSatirSil_ParentChanged);
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Location = new System.Drawing.Point(23, 145);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new System.Drawing.Size(28, 24);
            this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnEtiketBasimEvragi);
            this.tabPage4.Controls.Add(this.btnDinamikDepo);
            this.tabPage4.Controls.Add(this.btnCE);
            this.tabPage4.Controls.Add(this.btnArama);
            this.tabPage4.Controls.Add(this.txtStokAdiArama);
            this.tabPage4.Controls.Add(this.txtStokKoduArama);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.lvListeStokArama);
            this.tabPage4.Controls.Add(this.btnDevam);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(227, 243);
            this.tabPage4.Text = "Arama";
            // 
            // btnEtiketBasimEvragi
            // 
            this.btnEtiketBasimEvragi.Location = new System.Drawing.Point(171, 221);
            this.btnEtiketBasimEvragi.Name = "btnEtiketBasimEvragi";
            this.btnEtiketBasimEvragi.Size = new System.Drawing.Size(50, 20);
            this.btnEtiketBasimEvragi.TabIndex = 47;
            this.btnEtiketBasimEvragi.Text = "Etiket";
            this.btnEtiketBasimEvragi.Click += new System.EventHandler(this.btnEtiketBasimEvragi_Click);
            // 
            // btnDinamikDepo
            // 
            this.btnDinamikDepo.Location = new System.Drawing.Point(109, 221);
            this.btnDinamikDepo.Name = "btnDinamikDepo";
            this.btnDinamikDepo.Size = new System.Drawing.Size(58, 20);
            this.btnDinamikDepo.TabIndex = 70;
            this.btnDinamikDepo.Text = "Adres";
            this.btnDinamikDepo.Click += new System.EventHandler(this.btnDinamikDepo_Click);
            // 
            // btnCE
            // 
            this.btnCE.Location = new System.Drawing.Point(200, 1);
            this.btnCE.Name = "btnCE";
            this.btnCE.Size = new System.Drawing.Size(27, 20);
            this.btnCE.TabIndex = 45;
            this.btnCE.Text = "C";
            this.btnCE.Click += new System.EventHandler(this.btnCE_Click);
            // 
            // btnArama
            // 
            this.btnArama.Location = new System.Drawing.Point(171, 1);
            this.btnArama.Name = "btnArama";
            this.btnArama.Size = new System.Drawing.Size(27, 20);
            this.btnArama.TabIndex = 44;
            this.btnArama.Text = "?";
            this.btnArama.Click += new System.EventHandler(this.btnArama_Click);
            // 
            // txtStokAdiArama
            // 
            this.txtStokAdiArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokAdiArama.Location = new System.Drawing.Point(105, 1);
            this.txtStokAdiArama.Name = "txtStokAdiArama";
            this.txtStokAdiArama.Size = new System.Drawing.Size(63, 19);
            this.txtStokAdiArama.TabIndex = 43;
            this.txtStokAdiArama.GotFocus += new System.EventHandler(this.txtStokAdiArama_GotFocus);
            this.txtStokAdiArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokAdiArama_KeyDown);
            // 
            // txtStokKoduArama
            // 
            this.txtStokKoduArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokKoduArama.Location = new System.Drawing.Point(46, 1);
            this.txtStokKoduArama.Name = "txtStokKoduArama";
            this.txtStokKoduArama.Size = new System.Drawing.Size(53, 19);
            this.txtStokKoduArama.TabIndex = 42;
            this.txtStokKoduArama.GotFocus += new System.EventHandler(this.txtStokKoduArama_GotFocus);
            this.txtStokKoduArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKoduArama_KeyDown);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(2, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 17);
            this.label13.Text = "Kod/Adı :";
            // 
            // lvListeStokArama
            // 
            this.lvListeStokArama.Columns.Add(this.columnHeader1);
            this.lvListeStokArama.Columns.Add(this.columnHeader2);
            this.lvListeStokArama.Columns.Add(this.columnHeader3);
            this.lvListeStokArama.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeStokArama.FullRowSelect = true;
            this.lvListeStokArama.Location = new System.Drawing.Point(2, 22);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 193);
            this.lvListeStokArama.TabIndex = 41;
            this.lvListeStokArama.View = System.Windows.Forms.View.Details;
            this.lvListeStokArama.SelectedIndexChanged += new System.EventHandler(this.lvListeStokArama_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Stok Kodu";
            this.columnHeader1.Width = 75;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Adı";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Detay Takip";
            this.columnHeader3.Width = 60;
            // 
            // btnDevam
            // 
            this.btnDevam.Location = new System.Drawing.Point(3, 221);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(100, 20);
            this.btnDevam.TabIndex = 40;
            this.btnDevam.Text = "Seç ve Devam";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.btnDinamikDepodaGosterKontrol);
            this.tabPage5.Controls.Add(this.lvListeUstBilgiKontrol);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(227, 243);
            this.tabPage5.Text = "Kontrol";
            // 
            // btnDinamikDepodaGosterKontrol
            // 
            this.btnDinamikDepodaGosterKontrol.Location = new System.Drawing.Point(3, 214);
            this.btnDinamikDepodaGosterKontrol.Name = "btnDinamikDepodaGosterKontrol";
            this.btnDinamikDepodaGosterKontrol.Size = new System.Drawing.Size(221, 26);
            this.btnDinamikDepodaGosterKontrol.TabIndex = 87;
            this.btnDinamikDepodaGosterKontrol.Text = "RAF Adresinde Göster";
            this.btnDinamikDepodaGosterKontrol.Click += new System.EventHandler(this.btnDinamikDepodaGosterKontrol_Click);
            // 
            // lvListeUstBilgiKontrol
            // 
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader44);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader5);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeaderStokAdi);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader6);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader7);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader4);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeaderBedenKodu);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader12);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader9);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader10);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader11);
            this.lvListeUstBilgiKontrol.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgiKontrol.FullRowSelect = true;
            this.lvListeUstBilgiKontrol.Location = new System.Drawing.Point(-1, 0);
            this.lvListeUstBilgiKontrol.Name = "lvListeUstBilgiKontrol";
            this.lvListeUstBilgiKontrol.Size = new System.Drawing.Size(229, 208);
            this.lvListeUstBilgiKontrol.TabIndex = 86;
            this.lvListeUstBilgiKontrol.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgiKontrol.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgiKontrol_SelectedIndexChanged);
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "ID";
            this.columnHeader44.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "StokKodu";
            this.columnHeader5.Width = 50;
            // 
            // columnHeaderStokAdi
            // 
            this.columnHeaderStokAdi.Text = "StokAdi";
            this.columnHeaderStokAdi.Width = 113;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Miktar";
            this.columnHeader6.Width = 39;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "SatirNo";
            this.columnHeader7.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Teslim Miktar";
            this.columnHeader4.Width = 60;
            // 
            // columnHeaderBedenKodu
            // 
            this.columnHeaderBedenKodu.Text = "Beden";
            this.columnHeaderBedenKodu.Width = 60;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "B.Adi";
            this.columnHeader12.Width = 60;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "B.No";
            this.columnHeader9.Width = 60;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Sip Mik";
            this.columnHeader10.Width = 60;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Tes.Mik";
            this.columnHeader11.Width = 60;
            // 
            // frmTerminalKontrolluSevkETicaret
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalKontrolluSevkETicaret";
            this.Text = "SİPARİŞ SEVKİYATI / MAL KABULU";
            this.Load += new System.EventHandler(this.frmTerminalKontrolluSevkETicaret_Load);
            this.Closed += new System.EventHandler(this.frmTerminalKontrolluSevkETicaret_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage3;
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFisNoIleri;
        private System.Windows.Forms.Button btnFisNoGeri;
        private System.Windows.Forms.Button btnYeniFis;
        private System.Windows.Forms.DateTimePicker dtEvrakTarihi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAdresKodu;
        private System.Windows.Forms.Label label9;
        private txtFloatTextBox txtMiktar;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.PictureBox pictureKlavye;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView lvListeUstBilgiEvrak;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderSokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.PictureBox pictureKlavye2;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.ColumnHeader columnHeaderSatirNo;
        private txtFloatTextBox txtCevrim;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pictureSatirSil;
        private System.Windows.Forms.Label lblSatirSil;
        private System.Windows.Forms.Button btnCE;
        private System.Windows.Forms.Button btnArama;
        private System.Windows.Forms.TextBox txtStokAdiArama;
        private System.Windows.Forms.TextBox txtStokKoduArama;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ListView lvListeStokArama;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnDevam;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnEtiketBasimEvragi;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.ListView lvListeUstBilgiKontrol;
        private System.Windows.Forms.ColumnHeader columnHeader44;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdi;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btnDinamikDepo;
        private System.Windows.Forms.Label lblUnvan;
        private System.Windows.Forms.ColumnHeader columnHeaderRECno;
        public System.Windows.Forms.Label lblDepoAciklamasi;
        private System.Windows.Forms.Label lblKalan;
        private System.Windows.Forms.Button btnAdresYerlesimGoster;
        private System.Windows.Forms.Label label4;
        private intTextBox txtKoliNo;
        private System.Windows.Forms.ComboBox cmbYazicilar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnSevkEtiketiBas;
        private System.Windows.Forms.ComboBox cmbBirim;
        private System.Windows.Forms.Label lblBirimAdi;
        private System.Windows.Forms.ComboBox cmbDovizTİpi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ColumnHeader columnHeaderGuid;
        private System.Windows.Forms.Button btnDinamikDepodaGoster;
        private System.Windows.Forms.Button btnDinamikDepodaGosterKontrol;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtBedenKodu;
        private System.Windows.Forms.TextBox txtModelKodu;
        private intTextBox txtBedenNumarasi;
        private System.Windows.Forms.Label lblBelgeNo;
        private System.Windows.Forms.TextBox txtBedenAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderBedenKodu;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ListView lvListeAdresRAF;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeaderAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderSipMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderBeden;
        private System.Windows.Forms.ColumnHeader columnHeaderBedenNumarasi;
        private System.Windows.Forms.ColumnHeader columnHeaderAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderAdrestekiMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderBarkod;
        private System.Windows.Forms.PictureBox pictureBoxEvrakKilitle;
        private System.Windows.Forms.Button btnYuklemeBilgileri;
    }
}
