/*
 * Looks up a scanned code in the local SQL Server CE database, fills this form's line-entry
 * fields, prices the line, and handles the form's other buttons and tabs. StokBilgisiYukle and
 * stokBilgiBirimSec first read TBLSTOKBAR to map a barcode to a stock code and unit number, then
 * read TBLSTSABIT for name, unit ratios, prices and VAT rate, writing into form fields
 * (bulunanStokKodu, pay1/payda1, cevrimMiktar, Baglan, komut) that the rest of the class shares.
 * After a hit, focus moves to the serial or quantity box; with chkSeriOkuma checked, a synthetic
 * Enter on the quantity box adds or corrects the line at once. btnFytHesapla_Click turns prices,
 * quantity, three cascading discounts and VAT into the stokFiyatBilgileri array, and the discount
 * boxes chain into it on Enter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Globalization;

namespace DalreTix
{
    public partial class frmFiyatliIrsaliye : System.Windows.Forms.Form
    {

        /// <summary>
        /// Resolves a scanned or typed code to a stock card, fills the product, unit, price and VAT
        /// controls, and moves focus on. A miss or any exception clears the same fields, turns the
        /// barcode box red and empties it for a new scan.
        /// </summary>
        void StokBilgisiYukle(String Data)
        {
            String barkod = "";
            float miktarFloat = 0;

            try
            {

                // The Substring call runs before the length test, so input shorter than two
                // characters throws here and the catch below treats it as a plain code with
                // quantity 1.
                if (Data.Substring(0, 2) == "20" && Data.Length == 13)
                {
                    // Example: "2012345012345" gives characters 1–6, "012345", and characters
                    // 7–11, "01234", so 1234 / 1000 = 1.234 is written as the quantity with three
                    // decimals.
                    barkod = Data.Substring(1, 6);
                    // The quantity text is formatted in the current culture; btnFytHesapla_Click
                    // later turns commas into dots, so either separator parses there.
                    miktarFloat = float.Parse(Data.Substring(7, 5)) / 1000;
                    txtMiktar.Text = (miktarFloat.ToString("0.000"));
                    // Only the first seven characters are kept, and this shortened text, not the
                    // full 13-character scan, is what both lookups below search for.
                    Data = Data.Substring(0, 7);
                }
                else
                {
                    barkod = Data;
                    miktarFloat = 1;
                }
            }
            catch
            {
                barkod = Data;
                miktarFloat = 1;
            }

            bulunanStokKodu = "";
            // Reset on each call, so a unit number from an earlier scan never carries over into
            // this one.
            secilenBirimNo = 1;
            Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                Baglan.Open();
                komut = new SqlCeCommand("SELECT STOK_KODU,I_YEDEK1  FROM TBLSTOKBAR WHERE (BARKOD=@barkod)", Baglan);
                komut.Parameters.AddWithValue("@barkod", Data);

                SqlCeDataReader oku = komut.ExecuteReader();
                if (oku.Read())
                {

                    bulunanStokKodu = oku["STOK_KODU"].ToString();
                    // An empty I_YEDEK1 leaves the unit at 1; a non-numeric value makes int.Parse
                    // throw and the outer catch clears the form.
                    if (oku["I_YEDEK1"].ToString() != "")
                    {
                        secilenBirimNo = int.Parse(oku["I_YEDEK1"].ToString());
                    }
                }
                oku.Close();
                // With no barcode-table row, the same text is tried against the three barcode
                // columns and the stock code of the stock card itself.
                if (bulunanStokKodu == "")
                {
                    komut = new SqlCeCommand("SELECT *  FROM TBLSTSABIT WHERE (BARKOD1=@barkod1 OR BARKOD2=@barkod2 OR BARKOD3=@barkod3 OR STOK_KODU=@stokKodu)", Baglan);
                    komut.Parameters.AddWithValue("@barkod1", Data);
                    komut.Parameters.AddWithValue("@barkod2", Data);
                    komut.Parameters.AddWithValue("@barkod3", Data);
                    komut.Parameters.AddWithValue("@stokKodu", Data);
                }
                else
                {
                    komut = new SqlCeCommand("SELECT *  FROM TBLSTSABIT WHERE (STOK_KODU=@stokKodu)", Baglan);
                    komut.Parameters.AddWithValue("@stokKodu", bulunanStokKodu);
                }

                SqlCeDataReader oku2 = komut.ExecuteReader();
                if (oku2.Read())
                {
                    bulunanStokKodu = oku2["STOK_KODU"].ToString();
                    bulunanStokAdi = oku2["STOK_ADI"].ToString();
                    bulunanBirim = oku2["OLCU_BR1"].ToString();
                    txtUrunKodu.Text = oku2["STOK_KODU"].ToString();
                    txtUrunAdi.Text = oku2["STOK_ADI"].ToString();
                    payda1 = decimal.Parse(oku2["PAYDA_1"].ToString());
                    pay1 = decimal.Parse(oku2["PAY_1"].ToString());
                    payda2 = decimal.Parse(oku2["PAYDA2"].ToString());
                    pay2 = decimal.Parse(oku2["PAY2"].ToString());
                    // cevrimDegeri stays 0 when PAYDA2 is 0, meaning no second unit is defined.
                    cevrimDegeri = (payda2 == 0) ? 0 : pay2 / payda2;

                    // The three unit names are added in order, so combo index 0, 1 and 2 line up
                    // with unit numbers 1, 2 and 3 below.
                    cmbBirim.Items.Clear();
                    cmbBirim.Items.Add(oku2["OLCU_BR1"].ToString());
                    cmbBirim.Items.Add(oku2["OLCU_BR2"].ToString());
                    cmbBirim.Items.Add(oku2["OLCU_BR3"].ToString());

                    // secilenBirimNo is 1 when the barcode table had no row for this scan.
                    if (secilenBirimNo == 1)
                    {
                        cevrimMiktar = 1;
                        cmbBirim.SelectedIndex = 0;
                    }
                    else if (secilenBirimNo == 2)
                    {
                        // Unit numbers other than 1, 2 or 3 match no branch, leaving cevrimMiktar
                        // and the unit selection as they were before this call.
                        cevrimMiktar = payda1 / pay1;
                        cmbBirim.SelectedIndex = 1;
                    }
                    else if (secilenBirimNo == 3)
                    {
                        cevrimMiktar = payda2 / pay2;
                        cmbBirim.SelectedIndex = 2;
                    }

                    cmbFiyat.Items.Clear();


                    // Type "C" fills the price list from the four SATIS_FIAT columns and any other
                    // type from the four ALIS_FIAT columns; index 0 becomes the selected list
                    // price.
                    if (girisCikisTipi == "C")
                    {
                        cmbFiyat.Items.Add(oku2["SATIS_FIAT1"].ToString());
                        cmbFiyat.Items.Add(oku2["SATIS_FIAT2"].ToString());
                        cmbFiyat.Items.Add(oku2["SATIS_FIAT3"].ToString());
                        cmbFiyat.Items.Add(oku2["SATIS_FIAT4"].ToString());
                    }
                    else
                    {
                        cmbFiyat.Items.Add(oku2["ALIS_FIAT1"].ToString());
                        cmbFiyat.Items.Add(oku2["ALIS_FIAT2"].ToString());
                        cmbFiyat.Items.Add(oku2["ALIS_FIAT3"].ToString());
                        cmbFiyat.Items.Add(oku2["ALIS_FIAT4"].ToString());
                    }


                    if (cmbFiyat.Items.Count > 0)
                    {
                        cmbFiyat.SelectedIndex = 0;
                    }


                    // Both VAT columns are parsed before one is chosen, so a non-numeric value in
                    // either one sends the whole lookup to the clearing catch block.
                    decimal dAlisKDV = decimal.Parse(oku2["ALIS_KDV_KODU"].ToString());
                    decimal dKDVOrani = decimal.Parse(oku2["KDV_ORANI"].ToString());
                    decimal dKDV = 0;

                    // chkKdvsiz forces a rate of 0; otherwise type "C" takes KDV_ORANI and other
                    // types take ALIS_KDV_KODU.
                    if (chkKdvsiz.Checked == false)
                    {
                        if (girisCikisTipi == "C")
                        { dKDV = dKDVOrani; }
                        else
                        { dKDV = dAlisKDV; }
                    }
                    else
                    {
                        dKDV = 0;
                    }

                    txtKdv.Text = dKDV.ToString();


                    txtBarkod.BackColor = Color.White;
                    txtMiktar.BackColor = Color.Yellow;

                    // stokBilgisi opens its own connection and reads the serial flag column for
                    // this direction; only the value "E" sends focus to the serial number box.
                    if (girisCikisTipi == "C")
                    {

                        if (stokBilgisi(txtUrunKodu.Text, "CIKIS_SERI") == "E")
                        {
                            txtSeriNo.SelectAll();
                            txtSeriNo.Focus();

                        }
                        else
                        {
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                            if (chkSeriOkuma.Checked)
                            {
                                // Character 13 equals Keys.Enter, so this runs the same
                                // add-or-correct path as pressing Enter in the quantity box, using
                                // the quantity already there.
                                txtMiktar_KeyPress(txtMiktar, new KeyPressEventArgs((Char)13));
                            }

                        }

                    }
                    else
                    {

                        if (stokBilgisi(txtUrunKodu.Text, "GIRIS_SERI") == "E")
                        {
                            txtSeriNo.SelectAll();
                            txtSeriNo.Focus();
                        }
                        else
                        {
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();

                            if (chkSeriOkuma.Checked)
                            {
                                txtMiktar_KeyPress(txtMiktar, new KeyPressEventArgs((Char)13));
                            }
                        }
                    }

                }
                else
                {
                    // No stock card matched, so quantities and ratios are zeroed and the barcode
                    // box is emptied and refocused for a new scan.
                    bulunanStokKodu = "";
                    bulunanStokAdi = "";
                    txtUrunKodu.Text = "";
                    txtUrunAdi.Text = "";
                    payda1 = 0;
                    pay1 = 0;
                    payda2 = 0;
                    pay2 = 0;
                    cevrimDegeri = 0;
                    cevrimMiktar = 0;
                    txtBarkod.BackColor = Color.Red;
                    txtMiktar.BackColor = Color.White;
                    txtBarkod.Text = "";
                    txtBarkod.Focus();
                }
                oku2.Close();
                Baglan.Close();
            }
            catch (Exception hata)
            {
                bulunanStokKodu = "";
                bulunanStokAdi = "";
                txtUrunKodu.Text = "";
                txtUrunAdi.Text = "";
                payda1 = 0;
                pay1 = 0;
                payda2 = 0;
                pay2 = 0;
                cevrimDegeri = 0;
                cevrimMiktar = 0;
                txtBarkod.BackColor = Color.Red;
                txtMiktar.BackColor = Color.White;
                txtBarkod.Text = "";
                txtBarkod.Focus();
                // Unlike the not-found branch, a failure also shows the exception message, after
                // the fields have been cleared.
                MessageBox.Show("Stok bilgisi alınamadı!\n" + "Detay: " + hata.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                Baglan.Close();
            }

        }

        /// <summary>
        /// Returns one column of the stock card as text, or "" when no row matches. The column name
        /// is placed straight into the query text, so it must name a TBLSTSABIT column. Only
        /// SqlCeException is caught and reported; other exceptions reach the caller.
        /// </summary>
        String stokBilgisi(String stokKodu, String sutun)
        {
            String veri = "";
            SqlCeConnection Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);

            String Sorgu = "SELECT " + sutun + " FROM TBLSTSABIT WHERE STOK_KODU=@stokKodu";
            try
            {
                Baglan.Open();
                SqlCeCommand komut = new SqlCeCommand(Sorgu, Baglan);
                komut.Parameters.AddWithValue("@stokKodu", stokKodu);
                SqlCeDataReader oku = komut.ExecuteReader();
                if (oku.Read())
                {
                    veri = (oku[sutun]).ToString();
                }
                oku.Close();
                Baglan.Close();
            }
            catch (SqlCeException hata)
            {
                MessageBox.Show("Veriler alınamadı!\n" + "Detay: " + hata.Message.ToString(), "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                Baglan.Close();

            }
            return veri;
        }

        /// <summary>
        /// Repeats the two-step lookup of StokBilgisiYukle for an exact code, with no split of
        /// 13-digit codes starting with "20", no unit combo fill and no serial-number check. Focus
        /// always goes to the quantity box, and exceptions are swallowed after the connection is
        /// closed.
        /// </summary>
        void stokBilgiBirimSec(String Data)
        {
            try
            {
                // secilenBirimNo is not reset here, so without a barcode row or with an empty
                // I_YEDEK1 the unit number already on the form decides cevrimMiktar.
                bulunanStokKodu = "";

                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                komut = new SqlCeCommand("SELECT STOK_KODU,I_YEDEK1  FROM TBLSTOKBAR WHERE (BARKOD=@barkod)", Baglan);
                komut.Parameters.AddWithValue("@barkod", Data);

                SqlCeDataReader oku = komut.ExecuteReader();
                if (oku.Read())
                {

                    bulunanStokKodu = oku["STOK_KODU"].ToString();
                    if (oku["I_YEDEK1"].ToString() != "")
                    {
                        secilenBirimNo = int.Parse(oku["I_YEDEK1"].ToString());
                    }
                }
                oku.Close();
                if (bulunanStokKodu == "")
                {
                    komut = new SqlCeCommand("SELECT *  FROM TBLSTSABIT WHERE (BARKOD1=@barkod1 OR BARKOD2=@barkod2 OR BARKOD3=@barkod3 OR STOK_KODU=@stokKodu)", Baglan);
                    komut.Parameters.AddWithValue("@barkod1", Data);
                    komut.Parameters.AddWithValue("@barkod2", Data);
                    komut.Parameters.AddWithValue("@barkod3", Data);
                    komut.Parameters.AddWithValue("@stokKodu", Data);
                }
                else
                {
                    komut = new SqlCeCommand("SELECT *  FROM TBLSTSABIT WHERE (STOK_KODU=@stokKodu)", Baglan);
                    komut.Parameters.AddWithValue("@stokKodu", bulunanStokKodu);
                }

                SqlCeDataReader oku2 = komut.ExecuteReader();
                if (oku2.Read())
                {
                    bulunanStokKodu = oku2["STOK_KODU"].ToString();
                    bulunanStokAdi = oku2["STOK_ADI"].ToString();
                    bulunanBirim = oku2["OLCU_BR1"].ToString();
                    txtUrunKodu.Text = oku2["STOK_KODU"].ToString();
                    txtUrunAdi.Text = oku2["STOK_ADI"].ToString();
                    payda1 = decimal.Parse(oku2["PAYDA_1"].ToString());
                    pay1 = decimal.Parse(oku2["PAY_1"].ToString());
                    payda2 = decimal.Parse(oku2["PAYDA2"].ToString());
                    pay2 = decimal.Parse(oku2["PAY2"].ToString());
                    cevrimDegeri = pay2 / payda2;



                    if (secilenBirimNo == 1)
                    {
                        cevrimMiktar = 1;
                    }
                    else if (secilenBirimNo == 2)
                    {
                        cevrimMiktar = payda1 / pay1;
                    }
                    else if (secilenBirimNo == 3)
                    {
                        cevrimMiktar = payda2 / pay2;
                    }


                    cmbFiyat.Items.Clear();
                    if (girisCikisTipi == "C")
                    {
                        cmbFiyat.Items.Add(oku2["SATIS_FIAT1"].ToString());
                        cmbFiyat.Items.Add(oku2["SATIS_FIAT2"].ToString());
                        cmbFiyat.Items.Add(oku2["SATIS_FIAT3"].ToString());
                        cmbFiyat.Items.Add(oku2["SATIS_FIAT4"].ToString());
                    }
                    else
                    {

                        // For types other than "C" the price list gets a single "0" entry instead
                        // of the ALIS_FIAT columns.
                        cmbFiyat.Items.Add("0");

                    }


                    if (cmbFiyat.Items.Count > 0)
                    {
                        cmbFiyat.SelectedIndex = 0;

                    }


                    decimal dAlisKDV = decimal.Parse(oku2["ALIS_KDV_KODU"].ToString());
                    decimal dKDVOrani = decimal.Parse(oku2["KDV_ORANI"].ToString());
                    decimal dKDV = 0;

                    if (chkKdvsiz.Checked == false)
                    {
                        if (girisCikisTipi == "C")
                        { dKDV = dKDVOrani; }
                        else
                        { dKDV = dAlisKDV; }
                    }
                    else
                    {
                        dKDV = 0;
                    }

                    txtKdv.Text = dKDV.ToString();


                    txtBarkod.BackColor = Color.White;
                    txtMiktar.BackColor = Color.Yellow;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();

                    if (chkSeriOkuma.Checked)
                    {
                        // Same synthetic Enter as in StokBilgisiYukle, sending the line straight
                        // to add or correct.
                        txtMiktar_KeyPress(txtMiktar, new KeyPressEventArgs((Char)13));
                    }
                }
                else
                {
                    bulunanStokKodu = "";
                    bulunanStokAdi = "";
                    txtUrunKodu.Text = "";
                    txtUrunAdi.Text = "";
                    payda1 = 0;
                    pay1 = 0;
                    payda2 = 0;
                    pay2 = 0;
                    cevrimDegeri = 0;
                    cevrimMiktar = 0;
                    txtBarkod.BackColor = Color.Red;
                    txtMiktar.BackColor = Color.White;

                    txtBarkod.Text = "";
                    txtBarkod.Focus();
                }
                oku2.Close();
                Baglan.Close();
            }
            catch
            {
                Baglan.Close();
            }

        }
        /// <summary>
        /// Enter adds the line while btnEkle is enabled and otherwise corrects the selected line
        /// through btnDuzelt_Click.
        /// </summary>
        private void txtMiktar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtMiktar.BackColor = Color.White;
                if (btnEkle.Enabled == true)
                {
                    btnEkle_Click(sender, e);
                }
                else
                {
                    btnDuzelt_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// A checked free-of-charge box sets the first discount to 100 percent; unchecking resets
        /// it to 0, overwriting any discount that was typed.
        /// </summary>
        private void chkBedelsiz_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkBedelsiz.Checked == true)
            {
                txtIskonto.Text = "100";
            }
            else
            {
                txtIskonto.Text = "0";

            }
        }

        private void btnKapat_Click_1(object sender, EventArgs e)
        {

            // The DialogResult is compared by its name, so only the OK button closes the form.
            if (MessageBox.Show("DIKKAT! \n" + "PROGRAMDAN CIKMAK ISTEDIGINIZE EMIN MISINIZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1).ToString() == "OK")
            {
                Close();
            }
        }

        private void btnRehberSube_Click(object sender, EventArgs e)
        {
            // The chooser is shown without waiting, and is given this form and the branch code box
            // it writes its choice into.
            frmRehberSubeler rehber = new frmRehberSubeler(this, txtSubeKodu, 0);
            rehber.Show();
            rehber = null;
        }

        private void btnRehberDepo_Click(object sender, EventArgs e)
        {

            // An empty or non-numeric branch code sends the user back to the branch code box.
            int subeKodu;
            try
            {
                subeKodu = int.Parse(txtSubeKodu.Text);
            }
            catch (FormatException)
            {
                txtSubeKodu.Focus();
                return;
            }
            // The depot chooser is limited by the parsed branch number and writes into the depot
            // code box.
            frmRehberDepo rehber = new frmRehberDepo(this, txtDepoKodu, 0, subeKodu);
            rehber.Show();
            rehber = null;
        }

        private void txtCariKodu_TextChanged(object sender, EventArgs e)
        {

            // Runs on every change of the customer code, so each keystroke performs a name lookup;
            // concatenating with "" turns a null result into an empty string.
            txtUnvan.Text = "" + Islemler.cariUnvanNe(txtCariKodu.Text);
        }

        private void btnRehberStok_Click(object sender, EventArgs e)
        {
            // Tab index 3 holds the stock-name search, so the stock picker is a tab switch rather
            // than a separate window.
            tabControl1.SelectedIndex = 3;
            txtStokAdiArama.Focus();
        }

        private void txtFisNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // The slip number is checked before focus moves on to the customer code.
                kontrolFisno();
                txtCariKodu.Focus();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tabs 2 and 4 reload the line list and totals; tab 4 also shows item count and total
            // quantity for this slip, table and direction.
            if (tabControl1.SelectedIndex == 2)
            {
                doldur();
                toplamlar();
            }
            else if (tabControl1.SelectedIndex == 4)
            {
                doldur();
                toplamlar();

                lblKayitSayisi.Text = "Kalem :" + Islemler.kalemSayisi(txtFisNo.Text, "TABLOIRSALIYE", girisCikisTipi);
                lblToplamMiktar.Text = "Miktar : " + Islemler.toplamKalemSayisiMiktari(txtFisNo.Text, "TABLOIRSALIYE", girisCikisTipi);
            }
            else if (tabControl1.SelectedIndex == 5)
            {
                AktarilmamisEvraklar();
            }
            // A separate if, so arriving on the entry tab always puts the cursor in the barcode
            // box.
            if (tabControl1.SelectedIndex == 1)
            {
                txtBarkod.Focus();
            }
        }

        /// <summary>
        /// Fills lvListeYarim with slip headers of this document type whose AKTARILDI is 0. The
        /// inner join on TBLCASABIT drops any header without a matching customer row. Errors only
        /// close the connection, so the list may keep its earlier items.
        /// </summary>
        private void AktarilmamisEvraklar()
        {
            Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);

            try
            {
                Baglan.Open();

                SqlCeCommand komut = new SqlCeCommand("SELECT M.FATIRS_NO,M.CARI_KODU,C.CARI_ISIM FROM TABLOIRSALIYEUST M,TBLCASABIT C WHERE C.CARI_KOD=M.CARI_KODU AND M.AKTARILDI=0 AND M.EVRAKTIPI=@evrakTipi", Baglan);
                komut.Parameters.AddWithValue("@evrakTipi", EVRAKTIPI);
                SqlCeDataReader oku = komut.ExecuteReader();
                lvListeYarim.Items.Clear();
                while (oku.Read())
                {
                    ListViewItem items = new ListViewItem();
                    items.Text = oku["FATIRS_NO"].ToString();
                    items.SubItems.Add(oku["CARI_KODU"].ToString());
                    items.SubItems.Add(oku["CARI_ISIM"].ToString());
                    lvListeYarim.Items.Add(items);
                }
                oku.Close();
                Baglan.Close();
            }
            catch
            {
                Baglan.Close();
            }
        }

        private void btnKapat2_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// Checked selects the remote address and unchecked the local one; the choice is stored
        /// both on this form and in the static FrmGiris fields other forms read.
        /// </summary>
        private void chkBaglantiTuru_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkBaglantiTuru.Checked == true)
            {
                kullanilacakUrl = uzakUrlAdresi;
                FrmGiris.webservisUrlKullanilacak = FrmGiris.webservisUrlUzak;
            }
            else
            {
                kullanilacakUrl = yerelUrlAdresi;
                FrmGiris.webservisUrlKullanilacak = FrmGiris.webservisUrlLokal;
            }
            FrmGiris.urlSSECESAAktarimdaKullanilacak = kullanilacakUrl;
            lblBaglanti.Text = kullanilacakUrl;

        }

        private void btnBaglantiTesti_Click(object sender, EventArgs e)
        {
            // A result of 1 counts as a working connection and reveals btnSayim; any other value
            // hides it again.
            if (Islemler.baglantiTestiRda(kullanilacakUrl) == 1)
            {
                btnSayim.Enabled = true;
                btnSayim.Visible = true;
                MessageBox.Show("Baglanti Başarı İle Kuruldu", "BAGLANTI TESTI", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            }
            else
            {
                btnSayim.Enabled = false;
                btnSayim.Visible = false;
                MessageBox.Show("Baglanti Kurulamadı!!!\nLutfen Daha Sonra Tekrar Deneyiniz.", "BAGLANTI TESTI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Prices the current line from txtFiyat (entered price), cmbFiyat (list price), quantity,
        /// three discount boxes and the VAT box. Results go into the form fields brutToplam and
        /// satirToplami and the 16-slot stokFiyatBilgileri array, and btnEkle is shown. A parse
        /// failure anywhere exits through the empty catch, leaving earlier results and btnEkle's
        /// visibility unchanged.
        /// </summary>
        private void btnFytHesapla_Click(object sender, EventArgs e)
        {
            float fBaseFiyat = 0;
            float fFiyat = 0;
            float fMiktar = 0;
            float fIskonto = 0, fIskonto2 = 0, fIskonto3 = 0;
            float iskontoTutar = 0, Iskonto2Tutar = 0, Iskonto3Tutar = 0;

            float fKdv = 0, fKdvTutar = 0, fBrutKdvTutar = 0;
            float fItemToplamAlisFiyaKdvLi = 0;
            float kdvTutariDetay = 0;

            try
            {
                // Commas are turned into dots before parsing so either decimal separator typed on
                // the device parses the same way; parsing uses the invariant culture, and
                // any parse failure drops into the empty catch with no fields changed.
                fBaseFiyat = float.Parse(txtFiyat.Text.Replace(",", "."), CultureInfo.InvariantCulture);
                fFiyat = float.Parse(cmbFiyat.Text.Replace(",", "."), CultureInfo.InvariantCulture);
                fMiktar = float.Parse(txtMiktar.Text.Replace(",", "."), CultureInfo.InvariantCulture);

                // A differing entered price is expressed as a first discount off the list price.
                // Example: entered 90, list 100 gives 100 * (1 - 90 / 100) = 10 percent.
                if (fBaseFiyat != fFiyat)
                {

                    // A zero list price is replaced in the combo by the entered price, but fFiyat
                    // stays 0, so the ratio below divides by zero and yields negative infinity;
                    // the text checks at the discount box treat that as no discount.
                    if (fFiyat == 0)
                    {
                        cmbFiyat.Items.Add(txtFiyat.Text);
                        cmbFiyat.Text = txtFiyat.Text;
                    }

                    float iskontoOrani = (float)100.0 * ((float)1.0 - (fBaseFiyat / fFiyat));
                    txtIskonto.Text = iskontoOrani.ToString();
                }

                // The texts "", "0", "NaN" and "-Infinity" all count as a zero rate and are not
                // parsed.
                if (txtKdv.Text != "" && txtKdv.Text != "0" && txtKdv.Text != "NaN" && txtKdv.Text != "-Infinity")
                {
                    fKdv = float.Parse(txtKdv.Text.Replace(",", "."), CultureInfo.InvariantCulture);
                }
                else
                {
                    fKdv = 0;
                }

                float fAlisFiyatiKdvDahil = 0;
                if (FrmGiris.fiyatListesiKDVDahil == "1")
                {
                    if (cmbKdvDahil.Text == "E")
                    {
                        // With a VAT-inclusive price list the VAT is stripped from the entered
                        // and list prices. Example: 118 at 18% gives 118 / 1.18 = 100. A price
                        // marked as VAT-exclusive is kept as entered.
                        fAlisFiyatiKdvDahil = fBaseFiyat / (1f + fKdv / 100f);
                        // Entered and list prices are divided by the same factor, so the discount
                        // ratio worked out above still holds after VAT is removed.
                        fFiyat = fFiyat / (1f + fKdv / 100f);
                    }
                    else
                    {
                        fAlisFiyatiKdvDahil = fBaseFiyat;
                    }


                }
                else
                {
                    fAlisFiyatiKdvDahil = fBaseFiyat;
                }
                // From here on base price holds the entered figure and list price the list
                // figure, so the discount derived above brings the list price down to the
                // entered one. A zero list price takes the entered price.
                fBaseFiyat = fAlisFiyatiKdvDahil;
                if (fFiyat == 0)
                {
                    fFiyat = fAlisFiyatiKdvDahil;
                }

                if (txtIskonto.Text != "" && txtIskonto.Text != "0" && txtIskonto.Text != "NaN" && txtIskonto.Text != "-Infinity")
                {
                    fIskonto = float.Parse(txtIskonto.Text.Replace(",", "."), CultureInfo.InvariantCulture);
                }
                else
                {
                    fIskonto = 0;
                }

                if (txtIskonto2.Text != "" && txtIskonto2.Text != "0" && txtIskonto2.Text != "NaN" && txtIskonto2.Text != "-Infinity")
                {
                    fIskonto2 = float.Parse(txtIskonto2.Text.Replace(",", "."), CultureInfo.InvariantCulture);
                }
                else
                {
                    fIskonto2 = 0;
                }

                if (txtIskonto3.Text != "" && txtIskonto3.Text != "0" && txtIskonto3.Text != "NaN" && txtIskonto3.Text != "-Infinity")
                {
                    fIskonto3 = float.Parse(txtIskonto3.Text.Replace(",", "."), CultureInfo.InvariantCulture);
                }
                else
                {
                    fIskonto3 = 0;
                }
                // Discounts cascade: each one applies to what is left after the ones before.
                // Example: list 100, quantity 2, discounts 10 and 5 give 20, then (200 - 20) * 5%
                // = 9, and a net line of 171.
                iskontoTutar = fFiyat * fMiktar * (fIskonto / 100);
                Iskonto2Tutar = ((fFiyat * fMiktar) - iskontoTutar) * (fIskonto2 / 100);
                Iskonto3Tutar = ((fFiyat * fMiktar) - iskontoTutar - Iskonto2Tutar) * (fIskonto3 / 100);

                float toplamIskontoTutar = iskontoTutar + Iskonto2Tutar + Iskonto3Tutar;

                brutToplam = fFiyat * fMiktar;
                fItemToplamAlisFiyaKdvLi = fBaseFiyat * fMiktar;
                satirToplami = brutToplam - toplamIskontoTutar;
                // Three VAT amounts are kept: on the net line after discounts, on the gross list
                // total, and on the entered price times quantity. Example: net 171 at 18 percent
                // gives 30.78.
                kdvTutariDetay = satirToplami * fKdv / 100;
                fBrutKdvTutar = brutToplam * fKdv / 100;
                fKdvTutar = fItemToplamAlisFiyaKdvLi * fKdv / 100;

                // Slot order is fixed: 0–1 prices, 2 net line, 3 entered total, 4 gross, 5
                // quantity, 6–11 each discount rate and its amount, 12 VAT rate, 13–15 the three
                // VAT amounts.
                stokFiyatBilgileri[0] = fBaseFiyat;
                stokFiyatBilgileri[1] = fFiyat;
                stokFiyatBilgileri[2] = satirToplami;
                stokFiyatBilgileri[3] = fItemToplamAlisFiyaKdvLi;
                stokFiyatBilgileri[4] = brutToplam;
                stokFiyatBilgileri[5] = fMiktar;
                stokFiyatBilgileri[6] = fIskonto;
                stokFiyatBilgileri[7] = iskontoTutar;
                stokFiyatBilgileri[8] = fIskonto2;
                stokFiyatBilgileri[9] = Iskonto2Tutar;
                stokFiyatBilgileri[10] = fIskonto3;
                stokFiyatBilgileri[11] = Iskonto3Tutar;
                stokFiyatBilgileri[12] = fKdv;
                stokFiyatBilgileri[13] = kdvTutariDetay;
                stokFiyatBilgileri[14] = fKdvTutar;
                stokFiyatBilgileri[15] = fBrutKdvTutar;
                // Reached only when every parse succeeded, so the add button appears only after a
                // complete calculation.
                btnEkle.Visible = true;

            }
            catch
            {

            }
        }

        /// <summary>
        /// Enter moves the yellow highlight and the cursor from the first discount to the second,
        /// then to the third.
        /// </summary>
        private void txtIskonto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtIskonto.BackColor = Color.White;
                txtIskonto2.BackColor = Color.Yellow;
                txtIskonto2.SelectAll();
                txtIskonto2.Focus();
            }
        }

        private void txtIskonto2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtIskonto2.BackColor = Color.White;
                txtIskonto3.BackColor = Color.Yellow;
                txtIskonto3.SelectAll();
                txtIskonto3.Focus();
            }
        }

        private void txtIskonto3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtIskonto3.BackColor = Color.White;
                // Enter on the last discount runs the price calculation and then moves focus to
                // the add button.
                btnFytHesapla_Click(sender, e);
                btnEkle.Focus();
            }
        }


    }

}
