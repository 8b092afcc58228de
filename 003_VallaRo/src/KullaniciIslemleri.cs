/*
 * Writes and removes MBTKULLANICILAR rows keyed by user name, each call on its own connection
 * built from frmGiris.connString. KullaniciKaydet first asks Islemler.kullaniciVarmi whether the
 * name exists and then picks an UPDATE or an INSERT. KullaniciSil deletes by name. A SqlException
 * in either method only closes the connection, so callers get neither a result nor an error back.
 */
using System.Data.SqlClient;

namespace VallaRo
{
    /// <summary>
    /// Saves and deletes MBTKULLANICILAR rows for frmKullanicilar, in the way Islemler saves
    /// terminals and addresses: an existing user is updated, a new one inserted.
    /// </summary>
    public static class KullaniciIslemleri
    {
        public static void KullaniciKaydet(string kullaniciAdi, string sifre, int depoNo, string reyonKodu, int aktif)
        {
            // The UPDATE changes only SIFRE, DEPONO, REYONKODU and AKTIF. An INSERT also writes
            // TERMINALNO as '0'.
            string sqlKomut;
            // The existence check runs before the write, on a separate connection. The chosen
            // statement therefore reflects the table as it was at the moment of the check.
            if (Islemler.kullaniciVarmi(kullaniciAdi) == false)
                sqlKomut = "INSERT INTO MBTKULLANICILAR (TERMINALNO,KULLANICIADI,SIFRE,DEPONO,REYONKODU,AKTIF) VALUES ('0',@kullaniciAdi,@sifre,@depoNo,@reyonKodu,@aktif)";
            else
                sqlKomut = "UPDATE MBTKULLANICILAR SET SIFRE=@sifre,DEPONO=@depoNo,REYONKODU=@reyonKodu,AKTIF=@aktif WHERE KULLANICIADI=@kullaniciAdi";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sqlKomut, conn);
                cmd.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi);
                cmd.Parameters.AddWithValue("@sifre", sifre);
                cmd.Parameters.AddWithValue("@depoNo", depoNo);
                cmd.Parameters.AddWithValue("@reyonKodu", reyonKodu);
                cmd.Parameters.AddWithValue("@aktif", aktif);
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
        }

        public static void KullaniciSil(string kullaniciAdi)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                // Deleting a name that has no row affects nothing and raises no error.
                SqlCommand cmd = new SqlCommand("DELETE FROM MBTKULLANICILAR WHERE KULLANICIADI=@kullaniciAdi", conn);
                cmd.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi);
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
        }
    }
}
