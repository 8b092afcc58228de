/*
 * Validates one inter-depot transfer row entered on the terminal and, if every check passes,
 * records it through the web service `ws`. `Ekle` runs its checks in a fixed order: connection,
 * document header, stock and unit, address codes, quantity, batch/lot or serial data, depot
 * restrictions and unique-label rules, then available stock. Each failed check colours or focuses
 * the offending control and returns before anything is saved. On success it writes a stock
 * movement, optionally writes source exit ("C") and target entry ("G") address placement records,
 * then resets the form for the next row. It shares form fields such as `islemYapilanDepoNo`,
 * `islemYapilacakHedefDepo`, `sto_detay_takip`, `uniqueEtiketMi` and the static serial list
 * `Terminal_SeriListesi` with the rest of the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalDepolarArasiSevk : Form
    {
        private void Ekle()
        {
            // The connection test comes first because almost every later check is a service call.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // The source depot and the target depot must differ. The user is sent back to the
            // header tab with the target combo focused.
            if (islemYapilanDepoNo == islemYapilacakHedefDepo)
            {
                MessageBox.Show("İki Depo Aynı Görünüyor.");
                tabControl1.SelectedIndex = 0;
                cmbHedefDepo.Focus();
                return;
            }
            // Document series and number live on tab 0, so that tab is selected before the empty
            // field is marked red.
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
            // The unit is the only field here that turns green when filled. The other checks
            // further on turn their fields light green.
            if(cmbBirim.Text == "")
            {
                cmbBirim.Focus();
                cmbBirim.BackColor = Color.Red;
                return;
            }
            else
                cmbBirim.BackColor = Color.Green;
            // Both the found flag and a non-empty stock code are required. Either failure sends
            // the user back to the barcode box.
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

            #region ADRES KODLARI KONTROL - TERMINALDEN GIRILDIYSE GIRILMELIDIR
            // Address codes are checked only when dynamic depots are on and the item is not
            // serial-tracked. Serial rows take their source addresses from the scanned serial list
            // instead. A source address of "X" in any case skips the existence lookup, but the
            // target address has no such exception and must exist in the target depot.
            if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                if (txtAdresKodu.Text.ToUpper() != "X")
                {
                    if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                }
                txtAdresKodu.BackColor = Color.LightGreen;
                if (txtHedefAdresKodu.Text == "")
                {
                    txtHedefAdresKodu.BackColor = Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }
                if (!ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilacakHedefDepo.ToString()))
                {
                    txtHedefAdresKodu.BackColor = Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }
                txtHedefAdresKodu.BackColor = Color.LightGreen;
            }
            #endregion

            // Here a combo counts as unselected when SelectedIndex is below zero, even if its text
            // looks filled.
            if (cmbHedefDepo.SelectedIndex < 0)
            {
                cmbHedefDepo.Focus();
                return;
            }
            if (cmbKaynakDepo.SelectedIndex < 0)
            {
                cmbKaynakDepo.Focus();
                return;
            }
            // An empty box number defaults to "1" because it is later passed through int.Parse
            // into every placement record.
            if (txtKoliNo.Text == "")
                txtKoliNo.Text = "1";   
            // The accepted quantity range is greater than 0 and at most 99999999. For example, "0"
            // and "100000000" are both rejected, and "12,5" is parsed with the current culture.
            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else
                txtMiktar.BackColor = Color.LightGreen;
            // For batch tracking only the batch code is required, and it is not checked against
            // the server.
            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = Color.Red;
                    txtPartiKodu.SelectAll();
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
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }
                if (txtLotNo.Text == "")
                {
                    txtLotNo.BackColor = Color.Red;
                    txtLotNo.SelectAll();
                    txtLotNo.Focus();
                    return;
                }
                // For batch-lot tracking the lot text must be an integer. The stock/batch/lot card
                // must also exist on the server before both fields turn green.
                if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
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
                // The serial check ends silently if no serials are in the shared list. It
                // continues when a scanned quantity exists. Otherwise the user is asked whether to
                // cancel, and Yes resets the document row. Nothing inside the loop changes the
                // list or the quantity, so the question repeats until Yes.
                while (true)
                {
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {
                        return;
                    }
                    if (Terminal_SeriListesi.okutulanMiktar != 0)
                    {
                        break;
                    }
                    if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        EvrakBaslangicDegerleri();
                        return;
                    }
                }
            }
            // The depot-based sale/passive restriction is looked up for the target depot, because
            // that is where the stock would arrive.
            if (ws.StokDepoBazliPasifVeSatisDursunMu(txtStokKodu.Text, islemYapilacakHedefDepo.ToString()))
            {
                MessageBox.Show("Bu Stokda Depo Bazlı Satış Kısıtı bulunmaktadır. Bu Urun Seçmiş olduğunuz depoya sevk edilemez.");
                return;
            }
            // A unique label may appear only once as an exit ("C") in this document series,
            // number, type, source depot and address. It must also have a production record: a
            // result of 0 stops the row and names the work order from the batch code field.
            if (uniqueEtiketMi)
            {
                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, "C", islemYapilanDepoNo.ToString(),txtAdresKodu.Text))
                {
                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                    return;
                }
                if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                {
                    MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                    return;
                }
            }
            double uniqueEtiketMiktar = 0;
            bool palettenKoliyeBol = false;
            // This reads the quantity currently held on the scanned label in the source depot. It
            // is used later to decide whether a pallet/box must be split and what remains on it.
            if (uniqueEtiketMi)
                uniqueEtiketMiktar = ws.BarkodTekKoliMiktariDepoda(txtBarkod.Text, islemYapilanDepoNo);
            // The SH* locals snapshot the form values used for saving. SHlotNo stays empty for
            // normal rows. In the serial loop a serial number is passed in that same argument
            // position.
            string SHstokKodu = "";
            string SHpartiKodu = "";
            string SHlotNo = "";
            string SHuniqueEtiket = "";
            string SHadresKodu = "";
            int SHlotNoInt = 0;
            int SHlotNoSerachID = 0;
            double SHmiktar = 0;
            SHstokKodu = txtStokKodu.Text;
            SHpartiKodu = txtPartiKodu.Text;
            SHlotNo = "";
            SHuniqueEtiket = txtBarkod.Text;
            SHadresKodu = txtAdresKodu.Text;
            SHmiktar = double.Parse(txtMiktar.Text);
            SHlotNoSerachID = 1;
            if (SHmiktar < 0)
                SHmiktar = -1 * SHmiktar;
            // SHlotNoInt stays 0 when no lot was entered, and 0 is what the stock and placement
            // calls receive.
            if (txtLotNo.Text != "")
            {
                SHlotNoInt = int.Parse(txtLotNo.Text);
            }
            string SHhedefAdresKodu = txtHedefAdresKodu.Text;
            string parametreNegatifIzinVerilmez = ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString());
            bool girilenStokNegatifeDusudurulcek = false;
            // The service returns the stock code itself when that stock may go negative. Only the
            // dynamic-depot, untracked branch below uses this flag.
            if (ws.negatifStokMu(txtStokKodu.Text) == txtStokKodu.Text)
                girilenStokNegatifeDusudurulcek = true;
            // The availability checks run only when the NEGATIFIZINDEPO parameter for the source
            // depot is empty. The dynamic branch adds address-level checks that the non-dynamic
            // branch does not make.
            if (frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                double miktar = 0;
                double adresMiktar = 0;
                // Untracked stock is checked against the depot total as of the document date and
                // then against the source address. Both limits become 99999 for stock flagged as
                // negative-allowed. For example, sending 150 with 40 in stock normally fails, but
                // for a flagged stock 150 ≤ 99999 passes.
                if (sto_detay_takip == 0)
                {
                    miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (girilenStokNegatifeDusudurulcek)
                        miktar = 99999;
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (SHmiktar > miktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                        // The address-level quantity is queried with empty batch/serial and lot 0,
                        // so it is the item's total at that address.
                        adresMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (girilenStokNegatifeDusudurulcek)
                            adresMiktar = 99999;
                        if (SHmiktar > adresMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    // Batch and batch-lot stock are checked against the quantity for this batch
                    // and lot. For example, 12 requested against 10 in that lot is refused before
                    // the address is even queried.
                    miktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, SHlotNoInt);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (SHmiktar > miktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                        adresMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, SHlotNoInt, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (SHmiktar > adresMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    // Serial and other tracking types are checked only against the depot total,
                    // with no address-level check.
                    miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (SHmiktar > miktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }
            else if (!frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                double miktar = 0;
                double adresMiktar = 0;
                if (sto_detay_takip == 0)
                {
                    miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (SHmiktar > miktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    miktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, SHlotNoInt);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (SHmiktar > miktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (SHmiktar > miktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }
            // With dynamic depots, a unique label cannot send more than the quantity recorded for
            // that barcode at the source address.
            if (uniqueEtiketMi)
            {
                if (frmTerminalGiris.dinamikDepoAktif)
                {
                    {
                        float uniqueEtiketMiktarAdresteki = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                        if (SHmiktar > uniqueEtiketMiktarAdresteki)
                        {
                            MessageBox.Show("Okutmuş olduğunuz etiket miktari " + uniqueEtiketMiktarAdresteki + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                            return;
                        }
                    }
                }
            }
            // A label holding more than is being sent means the pallet/box is split. For example,
            // with 24 on the label and 10 sent, OK sets the split flag, and 14 is later written
            // back as the label's remaining quantity. Cancel resets the row and returns focus to
            // the barcode.
            if (uniqueEtiketMi) // Uniqueten gelen kontrol
            {
                if (uniqueEtiketMiktar > SHmiktar)
                {
                    if (MessageBox.Show("Sevk edilen Miktar palet Miktarından büyüktür Koli Bölünecektir.\nOnaylıyor musunuz?", "SORU", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString() == "OK")
                    {
                        palettenKoliyeBol = true;
                    }
                    else
                    {
                        palettenKoliyeBol = false;
                        EvrakBaslangicDegerleri();
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                        return;
                    }
                }
            }
            // When the unique-label-mandatory setting is on, manual rows are refused.
            // stokBulundumu is cleared so the next attempt must start from a fresh barcode lookup.
            if (!uniqueEtiketMi && DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU) // Uniqueten gelen kontrol
            {
                MessageBox.Show("Unique Etiket Okutmadan Manuel İşlem yapamazsınız!!!");
                stokBulundumu = false;
                return;
            }
            int EvrakSıra = int.Parse(txtEvrakSira.Text);
            string belgeNo = txtEvrakSeri.Text + txtEvrakSira.Text;
            // The row number is fetched from the service for this document series, number and
            // document type parameters before the movement is saved.
            int stokHarSatirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, EvrakSıra, tip, cins,gelenEvrakTip,gelenNormalIade);
            string adresKodu1 = "", adresKodu2 = "";
            double fiyat = 0;
            // DEPOFIYAT "SATIS" takes the stock's sale price. Every other value, including empty,
            // takes the average price in the source depot. tutar is quantity times price, for
            // example 5 × 12.5 = 62.5.
            string depoFiyatParametresi = ws.parametreDegerOku("DEPOFIYAT", "-1");
            if (depoFiyatParametresi == "ORTALAMA")
                fiyat = ws.OrtalamaFiyat(SHstokKodu, islemYapilanDepoNo);
            else if (depoFiyatParametresi == "SATIS")
                fiyat = ws.fn_StokSatisFiyati(SHstokKodu, 1, 1);
            else
                fiyat = ws.OrtalamaFiyat(SHstokKodu, islemYapilanDepoNo);
            double tutar = SHmiktar * fiyat;
            // Currency is fixed to TL at rate 1, so every "* dovizKuru" in the save call leaves
            // its value unchanged. The remaining cost, tax and discount fields are zeros or empty
            // strings.
            string paritesi = "TL";
            double dovizKuru = 1;
            double dovizFiyat = 0, dovizTutar = 0;
            double kdv = 0, kdvTutar = 0, masraf1 = 0, masraf1Tutar = 0, masraf2 = 0, masraf2Tutar = 0;
            string aciklama = "", aciklama2 = "", seriNo = "";
            int plasiyetKodu = 0;
            string urunIskontoTutar = "0", urunIskontoYuzde = "0";
            // This identifier ties the stock movement to the first address placement record.
            // Serial rows replace it with a new one per serial.
            string uniqueIDStokHar = Guid.NewGuid().ToString();
            if (SHmiktar <= 0)
            {
                MessageBox.Show("Miktar Yanlış");
                return;
            }
            string projeKodu = txtProjeKodu.Text;
            string[] sonuc;
            // A project code selects the project-aware save. Both calls otherwise receive the same
            // arguments in the same order, with target depot before source depot.
            if (projeKodu == "")
            {
                sonuc = ws.StokHarKaydetIrsaliyeVeDAT(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, EvrakSıra, dtEvrakTarihi.Value, belgeNo, stokHarSatirNo, dtEvrakTarihi.Value, adresKodu1, adresKodu2, SHstokKodu, fiyat * dovizKuru, SHmiktar, 1, tutar * dovizKuru, dovizFiyat * dovizKuru, dovizTutar * dovizKuru, kdv * dovizKuru, kdvTutar * dovizKuru, masraf1 * dovizKuru, masraf1Tutar * dovizKuru, masraf2, masraf2Tutar * dovizKuru, aciklama, aciklama2, islemYapilacakHedefDepo, islemYapilanDepoNo, paritesi, 0, seriNo, plasiyetKodu, urunIskontoTutar, urunIskontoYuzde, SHpartiKodu, SHlotNoInt, gelenDisTicaretTuru, SHlotNo, MbtTakipNoAna, uniqueIDStokHar, tip, cins,gelenEvrakTip,gelenNormalIade,16);
            }
            else
            {
                sonuc = ws.StokHarKaydetIrsaliyeVeDATWithProject(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, EvrakSıra, dtEvrakTarihi.Value, belgeNo, stokHarSatirNo, dtEvrakTarihi.Value, adresKodu1, adresKodu2, SHstokKodu, fiyat * dovizKuru, SHmiktar, 1, tutar * dovizKuru, dovizFiyat * dovizKuru, dovizTutar * dovizKuru, kdv * dovizKuru, kdvTutar * dovizKuru, masraf1 * dovizKuru, masraf1Tutar * dovizKuru, masraf2, masraf2Tutar * dovizKuru, aciklama, aciklama2, islemYapilacakHedefDepo, islemYapilanDepoNo, paritesi, 0, seriNo, plasiyetKodu, urunIskontoTutar, urunIskontoYuzde, SHpartiKodu, SHlotNoInt, gelenDisTicaretTuru, SHlotNo, MbtTakipNoAna, uniqueIDStokHar, tip, cins, gelenEvrakTip,gelenNormalIade,16,"",projeKodu);
            }
            // The stock movement above is saved either way. Address placement records, and the
            // save-failure message, depend on this setting.
            if (frmTerminalGiris.adresYerlesimKaydet)
            {
                // Here sonuc[1] equal to "-1" is treated as a failed save. Otherwise sonuc[0] and
                // sonuc[1] are passed to every placement record, and sonuc[0] also goes to the
                // serial movement.
                if (sonuc[1] != "-1")
                {
                    string cihazNo = "", cihazKullanıcı = "";
                    cihazNo = frmTerminalGiris.terminalNo;
                    cihazKullanıcı = frmTerminalGiris.kullaniciAdi;
                    if (palettenKoliyeBol)
                    {
                        double eskiMiktar = uniqueEtiketMiktar - SHmiktar;
                        // The label's remaining quantity is written with a dot decimal separator
                        // whatever the current culture prints. Single quotes in the barcode are
                        // doubled inside the SQL literal.
                        string sql = "UPDATE ZZZ_MBTETIKETLERIMIZ SET KUTUMIKTARI='" + eskiMiktar.ToString().Replace(",", ".") + "' WHERE BARKODTEK='" + txtBarkod.Text.Replace("'", "''") + "'";
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sql);
                        palettenKoliyeBol = false;
                    }
                    // If no unique barcode was kept from an earlier scan, the scanned barcode text
                    // is used for the placement records.
                    if (uniqueEtiketBarkodu == "" && uniqueEtiketMi)
                        uniqueEtiketBarkodu = SHuniqueEtiket;
                    // This first placement is the exit ("C") of the full quantity from the source
                    // depot at the source address. The matching entry records are written only if
                    // it succeeds.
                    if (ws.AdresYerlesimKaydetWithProject(cihazNo, cihazKullanıcı, txtEvrakSeri.Text, EvrakSıra, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, SHstokKodu, SHpartiKodu, SHlotNoInt, SHlotNo, SHmiktar, sonuc[1], sonuc[0], SHadresKodu, SHuniqueEtiket, MbtTakipNoAna, uniqueIDStokHar, evrakTipi, "C", normalIade,1,int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu,projeKodu))
                    {
                        if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                        {
                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                            {
                                return;
                            }
                            // For each scanned serial, the code writes a serial movement, then a
                            // quantity-1 entry ("G") at the target address in the target depot. It
                            // then writes a quantity-1 exit ("C") at the address stored with that
                            // serial in the source depot. Failures only show a warning and the
                            // loop carries on.
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                string seriNumarasi = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                uniqueIDStokHar = Guid.NewGuid().ToString().ToUpper();
                                if (!ws.SeriHareketAktarKaydet(SHstokKodu, seriNumarasi, sonuc[0].ToString(), "0"))
                                {
                                    MessageBox.Show(seriNumarasi + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                if (!ws.AdresYerlesimKaydetWithProject(cihazNo, cihazKullanıcı, txtEvrakSeri.Text, EvrakSıra, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilacakHedefDepo, SHstokKodu, SHpartiKodu, SHlotNoInt, seriNumarasi, 1, sonuc[1], sonuc[0], SHhedefAdresKodu, SHuniqueEtiket, MbtTakipNoAna, uniqueIDStokHar, evrakTipi, "G", normalIade,1,int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu, projeKodu))
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                if (!ws.AdresYerlesimKaydetWithProject(cihazNo, cihazKullanıcı, txtEvrakSeri.Text, EvrakSıra, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, SHstokKodu, SHpartiKodu, SHlotNoInt, seriNumarasi, 1, sonuc[1], sonuc[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, SHuniqueEtiket, MbtTakipNoAna, uniqueIDStokHar, evrakTipi, "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu, projeKodu))
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                            }
                            // Once every serial is recorded, the shared serial state, meaning
                            // stock code, scanned quantity and list, is reset so the next row
                            // starts empty. Clear removes whatever the loop left.
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                Terminal_SeriListesi.stokKodu = "";
                                Terminal_SeriListesi.okutulanMiktar = 0;
                                Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                            }
                            Terminal_SeriListesi.okutulanSeriler.Clear();
                        }
                        else
                        {
                            // Non-serial rows get a single entry ("G") record for the full
                            // quantity at the target address in the target depot.
                            if (!ws.AdresYerlesimKaydetWithProject(cihazNo, cihazKullanıcı, txtEvrakSeri.Text, EvrakSıra, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilacakHedefDepo, SHstokKodu, SHpartiKodu, SHlotNoInt, SHlotNo, SHmiktar, sonuc[1], sonuc[0], SHhedefAdresKodu, SHuniqueEtiket, MbtTakipNoAna, uniqueIDStokHar, evrakTipi, "G", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu, projeKodu))
                            {
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            // After a save attempt the row fields are reset and the header is locked to these
            // depots, date and type. Focus then goes to the address box with dynamic depots,
            // otherwise to the barcode box, ready for the next scan.
            EvrakBaslangicDegerleri();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), islemYapilacakHedefDepo.ToString(), dtEvrakTarihi.Value, tip, cins);
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
            else
                txtBarkod.Focus();
        }
    }
}
