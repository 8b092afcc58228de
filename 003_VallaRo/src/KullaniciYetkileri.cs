/*
 * Loads one user's module rights from MBTYETKILER into static int fields that the rest of the
 * program reads. KullaniciYetkileriniYukle zeroes every field first. It then sets the field whose
 * name matches each row's MODULKODU to that row's IZIN, so any right not listed for the user stays
 * 0.
 */
using System.Data.SqlClient;

namespace VallaRo
{
    /// <summary>
    /// The logged-in user's rights, one MBTYETKILER row (MODULKODU, IZIN) per module, as
    /// WS.Terminal_KullaniciYetkileri loads them on the terminal.
    /// </summary>
    public static class KullaniciYetkileri
    {
        public static int SUPERVISOR = 0;
        public static int PARTI_LOT_KARTI = 0;
        public static int PARTI_LOT_KARTI_SILME = 0;
        public static int PARTI_LOT_KARTI_DUZENLEME = 0;
        public static int ETIKET_YAZDIRMA = 0;
        public static int SEVKIYAT_ETIKETI_YAZDIRMA = 0;

        public static void KullaniciYetkileriniYukle(string kullaniciAdi)
        {
            // Zeroing first keeps values from a previously loaded user from carrying over. On a
            // SqlException, the fields keep whatever was set before the failure.
            SUPERVISOR = PARTI_LOT_KARTI = PARTI_LOT_KARTI_SILME = PARTI_LOT_KARTI_DUZENLEME = ETIKET_YAZDIRMA = SEVKIYAT_ETIKETI_YAZDIRMA = 0;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand komut = new SqlCommand("SELECT MODULKODU,IZIN FROM MBTYETKILER WHERE KULLANICIADI=@kullaniciAdi", conn);
                komut.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi);
                SqlDataReader dr = komut.ExecuteReader();
                while (dr.Read())
                {
                    int izin;
                    // An IZIN that does not parse as an integer becomes 0, because TryParse sets
                    // its out value to 0 on failure.
                    int.TryParse(dr["IZIN"].ToString(), out izin);
                    // The code is upper-cased before matching, so "etiket_yazdirma" sets
                    // ETIKET_YAZDIRMA. Unknown codes are ignored, and when a code appears twice
                    // the last row read wins.
                    switch (dr["MODULKODU"].ToString().ToUpper())
                    {
                        case "SUPERVISOR": SUPERVISOR = izin; break;
                        case "PARTI_LOT_KARTI": PARTI_LOT_KARTI = izin; break;
                        case "PARTI_LOT_KARTI_SILME": PARTI_LOT_KARTI_SILME = izin; break;
                        case "PARTI_LOT_KARTI_DUZENLEME": PARTI_LOT_KARTI_DUZENLEME = izin; break;
                        case "ETIKET_YAZDIRMA": ETIKET_YAZDIRMA = izin; break;
                        case "SEVKIYAT_ETIKETI_YAZDIRMA": SEVKIYAT_ETIKETI_YAZDIRMA = izin; break;
                    }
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
