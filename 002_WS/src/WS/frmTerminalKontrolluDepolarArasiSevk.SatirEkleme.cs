/*
 * Validates one line of a transfer between two depots entered on the form, then records it through
 * ws calls. A chain of guard clauses runs over connection state, the document header, the scanned
 * stock, address codes, quantity, and batch, lot or serial details. Each failed guard marks or
 * focuses the offending field, or shows a message, and returns without saving. Stock-availability
 * and remaining-order checks follow, and then the movement line is saved, with optional address
 * placement records. Static state is shared with frmTerminalGiris settings and with the
 * Terminal_SeriListesi serial list, which frmTerminalSeriTopluGirisi fills and this method clears
 * after saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace WS
{
    public partial class frmTerminalKontrolluDepolarArasiSevk : Form
    {
        /// <summary>
        /// Guards run top to bottom and the first failure ends the call, so later guards can assume
        /// earlier ones passed. Most failures leave the form's values in place. Only the serial
        /// cancel and the order-list failures call EvrakBaslangicDegerleri before returning.
        /// </summary>
        private void Ekle()
        {
            // Runs before any other check, so when this test returns false none of the later ws
            // calls are made.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            // Equal source and target depots are rejected without a message. The first tab is
            // selected and the sending-depot combo is focused.
            if (islemYapilanDepoNo == islemYapilacakHedefDepo)
            {
                tabControl1.SelectedIndex = 0;
                cmbDepoGonderecek.Focus();
                return;
            }

            // The series and number fields are on the first tab, so that tab is selected before
            // the empty field is marked red and focused.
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

            // Two separate stock guards apply: the stokBulundumu flag and a non-empty stock code.
            // Both send the user back to the barcode box.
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

            // With dinamikDepoAktif on, an empty source address is rejected for every tracking
            // type, including serial items, which skip the block below.
            if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "")
            {
                txtAdresKodu.BackColor = Color.Red;
                txtAdresKodu.Focus();
                return;
            }

            // Applies to non-serial items only. The source address is checked against the source
            // depot unless it is "X" in either case, because of the ToUpper call. The target
            // address is always checked against the target depot, with no "X" exemption. Fields
            // that pass are turned green.
            if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }

                if (txtAdresKodu.Text.ToUpper() != "X")
                {
                    if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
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

                if (ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilacakHedefDepo.ToString()) == false)
                {
                    txtHedefAdresKodu.BackColor = Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }

                txtHedefAdresKodu.BackColor = Color.LightGreen;
            }

            // cmbDepo needs a selection. No colour is set here, only focus.
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }

            // An empty box number defaults to "1", because txtKoliNo.Text is later passed to
            // int.Parse for every placement record.
            if (txtKoliNo.Text == "")
            {
                txtKoliNo.Text = "1";
            }

            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            // The quantity must satisfy 0 < quantity <= 99999999. A non-numeric entry is marked
            // red here.
            double miktarKontrol;
            if (!double.TryParse(txtMiktar.Text, out miktarKontrol) || miktarKontrol <= 0)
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

            // Green is set only after all three quantity guards have passed.
            txtMiktar.BackColor = Color.LightGreen;

            // PARTI needs only a batch code. PARTI_LOT needs a batch code and a lot number, and
            // ws.StokPartiLotKartiVarmi must accept the stock, batch and lot combination. The lot
            // text goes through int.Parse, so it is expected to hold an integer.
            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)//parti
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

                if (ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)) == false)
                {
                    txtPartiKodu.BackColor = Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }

                txtPartiKodu.BackColor = Color.LightGreen;
                txtLotNo.BackColor = Color.LightGreen;
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)//seri
            {
                // Repeats until Terminal_SeriListesi.okutulanMiktar is non-zero. The bulk serial
                // dialog opens only while the scanned list is empty. "No" is the default answer,
                // and it loops back to the dialog. "Yes" resets the document and leaves without
                // saving.
                while (true)
                {
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi frm = new frmTerminalSeriTopluGirisi();
                        frm.ShowDialog();
                    }

                    if (Terminal_SeriListesi.okutulanMiktar != 0)
                        break;

                    if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\n" +
                    "Vazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        EvrakBaslangicDegerleri();
                        return;
                    }
                }
            }

            // The stock's depot-based restriction is checked against the target depot, not the
            // source.
            if (ws.StokDepoBazliPasifVeSatisDursunMu(txtStokKodu.Text, islemYapilacakHedefDepo.ToString()) == true)
            {
                MessageBox.Show("Bu Stokda Depo Bazlı Satış Kısıtı bulunmaktadır. Bu Urun Seçmiş olduğunuz depoya sevk edilemez.");
                return;
            }

            // A unique label is refused if ws reports it already read on this document, with
            // direction "C", in the source depot at the source address. It is also refused when
            // ws.UretimKaydiVarmi returns 0. That message shows txtPartiKodu as the work order
            // number.
            if (uniqueEtiketMi == true)
            {
                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, "C", islemYapilanDepoNo.ToString(), txtAdresKodu.Text) == true)
                {
                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\n" + "Etiket kaydedilmeyecektir.");
                    return;
                }

                if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                {
                    MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\n" +
                    "Ürt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                    return;
                }
            }

            // The movement line always carries an empty serial number. For serial items,
            // individual serials are written later in the placement loop. The lot stays 0 when the
            // lot box is blank.
            string gelenStokKodu = "";
            string gelenPartiKodu = "";
            string gelenSeriNo = "";
            string gelenBarkod = "";
            string gelenTerminalAdresKodu = "";
            int gelenLotNo = 0;
            int gelenSiraNo = 0;
            double gelenMiktar = 0;

            gelenStokKodu = txtStokKodu.Text;
            gelenPartiKodu = txtPartiKodu.Text;
            gelenSeriNo = "";
            gelenBarkod = txtBarkod.Text;
            gelenTerminalAdresKodu = txtAdresKodu.Text;
            gelenMiktar = double.Parse(txtMiktar.Text);

            if (txtLotNo.Text != "")
                gelenLotNo = int.Parse(txtLotNo.Text);

            // The label's depot, held as text in etiketDepoNo, must match the source depot number
            // converted to a string.
            if (uniqueEtiketMi == true && frmTerminalGiris.dinamikDepoAktif == true)
            {
                if (islemYapilanDepoNo.ToString() != etiketDepoNo)
                {
                    MessageBox.Show("Okutulan Etiket Seçili Depoda Bulunmamaktadır.\n" +
                    "Etiketin bulundugu Depo:" + etiketDepoNo + " Adres:" + etiketAdresKodu);
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
                else
                {
                    // EtiketAdrestekiMiktarı okuyalım gelsin
                    double adrestekiMiktar = double.Parse(etiketAdrestekiMiktar.Replace(".", ","));

                    if (gelenMiktar > adrestekiMiktar)
                    {
                        MessageBox.Show("Kaynak Adreste: " + adrestekiMiktar + " kadar bulunmaktadır.");
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                        return;
                    }
                }
            }

            //KONTROLLER

            if (frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                // This block runs only when the NEGATIFIZINDEPO parameter for the source depot
                // reads as empty. Tracking type 0 is checked against the depot quantity on the
                // document date and against the address quantity. Batch types use the batch and
                // lot quantity instead. Any other type, such as serial, checks only the depot
                // total. An address of "X" skips every comparison; for example, quantity 10
                // against M1 = 8 is rejected.
                double M1 = 0;
                double M3 = 0;

                if (sto_detay_takip == 0)
                {
                    M1 = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (gelenMiktar > M1)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda" + "\n" +
                            "Stoğu Negatife düşüremezsiniz!");
                            return;
                        }

                        if (gelenMiktar > ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text))
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda" + "\n" +
                            "Adresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    M3 = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, gelenLotNo);


                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (gelenMiktar > M3)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda" + "\n" +
                            "Parti Lotu Negatife düşüremezsiniz!");
                            return;
                        }

                        if (gelenMiktar > ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, gelenLotNo, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text))
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda" + "\n" +
                            "Adresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }

                    }
                }
                else
                {
                    M1 = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (gelenMiktar > M1)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda" + "\n" +
                            "Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }
            else if (frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                // Same depot-level checks without dynamic depots, except that no address quantity
                // is compared in any branch.
                double M1 = 0;
                double M3 = 0;

                if (sto_detay_takip == 0)
                {
                    M1 = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (gelenMiktar > M1)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda" + "\n" +
                            "Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    M3 = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, gelenLotNo);


                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (gelenMiktar > M3)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda" + "\n" +
                            "Parti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    M1 = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (gelenMiktar > M1)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda" + "\n" +
                            "Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }



            // Manual entry is refused when unique-label scanning is mandatory. Clearing
            // stokBulundumu makes the next call stop at the stock guard until a new scan sets it
            // again.
            if (uniqueEtiketMi == false && DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU == true)
            {
                MessageBox.Show("Unique Etiket Okutmadan Manuel İşlem yapamazsınız!!!");
                stokBulundumu = false;
                return;
            }

            if (uniqueEtiketMi == true && frmTerminalGiris.dinamikDepoAktif == true)
            {
                float adrestekiMiktar;

                // For a unique label under dynamic depots, the quantity is also capped by
                // ws.adrestekiMiktarTekBarkod for this barcode at the source address.
                adrestekiMiktar = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());

                if (gelenMiktar > adrestekiMiktar)
                {
                    MessageBox.Show("Okutmuş olduğunuz etiket miktari " + adrestekiMiktar + ".\n" +
                        "İlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                    return;
                }
            }

            // The returned array is read by index. Element 0 is the remaining order quantity, 1 is
            // used below as the source address code, and 2 is the base for the tolerance.
            string[] kalanMiktarBilgisini = ws.DepolarArasiSiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, gelenStokKodu);

            // The tolerance is a percentage of element 2. For example, a base of 100 with a
            // tolerance setting of 5 gives 5, which raises a remaining "20" to 25. Element 0 is
            // rewritten only when the setting is above zero.
            double tolerans = double.Parse(kalanMiktarBilgisini[2].Replace(".", ",")) * frmTerminalGiris.malDepolarArasiSevkTolerans / 100;

            if (frmTerminalGiris.malDepolarArasiSevkTolerans > 0)
                kalanMiktarBilgisini[0] = (tolerans + double.Parse(kalanMiktarBilgisini[0].Replace(".", ","))).ToString();

            // A negative remaining quantity means the item is not on the order, and zero means it
            // is fully shipped; both reset the document. A quantity above the remaining amount
            // keeps the entry and reselects the quantity box.
            if (double.Parse(kalanMiktarBilgisini[0].Replace(".", ",")) < 0)
            {
                MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                EvrakBaslangicDegerleri();
                return;
            }
            else if (double.Parse(kalanMiktarBilgisini[0].Replace(".", ",")) == 0)
            {
                MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                EvrakBaslangicDegerleri();
                return;
            }
            else if (gelenMiktar > double.Parse(kalanMiktarBilgisini[0].Replace(".", ",")))
            {
                MessageBox.Show("Bu ürünü fazla sevk edemezsiniz" + "\n" +
                "Kalan Miktar:" + kalanMiktarBilgisini[0]);
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            //BİLGİLERİ STR ATIP SEVK
            gelenSiraNo = int.Parse(txtEvrakSira.Text);
            // The invoice number is the series text followed by the number text, so "A" and "15"
            // give "A15". The row number then comes from ws.StokHarEvrakSatirNo for the same
            // document.
            string gelenFaturaNo = txtEvrakSeri.Text + txtEvrakSira.Text;
            int gelenSatirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi,
            frmTerminalGiris.sifre, txtEvrakSeri.Text,
            gelenSiraNo, tip, cins, gelenEvrakTip, gelenNormalIade);

            string dovizFirma = "";
            string dovizBanka = "";
            double girisFiyat;

            // DEPOFIYAT is read with "-1" as its second argument. "SATIS" takes
            // fn_StokSatisFiyati(code, 1, 1), and every other value, "ORTALAMA" included, takes
            // the average price in the source depot. The amount is quantity times price; for
            // example, 4 × 2.5 gives 10.
            string DeopFiyat = ws.parametreDegerOku("DEPOFIYAT", "-1");
            if (DeopFiyat == "ORTALAMA")
            {
                girisFiyat = ws.OrtalamaFiyat(gelenStokKodu, islemYapilanDepoNo);
            }
            else
            {
                if (DeopFiyat == "SATIS")
                    girisFiyat = ws.fn_StokSatisFiyati(gelenStokKodu, 1, 1);
                else
                    girisFiyat = ws.OrtalamaFiyat(gelenStokKodu, islemYapilanDepoNo);
            }
            double girisTutar = gelenMiktar * girisFiyat;

            // Discounts and expenses are all zero, and the currency is "TL" with rate 0, so the
            // line amount equals girisTutar.
            double iskontoTutar1 = 0;
            double iskontoTutar2 = 0;
            double iskontoTutar3 = 0;
            double iskontoTutar4 = 0;
            double iskontoTutar5 = 0;
            double iskontoTutar6 = 0;
            double masrafTutar1 = 0;
            double masrafTutar2 = 0;

            string aciklama = "";
            string satirAciklama = "";
            string dovizCinsi = "TL";
            string dovizPara = "";
            int dovizRayic = 0;

            string gelenSaat = "0";
            // The source address sent with the movement comes from the order lookup, not from
            // txtAdresKodu. Each saved line gets a fresh GUID as its tracking number, alongside
            // the MbtTakipNoAna field.
            string gelenKaynakAdresKodu = kalanMiktarBilgisini[1].ToString();
            string MbtTakipNo = Guid.NewGuid().ToString();

            // The result is read by index. Element 1 equal to "-1" is treated as a failed save.
            // Elements 0 and 1 are passed into every placement record below.
            string[] AlinanDegerler = ws.StokHarKaydetIrsaliyeVeDAT(frmTerminalGiris.kullaniciAdi,
            frmTerminalGiris.sifre, txtEvrakSeri.Text, gelenSiraNo, dtEvrakTarihi.Value,
            gelenFaturaNo, gelenSatirNo, dtEvrakTarihi.Value, dovizFirma, dovizBanka,
            gelenStokKodu, girisFiyat, gelenMiktar, 1, girisTutar, iskontoTutar1,
            iskontoTutar2, iskontoTutar3, iskontoTutar4, iskontoTutar5, iskontoTutar6,
            masrafTutar1, masrafTutar2, aciklama, satirAciklama,
            islemYapilacakHedefDepo, islemYapilanDepoNo, dovizCinsi, 0, dovizPara, dovizRayic, gelenSaat, gelenKaynakAdresKodu,
            gelenPartiKodu, gelenLotNo, gelenDisTicaretTuru, gelenSeriNo, MbtTakipNoAna, MbtTakipNo,
            tip, cins, gelenEvrakTip, gelenNormalIade, 16);

            string gelenHedefAdresKodu = txtHedefAdresKodu.Text;

            // When placement recording is on, a "G" record is written first, using gelenKaynakDepo
            // and the target address. Only if it succeeds does a non-serial item get a "C" record,
            // using gelenHedefDepo and the source address. A failed "C" record only shows a
            // message.
            if (frmTerminalGiris.adresYerlesimKaydet == true)
            {
                if (AlinanDegerler[1] != "-1")
                {
                    string gelentTerminalNo = "";
                    string gelenKullaniciAdi = "";
                    gelentTerminalNo = frmTerminalGiris.terminalNo;
                    gelenKullaniciAdi = frmTerminalGiris.kullaniciAdi;


                    if (ws.AdresYerlesimKaydet(gelentTerminalNo, gelenKullaniciAdi, txtEvrakSeri.Text, gelenSiraNo, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                        int.Parse(gelenKaynakDepo), gelenStokKodu, gelenPartiKodu, gelenLotNo, gelenSeriNo, gelenMiktar,
                        AlinanDegerler[1], AlinanDegerler[0], gelenHedefAdresKodu, gelenBarkod, MbtTakipNoAna, MbtTakipNo,
                        evrakTipi, "G", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == true)
                    {
                        if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                        {
                            if (ws.AdresYerlesimKaydet(gelentTerminalNo, gelenKullaniciAdi, txtEvrakSeri.Text, gelenSiraNo, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                                int.Parse(gelenHedefDepo), gelenStokKodu, gelenPartiKodu, gelenLotNo, gelenSeriNo, gelenMiktar,
                                AlinanDegerler[1], AlinanDegerler[0], gelenTerminalAdresKodu, gelenBarkod, MbtTakipNoAna, MbtTakipNo,
                                evrakTipi, "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                            {
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                            }
                        }
                        else
                        {
                            // With no scanned serials this returns before EvrakBaslangicDegerleri,
                            // so the form keeps its values and the header is not locked.
                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                return;

                            // For serial-tracked items, each scanned serial gets its own tracking
                            // id. It also gets a serial movement, a "C" placement with quantity 1 at
                            // the address where that serial was scanned and a "G" placement with
                            // quantity 1 at the target address.
                            for (int i2 = 0; i2 < Terminal_SeriListesi.okutulanSeriler.Count; i2++)
                            {
                                string seriNumarasi = Terminal_SeriListesi.okutulanSeriler[i2].seriNumarasi;
                                // The GUID is regenerated per serial, so each serial's "C" and "G"
                                // pair shares one tracking number, distinct from other serials.
                                MbtTakipNo = Guid.NewGuid().ToString().ToUpper();

                                // A failed serial movement only shows a message; the placement
                                // records for that serial are still attempted.
                                if (ws.SeriHareketAktarKaydet(gelenStokKodu, seriNumarasi, AlinanDegerler[0], "0") == false)
                                {
                                    MessageBox.Show(seriNumarasi + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }

                                if (ws.AdresYerlesimKaydet(gelentTerminalNo, gelenKullaniciAdi, txtEvrakSeri.Text, gelenSiraNo, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                                int.Parse(gelenHedefDepo), gelenStokKodu, gelenPartiKodu, gelenLotNo, seriNumarasi, 1, AlinanDegerler[1], AlinanDegerler[0],
                                Terminal_SeriListesi.okutulanSeriler[i2].adresKodu, gelenBarkod, MbtTakipNoAna, MbtTakipNo, evrakTipi, "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }


                                if (ws.AdresYerlesimKaydet(gelentTerminalNo, gelenKullaniciAdi, txtEvrakSeri.Text, gelenSiraNo, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                                int.Parse(gelenKaynakDepo), gelenStokKodu, gelenPartiKodu, gelenLotNo, seriNumarasi, 1, AlinanDegerler[1], AlinanDegerler[0],
                                gelenHedefAdresKodu, gelenBarkod, MbtTakipNoAna, MbtTakipNo, evrakTipi, "G", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                            }


                            // Resets the shared serial state. The zeroed okutulanMiktar and the
                            // emptied list make the loop at the serial check open the dialog again
                            // for the next serial item. The Clear call leaves the list empty
                            // whatever the removal loop left behind.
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
                        // The first placement record failed, so neither the "C" record nor the
                        // serial records are written.
                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            else if (AlinanDegerler[1] == "-1")
            {
                // With placement recording off, only the save result is reported.
                MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

            // Runs after a failed save as well, because those branches show a message without
            // returning. The document is reset, and the header is locked to the current depots,
            // date, tip and cins.
            EvrakBaslangicDegerleri();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), islemYapilacakHedefDepo.ToString(), dtEvrakTarihi.Value, tip, cins);

            // Focus returns to the source address under dynamic depots, otherwise to the barcode
            // box, ready for the next line.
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
