/*
 * Validates a two-sided stock transfer entered on the terminal form and, when every check passes,
 * saves it through ws.StokHarKaydet as a pair of lines: the stock on tab 1 (txtStokKodu) and its
 * counterpart on tab 2 (txtStokKodu2), under one document series and number. Ekle runs strictly
 * top to bottom and returns at the first failed check, usually after turning the offending field
 * red and focusing it, so nothing is written until all field, stock, expiry and split checks are
 * done. It reads static state on frmTerminalGiris, such as the user, password, dynamic-depot and
 * address-placement switches and the expiry day count, and the static serial lists that
 * frmTerminalSeriTopluGirisi fills. After saving it can record address placements and serial
 * movements, then calls EvrakBaslangicDegerleri and EvrakUstBilgiKilitle to prepare the form for
 * the next pair.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalStokVirman : Form
    {
        /// <summary>
        /// Returns nothing; it ends either early, with a highlighted field or a message, or after
        /// the saves and a form reset. The target side (tab 2) is validated before the source side
        /// (tab 1), so a serial dialog for the target can open before the source quantity has been
        /// checked.
        /// </summary>
        private void Ekle()
        {
            /*****************************************
             * Ekle butonu kaydetme işlemini
             * yapar.
             *****************************************/
            bool webServisSonuc = Terminal_Islemler.WebServisBaglantiTesti();
            // The connection test runs first, so when it fails no field is coloured and no dialog
            // is opened before the method gives up.
            if (webServisSonuc == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            // Header failures switch to tab 0 before focusing, so the red field is on the visible
            // page; later checks switch to tab 1 or 2 for the same reason.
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
            // A false stokBulundumu sends the user to tab 1 and its barcode field rather than the
            // stock code field, and stokBulundumu2 does the same for tab 2.
            if (stokBulundumu == false)
            {
                tabControl1.SelectedIndex = 1;
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
                return;
            }
            if (stokBulundumu2 == false)
            {
                tabControl1.SelectedIndex = 2;
                txtBarkod2.BackColor = System.Drawing.Color.Red;
                txtBarkod2.Focus();
                return;
            }
            // Even with the flag set, an empty stock code still blocks the save and again returns
            // to the barcode field of that side.
            if (txtStokKodu.Text == "")
            {
                tabControl1.SelectedIndex = 1;
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
                return;
            }
            if (txtStokKodu2.Text == "")
            {
                tabControl1.SelectedIndex = 2;
                txtBarkod2.BackColor = System.Drawing.Color.Red;
                txtBarkod2.Focus();
                return;
            }
            // With dynamic depot active an address is required for every item, serial-tracked
            // included; the block below adds the AdresKoduVarmi existence check, which
            // serial-tracked source stock skips.
            if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "")
            {
                txtAdresKodu.BackColor = System.Drawing.Color.Red;
                txtAdresKodu.Focus();
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                {
                    if (txtAdresKodu.Text == "")
                    {
                        txtAdresKodu.BackColor = System.Drawing.Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                    // The address is checked against the depot number passed as text; a false
                    // result keeps the field red even though it is filled in.
                    if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                    {
                        txtAdresKodu.BackColor = System.Drawing.Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }

                    txtAdresKodu.BackColor = System.Drawing.Color.LightGreen;
                }
            }
            // With no depot chosen only the focus moves; the combo box gets no colour.
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }
            // Blank box numbers are filled with 1 rather than rejected; both are later parsed with
            // int.Parse for the address placement calls.
            if (txtKoliNo.Text == "")
            {
                txtKoliNo.Text = "1";
            }
            if (txtKoliNo2.Text == "")
            {
                txtKoliNo2.Text = "1";
            }
            // The target quantity must be non-blank, not negative and no more than 99999999. Zero
            // passes here and is only rejected after the tracking checks.
            if (txtMiktar2.Text == "")
            {
                txtMiktar2.BackColor = System.Drawing.Color.Red;
                txtMiktar2.SelectAll();
                txtMiktar2.Focus();
                return;
            }
            // double.Parse reads the text with the current culture and throws on text that is not
            // a number, instead of returning a value.
            if (double.Parse(txtMiktar2.Text) < 0)
            {
                txtMiktar2.BackColor = System.Drawing.Color.Red;
                txtMiktar2.SelectAll();
                txtMiktar2.Focus();
                return;
            }
            // The bound is inclusive: 99999999 passes and 100000000 is rejected.
            if (double.Parse(txtMiktar2.Text) > 99999999)
            {
                txtMiktar2.BackColor = System.Drawing.Color.Red;
                txtMiktar2.SelectAll();
                txtMiktar2.Focus();
                return;
            }
            txtMiktar2.BackColor = System.Drawing.Color.LightGreen;
            // Target-side tracking: PARTI needs a batch code; PARTI_LOT also needs a lot number
            // and a matching card from StokPartiLotKartiVarmi; SERI needs scanned serials. Any
            // other tracking value needs nothing more.
            if (sto_detay_takip2 == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu2.Text == "")
                {
                    txtPartiKodu2.BackColor = System.Drawing.Color.Red;
                    txtPartiKodu2.SelectAll();
                    txtPartiKodu2.Focus();
                    return;
                }
                txtPartiKodu2.BackColor = System.Drawing.Color.LightGreen;
            }
            else if (sto_detay_takip2 == (int)Terminal_StokDetayTakip.PARTI_LOT)
            {
                if (txtPartiKodu2.Text == "")
                {
                    txtPartiKodu2.BackColor = System.Drawing.Color.Red;
                    txtPartiKodu2.SelectAll();
                    txtPartiKodu2.Focus();
                    return;
                }
                if (txtLotNo2.Text == "")
                {
                    txtLotNo2.BackColor = System.Drawing.Color.Red;
                    txtLotNo2.SelectAll();
                    txtLotNo2.Focus();
                    return;
                }
                // int.Parse throws on lot text that is not an integer. When no card matches, the
                // batch field is marked, not the lot field.
                if (ws.StokPartiLotKartiVarmi(txtStokKodu2.Text, txtPartiKodu2.Text, int.Parse(txtLotNo2.Text)) == false)
                {
                    txtPartiKodu2.BackColor = System.Drawing.Color.Red;
                    txtPartiKodu2.SelectAll();
                    txtPartiKodu2.Focus();
                    return;
                }
                txtPartiKodu2.BackColor = System.Drawing.Color.LightGreen;
                txtLotNo2.BackColor = System.Drawing.Color.LightGreen;
            }
            else if (sto_detay_takip2 == (int)Terminal_StokDetayTakip.SERI)
            {
                // Seri numarasıyla takip ediliyorsa
                while(true) { 
                    // The loop reopens frmTerminalSeriTopluGirisi until Terminal_SeriListesi
                    // reports a non-zero okutulanMiktar. The dialog opens only while the list is
                    // empty or the count is zero. Closing it with no serials ends Ekle with no
                    // message. Closing it with serials but a zero count asks whether to give up:
                    // Yes resets the form, and No repeats the loop.
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0 || Terminal_SeriListesi.okutulanMiktar == 0)
                    {
                        // Seri Okuma Ekranı Açılacak

                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu2.Text;
                        // The static okutulacakStokKodu is set before the dialog is built, so the
                        // dialog gets the target stock code.
                        frmTerminalSeriTopluGirisi frm = new frmTerminalSeriTopluGirisi();
                        frm.ShowDialog();
                    }
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {
                        return;
                    }

                    if (Terminal_SeriListesi.okutulanMiktar != 0)
                        break;

                    // Button2 makes No the default answer, so pressing Enter keeps the loop and
                    // shows the dialog again.
                    if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Giving up resets the form through EvrakBaslangicDegerleri before
                        // returning, unlike the silent return above.
                        EvrakBaslangicDegerleri();
                        return;
                    }
                }
            }

            // The source quantity is stricter than the target one: zero is rejected here as well
            // as negative values.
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
            if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            txtMiktar.BackColor = System.Drawing.Color.LightGreen;
            // Source-side tracking follows the same rules as the target side, using txtStokKodu,
            // txtPartiKodu and txtLotNo.
            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = System.Drawing.Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }
                txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = System.Drawing.Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }
                if (txtLotNo.Text == "")
                {
                    txtLotNo.BackColor = System.Drawing.Color.Red;
                    txtLotNo.SelectAll();
                    txtLotNo.Focus();
                    return;
                }
                if (ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)) == false)
                {
                    txtPartiKodu.BackColor = System.Drawing.Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }
                txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
                txtLotNo.BackColor = System.Drawing.Color.LightGreen;
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
            {
                // Seri numarasıyla takip ediliyorsa
                while (true)
                {
                    // Same dialog loop as the target side, with the source stock code handed to
                    // frmTerminalSeriTopluGirisi.
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0 || Terminal_SeriListesi.okutulanMiktar == 0)
                    {
                        // Seri Okuma Ekranı Açılacak
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi frm = new frmTerminalSeriTopluGirisi();
                        frm.ShowDialog();
                    }
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {
                        return;
                    }
                    
                    if (Terminal_SeriListesi.okutulanMiktar != 0)
                        break;

                    if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        EvrakBaslangicDegerleri();
                        return;
                    }
                }
            }

            // From here on the control values are copied into locals once and the saves use these
            // copies. The damar numbers stay empty for ordinary lines; only the per-serial
            // placement calls pass a serial number in that position.
            string okunanStokKodu, okunanPartiKodu, okunanDamarNo, okunanBarkod, okunanStokKodu2, okunanPartiKodu2, okunanDamarNo2, okunanBarkod2;
            string okunanAdresKodu;
            int okunanLotNo, okunanLotNo2, evrakSira;
            double girilenMiktar, girilenMiktar2;

            okunanStokKodu = ""; okunanPartiKodu = ""; okunanDamarNo = ""; okunanBarkod = ""; okunanStokKodu2 = ""; okunanPartiKodu2 = ""; okunanDamarNo2 = ""; okunanBarkod2 = "";
            okunanLotNo = 0; okunanLotNo2 = 0; evrakSira = 0; girilenMiktar = 0; girilenMiktar2 = 0;

            okunanStokKodu = txtStokKodu.Text;
            okunanPartiKodu = txtPartiKodu.Text;
            okunanDamarNo = "";
            okunanBarkod = txtBarkod.Text;
            okunanStokKodu2 = txtStokKodu2.Text;
            okunanPartiKodu2 = txtPartiKodu2.Text;
            okunanDamarNo2 = "";
            okunanBarkod2 = txtBarkod2.Text;
            okunanAdresKodu = txtAdresKodu.Text;

            // Both quantities are parsed with the current culture, as in the checks above.
            girilenMiktar = double.Parse(txtMiktar.Text);
            girilenMiktar2 = double.Parse(txtMiktar2.Text);

            if (girilenMiktar <= 0)
            {
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            // A target quantity of zero passed the earlier range check and is caught here, after
            // any serial dialog has already run.
            if (girilenMiktar2 <= 0)
            {
                tabControl1.SelectedIndex = 2;
                txtMiktar2.SelectAll();
                txtMiktar2.Focus();
                return;
            }

            // etiketiBol is set to true only by the split confirmation below, and it decides
            // whether the label's stored amount is rewritten after the save.
            bool etiketiBol = false;
            // For a "C" move from a unique label with dynamic depot active, the source quantity
            // may not exceed what adrestekiMiktarTekBarkod reports for that barcode at that
            // address. With 5 there, entering 7 stops the save and shows the 5.
            if (uniqueEtiketMi && girisCikisTipi == "C" && frmTerminalGiris.dinamikDepoAktif == true)
            {
                float adresMiktari = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                if (girilenMiktar > adresMiktari)
                {
                    MessageBox.Show("Okutmuş olduğunuz etiket miktari " + adresMiktari + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                    return;
                }
            }

            // Depot stock is checked only for "C" moves, and only when the NEGATIFIZINDEPO
            // parameter for this depot reads as an empty string; any other value skips the check.
            // Both branches run the same four cases against the source stock as of the document
            // date; they differ only in the dinamikDepoAktif test.
            if (frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
            {
                double depodakiMiktar = 0;
                double depodakiPartiliMiktar = 0;
                double depodakiSeriliMiktar = 0;

                // Tracking value 0 compares against fn_DepodakiMiktar. With 8 in the depot,
                // entering 10 blocks the save and entering 8 passes, because only a strictly
                // larger quantity fails.
                if (sto_detay_takip == 0)
                {
                    //Partisiz
                    depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (girilenMiktar > depodakiMiktar && girisCikisTipi == "C")
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    // PARTI and PARTI_LOT both use fn_DepodakiPartiliMiktar with the batch code. A
                    // blank lot box is sent as lot 0, which is what PARTI items without a lot get.
                    depodakiPartiliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, txtLotNo.Text == "" ? 0 : int.Parse(txtLotNo.Text));

                    //Partili
                    if (girisCikisTipi == "C")
                    {
                        if (girilenMiktar > depodakiPartiliMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    // SERI items are measured by fn_DepodakiSeriliMiktar, which takes the scanned
                    // barcode as well as the stock code.
                    depodakiSeriliMiktar = ws.fn_DepodakiSeriliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtBarkod.Text);

                    // Seri Numaralı
                    if (girisCikisTipi == "C")
                    {
                        if (girilenMiktar > depodakiSeriliMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nSeriNumarasini düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    // Any other tracking value falls back to the plain depot quantity used for
                    // value 0.
                    depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (girilenMiktar > depodakiMiktar && girisCikisTipi == "C")
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }
            else if (frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
            {
                double depodakiMiktar = 0;
                double depodakiPartiliMiktar = 0;
                double depodakiSeriliMiktar = 0;

                // Same cases and messages as the dynamic-depot branch above.
                if (sto_detay_takip == 0)
                {
                    //Partisiz
                    depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (girilenMiktar > depodakiMiktar && girisCikisTipi == "C")
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    depodakiPartiliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, txtLotNo.Text == "" ? 0 : int.Parse(txtLotNo.Text));

                    //Partili
                    if (girisCikisTipi == "C")
                    {
                        if (girilenMiktar > depodakiPartiliMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    depodakiSeriliMiktar = ws.fn_DepodakiSeriliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtBarkod.Text);

                    // Seri Numaralı
                    if (girisCikisTipi == "C")
                    {
                        if (girilenMiktar > depodakiSeriliMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nSeriNumarasini düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (girilenMiktar > depodakiMiktar && girisCikisTipi == "C")
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }

            // A unique-label source quantity larger than the target one (for example 10 against 4)
            // needs confirmation. OK sets etiketiBol. Cancel, the default button, resets the form
            // and returns to the source barcode. Equal or smaller quantities skip the question.
            if (uniqueEtiketMi && girilenMiktar > girilenMiktar2)
            {
                if (MessageBox.Show("Palet yada Koliniz Bölünecektir.\nOnaylıyor musunuz?", "SORU", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString() == "OK")
                {
                    etiketiBol = true;
                }
                else
                {
                    etiketiBol = false;
                    EvrakBaslangicDegerleri();
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                    return;
                }
            }

            // Lot numbers stay 0 while their boxes are blank; only non-blank text is parsed.
            if (txtLotNo.Text != "")
            {
                okunanLotNo = int.Parse(txtLotNo.Text);
            }
            if (txtLotNo2.Text != "")
            {
                okunanLotNo2 = int.Parse(txtLotNo2.Text);
            }
            
            bool sktUyariGoster = false;
            // Expiry warnings apply only when the SKTDEPO parameter for this depot is exactly
            // "EVET". The day count then comes from SKTGunSayisiStokKodunaGore for the source
            // stock; otherwise it is 0. The count is stored in the static
            // frmTerminalGiris.sktUyariGunSayisi.
            if (ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
            {
                sktUyariGoster = true;
                // The returned value goes through ToString and int.Parse, so it must print as a
                // plain integer.
                frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(okunanStokKodu).ToString());
            }
            else
            {
                frmTerminalGiris.sktUyariGunSayisi = 0;
            }

            bool sktDolmus = false;
            // A day count of zero skips the check. Otherwise, for "C" moves, SKTGunSayisi is asked
            // about the source stock, batch and lot, and a true result blocks the save with a
            // warning naming the day count.
            if (frmTerminalGiris.sktUyariGunSayisi != 0 && frmTerminalGiris.sktUyariGunSayisi != null && girisCikisTipi == "C")
            {
                sktDolmus = ws.SKTGunSayisi(okunanStokKodu, okunanPartiKodu, okunanLotNo, frmTerminalGiris.sktUyariGunSayisi);
            }

            if (sktDolmus == true)
            {
                MessageBox.Show("DİKKAT!!!. Sevk etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
                return;
            }

            // The document number was only checked for being non-blank; here it must also parse as
            // an integer.
            evrakSira = int.Parse(txtEvrakSira.Text);

            string kayitli_evrak_seri_sira = txtEvrakSeri.Text + txtEvrakSira.Text;
            int kayitli_satir_no = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSira, tip, cins, gelenEvrakTip, gelenNormalIade);
            int kayitli_satir_no2 = kayitli_satir_no + 1;
            string urun_aciklama1 = "";
            string urun_aciklama2 = "";
            // The price comes from StokSatisFiyati for the source stock, and tutar is the source
            // quantity times the price: 3 at 12.5 gives 37.5. Both lines are sent this same price
            // and tutar, while each carries its own quantity.
            double fiyatBilgisi = ws.StokSatisFiyati(okunanStokKodu, islemYapilanDepoNo.ToString(), 1);
            double tutar = girilenMiktar * fiyatBilgisi;
            // Discounts are all zero, the VAT and eIrsaliye fields are empty or zero, the currency
            // is "TL" and eIrsEReferans is "0" on both lines.
            double iskontoTutari1 = 0;
            double iskontoTutari2 = 0;
            double iskontoTutari3 = 0;
            double iskontoTutari4 = 0;
            double iskontoTutari5 = 0;
            double iskontoTutari6 = 0;
            double iskontoTutari7 = 0;
            double iskontoTutari8 = 0;
            string alisKdv = "";
            string satisKdv = "";
            string aDovizTuru = "TL";
            string eIrsaliyeNo = "";
            int eIrsaliyeSatirNo = 0;
            string eIrsEReferans = "0";
            // One new Guid per save becomes MbtTakipNo, and both lines receive it along with
            // MbtTakipNoAna.
            string MbtTakipNo = Guid.NewGuid().ToString();
            string evrakAciklama = "";
            double etiketMiktari=0;

            // Label amounts are read before saving with BarkodTekKoliMiktariDepoda, using each
            // side's barcode and the depot. A side that is not a unique label keeps 0.
            if(uniqueEtiketMi)
                etiketMiktari = ws.BarkodTekKoliMiktariDepoda(txtBarkod.Text, islemYapilanDepoNo);

            double etiketMiktari2=0;
            if (uniqueEtiketMi2)
                etiketMiktari2 = ws.BarkodTekKoliMiktariDepoda(txtBarkod2.Text, islemYapilanDepoNo);

            // The source line is saved first, with 1 in the argument after MbtTakipNo; the target
            // line gets 0 there. An element [1] of "-1" in the returned array counts as failure.
            string[] sonuc = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, kayitli_evrak_seri_sira, kayitli_satir_no, dtEvrakTarihi.Value, urun_aciklama1, urun_aciklama2, okunanStokKodu, fiyatBilgisi, girilenMiktar, 1, tutar, iskontoTutari1, iskontoTutari2, iskontoTutari3, iskontoTutari4, iskontoTutari5, iskontoTutari6, iskontoTutari7, iskontoTutari8, alisKdv, satisKdv, islemYapilanDepoNo, aDovizTuru, eIrsaliyeNo, eIrsaliyeSatirNo, eIrsEReferans, okunanPartiKodu, okunanLotNo, gelenDisTicaretTuru, okunanDamarNo, MbtTakipNoAna, MbtTakipNo, 1, cins, gelenEvrakTip, gelenNormalIade, 16, "", "", 0, evrakAciklama);                                                           // Birincil Stoktan
            // sonuc2 starts in the failure shape, so when the source save fails, sonuc2[1] still
            // reads "-1".
            string[] sonuc2 = new string[] { "-1","-1","MESAJ"};
            // The target line is saved only after the source line is accepted. If the source save
            // fails, a message appears only in the address-placement step, and only when that step
            // is switched on.
            if (sonuc[1] != "-1")
            {
                sonuc2 = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, kayitli_evrak_seri_sira, kayitli_satir_no2, dtEvrakTarihi.Value, urun_aciklama1, urun_aciklama2, okunanStokKodu2, fiyatBilgisi, girilenMiktar2, 1, tutar, iskontoTutari1, iskontoTutari2, iskontoTutari3, iskontoTutari4, iskontoTutari5, iskontoTutari6, iskontoTutari7, iskontoTutari8, alisKdv, satisKdv, islemYapilanDepoNo, aDovizTuru, eIrsaliyeNo, eIrsaliyeSatirNo, eIrsEReferans, okunanPartiKodu2, okunanLotNo2, gelenDisTicaretTuru, okunanDamarNo2, MbtTakipNoAna, MbtTakipNo, 0, cins, gelenEvrakTip, gelenNormalIade, 16, "", "", 0, evrakAciklama);    // Eşinden
                // A failed target save returns without resetting the form, and nothing here undoes
                // the source line already saved.
                if (sonuc2[1] == "-1")
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // After a confirmed split, the source label's KUTUMIKTARI is set to its earlier
                // amount minus the moved quantity: 10 minus 4 stores 6. ToString uses the current
                // culture, so a comma is swapped for a point (6,5 becomes 6.5), and quotes in the
                // barcode are doubled for the SQL literal.
                if (etiketiBol == true && uniqueEtiketMi)
                {
                    double etiket = etiketMiktari - girilenMiktar;
                    string stUp;
                    stUp = "UPDATE ZZZ_MBTETIKETLERIMIZ SET KUTUMIKTARI='" + etiket.ToString().Replace(",", ".") + "' WHERE BARKODTEK='" + txtBarkod.Text.Replace("'", "''") + "'";
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, stUp);
                    etiketiBol = false;                    
                }

                if (etiketiBol == true && uniqueEtiketMi2)
                {
                    double etiket = etiketMiktari2 + girilenMiktar;
                    string stUp;
                    stUp = "UPDATE ZZZ_MBTETIKETLERIMIZ SET KUTUMIKTARI='" + etiket.ToString().Replace(",", ".") + "' WHERE BARKODTEK='" + txtBarkod.Text.Replace("'", "''") + "'";
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, stUp);
                    etiketiBol = false;
                }
            }

            // Placements are written only when frmTerminalGiris.adresYerlesimKaydet is true and
            // the source line was accepted; when that switch is on but the source save failed, the
            // failure message below is shown instead.
            if (frmTerminalGiris.adresYerlesimKaydet == true)
            {
                if (sonuc[1] != "-1")
                {
                    // tCins carries the terminal number and MABKullaniciKodu the user name on
                    // every placement record.
                    string tCins = "";
                    string MABKullaniciKodu = "";
                    tCins = frmTerminalGiris.terminalNo;
                    MABKullaniciKodu = frmTerminalGiris.kullaniciAdi;
                    // For non-serial source stock two placements are written at the same address:
                    // the source line with "C" and the target line with "G". Each uses its own
                    // stock, barcode, quantity, box number and save result. A failed call only
                    // shows a message, and the remaining calls still run.
                    if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                    {
                        if (ws.AdresYerlesimKaydet(tCins, MABKullaniciKodu, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, okunanStokKodu, okunanPartiKodu, okunanLotNo, okunanDamarNo, girilenMiktar, sonuc[1], sonuc[0], okunanAdresKodu, okunanBarkod, MbtTakipNoAna, MbtTakipNo, evrakTipi, "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }

                        if (ws.AdresYerlesimKaydet(tCins, MABKullaniciKodu, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, okunanStokKodu2, okunanPartiKodu2, okunanLotNo2, okunanDamarNo2, girilenMiktar2, sonuc2[1], sonuc2[0], okunanAdresKodu, okunanBarkod2, MbtTakipNoAna, MbtTakipNo, evrakTipi, "G", normalIade, 1, int.Parse(txtKoliNo2.Text), uniqueEtiketBarkodu2) == false)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        // Serial source stock gets one placement per serial in
                        // Terminal_SeriListesiAnaUrun instead. An empty list returns at once,
                        // which skips the target placements and the form reset.
                        if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                        {
                            // Seri numarasıyla takip ediliyorsa
                            if (Terminal_SeriListesiAnaUrun.okutulanSeriler.Count == 0)
                            {
                                return;
                            }
                            if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                            {
                                // Seri numarasıyla takip ediliyorsa
                                for (int i = 0; i < Terminal_SeriListesiAnaUrun.okutulanSeriler.Count; i++)
                                {
                                    // Each serial gets a fresh uppercase MbtTakipNo, a
                                    // SeriHareketAktarKaydet call with sonuc[0], and a placement
                                    // with quantity 1. The serial number goes in the damar
                                    // position, and the address is that serial's own adresKodu.
                                    // The direction is girisCikisTipi, not a fixed "C".
                                    string okutulanSeriNumarasi = Terminal_SeriListesiAnaUrun.okutulanSeriler[i].seriNumarasi;
                                    MbtTakipNo = Guid.NewGuid().ToString().ToUpper();
                                    if (ws.SeriHareketAktarKaydet(okunanStokKodu, okutulanSeriNumarasi, sonuc[0].ToString(), "0") == false)
                                    {
                                        MessageBox.Show(okutulanSeriNumarasi + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                    if (ws.AdresYerlesimKaydet(tCins, MABKullaniciKodu, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, okunanStokKodu, okunanPartiKodu, okunanLotNo, okutulanSeriNumarasi, 1, sonuc[1], sonuc[0], Terminal_SeriListesiAnaUrun.okutulanSeriler[i].adresKodu, okunanBarkod, MbtTakipNoAna, MbtTakipNo, evrakTipi, girisCikisTipi, normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                                    {
                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                for (int i = 0; i < Terminal_SeriListesiAnaUrun.okutulanSeriler.Count; i++)
                                {
                                    Terminal_SeriListesiAnaUrun.stokKodu = "";
                                    Terminal_SeriListesiAnaUrun.okutulanMiktar = 0;
                                    Terminal_SeriListesiAnaUrun.okutulanSeriler.RemoveAt(i);
                                }
                                // The loop above has already reset stokKodu and okutulanMiktar;
                                // Clear then empties the list so the next serial entry starts from
                                // nothing.
                                Terminal_SeriListesiAnaUrun.okutulanSeriler.Clear();
                            }
                        }
                    }
                    // Target serials are handled after the source, whatever the source tracking
                    // is. An empty Terminal_SeriListesi returns here, which skips the form reset.
                    if (sto_detay_takip2 == (int)Terminal_StokDetayTakip.SERI)
                    {
                        // Seri numarasıyla takip ediliyorsa
                        if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                        {
                            return;
                        }

                        if (sto_detay_takip2 == (int)Terminal_StokDetayTakip.SERI)
                        {
                            // Seri numarasıyla takip ediliyorsa
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                // Same per-serial pattern as the source side, using sonuc2,
                                // okunanStokKodu2, okunanBarkod2, txtKoliNo2 and
                                // uniqueEtiketBarkodu2.
                                string okutulanSeriNumarasi = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                MbtTakipNo = Guid.NewGuid().ToString().ToUpper();
                                if (ws.SeriHareketAktarKaydet(okunanStokKodu2, okutulanSeriNumarasi, sonuc2[0].ToString(), "0") == false)
                                {
                                    MessageBox.Show(okutulanSeriNumarasi + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                if (ws.AdresYerlesimKaydet(tCins, MABKullaniciKodu, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, okunanStokKodu2, okunanPartiKodu2, okunanLotNo2, okutulanSeriNumarasi, 1, sonuc2[1], sonuc2[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, okunanBarkod2, MbtTakipNoAna, MbtTakipNo, evrakTipi, girisCikisTipi, normalIade, 1, int.Parse(txtKoliNo2.Text), uniqueEtiketBarkodu2) == false)
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }

                            }
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                Terminal_SeriListesi.stokKodu = "";
                                Terminal_SeriListesi.okutulanMiktar = 0;
                                Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                            }

                            // Emptying the list here means the next target with serial tracking
                            // opens the serial dialog again.
                            Terminal_SeriListesi.okutulanSeriler.Clear();
                        }
                    }
                }
                else
                {
                    // Reached when the source save returned "-1" while address placement is
                    // switched on.
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }

            // Every path that reaches this point, whether the lines were saved or not, resets the
            // form and calls EvrakUstBilgiKilitle with the depot, document date, tip and cins.
            // Focus then moves to the target barcode.
            EvrakBaslangicDegerleri();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
            txtBarkod2.Focus();
        }
    }
}
