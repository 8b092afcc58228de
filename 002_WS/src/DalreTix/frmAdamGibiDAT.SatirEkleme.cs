/*
 * Turns a scanned product code into rows of a movement receipt in the local SQL CE database, and
 * can also record where the stock was placed. BilgiKontrol looks up the scanned code and sets the
 * form's shared product state: bulunanStokKodu, bulunanBirim, the pay/payda ratios, cevrimDegeri,
 * cevrimMiktar and secilenBirimNo. btnEkle_Click runs ekle only once a stock code has been found.
 * ekle then adds the entered quantity to the unsent TABLODAT row for that stock and receipt, or
 * inserts a new row, and refreshes the row count and the grid. In address mode it also calls
 * adresKaydet for the address placement table. Each save path clears the shared product state at
 * the end, so the next scan starts fresh.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.Common;

namespace DalreTix
{
    public partial class frmAdamGibiDAT : Form
    {
        #region adresKaydet
        /// <summary>
        /// Records a quantity at a storage address in ZZZ_ADRESYERLESIM. adresKontrol supplies the
        /// quantity already stored for the same key. A result of 0 takes the insert path with
        /// miktar alone. Anything else takes the update path, which writes the sum. For example, 3
        /// already stored plus 2 new makes MIKTAR 5. The pay and payda arguments are used only when
        /// a row is inserted. Null strings are stored as empty strings, so they match the same keys
        /// the next time.
        /// </summary>
        private void adresKaydet(string adresKodu,string stokKodu,string partiNo,string uretimTarihi,string birimKodu,float pay,float payda,string yerlestirmeTarihi,float miktar,string girisCikisTipi,string tipi,string terminaID,string subeKodu,string depoKodu)
        {
            float eskiMiktar = 0;
            float yeniMiktar = 0;

            SqlCeConnection myCon2 = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                myCon2.Open();
                // The connection is opened before adresKontrol runs, so an exception from the
                // lookup also lands in the catch below.
                eskiMiktar = adresKontrol(adresKodu,stokKodu,partiNo,uretimTarihi,birimKodu,yerlestirmeTarihi,girisCikisTipi,tipi);
                yeniMiktar = miktar + eskiMiktar;
                if (eskiMiktar == 0)
                {
                    // New rows are written with AKTARILDI=0, the same unsent flag the TABLODAT
                    // queries filter on.
                    string ekle = "INSERT INTO ZZZ_ADRESYERLESIM(ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,PAY,PAYDA,YERLESTIRMETARIHI,MIKTAR,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU,AKTARILDI)" +
                                  "VALUES(@adresKodu,@stokKodu,@partiNo,@uretimTarihi,@birimKodu,@pay,@payda,@yerlestirmeTarihi,@miktar,@girisCikisTipi,@tipi,@terminalID,@subeKodu,@depoKodu,0)";
                    SqlCeCommand ekleKomut2 = new SqlCeCommand(ekle, myCon2);
                    ekleKomut2.Parameters.AddWithValue("@adresKodu", adresKodu ?? "");
                    ekleKomut2.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                    ekleKomut2.Parameters.AddWithValue("@partiNo", partiNo ?? "");
                    ekleKomut2.Parameters.AddWithValue("@uretimTarihi", uretimTarihi ?? "");
                    ekleKomut2.Parameters.AddWithValue("@birimKodu", birimKodu ?? "");
                    ekleKomut2.Parameters.AddWithValue("@pay", pay);
                    ekleKomut2.Parameters.AddWithValue("@payda", payda);
                    ekleKomut2.Parameters.AddWithValue("@yerlestirmeTarihi", yerlestirmeTarihi ?? "");
                    ekleKomut2.Parameters.AddWithValue("@miktar", miktar);
                    ekleKomut2.Parameters.AddWithValue("@girisCikisTipi", girisCikisTipi ?? "");
                    ekleKomut2.Parameters.AddWithValue("@tipi", tipi ?? "");
                    ekleKomut2.Parameters.AddWithValue("@terminalID", terminaID ?? "");
                    ekleKomut2.Parameters.AddWithValue("@subeKodu", subeKodu ?? "");
                    ekleKomut2.Parameters.AddWithValue("@depoKodu", depoKodu ?? "");
                    ekleKomut2.ExecuteNonQuery();

                }
                else
                {
                    // The row is matched on stock, address, lot, direction, type, production date,
                    // placement date and unit. Terminal, branch and depot are not part of the
                    // match.
                    string guncelle = "UPDATE ZZZ_ADRESYERLESIM SET MIKTAR=@miktar WHERE STOKKODU=@stokKodu AND ADRESKODU=@adresKodu AND PARTINO=@partiNo AND GIRISCIKISTIPI=@girisCikisTipi AND TIPI=@tipi AND URETIMTARIHI=@uretimTarihi AND YERLESTIRMETARIHI=@yerlestirmeTarihi AND BIRIMKODU=@birimKodu";
                    SqlCeCommand guncelleKomut2 = new SqlCeCommand(guncelle, myCon2);
                    guncelleKomut2.Parameters.AddWithValue("@miktar", yeniMiktar);
                    guncelleKomut2.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                    guncelleKomut2.Parameters.AddWithValue("@adresKodu", adresKodu ?? "");
                    guncelleKomut2.Parameters.AddWithValue("@partiNo", partiNo ?? "");
                    guncelleKomut2.Parameters.AddWithValue("@girisCikisTipi", girisCikisTipi ?? "");
                    guncelleKomut2.Parameters.AddWithValue("@tipi", tipi ?? "");
                    guncelleKomut2.Parameters.AddWithValue("@uretimTarihi", uretimTarihi ?? "");
                    guncelleKomut2.Parameters.AddWithValue("@yerlestirmeTarihi", yerlestirmeTarihi ?? "");
                    guncelleKomut2.Parameters.AddWithValue("@birimKodu", birimKodu ?? "");
                    guncelleKomut2.ExecuteNonQuery();
                }
                // After a successful save this clears the scanned product and its unit ratios, and
                // sets secilenBirimNo back to the first unit. The next scan must run BilgiKontrol
                // again before ekle can work.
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
                cevrimDegeri = 0;
                cevrimMiktar = 0;
                secilenBirimNo = 1;
                myCon2.Close();
                
            }
            catch
            {
                // Any exception ends up here, so the product state above is not cleared after a
                // failure.
                MessageBox.Show("Adres Kaydet Hatası.");
                myCon2.Close();
            }
        }

        /// <summary>
        /// Called by btnEkle_Click after every ekle. Its body is empty, so the call has no effect.
        /// </summary>
        public void adresListele()
        {
            
        }

        #endregion adresKaydet

        #region aktarilmamisStokMiktari
        /// <summary>
        /// Returns the total quantity in TABLODAT rows not yet sent (AKTARILDI=0) for one stock and
        /// serial number. The depot comes from cmbDepoKodu and the branch from the subeKodu field.
        /// ekle negates this total and subtracts it from the depot's serial stock before it allows
        /// an outgoing quantity.
        /// </summary>
        private float aktarilmamisStokMiktari(string stokKodu,string seriNo)
        {
            SqlCeConnection Baglan = new SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase);
            // When no rows match, SUM returns NULL. That reads back as an empty string and gives a
            // total of 0 below.
            string query = "SELECT SUM(MIKTAR) AS MIKTAR FROM TABLODAT WHERE STOK_KODU=@stokKodu AND SERINO=@seriNo AND DEPO_KODU=@depoKodu AND SUBE_KODU=@subeKodu AND AKTARILDI=0";
            float toplamMiktar = 0;

            try
            {
                Baglan.Open();
                SqlCeCommand komut = new SqlCeCommand(query, Baglan);
                komut.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                komut.Parameters.AddWithValue("@seriNo", seriNo ?? "");
                komut.Parameters.AddWithValue("@depoKodu", cmbDepoKodu.Text);
                komut.Parameters.AddWithValue("@subeKodu", subeKodu ?? "");
                SqlCeDataReader oku = komut.ExecuteReader();

                if (oku.Read())
                {
                    // An empty value means the SUM was NULL because no rows matched. Treating it
                    // as 0 keeps float.Parse from throwing.
                    if (oku["MIKTAR"].ToString() != "")
                    {
                        toplamMiktar = float.Parse(oku["MIKTAR"].ToString());
                    }
                    else
                    {
                        toplamMiktar = 0;
                    }
                }
                oku.Close();
                Baglan.Close();
            }
            catch (SqlCeException)
            {
                // Only SqlCeException is handled. In that case the method returns whatever
                // toplamMiktar held, which is 0 unless the parse had already finished.
                Baglan.Close();
            }
            return toplamMiktar;
        }
        #endregion aktarilmamisStokMiktari

        #region ekle
        /// <summary>
        /// Adds the current product and quantity to the receipt in txtFisNo. It works in one of two
        /// modes, chosen by chkAdreslimi. Without an address, it checks the serial number and the
        /// serial stock, then updates or inserts the TABLODAT row. With an address, it requires a
        /// known address and a lot number, writes TABLODAT, and then writes the address placement
        /// through adresKaydet. The early returns for a missing serial or too little stock skip the
        /// reset at the end. That way the scanned product stays loaded for the user to correct.
        /// </summary>
        private void ekle()
        {
            try
            { 
                #region Degiskenler
                // The "1"/"0" value set here is stored in the LOKALDEPO column of newly inserted
                // rows.
                string serino_girmeli = "0";
                SqlCeDataReader oku;
                decimal toplamMiktar;
                decimal eskiMiktar;
                MBTWebService.Service1 servis;
                float fFark;
                float dusulencekMiktar;
                float stokmiktari;
                string kontrolSorgu;
                string cikisSeri;
                #endregion Degiskenler

                if (cbLokal.Checked == true)
                {
                    serino_girmeli = "1";
                }
                else
                {
                    serino_girmeli = "0";
                }
                stokmiktari = 0;
                kontrolSorgu = "";
                // An answer of "E" from StokBilgisiYukle for CIKIS_SERI marks a product that needs
                // a serial number on exit. The value decides both the serial check and whether
                // SERINO narrows the lookup of an existing row.
                cikisSeri = StokBilgisiYukle(txtUrunKodu.Text, "CIKIS_SERI");
                if (chkAdreslimi.Checked == false)
                {
                    #region Seri
                    if (cikisSeri == "E")
                    {
                        if (txtSeriNo.Text == "")
                        {
                            MessageBox.Show("Bu ürün için seri numarası girilmelidir!", "Uyarı",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            txtSeriNo.Focus();
                            return;
                        }
                        else
                        {
                            // This extra filter, with its @seriNo parameter added below only when
                            // it is present, makes serial-tracked products add up per serial
                            // number.
                            kontrolSorgu = " AND SERINO=@seriNo";
                        }
                    }
                    #endregion Seri

                    //İlgili fiş numarası ile daha önceden bu ürün için kaydedilmiş bir çhareket var mı kontrol et.
                    #region Miktar Kontrolleri
                    Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                    Baglan.Open();
                    // Looks for an unsent row of this stock on the same receipt, so repeated scans
                    // add to one row instead of making new ones.
                    komut = new SqlCeCommand("SELECT * FROM TABLODAT WHERE STOK_KODU=@stokKodu AND FISNO=@fisNo AND AKTARILDI=0"+kontrolSorgu+"", Baglan);
                    komut.Parameters.AddWithValue("@stokKodu", bulunanStokKodu ?? "");
                    komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                    if (kontrolSorgu != "")
                    {
                        komut.Parameters.AddWithValue("@seriNo", txtSeriNo.Text);
                    }
                    oku = komut.ExecuteReader();
                    // These starting values of 1 are replaced on both paths below before they are
                    // written.
                    toplamMiktar = 1;
                    eskiMiktar = 1;
                    if (oku.Read())
                    {
                        eskiMiktar = decimal.Parse(oku["MIKTAR"].ToString());
                        // The entered quantity is converted with the stock's conversion value. For
                        // example, a value of 12 and an entry of 2 give 24.
                        toplamMiktar = stokIslemleri.StokCevrimDegeri(txtUrunKodu.Text) * decimal.Parse(txtMiktar.Text);
                        if (cikisSeri == "E")
                        {
                            // fFark is the negated sum of rows not yet sent for this stock and
                            // serial. dusulencekMiktar is the negated new quantity, rounded to
                            // four decimals by formatting it and parsing it back.
                            fFark = (-1) * this.aktarilmamisStokMiktari(txtUrunKodu.Text,txtSeriNo.Text);
                            dusulencekMiktar = (-1) * float.Parse(string.Format("{0:0.0000}", toplamMiktar));
                            servis = new MBTWebService.Service1();
                            servis.Url = FrmGiris.webservisUrlKullanilacak;
                            // stokmiktari is the serial's stock in the selected depot and branch,
                            // as reported by Islemler.depodakiSeriMiktarStokNetsis.
                            stokmiktari = Islemler.depodakiSeriMiktarStokNetsis(txtUrunKodu.Text, cmbDepoKodu.Text, subeKodu, txtSeriNo.Text, baglantiVarmi,"C");
                            // The stock check applies only when SERI_BAK is "E". For example,
                            // stock 10, unsent 4 and a new 7 give 10 - 4 - 7 = -1. That is below
                            // zero, so the entry is refused.
                            if (StokBilgisiYukle(txtUrunKodu.Text, "SERI_BAK") == "E")
                            {
                                if (((stokmiktari + fFark) + dusulencekMiktar) < 0)
                                {
                                    MessageBox.Show("Seri numarasına ait üretim yapılmamış ya da daha önce bu serinin tamamı çıkış yapılmış!", "Uyarı",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }
                        }
                        // The existing row quantity is added only after the stock check. The check
                        // therefore counts just the newly entered amount against stock.
                        toplamMiktar = toplamMiktar + eskiMiktar;
                        komut.Parameters.Clear();
                        // This rewrites every unsent row of this stock on the receipt. It
                        // refreshes the date, the note in EKALAN1 and SERINO along with the summed
                        // quantity.
                        komut.CommandText = "UPDATE TABLODAT SET MIKTAR=@miktar, TARIH =@tarih,EKALAN1=@aciklama,SERINO=@seriNo" +
                            " WHERE STOK_KODU=@stokKodu  AND FISNO=@fisNo AND AKTARILDI=0";
                        komut.Parameters.AddWithValue("@miktar", toplamMiktar);
                        komut.Parameters.AddWithValue("@tarih", DateTime.Today.ToShortDateString());
                        komut.Parameters.AddWithValue("@aciklama", txtAciklama.Text);
                        komut.Parameters.AddWithValue("@seriNo", txtSeriNo.Text);
                        komut.Parameters.AddWithValue("@stokKodu", bulunanStokKodu ?? "");
                        komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                        komut.ExecuteNonQuery();
                    }
                    else
                    {
                        toplamMiktar = stokIslemleri.StokCevrimDegeri(txtUrunKodu.Text) * decimal.Parse(txtMiktar.Text);
                        if (cikisSeri == "E")
                        {
                            fFark = (-1) * this.aktarilmamisStokMiktari(txtUrunKodu.Text, txtSeriNo.Text);
                            dusulencekMiktar = (-1) * float.Parse(string.Format("{0:0.0000}", toplamMiktar));
                            servis = new MBTWebService.Service1();
                            servis.Url = FrmGiris.webservisUrlKullanilacak;
                            stokmiktari = Islemler.depodakiSeriMiktarStokNetsis(txtUrunKodu.Text, cmbDepoKodu.Text, subeKodu, txtSeriNo.Text, baglantiVarmi,"C");
                            if (StokBilgisiYukle(txtUrunKodu.Text, "SERI_BAK") == "E")
                            {
                                if (((stokmiktari + fFark) + dusulencekMiktar) < 0)
                                {
                                    MessageBox.Show("Seri numarasına ait üretim yapılmamış ya da daha önce bu serinin tamamı çıkış yapılmış!", "Uyarı",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    txtBarkod.SelectAll();
                                    txtBarkod.Focus();
                                    return;
                                }
                            }
                        }
                        komut.Parameters.Clear();
                        // ACIKLAMA is always written as the literal 'DAT', and the user's note
                        // goes to EKALAN1 instead.
                        komut.CommandText = "INSERT INTO TABLODAT (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,BIRIMKODU,TARIH,ACIKLAMA,STOK_ADI,HSUBE_KODU,HDEPO_KODU,BARKOD,FISNO,CARI_KODU,CARI_KODU2,AKTARILDI,EKALAN1,SERINO,LOKALDEPO) VALUES ("
                            + "@subeKodu,@stokKodu,@depoKodu,@cevrim,@miktar,@birimKodu,@tarih,'DAT',@stokAdi,@hSubeKodu,@hDepoKodu,@barkod,@fisNo,@cariKodu,@cariKodu2,0,@aciklama,@seriNo,@lokalDepo)";
                        komut.Parameters.AddWithValue("@subeKodu", subeKodu ?? "");
                        komut.Parameters.AddWithValue("@stokKodu", bulunanStokKodu ?? "");
                        komut.Parameters.AddWithValue("@depoKodu", cmbDepoKodu.Text);
                        // CEVRIM holds the selected unit as a one-based number, which is the combo
                        // index plus one.
                        komut.Parameters.AddWithValue("@cevrim", (cmbBirim.SelectedIndex + 1).ToString());
                        komut.Parameters.AddWithValue("@miktar", toplamMiktar);
                        komut.Parameters.AddWithValue("@birimKodu", cmbBirim.Text);
                        komut.Parameters.AddWithValue("@tarih", DateTime.Today.ToShortDateString());
                        // Apostrophes are removed from the stock name and commas are turned into
                        // periods before it is stored.
                        komut.Parameters.AddWithValue("@stokAdi", txtUrunAdi.Text.Replace("'", "").Replace(",","."));
                        komut.Parameters.AddWithValue("@hSubeKodu", cmbSubeKodu2.Text);
                        komut.Parameters.AddWithValue("@hDepoKodu", cmbDepoKodu2.Text);
                        komut.Parameters.AddWithValue("@barkod", txtBarkod.Text);
                        komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                        komut.Parameters.AddWithValue("@cariKodu", txtCariKodu.Text);
                        komut.Parameters.AddWithValue("@cariKodu2", txtCariKodu2.Text);
                        komut.Parameters.AddWithValue("@aciklama", txtAciklama.Text);
                        komut.Parameters.AddWithValue("@seriNo", txtSeriNo.Text);
                        komut.Parameters.AddWithValue("@lokalDepo", serino_girmeli);
                        
                        komut.ExecuteNonQuery();
                    }
                    // The reader has to be closed before the same command runs the count query.
                    oku.Close();

                    komut.Parameters.Clear();
                    // Counts the unsent rows on this receipt. The count is shown in the label and
                    // in the form title, and the quantity box is set back to 1 for the next scan.
                    komut.CommandText = "SELECT COUNT(*) AS SAYI FROM TABLODAT WHERE FISNO=@fisNo AND AKTARILDI=0";
                    komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                    SqlCeDataReader oku3 = komut.ExecuteReader();
                    if (oku3.Read())
                    {
                        lblKayitSayisi.Text = "Kayıt Sayısı : " + oku3["SAYI"].ToString();
                        this.Text = oku3["SAYI"].ToString() + " Satır";
                    }
                    oku3.Close();
                    txtMiktar.Text = "1";


                    #endregion Miktar Kontrolleri

                    // Reloads the grid with the receipt's unsent rows through the shared adp1
                    // adapter, and only then closes the connection.
                    adp1 = new SqlCeDataAdapter("SELECT ID,STOK_ADI,STOK_KODU,MIKTAR,BARKOD,SERINO FROM TABLODAT WHERE FISNO=@fisNo AND AKTARILDI=0",Baglan);
                    adp1.SelectCommand.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                    DataSet ds = new DataSet();
                    adp1.Fill(ds, "TABLODAT");
                    dgSayim.DataSource = ds.Tables[0];
                    dgSayim.ColumnHeadersVisible = true;
                    Baglan.Close();
                }
                else
                {
                    #region Adres Kodu
                    // An empty address, an address that adresVarmi rejects, or an empty lot number
                    // each only move focus to the field. They do not return, so the reset at the
                    // end of the method still clears the scanned product.
                    if (txtAdres.Text != "")
                    {
                        if (this.adresVarmi())
                        {
                            //Adrese Kayıtlı Bir Stok mu(IKAndan Giriş Yaoınca Zorunluluk İçin)
                            if (txtPartiNo.Text != "")
                            {
                                // In this mode the LOKALDEPO flag depends on whether cbLokal is
                                // enabled, not on whether it is checked.
                                if (cbLokal.Enabled == true)
                                {
                                    serino_girmeli = "1";
                                }
                                else
                                {
                                    serino_girmeli = "0";
                                }
                                // The address path does not check serial numbers or stock. It
                                // converts the quantity with cevrimMiktar, which BilgiKontrol set
                                // from the selected unit.
                                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                                Baglan.Open();
                                komut = new SqlCeCommand("SELECT * FROM TABLODAT WHERE STOK_KODU=@stokKodu AND FISNO=@fisNo AND AKTARILDI=0", Baglan);
                                komut.Parameters.AddWithValue("@stokKodu", bulunanStokKodu ?? "");
                                komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                                oku = komut.ExecuteReader();
                                toplamMiktar = 1;
                                eskiMiktar = 1;
                                decimal adreseGidenMiktar = 1;
                                //İl İlgili fiş numarası ile daha önceden bu ürün için kaydedilmiş bir çhareket var mı kontrol et.
                                if (oku.Read())
                                {
                                    eskiMiktar = decimal.Parse(oku["MIKTAR"].ToString());
                                    // For example, cevrimMiktar 12 and an entry of 3 give 36. That
                                    // amount is added to the existing row and is also the quantity
                                    // sent to the address.
                                    toplamMiktar = cevrimMiktar * decimal.Parse(txtMiktar.Text);
                                    adreseGidenMiktar = cevrimMiktar * decimal.Parse(txtMiktar.Text);
                                    toplamMiktar = toplamMiktar + eskiMiktar;
                                    komut.Parameters.Clear();
                                    komut.CommandText = "UPDATE TABLODAT SET MIKTAR=@miktar, TARIH =@tarih, SERINO=@seriNo" +
                                        " WHERE STOK_KODU=@stokKodu  AND FISNO=@fisNo AND AKTARILDI=0";
                                    komut.Parameters.AddWithValue("@miktar", toplamMiktar);
                                    komut.Parameters.AddWithValue("@tarih", DateTime.Today.ToShortDateString());
                                    komut.Parameters.AddWithValue("@seriNo", txtSeriNo.Text);
                                    komut.Parameters.AddWithValue("@stokKodu", bulunanStokKodu ?? "");
                                    komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                                    komut.ExecuteNonQuery();
                                }
                                else
                                {
                                    // The insert here leaves out EKALAN1, so no note is stored on
                                    // this path.
                                    toplamMiktar = cevrimMiktar * decimal.Parse(txtMiktar.Text);
                                    komut.Parameters.Clear();
                                    komut.CommandText = "INSERT INTO TABLODAT (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,BIRIMKODU,TARIH,ACIKLAMA,STOK_ADI,HSUBE_KODU,HDEPO_KODU,BARKOD,FISNO,CARI_KODU,CARI_KODU2,AKTARILDI,SERINO,LOKALDEPO) VALUES ("
                                        + "@subeKodu,@stokKodu,@depoKodu,@cevrim,@miktar,@birimKodu,@tarih,'DAT',@stokAdi,@hSubeKodu,@hDepoKodu,@barkod,@fisNo,@cariKodu,@cariKodu2,0,@seriNo,@lokalDepo)";
                                    komut.Parameters.AddWithValue("@subeKodu", subeKodu ?? "");
                                    komut.Parameters.AddWithValue("@stokKodu", bulunanStokKodu ?? "");
                                    komut.Parameters.AddWithValue("@depoKodu", cmbDepoKodu.Text);
                                    komut.Parameters.AddWithValue("@cevrim", (cmbBirim.SelectedIndex + 1).ToString());
                                    komut.Parameters.AddWithValue("@miktar", toplamMiktar);
                                    komut.Parameters.AddWithValue("@birimKodu", cmbBirim.Text);
                                    komut.Parameters.AddWithValue("@tarih", DateTime.Today.ToShortDateString());
                                    komut.Parameters.AddWithValue("@stokAdi", txtUrunAdi.Text.Replace("'", "").Replace(",", "."));
                                    komut.Parameters.AddWithValue("@hSubeKodu", cmbSubeKodu2.Text);
                                    komut.Parameters.AddWithValue("@hDepoKodu", cmbDepoKodu2.Text);
                                    komut.Parameters.AddWithValue("@barkod", txtBarkod.Text);
                                    komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                                    komut.Parameters.AddWithValue("@cariKodu", txtCariKodu.Text);
                                    komut.Parameters.AddWithValue("@cariKodu2", txtCariKodu2.Text);
                                    komut.Parameters.AddWithValue("@seriNo", txtSeriNo.Text);
                                    komut.Parameters.AddWithValue("@lokalDepo", serino_girmeli);
                                    komut.ExecuteNonQuery();
                                }
                                oku.Close();

                                // The count and grid refresh repeat the steps of the non-address
                                // branch.
                                komut.Parameters.Clear();
                                komut.CommandText = "SELECT COUNT(*) AS SAYI FROM TABLODAT WHERE FISNO=@fisNo AND AKTARILDI=0";
                                komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                                SqlCeDataReader oku3 = komut.ExecuteReader();
                                if (oku3.Read())
                                {
                                    lblKayitSayisi.Text = "Kayıt Sayısı : " + oku3["SAYI"].ToString();
                                    this.Text = oku3["SAYI"].ToString() + " Satır";
                                }
                                oku3.Close();
                                adp1 = new SqlCeDataAdapter("SELECT ID,STOK_ADI,STOK_KODU,MIKTAR,BARKOD,SERINO FROM TABLODAT WHERE FISNO=@fisNo AND AKTARILDI=0", Baglan);
                                adp1.SelectCommand.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                                DataSet ds2 = new DataSet();
                                adp1.Fill(ds2, "TABLODAT");
                                dgSayim.DataSource = ds2.Tables[0];
                                dgSayim.ColumnHeadersVisible = true;
                                Baglan.Close();

                                // Records the placement with pay fixed at 1 and payda set to
                                // cevrimDegeri, direction "C" and type "DAT". Dates are passed as
                                // short date strings. The branch and depot come from cmbSubeKodu
                                // and cmbDepoKodu.
                                this.adresKaydet(txtAdres.Text,bulunanStokKodu,txtPartiNo.Text,dtpUretimTarihi.Value.ToShortDateString(),bulunanBirim,1,float.Parse(cevrimDegeri.ToString()),dtpYerlesimTarihi.Value.ToShortDateString(),float.Parse(adreseGidenMiktar.ToString()),"C","DAT",FrmGiris.terminalID,cmbSubeKodu.Text,cmbDepoKodu.Text);
                               
                            }
                            else
                            {
                                //PartiNo Kontrolü
                                txtPartiNo.Focus();
                            }
                        }
                        else
                        {
                            //Adres Kontrol
                            txtAdres.Focus();
                        }
                    }
                    else
                    {
                        //Adres Kodu Boş Kontrol
                        txtAdres.Focus();
                    }
                    #endregion Adres Kodu
                }
            }
            catch (SqlCeException ex)
            {
                // Only SqlCeException is handled here. After the message, execution continues into
                // the reset below.
                Baglan.Close();
                MessageBox.Show(ex.Message + ex.NativeError.ToString());
            }

            //Tüm Textboxları Temizleme
            bulunanStokKodu = "";
            // Clears the scanned product and its unit ratios, and sets secilenBirimNo back to the
            // first unit, so the next barcode must go through BilgiKontrol again.
            bulunanStokAdi = "";
            txtUrunKodu.Text = "";
            txtUrunAdi.Text = "";
            txtBarkod.Text = "";
            txtSeriNo.Text = "";
            payda1 = 0;
            pay1 = 0;
            payda2 = 0;
            pay2 = 0;
            cevrimDegeri = 0;
            cevrimMiktar = 0;
            secilenBirimNo = 1;
            txtBarkod.Focus();
        }
        #endregion ekle

        #region BilgiKontrol
        /// <summary>
        /// Resolves a scanned code into the form's product state. It first handles a weighed
        /// barcode, then looks in TBLSTOKBAR for a barcode tied to a unit, and then reads
        /// TBLSTSABIT for the name, units and ratios. The results are the shared fields that
        /// btnEkle_Click and ekle depend on. A code that cannot be resolved clears those fields.
        /// </summary>
        private void BilgiKontrol(string Data)
        {
            string barkod = "";
            float miktar = 0;
            Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                #region Tartili Barkod
                try
                {
                    // A 13-character code starting with "20" is treated as carrying a weight. A
                    // shorter or null input makes Substring throw, and the inner catch then falls
                    // back to the whole code with a quantity of 1.
                    if (Data.Substring(0, 2) == "20" && Data.Length == 13)
                    {
                        barkod = Data.Substring(1, 6);
                        // Characters 7 to 11 give the weight in thousandths. For example,
                        // "2012345012508" gives 1250 / 1000 = 1.25, and txtMiktar shows 1.250.
                        miktar = float.Parse(Data.Substring(7, 5)) / 1000;
                        txtMiktar.Text = string.Format("{0:0.000}", miktar);
                        // Only the first seven characters are kept for the lookups below. In the
                        // example that is "2012345", so the weight part does not stop the code
                        // from matching.
                        Data = Data.Substring(0, 7);
                    }
                    else
                    {
                        barkod = Data;
                        miktar = 1;
                    }
                }
                catch
                {
                    barkod = Data;
                    miktar = 1;
                }
                #endregion Tartili Barkod

                Baglan.Open();
                // A match here gives the stock code and possibly a unit number. The product
                // details are then read by stock code, not by barcode.
                komut = new SqlCeCommand("SELECT STOK_KODU,I_YEDEK1  FROM TBLSTOKBAR WHERE (BARKOD=@barkod)", Baglan);
                komut.Parameters.AddWithValue("@barkod", Data ?? "");
                SqlCeDataReader oku5 = komut.ExecuteReader();
                if (oku5.Read())
                {
                    bulunanStokKodu = oku5["STOK_KODU"].ToString();
                    txtUrunKodu.Text = bulunanStokKodu;
                    // I_YEDEK1 is taken as the unit number for this barcode and also as the combo
                    // index; an empty value leaves both as they were.
                    if (oku5["I_YEDEK1"].ToString() != "")
                    {
                        secilenBirimNo = int.Parse(oku5["I_YEDEK1"].ToString());
                        cmbBirim.SelectedIndex = int.Parse(oku5["I_YEDEK1"].ToString());
                    }
                }
                else
                {
                    bulunanStokKodu = "";
                }
                oku5.Close();

                // Without a TBLSTOKBAR match, the code is tried against all three barcode columns
                // and the stock code itself. The first row read is taken.
                if (bulunanStokKodu == "")
                {
                    komut = new SqlCeCommand("SELECT STOK_KODU,STOK_ADI,PAY_1,PAYDA_1,PAY2,PAYDA2,OLCU_BR1,OLCU_BR2,OLCU_BR3  FROM TBLSTSABIT WHERE (BARKOD1=@barkod1 OR BARKOD2=@barkod2 OR BARKOD3=@barkod3 OR STOK_KODU=@stokKodu)", Baglan);
                    komut.Parameters.AddWithValue("@barkod1", Data ?? "");
                    komut.Parameters.AddWithValue("@barkod2", Data ?? "");
                    komut.Parameters.AddWithValue("@barkod3", Data ?? "");
                    komut.Parameters.AddWithValue("@stokKodu", Data ?? "");
                }
                else
                {
                    // A secilenBirimNo left from an earlier scan stays in place when I_YEDEK1 was
                    // empty. It still decides cevrimMiktar below.
                    komut = new SqlCeCommand("SELECT STOK_KODU,STOK_ADI,PAY_1,PAYDA_1,PAY2,PAYDA2,OLCU_BR1,OLCU_BR2,OLCU_BR3  FROM TBLSTSABIT WHERE (STOK_KODU=@stokKodu)", Baglan);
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
                    cmbBirim.Text = bulunanBirim;
                    // An empty or non-numeric ratio column makes decimal.Parse throw a
                    // FormatException. The catch here does not handle it.
                    payda1 = decimal.Parse(oku2["PAYDA_1"].ToString());
                    pay1 = decimal.Parse(oku2["PAY_1"].ToString());
                    payda2 = decimal.Parse(oku2["PAYDA2"].ToString());
                    pay2 = decimal.Parse(oku2["PAY2"].ToString());
                    // cevrimDegeri is the second unit's ratio pay2/payda2; a PAYDA2 of zero gives 0.
                    cevrimDegeri = payda2 != 0 ? pay2 / payda2 : 0;
                    // cevrimMiktar converts one entered unit into the base unit. Unit 1 is 1, unit
                    // 2 is payda1/pay1 and unit 3 is payda2/pay2. For example, pay1 1 and payda1
                    // 12 give 12 for unit 2. Any other unit number leaves the earlier value
                    // unchanged.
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
                }
                else
                {
                    // When no product is found, the state is cleared, so btnEkle_Click will not
                    // call ekle.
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
                    secilenBirimNo = 1;

                }

                oku2.Close();

                Baglan.Close();
            }
            catch (SqlCeException ex)
            {
                Baglan.Close();
                MessageBox.Show(ex.Message + ex.NativeError.ToString());

            }
        }
        #endregion BilgiKontrol

        #region Butnlar
        private void btnEkle_Click(object sender, EventArgs e)//ekle butonu
        {
            // An empty bulunanStokKodu means the last code did not resolve, and clicking does
            // nothing.
            if (bulunanStokKodu != "")
            {
                ekle();
                this.adresListele();
            }
            

        }

        private void btnRehberBarkod_Click(object sender, EventArgs e)
        {
            // Switches to the third tab and puts the cursor in its stock name search box.
            tabControl1.SelectedIndex = 2;
            txtStokAdiArama.Focus();
        }
        #endregion Butnlar
    }
}
