/*
 * Lists stock reservation documents from a web service on a Windows CE terminal and lets the user
 * open one. The first tab filters by depot, customer code and date range and fills the master
 * list. Picking a row stores its series, number, customer and active flag in fields, and the
 * detail button loads that document's lines into the second tab. The third tab searches consumers
 * and their addresses and sends the chosen code back to the first tab's search. Editing or
 * creating a document passes the series and number to frmTerminalStokRezervasyon through its
 * static fields and opens that form modally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Microsoft.WindowsCE.Forms;
using WS.WSOtomasyon;

namespace WS
{
    /// <summary>
    /// Tab indices are fixed by the order in InitializeComponent: 0 is the search tab, 1 the
    /// document detail and 2 the customer lookup, and the handlers switch tabs by these numbers.
    /// </summary>
    public class frmTerminalStokRezervasyonListesi : System.Windows.Forms.Form
    {
        #region Form Elemanlari

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Button btnAra;
        private System.Windows.Forms.ListView lvListeUstBilgi;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderSatirNo;
        private System.Windows.Forms.Button btnSecveDevamEt;
        private System.Windows.Forms.Button btnEvrakMasterSec;
        private System.Windows.Forms.ListView lvListeMaster;
        private System.Windows.Forms.ColumnHeader columnHeaderStokRezervasyonSeri;
        private System.Windows.Forms.ColumnHeader columnHeaderStokRezervasyonSira;
        private System.Windows.Forms.ColumnHeader columnHeaderStokRezervasyonTarih;        
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.PictureBox pictureBoxMusteriSec;
        private System.Windows.Forms.TextBox txtMusteriKodu;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnCariAramaTemizle;
        private System.Windows.Forms.Button btnCariAra;
        private System.Windows.Forms.TextBox txtUnvan;
        private System.Windows.Forms.TextBox txtCariKodu;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListView lvListeMusteri;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Button btnCariSecDevamEt;
        private System.Windows.Forms.ListView lvListeAdresler;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private InputPanel inputPanel1;
        private ColumnHeader columnHeaderStokRezervasyonTuketiciKodu;
        private ColumnHeader columnHeaderStokRezervasyonTuketiciIsmi;
        private ColumnHeader columnHeaderAdresNo;
        private DateTimePicker dtPBaslangic;
        private DateTimePicker dtpBitis;
        private PictureBox pictureBoxKapatAnaSayfa;
        private ColumnHeader columnHeaderEvrakSeri;
        private ColumnHeader columnHeaderEvrakSira;
        private ColumnHeader columnHeaderAktif;
        private ColumnHeader columnHeaderUnvan;
        private Button btnYeniBakimTalebi;
        private ColumnHeader columnHeaderCihazSeriNumarasi;
        #endregion
        /// <summary>
        /// Owns the InputPanel created in InitializeComponent, so Dispose releases it through this
        /// container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One service proxy shared by every lookup; its Url is set only in the Load handler, so
        /// calls must not run before Load succeeds.
        /// </summary>
        WebService ws = new WebService();
        /// <summary>
        /// Depot number sent with the search and the supplier lookup; set from the combo's text,
        /// then overwritten by each detail row's DEPONO, so after a detail load it holds the last
        /// row's depot.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Guards btnAra_Click so no search runs before the connection test in Load has passed or
        /// after the form has closed.
        /// </summary>
        public bool formAcildimi = false;
        /// <summary>
        /// "0" means no detail line is selected; btnSecveDevamEt_Click refuses to continue while it
        /// is empty or "0".
        /// </summary>
        string secilenSatirID = "0";
        public string cihazSeriNo="";
        /// <summary>
        /// Public, so the selected line's stock code and cihazSeriNo can be read by whoever holds
        /// this form.
        /// </summary>
        public string secilenAnaStokKodu = "";
        string secilenEvrakSeri = "";
        string secilenEvrakSira = "";
        string secilenUnvan = "";
        /// <summary>
        /// Holds the raw text of the master row's Aktif column, not a parsed bool; the default "0"
        /// blocks non-supervisors until a row is chosen.
        /// </summary>
        string evrakKilitlimi = "0";
        string secilenMusteriKodu = "";
        /// <summary>
        /// Consumer code set either from the master list (column 3) or from the customer lookup
        /// (column 0); the detail load and the hand-back to the search box both read it.
        /// </summary>
        string secilenTuketiciKodu = "";
        /// <summary>
        /// Only updated by the address list.
        /// </summary>
        string secilenAdresNo = "0";

        /// <summary>
        /// Builds the controls only; the service URL and depots are set later in the Load handler.
        /// </summary>
        public frmTerminalStokRezervasyonListesi()
        {
            //
            // Windows Form Designer destegi icin gerekli
            //
            InitializeComponent();
        }

        /// <summary>
        /// Releases the components container first, which holds the InputPanel, then lets the base
        /// form dispose its controls.
        /// </summary>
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
        /// Column order here must match the SubItems order built in StokRezervasyonListesi and
        /// EvrakDetayYukle, because the selection handlers read cells by index. The ID and SatirNo
        /// columns have width 0, so they carry values without showing them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalStokRezervasyonListesi));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnEvrakMasterSec = new System.Windows.Forms.Button();
            this.lvListeMaster = new System.Windows.Forms.ListView();
            this.columnHeaderStokRezervasyonSeri = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokRezervasyonSira = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokRezervasyonTarih = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokRezervasyonTuketiciKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokRezervasyonTuketiciIsmi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAktif = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnYeniBakimTalebi = new System.Windows.Forms.Button();
            this.dtpBitis = new System.Windows.Forms.DateTimePicker();
            this.dtPBaslangic = new System.Windows.Forms.DateTimePicker();
            this.pictureBoxMusteriSec = new System.Windows.Forms.PictureBox();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnAra = new System.Windows.Forms.Button();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBoxKapatAnaSayfa = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdresNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEvrakSeri = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEvrakSira = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUnvan = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCihazSeriNumarasi = new System.Windows.Forms.ColumnHeader();
            this.btnSecveDevamEt = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnCariAramaTemizle = new System.Windows.Forms.Button();
            this.btnCariAra = new System.Windows.Forms.Button();
            this.txtUnvan = new System.Windows.Forms.TextBox();
            this.txtCariKodu = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lvListeMusteri = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.btnCariSecDevamEt = new System.Windows.Forms.Button();
            this.lvListeAdresler = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(0, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 273);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnEvrakMasterSec);
            this.tabPage1.Controls.Add(this.lvListeMaster);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(227, 244);
            this.tabPage1.Text = "Arama";
            // 
            // btnEvrakMasterSec
            // 
            this.btnEvrakMasterSec.BackColor = System.Drawing.Color.Lime;
            this.btnEvrakMasterSec.Location = new System.Drawing.Point(79, 74);
            this.btnEvrakMasterSec.Name = "btnEvrakMasterSec";
            this.btnEvrakMasterSec.Size = new System.Drawing.Size(146, 20);
            this.btnEvrakMasterSec.TabIndex = 2;
            this.btnEvrakMasterSec.Text = "Evrak Detayı ->>";
            this.btnEvrakMasterSec.Click += new System.EventHandler(this.btnEvrakMasterSec_Click);
            // 
            // lvListeMaster
            // 
            this.lvListeMaster.Columns.Add(this.columnHeaderStokRezervasyonSeri);
            this.lvListeMaster.Columns.Add(this.columnHeaderStokRezervasyonSira);
            this.lvListeMaster.Columns.Add(this.columnHeaderStokRezervasyonTarih);
            this.lvListeMaster.Columns.Add(this.columnHeaderStokRezervasyonTuketiciKodu);
            this.lvListeMaster.Columns.Add(this.columnHeaderStokRezervasyonTuketiciIsmi);
            this.lvListeMaster.Columns.Add(this.columnHeaderAktif);
            this.lvListeMaster.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeMaster.FullRowSelect = true;
            this.lvListeMaster.Location = new System.Drawing.Point(1, 98);
            this.lvListeMaster.Name = "lvListeMaster";
            this.lvListeMaster.Size = new System.Drawing.Size(225, 141);
            this.lvListeMaster.TabIndex = 1;
            this.lvListeMaster.View = System.Windows.Forms.View.Details;
            this.lvListeMaster.SelectedIndexChanged += new System.EventHandler(this.lvListeMaster_SelectedIndexChanged);
            // 
            // columnHeaderStokRezervasyonSeri
            // 
            this.columnHeaderStokRezervasyonSeri.Text = "Seri";
            this.columnHeaderStokRezervasyonSeri.Width = 34;
            // 
            // columnHeaderStokRezervasyonSira
            // 
            this.columnHeaderStokRezervasyonSira.Text = "Sira";
            this.columnHeaderStokRezervasyonSira.Width = 66;
            // 
            // columnHeaderStokRezervasyonTarih
            // 
            this.columnHeaderStokRezervasyonTarih.Text = "Tarih";
            this.columnHeaderStokRezervasyonTarih.Width = 64;
            // 
            // columnHeaderStokRezervasyonTuketiciKodu
            // 
            this.columnHeaderStokRezervasyonTuketiciKodu.Text = "Cari";
            this.columnHeaderStokRezervasyonTuketiciKodu.Width = 60;
            // 
            // columnHeaderStokRezervasyonTuketiciIsmi
            // 
            this.columnHeaderStokRezervasyonTuketiciIsmi.Text = "Ünvan";
            this.columnHeaderStokRezervasyonTuketiciIsmi.Width = 150;
            // 
            // columnHeaderAktif
            // 
            this.columnHeaderAktif.Text = "Aktif";
            this.columnHeaderAktif.Width = 60;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SlateGray;
            this.panel1.Controls.Add(this.btnYeniBakimTalebi);
            this.panel1.Controls.Add(this.dtpBitis);
            this.panel1.Controls.Add(this.dtPBaslangic);
            this.panel1.Controls.Add(this.pictureBoxMusteriSec);
            this.panel1.Controls.Add(this.txtMusteriKodu);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.btnAra);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.pictureBoxKapatAnaSayfa);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 108);
            // 
            // btnYeniBakimTalebi
            // 
            this.btnYeniBakimTalebi.Location = new System.Drawing.Point(5, 74);
            this.btnYeniBakimTalebi.Name = "btnYeniBakimTalebi";
            this.btnYeniBakimTalebi.Size = new System.Drawing.Size(72, 20);
            this.btnYeniBakimTalebi.TabIndex = 108;
            this.btnYeniBakimTalebi.Text = "Yeni";
            this.btnYeniBakimTalebi.Click += new System.EventHandler(this.btnYeniBakimTalebi_Click);
            // 
            // dtpBitis
            // 
            this.dtpBitis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.dtpBitis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBitis.Location = new System.Drawing.Point(114, 50);
            this.dtpBitis.Name = "dtpBitis";
            this.dtpBitis.Size = new System.Drawing.Size(83, 20);
            this.dtpBitis.TabIndex = 103;
            // 
            // dtPBaslangic
            // 
            this.dtPBaslangic.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.dtPBaslangic.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPBaslangic.Location = new System.Drawing.Point(4, 49);
            this.dtPBaslangic.Name = "dtPBaslangic";
            this.dtPBaslangic.Size = new System.Drawing.Size(104, 20);
            this.dtPBaslangic.TabIndex = 102;
            // 
            // pictureBoxMusteriSec
            // 
            this.pictureBoxMusteriSec.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMusteriSec.Image")));
            this.pictureBoxMusteriSec.Location = new System.Drawing.Point(197, 25);
            this.pictureBoxMusteriSec.Name = "pictureBoxMusteriSec";
            this.pictureBoxMusteriSec.Size = new System.Drawing.Size(28, 24);
            this.pictureBoxMusteriSec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMusteriSec.Click += new System.EventHandler(this.pictureBoxMusteriSec_Click_1);
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtMusteriKodu.Location = new System.Drawing.Point(46, 26);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new System.Drawing.Size(149, 18);
            this.txtMusteriKodu.TabIndex = 92;
            this.txtMusteriKodu.TextChanged += new System.EventHandler(this.txtMusteriKodu_TextChanged);
            this.txtMusteriKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMusteriKodu_KeyDown);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(3, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 20);
            this.label11.Text = "Cari:";
            // 
            // btnAra
            // 
            this.btnAra.Location = new System.Drawing.Point(202, 50);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(22, 22);
            this.btnAra.TabIndex = 86;
            this.btnAra.Text = "?";
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbDepo.Location = new System.Drawing.Point(45, 1);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(150, 19);
            this.cmbDepo.TabIndex = 82;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(2, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 20);
            this.label3.Text = "Depo:";
            // 
            // pictureBoxKapatAnaSayfa
            // 
            this.pictureBoxKapatAnaSayfa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxKapatAnaSayfa.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKapatAnaSayfa.Image")));
            this.pictureBoxKapatAnaSayfa.Location = new System.Drawing.Point(195, -2);
            this.pictureBoxKapatAnaSayfa.Name = "pictureBoxKapatAnaSayfa";
            this.pictureBoxKapatAnaSayfa.Size = new System.Drawing.Size(28, 28);
            this.pictureBoxKapatAnaSayfa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKapatAnaSayfa.Click += new System.EventHandler(this.pictureBoxKapatAnaSayfa_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lvListeUstBilgi);
            this.tabPage2.Controls.Add(this.btnSecveDevamEt);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(227, 244);
            this.tabPage2.Text = "Evrak Detay";
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderAdresNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderEvrakSeri);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderEvrakSira);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderUnvan);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderCihazSeriNumarasi);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(1, 30);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 211);
            this.lvListeUstBilgi.TabIndex = 85;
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
            // columnHeaderStokAdi
            // 
            this.columnHeaderStokAdi.Text = "StokAdi";
            this.columnHeaderStokAdi.Width = 113;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 39;
            // 
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 0;
            // 
            // columnHeaderAdresNo
            // 
            this.columnHeaderAdresNo.Text = "AdresNo";
            this.columnHeaderAdresNo.Width = 60;
            // 
            // columnHeaderEvrakSeri
            // 
            this.columnHeaderEvrakSeri.Text = "Seri";
            this.columnHeaderEvrakSeri.Width = 60;
            // 
            // columnHeaderEvrakSira
            // 
            this.columnHeaderEvrakSira.Text = "Sira";
            this.columnHeaderEvrakSira.Width = 60;
            // 
            // columnHeaderUnvan
            // 
            this.columnHeaderUnvan.Text = "Unvan";
            this.columnHeaderUnvan.Width = 175;
            // 
            // columnHeaderCihazSeriNumarasi
            // 
            this.columnHeaderCihazSeriNumarasi.Text = "SeriNo";
            this.columnHeaderCihazSeriNumarasi.Width = 60;
            // 
            // btnSecveDevamEt
            // 
            this.btnSecveDevamEt.BackColor = System.Drawing.Color.White;
            this.btnSecveDevamEt.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSecveDevamEt.Location = new System.Drawing.Point(3, 3);
            this.btnSecveDevamEt.Name = "btnSecveDevamEt";
            this.btnSecveDevamEt.Size = new System.Drawing.Size(221, 21);
            this.btnSecveDevamEt.TabIndex = 86;
            this.btnSecveDevamEt.Text = "Seçili Evrağı İncele";
            this.btnSecveDevamEt.Visible = false;
            this.btnSecveDevamEt.Click += new System.EventHandler(this.btnSecveDevamEt_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel4);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(227, 244);
            this.tabPage3.Text = "Cari";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gold;
            this.panel4.Controls.Add(this.btnCariAramaTemizle);
            this.panel4.Controls.Add(this.btnCariAra);
            this.panel4.Controls.Add(this.txtUnvan);
            this.panel4.Controls.Add(this.txtCariKodu);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.lvListeMusteri);
            this.panel4.Controls.Add(this.btnCariSecDevamEt);
            this.panel4.Controls.Add(this.lvListeAdresler);
            this.panel4.Location = new System.Drawing.Point(-1, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(232, 243);
            // 
            // btnCariAramaTemizle
            // 
            this.btnCariAramaTemizle.Location = new System.Drawing.Point(200, 1);
            this.btnCariAramaTemizle.Name = "btnCariAramaTemizle";
            this.btnCariAramaTemizle.Size = new System.Drawing.Size(27, 20);
            this.btnCariAramaTemizle.TabIndex = 53;
            this.btnCariAramaTemizle.Text = "C";
            this.btnCariAramaTemizle.Click += new System.EventHandler(this.btnCariAramaTemizle_Click);
            // 
            // btnCariAra
            // 
            this.btnCariAra.Location = new System.Drawing.Point(171, 1);
            this.btnCariAra.Name = "btnCariAra";
            this.btnCariAra.Size = new System.Drawing.Size(27, 20);
            this.btnCariAra.TabIndex = 52;
            this.btnCariAra.Text = "?";
            this.btnCariAra.Click += new System.EventHandler(this.btnCariAra_Click);
            // 
            // txtUnvan
            // 
            this.txtUnvan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtUnvan.Location = new System.Drawing.Point(105, 1);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Size = new System.Drawing.Size(63, 19);
            this.txtUnvan.TabIndex = 51;
            this.txtUnvan.GotFocus += new System.EventHandler(this.txtUnvan_GotFocus);
            this.txtUnvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnvan_KeyDown);
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtCariKodu.Location = new System.Drawing.Point(46, 1);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new System.Drawing.Size(53, 19);
            this.txtCariKodu.TabIndex = 50;
            this.txtCariKodu.GotFocus += new System.EventHandler(this.txtCariKodu_GotFocus);
            this.txtCariKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCariKodu_KeyDown);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label14.Location = new System.Drawing.Point(2, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 17);
            this.label14.Text = "Kod/Adı :";
            // 
            // lvListeMusteri
            // 
            this.lvListeMusteri.Columns.Add(this.columnHeader5);
            this.lvListeMusteri.Columns.Add(this.columnHeader6);
            this.lvListeMusteri.Columns.Add(this.columnHeader10);
            this.lvListeMusteri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeMusteri.FullRowSelect = true;
            this.lvListeMusteri.Location = new System.Drawing.Point(2, 22);
            this.lvListeMusteri.Name = "lvListeMusteri";
            this.lvListeMusteri.Size = new System.Drawing.Size(225, 95);
            this.lvListeMusteri.TabIndex = 49;
            this.lvListeMusteri.View = System.Windows.Forms.View.Details;
            this.lvListeMusteri.SelectedIndexChanged += new System.EventHandler(this.lvListeMusteri_SelectedIndexChanged);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Cari Kodu";
            this.columnHeader5.Width = 75;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Ünvan";
            this.columnHeader6.Width = 150;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "CariKodu";
            this.columnHeader10.Width = 60;
            // 
            // btnCariSecDevamEt
            // 
            this.btnCariSecDevamEt.Location = new System.Drawing.Point(3, 118);
            this.btnCariSecDevamEt.Name = "btnCariSecDevamEt";
            this.btnCariSecDevamEt.Size = new System.Drawing.Size(221, 20);
            this.btnCariSecDevamEt.TabIndex = 48;
            this.btnCariSecDevamEt.Text = "Seç ve Devam Et";
            this.btnCariSecDevamEt.Visible = false;
            this.btnCariSecDevamEt.Click += new System.EventHandler(this.btnCariSecDevamEt_Click);
            // 
            // lvListeAdresler
            // 
            this.lvListeAdresler.Columns.Add(this.columnHeader7);
            this.lvListeAdresler.Columns.Add(this.columnHeader8);
            this.lvListeAdresler.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdresler.FullRowSelect = true;
            this.lvListeAdresler.Location = new System.Drawing.Point(2, 139);
            this.lvListeAdresler.Name = "lvListeAdresler";
            this.lvListeAdresler.Size = new System.Drawing.Size(222, 99);
            this.lvListeAdresler.TabIndex = 47;
            this.lvListeAdresler.View = System.Windows.Forms.View.Details;
            this.lvListeAdresler.SelectedIndexChanged += new System.EventHandler(this.lvListeAdresler_SelectedIndexChanged);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Adres No";
            this.columnHeader7.Width = 50;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Adres";
            this.columnHeader8.Width = 200;
            // 
            // frmTerminalStokRezervasyonListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalStokRezervasyonListesi";
            this.Text = "Stok Rezervasyon Listesi";
            this.Load += new System.EventHandler(this.frmTerminalStokRezervasyonListesi_Load);
            this.Closed += new System.EventHandler(this.frmTerminalStokRezervasyonListesi_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
       
        /// <summary>
        /// Clears the detail tab before searching so lines from a previous document are not shown
        /// under a new master list.
        /// </summary>
        private void btnAra_Click(object sender, System.EventArgs e)
        {
            if (!formAcildimi) return;

            txtMusteriKodu.BackColor = Color.White; 
            lvListeUstBilgi.Items.Clear();
            btnSecveDevamEt.Visible = false;
            Cursor.Current = Cursors.WaitCursor;
            StokRezervasyonListesi(); 
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Sends the typed customer code, both picker dates and the current depot number, then
        /// fills the master list. Each row costs one extra service call for the customer title, and
        /// single quotes in the code are doubled before they are put into the WHERE text. For
        /// example, O'NEIL becomes O''NEIL.
        /// </summary>
        void StokRezervasyonListesi()
        {

            DataSet ds = new DataSet();
            ds = ws.StokRezervasyonListesi(txtMusteriKodu.Text, dtPBaslangic.Value, dtpBitis.Value, islemYapilanDepoNo,"","");
            DataTable dt = ds.Tables[0];
            lvListeMaster.Items.Clear();
            if (dt != null) 
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // Cell order is series, number, date, customer code, title, Aktif;
                        // lvListeMaster_SelectedIndexChanged reads indices 0, 1, 3, 4 and 5 from
                        // it.
                        ListViewItem lstitem = new ListViewItem(dr["EVRAKSERI"].ToString());
                        lstitem.SubItems.Add(dr["EVRAKSIRA"].ToString());
                        lstitem.SubItems.Add(dr["TARIH"].ToString());
                        lstitem.SubItems.Add(dr["MUSTERIKODU"].ToString());
                        lstitem.SubItems.Add(ws.tablodanVeriOku("cari_unvan1", "CARI_HESAPLAR", " WHERE cari_kod='" + dr["MUSTERIKODU"].ToString().Replace("'", "''") + "'"));
                        lstitem.SubItems.Add(dr["AKTIF"].ToString());
                        // Only the exact text "false" in any case marks a row red; any other
                        // value, including "0" or empty, stays white.
                        if (dr["AKTIF"].ToString().ToUpper() == "FALSE")
                        {
                            lstitem.BackColor = Color.Red;
                        }
                        else
                        {
                            lstitem.BackColor = Color.White;
                        }
                        lvListeMaster.Items.Add(lstitem);
                    }
                }
            }
        }

        /// <summary>
        /// If the connection test fails the form closes before the URL is set or formAcildimi
        /// becomes true, so no search can run on it.
        /// </summary>
        private void frmTerminalStokRezervasyonListesi_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            else
            {
                // Must come before DepolariYukle, because choosing a depot can lead to searches
                // that use the proxy.
                ws.Url = frmTerminalGiris.WebServisUrl; 
                DepolariYukle();
                formAcildimi = true;
            }         
        }
        /// <summary>
        /// Fills the depot combo from the shared depot list and preselects the user's default depot
        /// by prefix. With default depot 3, the entry "3;..." matches, while "30;..." does not,
        /// because the test includes the ';'. Setting SelectedIndex raises
        /// cmbDepo_SelectedIndexChanged, which stores the parsed number.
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
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            // Users without the all-depots right are held to the preselected depot; supervisors
            // can always change it, as the next check turns the combo back on.
            if (Terminal_KullaniciYetkileri.BAKIM_TALEP_TUMDEPOLAR == 0) cmbDepo.Enabled = false;
            else cmbDepo.Enabled = true;
            if (Terminal_KullaniciYetkileri.SUPERVISOR == 1) cmbDepo.Enabled = true;
            // When no entry matched the default depot, the first entry is used.
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }
       
        /// <summary>
        /// Takes the text before the first ';' as the depot number; for "3;Depo",
        /// islemYapilanDepoNo becomes 3. The entry must begin with an integer for int.Parse to
        /// succeed.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] stk = cmbDepo.Text.Split(new char[] { ';' });
            string degerStr = stk[0];
            islemYapilanDepoNo = int.Parse(degerStr);
        }
        /// <summary>
        /// Supervisors skip the active check; everyone else is stopped when the stored Aktif text
        /// is "0" or any case of "false".
        /// </summary>
        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.SUPERVISOR == 0)
            {
                if (evrakKilitlimi == "0" || evrakKilitlimi.ToUpper() == "FALSE")
                {
                    MessageBox.Show("Seçilen Evrak aktif değildir. Açamazsınız.");
                    return;
                }
            }
            Cursor.Current = Cursors.WaitCursor;
            EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira, secilenTuketiciKodu);
            tabControl1.SelectedIndex = 1;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Loads the lines of one document into the detail list, one stock-name lookup per row. The
        /// third parameter is only a name here; the unvan column is taken from the secilenUnvan
        /// field.
        /// </summary>
        private void EvrakDetayYukle(string evrakSeri,string evrakSira,string secilenMusteriKodu)
        {
            DataSet ds = new DataSet();
            string[] stk = cmbDepo.Text.Split(new char[] { ';' });
            string degerStr = "1"; 
            // Unlike cmbDepo_SelectedIndexChanged, a text that does not parse falls back to depot
            // 1 instead of stopping.
            try
            {
                degerStr = stk[0];
                islemYapilanDepoNo = int.Parse(degerStr);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
            ds = ws.StokRezervasyonGetir(evrakSeri, evrakSira);
            DataTable dt = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();
            string depoNoString = "";
            DateTime dttarih = DateTime.Today;
            // A missing table shows a message and leaves the detail list empty.
            if (dt == null)
            {
                MessageBox.Show("Evrak Bilgileri Yüklenemedi");
            }
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lstitem = new ListViewItem(dr["ID"].ToString());
                    lstitem.SubItems.Add(dr["STOKKODU"].ToString());
                    lstitem.SubItems.Add(ws.tablodanVeriOku("sto_isim", "STOKLAR", " WHERE sto_kod='" + dr["STOKKODU"].ToString().Replace("'", "''") + "'"));
                    // Each row replaces the depot number, so the last row decides the depot the
                    // form keeps.
                    depoNoString = dr["DEPONO"].ToString();
                    islemYapilanDepoNo = int.Parse(depoNoString);
                    dttarih = DateTime.Parse(dr["TARIH"].ToString());
                    lstitem.SubItems.Add(dr["MIKTAR"].ToString());
                    // The ID is repeated in the hidden SatirNo column, and AdresNo is always "0";
                    // the cell order must match the ten columns of lvListeUstBilgi.
                    lstitem.SubItems.Add(dr["ID"].ToString());
                    lstitem.SubItems.Add("0");
                    lstitem.SubItems.Add(dr["EVRAKSERI"].ToString());
                    lstitem.SubItems.Add(dr["EVRAKSIRA"].ToString());
                    lstitem.SubItems.Add(this.secilenUnvan);
                    // BARKODTEK fills the SeriNo column, which the detail selection handler reads
                    // as cihazSeriNo at index 9.
                    lstitem.SubItems.Add(dr["BARKODTEK"].ToString());
                    lvListeUstBilgi.Items.Add(lstitem);

                }
            }
        }
        /// <summary>
        /// Stores the first selected line's ID, stock code and serial number, then shows the button
        /// that opens the document.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenAnaStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    cihazSeriNo = lvListeUstBilgi.Items[i].SubItems[9].Text;
                    btnSecveDevamEt.Visible = true;
                    break;
                }
            }
        }
        /// <summary>
        /// Keeps the fields of the chosen document that the detail and new buttons use. It empties
        /// the detail list and hides its button so lines from another document cannot be opened by
        /// mistake.
        /// </summary>
        private void lvListeMaster_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                if (lvListeMaster.Items[i].Selected)
                {
                    secilenEvrakSeri = lvListeMaster.Items[i].SubItems[0].Text;
                    secilenEvrakSira = lvListeMaster.Items[i].SubItems[1].Text;
                    secilenTuketiciKodu = lvListeMaster.Items[i].SubItems[3].Text;
                    secilenUnvan = lvListeMaster.Items[i].SubItems[4].Text;
                    evrakKilitlimi = lvListeMaster.Items[i].SubItems[5].Text;
                    lvListeUstBilgi.Items.Clear();
                    btnSecveDevamEt.Visible = false;
                    break;
                }
            }
        }

        /// <summary>
        /// Needs a selected line and the update or supervisor right. The document is fetched again
        /// and must still have a row that is not deleted before its series and number are passed to
        /// the editor form. The editor runs modally, and this form closes after the right check
        /// whether or not the editor was shown.
        /// </summary>
        private void btnSecveDevamEt_Click(object sender, System.EventArgs e)
        {
            if (secilenSatirID == "" || secilenSatirID == "0")
            {
                MessageBox.Show("Satır Seçiniz");
            }
            else
            {
                if (Terminal_KullaniciYetkileri.STOK_REZERVASYON_GUNCELLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR==1)
                {
                    DataSet ds = new DataSet();
                    ds = ws.StokRezervasyonGetir(secilenEvrakSeri, secilenEvrakSira);
                    DataTable dt = ds.Tables[0];
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            DataRow dr = dt.Rows[0];
                            if (dr.RowState != DataRowState.Deleted)
                            {
                                frmTerminalStokRezervasyon.gelenEvrakSeri = secilenEvrakSeri;
                                frmTerminalStokRezervasyon.gelenEvrakSira = secilenEvrakSira;
                                frmTerminalStokRezervasyon.yeniEvrakmi = false;
                                frmTerminalStokRezervasyon frm = new frmTerminalStokRezervasyon();
                                frm.ShowDialog();
                                this.Close();
                            }
                        }
                    }
                    this.Close();
                }
                else
                {
                    MessageBox.Show("STOK_REZERVASYON_GUNCELLEME Yetkiniz Yok");
                }
            }
        }
        private void pictureKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Brings up the soft keyboard when a search field gets focus; the search and list handlers
        /// hide it again.
        /// </summary>
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Enter only moves focus to the search button; it does not start the search.
        /// </summary>
        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) 
            {
                btnCariAra.Focus();
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Enter moves on to the title field and selects its text, so new typing replaces it.
        /// </summary>
        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtUnvan.SelectAll();
                txtUnvan.Focus(); 
            }
        }

        private void lvListeMusteri_SelectedIndexChanged_1(object sender, EventArgs e)
        {
           
        }

        private void btnCariSecDevamEt_Click_1(object sender, EventArgs e)
        {

        }

        private void lvListeAdresler_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Opens the customer tab and, if a code was typed, starts a wildcard title search with it.
        /// For example, "abc" becomes "*ABC*", while "ab*" is only uppercased. The code field of
        /// the lookup tab is left as it was.
        /// </summary>
        private void pictureBoxMusteriSec_Click_1(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Enabled)
            {
                tabControl1.SelectedIndex = 2;
                if (txtMusteriKodu.Text != "")
                {
                    if (!txtMusteriKodu.Text.Contains("*"))
                    {
                        txtUnvan.Text = "*" + txtMusteriKodu.Text.ToUpper()+"*";
                    }
                    else
                    {
                        txtUnvan.Text = txtMusteriKodu.Text.ToUpper();
                    }
                    btnCariAra_Click(sender, e);
                }
            }
        }
        /// <summary>
        /// With both fields empty it marks them red and returns; otherwise it searches consumers by
        /// code and title and lists code, name and account code. The account code in column 2 is
        /// what the address lookup uses.
        /// </summary>
        private void btnCariAra_Click(object sender, System.EventArgs e)
        {
            if (txtCariKodu.Text == "" && txtUnvan.Text == "")
            {
                txtCariKodu.BackColor = Color.Red;
                txtUnvan.BackColor = Color.Red;
                this.txtUnvan.Focus();
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                txtCariKodu.BackColor = Color.LightGreen;
                txtUnvan.BackColor = Color.LightGreen;
                DataSet ds = new DataSet();
                ds = ws.TuketiciAramasiYap(txtCariKodu.Text, txtUnvan.Text);
                DataTable dt =  ds.Tables["SON_KULLANICILAR_ARAMA"];
                lvListeMusteri.Items.Clear();
                // If the result has no table of that name, the list stays empty.
                if (dt == null) return;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            ListViewItem lstitem = new ListViewItem(dr["tuk_kodu"].ToString());
                            lstitem.SubItems.Add(dr["tuk_ismi"].ToString());
                            lstitem.SubItems.Add(dr["tuk_cari_kodu"].ToString());
                            lvListeMusteri.Items.Add(lstitem);
                        }
                    }
                Cursor.Current = Cursors.Default;
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Clears only the search fields; results and the current selections stay.
        /// </summary>
        private void btnCariAramaTemizle_Click(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();
        }
        /// <summary>
        /// Keeps both codes of the selected consumer and reloads its addresses from the account
        /// code.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeMusteri.Items.Count; i++)
            {
                if (lvListeMusteri.Items[i].Selected)
                {
                    secilenTuketiciKodu = lvListeMusteri.Items[i].SubItems[0].Text;
                    secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[2].Text;
                    lvListeAdresler.Items.Clear();
                    AdresleriDoldur(secilenMusteriKodu);
                    btnCariSecDevamEt.Visible = true;
                    break;
                }
            }
        }
        /// <summary>
        /// Joins seven address parts with single spaces in a fixed order; empty parts leave double
        /// spaces.
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.CariHesapAdresleri(CariKodu);
            DataTable dt =ds.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            lvListeAdresler.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lstitem = new ListViewItem(dr["adr_adres_no"].ToString());
                    lstitem.SubItems.Add(dr["adr_cadde"].ToString() + " " +
                         dr["adr_mahalle"].ToString() + " " + dr["adr_sokak"].ToString() + " " +
                         dr["adr_Semt"].ToString() + " " + dr["adr_Daire_No"].ToString() + " " +
                         dr["adr_ilce"].ToString() + " " + dr["adr_il"].ToString());
                    lvListeAdresler.Items.Add(lstitem);
                }
            }
        }

        /// <summary>
        /// Stores the first selected address number; the continue button is shown whenever a
        /// customer or address value is present.
        /// </summary>
        private void lvListeAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeAdresler.Items.Count; i++)
            {
                if (lvListeAdresler.Items[i].Selected)
                {
                    secilenAdresNo = lvListeAdresler.Items[i].SubItems[0].Text;
                    break;
                }
            }
            if (secilenMusteriKodu != "" || secilenAdresNo != "")
            {
                btnCariSecDevamEt.Visible = true;
            }
        }

        /// <summary>
        /// Writes the consumer code, not the account code, into the search box. Its TextChanged
        /// handler then sets secilenMusteriKodu to that code. The search runs on the first tab, and
        /// the lookup fields and lists are then cleared for the next lookup.
        /// </summary>
        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
        {
            if (secilenMusteriKodu != "")
            {
                if (txtMusteriKodu.Enabled)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    txtMusteriKodu.Text = secilenTuketiciKodu;
                    tabControl1.SelectedIndex = 0;
                    btnAra_Click(sender, e);
                    this.txtCariKodu.Text = "";
                    this.txtUnvan.Text = "";

                    this.lvListeMusteri.Items.Clear();
                    this.lvListeAdresler.Items.Clear();
                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                txtCariKodu.Focus();
            }
        }

        private void cmbGun_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbGunSonra_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// On Enter the typed text is passed to stokTedarikcisiKim; if that returns empty,
        /// stokTedarikcisiKimDepoBazli is asked with the current depot number. A non-empty answer
        /// replaces the text and becomes secilenMusteriKodu, and an empty one leaves the text as
        /// typed.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string txtStkKodu = txtMusteriKodu.Text;
                string sonuck = "";
                sonuck = ws.stokTedarikcisiKim(txtStkKodu);
                if (sonuck == "")
                {
                    sonuck = ws.stokTedarikcisiKimDepoBazli(txtStkKodu, islemYapilanDepoNo.ToString());
                }
                if (sonuck != "")
                {
                    txtMusteriKodu.Text = sonuck;
                    secilenMusteriKodu = sonuck;
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reruns the search directly, without the formAcildimi check and the detail clearing that
        /// btnAra_Click does.
        /// </summary>
        private void txtEvrakSiraNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                StokRezervasyonListesi();
        }
       
        /// <summary>
        /// Keeps secilenMusteriKodu equal to the search box, so any later write to the box,
        /// including from the lookup tab, replaces it.
        /// </summary>
        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            secilenMusteriKodu = txtMusteriKodu.Text;
        }

        private void pictureBoxKapatAnaSayfa_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Turns the search guard off so a search started after closing does nothing.
        /// </summary>
        private void frmTerminalStokRezervasyonListesi_Closed(object sender, EventArgs e)
        {
            formAcildimi = false;
        }

        /// <summary>
        /// Needs the reservation or supervisor right. It passes the currently selected series and
        /// number, which may be empty, with yeniEvrakmi set to true, and unlike the edit path it
        /// keeps this form open after the modal editor returns.
        /// </summary>
        private void btnYeniBakimTalebi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_REZERVASYON == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalStokRezervasyon.gelenEvrakSeri = secilenEvrakSeri;
                frmTerminalStokRezervasyon.gelenEvrakSira = secilenEvrakSira;
                frmTerminalStokRezervasyon.yeniEvrakmi = true;
                frmTerminalStokRezervasyon frm = new frmTerminalStokRezervasyon();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("STOK_REZERVASYON yetkiniz bulunmamaktadır.");
            }
        }
    }
}
