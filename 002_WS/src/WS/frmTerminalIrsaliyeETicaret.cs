/*
 * Drives a handheld-terminal screen that builds and edits STOK_HAREKETLERI lines for one series
 * and number, reaching the server through calls on the WebService held in ws. Load checks the
 * connection, fills the depot list, picks a series and its last number, and loads that record's
 * lines. Scanning a barcode or typing a code runs StokBilgileriniYukle, which fills the stock,
 * price, unit and size fields and, for serial-tracked items, calls Ekle itself. Ekle validates the
 * header and the line, saves it through StokHarKaydet, then writes address placement and serial
 * records. The list tab edits or deletes saved lines with SQL sent to sqlCalistir, while the
 * search and customer tabs feed chosen codes back into the entry fields. The static gelen* fields
 * and the shared Terminal_SeriListesi state must be filled before Load or before a serial save,
 * and islemYapilanDepoNo follows the depot combo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Microsoft.WindowsCE.Forms;

namespace WS
{
	/// <summary>
	/// The only code here that assigns the static gelen*, evrakTipi, normalIade and girisCikisTipi
	/// fields is Closed, which puts gelenTip and gelenCins back to -1. Everywhere else they are
	/// only read, and they pick the record type that every query, save and SQL filter below uses.
	/// </summary>
	public class frmTerminalIrsaliyeETicaret : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TabPage tabPage3;
		/// <summary>
		/// Its Url is assigned from frmTerminalGiris.WebServisUrl in Load, before any call on it
		/// there, so later handlers reach the configured address.
		/// </summary>
		WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
		/// <summary>
		/// These start at -1. The WHERE clauses, StokHarGetir and StokHarKaydet use these values or
		/// copies of them, so they must hold the record's type values before the form loads.
		/// </summary>
		public static int  gelenTip = -1;
		public static int  gelenCins = -1;
		public static int  gelenEvrakTip = -1;
		public static int gelenNormalIade = -1;
		public static int gelenDisTicaretTuru = -1;
		/// <summary>
		/// Used only as the EVRAKTIPI value and filter for address placement rows: the
		/// AdresYerlesim calls and the MBTADRESYERLESIM updates and deletes.
		/// </summary>
		public static string evrakTipi = "";
		/// <summary>
		/// The value "IADE" together with gelenTip 0 makes Ekle require that StokDahaOnceSatilmismi
		/// accepts the item for the header customer.
		/// </summary>
		public static string normalIade = "";
		/// <summary>
		/// "G" picks the purchase price, the goods-receipt stop flag and the depot-level receipt
		/// restriction. Any other value takes the sales price and the depot-level sales
		/// restriction, and "C" additionally turns on the sales stop flag and the negative-stock
		/// checks in Ekle.
		/// </summary>
		public static string girisCikisTipi = "";
		/// <summary>
		/// Tax code text taken from sto_toptan_vergi on each lookup and turned into a rate by
		/// kdvOraniOku in Ekle; EvrakBaslangicDegerleri puts it back to "0". Because it is static,
		/// every instance of the form shares it.
		/// </summary>
		public static string stokKdvOrani = "0";
		public int evrakKilitlimi=0;
		/// <summary>
		/// Detail-tracking kind of the current stock, copied from sto_detay_takip. In
		/// StokBilgileriniYukle, 0 takes the plain path and 3 the serial path; Ekle compares it
		/// with Terminal_StokDetayTakip.SERI.
		/// </summary>
		public int sto_detay_takip=0;
		/// <summary>
		/// Number of the depot selected in the combo, parsed from the text before the first ';' (an
		/// item "3;Main" gives 3). It is passed to the price, stock, address and printer calls.
		/// </summary>
		public int islemYapilanDepoNo = 0;
		/// <summary>
		/// Absolute value of the unit factor from the last lookup; it is 1 after a reset.
		/// </summary>
		public float cevrim = 1;
		/// <summary>
		/// Set false at the start of every lookup and true only once a stock row is read, so Ekle
		/// and the dynamic-depot button refuse to act after a failed scan.
		/// </summary>
		public bool stokBulundumu = false;
		public bool yeniEvrakmi = true;
		/// <summary>
		/// Copies of gelenTip and gelenCins taken in Load, used when loading lines and when saving.
		/// </summary>
		public int tip=0;
		public int cins=0;
		/// <summary>
		/// One GUID per form instance, created in Load and passed to every StokHarKaydet and
		/// address placement call, so all lines saved in this session carry the same value.
		/// </summary>
		string MbtTakipNoAna = "";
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
		private System.Windows.Forms.PictureBox pictureBox1;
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
		/// <summary>
		/// Values from the selected row of the line list: RECno, line number, and the quantity as
		/// shown (in the entered unit). "0" means no line is selected.
		/// </summary>
		private string secilenSatirID = "0";
		private string secilenSatirNo = "0";
		private string secilenMiktar = "0";
		/// <summary>
		/// sth_Guid of the selected line. While it is empty, deleting and changing the quantity do
		/// nothing that depends on a row.
		/// </summary>
		public string secilenGuid = "";
		private System.Windows.Forms.Button btnCE;
		private System.Windows.Forms.Button btnArama;
		private System.Windows.Forms.TextBox txtStokAdiArama;
		private System.Windows.Forms.TextBox txtStokKoduArama;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ListView lvListeStokArama;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Button btnDevam;
		private System.Windows.Forms.ListView lvBedenListesi;
		private System.Windows.Forms.ColumnHeader chBedenKodu;
		private System.Windows.Forms.ColumnHeader chBedenAdi;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		/// <summary>
		/// Upper-cased sto_bedenli_takip text; "1" or "TRUE" means the stock uses the size fields.
		/// </summary>
		public string sto_bedenli_takip = "";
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
		private System.Windows.Forms.ListView lvListeAdresler;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.Button btnDinamikDepo;
		private intTextBox txtKoliNo;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnSevkEtiketiBas;
		private System.Windows.Forms.ComboBox cmbYazicilar;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox cmbEtiketTipi;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ColumnHeader columnHeaderGuid;

		/// <summary>
		/// Code, tracking kind and size code of the row picked in the stock search list, used by
		/// btnDevam_Click.
		/// </summary>
		private string secilenStokKodu = "";
		private string secilenSatirStokKodu = "";
		string secilenDetayTakip = "0";
		string secilenBedenKoduTakip="";
		/// <summary>
		/// Columns 0 and 1 of the row picked in lvBedenListesi. btnDevam_Click copies them into the
		/// size code and size number boxes and then clears them.
		/// </summary>
		public string secilenBedenKodu = "";
		public string secilenBedenNo = "";

		/// <summary>
		/// Customer code picked on the customer tab, or resolved by pressing Enter in
		/// txtMusteriKodu.
		/// </summary>
		private string secilenMusteriKodu = "";
		/// <summary>
		/// Address number picked in lvListeAdresler.
		/// </summary>
		string secilenAdresNo = "0";
		private txtFloatTextBox txtFiyat;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.PictureBox pictureBoxYeniStok;
		private System.Windows.Forms.Button btnMiktarDegistir;
		private txtFloatTextBox txtYeniMiktar;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label lblDepodakiMiktar;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtBedenAdi;
		private intTextBox txtBedenNumarasi;
		private System.Windows.Forms.TextBox txtModelKodu;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtBedenKodu;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.PictureBox pictureBoxEvrakKilitle;
		private System.ComponentModel.IContainer components = null;

		public frmTerminalIrsaliyeETicaret()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Doubles every single quote so the text can sit inside a quoted SQL literal; for example
		/// a'b becomes a''b. A null argument gives an empty string.
		/// </summary>
		private static string SqlMetni(string deger)
		{
			if (deger == null) return "";
			return deger.Replace("'", "''");
		}

		/// <summary>
		/// The guards run in order: with no number the user goes back to tab 0, and with no depot
		/// the combo gets focus. Index 1 is the entry tab, 2 the line list (reloaded on each visit)
		/// and 3 the stock search. Every tab other than 0 then runs the lock and age check, which
		/// can send the user back to tab 0.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (txtEvrakSira.Text == "")
			{
				tabControl1.SelectedIndex = 0;
			}
			else if (cmbDepo.SelectedIndex < 0)
			{
				cmbDepo.Focus();
			}
			else
			{
				if (tabControl1.SelectedIndex == 1)
				{
					txtBarkod.Focus();
				}
				if (tabControl1.SelectedIndex == 2)
				{
					EvrakDetayYukle(tip, cins);
				}
				if (tabControl1.SelectedIndex == 3)
				{
					txtStokKoduArama.Focus();
				}
				if (tabControl1.SelectedIndex > 0)
				{
					EvrakKilitKontrolIslemleri();
				}
			}
		}

		/// <summary>
		/// Builds, from the gelen* values and the escaped series and number, the same filter that
		/// the lock button uses. A locked record sends the user back to tab 0.
		/// </summary>
		void EvrakKilitKontrolIslemleri()
		{
			if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip.ToString() + " and sth_cins=" + gelenCins.ToString() + " and sth_normal_iade=" + gelenNormalIade.ToString() + " and sth_evraktip=" + gelenEvrakTip.ToString() + " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'"))
			{
				MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				tabControl1.SelectedIndex = 0;
			}
			else
			{
				// fark is what ikiGunFarkiCSharp gives for today and the chosen date. gunsayisi
				// comes from the EVRAKGUNSAYISI parameter, with "0" passed as the fallback for an
				// empty value. A value of 0 or less turns the age limit off; with 7 and a
				// difference of 10, 10 > 7 blocks the record.
				int fark = SistemIslemleri.ikiGunFarkiCSharp((DateTime.Today), dtEvrakTarihi.Value);
				int gunsayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"),"0"));
				if (gunsayisi > 0 && fark > gunsayisi)
				{
					MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : "+gunsayisi.ToString()+" günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					tabControl1.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Order matters here. The connection test comes first and closes the form on failure, and
		/// the Url is set before the first call on ws. DepolariYukle then selects a depot, which
		/// fires cmbDepo_SelectedIndexChanged and sets islemYapilanDepoNo before the number lookup
		/// uses that depot.
		/// </summary>
		private void frmTerminalIrsaliyeETicaret_Load(object sender, System.EventArgs e)
		{
			if (Terminal_Islemler.WebServisBaglantiTesti() == false)
			{
				MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
				this.Close();
				return;
			}
			// Filled only once per instance, so repeated loads of the same instance keep the same
			// value.
			if (MbtTakipNoAna =="")
			{
				MbtTakipNoAna = Guid.NewGuid().ToString();
			}
			// Label printing is enabled with ETIKET_YAZDIRMA or SUPERVISOR rights, and the click
			// handler checks the same rights again.
			if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
			{
				btnEtiketBasimEvragi.Enabled = true;
			}
			else
			{
				btnEtiketBasimEvragi.Enabled = false;
			}
			yeniEvrakmi = true;
			// The address box is editable only when the dynamic depot is on; either way it starts
			// empty.
			if (frmTerminalGiris.dinamikDepoAktif == false)
			{
				txtAdresKodu.Text = "";
				txtAdresKodu.Enabled = false;
			}
			else
			{
				txtAdresKodu.Text = "";
				txtAdresKodu.Enabled = true;
			}
			ws.Url = frmTerminalGiris.WebServisUrl;

			tip = gelenTip;
			cins = gelenCins;
			DepolariYukle();

			// Series choice: a non-empty EVRAKSERIONEK gives that prefix plus the user name in
			// both modes. Otherwise the per-terminal mode gives "M" plus the terminal number, and
			// the other mode asks SonStokHarEvrakSeri for the last series of the user's default
			// depot.
			string evrakSeriIlk="";
			if (frmTerminalGiris.seriNoElterminalineGoremi == true)
			{
				if (frmTerminalGiris.EVRAKSERIONEK != "")
				{
					evrakSeriIlk = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
				}
				else
				{
					evrakSeriIlk = "M" + frmTerminalGiris.terminalNo;
				}
			}
			else
			{
				if (frmTerminalGiris.EVRAKSERIONEK != "")
				{
					evrakSeriIlk = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
				}
				else
					evrakSeriIlk = ws.SonStokHarEvrakSeri(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip); 
			}

			// If nothing came back, "ETC" plus the terminal number is used, so the series box is
			// not empty when Load ends.
			if (evrakSeriIlk == "")
			{
				txtEvrakSeri.Text = "ETC" + frmTerminalGiris.terminalNo;
			}
			else
			{
				txtEvrakSeri.Text = evrakSeriIlk;
			}
			// The last number is shown as it is, not plus one, so Load opens the most recent
			// record of the series and loads its lines. btnYeniFis_Click is what moves to a fresh
			// number.
			int evrakSira = ws.SonStokHarEvrakNo(this.txtEvrakSeri.Text,gelenCins,gelenTip,gelenEvrakTip,islemYapilanDepoNo);
			txtEvrakSira.Text = evrakSira.ToString();
			dtEvrakTarihi.Value = (DateTime.Today);
			EvrakDetayYukle(tip, cins);
			// This runs after EvrakDetayYukle, so the header fields end up enabled even when
			// loaded lines had locked them.
			EvrakUstBilgiKilitAc();
			EtiketTipleri();
			Yazicilar();

			txtEvrakSeri.Focus();
		}

		/// <summary>
		/// Undoes EvrakUstBilgiKilitle so the depot, customer, date, series and number can be
		/// edited again.
		/// </summary>
		private void EvrakUstBilgiKilitAc()
		{
			cmbDepo.Enabled = true;
			txtMusteriKodu.Enabled = true;
			dtEvrakTarihi.Enabled = true;
			txtEvrakSeri.Enabled = true;
			txtEvrakSira.Enabled = true;
		}

		/// <summary>
		/// Selects the depot whose item starts with depoNo + ";"; the semicolon keeps "1" from
		/// matching "12;...", and a changed selection fires cmbDepo_SelectedIndexChanged. The date
		/// is then set from the argument and the header fields are disabled, so lines added later
		/// stay under the same header.
		/// </summary>
		private void EvrakUstBilgiKilitle(string depoNo,DateTime sayimTarihi,int tipi,int cinsi)
		{
			for (int i = 0; i < cmbDepo.Items.Count; i++)
			{
				if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";")==true)
				{
					cmbDepo.SelectedIndex = i;
					break;
				}
			}
			txtMusteriKodu.Enabled = false;
			dtEvrakTarihi.Value = sayimTarihi;
			cmbDepo.Enabled = false;
			dtEvrakTarihi.Enabled = false;
			txtEvrakSeri.Enabled = false;
			txtEvrakSira.Enabled = false;
		}

		/// <summary>
		/// Loads the lines of the record named in the series and number boxes into lvListeUstBilgi.
		/// The depot number is parsed from the combo text before ';' and falls back to 1 when
		/// parsing fails; with no selection, for example, the text is empty and int.Parse throws.
		/// </summary>
		private void EvrakDetayYukle(int Tipi,int Cinsi)
		{
			DataSet DSStokHar = new DataSet();
			string depoAciklama = cmbDepo.Text;
			string[] NumaraveAciklama;
			string depoNoText;
			NumaraveAciklama = depoAciklama.Split(';');
			depoNoText = "1";
			try
			{
				depoNoText = NumaraveAciklama[0];
				islemYapilanDepoNo = int.Parse(depoNoText);
			}
			catch
			{
				islemYapilanDepoNo = 1;
			}
			DSStokHar = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
			DataTable TStokHar;

			TStokHar = DSStokHar.Tables[0];

			// The list is cleared before the null check, so a missing table leaves an empty list.
			lvListeUstBilgi.Items.Clear();

			string sth_giris_depo_no = "";
			DateTime sth_tarih = DateTime.Today;

			if (TStokHar == null)
				return;

			for (int i = 0; i <= TStokHar.Rows.Count - 1; i++)
			{
				DataRow DR = TStokHar.Rows[i];
				if (DR.RowState != DataRowState.Deleted)
				{
					// The subitem order here (RECno, code, name, quantity, parti, lot, line
					// number, Guid) is what lvListeUstBilgi_SelectedIndexChanged reads at indexes
					// 0, 1, 3, 6 and 7.
					ListViewItem Item = new ListViewItem(DR["sth_RECno"].ToString());
					Item.SubItems.Add(DR["sth_stok_kod"].ToString());
					Item.SubItems.Add(DR["sto_isim"].ToString()); 
					sth_giris_depo_no = DR["sth_giris_depo_no"].ToString();
					// Customer, depot and date come from each row in turn. After the loop the
					// header shows the last row's values and is locked by EvrakUstBilgiKilitle.
					txtMusteriKodu.Text = DR["sth_cari_kodu"].ToString();

					String sth_kilitli = DR["sth_kilitli"].ToString();
					// bool.Parse needs the text "True" or "False". Any locked line sets
					// evrakKilitlimi to 1, and nothing here sets it back.
					if (bool.Parse(sth_kilitli) == true)
					{
						evrakKilitlimi = 1;
					}

					sth_tarih = DateTime.Parse(DR["sth_tarih"].ToString());
					EvrakUstBilgiKilitle(sth_giris_depo_no, sth_tarih, tip, cins);

					// Lines stored in another unit are shown in that unit by dividing the stored
					// quantity by the absolute sto_birimN_katsayi. With pointer 2, factor -12 and
					// sth_miktar 24, the list shows 24 / 12 = 2.
					if (DR["sth_birim_pntr"].ToString() != "1")
					{
						string birimKolonAdi = "sto_birim" + DR["sth_birim_pntr"].ToString() + "_katsayi";
						double katsayi = double.Parse(ws.stokKolonOku(DR["sth_stok_kod"].ToString(), birimKolonAdi));
						if (katsayi < 0) katsayi = -1 * katsayi;
						double gTxtMiktar = double.Parse(DR["sth_miktar"].ToString()) / katsayi;
						Item.SubItems.Add(gTxtMiktar.ToString());
					}
					else
					{
						Item.SubItems.Add(DR["sth_miktar"].ToString());
					}

					Item.SubItems.Add(DR["sth_parti_kodu"].ToString());
					Item.SubItems.Add(DR["sth_lot_no"].ToString());
					Item.SubItems.Add(DR["sth_satirno"].ToString());
					Item.SubItems.Add(DR["sth_Guid"].ToString());
					lvListeUstBilgi.Items.Add(Item);
				}
			}
		}

		/// <summary>
		/// Fills the depot combo from the dep_dizi strings of Terminal_Depolar.depolistesi, which
		/// the ';' parsing elsewhere expects in "number;name" form. The user's default depot is
		/// selected when its prefix matches; otherwise the first item is.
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
				if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
				{
					cmbDepo.SelectedIndex = i;
					break;
				}
			}
			if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
		}

		/// <summary>
		/// Builds the same list from the DEPOLAR table returned by DepoListesi, joining dep_no and
		/// dep_adi with ';', and applies the same default-depot selection.
		/// </summary>
		private void DepolariYukle_()
		{
			DataSet dsdepo = new DataSet();
			dsdepo = ws.DepoListesi();
			DataTable listDepo = dsdepo.Tables["DEPOLAR"];
			cmbDepo.Items.Clear();

			if (listDepo == null)
				return;

			for (int i = 0; i <= listDepo.Rows.Count - 1; i++)
			{
				DataRow drDepo = listDepo.Rows[i];
				if (drDepo.RowState != DataRowState.Deleted)
				{
					cmbDepo.Items.Add(drDepo["dep_no"].ToString() + ";" + drDepo["dep_adi"].ToString());
				}
			}

			for (int i = 0; i < cmbDepo.Items.Count; i++)
			{
				if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
				{
					cmbDepo.SelectedIndex = i;
					break;
				}
			}
			if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
		}

		/// <summary>
		/// Toggles the soft input panel; both keyboard pictures share this handler.
		/// </summary>
		private void pictureKlavye_Click(object sender, System.EventArgs e)
		{
			if (inputPanel1.Enabled == true) inputPanel1.Enabled = false;
			else
				inputPanel1.Enabled = true;
		}

		private void pictureKapat_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Steps to the previous number and reloads its lines; text that is not a number leaves
		/// everything as it is. From 0 the decrement gives -1, which is turned into 1.
		/// </summary>
		private void btnFisNoGeri_Click(object sender, System.EventArgs e)
		{
			if(txtEvrakSira.Text=="")
				return;
			int snrNO = 0;

			try
			{
				snrNO = Int32.Parse(txtEvrakSira.Text);
			}
			catch (FormatException)
			{
				return;
			}
			snrNO--;
			if(snrNO<0)
				snrNO=1;
			txtEvrakSira.Text = snrNO.ToString();
			EvrakDetayYukle(tip, cins);
			yeniEvrakmi = false;

		}

		/// <summary>
		/// Moves to one past the last number of the series and unlocks the header. The search box
		/// txtCariKodu is cleared, but the header customer in txtMusteriKodu keeps its value, and
		/// the list reloads on the next visit to its tab.
		/// </summary>
		private void btnYeniFis_Click(object sender, System.EventArgs e)
		{
			txtCariKodu.Text = "";
			int evrakSira = ws.SonStokHarEvrakNo(this.txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
			txtEvrakSira.Text = evrakSira.ToString();
			EvrakUstBilgiKilitAc();
		}

		/// <summary>
		/// Steps to the next number, reloads its lines and marks the form as no longer on a new
		/// record.
		/// </summary>
		private void btnFisNoIleri_Click(object sender, System.EventArgs e)
		{
			if(txtEvrakSira.Text=="")
				return;
			int snrNO = 0;
			try
			{
				snrNO = Int32.Parse(txtEvrakSira.Text);
			}
			catch (FormatException)
			{
				return;
			}
			snrNO++;
			txtEvrakSira.Text = snrNO.ToString();
			EvrakDetayYukle(tip, cins);
			yeniEvrakmi = false;
		}

		/// <summary>
		/// Leaving the number box reloads the lines for whatever it holds; an empty box takes the
		/// focus back.
		/// </summary>
		private void txtEvrakSira_LostFocus(object sender, System.EventArgs e)
		{
			if(txtEvrakSira.Text=="")
			{
				txtEvrakSira.Focus();
			}
			else
				EvrakDetayYukle(tip, cins);
		}

		/// <summary>
		/// Enter with text looks the barcode up; the code box below does the same with STOKKODU.
		/// </summary>
		private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
		/// Looks up the scanned barcode or typed code, fills the entry fields and picks the next
		/// step from the detail tracking kind. Every lookup resets stokBulundumu first, so a miss
		/// leaves Ekle blocked.
		/// </summary>
		private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
		{
			if (Terminal_Islemler.WebServisBaglantiTesti() == false)
			{
				MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
				return;
			}

			if (Tipi !="")
			{
				stokBulundumu = false;
				bool trblBarkod = false;
				double trbleTartiMiktari = 0;
				string trblStokKodu = "";
				// A scale label is handled only when it is 13 characters long: the first 7 become
				// the code and the next 5 the weight in thousandths. For 2000123015006 the code is
				// 2000123, and 01500 / 1000 = 1.5 goes into the quantity box; the lookup then runs
				// as a barcode search on the 7-character code. A weight of 0 formats as empty text
				// under ###.###, which Ekle rejects.
				if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) == true && frmTerminalGiris.teraziBarkoduUygulamasiVarmi==true)
				{
					if (StokKoduYadaBarkodu.Length==13)
					{
						trblBarkod = true;
						trblStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
						trbleTartiMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
						txtMiktar.Text = String.Format("{0:###.###}", trbleTartiMiktari);
						Tipi = "BARKOD";
						StokKoduYadaBarkodu = trblStokKodu;
					}
				}

				DataSet DsStokListesi = new DataSet();
				// Barcode searches go through BarkodtanStokGetir for the current depot and read
				// BARKOD_TANIMLARI; code searches use StokGetir and STOKLAR. Both paths later read
				// the bar_* columns, so either table must carry them.
				if (Tipi == "BARKOD")
				{
					DsStokListesi = ws.BarkodtanStokGetir(StokKoduYadaBarkodu,islemYapilanDepoNo);
				}
				else
				{
					DsStokListesi = ws.StokGetir(StokKoduYadaBarkodu);
				}
				DataTable Stokodasi = new DataTable();
				if (Tipi == "BARKOD")
				{
					Stokodasi = DsStokListesi.Tables["BARKOD_TANIMLARI"];
				}
				else
				{
					Stokodasi = DsStokListesi.Tables["STOKLAR"];
				}
				if (Stokodasi.Rows.Count > 0)
				{
					DataRow DrStok = Stokodasi.Rows[0];
					if (Tipi == "BARKOD")
					{
						txtBarkod.BackColor = Color.LightGreen;
					}
					else
					{
						txtStokKodu.BackColor = Color.LightGreen;
					}
					if (DrStok.RowState != DataRowState.Deleted)
					{
						stokBulundumu = true;
						txtStokKodu.Text = DrStok["sto_kod"].ToString();
						txtStokAdi.Text = DrStok["sto_uretici_kodu"].ToString() +" "+ DrStok["sto_isim"].ToString();
						stokKdvOrani = DrStok["sto_toptan_vergi"].ToString();

						// The price depends on the header customer at scan time. Purchases ask
						// fn_StokAlisFiyati with that customer; other types look up the customer's
						// price list and ask StokSatisFiyati for the depot.
						string kod = txtMusteriKodu.Text;
						double fiyat = 0;
						if (girisCikisTipi == "G")
						{
							fiyat =ws.fn_StokAlisFiyati(txtStokKodu.Text, kod);
						}
						else
						{
							int musteriFiyatListesiNo = ws.cariFiyatListesi(kod);
							fiyat = ws.StokSatisFiyati(txtStokKodu.Text, islemYapilanDepoNo.ToString(), musteriFiyatListesiNo);
						}
						txtFiyat.Text = fiyat.ToString();

						// The factor is birim1's for pointer 1 or an unknown pointer; otherwise it
						// is birim1 times the chosen unit's factor. With birim1 at 1 and birim2 at
						// -12, pointer 2 gives -12. A result of "0" becomes 1, and cevrim takes
						// the absolute value, 12 here.
						if (DrStok["bar_birimpntr"].ToString() == "1")
						{
							lblBirimAdi.Text = DrStok["sto_birim1_ad"].ToString();
							txtCevrim.Text = float.Parse(DrStok["sto_birim1_katsayi"].ToString()).ToString();
						}
						else if (DrStok["bar_birimpntr"].ToString() == "2")
						{
							lblBirimAdi.Text = DrStok["sto_birim2_ad"].ToString();
							txtCevrim.Text = (float.Parse(DrStok["sto_birim1_katsayi"].ToString()) * float.Parse(DrStok["sto_birim2_katsayi"].ToString())).ToString();
						}
						else if (DrStok["bar_birimpntr"].ToString() == "3")
						{
							lblBirimAdi.Text = DrStok["sto_birim3_ad"].ToString();
							txtCevrim.Text = (float.Parse(DrStok["sto_birim1_katsayi"].ToString()) * float.Parse(DrStok["sto_birim3_katsayi"].ToString())).ToString();
						}
						else if (DrStok["bar_birimpntr"].ToString() == "4")
						{
							lblBirimAdi.Text = DrStok["sto_birim4_ad"].ToString();
							txtCevrim.Text = (float.Parse(DrStok["sto_birim1_katsayi"].ToString()) * float.Parse(DrStok["sto_birim4_katsayi"].ToString())).ToString();
						}
						else
						{
							lblBirimAdi.Text = DrStok["sto_birim1_ad"].ToString();
							txtCevrim.Text = float.Parse(DrStok["sto_birim1_katsayi"].ToString()).ToString();
						}
						if (txtCevrim.Text == "0") txtCevrim.Text = "1";
						cevrim = float.Parse(txtCevrim.Text)<0? float.Parse(txtCevrim.Text)*-1 : float.Parse(txtCevrim.Text);
						sto_detay_takip = int.Parse(DrStok["sto_detay_takip"].ToString());
						// Plain items show the depot stock for today. When they are size-tracked,
						// the size fields are filled and locked from the barcode's size pointer.
						// The quantity box then takes focus so Enter saves the line.
						if (DrStok["sto_detay_takip"].ToString() == "0")
						{
							double dodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
							lblDepodakiMiktar.Text = dodakiMiktar.ToString();
							sto_bedenli_takip = DrStok["sto_bedenli_takip"].ToString().ToUpper();
							if ((sto_bedenli_takip=="1")||(sto_bedenli_takip=="TRUE"))
							{
								txtBedenKodu.Text = DrStok["sto_beden_kodu"].ToString();
								txtModelKodu.Text = ws.BedenKirilimAciklama(DrStok["sto_beden_kodu"].ToString(), DrStok["bar_bedenpntr"].ToString());
								txtBedenNumarasi.Text = DrStok["bar_bedenpntr"].ToString();
								txtBedenAdi.Text = ws.BedenAdiNe(DrStok["sto_beden_kodu"].ToString());
								txtBedenKodu.Enabled=false;
								txtModelKodu.Enabled=false;
								txtBedenNumarasi.Enabled=false;
							}
							else
							{
								txtBedenKodu.Text = "";
								txtModelKodu.Text = "";
								txtBedenNumarasi.Text = "0";
								txtBedenAdi.Text = "";
								txtBedenKodu.Enabled = false;
								txtModelKodu.Enabled = false;
								txtBedenNumarasi.Enabled = false;
								txtBedenAdi.Enabled = false;
							}

							txtMiktar.SelectAll();
							txtMiktar.Focus();
						}
						else if (DrStok["sto_detay_takip"].ToString() == "3")
						{
							txtBedenKodu.Text = "";
							txtModelKodu.Text = "";
							txtBedenKodu.Enabled=false;
							txtModelKodu.Enabled=false;
							if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text)==true)
							{
								Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
								Terminal_SeriListesi TerSeriListesi = new Terminal_SeriListesi();
								TerSeriListesi.seriNumarasi = txtBarkod.Text;
								TerSeriListesi.adresKodu = txtAdresKodu.Text;
								Terminal_SeriListesi.okutulanSeriler.Add(TerSeriListesi);
								Terminal_SeriListesi.okutulanMiktar = 1;
								Ekle();
							}
							else
							{
								frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
								frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
								frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
								frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
								frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
								frmTerminalSeriTopluGirisi seriGirisFormu = new frmTerminalSeriTopluGirisi();
								seriGirisFormu.ShowDialog();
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
					// A miss clears the line fields and marks the box that was used in red. For
					// users with STOK_KARTI or SUPERVISOR rights it also offers to open the new
					// stock card form, without waiting for that form to close.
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

					if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
					{
						if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
						{
							frmTerminalYeniStok TryeniStok = new frmTerminalYeniStok();
							TryeniStok.Show();
						}
					}
				}
			}
		}

		/// <summary>
		/// Clears the per-line state between items and leaves the header, price and parcel number
		/// as they are. When varsayilanAdresDepoNoOlsun is set, the address starts as the depot
		/// number, so a fresh line already has an address.
		/// </summary>
		private void EvrakBaslangicDegerleri()
		{
			sto_bedenli_takip = "";
			cevrim = 1;
			sto_detay_takip = 0;
			txtBarkod.Text = "";
			txtStokKodu.Text = "";
			txtStokAdi.Text = "";
			txtBedenKodu.Text = "";
			txtModelKodu.Text = "";
			txtBedenNumarasi.Text = "0";
			txtBedenAdi.Text = "";
			stokKdvOrani = "0";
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
		/// Saves the current line. Each check returns early and marks or focuses the field at
		/// fault, so nothing is written until all of them pass. The order is header, stock, stop
		/// flags, customer, address, depot, price, quantity, serials, depot restrictions, return
		/// check and stock level.
		/// </summary>
		private void Ekle()
		{
			if (Terminal_Islemler.WebServisBaglantiTesti() == false)
			{
				MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
				return;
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

			// When StokHarEvrakNoKullanilmismiCariDisinda returns true for the series, number and
			// header customer, the number is replaced with the last one of the series. That
			// record's lines are reloaded before the save continues.
			bool varmi = ws.StokHarEvrakNoKullanilmismiCariDisinda(txtEvrakSeri.Text, txtEvrakSira.Text, gelenCins, gelenTip, gelenEvrakTip, txtMusteriKodu.Text);
			if (varmi == true)
			{
				int evrakSira = ws.SonStokHarEvrakNo(this.txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
				txtEvrakSira.Text = evrakSira.ToString();
				EvrakDetayYukle(gelenTip, gelenCins);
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

			// A stop flag counts as set for "1" or for "TRUE" in any letter case.
			if (txtStokKodu.Text != "" && girisCikisTipi == "G")
			{
				string stoMalKabulDursun = ws.stokKolonOku(txtStokKodu.Text, "sto_malkabul_dursun");
				if ((stoMalKabulDursun == "1") || (stoMalKabulDursun.ToUpper() == "TRUE"))
				{
					MessageBox.Show("Bu Üründe Mal Kabulu Yapılamaz");
					return;
				}
			}
			if (txtStokKodu.Text != "" && girisCikisTipi == "C")
			{
				string stoSatisDursun = ws.stokKolonOku(txtStokKodu.Text, "sto_satis_dursun");
				if ((stoSatisDursun == "1") || (stoSatisDursun.ToUpper() == "TRUE"))
				{
					MessageBox.Show("Bu Üründe Mal Çıkışı Yapılamaz");
					return;
				}
			}
			if (txtMusteriKodu.Text == "")
			{
				tabControl1.SelectedIndex = 0;
				txtMusteriKodu.Focus();
				return;
			}
			// With the dynamic depot on, an address is required. For non-serial items
			// AdresKoduVarmi must also find it in the current depot, and the box turns green when
			// it does; serial items carry their own address per serial.
			if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "")
			{
				txtAdresKodu.BackColor = Color.Red;
				txtAdresKodu.Focus();
				return;
			}
			if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
			{
				if (txtAdresKodu.Text == "")
				{
					txtAdresKodu.BackColor = Color.Red;
					txtAdresKodu.Focus();
					return;
				}
				if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
				{
					txtAdresKodu.BackColor = Color.Red;
					txtAdresKodu.Focus();
					return;
				}
				txtAdresKodu.BackColor = Color.LightGreen;
			}
			if (cmbDepo.SelectedIndex < 0)
			{
				cmbDepo.Focus();
				return;
			}
			// The price must not be empty, and the quantity must parse to more than 0 and at most
			// 99999999.
			if (txtFiyat.Text == "")
			{
				txtFiyat.BackColor = Color.Red;
				txtFiyat.Focus();
				return;
			}
			if (txtMiktar.Text == "")
			{
				txtMiktar.BackColor = Color.Red;
				txtMiktar.SelectAll();
				txtMiktar.Focus();
				return;
			}
			if (double.Parse(txtMiktar.Text) <= 0)
			{
				txtMiktar.BackColor = Color.Red;
				txtMiktar.SelectAll();
				txtMiktar.Focus();
				return;
			}
			if (double.Parse(txtMiktar.Text) > 99999999)
			{
				txtMiktar.BackColor = Color.Red;
				txtMiktar.SelectAll();
				txtMiktar.Focus();
				return;
			}

			txtMiktar.BackColor = Color.LightGreen;
			// Serial items need scanned serials. An empty Terminal_SeriListesi list ends the save
			// without a message, and a non-zero count lets the save go on. A zero count with
			// serials present asks whether to give up; Yes clears the line.
			if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
			{
				while (true)
				{
					if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
					{
						return;
					}
					if (Terminal_SeriListesi.okutulanMiktar != 0)
					{
						break;
					}
					if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						EvrakBaslangicDegerleri();
						return;
					}
				}
			}
			// Depot-level restrictions: purchases check StokDepoBazliPasifVeMalKabulDursunMu, and
			// every other type checks StokDepoBazliPasifVeSatisDursunMu.
			if (girisCikisTipi == "G")
			{
				if (ws.StokDepoBazliPasifVeMalKabulDursunMu(txtStokKodu.Text, islemYapilanDepoNo.ToString()) == true)
				{
					MessageBox.Show("Bu Stokda Depo Bazlı Mal Kabul Kısıtı bulunmaktadır. Bu Urun Seçmiş depoya olduğunuz Mal Kabul yapılamaz.");
					return;
				}
			}
			else
			{
				if (ws.StokDepoBazliPasifVeSatisDursunMu(txtStokKodu.Text, islemYapilanDepoNo.ToString()) == true)
				{
					MessageBox.Show("Bu Stokda Depo Bazlı Satış Dursun Kısıtı bulunmaktadır. Bu Urun Seçmiş olduğunuz depodan Satış Yapılamaz.");
					return;
				}
			}

			string stokKodu = txtStokKodu.Text;
			string partiKodu = "";
			string seriNumarasi = "";
			string barkod = txtBarkod.Text;
			string adresKodu = txtAdresKodu.Text;
			double girilenMiktar = double.Parse(txtMiktar.Text);
			int lotNo = 0;

			if (normalIade == "IADE" && gelenTip == 0)
			{
				if (ws.StokDahaOnceSatilmismi("0", "0", txtStokKodu.Text, txtMusteriKodu.Text) == false)
				{
					MessageBox.Show("Bu Ürün Sistemde Tanımlanan gün içerisinde Bu Müşteriye Satılmamıştır.!!!!!", "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					txtBarkod.SelectAll();
					txtBarkod.Focus();
					return;
				}
			}

			// The stock-out checks run only for "C", and only when NEGATIFIZINDEPO reads empty for
			// the depot. The entered quantity is compared with fn_DepodakiMiktar at the record
			// date, so with 5 in stock an entry of 6 is refused. With the dynamic depot on, plain
			// items must also fit within AdrestekiMiktar for the address.
			if (frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
			{
				double depodakiMiktar = 0;
				double adrestekiMiktar = 0;
				if (sto_detay_takip == 0)
				{
					depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
					if (girilenMiktar > depodakiMiktar)
					{
						MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
						return;
					}
					adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
					if (girilenMiktar > adrestekiMiktar)
					{
						MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
						return;
					}
				}
				else
				{
					depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
					if (girilenMiktar > depodakiMiktar)
					{
						MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
						return;
					}
				}
			}
			else if (frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
			{
				double depodakiMiktar = 0;
				if (sto_detay_takip == 0)
				{
					depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
					if (girilenMiktar > depodakiMiktar)
					{
						MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
						return;
					}
				}
				else
				{
					depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
					if (girilenMiktar > depodakiMiktar)
					{
						MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
						return;
					}
				}
			}

			// The number box text must parse as an int here.
			int sipariNO = int.Parse(txtEvrakSira.Text);
			// Joins the series and number text; for example "S" and "15" give "S15".
			string evrakSeriNo = txtEvrakSeri.Text + txtEvrakSira.Text;
			// The line number comes from StokHarEvrakSatirNo for this series, number and set of
			// type values.
			int evrakSatirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, sipariNO, tip, cins, gelenEvrakTip, gelenNormalIade);
			string ustIslemTipi = "";
			string cariIslemKodu = txtMusteriKodu.Text;
			double stokBirimFiyat = double.Parse(txtFiyat.Text);
			// tutar is the quantity times the unit price, and kdvtutar uses the rate from
			// kdvOraniOku as a percent. For example, 3 at 10 gives 30, and a rate of 18 gives 5.4.
			// Discounts and costs go in as 0, and the currency text is TL.
			double tutar = girilenMiktar * stokBirimFiyat;
			double iskortar = 0;
			double iskorfark = 0;
			double masraftutar = 0;
			double masrakfark = 0;
			double sonmasraktutar = 0;
			double sonmasrakfark = 0;
			double kdvOrani = ws.kdvOraniOku(stokKdvOrani);
			double kdvtutar = tutar * kdvOrani / 100;
			string evrakDovizCinsi = "";
			string evrakDovizCinsiAciklama = "";
			string evrakParaBirimi = "TL";
			string depoParaBirimiText = islemYapilanDepoNo.ToString();
			int prm_dovizcevrimtur = 1;
			string prm_dovizkur = "0";
			// A new GUID for each saved line, while MbtTakipNoAna is shared by all lines.
			string mbtBasimNo = Guid.NewGuid().ToString();
			string stokbedenNo = txtBedenNumarasi.Text;
			String[] dizi;
			// The returned array feeds the later calls. dizi[1] equal to "-1" is treated as a
			// failed save, and dizi[0] and dizi[1] are passed on to the serial and address
			// placement calls.
			dizi = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, sipariNO, dtEvrakTarihi.Value, evrakSeriNo,
				evrakSatirNo, dtEvrakTarihi.Value, ustIslemTipi, cariIslemKodu, stokKodu, stokBirimFiyat, girilenMiktar, 1, tutar, iskortar, iskorfark, masraftutar,
				masrakfark, sonmasraktutar, sonmasrakfark, kdvOrani, kdvtutar, evrakDovizCinsi, evrakDovizCinsiAciklama, islemYapilanDepoNo, evrakParaBirimi, depoParaBirimiText,
				prm_dovizcevrimtur, prm_dovizkur, partiKodu, lotNo, gelenDisTicaretTuru, seriNumarasi, MbtTakipNoAna, mbtBasimNo, tip, cins, gelenEvrakTip, gelenNormalIade,
				16, txtBedenKodu.Text, stokbedenNo, girilenMiktar, "");

			// An empty parcel box gives parcel 1.
			int KoliNo = 1;
			if (txtKoliNo.Text != "")
			{
				KoliNo = int.Parse(txtKoliNo.Text);
			}

			// This branch runs when address saving is on or when the save failed. A failure shows
			// a message and returns before the fields reset, so the same line can be tried again.
			if (frmTerminalGiris.adresYerlesimKaydet == true || dizi[1] == "-1")
			{
				if (dizi[1] != "-1")
				{
					string kullaniciNo = "";
					string kullaniciAdi = "";
					kullaniciNo = frmTerminalGiris.terminalNo;
					kullaniciAdi = frmTerminalGiris.kullaniciAdi;
					// Non-serial lines write one placement row with the full quantity and the size
					// fields. A failed placement is reported, but the stock line stays saved.
					if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
					{
						if (ws.AdresYerlesimKaydetEticaret(kullaniciNo, kullaniciAdi, txtEvrakSeri.Text, sipariNO, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
							islemYapilanDepoNo, stokKodu, partiKodu, lotNo, seriNumarasi, girilenMiktar, dizi[1], dizi[0], adresKodu, barkod,
							MbtTakipNoAna, mbtBasimNo, evrakTipi, girisCikisTipi, normalIade, 1, KoliNo,
							txtBedenKodu.Text, txtBedenNumarasi.Text, txtModelKodu.Text) == false)
						{
							MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						}
					}
					else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
					{
						// Serial lines write, for each serial, a serial movement and a placement
						// row with quantity 1, its own address and a fresh GUID. Failures are
						// reported one by one and the loop goes on.
						if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
						{
							return;
						}
						for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
						{
							string stokSeriNumarasi = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
							mbtBasimNo = Guid.NewGuid().ToString().ToUpper();
							if (ws.SeriHareketAktarKaydet(stokKodu, stokSeriNumarasi, dizi[0].ToString(), "0") == false)
							{
								MessageBox.Show(stokSeriNumarasi + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
							}
							if (ws.AdresYerlesimKaydet(kullaniciNo, kullaniciAdi, txtEvrakSeri.Text, sipariNO, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
								islemYapilanDepoNo, stokKodu, partiKodu, lotNo, stokSeriNumarasi, 1, dizi[1], dizi[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu,
								barkod, MbtTakipNoAna, mbtBasimNo, evrakTipi, girisCikisTipi, normalIade, 1, KoliNo, "") == false)
							{
								MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
							}
						}
						for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
						{
							// The shared serial state is emptied so the next serial item starts
							// from an empty list and a zero count.
							Terminal_SeriListesi.stokKodu = "";
							Terminal_SeriListesi.okutulanMiktar = 0;
							Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
						}
						Terminal_SeriListesi.okutulanSeriler.Clear();
					}
				}
				else
				{
					MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
			{
				for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
				{
					string stokSeriNumarasi = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
					if (ws.SeriHareketAktarKaydet(stokKodu, stokSeriNumarasi, dizi[0].ToString(), "0") == false)
					{
						MessageBox.Show(stokSeriNumarasi + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					}
				}
				Terminal_SeriListesi.stokKodu = "";
				Terminal_SeriListesi.okutulanMiktar = 0;
				Terminal_SeriListesi.okutulanSeriler.Clear();
			}

			// After a save the line fields reset and the header locks to the current depot and
			// date, so further lines join the same record.
			EvrakBaslangicDegerleri();
			EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
			txtBarkod.Focus();
		}

		private void btnEkle_Click(object sender, System.EventArgs e)
		{
			Ekle();
		}

		/// <summary>
		/// Keeps islemYapilanDepoNo in step with the combo by parsing the part before ';', then
		/// reloads the printers for that depot.
		/// </summary>
		private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			string depoAciklama = cmbDepo.Text;
			string[] NumaraveAciklama;
			string depoNoText;
			NumaraveAciklama = depoAciklama.Split(';');
			depoNoText = NumaraveAciklama[0];
			islemYapilanDepoNo = int.Parse(depoNoText);

			Yazicilar();
		}

		/// <summary>
		/// Enter in the address box saves the line.
		/// </summary>
		private void txtAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				Ekle();
			}
		}

		private void txtPartiKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		/// <summary>
		/// Enter moves to the quantity box only when the stock has the matching tracking kind; the
		/// serial handler below does the same for serials.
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
		/// Clears the selection state first, so with no row selected the change and delete controls
		/// stay off. It then copies RECno, code, shown quantity, line number and Guid from the
		/// first selected row; a row whose RECno is "0" reads as no selection.
		/// </summary>
		private void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			txtYeniMiktar.Text = "0";
			this.btnMiktarDegistir.Enabled = false;
			secilenSatirID = "0";
			secilenGuid = "";
			this.pictureSatirSil.Visible = false;
			this.lblSatirSil.Visible = false;
			for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
			{
				if (lvListeUstBilgi.Items[i].Selected == true)
				{
					secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text.ToString();
					secilenSatirStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text.ToString();
					secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text.ToString();
					secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text.ToString();
					secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text.ToString();
					break;
				}
			}
			if (secilenSatirID != "0")
			{
				txtYeniMiktar.Text = this.secilenMiktar;
				this.btnMiktarDegistir.Enabled = true;
				this.pictureSatirSil.Visible = true;
				this.lblSatirSil.Visible = true;
			}
		}

		/// <summary>
		/// After a confirmed Yes, the stock line is deleted by Guid. Its BEDEN_HAREKETLERI rows are
		/// then deleted by the same Guid, and its MBTADRESYERLESIM rows by series, number, type,
		/// depot and line number; only the stock and placement deletes decide the message shown.
		/// Whatever the answer, the selection resets, the list reloads and the entry tab opens.
		/// </summary>
		private void pictureSatirSil_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetni(this.secilenGuid) + "'") == true)
				{
					ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM BEDEN_HAREKETLERI WHERE BdnHar_Har_uid='" + SqlMetni(this.secilenGuid) + "'");
					if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM" +
						" WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + txtEvrakSira.Text + " AND EVRAKTIPI='" +
						SqlMetni(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + this.secilenSatirNo) == true)
					{
						MessageBox.Show("Satır Silindi");
					}
					else
					{
						MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					}
				}
				else
				{
					MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				}
			}
			secilenSatirNo = "0";
			secilenSatirID = "0";
			secilenGuid = "";
			this.pictureSatirSil.Visible = false;
			this.lblSatirSil.Visible = false;
			EvrakDetayYukle(tip, cins);
			tabControl1.SelectedIndex = 1;
			txtBarkod.Focus();
		}

		/// <summary>
		/// Clears both stock search boxes.
		/// </summary>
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
		/// Needs a code or a name. The results list the code, name, tracking kind and size code,
		/// and the size list is emptied so it does not show an earlier item's sizes. The soft
		/// keyboard closes after a search.
		/// </summary>
		private void btnArama_Click(object sender, System.EventArgs e)
		{
			if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text=="")
			{
				txtStokKoduArama.BackColor = Color.Red;
				txtStokAdiArama.BackColor = Color.Red;
				txtStokAdiArama.Focus();
			}
			else
			{
				txtStokKoduArama.BackColor = Color.LightGreen;
				txtStokAdiArama.BackColor = Color.LightGreen;
				DataSet DsStokListesi = new DataSet();
				DsStokListesi = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
				DataTable Stokodasi = DsStokListesi.Tables["STOKARAMA"];
				this.lvListeStokArama.Items.Clear();
				this.lvBedenListesi.Items.Clear();
				if (Stokodasi == null)
					return;
				for (int i = 0; i <= Stokodasi.Rows.Count - 1; i++)
				{
					DataRow DrStok = Stokodasi.Rows[i];
					if (DrStok.RowState != DataRowState.Deleted)
					{
						ListViewItem itmStok = new ListViewItem(DrStok["sto_kod"].ToString());
						itmStok.SubItems.Add(DrStok["sto_isim"].ToString());
						itmStok.SubItems.Add(DrStok["sto_detay_takip"].ToString());
						itmStok.SubItems.Add(DrStok["sto_beden_kodu"].ToString());
						lvListeStokArama.Items.Add(itmStok);
					}
				}
				if (inputPanel1.Enabled == true)
				{
					inputPanel1.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Tracking "1" or "2" loads the size list and waits for a size to be picked there before
		/// the continue button appears; "0" and "3" show the button at once.
		/// </summary>
		private void lvListeStokArama_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (inputPanel1.Enabled == true)
			{
				inputPanel1.Enabled = false;
			}
			for (int i = 0; i < lvListeStokArama.Items.Count; i++)
			{
				if (lvListeStokArama.Items[i].Selected == true)
				{
					secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text.ToString();
					secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text.ToString();
					secilenBedenKoduTakip = lvListeStokArama.Items[i].SubItems[3].Text.ToString();
					lvBedenListesi.Items.Clear();
					if ((secilenDetayTakip== "1") || (secilenDetayTakip == "2"))
					{
						this.StokBedenListesi(secilenStokKodu);
					}
					else if ((secilenDetayTakip == "0") || (secilenDetayTakip == "3"))
					{
						btnDevam.Visible = true;
					}
					
					break;
				}
			}
		}

		/// <summary>
		/// Fills lvBedenListesi with code and name from STOKBEDENTANIMLARI; a missing table leaves
		/// it empty.
		/// </summary>
		private void StokBedenListesi(string stokKodu)
		{
			DataSet DsStokBedenListesi = new DataSet();
			DsStokBedenListesi = ws.StokBedenListesi(stokKodu);
			DataTable StokBedenlistesi = DsStokBedenListesi.Tables["STOKBEDENTANIMLARI"];
			lvBedenListesi.Items.Clear();

			if (StokBedenlistesi == null)
				return;

			for (int i = 0; i <= StokBedenlistesi.Rows.Count - 1; i++)
			{
				DataRow BedenDr = StokBedenlistesi.Rows[i];
				if (BedenDr.RowState != DataRowState.Deleted)
				{
					ListViewItem itmBeden = new ListViewItem(BedenDr["bdn_kodu"].ToString());
					itmBeden.SubItems.Add(BedenDr["bdn_ismi"].ToString());
					lvBedenListesi.Items.Add(itmBeden);
				}
			}
		}

		/// <summary>
		/// Fills the same list from the PARTILOT table for the current depot with the parti code,
		/// the lot number and the expiry date formatted as dd-MM-yyyy.
		/// </summary>
		private void PartiLotListesi(string stokKodu)
		{
			DataSet DsPartiLot = new DataSet();
			DsPartiLot = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
			DataTable PartiLotlistesi = DsPartiLot.Tables["PARTILOT"];
			lvBedenListesi.Items.Clear();

			if (PartiLotlistesi == null)
				return;

			for (int i = 0; i <= PartiLotlistesi.Rows.Count - 1; i++)
			{
				DataRow PartiLotDr = PartiLotlistesi.Rows[i];
				if (PartiLotDr.RowState != DataRowState.Deleted)
				{
					ListViewItem itmPartiLot = new ListViewItem(PartiLotDr["pl_partikodu"].ToString());
					itmPartiLot.SubItems.Add(PartiLotDr["pl_lotno"].ToString());
					itmPartiLot.SubItems.Add(string.Format("{0:dd-MM-yyyy}", PartiLotDr["pl_son_kullanim_tar"]));
					lvBedenListesi.Items.Add(itmPartiLot);
				}
			}
		}

		/// <summary>
		/// Handles selection in lvBedenListesi: columns 0 and 1 go into secilenBedenKodu and
		/// secilenBedenNo, and the continue button appears once either is non-empty.
		/// </summary>
		private void lvPartiLot_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (inputPanel1.Enabled == true)
			{
				inputPanel1.Enabled = false;
			}
			for (int i = 0; i < lvBedenListesi.Items.Count; i++)
			{
				if (lvBedenListesi.Items[i].Selected == true)
				{
					secilenBedenKodu = lvBedenListesi.Items[i].SubItems[0].Text.ToString();
					secilenBedenNo = lvBedenListesi.Items[i].SubItems[1].Text.ToString();
					break;
				}
			}
			if ((secilenBedenKodu!="")||(secilenBedenNo!=""))
			{
				btnDevam.Visible = true;
			}
		}

		/// <summary>
		/// The chosen code goes through the same Enter path as typing, so StokBilgileriniYukle runs
		/// first, and for tracking "3" it may already save. The picked size values are written
		/// afterwards so they replace what the lookup filled. The picked values are cleared even
		/// when no stock was chosen.
		/// </summary>
		private void btnDevam_Click(object sender, System.EventArgs e)
		{
			if (secilenStokKodu!="")
			{
				EvrakBaslangicDegerleri();
				txtStokKodu.Text = secilenStokKodu;
				txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
				txtBedenKodu.Text = secilenBedenKodu;
				txtBedenNumarasi.Text = secilenBedenNo;
				tabControl1.SelectedIndex = 1;
				if (secilenDetayTakip == "0")
				{
					txtMiktar.SelectAll();
					txtMiktar.Focus();
				}
			}
			secilenStokKodu = "";
			secilenBedenKodu = "";
			secilenBedenNo = "";
		}

		/// <summary>
		/// Enter moves on to the number box when a series is present.
		/// </summary>
		private void txtEvrakSeri_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
		
		private void txtEvrakSira_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				if (txtEvrakSira.Text == "")
				{
					txtEvrakSira.Focus();
				}
			}
		}

		/// <summary>
		/// The search and customer text boxes open the soft keyboard on focus, and the search and
		/// list handlers close it again.
		/// </summary>
		private void txtStokKoduArama_GotFocus(object sender, System.EventArgs e)
		{
			if (inputPanel1.Enabled == false)
			{
				inputPanel1.Enabled = true;
			}
		}

		private void txtStokAdiArama_GotFocus(object sender, System.EventArgs e)
		{
			if (inputPanel1.Enabled == false)
			{
				inputPanel1.Enabled = true;
			}
		}

		private void txtCariKodu_GotFocus(object sender, System.EventArgs e)
		{
			if (inputPanel1.Enabled == false)
			{
				inputPanel1.Enabled = true;
			}
		}

		private void txtUnvan_GotFocus(object sender, System.EventArgs e)
		{
			if (inputPanel1.Enabled == false)
			{
				inputPanel1.Enabled = true;
			}
		}

		/// <summary>
		/// Only gelenTip and gelenCins return to -1; the other static fields keep their values into
		/// the next opening.
		/// </summary>
		private void frmTerminalIrsaliyeETicaret_Closed(object sender, System.EventArgs e)
		{
			gelenTip = -1;
			gelenCins = -1;
		}

		/// <summary>
		/// Leaving a non-empty series box replaces the number with what SonIrsaliyeEvrakNo returns
		/// for that series and its type values, so each focus loss selects the last number again.
		/// The simulated Enter then does nothing further unless the number text is empty.
		/// </summary>
		private void txtEvrakSeri_LostFocus(object sender, System.EventArgs e)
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
		/// Opens the label printing form modally for users with ETIKET_YAZDIRMA or SUPERVISOR
		/// rights.
		/// </summary>
		private void btnEtiketBasimEvragi_Click(object sender, System.EventArgs e)
		{
			if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
			{
				frmTerminalEtiketBasim frmTerminalEtiketBasim = new frmTerminalEtiketBasim();
				frmTerminalEtiketBasim.ShowDialog();
			}
			else
			{
				MessageBox.Show("Yetkiniz Yok");
			}
		}

		/// <summary>
		/// The customer tab can be reached only while the header customer box is unlocked.
		/// </summary>
		private void pictureBoxMusteriSec_Click(object sender, System.EventArgs e)
		{
			if (txtMusteriKodu.Enabled == true)
			{
				tabControl1.SelectedIndex = 4;
			}
		}

		private void btnCariAramaTemizle_Click(object sender, System.EventArgs e)
		{

		}

		private void btnCariAra_Click(object sender, System.EventArgs e)
		{

		}

		private void txtUnvan_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				btnCariAra.Focus();
			}
		}

		private void txtCariKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				txtUnvan.SelectAll();
				txtUnvan.Focus();
			}
		}

		private void lvListeMusteri_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void btnCariSecDevamEt_Click(object sender, System.EventArgs e)
		{

		}

		private void lvListeAdresler_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Clears the customer search boxes and puts focus back on the code box.
		/// </summary>
		private void btnCariAramaTemizle_Click_1(object sender, System.EventArgs e)
		{
			txtCariKodu.Text = "";
			txtUnvan.Text = "";
			txtCariKodu.Focus();
		}

		/// <summary>
		/// Follows the stock search pattern: it needs a code or a title, joins cari_unvan1 and
		/// cari_unvan2 with "- ", and lists the tax office beside them.
		/// </summary>
		private void btnCariAra_Click_1(object sender, System.EventArgs e)
		{
			if (txtCariKodu.Text == "" && txtUnvan.Text == "")
			{
				txtCariKodu.BackColor = Color.Red;
				txtUnvan.BackColor = Color.Red;
				txtUnvan.Focus();
			}
			else
			{
				txtCariKodu.BackColor = Color.LightGreen;
				txtUnvan.BackColor = Color.LightGreen;
				DataSet dsCariliste = new DataSet();
				dsCariliste = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);
				DataTable TCariliste = dsCariliste.Tables["CARI_HESAPLAR_ARAMA"];

				this.lvListeMusteri.Items.Clear();

				if (TCariliste == null)
					return;

				for (int i = 0; i <= TCariliste.Rows.Count - 1; i++)
				{
					DataRow DRCari = TCariliste.Rows[i];

					if (DRCari.RowState != DataRowState.Deleted)
					{
						ListViewItem CariL = new ListViewItem(DRCari["cari_kod"].ToString());
						CariL.SubItems.Add(DRCari["cari_unvan1"].ToString()+ "- "+ DRCari["cari_unvan2"].ToString());
						CariL.SubItems.Add(DRCari["cari_vdaire_adi"].ToString());
						lvListeMusteri.Items.Add(CariL);
					}
				}
				if (inputPanel1.Enabled == true)
				{
					inputPanel1.Enabled = false;
				}
			}
		}

		/// <summary>
		/// The pick is applied only while the header customer box is enabled. It returns to the
		/// header tab and clears the search state, while secilenMusteriKodu keeps its value.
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
					this.lvListeMusteri.Items.Clear();
					this.lvListeAdresler.Items.Clear();
				}
			}
			else
			{
				txtCariKodu.Focus();
			}
		}

		/// <summary>
		/// Picking a customer loads its addresses and shows the continue button.
		/// </summary>
		private void lvListeMusteri_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			if (inputPanel1.Enabled == true)
			{
				inputPanel1.Enabled = false;
			}
			for (int i = 0; i < lvListeMusteri.Items.Count; i++)
			{
				if (lvListeMusteri.Items[i].Selected == true)
				{
					secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[0].Text.ToString();
					this.lvListeAdresler.Items.Clear();
					this.AdresleriDoldur(secilenMusteriKodu);
					this.btnCariSecDevamEt.Visible = true;
					break;
				}
			}
		}
		/// <summary>
		/// Each address row shows adr_adres_no, then the street, neighbourhood, district and city
		/// parts joined by single spaces.
		/// </summary>
		private void AdresleriDoldur(string CariKodu)
		{
			DataSet dsAdreslerListesi = new DataSet();
			dsAdreslerListesi = ws.CariHesapAdresleri(CariKodu);
			DataTable TAdreslerListesi = dsAdreslerListesi.Tables["CARI_HESAP_ADRESLERI_ARAMA"];

			this.lvListeAdresler.Items.Clear();

			if (TAdreslerListesi == null)
				return;

			for (int i = 0; i <= TAdreslerListesi.Rows.Count - 1; i++)
			{
				DataRow DRCari = TAdreslerListesi.Rows[i];

				if (DRCari.RowState != DataRowState.Deleted)
				{
					ListViewItem CariL = new ListViewItem(DRCari["adr_adres_no"].ToString());
					CariL.SubItems.Add(DRCari["adr_cadde"].ToString() + " " +
									DRCari["adr_mahalle"].ToString() + " " +
									DRCari["adr_sokak"].ToString() + " " +
									DRCari["adr_Semt"].ToString() + " " +
									DRCari["adr_Daire_No"].ToString() + " " +
									DRCari["adr_ilce"].ToString() + " " +
									DRCari["adr_il"].ToString()
									);
					lvListeAdresler.Items.Add(CariL);
				}
			}
		}

		/// <summary>
		/// The continue button shows once either a customer or an address number is held.
		/// </summary>
		private void lvListeAdresler_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			if (inputPanel1.Enabled == true)
			{
				inputPanel1.Enabled = false;
			}
			for (int i = 0; i < lvListeAdresler.Items.Count; i++)
			{
				if (lvListeAdresler.Items[i].Selected == true)
				{
					secilenAdresNo = lvListeAdresler.Items[i].SubItems[0].Text.ToString();
					break;
				}
			}
			if ((secilenMusteriKodu != "")||(secilenAdresNo!="" ))
			{
				btnCariSecDevamEt.Visible = true;
			}
		}

		/// <summary>
		/// Acts only with a found stock and the dynamic depot on. The barcode, code and depot go
		/// into the dialog's static fields before it is created and shown modally.
		/// </summary>
		private void btnDinamikDepo_Click(object sender, System.EventArgs e)
		{
			if (stokBulundumu == false)
			{
				MessageBox.Show("Ürün Okutunuz!");
			}
			else if (frmTerminalGiris.dinamikDepoAktif == true && stokBulundumu == true)
			{
				WS.DinamikDepo.frmTerminalStokNeredeETicaret.gelenBarkod = txtBarkod.Text;
				WS.DinamikDepo.frmTerminalStokNeredeETicaret.gelenStokKodu = txtStokKodu.Text;
				WS.DinamikDepo.frmTerminalStokNeredeETicaret.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
				WS.DinamikDepo.frmTerminalStokNeredeETicaret f1Ticeret = new WS.DinamikDepo.frmTerminalStokNeredeETicaret();
				f1Ticeret.ShowDialog();

			}
			else
			{
				MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
			}
		}

		/// <summary>
		/// Fills the label types. The fixed "SevkiyatEtiketi" entry comes first when the
		/// SevkiyatEtiketi parameter reads "E", followed by the SEVKIYAT template file names
		/// without ".repx". The first entry is selected when there is one.
		/// </summary>
		private void EtiketTipleri()
		{
			DataSet dsdepo = new DataSet();
			dsdepo = ws.SablonlarTipineGore("SEVKIYAT");
			DataTable listDepo = dsdepo.Tables[0];
			cmbEtiketTipi.Items.Clear();
			if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
			{
				cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
			}
			if (listDepo == null)
				return;

			for (int i = 0; i <= listDepo.Rows.Count - 1; i++)
			{
				DataRow drDepo = listDepo.Rows[i];
				if (drDepo.RowState != DataRowState.Deleted)
				{
					cmbEtiketTipi.Items.Add(drDepo["DOSYAADI"].ToString().Replace(".repx", ""));
				}
			}

			if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;
		}

		/// <summary>
		/// Lists the SEVKIYAT printers of the current depot and selects the first. It then switches
		/// to the user's default printer when a name matches it exactly.
		/// </summary>
		private void Yazicilar()
		{
			DataSet dsdepo = new DataSet();
			dsdepo = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "SEVKIYAT");
			DataTable listDepo = dsdepo.Tables[0];
			cmbYazicilar.Items.Clear();

			if (listDepo == null)
				return;

			for (int i = 0; i <= listDepo.Rows.Count - 1; i++)
			{
				DataRow drDepo = listDepo.Rows[i];
				if (drDepo.RowState != DataRowState.Deleted)
				{
					cmbYazicilar.Items.Add(drDepo["YAZICI"].ToString());
				}
			}
			if (cmbYazicilar.Items.Count > 0) cmbYazicilar.SelectedIndex = 0;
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
		/// Nothing happens unless a printer and a label type are chosen. When the list has lines, a
		/// print request for the record's series and number goes to SevkiyatEtiketiKaydet, followed
		/// by a sent message.
		/// </summary>
		private void btnSevkEtiketiBas_Click(object sender, System.EventArgs e)
		{
			if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "")
			{
			}
			else if (lvListeUstBilgi.Items.Count > 0)
			{
				string cmbYazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
				string cmbTip = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
				ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, "", 0,
				dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1,
				cmbTip, cmbYazici, 1);

				MessageBox.Show("Yazıcıya Gönderildi");
			}
			else
			{
				MessageBox.Show("Evrak Bulunamadı!");
			}
		}

		/// <summary>
		/// Selecting all the text on focus lets the next scan replace the old barcode.
		/// </summary>
		private void txtBarkod_GotFocus(object sender, System.EventArgs e)
		{
			txtBarkod.SelectAll();
		}

		private void txtMusteriKodu_TextChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Enter resolves the typed text through stokTedarikcisiKim, and then through the
		/// depot-based variant when that returns "". The box is replaced with the result; when both
		/// return "", the typed text stays.
		/// </summary>
		private void txtMusteriKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				string cariKod = txtMusteriKodu.Text;
				string okunanTedarikci = "";

				okunanTedarikci = ws.stokTedarikcisiKim(cariKod);
				if (okunanTedarikci == "")
				{
					okunanTedarikci = ws.stokTedarikcisiKimDepoBazli(cariKod, islemYapilanDepoNo.ToString());
				}
				if (okunanTedarikci != "")
				{
					txtMusteriKodu.Text = okunanTedarikci;
					secilenMusteriKodu = okunanTedarikci;
				}
			}
		}

		private void btnPartiLotCagirTemizle_Click(object sender, System.EventArgs e)
		{

		}

		private void txtPartiLottanCagir_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
		}

		private void txtPartiLottanCagir_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
		}

		private void btnPartiLotCagirTemizle_Click_1(object sender, System.EventArgs e)
		{

		}

		private void pictureBoxYeniStok_Click_1(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Opens the new stock card form, without waiting for it, for users with STOK_KARTI or
		/// SUPERVISOR rights.
		/// </summary>
		private void pictureBoxYeniStok_Click(object sender, System.EventArgs e)
		{
			if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
			{
				frmTerminalYeniStok TryeniStok = new frmTerminalYeniStok();
				TryeniStok.Show();
			}
			else
			{
				MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
			}
		}

		/// <summary>
		/// Changes the selected line's quantity. It needs a selected Guid and a non-zero number,
		/// and only stock whose sto_detay_takip reads "0" can be changed.
		/// </summary>
		private void btnMiktarDegistir_Click(object sender, System.EventArgs e)
		{
			if (this.secilenGuid == "")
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
			string stokdetayTakip = ws.stokKolonOku(secilenSatirStokKodu, "sto_detay_takip");
			if (stokdetayTakip != "0")
			{
				MessageBox.Show("Stok Detaylı olarak takip edildiğinden miktar değiştirilemez.");
				return;
			}
			else
			{
				if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					// The list shows the line in its own unit: the new quantity, amount and tax are the old ones times new/shown.
					string yeniMiktar = SqlMetni(this.txtYeniMiktar.Text.Replace(",", ".")), gosterilenMiktar = SqlMetni(this.secilenMiktar.Replace(",", "."));
					// Commas become dots so the numbers read as decimals in the SQL. With 2 shown
					// for 24 stored and 3 entered, sth_miktar becomes 3 × 24 / 2 = 36, and the
					// amount and tax grow by a factor of 3/2.
					if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_tutar=sth_tutar*'" + yeniMiktar + "'/'" + gosterilenMiktar + "',sth_vergi=sth_vergi*'" + yeniMiktar + "'/'" + gosterilenMiktar + "',sth_miktar='" + yeniMiktar + "'*(sth_miktar/'" + gosterilenMiktar + "') WHERE sth_Guid='" + SqlMetni(this.secilenGuid) + "'") == true)
					{
						// The placement row gets the new quantity as typed, in the unit shown, not
						// the scaled stored quantity.
						if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + SqlMetni(this.txtYeniMiktar.Text.Replace(",", ".")) + "'" +
							" WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + txtEvrakSira.Text + " AND EVRAKTIPI='" +
							 SqlMetni(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + this.secilenSatirNo) == true)
						{

							MessageBox.Show("Satır güncellendi");
						}
						else
						{
							MessageBox.Show("Adres satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						}
					}
					else
					{
						MessageBox.Show("Mikro Fiş Satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					}
				}
			}
			// The selection resets and the list reloads whatever the outcome.
			secilenSatirNo = "0";
			secilenSatirID = "0";
			secilenGuid = "";
			secilenMiktar = "0";
			txtYeniMiktar.Text = "0";

			this.btnMiktarDegistir.Enabled = false;
			this.pictureSatirSil.Visible = false;
			this.lblSatirSil.Visible = false;
			EvrakDetayYukle(tip, cins);
		}

		/// <summary>
		/// With EVRAK_KILITLEME or SUPERVISOR rights, sets sth_kilitli to 1 on every line of the
		/// current record, using the same filter as the lock check, which then blocks the other
		/// tabs. Success is confirmed with a message; a failure shows nothing.
		/// </summary>
		private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
		{
			if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
			{
				if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'") == true)
				{
					MessageBox.Show("Evrak Kilitlenmiştir");
				}
			}
			else
				MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
		}

		/// <summary>
		/// Releases the component container that holds the input panel before the base form
		/// disposes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout that the code depends on: the tab order Fiş, İşlem, Liste, Arama, Cari gives the
		/// indexes 0 to 4 used in the SelectedIndex checks. lvListeUstBilgi's column order matches
		/// the subitems built in EvrakDetayYukle, and its zero-width ID column hides the RECno.
		/// txtEvrakSira starts at "0", and txtCevrim and its label are hidden. Selection in
		/// lvBedenListesi goes to lvPartiLot_SelectedIndexChanged, and the customer buttons use the
		/// _Click_1 handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalIrsaliyeETicaret));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBoxEvrakKilitle = new System.Windows.Forms.PictureBox();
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
			this.dtEvrakTarihi = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnFisNoIleri = new System.Windows.Forms.Button();
			this.btnFisNoGeri = new System.Windows.Forms.Button();
			this.btnYeniFis = new System.Windows.Forms.Button();
			this.txtEvrakSira = new intTextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnDinamikDepo = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.txtBedenAdi = new System.Windows.Forms.TextBox();
			this.txtBedenNumarasi = new intTextBox();
			this.txtModelKodu = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtBedenKodu = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lblDepodakiMiktar = new System.Windows.Forms.Label();
			this.pictureBoxYeniStok = new System.Windows.Forms.PictureBox();
			this.txtFiyat = new txtFloatTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtKoliNo = new intTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.lblBirimAdi = new System.Windows.Forms.Label();
			this.pictureKlavye = new System.Windows.Forms.PictureBox();
			this.btnEkle = new System.Windows.Forms.Button();
			this.txtAdresKodu = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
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
			this.btnMiktarDegistir = new System.Windows.Forms.Button();
			this.txtYeniMiktar = new txtFloatTextBox();
			this.label17 = new System.Windows.Forms.Label();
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
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.btnDevam = new System.Windows.Forms.Button();
			this.lvBedenListesi = new System.Windows.Forms.ListView();
			this.chBedenKodu = new System.Windows.Forms.ColumnHeader();
			this.chBedenAdi = new System.Windows.Forms.ColumnHeader();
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
			this.panel1.Controls.Add(this.pictureBoxEvrakKilitle);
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
			this.pictureBoxEvrakKilitle.Location = new System.Drawing.Point(3, 208);
			this.pictureBoxEvrakKilitle.Name = "pictureBoxEvrakKilitle";
			this.pictureBoxEvrakKilitle.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxEvrakKilitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxEvrakKilitle.Click += new System.EventHandler(this.pictureBoxEvrakKilitle_Click);
			// 
			// cmbYazicilar
			// 
			this.cmbYazicilar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.cmbYazicilar.Location = new System.Drawing.Point(3, 187);
			this.cmbYazicilar.Name = "cmbYazicilar";
			this.cmbYazicilar.Size = new System.Drawing.Size(221, 19);
			this.cmbYazicilar.TabIndex = 90;
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label10.Location = new System.Drawing.Point(3, 173);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(221, 15);
			this.label10.Text = "Yazıcı Seçiniz";
			// 
			// cmbEtiketTipi
			// 
			this.cmbEtiketTipi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.cmbEtiketTipi.Location = new System.Drawing.Point(46, 153);
			this.cmbEtiketTipi.Name = "cmbEtiketTipi";
			this.cmbEtiketTipi.Size = new System.Drawing.Size(178, 19);
			this.cmbEtiketTipi.TabIndex = 89;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label7.Location = new System.Drawing.Point(3, 155);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(45, 15);
			this.label7.Text = "Tipi :";
			// 
			// btnSevkEtiketiBas
			// 
			this.btnSevkEtiketiBas.Location = new System.Drawing.Point(46, 208);
			this.btnSevkEtiketiBas.Name = "btnSevkEtiketiBas";
			this.btnSevkEtiketiBas.Size = new System.Drawing.Size(140, 32);
			this.btnSevkEtiketiBas.TabIndex = 77;
			this.btnSevkEtiketiBas.Text = "Sevkiyat Etiketi Bas";
			this.btnSevkEtiketiBas.Click += new System.EventHandler(this.btnSevkEtiketiBas_Click);
			// 
			// pictureBoxMusteriSec
			// 
			this.pictureBoxMusteriSec.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMusteriSec.Image")));
			this.pictureBoxMusteriSec.Location = new System.Drawing.Point(196, 77);
			this.pictureBoxMusteriSec.Name = "pictureBoxMusteriSec";
			this.pictureBoxMusteriSec.Size = new System.Drawing.Size(28, 24);
			this.pictureBoxMusteriSec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxMusteriSec.Click += new System.EventHandler(this.pictureBoxMusteriSec_Click);
			// 
			// txtMusteriKodu
			// 
			this.txtMusteriKodu.Location = new System.Drawing.Point(58, 77);
			this.txtMusteriKodu.Name = "txtMusteriKodu";
			this.txtMusteriKodu.Size = new System.Drawing.Size(137, 23);
			this.txtMusteriKodu.TabIndex = 70;
			this.txtMusteriKodu.TextChanged += new System.EventHandler(this.txtMusteriKodu_TextChanged);
			this.txtMusteriKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMusteriKodu_KeyDown);
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label11.Location = new System.Drawing.Point(5, 78);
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
			this.label3.Location = new System.Drawing.Point(5, 103);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 20);
			this.label3.Text = "Depo";
			// 
			// cmbDepo
			// 
			this.cmbDepo.BackColor = System.Drawing.Color.White;
			this.cmbDepo.Location = new System.Drawing.Point(3, 122);
			this.cmbDepo.Name = "cmbDepo";
			this.cmbDepo.Size = new System.Drawing.Size(221, 23);
			this.cmbDepo.TabIndex = 41;
			this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
			// 
			// dtEvrakTarihi
			// 
			this.dtEvrakTarihi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtEvrakTarihi.Location = new System.Drawing.Point(58, 47);
			this.dtEvrakTarihi.Name = "dtEvrakTarihi";
			this.dtEvrakTarihi.Size = new System.Drawing.Size(166, 20);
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
			this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtEvrakSira.Location = new System.Drawing.Point(58, 23);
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
			this.panel2.Controls.Add(this.btnDinamikDepo);
			this.panel2.Controls.Add(this.label15);
			this.panel2.Controls.Add(this.txtBedenAdi);
			this.panel2.Controls.Add(this.txtBedenNumarasi);
			this.panel2.Controls.Add(this.txtModelKodu);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.txtBedenKodu);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.lblDepodakiMiktar);
			this.panel2.Controls.Add(this.pictureBoxYeniStok);
			this.panel2.Controls.Add(this.txtFiyat);
			this.panel2.Controls.Add(this.label16);
			this.panel2.Controls.Add(this.txtKoliNo);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.lblBirimAdi);
			this.panel2.Controls.Add(this.pictureKlavye);
			this.panel2.Controls.Add(this.btnEkle);
			this.panel2.Controls.Add(this.txtAdresKodu);
			this.panel2.Controls.Add(this.label9);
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
			// btnDinamikDepo
			// 
			this.btnDinamikDepo.Location = new System.Drawing.Point(6, 215);
			this.btnDinamikDepo.Name = "btnDinamikDepo";
			this.btnDinamikDepo.Size = new System.Drawing.Size(218, 23);
			this.btnDinamikDepo.TabIndex = 70;
			this.btnDinamikDepo.Text = "Dinamik Depoda Göster";
			this.btnDinamikDepo.Click += new System.EventHandler(this.btnDinamikDepo_Click);
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label15.Location = new System.Drawing.Point(2, 197);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(45, 15);
			this.label15.Text = "DP.Miktar:";
			// 
			// txtBedenAdi
			// 
			this.txtBedenAdi.Location = new System.Drawing.Point(156, 95);
			this.txtBedenAdi.Name = "txtBedenAdi";
			this.txtBedenAdi.Size = new System.Drawing.Size(70, 23);
			this.txtBedenAdi.TabIndex = 182;
			// 
			// txtBedenNumarasi
			// 
			this.txtBedenNumarasi.Location = new System.Drawing.Point(156, 74);
			this.txtBedenNumarasi.Name = "txtBedenNumarasi";
			this.txtBedenNumarasi.Size = new System.Drawing.Size(69, 20);
			this.txtBedenNumarasi.TabIndex = 181;
			// 
			// txtModelKodu
			// 
			this.txtModelKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtModelKodu.Location = new System.Drawing.Point(45, 95);
			this.txtModelKodu.MaxLength = 20;
			this.txtModelKodu.Name = "txtModelKodu";
			this.txtModelKodu.Size = new System.Drawing.Size(110, 23);
			this.txtModelKodu.TabIndex = 180;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label6.Location = new System.Drawing.Point(1, 101);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(46, 15);
			this.label6.Text = "Model";
			// 
			// txtBedenKodu
			// 
			this.txtBedenKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtBedenKodu.Location = new System.Drawing.Point(45, 74);
			this.txtBedenKodu.MaxLength = 20;
			this.txtBedenKodu.Name = "txtBedenKodu";
			this.txtBedenKodu.Size = new System.Drawing.Size(110, 23);
			this.txtBedenKodu.TabIndex = 179;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(2, 79);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(46, 15);
			this.label5.Text = "Beden";
			// 
			// lblDepodakiMiktar
			// 
			this.lblDepodakiMiktar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblDepodakiMiktar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblDepodakiMiktar.Location = new System.Drawing.Point(44, 197);
			this.lblDepodakiMiktar.Name = "lblDepodakiMiktar";
			this.lblDepodakiMiktar.Size = new System.Drawing.Size(62, 20);
			this.lblDepodakiMiktar.Text = "0.0000";
			this.lblDepodakiMiktar.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
			// txtFiyat
			// 
			this.txtFiyat.Location = new System.Drawing.Point(46, 148);
			this.txtFiyat.Name = "txtFiyat";
			this.txtFiyat.Size = new System.Drawing.Size(62, 20);
			this.txtFiyat.TabIndex = 138;
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label16.Location = new System.Drawing.Point(3, 151);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(46, 15);
			this.label16.Text = "Fiyat:";
			// 
			// txtKoliNo
			// 
			this.txtKoliNo.Location = new System.Drawing.Point(46, 174);
			this.txtKoliNo.Name = "txtKoliNo";
			this.txtKoliNo.Size = new System.Drawing.Size(61, 20);
			this.txtKoliNo.TabIndex = 81;
			this.txtKoliNo.Text = "1";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(1, 176);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(46, 15);
			this.label4.Text = "Koli No:";
			// 
			// lblBirimAdi
			// 
			this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblBirimAdi.Location = new System.Drawing.Point(161, 128);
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
			this.btnEkle.Location = new System.Drawing.Point(113, 174);
			this.btnEkle.Name = "btnEkle";
			this.btnEkle.Size = new System.Drawing.Size(111, 23);
			this.btnEkle.TabIndex = 47;
			this.btnEkle.Text = "Ekle";
			this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
			// 
			// txtAdresKodu
			// 
			this.txtAdresKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.txtAdresKodu.Location = new System.Drawing.Point(161, 148);
			this.txtAdresKodu.MaxLength = 20;
			this.txtAdresKodu.Name = "txtAdresKodu";
			this.txtAdresKodu.Size = new System.Drawing.Size(63, 23);
			this.txtAdresKodu.TabIndex = 31;
			this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label9.Location = new System.Drawing.Point(112, 152);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(46, 15);
			this.label9.Text = "Adres";
			// 
			// txtMiktar
			// 
			this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtMiktar.Location = new System.Drawing.Point(46, 123);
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
			this.label8.Location = new System.Drawing.Point(3, 126);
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
			this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.txtStokAdi.Location = new System.Drawing.Point(4, 50);
			this.txtStokAdi.MaxLength = 20;
			this.txtStokAdi.Name = "txtStokAdi";
			this.txtStokAdi.Size = new System.Drawing.Size(221, 23);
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
			this.txtCevrim.Location = new System.Drawing.Point(51, 53);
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
			this.label12.Location = new System.Drawing.Point(6, 55);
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
			this.panel3.Controls.Add(this.btnMiktarDegistir);
			this.panel3.Controls.Add(this.txtYeniMiktar);
			this.panel3.Controls.Add(this.label17);
			this.panel3.Controls.Add(this.pictureSatirSil);
			this.panel3.Controls.Add(this.lvListeUstBilgi);
			this.panel3.Controls.Add(this.lblSatirSil);
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(228, 243);
			// 
			// btnMiktarDegistir
			// 
			this.btnMiktarDegistir.Location = new System.Drawing.Point(164, 2);
			this.btnMiktarDegistir.Name = "btnMiktarDegistir";
			this.btnMiktarDegistir.Size = new System.Drawing.Size(58, 20);
			this.btnMiktarDegistir.TabIndex = 36;
			this.btnMiktarDegistir.Text = "Değiştir";
			this.btnMiktarDegistir.Click += new System.EventHandler(this.btnMiktarDegistir_Click);
			// 
			// txtYeniMiktar
			// 
			this.txtYeniMiktar.Location = new System.Drawing.Point(77, 1);
			this.txtYeniMiktar.Name = "txtYeniMiktar";
			this.txtYeniMiktar.Size = new System.Drawing.Size(81, 20);
			this.txtYeniMiktar.TabIndex = 35;
			// 
			// label17
			// 
			this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label17.Location = new System.Drawing.Point(3, 3);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(78, 20);
			this.label17.Text = "Yeni Miktar :";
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
			this.lblSatirSil.Location = new System.Drawing.Point(32, 24);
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
			this.tabPage4.Controls.Add(this.lvBedenListesi);
			this.tabPage4.Location = new System.Drawing.Point(4, 25);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(227, 243);
			this.tabPage4.Text = "Arama";
			// 
			// btnEtiketBasimEvragi
			// 
			this.btnEtiketBasimEvragi.Location = new System.Drawing.Point(131, 221);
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
			this.lvListeStokArama.Columns.Add(this.columnHeader6);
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
			// columnHeader6
			// 
			this.columnHeader6.Text = "Beden Kodu";
			this.columnHeader6.Width = 60;
			// 
			// btnDevam
			// 
			this.btnDevam.Location = new System.Drawing.Point(3, 221);
			this.btnDevam.Name = "btnDevam";
			this.btnDevam.Size = new System.Drawing.Size(127, 20);
			this.btnDevam.TabIndex = 40;
			this.btnDevam.Text = "Seç ve Devam Et";
			this.btnDevam.Visible = false;
			this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
			// 
			// lvBedenListesi
			// 
			this.lvBedenListesi.Columns.Add(this.chBedenKodu);
			this.lvBedenListesi.Columns.Add(this.chBedenAdi);
			this.lvBedenListesi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lvBedenListesi.FullRowSelect = true;
			this.lvBedenListesi.Location = new System.Drawing.Point(3, 118);
			this.lvBedenListesi.Name = "lvBedenListesi";
			this.lvBedenListesi.Size = new System.Drawing.Size(221, 99);
			this.lvBedenListesi.TabIndex = 39;
			this.lvBedenListesi.View = System.Windows.Forms.View.Details;
			this.lvBedenListesi.SelectedIndexChanged += new System.EventHandler(this.lvPartiLot_SelectedIndexChanged);
			// 
			// chBedenKodu
			// 
			this.chBedenKodu.Text = "BedenKodu";
			this.chBedenKodu.Width = 125;
			// 
			// chBedenAdi
			// 
			this.chBedenAdi.Text = "Beden Adi";
			this.chBedenAdi.Width = 100;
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
			this.panel4.Controls.Add(this.lvListeAdresler);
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
			this.lvListeMusteri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lvListeMusteri.FullRowSelect = true;
			this.lvListeMusteri.Location = new System.Drawing.Point(2, 22);
			this.lvListeMusteri.Name = "lvListeMusteri";
			this.lvListeMusteri.Size = new System.Drawing.Size(225, 95);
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
			// btnCariSecDevamEt
			// 
			this.btnCariSecDevamEt.Location = new System.Drawing.Point(3, 220);
			this.btnCariSecDevamEt.Name = "btnCariSecDevamEt";
			this.btnCariSecDevamEt.Size = new System.Drawing.Size(221, 20);
			this.btnCariSecDevamEt.TabIndex = 48;
			this.btnCariSecDevamEt.Text = "Seç ve Devam Et";
			this.btnCariSecDevamEt.Visible = false;
			this.btnCariSecDevamEt.Click += new System.EventHandler(this.btnCariSecDevamEt_Click_1);
			// 
			// lvListeAdresler
			// 
			this.lvListeAdresler.Columns.Add(this.columnHeader7);
			this.lvListeAdresler.Columns.Add(this.columnHeader8);
			this.lvListeAdresler.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lvListeAdresler.FullRowSelect = true;
			this.lvListeAdresler.Location = new System.Drawing.Point(3, 118);
			this.lvListeAdresler.Name = "lvListeAdresler";
			this.lvListeAdresler.Size = new System.Drawing.Size(222, 99);
			this.lvListeAdresler.TabIndex = 47;
			this.lvListeAdresler.View = System.Windows.Forms.View.Details;
			this.lvListeAdresler.SelectedIndexChanged += new System.EventHandler(this.lvListeAdresler_SelectedIndexChanged_1);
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
			// frmTerminalIrsaliyeETicaret
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(238, 275);
			this.Controls.Add(this.tabControl1);
			this.Name = "frmTerminalIrsaliyeETicaret";
			this.Text = "İRSALİYE İŞLEMLERİ";
			this.Load += new System.EventHandler(this.frmTerminalIrsaliyeETicaret_Load);
			this.Closed += new System.EventHandler(this.frmTerminalIrsaliyeETicaret_Closed);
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
	}
}
