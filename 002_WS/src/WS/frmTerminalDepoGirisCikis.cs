/*
 * Records stock entry and exit document lines from a Windows CE handheld through the `ws` web
 * service proxy, on four tabs: document header (series, sequence, date, warehouse), line entry,
 * the document's saved lines, and stock search. Before showing the form, callers set the static
 * gelen* fields, baslikYazisi and the type strings; Load then picks the series and sequence, fills
 * the warehouse list and loads existing lines. A scan or stock code goes through
 * StokBilgileriniYukle, which fills the entry fields and sets the shared state (stokBulundumu,
 * sto_detay_takip, cevrim, the unique-label fields). Ekle then checks that state, saves the line,
 * optionally writes address-placement and serial records, resets the entry fields and locks the
 * header. The list tab edits or deletes saved lines with SQL text built through SqlMetni and
 * SqlSayi.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace WS
{
    public class frmTerminalDepoGirisCikis : Form
    {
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDepo;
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
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAdresKodu;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblBirimAdi;
        private txtFloatTextBox txtMiktar;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.PictureBox pictureKlavye;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView lvListeUstBilgi;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderSokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderParti;
        private System.Windows.Forms.ColumnHeader columnHeaderLot;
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
        private System.Windows.Forms.ListView lvPartiLot;
        private System.Windows.Forms.ColumnHeader chPartiKodu;
        private System.Windows.Forms.ColumnHeader chLotNo;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader chSKT;
        private System.Windows.Forms.Button btnEtiketBasimEvragi;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.ColumnHeader columnHeaderGuid;
        private System.Windows.Forms.PictureBox pictureBoxYeniStok;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnMiktarDegistir;
        private txtFloatTextBox txtYeniMiktar;
        private intTextBox txtKoliNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBoxEvrakKilitle;
        private System.Windows.Forms.DateTimePicker dtpSKT;
        private System.Windows.Forms.Label label15;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When not empty, Load uses this text as the form title; it is static, so it keeps its
        /// value across form instances.
        /// </summary>
        public static string baslikYazisi = "";
        /// <summary>
        /// The five static gelen* values are set by the caller before the form opens and go into
        /// every document query and save below; -1 means not set, and Closed resets only gelenTip
        /// and gelenCins.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        /// <summary>
        /// evrakTipi and normalIade go to the address-placement, delete and update calls;
        /// girisCikisTipi equal to "C" switches on the outbound-only checks in Ekle (restriction,
        /// negative stock, best-before warning).
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        /// <summary>
        /// Its Url is assigned in Load from frmTerminalGiris.WebServisUrl before Load makes any
        /// call through it.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Detail-tracking code of the current stock: StokBilgileriniYukle sets it from the stock
        /// row (or to 2 for semicolon labels), Ekle and the Enter handlers branch on it, and
        /// EvrakBaslangicDegerleri resets it to 0.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Warehouse number taken from the text before ';' in the selected cmbDepo item, for
        /// example "3;Main" gives 3; cmbDepo_SelectedIndexChanged and EvrakDetayYukle keep it
        /// current.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Absolute value of the barcode unit factor worked out in StokBilgileriniYukle; set to 1
        /// for semicolon labels and on reset.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Gate for saving: Ekle and the address Enter handler refuse to go on until a lookup has
        /// set this to true.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Copied from gelenTip and gelenCins in Load and passed as type and kind to the line
        /// queries and saves.
        /// </summary>
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Created once per form instance in Load as a new GUID; the same value goes with every
        /// StokHarKaydet and AdresYerlesimKaydet call this instance makes.
        /// </summary>
        string MbtTakipNoAna = "";

        /// <summary>
        /// Unique-label state filled from the barcode row when UNIQUEETIKET is "1"; Ekle uses it
        /// for the duplicate, warehouse and address-quantity checks, and EvrakBaslangicDegerleri
        /// resets it.
        /// </summary>
        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";
        string kutuMiktari="1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";

        /// <summary>
        /// Selection state from the list and search views; "0" or "" means nothing is selected, and
        /// the delete, change and continue handlers clear it when they finish.
        /// </summary>
        string secilenSatirID = "0";
        string secilenSatirNo = "0";
        string secilenMiktar = "0";
        public string secilenGuid = "";
        string secilenStokKodu = "";
        string secilenSatirStokKodu = "";
        string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";

        public frmTerminalDepoGirisCikis()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; tab index 0 is the header, 1 the entry panel, 2 the saved-line list and
        /// 3 the search, which is the numbering tabControl1_SelectedIndexChanged and the handlers
        /// that set SelectedIndex rely on. The ID column has width 0 and so stays hidden, and the
        /// factor box txtCevrim and its label are invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalDepoGirisCikis));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxEvrakKilitle = new System.Windows.Forms.PictureBox();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.dtEvrakTarihi = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFisNoIleri = new System.Windows.Forms.Button();
            this.btnFisNoGeri = new System.Windows.Forms.Button();
            this.btnYeniFis = new System.Windows.Forms.Button();
            this.txtEvrakSira = new intTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtpSKT = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.txtKoliNo = new intTextBox();
            this.pictureBoxYeniStok = new System.Windows.Forms.PictureBox();
            this.lblBirimAdi = new System.Windows.Forms.Label();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.txtAdresKodu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMiktar = new txtFloatTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtLotNo = new intTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPartiKodu = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.txtCevrim = new txtFloatTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnMiktarDegistir = new System.Windows.Forms.Button();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParti = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLot = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGuid = new System.Windows.Forms.ColumnHeader();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.txtYeniMiktar = new txtFloatTextBox();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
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
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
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
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbDepo);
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
            this.pictureBoxEvrakKilitle.Location = new System.Drawing.Point(1, 208);
            this.pictureBoxEvrakKilitle.Name = "pictureBoxEvrakKilitle";
            this.pictureBoxEvrakKilitle.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxEvrakKilitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxEvrakKilitle.Click += new System.EventHandler(this.pictureBoxEvrakKilitle_Click);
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
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(5, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 20);
            this.label3.Text = "Depo";
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Location = new System.Drawing.Point(3, 101);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(221, 23);
            this.cmbDepo.TabIndex = 41;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(58, 47);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new System.Drawing.Size(166, 24);
            this.dtEvrakTarihi.TabIndex = 40;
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
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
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
            this.panel2.Controls.Add(this.dtpSKT);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.txtKoliNo);
            this.panel2.Controls.Add(this.pictureBoxYeniStok);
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
            this.panel2.Controls.Add(this.label7);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 243);
            // 
            // dtpSKT
            // 
            this.dtpSKT.Location = new System.Drawing.Point(46, 170);
            this.dtpSKT.Name = "dtpSKT";
            this.dtpSKT.Size = new System.Drawing.Size(178, 24);
            this.dtpSKT.TabIndex = 200;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(4, 174);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 20);
            this.label15.Text = "SKT";
            // 
            // txtKoliNo
            // 
            this.txtKoliNo.Location = new System.Drawing.Point(160, 146);
            this.txtKoliNo.Name = "txtKoliNo";
            this.txtKoliNo.Size = new System.Drawing.Size(64, 20);
            this.txtKoliNo.TabIndex = 146;
            // 
            // pictureBoxYeniStok
            // 
            this.pictureBoxYeniStok.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxYeniStok.Image")));
            this.pictureBoxYeniStok.Location = new System.Drawing.Point(196, 25);
            this.pictureBoxYeniStok.Name = "pictureBoxYeniStok";
            this.pictureBoxYeniStok.Size = new System.Drawing.Size(28, 24);
            this.pictureBoxYeniStok.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxYeniStok.Click += new System.EventHandler(this.pictureBoxYeniStok_Click);
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(161, 127);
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
            this.btnEkle.Location = new System.Drawing.Point(160, 198);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(64, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.txtAdresKodu.Location = new System.Drawing.Point(46, 147);
            this.txtAdresKodu.MaxLength = 20;
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(64, 23);
            this.txtAdresKodu.TabIndex = 31;
            this.txtAdresKodu.TextChanged += new System.EventHandler(this.txtAdresKodu_TextChanged);
            this.txtAdresKodu.GotFocus += new System.EventHandler(this.txtAdresKodu_GotFocus);
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(2, 152);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 15);
            this.label9.Text = "Adres";
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtMiktar.Location = new System.Drawing.Point(46, 122);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(109, 23);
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
            this.txtLotNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtLotNo.Location = new System.Drawing.Point(46, 98);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(178, 23);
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
            this.txtCevrim.Location = new System.Drawing.Point(57, 221);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new System.Drawing.Size(45, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCevrim.Visible = false;
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(6, 221);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Çevrim";
            this.label12.Visible = false;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(114, 149);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 21);
            this.label7.Text = "Palet No";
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
            this.panel3.Controls.Add(this.btnMiktarDegistir);
            this.panel3.Controls.Add(this.lvListeUstBilgi);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Controls.Add(this.txtYeniMiktar);
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 243);
            // 
            // btnMiktarDegistir
            // 
            this.btnMiktarDegistir.Location = new System.Drawing.Point(166, 3);
            this.btnMiktarDegistir.Name = "btnMiktarDegistir";
            this.btnMiktarDegistir.Size = new System.Drawing.Size(58, 20);
            this.btnMiktarDegistir.TabIndex = 24;
            this.btnMiktarDegistir.Text = "Değiştir";
            this.btnMiktarDegistir.Click += new System.EventHandler(this.btnMiktarDegistir_Click);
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
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderGuid);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(0, 50);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 191);
            this.lvListeUstBilgi.TabIndex = 20;
            this.lvListeUstBilgi.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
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
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(33, 25);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;
            // 
            // txtYeniMiktar
            // 
            this.txtYeniMiktar.Location = new System.Drawing.Point(79, 2);
            this.txtYeniMiktar.Name = "txtYeniMiktar";
            this.txtYeniMiktar.Size = new System.Drawing.Size(81, 20);
            this.txtYeniMiktar.TabIndex = 23;
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
            this.pictureSatirSil.Location = new System.Drawing.Point(4, 23);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new System.Drawing.Size(28, 24);
            this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(5, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 20);
            this.label4.Text = "Yeni Miktar :";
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
            this.btnEtiketBasimEvragi.Location = new System.Drawing.Point(131, 118);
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
            this.btnDevam.Location = new System.Drawing.Point(3, 118);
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
            // frmTerminalDepoGirisCikis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalDepoGirisCikis";
            this.Text = "Depo Giriş Çıkış";
            this.Load += new System.EventHandler(this.frmTerminalDepoGirisCikis_Load);
            this.Closed += new System.EventHandler(this.frmTerminalDepoGirisCikis_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Makes text fit inside a single-quoted SQL literal: null becomes "", and each single
        /// quote is doubled, so A'B becomes A''B.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            if (deger == null)
                return "";
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Turns text into an unquoted numeric SQL value: " 42 " gives "42" in invariant digits,
        /// while null, empty, "4.5" or a number too large for long each give the literal NULL.
        /// </summary>
        private static string SqlSayi(string deger)
        {
            try
            {
                return long.Parse(deger.Trim()).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                return "NULL";
            }
        }
        
        /// <summary>
        /// Guards tab changes: the header tab must have a sequence number and a selected warehouse
        /// before the other tabs are used, and leaving the header also runs the lock and date
        /// check.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // With no sequence number the form forces the user back to the header tab.
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // With no warehouse selected the focus moves to the combo, but the chosen tab
                // stays selected.
                if (cmbDepo.SelectedIndex < 0)
                {
                    cmbDepo.Focus();
                }
                else
                {
                    if (tabControl1.SelectedIndex == 1)
                    {
                        // In dynamic-warehouse mode an address is scanned first, so the address
                        // box gets the focus; otherwise the barcode box does.
                        if (frmTerminalGiris.dinamikDepoAktif == true)
                        {
                            txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();

                        }
                        else
                            txtBarkod.Focus();
                    
                    
                    }
                    if (tabControl1.SelectedIndex == 2)
                    {
                        // The saved-line list is reloaded every time its tab is opened, so it
                        // shows what the server holds at that moment.
                        EvrakDetayYukle((int)tip,(int)cins);
                       
                    }
                    
                    if (tabControl1.SelectedIndex == 3)
                    {
                        txtStokKoduArama.Focus();
                    }
                    
                    // Any tab other than the header runs the lock and date check, which may send
                    // the user back to tab 0.
                    if (tabControl1.SelectedIndex > 0)
                    {
                        EvrakKilitKontrolIslemleri();
                        
                    }
                }
            }
            


        }

        /// <summary>
        /// Blocks work on a document that is flagged as locked or that is dated too far back; on
        /// either condition it warns and returns to the header tab.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        { 
            // The document key is type, kind, normal/return flag, document type, series and
            // sequence; series and sequence are passed through SqlMetni because they come from
            // text boxes.
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl1.SelectedIndex = 0;
            }
            else 
            { 
            
                // Day difference between today and the document date, as computed by
                // ikiGunFarkiCSharp.
                int gunFarki = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                // The parameter value is passed through degerBosIse with "0" and then parsed;
                // int.Parse throws if the result is not a whole number.
                int evrakGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"),"0"));

                // A limit of 0 or less turns the check off; with a limit of 7, a difference of 10
                // blocks the document and a difference of 5 lets it through.
                if (evrakGunSayisi > 0 && evrakGunSayisi < gunFarki)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisi +" günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl1.SelectedIndex = 0;
                }
            }
        
        }

        /// <summary>
        /// Users with the lock right or supervisor right set sth_kilitli to 1 on every line of the
        /// current document key, so later tab changes fail the EvrakKilitlimi check; if sqlCalistir
        /// returns false, no message is shown.
        /// </summary>
        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {
            if ((Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'"))
                {
                    MessageBox.Show("Evrak Kilitlenmiştir");
                }
            }
            else
                MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
        }

        /// <summary>
        /// Sets up the form: checks the connection, prepares the tracking GUID and permissions,
        /// loads warehouses, picks the series and sequence, and loads that document's lines.
        /// </summary>
        private void frmTerminalDepoGirisCikis_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                // Close is called without returning, but the rest of the setup sits in the else
                // branch, so none of it runs.
                this.Close();
            }
            else
            {
                // Only the first Load of this instance creates the GUID, so it stays the same for
                // the life of the form.
                if (MbtTakipNoAna == "")
                {
                    MbtTakipNoAna = Guid.NewGuid().ToString();
                }

                if ((Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
                {
                    btnEtiketBasimEvragi.Enabled = true;
                }
                else
                {
                    btnEtiketBasimEvragi.Enabled = false;
                }
                if(baslikYazisi != "")
                this.Text = baslikYazisi;
                yeniEvrakmi = true;

                // The address box is usable only in dynamic-warehouse mode; it starts empty in
                // both modes.
                if (frmTerminalGiris.dinamikDepoAktif == true)
                {
                    txtAdresKodu.Text = "";
                    txtAdresKodu.Enabled = true;
                }
                else
                {
                    txtAdresKodu.Text = "";
                    txtAdresKodu.Enabled = false;
                }

                ws.Url = frmTerminalGiris.WebServisUrl;
                tip = gelenTip;
                cins = gelenCins;

                // Selecting the default warehouse raises cmbDepo_SelectedIndexChanged, which sets
                // islemYapilanDepoNo before SonStokHarEvrakNo uses it below.
                DepolariYukle();
                
                string seriEvrak = "";
                // Series choice: a configured prefix plus the user name wins in both modes; with
                // no prefix, per-terminal mode uses "M" plus the terminal number, and the other
                // mode asks the service for the last series of the user's default warehouse.
                if (frmTerminalGiris.seriNoElterminalineGoremi == true)
                {

                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        seriEvrak = frmTerminalGiris.EVRAKSERIONEK+frmTerminalGiris.kullaniciAdi;
                    }
                    else
                    {
                        seriEvrak = "M" + frmTerminalGiris.terminalNo;
                    }

                }
                else
                {
                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        seriEvrak = frmTerminalGiris.EVRAKSERIONEK+frmTerminalGiris.kullaniciAdi;
                    }
                    else
                        seriEvrak = ws.SonStokHarEvrakSeri(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                }

                txtEvrakSeri.Text = seriEvrak;

                // On load the last existing number is shown as it is, not plus one, so the form
                // opens on the most recent document; btnYeniFis_Click is what adds 1.
                int sonID = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                txtEvrakSira.Text = sonID.ToString();

                dtEvrakTarihi.Value = DateTime.Today;

                // Loading lines that already exist locks the header to their warehouse and date,
                // so the unlock call that follows is needed to let the user edit the header at
                // start-up.
                EvrakDetayYukle((int)tip, (int)cins);
                EvrakUstBilgiKilitAc();
                // Leaving this box raises txtEvrakSeri_LostFocus, which moves the sequence on to a
                // new number.
                txtEvrakSeri.Focus();

                
            }

        }

        /// <summary>
        /// Re-enables the four header inputs; it is called by Load and by btnYeniFis_Click when a
        /// new document is started.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }
        /// <summary>
        /// Makes the header match an existing document and disables it, so lines already saved
        /// under one warehouse and date cannot be followed by lines under others.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // The trailing ';' stops warehouse "1" from matching an item such as "12;..."; if
                // no item matches, the selection stays as it was, and a match raises
                // cmbDepo_SelectedIndexChanged.
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            dtEvrakTarihi.Value = sayimTarihi;

            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;

        }

        /// <summary>
        /// Reloads lvListeUstBilgi with the current document's lines and, when there are lines,
        /// locks the header to them.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();

            // An empty or non-numeric warehouse part makes int.Parse throw, and the catch then
            // falls back to warehouse 1.
            string[] depolar = cmbDepo.Text.Split(';');
            string depoNo = "1";
            try
            {
            depoNo = depolar[0];
            islemYapilanDepoNo = int.Parse(depoNo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
            
            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(),gelenEvrakTip,gelenNormalIade);

            DataTable dt = ds.Tables[0];

            lvListeUstBilgi.Items.Clear();
            string depo = "";
            DateTime sayimTarihi = DateTime.Today;
            // The list has already been cleared, so a missing table leaves it empty.
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Sub-item order must match the column headers: record number, stock code,
                    // name, quantity, parti, lot, line number, GUID;
                    // lvListeUstBilgi_SelectedIndexChanged reads positions 0, 1, 3, 6 and 7.
                    ListViewItem lvi = new ListViewItem(dr["sth_RECno"].ToString());
                    lvi.SubItems.Add(dr["sth_stok_kod"].ToString());
                    lvi.SubItems.Add(dr["sto_isim"].ToString());
                    // Every row locks the header again, so the warehouse and date of the last row
                    // are the ones that stay.
                    depo = dr["sth_giris_depo_no"].ToString();
                    sayimTarihi = DateTime.Parse(dr["sth_tarih"].ToString());
                    EvrakUstBilgiKilitle(depo, sayimTarihi,tip,cins);
                    // Lines stored in a unit other than the first show their quantity divided by
                    // that unit's factor: sth_miktar 24 with a birim2 factor of -12 gives a factor
                    // of 12 and shows 2.
                    if (dr["sth_birim_pntr"].ToString() != "1")
                    {
                        string Sorgu = "sto_birim" + dr["sth_birim_pntr"].ToString() + "_katsayi";
                        double carpan = double.Parse(ws.stokKolonOku(dr["sth_stok_kod"].ToString(), Sorgu));
                        if (carpan < 0) carpan = (-1) * carpan;
                        double miktar = double.Parse(dr["sth_miktar"].ToString()) / carpan;
                        lvi.SubItems.Add(miktar.ToString());
                    }
                    else
                        lvi.SubItems.Add(dr["sth_miktar"].ToString());

                    lvi.SubItems.Add(dr["sth_parti_kodu"].ToString());
                    lvi.SubItems.Add(dr["sth_lot_no"].ToString());
                    lvi.SubItems.Add(dr["sth_satirno"].ToString());
                    lvi.SubItems.Add(dr["sth_Guid"].ToString());

                    lvListeUstBilgi.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Fills cmbDepo from the cached Terminal_Depolar list, whose dep_dizi entries take the
        /// "number;name" form that the StartsWith and Split code expects, then selects the user's
        /// default warehouse, or else the first item.
        /// </summary>
        private void DepolariYukle()
        {

            cmbDepo.Items.Clear();

            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;
        
        }

        /// <summary>
        /// Builds the same "number;name" list from the DEPOLAR table returned by DepoListesi
        /// instead of from the cache, with the same default-selection rule.
        /// </summary>
        private void DepolariYukle_()
        {

            DataSet ds = new DataSet();
            ds = ws.DepoListesi();

            DataTable dt = ds.Tables["DEPOLAR"];

            cmbDepo.Items.Clear();

            if (dt== null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(dr["dep_no"].ToString()+";"+dr["dep_adi"].ToString());
                }
            }

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString()+";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows or hides the Windows CE soft keyboard; both keyboard icons are wired to this
        /// handler.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps back one document number and reloads its lines; a result below 0 becomes 1, so "0"
        /// goes to 1 while "1" goes to 0.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {

            if (txtEvrakSira.Text == "")
                return;

            int yeniFisNo = 0;

            yeniFisNo = int.Parse(txtEvrakSira.Text);
            yeniFisNo = yeniFisNo - 1;

            if (yeniFisNo < 0)
                yeniFisNo = 1;

            txtEvrakSira.Text = yeniFisNo.ToString();

            EvrakDetayYukle((int)tip, (int)cins);
            yeniEvrakmi = false;

        }

        /// <summary>
        /// Starts a new document at the service's last number plus 1 and unlocks the header; the
        /// line list is not reloaded until the list tab is opened again.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {

            int sonID = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip,gelenEvrakTip , islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = sonID.ToString();
            EvrakUstBilgiKilitAc();

        }

        /// <summary>
        /// Steps forward one document number with no upper limit and reloads its lines, which locks
        /// the header if that document has any.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {

            if (txtEvrakSira.Text == "")
                return;

            int yeniFisNo = 0;

            yeniFisNo = int.Parse(txtEvrakSira.Text);
            yeniFisNo = yeniFisNo + 1;

            txtEvrakSira.Text = yeniFisNo.ToString();
            EvrakDetayYukle((int)tip, (int)cins);
            yeniEvrakmi = false;
        }
        /// <summary>
        /// An empty sequence keeps the focus in the box; any other value reloads that document's
        /// lines.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Enter with a non-empty value starts a barcode lookup; an empty box keeps the focus.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);

                }
                else
                {
                    txtBarkod.Focus();
                }
            }

        }
      
        /// <summary>
        /// Enter with a non-empty value starts a stock-code lookup; btnDevam_Click also calls this
        /// handler with a simulated Enter.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);

                }
                else
                {
                    txtStokKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Resolves a scan or stock code into the entry fields and the shared state that Ekle
        /// checks. Semicolon labels are split and handled first, then a barcode or stock lookup
        /// fills the unit, the detail tracking and the unique-label data. For serial stock it may
        /// save the line at once through Ekle.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                // In dynamic-warehouse mode the address must be present and known for the selected
                // warehouse before any product is accepted.
                if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "")
                {
                    txtAdresKodu.Focus();
                    MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");
                    return;
                }

                if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text != "" && ws.AdresKoduVarmi(txtAdresKodu.Text,islemYapilanDepoNo.ToString()) == false)
                {
                    txtAdresKodu.Focus();
                    MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                    return;
                }

                string okutulanBarkod = StokKoduYadaBarkodu;


                bool manuelBarkod = false;
                double mamuelBarkodMiktar = 0;
                // Semicolon labels carry their data inline; four fields are
                // stock;parti;lot;quantity, so "A1;p7;5;10" gives parti "P7", lot 5 and quantity
                // 10, and sets detail tracking to 2.
                if (okutulanBarkod.Contains(";"))
                {

                    if (okutulanBarkod.Split(';').Length == 4)
                    {
                        string[] barkoddakiBilgiler = okutulanBarkod.Split(';');
                        string stockKodu = barkoddakiBilgiler[0];
                        txtStokAdi.Text = ws.stokAdiNe(stockKodu);
                        string partiKodu1 = barkoddakiBilgiler[1].ToUpper();
                        string lotNo1 = barkoddakiBilgiler[2];
                        string miktar = barkoddakiBilgiler[3];



                        stokBulundumu = true;
                        txtStokKodu.Text = stockKodu;
                        txtPartiKodu.Text = partiKodu1;
                        txtLotNo.Text = lotNo1;
                        txtMiktar.Text = miktar;


                        cevrim = 1;

                        sto_detay_takip = 2;


                        // If no parti-lot card exists for the label, the card and the barcode are
                        // registered through partiLotKaydet and barkodKaydet; int.Parse throws on
                        // a non-numeric lot field.
                        if (ws.partiLotKartiVarmiStokKoduKontrol(stockKodu, partiKodu1, int.Parse(lotNo1)) == false)
                        {
                            ws.partiLotKaydet(stockKodu, partiKodu1, int.Parse(lotNo1));
                            ws.barkodKaydet(okutulanBarkod, stockKodu, partiKodu1, lotNo1);
                        }
                    }

                    // Five-field labels, stock;parti;two size fields;quantity, are accepted
                    // without any service lookup: lot is forced to "1" and the method returns with
                    // the focus on the add button.
                    if (okutulanBarkod.Split(';').Length == 5)
                    {
                        string[] barkoddakiBilgiler = okutulanBarkod.Split(';');
                        string stockKodu = barkoddakiBilgiler[0];
                        txtStokAdi.Text = ws.stokAdiNe(stockKodu);
                        string partiKodu1 = barkoddakiBilgiler[1].ToUpper();
                        string eno = barkoddakiBilgiler[2];
                        string boy = barkoddakiBilgiler[3];
                        string miktar = barkoddakiBilgiler[4];

                        stokBulundumu = true;
                        txtStokKodu.Text = stockKodu;
                        txtPartiKodu.Text = partiKodu1;
                        txtLotNo.Text = "1";
                        txtMiktar.Text = miktar;

                        cevrim = 1;

                        sto_detay_takip = 2;
                        btnEkle.Focus();
                        return;
                    }
                    // The four-field branch does not return, so execution reaches this read and
                    // then, because every caller passes a non-empty Tipi, the normal lookup below
                    // with the whole semicolon string.
                    string stokDetayTakip = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + SqlMetni(txtStokKodu.Text) + "'");

                    if (stokDetayTakip == "0" || stokDetayTakip == "3")
                    {
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "0";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                    }
                }

                if (Tipi != "")
                {
                    // Each lookup starts by clearing the found flag, so a failed lookup cannot
                    // leave an earlier product saveable.
                    stokBulundumu = false;
                    bool teraziMi = false;
                    double teraziMiktari = 0;
                    string teraziStokKodu = "";

                    // A 13-character scale label holds a 7-character product part and a 5-digit
                    // weight in thousandths: "1234567" + "01250" + "3" looks up product "1234567"
                    // with quantity 1250/1000 = 1.25.
                    if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) == true && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziMi = true;
                            teraziStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                            teraziMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                            txtMiktar.Text = string.Format("{0:###.###}", teraziMiktari);
                            // A scale label is always looked up as a barcode, using only its
                            // product part.
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = teraziStokKodu;
                        }
                    }
                    DataSet ds = new DataSet();
                    
                    if (Tipi == "BARKOD")
                    {
                        ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                    }
                    else
                    {
                        ds = ws.StokGetir(StokKoduYadaBarkodu);
                    }

                    DataTable dt = new DataTable();
                    if (Tipi == "BARKOD")
                    {
                        dt = ds.Tables["BARKOD_TANIMLARI"];
                    }
                    else
                    {
                        dt = ds.Tables["STOKLAR"];
                    }

                    // Only the first matching row is used.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            txtStokKodu.BackColor = Color.LightGreen;
                        }
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu = true;

                            
                            // A unique-label row supplies its box quantity, the warehouse,
                            // address, address quantity and pallet number the label is recorded
                            // at; otherwise these fields go back to their defaults.
                            if (dr["UNIQUEETIKET"].ToString() == "1")
                            {
                                uniqueEtiketBarkodu = dr["ETIKETBARKODU"].ToString();
                                kutuMiktari = dr["KUTUMIKTARI"].ToString();
                                etiketDepoNo = dr["DEPONO"].ToString();
                                etiketAdresKodu = dr["ADRESKODU"].ToString();
                                etiketDepoNo = dr["DEPONO"].ToString();
                                etiketAdrestekiMiktar = dr["ADRESTEKIMIKTAR"].ToString();
                                txtKoliNo.Text = dr["PALETNO"].ToString();
                                txtMiktar.Text = kutuMiktari;
                                txtAdresKodu.Focus();
                                uniqueEtiketMi = true;
                            }
                            else
                            {
                                uniqueEtiketBarkodu = "";
                                kutuMiktari = "1";
                                etiketDepoNo = "0";
                                etiketAdresKodu = "";
                                etiketAdrestekiMiktar = "0";
                                txtKoliNo.Text = "1";
                                txtMiktar.Enabled = true;
                                uniqueEtiketMi = false;
                            }

                            // A unique label in dynamic mode locks stock, parti and lot and takes
                            // the quantity held at the scanned address; "-1" in the first element
                            // means the label is not at that address and the entry is reset.
                            if (uniqueEtiketMi == true && frmTerminalGiris.dinamikDepoAktif==true)
                            {
                                txtStokKodu.Enabled = false;
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;

                                string[] adrestekiMiktar = ws.UniqueEtiketAdrestekiMiktar(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                                if (adrestekiMiktar[0] != "-1")
                                {
                                    txtMiktar.Text = adrestekiMiktar[1];
                                    // Quantity stays editable unless the
                                    // UEMIKTARKAPALIDEPOLARARASISEVK flag is set.
                                    txtMiktar.Enabled = !frmTerminalGiris.UEMIKTARKAPALIDEPOLARARASISEVK;
                                }
                                else
                                {
                                    MessageBox.Show(uniqueEtiketBarkodu+" Numaralı etiket "+txtAdresKodu.Text+" Adresinde bulunamadı!!!");
                                    EvrakBaslangicDegerleri();
                                    return;
                                }
                           
                            }
                            else
                            {
                                txtStokKodu.Enabled = true;
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = true;
                                txtMiktar.Enabled = true;

                            }

                            if (uniqueEtiketMi == true)
                            {
                                // A label already scanned into this document is rejected here,
                                // without an address; Ekle runs the same check again with the
                                // address.
                                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi,girisCikisTipi, islemYapilanDepoNo.ToString(),"") == true)
                                {
                                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                    EvrakBaslangicDegerleri();
                                    txtBarkod.Focus();
                                    return;
                                }

                            }

                            txtStokKodu.Text = dr["sto_kod"].ToString();
                            // The display name is the producer code, a space, then the stock name.
                            txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();

                            // The factor comes from the barcode's unit pointer: 1 or an unknown
                            // pointer uses birim1; 2 to 4 multiply birim1 by that unit's factor,
                            // so 1 × -12 gives "-12".
                            if (dr["bar_birimpntr"].ToString() == "1")
                            {
                                lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                                txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            }
                            else
                                if (dr["bar_birimpntr"].ToString() == "2")
                                {
                                    lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                                    txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                                }
                                else
                                    if (dr["bar_birimpntr"].ToString() == "3")
                                    {
                                        lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                                        txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                                    }
                                    else
                                        if (dr["bar_birimpntr"].ToString() == "4")
                                        {
                                            lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                                        }
                                        else
                                        {
                                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                                        }

                            // A zero factor becomes 1, and the sign is then dropped, so "-12"
                            // gives cevrim 12.
                            if (txtCevrim.Text == "0")
                                txtCevrim.Text = "1";

                            cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);

                            sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());


                            // Untracked stock shows the quantity on hand in this warehouse today,
                            // clears and disables parti and lot, and moves on to quantity.
                            if (dr["sto_detay_takip"].ToString() == "0")
                            {
                                double toplamMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                MessageBox.Show("Bu Ürün deponuzda : " + toplamMiktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }
                            else
                                if (dr["sto_detay_takip"].ToString() == "1")
                                {
                                    txtPartiKodu.Text = "";
                                    txtLotNo.Text = "";
                                    txtPartiKodu.Enabled = true;
                                    txtLotNo.Enabled = false;

                                    if (manuelBarkod)
                                    {
                                        txtMiktar.Text = mamuelBarkodMiktar.ToString();
                                    }
                                    if (Tipi == "BARKOD")
                                    {
                                        if(dr["bar_partikodu"].ToString()!="")
                                    {
                                        txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                        
                                            txtMiktar.SelectAll();
                                            txtMiktar.Focus();
                                        

                                    }
                                    }
                                    else
                                    {
                                        txtPartiKodu.SelectAll();
                                        txtPartiKodu.Focus();
                                    }
                                }
                                else
                                    if (dr["sto_detay_takip"].ToString() == "2")
                                    {
                                        txtPartiKodu.Text = "";
                                        txtLotNo.Text = "";
                                        if (manuelBarkod)
                                        {
                                            txtMiktar.Text = mamuelBarkodMiktar.ToString();
                                        }
                                        txtPartiKodu.Enabled = true;
                                        txtLotNo.Enabled = true;

                                        if(Tipi== "BARKOD")
                                        {
                                        if(dr["bar_partikodu"].ToString()!="")
                                    {
                                        txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                        txtLotNo.Text = dr["bar_lotno"].ToString();

                                        txtMiktar.SelectAll();
                                            txtMiktar.Focus();
                                        

                                    }
                                    }
                                    else
                                    {
                                        txtPartiKodu.SelectAll();
                                        txtPartiKodu.Focus();
                                    }



                                    }
                                    else
                                        if (dr["sto_detay_takip"].ToString() == "3")
                                        {
                                            txtPartiKodu.Text = "";
                                            txtLotNo.Text = "";
                                            txtPartiKodu.Enabled = false;
                                            txtLotNo.Enabled = false;

                                            // When UrunRecetesiVarmi is true, the scanned barcode
                                            // itself is added as one serial at the current address
                                            // with quantity 1; Ekle then uses whatever txtMiktar
                                            // holds at this point.
                                            if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                                            {

                                                Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                                Terminal_SeriListesi seri = new Terminal_SeriListesi();
                                                seri.seriNumarasi = txtBarkod.Text;
                                                seri.adresKodu = txtAdresKodu.Text;
                                                Terminal_SeriListesi.okutulanSeriler.Add(seri);
                                                Terminal_SeriListesi.okutulanMiktar = 1;

                                                Ekle();
                                            }
                                            else
                                            {
                                                // Otherwise the bulk serial dialog opens modally
                                                // with the first serial, warehouse, stock and
                                                // direction passed through its static fields, and
                                                // the count it collects becomes the quantity.
                                                frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                                frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                                frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                                                frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                                WS.frmTerminalSeriTopluGirisi seriToplu = new frmTerminalSeriTopluGirisi();
                                                seriToplu.ShowDialog();
                                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                                Ekle();
                                            }

                                        }
                                        else
                                        {
                                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                                        }

                        }
                    }
                    else
                    {
                            stokBulundumu = false;
                            
                            EvrakBaslangicDegerleri();
                            if (Tipi == "BARKOD")
                            {
                                txtBarkod.BackColor = Color.Red;
                                txtBarkod.SelectAll();
                                txtBarkod.Focus();
                            }
                            else
                            {
                                txtStokKodu.BackColor = Color.Red;
                                txtStokKodu.SelectAll();
                                txtStokKodu.Focus();
                            }
                            if((Terminal_KullaniciYetkileri.STOK_KARTI==1) || (Terminal_KullaniciYetkileri.SUPERVISOR==1))
                            {
                            if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                frmTerminalYeniStok yeniStok = new frmTerminalYeniStok();
                                yeniStok.Show(); 
                            }
                            }
                            
                    }
                }
            }
        }

        /// <summary>
        /// Clears everything for the next line but leaves the header, the tracking GUID and the
        /// shared serial list alone.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {

            cevrim = 1;
            sto_detay_takip = 0;

            uniqueEtiketMi = false;
            uniqueEtiketBarkodu = "";
            kutuMiktari = "1";
            etiketDepoNo = "0";
            etiketAdresKodu = "";
            etiketAdrestekiMiktar = "0";

            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtKoliNo.Text = "1";
            // With varsayilanAdresDepoNoOlsun set, the address defaults to the warehouse number,
            // for example "3".
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun==true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
            }
            
            txtMiktar.Text = "0";
            stokBulundumu = false;
            uniqueEtiketMi = false;
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
            else
            {
                // In fixed-warehouse mode the barcode box is left red to mark that nothing is
                // loaded yet.
                txtBarkod.BackColor = Color.Red;
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }


        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the quantity box saves the line.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Saves the current entry as a document line. Checks run in a fixed order and each failure
        /// returns with the offending box red and focused, so nothing is saved. After saving, it
        /// writes address and serial records and resets for the next scan.
        /// </summary>
        private void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                if (txtEvrakSeri.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtEvrakSeri.BackColor = Color.Red;
                    txtEvrakSeri.Focus();
                    return;
                }

                if (txtEvrakSira.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtEvrakSira.BackColor = Color.Red;
                    txtEvrakSira.Focus();
                    return;
                }

                if (stokBulundumu == false)
                {
                    txtBarkod.BackColor = Color.Red;
                    txtBarkod.Focus();
                    return;
                }

                if (txtStokKodu.Text == "")
                {
                    txtBarkod.BackColor = Color.Red;
                    txtBarkod.Focus();
                    return;
                }

                if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }

                // Serial lines skip this address check because each serial carries its own
                // address.
                if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI )
                {
                    if (txtAdresKodu.Text == "")
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                    else
                    {
                        if (ws.AdresKoduVarmi(txtAdresKodu.Text,islemYapilanDepoNo.ToString()) == false)
                        {
                            txtAdresKodu.BackColor = Color.Red;
                            txtAdresKodu.Focus();
                            return;
                        }
                        else
                        {
                            txtAdresKodu.BackColor = Color.LightGreen;
                        }
                    }
                }

                if (cmbDepo.SelectedIndex < 0)
                {
                    cmbDepo.Focus();
                    return;
                }

                // An empty pallet number becomes 1 because it is later parsed with int.Parse for
                // the address record.
                if (txtKoliNo.Text == "")
                {
                    txtKoliNo.Text = "1";
                }

                // Quantity must parse and lie in (0, 99999999]: 0 and 100000000 are rejected and 5
                // passes; double.Parse throws on text that is not a number.
                if (txtMiktar.Text == "")
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
                else if (double.Parse(txtMiktar.Text) <= 0)
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
                else if (double.Parse(txtMiktar.Text) > 99999999)
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
                else
                {
                    txtMiktar.BackColor = Color.LightGreen;
                }

                // Parti-tracked stock needs a parti code.
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    if (txtPartiKodu.Text == "")
                    {
                        txtPartiKodu.BackColor = Color.Red;
                        txtPartiKodu.SelectAll();
                        txtPartiKodu.Focus();
                        return;
                    }
                    else
                    {
                        txtPartiKodu.BackColor = Color.LightGreen;
                    }
                }
                else
                {
                    // Parti-lot stock needs both values; users without the parti-lot-card or
                    // supervisor right are stopped here even when the card exists.
                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                    {
                        if (txtPartiKodu.Text == "")
                        {
                            txtPartiKodu.BackColor = Color.Red;
                            txtPartiKodu.SelectAll();
                            txtPartiKodu.Focus();
                            return;
                        }

                        if (txtLotNo.Text == "")
                        {
                            txtLotNo.BackColor = Color.Red;
                            txtLotNo.SelectAll();
                            txtLotNo.Focus();
                            return;
                        }
                        if((Terminal_KullaniciYetkileri.PARTI_LOT_KARTI == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
                        {
                        // A missing card can be created after confirmation with a best-before date
                        // that is not today (past or future dates pass); answering No still saves
                        // the line.
                        if (ws.partiLotKartiVarmiStokKoduKontrol(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)) == false)
                        {
                            if ((MessageBox.Show("Girmiş olduğunuz " + txtPartiKodu.Text + "-" + txtLotNo.Text + "\nParti Lot Kartı Mikro'ya kayıtlı değildir. Parti Lot Kartının Açılmasını ister misiniz?", "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)).ToString().ToUpper() == "YES")
                            {
                                if (dtpSKT.Value.Date == DateTime.Today)
                                {
                                    MessageBox.Show("SKT Tarihi Bugün Olamaz!!!!!!");
                                    dtpSKT.Focus();
                                    if (inputPanel1.Enabled)
                                        inputPanel1.Enabled = false;
                                    return;
                                }
                                ws.partiLotKaydetSKTli(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), dtpSKT.Value);
                            }
                        }
                        }
                        else
                        {
                            txtPartiKodu.BackColor = Color.Red;
                            txtPartiKodu.SelectAll();
                            txtPartiKodu.Focus();
                            return;
                        }
                        txtPartiKodu.BackColor = Color.LightGreen;
                        txtLotNo.BackColor = Color.LightGreen;
                    }
                    else
                        if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                        {
                            // Serial stock loops until serials are collected: the dialog reopens
                            // while the count is 0, closing it with no serials returns silently,
                            // and a count of 0 with serials asks whether to give up, where No
                            // loops again.
                            while (true)
                            {
                            if (Terminal_SeriListesi.okutulanSeriler.Count ==0 || Terminal_SeriListesi.okutulanMiktar == 0)
                            {
                            frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                WS.frmTerminalSeriTopluGirisi seriToplu = new frmTerminalSeriTopluGirisi();
                                seriToplu.ShowDialog();
                            }
                              if(Terminal_SeriListesi.okutulanSeriler.Count ==0)
                            {
                                return;
                             }

                            if (Terminal_SeriListesi.okutulanMiktar != 0)
                            {
                                break;
                            }
                            else
                            {
                                if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    EvrakBaslangicDegerleri();
                                    return;
                                }
                            }
                            }
                        }
                }

                // A unique label is rejected if already in this document at this address, or if
                // UretimKaydiVarmi returns 0; the message treats the parti code as the work-order
                // number.
                if (uniqueEtiketMi == true)
                {
                    if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text,txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(),txtAdresKodu.Text) == true)
                    {
                        MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                        return;
                    }
                    if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                    {
                        MessageBox.Show("'"+txtPartiKodu.Text+"' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = "+txtPartiKodu.Text);
                        return;
                    }
                    
                }

                string stockKodu = "";
                string partiKodu = "";
                string lotNo = "";
                string barkod = "";
                string adresKodu = "";
                int Lot = 0;
                int sira = 0;
                double miktar = 0;


                stockKodu = txtStokKodu.Text;
                partiKodu = txtPartiKodu.Text;
                // The string lot value passed to the save calls is left empty; the numeric lot
                // goes in Lot, which is 0 when the lot box is empty.
                lotNo = "";
                barkod = txtBarkod.Text ;
                adresKodu = txtAdresKodu.Text;
                miktar = Double.Parse(txtMiktar.Text);
                if(txtLotNo.Text != "")
                    Lot = int.Parse(txtLotNo.Text);

                // Outbound lines with a parti code stop when a restriction exists for that parti
                // and lot at this address.
                if (partiKodu != "" && girisCikisTipi=="C")
                {
                    if (ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli(islemYapilanDepoNo.ToString(), txtAdresKodu.Text, stockKodu, partiKodu, Lot.ToString()) == true)
                    {
                        MessageBox.Show("Bu Partilotta KISITLAMA bulunmaktadır.\nSevkiyatı Yapılamaz.");
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                        return;
                    }
                }

                if(uniqueEtiketMi == true && girisCikisTipi=="C" && frmTerminalGiris.dinamikDepoAktif==true)
                    
                {
                    // An outbound unique label must be in the selected warehouse and may not take
                    // more than its recorded address quantity.
                    if (islemYapilanDepoNo.ToString() != etiketDepoNo)
                    {
                        MessageBox.Show("Okutulan Etiket Seçili Depoda Bulunmamaktadır.\nEtiketin bulundugu Depo:" + etiketDepoNo + " Adres:" + etiketAdresKodu);
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                        return;
                    }
                    else
                    {
                        // Dots become commas before parsing, so "12.5" reads as 12.5 only where
                        // the device culture uses a comma as decimal separator.
                        double adrestekiMiktar = double.Parse(etiketAdrestekiMiktar.Replace(".", ","));
                        if (miktar > adrestekiMiktar)
                        {
                            MessageBox.Show("Kaynak Adreste: " + adrestekiMiktar + " kadar bulunmaktadır.");
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                            return;    
                        }
                    }

                            
                }
                // When NEGATIFIZINDEPO is empty for this warehouse, outbound quantity may not
                // exceed stock on the document date: parti and parti-lot stock are checked per
                // parti and lot, everything else in total, so 6 requested against 5 held is
                // refused.
                if ((ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")&&(girisCikisTipi=="C"))
                {
                    double depodakimiktar =0;
                    double depodakiPartilimiktar = 0; ;
                    if (sto_detay_takip == 0)
                    {
                        depodakimiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (miktar > depodakimiktar && girisCikisTipi == "C")
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else
                        if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                        {
                            depodakiPartilimiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, Lot);

                            if (girisCikisTipi == "C")
                            {
                                if (miktar > depodakiPartilimiktar)
                                {
                                    MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                    return;
                                }
                            }
                        }
                        else
                        {
                             depodakimiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                             if (miktar > depodakimiktar && girisCikisTipi == "C")
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                }
                else
                    if ((frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" )&& girisCikisTipi == "C")
                {
                    double depodakimiktar =0;
                    double depodakiPartilimiktar = 0; ;
                    if (sto_detay_takip == 0)
                    {
                         depodakimiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (miktar > depodakimiktar && girisCikisTipi == "C")
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else
                        if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                        {
                        depodakiPartilimiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));

                            if (girisCikisTipi == "C")
                            {
                                if (miktar > depodakiPartilimiktar)
                                {
                                    MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                    return;
                                }
                            }
                        }
                        else
                        {
                             depodakimiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                             if (miktar > depodakimiktar && girisCikisTipi == "C")
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                }

                // In dynamic mode a unique label may not take more than the quantity
                // adrestekiMiktarTekBarkod reports for this barcode at this address, whatever the
                // direction.
                if (uniqueEtiketMi == true && frmTerminalGiris.dinamikDepoAktif == true)
                {

                    float adrestekiMiktar =ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                    if (miktar > adrestekiMiktar)
                    {
                        MessageBox.Show("Okutmuş olduğunuz etiket miktari " + adrestekiMiktar + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                        return;
                    }
                }
                bool sktLimitleriAktif = false;

                // SKTDEPO set to "EVET" loads the stock's warning days into the shared
                // frmTerminalGiris.sktUyariGunSayisi; any other value sets it to 0, which turns
                // the warning off.
                if (ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
                {
                    sktLimitleriAktif = true;
                    frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(stockKodu).ToString());
                }
                else
                {
                    frmTerminalGiris.sktUyariGunSayisi = 0;
                }


                bool uyar = false;
                if (frmTerminalGiris.sktUyariGunSayisi != 0 && girisCikisTipi == "C")
                {
                    uyar = ws.SKTGunSayisi(stockKodu, partiKodu, Lot, frmTerminalGiris.sktUyariGunSayisi);
                }

                // When SKTGunSayisi returns true for an outbound line, the line is refused.
                if (uyar == true)
                {
                    MessageBox.Show("DİKKAT!!!. Sevk etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.","UYARI");
                    return;
                }

                
                sira = int.Parse(txtEvrakSira.Text);
                // The document number is series plus sequence as text, so "AB" and "12" give
                // "AB12".
                string EvrakNo = txtEvrakSeri.Text + txtEvrakSira.Text;

                int satirNo =ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi,frmTerminalGiris.sifre,txtEvrakSeri.Text,sira,tip,cins,gelenEvrakTip,gelenNormalIade);

                string ekBilgi1 = "";
                string ekBilgi2 = "";
                // Price comes from StokSatisFiyati with list 1; the amount is quantity times
                // price, so 3 × 2.5 = 7.5, in currency "TL" with every extra amount 0.
                double birimFiyat = ws.StokSatisFiyati(stockKodu, islemYapilanDepoNo.ToString(), 1);
                double tutar = miktar * birimFiyat;
                double ekTutar1 = 0;
                double ekTutar2 = 0;
                double ekTutar3 = 0;
                double ekTutar4 = 0;
                double ekTutar5 = 0;
                double ekTutar6 = 0;
                double ekTutar7 = 0;
                double ekTutar8 = 0;
                string ekBilgi3 = "";
                string ekBilgi4 = "";
                string dovizCinsi = "TL";
                string ekBilgi5 = "";
                int ekSayi = 0;
                string ekKod = "0";
                string ekBilgi6 = "";
                // One GUID per line ties the stock line to its address record; serial records get
                // fresh GUIDs below.
                string kayitGuid = Guid.NewGuid().ToString();

                // The result array is read by position: "-1" in element 1 counts as a failed save,
                // and elements 0 and 1 go on to the address and serial calls.
                string[] kayitSonucu = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, sira, dtEvrakTarihi.Value, EvrakNo, satirNo, dtEvrakTarihi.Value, ekBilgi1, ekBilgi2, stockKodu, birimFiyat, miktar, 1, tutar, ekTutar1, ekTutar2, ekTutar3, ekTutar4, ekTutar5, ekTutar6, ekTutar7, ekTutar8, ekBilgi3, ekBilgi4, islemYapilanDepoNo, dovizCinsi, ekBilgi5, ekSayi, ekKod, partiKodu, Lot, gelenDisTicaretTuru, lotNo, MbtTakipNoAna, kayitGuid, tip, cins, gelenEvrakTip, gelenNormalIade, 16, "", "", 0, ekBilgi6);

                // Address records are written only when adresYerlesimKaydet is on and the line
                // saved.
                if (frmTerminalGiris.adresYerlesimKaydet == true)
                {
                    
                    if (kayitSonucu[1] != "-1")
                    {
                        string mNumber = "";
                        string mUserName = "";

                        mNumber = frmTerminalGiris.terminalNo;
                        mUserName = frmTerminalGiris.kullaniciAdi;
                        // Non-serial lines get one address record for the whole quantity at the
                        // entered address.
                        if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                        {
                            if (ws.AdresYerlesimKaydet(mNumber, mUserName, txtEvrakSeri.Text, sira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, stockKodu, partiKodu, Lot, lotNo, miktar, kayitSonucu[1], kayitSonucu[0], adresKodu, barkod, MbtTakipNoAna, kayitGuid, evrakTipi, girisCikisTipi, normalIade, 1, int.Parse(txtKoliNo.Text),this.uniqueEtiketBarkodu) == false)
                            {
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                            {
                                // Returning here also skips the reset and header lock at the end
                                // of the method.
                                if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                {
                                    return;
                                }

                                // Serial lines get, for each serial, a serial record and an
                                // address record with quantity 1, the serial number as the string
                                // lot and that serial's own address.
                                for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                {
                                    string seriBarkodu = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                    kayitGuid = Guid.NewGuid().ToString().ToUpper();
                                    if (ws.SeriHareketAktarKaydet(stockKodu, seriBarkodu, kayitSonucu[0].ToString(), "0") == false)
                                    {
                                        MessageBox.Show(seriBarkodu + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }

                                    if (ws.AdresYerlesimKaydet(mNumber, mUserName, txtEvrakSeri.Text, sira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, stockKodu, partiKodu, Lot, seriBarkodu, 1, kayitSonucu[1], kayitSonucu[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkod, MbtTakipNoAna, kayitGuid, evrakTipi, girisCikisTipi, normalIade, 1, int.Parse(txtKoliNo.Text), this.uniqueEtiketBarkodu) == false)
                                    {
                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                }

                                // The loop resets the shared count and stock code, and Clear then
                                // empties the list, so the next serial item opens the dialog
                                // again.
                                for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                {
                                    Terminal_SeriListesi.stokKodu = "";
                                    Terminal_SeriListesi.okutulanMiktar = 0;
                                    Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                                }
                                Terminal_SeriListesi.okutulanSeriler.Clear();
                            }
                        }
                        
                    }
                    else
                    {
                        MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                
                }

                // With address records off, a failed save is reported here instead.
                if (frmTerminalGiris.adresYerlesimKaydet == false && kayitSonucu[1] == "-1")
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }

                // The header is locked to the current warehouse and date after every attempt that
                // reaches the save, whether or not it reported success.
                EvrakBaslangicDegerleri();
                EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip,cins);
                if (frmTerminalGiris.dinamikDepoAktif == true)
                {
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                    txtBarkod.Focus();

            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Also raised by programmatic selection in Load and EvrakUstBilgiKilitle; int.Parse throws
        /// if the text before ';' is not a number.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] depolar = cmbDepo.Text.Split(';');
        string depoNo = depolar[0];

        islemYapilanDepoNo = int.Parse(depoNo);

        if(frmTerminalGiris.varsayilanAdresDepoNoOlsun)
        {
            
            txtAdresKodu.Text=islemYapilanDepoNo.ToString();
        }

        }

        /// <summary>
        /// Enter on the address reloads the unique-label settings in dynamic mode, then saves if a
        /// product is loaded, or else moves on to the barcode.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                if(frmTerminalGiris.dinamikDepoAktif==true)
                {
                    Terminal_Islemler.UEParametreleriniYukle();
                }
                if (stokBulundumu == true)
                {
                    Ekle();
                }
                else
                {
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                }
            
            }
        
        
        }

        /// <summary>
        /// Enter moves to quantity for parti stock and to lot for parti-lot stock; for other detail
        /// codes the focus stays.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();

                }
                else
                {
                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                    {
                        txtLotNo.SelectAll();
                        txtLotNo.Focus();
                    }
                
                }
            
            }
        }

        /// <summary>
        /// Enter moves to quantity only for parti-lot stock.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();

                }

            }
        }

        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    
                }

            }
        }

        /// <summary>
        /// Reads the first selected row into the selection fields and shows the delete control;
        /// with nothing selected, the ID stays "0" and the control stays hidden.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenSatirStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    break;
                }
            }

            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar;
                btnMiktarDegistir.Enabled = false;
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }
        /// <summary>
        /// After confirmation (default No), deletes the stock line by GUID, then its device
        /// movements, then its address record by series, sequence, type, warehouse and line number;
        /// the device delete result is not checked.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetni(secilenGuid) + "'"))
                {
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetni(secilenGuid) + "'");

                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + SqlSayi(txtEvrakSira.Text) + " AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + SqlSayi(secilenSatirNo) ))
                    {
                        MessageBox.Show("Satır Silindi");
                    }
                    else
                    {
                        MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }

            // Selection is cleared and the list reloaded whether the user confirmed or not;
            // switching to tab 1 also runs the lock and date check.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;

            EvrakDetayYukle((int)tip, (int)cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();

        }
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }
        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }
        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnArama.Focus();
            }
        }
        /// <summary>
        /// Searches by code, name or both; with both empty it marks them red, and any result clears
        /// the parti-lot list too.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {

            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
            }
            else
            {
                txtStokKoduArama.BackColor = Color.LightGreen;
                txtStokAdiArama.BackColor = Color.LightGreen;
                DataSet ds = new DataSet();
                ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);

                DataTable dt = ds.Tables["STOKARAMA"];

                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (dt == null)
                    return;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(dr["sto_kod"].ToString());
                        lvi.SubItems.Add(dr["sto_isim"].ToString());
                        lvi.SubItems.Add(dr["sto_detay_takip"].ToString());

                        lvListeStokArama.Items.Add(lvi);
                    }
                }
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                
            }
        }
        /// <summary>
        /// Picking a stock with detail code 1 or 2 lists its partis and lots; codes 0 and 3 show
        /// the continue button directly.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        PartiLotListesi(secilenStokKodu);
                    }
                    else
                    {
                        if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                        {
                            btnDevam.Visible = true;
                        }

                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Lists the stock's parti-lot cards for the current warehouse, with the best-before date
        /// as dd-MM-yyyy.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());

            DataTable dt = ds.Tables["PARTILOT"];

            lvPartiLot.Items.Clear();
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["pl_partikodu"].ToString());
                    lvi.SubItems.Add(dr["pl_lotno"].ToString());
                    lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));

                    lvPartiLot.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Any selected parti or lot shows the continue button.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected == true)
                {
                    secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;

                    break;
                }
            }

            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }

        }
        /// <summary>
        /// Loads the chosen stock as if its code had been typed and Enter pressed, switches to the
        /// entry tab, fills parti and lot from the selection by detail code, and always clears the
        /// selection afterwards.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else
                {
                    if (secilenDetayTakip == "1")
                    {
                        txtPartiKodu.Text = secilenPartiKodu;
                        txtLotNo.Text = "0";
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else
                    {
                        if (secilenDetayTakip == "2")
                        {
                            txtPartiKodu.Text = secilenPartiKodu;
                            txtLotNo.Text = secilenLotNo;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                    }
                }
            }
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        /// <summary>
        /// Enter with a series moves the focus on to the sequence box.
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                }
                else
                {
                    txtEvrakSeri.SelectAll();
                    txtEvrakSira.Focus();
                }
            }
        }

        /// <summary>
        /// Enter replaces the typed sequence with the service's last number plus 1, so it starts a
        /// new document rather than opening the one typed.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                }
                else
                {
                    btnYeniFis_Click(sender, e);
                    btnYeniFis.Focus();
                }
            }
        }

        /// <summary>
        /// With the on-screen keyboard setting, the custom keyboard dialog edits the box modally;
        /// otherwise the Windows CE input panel is shown.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                WS.frmTerminalKlayve klayve = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                klayve.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                WS.frmTerminalKlayve klayve = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                klayve.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Only type and kind are reset; the other static settings keep their values for the next
        /// opening.
        /// </summary>
        private void frmTerminalDepoGirisCikis_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// The SonIrsaliyeEvrakNo value is replaced at once, because the simulated Enter runs
        /// btnYeniFis_Click, so the sequence shown ends as SonStokHarEvrakNo plus 1.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        /// <summary>
        /// Label printing needs the label-printing or supervisor right.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if ((Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
            {
                WS.frmTerminalEtiketBasim etiketbasim = new frmTerminalEtiketBasim();
                etiketbasim.ShowDialog(); 
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
                txtBarkod.SelectAll();
        }

        /// <summary>
        /// The new-stock form opens modeless, so this form stays usable behind it.
        /// </summary>
        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
            if((Terminal_KullaniciYetkileri.STOK_KARTI==1) || (Terminal_KullaniciYetkileri.SUPERVISOR==1))
            {
            frmTerminalYeniStok stok = new frmTerminalYeniStok();
            stok.Show(); 
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        /// <summary>
        /// Changes the selected line's quantity, only for stock without detail tracking; an empty,
        /// zero or non-numeric value does nothing.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (secilenGuid == "")
                return;

            if (txtYeniMiktar.Text == "")
                return;

            try
            {
                if (float.Parse(txtYeniMiktar.Text) == 0)
                    return;
            }
            catch (FormatException)
            {
                return;
            }

            string Sotdetaytakip = ws.stokKolonOku(secilenSatirStokKodu, "sto_detay_takip");

            if (Sotdetaytakip != "0")
            {
                MessageBox.Show("Stok Detaylı olarak takip edildiğinden miktar değiştirilemez.");
                return;
            }

            if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // A comma becomes a dot, so "2,5" is written as '2.5' to the stock line and then
                // to its address record.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + SqlMetni(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE sth_Guid='" + SqlMetni(secilenGuid) + "'"))
                {
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + SqlMetni(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + SqlSayi(txtEvrakSira.Text) + " AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + SqlSayi(secilenSatirNo)))
                    {
                        MessageBox.Show("Satır Güncellendi");
                    }
                    else
                    {
                        MessageBox.Show("Satır güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }

            // Selection is cleared and the list reloaded whether the update ran or not.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            secilenMiktar = "0";
            pictureSatirSil.Visible = false;
            btnMiktarDegistir.Enabled = false;
            lblSatirSil.Visible = false;

            EvrakDetayYukle((int)tip, (int)cins);

        }

        private void pictureBoxSifreDegistir_Click(object sender, EventArgs e)
        {
        }

        private void txtAdresKodu_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtAdresKodu_GotFocus(object sender, EventArgs e)
        {
            txtAdresKodu.SelectAll();
        }

    }

}
