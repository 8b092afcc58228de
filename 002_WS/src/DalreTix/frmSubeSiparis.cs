/*
 * Builds a stock order between two branches in a local SQL Server CE database and then sends it to
 * a remote server. Loading the form takes the next receipt number from the FIS table, empties the
 * local TABLOSUBESIPARIS table and fills the branch and depot combo boxes. Scanned or typed stock
 * codes go through BilgiKontrol, which adds lines to that table or increases them and then
 * refreshes the grid. btnSayim_Click posts each line as two stock movement rows, then posts two
 * header rows, through SqlCeRemoteDataAccess, and deletes each local line once it is sent. Every
 * method reuses the Baglan and komut fields, and the static branch codes set by the combo handlers
 * feed the depot queries and the lines written afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;

namespace DalreTix
{
	public class frmSubeSiparis : System.Windows.Forms.Form
	{	
		private System.Windows.Forms.Label lblUrunAdi;
		private System.Windows.Forms.Label lblUrunKodu; 
		private System.Windows.Forms.TextBox txtUrunKodu;
		private System.Windows.Forms.TextBox txtUrunAdi;
		private System.Windows.Forms.Button btnDuzelt; 
		private System.Windows.Forms.DataGrid dgSayim;
		private System.Windows.Forms.Button btnSayim;
		private System.Windows.Forms.Button btnKapat;
		/// <summary>
		/// Each method that touches a database assigns a new connection here, so the field only
		/// refers to the most recent one; the finally blocks close whatever it holds at that
		/// moment.
		/// </summary>
		private System.Data.SqlServerCe.SqlCeConnection Baglan;
		
		SqlCeRemoteDataAccess rda=null;
		private SqlCeCommand komut;
		private System.Windows.Forms.MenuItem mnuSec;
		private System.Windows.Forms.MenuItem mnuDuzelt;
		private System.Windows.Forms.MenuItem mnuSil;
		private System.Windows.Forms.ContextMenu popup;
		/// <summary>
		/// Rebuilt with a fresh SELECT after every change to TABLOSUBESIPARIS so the grid shows the
		/// table's current contents.
		/// </summary>
		private System.Data.SqlServerCe.SqlCeDataAdapter adp1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.TextBox txtMiktar;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private System.Windows.Forms.TextBox txtBarkod;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1; 
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtMusteriKodu; 
		private System.Windows.Forms.Button btnRehberCari;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnRehberBarkod;
		private System.Windows.Forms.TextBox txtFisNo; 
		private System.Windows.Forms.Button btnKapat2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.CheckBox chkBaglantiTuru;
		/// <summary>
		/// Static, so these codes are shared by every instance of the form and keep their values
		/// after it closes. subeKodu and depoKodu follow the first (Ç.) branch and depot combos,
		/// and subeKodu2 and depoKodu2 follow the second (V.) ones.
		/// </summary>
		public static string subeKodu="0";
		public static string depoKodu="0";
		public static string sec="0";
		public static string subeKodu2="0";
		public static string depoKodu2="0";
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.CheckBox chkel;
		private System.Windows.Forms.Label lblEl;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.ComboBox cmbDepoKodu;
		private System.Windows.Forms.ComboBox cmbDepo;
		private System.Windows.Forms.ComboBox cmbSube;
		private System.Windows.Forms.ComboBox cmbSubeKodu;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblDepolar;
		private System.Windows.Forms.Button btnEkle;
		private System.Windows.Forms.Button btnDepo2;
		private System.Windows.Forms.ComboBox cmbDepoKodu2;
		private System.Windows.Forms.ComboBox cmbDepo2;
		private System.Windows.Forms.ComboBox cmbSube2;
		private System.Windows.Forms.ComboBox cmbSubeKodu2;
		private System.Windows.Forms.Label lblDepolar2;
		private System.Windows.Forms.Button btnYeni;
		private System.Windows.Forms.TextBox txtUnvan;
		private System.Windows.Forms.Label label3;
			
		public frmSubeSiparis()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
		/// <summary>
		/// Lays out three tabs: header data (receipt number, customer, both branches and depots),
		/// lines (barcode, quantity, grid) and transfer. The grid's table style MappingName must
		/// equal the DataTable name passed to every Fill call, "TABLOSUBESIPARIS", or its headers
		/// and widths are not applied. SelectedIndexChanged of the tab control is also wired to
		/// tabControl1_GotFocus, so changing tabs runs the same header checks.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblUrunAdi = new System.Windows.Forms.Label();
			this.lblUrunKodu = new System.Windows.Forms.Label();
			this.txtUrunKodu = new System.Windows.Forms.TextBox();
			this.txtUrunAdi = new System.Windows.Forms.TextBox();
			this.btnDuzelt = new System.Windows.Forms.Button();
			this.dgSayim = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.btnSayim = new System.Windows.Forms.Button();
			this.btnKapat = new System.Windows.Forms.Button();
			this.popup = new System.Windows.Forms.ContextMenu();
			this.mnuSil = new System.Windows.Forms.MenuItem();
			this.mnuDuzelt = new System.Windows.Forms.MenuItem();
			this.mnuSec = new System.Windows.Forms.MenuItem();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.txtMiktar = new System.Windows.Forms.TextBox();
			this.txtBarkod = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnEkle = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.txtUnvan = new System.Windows.Forms.TextBox();
			this.btnDepo2 = new System.Windows.Forms.Button();
			this.cmbDepoKodu2 = new System.Windows.Forms.ComboBox();
			this.cmbDepo2 = new System.Windows.Forms.ComboBox();
			this.cmbSube2 = new System.Windows.Forms.ComboBox();
			this.cmbSubeKodu2 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lblDepolar2 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.cmbDepoKodu = new System.Windows.Forms.ComboBox();
			this.cmbDepo = new System.Windows.Forms.ComboBox();
			this.cmbSube = new System.Windows.Forms.ComboBox();
			this.cmbSubeKodu = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.lblDepolar = new System.Windows.Forms.Label();
			this.chkel = new System.Windows.Forms.CheckBox();
			this.lblEl = new System.Windows.Forms.Label();
			this.txtFisNo = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.btnRehberCari = new System.Windows.Forms.Button();
			this.txtMusteriKodu = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.btnYeni = new System.Windows.Forms.Button();
			this.btnRehberBarkod = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.btnKapat2 = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.chkBaglantiTuru = new System.Windows.Forms.CheckBox();
			// 
			// lblUrunAdi
			// 
			this.lblUrunAdi.ForeColor = System.Drawing.Color.Blue;
			this.lblUrunAdi.Location = new System.Drawing.Point(7, 24);
			this.lblUrunAdi.Size = new System.Drawing.Size(56, 16);
			this.lblUrunAdi.Text = "Ürün Adi";
			// 
			// lblUrunKodu
			// 
			this.lblUrunKodu.ForeColor = System.Drawing.Color.Blue;
			this.lblUrunKodu.Location = new System.Drawing.Point(8, 47);
			this.lblUrunKodu.Size = new System.Drawing.Size(64, 16);
			this.lblUrunKodu.Text = "Kodu";
			// 
			// txtUrunKodu
			// 
			this.txtUrunKodu.BackColor = System.Drawing.Color.MistyRose;
			this.txtUrunKodu.Enabled = false;
			this.txtUrunKodu.ForeColor = System.Drawing.Color.Blue;
			this.txtUrunKodu.Location = new System.Drawing.Point(64, 46);
			this.txtUrunKodu.Size = new System.Drawing.Size(136, 20);
			this.txtUrunKodu.Text = "";
			// 
			// txtUrunAdi
			// 
			this.txtUrunAdi.BackColor = System.Drawing.Color.MistyRose;
			this.txtUrunAdi.Enabled = false;
			this.txtUrunAdi.ForeColor = System.Drawing.Color.Blue;
			this.txtUrunAdi.Location = new System.Drawing.Point(64, 24);
			this.txtUrunAdi.Size = new System.Drawing.Size(136, 20);
			this.txtUrunAdi.Text = "";
			// 
			// btnDuzelt
			// 
			this.btnDuzelt.Enabled = false;
			this.btnDuzelt.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnDuzelt.Location = new System.Drawing.Point(72, 228);
			this.btnDuzelt.Size = new System.Drawing.Size(56, 16);
			this.btnDuzelt.Text = "DÜZELT";
			this.btnDuzelt.Click += new System.EventHandler(this.btnDuzelt_Click);
			// 
			// dgSayim
			// 
			this.dgSayim.BackColor = System.Drawing.Color.MistyRose;
			this.dgSayim.ForeColor = System.Drawing.Color.Blue;
			this.dgSayim.Location = new System.Drawing.Point(0, 90);
			this.dgSayim.Size = new System.Drawing.Size(228, 136);
			this.dgSayim.TableStyles.Add(this.dataGridTableStyle1);
			this.dgSayim.Text = "SAYIM";
			this.dgSayim.Click += new System.EventHandler(this.dgSayim_Click);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
			this.dataGridTableStyle1.MappingName = "TABLOSUBESIPARIS";
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.HeaderText = "STOK KODU";
			this.dataGridTextBoxColumn2.MappingName = "STOK_KODU";
			this.dataGridTextBoxColumn2.NullText = "(null)";
			this.dataGridTextBoxColumn2.Width = 75;
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.HeaderText = "STOK ADI";
			this.dataGridTextBoxColumn3.MappingName = "STOK_ADI";
			this.dataGridTextBoxColumn3.NullText = "(null)";
			this.dataGridTextBoxColumn3.Width = 100;
			// 
			// dataGridTextBoxColumn4
			// 
			this.dataGridTextBoxColumn4.HeaderText = "MIKTAR";
			this.dataGridTextBoxColumn4.MappingName = "MIKTAR";
			this.dataGridTextBoxColumn4.NullText = "(null)";
			// 
			// btnSayim
			// 
			this.btnSayim.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.btnSayim.Location = new System.Drawing.Point(16, 88);
			this.btnSayim.Size = new System.Drawing.Size(192, 24);
			this.btnSayim.Text = "GÖNDER";
			this.btnSayim.Click += new System.EventHandler(this.btnSayim_Click);
			// 
			// btnKapat
			// 
			this.btnKapat.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnKapat.Location = new System.Drawing.Point(172, 228);
			this.btnKapat.Size = new System.Drawing.Size(56, 16);
			this.btnKapat.Text = "KAPAT";
			this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
			// 
			// popup
			// 
			this.popup.MenuItems.Add(this.mnuSil);
			this.popup.MenuItems.Add(this.mnuDuzelt);
			this.popup.MenuItems.Add(this.mnuSec);
			// 
			// mnuSil
			// 
			this.mnuSil.Text = "Sil";
			this.mnuSil.Click += new System.EventHandler(this.mnuSil_Click);
			// 
			// mnuDuzelt
			// 
			this.mnuDuzelt.Text = "Düzelt";
			this.mnuDuzelt.Click += new System.EventHandler(this.mnuDuzelt_Click);
			// 
			// mnuSec
			// 
			this.mnuSec.Text = "Seçiniz";
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.NullText = "(null)";
			this.dataGridTextBoxColumn1.Width = 300;
			// 
			// txtMiktar
			// 
			this.txtMiktar.BackColor = System.Drawing.Color.MistyRose;
			this.txtMiktar.Location = new System.Drawing.Point(64, 68);
			this.txtMiktar.Size = new System.Drawing.Size(40, 20);
			this.txtMiktar.Text = "1";
			this.txtMiktar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
			// 
			// txtBarkod
			// 
			this.txtBarkod.BackColor = System.Drawing.Color.Yellow;
			this.txtBarkod.Location = new System.Drawing.Point(64, 2);
			this.txtBarkod.Size = new System.Drawing.Size(136, 20);
			this.txtBarkod.Text = "";
			this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
			this.txtBarkod.TextChanged += new System.EventHandler(this.txtBarkod_TextChanged);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Location = new System.Drawing.Point(8, 4);
			this.label1.Size = new System.Drawing.Size(56, 16);
			this.label1.Text = "Barkod:";
			// 
			// btnEkle
			// 
		
			this.btnEkle.Location = new System.Drawing.Point(109, 68);
			this.btnEkle.Size = new System.Drawing.Size(24, 20);
			this.btnEkle.Text = "+";
			this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
			this.btnEkle.GotFocus += new System.EventHandler(this.btnEkle_GotFocus);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(240, 272);
			this.tabControl1.GotFocus += new System.EventHandler(this.tabControl1_GotFocus);
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_GotFocus);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.txtUnvan);
			this.tabPage1.Controls.Add(this.btnDepo2);
			this.tabPage1.Controls.Add(this.cmbDepoKodu2);
			this.tabPage1.Controls.Add(this.cmbDepo2);
			this.tabPage1.Controls.Add(this.cmbSube2);
			this.tabPage1.Controls.Add(this.cmbSubeKodu2);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.lblDepolar2);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Controls.Add(this.cmbDepoKodu);
			this.tabPage1.Controls.Add(this.cmbDepo);
			this.tabPage1.Controls.Add(this.cmbSube);
			this.tabPage1.Controls.Add(this.cmbSubeKodu);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.lblDepolar);
			this.tabPage1.Controls.Add(this.chkel);
			this.tabPage1.Controls.Add(this.lblEl);
			this.tabPage1.Controls.Add(this.txtFisNo);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.btnRehberCari);
			this.tabPage1.Controls.Add(this.txtMusteriKodu);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Location = new System.Drawing.Point(4, 4);
			this.tabPage1.Size = new System.Drawing.Size(232, 246);
			this.tabPage1.Text = "Ust Bilgiler";
			// 
			// txtUnvan
			// 
			this.txtUnvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtUnvan.ForeColor = System.Drawing.Color.Red;
			this.txtUnvan.Location = new System.Drawing.Point(8, 51);
			this.txtUnvan.Size = new System.Drawing.Size(216, 20);
			this.txtUnvan.Text = "";
			// 
			// btnDepo2
			// 
			this.btnDepo2.Location = new System.Drawing.Point(160, 120);
			this.btnDepo2.Size = new System.Drawing.Size(64, 20);
			this.btnDepo2.Text = "Depolar";
			this.btnDepo2.Click += new System.EventHandler(this.btnDepo2_Click);
			// 
			// cmbDepoKodu2
			// 
			this.cmbDepoKodu2.Location = new System.Drawing.Point(64, 216);
			this.cmbDepoKodu2.Size = new System.Drawing.Size(72, 21);
			this.cmbDepoKodu2.Visible = false;
			// 
			// cmbDepo2
			// 
			this.cmbDepo2.Location = new System.Drawing.Point(64, 144);
			this.cmbDepo2.Size = new System.Drawing.Size(160, 21);
			this.cmbDepo2.Visible = false;
			this.cmbDepo2.SelectedIndexChanged += new System.EventHandler(this.cmbDepo2_SelectedIndexChanged);
			// 
			// cmbSube2
			// 
			this.cmbSube2.Location = new System.Drawing.Point(64, 120);
			this.cmbSube2.Size = new System.Drawing.Size(96, 21);
			this.cmbSube2.SelectedIndexChanged += new System.EventHandler(this.cmbSube2_SelectedIndexChanged);
			// 
			// cmbSubeKodu2
			// 
			this.cmbSubeKodu2.Location = new System.Drawing.Point(136, 216);
			this.cmbSubeKodu2.Size = new System.Drawing.Size(72, 21);
			this.cmbSubeKodu2.Visible = false;
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Blue;
			this.label3.Location = new System.Drawing.Point(10, 124);
			this.label3.Size = new System.Drawing.Size(50, 16);
			this.label3.Text = "V.Şube:";
			// 
			// lblDepolar2
			// 
			this.lblDepolar2.ForeColor = System.Drawing.Color.Blue;
			this.lblDepolar2.Location = new System.Drawing.Point(10, 149);
			this.lblDepolar2.Size = new System.Drawing.Size(56, 16);
			this.lblDepolar2.Text = "V.Depo:";
			this.lblDepolar2.Visible = false;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(160, 72);
			this.button2.Size = new System.Drawing.Size(64, 20);
			this.button2.Text = "Depolar";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// cmbDepoKodu
			// 
			this.cmbDepoKodu.Location = new System.Drawing.Point(64, 192);
			this.cmbDepoKodu.Size = new System.Drawing.Size(72, 21);
			this.cmbDepoKodu.Visible = false;
			// 
			// cmbDepo
			// 
			this.cmbDepo.Location = new System.Drawing.Point(64, 96);
			this.cmbDepo.Size = new System.Drawing.Size(160, 21);
			this.cmbDepo.Visible = false;
			this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
			// 
			// cmbSube
			// 
			this.cmbSube.Location = new System.Drawing.Point(64, 72);
			this.cmbSube.Size = new System.Drawing.Size(96, 21);
			this.cmbSube.SelectedIndexChanged += new System.EventHandler(this.cmbSube_SelectedIndexChanged);
			// 
			// cmbSubeKodu
			// 
			this.cmbSubeKodu.Location = new System.Drawing.Point(136, 192);
			this.cmbSubeKodu.Size = new System.Drawing.Size(72, 21);
			this.cmbSubeKodu.Visible = false;
			// 
			// label10
			// 
			this.label10.ForeColor = System.Drawing.Color.Blue;
			this.label10.Location = new System.Drawing.Point(8, 78);
			this.label10.Size = new System.Drawing.Size(50, 16);
			this.label10.Text = "Ç.Şube:";
			// 
			// lblDepolar
			// 
			this.lblDepolar.ForeColor = System.Drawing.Color.Blue;
			this.lblDepolar.Location = new System.Drawing.Point(8, 98);
			this.lblDepolar.Size = new System.Drawing.Size(56, 16);
			this.lblDepolar.Text = "Ç.Depo:";
			this.lblDepolar.Visible = false;
			// 
			// chkel
			// 
			this.chkel.Location = new System.Drawing.Point(112, 176);
			this.chkel.Size = new System.Drawing.Size(16, 16);
			this.chkel.Visible = false;
			// 
			// lblEl
			// 
			this.lblEl.ForeColor = System.Drawing.Color.Blue;
			this.lblEl.Location = new System.Drawing.Point(64, 176);
			this.lblEl.Size = new System.Drawing.Size(32, 16);
			this.lblEl.Text = "El";
			this.lblEl.Visible = false;
			// 
			// txtFisNo
			// 
			this.txtFisNo.Location = new System.Drawing.Point(64, 6);
			this.txtFisNo.Size = new System.Drawing.Size(160, 20);
			this.txtFisNo.Text = "0";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(2, 8);
			this.label6.Text = "FISNO:";
			// 
			// btnRehberCari
			// 
			this.btnRehberCari.Location = new System.Drawing.Point(200, 30);
			this.btnRehberCari.Size = new System.Drawing.Size(24, 20);
			this.btnRehberCari.Text = "?";
			this.btnRehberCari.Click += new System.EventHandler(this.btnRehberCari_Click);
			// 
			// txtMusteriKodu
			// 
			this.txtMusteriKodu.Location = new System.Drawing.Point(64, 30);
			this.txtMusteriKodu.Size = new System.Drawing.Size(128, 20);
			this.txtMusteriKodu.Text = "000000000000000";
			this.txtMusteriKodu.TextChanged += new System.EventHandler(this.txtMusteriKodu_TextChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(2, 30);
			this.label2.Size = new System.Drawing.Size(72, 20);
			this.label2.Text = "CARİ KOD:";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.btnYeni);
			this.tabPage2.Controls.Add(this.btnRehberBarkod);
			this.tabPage2.Controls.Add(this.label1);
			this.tabPage2.Controls.Add(this.txtBarkod);
			this.tabPage2.Controls.Add(this.lblUrunAdi);
			this.tabPage2.Controls.Add(this.txtUrunAdi);
			this.tabPage2.Controls.Add(this.txtUrunKodu);
			this.tabPage2.Controls.Add(this.lblUrunKodu);
			this.tabPage2.Controls.Add(this.txtMiktar);
			this.tabPage2.Controls.Add(this.btnEkle);
			this.tabPage2.Controls.Add(this.dgSayim);
			this.tabPage2.Controls.Add(this.btnDuzelt);
			this.tabPage2.Controls.Add(this.btnKapat);
			this.tabPage2.Controls.Add(this.label7);
			this.tabPage2.Location = new System.Drawing.Point(4, 4);
			this.tabPage2.Size = new System.Drawing.Size(232, 246);
			this.tabPage2.Text = "Satirlar";
			// 
			// btnYeni
			// 
			this.btnYeni.Location = new System.Drawing.Point(6, 228);
			this.btnYeni.Size = new System.Drawing.Size(64, 16);
			this.btnYeni.Text = "Yeni";
			this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
			// 
			// btnRehberBarkod
			// 
			this.btnRehberBarkod.Location = new System.Drawing.Point(204, 2);
			this.btnRehberBarkod.Size = new System.Drawing.Size(24, 20);
			this.btnRehberBarkod.Text = "?";
			this.btnRehberBarkod.Click += new System.EventHandler(this.btnRehberBarkod_Click);
			// 
			// label7
			// 
			this.label7.ForeColor = System.Drawing.Color.Blue;
			this.label7.Location = new System.Drawing.Point(8, 72);
			this.label7.Size = new System.Drawing.Size(64, 16);
			this.label7.Text = "Miktar";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.btnKapat2);
			this.tabPage3.Controls.Add(this.label9);
			this.tabPage3.Controls.Add(this.chkBaglantiTuru);
			this.tabPage3.Controls.Add(this.btnSayim);
			this.tabPage3.Location = new System.Drawing.Point(4, 4);
			this.tabPage3.Size = new System.Drawing.Size(232, 246);
			this.tabPage3.Text = "Aktarma";
			// 
			// btnKapat2
			// 
			this.btnKapat2.Location = new System.Drawing.Point(136, 120);
			this.btnKapat2.Text = "Kapat";
			this.btnKapat2.Click += new System.EventHandler(this.btnKapat2_Click);
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.label9.ForeColor = System.Drawing.Color.Red;
			this.label9.Location = new System.Drawing.Point(32, 24);
			this.label9.Size = new System.Drawing.Size(160, 20);
			this.label9.Text = "Bağlantı Şeklini Seçiniz";
			// 
			// chkBaglantiTuru
			// 
			this.chkBaglantiTuru.Checked = true;
			this.chkBaglantiTuru.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBaglantiTuru.Location = new System.Drawing.Point(56, 56);
			this.chkBaglantiTuru.Size = new System.Drawing.Size(104, 20);
			this.chkBaglantiTuru.Text = "Uzak Baglanti";
			this.chkBaglantiTuru.CheckStateChanged += new System.EventHandler(this.chkBaglantiTuru_CheckStateChanged);
			// 
			// frmSubeSiparis
			// 
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.ClientSize = new System.Drawing.Size(240, 271);
			this.Controls.Add(this.tabControl1);
			this.Text = "ŞUBE SİPARİŞ";
			this.Load += new System.EventHandler(this.frmSubeSiparis_Load);
			this.Closed += new System.EventHandler(this.frmSubeSiparis_Closed);

		}

		/// <summary>
		/// Runs when the form opens. The receipt-number step and the table reset share one try, so
		/// a database error there still lets the combo boxes load below.
		/// </summary>
		private void frmSubeSiparis_Load(object sender, System.EventArgs e)
		{
			// chkel stays hidden. Its state, copied from the login screen, decides whether
			// BilgiKontrol waits for a typed quantity or adds a scanned item at once.
			if(FrmGiris.elGirisIzni==1){chkel.Checked=true;}else{chkel.Checked=false;}
			
			try{ 
				//FISNO
				Baglan=new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluFisNoDatabase);
				Baglan.Open();
				// Newest FIS row first, so the first Read gives the last issued number, taken from
				// the second column by position.
				komut=new SqlCeCommand("SELECT * FROM FIS ORDER BY ID DESC",Baglan);
				SqlCeDataReader dr=komut.ExecuteReader();
				long fisNo=0;
				// With an empty FIS table nothing is read and numbering starts at 1. Otherwise a
				// last number of 41 gives 42, which is stored at once, so the next opening of the
				// form moves on to 43.
				if(dr.Read()) fisNo=long.Parse(dr[1].ToString());
				fisNo++;
				komut=new SqlCeCommand("INSERT INTO FIS (FISNO) VALUES ('" + fisNo.ToString() + "')" ,Baglan);
				komut.ExecuteNonQuery();
				txtFisNo.Text=fisNo.ToString();
				Baglan.Close();
				//DAT
				Baglan=new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
				Baglan.Open();
				// Starts each order with an empty line table, so lines from an earlier session
				// that were never sent are discarded here.
				komut=new SqlCeCommand("DELETE FROM TABLOSUBESIPARIS",Baglan);
				komut.ExecuteNonQuery();
				// The adapter lists STOK_ADI first, but the grid's table style places columns by
				// name, so the display order stays code, name, quantity.
				adp1=new SqlCeDataAdapter("SELECT STOK_ADI,STOK_KODU,MIKTAR FROM TABLOSUBESIPARIS",Baglan);
				DataSet ds1=new DataSet();
				adp1.Fill(ds1,"TABLOSUBESIPARIS");
				dgSayim.DataSource=ds1.Tables[0];
				Baglan.Close();
			}
			catch (SqlCeException ex)
			{MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());}
			// Filling each combo ends with SelectedIndex = 0, which fires its SelectedIndexChanged
			// handler and so sets the static branch and depot codes before any line is added.
			subeler();
			depolar();
			subeler2();
			depolar2();
			txtBarkod.Focus();

		}
		
		/// <summary>
		/// Lists every depot in TBLSTOKDP regardless of branch: names go into cmbDepo and codes
		/// into the hidden cmbDepoKodu, which the selection handler matches by index. Any error is
		/// swallowed after the connection is closed.
		/// </summary>
		private void depolar()
		{
			
			
			Baglan=new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
			try
			{
				Baglan.Open();
				string sql="";
				sql="SELECT * FROM TBLSTOKDP";
				SqlCeCommand komut=new SqlCeCommand(sql,Baglan);
				SqlCeDataReader dr=komut.ExecuteReader();
				cmbDepo.Items.Clear();
				while(dr.Read())
				{
					cmbDepo.Items.Add(dr["DEPO_ISMI"].ToString());
					cmbDepoKodu.Items.Add(dr["DEPO_KODU"].ToString());

				}
				// An empty table gets a single "0" entry in both lists so that a selection, and
				// thus a code, exists.
				if(cmbDepo.Items.Count==0)
				{
					cmbDepo.Items.Add("0");
					cmbDepoKodu.Items.Add("0");
				}
				// Assigning index 0 fires cmbDepo_SelectedIndexChanged, which copies the matching
				// code into depoKodu.
				if(cmbDepo.Items.Count>0)
				{
					cmbDepo.SelectedIndex=0;
				}

				dr.Close();
				Baglan.Close();
			}
			catch
			{
				Baglan.Close();
			}
		}
		private void depolar2()
		{
			
			
			Baglan=new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
			try
			{
				Baglan.Open();
				string sql="";
				sql="SELECT * FROM TBLSTOKDP";
				SqlCeCommand komut=new SqlCeCommand(sql,Baglan);
				SqlCeDataReader dr=komut.ExecuteReader();
				cmbDepo2.Items.Clear();
				cmbDepoKodu2.Items.Clear();
				while(dr.Read())
				{
					cmbDepo2.Items.Add(dr["DEPO_ISMI"].ToString());
					cmbDepoKodu2.Items.Add(dr["DEPO_KODU"].ToString());

				}
				if(cmbDepo2.Items.Count==0)
				{
					cmbDepo2.Items.Add("0");
					cmbDepoKodu2.Items.Add("0");
				}
				if(cmbDepo2.Items.Count>0)
				{
					cmbDepo2.SelectedIndex=0;
				}

				dr.Close();
				Baglan.Close();
			}
			catch
			{
				Baglan.Close();
			}
		}
		/// <summary>
		/// Reloads cmbDepo with only the depots whose SUBE_KODU matches the branch chosen in
		/// cmbSube; it is called by the first Depolar button, and SQL CE errors are shown in a
		/// message box.
		/// </summary>
		private void depolarSube()
		{
			Baglan=new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
			try
			{
				Baglan.Open();
				
				string sql="";
				// An empty branch code lists all depots instead of filtering them.
				if(subeKodu=="")
				{
					sql="SELECT * FROM TBLSTOKDP";
				}
				else
				{
					// Branch code "3" yields WHERE SUBE_KODU=3, while a code that is not a number
					// is quoted by sayiDegeri.
					sql="SELECT * FROM TBLSTOKDP WHERE SUBE_KODU=" + sayiDegeri(subeKodu);
				}
				SqlCeCommand komut=new SqlCeCommand(sql,Baglan);
				SqlCeDataReader dr=komut.ExecuteReader();
				cmbDepo.Items.Clear();
				cmbDepoKodu.Items.Clear();
				while(dr.Read())
				{
					cmbDepo.Items.Add(dr["DEPO_ISMI"].ToString());
					cmbDepoKodu.Items.Add(dr["DEPO_KODU"].ToString());

				}
				if(cmbDepo.Items.Count==0)
				{
					cmbDepo.Items.Add("0");
					cmbDepoKodu.Items.Add("0");
				}
				if(cmbDepo.Items.Count>0)
				{
					cmbDepo.SelectedIndex=0;
				}

				dr.Close();
				Baglan.Close();
			}
			catch(SqlCeException ex)
			{
				Baglan.Close();
				MessageBox.Show(ex.Message.ToString() );
			}
		}
		/// <summary>
		/// Same steps as depolarSube for the second branch: filters by subeKodu2 and fills cmbDepo2
		/// and cmbDepoKodu2; it is called from btnDepo2_Click.
		/// </summary>
		private void depolarSube2()
		{
			Baglan=new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
			try
			{
				Baglan.Open();
				
				string sql="";
				if(subeKodu2=="")
				{
					sql="SELECT * FROM TBLSTOKDP";
				}
				else
				{
					sql="SELECT * FROM TBLSTOKDP WHERE SUBE_KODU=" + sayiDegeri(subeKodu2);
				}
				SqlCeCommand komut=new SqlCeCommand(sql,Baglan);
				SqlCeDataReader dr=komut.ExecuteReader();
				cmbDepo2.Items.Clear();
				cmbDepoKodu2.Items.Clear();
				while(dr.Read())
				{
					cmbDepo2.Items.Add(dr["DEPO_ISMI"].ToString());
					cmbDepoKodu2.Items.Add(dr["DEPO_KODU"].ToString());

				}
				if(cmbDepo2.Items.Count==0)
				{
					cmbDepo2.Items.Add("0");
					cmbDepoKodu2.Items.Add("0");
				}
				if(cmbDepo2.Items.Count>0)
				{
					cmbDepo2.SelectedIndex=0;
				}

				dr.Close();
				Baglan.Close();
			}
			catch(SqlCeException ex)
			{
				Baglan.Close();
				MessageBox.Show(ex.Message.ToString() );
			}
		}
		/// <summary>
		/// Turns a value into text placed straight into SQL. A comma is read as a decimal point, so
		/// "12,5" becomes 12.5, "1,234" becomes 1.234 and "007" becomes 7, dropping the leading
		/// zeros. Text that does not parse, such as "A01", becomes the quoted literal 'A01' with
		/// each single quote doubled, and null becomes ''.
		/// </summary>
		private static string sayiDegeri(object deger)
		{
			string metin=deger==null ? "" : deger.ToString();
			try
			{
				// Using InvariantCulture for both parsing and output keeps the dot as the decimal
				// separator whatever the device culture is.
				return decimal.Parse(metin.Replace(",","."),NumberStyles.Number,CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
			}
			catch(Exception)
			{
				return "'" + metin.Replace("'","''") + "'";
			}
		}
		/// <summary>
		/// Fills cmbSube with branch titles (UNVAN) and the hidden cmbSubeKodu with their SUBE_KODU
		/// values from TBLSUBELER; any error is swallowed.
		/// </summary>
		private void subeler()
		{
			
			
			Baglan=new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
			try
			{
				Baglan.Open();
				string sql="SELECT * FROM TBLSUBELER";
				SqlCeCommand komut=new SqlCeCommand(sql,Baglan);
				SqlCeDataReader dr=komut.ExecuteReader();
				cmbSube.Items.Clear();
				cmbSubeKodu.Items.Clear();

				while(dr.Read())
				{
					cmbSube.Items.Add(dr["UNVAN"].ToString());
					cmbSubeKodu.Items.Add(dr["SUBE_KODU"].ToString());

				}
				if(cmbSube.Items.Count==0)
				{
					cmbSube.Items.Add("0");
					cmbSubeKodu.Items.Add("0");
				}
				if(cmbSube.Items.Count>0)
				{
					cmbSube.SelectedIndex=0;
				}


				dr.Close();
				Baglan.Close();
			}
			catch
			{
				Baglan.Close();
			}
		}
		/// <summary>
		/// Same steps as subeler for the second branch pair; its index-0 selection sets subeKodu2.
		/// </summary>
		private void subeler2()
		{
			
			
			Baglan=new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
			try
			{
				Baglan.Open();
				string sql="SELECT * FROM TBLSUBELER";
				SqlCeCommand komut=new SqlCeCommand(sql,Baglan);
				SqlCeDataReader dr=komut.ExecuteReader();
				cmbSube2.Items.Clear();
				cmbSubeKodu2.Items.Clear();

				while(dr.Read())
				{
					cmbSube2.Items.Add(dr["UNVAN"].ToString());
					cmbSubeKodu2.Items.Add(dr["SUBE_KODU"].ToString());

				}
				if(cmbSube2.Items.Count==0)
				{
					cmbSube2.Items.Add("0");
					cmbSubeKodu2.Items.Add("0");
				}
				if(cmbSube2.Items.Count>0)
				{
					cmbSube2.SelectedIndex=0;
				}


				dr.Close();
				Baglan.Close();
			}
			catch
			{
				Baglan.Close();
			}
		}
		/// <summary>
		/// Closes only after the user confirms; the dialog result is checked by comparing its name
		/// with "OK".
		/// </summary>
		private void btnKapat_Click(object sender, System.EventArgs e)
		{

			if(MessageBox.Show("DIKKAT! \nPROGRAMDAN CIKMAK ISTEDIGINIZE EMIN MISINIZ?","NORVELIA",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1).ToString()=="OK")
			{
				this.Close();
			}		
		}

		private void frmSubeSiparis_Closed(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		
		/// <summary>
		/// Looks Data up in TBLSTSABIT as any of three barcodes or a stock code, then, depending on
		/// islemTip, either prepares quantity entry or writes the line. islemTip 0 comes from a
		/// scan with chkel checked, 1 from a scan with it unchecked, and 2 from confirming a
		/// quantity (Enter in txtMiktar or the + button). Bad number formats, a zero PAY2 and SQL
		/// CE errors are shown in a message box.
		/// </summary>
		private void BilgiKontrol(string Data, int islemTip)
		{
			try
			{
				Baglan=new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
				Baglan.Open();
				// Only the first matching row is used when several products share a barcode.
				komut=new SqlCeCommand("Select * FROM TBLSTSABIT WHERE (BARKOD1=@Data OR BARKOD2=@Data OR BARKOD3=@Data OR STOK_KODU=@Data)" ,Baglan);
				komut.Parameters.Add(new SqlCeParameter("@Data",Data));
				SqlCeDataReader dr=komut.ExecuteReader();
				decimal miktar=1;
				decimal eskimiktar=1;
				if(dr.Read())
				{
					txtUrunKodu.Text=dr["STOK_KODU"].ToString();
					txtUrunAdi.Text=dr["STOK_ADI"].ToString();
					// A scan in manual mode only shows the product and moves focus to the quantity
					// box with 1 preselected; nothing is written until islemTip 2 arrives for the
					// code now in txtUrunKodu.
					if(chkel.Checked&&islemTip==0)
					{
						txtMiktar.Text="1";
						txtMiktar.SelectAll();
						txtMiktar.Focus();
						txtMiktar.Enabled=true;
					}
					else
					{
					
					// islemTip 0 with chkel unchecked falls through here and writes nothing.
					if(islemTip!=0)
					{
						decimal payda=0;
						decimal pay=0;
						payda=decimal.Parse(dr["PAYDA2"].ToString());
						pay=decimal.Parse(dr["PAY2"].ToString());
						// The typed quantity is converted with PAYDA2 and PAY2; for example PAYDA2
						// 12, PAY2 1 and quantity 2 give 24. Only an automatic-mode scan or a
						// manual-mode confirmation converts; islemTip 2 with chkel unchecked keeps
						// miktar at 1.
						if(!chkel.Checked && islemTip==1)
						{
							miktar=payda*decimal.Parse(txtMiktar.Text)/pay;
						}
						else
						{
							if(chkel.Checked && islemTip==2)
							{
								miktar=payda*decimal.Parse(txtMiktar.Text)/pay;
							}
						}
						// komut is reused on the same connection while dr is still open, so the
						// product row can still be read for the insert below.
						komut.Parameters.Clear();
						komut.CommandText="SELECT * FROM TABLOSUBESIPARIS WHERE STOK_KODU=@StokKodu";
						komut.Parameters.Add(new SqlCeParameter("@StokKodu",dr["STOK_KODU"].ToString()));
						SqlCeDataReader dr1=komut.ExecuteReader();
						// An existing line for this stock code is increased rather than
						// duplicated: 24 already stored plus 24 new gives 48, and TARIH is set to
						// today.
						if(dr1.Read())
						{
							eskimiktar=decimal.Parse(dr1["MIKTAR"].ToString());
							miktar=miktar+decimal.Parse(eskimiktar.ToString());
							string stokKoduEski=dr1["STOK_KODU"].ToString();
							komut.Parameters.Clear();
							// The decimal is formatted in the device culture, so a comma separator
							// is replaced by a dot for SQL; 1,5 becomes 1.5.
							komut.CommandText="UPDATE TABLOSUBESIPARIS SET MIKTAR="  + miktar.ToString().Replace(",",".")  + ", TARIH ='"  + System.DateTime.Today.ToShortDateString()  + "' WHERE STOK_KODU=@StokKodu";
							komut.Parameters.Add(new SqlCeParameter("@StokKodu",stokKoduEski));
							komut.ExecuteNonQuery();
							adp1=new SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,MIKTAR FROM TABLOSUBESIPARIS",Baglan);
						}
						else
						{
							// The value bound to @YeniStokKodu is the second column of the
							// TBLSTSABIT row, read by position.
							string stokAdi1=dr[1].ToString(); 
							komut.Parameters.Clear();
							// A new line takes its branch from subeKodu, its depot from
							// cmbDepoKodu and HDEPO_KODU from cmbDepoKodu2, with CEVRIM 1 and
							// ACIKLAMA 'DAT'. The product name is bound with quotes removed and
							// commas turned into dots.
							komut.CommandText="INSERT INTO TABLOSUBESIPARIS (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,STOK_ADI,HDEPO_KODU) VALUES (" 
								+ sayiDegeri(subeKodu) + "," 
								+ "@YeniStokKodu," 
								+ sayiDegeri(cmbDepoKodu.Text) 
								+ ",1," 
								+ miktar.ToString().Replace(",",".") 
								+ ",'"  +  System.DateTime.Today.ToShortDateString()  
								+ "','DAT'," 
								+ "@YeniStokAdi," 
								+ sayiDegeri(cmbDepoKodu2.Text) 
								+ ")";
							komut.Parameters.Add(new SqlCeParameter("@YeniStokKodu",stokAdi1));
							komut.Parameters.Add(new SqlCeParameter("@YeniStokAdi",txtUrunAdi.Text.Replace("'","").Replace(",",".")));
							komut.ExecuteNonQuery();
							adp1=new SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,MIKTAR FROM TABLOSUBESIPARIS",Baglan);
						}
						// After a write the grid is refilled and the entry fields cleared, so the
						// next barcode can be scanned straight away.
						DataSet ds=new DataSet();
						adp1.Fill(ds,"TABLOSUBESIPARIS");
						dgSayim.DataSource=ds.Tables[0];
						dgSayim.ColumnHeadersVisible=true;

						Baglan.Close();
						txtUrunAdi.Text="";
						txtUrunKodu.Text="";
						txtBarkod.Text="";
						txtBarkod.Focus();
						

					}
				}
				}
				else
				{
					MessageBox.Show(Data  + " Kodlu ürün sistemde kayitli degildir. Lütfen Güncelleme yapiniz","KAYITSIZ ÜRÜN",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
					txtUrunAdi.Text="";
					txtUrunKodu.Text="";
					txtBarkod.Text="";
					txtBarkod.Focus();
				}
				dr.Close();
				
			}
			catch (SqlCeException ex)
			{MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());}
			catch (FormatException ex)
			{MessageBox.Show(ex.Message.ToString());}
			catch (DivideByZeroException ex)
			{MessageBox.Show(ex.Message.ToString());}
			finally
			{Baglan.Close();}

		}

		/// <summary>
		/// Deletes every local line whose STOK_KODU equals the first grid column of the current
		/// row, which the table style maps to STOK_KODU, then refreshes the grid.
		/// </summary>
		private void mnuSil_Click(object sender, System.EventArgs e)
		{
			try
			{
				Baglan=new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
				Baglan.Open();
	
				int row=this.dgSayim.CurrentCell.RowNumber;
				string StokKodu=dgSayim[row,0].ToString();

				komut=new SqlCeCommand("DELETE  FROM TABLOSUBESIPARIS WHERE STOK_KODU=@StokKodu",Baglan);
				komut.Parameters.Add(new SqlCeParameter("@StokKodu",StokKodu));
				komut.ExecuteNonQuery();
				adp1=new SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,MIKTAR FROM TABLOSUBESIPARIS",Baglan);
				DataSet ds=new DataSet();
				adp1.Fill(ds,"TABLOSUBESIPARIS");
				dgSayim.DataSource=ds.Tables[0];
				dgSayim.ColumnHeadersVisible=true;
				Baglan.Close();
			}
			
			catch (SqlCeException ex)
			{MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());}
			finally
			{Baglan.Close();}
		}
		
		/// <summary>
		/// Tapping the grid selects the current row and opens the delete/edit menu at the grid's
		/// top-left corner; when no rows are visible, no menu appears.
		/// </summary>
		private void dgSayim_Click(object sender, System.EventArgs e)
		{
			int row=this.dgSayim.CurrentCell.RowNumber;
			if(dgSayim.VisibleRowCount>0) 
			{
				dgSayim.Select(row);
				popup.Show(dgSayim,new Point(0,0));
			}
		}

		/// <summary>
		/// Copies the chosen line's code and quantity into the entry fields and fetches the product
		/// name from TBLSTSABIT; btnDuzelt_Click writes the change.
		/// </summary>
		private void mnuDuzelt_Click(object sender, System.EventArgs e)
		{
			try
			{
				Baglan=new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
				Baglan.Open();
				int row=this.dgSayim.CurrentCell.RowNumber;
				string StokKodu=dgSayim[row,0].ToString();
				komut=new SqlCeCommand("SELECT * FROM TABLOSUBESIPARIS WHERE STOK_KODU=@StokKodu",Baglan);
				komut.Parameters.Add(new SqlCeParameter("@StokKodu",StokKodu));
				SqlCeDataReader dr=komut.ExecuteReader();
				dr.Read();
				txtUrunKodu.Text=dr["STOK_KODU"].ToString();
				txtMiktar.Text=dr["MIKTAR"].ToString();
				komut=new SqlCeCommand("Select STOK_ADI FROM TBLSTSABIT WHERE STOK_KODU=@StokKodu" ,Baglan);
				komut.Parameters.Add(new SqlCeParameter("@StokKodu",dr["STOK_KODU"].ToString()));
				SqlCeDataReader dr1=komut.ExecuteReader();
				if(dr1.Read())txtUrunAdi.Text=dr1["STOK_ADI"].ToString();
				
				
				Baglan.Close();
			}			
			catch (SqlCeException ex)
			{MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());}
			finally
			{Baglan.Close();}

		}

		private void btnKayit_Click(object sender, System.EventArgs e)
		{
			
		}
		/// <summary>
		/// Overwrites MIKTAR of the line whose code is in txtUrunKodu with the typed quantity. The
		/// quantity is sent as a parameter with commas turned into dots, so "2,5" is sent as "2.5".
		/// </summary>
		private void btnDuzelt_Click(object sender, System.EventArgs e)
		{
			try
			{
				Baglan=new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
				Baglan.Open();
				DataSet ds;
				komut=new SqlCeCommand("UPDATE TABLOSUBESIPARIS SET MIKTAR=@Miktar WHERE STOK_KODU=@StokKodu",Baglan);
				komut.Parameters.Add(new SqlCeParameter("@Miktar",txtMiktar.Text.ToString().Replace(",",".")));
				komut.Parameters.Add(new SqlCeParameter("@StokKodu",txtUrunKodu.Text));
				
				komut.ExecuteNonQuery();
				adp1=new SqlCeDataAdapter("SELECT STOK_KODU,STOK_KODU,MIKTAR FROM TABLOSUBESIPARIS",Baglan);
				ds=new DataSet();
				adp1.Fill(ds,"TABLOSUBESIPARIS");
				dgSayim.DataSource=ds.Tables[0];
				dgSayim.ColumnHeadersVisible=true;
				Baglan.Close();
			}
			
			catch (SqlCeException ex)
			{MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());}
			finally
			{Baglan.Close();}

		}

		/// <summary>
		/// Sends the order to the remote server after confirmation. For each local line it submits
		/// two ZZZ_TBLSTHAR rows: an outgoing 'C' row with FTIRSIP '8' for the first branch and the
		/// line's DEPO_KODU, and an incoming 'G' row with FTIRSIP '9' for the second branch and
		/// HDEPO_KODU. It then deletes that line locally. A SqlCeException stops the loop, leaving
		/// the failed line and those after it in the local table.
		/// </summary>
		private void btnSayim_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(MessageBox.Show("       DIKKAT! \nDEPOYA AKTARIM ISLEMI YAPILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?","SAYIM AKTARIMI",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1).ToString()=="OK")
				{
					// Disabled first so that a second tap cannot start another transfer while this
					// one runs.
					btnSayim.Enabled=false;
					Baglan=new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
					Baglan.Open();
					komut=new SqlCeCommand("Select * FROM TABLOSUBESIPARIS",Baglan);
					int sira=0;
					string cumle;
					rda=new SqlCeRemoteDataAccess();
					string remoteConnectstring=FrmGiris.ConStrSirket;
					// The URL comes from FrmGiris and is switched by chkBaglantiTuru; the remote
					// connection string is passed with each SubmitSql call.
					rda.InternetUrl =FrmGiris.urlSSECESAAktarimdaKullanilacak;

					rda.LocalConnectionString="Data Source=" +FrmGiris.dosyayoluHareketDatabase;			
					SqlCeDataReader dr=komut.ExecuteReader();
					
					// sira numbers the lines from 1. With three lines, the movement rows get SIRA
					// 1, 1, 2, 2, 3, 3 and the headers get FATKALEM_ADEDI 3.
					while(dr.Read())
					{
						sira=sira+1;
						// Stock code and quantity come from the local row by position (columns 2
						// and 6), dates are the device's short date text in its current culture,
						// and each text value has its single quotes doubled.
						cumle="INSERT INTO ZZZ_TBLSTHAR (STOK_KODU,FISNO,STHAR_GCMIK,STHAR_GCKOD,STHAR_TARIH,DEPO_KODU,STHAR_ACIKLAMA,STHAR_FTIRSIP,STHAR_HTUR,STHAR_BGTIP,SIRA,STHAR_CARIKOD,OLCUBR,VADE_TARIHI,SUBE_KODU,C_YEDEK6,I_YEDEK8,ONAYTIPI,ONAYNUM,D_YEDEK10,EVRAKTIPI) VALUES ('"
						+ dr[2].ToString().Replace("'","''")+"','"+  txtFisNo.Text.Replace("'","''") + "'," + sayiDegeri(dr[6]) + ",'C','" +  System.DateTime.Now.ToShortDateString()+ "'," + sayiDegeri(dr["DEPO_KODU"]) + ",'" + cmbSube2.Text.Replace("'","''")+"','8','B','I'," +sira+",'" + txtMusteriKodu.Text.Replace("'","''") + "',1,'"+ System.DateTime.Now.ToShortDateString()+"'," + sayiDegeri(subeKodu) + ",'',"+ sayiDegeri(cmbDepoKodu2.Text) +",'A',0,'" + System.DateTime.Now.ToShortDateString() + "','SUBE SIPARISI')";
						rda.SubmitSql(cumle,remoteConnectstring);

						cumle="INSERT INTO ZZZ_TBLSTHAR (STOK_KODU,FISNO,STHAR_GCMIK,STHAR_GCKOD,STHAR_TARIH,DEPO_KODU,STHAR_ACIKLAMA,STHAR_FTIRSIP,STHAR_HTUR,STHAR_BGTIP,SIRA,STHAR_CARIKOD,OLCUBR,VADE_TARIHI,SUBE_KODU,C_YEDEK6,I_YEDEK8,ONAYTIPI,ONAYNUM,D_YEDEK10,EVRAKTIPI) VALUES ('"
							+ dr[2].ToString().Replace("'","''")+"','"+  txtFisNo.Text.Replace("'","''") + "'," + sayiDegeri(dr[6]) + ",'G','" +  System.DateTime.Now.ToShortDateString()+ "'," + sayiDegeri(dr["HDEPO_KODU"]) + ",'" + cmbSube.Text.Replace("'","''")+"','9','B','I'," +sira+",'" + txtMusteriKodu.Text.Replace("'","''") + "',1,'"+ System.DateTime.Now.ToShortDateString()+"'," + sayiDegeri(subeKodu2) + ",'',"+ sayiDegeri(cmbDepoKodu.Text) +",'A',0,'" + System.DateTime.Now.ToShortDateString() + "','SUBE SIPARISI')";
						rda.SubmitSql(cumle,remoteConnectstring);
						// A line is deleted by ID only after both of its remote inserts succeed,
						// so whatever remains locally is what still has to be sent.
						komut=new SqlCeCommand("DELETE FROM TABLOSUBESIPARIS WHERE ID=@ID"  ,Baglan);
						komut.Parameters.Add(new SqlCeParameter("@ID",dr["ID"]));
						komut.ExecuteNonQuery();
						adp1=new SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,MIKTAR FROM TABLOSUBESIPARIS",Baglan);
						DataSet ds=new DataSet();
						adp1.Fill(ds,"TABLOSUBESIPARIS");
						dgSayim.DataSource=ds.Tables[0];
					}
		
					// The two headers are submitted after the loop whatever the line count, with
					// sira as FATKALEM_ADEDI. The first uses FTIRSIP '8' for subeKodu and the
					// second '9' for subeKodu2, with GELSUBE_KODU and GITSUBE_KODU swapped between
					// them.
					cumle="INSERT INTO ZZZ_TBLFATUIRS (SUBE_KODU,FTIRSIP,FATIRS_NO,CARI_KODU,TARIH,TIPI,KDV_DAHILMI,FATKALEM_ADEDI,YEDEK,C_YEDEK6,D_YEDEK10,KAYITTARIHI,GELSUBE_KODU,GITSUBE_KODU,ONAYTIPI,ONAYNUM,ISLETME_KODU,ODEMETARIHI,SIPARIS_TEST,YEDEK22,CARI_KOD2,EVRAKTIPI) VALUES (" + sayiDegeri(subeKodu) + ",'8','" +  txtFisNo.Text.Replace("'","''")  +  "','" + txtMusteriKodu.Text.Replace("'","''") + "','" + System.DateTime.Now.ToShortDateString() + "',0,'H'," + sira + ",'','B','" + System.DateTime.Now.ToShortDateString()  +  "','" + System.DateTime.Now.ToShortDateString() +"'," + sayiDegeri(subeKodu2) + "," + sayiDegeri(subeKodu) + ",'A',0,1,'" + System.DateTime.Now.ToShortDateString() + "','"+ System.DateTime.Now.ToShortDateString()+"','','"+ cmbSube.Text.Replace("'","''")+"','SUBE SIPARISI')";
					rda.SubmitSql(cumle,remoteConnectstring);
					cumle="INSERT INTO ZZZ_TBLFATUIRS (SUBE_KODU,FTIRSIP,FATIRS_NO,CARI_KODU,TARIH,TIPI,KDV_DAHILMI,FATKALEM_ADEDI,YEDEK,C_YEDEK6,D_YEDEK10,KAYITTARIHI,GELSUBE_KODU,GITSUBE_KODU,ONAYTIPI,ONAYNUM,ISLETME_KODU,ODEMETARIHI,SIPARIS_TEST,YEDEK22,CARI_KOD2,EVRAKTIPI) VALUES (" + sayiDegeri(subeKodu2) + ",'9','" +  txtFisNo.Text.Replace("'","''")  +  "','" + txtMusteriKodu.Text.Replace("'","''") + "','" + System.DateTime.Now.ToShortDateString() + "',0,'H'," + sira + ",'','','" + System.DateTime.Now.ToShortDateString()  +  "','" + System.DateTime.Now.ToShortDateString() +"'," + sayiDegeri(subeKodu) + "," + sayiDegeri(subeKodu2) + ",'A',0,1,'" + System.DateTime.Now.ToShortDateString() + "','"+ System.DateTime.Now.ToShortDateString()+"','B','"+ cmbSube2.Text.Replace("'","''")+"','SUBE SIPARISI')";
					rda.SubmitSql(cumle,remoteConnectstring);
					dr.Close();
					rda.Dispose();
				

					// The transfer counts as successful only when the local table is empty
					// afterwards.
					komut=new SqlCeCommand("Select * FROM TABLOSUBESIPARIS",Baglan);
					SqlCeDataReader dr1=komut.ExecuteReader();
					if(dr1.Read())
					{
						MessageBox.Show("Depo Aktarimi Gerçeklesmedi.\n Fis No: "  + txtFisNo.Text,"DEPO AKTARIMI",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);

					}
					else			
						MessageBox.Show("Depo Aktarimi Gerçeklesti.\n Fis No: "  + txtFisNo.Text,"DEPO AKTARIMI",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);

					dr1.Close();
					Baglan.Close();
				}
				else
				{
					MessageBox.Show("Depo Aktarimi Gerçeklestirme İşlemini İptal Ettiniz.\n Fis No: "  + txtFisNo.Text,"DEPO AKTARIMI",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
				}
			}
			
			catch (SqlCeException ex)
			{MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());}
			finally
			{Baglan.Close();}
			// Runs after a confirmation, a cancellation or a caught SqlCeException alike;
			// btnBaglantiTesti_Click is the only shown code that makes the button visible again.
			btnSayim.Visible=false;
			txtBarkod.Text="";
			txtBarkod.Focus();
		}
		/// <summary>
		/// Enter in the barcode box starts the lookup: islemTip 0 in manual-quantity mode, 1
		/// otherwise.
		/// </summary>
		private void txtBarkod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			
			if(e.KeyChar=='\r')
			{
				string Data=txtBarkod.Text;
				if(chkel.Checked)
				{
					BilgiKontrol(Data,0);
				}
				else
				{
				BilgiKontrol(Data,1);
				}
			}
			
			
			
		}

		private void txtBarkod_TextChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Adds the product already shown in txtUrunKodu with the typed quantity.
		/// </summary>
		private void btnEkle_Click(object sender, System.EventArgs e)
		{
			
			string Data=txtUrunKodu.Text;
			BilgiKontrol(Data,2);
		}

		/// <summary>
		/// Opens the stock lookup without blocking, passing this form and txtBarkod; clearing the
		/// local reference does not close the form that is shown.
		/// </summary>
		private void btnRehberBarkod_Click(object sender, System.EventArgs e)
		{
			frmRehberStok frmRehberStok=new frmRehberStok(this,txtBarkod,1);
			frmRehberStok.Show();
			frmRehberStok=null;
		}

		private void btnRehberCari_Click(object sender, System.EventArgs e)
		{
			frmRehberMusteri frmRehberMusteri=new frmRehberMusteri(this,txtMusteriKodu,0);
			frmRehberMusteri.Show();
			frmRehberMusteri=null;
		}
		/// <summary>
		/// Checked selects the remote URL and unchecked the local one for the next transfer. The
		/// designer sets Checked before attaching this handler, so the URL stays whatever FrmGiris
		/// already holds until the box is toggled.
		/// </summary>
		private void chkBaglantiTuru_CheckStateChanged(object sender, System.EventArgs e)
		{
			if(!chkBaglantiTuru.Checked)
			{
				FrmGiris.urlSSECESAAktarimdaKullanilacak=FrmGiris.lokalUrlSSCESA;
			}
			else
			{
				FrmGiris.urlSSECESAAktarimdaKullanilacak=FrmGiris.uzakUrlSSCESA;
			}
		}

		/// <summary>
		/// Tests the local URL regardless of chkBaglantiTuru, and shows and enables the send button
		/// only on a result of 1.
		/// </summary>
		private void btnBaglantiTesti_Click(object sender, System.EventArgs e)
		{
			if(Islemler.baglantiTestiRda(FrmGiris.lokalUrlSSCESA)==1)
			{	
				btnSayim.Enabled=true;
				btnSayim.Visible=true;
			
				MessageBox.Show("Baglanti Başarı İle Kuruldu","BAGLANTI TESTI",MessageBoxButtons.OK,MessageBoxIcon.None,MessageBoxDefaultButton.Button1);
			}
			else
			{
				btnSayim.Enabled=false;
				btnSayim.Visible=false;
				MessageBox.Show("Baglanti Kurulamadı!!!\nLutfen Daha Sonra Tekrar Deneyiniz."   ,"BAGLANTI TESTI",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Keeps the hidden code combo at the same index as the visible name and stores the code in
		/// subeKodu. It also hides the depot list, so Depolar must be pressed again to load depots
		/// for the new branch.
		/// </summary>
		private void cmbSube_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmbSubeKodu.SelectedIndex=cmbSube.SelectedIndex;
			subeKodu=cmbSubeKodu.Text;
			lblDepolar.Visible=false;cmbDepo.Visible=false;
		}

		/// <summary>
		/// Shows the depot list for the first branch and refills it, filtered by subeKodu.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			lblDepolar.Visible=true;cmbDepo.Visible=true;
			depolarSube();
		}

		/// <summary>
		/// The hidden code combo follows the name combo; the line insert and the transfer read
		/// cmbDepoKodu.Text directly.
		/// </summary>
		private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmbDepoKodu.SelectedIndex=cmbDepo.SelectedIndex;
			depoKodu=cmbDepoKodu.Text;
		}

		/// <summary>
		/// Same steps as cmbSube_SelectedIndexChanged for the second branch pair, storing
		/// subeKodu2.
		/// </summary>
		private void cmbSube2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmbSubeKodu2.SelectedIndex=cmbSube2.SelectedIndex;
			subeKodu2=cmbSubeKodu2.Text;
			lblDepolar2.Visible=false;cmbDepo2.Visible=false;
		}

		private void cmbDepo2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmbDepoKodu2.SelectedIndex=cmbDepo2.SelectedIndex;
			depoKodu2=cmbDepoKodu2.Text;
		}

		private void btnDepo2_Click(object sender, System.EventArgs e)
		{
			lblDepolar2.Visible=true;cmbDepo2.Visible=true;
			depolarSube2();
		}

		private void btnKapat2_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("DIKKAT! \nPROGRAMDAN CIKMAK ISTEDIGINIZE EMIN MISINIZ?","NORVELIA",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1).ToString()=="OK")
			{
				this.Close();
			}
		}

		/// <summary>
		/// After confirmation, deletes every local line and refreshes the grid, swallowing any
		/// error; the barcode box is cleared either way.
		/// </summary>
		private void btnYeni_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("   DIKKAT! \nDAT SILINECEKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?","SAYIM SILME",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1).ToString()=="OK")
			{
				Baglan=new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
				try
				{	
					Baglan.Open();
					komut=new SqlCeCommand("DELETE FROM TABLOSUBESIPARIS",Baglan);
					komut.ExecuteNonQuery();
					adp1=new SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,MIKTAR FROM TABLOSUBESIPARIS",Baglan);
					DataSet ds=new DataSet();
					adp1.Fill(ds,"TABLOSUBESIPARIS");
					dgSayim.DataSource=ds.Tables[0];
					Baglan.Close();
				}
				catch
				{
					Baglan.Close();
				}
			}
			txtBarkod.Text="";
			txtBarkod.Focus();
		}

		/// <summary>
		/// Enter in the quantity box confirms the line for the product in txtUrunKodu.
		/// </summary>
		private void txtMiktar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='\r')
			{
				string Data=txtUrunKodu.Text;
				BilgiKontrol(Data,2);
	
			}
		}

		/// <summary>
		/// Looks up the customer title on every change of the code text.
		/// </summary>
		private void txtMusteriKodu_TextChanged(object sender, System.EventArgs e)
		{
			txtUnvan.Text=Islemler.cariUnvanNe(txtMusteriKodu.Text);
		}

		/// <summary>
		/// Runs on focus and on each tab change. An empty receipt number or customer code is
		/// reported, and focus goes back to the header fields.
		/// </summary>
		private void tabControl1_GotFocus(object sender, System.EventArgs e)
		{
			if(txtFisNo.Text=="")
			{
				MessageBox.Show("Fisno Boş Olamaz");
				tabPage1.Show();
				txtFisNo.Focus();
			}
			else
			{
				// A number that is not exactly 15 characters long gets 15 zeros put in front, and
				// Islemler.sagdanOku with 15 decides the final text; "42" is passed as 15 zeros
				// followed by 42.
				if(txtFisNo.Text.ToString().Length!=15)
				{
					string fisNo;
					fisNo="000000000000000" + txtFisNo.Text;
					fisNo=Islemler.sagdanOku(fisNo,15);
					txtFisNo.Text=fisNo;
				}
			}
			if(txtMusteriKodu.Text=="")
			{
				MessageBox.Show("Cari Kodu Boş Olamaz");
				tabPage1.Show();
				txtMusteriKodu.Focus();
			}
		}

		/// <summary>
		/// Moving focus onto the + button, for example by tabbing from the quantity box, runs the
		/// same add as a click.
		/// </summary>
		private void btnEkle_GotFocus(object sender, System.EventArgs e)
		{
			btnEkle_Click(sender,e);
		}

		
	}
}
