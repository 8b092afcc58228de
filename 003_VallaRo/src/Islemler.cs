/*
 * Database helpers for the company database, each opening its own SqlConnection from
 * frmGiris.connString and catching only SqlException. VersiyonGuncelle checks a fixed list of
 * table names and runs the matching CREATE script for each table that is absent. It then replaces
 * the row in MBTVERSIYON with the program version. The other three methods run a parameterised
 * statement: one reports success as a bool, and two load the result rows into a ComboBox or
 * ListView.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    public static partial class Islemler
    {
        // Tables that came after the first setup's scripts (frmKurulum).
        public const string SISTEMPARAMETRELERI = "CREATE TABLE MBTSISTEMPARAMETRELERI (ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,PARAMETREADI NVARCHAR(100) NULL,"
            + "DEGER NVARCHAR(500) NULL,DEPOKODU NVARCHAR(25) NULL)";
        /// <summary>
        /// The text columns are NVARCHAR(MAX), apart from the name, SORGUDEGISTIRME (one character)
        /// and EVRAKTIPI (50).
        /// </summary>
        public const string SERBESTRAPORLAR = "CREATE TABLE MBTSERBESTRAPORLAR (ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,RAPORADI NVARCHAR(250) NULL,"
            + "KOLONLAR NVARCHAR(MAX) NULL,KOLONLARGIZLI NVARCHAR(MAX) NULL,TABLOLAR NVARCHAR(MAX) NULL,ILISKI1 NVARCHAR(MAX) NULL,ILISKI2 NVARCHAR(MAX) NULL,"
            + "GROUPBY NVARCHAR(MAX) NULL,ORDERBY NVARCHAR(MAX) NULL,RAPORKODU NVARCHAR(MAX) NULL,SORGUDEGISTIRME NVARCHAR(1) NULL,EVRAKTIPI NVARCHAR(50) NULL,"
            + "ALTBILGI NVARCHAR(MAX) NULL)";
        /// <summary>
        /// This is a one-column table with no key; VersiyonGuncelle keeps it to a single row by
        /// deleting before it inserts.
        /// </summary>
        public const string VERSIYON = "CREATE TABLE MBTVERSIYON (VERSIYON NVARCHAR(50) NULL)";

        /// <summary>
        /// Brings the company database up to this program version: creates each of the program's
        /// tables that is missing, then records the version in MBTVERSIYON.
        /// </summary>
        public static void VersiyonGuncelle(bool mesajCiksinmi)
        {
            clsGuncelle guncelle = new clsGuncelle();
            // Each row pairs a table name with the script that creates it. MBTVERSIYON is in the
            // list, so a missing version table is created before the version row is written below.
            string[,] tablolar = {
                { "MBTPARAMETRELER", frmKurulum.PARAMETRELER }, { "MBTTERMINALLER", frmKurulum.TERMINALLER },
                { "MBTEVRAKTAKIP", frmKurulum.EVRAKTAKIP }, { "MBTKULLANICILAR", frmKurulum.KULLANICILAR },
                { "MBTYAZICITANIMLARI", frmKurulum.YAZICITANIMLARI }, { "MBTEVRAKSABLONLAR", frmKurulum.EVRAKSABLONLAR },
                { "MBTMESAJLASMA", frmKurulum.MESAJLASMA }, { "MBTSABLONLAR", frmKurulum.SABLONLAR },
                { "MBTYETKILER", frmKurulum.YETKILER }, { "MBTSAYIMLAR", frmKurulum.SAYIMLAR },
                { "MBTADRESKODLARI", frmKurulum.ADRESKODLARI }, { "MBTETIKETLER", frmKurulum.ETIKETLER },
                { "MBTSEVKIYATETIKETLERI", frmKurulum.SEVKIYATETIKETLERI }, { "MBTADRESYERLESIM", frmKurulum.ADRESYERLESIM },
                { "MBTSISTEMPARAMETRELERI", SISTEMPARAMETRELERI }, { "MBTSERBESTRAPORLAR", SERBESTRAPORLAR }, { "MBTVERSIYON", VERSIYON } };
            // GetLength(0) is the row count, 17 here. A table that already exists is skipped even
            // if its columns differ from the script, so rerunning leaves present tables and their
            // data as they are.
            for (int i = 0; i < tablolar.GetLength(0); i++)
            {
                if (guncelle.tabloVarmi(tablolar[i, 0]) == false)
                    clsGuncelle.SQLCalistir(tablolar[i, 1], false);
            }
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                // Both statements run as one batch, so on success the table holds a single row
                // with the current version, whatever it held before.
                SqlCommand cmd = new SqlCommand("DELETE FROM MBTVERSIYON INSERT INTO MBTVERSIYON (VERSIYON) VALUES (@versiyon)", conn);
                cmd.Parameters.AddWithValue("@versiyon", frmGiris.programVersiyonu);
                cmd.ExecuteNonQuery();
                conn.Close();
                // The message appears only on success. A SqlException closes the connection and
                // returns silently, with no message even when mesajCiksinmi is true.
                if (mesajCiksinmi)
                    MessageBox.Show("Versiyon güncellendi.", "Bilgi");
            }
            catch (SqlException)
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Runs a statement with its values as parameters; false when the database refuses it.
        /// </summary>
        public static bool parametreliCalistir(string sql, params SqlParameter[] parametreler)
        {
            // Any SqlException from opening the connection or running the statement maps to false,
            // while other exception types still propagate to the caller.
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                // A SqlParameter already held by another command's collection is rejected by
                // AddRange, so build new parameter objects for each call. With no parameters, an
                // empty array is passed and nothing is added.
                cmd.Parameters.AddRange(parametreler);
                cmd.ExecuteNonQuery();
                conn.Close();
                return true;
            }
            catch (SqlException)
            {
                conn.Close();
                return false;
            }
        }

        /// <summary>
        /// Fills a combo box with the query's rows, each row's columns joined by ';' as
        /// frmKullanicilar lists depots and users.
        /// </summary>
        public static void comboDoldur(ComboBox cmb, string sql, params SqlParameter[] parametreler)
        {
            // The box is cleared first, so a failed query leaves it empty or holding only the rows
            // read before the failure.
            cmb.Items.Clear();
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddRange(parametreler);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    string[] degerler = new string[dr.FieldCount];
                    for (int i = 0; i < dr.FieldCount; i++)
                        degerler[i] = dr[i].ToString();
                    // For example, a row (3, "Depo A") becomes "3;Depo A", and a NULL column
                    // becomes an empty field, giving "3;". Split(';')[0] recovers the first column
                    // as long as no value contains a ';'.
                    cmb.Items.Add(String.Join(";", degerler));
                }
                dr.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Fills a list view with the query's rows, one item per row, columns in order.
        /// </summary>
        public static void listeDoldur(ListView lv, string sql, params SqlParameter[] parametreler)
        {
            // The list is cleared first, so a failed query leaves it empty or partly filled.
            lv.Items.Clear();
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddRange(parametreler);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // The first column becomes the item text and the rest become subitems in
                    // order, so the ListView's columns must follow the SELECT order; NULL values
                    // show as empty text.
                    ListViewItem item = new ListViewItem(dr[0].ToString());
                    for (int i = 1; i < dr.FieldCount; i++)
                        item.SubItems.Add(dr[i].ToString());
                    lv.Items.Add(item);
                }
                dr.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
        }
    }
}
