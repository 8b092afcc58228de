/*
 * Turns a scanned code into a filled entry on the terminal's controlled consumption screen.
 * StokBilgileriniYukle first checks the web service link. It then unpacks semicolon-packed or
 * scale-label barcodes and looks the stock up by barcode or by stock code. From the returned row
 * it sets unit conversion, party/lot tracking, unique-label and FIFO handling. Several branches
 * end by calling Ekle, directly or after a modal FIFO or serial dialog. Those dialogs exchange
 * data through static fields that this code fills before ShowDialog, reads afterwards and clears.
 * EvrakBaslangicDegerleri resets the fields and shared state when a lookup fails or a duplicate
 * unique label is rejected.
 */
namespace WS
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using WS.DinamikDepo;
    using WS.WSOtomasyon;

    public partial class frmTerminalKontrolluSarfVerme : Form
    {
        /// <summary>
        /// Read after a stock row is loaded: when true, the item is routed through a FIFO selection
        /// dialog instead of normal manual entry.
        /// </summary>
        private bool fifoVarmi;
        /// <summary>
        /// Chooses which FIFO dialog opens when fifoVarmi is true: "TEDARIK" opens
        /// frmTerminalFifoTedarikci, and "SEVKIYAT" opens frmTerminalFifoSevkiyat.
        /// </summary>
        private string fifoTipi;

        /// <summary>
        /// Tipi is "BARKOD" for a barcode lookup; any other non-empty value looks the input up as a
        /// stock code. An empty Tipi runs only the semicolon parsing and skips the database lookup.
        /// On success it sets stokBulundumu, cevrim and sto_detay_takip, which the add step relies
        /// on.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // Every service call below depends on this check, so a failed test shows a message and
            // leaves every field untouched.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                string barkod = StokKoduYadaBarkodu;
                bool islemoturumetipi = false;
                double islemoturumetipimiktari = 0.0;
                // Packed labels carry their data in the barcode itself and are split on ';'. The
                // field count decides the layout: 4 fields are stock;party;lot;quantity, and 5
                // fields are stock;party;production date;expiry date;quantity.
                if (barkod.Contains(";"))
                {
                    if (barkod.Split(';').Length == 4)
                    {
                        string[] array = barkod.Split(';');
                        string stokkodu = array[0];
                        txtStokAdi.Text = ws.stokAdiNe(stokkodu);
                        string partikodu = array[1].ToUpper();
                        string lotno = array[2];
                        string miktar = array[3];
                        stokBulundumu = true;
                        txtStokKodu.Text = stokkodu;
                        txtPartiKodu.Text = partikodu;
                        txtLotNo.Text = lotno;
                        txtMiktar.Text = miktar;
                        cevrim = 1f;
                        sto_detay_takip = 2;
                        // The lot field must be an integer, or int.Parse throws a FormatException.
                        // When no party/lot card exists for this stock, party and lot, one is
                        // created and the raw barcode is registered against it. The barcode is
                        // therefore saved only on the first scan of a new party/lot.
                        if (!ws.partiLotKartiVarmiStokKoduKontrol(stokkodu, partikodu, int.Parse(lotno)))
                        {
                            ws.partiLotKaydet(stokkodu, partikodu, int.Parse(lotno));
                            ws.barkodKaydet(barkod, stokkodu, partikodu, lotno);
                        }
                    }
                    // The 5-field layout has no lot, so the lot box is forced to "1". The
                    // production and expiry dates are read but not stored. This branch returns
                    // right after focusing the add button, so no lookup or tracking check follows.
                    if (barkod.Split(';').Length == 5)
                    {
                        string[] array2 = barkod.Split(';');
                        string stokkodu = array2[0];
                        txtStokAdi.Text = ws.stokAdiNe(stokkodu);
                        string partikodu = array2[1].ToUpper();
                        string productionDate = array2[2];
                        string expiryDate = array2[3];
                        string miktar= array2[4];
                        stokBulundumu = true;
                        txtStokKodu.Text = stokkodu;
                        txtPartiKodu.Text = partikodu;
                        txtLotNo.Text = "1";
                        txtMiktar.Text = miktar;
                        cevrim = 1f;
                        sto_detay_takip = 2;
                        btnEkle.Focus();
                        return;
                    }
                    // Runs for any semicolon barcode that is not 5 fields long. The stock code
                    // comes from the text box, which holds the parsed code after a 4-field label
                    // but the previous value for other field counts. Single quotes are doubled
                    // before the code is placed in the WHERE text.
                    string detayTakip = ws.tablodanVeriOku("sto_detay_takip", ("STOKLAR"), " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                    // Tracking types 0 and 3 carry no party/lot, so those boxes are cleared, with
                    // lot set to "0", and disabled.
                    if (detayTakip == "0" || detayTakip == "3")
                    {
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "0";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                    }
                }
                // stokBulundumu is reset here, so a 4-field label that set it to true must also be
                // confirmed by the lookup below.
                if (Tipi != "")
                {
                    stokBulundumu = false;
                    bool TeraziEtiketMi = false;
                    double TeraziEtiketMiktari = 0.0;
                    string TeraziEtiketStokKodu = "";
                    // Scale labels are handled only when the code is a configured scale label and
                    // the scale-barcode feature is on at login. The label must also be exactly 13
                    // characters long.
                    if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            TeraziEtiketMi = true;
                            TeraziEtiketStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                            // The first 7 characters are the stock code and characters 8–12 hold
                            // the weight in thousandths. Example: "01250" gives 1250 / 1000 =
                            // 1.25, which shows as "1.25". A weight under 1, such as 0.5, shows as
                            // ".5" because the format has no forced leading zero. The lookup then
                            // continues as a barcode search on the 7-character code.
                            TeraziEtiketMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000.0;
                            txtMiktar.Text = string.Format("{0:###.###}", TeraziEtiketMiktari);
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = TeraziEtiketStokKodu;
                        }
                    }
                    DataSet ds = new DataSet();
                    // A barcode search needs the source depot number, so gelenKaynakDepo must
                    // parse as an integer. The two searches return their rows in different tables,
                    // BARKOD_TANIMLARI and STOKLAR, and the next step reads the matching one.
                    if (Tipi == "BARKOD")
                    {ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, int.Parse(gelenKaynakDepo));}
                    else {ds = ws.StokGetir(StokKoduYadaBarkodu);}
                    DataTable veri = new DataTable();
                    if (Tipi == "BARKOD")
                    {veri = ds.Tables["BARKOD_TANIMLARI"];}
                    else
                    {veri = ds.Tables["STOKLAR"];}
                    // Only the first matching row is used. Green marks the searched box as found,
                    // even if the row later proves deleted. In that case stokBulundumu stays false
                    // and nothing else is filled.
                    if (veri.Rows.Count > 0)
                    {
                        DataRow dr = veri.Rows[0];
                        if (Tipi == "BARKOD")
                        {txtBarkod.BackColor = Color.LightGreen;}
                        else
                        {txtStokKodu.BackColor = Color.LightGreen;}
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu = true;
                            // A unique label identifies one specific box. Its quantity, depot,
                            // address and pallet come from the row, and the quantity box shows the
                            // box quantity. Any other value resets these to their defaults: box
                            // quantity "1", depot "0" and pallet "1".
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
                            // For a unique label, stock, party and lot are locked because they
                            // come from the label. The quantity box stays editable in both
                            // outcomes of the address check.
                            if (uniqueEtiketMi)
                            {
                                txtStokKodu.Enabled = false;
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                                // The first element "-1" means no other address was reported. Any
                                // other value is shown to the user as the address where the item
                                // sits, as a warning only.
                                string[] adresKodu = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, gelenKaynakDepo);
                                if (adresKodu[0] != "-1")
                                {
                                    MessageBox.Show("Ürün " + adresKodu[0] + " Farklı Adreste Bulunmaktadir.");
                                    txtMiktar.Enabled = true;
                                }
                                else
                                    txtMiktar.Enabled = true;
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
                                // A unique label may appear only once per document, keyed by
                                // series, number, document type, in/out type and depot. A repeat
                                // is rejected: the whole entry is reset and focus goes back to the
                                // barcode box.
                                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, gelenKaynakDepo,""))
                                {
                                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                    EvrakBaslangicDegerleri();
                                    txtBarkod.Focus();
                                    return;
                                }
                            }
                            txtStokKodu.Text = dr["sto_kod"].ToString();
                            // The shown name is the manufacturer code, a space and the stock name.
                            // Example: "A12" and "Bolt" give "A12 Bolt".
                            txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();
                            txtUreticiKodu.Text = dr["sto_uretici_kodu"].ToString();
                            // FIFO handling runs before the unit and tracking setup below, and
                            // every FIFO path returns. A FIFO item therefore never gets cevrim or
                            // sto_detay_takip from this row.
                            if (fifoVarmi)
                            {
                                if (fifoTipi == "TEDARIK")
                                {
                                    // Inputs go into static fields before ShowDialog, and the
                                    // chosen address, quantity, party and lot are read back from
                                    // the same statics afterwards.
                                    frmTerminalFifoTedarikci.fifoDepo = gelenKaynakDepo;
                                    frmTerminalFifoTedarikci.fifoStokKodu = txtStokKodu.Text;
                                    frmTerminalFifoTedarikci frm = new frmTerminalFifoTedarikci();
                                    frm.ShowDialog();
                                    txtAdresKodu.Text = frmTerminalFifoTedarikci.fifoAdresKodu;
                                    txtMiktar.Text = frmTerminalFifoTedarikci.fifoMktar;
                                    txtPartiKodu.Text = frmTerminalFifoTedarikci.fifoPartiKodu;
                                    txtLotNo.Text = frmTerminalFifoTedarikci.fifoLotNo;
                                    // A quantity of "0" or empty means nothing was picked. The
                                    // user is left to type a quantity, and nothing is added.
                                    if (frmTerminalFifoTedarikci.fifoMktar == "0" || frmTerminalFifoTedarikci.fifoMktar == "")
                                    {
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                        // The statics are cleared on both exits so the next dialog
                                        // opens without the previous selection.
                                        frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                        frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                        frmTerminalFifoTedarikci.fifoDepo = "";
                                        frmTerminalFifoTedarikci.fifoLotNo = "";
                                        frmTerminalFifoTedarikci.fifoMktar = "";
                                        frmTerminalFifoTedarikci.fifoStokKodu = "";
                                        return;
                                    }
                                    Ekle();
                                    frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                    frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                    frmTerminalFifoTedarikci.fifoDepo = "";
                                    frmTerminalFifoTedarikci.fifoLotNo = "";
                                    frmTerminalFifoTedarikci.fifoMktar = "";
                                    frmTerminalFifoTedarikci.fifoStokKodu = "";
                                    return;
                                }
                                else if (fifoTipi == "SEVKIYAT" || frmTerminalFifoSevkiyat.fifoMktar == "")
                                {
                                    frmTerminalFifoSevkiyat.fifoDepo = gelenKaynakDepo;
                                    frmTerminalFifoSevkiyat.fifoStokKodu = txtStokKodu.Text;
                                    frmTerminalFifoSevkiyat frm = new frmTerminalFifoSevkiyat();
                                    frm.ShowDialog();
                                    txtAdresKodu.Text = frmTerminalFifoSevkiyat.fifoAdresKodu;
                                    txtMiktar.Text = frmTerminalFifoSevkiyat.fifoMktar;
                                    txtPartiKodu.Text = frmTerminalFifoSevkiyat.fifoPartiKodu;
                                    txtLotNo.Text = frmTerminalFifoSevkiyat.fifoLotNo;
                                    txtBarkod.Text = frmTerminalFifoSevkiyat.fifoBarkodTek;
                                    etiketAdresKodu = frmTerminalFifoSevkiyat.fifoAdresKodu;
                                    etiketDepoNo = frmTerminalFifoSevkiyat.fifoDepo;
                                    etiketAdrestekiMiktar = frmTerminalFifoSevkiyat.fifoMktar;
                                    // Only "0" stops the add here. An empty quantity still reaches
                                    // Ekle.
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
                                        return;
                                    }
                                    Ekle();
                                    frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                    frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                    frmTerminalFifoSevkiyat.fifoDepo = "";
                                    frmTerminalFifoSevkiyat.fifoLotNo = "";
                                    frmTerminalFifoSevkiyat.fifoMktar = "";
                                    frmTerminalFifoSevkiyat.fifoStokKodu = "";
                                    return;
                                }
                            }
                            // bar_birimpntr selects the unit the barcode refers to. For units 2–4
                            // the factor is unit 1's coefficient times that unit's coefficient;
                            // any other value falls back to unit 1. Example: unit 1 = 1 and unit 2
                            // = -12 give "-12".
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
                            // Only the exact text "0" is replaced, so a zero factor becomes 1
                            // before it is used as a multiplier.
                            if (txtCevrim.Text == "0")
                                txtCevrim.Text = "1";
                            // cevrim keeps the absolute value, so a negative coefficient works as
                            // a positive factor. Example: "-12" gives 12.
                            cevrim = float.Parse(txtCevrim.Text) < 0.0 ? float.Parse(txtCevrim.Text) * -1f : float.Parse(txtCevrim.Text);
                            sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());
                            // sto_detay_takip selects how the item is tracked. Type 0 has no
                            // party/lot, type 1 has party only, type 2 has party and lot, and type
                            // 3 uses serial entry. Any other value is refused.
                            if (dr["sto_detay_takip"].ToString() == "0")
                            {
                                // For untracked items, today's total in the source depot is shown
                                // as "K.D: n", and the cursor goes straight to the quantity.
                                double num = ws.fn_DepodakiMiktar(txtStokKodu.Text, int.Parse(gelenKaynakDepo), DateTime.Today);
                                lblKaynakDepoMiktari.Text = "K.D: " + num;
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }
                            else if (dr["sto_detay_takip"].ToString() == "1")
                            {
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                if (islemoturumetipi)
                                {
                                    txtMiktar.Text = islemoturumetipimiktari.ToString();
                                }
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = false;
                                // A barcode with a stored party fills it in and skips to quantity.
                                // With no stored party, focus stays where it was. A stock-code
                                // search asks for the party instead.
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
                            else if (dr["sto_detay_takip"].ToString() == "2")
                            {
                                // Party and lot are both editable for type 2. A barcode fills both
                                // from its definition when it has a party.
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = true;
                                if (islemoturumetipi)
                                {
                                    txtMiktar.Text = islemoturumetipimiktari.ToString();
                                }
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
                                // Two figures are shown: the depot total as of today, and the
                                // quantity for this party and lot as of tomorrow. The party figure
                                // is queried only when a party is known, and then the lot box must
                                // hold an integer.
                                double num = ws.fn_DepodakiMiktar(txtStokKodu.Text, int.Parse(gelenKaynakDepo), DateTime.Today);
                                lblDepodakiMiktar.Text = num.ToString();
                                double num2 = 0.0;
                                if (txtPartiKodu.Text != "")
                                {
                                    num2 = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, int.Parse(gelenKaynakDepo), DateTime.Today.AddDays(1.0), txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                                }
                                lblPartiliMiktar.Text = num2.ToString();
                            }
                            else if (dr["sto_detay_takip"].ToString() == "3")
                            {
                                // Serial-tracked items have no party/lot.
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                                // When the product has a recipe, the scanned barcode is added as
                                // one serial at the current address, with quantity 1, and posted
                                // immediately.
                                if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                                {
                                    Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                    Terminal_SeriListesi serilistesi = new Terminal_SeriListesi();
                                    serilistesi.seriNumarasi = txtBarkod.Text;
                                    serilistesi.adresKodu = txtAdresKodu.Text;
                                    Terminal_SeriListesi.okutulanSeriler.Add(serilistesi);
                                    Terminal_SeriListesi.okutulanMiktar = 1.0;
                                    Ekle();
                                    return;
                                }
                                // Otherwise the bulk serial dialog opens, seeded with the first
                                // scanned serial and depot. Its large maximum leaves the count
                                // unbounded in practice. The number of serials scanned there
                                // becomes the quantity before Ekle.
                                frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                frmTerminalSeriTopluGirisi.islemYapilanDepoNo = gelenKaynakDepo;
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999.0;
                                frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                frmTerminalSeriTopluGirisi frmseri = new frmTerminalSeriTopluGirisi();
                                frmseri.ShowDialog();
                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                Ekle();
                                return;
                            }
                            else
                            {
                                // Tracking types outside 0–3 stop here without adding anything.
                                MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                                return;
                            }
                        }
                    }
                    else
                    {
                        // When nothing is found, the form is reset first, then the searched box is
                        // marked red and selected for a rescan.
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
                        // Only users with stock-card or supervisor rights are offered to create
                        // the card. The default button is No, and the new-stock form opens
                        // non-modally, so this flow does not wait for it.
                        if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                        {
                            if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                frmTerminalYeniStok frmn = new frmTerminalYeniStok();
                                frmn.Show();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets shared state so the next scan starts clean: factor 1, tracking 0, no unique
        /// label, lot "0", pallet "1" and quantity "0".
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1f;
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
            txtUreticiKodu.Text = "";
            // When the login option is set, the address defaults to the source depot number;
            // otherwise it is left empty.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = gelenKaynakDepo;
            }
            else
            {
                txtAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
        }
        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Enter in the quantity box adds the current entry, matching the automatic Ekle calls in
        /// the lookup paths.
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
