/*
 * Opens a form that records goods movements (a delivery note when girisCikisTipi is "C", otherwise
 * a load document) against a local SQL Server Compact store. On load it creates two local label
 * tables if they are missing. If the remote connection test passes, it pulls net serial-number
 * balances into TBLSERILERIMIZ. It then sets up the controls for the direction, reads the first
 * note number of the matching type from a separate note-number database, and fills the
 * project-code list. The other methods fill the grid with a parameterised FISNO list and look up a
 * scanned stock item's open quantity, VAT rate and units. They share the form's connCls, ds and
 * cevrimMiktar fields.
 */
#define TRACE
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace DalreTix
{
	public partial class frmAGKontrolluIrsaliye : System.Windows.Forms.Form
	{
		private void frmAGKontrolluIrsaliye_Load(object sender, System.EventArgs e)
		{
			// The existence checks let the form be opened many times without the CREATE TABLE
			// statements failing on tables that are already there.
			bool villevarmi = Islemler.tabloVarmi("PALETETIKET");
			if (villevarmi==false)
			{
				Islemler.sorguCalistir("CREATE TABLE PALETETIKET (ID int IDENTITY(1,1) NOT NULL,SATIRID INT NULL,BARKOD  nvarchar(200) NULL,STOKKODU  nvarchar(50) NULL, PALETNO  INT NULL, BIRIMKODU  nvarchar(50) NULL, MIKTAR  real NULL, PAY  real NULL, PAYDA  real NULL, FISNO  nvarchar(50) NULL)", "Data Source=" + FrmGiris.dosyayoluHareketDatabase, "", "", false);
			}

			bool vartimi = Islemler.tabloVarmi("PARTINOLAR");
			if (vartimi==false)
			{
				// PARTINOLAR has the same columns as PARTINOTETIKET's sibling PALETETIKET plus
				// PARTINO; both live in the movement database.
				Islemler.sorguCalistir("CREATE TABLE PARTINOLAR (ID int IDENTITY(1,1) NOT NULL,SATIRID INT NULL,BARKOD  nvarchar(200) NULL,STOKKODU  nvarchar(50) NULL, PALETNO  INT NULL,PARTINO nvarchar(50) NULL,  BIRIMKODU  nvarchar(50) NULL, MIKTAR  real NULL, PAY  real NULL, PAYDA  real NULL, FISNO  nvarchar(50) NULL)", "Data Source=" + FrmGiris.dosyayoluHareketDatabase, "", "", false);
			}

			// A return of 0 means the remote service could not be reached; baglantiVarmi records
			// the outcome as 0 or 1 in a form field so later code can tell whether the serial
			// balances were refreshed.
			if (Islemler.baglantiTestiRda(FrmGiris.urlSSECESAAktarimdaKullanilacak) == 0)
			{
				MessageBox.Show("Bağlantı Kurulamadı.");
				baglantiVarmi = 0;				
			}
			else
			{
				baglantiVarmi = 1;
				string sql;
				// Nets each serial per stock, depot and branch: rows with GCKOD 'G' add, 'C'
				// subtract, and any other code yields NULL, which SUM ignores. For example, G 10
				// and C 4 give 6. SKT takes any non-null expiry date of the same serial and stock,
				// or the 1900-01-01 placeholder when none exists.
				sql = "SELECT ISNULL(SUM(CASE WHEN SERI.GCKOD='G' THEN SERI.MIKTAR WHEN SERI.GCKOD='C' THEN (-1*SERI.MIKTAR) END),0) AS MIKTAR,SERI.SERI_NO,SERI.STOK_KODU,SERI.DEPOKOD,SERI.SUBE_KODU,SKT=ISNULL((select TOP 1 SERIIC.SON_KULLANMA_TARIHI FROM TBLSERITRA SERIIC WHERE SERI.SERI_NO=SERIIC.SERI_NO AND SERIIC.STOK_KODU=SERI.STOK_KODU AND SERIIC.SON_KULLANMA_TARIHI IS NOT NULL),'1900-01-01 00:00:00.000') FROM TBLSERITRA SERI GROUP BY SERI.SERI_NO,SERI.STOK_KODU,SERI.DEPOKOD,SERI.SUBE_KODU";
				Islemler.TabloKontrol("TBLSERILERIMIZ", FrmGiris.dosyayoluHareketDatabase);
				Islemler.TabloCekSQL(sql, "TBLSERILERIMIZ");									
			}

			this.Text = formBasligi;
			cmbGun.SelectedIndex = 0;
			txtDepoKodu.Text = Ozellikler.hedefDepo;
			yerelUrlAdresi = FrmGiris.lokalUrlSSCESA;
			uzakUrlAdresi = FrmGiris.uzakUrlSSCESA;

			// Serial reading is forced on and locked so the user cannot switch it off on this
			// form.
			chkSeriOkuma.Checked = true;
			chkSeriOkuma.Enabled = false;
			// Both branches show the order option and the stock-code search. Only the "C" branch
			// hides the label quantity box and keeps rdIrsaliye as it was, while the other branch
			// hides and unchecks rdIrsaliye.
			if (girisCikisTipi == "C")
			{
				txtEtiketMiktari.Visible = false;				
				rdSiparis.Visible = true;
				rdSiparis.Checked = true;
				lblFisNo.Text = "Fiş No";
				lblStokKoduArama.Visible = true;
				txtStokKodunaGoreArama.Visible = true;
			}
			else
			{
				lblFisNo.Text = "Yük.Bel.";
				rdSiparis.Visible = true;
				rdSiparis.Checked = true;
				rdIrsaliye.Visible = false;
				rdIrsaliye.Checked = false;
				txtEtiketMiktari.Visible = true;
				lblStokKoduArama.Visible = true;
				txtStokKodunaGoreArama.Visible = true;
			}


			// Reuses the form-level connCls, but against the note-number database rather than the
			// movement database used elsewhere.
			connCls = new System.Data.SqlServerCe.SqlCeConnection("DataSource=" + FrmGiris.dosyayoluFisNoDatabase);

			try
			{
				connCls.Open();
				if (girisCikisTipi == "C")
				{
					// The note type read from FIS follows the direction: SATISIRSALIYESI for "C",
					// DAT for anything else.
					cmd = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM FIS WHERE TIPI='SATISIRSALIYESI'", connCls);
				}
				else
				{
					cmd = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM FIS WHERE TIPI='DAT'", connCls);
				}
				
				System.Data.SqlServerCe.SqlCeDataReader dr = cmd.ExecuteReader();
				string fisnosi = "";
				// Only the first matching row is used; with no row the note-number box is left
				// empty.
				if (dr.Read())
				{
					fisnosi =  dr["FISNO"].ToString();
				}
				dr.Close();
				connCls.Close();

				if (girisCikisTipi == "G")
				{
					txtSiparisFisNo.Text = fisnosi;
					txtKaydedilecekFisNo.Text = "";
					fisnumarasiAlindimi = 0;
				}
				else
				{
					txtSiparisFisNo.Text = fisnosi;
					txtKaydedilecekFisNo.Text = "";
					fisnumarasiAlindimi = 0;
				}
				txtFisNoAramaSiparis.Focus();
			}
			catch (System.Data.SqlServerCe.SqlCeException er)
			{
				// On a SQL Compact error the message and native error code are shown and loading
				// continues, so the project list is still filled.
				connCls.Close();
				MessageBox.Show(er.Message.ToString() + er.NativeError.ToString());
			}
			projeKoduListele();
			// This focus call comes after the one inside the try block, so the barcode box ends up
			// focused.
			txtBarkod.Focus();
		}

		/// <summary>
		/// Fills cmbProjeKodu from TBLPROJE. When no project code was passed in (gelenProjeKodu is
		/// ""), it preselects the item "R" if one exists and otherwise leaves nothing selected. A
		/// passed-in code is written to the combo text even if it is not in the list. Any
		/// exception, not only SQL errors, ends in the same message.
		/// </summary>
		private void projeKoduListele()
		{
			SqlCeConnection connCls = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
			try
			{
				connCls.Open();
				string sql = "SELECT * FROM TBLPROJE";
				SqlCeCommand cmdd = new SqlCeCommand(sql, connCls);
				SqlCeDataReader dr1 = cmdd.ExecuteReader();
				cmbProjeKodu.Items.Clear();
				while (dr1.Read())
				{
					cmbProjeKodu.Items.Add(dr1["PROJE_KODU"].ToString());
				}
				dr1.Close();
				connCls.Close();
				if (cmbProjeKodu.Items.Count > 0)
				{
					if (gelenProjeKodu == "")
					{
						for (int ind = 0; ind < cmbProjeKodu.Items.Count; ind++)
						{
							if (cmbProjeKodu.Items[ind].ToString() == "R")
							{
								cmbProjeKodu.SelectedIndex = ind;
								break;
							}
						}
					}
					else
					{
						cmbProjeKodu.Text = gelenProjeKodu;
					}
				}
			}
			catch
			{
				MessageBox.Show("Proje listeleme hatası.");
				connCls.Close();
			}

		}		

		private void doldur()
		{
			// The table name is built from fisnoTablosununAdi with a D prefix, while the note
			// numbers go in as parameters. Only rows not yet transferred (AKTARILDI=0) with a
			// positive quantity are shown.
			dataGridDoldur("SELECT * FROM [D" + fisnoTablosununAdi + "] WHERE FISNO IN(" + fisNoParametreAdlari() + ") AND AKTARILDI=0 AND STHAR_GCMIK>0", dgSayim, "TABLOIRSALIYE", fisNoParametreleri());
		}

		private void btnKapat_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		private void frmAGKontrolluIrsaliye_Closed(object sender, System.EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Returns the last length characters, for example "ABCDE" with 2 gives "DE". A length
		/// larger than the string, or a negative one, makes Substring throw.
		/// </summary>
		public static string sagdanOku(string param, int length)
		{
			return param.Substring(param.Length - length, length);
		}

		/// <summary>
		/// Unlike sagdanOku, an over-long length is clamped, so "AB" with 5 gives "AB". A negative
		/// length still throws.
		/// </summary>
		public static string soldanOku(string param, int length)
		{
			string result;
			if (param.Length < length)
			{
				result = param.Substring(0, param.Length);
			}
			else
			{
				result = param.Substring(0, length);
			}
			return result;
		}
		private void dataGridDoldur(string sql, DataGrid dataGrid, string aliasName)
		{
			dataGridDoldur(sql, dataGrid, aliasName, new SqlCeParameter[0]);
		}
		// fisNoAranacak holds one note number or, in ship-all mode, several joined as a','b. Each
		// number becomes its own parameter, @fisNo0, @fisNo1 ..., of an IN(...) list.
		private static SqlCeParameter[] fisNoParametreleri()
		{
			// A null fisNoAranacak is treated as "". Split always returns at least one element, so
			// the array is never empty. For example, "A1','B2" gives @fisNo0=A1 and @fisNo1=B2.
			string[] fisNolar = (fisNoAranacak ?? "").Replace("','", "\n").Split('\n');
			SqlCeParameter[] parametreler = new SqlCeParameter[fisNolar.Length];
			for (int i = 0; i < fisNolar.Length; i++)
			{
				parametreler[i] = new SqlCeParameter("@fisNo" + i, fisNolar[i]);
			}
			return parametreler;
		}
		private static string fisNoParametreAdlari()
		{
			// Builds a fresh parameter set only to read the names, such as "@fisNo0,@fisNo1".
			// These names match the set passed to the adapter only while fisNoAranacak is
			// unchanged between the two calls. Reading index 0 relies on the array never being
			// empty.
			SqlCeParameter[] parametreler = fisNoParametreleri();
			string adlar = parametreler[0].ParameterName;
			for (int i = 1; i < parametreler.Length; i++)
			{
				adlar += "," + parametreler[i].ParameterName;
			}
			return adlar;
		}
		private void dataGridDoldur(string sql, DataGrid dataGrid, string aliasName, SqlCeParameter[] parametreler)
		{
			try
			{
				// The try swallows the exception thrown when ds does not yet hold a table under
				// aliasName. Clearing first stops Fill from appending the new rows to the old
				// ones.
				ds.Tables[aliasName].Clear();
			}
			catch
			{
			}

            System.Data.SqlServerCe.SqlCeConnection connCls = new System.Data.SqlServerCe.SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase);
			try
			{
				connCls.Open();
				System.Data.SqlServerCe.SqlCeDataAdapter dr = new System.Data.SqlServerCe.SqlCeDataAdapter(sql, connCls);
				foreach (SqlCeParameter parametre in parametreler)
				{
					dr.SelectCommand.Parameters.Add(parametre);
				}
				// On a SqlCeException the grid keeps the emptied table and no message is shown.
				dr.Fill(ds, aliasName);
				dataGrid.DataSource = ds.Tables[aliasName];
				connCls.Close();
			}
			catch (System.Data.SqlServerCe.SqlCeException)
			{
				connCls.Close();
			}
			finally
			{
				connCls.Dispose();
			}
		}
        private string degerBosIse(string deger, string donusDegeri)
        {
            string donus;
            // Blank or whitespace-only input returns the fallback, for example "  " with "0" gives
            // "0".
            if (deger.Trim() == "")
            {
                donus = donusDegeri;
            }
            else
            {
                donus = deger;
            }
            return donus;
        }
        /// <summary>
        /// Resolves a scanned value to a stock code by matching any of four barcodes or the stock
        /// code itself. It then shows the open quantity still on the note for that code, fills the
        /// name, VAT rate and unit list, and sets cevrimMiktar and bulunanStokKodu for later use.
        /// It also assigns the form-level connCls, which the finally block closes.
        /// </summary>
        private void StokMiktarsalBilgiKontrol(string StokKoduYadaBarkodu)
        {
            decimal varKdv = 0;
            try
            {
                connCls = new System.Data.SqlServerCe.SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                connCls.Open();
                System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand("SELECT STOK_KODU,STOK_ADI,PAY_1,PAYDA_1,PAY2,PAYDA2,OLCU_BR1,OLCU_BR2,OLCU_BR3  FROM TBLSTSABIT WHERE (BARKOD1=@kod OR BARKOD2=@kod OR BARKOD3=@kod OR BARKOD4=@kod OR STOK_KODU=@kod)", connCls);
                cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@kod", StokKoduYadaBarkodu));
                System.Data.SqlServerCe.SqlCeDataReader drs = cmd.ExecuteReader();
                if (drs.Read())
                {
                    string elStokKodu;
                    elStokKodu = drs["STOK_KODU"].ToString();
                    bulunanStokKodu = elStokKodu;
                    int birimsayis = 1;
                    // The open quantity is summed over the lines of this stock code in the note
                    // table that are not yet sent. SUM returns NULL when nothing
                    // matches, which degerBosIse turns into "0".
                    cmd = new System.Data.SqlServerCe.SqlCeCommand("SELECT SUM(MIKTAR2) AS MIKTAR2,SUM(STHAR_GCMIK) AS STHAR_GCMIK  FROM [D" + fisnoTablosununAdi + "] WHERE (STOK_KODU=@stokKodu) AND AKTARILDI=0", connCls);
                    cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@stokKodu", elStokKodu));
                    System.Data.SqlServerCe.SqlCeDataReader dr2 = cmd.ExecuteReader();
                    if (dr2.Read())
                    {
                        AracAdet = 0;
                        aractaOlanAdet = 0;
                        aracilkMiktar = 0;
                        AracAdet = double.Parse(degerBosIse(dr2["STHAR_GCMIK"].ToString(), "0"));
                        aractaOlanAdet = double.Parse(degerBosIse(dr2["MIKTAR2"].ToString(), "0"));
                        aracilkMiktar = double.Parse(degerBosIse(dr2["STHAR_GCMIK"].ToString(), "0"));
                        // The open quantity is STHAR_GCMIK minus MIKTAR2, divided by the unit
                        // factor. For example, sums of 12 and 4 with a factor of 1 give 8.
                        lblEvrakAdet.Text = Islemler.sayiCevir(((AracAdet - aractaOlanAdet) / (float)cevrimMiktar).ToString(), 2);
                        stokbulundumu = true;
                        // A zero or negative total means the note holds no quantity for this item.
                        // The inputs are cleared and stokbulundumu is reset to false.
                        if (AracAdet <= 0)
                        {
                            MessageBox.Show(txtSiparisFisNo.Text + " nolu Fişe ait  Sevkiyat Bilgisinde bu Ürün yer almamaktadir.Devam İçin OK İptal İçin Cancel a basınız!", "HATALI SEVKIYAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            txtUrunKodu.Text = "";
                            txtBarkod.Text = "";
                            txtSeriNo.Text = "";
                            txtBarkod.Focus();
                            stokbulundumu = false;
                        }
                    }
                    Islemler islem = new Islemler();
                    decimal ithKdv = 0;
                    decimal satKdv = 0;
                    
                    cmd = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM TBLSTSABIT WHERE STOK_KODU=@stokKodu", connCls);
                    cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@stokKodu", elStokKodu));
                    System.Data.SqlServerCe.SqlCeDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        txtUrunKodu.Text = dr["STOK_KODU"].ToString();
                        txtUrunAdi.Text = dr["STOK_ADI"].ToString();                        
                        ithKdv = decimal.Parse(degerBosIse(dr["ALIS_KDV_KODU"].ToString(), "0"));
                        satKdv = decimal.Parse(degerBosIse(dr["KDV_ORANI"].ToString(), "0"));                        
                        // Outgoing documents take the sales VAT rate (KDV_ORANI); all others take
                        // the purchase code ALIS_KDV_KODU.
                        if (girisCikisTipi == "C")
                        {
                            varKdv = satKdv;
                        }
                        else
                        {
                            varKdv = ithKdv;
                        }                      
                        txtKdv.Text = varKdv.ToString();
                        cmbBirim.Items.Clear();
                        double cevrimDegeri = 1;
                        // Each non-empty unit becomes a combo item whose floatValue2 is the
                        // conversion factor: 1 for unit 1, PAYDA_1/PAY_1 for unit 2 and
                        // PAYDA2/PAY2 for unit 3. For example, PAY_1=1 and PAYDA_1=12 give 12. An
                        // empty unit name is skipped, which shifts later units down in the list.
                        // An empty numerator or denominator makes double.Parse throw a
                        // FormatException.
                        for (int st = 1; st <= 3; st++)
                        {
                            if (dr["OLCU_BR" + st].ToString() != "")
                            {
                                MyComboItem olcuBrObjesi = new MyComboItem();
                                olcuBrObjesi.Text = dr["OLCU_BR" + st].ToString();
                                olcuBrObjesi.floatValue1 = 1;
                                if (st == 1)
                                {
                                    cevrimDegeri = 1;
                                }
                                else if (st == 2)
                                {
                                    cevrimDegeri = double.Parse(dr["PAYDA_1"].ToString()) / double.Parse(dr["PAY_1"].ToString());
                                }
                                else if (st == 3)
                                {
                                    cevrimDegeri = double.Parse(dr["PAYDA2"].ToString()) / double.Parse(dr["PAY2"].ToString());
                                }
                                olcuBrObjesi.floatValue2 = cevrimDegeri;
                                cmbBirim.Items.Add(olcuBrObjesi);
                            }
                        }
                        // birimsayis is fixed at 1 above, so this loop selects the first unit and
                        // sets cevrimMiktar to 1. The decimal branches would throw
                        // DivideByZeroException on a zero PAY value, unlike the double division
                        // above, which yields Infinity.
                        for (int st = 1; st <= 3; st++)
                        {
                            if (birimsayis == st)
                            {
                                cmbBirim.SelectedIndex = st - 1;
                                if (st == 1)
                                {
                                    cevrimMiktar = 1;
                                }
                                else if (st == 2)
                                {
                                    cevrimMiktar = decimal.Parse(dr["PAYDA_1"].ToString()) / decimal.Parse(dr["PAY_1"].ToString());
                                }
                                else if (st == 3)
                                {
                                    cevrimMiktar = decimal.Parse(dr["PAYDA2"].ToString()) / decimal.Parse(dr["PAY2"].ToString());
                                }
                                break;
                            }
                        }
                    }
                    dr.Close();
                    // The label shows the factor as a ratio, for example "1/1" for the base unit.
                    lblCevrim.Text = "1/" + cevrimMiktar.ToString();
                }
                else
                {
                    MessageBox.Show(StokKoduYadaBarkodu + " Kodlu ürün sistemde kayitli degildir. Lütfen Güncelleme yapiniz", "KAYITSIZ ÜRÜN", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    txtBarkod.Text = "";
                    txtBarkod.Focus();
                }
                drs.Close();
            }
            catch (System.Data.SqlServerCe.SqlCeException x)
            {
                MessageBox.Show(x.Message.ToString() + x.NativeError.ToString());
            }
            finally
            {
                connCls.Close();
            }
        }
	}
}
