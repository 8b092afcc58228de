/*
 * Checks a user name and password against the MBTKULLANICILAR table through an ASMX web method and
 * returns true only when an active row (AKTIF=1) matches both values.
 */
using System.Web;
using System.Web.Services;
using System.Web.SessionState;
using System.Configuration;
using System.Data.SqlClient;

namespace WS
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class Kullanicilar : System.Web.Services.WebService
    {
        private string _kullaniciAdi;
        private string _sifre;

        public string kullaniciAdi { get => _kullaniciAdi; set => _kullaniciAdi = value; }
        public string sifre { get => _sifre; set => _sifre = value; }

        [WebMethod]
        public bool kullaniciGirisKontrol(string kullaniciAdi, string sifre)
        {
            bool sonuc = false;
            // A missing baglanti entry throws here, before the try, because the indexer then
            // returns null.
            SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["baglanti"].ConnectionString);
            try
            {
                connection.Open();

                var sqlText = "SELECT * FROM MBTKULLANICILAR WHERE KULLANICIADI=@kullaniciAdi AND SIFRE=@sifre AND AKTIF=1";
                var cmd = new SqlCommand(sqlText, connection);
                cmd.Parameters.Add("@kullaniciAdi", kullaniciAdi);
                cmd.Parameters.Add("@sifre", sifre);
                var dr = cmd.ExecuteReader();
                // Finding one row is enough, so duplicate matching rows still give true.
                if (dr.Read())
                {
                    sonuc = true;
                }

                dr.Close();
                connection.Close();

            }
            catch (SqlException)
            {
                // Only SqlException is caught, so a database error returns false just like a
                // failed login.
                connection.Close();
                sonuc = false;
            }
            return sonuc;
        }
    }
}
