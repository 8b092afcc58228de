/*
 * Runs a priced order-entry screen on a Windows CE device against a local SQL Server Compact
 * database whose path comes from FrmGiris. A product is found with stokBilgi, either from a
 * scanned or typed code or from the search grid. Enter then moves focus through the quantity and
 * discount boxes, and the line-price calculation fills the discounted price, line total and line
 * VAT. Focusing the add button adds the line through btnEkle_Click. The header-level discount
 * calculation fills the general discount fields and enables saving, and evrakKaydet writes those
 * fields and the shared totals into the order header. Several methods reassign and reuse the
 * shared Baglan and komut fields, each opening its own connection.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlServerCe;
using Microsoft.WindowsCE.Forms;



namespace DalreTix
{
    public partial class frmFiyatliSiparis : System.Windows.Forms.Form
    {
	/// <summary>
	/// Looks up a product by barcode or stock code and loads its name, unit conversion, the four
	/// price levels and the VAT rate for the current direction. On no match it clears every product
	/// field, turns the barcode box red and returns focus there. Any exception closes the
	/// connection, clears the product fields and shows the error.
	/// </summary>
	private void stokBilgi(String Data)
        {
            // Any failure in either query or in a parse below falls through to the catch block, so
            // a bad row in the stock tables behaves like a lookup error rather than a missing
            // product.
            try
            {
                // Reset first so the check after the first query can tell whether the barcode
                // table found anything. A lookup that does not go through the barcode table uses
                // the base unit.
                bulunanStokKodu = "";
                secilenBirimNo = 1;
                // The Baglan field is replaced on each lookup, so the catch block closes whichever
                // connection this call last assigned.
                Baglan = new System.Data.SqlServerCe.SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                komut = new System.Data.SqlServerCe.SqlCeCommand("SELECT STOK_KODU,I_YEDEK1  FROM TBLSTOKBAR WHERE (BARKOD=@barkod)", Baglan);
                // A null argument is sent as an empty string, so the parameter is never null and
                // an empty barcode is compared like any other text.
                komut.Parameters.AddWithValue("@barkod", Data ?? "");
                System.Data.SqlServerCe.SqlCeDataReader exec = komut.ExecuteReader();
                if (exec.Read())
                {
                    bulunanStokKodu = exec["STOK_KODU"].ToString();
                    // I_YEDEK1 holds the unit number of the scanned barcode (1, 2 or 3) and picks
                    // the conversion below. If the barcode table has no match, the base unit set
                    // above stays in place.
                    if (exec["I_YEDEK1"].ToString() != "")
                    {
                        // A value that is not an integer makes Int32.Parse throw, which sends the
                        // whole lookup to the catch block and clears the product fields.
                        secilenBirimNo = Int32.Parse(exec["I_YEDEK1"].ToString());
                    }
                }
                // This first reader is closed before the second command runs on the same open
                // connection.
                exec.Close();
                if (bulunanStokKodu == "")
                {
                    // The fallback matches the input against all three barcode columns and the
                    // stock code at once, so a stock code picked in the search grid is found here
                    // as well; only the first matching row is read.
                    komut = new System.Data.SqlServerCe.SqlCeCommand("SELECT *  FROM TBLSTSABIT WHERE (BARKOD1=@barkod1 OR BARKOD2=@barkod2 OR BARKOD3=@barkod3 OR STOK_KODU=@stokKodu)", Baglan);
                    komut.Parameters.AddWithValue("@barkod1", Data ?? "");
                    komut.Parameters.AddWithValue("@barkod2", Data ?? "");
                    komut.Parameters.AddWithValue("@barkod3", Data ?? "");
                    komut.Parameters.AddWithValue("@stokKodu", Data ?? "");
                }
                else
                {
                    // When the barcode table gave a code, only that exact stock row is fetched.
                    komut = new System.Data.SqlServerCe.SqlCeCommand("SELECT *  FROM TBLSTSABIT WHERE (STOK_KODU=@stokKodu)", Baglan);
                    komut.Parameters.AddWithValue("@stokKodu", bulunanStokKodu);
                }

                System.Data.SqlServerCe.SqlCeDataReader reader = komut.ExecuteReader();
                decimal kdvTeklifAlis, kdvTeklifSatis, kdvduru;
                if (reader.Read())
                {
                    // Set again here so that the fallback path, which began with an empty code,
                    // also leaves the found code in the field.
                    bulunanStokKodu = reader["STOK_KODU"].ToString();
                    bulunanStokAdi = reader["STOK_ADI"].ToString();
                    txtUrunKodu.Text = reader["STOK_KODU"].ToString();
                    txtUrunAdi.Text = reader["STOK_ADI"].ToString();

                    // Each value is turned into text and parsed back; a null column gives an empty
                    // string, which makes decimal.Parse throw into the catch block.
                    payda1 = decimal.Parse(reader["PAYDA_1"].ToString());
                    pay1 = decimal.Parse(reader["PAY_1"].ToString());
                    payda2 = decimal.Parse(reader["PAYDA2"].ToString());
                    pay2 = decimal.Parse(reader["PAY2"].ToString());
                    // cevrimDegeri stays 0 when PAYDA2 is 0, meaning no second unit is defined.
                    cevrimDegeri = (payda2 == 0) ? 0 : pay2 / payda2;

                    // Picks the quantity multiplier for the scanned unit: unit 1 gives 1, and unit
                    // 2 gives PAYDA_1 / PAY_1, so PAYDA_1 = 12 and PAY_1 = 1 gives 12. A zero
                    // divisor throws into the catch block, and any other unit number keeps the
                    // previous cevrimMiktar.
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
                    // "C" loads the four sales price levels; every other direction value loads the
                    // four purchase levels.
                    if (girisCikisTipi == "C")
                    {
                        cmbFiyat.Items.Add(reader["SATIS_FIAT1"].ToString());
                        cmbFiyat.Items.Add(reader["SATIS_FIAT2"].ToString());
                        cmbFiyat.Items.Add(reader["SATIS_FIAT3"].ToString());
                        cmbFiyat.Items.Add(reader["SATIS_FIAT4"].ToString());
                    }
                    else
                    {
                        cmbFiyat.Items.Add(reader["ALIS_FIAT1"].ToString());
                        cmbFiyat.Items.Add(reader["ALIS_FIAT2"].ToString());
                        cmbFiyat.Items.Add(reader["ALIS_FIAT3"].ToString());
                        cmbFiyat.Items.Add(reader["ALIS_FIAT4"].ToString());
                    }
                    // Four items were just added, so the first price level always becomes the
                    // selection and fills cmbFiyat.Text for the price calculation.
                    if (cmbFiyat.Items.Count > 0)
                    {
                        cmbFiyat.SelectedIndex = 0;
                    }

                    // Both VAT columns are parsed even though only one is shown, so a bad value in
                    // either column aborts the lookup.
                    kdvTeklifAlis = decimal.Parse(reader["ALIS_KDV_KODU"].ToString());
                    kdvTeklifSatis = decimal.Parse(reader["KDV_ORANI"].ToString());

                    kdvduru = 0;
                    if (girisCikisTipi == "C")
                    {
                        kdvduru = kdvTeklifSatis;
                    }
                    else
                    {
                        kdvduru = kdvTeklifAlis;
                    }

                    txtKdv.Text = kdvduru.ToString();
                    // Success cues: the barcode box goes back to white, and the quantity box turns
                    // yellow with its text selected, so the next keystrokes replace it.
                    txtBarkod.BackColor = System.Drawing.Color.White;
                    txtMiktar.BackColor = System.Drawing.Color.Yellow;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else
                {
                    // No product found: the product fields are reset to empty and zero, while the
                    // price list and VAT box keep what they held before.
                    bulunanStokKodu = "";
                    bulunanStokAdi = "";
                    txtUrunKodu.Text = "";
                    txtUrunAdi.Text = "";
                    payda1 = 0; pay1 = 0; payda2 = 0; pay2 = 0; cevrimDegeri = 0; cevrimMiktar = 0;
                    txtBarkod.BackColor = System.Drawing.Color.Red;
                    txtMiktar.BackColor = System.Drawing.Color.White;
                    txtBarkod.Text = "";
                    txtBarkod.Focus();
                }
                // On this path the reader and the connection are closed only after every value has
                // been read.
                reader.Close();
                Baglan.Close();
            }
            catch (Exception hata)
            {
                // Clears the same product fields as the no-match branch and also empties the price
                // list, but leaves the barcode colour, text and focus as they were.
                Baglan.Close();
                bulunanStokKodu = "";
                bulunanStokAdi = "";
                txtUrunKodu.Text = "";
                txtUrunAdi.Text = "";
                payda1 = 0; pay1 = 0; payda2 = 0; pay2 = 0; cevrimDegeri = 0; cevrimMiktar = 0;
                cmbFiyat.Items.Clear();
                MessageBox.Show(hata.Message);
            }
        }
	private void txtMiktar_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter in the quantity box goes to the first discount box when priced entry is
            // checked; otherwise it goes straight to the add button.
            if (e.KeyChar == (Char)13)
            {
                txtMiktar.BackColor = System.Drawing.Color.White;
                if (chkFiyatliGiris.Checked)
                {
                    txtIskonto.BackColor = System.Drawing.Color.Yellow;
                    txtIskonto.SelectAll();
                    txtIskonto.Focus();
                }
                else
                {
                    // Focusing btnEkle fires btnEkle_GotFocus, which calls btnEkle_Click, so this
                    // step adds the line at once.
                    btnEkle.Focus();
                }

            }
        }
	private void chkBedelsiz_CheckStateChanged(Object sender, EventArgs e)
        {
            // Free-of-charge sets discount 1 to 100, which is a full discount; unchecking sets it
            // to 0. Only the text changes, and prices follow on the next run of
            // btnFytHesapla_Click.
            if (chkBedelsiz.Checked)
            {
                txtIskonto.Text = "100";
            }
            else
            {
                txtIskonto.Text = "0";
            }
        }
	private void txtFisNo_TextChanged(Object sender, EventArgs e)
        {

        }
	private void btnKapat_Click_1(Object sender, System.EventArgs e)
        {
            // The dialog result is compared through its string form, so only OK closes the form.
            if ((MessageBox.Show("DIKKAT! \nPROGRAMDAN CIKMAK ISTEDIGINIZE EMIN MISINIZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1)).ToString() == "OK")
            {
                Close();
            }
        }
	private void button1_Click(Object sender, System.EventArgs e)
        {
            // The branch picker opens non-modally and receives this form and the branch code box
            // it is meant to fill.
            frmRehberSubeler rehberSube = new frmRehberSubeler(this, txtSubeKodu,0);
            rehberSube.Show();
        }
	private void button2_Click(Object sender, System.EventArgs e)
        {
            // The branch code box must hold an integer; otherwise int.Parse throws before the
            // warehouse picker opens.
            frmRehberDepo rehberDepo = new frmRehberDepo(this, txtDepoKodu, 0, int.Parse(txtSubeKodu.Text));
            rehberDepo.Show();
        }
	private void txtCariKodu_TextChanged(Object sender, System.EventArgs e)
        {
            // Every change to the account code, keystroke by keystroke, looks up the account title
            // again.
            txtUnvan.Text = Islemler.cariUnvanNe(txtCariKodu.Text);
        }
	private void btnRehberStok_Click(Object sender, System.EventArgs e)
        {
            // Tab index 3 holds the stock search controls, and focus goes to the name search box.
            tabControl1.SelectedIndex = 3;
            txtStokAdiArama.Focus();
        }
	private void txtFisNo_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)13)
            {
                kontrolFisno();



            }
        }
	private void tabControl1_GotFocus(Object sender, System.EventArgs e)
        {
        }
	private void btnKapat2_Click(Object sender, System.EventArgs e)
        {
            Close();
        }
	private void chkBaglantiTuru_CheckStateChanged(Object sender, System.EventArgs e)
        {
            // Checked selects the remote address and unchecked the local one. The choice is also
            // written to the static field on FrmGiris and shown in the label.
            if (chkBaglantiTuru.Checked)
            {
                kullanilacakUrl = uzakUrlAdresi;
            }
            else
            {
                kullanilacakUrl = yerelUrlAdresi;
            }
            FrmGiris.urlSSECESAAktarimdaKullanilacak = kullanilacakUrl;
            lblBaglanti.Text = kullanilacakUrl;
        }
	private void btnBaglantiTesti_Click(Object sender, System.EventArgs e)
        {
            // The button only becomes usable when the connection test returns exactly 1; any other
            // result hides and disables it.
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
	/// Works out the discounted unit price, line total and line VAT from the selected price, the
	/// quantity and three cascading discounts. If the condition below is false, it instead derives
	/// the first discount back from a typed discounted price. Parse failures are shown, and the
	/// add button is hidden until a calculation succeeds.
	/// </summary>
	private void btnFytHesapla_Click(object sender, System.EventArgs e)
        {
            try
            {
                float uFYT;
                float Isk1;
                float Isk2;
                float Isk3;
                float katIsk1;
                float katIsk2;
                float katIsk3;
                float toplamias;
                // The reverse path is taken only when the discounted price box is not empty, its
                // text is not "0" (unless discount 1 is negative), and discount 2 is not above
                // zero. Because a forward run writes a non-zero discounted price, a second click
                // with discount 2 at 0 takes the reverse path.
                if (!(txtIskontoluFiyat.Text != "" && (txtIskontoluFiyat.Text != "0" || !(float.Parse(txtIskonto.Text.ToString()) >= 0)) && !(float.Parse(txtIskonto2.Text.ToString()) > 0)))
                {

                    // A price of exactly "0" only shows a warning: nothing is calculated, yet the
                    // add button is still shown below.
                    if (cmbFiyat.Text.ToString() == "0")
                    {
                        MessageBox.Show("Fiyat Listesinde Bu Ürüne Fiyat Bilgisi Girilmemiş\nGirdiğiniz Değerler Esas Alınacaktır.\nLütfen Fiyat Bilgilerini Tekrar Kontrol Ediniz!!!", "DİKKAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);
                    }
                    else
                    {
                        toplamias = 0;
                        uFYT = float.Parse(cmbFiyat.Text.ToString());


                        // Discounts cascade on the running remainder. With quantity 2, price 50
                        // and discounts 10, 5 and 0, the gross is 100, discount 1 is 10, discount
                        // 2 is (100 - 10) * 5 / 100 = 4.5, and discount 3 is 0.
                        toplamias = float.Parse(txtMiktar.Text) * uFYT;
                        Isk1 = float.Parse(txtIskonto.Text.ToString());
                        iskonto1Toplami = (toplamias * Isk1) / 100;
                        Isk2 = float.Parse(txtIskonto2.Text.ToString());
                        iskonto2Toplami = ((toplamias - iskonto1Toplami) * Isk2) / 100;
                        Isk3 = float.Parse(txtIskonto3.Text.ToString());
                        iskonto3Toplami = ((toplamias - iskonto1Toplami - iskonto2Toplami) * Isk3) / 100;

                        // The same cascade applies per unit: 50 becomes 45, then 42.75, then
                        // 42.75, and that value is written to the discounted price box.
                        katIsk1 = uFYT - ((uFYT * Isk1) / 100);
                        katIsk2 = katIsk1 - (katIsk1 * Isk2 / 100);
                        katIsk3 = katIsk2 - (katIsk2 * Isk3 / 100);
                        txtIskontoluFiyat.Text = katIsk3.ToString();

                        // The line total uses the discounted unit price and the VAT is a
                        // percentage of it: 42.75 * 2 = 85.5, and at a VAT of 18 that gives 85.5 *
                        // 18 / 100 = 15.39.
                        satirToplami = (katIsk3) * (float.Parse(txtMiktar.Text));
                        satirKdvtoplami = (satirToplami * float.Parse(txtKdv.Text)) / 100;
                    }
                }
                else
                {
                    uFYT = float.Parse(cmbFiyat.Text.ToString());
                    katIsk3 = float.Parse(txtIskontoluFiyat.Text.ToString());
                    // Discount 1 is derived back from the typed price: 100 * (1 - 45 / 50) = 10. A
                    // zero list price makes the division give negative infinity, or NaN when the
                    // typed price is also zero.
                    Isk1 = 100 * ((1 - (katIsk3 / uFYT)));
                    txtIskonto.Text = "" + Isk1;
                }

                // Catches the text that the zero-price division above leaves in the box and puts 0
                // back.
                if (((txtIskonto.Text.Trim()).ToString() == "-Infinity") || ((txtIskonto.Text.Trim()).ToString() == "NaN"))
                {
                    txtIskonto.Text = "0";
                }
                // Every path that gets here without an exception shows the add button, including
                // the zero-price warning path.
                btnEkle.Visible = true;
            }
            catch (Exception hata)
            {
                // A parse failure in any box hides the add button, so no line can be added until a
                // calculation succeeds.
                btnEkle.Visible = false;
                MessageBox.Show(hata.Message);
            }
        }
	private void txtIskonto_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)13)
            {
                // Enter moves the yellow highlight and focus from discount 1 to discount 2,
                // selecting its text.
                txtIskonto.BackColor = System.Drawing.Color.White;
                txtIskonto2.BackColor = System.Drawing.Color.Yellow;
                txtIskonto2.SelectAll();
                txtIskonto2.Focus();
            }
        }
	private void txtIskonto2_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)13)
            {
                // Enter moves the yellow highlight and focus from discount 2 to discount 3.
                txtIskonto2.BackColor = System.Drawing.Color.White;
                txtIskonto3.BackColor = System.Drawing.Color.Yellow;
                txtIskonto3.SelectAll();
                txtIskonto3.Focus();
            }
        }
	private void txtIskonto3_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)13)
            {
                txtIskonto3.BackColor = System.Drawing.Color.White;
                // Enter on the last discount runs the line calculation first, so the add triggered
                // by focusing btnEkle uses the fresh totals.
                btnFytHesapla_Click(sender, e);
                btnEkle.Focus();
            }
        }
	private void btnGenelIskontoHesapla_Click(Object sender, System.EventArgs e)
        {
            // Saving is enabled before the calculation runs, so it stays enabled even when the
            // calculation fails.
            btnEvrakKaydet.Enabled = true;
            // Any exception in this block is swallowed with no message, and the totals keep
            // whatever values they held before the failure.
            try
            {
                float uFYT;
                float Isk1;
                float Isk2;
                float Isk3;

                float katIsk1;
                float katIsk2;
                float katIsk3;

                // The reverse path runs only when the general discount 1 text is not empty and not
                // "0" but parses to a value at or below zero, such as "-5" or "0.0". Text like
                // "5", "0" or "" takes the calculation path.
                if (!(txtGenIsk1.Text != "" && (txtGenIsk1.Text != "0" || !(float.Parse(txtGenIsk1.Text.ToString()) >= 0)) && !(float.Parse(txtGenIsk1.Text.ToString()) > 0)))
                {
                    // A grand total of exactly "0" only produces a warning, and no totals change.
                    if (txtGenelToplam.Text.ToString() == "0")
                    {
                        MessageBox.Show("Genek İskonto Bilgisi Girilmemiş\nGirdiğiniz Değerler Esas Alınacaktır.\nLütfen Fiyat Bilgilerini Tekrar Kontrol Ediniz!!!", "DİKKAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);
                    }
                    else
                    {
                        float bugencII;

                        float geneliskontoToplam;
                        uFYT = 0;
                        // Starts from the subtotal field. With a subtotal of 1000 and discounts
                        // 10, 5 and 0, the discount parts are 100, 45 and 0, the subtotal cascades
                        // to 855, and the invoice discount is 145.
                        uFYT = araToplam;

                        float kdvGeneliskontoToplam;
                        kdvGeneliskontoToplam = genelKDVToplam;

                        // An empty discount box counts as 0, but non-numeric text throws and is
                        // swallowed by the empty catch.
                        Isk1 = float.Parse(txtGenIsk1.Text == "" ? "0" : txtGenIsk1.Text.ToString());
                        geneliskonto1Toplami = (uFYT * Isk1) / 100;
                        Isk2 = float.Parse(txtGenIsk2.Text == "" ? "0" : txtGenIsk2.Text.ToString());
                        geneliskonto2Toplami = ((uFYT - geneliskonto1Toplami) * Isk2) / 100;
                        Isk3 = float.Parse(txtGenIsk3.Text == "" ? "0" : txtGenIsk3.Text.ToString());
                        geneliskonto3Toplami = ((uFYT - geneliskonto1Toplami - geneliskonto2Toplami) * Isk3) / 100;

                        katIsk1 = uFYT - ((uFYT * Isk1) / 100);
                        katIsk2 = katIsk1 - (katIsk1 * Isk2 / 100);
                        katIsk3 = katIsk2 - (katIsk2 * Isk3 / 100);
                        bugencII = katIsk3;
                        genelFaturaIndirimiToplami = araToplam - katIsk3;

                        // The VAT total is scaled by the same three factors instead of being
                        // recomputed per line: 180 becomes 162, then 153.9, then 153.9, and the
                        // grand total is 855 + 153.9 = 1008.9.
                        kdvGeneliskontoToplam = (kdvGeneliskontoToplam * (100 - Isk1)) / 100;
                        kdvGeneliskontoToplam = (kdvGeneliskontoToplam * (100 - Isk2)) / 100;
                        kdvGeneliskontoToplam = (kdvGeneliskontoToplam * (100 - Isk3)) / 100;

                        txtFaturaIndirimi.Text = genelFaturaIndirimiToplami.ToString();
                        txtKdvToplami.Text = kdvGeneliskontoToplam.ToString();

                        geneliskontoToplam = 0;
                        geneliskontoToplam = bugencII + kdvGeneliskontoToplam;
                        txtGenelToplam.Text = geneliskontoToplam.ToString();

                    }
                }
                else
                {
                    // This path repeats the line-level reverse calculation on the current
                    // product's price boxes, then calls toplamlar.
                    uFYT = float.Parse(cmbFiyat.Text.ToString());
                    katIsk3 = float.Parse(txtIskontoluFiyat.Text.ToString());
                    Isk1 = 100 * ((1 - (katIsk3 / uFYT)));
                    txtIskonto.Text = "" + Isk1;
                    toplamlar();
                }
                if (((txtIskonto.Text.Trim()).ToString() == "-Infinity") || ((txtIskonto.Text.Trim()).ToString() == "NaN"))
                {
                    txtIskonto.Text = "0";
                }
                btnEkle.Visible = true;
            }
            catch
            {
            }
        }
	private void btnEvrakKaydet_Click(Object sender, System.EventArgs e)
        {
            // The save button disables itself after one save and is enabled again only by the
            // general discount calculation. It is disabled even when evrakKaydet reports an error.
            btnSayim.Visible = true;
            evrakKaydet();
            btnEvrakKaydet.Enabled = false;
        }
	/// <summary>
	/// Writes the order header for the current slip number. An existing number is updated, a new
	/// one is inserted with the date, second account and project code. SqlCe errors are shown with
	/// their native code, other errors with their message, and the connection is closed either way.
	/// </summary>
	private void evrakKaydet()
	{
        try
        {
	    // Formatting the picker value as yyyy-MM-dd and parsing it back drops the time of day; if
	    // the parse fails, today's date is used.
	    string sDate=string.Format("{0:yyyy-MM-dd}", dtpTarih.Value);		
            try
            {
                sayimTarihi = DateTime.Parse(sDate);
            }
            catch
            {
               sayimTarihi=DateTime.Today;
            }
            Baglan = new System.Data.SqlServerCe.SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            Baglan.Open();
            string sql = "SELECT * FROM TABLOSIPARISUST WHERE FATIRS_NO=@fisNo";


            System.Data.SqlServerCe.SqlCeCommand kontrolKomut = new System.Data.SqlServerCe.SqlCeCommand(sql, Baglan);
            // Decides between update and insert by checking whether a header with this slip number
            // already exists.
            kontrolKomut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
            System.Data.SqlServerCe.SqlCeDataReader exec = kontrolKomut.ExecuteReader();
            string sqlOncesi = "";
            bool yeniKayit = false;
            if (exec.Read())
            {
                // The update only touches rows with AKTARILDI = 0, so a header whose flag is
                // non-zero is left as it is without any error; new rows are inserted with
                // AKTARILDI = 0.
                sqlOncesi = "UPDATE TABLOSIPARISUST SET CARI_KODU=@cariKodu,TIPI=@tipi,BRUTTUTAR=@brutTutar,SAT_ISKT=@satIsk,GEN_ISK1T=@genIsk1t,GEN_ISK2T=@genIsk2t,GEN_ISK3T=@genIsk3t,GEN_ISK1O=@genIsk1o,GEN_ISK2O=@genIsk2o,GEN_ISK3O=@genIsk3o,KDV=@kdv,KDV_DAHIL=@kdvDahil,GENELTOPLAM=@genelToplam WHERE FATIRS_NO=@fisNo AND AKTARILDI=0";
            }
            else
            {
                sqlOncesi = "INSERT INTO TABLOSIPARISUST (CARI_KODU,TIPI,BRUTTUTAR,SAT_ISKT,GEN_ISK1T,GEN_ISK2T,GEN_ISK3T,GEN_ISK1O,GEN_ISK2O,GEN_ISK3O,KDV,KDV_DAHIL,GENELTOPLAM,FATIRS_NO,AKTARILDI,TARIH,CARI_KOD2,PROJE_KODU) VALUES(@cariKodu,@tipi,@brutTutar,@satIsk,@genIsk1t,@genIsk2t,@genIsk3t,@genIsk1o,@genIsk2o,@genIsk3o,@kdv,@kdvDahil,@genelToplam,@fisNo,0,@tarih,@cariKodu2,@projeKodu)";
                yeniKayit = true;
            }
            // The check reader is closed before the write command runs on the same connection.
            exec.Close();
            komut = new System.Data.SqlServerCe.SqlCeCommand(sqlOncesi, Baglan);
            komut.Parameters.AddWithValue("@cariKodu", txtCariKodu.Text);
            // Only the first character of the type is stored; an empty type box makes Substring
            // throw, and that error is shown by the general catch.
            komut.Parameters.AddWithValue("@tipi", cmbTipi.Text.ToString().Substring(0, 1));
            komut.Parameters.AddWithValue("@brutTutar", brutToplam);
            komut.Parameters.AddWithValue("@satIsk", genelSatirIskontoToplami);
            komut.Parameters.AddWithValue("@genIsk1t", geneliskonto1Toplami);
            komut.Parameters.AddWithValue("@genIsk2t", geneliskonto2Toplami);
            komut.Parameters.AddWithValue("@genIsk3t", geneliskonto3Toplami);
            // The discount percentages are stored as raw text, while the VAT and grand totals
            // below have commas replaced with dots so that decimal-comma text is sent with a dot
            // separator.
            komut.Parameters.AddWithValue("@genIsk1o", txtGenIsk1.Text);
            komut.Parameters.AddWithValue("@genIsk2o", txtGenIsk2.Text);
            komut.Parameters.AddWithValue("@genIsk3o", txtGenIsk3.Text);
            komut.Parameters.AddWithValue("@kdv", txtKdvToplami.Text.ToString().Replace(",", "."));
            komut.Parameters.AddWithValue("@kdvDahil", cmbKdvDahil.Text);
            komut.Parameters.AddWithValue("@genelToplam", txtGenelToplam.Text.ToString().Replace(",", "."));
            komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
            // These three parameters are added only for the insert, because the update statement
            // does not refer to them.
            if (yeniKayit)
            {
                komut.Parameters.AddWithValue("@tarih", sayimTarihi);
                komut.Parameters.AddWithValue("@cariKodu2", txtCariKodu2.Text);
                komut.Parameters.AddWithValue("@projeKodu", cmbProjeKodu.Text);
            }
            // The connection is closed here and again in finally; closing a connection that is
            // already closed has no effect.
            komut.ExecuteNonQuery();

            Baglan.Close();
        }
        catch (SqlCeException hata)
        {
            MessageBox.Show("" + hata.Message.ToString() + hata.NativeError.ToString());
        }
        catch (Exception hata)
        {
            MessageBox.Show(hata.Message);
        }
        finally
        {
            Baglan.Close();
        }
    }
	private void txtFisNo_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }
	private void txtCariKodu_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter in the account code moves to the second account code only when a slip number
            // is present; otherwise focus stays put.
            if (e.KeyChar == (Char)13)
            {
                if (txtFisNo.Text != "")
                {
                    txtCariKodu2.Focus();
                }
            }
        }
	private void cmbKdvDahil_SelectedIndexChanged(Object sender, System.EventArgs e)
        {

        }
	private void btnEkle_GotFocus(Object sender, System.EventArgs e)
        {
            // Any arrival of focus on the add button, by tab, tap or code, adds the current line
            // through btnEkle_Click.
            btnEkle_Click(sender, e);
        }
	private void txtSubeKodu_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)13)
            {
                // Enter in the branch code moves to the warehouse code only when a slip number is
                // present.
                if (txtFisNo.Text != "")
                {
                    txtDepoKodu.Focus();
                }
            }
        }
	private void txtBarkod_TextChanged_1(Object sender, EventArgs e)
        {
        }
	private void cmbTipi_SelectedIndexChanged(Object sender, System.EventArgs e)
        {

        }
	private void btnStokAdiArama_Click(Object sender, System.EventArgs e)
        {
            Baglan = new System.Data.SqlServerCe.SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            // Any error leaves the grid as it was, with no message, after closing the connection.
            try
            {
                Baglan.Open();
                string arananKelime = "";
                string arananDeger = "";
                // "Contains" wraps the text as %text% and otherwise only a trailing % is added, so
                // "kal" becomes "%kal%" or "kal%". Wildcards typed by the user keep their LIKE
                // meaning.
                if (radioIcindeGecen.Checked)
                {
                    arananKelime = " STOK_ADI LIKE @aranan";
                    arananDeger = "%" + txtStokAdiArama.Text + "%";
                }
                else
                {
                    arananKelime = " STOK_ADI LIKE @aranan";
                    arananDeger = txtStokAdiArama.Text + "%";
                }
                // Only the fixed column clause is concatenated into the SQL; the search text
                // travels as a parameter.
                adp1 = new System.Data.SqlServerCe.SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,BARKOD1,BARKOD2,BARKOD3 FROM TBLSTSABIT  WHERE " + arananKelime + " ORDER BY STOK_ADI ASC", Baglan);
                adp1.SelectCommand.Parameters.AddWithValue("@aranan", arananDeger);
                System.Data.DataSet dataTable = new System.Data.DataSet();
                adp1.Fill(dataTable, "TBLSTSABIT");
                // The column order of the SELECT (code, name, first barcode) is what
                // dgStokArama_Click reads through indexes 0, 1 and 2.
                dgStokArama.DataSource = dataTable.Tables[0];
                dgStokArama.ColumnHeadersVisible = true;
                Baglan.Close();
                txtStokAdiArama.Focus();
            }
            catch
            {
                Baglan.Close();
            }
        }
	private void btnStokKoduArama_Click(Object sender, System.EventArgs e)
        {
            Baglan = new System.Data.SqlServerCe.SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                Baglan.Open();
                string arananKelime = "";
                string arananDeger = "";
                // Same matching rule as the name search, applied to the stock code and ordered by
                // code.
                if (radioIcindeGecen.Checked)
                {
                    arananKelime = " STOK_KODU LIKE @aranan";
                    arananDeger = "%" + txtStokKoduArama.Text + "%";
                }
                else
                {
                    arananKelime = " STOK_KODU LIKE @aranan";
                    arananDeger = txtStokKoduArama.Text + "%";
                }
                adp1 = new System.Data.SqlServerCe.SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,BARKOD1,BARKOD2,BARKOD3 FROM TBLSTSABIT  WHERE " + arananKelime + " ORDER BY STOK_KODU ASC", Baglan);
                adp1.SelectCommand.Parameters.AddWithValue("@aranan", arananDeger);
                System.Data.DataSet dataTable = new System.Data.DataSet();
                adp1.Fill(dataTable, "TBLSTSABIT");
                dgStokArama.DataSource = dataTable.Tables[0];
                dgStokArama.ColumnHeadersVisible = true;
                Baglan.Close();
                txtStokKoduArama.Focus();
            }
            catch
            {
                Baglan.Close();
            }
        }
        private void dgStokArama_Click(object sender, EventArgs e)
        {
            // The row comes from the grid's current cell; the cell values are read inside the try
            // block so that failures are ignored.
            int ri = dgStokArama.CurrentCell.RowNumber;
            
            string strStokkodu;
            string strStokAdi;
            string strBarkod;
            try
            {
                strStokkodu = (dgStokArama[ri, 0]).ToString();
                strStokAdi = (dgStokArama[ri, 1]).ToString();
                strBarkod = (dgStokArama[ri, 2]).ToString();
                if ((MessageBox.Show(strStokkodu + " - " + strStokAdi + " ÜRÜNÜNÜ SEÇTİNİZ\nDEVAM İÇİN OK/YES VAZGECMEK İÇİN CANCEL/NO I SECINIZ", "STOK SECME", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1)).ToString() == "OK")
                {
                    // The stock code is passed in place of a barcode; when the barcode table has
                    // no such entry, the second query in stokBilgi matches it through STOK_KODU.
                    if (baglantiVarmi == 0)
                    {
                        stokBilgi(strStokkodu);
                    }
                    else
                    {
                        stokBilgi(strStokkodu);
                    }
                    // Returns to the entry tab and overwrites the barcode box and quantity after
                    // stokBilgi, so even on a failed lookup focus ends in the quantity box with 1
                    // selected.
                    tabControl1.SelectedIndex = 1;
                    txtBarkod.Text = strBarkod;
                    txtMiktar.Text = "1";
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
            catch
            {
               
            }      
        }

        private void txtFisNo_GotFocus(object sender, EventArgs e)
        {
            
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            
        }

        private void txtMiktar_GotFocus(object sender, EventArgs e)
        {
            // Turns on the soft input panel so that a quantity can be typed on the device.
            inputPanel1.Enabled = true;
        }

        private void txtKdv_GotFocus(object sender, EventArgs e)
        {
            
        }
    }


}
