namespace WS
{
    partial class frmTerminalYeniStok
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalYeniStok));
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBirim = new System.Windows.Forms.TextBox();
            this.pictureBoxKaydet = new System.Windows.Forms.PictureBox();
            this.radioButtonTakipYok = new System.Windows.Forms.RadioButton();
            this.radioButtonPartiBazinda = new System.Windows.Forms.RadioButton();
            this.radioButtonPartiLotBazinda = new System.Windows.Forms.RadioButton();
            this.radioButtonSeriBazinda = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtToptanKDV = new intTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPerakendeKDV = new intTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnYeniStokKoduVer = new System.Windows.Forms.Button();
            this.txtFiyat = new txtFloatTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.btnDevam = new System.Windows.Forms.Button();
            this.btnCE = new System.Windows.Forms.Button();
            this.btnArama = new System.Windows.Forms.Button();
            this.txtStokAdiArama = new System.Windows.Forms.TextBox();
            this.txtStokKoduArama = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lvListeStokArama = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnRafEtiketiBas = new System.Windows.Forms.Button();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.cmbBarkodTipi = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkMasterBarkodmu = new System.Windows.Forms.CheckBox();
            this.cmbBirim = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnYeniBarkodEkle = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txtBarkodYeni = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblStokAdiVarOlan = new System.Windows.Forms.Label();
            this.txtStokKoduVarOlan = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPageSeri = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.listeHizli = new System.Windows.Forms.ListBox();
            this.txtSeriNo = new System.Windows.Forms.TextBox();
            this.pictureBoxSeriBarkod = new System.Windows.Forms.PictureBox();
            this.lblOkutulanSeriSayisi = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPageSeri.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureKlavye
            // 
            this.pictureKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye.Image")));
            this.pictureKlavye.Location = new System.Drawing.Point(192, 17);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 58);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.txtStokAdi.Location = new System.Drawing.Point(0, 98);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(221, 23);
            this.txtStokAdi.TabIndex = 20;
            this.txtStokAdi.GotFocus += new System.EventHandler(this.txtStokAdi_GotFocus);
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtStokKodu.Location = new System.Drawing.Point(29, 58);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(146, 23);
            this.txtStokKodu.TabIndex = 19;
            this.txtStokKodu.GotFocus += new System.EventHandler(this.txtStokKodu_GotFocus);
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // pictureBarkod
            // 
            this.pictureBarkod.Image = ((System.Drawing.Image)(resources.GetObject("pictureBarkod.Image")));
            this.pictureBarkod.Location = new System.Drawing.Point(0, 16);
            this.pictureBarkod.Name = "pictureBarkod";
            this.pictureBarkod.Size = new System.Drawing.Size(28, 24);
            this.pictureBarkod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.txtBarkod.Location = new System.Drawing.Point(29, 17);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(162, 23);
            this.txtBarkod.TabIndex = 18;
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(188, 211);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 20);
            this.label2.Text = "Barkod Okutunuz";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(0, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 20);
            this.label3.Text = "Stok Kodu Giriniz";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(0, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(220, 20);
            this.label4.Text = "Stok Adı Giriniz";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 20);
            this.label5.Text = "Birim:";
            // 
            // txtBirim
            // 
            this.txtBirim.BackColor = System.Drawing.Color.Khaki;
            this.txtBirim.Location = new System.Drawing.Point(60, 121);
            this.txtBirim.MaxLength = 10;
            this.txtBirim.Name = "txtBirim";
            this.txtBirim.Size = new System.Drawing.Size(50, 23);
            this.txtBirim.TabIndex = 32;
            this.txtBirim.Text = "ADET";
            // 
            // pictureBoxKaydet
            // 
            this.pictureBoxKaydet.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKaydet.Image")));
            this.pictureBoxKaydet.Location = new System.Drawing.Point(189, 169);
            this.pictureBoxKaydet.Name = "pictureBoxKaydet";
            this.pictureBoxKaydet.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxKaydet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKaydet.Click += new System.EventHandler(this.pictureBoxKaydet_Click);
            // 
            // radioButtonTakipYok
            // 
            this.radioButtonTakipYok.Checked = true;
            this.radioButtonTakipYok.Location = new System.Drawing.Point(3, 174);
            this.radioButtonTakipYok.Name = "radioButtonTakipYok";
            this.radioButtonTakipYok.Size = new System.Drawing.Size(100, 20);
            this.radioButtonTakipYok.TabIndex = 42;
            this.radioButtonTakipYok.Text = "Takip Yok";
            // 
            // radioButtonPartiBazinda
            // 
            this.radioButtonPartiBazinda.Location = new System.Drawing.Point(3, 189);
            this.radioButtonPartiBazinda.Name = "radioButtonPartiBazinda";
            this.radioButtonPartiBazinda.Size = new System.Drawing.Size(120, 20);
            this.radioButtonPartiBazinda.TabIndex = 43;
            this.radioButtonPartiBazinda.TabStop = false;
            this.radioButtonPartiBazinda.Text = "Parti Bazında";
            // 
            // radioButtonPartiLotBazinda
            // 
            this.radioButtonPartiLotBazinda.Location = new System.Drawing.Point(3, 205);
            this.radioButtonPartiLotBazinda.Name = "radioButtonPartiLotBazinda";
            this.radioButtonPartiLotBazinda.Size = new System.Drawing.Size(136, 20);
            this.radioButtonPartiLotBazinda.TabIndex = 44;
            this.radioButtonPartiLotBazinda.Text = "Parti Lot Bazında";
            // 
            // radioButtonSeriBazinda
            // 
            this.radioButtonSeriBazinda.Location = new System.Drawing.Point(3, 223);
            this.radioButtonSeriBazinda.Name = "radioButtonSeriBazinda";
            this.radioButtonSeriBazinda.Size = new System.Drawing.Size(136, 20);
            this.radioButtonSeriBazinda.TabIndex = 45;
            this.radioButtonSeriBazinda.Text = "Seri Bazında";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 20);
            this.label1.Text = "Top.Kdv";
            // 
            // txtToptanKDV
            // 
            this.txtToptanKDV.Location = new System.Drawing.Point(60, 145);
            this.txtToptanKDV.Name = "txtToptanKDV";
            this.txtToptanKDV.Size = new System.Drawing.Size(50, 20);
            this.txtToptanKDV.TabIndex = 47;
            this.txtToptanKDV.Text = "0";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(111, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 20);
            this.label6.Text = "Per.Kdv";
            // 
            // txtPerakendeKDV
            // 
            this.txtPerakendeKDV.Location = new System.Drawing.Point(172, 145);
            this.txtPerakendeKDV.Name = "txtPerakendeKDV";
            this.txtPerakendeKDV.Size = new System.Drawing.Size(50, 20);
            this.txtPerakendeKDV.TabIndex = 50;
            this.txtPerakendeKDV.Text = "0";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPageSeri);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(237, 275);
            this.tabControl1.TabIndex = 62;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Gold;
            this.tabPage1.Controls.Add(this.btnYeniStokKoduVer);
            this.tabPage1.Controls.Add(this.txtFiyat);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtBarkod);
            this.tabPage1.Controls.Add(this.radioButtonSeriBazinda);
            this.tabPage1.Controls.Add(this.radioButtonPartiLotBazinda);
            this.tabPage1.Controls.Add(this.txtPerakendeKDV);
            this.tabPage1.Controls.Add(this.radioButtonPartiBazinda);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.pictureBarkod);
            this.tabPage1.Controls.Add(this.txtToptanKDV);
            this.tabPage1.Controls.Add(this.pictureKapat);
            this.tabPage1.Controls.Add(this.pictureBoxKaydet);
            this.tabPage1.Controls.Add(this.pictureKlavye);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtStokAdi);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.txtStokKodu);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtBirim);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.radioButtonTakipYok);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(229, 246);
            this.tabPage1.Text = "Tanıtım";
            // 
            // btnYeniStokKoduVer
            // 
            this.btnYeniStokKoduVer.Location = new System.Drawing.Point(180, 60);
            this.btnYeniStokKoduVer.Name = "btnYeniStokKoduVer";
            this.btnYeniStokKoduVer.Size = new System.Drawing.Size(45, 20);
            this.btnYeniStokKoduVer.TabIndex = 77;
            this.btnYeniStokKoduVer.Text = "Üret";
            this.btnYeniStokKoduVer.Click += new System.EventHandler(this.btnYeniStokKoduVer_Click);
            // 
            // txtFiyat
            // 
            this.txtFiyat.Location = new System.Drawing.Point(157, 123);
            this.txtFiyat.Name = "txtFiyat";
            this.txtFiyat.Size = new System.Drawing.Size(64, 20);
            this.txtFiyat.TabIndex = 64;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(112, 123);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 20);
            this.label12.Text = "Fiyat:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.btnDevam);
            this.tabPage2.Controls.Add(this.btnCE);
            this.tabPage2.Controls.Add(this.btnArama);
            this.tabPage2.Controls.Add(this.txtStokAdiArama);
            this.tabPage2.Controls.Add(this.txtStokKoduArama);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.lvListeStokArama);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(229, 246);
            this.tabPage2.Text = "Arama";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(3, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 17);
            this.label7.Text = "Adı :";
            // 
            // btnDevam
            // 
            this.btnDevam.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.btnDevam.Location = new System.Drawing.Point(2, 40);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(223, 20);
            this.btnDevam.TabIndex = 53;
            this.btnDevam.Text = "Seç ve Devam";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // btnCE
            // 
            this.btnCE.Location = new System.Drawing.Point(200, 0);
            this.btnCE.Name = "btnCE";
            this.btnCE.Size = new System.Drawing.Size(27, 20);
            this.btnCE.TabIndex = 51;
            this.btnCE.Text = "C";
            this.btnCE.Click += new System.EventHandler(this.btnCE_Click);
            // 
            // btnArama
            // 
            this.btnArama.Location = new System.Drawing.Point(171, 0);
            this.btnArama.Name = "btnArama";
            this.btnArama.Size = new System.Drawing.Size(27, 20);
            this.btnArama.TabIndex = 50;
            this.btnArama.Text = "?";
            this.btnArama.Click += new System.EventHandler(this.btnArama_Click);
            // 
            // txtStokAdiArama
            // 
            this.txtStokAdiArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokAdiArama.Location = new System.Drawing.Point(50, 20);
            this.txtStokAdiArama.Name = "txtStokAdiArama";
            this.txtStokAdiArama.Size = new System.Drawing.Size(176, 19);
            this.txtStokAdiArama.TabIndex = 49;
            this.txtStokAdiArama.GotFocus += new System.EventHandler(this.txtStokAdiArama_GotFocus);
            this.txtStokAdiArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokAdiArama_KeyDown);
            // 
            // txtStokKoduArama
            // 
            this.txtStokKoduArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokKoduArama.Location = new System.Drawing.Point(50, 2);
            this.txtStokKoduArama.Name = "txtStokKoduArama";
            this.txtStokKoduArama.Size = new System.Drawing.Size(115, 19);
            this.txtStokKoduArama.TabIndex = 48;
            this.txtStokKoduArama.GotFocus += new System.EventHandler(this.txtStokKoduArama_GotFocus);
            this.txtStokKoduArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKoduArama_KeyDown);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(2, 4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 17);
            this.label13.Text = "Kod :";
            // 
            // lvListeStokArama
            // 
            this.lvListeStokArama.Columns.Add(this.columnHeader1);
            this.lvListeStokArama.Columns.Add(this.columnHeader2);
            this.lvListeStokArama.Columns.Add(this.columnHeader3);
            this.lvListeStokArama.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeStokArama.FullRowSelect = true;
            this.lvListeStokArama.Location = new System.Drawing.Point(1, 66);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 177);
            this.lvListeStokArama.TabIndex = 47;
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
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Yellow;
            this.tabPage3.Controls.Add(this.btnRafEtiketiBas);
            this.tabPage3.Controls.Add(this.cmbEtiketTipi);
            this.tabPage3.Controls.Add(this.cmbYazicilar);
            this.tabPage3.Controls.Add(this.pictureKlavye2);
            this.tabPage3.Controls.Add(this.cmbBarkodTipi);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.chkMasterBarkodmu);
            this.tabPage3.Controls.Add(this.cmbBirim);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.btnYeniBarkodEkle);
            this.tabPage3.Controls.Add(this.pictureBox2);
            this.tabPage3.Controls.Add(this.pictureBox3);
            this.tabPage3.Controls.Add(this.txtBarkodYeni);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.lblStokAdiVarOlan);
            this.tabPage3.Controls.Add(this.txtStokKoduVarOlan);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(229, 246);
            this.tabPage3.Text = "Yeni Barkod";
            // 
            // btnRafEtiketiBas
            // 
            this.btnRafEtiketiBas.Location = new System.Drawing.Point(151, 215);
            this.btnRafEtiketiBas.Name = "btnRafEtiketiBas";
            this.btnRafEtiketiBas.Size = new System.Drawing.Size(74, 20);
            this.btnRafEtiketiBas.TabIndex = 93;
            this.btnRafEtiketiBas.Text = "RAF Etiketi";
            this.btnRafEtiketiBas.Click += new System.EventHandler(this.btnRafEtiketiBas_Click);
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbEtiketTipi.Location = new System.Drawing.Point(4, 215);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.Size = new System.Drawing.Size(144, 19);
            this.cmbEtiketTipi.TabIndex = 92;
            // 
            // cmbYazicilar
            // 
            this.cmbYazicilar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbYazicilar.Location = new System.Drawing.Point(4, 192);
            this.cmbYazicilar.Name = "cmbYazicilar";
            this.cmbYazicilar.Size = new System.Drawing.Size(221, 19);
            this.cmbYazicilar.TabIndex = 91;
            // 
            // pictureKlavye2
            // 
            this.pictureKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye2.Image")));
            this.pictureKlavye2.Location = new System.Drawing.Point(197, 0);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.Click += new System.EventHandler(this.pictureKlavye2_Click);
            // 
            // cmbBarkodTipi
            // 
            this.cmbBarkodTipi.Items.Add("0:Ean13");
            this.cmbBarkodTipi.Items.Add("1:Ean8");
            this.cmbBarkodTipi.Items.Add("2:Ascii");
            this.cmbBarkodTipi.Items.Add("3:Upca");
            this.cmbBarkodTipi.Items.Add("4:Upce");
            this.cmbBarkodTipi.Items.Add("5:Code39");
            this.cmbBarkodTipi.Location = new System.Drawing.Point(102, 146);
            this.cmbBarkodTipi.Name = "cmbBarkodTipi";
            this.cmbBarkodTipi.Size = new System.Drawing.Size(123, 23);
            this.cmbBarkodTipi.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(4, 149);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 20);
            this.label11.Text = "Barkod Tipi:";
            // 
            // chkMasterBarkodmu
            // 
            this.chkMasterBarkodmu.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.chkMasterBarkodmu.Checked = true;
            this.chkMasterBarkodmu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMasterBarkodmu.Location = new System.Drawing.Point(111, 119);
            this.chkMasterBarkodmu.Name = "chkMasterBarkodmu";
            this.chkMasterBarkodmu.Size = new System.Drawing.Size(118, 20);
            this.chkMasterBarkodmu.TabIndex = 20;
            this.chkMasterBarkodmu.Text = "MasterBarkod";
            // 
            // cmbBirim
            // 
            this.cmbBirim.Location = new System.Drawing.Point(37, 117);
            this.cmbBirim.Name = "cmbBirim";
            this.cmbBirim.Size = new System.Drawing.Size(75, 23);
            this.cmbBirim.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(3, 120);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 20);
            this.label10.Text = "Birim";
            // 
            // btnYeniBarkodEkle
            // 
            this.btnYeniBarkodEkle.Location = new System.Drawing.Point(102, 169);
            this.btnYeniBarkodEkle.Name = "btnYeniBarkodEkle";
            this.btnYeniBarkodEkle.Size = new System.Drawing.Size(123, 20);
            this.btnYeniBarkodEkle.TabIndex = 12;
            this.btnYeniBarkodEkle.Text = "Yeni Barkod Ekle";
            this.btnYeniBarkodEkle.Click += new System.EventHandler(this.btnYeniBarkodEkle_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(2, 92);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(28, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(3, 21);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(28, 24);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtBarkodYeni
            // 
            this.txtBarkodYeni.Location = new System.Drawing.Point(37, 93);
            this.txtBarkodYeni.Name = "txtBarkodYeni";
            this.txtBarkodYeni.Size = new System.Drawing.Size(188, 23);
            this.txtBarkodYeni.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 69);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(224, 20);
            this.label9.Text = "Yeni Barkodu Okutunuz / Giriniz";
            // 
            // lblStokAdiVarOlan
            // 
            this.lblStokAdiVarOlan.Location = new System.Drawing.Point(2, 49);
            this.lblStokAdiVarOlan.Name = "lblStokAdiVarOlan";
            this.lblStokAdiVarOlan.Size = new System.Drawing.Size(223, 20);
            this.lblStokAdiVarOlan.Text = "Stok Adı";
            // 
            // txtStokKoduVarOlan
            // 
            this.txtStokKoduVarOlan.Location = new System.Drawing.Point(37, 23);
            this.txtStokKoduVarOlan.Name = "txtStokKoduVarOlan";
            this.txtStokKoduVarOlan.ReadOnly = true;
            this.txtStokKoduVarOlan.Size = new System.Drawing.Size(188, 23);
            this.txtStokKoduVarOlan.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(173, 20);
            this.label8.Text = "Stok Kodu";
            // 
            // tabPageSeri
            // 
            this.tabPageSeri.Controls.Add(this.panel1);
            this.tabPageSeri.Location = new System.Drawing.Point(4, 25);
            this.tabPageSeri.Name = "tabPageSeri";
            this.tabPageSeri.Size = new System.Drawing.Size(229, 246);
            this.tabPageSeri.Text = "Seriler";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.panel1.Controls.Add(this.listeHizli);
            this.panel1.Controls.Add(this.lblOkutulanSeriSayisi);
            this.panel1.Controls.Add(this.txtSeriNo);
            this.panel1.Controls.Add(this.pictureBoxSeriBarkod);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(222, 239);
            // 
            // listeHizli
            // 
            this.listeHizli.Enabled = false;
            this.listeHizli.Location = new System.Drawing.Point(3, 52);
            this.listeHizli.Name = "listeHizli";
            this.listeHizli.Size = new System.Drawing.Size(216, 178);
            this.listeHizli.TabIndex = 16;
            // 
            // txtSeriNo
            // 
            this.txtSeriNo.Location = new System.Drawing.Point(39, 5);
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.Size = new System.Drawing.Size(180, 23);
            this.txtSeriNo.TabIndex = 1;
            this.txtSeriNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSeriNo_KeyDown);
            // 
            // pictureBoxSeriBarkod
            // 
            this.pictureBoxSeriBarkod.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSeriBarkod.Image")));
            this.pictureBoxSeriBarkod.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxSeriBarkod.Name = "pictureBoxSeriBarkod";
            this.pictureBoxSeriBarkod.Size = new System.Drawing.Size(30, 25);
            // 
            // lblOkutulanSeriSayisi
            // 
            this.lblOkutulanSeriSayisi.Location = new System.Drawing.Point(7, 31);
            this.lblOkutulanSeriSayisi.Name = "lblOkutulanSeriSayisi";
            this.lblOkutulanSeriSayisi.Size = new System.Drawing.Size(212, 20);
            this.lblOkutulanSeriSayisi.Text = "Okutulan : 0";
            // 
            // frmTerminalYeniStok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.SandyBrown;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalYeniStok";
            this.Text = "Stok Kartı Tanımlama";
            this.Load += new System.EventHandler(this.frmTerminalYeniStok_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPageSeri.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureKlavye;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.PictureBox pictureKapat;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtBirim;
        private System.Windows.Forms.PictureBox pictureBoxKaydet;
        private System.Windows.Forms.RadioButton radioButtonTakipYok;
        private System.Windows.Forms.RadioButton radioButtonPartiBazinda;
        private System.Windows.Forms.RadioButton radioButtonPartiLotBazinda;
        private System.Windows.Forms.RadioButton radioButtonSeriBazinda;
        private System.Windows.Forms.Label label1;
        private intTextBox txtToptanKDV;
        private System.Windows.Forms.Label label6;
        private intTextBox txtPerakendeKDV;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnCE;
        private System.Windows.Forms.Button btnArama;
        private System.Windows.Forms.TextBox txtStokAdiArama;
        private System.Windows.Forms.TextBox txtStokKoduArama;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ListView lvListeStokArama;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnDevam;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtBarkodYeni;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblStokAdiVarOlan;
        private System.Windows.Forms.TextBox txtStokKoduVarOlan;
        private System.Windows.Forms.Button btnYeniBarkodEkle;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ComboBox cmbBirim;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkMasterBarkodmu;
        private System.Windows.Forms.ComboBox cmbBarkodTipi;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureKlavye2;
        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.ComboBox cmbYazicilar;
        private System.Windows.Forms.Button btnRafEtiketiBas;
        private System.Windows.Forms.Label label12;
        private txtFloatTextBox txtFiyat;
        private System.Windows.Forms.Button btnYeniStokKoduVer;
        private System.Windows.Forms.TabPage tabPageSeri;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtSeriNo;
        private System.Windows.Forms.PictureBox pictureBoxSeriBarkod;
        private System.Windows.Forms.ListBox listeHizli;
        private System.Windows.Forms.Label lblOkutulanSeriSayisi;
    }
}
