/*
 * Turns a scanned value on the entry side of a recipe-based stock transfer form into a stock
 * record, fills the entry-side fields, and adds the line only when recipe rules allow it.
 * StokBilgileriniYukle2 first checks the web service connection. It then handles
 * semicolon-separated labels and weighed scale barcodes, and looks the value up by barcode or by
 * stock code through ws. Next it works out the unit conversion and branches on the record's
 * sto_detay_takip value. For value 3 it checks the recipe, serial ownership and consumed quantity
 * before calling Ekle. EvrakBaslangicDegerleri resets both sides of the form, while
 * EvrakBaslangicDegerleri2 resets only the entry side.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalStokVirmanReceteli : Form
    {
        /// <summary>
        /// Tipi selects the lookup: "BARKOD" searches barcode definitions, any other non-empty
        /// value searches stock cards, and an empty value skips the lookup, so only the
        /// semicolon-label handling runs. Results go into the *2 text boxes and form fields such as
        /// stokBulundumu2, cevrim2 and sto_detay_takip2.
        /// </summary>
        void StokBilgileriniYukle2(string Tipi, String StokKoduYadaBarkodu)
        {
            // Every later step calls the web service, so the method stops here with a message when
            // the connection test fails.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            String readBarkodValue = StokKoduYadaBarkodu;
            bool gs1 = false;
            double dmiktar = 0;
            // A four-field label is stock code;parti;lot;quantity. For example "S001;p1;5;10"
            // fills stock S001, parti P1 (upper-cased), lot 5 and quantity 10. This branch does
            // not return, so control goes on to the checks below and to the lookup when Tipi is
            // non-empty.
            if (readBarkodValue.Contains(";") == true)
                if (readBarkodValue.Split(';').Length == 4)
                {
                    string[] a = readBarkodValue.Split(';');
                    string barkodStokKodu = a[0];

                    txtStokAdi2.Text = ws.stokAdiNe(barkodStokKodu);
                    string parti = a[1].ToUpper();
                    string lotNo = a[2];
                    string miktar = a[3];
                    stokBulundumu2 = true;
                    txtStokKodu2.Text = barkodStokKodu;
                    txtPartiKodu2.Text = parti;
                    txtLotNo2.Text = lotNo;
                    txtMiktar2.Text = miktar;
                    // Label values are taken as already in the base unit, so the conversion factor
                    // is fixed at 1 and sto_detay_takip2 is set to 2, so that both parti and lot
                    // apply.
                    cevrim2 = 1;
                    sto_detay_takip2 = 2;
                    // The lot field must be an integer, because Convert.ToInt32 throws otherwise.
                    // A parti/lot card and its barcode are saved only when no card exists yet for
                    // this stock, parti and lot, which keeps repeat scans from registering the
                    // same card twice.
                    if (ws.partiLotKartiVarmiStokKoduKontrol(barkodStokKodu, parti, Convert.ToInt32(lotNo)) == false)
                    {
                        ws.partiLotKaydet(barkodStokKodu, parti, Convert.ToInt32(lotNo));
                        ws.barkodKaydet(readBarkodValue, barkodStokKodu, parti, lotNo);
                    }
                }
            if (readBarkodValue.Contains(";") == true)
            {
                // A five-field label is stock code;parti;a sequence value;a server value;quantity.
                // Only the stock code, parti and quantity reach the form, and the lot is fixed at
                // "1". This branch returns at once with focus on btnEkle, so no lookup or recipe
                // check runs for it.
                if (readBarkodValue.Split(';').Length == 5)
                {
                    string[] a = readBarkodValue.Split(';');
                    string barkodStokKodu = a[0];

                    txtStokAdi2.Text = ws.stokAdiNe(barkodStokKodu);
                    string parti = a[1].ToUpper();
                    string siraNo = a[2];
                    string urunLotuServerPKU = a[3];
                    string miktar = a[4];
                    stokBulundumu2 = true;
                    txtStokKodu2.Text = barkodStokKodu;
                    txtPartiKodu2.Text = parti;
                    txtLotNo2.Text = "1";
                    txtMiktar2.Text = miktar;
                    cevrim2 = 1;
                    sto_detay_takip2 = 2;
                    btnEkle.Focus();
                    return;
                }

                // Reads sto_detay_takip for the stock code in the exit-side field. When it is "0"
                // or "3", the exit-side parti field is cleared, its lot is set to "0", and both
                // are locked.
                string kontrol_detay_takip = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                if (kontrol_detay_takip == "0" || kontrol_detay_takip == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }

            if (Tipi != "")
            {
                // stokBulundumu2 starts false and becomes true only once a non-deleted row is
                // found below.
                stokBulundumu2 = false;
                bool agirlikliBarkodMu = false;
                double miktari = 0;
                string stokKodu = "";

                // A weighed scale barcode is decoded only when the label is defined as a scale
                // label, the scale-barcode feature is on, and the value is exactly 13 characters.
                // The first 7 characters are the stock code, and characters 7–11 are the weight in
                // thousandths. For example "2000123012345" gives code "2000123" and 1234 / 1000 =
                // 1.234. The value is then looked up as a barcode.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) == true && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        agirlikliBarkodMu = true;
                        stokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        miktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        txtMiktar2.Text = string.Format("{0:###.###}", miktari);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = stokKodu;
                    }
                DataSet ds_Stoklar = new DataSet();
                // A barcode lookup is scoped to the current depot (islemYapilanDepoNo), while a
                // stock-code lookup is not. Each result comes back in a differently named table.
                if (Tipi == "BARKOD")
                    ds_Stoklar = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                else
                    ds_Stoklar = ws.StokGetir(StokKoduYadaBarkodu);

                DataTable dt_Stoklar = new DataTable();
                if (Tipi == "BARKOD")
                    dt_Stoklar = ds_Stoklar.Tables["BARKOD_TANIMLARI"];
                else
                    dt_Stoklar = ds_Stoklar.Tables["STOKLAR"];

                // Only the first returned row is used. A found value turns its input field green.
                if (dt_Stoklar.Rows.Count > 0)
                {
                    DataRow r;
                    r = dt_Stoklar.Rows[0];
                    if (Tipi == "BARKOD")
                        txtBarkod2.BackColor = Color.LightGreen;
                    else
                        txtStokKodu2.BackColor = Color.LightGreen;
                    if (r.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu2 = true;
                        // For a unique-label row, the box quantity, depot, address and pallet
                        // number come from the label. Otherwise they take defaults: quantity 1,
                        // depot "0" and pallet "1".
                        if (r["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu2 = r["ETIKETBARKODU"].ToString();
                            kutuMiktari2 = r["KUTUMIKTARI"].ToString();
                            etiketDepoNo2 = r["DEPONO"].ToString();
                            etiketAdresKodu2 = r["ADRESKODU"].ToString();
                            etiketDepoNo2 = r["DEPONO"].ToString();
                            etiketAdrestekiMiktar2 = r["ADRESTEKIMIKTAR"].ToString();
                            txtKoliNo2.Text = r["PALETNO"].ToString();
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

                        txtStokKodu2.Text = r["sto_kod"].ToString();
                        txtStokAdi2.Text = r["sto_isim"].ToString();
                        // bar_birimpntr picks which unit the barcode represents. The conversion
                        // factor is unit 1's factor, multiplied by the chosen unit's factor for
                        // units 2–4. For example, with pointer "2", unit-1 factor 1 and unit-2
                        // factor 12, txtCevrim2 becomes "12". Any other pointer falls back to unit
                        // 1.
                        if (r["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi2.Text = r["sto_birim1_ad"].ToString();
                            txtCevrim2.Text = float.Parse(r["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else
                            if (r["bar_birimpntr"].ToString() == "2")
                            {
                                lblBirimAdi2.Text = r["sto_birim2_ad"].ToString();
                                txtCevrim2.Text = (float.Parse(r["sto_birim1_katsayi"].ToString()) * float.Parse(r["sto_birim2_katsayi"].ToString())).ToString();
                            }
                            else
                                if (r["bar_birimpntr"].ToString() == "3")
                                {
                                    lblBirimAdi2.Text = r["sto_birim3_ad"].ToString();
                                    txtCevrim2.Text = (float.Parse(r["sto_birim1_katsayi"].ToString()) * float.Parse(r["sto_birim3_katsayi"].ToString())).ToString();
                                }
                                else
                                    if (r["bar_birimpntr"].ToString() == "4")
                                    {
                                        lblBirimAdi2.Text = r["sto_birim4_ad"].ToString();
                                        txtCevrim2.Text = (float.Parse(r["sto_birim1_katsayi"].ToString()) * float.Parse(r["sto_birim4_katsayi"].ToString())).ToString();
                                    }
                                    else
                                    {
                                        lblBirimAdi2.Text = r["sto_birim1_ad"].ToString();
                                        txtCevrim2.Text = float.Parse(r["sto_birim1_katsayi"].ToString()).ToString();
                                    }
                        // A factor of exactly "0" is replaced with "1", so cevrim2 is never zero
                        // from this path.
                        if (txtCevrim2.Text == "0")
                            txtCevrim2.Text = "1";
                        cevrim2 = float.Parse(txtCevrim2.Text);

                        sto_detay_takip2 = Convert.ToInt32(r["sto_detay_takip"].ToString());


                        // This form only accepts recipe products. If none is in effect, both sides
                        // are reset and focus goes back to the exit barcode, even though the entry
                        // fields were just filled.
                        if (urunRecetlimi == false)
                        {
                            MessageBox.Show("Bu Ekrandan Sadece Receteli Ürünler Virmanlanabilir.");
                            EvrakBaslangicDegerleri();
                            EvrakBaslangicDegerleri2();
                            txtBarkod.SelectAll();
                            txtBarkod.Focus();
                            return;
                        }


                        // Value "0": parti and lot are cleared and locked, the current depot stock
                        // as of today is shown, and the user goes on to type the quantity.
                        if (r["sto_detay_takip"].ToString() == "0")
                        {
                            double dstokMiktari = ws.fn_DepodakiMiktar(txtStokKodu2.Text, islemYapilanDepoNo, DateTime.Today);
                            MessageBox.Show("Bu Ürün deponuzda : " + dstokMiktari + "-" + lblBirimAdi2.Text + " \nbulunmaktadır.");
                            txtPartiKodu2.Text = "";
                            txtLotNo2.Text = "";
                            txtPartiKodu2.Enabled = false;
                            txtLotNo2.Enabled = false;
                            txtMiktar2.SelectAll();
                            txtMiktar2.Focus();
                            return;
                        }
                        else if (r["sto_detay_takip"].ToString() == "1")
                        {
                            txtPartiKodu2.Text = "";
                            txtLotNo2.Text = "";
                            txtPartiKodu2.Enabled = true;
                            txtLotNo2.Enabled = false;
                            if (gs1 == true)
                            {
                                txtMiktar2.Text = dmiktar.ToString();
                            }
                            if (Tipi == "BARKOD")
                            {
                                if (r["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu2.Text = r["bar_partikodu"].ToString();
                                    txtMiktar2.SelectAll();
                                    txtMiktar2.Focus();
                                    return;
                                }
                            }
                            else
                            {
                                {
                                    txtPartiKodu2.SelectAll();
                                    txtPartiKodu2.Focus();
                                    return;
                                }
                            }
                        }
                        else if (r["sto_detay_takip"].ToString() == "2")
                        {
                            txtPartiKodu2.Text = "";
                            txtLotNo2.Text = "";
                            if (gs1 == true)
                            {
                                txtMiktar2.Text = dmiktar.ToString();
                            }
                            txtPartiKodu2.Enabled = true;
                            txtLotNo2.Enabled = true;
                            if (Tipi == "BARKOD")
                            {
                                if (r["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu2.Text = r["bar_partikodu"].ToString();
                                    txtLotNo2.Text = r["bar_lotno"].ToString();
                                    txtMiktar2.SelectAll();
                                    txtMiktar2.Focus();
                                    return;
                                }
                            }
                            else
                            {
                                {
                                    txtPartiKodu2.SelectAll();
                                    txtPartiKodu2.Focus();
                                    return;
                                }
                            }
                        }
                        else if (r["sto_detay_takip"].ToString() == "3")
                        {
                            txtPartiKodu2.Text = "";
                            txtLotNo2.Text = "";
                            txtPartiKodu2.Enabled = false;
                            txtLotNo2.Enabled = false;
                            if (urunRecetlimi == true)
                            {
                                //Reçetesi varsa kontroller burada yapılacak.
                                DataTable dt_Urun_Receteleri = dsRecetesiVarmi.Tables["URUN_RECETELERI"];
                                // With no URUN_RECETELERI table in dsRecetesiVarmi, the method
                                // returns without a message or any change beyond the cleared
                                // fields.
                                if (dt_Urun_Receteleri == null) return;
                                bool receteVarMi = false;
                                double recTukMik = 0;
                                // The scanned stock must appear as a consumption code in the
                                // recipe. The first matching non-deleted row supplies recTukMik,
                                // the quantity the recipe consumes.
                                foreach (DataRow r1 in dt_Urun_Receteleri.Rows)
                                {
                                    if (r1.RowState != DataRowState.Deleted)
                                    {
                                        if (r1["rec_tuketim_kod"].ToString() == txtStokKodu2.Text)
                                        {
                                            recTukMik = Double.Parse(r1["rec_tuketim_miktar"].ToString());
                                            receteVarMi = true;
                                            break;
                                        }
                                    }
                                }
                                // A component that is not in the recipe clears only the entry side
                                // and refocuses the entry barcode, so the exit-side product stays
                                // selected.
                                if (receteVarMi == false)
                                {
                                    MessageBox.Show("Okutulan Ürün Receteye Ait Değildir.\nİşlem İptal edilmiştir.");
                                    EvrakBaslangicDegerleri2();
                                    txtBarkod2.SelectAll();
                                    txtBarkod2.Focus();
                                    return;
                                }
                                stokKodu = txtStokKodu2.Text;
                                double dstokMiktari = 0;
                                // For movement types "C" and "GC", the scanned serial must belong
                                // to this stock, or the barcode turns red and the scan is
                                // rejected.
                                if (ws.seriNumarasiStogamiAit(txtBarkod2.Text, stokKodu) == false && girisCikisTipi == "C")
                                {
                                    txtBarkod2.BackColor = Color.Red;
                                    txtBarkod2.SelectAll();
                                    txtBarkod2.Focus();
                                    return;
                                }
                                if (ws.seriNumarasiStogamiAit(txtBarkod2.Text, stokKodu) == false && girisCikisTipi == "GC")
                                {
                                    txtBarkod2.BackColor = Color.Red;
                                    txtBarkod2.SelectAll();
                                    txtBarkod2.Focus();
                                    return;
                                }
                                // When the serial does belong, its quantity in the current depot
                                // must be positive, using tomorrow's date as the cutoff. Under "C"
                                // a message is shown as well as the red field.
                                if (ws.seriNumarasiStogamiAit(txtBarkod2.Text, stokKodu) == true && girisCikisTipi == "GC")
                                {
                                    dstokMiktari = 1 * ws.fn_DepodakiSeriliMiktar(stokKodu, islemYapilanDepoNo, DateTime.Today.AddDays(1), txtBarkod2.Text);
                                    if (dstokMiktari <= 0)
                                    {
                                        txtBarkod2.BackColor = Color.Red;
                                        txtBarkod2.SelectAll();
                                        txtBarkod2.Focus();
                                        return;
                                    }
                                }
                                if (ws.seriNumarasiStogamiAit(txtBarkod2.Text, stokKodu) == true && girisCikisTipi == "C")
                                {
                                    dstokMiktari = 1 * ws.fn_DepodakiSeriliMiktar(stokKodu, islemYapilanDepoNo, DateTime.Today.AddDays(1), txtBarkod2.Text);
                                    if (dstokMiktari <= 0)
                                    {
                                        MessageBox.Show("Okutulan Seri Depoda bulunmamaktadır.!!!!");
                                        txtBarkod2.BackColor = Color.Red;
                                        txtBarkod2.SelectAll();
                                        txtBarkod2.Focus();
                                        return;
                                    }
                                }

                                // Each serial scan counts as exactly one unit, which is why the
                                // limit check below adds 1.
                                txtMiktar2.Text = "1";
                                // Asks the service for the summed movement quantity of this
                                // component on the document given by txtEvrakSeri and
                                // txtEvrakSira, passing the logged-in user's credentials.
                                double TuketimMiktari = ws.StokHarMiktarToplam(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, txtEvrakSira.Text, 1, gelenCins, gelenEvrakTip, gelenNormalIade, txtStokKodu2.Text, "");
                                double URETILECEKURUNSTOKKODU_M = ws.UrunRecetesiTuketimMiktar(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text, txtStokKodu2.Text);
                                // The line is added only if one more unit stays within the recipe
                                // quantity. For example, with recTukMik 5 and 4 already recorded,
                                // 4 + 1 ≤ 5 calls Ekle. With 5 recorded, 6 > 5 shows that the
                                // component is complete.
                                if (TuketimMiktari + 1 <= recTukMik)
                                {
                                    Ekle();
                                }
                                else
                                {
                                    MessageBox.Show("Reçetenin " + txtStokKodu2.Text + " Stok Kodunun tamamı Kaydedilmiştir.");
                                    return;
                                }
                            }
                            else
                            {
                                Ekle();
                            }
                        }
                        else
                        {
                            // Any other sto_detay_takip value only shows this message; the fields
                            // stay as filled and nothing is added.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                }
                else
                {
                    // Not found: the entry side is reset and the field that was searched turns red
                    // and is selected for a new scan.
                    stokBulundumu2 = false;
                    EvrakBaslangicDegerleri2();
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod2.BackColor = Color.Red;
                        txtBarkod2.SelectAll();
                        txtBarkod2.Focus();
                    }
                    else
                    {
                        txtStokKodu2.BackColor = Color.Red;
                        txtStokKodu2.SelectAll();
                        txtStokKodu2.Focus();
                    }
                    // Only users with the stock-card or supervisor permission are offered a new
                    // stock card. The dialog defaults to "No", and the form opens without waiting
                    // for it to close.
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?",
                            "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok it = new frmTerminalYeniStok();
                            it.Show();
                        }
                    return;
                }
            }
        }

        /// <summary>
        /// Resets both the exit and entry sides to an empty document state. It clears the exit
        /// side's unit factor, tracking value and unique-label fields, and sets the default
        /// quantity 1, lot "0" and pallet "1".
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

            //--------------------------------Çıkış --------------------------------
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtKoliNo.Text = "1";

            //--------------------------------Giriş --------------------------------
            txtBarkod2.Text = "";
            txtStokKodu2.Text = "";
            txtStokAdi2.Text = "";
            txtPartiKodu2.Text = "";
            txtLotNo2.Text = "0";
            txtMiktar2.Text = "0";
            txtKoliNo2.Text = "1";

            // When the default-address option is on, the address field starts with the current
            // depot number instead of empty.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            else
                txtAdresKodu.Text = "";

            txtMiktar.Text = "0";
        }
        /// <summary>
        /// Clears only the entry-side text boxes. It does not touch cevrim2, sto_detay_takip2,
        /// stokBulundumu2 or the unique-label *2 fields, which keep their last values until the
        /// next lookup sets them.
        /// </summary>
        private void EvrakBaslangicDegerleri2()
        {
            //--------------------------------Giriş --------------------------------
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

        /// <summary>
        /// Pressing Enter in the quantity box adds the current line through Ekle, the same action
        /// reached from the serial branch above.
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
