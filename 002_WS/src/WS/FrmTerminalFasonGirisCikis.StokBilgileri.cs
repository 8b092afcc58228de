/*
 * Looks up a scanned stock code or barcode and fills the entry form of a terminal goods-in/out
 * document so the line can be added. StokBilgileriniYukle first checks the web service connection.
 * It then handles semicolon-separated label barcodes and scale labels, and fetches the stock row
 * through the ws service. From that row it sets price, unit conversion and the party/lot/serial
 * inputs the stock's tracking type needs, and may open FIFO or serial dialogs that pass values
 * back through static fields. EvrakBaslangicDegerleri resets the shared per-line state, and the
 * Enter key in the quantity box calls Ekle to commit the line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using Microsoft.WindowsCE.Forms;
using System.Data;
using System.Security.Cryptography;


namespace WS
{
    public partial class FrmTerminalFasonGirisCikis : System.Windows.Forms.Form
    {
        #region Değişkenler

        /// <summary>
        /// Tipi selects the lookup: "BARKOD" searches barcode definitions in the working depot, any
        /// other non-empty value searches by stock code, and an empty value runs only the semicolon
        /// parsing below. On most paths the method ends by focusing the next input the operator
        /// must fill, or by calling Ekle directly when the dialogs already supplied everything.
        /// </summary>
        void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {

            // Every later step calls the web service, so a failed test stops here after the
            // message and leaves the form unchanged.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor." + "\n" + "İşlem yapamazsınız!");
            }
            else
            {

                #region Stok Bilgilerini Doldur
                // The raw scanned text is kept separately because StokKoduYadaBarkodu may later be
                // overwritten with the stock code cut out of a scale label.
                string teraziBarkodu;

                teraziBarkodu = StokKoduYadaBarkodu;

                // Semicolon-separated label barcodes carry their own stock, party and quantity
                // values, so they are split here before any database lookup.
                if (teraziBarkodu.Contains(";") == true)
                {
                    if (teraziBarkodu.Split(';').Length == 4)
                    {
                        //Stok Kodu; Üretim Partisi; Lot No; Miktar olduğu durumda ki bilgileri
                        //------------------------------
                        string[] deger = teraziBarkodu.Split(';');
                        // Four fields are stock code;party;lot;quantity. For example
                        // "A100;p7;3;25" gives party "P7", lot 3 and quantity 25. This branch does
                        // not return, so when Tipi is non-empty the lookup below still runs.
                        string stokKodu = deger[0];
                        txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                        string partiKodu = deger[1].ToUpper();
                        string lotNo = deger[2];
                        string miktar = deger[3];
                        stokBulundumu = true;
                        txtStokKodu.Text = stokKodu;
                        txtPartiKodu.Text = partiKodu;
                        txtLotNo.Text = lotNo;
                        txtMiktar.Text = miktar;
                        // A label barcode counts quantity in the stock's base unit and is treated
                        // as party-and-lot tracked (2), whatever the stock card says.
                        cevrim = 1;
                        sto_detay_takip = 2;
                        // Int32.Parse throws if the lot field is not numeric. When the party/lot
                        // card for this stock does not exist yet, it is created and the full
                        // barcode is registered against it, so the same label can be found as a
                        // barcode later.
                        if (ws.partiLotKartiVarmiStokKoduKontrol(stokKodu, partiKodu, Int32.Parse(lotNo)) == false)
                        {
                            ws.partiLotKaydet(stokKodu, partiKodu, Int32.Parse(lotNo));
                            ws.barkodKaydet(teraziBarkodu, stokKodu, partiKodu, lotNo);
                        }

                    }
                    // Five fields are stock code;production code;gtip;country;quantity. The
                    // production code fills the party box, the lot is fixed to "1", and gtip and
                    // country are read but not shown. The method returns at once with focus on the
                    // add button, so no stock lookup happens.
                    if (teraziBarkodu.Split(';').Length == 5)
                    {
                        string[] deger = teraziBarkodu.Split(';');
                        string stokKodu = deger[0];
                        txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                        string uretimKodu = deger[1].ToUpper();
                        string gtip = deger[2];
                        string ulke = deger[3];
                        string miktar = deger[4];
                        stokBulundumu = true;
                        txtStokKodu.Text = stokKodu;
                        txtPartiKodu.Text = uretimKodu;
                        txtLotNo.Text = "1";
                        txtMiktar.Text = miktar;
                        cevrim = 1;
                        sto_detay_takip = 2;
                        btnEkle.Focus();
                        return;
                    }
                    else
                    {
                        // This runs for every semicolon barcode that does not have five fields. It
                        // reads the tracking type of whatever stock code is in the box. Types 0
                        // and 3 use no party or lot, so those inputs are cleared and locked.
                        string takipTipi = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                        if (takipTipi == "0" || takipTipi == "3")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "0";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                        }
                    }
                }

                //StokKodu barkoda ardışık olmayıp ayrı olarak eklendiği durumların kontrolü
                if (Tipi != "")
                {
                    // stokBulundumu is reset so that it is true only if the lookup below finds a
                    // row that is not deleted.
                    stokBulundumu = false;
                    bool teraziEtiketimiMi = false;
                    double teraziEtiketMiktari = 0;
                    string hangiStokKodu = "";

                    //Okutulan Barkod El Terazisinin Barkodu mu ?
                    if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                    {
                        // A scale label is accepted only when the system recognises it and the
                        // scale-barcode option is on, and only at exactly 13 characters. The first
                        // 7 characters are the stock code and characters 7 to 11 are the weight in
                        // thousandths. For example "01250" gives 1250 / 1000 = 1.25. The "###.###"
                        // format shows 1.25 and turns a zero weight into an empty string. The
                        // lookup is then redirected to a barcode search for the 7-character code.
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziEtiketimiMi = true;
                            hangiStokKodu = (StokKoduYadaBarkodu.Substring(0, 7));
                            teraziEtiketMiktari = (Double.Parse(StokKoduYadaBarkodu.Substring(7, 5))) / 1000;
                            txtMiktar.Text = string.Format("{0:###.###}", teraziEtiketMiktari);
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = hangiStokKodu;
                        }
                    }

                    // Barcode searches are limited to the working depot, while stock-code searches
                    // are not. The result table name depends on which call was made, so the same
                    // Tipi test picks the table on the next step.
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

                    // Only the first matching row is used. A green background on the box that was
                    // scanned shows a match, and red is set in the not-found branch.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            txtStokKodu.BackColor = Color.LightGreen;
                        }
                        // A row marked deleted is ignored. The form then stays green but nothing
                        // is filled and stokBulundumu stays false.
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu = true;
                            //uniqueEtiketMi
                            if (dr["UNIQUEETIKET"].ToString() == "1")
                            {
                                // A unique label stands for one box. Its barcode, box quantity,
                                // depot, address, quantity at that address and pallet number are
                                // copied, and the box quantity becomes the line quantity.
                                // Otherwise these fields go back to the same neutral values
                                // EvrakBaslangicDegerleri uses, with a quantity of 1 per box.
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

                            // The stock, party and lot of a unique label come from the label, so
                            // they are locked. If the service reports an address other than "-1"
                            // for this label in the working depot, the operator is told where the
                            // product sits and may change the quantity. With "-1" the quantity
                            // stays fixed to the box quantity.
                            if (uniqueEtiketMi)
                            {
                                txtStokKodu.Enabled = false;
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                                string[] sonuc = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());
                                if (sonuc[0] != "-1")
                                {
                                    MessageBox.Show("Ürün " + sonuc[0] + " Farklı Adreste Bulunmaktadir.");
                                    txtMiktar.Enabled = true;
                                }
                                else
                                    txtMiktar.Enabled = false;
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
                                // A unique label may appear only once in the same document
                                // (series, sequence, type, in/out direction and depot). A repeat
                                // is rejected and the form is reset unless chkSil is checked, in
                                // which case the scan goes on normally.
                                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), "") == true)
                                {
                                    if (chkSil.Checked == false)
                                    {
                                        MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz." + "\n" + "Etiket kaydedilmeyecektir.");
                                        EvrakBaslangicDegerleri();
                                        txtBarkod.Focus();
                                        return;
                                    }
                                }
                            }

                            // The displayed name joins the producer code and the stock name with a
                            // space, for example "X12 Bolt".
                            txtStokKodu.Text = dr["sto_kod"].ToString();
                            txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();
                            txtUreticiKodu.Text = dr["sto_uretici_kodu"].ToString();

                            // With FIFO enabled, a modal picker proposes the address, quantity,
                            // party and lot. Its static fields carry the depot and stock code in
                            // and the chosen values out, and they are cleared afterwards so the
                            // next scan starts empty. A quantity of "0" leaves the operator to
                            // type it. Any other value adds the line at once. The early return
                            // skips price, unit and tracking setup.
                            if (fifoVarmi)
                            {
                                if (fifoTipi == "TEDARIK")
                                {
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = islemYapilanDepoNo.ToString();
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = txtStokKodu.Text;
                                    WS.DinamikDepo.frmTerminalFifoTedarikci fifoTedarikci = new WS.DinamikDepo.frmTerminalFifoTedarikci();
                                    fifoTedarikci.ShowDialog();
                                    txtAdresKodu.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu;
                                    txtMiktar.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar;
                                    txtPartiKodu.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoPartiKodu;
                                    txtLotNo.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo;
                                    if (WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar == "0")
                                    {
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                    }
                                    else
                                    {
                                        Ekle();
                                    }
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";
                                    return;
                                }
                                // The shipment picker also returns the label barcode, and its
                                // address, depot and quantity become the label fields.
                                // EkleFifoHizli is used instead of Ekle when a quantity was
                                // chosen.
                                if (fifoTipi == "SEVKIYAT")
                                {
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = islemYapilanDepoNo.ToString();
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = txtStokKodu.Text;
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat fifoSevk = new WS.DinamikDepo.frmTerminalFifoSevkiyat();
                                    fifoSevk.ShowDialog();
                                    txtAdresKodu.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                    txtMiktar.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;
                                    txtPartiKodu.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoPartiKodu;
                                    txtLotNo.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo;
                                    txtBarkod.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek;
                                    etiketAdresKodu = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                    etiketDepoNo = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo;
                                    etiketAdrestekiMiktar = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;
                                    if (WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar == "0")
                                    {
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                    }
                                    else
                                    {
                                        EkleFifoHizli();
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

                            // The VAT rate is kept as text in form state for use when the line is
                            // added.
                            stokKdvOrani = dr["sto_toptan_vergi"].ToString();

                            string cariKodu = txtMusteriKodu.Text;

                            double birimFiyat = 0;

                            // For "G" the purchase price for this customer is used. Otherwise the
                            // customer's price-list setting is fetched first and passed with the
                            // working depot to get the sale price. Either value is shown as the
                            // line price.
                            if (girisCikisTipi == "G")
                            {
                                birimFiyat = ws.fn_StokAlisFiyati(txtStokKodu.Text, cariKodu);
                            }
                            else
                            {
                                int faturaFIyatDurumu = ws.cariFiyatListesi(cariKodu);
                                birimFiyat = ws.StokSatisFiyati(txtStokKodu.Text, islemYapilanDepoNo.ToString(), faturaFIyatDurumu);
                            }

                            txtFiyat.Text = birimFiyat.ToString();


                            // bar_birimpntr picks which of the four units the barcode counts in,
                            // and an unknown value falls back to unit 1. Units 2 to 4 are
                            // converted through unit 1, so with a unit 1 factor of 1 and a unit 2
                            // factor of 12 the conversion is 12. float.Parse depends on the device
                            // culture's decimal separator.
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
                            // A zero factor would cancel the quantity, so it becomes 1. A negative
                            // factor is stored as its absolute value, so -12 gives cevrim 12.
                            if (txtCevrim.Text == "0") txtCevrim.Text = "1";

                            cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * (-1) : float.Parse(txtCevrim.Text);

                            // sto_detay_takip decides which tracking inputs apply: 0 none, 1 party
                            // only, 2 party and lot, 3 serial numbers. Any other value shows a
                            // message and leaves the inputs as they were.
                            sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());
                            if (dr["sto_detay_takip"].ToString() == "0")
                            {
                                // Only untracked stock shows its current depot quantity as of
                                // today. Party and lot are cleared and locked, and focus goes
                                // straight to the quantity.
                                double depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                lblDepodakiMiktar.Text = depodakiMiktar.ToString();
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
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = false;

                                // When the barcode definition already fixes a party, it is filled
                                // in and focus skips to the quantity. With an empty party, or on a
                                // stock-code search, the operator has to type the party.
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
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = true;
                                // Same as party tracking, except the barcode definition also
                                // supplies the lot when it has a party.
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
                            else if (dr["sto_detay_takip"].ToString() == "3")
                            {
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                                // For serial-tracked stock whose recipe check returns true, the
                                // scanned barcode is taken as a single serial at the current
                                // address. It is queued in the shared serial list with a quantity
                                // of 1, and the line is added at once.
                                if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text) == true)
                                {
                                    WS.Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                    WS.Terminal_SeriListesi okutulanSeriNo = new WS.Terminal_SeriListesi();
                                    okutulanSeriNo.seriNumarasi = txtBarkod.Text;
                                    okutulanSeriNo.adresKodu = txtAdresKodu.Text;
                                    WS.Terminal_SeriListesi.okutulanSeriler.Add(okutulanSeriNo);
                                    WS.Terminal_SeriListesi.okutulanMiktar = 1;
                                    Ekle();
                                }
                                else
                                {
                                    // Otherwise the bulk serial dialog opens seeded with the
                                    // scanned serial, the depot, the stock and the direction. Its
                                    // limit of 999999999 leaves the count effectively open, and
                                    // the number of serials read there becomes the line quantity
                                    // before the line is added.
                                    WS.frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                    WS.frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                    WS.frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                    WS.frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                                    WS.frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                    WS.frmTerminalSeriTopluGirisi seri = new WS.frmTerminalSeriTopluGirisi();
                                    seri.ShowDialog();
                                    txtMiktar.Text = WS.Terminal_SeriListesi.okutulanMiktar.ToString();
                                    Ekle();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                            }
                        }
                    }
                    else
                    {
                        // When nothing is found, the form is reset, which also clears the scanned
                        // text. The searched box turns red and gets focus so the operator can scan
                        // again.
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

                        // Users with the stock card permission or supervisor rights are offered a
                        // new stock card, with No as the default answer. That form opens
                        // non-modally, so this method does not wait for it.
                        if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                        {
                            if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                frmTerminalYeniStok terminalYeniStok = new frmTerminalYeniStok();
                                terminalYeniStok.Show();
                            }
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Resets the per-line state and inputs to their neutral values: conversion 1, no tracking,
        /// no unique label, box quantity 1, depot 0, lot "0" and quantity "0". It runs after a
        /// rejected duplicate unique label and after a failed lookup, and it keeps the document
        /// header fields such as series and customer.
        /// </summary>
        void EvrakBaslangicDegerleri()
        {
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
            txtUreticiKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            stokKdvOrani = "0";
            // When the option is on, the address box starts with the working depot number, so
            // operators in that mode do not have to type an address for every line.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
            lblDepodakiMiktar.Text = "0.000";
        }
        #endregion

        #region Olaylar
        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter in the quantity box adds the current line with Ekle, which matches the
        /// focus the lookup leaves on that box.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }
        #endregion
    }
}
