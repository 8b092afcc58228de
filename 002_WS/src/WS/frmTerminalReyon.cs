/*
 * Runs a handheld-terminal form for entering order lines (rows of PROFORMA_SIPARISLER) for one
 * depot and one aisle, all through the web service proxy. The header tab sets the series, number,
 * date, customer, depot, aisle, type and kind. The number comes from the service, and each number
 * change reloads the document's lines; once lines exist, the header is locked to the values stored
 * on them. On the entry tab a scanned barcode or typed stock code is looked up and checked against
 * the chosen aisle and customer, then Ekle saves the quantity and reloads the list. The search and
 * customer tabs fill the entry and header fields, and most steps read state set by the combo
 * handlers: islemYapilanDepoNo, islemYapilanReyonKodu, tip and cins.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace WS
{
	/// <summary>
	/// The code uses these tab indices throughout: 0 header (Fiş), 1 entry (İşlem), 2 line list
	/// (Liste), 3 stock search (Arama), 4 customer search (Cari). The order comes from the
	/// Controls.Add calls in InitializeComponent.
	/// </summary>
	public class frmTerminalReyon : System.Windows.Forms.Form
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
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cmbTipi;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TextBox txtStokKodu;
		private System.Windows.Forms.PictureBox pictureBarkod;
		private System.Windows.Forms.TextBox txtBarkod;
		private System.Windows.Forms.TextBox txtStokAdi;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label8;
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
		private System.Windows.Forms.ComboBox cmbCinsi;
		private System.Windows.Forms.Button btnEtiketBasimEvragi;
		private System.Windows.Forms.TextBox txtEvrakSeri;
		private System.Windows.Forms.PictureBox pictureBoxMusteriSec;
		private System.Windows.Forms.TextBox txtMusteriKodu;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TabPage tabPageCari;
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
		private System.Windows.Forms.ListView lvListeAdresler;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		
		/// <summary>
		/// Proxy used for every lookup, save and delete. Its Url is set in the Load handler before
		/// the combo selections there trigger service calls.
		/// </summary>
		private WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
		/// <summary>
		/// Detail-tracking value of the last looked-up stock, parsed from sto_detay_takip.
		/// EvrakBaslangicDegerleri resets it to 0.
		/// </summary>
		public int sto_detay_takip =0;  
		public int islemYapilanDepoNo=0;
		public string islemYapilanReyonKodu = "";
		/// <summary>
		/// Absolute unit conversion factor of the last looked-up stock, derived in
		/// StokBilgileriniYukle and reset to 1 between items.
		/// </summary>
		public float cevrim = 1;
		/// <summary>
		/// Preset type and kind: when both are above 0, the type and kind combos are disabled.
		/// Being static, they outlive one form instance; the Closed handler puts them back to -1.
		/// </summary>
		public static int gelenTip = -1;
		public static int gelenCins = -1;
		/// <summary>
		/// Set true only after a stock row is found in StokBilgileriniYukle, and Ekle refuses to
		/// save while it is false. EvrakBaslangicDegerleri does not reset it, so after an add it is
		/// the empty stock code check in Ekle that stops a repeat.
		/// </summary>
		public bool stokBulundumu=false;

		public bool yeniEvrakmi = true;
		public int tip = 0;
		public int cins = 0;
		/// <summary>
		/// Record number of the selected list line. "0" means nothing is selected, which keeps the
		/// delete controls hidden.
		/// </summary>
		string secilenSatirID = "0";
		/// <summary>
		/// pro_Guid of the selected list line; it is the key for the delete in
		/// pictureSatirSil_Click.
		/// </summary>
		public string secilenGuid = "";
		string secilenStokKodu = "";
		/// <summary>
		/// Detail-tracking value from the search list: 1 or 2 require a parti/lot pick first, 0 or
		/// 3 allow continuing at once.
		/// </summary>
		string secilenDetayTakip = "0";
		public string secilenPartiKodu = "";
		public string secilenLotNo = "";
		private System.Windows.Forms.ComboBox cmbReyonlar;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ColumnHeader columnHeaderGuid;
		string secilenMusteriKodu = "";
		string secilenAdresNo = "0";
		private System.ComponentModel.IContainer components = null;
        
		public frmTerminalReyon()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Prepares text for a single-quoted SQL literal by doubling each single quote, so AB'C
		/// becomes AB''C. Null gives an empty string, so the concatenated WHERE and DELETE texts
		/// never contain null.
		/// </summary>
		private static string SqlMetni(string deger)
		{
			if (deger == null)
				return "";
			return deger.Replace("'", "''");
		}
		
		
		/// <summary>
		/// Runs on every tab change. Without a document number the user is sent back to the header
		/// tab; setting SelectedIndex there re-enters this handler with index 0, which passes
		/// through without further checks.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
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

			// Index 1 is the entry tab and 3 the stock search tab; focus goes to the field a
			// scanner or keyboard fills first.
			if (tabControl1.SelectedIndex == 1)
			{	
				txtBarkod.Focus();
			}
			if (tabControl1.SelectedIndex == 3)
			{
				txtStokKoduArama.Focus();
			}

			// Leaving the header for any other tab, including the customer tab, runs the lock and
			// date-age checks.
			if (tabControl1.SelectedIndex > 0)
			{
				EvrakKilitKontrolIslemleri();
			}
		}
	/// <summary>
	/// Stops work on a document in either of two cases: the service reports it locked (pro_kilitli
	/// on rows matching type, series and number), or its date lies further back than the
	/// EVRAKGUNSAYISI parameter allows. Both cases send the user back to the header tab.
	/// </summary>
	private void EvrakKilitKontrolIslemleri()
	{
		if (ws.EvrakKilitlimi("pro_kilitli", "PROFORMA_SIPARISLER", "WHERE pro_tipi=" + tip + " and pro_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and pro_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'") == true)
		{
			MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			tabControl1.SelectedIndex = 0;
		}
		else
		{
			int EvrakGunFarki = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
			// The parameter is read with default "-1", and an empty value becomes "0"; any value
			// of 0 or below turns the age check off. Example: a limit of 3 with a day difference
			// of 5 from the helper fails, while a difference of 3 passes.
			int GunSayisi = Int32.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
			if (GunSayisi > 0 && GunSayisi < EvrakGunFarki)
			{
				MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + GunSayisi.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				tabControl1.SelectedIndex = 0;
			}
		}
	}
	private void frmTerminalReyon_Load(object sender, System.EventArgs e)
	{
		// If the service cannot be reached, the form closes and none of the setup below runs.
		if (Terminal_Islemler.WebServisBaglantiTesti() == false)
		{
			MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
			this.Close();
		}
		else
		{
		// Label printing is offered only to users with the label or supervisor permission; the
		// click handler checks the same flags again.
		if ((Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
		{btnEtiketBasimEvragi.Enabled = true;}
		else
		{btnEtiketBasimEvragi.Enabled = false;}	
		
		// Startup order matters. The service Url comes before the combo selections, which fire
		// handlers that call the service. Depots and aisles are loaded before EvrakDetayYukle,
		// which reads cmbDepo.Text to set the working depot.
		yeniEvrakmi = true;
		ws.Url = frmTerminalGiris.WebServisUrl;
		// Setting SelectedIndex fires cmbTipi_SelectedIndexChanged, which already queries the
		// number while the series box is still empty. That handler swallows its own exceptions.
		cmbTipi.SelectedIndex = 0;
		cmbCinsi.SelectedIndex = 0;
		string[] stringler;
		string[] stringler2;
		stringler = cmbTipi.Text.Split(';');
		string gelenTipS = "1";
		try {gelenTipS = stringler[0];	} catch{gelenTipS = "1"; }

		stringler2 = cmbCinsi.Text.Split(';');
		string gelenCinsS = "1";
		try {gelenCinsS = stringler2[0];} catch{ gelenCinsS = "1"; }
		
		// With a preset type and kind, the type and kind parsed from the combo text are
		// overwritten with type 1 and kind 2, and both combos are then disabled.
		if ((gelenCins>0) && (gelenTip>0))
		{
			tip = Int32.Parse(gelenTipS);
			cins = Int32.Parse(gelenCinsS);
			tip = 1;
			cins = 2;
			// Items have the form code;label, so searching for tip + ";" picks the first item
			// containing that code; for example, 1 matches "1;Temin".
			for (int i = 0; i < cmbTipi.Items.Count; i++)
			{					
				if (cmbTipi.Items[i].ToString().Contains(tip.ToString() + ";") == true)
				{
					cmbTipi.SelectedIndex = i;
					break;
				}
			}
			for (int i = 0; i < cmbCinsi.Items.Count; i++)
			{					
				if (cmbCinsi.Items[i].ToString().Contains(cins.ToString() + ";") == true)
				{
					cmbCinsi.SelectedIndex = i;
					break;
				}
			}
			cmbTipi.Enabled=false;
			cmbCinsi.Enabled=false;
		}
		// The series is the configured prefix plus the user name whenever a prefix exists.
		// Otherwise it is "M" plus the terminal number when the series follows the terminal, or
		// else the series the service returns for the user's default depot, type and kind.
		string serino = "";
		if (frmTerminalGiris.seriNoElterminalineGoremi == true)
		{
			if (frmTerminalGiris.EVRAKSERIONEK != "")
			{
				serino = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
			}
			else
			{
				serino = "M" + frmTerminalGiris.terminalNo;
			}
		}
		else
		{
			if (frmTerminalGiris.EVRAKSERIONEK != "")
			{
				serino = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
			}
			else
				serino = ws.SonProformaEvrakSeri(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString(),tip,cins);
		}
		txtEvrakSeri.Text = serino;
		// The service supplies the number for this series, type and kind, and that number becomes
		// the document shown.
		int a = ws.SonProformaEvrakNo(txtEvrakSeri.Text, tip, cins);
		txtEvrakSira.Text = a.ToString();
		// The date starts at today; loading a document with lines replaces it with the stored
		// date.
		dtEvrakTarihi.Value = DateTime.Today;
		DepolariYukle();
		ReyonlarilariYukle();
		EvrakDetayYukle(tip, cins);
		EvrakUstBilgiKilitAc();
		txtMusteriKodu.Focus();

		}
	}
		/// <summary>
		/// Unlocks the header for editing and clears the customer. Type and kind stay disabled
		/// while a preset type and kind exist.
		/// </summary>
		private void EvrakUstBilgiKilitAc()
	{
		cmbDepo.Enabled = true;
		dtEvrakTarihi.Enabled = true;
		cmbTipi.Enabled = true;
		txtEvrakSeri.Enabled = true;
		txtEvrakSira.Enabled = true;
		if ( (gelenCins >0) && (gelenTip>0) )
		{
			cmbTipi.Enabled=false;
			cmbCinsi.Enabled=false;
		}
		else
		{
			cmbTipi.Enabled=true;
			cmbCinsi.Enabled=true;
		}
		txtMusteriKodu.Text = "";
		cmbReyonlar.Enabled=true;
		txtMusteriKodu.Enabled=true;
	}
	/// <summary>
	/// Puts the header values stored on a document into the controls and disables them, so later
	/// lines reuse the same depot, date and customer. Depot and aisle match the code before ';'
	/// with StartsWith; type and kind match with Contains. The aisle uses islemYapilanReyonKodu, so
	/// it keeps the current aisle. Changing cmbDepo's selection also updates islemYapilanDepoNo
	/// through its handler.
	/// </summary>
	private void EvrakUstBilgiKilitle(string depoNo,DateTime sayimTarihi,int tipi,int cinsi)
	{
		for (int i = 0; i < cmbDepo.Items.Count; i++)
		{					
			if (cmbDepo.Items[i].ToString().StartsWith(Convert.ToString(depoNo)+";") == true)
			{
				cmbDepo.SelectedIndex = i;
				break;
			}
		}
		for (int i = 0; i < cmbReyonlar.Items.Count; i++)
		{					
			if (cmbReyonlar.Items[i].ToString().StartsWith(Convert.ToString(islemYapilanReyonKodu)+";") == true)
			{
				cmbReyonlar.SelectedIndex = i;
				break;
			}
		}
		for (int i = 0; i < cmbTipi.Items.Count; i++)
		{					
			if (cmbTipi.Items[i].ToString().Contains(tipi.ToString()+";") == true)
			{
				cmbTipi.SelectedIndex = i;
				break;
			}
		}
		for (int i = 0; i < cmbCinsi.Items.Count; i++)
		{					
			if (cmbCinsi.Items[i].ToString().Contains(cinsi.ToString()+";") == true)
			{
				cmbCinsi.SelectedIndex = i;
				break;
			}
		}
		dtEvrakTarihi.Value = sayimTarihi;
		cmbDepo.Enabled = false;
		dtEvrakTarihi.Enabled = false;
		cmbTipi.Enabled = false;
		cmbCinsi.Enabled = false;
		txtEvrakSeri.Enabled = false;
		txtEvrakSira.Enabled = false;
		txtMusteriKodu.Enabled = false;
	}
		/// <summary>
		/// Reloads the list tab for the document in txtEvrakSeri and txtEvrakSira with the given
		/// type and kind. Every row found relocks the header with that row's depot, customer and
		/// date, always passing the fields tip and cins. A document with lines therefore always
		/// shows its stored header, while one with none leaves the header as it was.
		/// </summary>
		private void EvrakDetayYukle(int Tipi,int Cinsi)
		{
			DataSet dsDetay= new DataSet();

			string[] stringler;
			stringler = cmbDepo.Text.Split(';');
			
			string DepoNoRR = "1";
			
			// The working depot comes from the code before ';' in cmbDepo.Text; if that is not a
			// number, it falls back to 1.
			try {DepoNoRR = stringler[0];islemYapilanDepoNo = Int32.Parse(DepoNoRR);}
			catch{islemYapilanDepoNo = 1;}
			
		 	dsDetay = ws.ProformaSiparisGetir(txtEvrakSeri.Text,txtEvrakSira.Text,Tipi.ToString(),Cinsi.ToString());
			// Only the first table of the result is read.
			System.Data.DataTable dtDetay = dsDetay.Tables[0];

			lvListeUstBilgi.Items.Clear();
			string depono = "";
			DateTime sayimtarihi = DateTime.Today;
			if (dtDetay != null)
			{
				for (int i = 0; i < dtDetay.Rows.Count; i++)
				{
					System.Data.DataRow dr = dtDetay.Rows[i];

					if (dr.RowState != DataRowState.Deleted)
					{	
						// Column order matters: subitem 0 is the record number and subitem 7 the
						// Guid, and lvListeUstBilgi_SelectedIndexChanged reads both by index. The
						// ID column has width 0, so it is not visible.
						ListViewItem lvi = new ListViewItem(dr["pro_RECno"].ToString());
						lvi.SubItems.Add(dr["pro_stokkodu"].ToString());
						lvi.SubItems.Add(dr["sto_isim"].ToString());
						depono = dr["pro_depono"].ToString();
						txtMusteriKodu.Text = dr["pro_mustkodu"].ToString();
						sayimtarihi = DateTime.Parse(dr["pro_tarihi"].ToString());
						EvrakUstBilgiKilitle(depono, sayimtarihi, tip, cins);
						lvi.SubItems.Add(dr["pro_miktar"].ToString());
						lvi.SubItems.Add(dr["pro_parti_kodu"].ToString());
						lvi.SubItems.Add(dr["pro_lot_no"].ToString());
						lvi.SubItems.Add(dr["pro_satirno"].ToString());
						lvi.SubItems.Add(dr["pro_Guid"].ToString());
						lvListeUstBilgi.Items.Add(lvi);
					}
				}
			}
		}
		
		
	/// <summary>
	/// Fills the depot combo from the list already held in Terminal_Depolar. It selects the user's
	/// default depot, matched on "code;", or the first item otherwise.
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
			if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString()+";") == true)
			{
				cmbDepo.SelectedIndex = i;
				break;
			}
		}
		if (cmbDepo.SelectedIndex<0)
			cmbDepo.SelectedIndex = 0;
	}


	/// <summary>
	/// Gives the same result as DepolariYukle, but builds the items as "dep_no;dep_adi" from the
	/// service's DEPOLAR table. A missing table leaves the combo empty.
	/// </summary>
	private void DepolariYukle_()
	{
		DataSet dsRetDepolar = new DataSet();
		
		dsRetDepolar = ws.DepoListesi();
			
		System.Data.DataTable dtDepolar = dsRetDepolar.Tables["DEPOLAR"];

		cmbDepo.Items.Clear();
		if (dtDepolar == null)
			return;
		for (int i = 0; i < dtDepolar.Rows.Count; i++)
		{					
			System.Data.DataRow dr = dtDepolar.Rows[i];

			if (dr.RowState != DataRowState.Deleted)
			{	
				cmbDepo.Items.Add(dr["dep_no"].ToString() +";"+ dr["dep_adi"].ToString());
			}
		}
		for (int i = 0; i < cmbDepo.Items.Count; i++)
		{					
			if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString()+";") == true)
			{
				cmbDepo.SelectedIndex = i;
				break;
			}
		}
		if (cmbDepo.SelectedIndex<0)
			cmbDepo.SelectedIndex = 0;
	}
	/// <summary>
	/// Fills the aisle combo from the service as "ryn_kod;ryn_ismi" and selects the user's default
	/// aisle, or else the first one. The selection sets islemYapilanReyonKodu, which barcode and
	/// stock code entry require. With no aisles the code stays empty and entry keeps returning to
	/// the header tab.
	/// </summary>
	private void ReyonlarilariYukle()
	{
		DataSet dsRetReyonlar = new DataSet();
		
		dsRetReyonlar = ws.StokReyonlari();
			
		System.Data.DataTable dtReyonlar = dsRetReyonlar.Tables["STOK_REYONLARI"];

		cmbReyonlar.Items.Clear();
		if (dtReyonlar == null)
			return;
		for (int i = 0; i < dtReyonlar.Rows.Count; i++)
		{					
			System.Data.DataRow dr = dtReyonlar.Rows[i];

			if (dr.RowState != DataRowState.Deleted)
			{	
				cmbReyonlar.Items.Add(dr["ryn_kod"].ToString() +";"+ dr["ryn_ismi"].ToString());
			}
		}
		for (int i = 0; i < cmbReyonlar.Items.Count; i++)
		{					
			if (cmbReyonlar.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanReyonNo.ToString()+";") == true)
			{
				cmbReyonlar.SelectedIndex = i;
				break;
			}
		}
		if ((cmbReyonlar.SelectedIndex<0) && (cmbReyonlar.Items.Count>0))
			cmbReyonlar.SelectedIndex = 0;
	}
		private void pictureKlavye_Click(object sender, System.EventArgs e)
		{
			if (inputPanel1.Enabled)
				inputPanel1.Enabled = false;
			else
			{inputPanel1.Enabled = true;}		
}

		private void pictureKapat_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Steps to the previous number and loads its lines. From 0 the decrement gives -1, which
		/// becomes 1; from 1 it gives 0, which is kept.
		/// </summary>
		private void btnFisNoGeri_Click(object sender, System.EventArgs e)
		{
			if (txtEvrakSira.Text == "")
				return;
			int evrakNo = 0;
			evrakNo = Int32.Parse(txtEvrakSira.Text);
			evrakNo--;
			if (evrakNo < 0)
				evrakNo = 1;
            txtEvrakSira.Text = evrakNo.ToString();
			EvrakDetayYukle(tip, cins);
			yeniEvrakmi = false;
		}

		private void btnYeniFis_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Steps to the next number and loads its lines; both arrows mark the document as not new.
		/// </summary>
		private void btnFisNoIleri_Click(object sender, System.EventArgs e)
		{
			if (txtEvrakSira.Text == "")
				return;
			int evrakNo = 0;
			evrakNo = Int32.Parse(txtEvrakSira.Text);
			evrakNo++;
			txtEvrakSira.Text = evrakNo.ToString();
			EvrakDetayYukle(tip , cins);
			yeniEvrakmi = false;			
		}

		/// <summary>
		/// Rereads type and kind from both combos, fetches the number for the current series and
		/// reloads the lines. Any exception, such as a non-numeric code before ';', is swallowed.
		/// </summary>
		private void cmbTipi_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				string[] stringler;
				stringler = cmbTipi.Text.Split(';');
				string gelenTipS = "1";
				try {gelenTipS = stringler[0];	} catch{gelenTipS = "1";}

				string[] stringler2;
				stringler2 = cmbCinsi.Text.Split(';');
				string gelenCinsS = "1";
				try {gelenCinsS = stringler2[0];} catch{ gelenCinsS = "1"; }

				tip = Int32.Parse(gelenTipS);
				cins = Int32.Parse(gelenCinsS);
				int a = ws.SonProformaEvrakNo(txtEvrakSeri.Text, tip, cins);
				txtEvrakSira.Text = a.ToString();
				
				EvrakDetayYukle(tip, cins);
			}
			catch{}
		}

		/// <summary>
		/// An empty number keeps focus in the box; otherwise the lines are reloaded each time the
		/// box loses focus.
		/// </summary>
		private void txtEvrakSira_LostFocus(object sender, System.EventArgs e)
		{
			if (txtEvrakSira.Text == "")
			{
				txtEvrakSira.Focus();
				return;
			}
			EvrakDetayYukle(tip, cins);
		}

		/// <summary>
		/// Enter on the barcode box needs a customer and an aisle first; missing either sends the
		/// user to the header tab. Only a non-empty barcode is looked up.
		/// </summary>
		private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				if (txtMusteriKodu.Text == "")
				{
					tabControl1.SelectedIndex = 0;
					txtMusteriKodu.Focus();
				}
				else
				if (islemYapilanReyonKodu == "")
				{
					tabControl1.SelectedIndex = 0;
					cmbReyonlar.Focus();
				}
				else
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
		/// Applies the same gate as barcode entry, for a typed stock code. btnDevam_Click also
		/// drives this handler with a synthetic Enter.
		/// </summary>
		private void txtStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				if (txtMusteriKodu.Text == "")
				{
					tabControl1.SelectedIndex = 0;
					txtMusteriKodu.Focus();
				}
				else
				if (islemYapilanReyonKodu == "")
				{
					tabControl1.SelectedIndex = 0;
					cmbReyonlar.Focus();
				}
				else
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
		/// Looks up a barcode or stock code, applies the aisle and supplier rules, and fills the
		/// entry fields. A rejection or a missing stock clears the item fields through
		/// EvrakBaslangicDegerleri. On success, focus lands in the quantity box, where Enter calls
		/// Ekle.
		/// </summary>
		private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
		{
			if (Terminal_Islemler.WebServisBaglantiTesti() == false)
			{
				MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
				return ;
			}
			
			string stokKodu = StokKoduYadaBarkodu;
			bool teraziStokMu = false;
			double agirlikBilgisi = 0;
			// barkod etiketselse bile  ÜÜÜÜÜÜÜ;98595;8;3.000
			string gelenBarkodMu = ws.uniqueEtikettenBarkodBul(StokKoduYadaBarkodu,islemYapilanDepoNo);
			// The service may map a unique label to a ';'-separated string. With 4 or 5 parts,
			// part 3 is parsed as a weight for the quantity box. Only the weight is taken from it:
			// the lookup below still uses StokKoduYadaBarkodu.
			if (gelenBarkodMu != "")
				stokKodu = gelenBarkodMu;
			if (stokKodu.Contains(";"))
			{
				if (stokKodu.Split(';').Length ==5)
				{
					string[] secilenler = stokKodu.Split(';');
					teraziStokMu = true;
					agirlikBilgisi = Double.Parse(secilenler[3]);
				}
				else
				if (stokKodu.Split(';').Length == 4)
				{
					string[] secilenler = stokKodu.Split(';');
					teraziStokMu = true;
					agirlikBilgisi = Double.Parse(secilenler[3]);
				}
			}
			if (Tipi != "")
			{
				stokBulundumu = false;
				bool etiketTera = false;
				double etiketTeraMik = 0;
				string stokKoduNet = "";
				// A scale label needs the label check, the scale-barcode setting and exactly 13
				// characters. The first 7 characters are looked up as a barcode, and characters 7
				// to 11 give the quantity in thousandths. Example: 1234567012345 looks up 1234567
				// with quantity 01234 / 1000 = 1.234, shown as "1.234".
				if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) == true)
				{
					if (frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
					{
						if (StokKoduYadaBarkodu.Length == 13)
						{
							etiketTera = true;
							stokKoduNet = StokKoduYadaBarkodu.Substring(0, 7);
							etiketTeraMik = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
							txtMiktar.Text = String.Format("{0:###.###}", etiketTeraMik);
							Tipi = "BARKOD";
							StokKoduYadaBarkodu = stokKoduNet;
						}
					}
				}
				DataSet dsStok = new DataSet();
				// Barcode lookups are made per working depot and read BARKOD_TANIMLARI; stock code
				// lookups read STOKLAR. The code below reads the same columns from either table,
				// including bar_birimpntr.
				if (Tipi == "BARKOD")
				{
					dsStok = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
				}
				else
				{
					dsStok = ws.StokGetir(StokKoduYadaBarkodu);
				}
				System.Data.DataTable dtStok = new System.Data.DataTable();
				if (Tipi == "BARKOD")
				{
					dtStok = dsStok.Tables["BARKOD_TANIMLARI"];
				}
				else
				{
					dtStok = dsStok.Tables["STOKLAR"];
				}
				if (dtStok.Rows.Count > 0)
				{
					System.Data.DataRow dr = dtStok.Rows[0];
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
						// Aisle rule: a stock with an aisle code must match the chosen aisle or is
						// rejected. A stock with no aisle code needs a Yes, and No is the default
						// button.
						if (dr["sto_reyon_kodu"].ToString() != "")
						{
							if (dr["sto_reyon_kodu"].ToString() != islemYapilanReyonKodu)
							{
								string stokIsmi = dr["sto_isim"].ToString();
								MessageBox.Show(stokIsmi + " Ürünü bu reyona ait bir ürün değildir." + "\n" + "Bu ürün "+ dr["sto_reyon_kodu"].ToString() +" reyonunda bulunmaktadır." + "\n" + "İşlem yapamazsınız", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
								EvrakBaslangicDegerleri();
								return;
							}
						}
						else
						{							
							if (MessageBox.Show("Okutmuş olduğunuz ürüne ait reyon tanımı yapılmamış. Devam etmek istiyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString() == "No")
							{
								EvrakBaslangicDegerleri();
								return;
							}
						}
						// The supplier rule has the same shape: sto_sat_cari_kod must equal the
						// header's customer code, and an empty value needs a Yes.
						if (dr["sto_sat_cari_kod"].ToString() != "")
						{
							if (dr["sto_sat_cari_kod"].ToString() != txtMusteriKodu.Text)
							{
								string stokIsmi = dr["sto_isim"].ToString();
								MessageBox.Show(stokIsmi + " Ürünü seçmiş olmuş satıcıya ait değildir." + "\n" + "İşlem yapamazsınız", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
								EvrakBaslangicDegerleri();
								return;
							}
						}
						else
						{							
							if (MessageBox.Show("Okutmuş olduğunuz ürüne ait tedarikçi tanımı yapılmamış. Devam etmek istiyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString() == "No")
							{
								EvrakBaslangicDegerleri();
								return;
							}
						}
						txtStokKodu.Text = dr["sto_kod"].ToString();

						//sto_uretici_kodu = Tedarikci Stok Kodu
						txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();
						// bar_birimpntr picks the unit; units 2 to 4 multiply their own factor by
						// unit 1's. Example: unit 1 factor 1 and unit 2 factor 12 give a
						// conversion of 12. Any other value falls back to unit 1.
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
						// A zero factor becomes 1, and a negative one is turned positive, so -12
						// gives cevrim 12.
						if (txtCevrim.Text == "0")
							txtCevrim.Text = "1";
						cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1: float.Parse(txtCevrim.Text);
						sto_detay_takip = Int32.Parse(dr["sto_detay_takip"].ToString());

						// The quantity held in the working depot as of today is only shown to the
						// user; the save does not use it.
						double miktarx = ws.fn_DepodakiMiktar(txtStokKodu.Text,islemYapilanDepoNo,DateTime.Today);
						System.Windows.Forms.MessageBox.Show("Bu Ürün deponuzda : " + miktarx + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");

						// A weight taken from a unique label replaces any quantity set earlier,
						// including one from a scale label.
						if (teraziStokMu == true)
						{
							txtMiktar.Text = agirlikBilgisi.ToString();
						}
						txtMiktar.SelectAll();
						txtMiktar.Focus();
					}
				}
				else
				{
					// Not found: the item fields are cleared, and the searched box turns red with
					// its text selected for a rescan.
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
				}
			}
		}
		/// <summary>
		/// Clears the item part of the entry tab and resets the factor and tracking value. The
		/// header, stokBulundumu and lblBirimAdi are left as they are.
		/// </summary>
		private void EvrakBaslangicDegerleri()
		{
			cevrim = 1;
			sto_detay_takip = 0;
			txtBarkod.Text = "";
			txtStokKodu.Text = "";
			txtStokAdi.Text = "";
			txtMiktar.Text = "0";
		}

		private void txtCevrim_TextChanged(object sender, System.EventArgs e)
		{
		}
		private void txtMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				Ekle();
			}

		}
		/// <summary>
		/// Validates series, number, customer, found stock, stock code, depot and quantity in that
		/// order, sending focus to the first failing field. The quantity must parse to more than 0
		/// and at most 99999999.
		/// </summary>
		private void Ekle()
		{
			if (Terminal_Islemler.WebServisBaglantiTesti() == false)
			{
				MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
				return ;
			}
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
			if (txtMusteriKodu.Text == "")
			{
				tabControl1.SelectedIndex = 0;
				txtMusteriKodu.BackColor = Color.Red;
				txtMusteriKodu.Focus();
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
			if (cmbDepo.SelectedIndex < 0)
			{
				cmbDepo.Focus();
				return;
			}
			if (txtMiktar.Text == "")
			{
				txtMiktar.BackColor = Color.Red;
				txtMiktar.SelectAll();
				txtMiktar.Focus();
				return;
			}
			else if (Double.Parse(txtMiktar.Text) <= 0)
			{
				txtMiktar.BackColor = Color.Red;
				txtMiktar.SelectAll();
				txtMiktar.Focus();
				return;
			}
			else if (Double.Parse(txtMiktar.Text) > 99999999)
			{
				txtMiktar.BackColor = Color.Red;
				txtMiktar.SelectAll();
				txtMiktar.Focus();
				return;
			}
			else
			{
				txtMiktar.BackColor = Color.LightGreen;
				string partiKodu = "";
				string lotNo = "";
				string seriNo = "";
				string stokKodu = "";
				string barkod = "";

				string uniteCinsi = "";
				int uniteTipi = 0;

				stokKodu = txtStokKodu.Text;
				partiKodu = "";
				lotNo = "";
				seriNo = "";
				barkod = txtBarkod.Text;

				uniteCinsi = "";

				float miktarcarpan = 0;

				double miktar  = Double.Parse(txtMiktar.Text);
				miktarcarpan = 0;
				// The document number from txtEvrakSira is what goes into the argument position
				// named satirNo.
				int satirNo = Int32.Parse(txtEvrakSira.Text);

				// The line is saved with the working depot and the form's type and kind.
				string [] sonuc= ws.ProformaSiparisKaydet(frmTerminalGiris.kullaniciAdi,frmTerminalGiris.sifre,txtEvrakSeri.Text,satirNo,dtEvrakTarihi.Value,stokKodu,txtMusteriKodu.Text,miktar,islemYapilanDepoNo,"",tip,cins);
		
				// A sonuc[1] of "-1" marks a failed save; any other value counts as saved.
				if (sonuc[1] != "-1")
				{
					string enumara = "";
					string serinoEnumara = "";
					enumara = frmTerminalGiris.terminalNo;
					serinoEnumara = frmTerminalGiris.kullaniciAdi;
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("Mikro Proforma Siparis Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				}
				// Whether or not the save worked, the entry is cleared, the list reloaded and the
				// header relocked.
				EvrakBaslangicDegerleri();
				EvrakDetayYukle(tip, cins);
				// Relocking uses the working depot and the current date, so the header is fixed
				// even when the reloaded list is empty.
				EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(),dtEvrakTarihi.Value,tip,cins);
				txtBarkod.Focus();
			}
		}

		private void btnEkle_Click(object sender, System.EventArgs e)
		{
			Ekle();
		}

		/// <summary>
		/// The depot code before ';' becomes the working depot used by lookups, stock quantities
		/// and saves.
		/// </summary>
		private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string[] stringler;
			stringler = cmbDepo.Text.Split(';');
			string DepoNo= stringler[0];
			islemYapilanDepoNo = Int32.Parse(DepoNo);
		}

		/// <summary>
		/// Takes the first selected line's record number and Guid. The delete icon and label show
		/// only while a line is selected.
		/// </summary>
		private void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			secilenSatirID = "0";
			secilenGuid = "";
			pictureSatirSil.Visible = false;
			lblSatirSil.Visible = false;
			for (int i=0; i< lvListeUstBilgi.Items.Count; i++)
			{
				if (lvListeUstBilgi.Items[i].Selected == true)
				{
					secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
					secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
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
		/// Deletes the selected line by pro_Guid through the service's SQL call after a Yes; No is
		/// the default. Whatever the answer, the selection is cleared, the list reloaded and the
		/// entry tab shown.
		/// </summary>
		private void pictureSatirSil_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM PROFORMA_SIPARISLER WHERE pro_Guid='" + SqlMetni(secilenGuid) + "'")==true)
				{
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("Mikro Proforma Sipariş Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				}
			}
			secilenSatirID = "0";
			secilenGuid = "";
			pictureSatirSil.Visible = false;
			lblSatirSil.Visible = false;
			EvrakDetayYukle(tip,cins);
			tabControl1.SelectedIndex = 1;
			txtBarkod.Focus();
		}

		private void btnCE_Click(object sender, System.EventArgs e)
		{
			txtStokKoduArama.Text = "";
			txtStokAdiArama.Text = "";
		}

		/// <summary>
		/// Enter moves from the code box to the name box, and from there to the search button.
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
		/// Searches stock by code and/or name, at least one of which is required. Each result keeps
		/// code, name and detail-tracking value, which the selection handler reads by index. Old
		/// parti/lot rows are cleared along with the old results.
		/// </summary>
		private void btnArama_Click(object sender, System.EventArgs e)
		{
			if ((txtStokAdiArama.Text == "") && (txtStokKoduArama.Text == ""))
			{
				txtStokKoduArama.BackColor = Color.Red;
				txtStokAdiArama.BackColor = Color.Red;
				txtStokAdiArama.Focus();
				return;
			}
			else
			{
				txtStokKoduArama.BackColor = Color.LightGreen;
				txtStokAdiArama.BackColor = Color.LightGreen;
			}

			DataSet dsRetStok = new DataSet();
			dsRetStok = ws.StokAramasiYap(txtStokKoduArama.Text,txtStokAdiArama.Text);
			
			System.Data.DataTable dtStokArama = dsRetStok.Tables["STOKARAMA"];

			lvListeStokArama.Items.Clear();
			lvPartiLot.Items.Clear();
			
			if (dtStokArama != null)
			{
				for (int i = 0; i < dtStokArama.Rows.Count; i++)
				{					
					System.Data.DataRow dr = dtStokArama.Rows[i];

					if (dr.RowState != DataRowState.Deleted)
					{	
						ListViewItem lvi = new ListViewItem(dr["sto_kod"].ToString());
						lvi.SubItems.Add(dr["sto_isim"].ToString());
						lvi.SubItems.Add(dr["sto_detay_takip"].ToString());
						lvListeStokArama.Items.Add(lvi);
					}
				}
			}
		}

		/// <summary>
		/// Records the first selected stock and its tracking value. Tracking 1 or 2 lists the
		/// stock's parti/lot rows in the working depot and waits for a pick there; 0 or 3 shows the
		/// continue button at once.
		/// </summary>
		private void lvListeStokArama_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (inputPanel1.Enabled) {inputPanel1.Enabled = false;}
			for (int i=0; i< lvListeStokArama.Items.Count; i++)
			{
				if (lvListeStokArama.Items[i].Selected == true)
				{
					secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
					secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
					lvPartiLot.Items.Clear();
					if ((secilenDetayTakip == "1") || (secilenDetayTakip == "2"))
					{
						PartiLotListesi(secilenStokKodu);
					}
					else
					if ((secilenDetayTakip == "0") || (secilenDetayTakip == "3"))
					{
						btnDevam.Visible = true;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Lists parti code, lot number and last-use date, formatted dd-MM-yyyy, for the stock in
		/// the working depot. A missing table leaves the list empty.
		/// </summary>
		private void PartiLotListesi(string stokKodu)
		{
			DataSet dsRetPartiLot = new DataSet();
			dsRetPartiLot = ws.PartiLotListesi(stokKodu,islemYapilanDepoNo.ToString());
			System.Data.DataTable dtPartiLot = dsRetPartiLot.Tables["PARTILOT"];

			lvPartiLot.Items.Clear();
			
			if (dtPartiLot != null)
			{
				for (int i = 0; i < dtPartiLot.Rows.Count; i++)
				{					
					System.Data.DataRow dr = dtPartiLot.Rows[i];

					if (dr.RowState != DataRowState.Deleted)
					{	
						ListViewItem lvi = new ListViewItem(dr["pl_partikodu"].ToString());
						lvi.SubItems.Add(dr["pl_lotno"].ToString());
						lvi.SubItems.Add(String.Format("{0:dd-MM-yyyy}",dr["pl_son_kullanim_tar"]));
						lvPartiLot.Items.Add(lvi);
					}
				}
			}
		}

		/// <summary>
		/// Stores the first selected parti and lot; the continue button appears when either one is
		/// non-empty.
		/// </summary>
		private void lvPartiLot_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (inputPanel1.Enabled) {inputPanel1.Enabled = false;}
			for (int i=0; i< lvPartiLot.Items.Count; i++)
			{
				if (lvPartiLot.Items[i].Selected == true)
				{
					secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
					secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
					break;
				}
			}
			if ((secilenPartiKodu != "") || (secilenLotNo != ""))
			{
				btnDevam.Visible = true;
			}
		}

		/// <summary>
		/// Moves the chosen stock to the entry tab by writing its code and simulating Enter on the
		/// stock code box, so the customer, aisle and supplier rules still apply. Switching to tab
		/// 1 runs the tab handler, which focuses the barcode box; for tracking 0, 1 and 2, focus
		/// then moves on to the quantity box.
		/// </summary>
		private void btnDevam_Click(object sender, System.EventArgs e)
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
				if (secilenDetayTakip == "1")
				{
					txtMiktar.SelectAll();
					txtMiktar.Focus();
				}
				else
				if (secilenDetayTakip == "2")
				{
					txtMiktar.SelectAll();
					txtMiktar.Focus();
				}
			}
			// The picked stock, parti and lot are cleared every time, even when no stock was
			// picked.
			secilenStokKodu = "";
			secilenPartiKodu = "";
			secilenLotNo = "";
		}

		/// <summary>
		/// Opens the customer search tab (index 4) only while the customer box is enabled, that is,
		/// before the header is locked.
		/// </summary>
		private void pictureBoxMusteriSec_Click(object sender, System.EventArgs e)
		{
			if (txtMusteriKodu.Enabled == true)
			{
				tabControl1.SelectedIndex = 4;
			}
		}

		/// <summary>
		/// Enter with a series moves on to the number box; an empty series keeps focus.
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
				else
				{
					txtEvrakSeri.SelectAll();
					txtEvrakSira.Focus();
				}
			}
		}

		/// <summary>
		/// Enter with a number runs btnYeniFis_Click and moves focus to btnYeniFis.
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
				else
				{
					btnYeniFis_Click(sender, e);
					btnYeniFis.Focus();
				}
			}
		}

		/// <summary>
		/// Like cmbTipi_SelectedIndexChanged, it rereads type and kind and fetches the number, but
		/// it does not reload the lines.
		/// </summary>
		private void cmbCinsi_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				string[] stringler;
				stringler = cmbTipi.Text.Split(';');
				string gelenTipS = "1";
				try {gelenTipS = stringler[0];	} catch{gelenTipS = "1";}

				string[] stringler2;
				stringler2 = cmbCinsi.Text.Split(';');
				string gelenCinsS = "1";
				try {gelenCinsS = stringler2[0];} catch{ gelenCinsS = "1"; }

				tip = Int32.Parse(gelenTipS);
				cins = Int32.Parse(gelenCinsS);
				int a = ws.SonProformaEvrakNo(txtEvrakSeri.Text, tip, cins);
				txtEvrakSira.Text = a.ToString();
			}
			catch{}
		}

		private void btnCariAramaTemizle_Click(object sender, System.EventArgs e)
		{
			txtCariKodu.Text = "";
			txtUnvan.Text = "";
			txtCariKodu.Focus();
		}

		/// <summary>
		/// With the on-screen keyboard setting, the system input panel is hidden, focus moves to
		/// the search button and a modal keyboard opens. The keyboard is seeded with the box's text
		/// through the static yazilanYazi and receives the box and button. Without the setting, the
		/// system input panel is shown instead.
		/// </summary>
		private void txtStokKoduArama_GotFocus(object sender, System.EventArgs e)
		{
			if (frmTerminalGiris.sanalKlavye)
			{
				if (inputPanel1.Enabled) {inputPanel1.Enabled = false;}
				btnArama.Focus();
				frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;			
				frmTerminalKlayve frmTermKlavye = new frmTerminalKlayve(this, this.txtStokKoduArama, this.btnArama);
				frmTermKlavye.ShowDialog();
			}
			else
			{
				if (inputPanel1.Enabled == false)
				{
					inputPanel1.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Behaves like txtStokKoduArama_GotFocus, for the stock name box.
		/// </summary>
		private void txtStokAdiArama_GotFocus(object sender, System.EventArgs e)
		{
			if (frmTerminalGiris.sanalKlavye)
			{
				if (inputPanel1.Enabled) {inputPanel1.Enabled = false;}
				btnArama.Focus();
				frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;			
				frmTerminalKlayve frmTermKlavye = new frmTerminalKlayve(this, this.txtStokAdiArama, this.btnArama);
				frmTermKlavye.ShowDialog();
			}
			else
			{
				if (inputPanel1.Enabled == false)
				{
					inputPanel1.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Behaves like txtStokKoduArama_GotFocus, for the customer code box and its search button.
		/// </summary>
		private void txtCariKodu_GotFocus(object sender, System.EventArgs e)
		{
			if (frmTerminalGiris.sanalKlavye)
			{
				if (inputPanel1.Enabled) {inputPanel1.Enabled = false;}
				btnCariAra.Focus();
				frmTerminalKlayve.yazilanYazi = txtCariKodu.Text;			
				frmTerminalKlayve frmTermKlavye = new frmTerminalKlayve(this, this.txtCariKodu, this.btnCariAra);
				frmTermKlavye.ShowDialog();
			}
			else
			{
				if (inputPanel1.Enabled == false)
				{
					inputPanel1.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Behaves like txtCariKodu_GotFocus, for the title box.
		/// </summary>
		private void txtUnvan_GotFocus(object sender, System.EventArgs e)
		{
			if (frmTerminalGiris.sanalKlavye)
			{
				if (inputPanel1.Enabled) {inputPanel1.Enabled = false;}
				btnCariAra.Focus();
				frmTerminalKlayve.yazilanYazi = txtUnvan.Text;			
				frmTerminalKlayve frmTermKlavye = new frmTerminalKlayve(this, this.txtUnvan, this.btnCariAra);
				frmTermKlavye.ShowDialog();
			}
			else
			{
				if (inputPanel1.Enabled == false) inputPanel1.Enabled = true;
			}
		}

		/// <summary>
		/// Searches customers by code and/or title, one of which is required. Rows show the code,
		/// both title lines joined by "- ", and the tax office. The input panel is hidden once a
		/// result table arrives.
		/// </summary>
		private void btnCariAra_Click(object sender, System.EventArgs e)
		{
			if ((txtCariKodu.Text == "") && (txtUnvan.Text == ""))
			{
				txtCariKodu.BackColor = Color.Red;
				txtUnvan.BackColor = Color.Red;
				txtUnvan.Focus();
				return;
			}
			else
			{
				txtCariKodu.BackColor = Color.LightGreen;
				txtUnvan.BackColor = Color.LightGreen;
			}

			DataSet dsRetCari = new DataSet();
			dsRetCari = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);
			
			System.Data.DataTable dtStokArama = dsRetCari.Tables["CARI_HESAPLAR_ARAMA"];

			lvListeMusteri.Items.Clear();
				
			if (dtStokArama != null)
			{
				for (int i = 0; i < dtStokArama.Rows.Count; i++)
				{					
					System.Data.DataRow dr = dtStokArama.Rows[i];

					if (dr.RowState != DataRowState.Deleted)
					{	
						ListViewItem lvi = new ListViewItem(dr["cari_kod"].ToString());
						lvi.SubItems.Add(dr["cari_unvan1"].ToString() +"- "+ dr["cari_unvan2"].ToString());
						lvi.SubItems.Add(dr["cari_vdaire_adi"].ToString());
						lvListeMusteri.Items.Add(lvi);
					}
				}
				if (inputPanel1.Enabled) {inputPanel1.Enabled = false;}
			}
		}

		/// <summary>
		/// Takes the first selected customer, lists its addresses and shows the continue button.
		/// </summary>
		private void lvListeMusteri_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (inputPanel1.Enabled) {inputPanel1.Enabled = false;}
			for (int i=0; i< lvListeMusteri.Items.Count; i++)
			{
				if (lvListeMusteri.Items[i].Selected == true)
				{
					secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[0].Text;
					lvListeAdresler.Items.Clear();
					AdresleriDoldur(secilenMusteriKodu);
					btnCariSecDevamEt.Visible = true;
					break;
				}
			}
		}
		/// <summary>
		/// Each address row keeps its number plus the street, district and city parts joined by
		/// spaces.
		/// </summary>
		private void AdresleriDoldur(string CariKodu)
		{
			DataSet dsRetAdresler = new DataSet();
			dsRetAdresler = ws.CariHesapAdresleri(CariKodu);
			System.Data.DataTable dtAdresler = dsRetAdresler.Tables["CARI_HESAP_ADRESLERI_ARAMA"];

			lvListeAdresler.Items.Clear();
			
			if (dtAdresler != null)
			{
				for (int i = 0; i < dtAdresler.Rows.Count; i++)
				{					
					System.Data.DataRow dr = dtAdresler.Rows[i];

					if (dr.RowState != DataRowState.Deleted)
					{	
						ListViewItem lvi = new ListViewItem(dr["adr_adres_no"].ToString());
						lvi.SubItems.Add(dr["adr_cadde"].ToString()+" "+ dr["adr_mahalle"].ToString()+" "+dr["adr_sokak"].ToString()+" "+dr["adr_Semt"].ToString()+" "+dr["adr_Daire_No"].ToString()+" "+dr["adr_ilce"].ToString()+" "+dr["adr_il"].ToString());
						lvListeAdresler.Items.Add(lvi);
					}
				}
			}
		}

		/// <summary>
		/// Stores the first selected address number and shows the continue button.
		/// </summary>
		private void lvListeAdresler_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (inputPanel1.Enabled) {inputPanel1.Enabled = false;}
			for (int i=0; i< lvListeAdresler.Items.Count; i++)
			{
				if (lvListeAdresler.Items[i].Selected == true)
				{
					secilenAdresNo = lvListeAdresler.Items[i].SubItems[0].Text;
					break;
				}
			}
			if ((secilenMusteriKodu != "") || (secilenAdresNo != ""))
			{
				btnCariSecDevamEt.Visible = true;
			}
		}

		/// <summary>
		/// Copies the picked customer code to the header and returns there, clearing the search.
		/// Nothing is copied once the header is locked. With no customer picked, focus goes back to
		/// the code box.
		/// </summary>
		private void btnCariSecDevamEt_Click(object sender, System.EventArgs e)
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
					lvListeAdresler.Items.Clear();
						
				}
			}
			else
			{
				txtCariKodu.Focus();
			}
		}

		/// <summary>
		/// Enter moves from the code box to the title box, and from there to the search button.
		/// </summary>
		private void txtCariKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				txtUnvan.SelectAll();
				txtUnvan.Focus();
				return;
			}
		}

		private void txtUnvan_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				btnCariAra.Focus();
				return;
			}
		}

		/// <summary>
		/// Resets the static preset type and kind, so the next instance starts with the type and
		/// kind combos free.
		/// </summary>
		private void frmTerminalReyon_Closed(object sender, System.EventArgs e)
		{
			gelenTip= -1;
			gelenCins=-1;
		}

		/// <summary>
		/// The aisle code before ';' becomes islemYapilanReyonKodu. Barcode and stock code entry
		/// require it, and the aisle rule compares against it.
		/// </summary>
		private void cmbReyonlar_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string[] stringler;
			stringler = cmbReyonlar.Text.Split(';');
			string ReyonNo= stringler[0];
			islemYapilanReyonKodu = ReyonNo;
		}

		/// <summary>
		/// An empty series keeps focus. Otherwise the number is fetched with the static gelenTip
		/// and gelenCins rather than the combo values, and a simulated Enter then runs the number
		/// box's Enter path.
		/// </summary>
		private void txtEvrakSeri_LostFocus(object sender, System.EventArgs e)
		{
			if (txtEvrakSeri.Text == "")
			{
				txtEvrakSeri.Focus();
				return;
			}
			txtEvrakSira.Text = ws.SonProformaEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins).ToString();
			txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
		}

		/// <summary>
		/// Opens the label printing dialog modally, but only for users with the label or supervisor
		/// permission.
		/// </summary>
		private void btnEtiketBasimEvragi_Click(object sender, System.EventArgs e)
		{
			if ((Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
			{
				frmTerminalEtiketBasim frmEtiketBasim = new frmTerminalEtiketBasim();
				frmEtiketBasim.ShowDialog();
			}
			else
			{
				MessageBox.Show("Yetkiniz Yok");
			}
		}

		/// <summary>
		/// Selecting the text on focus lets the next scan replace the previous barcode.
		/// </summary>
		private void txtBarkod_GotFocus(object sender, System.EventArgs e)
		{
			txtBarkod.SelectAll();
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
		/// Builds all controls. The five tabs are added in the order the SelectedIndex values rely
		/// on. Type items are 0;Talep and 1;Temin, and kind items run from 0 to 9, all in the
		/// code;label form that the handlers split on ';'.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalReyon));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmbReyonlar = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cmbTipi = new System.Windows.Forms.ComboBox();
			this.pictureBoxMusteriSec = new System.Windows.Forms.PictureBox();
			this.txtMusteriKodu = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtEvrakSeri = new System.Windows.Forms.TextBox();
			this.cmbCinsi = new System.Windows.Forms.ComboBox();
			this.pictureKapat = new System.Windows.Forms.PictureBox();
			this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
			this.label4 = new System.Windows.Forms.Label();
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
			this.lblBirimAdi = new System.Windows.Forms.Label();
			this.pictureKlavye = new System.Windows.Forms.PictureBox();
			this.btnEkle = new System.Windows.Forms.Button();
			this.txtMiktar = new txtFloatTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.txtStokAdi = new System.Windows.Forms.TextBox();
			this.txtStokKodu = new System.Windows.Forms.TextBox();
			this.pictureBarkod = new System.Windows.Forms.PictureBox();
			this.txtBarkod = new System.Windows.Forms.TextBox();
			this.txtCevrim = new txtFloatTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pictureSatirSil = new System.Windows.Forms.PictureBox();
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
			this.tabPageCari = new System.Windows.Forms.TabPage();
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
			this.btnCariSecDevamEt = new System.Windows.Forms.Button();
			this.lvListeAdresler = new System.Windows.Forms.ListView();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.panel3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPageCari.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPageCari);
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
			this.panel1.Controls.Add(this.cmbReyonlar);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.cmbTipi);
			this.panel1.Controls.Add(this.pictureBoxMusteriSec);
			this.panel1.Controls.Add(this.txtMusteriKodu);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.txtEvrakSeri);
			this.panel1.Controls.Add(this.cmbCinsi);
			this.panel1.Controls.Add(this.pictureKapat);
			this.panel1.Controls.Add(this.pictureKlavye2);
			this.panel1.Controls.Add(this.label4);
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
			// cmbReyonlar
			// 
			this.cmbReyonlar.BackColor = System.Drawing.Color.White;
			this.cmbReyonlar.Location = new System.Drawing.Point(0, 164);
			this.cmbReyonlar.Name = "cmbReyonlar";
			this.cmbReyonlar.Size = new System.Drawing.Size(223, 23);
			this.cmbReyonlar.TabIndex = 78;
			this.cmbReyonlar.SelectedIndexChanged += new System.EventHandler(this.cmbReyonlar_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label10.Location = new System.Drawing.Point(5, 145);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(73, 20);
			this.label10.Text = "Reyonlar";
			// 
			// cmbTipi
			// 
			this.cmbTipi.Items.Add("0;Talep");
			this.cmbTipi.Items.Add("1;Temin");
			this.cmbTipi.Location = new System.Drawing.Point(34, 190);
			this.cmbTipi.Name = "cmbTipi";
			this.cmbTipi.Size = new System.Drawing.Size(189, 23);
			this.cmbTipi.TabIndex = 44;
			this.cmbTipi.SelectedIndexChanged += new System.EventHandler(this.cmbTipi_SelectedIndexChanged);
			// 
			// pictureBoxMusteriSec
			// 
			this.pictureBoxMusteriSec.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMusteriSec.Image")));
			this.pictureBoxMusteriSec.Location = new System.Drawing.Point(195, 74);
			this.pictureBoxMusteriSec.Name = "pictureBoxMusteriSec";
			this.pictureBoxMusteriSec.Size = new System.Drawing.Size(28, 24);
			this.pictureBoxMusteriSec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxMusteriSec.Click += new System.EventHandler(this.pictureBoxMusteriSec_Click);
			// 
			// txtMusteriKodu
			// 
			this.txtMusteriKodu.Location = new System.Drawing.Point(58, 75);
			this.txtMusteriKodu.Name = "txtMusteriKodu";
			this.txtMusteriKodu.Size = new System.Drawing.Size(137, 23);
			this.txtMusteriKodu.TabIndex = 67;
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label11.Location = new System.Drawing.Point(3, 76);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(48, 20);
			this.label11.Text = "Cari:";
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
			// cmbCinsi
			// 
			this.cmbCinsi.Items.Add("0;Normal Sipariş");
			this.cmbCinsi.Items.Add("1;Konsinye Sipariş");
			this.cmbCinsi.Items.Add("2;Proforma Sipariş");
			this.cmbCinsi.Items.Add("3;Dış Ticaret Siparişi");
			this.cmbCinsi.Items.Add("4;Fason Siparişi");
			this.cmbCinsi.Items.Add("5;Dahili Sarf Siparişi");
			this.cmbCinsi.Items.Add("6;Depolar Arası Sipariş");
			this.cmbCinsi.Items.Add("7;Satın Alma Talebi");
			this.cmbCinsi.Items.Add("8;Üretim Talebi");
			this.cmbCinsi.Items.Add("9;İş Emirleri");
			this.cmbCinsi.Location = new System.Drawing.Point(5, 216);
			this.cmbCinsi.Name = "cmbCinsi";
			this.cmbCinsi.Size = new System.Drawing.Size(190, 23);
			this.cmbCinsi.TabIndex = 51;
			this.cmbCinsi.SelectedIndexChanged += new System.EventHandler(this.cmbCinsi_SelectedIndexChanged);
			// 
			// pictureKapat
			// 
			this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
			this.pictureKapat.Location = new System.Drawing.Point(195, 210);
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
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(5, 192);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(54, 20);
			this.label4.Text = "Tipi";
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(3, 101);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 20);
			this.label3.Text = "Depo";
			// 
			// cmbDepo
			// 
			this.cmbDepo.BackColor = System.Drawing.Color.White;
			this.cmbDepo.Location = new System.Drawing.Point(0, 121);
			this.cmbDepo.Name = "cmbDepo";
			this.cmbDepo.Size = new System.Drawing.Size(225, 23);
			this.cmbDepo.TabIndex = 41;
			this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
			// 
			// dtEvrakTarihi
			// 
			this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtEvrakTarihi.Location = new System.Drawing.Point(58, 47);
			this.dtEvrakTarihi.Name = "dtEvrakTarihi";
			this.dtEvrakTarihi.Size = new System.Drawing.Size(169, 24);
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
			this.label1.Location = new System.Drawing.Point(3, 3);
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
			this.txtEvrakSira.Location = new System.Drawing.Point(58, 23);
			this.txtEvrakSira.Name = "txtEvrakSira";
			this.txtEvrakSira.Size = new System.Drawing.Size(95, 23);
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
			this.panel2.Controls.Add(this.lblBirimAdi);
			this.panel2.Controls.Add(this.pictureKlavye);
			this.panel2.Controls.Add(this.btnEkle);
			this.panel2.Controls.Add(this.txtMiktar);
			this.panel2.Controls.Add(this.label8);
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
			// lblBirimAdi
			// 
			this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblBirimAdi.Location = new System.Drawing.Point(161, 80);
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
			this.btnEkle.Location = new System.Drawing.Point(161, 99);
			this.btnEkle.Name = "btnEkle";
			this.btnEkle.Size = new System.Drawing.Size(63, 23);
			this.btnEkle.TabIndex = 47;
			this.btnEkle.Text = "Ekle";
			this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
			// 
			// txtMiktar
			// 
			this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtMiktar.Location = new System.Drawing.Point(46, 75);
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
			this.label8.Location = new System.Drawing.Point(3, 78);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(46, 15);
			this.label8.Text = "Miktar";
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
			this.txtCevrim.Location = new System.Drawing.Point(46, 100);
			this.txtCevrim.Name = "txtCevrim";
			this.txtCevrim.ReadOnly = true;
			this.txtCevrim.Size = new System.Drawing.Size(109, 20);
			this.txtCevrim.TabIndex = 68;
			this.txtCevrim.Text = "1";
			this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label12.Location = new System.Drawing.Point(1, 102);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(45, 15);
			this.label12.Text = "Çevrim";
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
			this.panel3.Controls.Add(this.pictureSatirSil);
			this.panel3.Controls.Add(this.lvListeUstBilgi);
			this.panel3.Controls.Add(this.lblSatirSil);
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(228, 243);
			// 
			// pictureSatirSil
			// 
			this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
			this.pictureSatirSil.Location = new System.Drawing.Point(3, -1);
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
			this.lvListeUstBilgi.Columns.Add(this.columnHeaderGuid);
			this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.lvListeUstBilgi.FullRowSelect = true;
			this.lvListeUstBilgi.Location = new System.Drawing.Point(2, 26);
			this.lvListeUstBilgi.Name = "lvListeUstBilgi";
			this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 214);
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
			this.columnHeaderGuid.Text = "pro_Guid";
			this.columnHeaderGuid.Width = 60;
			// 
			// lblSatirSil
			// 
			this.lblSatirSil.BackColor = System.Drawing.Color.Red;
			this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lblSatirSil.ForeColor = System.Drawing.Color.White;
			this.lblSatirSil.Location = new System.Drawing.Point(32, 1);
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
			// tabPageCari
			// 
			this.tabPageCari.Controls.Add(this.panel4);
			this.tabPageCari.Location = new System.Drawing.Point(4, 25);
			this.tabPageCari.Name = "tabPageCari";
			this.tabPageCari.Size = new System.Drawing.Size(227, 243);
			this.tabPageCari.Text = "Cari";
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
			this.panel4.Location = new System.Drawing.Point(-1, 0);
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
			this.lvListeMusteri.Columns.Add(this.columnHeader4);
			this.lvListeMusteri.Columns.Add(this.columnHeader5);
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
			// btnCariSecDevamEt
			// 
			this.btnCariSecDevamEt.Location = new System.Drawing.Point(2, 120);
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
			this.lvListeAdresler.Location = new System.Drawing.Point(0, 141);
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
			// frmTerminalReyon
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(238, 275);
			this.Controls.Add(this.tabControl1);
			this.Name = "frmTerminalReyon";
			this.Text = "Proforma Sipariş";
			this.Load += new System.EventHandler(this.frmTerminalReyon_Load);
			this.Closed += new System.EventHandler(this.frmTerminalReyon_Closed);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPageCari.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
