/*
 * Fills the order-picking form from a scanned or typed stock code or barcode. It first requires a
 * working web-service connection and, when the dynamic depot is on, a known address code.
 * Semicolon-separated labels are split straight into the fields. Any other input with a non-empty
 * type is looked up by barcode or stock code, and that lookup sets the shared fields the later add
 * step uses: conversion factor, detail-tracking mode and unique-label values.
 * EvrakBaslangicDegerleri clears those fields and the text boxes back to their start values, and
 * pressing Enter in the quantity box calls Ekle.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using WS;
using WS.WSOtomasyon;
using WS.DinamikDepo;

namespace WS
{
    public partial class frmTerminalSiparisToplama : Form
    {
        #region StokBilgileriniYukle....
        /// <summary>
        /// Tipi "BARKOD" looks the value up by barcode in the current depot, and any other
        /// non-empty value looks it up by stock code. An empty Tipi only runs the connection,
        /// address and semicolon checks. Every rejection shows a message and returns early, so no
        /// field past that point is filled.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            #region BagliMiYazanAlan 
            // The later steps all call the web service, so a failed connection test stops the
            // method before any field changes.
            bool baglimi = Terminal_Islemler.WebServisBaglantiTesti();
            if (!baglimi)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            #endregion
            #region DinamikDepo Aktif ama Adres Yazılmamışsa Hata ver
            // With the dynamic depot on, every scan must be tied to an address, so the address box
            // gets focus and the scan is refused.
            if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "")
            {
                txtAdresKodu.Focus();
                MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");
                return;
            }
            #endregion
            #region DinamikDepo Aktif ise Adres Kodu Sistemde Varmı
            if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text != "")
            {
                // The address is checked against the depot now being worked on, so an address that
                // exists only in another depot is still rejected.
                if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                {
                    txtAdresKodu.Focus();
                    MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                    return;
                }
            }
            #endregion

            #region KARCODE VEYA GS-1 SORGULAMA
            // Birlesmis holds the raw input, and the semicolon branches below split it.
            string Birlesmis = StokKoduYadaBarkodu;
            bool KarcodeMi = false;
            double Miktar = 0;
            if (Birlesmis.Contains(";")) //KARCODE VEYA GS1
            {
                // A four-part label is read as stock;party;lot;quantity. For example
                // "A100;p7;3;12" fills stock A100, party P7 (upper-cased), lot 3 and quantity 12.
                // It returns before any service lookup, so the unit label and conversion box keep
                // their old values, while cevrim is forced to 1.
                if (Birlesmis.Split(';').Length == 4)
                {
                    string[] ayirKarcode = Birlesmis.Split(';');

                    string Stok = ayirKarcode[0];
                    txtStokAdi.Text = ws.stokAdiNe(Stok);
                    string Parti = ayirKarcode[1].ToUpper();
                    string Lot = ayirKarcode[2];
                    string Miktari = ayirKarcode[3];

                    this.stokBulundumu = true;
                    txtStokKodu.Text = Stok;
                    txtPartiKodu.Text = Parti;
                    txtLotNo.Text = Lot;
                    txtMiktar.Text = Miktari;
                    cevrim = 1;

                    // Mode 2 marks the item as party-and-lot tracked for the add step, whatever
                    // the stock card says.
                    sto_detay_takip = 2;
                    return;
                }
                // A five-part label is read as stock;party;address;pallet;box. The fifth part
                // becomes the quantity and the lot is fixed to "1", then focus moves to the add
                // button so the user can confirm at once.
                if (Birlesmis.Split(';').Length == 5)
                {
                    string[] ayirKarcode = Birlesmis.Split(';');

                    string Stok = ayirKarcode[0];
                    txtStokAdi.Text = ws.stokAdiNe(Stok);
                    string Parti = ayirKarcode[1].ToUpper();
                    string Adres = ayirKarcode[2];
                    string Palet = ayirKarcode[3];
                    string Koli = ayirKarcode[4];

                    this.stokBulundumu = true;
                    txtStokKodu.Text = Stok;
                    txtPartiKodu.Text = Parti;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = Koli;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }
                {
                    //Bu stokun parti lot takibini buluyoruz 
                    //eğer parti lot takibi yoksa
                    //parti ve lot alanlarını kapatıyoruz
                    string detayTakipTipi = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                    // Modes 0 and 3 carry no party or lot, so those boxes are cleared, set to lot
                    // "0" and locked. The query uses the stock code already in txtStokKodu, with
                    // single quotes doubled for the SQL literal, and not the scanned text.
                    if (detayTakipTipi == "0" || detayTakipTipi == "3")
                    {
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "0";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                    }
                }
            }
            #endregion
            // Reached for plain input and for semicolon input with other than four or five parts.
            // stokBulundumu starts false and only becomes true once a row is found.
            if (Tipi != "")
            {
                this.stokBulundumu = false;
                bool teraziEtiketi = false;
                double teraziMiktari = 0;
                string teraziStokKodu = "";
                /// TERAZİ BARKODLARINI BULUYOR
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    // A scale label is accepted only when it has exactly 13 characters. Characters
                    // 0–6 are the stock code and characters 7–11 are the weight in thousandths.
                    // For example "12345670125009" style input with digits "01250" at 7–11 gives
                    // 1250/1000 = 1.25, shown as "1.25". The "###.###" format drops a leading
                    // zero, so 0.5 shows as ".5".
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziEtiketi = true;
                        teraziStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        teraziMiktari = Convert.ToDouble(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        txtMiktar.Text = string.Format("{0:###.###}", teraziMiktari);
                        // The scale label is then treated as a barcode lookup on the
                        // seven-character code, so the usual barcode path fills the rest.
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = teraziStokKodu;
                    }
                }
                #region UniqueEtiketDegerleri        

                DataSet ds = new DataSet();
                if (Tipi == "BARKOD")
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                else
                    ds = ws.StokGetir(StokKoduYadaBarkodu);



                DataTable dt = new DataTable();
                // Each lookup returns its row in a differently named table, so the table name has
                // to follow the same Tipi test as the call.
                if (Tipi == "BARKOD")
                    dt = ds.Tables["BARKOD_TANIMLARI"];
                else
                    dt = ds.Tables["STOKLAR"];

                // An empty table means the code is unknown, and the else branch at the end resets
                // the form and marks the input box red.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    if (Tipi == "BARKOD")
                        txtBarkod.BackColor = Color.LightGreen;
                    else
                        txtStokKodu.BackColor = Color.LightGreen;

                    // A row marked deleted is skipped with no message, and stokBulundumu stays
                    // false.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        #region UNIQUE ETIKET mi
                        // A unique label carries its own box quantity, depot, address, stock at
                        // that address and pallet number, and these fill the shared etiket fields
                        // and the quantity box.
                        if (dr["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = dr["ETIKETBARKODU"].ToString();
                            kutuMiktari = dr["KUTUMIKTARI"].ToString();
                            etiketDepoNo = dr["DEPONO"].ToString();
                            etiketAdresKodu = dr["ADRESKODU"].ToString();
                            etiketAdrestekiMiktar = dr["ADRESTEKIMIKTAR"].ToString();
                            txtKoliNo.Text = dr["PALETNO"].ToString();
                            txtMiktar.Text = kutuMiktari;
                            txtAdresKodu.Focus();
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            // For ordinary barcodes the label fields go back to neutral values,
                            // with box quantity 1 and quantity at address "0", so nothing from an
                            // earlier unique label carries over.
                            kutuMiktari = "1";
                            uniqueEtiketBarkodu = "";
                            etiketDepoNo = "";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";
                            txtKoliNo.Text = "1";
                            txtMiktar.Enabled = true;
                            uniqueEtiketMi = false;
                        }

                        if (uniqueEtiketMi)
                        {
                            #region unqiue etiketi başka adreste varmı kontrol ediyoz...
                            // A unique label fixes stock, party and lot, so only the quantity
                            // stays editable.
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            string[] adresKodlari = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());
                            // "-1" in the first slot means the service found the label at no
                            // address in this depot. Any other value is the first address found,
                            // and it is shown as a warning only. Quantity is enabled either way.
                            if (adresKodlari[0] != "-1")
                            {
                                MessageBox.Show("Ürün " + adresKodlari[0] + " Farklı Adreste Bulunmaktadir.");
                                txtMiktar.Enabled = true;
                            }
                            else
                                txtMiktar.Enabled = true;
                            #endregion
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
                            // A unique label already read into this same document (series,
                            // sequence, type, direction, depot) is refused, and the whole entry is
                            // reset.
                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, gelenEvrakSeri, gelenEvrakSira, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), "") == true)
                            {
                                MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                EvrakBaslangicDegerleri();
                                txtBarkod.Focus();
                                return;
                            }
                        }

                        // When the setting requires unique labels, any ordinary barcode or stock
                        // code is refused. Focus then goes to the address box under the dynamic
                        // depot, because EvrakBaslangicDegerleri has just cleared it.
                        if (!uniqueEtiketMi && SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU)
                        {
                            MessageBox.Show("Unique Etiket Okutmadan Manuel İşlem yapamazsınız!!!");
                            this.stokBulundumu = false;
                            EvrakBaslangicDegerleri();


                            if (Tipi == "BARKOD")
                            {
                                if (frmTerminalGiris.dinamikDepoAktif == false)
                                {
                                    txtBarkod.BackColor = Color.Red;
                                    txtBarkod.SelectAll();
                                    txtBarkod.Focus();
                                }
                                else
                                {
                                    txtAdresKodu.SelectAll();
                                    txtAdresKodu.Focus();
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

                        // The displayed name joins the manufacturer code and the stock name with a
                        // space.
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();

                        // With FIFO on, the stock's source is picked in a dialog, and the method
                        // returns without running the unit and tracking steps below.
                        if (fifoVarmi)
                        {
                            //FİFO Uygulaması Varsa...
                            if (fifoTipi == "TEDARIK")
                            {
                                // The dialog reads and writes static fields, so the depot and
                                // stock must be set before ShowDialog and the results read after
                                // it closes.
                                frmTerminalFifoTedarikci.fifoDepo = islemYapilanDepoNo.ToString();
                                frmTerminalFifoTedarikci.fifoStokKodu = txtStokKodu.Text;
                                frmTerminalFifoTedarikci frm = new frmTerminalFifoTedarikci();
                                frm.ShowDialog();

                                txtAdresKodu.Text = frmTerminalFifoTedarikci.fifoAdresKodu;
                                txtMiktar.Text = frmTerminalFifoTedarikci.fifoMktar;
                                txtPartiKodu.Text = frmTerminalFifoTedarikci.fifoPartiKodu;
                                txtLotNo.Text = frmTerminalFifoTedarikci.fifoLotNo;


                                // A returned quantity of "0" leaves the entry for the user to
                                // finish by hand. Any other quantity is added at once through
                                // Ekle.
                                if (frmTerminalFifoTedarikci.fifoMktar == "0")
                                {
                                    //SON SET EDİLEN DEĞER UNIQUEDEN OTOMATİK MİKTAR SETIYOR..MİKTAR GERİ 0 LAYALIM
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
                                    //FİFO Varsayılan Miktar 1'E göre eklemeyi yapıyoruz..
                                    this.Ekle();
                                }
                                // The static fields are cleared after every use so the next dialog
                                // does not start with this item's values.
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
                                // returns a barcode and copies address, depot and quantity into
                                // the etiket fields before adding through EkleFifoHizli.
                                frmTerminalFifoSevkiyat.fifoDepo = islemYapilanDepoNo.ToString();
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

                                if (frmTerminalFifoSevkiyat.fifoMktar == "0")
                                {
                                    //SON SET EDİLEN DEĞER UNIQUEDEN OTOMATİK MİKTAR SETIYOR..MİKTAR GERİ 0 LAYALIM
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
                                    //FİFO Varsayılan Miktar 1'E göre eklemeyi yapıyoruz..
                                    this.EkleFifoHizli();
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


                        // bar_birimpntr picks the unit the barcode counts in. Units 2–4 are
                        // converted to base units by multiplying by unit 1's factor. For example,
                        // unit-1 factor 1 and unit-2 factor 12 give a conversion of 12. Any other
                        // value falls back to unit 1.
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

                        // A zero conversion becomes 1, and the next step flips a negative one to
                        // positive. For example, -12 is stored in cevrim as 12, while the box
                        // still shows "-12".
                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";


                        cevrim = (float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text));
                        // sto_detay_takip is kept for the add step, and the branches below set
                        // which of party and lot are editable.
                        sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());

                        // Mode 0 tracks neither party nor lot. During counting, today's stock in
                        // this depot is shown first.
                        if (dr["sto_detay_takip"].ToString() == "0")
                        {
                            //Sayım Yapıyorsa depodaki durumunu da Göster....
                            if (frmTerminalGiris.sayimMiktar == true)
                            {
                                double miktarim = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                MessageBox.Show("Bu Ürün deponuzda : " + miktarim + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                            }
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (dr["sto_detay_takip"].ToString() == "1")
                        {
                            // Mode 1 tracks party only. A party stored on the barcode is filled in
                            // and focus skips to quantity. Otherwise the user types the party.
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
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
                            // Mode 2 tracks party and lot. Both come from the barcode when it
                            // holds a party.
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            if (KarcodeMi) //Karcode yapışmışsa burdam girer
                            {
                                txtMiktar.Text = Miktar.ToString();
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
                        }
                        else if (dr["sto_detay_takip"].ToString() == "3")
                        {
                            // Mode 3 is serial-tracked, so party and lot are locked and the item
                            // is added here without waiting for the quantity box.
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;


                            //Reçetesi Varmı Diye Kontrol edilecek..
                            if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text) == true)
                            {
                                //Bu bir iç hurda ürünü..
                                Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                // The scanned barcode is taken as one serial at the current
                                // address, with quantity 1, and added at once.
                                Terminal_SeriListesi s = new Terminal_SeriListesi();
                                s.seriNumarasi = txtBarkod.Text;
                                s.adresKodu = txtAdresKodu.Text;
                                Terminal_SeriListesi.okutulanSeriler.Add(s);
                                Terminal_SeriListesi.okutulanMiktar = 1;
                                Ekle();
                            }
                            else
                            {
                                //Seri numaralıyı burdan alıyorum....
                                frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                // The remaining serials are read in the bulk serial dialog through
                                // its static fields. The upper limit is set very high, and the
                                // count it collects becomes the quantity before Ekle runs.
                                frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;

                                frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                frmTerminalSeriTopluGirisi frmSeri = new frmTerminalSeriTopluGirisi();
                                frmSeri.ShowDialog();

                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                Ekle();
                            }
                        }
                        else
                        {
                            // Any tracking mode beyond 0–3 is refused with a message, and nothing
                            // is added.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                        #endregion
                    }
                }
                else
                {
                    stokBulundumu = false;
                    // Reset runs before colouring, since it clears the input boxes but leaves the
                    // red background and selection in place.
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
                #endregion
            }
        }
        #endregion

        /// <summary>
        /// Brings the shared entry fields back to a blank item: conversion 1, tracking mode 0, no
        /// unique label, box quantity 1. The address box shows the depot number, the target address
        /// is "SHA", the lot is "0" and the quantity is "0", and the kontrol document fields are
        /// emptied.
        /// </summary>
        private void EvrakBaslangicDegerleri()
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
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            txtHedefAdresKodu.Text = "SHA";
            txtMiktar.Text = "0";
            kontrolEvrakSeri = "";
            kontrolEvrakSira = "";
            kontrolMusteriKodu = "";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the quantity box adds the current entry with the values the lookup above left
        /// in the fields.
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
