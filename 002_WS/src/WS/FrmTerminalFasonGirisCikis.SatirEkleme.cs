/*
 * Validates one scanned line of a goods-in ("G") or goods-out ("C") document against the form's
 * fields and the web service `ws`, then posts it as a stock movement linked to a work order. After
 * posting it records address placements and serial numbers. Ekle runs as one guarded sequence:
 * most failed checks mark the control red, give it focus and return. Lot cards may be saved during
 * the checks; everything else is written only at the end. The method relies on form state such as
 * girisCikisTipi, sto_detay_takip, stokBulundumu and the unique-label fields. It also uses static
 * state shared with other forms: frmTerminalGiris settings and the Terminal_SeriListesi serial
 * list, which the bulk serial entry dialog fills.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
	public partial class FrmTerminalFasonGirisCikis : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns silently at the first failed check, so the operator can correct the field and
		/// call it again. Header fields and stock are checked before the lookups that use them, and
		/// the quantity is validated before it is parsed for the calculations further down.
		/// </summary>
		private void Ekle()
		{
			// Checked first, so that no later web service call runs while the system is
			// unreachable.
			bool baglantiDurum = Terminal_Islemler.WebServisBaglantiTesti();
			if (baglantiDurum == false)
			{
				MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
				return;
			}
			// A missing series or sequence brings the first tab forward before the empty field is
			// marked.
			if (txtEvrakSeri.Text=="")
			{
				tabControl1.SelectedIndex=0;
				txtEvrakSeri.BackColor=Color.Red;
				txtEvrakSeri.Focus();
				return;
			}
			if (txtEvrakSira.Text=="")
			{
				tabControl1.SelectedIndex=0;
				txtEvrakSira.BackColor=Color.Red;
				txtEvrakSira.Focus();
				return;
			}
			// A stock that was not found, or an empty stock code, sends focus to the barcode box
			// rather than to the stock code box.
			if (stokBulundumu == false)
			{
				txtBarkod.BackColor=Color.Red;
				txtBarkod.Focus();
				return;
			}
			if (txtStokKodu.Text=="")
			{
				txtBarkod.BackColor=Color.Red;
				txtBarkod.Focus();
				return;
			}
			// The stop flag read depends on direction: goods-in reads sto_malkabul_dursun and
			// goods-out reads sto_satis_dursun. Either "1" or "true" in any letter case blocks the
			// line.
			if (txtStokKodu.Text!="" && girisCikisTipi == "G")
			{
				string s = ws.stokKolonOku(txtStokKodu.Text,"sto_malkabul_dursun");
				if(s == "1" || s.ToUpper() == "TRUE")
				{
					MessageBox.Show("Bu Üründe Mal Kabulu Yapılamaz");
					return;
				}
			}
			if (txtStokKodu.Text!="" && girisCikisTipi == "C")
			{
				string s = ws.stokKolonOku(txtStokKodu.Text,"sto_satis_dursun");
				if(s == "1" || s.ToUpper() == "TRUE")
				{
					MessageBox.Show("Bu Üründe Mal Çıkışı Yapılamaz");
					return;
				}
			}
			// Customer code and work order number are required, but unlike most fields they are
			// not colored red.
			if (txtMusteriKodu.Text=="")
			{
				tabControl1.SelectedIndex=0;
				txtMusteriKodu.Focus();
				return;
			}	
			if (txtIsEmriNo.Text=="")
			{
				txtIsEmriNo.Focus();
				return;
			}
			// With dynamic depots an address is required for every item. For items that are not
			// serial-tracked, it must also exist in the selected depot, unless it is X in any
			// case, which skips the lookup. Serial items are not looked up here; their placements
			// later use the address stored with each serial.
			if(frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "")
			{
				txtAdresKodu.BackColor = Color.Red;
				txtAdresKodu.Focus();
				return;
			}
			else if(frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
			{
				if(txtAdresKodu.Text == "")
				{
					txtAdresKodu.BackColor = Color.Red;
					txtAdresKodu.Focus();
					return;
				}
				else if(txtAdresKodu.Text.ToUpper() != "X")
				{
					if(ws.AdresKoduVarmi(txtAdresKodu.Text , islemYapilanDepoNo.ToString()) == false)
					{
						txtAdresKodu.BackColor = Color.Red;
						txtAdresKodu.Focus();
						return;
					}
				}
				txtAdresKodu.BackColor = Color.LightGreen;
			}
			// A depot must be chosen in the combo box; islemYapilanDepoNo is what the later stock
			// and placement calls use.
			if (cmbDepo.SelectedIndex < 0)
			{
				cmbDepo.Focus();
				return;
			}
			if (txtFiyat.Text == "")
			{
				txtFiyat.BackColor = Color.Red;
				txtFiyat.Focus();
				return;
			}
			// An empty box count defaults to 1 instead of blocking the line.
			if (txtKoliNo.Text == "")
			{
				txtKoliNo.Text = "1";
			}
			// The quantity must be above 0 and at most 99,999,999. For example, 0 and 100,000,000
			// are rejected and 5 passes. double.Parse reads it with the current culture.
			if (txtMiktar.Text == "")
			{
				txtMiktar.BackColor = Color.Red;
				txtMiktar.SelectAll();
				txtMiktar.Focus();
				return;
			}
            else if (double.Parse(txtMiktar.Text)<=0)
            {
                txtMiktar.BackColor = Color.Red;
				txtMiktar.SelectAll();
                txtMiktar.Focus();            
                return;
            }
            else if (double.Parse(txtMiktar.Text)>99999999)
            {
                txtMiktar.BackColor = Color.Red;
				txtMiktar.SelectAll();
                txtMiktar.Focus();            
                return;
            }
            else
			{
				txtMiktar.BackColor = Color.LightGreen;
                // Validation now branches on the item's detail tracking. PARTI needs a batch code,
                // PARTI_LOT needs a batch code, a lot number and a lot card, and SERI needs
                // scanned serials.
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
				{                                          
                    if(txtPartiKodu.Text == "")
                    {
                        txtPartiKodu.BackColor = Color.Red;
                        txtPartiKodu.Focus();
                        return;
                    }
                    txtPartiKodu.BackColor = Color.LightGreen;
                }
					else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT||sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
				{                                          
					if (txtPartiKodu.Text=="")
					{
						txtPartiKodu.BackColor=Color.Red;
						txtPartiKodu.Focus();
						return;
					}
					if (txtLotNo.Text=="")
					{
						txtLotNo.BackColor=Color.Red;
						txtLotNo.Focus();
						return;
					}

					// When the lot card is missing, only users with the lot-card permission or
					// supervisors get past this point.
					// For everyone else the lot entry is rejected even when they decline to open
					// the card.
					if (ws.partiLotKartiVarmiStokKoduKontrol(txtStokKodu.Text,txtPartiKodu.Text,int.Parse(txtLotNo.Text))==true)
					{
						// An existing lot card needs no permission.
					}
					else if (Terminal_KullaniciYetkileri.PARTI_LOT_KARTI==1 || Terminal_KullaniciYetkileri.SUPERVISOR==1)
					{
						// The question defaults to No. Answering No lets the line continue without
						// any card being saved. Answering Yes saves the card with the expiry date
						// from dtpSKT, which may not be today's date.
						if (MessageBox.Show("Girmiş olduğunuz "+txtPartiKodu.Text+"-"+txtLotNo.Text+"\nParti Lot Kartı Mikro'ya kayıtlı değildir. Parti Lot Kartının Açılmasını ister misiniz?","Dikkat",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2).ToString().ToUpper() == "YES")
						{
							if (dtpSKT.Value.Date == DateTime.Today)
							{
								MessageBox.Show("SKT Tarihi Bugün Olamaz!!!!!!");
								dtpSKT.Focus();
								if(inputPanel1.Enabled == true)
									inputPanel1.Enabled = false;
								return;
							}
							else
							{
								ws.partiLotKaydetSKTli(txtStokKodu.Text,txtPartiKodu.Text,int.Parse(txtLotNo.Text),dtpSKT.Value);
							}
						}
					}
					else
					{
						txtPartiKodu.BackColor = Color.Red;
						txtPartiKodu.SelectAll();
						txtPartiKodu.Focus();
						return;
					}
					txtPartiKodu.BackColor = Color.LightGreen;
					txtLotNo.BackColor = Color.LightGreen;
				}
				else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
				{
					// The loop leaves when serials have been counted, or when the user cancels,
					// which resets the document. A serial list still empty after the entry dialog returns.
					while (true)
					{
						// The dialog opens whenever no serials are listed or the counted quantity
						// is 0, and it fills the shared Terminal_SeriListesi. Answering No to the
						// cancel question loops back, and because the count is still 0 the dialog
						// opens again.
						if(Terminal_SeriListesi.okutulanSeriler.Count ==0 || Terminal_SeriListesi.okutulanMiktar ==0)
						{
							frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
							frmTerminalSeriTopluGirisi frmTerminalSeriTopluGiris = new frmTerminalSeriTopluGirisi();
							frmTerminalSeriTopluGiris.ShowDialog();
						}
						if (Terminal_SeriListesi.okutulanSeriler.Count ==0)
						{
							return;
						}
						if (Terminal_SeriListesi.okutulanMiktar!=0)
						{
							break;
						}
						if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?","Soru",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.Yes)
						{
							EvrakBaslangicDegerleri();
							return;
						}
					}                            
				}
				// For a unique label, a production record must exist for uniqueEtiketBarkodu; a
				// result of 0 blocks the line. The label must also not be in this document already
				// for this depot and address. A repeated scan is accepted only while chkSil is
				// checked.
				if (uniqueEtiketMi == true)
				{
					int ts = ws.UretimKaydiVarmi(uniqueEtiketBarkodu);
					if (ts == 0)
					{
						MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız" + "\nİŞ EMRİ NO = " + txtPartiKodu.Text);
						return;	
					}
					if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu,txtEvrakSeri.Text,txtEvrakSira.Text,evrakTipi,girisCikisTipi,islemYapilanDepoNo.ToString(),txtAdresKodu.Text )==true)
					{
						if (chkSil.Checked == false)
						{
							MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
							return;
						}
					}
				}
				// These values feed both the stock movement and the placement records.
				// bagliSTokLotNo takes the scanned barcode text, and bagliOlaniLotNo stays 0 when
				// no lot number was entered.
				string altHesap = "";
				string bagliOlaniStokKodu = "";
				string adresKodu = "";
				string bagliSTokLotNo = "";
				string bagliOlaniPartiKodu = "";
				int bagliOlaniLotNo = 0;
				int kaydedilenBagliRecid = 0;
				double miktar = 0;
				bagliOlaniStokKodu = txtStokKodu.Text;
				bagliOlaniPartiKodu = txtPartiKodu.Text;
				altHesap = "";
				bagliSTokLotNo = txtBarkod.Text;
				adresKodu = txtAdresKodu.Text;
				miktar = double.Parse(txtMiktar.Text);
				if (txtLotNo.Text != "")
				{
					bagliOlaniLotNo = int.Parse(txtLotNo.Text);
				}
				
				//Seçilen parti/Lot varmı KISIT var mı sorg.
				if(bagliOlaniPartiKodu != "")
				{	
					if(girisCikisTipi == "C")
					{
						if(ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli(islemYapilanDepoNo.ToString(),txtAdresKodu.Text,bagliOlaniStokKodu,bagliOlaniPartiKodu,bagliOlaniLotNo.ToString()) == false)
						{
							MessageBox.Show("Bu Partilotta KISITLAMA bulunmaktadır.\nSevkiyatı Yapılamaz.");
							txtBarkod.SelectAll();
							txtBarkod.Focus();
							return;
						}
					}
				}
				
				// A unique label leaving a dynamic depot must be in the selected depot and hold
				// enough at its address. Dots in etiketAdrestekiMiktar are replaced by commas
				// before parsing, so "12.5" becomes "12,5", which reads as 12.5 under a culture
				// with a comma decimal separator. A request for 20 against it is then refused.
				if(uniqueEtiketMi == true && girisCikisTipi == "C" && frmTerminalGiris.dinamikDepoAktif == true)
				{
					if(islemYapilanDepoNo.ToString() != etiketDepoNo)
					{
						MessageBox.Show("Okutulan Etiket Seçili Depoda Bulunmamaktadır.\nEtiketin bulundugu Depo:" + etiketDepoNo + " Adres:" + etiketAdresKodu);
						txtMiktar.SelectAll();
						txtMiktar.Focus();
						return;
					}
					
					double etiketMiktari = double.Parse(etiketAdrestekiMiktar.Replace(".",","));
					if(miktar > etiketMiktari)
					{
						MessageBox.Show("Kaynak Adreste: " + etiketMiktari + " kadar bulunmaktadır.");
						txtMiktar.SelectAll();
						txtMiktar.Focus();
						return;
					}
				}
				
                //Mikro - Stok miktarı 0 ın altına düşürülmeyecek
				if(frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO",islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
				{
					double depodaOlanMiktar = 0,depodaOlanPartiMiktari = 0;
					if(sto_detay_takip == 0)
					{
						depodaOlanMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text , islemYapilanDepoNo , dtEvrakTarihi.Value);
						if(txtAdresKodu.Text.ToUpper() != "X")
						{
							if (miktar> depodaOlanMiktar)
							{
								MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
								return;
							}
							double AdrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text,"",0,"",islemYapilanDepoNo.ToString(),txtAdresKodu.Text);
							if (miktar> AdrestekiMiktar)
							{
								MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
								return;
							}
						}
					}
					else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
					{
						// The lot number parsed above is used; an empty one counts as 0.
						depodaOlanPartiMiktari = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text , islemYapilanDepoNo , dtEvrakTarihi.Value, txtPartiKodu.Text , bagliOlaniLotNo);
						if(txtAdresKodu.Text.ToUpper() != "X")
						{
							if (miktar> depodaOlanPartiMiktari)
							{
								MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
								return;
							}
							double AdrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text,txtPartiKodu.Text,bagliOlaniLotNo,"",islemYapilanDepoNo.ToString(),txtAdresKodu.Text);
							if (miktar> AdrestekiMiktar)
							{
								MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
								return;
							}
						}
					}
					else
					{
						depodaOlanMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text , islemYapilanDepoNo , dtEvrakTarihi.Value);
						if(txtAdresKodu.Text.ToUpper() != "X")
						{
							if (miktar> depodaOlanMiktar)
							{
								MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
								return;
							}
						}
					}
				}
				else if (frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO",islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
				{
					double depodaOlanMiktar = 0,depodaOlanPartiMiktari = 0;
					if(sto_detay_takip == 0)
					{
						depodaOlanMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text , islemYapilanDepoNo , dtEvrakTarihi.Value);
						if(txtAdresKodu.Text.ToUpper() != "X")
						{
							if (miktar> depodaOlanMiktar)
							{
								MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
								return;
							}
						}
					}
					else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
					{
						depodaOlanPartiMiktari = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text , islemYapilanDepoNo , dtEvrakTarihi.Value, txtPartiKodu.Text , bagliOlaniLotNo);
						if(txtAdresKodu.Text.ToUpper() != "X")
						{
							if (miktar> depodaOlanPartiMiktari)
							{
								MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
								return;
							}
						}
					}
					else
					{
						depodaOlanMiktar = ws.fn_DepodakiMiktar (txtStokKodu.Text , islemYapilanDepoNo , dtEvrakTarihi.Value);
						if(txtAdresKodu.Text.ToUpper() != "X")
						{
							if (miktar> depodaOlanMiktar)
							{
								MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
								return;
							}
						}
					}
				}
				// A PARTI_LOT goods-in saves a lot card without an expiry date when none exists.
				// So a line where the card question above was answered No still gets a card here.
				if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT && girisCikisTipi=="G")
				{
					if (ws.partiLotKartiVarmiStokKoduKontrol(bagliOlaniStokKodu,bagliOlaniPartiKodu,bagliOlaniLotNo)==false)
					{
						ws.partiLotKaydet(bagliOlaniStokKodu,bagliOlaniPartiKodu,bagliOlaniLotNo);
					}
				}
				//BU Kod parına konarak Ürünün SKT Gün sayı stok kartındaki e göre SKT günü kaç gün olmuşsa ona göre sorguladım
				bool kontrol = false;
				// When SKTDEPO is EVET for the depot, the warning day count is loaded from the
				// stock card into the shared frmTerminalGiris.sktUyariGunSayisi. Any other value
				// sets it to 0, which skips the expiry query below.
				if (ws.parametreDegerOku("SKTDEPO",islemYapilanDepoNo.ToString())=="EVET")
				{
					kontrol = true;
					frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(bagliOlaniStokKodu).ToString());
				}
				else
				{
					frmTerminalGiris.sktUyariGunSayisi=0;
				}

				bool tarihUyarisi = false;
				if (frmTerminalGiris.sktUyariGunSayisi !=0)
				{
					tarihUyarisi = ws.SKTGunSayisi(bagliOlaniStokKodu,bagliOlaniPartiKodu,bagliOlaniLotNo,frmTerminalGiris.sktUyariGunSayisi);
				}
				
				// An expiry warning only shows this message. The line is not posted, and neither
				// EvrakBaslangicDegerleri nor EvrakUstBilgiKilitle runs.
				if (tarihUyarisi==true)
				{
					MessageBox.Show("DİKKAT!!!. Sevk yada Kabul etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: "+frmTerminalGiris.sktUyariGunSayisi+" günün altındadır.","UYARI");				
				}
				else
				{
					int evrakSeriNo = 0;

					evrakSeriNo = int.Parse(txtEvrakSira.Text);
					
					// The document number falls back to series and sequence joined by a dash; for
					// example, series A and sequence 15 give A-15.
					string seri = txtBelgeNo.Text;
					if (txtBelgeNo.Text == "")
						seri = txtEvrakSeri.Text + "-" + txtEvrakSira.Text;

                    // The line number is obtained from the web service using the same series,
                    // sequence and type values that the posting below receives.
                    int evrakSatirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                        txtEvrakSeri.Text, evrakSeriNo, tip, cins, gelenEvrakTip, gelenNormalIade);

					string plasiyerkodu = secilenPlasiyerKodu;
					string carikodu = txtMusteriKodu.Text;
					double fiyat = double.Parse(txtFiyat.Text);
					// Example: 10 units at 2.5 give an amount of 25, and a rate of 18 read from
					// stokKdvOrani adds 25 × 18 / 100 = 4.5 VAT. All six discounts stay 0, the
					// currency is TL and the unit factor is 1.
					double tutar = miktar * fiyat;
					double iskonto1 = 0,iskonto2 = 0,iskonto3 = 0,iskonto4 = 0,iskonto5 = 0,iskonto6 = 0;
					double KdvOranı = ws.kdvOraniOku(stokKdvOrani);
					double kdv = tutar * KdvOranı / 100;
					string aciklama = "";
					string ozelKodu = "";
					string dovizCinsi = "TL";
					string sorumlulukMerkezi = secilenSorumlulukMerkezi;
					if (tarihUyarisi==true)
					{
						aciklama = "Dikkat SKT:" + frmTerminalGiris.sktUyariGunSayisi + " gün altındadır."; 
					}
					int BirimSetiFaktoru = 1;

                    string projeKodu = "";
                    // A non-empty project code from the work order selects the WithProject
                    // placement calls below.
                    projeKodu = ws.IsEmriProjeKoduGetir(txtIsEmriNo.Text);

					string sipTip = "0";

					// The same guid goes to the movement and to a non-serial placement; each
					// serial placement gets its own new upper-case guid.
					string guid = System.Guid.NewGuid().ToString();

					int koliNo = 1;
					if (txtKoliNo.Text != "")
					{
						koliNo = int.Parse(txtKoliNo.Text);
					}
					// The returned array is read as follows: element 1 equal to "-1" means the
					// save failed, and elements 0 and 1 are passed on to the serial and placement
					// records.
					string[] response = ws.StokHarKaydetIsEmriBaglantili(frmTerminalGiris.kullaniciAdi , frmTerminalGiris.sifre , txtEvrakSeri.Text , 
						evrakSeriNo , dtEvrakTarihi.Value ,
						seri , evrakSatirNo , dtEvrakTarihi.Value ,
						plasiyerkodu , carikodu , bagliOlaniStokKodu , fiyat , miktar , 1 , tutar , iskonto1 , iskonto2 ,
						iskonto3 , iskonto4 , iskonto5 , iskonto6 , KdvOranı , kdv , aciklama , ozelKodu , islemYapilanDepoNo , dovizCinsi , sorumlulukMerkezi , 
						BirimSetiFaktoru , sipTip , bagliOlaniPartiKodu , bagliOlaniLotNo , gelenDisTicaretTuru , altHesap,MbtTakipNoAna,guid,
                        tip, cins, gelenEvrakTip, gelenNormalIade , (int)Terminal_StokHareketlerineGirilecekOzelKodlar.IsEmri , 
						"" , "" , 0 , txtIsEmriNo.Text , projeKodu);

                    string recId = response[2];

					// A failed save enters this branch even when placement recording is off. So it
					// always reaches the error message below and returns before the reset.
					if(frmTerminalGiris.adresYerlesimKaydet == true || response[1] == "-1")
					{
						if(response[1] != "-1")
						{
							string TerminalNo = "";
							string KullanıcıKodu = "";
							TerminalNo = frmTerminalGiris.terminalNo;
							KullanıcıKodu = frmTerminalGiris.kullaniciAdi;

							// A non-serial item gets one placement for the whole quantity at
							// txtAdresKodu. A failed placement is only reported, and the method
							// still goes on to the reset.
							if(sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)    // Seri değilse normal bir kayıt ekleniyor
							{
								if(projeKodu == "")
								{
									if (ws.AdresYerlesimKaydet(TerminalNo, KullanıcıKodu, txtEvrakSeri.Text , evrakSeriNo , dtEvrakTarihi.Value ,
										DateTime.Now , DateTime.Now , islemYapilanDepoNo , bagliOlaniStokKodu , bagliOlaniPartiKodu , bagliOlaniLotNo , altHesap , miktar , response[1] , response[0] , adresKodu , bagliSTokLotNo ,MbtTakipNoAna,guid,evrakTipi,girisCikisTipi,normalIade,BirimSetiFaktoru,koliNo,uniqueEtiketBarkodu) == false)
									{
										MessageBox.Show("Adres Yerlesim Kayıt edilemedi." ,"Hata",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
									}
								}
								else
								{
									if (ws.AdresYerlesimKaydetWithProject(TerminalNo, KullanıcıKodu, txtEvrakSeri.Text , evrakSeriNo , dtEvrakTarihi.Value ,
										DateTime.Now , DateTime.Now , islemYapilanDepoNo , bagliOlaniStokKodu , bagliOlaniPartiKodu , bagliOlaniLotNo , altHesap , miktar , response[1] , response[0] , adresKodu , bagliSTokLotNo,MbtTakipNoAna,guid,evrakTipi,girisCikisTipi,normalIade,BirimSetiFaktoru,koliNo,uniqueEtiketBarkodu,projeKodu) == false)
									{
										MessageBox.Show("Adres Yerlesim Kayıt edilemedi." ,"Hata",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
									}
								}
							}
							else
							{
								if(sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
								{
									if (Terminal_SeriListesi.okutulanSeriler.Count ==0)
									{
										return;
									}
									// Each serial gets its own serial movement and a placement of
									// quantity 1 at the address stored with that serial, with the
									// serial number in the altHesap position. Failures are
									// reported per serial, and the loop continues.
									for(int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count;i++)
									{
										string serino = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
										guid = System.Guid.NewGuid().ToString().ToUpper();
										if (ws.SeriHareketAktarKaydet(bagliOlaniStokKodu,serino,response[0].ToString(),"0")==false)
										{
											MessageBox.Show(serino+" Seri Numarası Kayıt edilemedi." ,"Hata",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
										}
										if(projeKodu == "")
										{
											if (ws.AdresYerlesimKaydet(TerminalNo, KullanıcıKodu, txtEvrakSeri.Text , evrakSeriNo , dtEvrakTarihi.Value ,
												DateTime.Now , DateTime.Now , islemYapilanDepoNo , bagliOlaniStokKodu , bagliOlaniPartiKodu , bagliOlaniLotNo , serino , 1 , response[1] , response[0] , Terminal_SeriListesi.okutulanSeriler[i].adresKodu , bagliSTokLotNo,MbtTakipNoAna,guid,evrakTipi,girisCikisTipi,normalIade,BirimSetiFaktoru,koliNo,uniqueEtiketBarkodu) == false)
											{
												MessageBox.Show("Adres Yerlesim Kayıt edilemedi." ,"Hata",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
											}
										}
										else
										{
											if (ws.AdresYerlesimKaydetWithProject(TerminalNo, KullanıcıKodu, txtEvrakSeri.Text , evrakSeriNo , dtEvrakTarihi.Value ,
												DateTime.Now , DateTime.Now , islemYapilanDepoNo , bagliOlaniStokKodu , bagliOlaniPartiKodu , bagliOlaniLotNo , serino , 1 , response[1] , response[0] , Terminal_SeriListesi.okutulanSeriler[i].adresKodu , bagliSTokLotNo,MbtTakipNoAna,guid,evrakTipi,girisCikisTipi,normalIade,BirimSetiFaktoru,koliNo,uniqueEtiketBarkodu,projeKodu) == false)
											{
												MessageBox.Show("Projeli Adres Yerlesim Kayıt edilemedi." ,"Hata",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
											}
										}
									}
									// The shared serial list, its stock code and its count are
									// cleared, so the next serial item opens the entry dialog
									// again in the loop above.
									for(int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count;i++)
									{
										Terminal_SeriListesi.stokKodu = "";
										Terminal_SeriListesi.okutulanMiktar = 0;
										Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
									}
									Terminal_SeriListesi.okutulanSeriler.Clear();
								}
							}
						}
						else
						{
							MessageBox.Show("Sisteme Fiş Kayıt edilemedi." ,"Hata",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
							return;
						}
					}
					else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
					{
						// With placement recording off, serial items still get their serial
						// movements. The shared list is then cleared the same way, so the next
						// serial item starts with the entry dialog.
						for(int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count;i++)
						{
							string serino = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
							if (ws.SeriHareketAktarKaydet(bagliOlaniStokKodu,serino,response[0].ToString(),"0")==false)
							{
								MessageBox.Show(serino+" Seri Numarası Kayıt edilemedi." ,"Hata",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
							}
						}
						Terminal_SeriListesi.stokKodu = "";
						Terminal_SeriListesi.okutulanMiktar = 0;
						Terminal_SeriListesi.okutulanSeriler.Clear();
					}

					// The form is reset and the header locked after every posting attempt,
					// except when the movement failed to save; a failed placement still resets it.
					EvrakBaslangicDegerleri();
					// The header lock receives the depot, date, tip and cins of the line just
					// posted. Focus then returns to the barcode box for the next scan.
					EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
					txtBarkod.Focus();
				}
			}
		}
	}
}
