/*
 * Sends the slip in txtFisNo from the local SQL Server Compact database to the company server when
 * its button is clicked. A web-service call first rejects a slip number that already exists on the
 * server. After the user confirms, the slip counter and the shipment record are updated, and the
 * local rows are read table by table. Each row becomes a literal INSERT statement, with
 * tirnakKacir and sayiYaz formatting its text and numbers, and is pushed through
 * SqlCeRemoteDataAccess.SubmitSql into a ZZZ_ table before it is flagged AKTARILDI=1 locally. The
 * transfer counts as a success only if none of the slip's lines is left unflagged, and an outgoing
 * ("C") slip then opens the shipment list form.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Globalization;
using DalreTix.MBTWebService;
using System.Xml.Serialization;
using static DalreTix.BussinessObject.IRSALIYE;

namespace DalreTix
{
    //RDA ile aktarım
    public partial class frmFiyatliIrsaliye : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'NEIL becomes O''NEIL; DBNull gives an empty string through ToString, while a null
        /// argument throws there.
        /// </summary>
        private static string tirnakKacir(object deger)
        {
            return deger.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Produces an unquoted numeric literal: null or DBNull becomes the SQL keyword NULL, and
        /// anything else is read as decimal under the current culture and written with the
        /// invariant culture, so under a comma-decimal culture the text "12,5" comes out as 12.5
        /// and cannot split the comma-separated VALUES list.
        /// </summary>
        private static string sayiYaz(object deger)
        {
            if (deger == null || deger == DBNull.Value)
                return "NULL";
            return Convert.ToDecimal(deger, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Runs the whole transfer for the slip in txtFisNo; each early return below leaves the
        /// local data untouched, and evrakAktarildimi ends at 1 only when the final check finds no
        /// unflagged lines for the slip.
        /// </summary>
        private void btnSayim_Click(object sender, EventArgs e)
        {



            { Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase); }
            // The result is kept in baglantiVarmi and only checked after the duplicate check
            // below, which calls the web service whatever this test returns.
            baglantiVarmi = Islemler.baglantiTestiRda(kullanilacakUrl);
            Service1 x = new Service1();
            x.Url = FrmGiris.webservisUrlKullanilacak;
            bool kayitVar;
            try
            {
                // Any exception from the web service is treated as an unreachable server and stops
                // the method before anything changes; a true result means the slip number already
                // exists on the server, so the transfer is refused.
                kayitVar = x.NetsisIRSALIYEKaydiVarmi(FrmGiris.webServisIcinConnectionString, txtFisNo.Text, FTIRSIP);
            }
            catch (Exception)
            {
                MessageBox.Show("SUNUCUYA BAGLANTI KURULAMIYOR\nBAGLANTINIZI KONROL EDINIZ");
                return;
            }
            if (kayitVar)
            {
                MessageBox.Show(txtFisNo.Text + " Numarali Fis Netsiste kayıtlıdır.\nNumarayı kontrol ediniz.");
                return;
            }
            
            if (baglantiVarmi == 1)
            {
                try
                {

                    // Compares the dialog result's name, so only the OK button goes on; Cancel
                    // falls through to the else branch that reports the cancellation.
                    if (MessageBox.Show("       DIKKAT! \nFIS AKTARIM ISLEMI YAPILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "IRSALIYE AKTARIMI", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                    {
                        // Disabled so a second click cannot start while the transfer runs; it is
                        // enabled again after the try block on every path that reaches it,
                        // including failures.
                        btnSayim.Enabled = false;
                        #region Fiyatlı irsaliye aktarimi
                        // "G" selects the ALISIRSALIYESI counter and any other value
                        // SATISIRSALIYESI; this runs before any row is sent, so the counter
                        // advances even if the transfer later fails.
                        if (girisCikisTipi=="G")
                        {
                            Islemler.fisnoArtir("ALISIRSALIYESI", txtFisNo.Text);
                        }
                        else 
                        {
                            Islemler.fisnoArtir("SATISIRSALIYESI", txtFisNo.Text);
                        }
                        #endregion
                        string ftirsip = "";
                        // The same "G" test maps to 7 and anything else to 6; the value is only
                        // passed to fisNoBulNetsis, whose return value is not used here.
                        if (girisCikisTipi=="G")
			             {
				                ftirsip="7";
			             }
                         else 
                            ftirsip="6";
                        x.fisNoBulNetsis(FrmGiris.webServisIcinConnectionString, ftirsip, txtSubeKodu.Text, true);

                        //Sevkiyatlara kaydedildi
                        TABLOIRSALIYE satirSayisi = new TABLOIRSALIYE();
                        // The slip number fills both of the first two parameters, and the line
                        // count comes from GetLineCount for that number, converted to text.
                        Islemler.sevkiyatlarimizaKaydet(txtFisNo.Text, txtFisNo.Text, txtCariKodu.Text, txtCariKodu2.Text, girisCikisTipi, EVRAKTIPI, DateTime.Now, satirSayisi.GetLineCount(txtFisNo.Text).ToString());
                        #region Veritabanına Baglantiyi ac
                        // Baglan is a form field, so the finally block can close it even when an
                        // exception is thrown before this method's own Close call.
                        Baglan = new SqlCeConnection("DataSource=" +FrmGiris.dosyayoluHareketDatabase);
                        Baglan.Open();
                        #endregion
                        //rda ile aktarım
                        rda = new SqlCeRemoteDataAccess();
                        string sirketConnectionString = FrmGiris.ConStrSirket;
                        rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                        // SubmitSql runs each statement against the server database named by
                        // sirketConnectionString, while this local string points at the same
                        // database that Baglan reads.
                        rda.LocalConnectionString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;

                        #region Parti numaralari aktarimi
                        // Reads only this slip's batch-number rows that have not been sent yet.
                        komut = new SqlCeCommand("Select * FROM PARTINOLAR WHERE FISNO=@fisno AND AKTARILDI=0", Baglan);
                        komut.Parameters.AddWithValue("@fisno", txtFisNo.Text);
                        SqlCeDataReader partiNolar = komut.ExecuteReader();
                        while (partiNolar.Read())
                        {
                            string partiNoEkle = "INSERT INTO ZZZ_PARTINOLAR (SATIRID,STOKKODU,BARKOD,PALETNO,BIRIMKODU,MIKTAR,PAY,PAYDA,FISNO,PARTINO,AKTARILDI) VALUES ('"
                                + tirnakKacir(partiNolar["SATIRID"]) + "','"
                                + tirnakKacir(partiNolar["STOKKODU"]) + "','"
                                + tirnakKacir(partiNolar["BARKOD"]) + "','"
                                + tirnakKacir(partiNolar["PALETNO"]) + "','"
                                + tirnakKacir(partiNolar["BIRIMKODU"]) + "','"
                                + tirnakKacir(string.Format("{0:0.00}", partiNolar["MIKTAR"].ToString()).Replace(",", ".")) + "','"
                                + tirnakKacir(partiNolar["PAY"]) + "','"
                                + tirnakKacir(partiNolar["PAYDA"]) + "','"
                                + tirnakKacir(partiNolar["FISNO"]) + "','"
                                + tirnakKacir(partiNolar["PARTINO"]) + "',0)";
                            // Each row is sent before it is flagged, so if SubmitSql throws, the
                            // flag update is skipped and the row stays AKTARILDI=0 for the next
                            // attempt; rows flagged earlier in the loop stay flagged.
                            rda.SubmitSql(partiNoEkle, sirketConnectionString);
                            komut = new SqlCeCommand("UPDATE PARTINOLAR SET AKTARILDI=1 WHERE ID=@id", Baglan);
                            komut.Parameters.AddWithValue("@id", partiNolar["ID"]);
                            komut.ExecuteNonQuery();
                        }
                        #endregion

                        #region Irsaliye satirlari aktarimi
                        // Unlike the other two queries, this one has no slip-number filter, so
                        // every unsent line in the local table goes out in this pass.
                        komut = new SqlCeCommand("Select * FROM TABLOIRSALIYE  WHERE AKTARILDI=0", Baglan);
                        SqlCeDataReader irsaliyeSatirlari = komut.ExecuteReader();
                        while (irsaliyeSatirlari.Read())
                        {
                            // Numeric columns go through sayiYaz without quotes and text columns
                            // through tirnakKacir inside quotes; BEDELSIZ is fixed at 1 and the
                            // server-side AKTARILDI at 0, and the source CARI_KODU fills both
                            // ACIKLAMA and CARI_KODU.
                            string satirEkle = "INSERT INTO ZZZ_TABLOIRSALIYE (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,CARI_KODU,FISNO,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,ISKONTO1TOPLAMI, ISKONTO2TOPLAMI, ISKONTO3TOPLAMI, STHAR_BF,KDV,GENELTOPLAM,CARI_KOD2,ACIKLAMA1,PROJE_KODU,SERINO,ANASTOKKODU,MIKTAR2,TERMINALID,SIRANO,DOVTIP,PLASIYERKODU) VALUES ("
                                + sayiYaz(irsaliyeSatirlari["SUBE_KODU"]) + ",'"
                                + tirnakKacir(irsaliyeSatirlari["STOK_KODU"]) + "',"
                                + sayiYaz(irsaliyeSatirlari["DEPO_KODU"]) + ","
                                + sayiYaz(irsaliyeSatirlari["CEVRIM"]) + ","
                                + sayiYaz(irsaliyeSatirlari["MIKTAR"]) + ",'"
                                + DateTime.Parse(irsaliyeSatirlari["TARIH"].ToString()).ToShortDateString() + "','"
                                + tirnakKacir(irsaliyeSatirlari["CARI_KODU"]) + "',"
                                + sayiYaz(irsaliyeSatirlari["FIYAT"]) + ","
                                + sayiYaz(irsaliyeSatirlari["KDV_ORANI"]) + ",1,'"
                                + tirnakKacir(irsaliyeSatirlari["GIRISCIKISTIPI"]) + "','"
                                + tirnakKacir(irsaliyeSatirlari["TIPI"].ToString().Substring(0, 1)) + "','"
                                + tirnakKacir(irsaliyeSatirlari["KDV_DAHIL"]) + "',0,'"
                                + tirnakKacir(irsaliyeSatirlari["BARKOD"]) + "','"
                                + tirnakKacir(irsaliyeSatirlari["CARI_KODU"]) + "','"
                                + tirnakKacir(irsaliyeSatirlari["FISNO"]) + "',"
                                + sayiYaz(irsaliyeSatirlari["STHAR_SATISK"]) + ","
                                + sayiYaz(irsaliyeSatirlari["STHAR_SATISK2"]) + ","
                                + sayiYaz(irsaliyeSatirlari["STHAR_SATISK3"]) + ","
                                + sayiYaz(irsaliyeSatirlari["ISKONTO1TOPLAMI"]) + ","
                                + sayiYaz(irsaliyeSatirlari["ISKONTO2TOPLAMI"]) + ","
                                + sayiYaz(irsaliyeSatirlari["ISKONTO3TOPLAMI"]) + ","
                                + sayiYaz(irsaliyeSatirlari["STHAR_BF"]) + ","
                                + sayiYaz(irsaliyeSatirlari["KDVTOPLAMI"]) + ","
                                + sayiYaz(irsaliyeSatirlari["SATIRTOPLAMI"]) + ",'"
                                + tirnakKacir(irsaliyeSatirlari["CARI_KOD2"]) + "','"
                                + tirnakKacir(irsaliyeSatirlari["ACIKLAMA1"]) + "','"
                                + tirnakKacir(irsaliyeSatirlari["PROJE_KODU"]) + "','"
                                + tirnakKacir(irsaliyeSatirlari["SERINO"]) + "','"
                                + tirnakKacir(irsaliyeSatirlari["ANASTOKKODU"]) + "','"
                                + tirnakKacir(irsaliyeSatirlari["MIKTAR2"]) + "','"
                                + tirnakKacir(irsaliyeSatirlari["L_YEDEK9"]) + "','"
                                + tirnakKacir(irsaliyeSatirlari["SIRANO"]) + "','"
                                + tirnakKacir(irsaliyeSatirlari["DOVTIP"]) + "','"
                                + tirnakKacir(irsaliyeSatirlari["PLASIYER_KODU"]) + "')";
                            rda.SubmitSql(satirEkle, sirketConnectionString);
                            komut = new SqlCeCommand("UPDATE TABLOIRSALIYE SET AKTARILDI=1 WHERE ID=@id", Baglan);
                            // Column 0 of the row is used as the ID, so the first column of
                            // TABLOIRSALIYE must be its ID.
                            komut.Parameters.AddWithValue("@id", irsaliyeSatirlari[0]);
                            komut.ExecuteNonQuery();
                        }
                        #endregion

                        #region Irsaliye basligi aktarimi
                        // Header rows are matched by FATIRS_NO, not by FISNO.
                        komut = new SqlCeCommand("Select * FROM TABLOIRSALIYEUST  WHERE FATIRS_NO=@fisno AND AKTARILDI=0", Baglan);
                        komut.Parameters.AddWithValue("@fisno", txtFisNo.Text);
                        SqlCeDataReader irsaliyeUst = komut.ExecuteReader();
                        while (irsaliyeUst.Read())
                        {
                            // TIPI is written here as a number, while the line rows send it as
                            // quoted text.
                            string ustEkle = "INSERT INTO ZZZ_TABLOIRSALIYEUST (CARI_KODU,TIPI,BRUTTUTAR,SAT_ISKT,GEN_ISK1T,GEN_ISK2T,GEN_ISK3T,GEN_ISK1O,GEN_ISK2O,GEN_ISK3O,KDV,KDV_DAHIL,GENELTOPLAM,FATIRS_NO,AKTARILDI,TARIH,CARI_KOD2,ACIKLAMA1,PROJE_KODU,DOVTIP) VALUES('"
                                + tirnakKacir(irsaliyeUst["CARI_KODU"]) + "',"
                                + sayiYaz(irsaliyeUst["TIPI"]) + ","
                                + sayiYaz(irsaliyeUst["BRUTTUTAR"]) + ","
                                + sayiYaz(irsaliyeUst["SAT_ISKT"]) + ","
                                + sayiYaz(irsaliyeUst["GEN_ISK1T"]) + ","
                                + sayiYaz(irsaliyeUst["GEN_ISK2T"]) + ","
                                + sayiYaz(irsaliyeUst["GEN_ISK3T"]) + ","
                                + sayiYaz(irsaliyeUst["GEN_ISK1O"]) + ","
                                + sayiYaz(irsaliyeUst["GEN_ISK2O"]) + ","
                                + sayiYaz(irsaliyeUst["GEN_ISK3O"]) + ","
                                + sayiYaz(irsaliyeUst["KDV"]) + ",'"
                                + tirnakKacir(irsaliyeUst["KDV_DAHIL"].ToString().Replace(",", ".")) + "',"
                                + sayiYaz(irsaliyeUst["GENELTOPLAM"]) + ",'"
                                + tirnakKacir(irsaliyeUst["FATIRS_NO"].ToString().Replace(",", ".")) + "',0,'"
                                + DateTime.Parse(irsaliyeUst["TARIH"].ToString()).ToShortDateString() + "','"
                                + tirnakKacir(irsaliyeUst["CARI_KOD2"]) + "','"
                                + tirnakKacir(irsaliyeUst["ACIKLAMA1"]) + "','"
                                + tirnakKacir(irsaliyeUst["PROJE_KODU"]) + "','"
                                + tirnakKacir(irsaliyeUst["DOVTIP"]) + "')";
                            rda.SubmitSql(ustEkle, sirketConnectionString);
                            komut = new SqlCeCommand("UPDATE TABLOIRSALIYEUST SET AKTARILDI=1 WHERE ID=@id", Baglan);
                            // As with the lines, the header is flagged only after SubmitSql
                            // returns, and column 0 serves as its ID.
                            komut.Parameters.AddWithValue("@id", irsaliyeUst[0]);
                            komut.ExecuteNonQuery();
                        }
                        #endregion

                        #region Belgenin eklenip eklenmediğini kontrol ediyor
                        SqlCeDataReader partiNoKontrol;
                            // Success is judged only from this slip's lines: if any is still
                            // unflagged the transfer is reported as failed, and the batch numbers
                            // and header are not checked.
                            komut = new SqlCeCommand("Select * FROM TABLOIRSALIYE WHERE FISNO=@fisno AND AKTARILDI=0", Baglan);
                            komut.Parameters.AddWithValue("@fisno", txtFisNo.Text);
                            partiNoKontrol = komut.ExecuteReader();
                            if (partiNoKontrol.Read())
                            {
                                evrakAktarildimi = 0;
                                MessageBox.Show("FİŞ Aktarimi Gerçeklesmedi.\n Fis No: " + txtFisNo.Text, "IRSALIYE AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                evrakAktarildimi = 1;
                                MessageBox.Show("FİŞ Aktarimi Gerçeklesti.\n Fis No: " + txtFisNo.Text, "IRSALIYE AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                            }
                            partiNoKontrol.Close();
                            // Closes the connection on the normal path; the finally block closes
                            // it again, which has no effect on a connection that is already
                            // closed.
                            Baglan.Close();
                        #endregion
                        }
                        else
                        {
                        evrakAktarildimi = 0;
                        MessageBox.Show("Depo Aktarimi Gerçeklestirme İşlemini İptal Ettiniz.\n Fis No: " + txtFisNo.Text, "DEPO AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }

                }

                catch (SqlCeException ex)
                {
                    // NativeError is appended straight after the message text, with no separator.
                    MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());
                    evrakAktarildimi = 0;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                    evrakAktarildimi = 0;
                }
                finally
                {
                    // Also runs on the cancel path, where Baglan still holds whatever connection
                    // an earlier click left in it, or null.
                    if (Baglan != null)
                        Baglan.Close();
                    
                }
                btnSayim.Enabled = true;
                btnSayim.Visible = true;
                // Reset so the next click must pass a fresh connection test.
                baglantiVarmi = 0;
                if (evrakAktarildimi == 1)
                {
                    // Only outgoing ("C") slips whose transfer was confirmed lead to the shipment
                    // list, and this form closes once that dialog is dismissed.
                    if (girisCikisTipi == "C")
                    {
                        MessageBox.Show("Fişe Ait Nakliye Bilgilerini Girmelisiniz.Ekrana Yönlendirileceksiniz...");
                        frmSevkiyatListesi evrak_listesi = new frmSevkiyatListesi();
                        evrak_listesi.ShowDialog();
                        this.Close();
                    }

                }
            }
            else
                MessageBox.Show("SUNUCUYA BAGLANTI KURULAMIYOR\nBAGLANTINIZI KONROL EDINIZ");
        }
    }
}
