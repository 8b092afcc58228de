/*
 * Fills the waybill entry form from one scanned stock code or barcode, after a web service
 * connection test and, when dynamic warehousing is on, a check that a registered address was
 * scanned. Three input paths follow: automatic serial recognition on goods-in, semicolon-separated
 * composite barcodes, and a web service lookup by barcode or stock code that sets name, price,
 * unit conversion and the parti/lot fields for the item's tracking mode. Results are kept in form
 * fields such as stokBulundumu, cevrim, sto_detay_takip and the etiket values. Data passes to and
 * from modal dialogs through their static fields: they are set before ShowDialog, read after it
 * returns, and for the FIFO dialogs cleared again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Microsoft.WindowsCE.Forms;
using WS.WSOtomasyon;

namespace WS
{
    public partial class frmTerminalIrsaliyeGaranti : Form
    {
        /// <summary>
        /// Tipi selects the lookup: "BARKOD" searches barcode definitions in the current depot, any
        /// other non-empty value searches stock cards, and an empty value skips the lookup so only
        /// the checks and the composite-barcode handling run.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // Every later step calls the web service, so the method stops here with a message when
            // the connection test fails.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            //Dinamik Depo Aktif ise Barkod Okuturken Adres Kodunu Okutmak zorunda
            if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text == "")
            {
                // Focus goes to the address box before the message so the user can scan the
                // address once the message is closed.
                txtAdresKodu.Focus();
                MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");
                return;
            }

            //Dinamik Depo Aktif ise Barkod Okuturken okutulan adresin depoda kayıtlı olup olmadığı kontrol ediliyor
            if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text != "" && !ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
            {
                // The address box is left as it is, so the user can rescan over it.
                txtAdresKodu.Focus();
                MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                return;
            }
            #region Otomatik Seri Tanıma
            // Only on goods-in ("G") with the automatic serial setting on: the scanned text is
            // tried as a serial number, and index 1 of the result holds the stock code, empty when
            // the text was not recognised, in which case the normal path below runs.
            if (girisCikisTipi == "G" && frmTerminalGiris.OTOMATIKSERITANIMA)
            {
                string[] stokBilgileri = ws.BarkodGetirOtomatikSeri(txtBarkod.Text);
                if (stokBilgileri[1] != "")
                {
                    // A recognised serial always means one unit with no parti/lot, so quantity and
                    // conversion are fixed at 1 and the tracking mode is forced to 3, the serial
                    // mode.
                    stokBulundumu = true;
                    txtStokKodu.Text = stokBilgileri[1];
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                    txtMiktar.Text = "1";
                    cevrim = 1;
                    sto_detay_takip = 3;
                    // With UrunRecetesiVarmi true, the single scanned serial is recorded directly
                    // in the shared Terminal_SeriListesi list with quantity 1; otherwise the bulk
                    // serial dialog collects further serials.
                    if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,txtStokKodu.Text))
                    {
                        Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                        Terminal_SeriListesi ts = new Terminal_SeriListesi();
                        ts.seriNumarasi = txtBarkod.Text;
                        ts.adresKodu = txtAdresKodu.Text;
                        Terminal_SeriListesi.okutulanSeriler.Add(ts);
                        Terminal_SeriListesi.okutulanMiktar = 1;
                        // Ekle is called right away, so no further input is needed for this
                        // serial.
                        Ekle();
                    }
                    else
                    {
                        // The bulk serial dialog reads these static fields when it opens; they
                        // must be set before ShowDialog, and the quantity it gathers is read back
                        // from Terminal_SeriListesi.okutulanMiktar afterwards.
                        frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                        frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi.maksimumMiktar = 9999999;
                        frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                        frmTerminalSeriTopluGirisi subForm = new frmTerminalSeriTopluGirisi();
                        subForm.ShowDialog();
                        txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                        Ekle();
                    }
                    // Returning here keeps the stock lookup below from running again for a text
                    // already handled as a serial.
                    return;
                }
            }
            #endregion

            // A copy of the scanned text is kept, because StokKoduYadaBarkodu may later be
            // replaced by the stock part of a scale label.
            string StokVeyaBarkod = StokKoduYadaBarkodu;
            bool otomatikLotYaz = false;
            double otomatikPartiNumarasi = 0;
            if (StokVeyaBarkod.Contains(";"))
            {
                //Stok kodu;parti kodu;lot no;miktar bilgisini içeren barkod okutularak
                #region OzelKodlama
                if (StokVeyaBarkod.Split(';').Length == 4)
                {
                    // Four fields are read as stock code;parti;lot;quantity, e.g. "A100;p7;3;12"
                    // gives stock A100, parti P7 (upper-cased), lot 3 and quantity 12.
                    string[] stokBilgileri = StokVeyaBarkod.Split(';');
                    string StokKodu = stokBilgileri[0];
                    txtStokAdi.Text = ws.stokAdiNe(StokKodu);
                    string PartiKodu = stokBilgileri[1].ToUpper();
                    string LotNo = stokBilgileri[2];
                    string Miktar = stokBilgileri[3];
                    stokBulundumu = true;
                    txtStokKodu.Text = StokKodu;
                    txtPartiKodu.Text = PartiKodu;
                    txtLotNo.Text = LotNo;
                    txtMiktar.Text = Miktar;

                    cevrim = 1;
                    sto_detay_takip = 2;

                    // The lot field goes through int.Parse, so a non-numeric lot throws a
                    // FormatException. When no parti/lot card exists for this stock, one is
                    // created and the full composite text is saved as a barcode for it.
                    if (!ws.partiLotKartiVarmiStokKoduKontrol(StokKodu, PartiKodu, int.Parse(LotNo)))
                    {
                        ws.partiLotKaydet(StokKodu, PartiKodu, int.Parse(LotNo));
                        ws.barkodKaydet(StokVeyaBarkod, StokKodu, PartiKodu, LotNo);
                    }
                }
                if (StokVeyaBarkod.Split(';').Length == 5)
                {
                    // Five fields are read as stock code;parti;colour;size;quantity; the lot is
                    // fixed at 1.
                    string[] stokBilgileri = StokVeyaBarkod.Split(';');
                    string StokKodu = stokBilgileri[0];
                    txtStokAdi.Text = ws.stokAdiNe(StokKodu);
                    string PartiKodu = stokBilgileri[1].ToUpper();
                    string Renk = stokBilgileri[2];
                    string Beden = stokBilgileri[3];
                    string Miktsr = stokBilgileri[4];
                    stokBulundumu = true;
                    txtStokKodu.Text = StokKodu;
                    txtPartiKodu.Text = PartiKodu;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = Miktsr;

                    cevrim = 1;
                    sto_detay_takip = 2;
                    // After a five-field scan the entry is complete, so focus moves to the add
                    // button and the method returns without a lookup.
                    btnEkle.Focus();
                    return;
                }
                // The stock card's tracking mode is read for the code now in txtStokKodu; single
                // quotes are doubled so the code stays inside the quoted literal of the condition.
                string DepoKodlamaBilgisi = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                // Modes 0 and 3 have no parti/lot, so these boxes are cleared, set to lot 0 and
                // locked.
                if (DepoKodlamaBilgisi == "0" || DepoKodlamaBilgisi == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
                #endregion
            }
            if (Tipi != "")
            {
                // The found flag is reset so that a failed lookup leaves it false.
                stokBulundumu = false;
                bool teraziEtiketi = false;
                double teraziEtiketiMiktari = 0;
                string teraziStokKodu = "";
                // A scale label is handled only when the text is recognised as one and the scale
                // barcode setting is on, and only at exactly 13 characters; otherwise the text is
                // looked up unchanged.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziEtiketi = true;
                        teraziStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        // The first seven characters are the stock part and the next five are the
                        // weight in thousandths; the last character is not used. E.g.
                        // "2000123012505" gives stock "2000123" and 1250 / 1000 = 1.25, shown as
                        // 1.25 with the culture's decimal separator.
                        teraziEtiketiMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        txtMiktar.Text = String.Format("{0:###.###}", teraziEtiketiMiktari);
                        // The stock part is then always looked up as a barcode, whatever Tipi was
                        // passed in.
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = teraziStokKodu;
                    }
                }
                DataSet dsStokGetir = new DataSet();
                // The two lookups return their data in different table names, so the same Tipi
                // test picks the table below.
                if (Tipi == "BARKOD")
                {
                    dsStokGetir = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    dsStokGetir = ws.StokGetir(StokKoduYadaBarkodu);
                }
                DataTable Tablo = new DataTable();
                if (Tipi == "BARKOD")
                {
                    Tablo = dsStokGetir.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    Tablo = dsStokGetir.Tables["STOKLAR"];
                }
                //Stok Kartında ise-Stokkartı Bulunamadıysa-
                if (Tablo.Rows.Count > 0)
                {
                    DataRow Satir = Tablo.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.LightGreen;
                    }
                    // A row marked Deleted is skipped entirely and leaves stokBulundumu false.
                    if (Satir.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        // A unique label carries its own box quantity, depot, address, address
                        // quantity and pallet number, which are copied into the form's etiket
                        // fields; for an ordinary item these fall back to defaults of quantity 1,
                        // depot 0 and pallet 1.
                        if (Satir["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = Satir["ETIKETBARKODU"].ToString();
                            kutuMiktari = Satir["KUTUMIKTARI"].ToString();
                            etiketDepoNo = Satir["DEPONO"].ToString();
                            etiketAdresKodu = Satir["ADRESKODU"].ToString();
                            etiketDepoNo = Satir["DEPONO"].ToString();
                            etiketAdrestekiMiktar = Satir["ADRESTEKIMIKTAR"].ToString();
                            txtKoliNo.Text = Satir["PALETNO"].ToString();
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
                            // For a unique label the stock, parti and lot boxes are locked, and
                            // the quantity comes from the label's stock at the scanned address:
                            // "-1" in the first element means it is not there, otherwise the
                            // second element is the quantity. Editing that quantity is allowed
                            // only when UEMIKTARKAPALIIRSALIYE is off.
                            string[] uniqueSonuc = ws.UniqueEtiketAdrestekiMiktar(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (uniqueSonuc[0] != "-1")
                            {
                                txtMiktar.Text = uniqueSonuc[1];
                                txtMiktar.Enabled = !frmTerminalGiris.UEMIKTARKAPALIIRSALIYE;
                            }
                            else
                            {
                                MessageBox.Show(uniqueEtiketBarkodu + " Numaralı etiket " + txtAdresKodu.Text + " Adresinde bulunamadı!!!");
                                // The form is reset before returning, so no data from the rejected
                                // label is left in the boxes.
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
                            // A unique label already read on this document (series, number, type,
                            // direction, depot) is rejected unless chkSil is checked, in which
                            // case the scan goes on.
                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(),""))
                            {
                                if (!chkSil.Checked)
                                {
                                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                    EvrakBaslangicDegerleri();
                                    txtBarkod.Focus();
                                    return;
                                }
                            }
                        }
                        txtStokKodu.Text = Satir["sto_kod"].ToString();
                        txtStokAdi.Text = Satir["sto_uretici_kodu"].ToString() + " " + Satir["sto_isim"].ToString();
                        // With FIFO on, a dialog chooses the address, quantity, parti and lot; its
                        // static fields carry depot and stock in and the choice back out.
                        if (fifoVarmi)
                        {
                            if (fifoTipi == "TEDARIK")
                            {
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = islemYapilanDepoNo.ToString();
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = txtStokKodu.Text;
                                WS.DinamikDepo.frmTerminalFifoTedarikci cevirme = new WS.DinamikDepo.frmTerminalFifoTedarikci();
                                cevirme.ShowDialog();
                                txtAdresKodu.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu;
                                txtMiktar.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar;
                                txtPartiKodu.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoPartiKodu;
                                txtLotNo.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo;
                                // A returned quantity of "0" leaves the user in the quantity box
                                // without adding a line; any other value adds the line at once.
                                // The static fields are cleared in both cases so the next dialog
                                // opens empty.
                                if (WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar == "0")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";
                                    return;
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
                            if (fifoTipi == "SEVKIYAT")
                            {
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = islemYapilanDepoNo.ToString();
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = txtStokKodu.Text;
                                WS.DinamikDepo.frmTerminalFifoSevkiyat cevirme = new WS.DinamikDepo.frmTerminalFifoSevkiyat();
                                cevirme.ShowDialog();
                                txtAdresKodu.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                txtMiktar.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;
                                txtPartiKodu.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoPartiKodu;
                                txtLotNo.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo;
                                // Shipment FIFO also sends back a barcode, and its address, depot
                                // and quantity become the etiket values before EkleFifoHizli adds
                                // the line.
                                txtBarkod.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek;
                                etiketAdresKodu = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                etiketDepoNo = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo;
                                etiketAdrestekiMiktar = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;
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
                                    return;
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
                        // Goods-in uses the purchase price for the customer code; any other
                        // direction turns the customer code into a price list number and takes the
                        // sale price for that depot.
                        stokKdvOrani = Satir["sto_toptan_vergi"].ToString();
                        string CariFiyatListesi = txtMusteriKodu.Text;
                        double Fiyat = 0;
                        if (girisCikisTipi == "G")
                        {
                            Fiyat = (double)ws.fn_StokAlisFiyati(txtStokKodu.Text, CariFiyatListesi);
                        }
                        else
                        {
                            int cariFiyatListesi = ws.cariFiyatListesi(CariFiyatListesi);
                            Fiyat = (double)ws.StokSatisFiyati(txtStokKodu.Text, islemYapilanDepoNo.ToString(), cariFiyatListesi);
                        }
                        txtFiyat.Text = Fiyat.ToString();
                        // bar_birimpntr picks which unit the barcode counts in. Units 2 to 4
                        // multiply their factor by unit 1's factor, and any other value falls back
                        // to unit 1; e.g. unit 2 with factors 1 and 12 gives a conversion of 12.
                        if (Satir["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi.Text = Satir["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(Satir["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else if (Satir["bar_birimpntr"].ToString() == "2")
                        {
                            lblBirimAdi.Text = Satir["sto_birim2_ad"].ToString();
                            txtCevrim.Text = (float.Parse(Satir["sto_birim1_katsayi"].ToString()) * float.Parse(Satir["sto_birim2_katsayi"].ToString())).ToString();
                        }
                        else if (Satir["bar_birimpntr"].ToString() == "3")
                        {
                            lblBirimAdi.Text = Satir["sto_birim3_ad"].ToString();
                            txtCevrim.Text = (float.Parse(Satir["sto_birim1_katsayi"].ToString()) * float.Parse(Satir["sto_birim3_katsayi"].ToString())).ToString();
                        }
                        else if (Satir["bar_birimpntr"].ToString() == "4")
                        {
                            lblBirimAdi.Text = Satir["sto_birim4_ad"].ToString();
                            txtCevrim.Text = (float.Parse(Satir["sto_birim1_katsayi"].ToString()) * float.Parse(Satir["sto_birim4_katsayi"].ToString())).ToString();
                        }
                        else
                        {
                            lblBirimAdi.Text = Satir["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(Satir["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        // A zero factor would give a zero conversion, so it is replaced by 1. A
                        // negative factor is made positive, e.g. -12 becomes 12.
                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);

                        // sto_detay_takip sets how detail is tracked: 0 none, 1 parti only, 2
                        // parti and lot, 3 serial. Any other value gets a not-supported message
                        // and leaves the form as filled so far.
                        sto_detay_takip = int.Parse(Satir["sto_detay_takip"].ToString());
                        if (Satir["sto_detay_takip"].ToString() == "0")
                        {
                            // Only untracked items show the depot's quantity as of today; parti
                            // and lot are locked and the cursor goes to the quantity.
                            double DepodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            lblDepodakiMiktar.Text = DepodakiMiktar.ToString();
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (Satir["sto_detay_takip"].ToString() == "1")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
                            if (otomatikLotYaz)
                            {
                                txtMiktar.Text = otomatikPartiNumarasi.ToString();
                            }
                            if (Tipi == "BARKOD")
                            {
                                // On a barcode scan, a parti stored on the barcode is filled in
                                // and the cursor skips to the quantity; otherwise the user must
                                // type the parti.
                                if (Satir["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = Satir["bar_partikodu"].ToString();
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
                        else if (Satir["sto_detay_takip"].ToString() == "2")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            if (otomatikLotYaz)
                            {
                                txtMiktar.Text = otomatikPartiNumarasi.ToString();
                            }
                            if (Tipi == "BARKOD")
                            {
                                if (Satir["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = Satir["bar_partikodu"].ToString();
                                    txtLotNo.Text = Satir["bar_lotno"].ToString();
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                // On goods-in with the automatic parti setting, a parti code is
                                // built from today's date in the configured order; when both
                                // patterns occur, DDMMYYYY wins because it is checked last. The
                                // newest existing parti starting with that prefix is read back,
                                // and when none exists the code becomes the date, a dot and 1,
                                // with lot 1.
                                if (girisCikisTipi == "G" && frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI != "")
                                {
                                    string bicim = "";
                                    if (frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Contains("YYYYMMDD"))
                                    {
                                        bicim = "yyyyMMdd";
                                    }
                                    if (frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Contains("DDMMYYYY"))
                                    {
                                        bicim = "ddMMyyyy";
                                    }
                                    string tarih = String.Format("{0:" + bicim + "}", DateTime.Today);
                                    string bayrak = frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Split('.').Length > 0 ? "." : "";
                                    string sonBicim = tarih + bayrak;
                                    string partiKod = ws.tablodanVeriOku("(SUBSTRING(pl_partikodu,0,9)+'.'+dbo.mbt_nvarcharToInt(SUBSTRING(pl_partikodu,10,4)))", "PARTILOT", " WHERE pl_partikodu LIKE '" + sonBicim + "%' ORDER BY pl_create_date desc");
                                    if (partiKod == "")
                                        partiKod = sonBicim + "1";
                                    txtPartiKodu.Text = partiKod;
                                    txtLotNo.Text = "1";
                                }
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                        }
                        else if (Satir["sto_detay_takip"].ToString() == "3")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            // Serial-tracked items follow the same two ways as the automatic
                            // serial path above, with a higher maximum for the bulk dialog.
                            if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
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
                                frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                                frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                frmTerminalSeriTopluGirisi subForm = new frmTerminalSeriTopluGirisi();
                                subForm.ShowDialog();
                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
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
                    stokBulundumu = false;
                    // The form is reset and the scanned box turns red and is selected, so the next
                    // scan replaces the text that was not found.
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
                    // Only users with the stock card right or supervisor right are asked to define
                    // the item. The new stock form opens with Show rather than ShowDialog, so this
                    // method returns without waiting for it.
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok subForm = new frmTerminalYeniStok();
                            subForm.Show();
                        }
                    }
                }
            }
        }
    }
}
