/*
 * Ekle checks one entered line on this terminal form and, if every check passes, saves it as a
 * stock movement linked to an order line. It reads form controls and form-level fields such as
 * girisCikisTipi ("G" or "C"), sto_detay_takip, islemYapilanDepoNo, uniqueEtiketMi and the order
 * identifiers. When a check fails, it either paints the control red and focuses it, or shows a
 * message, and then returns. The checks run in this order: connection, header fields, stock flags,
 * address, quantity, parti/lot or serial entry, depot restrictions, stock balance, remaining order
 * quantity with tolerance, reservations and per-row tolerance. After those come pricing and the
 * save calls, follow-up SQL updates, address placement and serial records, and finally the form
 * reset. Scanned serials are shared with other forms through the static Terminal_SeriListesi, and
 * settings come from static fields of frmTerminalGiris.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace WS
{
    public partial class frmTerminalKontrolluSevk : System.Windows.Forms.Form
    {
        /// <summary>
        /// Entry point for adding a line. Early returns leave the form as it is, so the user can
        /// correct the highlighted field. The branches that show "not in order list", "already
        /// fully delivered" or "over-shipment" messages do not return; they end the method because
        /// all remaining work sits in the final else block.
        /// </summary>
        private void Ekle()
        {
            // Runs before any other step, so nothing is checked or written when
            // Terminal_Islemler.WebServisBaglantiTesti returns false.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

           
            // Index 0 of cmbDovizTipi counts as "nothing chosen". The first tab is selected so the
            // combo is visible when it gets focus. Its Text is used later as the entry currency
            // (gelenGirisDovizTipi) when the exchange rate is picked.
            if (cmbDovizTipi.SelectedIndex == 0)
            {
                cmbDovizTipi.BackColor = Color.Red;
                tabControl1.SelectedIndex = 0;

                cmbDovizTipi.Focus();
                return;
            }
            else
                cmbDovizTipi.BackColor = Color.White;

            // This early quantity check only runs when text is present; an empty quantity is
            // caught further down. Any non-empty text must parse as a double in the current
            // culture.
            if (txtMiktar.Text != "")
                if (double.Parse(txtMiktar.Text) <= 0)
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }

            // The document series and sequence are both required. Each failure switches to the
            // first tab, where these fields live, before focusing the field.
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

            // The line needs both the stokBulundumu flag and a non-empty txtStokKodu. Either
            // failure sends focus back to txtBarkod, so the user has to scan again.
            if (!stokBulundumu)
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

            // When this call returns true, txtEvrakSira is overwritten with the number from
            // ws.SonStokHarEvrakNo and the detail list is reloaded. Checking then continues with
            // the new number, which is later parsed into gelenEvrakSiraNo and used in
            // gelenFaturaKodu.
            bool ws_result = ws.StokHarEvrakNoKullanilmismiCariDisinda(txtEvrakSeri.Text, txtEvrakSira.Text, gelenCins, gelenTip, gelenEvrakTip, gelenMusteriKodu); 
            if (ws_result)
            {
                int gelen_int = 0;
                gelen_int = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                txtEvrakSira.Text = gelen_int.ToString();

                EvrakDetayYukle(gelenTip, gelenCins);
            }

            

            // Stock-card flags are read as text, and "1" or "TRUE" (in any case) blocks the line.
            // "G" lines check sto_malkabul_dursun and "C" lines check sto_satis_dursun; any other
            // girisCikisTipi value skips both checks.
            if (txtStokKodu.Text != ""  && girisCikisTipi == "G")
            {
                string gelen_string = ws.stokKolonOku(txtStokKodu.Text, "sto_malkabul_dursun");
                if (gelen_string == "1" || gelen_string.ToUpper() == "TRUE")
                {
                    MessageBox.Show("Bu Üründe Mal Kabulu Yapılamaz");
                    return;
                }
            }

            if (txtStokKodu.Text != "" && girisCikisTipi == "C")
            {
                string gelen_string = ws.stokKolonOku(txtStokKodu.Text, "sto_satis_dursun");
                if (gelen_string == "1" || gelen_string.ToUpper() == "TRUE")
                {
                    MessageBox.Show("Bu Üründe Mal Çıkışı Yapılamaz");
                    return;
                }
            }


            // With dinamikDepoAktif, an address is required for every tracking kind except SERI;
            // serial lines take an address per serial from Terminal_SeriListesi when placement is
            // saved. The value "X" skips the existence check here and also skips the address-level
            // balance checks further down.
            if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip!=(int)Terminal_StokDetayTakip.SERI )
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }

                else if (txtAdresKodu.Text.ToUpper() != "X")
                {
                    if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                }

                // Green marks the address as accepted. The later balance and placement steps read
                // txtAdresKodu.Text directly.
                txtAdresKodu.BackColor = Color.LightGreen;

            }


            // An empty box number defaults to "1"; it is parsed into gelenKolino before address
            // placement.
            if (txtKoliNo.Text == "" )
            {
                txtKoliNo.Text = "1";
            }

           

            // The quantity must be non-empty, above 0 and not above 99999999. For example, "0"
            // stops at the second check and "100000000" stops at the third. The value is read in
            // the entry unit; conversion to the base unit happens later through cmbBirim.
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

            // The PARTI kind needs only a parti code here; it skips the lot-card existence check
            // and the supplier dialog that the next branch runs.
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
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI))
            {
                // For PARTI_LOT, both the parti code and the lot number are required. A lot of "0"
                // is rewritten to "1" before the card lookup, so the card check and the save use
                // lot 1.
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

                if (txtLotNo.Text == "0")
                {
                    txtLotNo.Text = "1";
                }

                // If no parti/lot card exists, a user with the PARTI_LOT_KARTI or SUPERVISOR
                // permission is asked whether to create one; answering No still lets the line go
                // on without a card. A user without either permission gets the parti field
                // highlighted and the method stops.
                if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                {
                    if (Terminal_KullaniciYetkileri.PARTI_LOT_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        if (MessageBox.Show("Girmiş olduğunuz " + txtPartiKodu.Text + "-" + txtLotNo.Text + "\nParti Lot Kartı Mikro'ya kayıtlı değildir. Parti Lot Kartının Açılmasını ister misiniz?", "Dikkat",
                                          MessageBoxButtons.YesNo,
                                          MessageBoxIcon.Question,
                                          MessageBoxDefaultButton.Button1).ToString().ToUpper() == "YES")
                        {
                            // The expiry date in dtpSKT may not be today when a card is being
                            // created. inputPanel1 is disabled before returning, and the card is
                            // saved with dtpSKT.Value only after this check passes.
                            if (dtpSKT.Value.Date == DateTime.Today)
                            {
                                MessageBox.Show("SKT Tarihi Bugün Olamaz!!!!!!");
                                dtpSKT.Focus();
                                if (inputPanel1.Enabled)
                                    inputPanel1.Enabled = false;

                                return;
                            }

                            ws.partiLotKaydetSKTli(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), dtpSKT.Value);
                        }
                    }
                    else
                    {
                        txtPartiKodu.BackColor = Color.Red;
                        txtPartiKodu.SelectAll();
                        txtPartiKodu.Focus();
                        return;
                    }
                }

                // The supplier parti/lot dialog gets its inputs through static fields of
                // frmTerminalTedarikciPartiLot, so they are set before the dialog is created. Its
                // result is not read; the line continues once the dialog closes.
                if (frmTerminalGiris.TEDARIKCIPARTILOTGIRILSIN && girisCikisTipi == "G")
                {
                    frmTerminalTedarikciPartiLot.gelenStokKodu = txtStokKodu.Text;
                    frmTerminalTedarikciPartiLot.gelenPartiKodu = txtPartiKodu.Text;
                    frmTerminalTedarikciPartiLot.gelenLotNo = txtLotNo.Text;
                    frmTerminalTedarikciPartiLot.gelenMusteriKodu = gelenMusteriKodu;
                    frmTerminalTedarikciPartiLot dialogTedarik = new frmTerminalTedarikciPartiLot();
                    dialogTedarik.ShowDialog();
                }
                txtPartiKodu.BackColor = Color.LightGreen;
                txtLotNo.BackColor = Color.LightGreen;
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
            {
                // Loops until serials are available. The bulk serial dialog opens whenever the
                // shared list is empty or okutulanMiktar is 0. If the list is still empty after
                // the dialog, the method returns. A nonzero okutulanMiktar ends the loop.
                // Otherwise the user is asked whether to give up: Yes resets the form, while No
                // (the default button) opens the dialog again.
                while (true)
                {
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0 || Terminal_SeriListesi.okutulanMiktar == 0)
                    {
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi dialogSeri = new frmTerminalSeriTopluGirisi();
                        dialogSeri.ShowDialog();
                    }
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {

                        return;
                    }
                    if (Terminal_SeriListesi.okutulanMiktar != 0)
                        break;

                    if (MessageBox.Show("Seçmiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?",
                        "Soru", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.EvrakBaslangicDegerleri();
                        return;
                    }

                }
            }
            // Depot-level restrictions: "G" checks the receipt restriction, and any other
            // girisCikisTipi value checks the sales restriction for islemYapilanDepoNo.
            if (girisCikisTipi == "G")
            {
                if (ws.StokDepoBazliPasifVeMalKabulDursunMu(txtStokKodu.Text, islemYapilanDepoNo.ToString()))
                {
                    MessageBox.Show("Bu Stokda Depo Bazlı Mal Kabul Kısıtı bulunmaktadır. Bu Urun Seçmiş depoya olduğunuz Mal Kabul yapılamaz.");
                    return;
                }
            }
            else
            {
                if (ws.StokDepoBazliPasifVeSatisDursunMu(txtStokKodu.Text, islemYapilanDepoNo.ToString()))
                {
                    MessageBox.Show("Bu Stokda Depo Bazlı Satış Dursun Kısıtı bulunmaktadır. Bu Urun Seçmiş olduğunuz depodan Satış Yapılamaz.");
                    return;
                }


            }



            // A unique label needs a production record. A result of 0 from ws.UretimKaydiVarmi
            // blocks the line, and the message shows txtPartiKodu as the work order number.
            if (uniqueEtiketMi)
            {
                if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                {
                    MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                    return;
                }
            }

               

            // These locals collect the values passed to the save and placement calls.
            // gelenKonsinyeKodu stays empty for ordinary lines; in the serial placement loop, the
            // serial number is passed in that same argument position instead.
            string gelenStokKodu = "";
            string gelenPartiKodu = "";
            string gelenKonsinyeKodu = "";
            string gelenAdresKodu = "";
            string gelenMaliyetHesaplanacakBarkod = "";
            int gelenLotNo = 0,gelenEvrakSiraNo = 0;
            double gelenMiktar = 0;

            gelenStokKodu = txtStokKodu.Text;

            if (gelen_sth_cins == 2)
            {
                // Burada ihraç kayıtlıların firmalarının başka bir irsaliyesine ihraç kayıtlı ürün veremeyeceksin kısıtı
                bool kisit = ws.StokCikabilirmiIhracatKayitli(gelenStokKodu);

                // Only reached when gelen_sth_cins is 2. A false result from the export check
                // blocks the line and returns focus to the barcode.
                if (!kisit)
                {
                    MessageBox.Show("İhraç Kayıtlı İrsaliye de stok kısıtı bulunduğundan bu Ürünü bu irsaliyede sevk edemezsiniz!!!!");
                    txtBarkod.Focus();
                    return;
                }
            }
            gelenPartiKodu = txtPartiKodu.Text;
            gelenKonsinyeKodu = "";
            // The scanned barcode text is kept as gelenMaliyetHesaplanacakBarkod and passed to
            // every address placement call.
            gelenMaliyetHesaplanacakBarkod = txtBarkod.Text;
            gelenAdresKodu = txtAdresKodu.Text;
            gelenMiktar = double.Parse(txtMiktar.Text);

            // Converts the entered quantity to the base unit. Index 0 leaves it unchanged, and
            // indexes 1–3 multiply by pay2–pay4 and divide by pay. For example, with pay=1 and
            // pay2=12, entering 3 at index 1 gives 3*12/1 = 36. The converted value is used by
            // every later check and by the save.
            if (cmbBirim.SelectedIndex > 0)
            {
                if (cmbBirim.SelectedIndex == 1)
                    gelenMiktar = (gelenMiktar * pay2) / pay;
                else if (cmbBirim.SelectedIndex == 2)
                    gelenMiktar = (gelenMiktar * pay3) / pay;
                else if (cmbBirim.SelectedIndex == 3)
                    gelenMiktar = (gelenMiktar * pay4) / pay;
            }


            // An empty lot number leaves gelenLotNo at 0; the value is also sent as text to the
            // parti restriction check.
            if (txtLotNo.Text != "")
                gelenLotNo = int.Parse(txtLotNo.Text);

            // The parti/lot restriction applies only to "C" lines that have a parti code. A false
            // result blocks shipment and selects the barcode for a new scan.
            if (gelenPartiKodu != "")
                if (girisCikisTipi == "C")
                    if (!ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli(islemYapilanDepoNo.ToString(),
                        txtAdresKodu.Text,
                        gelenStokKodu,
                        gelenPartiKodu,
                        gelenLotNo.ToString()))
                    {
                        MessageBox.Show("Bu Partilotta KISITLAMA bulunmaktadır.\nSevkiyatı Yapılamaz.");

                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                        return;
                    }

            // Both balances start at 0 and keep that value when the checks below are skipped, for
            // example when NEGATIFIZINDEPO has a value for this depot. The reservation checks
            // further down compare against these same variables.
            double depoLokasyonlubakiye = 0, partiLotlubakiye = 0;
            // Balance checks in dynamic-depot mode, only for "C" lines and only when the
            // NEGATIFIZINDEPO parameter for this depot is empty. An address of "X" still fetches
            // the depot balance but compares nothing.
            if (frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
            {
                // With sto_detay_takip 0, the depot balance is checked first and then the balance
                // at the chosen address. For example, with a depot balance of 50, an address
                // balance of 20 and an entry of 30, the first check passes and the second blocks.
                if (sto_detay_takip == 0)
                {
                    depoLokasyonlubakiye = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (gelenMiktar > depoLokasyonlubakiye)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString().ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                        double adresLokasyonluBakiye = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (gelenMiktar > adresLokasyonluBakiye)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {

                    // When shipping from a loading order, the parti/lot must be one listed for the
                    // order. Otherwise the allowed list comes back "|"-separated and is shown one
                    // item per line.
                    if (girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN)
                    {
                        if (!ws.SiparistekiPartiLotDogrumuYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, gelenStokKodu, gelenPartiKodu, gelenLotNo, gelen_sip_tip.ToString(), gelen_sip_cins.ToString()))
                        {
                            string izinVerilenPartiLotlar = ws.SiparistekiYuklenecekPartiLotYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, gelenStokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());

                            MessageBox.Show("Bu Partilot yuklenemez!!!\n İzin Verilen Partilotlar:\n" + izinVerilenPartiLotlar.Replace("|", "\n"));

                            return;
                        }
                    }

                    // For parti or lot tracking, the balance is taken for the specific parti and
                    // lot, first across the depot and then at the address, with the same "X"
                    // exception.
                    partiLotlubakiye = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, gelenLotNo);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (gelenMiktar > partiLotlubakiye)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");

                            return;
                        }
                       
                        double partiLotluAdresBakiyesi = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, gelenLotNo, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (gelenMiktar > partiLotluAdresBakiyesi)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                       
                    }
                }
                else
                {
                    // Other tracking kinds, SERI included, are checked only against the
                    // whole-depot balance. This also sets depoLokasyonlubakiye, which the serial
                    // reservation check reads later.
                    depoLokasyonlubakiye = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                        if (gelenMiktar > depoLokasyonlubakiye)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                }
            }
            else
            {
                // Without dynamic depots, the same parameter and "C" conditions apply, but there
                // is no address-level check, so "X" makes no difference here.
                if ((!frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "") && girisCikisTipi == "C")
                {
                    if (sto_detay_takip == 0)
                    {
                        depoLokasyonlubakiye = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                        if (gelenMiktar > depoLokasyonlubakiye && girisCikisTipi == "C")
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                    {
                        partiLotlubakiye = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, gelenLotNo);
                        if (girisCikisTipi == "C") 
                            if (gelenMiktar > partiLotlubakiye)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                return;
                            }
                    }
                    else
                    {
                        depoLokasyonlubakiye = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                        if (gelenMiktar > depoLokasyonlubakiye && girisCikisTipi == "C")
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }


            // For a unique label, this holds the quantity on that barcode in the depot. It decides
            // whether the box must be split, and after saving it gives the remaining box quantity
            // written back to the label.
            double gelenSiparisKalan = 0;
            bool ileriyeDonsunMu = false;
            if (uniqueEtiketMi)
                gelenSiparisKalan = ws.BarkodTekKoliMiktariDepoda(txtBarkod.Text, islemYapilanDepoNo);

            string[] gelenStringDizi;


            // Picks the call that returns the remaining order quantity as text in element 0. A
            // non-empty ParcaliSevkiyatKodu selects the partial variants, and "C" lines with
            // SEVKIYATYUKLEMEEMRINDEN use the loading-order variant.
            if (ParcaliSevkiyatKodu != "")
            {
                if (girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN)
                    gelenStringDizi = ws.SiparisStokKalanMiktarParcaliYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), ParcaliSevkiyatKodu);
                else
                    if (girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN)
                        gelenStringDizi = ws.SiparisStokKalanMiktarParcaliYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), ParcaliSevkiyatKodu);                   
                    else
                        gelenStringDizi = ws.SiparisStokKalanMiktarParcali(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), ParcaliSevkiyatKodu);                                                                    
            }
            else
            {
                // Without a partial code: "C" lines from a loading order use the loading-order
                // call, other "C" lines use SiparisStokKalanMiktar, "G" lines use the receipt
                // variant, and every remaining case falls back to SiparisStokKalanMiktar.
                if (girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN)
                    gelenStringDizi = ws.SiparisStokKalanMiktarYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                else
                    if (girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN)
                        gelenStringDizi = ws.SiparisStokKalanMiktarYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                    else
                        if (girisCikisTipi == "C" && !frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN)
                            gelenStringDizi = ws.SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                        else
                            if (girisCikisTipi == "G" && !frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN)
                                gelenStringDizi = ws.SiparisStokKalanMiktarMalKabul(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                            else
                                gelenStringDizi = ws.SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                            
            }

            // Order total and delivered quantity for this stock on the order. They feed the
            // tolerance amount and the rebuilt remaining quantity below.
            double gelenSiparisToplam = 0, siparisTeslimMiktari = 0;
            if (girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN)
            {
                gelenSiparisToplam = ws.SiparistekiToplamMiktarYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                siparisTeslimMiktari = ws.SiparistekiToplamTeslimMiktarYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
            }
            else if (girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN)
            {
                gelenSiparisToplam = ws.SiparistekiToplamMiktarYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                siparisTeslimMiktari = ws.SiparistekiToplamTeslimMiktarYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
            }
            else
            {
                gelenSiparisToplam = ws.SiparistekiToplamMiktar(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                siparisTeslimMiktari = ws.SiparistekiToplamTeslimMiktar(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
            }
            // With OTOMATIKSERITANIMA, a set item without a recipe has its order total and
            // remaining text scaled by the set multiplier; the delivered quantity is not scaled.
            // For example, multiplier 4, total 10 and remaining "6" become 40 and "24". The
            // quantity is divided by the same multiplier again before the price is applied.
            if (frmTerminalGiris.OTOMATIKSERITANIMA)
            {
                if (ws.UrunSetmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text) && !ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                {
                    double setCarpani = ws.UrunSetMiktari(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text);
                    gelenSiparisToplam = setCarpani * gelenSiparisToplam;
                    gelenStringDizi[0] = (setCarpani * Double.Parse(gelenStringDizi[0])).ToString();
                }
            }

            // The tolerance is a percentage of the order total: receipt tolerance for "G",
            // shipment tolerance otherwise. For example, a total of 200 at 5 percent allows 10
            // extra.
            double malTolerans = 0;
            if (girisCikisTipi == "G")
                malTolerans = gelenSiparisToplam * frmTerminalGiris.malKabulTolerans / 100;
            else
                malTolerans = gelenSiparisToplam * frmTerminalGiris.malSevkTolerans / 100;

            double gelenKalan = gelenSiparisToplam - siparisTeslimMiktari;
            
            // With a positive receipt tolerance on a "G" line, element 0 is rebuilt as total −
            // delivered + tolerance in both branches. For example, 200 − 150 + 10 gives "60". If
            // 215 was already delivered, 200 − 215 + 10 gives "-5", which produces the "not in
            // order list" message below.
            if (frmTerminalGiris.malKabulTolerans > 0 && girisCikisTipi=="G")
            {
                double kalan = 0;
                if (siparisTeslimMiktari > gelenSiparisToplam)
                {
                    kalan = 0;
                    gelenStringDizi[0] = (malTolerans + gelenSiparisToplam - siparisTeslimMiktari).ToString();
                }
                else
                {
                    kalan = gelenSiparisToplam - siparisTeslimMiktari;
                    gelenStringDizi[0] = (kalan + malTolerans).ToString();
                }

            }


            // The same rebuild for "C" lines using the shipment tolerance. When the tolerance is
            // 0, element 0 keeps the value returned by the call.
            if (frmTerminalGiris.malSevkTolerans > 0 && girisCikisTipi == "C")
            {
                double kalan = 0;
                if (siparisTeslimMiktari > gelenSiparisToplam)
                {
                    kalan = 0;
                    gelenStringDizi[0] = (malTolerans + gelenSiparisToplam - siparisTeslimMiktari).ToString();
                }
                else
                {
                    kalan = gelenSiparisToplam - siparisTeslimMiktari;
                    gelenStringDizi[0] = (kalan + malTolerans).ToString();
                }

            }

            // Dots become commas before parsing, so a value like "12.5" is read as "12,5"; this
            // matches a culture that uses a comma as the decimal separator. The parsed value
            // replaces the earlier gelenKalan.
            gelenKalan = double.Parse(gelenStringDizi[0].Replace(".", ","));

            // A negative remaining quantity means the item is not in the order, and zero means it
            // is fully delivered; both reset the form. An entry more than 0.1 above the remaining
            // quantity is refused. For example, with 10 remaining, 10.05 passes and 10.2 is
            // refused.
            if (gelenKalan < 0)
            {
                MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                this.EvrakBaslangicDegerleri();
            }
            else if (gelenKalan <= 0)
            {
                MessageBox.Show("Bu ürünün tamamı sevk/Kabul edilmiştir");
                this.EvrakBaslangicDegerleri();
            }
            else if (gelenMiktar > gelenKalan + 0.1)
            {
                MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nSipariş :" + gelenSiparisToplam + "\nTölerans Miktar: " + malTolerans + "\nKalan Miktar:" + gelenStringDizi[0].ToString());
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else
            {
                // With dynamic depots, a unique label cannot ship more than the label quantity
                // recorded at the chosen address.
                if (uniqueEtiketMi && frmTerminalGiris.dinamikDepoAktif)
                {
                    float rezerve = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                    if (gelenMiktar > rezerve)
                    {
                        MessageBox.Show("Okutmuş olduğunuz etiket miktari " + rezerve + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                        return;
                    }
                }
               
                
                // If the unique label holds more than the order still needs, OK ships only the
                // remaining quantity and sets ileriyeDonsunMu, so the label is rewritten after
                // saving. For example, a label of 24 with 10 remaining ships 10 and leaves 14 on
                // the label. Cancel resets the form.
                if (uniqueEtiketMi && gelenSiparisKalan > double.Parse(gelenStringDizi[0].Replace(".", ",")))
                {
                    if (MessageBox.Show("Sevk edilen Miktar Sipariş Miktarından büyüktür Koli Bölünecektir.\nOnaylıyor musunuz?", "SORU", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString() == "OK")
                    {
                        gelenMiktar = double.Parse(gelenStringDizi[0].Replace(".", ","));
                        ileriyeDonsunMu = true;
                    }
                    else
                    {
                        ileriyeDonsunMu = false;
                        EvrakBaslangicDegerleri();
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                        return;
                    }
                   
                }
                else if (gelenMiktar > gelenKalan + 0.1)
                {
                    MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nSipariş :" + gelenSiparisToplam + "\nTölerans Miktar: " + malTolerans + "\nKalan Miktar:" + gelenStringDizi[0].ToString());
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;

                }
                else
                {
                    // When SEVKIYATUNIQUEETIKETOKUTMAZORUNLU is set, manual lines are refused.
                    // Clearing stokBulundumu makes the next attempt stop at the stock-found check
                    // until a stock is found again.
                    if (!uniqueEtiketMi && SEVKIYATUNIQUEETIKETOKUTMAZORUNLU)
                    {
                        MessageBox.Show("Unique Etiket Okutmadan Manuel İşlem yapamazsınız!!!");
                        stokBulundumu = false;
                    }
                    else
                    {
                        // gelenFaturaKodu joins the series and number with a hyphen, for example
                        // "A" and "125" give "A-125". The line number for the movement comes from
                        // ws.StokHarEvrakSatirNo.
                        gelenEvrakSiraNo = int.Parse(txtEvrakSira.Text);


                        string gelenFaturaKodu = txtEvrakSeri.Text + "-" + txtEvrakSira.Text;

                        int gelenStokHarEvrSira = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, gelenEvrakSiraNo, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip, gelenNormalIade);

                        string gelenPlasiyer = gelenPlasiyerKodu;
                        string gelenCariKodu = gelenMusteriKodu;
                        double gelenBirimFiyat = 0;
                        // The two discount formula strings stay empty and are passed to the save
                        // as they are. The currency locals start from the order values and are
                        // overwritten once the order line details are read.
                        double gelenTutar = 0, gelenIsk1Tutar = 0, gelenIsk2Tutar = 0, gelenIsk3Tutar = 0, gelenIsk4Tutar = 0, gelenIsk5Tutar = 0, gelenIsk6Tutar = 0, gelenSatirToplam = 0, gelenKdvOrani = 0, gelenKdvTutar = 0, gelenIsk1 = 0, gelenIsk2 = 0, gelenIsk3 = 0, gelenIsk4 = 0, gelenIsk5 = 0, gelenIsk6 = 0;
                        string gelenIsk1Formul = "", gelenIsk2Formul = "";
                        double gelenIscilikDovizKodu = gelenSipDovizCinsi;
                        string gelenIscilikDovizCinsi = gelenSipDovizCinsi.ToString();
                        string gelenSorumMerkezi = siparisSorumlulukMerkezi;

                        // Reservation checks run only for "C" lines with a positive quantity.
                        if (gelenMiktar > 0 && girisCikisTipi == "C")
                        {
                            if (uniqueEtiketMi)
                            {
                                // An empty result means the label is not reserved. A reservation
                                // for a different customer than gelenMusteriKodu blocks the line,
                                // and the message includes that customer's title read from
                                // CARI_HESAPLAR.
                                string muster = ws.StokRezervasyonMusterisiBarkodTek(uniqueEtiketBarkodu);

                                if (muster != "")
                                {
                                    string unvan = ws.tablodanVeriOku("cari_unvan1", "CARI_HESAPLAR", " WHERE cari_kod='" + (muster ?? "").Replace("'", "''") + "'");
                                    if (muster != gelenMusteriKodu)
                                    {
                                        MessageBox.Show("Okutmuş olduğunuz Unique Etiket\nMusteri Kodu :" + muster + "\nUnvan" + unvan + "\n musterisine rezerve edilmiştir. Sevk edemezsiniz.");
                                        txtBarkod.SelectAll();
                                        txtBarkod.Focus();
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // The first call checks for any reservation on the stock; the
                                // second repeats it with gelenMusteriKodu. The quantity checks
                                // below run only when a reservation exists and the second call
                                // returns false.
                                bool rezervasyonStok = ws.StokRezervasyonuVarmi(islemYapilanDepoNo, "", gelenStokKodu, "", 0, "", 0);

                                bool rezervasyonStokBaskaMusteri = ws.StokRezervasyonuVarmi(islemYapilanDepoNo, "", gelenStokKodu, "", 0, gelenMusteriKodu, 0);


                                if (rezervasyonStok)
                                {

                                    if (sto_detay_takip == 0)
                                    {

                                        if (!rezervasyonStokBaskaMusteri)
                                        {
                                            // seçmiş olduğun musteriden farklı bir musteri den rezerve yapılan var mı?
                                            double rezerveMiktari = ws.StokRezervasyonMiktariToplamStok(gelenStokKodu, islemYapilanDepoNo);
                                            if (rezerveMiktari > 0)
                                            {
                                                // depoLokasyonlubakiye is whatever the balance
                                                // checks left, and 0 if they were skipped. For
                                                // example, a balance of 100 with 30 reserved and an
                                                // entry of 80 fails (100 < 110), and the message
                                                // shows 70 as the quantity that can be shipped.
                                                if (depoLokasyonlubakiye < gelenMiktar + rezerveMiktari)
                                                {
                                                    double gelenKalanMiktar = depoLokasyonlubakiye - rezerveMiktari;
                                                    MessageBox.Show("Bu Üründe Stok Rezervasyonu bulunmaktadır.\nSRM :" + rezerveMiktari + "\nSevk Edilebilecek Miktar:" + gelenKalanMiktar + "\nİşlem Yapılamaz.");

                                                    txtBarkod.SelectAll();
                                                    txtBarkod.Focus();
                                                    return;
                                                }
                                            }
                                        }

                                    }
                                    else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                                    {
                                        if (!rezervasyonStokBaskaMusteri)
                                        {
                                            // seçmiş olduğun musteriden farklı bir musteri den rezerve yapılan var mı?
                                            double rezerveMiktari = ws.StokRezervasyonMiktariToplamStokPartiLot(gelenStokKodu, gelenPartiKodu, gelenLotNo, islemYapilanDepoNo);
                                            if (rezerveMiktari > 0)
                                            {
                                                // Parti and lot items compare the parti/lot balance
                                                // with the reserved total for that exact parti and
                                                // lot.
                                                if (partiLotlubakiye < gelenMiktar + rezerveMiktari)
                                                {
                                                    double gelenKalanMiktar = partiLotlubakiye - rezerveMiktari;
                                                    MessageBox.Show("Bu Üründe Parti Lot Bazında Rezervasyonu bulunmaktadır.\nSRM :" + rezerveMiktari + "\nSevk Edilebilecek Miktar:" + gelenKalanMiktar + "\nİşlem Yapılamaz.");

                                                    txtBarkod.SelectAll();
                                                    txtBarkod.Focus();
                                                    return;
                                                }
                                            }
                                        }

                                    }
                                    else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                                    {
                                        // Serial items use the stock-level reserved total and the
                                        // depot balance, the same as untracked items.
                                        if (!rezervasyonStokBaskaMusteri)
                                        {
                                            // seçmiş olduğun musteriden farklı bir musteri den rezerve yapılan var mı?
                                            double rezerveMiktari = ws.StokRezervasyonMiktariToplamStok(gelenStokKodu, islemYapilanDepoNo);
                                            if (rezerveMiktari > 0)
                                            {
                                                if (depoLokasyonlubakiye < gelenMiktar + rezerveMiktari)
                                                {
                                                    double gelenKalanMiktar = depoLokasyonlubakiye - rezerveMiktari;
                                                    MessageBox.Show("Bu Üründe Stok Rezervasyonu bulunmaktadır.\nSRM :" + rezerveMiktari + "\nSevk Edilebilecek Miktar:" + gelenKalanMiktar + "\nİşlem Yapılamaz.");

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

                        int gelenOzelIscilikKodu = 1;
                        string[] gelenSipArr = new[] { "-1", "", "0", "0", "0", "0" };

                        // Element 0 of the result is the order line identifier. "-1" is shown as
                        // fully delivered, and any value shorter than 10 characters is treated as
                        // no linked order; both end the method without saving.
                        gelenSipArr = ws.SiparisStokKalanMiktarSip_GuidBul(gelenEvrakSeri, gelenEvrakSira, gelenStokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                        string gelenSipUID = gelenSipArr[0];
                        if (gelenSipUID == "-1")
                        {
                            MessageBox.Show("Bu ürünün tamamını sevk etmiş görünüyorsunuz.\nTolerans miktarını artırarak tekrar deneyiniz.");
                        }
                        else
                        {

                            
                            if (gelenSipUID.Length < 10)
                            {
                                MessageBox.Show("Bu evrağa bağlı sipariş bulunamadı.\nKontrol ediiniz.");
                            }
                            else
                            {
                                // gelenStokHarUID is passed as "0", and a new GUID is created for
                                // the movement. The serial loop replaces this GUID with a new
                                // upper-case one for each serial.
                                string gelenStokHarUID = "0", gelenStokHarGuid = Guid.NewGuid().ToString();
                               
                                // When StokBirdenFazlaSatiramiBagli returns more than 0, the entry
                                // is also checked against the single order row. Rows come from
                                // SIPARISLER (sip_ columns) or, in loading-order mode, the ykd_
                                // columns. "C" lines use the shipment tolerance and "G" lines the
                                // receipt tolerance. A check runs only when exactly one row comes
                                // back and it is not deleted.
                                if (StokBirdenFazlaSatiramiBagli() > 0)
                                {
                                    if (girisCikisTipi == "C" && !frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN)
                                    {

                                        DataSet siparisSatirGetirDs = new DataSet();
                                        siparisSatirGetirDs = ws.SiparisSatirGetir(gelenSipUID);
                                        DataTable gelenSipTablo = siparisSatirGetirDs.Tables[0];
                                        if (gelenSipTablo != null)
                                        {
                                            if (gelenSipTablo.Rows.Count == 1)
                                            {
                                                DataRow gelenSipRow = gelenSipTablo.Rows[0];
                                                if (gelenSipRow.RowState != DataRowState.Deleted)
                                                {
                                                    double gelenSipMiktari = 0, gelenSipTeslimMik = 0, gelenSipKalanMik = 0, gelenTasitMik = 0, gelenSipTasitYuzde = 0;

                                                    gelenSipMiktari = double.Parse(gelenSipRow["sip_miktar"].ToString());
                                                    gelenSipTeslimMik = double.Parse(gelenSipRow["sip_teslim_miktar"].ToString());
                                                    gelenSipKalanMik = gelenSipMiktari - gelenSipTeslimMik;
                                                    gelenTasitMik = frmTerminalGiris.malSevkTolerans;
                                                    // The row limit is the row quantity minus delivered
                                                    // plus a tolerance taken on the full row quantity.
                                                    // For example, 100 − 90 + 100*5/100 = 15, so 16 is
                                                    // refused.
                                                    gelenSipTasitYuzde = gelenSipMiktari - gelenSipTeslimMik + (gelenSipMiktari * gelenTasitMik) / 100;

                                                    if (gelenMiktar > gelenSipTasitYuzde)
                                                    {
                                                        MessageBox.Show("Tolerans dahil Sevk edebileceğiniz miktar Satır bazında aşılmaktadır. Bu satırda en fazla " + gelenSipTasitYuzde + " Kadar sevk edebilirsiniz.\n" +
                                                                         "SipMiktar:" + gelenSipMiktari + "\nTesMiktar:" + gelenSipTeslimMik, "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                        txtMiktar.SelectAll();
                                                        txtMiktar.Focus();
                                                        return;
                                                    }
                                                }
                                            }
                                        }

                                    }
                                    else if (girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN)
                                    {

                                        DataSet siparisSatirGetirDs = new DataSet();
                                        siparisSatirGetirDs = ws.SiparisSatirGetirYuklemeEmri(gelenSipUID);
                                        DataTable gelenSipTablo = siparisSatirGetirDs.Tables[0];
                                        if (gelenSipTablo != null)
                                        {
                                            if (gelenSipTablo.Rows.Count == 1)
                                            {
                                                DataRow gelenSipRow = gelenSipTablo.Rows[0];
                                                if (gelenSipRow.RowState != DataRowState.Deleted)
                                                {
                                                    double gelenSipMiktari = 0, gelenSipTeslimMik = 0, gelenSipKalanMik = 0, gelenTasitMik = 0, gelenSipTasitYuzde = 0;

                                                    gelenSipMiktari = double.Parse(gelenSipRow["ykd_miktar"].ToString());
                                                    gelenSipTeslimMik = double.Parse(gelenSipRow["ykd_teslim_miktar"].ToString());
                                                    gelenSipKalanMik = gelenSipMiktari - gelenSipTeslimMik;
                                                    gelenTasitMik = frmTerminalGiris.malSevkTolerans;
                                                    gelenSipTasitYuzde = gelenSipMiktari - gelenSipTeslimMik + (gelenSipMiktari * gelenTasitMik) / 100;

                                                    if (gelenMiktar > gelenSipTasitYuzde)
                                                    {
                                                        MessageBox.Show("Tolerans dahil Sevk edebileceğiniz miktar Satır bazında aşılmaktadır. Bu satırda en fazla " + gelenSipTasitYuzde + " Kadar sevk edebilirsiniz.\n" +
                                                                         "SipMiktar:" + gelenSipMiktari + "\nTesMiktar:" + gelenSipTeslimMik, "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                        txtMiktar.SelectAll();
                                                        txtMiktar.Focus();
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    if (girisCikisTipi == "G" && !frmTerminalGiris.MALKABULYUKLEMEEMRINDEN)
                                    {
                                        DataSet siparisSatirGetirDs = new DataSet();
                                        siparisSatirGetirDs = ws.SiparisSatirGetir(gelenSipUID);
                                        DataTable gelenSipTablo = siparisSatirGetirDs.Tables[0];
                                        if (gelenSipTablo != null)
                                        {
                                            if (gelenSipTablo.Rows.Count == 1)
                                            {
                                                DataRow gelenSipRow = gelenSipTablo.Rows[0];
                                                if (gelenSipRow.RowState != DataRowState.Deleted)
                                                {
                                                    double gelenSipMiktari = 0, gelenSipTeslimMik = 0, gelenSipKalanMik = 0, gelenTasitMik = 0, gelenSipTasitYuzde = 0;

                                                    gelenSipMiktari = double.Parse(gelenSipRow["sip_miktar"].ToString());
                                                    gelenSipTeslimMik = double.Parse(gelenSipRow["sip_teslim_miktar"].ToString());
                                                    gelenSipKalanMik = gelenSipMiktari - gelenSipTeslimMik;
                                                    gelenTasitMik = frmTerminalGiris.malKabulTolerans;
                                                    gelenSipTasitYuzde = gelenSipMiktari - gelenSipTeslimMik + (gelenSipMiktari * gelenTasitMik) / 100;

                                                    if (gelenMiktar > gelenSipTasitYuzde)
                                                    {
                                                        MessageBox.Show("Tolerans dahil Sevk edebileceğiniz miktar Satır bazında aşılmaktadır. Bu satırda en fazla " + gelenSipTasitYuzde + " Kadar sevk edebilirsiniz.\n" +
                                                                         "SipMiktar:" + gelenSipMiktari + "\nTesMiktar:" + gelenSipTeslimMik, "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                        txtMiktar.SelectAll();
                                                        txtMiktar.Focus();
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    if (girisCikisTipi == "G" && frmTerminalGiris.MALKABULYUKLEMEEMRINDEN)
                                    {
                                        DataSet siparisSatirGetirDs = new DataSet();
                                        siparisSatirGetirDs = ws.SiparisSatirGetirYuklemeEmri(gelenSipUID);
                                        DataTable gelenSipTablo = siparisSatirGetirDs.Tables[0];
                                        if (gelenSipTablo != null)
                                        {
                                            if (gelenSipTablo.Rows.Count == 1)
                                            {
                                                DataRow gelenSipRow = gelenSipTablo.Rows[0];
                                                if (gelenSipRow.RowState != DataRowState.Deleted)
                                                {
                                                    double gelenSipMiktari = 0, gelenSipTeslimMik = 0, gelenSipKalanMik = 0, gelenTasitMik = 0, gelenSipTasitYuzde = 0;

                                                    gelenSipMiktari = double.Parse(gelenSipRow["ykd_miktar"].ToString());
                                                    gelenSipTeslimMik = double.Parse(gelenSipRow["ykd_teslim_miktar"].ToString());
                                                    gelenSipKalanMik = gelenSipMiktari - gelenSipTeslimMik;
                                                    gelenTasitMik = frmTerminalGiris.malKabulTolerans;
                                                    gelenSipTasitYuzde = gelenSipMiktari - gelenSipTeslimMik + (gelenSipMiktari * gelenTasitMik) / 100;

                                                    if (gelenMiktar > gelenSipTasitYuzde)
                                                    {
                                                        MessageBox.Show("Tolerans dahil Sevk edebileceğiniz miktar Satır bazında aşılmaktadır. Bu satırda en fazla " + gelenSipTasitYuzde + " Kadar sevk edebilirsiniz.\n" +
                                                                         "SipMiktar:" + gelenSipMiktari + "\nTesMiktar:" + gelenSipTeslimMik, "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                        txtMiktar.SelectAll();
                                                        txtMiktar.Focus();
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }

                                // Array positions read from the order line details: [3] unit
                                // price, [1] line total used as the discount divisor, [5]–[10] six
                                // discounts, [12] VAT rate, [13] currency code and [14] special
                                // labor code.
                                double[] lDongelenSiparisBilgileri = ws.siparisSatirBilgileri(gelenSipUID.ToString());
                                gelenBirimFiyat = lDongelenSiparisBilgileri[3];
                                gelenSatirToplam = lDongelenSiparisBilgileri[1];

                                int piyasakodu = 1;
                                // sip_birim_pntr must read as an integer. Above 1, a set item
                                // without a recipe has its quantity divided by the set multiplier.
                                // For example, 40 pieces with multiplier 4 are saved as 10.
                                piyasakodu = int.Parse(ws.tablodanVeriOku("sip_birim_pntr", "SIPARISLER", " Where sip_Guid=N'" + gelenSipUID.Replace("'", "''") + "'"));
                                if (piyasakodu > 1)
                                {
                                    if (ws.UrunSetmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text) && !ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                                    {
                                        double setCarpani = ws.UrunSetMiktari(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text);
                                        gelenMiktar = gelenMiktar / setCarpani;
                                    }
                                }

                                // The amount is the final quantity times the order unit price,
                                // before the exchange rate is applied at the save call.
                                gelenTutar = gelenMiktar * gelenBirimFiyat;
                                gelenIsk1 = lDongelenSiparisBilgileri[5];
                                gelenIsk2 = lDongelenSiparisBilgileri[6];
                                gelenIsk3 = lDongelenSiparisBilgileri[7];
                                gelenIsk4 = lDongelenSiparisBilgileri[8];
                                gelenIsk5 = lDongelenSiparisBilgileri[9];
                                gelenIsk6 = lDongelenSiparisBilgileri[10];
                                gelenKdvOrani = lDongelenSiparisBilgileri[12];
                                gelenIscilikDovizKodu = lDongelenSiparisBilgileri[13];


                                int gelenIscilikDovizTipi = 0;
                                // Currency code 0 maps to TL, 1 to USD and 2 to EUR; any other
                                // code maps to TL. Both currency names come from the same array
                                // entry [13].
                                if (gelenIscilikDovizKodu == 0) gelenIscilikDovizCinsi = "TL";
                                else if (gelenIscilikDovizKodu == 1) gelenIscilikDovizCinsi = "USD";
                                else if (gelenIscilikDovizKodu == 2) gelenIscilikDovizCinsi = "EUR";
                                else gelenIscilikDovizCinsi = "TL";

                                string gelenCariDövizCinsi = "TL";
                                gelenIscilikDovizTipi = int.Parse(lDongelenSiparisBilgileri[13].ToString());

                             

                                if (gelenIscilikDovizTipi == 0) gelenCariDövizCinsi = "TL";
                                else if (gelenIscilikDovizTipi == 1) gelenCariDövizCinsi = "USD";
                                else if (gelenIscilikDovizTipi == 2) gelenCariDövizCinsi = "EUR";
                                else gelenCariDövizCinsi = "TL";

                                string gelenGirisDovizTipi = cmbDovizTipi.Text;

                                double gelenDovizKuru = 1;
                                string gelenCalismaSekli = ws.cariDovizCalismaSekli(gelenMusteriKodu);
                                // A rate of 1 is used when the order currency name equals the text
                                // of cmbDovizTipi. Otherwise ws.fn_KurBul is called with the
                                // document date, the currency code and the customer's working mode
                                // from ws.cariDovizCalismaSekli.
                                if (gelenIscilikDovizCinsi == gelenGirisDovizTipi)
                                {
                                    gelenDovizKuru = 1;
                                }
                                else if (gelenIscilikDovizCinsi != gelenGirisDovizTipi)
                                {

                                    gelenDovizKuru = ws.fn_KurBul(dtEvrakTarihi.Value, gelenIscilikDovizTipi.ToString(), gelenCalismaSekli);

                                }
                                else if (gelenGirisDovizTipi != gelenCariDövizCinsi)
                                {
                                    gelenDovizKuru = ws.fn_KurBul(dtEvrakTarihi.Value, gelenIscilikDovizTipi.ToString(), gelenCalismaSekli);
                                }


                                // If the SIPARISOZELKUR parameter has a value and the currencies
                                // differ, the rate comes from SiparisOzelKuru for this order line.
                                // A result of 0 falls back to ws.fn_KurBul.
                                string gelenZzzSubeMerkezTipi = ws.parametreDegerOku("SIPARISOZELKUR", "-1");
                                if (gelenZzzSubeMerkezTipi != "")
                                {
                                    if (gelenIscilikDovizCinsi != gelenGirisDovizTipi)
                                    {
                                        double gelenOzelKurKod = SiparisOzelKuru(gelenSipUID, gelenZzzSubeMerkezTipi);
                                        gelenDovizKuru = gelenOzelKurKod;

                                        if (gelenOzelKurKod == 0)
                                            gelenDovizKuru = ws.fn_KurBul(dtEvrakTarihi.Value, gelenIscilikDovizTipi.ToString(), gelenCalismaSekli);
                                    }

                                }

                                gelenOzelIscilikKodu = int.Parse(lDongelenSiparisBilgileri[14].ToString());

                                gelenIsk1Tutar = 0;
                                // Each discount is spread in proportion to the quantity: discount
                                // / line total × quantity. For example, a discount of 50 on a line
                                // total of 100 with quantity 20 gives 10. A discount of 0 or less
                                // leaves its amount at 0.
                                if (gelenIsk1 > 0)
                                {
                                    gelenIsk1Tutar = (gelenIsk1 / gelenSatirToplam) * gelenMiktar;
                                }

                                gelenIsk2Tutar = 0;
                                if (gelenIsk2 > 0)
                                {
                                    gelenIsk2Tutar = (gelenIsk2 / gelenSatirToplam) * gelenMiktar;
                                }

                                gelenIsk3Tutar = 0;
                                if (gelenIsk3 > 0)
                                {
                                    gelenIsk3Tutar = (gelenIsk3 / gelenSatirToplam) * gelenMiktar;
                                }

                                gelenIsk4Tutar = 0;
                                if (gelenIsk4 > 0)
                                {
                                    gelenIsk4Tutar = (gelenIsk4 / gelenSatirToplam) * gelenMiktar;
                                }

                                gelenIsk5Tutar = 0;
                                if (gelenIsk5 > 0)
                                {
                                    gelenIsk5Tutar = (gelenIsk5 / gelenSatirToplam) * gelenMiktar;
                                }

                                gelenIsk6Tutar = 0;
                                if (gelenIsk6 > 0)
                                {
                                    gelenIsk6Tutar = (gelenIsk6 / gelenSatirToplam) * gelenMiktar;
                                }

                                // VAT is charged on the amount after all six discounts. For
                                // example, an amount of 200 with discounts of 10 and 5 at 18
                                // percent gives 18*185/100 = 33.3.
                                gelenKdvTutar = gelenKdvOrani * (gelenTutar - gelenIsk1Tutar - gelenIsk2Tutar - gelenIsk3Tutar - gelenIsk4Tutar - gelenIsk5Tutar - gelenIsk6Tutar) / 100;


                                // SIPARISLER_OZET rows with a null so_Tipi are deleted both before
                                // and after the save call.
                                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM SIPARISLER_OZET where so_Tipi IS NULL");
                                string[] gelenStHarKaydet;
                                // An empty gelenProjeKodu selects the plain save call; otherwise
                                // the project variant receives the same values plus an empty
                                // string and the project code. Prices, amounts, discounts and VAT
                                // are multiplied by gelenDovizKuru, while the quantity and VAT
                                // rate are not. The source and target depot are both
                                // islemYapilanDepoNo.
                                if (gelenProjeKodu == "")
                                {
                                    gelenStHarKaydet = ws.StokHarKaydetIrsaliyeVeDAT(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, gelenEvrakSiraNo,
                                                        dtEvrakTarihi.Value, gelenFaturaKodu,
                                                        gelenStokHarEvrSira, dtpEvraginKayitTarihi.Value, gelenPlasiyer, gelenCariKodu, gelenStokKodu,
                                                        gelenBirimFiyat * gelenDovizKuru, gelenMiktar, piyasakodu, gelenTutar * gelenDovizKuru, gelenIsk1Tutar * gelenDovizKuru, gelenIsk2Tutar * gelenDovizKuru,
                                                        gelenIsk3Tutar * gelenDovizKuru, gelenIsk4Tutar * gelenDovizKuru, gelenIsk5Tutar * gelenDovizKuru, gelenIsk6Tutar * gelenDovizKuru,
                                                        gelenKdvOrani, gelenKdvTutar * gelenDovizKuru, gelenIsk1Formul, gelenIsk2Formul, islemYapilanDepoNo, islemYapilanDepoNo, gelenGirisDovizTipi, gelenIscilikDovizTipi, gelenSorumMerkezi,
                                                        gelenOzelIscilikKodu, gelenSipUID, gelenStokHarUID, gelenPartiKodu, gelenLotNo, gelenDisTicaretTuru, gelenKonsinyeKodu, MbtTakipNoAna,
                                                        gelenStokHarGuid, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip, gelenNormalIade, 16);
                                }
                                else
                                {
                                    gelenStHarKaydet = ws.StokHarKaydetIrsaliyeVeDATWithProject(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, gelenEvrakSiraNo,
                                                       dtEvrakTarihi.Value, gelenFaturaKodu,
                                                       gelenStokHarEvrSira, dtpEvraginKayitTarihi.Value, gelenPlasiyer, gelenCariKodu, gelenStokKodu,
                                                       gelenBirimFiyat * gelenDovizKuru, gelenMiktar, piyasakodu, gelenTutar * gelenDovizKuru, gelenIsk1Tutar * gelenDovizKuru, gelenIsk2Tutar * gelenDovizKuru,
                                                       gelenIsk3Tutar * gelenDovizKuru, gelenIsk4Tutar * gelenDovizKuru, gelenIsk5Tutar * gelenDovizKuru, gelenIsk6Tutar * gelenDovizKuru,
                                                       gelenKdvOrani, gelenKdvTutar * gelenDovizKuru, gelenIsk1Formul, gelenIsk2Formul, islemYapilanDepoNo, islemYapilanDepoNo, gelenGirisDovizTipi, gelenIscilikDovizTipi, gelenSorumMerkezi,
                                                       gelenOzelIscilikKodu, gelenSipUID, gelenStokHarUID, gelenPartiKodu, gelenLotNo, gelenDisTicaretTuru, gelenKonsinyeKodu, MbtTakipNoAna,
                                                       gelenStokHarGuid, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip, gelenNormalIade, 16,"",gelenProjeKodu);
                                }

                               
                                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM SIPARISLER_OZET where so_Tipi IS NULL");

                                // Element [1] equal to "-1" means the save failed: a message is
                                // shown and the method returns before any follow-up updates,
                                // placement or reset. Elements [0] and [1] are passed on to
                                // placement and serial records.
                                if (gelenStHarKaydet[1] != "-1")
                                {
                                    // In loading-order mode, the delivered quantity on the
                                    // matching YUKLEME_KABUL_DETAY row is increased. Commas become
                                    // dots for the SQL text, so 12,5 is written as 12.5, and
                                    // quotes in the identifier are doubled.
                                    if (girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN)
                                    {
                                        string sql;
                                        sql = "UPDATE YUKLEME_KABUL_DETAY SET ykd_teslim_miktar=(ykd_teslim_miktar+ " + gelenMiktar.ToString().Replace(",", ".") + ") where ykd_siparis_uid=N'" + gelenSipUID.Replace("'", "''") + "'";
                                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sql);
                                    }
                                    else if (girisCikisTipi == "G" && frmTerminalGiris.MALKABULYUKLEMEEMRINDEN)
                                    {
                                        string sql;
                                        sql = "UPDATE YUKLEME_KABUL_DETAY SET ykd_teslim_miktar=(ykd_teslim_miktar+ " + gelenMiktar.ToString().Replace(",", ".") + ") where ykd_siparis_uid=N'" + gelenSipUID.Replace("'", "''") + "'";
                                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sql);
                                    }

                                    // Writes back the split label from the earlier confirmation:
                                    // KUTUMIKTARI becomes the label quantity minus what was
                                    // shipped, for example 24 − 10 = 14, for the scanned
                                    // BARKODTEK.
                                    if (ileriyeDonsunMu)
                                    {
                                        double gelenSatirKalan = gelenSiparisKalan - gelenMiktar;
                                        string sql;
                                        sql = "UPDATE ZZZ_MBTETIKETLERIMIZ SET KUTUMIKTARI='" + gelenSatirKalan.ToString().Replace(",", ".") + "' WHERE BARKODTEK='" + txtBarkod.Text.Replace("'", "''") + "'";
                                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sql);
                                        ileriyeDonsunMu = false;
                                    }


                                    if (eximKodu != "")
                                    {
                                        // Only for gelen_sip_cins 3. The update matches every
                                        // STOK_HAREKETLERI row with this document's series,
                                        // number, tip, cins, evrak type and normal/iade value, not
                                        // just the new line.
                                        if (gelen_sip_cins == 3)
                                        {
                                            // exim kodunu update et gönder
                                            string sql = "UPDATE STOK_HAREKETLERI SET sth_exim_kodu='" + (eximKodu ?? "").Replace("'", "''") + "' where sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira=" + gelenEvrakSiraNo + " and sth_tip=" + gelen_sth_tip + " and sth_cins=" + gelen_sth_cins + " and sth_evraktip=" + gelenEvrakTip + " and sth_normal_iade=" + gelenNormalIade;
                                            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sql);
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                // The box number defaults to 1 and is passed to every placement
                                // call in this block.
                                int gelenKolino = 1;
                                if (txtKoliNo.Text != "")
                                    gelenKolino = int.Parse(txtKoliNo.Text);

                                // Placement is saved only when adresYerlesimKaydet is set.
                                // Non-serial lines write one record with the whole quantity and
                                // txtAdresKodu as the address. A placement failure only shows a
                                // message; the stock movement stays saved.
                                if (frmTerminalGiris.adresYerlesimKaydet)
                                {
                                    if (gelenStHarKaydet[1] != "-1")
                                    {
                                        string gelenKulKod = "", gelenPerKod = "";

                                        gelenKulKod = frmTerminalGiris.terminalNo;
                                        gelenPerKod = frmTerminalGiris.kullaniciAdi;

                                        // Burada Adres Yerleşim Kayıt Edilecek
                                        if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                                        {
                                            if (gelenProjeKodu == "")
                                            {
                                                if (!ws.AdresYerlesimKaydetKolili(gelenKulKod, gelenPerKod, txtEvrakSeri.Text, gelenEvrakSiraNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, gelenStokKodu, gelenPartiKodu, gelenLotNo, gelenKonsinyeKodu, gelenMiktar, gelenStHarKaydet[1], gelenStHarKaydet[0], gelenAdresKodu, gelenMaliyetHesaplanacakBarkod, MbtTakipNoAna, gelenStokHarGuid, evrakTipi, girisCikisTipi, normalIade, 1, gelenKolino, uniqueEtiketBarkodu, txtKoliAdi.Text))
                                                {
                                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                }
                                            }
                                            else
                                            {
                                                if (!ws.AdresYerlesimKaydetWithProjectKolili(gelenKulKod, gelenPerKod, txtEvrakSeri.Text, gelenEvrakSiraNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, gelenStokKodu, gelenPartiKodu, gelenLotNo, gelenKonsinyeKodu, gelenMiktar, gelenStHarKaydet[1], gelenStHarKaydet[0], gelenAdresKodu, gelenMaliyetHesaplanacakBarkod, MbtTakipNoAna, gelenStokHarGuid, evrakTipi, girisCikisTipi, normalIade, 1, gelenKolino, uniqueEtiketBarkodu,gelenProjeKodu, txtKoliAdi.Text))
                                                {
                                                    MessageBox.Show("Projeli Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                }
                                            }
                                           
                                        }
                                        // For serial items, each scanned serial gets a serial
                                        // movement record linked to element [0] of the save
                                        // result, plus a placement of quantity 1. The serial
                                        // number goes in the konsinye position and each serial's
                                        // own address is used. An empty list returns here, before
                                        // the form is reset.
                                        if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                                        {
                                            // eğer seri takipli ise Seri Takip Numarası Kaydediliyor
                                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                            {
                                                return;
                                            }
                                            for (int dongu = 0; dongu < Terminal_SeriListesi.okutulanSeriler.Count; dongu++)
                                            {
                                                string gelenSeriNumarasi = Terminal_SeriListesi.okutulanSeriler[dongu].seriNumarasi;
                                                gelenStokHarGuid = Guid.NewGuid().ToString().ToUpper();
                                                if (!ws.SeriHareketAktarKaydet(gelenStokKodu, gelenSeriNumarasi, gelenStHarKaydet[0].ToString(), "0"))
                                                {
                                                    MessageBox.Show(gelenSeriNumarasi + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                }
                                                if (gelenProjeKodu == "")
                                                {
                                                    if (!ws.AdresYerlesimKaydetKolili(gelenKulKod, gelenPerKod, txtEvrakSeri.Text, gelenEvrakSiraNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, gelenStokKodu, gelenPartiKodu, gelenLotNo, gelenSeriNumarasi, 1, gelenStHarKaydet[1], gelenStHarKaydet[0], Terminal_SeriListesi.okutulanSeriler[dongu].adresKodu, gelenMaliyetHesaplanacakBarkod, MbtTakipNoAna, gelenStokHarGuid, evrakTipi, girisCikisTipi, normalIade, 1, gelenKolino, uniqueEtiketBarkodu, txtKoliAdi.Text))
                                                    {
                                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    }
                                                }
                                                else
                                                {
                                                    if (!ws.AdresYerlesimKaydetWithProjectKolili(gelenKulKod, gelenPerKod, txtEvrakSeri.Text, gelenEvrakSiraNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, gelenStokKodu, gelenPartiKodu, gelenLotNo, gelenSeriNumarasi, 1, gelenStHarKaydet[1], gelenStHarKaydet[0], Terminal_SeriListesi.okutulanSeriler[dongu].adresKodu, gelenMaliyetHesaplanacakBarkod, MbtTakipNoAna, gelenStokHarGuid,  evrakTipi, girisCikisTipi, normalIade, 1, gelenKolino, uniqueEtiketBarkodu,gelenProjeKodu, txtKoliAdi.Text))
                                                    {
                                                        MessageBox.Show("Projeli Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    }
                                                }
                                            }
                                            for (int dongu = 0; dongu < Terminal_SeriListesi.okutulanSeriler.Count; dongu++)
                                            {
                                                Terminal_SeriListesi.stokKodu = "";
                                                Terminal_SeriListesi.okutulanMiktar = 0;
                                                Terminal_SeriListesi.okutulanSeriler.RemoveAt(dongu);

                                            }
                                            // The shared serial list is left empty, so the next
                                            // serial-tracked line opens the bulk serial dialog
                                            // again. When adresYerlesimKaydet is off, this block
                                            // does not run and the list keeps its serials.
                                            Terminal_SeriListesi.okutulanSeriler.Clear();
                                        }

                                    }
                                    else
                                    {
                                        MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }

                                // After saving, the form is reset, the detail list is reloaded for
                                // this tip and cins, and the header is locked with the current
                                // dates. Focus goes to the address field when dynamic depots are
                                // on and it is enabled; otherwise it goes to the barcode.
                                EvrakBaslangicDegerleri();
                                EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
                                EvrakUstBilgiKilitle(dtEvrakTarihi.Value, gelen_sth_tip, gelen_sth_cins, dtpEvraginKayitTarihi.Value);

                                lblKalan.Text = "Kalan : 0";
                                if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Enabled)
                                {
                                    txtAdresKodu.SelectAll();
                                    txtAdresKodu.Focus();
                                }
                                else
                                    txtBarkod.Focus();
                            }

                        }


                    }
                }
            }

        }
    }
}
