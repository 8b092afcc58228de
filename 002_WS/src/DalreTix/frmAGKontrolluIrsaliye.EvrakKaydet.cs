/*
 * Saves a delivery document kept in a local SQL Server CE database, searches stock cards, and
 * keeps the quantity placed at each storage address. Header rows live in the table named "M" plus
 * fisnoTablosununAdi and detail rows in "D" plus the same name; each query selects the document
 * through the IN list from fisNoParametreAdlari, with fisNoParametreleri called again to give
 * every command its values. evrakKaydet and toplamlar feed the discounts from the first header row
 * into evrakSonuHesapla, and evrakKaydet writes the resulting totals back. A passed connection
 * test or a finished save makes btnGonder usable, and evrakKaydet also sets evrakKaydedildimi.
 * adresKaydet, btnYeniEvrak_Click and the stock search share form fields such as connCls, adp1,
 * cmd and the found-product and unit-conversion values.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Microsoft.WindowsCE.Forms;


namespace DalreTix
{
    public partial class frmAGKontrolluIrsaliye : System.Windows.Forms.Form
    {

        #region Yapıcı Metodlar

        #endregion
        #region Temel Withdata Metotlar

        
        /// <summary>
        /// Islemler.baglantiTestiRda returns an int; only 1 counts as a working link to
        /// kullanilacakUrl and shows btnGonder, and any other value hides and disables it.
        /// </summary>
        private void btnBaglantiTesti_Click(object sender, EventArgs e)
        {
            if(Islemler.baglantiTestiRda(this.kullanilacakUrl) == 1)
            {
                btnGonder.Enabled = true;
                btnGonder.Visible = true;
                MessageBox.Show("Baglanti Başarı İle Kuruldu", "BAGLANTI TESTI", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            }
            else
            {
                btnGonder.Enabled = false;
                btnGonder.Visible = false;
                MessageBox.Show("Baglanti Kurulamadı!!!\nLutfen Daha Sonra Tekrar Deneyiniz.", "BAGLANTI TESTI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Recomputes and stores the totals of the current document. It reads the first matching
        /// header row, passes its three general discount amounts to evrakSonuHesapla, writes the
        /// returned array back to the header, stamps the detail rows, and shows the totals on
        /// screen. Array slots map as 0 BRUTTUTAR, 2 KDV, 3 GENELTOPLAM, 4 SAT_ISKT, 5 to 7
        /// GEN_ISK1T to GEN_ISK3T; slot 1 is only displayed as the subtotal.
        /// </summary>
        private void evrakKaydet()
        {
            string baglan = "DataSource=" + FrmGiris.dosyayoluHareketDatabase;
            // sayimTarihi is taken from the picker before the database is touched, so it changes
            // even when the save later fails.
            sayimTarihi = dtpTarih.Value;
            System.Data.SqlServerCe.SqlCeConnection conn = new System.Data.SqlServerCe.SqlCeConnection(baglan);
            try
            {
                conn.Open();
                string sorgu="";
                string sorgu2 = "";
                // Table names cannot be parameters, so the suffix is concatenated; the fiş numbers
                // themselves go in as parameters whose names fisNoParametreAdlari lists.
                string sorguMal = "SELECT * FROM [M" + fisnoTablosununAdi + "] WHERE FATIRS_NO IN(" + fisNoParametreAdlari() + ")";
                SqlCeCommand cmd = new SqlCeCommand(sorguMal, conn);
                foreach (SqlCeParameter fisNo in fisNoParametreleri()) cmd.Parameters.Add(fisNo);
                SqlCeDataReader oku = cmd.ExecuteReader();
                // Only the first matching header row is read. When no row matches, both updates
                // are skipped, yet the lines after this block still mark the document as saved.
                if (oku.Read())
                {
                    string cariKodu = frmAGKontrolluIrsaliye.cariKod2;
                    // The discount columns are turned into text and parsed with the current
                    // culture before the calculation, so the recomputed totals start from what is
                    // already stored.
                    double[] toplamlar = evrakSonuHesapla(fisnoTablosununAdi, double.Parse(oku["GEN_ISK1T"].ToString()), double.Parse(oku["GEN_ISK2T"].ToString()), double.Parse(oku["GEN_ISK3T"].ToString()));
                    sorgu = "UPDATE [M" + fisnoTablosununAdi + "] SET BRUTTUTAR=@brutTutar,SAT_ISKT=@satIskt,GEN_ISK1T=@genIsk1t,GEN_ISK2T=@genIsk2t,GEN_ISK3T=@genIsk3t,KDV=@kdv,GENELTOPLAM=@genelToplam,CARI_KOD2=@cariKod2, TARIH=@tarih WHERE FATIRS_NO IN(" + fisNoParametreAdlari() + ")";
                    SqlCeCommand guncelleMal = new SqlCeCommand(sorgu, conn);
                    // Every total is rounded to 8 decimals before it is written, which strips
                    // binary floating-point noise from the stored values.
                    guncelleMal.Parameters.AddWithValue("@brutTutar", Math.Round(toplamlar[0], 8));
                    guncelleMal.Parameters.AddWithValue("@satIskt", Math.Round(toplamlar[4], 8));
                    guncelleMal.Parameters.AddWithValue("@genIsk1t", Math.Round(toplamlar[5], 8));
                    guncelleMal.Parameters.AddWithValue("@genIsk2t", Math.Round(toplamlar[6], 8));
                    guncelleMal.Parameters.AddWithValue("@genIsk3t", Math.Round(toplamlar[7], 8));
                    guncelleMal.Parameters.AddWithValue("@kdv", Math.Round(toplamlar[2], 8));
                    guncelleMal.Parameters.AddWithValue("@genelToplam", Math.Round(toplamlar[3], 8));
                    // A null cariKod2 is stored as an empty string rather than DBNull; the same ??
                    // "" pattern is used for every text parameter in this document.
                    guncelleMal.Parameters.AddWithValue("@cariKod2", cariKodu ?? "");
                    // The date is written as text in the yyyy-MM-dd HH:mm:ss form, built from the
                    // picker value.
                    guncelleMal.Parameters.AddWithValue("@tarih", string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtpTarih.Value));
                    foreach (SqlCeParameter fisNo in fisNoParametreleri()) guncelleMal.Parameters.Add(fisNo);
                    guncelleMal.ExecuteNonQuery();
                    // The detail table is keyed by FISNO rather than FATIRS_NO. Every line gets
                    // the project code and cariKod2, and KAMYONRAPORKODU is reset to an empty
                    // string.
                    sorgu2 = "UPDATE [D" + fisnoTablosununAdi + "] SET PROJE_KODU=@projeKodu, CARI_KOD2=@cariKod2,KAMYONRAPORKODU='' WHERE FISNO IN(" + fisNoParametreAdlari() + ")";
                    SqlCeCommand guncelleDetay = new SqlCeCommand(sorgu2, conn);
                    guncelleDetay.Parameters.AddWithValue("@projeKodu", cmbProjeKodu.Text ?? "");
                    guncelleDetay.Parameters.AddWithValue("@cariKod2", cariKodu ?? "");
                    foreach (SqlCeParameter fisNo in fisNoParametreleri()) guncelleDetay.Parameters.Add(fisNo);
                    guncelleDetay.ExecuteNonQuery();

                    // Totals are shown with two decimals in the current culture, so 1234.5 shows
                    // as "1234.50", or with a comma where the culture uses one.
                    txtAraToplam.Text = string.Format("{0:0.00}", toplamlar[1]);
                    txtKdvToplami.Text = string.Format("{0:0.00}", toplamlar[2]);
                    txtGenelToplam.Text = string.Format("{0:0.00}", toplamlar[3]);
                }
                oku.Close();
                conn.Close();
                // The flag and the green button tell the rest of the form that the save went
                // through, and btnGonder is made usable here even without a connection test.
                evrakKaydedildimi = 1;
                btnEvrakKaydet.BackColor = Color.Green;
                btnGonder.Visible = true;
                btnGonder.Enabled = true;
            }
            catch (SqlCeException ex)
            {
                conn.Close();
                MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());
                evrakKaydedildimi = 0;
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Refreshes the three total text boxes from the same calculation evrakKaydet uses, without
        /// writing anything to the database. Any exception is swallowed, so the boxes keep their
        /// previous values on failure.
        /// </summary>
        private void toplamlar()
        {
            string baglan = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;
            System.Data.SqlServerCe.SqlCeConnection conn = new System.Data.SqlServerCe.SqlCeConnection(baglan);

            try
            {
                conn.Open();
                string sorguMal = "SELECT * FROM [M" + fisnoTablosununAdi + "] WHERE FATIRS_NO IN(" + fisNoParametreAdlari() + ")";
                SqlCeCommand cmd = new SqlCeCommand(sorguMal, conn);
                foreach (SqlCeParameter fisNo in fisNoParametreleri()) cmd.Parameters.Add(fisNo);
                SqlCeDataReader oku = cmd.ExecuteReader();
                if (oku.Read())
                {
                    double[] toplamlar = evrakSonuHesapla(fisnoTablosununAdi, double.Parse(oku["GEN_ISK1T"].ToString()), double.Parse(oku["GEN_ISK2T"].ToString()), double.Parse(oku["GEN_ISK3T"].ToString()));
                    txtAraToplam.Text = string.Format("{0:0.00}", toplamlar[1]);
                    txtKdvToplami.Text = string.Format("{0:0.00}", toplamlar[2]);
                    txtGenelToplam.Text = string.Format("{0:0.00}", toplamlar[3]);
                }
                oku.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            finally
            {
                conn.Dispose();
            }
        }
        #endregion
        #region Standarz Controller-lar
        private void txtCariKodu_KeyPress(object sender, KeyPressEventArgs e)
        {

        }


        

        

        
        #endregion
        #region Elle Yazılan Metotlar
        private void cmbKdvDahil_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }


        private void btnEkle_GotFocus(object sender, EventArgs e)
        {
            
        }

        private void txtBarkod_TextChanged_1(object sender, EventArgs e)
        {

        }

        #endregion

        private void cmbTipi_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills dgStokArama with stock cards whose name matches the search text. With
        /// radioIcindeGecen checked, "ELMA" becomes the pattern "%ELMA%" and matches anywhere in
        /// the name; otherwise it becomes "ELMA%" and matches only a prefix. A % or _ typed by the
        /// user also acts as a wildcard.
        /// </summary>
        private void btnStokAdiArama_Click(object sender, EventArgs e)
        {
            connCls = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                connCls.Open();
                string aramaKeyword = "";
                if (radioIcindeGecen.Checked == true)
                {
                    aramaKeyword = "%" + txtStokAdiArama.Text + "%";
                }
                else
                {
                    aramaKeyword = txtStokAdiArama.Text + "%";
                }
                // connCls and adp1 are form fields and are replaced on every search. Any error is
                // swallowed, leaving the grid as it was.
                this.adp1 = new System.Data.SqlServerCe.SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,BARKOD1,BARKOD2,BARKOD3 FROM TBLSTSABIT  WHERE  STOK_ADI LIKE @aramaKeyword ORDER BY STOK_ADI ASC", connCls);
                this.adp1.SelectCommand.Parameters.AddWithValue("@aramaKeyword", aramaKeyword);
                DataSet ds = new DataSet();
                this.adp1.Fill(ds, "TBLSTSABIT");
                dgStokArama.DataSource = ds.Tables[0];
                dgStokArama.ColumnHeadersVisible = true;
                connCls.Close();
                txtStokAdiArama.Focus();
            }
            catch
            {
                connCls.Close();
            }
        }

        /// <summary>
        /// Same search as btnStokAdiArama_Click, but matching and sorting on STOK_KODU.
        /// </summary>
        private void btnStokKoduArama_Click(object sender, EventArgs e)
        {
            connCls = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                connCls.Open();
                string aramaKeyword = "";

                if (radioIcindeGecen.Checked == true)
                {
                    aramaKeyword = "%" + txtStokKoduArama.Text + "%";
                }
                else
                {
                    aramaKeyword = txtStokKoduArama.Text + "%";
                }
                this.adp1 = new System.Data.SqlServerCe.SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,BARKOD1,BARKOD2,BARKOD3 FROM TBLSTSABIT  WHERE  STOK_KODU LIKE @aramaKeyword ORDER BY STOK_KODU ASC", connCls);
                this.adp1.SelectCommand.Parameters.AddWithValue("@aramaKeyword", aramaKeyword);
                DataSet ds = new DataSet();
                this.adp1.Fill(ds, "TBLSTSABIT");
                dgStokArama.DataSource = ds.Tables[0];
                dgStokArama.ColumnHeadersVisible = true;
                connCls.Close();
                txtStokKoduArama.Focus();
            }
            catch
            {
                connCls.Close();
            }
        }

        /// <summary>
        /// Picks the tapped grid row as the product to enter. Columns 0 to 2 follow the search
        /// SELECT order: stock code, name and BARKOD1. After confirmation, the product details load
        /// and the entry tab opens with that barcode and a quantity of 1.
        /// </summary>
        private void dgStokArama_Click(object sender, EventArgs e)
        {
            int satirNo = dgStokArama.CurrentCell.RowNumber;
            string stokKodu, stokAdi,barkod;
            try
            {
                stokKodu = dgStokArama[satirNo, 0].ToString();
                stokAdi = dgStokArama[satirNo, 1].ToString();
                barkod = dgStokArama[satirNo, 2].ToString();
                DialogResult sonuc = MessageBox.Show(stokKodu + " - " + stokAdi + " ÜRÜNÜNÜ SEÇTİNİZ\nDEVAM İÇİN OK/YES VAZGECMEK İÇİN CANCEL/NO I SECINIZ", "STOK SECME", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // The DialogResult is compared through its enum name, so "OK" matches
                // DialogResult.OK.
                if (sonuc.ToString() == "OK")
                {
                    bool islemVarmi = !(baglantiVarmi == 0);
                    if (islemVarmi == false)
                    {
                        stokBilgi(stokKodu);
                    }
                    else
                    {
                        stokBilgi(stokKodu);
                    }
                    tabControl1.SelectedIndex = 1;
                    txtBarkod.Text = barkod;
                    txtMiktar.Text = "1";
                    // The preset quantity is selected so the first typed digit replaces the 1
                    // instead of being appended to it.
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
            // Enabling inputPanel1 brings up the on-screen keyboard of the Windows CE device for
            // text entry; the other GotFocus handlers do the same.
            inputPanel1.Enabled = true;
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = true;
        }

        private void txtCariKodu_LostFocus(object sender, EventArgs e)
        {
            // The account title is looked up each time the account code field loses focus, so an
            // unknown code shows whatever Islemler.cariUnvanNe returns for it.
            txtUnvan.Text = Islemler.cariUnvanNe(txtCariKodu.Text);
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            
        }

		private void txtBarkod_LostFocus(object sender, EventArgs e)
        {
            
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = true;
        }

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = true;
        }

        /// <summary>
        /// Returns MIKTAR of the first ZZZ_ADRESYERLESIM row matching all eight keys exactly. It
        /// returns 0 when no row matches or on any error, since the catch hides the failure. Null
        /// arguments become empty strings, so they match only empty columns.
        /// </summary>
        private double adresKontrol(string adresKodu, string stokKodu, string partiNo, string uretimTarihi, string birimKodu, string yerlestirmeTarihi, string girisCikisTipi, string tipi)
        {
            double mevcut = 0;
            string baglan = "DataSource=" + FrmGiris.dosyayoluHareketDatabase;
            SqlCeConnection conn = new SqlCeConnection(baglan);
            try
            {
                conn.Open();
                string sorgu = "SELECT MIKTAR FROM ZZZ_ADRESYERLESIM WHERE STOKKODU=@stokKodu" +
                     " AND ADRESKODU=@adresKodu" +
                     " AND PARTINO=@partiNo AND GIRISCIKISTIPI=@girisCikisTipi AND TIPI=@tipi AND URETIMTARIHI=@uretimTarihi AND YERLESTIRMETARIHI=@yerlestirmeTarihi AND BIRIMKODU=@birimKodu";
                SqlCeCommand adres = new SqlCeCommand(sorgu, conn);
                adres.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                adres.Parameters.AddWithValue("@adresKodu", adresKodu ?? "");
                adres.Parameters.AddWithValue("@partiNo", partiNo ?? "");
                adres.Parameters.AddWithValue("@girisCikisTipi", girisCikisTipi ?? "");
                adres.Parameters.AddWithValue("@tipi", tipi ?? "");
                adres.Parameters.AddWithValue("@uretimTarihi", uretimTarihi ?? "");
                adres.Parameters.AddWithValue("@yerlestirmeTarihi", yerlestirmeTarihi ?? "");
                adres.Parameters.AddWithValue("@birimKodu", birimKodu ?? "");
                SqlCeDataReader okuAdres = adres.ExecuteReader();
                if (okuAdres.Read())
                {
                    mevcut = double.Parse(okuAdres["MIKTAR"].ToString());
                }
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return mevcut;
        }

        /// <summary>
        /// Adds miktar to the quantity held at one address for one stock, lot, unit and date
        /// combination. It reads the current value through adresKontrol, which opens its own
        /// connection, then inserts a new row or updates the existing one. For example, an existing
        /// 5 plus a miktar of 3 updates MIKTAR to 8.
        /// </summary>
        private void adresKaydet(string adresKodu, string stokKodu, string partiNo, string uretimTarihi, string birimKodu, float pay,
            float payda, string yerlestirmeTarihi, float miktar, string girisCikisTipi, string tipi, string terminaID, string subeKodu, string depoKodu)
        {
            double mevcut = 0, toplam = 0;
            string baglan = "DataSource=" + FrmGiris.dosyayoluHareketDatabase;
            SqlCeConnection conn = new SqlCeConnection(baglan);
            try
            {
                conn.Open();
                mevcut = adresKontrol(adresKodu, stokKodu, partiNo, uretimTarihi, birimKodu, yerlestirmeTarihi, girisCikisTipi, tipi);
                toplam = miktar + mevcut;
                // A result of 0 stands both for no row and for a row that holds zero, and both
                // cases take the insert branch.
                if (mevcut == 0)
                {
                    // New rows start with AKTARILDI=0, the same not-yet-transferred marker that
                    // btnYeniEvrak_Click filters on.
                    string sorgu2 = "INSERT INTO ZZZ_ADRESYERLESIM(ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,PAY,PAYDA,"
                    + "YERLESTIRMETARIHI,MIKTAR,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU,AKTARILDI)"
                     + "VALUES(@adresKodu,@stokKodu,@partiNo,@uretimTarihi,@birimKodu,@pay,"
                        + "@payda,@yerlestirmeTarihi,@miktar,@girisCikisTipi,@tipi,@terminaID,@subeKodu,@depoKodu,0)";
                    SqlCeCommand adres2 = new SqlCeCommand(sorgu2, conn);
                    adres2.Parameters.AddWithValue("@adresKodu", adresKodu ?? "");
                    adres2.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                    adres2.Parameters.AddWithValue("@partiNo", partiNo ?? "");
                    adres2.Parameters.AddWithValue("@uretimTarihi", uretimTarihi ?? "");
                    adres2.Parameters.AddWithValue("@birimKodu", birimKodu ?? "");
                    adres2.Parameters.AddWithValue("@pay", pay);
                    adres2.Parameters.AddWithValue("@payda", payda);
                    adres2.Parameters.AddWithValue("@yerlestirmeTarihi", yerlestirmeTarihi ?? "");
                    adres2.Parameters.AddWithValue("@miktar", miktar);
                    adres2.Parameters.AddWithValue("@girisCikisTipi", girisCikisTipi ?? "");
                    adres2.Parameters.AddWithValue("@tipi", tipi ?? "");
                    adres2.Parameters.AddWithValue("@terminaID", terminaID ?? "");
                    adres2.Parameters.AddWithValue("@subeKodu", subeKodu ?? "");
                    adres2.Parameters.AddWithValue("@depoKodu", depoKodu ?? "");
                    adres2.ExecuteNonQuery();
                }
                else
                {
                    string sorgu2 = "UPDATE ZZZ_ADRESYERLESIM SET MIKTAR=@toplam WHERE STOKKODU=@stokKodu" + " AND ADRESKODU=@adresKodu"
                        + " AND PARTINO=@partiNo AND GIRISCIKISTIPI=@girisCikisTipi AND TIPI=@tipi AND URETIMTARIHI=@uretimTarihi AND YERLESTIRMETARIHI=@yerlestirmeTarihi AND BIRIMKODU=@birimKodu";
                    SqlCeCommand adres2 = new SqlCeCommand(sorgu2, conn);
                    adres2.Parameters.AddWithValue("@toplam", toplam);
                    adres2.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                    adres2.Parameters.AddWithValue("@adresKodu", adresKodu ?? "");
                    adres2.Parameters.AddWithValue("@partiNo", partiNo ?? "");
                    adres2.Parameters.AddWithValue("@girisCikisTipi", girisCikisTipi ?? "");
                    adres2.Parameters.AddWithValue("@tipi", tipi ?? "");
                    adres2.Parameters.AddWithValue("@uretimTarihi", uretimTarihi ?? "");
                    adres2.Parameters.AddWithValue("@yerlestirmeTarihi", yerlestirmeTarihi ?? "");
                    adres2.Parameters.AddWithValue("@birimKodu", birimKodu ?? "");
                    adres2.ExecuteNonQuery();
                }
                // After a successful write, the found product and the unit-conversion state go
                // back to their defaults: both ratios 0, conversion 1, unit number 1. This way the
                // next scan starts clean; when an error occurs, the message is shown and these
                // fields are kept.
                bulunanStokKodu = "";
                bulunanStokAdi = "";
                bulunanBirim = "";
                txtUrunKodu.Text = "";
                txtUrunAdi.Text = "";
                txtBarkod.Text = "";
                payda1 = 0;
                pay1 = 0;
                payda2 = 0;
                pay2 = 0;
                cevrimDegeri = 1;
                cevrimMiktar = 1;
                secilenBirimNo = 1;
                conn.Close();
            }
            catch
            {
                MessageBox.Show("Adres Kaydet Hatası.");
                conn.Close();
            }
        }

        /// <summary>
        /// Clears the current document after a Yes/No prompt that defaults to No. It deletes the
        /// pallet labels and lot rows for its fiş numbers and zeroes MIKTAR2 on detail lines not
        /// yet transferred. It also deletes every TABLOIRSALIYEUST row with AKTARILDI=0, whatever
        /// its fiş number, then refreshes the record count, the list and the totals.
        /// </summary>
        private void btnYeniEvrak_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("   DIKKAT! \nEvrak silinecek.\nİşlemi onaylıyor musunuz?", "Yeni Evrak", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                
                connCls = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    connCls.Open();
                    // The form-level cmd is reused for all four statements, so the parameters
                    // added here serve the next two statements that use the same IN list.
                    cmd = new SqlCeCommand("DELETE FROM PALETETIKET WHERE FISNO IN(" + fisNoParametreAdlari() + ")", connCls);
                    foreach (SqlCeParameter fisNo in fisNoParametreleri()) cmd.Parameters.Add(fisNo);
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "DELETE FROM PARTINOLAR WHERE FISNO IN(" + fisNoParametreAdlari() + ")";
                    cmd.ExecuteNonQuery();
                    // Reuses the @fisNo parameters added for the first delete.
                    cmd.CommandText = "UPDATE [D" + fisnoTablosununAdi + "] SET MIKTAR2=0  WHERE FISNO IN(" + fisNoParametreAdlari() + ") AND AKTARILDI=0";
                    cmd.ExecuteNonQuery();
                    
                    // The parameters are dropped because the next statement takes none.
                    cmd.Parameters.Clear();
                    cmd.CommandText = "DELETE FROM TABLOIRSALIYEUST WHERE AKTARILDI=0";
                    cmd.ExecuteNonQuery();
                    connCls.Close();
                    kayitSayisiYaz();
                    doldur();
                    toplamlar();
                }
                catch
                {
                    connCls.Close();
                }
            }
            // This reset runs whether or not the user confirmed, so answering No still clears the
            // product entry fields and returns focus to the barcode box.
            bulunanStokKodu = "";
            bulunanStokAdi = "";
            txtUrunKodu.Text = "";
            txtUrunAdi.Text = "";
            payda1 = 0;
            pay1 = 0;
            payda2 = 0;
            pay2 = 0;
            cevrimDegeri = 1;
            cevrimMiktar = 1;
            secilenBirimNo = 1;
            txtBarkod.Text = "";
            txtBarkod.Focus();

        }
    }
}
