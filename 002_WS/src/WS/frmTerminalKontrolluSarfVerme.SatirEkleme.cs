/*
 * Validates one line of a terminal-entered consumption document and posts it through the ws
 * service. Ekle checks a fixed sequence of conditions: service connection, document header, stock
 * and address, quantity, batch, lot or serial tracking, unique labels, available stock, and the
 * work order's remaining quantity. After that it writes the stock movement and, if enabled, the
 * address placement and serial records, then resets the entry fields for the next scan. The depot
 * combo handler derives the FIFO settings, the default address and the document series. The
 * Enter-key handlers move focus through the entry fields in an order that depends on the item's
 * tracking type (sto_detay_takip). Shared state includes the form's fields, the login settings on
 * frmTerminalGiris and the serial list on Terminal_SeriListesi.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalKontrolluSarfVerme : Form
    {

        /// <summary>
        /// Runs its checks in a fixed order and returns at the first failure. Most failures color
        /// the offending box red and focus it so the operator can correct it and press add again.
        /// Only when every check passes does it call the service to write the line. Nothing is
        /// returned; a successful add shows only as the form reset and the focus going back to the
        /// barcode box at the end.
        /// </summary>
        private void Ekle()
        {
            #region Kaynak Alanında Hatalar varsa sistemden uyarılıyor

            //Sistem ile bağlantı Kurulamıyorsa sistemden İşlem yapamıyor
            if(Terminal_Islemler.WebServisBaglantiTesti()==false)
            {
                // The connection test comes first so that none of the later service lookups or
                // writes are attempted without a link.
                MessageBox.Show("Sistem ile bağlantı kurulamıyor." + "\n" +
                                "İşlem yapamazsınız!");
                return;
            }

            //Evrak Seri Boş Geçilemez
            if (txtEvrakSeri.Text == "")
            {
                // Switches to the first tab before marking the header box, so the red, focused
                // field is the one on screen.
                tabControl1.SelectedIndex = 0;

                txtEvrakSeri.BackColor = Color.Red;
                txtEvrakSeri.Focus();
                return;
            }

            //Evrak Sıra Boş Geçilemez
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;

                txtEvrakSira.BackColor = Color.Red;
                txtEvrakSira.Focus();
                return;
            }

            //Eğer bakodu girmeden gelip eklemek isterse
            if (stokBulundumu == false)
            {
                // A false stokBulundumu sends the operator back to the barcode box rather than to
                // the stock code, because the stock is meant to be found by scanning.
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            //Eğer stokun içiyse tekrar kontrol ediliyor
            if (txtStokKodu.Text == "")
            {
                // Even with the flag set, an empty stock code is rejected the same way, since
                // stokKodu below is taken straight from this box.
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            //Adres Kodu Boş Geçilemez Dinamik Depo Aktifse
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                // With the dynamic depot on, an address is required for every tracking type,
                // serial included.
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }

                //SksDepoAdres Parametresi YES ise
                if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                {
                    // Serial-tracked items skip the existence lookup because each scanned serial
                    // carries its own address, which is saved per serial further down. An address
                    // of "X", in either case because of ToUpper, is accepted without asking the
                    // service. Any other value must exist in gelenKaynakDepo.
                    if (txtAdresKodu.Text == "")
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                    else if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (ws.AdresKoduVarmi(txtAdresKodu.Text, gelenKaynakDepo) == false)
                        {
                            txtAdresKodu.BackColor = Color.Red;
                            txtAdresKodu.Focus();
                            return;
                        }
                    }

                    // Green marks the address as accepted. Later checks compare quantities against
                    // this same address text.
                    txtAdresKodu.BackColor = Color.LightGreen;
                }

            }

            //Kaynak Seçilmesi gerekli
            if (cmbKaynakDepo.SelectedIndex < 0)
            {
                // A missing source depot only moves focus to the combo; no color or message is
                // shown.
                cmbKaynakDepo.Focus();
                return;
            }

            //Hiç koli numarası girilmemiş ise
            if (txtKoliNo.Text == "")
            {
                // Defaults the parcel number to 1 so that the Int32.Parse(txtKoliNo.Text) calls in
                // the placement writes get a number.
                txtKoliNo.Text = "1";
            }

            //Miktar Boş Geçilemez
            if (txtMiktar.Text == "")
            {
                // Quantity must be present, greater than zero and at most 99999999. For example,
                // "0" and "100000000" are rejected and "150" passes.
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
            // Marks the quantity as accepted. It is parsed again into miktar further down.
            txtMiktar.BackColor = Color.LightGreen;


            //Önce stok detay takip durumunda bakılıyor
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
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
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
                // Looks up the stock, batch and lot combination, with the lot text parsed as an
                // int. On a miss the batch box, not the lot box, is marked and selected.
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
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
            {
                // Returns silently when no serials have been scanned, and continues as soon as a
                // non-zero scanned quantity is recorded. Otherwise it asks whether to give up; Yes
                // resets the document and returns, and No repeats the same checks.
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

                    if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız" + "\n" +
                        "Vazgeçmek ister misiniz?"
                        , "Soru"
                        , MessageBoxButtons.YesNo
                        , MessageBoxIcon.Question
                        , MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        EvrakBaslangicDegerleri();
                        return;
                    }
                }
            }

            // For a unique label, rejects it if it was already read on this document for the same
            // series, number, type, "C" direction, depot and address. It also rejects it when
            // UretimKaydiVarmi returns 0, i.e. no production record. The message shows the batch
            // code as the work order number.
            if (uniqueEtiketMi == true)
            {
                //EvrakYazıcıla aynı evrakla beraber aynı unique etiket okutulmuşmu kontrol ediliyor
                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text,evrakTipi,"C",gelenKaynakDepo,txtAdresKodu.Text) == true)
                {
                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz." + "\n" +
                    "Etiket kaydedilmeyecektir.");
                    return;
                }
                if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                {
                    MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır." + "\n" +
                    "Ürt. Opr. Çağırınız" + "\n" +
                    "İŞ EMRİ NO = " + txtPartiKodu.Text);
                    return;
                }
            }

            #endregion DEĞİŞKENLER

            #region YAZICI FORMDAKİ DEĞİŞKENLER

            #region DEĞİŞKENLER
            // Local copies of the form values, which are passed to the service writes below.
            string stokKodu = "";
            string partiKodu = "";
            int lotNo = 0;
            string barkod = "";
            string adresKodu = "";
            int sira = 0;
            double miktar = 0;

            #endregion

            stokKodu = txtStokKodu.Text;
            if (txtPartiKodu.Text != "")
                partiKodu = txtPartiKodu.Text;
            else
                partiKodu = "";


            barkod = txtBarkod.Text;
            adresKodu = txtAdresKodu.Text;
            // lotNo stays 0 when the lot box is empty. That 0 is what the batch quantity query and
            // the writes receive for non-lot items.
            miktar = double.Parse(txtMiktar.Text);
            if (txtLotNo.Text != "")
                lotNo = int.Parse(txtLotNo.Text);

            #region UniqueEtikete İlişkin Kontroller

            // With a unique label and the dynamic depot on, the label must be in the selected
            // source depot, and the quantity may not exceed what the label's address holds.
            if (uniqueEtiketMi == true && frmTerminalGiris.dinamikDepoAktif == true)
            {
                if (gelenKaynakDepo != etiketDepoNo)
                {
                    MessageBox.Show("Okutulan Etiket Seçili Depoda Bulunmamaktadır." + "\n" +
                        "Etiketin bulundugu Depo:" + etiketDepoNo + " Adres:" + etiketAdresKodu);

                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
                else
                {
                    // The address quantity arrives as text. Dots are turned into commas before
                    // parsing, so "12.5" becomes "12,5", which reads as 12.5 where the comma is
                    // the decimal separator. A quantity of 13 would then be refused.
                    double adresteokiMiktar = Double.Parse(etiketAdrestekiMiktar.Replace(".", ","));
                    if (miktar > adresteokiMiktar)
                    {
                        MessageBox.Show("Kaynak Adreste: " + adresteokiMiktar + " kadar bulunmaktadır.");
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                        return;
                    }

                }
            }
            #endregion

            #region NEGATİF İZİN İÇİN KONTROL

            #region DİNAMİK DEPO AKTİF ISE BU BLOK
            // The negative-stock check runs only when the NEGATIFIZINDEPO parameter for the source
            // depot reads back empty; any non-empty value skips it. Each branch compares only for
            // girisCikisTipi "C" with normalIade "NORMAL", and an address of "X" skips the
            // comparison.
            if (frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", gelenKaynakDepo) == "")
            {
                double SonucMiktar = 0;
                double SonucPartiliMiktar = 0;

                // For untracked items (0), the quantity is checked first against the depot total
                // as of the document date, then against the chosen address. With 40 in the depot,
                // 10 at the address and a quantity of 15, the depot check passes and the address
                // check fails.
                if (sto_detay_takip == 0 && girisCikisTipi == "C" && normalIade == "NORMAL")
                {
                    SonucMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, Int32.Parse(gelenKaynakDepo), dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (miktar > SonucMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + gelenKaynakDepo + " Depoda" + "\n" +
                            "Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                        else
                        {
                            double SonucAdrestekiMiktar = 0;

                            SonucAdrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", gelenKaynakDepo, txtAdresKodu.Text);

                            if (miktar > SonucAdrestekiMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda" + "\n" +
                                "Adresinde Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }

                }
                else if ((sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                    && girisCikisTipi == "C" && normalIade == "NORMAL")
                {
                    // For batch and lot items, the depot quantity is read for the specific batch
                    // and lot, with lot 0 for PARTI items whose lot box is empty. The address
                    // quantity is then read for the same batch and lot.
                    SonucPartiliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, Int32.Parse(gelenKaynakDepo)
                        , dtEvrakTarihi.Value, txtPartiKodu.Text, lotNo);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (miktar > SonucPartiliMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + gelenKaynakDepo + " Depoda" + "\n" +
                            "Parti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                        else
                        {
                            double SonucAdrestekiMiktar = 0;
                            SonucAdrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, lotNo, "", gelenKaynakDepo, txtAdresKodu.Text);

                            if (miktar > SonucAdrestekiMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda" + "\n" +
                                "Adresinde Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // This branch also catches serial items, and tracked or untracked items whose
                    // direction or return type differ. The depot total is always fetched, but it
                    // is compared only under "C", "NORMAL" and a non-"X" address.
                    SonucMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, Int32.Parse(gelenKaynakDepo), dtEvrakTarihi.Value);

                    if (txtAdresKodu.Text.ToUpper() != "X" && girisCikisTipi == "C" && normalIade == "NORMAL")
                    {
                        if (miktar > SonucMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + gelenKaynakDepo + " Depoda" + "\n" +
                            "Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }

            }

            #endregion
            #region DİNAMİK KAPALI İSE BU BLOK DİKKATE ALINIR
            else if (frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", gelenKaynakDepo) == "")
            {
                double SonucMiktar = 0;
                double SonucPartiliMiktar = 0;

                if (sto_detay_takip == 0 && girisCikisTipi == "C" && normalIade == "NORMAL")
                {
                    SonucMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, Int32.Parse(gelenKaynakDepo), dtEvrakTarihi.Value);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (miktar > SonucMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + gelenKaynakDepo + " Depoda" + "\n" +
                            "Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if ((sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                    && girisCikisTipi == "C" && normalIade == "NORMAL")
                {
                    SonucPartiliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, Int32.Parse(gelenKaynakDepo)
                        , dtEvrakTarihi.Value, txtPartiKodu.Text, lotNo);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (miktar > SonucPartiliMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + gelenKaynakDepo + " Depoda" + "\n" +
                            "Parti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {

                    SonucMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, Int32.Parse(gelenKaynakDepo), dtEvrakTarihi.Value);

                    if (txtAdresKodu.Text.ToUpper() != "X" && girisCikisTipi == "C" && normalIade == "NORMAL")
                    {
                        if (miktar > SonucMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + gelenKaynakDepo + " Depoda" + "\n" +
                            "Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }

            }
            #endregion

            #endregion

            #region ÜRETİMDEN SARFETME KONTROLLU
            string[] sonuc;
            // Reads the remaining quantity for the work order, depot and stock. For "C"/"NORMAL"
            // lines, a negative value means the item is not on the order and zero means it is
            // fully issued; both reset the document. A larger quantity than remaining is refused.
            // With "5.5" remaining, 6 is refused and 5 passes.
            sonuc = ws.UretimSiparisStokKalanMiktar(gelenIsEmriNo, gelenKaynakDepo, stokKodu);
            if (girisCikisTipi == "C" && normalIade == "NORMAL")
            {
                if (double.Parse(sonuc[0].Replace(".",",")) < 0)
                {
                    MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                    EvrakBaslangicDegerleri();
                    return;
                }
                else if (double.Parse(sonuc[0].Replace(".", ",")) == 0)
                {
                    MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                    EvrakBaslangicDegerleri();
                    return;
                }
                else if (miktar > double.Parse(sonuc[0].Replace(".", ",")))
                {
                    MessageBox.Show("Bu ürünü fazla sevk edemezsiniz" + "\n" + "Kalan Miktar:" + sonuc[0]);
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
            }
            #endregion
            // The document number must be numeric here. The combined key simply joins the texts,
            // so series "M3" and number "120" give "M3120".
            sira = int.Parse(txtEvrakSira.Text);


            string myEvrakSiraNo = txtEvrakSeri.Text + txtEvrakSira.Text;
            // Asks the service, using the login credentials and the document keys, for the line
            // number count. It is passed unchanged into the save call.
            int StokHarEvrEkSayisi = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, sira, tip, cins, gelenEvrakTip, gelenNormalIade);



            string kartTipi = "";
            string Aciklama1 = "";
            double sonuc2 = 0;

            // The DEPOFIYAT parameter, read with "-1" as its depot argument, chooses the unit
            // price. "SATIS" takes the sales price; "ORTALAMA" and any other value take the source
            // depot's average price. Tutar is quantity times price, so 4 × 12.5 = 50.
            string ninetydsDust = ws.parametreDegerOku("DEPOFIYAT", "-1");
            if (ninetydsDust == "ORTALAMA")
            {
                sonuc2 = ws.OrtalamaFiyat(stokKodu, Int32.Parse(gelenKaynakDepo));
            }
            else if (ninetydsDust == "SATIS")
            {
                sonuc2 = ws.fn_StokSatisFiyati(stokKodu, 1, 1);
            }
            else
            {
                sonuc2 = ws.OrtalamaFiyat(stokKodu, Int32.Parse(gelenKaynakDepo));
            }

            double Tutar = miktar * sonuc2;

            // Discounts and expenses are all passed as zero, with currency "TL" and blank
            // descriptive fields.
            double iskonto1yuzde = 0;
            double iskonto2yuzde = 0;
            double iskonto3yuzde = 0;
            double iskonto4yuzde = 0;
            double masraf1yuzde = 0;
            double masraf2yuzde = 0;
            double masraf3yuzde = 0;
            double masraf4yuzde = 0;
            string bba = "";
            string srm_kodu = "";
            string doviz_cinsi = "TL";




            //Şube kodu ve iade kodu default değerleri kullanıldı
            int iade_kodu = 0;
            string subeKodu = "0";
            string harReferansNo = "0";
            // One reference GUID is shared by the stock movement and its address placement so the
            // two records carry the same value.
            string EvrakIcinDonenReferans = System.Guid.NewGuid().ToString();

            string[] veriler;
            
            //Depoya Stok Hareketi Kaydedildi
            veriler = ws.StokHarKaydetIrsaliyeVeDATWithProject(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, sira, dtEvrakTarihi.Value, myEvrakSiraNo, StokHarEvrEkSayisi, dtEvrakTarihi.Value, bba, srm_kodu, stokKodu, sonuc2, miktar, 1, Tutar, iskonto1yuzde, iskonto2yuzde, iskonto3yuzde, iskonto4yuzde, masraf1yuzde, masraf2yuzde, masraf3yuzde, masraf4yuzde, Aciklama1, "", Int32.Parse(gelenKaynakDepo), Int32.Parse(gelenKaynakDepo), doviz_cinsi, 0, gelenSorumlulukMerkezi, iade_kodu, subeKodu, harReferansNo, partiKodu, lotNo, gelenDisTicaretTuru, kartTipi, MbtTakipNoAna, EvrakIcinDonenReferans, tip, cins, gelenEvrakTip, gelenNormalIade, 16,gelenIsEmriNo,gelenProjeKodu);


            // When address placement saving is on and the movement was saved, a placement for the
            // whole quantity is written under the terminal number and user name. When saving is
            // off, only a failed movement produces a message.
            if (frmTerminalGiris.adresYerlesimKaydet == true)
            {

                if (veriler[1] != "-1")
                {
                    //Stok Adres Yerleşimi kaydediliyor
                    string subeKod = "";
                    string subeKullaniciKodu = "";
                    subeKod = frmTerminalGiris.terminalNo;
                    subeKullaniciKodu = frmTerminalGiris.kullaniciAdi;
                    if (ws.AdresYerlesimKaydet(subeKod, subeKullaniciKodu, txtEvrakSeri.Text, sira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, Int32.Parse(gelenKaynakDepo), stokKodu, partiKodu, lotNo, Aciklama1, miktar, veriler[1], veriler[0], adresKodu, barkod, MbtTakipNoAna, EvrakIcinDonenReferans,evrakTipi,"C",normalIade, 1, Int32.Parse( txtKoliNo.Text),uniqueEtiketBarkodu) == true)
                    {

                        #region SERİ HAREKETİ
                        //Seri No Yazılıyor 
                        if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                        {
                            //İlk okutulan seriden itibaren Seri Hareketi DataBASE KAydetmeye Başlıyor
                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                            {
                                return;
                            }

                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                string seriNumarasi = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                EvrakIcinDonenReferans = System.Guid.NewGuid().ToString().ToUpper();
                                //Seri Hareketi Kaydediliyor
                                if (ws.SeriHareketAktarKaydet(stokKodu, seriNumarasi, veriler[0].ToString(), "0") == false)
                                {
                                    MessageBox.Show(seriNumarasi + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }

                                //Seri Adres Yerleşimi kaydediliyor
                                if (ws.AdresYerlesimKaydet(subeKod, subeKullaniciKodu, txtEvrakSeri.Text, sira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, Int32.Parse(gelenKaynakDepo), stokKodu, partiKodu, lotNo, seriNumarasi, 1, veriler[1], veriler[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkod, MbtTakipNoAna, EvrakIcinDonenReferans,evrakTipi,"C",normalIade, 1, Int32.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }


                            }
                            #region SERİLERİN SONRAKİ İŞLEMLERDE KULLANILMASI İÇİN SIFIRLANIYOR.

                            // Clears the shared serial list state, so the next line starts with no
                            // stock, no scanned quantity and no serials.
                            Terminal_SeriListesi.stokKodu = "";
                            Terminal_SeriListesi.okutulanMiktar = 0;
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                            }
                            Terminal_SeriListesi.okutulanSeriler.Clear();

                            #endregion

                        }

                        #endregion
                    }
                    else
                    {
                        // By this point the stock movement has already been written; only its
                        // address placement failed.
                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            else if (veriler[1] == "-1")
            {
                System.Windows.Forms.MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }


            // Every path that reaches here, whether saved or failed, resets the entry fields and
            // locks the header. The lock uses the source depot for both depot arguments, together
            // with the date, tip and cins. Focus then returns to the barcode for the next scan.
            EvrakBaslangicDegerleri();
            EvrakUstBilgiKilitle(gelenKaynakDepo, gelenKaynakDepo, dtEvrakTarihi.Value, tip, cins);
            txtBarkod.Focus();
            #endregion
        }

        #region BUTTON ClICK

        /// <summary>
        /// The add button runs the same Ekle path used for adding a line.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e) { Ekle(); }

        #endregion

        #region COMBOBOX DEĞERİ DEĞİŞTİGİNDE
        /// <summary>
        /// The lookups here use the gelenKaynakDepo field, not the combo text. A non-empty depot
        /// type from the service turns FIFO on with that type; an empty one turns it off.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string KaynakDepo = cmbKaynakDepo.Text;
            string[] KaynakDepoNo;
            KaynakDepoNo = KaynakDepo.Split(';');
            string KaynakDepoAd = KaynakDepoNo[0];
            string depoArti = ws.depodaUgulanacakDepoTipiDAT(gelenKaynakDepo);
            if (depoArti != "")
            {
                fifoVarmi = true;
                fifoTipi = depoArti;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }
            // When enabled at login, the address defaults to the depot number itself.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = gelenKaynakDepo;
            }

            #region Evrak Seri Oluşumu

            // A non-empty EVRAKSERIONEK prefix always gives the prefix followed by the user name.
            // Without a prefix, per-terminal mode gives "M" plus the terminal number; otherwise
            // the service supplies the last series used for this depot, kind, type and document
            // type.
            string seri;
            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    seri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    seri = "M" + frmTerminalGiris.terminalNo;
                }
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    seri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                    seri = ws.SonStokHarEvrakSeri(gelenKaynakDepo, gelenCins, gelenTip, gelenEvrakTip);
            }
            txtEvrakSeri.Text = seri;
            #endregion
            // Runs the series box's lost-focus handler directly so it acts on the newly set series
            // without the box having to lose focus.
            txtEvrakSeri_LostFocus(sender, e);
        }
        #endregion

        #region ENTER TUSU
        /// <summary>
        /// Enter on the address moves to the quantity, selecting its text so a new value replaces
        /// it.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
        }

        /// <summary>
        /// Enter on the batch code goes to the quantity for PARTI items and to the lot number for
        /// PARTI_LOT. Other tracking types do nothing.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtLotNo.SelectAll();
                    txtLotNo.Focus();
                }
            }
        }

        /// <summary>
        /// Enter on the lot number moves to the quantity only for PARTI_LOT items.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Enter on the serial box moves to the quantity only for serial-tracked items.
        /// </summary>
        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }
        #endregion
    }
}
