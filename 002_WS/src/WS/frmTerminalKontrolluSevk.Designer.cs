namespace WS
{
    partial class frmTerminalKontrolluSevk
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do
        ///  not  moidify
        /// the contents of this method with the code editor.
        /// </summary>
         private void InitializeComponent()
        {
             this.components = new System.ComponentModel.Container();
             System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalKontrolluSevk));
             this.tabControl1 = new System.Windows.Forms.TabControl();
             this.tabPage1 = new System.Windows.Forms.TabPage();
             this.panel1 = new System.Windows.Forms.Panel();
             this.txtSevkiyatEtiketiSayisi = new WS.intTextBox();
             this.label19 = new System.Windows.Forms.Label();
             this.dtpEvraginKayitTarihi = new System.Windows.Forms.DateTimePicker();
             this.dtEvrakTarihi = new System.Windows.Forms.DateTimePicker();
             this.cmbDovizTipi = new System.Windows.Forms.ComboBox();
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
             this.label2 = new System.Windows.Forms.Label();
             this.label1 = new System.Windows.Forms.Label();
             this.btnFisNoIleri = new System.Windows.Forms.Button();
             this.btnFisNoGeri = new System.Windows.Forms.Button();
             this.btnYeniFis = new System.Windows.Forms.Button();
             this.txtEvrakSira = new WS.intTextBox();
             this.tabPage2 = new System.Windows.Forms.TabPage();
             this.panel2 = new System.Windows.Forms.Panel();
             this.txtKoliAdi = new System.Windows.Forms.TextBox();
             this.dtpSKT = new System.Windows.Forms.DateTimePicker();
             this.label17 = new System.Windows.Forms.Label();
             this.txtUreticiKodu = new System.Windows.Forms.TextBox();
             this.btnDinamikDepodaGoster = new System.Windows.Forms.Button();
             this.btnPartiLotCagirTemizle = new System.Windows.Forms.Button();
             this.txtPartiLottanCagir = new System.Windows.Forms.TextBox();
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
             this.txtLotNo = new WS.intTextBox();
             this.label6 = new System.Windows.Forms.Label();
             this.txtPartiKodu = new System.Windows.Forms.TextBox();
             this.pictureBox1 = new System.Windows.Forms.PictureBox();
             this.txtStokAdi = new System.Windows.Forms.TextBox();
             this.label5 = new System.Windows.Forms.Label();
             this.txtStokKodu = new System.Windows.Forms.TextBox();
             this.pictureBarkod = new System.Windows.Forms.PictureBox();
             this.txtBarkod = new System.Windows.Forms.TextBox();
             this.txtCevrim = new WS.txtFloatTextBox();
             this.label12 = new System.Windows.Forms.Label();
             this.label11 = new System.Windows.Forms.Label();
             this.tabPage3 = new System.Windows.Forms.TabPage();
             this.panel3 = new System.Windows.Forms.Panel();
             this.txtAmbalajIciMiktar = new WS.txtFloatTextBox();
             this.lvListeUstBilgiEvrak = new System.Windows.Forms.ListView();
             this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
             this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
             this.columnHeaderSokAdi = new System.Windows.Forms.ColumnHeader();
             this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
             this.columnHeaderParti = new System.Windows.Forms.ColumnHeader();
             this.columnHeaderLot = new System.Windows.Forms.ColumnHeader();
             this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
             this.columnHeaderRECno = new System.Windows.Forms.ColumnHeader();
             this.columnHeaderGuid = new System.Windows.Forms.ColumnHeader();
             this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
             this.btnAciklamalar = new System.Windows.Forms.Button();
             this.btnYuklemeDetay = new System.Windows.Forms.Button();
             this.txtEtiketMiktari = new WS.intTextBox();
             this.lblSatirSil = new System.Windows.Forms.Label();
             this.label16 = new System.Windows.Forms.Label();
             this.btnSatirDetay = new System.Windows.Forms.Button();
             this.cmbEtiketTipi2 = new System.Windows.Forms.ComboBox();
             this.pictureSatirSil = new System.Windows.Forms.PictureBox();
             this.btnYazdirEtiket = new System.Windows.Forms.Button();
             this.cmbYazicilar2 = new System.Windows.Forms.ComboBox();
             this.btnAdresYerlesimGoster = new System.Windows.Forms.Button();
             this.tabPage4 = new System.Windows.Forms.TabPage();
             this.btnPaletEkle = new System.Windows.Forms.Button();
             this.txtPaletMiktari = new WS.intTextBox();
             this.btnEtiketBasimEvragi = new System.Windows.Forms.Button();
             this.btnDinamikDepo = new System.Windows.Forms.Button();
             this.btnCE = new System.Windows.Forms.Button();
             this.btnArama = new System.Windows.Forms.Button();
             this.txtStokAdiArama = new System.Windows.Forms.TextBox();
             this.txtStokKoduArama = new System.Windows.Forms.TextBox();
             this.label13 = new System.Windows.Forms.Label();
             this.lvListeStokArama = new System.Windows.Forms.ListView();
             this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
             this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
             this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
             this.btnDevam = new System.Windows.Forms.Button();
             this.lvPartiLot = new System.Windows.Forms.ListView();
             this.chPartiKodu = new System.Windows.Forms.ColumnHeader();
             this.chLotNo = new System.Windows.Forms.ColumnHeader();
             this.chSKT = new System.Windows.Forms.ColumnHeader();
             this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
             this.tabPage5 = new System.Windows.Forms.TabPage();
             this.txtAmbalajIciMiktarKontrol = new WS.txtFloatTextBox();
             this.txtEtiketMiktariKontrol = new WS.intTextBox();
             this.label20 = new System.Windows.Forms.Label();
             this.cmbEtiketTipi2Kontrol = new System.Windows.Forms.ComboBox();
             this.btnYazdirEtiketKontrol = new System.Windows.Forms.Button();
             this.cmbYazicilar2Kontrol = new System.Windows.Forms.ComboBox();
             this.cmbHedefDepo = new System.Windows.Forms.ComboBox();
             this.lvListeUstBilgiKontrol = new System.Windows.Forms.ListView();
             this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
             this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
             this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
             this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
             this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
             this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
             this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
             this.btnDepolarArasiNakliyeOlustur = new System.Windows.Forms.Button();
             this.label18 = new System.Windows.Forms.Label();
             this.btnDinamikDepodaGosterKontrol = new System.Windows.Forms.Button();
             this.tabPage6 = new System.Windows.Forms.TabPage();
             this.lblToplamMiktar = new System.Windows.Forms.Label();
             this.btnSecVeDevamEtAdres = new System.Windows.Forms.Button();
             this.txtDinamikDepoStokKodu = new System.Windows.Forms.TextBox();
             this.label15 = new System.Windows.Forms.Label();
             this.pictureBoxKlavye2 = new System.Windows.Forms.PictureBox();
             this.txtDinamikDepoAdresKodu = new System.Windows.Forms.TextBox();
             this.label14 = new System.Windows.Forms.Label();
             this.lvListeAdres = new System.Windows.Forms.ListView();
             this.columnHeaderPartiKoduAdresSevkiyat = new System.Windows.Forms.ColumnHeader();
             this.columnHeaderLotNoAdresSevkiyat = new System.Windows.Forms.ColumnHeader();
             this.columnHeaderSKTAdresSevkiyat = new System.Windows.Forms.ColumnHeader();
             this.columnHeaderAdresAdresSevkiyat = new System.Windows.Forms.ColumnHeader();
             this.columnHeaderMiktarAdresSevkiyat = new System.Windows.Forms.ColumnHeader();
             this.columnHeader16BarkodTek = new System.Windows.Forms.ColumnHeader();
             this.tabPage7 = new System.Windows.Forms.TabPage();
             this.lblToplamMiktarSHA = new System.Windows.Forms.Label();
             this.lvListeUstBilgiAdresYerlesim = new System.Windows.Forms.ListView();
             this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
             this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
             this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
             this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
             this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
             this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
             this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
             this.columnHeaderaDRES = new System.Windows.Forms.ColumnHeader();
             this.columnHeaderBarkodTek = new System.Windows.Forms.ColumnHeader();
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
             this.tabPage6.SuspendLayout();
             this.tabPage7.SuspendLayout();
             this.SuspendLayout();
            // 
            // tabControl1
            // 
             this.tabControl1.Controls.Add(this.tabPage1);
             this.tabControl1.Controls.Add(this.tabPage2);
             this.tabControl1.Controls.Add(this.tabPage3);
             this.tabControl1.Controls.Add(this.tabPage4);
             this.tabControl1.Controls.Add(this.tabPage5);
             this.tabControl1.Controls.Add(this.tabPage6);
             this.tabControl1.Controls.Add(this.tabPage7);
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
             this.panel1.Controls.Add(this.txtSevkiyatEtiketiSayisi);
             this.panel1.Controls.Add(this.label19);
             this.panel1.Controls.Add(this.dtpEvraginKayitTarihi);
             this.panel1.Controls.Add(this.dtEvrakTarihi);
             this.panel1.Controls.Add(this.cmbDovizTipi);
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
            // txtSevkiyatEtiketiSayisi
            // 
             this.txtSevkiyatEtiketiSayisi.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
             this.txtSevkiyatEtiketiSayisi.Location = new System.Drawing.Point(41, 208);
             this.txtSevkiyatEtiketiSayisi.Name = "txtSevkiyatEtiketiSayisi";
             this.txtSevkiyatEtiketiSayisi.Size = new System.Drawing.Size(38, 29);
             this.txtSevkiyatEtiketiSayisi.TabIndex = 127;
             this.txtSevkiyatEtiketiSayisi.Text = "1";
            // 
            // label19
            // 
             this.label19.BackColor = System.Drawing.Color.Orange;
             this.label19.Location = new System.Drawing.Point(3, 213);
             this.label19.Name = "label19";
             this.label19.Size = new System.Drawing.Size(38, 20);
             this.label19.Text = "Adet:";
            // 
            // dtpEvraginKayitTarihi
            // 
             this.dtpEvraginKayitTarihi.CalendarFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.dtpEvraginKayitTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
             this.dtpEvraginKayitTarihi.Location = new System.Drawing.Point(113, 62);
             this.dtpEvraginKayitTarihi.Name = "dtpEvraginKayitTarihi";
             this.dtpEvraginKayitTarihi.Size = new System.Drawing.Size(111, 24);
             this.dtpEvraginKayitTarihi.TabIndex = 116;
            // 
            // dtEvrakTarihi
            // 
             this.dtEvrakTarihi.CalendarFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
             this.dtEvrakTarihi.Location = new System.Drawing.Point(4, 62);
             this.dtEvrakTarihi.Name = "dtEvrakTarihi";
             this.dtEvrakTarihi.Size = new System.Drawing.Size(103, 24);
             this.dtEvrakTarihi.TabIndex = 40;
            // 
            // cmbDovizTipi
            // 
             this.cmbDovizTipi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.cmbDovizTipi.Items.Add("SEÇİNİZ");
             this.cmbDovizTipi.Items.Add("TL");
             this.cmbDovizTipi.Items.Add("USD");
             this.cmbDovizTipi.Items.Add("EUR");
             this.cmbDovizTipi.Location = new System.Drawing.Point(103, 131);
             this.cmbDovizTipi.Name = "cmbDovizTipi";
             this.cmbDovizTipi.Size = new System.Drawing.Size(120, 19);
             this.cmbDovizTipi.TabIndex = 106;
            // 
            // label3
            // 
             this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
             this.label3.Location = new System.Drawing.Point(2, 131);
             this.label3.Name = "label3";
             this.label3.Size = new System.Drawing.Size(106, 15);
             this.label3.Text = "Doviz Tipi :";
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
             this.btnSevkEtiketiBas.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.btnSevkEtiketiBas.Location = new System.Drawing.Point(81, 208);
             this.btnSevkEtiketiBas.Name = "btnSevkEtiketiBas";
             this.btnSevkEtiketiBas.Size = new System.Drawing.Size(115, 28);
             this.btnSevkEtiketiBas.TabIndex = 93;
             this.btnSevkEtiketiBas.Text = "Sevkiyat Etiketi Bas";
             this.btnSevkEtiketiBas.Click += new System.EventHandler(this.btnSevkEtiketiBas_Click);
            // 
            // lblDepoAciklamasi
            // 
             this.lblDepoAciklamasi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
             this.lblDepoAciklamasi.ForeColor = System.Drawing.Color.Navy;
             this.lblDepoAciklamasi.Location = new System.Drawing.Point(2, 87);
             this.lblDepoAciklamasi.Name = "lblDepoAciklamasi";
             this.lblDepoAciklamasi.Size = new System.Drawing.Size(219, 16);
             this.lblDepoAciklamasi.Text = "Kaynak Depo";
            // 
            // lblUnvan
            // 
             this.lblUnvan.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
             this.lblUnvan.ForeColor = System.Drawing.Color.Gold;
             this.lblUnvan.Location = new System.Drawing.Point(2, 100);
             this.lblUnvan.Name = "lblUnvan";
             this.lblUnvan.Size = new System.Drawing.Size(221, 28);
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
             this.pictureKapat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
             this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
             this.pictureKapat.Location = new System.Drawing.Point(194, 207);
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
            // label2
            // 
             this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
             this.label2.Location = new System.Drawing.Point(4, 48);
             this.label2.Name = "label2";
             this.label2.Size = new System.Drawing.Size(219, 20);
             this.label2.Text = "Evrak Tarihi                  Kayıt Tarihi";
            // 
            // label1
            // 
             this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
             this.label1.Location = new System.Drawing.Point(3, 4);
             this.label1.Name = "label1";
             this.label1.Size = new System.Drawing.Size(192, 16);
             this.label1.Text = "Evrak Numarası";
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
             this.panel2.Controls.Add(this.txtKoliAdi);
             this.panel2.Controls.Add(this.dtpSKT);
             this.panel2.Controls.Add(this.label17);
             this.panel2.Controls.Add(this.txtUreticiKodu);
             this.panel2.Controls.Add(this.btnDinamikDepodaGoster);
             this.panel2.Controls.Add(this.btnPartiLotCagirTemizle);
             this.panel2.Controls.Add(this.txtPartiLottanCagir);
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
             this.panel2.Controls.Add(this.txtLotNo);
             this.panel2.Controls.Add(this.label6);
             this.panel2.Controls.Add(this.txtPartiKodu);
             this.panel2.Controls.Add(this.pictureBox1);
             this.panel2.Controls.Add(this.txtStokAdi);
             this.panel2.Controls.Add(this.label5);
             this.panel2.Controls.Add(this.txtStokKodu);
             this.panel2.Controls.Add(this.pictureBarkod);
             this.panel2.Controls.Add(this.txtBarkod);
             this.panel2.Controls.Add(this.txtCevrim);
             this.panel2.Controls.Add(this.label12);
             this.panel2.Controls.Add(this.label11);
             this.panel2.Location = new System.Drawing.Point(0, 0);
             this.panel2.Name = "panel2";
             this.panel2.Size = new System.Drawing.Size(227, 243);
            // 
            // txtKoliAdi
            // 
             this.txtKoliAdi.Location = new System.Drawing.Point(113, 173);
             this.txtKoliAdi.Name = "txtKoliAdi";
             this.txtKoliAdi.Size = new System.Drawing.Size(109, 23);
             this.txtKoliAdi.TabIndex = 152;
            // 
            // dtpSKT
            // 
             this.dtpSKT.CalendarFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.dtpSKT.Format = System.Windows.Forms.DateTimePickerFormat.Short;
             this.dtpSKT.Location = new System.Drawing.Point(43, 124);
             this.dtpSKT.Name = "dtpSKT";
             this.dtpSKT.Size = new System.Drawing.Size(112, 24);
             this.dtpSKT.TabIndex = 138;
            // 
            // label17
            // 
             this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
             this.label17.Location = new System.Drawing.Point(3, 128);
             this.label17.Name = "label17";
             this.label17.Size = new System.Drawing.Size(37, 15);
             this.label17.Text = "SKT";
            // 
            // txtUreticiKodu
            // 
             this.txtUreticiKodu.Location = new System.Drawing.Point(42, 74);
             this.txtUreticiKodu.Name = "txtUreticiKodu";
             this.txtUreticiKodu.Size = new System.Drawing.Size(97, 23);
             this.txtUreticiKodu.TabIndex = 123;
            // 
            // btnDinamikDepodaGoster
            // 
             this.btnDinamikDepodaGoster.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.btnDinamikDepodaGoster.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.btnDinamikDepodaGoster.Location = new System.Drawing.Point(185, 98);
             this.btnDinamikDepodaGoster.Name = "btnDinamikDepodaGoster";
             this.btnDinamikDepodaGoster.Size = new System.Drawing.Size(39, 23);
             this.btnDinamikDepodaGoster.TabIndex = 110;
             this.btnDinamikDepodaGoster.Text = "Raf";
             this.btnDinamikDepodaGoster.Click += new System.EventHandler(this.btnDinamikDepodaGoster_Click);
            // 
            // btnPartiLotCagirTemizle
            // 
             this.btnPartiLotCagirTemizle.Location = new System.Drawing.Point(196, 219);
             this.btnPartiLotCagirTemizle.Name = "btnPartiLotCagirTemizle";
             this.btnPartiLotCagirTemizle.Size = new System.Drawing.Size(28, 23);
             this.btnPartiLotCagirTemizle.TabIndex = 109;
             this.btnPartiLotCagirTemizle.Text = "C";
             this.btnPartiLotCagirTemizle.Visible = false;
             this.btnPartiLotCagirTemizle.Click += new System.EventHandler(this.btnPartiLotCagirTemizle_Click);
            // 
            // txtPartiLottanCagir
            // 
             this.txtPartiLottanCagir.BackColor = System.Drawing.Color.Gold;
             this.txtPartiLottanCagir.Location = new System.Drawing.Point(45, 218);
             this.txtPartiLottanCagir.Name = "txtPartiLottanCagir";
             this.txtPartiLottanCagir.Size = new System.Drawing.Size(27, 23);
             this.txtPartiLottanCagir.TabIndex = 96;
             this.txtPartiLottanCagir.Visible = false;
             this.txtPartiLottanCagir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartiLottanCagir_KeyDown);
            // 
            // cmbBirim
            // 
             this.cmbBirim.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
             this.cmbBirim.Location = new System.Drawing.Point(113, 149);
             this.cmbBirim.Name = "cmbBirim";
             this.cmbBirim.Size = new System.Drawing.Size(111, 21);
             this.cmbBirim.TabIndex = 84;
            // 
            // txtKoliNo
            // 
             this.txtKoliNo.Location = new System.Drawing.Point(45, 197);
             this.txtKoliNo.Name = "txtKoliNo";
             this.txtKoliNo.Size = new System.Drawing.Size(63, 20);
             this.txtKoliNo.TabIndex = 72;
             this.txtKoliNo.Text = "1";
            // 
            // label4
            // 
             this.label4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
             this.label4.Location = new System.Drawing.Point(1, 198);
             this.label4.Name = "label4";
             this.label4.Size = new System.Drawing.Size(46, 25);
             this.label4.Text = "Palet No:";
            // 
            // lblKalan
            // 
             this.lblKalan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
             this.lblKalan.ForeColor = System.Drawing.Color.Red;
             this.lblKalan.Location = new System.Drawing.Point(140, 77);
             this.lblKalan.Name = "lblKalan";
             this.lblKalan.Size = new System.Drawing.Size(84, 20);
             this.lblKalan.Text = "Kalan :0";
            // 
            // lblBirimAdi
            // 
             this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
             this.lblBirimAdi.Location = new System.Drawing.Point(159, 128);
             this.lblBirimAdi.Name = "lblBirimAdi";
             this.lblBirimAdi.Size = new System.Drawing.Size(63, 15);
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
             this.btnEkle.Location = new System.Drawing.Point(158, 197);
             this.btnEkle.Name = "btnEkle";
             this.btnEkle.Size = new System.Drawing.Size(63, 21);
             this.btnEkle.TabIndex = 47;
             this.btnEkle.Text = "Ekle";
             this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtAdresKodu
            // 
             this.txtAdresKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
             this.txtAdresKodu.Location = new System.Drawing.Point(44, 173);
             this.txtAdresKodu.MaxLength = 20;
             this.txtAdresKodu.Name = "txtAdresKodu";
             this.txtAdresKodu.Size = new System.Drawing.Size(64, 23);
             this.txtAdresKodu.TabIndex = 31;
             this.txtAdresKodu.GotFocus += new System.EventHandler(this.txtAdresKodu_GotFocus);
             this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            // 
            // label9
            // 
             this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
             this.label9.Location = new System.Drawing.Point(2, 177);
             this.label9.Name = "label9";
             this.label9.Size = new System.Drawing.Size(46, 15);
             this.label9.Text = "Adres";
            // 
            // txtMiktar
            // 
             this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.txtMiktar.Location = new System.Drawing.Point(43, 149);
             this.txtMiktar.Name = "txtMiktar";
             this.txtMiktar.Size = new System.Drawing.Size(64, 23);
             this.txtMiktar.TabIndex = 26;
             this.txtMiktar.Text = "0";
             this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // label8
            // 
             this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
             this.label8.Location = new System.Drawing.Point(3, 153);
             this.label8.Name = "label8";
             this.label8.Size = new System.Drawing.Size(46, 15);
             this.label8.Text = "Miktar";
            // 
            // txtLotNo
            // 
             this.txtLotNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.txtLotNo.Location = new System.Drawing.Point(144, 98);
             this.txtLotNo.Name = "txtLotNo";
             this.txtLotNo.Size = new System.Drawing.Size(39, 23);
             this.txtLotNo.TabIndex = 20;
             this.txtLotNo.Text = "0";
             this.txtLotNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.txtLotNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLotNo_KeyDown);
            // 
            // label6
            // 
             this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
             this.label6.Location = new System.Drawing.Point(3, 104);
             this.label6.Name = "label6";
             this.label6.Size = new System.Drawing.Size(37, 15);
             this.label6.Text = "P/Lot";
            // 
            // txtPartiKodu
            // 
             this.txtPartiKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.txtPartiKodu.Location = new System.Drawing.Point(43, 98);
             this.txtPartiKodu.MaxLength = 20;
             this.txtPartiKodu.Name = "txtPartiKodu";
             this.txtPartiKodu.Size = new System.Drawing.Size(96, 23);
             this.txtPartiKodu.TabIndex = 17;
             this.txtPartiKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartiKodu_KeyDown);
            // 
            // pictureBox1
            // 
             this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
             this.pictureBox1.Location = new System.Drawing.Point(4, 25);
             this.pictureBox1.Name = "pictureBox1";
             this.pictureBox1.Size = new System.Drawing.Size(28, 24);
             this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtStokAdi
            // 
             this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
             this.txtStokAdi.Location = new System.Drawing.Point(4, 50);
             this.txtStokAdi.MaxLength = 20;
             this.txtStokAdi.Name = "txtStokAdi";
             this.txtStokAdi.Size = new System.Drawing.Size(220, 23);
             this.txtStokAdi.TabIndex = 14;
            // 
            // label5
            // 
             this.label5.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
             this.label5.Location = new System.Drawing.Point(2, 79);
             this.label5.Name = "label5";
             this.label5.Size = new System.Drawing.Size(46, 15);
             this.label5.Text = "Ürtici:";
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
             this.txtCevrim.Location = new System.Drawing.Point(76, 219);
             this.txtCevrim.Name = "txtCevrim";
             this.txtCevrim.ReadOnly = true;
             this.txtCevrim.Size = new System.Drawing.Size(31, 20);
             this.txtCevrim.TabIndex = 68;
             this.txtCevrim.Text = "1";
             this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.txtCevrim.Visible = false;
             this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
             this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
             this.label12.Location = new System.Drawing.Point(2, 223);
             this.label12.Name = "label12";
             this.label12.Size = new System.Drawing.Size(45, 15);
             this.label12.Text = "Çevrim";
             this.label12.Visible = false;
            // 
            // label11
            // 
             this.label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
             this.label11.Location = new System.Drawing.Point(3, 221);
             this.label11.Name = "label11";
             this.label11.Size = new System.Drawing.Size(45, 20);
             this.label11.Text = "P/L ?";
             this.label11.Visible = false;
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
             this.panel3.Controls.Add(this.txtAmbalajIciMiktar);
             this.panel3.Controls.Add(this.lvListeUstBilgiEvrak);
             this.panel3.Controls.Add(this.btnAciklamalar);
             this.panel3.Controls.Add(this.btnYuklemeDetay);
             this.panel3.Controls.Add(this.txtEtiketMiktari);
             this.panel3.Controls.Add(this.lblSatirSil);
             this.panel3.Controls.Add(this.label16);
             this.panel3.Controls.Add(this.btnSatirDetay);
             this.panel3.Controls.Add(this.cmbEtiketTipi2);
             this.panel3.Controls.Add(this.pictureSatirSil);
             this.panel3.Controls.Add(this.btnYazdirEtiket);
             this.panel3.Controls.Add(this.cmbYazicilar2);
             this.panel3.Controls.Add(this.btnAdresYerlesimGoster);
             this.panel3.Location = new System.Drawing.Point(0, 0);
             this.panel3.Name = "panel3";
             this.panel3.Size = new System.Drawing.Size(228, 243);
            // 
            // txtAmbalajIciMiktar
            // 
             this.txtAmbalajIciMiktar.Location = new System.Drawing.Point(55, 28);
             this.txtAmbalajIciMiktar.Name = "txtAmbalajIciMiktar";
             this.txtAmbalajIciMiktar.Size = new System.Drawing.Size(55, 20);
             this.txtAmbalajIciMiktar.TabIndex = 48;
            // 
            // lvListeUstBilgiEvrak
            // 
             this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderID);
             this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderStokKodu);
             this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSokAdi);
             this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderMiktar);
             this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderParti);
             this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderLot);
             this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSatirNo);
             this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderRECno);
             this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderGuid);
             this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeader17);
             this.lvListeUstBilgiEvrak.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
             this.lvListeUstBilgiEvrak.FullRowSelect = true;
             this.lvListeUstBilgiEvrak.Location = new System.Drawing.Point(-1, 103);
             this.lvListeUstBilgiEvrak.Name = "lvListeUstBilgiEvrak";
             this.lvListeUstBilgiEvrak.Size = new System.Drawing.Size(225, 137);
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
            // columnHeaderParti
            // 
             this.columnHeaderParti.Text = "Parti";
             this.columnHeaderParti.Width = 62;
            // 
            // columnHeaderLot
            // 
             this.columnHeaderLot.Text = "Lot";
             this.columnHeaderLot.Width = 60;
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
            // columnHeader17
            // 
             this.columnHeader17.Text = "Birim";
             this.columnHeader17.Width = 60;
            // 
            // btnAciklamalar
            // 
             this.btnAciklamalar.BackColor = System.Drawing.Color.White;
             this.btnAciklamalar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
             this.btnAciklamalar.Location = new System.Drawing.Point(161, 78);
             this.btnAciklamalar.Name = "btnAciklamalar";
             this.btnAciklamalar.Size = new System.Drawing.Size(61, 25);
             this.btnAciklamalar.TabIndex = 25;
             this.btnAciklamalar.Text = "Açıklama";
             this.btnAciklamalar.Click += new System.EventHandler(this.btnAciklamalar_Click);
            // 
            // btnYuklemeDetay
            // 
             this.btnYuklemeDetay.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.btnYuklemeDetay.Location = new System.Drawing.Point(158, 4);
             this.btnYuklemeDetay.Name = "btnYuklemeDetay";
             this.btnYuklemeDetay.Size = new System.Drawing.Size(65, 20);
             this.btnYuklemeDetay.TabIndex = 44;
             this.btnYuklemeDetay.Text = "Yükleme";
             this.btnYuklemeDetay.Click += new System.EventHandler(this.btnYuklemeDetay_Click);
            // 
            // txtEtiketMiktari
            // 
             this.txtEtiketMiktari.Location = new System.Drawing.Point(113, 28);
             this.txtEtiketMiktari.Name = "txtEtiketMiktari";
             this.txtEtiketMiktari.Size = new System.Drawing.Size(57, 20);
             this.txtEtiketMiktari.TabIndex = 29;
             this.txtEtiketMiktari.Text = "1";
            // 
            // lblSatirSil
            // 
             this.lblSatirSil.BackColor = System.Drawing.Color.Red;
             this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
             this.lblSatirSil.ForeColor = System.Drawing.Color.White;
             this.lblSatirSil.Location = new System.Drawing.Point(38, 2);
             this.lblSatirSil.Name = "lblSatirSil";
             this.lblSatirSil.Size = new System.Drawing.Size(117, 23);
             this.lblSatirSil.Text = "Seçilen Satırı Sil";
             this.lblSatirSil.TextAlign = System.Drawing.ContentAlignment.TopCenter;
             this.lblSatirSil.Visible = false;
             this.lblSatirSil.ParentChanged += new System.EventHandler(this.lblSatirSil_ParentChanged);
            // 
            // label16
            // 
             this.label16.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
             this.label16.Location = new System.Drawing.Point(1, 31);
             this.label16.Name = "label16";
             this.label16.Size = new System.Drawing.Size(63, 20);
             this.label16.Text = "Mik/Et.Mik";
            // 
            // btnSatirDetay
            // 
             this.btnSatirDetay.BackColor = System.Drawing.Color.Orange;
             this.btnSatirDetay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
             this.btnSatirDetay.Location = new System.Drawing.Point(77, 79);
             this.btnSatirDetay.Name = "btnSatirDetay";
             this.btnSatirDetay.Size = new System.Drawing.Size(78, 23);
             this.btnSatirDetay.TabIndex = 40;
             this.btnSatirDetay.Text = "SatirDetay";
             this.btnSatirDetay.Click += new System.EventHandler(this.btnSatirDetay_Click);
            // 
            // cmbEtiketTipi2
            // 
             this.cmbEtiketTipi2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.cmbEtiketTipi2.Location = new System.Drawing.Point(1, 54);
             this.cmbEtiketTipi2.Name = "cmbEtiketTipi2";
             this.cmbEtiketTipi2.Size = new System.Drawing.Size(109, 19);
             this.cmbEtiketTipi2.TabIndex = 30;
            // 
            // pictureSatirSil
            // 
             this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
             this.pictureSatirSil.Location = new System.Drawing.Point(4, 1);
             this.pictureSatirSil.Name = "pictureSatirSil";
             this.pictureSatirSil.Size = new System.Drawing.Size(28, 24);
             this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
             this.pictureSatirSil.Visible = false;
             this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // btnYazdirEtiket
            // 
             this.btnYazdirEtiket.Location = new System.Drawing.Point(173, 28);
             this.btnYazdirEtiket.Name = "btnYazdirEtiket";
             this.btnYazdirEtiket.Size = new System.Drawing.Size(50, 20);
             this.btnYazdirEtiket.TabIndex = 31;
             this.btnYazdirEtiket.Text = "Yazdır";
             this.btnYazdirEtiket.Click += new System.EventHandler(this.btnYazdirEtiket_Click);
            // 
            // cmbYazicilar2
            // 
             this.cmbYazicilar2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.cmbYazicilar2.Location = new System.Drawing.Point(116, 53);
             this.cmbYazicilar2.Name = "cmbYazicilar2";
             this.cmbYazicilar2.Size = new System.Drawing.Size(106, 19);
             this.cmbYazicilar2.TabIndex = 32;
            // 
            // btnAdresYerlesimGoster
            // 
             this.btnAdresYerlesimGoster.BackColor = System.Drawing.Color.Yellow;
             this.btnAdresYerlesimGoster.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
             this.btnAdresYerlesimGoster.Location = new System.Drawing.Point(0, 79);
             this.btnAdresYerlesimGoster.Name = "btnAdresYerlesimGoster";
             this.btnAdresYerlesimGoster.Size = new System.Drawing.Size(72, 24);
             this.btnAdresYerlesimGoster.TabIndex = 22;
             this.btnAdresYerlesimGoster.Text = "EvrakDetay";
             this.btnAdresYerlesimGoster.Click += new System.EventHandler(this.btnAdresYerlesimGoster_Click);
            // 
            // tabPage4
            // 
             this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
             this.tabPage4.Controls.Add(this.btnPaletEkle);
             this.tabPage4.Controls.Add(this.txtPaletMiktari);
             this.tabPage4.Controls.Add(this.btnEtiketBasimEvragi);
             this.tabPage4.Controls.Add(this.btnDinamikDepo);
             this.tabPage4.Controls.Add(this.btnCE);
             this.tabPage4.Controls.Add(this.btnArama);
             this.tabPage4.Controls.Add(this.txtStokAdiArama);
             this.tabPage4.Controls.Add(this.txtStokKoduArama);
             this.tabPage4.Controls.Add(this.label13);
             this.tabPage4.Controls.Add(this.lvListeStokArama);
             this.tabPage4.Controls.Add(this.btnDevam);
             this.tabPage4.Controls.Add(this.lvPartiLot);
             this.tabPage4.Location = new System.Drawing.Point(4, 25);
             this.tabPage4.Name = "tabPage4";
             this.tabPage4.Size = new System.Drawing.Size(227, 243);
             this.tabPage4.Text = "Arama";
            // 
            // btnPaletEkle
            // 
             this.btnPaletEkle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.btnPaletEkle.Location = new System.Drawing.Point(154, 119);
             this.btnPaletEkle.Name = "btnPaletEkle";
             this.btnPaletEkle.Size = new System.Drawing.Size(70, 20);
             this.btnPaletEkle.TabIndex = 73;
             this.btnPaletEkle.Text = "Palet Ekle";
             this.btnPaletEkle.Click += new System.EventHandler(this.btnPaletEkle_Click);
            // 
            // txtPaletMiktari
            // 
             this.txtPaletMiktari.Location = new System.Drawing.Point(119, 119);
             this.txtPaletMiktari.Name = "txtPaletMiktari";
             this.txtPaletMiktari.Size = new System.Drawing.Size(31, 20);
             this.txtPaletMiktari.TabIndex = 72;
             this.txtPaletMiktari.Text = "1";
            // 
            // btnEtiketBasimEvragi
            // 
             this.btnEtiketBasimEvragi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.btnEtiketBasimEvragi.Location = new System.Drawing.Point(83, 120);
             this.btnEtiketBasimEvragi.Name = "btnEtiketBasimEvragi";
             this.btnEtiketBasimEvragi.Size = new System.Drawing.Size(31, 20);
             this.btnEtiketBasimEvragi.TabIndex = 47;
             this.btnEtiketBasimEvragi.Text = "Etkt";
             this.btnEtiketBasimEvragi.Click += new System.EventHandler(this.btnEtiketBasimEvragi_Click);
            // 
            // btnDinamikDepo
            // 
             this.btnDinamikDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.btnDinamikDepo.Location = new System.Drawing.Point(39, 120);
             this.btnDinamikDepo.Name = "btnDinamikDepo";
             this.btnDinamikDepo.Size = new System.Drawing.Size(42, 20);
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
             this.lvListeStokArama.Location = new System.Drawing.Point(2, 21);
             this.lvListeStokArama.Name = "lvListeStokArama";
             this.lvListeStokArama.Size = new System.Drawing.Size(222, 95);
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
             this.btnDevam.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.btnDevam.Location = new System.Drawing.Point(3, 120);
             this.btnDevam.Name = "btnDevam";
             this.btnDevam.Size = new System.Drawing.Size(33, 20);
             this.btnDevam.TabIndex = 40;
             this.btnDevam.Text = "Seç";
             this.btnDevam.Visible = false;
             this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // lvPartiLot
            // 
             this.lvPartiLot.Columns.Add(this.chPartiKodu);
             this.lvPartiLot.Columns.Add(this.chLotNo);
             this.lvPartiLot.Columns.Add(this.chSKT);
             this.lvPartiLot.Columns.Add(this.columnHeader8);
             this.lvPartiLot.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
             this.lvPartiLot.FullRowSelect = true;
             this.lvPartiLot.Location = new System.Drawing.Point(3, 142);
             this.lvPartiLot.Name = "lvPartiLot";
             this.lvPartiLot.Size = new System.Drawing.Size(221, 99);
             this.lvPartiLot.TabIndex = 39;
             this.lvPartiLot.View = System.Windows.Forms.View.Details;
             this.lvPartiLot.SelectedIndexChanged += new System.EventHandler(this.lvPartiLot_SelectedIndexChanged);
            // 
            // chPartiKodu
            // 
             this.chPartiKodu.Text = "Parti Kodu";
             this.chPartiKodu.Width = 125;
            // 
            // chLotNo
            // 
             this.chLotNo.Text = "Lot No";
             this.chLotNo.Width = 100;
            // 
            // chSKT
            // 
             this.chSKT.Text = "SKT";
             this.chSKT.Width = 100;
            // 
            // columnHeader8
            // 
             this.columnHeader8.Text = "Mikar";
             this.columnHeader8.Width = 60;
            // 
            // tabPage5
            // 
             this.tabPage5.Controls.Add(this.txtAmbalajIciMiktarKontrol);
             this.tabPage5.Controls.Add(this.txtEtiketMiktariKontrol);
             this.tabPage5.Controls.Add(this.label20);
             this.tabPage5.Controls.Add(this.cmbEtiketTipi2Kontrol);
             this.tabPage5.Controls.Add(this.btnYazdirEtiketKontrol);
             this.tabPage5.Controls.Add(this.cmbYazicilar2Kontrol);
             this.tabPage5.Controls.Add(this.cmbHedefDepo);
             this.tabPage5.Controls.Add(this.lvListeUstBilgiKontrol);
             this.tabPage5.Controls.Add(this.btnDepolarArasiNakliyeOlustur);
             this.tabPage5.Controls.Add(this.label18);
             this.tabPage5.Controls.Add(this.btnDinamikDepodaGosterKontrol);
             this.tabPage5.Location = new System.Drawing.Point(4, 25);
             this.tabPage5.Name = "tabPage5";
             this.tabPage5.Size = new System.Drawing.Size(227, 243);
             this.tabPage5.Text = "Kontrol";
            // 
            // txtAmbalajIciMiktarKontrol
            // 
             this.txtAmbalajIciMiktarKontrol.Location = new System.Drawing.Point(56, 41);
             this.txtAmbalajIciMiktarKontrol.Name = "txtAmbalajIciMiktarKontrol";
             this.txtAmbalajIciMiktarKontrol.Size = new System.Drawing.Size(55, 20);
             this.txtAmbalajIciMiktarKontrol.TabIndex = 96;
            // 
            // txtEtiketMiktariKontrol
            // 
             this.txtEtiketMiktariKontrol.Location = new System.Drawing.Point(114, 41);
             this.txtEtiketMiktariKontrol.Name = "txtEtiketMiktariKontrol";
             this.txtEtiketMiktariKontrol.Size = new System.Drawing.Size(57, 20);
             this.txtEtiketMiktariKontrol.TabIndex = 92;
             this.txtEtiketMiktariKontrol.Text = "1";
            // 
            // label20
            // 
             this.label20.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
             this.label20.Location = new System.Drawing.Point(2, 44);
             this.label20.Name = "label20";
             this.label20.Size = new System.Drawing.Size(63, 20);
             this.label20.Text = "Mik/Et.Mik";
            // 
            // cmbEtiketTipi2Kontrol
            // 
             this.cmbEtiketTipi2Kontrol.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.cmbEtiketTipi2Kontrol.Location = new System.Drawing.Point(3, 63);
             this.cmbEtiketTipi2Kontrol.Name = "cmbEtiketTipi2Kontrol";
             this.cmbEtiketTipi2Kontrol.Size = new System.Drawing.Size(109, 19);
             this.cmbEtiketTipi2Kontrol.TabIndex = 93;
            // 
            // btnYazdirEtiketKontrol
            // 
             this.btnYazdirEtiketKontrol.Location = new System.Drawing.Point(174, 41);
             this.btnYazdirEtiketKontrol.Name = "btnYazdirEtiketKontrol";
             this.btnYazdirEtiketKontrol.Size = new System.Drawing.Size(50, 20);
             this.btnYazdirEtiketKontrol.TabIndex = 94;
             this.btnYazdirEtiketKontrol.Text = "Yazdır";
             this.btnYazdirEtiketKontrol.Click += new System.EventHandler(this.btnYazdirEtiketKontrol_Click);
            // 
            // cmbYazicilar2Kontrol
            // 
             this.cmbYazicilar2Kontrol.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.cmbYazicilar2Kontrol.Location = new System.Drawing.Point(118, 62);
             this.cmbYazicilar2Kontrol.Name = "cmbYazicilar2Kontrol";
             this.cmbYazicilar2Kontrol.Size = new System.Drawing.Size(106, 19);
             this.cmbYazicilar2Kontrol.TabIndex = 95;
            // 
            // cmbHedefDepo
            // 
             this.cmbHedefDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.cmbHedefDepo.Location = new System.Drawing.Point(59, 2);
             this.cmbHedefDepo.Name = "cmbHedefDepo";
             this.cmbHedefDepo.Size = new System.Drawing.Size(168, 19);
             this.cmbHedefDepo.TabIndex = 89;
            // 
            // lvListeUstBilgiKontrol
            // 
             this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader44);
             this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader5);
             this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeaderStokAdi);
             this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader6);
             this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader7);
             this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader4);
             this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader16);
             this.lvListeUstBilgiKontrol.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
             this.lvListeUstBilgiKontrol.FullRowSelect = true;
             this.lvListeUstBilgiKontrol.Location = new System.Drawing.Point(2, 87);
             this.lvListeUstBilgiKontrol.Name = "lvListeUstBilgiKontrol";
             this.lvListeUstBilgiKontrol.Size = new System.Drawing.Size(221, 154);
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
            // columnHeader16
            // 
             this.columnHeader16.Text = "Birim";
             this.columnHeader16.Width = 60;
            // 
            // btnDepolarArasiNakliyeOlustur
            // 
             this.btnDepolarArasiNakliyeOlustur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
             this.btnDepolarArasiNakliyeOlustur.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.btnDepolarArasiNakliyeOlustur.Location = new System.Drawing.Point(109, 21);
             this.btnDepolarArasiNakliyeOlustur.Name = "btnDepolarArasiNakliyeOlustur";
             this.btnDepolarArasiNakliyeOlustur.Size = new System.Drawing.Size(115, 20);
             this.btnDepolarArasiNakliyeOlustur.TabIndex = 88;
             this.btnDepolarArasiNakliyeOlustur.Text = "Nakliye Fişini Olustur";
             this.btnDepolarArasiNakliyeOlustur.Click += new System.EventHandler(this.btnDepolarArasiNakliyeOlustur_Click);
            // 
            // label18
            // 
             this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
             this.label18.Location = new System.Drawing.Point(2, 4);
             this.label18.Name = "label18";
             this.label18.Size = new System.Drawing.Size(59, 20);
             this.label18.Text = "Gid.Depo";
            // 
            // btnDinamikDepodaGosterKontrol
            // 
             this.btnDinamikDepodaGosterKontrol.BackColor = System.Drawing.Color.Yellow;
             this.btnDinamikDepodaGosterKontrol.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.btnDinamikDepodaGosterKontrol.Location = new System.Drawing.Point(4, 21);
             this.btnDinamikDepodaGosterKontrol.Name = "btnDinamikDepodaGosterKontrol";
             this.btnDinamikDepodaGosterKontrol.Size = new System.Drawing.Size(103, 20);
             this.btnDinamikDepodaGosterKontrol.TabIndex = 87;
             this.btnDinamikDepodaGosterKontrol.Text = "Stok Nerede";
             this.btnDinamikDepodaGosterKontrol.Click += new System.EventHandler(this.btnDinamikDepodaGosterKontrol_Click);
            // 
            // tabPage6
            // 
             this.tabPage6.BackColor = System.Drawing.Color.LimeGreen;
             this.tabPage6.Controls.Add(this.lblToplamMiktar);
             this.tabPage6.Controls.Add(this.btnSecVeDevamEtAdres);
             this.tabPage6.Controls.Add(this.txtDinamikDepoStokKodu);
             this.tabPage6.Controls.Add(this.label15);
             this.tabPage6.Controls.Add(this.pictureBoxKlavye2);
             this.tabPage6.Controls.Add(this.txtDinamikDepoAdresKodu);
             this.tabPage6.Controls.Add(this.label14);
             this.tabPage6.Controls.Add(this.lvListeAdres);
             this.tabPage6.Location = new System.Drawing.Point(4, 25);
             this.tabPage6.Name = "tabPage6";
             this.tabPage6.Size = new System.Drawing.Size(227, 243);
             this.tabPage6.Text = "Adres";
            // 
            // lblToplamMiktar
            // 
             this.lblToplamMiktar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
             this.lblToplamMiktar.Location = new System.Drawing.Point(0, 223);
             this.lblToplamMiktar.Name = "lblToplamMiktar";
             this.lblToplamMiktar.Size = new System.Drawing.Size(224, 20);
             this.lblToplamMiktar.Text = "Toplam Miktar: 0";
            // 
            // btnSecVeDevamEtAdres
            // 
             this.btnSecVeDevamEtAdres.Location = new System.Drawing.Point(5, 49);
             this.btnSecVeDevamEtAdres.Name = "btnSecVeDevamEtAdres";
             this.btnSecVeDevamEtAdres.Size = new System.Drawing.Size(221, 20);
             this.btnSecVeDevamEtAdres.TabIndex = 54;
             this.btnSecVeDevamEtAdres.Text = "Seç ve Devam Et";
             this.btnSecVeDevamEtAdres.Click += new System.EventHandler(this.btnSecVeDevamEtAdres_Click);
            // 
            // txtDinamikDepoStokKodu
            // 
             this.txtDinamikDepoStokKodu.Location = new System.Drawing.Point(67, 2);
             this.txtDinamikDepoStokKodu.Name = "txtDinamikDepoStokKodu";
             this.txtDinamikDepoStokKodu.Size = new System.Drawing.Size(127, 23);
             this.txtDinamikDepoStokKodu.TabIndex = 50;
             this.txtDinamikDepoStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoStokKodu_KeyDown);
            // 
            // label15
            // 
             this.label15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
             this.label15.ForeColor = System.Drawing.Color.White;
             this.label15.Location = new System.Drawing.Point(6, 5);
             this.label15.Name = "label15";
             this.label15.Size = new System.Drawing.Size(81, 21);
             this.label15.Text = "S.Kodu:";
            // 
            // pictureBoxKlavye2
            // 
             this.pictureBoxKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKlavye2.Image")));
             this.pictureBoxKlavye2.Location = new System.Drawing.Point(196, -1);
             this.pictureBoxKlavye2.Name = "pictureBoxKlavye2";
             this.pictureBoxKlavye2.Size = new System.Drawing.Size(28, 25);
             this.pictureBoxKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
             this.pictureBoxKlavye2.Click += new System.EventHandler(this.pictureBoxKlavye2_Click_1);
            // 
            // txtDinamikDepoAdresKodu
            // 
             this.txtDinamikDepoAdresKodu.Location = new System.Drawing.Point(67, 26);
             this.txtDinamikDepoAdresKodu.Name = "txtDinamikDepoAdresKodu";
             this.txtDinamikDepoAdresKodu.Size = new System.Drawing.Size(127, 23);
             this.txtDinamikDepoAdresKodu.TabIndex = 46;
             this.txtDinamikDepoAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoAdresKodu_KeyDown);
            // 
            // label14
            // 
             this.label14.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
             this.label14.ForeColor = System.Drawing.Color.White;
             this.label14.Location = new System.Drawing.Point(6, 27);
             this.label14.Name = "label14";
             this.label14.Size = new System.Drawing.Size(55, 21);
             this.label14.Text = "Adres :";
            // 
            // lvListeAdres
            // 
             this.lvListeAdres.Columns.Add(this.columnHeaderPartiKoduAdresSevkiyat);
             this.lvListeAdres.Columns.Add(this.columnHeaderLotNoAdresSevkiyat);
             this.lvListeAdres.Columns.Add(this.columnHeaderSKTAdresSevkiyat);
             this.lvListeAdres.Columns.Add(this.columnHeaderAdresAdresSevkiyat);
             this.lvListeAdres.Columns.Add(this.columnHeaderMiktarAdresSevkiyat);
             this.lvListeAdres.Columns.Add(this.columnHeader16BarkodTek);
             this.lvListeAdres.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
             this.lvListeAdres.FullRowSelect = true;
             this.lvListeAdres.Location = new System.Drawing.Point(3, 68);
             this.lvListeAdres.Name = "lvListeAdres";
             this.lvListeAdres.Size = new System.Drawing.Size(221, 155);
             this.lvListeAdres.TabIndex = 45;
             this.lvListeAdres.View = System.Windows.Forms.View.Details;
             this.lvListeAdres.SelectedIndexChanged += new System.EventHandler(this.lvListeAdres_SelectedIndexChanged);
            // 
            // columnHeaderPartiKoduAdresSevkiyat
            // 
             this.columnHeaderPartiKoduAdresSevkiyat.Text = "Parti Kodu";
             this.columnHeaderPartiKoduAdresSevkiyat.Width = 83;
            // 
            // columnHeaderLotNoAdresSevkiyat
            // 
             this.columnHeaderLotNoAdresSevkiyat.Text = "Lot No";
             this.columnHeaderLotNoAdresSevkiyat.Width = 53;
            // 
            // columnHeaderSKTAdresSevkiyat
            // 
             this.columnHeaderSKTAdresSevkiyat.Text = "SKT";
             this.columnHeaderSKTAdresSevkiyat.Width = 69;
            // 
            // columnHeaderAdresAdresSevkiyat
            // 
             this.columnHeaderAdresAdresSevkiyat.Text = "Adres";
             this.columnHeaderAdresAdresSevkiyat.Width = 60;
            // 
            // columnHeaderMiktarAdresSevkiyat
            // 
             this.columnHeaderMiktarAdresSevkiyat.Text = "Miktar";
             this.columnHeaderMiktarAdresSevkiyat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.columnHeaderMiktarAdresSevkiyat.Width = 60;
            // 
            // columnHeader16BarkodTek
            // 
             this.columnHeader16BarkodTek.Text = "BarkodTek";
             this.columnHeader16BarkodTek.Width = 60;
            // 
            // tabPage7
            // 
             this.tabPage7.Controls.Add(this.lblToplamMiktarSHA);
             this.tabPage7.Controls.Add(this.lvListeUstBilgiAdresYerlesim);
             this.tabPage7.Location = new System.Drawing.Point(4, 25);
             this.tabPage7.Name = "tabPage7";
             this.tabPage7.Size = new System.Drawing.Size(227, 243);
             this.tabPage7.Text = "SHA";
            // 
            // lblToplamMiktarSHA
            // 
             this.lblToplamMiktarSHA.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
             this.lblToplamMiktarSHA.Location = new System.Drawing.Point(3, 3);
             this.lblToplamMiktarSHA.Name = "lblToplamMiktarSHA";
             this.lblToplamMiktarSHA.Size = new System.Drawing.Size(221, 20);
             this.lblToplamMiktarSHA.Text = "Toplam Miktar : 0";
            // 
            // lvListeUstBilgiAdresYerlesim
            // 
             this.lvListeUstBilgiAdresYerlesim.Columns.Add(this.columnHeader9);
             this.lvListeUstBilgiAdresYerlesim.Columns.Add(this.columnHeader10);
             this.lvListeUstBilgiAdresYerlesim.Columns.Add(this.columnHeader11);
             this.lvListeUstBilgiAdresYerlesim.Columns.Add(this.columnHeader12);
             this.lvListeUstBilgiAdresYerlesim.Columns.Add(this.columnHeader13);
             this.lvListeUstBilgiAdresYerlesim.Columns.Add(this.columnHeader14);
             this.lvListeUstBilgiAdresYerlesim.Columns.Add(this.columnHeader15);
             this.lvListeUstBilgiAdresYerlesim.Columns.Add(this.columnHeaderaDRES);
             this.lvListeUstBilgiAdresYerlesim.Columns.Add(this.columnHeaderBarkodTek);
             this.lvListeUstBilgiAdresYerlesim.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
             this.lvListeUstBilgiAdresYerlesim.FullRowSelect = true;
             this.lvListeUstBilgiAdresYerlesim.Location = new System.Drawing.Point(1, 26);
             this.lvListeUstBilgiAdresYerlesim.Name = "lvListeUstBilgiAdresYerlesim";
             this.lvListeUstBilgiAdresYerlesim.Size = new System.Drawing.Size(225, 215);
             this.lvListeUstBilgiAdresYerlesim.TabIndex = 27;
             this.lvListeUstBilgiAdresYerlesim.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader9
            // 
             this.columnHeader9.Text = "ID";
             this.columnHeader9.Width = 0;
            // 
            // columnHeader10
            // 
             this.columnHeader10.Text = "StokKodu";
             this.columnHeader10.Width = 50;
            // 
            // columnHeader11
            // 
             this.columnHeader11.Text = "StokAdi";
             this.columnHeader11.Width = 113;
            // 
            // columnHeader12
            // 
             this.columnHeader12.Text = "Miktar";
             this.columnHeader12.Width = 39;
            // 
            // columnHeader13
            // 
             this.columnHeader13.Text = "Parti";
             this.columnHeader13.Width = 62;
            // 
            // columnHeader14
            // 
             this.columnHeader14.Text = "Lot";
             this.columnHeader14.Width = 60;
            // 
            // columnHeader15
            // 
             this.columnHeader15.Text = "SatirNo";
             this.columnHeader15.Width = 60;
            // 
            // columnHeaderaDRES
            // 
             this.columnHeaderaDRES.Text = "Adres";
             this.columnHeaderaDRES.Width = 60;
            // 
            // columnHeaderBarkodTek
            // 
             this.columnHeaderBarkodTek.Text = "BarkodTek";
             this.columnHeaderBarkodTek.Width = 60;
            // 
            // frmTerminalKontrolluSevk
            // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
             this.AutoScroll = true;
             this.ClientSize = new System.Drawing.Size(238, 275);
             this.Controls.Add(this.tabControl1);
             this.Name = "frmTerminalKontrolluSevk";
             this.Text = "SİPARİŞ SEVKİYATI / MAL KABULU";
             this.Load += new System.EventHandler(this.frmTerminalKontrolluSevk_Load);
             this.Closed += new System.EventHandler(this.frmTerminalKontrolluSevk_Closed);
             this.tabControl1.ResumeLayout(false);
             this.tabPage1.ResumeLayout(false);
             this.panel1.ResumeLayout(false);
             this.tabPage2.ResumeLayout(false);
             this.panel2.ResumeLayout(false);
             this.tabPage3.ResumeLayout(false);
             this.panel3.ResumeLayout(false);
             this.tabPage4.ResumeLayout(false);
             this.tabPage5.ResumeLayout(false);
             this.tabPage6.ResumeLayout(false);
             this.tabPage7.ResumeLayout(false);
             this.ResumeLayout(false);
        }

        #endregion
    }
}
