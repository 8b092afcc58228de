/*
 * Lists pending orders on a handheld terminal, filtered by depot, customer, order type and kind,
 * date range and status. It then either passes the selected orders to a shipping, receiving or
 * picking form, or writes them back into controls of the calling form. The Arama tab asks the web
 * service for order headers. Checked headers are joined with ';' and loaded as order lines into
 * the Evrak Detay tab. The Cari tab searches customers and feeds the chosen code back to the Arama
 * tab for a new listing. Public static fields bring order and movement types in; with values taken
 * from the detail rows, they are copied into the next form's static fields. Load must finish
 * first: it sets the service URL, fills the depots and sets formAcildimi, which the list button
 * checks.
 */
using WS.WSOtomasyon;
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using Microsoft.WindowsCE.Forms;

namespace WS
{
    /// <summary>
    /// Three-tab form. Tab 0 (Arama) holds the filters and the checkable header list, tab 1 (Evrak
    /// Detay) the lines of the checked orders, and tab 2 (Cari) a customer and address search;
    /// handlers switch between them by setting tabControl1.SelectedIndex.
    /// </summary>
    public class frmTerminalBekleyenSiparisler : System.Windows.Forms.Form
    {
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel1;
        private Label label3;
        /// <summary>
        /// Its items are the depot strings from Terminal_Depolar, each read as "number;text"; the
        /// part before the first ';' becomes islemYapilanDepoNo.
        /// </summary>
        private ComboBox cmbDepo;
        private Button btnAra;
        private ListView lvListeUstBilgi;
        private ColumnHeader columnHeaderID;
        private ColumnHeader columnHeaderStokKodu;
        private ColumnHeader columnHeaderStokAdi;
        private ColumnHeader columnHeaderMiktar;
        private ColumnHeader columnHeaderSatirNo;
        private Button btnSecveDevamEt;
        private Button btnEvrakMasterSec;
        /// <summary>
        /// Checkable header list; columns 0, 1, 3 and 4 (seri, sira, cari, unvan) are read back by
        /// index in btnEvrakMasterSec_Click, so the column order built in BekleyenSiparisler must
        /// stay the same.
        /// </summary>
        private ListView lvListeMaster;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeaderTeslimMiktar;
        private TabPage tabPage3;
        private PictureBox pictureBoxMusteriSec;
        private TextBox txtMusteriKodu;
        private Label label11;
        private Panel panel4;
        private Button btnCariAramaTemizle;
        private Button btnCariAra;
        private TextBox txtUnvan;
        private TextBox txtCariKodu;
        private Label label14;
        private ListView lvListeMusteri;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader10;
        private Button btnCariSecDevamEt;
        private ListView lvListeAdresler;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private InputPanel inputPanel1;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeaderAdresNo;
        private DateTimePicker dtPBaslangic;
        private DateTimePicker dtpBitis;
        private ComboBox cmbIrsaliyeTipi;
        private Button btnSiparisNerede;
        private TextBox txtEximKodu;
        private Label lblEximKodu;
        private ColumnHeader columnHeaderEvrakSeri;
        private ColumnHeader columnHeaderEvrakSira;
        private ColumnHeader columnHeaderUnvan;
        private ColumnHeader columnHeaderSiparisKalan;
        private PictureBox pictureBoxKapatAnaSayfa;
        private CheckBox chkOnayli;
        /// <summary>
        /// Items are "code;label" strings; the handler and BekleyenSiparisler take the integer
        /// before the ';', so "3;Dış Ticaret Siparişi" gives 3.
        /// </summary>
        private ComboBox cmbSip_cins;
        private ComboBox cmbSip_tip;
        private CheckBox chkAcik;
        private ColumnHeader columnHeader4;
        private Button btnEvragiSec;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns inputPanel1, which is created with this container, so disposing it
            // releases the on-screen keyboard panel too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalBekleyenSiparisler));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnEvrakMasterSec = new System.Windows.Forms.Button();
            this.lvListeMaster = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkAcik = new System.Windows.Forms.CheckBox();
            this.chkOnayli = new System.Windows.Forms.CheckBox();
            this.cmbSip_cins = new System.Windows.Forms.ComboBox();
            this.cmbSip_tip = new System.Windows.Forms.ComboBox();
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
            this.btnEvragiSec = new System.Windows.Forms.Button();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTeslimMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSiparisKalan = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdresNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEvrakSeri = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEvrakSira = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUnvan = new System.Windows.Forms.ColumnHeader();
            this.txtEximKodu = new System.Windows.Forms.TextBox();
            this.lblEximKodu = new System.Windows.Forms.Label();
            this.btnSiparisNerede = new System.Windows.Forms.Button();
            this.cmbIrsaliyeTipi = new System.Windows.Forms.ComboBox();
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
            this.btnEvrakMasterSec.BackColor = System.Drawing.Color.Yellow;
            this.btnEvrakMasterSec.Location = new System.Drawing.Point(3, 109);
            this.btnEvrakMasterSec.Name = "btnEvrakMasterSec";
            this.btnEvrakMasterSec.Size = new System.Drawing.Size(220, 20);
            this.btnEvrakMasterSec.TabIndex = 2;
            this.btnEvrakMasterSec.Text = "Evrak Detayı ->>";
            this.btnEvrakMasterSec.Click += new System.EventHandler(this.btnEvrakMasterSec_Click);
            // 
            // lvListeMaster
            // 
            this.lvListeMaster.CheckBoxes = true;
            this.lvListeMaster.Columns.Add(this.columnHeader1);
            this.lvListeMaster.Columns.Add(this.columnHeader2);
            this.lvListeMaster.Columns.Add(this.columnHeader3);
            this.lvListeMaster.Columns.Add(this.columnHeader9);
            this.lvListeMaster.Columns.Add(this.columnHeader11);
            this.lvListeMaster.Columns.Add(this.columnHeader4);
            this.lvListeMaster.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeMaster.FullRowSelect = true;
            this.lvListeMaster.Location = new System.Drawing.Point(3, 127);
            this.lvListeMaster.Name = "lvListeMaster";
            this.lvListeMaster.Size = new System.Drawing.Size(225, 117);
            this.lvListeMaster.TabIndex = 1;
            this.lvListeMaster.View = System.Windows.Forms.View.Details;
            this.lvListeMaster.SelectedIndexChanged += new System.EventHandler(this.lvListeMaster_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Seri";
            this.columnHeader1.Width = 34;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Sira";
            this.columnHeader2.Width = 66;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Tarih";
            this.columnHeader3.Width = 64;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Cari";
            this.columnHeader9.Width = 60;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Ünvan";
            this.columnHeader11.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Tipi";
            this.columnHeader4.Width = 200;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SlateGray;
            this.panel1.Controls.Add(this.chkOnayli);
            this.panel1.Controls.Add(this.cmbSip_cins);
            this.panel1.Controls.Add(this.cmbSip_tip);
            this.panel1.Controls.Add(this.dtpBitis);
            this.panel1.Controls.Add(this.dtPBaslangic);
            this.panel1.Controls.Add(this.pictureBoxMusteriSec);
            this.panel1.Controls.Add(this.txtMusteriKodu);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.btnAra);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.pictureBoxKapatAnaSayfa);
            this.panel1.Controls.Add(this.chkAcik);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 109);
            // 
            // chkAcik
            // 
            this.chkAcik.Checked = true;
            this.chkAcik.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAcik.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chkAcik.Location = new System.Drawing.Point(71, 88);
            this.chkAcik.Name = "chkAcik";
            this.chkAcik.Size = new System.Drawing.Size(61, 20);
            this.chkAcik.TabIndex = 128;
            this.chkAcik.Text = "Açık";
            // 
            // chkOnayli
            // 
            this.chkOnayli.Checked = true;
            this.chkOnayli.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOnayli.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chkOnayli.Location = new System.Drawing.Point(2, 89);
            this.chkOnayli.Name = "chkOnayli";
            this.chkOnayli.Size = new System.Drawing.Size(66, 20);
            this.chkOnayli.TabIndex = 127;
            this.chkOnayli.Text = "Onaylı";
            // 
            // cmbSip_cins
            // 
            this.cmbSip_cins.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmbSip_cins.Items.Add("0;Normal Sipariş");
            this.cmbSip_cins.Items.Add("1;Konsinye Sipariş");
            this.cmbSip_cins.Items.Add("2;Proforma Sipariş");
            this.cmbSip_cins.Items.Add("3;Dış Ticaret Siparişi");
            this.cmbSip_cins.Items.Add("4;Fason Siparişi");
            this.cmbSip_cins.Items.Add("5;Dahili Sarf Siparişi");
            this.cmbSip_cins.Items.Add("6;Depolar Arası Sipariş");
            this.cmbSip_cins.Items.Add("7;Satın Alma Talebi");
            this.cmbSip_cins.Items.Add("8;Üretim Talebi");
            this.cmbSip_cins.Items.Add("9;İş Emirleri");
            this.cmbSip_cins.Location = new System.Drawing.Point(61, 69);
            this.cmbSip_cins.Name = "cmbSip_cins";
            this.cmbSip_cins.Size = new System.Drawing.Size(164, 18);
            this.cmbSip_cins.TabIndex = 125;
            this.cmbSip_cins.SelectedIndexChanged += new System.EventHandler(this.cmbSip_cins_SelectedIndexChanged);
            // 
            // cmbSip_tip
            // 
            this.cmbSip_tip.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmbSip_tip.Items.Add("0;Talep");
            this.cmbSip_tip.Items.Add("1;Temin");
            this.cmbSip_tip.Location = new System.Drawing.Point(3, 71);
            this.cmbSip_tip.Name = "cmbSip_tip";
            this.cmbSip_tip.Size = new System.Drawing.Size(55, 18);
            this.cmbSip_tip.TabIndex = 124;
            this.cmbSip_tip.SelectedIndexChanged += new System.EventHandler(this.cmbSip_tip_SelectedIndexChanged);
            // 
            // dtpBitis
            // 
            this.dtpBitis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.dtpBitis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBitis.Location = new System.Drawing.Point(114, 50);
            this.dtpBitis.Name = "dtpBitis";
            this.dtpBitis.Size = new System.Drawing.Size(110, 20);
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
            this.btnAra.BackColor = System.Drawing.Color.LawnGreen;
            this.btnAra.Location = new System.Drawing.Point(128, 88);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(95, 22);
            this.btnAra.TabIndex = 86;
            this.btnAra.Text = "Listele";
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
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged_1);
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
            this.pictureBoxKapatAnaSayfa.Location = new System.Drawing.Point(195, -1);
            this.pictureBoxKapatAnaSayfa.Name = "pictureBoxKapatAnaSayfa";
            this.pictureBoxKapatAnaSayfa.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxKapatAnaSayfa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKapatAnaSayfa.Click += new System.EventHandler(this.pictureBoxKapatAnaSayfa_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnEvragiSec);
            this.tabPage2.Controls.Add(this.lvListeUstBilgi);
            this.tabPage2.Controls.Add(this.txtEximKodu);
            this.tabPage2.Controls.Add(this.lblEximKodu);
            this.tabPage2.Controls.Add(this.btnSiparisNerede);
            this.tabPage2.Controls.Add(this.cmbIrsaliyeTipi);
            this.tabPage2.Controls.Add(this.btnSecveDevamEt);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(227, 244);
            this.tabPage2.Text = "Evrak Detay";
            // 
            // btnEvragiSec
            // 
            this.btnEvragiSec.Location = new System.Drawing.Point(0, 3);
            this.btnEvragiSec.Name = "btnEvragiSec";
            this.btnEvragiSec.Size = new System.Drawing.Size(226, 20);
            this.btnEvragiSec.TabIndex = 95;
            this.btnEvragiSec.Text = "Seç ve Devam Et";
            this.btnEvragiSec.Click += new System.EventHandler(this.btnEvragiSec_Click);
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderTeslimMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSiparisKalan);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderAdresNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderEvrakSeri);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderEvrakSira);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderUnvan);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(1, 28);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 213);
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
            // columnHeaderTeslimMiktar
            // 
            this.columnHeaderTeslimMiktar.Text = "Teslim Miktar";
            this.columnHeaderTeslimMiktar.Width = 60;
            // 
            // columnHeaderSiparisKalan
            // 
            this.columnHeaderSiparisKalan.Text = "Kalan";
            this.columnHeaderSiparisKalan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderSiparisKalan.Width = 60;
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
            // txtEximKodu
            // 
            this.txtEximKodu.Location = new System.Drawing.Point(78, 92);
            this.txtEximKodu.Name = "txtEximKodu";
            this.txtEximKodu.Size = new System.Drawing.Size(146, 23);
            this.txtEximKodu.TabIndex = 93;
            // 
            // lblEximKodu
            // 
            this.lblEximKodu.Location = new System.Drawing.Point(3, 95);
            this.lblEximKodu.Name = "lblEximKodu";
            this.lblEximKodu.Size = new System.Drawing.Size(83, 20);
            this.lblEximKodu.Text = "Exim Kodu :";
            // 
            // btnSiparisNerede
            // 
            this.btnSiparisNerede.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnSiparisNerede.Location = new System.Drawing.Point(15, 138);
            this.btnSiparisNerede.Name = "btnSiparisNerede";
            this.btnSiparisNerede.Size = new System.Drawing.Size(183, 32);
            this.btnSiparisNerede.TabIndex = 90;
            this.btnSiparisNerede.Text = "Nerede?";
            this.btnSiparisNerede.Click += new System.EventHandler(this.btnSiparisNerede_Click);
            // 
            // cmbIrsaliyeTipi
            // 
            this.cmbIrsaliyeTipi.Enabled = false;
            this.cmbIrsaliyeTipi.Items.Add("");
            this.cmbIrsaliyeTipi.Items.Add("TOPTAN SATIS IRSALIYESI");
            this.cmbIrsaliyeTipi.Items.Add("IHRACAT IRSALIYESI");
            this.cmbIrsaliyeTipi.Items.Add("IHRACAT KAYITLI MAL SATIS IRSALIYESI");
            this.cmbIrsaliyeTipi.Items.Add("TOPTAN ALIS IRSALIYESI");
            this.cmbIrsaliyeTipi.Items.Add("");
            this.cmbIrsaliyeTipi.Items.Add("");
            this.cmbIrsaliyeTipi.Items.Add("");
            this.cmbIrsaliyeTipi.Items.Add("");
            this.cmbIrsaliyeTipi.Location = new System.Drawing.Point(3, 121);
            this.cmbIrsaliyeTipi.Name = "cmbIrsaliyeTipi";
            this.cmbIrsaliyeTipi.Size = new System.Drawing.Size(221, 23);
            this.cmbIrsaliyeTipi.TabIndex = 88;
            this.cmbIrsaliyeTipi.SelectedIndexChanged += new System.EventHandler(this.cmbIrsaliyeTipi_SelectedIndexChanged);
            // 
            // btnSecveDevamEt
            // 
            this.btnSecveDevamEt.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSecveDevamEt.Location = new System.Drawing.Point(3, 150);
            this.btnSecveDevamEt.Name = "btnSecveDevamEt";
            this.btnSecveDevamEt.Size = new System.Drawing.Size(120, 32);
            this.btnSecveDevamEt.TabIndex = 86;
            this.btnSecveDevamEt.Text = "Seçili Evrağı Sevket";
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
            this.columnHeader10.Text = "VDairesi";
            this.columnHeader10.Width = 60;
            // 
            // btnCariSecDevamEt
            // 
            this.btnCariSecDevamEt.Location = new System.Drawing.Point(4, 119);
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
            this.lvListeAdresler.Location = new System.Drawing.Point(3, 140);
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
            // frmTerminalBekleyenSiparisler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalBekleyenSiparisler";
            this.Text = "BEKLEYEN SİPARİŞLER";
            this.Load += new System.EventHandler(this.frmTerminalBekleyenSiparisler_Load);
            this.Closed += new System.EventHandler(this.frmTerminalBekleyenSiparisler_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        // Referanslar
        private WebService ws = new WebService();
        /// <summary>
        /// Depot used for every service call and passed on to the next form. The depot combo sets
        /// it, and EvrakDetayYukle overwrites it with each detail row's sip_depono, so after a
        /// detail load it holds the last row's depot.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Address number and currency kind of the last detail row loaded; both go to the shipping
        /// forms as gelenAdresNo and gelenSipDovizCinsi.
        /// </summary>
        public int sip_adresno = 0;
        public int sip_doviz_cinsi = 0;

        // Formdan Gelenler
        public static int sip_tip = 0;
        /// <summary>
        /// These statics are public, so callers can set them before opening the form, and they keep
        /// their values across instances. sip_tip and sip_cins are also rewritten whenever the type
        /// or kind combos change. The sth_* values are only read here and copied into the next
        /// form.
        /// </summary>
        public static int sip_cins = 0;
        public static int sth_tip = 0;
        public static int sth_cins = 0;
        public static int sth_normalIade = 0;
        public static int sth_evrakTip = 0;
        /// <summary>
        /// Salesperson and project code from the last detail row, copied into the target form as
        /// gelenPlasiyerKodu and gelenProjeKodu.
        /// </summary>
        public static string sip_satici_kod = "";
        public static string sip_projekodu = "";
        /// <summary>
        /// Guards btnAra_Click: it is true only between a finished Load and Closed, so a list
        /// request made before the service URL is set is ignored.
        /// </summary>
        public bool formAcildimi = false;

        //FIFO
        private bool fifoVarmi = false;
        /// <summary>
        /// Holds the string the service returns for the current depot, or "" when there is none;
        /// btnSiparisNerede_Click opens the SKT screen only when it equals "SKT".
        /// </summary>
        private string fifoTipi = "";

        //Toplama
        public static bool siparisToplama = false;

        // Donus
        private Form donusFormu;
        /// <summary>
        /// Controls on the calling form that btnEvragiSec_Click fills before closing; each may be
        /// null and is then skipped.
        /// </summary>
        private TextBox donusTextBoxMusteriKodu;
        private TextBox donusTextBoxEvrakSeri;
        private TextBox donusTextBoxEvrakSira;
        private ComboBox donusIslemYapilanDepoNumarasi;
        private DateTimePicker donusIlkTarih;
        private DateTimePicker donusSonTarih;

        // Formda lazim olanlar
        private string secilenSatirID = "0";
        /// <summary>
        /// Seri, sira, unvan and customer of the checked headers. Several are joined with ';' in
        /// list order, so two checked orders A/5 and B/7 give "A;B" and "5;7".
        /// </summary>
        private string secilenEvrakSeri = "";
        private string secilenEvrakSira = "";
        private string secilenUnvan = "";
        private string secilenMusteriKodu = "";
        private string secilenAdresNo = "0";
        /// <summary>
        /// Static belge number of the last detail row; it is cleared at the start of each detail
        /// load, so it stays "" when no rows come back.
        /// </summary>
        public static string siparisBelgeNo = "";

        /// <summary>
        /// The return targets are stored before InitializeComponent, and any of them may be null.
        /// Only the parent form is kept in donusFormu, which the shown code does not read.
        /// </summary>
        public frmTerminalBekleyenSiparisler(Form hangiForm, TextBox hangiTextBoxMusteriKodu, TextBox hangiTextBoxEvrakSeri, TextBox hangiTextBoxEvrakSira,
            ComboBox hangiIslemYapilanDepo, DateTimePicker hangiIlkTarih, DateTimePicker hangiSonTarih)
        {
            this.donusFormu = hangiForm;
            this.donusTextBoxMusteriKodu = hangiTextBoxMusteriKodu;
            this.donusTextBoxEvrakSeri = hangiTextBoxEvrakSeri;
            this.donusTextBoxEvrakSira = hangiTextBoxEvrakSira;
            this.donusIslemYapilanDepoNumarasi = hangiIslemYapilanDepo;
            this.donusIlkTarih = hangiIlkTarih;
            this.donusSonTarih = hangiSonTarih;
            InitializeComponent();
        }

        /// <summary>
        /// Overload for callers that need no values written back; with all return controls null,
        /// btnEvragiSec_Click only closes the form.
        /// </summary>
        public frmTerminalBekleyenSiparisler(Form hangiForm)
            : this(hangiForm, null, null, null, null, null, null)
        {
        }

        private void cmbDepoGonderecek_SelectedIndexChanged_1(object sender, EventArgs e)
        {
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ignored until Load has completed. Clears a highlight on the customer box and runs the
        /// header query under a wait cursor.
        /// </summary>
        private void btnAra_Click(object sender, EventArgs e)
        {
            if (!this.formAcildimi) return;
            this.txtMusteriKodu.BackColor = Color.White;
            Cursor.Current = Cursors.WaitCursor;
            BekleyenSiparisler();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Queries order headers for the current depot, customer text, type, kind, status flags and
        /// date range, and rebuilds lvListeMaster from the first returned table.
        /// </summary>
        private void BekleyenSiparisler()
        {
            DataSet MenuDataset = new DataSet();
            int tamamlanmamisGoster = 0;
            int onayliGoster = 0;
            // Checking "Açık" sends 0 and unchecking it sends 1; "Onaylı" sends 1 when checked and
            // 0 otherwise.
            if (this.chkAcik.Checked == true) tamamlanmamisGoster = 0; else tamamlanmamisGoster = 1;
            if (this.chkOnayli.Checked == true) onayliGoster = 1;

            // The type and kind combo texts are split at ';' and their first part is converted to
            // an int. Load sets both combos to index 0 beforehand, so "0;Talep" sends 0.
            MenuDataset = ws.SiparisGetirMasterBilgiBekleyenSiparisler(
                islemYapilanDepoNo.ToString(),
                this.txtMusteriKodu.Text,
                Convert.ToInt32(this.cmbSip_tip.Text.Split(';')[0]),
                Convert.ToInt32(this.cmbSip_cins.Text.Split(';')[0]),
                tamamlanmamisGoster,
                onayliGoster,
                this.dtPBaslangic.Value,
                this.dtpBitis.Value
                );

            DataTable BilgiTable = new DataTable();
            BilgiTable = MenuDataset.Tables[0];
            // The list is cleared before the null test, so a missing table leaves an empty list
            // rather than the previous results.
            this.lvListeMaster.Items.Clear();
            if (BilgiTable == null) return;

            for (int Dong = 0; Dong < BilgiTable.Rows.Count; Dong++)
            {
                DataRow Satir = BilgiTable.Rows[Dong];
                // Rows in Deleted state are skipped because their fields cannot be read through
                // the indexer.
                if (Satir.RowState != DataRowState.Deleted)
                {
                    // The six cells follow the column headers Seri, Sira, Tarih, Cari, Ünvan,
                    // Tipi. Tarih shows sip_teslim_tarih, and Tipi holds the label text, not the
                    // code.
                    ListViewItem eklenecekItem = new ListViewItem(Satir["sip_evrakno_seri"].ToString());
                    eklenecekItem.SubItems.Add(Satir["sip_evrakno_sira"].ToString());
                    eklenecekItem.SubItems.Add(Satir["sip_teslim_tarih"].ToString());
                    eklenecekItem.SubItems.Add(Satir["sip_musteri_kod"].ToString());
                    eklenecekItem.SubItems.Add(Satir["cari_unvan1"].ToString());
                    eklenecekItem.SubItems.Add(SiparisCinsi(Satir["sip_cins"].ToString()));

                    // Row colour follows ISLEMDURUMU: "TAM" is light green, "KISMI" yellow, and
                    // "", "BASLANMADI" or any other value white. The try/catch lets the row be
                    // added without a colour if the column is absent.
                    try
                    {
                        if (Satir["ISLEMDURUMU"].ToString() == "") eklenecekItem.BackColor = Color.White;
                        else
                        {
                            if (Satir["ISLEMDURUMU"].ToString() == "BASLANMADI") eklenecekItem.BackColor = Color.White;
                            else
                            {
                                if (Satir["ISLEMDURUMU"].ToString() == "TAM") eklenecekItem.BackColor = Color.LightGreen;
                                else
                                {
                                    if (Satir["ISLEMDURUMU"].ToString() == "KISMI") eklenecekItem.BackColor = Color.Yellow;
                                    else eklenecekItem.BackColor = Color.White;
                                }
                            }
                        }
                    }
                    catch
                    {

                    }
                    this.lvListeMaster.Items.Add(eklenecekItem);
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Turns a kind code into the same label text used in cmbSip_cins, so "3" gives "Dış
        /// Ticaret Siparişi". Any value other than "0" to "9", including "" or "10", gives "".
        /// </summary>
        private string SiparisCinsi(string sip_cins_bul)
        {
            string sipCinsTanimi = "";

            if (sip_cins_bul == "0") { sipCinsTanimi = "Normal Sipariş"; }
            else
            {
                if (sip_cins_bul == "1") { sipCinsTanimi = "Konsinye Sipariş"; }
                else
                {
                    if (sip_cins_bul == "2") { sipCinsTanimi = "Proforma Sipariş"; }
                    else
                    {
                        if (sip_cins_bul == "3") { sipCinsTanimi = "Dış Ticaret Siparişi"; }
                        else
                        {
                            if (sip_cins_bul == "4") { sipCinsTanimi = "Fason Siparişi"; }
                            else
                            {
                                if (sip_cins_bul == "5") { sipCinsTanimi = "Dahili Sarf Siparişi"; }
                                else
                                {
                                    if (sip_cins_bul == "6") { sipCinsTanimi = "Depolar Arası Sipariş"; }
                                    else
                                    {
                                        if (sip_cins_bul == "7") { sipCinsTanimi = "Satın Alma Talebi"; }
                                        else
                                        {
                                            if (sip_cins_bul == "8") { sipCinsTanimi = "Üretim Talebi"; }
                                            else
                                            {
                                                if (sip_cins_bul == "9") { sipCinsTanimi = "İş Emirleri"; }
                                                else sipCinsTanimi = "";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return sipCinsTanimi;
        }

        /// <summary>
        /// The connection test runs before any service call. If it fails, the form shows a message
        /// and closes, and formAcildimi stays false.
        /// </summary>
        private void frmTerminalBekleyenSiparisler_Load(object sender, EventArgs e)
        {
            bool baglantivarmi = Terminal_Islemler.WebServisBaglantiTesti();
            if (baglantivarmi == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            // The URL must be set before DepolariYukle, because choosing a depot there raises
            // cmbDepo_SelectedIndexChanged_1, which calls the service.
            this.ws.Url = frmTerminalGiris.WebServisUrl;
            DepolariYukle();
            // Setting SelectedIndex raises each combo's change handler, which rewrites the static
            // sip_cins and sip_tip from item 0. The checks below therefore use the values parsed
            // from these combos.
            this.cmbSip_cins.SelectedIndex = 0;
            this.cmbSip_tip.SelectedIndex = 0;

            // The button caption and the export controls depend on the statics. sth_tip 0 means
            // accept and hides the irsaliye type and exim fields. Kind 3 shows the exim fields.
            // siparisToplama, tested last, overrides both with the picking caption and hides them
            // all.
            if (sth_tip == 0)
            {
                this.btnSecveDevamEt.Text = "Seçili Evrağı Kabul Et";
                this.cmbIrsaliyeTipi.Visible = false;
                this.lblEximKodu.Visible = false;
                this.txtEximKodu.Visible = false;
            }
            else this.btnSecveDevamEt.Text = "Seçili Evrağı Sevket";

            if (sip_cins == 3)
            {
                this.btnSecveDevamEt.Text = "Seçili Evrağı Kabul Et";
                this.cmbIrsaliyeTipi.Visible = false;
                this.lblEximKodu.Visible = true;
                this.txtEximKodu.Visible = true;
            }

            if (siparisToplama == true)
            {
                this.btnSecveDevamEt.Text = "SİPARİŞİ TOPLA";
                this.lblEximKodu.Visible = false;
                this.txtEximKodu.Visible = false;
                this.cmbIrsaliyeTipi.Visible = false;
            }
            // Only now does btnAra_Click start running queries.
            this.formAcildimi = true;
        }

        /// <summary>
        /// Fills the depot combo and selects the user's default depot by prefix match. It falls
        /// back to the first item when nothing matches.
        /// </summary>
        private void DepolariYukle()
        {
            this.cmbDepo.Items.Clear();
            for (int x = 0; x < Terminal_Depolar.depolistesi.Count; x++)
            {
                this.cmbDepo.Items.Add(Terminal_Depolar.depolistesi[x].dep_dizi);
            }
            for (int varsilansirasiordefaultSec = 0; varsilansirasiordefaultSec < cmbDepo.Items.Count; varsilansirasiordefaultSec++)
            {
                // The ';' is part of the prefix so that default depot 3 matches "3;..." but not
                // "30;...".
                if (cmbDepo.Items[varsilansirasiordefaultSec].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    this.cmbDepo.SelectedIndex = varsilansirasiordefaultSec;
                    break;
                }
            }
            if (this.cmbDepo.SelectedIndex < 0) this.cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the depot number from the text before the first ';' and asks the service for that
        /// depot's irsaliye depot type. int.Parse throws if that part is not numeric.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            string yer = this.cmbDepo.Text;
            string[] yerParcala = yer.Split(';');
            string DepoGonderecek = yerParcala[0];
            this.islemYapilanDepoNo = int.Parse(DepoGonderecek);
            string fifokontrol = ws.depodaUgulanacakDepoTipiIrsaliye(this.islemYapilanDepoNo.ToString());
            // A non-empty answer turns fifoVarmi on and keeps the type string; an empty answer
            // resets both.
            if (fifokontrol != "")
            {
                fifoVarmi = true;
                fifoTipi = fifokontrol;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }

        }

        /// <summary>
        /// Collects the checked header rows (not the highlighted ones), joins their seri, sira,
        /// customer and unvan with ';', loads their lines, moves to tab 1 and preselects an
        /// irsaliye type from the customer code.
        /// </summary>
        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.secilenEvrakSeri = "";
            this.secilenEvrakSira = "";
            // Starts from the typed customer code. It is replaced by the first checked row's code,
            // so with no rows checked the typed code and empty seri and sira are sent.
            // secilenUnvan is not reset here and keeps its earlier value in that case.
            this.secilenMusteriKodu = this.txtMusteriKodu.Text;
            for (int y = 0; y < this.lvListeMaster.Items.Count; y++)
            {
                if (this.lvListeMaster.Items[y].Checked == true)
                {
                    if (this.secilenEvrakSira == "")
                    {
                        this.secilenEvrakSeri = this.lvListeMaster.Items[y].SubItems[0].Text;
                        this.secilenEvrakSira = this.lvListeMaster.Items[y].SubItems[1].Text;
                        this.secilenMusteriKodu = this.lvListeMaster.Items[y].SubItems[3].Text;
                        this.secilenUnvan = this.lvListeMaster.Items[y].SubItems[4].Text;
                    }
                    else
                    {
                        this.secilenEvrakSeri = this.secilenEvrakSeri + ";" + this.lvListeMaster.Items[y].SubItems[0].Text;
                        this.secilenEvrakSira = this.secilenEvrakSira + ";" + this.lvListeMaster.Items[y].SubItems[1].Text;
                        this.secilenMusteriKodu = this.secilenMusteriKodu + ";" + this.lvListeMaster.Items[y].SubItems[3].Text;
                        this.secilenUnvan = this.secilenUnvan + ";" + this.lvListeMaster.Items[y].SubItems[4].Text;
                    }
                }
            }
            EvrakDetayYukle(this.secilenEvrakSeri, this.secilenEvrakSira, this.secilenMusteriKodu);
            this.tabControl1.SelectedIndex = 1;
            // The first two parameters are read but not used in the shown code. The two used below
            // are the export irsaliye and domestic customer code prefixes.
            string ihracatKayitliBelgeNo = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.IHRACATKAYITLIBELGENO.ToString(), "-1");
            string ihrackayitlicarikod = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.IHRACKAYITLICARIKOD.ToString(), "-1");

            string ihratirscarikod = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.IHRACATIRSALIYESICARIKOD.ToString(), "-1");
            string yuricarikod = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.YURTICICARIKOD.ToString(), "-1");
            // StartsWith("") is true for every string, so an empty parameter is replaced with a
            // run of X characters before the prefix tests.
            if (ihratirscarikod == "") ihratirscarikod = "XXXXXXXX";
            if (ihrackayitlicarikod == "") ihrackayitlicarikod = "XXXXXXXXXXX";
            if (yuricarikod == "") yuricarikod = "XXXXXXXXXXXXXXXXXXXXX";

            // Only the start of the joined code string is tested, so the first checked customer
            // decides. An export prefix selects item 2, the registered export prefix item 3, and
            // the domestic prefix or no match item 1 ("TOPTAN SATIS IRSALIYESI").
            if (this.secilenMusteriKodu.StartsWith(ihratirscarikod) == true)
            {
                this.cmbIrsaliyeTipi.SelectedIndex = 2;
            }
            else if (this.secilenMusteriKodu.StartsWith(ihrackayitlicarikod) == true)
            {
                this.cmbIrsaliyeTipi.SelectedIndex = 3;
            }
            else if (this.secilenMusteriKodu.StartsWith(yuricarikod) == true)
            {
                this.cmbIrsaliyeTipi.SelectedIndex = 1;
            }
            else this.cmbIrsaliyeTipi.SelectedIndex = 1;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads the not-yet-shipped lines for the given seri and sira lists into lvListeUstBilgi.
        /// It uses the picking query when siparisToplama is set and the shipping query otherwise,
        /// and sets the per-document fields from the rows.
        /// </summary>
        private void EvrakDetayYukle(string evrakSeri, string evrakSira, string secilenMusteriKodu)
        {
            siparisBelgeNo = "";
            DataSet MenuDataset = new DataSet();
            string yer = cmbDepo.Text;
            string[] yerParcala = yer.Split(';');
            string DepoGonderecek = "1";
            // If the depot text cannot be parsed, islemYapilanDepoNo becomes 1 before the query;
            // each row below then overwrites it with its own sip_depono.
            try
            {
                DepoGonderecek = yerParcala[0];
                this.islemYapilanDepoNo = int.Parse(DepoGonderecek);
            }
            catch
            {
                this.islemYapilanDepoNo = 1;
            }
            int tamamlanmamisGoster = 0;
            int onayliGoster = 0;
            if (this.chkAcik.Checked == true) tamamlanmamisGoster = 0; else tamamlanmamisGoster = 1;
            if (this.chkOnayli.Checked == true) onayliGoster = 1;
            // Only the shipping query gets the status flags and customer code; the picking query
            // is filtered by seri, sira, type and kind alone.
            if (siparisToplama == false) MenuDataset = ws.SiparisGetirSevkEdilmeyenlerListesi(evrakSeri, evrakSira, sip_tip, sip_cins, tamamlanmamisGoster, onayliGoster, secilenMusteriKodu);
            else MenuDataset = ws.SiparisGetirSevkEdilmeyenlerSiparisToplama(evrakSeri, evrakSira, sip_tip, sip_cins);
            DataTable BilgiTable = new DataTable();
            BilgiTable = MenuDataset.Tables[0];
            this.lvListeUstBilgi.Items.Clear();
            string depono = "";
            DateTime sip_tarihi = DateTime.Today;
            if (BilgiTable == null)
            {
                MessageBox.Show("Tüm Sipariş kalemleri sevkedilmiştir.");
            }
            if (BilgiTable == null) return;
            for (int Dong = 0; Dong < BilgiTable.Rows.Count; Dong++)
            {
                DataRow Satir = BilgiTable.Rows[Dong];
                if (Satir.RowState != DataRowState.Deleted)
                {
                    // Remaining quantity is sip_miktar minus sip_teslim_miktar in the stored unit.
                    // For example, 10 ordered and 4 delivered gives 6.
                    double sip_mik = double.Parse(Satir["sip_miktar"].ToString());
                    double sip_tes_mik = double.Parse(Satir["sip_teslim_miktar"].ToString());
                    double sip_kalan_mik = sip_mik - sip_tes_mik;
                    ListViewItem eklenecekItem = new ListViewItem(Satir["sip_RECno"].ToString());
                    eklenecekItem.SubItems.Add(Satir["sip_stok_kod"].ToString());
                    eklenecekItem.SubItems.Add(Satir["sto_isim"].ToString());
                    depono = Satir["sip_depono"].ToString();
                    // These values are overwritten on every row, so with several orders loaded the
                    // last row's depot, address, currency, salesperson and project are the ones
                    // passed on.
                    this.islemYapilanDepoNo = int.Parse(depono);
                    siparisBelgeNo = Satir["sip_belgeno"].ToString();
                    this.sip_adresno = int.Parse(Satir["sip_adresno"].ToString());
                    this.sip_doviz_cinsi = int.Parse(Satir["sip_doviz_cinsi"].ToString());
                    sip_satici_kod = Satir["sip_satici_kod"].ToString();
                    sip_projekodu = Satir["sip_projekodu"].ToString();
                    sip_tarihi = DateTime.Parse(Satir["sip_tarih"].ToString());
                    // When the unit pointer is not "1", the displayed quantity is divided by that
                    // unit's factor column read from the stock record. For example, pointer "2"
                    // reads sto_birim2_katsayi; a factor of -12 is made 12, and 24 ordered shows
                    // as 2.
                    if (Satir["sip_birim_pntr"].ToString() != "1")
                    {
                        string sirala = "sto_birim" + (Satir["sip_birim_pntr"].ToString() + "_katsayi");
                        double birimKatsayisi = double.Parse(ws.stokKolonOku(Satir["sip_stok_kod"].ToString(), sirala));
                        if (birimKatsayisi < 0) birimKatsayisi = -1 * birimKatsayisi;
                        double sip_mik_birim = double.Parse(Satir["sip_miktar"].ToString()) / birimKatsayisi;
                        eklenecekItem.SubItems.Add(sip_mik_birim.ToString());
                    }
                    else
                    {
                        eklenecekItem.SubItems.Add(Satir["sip_miktar"].ToString());
                    }
                    // Cells after the quantity must keep the header order: SatirNo (hidden, width
                    // 0), Teslim Miktar, Kalan, AdresNo, Seri, Sira, Unvan. The hidden first cell
                    // holds sip_RECno, which is read back as secilenSatirID.
                    eklenecekItem.SubItems.Add(Satir["sip_satirno"].ToString());
                    eklenecekItem.SubItems.Add(Satir["sip_teslim_miktar"].ToString());
                    // Kalan uses the raw sip_miktar, not the unit-converted quantity shown in the
                    // Miktar column.
                    eklenecekItem.SubItems.Add(sip_kalan_mik.ToString());
                    eklenecekItem.SubItems.Add(Satir["sip_adresno"].ToString());
                    eklenecekItem.SubItems.Add(Satir["sip_evrakno_seri"].ToString());
                    eklenecekItem.SubItems.Add(Satir["sip_evrakno_sira"].ToString());
                    // The customer's unvan is fetched with one service call per row. Single quotes
                    // in the code are doubled for the WHERE text, so O'NEIL is sent as O''NEIL.
                    eklenecekItem.SubItems.Add(ws.tablodanVeriOku("cari_unvan1", "CARI_HESAPLAR", " WHERE cari_kod='" + Satir["sip_musteri_kod"].ToString().Replace("'", "''") + "'"));
                    // Green when nothing remains (0 or less), white when nothing has been
                    // delivered (remaining equals ordered), and yellow for a partial delivery such
                    // as 6 of 10.
                    if (sip_kalan_mik <= 0) eklenecekItem.BackColor = Color.LightGreen;
                    else
                    {
                        if (sip_kalan_mik == sip_mik)
                            eklenecekItem.BackColor = Color.White;
                        else
                            eklenecekItem.BackColor = Color.Yellow;
                    }
                    this.lvListeUstBilgi.Items.Add(eklenecekItem);
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Keeps the hidden record id from the first highlighted detail row; it stays "0" until a
        /// row is selected.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int Dong = 0; Dong < this.lvListeUstBilgi.Items.Count; Dong++)
            {
                if (this.lvListeUstBilgi.Items[Dong].Selected == true)
                {
                    this.secilenSatirID = this.lvListeUstBilgi.Items[Dong].SubItems[0].Text;
                    break;
                }
            }
        }

        private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int Dong = 0; Dong < this.lvListeMaster.Items.Count; Dong++)
            {
                if (this.lvListeMaster.Items[Dong].Selected == true)
                {

                }
            }
        }

        /// <summary>
        /// Chooses the next screen from the static sip_cins and siparisToplama. The four regions
        /// test disjoint combinations, so at most one dialog opens. After it returns, or when the
        /// kind matches no region, the form closes; only the validation returns keep it open.
        /// </summary>
        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            bool evrakDevamEdebilirmi = true;
            // A non-empty customer box overrides the codes joined from the checked rows, so the
            // next form receives the typed single code.
            if (this.txtMusteriKodu.Text != "") this.secilenMusteriKodu = this.txtMusteriKodu.Text;
            if (!evrakDevamEdebilirmi)
            {
                MessageBox.Show("Müşteri Risk Limiti ve Bakiye Şartı bu siparişin sevk edilmesini engelliyor."
                     + "\nFinans Birimi ile irtibata geçiniz.");
            }
            else
            {
                #region KONSİNYE
                // Consignment kind (1) without picking: an irsaliye type must be chosen. "TOPTAN
                // SATIS IRSALIYESI" goes to the consignment shipping form with sth_cins forced to
                // 0; any other non-empty type goes to the normal controlled shipping form.
                if (sip_cins == 1 && frmTerminalBekleyenSiparisler.siparisToplama == false)
                {
                    MessageBox.Show("Seçmiş olduğunuz evrak bir Konsinye Sipariştir." +
                        "\nKonsinye Sevk irsaliyesi olarak sevk edilecektir.");
                    if (this.cmbIrsaliyeTipi.Text == "")
                    {
                        MessageBox.Show("Konsinye İrsaliyesinin Evrak Tipini seçmelisiniz.");
                        this.cmbIrsaliyeTipi.BackColor = Color.Red;
                        this.cmbIrsaliyeTipi.Focus();
                        return;
                    }
                    if (this.cmbIrsaliyeTipi.Text == "TOPTAN SATIS IRSALIYESI")
                    {

                        frmTerminalKontrolluSevkKonsinye.siparisToplama = frmTerminalBekleyenSiparisler.siparisToplama;
                        frmTerminalKontrolluSevkKonsinye.KonsinyeEvrakTipi = this.cmbIrsaliyeTipi.Text;
                        frmTerminalKontrolluSevkKonsinye.gelenPlasiyerKodu = frmTerminalBekleyenSiparisler.sip_satici_kod;
                        frmTerminalKontrolluSevkKonsinye.gelenAdresNo = this.sip_adresno;
                        frmTerminalKontrolluSevkKonsinye.gelenMusteriKodu = this.secilenMusteriKodu;
                        frmTerminalKontrolluSevkKonsinye.gelenUnvan = this.secilenUnvan;
                        frmTerminalKontrolluSevkKonsinye.gelenEvrakSeri = this.secilenEvrakSeri;
                        frmTerminalKontrolluSevkKonsinye.gelenEvrakSira = this.secilenEvrakSira;
                        frmTerminalKontrolluSevkKonsinye.islemYapilanDepoNo = this.islemYapilanDepoNo;
                        frmTerminalKontrolluSevkKonsinye.gelenProjeKodu = frmTerminalBekleyenSiparisler.sip_projekodu;
                        frmTerminalKontrolluSevkKonsinye.gelen_sip_cins = frmTerminalBekleyenSiparisler.sip_cins;
                        frmTerminalKontrolluSevkKonsinye.gelen_sip_tip = frmTerminalBekleyenSiparisler.sip_tip;
                        // The consignment route always passes movement kind 0 and ignores the
                        // static sth_cins.
                        int gelen_sth_cins_konsinye = 0;

                        // SIPARIS SATIS CEVABI - NORMAL - IRSALIYE - SATIS - NORMAL
                        //                  0 -      0 -       0 -      0 -      0
                        frmTerminalKontrolluSevkKonsinye.gelen_sth_tip = frmTerminalBekleyenSiparisler.sth_tip;
                        frmTerminalKontrolluSevkKonsinye.gelen_sth_cins = gelen_sth_cins_konsinye;
                        frmTerminalKontrolluSevkKonsinye.gelenTip = frmTerminalBekleyenSiparisler.sth_tip;
                        frmTerminalKontrolluSevkKonsinye.gelenCins = gelen_sth_cins_konsinye;
                        frmTerminalKontrolluSevkKonsinye.gelenNormalIade = frmTerminalBekleyenSiparisler.sth_normalIade;
                        frmTerminalKontrolluSevkKonsinye.gelenEvrakTip = frmTerminalBekleyenSiparisler.sth_evrakTip;
                        frmTerminalKontrolluSevkKonsinye.gelenDisTicaretTuru = 0;
                        frmTerminalKontrolluSevkKonsinye.gelenSipDovizCinsi = this.sip_doviz_cinsi;
                        frmTerminalKontrolluSevkKonsinye.normalIade = "NORMAL";
                        frmTerminalKontrolluSevkKonsinye.ParcaliSevkiyatKodu = "";
                        // sth_evrakTip 1 maps to ship ("SIPARISSEVK", direction "C") and 13 to
                        // accept ("SIPARISKABUL", direction "G"). Any other value leaves the
                        // target's static evrakTipi and girisCikisTipi as they were.
                        if (frmTerminalBekleyenSiparisler.sth_evrakTip == 1)
                        {
                            frmTerminalKontrolluSevkKonsinye.evrakTipi = "SIPARISSEVK";
                            frmTerminalKontrolluSevkKonsinye.girisCikisTipi = "C";
                        }
                        else
                        {
                            if (frmTerminalBekleyenSiparisler.sth_evrakTip == 13)
                            {
                                frmTerminalKontrolluSevkKonsinye.evrakTipi = "SIPARISKABUL";
                                frmTerminalKontrolluSevkKonsinye.girisCikisTipi = "G";
                            }
                        }
                        frmTerminalKontrolluSevkKonsinye AnaForm = new frmTerminalKontrolluSevkKonsinye();
                        AnaForm.ShowDialog();
                    }
                    else
                    {

                        // SIPARIS SATIS CEVABI - NORMAL - IRSALIYE - SATIS - NORMAL
                        //                  0 -      0 -       0 -      0 -      0

                        frmTerminalKontrolluSevk.siparisToplama = frmTerminalBekleyenSiparisler.siparisToplama;
                        frmTerminalKontrolluSevk.gelenPlasiyerKodu = frmTerminalBekleyenSiparisler.sip_satici_kod;
                        frmTerminalKontrolluSevk.gelenAdresNo = this.sip_adresno;
                        frmTerminalKontrolluSevk.gelenMusteriKodu = this.secilenMusteriKodu;
                        frmTerminalKontrolluSevk.gelenUnvan = this.secilenUnvan;
                        frmTerminalKontrolluSevk.gelenEvrakSeri = this.secilenEvrakSeri;
                        frmTerminalKontrolluSevk.gelenEvrakSira = this.secilenEvrakSira;
                        frmTerminalKontrolluSevk.islemYapilanDepoNo = this.islemYapilanDepoNo;
                        frmTerminalKontrolluSevk.gelenProjeKodu = frmTerminalBekleyenSiparisler.sip_projekodu;
                        frmTerminalKontrolluSevk.gelen_sip_cins = frmTerminalBekleyenSiparisler.sip_cins;
                        frmTerminalKontrolluSevk.gelen_sip_tip = frmTerminalBekleyenSiparisler.sip_tip;
                        frmTerminalKontrolluSevk.gelen_sth_tip = frmTerminalBekleyenSiparisler.sth_tip;
                        frmTerminalKontrolluSevk.gelen_sth_cins = frmTerminalBekleyenSiparisler.sth_cins;
                        frmTerminalKontrolluSevk.gelenTip = frmTerminalBekleyenSiparisler.sth_tip;
                        frmTerminalKontrolluSevk.gelenCins = frmTerminalBekleyenSiparisler.sth_cins;
                        frmTerminalKontrolluSevk.gelenNormalIade = frmTerminalBekleyenSiparisler.sth_normalIade;
                        frmTerminalKontrolluSevk.gelenEvrakTip = frmTerminalBekleyenSiparisler.sth_evrakTip;
                        frmTerminalKontrolluSevk.gelenDisTicaretTuru = 0;
                        frmTerminalKontrolluSevk.gelenSipDovizCinsi = this.sip_doviz_cinsi;
                        frmTerminalKontrolluSevk.normalIade = "NORMAL";
                        frmTerminalKontrolluSevk.ParcaliSevkiyatKodu = "";
                        if (frmTerminalBekleyenSiparisler.sth_evrakTip == 1)
                        {
                            frmTerminalKontrolluSevk.evrakTipi = "SIPARISSEVK";
                            frmTerminalKontrolluSevk.girisCikisTipi = "C";
                        }
                        else
                        {
                            if (frmTerminalBekleyenSiparisler.sth_evrakTip == 13)
                            {
                                frmTerminalKontrolluSevk.evrakTipi = "SIPARISKABUL";
                                frmTerminalKontrolluSevk.girisCikisTipi = "G";
                            }
                        }
                        frmTerminalKontrolluSevk AnaForm = new frmTerminalKontrolluSevk();
                        AnaForm.ShowDialog();
                    }
                }
                #endregion

                #region KONSINYE TOPLAMA
                // Consignment with picking goes to the picking form. Its direction comes from the
                // order type: 0 gives "C" and anything else "G".
                if (sip_cins == 1 && frmTerminalBekleyenSiparisler.siparisToplama == true)
                {
                    frmTerminalSiparisToplama.gelenPlasiyerKodu = frmTerminalBekleyenSiparisler.sip_satici_kod;
                    frmTerminalSiparisToplama.gelenMusteriKodu = this.secilenMusteriKodu;
                    frmTerminalSiparisToplama.gelenUnvan = this.secilenUnvan;
                    frmTerminalSiparisToplama.gelenEvrakSeri = this.secilenEvrakSeri;
                    frmTerminalSiparisToplama.gelenEvrakSira = this.secilenEvrakSira;
                    frmTerminalSiparisToplama.islemYapilanDepoNo = this.islemYapilanDepoNo;
                    frmTerminalSiparisToplama.gelenProjeKodu = frmTerminalBekleyenSiparisler.sip_projekodu;
                    frmTerminalSiparisToplama.gelen_sip_cins = frmTerminalBekleyenSiparisler.sip_cins;
                    frmTerminalSiparisToplama.gelen_sip_tip = frmTerminalBekleyenSiparisler.sip_tip;
                    frmTerminalSiparisToplama.gelenTip = frmTerminalBekleyenSiparisler.sth_tip;
                    frmTerminalSiparisToplama.gelenCins = frmTerminalBekleyenSiparisler.sth_cins;
                    frmTerminalSiparisToplama.gelenNormalIade = frmTerminalBekleyenSiparisler.sth_normalIade;
                    frmTerminalSiparisToplama.gelenEvrakTip = frmTerminalBekleyenSiparisler.sth_evrakTip;
                    frmTerminalSiparisToplama.gelenDisTicaretTuru = 0;
                    frmTerminalSiparisToplama.normalIade = "NORMAL";
                    frmTerminalSiparisToplama.ParcaliSevkiyatKodu = "";
                    frmTerminalSiparisToplama.evrakTipi = "SIPARISTOPLAMA";
                    // Same mapping as in the normal picking block below: sip_tip 0 gives "C", and
                    // any other sip_tip gives "G".
                    frmTerminalSiparisToplama.girisCikisTipi = frmTerminalBekleyenSiparisler.sip_tip == 0 ? "C" : "G";
                    frmTerminalSiparisToplama AnaForm = new frmTerminalSiparisToplama();
                    AnaForm.ShowDialog();
                }
                #endregion

                #region NORMAL TOPLAMA
                // Normal (0) or foreign-trade (3) orders in picking mode fill the same picking
                // fields as the consignment picking block.
                if ((sip_cins == 0 || sip_cins == 3) && frmTerminalBekleyenSiparisler.siparisToplama == true)
                {
                    frmTerminalSiparisToplama.gelenPlasiyerKodu = frmTerminalBekleyenSiparisler.sip_satici_kod;
                    frmTerminalSiparisToplama.gelenMusteriKodu = this.secilenMusteriKodu;
                    frmTerminalSiparisToplama.gelenUnvan = this.secilenUnvan;
                    frmTerminalSiparisToplama.gelenEvrakSeri = this.secilenEvrakSeri;
                    frmTerminalSiparisToplama.gelenEvrakSira = this.secilenEvrakSira;
                    frmTerminalSiparisToplama.islemYapilanDepoNo = this.islemYapilanDepoNo;
                    frmTerminalSiparisToplama.gelenProjeKodu = frmTerminalBekleyenSiparisler.sip_projekodu;
                    frmTerminalSiparisToplama.gelen_sip_cins = frmTerminalBekleyenSiparisler.sip_cins;
                    frmTerminalSiparisToplama.gelen_sip_tip = frmTerminalBekleyenSiparisler.sip_tip;
                    frmTerminalSiparisToplama.gelenTip = frmTerminalBekleyenSiparisler.sth_tip;
                    frmTerminalSiparisToplama.gelenCins = frmTerminalBekleyenSiparisler.sth_cins;
                    frmTerminalSiparisToplama.gelenNormalIade = frmTerminalBekleyenSiparisler.sth_normalIade;
                    frmTerminalSiparisToplama.gelenEvrakTip = frmTerminalBekleyenSiparisler.sth_evrakTip;
                    frmTerminalSiparisToplama.gelenDisTicaretTuru = 0;
                    frmTerminalSiparisToplama.normalIade = "NORMAL";
                    frmTerminalSiparisToplama.ParcaliSevkiyatKodu = "";
                    frmTerminalSiparisToplama.evrakTipi = "SIPARISTOPLAMA";
                    frmTerminalSiparisToplama.girisCikisTipi = frmTerminalBekleyenSiparisler.sip_tip == 0 ? "C" : "G";
                    frmTerminalSiparisToplama AnaForm = new frmTerminalSiparisToplama();
                    AnaForm.ShowDialog();
                }
                #endregion

                #region IHRACAT
                // Normal or foreign-trade orders without picking go to the controlled shipping
                // form. For kind 3 the exim code must be non-empty and known to the service.
                if ((sip_cins == 0 || sip_cins == 3) && frmTerminalBekleyenSiparisler.siparisToplama == false)
                {
                    if (this.txtEximKodu.Text == "" && sip_cins == 3)
                    {
                        MessageBox.Show("Ihracat Kodunu Giriniz. (EXİM KODU)");
                        this.txtEximKodu.BackColor = Color.Red;
                        this.txtEximKodu.Focus();
                        return;
                    }
                    // The service call is made before the kind test, so it also runs for kind 0,
                    // where its result is ignored.
                    if (ws.EximKoduVarmi(this.txtEximKodu.Text) == false && sip_cins == 3)
                    {
                        MessageBox.Show("Ihracat Kodunu Hatalıdır. (EXİM KODU)");
                        this.txtEximKodu.BackColor = Color.Red;
                        this.txtEximKodu.Focus();
                        return;
                    }
                    this.txtEximKodu.BackColor = Color.White;
                    frmTerminalKontrolluSevk.siparisToplama = frmTerminalBekleyenSiparisler.siparisToplama;
                    frmTerminalKontrolluSevk.gelenPlasiyerKodu = frmTerminalBekleyenSiparisler.sip_satici_kod;
                    frmTerminalKontrolluSevk.gelenAdresNo = this.sip_adresno;
                    frmTerminalKontrolluSevk.gelenMusteriKodu = this.secilenMusteriKodu;
                    frmTerminalKontrolluSevk.gelenUnvan = this.secilenUnvan;
                    frmTerminalKontrolluSevk.gelenEvrakSeri = this.secilenEvrakSeri;
                    frmTerminalKontrolluSevk.gelenEvrakSira = this.secilenEvrakSira;
                    frmTerminalKontrolluSevk.islemYapilanDepoNo = this.islemYapilanDepoNo;
                    frmTerminalKontrolluSevk.gelenProjeKodu = frmTerminalBekleyenSiparisler.sip_projekodu;
                    frmTerminalKontrolluSevk.gelen_sip_cins = frmTerminalBekleyenSiparisler.sip_cins;
                    frmTerminalKontrolluSevk.gelen_sip_tip = frmTerminalBekleyenSiparisler.sip_tip;
                    frmTerminalKontrolluSevk.gelen_sth_tip = frmTerminalBekleyenSiparisler.sth_tip;
                    frmTerminalKontrolluSevk.gelen_sth_cins = frmTerminalBekleyenSiparisler.sth_cins;
                    frmTerminalKontrolluSevk.gelenTip = frmTerminalBekleyenSiparisler.sth_tip;
                    frmTerminalKontrolluSevk.gelenCins = frmTerminalBekleyenSiparisler.sth_cins;
                    frmTerminalKontrolluSevk.gelenNormalIade = frmTerminalBekleyenSiparisler.sth_normalIade;
                    frmTerminalKontrolluSevk.gelenEvrakTip = frmTerminalBekleyenSiparisler.sth_evrakTip;
                    frmTerminalKontrolluSevk.gelenDisTicaretTuru = 0;
                    frmTerminalKontrolluSevk.gelenSipDovizCinsi = this.sip_doviz_cinsi;
                    frmTerminalKontrolluSevk.normalIade = "NORMAL";
                    frmTerminalKontrolluSevk.ParcaliSevkiyatKodu = "";
                    frmTerminalKontrolluSevk.eximKodu = this.txtEximKodu.Text;
                    // For shipping, the irsaliye type can override the movement kind: "IHRACAT
                    // IRSALIYESI" sets kind 12 and foreign-trade type 3, "IHRACAT KAYITLI MAL
                    // SATIS IRSALIYESI" sets kind 2 and type 2, and other types keep the static
                    // sth_cins and type 0.
                    if (frmTerminalBekleyenSiparisler.sth_evrakTip == 1)
                    {
                        if (this.cmbIrsaliyeTipi.Text == "IHRACAT IRSALIYESI")
                        {
                            frmTerminalKontrolluSevk.gelen_sth_cins = 12;
                            frmTerminalKontrolluSevk.gelenCins = 12;
                            frmTerminalKontrolluSevk.gelenDisTicaretTuru = 3;
                            MessageBox.Show("Seçmiş Olduğunuz Sipariş İhracat İrsaliyesi olarak sevk edilecektir.");
                        }
                        else
                        {
                            if (this.cmbIrsaliyeTipi.Text == "IHRACAT KAYITLI MAL SATIS IRSALIYESI")
                            {
                                frmTerminalKontrolluSevk.gelen_sth_cins = 2;
                                frmTerminalKontrolluSevk.gelenCins = 2;
                                frmTerminalKontrolluSevk.gelenDisTicaretTuru = 2;
                                MessageBox.Show("Seçmiş Olduğunuz Sipariş İhracat Kayıtlı Satış İrsaliyesi olarak sevk edilecektir.");
                            }
                        }
                        frmTerminalKontrolluSevk.evrakTipi = "SIPARISSEVK";
                        frmTerminalKontrolluSevk.girisCikisTipi = "C";
                    }
                    else
                    {
                        // For accepting, the foreign-trade type follows the order kind: 0 stays 0
                        // and 3 becomes 3.
                        if (frmTerminalBekleyenSiparisler.sth_evrakTip == 13)
                        {
                            frmTerminalKontrolluSevk.evrakTipi = "SIPARISKABUL";
                            if (frmTerminalBekleyenSiparisler.sip_cins == 0) frmTerminalKontrolluSevk.gelenDisTicaretTuru = 0;
                            else
                            {
                                if (frmTerminalBekleyenSiparisler.sip_cins == 3) frmTerminalKontrolluSevk.gelenDisTicaretTuru = 3;
                            }
                            frmTerminalKontrolluSevk.girisCikisTipi = "G";
                        }
                    }
                    frmTerminalKontrolluSevk AnaForm = new frmTerminalKontrolluSevk();
                    AnaForm.ShowDialog();
                }
                #endregion

                // Runs after the chosen dialog returns, because ShowDialog blocks until that form
                // closes.
                this.Close();
            }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {
        }

        private void btnCariAramaTemizle_Click_1(object sender, EventArgs e)
        {
        }

        private void btnCariAra_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns on the soft keyboard when the unvan box gains focus; a search or a list selection
        /// turns it off again.
        /// </summary>
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (!this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Enter in the unvan box moves focus to the search button rather than starting the search.
        /// </summary>
        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnCariAra.Focus();
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (!this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Enter in the code box selects all unvan text and moves focus there, so the next entry
        /// replaces the old text.
        /// </summary>
        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtUnvan.SelectAll();
                this.txtUnvan.Focus();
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
        /// Only when the customer box is enabled: opens the Cari tab and, if a code was typed,
        /// searches by unvan. For example, "abc" is sent as "*ABC*", and text that already contains
        /// '*' is only upper-cased.
        /// </summary>
        private void pictureBoxMusteriSec_Click_1(object sender, EventArgs e)
        {
            if (this.txtMusteriKodu.Enabled == true)
            {
                this.tabControl1.SelectedIndex = 2;
                if (this.txtMusteriKodu.Text != "")
                {
                    if (!(this.txtMusteriKodu.Text.Contains("*")))
                        this.txtUnvan.Text = "*" + this.txtMusteriKodu.Text.ToUpper() + "*";
                    else this.txtUnvan.Text = this.txtMusteriKodu.Text.ToUpper();
                    this.btnCariAra_Click(sender, e);
                }
            }

        }

        /// <summary>
        /// With both search boxes empty, both turn red and no call is made. Otherwise the service
        /// returns the CARI_HESAPLAR_ARAMA table, which refills the customer list with code,
        /// "unvan1- unvan2" and tax office.
        /// </summary>
        private void btnCariAra_Click(object sender, EventArgs e)
        {
            if (this.txtCariKodu.Text == "" && this.txtUnvan.Text == "")
            {
                this.txtCariKodu.BackColor = Color.Red;
                this.txtUnvan.BackColor = Color.Red;
                this.txtUnvan.Focus();
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            this.txtCariKodu.BackColor = Color.LightGreen;
            this.txtUnvan.BackColor = Color.LightGreen;
            DataSet Cari = new DataSet();
            Cari = ws.CariAramasiYap(this.txtCariKodu.Text, this.txtUnvan.Text);
            DataTable BilgiTable = Cari.Tables["CARI_HESAPLAR_ARAMA"];
            this.lvListeMusteri.Items.Clear();
            // Returns before the cursor is reset and the keyboard hidden when the table is
            // missing; the list has already been cleared.
            if (BilgiTable == null) return;

            for (int Dong = 0; Dong < BilgiTable.Rows.Count; Dong++)
            {
                DataRow Satir = BilgiTable.Rows[Dong];
                if (Satir.RowState != DataRowState.Deleted)
                {
                    ListViewItem eklenecekItem = new ListViewItem(Satir["cari_kod"].ToString());
                    eklenecekItem.SubItems.Add(Satir["cari_unvan1"].ToString() + "- " + Satir["cari_unvan2"].ToString());
                    eklenecekItem.SubItems.Add(Satir["cari_vdaire_adi"].ToString());
                    this.lvListeMusteri.Items.Add(eklenecekItem);
                }
            }
            Cursor.Current = Cursors.Default;
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
            }
        }

        private void btnCariAramaTemizle_Click(object sender, EventArgs e)
        {
            this.txtCariKodu.Text = "";
            this.txtUnvan.Text = "";
            this.txtCariKodu.Focus();
        }

        /// <summary>
        /// Hides the keyboard, takes the code of the first highlighted customer, loads its
        /// addresses and shows the continue button.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled == true)
            {
                this.inputPanel1.Enabled = false;
            }
            for (int Dong = 0; Dong < this.lvListeMusteri.Items.Count; Dong++)
            {
                if (this.lvListeMusteri.Items[Dong].Selected == true)
                {
                    this.secilenMusteriKodu = this.lvListeMusteri.Items[Dong].SubItems[0].Text;
                    this.lvListeAdresler.Items.Clear();
                    AdresleriDoldur(this.secilenMusteriKodu);
                    this.btnCariSecDevamEt.Visible = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Fills the address list from the CARI_HESAP_ADRESLERI_ARAMA table. The address text joins
        /// street, district, sokak, semt, door number, ilce and il with single spaces, so empty
        /// parts leave extra spaces.
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            DataSet CariAdresleri = new DataSet();
            CariAdresleri = ws.CariHesapAdresleri(CariKodu);
            DataTable BilgiTable = CariAdresleri.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            this.lvListeAdresler.Items.Clear();
            if (BilgiTable == null) return;
            for (int Dong = 0; Dong < BilgiTable.Rows.Count; Dong++)
            {
                DataRow Satir = BilgiTable.Rows[Dong];
                if (Satir.RowState != DataRowState.Deleted)
                {
                    ListViewItem eklenecekItem = new ListViewItem(Satir["adr_adres_no"].ToString());
                    eklenecekItem.SubItems.Add(Satir["adr_cadde"].ToString() + " " + Satir["adr_mahalle"].ToString()
                        + " " + Satir["adr_sokak"].ToString() + " " + Satir["adr_Semt"].ToString() + " " + Satir["adr_Daire_No"].ToString()
                        + " " + Satir["adr_ilce"].ToString() + " " + Satir["adr_il"].ToString());
                    this.lvListeAdresler.Items.Add(eklenecekItem);
                }
            }
        }

        /// <summary>
        /// Keeps the first highlighted address number. The button is shown unless both the customer
        /// code and the address number are empty.
        /// </summary>
        private void lvListeAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled == true)
            {
                this.inputPanel1.Enabled = false;
            }
            for (int Dong = 0; Dong < this.lvListeAdresler.Items.Count; Dong++)
            {
                if (this.lvListeAdresler.Items[Dong].Selected == true)
                {
                    this.secilenAdresNo = this.lvListeAdresler.Items[Dong].SubItems[0].Text;
                    break;
                }
            }
            if ((this.secilenMusteriKodu != "") || (this.secilenAdresNo != ""))
            {
                this.btnCariSecDevamEt.Visible = true;
            }
        }

        /// <summary>
        /// Puts the chosen code in the Arama customer box, which also updates secilenMusteriKodu
        /// through TextChanged, returns to tab 0, reruns the header list and clears the Cari tab.
        /// Without a chosen code, focus goes back to the code box.
        /// </summary>
        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
        {
            if (this.secilenMusteriKodu != "")
            {
                if (this.txtMusteriKodu.Enabled == true)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    this.txtMusteriKodu.Text = this.secilenMusteriKodu;
                    this.tabControl1.SelectedIndex = 0;
                    this.btnAra_Click(sender, e);
                    this.txtCariKodu.Text = "";
                    this.txtUnvan.Text = "";
                    this.lvListeMusteri.Items.Clear();
                    this.lvListeAdresler.Items.Clear();
                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                this.txtCariKodu.Focus();
            }
        }

        private void cmbGun_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbGunSonra_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, asks the service for a replacement code for the typed value. It falls back to
        /// the depot-based query with the current depot, and replaces the text only when one of
        /// them returns a non-empty string.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string MusteriKodu = this.txtMusteriKodu.Text;
                string yeniCari = "";
                yeniCari = this.ws.stokTedarikcisiKim(MusteriKodu);
                if (yeniCari == "")
                {
                    yeniCari = this.ws.stokTedarikcisiKimDepoBazli(MusteriKodu, this.islemYapilanDepoNo.ToString());
                }
                if (yeniCari != "")
                {
                    this.txtMusteriKodu.Text = yeniCari;
                    this.secilenMusteriKodu = yeniCari;
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtEvrakSiraNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.BekleyenSiparisler();
        }

        /// <summary>
        /// Does nothing unless dynamic depot mode is on. For depot type "SKT" it opens the SKT
        /// screen non-modally with the seri and sira lists split at ';' (an empty selection gives
        /// one "" entry); any other type opens the location form modally.
        /// </summary>
        private void btnSiparisNerede_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                if (this.fifoTipi == "SKT")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    DinamikDepo.frmTerminalFifoSKT.gelenEvrakSeriListesi = this.secilenEvrakSeri.Split(';');
                    DinamikDepo.frmTerminalFifoSKT.gelenEvrakSiraListesi = this.secilenEvrakSira.Split(';');
                    DinamikDepo.frmTerminalFifoSKT.gelenMusteriKodu = this.secilenMusteriKodu;
                    DinamikDepo.frmTerminalFifoSKT.gelenDepoNo = this.islemYapilanDepoNo;
                    DinamikDepo.frmTerminalFifoSKT.gelenGunSayisi = frmTerminalGiris.sktUyariGunSayisi.ToString();
                    DinamikDepo.frmTerminalFifoSKT AnaForm = new WS.DinamikDepo.frmTerminalFifoSKT();
                    AnaForm.Show();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    frmTerminalSiparisNerede.evrakSeri = this.secilenEvrakSeri;
                    frmTerminalSiparisNerede.evrakSira = this.secilenEvrakSira;
                    frmTerminalSiparisNerede AnaForm2 = new frmTerminalSiparisNerede(true, false);
                    Cursor.Current = Cursors.Default;
                    AnaForm2.ShowDialog();
                }
            }
        }

        private void txtOzelKod_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every edit of the customer box, including programmatic ones, replaces the selected
        /// customer code with the box text.
        /// </summary>
        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            this.secilenMusteriKodu = this.txtMusteriKodu.Text;
        }

        private void cmbIrsaliyeTipi_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void pictureBoxKapatAnaSayfa_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resets the guard so that btnAra_Click ignores clicks on a closed instance.
        /// </summary>
        private void frmTerminalBekleyenSiparisler_Closed(object sender, EventArgs e)
        {
            this.formAcildimi = false;
        }

        /// <summary>
        /// Updates the shared static type whenever the combo changes, including the change Load
        /// makes; other instances and forms see the new value.
        /// </summary>
        private void cmbSip_tip_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tipi = this.cmbSip_tip.Text;
            sip_tip = int.Parse(tipi.Split(';')[0]);
        }

        private void cmbSip_cins_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tipi = this.cmbSip_cins.Text;
            sip_cins = int.Parse(tipi.Split(';')[0]);

        }

        /// <summary>
        /// Runs only when detail lines are loaded. It copies the selection into the caller's
        /// controls and closes the form.
        /// </summary>
        private void btnEvragiSec_Click(object sender, EventArgs e)
        {
            if (this.lvListeUstBilgi.Items.Count > 0)
            {
                // Donus Form ve Fields
                if (this.donusTextBoxMusteriKodu != null)
                {
                    this.donusTextBoxMusteriKodu.Text = this.secilenMusteriKodu;
                }
                if (this.donusTextBoxEvrakSeri != null)
                {
                    // A joined multi-order selection cannot go into a single box, so seri is
                    // written as "" and sira as "0" whenever the value contains ';'.
                    if (!(secilenEvrakSeri.Contains(";")))
                    {
                        this.donusTextBoxEvrakSeri.Text = this.secilenEvrakSeri;
                    }
                    else this.donusTextBoxEvrakSeri.Text = "";
                }
                if (this.donusTextBoxEvrakSira != null)
                {
                    if (!(secilenEvrakSira.Contains(";")))
                    {
                        this.donusTextBoxEvrakSira.Text = this.secilenEvrakSira;
                    }
                    else this.donusTextBoxEvrakSira.Text = "0";
                }
                if (this.donusIslemYapilanDepoNumarasi != null)
                {
                    // The depot combo's full "number;text" string is written, not just the number.
                    this.donusIslemYapilanDepoNumarasi.Text = this.cmbDepo.Text;
                }
                if (this.donusIlkTarih != null)
                {
                    this.donusIlkTarih.Value = this.dtPBaslangic.Value;
                }
                if (this.donusSonTarih != null)
                {
                    this.donusSonTarih.Value = this.dtpBitis.Value;
                }
                this.Close();
            }
        }

    }
}
