/*
 * Checks one picked line entered on the terminal form and, if every check passes, records it as a
 * move from a source address to a target address. Ekle runs a long chain of guards. A failing
 * guard either shows a message or paints the offending text box red and focuses it, then returns
 * without saving. The guards cover stock flags, address and ramp codes, the quantity range, lot
 * and serial data, unique-label rules, stock on hand, the order's remaining quantity with
 * tolerance, expiry and reservations. State is shared through form fields, the static settings on
 * frmTerminalGiris and the static Terminal_SeriListesi. A successful pass ends by resetting the
 * entry and reloading the document lines.
 */
using System;
using Microsoft.WindowsCE.Forms;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalSiparisToplama : Form
    {

        /// <summary>
        /// Returns nothing. The outcome is either an early return, mostly with the entered values
        /// left on screen, or pairs of AdresYerlesimKaydetSiparisToplama calls followed by a reset.
        /// The order of the guards matters. The stock code must be known before stokKolonOku is
        /// called. The quantity must parse before any stock comparison. siparisBilgi must be
        /// fetched before the tolerance code overwrites its first element.
        /// </summary>
        private void Ekle()
        {
            // Holds the text returned by ws.stokKolonOku for a stock column. Only "1" or any
            // casing of "true" counts as set, so a value such as "True" blocks the entry and any
            // other text lets it continue.
            String sysparam_deger;

            //Eğer wed servise bağlanamıyorsa
            Boolean wsBaglandimi = Terminal_Islemler.WebServisBaglantiTesti();
            // Checked first so that no later ws call runs when the test fails. The user only sees
            // the message; no field is coloured or focused.
            if (wsBaglandimi == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }


            //Stok Kart bulunmadan giriş yapılamaz
            if (stokBulundumu == false)
            {
                // A red background plus focus is how this form points at the field to fix. The
                // stokBulundumu flag must be true here. The refusal of manual entries further down
                // sets it false, so this guard then rejects entries until the flag is set true
                // again.
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            //Stok Kart bulunmadan giriş yapılamaz
            if (txtStokKodu.Text == "")
            {
                // A separate guard for an empty stock code, which is caught even when the flag is
                // true. Both guards send the user back to the barcode box.
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            if (txtStokKodu.Text != "" && (girisCikisTipi == "G"))
            {
                // Goods-in only (type G). The column sto_malkabul_dursun is read for this stock
                // code, and a set value blocks the entry with a message.
                sysparam_deger = ws.stokKolonOku(txtStokKodu.Text, "sto_malkabul_dursun");
                if ((sysparam_deger == "1") || (sysparam_deger.ToUpper() == "TRUE"))
                {
                    MessageBox.Show("Bu Üründe Mal Kabulu Yapılamaz");
                    return;
                }
            }

            if (txtStokKodu.Text != "" && (girisCikisTipi == "C"))
            {
                // The matching check for goods-out (type C) uses the column sto_satis_dursun.
                // Because G and C exclude each other, each entry reads at most one of the two
                // columns.
                sysparam_deger = ws.stokKolonOku(txtStokKodu.Text, "sto_satis_dursun");
                if ((sysparam_deger == "1") || (sysparam_deger.ToUpper() == "TRUE"))
                {
                    MessageBox.Show("Bu Üründe Mal Çıkışı Yapılamaz");
                    return;
                }
            }

            //Adres kodu girelmelimi?
            if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                // These address checks run only when dinamikDepoAktif is set and the item is not
                // serial-tracked. Serial items take a source address from each scanned serial's
                // adresKodu when they are saved at the end.
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }


                //TRANSFER işlemleri için kaynak hedef konuldugu için
                //adres kodu kontrolünü atlıyorum
                if (txtAdresKodu.Text.ToUpper() != "X")
                {
                    // The literal address X, in either case, skips the ws.AdresKoduVarmi lookup
                    // for the current depot number. X is also special in the stock-on-hand checks
                    // below, where it skips the on-hand comparisons.
                    if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                }

                // Green marks the source address as accepted. It stays green even if a later guard
                // rejects the entry.
                txtAdresKodu.BackColor = Color.LightGreen;
            }


            //Depo Kontrolleri
            if (cmbDepo.SelectedIndex < 0)
            {
                    // An unselected depot leaves SelectedIndex at -1. Focus moves to the combo box
                    // with no colour change and no message.
                    cmbDepo.Focus();
                    return;
            }

            // An empty box number defaults to "1". The saved records later read this box with
            // int.Parse.
            if (txtKoliNo.Text == "") { txtKoliNo.Text = "1"; }

            // The ramp number must be non-empty, must not be the exact text "0", and must be
            // confirmed by ws.RampaKoduVarmi for the depot. All three failures look the same to
            // the user. Only the exact text "0" is caught by the second test; any other text goes
            // on to the lookup.
            if (txtRampaNo.Text == "")
            {
                txtRampaNo.Focus();
                txtRampaNo.BackColor = Color.Red;
                return;
            }
            else if (txtRampaNo.Text == "0")
            {
                txtRampaNo.Focus();
                txtRampaNo.BackColor = Color.Red;
                return;
            }
            else if (ws.RampaKoduVarmi(txtRampaNo.Text, islemYapilanDepoNo.ToString()) == false)
            {
                txtRampaNo.Focus();
                txtRampaNo.BackColor = Color.Red;
                return;
            }
            else
                txtRampaNo.BackColor = Color.White;

            //Miktar kontrolleri
            if (txtMiktar.Text == "")
            {
                // An empty quantity is stopped here, before the double.Parse calls that follow.
                txtMiktar.BackColor = Color.Red; txtMiktar.SelectAll(); txtMiktar.Focus();
                return;
            }


            // The accepted range is above 0 and at most 99999999. For example, 0 and -2 fail here,
            // 100000000 fails on the next test, and 12.5 passes. double.Parse here uses the
            // device's current culture.
            if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = Color.Red; txtMiktar.SelectAll(); txtMiktar.Focus();
                return;
            }

            if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = Color.Red; txtMiktar.SelectAll(); txtMiktar.Focus();
                return;
            }
            else
            {
                // The box turns green only after both range tests pass.
                txtMiktar.BackColor = Color.LightGreen;
            }


            // sto_detay_takip selects the tracking mode. PARTI needs a lot code, and an empty lot
            // number becomes "0" so that later int.Parse calls on txtLotNo get a number. No
            // lot-card lookup is made in this branch.
            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = Color.Red; txtPartiKodu.SelectAll(); txtPartiKodu.Focus();
                    return;
                }
                if (txtLotNo.Text == "") txtLotNo.Text = "0";
                txtPartiKodu.BackColor = Color.LightGreen;

            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                // For PARTI_LOT, both the lot code and the lot number are required.
                // ws.StokPartiLotKartiVarmi must then confirm the stock, lot code and parsed lot
                // number together; otherwise the lot code box is flagged.
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = Color.Red; txtPartiKodu.SelectAll(); txtPartiKodu.Focus();
                    return;
                }
                else if (txtLotNo.Text == "")
                {
                    txtLotNo.BackColor = Color.Red; txtLotNo.SelectAll(); txtLotNo.Focus();
                    return;
                }
                else
                    if (ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)) == false)
                    {
                        txtPartiKodu.BackColor = Color.Red; txtPartiKodu.SelectAll(); txtPartiKodu.Focus();
                        return;
                    }

                // Both boxes turn green only after the lookup succeeds.
                txtPartiKodu.BackColor = Color.LightGreen;
                txtLotNo.BackColor = Color.LightGreen;
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
            {
                // A serial-tracked item loops until Terminal_SeriListesi holds scanned serials
                // with a non-zero quantity, or until the user gives up. Each pass without serials
                // sets the statics maksimumMiktar and okutulanStokKodu and then opens
                // frmTerminalSeriTopluGirisi.
                while (1 == 1)
                {
                    if (Terminal_SeriListesi.okutulanSeriler.Count != 0 && Terminal_SeriListesi.okutulanMiktar != 0)
                    {
                        break;
                    }
                    else
                    {
                        frmTerminalSeriTopluGirisi.maksimumMiktar = 1;
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi frm = new frmTerminalSeriTopluGirisi();
                        // ShowDialog blocks until the serial dialog closes. The loop then rereads
                        // the shared okutulanMiktar to see whether anything was scanned.
                        frm.ShowDialog();
                    }


                    // After the dialog, any non-zero okutulanMiktar ends the loop. Otherwise the
                    // user is asked whether to give up, with No as the default button, and No
                    // opens the serial dialog again.
                    if (Terminal_SeriListesi.okutulanMiktar != 0)
                    {
                        break;
                    }
                    else
                    {
                        if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru",
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // Giving up calls EvrakBaslangicDegerleri before returning. Most other
                            // guards return with the entered values left on screen.
                            EvrakBaslangicDegerleri();
                            return;
                        }
                    }
                }

            }


            //TRANSFER İŞLEMLERİ ICIN HEDEF ADRES KONTROL EDİLİYOR
            if (txtHedefAdresKodu.Text == "")
            {
                // The target address is always required here, whatever dinamikDepoAktif or the
                // tracking mode is. Unlike the source address, the literal X gets no exemption
                // from ws.AdresKoduVarmi.
                txtHedefAdresKodu.BackColor = Color.Red;
                txtHedefAdresKodu.Focus();
                return;
            }
            else
            {
                if (ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                {
                    txtHedefAdresKodu.BackColor = Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }
                else
                    txtHedefAdresKodu.BackColor = Color.LightGreen;
            }

            // A unique-label entry (uniqueEtiketMi) faces two ws checks on uniqueEtiketBarkodu. A
            // result of 0 from UretimKaydiVarmi rejects it, and the message shows txtPartiKodu as
            // the work order number. A true result from UniqueEtiketEvraktaDahaOnceOkutulmusmu
            // rejects a label already read. kontrolEvrakSeri and kontrolEvrakSira hold whatever
            // was assigned before this call, because this method sets them only further down.
            if (uniqueEtiketMi == true)
            {
                if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                {
                    MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                    return;
                }

                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, kontrolEvrakSeri, kontrolEvrakSira, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text))
                {
                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                    return;
                }
            }

            // When SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU is true, entries without a unique label
            // are refused. stokBulundumu is also cleared, so the stock-found guard rejects the
            // next attempts until the flag is set again.
            if (uniqueEtiketMi == false && SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU == true)
            {
                MessageBox.Show("Unique Etiket Okutmadan Manuel İşlem yapamazsınız!!!");
                stokBulundumu = false;
                return;
            }


            // Local copies of the entered values. From here on, the ws calls and the saved records
            // use these copies.
            String stokKodu = "";
            String partiKodu = "";
            String lotNo = "";
            String barkod = "";
            String adresKodu = "";
            int lot_No = 0;
            int SiraNo = 0;
            double miktar = 0;


            stokKodu = txtStokKodu.Text;
            partiKodu = txtPartiKodu.Text;
            lotNo = "";
            barkod = txtBarkod.Text;
            adresKodu = txtAdresKodu.Text;
            // miktar is parsed once, with the current culture. It is reused in every later
            // comparison and saved as the quantity of non-serial records.
            miktar = double.Parse(txtMiktar.Text);


            // lot_No stays 0 when the lot box is empty, so items without lots pass 0 to the ws
            // calls that take a lot number.
            if (txtLotNo.Text != "")
            {
                lot_No = int.Parse(txtLotNo.Text);
            }

            // A goods-out entry with a lot code asks
            // ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli whether this depot, address, stock
            // and lot combination is restricted. A true result blocks the shipment and sends focus
            // back to the barcode box.
            if (partiKodu != "" && girisCikisTipi == "C")
            {
                if (ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli(islemYapilanDepoNo.ToString(), txtAdresKodu.Text, stokKodu, partiKodu, lot_No.ToString()) == true)
                {
                    MessageBox.Show("Bu Partilotta KISITLAMA bulunmaktadır.\nSevkiyatı Yapılamaz.");
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                    return;
                }
            }

            // For goods-out of a unique label with dynamic depots on, the current depot number, as
            // text, must equal etiketDepoNo. The quantity also may not exceed the label's stored
            // address quantity. The message shows the label's depot and address.
            if (uniqueEtiketMi == true && girisCikisTipi == "C" && frmTerminalGiris.dinamikDepoAktif == true)
            {
                if (islemYapilanDepoNo.ToString() != etiketDepoNo)
                {
                    MessageBox.Show("Okutulan Etiket Seçili Depoda Bulunmamaktadır.\nEtiketin bulundugu Depo:" + etiketDepoNo + " Adres:" + etiketAdresKodu);
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }

                Double temp_adrestekiMiktar;

                // etiketAdrestekiMiktar is text. Dots are replaced by commas before double.Parse
                // with the current culture, so "12.5" becomes "12,5", which a comma-decimal
                // culture reads as twelve and a half.
                temp_adrestekiMiktar = double.Parse(etiketAdrestekiMiktar.Replace(".", ","));

                if (miktar > temp_adrestekiMiktar)
                {
                    MessageBox.Show("Kaynak Adreste: " + temp_adrestekiMiktar + " kadar bulunmaktadır.");
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }

            }


            // For unique labels in dynamic depots, the quantity is also compared with
            // ws.adrestekiMiktarTekBarkod for the source address and the raw barcode text. Unlike
            // the previous block, this check applies to both G and C.
            if (uniqueEtiketMi == true && frmTerminalGiris.dinamikDepoAktif == true)
            {


                float adrestekiMiktar = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());

                if (miktar > adrestekiMiktar)
                {
                    MessageBox.Show("Okutmuş olduğunuz etiket miktari " + adrestekiMiktar + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                    return;
                }
            }


            // Holders for the on-hand figures fetched by the stock checks below and by the
            // reservation checks.
            Double depodakiMiktar = 0;
            Double depodakiTemp = 0;
            Double adrestekiTemp = 0;

            //DİNAMİK DEPO AKTİF İSE  MİKTAR KONTROLLERİ YAPILIYOR
            if (frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {

                // This block runs when dinamikDepoAktif is true, and the next block runs the same
                // checks when it is false. Both run only when parametreDegerOku returns an empty
                // string for NEGATIFIZINDEPO on this depot; any other value skips every on-hand
                // check. In mode 0, when the address is not X, the quantity may exceed neither the
                // depot total on the document date nor the address total. For example, with 10 in
                // the depot and 4 at the address, a quantity of 5 passes the first test and fails
                // the second.
                if (sto_detay_takip == 0)
                {
                    depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (miktar > depodakiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }

                        adrestekiTemp = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);

                        if (miktar > adrestekiTemp)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }

                }
                else
                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                    {
                        // For PARTI or PARTI_LOT on a goods-out from a loading order
                        // (SEVKIYATYUKLEMEEMRINDEN), the lot must be one that the order allows.
                        // Otherwise SiparistekiYuklenecekPartiLotYuklemeEmri supplies the allowed
                        // lots as a "|"-separated string, which is shown one lot per line.
                        if (girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN == true)
                        {
                            if (ws.SiparistekiPartiLotDogrumuYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, stokKodu, partiKodu, lot_No, gelen_sip_tip.ToString(), gelen_sip_cins.ToString()) == false)
                            {
                                string ss = ws.SiparistekiYuklenecekPartiLotYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                                MessageBox.Show("Bu Partilot yuklenemez!!!\n İzin Verilen Partilotlar:\n" + ss.Replace("|", "\n"));

                                return;
                            }
                        }
                        // The lot-level depot figure uses int.Parse on txtLotNo, which the PARTI
                        // branch above filled with "0" when it was empty. The depot and address
                        // comparisons follow the same X rule as in mode 0.
                        depodakiTemp = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (miktar > depodakiTemp)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                return;
                            }

                            adrestekiTemp = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);

                            if (miktar > adrestekiTemp)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Other tracking modes are compared only against the depot total, and only
                        // when the address is not X. There is no address-level comparison.
                        depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (miktar > depodakiMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }

            }

            //DİNAMİK DEPO AKTİF DEĞİL EKRANDAKİ İSE MİKTAR KONTROLLERİNİ YAPIYORUZ.

            if (frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {

                // The same checks as the block above, used when dinamikDepoAktif is false.
                if (sto_detay_takip == 0)
                {
                    depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (miktar > depodakiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }

                        adrestekiTemp = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);

                        if (miktar > adrestekiTemp)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                    {
                        if (girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN == true)
                        {
                            if (ws.SiparistekiPartiLotDogrumuYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, stokKodu, partiKodu, lot_No, gelen_sip_tip.ToString(), gelen_sip_cins.ToString()) == false)
                            {
                                string ss = ws.SiparistekiYuklenecekPartiLotYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                                MessageBox.Show("Bu Partilot yuklenemez!!!\n İzin Verilen Partilotlar:\n" + ss.Replace("|", "\n"));

                                return;
                            }
                        }
                        depodakiTemp = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (miktar > depodakiTemp)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                return;
                            }

                            adrestekiTemp = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);

                            if (miktar > adrestekiTemp)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                    else
                    {
                        depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (miktar > depodakiMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }

            }





            // siparisBilgi comes from one of four ws calls. The choice depends on whether
            // ParcaliSevkiyatKodu is non-empty and whether the entry follows a loading order (C
            // with SEVKIYATYUKLEMEEMRINDEN, or G with MALKABULYUKLEMEEMRINDEN). The elements used
            // here are index 0 (remaining quantity as text), index 1 (passed to the save) and
            // indexes 3 to 5 (document series, sequence and customer code).
            String[] siparisBilgi;
            if (ParcaliSevkiyatKodu != "")
            {
                //Eğer Sipariş kontrol parametresi check edilmiş ise Yuklem emri stok adedi donsun
                if ((girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN == true) || (girisCikisTipi == "G" && frmTerminalGiris.MALKABULYUKLEMEEMRINDEN == true))
                {
                    siparisBilgi = ws.SiparisStokKalanMiktarParcaliSiparisToplamaYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), ParcaliSevkiyatKodu);
                }
                else
                {
                    siparisBilgi = ws.SiparisStokKalanMiktarParcaliSiparisToplama(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), ParcaliSevkiyatKodu);
                }
            }
            else
            {
                //Eğer Sipariş kontrol parametresi check edilmiş ise Yuklem emri stok adedi donsun
                if ((girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN == true) || (girisCikisTipi == "G" && frmTerminalGiris.MALKABULYUKLEMEEMRINDEN == true))
                {
                    siparisBilgi = ws.SiparisStokKalanMiktarSiparisToplamaYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                }
                else
                    siparisBilgi = ws.SiparisStokKalanMiktarSiparisToplama(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
            }

            double toplamMiktar = 0;
            double toplamTeslim = 0;

            
            // The ordered and delivered totals use the same loading-order switch, without the
            // partial-shipment split. They drive the tolerance figures below.
            if ((girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN == true) || (girisCikisTipi == "G" && frmTerminalGiris.MALKABULYUKLEMEEMRINDEN == true))
            {
                toplamMiktar = ws.SiparistekiToplamMiktarYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                toplamTeslim = ws.SiparistekiToplamTeslimMiktarSiparisToplamaYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
            }
            else
            {
                toplamMiktar = ws.SiparistekiToplamMiktar(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                toplamTeslim = ws.SiparistekiToplamTeslimMiktarSiparisToplama(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
            }
            
            // The tolerance is a percentage of the ordered total: malSevkTolerans for C and
            // malKabulTolerans otherwise. For example, 200 ordered at 5 gives a tolerance of 10.
            double toleransMiktar = 0;
            if (girisCikisTipi == "C") toleransMiktar = (toplamMiktar * frmTerminalGiris.malSevkTolerans / 100);
            else
                toleransMiktar = (toplamMiktar * frmTerminalGiris.malKabulTolerans / 100);


            double kalanMiktar = toplamMiktar - toplamTeslim;

            // With a positive goods-in tolerance, siparisBilgi[0] is replaced by the ordered total
            // minus the delivered total plus the tolerance. For example, 200 ordered, 150
            // delivered and a tolerance of 10 give 60, while 200 ordered and 205 delivered give 5.
            if (frmTerminalGiris.malKabulTolerans > 0 && girisCikisTipi == "G")
            {
                double ck = 0;
                if (toplamTeslim > toplamMiktar)
                {
                    ck = 0;
                    siparisBilgi[0] = (toleransMiktar + toplamMiktar - toplamTeslim).ToString();
                }
                else
                {
                    ck = toplamMiktar - toplamTeslim;
                    siparisBilgi[0] = (ck + toleransMiktar).ToString();
                }
            }

            // The same replacement is made for goods-out when malSevkTolerans is positive. With a
            // zero tolerance, the text the ws call returned in siparisBilgi[0] is kept unchanged.
            if (frmTerminalGiris.malSevkTolerans > 0 && girisCikisTipi == "C")
            {
                double ck = 0;
                if (toplamTeslim > toplamMiktar)
                {
                    ck = 0;
                    siparisBilgi[0] = (toleransMiktar + toplamMiktar - toplamTeslim).ToString();
                }
                else
                {
                    ck = toplamMiktar - toplamTeslim;
                    siparisBilgi[0] = (ck + toleransMiktar).ToString();
                }
            }
            // The remaining-quantity text is normalised to a dot and parsed with the invariant
            // culture, so "60,5" and "60.5" both give 60.5. This covers both the text from ws and
            // the current-culture ToString results above.
            kalanMiktar = double.Parse(siparisBilgi[0].Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);


            // The series, sequence and customer code are stored in form fields even when a later
            // check rejects the entry. The same sequence text is parsed into SiraNo before saving.
            kontrolEvrakSeri = siparisBilgi[3];
            kontrolEvrakSira = siparisBilgi[4];
            kontrolMusteriKodu = siparisBilgi[5];

            // A negative remaining quantity is reported as the item not being on the order list.
            // Because this test runs first, the next test only sees exactly 0, which is reported
            // as fully shipped. Both paths reset the entry through EvrakBaslangicDegerleri.
            if (kalanMiktar < 0)
            {
                MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                EvrakBaslangicDegerleri();
                return;
            }

            if (kalanMiktar <= 0)
            {
                MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                EvrakBaslangicDegerleri();
                return;
            }

            // A margin of 0.1 above the remaining quantity is allowed. With 60 remaining, 60.1
            // passes and 60.2 is refused. The message lists the ordered total, the tolerance and
            // the remaining text.
            if (miktar > kalanMiktar + 0.1)
            {
                MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\n" + "Sipariş :" + toplamMiktar + "\n" +
                    "Tölerans Miktar: " + toleransMiktar + "\n" + "Kalan Miktar:" + siparisBilgi[0]);
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }


            Boolean SKTDEPODAMI = false;
            // When SKTDEPO is EVET for this depot, a warning day count for this stock code is
            // loaded into the static frmTerminalGiris.sktUyariGunSayisi. Otherwise it is reset to
            // 0, which skips the SKTGunSayisi call below.
            if (ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
            {
                SKTDEPODAMI = true;
                frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(stokKodu).ToString());
            }
            else
            {
                frmTerminalGiris.sktUyariGunSayisi = 0;
            }

            Boolean sktUygunmu = false;

            if (frmTerminalGiris.sktUyariGunSayisi != 0)
            {
                sktUygunmu = ws.SKTGunSayisi(stokKodu, partiKodu, lot_No, frmTerminalGiris.sktUyariGunSayisi);
            }

            // A true result from SKTGunSayisi stops the entry with a warning that the item's
            // expiry is within that many days. A false result, or a zero day count, lets the entry
            // continue.
            if (sktUygunmu == true)
            {
                MessageBox.Show("DİKKAT!!!. Sevk etmeye çalıştığınız Ürünün\n" +
                    "Son.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
                return;
            }

            // The document sequence from siparisBilgi[4] must be numeric for int.Parse. It is
            // saved as SiraNo on every record.
            SiraNo = int.Parse(kontrolEvrakSira);


            //ADRES YERLESIM SATIR NO KONTROL EDİYORUM
            int adresYerlesimSatirNo = ws.AdresYerlesimSatirNo(kontrolEvrakSeri, int.Parse(kontrolEvrakSira));
            // One GUID string, lowercase under the default format, links the C and G records of a
            // non-serial entry. The serial loop makes a new uppercase GUID for each serial.
            string takipNo = System.Guid.NewGuid().ToString();
            string hedefAdresKodu = txtHedefAdresKodu.Text;

            //TRANSFER OPERASYONU
            if (miktar > 0 && girisCikisTipi == "C")
            {
                // Reservation checks apply to goods-out only. A unique label reserved for a
                // customer, shown by a non-empty StokRezervasyonMusterisiBarkodTek result, may
                // ship only to gelenMusteriKodu. Single quotes in the customer code are doubled
                // before it is placed in the WHERE text that reads the customer's title.
                if (uniqueEtiketMi == true)
                {
                    string musteriKodu = ws.StokRezervasyonMusterisiBarkodTek(uniqueEtiketBarkodu);

                    //Eğer boş degilse ve mevcut musteri kodundan farklıysa
                    if (musteriKodu != "")
                    {
                        String unvan;
                        unvan = ws.tablodanVeriOku("cari_unvan1", "CARI_HESAPLAR", " WHERE cari_kod='" + musteriKodu.Replace("'", "''") + "'");

                        if (musteriKodu != gelenMusteriKodu)
                        {
                            MessageBox.Show("Okutmuş olduğunuz Unique Etiket\n" +
                           "Musteri Kodu :" + musteriKodu + "\n" + "Unvan" + unvan + "\n musterisine rezerve edilmiştir. Sevk edemezsiniz.");
                            txtBarkod.SelectAll();
                            txtBarkod.Focus();
                            return;
                        }
                    }
                }
                else
                {

                    // Without a unique label, two StokRezervasyonuVarmi calls ask whether the
                    // stock has any reservation and whether one exists for gelenMusteriKodu. The
                    // quantity checks below run only when a reservation exists and none is held
                    // for this customer.
                    Boolean stokRezervasyonuVarmi = ws.StokRezervasyonuVarmi(islemYapilanDepoNo, "", stokKodu, "", 0, "", 0);
                    Boolean musteriIcinStokRezervasyonuVarmi = ws.StokRezervasyonuVarmi(islemYapilanDepoNo, "", stokKodu, "", 0, gelenMusteriKodu, 0);

                    if (stokRezervasyonuVarmi == true)
                    {
                        if (sto_detay_takip == 0)
                        {
                            if (musteriIcinStokRezervasyonuVarmi == false)
                            {
                                // The quantity plus the reserved total must fit in the depot
                                // stock. For example, with 30 on hand, 20 reserved and 15
                                // requested, 35 exceeds 30, so the entry is refused and the
                                // message shows 10 as shippable.
                                Double stokRezervasyonMiktari = ws.StokRezervasyonMiktariToplamStok(stokKodu, islemYapilanDepoNo);
                                if (stokRezervasyonMiktari > 0)
                                {
                                    depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                    if (depodakiMiktar < (miktar + stokRezervasyonMiktari))
                                    {
                                        double depodakiMiktar1 = depodakiMiktar - stokRezervasyonMiktari;
                                        MessageBox.Show("Bu Üründe Stok Rezervasyonu bulunmaktadır.\n" +
                                            "SRM :" + stokRezervasyonMiktari + "\n" + "Sevk Edilebilecek Miktar:" + depodakiMiktar1 + "\n" + "İşlem Yapılamaz.");
                                        txtBarkod.SelectAll();
                                        txtBarkod.Focus();
                                        return;
                                    }
                                }
                            }
                        }
                        else
                            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                            {
                                if (musteriIcinStokRezervasyonuVarmi == false)
                                {
                                    // For lot-tracked items, the reserved total and the depot
                                    // figure are taken for this stock, lot code and lot number.
                                    Double stokRezervasyonMiktari = ws.StokRezervasyonMiktariToplamStokPartiLot(stokKodu, partiKodu, lot_No, islemYapilanDepoNo);
                                    if (stokRezervasyonMiktari > 0)
                                    {
                                        depodakiTemp = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                                        if (depodakiTemp < (miktar + stokRezervasyonMiktari))
                                        {
                                            double depodakiMiktar1 = depodakiMiktar - stokRezervasyonMiktari;
                                            MessageBox.Show("Bu Üründe Parti Lot Bazında Rezervasyonu bulunmaktadır.\n" +
                                                "SRM :" + stokRezervasyonMiktari + "\n" + "Sevk Edilebilecek Miktar:" + depodakiMiktar1 + "\n" + "İşlem Yapılamaz.");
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
                                    // Serial items use the stock-level reserved total and depot
                                    // figure, as in mode 0.
                                    if (musteriIcinStokRezervasyonuVarmi == false)
                                    {
                                        Double stokRezervasyonMiktari = ws.StokRezervasyonMiktariToplamStok(stokKodu, islemYapilanDepoNo);
                                        if (stokRezervasyonMiktari > 0)
                                        {
                                            depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                            if (depodakiMiktar < (miktar + stokRezervasyonMiktari))
                                            {
                                                double depodakiMiktar1 = depodakiMiktar - stokRezervasyonMiktari;
                                                MessageBox.Show("Bu Üründe Stok Rezervasyonu bulunmaktadır.\n" +
                                                    "SRM :" + stokRezervasyonMiktari + "\n" + "Sevk Edilebilecek Miktar:" + depodakiMiktar1 + "\n" + "İşlem Yapılamaz.");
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


            // terminalNo is passed as adresYerlesimKullanici and kullaniciAdi as the operator on
            // every saved record.
            if (miktar > 0)
            {
                    string adresYerlesimKullanici = frmTerminalGiris.terminalNo;
                    string adresYerlesimOperator = frmTerminalGiris.kullaniciAdi;

                    // A non-serial entry is saved as two records that share takipNo: a C record at
                    // the source address, then a G record at the target address. Both carry
                    // SIPARISTOPLAMA and the box number parsed from txtKoliNo. A failed C record
                    // returns before the G record is written. A failed G record only shows a
                    // message, and the reset below still runs.
                    if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                    {
                        if (ws.AdresYerlesimKaydetSiparisToplama(adresYerlesimKullanici, adresYerlesimOperator,
                            kontrolEvrakSeri, SiraNo, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                            islemYapilanDepoNo, stokKodu, partiKodu, lot_No, "", miktar, adresYerlesimSatirNo.ToString(),
                            siparisBilgi[1], adresKodu, barkod, MbtTakipNoAna, takipNo,
                            "SIPARISTOPLAMA", "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu,
                            txtRampaNo.Text,gelenProjeKodu,txtKoliAdi.Text) == false)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        if (ws.AdresYerlesimKaydetSiparisToplama(adresYerlesimKullanici, adresYerlesimOperator,
                    kontrolEvrakSeri, SiraNo, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                    islemYapilanDepoNo, stokKodu, partiKodu, lot_No, "", miktar, adresYerlesimSatirNo.ToString(),
                    siparisBilgi[1], hedefAdresKodu, barkod, MbtTakipNoAna, takipNo,
                    "SIPARISTOPLAMA", "G", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu,
                            txtRampaNo.Text,gelenProjeKodu,txtKoliAdi.Text) == false)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                        if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                        {
                            // A serial entry saves a C and G pair for each scanned serial, with
                            // quantity 1 and the serial's own adresKodu as the source. A failed C
                            // record skips that serial's G record, and the loop moves on to the
                            // next serial.
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                String seriNo = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                takipNo = System.Guid.NewGuid().ToString().ToUpper();

                                if (ws.AdresYerlesimKaydetSiparisToplama(adresYerlesimKullanici, adresYerlesimOperator,
                                    kontrolEvrakSeri, SiraNo, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                                    islemYapilanDepoNo, stokKodu, partiKodu, lot_No, seriNo, 1, adresYerlesimSatirNo.ToString(),
                                    siparisBilgi[1], Terminal_SeriListesi.okutulanSeriler[i].adresKodu,
                                    barkod, MbtTakipNoAna, takipNo, "SIPARISTOPLAMA", "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu,
                            txtRampaNo.Text, gelenProjeKodu, txtKoliAdi.Text) == false)
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    continue;
                                }

                                if (ws.AdresYerlesimKaydetSiparisToplama(adresYerlesimKullanici, adresYerlesimOperator,
                                kontrolEvrakSeri, SiraNo, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                                islemYapilanDepoNo, stokKodu, partiKodu, lot_No, seriNo, 1, adresYerlesimSatirNo.ToString(),
                                siparisBilgi[1], hedefAdresKodu, barkod, MbtTakipNoAna, takipNo,
                                "SIPARISTOPLAMA", "G", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu,
                            txtRampaNo.Text, gelenProjeKodu, txtKoliAdi.Text) == false)
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                            }


                            //OKUNAN LİSTEYİ BOŞALT
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                // The shared serial list and its stock code and quantity are
                                // cleared, so the next serial entry opens the serial dialog again.
                                // The final Clear leaves the list empty in any case.
                                Terminal_SeriListesi.stokKodu = "";
                                Terminal_SeriListesi.okutulanMiktar = 0;
                                Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                            }
                            Terminal_SeriListesi.okutulanSeriler.Clear();


                        }

            }
            else
            {

            }



            // Runs after the save block. EvrakBaslangicDegerleri runs first, then EvrakDetayYukle,
            // then EvrakUstBilgiKilitle with the depot, document date, tip and cins.
            EvrakBaslangicDegerleri();
            EvrakDetayYukle();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);

            // Focus goes to the address box in dynamic-depot mode and to the barcode box
            // otherwise.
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
