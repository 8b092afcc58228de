/*
 * Loads the details of a scanned or typed item into the recipe-based stock transfer form, working
 * from a semicolon-separated label, a scale label, a barcode or a stock code. The method first
 * checks the web service connection and then splits semicolon labels straight into the text boxes.
 * When Tipi is not empty, it looks the item up through the web service by barcode or by stock
 * code, fills in the name, unit and conversion factor, and sets form-level state such as
 * stokBulundumu, cevrim, sto_detay_takip and the unique-label fields. Items without a recipe are
 * rejected and the form is reset. The tracking type decides which batch and lot fields are enabled
 * and which control gets focus.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace WS
{
    public partial class frmTerminalStokVirmanReceteli : System.Windows.Forms.Form
    {
        #region Methodlar
        /// <summary>
        /// Tipi "BARKOD" selects the barcode lookup and any other non-empty value selects the
        /// stock-code lookup. An empty Tipi skips the whole lookup block, so only the semicolon
        /// parsing runs.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi,String StokKoduYadaBarkodu)
        {
            // If the service test fails, the method returns before any parsing or lookup, so the
            // form fields stay as they were.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            string islenenItemCode = StokKoduYadaBarkodu;
            #region Code39 Barkod
            bool miktarVarmi = false;
            double miktar = 0;
            // A value with semicolons is treated as a structured label and split into its parts;
            // how many parts it has decides the branch.
            if (islenenItemCode.Contains(";"))
            {
                // A four-part label reads as stock code;batch;lot;quantity. For example,
                // "ABC;p1;5;10" gives stock ABC, batch P1 (upper-cased), lot 5 and quantity 10.
                if(islenenItemCode.Split(';').Length==4)
                {
                    string[] dizi = islenenItemCode.Split(';');
                    string itemCode = dizi[0];
                    txtStokAdi.Text = ws.stokAdiNe(itemCode);

                    string partiKodu = dizi[1].ToUpper();
                    string lotNo = dizi[2];
                    string miktar2 = dizi[3];

                    stokBulundumu = true;
                    txtStokKodu.Text = itemCode;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = lotNo;
                    txtMiktar.Text = miktar2;
                    // The conversion factor and tracking type (2, batch plus lot) are set directly
                    // rather than read from the stock card.
                    cevrim = 1;
                    
                    sto_detay_takip = 2;
                    
                    // Int32.Parse throws when the lot part is not numeric. When this stock has no
                    // batch/lot card yet, one is created and the full scanned label is saved as a
                    // barcode for it. This branch does not return, so execution goes on to the
                    // tracking check below and, if Tipi is set, to the lookup.
                    if(!ws.partiLotKartiVarmiStokKoduKontrol(itemCode, partiKodu, System.Int32.Parse(lotNo)))
                    {
                        ws.partiLotKaydet(itemCode, partiKodu, System.Int32.Parse(lotNo));
                        ws.barkodKaydet(islenenItemCode, itemCode, partiKodu, lotNo);
                    }
                }
                // A five-part label reads as stock code;batch;production date;status;quantity. The
                // date and status are read but not used, the lot is fixed at "1", and the method
                // returns here with focus on the add button, so no lookup takes place.
                if (islenenItemCode.Split(';').Length == 5)
                {
                    string[] dizi = islenenItemCode.Split(';');
                    string itemCode = dizi[0];
                    txtStokAdi.Text = ws.stokAdiNe(itemCode);

                    string partiKodu = dizi[1].ToUpper();
                    string uretimTarihi = dizi[2];
                    
                    string durum = dizi[3];
                    string miktar2 = dizi[4];

                    stokBulundumu = true;
                    txtStokKodu.Text = itemCode;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = miktar2;
                    
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }

                // Reached for four-part labels and for semicolon values with any other number of
                // parts. It reads the tracking type of whatever stock code is currently in
                // txtStokKodu.
                string itemDetailTracking = "";
                DataSet dsDetayTakip = ws.StokGetir(txtStokKodu.Text);
                DataTable dtDetayTakip = dsDetayTakip != null ? dsDetayTakip.Tables["STOKLAR"] : null;
                if (dtDetayTakip != null && dtDetayTakip.Rows.Count > 0)
                    itemDetailTracking = dtDetayTakip.Rows[0]["sto_detay_takip"].ToString();
                // Tracking types 0 and 3 do not use batch or lot, so those fields are cleared, the
                // lot is set to "0" and both fields are disabled.
                if (itemDetailTracking == "0" || itemDetailTracking == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }
            #endregion
            #region Ticari Barkod/Stok Kodu
            if (Tipi != "")
            {
                // stokBulundumu is reset here so that it becomes true again only when the lookup
                // returns a row that is not deleted.
                stokBulundumu = false;
                bool teraziEtiketi = false;
                double miktarBilgisi=0;
                String urunBarkodu="";
                // A value is handled as a scale label only when it is defined as one, the scale
                // feature is turned on, and it is exactly 13 characters long. The first 7
                // characters are the product barcode, and characters 8–12 divided by 1000 give the
                // quantity: "00450" becomes 0.45, which the "###.###" format displays as ".45".
                // The last character is not used.
                if(TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziEtiketi = true;
                        urunBarkodu = StokKoduYadaBarkodu.Substring(0, 7);
                        miktarBilgisi = Double.Parse(StokKoduYadaBarkodu.Substring(7, 5))/1000;
                        txtMiktar.Text = String.Format("{0:###.###}",miktarBilgisi);
                        // Tipi is forced to BARKOD so that the 7-character product code goes
                        // through the barcode lookup.
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = urunBarkodu;
                    }
                #region Stok Bilgileri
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
                    // Barcode lookups return their rows in BARKOD_TANIMLARI and stock-code lookups
                    // in STOKLAR; either way only the first row is used.
                    dt = dsStok.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt = dsStok.Tables["STOKLAR"];
                }
                if (dt.Rows.Count > 0)
                {
                    // A row turns the input that was used green. No row leads to the not-found
                    // branch at the end.
                    DataRow dr = dt.Rows[0];
                    if (Tipi == "BARKOD")
                        txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                    else
                        txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                    // A deleted row still turns the input green, but none of the fields below are
                    // filled.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        // A unique-label row carries its label barcode, box quantity, warehouse,
                        // address, quantity at that address and pallet number. The quantity
                        // defaults to the box quantity and focus moves to the address field. Other
                        // rows get neutral defaults: box quantity 1, warehouse 0, pallet 1.
                        if (dr["UNIQUEETIKET"].ToString()=="1")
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
                            txtKoliNo.Text="1";
                            txtMiktar.Enabled = true;
                            uniqueEtiketMi = false;
                        }
                        // Unique labels lock the stock, batch and lot fields. The service lists
                        // the addresses in this warehouse where the label sits, and a first
                        // element of "-1" means none, so no message is shown. The quantity stays
                        // editable in both cases.
                        if (uniqueEtiketMi)
                        {
                            
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            String[] hangiAdreslerde=ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());
                            if(hangiAdreslerde[0]!="-1")
                            {
                                System.Windows.Forms.MessageBox.Show("Ürün "+hangiAdreslerde[0]+" Farklı Adreste Bulunmaktadir.");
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
                        
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        // The displayed name is the manufacturer code, a space and the stock name.
                        txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();
                        // bar_birimpntr picks unit 1 to 4. Units 2–4 use unit 1's factor times
                        // their own, while unit 1 and any other value use unit 1's factor alone.
                        // For example, pointer 2 with factors 1 and 12 gives "12".
                        if (dr["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else
                        {
                            if (dr["bar_birimpntr"].ToString() == "2")
                            {
                                lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                                txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                            }
                            else
                            {
                                if (dr["bar_birimpntr"].ToString() == "3")
                                {
                                    lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                                    txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                                }
                                else
                                {
                                    if (dr["bar_birimpntr"].ToString() == "4")
                                    {
                                        lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                                        txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                                    }
                                    else
                                    {
                                        lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                                        txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                                    }
                                }
                            }
                        }
                        // A factor of exactly "0" is replaced by 1, and a negative factor is made
                        // positive, so "-12" gives cevrim 12.
                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                        sto_detay_takip = Int32.Parse(dr["sto_detay_takip"].ToString());
                        // The recipe check uses the logged-in user's name and password. The item
                        // counts as recipe-based whenever the returned set contains a
                        // URUN_RECETELERI table, whatever its row count.
                        dsRecetesiVarmi = ws.UrunRecetesi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text);
                        DataTable dtRecetesiVarmi = dsRecetesiVarmi.Tables["URUN_RECETELERI"];
                        if (dtRecetesiVarmi != null)
                        {
                            urunRecetlimi = true;
                        }
                        else
                            urunRecetlimi = false;
                        // An item without a recipe shows a message, resets the form through both
                        // initial-value methods, returns focus to the barcode box and ends the
                        // method.
                        if (!urunRecetlimi)
                        {
                            MessageBox.Show("Bu Ekrandan Sadece Receteli Ürünler Virmanlanabilir.");
                            EvrakBaslangicDegerleri();
                            EvrakBaslangicDegerleri2();
                            txtBarkod.SelectAll();
                            txtBarkod.Focus();
                            return;
                        }
                        // Type 0 has no detail tracking. The user is told the stock quantity in
                        // this warehouse as of today together with the unit name, batch and lot
                        // are cleared and disabled, and focus moves to the quantity.
                        if(dr["sto_detay_takip"].ToString()=="0")
                        {
                            //Normal Ürün
                            double deponunMiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            MessageBox.Show("Bu Ürün deponuzda : " + deponunMiktari + "-"+lblBirimAdi.Text+" \nbulunmaktadır.");
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else
                        {
                            // Type 1 tracks batch only, so the lot stays disabled. A barcode that
                            // carries a batch code fills it in and focuses the quantity; one
                            // without a batch code leaves focus unchanged. A stock-code lookup
                            // focuses the batch field instead.
                            if (dr["sto_detay_takip"].ToString() == "1")
                            {
                                //Parti İzlemeli
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = false;
                                if (miktarVarmi)
                                {
                                    txtMiktar.Text = miktar.ToString();
                                }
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
                            else
                            {
                                // Type 2 tracks both batch and lot. A barcode that carries a batch
                                // code also supplies the lot number.
                                if(dr["sto_detay_takip"].ToString()=="2")
                                {
                                    //Lotlu + Partili
                                    txtPartiKodu.Text = "";
                                    txtLotNo.Text = "";
                                    if (miktarVarmi)
                                    {
                                        txtMiktar.Text = miktar.ToString();
                                    }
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
                                }
                                else
                                {
                                    // Type 3 tracks serial numbers. This path is accepted only for
                                    // a barcode lookup whose non-empty barcode text is a serial
                                    // number of this stock. The quantity is then fixed at 1 and
                                    // the third tab is selected. Anything else is rejected with
                                    // the recipe message and the form is reset.
                                    if(dr["sto_detay_takip"].ToString()=="3")
                                    {
                                        //Seri No İzlemeli
                                        txtPartiKodu.Text = "";
                                        txtLotNo.Text = "";
                                        txtPartiKodu.Enabled = false;
                                        txtLotNo.Enabled = false;
                                        if(urunRecetlimi && ws.seriNumarasiStogamiAit(txtBarkod.Text, txtStokKodu.Text) && Tipi=="BARKOD" && txtBarkod.Text!="")
                                        {
                                            double deponunMiktari = ws.fn_DepodakiSeriliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtBarkod.Text);
                                            txtMiktar.Text = "1";
                                            tabControl1.SelectedIndex = 2;
                                        }
                                        else
                                        {
                                            MessageBox.Show("Bu Ekrandan Sadece Receteli Ürünler Virmanlanabilir.");
                                            EvrakBaslangicDegerleri();
                                            EvrakBaslangicDegerleri2();
                                            txtBarkod.SelectAll();
                                            txtBarkod.Focus();
                                        }
                                    }
                                    else
                                    {
                                        // Any other tracking value only shows a message; the
                                        // fields filled above stay as they are.
                                        MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // When nothing is found, the form is reset, the input that was used is marked
                    // red, and its text is selected so the next scan replaces it.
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
                    // Only users with stock-card or supervisor permission are offered to create
                    // the item. The question defaults to No, and the new-stock form opens without
                    // blocking, so this method returns right away.
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        if (System.Windows.Forms.MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                        {
                            frmTerminalYeniStok frm = new frmTerminalYeniStok();
                            frm.Show();
                        }
                    }
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
