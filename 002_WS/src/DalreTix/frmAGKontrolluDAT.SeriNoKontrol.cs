/*
 * Looks up a scanned code as a serial number, barcode or stock code in the local SQL Server CE
 * database and fills the entry form with the product's name, VAT rate, units and remaining
 * document quantity. It then moves focus or adds the line automatically when the stock requires
 * serial tracking for the current direction. btnDuzelt_Click reloads a grid row into the form for
 * editing through the same lookups. adresGonder sends queued address placement rows to the server
 * through Remote Data Access and removes each row locally once it has been submitted.
 */
using System;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace DalreTix
{
	public partial class frmAGKontrolluDAT : Form
	{
		/// <summary>
		/// Resolves the code in three stages on the shared connCls connection. A serial hit swaps
		/// the parameter for its STOK_KODU, so the product query below runs against the stock code
		/// instead of the scanned text. The fields AracAdet, aractaOlanAdet, aracilkMiktar,
		/// bulunanStokKodu, stokbulundumu and cevrimMiktar are left set for other form methods.
		/// </summary>
		private void SeriNumarasiBilgiKontrolCikisIcin(string SeriNumarasiStokKoduYadaPartiNumarasi)
		{
			decimal kdvOrani = new decimal(0);
			bool seriBulundu = false;
			checked
			{
				try
				{
					connCls = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
					connCls.Open();
					// Only the first matching serial row is read; seriBulundu later decides
					// whether focus goes to the quantity box or back to the serial box.
					cmd = new SqlCeCommand("SELECT MIKTAR,SERI_NO,STOK_KODU,DEPOKOD,SUBE_KODU FROM TBLSERILERIMIZ WHERE SERI_NO=@SERI_NO ", connCls);
					cmd.Parameters.AddWithValue("@SERI_NO", SeriNumarasiStokKoduYadaPartiNumarasi);
					SqlCeDataReader sqlCeDataReader = cmd.ExecuteReader();
					if (sqlCeDataReader.Read())
					{
						txtSeriNo.Text = SeriNumarasiStokKoduYadaPartiNumarasi;
						SeriNumarasiStokKoduYadaPartiNumarasi = RuntimeHelpers.GetObjectValue(sqlCeDataReader["STOK_KODU"]).ToString();
						seriBulundu = true;
					}
					// One query matches any of the four barcode columns or the stock code itself,
					// so a plain barcode scan and a resolved serial both land here.
					cmd = new SqlCeCommand("SELECT STOK_KODU,STOK_ADI,PAY_1,PAYDA_1,PAY2,PAYDA2,OLCU_BR1,OLCU_BR2,OLCU_BR3  FROM TBLSTSABIT WHERE (BARKOD1=@KOD OR BARKOD2=@KOD OR BARKOD3=@KOD OR BARKOD4=@KOD OR STOK_KODU=@KOD)", connCls);
					cmd.Parameters.AddWithValue("@KOD", SeriNumarasiStokKoduYadaPartiNumarasi);
					sqlCeDataReader = cmd.ExecuteReader();
					if (sqlCeDataReader.Read())
					{
						string stokKodu = RuntimeHelpers.GetObjectValue(sqlCeDataReader["STOK_KODU"]).ToString();
						bulunanStokKodu = stokKodu;
						int varsayilanBirim = 1;
						// The document table name is built as "D" plus fisnoTablosununAdi. A SUM
						// without GROUP BY always returns one row, and with no matching lines its
						// values are NULL. Those read as empty strings, which are passed to
						// degerBosIse with "0" before parsing.
						cmd = new SqlCeCommand("SELECT SUM(MIKTAR2) AS MIKTAR2,SUM(STHAR_GCMIK) AS STHAR_GCMIK  FROM [D" + fisnoTablosununAdi + "] WHERE (STOK_KODU=@STOK_KODU)", connCls);
						cmd.Parameters.AddWithValue("@STOK_KODU", stokKodu);
						SqlCeDataReader toplamOkuyucu = cmd.ExecuteReader();
						if (toplamOkuyucu.Read())
						{
							AracAdet = 0.0;
							aractaOlanAdet = 0.0;
							aracilkMiktar = 0.0;
							AracAdet = double.Parse(degerBosIse(RuntimeHelpers.GetObjectValue(toplamOkuyucu["STHAR_GCMIK"]).ToString(), "0"));
							aractaOlanAdet = double.Parse(degerBosIse(RuntimeHelpers.GetObjectValue(toplamOkuyucu["MIKTAR2"]).ToString(), "0"));
							aracilkMiktar = double.Parse(degerBosIse(RuntimeHelpers.GetObjectValue(toplamOkuyucu["STHAR_GCMIK"]).ToString(), "0"));
							// Remaining quantity is shipped minus already loaded, divided by
							// cevrimMiktar. cevrimMiktar is reassigned only further down, so the
							// value from the previous lookup applies here. For example, 30
							// shipped, 6 loaded and a factor of 1 give 24.
							lblEvrakAdet.Text = Islemler.sayiCevir(((AracAdet - aractaOlanAdet) / (float)(float)cevrimMiktar).ToString(), 2);
							stokbulundumu = true;
							// A product with no shipped quantity on this document clears the
							// inputs and sets stokbulundumu to false, so the serial handling below
							// is skipped.
							if (AracAdet <= 0.0)
							{
								MessageBox.Show(txtSiparisFisNo.Text + " nolu Fişe ait  Sevkiyat Bilgisinde bu Ürün yer almamaktadir.Devam İçin OK İptal İçin Cancel a basınız!", "HATALI SEVKIYAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
								txtUrunKodu.Text = "";
								txtBarkod.Text = "";
								txtSeriNo.Text = "";
								txtBarkod.Focus();
								stokbulundumu = false;
							}
						}
						Islemler islemler = new Islemler();
						decimal alisKdv = default(decimal);
						decimal satisKdv = default(decimal);
						SqlCeCommand sqlCeCommand = new SqlCeCommand("SELECT * FROM TBLSTSABIT WHERE STOK_KODU=@STOK_KODU", connCls);
						sqlCeCommand.Parameters.AddWithValue("@STOK_KODU", stokKodu);
						SqlCeDataReader stokOkuyucu = sqlCeCommand.ExecuteReader();
						if (stokOkuyucu.Read())
						{
							txtUrunKodu.Text = RuntimeHelpers.GetObjectValue(stokOkuyucu["STOK_KODU"]).ToString();
							txtUrunAdi.Text = RuntimeHelpers.GetObjectValue(stokOkuyucu["STOK_ADI"]).ToString();
							alisKdv = decimal.Parse(RuntimeHelpers.GetObjectValue(stokOkuyucu["ALIS_KDV_KODU"]).ToString());
							satisKdv = decimal.Parse(RuntimeHelpers.GetObjectValue(stokOkuyucu["KDV_ORANI"]).ToString());
							// An outgoing ("C") movement uses the sales VAT rate and every other
							// type uses the purchase VAT code column.
							if (girisCikisTipi == "C")
							{
								kdvOrani = satisKdv;
							}
							else
							{
								kdvOrani = alisKdv;
							}
							txtKdv.Text = kdvOrani.ToString();
							cmbBirim.Items.Clear();
							double cevrimOrani = 1.0;
							int birimNo = 1;
							// Adds one combo item per non-empty unit column OLCU_BR1..3, with the
							// conversion factor in floatValue2. Unit 2 uses PAYDA_1/PAY_1, so
							// PAY_1=1 and PAYDA_1=12 give 12. Empty units are skipped, so a unit's
							// combo index can be lower than its number.
							while (birimNo <= 3)
							{
								if (RuntimeHelpers.GetObjectValue(stokOkuyucu["OLCU_BR" + birimNo]).ToString() != "")
								{
									MyComboItem myComboItem = new MyComboItem();
									myComboItem.Text = RuntimeHelpers.GetObjectValue(stokOkuyucu["OLCU_BR" + birimNo]).ToString();
									myComboItem.floatValue1 = 1.0;
									if (birimNo == 1)
									{
										cevrimOrani = 1.0;
									}
									else if (birimNo == 2)
									{
										cevrimOrani = double.Parse(RuntimeHelpers.GetObjectValue(stokOkuyucu["PAYDA_1"]).ToString()) / double.Parse(RuntimeHelpers.GetObjectValue(stokOkuyucu["PAY_1"]).ToString());
									}
									else if (birimNo == 3)
									{
										cevrimOrani = double.Parse(RuntimeHelpers.GetObjectValue(stokOkuyucu["PAYDA2"]).ToString()) / double.Parse(RuntimeHelpers.GetObjectValue(stokOkuyucu["PAY2"]).ToString());
									}
									myComboItem.floatValue2 = cevrimOrani;
									cmbBirim.Items.Add(myComboItem);
								}
								birimNo++;
							}
							birimNo = 1;
							// varsayilanBirim is fixed at 1, so this loop always selects index 0
							// and sets cevrimMiktar to 1; the unit 2 and 3 branches are not
							// reached from this method.
							while (birimNo <= 3)
							{
								if (varsayilanBirim == birimNo)
								{
									cmbBirim.SelectedIndex = birimNo - 1;
									if (birimNo == 1)
									{
										cevrimMiktar = new decimal(1);
									}
									else if (birimNo == 2)
									{
										cevrimMiktar = decimal.Parse(RuntimeHelpers.GetObjectValue(stokOkuyucu["PAYDA_1"]).ToString()) / decimal.Parse(RuntimeHelpers.GetObjectValue(stokOkuyucu["PAY_1"]).ToString());
									}
									else if (birimNo == 3)
									{
										cevrimMiktar = decimal.Parse(RuntimeHelpers.GetObjectValue(stokOkuyucu["PAYDA2"]).ToString()) / decimal.Parse(RuntimeHelpers.GetObjectValue(stokOkuyucu["PAY2"]).ToString());
									}
									break;
								}
								birimNo++;
							}
						}
						stokOkuyucu.Close();
						// Displays the factor as a fraction, for example "1/1".
						lblCevrim.Text = "1/" + cevrimMiktar;
						if (stokbulundumu)
						{
							// Serial-tracked stock follows the same path for "C" with CIKIS_SERI
							// and "G" with GIRIS_SERI. With a found serial and chkSeriOkuma
							// checked, the line is added at once with quantity 1. Otherwise the
							// quantity box is focused, or the serial box when the scan was not a
							// serial.
							if (stokBilgisi(txtUrunKodu.Text, "CIKIS_SERI") == "E" && girisCikisTipi == "C")
							{
								if (seriBulundu)
								{
									if (chkSeriOkuma.Checked)
									{
										txtMiktar.Text = "1";
										btnEkle_Click(new object(), new EventArgs());
									}
									else
									{
										txtMiktar.Text = "1";
										txtMiktar.SelectAll();
										txtMiktar.Focus();
									}
								}
								else
								{
									txtMiktar.Text = "1";
									txtSeriNo.SelectAll();
									txtSeriNo.Focus();
								}
							}
							else if (stokBilgisi(txtUrunKodu.Text, "GIRIS_SERI") == "E" && girisCikisTipi == "G")
							{
								if (seriBulundu)
								{
									if (chkSeriOkuma.Checked)
									{
										txtMiktar.Text = "1";
										btnEkle_Click(new object(), new EventArgs());
									}
									else
									{
										txtMiktar.Text = "1";
										txtMiktar.SelectAll();
										txtMiktar.Focus();
									}
								}
								else
								{
									txtMiktar.Text = "1";
									txtSeriNo.SelectAll();
									txtSeriNo.Focus();
								}
							}
						}
						else
						{
							txtBarkod.Text = "";
							txtBarkod.Focus();
						}
					}
					else
					{
						// The message shows the code the product query used, which is the serial's
						// stock code when a serial was matched first.
						MessageBox.Show(SeriNumarasiStokKoduYadaPartiNumarasi + " Kodlu ürün sistemde kayitli degildir. Lütfen Güncelleme yapiniz", "KAYITSIZ ÜRÜN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
						txtBarkod.Text = "";
						txtBarkod.Focus();
					}
					sqlCeDataReader.Close();
				}
				catch (SqlCeException ex)
				{
					MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());
				}
				finally
				{
					// Runs on every path, including SqlCeException, so connCls is closed before
					// the next lookup reopens it.
					connCls.Close();
				}
			}
		}
		/// <summary>
		/// Returns the text of one TBLSTSABIT column for a stock code. It returns an empty string
		/// when no row matches, and also after a SqlCeException, which is reported in a message
		/// box. It opens its own connection, so it can run while connCls is open.
		/// </summary>
		private string stokBilgisi(string stokKodu, string sutun)
		{
			string result = "";
			SqlCeConnection sqlCeConnection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
			// The column name is concatenated into the SQL text, so sutun must be a column name
			// chosen by the calling code; callers here pass "CIKIS_SERI" or "GIRIS_SERI".
			string cmdText = "SELECT " + sutun + " FROM TBLSTSABIT WHERE STOK_KODU=@STOK_KODU";
			try
			{
				sqlCeConnection.Open();
				SqlCeCommand sqlCeCommand = new SqlCeCommand(cmdText, sqlCeConnection);
				sqlCeCommand.Parameters.AddWithValue("@STOK_KODU", stokKodu);
				SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
				if (sqlCeDataReader.Read())
				{
					result = RuntimeHelpers.GetObjectValue(sqlCeDataReader[sutun]).ToString();
				}
				sqlCeDataReader.Close();
				sqlCeConnection.Close();
			}
			catch (SqlCeException ex)
			{
				MessageBox.Show("Veriler alınamadı!\nDetay: " + ex.Message.ToString(), "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				sqlCeConnection.Close();
			}
			return result;
		}
		/// <summary>
		/// Reloads the selected grid row into the entry form and marks the form's pending action as
		/// "UPDATE".
		/// </summary>
		private void btnDuzelt_Click(object sender, EventArgs e)
		{
			int currentRowIndex = dgSayim.CurrentCell.RowNumber;
			if (girisCikisTipi == "C")
			{
				// Outgoing rows are looked up again by column 5 and other rows by the stock code
				// in column 1. Both lookups can clear the text boxes, so the row values are
				// written back afterwards.
				SeriNumarasiBilgiKontrolCikisIcin(RuntimeHelpers.GetObjectValue(dgSayim[currentRowIndex, 5]).ToString());
			}
			else
			{
				StokMiktarsalBilgiKontrol(RuntimeHelpers.GetObjectValue(dgSayim[currentRowIndex, 1]).ToString());
			}
			txtBarkod.Text = RuntimeHelpers.GetObjectValue(dgSayim[currentRowIndex, 5]).ToString();
			txtUrunKodu.Text = RuntimeHelpers.GetObjectValue(dgSayim[currentRowIndex, 1]).ToString();
			txtUrunAdi.Text = RuntimeHelpers.GetObjectValue(dgSayim[currentRowIndex, 2]).ToString();
			txtPaletNo.Text = RuntimeHelpers.GetObjectValue(dgSayim[currentRowIndex, 9]).ToString();
			// The stored quantity in column 4 is divided by the cevrimMiktar that the lookup has
			// just set. With 24 stored and a factor of 1 this gives "24.00", formatted with the
			// current culture's decimal separator.
			txtMiktar.Text = string.Format("{0:0.00}", decimal.Parse(RuntimeHelpers.GetObjectValue(dgSayim[currentRowIndex, 4]).ToString()) / cevrimMiktar);
			insertUpdate = "UPDATE";
			txtMiktar.SelectAll();
			txtMiktar.Focus();
		}

		/// <summary>
		/// Transfers ZZZ_ADRESYERLESIM to the server only when baglantiTestiRda returns 1 and the
		/// user confirms. Convert.ToString on the DialogResult yields "OK" for the OK button.
		/// </summary>
		private void adresGonder()
		{
			Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
			baglantiVarmi = Islemler.baglantiTestiRda(kullanilacakUrl);
			
			if (baglantiVarmi == 1)
			{
				if (Convert.ToString(MessageBox.Show("DIKKAT! \nADRES SAYIMI VERI TABANINA AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "ADRES AKTARIMI", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1)) == "OK")
				{
					SqlCeConnection sqlCeConnection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
					checked
					{
						try
						{
							sqlCeConnection.Open();
							SqlCeCommand sqlCeCommand = new SqlCeCommand("Select * FROM ZZZ_ADRESYERLESIM", sqlCeConnection);
							// The RDA object posts each statement to the server connection string
							// FrmGiris.ConStrSirket through the configured internet URL.
							SqlCeRemoteDataAccess sqlCeRemoteDataAccess = new SqlCeRemoteDataAccess();
							string connectionString = FrmGiris.ConStrSirket;
							sqlCeRemoteDataAccess.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
							sqlCeRemoteDataAccess.LocalConnectionString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;
							SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
							while (sqlCeDataReader.Read())
							{
								// Text values go through tirnakKacir before being quoted. PAY,
								// PAYDA and MIKTAR use the invariant culture so decimals are
								// written with a dot, whatever the device's culture. Date columns
								// are sent as their local ToString text.
								string cmd = "INSERT INTO ZZZ_ADRESYERLESIM(ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,PAY,PAYDA,YERLESTIRMETARIHI,MIKTAR,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU)VALUES('" + tirnakKacir(RuntimeHelpers.GetObjectValue(sqlCeDataReader["ADRESKODU"]).ToString()) + "','" + tirnakKacir(RuntimeHelpers.GetObjectValue(sqlCeDataReader["STOKKODU"]).ToString()) + "','" + tirnakKacir(RuntimeHelpers.GetObjectValue(sqlCeDataReader["PARTINO"]).ToString()) + "','" + tirnakKacir(RuntimeHelpers.GetObjectValue(sqlCeDataReader["URETIMTARIHI"]).ToString()) + "','" + tirnakKacir(RuntimeHelpers.GetObjectValue(sqlCeDataReader["BIRIMKODU"]).ToString()) + "'," + Convert.ToString(sqlCeDataReader["PAY"], CultureInfo.InvariantCulture) + "," + Convert.ToString(sqlCeDataReader["PAYDA"], CultureInfo.InvariantCulture) + ",'" + tirnakKacir(RuntimeHelpers.GetObjectValue(sqlCeDataReader["YERLESTIRMETARIHI"]).ToString()) + "'," + Convert.ToString(sqlCeDataReader["MIKTAR"], CultureInfo.InvariantCulture) + ",'" + tirnakKacir(RuntimeHelpers.GetObjectValue(sqlCeDataReader["GIRISCIKISTIPI"]).ToString()) + "','" + tirnakKacir(RuntimeHelpers.GetObjectValue(sqlCeDataReader["TIPI"]).ToString()) + "','" + tirnakKacir(RuntimeHelpers.GetObjectValue(sqlCeDataReader["TERMINALID"]).ToString()) + "','" + tirnakKacir(RuntimeHelpers.GetObjectValue(sqlCeDataReader["SUBEKODU"]).ToString()) + "','" + tirnakKacir(RuntimeHelpers.GetObjectValue(sqlCeDataReader["DEPOKODU"]).ToString()) + "')";
								sqlCeRemoteDataAccess.SubmitSql(cmd, connectionString);
								// Each local row is deleted by ID only after SubmitSql returns. If
								// a submit throws, the catch ends the loop, and that row and all
								// later rows stay queued for the next attempt.
								sqlCeCommand = new SqlCeCommand("DELETE FROM ZZZ_ADRESYERLESIM WHERE ID=@ID", sqlCeConnection);
								sqlCeCommand.Parameters.AddWithValue("@ID", sqlCeDataReader["ID"]);
								sqlCeCommand.ExecuteNonQuery();
							}
							sqlCeDataReader.Close();
							sqlCeRemoteDataAccess.Dispose();
							// Success is judged by re-reading the table: any row still present
							// means at least one row was not transferred.
							sqlCeCommand = new SqlCeCommand("SELECT * FROM ZZZ_ADRESYERLESIM", sqlCeConnection);
							SqlCeDataReader sqlCeDataReader2 = sqlCeCommand.ExecuteReader();
							if (sqlCeDataReader2.Read())
							{
								MessageBox.Show("Adres Miktari Veritabanina Aktarilamadi", "ADRES AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else
							{
								MessageBox.Show("Adres Miktari Veritabani Aktarildi", "ADRES AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							sqlCeDataReader2.Close();
							sqlCeConnection.Close();
						}
						catch (SqlCeException ex)
						{
							sqlCeConnection.Close();
							MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());
						}
					}
				}
				else
				{
					MessageBox.Show("ADRES Miktari Veritabanina Aktarilamadi", "SAYIM AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				}
				txtBarkod.Text = "";
				txtBarkod.Focus();
				// Resets the connection flag so that it does not carry over to the next call.
				baglantiVarmi = 0;
			}
			else
			{
				MessageBox.Show("SUNUCUYA BAGLANTI KURULAMIYOR\nBAGLANTINIZI KONROL EDINIZ");
			}
		}
	}
}
