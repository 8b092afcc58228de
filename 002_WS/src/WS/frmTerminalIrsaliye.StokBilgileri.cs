/*
 * Handles one scanned stock code or barcode on the terminal waybill form: it fills the form's
 * entry fields and, on some paths, adds the line straight away. It first checks the web service
 * connection and, when the dynamic warehouse option is on, that a registered address was scanned.
 * On entry documents with automatic serial recognition, a known serial is handled at once.
 * Semicolon-separated composite labels are split into stock, parti, lot and quantity. When Tipi is
 * set, the stock is then looked up by barcode or code (scale labels included), and the stock's
 * tracking type decides the next step: focus a field, build a parti code, open a FIFO or serial
 * dialog, or call Ekle. Results are kept in form-level fields such as stokBulundumu, cevrim and
 * sto_detay_takip, and in static fields of other forms that carry values into and out of their
 * modal dialogs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using WS;
using WS.WSOtomasyon;
using WS.DinamikDepo;


namespace WS
{
    public partial class frmTerminalIrsaliye : System.Windows.Forms.Form
    {
        /// <summary>
        /// Tipi selects the lookup: "BARKOD" searches barcodes in the current depot, any other
        /// non-empty value searches stock codes, and an empty Tipi runs only the checks and the
        /// semicolon parsing. StokKoduYadaBarkodu is the scanned text; the automatic serial path
        /// reads txtBarkod.Text instead.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // When the connection test fails, only the message is shown and nothing else in the
            // method runs.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                //Hangi depoda dinamik depo desteği varsa (bilgiler.cfg)
                //adres kodu alanına okutulan barkoda göre, eğer Adres kodu kartlı ise işlemi yapabilirsin.
                if (frmTerminalGiris.dinamikDepoAktif == true && this.txtAdresKodu.Text == "")
                {
                    // Focus goes to the address box before the message, so the operator lands
                    // there once the message closes. The return stops all further processing of
                    // this scan.
                    this.txtAdresKodu.Focus();
                    MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");
                    return;
                }
                else if (frmTerminalGiris.dinamikDepoAktif == true && this.txtAdresKodu.Text != "" && ws.AdresKoduVarmi(this.txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                {
                    // This branch is reached only with a non-empty address, because the empty case
                    // was caught above. The address is checked against the current depot number,
                    // passed as a string.
                    this.txtAdresKodu.Focus();
                    MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                    return;
                }
                // Automatic serial recognition runs only on entry documents ("G") and only when
                // the login setting is on. In every other case the scan goes straight to the
                // normal parsing below.
                if (girisCikisTipi == "G" && frmTerminalGiris.OTOMATIKSERITANIMA == true)
                {
                    // The result's element 1 holds the stock code found for the scanned serial. An
                    // empty element 1 means no match, so processing falls through to the normal
                    // path.
                    string[] seriStok = ws.BarkodGetirOtomatikSeri(this.txtBarkod.Text);
                    if (seriStok[1] != "")
                    {
                        // The stock counts as found here without reading a stock row, so the unit,
                        // price and tracking setup further down is skipped on this path.
                        stokBulundumu = true;

                        //Evraklar sekmesindeki Stok kodu yazan bölüme
                        this.txtStokKodu.Text = seriStok[1];
                        // Serial-tracked lines carry no parti, so parti is cleared, lot is set to
                        // "0" and both boxes are locked.
                        this.txtPartiKodu.Text = "";
                        this.txtLotNo.Text = "0";
                        this.txtPartiKodu.Enabled = false;
                        this.txtLotNo.Enabled = false;

                        //Evraklar sekmesindeki miktar (zorunlu) bölümünde 0 bulunuyorsa
                        //bu bölümünde 1 yazılmasını istiyorum.
                        this.txtMiktar.Text = "1";
                        //Cevrim bölümüne 1 yazıyoruz bunu kendisi hesaplıyor.

                        cevrim = 1;
                        // Tracking type 3 is the serial type handled by the matching branch near
                        // the end of the method. It is set directly here because no stock row is
                        // read.
                        sto_detay_takip = 3;

                        //Eğer Ürün Ağacı Tabanlı Terminal Seri Numarasını destekleso 
                        //Okutulan stokun ürün ağacı varmsa Barkod Aynı diğerlerine göre 
                        //farklı işlem yapsın.
                        if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, this.txtStokKodu.Text))
                        {
                            // For a stock with a product recipe, the scanned barcode itself
                            // becomes the one serial. It goes into the static Terminal_SeriListesi
                            // list together with the current address, the quantity becomes 1, and
                            // Ekle runs without any dialog.
                            Terminal_SeriListesi.stokKodu = this.txtStokKodu.Text;
                            Terminal_SeriListesi okutulanSeri = new Terminal_SeriListesi();
                            okutulanSeri.seriNumarasi = this.txtBarkod.Text;
                            okutulanSeri.adresKodu = this.txtAdresKodu.Text;
                            // Add appends to the static list. Nothing in this method clears that
                            // list first.
                            Terminal_SeriListesi.okutulanSeriler.Add(okutulanSeri);
                            Terminal_SeriListesi.okutulanMiktar = 1;
                            Ekle();
                        }
                        else
                        {
                            // Values for the bulk serial dialog are passed through its static
                            // fields, so they are set before the form is created and shown. The
                            // first scanned serial, depot, stock code, entry/exit type and an
                            // upper quantity limit are handed over.
                            frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = this.txtBarkod.Text;
                            frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                            frmTerminalSeriTopluGirisi.okutulacakStokKodu = this.txtStokKodu.Text;
                            frmTerminalSeriTopluGirisi.maksimumMiktar = 9999999.00;
                            frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;

                            frmTerminalSeriTopluGirisi frm_TerminalSeriTopluGirisi = new frmTerminalSeriTopluGirisi();
                            // ShowDialog blocks until the dialog closes. Only then is the
                            // collected quantity read back from
                            // Terminal_SeriListesi.okutulanMiktar into the quantity box, before
                            // Ekle is called.
                            frm_TerminalSeriTopluGirisi.ShowDialog();
                            this.txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                            Ekle();
                        }
                        // Return ends the scan here, so a recognised automatic serial never
                        // reaches the semicolon parsing or the stock lookup.
                        return;
                    }
                }
                // StokKodu is a working copy used for the semicolon parsing. The parameter itself
                // is what the lookup below uses.
                string StokKodu = StokKoduYadaBarkodu;
                bool uretimEmriDetayindanMiktarAl = false;
                double miktar = 0;
                //Eğer Gelen Stok kodu aslında PartiLot karısık kodu ise
                //ayrıştırıyor.
                if (StokKodu.Contains(";"))
                {
                    //Araya serino eklendi 2011-03-27 19:29
                    if (StokKodu.Split(';').Length == 4)
                    {
                        // Four fields mean stock;parti;lot;quantity. For example, "ST01;p7;3;12"
                        // gives stock ST01, parti "P7" (upper-cased), lot 3 and quantity 12.
                        string[] dizi = StokKodu.Split(';');
                        string Stokkod = dizi[0];
                        // The stock name is fetched separately because this path does not load a
                        // stock row.
                        txtStokAdi.Text = ws.stokAdiNe(Stokkod);
                        string partiKodu = dizi[1].ToUpper();
                        string lotNo = dizi[2];
                        string _miktar = dizi[3];
                        // A composite label marks the stock as found and sets the tracking type to
                        // 2 (lotted) with a conversion factor of 1.
                        stokBulundumu = true;

                        this.txtStokKodu.Text = Stokkod;
                        this.txtPartiKodu.Text = partiKodu;
                        this.txtLotNo.Text = lotNo;
                        this.txtMiktar.Text = _miktar;

                        cevrim = 1;
                        sto_detay_takip = 2;
                        // int.Parse throws a FormatException if the lot field is not an integer.
                        // When no parti/lot card exists yet, one is created and the full semicolon
                        // string is stored as a barcode for that stock, parti and lot.
                        if (ws.partiLotKartiVarmiStokKoduKontrol(Stokkod, partiKodu, int.Parse(lotNo)) == false)
                        {
                            ws.partiLotKaydet(Stokkod, partiKodu, int.Parse(lotNo));
                            ws.barkodKaydet(StokKodu, Stokkod, partiKodu, lotNo);
                        }
                    }
                    // REYONLAMA;ADASIPARTI;1;200;33
                    if (StokKodu.Split(';').Length == 5)
                    {
                        // Five fields mean stock;parti;unique flag;serial;quantity. The local
                        // string uniqueEtiketMi hides the bool field of the same name only inside
                        // this block.
                        string[] dizi = StokKodu.Split(';');
                        string Stokkod = dizi[0];
                        txtStokAdi.Text = ws.stokAdiNe(Stokkod);
                        string partiKodu = dizi[1].ToUpper();
                        string uniqueEtiketMi = dizi[2];
                        string serino = dizi[3];
                        string _miktar = dizi[4];
                        stokBulundumu = true;

                        this.txtStokKodu.Text = Stokkod;
                        this.txtPartiKodu.Text = partiKodu;
                        // A five-field label always gets lot "1", whatever its other fields
                        // contain.
                        this.txtLotNo.Text = "1";
                        this.txtMiktar.Text = _miktar;

                        cevrim = 1;
                        sto_detay_takip = 2;
                        // Focus moves to the add button and the method returns, so a five-field
                        // label skips the lookup and is added only when the button is pressed.
                        this.btnEkle.Focus();
                        return;
                    }
                    else
                    {
                        // This else pairs with the five-field check, so it runs for every
                        // semicolon code with another field count, including the four-field case
                        // above, which has already written txtStokKodu. Apostrophes are doubled so
                        // the stock code stays inside the SQL string literal.
                        string strdetayTakip = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + this.txtStokKodu.Text.Replace("'", "''") + "'");
                        // Tracking types "0" (no parti/lot) and "3" (serial) have no parti or lot,
                        // so both boxes are cleared to "" and "0" and locked.
                        if (strdetayTakip == "0" || strdetayTakip == "3")
                        {
                            this.txtPartiKodu.Text = "";
                            this.txtLotNo.Text = "0";
                            this.txtPartiKodu.Enabled = false;
                            this.txtLotNo.Enabled = false;
                        }
                    }
                }
                
                if (Tipi != "")
                {
                    // The found flag is reset before the lookup and set back to true only when a
                    // usable row is read.
                    stokBulundumu = false;
                    bool teraziBarkodu = false;
                    double miktari = 0;
                    string teraziBarkodlarindakiStokkodu = "";

                    // A scale label is taken only when the scanned text is registered as a scale
                    // label and the scale barcode feature is on; labels of any other length are
                    // looked up unchanged.
                    if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            // A 13-character scale label is split into a 7-character lookup key
                            // and a 5-digit quantity in thousandths; the last character is not
                            // used. For example, "2001234012505" gives key "2001234" and 1250 /
                            // 1000 = 1.25. The "###.###" format drops a leading zero, so 00500
                            // shows as ".5", with the current culture's decimal separator.
                            teraziBarkodu = true;
                            teraziBarkodlarindakiStokkodu = StokKoduYadaBarkodu.Substring(0, 7);
                            miktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000.0;
                            this.txtMiktar.Text = string.Format("{0:###.###}", miktari);
                            // The lookup is forced to barcode mode with the 7-character key,
                            // whatever Tipi was passed in.
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = teraziBarkodlarindakiStokkodu;
                        }
                    }

                    DataSet dsGetir = new DataSet();
                    if (Tipi == "BARKOD")
                    {
                        // The barcode lookup is limited to the current depot, which is passed as a
                        // number. The stock code lookup takes only the code.
                        dsGetir = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                    }
                    else
                    {
                        dsGetir = ws.StokGetir(StokKoduYadaBarkodu);
                    }

                    DataTable dt = new DataTable();
                    if (Tipi == "BARKOD")
                    {
                        // The two lookups return different table names, but the row is later read
                        // through the same column names (UNIQUEETIKET, bar_birimpntr, sto_kod and
                        // others). A missing column makes the DataRow indexer throw.
                        dt = dsGetir.Tables["BARKOD_TANIMLARI"];
                    }
                    else
                    {
                        dt = dsGetir.Tables["STOKLAR"];
                    }

                    // Only the first returned row is used.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        if (Tipi == "BARKOD")
                        {
                            // The field that produced the match is coloured green. A miss colours
                            // it red in the else branch at the end.
                            this.txtBarkod.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            this.txtStokKodu.BackColor = Color.LightGreen;
                        }

                        // A row marked Deleted is ignored without any message, and the method then
                        // simply ends.
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu = true; //2011-02-24 13:27 eklendi.

                            // A row flagged "1" is a unique label. Its barcode, box quantity,
                            // depot, address and quantity at the address are copied into
                            // form-level fields, and the pallet number goes into the box number
                            // field.
                            if (dr["UNIQUEETIKET"].ToString() == "1")
                            {
                                uniqueEtiketBarkodu = dr["ETIKETBARKODU"].ToString();
                                kutuMiktari = dr["KUTUMIKTARI"].ToString();
                                etiketDepoNo = dr["DEPONO"].ToString();
                                etiketAdresKodu = dr["ADRESKODU"].ToString();
                                etiketDepoNo = dr["DEPONO"].ToString();
                                etiketAdrestekiMiktar = dr["ADRESTEKIMIKTAR"].ToString();

                                this.txtKoliNo.Text = dr["PALETNO"].ToString();
                                this.txtMiktar.Text = kutuMiktari;
                                this.txtAdresKodu.Focus();

                                uniqueEtiketMi = true;
                            }
                            else
                            {
                                // For an ordinary barcode the label fields get neutral defaults:
                                // no label barcode, box quantity "1", depot "0", no address and
                                // quantity "0".
                                uniqueEtiketBarkodu = "";
                                kutuMiktari = "1";
                                etiketDepoNo = "0";
                                etiketAdresKodu = "";
                                etiketAdrestekiMiktar = "0";

                                this.txtKoliNo.Text = "1";
                                this.txtMiktar.Enabled = true;

                                uniqueEtiketMi = false;

                            }
                            if (uniqueEtiketMi == true)
                            {
                                // A unique label fixes the stock, parti and lot, so those boxes
                                // are locked.
                                this.txtStokKodu.Enabled = false;
                                this.txtPartiKodu.Enabled = false;
                                this.txtLotNo.Enabled = false;

                                // The label's quantity is looked up at the current depot and the
                                // scanned address. Element 0 equal to "-1" means the label is not
                                // at that address; otherwise element 1 holds the quantity.
                                string[] adrestekiKutuMiktari = ws.UniqueEtiketAdrestekiMiktar(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString(), this.txtAdresKodu.Text);
                                if (adrestekiKutuMiktari[0] != "-1")
                                {
                                    this.txtMiktar.Text = adrestekiKutuMiktari[1];
                                    // The quantity stays editable only when the
                                    // UEMIKTARKAPALIIRSALIYE setting is off.
                                    this.txtMiktar.Enabled = !frmTerminalGiris.UEMIKTARKAPALIIRSALIYE;
                                }
                                else
                                {
                                    // When the label is not at the scanned address, a message is
                                    // shown, the form is reset through EvrakBaslangicDegerleri and
                                    // the scan is dropped.
                                    MessageBox.Show(uniqueEtiketBarkodu + " Numaralı etiket " + this.txtAdresKodu.Text + " Adresinde bulunamadı!!!");
                                    EvrakBaslangicDegerleri();
                                    return;
                                }
                            }
                            else
                            {
                                this.txtStokKodu.Enabled = true;
                                this.txtPartiKodu.Enabled = true;
                                this.txtLotNo.Enabled = true;
                                this.txtMiktar.Enabled = true;
                            }
                            //Uniuqe Etiketin evrakta tekrardan okutulup okutulmadığı kontrol ediliyor?
                            if (uniqueEtiketMi == true)
                            {
                                // The label is checked against this document's series, number,
                                // document type, entry/exit type and depot. With chkSil checked, a
                                // label already on the document is let through; otherwise the form
                                // is reset, focus goes back to the barcode box and the scan is
                                // dropped.
                                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, this.txtEvrakSeri.Text, this.txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), "") == true)
                                {
                                    if (this.chkSil.Checked == false)
                                    {
                                        MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                        EvrakBaslangicDegerleri();
                                        this.txtBarkod.Focus();

                                        return;
                                    }
                                }
                            }

                            this.txtStokKodu.Text = dr["sto_kod"].ToString();//2011-03-19 13:32 eklendi.
                            // The displayed name is the manufacturer code followed by a space and
                            // the stock name.
                            this.txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();
                            this.txtUreticiKodu.Text = dr["sto_uretici_kodu"].ToString();

                            if (fifoVarmi == true)
                            {
                                if (fifoTipi == "TEDARIK")
                                {
                                    // The FIFO dialog gets its depot and stock through static
                                    // fields. After the modal dialog closes, the chosen address,
                                    // quantity, parti and lot are read back from them.
                                    frmTerminalFifoTedarikci.fifoDepo = islemYapilanDepoNo.ToString();
                                    frmTerminalFifoTedarikci.fifoStokKodu = this.txtStokKodu.Text;

                                    frmTerminalFifoTedarikci frmFifo = new frmTerminalFifoTedarikci();
                                    frmFifo.ShowDialog();

                                    this.txtAdresKodu.Text = frmTerminalFifoTedarikci.fifoAdresKodu;
                                    this.txtMiktar.Text = frmTerminalFifoTedarikci.fifoMktar;
                                    this.txtPartiKodu.Text = frmTerminalFifoTedarikci.fifoPartiKodu;
                                    this.txtLotNo.Text = frmTerminalFifoTedarikci.fifoLotNo;

                                    // A returned quantity of "0" leaves the line open, with the
                                    // quantity box selected for manual entry. Any other value adds
                                    // the line at once through Ekle.
                                    if (frmTerminalFifoTedarikci.fifoMktar == "0")
                                    {
                                        this.txtMiktar.SelectAll();
                                        this.txtMiktar.Focus();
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
                                    // The static FIFO fields are cleared on both outcomes so the
                                    // next dialog starts empty. The return skips the price, unit
                                    // and tracking setup below.
                                    frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                    frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                    frmTerminalFifoTedarikci.fifoDepo = "";
                                    frmTerminalFifoTedarikci.fifoLotNo = "";
                                    frmTerminalFifoTedarikci.fifoMktar = "";
                                    frmTerminalFifoTedarikci.fifoStokKodu = "";
                                    return;
                                }
                                if (fifoTipi == "SEVKIYAT")
                                {


                                    // The shipment FIFO works like the supplier one, but it also
                                    // returns the barcode and fills the label address, depot and
                                    // quantity fields. A non-zero quantity calls EkleFifoHizli
                                    // instead of Ekle.
                                    frmTerminalFifoSevkiyat.fifoDepo = islemYapilanDepoNo.ToString();
                                    frmTerminalFifoSevkiyat.fifoStokKodu = this.txtStokKodu.Text;

                                    frmTerminalFifoSevkiyat frmFifo = new frmTerminalFifoSevkiyat();
                                    frmFifo.ShowDialog();

                                    this.txtAdresKodu.Text = frmTerminalFifoSevkiyat.fifoAdresKodu;
                                    this.txtMiktar.Text = frmTerminalFifoSevkiyat.fifoMktar;
                                    this.txtPartiKodu.Text = frmTerminalFifoSevkiyat.fifoPartiKodu;
                                    this.txtLotNo.Text = frmTerminalFifoSevkiyat.fifoLotNo;
                                    this.txtBarkod.Text = frmTerminalFifoSevkiyat.fifoBarkodTek;

                                    etiketAdresKodu = frmTerminalFifoSevkiyat.fifoAdresKodu;
                                    etiketDepoNo = frmTerminalFifoSevkiyat.fifoDepo;
                                    etiketAdrestekiMiktar = frmTerminalFifoSevkiyat.fifoMktar;

                                    if (frmTerminalFifoSevkiyat.fifoMktar == "0")
                                    {
                                        this.txtMiktar.SelectAll();
                                        this.txtMiktar.Focus();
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

                            // The VAT rate is kept as the raw text of sto_toptan_vergi.
                            stokKdvOrani = dr["sto_toptan_vergi"].ToString();

                            string kodu = txtMusteriKodu.Text;
                            double fiyati = 0;
                            // Entry documents use the purchase price for this stock and the
                            // customer code in txtMusteriKodu. Exit documents first read the
                            // customer's price list number, then the sale price for the stock in
                            // the current depot from that list.
                            if (girisCikisTipi == "G")
                            {
                                fiyati = ws.fn_StokAlisFiyati(this.txtStokKodu.Text, kodu);
                            }
                            else
                            {
                                int fiyatListesi = ws.cariFiyatListesi(kodu);
                                fiyati = ws.StokSatisFiyati(this.txtStokKodu.Text, islemYapilanDepoNo.ToString(), fiyatListesi);
                            }

                            this.txtFiyat.Text = fiyati.ToString();

                            // bar_birimpntr picks which of the four units the barcode stands for.
                            // The conversion factor is unit 1's factor times the chosen unit's
                            // factor, so unit 1 factor 1 and unit 3 factor 12 give 12. Any other
                            // value falls back to unit 1. float.Parse uses the current culture.
                            if (dr["bar_birimpntr"].ToString() == "1")
                            {
                                this.lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                                this.txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "2")
                            {
                                this.lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                                this.txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "3")
                            {
                                this.lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                                this.txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "4")
                            {
                                this.lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                                this.txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                            }
                            else
                            {
                                this.lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                                this.txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            }

                            // A factor of exactly "0" becomes 1, and a negative factor is made
                            // positive, so a product of -12 gives a cevrim of 12.
                            if (this.txtCevrim.Text == "0") this.txtCevrim.Text = "1";
                            cevrim = float.Parse(this.txtCevrim.Text) < 0 ? float.Parse(this.txtCevrim.Text) * -1 : float.Parse(this.txtCevrim.Text);

                            // int.Parse throws if sto_detay_takip is not an integer. The branches
                            // below compare its text, and "0" to "3" are the only values with
                            // their own handling.
                            sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());
                            if (dr["sto_detay_takip"].ToString() == "0")//PartiLot hareket görmüyor //2011-02-24 16:19 düzeltildi.
                            {
                                // Only untracked stock shows the depot quantity, computed as of
                                // today for the current depot. Its parti and lot are cleared and
                                // locked.
                                double depodakiMiktar = ws.fn_DepodakiMiktar(this.txtStokKodu.Text, islemYapilanDepoNo, System.DateTime.Today);
                                this.lblDepodakiMiktar.Text = depodakiMiktar.ToString();

                                this.txtPartiKodu.Text = "";
                                this.txtLotNo.Text = "";
                                this.txtPartiKodu.Enabled = false;
                                this.txtLotNo.Enabled = false;
                                this.txtMiktar.SelectAll();
                                this.txtMiktar.Focus();

                            }
                            else if (dr["sto_detay_takip"].ToString() == "1")//Partili  
                            {
                                // Parti-tracked stock: parti is editable and lot is locked. A
                                // barcode that carries a parti code fills it and moves focus to
                                // the quantity; a code lookup moves focus to the parti box.
                                this.txtPartiKodu.Text = "";
                                this.txtLotNo.Text = "";
                                this.txtPartiKodu.Enabled = true;
                                this.txtLotNo.Enabled = false;
                                if (uretimEmriDetayindanMiktarAl == true)
                                {
                                    this.txtMiktar.Text = miktar.ToString();
                                }
                                if (Tipi == "BARKOD")
                                {
                                    if (dr["bar_partikodu"].ToString() != "")
                                    {
                                        this.txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                        this.txtMiktar.SelectAll();
                                        this.txtMiktar.Focus();
                                    }
                                }
                                else
                                {
                                    this.txtPartiKodu.SelectAll();
                                    this.txtPartiKodu.Focus();
                                }
                            }
                            else if (dr["sto_detay_takip"].ToString() == "2")//Lotlu  
                            {
                                // Lot-tracked stock: parti and lot are both editable. A barcode
                                // with a parti code fills both parti and lot, then moves focus to
                                // the quantity.
                                this.txtPartiKodu.Text = "";
                                this.txtLotNo.Text = "";
                                this.txtPartiKodu.Enabled = true;
                                this.txtLotNo.Enabled = true;
                                if (uretimEmriDetayindanMiktarAl == true)
                                {
                                    this.txtMiktar.Text = miktar.ToString();
                                }
                                if (Tipi == "BARKOD")
                                {
                                    if (dr["bar_partikodu"].ToString() != "")
                                    {
                                        this.txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                        this.txtLotNo.Text = dr["bar_lotno"].ToString();
                                        this.txtMiktar.SelectAll();
                                        this.txtMiktar.Focus();

                                    }
                                }
                                else
                                {
                                    //Eğer Biz giriş Evrağı Kesiyorsak
                                    //ve kod değeri boşsa otomatik baba olarak üretelim
                                    //2011-03-21 19:53
                                    if (girisCikisTipi == "G" && frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI != "")
                                    {
                                        // Only when entering stock by code, with the automatic
                                        // parti parameter set, is a parti code built from today's
                                        // date. If the parameter contains both patterns, DDMMYYYY
                                        // wins because it is checked second.
                                        string partilotOtomatik_tarihFormati = "";
                                        if (frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Contains("YYYYMMDD"))
                                        {
                                            partilotOtomatik_tarihFormati = "yyyyMMdd";
                                        }
                                        if (frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Contains("DDMMYYYY"))
                                        {
                                            partilotOtomatik_tarihFormati = "ddMMyyyy";
                                        }
                                        string partilotOtomatik_tarih = String.Format("{0:" + partilotOtomatik_tarihFormati + "}", System.DateTime.Today);
                                        // The date part is followed by "." to form the search
                                        // prefix, for example eight date digits and a dot.
                                        string[] rakamlar = frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Split('.');
                                        string partiRakamAraligi = "";
                                        if (rakamlar.Length > 0)
                                        {
                                            partiRakamAraligi = ".";
                                        }
                                        string partilotOtomatik_aranacak = partilotOtomatik_tarih + partiRakamAraligi;
                                        // The most recently created PARTILOT code with this prefix
                                        // is read back as its first eight characters (SQL Server
                                        // SUBSTRING from position 0 with length 9), a dot, and
                                        // characters 10 to 13 passed through
                                        // dbo.mbt_nvarcharToInt.
                                        string partilotOtomatik_son = ws.tablodanVeriOku("(SUBSTRING(pl_partikodu,0,9)+'.'+dbo.mbt_nvarcharToInt(SUBSTRING(pl_partikodu,10,4)))", "PARTILOT",
                                            " WHERE pl_partikodu LIKE '" + partilotOtomatik_aranacak + "%' ORDER BY pl_create_date desc");
                                        // When no code with the prefix exists yet, the candidate
                                        // is the prefix plus "1", and the lot is set to "1".
                                        if (partilotOtomatik_son == "")
                                            partilotOtomatik_son = partilotOtomatik_aranacak + "1";

                                        this.txtPartiKodu.Text = partilotOtomatik_son;
                                        this.txtLotNo.Text = "1";
                                    }
                                    // Focus goes to the parti box in every code-lookup case, so
                                    // the operator can accept or change the suggested value.
                                    this.txtPartiKodu.SelectAll();
                                    this.txtPartiKodu.Focus();

                                }

                            }
                            else if (dr["sto_detay_takip"].ToString() == "3") //2011-02-28 16:33/ Seri Bazında Depo 
                            {
                                // Serial-tracked stock follows the same two routes as the
                                // automatic serial path above. A product recipe adds the scanned
                                // barcode as a single serial; otherwise the bulk serial dialog
                                // opens with a higher quantity limit.
                                this.txtPartiKodu.Text = "";
                                this.txtLotNo.Text = "";
                                this.txtPartiKodu.Enabled = false;
                                this.txtLotNo.Enabled = false;
                                if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, this.txtStokKodu.Text))
                                {
                                    Terminal_SeriListesi.stokKodu = this.txtStokKodu.Text;
                                    Terminal_SeriListesi okutulanSeri = new Terminal_SeriListesi();
                                    okutulanSeri.seriNumarasi = this.txtBarkod.Text;
                                    okutulanSeri.adresKodu = this.txtAdresKodu.Text;
                                    Terminal_SeriListesi.okutulanSeriler.Add(okutulanSeri);
                                    Terminal_SeriListesi.okutulanMiktar = 1;
                                    Ekle();
                                }
                                else
                                {
                                    frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = this.txtBarkod.Text;
                                    frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                    frmTerminalSeriTopluGirisi.okutulacakStokKodu = this.txtStokKodu.Text;
                                    frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999.00;
                                    frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                    frmTerminalSeriTopluGirisi frm_TerminalSeriTopluGirisi = new frmTerminalSeriTopluGirisi();
                                    frm_TerminalSeriTopluGirisi.ShowDialog();
                                    this.txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                    Ekle();
                                }
                            }
                            else
                            {
                                // Any tracking value other than 0 to 3 only shows a not-supported
                                // message, and no line is prepared.
                                MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                            }
                        }
                    }
                    else
                    {
                        // When no row is found, the form is reset, the lookup field turns red and
                        // is selected so the next scan replaces it.
                        stokBulundumu = false;
                        EvrakBaslangicDegerleri();

                        if (Tipi == "BARKOD")
                        {
                            this.txtBarkod.BackColor = Color.Red;
                            this.txtBarkod.SelectAll();
                            this.txtBarkod.Focus();
                        }
                        else
                        {
                            this.txtStokKodu.BackColor = Color.Red;
                            this.txtStokKodu.SelectAll();
                            this.txtStokKodu.Focus();
                        }
                        // Users with the stock card right or supervisor right are offered to
                        // create the stock. The default button is No, and the new stock form opens
                        // non-modally, so this method returns while that form stays open.
                        if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                        {
                            if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                frmTerminalYeniStok stk = new frmTerminalYeniStok();
                                stk.Show();
                            }
                        }
                        return;
                    }
                }
            }
        }
    }
}
