/*
 * Loads a scanned stock code or barcode into the invoice entry fields of the terminal invoice
 * form, then either waits for the user or adds the line itself. StokBilgileriniYukle checks the
 * web service connection and the scanned address. It decodes semicolon-separated and scale-label
 * barcodes, looks the item up through the `ws` service and fills name, price, unit factor,
 * party/lot and quantity. Depending on flags it then opens a FIFO or serial-entry dialog and calls
 * Ekle or EkleFifoHizli. EvrakBaslangicDegerleri puts the shared line state (cevrim,
 * sto_detay_takip, unique-label fields, stokBulundumu) and the input boxes back to their empty
 * values, and the Enter key in the quantity box adds the line.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using WS.DinamikDepo;

namespace WS
{
    public partial class FrmTerminalFatura : Form
    {
        /// <summary>
        /// Tipi selects the lookup: "BARKOD" searches barcode definitions and any other non-empty
        /// value searches stock cards. An empty Tipi only runs the semicolon-format handling and
        /// returns without a lookup.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            #region Ateşleme Desteği
            // The service is tested before any `ws` call, so no lookup or write is attempted while
            // it is unreachable; the form stays as it was.
            bool baglantiDurumu = Terminal_Islemler.WebServisBaglantiTesti();
            if (!baglantiDurumu)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            #endregion
            #region Adres Doğru mu?
            // When dynamic warehouse mode is on, an address must be read before any item. An empty
            // address box returns here with focus on the address field.
            if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text == "")
            {
                txtAdresKodu.Focus();
                MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");
                return;
            }
            else if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text != "" && !ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
            {
                // The address was filled in but the service did not find it for the working depot,
                // so the scan is refused and focus goes back to the address.
                txtAdresKodu.Focus();
                MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                return;
            }
            #endregion
            // The original scanned text is kept here because StokKoduYadaBarkodu may be replaced
            // later by the shortened scale-label code.
            string OkutulanBarkod = StokKoduYadaBarkodu;
            bool miktarGeldi = false;
            double okutulanMiktar = 0;

            #region Ürünü STOK KOD;Parti Kod;Lot No;Miktar Formatına Göre Barkod İşleme
            /////////  Ürünü STOK KOD;Parti Kod;Lot No;Miktar Formatına Göre Barkod İşleme
            if (OkutulanBarkod.Contains(";"))
            {
                // A four-field barcode is read as stock code, party, lot and quantity. For example
                // "A100;p1;5;12" fills party "P1" (upper-cased), lot "5" and quantity "12". Cevrim
                // is forced to 1 and tracking to party+lot (2).
                if (OkutulanBarkod.Split(';').Length == 4)
                {
                    string[] okutulan = OkutulanBarkod.Split(';');
                    string StokKod = okutulan[0];
                    txtStokAdi.Text = ws.stokAdiNe(StokKod);
                    string PartiKod = okutulan[1].ToUpper();
                    string LotNo = okutulan[2];
                    string Miktar = okutulan[3];

                    stokBulundumu = true;

                    txtStokKodu.Text = StokKod;
                    txtPartiKodu.Text = PartiKod;
                    txtLotNo.Text = LotNo;
                    txtMiktar.Text = Miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;

                    // int.Parse throws if the lot field is not numeric. If no party/lot card
                    // exists for this stock, one is created and the whole scanned string is
                    // registered as a barcode for it, so the next scan of the same label can be
                    // found by a normal barcode lookup.
                    if (!ws.partiLotKartiVarmiStokKoduKontrol(StokKod, PartiKod, int.Parse(LotNo)))
                    {
                        ws.partiLotKaydet(StokKod, PartiKod, int.Parse(LotNo));
                        ws.barkodKaydet(OkutulanBarkod, StokKod, PartiKod, LotNo);
                    }
                }
                // The five-field form adds an address between lot and quantity. It fills every
                // field and moves focus to the Add button, then returns, so no stock lookup
                // follows for this format.
                if (OkutulanBarkod.Split(';').Length == 5)
                {
                    string[] okutulan = OkutulanBarkod.Split(';');
                    string StokKod = okutulan[0];
                    txtStokAdi.Text = ws.stokAdiNe(StokKod);
                    string PartiKod = okutulan[1].ToUpper();
                    string LotNo = okutulan[2];
                    string AdresKodu = okutulan[3];
                    string Miktar = okutulan[4];

                    stokBulundumu = true;

                    txtStokKodu.Text = StokKod;
                    txtPartiKodu.Text = PartiKod;
                    txtLotNo.Text = LotNo;
                    txtAdresKodu.Text = AdresKodu;
                    txtMiktar.Text = Miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;

                    btnEkle.Focus();
                    return;
                }
                // This is reached for four-field barcodes and for semicolon strings with other
                // field counts. It reads the tracking type of whatever stock code is now in
                // txtStokKodu; quotes are doubled so the code can sit inside the SQL literal.
                // Types 0 and 3 use no party/lot, so those boxes are cleared and locked.
                string sorgu = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                if (sorgu == "0" || sorgu == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }
            #endregion

            #region Ürünü Okutma Sonrası Sorgula ve Gerekli Alanları Doldur
            // stokBulundumu is reset first, so a failed lookup below leaves it false even if the
            // semicolon branch set it true.
            if (Tipi != "")
            {
                stokBulundumu = false;
                bool teraziEtiketiOkutuldu = false;
                double teraziMiktari = 0;
                string teraziBarkodu = "";

                // A scale label is handled only when it matches a defined scale-label pattern, the
                // scale-barcode option is on and the text is exactly 13 characters long.
                // Characters 0–6 become the barcode. Characters 7–11 are read as grams: for
                // example "01250" becomes 1250 / 1000 = 1.25. The "###.###" format writes this as
                // "1.25", and 0.5 would be written as ".5".
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziEtiketiOkutuldu = true;
                        teraziBarkodu = StokKoduYadaBarkodu.Substring(0, 7);
                        teraziMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000.0;
                        txtMiktar.Text = string.Format("{0:###.###}", teraziMiktari);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = teraziBarkodu;
                    }
                }

                // The barcode lookup is limited to the working depot and returns its rows in table
                // BARKOD_TANIMLARI. The stock lookup uses the code alone and returns table
                // STOKLAR.
                DataSet ds = new DataSet();
                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }

                DataTable dt = new DataTable();
                if (Tipi == "BARKOD")
                {
                    dt = ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt = ds.Tables["STOKLAR"];
                }

                // Only the first returned row is used. A green box marks which input matched.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    if (Tipi == "BARKOD")
                        txtBarkod.BackColor = Color.LightGreen;
                    else
                        txtStokKodu.BackColor = Color.LightGreen;
                    // A row marked deleted is treated like no data: nothing is filled and no error
                    // is shown.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        #region Unique Etiket
                        // A unique label row carries its own barcode, box quantity, depot,
                        // address, address quantity and pallet number. The pallet goes into the
                        // box field and the box quantity becomes the proposed amount. Ordinary
                        // items reset these values to one box of quantity 1.
                        if (dr["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = dr["ETIKETBARKODU"].ToString();
                            kutuMiktari = dr["KUTUMIKTARI"].ToString();
                            etiketDepoNo = dr["DEPONO"].ToString();
                            etiketAdresKodu = dr["ADRESKODU"].ToString();
                            etiketDepoNo = dr["DEPONO"].ToString();
                            etiketAdrestekiMiktar = dr["ADRESTEKIMIKTAR"].ToString();
                            txtKoliNo.Text = dr["PALETNO"].ToString();
                            txtMiktar.Text = kutuMiktari;
                            txtAdresKodu.Focus();
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            uniqueEtiketBarkodu = "";
                            kutuMiktari = "1";
                            etiketDepoNo = "0";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";
                            txtKoliNo.Text = "1";
                            txtMiktar.Enabled = true;
                            uniqueEtiketMi = false;
                        }
                        if (uniqueEtiketMi)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            // For a unique label the quantity is asked again for the current
                            // address box. A first element of "-1" means the label is not at that
                            // address, so the whole line is reset and the scan ends. Otherwise the
                            // second element becomes the quantity, and it stays editable unless
                            // UEMIKTARKAPALIIRSALIYE is set.
                            string[] bilgiler = ws.UniqueEtiketAdrestekiMiktar(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (bilgiler[0] != "-1")
                            {
                                txtMiktar.Text = bilgiler[1];
                                txtMiktar.Enabled = !frmTerminalGiris.UEMIKTARKAPALIIRSALIYE;
                            }
                            else
                            {
                                MessageBox.Show(uniqueEtiketBarkodu + " Numaralı etiket " + txtAdresKodu.Text + " Adresinde bulunamadı!!!");
                                EvrakBaslangicDegerleri();
                                return;
                            }
                        }
                        else
                        {
                            txtStokKodu.Enabled = true;
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtMiktar.Enabled = true;
                        }
                        if (uniqueEtiketMi)
                        {
                            // The service is asked about this label against the current document
                            // series, number, type, in/out direction and depot. When it returns
                            // false and delete mode (chkSil) is off, the label is rejected, the
                            // line is reset and focus returns to the barcode box. In delete mode
                            // the scan goes on so the label can be removed.
                            if (!ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), ""))
                            {
                                if (!chkSil.Checked)
                                {
                                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                    EvrakBaslangicDegerleri();
                                    #region Barkod Takip
                                    txtBarkod.Focus();
                                    #endregion
                                    return;
                                }
                            }
                        }
                        #endregion
                        // The code, the name and the producer code always come from the found row,
                        // even when a semicolon barcode already filled the name. The display name
                        // is the producer code and the item name joined by a space.
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();
                        txtUreticiKodu.Text = dr["sto_uretici_kodu"].ToString();

                        #region FiFo Nedir
                        // The FIFO dialogs exchange data through static fields: the depot and
                        // stock code are set before ShowDialog and the address, quantity, party
                        // and lot are read back afterwards. Both branches return, so price and
                        // unit are not loaded on this path.
                        if (fifoVarmi)
                        {
                            if (fifoTipi == "TEDARIK")
                            {
                                frmTerminalFifoTedarikci.fifoDepo = islemYapilanDepoNo.ToString();
                                frmTerminalFifoTedarikci.fifoStokKodu = txtStokKodu.Text;
                                frmTerminalFifoTedarikci fifo = new frmTerminalFifoTedarikci();
                                fifo.ShowDialog();
                                txtAdresKodu.Text = frmTerminalFifoTedarikci.fifoAdresKodu;
                                txtMiktar.Text = frmTerminalFifoTedarikci.fifoMktar;
                                txtPartiKodu.Text = frmTerminalFifoTedarikci.fifoPartiKodu;
                                txtLotNo.Text = frmTerminalFifoTedarikci.fifoLotNo;
                                // A returned quantity of "0" leaves the line open for manual
                                // quantity entry. Any other value adds the line at once.
                                if (frmTerminalFifoTedarikci.fifoMktar == "0")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                    frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                    frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                    frmTerminalFifoTedarikci.fifoDepo = "";
                                    frmTerminalFifoTedarikci.fifoLotNo = "";
                                    frmTerminalFifoTedarikci.fifoMktar = "";
                                    frmTerminalFifoTedarikci.fifoStokKodu = "";
                                }
                                else
                                {
                                    Ekle();
                                }
                                // The static fields are cleared after every FIFO pass so the next
                                // dialog does not start with this item's values.
                                frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                frmTerminalFifoTedarikci.fifoDepo = "";
                                frmTerminalFifoTedarikci.fifoLotNo = "";
                                frmTerminalFifoTedarikci.fifoMktar = "";
                                frmTerminalFifoTedarikci.fifoStokKodu = "";
                                return;
                            }
                            else if (fifoTipi == "SEVKIYAT")
                            {
                                // The shipment FIFO also returns a single barcode. Its address,
                                // depot and quantity are copied into the etiket* fields, which the
                                // fast add path EkleFifoHizli reads instead of the normal
                                // unique-label values.
                                frmTerminalFifoSevkiyat.fifoDepo = islemYapilanDepoNo.ToString();
                                frmTerminalFifoSevkiyat.fifoStokKodu = txtStokKodu.Text;
                                frmTerminalFifoSevkiyat fifo = new frmTerminalFifoSevkiyat();
                                fifo.ShowDialog();
                                txtAdresKodu.Text = frmTerminalFifoSevkiyat.fifoAdresKodu;
                                txtMiktar.Text = frmTerminalFifoSevkiyat.fifoMktar;
                                txtPartiKodu.Text = frmTerminalFifoSevkiyat.fifoPartiKodu;
                                txtLotNo.Text = frmTerminalFifoSevkiyat.fifoLotNo;
                                txtBarkod.Text = frmTerminalFifoSevkiyat.fifoBarkodTek;
                                etiketAdresKodu = frmTerminalFifoSevkiyat.fifoAdresKodu;
                                etiketDepoNo = frmTerminalFifoSevkiyat.fifoDepo;
                                etiketAdrestekiMiktar = frmTerminalFifoSevkiyat.fifoMktar;
                                if (frmTerminalFifoSevkiyat.fifoMktar == "0")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                    frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                    frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                    frmTerminalFifoSevkiyat.fifoDepo = "";
                                    frmTerminalFifoSevkiyat.fifoLotNo = "";
                                    frmTerminalFifoSevkiyat.fifoMktar = "";
                                    frmTerminalFifoSevkiyat.fifoStokKodu = "";
                                }
                                else
                                {
                                    EkleFifoHizli();
                                }
                                frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                frmTerminalFifoSevkiyat.fifoDepo = "";
                                frmTerminalFifoSevkiyat.fifoLotNo = "";
                                frmTerminalFifoSevkiyat.fifoMktar = "";
                                frmTerminalFifoSevkiyat.fifoStokKodu = "";
                                return;
                            }
                        }
                        #endregion                        

                        // The VAT rate is taken from the row, and the price depends on direction.
                        // For "G" the purchase price for this customer is used. For any other
                        // direction the customer's price list number is looked up first, then the
                        // sales price for the stock in the working depot.
                        stokKdvOrani = dr["sto_toptan_vergi"].ToString();
                        string cariKodu = txtMusteriKodu.Text;
                        double stokFiyat = 0;
                        if (girisCikisTipi == "G")
                            stokFiyat = ws.fn_StokAlisFiyati(txtStokKodu.Text, cariKodu);
                        else
                        {
                            int fiyatListesi = ws.cariFiyatListesi(cariKodu);
                            stokFiyat = ws.StokSatisFiyati(txtStokKodu.Text, islemYapilanDepoNo.ToString(), fiyatListesi);
                        }

                        txtFiyat.Text = stokFiyat.ToString();

                        // bar_birimpntr chooses the unit the barcode counts in. Unit 1 uses its
                        // own factor, and units 2–4 multiply the unit-1 factor by their own
                        // factor. For example, a unit-1 factor of 1 and a unit-2 factor of 12 give
                        // 12. Any other value falls back to unit 1.
                        if (dr["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "2")
                        {
                            lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "3")
                        {
                            lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "4")
                        {
                            lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                        }
                        else
                        {
                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        // A zero factor becomes 1, and a negative one is made positive. For
                        // example a product of -12 gives cevrim 12, so the line quantity is never
                        // scaled by zero or by a negative number.
                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";

                        cevrim = (float.Parse(txtCevrim.Text) < 0) ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);

                        // int.Parse throws here if the row's tracking value is not numeric. The
                        // string is then compared again below to choose which party and lot boxes
                        // stay active.
                        sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());

                        if (dr["sto_detay_takip"].ToString() == "0") /// Parti Lot Takip Yok
                        {
                            // Only untracked items show the depot stock as of today. Party and lot
                            // are cleared and locked, and the cursor goes to the quantity.
                            double miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            lblDepodakiMiktar.Text = miktar.ToString();

                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (dr["sto_detay_takip"].ToString() == "1") /// Parti Takip Var
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;

                            if (miktarGeldi)
                            {
                                txtMiktar.Text = okutulanMiktar.ToString();
                            }

                            // For barcode scans a party stored on the barcode fills the party box
                            // and moves on to the quantity. If the barcode holds no party, focus
                            // stays where it was. A stock-code lookup always asks for the party.
                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dr["bar_partikodu"].ToString();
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
                        else if (dr["sto_detay_takip"].ToString() == "2") /// Parti Lot Takip Var
                        {

                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";

                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;

                            if (miktarGeldi)
                            {
                                txtMiktar.Text = okutulanMiktar.ToString();
                            }

                            // Same as party tracking, but the lot from the barcode is also filled
                            // when the barcode carries a party.
                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                    txtLotNo.Text = dr["bar_lotno"].ToString();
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
                        else if (dr["sto_detay_takip"].ToString() == "3") /// Seri Takip Var
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            // When the service reports a recipe for this stock, the scanned
                            // barcode is stored as one serial with the current address in the
                            // shared static serial list. The quantity is set to 1 and the line is
                            // added without a dialog.
                            if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,txtStokKodu.Text))
                            {
                                Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                Terminal_SeriListesi ts = new Terminal_SeriListesi();
                                ts.seriNumarasi = txtBarkod.Text;
                                ts.adresKodu = txtAdresKodu.Text;
                                Terminal_SeriListesi.okutulanSeriler.Add(ts);
                                Terminal_SeriListesi.okutulanMiktar = 1;

                                Ekle();
                            }
                            else
                            {
                                // Otherwise the bulk serial dialog starts from the scanned serial,
                                // the depot, the stock code and the direction. It reports the
                                // number of serials read through
                                // Terminal_SeriListesi.okutulanMiktar, which becomes the quantity
                                // before Ekle runs.
                                frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi= txtBarkod.Text;
                                frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi.maksimumMiktar = 9.99999999E+08d;
                                frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                var ög = new frmTerminalSeriTopluGirisi();
                                ög.ShowDialog();

                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();

                                Ekle();

                            }
                        }
                        else
                        {
                            // Tracking types outside 0–3 are not supported. Only a message is
                            // shown and the fields stay as loaded.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                }
                else
                {
                    // When no row is found, the line is reset and the box that was searched turns
                    // red with its text selected for a new scan.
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

                    // Only users with stock-card or supervisor rights are offered a new stock
                    // card. "No" is the default button, and the card form opens non-modally, so
                    // this method ends without waiting for it.
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok ts = new frmTerminalYeniStok();
                            ts.Show();
                        }
                    }
                }
            }
            #endregion Ürünü Okutma Sonrası Sorgula ve Gerekli Alanları Doldur
        }

        /// <summary>
        /// Resets the per-line state shared with the lookup and add code. It runs after a rejected
        /// or missing item, and its field values are the defaults that the lookup later overwrites.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            #region Ürün Bilgileri
            cevrim = 1;
            sto_detay_takip = 0;
            #endregion
            #region Unique Etiket
            uniqueEtiketMi = false;
            uniqueEtiketBarkodu = "";
            kutuMiktari = "1";
            etiketDepoNo = "0";
            etiketAdresKodu = "";
            etiketAdrestekiMiktar = "0";
            #endregion
            #region Arayüz
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtUreticiKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            // The lot box resets to "0" rather than empty, and the depot stock label is set back
            // to "0.000".
            txtLotNo.Text = "0";
            stokKdvOrani = "0";
            // With varsayilanAdresDepoNoOlsun set, the address defaults to the working depot
            // number instead of staying empty.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
            lblDepodakiMiktar.Text = "0.000";
            #endregion
            #region Fark Nedir
            stokBulundumu = false;
            uniqueEtiketMi = false;
            #endregion
            #region Nereye Gidsin
            // Focus returns to where the next scan must start: the address box when dynamic
            // warehouse mode needs an address first, otherwise the barcode box, which is shown
            // red.
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
            else
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
        } 
            #endregion

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pressing Enter in the quantity box adds the current line through Ekle. Other keys are
        /// ignored here.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }
    }
}
