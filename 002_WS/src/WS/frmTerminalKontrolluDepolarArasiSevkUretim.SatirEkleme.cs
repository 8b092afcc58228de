/*
 * Adds one line to a warehouse-to-warehouse transfer document tied to a production work order,
 * entered on a handheld terminal form. Ekle runs a chain of checks: service connection, header
 * fields, stock and addresses, quantity, lot or serial data, unique label, stock on hand and the
 * quantity left on the order. Any failure returns early, usually after painting the offending
 * field red and focusing it. Once every check passes, it prices the line, saves the stock movement
 * through the web service and, if enabled, writes target ("G") and source ("C") address placement
 * records. The public static fields supply the work order, warehouses, project and document-type
 * values the save uses. Terminal_SeriListesi is a shared serial list that the serial dialog fills
 * and Ekle empties after saving.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WS
{
    public partial class frmTerminalKontrolluDepolarArasiSevkUretim : Form
    {
        #region Degiskenler

        /// <summary>
        /// Work order number; it drives the remaining-quantity lookup and is passed to the save
        /// call next to the constant 16.
        /// </summary>
        public static string gelenIsEmriNo;
        /// <summary>
        /// Parsed with int.Parse as the warehouse of every "G" placement record, so it must hold
        /// integer text whenever address placement is saved, or int.Parse throws.
        /// </summary>
        public static string gelenHedefDepo;
        /// <summary>
        /// Used as text for the remaining-quantity lookup and parsed with int.Parse as the
        /// warehouse of every "C" placement record.
        /// </summary>
        public static string gelenKaynakDepo;
        /// <summary>
        /// Passed as the last argument of the save call.
        /// </summary>
        public static string gelenProjeKodu;
        /// <summary>
        /// Copied into the responsibility centre of each saved line.
        /// </summary>
        public static string gelenSorumlulukMerkezi;
        /// <summary>
        /// Passed, together with gelenNormalIade, to both the line-number request and the save
        /// call, so both see the same document kind.
        /// </summary>
        public static int gelenEvrakTip;
        public static int gelenNormalIade;
        /// <summary>
        /// Passed only to the save call.
        /// </summary>
        public static int gelenDisTicaretTuru;
        /// <summary>
        /// String form handed to every AdresYerlesimKaydet call.
        /// </summary>
        public static string normalIade;

        #endregion

        /// <summary>
        /// Checks run in a fixed order and each failure returns before any write. The order
        /// matters: for example, txtMiktar is parsed only after its empty check has passed.
        /// </summary>
        private void Ekle()
        {
            Boolean sonuc;
            // The connection is tested first so that no later web service call runs while offline.
            sonuc = Terminal_Islemler.WebServisBaglantiTesti();
            if (!sonuc)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            // Equal source and target warehouses send the user back to the first tab and the
            // target combo, with no message.
            if (islemYapilanDepoNo == islemYapilacakHedefDepo)
            {
                tabControl1.SelectedIndex = 0;
                cmbHedefDepo.Focus();
                return;
            }

            // Series and sequence are required because they form the document number and key the
            // line-number and save calls.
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

            // Both the found-stock flag and a filled stock code are required, and both failures
            // send the user back to the barcode field.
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
            // In dynamic warehouse mode a source address is required for every tracking type,
            // serial included.
            if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "")
            {
                txtAdresKodu.BackColor = Color.Red;
                txtAdresKodu.Focus();
                return;
            }
            // For non-serial items in dynamic mode, both addresses are checked against the
            // service. The source address is checked in the source warehouse and the target
            // address in the target warehouse. Serial items skip this block because each scanned
            // serial carries its own source address, which the placement loop uses later.
            if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                // "X", in either case, skips the source address lookup. The same marker later
                // skips the stock comparisons.
                if (txtAdresKodu.Text.ToUpper() != "X")
                {
                    var adresler = ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString());
                    if (adresler == false)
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
                else
                {
                    var adresler = ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilacakHedefDepo.ToString());
                    if (adresler == false)
                    {
                        txtHedefAdresKodu.BackColor = Color.Red;
                        txtHedefAdresKodu.Focus();
                        return;
                    }
                    txtHedefAdresKodu.BackColor = Color.LightGreen;
                }
            }

            // A source warehouse must be selected in the combo.
            if (cmbKaynakDepo.SelectedIndex < 0)
            {
                cmbKaynakDepo.Focus();
                return;
            }


            // An empty box number defaults to "1", because later placement calls parse it with
            // int.Parse.
            if (txtKoliNo.Text == "")
            {
                txtKoliNo.Text = "1";
            }

            // The empty check must come first. double.Parse has no fallback here and throws on
            // empty or non-numeric text, using the current culture.
            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            // The accepted range is above 0 up to 99999999. For example, 0 and 100000000 are
            // rejected, while 0.5 and 99999999 pass.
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
            // PARTI items only need a non-empty lot code; it is not looked up.
            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                #region Parti Kodu Kontrolü

                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = Color.Red;
                    txtPartiKodu.Focus();
                    return;
                }
                txtPartiKodu.BackColor = Color.LightGreen;
                #endregion
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                #region Parti Kodu ve Lot No Kontrolü

                // For PARTI_LOT items, both the lot code and the lot number must be filled, and
                // the pair must exist for this stock code.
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

                // int.Parse throws on non-numeric lot numbers. A missing combination marks the lot
                // code red even when the lot number is the part that differs.
                var partiLot = ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                if (partiLot == false)
                {
                    txtPartiKodu.BackColor = Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }
                txtPartiKodu.BackColor = Color.LightGreen;
                txtLotNo.BackColor = Color.LightGreen;
                #endregion
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
            {
                #region SERİ KONTROL
                // The loop opens the modal bulk-serial dialog for this stock code whenever the
                // shared list is empty. If the scanned count is still 0 afterwards, it asks
                // whether to give up, defaulting to No. Yes resets the document and returns; No
                // repeats the loop. The loop exits only once the scanned count is non-zero.
                while (true)
                {
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi seriGirisi = new frmTerminalSeriTopluGirisi();
                        seriGirisi.ShowDialog();
                    }
                    if (Terminal_SeriListesi.okutulanMiktar == 0)
                    {
                        if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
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
                #endregion
            }

            //Etiket Tekil Barkod Kaydı Kontrolu
            //Aktif ise daha önceden okutulmuş mu?
            if (uniqueEtiketMi == true)
            {
                // A unique label is rejected if it was already read on the source side ("C") of
                // this document for this warehouse and address. It also needs a production record,
                // where a result of 0 means none exists.
                var etiketKarti = ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, "C", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                if (etiketKarti == true)
                {
                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                    return;
                }

                int uretimKaydiVarmi = ws.UretimKaydiVarmi(uniqueEtiketBarkodu);
                if (uretimKaydiVarmi == 0)
                {
                    MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız" + "\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                    return;
                }
            }

            #region StokHarSatır Kaydetme

            // Locals that feed the save. The serial number stays empty for the main line;
            // individual serials are recorded separately after the save.
            string evrStokKodu, evrPartiKodu, evrSeriNo, evrBarkodKodu, evrAdresKodu;
            int evrLotNo, evrEvrakSiraNo;
            double evrMiktar;
            evrStokKodu = evrPartiKodu = evrSeriNo = evrBarkodKodu = evrAdresKodu = "";
            evrLotNo = evrEvrakSiraNo = 0;
            evrMiktar = 0;

            evrStokKodu = txtStokKodu.Text;
            evrPartiKodu = txtPartiKodu.Text;
            evrSeriNo = "";
            evrBarkodKodu = txtBarkod.Text;
            evrAdresKodu = txtAdresKodu.Text;
            evrMiktar = double.Parse(txtMiktar.Text);

            // The lot number stays 0 when the field is empty.
            if (txtLotNo.Text != "")
            {
                evrLotNo = int.Parse(txtLotNo.Text);
            }

            #region ParametreDepoKontrolEtiketMiktar

            // With a unique label in dynamic mode, the label's recorded warehouse must be the
            // source warehouse. The quantity also may not exceed what the label holds at its
            // address.
            if (uniqueEtiketMi == true && frmTerminalGiris.dinamikDepoAktif == true)
            {
                if (islemYapilanDepoNo.ToString() != etiketDepoNo)
                {
                    MessageBox.Show("Okutulan Etiket Seçili Depoda Bulunmamaktadır.\nEtiketin bulundugu Depo:" + etiketDepoNo + " Adres:" + etiketAdresKodu);
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }

                //Adresteki miktarın girilen miktardan az olma durumu kontrolü
                double dbl_EtiketAdrestekiMiktar = 0;
                // Replacing '.' with ',' makes the text parse under a culture that uses a comma as
                // the decimal separator. For example, "12.5" becomes "12,5", which is read as 12.5
                // under such a culture.
                dbl_EtiketAdrestekiMiktar = double.Parse(etiketAdrestekiMiktar.Replace(".", ","));

                if (evrMiktar > dbl_EtiketAdrestekiMiktar)
                {
                    MessageBox.Show("Kaynak Adreste: " + dbl_EtiketAdrestekiMiktar + " kadar bulunmaktadır.");
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
            }

            #endregion

            #region ParametreDepoKontrolAktifVeParametreNegatifIzin

            // The negative-stock guard runs only when the NEGATIFIZINDEPO parameter for the source
            // warehouse is empty; any non-empty value skips it. In dynamic mode, untracked (0) and
            // lot-tracked items are checked against both the warehouse total and the quantity at
            // the address. Other types are checked against the warehouse total only. For example,
            // entering 5 with 3 on hand is rejected.
            if (frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                #region Depoda Stok veya Parti Stok Miktarı Var Mı

                double depodakiMiktar = 0;
                double depodakiPartiMiktar = 0;

                if (sto_detay_takip == 0)
                {
                    // Stock is read as of the document date, not the current date.
                    depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    // With address "X" the stock figure is still fetched but not compared.
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (evrMiktar > depodakiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                        double dbl_AdrestekiMiktar = 0;
                        // Untracked items query the address with an empty lot code and lot number
                        // 0.
                        dbl_AdrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (evrMiktar > dbl_AdrestekiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    // The lot-level balance uses the parsed lot number, which is 0 when the field
                    // was empty.
                    depodakiPartiMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, evrLotNo);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (evrMiktar > depodakiPartiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                        double dbl_AdrestekiMiktar = 0;
                        dbl_AdrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, evrLotNo, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (evrMiktar > dbl_AdrestekiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    // Remaining tracking types, serial included, are compared with the plain
                    // warehouse total.
                    depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (evrMiktar > depodakiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }

                #endregion
            }

            #endregion

            #region ParametreDepoKontrolEtiketAktif

            else if (frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                #region Depoda Stok veya Parti Stok Miktarı Var Mı

                // Without dynamic warehouse mode, the same parameter gate applies but only
                // warehouse totals are compared, never address quantities.
                double depodakiMiktar = 0;
                double depodakiPartiMiktar = 0;

                if (sto_detay_takip == 0)
                {
                    depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (evrMiktar > depodakiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    depodakiPartiMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, evrLotNo);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (evrMiktar > depodakiPartiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (evrMiktar > depodakiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }

                #endregion
            }

            #endregion

            #region UretimSiparisStokKalanMiktar


            string[] bilgiler;
            // bilgiler[0] is the order's remaining quantity as text. A negative value is reported
            // as the item not being on the order and zero as fully shipped; both reset the
            // document. A larger entry is refused and the quantity refocused. For example, with
            // "7.5" left, 8 is refused and 7.5 is accepted.
            bilgiler = ws.UretimSiparisStokKalanMiktar(gelenIsEmriNo, gelenKaynakDepo, evrStokKodu);

            if (double.Parse(bilgiler[0].Replace(".", ",")) < 0)
            {
                MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                EvrakBaslangicDegerleri();
                return;
            }

            if (double.Parse(bilgiler[0].Replace(".", ",")) == 0)
            {
                MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                EvrakBaslangicDegerleri();
                return;
            }

            if (evrMiktar > double.Parse(bilgiler[0].Replace(".", ",")))
            {
                MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nKalan Miktar:" + bilgiler[0]);
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            #endregion

            // int.Parse throws if the sequence text is not an integer. The document number is
            // series plus sequence, so "A" and "15" give "A15".
            evrEvrakSiraNo = int.Parse(txtEvrakSira.Text);

            string evrKodu, evrAdi;
            evrKodu = "";
            evrAdi = "";

            string evrEvrakNo;
            evrEvrakNo = "";

            evrEvrakNo = txtEvrakSeri.Text + txtEvrakSira.Text;

            int StkHrSatr;

            // The line number is requested from the service before the save, using the same tip,
            // cins and document-type values.
            StkHrSatr = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrEvrakSiraNo, tip, cins, gelenEvrakTip, gelenNormalIade);

            // fiyat bilgisi
            string doviz_cinsi = "";

            double dblFiyat = 0;
            // Price source comes from the DEPOFIYAT parameter read with key "-1". "SATIS" uses the
            // sales price function with arguments 1 and 1. "ORTALAMA" and any other value use the
            // source warehouse's average cost.
            string fiyatBilgisi = ws.parametreDegerOku("DEPOFIYAT", "-1");
            if (fiyatBilgisi == "ORTALAMA")
            {
                dblFiyat = ws.OrtalamaFiyat(evrStokKodu, islemYapilanDepoNo);
            }
            else if (fiyatBilgisi == "SATIS")
            {
                dblFiyat = ws.fn_StokSatisFiyati(evrStokKodu, 1, 1);
            }
            else
            {
                dblFiyat = ws.OrtalamaFiyat(evrStokKodu, islemYapilanDepoNo);
            }

            double evrBrTutari;
            // Gross amount is quantity times price; for example, 4 × 2.5 gives 10.
            evrBrTutari = evrMiktar * dblFiyat;

            double evrIskontoTutari1;
            double evrIskontoTutari2;
            double evrIskontoTutari3;
            double evrIskontoTutari4;
            double evrIskontoTutari5;
            double evrIskontoTutari6;
            double evrMasrafTutari1;
            double evrMasrafTutari2;
            double evrMasrafTutari3;
            string evrDepartmanNo;
            string evrAciklama;

            // Discounts and expenses are zero and the currency is "TL". Delivery type is 0, with
            // year and period set to "0".
            evrIskontoTutari1 = evrIskontoTutari2 = evrIskontoTutari3 = evrIskontoTutari4 = evrIskontoTutari5 = evrIskontoTutari6 = evrMasrafTutari1 = evrMasrafTutari2 = evrMasrafTutari3 = 0;
            evrDepartmanNo = "";
            evrAciklama = "";
            doviz_cinsi = "TL";

            string evrSorumlulukMerkezi = gelenSorumlulukMerkezi;

            int evrHTeslimTuru;
            string evrHBYil, evrHBDonem;
            evrHTeslimTuru = 0;
            evrHBYil = "0";
            evrHBDonem = "0";

            string MbtTakipNo;
            // A fresh GUID per line is sent with MbtTakipNoAna, and the same value reaches the
            // matching placement records.
            MbtTakipNo = Guid.NewGuid().ToString();

            // kayitSonuc[1] equal to "-1" marks a failed save. Otherwise both elements are passed
            // on to the placement records, and element 0 also goes to the serial movement records.
            string[] kayitSonuc = ws.StokHarKaydetIrsaliyeVeDATWithProject(
                            frmTerminalGiris.kullaniciAdi,
                            frmTerminalGiris.sifre,
                            txtEvrakSeri.Text,
                            evrEvrakSiraNo,
                            dtEvrakTarihi.Value,
                            evrEvrakNo,
                            StkHrSatr,
                            dtEvrakTarihi.Value,
                            evrKodu,
                            evrAdi,
                            evrStokKodu,
                            dblFiyat,
                            evrMiktar,
                            1,
                            evrBrTutari,
                            evrIskontoTutari1,
                            evrIskontoTutari2,
                            evrIskontoTutari3,
                            evrIskontoTutari4,
                            evrIskontoTutari5,
                            evrIskontoTutari6,
                            evrMasrafTutari1,
                            evrMasrafTutari2,
                            evrDepartmanNo,
                            evrAciklama,
                            islemYapilacakHedefDepo,
                            islemYapilanDepoNo,
                            doviz_cinsi,
                            0,
                            evrSorumlulukMerkezi,
                            evrHTeslimTuru,
                            evrHBYil,
                            evrHBDonem,
                            evrPartiKodu,
                            evrLotNo,
                            gelenDisTicaretTuru,
                            evrSeriNo,
                            MbtTakipNoAna,
                            MbtTakipNo,
                            tip,
                            cins,
                            gelenEvrakTip,
                            gelenNormalIade,
                            16,
                            gelenIsEmriNo,
                            gelenProjeKodu
                );

            string evrHedefAdresKodu = txtHedefAdresKodu.Text;

            // Placement records are written only when adresYerlesimKaydet is on. Otherwise the
            // only follow-up is a failure message when the save returned "-1".
            if (frmTerminalGiris.adresYerlesimKaydet)
            {
                #region ADRES YERLESIM EKLEME

                if (kayitSonuc[1] != "-1")
                {
                    string terminalNo = "";
                    string kullaniciAdi = "";
                    terminalNo = frmTerminalGiris.terminalNo;
                    kullaniciAdi = frmTerminalGiris.kullaniciAdi;

                    // The target placement ("G") is written first, and the source placement ("C")
                    // is attempted only if it succeeded. A failure of the target write shows a
                    // message and skips the source side.
                    var adresKayit1 = ws.AdresYerlesimKaydet(terminalNo, kullaniciAdi, txtEvrakSeri.Text, evrEvrakSiraNo, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, int.Parse(gelenHedefDepo), evrStokKodu, evrPartiKodu, evrLotNo, evrSeriNo, evrMiktar, kayitSonuc[1], kayitSonuc[0], evrHedefAdresKodu, evrBarkodKodu, MbtTakipNoAna, MbtTakipNo, evrakTipi, "G", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu);
                    if (adresKayit1)
                    {
                        // Non-serial items get one source placement with the full quantity at the
                        // source address typed on the form.
                        if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                        {
                            var adresKayit2 = ws.AdresYerlesimKaydet(terminalNo, kullaniciAdi, txtEvrakSeri.Text, evrEvrakSiraNo, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, int.Parse(gelenKaynakDepo), evrStokKodu, evrPartiKodu, evrLotNo, evrSeriNo, evrMiktar, kayitSonuc[1], kayitSonuc[0], evrAdresKodu, evrBarkodKodu, MbtTakipNoAna, MbtTakipNo, evrakTipi, "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu);
                            if (!adresKayit2)
                            {
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                        {
                            #region SERI NO OKUTULDUYSA SERI NO TABLOLARINA KAYIT EDILECEK

                            // An empty serial list returns here, skipping the form reset and
                            // header call at the end.
                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                            {
                                return;
                            }

                            // Each serial gets its own GUID, a serial movement record and a
                            // quantity-1 placement pair: the target address for the target
                            // warehouse and that serial's own address for the source warehouse.
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                string sekilHarSeriNo = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                // Each serial gets its own upper-case GUID, so its placement pair
                                // is distinct from the line's GUID.
                                MbtTakipNo = Guid.NewGuid().ToString().ToUpper();

                                // A failed serial movement only shows a message; the placement
                                // writes for that serial still run.
                                var seriKayit1 = ws.SeriHareketAktarKaydet(evrStokKodu, sekilHarSeriNo, kayitSonuc[0].ToString(), "0");

                                if (!seriKayit1)
                                {
                                    MessageBox.Show(sekilHarSeriNo + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                var seriAdresKayit1 = ws.AdresYerlesimKaydet(terminalNo, kullaniciAdi, txtEvrakSeri.Text, evrEvrakSiraNo, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, int.Parse(gelenHedefDepo), evrStokKodu, evrPartiKodu, evrLotNo, sekilHarSeriNo, 1, kayitSonuc[1], kayitSonuc[0], evrHedefAdresKodu, evrBarkodKodu, MbtTakipNoAna, MbtTakipNo, evrakTipi, "G", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu);
                                if (!seriAdresKayit1)
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }

                                var seriAdresKayit2 = ws.AdresYerlesimKaydet(terminalNo, kullaniciAdi, txtEvrakSeri.Text, evrEvrakSiraNo, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, int.Parse(gelenKaynakDepo), evrStokKodu, evrPartiKodu, evrLotNo, sekilHarSeriNo, 1, kayitSonuc[1], kayitSonuc[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, evrBarkodKodu, MbtTakipNoAna, MbtTakipNo, evrakTipi, "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu);
                                if (!seriAdresKayit2)
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }

                            // Inside the loop the shared stock code and scanned count are reset;
                            // after it the list is cleared. This leaves the shared state empty, so
                            // the next serial item reopens the dialog.
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                Terminal_SeriListesi.stokKodu = "";
                                Terminal_SeriListesi.okutulanMiktar = 0;
                                Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                            }
                            Terminal_SeriListesi.okutulanSeriler.Clear();

                            #endregion
                        }
                    }
                    else
                    {
                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                #endregion
            }
            else if (kayitSonuc[1] == "-1")
            {
                MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Every path that reaches here, whether saved or reported as failed, resets the form
            // and calls EvrakUstBilgiKilitle with both warehouses, the date, tip and cins. Focus
            // then returns to the barcode for the next scan.
            EvrakBaslangicDegerleri();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), islemYapilacakHedefDepo.ToString(), dtEvrakTarihi.Value, tip, cins);
            txtBarkod.Focus();

            #endregion
        }

        /// <summary>
        /// The add button simply runs Ekle.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }
    }
}
