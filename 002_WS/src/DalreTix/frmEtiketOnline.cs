/*
 * Runs a label-entry screen over a local SQL Server Compact database. A scanned barcode or typed
 * stock code is looked up in TBLSTSABIT, each confirmed entry is inserted into MBTETIKET, and the
 * grid and title count are reloaded from that table. The second tab sends every MBTETIKET row
 * through Service1.EtiketKaydet, deleting each local row as it goes, then submits a remote UPDATE
 * through SqlCeRemoteDataAccess. Handlers open a fresh connection into the shared Baglan field,
 * and KayitSayisi overwrites that field, so it runs only after a handler has closed its own
 * connection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;

using System.Data.SqlServerCe;
using Microsoft.WindowsCE.Forms;
using DalreTix.MBTWebService;




namespace DalreTix
{
	/// <summary>
	/// Two tabs: "Etiket" holds the entry fields and the MBTETIKET grid; "Aktar" holds the
	/// connection choice, template and printer lists and the transfer button.
	/// </summary>
	public class frmEtiketOnline : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btnKapat;
		private System.Windows.Forms.DataGrid DgUrun;
		private System.Windows.Forms.TextBox txtBarkod;
		private System.Windows.Forms.TextBox txtMiktar;
		private System.Windows.Forms.Button btnEkle;
		private System.Windows.Forms.TextBox txtStokKodu;
		private System.Windows.Forms.ContextMenu popup;
		private System.Windows.Forms.MenuItem mnuKapat;
		private System.Windows.Forms.MenuItem mnuSil;
		private System.Windows.Forms.Button btnMbt;
		private System.Windows.Forms.Button btnYeni;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyleEtiket;
		private System.Windows.Forms.Button btnDosya;
		public int kayitsayim=0;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		/// <summary>
		/// Shared by every handler and replaced with a new connection each time one runs, including
		/// inside KayitSayisi, so no handler keeps it open across another call.
		/// </summary>
		private System.Data.SqlServerCe.SqlCeConnection Baglan;
		/// <summary>
		/// Shared command slot, reassigned before each use; no handler expects a previous command
		/// to still be there.
		/// </summary>
		private System.Data.SqlServerCe.SqlCeCommand komut;
		/// <summary>
		/// Set to 1 when '#' is typed in the barcode box.
		/// </summary>
		public int alantemizle=0;
		/// <summary>
		/// Holds the key used for the stock lookup: the stock code that BarkodTanima recognised, or
		/// the raw scanned text when it recognised none.
		/// </summary>
		public string Barkod="";
		private System.Windows.Forms.Button btnRehberBarkod;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		/// <summary>
		/// Created only during a transfer, where it carries the remote UPDATE after all rows are
		/// sent.
		/// </summary>
		private SqlCeRemoteDataAccess rda = null;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// These three copy FrmGiris statics once, when the form is constructed; chkBaglantiTuru
		/// later switches kullanilacakUrl between the first two.
		/// </summary>
		public string yerelUrlAdresi = FrmGiris.lokalUrlSSCESA;
		public string uzakUrlAdresi= FrmGiris.uzakUrlSSCESA;
		public string kullanilacakUrl=FrmGiris.urlSSECESAAktarimdaKullanilacak;
		/// <summary>
		/// Static and set from Islemler.baglantiTestiRda before each transfer; only the value 1
		/// lets the transfer proceed.
		/// </summary>
		public static int baglantiVarmi = 0;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Label lblBaglanti;
		private System.Windows.Forms.Button btnSubeSec;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtSubeKodu;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chkBaglantiTuru;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblStokAdi;
		/// <summary>
		/// Instance used for the stokBilgisi "CIKIS_SERI" checks that decide whether focus goes to
		/// the series box or the quantity box.
		/// </summary>
		Islemler islemler = new Islemler();
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtPartiKodu;
		private System.Windows.Forms.Button btnRehberCari;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtMusteriKodu;
		private System.Windows.Forms.Button btnStokRehber;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox cmbSablon;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.ComboBox cmbTip;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox cmbYazici;
		private System.ComponentModel.IContainer components;
		public frmEtiketOnline()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
			
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The grid's table style has MappingName "MBTETIKET", so its column widths and headers
		/// apply only while the bound DataTable is named MBTETIKET, which is why every Fill call
		/// passes that name. The form's Closed event is also wired to btnKapat_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEtiketOnline));
			this.panel1 = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.cmbSablon = new System.Windows.Forms.ComboBox();
			this.btnStokRehber = new System.Windows.Forms.Button();
			this.btnRehberCari = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.txtMusteriKodu = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.txtPartiKodu = new System.Windows.Forms.TextBox();
			this.lblStokAdi = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtMiktar = new System.Windows.Forms.TextBox();
			this.btnEkle = new System.Windows.Forms.Button();
			this.txtStokKodu = new System.Windows.Forms.TextBox();
			this.btnYeni = new System.Windows.Forms.Button();
			this.btnRehberBarkod = new System.Windows.Forms.Button();
			this.txtBarkod = new System.Windows.Forms.TextBox();
			this.cmbTip = new System.Windows.Forms.ComboBox();
			this.btnDosya = new System.Windows.Forms.Button();
			this.btnMbt = new System.Windows.Forms.Button();
			this.panel8 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.btnKapat = new System.Windows.Forms.Button();
			this.DgUrun = new System.Windows.Forms.DataGrid();
			this.popup = new System.Windows.Forms.ContextMenu();
			this.mnuKapat = new System.Windows.Forms.MenuItem();
			this.mnuSil = new System.Windows.Forms.MenuItem();
			this.dataGridTableStyleEtiket = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel9 = new System.Windows.Forms.Panel();
			this.lblBaglanti = new System.Windows.Forms.Label();
			this.btnSubeSec = new System.Windows.Forms.Button();
			this.txtSubeKodu = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.chkBaglantiTuru = new System.Windows.Forms.CheckBox();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.cmbYazici = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel9.SuspendLayout();
			this.SuspendLayout();

			this.panel1.BackColor = System.Drawing.Color.Bisque;
			this.panel1.Controls.Add(this.btnStokRehber);
			this.panel1.Controls.Add(this.btnRehberCari);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.txtMusteriKodu);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.txtPartiKodu);
			this.panel1.Controls.Add(this.lblStokAdi);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.txtMiktar);
			this.panel1.Controls.Add(this.btnEkle);
			this.panel1.Controls.Add(this.txtStokKodu);
			this.panel1.Controls.Add(this.btnYeni);
			this.panel1.Controls.Add(this.btnRehberBarkod);
			this.panel1.Controls.Add(this.txtBarkod);
			this.panel1.Location = new System.Drawing.Point(0, 2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(237, 137);

			this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label6.Location = new System.Drawing.Point(10, 114);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(51, 17);
			this.label6.Text = "Şablon:";

			this.cmbSablon.Items.Add("2x4");
			this.cmbSablon.Items.Add("3x5");
			this.cmbSablon.Items.Add("10x10");
			this.cmbSablon.Location = new System.Drawing.Point(64, 108);
			this.cmbSablon.Name = "cmbSablon";
			this.cmbSablon.Size = new System.Drawing.Size(165, 23);
			this.cmbSablon.TabIndex = 28;

			this.btnStokRehber.Location = new System.Drawing.Point(200, 44);
			this.btnStokRehber.Name = "btnStokRehber";
			this.btnStokRehber.Size = new System.Drawing.Size(24, 20);
			this.btnStokRehber.TabIndex = 22;
			this.btnStokRehber.Text = "?";
			this.btnStokRehber.Click += new System.EventHandler(this.btnStokRehber_Click);

			this.btnRehberCari.Location = new System.Drawing.Point(200, 91);
			this.btnRehberCari.Name = "btnRehberCari";
			this.btnRehberCari.Size = new System.Drawing.Size(24, 20);
			this.btnRehberCari.TabIndex = 16;
			this.btnRehberCari.Text = "?";
			this.btnRehberCari.Click += new System.EventHandler(this.btnRehberCari_Click);

			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(5, 91);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(51, 20);
			this.label5.Text = "Cari:";

			this.txtMusteriKodu.BackColor = System.Drawing.Color.Yellow;
			this.txtMusteriKodu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtMusteriKodu.ForeColor = System.Drawing.Color.Blue;
			this.txtMusteriKodu.Location = new System.Drawing.Point(56, 90);
			this.txtMusteriKodu.Name = "txtMusteriKodu";
			this.txtMusteriKodu.Size = new System.Drawing.Size(136, 20);
			this.txtMusteriKodu.TabIndex = 14;
			this.txtMusteriKodu.Text = "0";

			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(5, 114);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(51, 20);
			this.label4.Text = "Adet:";

			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(5, 68);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(51, 20);
			this.label3.Text = "Seri :";

			this.txtPartiKodu.BackColor = System.Drawing.Color.Yellow;
			this.txtPartiKodu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtPartiKodu.ForeColor = System.Drawing.Color.Blue;
			this.txtPartiKodu.Location = new System.Drawing.Point(56, 66);
			this.txtPartiKodu.Name = "txtPartiKodu";
			this.txtPartiKodu.Size = new System.Drawing.Size(168, 20);
			this.txtPartiKodu.TabIndex = 8;
			this.txtPartiKodu.GotFocus += new System.EventHandler(this.txtPartiKodu_GotFocus);
			this.txtPartiKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartiKodu_KeyDown);

			this.lblStokAdi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.lblStokAdi.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.lblStokAdi.Location = new System.Drawing.Point(5, 22);
			this.lblStokAdi.Name = "lblStokAdi";
			this.lblStokAdi.Size = new System.Drawing.Size(219, 20);
			this.lblStokAdi.Text = "Barkod Okutunuz";

			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(5, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 20);
			this.label1.Text = "Barkod:";

			this.txtMiktar.BackColor = System.Drawing.Color.MistyRose;
			this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtMiktar.ForeColor = System.Drawing.Color.Blue;
			this.txtMiktar.Location = new System.Drawing.Point(56, 113);
			this.txtMiktar.MaxLength = 6;
			this.txtMiktar.Name = "txtMiktar";
			this.txtMiktar.Size = new System.Drawing.Size(32, 20);
			this.txtMiktar.TabIndex = 2;
			this.txtMiktar.Text = "1";
			this.txtMiktar.GotFocus += new System.EventHandler(this.txtMiktar_GotFocus);
			this.txtMiktar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);

			this.btnEkle.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.btnEkle.Location = new System.Drawing.Point(94, 113);
			this.btnEkle.Name = "btnEkle";
			this.btnEkle.Size = new System.Drawing.Size(80, 21);
			this.btnEkle.TabIndex = 3;
			this.btnEkle.Text = "+";
			this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
			this.btnEkle.GotFocus += new System.EventHandler(this.btnEkle_GotFocus);

			this.txtStokKodu.BackColor = System.Drawing.Color.MistyRose;
			this.txtStokKodu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtStokKodu.ForeColor = System.Drawing.Color.Blue;
			this.txtStokKodu.Location = new System.Drawing.Point(3, 45);
			this.txtStokKodu.Name = "txtStokKodu";
			this.txtStokKodu.Size = new System.Drawing.Size(189, 20);
			this.txtStokKodu.TabIndex = 3;
			this.txtStokKodu.GotFocus += new System.EventHandler(this.txtStokKodu_GotFocus);
			this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);

			this.btnYeni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.btnYeni.Location = new System.Drawing.Point(179, 113);
			this.btnYeni.Name = "btnYeni";
			this.btnYeni.Size = new System.Drawing.Size(45, 21);
			this.btnYeni.TabIndex = 4;
			this.btnYeni.Text = "Yeni";
			this.btnYeni.Click += new System.EventHandler(this.btnRF_Click);

			this.btnRehberBarkod.Location = new System.Drawing.Point(200, 2);
			this.btnRehberBarkod.Name = "btnRehberBarkod";
			this.btnRehberBarkod.Size = new System.Drawing.Size(24, 20);
			this.btnRehberBarkod.TabIndex = 5;
			this.btnRehberBarkod.Text = "?";
			this.btnRehberBarkod.Click += new System.EventHandler(this.btnRehberBarkod_Click);

			this.txtBarkod.BackColor = System.Drawing.Color.Yellow;
			this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtBarkod.ForeColor = System.Drawing.Color.Blue;
			this.txtBarkod.Location = new System.Drawing.Point(56, 2);
			this.txtBarkod.Name = "txtBarkod";
			this.txtBarkod.Size = new System.Drawing.Size(136, 20);
			this.txtBarkod.TabIndex = 6;
			this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
			this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);

			this.cmbTip.Location = new System.Drawing.Point(21, 171);
			this.cmbTip.Name = "cmbTip";
			this.cmbTip.Size = new System.Drawing.Size(120, 23);
			this.cmbTip.TabIndex = 0;

			this.btnDosya.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.btnDosya.Location = new System.Drawing.Point(168, 184);
			this.btnDosya.Name = "btnDosya";
			this.btnDosya.Size = new System.Drawing.Size(24, 21);
			this.btnDosya.TabIndex = 6;
			this.btnDosya.Text = "D";
			this.btnDosya.Click += new System.EventHandler(this.btnDosya_Click);

			this.btnMbt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.btnMbt.Location = new System.Drawing.Point(64, 8);
			this.btnMbt.Name = "btnMbt";
			this.btnMbt.Size = new System.Drawing.Size(144, 21);
			this.btnMbt.TabIndex = 1;
			this.btnMbt.Text = "YAZDIR";
			this.btnMbt.Click += new System.EventHandler(this.btnMbt_Click);

			this.panel8.BackColor = System.Drawing.Color.Salmon;
			this.panel8.Location = new System.Drawing.Point(0, 235);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(248, 8);

			this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label8.ForeColor = System.Drawing.Color.BlueViolet;
			this.label8.Location = new System.Drawing.Point(0, 256);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(160, 16);
			this.label8.Text = "http://www.norvelia.example";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;

			this.btnKapat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnKapat.Location = new System.Drawing.Point(144, 200);
			this.btnKapat.Name = "btnKapat";
			this.btnKapat.Size = new System.Drawing.Size(72, 18);
			this.btnKapat.TabIndex = 0;
			this.btnKapat.Text = "KAPAT";
			this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);

			this.DgUrun.BackColor = System.Drawing.Color.MistyRose;
			this.DgUrun.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.DgUrun.ContextMenu = this.popup;
			this.DgUrun.ForeColor = System.Drawing.Color.Blue;
			this.DgUrun.GridLineColor = System.Drawing.Color.OrangeRed;
			this.DgUrun.HeaderBackColor = System.Drawing.Color.LightSalmon;
			this.DgUrun.HeaderForeColor = System.Drawing.Color.Lime;
			this.DgUrun.Location = new System.Drawing.Point(0, 141);
			this.DgUrun.Name = "DgUrun";
			this.DgUrun.SelectionBackColor = System.Drawing.Color.Indigo;
			this.DgUrun.SelectionForeColor = System.Drawing.Color.GreenYellow;
			this.DgUrun.Size = new System.Drawing.Size(232, 92);
			this.DgUrun.TabIndex = 1;
			this.DgUrun.TableStyles.Add(this.dataGridTableStyleEtiket);
			this.DgUrun.Click += new System.EventHandler(this.DgUrun_Click);

			this.popup.MenuItems.Add(this.mnuKapat);
			this.popup.MenuItems.Add(this.mnuSil);

			this.mnuKapat.Checked = true;
			this.mnuKapat.Text = "KAPAT";

			this.mnuSil.Text = "SIL";
			this.mnuSil.Click += new System.EventHandler(this.mnuSil_Click);

			this.dataGridTableStyleEtiket.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
			this.dataGridTableStyleEtiket.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
			this.dataGridTableStyleEtiket.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
			this.dataGridTableStyleEtiket.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
			this.dataGridTableStyleEtiket.MappingName = "MBTETIKET";

			this.dataGridTextBoxColumn5.Format = "";
			this.dataGridTextBoxColumn5.FormatInfo = null;
			this.dataGridTextBoxColumn5.HeaderText = "BARKOD";
			this.dataGridTextBoxColumn5.MappingName = "BARKOD";
			this.dataGridTextBoxColumn5.Width = 90;

			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.MappingName = "STOKKODU";
			this.dataGridTextBoxColumn1.Width = 75;

			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.MappingName = "STOKADI";
			this.dataGridTextBoxColumn2.Width = 150;

			this.panel2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.panel2.Controls.Add(this.DgUrun);
			this.panel2.Controls.Add(this.panel8);
			this.panel2.Controls.Add(this.label8);
			this.panel2.Controls.Add(this.panel1);
			this.panel2.Controls.Add(this.btnDosya);
			this.panel2.Controls.Add(this.cmbTip);
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(240, 288);

			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(243, 270);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);

			this.tabPage1.Controls.Add(this.panel2);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(235, 241);
			this.tabPage1.Text = "Etiket";

			this.tabPage2.Controls.Add(this.panel3);
			this.tabPage2.Location = new System.Drawing.Point(4, 25);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(235, 241);
			this.tabPage2.Text = "Aktar";

			this.panel3.BackColor = System.Drawing.Color.Gray;
			this.panel3.Controls.Add(this.label7);
			this.panel3.Controls.Add(this.cmbYazici);
			this.panel3.Controls.Add(this.label6);
			this.panel3.Controls.Add(this.btnKapat);
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Controls.Add(this.cmbSablon);
			this.panel3.Controls.Add(this.panel9);
			this.panel3.Location = new System.Drawing.Point(-1, 2);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(240, 241);

			this.panel4.BackColor = System.Drawing.Color.White;
			this.panel4.Controls.Add(this.pictureBox1);
			this.panel4.Controls.Add(this.btnMbt);
			this.panel4.Location = new System.Drawing.Point(8, 161);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(224, 40);

			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(16, 4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);

			this.panel9.BackColor = System.Drawing.Color.Tomato;
			this.panel9.Controls.Add(this.lblBaglanti);
			this.panel9.Controls.Add(this.btnSubeSec);
			this.panel9.Controls.Add(this.txtSubeKodu);
			this.panel9.Controls.Add(this.label2);
			this.panel9.Controls.Add(this.label9);
			this.panel9.Controls.Add(this.chkBaglantiTuru);
			this.panel9.Location = new System.Drawing.Point(5, 2);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(224, 108);

			this.lblBaglanti.Location = new System.Drawing.Point(19, 31);
			this.lblBaglanti.Name = "lblBaglanti";
			this.lblBaglanti.Size = new System.Drawing.Size(192, 20);

			this.btnSubeSec.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.btnSubeSec.Location = new System.Drawing.Point(103, 80);
			this.btnSubeSec.Name = "btnSubeSec";
			this.btnSubeSec.Size = new System.Drawing.Size(96, 20);
			this.btnSubeSec.TabIndex = 0;
			this.btnSubeSec.Text = "Şube Seçiniz";
			this.btnSubeSec.Click += new System.EventHandler(this.btnSubeSec_Click);

			this.txtSubeKodu.Location = new System.Drawing.Point(63, 79);
			this.txtSubeKodu.Name = "txtSubeKodu";
			this.txtSubeKodu.Size = new System.Drawing.Size(32, 23);
			this.txtSubeKodu.TabIndex = 1;
			this.txtSubeKodu.Text = "0";

			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(15, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 20);
			this.label2.Text = "ŞUBE:";

			this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			this.label9.ForeColor = System.Drawing.Color.Black;
			this.label9.Location = new System.Drawing.Point(40, 7);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(144, 20);
			this.label9.Text = "Bağlantı Şeklini Seçiniz";

			this.chkBaglantiTuru.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.chkBaglantiTuru.Location = new System.Drawing.Point(59, 57);
			this.chkBaglantiTuru.Name = "chkBaglantiTuru";
			this.chkBaglantiTuru.Size = new System.Drawing.Size(144, 20);
			this.chkBaglantiTuru.TabIndex = 4;
			this.chkBaglantiTuru.Text = "Uzak Baglanti";
			this.chkBaglantiTuru.CheckStateChanged += new System.EventHandler(this.chkBaglantiTuru_CheckStateChanged);

			this.dataGridTextBoxColumn3.Format = "";
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = "SERI";
			this.dataGridTextBoxColumn3.MappingName = "PARTINO";
			this.dataGridTextBoxColumn3.Width = 100;

			this.cmbYazici.Items.Add("2x4");
			this.cmbYazici.Items.Add("3x5");
			this.cmbYazici.Items.Add("10x10");
			this.cmbYazici.Location = new System.Drawing.Point(64, 132);
			this.cmbYazici.Name = "cmbYazici";
			this.cmbYazici.Size = new System.Drawing.Size(165, 23);
			this.cmbYazici.TabIndex = 29;

			this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label7.Location = new System.Drawing.Point(10, 134);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(51, 17);
			this.label7.Text = "Yazıcı";

			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Snow;
			this.ClientSize = new System.Drawing.Size(242, 271);
			this.Controls.Add(this.tabControl1);
			this.Name = "frmEtiketOnline";
			this.Text = ">ETIKET";
			this.Load += new System.EventHandler(this.frmDepoSayim_Load);
			this.Closed += new System.EventHandler(this.btnKapat_Click);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
      
		void btnKapat_Click(object sender, System.EventArgs e)  
		{
			// The dialog result is compared by its string form, so only the OK button closes the
			// form; Cancel leaves it open.
			DialogResult diyalogCevap=MessageBox.Show("DIKKAT! \nPROGRAMDAN CIKMAK ISTEDIGINIZE EMIN MISINIZ?",
				"NORVELIA", 
				MessageBoxButtons.OKCancel, 
				MessageBoxIcon.Asterisk, 
				MessageBoxDefaultButton.Button1);
			if (diyalogCevap.ToString()=="OK")
			{
				this.Close();	
			}                				
		}

		/// <summary>
		/// Fills the template and printer lists first, then loads the grid newest-first. The title
		/// count is set only after Baglan is closed, because KayitSayisi replaces that field.
		/// </summary>
		private void frmDepoSayim_Load(object sender, System.EventArgs e)
		{
			lblBaglanti.Text=kullanilacakUrl;
			Sablonlar();
			Yazicilar();
			Baglan= new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);
			try
			{
				Baglan.Open();
				// Four columns match the four column styles, and ORDER BY ID DESC puts the most
				// recent entry at the top of the grid.
				SqlCeDataAdapter da1=new SqlCeDataAdapter("SELECT BARKOD,STOKKODU,STOKADI,PARTINO FROM MBTETIKET  ORDER BY ID DESC",Baglan);
				DataSet ds1=new DataSet();
				da1.Fill(ds1,"MBTETIKET");
				DgUrun.DataSource=ds1.Tables[0];
		
				Baglan.Close();
				MessageBox.Show("Yeni Etiket Bilgisi girmek icin Y butonuna basiniz. Y butonu varolan bilgiyi silip yeni Veri Alani acacaktir!", 
					"NORVELIA - DIKKAT! -", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Asterisk, 
					MessageBoxDefaultButton.Button1);
				
				// Title reads like ">ETIKET:3 Adet" when the table holds three rows.
				this.Text=">ETIKET:"+KayitSayisi("MBTETIKET").ToString()  + " Adet";
				txtBarkod.Focus();
			}
			catch (SqlCeException SQLexp)
			{
				Baglan.Close();
				MessageBox.Show("HATA KODU : " + SQLexp.Message.ToString() + SQLexp.NativeError.ToString(), " NORVELIA ");
			}
		}
		private void Sablonlar()
		{
			
			// Uses a local connection, not Baglan, so filling the list cannot disturb the shared
			// field.
			SqlCeConnection baglanti= new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);
			try
			{
				//Tablodaki Sablonlari  combobox doldur...
			 
				baglanti.Open();
				string sql="SELECT * FROM MBTEVRAKSABLONLAR WHERE EVRAKTIPI='URUNETIKETI'";
				SqlCeCommand sorgu = new SqlCeCommand(sql, baglanti);
				SqlCeDataReader dr1 = sorgu.ExecuteReader();
				// Clear runs only after the reader has opened. If Open or the query throws first,
				// the designer's "2x4", "3x5" and "10x10" entries remain, and the bare catch hides
				// the error.
				cmbSablon.Items.Clear();


				while(dr1.Read())
				{
					
					// Strips the extension for display: "raf.repx" shows as "raf". This text is
					// what later goes into TIPI and into the transfer call.
					cmbSablon.Items.Add(dr1["DOSYAADI"].ToString().Replace(".repx",""));
					
				}
				dr1.Close();		
				baglanti.Close();
				// With an empty result the list stays empty and nothing is selected, so
				// cmbSablon.Text is an empty string at insert time.
				if (cmbSablon.Items.Count>0)cmbSablon.SelectedIndex=0;
			}
			catch
			{
				baglanti.Close();
			}
			
		}
		private void Yazicilar()
		{
			
			SqlCeConnection baglanti= new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);
			try
			{
				//Tablodaki Yazicilari  combobox doldur...
			 
				baglanti.Open();
				// Same pattern as Sablonlar, filtered to printers whose TIPI is "RAF ETIKETI"; the
				// chosen printer text is sent only during transfer.
				string sql="SELECT * FROM MBTYAZICITANIMLARI WHERE TIPI='RAF ETIKETI'";
				SqlCeCommand sorgu = new SqlCeCommand(sql, baglanti);
				SqlCeDataReader dr1 = sorgu.ExecuteReader();
				cmbYazici.Items.Clear();


				while(dr1.Read())
				{
					
					cmbYazici.Items.Add(dr1["YAZICI"].ToString());
					
				}
				dr1.Close();		
				baglanti.Close();
				if (cmbYazici.Items.Count>0)cmbYazici.SelectedIndex=0;
			}
			catch
			{
				baglanti.Close();
			}
			
		}
		/// <summary>
		/// Returns true when every character is a Unicode number or '.'. "12" and "1.5" pass,
		/// "1.2.3" also passes, "-1" or "1,5" fail, and an empty string returns true because the
		/// loop never runs.
		/// </summary>
		public bool IsNumeric(string numberString)
		{
			char[] charArray = numberString.ToCharArray();
			for(int i=0; i < charArray.Length; i++)
			{
				if(!Char.IsNumber(charArray[i]))
				{
					if(charArray[i].ToString() != ".")
						return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Guards run in order: empty quantity refocuses txtMiktar, then a "SECINIZ" type refocuses
		/// cmbTip; only after both pass is the connection created.
		/// </summary>
		private void btnEkle_Click(object sender, System.EventArgs e)
		{
			if (txtMiktar.Text=="")
			{
				txtMiktar.Focus();
				return;
			}

			if (cmbTip.Text=="SECINIZ")
			{
				cmbTip.Focus();	
				return;
			}
			
			Baglan= new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);
			try
			{
				// An entry needs a non-empty barcode and a quantity that passes IsNumeric;
				// otherwise the user is told nothing was entered and the barcode box is cleared.
				if (txtBarkod.Text != "" && IsNumeric(txtMiktar.Text))
				{
					// The terminal ID must parse as an int; it is stored in USERCODE.
					int ambar=int.Parse(FrmGiris.terminalID);
					int Miktar=int.Parse(txtMiktar.Text);
					string Seri="";
					string Tarih="0";
					string Barkodi="0";
					Seri=txtPartiKodu.Text;
					// Tarih is today in "yyyy-MM-dd 00:00:00" form, while Etiket is month/day/year
					// without zero padding.
					Tarih=string.Format("{0:yyyy-MM-dd 00:00:00}",DateTime.Today);
					Baglan.Open();
					int Depono=0;
					string EtiketTarihi="0";
					string Etiket=""+DateTime.Today.Month + "/" + DateTime.Today.Day + "/" + DateTime.Today.Year;
					
					Barkodi=txtBarkod.Text.TrimEnd();
					SqlCeDataReader rr;
			
					komut=new SqlCeCommand("SELECT BARKOD FROM MBTETIKET WHERE BARKOD=@BARKOD",Baglan);
					komut.Parameters.AddWithValue("@BARKOD", Barkodi);
					rr=komut.ExecuteReader();
					
					// Columns and values pair by position: DEPONO=0, MIKTAR=Miktar, TARIH=Etiket,
					// DEPOADI="0", USERCODE=ambar, TIPI=template, PARTINO=series,
					// ETIKETTARIHI=Tarih, then stock code, stock name, MIKTAR1 and customer. For
					// quantity "12", MIKTAR gets 12 and MIKTAR1 gets the quoted text '12'.
					// Reordering one list without the other shifts every value.
					komut = new SqlCeCommand("INSERT INTO MBTETIKET" + 
						"(BARKOD,DEPONO,MIKTAR,TARIH,DEPOADI,USERCODE,TIPI,PARTINO,ETIKETTARIHI,STOKKODU,STOKADI,MIKTAR1,MUSTERIKODU)"+
						" VALUES " + 
						"(@BARKOD," + Depono 
						+ ","+  Miktar
						+ ",'" + Etiket
						+ "','"+EtiketTarihi
						+"',"+ambar
						+ ",@TIPI,@PARTINO,'"+Tarih
						+"',@STOKKODU,@STOKADI,'"+Miktar
						+"',@MUSTERIKODU)",Baglan);
					komut.Parameters.AddWithValue("@BARKOD", Barkodi);
					komut.Parameters.AddWithValue("@TIPI", cmbSablon.Text);
					komut.Parameters.AddWithValue("@PARTINO", Seri);
					komut.Parameters.AddWithValue("@STOKKODU", txtStokKodu.Text);
					// Any single quote in the shown stock name becomes '.', so a name containing '
					// is stored with a dot in its place.
					komut.Parameters.AddWithValue("@STOKADI", lblStokAdi.Text.Replace("'","."));
					komut.Parameters.AddWithValue("@MUSTERIKODU", txtMusteriKodu.Text);
					komut.ExecuteNonQuery();
					rr.Close();
					
					// Clears the entry fields and resets the quantity to its default of 1 for the
					// next scan.
					txtStokKodu.Text="";
					txtPartiKodu.Text="";
					lblStokAdi.Text="";
					txtBarkod.Text="";
					txtStokKodu.Text="";
					txtMiktar.Text="1";
						
					
					SqlCeDataAdapter da2=new SqlCeDataAdapter("SELECT BARKOD,STOKKODU,STOKADI FROM MBTETIKET ORDER BY ID DESC",Baglan);
					DataSet ds2=new DataSet();
					da2.Fill(ds2,"MBTETIKET");
					DgUrun.DataSource=ds2.Tables[0];
					Baglan.Close();
					// Runs after Baglan.Close, since KayitSayisi replaces the connection field.
					this.Text=">ETIKET:"+KayitSayisi("MBTETIKET").ToString() + " Adet";
					txtBarkod.Focus();
				}
				else 
				{
					MessageBox.Show("Veri Girisi Yapilmamis", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					txtBarkod.Text="";
					txtBarkod.Focus();	
					return;
				}
				
			}
			catch (SqlCeException SQLexp)
			{
				Baglan.Close();
				MessageBox.Show("HATA KODU : " + SQLexp.Message.ToString() + SQLexp.NativeError.ToString(), " NORVELIA ");
			}
		}
	
		private void mnuSil_Click(object sender, System.EventArgs e)
		{
			Baglan= new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);
			try
			{
				
				// The connection is created before confirmation but opened only after OK.
				DialogResult diyalogGir2=MessageBox.Show("DIKKAT!\nEtiket Bilgisi Silinecektir.\nIslemi Onayliyor musunuz?", 
					"NORVELIA", 
					MessageBoxButtons.OKCancel, 
					MessageBoxIcon.Asterisk, 
					MessageBoxDefaultButton.Button1);

				if (diyalogGir2.ToString()=="OK")
				{
					Baglan.Open();
							
						
					// Column 0 is BARKOD in every query that binds this grid, so the current row's
					// first cell gives the barcode to delete.
					int it=this.DgUrun.CurrentCell.RowNumber;
					string Barkodi=this.DgUrun[it,0].ToString();

					// Deletes by barcode alone, so every row sharing that barcode goes, not only
					// the selected one.
					komut=new SqlCeCommand("DELETE  FROM MBTETIKET WHERE BARKOD=@BARKOD",Baglan);
					komut.Parameters.AddWithValue("@BARKOD", Barkodi);
					komut.ExecuteNonQuery();
								  	
					SqlCeDataAdapter da1=new SqlCeDataAdapter("SELECT BARKOD FROM MBTETIKET  ORDER BY ID DESC",Baglan);
					DataSet ds1=new DataSet();
					da1.Fill(ds1,"MBTETIKET");
					DgUrun.DataSource=ds1.Tables[0];
					Baglan.Close();
					this.Text=">ETIKET:"+KayitSayisi("MBTETIKET").ToString() + " Adet";
					txtBarkod.Text="";
					// Quantity is left empty here, unlike after an add, where it resets to "1".
					txtMiktar.Text="";
					txtBarkod.Focus();
				}
			}
			catch (SqlCeException SQLexp)
			{
				Baglan.Close();
				MessageBox.Show("HATA KODU : " + SQLexp.Message.ToString() + SQLexp.NativeError.ToString(), " NORVELIA ");
			}
		}

		/// <summary>
		/// Steps run in a fixed order: table check, connectivity test, confirmation, one
		/// web-service call per local row with that row deleted right after, one remote UPDATE,
		/// then a re-read to report success.
		/// </summary>
		private void btnMbt_Click(object sender, System.EventArgs e)
		{
			Islemler.TabloKontrol("TEST",FrmGiris.dosyayoluKontrolDatabase);
			// Tests the URL currently chosen on the Aktar tab; any result other than 1 stops with
			// a connection message.
			baglantiVarmi=Islemler.baglantiTestiRda(kullanilacakUrl);

			if (baglantiVarmi==1)
			{
				
				try
				{
					DialogResult diyalogGir2=MessageBox.Show("DIKKAT! \nETIKET LISTESI VERI TABANINA(NORVELIA) AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", 
						"NORVELIA", 
						MessageBoxButtons.OKCancel, 
						MessageBoxIcon.Asterisk, 
						MessageBoxDefaultButton.Button1);

					if (diyalogGir2.ToString()=="OK")
					{
						int sys=0;
						DalreTix.MBTWebService.Service1 servis= new DalreTix.MBTWebService.Service1();
						// Service URL comes from FrmGiris.webservisUrlKullanilacak, separate from
						// the remote-access URL set on rda.
						servis.Url=FrmGiris.webservisUrlKullanilacak;
						//Takipid
						sys=(int)((DateTime.Now.Ticks / TimeSpan.TicksPerSecond) % int.MaxValue);
						
						Baglan= new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);
						Baglan.Open();
						komut = new SqlCeCommand("Select * FROM MBTETIKET", Baglan);
                   
						rda = new SqlCeRemoteDataAccess();
						string sirket=FrmGiris.ConStrSirket;
			
						// Reads the FrmGiris static that chkBaglantiTuru updates, so the checkbox
						// choice also governs where SubmitSql goes.
						rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
						rda.LocalConnectionString = "Data Source="+FrmGiris.dosyayoluHareketDatabase;
						SqlCeDataReader odr;
						odr = komut.ExecuteReader();
						while (odr.Read())
						{
							DateTime tarih=DateTime.Parse(string.Format("{0:yyyy-MM-dd}",DateTime.Today));
							string SatirYazici=cmbYazici.Text;
							// Arguments in order: connection string, terminal ID twice, 0, 0,
							// stock code, PARTINO twice, MIKTAR as double, MIKTAR1 as int,
							// barcode, 1, template text, printer text. MIKTAR1 must hold integer
							// text; a value like "12" works.
							bool Sonuc=servis.EtiketKaydet(FrmGiris.webServisIcinConnectionString,FrmGiris.terminalID.ToString(), FrmGiris.terminalID.ToString(), 0, int.Parse("0"),odr["STOKKODU"].ToString(), odr["PARTINO"].ToString(),odr["PARTINO"].ToString(),double.Parse(odr["MIKTAR"].ToString()), int.Parse(odr["MIKTAR1"].ToString()), odr["BARKOD"].ToString() ,1,cmbSablon.Text,SatirYazici);
							// Deletes by both BARKOD and ID, so only the row just sent is removed,
							// even when other rows share its barcode.
							komut=new SqlCeCommand("DELETE FROM MBTETIKET WHERE BARKOD=@BARKOD AND ID=@ID", Baglan);
							komut.Parameters.AddWithValue("@BARKOD", odr["BARKOD"].ToString());
							komut.Parameters.AddWithValue("@ID", odr["ID"]);
							komut.ExecuteNonQuery();
										
						}
						odr.Close();
						// Flags the remote rows whose TAKIPID equals the value computed before the
						// loop, and submits the statement with the company connection string.
						string sqlmetin="UPDATE ZZZ_MBTETIKET SET AKTIF=1 WHERE TAKIPID="+sys ;
						rda.SubmitSql(sqlmetin,sirket);

						SqlCeDataAdapter da1=new SqlCeDataAdapter("SELECT BARKOD FROM MBTETIKET  ORDER BY ID DESC",Baglan);
						DataSet ds1=new DataSet();
						da1.Fill(ds1,"MBTETIKET");
						DgUrun.DataSource=ds1.Tables[0];
						komut = new SqlCeCommand("Select * FROM MBTETIKET", Baglan);
						SqlCeDataReader odr1=komut.ExecuteReader();
						// Any row still in MBTETIKET after the loop counts as a failed transfer;
						// an empty table is reported as success.
						if (odr1.Read())
						{
							MessageBox.Show("Etiket Listesi Veritabanina Aktarilamadi", 
								"NORVELIA", 
								MessageBoxButtons.OK, 
								MessageBoxIcon.Asterisk, 
								MessageBoxDefaultButton.Button1);
						}
						else MessageBox.Show("Etiket Sayim Listesi Veritabani Aktarildi", 
								 "NORVELIA", 
								 MessageBoxButtons.OK, 
								 MessageBoxIcon.Asterisk, 
								 MessageBoxDefaultButton.Button1);

						
						odr1.Close();

						Baglan.Close();
					}
					else
					{
						MessageBox.Show("Etiket Listesi Veritabanina Aktarilamadi", 
							"NORVELIA", 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Asterisk, 
							MessageBoxDefaultButton.Button1);
					}
					this.Text=">ETIKET:"+KayitSayisi("MBTETIKET").ToString() + " Adet";
					txtBarkod.Focus();
				}
				catch (SqlCeException SQLexp)
				{
					// Only SqlCeException is caught here; exceptions of other types leave the
					// handler.
					Baglan.Close();
					MessageBox.Show("HATA KODU : " + SQLexp.Message.ToString() + SQLexp.NativeError.ToString(), " NORVELIA ");
				}
			}
			else
			{
				MessageBox.Show("BAGLANTI KURULAMIYOR\nBAGLANTINIZI KONTROL EDINIZ");
				return;
			}
		}
		private void btnRF_Click(object sender, System.EventArgs e)
		{
			// Unlike mnuSil, the connection opens before the confirmation, so both the OK and
			// Cancel paths close it at the end.
			Baglan= new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);
			try
			{
				Baglan.Open();

				DialogResult diyalog=MessageBox.Show("DIKKAT!\nETIKET Tablosu Silinecektir.\nIslemi Onayliyor musunuz?", 
					"NORVELIA", 
					MessageBoxButtons.OKCancel, 
					MessageBoxIcon.Asterisk, 
					MessageBoxDefaultButton.Button1);

				if (diyalog.ToString()=="OK")
				{
					// Removes every MBTETIKET row with no filter; the grid is then rebound to the
					// empty result.
					komut=new SqlCeCommand("DELETE FROM MBTETIKET", Baglan);
					komut.ExecuteNonQuery();
					SqlCeDataAdapter da1=new SqlCeDataAdapter("SELECT BARKOD FROM MBTETIKET  ORDER BY ID DESC",Baglan);
					DataSet ds1=new DataSet();
					da1.Fill(ds1,"MBTETIKET");
					DgUrun.DataSource=ds1.Tables[0];
				}
				Baglan.Close();
				this.Text=">ETIKET:"+KayitSayisi("MBTETIKET").ToString() + " Adet";
				txtBarkod.Focus();	

			}
			catch (SqlCeException SQLexp)
			{
				Baglan.Close();
				MessageBox.Show("HATA KODU : " + SQLexp.Message.ToString() + SQLexp.NativeError.ToString(), " NORVELIA ");
			}
		}
		/// <summary>
		/// Returns the row count of the named table, or 0 when the query fails or returns no row.
		/// The name is concatenated into the SQL, so callers pass a fixed table name.
		/// </summary>
		public int KayitSayisi(string TabloAdi)
		{
			int sonuc=0;		
			// Overwrites the shared Baglan field, which is why callers close their own connection
			// before calling this.
			Baglan= new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);
			try
			{
				Baglan.Open();
				komut=new SqlCeCommand("SELECT COUNT(*) AS SAYI FROM " + TabloAdi,Baglan);
				SqlCeDataReader odr=komut.ExecuteReader();
				if(odr.Read())
				{
					 sonuc=int.Parse(odr["SAYI"].ToString());
				}
				odr.Close();						
				Baglan.Close();
			}
			catch (SqlCeException SQLexp)
			{
				Baglan.Close();
				MessageBox.Show("HATA KODU : " + SQLexp.Message.ToString() + SQLexp.NativeError.ToString(), " NORVELIA ");
			}
			return sonuc;
		}

		private void txtBarkod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            
			// Enter with text starts a lookup; '#' clears the entry fields instead. Other keys
			// pass through unchanged.
			if (e.KeyChar == (char)13 && txtBarkod.Text != "")
			{
				Barkod=txtBarkod.Text;
                if (txtBarkod.Text == "") return;

                BarkodTanima brkTanima = new BarkodTanima();
			    // When BarkodTanima recognises the scan, its stock code and series fill the boxes
			    // and the stock code becomes the lookup key; otherwise the raw scan is the key.
			    brkTanima = brkTanima.BarkodTahminEt(txtBarkod.Text);
                if (brkTanima.StokKodu != null)
                {
                    txtStokKodu.Text = brkTanima.StokKodu;
                    txtPartiKodu.Text = brkTanima.PartiNo;
                    Barkod = brkTanima.StokKodu;
                }
                else
                {
                    Barkod = txtBarkod.Text;
                }
				string barkodAciklama="";
				string Stokkodu="";
				SqlCeConnection baglanti= new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);
				try
				{
					baglanti.Open();
					// One key is matched against the stock code and all four barcode columns, and
					// only the first returned row is used.
					string sql="SELECT STOK_KODU,STOK_ADI FROM TBLSTSABIT WHERE (STOK_KODU=@STOKKODU" + 
						" OR BARKOD1=@BARKOD1" +
						" OR BARKOD2=@BARKOD2" +
						" OR BARKOD3=@BARKOD3" +
						" OR BARKOD4=@BARKOD4" +
						")";
					SqlCeCommand sorgu = new SqlCeCommand(sql, baglanti);
					sorgu.Parameters.AddWithValue("@STOKKODU", Barkod);
					sorgu.Parameters.AddWithValue("@BARKOD1", Barkod);
					sorgu.Parameters.AddWithValue("@BARKOD2", Barkod);
					sorgu.Parameters.AddWithValue("@BARKOD3", Barkod);
					sorgu.Parameters.AddWithValue("@BARKOD4", Barkod);
					SqlCeDataReader rd1 = sorgu.ExecuteReader();
					if(rd1.Read())
					{
						Stokkodu  = rd1["STOK_KODU"].ToString();
						barkodAciklama  = rd1["STOK_ADI"].ToString();
					}
					rd1.Close();		
					baglanti.Close();
				}
				catch (SqlCeException)
				{
					baglanti.Close();
				}
			
				if (barkodAciklama!="")
				{
					lblStokAdi.Text=barkodAciklama;
					txtStokKodu.Text=Stokkodu;

                    // When stokBilgisi returns "E" for CIKIS_SERI, focus normally moves to the
                    // series box.
                    if (islemler.stokBilgisi(txtStokKodu.Text, "CIKIS_SERI") == "E")
                    {

                        // A null StokKodu also differs from "", so focus skips the series box both
                        // when the scan was recognised and when it was not. Only an empty-string
                        // stock code sends focus to the series box.
                        if (brkTanima.StokKodu!="")
                        {
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else
                        {
                            txtPartiKodu.SelectAll();
                            txtPartiKodu.Focus();
                        }
                    }
                    else
                    {
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
				}
				else
				{
					// Unknown barcode: every field tied to the scan is cleared and focus returns
					// to the barcode box before the message shows.
					lblStokAdi.Text="";
					txtStokKodu.Text="";
                    txtPartiKodu.Text = "";
					txtBarkod.Text="";
					txtBarkod.Focus();
					MessageBox.Show("Barkod Bulunamadı!!!");
					return;
				}
			}
			else if (e.KeyChar == '#' )
			{
				
                lblStokAdi.Text = "";
				txtBarkod.Text="";
				txtPartiKodu.Text="";
				txtMiktar.Text="";
				alantemizle=1;
			}
		}
		
		
		private void DgUrun_Click(object sender, System.EventArgs e)
		{
			// Any click on the grid opens the KAPAT/SIL menu at the grid's top-left corner.
			popup.Show(DgUrun,new Point (0,0));
		}
	
		/// <summary>
		/// Writes MBTETIKET to Etiket.txt under "My Documents\Etiket", creating the folder if
		/// needed. If the file does not exist yet, this press only creates it empty; rows are
		/// written on later presses.
		/// </summary>
		private void btnDosya_Click(object sender, System.EventArgs e)
		{
			try
			{
				//Klasör yoksa oluþtur..
				if (!System.IO.Directory.Exists(@"\My Documents\Etiket\")) 
				{
					System.IO.Directory.CreateDirectory(@"\My Documents\Etiket\");
				}

				string dosyayolu="";
				//Txt Dosyasý yoksa Oluþtur..
				
				dosyayolu=@"\My Documents\Etiket\Etiket.txt";
				if (!File.Exists(dosyayolu))
				{
					// Create the file. 
					System.IO.Stream stream = System.IO.File.Create(dosyayolu);
					if (stream==null)
					{
						MessageBox.Show("Dosya Olusturulmadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					} 
					else stream.Close();
				}
				else //Dosya Varsa 
				{
					Baglan= new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
					StreamWriter sWriter = File.AppendText(dosyayolu);
					// Sayým Dosyasýna Tabloyu Yaz
					Baglan.Open();
					komut=new SqlCeCommand("Select * FROM MBTETIKET", Baglan);
					SqlCeDataReader odr;
					odr=komut.ExecuteReader();
					while (odr.Read())
					{
						// One line per row as "barcode;quantity", for example "869000123;5". Rows
						// stay in the table, so each press appends the full list again.
						sWriter.WriteLine(odr["BARKOD"].ToString() + ";" + odr["MIKTAR"].ToString());
					}
					odr.Close();
					Baglan.Close();

					sWriter.Close();
				}
			}
			catch (SqlCeException SQLexp)
			{
				Baglan.Close();
				MessageBox.Show("HATA KODU : " + SQLexp.Message.ToString() + SQLexp.NativeError.ToString(), " NORVELIA ");
			}
		}
		private void txtMiktar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter in the quantity box runs the same add as the + button, then resets the barcode
			// and quantity.
			if (e.KeyChar == (char)13)
			{
				btnEkle_Click(sender,e);
				txtBarkod.Text="";
				txtMiktar.Text="1";
			}
		}
	
		private void btnRehberBarkod_Click(object sender, System.EventArgs e)
		{
			// The stock lookup dialog receives txtStokKodu. After it closes, whatever that box
			// holds is copied into the barcode box.
			frmRehberStok frmStk = new frmRehberStok(this,txtStokKodu,0);
			frmStk.ShowDialog();
			frmStk=null;
			txtBarkod.Text=txtStokKodu.Text;
		}

		/// <summary>
		/// Receiving focus runs the same add as a click, so moving focus onto the button submits
		/// the current entry.
		/// </summary>
		private void btnEkle_GotFocus(object sender, System.EventArgs e)
		{
			btnEkle_Click(sender,e);
		}

		private void chkBaglantiTuru_CheckStateChanged(object sender, System.EventArgs e)
		{
			if (chkBaglantiTuru.Checked)
			{
				kullanilacakUrl=uzakUrlAdresi;
			}
			else
			{
				kullanilacakUrl=yerelUrlAdresi;

			}
			// Writes the choice back to the FrmGiris static, which btnMbt reads for
			// rda.InternetUrl; the label shows the active URL.
			FrmGiris.urlSSECESAAktarimdaKullanilacak=kullanilacakUrl;
			lblBaglanti.Text=kullanilacakUrl;
		}

		private void txtBarkod_GotFocus(object sender, System.EventArgs e)
		{
			// Flips the on-screen keyboard state on each focus, so successive focus events
			// alternately show and hide it.
			if (inputPanel1.Enabled==false) inputPanel1.Enabled=true;else inputPanel1.Enabled=false;
		}

		private void txtMiktar_GotFocus(object sender, System.EventArgs e)
		{
			if (inputPanel1.Enabled==false) inputPanel1.Enabled=true;else inputPanel1.Enabled=false;
			
			// Empty text or text that float.Parse rejects turns the box red; parseable text turns
			// it white.
			string deger=txtMiktar.Text;
			try 
			{
				if (deger=="")
				{
					txtMiktar.BackColor=Color.Red;
					txtMiktar.Focus();
	   				return;
				}
				 
				if (deger!="")
				{
					float gtmp=float.Parse(deger);
					txtMiktar.BackColor=Color.White;
				}

			}
			catch 
			{
				txtMiktar.BackColor=Color.Red;
				txtMiktar.Focus();
			}
		}

		
		private void btnSubeSec_Click(object sender, System.EventArgs e)
		{
		    frmRehberSubeler frmSube = new frmRehberSubeler(this,txtSubeKodu,0);
			// Shown non-modally, so this handler returns at once and txtSubeKodu changes only when
			// that form updates it.
			frmSube.Show();
			frmSube=null;
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 1 is the Aktar tab.
			if (tabControl1.SelectedIndex ==1)
			{
				txtBarkod.Focus();
			}
		}

		private void txtUretimTarihi_GotFocus(object sender, System.EventArgs e)
		{
			
		}

		private void txtUretimTarihi_LostFocus(object sender, System.EventArgs e)
		{
		
		}
		private void txtUretimTarihi_LostFocus_1(object sender, System.EventArgs e)
		{
		}
		private void tarihMi(string tarih,TextBox txt)
		{
			DateTime dt;
			//Gün.Ay.Yýl
			string tarih1="";
			string tarih2="";
			string tarih3="";
			string cevap=tarih;		
			string[] x=cevap.Split(new char[]{'.'});
				
			tarih1=x[0];
			tarih2=x[1];
			tarih3=x[2];
		
			try 
			{
				dt=	DateTime.Parse(tarih2 + "." + tarih1 + "." + tarih3);
			}
			catch
			{
				if (txt.Text!="")
				{
					MessageBox.Show("Tarh Formatı Hatalı");
					txt.Focus();
					return;
				}
				else 
				{
					txt.Text=DateTime.Now.Day  + "." + DateTime.Now.Month + "." +  DateTime.Now.Year.ToString();
					return;
				}
				
			}
		}
		
		private void txtEtiketTarihi_GotFocus(object sender, System.EventArgs e)
		{
		
		}

		private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in the series box moves to the quantity box with its text selected, ready to
			// overwrite.
			if(e.KeyCode==Keys.Enter) 
			{
				txtMiktar.SelectAll();
				txtMiktar.Focus();
			}
		}

		private void txtStokAdet_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Enter) 
			{
				txtMiktar.SelectAll();
				txtMiktar.Focus();
			}
		}

		private void txtPartiKodu_GotFocus(object sender, System.EventArgs e)
		{
            if (inputPanel1.Enabled == false) inputPanel1.Enabled = true; else inputPanel1.Enabled = false;
			// For stock items where stokBilgisi returns "E" for CIKIS_SERI, an empty series box
			// asks for focus again.
			if (islemler.stokBilgisi(txtStokKodu.Text, "CIKIS_SERI")=="E")
			{
				if (txtPartiKodu.Text=="")
				{
					txtPartiKodu.Focus();
					return;
				}
			}
		}

		private void btnRehberCari_Click(object sender, System.EventArgs e)
		{
		    // Modal customer lookup that receives txtMusteriKodu to fill.
		    frmRehberMusteri frmMus = new frmRehberMusteri(this,txtMusteriKodu,0);
			frmMus.ShowDialog();
		}

		private void btnStokRehber_Click(object sender, System.EventArgs e)
		{
			frmRehberStok frmStk = new frmRehberStok(this,txtStokKodu,0);
			frmStk.ShowDialog();
			frmStk=null;
            // Copies the chosen stock code into the barcode box only when the barcode box is still
            // empty.
            if (txtBarkod.Text == "" && txtStokKodu.Text!="") txtBarkod.Text = txtStokKodu.Text;
		}

		private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter on a typed stock code runs the same TBLSTSABIT lookup as a scan, and the code
			// is first mirrored into the barcode box.
			if(e.KeyCode==Keys.Enter && txtStokKodu.Text!="")
			{
				Barkod=txtStokKodu.Text;
				txtBarkod.Text=Barkod;

				string barkodAciklama="";
				string Stokkodu="";
				SqlCeConnection baglanti= new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);
				try
				{
					baglanti.Open();
					string sql="SELECT STOK_KODU,STOK_ADI FROM TBLSTSABIT WHERE (STOK_KODU=@STOKKODU" + 
						" OR BARKOD1=@BARKOD1" +
						" OR BARKOD2=@BARKOD2" +
						" OR BARKOD3=@BARKOD3" +
						" OR BARKOD4=@BARKOD4" +
						")";
					SqlCeCommand sorgu = new SqlCeCommand(sql, baglanti);
					sorgu.Parameters.AddWithValue("@STOKKODU", Barkod);
					sorgu.Parameters.AddWithValue("@BARKOD1", Barkod);
					sorgu.Parameters.AddWithValue("@BARKOD2", Barkod);
					sorgu.Parameters.AddWithValue("@BARKOD3", Barkod);
					sorgu.Parameters.AddWithValue("@BARKOD4", Barkod);
					SqlCeDataReader rd1 = sorgu.ExecuteReader();
					if(rd1.Read())
					{
						Stokkodu  = rd1["STOK_KODU"].ToString();
						barkodAciklama  = rd1["STOK_ADI"].ToString();
					}
					rd1.Close();		
					baglanti.Close();
				}
				catch (SqlCeException)
				{
					baglanti.Close();
				}
			
				if (barkodAciklama!="")
				{
					lblStokAdi.Text=barkodAciklama;
					txtStokKodu.Text=Stokkodu;

                    // Series-tracked items, where stokBilgisi returns "E", get focus on the series
                    // box; all others go straight to quantity.
                    if (islemler.stokBilgisi(txtStokKodu.Text, "CIKIS_SERI") == "E") { txtPartiKodu.SelectAll(); txtPartiKodu.Focus(); }
                    else
                    {
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
				}
				else
				{
					// On no match the series box is left as it was, unlike the barcode path, which
					// also clears it.
					lblStokAdi.Text="";
					txtStokKodu.Text="";
					txtBarkod.Text="";
					txtBarkod.Focus();
					MessageBox.Show("Barkod Bulunamadı!!!");
				}
				
			}
		}

		private void txtStokKodu_GotFocus(object sender, System.EventArgs e)
		{
			// Same keyboard toggle as the barcode and quantity boxes.
			if (inputPanel1.Enabled==false) inputPanel1.Enabled=true;else inputPanel1.Enabled=false;
		}
	}
}
