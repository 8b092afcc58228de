/*
 * Event handlers for an order-picking terminal form that talks to a web service through ws.
 * EkleFifoHizli reads the scanned stock, party, lot, barcode, address and quantity, and checks the
 * quantity against the order's remaining amount. If the quantity is accepted, it works out price
 * and discount figures from the order line and writes a pair of address placement rows: one exit
 * row from the scanned address and one entry row to address "SHA" with type "G". The other
 * handlers move focus between fields when Enter is pressed and copy list view selections into
 * shared fields (secilenSatirID, secilenStokKodu, secilenPartiKodu, secilenLotNo,
 * secilenDetayTakip). Later handlers use those fields and then reset them: row deletion, the stock
 * search "continue" button and the dynamic depot buttons. cmbDepo sets islemYapilanDepoNo, which
 * the saves, the party/lot lookup and the dynamic depot forms all read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    #region frmTerminalSiparisToplama

    public partial class frmTerminalSiparisToplama : Form
    {

        #region *Ekle* Fonksiyonu

        /// <summary>
        /// Takes the values on screen, validates the quantity and the order balance, and then
        /// records the pick. Input problems end with a message or a red field and no save. After a
        /// save attempt the form is reset and the header locked, except when the exit row fails,
        /// which returns and keeps the entered values.
        /// </summary>
        private void EkleFifoHizli()
        {
            string tempStokKodu = "";
            string tempPartiKodu = "";
            string tempLotNo = "";
            string tempBarkod = "";
            string tempDepoKodu = "";
            int nLotNo = 0;
            int tempLotNoKontrol = 0;
            double nMiktar = 0;

            tempStokKodu = txtStokKodu.Text;
            tempPartiKodu = txtPartiKodu.Text;
            // The lot always goes to the service as the integer nLotNo; this text lot stays empty.
            tempLotNo = "";
            tempBarkod = txtBarkod.Text;
            tempDepoKodu = txtAdresKodu.Text;
            // TryParse uses the current culture, so the decimal separator typed must match it. A
            // failed parse marks the box red and stops before any service call.
            if (!double.TryParse(txtMiktar.Text, out nMiktar))
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            #region Değer Kontrolü

            // int.Parse throws on non-numeric lot text. An empty box is written back as "0" so the
            // screen shows the value that is actually used.
            if (txtLotNo.Text != "")
            {
                nLotNo = int.Parse(txtLotNo.Text);
            }
            else
            {

                txtLotNo.Text = "0";
                nLotNo = 0;
            }

            #endregion

            #region Siparişteki Kalan Değer Kontrolü (Sipariş Yönetim Eklendi)



            string[] vSiparis;
            // Picks the partial-shipment variant when ParcaliSevkiyatKodu is set. Both variants
            // return a string array: element 0 is the remaining quantity as text and element 1 is
            // the order tracking number that is later passed to siparisSatirBilgileri and the
            // saves.
            if (ParcaliSevkiyatKodu != "")
            {
                vSiparis = ws.SiparisStokKalanMiktarParcaliSiparisToplama(gelenEvrakSeri, gelenEvrakSira, tempStokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), ParcaliSevkiyatKodu);
            }
            else
            {
                vSiparis = ws.SiparisStokKalanMiktarSiparisToplama(gelenEvrakSeri, gelenEvrakSira, tempStokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
            }
            // Dots are turned into commas before parsing, so "12.5" becomes "12,5" and parses as
            // 12.5 under a culture with a comma decimal separator. A negative remaining value is
            // treated as the product not being on the order.
            if (double.Parse(vSiparis[0].Replace(".", ",")) < 0)
            {
                System.Windows.Forms.MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                EvrakBaslangicDegerleri();
            }
            else if (double.Parse(vSiparis[0].Replace(".", ",")) <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                EvrakBaslangicDegerleri();
            }
            else if (nMiktar > double.Parse(vSiparis[0].Replace(".", ",")) + 0.1)
            {
                System.Windows.Forms.MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nKalan Miktar:" + vSiparis[0]);
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }

            #endregion
            else
            {

                #region Adres Yerlesim Kayıt
                #region değerler

                // int.Parse throws if kontrolEvrakSira is not numeric. The same value is parsed
                // again below for AdresYerlesimSatirNo.
                int nSatirNo = int.Parse(kontrolEvrakSira);
                string evrakNo = kontrolEvrakSeri + "-" + kontrolEvrakSira;
                string plasiyerKodu = gelenPlasiyerKodu;
                string cariKodu = gelenMusteriKodu;
                double birimFiyat = 0;
                double dMaliyet = nMiktar * birimFiyat;
                double tempIskonto1 = 0;
                double tempIskonto2 = 0;
                double tempIskonto3 = 0;
                double tempIskonto4 = 0;
                double tempIskonto5 = 0;
                double tempIskonto6 = 0;
                double tempIskonto1TL = 0;
                double tempIskonto2TL = 0;
                double tempIskonto3TL = 0;
                double tempIskonto4TL = 0;
                double tempIskonto5TL = 0;
                double tempIskonto6TL = 0;
                double tempIskonto1Tutar = 0;
                double tempIskonto2Tutar = 0;
                double tempIskonto3Tutar = 0;
                double tempIskonto4Tutar = 0;
                double tempIskonto5Tutar = 0;
                double tempIskonto6Tutar = 0;
                double tempOivOrani = 0;
                double tempIskondoTL = 0;
                string siparisMaster = "";
                string hareketDetayUID = "";
                double tempDouble = 0;
                string dovizCinsisi = "";
                string sorumlulukMerkezi = siparisSorumlulukMerkezi;
                int tempParaBirimi = 1;
                string tempSiparisTakipNo = vSiparis[1].ToString();
                string perakendeFiyatMi = "0";
                // A new GUID is made for each call and passed to both the exit row and the entry
                // row, so the two rows of one pick share it.
                string subeOzelUIDi = Guid.NewGuid().ToString();
                #endregion

                #region Sipariş Satırı Bilgilerini Getir
                // The service returns the order line as a positional double array. Index 3 is read
                // as the unit price, 1 as the invoiced quantity, 4 as the base for the discount
                // percentages, 5 to 10 as the six discount amounts, 12 as a rate, and 13 and 14 as
                // currency codes. Cost is recomputed here because the price was zero above.
                double[] nSiparisSatirBilgileri = ws.siparisSatirBilgileri(tempSiparisTakipNo.ToString());
                birimFiyat = nSiparisSatirBilgileri[3];
                double faturaMiktar = nSiparisSatirBilgileri[1];
                dMaliyet = nMiktar * birimFiyat;
                double tempParaBirimiKuru = nSiparisSatirBilgileri[4];
                tempIskonto1TL = nSiparisSatirBilgileri[5];
                tempIskonto2TL = nSiparisSatirBilgileri[6];
                tempIskonto3TL = nSiparisSatirBilgileri[7];
                tempIskonto4TL = nSiparisSatirBilgileri[8];
                tempIskonto5TL = nSiparisSatirBilgileri[9];
                tempIskonto6TL = nSiparisSatirBilgileri[10];
                tempOivOrani = nSiparisSatirBilgileri[12];
                // The rate is applied as a percentage of the cost. For example, a rate of 18 on a
                // cost of 200 gives 36.
                tempIskondoTL = (tempOivOrani * dMaliyet) / 100;
                tempDouble = nSiparisSatirBilgileri[13];
                int siparisParaBirimi = int.Parse(nSiparisSatirBilgileri[13].ToString());
                // Currency code 0 maps to TL, 1 to USD and 2 to EUR. Any other value falls back to
                // TL.
                if (tempDouble == 0) dovizCinsisi = "TL";
                else if (tempDouble == 1) dovizCinsisi = "USD";
                else if (tempDouble == 2) dovizCinsisi = "EUR";
                else dovizCinsisi = "TL";

                string krtDovizCins = "TL";
                if (siparisParaBirimi == 0) krtDovizCins = "TL";
                else if (siparisParaBirimi == 1) krtDovizCins = "USD";
                else if (siparisParaBirimi == 2) krtDovizCins = "EUR";
                else krtDovizCins = "TL";

                string krtSiparisDovizCins = krtDovizCins;

                double tempDovizKuru = 1;
                if (krtSiparisDovizCins != krtDovizCins)
                {
                    tempDovizKuru = ws.fn_KurBul(dtEvrakTarihi.Value, siparisParaBirimi.ToString(), "2");
                }


                // Index 14 is converted through its string form; int.Parse throws if that double
                // is not a whole number.
                tempParaBirimi = int.Parse(nSiparisSatirBilgileri[14].ToString());
                // Each discount percentage is measured against tempParaBirimiKuru minus the
                // discounts before it, so they cascade. With a base of 100, a first discount of 10
                // gives 10% and a second of 9 gives 9/(100-10)*100 = 10%. Each Tutar spreads the
                // line discount over the picked quantity: 10 over a faturaMiktar of 20 with 5
                // picked gives 2.5. A zero divisor produces infinity or NaN rather than an
                // exception, because these are doubles.
                if (tempIskonto1TL > 0)
                {
                    tempDouble = nSiparisSatirBilgileri[15];
                    tempIskonto1 = (tempIskonto1TL / tempParaBirimiKuru) * 100;
                    tempIskonto1Tutar = (tempIskonto1TL / faturaMiktar) * nMiktar;
                }
                if (tempIskonto2TL > 0)
                {
                    tempDouble = nSiparisSatirBilgileri[16];
                    tempIskonto2 = (tempIskonto2TL / (tempParaBirimiKuru - tempIskonto1TL)) * 100;
                    tempIskonto2Tutar = (tempIskonto2TL / faturaMiktar) * nMiktar;
                }
                if (tempIskonto3TL > 0)
                {
                    tempDouble = nSiparisSatirBilgileri[17];
                    tempIskonto3 = (tempIskonto3TL / (tempParaBirimiKuru - tempIskonto1TL - tempIskonto2TL)) * 100;
                    tempIskonto3Tutar = (tempIskonto3TL / faturaMiktar) * nMiktar;
                }
                if (tempIskonto4TL > 0)
                {
                    tempDouble = nSiparisSatirBilgileri[18];
                    tempIskonto4 = (tempIskonto4TL / (tempParaBirimiKuru - tempIskonto1TL - tempIskonto2TL - tempIskonto3TL)) * 100;
                    tempIskonto4Tutar = (tempIskonto4TL / faturaMiktar) * nMiktar;
                }
                if (tempIskonto5TL > 0)
                {
                    tempDouble = nSiparisSatirBilgileri[18];
                    tempIskonto5 = (tempIskonto5TL / (tempParaBirimiKuru - tempIskonto1TL - tempIskonto2TL - tempIskonto3TL - tempIskonto4TL)) * 100;
                    tempIskonto5Tutar = (tempIskonto5TL / faturaMiktar) * nMiktar;
                }
                if (tempIskonto6TL > 0)
                {
                    tempDouble = nSiparisSatirBilgileri[18];
                    tempIskonto6 = (tempIskonto6TL / (tempParaBirimiKuru - tempIskonto1TL - tempIskonto2TL - tempIskonto3TL - tempIskonto4TL - tempIskonto5TL)) * 100;
                    tempIskonto6Tutar = (tempIskonto6TL / faturaMiktar) * nMiktar;
                }
                #endregion

                #region Partili / Lotlu / Seri kontrol
                // A party code with no lot is recorded as lot 1, so party-only stock never goes
                // out with lot 0.
                if (tempPartiKodu != "" && nLotNo == 0)
                    nLotNo = 1;
                int nSerNo = 1;
                // The placement row number is fetched once and sent, as a string, to both the exit
                // and the entry save.
                int nSpecKaydi = ws.AdresYerlesimSatirNo(kontrolEvrakSeri, int.Parse(kontrolEvrakSira));
                #endregion

                // A zero or negative quantity writes nothing and shows the save-failed message,
                // but the form is still reset afterwards.
                if (nMiktar > 0)
                {
                    string terminalNo = "";
                    string kullaniciAdi = "";
                    terminalNo = frmTerminalGiris.terminalNo;
                    kullaniciAdi = frmTerminalGiris.kullaniciAdi;
                    // Rows are written only when the stock is not serial-tracked. For
                    // serial-tracked stock nothing is saved here, yet the form is still reset.
                    if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                    {
                        #region Çıkış Satırı Ekle

                        // Exit row from the address typed in txtAdresKodu, using the form's
                        // girisCikisTipi. If it fails, the method returns before the entry row is
                        // written and before the reset, so the operator keeps the entered values.
                        if (!ws.AdresYerlesimKaydetSiparisToplama(
                                              terminalNo,
                                                  kullaniciAdi,
                                                  kontrolEvrakSeri,
                                                  nSatirNo,
                                                  dtEvrakTarihi.Value,
                                                  DateTime.Now,
                                                  DateTime.Now,
                                                  islemYapilanDepoNo,
                                                  tempStokKodu,
                                                  tempPartiKodu,
                                                  nLotNo,
                                                  tempLotNo,
                                                  nMiktar,
                                                  nSpecKaydi.ToString(),
                                                  vSiparis[1].ToString(),
                                                  tempDepoKodu,
                                                  tempBarkod,
                                                  MbtTakipNoAna,
                                                  subeOzelUIDi,
                                                  evrakTipi,
                                                  girisCikisTipi,
                                                  normalIade,
                                                  1,
                                                  nSerNo, uniqueEtiketBarkodu,
                                                  txtRampaNo.Text, gelenProjeKodu, txtKoliAdi.Text))
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        #endregion

                        #region Giriş Satırı Ekle

                        // Entry row with the same arguments as the exit row except the address,
                        // "SHA", and the direction, "G". A failure here only shows a message. The
                        // exit row already written stays, and the method goes on to the reset.
                        if (!ws.AdresYerlesimKaydetSiparisToplama(terminalNo,
                                            kullaniciAdi,
                                            kontrolEvrakSeri,
                                            nSatirNo,
                                            dtEvrakTarihi.Value,
                                            DateTime.Now,
                                            DateTime.Now,
                                            islemYapilanDepoNo,
                                            tempStokKodu,
                                            tempPartiKodu,
                                            nLotNo,
                                            tempLotNo,
                                            nMiktar,
                                            nSpecKaydi.ToString(),
                                            vSiparis[1].ToString(),
                                            "SHA",
                                            tempBarkod,
                                            MbtTakipNoAna,
                                            subeOzelUIDi,
                                            evrakTipi,
                                            "G",
                                            normalIade,
                                            1,
                                            nSerNo, uniqueEtiketBarkodu,
                                            txtRampaNo.Text, gelenProjeKodu, txtKoliAdi.Text))
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion
                    }
                }
                else
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Resets the entry fields, locks the header for the current depot, date and order
                // type, and puts focus back on the barcode box for the next scan.
                EvrakBaslangicDegerleri();
                EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, gelenTip, gelenCins);
                txtBarkod.Focus();
                #endregion
            }
        }
        #endregion

        #region FORM
        #region "Ekle", Kaydet butonu ve Form Acilista
        //"Listeye Ekle" veya "Kaydet" butonlarına tıklandığında çalışır, Ekle() fonksiyonunu çalıştırır
        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }
        /// <summary>
        /// The combo text is expected in the form "number;..." and only the part before the first
        /// ";" is used; for example "3;Main" gives depot 3. int.Parse throws if that part is not
        /// numeric. The depot's parameter then turns the mandatory unique-label flag on only when
        /// it reads "E".
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string AnaDepoNo = cmbDepo.Text;
            string[] vListe;
            vListe = AnaDepoNo.Split(char.Parse(";"));
            string vListe0;
            vListe0 = vListe[0];
            islemYapilanDepoNo = int.Parse(vListe0);



            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU.ToString(), islemYapilanDepoNo.ToString()) == "E")
            {
                SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU = true;
            }
            else
            {
                SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU = false;
            }
        }

        /// <summary>
        /// Enter on the source address moves to the target address, and Enter there calls Ekle. The
        /// two boxes therefore form a scan-then-scan sequence.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                txtHedefAdresKodu.SelectAll();
                txtHedefAdresKodu.Focus();
            }
        }

        /// <summary>
        /// On Enter, party-tracked stock goes straight to quantity and party-plus-lot stock goes to
        /// the lot box. For any other tracking mode focus stays where it is.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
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
        /// Only party-plus-lot stock moves on from the lot box; for other modes Enter does nothing
        /// here.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Only serial-tracked stock moves from the serial box to quantity on Enter.
        /// </summary>
        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }
        #endregion

        #region "lvListeUstBilgi" Üzerinde Seçilen Kayıt
        /// <summary>
        /// The selected id is cleared and the delete controls hidden first, so a deselection leaves
        /// them hidden. Only the first selected item is used: subitem 11 holds the row id and
        /// subitem 6 the row number.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = 0;
            secilenSatirID = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;

            for (; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[11].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    break;
                }
            }

            if (secilenSatirID != "")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }
        #endregion

        #region pictureSatirSil_Click
        /// <summary>
        /// "0" counts as no selection as well as "", because this handler sets the id to "0" at the
        /// end. The default button is No, so the delete needs an explicit Yes.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (secilenSatirID == "" || secilenSatirID == "0")
            {
                MessageBox.Show("Satır seçmediğiniz için işlem yapılmayacaktır.");
                return;
            }

            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Deletes by TAKIPNO using the login user name and password from the login form.
                // Single quotes in the id are doubled so the value stays one SQL string literal.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi,
             frmTerminalGiris.sifre,
             "DELETE FROM MBTADRESYERLESIM WHERE TAKIPNO='" + secilenSatirID.Replace("'", "''") + "'"))
                {
                    MessageBox.Show("Satır Silindi");
                }
                else
                {
                    MessageBox.Show("Adres Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            // Runs whether the answer was Yes or No and whether the delete worked. It clears the
            // selection, hides the delete controls, reloads the document detail and returns to tab
            // 1 with focus on the barcode box.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();

            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        #endregion

        #endregion

        #region Stok Arama Sayfası Tasarımı
        /// <summary>
        /// Clears both search terms; the result lists are left as they are.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";

        }

        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                btnArama.Focus();
            }
        }

        /// <summary>
        /// At least one term is required; if both are empty, both boxes turn red and no search is
        /// made. Results come from the "STOKARAMA" table as code, name and detail-tracking columns.
        /// The party/lot list is cleared because it belonged to the previous selection. The
        /// on-screen input panel is closed once a result table arrives.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
                return;
            }

            txtStokKoduArama.BackColor = Color.LightGreen;
            txtStokAdiArama.BackColor = Color.LightGreen;


            DataSet dsListe = new DataSet();
            dsListe = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
            DataTable dtListe = dsListe.Tables["STOKARAMA"];
            lvListeStokArama.Items.Clear();
            lvPartiLot.Items.Clear();

            if (dtListe != null)
            {
                for (int i = 0; i < dtListe.Rows.Count; i++)
                {
                    DataRow dr = dtListe.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(dr["sto_kod"].ToString());
                        lvi.SubItems.Add(dr["sto_isim"].ToString());
                        lvi.SubItems.Add(dr["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(lvi);
                    }
                }
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }



        /// <summary>
        /// Stores the first selected stock and its detail-tracking value. Values "1" and "2" load
        /// that stock's party/lot list, and the continue button then appears once a lot row is
        /// chosen. Values "0" and "3" show the continue button at once. Any other value only clears
        /// the lot list.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }


            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        PartiLotListesi(secilenStokKodu);
                    }
                    else if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true;
                    }
                    break;
                }
            }

        }

        /// <summary>
        /// Lists the parties and lots of the stock in the current depot, with the expiry date
        /// formatted as day-month-year. A missing "PARTILOT" table leaves the list empty.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet dsPartiLot = new DataSet();
            dsPartiLot = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable dtListe = dsPartiLot.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            if (dtListe == null)
                return;

            for (int i = 0; i < dtListe.Rows.Count; i++)
            {
                DataRow dr = dtListe.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["pl_partikodu"].ToString());
                    lvi.SubItems.Add(dr["pl_lotno"].ToString());
                    lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));

                    lvPartiLot.Items.Add(lvi);
                }
            }

        }
        #endregion

        #region Parti Lot Sayfası Tasarımı
        /// <summary>
        /// Copies the first selected party and lot into the shared fields. The continue button
        /// appears when either value is non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected == true)
                {
                    secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
                    break;
                }
            }
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }
        #endregion

        #region btnDevam_Click
        /// <summary>
        /// Resets the entry form, puts the chosen stock code in txtStokKodu and calls its Enter
        /// handler so the code is handled as if it had been typed. It then switches to the entry
        /// tab. Value "0" goes to quantity, "1" fills the party with lot "0", and "2" fills both
        /// party and lot. For "3" only the tab changes. The selections are cleared on every path,
        /// including when no stock was chosen.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 1;

                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "1")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = "0";
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "2")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }

            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }
        #endregion

        #region Klavye
        /// <summary>
        /// With the virtual keyboard setting, the system input panel is closed and focus moves to
        /// the search button. The keyboard form is given the current text through its static
        /// yazilanYazi and opened modally with the text box and button. Without the setting, the
        /// system input panel is opened.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve frm = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                frm.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keyboard handling as the stock code search box, applied to the name search box.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve frm = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                frm.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// These boxes always use the system input panel, whatever the virtual keyboard setting.
        /// </summary>
        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }
        #endregion

        #region Form Kapandıgında
        /// <summary>
        /// Sets gelenTip and gelenCins to -1 when the form closes.
        /// </summary>
        private void frmTerminalSiparisToplama_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }
        #endregion

        #region btnEtiketBasimEvragi_Click
        /// <summary>
        /// Label printing opens if the user has either the label-printing right or the supervisor
        /// right set to 1.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frm = new frmTerminalEtiketBasim();
                frm.ShowDialog();

            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        #endregion

        #region Antet
        /// <summary>
        /// Selecting all text lets the next scan replace the previous barcode instead of appending
        /// to it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                Ekle();
            }
        }


        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {

        }



        #endregion

        #region Dinamik Depo

        /// <summary>
        /// Does nothing unless dynamic depot is active in the login form. For the "SKT" FIFO type,
        /// the static fields of frmTerminalFifoSKT are set before the form is created:
        /// semicolon-split order series and sequence lists, customer, depot and warning day count.
        /// Any other type opens the order-location form with the unsplit series and sequence. Both
        /// forms open non-modally under a wait cursor.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                if (fifoTipi == "SKT")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    DinamikDepo.frmTerminalFifoSKT.gelenEvrakSeriListesi = gelenEvrakSeri.Split(';');
                    DinamikDepo.frmTerminalFifoSKT.gelenEvrakSiraListesi = gelenEvrakSira.Split(';');
                    DinamikDepo.frmTerminalFifoSKT.gelenMusteriKodu = gelenMusteriKodu;
                    DinamikDepo.frmTerminalFifoSKT.gelenDepoNo = islemYapilanDepoNo;
                    DinamikDepo.frmTerminalFifoSKT.gelenGunSayisi = frmTerminalGiris.sktUyariGunSayisi.ToString();
                    DinamikDepo.frmTerminalFifoSKT frm = new DinamikDepo.frmTerminalFifoSKT();
                    frm.Show();
                    Cursor.Current = Cursors.Default;

                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
                    frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;
                    frmTerminalSiparisNerede frm = new frmTerminalSiparisNerede(true, false);
                    frm.Show();
                    Cursor.Current = Cursors.Default;

                }
            }
        }

        #endregion

        #region Dinamik Depo Kontrol Sayfası

        /// <summary>
        /// Takes the stock code from subitem 1 of the first selected row and fills the dynamic
        /// depot box with it. The party is reset to "" and the lot to "0". The show button is
        /// visible only when a stock code is set.
        /// </summary>
        private void lvListeUstBilgiKontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvListeUstBilgiKontrol.Items.Count; i++)
            {
                if (lvListeUstBilgiKontrol.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeUstBilgiKontrol.Items[i].SubItems[1].Text;
                    txtDinamikDepoStokKodu.Text = lvListeUstBilgiKontrol.Items[i].SubItems[1].Text;
                    secilenPartiKodu = "";
                    secilenLotNo = "0";
                    break;
                }
            }
            if (secilenStokKodu != "")
            {
                btnDinamikDepodaGosterKontrol.Visible = true;
            }
        }

        /// <summary>
        /// Works like btnDinamikDepo_Click, but also passes the selected stock to the "SKT" form so
        /// it opens for that one item. The button is hidden while the form opens and shown again
        /// afterwards, even when dynamic depot is inactive or no stock is selected.
        /// </summary>
        private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            if (frmTerminalGiris.dinamikDepoAktif && secilenStokKodu != "")
            {
                if (fifoTipi == "SKT")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    DinamikDepo.frmTerminalFifoSKT.gelenEvrakSeriListesi = gelenEvrakSeri.Split(';');
                    DinamikDepo.frmTerminalFifoSKT.gelenEvrakSiraListesi = gelenEvrakSira.Split(';');
                    DinamikDepo.frmTerminalFifoSKT.gelenMusteriKodu = gelenMusteriKodu;
                    DinamikDepo.frmTerminalFifoSKT.gelenDepoNo = islemYapilanDepoNo;
                    DinamikDepo.frmTerminalFifoSKT.gelenStokKodu = secilenStokKodu;
                    DinamikDepo.frmTerminalFifoSKT.gelenGunSayisi = frmTerminalGiris.sktUyariGunSayisi.ToString();
                    DinamikDepo.frmTerminalFifoSKT frm = new DinamikDepo.frmTerminalFifoSKT();
                    frm.Show();
                    Cursor.Current = Cursors.Default;

                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
                    frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;
                    frmTerminalSiparisNerede frm = new frmTerminalSiparisNerede(true, false);
                    frm.Show();
                    Cursor.Current = Cursors.Default;
                }
            }
            btnDinamikDepodaGosterKontrol.Visible = true;
        }
        #endregion
    }
    #endregion

}
