using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WS
{
    public partial class frmTerminalSiparisToplama : Form
    {
        /// <summary>
        /// Builds six tabs; the zero-width ID column keeps row keys hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalSiparisToplama));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.lsEvraklar = new System.Windows.Forms.ListView();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.dtEvrakTarihi = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtRampaNo = new WS.intTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKoliNo = new WS.intTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnDinamikDepo = new System.Windows.Forms.Button();
            this.txtHedefAdresKodu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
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
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSeciliSatirinSiparisBaglantisiniKopar = new System.Windows.Forms.Button();
            this.txtAdresKoduTasinacak = new System.Windows.Forms.TextBox();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParti = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLot = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGC = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEvrakSeri = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEvrakSira = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEvrakTipi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTakipNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBarkodTek = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRampa = new System.Windows.Forms.ColumnHeader();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnEtiketBasimEvragi = new System.Windows.Forms.Button();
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
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnDinamikDepodaGosterKontrol = new System.Windows.Forms.Button();
            this.lvListeUstBilgiKontrol = new System.Windows.Forms.ListView();
            this.columnHeader8ID = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9StokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10StokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSipMik = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12SatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13TeslimMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderKalan = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16Seri = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17Sira = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19Unvan = new System.Windows.Forms.ColumnHeader();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.chkSHAHaric = new System.Windows.Forms.CheckBox();
            this.lblToplamMiktar = new System.Windows.Forms.Label();
            this.btnSecVeDevamEtAdres = new System.Windows.Forms.Button();
            this.txtDinamikDepoStokKodu = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBoxKlavye2 = new System.Windows.Forms.PictureBox();
            this.txtDinamikDepoAdresKodu = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lvListeAdres = new System.Windows.Forms.ListView();
            this.columnHeaderPartiKoduAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLotNoAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSKTAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdresKoduAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktarAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUretimTarihi = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8BarkodTek = new System.Windows.Forms.ColumnHeader();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.txtKoliAdi = new System.Windows.Forms.TextBox();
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
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.lsEvraklar);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.dtEvrakTarihi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 243);
            //
            // label10
            //
            this.label10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(2, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(192, 16);
            this.label10.Text = "Toplanacak Evraklar";
            //
            // lsEvraklar
            //
            this.lsEvraklar.Columns.Add(this.columnHeader14);
            this.lsEvraklar.Columns.Add(this.columnHeader15);
            this.lsEvraklar.Columns.Add(this.columnHeader18);
            this.lsEvraklar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lsEvraklar.FullRowSelect = true;
            this.lsEvraklar.Location = new System.Drawing.Point(3, 26);
            this.lsEvraklar.Name = "lsEvraklar";
            this.lsEvraklar.Size = new System.Drawing.Size(219, 157);
            this.lsEvraklar.TabIndex = 65;
            this.lsEvraklar.View = System.Windows.Forms.View.Details;
            this.columnHeader14.Text = "Seri";
            this.columnHeader14.Width = 77;
            this.columnHeader15.Text = "Sıra";
            this.columnHeader15.Width = 125;
            this.columnHeader18.Text = "Unvan";
            this.columnHeader18.Width = 175;
            //
            // pictureKapat
            //
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(196, 214);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(23, 23);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            //
            // pictureKlavye2
            //
            this.pictureKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye2.Image")));
            this.pictureKlavye2.Location = new System.Drawing.Point(195, 0);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.Click += new System.EventHandler(this.pictureKlavye_Click);
            //
            // label3
            //
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(5, 217);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 20);
            this.label3.Text = "Depo";
            //
            // cmbDepo
            //
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Location = new System.Drawing.Point(55, 214);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(137, 23);
            this.cmbDepo.TabIndex = 41;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            //
            // dtEvrakTarihi
            //
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(55, 189);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new System.Drawing.Size(166, 24);
            this.dtEvrakTarihi.TabIndex = 40;
            //
            // label2
            //
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(2, 191);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.Text = "Tarih";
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
            this.panel2.Controls.Add(this.txtRampaNo);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtKoliNo);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.btnDinamikDepo);
            this.panel2.Controls.Add(this.txtHedefAdresKodu);
            this.panel2.Controls.Add(this.label4);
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
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 243);
            //
            // txtRampaNo
            //
            this.txtRampaNo.Location = new System.Drawing.Point(83, 197);
            this.txtRampaNo.Name = "txtRampaNo";
            this.txtRampaNo.Size = new System.Drawing.Size(71, 20);
            this.txtRampaNo.TabIndex = 212;
            this.txtRampaNo.Text = "0";
            //
            // label1
            //
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(4, 197);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 20);
            this.label1.Text = "Rampa No";
            //
            // txtKoliNo
            //
            this.txtKoliNo.Location = new System.Drawing.Point(83, 174);
            this.txtKoliNo.Name = "txtKoliNo";
            this.txtKoliNo.Size = new System.Drawing.Size(36, 20);
            this.txtKoliNo.TabIndex = 199;
            //
            // label11
            //
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(4, 176);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 20);
            this.label11.Text = "Palet No";
            //
            // btnDinamikDepo
            //
            this.btnDinamikDepo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDinamikDepo.Location = new System.Drawing.Point(160, 123);
            this.btnDinamikDepo.Name = "btnDinamikDepo";
            this.btnDinamikDepo.Size = new System.Drawing.Size(63, 26);
            this.btnDinamikDepo.TabIndex = 129;
            this.btnDinamikDepo.Text = "Sip_Nerede";
            this.btnDinamikDepo.Click += new System.EventHandler(this.btnDinamikDepo_Click);
            //
            // txtHedefAdresKodu
            //
            this.txtHedefAdresKodu.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.txtHedefAdresKodu.Location = new System.Drawing.Point(83, 149);
            this.txtHedefAdresKodu.MaxLength = 20;
            this.txtHedefAdresKodu.Name = "txtHedefAdresKodu";
            this.txtHedefAdresKodu.Size = new System.Drawing.Size(72, 23);
            this.txtHedefAdresKodu.TabIndex = 71;
            this.txtHedefAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHedefAdresKodu_KeyDown);
            //
            // label4
            //
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(4, 153);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 15);
            this.label4.Text = "Hedef Adres";
            //
            // lblBirimAdi
            //
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(185, 102);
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
            this.btnEkle.Location = new System.Drawing.Point(156, 196);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(63, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            //
            // txtAdresKodu
            //
            this.txtAdresKodu.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.txtAdresKodu.Location = new System.Drawing.Point(83, 124);
            this.txtAdresKodu.MaxLength = 20;
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(72, 23);
            this.txtAdresKodu.TabIndex = 31;
            this.txtAdresKodu.GotFocus += new System.EventHandler(this.txtAdresKodu_GotFocus);
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            //
            // label9
            //
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(2, 126);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 15);
            this.label9.Text = "KAYNAKAdres";
            //
            // txtMiktar
            //
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtMiktar.Location = new System.Drawing.Point(132, 98);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(53, 23);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            //
            // label8
            //
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(87, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.Text = "Miktar";
            //
            // txtLotNo
            //
            this.txtLotNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtLotNo.Location = new System.Drawing.Point(46, 98);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(40, 23);
            this.txtLotNo.TabIndex = 20;
            this.txtLotNo.Text = "0";
            this.txtLotNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLotNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLotNo_KeyDown);
            //
            // label6
            //
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(3, 101);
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
            this.txtPartiKodu.Size = new System.Drawing.Size(178, 23);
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
            this.label5.Location = new System.Drawing.Point(3, 78);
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
            // txtCevrim
            //
            this.txtCevrim.Location = new System.Drawing.Point(209, 220);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new System.Drawing.Size(14, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCevrim.Visible = false;
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            //
            // label12
            //
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(160, 225);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Çevrim";
            this.label12.Visible = false;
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
            this.panel3.Controls.Add(this.btnSeciliSatirinSiparisBaglantisiniKopar);
            this.panel3.Controls.Add(this.txtAdresKoduTasinacak);
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.lvListeUstBilgi);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 243);
            //
            // btnSeciliSatirinSiparisBaglantisiniKopar
            //
            this.btnSeciliSatirinSiparisBaglantisiniKopar.Location = new System.Drawing.Point(79, 3);
            this.btnSeciliSatirinSiparisBaglantisiniKopar.Name = "btnSeciliSatirinSiparisBaglantisiniKopar";
            this.btnSeciliSatirinSiparisBaglantisiniKopar.Size = new System.Drawing.Size(145, 22);
            this.btnSeciliSatirinSiparisBaglantisiniKopar.TabIndex = 23;
            this.btnSeciliSatirinSiparisBaglantisiniKopar.Text = "Ürünü Adresine Taşı";
            this.btnSeciliSatirinSiparisBaglantisiniKopar.Click += new System.EventHandler(this.btnSeciliSatirinSiparisBaglantisiniKopar_Click);
            //
            // txtAdresKoduTasinacak
            //
            this.txtAdresKoduTasinacak.Location = new System.Drawing.Point(7, 2);
            this.txtAdresKoduTasinacak.Name = "txtAdresKoduTasinacak";
            this.txtAdresKoduTasinacak.Size = new System.Drawing.Size(69, 23);
            this.txtAdresKoduTasinacak.TabIndex = 22;
            //
            // pictureSatirSil
            //
            this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
            this.pictureSatirSil.Location = new System.Drawing.Point(6, 28);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new System.Drawing.Size(28, 24);
            this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            //
            // lvListeUstBilgi
            //
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderParti);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderLot);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderGC);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderEvrakSeri);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderEvrakSira);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderEvrakTipi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderTakipNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderAdres);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderBarkodTek);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderRampa);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(1, 56);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 184);
            this.lvListeUstBilgi.TabIndex = 20;
            this.lvListeUstBilgi.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            this.columnHeaderStokKodu.Text = "StokKodu";
            this.columnHeaderStokKodu.Width = 50;
            this.columnHeaderSokAdi.Text = "StokAdi";
            this.columnHeaderSokAdi.Width = 113;
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 39;
            this.columnHeaderParti.Text = "Parti";
            this.columnHeaderParti.Width = 62;
            this.columnHeaderLot.Text = "Lot";
            this.columnHeaderLot.Width = 60;
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 60;
            this.columnHeaderGC.Text = "GC";
            this.columnHeaderGC.Width = 60;
            this.columnHeaderEvrakSeri.Text = "Seri";
            this.columnHeaderEvrakSeri.Width = 60;
            this.columnHeaderEvrakSira.Text = "Sıra";
            this.columnHeaderEvrakSira.Width = 60;
            this.columnHeaderEvrakTipi.Text = "Tipi";
            this.columnHeaderEvrakTipi.Width = 60;
            this.columnHeaderTakipNo.Text = "TakipNo";
            this.columnHeaderTakipNo.Width = 1;
            this.columnHeaderAdres.Text = "Adres";
            this.columnHeaderAdres.Width = 60;
            this.columnHeaderBarkodTek.Text = "BarkodTek";
            this.columnHeaderBarkodTek.Width = 60;
            this.columnHeaderRampa.Text = "Rampa";
            this.columnHeaderRampa.Width = 60;
            //
            // lblSatirSil
            //
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(35, 30);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;
            //
            // tabPage4
            //
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnEtiketBasimEvragi);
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
            // btnEtiketBasimEvragi
            //
            this.btnEtiketBasimEvragi.Location = new System.Drawing.Point(131, 120);
            this.btnEtiketBasimEvragi.Name = "btnEtiketBasimEvragi";
            this.btnEtiketBasimEvragi.Size = new System.Drawing.Size(93, 20);
            this.btnEtiketBasimEvragi.TabIndex = 47;
            this.btnEtiketBasimEvragi.Text = "Etiket Basım";
            this.btnEtiketBasimEvragi.Click += new System.EventHandler(this.btnEtiketBasimEvragi_Click);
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
            this.lvListeStokArama.Location = new System.Drawing.Point(2, 22);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 95);
            this.lvListeStokArama.TabIndex = 41;
            this.lvListeStokArama.View = System.Windows.Forms.View.Details;
            this.lvListeStokArama.SelectedIndexChanged += new System.EventHandler(this.lvListeStokArama_SelectedIndexChanged);
            this.columnHeader1.Text = "Stok Kodu";
            this.columnHeader1.Width = 75;
            this.columnHeader2.Text = "Adı";
            this.columnHeader2.Width = 150;
            this.columnHeader3.Text = "Detay Takip";
            this.columnHeader3.Width = 60;
            //
            // btnDevam
            //
            this.btnDevam.Location = new System.Drawing.Point(3, 120);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(127, 20);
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
            this.lvPartiLot.Size = new System.Drawing.Size(221, 99);
            this.lvPartiLot.TabIndex = 39;
            this.lvPartiLot.View = System.Windows.Forms.View.Details;
            this.lvPartiLot.SelectedIndexChanged += new System.EventHandler(this.lvPartiLot_SelectedIndexChanged);
            this.chPartiKodu.Text = "Parti Kodu";
            this.chPartiKodu.Width = 125;
            this.chLotNo.Text = "Lot No";
            this.chLotNo.Width = 100;
            this.chSKT.Text = "SKT";
            this.chSKT.Width = 100;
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
            this.btnDinamikDepodaGosterKontrol.Location = new System.Drawing.Point(3, 5);
            this.btnDinamikDepodaGosterKontrol.Name = "btnDinamikDepodaGosterKontrol";
            this.btnDinamikDepodaGosterKontrol.Size = new System.Drawing.Size(221, 20);
            this.btnDinamikDepodaGosterKontrol.TabIndex = 88;
            this.btnDinamikDepodaGosterKontrol.Text = "Dinamik Depoda Göster";
            this.btnDinamikDepodaGosterKontrol.Click += new System.EventHandler(this.btnDinamikDepodaGosterKontrol_Click);
            //
            // lvListeUstBilgiKontrol
            //
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader8ID);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader9StokKodu);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader10StokAdi);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeaderSipMik);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader12SatirNo);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader13TeslimMiktar);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeaderKalan);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader16Seri);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader17Sira);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader19Unvan);
            this.lvListeUstBilgiKontrol.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgiKontrol.FullRowSelect = true;
            this.lvListeUstBilgiKontrol.Location = new System.Drawing.Point(2, 28);
            this.lvListeUstBilgiKontrol.Name = "lvListeUstBilgiKontrol";
            this.lvListeUstBilgiKontrol.Size = new System.Drawing.Size(229, 212);
            this.lvListeUstBilgiKontrol.TabIndex = 87;
            this.lvListeUstBilgiKontrol.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgiKontrol.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgiKontrol_SelectedIndexChanged);
            this.columnHeader8ID.Text = "ID";
            this.columnHeader8ID.Width = 10;
            this.columnHeader9StokKodu.Text = "StokKodu";
            this.columnHeader9StokKodu.Width = 34;
            this.columnHeader10StokAdi.Text = "StokAdi";
            this.columnHeader10StokAdi.Width = 69;
            this.columnHeaderSipMik.Text = "Miktar";
            this.columnHeaderSipMik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderSipMik.Width = 45;
            this.columnHeader12SatirNo.Text = "SatirNo";
            this.columnHeader12SatirNo.Width = 1;
            this.columnHeader13TeslimMiktar.Text = "TeslimMiktar";
            this.columnHeader13TeslimMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader13TeslimMiktar.Width = 60;
            this.columnHeaderKalan.Text = "Kalan";
            this.columnHeaderKalan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderKalan.Width = 60;
            this.columnHeader16Seri.Text = "Seri";
            this.columnHeader16Seri.Width = 60;
            this.columnHeader17Sira.Text = "Sıra";
            this.columnHeader17Sira.Width = 60;
            this.columnHeader19Unvan.Text = "Unvan";
            this.columnHeader19Unvan.Width = 60;
            //
            // tabPage6
            //
            this.tabPage6.BackColor = System.Drawing.Color.LimeGreen;
            this.tabPage6.Controls.Add(this.chkSHAHaric);
            this.tabPage6.Controls.Add(this.lblToplamMiktar);
            this.tabPage6.Controls.Add(this.btnSecVeDevamEtAdres);
            this.tabPage6.Controls.Add(this.txtDinamikDepoStokKodu);
            this.tabPage6.Controls.Add(this.label7);
            this.tabPage6.Controls.Add(this.pictureBoxKlavye2);
            this.tabPage6.Controls.Add(this.txtDinamikDepoAdresKodu);
            this.tabPage6.Controls.Add(this.label14);
            this.tabPage6.Controls.Add(this.lvListeAdres);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(227, 243);
            this.tabPage6.Text = "Adres";
            //
            // chkSHAHaric
            //
            this.chkSHAHaric.Checked = true;
            this.chkSHAHaric.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSHAHaric.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chkSHAHaric.Location = new System.Drawing.Point(139, 27);
            this.chkSHAHaric.Name = "chkSHAHaric";
            this.chkSHAHaric.Size = new System.Drawing.Size(88, 20);
            this.chkSHAHaric.TabIndex = 71;
            this.chkSHAHaric.Text = "SHA Hariç";
            //
            // lblToplamMiktar
            //
            this.lblToplamMiktar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblToplamMiktar.Location = new System.Drawing.Point(0, 222);
            this.lblToplamMiktar.Name = "lblToplamMiktar";
            this.lblToplamMiktar.Size = new System.Drawing.Size(224, 20);
            this.lblToplamMiktar.Text = "Toplam Miktar: 0";
            //
            // btnSecVeDevamEtAdres
            //
            this.btnSecVeDevamEtAdres.Location = new System.Drawing.Point(4, 51);
            this.btnSecVeDevamEtAdres.Name = "btnSecVeDevamEtAdres";
            this.btnSecVeDevamEtAdres.Size = new System.Drawing.Size(221, 20);
            this.btnSecVeDevamEtAdres.TabIndex = 67;
            this.btnSecVeDevamEtAdres.Text = "Seç ve Devam Et";
            this.btnSecVeDevamEtAdres.Click += new System.EventHandler(this.btnSecVeDevamEtAdres_Click_1);
            //
            // txtDinamikDepoStokKodu
            //
            this.txtDinamikDepoStokKodu.Location = new System.Drawing.Point(67, 2);
            this.txtDinamikDepoStokKodu.Name = "txtDinamikDepoStokKodu";
            this.txtDinamikDepoStokKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoStokKodu.TabIndex = 66;
            this.txtDinamikDepoStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoStokKodu_KeyDown);
            //
            // label7
            //
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(6, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 21);
            this.label7.Text = "S.Kodu:";
            //
            // pictureBoxKlavye2
            //
            this.pictureBoxKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKlavye2.Image")));
            this.pictureBoxKlavye2.Location = new System.Drawing.Point(196, 2);
            this.pictureBoxKlavye2.Name = "pictureBoxKlavye2";
            this.pictureBoxKlavye2.Size = new System.Drawing.Size(28, 25);
            this.pictureBoxKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            //
            // txtDinamikDepoAdresKodu
            //
            this.txtDinamikDepoAdresKodu.Location = new System.Drawing.Point(67, 26);
            this.txtDinamikDepoAdresKodu.Name = "txtDinamikDepoAdresKodu";
            this.txtDinamikDepoAdresKodu.Size = new System.Drawing.Size(74, 23);
            this.txtDinamikDepoAdresKodu.TabIndex = 65;
            this.txtDinamikDepoAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoAdresKodu_KeyDown_1);
            //
            // label14
            //
            this.label14.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(6, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 21);
            this.label14.Text = "Adres :";
            //
            // lvListeAdres
            //
            this.lvListeAdres.Columns.Add(this.columnHeaderPartiKoduAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderLotNoAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderSKTAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderAdresKoduAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderMiktarAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderUretimTarihi);
            this.lvListeAdres.Columns.Add(this.columnHeader8BarkodTek);
            this.lvListeAdres.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdres.FullRowSelect = true;
            this.lvListeAdres.Location = new System.Drawing.Point(3, 73);
            this.lvListeAdres.Name = "lvListeAdres";
            this.lvListeAdres.Size = new System.Drawing.Size(221, 146);
            this.lvListeAdres.TabIndex = 64;
            this.lvListeAdres.View = System.Windows.Forms.View.Details;
            this.lvListeAdres.SelectedIndexChanged += new System.EventHandler(this.lvListeAdres_SelectedIndexChanged_1);
            this.columnHeaderPartiKoduAdres.Text = "Parti Kodu";
            this.columnHeaderPartiKoduAdres.Width = 70;
            this.columnHeaderLotNoAdres.Text = "Lot No";
            this.columnHeaderLotNoAdres.Width = 41;
            this.columnHeaderSKTAdres.Text = "SKT";
            this.columnHeaderSKTAdres.Width = 69;
            this.columnHeaderAdresKoduAdres.Text = "Adres";
            this.columnHeaderAdresKoduAdres.Width = 60;
            this.columnHeaderMiktarAdres.Text = "Miktar";
            this.columnHeaderMiktarAdres.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderMiktarAdres.Width = 60;
            this.columnHeaderUretimTarihi.Text = "ÜRT.TAR";
            this.columnHeaderUretimTarihi.Width = 120;
            this.columnHeader8BarkodTek.Text = "BarkodTek";
            this.columnHeader8BarkodTek.Width = 100;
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
            // txtKoliAdi
            //
            this.txtKoliAdi.Location = new System.Drawing.Point(122, 173);
            this.txtKoliAdi.Name = "txtKoliAdi";
            this.txtKoliAdi.Size = new System.Drawing.Size(100, 23);
            this.txtKoliAdi.TabIndex = 225;
            //
            // frmTerminalSiparisToplama
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalSiparisToplama";
            this.Text = "SİPARİŞ TOPLAMA";
            this.Load += new System.EventHandler(this.frmTerminalSiparisToplama_Load);
            this.Closed += new System.EventHandler(this.frmTerminalSiparisToplama_Closed);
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
            this.ResumeLayout(false);
        }
    }
}
