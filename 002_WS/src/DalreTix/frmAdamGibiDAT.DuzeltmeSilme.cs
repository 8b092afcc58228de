/*
 * Event handlers for a form that lets a user fix, delete and list lines of one receipt (FISNO) in
 * the SQL Server CE table TABLODAT, search stock in TBLSTSABIT, and pick source and target branch
 * and depot. Every database handler builds a fresh connection from
 * FrmGiris.dosyayoluHareketDatabase, opens it, works through the shared fields Baglan, komut and
 * adp1, and closes it again. Writes, counts and grid reloads only touch rows with AKTARILDI=0.
 * Editing takes two steps: mnuDuzelt_Click loads a grid row into the entry fields and switches the
 * buttons to edit mode, then btnDuzelt_Click saves the quantity and switches them back.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data;
using System.Globalization;

namespace DalreTix
{
    public partial class frmAdamGibiDAT : Form
    {

        /// <summary>
        /// After confirmation, deletes every untransferred line of the current receipt, then
        /// refreshes the count labels and the grid. The field reset at the end runs even when the
        /// user cancels.
        /// </summary>
        private void btnYeni_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("   DIKKAT! \nDAT SILINECEKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "DAT SILME", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                Baglan = new SqlCeConnection(@"DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    Baglan.Open();
                    // Only rows still marked AKTARILDI=0 are removed; lines of the same receipt
                    // that are already transferred stay.
                    komut = new SqlCeCommand("DELETE FROM TABLODAT  WHERE FISNO=@fisNo AND AKTARILDI=0", Baglan);
                    komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                    komut.ExecuteNonQuery();
                    // The same command object is reused, so the @fisNo parameter added for the
                    // DELETE is still attached and feeds the count query without being added
                    // again.
                    komut.CommandText = "SELECT COUNT(*) AS SAYI FROM TABLODAT WHERE FISNO=@fisNo AND AKTARILDI=0";
                    komut.Connection = Baglan;
                    SqlCeDataReader x;
                    x = komut.ExecuteReader();
                    int kullaniciHareketKontrol;
                    kullaniciHareketKontrol = 0;
                    // COUNT(*) always returns one row, so Read succeeds and the labels show the
                    // remaining count. Right after the delete above this is normally 0.
                    if (x.Read())
                    {
                        kullaniciHareketKontrol = int.Parse(x["SAYI"].ToString());
                        lblKayitSayisi.Text = "Kayıt Sayısı : " + x["SAYI"].ToString();
                        this.Text = x["SAYI"].ToString() + " Satır";
                    }
                    x.Close();
                    adp1 = new SqlCeDataAdapter("SELECT ID,STOK_ADI,STOK_KODU,MIKTAR,BARKOD,SERINO FROM TABLODAT  WHERE FISNO=@fisNo AND AKTARILDI=0", Baglan);
                    adp1.SelectCommand.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                    DataSet ds = new DataSet();
                    // The DataSet table name has no effect on binding, because the grid takes
                    // Tables[0], the only table filled.
                    adp1.Fill(ds, "TABLOSAYIM");
                    dgSayim.DataSource = ds.Tables[0];

                    Baglan.Close();

                }
                catch
                {
                    Baglan.Close();
                }
            }
            // Clears the product lookup and unit-conversion state so the next scan starts from the
            // base unit (secilenBirimNo 1).
            bulunanStokKodu = "";
            bulunanStokAdi = "";
            this.txtUrunKodu.Text = "";
            this.txtUrunAdi.Text = "";
            payda1 = 0;
            pay1 = 0;
            payda2 = 0;
            pay2 = 0;
            cevrimDegeri = 0;
            cevrimMiktar = 0;
            secilenBirimNo = 1;
            txtBarkod.Text = "";
            txtBarkod.Focus();
        }

        /// <summary>
        /// Saves the quantity typed in edit mode and reloads the grid. Any SqlCe, format or
        /// overflow error is shown in a message box, and the edit state is reset afterwards in
        /// every case.
        /// </summary>
        private void btnDuzelt_Click(object sender, EventArgs e)
        {
            try
            {
                Baglan = new SqlCeConnection(@"DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();

                // A comma is turned into a dot before parsing with the invariant culture, so "2,5"
                // and "2.5" both give 2.5. "1.234,5" becomes "1.234.5" and raises FormatException.
                decimal miktar = decimal.Parse(txtMiktar.Text.ToString().Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture);
                // The update matches on stock code and receipt, not on the row ID. Every
                // untransferred line of that stock code in the receipt gets the new quantity.
                komut = new SqlCeCommand("UPDATE TABLODAT SET MIKTAR=@miktar WHERE STOK_KODU=@stokKodu AND FISNO=@fisNo AND AKTARILDI=0", Baglan);
                komut.Parameters.AddWithValue("@miktar", miktar);
                komut.Parameters.AddWithValue("@stokKodu", txtUrunKodu.Text);
                komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                komut.ExecuteNonQuery();
                adp1 = new SqlCeDataAdapter("SELECT ID,STOK_ADI,STOK_KODU,MIKTAR,BARKOD,SERINO FROM TABLODAT WHERE FISNO=@fisNo AND AKTARILDI=0", Baglan);
                adp1.SelectCommand.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                DataSet ds = new DataSet();
                adp1.Fill(ds, "TABLODAT");
                dgSayim.DataSource = ds.Tables[0];
                dgSayim.ColumnHeadersVisible = true;
                Baglan.Close();
            }
            catch (SqlCeException sq)
            {

                Baglan.Close();
                MessageBox.Show(sq.Message.ToString() + sq.NativeError.ToString());

            }
            catch (FormatException fe)
            {

                Baglan.Close();
                MessageBox.Show(fe.Message.ToString());

            }
            catch (OverflowException oe)
            {

                Baglan.Close();
                MessageBox.Show(oe.Message.ToString());

            }

            // Leaves edit mode: btnEkle is re-enabled and btnDuzelt hidden, undoing what
            // mnuDuzelt_Click set. An exception type not caught above skips this reset.
            btnDuzelt.Visible = false;
            btnEkle.Enabled = true;
            bulunanStokKodu = "";
            bulunanStokAdi = "";
            this.txtUrunKodu.Text = "";
            this.txtUrunAdi.Text = "";
            payda1 = 0;
            pay1 = 0;
            txtSeriNo.Text = "";
            txtMiktar.Text = "";
            payda2 = 0;
            pay2 = 0;
            cevrimDegeri = 0;
            cevrimMiktar = 0;
            secilenBirimNo = 1;


            txtBarkod.Text = "";
            txtBarkod.Focus();

        }

        /// <summary>
        /// Context-menu delete. After confirmation it removes every untransferred line of the
        /// receipt whose stock code matches the selected grid row, then refreshes the counts and
        /// the grid.
        /// </summary>
        private void mnuSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("   DIKKAT! \nDAT SILINECEKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "DAT KAYIT SILME", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {

                Baglan = new SqlCeConnection(@"DataSource=" + FrmGiris.dosyayoluHareketDatabase);

                try
                {
                    Baglan.Open();
                    int nusatir;
                    nusatir = this.dgSayim.CurrentCell.RowNumber;
                    string stokKodu;
                    // Column 2 of the grid is STOK_KODU, because the grid is always bound to a
                    // SELECT listing ID, STOK_ADI, STOK_KODU in that order.
                    stokKodu = dgSayim[nusatir, 2].ToString();
                    komut = new SqlCeCommand("DELETE  FROM TABLODAT WHERE STOK_KODU=@stokKodu AND FISNO=@fisNo AND AKTARILDI=0", Baglan);
                    komut.Parameters.AddWithValue("@stokKodu", stokKodu);
                    komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                    komut.ExecuteNonQuery();
                    // The stock-code parameter is dropped so the reused command carries only
                    // @fisNo into the count query.
                    komut.Parameters.RemoveAt("@stokKodu");
                    komut.CommandText = "SELECT COUNT(*) AS SAYI FROM TABLODAT WHERE FISNO=@fisNo AND AKTARILDI=0";
                    komut.Connection = Baglan;
                    SqlCeDataReader x;
                    x = komut.ExecuteReader();
                    int kullaniciHareketKontrol;
                    kullaniciHareketKontrol = 0;
                    if (x.Read())
                    {
                        kullaniciHareketKontrol = int.Parse(x["SAYI"].ToString());
                        lblKayitSayisi.Text = "Kayıt Sayısı : " + x["SAYI"].ToString();
                        this.Text = x["SAYI"].ToString() + " Satır";
                    }
                    x.Close();
                    adp1 = new SqlCeDataAdapter("SELECT ID,STOK_ADI,STOK_KODU,MIKTAR,BARKOD,SERINO FROM TABLODAT  WHERE FISNO=@fisNo AND AKTARILDI=0", Baglan);
                    adp1.SelectCommand.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                    DataSet ds = new DataSet();
                    adp1.Fill(ds, "TABLODAT");
                    dgSayim.DataSource = ds.Tables[0];
                    dgSayim.ColumnHeadersVisible = true;
                    Baglan.Close();
                }
                catch (SqlCeException sq)
                {
                    Baglan.Close();
                    MessageBox.Show(sq.Message.ToString() + sq.NativeError.ToString());
                }
            }
            bulunanStokKodu = "";
            bulunanStokAdi = "";
            this.txtUrunKodu.Text = "";
            this.txtUrunAdi.Text = "";
            payda1 = 0;
            pay1 = 0;
            payda2 = 0;
            pay2 = 0;
            cevrimDegeri = 0;
            cevrimMiktar = 0;
            secilenBirimNo = 1;
            txtBarkod.Text = "";
            txtBarkod.Focus();
        }

        /// <summary>
        /// Loads the selected grid row, looked up by its ID, into the entry fields and switches to
        /// edit mode, ready for btnDuzelt_Click.
        /// </summary>
        private void mnuDuzelt_Click(object sender, EventArgs e)
        {
            int secilen = this.dgSayim.CurrentCell.RowNumber;

            // Column 0 holds the row's ID from the grid's SELECT column order.
            string itemNo = dgSayim[secilen, 0].ToString();

            string strSQL = "SELECT * FROM TABLODAT WHERE ID=@id";
            // This local connection hides the shared Baglan field, so the field is left as it was.
            SqlCeConnection Baglan = new SqlCeConnection(@"DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            SqlCeDataReader okuyucu;
            try
            {
                Baglan.Open();
                SqlCeCommand Komut = new SqlCeCommand(strSQL, Baglan);
                Komut.Parameters.AddWithValue("@id", itemNo);
                okuyucu = Komut.ExecuteReader();
                if (okuyucu.Read())
                {
                    txtBarkod.Text = okuyucu["BARKOD"].ToString();
                    txtUrunKodu.Text = okuyucu["STOK_KODU"].ToString();
                    txtMiktar.Text = string.Format("{0:0.000}", okuyucu["MIKTAR"]);
                    txtUrunAdi.Text = okuyucu["STOK_ADI"].ToString();
                    txtSeriNo.Text = okuyucu["SERINO"].ToString();
                    // CEVRIM holds a 1-based unit number. The combo index is one less, so unit 2
                    // selects index 1.
                    secilenBirimNo = int.Parse(okuyucu["CEVRIM"].ToString());
                    cmbBirim.SelectedIndex = secilenBirimNo - 1;

                    bulunanStokKodu = okuyucu["STOK_KODU"].ToString();
                    bulunanStokAdi = okuyucu["STOK_ADI"].ToString();
                    // The conversion factors come from StokBilgisiYukle and are parsed with
                    // decimal.Parse in the current culture, unlike the invariant parse in
                    // btnDuzelt_Click. A text that does not parse lands in the FormatException
                    // branch.
                    pay1 = decimal.Parse(StokBilgisiYukle(this.txtUrunKodu.Text, "PAY_1"));
                    payda1 = decimal.Parse(StokBilgisiYukle(this.txtUrunKodu.Text, "PAYDA_1"));
                    pay2 = decimal.Parse(StokBilgisiYukle(this.txtUrunKodu.Text, "PAY2"));
                    payda2 = decimal.Parse(StokBilgisiYukle(this.txtUrunKodu.Text, "PAYDA2"));
                    // Sets how many base units one chosen unit represents. Unit 1 gives 1. Unit 2
                    // gives pay1/payda1, so 12 and 1 yield 12. Unit 3 gives pay2/payda2. A zero
                    // denominator raises DivideByZeroException, which is caught below.
                    if (secilenBirimNo == 1)
                    {
                        cevrimMiktar = 1;
                    }
                    else if (secilenBirimNo == 2)
                    {
                        cevrimMiktar = pay1 / payda1;
                    }
                    else if (secilenBirimNo == 3)
                    {
                        cevrimMiktar = pay2 / payda2;
                    }
                }
                okuyucu.Close();
                Baglan.Close();
                // Edit mode only switches on after every lookup succeeded. On an exception the
                // buttons keep their previous state.
                btnEkle.Enabled = false;
                btnDuzelt.Visible = true;
                txtMiktar.Focus();
            }
            catch (SqlCeException sq)
            {
                Baglan.Close();
                MessageBox.Show(sq.Message.ToString() + sq.NativeError.ToString());
            }
            catch (FormatException fe)
            {
                Baglan.Close();
                MessageBox.Show(fe.Message.ToString());
            }
            catch (DivideByZeroException de)
            {
                Baglan.Close();
                MessageBox.Show(de.Message.ToString());
            }

        }

        private void mnuSec_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only turns the on-screen input panel off. It never turns it back on.
        /// </summary>
        private void klavyeAcKapa(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the stock search grid from TBLSTSABIT by product name, sorted by name. Errors are
        /// swallowed after the connection is closed.
        /// </summary>
        private void btnStokAdiArama_Click(object sender, EventArgs e)
        {
            Baglan = new SqlCeConnection(@"DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                Baglan.Open();

                string gelenAlanAdi = "";
                string arananDeger = "";
                // The "contains" option wraps the text in wildcards ("ABC" becomes "%ABC%").
                // Otherwise the text is a prefix ("ABC%"). The user text travels only as the @ara
                // parameter.
                if (radioIcindeGecen.Checked == true)
                {
                    gelenAlanAdi = " STOK_ADI LIKE @ara";
                    arananDeger = "%" + txtStokAdiArama.Text + "%";
                }
                else
                {
                    gelenAlanAdi = " STOK_ADI LIKE @ara";
                    arananDeger = txtStokAdiArama.Text + "%";
                }
                adp1 = new SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,BARKOD1,BARKOD2,BARKOD3 FROM TBLSTSABIT  WHERE " + gelenAlanAdi + " ORDER BY STOK_ADI ASC", Baglan);
                adp1.SelectCommand.Parameters.AddWithValue("@ara", arananDeger);
                DataSet ds = new DataSet();
                adp1.Fill(ds, "TBLSTSABIT");
                dgStokArama.DataSource = ds.Tables[0];
                dgStokArama.ColumnHeadersVisible = true;
                Baglan.Close();

                txtStokAdiArama.Focus();
            }
            catch
            {

                Baglan.Close();
            }
        }

        /// <summary>
        /// Same search as btnStokAdiArama_Click, but it matches and sorts on STOK_KODU.
        /// </summary>
        private void btnStokKoduArama_Click(object sender, EventArgs e)
        {
            Baglan = new SqlCeConnection(@"DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                Baglan.Open();
                string gelenAlanAdi = "";
                string arananDeger = "";
                if (radioIcindeGecen.Checked == true)
                {
                    gelenAlanAdi = " STOK_KODU LIKE @ara";
                    arananDeger = "%" + txtStokKoduArama.Text + "%";
                }
                else
                {
                    gelenAlanAdi = " STOK_KODU LIKE @ara";
                    arananDeger = txtStokKoduArama.Text + "%";
                }
                adp1 = new SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,BARKOD1,BARKOD2,BARKOD3 FROM TBLSTSABIT  WHERE " + gelenAlanAdi + " ORDER BY STOK_KODU ASC", Baglan);
                adp1.SelectCommand.Parameters.AddWithValue("@ara", arananDeger);
                DataSet ds = new DataSet();
                adp1.Fill(ds, "TBLSTSABIT");
                dgStokArama.DataSource = ds.Tables[0];
                dgStokArama.ColumnHeadersVisible = true;
                Baglan.Close();

                txtStokKoduArama.Focus();
            }
            catch
            {

                Baglan.Close();
            }
        }

        /// <summary>
        /// Takes the stock code, name and first barcode from the tapped search row. After
        /// confirmation it runs BilgiKontrol with the code and moves to the entry tab with quantity
        /// 1 selected for overwriting.
        /// </summary>
        private void dgStokArama_Click(object sender, EventArgs e)
        {
            int nusatir = this.dgStokArama.CurrentCell.RowNumber;
            string itemNo, UrunAdi, barkod;
            try
            {
                // Column indices follow the search SELECT: 0 is STOK_KODU, 1 is STOK_ADI, 2 is
                // BARKOD1.
                itemNo = dgStokArama[nusatir, 0].ToString();
                UrunAdi = dgStokArama[nusatir, 1].ToString();
                barkod = dgStokArama[nusatir, 2].ToString();
                if (MessageBox.Show(itemNo + " - " + UrunAdi + " ÜRÜNÜNÜ SEÇTİNİZ\nDEVAM İÇİN OK/YES VAZGECMEK İÇİN CANCEL/NO I SECINIZ", "STOK SECME", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {

                    if (baglantiVarmi == 0)
                    {
                        BilgiKontrol(itemNo);
                    }
                    else
                    {
                        BilgiKontrol(itemNo);
                    }
                    // Changing the tab raises tabControl1_SelectedIndexChanged, whose receipt and
                    // depot checks can send the user back to tab 0.
                    tabControl1.SelectedIndex = 1;
                    txtBarkod.Text = barkod;
                    txtMiktar.Text = "1";
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
            catch { }

        }

        /// <summary>
        /// The name combo and the code combo are kept index-aligned, so the code combo's text gives
        /// the code of the chosen branch.
        /// </summary>
        private void cmbSube_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbSubeKodu.SelectedIndex = cmbSube.SelectedIndex;
            subeKodu = cmbSubeKodu.Text;
            depolarSube();
            if (cbLokal.Checked)
            {
                // In local mode the target branch mirrors the source branch. This fires
                // cmbSube2_SelectedIndexChanged when the index actually changes.
                cmbSube2.SelectedIndex = cmbSube.SelectedIndex;
            }
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbDepoKodu.SelectedIndex = cmbDepo.SelectedIndex;
            depoKodu = cmbDepoKodu.Text;
            depoCariKoduBul(txtCariKodu, cmbDepoKodu.Text);
        }

        /// <summary>
        /// Writes the account code linked to a depot into the given text box. It writes "0" when no
        /// row matches, the value is empty, or the lookup throws. Only the first matching row is
        /// read.
        /// </summary>
        void depoCariKoduBul(TextBox cariKodu, string depoKodu)
        {
            string strSQL = "SELECT CARI_KODU FROM TBLSTOKDP WHERE DEPO_KODU=@depoKodu";
            SqlCeConnection Baglan = new SqlCeConnection(@"DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                Baglan.Open();
                SqlCeDataReader okuyucu;
                SqlCeCommand Komut = new SqlCeCommand(strSQL, Baglan);
                Komut.Parameters.AddWithValue("@depoKodu", depoKodu);
                okuyucu = Komut.ExecuteReader();
                if (okuyucu.Read())
                {
                    if (okuyucu["CARI_KODU"].ToString() != "")
                    {
                        cariKodu.Text = okuyucu["CARI_KODU"].ToString();

                    }
                    else
                    {
                        cariKodu.Text = "0";
                    }
                }
                else
                {
                    cariKodu.Text = "0";
                }
                Baglan.Close();
            }
            catch
            {
                cariKodu.Text = "0";
                Baglan.Close();
            }
        }

        /// <summary>
        /// Stores the target branch code and hides the target depot selectors. The label later
        /// written for the target depends on the local checkbox.
        /// </summary>
        private void cmbSube2_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbSubeKodu2.SelectedIndex = cmbSube2.SelectedIndex;
            subeKodu2 = cmbSubeKodu2.Text;
            lblDepolar2.Visible = false;
            cmbDepo2.Visible = false;
            if (cbLokal.Checked == true)
            {
                // In local mode the target is described by its depot code. Otherwise it is
                // described by its branch code.
                yazilacakDepoAciklama = depoKodu2;
            }
            else
            {
                yazilacakDepoAciklama = subeKodu2;
            }
        }
        /// <summary>
        /// Keeps the target depot combos aligned, looks up the target depot's account code into
        /// txtCariKodu2, and refreshes the target label the same way as
        /// cmbSube2_SelectedIndexChanged.
        /// </summary>
        private void cmbDepo2_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbDepoKodu2.SelectedIndex = cmbDepo2.SelectedIndex;
            depoKodu2 = cmbDepoKodu2.Text;
            depoCariKoduBul(txtCariKodu2, cmbDepoKodu2.Text);
            if (cbLokal.Checked == true)
            {
                yazilacakDepoAciklama = depoKodu2;
            }
            else
            {
                yazilacakDepoAciklama = subeKodu2;
            }
        }

        /// <summary>
        /// Guards every tab change. Without a receipt number the user goes back to tab 0. Leaving
        /// tab 0 with the same source and target depot is refused.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (txtFisNo.Text == "")
            {
                MessageBox.Show("Fisno Boş Olamaz");
                tabControl1.SelectedIndex = 0;
                txtFisNo.Focus();
            }
            else
            {
                // The depot check applies only when the new tab is not 0, so the forced switch
                // back to tab 0 is not blocked by it.
                if (depoKodu == depoKodu2 && tabControl1.SelectedIndex > 0)
                {
                    MessageBox.Show("Depolar Aynı Olamaz");
                    tabControl1.SelectedIndex = 0;
                }
                else
                {

                    // A receipt number of any other length is prefixed with fifteen zeros and
                    // handed to Islemler.sagdanOku with length 15. The result replaces the text
                    // box contents.
                    if (txtFisNo.Text.Length != 15)
                    {
                        string gelen = "000000000000000" + txtFisNo.Text;
                        gelen = Islemler.sagdanOku(gelen, 15);
                        txtFisNo.Text = gelen;
                    }

                    if (tabControl1.SelectedIndex == 1)
                    {
                        txtBarkod.Focus();
                    }
                    else if (tabControl1.SelectedIndex == 3)
                    {
                        // Tab 3 shows the line count and the quantity total of the receipt, both
                        // from the Islemler helpers over TABLODAT.
                        lblKayitSayisi.Text = "Kalem :" + Islemler.kalemSayisi(txtFisNo.Text, "TABLODAT", "").ToString();
                        lblToplamMiktar.Text = "Miktar : " + Islemler.toplamKalemSayisiMiktari(txtFisNo.Text, "TABLODAT", "").ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Same empty-receipt check when the tab control gets focus. Unlike the index-change
        /// handler, it normalises the receipt number every time, whatever its length.
        /// </summary>
        private void tabControl1_GotFocus(object sender, EventArgs e)
        {
            if (txtFisNo.Text == "")
            {
                MessageBox.Show("Fiş Numarası Boş Olamaz");
                tabPage1.Show();
                txtFisNo.Focus();
            }
            else
            {
                string gelen = "000000000000000" + txtFisNo.Text;
                gelen = Islemler.sagdanOku(gelen, 15);
                txtFisNo.Text = gelen;
            }

        }
    }
}
