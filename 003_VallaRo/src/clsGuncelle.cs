/*
 * Checks the SQL Server database behind the static frmGiris.connString for triggers, columns,
 * tables, functions, procedures, databases and a version number, runs raw SQL text, and reads or
 * writes rows of the MBTEVRAKSABLONLAR template table; sayiCevir separately reformats a
 * comma-decimal number string. Each database method opens its own SqlConnection from that string
 * and closes it both on success and in its catch block. Most of them catch every exception and
 * return a neutral result (false, 0 or an empty string), so a caller cannot tell "absent" from
 * "query failed". evrakSablonlarinaKaydet depends on kayitliSablonVarmi: a zero ID from it selects
 * the insert path, and any other ID selects the update path.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using VallaRo.Class;
using System.Xml.Serialization;
using DevExpress.XtraEditors;



namespace VallaRo
{
    class clsGuncelle
    {
        #region properties....
        bool _guncellemeVarmi;
        bool guncellemeVarmi
        {
            get { return _guncellemeVarmi; }
            set { _guncellemeVarmi = value; }
        }
        #endregion

        /// <summary>
        /// Turns a comma-decimal string into an integer part, a comma and a fraction of at most
        /// uzunluk digits, padding the fraction with zeros. For "12,5" with uzunluk 2: sayi becomes
        /// "12,50000", sayi1 is "12", fark is 8 - 2 - 1 = 5, which exceeds 2, so the fraction is
        /// Substring(3, 2) = "50" and the result is "12,50". Without a comma, "15" becomes "15,00"
        /// whatever uzunluk is. A null sayi throws at IndexOf, before the try.
        /// </summary>
        public static string sayiCevir(string sayi, int uzunluk)
        {
            string sayi1 = "0"; string sayi2 = "0"; string sayi3 = "0";
            int indis = sayi.IndexOf(",");
            int fark = 0;
            if (indis != -1)
            {
                try
                {
                    // The four padding zeros make sure fraction digits exist, so "12," still
                    // yields "12,00" with uzunluk 2.
                    sayi = sayi + "0000";
                    // float.Parse throws for non-numeric text such as the "ab" in "ab,5", and the
                    // catch turns that into "0,00".
                    sayi1 = float.Parse(sayi.Substring(0, indis)).ToString();
                    // fark counts the characters after the comma in the padded string, provided
                    // sayi1 has as many characters as the original integer part.
                    fark = sayi.Length - sayi1.Length - 1;
                    if (fark <= uzunluk)
                    {
                        sayi2 = sayi.Substring(indis + 1, fark);
                    }
                    else
                    {
                        sayi2 = sayi.Substring(indis + 1, uzunluk);
                    }
                    sayi3 = sayi1 + "," + sayi2;
                }
                catch
                {
                    sayi3 = "0,00";
                }
                return sayi3;
            }
            else if (indis == -1)
            {
                return sayi + ",00";
            }
            else
            {
                return sayi;
            }
        }
        /// <summary>
        /// Only clears the private guncellemeVarmi flag; the static methods of this class need no
        /// instance.
        /// </summary>
        public clsGuncelle()
        {
            guncellemeVarmi = false;
        }

       
        /// <summary>
        /// Veritabanında TRIGGER varmı?
        /// TRIGGER varsa TRUE
        /// </summary>
        /// <param name="triggderAdi"></param>
        /// <returns></returns>
        public bool triggerVarmi(string triggderAdi)
        {
            // Any row in sysobjects with this name and type 'TR' (trigger) gives true; no row, a
            // failed connection or a failed query gives false.
            SqlConnection cnnSQL = new SqlConnection(frmGiris.connString);
            try
            {
                cnnSQL.Open();
                string cmd = @"SET DATEFORMAT ymd SELECT * FROM dbo.sysobjects WHERE Name = @Ad AND type = 'TR'";
                SqlCommand sqlComm = new SqlCommand(cmd, cnnSQL);
                sqlComm.Parameters.AddWithValue("@Ad", (object)triggderAdi ?? DBNull.Value);
                SqlDataReader dr = sqlComm.ExecuteReader();
                bool result = false;
                if (dr.Read())
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                dr.Close();
                cnnSQL.Close();
                return result;
            }
            catch
            {
                cnnSQL.Close();
                return false;
            }
        }

        /// <summary>
        /// Veritabanında istenen tablonun Kolonu varmı?
        /// Kolon varsa TRUE
        /// </summary>
        /// <param name="TabloAdi"></param>
        /// <param name="KolonAdi"></param>
        /// <returns></returns>
        public bool kolonVarmi(string TabloAdi, string KolonAdi)
        {
            SqlConnection cnnSQL = new SqlConnection(frmGiris.connString);
            bool result = false;
            try
            {
                cnnSQL.Open();
                // TABLE_NAME is not schema-qualified, so a column of that name in a same-named
                // table under any schema counts; a count above zero gives true.
                string cmd = @"SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @TabloAdi AND COLUMN_NAME=@KolonAdi";
                SqlCommand sqlComm = new SqlCommand(cmd, cnnSQL);
                sqlComm.Parameters.AddWithValue("@TabloAdi", (object)TabloAdi ?? DBNull.Value);
                sqlComm.Parameters.AddWithValue("@KolonAdi", (object)KolonAdi ?? DBNull.Value);
                SqlDataReader dr = sqlComm.ExecuteReader();
                int adedi = 0;
                if (dr.Read())
                {
                    adedi = int.Parse(dr["SAYI"].ToString());
                    if (adedi > 0)
                    {
                        result = true;
                    }
                }
                dr.Close();
                cnnSQL.Close();
            }
            catch
            {
                cnnSQL.Close();
            }
            return result;
        }
        

        /// <summary>
        /// Veritabanında istenen tablo varmı?
        /// Tablo varsa TRUE
        /// </summary>
        /// <param name="TabloAdi"></param>
        /// <returns></returns>
        public bool tabloVarmi(string TabloAdi)
        {
            SqlConnection cnnSQL = new SqlConnection(frmGiris.connString);
            bool result = false;
            try
            {
                cnnSQL.Open();
                // INFORMATION_SCHEMA.TABLES lists views as well as base tables, so a view with
                // this name also gives true.
                string cmd = @"SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @TabloAdi";
                SqlCommand sqlComm = new SqlCommand(cmd, cnnSQL);
                sqlComm.Parameters.AddWithValue("@TabloAdi", (object)TabloAdi ?? DBNull.Value);
                SqlDataReader dr = sqlComm.ExecuteReader();
                int adedi = 0;
                if (dr.Read())
                {
                    adedi = int.Parse(dr["SAYI"].ToString());
                    if (adedi > 0)
                    {
                        result = true;
                    }
                }
                dr.Close();
                cnnSQL.Close();
            }
            catch
            {
                cnnSQL.Close();
            }
            return result;
        }
       

        /// <summary>
        /// Databaseda fonksiyon varmı?
        /// fonsiyon varsa TRUE
        /// </summary>
        /// <param name="fonsiyonAdi"></param>
        /// <returns></returns>
        public bool fonksiyonVarmi(string fonsiyonAdi)
        {
            SqlConnection cnnSQL = new SqlConnection(frmGiris.connString);
            try
            {
                cnnSQL.Open();
                // ROUTINE_TYPE 'FUNCTION' matches both scalar and table-valued user functions by
                // SPECIFIC_NAME; procedures are checked separately in procedureVarmi.
                string cmd = @"SET DATEFORMAT ymd SELECT * FROM INFORMATION_SCHEMA.ROUTINES WHERE ROUTINE_TYPE = 'FUNCTION' AND SPECIFIC_NAME=@Ad";
                SqlCommand sqlComm = new SqlCommand(cmd, cnnSQL);
                sqlComm.Parameters.AddWithValue("@Ad", (object)fonsiyonAdi ?? DBNull.Value);
                SqlDataReader dr = sqlComm.ExecuteReader();
                bool result = false;
                if (dr.Read())
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                dr.Close();
                cnnSQL.Close();
                return result;
            }
            catch
            {
                cnnSQL.Close();
                return false;
            }
        }

        /// <summary>
        /// Databaseda procedure varmı?
        /// procedure varsa TRUE
        /// </summary>
        /// <param name="procedureAdi"></param>
        /// <returns></returns>
        public bool procedureVarmi(string procedureAdi)
        {
            bool p = false;
            SqlConnection CN = new SqlConnection(frmGiris.connString);
            try
            {
                CN.Open();
                // Queries sys.procedures directly, without SET DATEFORMAT and with no schema
                // filter, so a procedure of this name in any schema gives true.
                SqlCommand com = new SqlCommand("SELECT NAME FROM sys.procedures WHERE name=@Ad", CN);
                com.Parameters.AddWithValue("@Ad", (object)procedureAdi ?? DBNull.Value);
                SqlDataReader dr = com.ExecuteReader();
                if (dr.Read())
                {
                    p = true;
                }
                CN.Close();
            }
            catch
            {
                CN.Close();
            }

            return p;
        }



        /// <summary>
        /// Database'in fiziksel bulunduğu yeri bulan fonksiyon
        /// DataBaseBulunduguDirectory("NORVELIA")
        /// </summary>
        /// <param name="dbAdi"></param>
        /// <returns></returns>
        public string DataBaseBulunduguDirectory(string dbAdi)
        {
            string path = "";
            SqlConnection CN = new SqlConnection(frmGiris.connString);
            bool p = false;
            try
            {
                CN.Open();
                // DIRECTORY strips "<name>.mdf" from the file path. For example,
                // "D:\Data\NORVELIA.MDF" becomes "D:\Data\". Upper-case .MDF is first folded to
                // .mdf so both spellings strip.
                string cmd = "SELECT name,filename,replace(REPLACE(filename,'.MDF','.mdf'),name +'.mdf','') as DIRECTORY " +
                             " FROM master.dbo.sysdatabases WHERE name = @DbAdi";

                SqlCommand com = new SqlCommand(cmd, CN);
                com.Parameters.AddWithValue("@DbAdi", (object)dbAdi ?? DBNull.Value);
                SqlDataReader dr = com.ExecuteReader();
                if (dr.Read())
                {
                    // When no database matches, path stays empty; otherwise these Replace calls
                    // remove the database name and any remaining .mdf or .MDF from the DIRECTORY
                    // column.
                    path = dr["DIRECTORY"].ToString().Replace(dbAdi, "").Replace(".mdf", "").Replace(".MDF", "");
                }
                dr.Close();
                CN.Close();
            }
            catch
            {
                path = "";
                CN.Close();
            }

            return path;
        }




        /// <summary>
        /// DataBase Varmı?
        /// Database varsa True
        /// </summary>
        /// <param name="dbAdi"></param>
        /// <returns></returns>
        public bool DataBaseVarmi(string dbAdi)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            bool p = false;
            try
            {
                cnn.Open();
                // Querying master by three-part name keeps the check independent of which database
                // the connection string opens; a count above zero gives true.
                string cmd = "SELECT count(*) as SAYI FROM master.dbo.sysdatabases WHERE name = @DbAdi";
                SqlCommand com = new SqlCommand(cmd, cnn);
                com.Parameters.AddWithValue("@DbAdi", (object)dbAdi ?? DBNull.Value);
                SqlDataReader dr = com.ExecuteReader();
                int counter = 0;
                if (dr.Read())
                {
                    counter = int.Parse(dr["SAYI"].ToString());
                    if (counter > 0)
                    {
                        p = true;
                    }
                }
                dr.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
            }

            return p;
        }

        public int versiyonOku()
        {
            SqlConnection cnnSQL = new SqlConnection(frmGiris.connString);
            int sonuc = 0;
            try
            {
                cnnSQL.Open();
                // Reads only the first row of MBTVERSIYON. Dots are removed before parsing, so a
                // stored "16.3.28" becomes 16328; an empty table, a value of zero or less, or text
                // that still fails int.Parse all give 0.
                string cmd = @"SELECT VERSIYON AS SAYI FROM MBTVERSIYON";
                SqlCommand sqlComm = new SqlCommand(cmd, cnnSQL);
                SqlDataReader dr = sqlComm.ExecuteReader();
                int adedi = 0;
                if (dr.Read())
                {
                    adedi = int.Parse(dr["SAYI"].ToString().Replace(".", ""));
                    if (adedi > 0)
                    {
                        sonuc = adedi;
                    }
                }
                dr.Close();
                cnnSQL.Close();
            }
            catch
            {
                cnnSQL.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// Runs any SQL text as a non-query with a 7200-second (two-hour) timeout, for long scripts
        /// such as CREATE TABLE. It returns true on success and shows the information box only
        /// then, and only when mesajCiksinmi is true. Only SqlException is caught, and it returns
        /// false with no message; any other exception propagates to the caller.
        /// </summary>
        public bool sqlCalistir(string sql, bool mesajCiksinmi)
        {
            bool result = false;
            string mesaj = "GUNCELLEME";
            SqlConnection cnnSQL = new SqlConnection(frmGiris.connString);//14122011
            try
            {
                cnnSQL.Open();//14122011
                SqlCommand sqlComm = new SqlCommand(sql, cnnSQL); sqlComm.CommandTimeout = 7200;
                sqlComm.ExecuteNonQuery();
                result = true;
                if (mesajCiksinmi == true)
                {
                    MessageBox.Show("İşlem Yapıldı.", "...:::Bilgi:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                cnnSQL.Close();//14122011
            }
            catch (SqlException error)
            {
                result = false;
                cnnSQL.Close();//14122011
            }

            return result;
        }

        /// <summary>
        /// sqlCalistir=SQlde calıştırmak istenilen SQLCOMMAND string(CREATE TABLE .....)
        /// mesajCiksinmi                  =true or false
        /// bool dönen hata varsa false,hata yoksa true döner. 
        /// Kullanımı: sqlCalistir(strcomm,true).
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="mesajCiksinmi"></param>
        /// <returns></returns>
        public static bool SQLCalistir(string sql, bool mesajCiksinmi)
        {
            // The same body as sqlCalistir, made static so that SQL can be run without creating a
            // clsGuncelle instance.
            bool result = false;
            string mesaj = "GUNCELLEME";
            SqlConnection cnnSQL = new SqlConnection(frmGiris.connString);//14122011
            try
            {
                cnnSQL.Open();//14122011
                SqlCommand sqlComm = new SqlCommand(sql, cnnSQL); sqlComm.CommandTimeout = 7200;
                sqlComm.ExecuteNonQuery();
                result = true;
                if (mesajCiksinmi == true)
                {
                    MessageBox.Show("İşlem Yapıldı.", "...:::Bilgi:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                cnnSQL.Close();//14122011
            }
            catch (SqlException error)
            {
                result = false;
                cnnSQL.Close();//14122011
            }

            return result;
        }

        /// <summary>
        /// Returns the ID of the first MBTEVRAKSABLONLAR row whose DOSYAYOLU equals the given path,
        /// or 0 when there is none or the lookup fails, so a row whose ID is 0 would read as
        /// missing. evrakSablonlarinaKaydet relies on this 0 to choose insert over update.
        /// </summary>
        public static int kayitliSablonVarmi(string dosyaYolu)
        {
            int sablonID = 0;
            SqlConnection cnnSQL = new SqlConnection(frmGiris.connString);
            try
            {
                cnnSQL.Open();
                string cmd = @"SET DATEFORMAT ymd SELECT * FROM MBTEVRAKSABLONLAR WHERE DOSYAYOLU=@DosyaYolu";

                SqlCommand sqlComm = new SqlCommand(cmd, cnnSQL);
                sqlComm.Parameters.AddWithValue("@DosyaYolu", (object)dosyaYolu ?? DBNull.Value);
                SqlDataReader dr = sqlComm.ExecuteReader();

                if (dr.Read())
                {
                    sablonID = int.Parse(dr["ID"].ToString());
                }
                dr.Close();
                cnnSQL.Close();
            }
            catch
            {
                cnnSQL.Close();
                sablonID = 0;
            }
            return sablonID;


        }

        /// <summary>
        /// sablonAdi = KitapSevkiyat
        /// fonksiyon  sabloadına ait dosya yolunu döndürür.
        /// </summary>
        /// <param name="sablonAdi"></param>
        /// <returns></returns>
        public static string kayitliSablonDosyaYolu(string sablonAdi)
        {
            string dosyaYolu = "";
            SqlConnection cnnSQL = new SqlConnection(frmGiris.connString);
            try
            {
                cnnSQL.Open();
                // Looks up by DOSYAADI rather than DOSYAYOLU and returns the path of the first
                // matching row, or an empty string when none matches or the query fails.
                string cmd = @"SET DATEFORMAT ymd SELECT * FROM MBTEVRAKSABLONLAR WHERE DOSYAADI=@SablonAdi";

                SqlCommand sqlComm = new SqlCommand(cmd, cnnSQL);
                sqlComm.Parameters.AddWithValue("@SablonAdi", (object)sablonAdi ?? DBNull.Value);
                SqlDataReader dr = sqlComm.ExecuteReader();

                if (dr.Read())
                {
                    dosyaYolu = dr["DOSYAYOLU"].ToString();
                }
                dr.Close();
                cnnSQL.Close();
            }
            catch
            {
                cnnSQL.Close();
                dosyaYolu = "";
            }
            return dosyaYolu;
        }
        /// <summary>
        /// Saves a template row keyed on its file path. If kayitliSablonVarmi finds no row with
        /// dosyaYolu, it inserts one; otherwise it overwrites every column of the found row,
        /// rewriting DOSYAYOLU with the same value. All failures are swallowed, so the caller gets
        /// no sign of whether the save happened.
        /// </summary>
        public static void evrakSablonlarinaKaydet(string evrakTipi, string dosyaYolu, string dosyaAdi, string tabloAdi, string raporKodu, string sorguCumlesi)
        {
            int sablonID = kayitliSablonVarmi(dosyaYolu);

            if (sablonID == 0)
            {
                SqlConnection cnnSQL = new SqlConnection(frmGiris.connString);//25122011
                try
                {
                // The adapters below build their own connection from the connection string, so
                // cnnSQL is only opened and closed here and does not carry the reads or writes.
                cnnSQL.Open();
                SqlDataAdapter da;
                DataSet ds;
                DataTable dt;
                DataRow dr;

                // WHERE 1=0 loads the table's columns without any rows, giving a blank DataTable
                // to add the new row to.
                da = new SqlDataAdapter(@"SELECT * FROM MBTEVRAKSABLONLAR WHERE 1=0", frmGiris.connString);
                ds = new DataSet("NORVELIA");

                // FillSchema brings in the column definitions and the primary key before Fill, so
                // the DataTable matches the server table.
                da.FillSchema(ds, SchemaType.Source, "MBTEVRAKSABLONLAR");
                da.Fill(ds, "MBTEVRAKSABLONLAR");
                dt = ds.Tables["MBTEVRAKSABLONLAR"];


                dr = dt.NewRow();

                dr["EVRAKTIPI"] = evrakTipi;
                dr["DOSYAYOLU"] = dosyaYolu;
                dr["DOSYAADI"] = dosyaAdi;
                dr["TABLOADI"] = tabloAdi;
                dr["RAPORKODU"] = raporKodu;
                dr["SORGUCUMLESI"] = sorguCumlesi;

                dt.Rows.Add(dr);
                // SqlCommandBuilder derives an INSERT from the adapter's SELECT, and Update then
                // sends the one added row to the server.
                SqlCommandBuilder builder = new SqlCommandBuilder(da);
                da.Update(ds, "MBTEVRAKSABLONLAR");
                cnnSQL.Close();//25122011

                }
                catch
                {
                cnnSQL.Close();
                }
            }
            else
            {
                SqlConnection cnnSQL = new SqlConnection(frmGiris.connString);//25122011
                try
                {
                    cnnSQL.Open();
                    SqlDataAdapter da;
                    DataSet ds;
                    DataTable dt;
                    DataRow dr;
                    // sablonID here is a non-zero int from kayitliSablonVarmi, so the concatenated
                    // text is a plain numeric ID filter.
                    da = new SqlDataAdapter(@"SELECT * FROM MBTEVRAKSABLONLAR WHERE ID=" + sablonID, frmGiris.connString);

                    ds = new DataSet("NORVELIA");

                    da.FillSchema(ds, SchemaType.Source, "MBTEVRAKSABLONLAR");
                    da.Fill(ds, "MBTEVRAKSABLONLAR");
                    dt = ds.Tables["MBTEVRAKSABLONLAR"];
                    // Rows.Find searches by primary key, which exists on the DataTable only
                    // because FillSchema ran; without it Find would throw. If the row was deleted
                    // after the lookup, Find returns null and the assignments below throw into the
                    // catch.
                    dr = dt.Rows.Find(sablonID);

                    dr["EVRAKTIPI"] = evrakTipi;
                    dr["DOSYAYOLU"] = dosyaYolu;
                    dr["DOSYAADI"] = dosyaAdi;
                    dr["TABLOADI"] = tabloAdi;
                    dr["RAPORKODU"] = raporKodu;
                    dr["SORGUCUMLESI"] = sorguCumlesi;

                    // The builder generates an UPDATE from the SELECT and the key, and Update
                    // writes the changed columns back.
                    SqlCommandBuilder builder = new SqlCommandBuilder(da);
                    da.Update(ds, "MBTEVRAKSABLONLAR");
                    cnnSQL.Close();//25122011
                }
                catch
                {
                cnnSQL.Close();
                }
            }
        }

    }
}
