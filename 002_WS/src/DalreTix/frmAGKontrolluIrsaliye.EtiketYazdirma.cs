/*
 * Binds a delivery-note number to the document open in the form, saves that document, and writes
 * one shipment label row per pallet, all from the form's shared fields. yarimSevkiyatYukle stores
 * the document numbers, customer codes, document type and direction in fields, then fills the
 * grids. btnFisNoAl_Click and btnEtiketYazdir_Click read those fields to build their local and
 * server SQL. btnFisNoAl_Click sets fisnumarasiAlindimi to 1 and evrakKaydedildimi to 0 before it
 * calls btnEvrakKaydet_Click, because that handler only saves once a number has been taken.
 * btnEtiketYazdir_Click reads pallet rows from the local PALETETIKET table and submits label and
 * shipment-tracking SQL through Islemler.submitSql.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Microsoft.Win32;
using System.Data;
using Microsoft.WindowsCE.Forms;

namespace DalreTix
{
	public partial class frmAGKontrolluIrsaliye : System.Windows.Forms.Form
	{
		/// <summary>
		/// Takes one of two paths by direction. For "C" the number comes from the server after a
		/// confirmation and a connection test. Otherwise the user's typed number is normalised and
		/// checked on the server for an earlier record. Both paths end the same way: the local
		/// counter is advanced, the number is stamped into the master, detail and PARTINOLAR
		/// tables, and the document is saved.
		/// </summary>
		private void btnFisNoAl_Click(object sender, System.EventArgs e)
		{
			if(girisCikisTipi=="C")
			{
				// Button2 is the default, so No is preselected and only an explicit Yes continues.
				if(System.Windows.Forms.MessageBox.Show("Sistemden irsaliye numarası alınacak. Bağlantınız olduğuna eminseniz yeni evrak numarası almak için Yes tuşuna basınız.","Soru",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Exclamation , System.Windows.Forms.MessageBoxDefaultButton.Button2)==DialogResult.Yes)
				{
					Islemler.TabloKontrol("TEST",FrmGiris.dosyayoluKontrolDatabase);
					// Only a return value of 1 from the RDA connection test goes on; any other
					// value leaves the form and the tables unchanged.
					if(Islemler.baglantiTestiRda(FrmGiris.urlSSECESAAktarimdaKullanilacak)==1)
					{
						// This branch only runs when girisCikisTipi is "C", so the else arm runs
						// and the codes passed to fisNoBulNetsisSTHAR are 3 and 2.
						int sshIshouShFiili=0;
						int sshIshouShCinsi=0;
						if(girisCikisTipi=="G")
						{
							sshIshouShFiili=4;
							sshIshouShCinsi=2;
						}
						else
						{
							sshIshouShFiili=3;
							sshIshouShCinsi=2;
						}

						// The number returned by the web service becomes the number the document
						// is saved under, and every later update reads it back from this text box.
						txtKaydedilecekFisNo.Text=Islemler.fisNoBulNetsisSTHAR(sshIshouShFiili.ToString(),sshIshouShCinsi.ToString(),txtSubeKodu.Text,FrmGiris.webservisUrlKullanilacak,false);
						if(girisCikisTipi=="C")
						{
							// Records the number just taken under the sales counter key, so the
							// local counter stays in step with the server.
							Islemler.fisnoArtir("SATISIRSALIYESI",txtKaydedilecekFisNo.Text);
						}
						else
						{
							Islemler.fisnoArtir("ALISIRSALIYESI",txtKaydedilecekFisNo.Text);
						}	
					
						// Stamps the number and today's date (yyyy-MM-dd) on the master rows of
						// the documents in fisNoAranacak for this customer and address, and clears
						// the driver, plate and delivery-note fields.
						Islemler.sorguCalistir("UPDATE [M"+fisnoTablosununAdi+"] SET IRSNUM='"+sqlMetin(txtKaydedilecekFisNo.Text)+"', IRSNUM_TARIH='"+String.Format("{0:yyyy-MM-dd}",DateTime.Now)+"', SOFORADI='', PLAKANO='', TESLIMACIKLAMA='' WHERE FATIRS_NO IN('"+fisNoAranacak+"') AND CARI_KODU='"+sqlMetin(cariKodu)+"' AND CARI_KOD2='"+sqlMetin(cariKod2)+"'","Data Source="+FrmGiris.dosyayoluHareketDatabase,"","",false);
						// Stamps the same values on the matching detail rows. The detail table
						// names its columns differently (FISNO, STHAR_CARIKOD), and KAMYONPLAKA is
						// cleared as well.
						Islemler.sorguCalistir("UPDATE [D"+fisnoTablosununAdi+"] SET STHAR_IRSNUM='"+sqlMetin(txtKaydedilecekFisNo.Text)+"', STHAR_IRSNUM_TARIH='"+String.Format("{0:yyyy-MM-dd}",DateTime.Now)+"', SOFORADI='', PLAKANO='', TESLIMACIKLAMA='',KAMYONPLAKA='' WHERE FISNO IN('"+fisNoAranacak+"') AND CARI_KOD2='"+sqlMetin(cariKod2)+"' AND STHAR_CARIKOD='"+sqlMetin(cariKodu)+"'","Data Source="+FrmGiris.dosyayoluHareketDatabase,"","",false);
						// Moves the PARTINOLAR rows filed under the order number onto the new
						// delivery-note number.
						Islemler.sorguCalistir("UPDATE PARTINOLAR SET FISNO='"+sqlMetin(txtKaydedilecekFisNo.Text)+"' WHERE FISNO='"+sqlMetin(txtSiparisFisNo.Text)+"'","Data Source="+FrmGiris.dosyayoluHareketDatabase,"","",false);
					
						// Both flags must be set before the call below: fisnumarasiAlindimi=1
						// passes the save guard, and evrakKaydedildimi=0 makes it run evrakKaydet
						// instead of only colouring the button.
						fisnumarasiAlindimi=1;
						evrakKaydedildimi=0;
						btnFisNoAl.BackColor=Color.Green;

						// Saving goes through the click handler so the same guard and message
						// apply as when the user presses the button.
						this.btnEvrakKaydet_Click(sender,e);
						btnEvrakKaydet.Enabled=true;
						btnGonder.Enabled=true;
					}
				}
			}
			else
			{
				// An empty box and a box of fifteen zeros both count as no number entered.
				if(txtKaydedilecekFisNo.Text=="" || txtKaydedilecekFisNo.Text=="000000000000000")
				{
					System.Windows.Forms.MessageBox.Show("Alış Evrağının Belge Numarasını giriniz.");
					txtKaydedilecekFisNo.SelectAll();
					txtKaydedilecekFisNo.Focus();
				}
				else
				{
					if(txtKaydedilecekFisNo.Text!="")
					{
						// The typed text is prefixed with zeros, passed to sagdanOku with 15 and
						// upper-cased, so the server check and every update below use this
						// normalised form.
						txtKaydedilecekFisNo.Text=sagdanOku(("0000000000000000000000000000000000000"+txtKaydedilecekFisNo.Text),15).ToUpper();
						DalreTix.MBTWebService.Service1 wsServis=new DalreTix.MBTWebService.Service1();
						wsServis.Url =FrmGiris.webservisUrlKullanilacak;

						// The code sent to the server is 4 for "G" and 3 otherwise, and evrakTipi
						// "DAT" overrides both with 8.
						int shIshFi=4;
						if(girisCikisTipi=="G") shIshFi=4; // giris
						else  shIshFi=3; //cikis
						if(evrakTipi=="DAT") shIshFi=8;

						bool kayitTamamlanacak=false;
						// Girilen Belge Numarası Daha önce Girilmiş mi?
						bool kayitVar;
						// If the web service call throws, a connection message is shown and the
						// method returns before any local table or counter changes.
						try
						{
							kayitVar=wsServis.NetsisIRSALIYEKaydiVarmi(FrmGiris.webServisIcinConnectionString,txtKaydedilecekFisNo.Text,shIshFi.ToString());
						}
						catch(Exception)
						{
							System.Windows.Forms.MessageBox.Show("SUNUCUYA BAGLANTI KURULAMIYOR\nBAGLANTINIZI KONROL EDINIZ");
							return;
						}
						if(kayitVar)
						{  // true ise girilen numarada girimiş var
							// The DialogResult is compared through its string form. Yes means the
							// items are added on top of the earlier document with the same number.
							if((System.Windows.Forms.MessageBox.Show("Girmiş olduğunuz Belge Numarası Daha Önce Kaydedilmiştir.Devam Etmek İsterseniz Önceki Belgenin Üzerine ekleyerek devam edecektir.\nDevam Etmek İstiyor musunuz?","Uyarı",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button2)).ToString()=="No")
							{ 
								// Declining disables sending and stops here, so no counter or
								// table is touched.
								this.btnGonder.Enabled=false;
								kayitTamamlanacak=false;
							}
							else
								kayitTamamlanacak=true;
						}
						else // false ise girilen numarada kayıt bulunamamıştır
						{
							System.Windows.Forms.MessageBox.Show("Girmiş Olduğunuz Belge Numarası daha önce kaydedilmemeiştir.\nDevam edebilirsiniz.");
							kayitTamamlanacak=true;
						}

						// Shares the same tail as the server path, including the flag order
						// required by btnEvrakKaydet_Click.
						if(kayitTamamlanacak==true)
						{
							if(girisCikisTipi=="C") 
								Islemler.fisnoArtir("SATISIRSALIYESI",txtKaydedilecekFisNo.Text); 
							else 
								Islemler.fisnoArtir("ALISIRSALIYESI",txtKaydedilecekFisNo.Text);

							Islemler.sorguCalistir("UPDATE [M"+fisnoTablosununAdi+"] SET IRSNUM='"+sqlMetin(txtKaydedilecekFisNo.Text)+"', IRSNUM_TARIH='"+String.Format("{0:yyyy-MM-dd}",DateTime.Now)+"', SOFORADI='', PLAKANO='', TESLIMACIKLAMA='' WHERE FATIRS_NO IN('"+fisNoAranacak+"') AND CARI_KODU='"+sqlMetin(cariKodu)+"' AND CARI_KOD2='"+sqlMetin(cariKod2)+"'","Data Source="+FrmGiris.dosyayoluHareketDatabase,"","",false);
							Islemler.sorguCalistir("UPDATE [D"+fisnoTablosununAdi+"] SET STHAR_IRSNUM='"+sqlMetin(txtKaydedilecekFisNo.Text)+"', STHAR_IRSNUM_TARIH='"+String.Format("{0:yyyy-MM-dd}",DateTime.Now)+"', SOFORADI='', PLAKANO='', TESLIMACIKLAMA='',KAMYONPLAKA='' WHERE FISNO IN('"+fisNoAranacak+"') AND CARI_KOD2='"+sqlMetin(cariKod2)+"' AND STHAR_CARIKOD='"+sqlMetin(cariKodu)+"'","Data Source="+FrmGiris.dosyayoluHareketDatabase,"","",false);
							Islemler.sorguCalistir("UPDATE PARTINOLAR SET FISNO='"+sqlMetin(txtKaydedilecekFisNo.Text)+"' WHERE FISNO='"+sqlMetin(txtSiparisFisNo.Text)+"'","Data Source="+FrmGiris.dosyayoluHareketDatabase,"","",false);
							
							fisnumarasiAlindimi=1;
							evrakKaydedildimi=0;
							btnFisNoAl.BackColor=Color.Green;
							this.btnEvrakKaydet_Click(sender,e);
							btnEvrakKaydet.Enabled=true;
							btnGonder.Enabled=true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Three outcomes: with no number taken, the number button turns red and gets focus. With a
		/// number taken and the document unsaved, evrakKaydet runs and a message confirms it.
		/// Otherwise the save button only turns green.
		/// </summary>
		private void btnEvrakKaydet_Click(object sender, System.EventArgs e)
		{
			if(fisnumarasiAlindimi==0)
			{
				btnFisNoAl.Focus();
				btnFisNoAl.BackColor=Color.Red;
			}
			else
			{
				if(evrakKaydedildimi==0)
				{
					evrakKaydet();
					System.Windows.Forms.MessageBox.Show("Evrak kayıt edildi.");
				}
				else
				{
					btnEvrakKaydet.BackColor=Color.Green;
				}
			}
		}

		/// <summary>
		/// The sender is cast to DataGrid, so this handler only suits DataGrid controls. It
		/// highlights the whole row of the clicked cell, and only when rows are visible, because
		/// CurrentCell is read here.
		/// </summary>
		private void dgSirala_Click(object sender, System.EventArgs e)
		{
			DataGrid dgTiklanan=(DataGrid)sender;
			if(dgTiklanan.VisibleRowCount>0)
				dgTiklanan.Select(dgTiklanan.CurrentCell.RowNumber);
		}
		/// <summary>
		/// Copies the arguments into the shared fields that the delivery-note updates and the label
		/// SQL read later. Grids are only loaded when both the customer code and the document
		/// number are non-empty.
		/// </summary>
		public void yarimSevkiyatYukle(string _fisno,string _cariKodu,string _cariKod2,string _evrakTipi,string _girisCikisTipi)
		{
			cariKodu=_cariKodu;
			cariKod2=_cariKod2;
			fisNoAranacak=_fisno;
			girisCikisTipi=_girisCikisTipi;
			evrakTipi=_evrakTipi;

			txtCariKodu.Text=_cariKodu;
			// Any type other than "SIPARIS" selects the delivery-note option.
			if(evrakTipi=="SIPARIS")
			{
				rdSiparis.Checked=true;
			}
			else
			{
				rdIrsaliye.Checked=true;
			}
			txtCariKodu.Text=cariKodu;
			txtSiparisFisNo.Text=fisNoAranacak;
			if(txtCariKodu.Text!="" && fisNoAranacak!="")
			{
				System.Windows.Forms.Cursor.Current=Cursors.WaitCursor;

				// The grids are filled in order: shipment list, master table, then the detail rows
				// with a positive STHAR_GCMIK quantity. doldur, toplamlar and kayitSayisiYaz run
				// after them. The last argument of each call is the table name.
				dataGridDoldur("SELECT FISNO,CARI_KODU AS CARI_KOD,CARI_ISIM, ADRES_KODU AS CARI_KOD2, ADRES_ISIM,TARIH AS STHAR_TARIH,KALEMADEDI AS SAYI FROM SEVKIYATLARIMIZ",dgSirala,"EVRAKMASTER");
				dataGridDoldur("SELECT * FROM [M"+fisnoTablosununAdi+"]",dgEvrakMaster,"TBLMASTER");
				dataGridDoldur("SELECT * FROM [D"+fisnoTablosununAdi+"] WHERE STHAR_GCMIK>0",dgEvraklar,"TBLDETAY");

				this.doldur();
				this.toplamlar();
				this.kayitSayisiYaz();
				System.Windows.Forms.Cursor.Current=Cursors.Default;
				// Switches to the second tab once loading is done.
				tabControl1.SelectedIndex=1;
				
			}
		}

		/// <summary>
		/// After the list dialog closes, the form reloads from its current fields, not from a value
		/// returned by the dialog.
		/// </summary>
		private void btnSevkiyatListele_Click(object sender, System.EventArgs e)
		{
			frmSevkiyatListesi frmSevkiyatListesi1=new frmSevkiyatListesi();
			frmSevkiyatListesi1.ShowDialog();
			this.yarimSevkiyatYukle(fisnoTablosununAdi,cariKodu,cariKod2,evrakTipi,girisCikisTipi);
		}

		/// <summary>
		/// The conversion factor is floatValue2 of the selected MyComboItem. The label shows the
		/// remaining quantity divided by it. For example, AracAdet 100, aractaOlanAdet 40 and a
		/// factor of 12 give 60/12 = 5, formatted by sayiCevir with 2.
		/// </summary>
		private void cmbBirim_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				cevrimMiktar=Convert.ToDecimal(((MyComboItem) cmbBirim.Items[cmbBirim.SelectedIndex]).floatValue2);
				lblCevrim.Text="1/"+cevrimMiktar;

				lblEvrakAdet.Text=Islemler.sayiCevir(((AracAdet-aractaOlanAdet)/Decimal.ToSingle(cevrimMiktar)).ToString(),2);
			}
			catch
			{
				lblCevrim.Text="1/1";
				lblEvrakAdet.Text=Islemler.sayiCevir((AracAdet-aractaOlanAdet).ToString(),2);
			}
		}

		private void dgSayim_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Highlights the full row of the current cell when the grid has visible rows.
			if(dgSayim.VisibleRowCount>0) dgSayim.Select(dgSayim.CurrentCell.RowNumber); // rowHeader
		}

		private void txtPaletNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only Enter is handled. A non-empty pallet number clears the red marker, then either
			// adds the line (when a stock item was found) or clears the product code and returns
			// focus to the barcode box. An empty pallet number turns the box red.
			if(e.KeyChar=='\r')
			{
				if(txtPaletNo.Text!="")
				{
					txtPaletNo.BackColor=Color.White;
					if(stokbulundumu==true)
					{
						btnEkle_Click(sender,e);
					}
					else
					{   
						txtUrunKodu.Text="";
						txtBarkod.SelectAll();
						txtBarkod.Focus();
					}

				}
				else
				{
					txtPaletNo.BackColor=Color.Red;
				}
			}
		}

		private void txtPaletNo_GotFocus(object sender, System.EventArgs e)
		{
			txtPaletNo.SelectAll();
		}

		/// <summary>
		/// The button is disabled and relabelled while labels are built. Both the success path and
		/// the SqlCeException path restore the caption, and the button is re-enabled at the end.
		/// </summary>
		private void btnEtiketYazdir_Click(object sender, System.EventArgs e)
		{

			btnEtiketYazdir.Text="Bekleyiniz......";
			btnEtiketYazdir.Enabled=false;

			if(dgSayim.VisibleRowCount>0)
			{
				// The total is the number of distinct non-zero pallet numbers with a positive
				// quantity, and it is written on every label. paletNo counts 1, 2, 3… as pallets
				// are read, so three pallets give PALETSAYISI 3 with PALETNO 1, 2 and 3.
				int paletSayisi=Islemler.kayitSayisiDon("SELECT COUNT(*) AS SAYI FROM (SELECT DISTINCT PALETNO FROM PALETETIKET WHERE FISNO IN('"+fisNoAranacak+"') AND MIKTAR>0 AND PALETNO<>0) T1");
				int paletNo=0;
				string tarih="";
				string plakaNo="";
				string aciklama="";
				string teslimTuru="";
				string teslimTarihi="";
				// Two connections are needed because the pallet reader stays open on sqlCon while
				// each pallet's rows and tracking data are read on sqlCon2. sqlCon2 is opened and
				// closed once per pallet.
				SqlCeConnection sqlCon=new SqlCeConnection("Data Source="+FrmGiris.dosyayoluHareketDatabase);
				SqlCeConnection sqlCon2=new SqlCeConnection("Data Source="+FrmGiris.dosyayoluHareketDatabase);
				try
                {
                    sqlCon.Open();
                    // One row per pallet. MIN(FISNO) picks a single document number per pallet,
                    // and that number is written as SIPARISNO and used as the tracking key.
                    SqlCeCommand sqlCom1 = new SqlCeCommand("SELECT PALETNO,MIN(FISNO) AS FISNO FROM PALETETIKET WHERE FISNO IN('" + fisNoAranacak + "') AND MIKTAR>0 AND PALETNO<>0 GROUP BY PALETNO", sqlCon);
                    SqlCeDataReader sqlReader1 = sqlCom1.ExecuteReader();
                    while (sqlReader1.Read())
                    {
                        paletNo++;
                        string sqlYazdir = "";
                        string sqlKolonlar = "";
                        string fisNoBulunan = "";
                        int i = 1;

                        string strSql = "SELECT D.* FROM PALETETIKET D WHERE FISNO IN('" + fisNoAranacak + "') AND D.MIKTAR>0 AND D.PALETNO='" + sqlMetin(sqlReader1["PALETNO"].ToString()) + "'";
                        sqlCon2.Open();
                        SqlCeCommand sqlCom2 = new SqlCeCommand(strSql, sqlCon2);
                        SqlCeDataReader sqlReader2 = sqlCom2.ExecuteReader();
                        // Each row on the pallet fills the next column slot, counted by i. Slots
                        // 1–9 have no underscore, 10–22 have one, and 22 slots are defined in all.
                        while (sqlReader2.Read())
                        {
                            switch (i)
                            {
                                case 1:
                                    sqlKolonlar += ",BARKOD1,MIKTAR1,BIRIMKODU1";
                                    break;
                                case 2:
                                    sqlKolonlar += ",BARKOD2,MIKTAR2,BIRIMKODU2";
                                    break;
                                case 3:
                                    sqlKolonlar += ",BARKOD3,MIKTAR3,BIRIMKODU3";
                                    break;
                                case 4:
                                    sqlKolonlar += ",BARKOD4,MIKTAR4,BIRIMKODU4";
                                    break;
                                case 5:
                                    sqlKolonlar += ",BARKOD5,MIKTAR5,BIRIMKODU5";
                                    break;
                                case 6:
                                    sqlKolonlar += ",BARKOD6,MIKTAR6,BIRIMKODU6";
                                    break;
                                case 7:
                                    sqlKolonlar += ",BARKOD7,MIKTAR7,BIRIMKODU7";
                                    break;
                                case 8:
                                    sqlKolonlar += ",BARKOD8,MIKTAR8,BIRIMKODU8";
                                    break;
                                case 9:
                                    sqlKolonlar += ",BARKOD9,MIKTAR9,BIRIMKODU9";
                                    break;
                                case 10:
                                    sqlKolonlar += ",BARKOD_10,MIKTAR_10,BIRIMKODU_10";
                                    break;
                                case 11:
                                    sqlKolonlar += ",BARKOD_11,MIKTAR_11,BIRIMKODU_11";
                                    break;
                                case 12:
                                    sqlKolonlar += ",BARKOD_12,MIKTAR_12,BIRIMKODU_12";
                                    break;
                                case 13:
                                    sqlKolonlar += ",BARKOD_13,MIKTAR_13,BIRIMKODU_13";
                                    break;
                                case 14:
                                    sqlKolonlar += ",BARKOD_14,MIKTAR_14,BIRIMKODU_14";
                                    break;
                                case 15:
                                    sqlKolonlar += ",BARKOD_15,MIKTAR_15,BIRIMKODU_15";
                                    break;
                                case 16:
                                    sqlKolonlar += ",BARKOD_16,MIKTAR_16,BIRIMKODU_16";
                                    break;
                                case 17:
                                    sqlKolonlar += ",BARKOD_17,MIKTAR_17,BIRIMKODU_17";
                                    break;
                                case 18:
                                    sqlKolonlar += ",BARKOD_18,MIKTAR_18,BIRIMKODU_18";
                                    break;
                                case 19:
                                    sqlKolonlar += ",BARKOD_19,MIKTAR_19,BIRIMKODU_19";
                                    break;
                                case 20:
                                    sqlKolonlar += ",BARKOD_20,MIKTAR_20,BIRIMKODU_20";
                                    break;
                                case 21:
                                    sqlKolonlar += ",BARKOD_21,MIKTAR_21,BIRIMKODU_21";
                                    break;
                                case 22:
                                    sqlKolonlar += ",BARKOD_22,MIKTAR_22,BIRIMKODU_22";
                                    break;
                            }
                            fisNoBulunan = sqlReader1["FISNO"].ToString();
                            // The quantity is divided by the stock card's PAYDA_1/PAY_1 value and
                            // formatted with two decimals, and the unit comes from OLCU_BR2. For
                            // example, MIKTAR 24 with a ratio of 12 gives "2.00". The values are
                            // appended in the same order as the slot columns.
                            sqlYazdir += ",'" + sqlMetin(sqlReader2["BARKOD"].ToString()) + "','" + string.Format("{0:0.00}", (double.Parse(sqlReader2["MIKTAR"].ToString()) / double.Parse(Islemler.stokKartindanBul(sqlReader2["STOKKODU"].ToString(), "(PAYDA_1/PAY_1)"))) + "','" + sqlMetin(Islemler.stokKartindanBul(sqlReader2["STOKKODU"].ToString(), "OLCU_BR2"))) + "'";
                            i++;
                        }
                        sqlReader2.Close();

                        // Customer and address go in as parameters, and only the first matching
                        // tracking row is read. The variables are declared outside the loop, so
                        // when no row matches they keep the values from an earlier pallet, or stay
                        // empty.
                        sqlCom2 = new SqlCeCommand("SELECT * FROM SEVKIYATIZLEME WHERE FISNO IN('" + fisNoAranacak + "') AND MUSTERIKODU=@MUSTERIKODU AND ADRESKODU=@ADRESKODU", sqlCon2);
                        sqlCom2.Parameters.Add(new SqlCeParameter("@MUSTERIKODU", cariKodu));
                        sqlCom2.Parameters.Add(new SqlCeParameter("@ADRESKODU", cariKod2));
                        sqlReader2 = sqlCom2.ExecuteReader();
                        if (sqlReader2.Read())
                        {
                            // The SOFORADI column is read into tarih, which later fills both
                            // TESLIMALAN and SOFORADI.
                            tarih = sqlReader2["SOFORADI"].ToString();
                            plakaNo = sqlReader2["PLAKANO"].ToString();
                            aciklama = sqlReader2["ACIKLAMA"].ToString();
                            teslimTuru = sqlReader2["TESLIMTURU"].ToString();
                            if (sqlReader2["TESLIMZAMANI"].ToString() != "")
                            {
                                teslimTarihi = "'" + string.Format("{0:yyyy-MM-dd}",sqlReader2["TESLIMZAMANI"])+ "'";
                            }
                            else
                            {
                                teslimTarihi = "NULL";
                            }
                        }
                        sqlReader2.Close();
                        sqlCon2.Close();


                        // Column and value lists line up: fixed columns, then the slot columns,
                        // then SIPARISNO. ETIKETTARIHI is today at midnight, and AKTIF is 1.
                        sqlYazdir = "INSERT INTO ZZZ_MBTETIKET (TIPI,PALETSAYISI,PALETNO,TARIH,ETIKETTARIHI,MUSTERIKODU,SEVKMUSTERIKODU,DEPONO,AKTIF" + sqlKolonlar + ",SIPARISNO) VALUES ('SEVKIYAT','" + paletSayisi + "','" + paletNo + "','" + string.Format("{0:yyyy-MM-dd}",dtpTarih.Value) + "','" + string.Format("{0:yyyy-MM-dd 00:00:00}",DateTime.Now) + "','" + sqlMetin(cariKodu) + "','" + sqlMetin(cariKod2) + "','" + sqlMetin(txtDepoKodu.Text) + "',1" + sqlYazdir + ",'" + sqlMetin(fisNoBulunan) + "')";
                        Islemler.submitSql(sqlYazdir);
                        // Builds a T-SQL batch that upserts the SEVKIYATIZLEME row keyed by FISNO,
                        // MUSTERIKODU and ADRESKODU. An existing row is updated with ACIK=2 and
                        // the pallet total. Otherwise a new row is inserted with GETDATE(), ACIK=2
                        // and zero counts. TESLIMZAMANI is NULL and IRSALIYEFISNO is empty in both
                        // cases. The batch runs once per pallet.
                        string etikettenTarih = "";
                        etikettenTarih += "DECLARE @KAYITSAYISI INT ";
                        etikettenTarih += "DECLARE @FISNO NVARCHAR(50) ";
                        etikettenTarih += "DECLARE @MUSTERIKODU NVARCHAR(50) ";
                        etikettenTarih += "DECLARE @ADRESKODU NVARCHAR(50) ";
                        etikettenTarih += "DECLARE @TERMINALID NVARCHAR(10) ";
                        etikettenTarih += "DECLARE @KOLISAYISI INT ";
                        etikettenTarih += "DECLARE @YUKLENENKOLISAYISI INT ";
                        etikettenTarih += "DECLARE @TESLIMKOLISAYISI INT ";
                        etikettenTarih += "DECLARE @ENLEM NVARCHAR(50) ";
                        etikettenTarih += "DECLARE @BOYLAM NVARCHAR(50) ";
                        etikettenTarih += "DECLARE @ACIKLAMA NVARCHAR(500) ";
                        etikettenTarih += "DECLARE @TESLIMZAMANI DATETIME ";
                        etikettenTarih += "DECLARE @TESLIMALAN NVARCHAR(50) ";
                        etikettenTarih += "DECLARE @IRSALIYEFISNO NVARCHAR(50) ";
                        etikettenTarih += "DECLARE @TESLIMTURU NVARCHAR(50) ";
                        etikettenTarih += "DECLARE @PLAKA NVARCHAR(50) ";
                        etikettenTarih += "DECLARE @SOFORADI NVARCHAR(50)";

                        etikettenTarih += "SET @FISNO='" + sqlMetin(fisNoBulunan) + "' ";
                        etikettenTarih += "SET @MUSTERIKODU='" + sqlMetin(cariKodu) + "' ";
                        etikettenTarih += "SET @ADRESKODU='" + sqlMetin(cariKod2) + "' ";
                        etikettenTarih += "SET @TERMINALID='" + FrmGiris.terminalID + "' ";
                        etikettenTarih += "SET @KOLISAYISI=" + paletSayisi + " ";
                        etikettenTarih += "SET @YUKLENENKOLISAYISI=0 ";
                        etikettenTarih += "SET @TESLIMKOLISAYISI=0 ";
                        etikettenTarih += "SET @ENLEM='" + FrmGiris.enlem + "' ";
                        etikettenTarih += "SET @BOYLAM='" + FrmGiris.boylam + "' ";
                        etikettenTarih += "SET @ACIKLAMA='" + sqlMetin(aciklama) + "' ";
                        etikettenTarih += "SET @TESLIMZAMANI=NULL ";
                        etikettenTarih += "SET @TESLIMALAN='" + sqlMetin(tarih) + "' ";
                        etikettenTarih += "SET @IRSALIYEFISNO='' ";
                        etikettenTarih += "SET @TESLIMTURU='" + sqlMetin(teslimTuru) + "' ";
                        etikettenTarih += "SET @PLAKA='" + sqlMetin(plakaNo) + "' ";
                        etikettenTarih += "SET @SOFORADI='" + sqlMetin(tarih) + "'";
                        etikettenTarih += "SELECT @KAYITSAYISI=COUNT(*) FROM SEVKIYATIZLEME WHERE FISNO=@FISNO AND MUSTERIKODU=@MUSTERIKODU AND ADRESKODU=@ADRESKODU IF @KAYITSAYISI>0 BEGIN UPDATE SEVKIYATIZLEME SET ACIK=2,KOLISAYISI=@KOLISAYISI, YUKLENENKOLISAYISI=@YUKLENENKOLISAYISI, TESLIMEDENTERMINAL=@TERMINALID, ENLEM=@ENLEM, BOYLAM=@BOYLAM, TESLIMZAMANI=@TESLIMZAMANI,IRSALIYEFISNO=@IRSALIYEFISNO,ADRESKODU=@ADRESKODU,TESLIMTURU=@TESLIMTURU, ";
                        etikettenTarih += "PLAKANO=@PLAKA,SOFORADI=@SOFORADI WHERE FISNO=@FISNO AND MUSTERIKODU=@MUSTERIKODU AND ADRESKODU=@ADRESKODU ";
                        etikettenTarih += "END ELSE BEGIN INSERT INTO SEVKIYATIZLEME (TARIH, FISNO, MUSTERIKODU, KOLISAYISI, YUKLENENKOLISAYISI, TESLIMKOLISAYISI, ACIK, HAZIRLAYACAKTERMINAL, HAZIRLAYANTERMINAL, TESLIMEDENTERMINAL, ENLEM, BOYLAM, ACIKLAMA, TESLIMZAMANI, IRSALIYEFISNO, FATURAFISNO, TESLIMALAN, SIPARISBASLANGIC, SIPARISBITIS, YUKLEMEMESAJI, TESLIMMESAJI, ADRESNO, ADRESKODU, TESLIMTURU, PLAKANO, SOFORADI) ";
                        etikettenTarih += "VALUES (GETDATE(),@FISNO,@MUSTERIKODU,@KOLISAYISI,@YUKLENENKOLISAYISI,@TESLIMKOLISAYISI,2,0,0,@TERMINALID,@ENLEM,@BOYLAM,@ACIKLAMA,@TESLIMZAMANI,@IRSALIYEFISNO,'',@TESLIMALAN,NULL,NULL,0,0,'0',@ADRESKODU,@TESLIMTURU,@PLAKA,@SOFORADI) ";
                        etikettenTarih += "END";

                        Islemler.submitSql(etikettenTarih);

                        // Writes the same pallet total into the local tracking table on the device
                        // database.
                        Islemler.sorguCalistir("UPDATE SEVKIYATIZLEME SET KOLISAYISI='" + paletSayisi + "' WHERE FISNO IN('" + fisNoAranacak + "') AND MUSTERIKODU='" + sqlMetin(cariKodu) + "' AND ADRESKODU='" + sqlMetin(cariKod2) + "'", "Data Source=" + FrmGiris.dosyayoluHareketDatabase, "", "", false);

                        // Set inside the loop, so it becomes 1 only when at least one pallet was
                        // processed without an exception.
                        etiketYazildimi = 1;
                    }
                    sqlReader1.Close();
                    sqlCon.Close();
                    btnEtiketYazdir.Text = "Sevkiyat Etiketi Yazdır (2)";
                }
				catch(SqlCeException)
				{
					// On a SQL CE error the pallet connection is closed, the caption is restored
					// and the label flag is reset to 0.
					sqlCon.Close();
					btnEtiketYazdir.Text="Sevkiyat Etiketi Yazdır (2)";
					etiketYazildimi=0; 
				}
				
			}
			else
			{
				// Shown when the count grid has no visible rows, in which case no SQL runs.
				MessageBox.Show("Lütfen önce siparişi hazırlayınız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}

			btnEtiketYazdir.Enabled=true;

		}
		/// <summary>
		/// Sends a statement to the server through SqlCeRemoteDataAccess.SubmitSql, using
		/// kullanilacakUrl and the company connection string. Any exception is swallowed, so the
		/// caller gets no sign of failure.
		/// </summary>
		private void etiketYazdir(string sqlYazdir)
		{
			SqlCeConnection sqlCon=new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);
			try
			{

				SqlCeRemoteDataAccess rda=new SqlCeRemoteDataAccess();
				string rdaCon=FrmGiris.ConStrSirket;
				rda.InternetUrl=kullanilacakUrl;
				rda.LocalConnectionString="Data Source="+FrmGiris.dosyayoluHareketDatabase;
				rda.SubmitSql(sqlYazdir,rdaCon);
				rda.Dispose();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted SQL literal, and turns null
		/// into an empty string. For example, A'B becomes A''B.
		/// </summary>
		private static string sqlMetin(string deger)
		{
			if(deger==null) return "";
			return deger.Replace("'","''");
		}

		/// <summary>
		/// Opens the shipment list dialog. Unlike btnSevkiyatListele_Click, it does not reload the
		/// form afterwards.
		/// </summary>
		private void btnEvrakYazdir_Click(object sender, System.EventArgs e)
		{
			frmSevkiyatListesi frmSevkiyatListesi1=new frmSevkiyatListesi();
			frmSevkiyatListesi1.ShowDialog();

		}

		/// <summary>
		/// Handles activation of the form but does nothing.
		/// </summary>
		private void frmAGKontrolluIrsaliye_Activated(object sender, System.EventArgs e)
		{
		}

	}
}
