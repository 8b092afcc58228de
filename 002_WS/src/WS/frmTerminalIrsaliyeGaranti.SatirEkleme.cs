/*
 * Validates one line typed or scanned on the guarantee waybill form and, only when every check
 * passes, posts it as a stock movement through the `ws` web service. Control runs top to bottom
 * through early-return guards: connection, document header, stock flags, address, quantity,
 * party/lot or serial data, depot restrictions, unique label, negative stock and reservations.
 * Each failed guard colors or focuses a field, or shows a message, and stops before anything is
 * saved. After saving, the code writes address placement and serial rows, stamps the guarantee
 * fields onto the saved row with a SQL update, resets the entry fields and locks the header. The
 * serial list in `Terminal_SeriListesi` and the flags on `frmTerminalGiris` are static state
 * shared with other forms, so this method both reads and clears them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace WS
{
    public partial class frmTerminalIrsaliyeGaranti : System.Windows.Forms.Form
    {
        #region _kAYET
        /// <summary>
        /// Each guard that fails ends the method, so only the checks before a return have run. No
        /// stock movement is written until StokHarKaydet near the end. Before that point, the only
        /// service writes are the party-lot card creation for tracking type 2 receipts and the
        /// document reset when the serial prompt is abandoned.
        /// </summary>
        private void Ekle()
        {
            // The connection test runs first, so the many later `ws` calls are never attempted
            // while the service is unreachable.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                System.Windows.Forms.MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            else if (txtEvrakSeri.Text == "")
            {
                // Only emptiness is checked here. The sequence text is later parsed with
                // Convert.ToInt32, so non-numeric text passes this guard but throws when the line
                // is saved. Tab 0 is selected so that the highlighted box is visible.
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = System.Drawing.Color.Red;
                txtEvrakSeri.Focus();
                return;

            }
            else if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = System.Drawing.Color.Red;
                txtEvrakSira.Focus();
                return;
            }
            else if (stokBulundumu == false)
            {
                // `stokBulundumu` is set outside this method by the barcode lookup. Both it and a
                // non-empty stock code are required, and either failure sends the user back to the
                // barcode box.
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
                return;
            }
            else if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
                return;
            }
            if (txtStokKodu.Text != "" && girisCikisTipi == "G")
            {
                // For the "G" (receipt) direction, the stock's receipt-stop column is read as
                // text. The value "1", or "true" in any letter case, blocks the line. For example,
                // "True" becomes "TRUE" and is rejected.
                string stoMalKabulDurdur = ws.stokKolonOku(txtStokKodu.Text, "sto_malkabul_dursun");
                if (stoMalKabulDurdur == "1" || stoMalKabulDurdur.ToUpper() == "TRUE")
                {
                    MessageBox.Show("Bu Üründe Mal Kabulu Yapılamaz");
                    return;
                }
            }
            if (txtStokKodu.Text != "" && girisCikisTipi == "C")
            {
                // The issue-direction counterpart of the receipt-stop check: a "C" line is blocked
                // when the stock's sales-stop column reads "1" or "TRUE".
                string stoSatisDurdur = ws.stokKolonOku(txtStokKodu.Text, "sto_satis_dursun");
                if (stoSatisDurdur == "1" || stoSatisDurdur.ToUpper() == "TRUE")
                {
                    MessageBox.Show("Bu Üründe Mal Çıkışı Yapılamaz");
                    return;
                }
            }
            // An empty customer code focuses the customer box without returning. Because all the
            // remaining work sits in the else block, the method still ends without saving
            // anything.
            if (txtMusteriKodu.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtMusteriKodu.Focus();
            }
            else
            {
                txtGarantiMusteriKodu.BackColor = System.Drawing.Color.LightGreen;
                // With dynamic depots, an address is required for every tracking type. This
                // includes serial-tracked items (type 3), which skip the address lookup in the
                // next block.
                if (frmTerminalGiris.dinamikDepoAktif)
                    if (txtAdresKodu.Text == "")
                    {
                        txtAdresKodu.BackColor = System.Drawing.Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }


                // For items that are not serial-tracked, the address must exist in the working
                // depot. The literal "X", in either case, is accepted without a lookup, and the
                // negative-stock checks below also skip their quantity comparisons for "X".
                if (frmTerminalGiris.dinamikDepoAktif && Convert.ToUInt16(sto_detay_takip) != 3)
                {
                    if (txtAdresKodu.Text == "")
                    {
                        txtAdresKodu.BackColor = System.Drawing.Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                        {
                            txtAdresKodu.BackColor = System.Drawing.Color.Red;
                            txtAdresKodu.Focus();
                            return;
                        }
                    }
                    txtAdresKodu.BackColor = System.Drawing.Color.LightGreen;
                }
                if (cmbDepo.SelectedIndex < 0)
                {
                    cmbDepo.Focus();
                    return;
                }
                else if (txtFiyat.Text == "")
                {
                    txtFiyat.BackColor = System.Drawing.Color.Red;
                    txtFiyat.Focus();
                    return;
                }
                // An empty package number defaults to "1", so the later Convert.ToInt32 on it
                // always has text to parse.
                if (txtKoliNo.Text == "") { txtKoliNo.Text = "1"; }
                // The quantity must be present, greater than zero and no more than 99999999.
                // double.Parse uses the current culture, so under a Turkish culture "12,5" reads
                // as 12.5, while "0" or "-2" is rejected by the second test.
                if (txtMiktar.Text == "")
                {
                    txtMiktar.BackColor = System.Drawing.Color.Red;

                    txtMiktar.SelectAll();

                    txtMiktar.Focus();

                    return;

                }
                else if (double.Parse(txtMiktar.Text) <= 0)
                {

                    txtMiktar.BackColor = System.Drawing.Color.Red;

                    txtMiktar.SelectAll();

                    txtMiktar.Focus();

                    return;

                }
                else if (double.Parse(txtMiktar.Text) > 99999999)
                {

                    txtMiktar.BackColor = System.Drawing.Color.Red;

                    txtMiktar.SelectAll();

                    txtMiktar.Focus();

                    return;
                }

                txtMiktar.BackColor = System.Drawing.Color.LightGreen;

                // Tracking type 1 needs only a party code. It never reaches the party-plus-lot
                // branch below, because that branch is the else of this test.
                if (Convert.ToUInt16(sto_detay_takip) == 1)
                {
                    if (txtPartiKodu.Text == "")
                    {
                        txtPartiKodu.BackColor = System.Drawing.Color.Red;
                        txtPartiKodu.Focus();
                        return;
                    }
                    txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                    if (Convert.ToUInt16(sto_detay_takip) == 2 || Convert.ToUInt16(sto_detay_takip) == 1)
                    {
                        // Type 2 needs both a party code and a lot number. The lot text is passed
                        // through Convert.ToInt32, so it must be an integer.
                        if (txtPartiKodu.Text == "")
                        {
                            txtPartiKodu.BackColor = System.Drawing.Color.Red;
                            txtPartiKodu.Focus();
                            return;
                        }

                        if (txtLotNo.Text == "")
                        {
                            txtLotNo.BackColor = System.Drawing.Color.Red;
                            txtLotNo.Focus();
                            return;
                        }

                        // Users holding the PARTI_LOT_KARTI or SUPERVISOR right get a Yes/No
                        // question when the party-lot card is missing, and processing moves on
                        // once the dialog closes. Other users are stopped with the party box
                        // highlighted.
                        if (Terminal_KullaniciYetkileri.PARTI_LOT_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                        {
                            if (!ws.partiLotKartiVarmiStokKoduKontrol(txtStokKodu.Text, txtPartiKodu.Text, Convert.ToInt32(txtLotNo.Text)))
                            {
                                if ((System.Windows.Forms.MessageBox.Show("Girmiş olduğunuz " + txtPartiKodu.Text + "-" + txtLotNo.Text + "\nParti Lot Kartı Mikro'ya kayıtlı değildir. Parti Lot Kartının Açılmasını ister misiniz?", "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString().ToUpper() == "YES"))
                                {
                                }
                            }
                        }
                        else if (!ws.partiLotKartiVarmiStokKoduKontrol(txtStokKodu.Text, txtPartiKodu.Text, Convert.ToInt32(txtLotNo.Text)))
                        {
                            txtPartiKodu.BackColor = System.Drawing.Color.Red;
                            txtPartiKodu.SelectAll();
                            txtPartiKodu.Focus();
                            return;
                        }

                        // When supplier party/lot entry is enabled and the line is a receipt, the
                        // values are handed to the supplier party-lot form through its static
                        // fields. They are set before the form is constructed and shown modally.
                        if (frmTerminalGiris.TEDARIKCIPARTILOTGIRILSIN)
                            if (girisCikisTipi == "G")
                            {
                                frmTerminalTedarikciPartiLot.gelenStokKodu = txtStokKodu.Text;
                                frmTerminalTedarikciPartiLot.gelenPartiKodu = Convert.ToString(txtPartiKodu.Text);
                                frmTerminalTedarikciPartiLot.gelenLotNo = txtLotNo.Text;
                                frmTerminalTedarikciPartiLot.gelenMusteriKodu = txtMusteriKodu.Text;
                                frmTerminalTedarikciPartiLot frmTerminalTedarikciPartiLot_Gir = new frmTerminalTedarikciPartiLot();
                                frmTerminalTedarikciPartiLot_Gir.ShowDialog();
                            }
                        txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
                        txtLotNo.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else                                                                   //Seri No Takibi
                        if (Convert.ToUInt16(sto_detay_takip) == 3)
                            while (true)
                            {
                                // For serial-tracked stock (type 3), the bulk serial entry dialog
                                // opens while no serials or no quantity have been read. An empty
                                // list after the dialog ends the method. A list with zero quantity
                                // asks whether to give up: Yes resets the document, and No loops
                                // back and reopens the dialog. The loop is left only when the read
                                // quantity is non-zero.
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
                                if (Terminal_SeriListesi.okutulanMiktar == 0)
                                {
                                    if (System.Windows.Forms.MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        EvrakBaslangicDegerleri();
                                        return;
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                // Depot-level restrictions are checked against the working depot: the receipt
                // restriction for "G", and the sales restriction for every other direction value.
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
                // A unique label must have a production record. After that, when the already-read
                // check returns false, the line is refused unless the delete checkbox is ticked.
                // That lets a previously read label be processed in delete mode.
                if (uniqueEtiketMi == true)
                    if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                        return;
                    }
                    else
                    {
                        if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text) == false)
                            if (chkSil.Checked == false)
                            {
                                System.Windows.Forms.MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                return;
                            }
                    }
                // Field values are copied into locals because the form fields are reset after
                // saving. `tmpLotNo` stays empty for ordinary lines, while the serial loop passes
                // each serial number in that same parameter position.
                string tmpStokKodu = "";
                string tmpPartiKodu = "";
                string tmpLotNo = "";
                string tmpBarkod = "";
                string tmpAdresKodu = "";
                int tmpLot = 0;
                int tmpSira = 0;
                double tmpMiktar = 0;
                tmpStokKodu = txtStokKodu.Text;
                tmpPartiKodu = txtPartiKodu.Text;
                tmpLotNo = "";
                tmpBarkod = txtBarkod.Text;
                tmpAdresKodu = txtAdresKodu.Text;
                tmpMiktar = Convert.ToDouble(txtMiktar.Text);
                // For a return ("IADE") with `gelenTip` 0, the stock must already have been sold
                // to this customer. Otherwise the barcode is reselected for a new scan.
                if (normalIade == "IADE" && gelenTip == 0)
                    if (ws.StokDahaOnceSatilmismi("0", "0", txtStokKodu.Text, txtMusteriKodu.Text) == false)
                    {
                        System.Windows.Forms.MessageBox.Show("Bu Ürün Sistemde Tanımlanan gün içerisinde Bu Müşteriye Satılmamıştır.!!!!!", "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                        return;
                    }
                // The lot is parsed only when it was typed. Otherwise 0 is passed to the
                // restriction check, the card creation and the movement save.
                if (txtLotNo.Text != "")
                {
                    tmpLot = Convert.ToInt32(txtLotNo.Text);
                }
                // Issues of a party-coded item are blocked when the service reports a restriction
                // on that party/lot at the given depot and address.
                if (tmpPartiKodu != "" && girisCikisTipi == "C")
                    if (ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli(islemYapilanDepoNo.ToString(), txtAdresKodu.Text, tmpStokKodu, tmpPartiKodu, tmpLot.ToString()) == true)
                    {
                        System.Windows.Forms.MessageBox.Show("Bu Partilotta KISITLAMA bulunmaktadır.\nSevkiyatı Yapılamaz.");
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                        return;
                    }

                // When issuing a unique label in a dynamic depot, the quantity cannot exceed what
                // the address holds for that barcode. For example, a label with 5 at the address
                // rejects a quantity of 6.
                if (uniqueEtiketMi == true && girisCikisTipi == "C" && frmTerminalGiris.dinamikDepoAktif == true)
                {
                    float etiketMiktari;
                    etiketMiktari = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                    if (tmpMiktar > etiketMiktari)
                    {
                        System.Windows.Forms.MessageBox.Show("Okutmuş olduğunuz etiket miktari " + etiketMiktari + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                        return;
                    }
                }

                // These totals are kept outside the negative-stock block so the reservation checks
                // can reuse them. They are fetched again there only if still 0, which also happens
                // when the real total is zero.
                double tmpToplamDepoMiktar = 0;
                double tmpToplamPartiMiktar = 0;
                // The negative-stock guard runs only for issues, and only when the depot's
                // NEGATIFIZINDEPO parameter is empty. With dynamic depots, untracked stock and
                // party stock are checked against both the depot total and the address quantity.
                // For example, a depot total of 10 with a requested 12 is refused.
                if (frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
                {
                    if (sto_detay_takip == 0)
                    {
                        tmpToplamDepoMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {

                            if (tmpMiktar > tmpToplamDepoMiktar)
                            {
                                System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                return;
                            }
                            double tmpAdresMiktari = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (tmpMiktar > tmpAdresMiktari)
                            {
                                System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                    else
                        if (Convert.ToUInt16(sto_detay_takip) == 2 || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                        {
                            // Type 2 or PARTI items are compared against the depot quantity of the
                            // typed party and lot, and then against that party/lot at the address.
                            // The lot text is parsed again here as an integer.
                            tmpToplamPartiMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, Convert.ToInt32(txtLotNo.Text));
                            if (txtAdresKodu.Text.ToUpper() != "X")
                            {
                                if (tmpMiktar > tmpToplamPartiMiktar)
                                {
                                    System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                    return;
                                }
                                double tmpAdresMiktari = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, Convert.ToInt32(txtLotNo.Text), "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                                if (tmpMiktar > tmpAdresMiktari)
                                {
                                    System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // All other tracking types, serial included, are checked against the
                            // plain depot total only, with no address-level query.
                            tmpToplamDepoMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                            if (txtAdresKodu.Text.ToUpper() != "X")
                            {
                                if (tmpMiktar > tmpToplamDepoMiktar)
                                {
                                    System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                    return;
                                }
                            }
                        }
                }
                else
                    if (!frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
                    {
                        // The same guard applies without dynamic depots, but without any
                        // address-level comparison. The "X" address still skips the depot
                        // comparison, even though the total is fetched.
                        if (sto_detay_takip == 0)
                        {
                            tmpToplamDepoMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                            if (txtAdresKodu.Text.ToUpper() != "X")
                            {
                                if (tmpMiktar > tmpToplamDepoMiktar)
                                {
                                    System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                    return;
                                }
                            }
                        }
                        else
                            if (Convert.ToUInt16(sto_detay_takip) == 2 || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                            {
                                tmpToplamPartiMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, Convert.ToInt32(txtLotNo.Text));
                                if (txtAdresKodu.Text.ToUpper() != "X")
                                {
                                    if (tmpMiktar > tmpToplamPartiMiktar)
                                    {
                                        System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }

                            }
                            else
                            {
                                tmpToplamDepoMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                if (txtAdresKodu.Text.ToUpper() != "X")
                                {
                                    if (tmpMiktar > tmpToplamDepoMiktar)
                                    {
                                        System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                            }
                    }
                // A type 2 receipt creates its party-lot card when the service reports none. This
                // happens before the movement is saved and is not undone if a later check stops
                // the line.
                if (Convert.ToUInt16(sto_detay_takip) == 2 && girisCikisTipi == "G")
                {
                    if (ws.partiLotKartiVarmiStokKoduKontrol(tmpStokKodu, tmpPartiKodu, tmpLot) == false)
                    {
                        ws.partiLotKaydet(tmpStokKodu, tmpPartiKodu, tmpLot);
                    }
                }
                bool sktVarmi = false;
                // The expiry-date check applies only when the depot's SKTDEPO parameter is "EVET".
                // Otherwise the shared warning-day count is set to 0, which disables the check
                // below.
                if (ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
                {
                    sktVarmi = true;
                    frmTerminalGiris.sktUyariGunSayisi = Convert.ToInt32(ws.SKTGunSayisiStokKodunaGore(tmpStokKodu));
                }
                else
                { frmTerminalGiris.sktUyariGunSayisi = 0; }
                bool skt = false;
                if (frmTerminalGiris.sktUyariGunSayisi != 0)
                {
                    // `skt` becomes true when the service reports the stock, party and lot under
                    // the warning-day threshold. It only triggers a warning and a note in the
                    // description; it never blocks the line.
                    skt = ws.SKTGunSayisi(tmpStokKodu, tmpPartiKodu, tmpLot, frmTerminalGiris.sktUyariGunSayisi);
                }
                if (skt == true)
                {
                    System.Windows.Forms.MessageBox.Show("DİKKAT!!!. Sevk yada Kabul etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
                }
                {

                    // The document number falls back to series and sequence joined with a dash.
                    // For example, series "A" and sequence "15" give "A-15" when the document
                    // number box is empty.
                    tmpSira = Convert.ToInt32(txtEvrakSira.Text);
                    string evrakNo = txtBelgeNo.Text;
                    if (txtBelgeNo.Text == "") evrakNo = txtEvrakSeri.Text + "-" + txtEvrakSira.Text;

                    // The row number returned here is passed to StokHarKaydet, which places the
                    // new movement within the document identified by series, sequence and type.
                    int Stok_Toplu_success = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, tmpSira, tip, cins, gelenEvrakTip, gelenNormalIade);

                    string stokPlasiyerKodu = secilenPlasiyerKodu;

                    string stokMusteriKodu = txtMusteriKodu.Text;

                    double birimFiyat = Convert.ToDouble(txtFiyat.Text);

                    // The first amount uses the typed price and is recomputed after the price may
                    // be replaced. For example, 3 × 10 = 30, and with a rate of 20 the tax is 30 ×
                    // 20 / 100 = 6.
                    double tutar = tmpMiktar * birimFiyat;

                    // The discounts stay zero unless they are loaded from the return waybill
                    // below.
                    double iskonto1 = 0;

                    double iskonto2 = 0;

                    double iskonto3 = 0;

                    double iskonto4 = 0;

                    double iskonto5 = 0;

                    double iskonto6 = 0;

                    double Kdv = ws.kdvOraniOku(stokKdvOrani);

                    double kdvTutari = tutar * Kdv / 100;

                    string aciklama = "";

                    string Cins_aciklama = "";

                    string DovizCinsi = "TL";

                    string stokSorumlulukMerkezi = secilenSorumlulukMerkezi;

                    if (skt == true)
                    {
                        aciklama = "Dikkat SKT:" + frmTerminalGiris.sktUyariGunSayisi + " gün altındadır.";
                    }

                    // The description combines the guarantee customer code, its title and any
                    // expiry note. It is padded with spaces so the description is always at least
                    // 49 characters and Substring(0, 49) cannot run past the end. Trimming then
                    // removes the padding: "C01-ABC " becomes "C01-ABC".
                    aciklama = txtGarantiMusteriKodu.Text + "-" + txtGarantiyeGidecekMusteriUnvan.Text + " " + aciklama + "                                                                ";
                    aciklama = aciklama.Substring(0, 49).Trim();

                    // For either direction and for both TEDARIKCI and MUSTERI guarantee types, a
                    // missing guarantee customer, or a return waybill sequence that is empty or
                    // "0", switches to the sixth tab and saves nothing. Any other
                    // `garantiMusteriTipi` value matches none of these branches and goes straight
                    // on to saving.
                    if (girisCikisTipi == "C" && txtGarantiMusteriKodu.Text == "" && garantiMusteriTipi == "TEDARIKCI")
                    {
                        tabControl1.SelectedIndex = 5;
                    }
                    else if (girisCikisTipi == "C" && txtGarantiMusteriKodu.Text != "" && (txtIadeIrsaliyeSira.Text == "0" || txtIadeIrsaliyeSira.Text == "") && garantiMusteriTipi == "TEDARIKCI")
                    {
                        tabControl1.SelectedIndex = 5;
                    }
                    else if (girisCikisTipi == "G" && txtGarantiMusteriKodu.Text == "" && garantiMusteriTipi == "TEDARIKCI")
                    {
                        tabControl1.SelectedIndex = 5;
                    }
                    else if (girisCikisTipi == "G" && txtGarantiMusteriKodu.Text != "" && (txtIadeIrsaliyeSira.Text == "0" || txtIadeIrsaliyeSira.Text == "") && garantiMusteriTipi == "TEDARIKCI")
                    {
                        tabControl1.SelectedIndex = 5;
                    }
                    else if (girisCikisTipi == "G" && txtGarantiMusteriKodu.Text == "" && garantiMusteriTipi == "MUSTERI")
                    {
                        tabControl1.SelectedIndex = 5;
                    }
                    else if (girisCikisTipi == "G" && txtGarantiMusteriKodu.Text != "" && (txtIadeIrsaliyeSira.Text == "0" || txtIadeIrsaliyeSira.Text == "") && garantiMusteriTipi == "MUSTERI")
                    {
                        tabControl1.SelectedIndex = 5;
                    }
                    else if (girisCikisTipi == "C" && txtGarantiMusteriKodu.Text == "" && garantiMusteriTipi == "MUSTERI")
                    {
                        tabControl1.SelectedIndex = 5;
                    }
                    else if (girisCikisTipi == "C" && txtGarantiMusteriKodu.Text != "" && (txtIadeIrsaliyeSira.Text == "0" || txtIadeIrsaliyeSira.Text == "") && garantiMusteriTipi == "MUSTERI")
                    {
                        tabControl1.SelectedIndex = 5;
                    }
                    else
                    {


                        if (tmpMiktar > 0 && girisCikisTipi == "C")
                        {
                            // On issue, a unique label reserved for another customer is refused.
                            // The title lookup builds its WHERE clause with single quotes doubled
                            // in the customer code.
                            if (uniqueEtiketMi == true)
                            {
                                string StokRezervasyonMusterisi;
                                StokRezervasyonMusterisi = ws.StokRezervasyonMusterisiBarkodTek(uniqueEtiketBarkodu);
                                if (StokRezervasyonMusterisi != "")
                                {
                                    string StokRezervasyonMusterisiUnvani = ws.tablodanVeriOku("cari_unvan1", "CARI_HESAPLAR", " WHERE cari_kod='" + StokRezervasyonMusterisi.Replace("'", "''") + "'");
                                    if (StokRezervasyonMusterisi != stokMusteriKodu)
                                    {
                                        System.Windows.Forms.MessageBox.Show("Okutmuş olduğunuz Unique Etiket\nMusteri Kodu :" + StokRezervasyonMusterisi + "\nUnvan" + StokRezervasyonMusterisiUnvani + "\n musterisine rezerve edilmiştir. Sevk edemezsiniz.");
                                        txtBarkod.SelectAll();
                                        txtBarkod.Focus();
                                        return;
                                    }
                                }

                            }
                            else
                            {
                                // Two queries are made: whether any reservation exists for the
                                // stock in the depot, and whether one exists for this customer.
                                // Only stock reserved in general but not for this customer is
                                // limited by the reserved quantity.
                                bool StokRezervasyonuGenelde = ws.StokRezervasyonuVarmi(islemYapilanDepoNo, "", tmpStokKodu, "", 0, "", 0);
                                bool StokRezervasyonuMusteriyeGore = ws.StokRezervasyonuVarmi(islemYapilanDepoNo, "", tmpStokKodu, "", 0, stokMusteriKodu, 0);

                                if (StokRezervasyonuGenelde == true)
                                {

                                    if (sto_detay_takip == 0)
                                    {
                                        if (StokRezervasyonuMusteriyeGore == false)
                                        {
                                            // The line is refused when the depot total is less
                                            // than the requested quantity plus the reserved total.
                                            // For example, depot 100, reserved 80 and requested
                                            // 30: 100 < 110, so it is blocked and the shippable
                                            // amount shown is 100 − 80 = 20.
                                            double tmpToplamSRM = ws.StokRezervasyonMiktariToplamStok(tmpStokKodu, islemYapilanDepoNo);
                                            if (tmpToplamSRM > 0)
                                            {
                                                if (tmpToplamDepoMiktar == 0)
                                                    tmpToplamDepoMiktar = ws.fn_DepodakiMiktar(tmpStokKodu, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                                if (tmpToplamDepoMiktar < (tmpMiktar + tmpToplamSRM))
                                                {
                                                    Double SevkEdilebilirSRM;
                                                    SevkEdilebilirSRM = tmpToplamDepoMiktar - tmpToplamSRM;
                                                    System.Windows.Forms.MessageBox.Show("Bu Üründe Stok Rezervasyonu bulunmaktadır.\nSRM :" + tmpToplamSRM + "\nSevk Edilebilecek Miktar:" + SevkEdilebilirSRM + "\nİşlem Yapılamaz.");
                                                    txtBarkod.SelectAll();
                                                    txtBarkod.Focus();
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    else
                                        if (Convert.ToUInt16(sto_detay_takip) == 1 || Convert.ToUInt16(sto_detay_takip) == 2)
                                        {
                                            if (StokRezervasyonuMusteriyeGore == false)
                                            {
                                                // For party-tracked types 1 and 2, the same rule
                                                // uses the party/lot reservation total and the party
                                                // depot quantity. That quantity is fetched here only
                                                // when the negative-stock guard did not already load
                                                // it.
                                                double tmpToplamSRM = ws.StokRezervasyonMiktariToplamStokPartiLot(tmpStokKodu, tmpPartiKodu, tmpLot, islemYapilanDepoNo);
                                                if (tmpToplamSRM > 0)
                                                {
                                                    if (tmpToplamPartiMiktar == 0)
                                                        tmpToplamPartiMiktar = ws.fn_DepodakiPartiliMiktar(tmpStokKodu, islemYapilanDepoNo, dtEvrakTarihi.Value, tmpPartiKodu, tmpLot);
                                                    if (tmpToplamPartiMiktar < (tmpMiktar + tmpToplamSRM))
                                                    {
                                                        Double SevkEdilebilirSRM;
                                                        SevkEdilebilirSRM = tmpToplamPartiMiktar - tmpToplamSRM;
                                                        System.Windows.Forms.MessageBox.Show("Bu Üründe Parti Lot Bazında Rezervasyonu bulunmaktadır.\nSRM :" + tmpToplamSRM + "\nSevk Edilebilecek Miktar:" + SevkEdilebilirSRM + "\nİşlem Yapılamaz.");
                                                        txtBarkod.SelectAll();
                                                        txtBarkod.Focus();
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                            if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                                            {
                                                if (StokRezervasyonuMusteriyeGore == false)
                                                {
                                                    // Serial-tracked stock uses the stock-level
                                                    // reservation total and depot total, like untracked
                                                    // stock.
                                                    double tmpToplamSRM = ws.StokRezervasyonMiktariToplamStok(tmpStokKodu, islemYapilanDepoNo);
                                                    if (tmpToplamSRM > 0)
                                                    {
                                                        if (tmpToplamDepoMiktar == 0)
                                                            tmpToplamDepoMiktar = ws.fn_DepodakiMiktar(tmpStokKodu, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                                        if (tmpToplamDepoMiktar < (tmpMiktar + tmpToplamSRM))
                                                        {
                                                            Double SevkEdilebilirSRM;
                                                            SevkEdilebilirSRM = tmpToplamDepoMiktar - tmpToplamSRM;
                                                            System.Windows.Forms.MessageBox.Show("Bu Üründe Stok Rezervasyonu bulunmaktadır.\nSRM :" + tmpToplamSRM + "\nSevk Edilebilecek Miktar:" + SevkEdilebilirSRM + "\nİşlem Yapılamaz.");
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
                        // For each direction and guarantee type pair, the price and six discounts
                        // are loaded from the return waybill named by the series and sequence
                        // boxes. The price box is overwritten as well. Other guarantee types keep
                        // the typed price with zero discounts.
                        Classlar.StokSatirFiyatVeIskontoBilgisi tmpHFB = new Classlar.StokSatirFiyatVeIskontoBilgisi();
                        if (girisCikisTipi == "G" && garantiMusteriTipi == "MUSTERI")
                        {
                            tmpHFB = FiyatIskontoBilgileri(txtIadeIrsaliyeSeri.Text, txtIadeIrsaliyeSira.Text, "1", "0", 1, 0, txtStokKodu.Text);
                            txtFiyat.Text = tmpHFB.sth_birimfiyat.ToString();
                            birimFiyat = tmpHFB.sth_birimfiyat;
                            iskonto1 = tmpHFB.sth_iskonto1;
                            iskonto2 = tmpHFB.sth_iskonto2;
                            iskonto3 = tmpHFB.sth_iskonto3;
                            iskonto4 = tmpHFB.sth_iskonto4;
                            iskonto5 = tmpHFB.sth_iskonto5;
                            iskonto6 = tmpHFB.sth_iskonto6;
                        }
                        else if (girisCikisTipi == "C" && garantiMusteriTipi == "TEDARIKCI")
                        {
                            tmpHFB = FiyatIskontoBilgileri(txtIadeIrsaliyeSeri.Text, txtIadeIrsaliyeSira.Text, "0", "0", 13, 1, txtStokKodu.Text);
                            txtFiyat.Text = tmpHFB.sth_birimfiyat.ToString();
                            birimFiyat = tmpHFB.sth_birimfiyat;
                            iskonto1 = tmpHFB.sth_iskonto1;
                            iskonto2 = tmpHFB.sth_iskonto2;
                            iskonto3 = tmpHFB.sth_iskonto3;
                            iskonto4 = tmpHFB.sth_iskonto4;
                            iskonto5 = tmpHFB.sth_iskonto5;
                            iskonto6 = tmpHFB.sth_iskonto6;
                        }
                        else if (girisCikisTipi == "G" && garantiMusteriTipi == "TEDARIKCI")
                        {
                            tmpHFB = FiyatIskontoBilgileri(txtIadeIrsaliyeSeri.Text, txtIadeIrsaliyeSira.Text, "1", "0", 1, 1, txtStokKodu.Text);
                            txtFiyat.Text = tmpHFB.sth_birimfiyat.ToString();
                            birimFiyat = tmpHFB.sth_birimfiyat;
                            iskonto1 = tmpHFB.sth_iskonto1;
                            iskonto2 = tmpHFB.sth_iskonto2;
                            iskonto3 = tmpHFB.sth_iskonto3;
                            iskonto4 = tmpHFB.sth_iskonto4;
                            iskonto5 = tmpHFB.sth_iskonto5;
                            iskonto6 = tmpHFB.sth_iskonto6;
                        }
                        else if (girisCikisTipi == "C" && garantiMusteriTipi == "MUSTERI")
                        {
                            tmpHFB = FiyatIskontoBilgileri(txtIadeIrsaliyeSeri.Text, txtIadeIrsaliyeSira.Text, "0", "0", 13, 1, txtStokKodu.Text);
                            txtFiyat.Text = tmpHFB.sth_birimfiyat.ToString();
                            birimFiyat = tmpHFB.sth_birimfiyat;
                            iskonto1 = tmpHFB.sth_iskonto1;
                            iskonto2 = tmpHFB.sth_iskonto2;
                            iskonto3 = tmpHFB.sth_iskonto3;
                            iskonto4 = tmpHFB.sth_iskonto4;
                            iskonto5 = tmpHFB.sth_iskonto5;
                            iskonto6 = tmpHFB.sth_iskonto6;
                        }

                        // The amount and tax are recomputed from the possibly replaced price, so
                        // the saved values match the loaded price rather than the typed one.
                        tutar = tmpMiktar * birimFiyat;
                        kdvTutari = tutar * Kdv / 100;
                        int GCKODU = 1;
                        string cariSatici = "0";
                        string stokUnique = Guid.NewGuid().ToString();
                        // The save returns a string array. Element 0 is used as the movement guid
                        // for serial rows and the group-code update, and element 1 equal to "-1"
                        // is treated as failure. `stokUnique` is a fresh guid for this row.
                        string[] tmpObject = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, tmpSira, dtEvrakTarihi.Value, evrakNo, Stok_Toplu_success, dtEvrakTarihi.Value, stokPlasiyerKodu, stokMusteriKodu, tmpStokKodu, birimFiyat, tmpMiktar, 1, tutar, iskonto1, iskonto2, iskonto3, iskonto4, iskonto5, iskonto6, Kdv, kdvTutari, aciklama, Cins_aciklama, islemYapilanDepoNo, DovizCinsi, stokSorumlulukMerkezi, GCKODU, cariSatici, tmpPartiKodu, tmpLot, gelenDisTicaretTuru, tmpLotNo, MbtTakipNoAna, stokUnique, tip, cins, gelenEvrakTip, gelenNormalIade, 16, "", "", 0, txtProjeKodu.Text);
                        string StokHarID = tmpObject[2];
                        int koliNo = 1;
                        // The package box was defaulted to "1" earlier, so this parse normally has
                        // text. Non-numeric input would throw here, after the movement is already
                        // saved.
                        if (txtKoliNo.Text != "")
                        {
                            koliNo = Convert.ToInt32(txtKoliNo.Text);
                        }
                        string aciklamaGaranti = "";
                        // A non-empty project code routes the placement rows through the
                        // project-aware call, which also receives the code.
                        aciklamaGaranti = txtProjeKodu.Text;

                        // This block runs when address placement saving is enabled or when the
                        // save failed. A failed save shows a message and returns before any reset,
                        // so the entered values stay on screen for another attempt.
                        if (frmTerminalGiris.adresYerlesimKaydet == true || tmpObject[1] == "-1")
                        {
                            if (tmpObject[1] != "-1")
                            {
                                string tmpTerminalNo;
                                string tmpKullaniciKodu;
                                tmpTerminalNo = frmTerminalGiris.terminalNo;
                                tmpKullaniciKodu = frmTerminalGiris.kullaniciAdi;

                                // Non-serial stock gets one placement row for the whole quantity
                                // at the typed address, linked to the saved movement by elements 1
                                // and 0 of the result.
                                if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                                {
                                    if (aciklamaGaranti == "")
                                    {

                                        if (ws.AdresYerlesimKaydet(tmpTerminalNo, tmpKullaniciKodu, txtEvrakSeri.Text, tmpSira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, tmpStokKodu, tmpPartiKodu, tmpLot, tmpLotNo, tmpMiktar, tmpObject[1], tmpObject[0], tmpAdresKodu, tmpBarkod, MbtTakipNoAna, stokUnique, evrakTipi, girisCikisTipi, normalIade, 1, koliNo, uniqueEtiketBarkodu) == false)
                                        {
                                            System.Windows.Forms.MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        }
                                    }
                                    else
                                    {
                                        if (ws.AdresYerlesimKaydetWithProject(tmpTerminalNo, tmpKullaniciKodu, txtEvrakSeri.Text, tmpSira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, tmpStokKodu, tmpPartiKodu, tmpLot, tmpLotNo, tmpMiktar, tmpObject[1], tmpObject[0], tmpAdresKodu, tmpBarkod, MbtTakipNoAna, stokUnique, evrakTipi, girisCikisTipi, normalIade, 1, koliNo, uniqueEtiketBarkodu, aciklamaGaranti) == false)
                                        {
                                            System.Windows.Forms.MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        }
                                    }

                                }
                                else
                                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI) // Seri Hareketleri Ekleniyor
                                    {
                                        // For serial stock, each read serial gets a serial
                                        // movement linked to the saved row. It also gets a
                                        // placement of quantity 1 at the serial's own address,
                                        // carrying the serial number and a new upper-case guid. A
                                        // failure is reported and the loop continues with the next
                                        // serial.
                                        if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                        {
                                            return;
                                        }
                                        for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                        {
                                            string tmpSeriNo = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                            stokUnique = Guid.NewGuid().ToString().ToUpper();
                                            if (ws.SeriHareketAktarKaydet(tmpStokKodu, tmpSeriNo, tmpObject[0].ToString(), "0") == false)
                                            {
                                                System.Windows.Forms.MessageBox.Show(tmpSeriNo + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                            }
                                            if (aciklamaGaranti == "")
                                            {
                                                if (ws.AdresYerlesimKaydet(tmpTerminalNo, tmpKullaniciKodu, txtEvrakSeri.Text, tmpSira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, tmpStokKodu, tmpPartiKodu, tmpLot, tmpSeriNo, 1, tmpObject[1], tmpObject[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, tmpBarkod, MbtTakipNoAna, stokUnique, evrakTipi, girisCikisTipi, normalIade, 1, koliNo, uniqueEtiketBarkodu) == false)
                                                {
                                                    System.Windows.Forms.MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                }
                                            }
                                            else
                                            {
                                                if (ws.AdresYerlesimKaydetWithProject(tmpTerminalNo, tmpKullaniciKodu, txtEvrakSeri.Text, tmpSira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, tmpStokKodu, tmpPartiKodu, tmpLot, tmpSeriNo, 1, tmpObject[1], tmpObject[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, tmpBarkod, MbtTakipNoAna, stokUnique, evrakTipi, girisCikisTipi, normalIade, 1, koliNo, uniqueEtiketBarkodu, aciklamaGaranti) == false)
                                                {
                                                    System.Windows.Forms.MessageBox.Show("Projeli Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                }
                                            }

                                        }

                                        // The shared serial list and its stock code and quantity
                                        // are cleared, so the next serial item starts empty and
                                        // the loop near the top opens the entry dialog again.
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
                                System.Windows.Forms.MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                        {
                            // When placement saving is off and the save succeeded, serial stock
                            // still gets its serial movements. The shared serial state is cleared
                            // the same way, but no placement rows are written.
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                string tmpSeriNo = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                if (ws.SeriHareketAktarKaydet(tmpStokKodu, tmpSeriNo, tmpObject[0].ToString(), "0") == false)
                                {
                                    System.Windows.Forms.MessageBox.Show(tmpSeriNo + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                            }
                            Terminal_SeriListesi.stokKodu = "";
                            Terminal_SeriListesi.okutulanMiktar = 0;
                            Terminal_SeriListesi.okutulanSeriler.Clear();
                        }
                        if (tmpObject[1] != "-1")
                        {
                            string GarantiHareki = "";
                            // The guarantee customer code and the return waybill series and
                            // sequence are written into the saved row's three group-code fields,
                            // matched by the guid from the save result. Every value has its single
                            // quotes doubled before being placed in the SQL text.
                            GarantiHareki = "UPDATE STOK_HAREKETLERI SET sth_HareketGrupKodu1='" + txtGarantiMusteriKodu.Text.Replace("'", "''") + "'" +
                                ",sth_HareketGrupKodu2='" + txtIadeIrsaliyeSeri.Text.Replace("'", "''") + "'" +
                                ",sth_HareketGrupKodu3='" + txtIadeIrsaliyeSira.Text.Replace("'", "''") + "'" +
                            " where sth_Guid=N'" + tmpObject[0].Replace("'", "''") + "'";
                            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, GarantiHareki);
                        }

                        // Once the line is saved, the entry fields are reset and the header is
                        // locked with the depot, date, `tip` and `cins`. Focus then moves to the
                        // address box in dynamic depots, otherwise to the barcode box, ready for
                        // the next scan.
                        EvrakBaslangicDegerleri();

                        EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);

                        if (frmTerminalGiris.dinamikDepoAktif)
                        {
                            txtAdresKodu.SelectAll();
                            txtAdresKodu.Focus();
                        }
                        else
                        {
                            txtBarkod.Focus();
                        }
                    }
                }
            }
        }
        #endregion
    }
}
