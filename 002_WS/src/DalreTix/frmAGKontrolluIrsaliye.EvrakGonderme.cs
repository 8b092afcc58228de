/*
 * Sends a saved document from the local SQL CE database to the server through the web service, one
 * SQL INSERT per row, and then reports whether every quantity line arrived. The click first checks
 * the number and save flags and tests the server connection, then asks the user to confirm. After
 * that, three transfers run in order: lot rows from PARTINOLAR go to ZZZ_PARTINOLAR, lines from
 * the D-prefixed table go to ZZZ_TABLOIRSALIYE or ZZZ_TABLODAT, and rows from the M-prefixed table
 * go to ZZZ_TABLOIRSALIYEUST. Local rows are flagged AKTARILDI=1 after their insert is accepted,
 * so a later click picks up only what is still at 0. The form fields fisnoTablosununAdi (set by
 * btnEvrakGoster_Click), girisCikisTipi and olusturulacakEvrakTipi choose the tables and branches,
 * and evrakAktarildimi holds the outcome.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using DalreTix.MBTWebService;
namespace DalreTix
{
    public partial class frmAGKontrolluIrsaliye : Form
    {  
        private void btnGonder_Click(object sender, EventArgs e)
        {
            string sqlGonder = "";
             
            
            // Both guards return before any connection or service call is made, so a flag value of
            // 0 stops the send and only marks the control that needs attention.
            if (fisnumarasiAlindimi == 0)
            {
                MessageBox.Show("Fiş Numarası almadan gonderemezsiniz!!!");
                txtKaydedilecekFisNo.BackColor = Color.Red;
                txtKaydedilecekFisNo.Focus();
                return;
            }
            if (evrakKaydedildimi == 0)
            {
                MessageBox.Show("Evrak Kaydetmeden Evrağı gonderemezsiniz!!!");
                btnEvrakKaydet.BackColor = Color.Red;
                btnEvrakKaydet.Focus();
                return;
            }
            
            
               // TabloKontrol runs against the control database before the reachability test, and
               // only a test result of 1 lets the send begin; any other value leads to the
               // no-connection message at the end of the method.
               Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
                baglantiVarmi = Islemler.baglantiTestiRda(kullanilacakUrl);
                // The proxy is created before the connection is known to be up, and its Url comes
                // from FrmGiris.webservisUrlKullanilacak rather than from the kullanilacakUrl that
                // was tested.
                Service1 MIROLIAWebService = new Service1();
                MIROLIAWebService.Url = FrmGiris.webservisUrlKullanilacak;
                 
                if (baglantiVarmi==1)
                {   

            try
            {

                // Comparing the two result names as strings is the same as checking that OK was
                // pressed. Cancel falls to the else branch, which sets evrakAktarildimi to 0.
                if (DialogResult.OK.ToString() == MessageBox.Show("       DIKKAT! \n"
                                                                    + "FIS AKTARIM ISLEMI YAPILACAKTIR.\n"
                                                                    + "ISLEMI ONAYLIYOR MUSUNUZ?", "IRSALIYE AKTARIMI",                                                               
                                                                 MessageBoxButtons.OKCancel, 
                                                                 MessageBoxIcon.Asterisk,
                                                                 MessageBoxDefaultButton.Button1)
                                                                 .ToString())
                {
                    // The button stays disabled for the rest of the send and is enabled again
                    // after the try block, whether the send succeeds, is cancelled or ends in an
                    // exception.
                    btnGonder.Enabled = false;
                    // DAT documents advance their number through Islemler.fisnoArtir, using the
                    // number being sent. Other types call the service for a number only when the
                    // direction is C.
                    if (olusturulacakEvrakTipi == "DAT")
                    {
                        Islemler.fisnoArtir("DAT", txtKaydedilecekFisNo.Text);
                    }
                    else
                    {
                        int donusumIslemi=0;
                        int donusumIslemiGC =0 ;
                        // Because the service call below runs only for C, and C reaches the else
                        // branch, donusumIslemi is always 3 there and "3" is the text passed; the
                        // 4 set for G never reaches the call.
                        if (girisCikisTipi == "G")
                        {
                            donusumIslemi = 4;
                            donusumIslemiGC = 2;
                        }
                        else
                        {
                            donusumIslemi =3;
                            donusumIslemiGC = 2;
                        }
                        if (girisCikisTipi == "C")
                        {
                            MIROLIAWebService.fisNoBulNetsis(FrmGiris.webServisIcinConnectionString, donusumIslemi.ToString(), txtSubeKodu.Text, true);
                        }

                    }
                    // This single connection to the movement database serves every local read and
                    // every AKTARILDI update below, and it is closed again in finally.
                    connCls = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                    connCls.Open();
                    rda = new SqlCeRemoteDataAccess();

                    string ConStrSirketAcik = FrmGiris.ConStrSirket;
                    rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                    rda.LocalConnectionString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;
                    // Only lot rows of this document still flagged 0 are read, so lots accepted on
                    // an earlier, partly failed attempt are not inserted a second time.
                    cmd = new SqlCeCommand("Select * FROM PARTINOLAR WHERE FISNO=@fisno AND AKTARILDI=0", connCls);
                    cmd.Parameters.AddWithValue("@fisno", txtKaydedilecekFisNo.Text);
                    SqlCeDataReader drFisNo = cmd.ExecuteReader();
                    string partino = "";
                    while (drFisNo.Read())
                    {
                        // For G the insert also fills SKT from SON_KULLANMA_TARIHI; otherwise that
                        // column is left out. MIKTAR is parsed and written back as text in the
                        // current culture before commas become dots, and the argument to Format is
                        // already a string, so 12,5 is sent as 12.5. Both dates keep only their
                        // day part, with the time written as zeros.
                        if (girisCikisTipi == "G")
                            partino = "INSERT INTO ZZZ_PARTINOLAR (SATIRID,STOKKODU,BARKOD,PALETNO,BIRIMKODU,MIKTAR,PAY,PAYDA,FISNO,PARTINO,AKTARILDI,SKT,URETIMTARIHI) VALUES ('"
                                            + drFisNo["SATIRID"].ToString() + "','"
                                            + drFisNo["STOKKODU"].ToString() + "','"
                                            + drFisNo["BARKOD"].ToString() + "','"
                                            + drFisNo["PALETNO"].ToString() + "','"
                                            + drFisNo["BIRIMKODU"].ToString() + "','"
                                            + String.Format("{0:0.00}", (Decimal.Parse(drFisNo["MIKTAR"].ToString())).ToString()).Replace(",", ".") + "','"
                                            + drFisNo["PAY"].ToString() + "','"
                                            + drFisNo["PAYDA"].ToString() + "','"
                                            + drFisNo["FISNO"].ToString() + "','"
                                            + drFisNo["PARTINO"].ToString() + "',0,'"
                                            + String.Format("{0:yyyy-MM-dd 00:00:00}", drFisNo["SON_KULLANMA_TARIHI"]) + "','"
                                            + String.Format("{0:yyyy-MM-dd 00:00:00}", drFisNo["URETIMTARIHI"]) + "')";
                        else
                            partino = "INSERT INTO ZZZ_PARTINOLAR (SATIRID,STOKKODU,BARKOD,PALETNO,BIRIMKODU,MIKTAR,PAY,PAYDA,FISNO,PARTINO,AKTARILDI,URETIMTARIHI) VALUES ('"
                                            + drFisNo["SATIRID"].ToString() + "','"
                                            + drFisNo["STOKKODU"].ToString() + "','"
                                            + drFisNo["BARKOD"].ToString() + "','"
                                            + drFisNo["PALETNO"].ToString() + "','"
                                            + drFisNo["BIRIMKODU"].ToString() + "','"
                                            + String.Format("{0:0.00}", (Decimal.Parse(drFisNo["MIKTAR"].ToString())).ToString()).Replace(",", ".") + "','"
                                            + drFisNo["PAY"].ToString() + "','"
                                            + drFisNo["PAYDA"].ToString() + "','"
                                            + drFisNo["FISNO"].ToString() + "','"
                                            + drFisNo["PARTINO"].ToString() + "',0,'"
                                            + String.Format("{0:yyyy-MM-dd 00:00:00}", drFisNo["URETIMTARIHI"]) + "')";

                        // dongu counts failed attempts, and a false result and an exception from
                        // SQLCalistir count the same. The loop stops at the first true, or after
                        // the eleventh failure when dongu reaches 11, so each row gets at most 11
                        // calls.
                        int dongu = 0;
                        while (true)
                        {
                            if (dongu > 10)
                                break;
                            try
                            {
                                bool sonuc = MIROLIAWebService.SQLCalistir(FrmGiris.webServisIcinConnectionString, partino);
                                if (sonuc == false)
                                {
                                    dongu++;
                                    continue;
                                }
                                else
                                    break;
                            }
                            catch
                            {
                                dongu++;
                            }
                        }
                        // A dongu of 10 or less means some call returned true, so only then is the
                        // local row flagged by its ID. A row that failed all 11 calls stays at 0
                        // and is sent again on the next click.
                        if (dongu <= 10)
                        {
                            cmd = new SqlCeCommand("UPDATE PARTINOLAR SET AKTARILDI=1 WHERE ID=" + drFisNo["ID"].ToString(), connCls);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // Detail lines come from the table named D plus fisnoTablosununAdi. Lines
                    // whose MIKTAR2 is 0 or less are never sent or flagged, and the final check
                    // ignores them as well.
                    cmd = new SqlCeCommand("Select * FROM [D" + (fisnoTablosununAdi) + "]  WHERE AKTARILDI=0 AND MIKTAR2>0", connCls);
                    // DOVTIP is read from the M table row whose FATIRS_NO equals the table name,
                    // and an empty result becomes "0" so the inserts always carry a value.
                    string dovtip = Islemler.tablodanOku("DOVIZTIP", "M"+fisnoTablosununAdi, " WHERE FATIRS_NO='" + fisnoTablosununAdi + "'");
                    if (dovtip == "")
                        dovtip = "0";
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    // The FISNO and IRSALIYENO value is built the same way btnEvrakGoster_Click
                    // pads searched numbers: fifteen zeros are prefixed and the result is passed
                    // to sagdanOku with 15.
                    string fisNObul = "000000000000000" + txtKaydedilecekFisNo.Text;
                    fisNObul = sagdanOku(fisNObul, 15);
                    // siraNo starts at 1 for each click and grows after every line read, including
                    // failed ones. Lines flagged on an earlier pass are not read, so a line
                    // retried alone on a second click is sent with SIRANO 1.
                    int siraNo=1;
                    // For each line one of three inserts is built, and every type other than DAT
                    // produces the same ZZZ_TABLOIRSALIYE text. DAT writes ZZZ_TABLODAT with
                    // anaDepo as depot, hedefDepo as target depot, the send number as ACIKLAMA,
                    // txtSiparisFisNo as FISNO, today's short date in the current culture as
                    // TARIH, and the raw CEVRIM and MIKTAR2 text with commas turned into dots.
                    while (dr.Read())
                    {

                        // Values go in by position: STHAR_CARIKOD fills ACIKLAMA, STHAR_BF fills
                        // both FIYAT and STHAR_BF, STHAR_ACIKLAMA fills CARI_KODU and SIPARISNO
                        // fills ACIKLAMA1. TARIH is the date picker's value, not a row field.
                        // Numbers have commas replaced by dots, so a CEVRIM of 2.5 formatted as
                        // 2,50 is sent as 2.50. TIPI needs at least one character, because
                        // Substring(0,1) throws otherwise and the outer catch ends the send.
                        if (olusturulacakEvrakTipi == "IRSALIYE" && girisCikisTipi=="C")
                            sqlGonder = "INSERT INTO ZZZ_TABLOIRSALIYE (SUBE_KODU,STOK_KODU,STOK_ADI,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,CARI_KODU,FISNO,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,KDV,GENELTOPLAM,CARI_KOD2,PROJE_KODU, PLASIYERKODU, KOSULKODU,STHAR_SIPNUM, ACIKLAMA1, TERMINALID, SIRANO,SIPARISSIRANO,KAMYONRAPORKODU,KAMYONPLAKA,DOVTIP) VALUES ("
                                + dr["SUBE_KODU"].ToString() + ",'"
                                + dr["STOK_KODU"].ToString().Replace("'", "''") + "','"
                                + dr["STOK_ADI"].ToString().Replace("'", "''") + "',"
                                + dr["DEPO_KODU"].ToString() + ","
                                + String.Format("{0:0.00}", dr["CEVRIM"]).Replace(",", ".") + ","
                                + String.Format("{0:0.00}", dr["MIKTAR2"]).Replace(",", ".") + ",'"
                                + String.Format("{0:yyyy-MM-dd HH:mm:ss}", dtpTarih.Value) + "','"
                                + dr["STHAR_CARIKOD"].ToString() + "',"
                                + dr["STHAR_BF"].ToString().Replace(",", ".") + ","
                                + dr["STHAR_KDV"].ToString().Replace(",", ".") + ",1,'" 
                                + dr["STHAR_GCKOD"].ToString() + "','" 
                                + dr["TIPI"].ToString().Substring(0,1) + "','H',0,'"
                                + dr["BARKOD"].ToString() + "','"
                                + dr["STHAR_ACIKLAMA"].ToString() + "','"
                                + fisNObul + "',"
                                + dr["STHAR_SATISK"].ToString().Replace(",", ".") + ","
                                + dr["STHAR_SATISK2"].ToString().Replace(",", ".") + ","
                              + dr["STRA_SATISK3"].ToString().Replace(",", ".") + ","
                                + dr["STHAR_BF"].ToString().Replace(",", ".") + ","
                                + dr["KDVTOPLAMI"].ToString().Replace(",", ".") + ","
                                + dr["GENELTOPLAM"].ToString().Replace(",", ".") + ",'"
                                + dr["CARI_KOD2"].ToString() + "','"
                                + dr["PROJE_KODU"].ToString() + "','"
                                + dr["PLASIYER_KODU"].ToString() + "','"
                                + dr["KOSULKODU"].ToString() + "','"
                                + dr["STHAR_SIPNUM"].ToString() + "', '"
                                + dr["SIPARISNO"].ToString() + "','"
                                + FrmGiris.terminalID + "','"
                                + siraNo + "','"
                                + dr["SIPARISSIRANO"].ToString() + "','"
                                + dr["KAMYONRAPORKODU"].ToString() + "','"
                                + dr["KAMYONPLAKA"].ToString() + "','"
                                + dovtip + "')";    
                        else if (olusturulacakEvrakTipi == "DAT")
                            sqlGonder = "INSERT INTO ZZZ_TABLODAT (SUBE_KODU,SUBE_ADI,STOK_KODU,DEPO_KODU,DEPO_ADI,CEVRIM,MIKTAR,TARIH,ACIKLAMA,HDEPO_KODU,HDEPO_ADI,HSUBE_KODU,HSUBE_ADI,FISNO,BARKOD,AKTARILDI,CARI_KODU,CARI_KODU2,EKALAN1,PROJE_KODU,SERINO,LOKALDEPO,DOVTIP) VALUES ('"
                                + dr["SUBE_KODU"].ToString() + "','','"
                                + dr["STOK_KODU"].ToString() + "','"
                                + Ozellikler.anaDepo + "','" 
                                + Ozellikler.anaDepo + "',"
                                + dr["CEVRIM"].ToString().Replace(",", ".") + ","
                                + dr["MIKTAR2"].ToString().Replace(",", ".") + ",'"
                                + System.DateTime.Now.ToShortDateString() + "','"
                                + txtKaydedilecekFisNo.Text + "','"
                                + Ozellikler.hedefDepo + "','"
                                + Ozellikler.hedefDepo + "','"
                                + dr["SUBE_KODU"].ToString() + "','" 
                                + dr["SUBE_KODU"].ToString() + "','"
                                + txtSiparisFisNo.Text + "','"
                                + dr["BARKOD"].ToString() + "',0,'000000000000000','','',NULL,'','1','" + dovtip + "')";
                        else
                            sqlGonder = "INSERT INTO ZZZ_TABLOIRSALIYE (SUBE_KODU,STOK_KODU,STOK_ADI,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,CARI_KODU,FISNO,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,KDV,GENELTOPLAM,CARI_KOD2,PROJE_KODU, PLASIYERKODU, KOSULKODU,STHAR_SIPNUM, ACIKLAMA1, TERMINALID, SIRANO,SIPARISSIRANO,KAMYONRAPORKODU,KAMYONPLAKA,DOVTIP) VALUES ("
                                + dr["SUBE_KODU"].ToString() + ",'"
                                + dr["STOK_KODU"].ToString().Replace("'", "''") + "','"
                                + dr["STOK_ADI"].ToString().Replace("'", "''") + "',"
                                + dr["DEPO_KODU"].ToString() + ","
                                + String.Format("{0:0.00}", dr["CEVRIM"]).Replace(",", ".") + ","
                                + String.Format("{0:0.00}", dr["MIKTAR2"]).Replace(",", ".") + ",'"
                                + String.Format("{0:yyyy-MM-dd HH:mm:ss}", dtpTarih.Value) + "','"
                                + dr["STHAR_CARIKOD"].ToString() + "',"
                                + dr["STHAR_BF"].ToString().Replace(",", ".") + ","
                                + dr["STHAR_KDV"].ToString().Replace(",", ".") + ",1,'"
                                + dr["STHAR_GCKOD"].ToString() + "','" 
                                + dr["TIPI"].ToString().Substring(0, 1) + "','H',0,'"
                                + dr["BARKOD"].ToString() + "','"
                                + dr["STHAR_ACIKLAMA"].ToString() + "','"
                                + fisNObul + "',"
                                + dr["STHAR_SATISK"].ToString().Replace(",", ".") + ","
                                + dr["STHAR_SATISK2"].ToString().Replace(",", ".") + ","
                                + dr["STRA_SATISK3"].ToString().Replace(",", ".") + ","
                                + dr["STHAR_BF"].ToString().Replace(",", ".") + ","
                                + dr["KDVTOPLAMI"].ToString().Replace(",", ".") + ","
                                + dr["GENELTOPLAM"].ToString().Replace(",", ".") + ",'"
                                + dr["CARI_KOD2"].ToString() + "','"
                                + dr["PROJE_KODU"].ToString() + "','"
                                + dr["PLASIYER_KODU"].ToString() + "','"
                                + dr["KOSULKODU"].ToString() + "','"
                                + dr["STHAR_SIPNUM"].ToString() + "', '"
                                + dr["SIPARISNO"].ToString() + "','"
                                + FrmGiris.terminalID + "','"
                                + siraNo + "','"
                                + dr["SIPARISSIRANO"].ToString() + "','"
                                + dr["KAMYONRAPORKODU"].ToString() + "','"
                                + dr["KAMYONPLAKA"].ToString() + "','"
                                + dovtip + "')";  

                     


                        // The retry rule is the same as for lots: at most 11 calls, and a dongu
                        // above 10 means every call failed.
                        int dongu = 0;
                        while (true)
                        {
                            if (dongu > 10)
                                break;
                            try
                            {
                                bool sonuc = MIROLIAWebService.SQLCalistir(FrmGiris.webServisIcinConnectionString, sqlGonder);
                                if (sonuc == false)
                                {
                                    dongu++;
                                    continue;
                                }
                                else
                                    break;
                            }
                            catch
                            {
                                dongu++;
                            }
                        }

                        siraNo++;
                        // Only an accepted line is flagged in the D table, and the check after the
                        // header transfer counts whatever is still at 0.
                        if (dongu <= 10)
                        {
                            cmd = new SqlCeCommand("UPDATE [D" + (fisnoTablosununAdi) + "] SET AKTARILDI=1 WHERE ID=" + dr["ID"].ToString(), connCls);
                            cmd.ExecuteNonQuery();
                        }

                    }
                    // The shipment row for txtSiparisFisNo gets the padded number as IRSALIYENO
                    // even if some lines failed, because this runs after the loop without looking
                    // at the results.
                    cmd = new SqlCeCommand("UPDATE SEVKIYATLARIMIZ SET IRSALIYENO=@irsaliyeno WHERE FISNO=@fisno", connCls);
                    cmd.Parameters.AddWithValue("@irsaliyeno", fisNObul);
                    cmd.Parameters.AddWithValue("@fisno", txtSiparisFisNo.Text);
                    cmd.ExecuteNonQuery();
                   
                    // Every row of the M table is read, with no AKTARILDI filter, so a repeated
                    // click sends the header again.
                    cmd = new SqlCeCommand("Select * FROM [M" + (fisnoTablosununAdi) + "]", connCls);
                    SqlCeDataReader drUst = cmd.ExecuteReader();
                    while (drUst.Read())
                    {

                        // IRSNUM fills FATIRS_NO, KDV_DAHILMI fills KDV_DAHIL, and AKTARILDI is
                        // sent as 0.
                        sqlGonder = "INSERT INTO ZZZ_TABLOIRSALIYEUST (CARI_KODU,TIPI,BRUTTUTAR,SAT_ISKT,GEN_ISK1T,GEN_ISK2T,GEN_ISK3T,GEN_ISK1O,GEN_ISK2O,GEN_ISK3O,KDV,KDV_DAHIL,GENELTOPLAM,FATIRS_NO,AKTARILDI,TARIH,CARI_KOD2,PROJE_KODU,DOVTIP) VALUES('"
                                    + drUst["CARI_KODU"].ToString() + "',"
                                    + drUst["TIPI"].ToString() + ","
                                    + drUst["BRUTTUTAR"].ToString().Replace(",", ".") + ","
                                    + drUst["SAT_ISKT"].ToString().Replace(",", ".") + ","
                                    + drUst["GEN_ISK1T"].ToString().Replace(",", ".") + ","
                                    + drUst["GEN_ISK2T"].ToString().Replace(",", ".") + ","
                                    + drUst["GEN_ISK3T"].ToString().Replace(",", ".") + ","
                                    + drUst["GEN_ISK1O"].ToString().Replace(",", ".") + ","
                                    + drUst["GEN_ISK2O"].ToString().Replace(",", ".") + ","
                                    + drUst["GEN_ISK3O"].ToString().Replace(",", ".") + ","
                                    + drUst["KDV"].ToString().Replace(",", ".") + ",'" 
                                    + drUst["KDV_DAHILMI"].ToString().Replace(",", ".") + "'," 
                                    + drUst["GENELTOPLAM"].ToString().Replace(",", ".") + ",'" 
                                    + drUst["IRSNUM"].ToString().Replace(",", ".") + "',0,'" 
                                    + String.Format("{0:yyyy-MM-dd HH:mm:ss}", drUst["TARIH"]) +"','"
                                    + drUst["CARI_KOD2"].ToString() + "','"
                                    + drUst["PROJE_KODU"].ToString() + "','" 
                                    + drUst["DOVIZTIP"].ToString() + "')";
                        int dongu = 0;
                        while (true)
                        {
                            if (dongu > 10)
                                break;
                            try
                            {
                                bool sonuc = MIROLIAWebService.SQLCalistir(FrmGiris.webServisIcinConnectionString, sqlGonder);
                                if (sonuc == false)
                                {
                                    dongu++;
                                    continue;
                                }
                                else
                                    break;
                            }
                            catch
                            {
                                dongu++;
                            }
                        }
                        // Unlike the line loops, this update runs whatever value dongu ended at.
                        // It flags rows of TABLOIRSALIYEUST by the padded number, not the M table
                        // row that was read.
                        cmd = new SqlCeCommand("UPDATE TABLOIRSALIYEUST SET AKTARILDI=1 WHERE FATIRS_NO=@fatirsno", connCls);
                        cmd.Parameters.AddWithValue("@fatirsno", fisNObul);
                        cmd.ExecuteNonQuery();
                    }
                    // This call runs after all three transfers and receives the table name, the
                    // cari codes and the types held by the form.
                    Islemler.sevkiyatAktarildiYap(fisnoTablosununAdi, cariKodu, cariKod2, girisCikisTipi, evrakTipi);

                    //Gönderilecek fişin aktarılıp aktarılmadığnı test edildi.Fiş aktarıldı bildirimi.

                    cmd = new SqlCeCommand("Select * FROM [D" + fisnoTablosununAdi + "] WHERE AKTARILDI=0 AND MIKTAR2>0", connCls);
                    // Success is judged only by the D table: any line with MIKTAR2 above 0 still
                    // at 0 makes evrakAktarildimi 0. Failed lot or header inserts do not change
                    // the outcome.
                    SqlCeDataReader drTest = cmd.ExecuteReader();
                    if (drTest.Read()==true)
                    {
                        MessageBox.Show("FİŞ Aktarimi Gerçeklesmedi.\n Fis No: " + txtKaydedilecekFisNo.Text, "IRSALIYE AKTARIMI",
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Asterisk,
                                                      MessageBoxDefaultButton.Button1);
                        evrakAktarildimi = 0;
                    }
                    else
                    {
                        MessageBox.Show("FİŞ Aktarimi Gerçeklesti.\n Fis No: " + txtKaydedilecekFisNo.Text, "IRSALIYE AKTARIMI",
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Asterisk,
                                                      MessageBoxDefaultButton.Button1);
                        evrakAktarildimi = 1;
                    }
                    drTest.Close();
                    connCls.Close();

                }
                else
                {
                    MessageBox.Show("İrsaliye Aktarimi Gerçeklestirme İşlemini İptal Ettiniz.\n Sipariş Fis No: " + txtSiparisFisNo.Text, "DEPO AKTARIMI",
                                                               MessageBoxButtons.OK,
                                                               MessageBoxIcon.Asterisk,
                                                               MessageBoxDefaultButton.Button1);
                    evrakAktarildimi = 0;
                }


            }
            
            catch (SqlCeException SQLhata)
            {
                // SQL CE errors show the message with the native error number appended. Neither
                // catch changes evrakAktarildimi, so it keeps the value it held before the click,
                // and rows already flagged stay flagged.
                MessageBox.Show(SQLhata.Message.ToString() + SQLhata.NativeError.ToString());
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.Message);
            }
            finally
            {
                if (connCls != null)
                    connCls.Close();
            }

                    // This is reached after success, cancel or an exception alike, so the button
                    // is usable again once a connected attempt ends.
                    btnGonder.Enabled= true;
                    
                    btnGonder.Visible = true;
                    // Only a fully sent C document continues: the shipment list opens modally, and
                    // this form closes once that list returns.
                    if (evrakAktarildimi == 1 && girisCikisTipi == "C")
                    {
                        MessageBox.Show("Fişe Ait Nakliye Bilgilerini Girmelisiniz.Ekrana Yönlendirileceksiniz...");
                        frmSevkiyatListesi openForm = new frmSevkiyatListesi();
                        openForm.ShowDialog();
                         
                        
                        this.Close();
                    }
                    baglantiVarmi = 0;
                }
                else
                {
                    // Without a connection nothing is read or written locally, and
                    // evrakAktarildimi is set to 0.
                    MessageBox.Show("SUNUCUYA BAGLANTI KURULAMIYOR\nBAGLANTINIZI KONROL EDINIZ");
                    evrakAktarildimi = 0;
                }
        }

    }
}
