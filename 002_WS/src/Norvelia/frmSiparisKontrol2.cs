/*
 * Records delivered quantities against order lines. On load it fills DgUrun from the SIPARIS table
 * over MyDb.BaglanMBT and DgArac from MBTSIPARIS over MyDb.BaglanMBT2. A barcode entered in
 * txtBarkod goes through BilgiKontrol, which reads the STOK row into the entry fields and shows
 * the ordered and delivered figures from SIPARIS. Enter in the quantity box then reaches
 * btnEkle_Click, which adds the quantity to the MBTSIPARIS row for that stock code or inserts a
 * new row, and asks for confirmation when the total passes the ordered amount. Each database
 * handler opens the connection it needs and closes it again on the success path and in its
 * SqlCeException handler. Row counts for the title come from KayitSayisi2 and KayitSayisi through
 * the second instance MyDbSayac.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data;
namespace Norvelia
{
	/// <summary>
	/// Summary description for frmSiparisKontrol2.
	/// </summary>
	public class frmSiparisKontrol2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Rewritten once a second by tmrsaat_Tick with the current date and time.
		/// </summary>
		private System.Windows.Forms.Label lblSaat;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btnKapat;
		/// <summary>
		/// Bound to the SIPARIS table. The SELECT aliases and dataGridTableStyle2 both put MIKTAR
		/// at index 1, TMIKTAR at 2 and STOKKODU at 4, and DgUrun_Click reads cells by those
		/// indexes.
		/// </summary>
		private System.Windows.Forms.DataGrid DgUrun;
		/// <summary>
		/// Hidden box that holds sto_kod of the product currently loaded. btnEkle_Click refuses to
		/// add while it is empty and uses it as the key into SIPARIS and MBTSIPARIS.
		/// </summary>
		private System.Windows.Forms.TextBox txtStokKodu;
		/// <summary>
		/// Shows the chosen unit name and its coefficient, or TANIMSIZ, as picked from
		/// bar_barkodtipi.
		/// </summary>
		private System.Windows.Forms.TextBox txtbirim;
		private System.Windows.Forms.Label lblBaslik;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private System.Windows.Forms.Button btnRF;
		private System.Windows.Forms.Button btnEkle;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		/// <summary>
		/// Bound to MBTSIPARIS, newest ID first. Its column order matches DgUrun, so index 1 is
		/// MIKTAR and index 4 is STOKKODU for mnuGuncelle_Click and mnuSil_Click.
		/// </summary>
		private System.Windows.Forms.DataGrid DgArac;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn13;
		/// <summary>
		/// Shows the SIPARIS figures as "sip_miktar-sip_teslim_miktar" after a successful barcode
		/// lookup. It stays hidden when no order line exists.
		/// </summary>
		private System.Windows.Forms.Label lblMiktar;
		private System.Windows.Forms.Timer tmrsaat;
		private System.Windows.Forms.Button btnSil;
		/// <summary>
		/// Limited to 8 characters. The two delete paths clear it.
		/// </summary>
		private System.Windows.Forms.TextBox txtBelge;
		/// <summary>
		/// Shown over DgArac when a row is clicked. Its GUNCELLE and SIL items act on
		/// DgArac.CurrentCell.
		/// </summary>
		private System.Windows.Forms.ContextMenu popup;
		private System.Windows.Forms.MenuItem mnuKapat;
		private System.Windows.Forms.MenuItem mnuSil;
		private System.Windows.Forms.MenuItem mnuGuncelle;
		private System.Windows.Forms.Button btnBarkodAra;
		public System.Windows.Forms.Label lblCariAd;
		private System.Windows.Forms.TextBox txtBarkod;
		private System.Windows.Forms.TextBox txtUrunAdi;
		private System.Windows.Forms.TextBox txtMiktar;
		/// <summary>
		/// Shared by every handler on the form. Its komut, dr, dr2 and adp fields are replaced by
		/// each query, so one handler must finish with a reader before the next query is built.
		/// </summary>
		public Db MyDb = new Db();
		/// <summary>
		/// Used only by the two counting methods, so counting runs on a different Db instance than
		/// the handlers use.
		/// </summary>
		public Db MyDbSayac = new Db();
		public string depogiris = "";
		public string depocikis = "";
		/// <summary>
		/// Set from txtBarkod just before BilgiKontrol runs on Enter.
		/// </summary>
		public string Barkod = "";
		/// <summary>
		/// vergi, birim, agirlik and tutar are overwritten by BilgiKontrol from the STOK row of
		/// each barcode it finds.
		/// </summary>
		public int vergi = 1;
		public int birim = 1;
		public int evraknosira = 0;
		public float agirlik = 0;
		public float tutar = 0;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
		/// <summary>
		/// Made visible by BilgiKontrol when the scanned product has no SIPARIS row, and hidden
		/// again at the start of the next lookup.
		/// </summary>
		private System.Windows.Forms.PictureBox pctUyari;
		public frmSiparisKontrol2()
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
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSiparisKontrol2));
			this.lblSaat = new System.Windows.Forms.Label();
			this.lblBaslik = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtMiktar = new System.Windows.Forms.TextBox();
			this.txtUrunAdi = new System.Windows.Forms.TextBox();
			this.txtBarkod = new System.Windows.Forms.TextBox();
			this.btnBarkodAra = new System.Windows.Forms.Button();
			this.txtBelge = new System.Windows.Forms.TextBox();
			this.btnSil = new System.Windows.Forms.Button();
			this.btnRF = new System.Windows.Forms.Button();
			this.btnEkle = new System.Windows.Forms.Button();
			this.txtbirim = new System.Windows.Forms.TextBox();
			this.txtStokKodu = new System.Windows.Forms.TextBox();
			this.lblCariAd = new System.Windows.Forms.Label();
			this.pctUyari = new System.Windows.Forms.PictureBox();
			this.lblMiktar = new System.Windows.Forms.Label();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel12 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.btnKapat = new System.Windows.Forms.Button();
			this.DgUrun = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.DgArac = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn13 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.tmrsaat = new System.Windows.Forms.Timer();
			this.popup = new System.Windows.Forms.ContextMenu();
			this.mnuKapat = new System.Windows.Forms.MenuItem();
			this.mnuGuncelle = new System.Windows.Forms.MenuItem();
			this.mnuSil = new System.Windows.Forms.MenuItem();
			// 
			// lblSaat
			// 
			this.lblSaat.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.lblSaat.ForeColor = System.Drawing.Color.DarkViolet;
			this.lblSaat.Location = new System.Drawing.Point(96, 3);
			this.lblSaat.Size = new System.Drawing.Size(200, 16);
			// 
			// lblBaslik
			// 
			this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblBaslik.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblBaslik.Location = new System.Drawing.Point(-6, 0);
			this.lblBaslik.Size = new System.Drawing.Size(111, 16);
			this.lblBaslik.Text = "|::NORVELIA ::|";
			this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Bisque;
			this.panel1.Controls.Add(this.txtMiktar);
			this.panel1.Controls.Add(this.txtUrunAdi);
			this.panel1.Controls.Add(this.txtBarkod);
			this.panel1.Controls.Add(this.btnBarkodAra);
			this.panel1.Controls.Add(this.txtBelge);
			this.panel1.Controls.Add(this.btnSil);
			this.panel1.Controls.Add(this.btnRF);
			this.panel1.Controls.Add(this.btnEkle);
			this.panel1.Controls.Add(this.txtbirim);
			this.panel1.Controls.Add(this.txtStokKodu);
			this.panel1.Controls.Add(this.lblCariAd);
			this.panel1.Controls.Add(this.pctUyari);
			this.panel1.Controls.Add(this.lblMiktar);
			this.panel1.Location = new System.Drawing.Point(1, 20);
			this.panel1.Size = new System.Drawing.Size(319, 72);
			// 
			// txtMiktar
			// 
			this.txtMiktar.BackColor = System.Drawing.Color.MistyRose;
			this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtMiktar.ForeColor = System.Drawing.Color.Blue;
			this.txtMiktar.Location = new System.Drawing.Point(0, 47);
			this.txtMiktar.MaxLength = 6;
			this.txtMiktar.Size = new System.Drawing.Size(32, 21);
			this.txtMiktar.Text = "";
			this.txtMiktar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
			// 
			// txtUrunAdi
			// 
			this.txtUrunAdi.BackColor = System.Drawing.Color.MistyRose;
			this.txtUrunAdi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtUrunAdi.ForeColor = System.Drawing.Color.Blue;
			this.txtUrunAdi.Location = new System.Drawing.Point(0, 24);
			this.txtUrunAdi.Size = new System.Drawing.Size(240, 21);
			this.txtUrunAdi.Text = "";
			// 
			// txtBarkod
			// 
			this.txtBarkod.BackColor = System.Drawing.Color.MistyRose;
			this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtBarkod.ForeColor = System.Drawing.Color.Blue;
			this.txtBarkod.Location = new System.Drawing.Point(126, 0);
			this.txtBarkod.Size = new System.Drawing.Size(96, 21);
			this.txtBarkod.Text = "";
			this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
			// 
			// btnBarkodAra
			// 
			this.btnBarkodAra.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.btnBarkodAra.Location = new System.Drawing.Point(222, 0);
			this.btnBarkodAra.Size = new System.Drawing.Size(18, 21);
			this.btnBarkodAra.Text = "?";
			this.btnBarkodAra.Click += new System.EventHandler(this.btnBarkodAra_Click);
			// 
			// txtBelge
			// 
			this.txtBelge.BackColor = System.Drawing.Color.MistyRose;
			this.txtBelge.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtBelge.ForeColor = System.Drawing.Color.Blue;
			this.txtBelge.Location = new System.Drawing.Point(74, 47);
			this.txtBelge.MaxLength = 8;
			this.txtBelge.Size = new System.Drawing.Size(55, 21);
			this.txtBelge.Text = "";
			this.txtBelge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
			// 
			// btnSil
			// 
			this.btnSil.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btnSil.Location = new System.Drawing.Point(204, 47);
			this.btnSil.Size = new System.Drawing.Size(18, 21);
			this.btnSil.Text = "Y";
			this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
			// 
			// btnRF
			// 
			this.btnRF.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btnRF.Location = new System.Drawing.Point(222, 47);
			this.btnRF.Size = new System.Drawing.Size(18, 21);
			this.btnRF.Text = "S";
			this.btnRF.Click += new System.EventHandler(this.btnRF_Click);
			// 
			// btnEkle
			// 
			this.btnEkle.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.btnEkle.Location = new System.Drawing.Point(185, 47);
			this.btnEkle.Size = new System.Drawing.Size(18, 21);
			this.btnEkle.Text = "+";
			this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
			// 
			// txtbirim
			// 
			this.txtbirim.BackColor = System.Drawing.Color.MistyRose;
			this.txtbirim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtbirim.ForeColor = System.Drawing.Color.Blue;
			this.txtbirim.Location = new System.Drawing.Point(33, 47);
			this.txtbirim.Size = new System.Drawing.Size(39, 21);
			this.txtbirim.Text = "";
			this.txtbirim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
			// 
			// txtStokKodu
			// 
			this.txtStokKodu.BackColor = System.Drawing.Color.MistyRose;
			this.txtStokKodu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtStokKodu.ForeColor = System.Drawing.Color.Blue;
			this.txtStokKodu.Location = new System.Drawing.Point(128, 0);
			this.txtStokKodu.Size = new System.Drawing.Size(88, 21);
			this.txtStokKodu.Text = "";
			this.txtStokKodu.Visible = false;
			this.txtStokKodu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
			// 
			// lblCariAd
			// 
			this.lblCariAd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblCariAd.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.lblCariAd.Size = new System.Drawing.Size(128, 21);
			this.lblCariAd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// pctUyari
			// 
			this.pctUyari.Image = ((System.Drawing.Image)(resources.GetObject("pctUyari.Image")));
			this.pctUyari.Location = new System.Drawing.Point(166, 49);
			this.pctUyari.Size = new System.Drawing.Size(16, 16);
			this.pctUyari.Visible = false;
			// 
			// lblMiktar
			// 
			this.lblMiktar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblMiktar.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblMiktar.Location = new System.Drawing.Point(129, 48);
			this.lblMiktar.Size = new System.Drawing.Size(40, 21);
			this.lblMiktar.Visible = false;
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.Salmon;
			this.panel8.Location = new System.Drawing.Point(0, 245);
			this.panel8.Size = new System.Drawing.Size(320, 8);
			// 
			// panel12
			// 
			this.panel12.BackColor = System.Drawing.Color.Salmon;
			this.panel12.Location = new System.Drawing.Point(0, 15);
			this.panel12.Size = new System.Drawing.Size(320, 3);
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label8.ForeColor = System.Drawing.Color.BlueViolet;
			this.label8.Location = new System.Drawing.Point(0, 256);
			this.label8.Size = new System.Drawing.Size(160, 16);
			this.label8.Text = "http://www.norvelia.example";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnKapat
			// 
			this.btnKapat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnKapat.Location = new System.Drawing.Point(168, 253);
			this.btnKapat.Size = new System.Drawing.Size(72, 18);
			this.btnKapat.Text = "KAPAT";
			this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
			// 
			// DgUrun
			// 
			this.DgUrun.BackColor = System.Drawing.Color.MistyRose;
			this.DgUrun.ForeColor = System.Drawing.Color.Blue;
			this.DgUrun.GridLineColor = System.Drawing.Color.OrangeRed;
			this.DgUrun.HeaderBackColor = System.Drawing.Color.LightSalmon;
			this.DgUrun.HeaderForeColor = System.Drawing.Color.Lime;
			this.DgUrun.Location = new System.Drawing.Point(1, 171);
			this.DgUrun.SelectionBackColor = System.Drawing.Color.Indigo;
			this.DgUrun.SelectionForeColor = System.Drawing.Color.GreenYellow;
			this.DgUrun.Size = new System.Drawing.Size(240, 77);
			this.DgUrun.TableStyles.Add(this.dataGridTableStyle2);
			this.DgUrun.Text = "Liste";
			this.DgUrun.Click += new System.EventHandler(this.DgUrun_Click);
			this.DgUrun.CurrentCellChanged += new System.EventHandler(this.DgUrun_Click);
			this.DgUrun.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
			this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
			this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
			this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
			this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
			this.dataGridTableStyle2.MappingName = "SIPARIS";
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.HeaderText = "STOKADI";
			this.dataGridTextBoxColumn1.MappingName = "STOKADI";
			this.dataGridTextBoxColumn1.NullText = "(null)";
			this.dataGridTextBoxColumn1.Width = 160;
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.HeaderText = "MIKTAR";
			this.dataGridTextBoxColumn3.MappingName = "MIKTAR";
			this.dataGridTextBoxColumn3.NullText = "(null)";
			this.dataGridTextBoxColumn3.Width = 35;
			// 
			// dataGridTextBoxColumn5
			// 
			this.dataGridTextBoxColumn5.HeaderText = "TMIKTAR";
			this.dataGridTextBoxColumn5.MappingName = "TMIKTAR";
			this.dataGridTextBoxColumn5.NullText = "(null)";
			this.dataGridTextBoxColumn5.Width = 35;
			// 
			// dataGridTextBoxColumn4
			// 
			this.dataGridTextBoxColumn4.HeaderText = "TARIH";
			this.dataGridTextBoxColumn4.MappingName = "TARIH";
			this.dataGridTextBoxColumn4.NullText = "(null)";
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.HeaderText = "STOKKODU";
			this.dataGridTextBoxColumn2.MappingName = "STOKKODU";
			this.dataGridTextBoxColumn2.NullText = "(null)";
			this.dataGridTextBoxColumn2.Width = 75;
			// 
			// DgArac
			// 
			this.DgArac.ForeColor = System.Drawing.Color.Blue;
			this.DgArac.GridLineColor = System.Drawing.Color.OrangeRed;
			this.DgArac.HeaderBackColor = System.Drawing.Color.Firebrick;
			this.DgArac.HeaderForeColor = System.Drawing.Color.Lime;
			this.DgArac.Location = new System.Drawing.Point(1, 93);
			this.DgArac.SelectionBackColor = System.Drawing.Color.Indigo;
			this.DgArac.SelectionForeColor = System.Drawing.Color.GreenYellow;
			this.DgArac.Size = new System.Drawing.Size(240, 77);
			this.DgArac.TableStyles.Add(this.dataGridTableStyle1);
			this.DgArac.Text = "Arac";
			this.DgArac.Click += new System.EventHandler(this.DgArac_Click);
			this.DgArac.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn7);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn8);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn9);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn10);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn13);
			this.dataGridTableStyle1.MappingName = "MBTSIPARIS";
			// 
			// dataGridTextBoxColumn7
			// 
			this.dataGridTextBoxColumn7.HeaderText = "STOKADI";
			this.dataGridTextBoxColumn7.MappingName = "STOKADI";
			this.dataGridTextBoxColumn7.NullText = "(null)";
			this.dataGridTextBoxColumn7.Width = 160;
			// 
			// dataGridTextBoxColumn8
			// 
			this.dataGridTextBoxColumn8.HeaderText = "MIKTAR";
			this.dataGridTextBoxColumn8.MappingName = "MIKTAR";
			this.dataGridTextBoxColumn8.NullText = "(null)";
			this.dataGridTextBoxColumn8.Width = 35;
			// 
			// dataGridTextBoxColumn9
			// 
			this.dataGridTextBoxColumn9.HeaderText = "TMIKTAR";
			this.dataGridTextBoxColumn9.MappingName = "TMIKTAR";
			this.dataGridTextBoxColumn9.NullText = "(null)";
			this.dataGridTextBoxColumn9.Width = 35;
			// 
			// dataGridTextBoxColumn10
			// 
			this.dataGridTextBoxColumn10.HeaderText = "TARIH";
			this.dataGridTextBoxColumn10.MappingName = "TARIH";
			this.dataGridTextBoxColumn10.NullText = "(null)";
			// 
			// dataGridTextBoxColumn13
			// 
			this.dataGridTextBoxColumn13.HeaderText = "STOKKODU";
			this.dataGridTextBoxColumn13.MappingName = "STOKKODU";
			this.dataGridTextBoxColumn13.NullText = "(null)";
			this.dataGridTextBoxColumn13.Width = 75;
			// 
			// tmrsaat
			// 
			this.tmrsaat.Enabled = true;
			this.tmrsaat.Interval = 1000;
			this.tmrsaat.Tick += new System.EventHandler(this.tmrsaat_Tick);
			// 
			// popup
			// 
			this.popup.MenuItems.Add(this.mnuKapat);
			this.popup.MenuItems.Add(this.mnuGuncelle);
			this.popup.MenuItems.Add(this.mnuSil);
			// 
			// mnuKapat
			// 
			this.mnuKapat.Checked = true;
			this.mnuKapat.Text = "KAPAT";
			// 
			// mnuGuncelle
			// 
			this.mnuGuncelle.Text = "GUNCELLE";
			this.mnuGuncelle.Click += new System.EventHandler(this.mnuGuncelle_Click);
			// 
			// mnuSil
			// 
			this.mnuSil.Text = "SIL";
			this.mnuSil.Click += new System.EventHandler(this.mnuSil_Click);
			// 
			// frmSiparisKontrol2
			// 
			this.BackColor = System.Drawing.Color.Snow;
			this.ClientSize = new System.Drawing.Size(242, 270);
			this.Controls.Add(this.DgUrun);
			this.Controls.Add(this.DgArac);
			this.Controls.Add(this.btnKapat);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.panel12);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lblSaat);
			this.Controls.Add(this.lblBaslik);
			this.Text = ">SIPARIS";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
			this.Load += new System.EventHandler(this.frmSevkiyat_Load);
			this.Closed += new System.EventHandler(this.btnKapat_Click);
		}
		#endregion


		/// <summary>
		/// With Interval 1000 and Enabled set in InitializeComponent, this runs once a second from
		/// form creation.
		/// </summary>
		private void tmrsaat_Tick(object sender, System.EventArgs e)
		{
			lblSaat.Text = System.DateTime.Now.ToShortDateString()+ "  " + System.DateTime.Now.ToLongTimeString();
		}

		/// <summary>
		/// Also handles the form's Closed event. The clock timer is stopped before MyDb.rda is
		/// disposed and the form is closed.
		/// </summary>
		private void btnKapat_Click(object sender, System.EventArgs e)
		{
			tmrsaat.Enabled = false;
			MyDb.rda.Dispose();
			this.Close();						
		}

		/// <summary>
		/// Wired to Load. The two grids are filled one connection at a time: BaglanMBT is closed
		/// before BaglanMBT2 is opened.
		/// </summary>
		private void frmSevkiyat_Load(object sender, System.EventArgs e)
		{
			try
			{
				MyDb.BaglanMBT.Open();
				// The DataSet table name "SIPARIS" must match dataGridTableStyle2.MappingName, or
				// the grid ignores the styled columns and their widths.
				MyDb.adp = new SqlCeDataAdapter("SELECT SIPARIS.sto_isim AS STOKADI,SIPARIS.sip_miktar AS MIKTAR,SIPARIS.sip_teslim_miktar AS TMIKTAR,SIPARIS.sip_teslim_tarih AS TARIH,SIPARIS.sip_stok_kod AS STOKKODU FROM SIPARIS",MyDb.BaglanMBT);
				DataSet myDataSet = new DataSet();
				MyDb.adp.Fill(myDataSet,"SIPARIS");
				DgUrun.DataSource = myDataSet.Tables[0]; 
				MyDb.adp.Dispose();				
				MyDb.BaglanMBT.Close();
				MyDb.BaglanMBT2.Open();				
				// ORDER BY ID DESC puts the newest MBTSIPARIS rows at the top. The table name
				// "MBTSIPARIS" matches dataGridTableStyle1.
				MyDb.adp = new SqlCeDataAdapter("SELECT MBTSIPARIS.sip_stokadi AS STOKADI,MBTSIPARIS.sip_miktar AS MIKTAR,MBTSIPARIS.sip_teslimmiktar AS TMIKTAR,MBTSIPARIS.sip_tarih AS TARIH,MBTSIPARIS.sip_stokkodu AS STOKKODU FROM MBTSIPARIS ORDER BY ID DESC",MyDb.BaglanMBT2);			 
				myDataSet = new DataSet();
				MyDb.adp.Fill(myDataSet,"MBTSIPARIS");
				DgArac.DataSource = myDataSet.Tables[0]; 				
				MyDb.BaglanMBT2.Close();				
				MessageBox.Show("Yeni Siparis Kontrol Bilgisi girmek icin Y butonuna basiniz. Y butonu varolan bilgiyi silip yeni Veri Alani acacaktir!\nEvrak Seri numarasi girmeyi unutmayiniz!", "NORVELIA - DIKKAT! -", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);				
				// With 12 SIPARIS rows and 3 MBTSIPARIS rows the title reads ">SIPARIS12 - 3
				// Adet". Each count opens and closes its own connection.
				this.Text = ">SIPARIS" + KayitSayisi2("SIPARIS").ToString() + " - " + KayitSayisi("MBTSIPARIS").ToString() + " Adet";
				txtBarkod.Focus();
			}
			catch(SqlCeException kq)
			{				
				// Whichever connection was open when the query failed is closed, so a failure in
				// either grid load leaves neither connection open.
				if(MyDb.BaglanMBT2.State.ToString() == "Open")
					MyDb.BaglanMBT2.Close();
				if(MyDb.BaglanMBT.State.ToString() == "Open")
					MyDb.BaglanMBT.Close();
				MessageBox.Show("HATA KODU : " + kq.Message.ToString()+ kq.NativeError.ToString() ,  " NORVELIA " );				
			}
		}

		/// <summary>
		/// Handles both Click and CurrentCellChanged, so moving through rows with the keys also
		/// reloads the entry fields from STOK.
		/// </summary>
		private void DgUrun_Click(object sender, System.EventArgs e)
		{
			if(DgUrun.VisibleRowCount > 0)
			{
				try
				{
					int i = DgUrun.CurrentCell.RowNumber;
					DgUrun.Select(i);
					string StokKodu = DgUrun[i,4].ToString();
					// The amount still to arrive is MIKTAR minus TMIKTAR. For example, 50 ordered
					// and 20 delivered put 30 into txtMiktar. Only SqlCeException is caught here,
					// so a cell that float.Parse rejects escapes this handler.
					float siparismiktari = float.Parse(DgUrun[i,1].ToString()) - float.Parse(DgUrun[i,2].ToString());
					txtMiktar.Text = siparismiktari.ToString();							
					int birimtipi = 0;				
					MyDb.BaglanMBT.Open();
					MyDb.komut = new System.Data.SqlServerCe.SqlCeCommand("SELECT STOK.sto_kod,STOK.sto_isim,STOK.bar_kodu,STOK.sto_fiat1_tutar,STOK.sto_birim1_ad,STOK.sto_birim1_katsayi,STOK.sto_birim2_ad,STOK.sto_birim2_katsayi,STOK.sto_birim3_ad,STOK.sto_birim3_katsayi,STOK.sto_birim4_ad,STOK.sto_birim4_katsayi,STOK.bar_barkodtipi FROM STOK WHERE STOK.sto_kod = @kod", MyDb.BaglanMBT);					
					MyDb.komut.Parameters.Add(new SqlCeParameter("@kod", StokKodu));
					MyDb.dr = MyDb.komut.ExecuteReader();
					if(MyDb.dr.Read())
					{		
						// Each successful lookup flips the name box between MistyRose/Blue and
						// Red/Lime. Any other colour falls back to MistyRose/Blue, so the box
						// changes colour even when the same product is loaded twice.
						if(txtUrunAdi.BackColor == Color.MistyRose)
						{
							txtUrunAdi.BackColor = Color.Red;
							txtUrunAdi.ForeColor = Color.Lime;
						}
						else if(txtUrunAdi.BackColor == Color.Red)
						{
							txtUrunAdi.BackColor = Color.MistyRose;
							txtUrunAdi.ForeColor = Color.Blue;
						}
						else 
						{
							txtUrunAdi.BackColor = Color.MistyRose;
							txtUrunAdi.ForeColor = Color.Blue;
						}		
					
						// bar_barkodtipi picks which of the four unit name and coefficient pairs
						// is shown. Types 0 and 1 both use unit 1, and any value outside 0 to 4
						// shows TANIMSIZ. For example, type 2 with a unit name "KOLI" and
						// coefficient 12 shows "KOLI 12".
						birimtipi = int.Parse(MyDb.dr["bar_barkodtipi"].ToString().TrimEnd());
						if(birimtipi == 0 || birimtipi == 1)
							txtbirim.Text = MyDb.dr["sto_birim1_ad"].ToString() + " " + MyDb.dr["sto_birim1_katsayi"].ToString() ;
						else 
						if(birimtipi == 2)
							txtbirim.Text = MyDb.dr["sto_birim2_ad"].ToString() + " " + MyDb.dr["sto_birim2_katsayi"].ToString() ;
						else
						if(birimtipi == 3)
							txtbirim.Text = MyDb.dr["sto_birim3_ad"].ToString() + " " + MyDb.dr["sto_birim3_katsayi"].ToString() ;
						else
						if(birimtipi == 4)
							txtbirim.Text = MyDb.dr["sto_birim4_ad"].ToString() + " " + MyDb.dr["sto_birim4_katsayi"].ToString() ;
						else
							txtbirim.Text="TANIMSIZ";					
						// Filling txtStokKodu and txtUrunAdi here satisfies the checks in
						// btnEkle_Click, so Enter after a grid click can post the shown quantity.
						txtBarkod.Text = MyDb.dr["bar_kodu"].ToString().TrimEnd();
						txtUrunAdi.Text = MyDb.dr["sto_isim"].ToString().TrimEnd();
						txtStokKodu.Text = MyDb.dr["sto_kod"].ToString().TrimEnd();								
					}
					else
					{
						MessageBox.Show("DIKKAT!\nKayitli Urun Bilgisi Bulunamadi: " , "NORVELIA", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					}
					// The reader is closed before its connection.
					MyDb.dr.Close();
					MyDb.BaglanMBT.Close();
				}
				catch(SqlCeException kq)
				{
					// Only the reader and BaglanMBT are cleaned up, because this path never opens
					// BaglanMBT2.
					if(MyDb.dr.IsClosed == false)
						MyDb.dr.Close();
					if(MyDb.BaglanMBT.State.ToString() == "Open")
						MyDb.BaglanMBT.Close();
					MessageBox.Show("HATA KODU : " + kq.Message.ToString()+ kq.NativeError.ToString() ,  " NORVELIA " );
				}
			}
		}
		/// <summary>
		/// Looks up a barcode in STOK. On a match it fills the entry fields and the form-level
		/// unit, weight, price and tax fields, then checks SIPARIS for an order line. On no match
		/// it clears txtBarkod and shows a message.
		/// </summary>
		private void BilgiKontrol(string Data)
		{
			try
			{			
				string stokadi="";
				string stokkodu="";
				string barkodu="";
				int birimtipi=0;
				// The quantity and the warning icon are reset first, so values from the previous
				// product do not stay on screen while the new one loads.
				txtMiktar.Text="";			
				pctUyari.Visible = false;
				MyDb.BaglanMBT.Open();
				MyDb.komut = new SqlCeCommand("SELECT STOK.sto_kod,STOK.sto_isim,STOK.bar_kodu,STOK.sto_fiat1_tutar,STOK.sto_birim1_ad,STOK.sto_birim1_katsayi,STOK.sto_birim1_agirlik,STOK.sto_birim2_ad,STOK.sto_birim2_katsayi,STOK.sto_birim2_agirlik,STOK.sto_birim3_ad,STOK.sto_birim3_katsayi,STOK.sto_birim3_agirlik,STOK.sto_birim4_ad,STOK.sto_birim4_katsayi,STOK.sto_birim4_agirlik,STOK.bar_barkodtipi,STOK.sto_perakende_vergi FROM STOK WHERE STOK.bar_kodu = @barkod" , MyDb.BaglanMBT);
				MyDb.komut.Parameters.Add(new SqlCeParameter("@barkod", Data));
				MyDb.dr = MyDb.komut.ExecuteReader();
				if(MyDb.dr.Read())
				{
					if(txtUrunAdi.BackColor == Color.MistyRose)
					{
						txtUrunAdi.BackColor = Color.Red;
						txtUrunAdi.ForeColor = Color.Lime;
					}
					else if(txtUrunAdi.BackColor == Color.Red)
					{
						txtUrunAdi.BackColor = Color.MistyRose;
						txtUrunAdi.ForeColor = Color.Blue;
					}
					else 
					{
						txtUrunAdi.BackColor = Color.MistyRose;
						txtUrunAdi.ForeColor = Color.Blue;
					}		
					// The weight comes from the same unit number as the label. For TANIMSIZ no
					// weight column is read, so agirlik keeps the value of the previous product.
					birimtipi = int.Parse(MyDb.dr["bar_barkodtipi"].ToString().TrimEnd());
					if(birimtipi == 0 || birimtipi == 1)
					{
						txtbirim.Text = MyDb.dr["sto_birim1_ad"].ToString() + " " + MyDb.dr["sto_birim1_katsayi"].ToString() ;
						agirlik =  float.Parse(MyDb.dr["sto_birim1_agirlik"].ToString() .TrimEnd());
					}
					else 
						if(birimtipi == 2)
					{
						txtbirim.Text = MyDb.dr["sto_birim2_ad"].ToString() + " " + MyDb.dr["sto_birim2_katsayi"].ToString() ;
						agirlik =  float.Parse(MyDb.dr["sto_birim2_agirlik"].ToString() .TrimEnd());
					}
					else
						if(birimtipi == 3)
					{
						txtbirim.Text = MyDb.dr["sto_birim3_ad"].ToString() + " " + MyDb.dr["sto_birim3_katsayi"].ToString() ;
						agirlik =  float.Parse(MyDb.dr["sto_birim3_agirlik"].ToString() .TrimEnd());
					}
					else
						if(birimtipi == 4)
					{
						txtbirim.Text = MyDb.dr["sto_birim4_ad"].ToString() + " " + MyDb.dr["sto_birim4_katsayi"].ToString() ;
						agirlik =  float.Parse(MyDb.dr["sto_birim4_agirlik"].ToString() .TrimEnd());
					}
					else
					{
						txtbirim.Text="TANIMSIZ";
					}					
					stokadi = MyDb.dr["sto_isim"].ToString().TrimEnd();
					stokkodu = MyDb.dr["sto_kod"].ToString().TrimEnd();
					barkodu = MyDb.dr["bar_kodu"].ToString().TrimEnd();
					txtBarkod.Text = barkodu;
					txtUrunAdi.Text = stokadi;								
					txtStokKodu.Text = stokkodu;
					// birim keeps the raw bar_barkodtipi value, so it can be 0 even though 0 is
					// displayed with unit 1.
					birim = birimtipi;
					tutar = float.Parse(MyDb.dr["sto_fiat1_tutar"].ToString().TrimEnd());
					vergi = int.Parse( MyDb.dr["sto_perakende_vergi"].ToString().TrimEnd());

					// The second query runs on the same open BaglanMBT and reads into dr2, so dr
					// is not replaced while it is still open. dr is closed after this block.
					MyDb.komut = new SqlCeCommand("SELECT sip_miktar,sip_teslim_miktar FROM SIPARIS WHERE  SIPARIS.sip_stok_kod = @kod", MyDb.BaglanMBT);					
					MyDb.komut.Parameters.Add(new SqlCeParameter("@kod", txtStokKodu.Text));
					MyDb.dr2 = MyDb.komut.ExecuteReader();
					// Only the first SIPARIS row for the stock code is read. For example, 50
					// ordered and 20 delivered show "50-20" in lblMiktar.
					if(MyDb.dr2.Read())
					{
						pctUyari.Visible = false;						
						lblMiktar.Text = MyDb.dr2["sip_miktar"].ToString() + "-" + MyDb.dr2["sip_teslim_miktar"].ToString();
						lblMiktar.Visible = true;						
					}	
					else 
					{
						pctUyari.Visible = true;
						lblMiktar.Visible = false;
					}					
					MyDb.dr2.Close();
					// Focus moves to the quantity box so that the next Enter reaches btnEkle_Click
					// through txtMiktar_KeyPress.
					txtMiktar.Focus();
				}
				else
				{
					MessageBox.Show("DIKKAT!\nKayitli Barkod Bilgisi Bulunamadi: " + Data, "NORVELIA", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					txtBarkod.Text="";
					txtBarkod.Focus();											
				}				
				MyDb.dr.Close();
				MyDb.BaglanMBT.Close();
			}
			catch(SqlCeException kq)
			{
				// The null checks matter because the exception can come before either reader has
				// been created.
				if(MyDb.dr2 != null && MyDb.dr2.IsClosed == false)
					MyDb.dr2.Close();
				if(MyDb.dr != null && MyDb.dr.IsClosed == false)
					MyDb.dr.Close();
				if(MyDb.BaglanMBT.State.ToString() == "Open")
					MyDb.BaglanMBT.Close();
				MessageBox.Show("NORVELIA : " + kq.Message.ToString()+ kq.NativeError.ToString() , "NORVELIA", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
			}			
		}

		/// <summary>
		/// Posts the quantity in txtMiktar for the product in txtStokKodu. It reads the ordered
		/// amount from SIPARIS, then updates or inserts the matching MBTSIPARIS row, reloads DgArac
		/// and refreshes the title.
		/// </summary>
		private void btnEkle_Click(object sender, System.EventArgs e)
		{
			try
			{	
				float siparisadeti=0;
				float gelenadet = 0;
				string tarih="";
				string stokadi="";
				string stkkdu="";				
				// A decimal comma is turned into a dot before IsNumeric and float.Parse, so "2,5"
				// is handled as "2.5".
				txtMiktar.Text = txtMiktar.Text.Replace(",",".");
				if(txtStokKodu.Text != ""  && txtUrunAdi.Text != ""  && txtMiktar.Text != "" && MyDb.IsNumeric(txtMiktar.Text))
				{					
					MyDb.BaglanMBT.Open();
					// The product must have a SIPARIS row. Only the first row's sip_miktar is used
					// as the ordered amount.
					MyDb.komut = new SqlCeCommand("SELECT sip_stok_kod,sip_miktar,sip_teslim_miktar FROM SIPARIS WHERE  SIPARIS.sip_stok_kod = @kod",MyDb.BaglanMBT);					
					MyDb.komut.Parameters.Add(new SqlCeParameter("@kod", txtStokKodu.Text));
					MyDb.dr = MyDb.komut.ExecuteReader();
					if(MyDb.dr.Read())
					{						
						// BaglanMBT2 is opened while BaglanMBT is still open. Both stay open until
						// the end of this branch, where BaglanMBT2 is closed first.
						MyDb.BaglanMBT2.Open();						
						siparisadeti = 0;
						siparisadeti = float.Parse(MyDb.dr["sip_miktar"].ToString());
						gelenadet = float.Parse(MyDb.dr["sip_teslim_miktar"].ToString());
						// The date string is month/day/year without zero padding.
						tarih = System.DateTime.Today.Month.ToString() + "/"+ System.DateTime.Today.Day.ToString() + "/" + System.DateTime.Today.Year.ToString();
						stokadi = txtUrunAdi.Text.TrimEnd();						
						// Single quotes are stripped and ampersands are replaced by spaces in the
						// stored product name.
						stokadi = stokadi.Replace("'","");
						stokadi = stokadi.Replace("&"," ");
						stkkdu = txtStokKodu.Text.TrimEnd();						
						MyDb.komut = new SqlCeCommand("SELECT MBTSIPARIS.sip_stokadi,MBTSIPARIS.sip_stokkodu,MBTSIPARIS.sip_miktar,MBTSIPARIS.sip_teslimmiktar FROM MBTSIPARIS WHERE MBTSIPARIS.sip_stokkodu = @kod",MyDb.BaglanMBT2);					
						MyDb.komut.Parameters.Add(new SqlCeParameter("@kod", stkkdu));
						MyDb.dr2 = MyDb.komut.ExecuteReader();						
						// An existing row means the new quantity is added to its running total.
						// For example, 50 ordered, 45 already recorded and 10 entered give 55.
						// That is over 50, so the user is asked first; Cancel leaves the row
						// unchanged.
						if(MyDb.dr2.Read())
						{							
							gelenadet = float.Parse(MyDb.dr2["sip_teslimmiktar"].ToString());
							gelenadet = gelenadet + float.Parse(txtMiktar.Text);													
							if(siparisadeti < gelenadet)
							{								
								if(MessageBox.Show("DIKKAT!\nSiparis Adeti : " + siparisadeti.ToString()+ "\nGelen Adet : " + gelenadet.ToString() + "\nDevam etmek istiyor musunuz?", "NORVELIA", MessageBoxButtons.OKCancel,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1).ToString() == "OK")
								{
									// The WHERE clause updates every MBTSIPARIS row with this
									// stock code.
									MyDb.komut = new SqlCeCommand("UPDATE MBTSIPARIS SET sip_teslimmiktar = @teslim WHERE sip_stokkodu = @kod",MyDb.BaglanMBT2);									
									MyDb.komut.Parameters.Add(new SqlCeParameter("@teslim", gelenadet));
									MyDb.komut.Parameters.Add(new SqlCeParameter("@kod", stkkdu));
									MyDb.komut.ExecuteNonQuery();				
								}
							}else
							{
								MyDb.komut = new SqlCeCommand("UPDATE MBTSIPARIS SET sip_teslimmiktar = @teslim WHERE sip_stokkodu = @kod",MyDb.BaglanMBT2);									
								MyDb.komut.Parameters.Add(new SqlCeParameter("@teslim", gelenadet));
								MyDb.komut.Parameters.Add(new SqlCeParameter("@kod", stkkdu));
								MyDb.komut.ExecuteNonQuery();								
							}
						}else
						{							
							// With no MBTSIPARIS row yet, a new row is inserted with sip_miktar
							// set to the SIPARIS amount and the entered quantity as delivered. The
							// same over-order confirmation applies.
							gelenadet = float.Parse(txtMiktar.Text);							
							if(siparisadeti < gelenadet)
							{	
								
								if(MessageBox.Show("DIKKAT!\nSiparis Adeti : " + siparisadeti.ToString()+ "\nGelen Adet :" + gelenadet.ToString() + "\nDevam etmek istiyor musunuz?", "NORVELIA", MessageBoxButtons.OKCancel,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1).ToString() == "OK")
								{
									MyDb.komut = new SqlCeCommand("INSERT INTO MBTSIPARIS (sip_tarih,sip_stokkodu,sip_stokadi,sip_miktar,sip_teslimmiktar) VALUES (@tarih,@kod,@adi,@miktar,@teslim)",MyDb.BaglanMBT2);									
									MyDb.komut.Parameters.Add(new SqlCeParameter("@tarih", tarih));
									MyDb.komut.Parameters.Add(new SqlCeParameter("@kod", stkkdu));
									MyDb.komut.Parameters.Add(new SqlCeParameter("@adi", stokadi));
									MyDb.komut.Parameters.Add(new SqlCeParameter("@miktar", siparisadeti));
									MyDb.komut.Parameters.Add(new SqlCeParameter("@teslim", gelenadet));
									MyDb.komut.ExecuteNonQuery();				
								}
							}else
							{
								MyDb.komut = new SqlCeCommand("INSERT INTO MBTSIPARIS (sip_tarih,sip_stokkodu,sip_stokadi,sip_miktar,sip_teslimmiktar) VALUES (@tarih,@kod,@adi,@miktar,@teslim)",MyDb.BaglanMBT2);									
								MyDb.komut.Parameters.Add(new SqlCeParameter("@tarih", tarih));
								MyDb.komut.Parameters.Add(new SqlCeParameter("@kod", stkkdu));
								MyDb.komut.Parameters.Add(new SqlCeParameter("@adi", stokadi));
								MyDb.komut.Parameters.Add(new SqlCeParameter("@miktar", siparisadeti));
								MyDb.komut.Parameters.Add(new SqlCeParameter("@teslim", gelenadet));
								MyDb.komut.ExecuteNonQuery();								
							}							
						}
						// These steps run whether the user confirmed or cancelled: the entry
						// fields are cleared and DgArac is refilled on the still-open BaglanMBT2.
						MyDb.dr2.Close();
						txtBarkod.Text="";
						txtStokKodu.Text="";
						txtUrunAdi.Text="";
						txtMiktar.Text="";
						txtbirim.Text="";
						txtBarkod.Text="";
						txtBarkod.Focus();												
						MyDb.adp = new SqlCeDataAdapter("SELECT MBTSIPARIS.sip_stokadi AS STOKADI,MBTSIPARIS.sip_miktar AS MIKTAR,MBTSIPARIS.sip_teslimmiktar AS TMIKTAR,MBTSIPARIS.sip_tarih AS TARIH,MBTSIPARIS.sip_stokkodu AS STOKKODU FROM MBTSIPARIS ORDER BY ID DESC",MyDb.BaglanMBT2);
						DataSet myDataSet = new DataSet();
						MyDb.adp.Fill(myDataSet,"MBTSIPARIS");
						DgArac.DataSource = myDataSet.Tables[0]; 						
						MyDb.BaglanMBT2.Close();						
					}
					else
					{
						// The entry fields are not cleared here except txtBarkod, so txtStokKodu
						// still holds the code.
						MessageBox.Show("Urun Siparis Listesinde Bulunmuyor.", "NORVELIA", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
						txtBarkod.Text="";
						txtBarkod.Focus();						
					}
					MyDb.dr.Close();
					MyDb.BaglanMBT.Close();
				}
				else 					
				{
					MessageBox.Show("Veri Girisi Yapilmamis", "NORVELIA", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					txtMiktar.Focus();
				}				
				// The title is refreshed on every path, including the validation-failure branch
				// above.
				this.Text = ">SIPARIS" + KayitSayisi2("SIPARIS").ToString() + " - " + KayitSayisi("MBTSIPARIS").ToString() + " Adet";
			}catch(SqlCeException kq)
			 {
				// Both readers and both connections may be open at the point of failure, so each
				// is checked and closed.
				if(MyDb.dr2 != null && MyDb.dr2.IsClosed == false)
					MyDb.dr2.Close();
				if(MyDb.dr != null && MyDb.dr.IsClosed == false)
					MyDb.dr.Close();
				if(MyDb.BaglanMBT.State.ToString() == "Open")
					MyDb.BaglanMBT.Close();
				if(MyDb.BaglanMBT2.State.ToString() == "Open")
					MyDb.BaglanMBT2.Close();

				MessageBox.Show("NORVELIA : " + kq.Message.ToString()+ kq.NativeError.ToString() ,  "NORVELIA" , MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
			}			
		}

		/// <summary>
		/// Selects the clicked row and opens the GUNCELLE/SIL menu at the grid's top-left corner.
		/// </summary>
		private void DgArac_Click(object sender, System.EventArgs e)
		{						
			int i = DgArac.CurrentCell.RowNumber;						
			if(DgArac.VisibleRowCount > 0)
			{		
				DgArac.Select(i);			
				popup.Show(DgArac,new System.Drawing.Point(0, 0));
			}
		}

		/// <summary>
		/// Each click creates and shows a new, non-modal frmSiparisRapor.
		/// </summary>
		private void btnRF_Click(object sender, System.EventArgs e)
		{
			frmSiparisRapor __frmSiparisRapor = new frmSiparisRapor();
			__frmSiparisRapor.Show();

		}

		/// <summary>
		/// After confirmation this deletes every MBTSIPARIS row, not only the current product, then
		/// empties the grid and all entry fields, including txtBelge.
		/// </summary>
		private void btnSil_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(MessageBox.Show("DIKKAT!\nSiparis Bilgisi Silinecektir.\nIslemi Onayliyor musunuz?", "NORVELIA", MessageBoxButtons.OKCancel,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1).ToString() == "OK")
				{
					MyDb.BaglanMBT2.Open();
					string StokKodu = txtStokKodu.Text;
					MyDb.komut = new SqlCeCommand("DELETE  FROM MBTSIPARIS", MyDb.BaglanMBT2);					
					MyDb.komut.ExecuteNonQuery();
					MyDb.adp = new SqlCeDataAdapter("SELECT MBTSIPARIS.sip_stokadi AS STOKADI,MBTSIPARIS.sip_miktar AS MIKTAR,MBTSIPARIS.sip_teslimmiktar AS TMIKTAR,MBTSIPARIS.sip_tarih AS TARIH,MBTSIPARIS.sip_stokkodu AS STOKKODU FROM MBTSIPARIS ORDER BY ID DESC",MyDb.BaglanMBT2);
					DataSet myDataSet = new DataSet();
					MyDb.adp.Fill(myDataSet,"MBTSIPARIS");
					DgArac.DataSource = myDataSet.Tables[0]; 						
					MyDb.BaglanMBT2.Close();
					txtBarkod.Text = "";
					txtUrunAdi.Text = "";					
					txtbirim.Text="";
					txtMiktar.Text="";
					txtStokKodu.Text = "";
					txtBelge.Text = "";
					txtBarkod.Focus();
				}				
				// The title is refreshed even when the user cancelled.
				this.Text = ">SIPARIS" + KayitSayisi2("SIPARIS").ToString() + " - " + KayitSayisi("MBTSIPARIS").ToString() + " Adet";
			}
			catch(SqlCeException kq)
			{
				if(MyDb.BaglanMBT2.State.ToString() == "Open")
					MyDb.BaglanMBT2.Close();
				MessageBox.Show("HATA KODU : " + kq.Message.ToString()+ kq.NativeError.ToString() ,  " NORVELIA " );
			}
		}
		/// <summary>
		/// Shared KeyPress handler for txtMiktar, txtBelge, txtbirim, txtStokKodu, both grids and
		/// the form itself. Enter anywhere among them posts through btnEkle_Click, and '#' clears
		/// the entry fields.
		/// </summary>
		private void txtMiktar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The length test always looks at txtMiktar, whatever control raised the key. If that
			// box holds more than 10 characters it is emptied and the key is otherwise ignored.
			if(txtMiktar.Text.Length > 10)
			{
				txtMiktar.Text = "";
				MessageBox.Show("Miktari Kontrol Ediniz", "NORVELIA", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
				txtMiktar.Focus();
			}
			else
			{
				int tus=0;
				
				// Character 13 is Enter.
				if (e.KeyChar == (char) 13)
					btnEkle_Click(sender,e);
				
				// Character 35 is '#'.
				if (e.KeyChar == (char) 35)
				{
					txtBarkod.Text = "";
					txtbirim.Text="";
					txtUrunAdi.Text = "";
					txtMiktar.Text="";
					tus = 1;
				}

				if(tus==1)
				{
					txtMiktar.Text="";
					txtBarkod.Focus();
				}	
			}		
		}
		/// <summary>
		/// Returns the row count of TabloAdi over MyDbSayac.BaglanMBT2, and 0 when no row is read
		/// or a SqlCeException occurs. The table name is concatenated into the SQL text, so callers
		/// pass only fixed table names such as "MBTSIPARIS".
		/// </summary>
		public int KayitSayisi(string TabloAdi)
		{			
			int KayitSayisi=0;			
			try
			{				
				MyDbSayac.BaglanMBT2.Open();					
				MyDbSayac.komut = new SqlCeCommand("SELECT COUNT(*) AS SAYI FROM "+ TabloAdi + "",MyDbSayac.BaglanMBT2);
				MyDbSayac.dr = MyDbSayac.komut.ExecuteReader();
				if(MyDbSayac.dr.Read())
				{					
					KayitSayisi = int.Parse(MyDbSayac.dr["SAYI"].ToString());
				}				
				MyDbSayac.dr.Close();
				MyDbSayac.BaglanMBT2.Close();
			}
			catch(SqlCeException kq)
			{
				if(MyDbSayac.dr.IsClosed == false)
					MyDbSayac.dr.Close();
				if(MyDbSayac.BaglanMBT2.State.ToString() == "Open")
					MyDbSayac.BaglanMBT2.Close();
				MessageBox.Show("HATA KODU : " + kq.Message.ToString()+ kq.NativeError.ToString() ,  " NORVELIA " );												
			}
			return KayitSayisi;
		}
		/// <summary>
		/// Same count as KayitSayisi but over MyDbSayac.BaglanMBT. The form uses it for SIPARIS.
		/// </summary>
		public int KayitSayisi2(string TabloAdi)
		{			
			int KayitSayisi=0;			
			try
			{				
				MyDbSayac.BaglanMBT.Open();					
				MyDbSayac.komut = new SqlCeCommand("SELECT COUNT(*) AS SAYI FROM "+ TabloAdi + "",MyDbSayac.BaglanMBT);
				MyDbSayac.dr = MyDbSayac.komut.ExecuteReader();
				if(MyDbSayac.dr.Read())
				{					
					KayitSayisi = int.Parse(MyDbSayac.dr["SAYI"].ToString());
				}				
				MyDbSayac.dr.Close();
				MyDbSayac.BaglanMBT.Close();
			}
			catch(SqlCeException kq)
			{
				if(MyDbSayac.dr.IsClosed == false)
					MyDbSayac.dr.Close();
				if(MyDbSayac.BaglanMBT.State.ToString() == "Open")
					MyDbSayac.BaglanMBT.Close();
				MessageBox.Show("HATA KODU : " + kq.Message.ToString()+ kq.NativeError.ToString() ,  " NORVELIA " );												
			}
			return KayitSayisi;
		}

		/// <summary>
		/// After confirmation this deletes every MBTSIPARIS row whose sip_stokkodu equals the
		/// STOKKODU cell of the current DgArac row, then reloads the grid, refreshes the title and
		/// clears the entry fields.
		/// </summary>
		private void mnuSil_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(MessageBox.Show("DIKKAT!\nSiparis Bilgisi Silinecektir.\nIslemi Onayliyor musunuz?", "NORVELIA", MessageBoxButtons.OKCancel,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1).ToString() == "OK")
				{
					MyDb.BaglanMBT2.Open();
					// The current row is read after BaglanMBT2 is opened but before anything is
					// deleted.
					int i = DgArac.CurrentCell.RowNumber;				
					string StokKodu = DgArac[i,4].ToString();
					MyDb.komut = new SqlCeCommand("DELETE  FROM MBTSIPARIS WHERE sip_stokkodu = @kod", MyDb.BaglanMBT2);					
					MyDb.komut.Parameters.Add(new SqlCeParameter("@kod", StokKodu));
					MyDb.komut.ExecuteNonQuery();
					MyDb.adp = new SqlCeDataAdapter("SELECT MBTSIPARIS.sip_stokadi AS STOKADI,MBTSIPARIS.sip_miktar AS MIKTAR,MBTSIPARIS.sip_teslimmiktar AS TMIKTAR,MBTSIPARIS.sip_tarih AS TARIH,MBTSIPARIS.sip_stokkodu AS STOKKODU FROM MBTSIPARIS  ORDER BY ID DESC",MyDb.BaglanMBT2);
					DataSet myDataSet = new DataSet();
					MyDb.adp.Fill(myDataSet,"MBTSIPARIS");
					DgArac.DataSource = myDataSet.Tables[0]; 						
					MyDb.BaglanMBT2.Close();
					this.Text = ">SIPARIS" + KayitSayisi2("SIPARIS").ToString() +" - "+ KayitSayisi("MBTSIPARIS").ToString() + " Adet";
					txtBarkod.Text="";
					txtUrunAdi.Text="";					
					txtbirim.Text="";
					txtMiktar.Text="";
					txtStokKodu.Text="";
					txtBelge.Text="";
					txtBarkod.Focus();
				}
			}
			catch(SqlCeException kq)
			{
				MyDb.BaglanMBT2.Close();
				MessageBox.Show("HATA KODU : " + kq.Message.ToString()+ kq.NativeError.ToString() ,  " NORVELIA " );
			}						
		}

		/// <summary>
		/// Loads the current DgArac row back into the entry fields. txtMiktar receives that row's
		/// MIKTAR, which is the ordered amount. Because btnEkle_Click adds txtMiktar to an existing
		/// row's total, pressing Enter afterwards adds to the total rather than replacing it.
		/// </summary>
		private void mnuGuncelle_Click(object sender, System.EventArgs e)
		{
			if(DgArac.VisibleRowCount > 0)
			{
				try
				{
					int i = DgArac.CurrentCell.RowNumber;
					DgArac.Select(i);
					string StokKodu = DgArac[i,4].ToString();
					txtMiktar.Text = DgArac[i,1].ToString();							
					int birimtipi = 0;											
					MyDb.BaglanMBT.Open();
					MyDb.komut = new System.Data.SqlServerCe.SqlCeCommand("SELECT STOK.sto_kod,STOK.sto_isim,STOK.bar_kodu,STOK.sto_fiat1_tutar,STOK.sto_birim1_ad,STOK.sto_birim1_katsayi,STOK.sto_birim2_ad,STOK.sto_birim2_katsayi,STOK.sto_birim3_ad,STOK.sto_birim3_katsayi,STOK.sto_birim4_ad,STOK.sto_birim4_katsayi,STOK.bar_barkodtipi FROM STOK WHERE STOK.sto_kod = @kod", MyDb.BaglanMBT);					
					MyDb.komut.Parameters.Add(new SqlCeParameter("@kod", StokKodu));
					MyDb.dr = MyDb.komut.ExecuteReader();
					if(MyDb.dr.Read())
					{		
						if(txtUrunAdi.BackColor == Color.MistyRose)
						{
							txtUrunAdi.BackColor = Color.Red;
							txtUrunAdi.ForeColor = Color.Lime;
						}
						else if(txtUrunAdi.BackColor == Color.Red)
						{
							txtUrunAdi.BackColor = Color.MistyRose;
							txtUrunAdi.ForeColor = Color.Blue;
						}
						else 
						{
							txtUrunAdi.BackColor = Color.MistyRose;
							txtUrunAdi.ForeColor = Color.Blue;
						}		
					
						birimtipi = int.Parse(MyDb.dr["bar_barkodtipi"].ToString().TrimEnd());
						if(birimtipi == 0 || birimtipi == 1)
							txtbirim.Text = MyDb.dr["sto_birim1_ad"].ToString() + " " + MyDb.dr["sto_birim1_katsayi"].ToString() ;
						else 
							if(birimtipi == 2)
							txtbirim.Text = MyDb.dr["sto_birim2_ad"].ToString()+ " " + MyDb.dr["sto_birim2_katsayi"].ToString() ;
						else
							if(birimtipi == 3)
							txtbirim.Text = MyDb.dr["sto_birim3_ad"].ToString() + " " + MyDb.dr["sto_birim3_katsayi"].ToString() ;
						else
							if(birimtipi == 4)
							txtbirim.Text = MyDb.dr["sto_birim4_ad"].ToString() + " " + MyDb.dr["sto_birim4_katsayi"].ToString() ;
						else
							txtbirim.Text="TANIMSIZ";					
						txtBarkod.Text = MyDb.dr["bar_kodu"].ToString().TrimEnd();
						txtUrunAdi.Text = MyDb.dr["sto_isim"].ToString().TrimEnd();
						txtStokKodu.Text = MyDb.dr["sto_kod"].ToString().TrimEnd();								
					}
					else
					{
						MessageBox.Show("DIKKAT!\nKayitli Urun Bilgisi Bulunamadi: " , "NORVELIA", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					}
					MyDb.dr.Close();
					MyDb.BaglanMBT.Close();
					// Focus goes to the quantity box so that Enter posts through
					// txtMiktar_KeyPress.
					txtMiktar.Focus();
				}
				catch(SqlCeException kq)
				{
					if(MyDb.dr.IsClosed == false)
						MyDb.dr.Close();
					if(MyDb.BaglanMBT.State.ToString() == "Open")
						MyDb.BaglanMBT.Close();
					MessageBox.Show("HATA KODU : " + kq.Message.ToString()+ kq.NativeError.ToString() ,  " NORVELIA " );
				}
			}
		}

		/// <summary>
		/// Runs BilgiKontrol on the typed barcode. With an empty box it shows an OK/Cancel message
		/// whose result is not used.
		/// </summary>
		private void btnBarkodAra_Click(object sender, System.EventArgs e)
		{
			if(txtBarkod.Text != "" )
			{
				BilgiKontrol(txtBarkod.Text);
			}else
			{
				MessageBox.Show("DIKKAT!\nBarkod bilgisi giriniz!", "NORVELIA", MessageBoxButtons.OKCancel,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
				txtBarkod.Focus();
			}
		}

		/// <summary>
		/// On Enter the barcode is looked up and txtBarkod is then cleared, which also clears the
		/// bar_kodu that BilgiKontrol wrote into it. txtStokKodu keeps the code, so btnEkle_Click
		/// can still post.
		/// </summary>
		private void txtBarkod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int tus=0;
		
			if (e.KeyChar == (char) 13)
			{
				Barkod = txtBarkod.Text;
				BilgiKontrol(Barkod);
				txtBarkod.Text = "";
			}
		
			// '#' clears the barcode, unit, name and quantity boxes and sends focus back to
			// txtBarkod.
			if (e.KeyChar == (char) 35)
			{
				txtBarkod.Text = "";
				txtbirim.Text="";
				txtUrunAdi.Text = ""; 
				txtMiktar.Text="";
				tus = 1;
			}

			if(tus==1)
			{
				txtMiktar.Text="";
				txtBarkod.Focus();
			}	
		}
	}
}
