/*
 * Drives a handheld-terminal form that builds stock reservation documents, each identified by a
 * series and a sequence number, and reaches the back end only through the WS web service proxy. On
 * Load the form checks the connection and fills the depot, label template and printer lists. It
 * then either proposes a new series and sequence or opens the ones passed in through the static
 * gelenEvrakSeri/gelenEvrakSira fields. A scan on the İşlem tab goes through StokBilgileriniYukle,
 * which fills the stock fields and the shared state (sto_detay_takip, cevrim, stokBulundumu, the
 * unique-label fields); Ekle then validates that state and saves it as one reservation line, after
 * which the header is locked. The Liste tab reloads the document's lines through EvrakDetayYukle
 * and lets a selected line be deleted, cancelled, given a new quantity or labelled, while the
 * Arama and Cari tabs search stock and customers and feed the choice back into the İşlem and Fiş
 * tabs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
	public class frmTerminalStokRezervasyon : System.Windows.Forms.Form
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
		private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDepo;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
		private System.Windows.Forms.TextBox txtBarkod;
		private System.Windows.Forms.TextBox txtStokAdi;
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
		/// <summary>
		/// System soft input panel, switched on and off by the two keyboard icons, the search
		/// handlers and the virtual keyboard flow.
		/// </summary>
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Panel panel3;
		/// <summary>
		/// Lines of the open document; the row handlers read the column positions back by index, so
		/// the column order here and in EvrakDetayYukle must stay in step.
		/// </summary>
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
		/// <summary>
		/// Hidden and read-only; holds the unit conversion factor as text, which
		/// StokBilgileriniYukle then parses into cevrim.
		/// </summary>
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
        private System.Windows.Forms.PictureBox pictureBoxMusteriSec;
        private System.Windows.Forms.TextBox txtMusteriKodu;
        private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnCariAramaTemizle;
        private System.Windows.Forms.Button btnCariAra;
        private System.Windows.Forms.TextBox txtUnvan;
        private System.Windows.Forms.TextBox txtCariKodu;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListView lvListeMusteri;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Button btnCariSecDevamEt;
        private System.Windows.Forms.Button btnDinamikDepo;
        private System.Windows.Forms.Button btnSevkEtiketiBas;
        private System.Windows.Forms.ComboBox cmbYazicilar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ColumnHeader columnHeaderGuid;
        private System.Windows.Forms.PictureBox pictureBoxYeniStok;
        private System.Windows.Forms.Button btnMiktarDegistir;
        private txtFloatTextBox txtYeniMiktar;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblDepodakiMiktar;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ComboBox cmbYazicilar2;
        private System.Windows.Forms.Button btnYazdirEtiket;
        private System.Windows.Forms.ComboBox cmbEtiketTipi2;        
        private intTextBox txtEtiketMiktari;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// Address-only mode: when checked, reading an address is required and stock sufficiency is
        /// checked; when unchecked, lines are saved without an address.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSadeceAdrestekiler;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pcbSeciliSatiriIptalEt;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// One proxy serves every service call on this form; Load sets its Url from
        /// frmTerminalGiris.WebServisUrl before DepolariYukle and any other call made there.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
		
		/// <summary>
		/// Tracking mode of the current stock as read from sto_detay_takip; StokBilgileriniYukle
		/// sets it, Ekle and the Enter handlers branch on it, and EvrakBaslangicDegerleri resets it
		/// to 0.
		/// </summary>
		public int sto_detay_takip = 0;
		/// <summary>
		/// Depot number parsed from the part of cmbDepo's text before the first ';'; it is passed
		/// to the stock, address, parti-lot and printer calls.
		/// </summary>
		public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Unit conversion factor of the scanned barcode's unit, kept positive:
        /// StokBilgileriniYukle turns 0 into 1 and a negative factor into its magnitude.
        /// </summary>
        public float cevrim = 1;
		/// <summary>
		/// Set true once a stock has been resolved; while it is false, Ekle refuses to save and the
		/// address Enter handler sends focus to the barcode instead.
		/// </summary>
		public bool stokBulundumu = false;
        /// <summary>
        /// Filled with a new GUID in Load when empty.
        /// </summary>
        private String MbtTakipNoAna = "";
        /// <summary>
        /// True when the resolved barcode row had UNIQUEETIKET "1"; this locks the stock, parti and
        /// lot boxes and turns on the production-record and address-quantity checks in Ekle.
        /// </summary>
        private Boolean uniqueEtiketMi = false;
        /// <summary>
        /// Values copied from a unique-label barcode row and reset by EvrakBaslangicDegerleri; Ekle
        /// parses uniqueEtiketBarkodu as an int for the saved line.
        /// </summary>
        private String uniqueEtiketBarkodu = "";
        private string kutuMiktari = "1";
        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";
        /// <summary>
        /// Filled from the selected row on the Liste tab; "0" and "" mean that no row is selected.
        /// </summary>
        private string secilenSatirID = "0";
        private string secilenSatirNo = "0";
        private string secilenMiktar = "0";
        /// <summary>
        /// ID of the selected Liste row; the delete, cancel and quantity-change statements target
        /// the row by this value.
        /// </summary>
        public string secilenGuid = "";
        /// <summary>
        /// Stock code chosen either on the Arama tab or on the Liste tab, whichever selection came
        /// last; btnDevam and btnYazdirEtiket both read it.
        /// </summary>
        private string secilenStokKodu = "";
        /// <summary>
        /// Tracking mode text of the stock picked on the Arama tab; in btnDevam it decides whether
        /// the parti and lot are copied.
        /// </summary>
        private string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        /// <summary>
        /// Filled from the Plasiyer column of the chosen customer row.
        /// </summary>
        public string cari_temsilci_kodu = "";
        /// <summary>
        /// Customer code chosen on the Cari tab or resolved by the customer Enter handler;
        /// btnCariSecDevamEt copies it into txtMusteriKodu.
        /// </summary>
        private string secilenMusteriKodu = "";
        /// <summary>
        /// Series and sequence of an existing document to open; they are set before the form is
        /// shown and cleared in the Closed handler.
        /// </summary>
        public static String gelenEvrakSeri = "";
        public static String gelenEvrakSira = "";
        /// <summary>
        /// When true, Load and the depot handler propose a new document number; the previous and
        /// next buttons set it false, and the Closed handler sets it back to true.
        /// </summary>
        public static Boolean yeniEvrakmi = true;
        /// <summary>
        /// Series and sequence fixed for the session; when EVRAKSERI is non-empty, Load uses it
        /// instead of building a series and hides the document navigation buttons.
        /// </summary>
        public static string EVRAKSERI = "";
        public static string EVRAKSIRA = "";

		/// <summary>
		/// Only builds the controls; all data loading waits for the Load event.
		/// </summary>
		public frmTerminalStokRezervasyon()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Container components such as the input panel are released only on an explicit
			// dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalStokRezervasyon));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSevkEtiketiBas = new System.Windows.Forms.Button();
            this.pictureBoxMusteriSec = new System.Windows.Forms.PictureBox();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFisNoIleri = new System.Windows.Forms.Button();
            this.btnFisNoGeri = new System.Windows.Forms.Button();
            this.btnYeniFis = new System.Windows.Forms.Button();
            this.txtEvrakSira = new WS.intTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkSadeceAdrestekiler = new System.Windows.Forms.CheckBox();
            this.lblDepodakiMiktar = new System.Windows.Forms.Label();
            this.pictureBoxYeniStok = new System.Windows.Forms.PictureBox();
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
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.txtCevrim = new WS.txtFloatTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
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
            this.cmbYazicilar2 = new System.Windows.Forms.ComboBox();
            this.btnMiktarDegistir = new System.Windows.Forms.Button();
            this.txtYeniMiktar = new WS.txtFloatTextBox();
            this.btnYazdirEtiket = new System.Windows.Forms.Button();
            this.txtEtiketMiktari = new WS.intTextBox();
            this.cmbEtiketTipi2 = new System.Windows.Forms.ComboBox();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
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
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnCariAramaTemizle = new System.Windows.Forms.Button();
            this.btnCariAra = new System.Windows.Forms.Button();
            this.txtUnvan = new System.Windows.Forms.TextBox();
            this.txtCariKodu = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lvListeMusteri = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.btnCariSecDevamEt = new System.Windows.Forms.Button();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pcbSeciliSatiriIptalEt = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel4.SuspendLayout();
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
            this.panel1.Controls.Add(this.cmbYazicilar);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.cmbEtiketTipi);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnSevkEtiketiBas);
            this.panel1.Controls.Add(this.pictureBoxMusteriSec);
            this.panel1.Controls.Add(this.txtMusteriKodu);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFisNoIleri);
            this.panel1.Controls.Add(this.btnFisNoGeri);
            this.panel1.Controls.Add(this.btnYeniFis);
            this.panel1.Controls.Add(this.txtEvrakSira);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 243);
            // 
            // cmbYazicilar
            // 
            this.cmbYazicilar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbYazicilar.Location = new System.Drawing.Point(3, 139);
            this.cmbYazicilar.Name = "cmbYazicilar";
            this.cmbYazicilar.Size = new System.Drawing.Size(221, 19);
            this.cmbYazicilar.TabIndex = 90;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(2, 121);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(221, 15);
            this.label10.Text = "Yazıcı Seçiniz";
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbEtiketTipi.Location = new System.Drawing.Point(46, 99);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.Size = new System.Drawing.Size(178, 19);
            this.cmbEtiketTipi.TabIndex = 89;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(2, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 15);
            this.label7.Text = "Tipi :";
            // 
            // btnSevkEtiketiBas
            // 
            this.btnSevkEtiketiBas.Location = new System.Drawing.Point(3, 164);
            this.btnSevkEtiketiBas.Name = "btnSevkEtiketiBas";
            this.btnSevkEtiketiBas.Size = new System.Drawing.Size(195, 24);
            this.btnSevkEtiketiBas.TabIndex = 77;
            this.btnSevkEtiketiBas.Text = "Sevkiyat Etiketi Bas";
            this.btnSevkEtiketiBas.Click += new System.EventHandler(this.btnSevkEtiketiBas_Click);
            // 
            // pictureBoxMusteriSec
            // 
            this.pictureBoxMusteriSec.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMusteriSec.Image")));
            this.pictureBoxMusteriSec.Location = new System.Drawing.Point(205, 48);
            this.pictureBoxMusteriSec.Name = "pictureBoxMusteriSec";
            this.pictureBoxMusteriSec.Size = new System.Drawing.Size(19, 19);
            this.pictureBoxMusteriSec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMusteriSec.Click += new System.EventHandler(this.pictureBoxMusteriSec_Click);
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtMusteriKodu.Location = new System.Drawing.Point(47, 48);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new System.Drawing.Size(148, 19);
            this.txtMusteriKodu.TabIndex = 70;
            this.txtMusteriKodu.TextChanged += new System.EventHandler(this.txtMusteriKodu_TextChanged);
            this.txtMusteriKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMusteriKodu_KeyDown);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(0, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 20);
            this.label11.Text = "Cari:";
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.BackColor = System.Drawing.Color.White;
            this.txtEvrakSeri.Location = new System.Drawing.Point(5, 19);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(52, 23);
            this.txtEvrakSeri.TabIndex = 59;
            this.txtEvrakSeri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSeri_KeyDown);
            this.txtEvrakSeri.LostFocus += new System.EventHandler(this.txtEvrakSeri_LostFocus);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(199, 164);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(24, 24);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // pictureKlavye2
            // 
            this.pictureKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye2.Image")));
            this.pictureKlavye2.Location = new System.Drawing.Point(197, -3);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(0, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 20);
            this.label3.Text = "Depo:";
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbDepo.Location = new System.Drawing.Point(46, 68);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(178, 19);
            this.cmbDepo.TabIndex = 41;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 16);
            this.label1.Text = "Evrak Numarası";
            // 
            // btnFisNoIleri
            // 
            this.btnFisNoIleri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoIleri.Location = new System.Drawing.Point(201, 19);
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoIleri.TabIndex = 35;
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Click += new System.EventHandler(this.btnFisNoIleri_Click);
            // 
            // btnFisNoGeri
            // 
            this.btnFisNoGeri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoGeri.Location = new System.Drawing.Point(155, 19);
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoGeri.TabIndex = 34;
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Click += new System.EventHandler(this.btnFisNoGeri_Click);
            // 
            // btnYeniFis
            // 
            this.btnYeniFis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnYeniFis.Location = new System.Drawing.Point(178, 19);
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Size = new System.Drawing.Size(23, 23);
            this.btnYeniFis.TabIndex = 33;
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Click += new System.EventHandler(this.btnYeniFis_Click);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEvrakSira.Location = new System.Drawing.Point(58, 19);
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
            this.panel2.Controls.Add(this.chkSadeceAdrestekiler);
            this.panel2.Controls.Add(this.lblDepodakiMiktar);
            this.panel2.Controls.Add(this.pictureBoxYeniStok);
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
            this.panel2.Controls.Add(this.txtStokKodu);
            this.panel2.Controls.Add(this.pictureBarkod);
            this.panel2.Controls.Add(this.txtBarkod);
            this.panel2.Controls.Add(this.txtCevrim);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 243);
            // 
            // chkSadeceAdrestekiler
            // 
            this.chkSadeceAdrestekiler.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chkSadeceAdrestekiler.Location = new System.Drawing.Point(0, 121);
            this.chkSadeceAdrestekiler.Name = "chkSadeceAdrestekiler";
            this.chkSadeceAdrestekiler.Size = new System.Drawing.Size(226, 20);
            this.chkSadeceAdrestekiler.TabIndex = 79;
            this.chkSadeceAdrestekiler.Text = "Sadece Adrestekiler Rezerve Olsun";
            this.chkSadeceAdrestekiler.CheckStateChanged += new System.EventHandler(this.chkSadeceAdrestekiler_CheckStateChanged);
            // 
            // lblDepodakiMiktar
            // 
            this.lblDepodakiMiktar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblDepodakiMiktar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDepodakiMiktar.Location = new System.Drawing.Point(112, 147);
            this.lblDepodakiMiktar.Name = "lblDepodakiMiktar";
            this.lblDepodakiMiktar.Size = new System.Drawing.Size(111, 20);
            this.lblDepodakiMiktar.Text = "0.0000";
            this.lblDepodakiMiktar.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxYeniStok
            // 
            this.pictureBoxYeniStok.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxYeniStok.Image")));
            this.pictureBoxYeniStok.Location = new System.Drawing.Point(196, 26);
            this.pictureBoxYeniStok.Name = "pictureBoxYeniStok";
            this.pictureBoxYeniStok.Size = new System.Drawing.Size(28, 24);
            this.pictureBoxYeniStok.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxYeniStok.Click += new System.EventHandler(this.pictureBoxYeniStok_Click);
            // 
            // btnDinamikDepo
            // 
            this.btnDinamikDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDinamikDepo.Location = new System.Drawing.Point(162, 98);
            this.btnDinamikDepo.Name = "btnDinamikDepo";
            this.btnDinamikDepo.Size = new System.Drawing.Size(63, 23);
            this.btnDinamikDepo.TabIndex = 70;
            this.btnDinamikDepo.Text = "DDEP";
            this.btnDinamikDepo.Click += new System.EventHandler(this.btnDinamikDepo_Click);
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(113, 102);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new System.Drawing.Size(44, 15);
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
            this.btnEkle.Location = new System.Drawing.Point(48, 169);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(176, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtAdresKodu.Location = new System.Drawing.Point(48, 144);
            this.txtAdresKodu.MaxLength = 20;
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(60, 23);
            this.txtAdresKodu.TabIndex = 31;
            this.txtAdresKodu.GotFocus += new System.EventHandler(this.txtAdresKodu_GotFocus);
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(4, 148);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 15);
            this.label9.Text = "Adres";
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMiktar.Location = new System.Drawing.Point(48, 98);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(62, 23);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(4, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.Text = "Miktar";
            // 
            // txtLotNo
            // 
            this.txtLotNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLotNo.Location = new System.Drawing.Point(181, 73);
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
            this.label6.Location = new System.Drawing.Point(5, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 15);
            this.label6.Text = "P/Lot";
            // 
            // txtPartiKodu
            // 
            this.txtPartiKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPartiKodu.Location = new System.Drawing.Point(48, 73);
            this.txtPartiKodu.MaxLength = 20;
            this.txtPartiKodu.Name = "txtPartiKodu";
            this.txtPartiKodu.Size = new System.Drawing.Size(128, 23);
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
            this.txtStokAdi.Size = new System.Drawing.Size(173, 23);
            this.txtStokAdi.TabIndex = 14;
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStokKodu.Location = new System.Drawing.Point(33, 26);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(163, 23);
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
            this.txtCevrim.Location = new System.Drawing.Point(49, 220);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new System.Drawing.Size(176, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCevrim.Visible = false;
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(5, 220);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 15);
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
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.pcbSeciliSatiriIptalEt);
            this.panel3.Controls.Add(this.lvListeUstBilgi);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Controls.Add(this.cmbYazicilar2);
            this.panel3.Controls.Add(this.btnMiktarDegistir);
            this.panel3.Controls.Add(this.txtYeniMiktar);
            this.panel3.Controls.Add(this.btnYazdirEtiket);
            this.panel3.Controls.Add(this.txtEtiketMiktari);
            this.panel3.Controls.Add(this.cmbEtiketTipi2);
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 243);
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
            this.lvListeUstBilgi.Location = new System.Drawing.Point(0, 122);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 122);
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
            this.columnHeaderSatirNo.Text = "Barkodtek";
            this.columnHeaderSatirNo.Width = 60;
            // 
            // columnHeaderGuid
            // 
            this.columnHeaderGuid.Text = "ID";
            this.columnHeaderGuid.Width = 60;
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(33, 73);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;
            // 
            // cmbYazicilar2
            // 
            this.cmbYazicilar2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbYazicilar2.Location = new System.Drawing.Point(119, 28);
            this.cmbYazicilar2.Name = "cmbYazicilar2";
            this.cmbYazicilar2.Size = new System.Drawing.Size(106, 19);
            this.cmbYazicilar2.TabIndex = 44;
            // 
            // btnMiktarDegistir
            // 
            this.btnMiktarDegistir.Location = new System.Drawing.Point(168, 52);
            this.btnMiktarDegistir.Name = "btnMiktarDegistir";
            this.btnMiktarDegistir.Size = new System.Drawing.Size(58, 20);
            this.btnMiktarDegistir.TabIndex = 36;
            this.btnMiktarDegistir.Text = "Değiştir";
            this.btnMiktarDegistir.Click += new System.EventHandler(this.btnMiktarDegistir_Click);
            // 
            // txtYeniMiktar
            // 
            this.txtYeniMiktar.Location = new System.Drawing.Point(81, 52);
            this.txtYeniMiktar.Name = "txtYeniMiktar";
            this.txtYeniMiktar.Size = new System.Drawing.Size(81, 20);
            this.txtYeniMiktar.TabIndex = 35;
            // 
            // btnYazdirEtiket
            // 
            this.btnYazdirEtiket.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnYazdirEtiket.Location = new System.Drawing.Point(119, 4);
            this.btnYazdirEtiket.Name = "btnYazdirEtiket";
            this.btnYazdirEtiket.Size = new System.Drawing.Size(105, 20);
            this.btnYazdirEtiket.TabIndex = 43;
            this.btnYazdirEtiket.Text = "Etiket Yaz";
            this.btnYazdirEtiket.Click += new System.EventHandler(this.btnYazdirEtiket_Click);
            // 
            // txtEtiketMiktari
            // 
            this.txtEtiketMiktari.Location = new System.Drawing.Point(85, 4);
            this.txtEtiketMiktari.Name = "txtEtiketMiktari";
            this.txtEtiketMiktari.Size = new System.Drawing.Size(28, 20);
            this.txtEtiketMiktari.TabIndex = 41;
            // 
            // cmbEtiketTipi2
            // 
            this.cmbEtiketTipi2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbEtiketTipi2.Location = new System.Drawing.Point(4, 28);
            this.cmbEtiketTipi2.Name = "cmbEtiketTipi2";
            this.cmbEtiketTipi2.Size = new System.Drawing.Size(109, 19);
            this.cmbEtiketTipi2.TabIndex = 42;
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
            this.pictureSatirSil.Location = new System.Drawing.Point(4, 71);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new System.Drawing.Size(28, 24);
            this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(6, 54);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 20);
            this.label17.Text = "Yeni Miktar :";
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label20.Location = new System.Drawing.Point(4, 4);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(75, 20);
            this.label20.Text = "Etk.Miktarı:";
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
            this.btnEtiketBasimEvragi.Location = new System.Drawing.Point(134, 118);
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
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel4);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(227, 243);
            this.tabPage5.Text = "Cari";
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
            this.panel4.Location = new System.Drawing.Point(-2, 1);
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
            this.btnCariAramaTemizle.Click += new System.EventHandler(this.btnCariAramaTemizle_Click_1);
            // 
            // btnCariAra
            // 
            this.btnCariAra.Location = new System.Drawing.Point(171, 1);
            this.btnCariAra.Name = "btnCariAra";
            this.btnCariAra.Size = new System.Drawing.Size(27, 20);
            this.btnCariAra.TabIndex = 52;
            this.btnCariAra.Text = "?";
            this.btnCariAra.Click += new System.EventHandler(this.btnCariAra_Click_1);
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
            this.lvListeMusteri.Columns.Add(this.columnHeader4);
            this.lvListeMusteri.Columns.Add(this.columnHeader5);
            this.lvListeMusteri.Columns.Add(this.columnHeader10);
            this.lvListeMusteri.Columns.Add(this.columnHeader6);
            this.lvListeMusteri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeMusteri.FullRowSelect = true;
            this.lvListeMusteri.Location = new System.Drawing.Point(2, 52);
            this.lvListeMusteri.Name = "lvListeMusteri";
            this.lvListeMusteri.Size = new System.Drawing.Size(225, 187);
            this.lvListeMusteri.TabIndex = 49;
            this.lvListeMusteri.View = System.Windows.Forms.View.Details;
            this.lvListeMusteri.SelectedIndexChanged += new System.EventHandler(this.lvListeMusteri_SelectedIndexChanged_1);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Cari Kodu";
            this.columnHeader4.Width = 75;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Ünvan";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "VDairesi";
            this.columnHeader10.Width = 60;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Plasiyer";
            this.columnHeader6.Width = 60;
            // 
            // btnCariSecDevamEt
            // 
            this.btnCariSecDevamEt.Location = new System.Drawing.Point(5, 27);
            this.btnCariSecDevamEt.Name = "btnCariSecDevamEt";
            this.btnCariSecDevamEt.Size = new System.Drawing.Size(221, 20);
            this.btnCariSecDevamEt.TabIndex = 48;
            this.btnCariSecDevamEt.Text = "Seç ve Devam Et";
            this.btnCariSecDevamEt.Visible = false;
            this.btnCariSecDevamEt.Click += new System.EventHandler(this.btnCariSecDevamEt_Click_1);
            // 
            // pcbSeciliSatiriIptalEt
            // 
            this.pcbSeciliSatiriIptalEt.Image = ((System.Drawing.Image)(resources.GetObject("pcbSeciliSatiriIptalEt.Image")));
            this.pcbSeciliSatiriIptalEt.Location = new System.Drawing.Point(2, 97);
            this.pcbSeciliSatiriIptalEt.Name = "pcbSeciliSatiriIptalEt";
            this.pcbSeciliSatiriIptalEt.Size = new System.Drawing.Size(28, 24);
            this.pcbSeciliSatiriIptalEt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbSeciliSatiriIptalEt.Visible = false;
            this.pcbSeciliSatiriIptalEt.Click += new System.EventHandler(this.pcbSeciliSatiriIptalEt_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(33, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(191, 20);
            this.label2.Text = "Seçili Satırı iptal et";
            // 
            // frmTerminalStokRezervasyon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalStokRezervasyon";
            this.Text = "STOKREZERVASYON";
            this.Load += new System.EventHandler(this.frmTerminalStokRezervasyon_Load);
            this.Closed += new System.EventHandler(this.frmTerminalStokRezervasyon_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        #region EvrakUstBilgileri

        /// <summary>
        /// Guards every tab switch: with no sequence number the form snaps back to the Fiş tab, and
        /// with no depot selected the switch stands but focus goes to the depot list. Otherwise it
        /// prepares the target page: İşlem focuses the address or the barcode depending on
        /// address-only mode, Liste reloads the document lines, and Arama focuses the stock code
        /// search box.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                // Setting index 0 raises this handler again, but the text is still empty and index
                // 0 is already selected, so the second pass changes nothing.
                tabControl1.SelectedIndex = 0;
                return;
            }

            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }

            if (tabControl1.SelectedIndex == 1)
            {
                // In address-only mode the address has to be read before the product, so focus
                // goes to the address box; otherwise the barcode comes first.
                if (frmTerminalGiris.dinamikDepoAktif)
                {
                    if (chkSadeceAdrestekiler.Checked)
                    {
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                    }
                    else
                    {
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                    }
                }
                else
                    txtBarkod.Focus();
            }
            if (tabControl1.SelectedIndex == 2)
            {
                // The lines are fetched from the service on every visit, so lines saved since the
                // last visit appear in the list.
                EvrakDetayYukle();
            }
            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }
        }

        /// <summary>
        /// Runs once when the form opens. The order matters: the depots are loaded first, which
        /// sets islemYapilanDepoNo, and only then are the document lines, printers and label lists
        /// fetched.
        /// </summary>
        private void frmTerminalStokRezervasyon_Load(object sender, System.EventArgs e)
        {
            // Nothing on the form can work without the service, so the form closes at once.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = System.Guid.NewGuid().ToString();
            }

            // The label printing button follows the user's label-print or supervisor right.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1) 
            {//Etiket Basım
                btnEtiketBasimEvragi.Enabled = true;
            }
            else 
            {
                btnEtiketBasimEvragi.Enabled = false;            
            }

            // Address entry exists only with dynamic depots; otherwise the box is emptied and
            // disabled.
            if (frmTerminalGiris.dinamikDepoAktif == false)
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;

                // Setting the box true first makes the false assignment a real change, so the
                // CheckStateChanged handler runs its unchecked branch, which clears the address
                // and focuses the barcode.
                chkSadeceAdrestekiler.Checked = true;
                chkSadeceAdrestekiler.Checked = false;
            }

            // The URL must be in place before DepolariYukle, because its depot selection raises
            // cmbDepo_SelectedIndexChanged, which queries printers.
            ws.Url = frmTerminalGiris.WebServisUrl;
            DepolariYukle();

            // A new number is proposed only when no document was passed in; otherwise the passed
            // series and sequence are copied into both the session statics and the text boxes.
            if ((yeniEvrakmi == true) && (gelenEvrakSira == ""))
            {
                string EVRAKSERISON = "";
                // The series comes from EVRAKSERI if set; otherwise it is the configured prefix
                // plus the user name, e.g. prefix "R" and user "user01" give "Ruser01", or "M"
                // plus the terminal number, e.g. "M7", when no prefix is set. Both settings of
                // seriNoElterminalineGoremi build it the same way.
                if (EVRAKSERI == "")
                {
                    if (frmTerminalGiris.seriNoElterminalineGoremi == true)
                    {
                        if (frmTerminalGiris.EVRAKSERIONEK != "")
                        {
                            EVRAKSERISON = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                        }
                        else
                        {
                            EVRAKSERISON = "M" + frmTerminalGiris.terminalNo;
                        }
                    }
                    else
                    {
                        if (frmTerminalGiris.EVRAKSERIONEK != "")
                        {
                            EVRAKSERISON = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                        }
                        else
                        {
                            EVRAKSERISON = "M" + frmTerminalGiris.terminalNo;
                        }
                    }
                }
                else
                    EVRAKSERISON = EVRAKSERI;

                txtEvrakSeri.Text = EVRAKSERISON;
                int evrakSirasi = 0;
                // The proposed sequence is one past what the service returns for the series, e.g.
                // 41 becomes 42; a preset EVRAKSIRA is used as it is and must parse as an integer.
                if (EVRAKSIRA == "")
                {
                    evrakSirasi = ws.StokRezervasyonEvrakSira(txtEvrakSeri.Text) + 1;
                }
                else
                    evrakSirasi = int.Parse(EVRAKSIRA);

                txtEvrakSira.Text = evrakSirasi.ToString();
            }
            else
            {
                EVRAKSERI = gelenEvrakSeri;
                EVRAKSIRA = gelenEvrakSira;
                txtEvrakSeri.Text = gelenEvrakSeri;
                txtEvrakSira.Text = gelenEvrakSira;
            }



            // Loads the existing lines; if any come back, EvrakUstBilgiKilitle locks the header to
            // the stored depot and customer.
            EvrakDetayYukle();
            
            // With a series fixed for the session, the user can neither move to other documents
            // nor start a new one.
            if (EVRAKSERI != "")
            {
                btnFisNoGeri.Visible = false;
                btnYeniFis.Visible = false;
                btnFisNoIleri.Visible = false;
            }

            // Unlocks the header after the load, so on opening it stays editable until Ekle locks
            // it again after the next saved line.
            EvrakUstBilgiKilitAc();

            // Shipment label templates and printers fill the Fiş tab, then shelf label templates
            // and label printers fill the Liste tab; both printer lists depend on
            // islemYapilanDepoNo.
            EtiketTipleri();
            Yazicilar();

            EtiketTipleriStok();
            YazicilarStok();

            txtEvrakSeri.Focus();
        }

        /// <summary>
        /// Fills the Liste-tab label type list with the RAFETIKETI template file names, with
        /// ".repx" removed. It then appends each built-in label whose parameter reads exactly "E"
        /// and selects the first entry if there is one.
        /// </summary>
        private void EtiketTipleriStok()
        {
            DataSet dsSiparisUstBilgi = new DataSet();
            dsSiparisUstBilgi = ws.SablonlarTipineGore("RAFETIKETI");
            DataTable dtSiparisUstBilgi = dsSiparisUstBilgi.Tables[0];

            // The list is cleared before the null check, so an empty answer leaves no stale
            // entries.
            cmbEtiketTipi2.Items.Clear();

            if (dtSiparisUstBilgi == null) return;

            for (int i = 0; i < dtSiparisUstBilgi.Rows.Count; i++)
            {
                DataRow drSiparisUstBilgi = dtSiparisUstBilgi.Rows[i];
                if (drSiparisUstBilgi.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbEtiketTipi2.Items.Add(drSiparisUstBilgi["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }

            if (ws.parametreDegerOku("RafEtiketi", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("RafEtiketi");
            }

            if (ws.parametreDegerOku("RafEtiketiDik", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("RafEtiketiDik");
            }

            if (ws.parametreDegerOku("MakParUrunEtiketi", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("MakParUrunEtiketi");
            }

            if (cmbEtiketTipi2.Items.Count > 0)
                cmbEtiketTipi2.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the label (ETIKET) printers for the current depot and selects the first. It then
        /// prefers the user's default label printer when a name matches it exactly. It runs again
        /// on every depot change.
        /// </summary>
        private void YazicilarStok()
        {
            DataSet dsGeneral = new DataSet();
            dsGeneral = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");
            DataTable dtGeneral = dsGeneral.Tables[0];

            cmbYazicilar2.Items.Clear();

            if (dtGeneral == null) return;

            for (int i = 0; i < dtGeneral.Rows.Count; i++)
            {
                DataRow drGeneral = dtGeneral.Rows[i];
                if (drGeneral.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbYazicilar2.Items.Add(drGeneral["YAZICI"].ToString());
                }
            }
            if (cmbYazicilar2.Items.Count > 0)
                cmbYazicilar2.SelectedIndex = 0;
            // The default printer is matched by exact name; with no match the first entry stays
            // selected.
            if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici != "")
            {
                for (int i = 0; i < cmbYazicilar2.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici == cmbYazicilar2.Items[i].ToString())
                    {
                        cmbYazicilar2.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Re-enables the four header controls; called from Load and when a new document number is
        /// requested.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            txtMusteriKodu.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Locks the header and selects the depot whose text starts with the given number plus ';'.
        /// For depoNo "3" the item "3;..." matches but "30;..." does not, because of the separator.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo)
        {
            // The combo is disabled before the selection on purpose: the selection raises
            // cmbDepo_SelectedIndexChanged, which returns before renumbering the document only
            // while the combo is disabled.
            cmbDepo.Enabled = false;
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            txtMusteriKodu.Enabled = false;
            cmbDepo.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the Liste view from the service for the series and sequence in the text boxes.
        /// The depot number is first re-read from the combo text before ';', and a parse failure
        /// falls back to depot 1.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet dsUstBilgi = new DataSet();
            string[] ilkBilgiler = cmbDepo.Text.Split(';');
            string depoNo = "1";
            try
            {
                depoNo = ilkBilgiler[0];
                islemYapilanDepoNo = int.Parse(depoNo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            dsUstBilgi = ws.StokRezervasyonGetir(txtEvrakSeri.Text, txtEvrakSira.Text);
            DataTable dt = dsUstBilgi.Tables[0];

            lvListeUstBilgi.Items.Clear();

            string depoNoGelen = "";
            if (dt != null)
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != System.Data.DataRowState.Deleted)
                    {
                        // lvListeUstBilgi_SelectedIndexChanged reads the sub-items by position, so
                        // the order must stay: 0 ID, 1 stock code, 3 quantity, 4 parti, 5 lot, 6
                        // BARKODTEK, 7 ID again for secilenGuid.
                        ListViewItem vi = new ListViewItem(dr["ID"].ToString());
                        vi.SubItems.Add(dr["STOKKODU"].ToString());
                        vi.SubItems.Add(dr["STOKADI"].ToString());
                        // Each row overwrites the customer and relocks the header with its depot,
                        // so the last row's values win; with no rows the header and customer stay
                        // as they were.
                        depoNoGelen = dr["DEPONO"].ToString();
                        txtMusteriKodu.Text = dr["MUSTERIKODU"].ToString();
                        EvrakUstBilgiKilitle(depoNoGelen);
                        vi.SubItems.Add(dr["MIKTAR"].ToString());
                        vi.SubItems.Add(dr["PARTIKODU"].ToString());
                        vi.SubItems.Add(dr["LOTNO"].ToString());
                        vi.SubItems.Add(dr["BARKODTEK"].ToString());
                        vi.SubItems.Add(dr["ID"].ToString());
                        lvListeUstBilgi.Items.Add(vi);
                    }
                }
        }

        /// <summary>
        /// Fills the depot combo from the shared depot list and selects the user's default depot by
        /// its "number;" prefix, or else the first entry; that fallback needs at least one depot.
        /// Each selection raises cmbDepo_SelectedIndexChanged.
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
            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Toggles the system input panel; both keyboard icons share this handler.
        /// </summary>
        private void pictureKlavye_Click(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }
        #endregion

        private void pictureKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps to the previous document number and loads it. The customer box is cleared first,
        /// and EvrakDetayYukle refills it when the document has lines. A number below 0 resets to
        /// 1: "0" becomes -1 and then 1, while "1" becomes 0 and stays 0.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, System.EventArgs e)
        {
            txtMusteriKodu.Text = "";
            if (txtEvrakSira.Text == "")
                return;
            int CikisEvrakNo = 0;

            CikisEvrakNo = int.Parse(txtEvrakSira.Text);
            CikisEvrakNo--;

            if (CikisEvrakNo < 0) CikisEvrakNo = 1;
            txtEvrakSira.Text = CikisEvrakNo.ToString();

            EvrakDetayYukle();
            // Once this is false, a later depot change copies gelenEvrakSeri/gelenEvrakSira into
            // the boxes instead of proposing a new number.
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Asks the service for the last sequence of the current series, proposes the next one and
        /// unlocks the header; the lines are not reloaded here but on the next visit to the Liste
        /// tab.
        /// </summary>
        private void btnYeniFis_Click(object sender, System.EventArgs e)
        {
            txtMusteriKodu.Text = "";
            int CikisEvrakNo = ws.StokRezervasyonEvrakSira(txtEvrakSeri.Text) + 1;
            txtEvrakSira.Text = CikisEvrakNo.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps to the next document number with no upper limit; a number that has no saved lines
        /// loads an empty list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, System.EventArgs e)
        {
            txtMusteriKodu.Text = "";
            if (txtEvrakSira.Text == "")
                return;
            int CikisEvrakNo = 0;

            CikisEvrakNo = int.Parse(txtEvrakSira.Text);
            CikisEvrakNo++;
            txtEvrakSira.Text = CikisEvrakNo.ToString();

            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// An empty sequence keeps the focus here; any other value reloads the lines for that
        /// number.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else 
                EvrakDetayYukle();
        }

        #region Detay İşlemleri
        /// <summary>
        /// Enter with a barcode starts the lookup by barcode; an empty box keeps the focus.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "" )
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
        /// Enter with a stock code starts the lookup by stock code; btnDevam also calls this
        /// handler with a made-up Enter key.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
        /// Turns a scanned barcode or typed stock code into the İşlem fields and the tracking state
        /// that Ekle uses. It tries these in order: automatic serial lookup, ';'-separated
        /// composite codes, a weighing-scale barcode, and finally a plain lookup by barcode or
        /// stock code. Depending on the stock's tracking mode it then moves focus to the quantity
        /// or parti box, or for serial flows collects serials and saves the line at once through
        /// Ekle.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi,string StokKoduYadaBarkodu)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // In address-only mode with dynamic depots, an address must be read before any
            // product.
            if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text == "" && chkSadeceAdrestekiler.Checked == true)
            {
                txtAdresKodu.Focus();
                MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");
                return;
            }
            // A typed address must exist in the current depot before a product is accepted.
            if (frmTerminalGiris.dinamikDepoAktif && (txtAdresKodu.Text != "" && !ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString())) && chkSadeceAdrestekiler.Checked == true)
            {
                txtAdresKodu.Focus();
                MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                return;
            }

            // Automatic serial recognition always sends txtBarkod.Text, even when the call came
            // from the stock code box; a non-empty second element of the answer is taken as the
            // stock code.
            if (frmTerminalGiris.OTOMATIKSERITANIMA == true)
            {
                string[] sonuc = ws.BarkodGetirOtomatikSeri(txtBarkod.Text);

                if (sonuc[1] != "")
                {
                    stokBulundumu = true;
                    txtStokKodu.Text = sonuc[1];
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                    txtMiktar.Text = "1";

                    cevrim = 1;
                    // Forces the line onto the serial flow: no parti or lot, quantity 1 and factor
                    // 1.
                    sto_detay_takip = 3;

                    // When the service reports a recipe for the stock, the scanned barcode itself
                    // becomes the single serial and the line is saved at once. Otherwise the bulk
                    // serial dialog collects the serials, and its counted quantity becomes the
                    // line quantity before saving.
                    if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text) == true)
                    {
                        Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                        Terminal_SeriListesi ts = new Terminal_SeriListesi();
                        ts.seriNumarasi = txtBarkod.Text;
                        ts.adresKodu = txtAdresKodu.Text;
                        Terminal_SeriListesi.okutulanSeriler.Add(ts);
                        Terminal_SeriListesi.okutulanMiktar=1;
                        Ekle();
                    }
                    else
                    {
                        // The dialog's static fields must be set before it is created, since the
                        // dialog is built right after them.
                        frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                        frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi.maksimumMiktar = 9999999d;
                        frmTerminalSeriTopluGirisi.girisCikisTipi = "C";
                        frmTerminalSeriTopluGirisi tsto = new frmTerminalSeriTopluGirisi();
                        tsto.ShowDialog();
                        txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                        Ekle();
                    }
                    
                    // Returns after saving, so none of the lookups below run.
                    return;
                }
            }


            string KOD = StokKoduYadaBarkodu;
            bool teraziBarkoduVarmi = false;
            double teraziMiktari = 0;
            // Composite codes carry their own fields, separated by ';'. Four parts are
            // code;parti;lot;quantity, e.g. "A1;p7;3;12" gives stock A1, parti P7 (uppercased),
            // lot 3 and quantity 12.
            if (KOD.Contains(";"))
            {
                if (KOD.Split(';').Length == 4)
                {
                    string[] bilgiler = KOD.Split(';');
                    string gelenKod = bilgiler[0];
                    txtStokAdi.Text = ws.stokAdiNe(gelenKod);
                    string partiNo = bilgiler[1].ToUpper();
                    string lotNo = bilgiler[2];
                    string miktar = bilgiler[3];

                    stokBulundumu = true;
                    txtStokKodu.Text = gelenKod;
                    txtPartiKodu.Text = partiNo;
                    txtLotNo.Text = lotNo;
                    txtMiktar.Text = miktar;

                    cevrim = 1;
                    sto_detay_takip = 2;

                    // When no parti-lot card exists for that combination, one is created and the
                    // whole scanned text is registered as a barcode for it; the lot part must
                    // parse as an int.
                    if (ws.partiLotKartiVarmiStokKoduKontrol(gelenKod, partiNo, int.Parse(lotNo)) == false)
                    {
                        ws.partiLotKaydet(gelenKod, partiNo, int.Parse(lotNo));
                        ws.barkodKaydet(KOD, gelenKod, partiNo, lotNo);
                    }
                }
                // Five parts are code;parti;lot;serial;quantity; the fields are filled, focus
                // moves to the add button and the method ends.
                if (KOD.Split(';').Length == 5)
                {
                    string[] bilgiler = KOD.Split(';');
                    string gelenKod = bilgiler[0];
                    txtStokAdi.Text = ws.stokAdiNe(gelenKod);
                    string partiNo = bilgiler[1].ToUpper();
                    string lotNo = bilgiler[2];
                    string serino = bilgiler[3];
                    string miktar = bilgiler[4];

                    stokBulundumu = true;
                    txtStokKodu.Text = gelenKod;
                    txtPartiKodu.Text = partiNo;
                    txtLotNo.Text = lotNo;

                    txtMiktar.Text = miktar;

                    cevrim = 1;
                    sto_detay_takip = 2;

                    this.btnEkle.Focus();
                    return;
                }
                // Runs for every ';' code except the five-part form. The tracking mode is read for
                // the stock code now in the box; modes "0" and "3" take no parti or lot, so those
                // boxes are cleared and disabled.
                string okunanBarkodTipi = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");

                if (okunanBarkodTipi == "0" || okunanBarkodTipi == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }

            // Every caller passes "BARKOD" or "STOKKODU", so this lookup always runs; after a
            // four-part composite code it runs with the full scanned text.
            if (Tipi != "")
            {
                stokBulundumu = false;
                bool teraziEtiketVarmi = false;
                double teraziEtiketMiktari = 0;
                string okutulanTeraziOzelEtiket = "";

                // A scale barcode is recognised only when TeraziEtiketDogrulama accepts it, the
                // scale feature is on and it is 13 characters long. The first 7 characters become
                // the barcode to look up, and characters 8 to 12 are the weight in thousandths:
                // "1234567012509" looks up "1234567" with quantity 1250 / 1000 = 1.25.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziEtiketVarmi = true;
                        okutulanTeraziOzelEtiket = StokKoduYadaBarkodu.Substring(0, 7);
                        teraziEtiketMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        // The "###.###" format drops trailing zeros and the leading zero, so 0.5
                        // shows as ".5" in the current culture.
                        txtMiktar.Text = string.Format("{0:###.###}", teraziEtiketMiktari);

                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = okutulanTeraziOzelEtiket;
                    }
                }               

                // Barcode lookups are depot-aware and read table BARKOD_TANIMLARI, while stock
                // code lookups read table STOKLAR; only the first row is used.
                DataSet dsGeneral = new DataSet();
                if (Tipi == "BARKOD")
                {
                    dsGeneral = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    dsGeneral = ws.StokGetir(StokKoduYadaBarkodu);
                }

                DataTable dtGeneral = new DataTable();
                if (Tipi == "BARKOD")
                {
                    dtGeneral = dsGeneral.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dtGeneral = dsGeneral.Tables["STOKLAR"];
                }


                if (dtGeneral.Rows.Count > 0)
                {
                    DataRow dr = dtGeneral.Rows[0];
                    // Green marks whichever box the stock was resolved from.
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                    }
                    if (dr.RowState != System.Data.DataRowState.Deleted)
                    {
                        stokBulundumu = true;

                        // Unique-label rows carry their own box quantity, depot, address and
                        // address quantity; the quantity is preset to the box quantity and focus
                        // moves to the address.
                        if (dr["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = dr["ETIKETBARKODU"].ToString();
                            kutuMiktari = dr["KUTUMIKTARI"].ToString();
                            etiketDepoNo = dr["DEPONO"].ToString();
                            etiketAdresKodu = dr["ADRESKODU"].ToString();
                            etiketDepoNo = dr["DEPONO"].ToString();
                            etiketAdrestekiMiktar = dr["ADRESTEKIMIKTAR"].ToString();

                            txtMiktar.Text = kutuMiktari;
                            txtAdresKodu.Focus();
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            // A plain barcode clears any unique-label values left from an earlier
                            // scan.
                            uniqueEtiketBarkodu = "";
                            kutuMiktari = "1";
                            etiketDepoNo = "0";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";

                            txtMiktar.Enabled = true;
                            uniqueEtiketMi = false;
                        }

                        if (uniqueEtiketMi == true)
                        {
                            //Unique etiket ise stok kodu ve parti kodu kilitli
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            // For a unique label, the quantity comes from what the service reports
                            // at the typed address. A first element of "-1" means the label is not
                            // at that address, which shows a message, resets the form and stops.
                            // Otherwise the quantity stays editable unless UEMIKTARKAPALIIRSALIYE
                            // is set.
                            string[] uniqueEtiketAdrestekiMiktar =  ws.UniqueEtiketAdrestekiMiktar(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (uniqueEtiketAdrestekiMiktar[0] != "-1")
                            {
                                txtMiktar.Text = uniqueEtiketAdrestekiMiktar[1];
                                txtMiktar.Enabled = !(frmTerminalGiris.UEMIKTARKAPALIIRSALIYE);
                            }                            
                            else
                            {
                                MessageBox.Show(uniqueEtiketBarkodu + " Numaralı etiket " + txtAdresKodu.Text + " Adresinde bulunamadı!!!");
                                EvrakBaslangicDegerleri();
                                return;
                            }
                        }
                        else
                        {
                            // A plain barcode unlocks every field that a previous unique label may
                            // have locked.
                            txtStokKodu.Enabled = true;
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtMiktar.Enabled = true;
                        }


                        //BAŞLA
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        // The name shown is the producer code and the stock name joined by a
                        // space.
                        txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();

                        // bar_birimpntr picks the barcode's unit. Unit 1 uses factor 1 as it is;
                        // units 2 to 4 multiply factor 1 by that unit's factor, e.g. factor 1 = 1
                        // and factor 2 = -12 give -12; any other value falls back to unit 1.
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

                        // A zero factor becomes 1 and a negative one is used by its magnitude, so
                        // the -12 example yields cevrim 12.
                        if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);


                        // The tracking mode must be numeric; the string comparisons below choose
                        // the input flow.
                        sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());


                        // Mode "0": no parti or lot. The depot's current stock for today is shown
                        // beside the address, and focus goes to the quantity.
                        if (dr["sto_detay_takip"].ToString() == "0")
                        {
                            double depodakiStokMiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            lblDepodakiMiktar.Text = depodakiStokMiktari.ToString();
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
                                // Mode "1": parti only. A barcode that carries a parti fills it
                                // and jumps to the quantity; a stock code lookup asks for the
                                // parti.
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = false;

                                if (teraziBarkoduVarmi == true) txtMiktar.Text = teraziMiktari.ToString();

                                if (Tipi == "BARKOD")
                                {
                                    if (dr["bar_partikodu"].ToString() != "")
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
                                    // Mode "2": parti and lot. A barcode that carries a parti
                                    // fills both boxes; a stock code lookup can propose an
                                    // automatic parti built from a date pattern.
                                    txtPartiKodu.Text = "";
                                    txtLotNo.Text = "";
                                    txtPartiKodu.Enabled = true;
                                    txtLotNo.Enabled = true;
                                    if (teraziBarkoduVarmi == true) txtMiktar.Text = teraziMiktari.ToString();

                                    if (Tipi == "BARKOD")
                                    {
                                        if (dr["bar_partikodu"].ToString() != "")
                                        {
                                            txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                            txtLotNo.Text = dr["bar_lotno"].ToString();
                                            txtMiktar.SelectAll();
                                            txtMiktar.Focus();
                                        }
                                    }
                                    else
                                    {
                                        // With an automatic parti pattern, the prefix is today's
                                        // date in yyyyMMdd or ddMMyyyy order, whichever token the
                                        // setting contains, followed by "."; String.Split always
                                        // returns at least one element, so the "." is always
                                        // appended.
                                        if (frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI != "")
                                        {
                                            string parametretipi = "";
                                            if (frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Contains("YYYYMMDD"))
                                            {
                                                parametretipi = "yyyyMMdd";
                                            }

                                            if (frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Contains("DDMMYYYY"))
                                            {
                                                parametretipi = "ddMMyyyy";
                                            }

                                            string tarihler = string.Format("{0:"+parametretipi+"}", DateTime.Today);
                                            string[] ayıracbilgisi = frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Split('.');
                                            string ayırac = "";
                                            if (ayıracbilgisi.Length > 0)
                                            {
                                                ayırac = ".";
                                            }
                                            string aramaparametresi = tarihler + ayırac;
                                            
                                            // Reads the most recently created parti that starts
                                            // with that prefix, in the form the service expression
                                            // returns it. When none is found the proposal is the
                                            // prefix plus "1", and the lot is set to 1 in both
                                            // cases.
                                            string partino = ws.tablodanVeriOku("(SUBSTRING(pl_partikodu,0,9)+'.'+dbo.mbt_nvarcharToInt(SUBSTRING(pl_partikodu,10,4)))", "PARTILOT", " WHERE pl_partikodu LIKE '" + aramaparametresi + "%' ORDER BY pl_create_date desc");
                                            if (partino == "")
                                                partino = aramaparametresi + "1";

                                            txtPartiKodu.Text = partino;
                                            txtLotNo.Text = "1";
                                        }

                                        txtPartiKodu.SelectAll();
                                        txtPartiKodu.Focus();
                                    }
                                }
                                else
                                    if (dr["sto_detay_takip"].ToString() == "3")
                                    {
                                        // Mode "3": no parti or lot; serials are collected as in
                                        // the automatic serial flow, and the line is saved at
                                        // once.
                                        txtPartiKodu.Text = "";
                                        txtLotNo.Text = "";
                                        txtPartiKodu.Enabled = false;
                                        txtLotNo.Enabled = false;

                                        if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text) == true)
                                        {
                                            Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                            Terminal_SeriListesi ts = new Terminal_SeriListesi();
                                            ts.seriNumarasi = txtBarkod.Text;
                                            ts.adresKodu = txtAdresKodu.Text;
                                            Terminal_SeriListesi.okutulanSeriler.Add(ts);
                                            Terminal_SeriListesi.okutulanMiktar = 1;
                                            Ekle();
                                        }
                                        else
                                        {
                                            frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                            frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                            frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                            frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999d;
                                            frmTerminalSeriTopluGirisi.girisCikisTipi = "C";
                                            frmTerminalSeriTopluGirisi tsto = new frmTerminalSeriTopluGirisi();
                                            tsto.ShowDialog();
                                            txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                            Ekle();
                                        }
                                    }
                                    else
                                    {
                                        // Any other mode only shows a message; the stock code and
                                        // name stay filled, but focus does not move.
                                        MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                                    }
                    }
                    //BİTİR
                }
                else
                {
                    // Not found: the form is reset and the box used turns red. Users with the
                    // stock card or supervisor right are then offered a new stock card, with No as
                    // the default button.
                    stokBulundumu = false;
                    EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.Red;
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                    }
                    else
                    {
                        txtStokKodu.BackColor = System.Drawing.Color.Red;
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                    }
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok fyst = new frmTerminalYeniStok();
                            fyst.Show();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the İşlem tab to a blank scan by clearing the tracking state, the unique-label
        /// state and all product fields; the header and the address-only box are left alone. The
        /// address is prefilled with the depot number when varsayilanAdresDepoNoOlsun is set. Focus
        /// then goes to the address with dynamic depots, or else to the barcode, which turns red.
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
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
            lblDepodakiMiktar.Text = "0.000";
            stokBulundumu = false;
            uniqueEtiketMi = false;

            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
                
            }
            else
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
        }

        private void txtCevrim_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the quantity box saves the line.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Validates the scanned line, saves it as one reservation line and resets the tab for the
        /// next scan. Each failed check turns the offending box red, moves focus there and returns.
        /// The checks run in this order: connection, series and sequence, resolved stock, customer,
        /// address, depot, quantity, parti/lot or serials, production record, stock sufficiency.
        /// </summary>
        private void Ekle()
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // The series and sequence live on the Fiş tab, so the form switches back there.
            if (txtEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = System.Drawing.Color.Red;
                txtEvrakSeri.Focus();
                return;
            }
            else
            {
                if (txtEvrakSira.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtEvrakSira.BackColor = System.Drawing.Color.Red;
                    txtEvrakSira.Focus();
                    return;
                }
            }

            // A stale stock code without a successful lookup is refused, as is a resolved lookup
            // whose code box was later emptied.
            if (stokBulundumu == false)
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
                return;
            }
            else
                if (txtStokKodu.Text == "")
                {
                    txtBarkod.BackColor = System.Drawing.Color.Red;
                    txtBarkod.Focus();
                    return;
                }
            // The customer is required; the form returns to the Fiş tab so it can be chosen.
            if (txtMusteriKodu.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtMusteriKodu.Focus();
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "" && chkSadeceAdrestekiler.Checked == true)
            {
                txtAdresKodu.BackColor = System.Drawing.Color.Red;
                txtAdresKodu.Focus();
                return;
            }
            // Outside serial tracking in address-only mode, the address must exist in the depot;
            // the literal "X", in either case, is accepted without asking the service.
            if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI && chkSadeceAdrestekiler.Checked == true)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = System.Drawing.Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                if (txtAdresKodu.Text.ToUpper() != "X")
                {
                    if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                    {
                        txtAdresKodu.BackColor = System.Drawing.Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                }
                txtAdresKodu.BackColor = System.Drawing.Color.LightGreen;
                
            }
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }

            // The quantity must be above 0 and no more than 99999999; e.g. 0 and 100000000 are
            // both refused.
            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else
                if (double.Parse(txtMiktar.Text) <= 0)
                {
                    txtMiktar.BackColor = System.Drawing.Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
            if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            txtMiktar.BackColor = System.Drawing.Color.LightGreen;


            // For parti tracking only the parti is required.
            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = System.Drawing.Color.Red;
                    txtPartiKodu.Focus();
                    return;
                }
                txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
            }
            else
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    // For parti-lot tracking both fields are required and the parti-lot card must
                    // already exist; users without the parti-lot card or supervisor right cannot
                    // save such lines at all.
                    if (txtPartiKodu.Text == "")
                    {
                        txtPartiKodu.BackColor = System.Drawing.Color.Red;
                        txtPartiKodu.Focus();
                        return;
                    }
                    if (txtLotNo.Text == "")
                    {
                        txtLotNo.BackColor = System.Drawing.Color.Red;
                        txtLotNo.Focus();
                        return;
                    }

                    if (Terminal_KullaniciYetkileri.PARTI_LOT_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        if (ws.partiLotKartiVarmiStokKoduKontrol(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)) == false)
                        {
                            MessageBox.Show("Girmiş olduğunuz " + txtPartiKodu.Text + "-" + txtLotNo.Text + "\nParti Lot Kartı Mikro'ya kayıtlı değildir.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            return;
                        }
                    }
                    else
                    {
                        txtPartiKodu.BackColor = System.Drawing.Color.Red;
                        txtPartiKodu.SelectAll();
                        txtPartiKodu.Focus();
                        return;
                    
                    }
                    txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
                    txtLotNo.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                    {
                        // For serial tracking the bulk serial dialog opens while no serial has
                        // been counted. After each empty attempt the user is asked whether to give
                        // up, and Yes resets the form without saving.
                        while (true)
                        {
                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0 || Terminal_SeriListesi.okutulanMiktar == 0)
                            {
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi tst = new frmTerminalSeriTopluGirisi();
                                tst.ShowDialog();
                            }
                            if (Terminal_SeriListesi.okutulanMiktar != 0)
                                break;
                            if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                EvrakBaslangicDegerleri();
                                return;
                            }
                        }
                    }

            if (uniqueEtiketMi == true)
            {
                // A unique-label line needs a production record for its label; the message quotes
                // the parti code as the work order number.
                if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                {
                    MessageBox.Show("'"+ txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                    return;
                }
            }

            // With dynamic depots on but address-only mode off, the line is saved without an
            // address.
            if (frmTerminalGiris.dinamikDepoAktif == true && chkSadeceAdrestekiler.Checked == false)
            {
                txtAdresKodu.Text = "";
            }

            string stokKodu = "";
            string partiKodu = "";
            string lotNo = "";
            string barkod = "";
            string adres = "";

            int lot = 0;
            int evrakSatirNo = 0;
            double miktar = 0;

            stokKodu = txtStokKodu.Text;
            partiKodu = txtPartiKodu.Text;
            lotNo = "";
            barkod = txtBarkod.Text;
            adres = txtAdresKodu.Text;

            // The quantity is parsed again here; the lot stays 0 when the lot box is empty.
            miktar = double.Parse(txtMiktar.Text);
            if (txtLotNo.Text != "")
            {
                lot = int.Parse(txtLotNo.Text);
            }

            // In address-only mode, a unique label cannot reserve more than the service reports
            // for that barcode at the address.
            if(uniqueEtiketMi == true && frmTerminalGiris.dinamikDepoAktif==true && chkSadeceAdrestekiler.Checked == true)
            {
                float etiketAdrestekiMiktar = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                if (miktar > etiketAdrestekiMiktar && chkSadeceAdrestekiler.Checked == true)
                {
                    MessageBox.Show("Okutmuş olduğunuz etiket miktari " + etiketAdrestekiMiktar + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                    return;
                }
            }

            // Stock sufficiency is checked only in address-only mode and only when this depot's
            // NEGATIFIZINDEPO parameter is empty. With dynamic depots the quantity must fit both
            // the depot total and, unless the address is "X", the amount at the address. E.g. 5
            // requested against 3 in the depot is refused.
            if (frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && chkSadeceAdrestekiler.Checked == true)
            {
                //Negatif İSTEMİYORMİŞ DEPO
                double depodakiMiktar = 0;
                double depodakiPartiliMiktar =0;
                if (sto_detay_takip == 0)
                {
                    depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {

                        if (miktar > depodakiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }

                        double adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (miktar > adrestekiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                    if ((sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)&& chkSadeceAdrestekiler.Checked == true)
                    {
                        // Parti and parti-lot stock are compared against the amount of this parti
                        // and lot, so the lot must parse as an int here.
                        depodakiPartiliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (miktar > depodakiPartiliMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                return;
                            }
                            double adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (miktar > adrestekiMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Any remaining tracking mode is compared only against the depot total.
                        depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (miktar > depodakiMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
            }
            else if (frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && chkSadeceAdrestekiler.Checked == true)
            {
                //Negatif İSTEMİYORMİŞ DEPO
                double depodakiMiktar = 0;
                // Without dynamic depots the same checks run, but with no comparison at address
                // level.
                double depodakiPartiliMiktar = 0;
                if (sto_detay_takip == 0)
                {
                    depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (miktar > depodakiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                    if ((sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI) && chkSadeceAdrestekiler.Checked == true)
                    {
                        depodakiPartiliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (miktar > depodakiPartiliMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                    else
                    {
                        depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (miktar > depodakiMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
            }
            // evrakSatirNo carries the document sequence number taken from txtEvrakSira.
            evrakSatirNo = int.Parse(txtEvrakSira.Text);

            string musteriKodu = txtMusteriKodu.Text;
            string mbtTakipNo = System.Guid.NewGuid().ToString();
            // A unique label with no stored label barcode uses the scanned barcode. That value
            // must parse as an int for uniqueEtiketNo; otherwise int.Parse throws a
            // FormatException out of this method.
            if ((uniqueEtiketBarkodu == "") && uniqueEtiketMi == true)
                uniqueEtiketBarkodu = barkod;
            int uniqueEtiketNo = 0;
            if (uniqueEtiketMi==true)            
                uniqueEtiketNo = int.Parse(uniqueEtiketBarkodu);

            // One call sends the user credentials, header, address, stock, parti, lot, customer,
            // quantity and unique label number; a false result keeps the fields so the user can
            // retry.
            bool sonuc = ws.StokRezervasyonKaydet(frmTerminalGiris.kullaniciAdi,frmTerminalGiris.sifre,txtEvrakSeri.Text, evrakSatirNo, islemYapilanDepoNo, adres, stokKodu, partiKodu, lot, musteriKodu, miktar, uniqueEtiketNo,1);
            if (sonuc == false)
            {
                MessageBox.Show("Rezervasyon satırı kaydedilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }


            // After a successful save the fields reset and the header locks to the current depot,
            // so later lines keep the same depot, customer, series and sequence.
            EvrakBaslangicDegerleri();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString());            

            // Focus returns to where the next line starts: the address in address-only mode,
            // otherwise the barcode.
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                if (chkSadeceAdrestekiler.Checked == true)
                {
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                {
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                }
            }
            else
                txtBarkod.Focus();
        }

        /// <summary>
        /// After Ekle, the click always moves focus to the barcode box, overriding any address
        /// focus Ekle may have set.
        /// </summary>
        private void btnEkle_Click(object sender, System.EventArgs e)
        {
            Ekle();
            txtBarkod.Focus();
        }

        #endregion

        /// <summary>
        /// Re-reads the depot number from the text before ';', which must be an integer, and
        /// refreshes both printer lists for that depot. Only while the combo is enabled does it go
        /// on to propose the series and sequence again. Selections made after the combo is
        /// disabled, as in EvrakUstBilgiKilitle, stop before the numbering step.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string[] ilkBilgiler = cmbDepo.Text.Split(';');
            string depoNo = ilkBilgiler[0];
            islemYapilanDepoNo = int.Parse(depoNo);

            // With the depot-number default on, the address follows the selected depot.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }

            Yazicilar();
            YazicilarStok();

            if (!cmbDepo.Enabled)
                return;

            // Same numbering as in Load, but without the EVRAKSERI/EVRAKSIRA shortcuts.
            if ((yeniEvrakmi == true) && (gelenEvrakSira == ""))
            {
                string EVRAKSERISON = "";
                if (frmTerminalGiris.seriNoElterminalineGoremi == true)
                {
                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        EVRAKSERISON = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                    }
                    else
                    {
                        EVRAKSERISON = "M" + frmTerminalGiris.terminalNo;
                    }
                }
                else
                {
                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        EVRAKSERISON = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                    }
                    else
                    {
                        EVRAKSERISON = "M" + frmTerminalGiris.terminalNo;
                    }
                }
                txtEvrakSeri.Text = EVRAKSERISON;
                
                int evrakNumarasi = ws.StokRezervasyonEvrakSira(txtEvrakSeri.Text) + 1;
                txtEvrakSira.Text = evrakNumarasi.ToString();
            }
            else
            {
                EVRAKSERI = gelenEvrakSeri;
                EVRAKSIRA = gelenEvrakSira;
                txtEvrakSeri.Text = gelenEvrakSeri;
                txtEvrakSira.Text = gelenEvrakSira;
            }
        }

        /// <summary>
        /// Enter on the address first reloads the unique-label parameters when dynamic depots are
        /// on. It then saves the line if a stock is already resolved, or else moves to the barcode.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (frmTerminalGiris.dinamikDepoAktif == true)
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
        /// Enter moves to the next field the tracking mode needs: to the quantity for a parti-only
        /// stock, to the lot for a parti-lot stock.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else
                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                    {
                        txtLotNo.SelectAll();
                        txtLotNo.Focus();
                    }
            }
        }

        /// <summary>
        /// For parti-lot stock, Enter on the lot moves to the quantity.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
        /// <summary>
        /// Enter moves to the quantity when the stock is serial-tracked.
        /// </summary>
        private void txtSeri_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
        /// Resets the selection state, hides the row actions, then copies the first selected row's
        /// columns into the secilen fields by position. The delete, cancel and quantity actions are
        /// shown only when a row was found, since secilenSatirID stays "0" otherwise.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            txtYeniMiktar.Text="0";
            btnMiktarDegistir.Enabled = false;
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            pcbSeciliSatiriIptalEt.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenStokKodu=lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenPartiKodu = lvListeUstBilgi.Items[i].SubItems[4].Text;
                    secilenLotNo = lvListeUstBilgi.Items[i].SubItems[5].Text;                    
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    // Every newly selected row resets the label count to 1.
                    txtEtiketMiktari.Text = "1";
                    break;
                }
            }
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar;
                btnMiktarDegistir.Enabled = true;
                pictureSatirSil.Visible = true;
                pcbSeciliSatiriIptalEt.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// Deletes the selected line by its ID after a confirmation whose default is No. Whatever
        /// the answer, the selection is cleared, the list is reloaded and the form switches to the
        /// İşlem tab.
        /// </summary>
        private void pictureSatirSil_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Single quotes in the ID are doubled so the value stays inside the SQL string
                // literal.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTSTOKREZERVASYON WHERE ID='" + secilenGuid.Replace("'", "''") + "'"))
                { }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        private void btnCE_Click(object sender, System.EventArgs e)
        {
            txtStokKoduArama.Text="";
            txtStokAdiArama.Text="";
        }

        /// <summary>
        /// Enter steps from the code box to the name box, then on to the search button.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnArama.Focus();
            }
        }

        /// <summary>
        /// Searches stock by code, by name or by both; at least one must be filled. The parti-lot
        /// list is cleared along with the results, since it belongs to the previously selected
        /// stock.
        /// </summary>
        private void btnArama_Click(object sender, System.EventArgs e)
        {
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.Focus();
                return;
            }
            txtStokKoduArama.BackColor = System.Drawing.Color.LightGreen;
            txtStokAdiArama.BackColor = System.Drawing.Color.LightGreen;

            DataSet dsGeneral = new DataSet();
            dsGeneral = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
            DataTable dtGeneral = dsGeneral.Tables["STOKARAMA"];

            lvListeStokArama.Items.Clear();
            lvPartiLot.Items.Clear();
            if (dtGeneral == null) return;

            for (int i = 0; i < dtGeneral.Rows.Count; i++)
            {
                DataRow drGeneral = dtGeneral.Rows[i];
                if (drGeneral.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem vi = new ListViewItem(drGeneral["sto_kod"].ToString());
                    vi.SubItems.Add(drGeneral["sto_isim"].ToString());
                    vi.SubItems.Add(drGeneral["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(vi);
                }
            }
            // Hides the input panel so the result list can be seen.
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// Takes the first selected stock. Modes "1" and "2" list that stock's parti-lots for the
        /// current depot and wait for one to be chosen; modes "0" and "3" show the continue button
        /// at once.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, System.EventArgs e)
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
                        if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Fills the parti-lot list for one stock in the current depot with parti, lot and expiry
        /// date formatted dd-MM-yyyy.
        /// </summary>
        private void PartiLotListesi(String stokKodu)
        {
            DataSet dsGeneral = new DataSet();
            dsGeneral = ws.PartiLotListesi(stokKodu,islemYapilanDepoNo.ToString());
            DataTable dtGeneral = dsGeneral.Tables["PARTILOT"];

            lvPartiLot.Items.Clear();

            if (dtGeneral == null) return;

            for (int i = 0; i < dtGeneral.Rows.Count; i++)
            {
                DataRow drGeneral = dtGeneral.Rows[i];
                if (drGeneral.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem vi = new ListViewItem(drGeneral["pl_partikodu"].ToString());
                    vi.SubItems.Add(drGeneral["pl_lotno"].ToString());
                    vi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", drGeneral["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(vi);
                }
            }
        }

        /// <summary>
        /// Copies the first selected parti and lot; the continue button appears once either of them
        /// is non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, System.EventArgs e)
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
        /// Moves the Arama choice to the İşlem tab: it resets the form, runs the stock code lookup
        /// through a made-up Enter key, then switches tab. The switch comes before focus is set,
        /// because the tab handler moves focus to the barcode or address. For modes "1" and "2" the
        /// parti and lot are then copied and focus goes to the quantity.
        /// </summary>
        private void btnDevam_Click(object sender, System.EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender,new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else
                    if (secilenDetayTakip == "1")
                    {
                        txtPartiKodu.Text = secilenPartiKodu;
                        // A parti-only stock gets lot "0".
                        txtLotNo.Text = "0";
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else
                        if (secilenDetayTakip == "2")
                        {
                            txtPartiKodu.Text = secilenPartiKodu;
                            txtLotNo.Text = secilenLotNo;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
            }
            // The chosen stock, parti and lot are cleared in every case, so another click does
            // nothing until a new choice is made.
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        /// <summary>
        /// Enter with a series moves on to the sequence; an empty series keeps the focus.
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                    return;
                }
                txtEvrakSeri.SelectAll();
                txtEvrakSira.Focus();
            }
        }

        /// <summary>
        /// It only keeps the focus here when the box is empty; txtEvrakSeri_LostFocus also calls
        /// it.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// With the app's own keyboard enabled, the system input panel closes and the terminal
        /// keyboard dialog edits this box. Focus moves to the search button before the modal opens,
        /// so when it closes focus returns there instead of to this box and this handler does not
        /// run again. Otherwise the system input panel is shown.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, System.EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }

                btnArama.Focus();

                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve tk = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                tk.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keyboard flow as the code search box, for the stock name search box.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, System.EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }

                btnArama.Focus();

                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve tk = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                tk.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keyboard flow, for the customer code search box, returning to the customer search
        /// button.
        /// </summary>
        private void txtCariKodu_GotFocus(object sender, System.EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }

                btnCariAra.Focus();

                frmTerminalKlayve.yazilanYazi = txtCariKodu.Text;
                frmTerminalKlayve tk = new frmTerminalKlayve(this, txtCariKodu, btnCariAra);
                tk.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keyboard flow, for the customer title search box.
        /// </summary>
        private void txtUnvan_GotFocus(object sender, System.EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }

                btnCariAra.Focus();

                frmTerminalKlayve.yazilanYazi = txtUnvan.Text;
                frmTerminalKlayve tk = new frmTerminalKlayve(this, txtUnvan, btnCariAra);
                tk.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Clears the session statics, so the next opening of the form starts a new document rather
        /// than the last one.
        /// </summary>
        private void frmTerminalStokRezervasyon_Closed(object sender, System.EventArgs e)
        {
            EVRAKSERI = "";
            EVRAKSIRA = "";
            gelenEvrakSeri = "";
            gelenEvrakSira = "";
            yeniEvrakmi = true;
        }

        /// <summary>
        /// Leaving the series box empty pulls the focus back. Otherwise, unless a session sequence
        /// is fixed, the next free sequence for the typed series is proposed, one past the
        /// service's last number.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, System.EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
                return;
            }
            else
            {
                if (EVRAKSIRA == "")
                {
                    txtEvrakSira.Text = (ws.StokRezervasyonEvrakSira(txtEvrakSeri.Text) + 1).ToString();
                    txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                }
            }
        }

        /// <summary>
        /// Opens the label printing form modally for users with the label or supervisor right.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, System.EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim tet = new frmTerminalEtiketBasim();
                tet.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        /// <summary>
        /// The customer icon opens the Cari tab (index 4) only while the header is unlocked.
        /// </summary>
        private void pictureBoxMusteriSec_Click(object sender, System.EventArgs e)
        {
            if (txtMusteriKodu.Enabled == true)
            {
                tabControl1.SelectedIndex = 4;
            }
        }

        private void txtUnvan_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnCariAra.Focus();
            }
        }

        /// <summary>
        /// Enter on the customer code moves to the title box with its text selected.
        /// </summary>
        private void txtCariKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtUnvan.SelectAll();
                txtUnvan.Focus();
            }
        }

        private void btnCariAramaTemizle_Click_1(object sender, System.EventArgs e)
        {
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();
        }

        /// <summary>
        /// Searches customers by code, by title or by both; at least one is required. Each row
        /// shows the code, both title lines joined by "- ", the tax office, and the Plasiyer code
        /// that is read later from sub-item 3.
        /// </summary>
        private void btnCariAra_Click_1(object sender, System.EventArgs e)
        {
            if (txtCariKodu.Text == "" && txtUnvan.Text == "")
            {
                txtCariKodu.BackColor = System.Drawing.Color.Red;
                txtUnvan.BackColor = System.Drawing.Color.Red;
                txtUnvan.Focus();
                return;
            }
            txtCariKodu.BackColor = System.Drawing.Color.LightGreen;
            txtUnvan.BackColor = System.Drawing.Color.LightGreen;

            DataSet dsGeneral = new DataSet();
            dsGeneral = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);
            DataTable dtGeneral = dsGeneral.Tables["CARI_HESAPLAR_ARAMA"];

            lvListeMusteri.Items.Clear();
            if (dtGeneral == null) return;

            for (int i = 0; i < dtGeneral.Rows.Count; i++)
            {
                DataRow drGeneral = dtGeneral.Rows[i];
                if (drGeneral.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem vi = new ListViewItem(drGeneral["cari_kod"].ToString());
                    vi.SubItems.Add(drGeneral["cari_unvan1"].ToString() + "- " + drGeneral["cari_unvan2"].ToString());
                    vi.SubItems.Add(drGeneral["cari_vdaire_adi"].ToString());
                    vi.SubItems.Add(drGeneral["cari_temsilci_kodu"].ToString());
                    lvListeMusteri.Items.Add(vi);
                }
            }
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// Copies the chosen customer into the header only while the header is unlocked, then
        /// returns to the Fiş tab and clears the search; with no choice made, focus goes back to
        /// the code box.
        /// </summary>
        private void btnCariSecDevamEt_Click_1(object sender, System.EventArgs e)
        {
            if (secilenMusteriKodu != "")
            {
                if (txtMusteriKodu.Enabled == true)
                {
                    txtMusteriKodu.Text = secilenMusteriKodu;
                    tabControl1.SelectedIndex = 0;
                    txtCariKodu.Text = "";
                    txtUnvan.Text = "";
                    lvListeMusteri.Items.Clear();
                }
            }
            else
            {
                txtCariKodu.Focus();
            }
        }

        /// <summary>
        /// Stores the first selected customer and its Plasiyer code and shows the confirm button,
        /// which then stays visible.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged_1(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeMusteri.Items.Count; i++)
            {
                if (lvListeMusteri.Items[i].Selected == true)
                {
                    secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[0].Text;
                    cari_temsilci_kodu = lvListeMusteri.Items[i].SubItems[3].Text;
                    btnCariSecDevamEt.Visible = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Shows where the current stock, parti and lot are held in the dynamic depot. The values
        /// go into static fields of frmTerminalStokNerede before that form opens modally, and the
        /// lot text passes through degerBosIse with "0" before int.Parse.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, System.EventArgs e)
        {
            if (stokBulundumu == false)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif == true && stokBulundumu == true)
            {
                WS.DinamikDepo.frmTerminalStokNerede.gelenStokKodu = txtStokKodu.Text;
                WS.DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = txtPartiKodu.Text;
                WS.DinamikDepo.frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(txtLotNo.Text, "0"));
                WS.DinamikDepo.frmTerminalStokNerede.gelenSeriNumarasi = "";
                WS.DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                WS.DinamikDepo.frmTerminalStokNerede dinamikDepo = new WS.DinamikDepo.frmTerminalStokNerede();
                dinamikDepo.ShowDialog();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
                return;
            }
        }

        #region Sevk İşlemleri




        /// <summary>
        /// Fills the shipment label type list. The built-in SevkiyatEtiketi comes first when its
        /// parameter is "E", then the SEVKIYAT templates with ".repx" removed, and the first entry
        /// is selected.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet dsSiparisUstBilgi = new DataSet();
            dsSiparisUstBilgi = ws.SablonlarTipineGore("SEVKIYAT");
            DataTable dtSiparisUstBilgi = dsSiparisUstBilgi.Tables[0];
            cmbEtiketTipi.Items.Clear();
            // The built-in type is added first, so when it is enabled it becomes the default
            // selection.
            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }
            if (dtSiparisUstBilgi == null) return;

            for (int i = 0; i < dtSiparisUstBilgi.Rows.Count; i++)
            {
                DataRow drSiparisUstBilgi = dtSiparisUstBilgi.Rows[i];
                if (drSiparisUstBilgi.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(drSiparisUstBilgi["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }

            if (cmbEtiketTipi.Items.Count > 0)
                cmbEtiketTipi.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the shipment (SEVKIYAT) printers for the current depot and selects the first, then
        /// switches to the user's default document printer when a name matches it.
        /// </summary>
        private void Yazicilar()
        {
            DataSet dsGeneral = new DataSet();
            dsGeneral = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "SEVKIYAT");
            DataTable dtGeneral = dsGeneral.Tables[0];

            cmbYazicilar.Items.Clear();

            if (dtGeneral == null) return;

            for (int i = 0; i < dtGeneral.Rows.Count; i++)
            {
                DataRow drGeneral = dtGeneral.Rows[i];
                if (drGeneral.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(drGeneral["YAZICI"].ToString());
                }
            }

            if (cmbYazicilar.Items.Count > 0)
                cmbYazicilar.SelectedIndex = 0;

            if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici != "")
            {
                for (int i = 0; i < cmbYazicilar.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici == cmbYazicilar.Items[i].ToString())
                    {
                        cmbYazicilar.SelectedIndex = i;
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Queues a shipment label for the whole document. A printer and a label type must both be
        /// chosen and the list must hold at least one line; the sequence must parse as an integer.
        /// </summary>
        private void btnSevkEtiketiBas_Click(object sender, System.EventArgs e)
        {
            if (cmbYazicilar.Text == ""
                || cmbEtiketTipi.Text == ""
                )
            {
                return;
            }
            if (lvListeUstBilgi.Items.Count > 0)
            {
                string yazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string etiket = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                // Records the label request with today's date in all three date positions; the
                // message only confirms that the request was sent.
                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, "", 0, DateTime.Today, DateTime.Today, DateTime.Today, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1, etiket, yazici, 1);

                System.Windows.Forms.MessageBox.Show("Yazıcıya Gönderildi");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Evrak Bulunamadı!");
            }
        }


        #endregion

        private void txtBarkod_GotFocus(object sender, System.EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Enter asks the service for a code matching the typed value, first without and then with
        /// the current depot; a non-empty answer replaces the text and becomes the chosen customer.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string kod = txtMusteriKodu.Text;
                string bilgi = "";
                bilgi = ws.stokTedarikcisiKim(kod);
                if (bilgi == "")
                {
                    bilgi = ws.stokTedarikcisiKimDepoBazli(kod, islemYapilanDepoNo.ToString());
                }
                if (bilgi != "")
                {
                    txtMusteriKodu.Text = bilgi;
                    secilenMusteriKodu = bilgi;
                }
            }
        }
        private void txtPartiLottanCagir_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Opens the new stock card form without blocking this one, for users with the stock card
        /// or supervisor right.
        /// </summary>
        private void pictureBoxYeniStok_Click(object sender, System.EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok fyst = new frmTerminalYeniStok();
                fyst.Show();
            }
            else { System.Windows.Forms.MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!"); }
        }

        /// <summary>
        /// Changes the selected line's quantity after confirmation; no selection, or an empty, zero
        /// or non-numeric new quantity, ends the method silently. A decimal comma becomes a point
        /// for the SQL literal, so "2,5" is stored as 2.5. Whatever the answer, the selection and
        /// editor are reset and the list is reloaded.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, System.EventArgs e)
        {
            if (secilenGuid == "") return;
            if (txtYeniMiktar.Text == "") return;
            try { if (float.Parse(txtYeniMiktar.Text) == 0) return; }
            catch (FormatException) { return; }
            if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTSTOKREZERVASYON SET MIKTAR='" + txtYeniMiktar.Text.Replace(",",".").Replace("'", "''") + "' WHERE ID='" + secilenGuid.Replace("'", "''") + "'"))
                { }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            secilenMiktar = "0";
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
        }

        /// <summary>
        /// Sends a shelf label request for the stock, parti and lot selected on the Liste tab, with
        /// the label count, the unit name from the İşlem tab, the stock's barcode and the document
        /// series and sequence. Any exception, including no printer or type selected (index -1),
        /// shows a single failure message.
        /// </summary>
        private void btnYazdirEtiket_Click(object sender, System.EventArgs e)
        {
            try
            {
            string yazici2 = cmbYazicilar2.Items[cmbYazicilar2.SelectedIndex].ToString();
            string etiket2 = cmbEtiketTipi2.Items[cmbEtiketTipi2.SelectedIndex].ToString();
            DateTime tarih = DateTime.Today;
            if (ws.EtiketKaydetEvraktan(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, 0, DateTime.Today, DateTime.Today, DateTime.Today, islemYapilanDepoNo,
                            secilenStokKodu,
                            secilenPartiKodu,
                            int.Parse(Terminal_Islemler.degerBosIse(secilenLotNo, "0")),
                            "",
                            0,
                            int.Parse(txtEtiketMiktari.Text),
                            lblBirimAdi.Text,
                            ws.stokBarkodNe(secilenStokKodu),
                            "",
                            "",
                            lblBirimAdi.Text,
                            1,
                            etiket2,
                            yazici2,
                            "",
                            "",
                            tarih,
                            txtEvrakSeri.Text,
                            txtEvrakSira.Text)
                )
            {
                MessageBox.Show("Etiketi Yazıcıya gönderildi.");
            }
            else
            {
                MessageBox.Show("Mikro eTİKET Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            }
            catch
            {
                MessageBox.Show("İşlem Başarısız!!!! Bilgilieri kontrol ediniz.");
            }
        }

        private void pictureBoxEvrakKilitle_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// For users with the document lock or supervisor right, deactivates every line of the
        /// current series and sequence by setting AKTIF to 0; a failed statement shows nothing.
        /// </summary>
        private void pictureBoxEvrakKilitle_Click_1(object sender, System.EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTSTOKREZERVASYON SET AKTIF=0 WHERE EVRAKSERI='" + txtEvrakSeri.Text.Replace("'", "''") + "' AND EVRAKSIRA='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
                {
                    MessageBox.Show("Evrak Pasif");

                }
            }
            else
                MessageBox.Show("Stok Rezervasyon Pasife alma yetkiniz bulunmamaktadır.");
        }

        /// <summary>
        /// Selecting the whole address lets a new scan replace it.
        /// </summary>
        private void txtAdresKodu_GotFocus(object sender, System.EventArgs e)
        {
            txtAdresKodu.SelectAll();
        }

        private void txtMusteriKodu_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// With dynamic depots, checking the box moves focus to the address, and unchecking clears
        /// the address and moves to the barcode. Without dynamic depots the address is cleared and
        /// disabled in either state.
        /// </summary>
        private void chkSadeceAdrestekiler_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                if (chkSadeceAdrestekiler.Checked == true)
                {
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                {
                    txtAdresKodu.Text = "";
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                }
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }
        }

        /// <summary>
        /// Cancels the selected line by setting AKTIF to 0 instead of deleting it. As with delete,
        /// the selection is cleared, the list is reloaded and the İşlem tab opens whatever the
        /// answer.
        /// </summary>
        private void pcbSeciliSatiriIptalEt_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır İptal edilecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTSTOKREZERVASYON SET AKTIF=0 WHERE ID='" + secilenGuid.Replace("'", "''") + "'"))
                { }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı iPTAL Edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            pcbSeciliSatiriIptalEt.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();

        }
    }
}
