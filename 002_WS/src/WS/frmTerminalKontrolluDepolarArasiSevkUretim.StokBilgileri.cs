/*
 * Fills the entry fields of a depot-to-depot transfer form from a scanned or typed value, and on
 * several paths adds the line right away through Ekle. StokBilgileriniYukle first checks the
 * connection. It then splits semicolon-separated labels into stock, parti, lot and quantity. Next
 * it can decode a 13-character scale label, looks the item up by barcode or by stock code, and
 * branches on the row's unique-label flag, on the FIFO settings and on sto_detay_takip. The fields
 * it writes (cevrim, sto_detay_takip, the etiket values, uniqueEtiketMi) are shared with the rest
 * of the class. EvrakBaslangicDegerleri puts those fields and the controls back to their defaults.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Kontrollü Depolar Arası Sevk (Üretim) işlemleri için ana ekran.
    /// Depodan depoya sevk / üretim işlemlerini yapar.
    /// </summary>
    public partial class frmTerminalKontrolluDepolarArasiSevkUretim : Form
    {
        #region Durum Alanları

        /// <summary>
        /// Static, so every instance of this form shares one value. It goes into the duplicate
        /// unique-label check and is copied to frmTerminalSeriTopluGirisi before the serial dialog
        /// opens.
        /// </summary>
        public static string girisCikisTipi;

        #endregion

        #region StokBilgileriniYukle

        /// <summary>
        /// Okutulan / girilen stok bilgilerini yükler.
        /// Tipi = 'BARKOD' ise barkod üzerinden işlem yapılır.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // When the connection test fails, the method stops here before any field or control
            // has changed.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            // Keeps the full text as it was received. It is the value saved with barkodKaydet,
            // even after StokKoduYadaBarkodu is later replaced by the code taken from a scale
            // label.
            string aramaTxt = StokKoduYadaBarkodu;

            bool okutulanEtiketteMiktarDolu = false;
            double okutulanEtiketteMiktar = 0;

            // 1) Barkodun içinde ';' varsa detaylı barkod değer ayrıştırması
            if (aramaTxt.Contains(";"))
            {
                // Example: "A100;P1;5;12" splits into four parts: stock A100, parti P1, lot 5 and
                // quantity 12. A five-part value takes its quantity from the fifth part instead.
                string[] parcalar = aramaTxt.Split(';');

                if (parcalar.Length == 4)
                {
                    string stokKodu = parcalar[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    // The parti is upper-cased, so "p1" and "P1" end up as the same parti card.
                    string partiKodu = parcalar[1].ToUpper();
                    string lotNo = parcalar[2];
                    string miktarStr = parcalar[3];

                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = lotNo;
                    txtMiktar.Text = miktarStr;
                    // A label with parts always uses a conversion factor of 1 and parti-plus-lot
                    // tracking (2), whatever the stock card says.
                    cevrim = 1;
                    sto_detay_takip = 2;

                    // The lot part must be an integer for int.Parse to succeed. The parti/lot card
                    // and the full barcode text are saved only when the existence check returns
                    // false, so scanning a known label again writes nothing.
                    if (!ws.partiLotKartiVarmiStokKoduKontrol(stokKodu, partiKodu, int.Parse(lotNo)))
                    {
                        ws.partiLotKaydet(stokKodu, partiKodu, int.Parse(lotNo));
                        ws.barkodKaydet(aramaTxt, stokKodu, partiKodu, lotNo);
                    }
                }
                else if (parcalar.Length == 5)
                {
                    // Five parts: the lot is fixed at "1" and the quantity comes from the last
                    // part, so the third and fourth parts are not read. The method returns with
                    // focus on btnEkle, which skips the lookup below.
                    string stokKodu = parcalar[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = parcalar[1].ToUpper();
                    string miktarStr = parcalar[4];

                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = miktarStr;
                    cevrim = 1;
                    sto_detay_takip = 2;

                    btnEkle.Focus();
                    return;
                }

                // Reached for four parts and for any count other than five. In that other case,
                // txtStokKodu still holds whatever it held before. Single quotes are doubled so
                // the code can sit inside the quoted WHERE value.
                string takip = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");

                // For tracking types 0 and 3, parti and lot are not used: parti is cleared, lot is
                // set to "0", and both fields are locked.
                if (takip == "0" || takip == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }

            // 2) Stok kodu veya barkod üzerinden işlem
            if (Tipi != "")
            {
                // An empty Tipi ends the method after the semicolon handling. Otherwise the flag
                // is reset here, so it ends up true only if the lookup below finds a row that is
                // not deleted.
                stokBulundumu = false;

                bool okutulanTeraziEtiketi = false;
                double etiketMiktar = 0;
                string etiketIcindeStokKodu = "";

                // Both must hold: the value is registered as a scale label, and the scale barcode
                // feature is switched on at login. Only 13-character values are then decoded.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        okutulanTeraziEtiketi = true;
                        // Characters 0-6 are the stock code, characters 7-11 are the weight in
                        // thousandths, and the last character is not read. Example:
                        // "STK0001012345" gives stock STK0001 and quantity 01234 / 1000 = 1.234.
                        // The largest possible value is 99.999.
                        etiketIcindeStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        etiketMiktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000.0;
                        // The "###.###" format prints 1.234 as "1.234" and drops leading and
                        // trailing zeros. A weight of 0 prints as an empty string.
                        txtMiktar.Text = string.Format("{0:###.###}", etiketMiktar);
                        // A decoded scale label is always looked up as a barcode, using the
                        // 7-character stock code as the search text.
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = etiketIcindeStokKodu;
                    }
                }

                DataSet storageDataSet = new DataSet();

                if (Tipi == "BARKOD")
                {
                    // Only the barcode lookup receives the source depot number. Each lookup's
                    // result is read from a differently named table.
                    storageDataSet = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    storageDataSet = ws.StokGetir(StokKoduYadaBarkodu);
                }

                DataTable dtStok = new DataTable();

                if (Tipi == "BARKOD")
                {
                    dtStok = storageDataSet.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dtStok = storageDataSet.Tables["STOKLAR"];
                }

                // When more than one row matches, only the first row is used.
                if (dtStok.Rows.Count > 0)
                {
                    DataRow drStok = dtStok.Rows[0];

                    if (Tipi == "BARKOD")
                        txtBarkod.BackColor = Color.LightGreen;
                    else
                        txtStokKodu.BackColor = Color.LightGreen;

                    // A row in the Deleted state fills nothing and leaves stokBulundumu false.
                    if (drStok.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;

                        // For a unique label, the label's box quantity, depot, address and address
                        // quantity come from the row. The quantity box gets the box quantity and
                        // focus moves to the address.
                        if (drStok["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = drStok["ETIKETBARKODU"].ToString();
                            kutuMiktari = drStok["KUTUMIKTARI"].ToString();
                            etiketDepoNo = drStok["DEPONO"].ToString();
                            etiketAdresKodu = drStok["ADRESKODU"].ToString();
                            etiketDepoNo = drStok["DEPONO"].ToString();
                            etiketAdrestekiMiktar = drStok["ADRESTEKIMIKTAR"].ToString();

                            txtKoliNo.Text = drStok["PALETNO"].ToString();
                            txtMiktar.Text = kutuMiktari;
                            txtAdresKodu.Focus();
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            // Gives the same etiket defaults as EvrakBaslangicDegerleri, so a
                            // plain item never keeps values from an earlier unique label.
                            uniqueEtiketBarkodu = "";
                            kutuMiktari = "1";
                            etiketDepoNo = "0";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";
                            txtKoliNo.Text = "1";
                            txtMiktar.Enabled = true;
                            uniqueEtiketMi = false;
                        }

                        // Stock, parti and lot are locked for a unique label because the label
                        // decides them.
                        if (uniqueEtiketMi)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;

                            string[] dolu = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());
                            // Any first element other than "-1" is shown as the other address
                            // holding the item. The quantity box is enabled on both branches.
                            if (dolu[0] != "-1")
                            {
                                MessageBox.Show("Ürün " + dolu[0] + " Farklı Adreste Bulunmaktadir.");
                                txtMiktar.Enabled = true;
                            }
                            else
                            {
                                txtMiktar.Enabled = true;
                            }
                        }
                        else
                        {
                            txtStokKodu.Enabled = true;
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtMiktar.Enabled = true;
                        }

                        // A unique label already scanned into this document (same series,
                        // sequence, document type, entry/exit type and depot) resets the form and
                        // returns before any stock field is written.
                        if (uniqueEtiketMi && ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), ""))
                        {
                            MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                            EvrakBaslangicDegerleri();
                            txtBarkod.Focus();
                            return;
                        }

                        txtStokKodu.Text = drStok["sto_kod"].ToString();
                        // The displayed name is the manufacturer code, a space, then the stock
                        // name, e.g. "M-12" and "Vida" give "M-12 Vida".
                        txtStokAdi.Text = drStok["sto_uretici_kodu"].ToString() + " " + drStok["sto_isim"].ToString();
                        txtUreticiKodu.Text = drStok["sto_uretici_kodu"].ToString();

                        // On the FIFO paths, static fields on the dialog classes carry data both
                        // ways: depot and stock go in before ShowDialog, and address, quantity,
                        // parti and lot are read after it closes. Both paths return early, so the
                        // unit and tracking handling below is skipped.
                        if (fifoVarmi)
                        {
                            if (fifoTipi == "TEDARIK")
                            {
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = islemYapilanDepoNo.ToString();
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = txtStokKodu.Text;
                                WS.DinamikDepo.frmTerminalFifoTedarikci fifoFrm = new WS.DinamikDepo.frmTerminalFifoTedarikci();
                                fifoFrm.ShowDialog();

                                txtAdresKodu.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu;
                                txtMiktar.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar;
                                txtPartiKodu.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoPartiKodu;
                                txtLotNo.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo;

                                // A zero or empty quantity leaves the user to type one. Any other
                                // quantity is added at once through Ekle.
                                if (WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar == "0" || WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar == "")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";
                                }
                                else
                                {
                                    Ekle();
                                }

                                // The dialog's statics are cleared on both branches so the next
                                // call cannot pick up values from this one.
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";
                                return;
                            }
                            else if (fifoTipi == "SEVKIYAT" || WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar == "")
                            {
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = islemYapilanDepoNo.ToString();
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = txtStokKodu.Text;
                                WS.DinamikDepo.frmTerminalFifoSevkiyat fifoFrm = new WS.DinamikDepo.frmTerminalFifoSevkiyat();
                                fifoFrm.ShowDialog();

                                txtAdresKodu.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                txtMiktar.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;
                                txtPartiKodu.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoPartiKodu;
                                txtLotNo.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo;
                                // Unlike the TEDARIK path, this one also fills the barcode and
                                // copies address, depot and quantity into the etiket fields.
                                txtBarkod.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek;

                                etiketAdresKodu = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                etiketDepoNo = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo;
                                etiketAdrestekiMiktar = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;

                                // Only "0" leads to manual entry here. An empty quantity goes on
                                // to Ekle.
                                if (WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar == "0")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = "";
                                }
                                else
                                {
                                    Ekle();
                                }

                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = "";
                                return;
                            }
                        }

                        // --- Çevrim / birim seçimi ---
                        string bpp = drStok["bar_birimpntr"].ToString();
                        // bar_birimpntr picks the unit. Units 2-4 multiply the unit-1 factor by
                        // their own factor, e.g. 1 × 12 = 12. Unit 1 and any other value use the
                        // unit-1 factor alone. float.Parse throws on an empty factor.
                        if (bpp == "1")
                        {
                            lblBirimAdi.Text = drStok["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(drStok["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else if (bpp == "2")
                        {
                            lblBirimAdi.Text = drStok["sto_birim2_ad"].ToString();
                            txtCevrim.Text = (float.Parse(drStok["sto_birim1_katsayi"].ToString()) * float.Parse(drStok["sto_birim2_katsayi"].ToString())).ToString();
                        }
                        else if (bpp == "3")
                        {
                            lblBirimAdi.Text = drStok["sto_birim3_ad"].ToString();
                            txtCevrim.Text = (float.Parse(drStok["sto_birim1_katsayi"].ToString()) * float.Parse(drStok["sto_birim3_katsayi"].ToString())).ToString();
                        }
                        else if (bpp == "4")
                        {
                            lblBirimAdi.Text = drStok["sto_birim4_ad"].ToString();
                            txtCevrim.Text = (float.Parse(drStok["sto_birim1_katsayi"].ToString()) * float.Parse(drStok["sto_birim4_katsayi"].ToString())).ToString();
                        }
                        else
                        {
                            lblBirimAdi.Text = drStok["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(drStok["sto_birim1_katsayi"].ToString()).ToString();
                        }

                        // A zero factor is replaced by 1 so that cevrim is never zero.
                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";

                        // The sign is dropped, so a factor of -12 is stored as 12.
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);

                        // sto_detay_takip picks the branch below: 0 no parti/lot, 1 parti only, 2
                        // parti and lot, 3 serials. Any other value only shows a message.
                        sto_detay_takip = int.Parse(drStok["sto_detay_takip"].ToString());

                        // --- Takip şekline göre alan doldurma ---
                        if (drStok["sto_detay_takip"].ToString() == "0")
                        {
                            // Shows today's quantity in both the source and the target depot, then
                            // locks parti and lot and puts focus on the quantity.
                            double kaynakMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            double hedefMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilacakHedefDepo, DateTime.Today);

                            lblKaynakDepoMiktari.Text = "K.D: " + kaynakMiktar;
                            lblHedefDepoMiktari.Text = "H.D: " + hedefMiktar;

                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;

                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (drStok["sto_detay_takip"].ToString() == "1")
                        {
                            // Parti is editable and lot stays locked. A barcode that carries a
                            // parti fills it and moves focus to the quantity. Otherwise the user
                            // types the parti.
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            if (okutulanEtiketteMiktarDolu)
                            {
                                txtMiktar.Text = okutulanEtiketteMiktar.ToString();
                            }

                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;

                            if (Tipi == "BARKOD")
                            {
                                if (drStok["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = drStok["bar_partikodu"].ToString();
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                        }
                        else if (drStok["sto_detay_takip"].ToString() == "2")
                        {
                            // A barcode with a parti fills both parti and lot. Otherwise focus
                            // goes to the parti field for typing.
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;

                            if (okutulanEtiketteMiktarDolu)
                            {
                                txtMiktar.Text = okutulanEtiketteMiktar.ToString();
                            }

                            if (Tipi == "BARKOD")
                            {
                                if (drStok["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = drStok["bar_partikodu"].ToString();
                                    txtLotNo.Text = drStok["bar_lotno"].ToString();
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }

                            // The depot total is taken for today. The partied amount is taken up
                            // to tomorrow's date, so today's movements count too. It is only
                            // queried when a parti is present, and then the lot text must parse as
                            // an integer.
                            double dMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            lblDepodakiMiktar.Text = dMiktar.ToString();

                            double pMiktar = 0;
                            if (txtPartiKodu.Text != "")
                            {
                                pMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today.AddDays(1), txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                            }
                            lblPartiliMiktar.Text = pMiktar.ToString();
                        }
                        else if (drStok["sto_detay_takip"].ToString() == "3")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;

                            // Serial-tracked items. When the item has a recipe, the scanned
                            // barcode is added as a single serial at the current address with
                            // quantity 1, and the line is added at once.
                            if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                            {
                                // Reçeteli ürünlerde okutulan seri tek olarak eklenir
                                Terminal_SeriListesi.stokKodu = txtStokKodu.Text;

                                Terminal_SeriListesi okutulanSeri = new Terminal_SeriListesi();
                                okutulanSeri.seriNumarasi = txtBarkod.Text;
                                okutulanSeri.adresKodu = txtAdresKodu.Text;
                                Terminal_SeriListesi.okutulanSeriler.Add(okutulanSeri);
                                Terminal_SeriListesi.okutulanMiktar = 1;

                                Ekle();
                            }
                            else
                            {
                                frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                // The bulk serial dialog gets a very high upper limit, and after
                                // it closes, the quantity box takes the count it recorded before
                                // Ekle runs.
                                frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                                frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                frmTerminalSeriTopluGirisi serielerForm = new frmTerminalSeriTopluGirisi();
                                serielerForm.ShowDialog();

                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                Ekle();
                            }
                        }
                        else
                        {
                            // Any tracking value other than 0-3 only shows this message. No line
                            // is added.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                }
                else
                {
                    // Not found: the form is reset, and the field that was searched turns red and
                    // is selected so the next scan replaces its text.
                    stokBulundumu = false;
                    EvrakBaslangicDegerleri();

                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.Red;
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.Red;
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                    }

                    // Only users with the stock-card or supervisor permission are offered card
                    // creation. No is the default button, and the new-stock form opens modelessly,
                    // so this method returns while it is still open.
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok yeniStok = new frmTerminalYeniStok();
                            yeniStok.Show();
                        }
                    }
                }
            }
        }

        #endregion

        #region EvrakBaslangicDegerleri

        /// <summary>
        /// Formu başlangıç değerlerine sıfırlar.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            // Resets the shared state that StokBilgileriniYukle fills. stokBulundumu, txtCevrim
            // and the depot quantity labels are not changed here.
            cevrim = 1;
            sto_detay_takip = 0;

            uniqueEtiketMi = false;
            uniqueEtiketBarkodu = "";
            kutuMiktari = "1";
            etiketDepoNo = "0";
            etiketAdresKodu = "";
            etiketAdrestekiMiktar = "0";

            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtKoliNo.Text = "1";
            lblKaynakDepoMiktari.Text = "K.D:0";
            lblHedefDepoMiktari.Text = "H.D:0";
            txtUreticiKodu.Text = "";
            // When the login setting is on, the source and target addresses default to the depot
            // numbers so the user does not have to type them.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
                txtHedefAdresKodu.Text = islemYapilacakHedefDepo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "";
            }
            // Quantity starts at "0" rather than empty, so the box always holds a number after a
            // reset.
            txtMiktar.Text = "0";
        }

        #endregion

        #region Olaylar

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the quantity box adds the line through Ekle. All other keys are handled as
            // usual.
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        #endregion
    }
}
