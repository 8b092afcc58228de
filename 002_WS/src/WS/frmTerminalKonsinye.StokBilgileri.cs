/*
 * Loads stock details into this terminal form from a scanned barcode or a typed stock code, and
 * fills the entry boxes for one document line. StokBilgileriniYukle runs a connection check and
 * the dynamic-depot address checks first. It then tries automatic serial resolution for entries,
 * then parses semicolon-separated barcodes, and, when Tipi is not empty, reads one stock row and
 * sets quantity, unit factor, price and part/lot/serial fields from sto_detay_takip. It shares
 * state with the rest of the partial form through fields such as stokBulundumu, cevrim,
 * sto_detay_takip and the unique-label fields. Helper dialogs exchange data through static fields
 * that are written before ShowDialog and read back after it closes, and Ekle or EkleFifoHizli
 * finish the paths that need no further input.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalKonsinye : System.Windows.Forms.Form
    {
        /// <summary>
        /// Tipi "BARKOD" looks the text up as a barcode, any other non-empty value looks it up as a
        /// stock code, and an empty Tipi stops after the checks and the semicolon parsing. The
        /// automatic serial step reads txtBarkod.Text, not StokKoduYadaBarkodu, so the barcode box
        /// must already hold the scanned text.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            
            // A failed connection test ends the method before any box or field of the form is
            // changed.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // Dinamik Depo aktif ise adres okutulmuş olmalı
            if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text=="")
            {
                // Focus goes back to the address box so the next scan fills the address rather
                // than the barcode.
                txtAdresKodu.Focus();
                MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");
                return;
            }
            // Dinamik Depo aktif ise okutulan adres kayıtlı olmalı
            if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text != "" && ws.AdresKoduVarmi(txtAdresKodu.Text,islemYapilanDepoNo.ToString()) == false)
            {
                // Because && short-circuits, AdresKoduVarmi is only called when dynamic depot is
                // on and an address was typed; the depot number is passed as text.
                txtAdresKodu.Focus();
                MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                return;
            }
            // OTOMATİK SERİ NUMARASI İÇİN
            // KARGAŞIK BARKOD YAPISI ÇÖZÜMLENİR
            if (girisCikisTipi == "G" && frmTerminalGiris.OTOMATIKSERITANIMA == true)
            {
                // Only runs for entries ("G") with OTOMATIKSERITANIMA on. Element 1 of the
                // returned array is treated as the stock code, so the array needs at least two
                // elements; an empty element 1 means the barcode was not resolved and flow falls
                // through to the normal parsing below.
                String[] tSebitBarkodlari = ws.BarkodGetirOtomatikSeri(txtBarkod.Text);
                if (tSebitBarkodlari[1] != "")
                {
                    // A resolved serial is set up as a serial-tracked line: part and lot are
                    // cleared and locked, quantity and cevrim are 1, and sto_detay_takip is 3, the
                    // same value the serial branch further down uses.
                    stokBulundumu = true;
                    txtStokKodu.Text = tSebitBarkodlari[1];
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                    txtMiktar.Text = "1";
                    cevrim = 1;
                    sto_detay_takip = 3;
                    // When UrunRecetesiVarmi is true, the scanned barcode itself becomes the
                    // single serial in the static Terminal_SeriListesi list with quantity 1 and
                    // the line is added at once. Otherwise the bulk serial dialog collects further
                    // serials starting from this one.
                    if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                    {
                        Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                        Terminal_SeriListesi tSeriNumaralari = new Terminal_SeriListesi();
                        tSeriNumaralari.seriNumarasi = txtBarkod.Text;
                        tSeriNumaralari.adresKodu = txtAdresKodu.Text;
                        Terminal_SeriListesi.okutulanSeriler.Add(tSeriNumaralari);
                        Terminal_SeriListesi.okutulanMiktar = 1;
                        Ekle();
                    }
                    else
                    {
                        // The bulk dialog is configured only through static fields; after
                        // ShowDialog returns, Terminal_SeriListesi.okutulanMiktar holds the count
                        // of serials read and becomes the line quantity before Ekle.
                        frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                        frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi.maksimumMiktar = 9999999;
                        frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                        frmTerminalSeriTopluGirisi tTERMINALTOPLUSERIGIRISI = new frmTerminalSeriTopluGirisi();
                        tTERMINALTOPLUSERIGIRISI.ShowDialog();
                        txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                        Ekle();
                    }
                    // Returning here keeps a resolved automatic serial from also going through the
                    // semicolon parsing and the stock lookup.
                    return;
                } 
            }
            //PARTI LOT ' lu Stok Kontrolu
            String Barkod = StokKoduYadaBarkodu;
            bool pSTOKYAZA = false;
            double pCEVAP = 0;
            //BARCODE YAPISI
            // BARKOD+';'+PARTI+';'+LOTNO+;'+MIKTAR
            // Barkodu Olan Ürünü PartiLot Kontrolü
            if (Barkod.Contains(";"))
            {
                // Four parts follow BARKOD;PARTI;LOTNO;MIKTAR. For example "AB12;p7;5;10" gives
                // stock code AB12, part P7 (upper-cased), lot 5 and quantity 10. The first part is
                // placed in txtStokKodu as it stands, and int.Parse throws on a lot that is not a
                // whole number.
                if (Barkod.Split(';').Length == 4)
                {
                    String[] pPARTILOT = Barkod.Split(';');
                    String pBARKOD = pPARTILOT[0];
                    txtStokAdi.Text = ws.stokAdiNe(pBARKOD);
                    String pPARTI = pPARTILOT[1].ToUpper();
                    String pLOTNO = pPARTILOT[2];
                    String pMIKTAR = pPARTILOT[3];
                    stokBulundumu = true;
                    txtStokKodu.Text = pBARKOD;
                    txtPartiKodu.Text = pPARTI;
                    txtLotNo.Text = pLOTNO;
                    txtMiktar.Text = pMIKTAR;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    // When no part/lot card exists for this stock, part and lot, one is created,
                    // and the whole scanned string, separators included, is saved as a barcode for
                    // that stock, part and lot.
                    if (ws.partiLotKartiVarmiStokKoduKontrol(pBARKOD, pPARTI, int.Parse(pLOTNO)) == false)
                    {
                        ws.partiLotKaydet(pBARKOD, pPARTI, int.Parse(pLOTNO));
                        ws.barkodKaydet(Barkod, pBARKOD, pPARTI, pLOTNO);
                    }
                }
                // Five parts: the fourth part is read but not used, and the method returns before any stock lookup runs.
                if (Barkod.Split(';').Length == 5)
                {
                    String[] pPARTILOT = Barkod.Split(';');
                    String pBARKOD = pPARTILOT[0];
                    txtStokAdi.Text = ws.stokAdiNe(pBARKOD);
                    String pPARTI = pPARTILOT[1].ToUpper();
                    String pLOTNO = pPARTILOT[2];
                    String pOTOMATIKSERI= pPARTILOT[3];
                    String pMIKTAR = pPARTILOT[4];
                    stokBulundumu = true;
                    txtStokKodu.Text = pBARKOD;
                    txtPartiKodu.Text = pPARTI;
                    txtLotNo.Text = pLOTNO;
                    txtMiktar.Text = pMIKTAR;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    // Unlike the four-part case, no part/lot card is created and the line is not
                    // added; focus moves to the add button so the user confirms the filled values.
                    btnEkle.Focus();
                    return;
                }
                // Parti Lot Dışında Seri Hareketi Var mı ?
                String kay = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                if (kay == "0" || kay == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }

            //Barkod Kodu Veriliyor ise Burası Çalışacak
            if (Tipi != "")
            {
                // stokBulundumu is reset so it only ends up true when a row that is not deleted is
                // found below; this also overrides a true set by the four-part parsing.
                stokBulundumu = false;
                //Terazi Etiketi ise 13 hane oluyor (okutulanan barkodu düzenle)
                Boolean isTeraziEtiketi = false;
                Double pTeraziEtiketMiktari = 0;
                String pTeraziEtiketStokKodu = "";
                // Scale labels need the label type to be defined, the scale option to be on, and
                // exactly 13 characters. The first 7 characters become the code and characters
                // 8–12 divided by 1000 give the weight; the last character is not read. Example:
                // "2012345012503" gives code "2012345" and "01250" gives 1250 / 1000 = 1.25, shown
                // as "1.25" with the current culture's separator; a weight below 1, such as 0.5,
                // shows as ".5" because the format has no required integer digit.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        isTeraziEtiketi = true;
                        pTeraziEtiketStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        pTeraziEtiketMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000.00;
                        txtMiktar.Text = String.Format("{0:###.###}",pTeraziEtiketMiktari);
                        // Forcing Tipi to "BARKOD" makes the shortened code go through the barcode
                        // lookup even when the method was called for a stock code.
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = pTeraziEtiketStokKodu;
                    }
                }
                // A barcode lookup also passes the depot and reads table BARKOD_TANIMLARI; a stock
                // code lookup reads STOKLAR. The named table must be in the returned DataSet,
                // because the Tables indexer gives null for a missing name and dt.Rows would then
                // throw.
                DataSet dsStok = new DataSet();
                if (Tipi == "BARKOD")
                {
                    dsStok = ws.BarkodtanStokGetir(StokKoduYadaBarkodu,islemYapilanDepoNo);
                }
                else
                {
                    dsStok = ws.StokGetir(StokKoduYadaBarkodu);
                }
                DataTable dt = new DataTable();
                if (Tipi == "BARKOD")
                    dt = dsStok.Tables["BARKOD_TANIMLARI"];
                else
                    dt = dsStok.Tables["STOKLAR"];

                // Only the first returned row is used; any further rows are ignored.
                if (dt.Rows.Count > 0)
                {
                    DataRow Satir = dt.Rows[0];
                    if (Tipi == "BARKOD")
                        txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                    else
                        txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                    // A row in Deleted state leaves stokBulundumu false and changes nothing more,
                    // with no message.
                    if (Satir.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        //UNIQUE ETİKET KONTROLU BARKODU ILE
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
                        if (uniqueEtiketMi == true)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            // For a unique label, stock, part and lot are locked, and the quantity
                            // at the current address is asked for. Element 0 equal to "-1" means
                            // the label is not at that address, so the form is reset and the
                            // method stops. Otherwise element 1 replaces the box quantity, and the
                            // quantity stays editable only while UEMIKTARKAPALIIRSALIYE is false.
                            String[] pAdrestekiMiktar = ws.UniqueEtiketAdrestekiMiktar(uniqueEtiketBarkodu,islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (pAdrestekiMiktar[0] != "-1")
                            {
                                txtMiktar.Text = pAdrestekiMiktar[1];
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
                        if (uniqueEtiketMi == true)
                        {
                            // A unique label already read into this document (same series,
                            // sequence, document type, direction and depot) is refused and the
                            // form reset. When chkSil is checked, the repeat read continues.
                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi,islemYapilanDepoNo.ToString(),"") == true)
                            {
                                if (chkSil.Checked == false)
                                {
                                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                    EvrakBaslangicDegerleri();
                                    txtBarkod.Focus();
                                    return;
                                }
                            }
                        }
                        txtStokKodu.Text = Satir["sto_kod"].ToString();
                        // The displayed name is the manufacturer code, a space, then the stock
                        // name.
                        txtStokAdi.Text = Satir["sto_uretici_kodu"].ToString() + " " + Satir["sto_isim"].ToString();
                        txtUreticiKodu.Text = Satir["sto_uretici_kodu"].ToString();
                        // With FIFO on, the TEDARIK or SEVKIYAT dialog picks address, quantity,
                        // part and lot, and the method returns without the price, unit and
                        // tracking setup below. Any other fifoTipi falls through to that setup.
                        if (fifoVarmi == true)
                        {
                            if (fifoTipi == "TEDARIK")
                            {
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = islemYapilanDepoNo.ToString();
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = txtStokKodu.Text;
                                WS.DinamikDepo.frmTerminalFifoTedarikci tFifoTedarik = new WS.DinamikDepo.frmTerminalFifoTedarikci();
                                tFifoTedarik.ShowDialog();
                                txtAdresKodu.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu;
                                txtMiktar.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar;
                                txtPartiKodu.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoPartiKodu;
                                txtLotNo.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo;
                                // A returned quantity of "0" leaves the line for the user to
                                // complete by typing a quantity; any other value adds the line at
                                // once. The static fields are cleared afterwards either way, so
                                // the next dialog starts empty.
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
                                WS.DinamikDepo.frmTerminalFifoSevkiyat tFifoSevkiyat = new WS.DinamikDepo.frmTerminalFifoSevkiyat();
                                tFifoSevkiyat.ShowDialog();
                                txtAdresKodu.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                txtMiktar.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;
                                txtPartiKodu.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoPartiKodu;
                                txtLotNo.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo;
                                // Unlike the TEDARIK path, the shipment path also copies the
                                // chosen barcode and the address, depot and quantity into the
                                // label fields, and it adds the line with EkleFifoHizli instead of
                                // Ekle.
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
                        // stokKdvOrani is taken from sto_toptan_vergi as text.
                        stokKdvOrani = Satir["sto_toptan_vergi"].ToString();
                        string pCariKodu = txtMusteriKodu.Text;
                        // Giriş ise     Alis Fiyatı * CariFiyat Listesi(varsa)
                        // Cikis  ise    Satis Fiyatı * CariFiyat Listesi(varsa)
                        Double pFiyat = 0;
                        if (girisCikisTipi == "G")
                        {
                            // The entry price depends on the stock and the customer code in
                            // txtMusteriKodu. For exits, the customer's price list number is found
                            // first and then used with the depot for the sale price. The price is
                            // shown with double.ToString in the current culture.
                            pFiyat = ws.fn_StokAlisFiyati(txtStokKodu.Text, pCariKodu);
                        }
                        else
                        {
                            int pFiyatListesi = ws.cariFiyatListesi(pCariKodu);
                            pFiyat = ws.StokSatisFiyati(txtStokKodu.Text, islemYapilanDepoNo.ToString(), pFiyatListesi);
                        }
                        txtFiyat.Text = pFiyat.ToString();
                        
                        // bar_birimpntr picks the unit of the barcode. Unit 1 uses katsayi1 alone,
                        // and units 2–4 multiply katsayi1 by their own factor; for example
                        // katsayi1 1 and katsayi2 12 give 12. Any other value falls back to unit
                        // 1. float.Parse throws on an empty or non-numeric factor.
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
                        // Only the exact text "0" becomes "1"; a result such as "0.0" or a small
                        // fraction is kept.
                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";
                        // A negative factor is made positive; for example katsayi1 1 and katsayi3
                        // -24 give "-24", so cevrim becomes 24.
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);

                        // int.Parse throws if sto_detay_takip is not a whole number. Values 0 to 3
                        // each set up their own fields below, and any other value only shows a
                        // message.
                        sto_detay_takip = int.Parse(Satir["sto_detay_takip"].ToString());
                        if (Satir["sto_detay_takip"].ToString() == "0") //Normal
                        {
                            // Normal stock shows today's quantity in the depot and locks part and
                            // lot, so only the quantity is typed.
                            Double pDepodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            lblDepodakiMiktar.Text = pDepodakiMiktar.ToString();
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (Satir["sto_detay_takip"].ToString() == "1")  //PARTI
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
                            if (pSTOKYAZA == true)
                            {
                                txtMiktar.Text = pCEVAP.ToString();
                            }
                            // A barcode that carries a part code fills it and moves on to the
                            // quantity; a barcode without one leaves focus where it was. A
                            // stock-code lookup sends the user to the part box.
                            if (Tipi == "BARKOD")
                            {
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
                        else if (Satir["sto_detay_takip"].ToString() == "2")  //PARTILOT
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            if (pSTOKYAZA == true)
                            {
                                txtMiktar.Text = pCEVAP.ToString();
                            }
                            if (Tipi == "BARKOD")
                            {
                                // A barcode that carries a part code also fills the lot from
                                // bar_lotno.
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
                                // Entries with OTOMATIKPARTILOTPARAMETRESI set get a proposed part
                                // code starting with today's date. If the parameter contains both
                                // YYYYMMDD and DDMMYYYY, DDMMYYYY wins because it is checked
                                // second.
                                if (girisCikisTipi == "G" && frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI !="")
                                {
                                    String pFormat="";
                                    if (frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Contains("YYYYMMDD"))
                                    {
                                        pFormat = "yyyyMMdd";
                                    }
                                    if (frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Contains("DDMMYYYY"))
                                    {
                                        pFormat = "ddMMyyyy";
                                    }
                                    String pGunAyYil = String.Format("{0:"+pFormat+"}", DateTime.Today);
                                    // Split always returns at least one element, so a dot is
                                    // always appended after the date.
                                    String[] pBolenAyraclar = frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Split('.');
                                    String ptBolen = "";
                                    if (pBolenAyraclar.Length > 0)
                                    {
                                        ptBolen = ".";
                                    }
                                    String pKarsilastir = pGunAyYil+ptBolen;
                                    // Reads the newest PARTILOT code that starts with the date and
                                    // the dot. It is rebuilt from its leading characters, a dot,
                                    // and characters 10–13 passed through dbo.mbt_nvarcharToInt;
                                    // the resulting value is used as returned. With no match, the
                                    // proposal is the date, a dot and 1, and the lot is always 1.
                                    String pPartirLot = ws.tablodanVeriOku("(SUBSTRING(pl_partikodu,0,9)+'.'+dbo.mbt_nvarcharToInt(SUBSTRING(pl_partikodu,10,4)))","PARTILOT"," WHERE pl_partikodu LIKE '" + pKarsilastir + "%' ORDER BY pl_create_date desc");
                                    if (pPartirLot == "")
                                        pPartirLot = pKarsilastir + "1";
                                    txtPartiKodu.Text = pPartirLot;
                                    txtLotNo.Text = "1";
                                }
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                        }
                        else if (Satir["sto_detay_takip"].ToString() == "3") //SERI
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            // Serial stock follows the same two ways as automatic serial
                            // resolution: one serial from the scanned barcode, or the bulk dialog,
                            // here with a maximum of 999999999.
                            if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                            {
                                Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                Terminal_SeriListesi tSeriNumaralari = new Terminal_SeriListesi();
                                tSeriNumaralari.seriNumarasi = txtBarkod.Text;
                                tSeriNumaralari.adresKodu = txtAdresKodu.Text;
                                Terminal_SeriListesi.okutulanSeriler.Add(tSeriNumaralari);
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
                                frmTerminalSeriTopluGirisi tTERMINALTOPLUSERIGIRISI = new frmTerminalSeriTopluGirisi();
                                tTERMINALTOPLUSERIGIRISI.ShowDialog();
                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                Ekle();
                            }
                        }
                        else
                        {
                            // Any other tracking value only shows this message; the fields already
                            // filled above remain as they are.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                }
                else
                {
                    // Nothing matched: the form is reset with EvrakBaslangicDegerleri first, then
                    // the box that was searched is marked red and its text selected for a new
                    // read.
                    stokBulundumu = false;
                    EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.Red;
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                    }
                    else
                    {
                        txtStokKodu.BackColor = System.Drawing.Color.Red;
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                    }
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        // Users with STOK_KARTI or SUPERVISOR equal to 1 may open the new stock
                        // form. No is the default button, and the form opens with Show rather than
                        // ShowDialog, so this method returns at once and does not repeat the
                        // lookup.
                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok tTerminalYeniStok = new frmTerminalYeniStok();
                            tTerminalYeniStok.Show();
                        }
                    }
                }
            }
        }
    }
}
