/*
 * Fills the transfer screen's entry fields from a scanned value or a typed item code, through the
 * `ws` service. There are two parallel loaders: `StokBilgileriniYukle` fills the first field set
 * (`txtStokKodu`, `txtMiktar`, …) and `StokBilgileriniYukle2` fills the second set
 * (`txtStokKodu2`, `txtMiktar2`, …). Each one first tests the service connection, then splits
 * semicolon-delimited labels. When `Tipi` is non-empty it looks the item up by barcode or by code,
 * turns 13-character scale labels into a barcode plus a quantity, and sets the unit, the
 * conversion factor and which batch, lot and quantity fields are enabled, according to
 * `sto_detay_takip`. The loaders share form fields such as `cevrim`, `sto_detay_takip`,
 * `stokBulundumu` and the unique-label values, which
 * `EvrakBaslangicDegerleri`/`EvrakBaslangicDegerleri2` reset. Pressing Enter in the quantity box
 * hands the filled fields to `Ekle`.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalStokVirman : Form
    {
        /// <summary>
        /// Fills the entry fields from a scanned value. A value with ';' is split as a coded label;
        /// a non-empty Tipi then does a lookup as barcode ("BARKOD") or as item code.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi,String StokKoduYadaBarkodu)
        {
            // Nothing below runs without a working service connection: the user gets a message and
            // the method returns before any field is touched.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            string islenenItemCode = StokKoduYadaBarkodu;
            #region Code39 Barkod
            bool miktarVarmi = false;
            double miktar = 0;
            // A semicolon marks a coded label. Only a 4-part or a 5-part split is filled directly;
            // any other part count skips straight to the tracking check at the end of this region.
            if (islenenItemCode.Contains(";"))
            {
                // Four parts are item code;batch;lot;quantity. For example, "ABC;p1;7;10" fills
                // code "ABC", batch "P1" (upper-cased), lot "7" and quantity "10".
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
                    // The label already carries batch and lot, so the factor is fixed at 1 and the
                    // item is treated as batch+lot tracked (2) without reading the stock card.
                    cevrim = 1;
                    
                    sto_detay_takip = 2;
                    
                    // Int32.Parse throws on a non-numeric lot part. When no batch/lot card exists
                    // for this code, batch and lot, one is created and the whole scanned string is
                    // registered as a barcode for it. There is no return here, so control goes on
                    // to the tracking check below and, if `Tipi` is non-empty, to the lookup.
                    if(!ws.partiLotKartiVarmiStokKoduKontrol(itemCode, partiKodu, System.Int32.Parse(lotNo)))
                    {
                        ws.partiLotKaydet(itemCode, partiKodu, System.Int32.Parse(lotNo));
                        ws.barkodKaydet(islenenItemCode, itemCode, partiKodu, lotNo);
                    }
                }
                // Five parts are item code;batch;date;status;quantity. The lot is always set to
                // "1", and the method returns at once with focus on the add button, so no card
                // lookup or lot registration happens.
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

                // Reads the tracking type of whatever code is now in `txtStokKodu`. A null dataset
                // or a missing table leaves it "", which matches neither case below.
                string itemDetailTracking = "";
                DataSet dsDetayTakip = ws.StokGetir(txtStokKodu.Text);
                DataTable dtDetayTakip = dsDetayTakip != null ? dsDetayTakip.Tables["STOKLAR"] : null;
                if (dtDetayTakip != null && dtDetayTakip.Rows.Count > 0)
                    itemDetailTracking = dtDetayTakip.Rows[0]["sto_detay_takip"].ToString();
                // Type "0" (normal) and type "3" (serial, per the comments further down) carry no
                // batch or lot, so those fields are blanked, the lot is set to "0" and both are
                // locked.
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
            // An empty `Tipi` means only the label parsing above runs and no card lookup is done.
            if (Tipi != "")
            {
                stokBulundumu = false;
                bool teraziEtiketi = false;
                double miktarBilgisi=0;
                String urunBarkodu="";
                // The inner if is the body of this condition, so a scale label needs three things:
                // a recognised scale label, the scale feature enabled at login, and a length of
                // exactly 13.
                if(TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziEtiketi = true;
                        urunBarkodu = StokKoduYadaBarkodu.Substring(0, 7);
                        // The first 7 characters are the product barcode and characters 7–11 are
                        // the quantity in thousandths. For example, "01250" gives 1250/1000 =
                        // 1.25, which the "###.###" format writes as 1.25 (0.5 would become .5,
                        // since # drops the leading zero).
                        miktarBilgisi = Double.Parse(StokKoduYadaBarkodu.Substring(7, 5))/1000;
                        txtMiktar.Text = String.Format("{0:###.###}",miktarBilgisi);
                        // Forcing `Tipi` to "BARKOD" makes the lookup below search for the
                        // 7-character product barcode instead of the full label.
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = urunBarkodu;
                    }
                #region Stok Bilgileri
                // The empty DataSet and the empty DataTable below are only placeholders; each is
                // replaced by the service result or by a table picked from it. A barcode search
                // uses the "BARKOD_TANIMLARI" table and is scoped to the working depot; a code
                // search uses "STOKLAR".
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
                    dt = dsStok.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt = dsStok.Tables["STOKLAR"];
                }
                // Only the first matching row is used. A green background marks a hit in whichever
                // field was searched.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    if (Tipi == "BARKOD")
                        txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                    else
                        txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        // A unique-label row brings its own label barcode, box quantity, depot,
                        // address, address quantity and pallet. The box quantity becomes the entry
                        // quantity, and focus moves to the address field.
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
                            // A plain barcode resets the unique-label state to the same defaults
                            // that `EvrakBaslangicDegerleri` uses: box quantity "1", depot "0",
                            // pallet "1".
                            uniqueEtiketBarkodu = "";
                            kutuMiktari = "1";
                            etiketDepoNo = "0";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";
                            txtKoliNo.Text="1";
                            txtMiktar.Enabled = true;
                            uniqueEtiketMi = false;
                        }
                        // A unique label fixes code, batch and lot, so those fields are locked.
                        // The service then returns addresses in the working depot that hold this
                        // label. A first element of "-1" means none, and any other value is shown
                        // in a message. The quantity stays editable in both cases.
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
                        // The displayed name is the manufacturer code and the stock name joined by
                        // a space.
                        txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();
                        // `bar_birimpntr` picks which unit the barcode counts in. Units 2–4
                        // multiply that unit's factor by unit 1's factor; for example, with
                        // factors 1 and 12, unit 2 gives 12. Any other value falls back to unit 1.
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
                        // A zero factor is replaced by 1, so quantities are never scaled to zero.
                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";
                        // `cevrim` keeps the absolute value of the factor: "-12" becomes 12.
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                        // Int32.Parse throws FormatException if the card's tracking value is not
                        // numeric. A numeric value outside 0–3 reaches the final else branch with
                        // its message.
                        sto_detay_takip = Int32.Parse(dr["sto_detay_takip"].ToString());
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
                            if (dr["sto_detay_takip"].ToString() == "1")
                            {
                                //Parti İzlemeli
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = false;
                                // Only the batch is entered for batch-tracked items; the lot stays
                                // locked.
                                if (miktarVarmi)
                                {
                                    txtMiktar.Text = miktar.ToString();
                                }
                                // If the barcode row carries a batch, that batch is filled and
                                // focus skips to quantity. A code entry sends focus to the batch
                                // field instead. A barcode with no batch leaves focus where it
                                // was.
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
                                    // This works like the batch-only case, except that both fields
                                    // are editable and the barcode's lot is copied along with its
                                    // batch.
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
                                    if(dr["sto_detay_takip"].ToString()=="3")
                                    {
                                        //Seri No İzlemeli
                                        txtPartiKodu.Text = "";
                                        txtLotNo.Text = "";
                                        txtPartiKodu.Enabled = false;
                                        txtLotNo.Enabled = false;
                                        // For serial items, the scanned barcode must be a serial
                                        // of this item, the search must have been by barcode, and
                                        // the barcode text must be non-empty. The service call
                                        // runs before the other two checks. On success the
                                        // quantity is 1 and the third tab is selected.
                                        if(ws.seriNumarasiStogamiAit(txtBarkod.Text, txtStokKodu.Text) && Tipi=="BARKOD" && txtBarkod.Text!="")
                                        {
                                            double deponunMiktari = ws.fn_DepodakiSeriliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtBarkod.Text);
                                            txtMiktar.Text = "1";
                                            tabControl1.SelectedIndex = 2;
                                        }
                                        else
                                        {
                                            MessageBox.Show("Bu Ekrandan Sadece Receteli Ürünler Virmanlanabilir.");
                                            // A rejected serial resets both field sets, including
                                            // the second side's text boxes, and returns focus to
                                            // the barcode field.
                                            EvrakBaslangicDegerleri();
                                            EvrakBaslangicDegerleri2();
                                            txtBarkod.SelectAll();
                                            txtBarkod.Focus();
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Not found: the state is reset, the searched field turns red and is selected
                    // for a rescan.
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
                    // Only users with stock-card rights or supervisor rights are offered to create
                    // a card. The default button is No, and the new-card form opens modeless, so
                    // this method does not wait for it.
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

        /// <summary>
        /// Same flow as `StokBilgileriniYukle`, but for the second field set and its `*2` state
        /// fields. There are differences: the connection test wraps the whole body instead of
        /// returning early, the unit factor keeps its sign, and serial items are posted directly
        /// through `Ekle`.
        /// </summary>
        private void StokBilgileriniYukle2(string Tipi, string StokKoduYadaBarkodu)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti())
            {
                #region Stok Kodu Aslında Stok Kodu + Parti Kodu + Miktar ***************************************************************
                string okunan = StokKoduYadaBarkodu;
                if (okunan.Contains(";"))
                {
                    // Convert.ToChar(';') is just the ';' separator. The 4-part and 5-part layouts
                    // match those in the first loader: the 4-part one can register a batch/lot
                    // card and a barcode, and the 5-part one fixes the lot at "1" and returns.
                    if (okunan.Split(Convert.ToChar(';')).Length == 4)
                    {
                        string[] s = okunan.Split(Convert.ToChar(';'));
                        string stokKodu2 = s[0];
                        txtStokAdi2.Text = ws.stokAdiNe(stokKodu2);
                        string PartiKodu2 = s[1].ToUpper();
                        string LotNo2 = s[2];
                        string Miktar2 = s[3];
                        stokBulundumu2 = true;
                        txtStokKodu2.Text = stokKodu2;
                        txtPartiKodu2.Text = PartiKodu2;
                        txtLotNo2.Text = LotNo2;
                        txtMiktar2.Text = Miktar2;
                        cevrim2 = 1;
                        sto_detay_takip2 = 2;

                        if (!ws.partiLotKartiVarmiStokKoduKontrol(stokKodu2, PartiKodu2, int.Parse(LotNo2)))
                        {
                            ws.partiLotKaydet(stokKodu2, PartiKodu2, int.Parse(LotNo2));
                            ws.barkodKaydet(okunan, stokKodu2, PartiKodu2, LotNo2);
                        }                       
                    }

                    if (okunan.Split(Convert.ToChar(';')).Length == 5)
                    {
                        string[] s = okunan.Split(Convert.ToChar(';'));
                        string stokKodu2 = s[0];
                        txtStokAdi2.Text = ws.stokAdiNe(stokKodu2);
                        string PartiKodu2 = s[1].ToUpper();
                        string LotNo2 = s[2];
                        string BarkodKullanKlt = s[3];
                        string Miktar2 = s[4];                        
                        stokBulundumu2 = true;
                        txtStokKodu2.Text = stokKodu2;
                        txtPartiKodu2.Text = PartiKodu2;
                        txtLotNo2.Text = "1";
                        txtMiktar2.Text = Miktar2;
                        cevrim2 = 1;
                        sto_detay_takip2 = 2;
                        btnEkle.Focus();
                        return;
                    }                    

                    // Reads the tracking value with a WHERE clause built from `txtStokKodu`.
                    // Single quotes are doubled so the code stays inside the SQL string literal:
                    // O'K becomes O''K. Types "0" and "3" clear and lock
                    // `txtPartiKodu`/`txtLotNo`.
                    string x = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                    if (x == "0" || x == "3")
                    {
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "0";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                    }
                }
                #endregion

                if (Tipi != "")
                {
                    stokBulundumu2 = false;

                    bool teraziBarkodu = false;
                    double digerMiktar = 0;
                    string stokKoduYadaBarkodu = "";
                    // The non-short-circuit & evaluates both the label check and the login
                    // setting. As in the first loader, a 13-character scale label becomes a
                    // 7-character barcode plus a quantity in thousandths.
                    if(TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) & frmTerminalGiris.teraziBarkoduUygulamasiVarmi==true)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziBarkodu = true;
                            stokKoduYadaBarkodu = StokKoduYadaBarkodu.Substring(0, 7);
                            digerMiktar = (double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000);
                            txtMiktar2.Text = string.Format("{0:###.###}", digerMiktar);
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = stokKoduYadaBarkodu;
                        }
                    }


                    DataSet ds = new DataSet();
                    if (Tipi == "BARKOD")
                    {
                        ds = ws.BarkodtanStokGetir (StokKoduYadaBarkodu, islemYapilanDepoNo);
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

                    // Only the first row is used. The field that was searched turns green on a
                    // hit.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];

                        if (Tipi == "BARKOD")
                        {
                            txtBarkod2.BackColor = System.Drawing.Color.LightGreen;
                        }
                        else
                        {
                            txtStokKodu2.BackColor = System.Drawing.Color.LightGreen;
                        }
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu2 = true;
                            // The unique-label values are stored in the second side's fields. The
                            // box quantity becomes `txtMiktar2`, and focus moves to the shared
                            // address field.
                            if (dr["UNIQUEETIKET"].ToString() == "1")
                            {
                                uniqueEtiketBarkodu2 = dr["ETIKETBARKODU"].ToString();
                                kutuMiktari2 = dr["KUTUMIKTARI"].ToString();                                
                                etiketDepoNo2 = dr["DEPONO"].ToString();
                                etiketAdresKodu2 = dr["ADRESKODU"].ToString();

                                //Adrese Göre Depo Miktarını Varsayılan Adrese Atıyorum

                                etiketDepoNo2 = dr["DEPONO"].ToString();
                                etiketAdrestekiMiktar2 = dr["ADRESTEKIMIKTAR"].ToString();

                                txtKoliNo2.Text = dr["PALETNO"].ToString();

                                txtMiktar2.Text = kutuMiktari2;
                                txtMiktar2.Enabled = true;
                                txtAdresKodu.Focus();

                                uniqueEtiketMi2 = true;
                            }
                            else
                            {
                                uniqueEtiketBarkodu2 = "";
                                kutuMiktari2 = "1";
                                etiketDepoNo2 = "0";
                                etiketAdresKodu2 = "";
                                etiketAdrestekiMiktar2 = "0";
                                
                                txtKoliNo2.Text = "1";
                                txtMiktar2.Enabled = true;
                                uniqueEtiketMi2 = false;
                            }
                            if (uniqueEtiketMi == true)
                            {
                                txtStokKodu2.Enabled = false;
                                txtPartiKodu2.Enabled = false;
                                txtLotNo2.Enabled = false;
                                txtMiktar2.Enabled = true;
                            }
                            else
                            {
                                txtStokKodu2.Enabled = true;
                                txtPartiKodu2.Enabled = true;
                                txtLotNo2.Enabled = true;
                                txtMiktar2.Enabled = true;
                            }


                            txtStokKodu2.Text = dr["sto_kod"].ToString();
                            txtStokAdi2.Text = dr["sto_isim"].ToString();

                            // The unit selection is the same as in the first loader: units 2–4
                            // multiply their factor by unit 1's factor, and anything else falls
                            // back to unit 1.
                            if (dr["bar_birimpntr"].ToString() == "1")
                            {
                                lblBirimAdi2.Text = dr["sto_birim1_ad"].ToString();
                                txtCevrim2.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "2")
                            {
                                lblBirimAdi2.Text = dr["sto_birim2_ad"].ToString();
                                txtCevrim2.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "3")
                            {
                                lblBirimAdi2.Text = dr["sto_birim3_ad"].ToString();
                                txtCevrim2.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "4")
                            {
                                lblBirimAdi2.Text = dr["sto_birim4_ad"].ToString();
                                txtCevrim2.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                            }
                            else
                            {
                                lblBirimAdi2.Text = dr["sto_birim1_ad"].ToString();
                                txtCevrim2.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            }

                            if (txtCevrim2.Text == "0") txtCevrim2.Text = "1";
                            // A zero factor has already become "1". Here the parsed factor is
                            // stored as is, sign included.
                            cevrim2 = float.Parse(txtCevrim2.Text);

                            sto_detay_takip2 = int.Parse(dr["sto_detay_takip"].ToString());

                            if (dr["sto_detay_takip"].ToString() == "0")
                            {
                                // Untracked items show the depot quantity as of today, then lock
                                // batch and lot and put the cursor on quantity.
                                double deponodaki_miktar = ws.fn_DepodakiMiktar(txtStokKodu2.Text, islemYapilanDepoNo, DateTime.Today);
                                MessageBox.Show("Bu Ürün deponuzda : " + deponodaki_miktar + "-" + lblBirimAdi2.Text + " \nbulunmaktadır.");
                                txtPartiKodu2.Text = "";
                                txtLotNo2.Text = "";
                                txtPartiKodu2.Enabled = false;
                                txtLotNo2.Enabled = false;
                                txtMiktar2.SelectAll();
                                txtMiktar2.Focus();
                            }
                            else if (dr["sto_detay_takip"].ToString() == "1")
                            {
                                txtPartiKodu2.Text = "";
                                txtLotNo2.Text = "";
                                txtPartiKodu2.Enabled = true;
                                txtLotNo2.Enabled = false;
                                if (Tipi == "BARKOD")
                                {
                                    if (dr["bar_partikodu"].ToString() != "")
                                    {
                                        txtPartiKodu2.Text = dr["bar_partikodu"].ToString();
                                        txtMiktar2.SelectAll();
                                        txtMiktar2.Focus();
                                    }
                                }
                                else
                                {
                                    txtPartiKodu2.SelectAll();
                                    txtPartiKodu2.Focus();
                                }
                            }
                            else if (dr["sto_detay_takip"].ToString() == "2")
                            {
                                txtPartiKodu2.Text = "";
                                txtLotNo2.Text = "";
                                txtPartiKodu2.Enabled = true;
                                txtLotNo2.Enabled = true;

                                if (Tipi == "BARKOD")
                                {
                                    if (dr["bar_partikodu"].ToString() != "")
                                    {
                                        txtPartiKodu2.Text = dr["bar_partikodu"].ToString();
                                        txtLotNo2.Text = dr["bar_lotno"].ToString();
                                        txtMiktar2.SelectAll();
                                        txtMiktar2.Focus();
                                    }
                                }
                                else
                                {
                                    txtPartiKodu2.SelectAll();
                                    txtPartiKodu2.Focus();
                                }
                            }
                            else if (dr["sto_detay_takip"].ToString() == "3")
                            {
                                txtPartiKodu2.Text = "";
                                txtLotNo2.Text = "";
                                txtPartiKodu2.Enabled = false;
                                txtLotNo2.Enabled = false;

                                // For serial items, the service is asked with the logged-in user's
                                // credentials whether the item has a recipe. If it does, the
                                // scanned barcode is added, with the current address, to the
                                // shared static serial list, the quantity is set to 1, and the
                                // line is posted at once through `Ekle`.
                                if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu2.Text) == true)
                                {
                                    Terminal_SeriListesi.stokKodu = txtStokKodu2.Text;
                                    Terminal_SeriListesi tslSeri = new Terminal_SeriListesi();
                                    tslSeri.seriNumarasi = txtBarkod2.Text;
                                    tslSeri.adresKodu = txtAdresKodu.Text;
                                    Terminal_SeriListesi.okutulanSeriler.Add(tslSeri);
                                    Terminal_SeriListesi.okutulanMiktar = 1;
                                    txtMiktar2.Text = Terminal_SeriListesi.okutulanMiktar.ToString();

                                    Ekle();
                                }
                                else
                                {
                                    // The bulk-serial dialog reads its settings from static
                                    // fields, so these must be set before the form is created: not
                                    // a main-product transfer, the first serial, the depot, the
                                    // item, the maximum quantity and the in/out type.
                                    frmTerminalSeriTopluGirisi.virmanAnaUrunmu = false;
                                    frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod2.Text;
                                    frmTerminalSeriTopluGirisi.islemYapilanDepoNo = this.islemYapilanDepoNo.ToString();
                                    frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu2.Text;
                                    frmTerminalSeriTopluGirisi.maksimumMiktar =9.99999999E+08;
                                    frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;


                                    frmTerminalSeriTopluGirisi frm = new frmTerminalSeriTopluGirisi();
                                    // ShowDialog blocks until the dialog closes. Only after that
                                    // does the count it left in
                                    // `Terminal_SeriListesi.okutulanMiktar` become the quantity
                                    // passed to `Ekle`.
                                    frm.ShowDialog();
                                   
                                    txtMiktar2.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                    Ekle();   
                                }
                            }
                            else
                            {
                                // Shown for any tracking value outside 0–3.
                                System.Windows.Forms.MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");                                
                            }
                        }
                    }
                    else
                    {
                        stokBulundumu2 = false;
                        // Not found here resets only the second field set; the first side is left
                        // as it is.
                        EvrakBaslangicDegerleri2();

                        if (Tipi == "BARKOD")
                        {
                            txtBarkod2.BackColor = System.Drawing.Color.Red;
                            txtBarkod2.SelectAll();
                            txtBarkod2.Focus();
                        }
                        else
                        {
                            txtStokKodu2.BackColor = System.Drawing.Color.Red;
                            txtStokKodu2.SelectAll();
                            txtStokKodu2.Focus();
                        }

                        if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                        {
                            if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                frmTerminalYeniStok frm = new frmTerminalYeniStok();
                                frm.Show();
                            }
                        }
                    }
                }
            }
            else
                {
                    // Without a connection, nothing is read or changed; the user only gets the
                    // message.
                    MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                }


        }

        /// <summary>
        /// Resets the first side's conversion factor, tracking type and unique-label state to their
        /// defaults. It also clears the text fields of both sides, so the default lot is "0" and
        /// the default box/pallet is "1".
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
            txtKoliNo.Text = "1";

            txtBarkod2.Text = "";
            txtStokKodu2.Text = "";
            txtStokAdi2.Text = "";
            txtPartiKodu2.Text = "";
            txtLotNo2.Text = "0";
            txtMiktar2.Text = "0";
            txtKoliNo2.Text = "1";

            // The login setting decides whether the address field starts as the working depot
            // number or empty.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            else
                txtAdresKodu.Text = "";


            txtMiktar.Text = "0";

        }

        /// <summary>
        /// Clears only the second side's text boxes. State fields such as `cevrim2` and
        /// `uniqueEtiketMi2` are not reset here.
        /// </summary>
        private void EvrakBaslangicDegerleri2()
        {
            txtBarkod2.Text = "";
            txtStokKodu2.Text = "";
            txtStokAdi2.Text = "";
            txtPartiKodu2.Text = "";
            txtLotNo2.Text = "0";
            txtMiktar2.Text = "0";
            txtKoliNo2.Text = "1";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter in the first side's quantity box adds the line through `Ekle`, using whatever
            // the loaders filled in.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    Ekle();
                }
        }

    }
}
