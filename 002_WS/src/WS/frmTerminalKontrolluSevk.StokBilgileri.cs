/*
 * Handles one scanned barcode or typed stock code on the terminal-controlled shipment form and
 * fills the entry fields for a new document line. It first requires a working connection and, when
 * dynamic depot is on, a known address. Then it takes one of several paths. On goods receipt it
 * can use automatic serial entry. It can parse a semicolon-delimited label. Otherwise it looks up
 * one stock row, which sets the unit list, conversion factor, tracking mode and remaining order
 * quantity. Results live in form fields such as stokBulundumu, cevrim, sto_detay_takip and the
 * unique-label fields, and in static fields of the dialogs it opens. Some paths finish by calling
 * Ekle(), while others return with focus on the field the user must complete.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Data;
using System.Drawing;

namespace WS
{
    public partial class frmTerminalKontrolluSevk : Form
    {
        /// <summary>
        /// Tipi picks the lookup: "BARKOD" looks up a barcode, any other non-empty value looks up a
        /// stock code, and an empty value skips the lookup so only the checks and semicolon parsing
        /// run. StokKoduYadaBarkodu is the raw scanned or typed text.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
           
            // This check comes first because every later step calls ws; without a connection the
            // method shows a message and does nothing else.
            if (!Terminal_Islemler.WebServisBaglantiTesti()) { MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!"); return; }
            // With dynamic depot active, an address must be scanned before a barcode, because
            // later steps such as UniqueEtiketAdrestekiMiktar and the serial list read
            // txtAdresKodu.Text.
            if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text == "")
            {
                txtAdresKodu.Focus();
                MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");
                return;
            }
            else if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text!="" && !ws.AdresKoduVarmi(txtAdresKodu.Text,islemYapilanDepoNo.ToString()))
            {
                // The scanned address was checked against islemYapilanDepoNo and not found, so
                // focus goes back to the address box for a rescan.
                txtAdresKodu.Focus();
                MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                return;
            }

            #region <<<<<<<<<<<<<<<< MAL GİRİŞİNDE OTOMATİK SERİ NO GİRİŞİ >>>>>>>>>>>>>>>>
            // Automatic serial entry runs only on goods receipt ("G") when OTOMATIKSERITANIMA is
            // set. It reads txtBarkod.Text directly rather than the StokKoduYadaBarkodu parameter.
            if (girisCikisTipi == "G" && frmTerminalGiris.OTOMATIKSERITANIMA)//Mal Girişinde Otomatik Seri No Özelliği
            {
                // veri[1] carries the stock code for the serial. An empty value means the barcode
                // gave no stock code, so this block is skipped and the normal lookup below runs.
                string[] veri = ws.BarkodGetirOtomatikSeri(txtBarkod.Text);
                if (veri[1] != "")
                {
                    // Each serial counts as one unit, so quantity and cevrim are fixed at 1 and
                    // party/lot are cleared and locked. sto_detay_takip 3 matches the
                    // serial-tracking branch further down.
                    stokBulundumu = true;
                    txtStokKodu.Text = veri[1];
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                    txtMiktar.Text = "1";
                    cevrim = 1;
                    sto_detay_takip = 3;
                    string gelenEvarkSeri_;
                    string gelenEvrakSira_;
                    // gelenEvrakSira may hold several document numbers joined by ';'. For the
                    // totals, only the first series and first sequence are used; for example
                    // "12;15" gives "12".
                    if (gelenEvrakSira.Contains(';'))
                    {
                        gelenEvarkSeri_ = gelenEvrakSeri.Split(';')[0];
                        gelenEvrakSira_ = gelenEvrakSira.Split(';')[0];
                    }
                    else
                    {
                        gelenEvarkSeri_ = gelenEvrakSeri;
                        gelenEvrakSira_ = gelenEvrakSira;
                    }

                    // Which pair of calls supplies the ordered and delivered totals depends on
                    // girisCikisTipi and the load-order flags. Every pair takes the same five
                    // arguments.
                    double YuklemeEmriToplamMiktar = 0, YuklemeEmriTeslimMiktar = 0;
                    if (girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN)
                    {
                        YuklemeEmriToplamMiktar = ws.SiparistekiToplamMiktarYuklemeEmri(gelenEvarkSeri_, gelenEvrakSira_, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                        YuklemeEmriTeslimMiktar = ws.SiparistekiToplamTeslimMiktarYuklemeEmri(gelenEvarkSeri_, gelenEvrakSira_, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                    }
                    else if (girisCikisTipi == "G" && frmTerminalGiris.MALKABULYUKLEMEEMRINDEN)
                    {
                        YuklemeEmriToplamMiktar = ws.SiparistekiToplamMiktarYuklemeEmri(gelenEvarkSeri_, gelenEvrakSira_, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                        YuklemeEmriTeslimMiktar = ws.SiparistekiToplamTeslimMiktarYuklemeEmri(gelenEvarkSeri_, gelenEvrakSira_, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                    }
                    else
                    {
                        YuklemeEmriToplamMiktar = ws.SiparistekiToplamMiktar(gelenEvarkSeri_, gelenEvrakSira_, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                        YuklemeEmriTeslimMiktar = ws.SiparistekiToplamTeslimMiktar(gelenEvarkSeri_, gelenEvrakSira_, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                    }

                    // This is what is still open on the document; for example, 10 ordered and 4
                    // delivered leaves 6 serials to scan.
                    double evraktaToplamMiktarSeri = YuklemeEmriToplamMiktar - YuklemeEmriTeslimMiktar;

                    // A set product without a recipe multiplies the open count by the set size.
                    // For example, 6 open sets of 3 allow 18 serials in the dialog.
                    if (ws.UrunSetmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text) && !ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))//Ürün Setmi ise setini bulsun.
                    {
                        double SetKacli = ws.UrunSetMiktari(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text);
                        evraktaToplamMiktarSeri = SetKacli * evraktaToplamMiktarSeri;
                    }

                    // With a recipe, no dialog is shown. The scanned barcode itself becomes the
                    // single serial and Ekle adds the line at once.
                    if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                    {
                        // stokKodu, okutulanSeriler and okutulanMiktar are static on
                        // Terminal_SeriListesi, so they are shared with Ekle and the serial dialog
                        // and stay set after this method returns.
                        Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                        Terminal_SeriListesi tsl = new Terminal_SeriListesi();
                        tsl.seriNumarasi = txtBarkod.Text;
                        tsl.adresKodu = txtAdresKodu.Text;
                        Terminal_SeriListesi.okutulanSeriler.Add(tsl);
                        Terminal_SeriListesi.okutulanMiktar = 1;

                        Ekle();
                    }
                    else
                    {
                        //SERİ LİSTESİ FORMUNU LOAD ŞEKLİ
                        frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                        // The serial dialog gets its inputs through static fields set before it is
                        // constructed. maksimumMiktar carries the open count computed above,
                        // including any set multiplier.
                        frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi.maksimumMiktar = evraktaToplamMiktarSeri;
                        frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;

                        frmTerminalSeriTopluGirisi frm = new frmTerminalSeriTopluGirisi();
                        // ShowDialog blocks until the dialog closes.
                        // Terminal_SeriListesi.okutulanMiktar then holds the number of serials
                        // collected, and that number becomes the line quantity passed to Ekle.
                        frm.ShowDialog();
                        txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                        Ekle();
                    }

                    // Once a stock code came back, the automatic serial path always ends here, so
                    // none of the lookup logic below runs for that scan.
                    return;
                }
            }
            #endregion

            // A local copy is taken because a scale barcode below replaces it with its stock
            // prefix.
            var StrStokKod = StokKoduYadaBarkodu;
            bool teraziBarkoduBulundu = false;
            double teraziMiktari = 0;

            // Two semicolon label formats fill the form without any lookup: 4 fields are
            // stock;party;lot;quantity and 5 fields are stock;party;serial;link;quantity. Both set
            // cevrim 1 and tracking mode 2, move focus to the Add button and return without
            // calling Ekle, so the user confirms the line.
            if (StrStokKod.Contains(";"))
            {
                // For example, "ABC;p1;7;5" gives stock ABC, party P1 (upper-cased), lot 7 and
                // quantity 5. Only the stock name is fetched, through stokAdiNe.
                if (StrStokKod.Split(';').Length == 4)
                {

                    string[] veri = StrStokKod.Split(';');
                    string stokKodu = veri[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = veri[1].ToUpper();
                    string lotNo = veri[2];
                    string miktar = veri[3];

                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = lotNo;
                    txtMiktar.Text = miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;

                }
                // In the 5-field form, the serial and link parts are read into locals, but only
                // stock, party and quantity reach the form, and the lot is set to "1".
                if (StrStokKod.Split(';').Length == 5)
                {

                    string[] veri = StrStokKod.Split(';');
                    string stokKodu = veri[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = veri[1].ToUpper();
                    string serino = veri[2];
                    string baglantino = veri[3];
                    string miktar = veri[4];

                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;

                }
                else
                {
                    // For any other field count, sto_detay_takip is read for the code already in
                    // txtStokKodu. Single quotes are doubled so the code stays inside the SQL
                    // string literal. Modes 0 and 3 clear and lock party/lot, and execution then
                    // continues to the lookup.
                    string sto_detay_takip_nedir = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                    if (sto_detay_takip_nedir == "0" || sto_detay_takip_nedir == "3")
                    {
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "0";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                    }

                }

            }


            // An empty Tipi ends the method here, after the checks and any semicolon handling.
            if (Tipi != "")
            {
               
                // stokBulundumu is reset first, so a lookup that finds nothing leaves it false.
                stokBulundumu = false;
                bool teraziBarkoduMu = false;
                double miktarTeraziBarkodu = 0;
                string stoKoduTeraziBarkodu = "";
                //Terazi Barkodu Okutuldu mu?
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StrStokKod) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    // A scale label must be exactly 13 characters. The first 7 are looked up as
                    // the barcode, and the next 5 are the weight in thousandths. For example,
                    // "2001234012505" gives barcode "2001234" and 1250/1000 = 1.25, shown as
                    // "1.25"; the last character is not read.
                    if (StrStokKod.Length == 13)
                    {
                        teraziBarkoduMu = true;
                        stoKoduTeraziBarkodu = StrStokKod.Substring(0, 7);
                        miktarTeraziBarkodu = System.Double.Parse(StrStokKod.Substring(7, 5)) / 1000;
                        txtMiktar.Text = String.Format("{0:###.###}", miktarTeraziBarkodu);
                        // Tipi is forced to "BARKOD" so the 7-character prefix goes through the
                        // barcode lookup, even if the caller passed a stock code.
                        Tipi = "BARKOD";
                        StrStokKod = stoKoduTeraziBarkodu;
                    }
                }


                // The barcode lookup also receives islemYapilanDepoNo, while the stock-code lookup
                // receives only the code. Each path reads its own table name from the returned
                // DataSet.
                DataSet dstmp = new DataSet();

                if (Tipi == "BARKOD")
                {
                    dstmp = ws.BarkodtanStokGetir(StrStokKod, islemYapilanDepoNo);
                }
                else
                {
                    dstmp = ws.StokGetir(StrStokKod);
                }

               
                DataTable dttmp = new DataTable();

                if (Tipi == "BARKOD")
                {
                    dttmp = dstmp.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dttmp = dstmp.Tables["STOKLAR"];
                }

                 
                                
                //Webserisinden geri bir sonuç bulunduysa işleme devam edecek...

                if (dttmp.Rows.Count > 0)
                {
                    // Only the first returned row is used; any further rows are ignored.
                    DataRow dr = dttmp.Rows[0];
                    if (Tipi == "BARKOD")
                        txtBarkod.BackColor = Color.LightGreen;
                    else
                        txtStokKodu.BackColor = Color.LightGreen;

                    // If that row is marked deleted, nothing further is filled in, and
                    // stokBulundumu stays false from the reset above.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        //Unique etiket ise etiket bilgilerini al
                        if ((dr["UNIQUEETIKET"]).ToString() == "1")
                        {
                            // For a unique label, the row supplies the label barcode, box
                            // quantity, depot, address, address quantity and pallet number. The
                            // box quantity becomes the default line quantity, and focus moves to
                            // the address box.
                            uniqueEtiketBarkodu = (dr["ETIKETBARKODU"]).ToString();
                            kutuMiktari = (dr["KUTUMIKTARI"]).ToString();
                            etiketDepoNo = (dr["DEPONO"]).ToString();
                            etiketAdresKodu = (dr["ADRESKODU"]).ToString();
                            // After order picking, the address is forced to "SHA" both in the
                            // label state and on screen, replacing the address from the row.
                            if (siparisToplamaYapilmismi) { etiketAdresKodu = "SHA"; txtAdresKodu.Text = "SHA"; }
                            //Verinin hangi depoda olduğu ile adres bilgisini ve aktif depodaki miktarı tespit et zaten eğer dinamik depo sabit değilse kesin adres okunduğu için tablodaki mikarı gösterelim
                            etiketAdrestekiMiktar = (dr["ADRESTEKIMIKTAR"]).ToString();
                            txtKoliNo.Text = (dr["PALETNO"]).ToString();
                            txtMiktar.Text = kutuMiktari;
                            txtAdresKodu.Focus();
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            // For a normal barcode, all unique-label state is reset to defaults so
                            // values from a previous unique scan do not carry into this line.
                            kutuMiktari = "1";
                            uniqueEtiketBarkodu = "";
                            etiketDepoNo = "";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";
                            txtKoliNo.Text = "1";
                            uniqueEtiketMi = false;

                        }


                        //Unique etiket ve dinamik depo aktif ise miktarı adresten alacak....
                        if (uniqueEtiketMi && frmTerminalGiris.dinamikDepoAktif)
                        {
                            // A unique label with dynamic depot locks the stock, party and lot
                            // fields and takes the quantity from the label's stock at the scanned
                            // address. A veri[0] of "-1" means the label is not at that address,
                            // so the form is reset and the scan is rejected.
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            string[] veri = ws.UniqueEtiketAdrestekiMiktar(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (veri[0] != "-1")
                            {
                                txtMiktar.Text = veri[1];
                                // When UEMIKTARKAPALIIRSALIYE is set, the quantity taken from the
                                // address cannot be edited.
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
                            // The fields are re-enabled here because an earlier unique scan may
                            // have left them locked.
                            txtStokKodu.Enabled = true;
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtMiktar.Enabled = true;
                        }

                        //Uniuqe ise daha önce evrakta okutulup okutulmadığını kontrol edelim....olmuş ise uyarı verip çıkalım...
                        if (uniqueEtiketMi && ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, "C", islemYapilanDepoNo.ToString(), ""))
                        {
                            // A unique label already read into this document is rejected. The
                            // check passes type "C" along with the current series, sequence,
                            // document type and depot, and then resets the form.
                            MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                            EvrakBaslangicDegerleri();
                            txtBarkod.Focus();
                            return;
                        }

                        //Uniuqe etiket parametre ile kontrol edilip edilmeyeceğini kontrol edelim...
                        if (!uniqueEtiketMi && SEVKIYATUNIQUEETIKETOKUTMAZORUNLU)
                        {
                            // When SEVKIYATUNIQUEETIKETOKUTMAZORUNLU is set, a non-unique barcode
                            // or code is refused. Focus goes to the address box if dynamic depot
                            // is on and that box is enabled; otherwise the field that was used
                            // turns red.
                            MessageBox.Show("Unique Etiket Okutmadan Manuel İşlem yapamazsınız!!!");
                            stokBulundumu = false;
                            EvrakBaslangicDegerleri();
                            if (Tipi == "BARKOD")
                            {
                                if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Enabled)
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
                            else
                            {
                                txtStokKodu.BackColor = Color.Red;
                                txtStokKodu.SelectAll();
                                txtStokKodu.Focus();
                                
                            }


                            return;
                        }
                        // The displayed name is the manufacturer code followed by the stock name,
                        // separated by a space.
                        txtStokKodu.Text = (dr["sto_kod"]).ToString();
                        txtStokAdi.Text = (dr["sto_uretici_kodu"]).ToString() + " " + (dr["sto_isim"]).ToString();
                        txtUreticiKodu.Text = (dr["sto_uretici_kodu"]).ToString();
                        // The FIFO pick is skipped after order picking. Only "TEDARIK" and
                        // "SEVKIYAT" open a dialog; any other fifoTipi continues to the unit setup
                        // below.
                        if (fifoVarmi && !siparisToplamaYapilmismi)
                        {
                            if (fifoTipi == "TEDARIK")
                            {
                               
                                // The FIFO dialog takes the depot and stock through static fields
                                // and returns the address, quantity, party and lot through static
                                // fields after ShowDialog.
                                DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = islemYapilanDepoNo.ToString();
                                DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = txtStokKodu.Text;

                                DinamikDepo.frmTerminalFifoTedarikci fifo = new DinamikDepo.frmTerminalFifoTedarikci();
                                fifo.ShowDialog();
                                txtAdresKodu.Text = DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu;
                                txtMiktar.Text = DinamikDepo.frmTerminalFifoTedarikci.fifoMktar;
                                txtPartiKodu.Text = DinamikDepo.frmTerminalFifoTedarikci.fifoPartiKodu;
                                txtLotNo.Text = DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo;


                                // A returned quantity of "0" leaves the user to type a quantity;
                                // otherwise Ekle runs at once. Both paths then clear the dialog's
                                // static fields so its next use starts empty, and both return
                                // before the unit setup.
                                if (DinamikDepo.frmTerminalFifoTedarikci.fifoMktar == "0")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";
                                    return;
                                }
                                else
                                {
                                    Ekle();
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";
                                    return;
                                }
                            
                            }
                            else if (fifoTipi == "SEVKIYAT")
                            {
                                // The shipment FIFO dialog also returns a barcode, and its
                                // address, depot and quantity are copied into the label fields so
                                // that Ekle works with the picked location.
                                DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = islemYapilanDepoNo.ToString();
                                DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = txtStokKodu.Text;

                                DinamikDepo.frmTerminalFifoSevkiyat fifo = new DinamikDepo.frmTerminalFifoSevkiyat();
                                fifo.ShowDialog();
                                txtAdresKodu.Text = DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                txtMiktar.Text = DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;
                                txtPartiKodu.Text = DinamikDepo.frmTerminalFifoSevkiyat.fifoPartiKodu;
                                txtLotNo.Text = DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo;
                                txtBarkod.Text = DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek;
                                etiketAdresKodu = DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                etiketDepoNo = DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo;
                                etiketAdrestekiMiktar = DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;



                                // As in the supplier branch, "0" leaves the quantity to the user
                                // and any other value adds the line immediately. The static
                                // results are cleared afterwards, and the method returns either
                                // way.
                                if (DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar == "0")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = "";
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo = "";
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar = "";
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = "";
                                    return;
                                }
                                else
                                {
                                    Ekle();
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = "";
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo = "";
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar = "";
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = "";
                                    return;
                                }
                            
                            }
                    
                        }


                        // pay keeps the first unit factor as stored, while pay2 to pay4 are
                        // negated. A nonzero factor is what adds a unit to the list. For example,
                        // factors 1, -12, 0, 0 give pay2 = 12 and pay3 = pay4 = 0, so only units 1
                        // and 2 are listed.
                        pay = double.Parse((dr["sto_birim1_katsayi"]).ToString());
                        pay2 = -1 * double.Parse((dr["sto_birim2_katsayi"]).ToString());
                        pay3 = -1 * double.Parse((dr["sto_birim3_katsayi"]).ToString());
                        pay4 = -1 * double.Parse((dr["sto_birim4_katsayi"]).ToString());


                        //birim filan
                        cmbBirim.Items.Clear();

                        // An empty first unit name is shown as "ADET", so the combo box always
                        // gets at least one item before index 0 is selected.
                        if ((dr["sto_birim1_ad"]).ToString() == "")
                        {
                            cmbBirim.Items.Add("ADET");
                        }
                        else
                        {
                            cmbBirim.Items.Add((dr["sto_birim1_ad"]).ToString());
                        }
                        if (pay2 != 0)
                        {
                            cmbBirim.Items.Add((dr["sto_birim2_ad"]).ToString());
                        }
                        if (pay3 != 0)
                        {
                            cmbBirim.Items.Add((dr["sto_birim3_ad"]).ToString());
                        }

                        if (pay4 != 0)
                        {
                            cmbBirim.Items.Add((dr["sto_birim4_ad"]).ToString());
                        }

                        cmbBirim.SelectedIndex = 0;

                        // bar_birimpntr names the unit the barcode belongs to. The conversion is
                        // the first unit factor times that unit's factor. For example, factor 1
                        // and unit 2 factor -12 give "-12", which becomes cevrim 12 below. Any
                        // pointer other than 2 to 4 uses the first unit alone.
                        if ((dr["bar_birimpntr"]).ToString() == "1")
                        {
                            lblBirimAdi.Text = (dr["sto_birim1_ad"]).ToString();
                            txtCevrim.Text = float.Parse((dr["sto_birim1_katsayi"]).ToString()).ToString();
                        }
                        else if ((dr["bar_birimpntr"]).ToString() == "2")
                        {
                            lblBirimAdi.Text = (dr["sto_birim2_ad"]).ToString();
                            txtCevrim.Text = (float.Parse((dr["sto_birim1_katsayi"]).ToString()) * float.Parse((dr["sto_birim2_katsayi"]).ToString())).ToString();
                        }
                        else if ((dr["bar_birimpntr"]).ToString() == "3")
                        {
                            lblBirimAdi.Text = (dr["sto_birim3_ad"]).ToString();
                            txtCevrim.Text = (float.Parse((dr["sto_birim1_katsayi"]).ToString()) * float.Parse((dr["sto_birim3_katsayi"]).ToString())).ToString();
                        }
                        else if ((dr["bar_birimpntr"]).ToString() == "4")
                        {
                            lblBirimAdi.Text = (dr["sto_birim4_ad"]).ToString();
                            txtCevrim.Text = (float.Parse((dr["sto_birim1_katsayi"]).ToString()) * float.Parse((dr["sto_birim4_katsayi"]).ToString())).ToString();
                        }
                        else
                        {

                            lblBirimAdi.Text = (dr["sto_birim1_ad"]).ToString();
                            txtCevrim.Text = float.Parse((dr["sto_birim1_katsayi"]).ToString()).ToString();
                        }

                        // Only the exact text "0" is replaced with "1", so a zero factor never
                        // becomes a zero conversion.
                        if (txtCevrim.Text == "0") txtCevrim.Text = "1";

                        // cevrim is stored as the absolute value, because stored factors for units
                        // 2 to 4 can be negative.
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                        // The tracking mode from the row drives the branches below: 0, 1, 2 and 3
                        // are handled, and any other value only shows a message.
                        sto_detay_takip = int.Parse((dr["sto_detay_takip"]).ToString());

                        // Here the full gelenEvrakSeri and gelenEvrakSira are passed, while the
                        // automatic serial path uses only their first ';'-separated parts.
                        double SiparistekiToplamMiktar = ws.SiparistekiToplamMiktar(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                        double SiparistekiToplamTeslimMiktar = ws.SiparistekiToplamTeslimMiktar(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());

                        // The tolerance is a percentage of the ordered total, taken from the
                        // receipt or shipment setting. For example, 100 ordered at 5% with 90
                        // delivered leaves 100 + 5 - 90 = 15.
                        double tolerans = 0;
                        if (girisCikisTipi == "G")
                            tolerans = SiparistekiToplamMiktar * frmTerminalGiris.malKabulTolerans / 100;
                        else
                            tolerans = SiparistekiToplamMiktar * frmTerminalGiris.malSevkTolerans / 100;

                        double EvraktakiKalanMiktar = SiparistekiToplamMiktar + tolerans - SiparistekiToplamTeslimMiktar;

                        // A remaining amount of zero or less only shows a message; processing and
                        // line entry continue.
                        if (EvraktakiKalanMiktar <= 0)
                        {
                            MessageBox.Show("Tolerans Değeri : %" + (girisCikisTipi == "C" ? frmTerminalGiris.malSevkTolerans : frmTerminalGiris.malKabulTolerans) + " ile birlikte " + "\nHesaplanan Kalan Mik: " + EvraktakiKalanMiktar);
                        }
                        lblKalan.Text = "Kalan:" + EvraktakiKalanMiktar.ToString();


                        string[] SiparistenSevIrsMiktarlari;
                        // When ParcaliSevkiyatKodu is set, the partial-shipment variant is called.
                        // Element 0 of the result is shown as the line's shippable amount, and it
                        // is read only in the message below.
                        if (ParcaliSevkiyatKodu != "")
                        {
                            SiparistenSevIrsMiktarlari = ws.SiparisStokKalanMiktarParcali(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), ParcaliSevkiyatKodu);
                        }
                        else
                        {
                            SiparistenSevIrsMiktarlari = ws.SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                        }
                        if (frmTerminalGiris.SIPARISSEVKTOLERANSMESAJCIKSINMI)
                        {
                            MessageBox.Show("Siparişte Toplam Kalan (Toleranslı): " + EvraktakiKalanMiktar + "-" + cmbBirim.Text + "\nSatırdan Sevk Miktarı : " + SiparistenSevIrsMiktarlari[0] + "-" + cmbBirim.Text + " dır.\nIlk Olarak bu miktar sevk edilebilir." +
                                            "Bu Miktara Tolerans değeri dahil değildir.");
                        }


                        // Mode 0 has no party or lot, so both are cleared and locked and focus
                        // goes to the quantity. Depot stock for today's date is shown only when
                        // siparisToplamaMiktar is set.
                        if ((dr["sto_detay_takip"]).ToString() == "0")
                        {
                            if (frmTerminalGiris.siparisToplamaMiktar)
                            {
                                double tmpdepokalan = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                MessageBox.Show("Bu Ürün deponuzda : " + tmpdepokalan + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                            }

                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if ((dr["sto_detay_takip"]).ToString() == "1")//Parti Lot
                        {
                            // Mode 1 tracks party only. A barcode carrying its own bar_partikodu
                            // pre-fills the party and jumps to the quantity. Stock-code entry
                            // leaves the party for the user to type.
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
                            if (teraziBarkoduBulundu)
                            {
                                txtMiktar.Text = teraziMiktari.ToString();

                            }

                            if (Tipi == "BARKOD")
                            {
                                if ((dr["bar_partikodu"]).ToString() != "")
                                {
                                    txtPartiKodu.Text = (dr["bar_partikodu"]).ToString();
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
                        else if ((dr["sto_detay_takip"]).ToString() == "2")//Parti Lot
                        {
                            // Mode 2 tracks both party and lot. A barcode with a party code also
                            // supplies bar_lotno.
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            if (teraziBarkoduBulundu)
                            {
                                txtMiktar.Text = teraziMiktari.ToString();

                            }
                            if (Tipi == "BARKOD")
                            {
                                if ((dr["bar_partikodu"]).ToString() != "")
                                {
                                    txtPartiKodu.Text = (dr["bar_partikodu"]).ToString();
                                    txtLotNo.Text = (dr["bar_lotno"]).ToString();
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                // On goods receipt with OTOMATIKPARTILOTPARAMETRESI set, a party
                                // code is proposed from today's date. "YYYYMMDD" selects yyyyMMdd
                                // and "DDMMYYYY" selects ddMMyyyy; the second check runs later, so
                                // it wins if both appear.
                                if (girisCikisTipi == "G" && frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI != "")
                                {
                                    string parti_ = "";
                                    if (frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Contains("YYYYMMDD"))
                                    {
                                        parti_ = "yyyyMMdd";
                                    }
                                    if (frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Contains("DDMMYYYY"))
                                    {
                                        parti_ = "ddMMyyyy";
                                    }

                                    string par = string.Format("{0:" + parti_ + "}", DateTime.Today);

                                    // Split returns at least one element, so ayrac_ becomes "."
                                    // and par_ is the formatted date followed by a dot.
                                    string[] ayrac = frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Split('.');
                                    string ayrac_ = "";
                                    if (ayrac.Length > 0)
                                    {
                                        ayrac_ = ".";
                                    }
                                    string par_ = par + ayrac_;
                                    // The query reads the newest party code starting with par_,
                                    // rebuilt as its first 8 characters, a dot and its numeric
                                    // suffix through dbo.mbt_nvarcharToInt. That result is used as
                                    // returned. Only when no code matches is the suffix "1"
                                    // appended, giving the eight-digit date, ".1".
                                    string parnor_ = ws.tablodanVeriOku("(SUBSTRING(pl_partikodu,0,9)+'." + "'+dbo.mbt_nvarcharToInt(SUBSTRING(pl_partikodu,10,4)))", "PARTILOT", " WHERE pl_partikodu LIKE '" + par_ + "%' ORDER BY pl_create_date desc");
                                    if (parnor_ == "")
                                        parnor_ = par_ + "1";
                                    txtPartiKodu.Text = parnor_;
                                    // The lot is always "1" for a proposed party, and focus still
                                    // goes to the party box so the user can change it.
                                    txtLotNo.Text = "1";
                                    
                                }

                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                        }
                        else if ((dr["sto_detay_takip"]).ToString() == "3")//BAĞ BAZINDA
                        {
                            // Mode 3 is serial tracking and follows the same recipe-or-dialog
                            // split as automatic serial entry. Here the dialog's cap is
                            // EvraktakiKalanMiktar, which includes the tolerance and has no set
                            // multiplier.
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;

                            if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                            {
                                Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                Terminal_SeriListesi tsl = new Terminal_SeriListesi();
                                tsl.seriNumarasi = txtBarkod.Text;
                                tsl.adresKodu = txtAdresKodu.Text;
                                Terminal_SeriListesi.okutulanSeriler.Add(tsl);
                                Terminal_SeriListesi.okutulanMiktar = 1;

                                Ekle();
                            }
                            else
                            {
                                //SERİ LİSTESİ FORMUNU LOAD ŞEKLİ
                                frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi.maksimumMiktar = EvraktakiKalanMiktar;
                                frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;

                                frmTerminalSeriTopluGirisi frm = new frmTerminalSeriTopluGirisi();
                                frm.ShowDialog();
                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                Ekle();
                            }

                        }
                        else
                        {
                            // Any tracking mode other than 0 to 3 gets only a message; the form
                            // keeps whatever was filled in above.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                }
                else
                {
                    // When no row is found, the form is reset through EvrakBaslangicDegerleri, and
                    // the barcode or stock-code box turns red and is selected for a new entry.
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

                }
            }
        }
    }
}
