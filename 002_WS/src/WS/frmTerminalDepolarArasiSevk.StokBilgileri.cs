/*
 * Looks up a scanned or typed stock item for the inter-depot transfer form and prepares the entry
 * fields for adding a line. StokBilgileriniYukle first checks the server connection. When dynamic
 * depots are on, it also checks that an address has been read and exists in the working depot.
 * Semicolon-separated scans are split straight into the fields. Other input goes to a barcode or
 * stock-code lookup, and the first row of the result fills the form's shared state (unit factors,
 * unique-label fields, cevrim, sto_detay_takip). Depending on the FIFO setting and the
 * detail-tracking value, it either moves focus to the next field or calls Ekle itself to add the
 * line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using WS.WSOtomasyon;
using System.IO.Ports;

namespace WS
{
    public partial class frmTerminalDepolarArasiSevk : System.Windows.Forms.Form
    {


        /// <summary>
        /// Tipi selects the lookup: "BARKOD" searches barcode definitions in the working depot, and
        /// any other non-empty value searches stock cards. An empty value skips the lookup after
        /// the checks and the semicolon handling. Every early exit shows a message or moves focus
        /// so the operator can scan again.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // The connection test runs before any other step, so no field is touched when the
            // server cannot be reached.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text == "")
            {
                txtAdresKodu.Focus();
                MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");
                return;
            }
            // The address is checked against the working depot number, so an address registered
            // only in another depot is rejected here.
            if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text != "")
            {
                if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                {
                    txtAdresKodu.Focus();
                    MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                    return;
                }
            }

            // A semicolon marks a composite label that carries its own fields. Only the 4-part and
            // 5-part forms are handled directly. Each returns with cevrim fixed at 1 and
            // sto_detay_takip at 2, the same value the lookup path uses when it enables both the
            // batch and lot fields.
            if (StokKoduYadaBarkodu.Contains(";"))
            {
                if (StokKoduYadaBarkodu.Split(';').Length == 4)
                {
                    // Four parts are stock code, batch, lot and quantity. For example,
                    // "A1;b7;3;10" fills code A1, batch B7 (upper-cased), lot 3 and quantity 10.
                    // The stock name is the only value fetched from the server on this path.
                    String[] Temp = StokKoduYadaBarkodu.Split(';');
                    String Stok = Temp[0];
                    txtStokAdi.Text = ws.stokAdiNe(Stok);
                    String PartiKodu = Temp[1].ToUpper();
                    String LotNo = Temp[2];
                    String ArtanMiktar = Temp[3];

                    this.stokBulundumu = true;
                    txtStokKodu.Text = Stok;
                    txtPartiKodu.Text = PartiKodu;
                    txtLotNo.Text = LotNo;
                    txtMiktar.Text = ArtanMiktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }
                if (StokKoduYadaBarkodu.Split(';').Length == 5)
                {
                    // Five parts are stock code, batch, unit, factor and quantity. The unit and
                    // factor are read but not applied, the lot is set to "1" and cevrim stays 1.
                    String[] Temp = StokKoduYadaBarkodu.Split(';');
                    String Stok = Temp[0];
                    txtStokAdi.Text = ws.stokAdiNe(Stok);
                    String PartiKodu = Temp[1].ToUpper();
                    String Birim = Temp[2];
                    String Cevrim = Temp[3];
                    String Miktar = Temp[4];

                    this.stokBulundumu = true;
                    txtStokKodu.Text = Stok;
                    txtPartiKodu.Text = PartiKodu;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = Miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }


                // Any other part count falls through to here. The tracking value is read for the
                // code already in txtStokKodu, not from the scanned text, and apostrophes are
                // doubled before the code goes into the WHERE clause. For "0" or "3" the batch is
                // cleared, the lot is set to "0" and both are disabled. Processing then continues
                // into the lookup below with the full scanned string.
                string detayTakip = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                if (detayTakip == "0" || detayTakip == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }

            if (Tipi != "")
            {
                // stokBulundumu is cleared before the lookup, so a failed lookup cannot leave the
                // previous item marked as found.
                stokBulundumu = false;
                bool teraziEtiketimi = false;
                double girilenMiktar = 0;
                string TerazidenGelenStokKodu = "";
                // A scale label is handled only when the scanned text is registered as one, the
                // scale-barcode feature is on, and the text is exactly 13 characters long. Other
                // lengths fall through as a normal lookup with the original Tipi.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziEtiketimi = true;
                        // The first 7 characters become the code and the next 5 are read as
                        // thousandths. For example, "2712345012505" gives code "2712345" and 01250
                        // / 1000 = 1.25. The "###.###" pattern drops leading and trailing zeros,
                        // so 0.5 shows as ".5" and 0 as an empty string. Tipi is forced to
                        // "BARKOD" so the 7-character code is looked up as a barcode.
                        TerazidenGelenStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        girilenMiktar = (double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000);                        
                        txtMiktar.Text = string.Format("{0:###.###}", girilenMiktar);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = TerazidenGelenStokKodu;
                    }
                }
                  
                // Both web methods return a DataSet. The table read from it is BARKOD_TANIMLARI
                // for barcode lookups and STOKLAR for stock-code lookups.
                DataSet dsStok = new DataSet();
                if (Tipi == "BARKOD")
                {
                    dsStok = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                    
                }
                else
                {
                    dsStok = ws.StokGetir(StokKoduYadaBarkodu);
                }
                
                DataTable dt = new DataTable();
                if (Tipi == "BARKOD")
                {
                    dt=dsStok.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt=dsStok.Tables["STOKLAR"];
                }
                // The unit list and all four unit factors are reset before the row is read. A
                // not-found result or an early return therefore keeps none of the previous item's
                // factors.
                cmbBirim.Items.Clear();
                birim1Cevrim = 0;
                birim2Cevrim = 0;
                birim3Cevrim = 0;
                birim4Cevrim = 0;
                if (dt.Rows.Count > 0)
                {
                    // Only the first matching row is used; any further rows for the same barcode
                    // or code are ignored.
                    DataRow dr = dt.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                    }
                    // A deleted row is skipped without a message, which leaves stokBulundumu false
                    // while the field is already green.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        // UNIQUEETIKET "1" marks a single-label item. Its label barcode, box
                        // quantity, depot, address, quantity at the address and pallet number come
                        // from the row, and the quantity field gets the box quantity. Otherwise
                        // the label fields return to defaults (box quantity "1", depot "0", empty
                        // address), so later steps see no label.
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

                        // With a unique label in a dynamic depot, the code, batch and lot fields
                        // are locked. The quantity is what the server reports for that label at
                        // the scanned address. If element 0 is "-1" the label is not at that
                        // address, and the form is reset. The quantity stays editable unless
                        // UEMIKTARKAPALIDEPOLARARASISEVK is set.
                        if (uniqueEtiketMi && frmTerminalGiris.dinamikDepoAktif)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            string[] AdrDagilimi = ws.UniqueEtiketAdrestekiMiktar(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (AdrDagilimi[0]!="-1")
                            {
                                txtMiktar.Text = AdrDagilimi[1];
                                txtMiktar.Enabled =!frmTerminalGiris.UEMIKTARKAPALIDEPOLARARASISEVK;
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
                            // A unique label may be read only once per document. The check uses
                            // series, number, evrakTipi, the literal "C" and the working depot. On
                            // a hit the form is reset and nothing is added.
                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, "C", islemYapilanDepoNo.ToString(),""))
                            {
                                MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                EvrakBaslangicDegerleri();
                                txtBarkod.Focus();
                                return;
                            }
                        }

                        // When DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU is set, items without a unique
                        // label are refused. Focus then goes to the address field in dynamic
                        // depots; otherwise the scanned field turns red and keeps focus.
                        if (!uniqueEtiketMi && DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU)
                        {
                            MessageBox.Show("Unique Etiket Okutmadan Manuel İşlem yapamazsınız!!!");
                            stokBulundumu = false;
                            EvrakBaslangicDegerleri();
                            
                            if (Tipi == "BARKOD")
                            {
                                if (frmTerminalGiris.dinamikDepoAktif)
                                {
                                    txtAdresKodu.SelectAll();
                                    txtAdresKodu.Focus();
                                }
                                else
                                {
                                    txtBarkod.BackColor = System.Drawing.Color.Red;
                                    txtBarkod.SelectAll();
                                    txtBarkod.Focus();
                                }
                            }
                            else
                            {
                                txtStokKodu.BackColor = System.Drawing.Color.Red;
                                txtStokKodu.SelectAll();
                                txtStokKodu.Focus();
                            }
                            return;
                        }


                        // Code and name are taken from the row, so a barcode scan replaces the
                        // field with the stock code. The name joins sto_uretici_kodu and sto_isim
                        // with a space.
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();

                        // Each FIFO dialog receives its inputs and returns its results through
                        // static fields, which are read back after ShowDialog. Both FIFO branches
                        // return before the unit setup below, so cmbBirim stays empty and the unit
                        // factors stay 0. A fifoTipi other than the two values continues to the
                        // unit setup.
                        if (fifoVarmi)
                        {
                            if (fifoTipi == "TEDARIK")
                            {
                                DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = islemYapilanDepoNo.ToString();
                                DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = txtStokKodu.Text;
                                DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = txtMiktar.Text;

                                DinamikDepo.frmTerminalFifoTedarikci frm = new DinamikDepo.frmTerminalFifoTedarikci();
                                frm.ShowDialog();

                                txtAdresKodu.Text = DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu;
                                txtMiktar.Text = DinamikDepo.frmTerminalFifoTedarikci.fifoMktar;
                                txtPartiKodu.Text = DinamikDepo.frmTerminalFifoTedarikci.fifoPartiKodu;
                                txtLotNo.Text = DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo;

                                // A quantity of "0" or "" from the dialog means nothing was
                                // picked, so focus returns to the quantity field. Otherwise the
                                // line is added at once. Either way the static fields are emptied
                                // so the next dialog does not start from this item's values.
                                if (DinamikDepo.frmTerminalFifoTedarikci.fifoMktar == "0" || DinamikDepo.frmTerminalFifoTedarikci.fifoMktar == "")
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
                                    this.Ekle();
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";
                                    return;
                                }
                            }
                            else if(fifoTipi == "SEVKIYAT")
                            {
                                // Unlike the supplier dialog, the shipment dialog also returns the
                                // label barcode. Its address, depot and quantity are copied into
                                // the etiket fields as well.
                                DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = islemYapilanDepoNo.ToString();
                                DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = txtStokKodu.Text;

                                DinamikDepo.frmTerminalFifoSevkiyat frm = new DinamikDepo.frmTerminalFifoSevkiyat();
                                frm.ShowDialog();

                                txtAdresKodu.Text = DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                txtMiktar.Text = DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;
                                txtPartiKodu.Text = DinamikDepo.frmTerminalFifoSevkiyat.fifoPartiKodu;
                                txtLotNo.Text = DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo;
                                txtBarkod.Text = DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek;
                                etiketAdresKodu = DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                etiketDepoNo = DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo;
                                etiketAdrestekiMiktar = DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;

                                if (DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar == "0" || DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar=="")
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
                                    this.Ekle();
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

                        // Unit 1 keeps its own factor, while units 2 to 4 are multiplied by the
                        // unit 1 factor. For example, factors 1, 12 and 0 give birim2Cevrim 12 and
                        // birim3Cevrim 0. float.Parse throws a FormatException if a factor column
                        // holds no number.
                        cmbBirim.Items.Add(dr["sto_birim1_ad"].ToString());
                        birim1Cevrim = float.Parse(dr["sto_birim1_katsayi"].ToString());
                        cmbBirim.Items.Add(dr["sto_birim2_ad"].ToString());
                        birim2Cevrim = float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString());
                        cmbBirim.Items.Add(dr["sto_birim3_ad"].ToString());
                        birim3Cevrim = float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString());
                        cmbBirim.Items.Add(dr["sto_birim4_ad"].ToString());
                        birim4Cevrim = float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString());


                        // bar_birimpntr values 1 to 4 choose which unit's derived factor goes into
                        // txtCevrim and which unit name is selected. Any other value falls back to
                        // unit 1 and adds its name to the list a second time.
                        if (dr["bar_birimpntr"].ToString() == "1")
                        {
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            cmbBirim.Text = dr["sto_birim1_ad"].ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "2")
                        {
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                            cmbBirim.Text = dr["sto_birim2_ad"].ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "3")
                        {
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                            cmbBirim.Text = dr["sto_birim3_ad"].ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "4")
                        {
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                            cmbBirim.Text = dr["sto_birim4_ad"].ToString();
                        }
                        else
                        {
                            cmbBirim.Items.Add(dr["sto_birim1_ad"].ToString());
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            birim1Cevrim = float.Parse(dr["sto_birim1_katsayi"].ToString());
                        }
                        // A zero factor becomes 1 and a negative one is made positive; for
                        // example, "-12" gives cevrim 12.
                        if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                        // The branches below enable neither batch nor lot for 0, only batch for 1,
                        // both for 2, and run serial entry for 3. int.Parse throws on an empty or
                        // non-numeric column.
                        sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());
                        if (dr["sto_detay_takip"].ToString() == "0")
                        {

                            // For value 0, the item's quantities in the source and target depots
                            // as of today are shown before the operator types the quantity.
                            double Depodakimiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            double HedefDepodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilacakHedefDepo, DateTime.Today);
                            lblKaynakDepoMiktari.Text = "K.D: " + Depodakimiktar;
                            lblHedefDepoMiktari.Text = "H.D: " + HedefDepodakiMiktar;
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;

                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (dr["sto_detay_takip"].ToString() == "1")
                        {
                            // For value 1, only the batch field opens. A barcode carrying its own
                            // bar_partikodu fills it and jumps to quantity, while a stock-code
                            // entry leaves focus on the batch.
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
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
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
                            // Value 2 also shows the depot total and, when a batch is known, the
                            // batch and lot quantity. That second call passes tomorrow's date,
                            // while the total passes today's. An empty lot counts as 0, and a
                            // non-numeric lot makes int.Parse throw.
                            double Depodakimiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            lblDepodakiMiktar.Text = Depodakimiktar.ToString();

                            double partililkDepodakiMiktar = 0;
                            if (txtPartiKodu.Text != "")
                            {
                                partililkDepodakiMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today.AddDays(1), txtPartiKodu.Text, txtLotNo.Text != "" ? int.Parse(txtLotNo.Text) : 0);
                            }
                            lblPartiliMiktar.Text = partililkDepodakiMiktar.ToString();
                        }
                        else if (dr["sto_detay_takip"].ToString() == "3")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;

                            // Value 3 adds the line without asking for a quantity. With a product
                            // recipe, the scanned barcode is recorded as a single serial with
                            // quantity 1. Without one, the bulk serial dialog collects serials (up
                            // to 999999999) and its count becomes the quantity. Both paths call
                            // Ekle.
                            if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                            {
                                Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                Terminal_SeriListesi seri = new Terminal_SeriListesi();
                                seri.seriNumarasi = txtBarkod.Text;
                                seri.adresKodu = txtAdresKodu.Text;
                                Terminal_SeriListesi.okutulanSeriler.Add(seri);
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
                            frmTerminalSeriTopluGirisi frm = new frmTerminalSeriTopluGirisi();
                            frm.ShowDialog();
                            txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                            Ekle();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                        // In serial-reading mode a barcode adds one unit at once. This runs after
                        // the branches above, so for value 3 it is a second Ekle call on the same
                        // scan.
                        if (Tipi == "BARKOD" && chkSeriOkuma.Checked)
                        {
                            txtMiktar.Text = "1";
                            Ekle();
                        }
                    }
                }
                else
                {
                    // Nothing was found: the form is reset and the scanned field turns red. Users
                    // with stock-card or supervisor rights are offered the new stock form, with No
                    // as the default. The form opens non-modally, so this method ends without
                    // waiting for the new card.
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

                    if(Terminal_KullaniciYetkileri.STOK_KARTI==1|| Terminal_KullaniciYetkileri.SUPERVISOR == 1)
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
    }
}
