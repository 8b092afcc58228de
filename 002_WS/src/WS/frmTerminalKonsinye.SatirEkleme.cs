/*
 * Validates one scanned line on the consignment terminal form and, if every check passes, saves it
 * as a stock movement through the `ws` service and then records its address placement and serial
 * numbers. The checks run in a fixed order: service connection, document header, stock and stop
 * flags, customer, address, depot and price, quantity, then lot or serial data, depot
 * restrictions, unique labels, negative stock, expiry date and reservations. Any failed check
 * focuses or colours the offending control and returns, so the typed input stays on screen for
 * correction. State is shared through static members of `frmTerminalGiris`, `Terminal_SeriListesi`
 * and the lot and serial dialog forms. After a successful save the entry fields are reset and the
 * header is passed to `EvrakUstBilgiKilitle`.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalKonsinye : Form
    {
        /// <summary>
        /// Adds the current line to the document. It shows no result to the caller: it either
        /// returns early after a failed check or finishes by saving and resetting the entry fields.
        /// Each field is read straight from its control, so these are the values the checks and the
        /// save use.
        /// </summary>
        private void Ekle()
        {
            // Declared at the top but only set near the end, from the expiry-day check on the
            // stock, party and lot.
            bool sktUyari = false;

            // The service connection is tested first because nearly every later check and the
            // final save call `ws`. With no connection the user gets a message and nothing is
            // validated or saved.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor." + "\n" + "İşlem yapamazsınız!");
                return;
            }
            else if (txtEvrakSeri.Text == "")
            {
                // An empty document series switches to the first tab, so the red-marked header
                // field is shown before focus moves to it.
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = Color.Red;
                txtEvrakSeri.Focus();
                return;
            }
            else if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = Color.Red;
                txtEvrakSira.Focus();
                return;
            }
            else if (stokBulundumu == false)
            {
                // The stock found flag `stokBulundumu` must be true. When it is false the barcode
                // box is marked red so the user can scan again.
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }
            else if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }
            else if (txtStokKodu.Text != "" && girisCikisTipi == "G")
            {
                string mesajAlan;

                // `stokKolonOku` returns the column as text, which is why the flag is compared
                // with both "1" and "TRUE" rather than parsed.
                mesajAlan = ws.stokKolonOku(txtStokKodu.Text, "sto_malkabul_dursun");
                if (mesajAlan == "1" || mesajAlan.ToUpper() == "TRUE")
                {
                    MessageBox.Show("Bu Üründe Mal Kabulu Yapılamaz");
                    return;
                }
            }
            else if (txtStokKodu.Text != "" && girisCikisTipi == "C")
            {
                string mesajAlan;

                mesajAlan = ws.stokKolonOku(txtStokKodu.Text, "sto_satis_dursun");
                if (mesajAlan == "1" || mesajAlan.ToUpper() == "TRUE")
                {
                    MessageBox.Show("Bu Üründe Mal Çıkışı Yapılamaz");
                    return;
                }
            }

            // This is a second validation chain that starts after the stop-flag chain. A missing
            // customer code sends the user back to the first tab.
            if (txtMusteriKodu.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtMusteriKodu.Focus();
                return;
            }
            else if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "")
            {
                txtAdresKodu.BackColor = Color.Red;
                txtAdresKodu.Focus();
                return;
            }
            else if (frmTerminalGiris.dinamikDepoAktif == true && (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI) == false)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                else if (txtAdresKodu.Text.ToUpper() != "X")
                {
                    // Any other address must exist in the selected depot, `islemYapilanDepoNo`. If
                    // the service says it does not, the field is marked red and the line is
                    // refused.
                    if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                }
                txtAdresKodu.BackColor = Color.LightGreen;
            }

            // No selected depot (index -1) stops the line. A price must also be present, because
            // it is parsed with `double.Parse` when the amount is computed.
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }
            else if (txtFiyat.Text == "")
            {
                txtFiyat.BackColor = Color.Red;
                txtFiyat.Focus();
                return;
            }

            // An empty package number defaults to "1". The package value parsed near the end is
            // therefore normally at least this default.
            if (txtKoliNo.Text == "")
            {
                txtKoliNo.Text = "1";
            }

            // The quantity must parse as a number greater than 0 and no greater than 99999999. For
            // example, "0" and "100000000" are both rejected, while "12.5" passes. A rejected
            // quantity does not return explicitly. The whole save path sits in the final else, so
            // the method simply ends. Non-numeric text makes `double.Parse` throw.
            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else
            {
                txtMiktar.BackColor = Color.LightGreen;

                #region Parti Lot Bilgisi Alınması
                // Party-tracked items only need a party code, and this branch does no card lookup
                // or creation.
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    if (txtPartiKodu.Text == "")
                    {
                        txtPartiKodu.BackColor = Color.Red;
                        txtPartiKodu.Focus();
                        return;
                    }
                    else
                        txtPartiKodu.BackColor = Color.LightGreen;
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    // Party-lot items need both a party code and a lot number. The lot number must
                    // be an integer, because it is parsed with `int.Parse` in the card check and
                    // again before the save.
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

                    // The lot card check runs only for users with the `PARTI_LOT_KARTI` or
                    // `SUPERVISOR` right. Users without either right reach the else branch and are
                    // stopped with the party field selected, whether or not the card exists.
                    if ((Terminal_KullaniciYetkileri.PARTI_LOT_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1))
                    {
                        if (ws.partiLotKartiVarmiStokKoduKontrol(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)) == false)
                        {
                            // When the card is missing, the user is asked whether to open it, with
                            // No as the default button. Answering No continues without creating
                            // the card.
                            if (MessageBox.Show("Girmiş olduğunuz " + txtPartiKodu.Text + "-" + txtLotNo.Text + "\nParti Lot Kartı Mikro'ya kayıtlı değildir. Parti Lot Kartının Açılmasını ister misiniz?", "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString().ToUpper() == "YES")
                            {
                                // A card created here carries the expiry date from `dtpSKT`, and
                                // that date may not be today. When refused, focus goes to the date
                                // picker and `inputPanel1` is disabled if it is enabled.
                                if (dtpSKT.Value.Date == DateTime.Today)
                                {
                                    MessageBox.Show("SKT Tarihi Bugün Olamaz!!!!!!");
                                    dtpSKT.Focus();

                                    if (inputPanel1.Enabled == true)
                                        inputPanel1.Enabled = false;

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

                    // For inbound lines, when `TEDARIKCIPARTILOTGIRILSIN` is set, the supplier lot
                    // dialog is opened. It receives the stock, party, lot and customer through its
                    // static fields, which must be set before `ShowDialog`. The dialog's result is
                    // not read here.
                    if (frmTerminalGiris.TEDARIKCIPARTILOTGIRILSIN == true && girisCikisTipi == "G")
                    {
                        frmTerminalTedarikciPartiLot.gelenStokKodu = txtStokKodu.Text;
                        frmTerminalTedarikciPartiLot.gelenPartiKodu = txtPartiKodu.Text;
                        frmTerminalTedarikciPartiLot.gelenLotNo = txtLotNo.Text;
                        frmTerminalTedarikciPartiLot.gelenMusteriKodu = txtMusteriKodu.Text;

                        frmTerminalTedarikciPartiLot parti = new frmTerminalTedarikciPartiLot();
                        parti.ShowDialog();
                    }

                    txtPartiKodu.BackColor = Color.LightGreen;
                    txtLotNo.BackColor = Color.LightGreen;
                }
                #endregion

                #region Seri Bilgisi Alınması
                // Serial-tracked items loop until serials with a non-zero quantity have been
                // scanned. If the static list is empty or the quantity is 0, the bulk serial
                // dialog opens. Closing it with no serials leaves the method. A non-zero quantity
                // ends the loop. Otherwise the user is asked whether to give up: Yes resets the
                // document, and No goes round again and reopens the dialog.
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    while (true)
                    {
                        if (Terminal_SeriListesi.okutulanSeriler.Count == 0 || Terminal_SeriListesi.okutulanMiktar == 0)
                        {
                            frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;

                            frmTerminalSeriTopluGirisi seri = new frmTerminalSeriTopluGirisi();
                            seri.ShowDialog();
                        }
                        if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                        {
                            return;
                        }

                        if (Terminal_SeriListesi.okutulanMiktar != 0)
                        {
                            break;
                        }
                        else if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız" + "\n" + "Vazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            EvrakBaslangicDegerleri();

                            return;
                        }
                    }
                }
                #endregion
                #region Stok Bazli Kisit Sorgulari
                // Inbound lines check the depot-level goods-receipt stop. Every other movement
                // type checks the depot-level sales stop instead. Both checks use the stock code
                // and the selected depot.
                if (girisCikisTipi == "G")
                {
                    if (ws.StokDepoBazliPasifVeMalKabulDursunMu(txtStokKodu.Text, islemYapilanDepoNo.ToString()) == true)
                    {
                        MessageBox.Show("Bu Stokda Depo Bazlı Mal Kabul Kısıtı bulunmaktadır. Bu Urun Seçmiş depoya olduğunuz Mal Kabul yapılamaz.");
                        return;
                    }
                }
                else if (ws.StokDepoBazliPasifVeSatisDursunMu(txtStokKodu.Text, islemYapilanDepoNo.ToString()) == true)
                {
                    MessageBox.Show("Bu Stokda Depo Bazlı Satış Dursun Kısıtı bulunmaktadır. Bu Urun Seçmiş olduğunuz depodan Satış Yapılamaz.");
                    return;
                }
                #endregion
                // A unique label must already have a production record (a result of 0 means none).
                // It also may not have been scanned before in the same document, depot and
                // address, unless the `chkSil` box is checked.
                if (uniqueEtiketMi == true)
                {
                    if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                    {
                        MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır." + "\n" + "Ürt. Opr. Çağırınız" + "\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                        return;
                    }
                    else if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text) == true && chkSil.Checked == false)
                    {
                        MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz." + "\n" + "Etiket kaydedilmeyecektir.");
                        return;
                    }
                }

                #region Depoya Fiş Kayıt Etme
                // Local copies of the values that the save and the placement calls use. `lotNo`
                // stays empty throughout; the numeric `lot` carries the lot number, and it stays 0
                // when the lot box is empty.
                string stokKodu = "";
                string partiKodu = "";
                string lotNo = "";
                string aciklama = "";
                string barkodNo = "";

                string adres = "";
                int lot = 0;
                int sira = 0;
                double stokMiktari = 0, negatifStokMiktari = 0, adrestekiMiktar = 0;

                stokKodu = txtStokKodu.Text;
                partiKodu = txtPartiKodu.Text;
                lotNo = "";
                barkodNo = txtBarkod.Text;
                adres = txtAdresKodu.Text;
                stokMiktari = double.Parse(txtMiktar.Text);

                if (txtLotNo.Text != "")
                {
                    lot = int.Parse(txtLotNo.Text);
                }

                // An outbound line with a party code is refused when the service reports a
                // party-lot restriction for this depot, address, stock, party and lot.
                if (partiKodu != "" && girisCikisTipi == "C")
                {
                    if (ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli(islemYapilanDepoNo.ToString(), txtAdresKodu.Text, stokKodu, partiKodu, lot.ToString()) == true)
                    {
                        MessageBox.Show("Bu Partilotta KISITLAMA bulunmaktadır." + "\n" + "Sevkiyatı Yapılamaz.");
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                        return;
                    }
                }

                // An outbound unique label in a dynamic depot may not take out more than the
                // label's quantity at the scanned address. For example, a label holding 20 at the
                // address rejects an entry of 25.
                if (uniqueEtiketMi == true && girisCikisTipi == "C" && frmTerminalGiris.dinamikDepoAktif == true)
                {
                    //miktar kontrolü adres tablosundan kontrol edilecek
                    float etiketMiktari = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                    if (stokMiktari > etiketMiktari)
                    {
                        MessageBox.Show("Okutmuş olduğunuz etiket miktari " + etiketMiktari + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                        return;
                    }
                }

                // Both figures are reset here, so values left from an earlier branch cannot leak
                // into the checks below.
                negatifStokMiktari = 0;
                adrestekiMiktar = 0;

                // Negative-stock checks apply only to outbound lines, and only when the depot's
                // `NEGATIFIZINDEPO` parameter is empty. With dynamic depots, items where
                // `sto_detay_takip` is 0 and party items are checked against both the depot total
                // and the quantity at the address. Other tracking types are checked against the
                // depot total only. All checks are skipped for address "X".
                if (frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
                {
                    if (sto_detay_takip == 0)
                    {
                        // Depot quantity as of the document date. For example, 10 in the depot
                        // with 12 entered gives 12 > 10, so the line is refused.
                        negatifStokMiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (stokMiktari > negatifStokMiktari)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda" + "\n" + "Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                            // The address quantity for the stock with no party or lot filter is
                            // then compared with the entered quantity. This catches stock that
                            // exists in the depot but not at the scanned address.
                            adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (stokMiktari > adrestekiMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda" + "\n" + "Adresinde Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }

                    }
                    else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                    {
                        // Party-tracked items are checked against the quantity for this party and
                        // lot, both in the depot and at the address.
                        negatifStokMiktari = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, lot);

                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (stokMiktari > negatifStokMiktari)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda" + "\n" + "Parti Lotu Negatife düşüremezsiniz!");
                                return;
                            }
                            adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, lot, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (stokMiktari > adrestekiMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda" + "\n" + "Adresinde Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                    else
                    {
                        negatifStokMiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (stokMiktari > negatifStokMiktari)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda" + "\n" + "Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }

                }
                else if (frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
                {
                    if (sto_detay_takip == 0)
                    {
                        negatifStokMiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (stokMiktari > negatifStokMiktari)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda" + "\n" + "Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                    else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                    {
                        negatifStokMiktari = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, lot);
                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (stokMiktari > negatifStokMiktari)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda" + "\n" + "Parti Lotu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                    else
                    {
                        negatifStokMiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (stokMiktari > negatifStokMiktari)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda" + "\n" + "Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                }

                #region Parti Lotta Kaydedilmesi
                // An inbound party-lot line creates its lot card without an expiry date if the
                // card still does not exist. This covers users who answered No to the earlier
                // prompt.
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT && girisCikisTipi == "G")
                {
                    if (ws.partiLotKartiVarmiStokKoduKontrol(stokKodu, partiKodu, lot) == false)
                    {
                        ws.partiLotKaydet(stokKodu, partiKodu, lot);
                    }
                }
                #endregion

                // Giriş İşleminde SKT Uyarı Paremetresi Okunuyor
                bool sktUyariVar = false;

                // When the depot's `SKTDEPO` parameter is "EVET", the warning day count is read
                // per stock code. Otherwise it is set to 0, which turns the expiry check off. The
                // value is stored in the static `frmTerminalGiris.sktUyariGunSayisi`, so other
                // code reading that field sees the latest line's value.
                if (ws.parametreDegerOku("SKTDEPO", this.islemYapilanDepoNo.ToString()) == "EVET")
                {
                    sktUyariVar = true;
                    frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(stokKodu).ToString());

                }
                else
                {
                    frmTerminalGiris.sktUyariGunSayisi = 0;
                }

                sktUyari = false;

                if (frmTerminalGiris.sktUyariGunSayisi != 0)
                {
                    // The service decides whether this stock, party and lot falls under the day
                    // threshold. A true result blocks the line after the warning is shown.
                    sktUyari = ws.SKTGunSayisi(stokKodu, partiKodu, lot, frmTerminalGiris.sktUyariGunSayisi);
                }

                if (sktUyari)
                {
                    MessageBox.Show("DİKKAT!!!. Sevk yada Kabul etmeye çalıştığınız Ürünün" + "\n" + "Son.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
                    return;
                }

                // The document sequence must be an integer. When no document number is typed,
                // series and sequence are joined with a dash, so series "A" with sequence "15"
                // gives "A-15".
                sira = int.Parse(txtEvrakSira.Text);
                string belgeNo = txtBelgeNo.Text;

                if (txtBelgeNo.Text == "")
                    belgeNo = txtEvrakSeri.Text + "-" + txtEvrakSira.Text;

                int siradaki;
                // Asks the service for the row number that the new line takes in this document,
                // using the login, series, sequence and the form's type and kind values.
                siradaki = ws.StokHarEvrakSatirNo(
                        frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                        txtEvrakSeri.Text, sira,
                        this.tip, this.cins, gelenEvrakTip, gelenNormalIade);

                string carikod, plasiyerKodu, sorumlulukMerkezi;
                double fiyat, tutar, iskonto1, iskonto2, iskonto3, iskonto4, iskonto5, iskonto6, kdvOrani, kdvTutari;
                string aciklama1, aciklama2, birim, kisitlamaGrubu;
                int durum;

                plasiyerKodu = this.secilenPlasiyerKodu;
                carikod = txtMusteriKodu.Text;
                fiyat = double.Parse(txtFiyat.Text);
                // The amount is quantity times price, with every discount left at 0. VAT is the
                // amount times the rate divided by 100. For example, 3 × 10.5 = 31.5, and at rate
                // 18 that gives 31.5 × 18 / 100 = 5.67 VAT. The rate comes from `kdvOraniOku` for
                // the stock's VAT code.
                tutar = stokMiktari * fiyat;
                iskonto1 = 0;
                iskonto2 = 0;
                iskonto3 = 0;
                iskonto4 = 0;
                iskonto5 = 0;
                iskonto6 = 0;
                kdvOrani = ws.kdvOraniOku(stokKdvOrani);
                kdvTutari = tutar * kdvOrani / 100;
                aciklama1 = "";
                aciklama2 = "";
                birim = "TL";
                sorumlulukMerkezi = this.secilenSorumlulukMerkezi;

                // Reservation checks apply to outbound lines only. A unique label that is reserved
                // for a different customer than the document's customer is refused. The customer's
                // title is looked up with single quotes doubled inside the SQL literal.
                if (stokMiktari > 0 && girisCikisTipi == "C")
                {
                    if (uniqueEtiketMi == true)
                    {
                        string rezMusteri = "";
                        rezMusteri = ws.StokRezervasyonMusterisiBarkodTek(uniqueEtiketBarkodu);
                        if (rezMusteri != "")
                        {
                            string unvan = ws.tablodanVeriOku("cari_unvan1", "CARI_HESAPLAR", " WHERE cari_kod='" + rezMusteri.Replace("'", "''") + "'");
                            if (rezMusteri != carikod)
                            {
                                MessageBox.Show("Okutmuş olduğunuz Unique Etiket" + "\n" + "Musteri Kodu :" + rezMusteri + "\nUnvan" + unvan + "\n musterisine rezerve edilmiştir. Sevk edemezsiniz.");
                                txtBarkod.SelectAll();
                                txtBarkod.Focus();
                                return;
                            }
                        }
                    }
                    else
                    {
                        // For other lines, the code first asks whether the stock has any
                        // reservation in this depot, and then whether one exists for this
                        // customer. When this customer holds a reservation, the quantity check
                        // below is skipped.
                        bool rezerveVarmi = false, rezerveMusterisinde = false;
                        rezerveVarmi = ws.StokRezervasyonuVarmi(islemYapilanDepoNo, "", stokKodu, "", 0, "", 0);
                        rezerveMusterisinde = ws.StokRezervasyonuVarmi(islemYapilanDepoNo, "", stokKodu, "", 0, carikod, 0);

                        if (rezerveVarmi)
                        {
                            if (sto_detay_takip == 0)
                            {
                                if (rezerveMusterisinde == false)
                                {
                                    double stokRezMiktari = 0;
                                    stokRezMiktari = ws.StokRezervasyonMiktariToplamStok(stokKodu, islemYapilanDepoNo);
                                    negatifStokMiktari = ws.fn_DepodakiMiktar(stokKodu, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                    if (stokRezMiktari > 0)
                                    {
                                        // The entry is refused when the depot quantity cannot
                                        // cover the entered amount plus what others have reserved.
                                        // For example, with 100 in the depot, 30 reserved and 80
                                        // entered, 100 < 110, so the line is blocked and the
                                        // message shows 70 as shippable.
                                        if (negatifStokMiktari < (stokMiktari + stokRezMiktari))
                                        {
                                            double sevkiyatMiktari = negatifStokMiktari - stokRezMiktari;

                                            MessageBox.Show("Bu Üründe Stok Rezervasyonu bulunmaktadır." + "\n" + "SRM :" + stokRezMiktari + "\n" + "Sevk Edilebilecek Miktar:" + sevkiyatMiktari + "\n" + "İşlem Yapılamaz.");
                                            txtBarkod.SelectAll();
                                            txtBarkod.Focus();
                                            return;
                                        }
                                    }
                                }
                            }
                            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                            {
                                if (rezerveMusterisinde == false)
                                {
                                    double stokRezMiktari = 0;
                                    // Party-tracked items use the reservation total and the depot
                                    // quantity for this exact party and lot instead of the
                                    // stock-wide totals.
                                    stokRezMiktari = ws.StokRezervasyonMiktariToplamStokPartiLot(stokKodu, partiKodu, lot, islemYapilanDepoNo);
                                    negatifStokMiktari = ws.fn_DepodakiPartiliMiktar(stokKodu, islemYapilanDepoNo, dtEvrakTarihi.Value, partiKodu, lot);
                                    if (stokRezMiktari > 0)
                                    {
                                        if (negatifStokMiktari < (stokMiktari + stokRezMiktari))
                                        {
                                            double sevkiyatMiktari = negatifStokMiktari - stokRezMiktari;

                                            MessageBox.Show("Bu Üründe Parti Lot Bazında Rezervasyonu bulunmaktadır." + "\n" + "SRM :" + stokRezMiktari + "\n" + "Sevk Edilebilecek Miktar:" + sevkiyatMiktari + "\n" + "İşlem Yapılamaz.");
                                            txtBarkod.SelectAll();
                                            txtBarkod.Focus();
                                            return;
                                        }
                                    }
                                }
                            }
                            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                            {
                                if (rezerveMusterisinde == false)
                                {
                                    double stokRezMiktari = 0;
                                    // Serial items are checked against stock-wide reservation and
                                    // depot totals, the same way as untracked items.
                                    stokRezMiktari = ws.StokRezervasyonMiktariToplamStok(stokKodu, islemYapilanDepoNo);
                                    negatifStokMiktari = ws.fn_DepodakiMiktar(stokKodu, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                    if (stokRezMiktari > 0)
                                    {
                                        if (negatifStokMiktari < (stokMiktari + stokRezMiktari))
                                        {
                                            double sevkiyatMiktari = negatifStokMiktari - stokRezMiktari;

                                            MessageBox.Show("Bu Üründe Stok Rezervasyonu bulunmaktadır." + "\n" + "SRM :" + stokRezMiktari + "\n" + "Sevk Edilebilecek Miktar:" + sevkiyatMiktari + "\n" + "İşlem Yapılamaz.");
                                            txtBarkod.SelectAll();
                                            txtBarkod.Focus();
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                kisitlamaGrubu = "0";
                durum = 1;

                // A fresh GUID identifies this stock movement. It goes to `StokHarKaydet` and is
                // reused for the non-serial address placement, so the two records share it.
                string StokHareketNebimGuid = Guid.NewGuid().ToString();
                // Saves the movement and returns a string array. `donus[0]` is passed on as the
                // movement reference for the serial and placement records. `donus[1]` equal to
                // "-1" is treated as a failed save, and its value is also passed to the placement
                // calls.
                string[] donus = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                    txtEvrakSeri.Text, sira, dtEvrakTarihi.Value, belgeNo, siradaki, dtEvrakTarihi.Value, plasiyerKodu,
                    carikod, stokKodu, fiyat, stokMiktari, 1, tutar, iskonto1, iskonto2, iskonto3, iskonto4,
                    iskonto5, iskonto6, kdvOrani, kdvTutari, aciklama1, aciklama2,
                    islemYapilanDepoNo, birim, sorumlulukMerkezi, durum, kisitlamaGrubu,
                    partiKodu, lot, gelenDisTicaretTuru, lotNo, MbtTakipNoAna, StokHareketNebimGuid,
                    tip, cins, gelenEvrakTip, gelenNormalIade,16,"","",0,txtProjeKodu.Text
                    );

                string No = donus[2];

                // The package number was defaulted to "1" above, so it is normally parsed from the
                // box. It must be an integer.
                int koli = 1;
                if (txtKoliNo.Text != "")
                {
                    koli = int.Parse(txtKoliNo.Text);
                }

                string projeKodu = "";
                projeKodu = txtProjeKodu.Text;

                #region Adres Yerleşim Bilgisi ekleniyor.
                // This block runs when address placement saving is enabled, or when the save
                // failed so the failure can be reported. A failed save shows an error and returns
                // before the reset, which leaves the input on screen.
                if (frmTerminalGiris.adresYerlesimKaydet == true || donus[1] == "-1")
                {
                    if (donus[1] != "-1")
                    {
                        string cihazNo = "";
                        string kullaniciAdi = "";

                        cihazNo = frmTerminalGiris.terminalNo;
                        kullaniciAdi = frmTerminalGiris.kullaniciAdi;

                        // Non-serial lines write one placement row for the whole quantity at the
                        // typed address. When a project code is present, the project variant of
                        // the call is used. A failed placement only shows a message, and the line
                        // is still treated as saved.
                        if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                        {
                            if (projeKodu == "")
                            {
                                if (ws.AdresYerlesimKaydet(cihazNo, kullaniciAdi, txtEvrakSeri.Text, sira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo,
                                              stokKodu, partiKodu, lot, aciklama, stokMiktari, donus[1], donus[0], adres, barkodNo, MbtTakipNoAna, StokHareketNebimGuid, evrakTipi,
                                              girisCikisTipi, normalIade, 1, koli, uniqueEtiketBarkodu) == false)
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata",

                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button1);
                                }
                            }
                            else
                            {
                                if (ws.AdresYerlesimKaydetWithProject(cihazNo, kullaniciAdi, txtEvrakSeri.Text, sira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo,
                                                  stokKodu, partiKodu, lot, aciklama, stokMiktari, donus[1], donus[0], adres, barkodNo, MbtTakipNoAna, StokHareketNebimGuid, evrakTipi,
                                                  girisCikisTipi, normalIade, 1, koli, uniqueEtiketBarkodu, projeKodu) == false)
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata",

                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        #region Seri ekleniyor.
                        else
                        {
                            // With an empty serial list the method returns here and skips the
                            // reset below.
                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                            {
                                return;
                            }

                            // Each serial is recorded against the saved movement. It then gets its
                            // own placement row with quantity 1 at the address stored with that
                            // serial, with the serial number passed in the description slot.
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                string seriNo = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;

                                // Each serial's placement gets its own uppercase GUID, which
                                // replaces the movement's GUID for that row.
                                StokHareketNebimGuid = Guid.NewGuid().ToString().ToUpper();

                                if (ws.SeriHareketAktarKaydet(stokKodu, seriNo, donus[0].ToString(), "0") == false)
                                {
                                    MessageBox.Show(seriNo + " Seri Numarası Kayıt edilemedi.", "Hata",

                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button1);
                                }

                                if (projeKodu == "")
                                {
                                    if (ws.AdresYerlesimKaydet(cihazNo, kullaniciAdi, txtEvrakSeri.Text, sira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo,
                                                 stokKodu, partiKodu, lot, seriNo, 1, donus[1], donus[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkodNo, MbtTakipNoAna, StokHareketNebimGuid, evrakTipi,
                                                 girisCikisTipi, normalIade, 1, koli, uniqueEtiketBarkodu) == false)
                                    {
                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata",

                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation,
                                            MessageBoxDefaultButton.Button1);
                                    }
                                }
                                else
                                {
                                    if (ws.AdresYerlesimKaydetWithProject(cihazNo, kullaniciAdi, txtEvrakSeri.Text, sira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo,
                                                  stokKodu, partiKodu, lot, seriNo, 1, donus[1], donus[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkodNo, MbtTakipNoAna, StokHareketNebimGuid, evrakTipi,
                                                  girisCikisTipi, normalIade, 1, koli, uniqueEtiketBarkodu, projeKodu) == false)
                                    {
                                        MessageBox.Show("Projeli Adres Yerlesim Kayıt edilemedi.", "Hata",

                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation,
                                            MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }

                            // Resets the shared serial state, meaning the stock code, the scanned
                            // quantity and the list. The final `Clear` empties any entries still
                            // in the list, so the next item starts with no serials and the loop
                            // above will open the dialog again.
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                Terminal_SeriListesi.stokKodu = "";
                                Terminal_SeriListesi.okutulanMiktar = 0;

                                Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                            }

                            Terminal_SeriListesi.okutulanSeriler.Clear();
                        }
                        #endregion
                    }
                    else
                    {
                        MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata",

                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                    {
                        string seriNo = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                        if (ws.SeriHareketAktarKaydet(stokKodu, seriNo, donus[0].ToString(), "0") == false)
                        {
                            MessageBox.Show(seriNo + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                    Terminal_SeriListesi.stokKodu = "";
                    Terminal_SeriListesi.okutulanMiktar = 0;
                    Terminal_SeriListesi.okutulanSeriler.Clear();
                }
                #endregion

                // Resets the entry fields, then calls `EvrakUstBilgiKilitle` with the depot,
                // document date, type and kind. Focus then goes to the address box for dynamic
                // depots or to the barcode box otherwise, ready for the next scan.
                EvrakBaslangicDegerleri();
                EvrakUstBilgiKilitle(this.islemYapilanDepoNo.ToString(), this.dtEvrakTarihi.Value, this.tip, this.cins);

                if (frmTerminalGiris.dinamikDepoAktif == true)
                {
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                    txtBarkod.Focus();

                #endregion
            }
        }
    }
}
