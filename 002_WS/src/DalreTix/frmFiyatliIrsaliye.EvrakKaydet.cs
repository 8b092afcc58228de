/*
 * Computes a document's stacked general discounts and tax totals, writes its header row to
 * TABLOIRSALIYEUST, searches the stock table, moves a chosen stock item into the entry tab,
 * records address placements in ZZZ_ADRESYERLESIM, and deletes a document's unsent rows. The
 * discount button fills the fields geneliskonto1Toplami to geneliskonto3Toplami and the total text
 * boxes, and the save method reads them. The discount button enables the save button, and saving
 * disables it again, so totals have to be recomputed before the next save. Most handlers replace
 * the shared Baglan, komut or adp1 fields with new objects, while the address helpers use their
 * own local connection.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace DalreTix
{
	public partial class frmFiyatliIrsaliye : System.Windows.Forms.Form
	{


		private void btnGenelIskontoHesapla_Click(object sender, System.EventArgs e)
		{
			btnEvrakKaydet.Enabled=true;
			try
			{
				// An empty first discount box reaches the stacked-discount branch; there, as in the
				// second and third boxes, an empty box counts as 0.
				if(txtGenIsk1.Text=="" || (txtGenIsk1.Text=="0" && float.Parse(txtGenIsk1.Text.ToString()) >= 0) || float.Parse(txtGenIsk1.Text.ToString()) > 0 )
				{
					// The check compares the text exactly, so "0,0000" does not count as zero
					// here.
					if(txtGenelToplam.Text.ToString()=="0")
					{
						MessageBox.Show("Genek İskonto Bilgisi Girilmemiş\nGirdiğiniz Değerler Esas Alınacaktır.\nLütfen Fiyat Bilgilerini Tekrar Kontrol Ediniz!!!","DİKKAT",MessageBoxButtons.OKCancel,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button3);
					}
					else
					{
						// Each discount applies to what the earlier ones left. For example,
						// araToplam 200 with discounts 10, 5 and 0 gives 20, then (200-20)*5/100 =
						// 9, then 0. That leaves c = 171 and a total discount of 29.
						float esasTutar=araToplam;
						float kdvYye=genelKDVToplam;
						float yy;
						float yy1;
						float yy2;
						yy=float.Parse(txtGenIsk1.Text=="" ? "0" : txtGenIsk1.Text);
						geneliskonto1Toplami=esasTutar*yy/100;
						yy1=float.Parse(txtGenIsk2.Text=="" ? "0" : txtGenIsk2.Text);
						geneliskonto2Toplami=(esasTutar-geneliskonto1Toplami)*yy1/100;
						yy2=float.Parse(txtGenIsk3.Text=="" ? "0" : txtGenIsk3.Text);
						geneliskonto3Toplami=(esasTutar-geneliskonto1Toplami-geneliskonto2Toplami)*yy2/100;
						float a;
						float b;
						float c;
						float genelToplam;
						a=esasTutar-((esasTutar*yy)/100);
						b=a-((a*yy1)/100);
						c=b-((b*yy2)/100);
						genelToplam=c;
						genelFaturaIndirimiToplami=araToplam-c;
				
						// The tax total is scaled by the same three factors, so it shrinks in
						// proportion to the net amount. Continuing the example, a tax of 36
						// becomes 36*0.90*0.95*1 = 30.78, and the grand total is 171 + 30.78 =
						// 201.78.
						kdvYye=kdvYye*(100-yy)/100;kdvYye=kdvYye*(100-yy1)/100;kdvYye=kdvYye*(100-yy2)/100;

						txtFaturaIndirimi.Text=String.Format("{0:0.0000}",genelFaturaIndirimiToplami);

						txtAraToplam.Text=String.Format("{0:0.0000}",c);
						txtKdvToplami.Text=String.Format("{0:0.0000}",kdvYye);
						float aa=0;
						aa=genelToplam+kdvYye;
						txtGenelToplam.Text=String.Format("{0:0.0000}",aa);
					
					}
				}
				else
				{
					// The per-line discount is the percentage the entered price is below the list
					// price. For example, list 50 and entered 40 give 100*(1-0.8) = 20.
					float fiyat = float.Parse(cmbFiyat.Text.ToString());
					float kfiyat = float.Parse(txtFiyat.Text.ToString());
					float iskonto=100*(1-(kfiyat/fiyat));
					txtIskonto.Text=iskonto.ToString();
					// toplamlar runs only in this branch, after txtIskonto has been written.
					toplamlar();


				}
				// This check runs after both branches, but only the per-line branch writes
				// txtIskonto.
				if(txtIskonto.Text.Trim().ToString()=="-Infinity" || txtIskonto.Text.Trim().ToString()=="NaN")
				{
					txtIskonto.Text="0";
				}
				btnEkle.Visible=true;
			}
			catch
			{
			
			}
		}

		private void btnEvrakKaydet_Click(object sender, System.EventArgs e)
		{
			btnSayim.Visible=true;
			evrakKaydet();
			btnEvrakKaydet.Enabled=false;
		}

		private void evrakKaydet()
		{
			try 
			{
				try
				{
					// If the date picker throws, today's date is used instead.
					sayimTarihi=dtpEvrakTarihi.Value; 
				}
				catch
				{
					sayimTarihi=System.DateTime.Today;
				}

				Baglan = new SqlCeConnection(@"DataSource="+FrmGiris.dosyayoluHareketDatabase +"");
				Baglan.Open ();
				// FATIRS_NO de evrak varmı onu kontrol et yok ise yeni evrak true ise update
				string sqlEvrak="SELECT * FROM TABLOIRSALIYEUST WHERE FATIRS_NO=@fisNo";
				SqlCeCommand cmdEvrak=new SqlCeCommand(sqlEvrak,Baglan);
				cmdEvrak.Parameters.Add(new SqlCeParameter("@fisNo",txtFisNo.Text));
				SqlCeDataReader drEvrak=cmdEvrak.ExecuteReader();
				string Evraksqlkomutu="";
				object faturaKomu;
				ArrayList parametreler=new ArrayList();
				// Only the INSERT uses this value, so a new header stores null for an empty second
				// account code. The UPDATE passes the box text as it is.
				if (txtCariKodu2.Text=="")
				{
					faturaKomu=DBNull.Value;
				}
				else
				{
					faturaKomu=txtCariKodu2.Text;
				}
				int eTipi;
				// The selected currency index, -1 when nothing is selected, is written into DOVTIP
				// as quoted text.
				eTipi=cmbDovizTipi.SelectedIndex;
				if (drEvrak.Read ())
				{
					// Totals are concatenated into the SQL as text, and their commas become dots
					// so the literals stay valid under a decimal-comma culture. The AKTARILDI=0
					// filter means a header with any other AKTARILDI value matches no row and is
					// left unchanged. TARIH, PROJE_KODU and the type columns are set only on
					// insert.
					Evraksqlkomutu="UPDATE TABLOIRSALIYEUST SET CARI_KODU=@cariKodu,TIPI=@tipi,BRUTTUTAR="+brutToplam.ToString().Replace(",",".")+",SAT_ISKT="+genelSatirIskontoToplami.ToString().Replace(",",".")+",GEN_ISK1T="+geneliskonto1Toplami.ToString().Replace(",",".")+",GEN_ISK2T="+geneliskonto2Toplami.ToString().Replace(",",".")+",GEN_ISK3T="+geneliskonto3Toplami.ToString().Replace(",",".")+",GEN_ISK1O=@genIsk1o,GEN_ISK2O=@genIsk2o,GEN_ISK3O=@genIsk3o,KDV=@kdv,KDV_DAHIL=@kdvDahil,GENELTOPLAM=@genelToplam,CARI_KOD2=@cariKodu2,ACIKLAMA1=@aciklama  WHERE FATIRS_NO=@fisNo AND AKTARILDI=0";
					parametreler.Add(new SqlCeParameter("@cariKodu",txtCariKodu.Text));
					// This takes the first character of cmbTipi. An empty text throws
					// ArgumentOutOfRangeException, which the SqlCeException catch does not handle.
					parametreler.Add(new SqlCeParameter("@tipi",cmbTipi.Text.ToString().Substring(0,1)));
					parametreler.Add(new SqlCeParameter("@genIsk1o",sayiDegeri(txtGenIsk1.Text)));
					parametreler.Add(new SqlCeParameter("@genIsk2o",sayiDegeri(txtGenIsk2.Text)));
					parametreler.Add(new SqlCeParameter("@genIsk3o",sayiDegeri(txtGenIsk3.Text)));
					parametreler.Add(new SqlCeParameter("@kdv",sayiDegeri(txtKdvToplami.Text.ToString())));
					parametreler.Add(new SqlCeParameter("@kdvDahil",cmbKdvDahil.Text));
					parametreler.Add(new SqlCeParameter("@genelToplam",sayiDegeri(txtGenelToplam.Text.ToString())));
					parametreler.Add(new SqlCeParameter("@cariKodu2",txtCariKodu2.Text));
					parametreler.Add(new SqlCeParameter("@aciklama",txtEvrakAciklama.Text));
					parametreler.Add(new SqlCeParameter("@fisNo",txtFisNo.Text.ToString()));
				}
				else
				{
					// New headers always start with AKTARILDI 0, which lets the UPDATE and delete
					// paths act on them later. The fields EVRAKTIPI, GIRISCIKISTIPI, FTIRSIP and
					// STHARTUR are inserted inside quotes as text.
					Evraksqlkomutu="INSERT INTO TABLOIRSALIYEUST (CARI_KODU,TIPI,BRUTTUTAR,SAT_ISKT,GEN_ISK1T,GEN_ISK2T,GEN_ISK3T,GEN_ISK1O,GEN_ISK2O,GEN_ISK3O,KDV,KDV_DAHIL,GENELTOPLAM,FATIRS_NO,AKTARILDI,TARIH,CARI_KOD2,ACIKLAMA1,PROJE_KODU,EVRAKTIPI,GIRISCIKISTIPI,FTIRSIP,STHARTUR,DOVTIP) VALUES(@cariKodu,@tipi,"+brutToplam.ToString().Replace(",",".")+","+genelSatirIskontoToplami.ToString().Replace(",",".")+","+geneliskonto1Toplami.ToString().Replace(",",".")+","+geneliskonto2Toplami.ToString().Replace(",",".")+","+geneliskonto3Toplami.ToString().Replace(",",".")+",@genIsk1o,@genIsk2o,@genIsk3o,@kdv,@kdvDahil,@genelToplam,@fisNo,0,@tarih,@cariKodu2,@aciklama,@projeKodu,'"+EVRAKTIPI+"','"+GIRISCIKISTIPI+"','"+FTIRSIP+"','"+STHARTUR+"','"+eTipi+"')";
					parametreler.Add(new SqlCeParameter("@cariKodu",txtCariKodu.Text));
					parametreler.Add(new SqlCeParameter("@tipi",cmbTipi.Text.ToString().Substring(0,1)));
					parametreler.Add(new SqlCeParameter("@genIsk1o",sayiDegeri(txtGenIsk1.Text)));
					parametreler.Add(new SqlCeParameter("@genIsk2o",sayiDegeri(txtGenIsk2.Text)));
					parametreler.Add(new SqlCeParameter("@genIsk3o",sayiDegeri(txtGenIsk3.Text)));
					parametreler.Add(new SqlCeParameter("@kdv",sayiDegeri(txtKdvToplami.Text.ToString())));
					parametreler.Add(new SqlCeParameter("@kdvDahil",cmbKdvDahil.Text));
					parametreler.Add(new SqlCeParameter("@genelToplam",sayiDegeri(txtGenelToplam.Text.ToString())));
					parametreler.Add(new SqlCeParameter("@fisNo",txtFisNo.Text.ToString()));
					// The date is passed as its culture-formatted string, not as a DateTime.
					parametreler.Add(new SqlCeParameter("@tarih",sayimTarihi.ToString()));
					parametreler.Add(new SqlCeParameter("@cariKodu2",faturaKomu));
					parametreler.Add(new SqlCeParameter("@aciklama",txtEvrakAciklama.Text));
					parametreler.Add(new SqlCeParameter("@projeKodu",cmbProjeKodu.Text));
				}
				// The reader is closed before the write command runs on the same connection.
				drEvrak.Close ();
				// A NaN float is written out as the text "NaN", and this replacement turns every
				// such literal in the command into 0.
				Evraksqlkomutu=Evraksqlkomutu.Replace("NaN","0");
				// When chkAdreslimi is checked, the command is built but never run, so no header
				// is saved.
				if (chkAdreslimi.Checked==false)
				{
					komut=new SqlCeCommand(Evraksqlkomutu,Baglan);
					foreach(SqlCeParameter parametre in parametreler)
					{
						komut.Parameters.Add(parametre);
					}
					komut.ExecuteNonQuery(); 
				}
				Baglan.Close ();
			}
			catch(SqlCeException sqlHata)
			{
				MessageBox.Show(sqlHata.Message.ToString() + sqlHata.NativeError.ToString ());
			}
			finally
			{
				// Close is called again here after the close inside the try, so the connection is
				// also closed after a failure.
				Baglan.Close ();
			}
		}

		/// <summary>
		/// Enter moves focus to the second account code only once a document number has been
		/// entered. Otherwise Enter does nothing.
		/// </summary>
		private void txtCariKodu_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar=='\r')
			{
				if (txtFisNo.Text != "")
				{
					txtCariKodu2.Focus();                               
				}
			}
		}

		private void cmbKdvDahil_SelectedIndexChanged(object sender, System.EventArgs e)
		{
        		
		}

		/// <summary>
		/// Every time the add button gets focus, including through keyboard navigation,
		/// btnEkle_Click runs.
		/// </summary>
		private void btnEkle_GotFocus(object sender, System.EventArgs e)
		{
			btnEkle_Click(sender,e);
		}

		/// <summary>
		/// Enter moves focus to the warehouse box only once a document number exists.
		/// </summary>
		private void txtSubeKodu_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar=='\r')
			{
				if (txtFisNo.Text != "")
				{
					txtDepoKodu.Focus();                               
				}
			}
		}

		private void txtBarkod_TextChanged(object sender, System.EventArgs e)
		{
		}


		private void cmbTipi_SelectedIndexChanged(object sender, System.EventArgs e)
		{
     
		}
        

		/// <summary>
		/// An empty search box just takes focus back and runs no query.
		/// </summary>
		private void btnStokAdiArama_Click(object sender, System.EventArgs e)
		{
			if (txtStokAdiArama.Text=="")
			{
				txtStokAdiArama.Focus();
			}
			else
			{
				Baglan = new SqlCeConnection(@"DataSource="+FrmGiris.dosyayoluHareketDatabase+"");
				try
				{
					Baglan.Open();
					string icindeMi="";
					string aranan="";
					if(radioIcindeGecen.Checked == true)
					{
						// Both branches use the same clause and differ only in the pattern. For
						// example, "VIDA" becomes "%VIDA%" in contains mode and "VIDA%" in
						// starts-with mode. A % or _ typed by the user also acts as a LIKE
						// wildcard.
						icindeMi=" STOK_ADI LIKE @aranan";
						aranan="%"+ txtStokAdiArama.Text +"%";
					}
					else
					{
						icindeMi=" STOK_ADI LIKE @aranan";
						aranan=txtStokAdiArama.Text +"%";
					}
					// The order of the selected columns matters, because dgStokArama_Click reads
					// the code, name and first barcode by column index 0, 1 and 2.
					adp1 = new SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,BARKOD1,BARKOD2,BARKOD3 FROM TBLSTSABIT  WHERE "+ icindeMi +" ORDER BY STOK_ADI ASC",Baglan);
					adp1.SelectCommand.Parameters.Add(new SqlCeParameter("@aranan",aranan));
					DataSet myDataSet = new DataSet();
					adp1.Fill(myDataSet, "TBLSTSABIT");
					dgStokArama.DataSource = myDataSet.Tables[0];
					dgStokArama.ColumnHeadersVisible=true;
					Baglan.Close();
					txtStokAdiArama.Focus();
				}
				catch
				{
					Baglan.Close();
				}

			}
		}

		/// <summary>
		/// This search works like the name search, but it matches and sorts on STOK_KODU.
		/// </summary>
		private void btnStokKoduArama_Click(object sender, System.EventArgs e)
		{
			if (txtStokKoduArama.Text=="")
			{
				txtStokKoduArama.Focus();
			}
			else
			{
				Baglan = new SqlCeConnection(@"DataSource="+FrmGiris.dosyayoluHareketDatabase+"");
				try
				{
					Baglan.Open();
					string icindeMi="";
					string aranan="";
					if(radioIcindeGecen.Checked == true)
					{
						icindeMi=" STOK_KODU LIKE @aranan";
						aranan="%"+ txtStokKoduArama.Text +"%";
					}
					else
					{
						icindeMi=" STOK_KODU LIKE @aranan";
						aranan=txtStokKoduArama.Text +"%";
					}
					adp1 = new SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,BARKOD1,BARKOD2,BARKOD3 FROM TBLSTSABIT  WHERE "+ icindeMi +" ORDER BY STOK_KODU ASC",Baglan);
					adp1.SelectCommand.Parameters.Add(new SqlCeParameter("@aranan",aranan));
					DataSet myDataSet = new DataSet();
					adp1.Fill(myDataSet, "TBLSTSABIT");
					dgStokArama.DataSource = myDataSet.Tables[0];
					dgStokArama.ColumnHeadersVisible=true;
					Baglan.Close();
					txtStokKoduArama.Focus();
				}
				catch
				{
					Baglan.Close();
				}

			}
		}

		/// <summary>
		/// CurrentCell is read outside the try block, so a failure there is not caught. The cell
		/// reads below depend on the column order from the two search queries.
		/// </summary>
		private void dgStokArama_Click(object sender, System.EventArgs e)
		{

			int aktifSatir=dgStokArama.CurrentCell.RowNumber;
			string secilenUrunKodu;
			string secilenUrunAdi;
			string secilenUrunBarkod;
			try
			{
				secilenUrunKodu=dgStokArama[aktifSatir,0].ToString();
				secilenUrunAdi=dgStokArama[aktifSatir,1].ToString();
				secilenUrunBarkod=dgStokArama[aktifSatir,2].ToString();
				// The DialogResult is compared through its name, so only OK continues.
				if (MessageBox.Show(secilenUrunKodu+ " - " +secilenUrunAdi+ " ÜRÜNÜNÜ SEÇTİNİZ\nDEVAM İÇİN OK/YES VAZGECMEK İÇİN CANCEL/NO I SECINIZ","STOK SECME",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1).ToString()=="OK")
				{
					// Both branches make the same call, so baglantiVarmi does not change the
					// result.
					if(baglantiVarmi==0)
					{
						StokBilgisiYukle(secilenUrunKodu); 
					}
					else
					{
						StokBilgisiYukle(secilenUrunKodu); 
					}
					// After the item loads, the form switches to the second tab and pre-fills
					// quantity 1. The quantity is selected, so the next keystroke replaces it.
					tabControl1.SelectedIndex=1;
					txtBarkod.Text = secilenUrunBarkod;
					txtMiktar.Text = "1"; 
					txtMiktar.SelectAll();
					txtMiktar.Focus();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The body of this handler is the same as dgStokArama_Click.
		/// </summary>
		private void dgStokArama_Click_(object sender, System.EventArgs e)
		{
			int aktifSatir=dgStokArama.CurrentCell.RowNumber;
			string secilenUrunKodu;
			string secilenUrunAdi;
			string secilenUrunBarkod;
			try
			{
				secilenUrunKodu=dgStokArama[aktifSatir,0].ToString();
				secilenUrunAdi=dgStokArama[aktifSatir,1].ToString();
				secilenUrunBarkod=dgStokArama[aktifSatir,2].ToString();
				if (MessageBox.Show(secilenUrunKodu+ " - " +secilenUrunAdi+ " ÜRÜNÜNÜ SEÇTİNİZ\nDEVAM İÇİN OK/YES VAZGECMEK İÇİN CANCEL/NO I SECINIZ","STOK SECME",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1).ToString()=="OK")
				{
					if(baglantiVarmi==0)
					{
						StokBilgisiYukle(secilenUrunKodu); 
					}
					else
					{
						StokBilgisiYukle(secilenUrunKodu); 
					}
					tabControl1.SelectedIndex=1;
					txtBarkod.Text = secilenUrunBarkod;
					txtMiktar.Text = "1"; 
					txtMiktar.SelectAll();
					txtMiktar.Focus();
				}
			}
			catch
			{
			}
		}



		private void txtFisNo_GotFocus(object sender, System.EventArgs e)
		{
			inputPanel1.Enabled=true;
		}

		private void txtCariKodu_GotFocus(object sender, System.EventArgs e)
		{
			inputPanel1.Enabled=true;
		}

		/// <summary>
		/// The barcode and quantity boxes also select their whole text on focus, so a scan or typed
		/// value replaces the old one instead of being appended.
		/// </summary>
		private void txtBarkod_GotFocus(object sender, System.EventArgs e)
		{
			txtBarkod.SelectAll();
			inputPanel1.Enabled=true;
		}

		private void txtMiktar_GotFocus(object sender, System.EventArgs e)
		{
			txtMiktar.SelectAll();
			inputPanel1.Enabled=true;
		}

		private void txtKdv_GotFocus(object sender, System.EventArgs e)
		{
			inputPanel1.Enabled=true;
		}

		private void txtIskonto_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txtIskonto_GotFocus(object sender, System.EventArgs e)
		{
			inputPanel1.Enabled=true;
		}

		private void txtStokAdiArama_GotFocus(object sender, System.EventArgs e)
		{
			inputPanel1.Enabled=true;	
		}

		private void txtStokKoduArama_GotFocus(object sender, System.EventArgs e)
		{
			inputPanel1.Enabled=true;	
		}

		private void txtGenIsk1_GotFocus(object sender, System.EventArgs e)
		{
			inputPanel1.Enabled=true;	
		}

		private void txtGenIsk2_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txtGenIsk2_GotFocus(object sender, System.EventArgs e)
		{
			inputPanel1.Enabled=true;	
		}

		private void txtGenIsk3_GotFocus(object sender, System.EventArgs e)
		{
			inputPanel1.Enabled=true;	
		}

		/// <summary>
		/// This normalises a box's text for a numeric parameter. For example, "12,5" becomes "12.5"
		/// and "NaN" becomes "0". The result is still a string.
		/// </summary>
		private static string sayiDegeri(string deger)
		{
			return deger.Replace(",",".").Replace("NaN","0");
		}

		/// <summary>
		/// This turns null into an empty string, so an equality filter compares against '' rather
		/// than NULL, which never matches under SQL rules.
		/// </summary>
		private static object parametreDegeri(string deger)
		{
			if (deger==null)
			{
				return "";
			}
			return deger;
		}

		/// <summary>
		/// This uses its own connection and leaves the shared Baglan untouched. It returns true
		/// when at least one ZZZ_ADRESKODLARI row has the address in txtAdres, and false on any
		/// error.
		/// </summary>
		private bool adresVarmi()
		{
			bool sonuc=false;
			SqlCeConnection Baglan1= new SqlCeConnection(@"DataSource="+FrmGiris.dosyayoluHareketDatabase+"");
			try
			{
				Baglan1.Open();
				string sql = "SELECT COUNT(*)AS SONUC FROM ZZZ_ADRESKODLARI WHERE ADRESKODU=@adresKodu";
				SqlCeCommand komut2=new SqlCeCommand(sql,Baglan1);
				komut2.Parameters.Add(new SqlCeParameter("@adresKodu",txtAdres.Text));
				SqlCeDataReader dr=komut2.ExecuteReader();  
				if (dr.Read())
				{
					if(dr["SONUC"].ToString()!="0")
					{
						sonuc=true;
					}
				}
				Baglan1.Close();
			}  
			catch
			{
				Baglan1.Close();            
			}
			return sonuc;
		}

		/// <summary>
		/// This returns MIKTAR from the first row matching all eight key fields. It returns 0 when
		/// there is no row, when the query fails, or when the value does not parse as a float.
		/// </summary>
		private float adresKontrol(string adresKodu,string stokKodu,string partiNo,string uretimTarihi,string birimKodu,string yerlestirmeTarihi,string girisCikisTipi,string tipi)
		{
			float sonuc=0;
			SqlCeConnection Baglan1= new SqlCeConnection(@"DataSource="+FrmGiris.dosyayoluHareketDatabase+"");
			try
			{
				Baglan1.Open();
				string sql = "SELECT MIKTAR FROM ZZZ_ADRESYERLESIM WHERE STOKKODU=@stokKodu"+
					" AND ADRESKODU=@adresKodu"+
					" AND PARTINO=@partiNo"+
					" AND GIRISCIKISTIPI=@girisCikisTipi"+
					" AND TIPI=@tipi"+
                    " AND URETIMTARIHI=@uretimTarihi" +
					" AND YERLESTIRMETARIHI=@yerlestirmeTarihi"+
					" AND BIRIMKODU=@birimKodu";

				SqlCeCommand komut2=new SqlCeCommand(sql,Baglan1);
				komut2.Parameters.Add(new SqlCeParameter("@stokKodu",parametreDegeri(stokKodu)));
				komut2.Parameters.Add(new SqlCeParameter("@adresKodu",parametreDegeri(adresKodu)));
				komut2.Parameters.Add(new SqlCeParameter("@partiNo",parametreDegeri(partiNo)));
				komut2.Parameters.Add(new SqlCeParameter("@girisCikisTipi",parametreDegeri(girisCikisTipi)));
				komut2.Parameters.Add(new SqlCeParameter("@tipi",parametreDegeri(tipi)));
				komut2.Parameters.Add(new SqlCeParameter("@uretimTarihi",parametreDegeri(uretimTarihi)));
				komut2.Parameters.Add(new SqlCeParameter("@yerlestirmeTarihi",parametreDegeri(yerlestirmeTarihi)));
				komut2.Parameters.Add(new SqlCeParameter("@birimKodu",parametreDegeri(birimKodu)));
				SqlCeDataReader dr=komut2.ExecuteReader();  
				if (dr.Read())
				{
					sonuc=float.Parse(dr["MIKTAR"].ToString());
				}
				Baglan1.Close();
			}  
			catch
			{
				Baglan1.Close();            
			}
			return sonuc;
		}

		/// <summary>
		/// Adds miktar to the quantity stored for the eight-field key. For example, a stored 5 plus
		/// a miktar of 3 becomes 8. adresKontrol opens a separate connection of its own for the
		/// lookup.
		/// </summary>
		private void adresKaydet(string adresKodu,string stokKodu,string partiNo,string uretimTarihi,string birimKodu,float pay,float payda,string yerlestirmeTarihi,float miktar,string girisCikisTipi,string tipi,string terminaID,string subeKodu,string depoKodu)
		{
			float addMiktarKontrolu=0;
			float kaydedilecekMiktar=0;
			SqlCeConnection Baglan1= new SqlCeConnection(@"DataSource="+FrmGiris.dosyayoluHareketDatabase+"");
			try
			{
				Baglan1.Open();
				addMiktarKontrolu=adresKontrol(adresKodu,stokKodu,partiNo,uretimTarihi,birimKodu,yerlestirmeTarihi,girisCikisTipi,tipi);
				kaydedilecekMiktar=miktar+addMiktarKontrolu;
				string sqlkomutu;
				// A stored quantity of 0 is handled the same as no row, so the INSERT runs and
				// adds a new row with that key.
				if(addMiktarKontrolu==0)
				{
					sqlkomutu="INSERT INTO ZZZ_ADRESYERLESIM(ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,PAY,PAYDA,YERLESTIRMETARIHI,MIKTAR,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU,AKTARILDI)VALUES(@adresKodu,@stokKodu,@partiNo,@uretimTarihi,@birimKodu,@pay,@payda,@yerlestirmeTarihi,@miktar,@girisCikisTipi,@tipi,@terminalId,@subeKodu,@depoKodu,0)";
					SqlCeCommand komut2=new SqlCeCommand(sqlkomutu,Baglan1);
					komut2.Parameters.Add(new SqlCeParameter("@adresKodu",parametreDegeri(adresKodu)));
					komut2.Parameters.Add(new SqlCeParameter("@stokKodu",parametreDegeri(stokKodu)));
					komut2.Parameters.Add(new SqlCeParameter("@partiNo",parametreDegeri(partiNo)));
					komut2.Parameters.Add(new SqlCeParameter("@uretimTarihi",parametreDegeri(uretimTarihi)));
					komut2.Parameters.Add(new SqlCeParameter("@birimKodu",parametreDegeri(birimKodu)));
					komut2.Parameters.Add(new SqlCeParameter("@pay",pay));
					komut2.Parameters.Add(new SqlCeParameter("@payda",payda));
					komut2.Parameters.Add(new SqlCeParameter("@yerlestirmeTarihi",parametreDegeri(yerlestirmeTarihi)));
					komut2.Parameters.Add(new SqlCeParameter("@miktar",miktar));
					komut2.Parameters.Add(new SqlCeParameter("@girisCikisTipi",parametreDegeri(girisCikisTipi)));
					komut2.Parameters.Add(new SqlCeParameter("@tipi",parametreDegeri(tipi)));
					komut2.Parameters.Add(new SqlCeParameter("@terminalId",parametreDegeri(terminaID)));
					komut2.Parameters.Add(new SqlCeParameter("@subeKodu",parametreDegeri(subeKodu)));
					komut2.Parameters.Add(new SqlCeParameter("@depoKodu",parametreDegeri(depoKodu)));
					komut2.ExecuteNonQuery();
				}
				else
				{
					sqlkomutu="UPDATE ZZZ_ADRESYERLESIM SET MIKTAR=@miktar WHERE STOKKODU=@stokKodu AND ADRESKODU=@adresKodu AND PARTINO=@partiNo AND GIRISCIKISTIPI=@girisCikisTipi"+
						" AND TIPI=@tipi"+
                        " AND URETIMTARIHI=@uretimTarihi" +
						" AND YERLESTIRMETARIHI=@yerlestirmeTarihi"+
						" AND BIRIMKODU=@birimKodu";
					SqlCeCommand komut2=new SqlCeCommand(sqlkomutu,Baglan1);
					// The new total replaces the stored quantity and is not added in SQL, so the
					// value read by adresKontrol must still be current.
					komut2.Parameters.Add(new SqlCeParameter("@miktar",kaydedilecekMiktar));
					komut2.Parameters.Add(new SqlCeParameter("@stokKodu",parametreDegeri(stokKodu)));
					komut2.Parameters.Add(new SqlCeParameter("@adresKodu",parametreDegeri(adresKodu)));
					komut2.Parameters.Add(new SqlCeParameter("@partiNo",parametreDegeri(partiNo)));
					komut2.Parameters.Add(new SqlCeParameter("@girisCikisTipi",parametreDegeri(girisCikisTipi)));
					komut2.Parameters.Add(new SqlCeParameter("@tipi",parametreDegeri(tipi)));
					komut2.Parameters.Add(new SqlCeParameter("@uretimTarihi",parametreDegeri(uretimTarihi)));
					komut2.Parameters.Add(new SqlCeParameter("@yerlestirmeTarihi",parametreDegeri(yerlestirmeTarihi)));
					komut2.Parameters.Add(new SqlCeParameter("@birimKodu",parametreDegeri(birimKodu)));
					komut2.ExecuteNonQuery();
				}
				// The selected product and its unit conversion values are reset to their defaults
				// only after a successful write. On failure they are kept and a message is shown.
				bulunanStokKodu="";
				bulunanStokAdi="";
				bulunanBirim="";
				txtUrunKodu.Text="";
				txtUrunAdi.Text="";
				txtBarkod.Text="";
				payda1=1;
				pay1=1;
				payda2=1;
				pay2=1;
				cevrimDegeri=1;
				cevrimMiktar=1;
				secilenBirimNo=1;
				Baglan1.Close();

			}
			catch
			{
				MessageBox.Show("Adres Kaydet Hatası.");
				Baglan1.Close();
				
			}
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("   DIKKAT! \nIRSALIYE SILINECEKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?","IRSALIYE SILME",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1).ToString()=="OK")
			{
				Baglan = new SqlCeConnection(@"DataSource="+FrmGiris.dosyayoluHareketDatabase+"");
				try
				{
					Baglan.Open();
					// The same command and its @fisNo parameter are reused for each statement, and
					// only CommandText changes. Lines and header are removed only where
					// AKTARILDI=0, while PARTINOLAR rows for the number are removed whatever their
					// state.
					komut=new SqlCeCommand("DELETE FROM TABLOIRSALIYE  WHERE FISNO=@fisNo AND AKTARILDI=0",Baglan);
					komut.Parameters.Add(new SqlCeParameter("@fisNo",txtFisNo.Text));
					komut.ExecuteNonQuery();
					komut.CommandText="DELETE FROM TABLOIRSALIYEUST WHERE FATIRS_NO=@fisNo AND AKTARILDI=0";
					komut.ExecuteNonQuery();
					komut.CommandText="DELETE FROM PARTINOLAR WHERE FISNO=@fisNo";
					komut.ExecuteNonQuery();
					// Lines with a nonzero AKTARILDI survive the delete, so this count and the
					// refreshed grid can still show rows.
					komut.CommandText="SELECT COUNT(*) AS SAYI FROM TABLOIRSALIYE WHERE L_YEDEK9<=0 AND FISNO=@fisNo AND AKTARILDI=0";
					komut.Connection=Baglan;
					SqlCeDataReader bulundu=komut.ExecuteReader();		
					int bulunan=0;
					if(bulundu.Read())
					{
						bulunan=int.Parse(bulundu["SAYI"].ToString());
						lblKayitSayisi.Text="Kayıt Sayısı : " + bulundu["SAYI"].ToString();
						this.Text=bulundu["SAYI"].ToString()+" Satır";
					}
					bulundu.Close();
					
					adp1 = new SqlCeDataAdapter("SELECT ID,STOK_ADI,STOK_KODU,MIKTAR,MIKTAR2,FIYAT,STHAR_BF,SATIRTOPLAMI,BARKOD,SERINO FROM TABLOIRSALIYE  WHERE L_YEDEK9<=0 AND FISNO=@fisNo AND AKTARILDI=0",Baglan);
					adp1.SelectCommand.Parameters.Add(new SqlCeParameter("@fisNo",txtFisNo.Text));
					DataSet myDataSet = new DataSet();
					adp1.Fill(myDataSet, "TABLOIRSALIYE");
					dgSayim.DataSource = myDataSet.Tables[0];
					Baglan.Close();

				}
				catch
				{
					Baglan.Close();
				}
			}
			// This reset runs whether the user confirmed or cancelled, and it puts focus back on
			// the barcode box.
			bulunanStokKodu="";
			bulunanStokAdi="";
			txtUrunKodu.Text="";
			txtUrunAdi.Text="";
			payda1=1;
			pay1=1;
			payda2=1;
			pay2=1;
			cevrimDegeri=1;
			cevrimMiktar=1;
			secilenBirimNo=1;
			txtBarkod.Text="";
			txtBarkod.Focus();
		}



	}
}
