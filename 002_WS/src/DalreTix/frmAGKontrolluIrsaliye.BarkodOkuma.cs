/*
 * Handles a delivery-note form in three stages: scanning barcodes into lines, checking and adding
 * each line, and sending the finished note to a remote server. On Enter, txtBarkod_KeyPress
 * resolves the barcode, fills the product, batch and date fields, and for serial-tracked items may
 * call btnEkle_Click at once. btnEkle_Click checks the quantity against lblEvrakAdet and the web
 * service's warehouse figures, then records the line through ekle or duzenle and evrakKaydet.
 * btnSayim_Click_ reads the unsent lines from the local SQL CE database and submits INSERT
 * statements through SqlCeRemoteDataAccess. The girisCikisTipi field ("C" or "G") steers every
 * stage, and the connCls, cmd and rda fields are shared state.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Globalization;
using TorbeLix;

namespace DalreTix
{
    public partial class frmAGKontrolluIrsaliye : Form
    {      
        #region btnSayim_Click

        /// <summary>
        /// Sends the current note to the server. Each unsent local line becomes one INSERT into
        /// ZZZ_TBLSTHAR, and the header row for ZZZ_TBLFATUIRS is sent after all of them, so its
        /// item count equals the number of lines. Each submitted line is deleted from the local
        /// [D…] table inside the same loop. The order of these steps matters.
        /// </summary>
        private void btnSayim_Click_(object sender, EventArgs e)
        {
        
            try
            { 
                
                // The && short-circuits, so the connection test runs only after the user confirms.
                // If the user confirms but the test does not return 1, control still goes to the
                // cancel message in the else branch.
                if (MessageBox.Show("       DIKKAT! \nFIS AKTARIM ISLEMI YAPILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?",
                   "IRSALIYE AKTARIMI", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK &&
                   Islemler.baglantiTestiRda(kullanilacakUrl) == 1)
                {
                   
                                                    
                    // The button stays disabled for the whole transfer. Only the two catch blocks
                    // and the final lines of the method turn it back on.
                    btnGonder.Enabled = false;


                    // connCls is a form field. The finally block closes it, so it must be assigned
                    // before anything below can throw.
                    connCls = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                    connCls.Open();
                    // Only rows of this note number with AKTARILDI=0 are read. The fisno value is
                    // passed as a parameter, not concatenated.
                    cmd = new SqlCeCommand("Select * FROM TABLOIRSALIYE  WHERE FISNO=@fisno AND AKTARILDI=0", connCls);
                    cmd.Parameters.AddWithValue("@fisno", txtSiparisFisNo.Text);
                    int sira = 0;



                    // rda pushes each statement to the server URL. LocalConnectionString points at
                    // the same local movement database that connCls uses.
                    rda = new SqlCeRemoteDataAccess();
                    // strConn is the server-side connection string that SubmitSql uses for every
                    // statement below.
                    string strConn = FrmGiris.ConStrSirket;

                    rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                    rda.LocalConnectionString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;
                  

                    SqlCeDataReader dr = cmd.ExecuteReader();

                    // The note number gets fifteen zeros in front and goes through sagdanOku with
                    // 15. Its single quotes are then doubled so the result can sit inside a quoted
                    // SQL literal in both the line and header statements.
                    string fno = "000000000000000" + txtSiparisFisNo.Text;
                    fno = sagdanOku(fno, 15).Replace("'", "''");


                    // Each pass submits one line, deletes it locally and refreshes the grid with
                    // doldur. A failure partway leaves the earlier lines already sent and already
                    // deleted.
                    while (dr.Read())
                    {
                        // sira numbers the lines from 1 and becomes each line's SIRA. After the
                        // loop it holds the line count for FATKALEM_ADEDI, for example 3 after
                        // three rows, or 0 when no row matched.
                        sira++;

                        string sqlINLineCls;
                        // Only "C" gets the outgoing form. Any other value, not just "G", builds
                        // the incoming statement.
                        if (girisCikisTipi == "C")
                        {
                            // Outgoing line: STHAR_GCKOD 'C', STHAR_FTIRSIP '3' and EVRAKTIPI
                            // 'SATIS IRSALIYESI'. Text values have their quotes doubled, and
                            // STOK_KODU also has commas turned into dots. Numbers go through
                            // sayisalDeger, and dates are written as yyyy-MM-dd. VADE_TARIHI takes
                            // today's date and D_YEDEK10 takes the date picker's value.
                            sqlINLineCls = "INSERT INTO ZZZ_TBLSTHAR (STOK_KODU,FISNO,STHAR_GCMIK,STHAR_GCKOD,STHAR_TARIH,DEPO_KODU,STHAR_ACIKLAMA,STHAR_FTIRSIP,STHAR_HTUR,STHAR_BGTIP,SIRA,STHAR_CARIKOD,OLCUBR,VADE_TARIHI,SUBE_KODU,C_YEDEK6,I_YEDEK8,ONAYTIPI,ONAYNUM,D_YEDEK10,STHAR_BF,STHAR_KDV,EVRAKTIPI,BEDELSIZ) VALUES ('" +
                                dr["STOK_KODU"].ToString().Replace(",",".").Replace("'", "''") + "','"+fno+"'," + sayisalDeger(dr["MIKTAR2"]) + ",'C','"
                                + string.Format("{0:yyyy-MM-dd}", dr["TARIH"]) + "'," + sayisalDeger(dr["DEPO_KODU"]) + ",'"
                                + dr["STHAR_CARIKOD"].ToString().Replace("'", "''") + "'," +
                                "'3','H','I'," + sira + ",'" + dr["CARI_KOD2"].ToString().Replace("'", "''") + "'," +
                                "1,'" + string.Format("{0:yyyy-MM-dd}",DateTime.Now) + "'," + sayisalDeger(dr["SUBE_KODU"]) + ",'','','A',0,'" + string.Format("{0:yyyy-MM-dd}",dtpTarih.Value) + "'," +
                                sayisalDeger(dr["STHAR_BF"]) + "," +
                                sayisalDeger(dr["STHAR_KDV"]) + ",'SATIS IRSALIYESI'," +
                                sayisalDeger(dr["BEDELSIZ"]) + ")";

                        }
                        else
                        {
                            // Incoming line: the same columns as the outgoing one, but with 'G',
                            // '4' and 'ALIS IRSALIYESI'.
                            sqlINLineCls = "INSERT INTO ZZZ_TBLSTHAR (STOK_KODU,FISNO,STHAR_GCMIK,STHAR_GCKOD,STHAR_TARIH,DEPO_KODU,STHAR_ACIKLAMA,STHAR_FTIRSIP,STHAR_HTUR,STHAR_BGTIP,SIRA,STHAR_CARIKOD,OLCUBR,VADE_TARIHI,SUBE_KODU,C_YEDEK6,I_YEDEK8,ONAYTIPI,ONAYNUM,D_YEDEK10,STHAR_BF,STHAR_KDV,EVRAKTIPI,BEDELSIZ) VALUES ('" +
                                dr["STOK_KODU"].ToString().Replace(",", ".").Replace("'", "''") + "','" + fno + "'," + sayisalDeger(dr["MIKTAR2"]) + ",'G','"
                                + string.Format("{0:yyyy-MM-dd}",dr["TARIH"]) + "'," + sayisalDeger(dr["DEPO_KODU"]) + ",'"
                                + dr["STHAR_CARIKOD"].ToString().Replace("'", "''") + "'," +
                                "'4','H','I'," + sira + ",'" + dr["CARI_KOD2"].ToString().Replace("'", "''") + "'," +
                                "1,'" + string.Format("{0:yyyy-MM-dd}",DateTime.Now) + "'," + sayisalDeger(dr["SUBE_KODU"]) + ",'','','A',0,'" + string.Format("{0:yyyy-MM-dd}",dtpTarih.Value) + "'," +
                                sayisalDeger(dr["STHAR_BF"]) + "," +
                                sayisalDeger(dr["STHAR_KDV"]) + ",'ALIS IRSALIYESI'," +
                                sayisalDeger(dr["BEDELSIZ"]) + ")";

                        }
                        
                        //RDA ile Kayıt İşlemi
                        rda.SubmitSql(sqlINLineCls, strConn);

                        //Aktarılan kalemin yerel tablodan silinmesi
                        string sqlDelete = "DELETE FROM [D" + fisnoTablosununAdi + "] WHERE ID=@id";
                        // cmd is replaced here while dr, which was read from the earlier cmd, is
                        // still open. The delete targets the [D…] table named by
                        // fisnoTablosununAdi, not TABLOIRSALIYE, and matches by the row's ID.
                        cmd = new SqlCeCommand(sqlDelete, connCls);
                        cmd.Parameters.AddWithValue("@id", dr["ID"]);
                        cmd.ExecuteNonQuery();
                        // doldur runs once per transferred line, so the grid shrinks while the
                        // transfer is running.
                        doldur();
                    }


                    // Header statement. FTIRSIP is '3' or '4', matching the lines, and
                    // FATKALEM_ADEDI is sira. SUBE_KODU is parsed from txtSubeKodu through
                    // sayisalDeger, so an empty or non-numeric value throws FormatException here
                    // after the lines have already been sent.
                    string sqlINLineClss;

                    if (girisCikisTipi == "C")
                    {
                        // The header dates use yyyy-MM-dd, like the lines above.
                        sqlINLineClss = "INSERT INTO ZZZ_TBLFATUIRS (SUBE_KODU,FTIRSIP,FATIRS_NO,CARI_KODU,TARIH,TIPI,KDV_DAHILMI,FATKALEM_ADEDI,YEDEK,C_YEDEK6,D_YEDEK10,KAYITTARIHI,GELSUBE_KODU,GITSUBE_KODU,ONAYTIPI,ONAYNUM,ISLETME_KODU,SIPARIS_TEST,EVRAKTIPI) VALUES (" +
                              sayisalDeger(txtSubeKodu.Text) + ",'3','" + fno + "','" + txtCariKodu.Text.Replace("'", "''") + "','" + string.Format("{0:yyyy-MM-dd}", DateTime.Now) + "',"
                              + sayisalDeger(tipi) + ",'" + kdvDahil.ToString().Replace("'", "''") + "'," + sira + ",'','','" + string.Format("{0:yyyy-MM-dd}", DateTime.Now) + "','" + string.Format("{0:yyyy-MM-dd}", DateTime.Now) + "',0,0,'A',0,1,'" + string.Format("{0:yyyy-MM-dd}", DateTime.Now) + "','SATIS IRSALIYESI')";
                    }
                    else
                    {
                        // Incoming header: the same layout as the outgoing one, with '4' and 'ALIS
                        // IRSALIYESI'.
                        sqlINLineClss = "INSERT INTO ZZZ_TBLFATUIRS (SUBE_KODU,FTIRSIP,FATIRS_NO,CARI_KODU,TARIH,TIPI,KDV_DAHILMI,FATKALEM_ADEDI,YEDEK,C_YEDEK6,D_YEDEK10,KAYITTARIHI,GELSUBE_KODU,GITSUBE_KODU,ONAYTIPI,ONAYNUM,ISLETME_KODU,SIPARIS_TEST,EVRAKTIPI) VALUES (" +
                              sayisalDeger(txtSubeKodu.Text) + ",'4','" + fno + "','" + txtCariKodu.Text.Replace("'", "''") + "','" + string.Format("{0:yyyy-MM-dd}", DateTime.Now) + "',"
                              + sayisalDeger(tipi) + ",'" + kdvDahil.ToString().Replace("'", "''") + "'," + sira + ",'','','" + string.Format("{0:yyyy-MM-dd}", DateTime.Now) + "','" + string.Format("{0:yyyy-MM-dd}", DateTime.Now) + "',0,0,'A',0,1,'" + string.Format("{0:yyyy-MM-dd}", DateTime.Now) + "','ALIS IRSALIYESI')";
                    }
                    // The header is submitted even when the loop found no rows, and in that case
                    // it carries an item count of 0.
                    rda.SubmitSql(sqlINLineClss, strConn);
                    
                    

                    #region RDA nin Kapatılması
                     // The reader must be closed before the next ExecuteReader on connCls. The RDA
                     // object is disposed at this point only on the success path.
                     dr.Close();
                    rda.Dispose();
                    #endregion

                    #region Aktarılıp Aktarılmadığının Sorgulanması
                    // The success test reads the whole TABLOIRSALIYE table with no filter. Any row
                    // left in it, from this note or another, produces the failure message.
                    cmd = new SqlCeCommand("Select * FROM TABLOIRSALIYE", connCls);
                    SqlCeDataReader drAktarilmadi = cmd.ExecuteReader();
                    
                    if (drAktarilmadi.Read() == true)
                    {
                       
                        MessageBox.Show("FİŞ Aktarimi Gerçeklesmedi.\n Fis No: " + txtSiparisFisNo.Text,
                            "IRSALIYE AKTARIMI",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        MessageBox.Show("FİŞ Aktarimi Gerçeklesti.\n Fis No: " + txtSiparisFisNo.Text,
                            "IRSALIYE AKTARIMI",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1);
                    }
                    drAktarilmadi.Close();

                    // This closes connCls here, and the finally block closes it again.
                    connCls.Close();
                    #endregion
                }
                else
                {
                    // Reached on cancel and also on a failed connection test. The form still
                    // closes after this message because control falls through to Close.
                    MessageBox.Show("Depo Aktarimi Gerçeklestirme İşlemini İptal Ettiniz.\n Fis No: " + txtSiparisFisNo.Text,
                               "DEPO AKTARIMI",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Information,
                               MessageBoxDefaultButton.Button1);
                }

            }
            catch (SqlCeException err)
            {
                // Shows the SQL CE message followed directly by its native error number, with no
                // separator between them.
                MessageBox.Show(err.Message.ToString() + "" + err.NativeError.ToString());
                // A failed send keeps the form open, so the transfer can be tried again.
                btnGonder.Enabled = true;
                return;
            }
            catch (FormatException err)
            {
                // Most often raised by sayisalDeger when a field is not a number, for example an
                // empty SUBE_KODU.
                MessageBox.Show(err.Message.ToString());
                btnGonder.Enabled = true;
                return;
            }
            finally
            {
                // Runs on every exit path, including the early returns in the catch blocks.
                connCls.Close();
            }
            // Runs after success, the not-transferred message or cancel, so the form closes
            // after those.
            btnGonder.Enabled = true;
            Close();
        }

        /// <summary>
        /// Turns a value into a number literal for the SQL text. A comma becomes a dot, and the
        /// value is parsed and printed with the invariant culture, so "12,5" becomes 12.5 whatever
        /// the device culture is. A DBNull becomes the SQL literal NULL.
        /// </summary>
        private static string sayisalDeger(object deger)
        {
            // DBNull.Value is a singleton, so the reference comparison catches database nulls. A
            // plain null would fail on ToString instead.
            if (deger == DBNull.Value)
                return "NULL";
            // "1.234,5" becomes "1.234.5" after the comma swap, which fails to parse and throws
            // FormatException. Only a single decimal comma survives this step.
            double sayi = double.Parse(deger.ToString().Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture);
            return sayi.ToString(CultureInfo.InvariantCulture);
        }

        #endregion
        
        #region txtBarkod_KeyPress

        /// <summary>
        /// Only Enter (character 13) triggers recognition. Other keys simply type into the box.
        /// </summary>
        private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                #region getr_dene
                // An empty box does nothing, so a stray Enter leaves the fields alone.
                if (txtBarkod.Text == "")
                    return;

                string barkod = txtBarkod.Text;

                BarkodTanima bt = new BarkodTanima();
                // BarkodTahminEt returns the instance used from here on, and the one created above
                // is discarded.
                bt = bt.BarkodTahminEt(txtBarkod.Text);

                // For incoming goods the expiry date comes from the barcode and stays editable.
                // For any other type it is locked, then looked up further down once the product
                // and batch fields are set.
                if (girisCikisTipi == "G")
                {
                    txtSKT.Text = string.Format("{0:yyyy-MM-dd}", bt.SonKullanmaTarihi);
                    txtSKT.ReadOnly = false;
                }
                else
                {
                    // The expiry date is looked up below, once this scan has filled in the
                    // product and batch fields.
                    txtSKT.ReadOnly = true;
                }
                
                // The production date is always taken from the barcode, whatever the direction.
                txtURT.Text = string.Format("{0:yyyy-MM-dd}", bt.UretimTarihi);
                // A barcode that yields a stock code is treated as one serial-tracked unit. The
                // quantity is fixed at 1 and read-only, and serial reading is ticked, which lets
                // the later branches add the line automatically.
                if (bt.StokKodu != null)
                {
                    bulunanStokKodu = bt.StokKodu;
                    txtUrunKodu.Text = bt.StokKodu;
                    txtUrunAdi.Text = stokIslemleri.StokAdiNe(bulunanStokKodu);
                    txtSeriNo.Text = bt.PartiNo;
                    txtMiktar.Text = "1";
                    txtMiktar.ReadOnly = true;
                    chkSeriOkuma.Checked = true;
                    StokMiktarsalBilgiKontrol(bt.StokKodu);
                }
                else
                {
                    // Both branches make the same call with the raw barcode text, whatever
                    // baglantiVarmi holds. This branch never assigns bulunanStokKodu itself.
                    if (baglantiVarmi == 0)
                        SeriNumarasiBilgiKontrolCikisIcin(barkod);
                    else
                        SeriNumarasiBilgiKontrolCikisIcin(barkod);

                }
                // Depends on txtUrunKodu and txtSeriNo already being set above, so this step must
                // stay after the recognition branch.
                if (girisCikisTipi != "G")
                    txtSKT.Text = string.Format("{0:yyyy-MM-dd}", Islemler.PartininSonKullanmaTarihi(txtUrunKodu.Text, txtSeriNo.Text, txtDepoKodu.Text, txtSubeKodu.Text));
                // Only an empty string counts as not found here. A null bulunanStokKodu passes
                // this test.
                if (bulunanStokKodu != "")
                {
                    // A product flagged 'E' in CIKIS_SERI (when outgoing) or GIRIS_SERI (when
                    // incoming) needs a serial number. With a serial number and serial reading
                    // ticked, the line is added at once. Without the tick the user confirms the
                    // quantity, and with no serial number the focus goes to that field. Each test
                    // opens its own database connection, so an incoming scan queries twice.
                    if (StokBilgisiYukle(txtUrunKodu.Text, "CIKIS_SERI") == "E" && girisCikisTipi == "C")
                    {
                        if (txtSeriNo.Text != "")
                        {
                            if (chkSeriOkuma.Checked)
                                btnEkle_Click(sender, e);
                            else
                            {
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }
                        }
                        else
                        {
                            txtSeriNo.SelectAll();
                            txtSeriNo.Focus();
                        }
                    }
                    else if (StokBilgisiYukle(txtUrunKodu.Text, "GIRIS_SERI") == "E" && girisCikisTipi == "G")
                    {
                        if (txtSeriNo.Text != "")
                        {
                            if (chkSeriOkuma.Checked)
                                btnEkle_Click(sender, e);
                            else
                            {
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }

                        }
                        else
                        {
                            txtSeriNo.SelectAll();
                            txtSeriNo.Focus();
                        }
                    }
                    else
                    {
                        // Products that are not serial-tracked get an editable quantity of 1, with
                        // the focus placed there.
                        txtMiktar.Text = "1";
                        txtMiktar.ReadOnly = false;
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                }
                else
                {
                    // An unknown product clears the product fields and returns the user to an
                    // empty barcode box.
                    MessageBox.Show(barkod + " Kodlu ürün sistemde kayitli degildir. Lütfen Güncelleme yapiniz", "KAYITSIZ ÜRÜN",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1);

                    txtMiktar.Text = "1";
                    txtMiktar.ReadOnly =false;
                    txtUrunAdi.Text = "";
                    txtUrunKodu.Text = "";
                    txtBarkod.Text = "";
                    txtBarkod.Focus();
                }

                #endregion
            }
        }

        #endregion

        #region StokBilgisiYukle
        /// <summary>
        /// Returns one column of TBLSTSABIT for a stock code as text. It returns "" when no row
        /// matches, when the value is DBNull, or when a SQL CE error occurs; the error also shows a
        /// message.
        /// </summary>
        private string StokBilgisiYukle(string stokKodu, string sutun)
        {
            string cevap = "";
            
            SqlCeConnection cls = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            // The column name is concatenated into the SQL, so sutun must be a real column of
            // TBLSTSABIT. Only the stock code is passed as a parameter.
            string sql = "SELECT " + sutun + " FROM TBLSTSABIT WHERE STOK_KODU=@stokKodu";

           
            try
            {
                cls.Open();
                SqlCeCommand cmds = new SqlCeCommand(sql, cls);
                // A null stock code is sent as "", so it simply matches no row.
                cmds.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlCeDataReader drs = cmds.ExecuteReader();
                
                if (drs.Read())
                {
                    // The value is read by the same column name that was selected. Only the first
                    // matching row is used.
                    cevap = drs[sutun].ToString();                
                }
                
                drs.Close();
                cls.Close();

            }
            catch (SqlCeException err)
            {
                MessageBox.Show("Veriler alınamadı!\nDetay: " + err.Message.ToString(), "Uyarı",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); 
                cls.Close();
            }
           
            return cevap;
        }

        #endregion        

        #region satirSonuHesapla        
        /// <summary>
        /// Totals every row of the [D…] table with satirSonuHesapla, then applies up to three
        /// header discounts one after another. Indexes of the returned array: 0 gross, 1 net, 2
        /// VAT, 3 amount payable, 4 sum of line discounts, 5 to 7 the three header discounts.
        /// Indexes 1 to 3 are scaled by the header discount ratio; index 0 is not. The fisno
        /// parameter is not used in the query.
        /// </summary>
        private double[] evrakSonuHesapla(string fisno, double genelIskontoOrani1, double genelIskontoOrani2, double genelIskontoOrani3)
        {
            double[] evrakSonuHesaplaCevapDizisi = new double[8];

            double carpilmisDegeriBrutToplami = 0;
            double carpilmisDegeriBrutToplamiIndirimsiz = 0;            
            double toplamKDV = 0;
            double toplamNetEOdenen = 0;
            double toplamIskontolar = 0;

            double genIskDgr1 = 0;
            double genIskDgr2 = 0;
            double genIskDgr3 = 0;
            double genelIskontoluToplam = 0;

            // Starts at 1 so that, if nothing changes it, the totals pass through unscaled.
            double genelIskontoAsilTutar = 1;

            SqlCeConnection conn = new SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase);
            

            try
            {
                conn.Open();
                // Reads every row of the [D…] table without filtering.
                SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM [D" + fisnoTablosununAdi + "]", conn);
                SqlCeDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Values go through ToString and then double.Parse in the current culture. A
                    // DBNull gives "", which fails to parse and sends the whole method to the
                    // all-zero catch.
                    double[] cevapSatirSonuHesapla = satirSonuHesapla(
                            double.Parse(dr["MIKTAR2"].ToString()),
                            double.Parse(dr["STHAR_BF"].ToString()),
                            double.Parse(dr["STHAR_KDV"].ToString()),
                            double.Parse(dr["STHAR_SATISK"].ToString()),
                            double.Parse(dr["STHAR_SATISK2"].ToString()),
                            double.Parse(dr["STRA_SATISK3"].ToString()),
                            double.Parse(dr["STRA_SATISK4"].ToString()),
                            double.Parse(dr["STRA_SATISK5"].ToString()),
                            double.Parse(dr["STRA_SATISK6"].ToString())
                    );

                    carpilmisDegeriBrutToplami = carpilmisDegeriBrutToplami + cevapSatirSonuHesapla[0];
                    carpilmisDegeriBrutToplamiIndirimsiz = carpilmisDegeriBrutToplamiIndirimsiz + cevapSatirSonuHesapla[1];
                    toplamKDV = toplamKDV + cevapSatirSonuHesapla[2];
                    toplamNetEOdenen = toplamNetEOdenen + cevapSatirSonuHesapla[3];

                    // The six discount amounts of each line are summed into one running total.
                    toplamIskontolar = toplamIskontolar +
                                       (cevapSatirSonuHesapla[4] +
                                        cevapSatirSonuHesapla[5] +
                                        cevapSatirSonuHesapla[6] +
                                        cevapSatirSonuHesapla[7] +
                                        cevapSatirSonuHesapla[8] +
                                        cevapSatirSonuHesapla[9]);
                }
                dr.Close();
                conn.Close();

                // Header discounts start from the net total after line discounts, not from the
                // gross.
                genelIskontoluToplam = carpilmisDegeriBrutToplamiIndirimsiz;

                // Each rate applies to what is left after the previous one. For a net of 1000 with
                // rates 10, 5 and 0: 100 leaves 900, 45 leaves 855, and 0 leaves 855.
                genIskDgr1 = genelIskontoluToplam * genelIskontoOrani1 / 100;
                genelIskontoluToplam = genelIskontoluToplam - genIskDgr1;

                genIskDgr2 = genelIskontoluToplam * genelIskontoOrani2 / 100;
                genelIskontoluToplam = genelIskontoluToplam - genIskDgr2;

                genIskDgr3 = genelIskontoluToplam * genelIskontoOrani3 / 100;
                genelIskontoluToplam = genelIskontoluToplam - genIskDgr3;

                try
                {
                    // In that example the ratio is 855 / 1000 = 0.855. With no rows, 0/0 gives
                    // NaN, which the next test replaces with 1 so that the zero totals stay zero.
                    // Dividing doubles by zero does not throw.
                    genelIskontoAsilTutar = genelIskontoluToplam / carpilmisDegeriBrutToplamiIndirimsiz;
                    if (genelIskontoAsilTutar.ToString().ToUpper() == "NaN".ToUpper())
                    {
                        genelIskontoAsilTutar = 1;
                    }
                }
                catch
                {
                    genelIskontoAsilTutar = 1;
                }


                // Gross stays unscaled. Net, VAT and amount payable are multiplied by the ratio,
                // so in the example a VAT total of 180 becomes 153.9.
                evrakSonuHesaplaCevapDizisi[0] = carpilmisDegeriBrutToplami;
                evrakSonuHesaplaCevapDizisi[1] = carpilmisDegeriBrutToplamiIndirimsiz * genelIskontoAsilTutar;
                evrakSonuHesaplaCevapDizisi[2] = (toplamKDV) * genelIskontoAsilTutar;
                evrakSonuHesaplaCevapDizisi[3] = toplamNetEOdenen * genelIskontoAsilTutar;
                evrakSonuHesaplaCevapDizisi[4] = toplamIskontolar;
                evrakSonuHesaplaCevapDizisi[5] = genIskDgr1;
                evrakSonuHesaplaCevapDizisi[6] = genIskDgr2;
                evrakSonuHesaplaCevapDizisi[7] = genIskDgr3;
                
            }
            catch
            {
                // Any failure, such as a bad number or a missing column, makes every total 0
                // instead of passing the exception to the caller.
                conn.Close();
                evrakSonuHesaplaCevapDizisi[0] = 0;
                evrakSonuHesaplaCevapDizisi[1] = 0;
                evrakSonuHesaplaCevapDizisi[2] = 0;
                evrakSonuHesaplaCevapDizisi[3] = 0;
                evrakSonuHesaplaCevapDizisi[4] = 0;
                evrakSonuHesaplaCevapDizisi[5] = 0;
                evrakSonuHesaplaCevapDizisi[6] = 0;
                evrakSonuHesaplaCevapDizisi[7] = 0;
            }
            finally 
            { 
                conn.Dispose(); 
            }
            

            return evrakSonuHesaplaCevapDizisi;
        }

        /// <summary>
        /// Works out one line. For 2 × 50 with discounts of 10 and 5 and VAT of 18: gross 100, then
        /// 10 off leaves 90, then 4.5 off leaves 85.5, VAT is 15.39 and the amount payable is
        /// 100.89. Stacked discounts therefore total 14.5%, not 15%.
        /// </summary>
        private double[] satirSonuHesapla(double miktar, double fiyat, double kdvOrani,
            double isk1, double isk2, double isk3, double isk4, double isk5, double isk6)
        {
            // Gross value before any discount. It is returned as index 0 and never reduced.
            double carpilmisDegeri = miktar * fiyat; //Carpilmis Değer
            double carpilmisDegeriBrutIndirimsiz = carpilmisDegeri;
            double iskDgr1 = 0;
            double iskDgr2 = 0;
            double iskDgr3 = 0;
            double iskDgr4 = 0;
            double iskDgr5 = 0;
            double iskDgr6 = 0;

            //1.İskonto
            iskDgr1 = carpilmisDegeriBrutIndirimsiz * isk1 / 100;
            carpilmisDegeriBrutIndirimsiz = carpilmisDegeriBrutIndirimsiz - iskDgr1;

            //2.İskonto
            iskDgr2 = carpilmisDegeriBrutIndirimsiz * isk2 / 100;
            carpilmisDegeriBrutIndirimsiz = carpilmisDegeriBrutIndirimsiz - iskDgr2;

            //3.İskonto
            iskDgr3 = carpilmisDegeriBrutIndirimsiz * isk3 / 100;
            carpilmisDegeriBrutIndirimsiz = carpilmisDegeriBrutIndirimsiz - iskDgr3;

            //4.İskonto
            iskDgr4 = carpilmisDegeriBrutIndirimsiz * isk4 / 100;
            carpilmisDegeriBrutIndirimsiz = carpilmisDegeriBrutIndirimsiz - iskDgr4;
            
            //5.İskonto
            iskDgr5 = carpilmisDegeriBrutIndirimsiz * isk5 / 100;
            carpilmisDegeriBrutIndirimsiz = carpilmisDegeriBrutIndirimsiz - iskDgr5;

            //6.İskonto
            iskDgr6 = carpilmisDegeriBrutIndirimsiz * isk6 / 100;
            carpilmisDegeriBrutIndirimsiz = carpilmisDegeriBrutIndirimsiz - iskDgr6;

            // VAT is charged on the amount left after all six discounts.
            double satirKDV = carpilmisDegeriBrutIndirimsiz * kdvOrani / 100; //KDVHesaplaması
            double satirNETOdenecek = carpilmisDegeriBrutIndirimsiz + satirKDV;  //Ödenmesi Gereken Tutar KDV Dahil            
            
            // Index layout: 0 gross, 1 after discounts, 2 VAT, 3 amount payable, 4 to 9 the six
            // discount amounts. evrakSonuHesapla depends on this order.
            double[] cevapSatirSonuHesapla = new double[10];
            cevapSatirSonuHesapla[0] = carpilmisDegeri;
            cevapSatirSonuHesapla[1] = carpilmisDegeriBrutIndirimsiz;
            cevapSatirSonuHesapla[2] = satirKDV;
            cevapSatirSonuHesapla[3] = satirNETOdenecek;
            cevapSatirSonuHesapla[4] = iskDgr1;
            cevapSatirSonuHesapla[5] = iskDgr2;
            cevapSatirSonuHesapla[6] = iskDgr3;
            cevapSatirSonuHesapla[7] = iskDgr4;
            cevapSatirSonuHesapla[8] = iskDgr5;
            cevapSatirSonuHesapla[9] = iskDgr6;

            return cevapSatirSonuHesapla;
        }
        #endregion

        #region btnEkle_Click
        /// <summary>
        /// Checks the typed quantity and then records it. It first compares against lblEvrakAdet,
        /// then for outgoing goods against warehouse stock and, for serial-checked products,
        /// against the batch stock. After that it requires a pallet number before calling ekle or
        /// duzenle. Non-numeric quantity, depot or branch text throws FormatException, which this
        /// method does not catch.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Refuses when the quantity is larger than lblEvrakAdet. For example, 5 against 3 is
            // refused, while 3 against 3 passes.
            if (double.Parse(lblEvrakAdet.Text) < double.Parse(txtMiktar.Text))
            {
                MessageBox.Show("Sevk yada Kabul Yapmaya çalıştığınız ürün tamamlanmıştır. Miktarı aşamazsınız.");
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else
            {
                // Each call builds a new web service proxy that points at the configured URL.
                DalreTix.MBTWebService.Service1 ser = new DalreTix.MBTWebService.Service1();
                ser.Url = FrmGiris.webservisUrlKullanilacak;

                // Warehouse stock for the product, depot and branch. It is fetched for both
                // directions but used only for outgoing goods.
                double depodakiMiktari = ser.depodakiMiktarStokNetsis(FrmGiris.webServisIcinConnectionString, txtUrunKodu.Text,
                    int.Parse(txtDepoKodu.Text), int.Parse(txtSubeKodu.Text));

                // The quantity is multiplied by cevrimMiktar before the comparison. With 3 and 12,
                // 36 is needed, so a stock of 30 is refused and nothing is recorded.
                if (girisCikisTipi == "C" && depodakiMiktari < double.Parse(txtMiktar.Text) * double.Parse(cevrimMiktar.ToString()))
                {
                    MessageBox.Show("Depo Stok Bazında Negatife düşemez!");
                }
                else
                {
                    // For outgoing products flagged 'E' in SERI_BAK, the serial number's own stock
                    // must also cover this quantity plus anything already scanned but not yet
                    // transferred.
                    if (stokBilgisi(txtUrunKodu.Text, "SERI_BAK") == "E" && girisCikisTipi == "C")
                    {
                        double depodakiInternettekiSeriMiktari = ser.depodakiSeriMiktarStokNetsis(FrmGiris.webServisIcinConnectionString, txtUrunKodu.Text, int.Parse(txtDepoKodu.Text), int.Parse(txtSubeKodu.Text),txtSeriNo.Text);

                        // Counts quantities of this product and serial number that are held
                        // locally and not yet sent, so repeated scans cannot add up to more than
                        // the batch holds.
                        double okutulupKaydedilmemisMiktarSeri = aktarilmamisStokMiktari(txtUrunKodu.Text, txtSeriNo.Text);
                        
                        // With a batch stock of 10, 4 already scanned and a new 1 × 12, the total
                        // is 16 > 10, so the method returns early.
                        if (depodakiInternettekiSeriMiktari < (double.Parse(txtMiktar.Text) * double.Parse(cevrimMiktar.ToString()) + okutulupKaydedilmemisMiktarSeri) )
                        {
                            MessageBox.Show("Girmiş olduğunuz seri Depoda Negatife düşürülemez.");
                            return;
                        }
                    }
                        if (double.Parse(lblEvrakAdet.Text) >= double.Parse(txtMiktar.Text))
                        {
                            string stokKodu = txtUrunKodu.Text;

                            // Without a pallet number nothing is saved. The label count is reset
                            // to "0" and the focus moves to the pallet box.
                            if (txtPaletNo.Text != "")
                            {
                                // insertUpdate selects between adding and editing. After an edit
                                // it is set back to "INSERT", so the next scan adds a new line.
                                if (insertUpdate == "INSERT")
                                {
                                    ekle(stokKodu);
                                }
                                else
                                {
                                    duzenle(stokKodu);
                                    insertUpdate = "INSERT";
                                }

                                string txtEtiketMiktariCev = txtEtiketMiktari.Text;
                                int etiketSayisi = 0;
                                // A non-numeric label count becomes 0 and anything above 9 becomes
                                // 1. For example "12" gives 1. A negative number stays negative
                                // and so prints nothing.
                                if (txtEtiketMiktariCev != "")
                                {
                                    try
                                    {
                                        etiketSayisi = int.Parse(txtEtiketMiktariCev);
                                    }
                                    catch
                                    {
                                        etiketSayisi = 0;
                                    }

                                    if (etiketSayisi > 9)
                                    {
                                        etiketSayisi = 1;
                                    }
                                }


                                // Incoming lines are always saved. ekle or duzenle has already run
                                // above for both directions before this split.
                                if (girisCikisTipi == "G")
                                {
                                    evrakKaydet();
                                    doldur();

                                    // Labels are saved only for incoming goods with a positive
                                    // count.
                                    if (girisCikisTipi == "G" && etiketSayisi>0) 
                                    { 
                                        etiketKaydet();            
                                    }


                                    // Resets the counters that the outgoing check below compares,
                                    // and greys the add button.
                                    aracilkMiktar = 0;
                                    aracaYuklenenMiktar = 0;

                                    islemMiktar = 0;
                                    yazacakToplamMiktar = 0;

                                    btnEkle.BackColor = System.Drawing.Color.Gray;
                                }
                                else
                                {
                                    // Outgoing lines are saved only while aracilkMiktar is at
                                    // least yazacakToplamMiktar. Otherwise the user gets a message
                                    // and the quantity box is focused.
                                    if (aracilkMiktar >= yazacakToplamMiktar && girisCikisTipi == "C")
                                    {
                                        evrakKaydet();
                                        doldur();

                                        aracilkMiktar = 0;
                                        aracaYuklenenMiktar = 0;

                                        islemMiktar = 0;
                                        yazacakToplamMiktar = 0;

                                        btnEkle.BackColor = System.Drawing.Color.Gray;
                                    }
                                    else
                                    {
                                        MessageBox.Show("Belirtilenden Fazlası Girilemez.");
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                    }
                                }
                            }
                            else
                            {
                                txtEtiketMiktari.Text = "0";
                                txtPaletNo.Focus();
                            }
                        }          

                        // When serial reading is ticked, the form prepares for the next scan with
                        // quantity 1 and the focus in the barcode box. This happens after any
                        // stock-checked outcome except the early return for serial stock.
                        if (chkSeriOkuma.Checked)
                        {
                            txtMiktar.Text = "1";

                            txtBarkod.SelectAll();
                            txtBarkod.Focus();                            
                        }
                }
            }
        }

        #endregion        
        
        /// <summary>
        /// Returns true when every character is a digit by Char.IsNumber or a dot. Char.IsNumber
        /// also accepts other Unicode numeric characters such as fractions.
        /// </summary>
        public bool IsNumeric(string numberString)
       {      
           char[] characters = numberString.ToCharArray();
           for (int i = 0; i < characters.Length; i++)
           {                
               // A dot is allowed any number of times, so "1.2.3" returns true, while a minus sign
               // or a comma returns false.
               if (!Char.IsNumber(characters[i]))
               { 
                    if(characters[i].ToString()!=".") 
                        return false;
               }               
           }
               // An empty string has no characters to reject and returns true. A null string
               // throws at ToCharArray.
               return true;
       } 
        
    }
}
