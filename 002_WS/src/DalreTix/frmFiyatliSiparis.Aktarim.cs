/*
 * Moves order data from the local SQL Server Compact movement database to a remote server through
 * SqlCeRemoteDataAccess, and handles item entry, totals and document numbers on the order form.
 * btnSayim_Click builds INSERT statements from every untransferred line and header row and submits
 * each one. It deletes each local row after it is submitted, then looks for leftover lines of the
 * current document to decide which result to report. btnSayim_Click_ builds a different pair of
 * INSERT shapes for the current document's lines plus one header row. Both share the form-level
 * Baglan, komut, rda and adp1 objects, refresh dgFiyatliSiparis while they run and close the form
 * when they finish. Item entry goes through BilgiKontrol, BilgiKontrolWebServis or stokBilgi, and
 * toplamlar recomputes the totals from Islemler; SqlMetin doubles single quotes in most text
 * values placed inside the SQL strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;


namespace DalreTix
{
    public partial class frmFiyatliSiparis : System.Windows.Forms.Form
    {
        /// <summary>
        /// Transfers all pending lines and headers, not only the current document, but its final
        /// success check looks only at lines of txtFisNo. The form closes afterwards unless the
        /// server test fails.
        /// </summary>
        private void btnSayim_Click(object sender, EventArgs e)
        {
            Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
            // The result is kept in the field baglantiVarmi, which btnEkle_Click also reads to
            // choose between BilgiKontrol and BilgiKontrolWebServis. Only the value 1 lets the
            // transfer start; any other value shows the connection error and leaves the form open.
            baglantiVarmi = Islemler.baglantiTestiRda(kullanilacakUrl);
            if (baglantiVarmi == 1)
            {
                try
                {
                    // The dialog result is compared by its name string, so only OK continues;
                    // Cancel falls to the cancellation message in the else branch.
                    if (MessageBox.Show("       DIKKAT! " + "\n" + "FIS AKTARIM ISLEMI YAPILACAKTIR." + "\n" + "ISLEMI ONAYLIYOR MUSUNUZ?", "SIPARIS AKTARIMI", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == DialogResult.OK.ToString())
                    {
                        // Disabled so the transfer cannot be started again while it runs; it is
                        // re-enabled after the finally block.
                        btnSayim.Enabled = false;
                        SqlCeDataReader read;
                        // The document counter is advanced before any row is sent, so it moves
                        // even if the transfer later fails. SATICISIPARISI is used for "G" and
                        // MUSTERISIPARISI for any other value of girisCikisTipi.
                        if (girisCikisTipi == "G")
                        {
                            Islemler.fisnoArtir("SATICISIPARISI", txtFisNo.Text);
                        }
                        else
                        {
                            Islemler.fisnoArtir("MUSTERISIPARISI", txtFisNo.Text);
                        }
                        // This connection stays open through both loops and the final check; the
                        // finally block closes it again.
                        Baglan = new System.Data.SqlServerCe.SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                        Baglan.Open();
                        // Filters only on AKTARILDI=0, so lines of every pending document are sent
                        // in this run.
                        komut = new SqlCeCommand("Select * FROM TABLOSIPARIS  WHERE AKTARILDI=0", Baglan);
                        rda = new System.Data.SqlServerCe.SqlCeRemoteDataAccess();

                        // ConStrSirket is passed as the second argument of SubmitSql, which is the
                        // connection string the server uses to run each statement.
                        string tabloAdi = FrmGiris.ConStrSirket;
                        rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                        rda.LocalConnectionString = @"Data Source=" + FrmGiris.dosyayoluHareketDatabase;
                        read = komut.ExecuteReader();
                        // Prefixing fifteen zeros lets a shorter number such as 123 reach 15
                        // characters before sagdanOku is applied with length 15.
                        string fisNoAktar = "000000000000000" + txtFisNo.Text;
                        fisNoAktar = sagdanOku(fisNoAktar, 15);
                        while (read.Read())
                        {

                            // Numeric columns have commas replaced with dots so a comma-decimal
                            // culture still gives SQL literals, for example 12,5 becomes 12.5.
                            // TARIH is reparsed and written as a short date string. ACIKLAMA
                            // receives CARI_KODU, and TIPI is cut to its first character.
                            // KDVTOPLAMI goes to KDV and SATIRTOPLAMI to GENELTOPLAM. AKTARILDI is
                            // written as 0.
                            string veriAktarimSatir = "INSERT INTO ZZZ_TABLOSIPARIS (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,CARI_KODU,FISNO,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,KDV,GENELTOPLAM,CARI_KOD2,PROJE_KODU)" +
                                                      " VALUES (" + read["SUBE_KODU"] + ",'" + SqlMetin(read["STOK_KODU"]) + "'," + read["DEPO_KODU"] + "," + read["CEVRIM"] + "," +
                                                       read["MIKTAR"].ToString().Replace(",", ".") + ",'" + DateTime.Parse((read["TARIH"]).ToString()).ToShortDateString() + "','" + SqlMetin(read["CARI_KODU"]) + "'," + read["FIYAT"].ToString().Replace(",", ".") + "," +
                                                       read["KDV_ORANI"].ToString().Replace(",", ".") + "," + read["BEDELSIZ"].ToString() + ",'" + SqlMetin(read["GIRISCIKISTIPI"]) + "','" + SqlMetin(read["TIPI"].ToString().Substring(0, 1)) + "','" + SqlMetin(read["KDV_DAHIL"]) + "',0,'" + SqlMetin(read["BARKOD"]) + "','" + SqlMetin(read["CARI_KODU"]) + "','" + SqlMetin(read["FISNO"]) + "'," +
                                                       read["STHAR_SATISK"].ToString().Replace(",", ".") + "," +
                                                       read["STHAR_SATISK2"].ToString().Replace(",", ".") + "," +
                                                       read["STHAR_SATISK3"].ToString().Replace(",", ".") + "," +
                                                       read["STHAR_BF"].ToString().Replace(",", ".") + "," +
                                                       read["KDVTOPLAMI"].ToString().Replace(",", ".") + "," +
                                                       read["SATIRTOPLAMI"].ToString().Replace(",", ".") + ",'" +
                                                       SqlMetin(read["CARI_KOD2"]) + "','" +
                                                       SqlMetin(read["PROJE_KODU"]) + "')";
                            // Submitting before the local delete means a SqlCeException thrown
                            // here jumps to the catch block with the row still present locally.
                            // That row is then picked up again by the next transfer.
                            rda.SubmitSql(veriAktarimSatir, tabloAdi);

                            // The ID value is concatenated as a bare number into the DELETE.
                            komut = new SqlCeCommand("DELETE FROM TABLOSIPARIS WHERE ID=" + (read["ID"]), Baglan);
                            komut.ExecuteNonQuery();

                            // After each row is sent, the grid is reloaded with the remaining
                            // pending lines of that row's FISNO. With several documents pending,
                            // the grid follows whichever document was sent last.
                            adp1 = new SqlCeDataAdapter("SELECT ID,STOK_KODU,STOK_ADI,MIKTAR,BARKOD FROM TABLOSIPARIS WHERE AKTARILDI=0 AND FISNO=@fisNo", Baglan);
                            adp1.SelectCommand.Parameters.Add(new SqlCeParameter("@fisNo", read["FISNO"].ToString()));
                            DataSet ds1 = new DataSet();
                            adp1.Fill(ds1, "TABLOSIPARIS");
                            dgFiyatliSiparis.DataSource = ds1.Tables[0];

                        }
                        // Headers follow the same submit-then-delete order as the lines. TIPI is
                        // written unquoted here, while the line INSERT quotes it.
                        komut = new SqlCeCommand("Select * FROM TABLOSIPARISUST  WHERE AKTARILDI=0", Baglan);
                        SqlCeDataReader okuUst = komut.ExecuteReader();
                        while (okuUst.Read())
                        {
                            string ustAktar = "INSERT INTO ZZZ_TABLOSIPARISUST (CARI_KODU,TIPI,BRUTTUTAR,SAT_ISKT,GEN_ISK1T,GEN_ISK2T,GEN_ISK3T,GEN_ISK1O,GEN_ISK2O,GEN_ISK3O,KDV,KDV_DAHIL,GENELTOPLAM,FATIRS_NO,AKTARILDI,TARIH,CARI_KOD2,PROJE_KODU)" +
                                                                                          " VALUES('" + SqlMetin(okuUst["CARI_KODU"]) + "'," + okuUst["TIPI"].ToString() + "," +
                                                                                          okuUst["BRUTTUTAR"].ToString().Replace(",", ".") + "," +
                                                                                          okuUst["SAT_ISKT"].ToString().Replace(",", ".") + "," +
                                                                                          okuUst["GEN_ISK1T"].ToString().Replace(",", ".") + "," +
                                                                                          okuUst["GEN_ISK2T"].ToString().Replace(",", ".") + "," +
                                                                                          okuUst["GEN_ISK3T"].ToString().Replace(",", ".") + "," +
                                                                                          okuUst["GEN_ISK1O"].ToString().Replace(",", ".") + "," +
                                                                                          okuUst["GEN_ISK2O"].ToString().Replace(",", ".") + "," +
                                                                                          okuUst["GEN_ISK3O"].ToString().Replace(",", ".") + "," +
                                                                                          okuUst["KDV"].ToString().Replace(",", ".") + ",'" +
                                                                                          SqlMetin(okuUst["KDV_DAHIL"].ToString().Replace(",", ".")) + "'," +
                                                                                          okuUst["GENELTOPLAM"].ToString().Replace(",", ".") + ",'" +
                                                                                          SqlMetin(okuUst["FATIRS_NO"].ToString().Replace(",", ".")) + "',0,'" +
                                                                                          DateTime.Parse((okuUst["TARIH"]).ToString()).ToShortDateString() + "','" +
                                                                                          SqlMetin(okuUst["CARI_KOD2"]) + "','" +
                                                                                          SqlMetin(okuUst["PROJE_KODU"]) + "')";
                            rda.SubmitSql(ustAktar, tabloAdi);

                            komut = new SqlCeCommand("DELETE FROM TABLOSIPARISUST WHERE ID=" + (okuUst["ID"]), Baglan);
                            komut.ExecuteNonQuery();
                        }
                        // Success is judged only by pending lines whose FISNO equals txtFisNo.
                        // Lines of other documents and header rows do not affect the message.
                        komut = new SqlCeCommand("Select * FROM TABLOSIPARIS WHERE FISNO=@fisNo AND AKTARILDI=0", Baglan);
                        komut.Parameters.Add(new SqlCeParameter("@fisNo", txtFisNo.Text));
                        SqlCeDataReader reader2 = komut.ExecuteReader();
                        if (reader2.Read())
                        {
                            MessageBox.Show("FİŞ Aktarimi Gerçeklesmedi." + "\n" + " Fis No: " + txtFisNo.Text, "SIPARIS AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            MessageBox.Show("FİŞ Aktarimi Gerçeklesti." + "\n" + " Fis No: " + txtFisNo.Text, "SIPARIS AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        reader2.Close();
                        Baglan.Close();
                    }
                    else
                    {
                        // Shown only when the user picks Cancel in the confirmation dialog.
                        MessageBox.Show("Depo Aktarimi Gerçeklestirme İşlemini İptal Ettiniz." + "\n" + " Fis No: " + txtFisNo.Text, "DEPO AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (System.Data.SqlServerCe.SqlCeException ex)
                {
                    // Only SqlCeException is caught. The message is shown with the native error
                    // number appended directly after the text.
                    MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());
                }
                finally
                {
                    // Close on an already closed connection has no effect, so closing again after
                    // the close inside the try block does not throw.
                    Baglan.Close();
                }
                // Reached after OK, Cancel or a caught SqlCeException. Resetting baglantiVarmi to
                // 0 makes any later btnEkle_Click use BilgiKontrol until the server is tested
                // again.
                btnSayim.Enabled = true; // Butonu gorunur yapiliyor
                btnSayim.Visible = true;
                baglantiVarmi = 0;
                this.Close();
            }
            else
            {
                MessageBox.Show("SUNUCUYA BAGLANTI KURULAMIYOR" + "\n" + "BAGLANTINIZI KONROL EDINIZ");
            }
        }

        /// <summary>
        /// An alternative transfer writing to ZZZ_TBLSTHAR and ZZZ_TBLFATUIRS. Because of the
        /// &amp;&amp;, the server test runs only after OK. Cancel and a failed server test both
        /// fall to the same cancellation message.
        /// </summary>
        private void btnSayim_Click_(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("       DIKKAT! " + "\n" + "FIS AKTARIM ISLEMI YAPILACAKTIR." + "\n" + "ISLEMI ONAYLIYOR MUSUNUZ?", "SIPARIS AKTARIMI", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == DialogResult.OK.ToString()
                    && Islemler.baglantiTestiRda(kullanilacakUrl) == 1)
                {
                    btnSayim.Enabled = false;
                    Baglan = new System.Data.SqlServerCe.SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                    Baglan.Open();

                    //OLUSACAK DATA READER SATISYAPILAN UTIL KULLANILARAK SUNUCU TARAFINA YOLLANIYOR
                    komut = new SqlCeCommand("Select * FROM TABLOSIPARIS  WHERE FISNO=@fisNo AND AKTARILDI=0", Baglan);
                    komut.Parameters.Add(new SqlCeParameter("@fisNo", txtFisNo.Text));
                    // Counts the lines sent; it becomes each line's SIRA and, after the loop, the
                    // header's FATKALEM_ADEDI. Three lines give SIRA 1, 2 and 3 and FATKALEM_ADEDI
                    // 3.
                    int satir = 0;
                    rda = new System.Data.SqlServerCe.SqlCeRemoteDataAccess();

                    string tabloAdi = FrmGiris.ConStrSirket;
                    rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                    rda.LocalConnectionString = @"Data Source=" + FrmGiris.dosyayoluHareketDatabase;
                    SqlCeDataReader read;
                    read = komut.ExecuteReader();
                    string fisNoAktar = "000000000000000" + txtFisNo.Text;
                    fisNoAktar = sagdanOku(fisNoAktar, 15);
                    while (read.Read())
                    {
                        satir = satir + 1;
                        // The two branches differ in STHAR_GCKOD ('C' or 'G') and STHAR_FTIRSIP
                        // ('3' or '4'). They also differ in where 'A' goes (ONAYTIPI for "C",
                        // C_YEDEK6 otherwise) and in the EVRAKTIPI text. Columns are read by
                        // position: index 2 is sent as STOK_KODU and index 6 as STHAR_GCMIK, so
                        // they depend on TABLOSIPARIS column order. All dates come from
                        // DateTime.Now, not from the row, and STHAR_ACIKLAMA receives the customer
                        // code.
                        if (girisCikisTipi == "C")
                        {
                            string veriAktarimSatir =
                                 "INSERT INTO ZZZ_TBLSTHAR (STOK_KODU,FISNO,STHAR_GCMIK,STHAR_GCKOD,STHAR_TARIH,DEPO_KODU,STHAR_ACIKLAMA,STHAR_FTIRSIP,STHAR_HTUR,STHAR_BGTIP,SIRA,STHAR_CARIKOD,OLCUBR,VADE_TARIHI,SUBE_KODU,C_YEDEK6,I_YEDEK8,ONAYTIPI,ONAYNUM,D_YEDEK10,STHAR_BF,STHAR_KDV,EVRAKTIPI,BEDELSIZ)" +
                                 " VALUES ('" + SqlMetin((read[2]).ToString().Replace(",", ".")) + "','" + SqlMetin(fisNoAktar) + "'," + (read[6]).ToString() + ",'C','" + DateTime.Now.ToShortDateString() + "','" + SqlMetin(txtDepoKodu.Text) + "','" + SqlMetin(txtCariKodu.Text) + "'," +
                                 "'3','H','I'," + satir + ",'" + SqlMetin(txtCariKodu.Text) + "',1,'" + DateTime.Now.ToShortDateString() + "','" + SqlMetin(txtSubeKodu.Text) + "','','','A',0,'" +
                                 DateTime.Now.ToShortDateString() + "'," + (read["FIYAT"]).ToString().Replace(",", ".") + "," + (read["KDV_ORANI"]).ToString().Replace(",", ".") +
                                 ",'MUSTERI SIPARISI'," +
                                 (read["BEDELSIZ"]).ToString() + ")";
                            rda.SubmitSql(veriAktarimSatir, tabloAdi);
                        }
                        else
                        {
                            string veriAktarimSatir =
                                 "INSERT INTO ZZZ_TBLSTHAR (STOK_KODU,FISNO,STHAR_GCMIK,STHAR_GCKOD,STHAR_TARIH,DEPO_KODU,STHAR_ACIKLAMA,STHAR_FTIRSIP,STHAR_HTUR,STHAR_BGTIP,SIRA,STHAR_CARIKOD,OLCUBR,VADE_TARIHI,SUBE_KODU,C_YEDEK6,I_YEDEK8,ONAYTIPI,ONAYNUM,D_YEDEK10,STHAR_BF,STHAR_KDV,EVRAKTIPI,BEDELSIZ)" +
                                 " VALUES ('" + SqlMetin((read[2]).ToString().Replace(",", ".")) + "','" + SqlMetin(fisNoAktar) + "'," + (read[6]).ToString() + ",'G','" + DateTime.Now.ToShortDateString() + "','" + SqlMetin(txtDepoKodu.Text) + "','" + SqlMetin(txtCariKodu.Text) + "'," +
                                 "'4','H','I'," + satir + ",'" + SqlMetin(txtCariKodu.Text) + "',1,'" + DateTime.Now.ToShortDateString() + "','" + SqlMetin(txtSubeKodu.Text) + "','A','','',0,'" +
                                 DateTime.Now.ToShortDateString() + "'," + (read["FIYAT"]).ToString().Replace(",", ".") + "," + (read["KDV_ORANI"]).ToString().Replace(",", ".") +
                                 ",'SATICI SIPARISI'," +
                                 (read["BEDELSIZ"]).ToString() + ")";
                            rda.SubmitSql(veriAktarimSatir, tabloAdi);
                        }
                        // Index 0 is used as the row ID, again relying on column order; the row is
                        // deleted only after its INSERT was submitted.
                        komut = new SqlCeCommand("DELETE FROM TABLOSIPARIS WHERE ID=" + (read[0]), Baglan);
                        komut.ExecuteNonQuery();

                        // Unlike the first transfer, the grid is reloaded with every row of
                        // TABLOSIPARIS, without a document or AKTARILDI filter.
                        adp1 = new SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,MIKTAR FROM TABLOSIPARIS", Baglan);
                        DataSet ds1 = new DataSet();
                        adp1.Fill(ds1, "TABLOSIPARIS");
                        dgFiyatliSiparis.DataSource = ds1.Tables[0];

                    }
                    // Exactly one header row is submitted per run, after the loop; when no lines
                    // were read it is still sent with FATKALEM_ADEDI 0. TIPI is the first
                    // character of cmbTipi, written unquoted.
                    if (girisCikisTipi == "C")
                    {
                        string veriAktarimFatIrs =
                             "INSERT INTO ZZZ_TBLFATUIRS (SUBE_KODU,FTIRSIP,FATIRS_NO,CARI_KODU,TARIH,TIPI,KDV_DAHILMI,FATKALEM_ADEDI,YEDEK,C_YEDEK6,D_YEDEK10,KAYITTARIHI,GELSUBE_KODU,GITSUBE_KODU,ONAYTIPI,ONAYNUM,ISLETME_KODU,SIPARIS_TEST,EVRAKTIPI)" +
                             " VALUES ('" + SqlMetin(txtSubeKodu.Text) + "','3'" + ",'" + SqlMetin(fisNoAktar) + "'" + ",'" + SqlMetin(txtCariKodu.Text) + "'" + ",'" + DateTime.Now.ToShortDateString() + "'," + cmbTipi.Text.Substring(0, 1) + ",'" + SqlMetin(cmbKdvDahil.Text) + "'," +
                             satir + ",'','','" + DateTime.Now.ToShortDateString() + "','" + DateTime.Now.ToShortDateString() +
                             "',0,0,'A',0,1,'" + DateTime.Now.ToShortDateString() + "','MUSTERI SIPARISI')";
                        rda.SubmitSql(veriAktarimFatIrs, tabloAdi);
                    }
                    else
                    {
                        string veriAktarimFatIrs =
                             "INSERT INTO ZZZ_TBLFATUIRS (SUBE_KODU,FTIRSIP,FATIRS_NO,CARI_KODU,TARIH,TIPI,KDV_DAHILMI,FATKALEM_ADEDI,YEDEK,C_YEDEK6,D_YEDEK10,KAYITTARIHI,GELSUBE_KODU,GITSUBE_KODU,ONAYTIPI,ONAYNUM,ISLETME_KODU,SIPARIS_TEST,EVRAKTIPI)" +
                             " VALUES ('" + SqlMetin(txtSubeKodu.Text) + "','4'" + ",'" + SqlMetin(fisNoAktar) + "'" + ",'" + SqlMetin(txtCariKodu.Text) + "'" + ",'" + DateTime.Now.ToShortDateString() + "'," + cmbTipi.Text.Substring(0, 1) + ",'" + SqlMetin(cmbKdvDahil.Text) + "'," +
                             satir + ",'','','" + DateTime.Now.ToShortDateString() + "','" + DateTime.Now.ToShortDateString() +
                             "',0,0,'A',0,1,'" + DateTime.Now.ToShortDateString() + "','SATICI SIPARISI')";
                        rda.SubmitSql(veriAktarimFatIrs, tabloAdi);
                    }
                    // The reader is closed only after the header is submitted, and rda is disposed
                    // before the local check.
                    read.Close();

                    rda.Dispose();
                    // Success here means TABLOSIPARIS is completely empty. Leftover lines of any
                    // other document therefore produce the failure message.
                    komut = new SqlCeCommand("Select * FROM TABLOSIPARIS", Baglan);
                    SqlCeDataReader read2 = komut.ExecuteReader();
                    if (read2.Read())
                    {
                        MessageBox.Show("FİŞ Aktarimi Gerçeklesmedi." + "\n" + " Fis No: " + txtFisNo.Text, "IRSALIYE AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        MessageBox.Show("FİŞ Aktarimi Gerçeklesti." + "\n" + " Fis No: " + txtFisNo.Text, "IRSALIYE AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    read2.Close();
                    Baglan.Close();
                }
                else
                {
                    MessageBox.Show("Depo Aktarimi Gerçeklestirme İşlemini İptal Ettiniz." + "\n" + " Fis No: " + txtFisNo.Text, "DEPO AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
            catch (System.Data.SqlServerCe.SqlCeException ex)
            {
                MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());
            }
            finally
            {
                Baglan.Close();
            }
            // Runs after every outcome, including Cancel, so the form always closes.
            btnSayim.Enabled = true;
            this.Close();
        }
        /// <summary>
        /// Character 13 is Enter; the barcode text is looked up with BilgiKontrol without the field
        /// checks done in btnEkle_Click.
        /// </summary>
        private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                string barkod = txtBarkod.Text;
                BilgiKontrol(barkod);
            }
        }


        private void txtBarkod_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// txtFisNo must be exactly 15 characters, which already rules out an empty value. The
        /// customer, warehouse and branch codes must be non-empty.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (txtFisNo.Text == "" || txtFisNo.Text.Length != 15 || txtCariKodu.Text == "" || txtDepoKodu.Text == "" || txtSubeKodu.Text == "")
            {
                MessageBox.Show("Bilgiler Eksik");
            }
            else
            {
                String barkod;
                barkod = txtUrunKodu.Text;

                // baglantiVarmi is 1 only after a successful server test in btnSayim_Click or
                // btnFisnoIrsaliye_Click. In that case the item is looked up through the web
                // service.
                if (baglantiVarmi == 0)
                {
                    BilgiKontrol(barkod);
                }
                else
                {
                    BilgiKontrolWebServis(barkod);
                }
                // After the item is added, the free-of-charge box is cleared so it does not carry
                // over to the next item. The totals are then recalculated before the document is
                // saved.
                chkBedelsiz.Checked = false;
                toplamlar();
                evrakKaydet();
            }
        }

        /// <summary>
        /// Pulls each discount sum and the gross, subtotal and VAT totals for txtFisNo from
        /// Islemler, shows them, and stores them in the form fields used for the grand total.
        /// </summary>
        void toplamlar()
        {
            float iskonto1Toplami = 0;
            float iskonto2Toplami = 0;
            float iskonto3Toplami = 0;
            float satirIskontoToplami = 0;
            iskonto1Toplami = Islemler.siparisIskonto1Toplami(txtFisNo.Text);
            iskonto2Toplami = Islemler.siparisIskonto2Toplami(txtFisNo.Text);
            iskonto3Toplami = Islemler.siparisIskonto3Toplami(txtFisNo.Text);
            satirIskontoToplami = iskonto1Toplami + iskonto2Toplami + iskonto3Toplami;
            txtIsk1Toplami.Text = iskonto1Toplami.ToString();
            txtIsk2Toplami.Text = iskonto2Toplami.ToString();
            txtIsk3Toplami.Text = iskonto3Toplami.ToString();
            txtSatirIskToplami.Text = satirIskontoToplami.ToString();
            brutToplam = Islemler.siparisBRUTToplami(txtFisNo.Text);
            txtBrutToplam.Text = brutToplam.ToString();
            araToplam = Islemler.siparisARAToplami(txtFisNo.Text);
            txtAraToplam.Text = araToplam.ToString();
            genelKDVToplam = Islemler.siparisKDVToplami(txtFisNo.Text);
            txtKdvToplami.Text = genelKDVToplam.ToString();
            genelSatirIskontoToplami = satirIskontoToplami;
            // genelFaturaIndirimiToplami is not recalculated here, so its current field value is
            // used. With gross 100, line discounts 10, document discount 5 and VAT 15, the result
            // is 100 - 10 - 5 + 15 = 100.
            genelToplam = (brutToplam - genelSatirIskontoToplami - genelFaturaIndirimiToplami) + genelKDVToplam;
            txtGenelToplam.Text = genelToplam.ToString();
        }

        /// <summary>
        /// Also stores the server test result in baglantiVarmi, which switches btnEkle_Click to the
        /// web service lookup when it is 1.
        /// </summary>
        private void btnFisnoIrsaliye_Click(object sender, EventArgs e)
        {
            Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
            baglantiVarmi = Islemler.baglantiTestiRda(kullanilacakUrl);
            if (baglantiVarmi == 1)
            {
                string islemKodu = "";
                // "7" is passed for girisCikisTipi "G" and "6" otherwise. The returned number
                // replaces txtFisNo, which btnEkle_Click requires to be 15 characters long.
                if (girisCikisTipi == "G")
                {
                    islemKodu = "7";
                }
                else
                {
                    islemKodu = "6";
                }
                txtFisNo.Text = Islemler.fisNoBulNetsis(islemKodu, txtSubeKodu.Text, FrmGiris.webservisUrlKullanilacak, false);
            }
            else
            {
                MessageBox.Show("BAGLANTI KURULAMIYOR", "BAGLANTI HATASI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnRehberCari_Click(object sender, EventArgs e)
        {
            // The lookup form receives this form and txtCariKodu and is shown non-modally. Setting
            // frm to null only drops the local reference, so the lookup form stays open.
            frmRehberMusteri frm = new frmRehberMusteri(this, txtCariKodu, 0);
            frm.Show();
            frm = null;
        }

        /// <summary>
        /// Highlights the barcode box and moves focus there so scanned input lands in it.
        /// </summary>
        private void frmFiyatliSiparis_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.BackColor = Color.Yellow;
            txtBarkod.Focus();
        }

        /// <summary>
        /// A second Enter handler for the same text box, which uses stokBilgi instead of
        /// BilgiKontrol.
        /// </summary>
        private void txtBarkod_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                string urunKodu = txtBarkod.Text;
                stokBilgi(urunKodu);
            }
        }

        /// <summary>
        /// Convert.ToString turns null and DBNull into an empty string, and each quote is doubled,
        /// so O'Neil becomes O''Neil inside a quoted SQL literal.
        /// </summary>
        private static string SqlMetin(object deger)
        {
            return Convert.ToString(deger).Replace("'", "''");
        }
    }
}
