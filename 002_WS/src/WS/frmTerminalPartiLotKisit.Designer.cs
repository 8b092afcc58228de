namespace WS
{
    partial class frmTerminalPartiLotKisit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalPartiLotKisit));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonTumPartiLot = new System.Windows.Forms.RadioButton();
            this.radioButtonSadeceAdres = new System.Windows.Forms.RadioButton();
            this.pictureBoxKilitKapali = new System.Windows.Forms.PictureBox();
            this.pictureBoxKilitAcik = new System.Windows.Forms.PictureBox();
            this.txtAdresKodu = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.txtLotNo = new intTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPartiKodu = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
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
            this.tabPageListe = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.pcBpxDeletePartiLotKisit = new System.Windows.Forms.PictureBox();
            this.lvlListeKisit = new System.Windows.Forms.ListView();
            this.columnHeaderDepo = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderKisitMiktar = new System.Windows.Forms.ColumnHeader();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPageListe.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPageListe);
            this.tabControl1.Location = new System.Drawing.Point(3, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 272);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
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
            this.panel2.Controls.Add(this.radioButtonTumPartiLot);
            this.panel2.Controls.Add(this.radioButtonSadeceAdres);
            this.panel2.Controls.Add(this.pictureBoxKilitKapali);
            this.panel2.Controls.Add(this.pictureBoxKilitAcik);
            this.panel2.Controls.Add(this.txtAdresKodu);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cmbDepo);
            this.panel2.Controls.Add(this.pictureKlavye);
            this.panel2.Controls.Add(this.txtLotNo);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtPartiKodu);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.txtStokAdi);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtStokKodu);
            this.panel2.Controls.Add(this.pictureBarkod);
            this.panel2.Controls.Add(this.txtBarkod);
            this.panel2.Controls.Add(this.pictureKapat);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 243);
            // 
            // radioButtonTumPartiLot
            // 
            this.radioButtonTumPartiLot.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.radioButtonTumPartiLot.Location = new System.Drawing.Point(124, 154);
            this.radioButtonTumPartiLot.Name = "radioButtonTumPartiLot";
            this.radioButtonTumPartiLot.Size = new System.Drawing.Size(100, 20);
            this.radioButtonTumPartiLot.TabIndex = 41;
            this.radioButtonTumPartiLot.TabStop = false;
            this.radioButtonTumPartiLot.Text = "Tüm Parti";
            // 
            // radioButtonSadeceAdres
            // 
            this.radioButtonSadeceAdres.Checked = true;
            this.radioButtonSadeceAdres.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.radioButtonSadeceAdres.Location = new System.Drawing.Point(8, 154);
            this.radioButtonSadeceAdres.Name = "radioButtonSadeceAdres";
            this.radioButtonSadeceAdres.Size = new System.Drawing.Size(113, 20);
            this.radioButtonSadeceAdres.TabIndex = 40;
            this.radioButtonSadeceAdres.Text = "Adresteki Parti";
            // 
            // pictureBoxKilitKapali
            // 
            this.pictureBoxKilitKapali.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKilitKapali.Image")));
            this.pictureBoxKilitKapali.Location = new System.Drawing.Point(124, 177);
            this.pictureBoxKilitKapali.Name = "pictureBoxKilitKapali";
            this.pictureBoxKilitKapali.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxKilitKapali.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKilitKapali.Click += new System.EventHandler(this.pictureBoxKilitKapali_Click);
            // 
            // pictureBoxKilitAcik
            // 
            this.pictureBoxKilitAcik.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKilitAcik.Image")));
            this.pictureBoxKilitAcik.Location = new System.Drawing.Point(60, 177);
            this.pictureBoxKilitAcik.Name = "pictureBoxKilitAcik";
            this.pictureBoxKilitAcik.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxKilitAcik.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKilitAcik.Click += new System.EventHandler(this.pictureBoxKilitAcik_Click);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.Location = new System.Drawing.Point(139, 98);
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(85, 23);
            this.txtAdresKodu.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(96, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 15);
            this.label2.Text = "Adres";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(4, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 15);
            this.label1.Text = "Depo";
            // 
            // cmbDepo
            // 
            this.cmbDepo.Location = new System.Drawing.Point(46, 127);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(178, 23);
            this.cmbDepo.TabIndex = 26;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // pictureKlavye
            // 
            this.pictureKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye.Image")));
            this.pictureKlavye.Location = new System.Drawing.Point(196, 2);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // txtLotNo
            // 
            this.txtLotNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtLotNo.Location = new System.Drawing.Point(46, 98);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(44, 23);
            this.txtLotNo.TabIndex = 20;
            this.txtLotNo.Text = "0";
            this.txtLotNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLotNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLotNo_KeyDown);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(4, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 15);
            this.label6.Text = "Lot";
            // 
            // txtPartiKodu
            // 
            this.txtPartiKodu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPartiKodu.Location = new System.Drawing.Point(46, 74);
            this.txtPartiKodu.MaxLength = 20;
            this.txtPartiKodu.Name = "txtPartiKodu";
            this.txtPartiKodu.Size = new System.Drawing.Size(179, 23);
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
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.txtStokAdi.Location = new System.Drawing.Point(4, 50);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(221, 23);
            this.txtStokAdi.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(4, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 15);
            this.label5.Text = "Parti";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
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
            this.txtBarkod.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.txtBarkod.Location = new System.Drawing.Point(33, 2);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(162, 23);
            this.txtBarkod.TabIndex = 9;
            this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(193, 208);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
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
            this.lvListeStokArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeStokArama.FullRowSelect = true;
            this.lvListeStokArama.Location = new System.Drawing.Point(2, 21);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 95);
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
            this.btnDevam.Location = new System.Drawing.Point(2, 119);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(221, 20);
            this.btnDevam.TabIndex = 40;
            this.btnDevam.Text = "Seç ve Devam Et";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // lvPartiLot
            // 
            this.lvPartiLot.Columns.Add(this.chPartiKodu);
            this.lvPartiLot.Columns.Add(this.chLotNo);
            this.lvPartiLot.Columns.Add(this.chSKT);
            this.lvPartiLot.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvPartiLot.FullRowSelect = true;
            this.lvPartiLot.Location = new System.Drawing.Point(3, 141);
            this.lvPartiLot.Name = "lvPartiLot";
            this.lvPartiLot.Size = new System.Drawing.Size(221, 102);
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
            // tabPageListe
            // 
            this.tabPageListe.BackColor = System.Drawing.Color.White;
            this.tabPageListe.Controls.Add(this.label3);
            this.tabPageListe.Controls.Add(this.pcBpxDeletePartiLotKisit);
            this.tabPageListe.Controls.Add(this.lvlListeKisit);
            this.tabPageListe.Location = new System.Drawing.Point(4, 25);
            this.tabPageListe.Name = "tabPageListe";
            this.tabPageListe.Size = new System.Drawing.Size(227, 243);
            this.tabPageListe.Text = "Liste";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(33, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(191, 18);
            this.label3.Text = "Parti Lot Kisitini Kaldır";
            // 
            // pcBpxDeletePartiLotKisit
            // 
            this.pcBpxDeletePartiLotKisit.Image = ((System.Drawing.Image)(resources.GetObject("pcBpxDeletePartiLotKisit.Image")));
            this.pcBpxDeletePartiLotKisit.Location = new System.Drawing.Point(3, 0);
            this.pcBpxDeletePartiLotKisit.Name = "pcBpxDeletePartiLotKisit";
            this.pcBpxDeletePartiLotKisit.Size = new System.Drawing.Size(24, 24);
            this.pcBpxDeletePartiLotKisit.Click += new System.EventHandler(this.pcBpxDeletePartiLotKisit_Click);
            // 
            // lvlListeKisit
            // 
            this.lvlListeKisit.Columns.Add(this.columnHeaderDepo);
            this.lvlListeKisit.Columns.Add(this.columnHeader4);
            this.lvlListeKisit.Columns.Add(this.columnHeader7);
            this.lvlListeKisit.Columns.Add(this.columnHeader8);
            this.lvlListeKisit.Columns.Add(this.columnHeader9);
            this.lvlListeKisit.Columns.Add(this.columnHeader10);
            this.lvlListeKisit.Columns.Add(this.columnHeaderKisitMiktar);
            this.lvlListeKisit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvlListeKisit.FullRowSelect = true;
            this.lvlListeKisit.Location = new System.Drawing.Point(0, 24);
            this.lvlListeKisit.Name = "lvlListeKisit";
            this.lvlListeKisit.Size = new System.Drawing.Size(227, 216);
            this.lvlListeKisit.TabIndex = 40;
            this.lvlListeKisit.View = System.Windows.Forms.View.Details;
            this.lvlListeKisit.SelectedIndexChanged += new System.EventHandler(this.lvlListeKisit_SelectedIndexChanged);
            // 
            // columnHeaderDepo
            // 
            this.columnHeaderDepo.Text = "Depo";
            this.columnHeaderDepo.Width = 40;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Adres";
            this.columnHeader4.Width = 53;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Stok";
            this.columnHeader7.Width = 59;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Parti";
            this.columnHeader8.Width = 60;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Lot";
            this.columnHeader9.Width = 60;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Tüm?";
            this.columnHeader10.Width = 60;
            // 
            // columnHeaderKisitMiktar
            // 
            this.columnHeaderKisitMiktar.Text = "Miktar";
            this.columnHeaderKisitMiktar.Width = 60;
            // 
            // frmTerminalPartiLotKisit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalPartiLotKisit";
            this.Text = "PartiLot Kısıtlama";
            this.Load += new System.EventHandler(this.frmTerminalPartiLotKisit_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPageListe.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPartiKodu;
        private System.Windows.Forms.PictureBox pictureBox1;
        private intTextBox txtLotNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureKlavye;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.Button btnCE;
        private System.Windows.Forms.Button btnArama;
        private System.Windows.Forms.TextBox txtStokAdiArama;
        private System.Windows.Forms.TextBox txtStokKoduArama;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ListView lvListeStokArama;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnDevam;
        private System.Windows.Forms.ListView lvPartiLot;
        private System.Windows.Forms.ColumnHeader chPartiKodu;
        private System.Windows.Forms.ColumnHeader chLotNo;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader chSKT;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.TextBox txtAdresKodu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBoxKilitAcik;
        private System.Windows.Forms.PictureBox pictureBoxKilitKapali;
        private System.Windows.Forms.RadioButton radioButtonTumPartiLot;
        private System.Windows.Forms.RadioButton radioButtonSadeceAdres;
        private System.Windows.Forms.TabPage tabPageListe;
        private System.Windows.Forms.ListView lvlListeKisit;
        private System.Windows.Forms.ColumnHeader columnHeaderDepo;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pcBpxDeletePartiLotKisit;
        private System.Windows.Forms.ColumnHeader columnHeaderKisitMiktar;
    }
}
