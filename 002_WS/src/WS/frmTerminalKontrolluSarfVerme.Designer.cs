using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalKontrolluSarfVerme : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds six tabs; ID columns and the SatirNo column use zero width, so those values stay
        /// out of view.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalKontrolluSarfVerme));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRehberEvrakSec = new System.Windows.Forms.Button();
            this.pictureBoxEvrakKilitle = new System.Windows.Forms.PictureBox();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.btnSevkEtiketiBas = new System.Windows.Forms.Button();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.cmbKaynakDepo = new System.Windows.Forms.ComboBox();
            this.dtEvrakTarihi = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFisNoIleri = new System.Windows.Forms.Button();
            this.btnFisNoGeri = new System.Windows.Forms.Button();
            this.btnYeniFis = new System.Windows.Forms.Button();
            this.txtEvrakSira = new WS.intTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtUreticiKodu = new System.Windows.Forms.TextBox();
            this.txtKoliNo = new WS.intTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblKaynakDepoMiktari = new System.Windows.Forms.Label();
            this.pictureBoxYeniStok = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblPartiliMiktar = new System.Windows.Forms.Label();
            this.lblDepodakiMiktar = new System.Windows.Forms.Label();
            this.btnDinamikDepo = new System.Windows.Forms.Button();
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
            this.btnAciklamalar = new System.Windows.Forms.Button();
            this.btnMiktarDegistir = new System.Windows.Forms.Button();
            this.txtYeniMiktar = new WS.txtFloatTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.lvListeUstBilgiEvrak = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParti = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLot = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGuid = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSHEKGuid = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSSIPGuid = new System.Windows.Forms.ColumnHeader();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnDinamikDepodaGoster2 = new System.Windows.Forms.Button();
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
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4Tesmik = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8Kalan = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUretici = new System.Windows.Forms.ColumnHeader();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.btnSecVeDevamEtAdres = new System.Windows.Forms.Button();
            this.txtDinamikDepoStokKodu = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBoxKlavye2 = new System.Windows.Forms.PictureBox();
            this.txtDinamikDepoAdresKodu = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lvListeAdres = new System.Windows.Forms.ListView();
            this.columnHeaderPartiKoduAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLotNoAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSKTAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdresKoduAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktarAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeadeBarkodTek = new System.Windows.Forms.ColumnHeader();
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
            this.panel1.Controls.Add(this.btnRehberEvrakSec);
            this.panel1.Controls.Add(this.pictureBoxEvrakKilitle);
            this.panel1.Controls.Add(this.cmbYazicilar);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.cmbEtiketTipi);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.btnSevkEtiketiBas);
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.cmbKaynakDepo);
            this.panel1.Controls.Add(this.dtEvrakTarihi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFisNoIleri);
            this.panel1.Controls.Add(this.btnFisNoGeri);
            this.panel1.Controls.Add(this.btnYeniFis);
            this.panel1.Controls.Add(this.txtEvrakSira);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 243);
            // 
            // btnRehberEvrakSec
            // 
            this.btnRehberEvrakSec.Location = new System.Drawing.Point(124, 1);
            this.btnRehberEvrakSec.Name = "btnRehberEvrakSec";
            this.btnRehberEvrakSec.Size = new System.Drawing.Size(72, 20);
            this.btnRehberEvrakSec.TabIndex = 108;
            this.btnRehberEvrakSec.Text = "Seç";
            this.btnRehberEvrakSec.Click += new System.EventHandler(this.btnRehberEvrakSec_Click);
            // 
            // pictureBoxEvrakKilitle
            // 
            this.pictureBoxEvrakKilitle.BackColor = System.Drawing.Color.AliceBlue;
            this.pictureBoxEvrakKilitle.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEvrakKilitle.Image")));
            this.pictureBoxEvrakKilitle.Location = new System.Drawing.Point(0, 208);
            this.pictureBoxEvrakKilitle.Name = "pictureBoxEvrakKilitle";
            this.pictureBoxEvrakKilitle.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxEvrakKilitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxEvrakKilitle.Click += new System.EventHandler(this.pictureBoxEvrakKilitle_Click);
            // 
            // cmbYazicilar
            // 
            this.cmbYazicilar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbYazicilar.Location = new System.Drawing.Point(0, 148);
            this.cmbYazicilar.Name = "cmbYazicilar";
            this.cmbYazicilar.Size = new System.Drawing.Size(221, 19);
            this.cmbYazicilar.TabIndex = 100;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(0, 134);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(221, 15);
            this.label18.Text = "Yazıcı Seçiniz";
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbEtiketTipi.Location = new System.Drawing.Point(43, 114);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.Size = new System.Drawing.Size(178, 19);
            this.cmbEtiketTipi.TabIndex = 99;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(-1, 116);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 15);
            this.label19.Text = "Tipi :";
            // 
            // btnSevkEtiketiBas
            // 
            this.btnSevkEtiketiBas.Location = new System.Drawing.Point(0, 170);
            this.btnSevkEtiketiBas.Name = "btnSevkEtiketiBas";
            this.btnSevkEtiketiBas.Size = new System.Drawing.Size(225, 32);
            this.btnSevkEtiketiBas.TabIndex = 98;
            this.btnSevkEtiketiBas.Text = "Sevkiyat Etiketi Bas";
            this.btnSevkEtiketiBas.Click += new System.EventHandler(this.btnSevkEtiketiBas_Click);
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.BackColor = System.Drawing.Color.White;
            this.txtEvrakSeri.Location = new System.Drawing.Point(5, 23);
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
            this.pictureKapat.Location = new System.Drawing.Point(192, 208);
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
            // cmbKaynakDepo
            // 
            this.cmbKaynakDepo.BackColor = System.Drawing.Color.White;
            this.cmbKaynakDepo.Location = new System.Drawing.Point(2, 87);
            this.cmbKaynakDepo.Name = "cmbKaynakDepo";
            this.cmbKaynakDepo.Size = new System.Drawing.Size(219, 23);
            this.cmbKaynakDepo.TabIndex = 41;
            this.cmbKaynakDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(56, 47);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new System.Drawing.Size(171, 24);
            this.dtEvrakTarihi.TabIndex = 40;
            this.dtEvrakTarihi.Value = new System.DateTime(2026, 6, 15, 17, 10, 48, 0);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.Text = "Tarih";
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
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(5, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 20);
            this.label3.Text = "Kaynak Depo";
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
            this.panel2.Controls.Add(this.txtUreticiKodu);
            this.panel2.Controls.Add(this.txtKoliNo);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.lblKaynakDepoMiktari);
            this.panel2.Controls.Add(this.pictureBoxYeniStok);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.lblPartiliMiktar);
            this.panel2.Controls.Add(this.lblDepodakiMiktar);
            this.panel2.Controls.Add(this.btnDinamikDepo);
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
            // txtUreticiKodu
            // 
            this.txtUreticiKodu.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtUreticiKodu.Location = new System.Drawing.Point(119, 123);
            this.txtUreticiKodu.Name = "txtUreticiKodu";
            this.txtUreticiKodu.Size = new System.Drawing.Size(104, 18);
            this.txtUreticiKodu.TabIndex = 218;
            // 
            // txtKoliNo
            // 
            this.txtKoliNo.Location = new System.Drawing.Point(46, 172);
            this.txtKoliNo.Name = "txtKoliNo";
            this.txtKoliNo.Size = new System.Drawing.Size(64, 20);
            this.txtKoliNo.TabIndex = 199;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(1, 167);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 28);
            this.label11.Text = "Palet No";
            // 
            // lblKaynakDepoMiktari
            // 
            this.lblKaynakDepoMiktari.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblKaynakDepoMiktari.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblKaynakDepoMiktari.Location = new System.Drawing.Point(156, 78);
            this.lblKaynakDepoMiktari.Name = "lblKaynakDepoMiktari";
            this.lblKaynakDepoMiktari.Size = new System.Drawing.Size(74, 20);
            this.lblKaynakDepoMiktari.Text = "K.D : 0";
            // 
            // pictureBoxYeniStok
            // 
            this.pictureBoxYeniStok.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxYeniStok.Image")));
            this.pictureBoxYeniStok.Location = new System.Drawing.Point(195, 26);
            this.pictureBoxYeniStok.Name = "pictureBoxYeniStok";
            this.pictureBoxYeniStok.Size = new System.Drawing.Size(28, 24);
            this.pictureBoxYeniStok.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxYeniStok.Click += new System.EventHandler(this.pictureBoxYeniStok_Click_1);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(115, 194);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 20);
            this.label16.Text = "P.M:";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(4, 194);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 20);
            this.label10.Text = "D.M:";
            // 
            // lblPartiliMiktar
            // 
            this.lblPartiliMiktar.BackColor = System.Drawing.Color.LimeGreen;
            this.lblPartiliMiktar.Location = new System.Drawing.Point(145, 195);
            this.lblPartiliMiktar.Name = "lblPartiliMiktar";
            this.lblPartiliMiktar.Size = new System.Drawing.Size(83, 20);
            this.lblPartiliMiktar.Text = "0";
            this.lblPartiliMiktar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDepodakiMiktar
            // 
            this.lblDepodakiMiktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblDepodakiMiktar.Location = new System.Drawing.Point(46, 194);
            this.lblDepodakiMiktar.Name = "lblDepodakiMiktar";
            this.lblDepodakiMiktar.Size = new System.Drawing.Size(62, 20);
            this.lblDepodakiMiktar.Text = "0";
            this.lblDepodakiMiktar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnDinamikDepo
            // 
            this.btnDinamikDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDinamikDepo.Location = new System.Drawing.Point(175, 147);
            this.btnDinamikDepo.Name = "btnDinamikDepo";
            this.btnDinamikDepo.Size = new System.Drawing.Size(48, 20);
            this.btnDinamikDepo.TabIndex = 70;
            this.btnDinamikDepo.Text = "Nerede";
            this.btnDinamikDepo.Click += new System.EventHandler(this.btnDinamikDepo_Click);
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(95, 125);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new System.Drawing.Size(32, 15);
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
            this.btnEkle.Location = new System.Drawing.Point(159, 172);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(65, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtAdresKodu.Location = new System.Drawing.Point(46, 147);
            this.txtAdresKodu.MaxLength = 20;
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(123, 23);
            this.txtAdresKodu.TabIndex = 31;
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(2, 149);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 15);
            this.label9.Text = "Adres";
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMiktar.Location = new System.Drawing.Point(46, 122);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(49, 23);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(3, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.Text = "Miktar";
            // 
            // txtLotNo
            // 
            this.txtLotNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLotNo.Location = new System.Drawing.Point(46, 98);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(109, 23);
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
            this.txtPartiKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPartiKodu.Location = new System.Drawing.Point(46, 74);
            this.txtPartiKodu.MaxLength = 20;
            this.txtPartiKodu.Name = "txtPartiKodu";
            this.txtPartiKodu.Size = new System.Drawing.Size(109, 23);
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
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStokKodu.Location = new System.Drawing.Point(33, 26);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(162, 23);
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
            this.txtCevrim.Location = new System.Drawing.Point(44, 220);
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
            this.label12.Location = new System.Drawing.Point(-1, 222);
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
            this.panel3.Controls.Add(this.btnAciklamalar);
            this.panel3.Controls.Add(this.btnMiktarDegistir);
            this.panel3.Controls.Add(this.txtYeniMiktar);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.lvListeUstBilgiEvrak);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 243);
            // 
            // btnAciklamalar
            // 
            this.btnAciklamalar.Location = new System.Drawing.Point(110, 23);
            this.btnAciklamalar.Name = "btnAciklamalar";
            this.btnAciklamalar.Size = new System.Drawing.Size(114, 20);
            this.btnAciklamalar.TabIndex = 31;
            this.btnAciklamalar.Text = "Açıklamalar";
            this.btnAciklamalar.Click += new System.EventHandler(this.btnAciklamalar_Click);
            // 
            // btnMiktarDegistir
            // 
            this.btnMiktarDegistir.Location = new System.Drawing.Point(166, 1);
            this.btnMiktarDegistir.Name = "btnMiktarDegistir";
            this.btnMiktarDegistir.Size = new System.Drawing.Size(58, 20);
            this.btnMiktarDegistir.TabIndex = 27;
            this.btnMiktarDegistir.Text = "Değiştir";
            this.btnMiktarDegistir.Click += new System.EventHandler(this.btnMiktarDegistir_Click);
            // 
            // txtYeniMiktar
            // 
            this.txtYeniMiktar.Location = new System.Drawing.Point(79, 0);
            this.txtYeniMiktar.Name = "txtYeniMiktar";
            this.txtYeniMiktar.Size = new System.Drawing.Size(81, 20);
            this.txtYeniMiktar.TabIndex = 26;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(5, 2);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 20);
            this.label17.Text = "Yeni Miktar :";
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
            // lvListeUstBilgiEvrak
            // 
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSokAdi);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderParti);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderLot);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderGuid);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSHEKGuid);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSSIPGuid);
            this.lvListeUstBilgiEvrak.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgiEvrak.FullRowSelect = true;
            this.lvListeUstBilgiEvrak.Location = new System.Drawing.Point(0, 46);
            this.lvListeUstBilgiEvrak.Name = "lvListeUstBilgiEvrak";
            this.lvListeUstBilgiEvrak.Size = new System.Drawing.Size(225, 194);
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
            // columnHeaderGuid
            // 
            this.columnHeaderGuid.Text = "sth_Guid";
            this.columnHeaderGuid.Width = 60;
            // 
            // columnHeaderSHEKGuid
            // 
            this.columnHeaderSHEKGuid.Text = "sthek_Guid";
            this.columnHeaderSHEKGuid.Width = 60;
            // 
            // columnHeaderSSIPGuid
            // 
            this.columnHeaderSSIPGuid.Text = "sth_subesip_uid";
            this.columnHeaderSSIPGuid.Width = 60;
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(33, 23);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(71, 23);
            this.lblSatirSil.Text = "Satırı Sil";
            this.lblSatirSil.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblSatirSil.Visible = false;
            this.lblSatirSil.ParentChanged += new System.EventHandler(this.lblSatirSil_ParentChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnDinamikDepodaGoster2);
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
            // btnDinamikDepodaGoster2
            // 
            this.btnDinamikDepodaGoster2.Location = new System.Drawing.Point(156, 119);
            this.btnDinamikDepodaGoster2.Name = "btnDinamikDepodaGoster2";
            this.btnDinamikDepodaGoster2.Size = new System.Drawing.Size(68, 20);
            this.btnDinamikDepodaGoster2.TabIndex = 49;
            this.btnDinamikDepodaGoster2.Text = "Nerede";
            this.btnDinamikDepodaGoster2.Click += new System.EventHandler(this.btnDinamikDepodaGoster2_Click);
            // 
            // btnEtiketBasimEvragi
            // 
            this.btnEtiketBasimEvragi.Location = new System.Drawing.Point(103, 119);
            this.btnEtiketBasimEvragi.Name = "btnEtiketBasimEvragi";
            this.btnEtiketBasimEvragi.Size = new System.Drawing.Size(49, 20);
            this.btnEtiketBasimEvragi.TabIndex = 47;
            this.btnEtiketBasimEvragi.Text = "Etiket";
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
            this.btnDevam.Location = new System.Drawing.Point(3, 119);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(96, 20);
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
            this.btnDinamikDepodaGosterKontrol.Location = new System.Drawing.Point(1, 3);
            this.btnDinamikDepodaGosterKontrol.Name = "btnDinamikDepodaGosterKontrol";
            this.btnDinamikDepodaGosterKontrol.Size = new System.Drawing.Size(221, 26);
            this.btnDinamikDepodaGosterKontrol.TabIndex = 87;
            this.btnDinamikDepodaGosterKontrol.Text = "Dinamik Depoda Goster";
            this.btnDinamikDepodaGosterKontrol.Click += new System.EventHandler(this.btnDinamikDepodaGosterKontrol_Click);
            // 
            // lvListeUstBilgiKontrol
            // 
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader44);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader5);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeaderStokAdi);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader6);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader7);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader4Tesmik);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader8Kalan);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeaderUretici);
            this.lvListeUstBilgiKontrol.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgiKontrol.FullRowSelect = true;
            this.lvListeUstBilgiKontrol.Location = new System.Drawing.Point(0, 32);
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
            // columnHeader4Tesmik
            // 
            this.columnHeader4Tesmik.Text = "Teslim Miktar";
            this.columnHeader4Tesmik.Width = 60;
            // 
            // columnHeader8Kalan
            // 
            this.columnHeader8Kalan.Text = "Kalan";
            this.columnHeader8Kalan.Width = 60;
            // 
            // columnHeaderUretici
            // 
            this.columnHeaderUretici.Text = "Üretici";
            this.columnHeaderUretici.Width = 150;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.LimeGreen;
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
            // btnSecVeDevamEtAdres
            // 
            this.btnSecVeDevamEtAdres.Location = new System.Drawing.Point(3, 53);
            this.btnSecVeDevamEtAdres.Name = "btnSecVeDevamEtAdres";
            this.btnSecVeDevamEtAdres.Size = new System.Drawing.Size(221, 20);
            this.btnSecVeDevamEtAdres.TabIndex = 60;
            this.btnSecVeDevamEtAdres.Text = "Seç ve Devam Et";
            this.btnSecVeDevamEtAdres.Click += new System.EventHandler(this.btnSecVeDevamEtAdres_Click);
            // 
            // txtDinamikDepoStokKodu
            // 
            this.txtDinamikDepoStokKodu.Location = new System.Drawing.Point(67, 4);
            this.txtDinamikDepoStokKodu.Name = "txtDinamikDepoStokKodu";
            this.txtDinamikDepoStokKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoStokKodu.TabIndex = 56;
            this.txtDinamikDepoStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoStokKodu_KeyDown_1);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(6, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 21);
            this.label15.Text = "S.Kodu:";
            // 
            // pictureBoxKlavye2
            // 
            this.pictureBoxKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKlavye2.Image")));
            this.pictureBoxKlavye2.Location = new System.Drawing.Point(196, 1);
            this.pictureBoxKlavye2.Name = "pictureBoxKlavye2";
            this.pictureBoxKlavye2.Size = new System.Drawing.Size(28, 25);
            this.pictureBoxKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKlavye2.Click += new System.EventHandler(this.pictureBoxKlavye2_Click);
            // 
            // txtDinamikDepoAdresKodu
            // 
            this.txtDinamikDepoAdresKodu.Location = new System.Drawing.Point(67, 28);
            this.txtDinamikDepoAdresKodu.Name = "txtDinamikDepoAdresKodu";
            this.txtDinamikDepoAdresKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoAdresKodu.TabIndex = 55;
            this.txtDinamikDepoAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoAdresKodu_KeyDown);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(6, 29);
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
            this.lvListeAdres.Columns.Add(this.columnHeadeBarkodTek);
            this.lvListeAdres.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdres.FullRowSelect = true;
            this.lvListeAdres.Location = new System.Drawing.Point(3, 75);
            this.lvListeAdres.Name = "lvListeAdres";
            this.lvListeAdres.Size = new System.Drawing.Size(221, 155);
            this.lvListeAdres.TabIndex = 54;
            this.lvListeAdres.View = System.Windows.Forms.View.Details;
            this.lvListeAdres.SelectedIndexChanged += new System.EventHandler(this.lvListeAdres_SelectedIndexChanged);
            // 
            // columnHeaderPartiKoduAdres
            // 
            this.columnHeaderPartiKoduAdres.Text = "Parti Kodu";
            this.columnHeaderPartiKoduAdres.Width = 70;
            // 
            // columnHeaderLotNoAdres
            // 
            this.columnHeaderLotNoAdres.Text = "Lot No";
            this.columnHeaderLotNoAdres.Width = 41;
            // 
            // columnHeaderSKTAdres
            // 
            this.columnHeaderSKTAdres.Text = "SKT";
            this.columnHeaderSKTAdres.Width = 69;
            // 
            // columnHeaderAdresKoduAdres
            // 
            this.columnHeaderAdresKoduAdres.Text = "Adres";
            this.columnHeaderAdresKoduAdres.Width = 60;
            // 
            // columnHeaderMiktarAdres
            // 
            this.columnHeaderMiktarAdres.Text = "Miktar";
            this.columnHeaderMiktarAdres.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderMiktarAdres.Width = 60;
            // 
            // columnHeadeBarkodTek
            // 
            this.columnHeadeBarkodTek.Text = "BarkodTek";
            this.columnHeadeBarkodTek.Width = 60;
            // 
            // frmTerminalKontrolluSarfVerme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalKontrolluSarfVerme";
            this.Text = "Üretime Sevk";
            this.Load += new System.EventHandler(this.frmTerminalKontrolluSarfVerme_Load);
            this.Closed += new System.EventHandler(this.frmTerminalKontrolluSarfVerme_Closed);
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
