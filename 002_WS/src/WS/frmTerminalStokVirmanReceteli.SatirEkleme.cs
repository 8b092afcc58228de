/*
 * Validates and records one line of a recipe-based stock transfer on a terminal form: Ekle takes a
 * first product (tab 1) and a second product (tab 2) and writes a pair of stock movement rows for
 * them on the open document. The checks run in a fixed order: header fields, barcode lookups,
 * addresses, quantities and tracking details, recipe allowance from dsRecetesiVarmi, depot stock,
 * label amounts and shelf life. Each failed check returns before anything is written. The writes
 * go through the ws service. When the first product already has quantity on the document, its
 * existing row is reused instead of written again. Box quantities on unique labels, address
 * placements and serial transfers may follow. The method reads state set elsewhere on the form
 * (stokBulundumu flags, sto_detay_takip values, urunRecetlimi, islemYapilanDepoNo) and static
 * settings on frmTerminalGiris, and it writes frmTerminalGiris.sktUyariGunSayisi.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalStokVirmanReceteli : Form
    {
        /// <summary>
        /// Each failed check marks its control red, switches to the tab holding it when needed,
        /// focuses it and returns. Controls that pass are turned LightGreen. No stock movement is
        /// written until every check before the stokhareket region has passed.
        /// </summary>
        private void Ekle()
        {
            // The connection test comes first so that no later ws lookup or write is tried while
            // the terminal is offline.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // Tab 0 holds the document series and order number. Both must be non-empty because the
            // order number is later parsed with int.Parse and the series is part of every ws call.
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
            // The found-flags are tested before the stock code texts. Either kind of failure sends
            // the user back to the barcode box of the same tab: tab 1 for the first product, tab 2
            // for the second.
            if (!stokBulundumu)
            {
                tabControl1.SelectedIndex = 1;
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }
            if (!stokBulundumu2)
            {
                tabControl1.SelectedIndex = 2;
                txtBarkod2.BackColor = Color.Red;
                txtBarkod2.Focus();
                return;
            }
            if (txtStokKodu.Text == "")
            {
                tabControl1.SelectedIndex = 1;
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }
            if (txtStokKodu2.Text == "")
            {
                tabControl1.SelectedIndex = 2;
                txtBarkod2.BackColor = Color.Red;
                txtBarkod2.Focus();
                return;
            }
            // With a dynamic depot, the first address code is required whatever the tracking type
            // of the first product.
            if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text == "")
            {
                txtAdresKodu.BackColor = Color.Red;
                txtAdresKodu.Focus();
                return;
            }
            // For a non-serial first product under a dynamic depot, both address codes must exist
            // in the working depot according to ws.AdresKoduVarmi. The second address is checked
            // before the first, so when both are wrong the second gets focus.
            if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu2.Text == "")
                {
                    txtAdresKodu2.BackColor = Color.Red;
                    txtAdresKodu2.Focus();
                    return;
                }
                if (!ws.AdresKoduVarmi(txtAdresKodu2.Text, islemYapilanDepoNo.ToString()))
                {
                    txtAdresKodu2.BackColor = Color.Red;
                    txtAdresKodu2.Focus();
                    return;
                }
                txtAdresKodu2.BackColor = Color.LightGreen;
            }
            if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                txtAdresKodu.BackColor = Color.LightGreen;
            }
            // A depot must be chosen. Only focus is moved here; the combo's colour is left
            // unchanged.
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }
            // Empty box numbers default to "1" because both are parsed with int.Parse before the
            // rows are written.
            if (txtKoliNo.Text == "")
            {
                txtKoliNo.Text = "1";
            }
            if (txtKoliNo2.Text == "")
            {
                txtKoliNo2.Text = "1";
            }
            // The second quantity must be non-empty and between 0 and 99999999. Zero passes here
            // but is rejected later, when evrMik2 is checked. Text that is not a number makes
            // double.Parse throw FormatException, since no TryParse is used.
            if (txtMiktar2.Text == "")
            {
                txtMiktar2.BackColor = Color.Red;
                txtMiktar2.SelectAll();
                txtMiktar2.Focus();
                return;
            }
            if (double.Parse(txtMiktar2.Text) < 0)
            {
                txtMiktar2.BackColor = Color.Red;
                txtMiktar2.SelectAll();
                txtMiktar2.Focus();
                return;
            }
            if (double.Parse(txtMiktar2.Text) > 99999999)
            {
                txtMiktar2.BackColor = Color.Red;
                txtMiktar2.SelectAll();
                txtMiktar2.Focus();
                return;
            }
            txtMiktar2.BackColor = Color.LightGreen;

            // Tracking rules for the second product. PARTI needs a parti code. PARTI_LOT needs a
            // parti code and a lot number, and ws.StokPartiLotKartiVarmi must find a card for that
            // stock, parti and lot. SERI needs the second barcode, which later serves as the
            // serial number.
            if (sto_detay_takip2 == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu2.Text == "")
                {
                    txtPartiKodu2.BackColor = Color.Red;
                    txtPartiKodu2.SelectAll();
                    txtPartiKodu2.Focus();
                    return;
                }
                txtPartiKodu2.BackColor = Color.LightGreen;
            }
            else if (sto_detay_takip2 == (int)Terminal_StokDetayTakip.PARTI_LOT)
            {
                if (txtPartiKodu2.Text == "")
                {
                    txtPartiKodu2.BackColor = Color.Red;
                    txtPartiKodu2.SelectAll();
                    txtPartiKodu2.Focus();
                    return;
                }
                if (txtLotNo2.Text == "")
                {
                    txtLotNo2.BackColor = Color.Red;
                    txtLotNo2.SelectAll();
                    txtLotNo2.Focus();
                    return;
                }
                // int.Parse on the lot text throws if the lot is not a whole number. A missing
                // card is shown on the parti box, not on the lot box.
                if (!ws.StokPartiLotKartiVarmi(txtStokKodu2.Text, txtPartiKodu2.Text, int.Parse(txtLotNo2.Text)))
                {
                    txtPartiKodu2.BackColor = Color.Red;
                    txtPartiKodu2.SelectAll();
                    txtPartiKodu2.Focus();
                    return;
                }
                txtPartiKodu2.BackColor = Color.LightGreen;
                txtLotNo2.BackColor = Color.LightGreen;
            }
            else if (sto_detay_takip2 == (int)Terminal_StokDetayTakip.SERI)
            {
                if (txtBarkod2.Text == "")
                {
                    txtBarkod2.Focus();
                    txtBarkod2.BackColor = Color.Red;
                    return;
                }
                txtBarkod2.BackColor = Color.LightGreen;
            }

            // Unlike the second quantity, the first must be strictly greater than zero and at most
            // 99999999.
            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            if ((double.Parse(txtMiktar.Text) <= 0))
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

            // Only recipe products are accepted here. On rejection both product entry areas are
            // reset through the two EvrakBaslangicDegerleri calls, and focus returns to the first
            // barcode.
            if (!urunRecetlimi)
            {
                MessageBox.Show("Bu Ekrandan Sadece Receteli Ürünler Virmanlanabilir.");
                EvrakBaslangicDegerleri();
                EvrakBaslangicDegerleri2();
                txtBarkod.SelectAll();
                txtBarkod.Focus();
                return;
            }

            // Total already recorded on this document for the first stock code, called with 0 in
            // the argument where the second product's call passes 1. A result of exactly 0 later
            // decides that a new first row is written; any other value reuses the existing row.
            double mevcutMiktar = ws.StokHarMiktarToplam(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, txtEvrakSira.Text, 0, gelenCins, gelenEvrakTip, gelenNormalIade, txtStokKodu.Text, "");
            // Same tracking rules as for the second product, applied to the first. PARTI is
            // matched by the first branch, so only PARTI_LOT reaches the second branch.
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
            else if ((sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)|| (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI))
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
                // For a serial first product the barcode is the serial number. The tab switch
                // comes after Focus here, so the tab is shown last.
                if (txtBarkod.Text == "")
                {
                    txtBarkod.Focus();
                    txtBarkod.BackColor = Color.Red;
                    tabControl1.SelectedIndex = 1;
                    return;
                }
                txtBarkod.BackColor = Color.LightGreen;
            }
            // Values are copied from the controls once so that both rows and the placements use
            // the same snapshot. Serial numbers stay empty for the movement rows; serial tracking
            // is written separately from the barcodes.
            string stkKod = "", parKod = "", serNo = "", barkod = "", adrKod = "";
            string stkKod2 = "", parKod2 = "", serNo2 = "", barkod2 = "", adrKod2 = "";
            int parLot = 0, parLot2 = 0;
            int evrSira = 0;
            double evrMik = 0, evrMik2 = 0;
            stkKod = txtStokKodu.Text;
            parKod = txtPartiKodu.Text;
            serNo = "";
            barkod = txtBarkod.Text;
            stkKod2 = txtStokKodu2.Text;
            parKod2 = txtPartiKodu2.Text;
            serNo2 = "";
            barkod2 = txtBarkod2.Text;
            adrKod = txtAdresKodu.Text;
            adrKod2 = txtAdresKodu2.Text;
            evrMik = double.Parse(txtMiktar.Text);
            evrMik2 = double.Parse(txtMiktar2.Text);
            // These checks repeat the earlier ones on the parsed values. They are the first place
            // where a second quantity of zero is refused.
            if (evrMik <= 0)
            {
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            if (evrMik2 <= 0)
            {
                tabControl1.SelectedIndex = 2;
                txtMiktar2.SelectAll();
                txtMiktar2.Focus();
                return;
            }
            // Set to true only when the user confirms a pallet or box split further down. It gates
            // the label box quantity update after the rows are written.
            bool tamamPalet = false;

            // For a unique label leaving a dynamic depot, the first quantity cannot exceed what
            // that label holds at the address. For example, a label holding 12 at the address with
            // evrMik 15 is refused with the message showing 12.
            if ((uniqueEtiketMi) && (girisCikisTipi == "C") && frmTerminalGiris.dinamikDepoAktif)
            {
                float KutuMiktariToplam = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text,islemYapilanDepoNo.ToString());
                if (evrMik > KutuMiktariToplam)
                {
                    MessageBox.Show("Okutmuş olduğunuz etiket miktari " + KutuMiktariToplam + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                    return;
                }
            }

            // Quantity already recorded on this document for the second stock code. It is added to
            // the new amount in the recipe check below.
            double mevcutMiktar2 = ws.StokHarMiktarToplam(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, txtEvrakSira.Text, 1, gelenCins, gelenEvrakTip, gelenNormalIade, txtStokKodu2.Text, "");

            double recMik; 
            
            //ÖN HAZIRLIK (RECETEDE SEÇİLEN ÜRÜN)
            {
                double tuketimMIk = 0;
                // A missing recipe table ends the method silently, with no message and nothing
                // written.
                DataTable dtUrunReceteler = dsRecetesiVarmi.Tables["URUN_RECETELERI"];
                if (dtUrunReceteler == null) return;
                bool recBulundu = false;
                recMik = 0;
                double tuketimMik = mevcutMiktar2;
                int gelenTipIndex=0;
                // Takes the first non-deleted recipe row whose consumption code equals the second
                // stock code and reads its allowed quantity. When no row matches, recMik stays 0,
                // so any positive second quantity fails the next check.
                for (int i = 0; i < dtUrunReceteler.Rows.Count; i++)
                {
                    DataRow dr = dtUrunReceteler.Rows[i];

                    if (dr.RowState != DataRowState.Deleted)
                        if (dr["rec_tuketim_kod"].ToString() == txtStokKodu2.Text)
                        {
                            recBulundu = true;
                            recMik = double.Parse(dr["rec_tuketim_miktar"].ToString());
                            gelenTipIndex = i;
                            break;
                        }
                }

                // The recorded quantity plus the new one may not exceed the recipe amount. For
                // example, recipe 10, recorded 6 and new 5 gives 11 > 10, so the line is
                // cancelled. Recorded 6 and new 4 gives exactly 10, which passes.
                if (tuketimMik + evrMik2 > recMik)
                {
                    MessageBox.Show("Reçete Miktarı Aşılıyor, İşlem İptal edilmiştir.");
                    return;
                }
            }

            // Negative-stock guard for the second product. It applies only to exits ("C") in
            // depots whose NEGATIFIZINDEPO parameter reads empty. This branch and the one below
            // run the same checks, one for dynamic depots and one for others.
            if ((frmTerminalGiris.dinamikDepoAktif) && (ws.parametreDegerOku("NEGATIFIZINDEPO",islemYapilanDepoNo.ToString()) == "")
            && (girisCikisTipi == "C"))
            {
                double mevcutStokMiktar = 0;
                double mevcutPartiLotMiktar = 0;
                double mevcutSeriNoMiktar = 0;
                // Tracking type 0 and any type not named here compare against the stock's total in
                // the depot on the document date. For example, 8 in stock and evrMik2 10 is
                // refused.
                if (sto_detay_takip2 == 0)
                {
                    mevcutStokMiktar = ws.fn_DepodakiMiktar(txtStokKodu2.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if ((evrMik2 > mevcutStokMiktar) && (girisCikisTipi == "C"))
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
                else if ((sto_detay_takip2 == (int)Terminal_StokDetayTakip.PARTI_LOT) || (sto_detay_takip2 == (int)Terminal_StokDetayTakip.PARTI))
                {
                    // Parti and parti-lot products compare against the amount for that parti and
                    // lot. An empty lot is passed as 0.
                    mevcutPartiLotMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu2.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu2.Text, txtLotNo2.Text == "" ? 0 : int.Parse(txtLotNo2.Text));
                    if (girisCikisTipi == "C")
                    {
                        if (evrMik2 > mevcutPartiLotMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip2 == (int)Terminal_StokDetayTakip.SERI)
                {
                    // A serial product is refused only when its serial has no quantity in the
                    // depot; the requested amount is not compared.
                    mevcutSeriNoMiktar = ws.fn_DepodakiSeriliMiktar(txtStokKodu2.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtBarkod2.Text);
                    if (girisCikisTipi == "C")
                    {
                        if (mevcutSeriNoMiktar == 0)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nSeriNumarasini düşüremezsiniz!");
                            return;
                        }

                    }
                }
                else
                {
                    mevcutStokMiktar = ws.fn_DepodakiMiktar(txtStokKodu2.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if ((evrMik2 > mevcutStokMiktar) && (girisCikisTipi == "C"))
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }
            else if ((!frmTerminalGiris.dinamikDepoAktif) && (ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
              && (girisCikisTipi == "C"))
            {
                double mevcutStokMiktar = 0;
                double mevcutPartiLotMiktar = 0;
                double mevcutSeriNoMiktar = 0;
                if (sto_detay_takip2 == 0)
                {
                    mevcutStokMiktar = ws.fn_DepodakiMiktar(txtStokKodu2.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if ((evrMik2 > mevcutStokMiktar) && (girisCikisTipi == "C"))
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
                else if ((sto_detay_takip2 == (int)Terminal_StokDetayTakip.PARTI_LOT) || (sto_detay_takip2 == (int)Terminal_StokDetayTakip.PARTI))
                {
                    mevcutPartiLotMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu2.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu2.Text, txtLotNo2.Text == "" ? 0 : int.Parse(txtLotNo2.Text));
                    if (girisCikisTipi == "C")
                    {
                        if (evrMik2 > mevcutPartiLotMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip2 == (int)Terminal_StokDetayTakip.SERI)
                {
                    mevcutSeriNoMiktar = ws.fn_DepodakiSeriliMiktar(txtStokKodu2.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtBarkod2.Text);
                    if (girisCikisTipi == "C")
                    {
                        if (mevcutSeriNoMiktar == 0)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nSeriNumarasini düşüremezsiniz!");
                            return;
                        }

                    }
                }
                else
                {
                    mevcutStokMiktar = ws.fn_DepodakiMiktar(txtStokKodu2.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if ((evrMik2 > mevcutStokMiktar) && (girisCikisTipi == "C"))
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }

            // A unique label whose first quantity is larger than the second means the pallet or
            // box is split. The default button is Button2 (Cancel), so pressing Enter cancels. The
            // result is compared by its name "OK". Cancel resets the first product entry and
            // returns before anything is written.
            if ((uniqueEtiketMi) && (evrMik > evrMik2))
            {
                if (MessageBox.Show("Palet yada Koliniz Bölünecektir.\nOnaylıyor musunuz?", "SORU",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString() == "OK")
                {
                    tamamPalet = true;
                }
                else
                {
                    tamamPalet = false;
                    EvrakBaslangicDegerleri();
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                    return;
                }
            }

            // Lot numbers stay 0 when their boxes are empty. Otherwise int.Parse requires whole
            // numbers.
            if (txtLotNo.Text != "")
            {
                parLot = int.Parse(txtLotNo.Text);
            }
            if (txtLotNo2.Text != "")
            {
                parLot2 = int.Parse(txtLotNo2.Text);
            }
            bool sKT = false;
            // When the depot's SKTDEPO parameter is "EVET", the shared warning-day count is loaded
            // for the first stock code. Otherwise it is set to 0, so a value from an earlier line
            // cannot trigger a warning here.
            if (ws.parametreDegerOku("SKTDEPO",islemYapilanDepoNo.ToString()) =="EVET")
            {
                sKT = true;
                frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(stkKod).ToString());
            }
            else
                frmTerminalGiris.sktUyariGunSayisi = 0;

            bool sktUyari = false;
            // The shelf-life check runs only for exits and uses the first product's parti and lot.
            // A warning blocks the line completely instead of only informing the user.
            if (frmTerminalGiris.sktUyariGunSayisi != 0 && girisCikisTipi == "C")
            {
                sktUyari = ws.SKTGunSayisi(stkKod, parKod, parLot, frmTerminalGiris.sktUyariGunSayisi);
            }
            if (sktUyari)
            {
                MessageBox.Show("DİKKAT!!!. Sevk etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
                return;
            }
            evrSira = int.Parse(txtEvrakSira.Text);
            string spe = txtEvrakSeri.Text + txtEvrakSira.Text;
            int spe_kontrol1 = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi,
                frmTerminalGiris.sifre, txtEvrakSeri.Text, evrSira, tip, cins, gelenEvrakTip, gelenNormalIade);
            int satirNo = spe_kontrol1 + 1;
            string projeKod = "", sipAC = "";
            // The price is looked up for the first stock code, and the gross amount uses the first
            // quantity. For example, 4 × 2.5 = 10. Both rows are written with this same unit price
            // and gross amount.
            double birim = ws.StokSatisFiyati(stkKod, islemYapilanDepoNo.ToString(), 1);
            double brutTutar = evrMik * birim;
            double iskontoTutar1 = 0;
            double iskontoTutar2 = 0;
            double iskontoTutar3 = 0;
            double iskontoTutar4 = 0;
            double iskontoTutar5 = 0;
            double iskontoTutar6 = 0;
            double promosyonTutar = 0;
            double masrafTutar = 0;

            string masAciklama = "", alisFiyTipi = "";
            // Currency is fixed to TL. Project, order, expense and price-reference fields are
            // empty, and every discount, promotion and expense amount is zero.
            string paraBirimi = "TL";
            string fiyatRef = "";
            int ispromosyon = 0;
            // One GUID is shared by both rows and their placements. The serial branches below
            // replace it with a new upper-case GUID.
            string hareketTipi = "0",//sistemden giriş
            UnqStrHarGuid = Guid.NewGuid().ToString();

            string txtarAciklama = "";

            // Box quantities are fetched only for unique labels and stay 0 otherwise. The first
            // one is the base for the split update after the second row is written.
            double kolimiktari = 0;
            if (uniqueEtiketMi)
                kolimiktari = ws.BarkodTekKoliMiktariDepoda(txtBarkod.Text, islemYapilanDepoNo);

            double kolimiktari2 = 0;
            if (uniqueEtiketMi2)
                kolimiktari2 = ws.BarkodTekKoliMiktariDepoda(txtBarkod2.Text, islemYapilanDepoNo);

            int koliNo = int.Parse(txtKoliNo.Text), koliNo2 = int.Parse(txtKoliNo2.Text);

            #region stokhareket

            // Sentinel result: element 1 equal to "-1" means no row was written. Element 0
            // receives the row's GUID and element 2 a message. A failed or skipped call keeps
            // these values, which the checks below depend on.
            string[] RetSonuc = new string[3];
            RetSonuc[0] = "-1";
            RetSonuc[1] = "-1";
            RetSonuc[2] = "MESAJ";

            // A new first row is written only when the first product has no quantity on this
            // document yet. Otherwise the GUID of the existing row with line number 0 is read, and
            // element 1 is set to "0" so the second row still goes ahead. Single quotes in the
            // series are doubled to keep it inside the SQL string literal.
            if (mevcutMiktar == 0)
            {
                RetSonuc = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi,
                    frmTerminalGiris.sifre,
                    txtEvrakSeri.Text, evrSira, dtEvrakTarihi.Value, spe, spe_kontrol1, dtEvrakTarihi.Value, projeKod, sipAC, stkKod, birim, evrMik,
                    1, brutTutar, iskontoTutar1, iskontoTutar2, iskontoTutar3, iskontoTutar4, iskontoTutar5, iskontoTutar6, promosyonTutar,
                    masrafTutar, masAciklama, alisFiyTipi, islemYapilanDepoNo, paraBirimi, fiyatRef, ispromosyon, hareketTipi, parKod, parLot,
                    gelenDisTicaretTuru, serNo, MbtTakipNoAna, UnqStrHarGuid, 0, cins,
                    gelenEvrakTip, gelenNormalIade, 16, "", "", 0, txtarAciklama);
            }
            else
            {
                RetSonuc[0] = ws.tablodanVeriOku("sth_Guid", "STOK HAREKETLERI",
                    " where sth_tip=0 and sth_cins=3 and sth_evraktip=6 and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") +
                    "' and sth_evrakno_sira=" + evrSira + " and sth_satirno=0");
                RetSonuc[1] = "0";
                RetSonuc[2] = "TABLODAN OKUNDU";
            }

            string[] RetSonuc2 = new string[3];
            RetSonuc2[0] = "-1";
            RetSonuc2[1] = "-1";
            RetSonuc2[2] = "MESAJ";

            // The second row is written only after the first row was written or found. It gets the
            // second product, quantity, parti and lot, the next line number, and 1 in place of the
            // first row's 0.
            if (RetSonuc[1] != "-1")
            {
                RetSonuc2 = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi,
                    frmTerminalGiris.sifre,
                    txtEvrakSeri.Text, evrSira, dtEvrakTarihi.Value, spe, satirNo, dtEvrakTarihi.Value, projeKod, sipAC, stkKod2, birim, evrMik2,
                    1, brutTutar, iskontoTutar1, iskontoTutar2, iskontoTutar3, iskontoTutar4, iskontoTutar5, iskontoTutar6, promosyonTutar,
                    masrafTutar, masAciklama, alisFiyTipi, islemYapilanDepoNo, paraBirimi, fiyatRef, ispromosyon, hareketTipi, parKod2, parLot2,
                    gelenDisTicaretTuru, serNo2, MbtTakipNoAna, UnqStrHarGuid, 1, cins, gelenEvrakTip,
                    gelenNormalIade, 16, "", "", 0, txtarAciklama);

                if (tamamPalet && uniqueEtiketMi)
                {
                    // The label's box quantity is reduced by the second quantity. For example, 50
                    // − 20 writes 30. A comma decimal separator from the current culture is turned
                    // into a dot for the SQL text.
                    double kutuMiktarYeni = kolimiktari - evrMik2;

                    string updMiroliaKutuMiktari = "UPDATE ZZZ_MBTETIKETLERIMIZ SET KUTUMIKTARI='" + kutuMiktarYeni.ToString().Replace(",", ".") + "' WHERE BARKODTEK='" + txtBarkod.Text.Replace("'", "''") + "'";
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, updMiroliaKutuMiktari);

                    // Clearing the flag stops the box quantity from being changed a second time.
                    tamamPalet = false;
                }
                if (tamamPalet && uniqueEtiketMi2)
                {
                    double kutuMiktarYeni = kolimiktari2 + evrMik2;

                    string updMiroliaKutuMiktari = "UPDATE ZZZ_MBTETIKETLERIMIZ SET KUTUMIKTARI='" + kutuMiktarYeni.ToString().Replace(",", ".") + "' WHERE BARKODTEK='" + txtBarkod.Text.Replace("'", "''") + "'";
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, updMiroliaKutuMiktari);

                    tamamPalet = false;
                }
            }

            // If either row was not written, the user is told and the method returns before any
            // reset, so the entries stay on screen.
            if (RetSonuc[1] == "-1" || RetSonuc2[1] == "-1")
            {
                MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            // Address placements are written only when the terminal setting adresYerlesimKaydet is
            // on. A failed placement only shows a message; the method goes on and still resets the
            // entry fields at the end.
            if (frmTerminalGiris.adresYerlesimKaydet)
            {
                if (RetSonuc[1] != "-1")
                {
                    string tNo = "";
                    string uKod = "";
                    tNo = frmTerminalGiris.terminalNo;
                    uKod = frmTerminalGiris.kullaniciAdi;

                    // For a non-serial first product, the first product's placement uses direction
                    // "C" at the first address. When the second product is not serial, its
                    // placement uses "G" at the second address. Both are given evrMik2 as the
                    // quantity and carry their own row's identifiers.
                    if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                    {
                        if (!ws.AdresYerlesimKaydet(tNo, uKod,
                                    txtEvrakSeri.Text,
                                    evrSira,
                                    dtEvrakTarihi.Value,
                                    DateTime.Now,
                                    DateTime.Now,
                                    islemYapilanDepoNo,
                                    stkKod,
                                    parKod,
                                    parLot,
                                    serNo,
                                    evrMik2,
                                    RetSonuc[1],
                                    RetSonuc[0],
                                    adrKod,
                                    barkod,
                                    MbtTakipNoAna,
                                    UnqStrHarGuid,
                                    evrakTipi,
                                    "C",
                                    normalIade,
                                    1,
                                    koliNo,
                                    uniqueEtiketBarkodu
                                    ))
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                        if (sto_detay_takip2 != (int)Terminal_StokDetayTakip.SERI && !ws.AdresYerlesimKaydet(tNo, uKod,
                                    txtEvrakSeri.Text,
                                    evrSira,
                                    dtEvrakTarihi.Value,
                                    DateTime.Now,
                                    DateTime.Now,
                                    islemYapilanDepoNo,
                                    stkKod2,
                                    parKod2,
                                    parLot2,
                                    serNo,
                                    evrMik2,
                                    RetSonuc2[1],
                                    RetSonuc2[0],
                                    adrKod2,
                                    barkod2,
                                    MbtTakipNoAna,
                                    UnqStrHarGuid,
                                    evrakTipi,
                                    "G",
                                    normalIade,
                                    1,
                                    koliNo2,
                                    uniqueEtiketBarkodu2
                                    ))
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else///serinumarasi ve seri numarası depodan depoya aktarım
                    {
                        // For a serial first product, the serial transfer and its placement happen
                        // only when the first row was new in this call (mevcutMiktar == 0). The
                        // barcode is used as the serial number and the placement quantity is 1.
                        if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                        {
                            if (mevcutMiktar == 0)///çıkıştaki seri numarası transfer edilir.
                            {
                                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                                {
                                    string seriNoA = barkod;
                                    UnqStrHarGuid = Guid.NewGuid().ToString().ToUpper();
                                    if (!ws.SeriHareketAktarKaydet(stkKod, seriNoA, RetSonuc[0].ToString(), "0"))
                                    {
                                        MessageBox.Show(seriNoA + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }

                                    if (!ws.AdresYerlesimKaydet(tNo, uKod,
                                    txtEvrakSeri.Text,
                                    evrSira,
                                    dtEvrakTarihi.Value,
                                    DateTime.Now,
                                    DateTime.Now,
                                    islemYapilanDepoNo,
                                    stkKod,
                                    parKod,
                                    parLot,
                                    seriNoA,
                                    1,
                                    RetSonuc[1],
                                    RetSonuc[0],
                                    txtAdresKodu.Text,
                                    barkod,
                                    MbtTakipNoAna,
                                    UnqStrHarGuid,
                                    evrakTipi,
                                    "G",
                                    normalIade,
                                    1,
                                    koliNo,
                                    uniqueEtiketBarkodu))
                                    {
                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                        }
                    }
                    // Runs for a serial second product whatever the first product's tracking type.
                    // Its barcode is linked as a serial to the second row, and a placement of
                    // quantity 1 is written with direction "C" at the second address.
                    if (sto_detay_takip2 == (int)Terminal_StokDetayTakip.SERI)
                    {
                        string seriNoA = barkod2;
                        UnqStrHarGuid = Guid.NewGuid().ToString().ToUpper();
                        if (!ws.SeriHareketAktarKaydet(stkKod2, seriNoA, RetSonuc2[0].ToString(), "0"))
                        {
                            MessageBox.Show(seriNoA + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }

                        if (!ws.AdresYerlesimKaydet(tNo, uKod,
                                                  txtEvrakSeri.Text,
                                                  evrSira,
                                                  dtEvrakTarihi.Value,
                                                  DateTime.Now,
                                                  DateTime.Now,
                                                  islemYapilanDepoNo,
                                                  stkKod2,
                                                  parKod2,
                                                  parLot2,
                                                  seriNoA,
                                                  1,
                                                  RetSonuc2[1],
                                                  RetSonuc2[0],
                                                  txtAdresKodu2.Text,
                                                  barkod2,
                                                  MbtTakipNoAna,
                                                  UnqStrHarGuid,
                                                  evrakTipi,
                                                  "C",
                                                  normalIade,
                                                  1,
                                                  koliNo2,
                                                  uniqueEtiketBarkodu
                                                  ))
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            #endregion
            // Only the second product's entry is reset here, unlike the recipe rejection above,
            // which resets both. Focus goes to the second barcode for the next line.
            EvrakBaslangicDegerleri2();
            // The depot, document date, tip and cins of this line are passed to
            // EvrakUstBilgiKilitle once both rows are written.
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
            txtBarkod2.Focus();
        }
    }
}
