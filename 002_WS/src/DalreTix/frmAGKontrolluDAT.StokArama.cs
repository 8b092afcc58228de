/*
 * Resolves a scanned or chosen code to a stock row in a local SQL Server Compact database on a
 * Windows CE device, loads its unit conversion and VAT rate into the form, and checks the item
 * against TABLOKONTROL before a quantity is typed. Pressing Enter in the quantity box hands off to
 * btnEkle_Click, while evrakKaydet and toplamlar recompute document totals from the M- and
 * D-prefixed tables named by fisnoTablosununAdi. stokBilgi, the search buttons and the grid click
 * share the connCls field and the per-item fields such as bulunanStokKodu, cevrimMiktar and
 * secilenBirimNo, which adresKaydet resets after storing a placement. Leaving the first tab runs
 * ustBilgiKontrol, so a document number and customer must be set before scanning.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Microsoft.WindowsCE.Forms;
 
namespace DalreTix
{
    public partial class frmAGKontrolluDAT:System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds a named parameter and substitutes an empty string for null, so every parameter
        /// always carries a value. AddWithValue infers the SQL type from the runtime type of the
        /// value passed.
        /// </summary>
        private static void parametreEkle(SqlCeCommand komut, string ad, object deger)
        {
            komut.Parameters.AddWithValue(ad, deger ?? "");
        }

        /// <summary>
        /// Prepares text for the SQL literals built by string concatenation in evrakKaydet. Each
        /// single quote is doubled, so O'NEIL becomes O''NEIL, and null becomes an empty string.
        /// </summary>
        private static string sqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Looks the code up in two steps and fills the form. TBLSTOKBAR maps a barcode to a stock
        /// code and unit number. TBLSTSABIT then supplies the name, the unit ratios and the VAT
        /// rates. TABLOKONTROL decides whether the item belongs to the current shipment, and the
        /// result sets which field gets focus next.
        /// </summary>
        private void stokBilgi(string Data)
        {
            #region STOK BILGI
            try
            {
                // Strips CR LF pairs so that a value ending in a line break still matches the
                // stored codes exactly.
                Data = Data.Replace("\r\n", "");
                bulunanStokKodu = "";
                // connCls is a shared field, and every lookup or search replaces it with a new
                // connection.
                connCls = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                connCls.Open();
                // The first lookup is the barcode table, which also gives the unit number in
                // I_YEDEK1. If there is no row or I_YEDEK1 is empty, secilenBirimNo keeps its
                // previous value.
                cmd = new SqlCeCommand("SELECT STOK_KODU,I_YEDEK1 FROM TBLSTOKBAR WHERE (BARKOD=@barkod)", connCls);
                parametreEkle(cmd, "@barkod", Data);
                SqlCeDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    bulunanStokKodu = dr["STOK_KODU"].ToString();
                    if (dr["I_YEDEK1"].ToString() != "")
                    {
                        secilenBirimNo = int.Parse(dr["I_YEDEK1"].ToString());
                    }
                }
                dr.Close();
                // With no barcode-table hit, the same input is tried against all three barcode
                // columns and the stock code at once. This is how a stock code passed from the
                // search grid is found.
                if (bulunanStokKodu == "")
                {
                    cmd = new SqlCeCommand("SELECT *  FROM TBLSTSABIT WHERE (BARKOD1=@barkod1 OR BARKOD2=@barkod2 OR BARKOD3=@barkod3 OR STOK_KODU=@stokKodu)", connCls);
                    parametreEkle(cmd, "@barkod1", Data);
                    parametreEkle(cmd, "@barkod2", Data);
                    parametreEkle(cmd, "@barkod3", Data);
                    parametreEkle(cmd, "@stokKodu", Data);
                }
                else
                {
                    cmd = new SqlCeCommand("SELECT *  FROM TBLSTSABIT WHERE (STOK_KODU=@stokKodu)", connCls);
                    parametreEkle(cmd, "@stokKodu", bulunanStokKodu);
                }
                SqlCeDataReader dr3 = cmd.ExecuteReader();
                if (dr3.Read())
                {
                    // The stock code is taken back from the master row, so a match through BARKOD1
                    // to BARKOD3 still stores the real stock code.
                    bulunanStokKodu = dr3["STOK_KODU"].ToString();
                    bulunanStokAdi = dr3["STOK_ADI"].ToString();
                    bulunanBirim =  dr3["OLCU_BR1"].ToString();
                    txtUrunKodu.Text = dr3["STOK_KODU"].ToString();
                    txtUrunAdi.Text = dr3["STOK_ADI"].ToString();
                    // These Parse calls use the current culture and throw on an empty or
                    // non-numeric column. The catch at the end then only closes the connection,
                    // and the form fields are left partly filled.
                    payda1 = decimal.Parse(dr3["PAYDA_1"].ToString());
                    pay1 = decimal.Parse(dr3["PAY_1"].ToString());
                    payda2 = decimal.Parse(dr3["PAYDA2"].ToString());                    
                    pay2 = decimal.Parse(dr3["PAY2"].ToString());
                    // A PAYDA2 of 0 means there is no second unit, so the neutral factor 1 is used.
                    cevrimDegeri = payda2 != 0 ? pay2 / payda2 : 1;
                    // cevrimMiktar is how many base units one unit of the chosen unit holds. For
                    // example, with PAY_1 = 1 and PAYDA_1 = 12, unit 2 gives 12/1 = 12. A zero
                    // PAY_1 or PAY2 throws here. Any unit number other than 1, 2 or 3 leaves
                    // cevrimMiktar unchanged.
                    if (secilenBirimNo==1)
                    {
                        cevrimMiktar=1;
                    }
                    if (secilenBirimNo == 2)
                    {
                        cevrimMiktar = payda1 / pay1;
                    }
                    if (secilenBirimNo == 3)
                    {
                        cevrimMiktar = payda2 / pay2;
                    }
                    decimal alisKdv = decimal.Parse(dr3["ALIS_KDV_KODU"].ToString());
                    decimal satisKdv = decimal.Parse(dr3["KDV_ORANI"].ToString());
                    decimal kdvOrani = 0;
                    // Document type "C" uses the sales rate KDV_ORANI. Any other type uses
                    // ALIS_KDV_KODU.
                    if (girisCikisTipi == "C")
                    {
                        kdvOrani = satisKdv;
                    }
                    else
                    {
                        kdvOrani = alisKdv;
                    }
                    // The TBLSTSABIT command is reused. The parameters are cleared because the new
                    // text has only @kod, and the earlier @stokKodu and barcode parameters would
                    // otherwise still be attached.
                    cmd.CommandText = "SELECT * FROM TABLOKONTROL WHERE KOD=@kod";
                    cmd.Parameters.Clear();
                    parametreEkle(cmd, "@kod", bulunanStokKodu);
                    SqlCeDataReader dr2 = cmd.ExecuteReader();
                    // No TABLOKONTROL row means the product is not part of this shipment. The
                    // OK/Cancel answer is stored but not read, so both buttons clear the barcode
                    // and return focus to it.
                    if (!dr2.Read())
                    {
                        DialogResult dd = MessageBox.Show(txtSiparisFisNo.Text+ " nolu Fişe ait  Sevkiyat Bilgisinde bu Ürün yer almamaktadir.Devam İçin OK İptal İçin Cancel a basınız!","HATALI SEVKIYAT", MessageBoxButtons.OKCancel,
                                                        MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1);
                        txtBarkod.BackColor = Color.White;
                        txtBarkod.Text = "";
                        txtBarkod.Focus();
                    }
                    else
                    {
                        // ADET is kept in base units and shown in the chosen unit. For example,
                        // ADET 24 with cevrimMiktar 12 displays 2, with 2 passed to
                        // Islemler.sayiCevir.
                        AracAdet = double.Parse(dr2["ADET"].ToString());
                        lblEvrakAdet.Text = Islemler.sayiCevir(((AracAdet) / float.Parse(cevrimMiktar.ToString())).ToString(),2);
                        txtKdv.Text = kdvOrani.ToString();
                        txtBarkod.BackColor = Color.White;
                        // The yellow background and selected text mark the quantity box as the
                        // next input. Its Enter key then triggers the add.
                        txtMiktar.BackColor = Color.Yellow;                                                
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                }
                else
                {
                    // No stock row was found. Every per-item value is reset, the conversion
                    // factors go back to the neutral 1, and the red barcode background signals the
                    // miss.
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
                    txtBarkod.BackColor = Color.Red;
                    txtMiktar.BackColor = Color.White;
                    txtBarkod.Text = "";
                    txtBarkod.Focus();
                }
                dr3.Close();
                connCls.Close();
            }
            catch
            {
                connCls.Close();
            }
            #endregion
        }
        /// <summary>
        /// Enter with a non-empty, non-zero quantity runs btnEkle_Click. Text that fails to parse
        /// counts as 0 and is ignored, so "abc" or "0" does nothing.
        /// </summary>
        private void txtMiktar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                double girilenMiktar;
                try
                {
                    girilenMiktar = double.Parse(txtMiktar.Text);
                }
                catch
                {
                    girilenMiktar = 0;
                }
                if ((txtMiktar.Text != "") && (girilenMiktar != 0))
                {
                    txtMiktar.BackColor = Color.White;
                    btnEkle_Click(sender, e);
                }
            }
        }
        private void txtFisNo_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The dialog result is compared through its string form, and only "OK" closes the form.
        /// </summary>
        private void btnKapat_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show("DIKKAT! \nPROGRAMDAN CIKMAK ISTEDIGINIZE EMIN MISINIZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1).ToString() == "OK")
            {
                this.Close();
            }
        }
        /// <summary>
        /// Opens the depot guide form with txtDepoKodu as its target field. The branch code must be
        /// numeric, because int.Parse throws on empty or non-numeric text.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            frmRehberDepo frm3 = new frmRehberDepo(this, txtDepoKodu, 0, int.Parse(txtSubeKodu.Text));
            frm3.Show();
            frm3 = null;
        }
        /// <summary>
        /// Runs the customer-name lookup on every text change, not only when focus leaves the
        /// field.
        /// </summary>
        private void txtCariKodu_TextChanged(object sender, EventArgs e)
        {
            txtCariKodu_LostFocus(sender, e);
        }
        private void btnRehberStok_Click(object sender, EventArgs e)
        {
            // Index 3 is the stock search tab. Changing the index raises SelectedIndexChanged,
            // which runs ustBilgiKontrol first.
            tabControl1.SelectedIndex = 3;
            txtStokAdiArama.Focus();
        }
        private void txtFisNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCariKodu.Focus();
            }
        }
        /// <summary>
        /// Tab 0 can always be shown. Any other tab requires ustBilgiKontrol to pass. After that,
        /// tab 1 focuses the barcode field and tab 2 runs doldur.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex != 0)
            {
                if (ustBilgiKontrol())
                {
                    if (tabControl1.SelectedIndex == 1)
                    {
                        txtBarkod.Focus();
                    }
                    else if (tabControl1.SelectedIndex == 2)
                    {
                        doldur();
                    }
                }
            }
        }
        /// <summary>
        /// Validates the header before item work. An empty document number sends the user to tab 3
        /// and returns false. A number that is not 15 characters long gets zeros in front and is
        /// passed to Islemler.sagdanOku with 15. An empty customer code sends the user to tab 0 and
        /// returns false.
        /// </summary>
        private bool ustBilgiKontrol()
        {
            bool kontrol = true;
            string gecicifisno;
            if (txtSiparisFisNo.Text == "")
            {
                // Setting SelectedIndex from here raises tabControl1_SelectedIndexChanged again
                // while the first call is still running.
                tabControl1.SelectedIndex = 3;
                MessageBox.Show("Fişno Boş Olamaz");
                kontrol = false;
                txtSiparisFisNo.Focus();
                return kontrol;
            }
            else
            {
                if (txtSiparisFisNo.Text.ToString().Length != 15)
                {
                    // For example, "123" becomes fifteen zeros followed by 123, and the
                    // Islemler.sagdanOku result is written back to the field.
                    gecicifisno = "000000000000000" + txtSiparisFisNo.Text;
                    gecicifisno = Islemler.sagdanOku(gecicifisno, 15);
                    txtSiparisFisNo.Text = gecicifisno;
                    // kontrol stays true here; only the customer check below can make it false.
                    kontrol = true;
                }
                if (txtCariKodu.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    MessageBox.Show("Lütfen cari seçiniz");
                    txtCariKodu.Focus();
                    kontrol = false;
                    return kontrol;
                }
                else
                {
                    return kontrol;
                }
            }

        }

        private void btnKapat2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checked selects the remote addresses and unchecked selects the local ones. The choice is
        /// also written to static fields on FrmGiris, so other code using those fields follows it.
        /// </summary>
        private void chkBaglantiTuru_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkBaglantiTuru.Checked)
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
        }

        /// <summary>
        /// Tests the selected address. Only a return value of exactly 1 enables and shows the send
        /// button. Any other value hides it.
        /// </summary>
        private void btnBaglantiTesti_Click(object sender, EventArgs e)
        {
            if (Islemler.baglantiTestiRda(kullanilacakUrl)==1)
            {                
                btnGonder.Enabled = true;
                btnGonder.Visible = true;
                MessageBox.Show("Baglanti Başarı İle Kuruldu", "BAGLANTI TESTI", MessageBoxButtons.OK, MessageBoxIcon.None,
                                MessageBoxDefaultButton.Button1);
            }
            else
            {
                btnGonder.Enabled = false;
                btnGonder.Visible = false;
                MessageBox.Show("Baglanti Kurulamadı!!!\nLutfen Daha Sonra Tekrar Deneyiniz.", "BAGLANTI TESTI", MessageBoxButtons.OK, 
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Recomputes and stores the document totals. The master row in [M + fisnoTablosununAdi]
        /// supplies the three general discounts to evrakSonuHesapla. Its result array is read as 0
        /// gross, 1 subtotal, 2 VAT, 3 grand total, 4 line discount, and 5 to 7 the general
        /// discounts. These are written to the master row, and project and second customer codes
        /// are written to the detail rows.
        /// </summary>
        private void evrakKaydet()
        {
            string dosyayolu = "DataSource=" + FrmGiris.dosyayoluHareketDatabase;
            sayimTarihi = dtpTarih.Value;
            SqlCeConnection cn = new SqlCeConnection(dosyayolu);
            string cmd1 = "", cmd2 = "";
            try
            {
                cn.Open();
                // The table name cannot be a parameter, so it is concatenated into the text. Only
                // the document number is bound.
                string cc = "SELECT * FROM [M" + fisnoTablosununAdi + "] WHERE FATIRS_NO IN(@fisNo)";
                SqlCeCommand cmm = new SqlCeCommand(cc, cn);
                parametreEkle(cmm, "@fisNo", fisNoAranacak);
                SqlCeDataReader dr1 = cmm.ExecuteReader();
                if (dr1.Read())
                {
                    string cariKod2Bilgisi = cariKod2;
                    double[] sonHesan = evrakSonuHesapla(fisnoTablosununAdi, double.Parse(dr1["GEN_ISK1T"].ToString()),
                                                        double.Parse(dr1["GEN_ISK2T"].ToString()),
                                                        double.Parse(dr1["GEN_ISK3T"].ToString()));

                    // Numbers are formatted to 8 decimals and commas are turned into dots, so 12,5
                    // under a comma-decimal culture becomes 12.50000000 in the SQL text. The date
                    // is written as yyyy-MM-dd HH:mm:ss.
                    cmd1 = "UPDATE [M" + fisnoTablosununAdi + "] SET BRUTTUTAR=" + string.Format("{0:0.00000000}", sonHesan[0]).Replace(",", ".") +
                                                                ",SAT_ISKT=" + string.Format("{0:0.00000000}", sonHesan[4]).Replace(",", ".") +
                                                                ",GEN_ISK1T=" + string.Format("{0:0.00000000}", sonHesan[5]).Replace(",", ".") +
                                                                ",GEN_ISK2T=" + string.Format("{0:0.00000000}", sonHesan[6]).Replace(",", ".") +
                                                                ",GEN_ISK3T=" + string.Format("{0:0.00000000}", sonHesan[7]).Replace(",", ".") +
                                                                ",KDV=" + string.Format("{0:0.00000000}", sonHesan[2]).Replace(",", ".") +
                                                                ",GENELTOPLAM=" + string.Format("{0:0.00000000}", sonHesan[3]).Replace(",", ".") +
                                                                ",CARI_KOD2='" + sqlMetin(cariKod2Bilgisi) +
                                                                "', TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtpTarih.Value) +
                                                                "' WHERE FATIRS_NO IN('" + sqlMetin(fisNoAranacak) + "')";
                    Islemler.sorguCalistir(cmd1, dosyayolu, "","",false);
                    // The detail rows match on FISNO, while the master table matches on FATIRS_NO.
                    // KAMYONRAPORKODU is reset to empty on every save.
                    cmd2 = "UPDATE [D" + fisnoTablosununAdi + "] SET PROJE_KODU='" + sqlMetin(cmbProjeKodu.Text) +
                                                                "', CARI_KOD2='" + sqlMetin(cariKod2Bilgisi) +
                                                                "',KAMYONRAPORKODU='' WHERE FISNO IN('" + sqlMetin(fisNoAranacak) + "')";
                    Islemler.sorguCalistir(cmd2, dosyayolu, "", "", false);
                    txtAraToplam.Text = string.Format("{0:0.00}", sonHesan[1]);
                    txtKdvToplami.Text = string.Format("{0:0.00}", sonHesan[2]);
                    txtGenelToplam.Text = string.Format("{0:0.00}", sonHesan[3]);
                }
                dr1.Close();
                cn.Close();
                // These lines run whenever the read and close succeed, whether or not a master row
                // matched. The saved flag is set and the send button is enabled in both cases.
                evrakKaydedildimi = 1;
                btnEvrakKaydet.BackColor = Color.Green;
                btnGonder.Visible = true;
                btnGonder.Enabled = true;
            }
            catch (SqlCeException ss)
            {
                cn.Close();
                MessageBox.Show(ss.Message.ToString() + ss.NativeError.ToString());
                evrakKaydedildimi = 0;
            }
            finally
            {
                cn.Dispose();
            }
        }
        /// <summary>
        /// Shows the same subtotal, VAT and grand total as evrakKaydet but writes nothing. Any
        /// exception is swallowed, and the fields keep their previous text.
        /// </summary>
        private void toplamlar()
        {
            SqlCeConnection cn = new SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                cn.Open();
                string cc = "SELECT * FROM [M" + fisnoTablosununAdi + "] WHERE FATIRS_NO IN(@fisNo)";
                SqlCeCommand cmm = new SqlCeCommand(cc, cn);
                parametreEkle(cmm, "@fisNo", fisNoAranacak);
                SqlCeDataReader dr1 = cmm.ExecuteReader();
                if (dr1.Read())
                {
                    double[] sonHesan = evrakSonuHesapla(fisnoTablosununAdi, double.Parse(dr1["GEN_ISK1T"].ToString()),
                                                        double.Parse(dr1["GEN_ISK2T"].ToString()),
                                                        double.Parse(dr1["GEN_ISK3T"].ToString()));
                    txtAraToplam.Text = string.Format("{0:0.00}", sonHesan[1]);
                    txtKdvToplami.Text = string.Format("{0:0.00}", sonHesan[2]);
                    txtGenelToplam.Text = string.Format("{0:0.00}", sonHesan[3]);
                }
                dr1.Close();
                cn.Close();
            }
            catch
            {
                cn.Close();
            }
            finally
            {
                cn.Dispose();
            }

        }
        private void txtCariKodu_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void cmbKdvDahil_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void btnEkle_GotFocus(object sender, EventArgs e)
        {
        }
        private void txtBarkod_TextChanged_1(object sender, EventArgs e)
        {
        }

        private void cmbTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Searches by stock name. With radioIcindeGecen checked, "ELMA" becomes "%ELMA%" and
        /// matches anywhere in the name. Otherwise it becomes "ELMA%" and matches only names that
        /// start with it. The pattern is bound as a parameter.
        /// </summary>
        private void btnStokAdiArama_Click(object sender, EventArgs e)
        {
            connCls = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                connCls.Open();
                string ara = "";
              
                System.Data.DataSet ds;
                if (radioIcindeGecen.Checked)
                {
                    ara = "%" + txtStokAdiArama.Text + "%";

                }
                else
                {
                    ara = txtStokAdiArama.Text + "%";
                }
                // The column order STOK_KODU, STOK_ADI, BARKOD1 is what dgStokArama_Click reads as
                // columns 0, 1 and 2.
                adp1 = new SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,BARKOD1,BARKOD2,BARKOD3 FROM TBLSTSABIT  WHERE  STOK_ADI LIKE @ara ORDER BY STOK_ADI ASC", connCls);
                parametreEkle(adp1.SelectCommand, "@ara", ara);
                ds = new System.Data.DataSet();
                adp1.Fill(ds, "TBLSTSABIT");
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
        /// Same as the name search, but matches and sorts on STOK_KODU using txtStokKoduArama.
        /// </summary>
        private void btnStokKoduArama_Click(object sender, EventArgs e)
        {
            connCls = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                connCls.Open();
                string ara = "";

                System.Data.DataSet ds;
                if (radioIcindeGecen.Checked)
                {
                    ara = "%" + txtStokKoduArama.Text + "%";

                }
                else
                {
                    ara = txtStokKoduArama.Text + "%";
                }
                adp1 = new SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,BARKOD1,BARKOD2,BARKOD3 FROM TBLSTSABIT  WHERE  STOK_KODU LIKE @ara ORDER BY STOK_KODU ASC", connCls);
                parametreEkle(adp1.SelectCommand, "@ara", ara);
                ds = new System.Data.DataSet();
                adp1.Fill(ds, "TBLSTSABIT");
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
        /// Takes code, name and first barcode from the clicked row. After OK, the code is passed to
        /// stokBilgi, where it misses TBLSTOKBAR and is found through STOK_KODU in TBLSTSABIT. Any
        /// exception, including a click with no current cell, is silently ignored.
        /// </summary>
        private void dgStokArama_Click(object sender, EventArgs e)
        {
            int i = dgStokArama.CurrentCell.RowNumber;
            string kod, adi, barkod;
            try
            {
                kod = dgStokArama[i, 0].ToString();
                adi = dgStokArama[i, 1].ToString();
                barkod = dgStokArama[i, 2].ToString();
                if (MessageBox.Show(kod + " - " + adi + " ÜRÜNÜNÜ SEÇTİNİZ\nDEVAM İÇİN OK/YES VAZGECMEK İÇİN CANCEL/NO I SECINIZ", "STOK SECME", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1).ToString() == "OK")
                {
                    if (baglantiVarmi == 0)
                    {
                        stokBilgi(kod);
                    }
                    else
                    {
                        stokBilgi(kod);
                    }
                    // Switching to tab 1 runs ustBilgiKontrol through SelectedIndexChanged. The
                    // barcode and a default quantity of 1 are set after stokBilgi, so they replace
                    // any clearing that stokBilgi did.
                    tabControl1.SelectedIndex = 1;
                    txtBarkod.Text = barkod;
                    txtMiktar.Text = "1";
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
            catch { }
        }

        private void txtFisNo_GotFocus(object sender, EventArgs e)
        {
            // Enabling the Windows CE InputPanel shows the on-screen keyboard for typing into this
            // field.
            inputPanel1.Enabled = true;
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = true;
        }

        private void txtCariKodu_LostFocus(object sender, EventArgs e)
        {
            // Islemler.cariUnvanNe returns the customer title shown beside the code.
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
        /// Returns the MIKTAR of the placement row that matches all eight key columns. It returns 0
        /// both when no row matches and when any error occurs, including a non-numeric MIKTAR.
        /// </summary>
        private double adresKontrol(string adresKodu, string stokKodu,
                                   string partiNo, string uretimTarihi, string birimKodu,
                                   string yerlestirmeTarihi, string girisCikisTipi, string tipi
                                   )
        {

            double miktar = 0;
            SqlCeConnection cnn = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                cnn.Open();
                string cmm = "SELECT MIKTAR FROM ZZZ_ADRESYERLESIM WHERE STOKKODU=@stokKodu" +
                                                                " AND ADRESKODU=@adresKodu" +
                                                                " AND PARTINO=@partiNo" +
                                                                " AND GIRISCIKISTIPI=@girisCikisTipi" +
                                                                " AND TIPI=@tipi" +
                                                                " AND URETIMTARIHI=@uretimTarihi" +
                                                                " AND YERLESTIRMETARIHI=@yerlestirmeTarihi" +
                                                                " AND BIRIMKODU=@birimKodu";
                SqlCeCommand cmm1 = new SqlCeCommand(cmm, cnn);
                parametreEkle(cmm1, "@stokKodu", stokKodu);
                parametreEkle(cmm1, "@adresKodu", adresKodu);
                parametreEkle(cmm1, "@partiNo", partiNo);
                parametreEkle(cmm1, "@girisCikisTipi", girisCikisTipi);
                parametreEkle(cmm1, "@tipi", tipi);
                parametreEkle(cmm1, "@uretimTarihi", uretimTarihi);
                parametreEkle(cmm1, "@yerlestirmeTarihi", yerlestirmeTarihi);
                parametreEkle(cmm1, "@birimKodu", birimKodu);
                SqlCeDataReader drr = cmm1.ExecuteReader();
                if (drr.Read())
                {
                    miktar = double.Parse(drr["MIKTAR"].ToString());
                }
                cnn.Close();
            }
            catch
            {
                cnn.Close();
            }
            return miktar;
        }
        /// <summary>
        /// Adds miktar to an address placement. When adresKontrol reports 0, a new row is inserted
        /// with AKTARILDI = 0. Otherwise the row is updated to the sum, so an existing 5 plus an
        /// incoming 3 becomes 8. On success, the scanned-item state is reset for the next item.
        /// </summary>
        private void adresKaydet(string adresKodu, string stokKodu,
                                 string partiNo, string uretimTarihi, string birimKodu, 
                                 float pay,float payda,
                                 string yerlestirmeTarihi, float miktar,
                                 string girisCikisTipi, string tipi,
                                 string terminaID, string subeKodu, string depoKodu)
        {

            double kayitMiktar = 0;
            double toplamMiktar = 0;
            SqlCeConnection cnn = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                cnn.Open();
                // adresKontrol opens its own connection, and cnn is used only for the write that
                // follows.
                kayitMiktar = adresKontrol(adresKodu, stokKodu,
                                           partiNo, uretimTarihi, birimKodu,
                                           yerlestirmeTarihi, girisCikisTipi, tipi);
                toplamMiktar = miktar + kayitMiktar;
                if (kayitMiktar == 0)
                {
                    string cm = "INSERT INTO ZZZ_ADRESYERLESIM" +
                        "(ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,"+
                        "PAY,PAYDA,"+
                        "YERLESTIRMETARIHI,MIKTAR,"+
                        "GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU,"+
                        "AKTARILDI)"+
                        "VALUES(" +
                        "@adresKodu,@stokKodu,@partiNo,@uretimTarihi,@birimKodu," +
                        "@pay,@payda,"+
                        "@yerlestirmeTarihi,@miktar," +
                        "@girisCikisTipi,@tipi,@terminalId,@subeKodu,@depoKodu," +
                        "0)";
                    SqlCeCommand cmm = new SqlCeCommand(cm, cnn);
                    parametreEkle(cmm, "@adresKodu", adresKodu);
                    parametreEkle(cmm, "@stokKodu", stokKodu);
                    parametreEkle(cmm, "@partiNo", partiNo);
                    parametreEkle(cmm, "@uretimTarihi", uretimTarihi);
                    parametreEkle(cmm, "@birimKodu", birimKodu);
                    parametreEkle(cmm, "@pay", pay);
                    parametreEkle(cmm, "@payda", payda);
                    parametreEkle(cmm, "@yerlestirmeTarihi", yerlestirmeTarihi);
                    parametreEkle(cmm, "@miktar", miktar);
                    parametreEkle(cmm, "@girisCikisTipi", girisCikisTipi);
                    parametreEkle(cmm, "@tipi", tipi);
                    parametreEkle(cmm, "@terminalId", terminaID);
                    parametreEkle(cmm, "@subeKodu", subeKodu);
                    parametreEkle(cmm, "@depoKodu", depoKodu);
                    cmm.ExecuteNonQuery();
                }
                else
                {
                    string cm = "UPDATE ZZZ_ADRESYERLESIM SET MIKTAR=@miktar" +
                        " WHERE STOKKODU=@stokKodu" +
                                                                " AND ADRESKODU=@adresKodu" +
                                                                " AND PARTINO=@partiNo" +
                                                                " AND GIRISCIKISTIPI=@girisCikisTipi" +
                                                                " AND TIPI=@tipi" +
                                                                " AND URETIMTARIHI=@uretimTarihi" +
                                                                " AND YERLESTIRMETARIHI=@yerlestirmeTarihi" +
                                                                " AND BIRIMKODU=@birimKodu";
                    SqlCeCommand cmm = new SqlCeCommand(cm, cnn);
                    // Only the quantity changes. PAY, PAYDA, terminal, branch and depot codes stay
                    // as they were first inserted.
                    parametreEkle(cmm, "@miktar", toplamMiktar);
                    parametreEkle(cmm, "@stokKodu", stokKodu);
                    parametreEkle(cmm, "@adresKodu", adresKodu);
                    parametreEkle(cmm, "@partiNo", partiNo);
                    parametreEkle(cmm, "@girisCikisTipi", girisCikisTipi);
                    parametreEkle(cmm, "@tipi", tipi);
                    parametreEkle(cmm, "@uretimTarihi", uretimTarihi);
                    parametreEkle(cmm, "@yerlestirmeTarihi", yerlestirmeTarihi);
                    parametreEkle(cmm, "@birimKodu", birimKodu);
                    cmm.ExecuteNonQuery();
                }
                bulunanStokKodu = "";
                bulunanStokAdi = "";
                bulunanBirim = "";
                txtUrunKodu.Text = "";
                txtUrunAdi.Text = "";
                txtBarkod.Text = "";
                payda1= 0;
                pay1= 0;
                payda2= 0;
                pay2= 0;
                cevrimDegeri = 1;
                cevrimMiktar = 1;
                // secilenBirimNo goes back to 1, so the next scan uses the base unit unless
                // TBLSTOKBAR provides an I_YEDEK1 value.
                secilenBirimNo = 1;
                cnn.Close();
            }
            catch
            {
                // Any failure, including one from the insert or update, shows a single generic
                // message. The per-item fields are then left as they were.
                MessageBox.Show("Adres Kaydet Hatası.");
                cnn.Close();
            }
        }
    }
}
