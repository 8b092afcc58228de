/*
 * Checks one scanned line of a sales invoice or sales dispatch note and, if every check passes,
 * posts it to the server through the ws service client, then records its address placement and
 * serial movements. Ekle is a long chain of guard clauses in a fixed order: the connection test,
 * header fields, stock and customer, per-stock stop flags, address, quantity, tracking-type data,
 * warehouse-level restrictions, unique-label checks, negative-stock checks and the expiry warning.
 * A failed guard marks the control red or shows a message, focuses it and returns. After the
 * guards it builds the line values and calls StokHarKaydet_DAT_V2 or FaturaKaydet_V2, chosen by
 * evrakTipi, and uses the returned three-element array for the follow-up writes. Serial numbers
 * come from the static Terminal_SeriListesi, which the serial entry dialog fills and this method
 * empties after posting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Net.NetworkInformation;

namespace WS
{
    public partial class FrmTerminalFatura : Form
    {
        private void Ekle()
        {
            // The connection test runs before anything else, so no later ws call is attempted when
            // the service cannot be reached; the dialog result is not used.
            bool webReferansKontrol = Terminal_Islemler.WebServisBaglantiTesti();
            if (webReferansKontrol == false)
            {
                DialogResult dr = MessageBox.Show("Sistem ile bağlantı kurulamıyor." + "\n" + "İşlem yapamazsınız!");
                return;
            }
            // Document series and sequence are both required; the first tab is selected before the
            // empty box is marked and focused.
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
            // A line needs a resolved stock: a false stokBulundumu flag or an empty stock code
            // both send the user back to the barcode box.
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
         
            // For incoming (G) lines the stock card column sto_malkabul_dursun is read as text,
            // and either "1" or "true" in any letter case blocks the line; for example "True"
            // upper-cases to "TRUE" and stops it.
            if (txtStokKodu.Text != "" && girisCikisTipi == "G")
            {
                string stkMalKabulDursunmu = ws.stokKolonOku(txtStokKodu.Text, "sto_malkabul_dursun");
                if (stkMalKabulDursunmu == "1" || stkMalKabulDursunmu.ToUpper() == "TRUE")
                {
                    MessageBox.Show("Bu Üründe Mal Kabulu Yapılamaz");
                    return;
                }
            }
            // Outgoing (C) lines get the same test on the sto_satis_dursun column.
            if (txtStokKodu.Text != "" && girisCikisTipi == "C")
            {
                string stkSatisDursunmu = ws.stokKolonOku(txtStokKodu.Text, "sto_satis_dursun");
                if (stkSatisDursunmu == "1" || stkSatisDursunmu.ToUpper() == "TRUE")
                {
                    MessageBox.Show("Bu Üründe Mal Çıkışı Yapılamaz");
                    return;
                }
            }
            // The customer code is required; unlike the other fields it is only focused, not
            // coloured.
            if (txtMusteriKodu.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtMusteriKodu.Focus();
                return;
            }
            // With the dynamic warehouse on, an address code is required for every tracking type,
            // serial-tracked items included.
            if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "")
            {
                txtAdresKodu.BackColor = Color.Red;
                txtAdresKodu.Focus();
                return;
            }
            // For non-serial items the address must exist in the selected warehouse; the literal
            // X, in either case, skips the server lookup. Serial items skip this block because
            // each scanned serial carries its own address, which is used when posting.
            if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                #region adresKontrol
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                if (txtAdresKodu.Text.ToUpper() != "X")
                {
                    bool adressKodeVarMi = ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString());
                    if (adressKodeVarMi == false)
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                }
                txtAdresKodu.BackColor = Color.LightGreen;
                #endregion adresKontrol
            }
            // SelectedIndex -1 means no warehouse is chosen in cmbDepo.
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
            // An empty box count defaults to "1"; this text later becomes stokKayitAdedi for the
            // placement calls.
            if (txtKoliNo.Text == "")
            {
                txtKoliNo.Text = "1";
            }
            // Quantity must be present and within (0, 99999999]: 0 or 100000000 is rejected, 5
            // passes. double.Parse throws on text that is not a number.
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
            // Batch-tracked (PARTI) items only need a batch code.
            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = Color.Red;
                    txtPartiKodu.Focus();
                    return;
                }
                txtPartiKodu.BackColor = Color.LightGreen;
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = Color.Red;
                    txtPartiKodu.Focus();
                    return;
                }
                if (txtLotNo.Text == "")
                {
                    txtLotNo.BackColor = Color.Red;
                    txtLotNo.Focus();
                    return;
                }

                // Only users holding PARTI_LOT_KARTI or SUPERVISOR rights get past here. Any other
                // user is stopped with the batch box marked red, whether or not the card exists.
                // When the card is missing, the user may create it with the expiry date from
                // dtpSKT. Answering No lets the line continue without a card.
                if (Terminal_KullaniciYetkileri.PARTI_LOT_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                {
                    if (ws.partiLotKartiVarmiStokKoduKontrol(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)) == false)
                    {
                        if (MessageBox.Show("Girmiş olduğunuz " + txtPartiKodu.Text + "-" + txtLotNo.Text + "\nParti Lot Kartı Mikro'ya kayıtlı değildir. Parti Lot Kartının Açılmasını ister misiniz?", "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString().ToUpper() == "YES")
                        {
                            // An expiry date of today is refused. The input panel is disabled so
                            // the date picker can be reached.
                            if (dtpSKT.Value.Date == DateTime.Today)
                            {
                                MessageBox.Show("SKT Tarihi Bugün Olamaz!!!!!!");
                                dtpSKT.Focus();
                                if (inputPanel1.Enabled == true) inputPanel1.Enabled = false;
                                return;

                            }
                            ws.partiLotKaydetSKTli(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), dtpSKT.Value);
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
                // Serial-tracked items need at least one scanned serial. If the list is still
                // empty after the entry dialog, the method returns.
                while (true)
                {
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0 || Terminal_SeriListesi.okutulanMiktar == 0)
                    {
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi SeriTopluGirisi = new frmTerminalSeriTopluGirisi();
                        SeriTopluGirisi.ShowDialog();
                    }
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {
                        return;
                    }
                    // A non-zero scanned quantity ends the loop. Otherwise the user is asked
                    // whether to give up: Yes resets the form and returns, No goes round again,
                    // and because the quantity is still zero the dialog opens again.
                    if (Terminal_SeriListesi.okutulanMiktar != 0)
                        break;
                    // eğer okutulan miktar 0 ise
                    if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız" + "\n" + "Vazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        EvrakBaslangicDegerleri();
                        return;
                    }
                }
            }
            // Warehouse-level stops: G checks the goods-receipt stop, and any other value, not
            // only C, is treated as outgoing and checks the sales stop.
            if (girisCikisTipi == "G")
            {
                bool stokMalKabulDursun = ws.StokDepoBazliPasifVeMalKabulDursunMu(txtStokKodu.Text, islemYapilanDepoNo.ToString());
                if (stokMalKabulDursun == true)
                {
                    MessageBox.Show("Bu Stokda Depo Bazlı Mal Kabul Kısıtı bulunmaktadır. Bu Urun Seçmiş depoya olduğunuz Mal Kabul yapılamaz.");
                    return;
                }
            }
            else //ÇIKIŞ İŞLEMİ
            {
                bool stokSatisDursun = ws.StokDepoBazliPasifVeSatisDursunMu(txtStokKodu.Text, islemYapilanDepoNo.ToString());
                if (stokSatisDursun == true)
                {
                    MessageBox.Show("Bu Stokda Depo Bazlı Satış Dursun Kısıtı bulunmaktadır. Bu Urun Seçmiş olduğunuz depodan Satış Yapılamaz.");
                    return;
                }
            }
            // For a unique label, a production record must exist for uniqueEtiketBarkodu; the
            // message shows the batch code as the work order number. A label already scanned into
            // the same document, warehouse and address is refused unless chkSil is checked.
            if (uniqueEtiketMi == true)
            {
                if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                {
                    MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır." + "\n" + "Ürt. Opr. Çağırınız" + "\n" + "İŞ EMRİ NO = " + txtPartiKodu.Text);
                    return;
                }
                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text) == true)
                {
                    if (chkSil.Checked == false)
                    {
                        MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz." + "\n" +
                                        "Etiket kaydedilmeyecektir.");
                        return;
                    }
                }
            }
            // The values are copied from the form. lotKodu stays empty, and lotNo stays 0 when the
            // lot box is empty.
            string stokKodu = "";
            string partiKodu = "";
            string lotKodu = "";
            string barkod = "";
            string adresKodu = "";
            int lotNo = 0;
            int satirNo = 0;
            double miktar = 0;
            stokKodu = txtStokKodu.Text;
            partiKodu = txtPartiKodu.Text;
            lotKodu = "";
            barkod = txtBarkod.Text;
            adresKodu = txtAdresKodu.Text;
            miktar = Double.Parse(txtMiktar.Text);
            if (txtLotNo.Text != "")
            {
                lotNo = int.Parse(txtLotNo.Text);
            }
            // Outgoing lines that carry a batch code are checked for an address-based batch-lot
            // restriction; the lot goes as text, "0" when no lot was entered.
            if (partiKodu != "" && girisCikisTipi == "C")
            {
                if (ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli(islemYapilanDepoNo.ToString(), txtAdresKodu.Text, stokKodu, partiKodu, lotNo.ToString()) == true)
                {
                    MessageBox.Show("Bu Partilotta KISITLAMA bulunmaktadır." + "\n" +
                                    "Sevkiyatı Yapılamaz.");
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                    return;
                }
            }
            // An outgoing unique label under the dynamic warehouse cannot ship more than the
            // address holds for that single barcode; for example, a label holding 10 and a
            // quantity of 12 is rejected.
            if (uniqueEtiketMi == true && girisCikisTipi == "C" && frmTerminalGiris.dinamikDepoAktif == true)
            {
                float EtiketMiktari = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());

                if (miktar > EtiketMiktari)
                {
                    MessageBox.Show("Okutmuş olduğunuz etiket miktari " + EtiketMiktari.ToString() + "." +
                                    "\n" + "İlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                    return;
                }
            }
            /*Eksiye Düşmeme kontrol dinamik acık ise*/
            if (frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
            {
                // This check runs only for outgoing lines when NEGATIFIZINDEPO reads back empty
                // for the warehouse. Plain items (0) compare the quantity with the warehouse total
                // and then with the address quantity. Batch and batch-lot items use the quantity
                // for that batch-lot in the warehouse and at the address. All other types compare
                // only with the warehouse total. An X address skips every comparison, although the
                // warehouse quantity is still fetched. Example: warehouse 20, address 5, quantity
                // 8 passes the first test and fails at the address.
                double stokSayac = 0;
                double stokSayacSatir = 0;
                double stokSayacSatirAdres = 0;
                if (sto_detay_takip == 0)
                {
                    stokSayac = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (miktar > stokSayac)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda" + 
                                "\n" + "Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                        else
                        {
                            stokSayacSatirAdres = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (miktar > stokSayacSatirAdres)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda" + "\n" +
                                                "Adresinde Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI) // partilotlu veya unıqe etiket 
                {
                    stokSayacSatir = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, lotNo);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (miktar > stokSayacSatir)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda" + "\n" +
                                            "Parti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                        else
                        {
                            stokSayacSatirAdres = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, lotNo, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (miktar > stokSayacSatirAdres)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda" + "\n" +
                                                "Adresinde Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }


                }
                else
                {
                    stokSayac = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (miktar > stokSayac)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda" + "\n" +
                                            "Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }
            /*Eksiye Düşmeme kontrol dinamik kapalı ise*/
            else if (frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
            {
                // Without the dynamic warehouse the same rules apply, but only warehouse totals
                // are compared and no address quantity is read; X still skips the comparison.
                double stokSayac = 0;
                double stokSayacSatir = 0;
                if (sto_detay_takip == 0)
                {
                    stokSayac = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (miktar > stokSayac)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda" + "\n" +
                                            "Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI) // partilotlu veya unıqe etiket 
                {
                    stokSayacSatir = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, lotNo);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (miktar > stokSayacSatir)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda" + "\n" +
                                            "Parti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    stokSayac = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (miktar > stokSayac)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda" + "\n" +
                                            "Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }
            // An incoming batch-lot line creates its missing card here without an expiry date,
            // unlike the dialog path above, which stores dtpSKT.
            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT && girisCikisTipi == "G")
            {
                if (ws.partiLotKartiVarmiStokKoduKontrol(stokKodu, partiKodu, lotNo) == false)
                {
                    ws.partiLotKaydet(stokKodu, partiKodu, lotNo);
                }
            }
            // When SKTDEPO reads "EVET" for the warehouse, the per-stock day threshold is read and
            // stored in the static frmTerminalGiris.sktUyariGunSayisi; otherwise it is set to 0,
            // which skips the query below.
            bool sktBildirimKontrol = false;
            if (ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
            {
                sktBildirimKontrol = true;
                frmTerminalGiris.sktUyariGunSayisi = Int32.Parse(ws.SKTGunSayisiStokKodunaGore(stokKodu).ToString());
            }
            else
            {
                frmTerminalGiris.sktUyariGunSayisi = 0;
            }
            bool sktUyarisi = false;
            if (frmTerminalGiris.sktUyariGunSayisi != 0)
            {
                sktUyarisi = ws.SKTGunSayisi(stokKodu, partiKodu, lotNo, frmTerminalGiris.sktUyariGunSayisi);
            }
            // A true SKTGunSayisi result does more than warn: the line is not posted.
            if (sktUyarisi == true)
            {
                MessageBox.Show("DİKKAT!!!. Sevk yada Kabul etmeye çalıştığınız Ürünün" + "\n" +
                                "Son.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
                return;
            }
            #region StokHarKaydet
            // The document sequence from txtEvrakSira doubles as satirNo. An empty document number
            // defaults to series-dash-sequence, for example series A and sequence 15 give "A-15".
            satirNo = int.Parse(txtEvrakSira.Text);
            string belgeNo = txtBelgeNo.Text;
            if (txtBelgeNo.Text == "")
                belgeNo = txtEvrakSeri.Text + "-" + txtEvrakSira.Text;
            // StokHarEvrakSatirNo supplies the record number that both save calls receive as
            // stokHarRecId.
            int stokHarRecId = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                                txtEvrakSeri.Text, satirNo, tip, cins, gelenEvrakTip, gelenNormalIade);
            string plasiyerno = secilenPlasiyerKodu;
            string cariKodu = txtMusteriKodu.Text;
            double fiyat = double.Parse(txtFiyat.Text);
            // Amount is quantity times price, and VAT is a percentage of it; for example 3 × 12.5
            // = 37.5, and at a rate of 18 that gives 6.75. All six discounts are sent as zero.
            double tutar = miktar * fiyat;
            double iskonto1 = 0;
            double iskonto2 = 0;
            double iskonto3 = 0;
            double iskonto4 = 0;
            double iskonto5 = 0;
            double iskonto6 = 0;
            double kdv = ws.kdvOraniOku(stokKdvOrani);
            double kdvTutari = tutar * kdv / 100;
            string skt;
            int sorMerkKod;
            int dovizKod;
            string refHareketid;
            string mikroSeriRefHarId;
            string GuidStokRefNo;
            string[] gelenSonucStokKaydet;
            // This array is the default result. If evrakTipi is neither SATISIRSALIYESI nor
            // SATISFATURASI, element [1] stays "-1", so the placement block below shows the
            // not-saved message and returns.
            string[] ListeArray = new string[3];
            ListeArray[0] = "-1";
            ListeArray[1] = "-1";
            ListeArray[2] = "";
            skt = "";
            dovizKod = 1; // TL                
            sorMerkKod = 1;
            refHareketid = "00000000-0000-0000-0000-000000000000";
            #region Fatura ve Irsaliye Fonksiyonları
            // A single reference GUID is created for the line; serial items create a fresh
            // upper-case GUID for each serial instead.
            GuidStokRefNo = Guid.NewGuid().ToString();
            gelenSonucStokKaydet = ListeArray;
            if (evrakTipi == "SATISIRSALIYESI")
            {
                gelenSonucStokKaydet = ws.StokHarKaydet_DAT_V2(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                txtEvrakSeri.Text, satirNo, dtEvrakTarihi.Value, belgeNo, stokHarRecId,
                dtEvrakTarihi.Value, plasiyerno, cariKodu, stokKodu, fiyat, miktar, dovizKod, tutar,
                iskonto1, iskonto2, iskonto3, iskonto4, iskonto5, iskonto6, kdv, kdvTutari,
                skt, "", islemYapilanDepoNo, islemYapilanDepoNo, "TL", secilenSorumlulukMerkezi,
                sorMerkKod, refHareketid, partiKodu, lotNo, gelenDisTicaretTuru, lotKodu, MbtTakipNoAna, GuidStokRefNo,
                tip, cins, gelenEvrakTip, gelenNormalIade, 16, "", "", miktar);
            }
            else if (evrakTipi == "SATISFATURASI")
            {
                gelenSonucStokKaydet = ws.FaturaKaydet_V2(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                txtEvrakSeri.Text, satirNo, dtEvrakTarihi.Value, belgeNo, stokHarRecId,
                dtEvrakTarihi.Value, plasiyerno, cariKodu, stokKodu, fiyat, miktar, dovizKod, tutar,
                iskonto1, iskonto2, iskonto3, iskonto4, iskonto5, iskonto6, kdv, kdvTutari,
                skt, "", islemYapilanDepoNo, islemYapilanDepoNo, "TL", secilenSorumlulukMerkezi,
                sorMerkKod, refHareketid, partiKodu, lotNo, gelenDisTicaretTuru, lotKodu, MbtTakipNoAna, GuidStokRefNo,
                tip, cins, gelenEvrakTip, gelenNormalIade, 16, "", "", miktar);
            }
            // Element [2] of the save result is used only in the failure message. Elements [0] and
            // [1] go to the placement and serial calls, and [1] equal to "-1" signals a failed
            // save.
            mikroSeriRefHarId = gelenSonucStokKaydet[2];
            int stokKayitAdedi = 1;
            if (txtKoliNo.Text != "")
            {
                stokKayitAdedi = Int32.Parse(txtKoliNo.Text);
            }
            string guidTanım = "";
            guidTanım = txtProjeKodu.Text;
            #region AdresYerlesim
            // The block is entered when placement recording is on or the save failed. Inside it, a
            // failure shows a message and returns before the form reset, so the entered values
            // stay on screen.
            if (frmTerminalGiris.adresYerlesimKaydet == true || gelenSonucStokKaydet[1] == "-1")
            {
                if (gelenSonucStokKaydet[1] != "-1")
                {
                    string terminalNo = "";
                    string kullaniciAdi = "";
                    terminalNo = frmTerminalGiris.terminalNo;
                    kullaniciAdi = frmTerminalGiris.kullaniciAdi;
                    // A non-serial item gets one placement record for the whole quantity. A
                    // non-empty txtProjeKodu switches to the WithProject variant, which also
                    // receives that code.
                    if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                    {
                        if (guidTanım == "")
                        {
                            if (ws.AdresYerlesimKaydet(terminalNo, kullaniciAdi, txtEvrakSeri.Text, satirNo, dtEvrakTarihi.Value,
                    System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu,
                    partiKodu, lotNo, lotKodu, miktar, gelenSonucStokKaydet[1], gelenSonucStokKaydet[0],
                    adresKodu, barkod, MbtTakipNoAna, GuidStokRefNo,
                    evrakTipi, girisCikisTipi, normalIade, 1, stokKayitAdedi, uniqueEtiketBarkodu) == false)
                            {
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            if (ws.AdresYerlesimKaydetWithProject(terminalNo, kullaniciAdi, txtEvrakSeri.Text, satirNo, dtEvrakTarihi.Value,
                    System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu,
                    partiKodu, lotNo, lotKodu, miktar, gelenSonucStokKaydet[1], gelenSonucStokKaydet[0],
                    adresKodu, barkod, MbtTakipNoAna, GuidStokRefNo,
                    evrakTipi, girisCikisTipi, normalIade, 1, stokKayitAdedi, uniqueEtiketBarkodu, guidTanım) == false)
                            {
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            }

                        }
                    }
                    else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                    {
                        if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                        {
                            return;
                        }

                        // For each scanned serial, a serial movement is written, then a placement
                        // record with quantity 1, the serial number in the lot-code slot and that
                        // serial's own address. A failed write only shows a message; the loop
                        // continues and the line still counts as posted.
                        for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                        {
                            string sernumarasi = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                            GuidStokRefNo = Guid.NewGuid().ToString().ToUpper();
                            if (ws.SeriHareketAktarKaydet(stokKodu, sernumarasi, gelenSonucStokKaydet[0].ToString(), "0") == false)
                            {
                                MessageBox.Show(sernumarasi + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            }

                            if (guidTanım == "")
                            {
                                if (ws.AdresYerlesimKaydet(terminalNo, kullaniciAdi, txtEvrakSeri.Text, satirNo, dtEvrakTarihi.Value,
                                System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu,
                                partiKodu, lotNo, sernumarasi, 1, gelenSonucStokKaydet[1], gelenSonucStokKaydet[0],
                                Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkod, MbtTakipNoAna, GuidStokRefNo,
                                evrakTipi, girisCikisTipi, normalIade, 1, stokKayitAdedi, uniqueEtiketBarkodu) == false)
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                            }
                            else
                            {
                                if (ws.AdresYerlesimKaydetWithProject(terminalNo, kullaniciAdi, txtEvrakSeri.Text, satirNo, dtEvrakTarihi.Value,
                                System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu,
                                partiKodu, lotNo, sernumarasi, 1, gelenSonucStokKaydet[1], gelenSonucStokKaydet[0],
                                Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkod, MbtTakipNoAna, GuidStokRefNo,
                                evrakTipi, girisCikisTipi, normalIade, 1, stokKayitAdedi, uniqueEtiketBarkodu, guidTanım) == false)
                                {
                                    MessageBox.Show("Projeli Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }

                            }



                        }
                        for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                        {
                            // The shared serial state is emptied after posting. Otherwise the next
                            // serial-tracked line would find a non-zero count and skip the entry
                            // dialog.
                            Terminal_SeriListesi.stokKodu = "";
                            Terminal_SeriListesi.okutulanMiktar = 0;
                            Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                        }
                        Terminal_SeriListesi.okutulanSeriler.Clear();
                    }
                }
                else
                {
                    // The third element of the save result is appended to the failure text.
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi." + mikroSeriRefHarId, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;

                }
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
            {
                // When placement recording is off, serial movements are still written, and the
                // shared serial state is emptied the same way.
                for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                {
                    string sernumarasi = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                    if (ws.SeriHareketAktarKaydet(stokKodu, sernumarasi, gelenSonucStokKaydet[0].ToString(), "0") == false)
                    {
                        MessageBox.Show(sernumarasi + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                Terminal_SeriListesi.stokKodu = "";
                Terminal_SeriListesi.okutulanMiktar = 0;
                Terminal_SeriListesi.okutulanSeriler.Clear();
            }
            #endregion AdresYerlesim
            #endregion Fatura ve Irsaliye Fonksiyonları
            #endregion StokHarKaydet
            // Only a fully posted line reaches the reset and EvrakUstBilgiKilitle. Focus then
            // returns to the address box, with its text selected, under the dynamic warehouse, or
            // to the barcode box otherwise.
            EvrakBaslangicDegerleri();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
            else
                txtBarkod.Focus();
        }
    }
}
