/*
 * Turns a scanned or typed stock code or barcode into a filled-in entry line on the terminal form.
 * It first checks the service connection. Semicolon-separated labels with four or five fields are
 * split straight into the entry boxes. Otherwise the code is looked up by barcode or by stock
 * code, and the first row found supplies the name, unit list, conversion factors and tracking
 * mode. Depending on that mode and on the FIFO setting, the code either enables party/lot input,
 * shows depot quantities, or opens FIFO and serial dialogs that exchange data through static
 * fields and then call Ekle. EvrakBaslangicDegerleri clears the line and the shared fields
 * (cevrim, sto_detay_takip, birim1Cevrim to birim4Cevrim) between entries, and Enter in the
 * quantity box also calls Ekle.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using WS.WSOtomasyon;

using WS.DinamikDepo;

namespace WS
{
    public partial class frmTerminalMillilestirme : Form
    {
        #region FONKSİYONLAR

        /// <summary>
        /// Tipi "BARKOD" looks the value up as a barcode and any other non-empty Tipi looks it up
        /// as a stock code. With an empty Tipi only the semicolon handling runs and no lookup is
        /// made.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi,string StokKoduYadaBarkodu)
        {
            // The connection test runs before any field is touched, so a failed test leaves the
            // form exactly as it was.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            string temp1 = StokKoduYadaBarkodu;

            // Labels holding semicolons carry their data inline, and the field count decides how
            // they are read.
            if (temp1.Contains(";"))
            {
                // Four fields are code;party;lot;quantity. For example "A100;p1;5;12" gives code
                // A100, party "P1" (upper-cased), lot 5 and quantity 12. cevrim is 1 and tracking
                // mode 2, and the method returns without any lookup.
                if (temp1.Split(';').Length == 4)
                {
                    string[] ayrilmisBarkod = temp1.Split(';');
                    string stokKodu = ayrilmisBarkod[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = ayrilmisBarkod[1].ToUpper();
                    string lotNo = ayrilmisBarkod[2];
                    string miktar = ayrilmisBarkod[3];
                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = lotNo;
                    txtMiktar.Text = miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    return;
                }
                // Five fields are code;party;third;fourth;quantity. The lot box is always set to
                // "1" here, the quantity comes from the fifth field, and focus moves to the add
                // button so the line can be confirmed at once.
                if (temp1.Split(';').Length == 5)
                {
                    string[] ayrilmisBarkod = temp1.Split(';');
                    string stokKodu = ayrilmisBarkod[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = ayrilmisBarkod[1].ToUpper();
                    string pespalno = ayrilmisBarkod[2];
                    string paletid = ayrilmisBarkod[3];
                    string miktar = ayrilmisBarkod[4];
                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = miktar;
                    cevrim =1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }
                // Any other field count reads sto_detay_takip for the code already in txtStokKodu,
                // not for the scanned text. Single quotes are doubled so the code stays inside the
                // SQL string literal.
                string okunanEtiketinStokKodu = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                // Modes 0 and 3 take no party or lot, so those boxes are blanked and locked.
                // Control then continues to the normal lookup below when Tipi is set.
                if ((okunanEtiketinStokKodu == "0") || (okunanEtiketinStokKodu == "3"))
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }
            if (Tipi != "")
            {
                // stokBulundumu starts false on every lookup and becomes true only when a usable
                // row is found.
                stokBulundumu = false;
                bool teraziEtimiMi = false;
                double teraziMiktar = 0;
                string teraziStokKodu = "";
                // Scale labels are handled only when the barcode is defined as a scale label and
                // the scale-barcode feature is switched on at login. Both conditions must hold.
                if (
                    TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu)
                    &&
                    frmTerminalGiris.teraziBarkoduUygulamasiVarmi
                    )
                {
                    // Only 13-character scale barcodes are decoded; other lengths go through the
                    // normal lookup unchanged.
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziEtimiMi = true;
                        // The first seven characters are the stock code and the next five are the
                        // weight in thousandths. For "1234567015005", "01500" / 1000 gives 1.5, so
                        // the quantity box shows 1.5. The thirteenth character is ignored.
                        teraziStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        teraziMiktar = (double.Parse(StokKoduYadaBarkodu.Substring(7, 5))) / 1000;
                        txtMiktar.Text = String.Format("{0:###.###}", teraziMiktar);
                        // After decoding, the lookup switches to barcode mode using only the
                        // seven-character code.
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = teraziStokKodu;
                    }
                }
                DataSet ds = new DataSet();
                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu,islemYapilanDepoNo);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }
                DataTable dt = new DataTable();
                if (Tipi == "BARKOD") 
                {
                    // The barcode lookup and the stock lookup return differently named tables, so
                    // the table is picked to match Tipi.
                    dt = ds.Tables["BARKOD_TANIMLARI"];       

                }
                else
                {
                    dt = ds.Tables["STOKLAR"];
                }
                // Units and their factors are cleared before the result is checked, so a failed
                // lookup leaves no units from the previous item.
                cmbBirim.Items.Clear();
                birim1Cevrim = 0; birim2Cevrim = 0; birim3Cevrim = 0; birim4Cevrim = 0;
                if (dt.Rows.Count > 0)
                {
                    // Only the first returned row is used, even when the lookup returns more than
                    // one.
                    DataRow row = dt.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.LightGreen;
                    }
                    // A row marked deleted counts as not found, although the field whose code was
                    // scanned has already turned green.
                    if (row.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        
                        // A unique label stands for one specific box. Its stored barcode, box
                        // quantity, depot, address and address quantity come from the row, the box
                        // quantity becomes the entry quantity, and focus moves to the address box.
                        if (row["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = row["ETIKETBARKODU"].ToString();
                            kutuMiktari = row["KUTUMIKTARI"].ToString();
                            etiketDepoNo = row["DEPONO"].ToString();
                            etiketAdresKodu = row["ADRESKODU"].ToString();
                            etiketDepoNo = row["DEPONO"].ToString();
                            etiketAdrestekiMiktar = row["ADRESTEKIMIKTAR"].ToString();
                            txtKoliNo.Text = row["PALETNO"].ToString();
                            txtMiktar.Text=kutuMiktari;
                            txtAdresKodu.Focus();
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            // Ordinary barcodes fall back to defaults: one box of quantity "1" in
                            // depot "0" with no address.
                            uniqueEtiketBarkodu = "";
                            kutuMiktari = "1";
                            etiketDepoNo = "0";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";
                            txtKoliNo.Text = "1";
                            txtMiktar.Enabled = true;
                            uniqueEtiketMi = false;
                        }
                        // A unique label fixes the code, party and lot, so those boxes are locked.
                        // Only the quantity stays editable.
                        if (uniqueEtiketMi == true)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            string[] donecekdeger = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());
                            // A result other than "-1" in the first element is shown to the
                            // operator as the other address holding the item. Entry is still
                            // allowed either way.
                            if (donecekdeger[0] != "-1")
                            {
                                MessageBox.Show("Ürün " + donecekdeger[0] + " Farklı Adreste Bulunmaktadir.");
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

                        if (uniqueEtiketMi == true)
                        {
                            // A unique label may be read only once per document, matched by
                            // series, sequence, document type and depot. A repeat resets the line
                            // and returns before any stock data is written.
                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, "C",islemYapilanDepoNo.ToString(),"") == true)
                            {
                                MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                EvrakBaslangicDegerleri();
                                txtBarkod.Focus();
                                return;
                            }
                        }
                        txtStokKodu.Text = row["sto_kod"].ToString();
                        // The displayed name joins the producer code and the stock name with a
                        // space.
                        txtStokAdi.Text = row["sto_uretici_kodu"].ToString() + " " + row["sto_isim"].ToString();
                        // With FIFO on, a dialog picks the address, party, lot and quantity. The
                        // dialog's static fields carry the input in and the choice back out.
                        if (fifoVarmi == true)
                        {
                            // Supply-type FIFO passes the current quantity into the dialog as a
                            // starting value.
                            if (fifoTipi == "TEDARIK")
                            {
                                frmTerminalFifoTedarikci.fifoDepo = islemYapilanDepoNo.ToString();
                                frmTerminalFifoTedarikci.fifoStokKodu = txtStokKodu.Text;
                                frmTerminalFifoTedarikci.fifoMktar = txtMiktar.Text;
                                frmTerminalFifoTedarikci fifo = new frmTerminalFifoTedarikci();
                                fifo.ShowDialog();
                                txtAdresKodu.Text = frmTerminalFifoTedarikci.fifoAdresKodu;
                                txtMiktar.Text = frmTerminalFifoTedarikci.fifoMktar;
                                txtPartiKodu.Text = frmTerminalFifoTedarikci.fifoPartiKodu;
                                txtLotNo.Text = frmTerminalFifoTedarikci.fifoLotNo;
                                // A returned quantity of "0" or empty means nothing was chosen, so
                                // focus goes to the quantity box for manual entry. Any other
                                // quantity adds the line immediately through Ekle.
                                if ((frmTerminalFifoTedarikci.fifoMktar == "0") || (frmTerminalFifoTedarikci.fifoMktar == ""))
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
                                // The static fields are cleared after both outcomes so the next
                                // dialog does not start from stale values. The early return skips
                                // the unit and tracking setup below, because the dialog has
                                // already supplied those details.
                                frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                frmTerminalFifoTedarikci.fifoDepo = "";
                                frmTerminalFifoTedarikci.fifoLotNo = "";
                                frmTerminalFifoTedarikci.fifoMktar = "";
                                frmTerminalFifoTedarikci.fifoStokKodu = "";
                                return;

                            }
                            // Shipment-type FIFO also returns the single barcode, and it copies
                            // the chosen address, depot and quantity into the label fields used
                            // later when the line is saved.
                            if (fifoTipi == "SEVKIYAT")
                            {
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
                                if ((frmTerminalFifoSevkiyat.fifoMktar == "0") || (frmTerminalFifoSevkiyat.fifoMktar == ""))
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
                                    Ekle();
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
                        // Each unit factor is expressed against unit 1. With unit-1 factor 1 and
                        // unit-2 factor 12, birim2Cevrim is 1 × 12 = 12. The values are parsed
                        // with float.Parse, which follows the current culture.
                        cmbBirim.Items.Add(row["sto_birim1_ad"].ToString());
                        birim1Cevrim = float.Parse(row["sto_birim1_katsayi"].ToString());
                        cmbBirim.Items.Add(row["sto_birim2_ad"].ToString());
                        birim2Cevrim = float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim2_katsayi"].ToString());
                        cmbBirim.Items.Add(row["sto_birim3_ad"].ToString());
                        birim3Cevrim = float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim3_katsayi"].ToString());
                        cmbBirim.Items.Add(row["sto_birim4_ad"].ToString());
                        birim4Cevrim = float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim4_katsayi"].ToString());

                        // bar_birimpntr tells which unit the barcode denotes. It sets the
                        // displayed unit and the factor text taken as cevrim.
                        if (row["bar_birimpntr"].ToString()=="1")
                        {
                            txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                            cmbBirim.Text = row["sto_birim1_ad"].ToString();
                        }
                        else if (row["bar_birimpntr"].ToString() == "2")
                        {
                            txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim2_katsayi"].ToString())).ToString();
                            cmbBirim.Text = row["sto_birim2_ad"].ToString();
                        }
                        else if (row["bar_birimpntr"].ToString() == "3")
                        {
                            txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim3_katsayi"].ToString())).ToString();
                            cmbBirim.Text = row["sto_birim3_ad"].ToString();
                        }
                        else if (row["bar_birimpntr"].ToString() == "4")
                        {
                            txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim4_katsayi"].ToString())).ToString();
                            cmbBirim.Text = row["sto_birim4_ad"].ToString();
                        }
                        else
                        {
                            // With no recognised unit pointer, unit 1 is used. Its name is added
                            // to the list once more and its factor becomes both the text and
                            // birim1Cevrim.
                            cmbBirim.Items.Add(row["sto_birim1_ad"].ToString());
                            txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                            birim1Cevrim = float.Parse(row["sto_birim1_katsayi"].ToString());
                        }
                        // A zero factor is treated as 1 and a negative factor is made positive.
                        // For example, "-12" gives cevrim 12 and "0" gives 1.
                        if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                        // The tracking mode is kept on the form for later steps. The branches
                        // below key on the same column: 0 none, 1 party, 2 party and lot, 3
                        // serial.
                        sto_detay_takip = int.Parse(row["sto_detay_takip"].ToString());
                        if (row["sto_detay_takip"].ToString() == "0")
                        {
                            // Untracked stock shows today's quantity in both the source depot and
                            // the target depot. Party and lot are blanked and locked, and focus
                            // moves straight to the quantity.
                            double kaynakDepodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            double hedefDepodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilacakHedefDepo, DateTime.Today);
                            lblKaynakDepoMiktari.Text = "K.D: " + kaynakDepodakiMiktar;
                            lblHedefDepoMiktari.Text = "H.D: " + hedefDepodakiMiktar;

                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (row["sto_detay_takip"].ToString() == "1")
                        {
                            // Party-tracked stock enables only the party box. A barcode carrying
                            // its own party fills it and moves to the quantity, while a typed
                            // stock code asks for the party first.
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
                            if (Tipi == "BARKOD")
                            {
                                if (row["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = row["bar_partikodu"].ToString();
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
                        else if (row["sto_detay_takip"].ToString() == "2")
                        {
                            // Party-and-lot stock enables both boxes. They are prefilled from the
                            // barcode when it carries a party.
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            if (Tipi == "BARKOD")
                            {
                                if (row["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = row["bar_partikodu"].ToString();
                                    txtLotNo.Text = row["bar_lotno"].ToString();
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }

                            // The depot total is always shown. The party/lot quantity is fetched
                            // only once a party is known, using tomorrow's date, and an empty lot
                            // counts as 0. int.Parse throws if the lot box holds non-numeric text.
                            double DepodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            lblDepodakiMiktar.Text = DepodakiMiktar.ToString();
                            double PartilideDepodakiMiktar = 0;
                            if (txtPartiKodu.Text != "")
                            {
                                PartilideDepodakiMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today.AddDays(1), txtPartiKodu.Text, txtLotNo.Text == "" ? 0 : int.Parse(txtLotNo.Text));
                            }
                            lblPartiliMiktar.Text = PartilideDepodakiMiktar.ToString();
                        }
                        else if (row["sto_detay_takip"].ToString() == "3")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            // Serial-tracked stock takes one of two paths. When the product has a
                            // recipe, the scanned barcode is added as a single serial at the
                            // current address with quantity 1 and the line is saved at once.
                            if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text)==true)
                            {
                                Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                //Okutulan ana palet no txtbarkod.Textin içine yazılıyor.
                                Terminal_SeriListesi yazilanSatir = new Terminal_SeriListesi();
                                yazilanSatir.seriNumarasi = txtBarkod.Text;
                                yazilanSatir.adresKodu = txtAdresKodu.Text;
                                Terminal_SeriListesi.okutulanSeriler.Add(yazilanSatir);
                                Terminal_SeriListesi.okutulanMiktar = 1;
                                Ekle();
                            }
                            else
                            {
                                // Without a recipe, the bulk serial dialog starts from the scanned
                                // serial with a very large upper limit. After the dialog closes,
                                // the number of serials it collected becomes the quantity and the
                                // line is saved.
                                frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                                frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                frmTerminalSeriTopluGirisi ftstg = new frmTerminalSeriTopluGirisi();
                                ftstg.ShowDialog();
                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                Ekle();                               
                            }
                        }
                        else
                        {
                            // Any other tracking mode is refused with a message, and no line is
                            // added.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                    }
                    else
                    {
                        // When nothing is found, the line is reset first. The scanned field is
                        // then marked red and selected so the next scan replaces it.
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
                        // card. The default button is No, so an accidental Enter does not open the
                        // form, and the form opens without blocking this one.
                        if (((Terminal_KullaniciYetkileri.STOK_KARTI == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1)))
                        {
                            if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                frmTerminalYeniStok tys = new frmTerminalYeniStok();
                                tys.Show();
                            }
                        }
                    }
                
           
        }
        }
        /// <summary>
        /// Resets the entry line to its starting state. It is called after an add, on a rejected
        /// repeat label and after a failed lookup. stokBulundumu and the unique-label fields are
        /// not touched here.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            // Lot starts as "0" and box number as "1", matching the defaults used for ordinary
            // barcodes.
            txtLotNo.Text = "0";
            txtKoliNo.Text = "1";
            // When the login setting asks for it, the source and target address boxes default to
            // the depot numbers; otherwise they are left blank.
            if(frmTerminalGiris.varsayilanAdresDepoNoOlsun==true)
            {
            txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            txtHedefAdresKodu.Text = islemYapilacakHedefDepo.ToString();
            //islem yapilan depo , hedef depo
            }
            else
            {
            txtAdresKodu.Text = "";
            txtHedefAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
            // Zeroing the factors together with clearing the unit list keeps the two in step until
            // the next lookup fills them again.
            birim1Cevrim = 0;birim2Cevrim = 0;birim3Cevrim = 0;birim4Cevrim = 0;

            lblHedefDepoMiktari.Text = "H.D:0";
            lblKaynakDepoMiktari.Text = "K.D:0";
            cmbBirim.Items.Clear();

          
        }
        #endregion

        #region METODLAR
        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the quantity box adds the line through Ekle. Other keys pass through to the
            // box unchanged.
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }
    }
    #endregion 
}
