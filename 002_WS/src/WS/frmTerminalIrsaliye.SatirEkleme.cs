/*
 * Ekle validates one scanned line of a stock document and, only if every check passes, saves it
 * through the web service `ws`. It then records its address placement and serial numbers and
 * prepares the form for the next line. Control runs top to bottom through guard checks. Each
 * failed check colours or focuses a field, or shows a message, and returns before the line is
 * saved. State is shared through form fields such as girisCikisTipi ("G" or "C"), sto_detay_takip
 * and islemYapilanDepoNo, through static settings on frmTerminalGiris, and through the static
 * Terminal_SeriListesi list that the serial dialog fills and this method empties. StokHarKaydet
 * must run before the placement and serial calls, because the array it returns supplies the row
 * identifiers those calls store.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Web.Services;
using System.Web;

namespace WS
{
    public partial class frmTerminalIrsaliye : System.Windows.Forms.Form
    {

        /// <summary>
        /// Returns nothing. Every early return leaves the line unsaved, but a few calls before
        /// StokHarKaydet already change data. These are the sequence replacement below,
        /// partiLotKaydetSKTli when the user accepts the card offer, and partiLotKaydet for
        /// PARTI_LOT receipts. Such changes stay in place even if a later check refuses the line.
        /// </summary>
        void Ekle()
        {
            // Scratch flag reused for each yes/no answer from the service. Its meaning changes
            // from check to check, so read it only right after the call that set it.
            bool bayrak;

            // Checked first so that none of the many ws calls below runs when the service cannot
            // be reached. No field is marked in this case.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            // Document series and sequence are both required. Switching to tab 0 brings the header
            // fields into view before focusing the empty one.
            if (txtEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = System.Drawing.Color.Red;
                txtEvrakSeri.Focus();
                return;
            }

            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = System.Drawing.Color.Red;
                txtEvrakSira.Focus();
                return;
            }

            // Holds the raw string that stokKolonOku returns for one stock column.
            string kontrol;
            // Both a false stokBulundumu flag and an empty stock code send the user back to the
            // barcode field, not the stock code field, so a new scan refills the line.
            if (stokBulundumu == false)
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
                return;
            }

            if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
                return;
            }

            // The stop flag is read as text. "1" or any casing of "true" blocks the line, so
            // "True" becomes "TRUE" and is refused, while "0" passes. "G" reads
            // sto_malkabul_dursun and "C" reads sto_satis_dursun.
            if (txtStokKodu.Text != "" && girisCikisTipi == "G")
            {
                kontrol = ws.stokKolonOku(txtStokKodu.Text, "sto_malkabul_dursun");
                if (kontrol == "1" || kontrol.ToUpper() == "TRUE")
                {
                    MessageBox.Show("Bu Üründe Mal Kabulu Yapılamaz");
                    return;
                }
            }
            if (txtStokKodu.Text != "" && girisCikisTipi == "C")
            {
                kontrol = ws.stokKolonOku(txtStokKodu.Text, "sto_satis_dursun");
                if (kontrol == "1" || kontrol.ToUpper() == "TRUE")
                {
                    MessageBox.Show("Bu Üründe Mal Çıkışı Yapılamaz");
                    return;
                }
            }

            // Customer code is required. Unlike the other header checks, the box is only focused
            // and not coloured red.
            if (txtMusteriKodu.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtMusteriKodu.Focus();
                return;
            }

            // If this series and sequence are already used by another customer's document, the
            // sequence box is overwritten with SonStokHarEvrakNo's result and the details are
            // reloaded. The method then carries on, so the line is saved under the replaced number
            // without asking.
            bayrak = ws.StokHarEvrakNoKullanilmismiCariDisinda(txtEvrakSeri.Text, txtEvrakSira.Text, gelenCins, gelenTip, gelenEvrakTip, txtMusteriKodu.Text);
            if (bayrak)
            {
                int sonNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                txtEvrakSira.Text = sonNo.ToString();
                EvrakDetayYukle(gelenTip, gelenCins);
            }

            // With dynamic depots on, an address is required for every tracking type, serial items
            // included. The next block adds the existence check only for non-serial items.
            if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text == "")
            {
                txtAdresKodu.BackColor = System.Drawing.Color.Red;
                txtAdresKodu.Focus();
                return;
            }

            if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = System.Drawing.Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }

                // An address of "X" in any casing, such as "x", skips the existence check. Further
                // down it also skips every depot and address quantity check on the "C" path.
                if (txtAdresKodu.Text.ToUpper() != "X")
                {
                    bayrak = (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()));
                    if (bayrak == false)
                    {
                        txtAdresKodu.BackColor = System.Drawing.Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                }
                txtAdresKodu.BackColor = System.Drawing.Color.LightGreen;
            }

            // A depot must be selected in the combo. The service calls below use
            // islemYapilanDepoNo, not the combo index.
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }

            if (txtFiyat.Text == "")
            {
                txtFiyat.BackColor = System.Drawing.Color.Red;
                txtFiyat.Focus();
                return;
            }

            // An empty box number defaults to "1". The value is parsed again after saving for the
            // placement records.
            if (txtKoliNo.Text == "")
            {
                txtKoliNo.Text = "1";
            }

            // Quantity must be filled, above 0 and at most 99,999,999. For example, "0" and "-2"
            // turn red and "5" turns green. double.Parse reads the text with the current culture's
            // decimal separator.
            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            if (double.Parse(txtMiktar.Text) > 99999999d)
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else
            {
                txtMiktar.BackColor = System.Drawing.Color.LightGreen;
            }

            // Tracking-type branches. PARTI needs only a party code. Because PARTI is caught here,
            // only PARTI_LOT reaches the next branch, which needs both codes and a card check.
            // SERI runs the serial entry loop. Any other value skips the whole block.
            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = System.Drawing.Color.Red;
                    txtPartiKodu.Focus();
                    return;
                }
                else
                {
                    txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
                }
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = System.Drawing.Color.Red;
                    txtPartiKodu.Focus();
                    return;
                }

                // The lot number is later read with int.Parse, so the service checks below receive
                // it as a number.
                if (txtLotNo.Text == "")
                {
                    txtLotNo.BackColor = System.Drawing.Color.Red;
                    txtLotNo.Focus();
                    return;
                }

                // On "G", a missing party/lot card can be created only by users whose
                // PARTI_LOT_KARTI or SUPERVISOR right equals 1. Everyone else is stopped at the
                // else branch.
                if (girisCikisTipi == "G")
                {
                    if (Terminal_KullaniciYetkileri.PARTI_LOT_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        bayrak = (ws.partiLotKartiVarmiStokKoduKontrol(txtStokKodu.Text, this.txtPartiKodu.Text, int.Parse(this.txtLotNo.Text)));
                        if (bayrak == false)
                        {
                            string mesajTemp;
                            mesajTemp = "Girmiş olduğunuz ";
                            mesajTemp = mesajTemp + txtPartiKodu.Text;
                            mesajTemp = mesajTemp + "-";
                            mesajTemp = mesajTemp + txtLotNo.Text;
                            mesajTemp = mesajTemp + "\nParti Lot Kartı Mikro'ya kayıtlı değildir. Parti Lot Kartının Açılmasını ister misiniz?";
                            // The default button is No. Choosing No does not return, so the line
                            // carries on. For PARTI_LOT on "G", the card is then created without
                            // an expiry date by partiLotKaydet further down.
                            if (MessageBox.Show(mesajTemp, "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString().ToUpper() == "YES")
                            {
                                // Only the date parts are compared, so any time on today's date is
                                // refused. inputPanel1 is disabled before returning.
                                if (dtpSKT.Value.Date == DateTime.Today)
                                {
                                    MessageBox.Show("SKT Tarihi Bugün Olamaz!!!!!!");
                                    dtpSKT.Focus();
                                    if (inputPanel1.Enabled == true)
                                        inputPanel1.Enabled = false;
                                    return;
                                }
                                ws.partiLotKaydetSKTli(txtStokKodu.Text, this.txtPartiKodu.Text, int.Parse(this.txtLotNo.Text), dtpSKT.Value);
                            }
                        }
                    }
                    else
                    {
                        // Without the right, a card that does not exist ends the line and both
                        // code boxes are marked red.
                        bayrak = ws.partiLotKartiVarmiStokKoduKontrol(txtStokKodu.Text, this.txtPartiKodu.Text, int.Parse(this.txtLotNo.Text));
                        if (bayrak == false)
                        {
                            MessageBox.Show("Giriş İşleminde Parti Lot Kartı Açma Yetkiniz bulunmamaktadır. Yöneticinize başvurunuz.");
                            txtPartiKodu.SelectAll();
                            this.txtPartiKodu.BackColor = System.Drawing.Color.Red;
                            this.txtLotNo.BackColor = System.Drawing.Color.Red;
                            return;
                        }
                    }
                }
                else if (girisCikisTipi == "C")
                {
                    // On "C" the card must already exist. There is no offer to create it, only a
                    // warning and red fields.
                    bayrak = ws.partiLotKartiVarmiStokKoduKontrol(txtStokKodu.Text, this.txtPartiKodu.Text, int.Parse(this.txtLotNo.Text));
                    if (bayrak == false)
                    {
                        string mesajTemp;
                        mesajTemp = "Girmiş olduğunuz ";
                        mesajTemp = mesajTemp + txtPartiKodu.Text;
                        mesajTemp = mesajTemp + "-";
                        mesajTemp = mesajTemp + txtLotNo.Text;
                        mesajTemp = mesajTemp + "\nParti Lot Kartı Mikro'ya kayıtlı değildir.";
                        MessageBox.Show(mesajTemp, "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtPartiKodu.SelectAll();
                        this.txtPartiKodu.BackColor = System.Drawing.Color.Red;
                        this.txtLotNo.BackColor = System.Drawing.Color.Red;
                        return;
                    }
                }

                // The supplier party/lot dialog gets its input through static fields, which must
                // be set before the dialog is created. ShowDialog blocks until it closes, and its
                // result is not read, so the line continues however it was closed.
                if (frmTerminalGiris.TEDARIKCIPARTILOTGIRILSIN && (girisCikisTipi == "G"))
                {
                    frmTerminalTedarikciPartiLot.gelenStokKodu = txtStokKodu.Text;
                    frmTerminalTedarikciPartiLot.gelenPartiKodu = txtPartiKodu.Text;
                    frmTerminalTedarikciPartiLot.gelenLotNo = txtLotNo.Text;
                    frmTerminalTedarikciPartiLot.gelenMusteriKodu = txtMusteriKodu.Text;
                    frmTerminalTedarikciPartiLot _frmTerminalTedarikciPartiLot = new frmTerminalTedarikciPartiLot();
                    _frmTerminalTedarikciPartiLot.ShowDialog();
                }

                txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
                txtLotNo.BackColor = System.Drawing.Color.LightGreen;
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
            {
                // The loop leaves in one of three ways. It breaks once serials exist and the
                // counted quantity is non-zero, and returns if the list is still empty. If serials
                // exist but the quantity is 0, the user is asked: Yes resets the form and returns,
                // and No loops again, which reopens the dialog because the quantity is still 0.
                while (true)
                {
                    // If no serials were scanned before Add was pressed, the entry dialog is shown;
                    // a list still empty after it returns.
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0 || Terminal_SeriListesi.okutulanMiktar == 0)
                    {
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi _frmTerminalSeriTopluGirisi = new frmTerminalSeriTopluGirisi();
                        _frmTerminalSeriTopluGirisi.ShowDialog();
                    }

                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {
                        return;
                    }

                    if (Terminal_SeriListesi.okutulanMiktar != 0)
                    {
                        break;
                    }

                    if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString().ToUpper() == "YES")
                    {
                        EvrakBaslangicDegerleri();
                        return;
                    }
                }
            }

            // Depot-level restriction for the chosen depot. "G" checks the receipt stop, and every
            // other value, "C" included, checks the sales stop.
            if (girisCikisTipi == "G")
            {
                bayrak = ws.StokDepoBazliPasifVeMalKabulDursunMu(txtStokKodu.Text, islemYapilanDepoNo.ToString());
                if (bayrak == true)
                {
                    MessageBox.Show("Bu Stokda Depo Bazlı Mal Kabul Kısıtı bulunmaktadır. Bu Urun Seçmiş depoya olduğunuz Mal Kabul yapılamaz.");
                    return;
                }
            }
            else
            {
                bayrak = ws.StokDepoBazliPasifVeSatisDursunMu(txtStokKodu.Text, islemYapilanDepoNo.ToString());
                if (bayrak == true)
                {
                    MessageBox.Show("Bu Stokda Depo Bazlı Satış Dursun Kısıtı bulunmaktadır. Bu Urun Seçmiş olduğunuz depodan Satış Yapılamaz.");
                    return;
                }
            }

            // A unique label needs a production record first, and a return of 0 from
            // UretimKaydiVarmi stops the line. The message uses the party code as the work order
            // number.
            if (this.uniqueEtiketMi)
            {
                if (ws.UretimKaydiVarmi(this.uniqueEtiketBarkodu) == 0)
                {
                    MessageBox.Show(string.Concat(new string[]
                    {
                            "'",
                            this.txtPartiKodu.Text,
                            "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = ",
                            this.txtPartiKodu.Text
                    }));
                    return;
                }

                // The same label may be read again in this document, depot and address only while
                // chkSil is checked. Otherwise the repeated read is refused.
                bayrak = (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text));
                if (bayrak)
                {
                    if (chkSil.Checked == false)
                    {
                        MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                        return;
                    }
                }
            }

            // Form values are copied into locals used for the save. uParitiAdi stays empty for
            // non-serial lines, and uLotNo stays 0 when the lot box is empty.
            string uStokKodu = "", uPartiKodu = "", uParitiAdi = "", uBarkod = "", uAdresKodu = "";
            int uLotNo = 0, uEvrakSıraNo = 0;
            double uMiktar = 0;

            uStokKodu = txtStokKodu.Text;
            uPartiKodu = txtPartiKodu.Text;
            uParitiAdi = "";
            uBarkod = txtBarkod.Text;
            uAdresKodu = txtAdresKodu.Text;
            uMiktar = double.Parse(txtMiktar.Text);

            if (this.txtLotNo.Text != "")
            {
                uLotNo = int.Parse(this.txtLotNo.Text);
            }

            // For outgoing lines with a party code, the service is asked about a party/lot
            // restriction at this depot and address. The lot goes as text, so an empty lot box is
            // sent as "0".
            if (uPartiKodu != "" && girisCikisTipi == "C")
            {
                bayrak = (ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli(islemYapilanDepoNo.ToString(), txtAdresKodu.Text, uStokKodu, uPartiKodu, uLotNo.ToString()));
                if (bayrak == true)
                {
                    MessageBox.Show("Bu Partilotta KISITLAMA bulunmaktadır.\nSevkiyatı Yapılamaz.");
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                    return;
                }
            }

            // For a return document with gelenTip 0, the service must report an earlier sale of
            // this stock to this customer. Otherwise the line is refused and the barcode is
            // selected for a new scan.
            if (normalIade == "IADE" && gelenTip == 0)
            {
                bayrak = (ws.StokDahaOnceSatilmismi("0", "0", txtStokKodu.Text, txtMusteriKodu.Text));
                if (bayrak == false)
                {
                    MessageBox.Show("Bu Ürün Sistemde Tanımlanan gün içerisinde Bu Müşteriye Satılmamıştır.!!!!!", "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                    return;
                }
            }

            // An outgoing unique label under dynamic depots cannot take more than the label holds
            // at the address. For example, if the label shows 10 and 12 is entered, the line is
            // refused. The float result is compared with the double quantity.
            if (uniqueEtiketMi==true && girisCikisTipi == "C" && frmTerminalGiris.dinamikDepoAktif==true )
            {
                float okutulanUniqueEtiketMiktari;
                okutulanUniqueEtiketMiktari = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                if (uMiktar > okutulanUniqueEtiketMiktari)
                {
                    MessageBox.Show("Okutmuş olduğunuz etiket miktari " + okutulanUniqueEtiketMiktari + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                    return;
                }
            }

            double depotaki_miktar = 0;
            double depotaki_partililot_miktar = 0;

            // negatifKontrol is set when the service echoes back the stock code. It only lifts the
            // depot and address amounts to 99999, and only in the dynamic-depot branch for
            // untracked items (tracking 0).
            bool negatifKontrol = false;
            if (ws.negatifStokMu(txtStokKodu.Text) == txtStokKodu.Text)
                negatifKontrol = true;

            // Quantity checks run only on "C" and only when the NEGATIFIZINDEPO parameter for this
            // depot is empty. The dynamic-depot branch also checks the address amount for
            // untracked and party items, while the branch after it checks depot totals only. For
            // example, with 8 in the depot and 10 entered, the line is refused.
            if ((frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C"))
            {
                if (sto_detay_takip == 0)
                {
                    // depotaki_miktar and depotaki_partililot_miktar stay 0 when this block does
                    // not run, such as for receipts or when negative stock is allowed. The
                    // reservation checks further down then load them themselves.
                    depotaki_miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (negatifKontrol)
                        depotaki_miktar = 99999;
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (uMiktar > depotaki_miktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }

                        double adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (negatifKontrol)
                            adrestekiMiktar = 99999;
                        if (uMiktar > adrestekiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    // For party items, the depot amount is read for this exact party and lot, and
                    // the address amount is queried with the same party and lot.
                    depotaki_partililot_miktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (uMiktar > depotaki_partililot_miktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }

                        double adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (uMiktar > adrestekiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    // Serial and any other tracked items are compared against the depot total
                    // only, with no address-level query.
                    depotaki_miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (uMiktar > depotaki_miktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }
            else if ((frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C"))
            {
                if (sto_detay_takip == 0)
                {
                    depotaki_miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (uMiktar > depotaki_miktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    depotaki_partililot_miktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (uMiktar > depotaki_partililot_miktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    depotaki_miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (uMiktar > depotaki_miktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }

            // For incoming PARTI_LOT lines, a card is created without an expiry date if none
            // exists yet, for example after the user declined the earlier offer.
            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT && girisCikisTipi == "G")
            {
                if (ws.partiLotKartiVarmiStokKoduKontrol(uStokKodu, uPartiKodu, uLotNo) == false)
                {
                    ws.partiLotKaydet(uStokKodu, uPartiKodu, uLotNo);
                }
            }

            bool sktBayrak = false;
            // When SKTDEPO is "EVET" for this depot, the warning day count comes from the stock.
            // Otherwise it is 0 and the expiry check is skipped. The value is written to a static
            // field, so it stays set for whatever reads frmTerminalGiris next.
            if (ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
            {
                sktBayrak = true;
                frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(uStokKodu).ToString());
            }
            else
                frmTerminalGiris.sktUyariGunSayisi = 0;

            bool sktTarihinEnAz = false;
            if (frmTerminalGiris.sktUyariGunSayisi != 0)
            {
                if (frmTerminalGiris.sktUyariGunSayisi != 0)
                {
                    sktTarihinEnAz = (ws.SKTGunSayisi(uStokKodu, uPartiKodu, uLotNo, frmTerminalGiris.sktUyariGunSayisi));
                }
            }

            // If the service reports that the party/lot expires within the warning days, for
            // example within 30 days, the line is refused with a message showing that count.
            if (sktTarihinEnAz == true)
            {
                MessageBox.Show("DİKKAT!!!. Sevk yada Kabul etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
                return;
            }

            // Parsed only now, so it picks up any sequence replaced near the top of the method.
            uEvrakSıraNo = int.Parse(txtEvrakSira.Text);

            // An empty document number defaults to series and sequence joined by a dash, for
            // example "A-15".
            string evrBelgeNosu = txtBelgeNo.Text;
            if (txtBelgeNo.Text == "")
                evrBelgeNosu = txtEvrakSeri.Text + "-" + txtEvrakSira.Text;

            // Row number for the new line, from the service. It is passed back into StokHarKaydet
            // as this line's row.
            int evrakSatirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, uEvrakSıraNo, tip, cins, gelenEvrakTip, gelenNormalIade);

            // Amount is quantity times price, and VAT is amount times rate over 100. For example,
            // 4 × 12.5 = 50, and at a 20 percent rate the VAT is 10. All six discounts are sent as
            // 0.
            string carText = secilenPlasiyerKodu;
            string uMusteriKodu = txtMusteriKodu.Text;
            double uFiyat = double.Parse(txtFiyat.Text);
            double uTutar = uMiktar * uFiyat;
            double uIsk1, uIsk2, uIsk3, uIsk4, uIsk5, uIsk6;
            uIsk1 = 0;
            uIsk2 = 0;
            uIsk3 = 0;
            uIsk4 = 0;
            uIsk5 = 0;
            uIsk6 = 0;

            double uKdvOranı, uKdvTutarı;
            // kdvOraniOku turns stokKdvOrani into the percentage used in the VAT formula below.
            uKdvOranı = ws.kdvOraniOku(stokKdvOrani);

            uKdvTutarı = (uTutar * uKdvOranı / 100);

            string aciklama1, uAciklama2, uCariDovizCinsi;
            aciklama1 = "";
            uAciklama2 = "";
            uCariDovizCinsi = "TL";

            // The customer's currency code comes back as text: "0", "1" and "2" become TL, USD and
            // EUR. Any other value is passed on as returned, overwriting the initial "TL".
            uCariDovizCinsi = ws.cariDovizCinsi(txtMusteriKodu.Text);
            if (uCariDovizCinsi == "0")
                uCariDovizCinsi = "TL";
            else if (uCariDovizCinsi == "1")
                uCariDovizCinsi = "USD";
            else if (uCariDovizCinsi == "2")
                uCariDovizCinsi = "EUR";

            String uSorumlulukMerkezi;
            uSorumlulukMerkezi = secilenSorumlulukMerkezi;

            if (sktTarihinEnAz == true)
            {
                aciklama1 = "Dikkat SKT:" + frmTerminalGiris.sktUyariGunSayisi + " gün altındadır.";
            }

            // Reservation checks apply only to outgoing lines. A unique label reserved to another
            // customer is refused, one reserved to this customer passes, and an empty result means
            // no reservation.
            if (uMiktar > 0 && girisCikisTipi == "C")
            {
                if (uniqueEtiketMi)
                {
                    string uniqueCariKodu = ws.StokRezervasyonMusterisiBarkodTek(uniqueEtiketBarkodu);
                    if (uniqueCariKodu != "")
                    {
                        // The customer name is looked up only for the message. Single quotes in
                        // the code are doubled before being placed into the WHERE text.
                        string cariUnvani = ws.tablodanVeriOku("cari_unvan1", "CARI_HESAPLAR", " WHERE cari_kod='" + (uniqueCariKodu ?? "").Replace("'", "''") + "'");
                        if (uniqueCariKodu != uMusteriKodu)
                        {
                            MessageBox.Show("Okutmuş olduğunuz Unique Etiket\nMusteri Kodu :" + uniqueCariKodu + "\nUnvan" + cariUnvani + "\n musterisine rezerve edilmiştir. Sevk edemezsiniz.");
                            txtBarkod.SelectAll();
                            txtBarkod.Focus();
                            return;
                        }
                    }
                }
                else
                {
                    // The first query asks about reservations on this stock in general, the second
                    // about ones for this customer. Stock is limited only when reservations exist
                    // and none is this customer's own.
                    bool temDepoRezervasyon = ws.StokRezervasyonuVarmi(islemYapilanDepoNo, "", uStokKodu, "", 0, "", 0);
                    bool cariRezervasyon = ws.StokRezervasyonuVarmi(islemYapilanDepoNo, "", uStokKodu, "", 0, uMusteriKodu, 0);
                    if (temDepoRezervasyon)
                    {
                        if (sto_detay_takip == 0)
                        {
                            if (!cariRezervasyon)
                            {
                                // The amount is reloaded when still 0, because the earlier
                                // quantity block may not have run, for example when negative stock
                                // is allowed.
                                if (depotaki_miktar == 0)
                                    depotaki_miktar = ws.fn_DepodakiMiktar(uStokKodu, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                double stokRezervasyonMiktari;
                                stokRezervasyonMiktari = ws.StokRezervasyonMiktariToplamStok(uStokKodu, islemYapilanDepoNo);

                                // The stock on hand must cover the entered quantity plus all
                                // reservations. For example, with 20 on hand, 15 reserved and 8
                                // entered, 20 < 23 refuses the line and the message shows 5 as
                                // shippable.
                                if (stokRezervasyonMiktari > 0)
                                {
                                    if (depotaki_miktar < (uMiktar + stokRezervasyonMiktari))
                                    {
                                        double olMiktar;
                                        olMiktar = depotaki_miktar - stokRezervasyonMiktari;
                                        MessageBox.Show("Bu Üründe Stok Rezervasyonu bulunmaktadır.\nSRM :" + stokRezervasyonMiktari + "\nSevk Edilebilecek Miktar:" + olMiktar + "\nİşlem Yapılamaz.");
                                        txtBarkod.SelectAll();
                                        txtBarkod.Focus();
                                        return;
                                    }
                                }
                            }
                        }
                        else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                        {
                            if (!cariRezervasyon)
                            {
                                // The party version compares the party/lot amount with the
                                // reservations booked on that same party and lot.
                                if (depotaki_partililot_miktar == 0)
                                    depotaki_partililot_miktar = ws.fn_DepodakiPartiliMiktar(uStokKodu, islemYapilanDepoNo, dtEvrakTarihi.Value, uPartiKodu, uLotNo);
                                double stokRezervasyonMiktari;
                                stokRezervasyonMiktari = ws.StokRezervasyonMiktariToplamStokPartiLot(uStokKodu, uPartiKodu, uLotNo, islemYapilanDepoNo);

                                if (stokRezervasyonMiktari > 0)
                                {
                                    if (depotaki_partililot_miktar < (uMiktar + stokRezervasyonMiktari))
                                    {
                                        double olMiktar;
                                        olMiktar = depotaki_partililot_miktar - stokRezervasyonMiktari;
                                        MessageBox.Show("Bu Üründe Parti Lot Bazında Rezervasyonu bulunmaktadır.\nSRM :" + stokRezervasyonMiktari + "\nSevk Edilebilecek Miktar:" + olMiktar + "\nİşlem Yapılamaz.");
                                        txtBarkod.SelectAll();
                                        txtBarkod.Focus();
                                        return;
                                    }
                                }
                            }
                        }
                        else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                        {
                            if (!cariRezervasyon)
                            {
                                // Serial items use the depot total and stock-wide reservation
                                // totals, the same way as untracked items.
                                if (depotaki_miktar == 0)
                                    depotaki_miktar = ws.fn_DepodakiMiktar(uStokKodu, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                double stokRezervasyonMiktari;
                                stokRezervasyonMiktari = ws.StokRezervasyonMiktariToplamStok(uStokKodu, islemYapilanDepoNo);

                                if (stokRezervasyonMiktari > 0)
                                {
                                    if (depotaki_miktar < (uMiktar + stokRezervasyonMiktari))
                                    {
                                        double olMiktar;
                                        olMiktar = depotaki_miktar - stokRezervasyonMiktari;
                                        MessageBox.Show("Bu Üründe Stok Rezervasyonu bulunmaktadır.\nSRM :" + stokRezervasyonMiktari + "\nSevk Edilebilecek Miktar:" + olMiktar + "\nİşlem Yapılamaz.");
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

            // A new GUID per line ties the movement to its placement records, alongside
            // MbtTakipNoAna shared by the document.
            int uEvaluated = 1;
            string uSpecode = "0";
            string MbtTakipNo = System.Guid.NewGuid().ToString();

            // The returned array carries the saved movement's sequence number at index 0 and the
            // row number at index 1. A row value of "-1" marks a failed save, and the check below
            // shows the error for it.
            string[] satirDetay = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, uEvrakSıraNo, dtEvrakTarihi.Value, evrBelgeNosu, evrakSatirNo, dtEvrakTarihi.Value, carText, uMusteriKodu, uStokKodu, uFiyat, uMiktar, uEvaluated, uTutar, uIsk1, uIsk2, uIsk3, uIsk4, uIsk5, uIsk6, uKdvOranı, uKdvTutarı, aciklama1, uAciklama2, islemYapilanDepoNo, uCariDovizCinsi, uSorumlulukMerkezi, uEvaluated, uSpecode, uPartiKodu, uLotNo, gelenDisTicaretTuru, uParitiAdi, this.MbtTakipNoAna, MbtTakipNo, this.tip, this.cins, gelenEvrakTip, gelenNormalIade, 16, "", "", 0, txtProjeKodu.Text);

            /*
             * SatirDetay;
             * 0 - Stok Hareket Kaydedilen Sira Nosu
             * 1 - Evrak Satır No
             * 2 - Satır içeriği
             */

            string evrakSiraNo = satirDetay[2];
            // The box number defaults to 1, although txtKoliNo was already filled with "1" when
            // empty earlier.
            int evrakKoliNo = 1;
            if (txtKoliNo.Text != "")
            {
                evrakKoliNo = int.Parse(txtKoliNo.Text);
            }
            //İŞ EMİRLERİNE BAĞLI OLARAK FİŞ KESMEK İÇİN PROJE KODU KULLANILIYOR ONDAN DOLAYI TXT'YE YAZILARAK OLUŞSURULAN PROJE KODUNA GÖRE 
            // ADRES YERLEŞMESİNDE PROJE KOLONUNA YAZIYORUZ
            string projeKodu = "";
            projeKodu = txtProjeKodu.Text;
            if (frmTerminalGiris.adresYerlesimKaydet || satirDetay[1] == "-1")
            {
                // Placement is recorded only when this setting is on. A failed save is reported
                // whatever the setting, and the entered line is kept.
                if (satirDetay[1] != "-1")
                {
                    // Terminal number and user name come from static values on the login form and
                    // are stored with each placement record.
                    string islemTerminalNo;
                    string islemKullaniciAdi;
                    islemTerminalNo = frmTerminalGiris.terminalNo;
                    islemKullaniciAdi = frmTerminalGiris.kullaniciAdi;

                    // A non-serial line gets one placement record for the whole quantity at
                    // uAdresKodu. A serial line gets one record per serial with quantity 1, that
                    // serial's own address, and the serial number in the party-name argument.
                    if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                    {
                        // proje kodu yoksa normal adres yerleşim prosedürü,
                        // iş emrine göre işlem yapılıyorsa projeli adres yerleşim prosedürü kullanılıyor

                        if (projeKodu=="")
                            {
                            if (!ws.AdresYerlesimKaydet(islemTerminalNo, islemKullaniciAdi, txtEvrakSeri.Text, uEvrakSıraNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, uStokKodu, uPartiKodu, uLotNo, uParitiAdi, uMiktar, satirDetay[1], satirDetay[0], uAdresKodu, uBarkod, this.MbtTakipNoAna, MbtTakipNo, evrakTipi, girisCikisTipi, normalIade, 1, evrakKoliNo, this.uniqueEtiketBarkodu))
                            {
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            if (!ws.AdresYerlesimKaydetWithProject(islemTerminalNo, islemKullaniciAdi, txtEvrakSeri.Text, uEvrakSıraNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, uStokKodu, uPartiKodu, uLotNo, uParitiAdi, uMiktar, satirDetay[1], satirDetay[0], uAdresKodu, uBarkod, this.MbtTakipNoAna, MbtTakipNo, evrakTipi, girisCikisTipi, normalIade, 1, evrakKoliNo, this.uniqueEtiketBarkodu,projeKodu))
                            {
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {

                        // If the list is empty here the method returns after the movement was
                        // saved, so the form is not reset and the header is not locked.
                        if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                        {
                            return;
                        }

                        for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                        {
                            string seriNo = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;

                            // Each serial gets its own uppercase GUID, so its placement record can
                            // be told apart from the line's other records.
                            MbtTakipNo = System.Guid.NewGuid().ToString().ToUpper();
                            // A failed serial movement or placement shows a message, but the loop
                            // goes on with the remaining serials and the line stays saved.
                            if (!ws.SeriHareketAktarKaydet(uStokKodu, seriNo, satirDetay[0], "0"))
                            {
                                MessageBox.Show(seriNo + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                            if (projeKodu == "")
                            {
                            if (!ws.AdresYerlesimKaydet(islemTerminalNo, islemKullaniciAdi, txtEvrakSeri.Text, uEvrakSıraNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, uStokKodu, uPartiKodu, uLotNo, seriNo, 1, satirDetay[1], satirDetay[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, uBarkod, this.MbtTakipNoAna, MbtTakipNo, evrakTipi, girisCikisTipi, normalIade, 1, evrakKoliNo, this.uniqueEtiketBarkodu))
                            {
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            if (!ws.AdresYerlesimKaydetWithProject(islemTerminalNo, islemKullaniciAdi, txtEvrakSeri.Text, uEvrakSıraNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, uStokKodu, uPartiKodu, uLotNo, seriNo, 1, satirDetay[1], satirDetay[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, uBarkod, this.MbtTakipNoAna, MbtTakipNo, evrakTipi, girisCikisTipi, normalIade, 1, evrakKoliNo, this.uniqueEtiketBarkodu,projeKodu))
                            {
                                MessageBox.Show("Projeli Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                        }

                        // The shared serial list and its stock code and count are emptied so that
                        // the next line's serial dialog starts from nothing.
                        for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                        {
                            Terminal_SeriListesi.stokKodu = "";
                            Terminal_SeriListesi.okutulanMiktar = 0;
                            Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                        }
                        Terminal_SeriListesi.okutulanSeriler.Clear();
                    }
                }
                else
                {
                    // The movement was not saved. Returning here keeps every entered value, so the
                    // user can press Add again.
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
            {
                // With placement recording off, serial movements are still stored against the
                // saved row, and the shared list is then emptied.
                for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                {
                    string seriNo = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                    if (!ws.SeriHareketAktarKaydet(uStokKodu, seriNo, satirDetay[0], "0"))
                    {
                        MessageBox.Show(seriNo + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                Terminal_SeriListesi.stokKodu = "";
                Terminal_SeriListesi.okutulanMiktar = 0;
                Terminal_SeriListesi.okutulanSeriler.Clear();
            }

            // The form is reset with the same call used when serial entry is abandoned.
            // EvrakUstBilgiKilitle then receives this document's depot, date, tip and cins.
            EvrakBaslangicDegerleri();

            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, this.tip, this.cins);

            // With dynamic depots, the next line starts at the address field. Otherwise it starts
            // at the barcode field.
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
