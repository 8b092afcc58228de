/*
 * Reads and writes document lines in a local SQL Server Compact database, which it reaches through
 * frmTerminalGiris.connectionStringCESirket, using the EVRAKLARIM, KONTROLEVRAKLARIM and SERILER
 * tables. The two save methods first pass six key values (EVRAKSERI, EVRAKSIRA, STOKKODU,
 * PARTIKODU, LOTNO, KOLINO) to an existence check. They then build either an INSERT or an
 * accumulating UPDATE as SQL text and run it through sqlCalistir. Each lookup opens its own
 * connection, binds every value as text through SorguParametresiEkle, reads only the first row and
 * closes the connection before returning. A lookup that throws returns a fixed fallback ("0", 0,
 * false or {-1, -1}), so callers cannot tell an error from an empty result.
 */
using System;
using System.Windows.Forms;
using System.Web.Services;
using System.Data.SqlServerCe;
using System.Security.Permissions;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security;
using WS.WSOtomasyon;
using System.Security.Cryptography;


namespace WS
{
    partial class IslemlerOflline
    {

        //Sorgu parametresini ekler, null değer boş metin olarak gönderilir
        private static void SorguParametresiEkle(SqlCeCommand komut, string ad, object deger)
        {
            // Every value is bound as its ToString text, ints such as LOTNO or KOLINO included, so
            // a LOTNO of 5 is sent as "5". A null becomes an empty string rather than DBNull, so a
            // null argument matches only rows holding empty text and never rows whose column is
            // NULL.
            komut.Parameters.AddWithValue(ad, deger == null ? "" : deger.ToString());
        }

        //Metin değerini SQL metin sabiti içinde kullanılacak biçime getirir, tek tırnaklar çiftlenir
        private static string SorguMetni(string deger)
        {
            // Only quote doubling is done: A'B becomes A''B, which keeps the value inside the
            // surrounding '...' literal, and null yields an empty string. The caller must still
            // write the enclosing quotes itself.
            return deger == null ? "" : deger.Replace("'", "''");
        }

        //EVRAKLARIM tablosuna satırı ekler, satır zaten varsa miktar ve ağırlıkları üzerine ekler.
        public bool EvrakKaydet(
            string EVRAKSERI,
            string EVRAKSIRA,
            string BELGENO,
            int SATIRNO,
            string TAKIPNO,
            string MUSTERIKODU,
            string ADRESNO,
            DateTime TARIH,
            string DEPOKODU,
            string HEDEFDEPOKODU,
            string STOKKODU,
            string PARTIKODU,
            int LOTNO,
            string SERINO,
            double MIKTAR,
            double TESLIMMIKTAR,
            string BIRIMKODU,
            string DOVIZTIPI,
            double FIYAT,
            double ISKONTO1,
            double ISKONTO2,
            double ISKONTO3,
            double ISKONTO4,
            double ISKONTO1TOPLAM,
            double ISKONTO2TOPLAM,
            double ISKONTO3TOPLAM,
            double ISKONTO4TOPLAM,
            double KDVORANI,
            double KDVTOPLAMI,
            double ARATOPLAM,
            string EVRAKTIPI,
            string GIRISCIKISTIPI,
            string NORMALIADE,
            int KOLINO,
            string BARKOD,
            string TERMINALNO,
            string KULLANICIKODU,
            int AKTARILDI,
            string SIPGUID,
            string SSIPGUID,
            string ACIKLAMA,
            double NETAGIRLIK,
            double BRUTAGIRLIK
            )
        {
            // Saves a scanned line into EVRAKLARIM. A new key inserts every passed value. A
            // repeated key only adds MIKTAR, NETAGIRLIK and BRUTAGIRLIK onto the existing row, and
            // the other passed values are not written. The bool that sqlCalistir reports is
            // returned.
            string SQL = "";
            bool SONUC;

            // EvrakVarmi receives the same six values that the UPDATE below filters on. When it
            // reports a match, the UPDATE therefore targets that row. When it returns false, the
            // full INSERT is built.
            if (EvrakVarmi(
                   EVRAKSERI,
                   EVRAKSIRA,
                   STOKKODU,
                   PARTIKODU,
                   LOTNO,
                   KOLINO
                   )==false)
            {

                #region Insert Kayıt
                // The column list and the VALUES list below are matched purely by position, so a
                // column added or removed here must be added or removed at the same place in both.
                SQL = "INSERT INTO EVRAKLARIM  (EVRAKSERI,EVRAKSIRA,BELGENO,SATIRNO,TAKIPNO,MUSTERIKODU,ADRESNO,TARIH,DEPOKODU,HEDEFDEPOKODU,STOKKODU,PARTIKODU,LOTNO,SERINO,MIKTAR,TESLIMMIKTAR,BIRIMKODU,DOVIZTIPI,FIYAT,ISKONTO1,ISKONTO2,ISKONTO3,ISKONTO4,ISKONTO1TOPLAM,ISKONTO2TOPLAM,ISKONTO3TOPLAM,ISKONTO4TOPLAM,KDVORANI,KDVTOPLAMI,ARATOPLAM,EVRAKTIPI,GIRISCIKISTIPI,NORMALIADE,KOLINO,BARKOD,TERMINALNO,KULLANICIKODU,AKTARILDI,SIPGUID,SSIPGUID,ACIKLAMA,NETAGIRLIK,BRUTAGIRLIK)";
                // Every value is wrapped in single quotes, numbers included, and the database
                // converts them from text. Doubles are printed with the current culture and then
                // have ',' replaced by '.', so 12.5 printed as "12,5" becomes '12.5'. TARIH keeps
                // only its date because the time part of the format is literal zeros. ACIKLAMA
                // also has its commas turned into dots, and since Replace is called on it directly
                // it must not be null.
                SQL = SQL + " VALUES("
                                         + "'" + SorguMetni(EVRAKSERI) + "'"
                                         + ",'" + SorguMetni(EVRAKSIRA) + "'"
                                         + ",'" + SorguMetni(BELGENO) + "'"
                                         + ",'" + SATIRNO + "'"
                                         + ",'" + SorguMetni(TAKIPNO) + "'"
                                         + ",'" + SorguMetni(MUSTERIKODU) + "'"
                                         + ",'" + SorguMetni(ADRESNO) + "'"
                                         + ",'" + String.Format("{0:yyyy-MM-dd 00:00:00}", TARIH) + "'"
                                         + ",'" + SorguMetni(DEPOKODU) + "'"
                                         + ",'" + SorguMetni(HEDEFDEPOKODU) + "'"
                                         + ",'" + SorguMetni(STOKKODU) + "'"
                                         + ",'" + SorguMetni(PARTIKODU) + "'"
                                         + ",'" + LOTNO + "'"
                                         + ",'" + SorguMetni(SERINO) + "'"
                                         + ",'" + MIKTAR.ToString().Replace(",", ".") + "'"
                                         + ",'" + TESLIMMIKTAR.ToString().Replace(",", ".") + "'"
                                         + ",'" + SorguMetni(BIRIMKODU) + "'"
                                         + ",'" + SorguMetni(DOVIZTIPI) + "'"
                                         + ",'" + FIYAT.ToString().Replace(",", ".") + "'"
                                         + ",'" + ISKONTO1.ToString().Replace(",", ".") + "'"
                                         + ",'" + ISKONTO2.ToString().Replace(",", ".") + "'"
                                         + ",'" + ISKONTO3.ToString().Replace(",", ".") + "'"
                                         + ",'" + ISKONTO4.ToString().Replace(",", ".") + "'"
                                         + ",'" + ISKONTO1TOPLAM.ToString().Replace(",", ".") + "'"
                                         + ",'" + ISKONTO2TOPLAM.ToString().Replace(",", ".") + "'"
                                         + ",'" + ISKONTO3TOPLAM.ToString().Replace(",", ".") + "'"
                                         + ",'" + ISKONTO4TOPLAM.ToString().Replace(",", ".") + "'"
                                         + ",'" + KDVORANI.ToString().Replace(",", ".") + "'"
                                         + ",'" + KDVTOPLAMI.ToString().Replace(",", ".") + "'"
                                         + ",'" + ARATOPLAM.ToString().Replace(",", ".") + "'"
                                         + ",'" + SorguMetni(EVRAKTIPI) + "'"
                                         + ",'" + SorguMetni(GIRISCIKISTIPI) + "'"
                                         + ",'" + SorguMetni(NORMALIADE) + "'"
                                         + ",'" + KOLINO + "'"
                                         + ",'" + SorguMetni(BARKOD) + "'"
                                         + ",'" + SorguMetni(TERMINALNO) + "'"
                                         + ",'" + SorguMetni(KULLANICIKODU) + "'"
                                         + ",'" + AKTARILDI + "'"
                                         + ",'" + SorguMetni(SIPGUID) + "'"
                                         + ",'" + SorguMetni(SSIPGUID) + "'"
                                        + ",'" + SorguMetni(ACIKLAMA.Replace(",",".")) + "'"
                                        + ",'" + NETAGIRLIK.ToString().Replace(",", ".") + "'"
                                         + ",'" + BRUTAGIRLIK.ToString().Replace(",", ".") + "')";
                #endregion
            }
            else
            {
                #region Update Kayıt
                // On an existing row the three quantities are added in place. Example: a stored
                // MIKTAR of 3 plus an incoming MIKTAR of 2 gives 5. The weights are parenthesized,
                // so a negative amount renders as NETAGIRLIK+(-2.5). If several rows share the six
                // key values, all of them are updated.
                SQL = "UPDATE EVRAKLARIM  SET MIKTAR=MIKTAR+" + MIKTAR.ToString().Replace(",", ".") +",NETAGIRLIK=NETAGIRLIK+(" + NETAGIRLIK.ToString().Replace(",", ".") + "),BRUTAGIRLIK=BRUTAGIRLIK+(" + BRUTAGIRLIK.ToString().Replace(",", ".") + ") WHERE STOKKODU='" + SorguMetni(STOKKODU) + "'"
                                         + " AND PARTIKODU='" + SorguMetni(PARTIKODU) + "'"
                                         + " AND LOTNO='" + LOTNO + "'"
                                         + " AND EVRAKSERI='"+ SorguMetni(EVRAKSERI) +"'"
                                         + " AND EVRAKSIRA='" + SorguMetni(EVRAKSIRA) + "'"
                                         + " AND KOLINO='" + KOLINO + "'";

                                         
                #endregion
            }
            // The finished statement runs on the same local database the lookups read, and
            // sqlCalistir's result is returned unchanged.
            SONUC = sqlCalistir(SQL, false,
                    frmTerminalGiris.connectionStringCESirket);
            return SONUC;
        }

        //EVRAKSERI+EVRAKSIRA+EVRAKTIPI+NORMALIADE+STOKKODU için SSIPGUID değerini KONTROLEVRAKLARIM tablosundan getirir
        public string EvrakTakip_SSIPGUID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN(
            string ssip_RECno,
            string EVRAKSERI,
            string EVRAKSIRA,
            string EVRAKTIPI,
            string GIRISCIKISTIPI,
            string NORMALIADE,
            string STOKKODU
)
        {
           
            // Returns SSIPGUID from the first KONTROLEVRAKLARIM row matching series, number,
            // document type, normal/return flag and stock code.
            ws.Url = frmTerminalGiris.WebServisUrl;

            // "0" is the result both when no row matches and when an exception occurs. A matching
            // row whose SSIPGUID is NULL yields an empty string instead, because DBNull.ToString()
            // is empty.
            string CalFlag = "0";
            // The connection is created before the try so the catch block can still close and
            // dispose it.
            SqlCeConnection myConnection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);

            try
            {
                myConnection.Open();
                string SQLString;
                SqlCeCommand myCommand;
                SqlCeDataReader myReader;

                // The filter uses five columns; the SIPGUID lookup below also requires
                // GIRISCIKISTIPI to match. Without ORDER BY, which matching row comes first is not
                // defined.
                SQLString =  "SELECT SSIPGUID AS SONUC FROM KONTROLEVRAKLARIM  WHERE  EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA" + " AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE AND STOKKODU=@STOKKODU";
               
                myCommand = new SqlCeCommand(SQLString, myConnection);
                SorguParametresiEkle(myCommand, "@EVRAKSERI", EVRAKSERI);
                SorguParametresiEkle(myCommand, "@EVRAKSIRA", EVRAKSIRA);
                SorguParametresiEkle(myCommand, "@EVRAKTIPI", EVRAKTIPI);
                SorguParametresiEkle(myCommand, "@NORMALIADE", NORMALIADE);
                SorguParametresiEkle(myCommand, "@STOKKODU", STOKKODU);
                myReader = myCommand.ExecuteReader();

                if (myReader.Read())
                {
                    // Only the first row is read; any further matches are ignored.
                    CalFlag = myReader["SONUC"].ToString();
                }

                myReader.Close();
                myConnection.Close();
                myConnection.Dispose();
            }
            catch
            {
                // Any exception from opening, querying or reading returns "0", the same value as
                // no match, and the connection is still closed.
                CalFlag = "0";
                myConnection.Close();
                myConnection.Dispose();
                
            }
            return CalFlag;
        }

        //EVRAKSERI+EVRAKSIRA+EVRAKTIPI+GIRISCIKISTIPI+NORMALIADE+STOKKODU için SIPGUID değerini KONTROLEVRAKLARIM tablosundan getirir
        public string EvrakTakip_SIPGUID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN(
            string ssip_RECno,
            string EVRAKSERI,
            string EVRAKSIRA,
            string EVRAKTIPI,
            string GIRISCIKISTIPI,
            string NORMALIADE,
            string STOKKODU
            )
        {

            // Same pattern as the SSIPGUID lookup, but it returns SIPGUID and also filters on
            // GIRISCIKISTIPI. A line stored with a different entry/exit type is therefore not
            // found here, although the SSIPGUID lookup would find it.
            ws.Url = frmTerminalGiris.WebServisUrl;
            // "0" means no row or an exception; a matching row with a NULL SIPGUID yields an empty
            // string.
            string CalFlag = "0";
            SqlCeConnection myConnection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);

            try
            {
                myConnection.Open();
                string SQLString;
                SqlCeCommand myCommand;
                SqlCeDataReader myReader;

                SQLString = "SELECT SIPGUID AS SONUC FROM KONTROLEVRAKLARIM  WHERE  EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA" + " AND EVRAKTIPI=@EVRAKTIPI AND GIRISCIKISTIPI=@GIRISCIKISTIPI AND NORMALIADE=@NORMALIADE AND STOKKODU=@STOKKODU";
               
                myCommand = new SqlCeCommand(SQLString, myConnection);
                SorguParametresiEkle(myCommand, "@EVRAKSERI", EVRAKSERI);
                SorguParametresiEkle(myCommand, "@EVRAKSIRA", EVRAKSIRA);
                SorguParametresiEkle(myCommand, "@EVRAKTIPI", EVRAKTIPI);
                SorguParametresiEkle(myCommand, "@GIRISCIKISTIPI", GIRISCIKISTIPI);
                SorguParametresiEkle(myCommand, "@NORMALIADE", NORMALIADE);
                SorguParametresiEkle(myCommand, "@STOKKODU", STOKKODU);
                myReader = myCommand.ExecuteReader();

                if (myReader.Read())
                {
                    CalFlag = myReader["SONUC"].ToString();
                }

                myReader.Close();
                myConnection.Close();
                myConnection.Dispose();
            }
            catch
            {
                // An error is reported as "0", exactly like a missing row.
                CalFlag = "0";
                myConnection.Close();
                myConnection.Dispose();
            }
            return CalFlag;
        }


        /// <summary>
        /// Counts the KONTROLEVRAKLARIM lines of one document, keyed by series, number, type,
        /// entry/exit type and normal/return flag. A result of 0 means either that there are no
        /// lines or that an exception was swallowed.
        /// </summary>
        public int KontrolEvraktakiKalemSayisi(
        string EVRAKSERI,
        string EVRAKSIRA,
       string EVRAKTIPI,
            string GIRISCIKISTIPI,
            string NORMALIADE
)
        {
            int CalFlag = 0;
            SqlCeConnection myConnection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                myConnection.Open();
                string SQLString;
                SqlCeCommand myCommand;
                SqlCeDataReader myReader;

                // COUNT(*) always produces exactly one row, so Read below succeeds whenever the
                // query itself runs.
                SQLString = "SELECT COUNT(*) AS SONUC FROM KONTROLEVRAKLARIM  WHERE  EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA" + " AND EVRAKTIPI=@EVRAKTIPI AND GIRISCIKISTIPI=@GIRISCIKISTIPI AND NORMALIADE=@NORMALIADE";
                myCommand = new SqlCeCommand(SQLString, myConnection);
                SorguParametresiEkle(myCommand, "@EVRAKSERI", EVRAKSERI);
                SorguParametresiEkle(myCommand, "@EVRAKSIRA", EVRAKSIRA);
                SorguParametresiEkle(myCommand, "@EVRAKTIPI", EVRAKTIPI);
                SorguParametresiEkle(myCommand, "@GIRISCIKISTIPI", GIRISCIKISTIPI);
                SorguParametresiEkle(myCommand, "@NORMALIADE", NORMALIADE);
                myReader = myCommand.ExecuteReader();

                if (myReader.Read())
                {
                    // The count comes back as text and is parsed into an int.
                    CalFlag = int.Parse(myReader["SONUC"].ToString());
                }

                myReader.Close();
                myConnection.Close();
                myConnection.Dispose();
            }
            catch
            {
                // Any exception is reported as 0, indistinguishable from a document with no lines.
                CalFlag = 0;
                myConnection.Close();
                myConnection.Dispose();


            }
            return CalFlag;
        }


        /// <summary>
        /// Returns a two-slot array for the first matching line: slot 0 holds MIKTAR - TESLIMMIKTAR
        /// and slot 1 holds TESLIMMIKTAR. Example: MIKTAR 10 and TESLIMMIKTAR 4 give {6, 4}.
        /// </summary>
        public double[] KontrolEvraktakiKalanMiktar(
            string EVRAKSERI,
            string EVRAKSIRA,
            string STOKKODU,
            string EVRAKTIPI,
            string NORMALIADE
            )
        {

            ws.Url = frmTerminalGiris.WebServisUrl;

            // Both slots start at -1, which marks "no row or failed". A real line can also give -1
            // in slot 0 (MIKTAR 3, TESLIMMIKTAR 4 gives {-1, 4}), so slot 1 is what separates the
            // cases.
            double[] dblReturn = new double[2];
            dblReturn[0] = -1;
            dblReturn[1] = -1;
            SqlCeConnection myConnection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);

            try
            {
                myConnection.Open();
                string SQLString;
                SqlCeCommand myCommand;
                SqlCeDataReader myReader;

                // SELECT * is read by column name, so only MIKTAR and TESLIMMIKTAR are used.
                // GIRISCIKISTIPI is not part of this filter, so lines of either entry/exit type
                // qualify.
                SQLString = "SELECT * FROM KONTROLEVRAKLARIM "
                                + " WHERE  EVRAKSERI=@EVRAKSERI "
                                + " AND EVRAKSIRA=@EVRAKSIRA"
                                + " AND STOKKODU=@STOKKODU"
                                + " AND EVRAKTIPI=@EVRAKTIPI "
                                + " AND NORMALIADE=@NORMALIADE";

                
                myCommand = new SqlCeCommand(SQLString, myConnection);
                SorguParametresiEkle(myCommand, "@EVRAKSERI", EVRAKSERI);
                SorguParametresiEkle(myCommand, "@EVRAKSIRA", EVRAKSIRA);
                SorguParametresiEkle(myCommand, "@STOKKODU", STOKKODU);
                SorguParametresiEkle(myCommand, "@EVRAKTIPI", EVRAKTIPI);
                SorguParametresiEkle(myCommand, "@NORMALIADE", NORMALIADE);
                myReader = myCommand.ExecuteReader();

                if (myReader.Read())
                {
                    double dblMiktar = 0;
                    double dblTeslimMiktar = 0;
                    // The values are turned into text and parsed back with the current culture. A
                    // NULL MIKTAR or TESLIMMIKTAR gives an empty string, double.Parse throws, and
                    // the catch returns {-1, -1}.
                    dblMiktar = double.Parse(myReader["MIKTAR"].ToString());
                    dblTeslimMiktar = double.Parse(myReader["TESLIMMIKTAR"].ToString());
                    double dblKalanMiktar = dblMiktar - dblTeslimMiktar;
                    dblReturn[0] = dblKalanMiktar;
                    // Slot 1 parses TESLIMMIKTAR a second time, which gives the same value as
                    // dblTeslimMiktar.
                    dblReturn[1] = double.Parse(myReader["TESLIMMIKTAR"].ToString());
                }

                myReader.Close();
                myConnection.Close();
                myConnection.Dispose();
            }
            catch
            {
                // Any exception resets both slots to -1, the same result as no matching line.
                dblReturn[0] = -1;
                dblReturn[1] = -1;
                myConnection.Close();
                myConnection.Dispose();


            }
            return dblReturn;
        }


        /// <summary>
        /// Same calculation and same -1 conventions as KontrolEvraktakiKalanMiktar. The line is
        /// found by MUSTERIKODU instead of EVRAKTIPI, so a line of any document type under that
        /// customer can be the one read.
        /// </summary>
        public double[] KontrolEvraktakiKalanMiktarSiparisSevkKabul(
             string EVRAKSERI,
             string EVRAKSIRA,
             string STOKKODU,      
             string MUSTERIKODU,
             string NORMALIADE
             )
        {
            
            ws.Url = frmTerminalGiris.WebServisUrl;

            double[] dblReturn = new double[2];
            dblReturn[0] = -1;
            dblReturn[1] = -1;
            SqlCeConnection myConnection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);

            try
            {
                myConnection.Open();
                string SQLString;
                SqlCeCommand myCommand;
                SqlCeDataReader myReader;

                // The filter is series, number, stock code, customer code and normal/return flag.
                // When several lines match, only the first row read contributes.
                SQLString = "SELECT * FROM KONTROLEVRAKLARIM "
                                + " WHERE  EVRAKSERI=@EVRAKSERI "
                                + " AND EVRAKSIRA=@EVRAKSIRA"
                                + " AND STOKKODU=@STOKKODU"
                                + " AND MUSTERIKODU=@MUSTERIKODU "
                                + " AND NORMALIADE=@NORMALIADE";
                

                myCommand = new SqlCeCommand(SQLString, myConnection);
                SorguParametresiEkle(myCommand, "@EVRAKSERI", EVRAKSERI);
                SorguParametresiEkle(myCommand, "@EVRAKSIRA", EVRAKSIRA);
                SorguParametresiEkle(myCommand, "@STOKKODU", STOKKODU);
                SorguParametresiEkle(myCommand, "@MUSTERIKODU", MUSTERIKODU);
                SorguParametresiEkle(myCommand, "@NORMALIADE", NORMALIADE);
                myReader = myCommand.ExecuteReader();

                if (myReader.Read())
                {
                    double dblMiktar = 0;
                    double dblTeslimMiktar = 0;
                    // A NULL MIKTAR or TESLIMMIKTAR makes double.Parse throw, which ends in {-1,
                    // -1}.
                    dblMiktar = double.Parse(myReader["MIKTAR"].ToString());
                    dblTeslimMiktar = double.Parse(myReader["TESLIMMIKTAR"].ToString());
                    double dblKalanMiktar = dblMiktar - dblTeslimMiktar;
                    dblReturn[0] = dblKalanMiktar;
                    dblReturn[1] = double.Parse(myReader["TESLIMMIKTAR"].ToString());
                }

                myReader.Close();
                myConnection.Close();
                myConnection.Dispose();
            }
            catch
            {
                // An exception and a missing line give the same {-1, -1} result.
                dblReturn[0] = -1;
                dblReturn[1] = -1;
                myConnection.Close();
                myConnection.Dispose();


            }
            return dblReturn;
        }




        /// <summary>
        /// DepodakiSeriMiktar
        /// </summary>
        /// <param name="STOKKODU">STOKKODU</param>
        /// <param name="SERINO">SERINO</param>
        /// <param name="DEPOKODU">DEPOKODU</param>
        /// Depo+Stok+Seri için SERILER tablosundaki SERIMIKTAR değerini döndürür.
        
        public int DepodakiSeriMiktar(
           
            string STOKKODU,
            string SERINO,
            string DEPOKODU

  )
        {
            // Returns SERIMIKTAR from SERILER for one stock code, serial number and warehouse. The
            // result is 0 when no row exists or any exception occurs, so 0 does not prove the
            // serial is absent.
            ws.Url = frmTerminalGiris.WebServisUrl;

            int CalFlag = 0;
            SqlCeConnection myConnection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);

            try
            {
                myConnection.Open();
                string SQLString;
                SqlCeCommand myCommand;
                SqlCeDataReader myReader;

                // ISNULL turns a NULL quantity into 0 inside SQL, so int.Parse never receives an
                // empty string. The value is aliased SONUC for the reader.
                SQLString = "SELECT SONUC=ISNULL(SERIMIKTAR,0) FROM SERILER "
                                                          + " WHERE  STOKKODU=@STOKKODU"
                                                          + " AND SERINO=@SERINO"
                                                          + " AND DEPOKODU=@DEPOKODU";
                myCommand = new SqlCeCommand(SQLString, myConnection);
                SorguParametresiEkle(myCommand, "@STOKKODU", STOKKODU);
                SorguParametresiEkle(myCommand, "@SERINO", SERINO);
                SorguParametresiEkle(myCommand, "@DEPOKODU", DEPOKODU);
                myReader = myCommand.ExecuteReader();

                if (myReader.Read() )
                {
                    // int.Parse accepts only whole-number text. A fractional SERIMIKTAR such as
                    // 2.5 throws, and the catch turns it into 0.
                    CalFlag =int.Parse( myReader["SONUC"].ToString());
                } 

                myReader.Close();
                myConnection.Close();
                myConnection.Dispose();
            }
            catch
            {
                // Errors fall back to 0, the same value as an unknown serial or an empty stock.
                CalFlag = 0;
                myConnection.Close();
                myConnection.Dispose();


            }
            return CalFlag;
        }




        /// <summary>
        /// KontrolEvrakVarmi
        /// </summary>
        /// KONTROLEVRAKLARIM tablosunda bu evrak satırı var mı
        /// True dönerse Var False dönerse yok demektir
       
        public bool KontrolEvrakVarmi(
            string EVRAKSERI,
            string EVRAKSIRA,
            string STOKKODU,
            string PARTIKODU,
            int LOTNO,
            int KOLINO

 )
        {
            // Returns true as soon as one KONTROLEVRAKLARIM row matches all six key values. An
            // exception yields false, which KontrolEvrakKaydet treats as "not found" and answers
            // with an INSERT.
            bool CalFlag = false;
            SqlCeConnection myConnection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);

            try
            {
                myConnection.Open();
                string SQLString;
                SqlCeCommand myCommand;
                SqlCeDataReader myReader;

                // These six columns are the ones KontrolEvrakKaydet's UPDATE uses in its WHERE
                // clause. Keeping the two lists identical is what makes the update hit the row
                // this check found.
                SQLString = "SELECT * FROM KONTROLEVRAKLARIM "
                                            + " WHERE  STOKKODU=@STOKKODU"
                                            + " AND PARTIKODU=@PARTIKODU"
                                            + " AND LOTNO=@LOTNO"
                                            + " AND EVRAKSERI=@EVRAKSERI"
                                            + " AND EVRAKSIRA=@EVRAKSIRA"
                                            + " AND KOLINO=@KOLINO";
                myCommand = new SqlCeCommand(SQLString, myConnection);
                SorguParametresiEkle(myCommand, "@STOKKODU", STOKKODU);
                SorguParametresiEkle(myCommand, "@PARTIKODU", PARTIKODU);
                // LOTNO and KOLINO are ints, but SorguParametresiEkle binds them as text, e.g. a
                // LOTNO of 7 is bound as "7".
                SorguParametresiEkle(myCommand, "@LOTNO", LOTNO);
                SorguParametresiEkle(myCommand, "@EVRAKSERI", EVRAKSERI);
                SorguParametresiEkle(myCommand, "@EVRAKSIRA", EVRAKSIRA);
                SorguParametresiEkle(myCommand, "@KOLINO", KOLINO);
                myReader = myCommand.ExecuteReader();

                if (myReader.Read())
                {
                    CalFlag = true;
                }

                myReader.Close();
                myConnection.Close();
                myConnection.Dispose();
            }
            catch
            {
                CalFlag = false;
                myConnection.Close();
                myConnection.Dispose();


            }
            return CalFlag;
        }


        /// <summary>
        /// Reports whether any line of this document (series, number, type, normal/return flag) is
        /// already in KONTROLEVRAKLARIM, whatever its stock code. Unlike
        /// KontrolEvraktakiKalemSayisi, it ignores GIRISCIKISTIPI.
        /// </summary>
        public bool KontrolEvrakVarmiDahaOnceYuklenmismi(
            string EVRAKSERI,
            string EVRAKSIRA,          
            string EVRAKTIPI,
            string NORMALIADE
 )
        {
            bool CalFlag = false;
            SqlCeConnection myConnection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);

            try
            {
                myConnection.Open();
                string SQLString;
                SqlCeCommand myCommand;
                SqlCeDataReader myReader;

                // SELECT * is used only to see whether a first row exists; no column is read.
                SQLString = "SELECT * FROM KONTROLEVRAKLARIM "
                                                + " WHERE  EVRAKTIPI=@EVRAKTIPI"
                                                + " AND NORMALIADE=@NORMALIADE"
                                                + " AND EVRAKSERI=@EVRAKSERI"
                                                + " AND EVRAKSIRA=@EVRAKSIRA";
                 myCommand = new SqlCeCommand(SQLString, myConnection);
                SorguParametresiEkle(myCommand, "@EVRAKTIPI", EVRAKTIPI);
                SorguParametresiEkle(myCommand, "@NORMALIADE", NORMALIADE);
                SorguParametresiEkle(myCommand, "@EVRAKSERI", EVRAKSERI);
                SorguParametresiEkle(myCommand, "@EVRAKSIRA", EVRAKSIRA);
                myReader = myCommand.ExecuteReader();

                if (myReader.Read())
                {
                    CalFlag = true;
                }

                myReader.Close();
                myConnection.Close();
                myConnection.Dispose();
            }
            catch
            {
                // An exception gives false, the same answer as "not loaded before".
                CalFlag = false;
                myConnection.Close();
                myConnection.Dispose();
            }
            return CalFlag;
        }

        /// <summary>
        /// Saves a line into KONTROLEVRAKLARIM with the same insert-or-accumulate scheme as
        /// EvrakKaydet, but it takes no ACIKLAMA or weights. A repeated key adds only MIKTAR, and
        /// TESLIMMIKTAR, prices and GUIDs stay as first written.
        /// </summary>
        public bool KontrolEvrakKaydet(
            string EVRAKSERI,
            string EVRAKSIRA,
            string BELGENO,
            int SATIRNO,
            string TAKIPNO,
            string MUSTERIKODU,
            string ADRESNO,
            DateTime TARIH,
            string DEPOKODU,
            string HEDEFDEPOKODU,
            string STOKKODU,
            string PARTIKODU,
            int LOTNO,
            string SERINO,
            double MIKTAR,
            double TESLIMMIKTAR,
            string BIRIMKODU,
            string DOVIZTIPI,
            double FIYAT,
            double ISKONTO1,
            double ISKONTO2,
            double ISKONTO3,
            double ISKONTO4,
            double ISKONTO1TOPLAM,
            double ISKONTO2TOPLAM,
            double ISKONTO3TOPLAM,
            double ISKONTO4TOPLAM,
            double KDVORANI,
            double KDVTOPLAMI,
            double ARATOPLAM,
            string EVRAKTIPI,
            string GIRISCIKISTIPI,
            string NORMALIADE,
            int KOLINO,
            string BARKOD,
            string TERMINALNO,
            string KULLANICIKODU,
            int AKTARILDI,
            string SIPGUID,
            string SSIPGUID
            )
        {
            string SQL = "";
            bool SONUC;

            // KontrolEvrakVarmi receives the same six values the UPDATE filters on. When it
            // returns false, including after it has swallowed an exception, the INSERT path is
            // taken.
            if (KontrolEvrakVarmi(
                   EVRAKSERI,
                   EVRAKSIRA,
                   STOKKODU,
                   PARTIKODU,
                   LOTNO,
                   KOLINO
                   ) == false)
            {

                #region Insert Kayıt
                SQL = "INSERT INTO KONTROLEVRAKLARIM  (EVRAKSERI,EVRAKSIRA,BELGENO,SATIRNO,TAKIPNO,MUSTERIKODU,ADRESNO,TARIH,DEPOKODU,HEDEFDEPOKODU,STOKKODU,PARTIKODU,LOTNO,SERINO,MIKTAR,TESLIMMIKTAR,BIRIMKODU,DOVIZTIPI,FIYAT,ISKONTO1,ISKONTO2,ISKONTO3,ISKONTO4,ISKONTO1TOPLAM,ISKONTO2TOPLAM,ISKONTO3TOPLAM,ISKONTO4TOPLAM,KDVORANI,KDVTOPLAMI,ARATOPLAM,EVRAKTIPI,GIRISCIKISTIPI,NORMALIADE,KOLINO,BARKOD,TERMINALNO,KULLANICIKODU,AKTARILDI,SIPGUID,SSIPGUID)";
                // The values follow the column list above in order and are all quoted. Doubles
                // have their decimal comma replaced by a dot, TARIH is written with a zero time,
                // and text passes through SorguMetni so an embedded quote does not end the
                // literal.
                SQL = SQL + " VALUES("
                                         + "'" + SorguMetni(EVRAKSERI) + "'"
                                         + ",'" + SorguMetni(EVRAKSIRA) + "'"
                                         + ",'" + SorguMetni(BELGENO) + "'"
                                         + ",'" + SATIRNO + "'"
                                         + ",'" + SorguMetni(TAKIPNO) + "'"
                                         + ",'" + SorguMetni(MUSTERIKODU) + "'"
                                         + ",'" + SorguMetni(ADRESNO) + "'"
                                         + ",'" + String.Format("{0:yyyy-MM-dd 00:00:00}", TARIH) + "'"
                                         + ",'" + SorguMetni(DEPOKODU) + "'"
                                         + ",'" + SorguMetni(HEDEFDEPOKODU) + "'"
                                         + ",'" + SorguMetni(STOKKODU) + "'"
                                         + ",'" + SorguMetni(PARTIKODU) + "'"
                                         + ",'" + LOTNO + "'"
                                         + ",'" + SorguMetni(SERINO) + "'"
                                         + ",'" + MIKTAR.ToString().Replace(",", ".") + "'"
                                         + ",'" + TESLIMMIKTAR.ToString().Replace(",", ".") + "'"
                                         + ",'" + SorguMetni(BIRIMKODU) + "'"
                                         + ",'" + SorguMetni(DOVIZTIPI) + "'"
                                         + ",'" + FIYAT.ToString().Replace(",", ".") + "'"
                                         + ",'" + ISKONTO1.ToString().Replace(",", ".") + "'"
                                         + ",'" + ISKONTO2.ToString().Replace(",", ".") + "'"
                                         + ",'" + ISKONTO3.ToString().Replace(",", ".") + "'"
                                         + ",'" + ISKONTO4.ToString().Replace(",", ".") + "'"
                                         + ",'" + ISKONTO1TOPLAM.ToString().Replace(",", ".") + "'"
                                         + ",'" + ISKONTO2TOPLAM.ToString().Replace(",", ".") + "'"
                                         + ",'" + ISKONTO3TOPLAM.ToString().Replace(",", ".") + "'"
                                         + ",'" + ISKONTO4TOPLAM.ToString().Replace(",", ".") + "'"
                                         + ",'" + KDVORANI.ToString().Replace(",", ".") + "'"
                                         + ",'" + KDVTOPLAMI.ToString().Replace(",", ".") + "'"
                                         + ",'" + ARATOPLAM.ToString().Replace(",", ".") + "'"
                                         + ",'" + SorguMetni(EVRAKTIPI) + "'"
                                         + ",'" + SorguMetni(GIRISCIKISTIPI) + "'"
                                         + ",'" + SorguMetni(NORMALIADE) + "'"
                                         + ",'" + KOLINO + "'"
                                         + ",'" + SorguMetni(BARKOD) + "'"
                                         + ",'" + SorguMetni(TERMINALNO) + "'"
                                         + ",'" + SorguMetni(KULLANICIKODU) + "'"
                                         + ",'" + AKTARILDI + "'"
                                         + ",'" + SorguMetni(SIPGUID) + "'"
                                         + ",'" + SorguMetni(SSIPGUID) + "')";
                #endregion
            }
            else
            {
                #region Update Kayıt
                // Only MIKTAR changes on an existing row. Example: a stored MIKTAR of 4 and an
                // incoming MIKTAR of 1 leave 5. All rows sharing the six key values are updated.
                SQL = "UPDATE KONTROLEVRAKLARIM  SET MIKTAR=MIKTAR+" + MIKTAR.ToString().Replace(",", ".") + ""
                                         + " WHERE STOKKODU='" + SorguMetni(STOKKODU) + "'"
                                         + " AND PARTIKODU='" + SorguMetni(PARTIKODU) + "'"
                                         + " AND LOTNO='" + LOTNO + "'"
                                         + " AND EVRAKSERI='" + SorguMetni(EVRAKSERI) + "'"
                                         + " AND EVRAKSIRA='" + SorguMetni(EVRAKSIRA) + "'"
                                         + " AND KOLINO='" + KOLINO + "'";
                #endregion
            }
            // sqlCalistir's result is returned directly; nothing re-reads the table to confirm the
            // row now exists.
            SONUC = sqlCalistir(SQL, false,
                    frmTerminalGiris.connectionStringCESirket);
            return SONUC;
        }

    }
}
