/*
 * Sends the lines of one locally stored document from the EVRAKLARIM table of a SQL Server CE
 * database to a web service, then marks each accepted line with AKTARILDI=1. Each send method
 * opens its own connection, reads the document's rows, turns each row's text columns into typed
 * values and makes one service call per row. A first element other than "-1" in the returned array
 * counts as acceptance, and only then is the row updated through sqlCalistir. The counting methods
 * and EvrakVarmi query the same table. Callers can compare the total and unsent line counts before
 * and after a send to see what is still pending. The service URL, credentials and connection
 * string are shared through static members of frmTerminalGiris.
 */
using System;
using System.Data.SqlServerCe;

namespace WS
{
    partial class IslemlerOflline
    {
        /// <summary>
        /// Sends each not-yet-sent line of the document identified by the five key arguments as a
        /// stock movement line through StokHarKaydetIrsaliyeVeDAT. The tip, cins, evrak tip and
        /// normal/iade values come from the caller and are the same for every line. The MUSTERIKODU
        /// argument is not used; the customer code for each line comes from the row itself. The
        /// method returns nothing, so callers learn what was accepted only by reading AKTARILDI
        /// afterwards, for example through EvraktakiAktarilmamisKalemSayisi.
        /// </summary>
        public void EvrakAktar(string EVRAKSERI,
                               string EVRAKSIRA,
                               string EVRAKTIPI,
                               string GIRISCIKISTIPI,
                               string NORMALIADE,
                               string MUSTERIKODU,
                               int sth_tip,
                               int sth_cins,
                               int sth_evraktip,
                               int sth_normal_iade,
                               int sth_fileid
                              )
        {
            // The service URL is set again on every call, so a change to
            // frmTerminalGiris.WebServisUrl made between sends takes effect on the next send.
            ws.Url = frmTerminalGiris.WebServisUrl;
            // This connection serves only the read. Rows are marked as sent through sqlCalistir,
            // which receives the connection string and not this connection.
            SqlCeConnection myConnection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                myConnection.Open();
                // The AKTARILDI check in the loop is what makes a repeat call resumable: lines
                // already accepted by the service are never sent twice.
                string strSQL = "SELECT * FROM EVRAKLARIM " +
                            "WHERE " +
                            "EVRAKSERI=@EVRAKSERI AND " +
                            "EVRAKSIRA=@EVRAKSIRA AND " +
                            "EVRAKTIPI=@EVRAKTIPI AND " +
                            "GIRISCIKISTIPI=@GIRISCIKISTIPI AND " +
                            "NORMALIADE=@NORMALIADE " +
                            "ORDER BY ID";
                SqlCeCommand myCommand = new SqlCeCommand(strSQL, myConnection);
                // A null key argument is sent to the query as an empty string. A document whose
                // key column really is empty will therefore match a null argument.
                myCommand.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                myCommand.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                myCommand.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI ?? "");
                myCommand.Parameters.AddWithValue("@GIRISCIKISTIPI", GIRISCIKISTIPI ?? "");
                myCommand.Parameters.AddWithValue("@NORMALIADE", NORMALIADE ?? "");
                // The reader stays open for the whole loop, so each service call happens while
                // this connection is still held.
                SqlCeDataReader dr = myCommand.ExecuteReader();
                
                // The row counter is sent as the line number. Rows are read in ID order and every
                // row of the document is counted, sent or not, so a retried line keeps the number
                // it had on the first call.
                int i = 0;
                while (dr.Read())
                {
                    // A NULL in AKTARILDI is treated like a sent line, so it is skipped and never
                    // sent from here. Example: for rows with IDs 10, 11 and 12 where only 11 is
                    // already marked, row 10 is sent with line number 0, row 11 is skipped but
                    // still counted, and row 12 is sent with line number 2.
                    if (dr["AKTARILDI"] is DBNull || Convert.ToInt32(dr["AKTARILDI"]) != 0)
                    {
                        i++;
                        continue;
                    }
                    string IZAHATINI=dr["TARIH"].ToString();
                    object TARIHI = dr["TARIH"];
                    string IZAHATINI2 = string.Format("{0:yyyy-MM-dd 00:00:00}", dr["TARIH"]);
                    string IZAHATINI3 = string.Format("{0:yyyy-MM-dd 00:00:00}", dr["TARIH"].ToString());
                    string IZAHATINI4 = string.Format("{0:yyyy-MM-dd}", dr["TARIH"]);
                    string IZAHATINI5 = string.Format("{0:yyyy-MM-dd}", dr["TARIH"].ToString());
                    // The date is formatted to year-month-day and parsed back, so when TARIH holds
                    // a DateTime its time of day is dropped. A value at 14:35 becomes midnight of
                    // the same day. The result is sent both as the document date and as the
                    // dispatch date.
                    DateTime tarki = DateTime.Parse(IZAHATINI4);
                    string sth_belge_no = dr["BELGENO"].ToString();
                    string sth_cari_kodu = dr["MUSTERIKODU"].ToString();
                    string sth_stok_kod = dr["STOKKODU"].ToString();
                    // The local names do not follow the columns: sth_miktar holds FIYAT and
                    // sth_tutar holds MIKTAR. The call below passes each one into the slot that
                    // its trailing comment marks as fiyat and miktar. Each value is rendered as
                    // text and parsed with the current culture, so a NULL column gives an empty
                    // string and double.Parse throws FormatException.
                    double sth_miktar = double.Parse(dr["FIYAT"].ToString());
                    double sth_tutar = double.Parse(dr["MIKTAR"].ToString());
                    double sth_br_fiyat = double.Parse(dr["ARATOPLAM"].ToString());
                    double sth_iskonto1 = double.Parse(dr["ISKONTO1"].ToString());
                    double sth_iskonto2 = double.Parse(dr["ISKONTO2"].ToString());
                    double sth_iskonto3 = double.Parse(dr["ISKONTO3"].ToString());
                    double sth_iskonto4 = double.Parse(dr["ISKONTO4"].ToString());
                    double sth_vergi_pntr = double.Parse(dr["KDVORANI"].ToString());
                    double sth_vergi = double.Parse(dr["KDVTOPLAMI"].ToString());
                    // HEDEFDEPOKODU is held as the exit depot and DEPOKODU as the entry depot.
                    // Both must be integer text, or int.Parse throws and the loop stops at this
                    // row.
                    int sth_cikis_depo_no = int.Parse(dr["HEDEFDEPOKODU"].ToString());
                    int sth_giris_depo_no = int.Parse(dr["DEPOKODU"].ToString());
                    string sth_doviz_cinsi = dr["DOVIZTIPI"].ToString();
                    int sth_adres_no = int.Parse(dr["ADRESNO"].ToString());
                    // Both order GUID columns are upper-cased and then passed to degerBosIse, with
                    // "0" as the second argument.
                    string sth_sip_uid = degerBosIse(dr["SIPGUID"].ToString().ToUpper(), "0");
                    string sth_kaynak_sormerkez = degerBosIse(dr["SSIPGUID"].ToString().ToUpper(), "0");
                    string sth_lot_no = dr["PARTIKODU"].ToString();
                    int lotno = int.Parse(dr["LOTNO"].ToString());
                    string serino = dr["SERINO"].ToString();
                    string sth_aciklama = dr["ACIKLAMA"].ToString();
                    double sth_net_agirlik = double.Parse(dr["NETAGIRLIK"].ToString());
                    double sth_brut_agirlik = double.Parse(dr["BRUTAGIRLIK"].ToString());
                    // A new GUID is created for every row, even when TAKIPNO has text. Whenever
                    // degerBosIse returns its second argument, a line retried after a failure
                    // carries a different value than on its first attempt. The same string is sent
                    // as both takip no and lokasyon.
                    string sth_lokasyon = degerBosIse(dr["TAKIPNO"].ToString().ToUpper(), Guid.NewGuid().ToString());
                    // With a rate of 1.0, each amount multiplied by it below reaches the service
                    // unchanged. For example, an ISKONTO1 of 12.5 is sent as 12.5, and both masraf
                    // slots are sent as 0.
                    double sth_alt_doviz_kuru = 1.0;
                    int sth_miktar_sifir_cikarsa = 1;

                    int from_order_provision_status = 0;
                    // EVRAKSIRA is parsed here on every row, so a document number that is not
                    // integer text throws on the first unsent row. The document series and number
                    // come from the arguments, while the belge no, customer, stock code and
                    // amounts come from the row.
                    string[] return_dizi = ws.StokHarKaydetIrsaliyeVeDAT(frmTerminalGiris.kullaniciAdi,//kullanici
                                                                         frmTerminalGiris.sifre,//sifre
                                                                         EVRAKSERI,//belge seri
                                                                         int.Parse(EVRAKSIRA),//belge sira
                                                                         tarki,//tarih
                                                                         sth_belge_no,//belge no
                                                                         i,//sira no
                                                                         tarki,//sevk tarihi
                                                                         "",//fatura no
                                                                         sth_cari_kodu,//cari kod
                                                                         sth_stok_kod,//stok kod
                                                                         sth_miktar * sth_alt_doviz_kuru,//fiyat
                                                                         sth_tutar,//miktar
                                                                         sth_miktar_sifir_cikarsa,//sifir cikarsa
                                                                         sth_br_fiyat * sth_alt_doviz_kuru,//ara toplam
                                                                         sth_iskonto1 * sth_alt_doviz_kuru,//iskonto 1
                                                                         sth_iskonto2 * sth_alt_doviz_kuru,//iskonto 2
                                                                         sth_iskonto3 * sth_alt_doviz_kuru,//iskonto 3
                                                                         sth_iskonto4 * sth_alt_doviz_kuru,//iskonto 4
                                                                         0 * sth_alt_doviz_kuru,//masraf 1
                                                                         0 * sth_alt_doviz_kuru,//masraf 2
                                                                         sth_vergi_pntr,//vergi pntr
                                                                         sth_vergi * sth_alt_doviz_kuru,//vergi
                                                                         sth_aciklama,//aciklama
                                                                         "",
                                                                         sth_cikis_depo_no,//cikis depo no
                                                                         sth_giris_depo_no,//giris depo no
                                                                         sth_doviz_cinsi,//doviz cinsi
                                                                         0,//Doviz kuru
                                                                         "",//doviz kuru string
                                                                         sth_adres_no,//adres no
                                                                         sth_sip_uid,//sipuid
                                                                         sth_kaynak_sormerkez,//Kaynak sormerkezi guid
                                                                         sth_lot_no,//partikodu
                                                                         lotno,//lotno
                                                                         from_order_provision_status, //from_order_provision_status
                                                                         serino,//serino
                                                                         sth_lokasyon,//takipno
                                                                         sth_lokasyon,//lokasyon
                                                                         sth_tip,//tip
                                                                         sth_cins,//cins
                                                                         sth_evraktip,//tipi
                                                                         sth_normal_iade,//normal iade
                                                                         16);//firmano
                    // Any first element other than "-1" counts as success. A row whose call
                    // returns "-1" keeps AKTARILDI=0 and is tried again on the next call.
                    if (return_dizi[0] != "-1")
                    {
                        // The row is marked by its ID through a separate sqlCalistir call. If the
                        // service accepts a line but this update fails, the line is still unsent
                        // locally and would be sent again.
                        sqlCalistir("UPDATE EVRAKLARIM SET AKTARILDI=1 " +
                                    "WHERE ID=" + dr["ID"].ToString(),
                                    false,
                                    frmTerminalGiris.connectionStringCESirket
                                    );
                    }
                    i++;
                }
                // The reader is closed before its connection. This path runs only when the loop
                // finishes without an exception.
                dr.Close();
                myConnection.Close();
                myConnection.Dispose();
            }
            catch (SqlCeException)
            {
                // Only SqlCeException is caught. A FormatException from the parsing or an error
                // thrown by the service call leaves the method by exception, and rows sent before
                // it stay marked.
                myConnection.Close();
                myConnection.Dispose();
            }
        }
        /// <summary>
        /// Sends each unsent line of a document as an order line through SiparisKaydet. It follows
        /// the same read, call and mark sequence as EvrakAktar, but the service receives only the
        /// customer, date, stock code, quantity, depot and the caller's tipi and cinsi values.
        /// Unlike EvrakAktar, the customer code comes from the MUSTERIKODU argument, not from each
        /// row.
        /// </summary>
        public void EvrakAktarSiparis(string EVRAKSERI,
                                      string EVRAKSIRA,
                                      string EVRAKTIPI,
                                      string GIRISCIKISTIPI,
                                      string NORMALIADE,
                                      string MUSTERIKODU,
                                      int tipi,
                                      int cinsi
                                      )
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            SqlCeConnection myConnection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                myConnection.Open();
                // Sent lines are filtered out in the query itself. Rows whose AKTARILDI is NULL do
                // not match "=0", so they are never read. There is no ORDER BY, so the order of
                // the service calls is whatever order the engine returns.
                string strSQL = "SELECT * FROM EVRAKLARIM " +
                            "WHERE " +
                            "EVRAKSERI=@EVRAKSERI AND " +
                            "EVRAKSIRA=@EVRAKSIRA AND " +
                            "EVRAKTIPI=@EVRAKTIPI AND " +
                            "GIRISCIKISTIPI=@GIRISCIKISTIPI AND " +
                            "NORMALIADE=@NORMALIADE AND " +
                            "AKTARILDI=0";
                SqlCeCommand myCommand = new SqlCeCommand(strSQL, myConnection);
                myCommand.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                myCommand.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                myCommand.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI ?? "");
                myCommand.Parameters.AddWithValue("@GIRISCIKISTIPI", GIRISCIKISTIPI ?? "");
                myCommand.Parameters.AddWithValue("@NORMALIADE", NORMALIADE ?? "");
                SqlCeDataReader dr = myCommand.ExecuteReader();

                int i = 0;
                // Each row is parsed completely, including columns the order call does not take. A
                // bad value in any of them, such as non-numeric LOTNO or ADRESNO, throws and ends
                // the send at that row.
                while (dr.Read())
                {
                    string IZAHATINI = dr["TARIH"].ToString();
                    object TARIHI = dr["TARIH"];
                    string IZAHATINI2 = string.Format("{0:yyyy-MM-dd 00:00:00}", dr["TARIH"]);
                    string IZAHATINI3 = string.Format("{0:yyyy-MM-dd 00:00:00}", dr["TARIH"].ToString());
                    string IZAHATINI4 = string.Format("{0:yyyy-MM-dd}", dr["TARIH"]);
                    string IZAHATINI5 = string.Format("{0:yyyy-MM-dd}", dr["TARIH"].ToString());
                    // The time of day is dropped the same way as in EvrakAktar before the date
                    // goes to the service.
                    DateTime tarki = DateTime.Parse(IZAHATINI4);
                    string sth_belge_no = dr["BELGENO"].ToString();
                    string sth_cari_kodu = dr["MUSTERIKODU"].ToString();
                    string sth_stok_kod = dr["STOKKODU"].ToString();
                    double sth_miktar = double.Parse(dr["FIYAT"].ToString());
                    double sth_tutar = double.Parse(dr["MIKTAR"].ToString());
                    double sth_br_fiyat = double.Parse(dr["ARATOPLAM"].ToString());
                    double sth_iskonto1 = double.Parse(dr["ISKONTO1"].ToString());
                    double sth_iskonto2 = double.Parse(dr["ISKONTO2"].ToString());
                    double sth_iskonto3 = double.Parse(dr["ISKONTO3"].ToString());
                    double sth_iskonto4 = double.Parse(dr["ISKONTO4"].ToString());
                    double sth_vergi_pntr = double.Parse(dr["KDVORANI"].ToString());
                    double sth_vergi = double.Parse(dr["KDVTOPLAMI"].ToString());
                    int sth_giris_depo_no = int.Parse(dr["DEPOKODU"].ToString());
                    int sth_cikis_depo_no = int.Parse(dr["HEDEFDEPOKODU"].ToString());
                    string sth_doviz_cinsi = dr["DOVIZTIPI"].ToString();
                    int sth_adres_no = int.Parse(dr["ADRESNO"].ToString());
                    string sth_sip_uid = degerBosIse(dr["SIPGUID"].ToString().ToUpper(), "0");
                    string sth_kaynak_sormerkez = degerBosIse(dr["SSIPGUID"].ToString().ToUpper(), "0");
                    string sth_lot_no = dr["PARTIKODU"].ToString();
                    int lotno = int.Parse(dr["LOTNO"].ToString());
                    string serino = dr["SERINO"].ToString();
                    string sth_lokasyon = degerBosIse(dr["TAKIPNO"].ToString().ToUpper(), Guid.NewGuid().ToString());

                    // The quantity sent is sth_tutar, which holds the MIKTAR column. DEPOKODU is
                    // the only depot passed, and an empty string fills the tenth argument.
                    string[] return_dizi = ws.SiparisKaydet(frmTerminalGiris.kullaniciAdi,
                                                            frmTerminalGiris.sifre,
                                                            EVRAKSERI,
                                                            int.Parse(EVRAKSIRA),
                                                            MUSTERIKODU,
                                                            tarki,
                                                            sth_stok_kod,
                                                            sth_tutar,
                                                            sth_giris_depo_no,
                                                            "",
                                                            tipi,
                                                            cinsi);
                    // Success is judged the same way as in EvrakAktar. A "-1" leaves the row
                    // unsent for a later retry.
                    if (return_dizi[0] != "-1")
                    {
                        sqlCalistir("UPDATE EVRAKLARIM SET AKTARILDI=1 " +
                                    "WHERE ID=" + dr["ID"].ToString(),
                                    false,
                                    frmTerminalGiris.connectionStringCESirket
                                    );
                    }
                    i++;
                }
                dr.Close();
                myConnection.Close();
                myConnection.Dispose();
            }
            catch (SqlCeException)
            {
                myConnection.Close();
                myConnection.Dispose();
            }
        }

        /// <summary>
        /// Sends each unsent line of a document as an inter-depot order line through
        /// DepolarArasiSiparisKaydet. It uses the same query, row parsing and marking as
        /// EvrakAktarSiparis. It takes no tip or cins arguments, and the MUSTERIKODU argument is
        /// not passed to the service.
        /// </summary>
        public void EvrakAktarDepoSiparis(string EVRAKSERI,
                                      string EVRAKSIRA,
                                      string EVRAKTIPI,
                                      string GIRISCIKISTIPI,
                                      string NORMALIADE,
                                      string MUSTERIKODU)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            SqlCeConnection myConnection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                // As in the other send methods, only SqlCeException is caught below. Parse and
                // service errors reach the caller.
                myConnection.Open();
                string strSQL = "SELECT * FROM EVRAKLARIM " +
                            "WHERE " +
                            "EVRAKSERI=@EVRAKSERI AND " +
                            "EVRAKSIRA=@EVRAKSIRA AND " +
                            "EVRAKTIPI=@EVRAKTIPI AND " +
                            "GIRISCIKISTIPI=@GIRISCIKISTIPI AND " +
                            "NORMALIADE=@NORMALIADE AND " +
                            "AKTARILDI=0";
                SqlCeCommand myCommand = new SqlCeCommand(strSQL, myConnection);
                myCommand.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                myCommand.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                myCommand.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI ?? "");
                myCommand.Parameters.AddWithValue("@GIRISCIKISTIPI", GIRISCIKISTIPI ?? "");
                myCommand.Parameters.AddWithValue("@NORMALIADE", NORMALIADE ?? "");
                SqlCeDataReader dr = myCommand.ExecuteReader();

                int i = 0;
                while (dr.Read())
                {
                    string IZAHATINI = dr["TARIH"].ToString();
                    object TARIHI = dr["TARIH"];
                    string IZAHATINI2 = string.Format("{0:yyyy-MM-dd 00:00:00}", dr["TARIH"]);
                    string IZAHATINI3 = string.Format("{0:yyyy-MM-dd 00:00:00}", dr["TARIH"].ToString());
                    string IZAHATINI4 = string.Format("{0:yyyy-MM-dd}", dr["TARIH"]);
                    string IZAHATINI5 = string.Format("{0:yyyy-MM-dd}", dr["TARIH"].ToString());
                    // The time of day is dropped here too, so the service always receives midnight
                    // of the row's date.
                    DateTime tarki = DateTime.Parse(IZAHATINI4);
                    string sth_belge_no = dr["BELGENO"].ToString();
                    string sth_cari_kodu = dr["MUSTERIKODU"].ToString();
                    string sth_stok_kod = dr["STOKKODU"].ToString();
                    double sth_miktar = double.Parse(dr["FIYAT"].ToString());
                    double sth_tutar = double.Parse(dr["MIKTAR"].ToString());
                    double sth_br_fiyat = double.Parse(dr["ARATOPLAM"].ToString());
                    double sth_iskonto1 = double.Parse(dr["ISKONTO1"].ToString());
                    double sth_iskonto2 = double.Parse(dr["ISKONTO2"].ToString());
                    double sth_iskonto3 = double.Parse(dr["ISKONTO3"].ToString());
                    double sth_iskonto4 = double.Parse(dr["ISKONTO4"].ToString());
                    double sth_vergi_pntr = double.Parse(dr["KDVORANI"].ToString());
                    double sth_vergi = double.Parse(dr["KDVTOPLAMI"].ToString());
                    int sth_giris_depo_no = int.Parse(dr["DEPOKODU"].ToString());
                    int sth_cikis_depo_no = int.Parse(dr["HEDEFDEPOKODU"].ToString());
                    string sth_doviz_cinsi = dr["DOVIZTIPI"].ToString();
                    int sth_adres_no = int.Parse(dr["ADRESNO"].ToString());
                    string sth_sip_uid = degerBosIse(dr["SIPGUID"].ToString().ToUpper(), "0");
                    string sth_kaynak_sormerkez = degerBosIse(dr["SSIPGUID"].ToString().ToUpper(), "0");
                    string sth_lot_no = dr["PARTIKODU"].ToString();
                    int lotno = int.Parse(dr["LOTNO"].ToString());
                    string serino = dr["SERINO"].ToString();
                    string sth_lokasyon = degerBosIse(dr["TAKIPNO"].ToString().ToUpper(), Guid.NewGuid().ToString());

                    // The service receives the date, stock code and MIKTAR quantity, a constant 1,
                    // then DEPOKODU followed by HEDEFDEPOKODU, and an empty string last.
                    string[] return_dizi = ws.DepolarArasiSiparisKaydet(frmTerminalGiris.kullaniciAdi,
                                                            frmTerminalGiris.sifre,
                                                            EVRAKSERI,
                                                            int.Parse(EVRAKSIRA),
                                                            tarki,
                                                            sth_stok_kod,
                                                            sth_tutar,
                                                            1,
                                                            sth_giris_depo_no,
                                                            sth_cikis_depo_no,
                                                            "");
                    // Only a first element of "-1" keeps the row pending. Any other reply marks it
                    // as sent.
                    if (return_dizi[0] != "-1")
                    {
                        sqlCalistir("UPDATE EVRAKLARIM SET AKTARILDI=1 " +
                                    "WHERE ID=" + dr["ID"].ToString(),
                                    false,
                                    frmTerminalGiris.connectionStringCESirket
                                    );
                    }
                    i++;
                }
                dr.Close();
                myConnection.Close();
                myConnection.Dispose();
            }
            catch (SqlCeException)
            {
                myConnection.Close();
                myConnection.Dispose();
            }
        }


        /// <summary>
        /// Sends unsent lines through the same StokHarKaydetIrsaliyeVeDAT call as EvrakAktar, with
        /// the same skip rule, line numbering and success test. The one difference in the call is
        /// the order of the two depot arguments.
        /// </summary>
        public void EvrakAktarEvrakBagimsiz(string EVRAKSERI,
                                            string EVRAKSIRA,
                                            string EVRAKTIPI,
                                            string GIRISCIKISTIPI,
                                            string NORMALIADE,
                                            string MUSTERIKODU,
                                            int sth_tip,
                                            int sth_cins,
                                            int sth_evraktip,
                                            int sth_normal_iade,
                                            int sth_fileid
                                            )
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            SqlCeConnection myConnection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                myConnection.Open();
                string strSQL = "SELECT * FROM EVRAKLARIM " +
                            "WHERE " +
                            "EVRAKSERI=@EVRAKSERI AND " +
                            "EVRAKSIRA=@EVRAKSIRA AND " +
                            "EVRAKTIPI=@EVRAKTIPI AND " +
                            "GIRISCIKISTIPI=@GIRISCIKISTIPI AND " +
                            "NORMALIADE=@NORMALIADE " +
                            "ORDER BY ID";
                SqlCeCommand myCommand = new SqlCeCommand(strSQL, myConnection);
                myCommand.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                myCommand.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                myCommand.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI ?? "");
                myCommand.Parameters.AddWithValue("@GIRISCIKISTIPI", GIRISCIKISTIPI ?? "");
                myCommand.Parameters.AddWithValue("@NORMALIADE", NORMALIADE ?? "");
                SqlCeDataReader dr = myCommand.ExecuteReader();

                int i = 0;
                while (dr.Read())
                {
                    // A NULL AKTARILDI is skipped here just as in EvrakAktar, and it still
                    // advances the line number.
                    if (dr["AKTARILDI"] is DBNull || Convert.ToInt32(dr["AKTARILDI"]) != 0)
                    {
                        i++;
                        continue;
                    }
                    string IZAHATINI = dr["TARIH"].ToString();
                    object TARIHI = dr["TARIH"];
                    string IZAHATINI2 = string.Format("{0:yyyy-MM-dd 00:00:00}", dr["TARIH"]);
                    string IZAHATINI3 = string.Format("{0:yyyy-MM-dd 00:00:00}", dr["TARIH"].ToString());
                    string IZAHATINI4 = string.Format("{0:yyyy-MM-dd}", dr["TARIH"]);
                    string IZAHATINI5 = string.Format("{0:yyyy-MM-dd}", dr["TARIH"].ToString());
                    // The date is reduced to midnight of its day as in EvrakAktar.
                    DateTime tarki = DateTime.Parse(IZAHATINI4);
                    string sth_belge_no = dr["BELGENO"].ToString();
                    string sth_cari_kodu = dr["MUSTERIKODU"].ToString();
                    string sth_stok_kod = dr["STOKKODU"].ToString();
                    double sth_miktar = double.Parse(dr["FIYAT"].ToString());
                    double sth_tutar = double.Parse(dr["MIKTAR"].ToString());
                    double sth_br_fiyat = double.Parse(dr["ARATOPLAM"].ToString());
                    double sth_iskonto1 = double.Parse(dr["ISKONTO1"].ToString());
                    double sth_iskonto2 = double.Parse(dr["ISKONTO2"].ToString());
                    double sth_iskonto3 = double.Parse(dr["ISKONTO3"].ToString());
                    double sth_iskonto4 = double.Parse(dr["ISKONTO4"].ToString());
                    double sth_vergi_pntr = double.Parse(dr["KDVORANI"].ToString());
                    double sth_vergi = double.Parse(dr["KDVTOPLAMI"].ToString());
                    // The depots are read as in EvrakAktar, but the call below passes DEPOKODU in
                    // the position where EvrakAktar passes HEDEFDEPOKODU, and the other way round.
                    // The service therefore sees the two depots swapped compared with EvrakAktar
                    // for the same row.
                    int sth_cikis_depo_no = int.Parse(dr["HEDEFDEPOKODU"].ToString());
                    int sth_giris_depo_no = int.Parse(dr["DEPOKODU"].ToString());
                    string sth_doviz_cinsi = dr["DOVIZTIPI"].ToString();
                    int sth_adres_no = int.Parse(dr["ADRESNO"].ToString());
                    string sth_sip_uid = degerBosIse(dr["SIPGUID"].ToString().ToUpper(), "0");
                    string sth_kaynak_sormerkez = degerBosIse(dr["SSIPGUID"].ToString().ToUpper(), "0");
                    string sth_lot_no = dr["PARTIKODU"].ToString();
                    int lotno = int.Parse(dr["LOTNO"].ToString());
                    string serino = dr["SERINO"].ToString();
                    string sth_aciklama = dr["ACIKLAMA"].ToString();
                    double sth_net_agirlik = double.Parse(dr["NETAGIRLIK"].ToString());
                    double sth_brut_agirlik = double.Parse(dr["BRUTAGIRLIK"].ToString());
                    // As in EvrakAktar, a fresh GUID is created for each row and used for both
                    // takip no and lokasyon whenever degerBosIse returns it.
                    string sth_lokasyon = degerBosIse(dr["TAKIPNO"].ToString().ToUpper(), Guid.NewGuid().ToString());
                    double sth_alt_doviz_kuru = 1.0;
                    int sth_miktar_sifir_cikarsa = 1;

                    int from_order_provision_status = 0;
                    // The line number i is counted as in EvrakAktar, so a retried line keeps its
                    // number.
                    string[] return_dizi = ws.StokHarKaydetIrsaliyeVeDAT(frmTerminalGiris.kullaniciAdi,//kullanici
                                                                         frmTerminalGiris.sifre,//sifre
                                                                         EVRAKSERI,//belge seri
                                                                         int.Parse(EVRAKSIRA),//belge sira
                                                                         tarki,//tarih
                                                                         sth_belge_no,//belge no
                                                                         i,//sira no
                                                                         tarki,//sevk tarihi
                                                                         "",//fatura no
                                                                         sth_cari_kodu,//cari kod
                                                                         sth_stok_kod,//stok kod
                                                                         sth_miktar * sth_alt_doviz_kuru,//fiyat
                                                                         sth_tutar,//miktar
                                                                         sth_miktar_sifir_cikarsa,//sifir cikarsa
                                                                         sth_br_fiyat * sth_alt_doviz_kuru,//ara toplam
                                                                         sth_iskonto1 * sth_alt_doviz_kuru,//iskonto 1
                                                                         sth_iskonto2 * sth_alt_doviz_kuru,//iskonto 2
                                                                         sth_iskonto3 * sth_alt_doviz_kuru,//iskonto 3
                                                                         sth_iskonto4 * sth_alt_doviz_kuru,//iskonto 4
                                                                         0 * sth_alt_doviz_kuru,//masraf 1
                                                                         0 * sth_alt_doviz_kuru,//masraf 2
                                                                         sth_vergi_pntr,//vergi pntr
                                                                         sth_vergi * sth_alt_doviz_kuru,//vergi
                                                                         sth_aciklama,//aciklama
                                                                         "",
                                                                         sth_giris_depo_no,//giris depo no
                                                                         sth_cikis_depo_no,//cikis depo no
                                                                         sth_doviz_cinsi,//doviz cinsi
                                                                         0,//Doviz kuru
                                                                         "",//doviz kuru string
                                                                         sth_adres_no,//adres no
                                                                         sth_sip_uid,//sipuid
                                                                         sth_kaynak_sormerkez,//Kaynak sormerkezi guid
                                                                         sth_lot_no,//partikodu
                                                                         lotno,//lotno
                                                                         from_order_provision_status, //from_order_provision_status
                                                                         serino,//serino
                                                                         sth_lokasyon,//takipno
                                                                         sth_lokasyon,//lokasyon
                                                                         sth_tip,//tip
                                                                         sth_cins,//cins
                                                                         sth_evraktip,//tipi
                                                                         sth_normal_iade,//normal iade
                                                                         16);//firmano
                    // A "-1" reply leaves the row unmarked, so the next call sends it again with
                    // the same line number.
                    if (return_dizi[0] != "-1")
                    {
                        sqlCalistir("UPDATE EVRAKLARIM SET AKTARILDI=1 " +
                                    "WHERE ID=" + dr["ID"].ToString(),
                                    false,
                                    frmTerminalGiris.connectionStringCESirket
                                    );
                    }
                    i++;
                }
                // Closing happens only when every row was processed without an exception escaping
                // the loop.
                dr.Close();
                myConnection.Close();
                myConnection.Dispose();
            }
            catch (SqlCeException)
            {
                myConnection.Close();
                myConnection.Dispose();
            }
        }

        /// <summary>
        /// Counts all lines of the document, sent or not, matching on the same five key columns as
        /// the send methods, with null arguments matched as empty strings.
        /// </summary>
        public int EvraktakiKalemSayisi(string EVRAKSERI,
                                        string EVRAKSIRA,
                                        string EVRAKTIPI,
                                        string GIRISCIKISTIPI,
                                        string NORMALIADE)
        {
            // The result starts at 0 and stays 0 when COUNT returns no row.
            int i = 0;
            SqlCeConnection myConnection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {

                myConnection.Open();
                string strSQL = "SELECT COUNT(*) AS SONUC FROM EVRAKLARIM " +
                            " WHERE " +
                            " EVRAKSERI=@EVRAKSERI AND " +
                            "EVRAKSIRA=@EVRAKSIRA AND " +
                            "EVRAKTIPI=@EVRAKTIPI AND " +
                            "GIRISCIKISTIPI=@GIRISCIKISTIPI AND " +
                            "NORMALIADE=@NORMALIADE";
                SqlCeCommand myCommand = new SqlCeCommand(strSQL, myConnection);
                myCommand.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                myCommand.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                myCommand.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI ?? "");
                myCommand.Parameters.AddWithValue("@GIRISCIKISTIPI", GIRISCIKISTIPI ?? "");
                myCommand.Parameters.AddWithValue("@NORMALIADE", NORMALIADE ?? "");
                SqlCeDataReader dr = myCommand.ExecuteReader();

                if (dr.Read())
                {
                    // The count is read back as text and parsed to int.
                    i = int.Parse(dr["SONUC"].ToString());
                }
                dr.Close();
                myConnection.Close();
                myConnection.Dispose();
            }
            catch 
            {
                // Any error returns 0, the same value as a document with no lines. A caller cannot
                // tell a failed count from an empty document by this result alone.
                i = 0;
                myConnection.Close();
                myConnection.Dispose();
            }
            return i;
        }

        /// <summary>
        /// Counts the lines of a document that still have AKTARILDI=0. Rows whose AKTARILDI is NULL
        /// are not counted. Example: a document with five lines, three of them marked as sent,
        /// gives 5 from EvraktakiKalemSayisi and 2 from this method. After a send, 0 means every
        /// line was accepted.
        /// </summary>
        public int EvraktakiAktarilmamisKalemSayisi(string EVRAKSERI,
                                        string EVRAKSIRA,
                                        string EVRAKTIPI,
                                        string GIRISCIKISTIPI,
                                        string NORMALIADE)
        {
            int i = 0;
            SqlCeConnection myConnection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {

                myConnection.Open();
                string strSQL = "SELECT COUNT(*) AS SONUC FROM EVRAKLARIM " +
                            " WHERE " +
                            " EVRAKSERI=@EVRAKSERI AND " +
                            "EVRAKSIRA=@EVRAKSIRA AND " +
                            "EVRAKTIPI=@EVRAKTIPI AND " +
                            "GIRISCIKISTIPI=@GIRISCIKISTIPI AND " +
                            "NORMALIADE=@NORMALIADE AND " +
                            "AKTARILDI=0";
                SqlCeCommand myCommand = new SqlCeCommand(strSQL, myConnection);
                myCommand.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                myCommand.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                myCommand.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI ?? "");
                myCommand.Parameters.AddWithValue("@GIRISCIKISTIPI", GIRISCIKISTIPI ?? "");
                myCommand.Parameters.AddWithValue("@NORMALIADE", NORMALIADE ?? "");
                SqlCeDataReader dr = myCommand.ExecuteReader();

                if (dr.Read())
                {
                    // COUNT(*) always returns one row, so a successful query sets the result even
                    // when it is 0.
                    i = int.Parse(dr["SONUC"].ToString());
                }
                dr.Close();
                myConnection.Close();
                myConnection.Dispose();
            }
            catch
            {
                // Errors return -1, so a failed count is never read as "everything sent".
                i = -1;
                myConnection.Close();
                myConnection.Dispose();
            }
            return i;
        }
        /// <summary>
        /// Returns true when at least one EVRAKLARIM row matches the document series and number
        /// together with the given stock code, lot code, lot number and package number. EVRAKTIPI,
        /// GIRISCIKISTIPI and NORMALIADE are not part of the match, so a row from any document type
        /// with the same series and number counts.
        /// </summary>
        public bool EvrakVarmi(string EVRAKSERI,
                               string EVRAKSIRA,
                               string STOKKODU,
                               string PARTIKODU,
                               int LOTNO,
                               int KOLINO)
        {
            bool i = false;
            SqlCeConnection myConnection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                myConnection.Open();
                // SELECT * fetches whole rows, but only whether a first row exists is used.
                string strSQL = "SELECT * FROM EVRAKLARIM " +
                                " WHERE " +
                                " STOKKODU=@STOKKODU AND " +
                                "PARTIKODU=@PARTIKODU AND " +
                                "LOTNO=@LOTNO AND " +
                                "EVRAKSERI=@EVRAKSERI AND " +
                                "EVRAKSIRA=@EVRAKSIRA AND " +
                                "KOLINO=@KOLINO";
                SqlCeCommand myCommand = new SqlCeCommand(strSQL, myConnection);
                myCommand.Parameters.AddWithValue("@STOKKODU", STOKKODU ?? "");
                myCommand.Parameters.AddWithValue("@PARTIKODU", PARTIKODU ?? "");
                // LOTNO and KOLINO are passed as their decimal text rather than as integers, so
                // the database compares the columns with a string parameter.
                myCommand.Parameters.AddWithValue("@LOTNO", LOTNO.ToString());
                myCommand.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                myCommand.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                myCommand.Parameters.AddWithValue("@KOLINO", KOLINO.ToString());
                SqlCeDataReader dr = myCommand.ExecuteReader();
                // One row is enough. Duplicates give the same true result as a single match.
                if (dr.Read())
                {
                    i = true;
                }
                dr.Close();
                myConnection.Close();
                myConnection.Dispose();
            }
            catch
            {
                // Any error returns false, the same answer as "no such line". A caller that relies
                // on this to avoid adding a duplicate line will get false when the database cannot
                // be read.
                i = false;
                myConnection.Close();
                myConnection.Dispose();
            }
            return i;
        }
    }
}
