/*
 * Runs a four-page handheld form that builds a document of label lines and saves each line through
 * the web service proxy `ws`. On load it checks connectivity, takes the next document number from
 * `SonEtiketEvrakNo`, then loads depots, label templates, printers and any existing lines. On the
 * entry page a scanned barcode or typed stock code goes through `StokBilgileriniYukle`, which
 * fills the fields and sets the shared state `stokBulundumu`, `sto_detay_takip` and `cevrim`.
 * `Ekle` checks that state and the inputs, calls `EtiketKaydet`, then resets the fields, reloads
 * the list and locks the depot and date. The list page and the search page feed their selected
 * values back into the entry page through the `secilen*` fields. The depot number parsed from
 * `cmbDepo` into `islemYapilanDepoNo` is used by the lookups, the printer list, the batch/lot list
 * and the save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace WS
{
	/// <summary>
	/// Pages are reached by `SelectedIndex`: 0 is the header page (number, date, depot, printer), 1
	/// is entry, 2 is the saved-lines list and 3 is search. Several handlers jump to these indices,
	/// so reordering the pages changes where they land.
	/// </summary>
	public class frmTerminalEtiketBasim : System.Windows.Forms.Form
	{
        #region Form Designer Variable
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Holds the document number as text. The navigation buttons and `Ekle` call `int.Parse` on
        /// it, so a non-numeric value makes them throw. An empty value is blocked by the tab
        /// handler and the lost-focus handler.
        /// </summary>
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFisNoIleri;
        private System.Windows.Forms.Button btnFisNoGeri;
        private System.Windows.Forms.Button btnYeniFis;
        private DateTimePicker dtEvrakTarihi;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Items are strings of the form "number;name". The depot number is recovered by splitting
        /// on ';' and taking the first part, and lookups match items with StartsWith on "number;".
        /// </summary>
        private ComboBox cmbDepo;
        private Panel panel2;
        private TextBox txtStokKodu;
        private PictureBox pictureBarkod;
        private TextBox txtBarkod;
        private TextBox txtStokAdi;
        private Label label5;
        private TextBox txtPartiKodu;
        private PictureBox pictureBox1;
        private intTextBox txtLotNo;
        private Label label6;
        private TextBox txtSeri;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label lblBirimAdi;
        /// <summary>
        /// Quantity for the line; `Ekle` refuses it when empty, not above 0, or above 99999.
        /// </summary>
        private txtFloatTextBox txtMiktar;
        private Button btnEkle;
        private PictureBox pictureKlavye;
        /// <summary>
        /// The device's on-screen input panel; handlers show or hide it by toggling `Enabled`.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private TabPage tabPage4;
        private Panel panel3;
        /// <summary>
        /// The column order here must match the SubItems order built in `EvrakDetayYukle` and read
        /// by index in `lvListeUstBilgi_SelectedIndexChanged`. The ID column has width 0, so the
        /// row id is carried but not shown.
        /// </summary>
        private ListView lvListeUstBilgi;
        private ColumnHeader columnHeaderID;
        private ColumnHeader columnHeaderStokKodu;
        private ColumnHeader columnHeaderStokAdi;
        private ColumnHeader columnHeaderMiktar;
        private ColumnHeader columnHeaderParti;
        private ColumnHeader columnHeaderLot;
        private ColumnHeader columnHeaderSeri;
        private PictureBox pictureKlavye2;
        private PictureBox pictureKapat;
        /// <summary>
        /// Hidden, read-only box. `StokBilgileriniYukle` writes the unit conversion factor into it
        /// as text and then parses it back to set `cevrim`.
        /// </summary>
        private txtFloatTextBox txtCevrim;
        private Label label12;
        private PictureBox pictureSatirSil;
        private Label lblSatirSil;
        private Button btnCE;
        private Button btnArama;
        private TextBox txtStokAdiArama;
        private TextBox txtStokKoduArama;
        private Label label13;
        /// <summary>
        /// The third column holds `sto_detay_takip` as text. The selection handler reads it to
        /// decide between loading a batch/lot list and showing the continue button at once.
        /// </summary>
        private ListView lvListeStokArama;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button btnDevam;
        private ListView lvPartiLot;
        private ColumnHeader chPartiKodu;
        private ColumnHeader chLotNo;
        private ColumnHeader columnHeader3;
        private ColumnHeader chSKT;
        private intTextBox txtEtiketMiktari;
        private ColumnHeader columnHeaderEtiketMiktari;
        /// <summary>
        /// Template names. The selected item's text is sent to `EtiketKaydet`, and several branches
        /// compare it with "BuyukEtiket" and "DagiticiEtiket".
        /// </summary>
        private ComboBox cmbEtiketTipi;
        private Label label4;
        private Label label10;
        private ComboBox cmbYazicilar;
        private TextBox txtAciklama1;
        private Label label11;
        private ComboBox cmbDigerBirimler;
        private TextBox txtBirim;
        private TextBox txtAciklama2;
        private Button btnEtiketSecDevamEt;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        /// <summary>
        /// Hidden on the page, but `Ekle` still reads its Value and sends it as the last argument
        /// of `EtiketKaydet`.
        /// </summary>
        private DateTimePicker dtpSKT;
        private Label label14;
        private PictureBox pictureBoxYeniStok;
        private TextBox txtBarkodOkutarakAra;
        private Label label15;
        /// <summary>
        /// Container that owns `inputPanel1` (created with it in `InitializeComponent`); it is
        /// disposed in `Dispose`.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// Only builds the controls; every data load happens in `frmTerminalEtiketBasim_Load`.
        /// </summary>
        public frmTerminalEtiketBasim()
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
			// Contained components are released only on the explicit-dispose path; the base class
			// handles the rest in both cases.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalEtiketBasim));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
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
            this.pictureBoxYeniStok = new System.Windows.Forms.PictureBox();
            this.dtpSKT = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBirim = new System.Windows.Forms.TextBox();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAciklama2 = new System.Windows.Forms.TextBox();
            this.cmbDigerBirimler = new System.Windows.Forms.ComboBox();
            this.txtAciklama1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtEtiketMiktari = new intTextBox();
            this.lblBirimAdi = new System.Windows.Forms.Label();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMiktar = new txtFloatTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSeri = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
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
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnEtiketSecDevamEt = new System.Windows.Forms.Button();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEtiketMiktari = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParti = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLot = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSeri = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtBarkodOkutarakAra = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.cmbYazicilar);
            this.panel1.Controls.Add(this.label10);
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
            // cmbYazicilar
            // 
            this.cmbYazicilar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbYazicilar.Location = new System.Drawing.Point(3, 170);
            this.cmbYazicilar.Name = "cmbYazicilar";
            this.cmbYazicilar.Size = new System.Drawing.Size(221, 19);
            this.cmbYazicilar.TabIndex = 86;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(3, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(221, 15);
            this.label10.Text = "Yazıcı Seçiniz";
            // 
            // pictureKapat
            // 
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(197, 210);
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
            this.label3.Location = new System.Drawing.Point(3, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(221, 20);
            this.label3.Text = "Etiket İşlem Depo";
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Location = new System.Drawing.Point(0, 126);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(224, 23);
            this.cmbDepo.TabIndex = 41;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(0, 76);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new System.Drawing.Size(224, 24);
            this.dtEvrakTarihi.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(221, 20);
            this.label2.Text = "Etiket Evrak Tarihi";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(225, 20);
            this.label1.Text = "Etiket Evrak Numarası";
            // 
            // btnFisNoIleri
            // 
            this.btnFisNoIleri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoIleri.Location = new System.Drawing.Point(201, 27);
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoIleri.TabIndex = 35;
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Click += new System.EventHandler(this.btnFisNoIleri_Click);
            // 
            // btnFisNoGeri
            // 
            this.btnFisNoGeri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoGeri.Location = new System.Drawing.Point(155, 27);
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoGeri.TabIndex = 34;
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Click += new System.EventHandler(this.btnFisNoGeri_Click);
            // 
            // btnYeniFis
            // 
            this.btnYeniFis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnYeniFis.Location = new System.Drawing.Point(178, 27);
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Size = new System.Drawing.Size(23, 23);
            this.btnYeniFis.TabIndex = 33;
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Click += new System.EventHandler(this.btnYeniFis_Click);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEvrakSira.Location = new System.Drawing.Point(3, 27);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(143, 23);
            this.txtEvrakSira.TabIndex = 9;
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEvrakSira.LostFocus += new System.EventHandler(this.txtEvrakSira_LostFocus);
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
            this.panel2.Controls.Add(this.pictureBoxYeniStok);
            this.panel2.Controls.Add(this.dtpSKT);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.txtBirim);
            this.panel2.Controls.Add(this.cmbEtiketTipi);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtAciklama2);
            this.panel2.Controls.Add(this.cmbDigerBirimler);
            this.panel2.Controls.Add(this.txtAciklama1);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.txtEtiketMiktari);
            this.panel2.Controls.Add(this.lblBirimAdi);
            this.panel2.Controls.Add(this.pictureKlavye);
            this.panel2.Controls.Add(this.btnEkle);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtMiktar);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtSeri);
            this.panel2.Controls.Add(this.label7);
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
            // pictureBoxYeniStok
            // 
            this.pictureBoxYeniStok.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxYeniStok.Image")));
            this.pictureBoxYeniStok.Location = new System.Drawing.Point(195, 25);
            this.pictureBoxYeniStok.Name = "pictureBoxYeniStok";
            this.pictureBoxYeniStok.Size = new System.Drawing.Size(28, 24);
            this.pictureBoxYeniStok.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxYeniStok.Click += new System.EventHandler(this.pictureBoxYeniStok_Click);
            // 
            // dtpSKT
            // 
            this.dtpSKT.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSKT.Location = new System.Drawing.Point(45, 216);
            this.dtpSKT.Name = "dtpSKT";
            this.dtpSKT.Size = new System.Drawing.Size(133, 24);
            this.dtpSKT.TabIndex = 101;
            this.dtpSKT.Visible = false;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(4, 220);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 15);
            this.label14.Text = "SKT:";
            this.label14.Visible = false;
            // 
            // txtBirim
            // 
            this.txtBirim.BackColor = System.Drawing.Color.Cyan;
            this.txtBirim.Location = new System.Drawing.Point(89, 170);
            this.txtBirim.MaxLength = 20;
            this.txtBirim.Name = "txtBirim";
            this.txtBirim.Size = new System.Drawing.Size(44, 23);
            this.txtBirim.TabIndex = 86;
            this.txtBirim.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAciklama3_KeyDown);
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbEtiketTipi.Location = new System.Drawing.Point(45, 196);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.Size = new System.Drawing.Size(132, 19);
            this.cmbEtiketTipi.TabIndex = 81;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(4, 196);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 15);
            this.label4.Text = "Tipi :";
            // 
            // txtAciklama2
            // 
            this.txtAciklama2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtAciklama2.Location = new System.Drawing.Point(134, 170);
            this.txtAciklama2.MaxLength = 20;
            this.txtAciklama2.Name = "txtAciklama2";
            this.txtAciklama2.Size = new System.Drawing.Size(44, 23);
            this.txtAciklama2.TabIndex = 85;
            this.txtAciklama2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAciklama2_KeyDown);
            // 
            // cmbDigerBirimler
            // 
            this.cmbDigerBirimler.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbDigerBirimler.Location = new System.Drawing.Point(179, 170);
            this.cmbDigerBirimler.Name = "cmbDigerBirimler";
            this.cmbDigerBirimler.Size = new System.Drawing.Size(47, 19);
            this.cmbDigerBirimler.TabIndex = 84;
            this.cmbDigerBirimler.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBirim_KeyDown);
            // 
            // txtAciklama1
            // 
            this.txtAciklama1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtAciklama1.Location = new System.Drawing.Point(45, 170);
            this.txtAciklama1.MaxLength = 20;
            this.txtAciklama1.Name = "txtAciklama1";
            this.txtAciklama1.Size = new System.Drawing.Size(44, 23);
            this.txtAciklama1.TabIndex = 83;
            this.txtAciklama1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAciklama1_KeyDown);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(2, 173);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 15);
            this.label11.Text = "İç Ambalaj";
            // 
            // txtEtiketMiktari
            // 
            this.txtEtiketMiktari.Location = new System.Drawing.Point(163, 147);
            this.txtEtiketMiktari.Name = "txtEtiketMiktari";
            this.txtEtiketMiktari.Size = new System.Drawing.Size(60, 20);
            this.txtEtiketMiktari.TabIndex = 70;
            this.txtEtiketMiktari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEtiketMiktari_KeyDown);
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(193, 220);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new System.Drawing.Size(25, 15);
            this.lblBirimAdi.Text = "AD";
            this.lblBirimAdi.Visible = false;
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
            this.btnEkle.Location = new System.Drawing.Point(179, 194);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(45, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(109, 150);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 15);
            this.label9.Text = "Etk.Mik";
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMiktar.Location = new System.Drawing.Point(45, 146);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(60, 23);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(2, 149);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.Text = "Miktar";
            // 
            // txtSeri
            // 
            this.txtSeri.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSeri.Location = new System.Drawing.Point(46, 122);
            this.txtSeri.MaxLength = 20;
            this.txtSeri.Name = "txtSeri";
            this.txtSeri.Size = new System.Drawing.Size(178, 23);
            this.txtSeri.TabIndex = 23;
            this.txtSeri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSeri_KeyDown);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(2, 127);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 15);
            this.label7.Text = "Seri";
            // 
            // txtLotNo
            // 
            this.txtLotNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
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
            this.txtPartiKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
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
            this.txtCevrim.Location = new System.Drawing.Point(193, 215);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new System.Drawing.Size(28, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCevrim.Visible = false;
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(158, 225);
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
            this.panel3.Controls.Add(this.btnEtiketSecDevamEt);
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.lvListeUstBilgi);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 243);
            // 
            // btnEtiketSecDevamEt
            // 
            this.btnEtiketSecDevamEt.Location = new System.Drawing.Point(3, 3);
            this.btnEtiketSecDevamEt.Name = "btnEtiketSecDevamEt";
            this.btnEtiketSecDevamEt.Size = new System.Drawing.Size(221, 20);
            this.btnEtiketSecDevamEt.TabIndex = 22;
            this.btnEtiketSecDevamEt.Text = "Seç ve Devam Et";
            this.btnEtiketSecDevamEt.Click += new System.EventHandler(this.btnEtiketSecDevamEt_Click);
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
            this.pictureSatirSil.Location = new System.Drawing.Point(3, 22);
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
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderEtiketMiktari);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderParti);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderLot);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSeri);
            this.lvListeUstBilgi.Columns.Add(this.columnHeader4);
            this.lvListeUstBilgi.Columns.Add(this.columnHeader5);
            this.lvListeUstBilgi.Columns.Add(this.columnHeader6);
            this.lvListeUstBilgi.Columns.Add(this.columnHeader7);
            this.lvListeUstBilgi.Columns.Add(this.columnHeader8);
            this.lvListeUstBilgi.Columns.Add(this.columnHeader9);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(0, 50);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 190);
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
            // columnHeaderStokAdi
            // 
            this.columnHeaderStokAdi.Text = "StokAdi";
            this.columnHeaderStokAdi.Width = 113;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderMiktar.Width = 42;
            // 
            // columnHeaderEtiketMiktari
            // 
            this.columnHeaderEtiketMiktari.Text = "Etiket Miktarı";
            this.columnHeaderEtiketMiktari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderEtiketMiktari.Width = 60;
            // 
            // columnHeaderParti
            // 
            this.columnHeaderParti.Text = "Parti";
            this.columnHeaderParti.Width = 62;
            // 
            // columnHeaderLot
            // 
            this.columnHeaderLot.Text = "Lot";
            this.columnHeaderLot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderLot.Width = 60;
            // 
            // columnHeaderSeri
            // 
            this.columnHeaderSeri.Text = "Seri";
            this.columnHeaderSeri.Width = 60;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Ack1";
            this.columnHeader4.Width = 60;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Ack2";
            this.columnHeader5.Width = 60;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Ack3";
            this.columnHeader6.Width = 60;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Brm";
            this.columnHeader7.Width = 60;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Ulke";
            this.columnHeader8.Width = 60;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Aktif";
            this.columnHeader9.Width = 60;
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(32, 24);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.txtBarkodOkutarakAra);
            this.tabPage4.Controls.Add(this.label15);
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
            // txtBarkodOkutarakAra
            // 
            this.txtBarkodOkutarakAra.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBarkodOkutarakAra.Location = new System.Drawing.Point(65, 22);
            this.txtBarkodOkutarakAra.Name = "txtBarkodOkutarakAra";
            this.txtBarkodOkutarakAra.Size = new System.Drawing.Size(159, 19);
            this.txtBarkodOkutarakAra.TabIndex = 49;
            this.txtBarkodOkutarakAra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkodOkutarakAra_KeyDown);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label15.Location = new System.Drawing.Point(2, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 17);
            this.label15.Text = "Barkod Okut :";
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
            this.lvListeStokArama.Location = new System.Drawing.Point(2, 42);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 80);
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
            this.btnDevam.BackColor = System.Drawing.Color.Gold;
            this.btnDevam.Location = new System.Drawing.Point(0, 124);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(228, 20);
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
            this.lvPartiLot.Location = new System.Drawing.Point(1, 146);
            this.lvPartiLot.Name = "lvPartiLot";
            this.lvPartiLot.Size = new System.Drawing.Size(224, 94);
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
            // frmTerminalEtiketBasim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(239, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalEtiketBasim";
            this.Text = "Etiket Basım Evrağı";
            this.Load += new System.EventHandler(this.frmTerminalEtiketBasim_Load);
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
		#endregion

        /// <summary>
        /// Web service proxy used for every lookup and save on this form. `Load` sets its Url from
        /// `frmTerminalGiris.WebServisUrl` before making its first service call.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        /// <summary>
        /// Tracking mode of the last looked-up stock, parsed from `sto_detay_takip`;
        /// `EvrakBaslangicDegerleri` resets it to 0. It decides which of the batch, lot and serial
        /// fields are enabled, the Enter-key order between them, and which checks `Ekle` runs.
        /// </summary>
        public int sto_detay_takip = 0;

        /// <summary>
        /// Depot number parsed from the first ';'-separated part of `cmbDepo`'s text.
        /// `EvrakDetayYukle` sets it to 1 when that part does not parse. It is passed to barcode
        /// lookups, printer and batch/lot lists, and `EtiketKaydet`.
        /// </summary>
        public int islemYapilanDepoNo = 0;

        /// <summary>
        /// Each successful lookup stores the URETICIKODU parameter here, and the next field gets
        /// the stock's `sto_uretici_kodu`. `Ekle` compares the two to choose or refuse the
        /// "BuyukEtiket" and "DagiticiEtiket" templates.
        /// </summary>
        public string ureticiKontrolVarmi = "";
        public string sto_uretici_kodu = "";

        /// <summary>
        /// Absolute value of the conversion factor found at lookup, for example 12 for a factor of
        /// -12. `EvrakBaslangicDegerleri` resets it to 1.
        /// </summary>
        public float cevrim = 1;

        /// <summary>
        /// Set true only when the first returned row is not deleted. It stays true even when the
        /// tracking mode hits the unsupported-value message. `Ekle` will not save while it is
        /// false.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Set true by `Load` (and so by the new-document button) and false after the previous/next
        /// buttons load another number.
        /// </summary>
        public bool yeniEvrakmi = true;
        
        #region Listeden Çekilen Değerler
        /// <summary>
        /// "0" means no list row is selected; any other value shows the delete icon and label. The
        /// `secilenListe*`, `secilenAciklama*`, `secilenBirimKodu`, `secilenMiktar`,
        /// `secilenEtiketMiktar` and `secilenUlkeAdi` fields below are copied from the same
        /// selected row.
        /// </summary>
        private string secilenSatirID = "0";
        private string secilenListeStokKodu = "";
        private string secilenListePartiKodu = "";
        private string secilenListeLotNo = "";
        private string secilenListeSeriNumarasi = "";
        private string secilenAciklama1 = "";
        private string secilenAciklama2 = "";
        private string secilenAciklama3 = "";
        private string secilenBirimKodu = "";
        private string secilenMiktar = "";
        private string secilenEtiketMiktar = "";
        private string secilenUlkeAdi = "";

        /// <summary>
        /// Filled from the search list and read by `btnDevam_Click`. That method clears
        /// `secilenStokKodu`, `secilenPartiKodu` and `secilenLotNo` after use, but
        /// `secilenDetayTakip` keeps its last value.
        /// </summary>
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";

        /// <summary>
        /// Filled from the batch/lot list; a new stock selection does not clear them, only
        /// `btnDevam_Click` does.
        /// </summary>
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";

        #endregion

        /// <summary>
        /// Runs after the page has already changed. With an empty document number it forces page 0
        /// back. With no depot selected the new page stays open, but focus goes to the depot combo.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }
            // Moves focus to the scan field on the entry page and to the code field on the search
            // page, so a scanner's input lands there.
            if (tabControl1.SelectedIndex == 1)
            {
                txtBarkod.Focus();
            }
            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }
        }
        /// <summary>
        /// Also reused by the new-document button. If the connectivity test fails, the form closes
        /// before any other call. Setting the default depot inside `DepolariYukle` raises
        /// `cmbDepo_SelectedIndexChanged`, which sets `islemYapilanDepoNo` and loads printers
        /// before templates and printers are loaded here.
        /// </summary>
        private void frmTerminalEtiketBasim_Load( object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
                return;
            }
            yeniEvrakmi = true;
            ws.Url = frmTerminalGiris.WebServisUrl;

            // The returned number is used as-is as the document number; no check is made that it
            // is unused.
            int res=ws.SonEtiketEvrakNo();

            txtEvrakSira.Text = res.ToString();
            dtEvrakTarihi.Value = DateTime.Today;

            DepolariYukle();
            EtiketTipleri();
            Yazicilar();

            // If the service already holds lines for this number, `EvrakDetayYukle` locks depot
            // and date. The next call unlocks them again, so both stay editable after `Load`.
            EvrakDetayYukle();
            EvrakUstBilgiKilitAc();
            txtBarkod.Focus();
        }
        /// <summary>
        /// Re-enables depot and date; only `Load` calls it.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
        }
        /// <summary>
        /// Selects the first depot item starting with "depoNo;" and leaves the selection as it was
        /// when none matches. It then sets the date and disables both controls, so later lines use
        /// the same depot and date. Changing the selection here also raises the depot change
        /// handler, which reloads printers.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // Matches on "depoNo;" at the start of the item, so depot 1 does not match "11;" or
                // "21;".
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            dtEvrakTarihi.Value = sayimTarihi;

            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
        }
        /// <summary>
        /// Re-parses the depot first; for example "3;Main" gives 3. An empty combo text splits to a
        /// single empty part, `int.Parse` throws and the catch sets 1. It then fetches the lines
        /// for the current document number and rebuilds the list from every non-deleted row.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet ds = new DataSet();
            string [] depoNumarasi = cmbDepo.Text.Split(';');
            string depoSira = "1";
            try
            {
                depoSira = depoNumarasi[0];
                islemYapilanDepoNo = int.Parse(depoSira);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            
            // Indexes `Tables[0]` directly, so it relies on the service returning at least one
            // table.
            ds = ws.EtiketEvragiGetir(txtEvrakSira.Text);

            DataTable dt = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();
            string dpNo = "";
            DateTime dpTarih=DateTime.Today;
            // Returns with the list already cleared when the table is null.
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lst = new System.Windows.Forms.ListViewItem(dr["ID"].ToString());
                    lst.SubItems.Add(dr["STOKKODU"].ToString());
                    lst.SubItems.Add(dr["sto_isim"].ToString());
                    // Each row re-locks the header, so after the loop depot and date match the
                    // last row. With no rows the header is left unchanged.
                    dpNo=dr["DEPONO"].ToString();
                    // TARIH is parsed from its string form using the device's current culture.
                    dpTarih=DateTime.Parse(dr["TARIH"].ToString());
                    EvrakUstBilgiKilitle(dpNo, dpTarih);
                    lst.SubItems.Add(dr["MIKTAR"].ToString());
                    lst.SubItems.Add(dr["ETIKETMIKTARI"].ToString());
                    lst.SubItems.Add(dr["PARTIKODU"].ToString());
                    lst.SubItems.Add(dr["LOTNO"].ToString());
                    lst.SubItems.Add(dr["SERINUMARASI"].ToString());
                    lst.SubItems.Add(dr["ACIKLAMA1"].ToString());
                    lst.SubItems.Add(dr["ACIKLAMA2"].ToString());
                    lst.SubItems.Add(dr["ACIKLAMA3"].ToString());
                    lst.SubItems.Add(dr["BIRIMKODU"].ToString());
                    lst.SubItems.Add(dr["ULKEADI"].ToString());
                    lst.SubItems.Add(dr["AKTIF"].ToString());
                    lvListeUstBilgi.Items.Add(lst);
                }
            }
        }
        /// <summary>
        /// Fills the combo from `Terminal_Depolar.depolistesi` (`dep_dizi` strings), then selects
        /// the user's default depot. If no item matches, nothing is selected, so the tab handler
        /// keeps pointing at the depot combo and `Ekle` refuses to save.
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
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() +";"))
                {
                    cmbDepo.SelectedIndex = i;
                    return;
                }
            }
        }
        /// <summary>
        /// Same selection logic, but builds the items from the service's DEPOLAR table as
        /// "dep_no;dep_adi".
        /// </summary>
        private void DepolariYukle_() 
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable dt = ds.Tables["DEPOLAR"];

            cmbDepo.Items.Clear();
            if (dt == null) return;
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
                    return;
                }
            }
        }
        /// <summary>
        /// Lists the RAFETIKETI templates from the service with ".repx" removed, for example
        /// "Raf01.repx" becomes "Raf01". Each fixed name is then appended when its parameter reads
        /// exactly "E"; "-1" is passed as the second argument of each read. The first item is
        /// selected when any exist.
        /// </summary>
        private void EtiketTipleri() 
        {
            DataSet ds = new DataSet();
            ds = ws.SablonlarTipineGore("RAFETIKETI");
            DataTable dt = ds.Tables[0];

            cmbEtiketTipi.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx",""));
                }
            }
            // Each check is a separate service call, so this method makes up to nine parameter
            // round trips on every load.
            if ( ws.parametreDegerOku("BuyukEtiket","-1") == "E")
            {
                cmbEtiketTipi.Items.Add("BuyukEtiket");
            }
            if (ws.parametreDegerOku("DagiticiEtiket", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("DagiticiEtiket");
            }
            if (ws.parametreDegerOku("KucukEtiket", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("KucukEtiket");
            }
            if (ws.parametreDegerOku("UrunEtiketiPartiLotlu", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("UrunEtiketiPartiLotlu");
            }
            if (ws.parametreDegerOku("RafEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("RafEtiketi");
            }
            if (ws.parametreDegerOku("RafEtiketiDik", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("RafEtiketiDik");
            }
            if (ws.parametreDegerOku("Etiket4lu", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("Etiket4lu");
            }
            if (ws.parametreDegerOku("Etiket5li", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("Etiket5li");
            }
            if (ws.parametreDegerOku("MakParUrunEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("MakParUrunEtiketi");
            }
            if (cmbEtiketTipi.Items.Count > 0)
                cmbEtiketTipi.SelectedIndex = 0;
        }
        /// <summary>
        /// Lists ETIKET printers for the current depot. It selects the first one, then switches to
        /// the user's default printer when an item matches it exactly. It runs again on every depot
        /// change, so the printer list always follows the depot.
        /// </summary>
        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");
            DataTable dt = ds.Tables[0];

            cmbYazicilar.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                }
            }
            if (cmbYazicilar.Items.Count > 0)
                cmbYazicilar.SelectedIndex = 0;
            if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici != "")
            {
                for (int i = 0; i < cmbYazicilar.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici == cmbYazicilar.Items[i].ToString())
                    {
                        cmbYazicilar.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles the on-screen input panel; both keyboard icons use this handler.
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
        /// Steps back one number. From 0 it goes to -1, which is replaced by 1, so it jumps
        /// forward. From 5 it goes to 4. A number with no lines just shows an empty list.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int sonNo = 0;
            sonNo = int.Parse(txtEvrakSira.Text);
            sonNo--;
            if (sonNo < 0)
                sonNo = 1;
            txtEvrakSira.Text = sonNo.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }
        /// <summary>
        /// Starting a new document reruns the whole `Load` sequence, including the connectivity
        /// test and a fresh number from the service.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            frmTerminalEtiketBasim_Load(sender,e);
        }
        /// <summary>
        /// Steps forward one number with no upper bound, then reloads that number's lines.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int sonNo = 0;
            sonNo = int.Parse(txtEvrakSira.Text);
            sonNo++;
            txtEvrakSira.Text=sonNo.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }
        /// <summary>
        /// Reloads the document lines for the current number.
        /// </summary>
        private void cmbSayimNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            EvrakDetayYukle();
        }
        /// <summary>
        /// An empty number keeps focus in the box. Otherwise the typed number's lines are loaded,
        /// which may lock depot and date to that document.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                return;
            }
            EvrakDetayYukle();
        }
        /// <summary>
        /// Enter with a value runs the lookup in BARKOD mode; an empty field keeps focus.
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
        /// Enter with a value runs the lookup in STOKKODU mode. `btnEtiketSecDevamEt_Click` and
        /// `btnDevam_Click` also call this with a synthetic Enter to reuse the lookup.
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
        /// Resolves the scanned value, optionally decodes a scale barcode, fetches the stock by
        /// barcode or by code, and then fills the entry page. It sets `stokBulundumu`,
        /// `sto_detay_takip`, `cevrim` and the manufacturer fields that `Ekle` depends on.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi,string  StokKoduYadaBarkodu) 
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            string plknnmr = StokKoduYadaBarkodu;
            bool byuktekn = false;
            double hkmkt = 0;
            // The service may map the scanned value to another string. When it returns non-empty,
            // that string is inspected instead of the scan.
            string uniBrkd = ws.uniqueEtikettenBarkodBul(StokKoduYadaBarkodu, islemYapilanDepoNo);
            if (uniBrkd != "")
                plknnmr = uniBrkd;
            // A value of 4 or 5 ';'-separated parts has its fourth part read as a quantity. For
            // example "A;B;C;12.5" gives 12.5, and a non-numeric fourth part makes `double.Parse`
            // throw. That quantity is later copied into `txtMiktar` for batch and batch+lot
            // stocks.
            if (plknnmr.Contains(";"))
            {
                if (plknnmr.Split(';').Length == 5)
                {
                    string[] plkbrkddzsti = plknnmr.Split(';');
                    byuktekn = true;
                    hkmkt = double.Parse(plkbrkddzsti[3]);
                }
                else if (plknnmr.Split(';').Length == 4)
                {
                    string[] plkbrkddzsti = plknnmr.Split(';');
                    byuktekn = true;
                    hkmkt = double.Parse(plkbrkddzsti[3]);
                }
            }
            // Callers here pass "BARKOD" or "STOKKODU"; an empty type skips the lookup and changes
            // nothing else.
            if (Tipi != "")
            {
                stokBulundumu = false;
                bool teraziEtiketimi = false;
                double miktar = 0;
                string stokKodu = "";
                // Decoding applies only when the value is a defined scale label, the scale option
                // is on, and the length is exactly 13. The first 7 characters become the stock
                // code, and characters 7–11 divided by 1000 become the quantity, so "01250" gives
                // 1.25. The lookup then runs as BARKOD with that code.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziEtiketimi = true;
                        stokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        miktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        txtMiktar.Text = String.Format("{0:###.###}", miktar);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = stokKodu;
                    }
                }
                DataSet ds = new DataSet();
                // The type chooses both the service call and the table name it reads:
                // BARKOD_TANIMLARI for barcodes, STOKLAR for codes.
                if (Tipi == "BARKOD")
                {
                    ds=ws.BarkodtanStokGetir(StokKoduYadaBarkodu ,islemYapilanDepoNo);
                }
                else
                {
                    ds=ws.StokGetir(StokKoduYadaBarkodu);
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
                // Only the first returned row is used; a match colours the field that was used
                // green.
                if (dt.Rows.Count>0)
                {
                    DataRow dr = dt.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                    }
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu=true;

                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        // The shown name is the manufacturer code, a space, then the stock name.
                        txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() +" "+ dr["sto_isim"].ToString();

                        // The four unit names are offered as alternatives, with the first
                        // preselected and also copied into `txtBirim`.
                        cmbDigerBirimler.Items.Clear();
                        cmbDigerBirimler.Items.Add(dr["sto_birim1_ad"].ToString());
                        cmbDigerBirimler.Items.Add(dr["sto_birim2_ad"].ToString());
                        cmbDigerBirimler.Items.Add(dr["sto_birim3_ad"].ToString());
                        cmbDigerBirimler.Items.Add(dr["sto_birim4_ad"].ToString());
                        sto_uretici_kodu = dr["sto_uretici_kodu"].ToString();
                        ureticiKontrolVarmi = ws.parametreDegerOku("URETICIKODU", "-1");
                        txtBirim.Text = dr["sto_birim1_ad"].ToString();
                        cmbDigerBirimler.SelectedIndex = 0;
                        // `bar_birimpntr` picks the scanned unit. For units 2–4 the factor is unit
                        // 1's factor times that unit's own; for example 1 × 12 gives 12. Any other
                        // value, including an empty one, falls back to unit 1.
                        if (dr["bar_birimpntr"].ToString() == "1")//Birim1
                        {
                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "2")//Birim2
                        {
                            lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "3")//Birim3
                        {
                            lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "4")//Birim4
                        {
                            lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                        }
                        else//Birimsiz okunuyor ise
                        {
                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        // A factor of "0" becomes "1", and a negative factor is made positive. For
                        // example "-12" leaves `txtCevrim` showing "-12" while `cevrim` becomes
                        // 12.
                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                        sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());
                        // Mode 0 clears and disables batch, lot and serial and sends focus to
                        // quantity. Each later branch first clears all three and enables only the
                        // fields its mode needs.
                        if (dr["sto_detay_takip"].ToString() == "0")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtSeri.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtSeri.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (dr["sto_detay_takip"].ToString() == "1")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtSeri.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
                            txtSeri.Enabled = false;
                            // For a barcode that carries a batch, the batch is prefilled and focus
                            // goes to quantity. When the barcode has no batch, focus is not moved.
                            // A code lookup sends focus to the batch field.
                            if (byuktekn)
                            {
                                txtMiktar.Text = hkmkt.ToString ();
                            }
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
                        else if (dr["sto_detay_takip"].ToString() == "2")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtSeri.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtSeri.Enabled = false;
                            // Same as mode 1, but the barcode's lot is prefilled together with the
                            // batch.
                            if (byuktekn)
                            {
                                txtMiktar.Text = hkmkt.ToString();
                            }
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
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                        }
                        else if (dr["sto_detay_takip"].ToString() == "3")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtSeri.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtSeri.Enabled = true;

                            // A barcode carrying a serial fills it and sets quantity to 1.
                            // Otherwise focus goes to the serial field.
                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_serino_veya_bagkodu"].ToString() != "")
                                {
                                    txtSeri.Text = dr["bar_serino_veya_bagkodu"].ToString();
                                    txtMiktar.Text = "1";
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                                else
                                {
                                    txtSeri.SelectAll();
                                    txtSeri.Focus();
                                }
                            }
                            else
                            {
                                txtSeri.SelectAll();
                                txtSeri.Focus();
                            }
                        }
                        else
                        {
                            // For any other mode only this message appears. The fields are left as
                            // filled above and `stokBulundumu` stays true.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                }
                else
                {
                    // `EvrakBaslangicDegerleri` also empties `txtBarkod` and `txtStokKodu`, so the
                    // scanned text is gone before it is selected and coloured red.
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
                    // Users with the stock-card or supervisor permission are offered the new-stock
                    // form. It is opened non-modally, so this form does not wait for it.
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok fts = new frmTerminalYeniStok();
                            fts.Show();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same resolution, scale decoding and fetch as `StokBilgileriniYukle`, but a match only
        /// fills the two search fields. Entry fields, units and tracking state are untouched, apart
        /// from `stokBulundumu`. A miss clears both search fields and colours the used one red.
        /// </summary>
        private void StokBilgileriniYukleBarkodArama(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            string plknnmr = StokKoduYadaBarkodu;
            bool byuktekn = false;
            double hkmkt = 0;
            string uniBrkd = ws.uniqueEtikettenBarkodBul(StokKoduYadaBarkodu, islemYapilanDepoNo);
            if (uniBrkd != "")
                plknnmr = uniBrkd;
            if (plknnmr.Contains(";"))
            {
                if (plknnmr.Split(';').Length == 5)
                {
                    string[] plkbrkddzsti = plknnmr.Split(';');
                    byuktekn = true;
                    hkmkt = double.Parse(plkbrkddzsti[3]);
                }
                else if (plknnmr.Split(';').Length == 4)
                {
                    string[] plkbrkddzsti = plknnmr.Split(';');
                    byuktekn = true;
                    hkmkt = double.Parse(plkbrkddzsti[3]);
                }
            }
            if (Tipi != "")
            {
                stokBulundumu = false;
                bool teraziEtiketimi = false;
                double miktar = 0;
                string stokKodu = "";
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziEtiketimi = true;
                        stokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        miktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;

                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = stokKodu;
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
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkodOkutarakAra.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        txtStokKoduArama.BackColor = System.Drawing.Color.LightGreen;
                    }
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;

                        txtStokKoduArama.Text = dr["sto_kod"].ToString();
                        txtStokAdiArama.Text = dr["sto_isim"].ToString();

                    }
                }
                else
                {
                    stokBulundumu = false;
                    txtStokAdiArama.Text = "";
                    txtStokKoduArama.Text = "";
                    if (Tipi == "BARKOD")
                    {
                        txtBarkodOkutarakAra.BackColor = System.Drawing.Color.Red;
                        txtBarkodOkutarakAra.SelectAll();
                        txtBarkodOkutarakAra.Focus();
                    }
                    else
                    {
                        txtStokKoduArama.BackColor = System.Drawing.Color.Red;
                        txtStokKoduArama.SelectAll();
                        txtStokKoduArama.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Clears the entry page for the next line: lot becomes "0", label count "1" and quantity
        /// "0". Header values, template, printer, field colours and the enabled state of
        /// batch/lot/serial are not reset.
        /// </summary>
        private void EvrakBaslangicDegerleri() 
        {
            cevrim = 1;
            sto_detay_takip = 0;
            cmbDigerBirimler.Items.Clear();
            txtAciklama1.Text = "";
            txtAciklama2.Text = "";
            txtBirim.Text = "";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtSeri.Text = "";
            txtEtiketMiktari.Text = "1";
            txtMiktar.Text = "0";
        }
        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Enter on an empty quantity sets "0", sets label count to "1" and moves to the label
        /// count. Otherwise it saves unless the label count is "0"; an empty label count still
        /// reaches `Ekle`, which marks it red.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtMiktar.Text == "")
                {
                    txtMiktar.Text = "0";
                    txtEtiketMiktari.Text = "1";
                    txtEtiketMiktari.SelectAll();
                    txtEtiketMiktari.Focus();
                }
                else
                {
                    if (txtEtiketMiktari.Text != "0")
                    {
                        Ekle();
                    }
                    else
                    {
                        txtEtiketMiktari.SelectAll();
                        txtEtiketMiktari.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Validates in a fixed order and returns at the first failure, leaving the inputs for
        /// correction. The order is connectivity, found stock, code, depot, printer (which also
        /// switches to page 0), template, label count, quantity, then the tracking-mode checks.
        /// After that it saves and resets.
        /// </summary>
        private void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            if (!stokBulundumu)
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
                return;
            }
            if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
                return;
            }
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }

            if (cmbYazicilar.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                cmbYazicilar.Focus();
                return;
            }

            if (cmbEtiketTipi.Text == "")
            {
                cmbEtiketTipi.Focus();
                return;
            }

            if (txtEtiketMiktari.Text == "")
            {
                txtEtiketMiktari.BackColor = System.Drawing.Color.Red;
                txtEtiketMiktari.SelectAll();
                txtEtiketMiktari.Focus();
                return;
            }
            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            // The label count is range-checked as a double here, but parsed with `int.Parse`
            // before saving.
            if (double.Parse(txtEtiketMiktari.Text) < 0)
            {
                txtEtiketMiktari.BackColor = System.Drawing.Color.Red;
                txtEtiketMiktari.SelectAll();
                txtEtiketMiktari.Focus();
                return;
            }

            if (double.Parse(txtEtiketMiktari.Text) > 99999)
            {
                txtEtiketMiktari.BackColor = System.Drawing.Color.Red;
                txtEtiketMiktari.SelectAll();
                txtEtiketMiktari.Focus();
                return;
            }

            if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            if (double.Parse(txtMiktar.Text) > 99999)
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            txtMiktar.BackColor = System.Drawing.Color.LightGreen;

            // Mode checks are chained with else-if, so only the first matching branch runs.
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
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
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
                // An empty ETIKETPARTILOT value and any value other than "EVET" both run the
                // batch/lot card check, so only "EVET" skips it.
                if (ws.parametreDegerOku("ETIKETPARTILOT", "-1") == "")
                {
                    if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                    {
                        txtPartiKodu.BackColor = System.Drawing.Color.Red;
                        txtPartiKodu.SelectAll();
                        txtPartiKodu.Focus();
                        return;
                    }
                }
                else if (ws.parametreDegerOku("ETIKETPARTILOT", "-1") != "EVET")
                {
                    if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                    {
                        txtPartiKodu.BackColor = System.Drawing.Color.Red;
                        txtPartiKodu.SelectAll();
                        txtPartiKodu.Focus();
                        return;
                    }
                }
                // For the two named templates, a stock with no manufacturer code gets its combo
                // text set to "DagiticiEtiket". A stock whose code equals the URETICIKODU
                // parameter and that chose "DagiticiEtiket" gets "BuyukEtiket" instead.
                if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "BuyukEtiket" || cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                {
                    if (sto_uretici_kodu != "")
                    {
                        if (sto_uretici_kodu == ureticiKontrolVarmi)
                        {
                            if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                            {
                                cmbEtiketTipi.Text = "BuyukEtiket";
                            }
                        }
                    }
                    else
                    {
                        cmbEtiketTipi.Text = "DagiticiEtiket";
                    }
                }
                // With the parameter set, a matching manufacturer code on the "DagiticiEtiket"
                // item stops the save with a message and points the user to "BuyukEtiket".
                if (ureticiKontrolVarmi != "")
                {
                    if (sto_uretici_kodu == ureticiKontrolVarmi && cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                    {
                        MessageBox.Show("Seçmiş olduğunuz stok " + ureticiKontrolVarmi + " Etiketidir.\nBuyuk Etiket seçerek basmalısınız.");
                        cmbEtiketTipi.Text = "BuyukEtiket";
                        cmbEtiketTipi.Focus();
                        return;
                    }
                }
                // For "DagiticiEtiket", when PARTILOTKARTIOKKOLONU has a value, the batch/lot card
                // must return "OK" for that column or the label is refused.
                if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                {
                    string partiLotVarmi = ws.parametreDegerOku("PARTILOTKARTIOKKOLONU", "-1");
                    if (partiLotVarmi != "")
                    {
                        if (ws.PartliLotKartiOku(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), partiLotVarmi) != "OK" && (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "BuyukEtiket" || cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket"))
                        {
                            MessageBox.Show("Parti Lot Kartında kod 1 alanında OK yazmamaktadır.\nYöneticinize başvurunuz.Bu Etiket Basılamaz.");
                            return;
                        }
                    }


                }
                txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
                txtLotNo.BackColor = System.Drawing.Color.LightGreen;
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
            {
                if (txtSeri.Text == "")
                {
                    txtSeri.BackColor = System.Drawing.Color.Red;
                    txtSeri.Focus();
                    return;
                }
                txtSeri.BackColor = System.Drawing.Color.LightGreen;
            }
            string yzc="";
            string etktTpi="";
            string stokKodu = "";
            string  partiKodu="";
            string seriNumarasi="";
            string barkodNo ="";
            string ack1="";
            int lotNo = 0;
            int evrakNo = 0;
            int itemp = 0;
            double miktar = 0;

            yzc = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
            etktTpi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();

            stokKodu = txtStokKodu.Text;
            partiKodu = txtPartiKodu.Text;
            seriNumarasi= txtSeri.Text;
            // The ownership call is made on every save, but it blocks only in serial mode with a
            // non-empty serial.
            if (!ws.seriNumarasiStogamiAit(seriNumarasi, stokKodu) && sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                if (seriNumarasi != "")
                {
                    txtSeri.BackColor = System.Drawing.Color.Red;
                    txtSeri.SelectAll();
                    txtSeri.Focus();
                    return;
                }
            txtSeri.BackColor = System.Drawing.Color.LightYellow;
            barkodNo = txtBarkod.Text;
            miktar=double.Parse (txtMiktar.Text );
            itemp=int.Parse (txtEtiketMiktari.Text );
            if (txtLotNo.Text != "")
            {
                lotNo = int.Parse(txtLotNo.Text);
            }
            evrakNo = int.Parse(txtEvrakSira.Text);
            // Builds the combined description from the four parts. For example "10", "AD", "5" and
            // "KOLI" give "10 AD X 5 KOLI". Commas become dots, so "2,5" is sent as "2.5".
            ack1=txtAciklama1.Text + " " + txtBirim.Text + " X " + txtAciklama2.Text + " " + cmbDigerBirimler.Text;
            ack1 = ack1.Replace(",", ".");
            DateTime sktTarih = dtpSKT.Value;
            
            // The document date fills all three date arguments. The constant 1 and the empty
            // string take fixed positions in the call, and the expiry date comes last.
            bool btndizi=ws.EtiketKaydet(frmTerminalGiris.terminalNo,
            frmTerminalGiris.kullaniciAdi,
            evrakNo,
            dtEvrakTarihi.Value,
            dtEvrakTarihi.Value, dtEvrakTarihi.Value,
            islemYapilanDepoNo,
            stokKodu,
            partiKodu,
            lotNo,
            seriNumarasi,
            miktar,
            itemp,
            cmbDigerBirimler.Text ,
            barkodNo ,
            txtAciklama1.Text ,
            txtAciklama2.Text ,
            txtBirim.Text ,
            1,
            etktTpi,
              yzc,
                "",
                ack1,
                sktTarih 
                );
            // A failed save only shows a warning; the fields are still reset below, so the entered
            // values are lost either way.
            if (!btndizi)
            {
                MessageBox.Show("Mikro Etiket Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1); ;
            }
            EvrakBaslangicDegerleri();
            EvrakDetayYukle();
            // Locks depot and date to the values just used, so later lines of this document keep
            // them.
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value);
            txtBarkod.Focus();
        }
        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }
        /// <summary>
        /// Parses the depot number from the selected text and reloads the printers for it; a
        /// non-numeric first part makes `int.Parse` throw.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] depoNumarasi = cmbDepo.Text.Split(';');
            string depoSira = depoNumarasi[0];
            islemYapilanDepoNo = int.Parse(depoSira);
            Yazicilar();
        }
        /// <summary>
        /// Enter saves the line.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }
        /// <summary>
        /// Enter moves on according to the tracking mode: to quantity for batch only, to lot for
        /// batch+lot. In other modes focus stays put.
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
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtLotNo.SelectAll();
                    txtLotNo.Focus();
                }
            }
        }
        /// <summary>
        /// In batch+lot mode, Enter moves from lot to quantity.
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
        /// <summary>
        /// In serial mode, Enter moves from serial to quantity.
        /// </summary>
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
        /// Resets the selection first, so the delete controls stay hidden when nothing is selected.
        /// The SubItem indices follow the list's column order: 0 id, 1 code, 3 quantity, 4 label
        /// count, 5 batch, 6 lot, 7 serial, 8–10 descriptions, 11 unit, 12 country. Index 2 (name)
        /// and 13 (active) are not read.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenListeStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenEtiketMiktar = lvListeUstBilgi.Items[i].SubItems[4].Text;
                    secilenListePartiKodu = lvListeUstBilgi.Items[i].SubItems[5].Text;
                    secilenListeLotNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenListeSeriNumarasi = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    secilenAciklama1 = lvListeUstBilgi.Items[i].SubItems[8].Text;
                    secilenAciklama2 = lvListeUstBilgi.Items[i].SubItems[9].Text;
                    secilenAciklama3 = lvListeUstBilgi.Items[i].SubItems[10].Text;
                    secilenBirimKodu = lvListeUstBilgi.Items[i].SubItems[11].Text;
                    secilenUlkeAdi = lvListeUstBilgi.Items[i].SubItems[12].Text;
                    break;
                }
            }
            if (secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }
        /// <summary>
        /// The stock code is looked up first because that lookup clears batch, lot and serial. The
        /// saved row's values are written only afterwards so they are not wiped. It then switches
        /// to the entry page.
        /// </summary>
        private void btnEtiketSecDevamEt_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = secilenListeStokKodu;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            txtPartiKodu.Text = secilenListePartiKodu;
            txtLotNo.Text = secilenListeLotNo;
            txtSeri.Text = secilenListeSeriNumarasi;
            txtAciklama1.Text = secilenAciklama1;
            txtAciklama2.Text = secilenAciklama2;
            // Rebuilds `txtBirim` from the third description. It removes every "X", then every
            // occurrence of the first and second description text; for example "KOLIX" with empty
            // descriptions becomes "KOLI". The empty-text guards keep Replace from receiving an
            // empty search string, and any other error is ignored.
            txtBirim.Text = secilenAciklama3.Replace("X", "");
            try 
	        { 
                if (txtAciklama1.Text != "")
		            txtBirim.Text = txtBirim.Text.Replace(txtAciklama1.Text, "");
	        } 
	        catch 
	        {
	        }
            try 
	        { 
                if (txtAciklama2.Text != "")
		            txtBirim.Text = txtBirim.Text.Replace(txtAciklama2.Text, "");
	        } 
	        catch 
	        {
	        }
            cmbDigerBirimler.Text = secilenBirimKodu;
            tabControl1.SelectedIndex = 1;
        }
        /// <summary>
        /// Deletes the selected line by numeric id only after Yes. An id that does not parse, or a
        /// false result from `sqlCalistir`, shows the error. Whatever the answer, the selection is
        /// cleared, the delete controls are hidden and the list is reloaded.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                int satirId;
                if (!int.TryParse(secilenSatirID, out satirId) || !ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                    "DELETE FROM MBTETIKETLER WHERE ID=" + satirId.ToString()))
                {
                    MessageBox.Show("Etiket Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1); ;
                }
            }
            secilenSatirID = "0";

            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
        }
        /// <summary>
        /// Clears both search fields; results already in the lists stay.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }
        /// <summary>
        /// Enter in the code field moves to the name field, and Enter there moves to the search
        /// button.
        /// </summary>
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
        /// Needs at least one of code or name; otherwise both turn red. Results replace both lists,
        /// and each row stores code, name and tracking mode. The input panel is then hidden so the
        /// results are visible.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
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
            DataSet ds = new DataSet();
            ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
            DataTable dt = ds.Tables["STOKARAMA"];

            lvListeStokArama.Items.Clear();
            lvPartiLot.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lst = new System.Windows.Forms.ListViewItem(dr["sto_kod"].ToString());
                    lst.SubItems.Add(dr["sto_isim"].ToString());
                    lst.SubItems.Add(dr["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(lst);
                }
            }
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
        }
        /// <summary>
        /// Takes the first selected row and clears the batch/lot list. Modes 1 and 2 load that
        /// stock's batches and lots, and modes 0 and 3 show the continue button at once. Once
        /// shown, the button stays visible until the form is reloaded.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;

                    lvPartiLot.Items.Clear();

                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        PartiLotListesi(secilenStokKodu);
                    }
                    else if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true;
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Loads batch, lot and expiry for the stock in the current depot, with the expiry
        /// formatted as day-month-year, for example "05-03-2025".
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables["PARTILOT"];

            lvPartiLot.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lst = new System.Windows.Forms.ListViewItem(dr["pl_partikodu"].ToString());
                    lst.SubItems.Add(dr["pl_lotno"].ToString());
                    lst.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(lst);
                }
            }
        }
        /// <summary>
        /// Copies the first selected batch and lot. With no row selected the earlier values remain,
        /// so the continue button can still appear from a previous choice.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected)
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
        /// Resets the entry page, looks the stock up by code, switches to the entry page, then
        /// fills batch and lot by mode. Mode 1 sets lot to "0", and mode 3 is left to the lookup.
        /// Focus is set after the page switch, so it ends on quantity rather than the scan field.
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
                else if (secilenDetayTakip == "1")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = "0";
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "2")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }
        /// <summary>
        /// Needs a selected template, because it indexes the items with `SelectedIndex`. For the
        /// two named templates, Enter moves on to the description fields; for any other template it
        /// saves at once.
        /// </summary>
        private void txtEtiketMiktari_KeyDown(object sender, KeyEventArgs e)
        {
            if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "BuyukEtiket" || cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
            {
                if (e.KeyCode == Keys.Enter)
                {
                    txtAciklama1.SelectAll();
                    txtAciklama1.Focus();
                }
            }
            else
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Ekle();
                }
            }
        }
        /// <summary>
        /// With the built-in keyboard option on, it hides the input panel, moves focus to the
        /// search button, and opens `frmTerminalKlayve` modally with the current text preset.
        /// Otherwise it shows the input panel.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve fklyv = new frmTerminalKlayve(this, txtStokKoduArama,btnArama);
                fklyv.ShowDialog();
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
        /// Same behaviour as the code field's handler, for the name field.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve fklyv = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                fklyv.ShowDialog();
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
        /// Selecting all text on focus lets a new scan overwrite the previous barcode.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }
        /// <summary>
        /// Enter steps from the first description to the second, then to `txtBirim`, the unit combo
        /// and finally the add button.
        /// </summary>
        private void txtAciklama1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtAciklama2.SelectAll();
                txtAciklama2.Focus();
            }
        }
        private void txtAciklama2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtBirim.SelectAll();
                txtBirim.Focus();
            }
        }
        private void txtAciklama3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbDigerBirimler.Focus();
            }
        }
        private void cmbBirim_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnEkle.Focus();
            }
        }
        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Opens the new-stock form only for users with the stock-card or supervisor permission;
        /// others get a refusal message.
        /// </summary>
        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok fts = new frmTerminalYeniStok();
                fts.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }
        /// <summary>
        /// Resolves the scan into the search fields, then runs the search. After a miss the fields
        /// are empty, so the search marks them red and returns.
        /// </summary>
        private void txtBarkodOkutarakAra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkodOkutarakAra.Text != "")
                {
                    StokBilgileriniYukleBarkodArama("BARKOD", txtBarkodOkutarakAra.Text);
                    btnArama_Click(sender, e);
                }
                else
                {
                    txtBarkodOkutarakAra.Focus();
                }
            }
        }
    }
}
