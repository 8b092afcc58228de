/*
 * Collects configuration reads and small database helpers used by the web service's methods. Each
 * helper opens its own connection from the "baglanti" connection string, runs one parameterised
 * statement, closes the connection and returns a default when nothing is found or anything fails.
 * The helpers share no state beyond configuration, so they can be called in any order. The insert
 * helpers write unconditionally, so a caller that wants one lot card or one link per line has to
 * run the matching existence check first.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;

namespace WS
{
    // The helpers the web methods call. They are not web methods; each takes its error path
    // the way the neighbouring helpers do: close the connection and return the "nothing found" value.
    public partial class WebService
    {
        // Number of decimals for prices and for quantities (Web.config appSettings).
        int virguldenSonraKacHaneFiyat => int.Parse(ConfigurationManager.AppSettings["virguldenSonraKacHaneFiyat"] ?? "2");
        /// <summary>
        /// Falls back to 3 when the key is absent. A present but non-numeric value makes int.Parse
        /// throw.
        /// </summary>
        int virguldenSonraOkunacakMiktarUzunluk => int.Parse(ConfigurationManager.AppSettings["virguldenSonraOkunacakMiktarUzunluk"] ?? "3");

        // The SQL Server connection string, from the service's Web.config.
        public string connectionStringOku()
        {
            // A missing "baglanti" entry makes the indexer return null and this line throw. The
            // helpers call it before their try blocks, so that exception reaches their callers.
            return ConfigurationManager.ConnectionStrings["baglanti"].ConnectionString;
        }

        // Runs one statement (the callers switch triggers and indexes off and on). False on error.
        public bool sqlCalistir(string kullaniciAdi, string sifre, string sql)
        {
            // The statement text runs exactly as given, and the result becomes true only after
            // ExecuteNonQuery has succeeded.
            bool sonuc = false;
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.ExecuteNonQuery();
                con.Close();
                sonuc = true;
            }
            catch
            {
                // Any exception, including a failure to open, leaves the result false.
                con.Close();
            }
            return sonuc;
        }

        // Default rate; the callers overwrite it with the looked-up one.
        public double DovizKur()
        {
            return 1;
        }

        // Rate of a currency on a date. kurHesapSekli 1..4 picks dov_fiyat1..4; currency 0 is the local one.
        public float dovizKurBul(DateTime tarih, string dovizCinsi, string kurHesapSekli)
        {
            // 1 is returned for the local currency, for a missing or empty rate and on any error.
            float kur = 1;
            if (dovizCinsi == "0") return kur;
            // This parse sits outside the try, so non-numeric text throws to the caller. Values
            // outside 1..4 fall back to 2: "7" and "0" both read dov_fiyat2.
            int sekli = int.Parse(kurHesapSekli);
            if (sekli < 1 || sekli > 4) sekli = 2;
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open();
                // Only dov_fiyat1 to dov_fiyat4 can end up in the text, because sekli is limited
                // to that range first. TOP 1 with a descending date picks the latest rate on or
                // before the day, so a day with no rate row takes the nearest earlier one.
                string sqlCommand = "SELECT TOP 1 dov_fiyat" + sekli + " AS KUR FROM DOVIZ_KURLARI WITH (NOLOCK) WHERE dov_no=@dovizCinsi AND dov_tarih<=@tarih ORDER BY dov_tarih DESC";
                SqlCommand cmd = new SqlCommand(sqlCommand, con);
                // This parse is inside the try, so a non-numeric currency code ends in the catch
                // and returns 1.
                cmd.Parameters.AddWithValue("@dovizCinsi", int.Parse(dovizCinsi));
                // The time part is dropped, so the comparison uses midnight of the requested day.
                cmd.Parameters.AddWithValue("@tarih", tarih.Date);
                SqlDataReader dr = cmd.ExecuteReader();
                // A NULL rate turns into an empty string, is skipped, and the default 1 stays.
                if (dr.Read() && dr["KUR"].ToString() != "")
                {
                    kur = float.Parse(dr["KUR"].ToString());
                }
                dr.Close();
                con.Close();
            }
            catch
            {
                con.Close();
            }
            return kur;
        }

        // The customer's rate-calculation mode (0 when unknown).
        public int cariKurHesapSekli(string cariKod)
        {
            // Parses the text that cariAlanOku returns. A non-numeric stored value would throw
            // here, outside that helper's try.
            return int.Parse(cariAlanOku(cariKod, "cari_kur_hesap_sekli", "0"));
        }

        // The customer's sales price list number (1 when unknown).
        public int cariFiyatListesiNo(string cariKod)
        {
            return int.Parse(cariAlanOku(cariKod, "cari_satis_fk", "1"));
        }

        /// <summary>
        /// Splices the column name into the SQL text and binds the customer code as a parameter.
        /// Returns varsayilan when the customer is missing, the value is NULL or empty, or an error
        /// occurs.
        /// </summary>
        private string cariAlanOku(string cariKod, string alan, string varsayilan)
        {
            string deger = varsayilan;
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("SELECT " + alan + " AS DEGER FROM CARI_HESAPLAR WITH (NOLOCK) WHERE cari_kod=@cariKod", con);
                cmd.Parameters.AddWithValue("@cariKod", cariKod);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read() && dr["DEGER"].ToString() != "")
                {
                    deger = dr["DEGER"].ToString();
                }
                dr.Close();
                con.Close();
            }
            catch
            {
                con.Close();
            }
            return deger;
        }

        // The item's VAT pointer (sto_toptan_vergi); 0 when unknown.
        public double stokVergiPntr(string stokKod)
        {
            double pntr = 0;
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("SELECT sto_toptan_vergi FROM STOKLAR WITH (NOLOCK) WHERE sto_kod=@stokKod", con);
                cmd.Parameters.AddWithValue("@stokKod", stokKod);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // A NULL VAT pointer reads as "", so double.Parse throws and the catch leaves
                    // the result at 0.
                    pntr = double.Parse(dr["sto_toptan_vergi"].ToString());
                }
                dr.Close();
                con.Close();
            }
            catch
            {
                con.Close();
            }
            return pntr;
        }

        /// <summary>
        /// True only when a lot card with this batch code and lot number exists. An error also
        /// gives false, so it cannot be told apart from a missing card.
        /// </summary>
        public bool partiLotKartiVarmi(string partiKodu, int lotNo)
        {
            bool sonuc = false;
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 pl_Guid FROM PARTILOT WITH (NOLOCK) WHERE pl_partikodu=@partiKodu AND pl_lotno=@lotNo", con);
                cmd.Parameters.AddWithValue("@partiKodu", partiKodu);
                cmd.Parameters.AddWithValue("@lotNo", lotNo);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    sonuc = true;
                }
                dr.Close();
                con.Close();
            }
            catch
            {
                con.Close();
            }
            return sonuc;
        }

        // Opens the lot card of an item.
        public void partiLotKaydet(string stokKodu, string partiKodu, int lotNo)
        {
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open();
                // NEWID gives each card its own key, and nothing checks for an existing card: two
                // calls create two cards for the same lot.
                SqlCommand cmd = new SqlCommand("INSERT INTO PARTILOT (pl_Guid, pl_stokkodu, pl_partikodu, pl_lotno) VALUES (NEWID(), @stokKodu, @partiKodu, @lotNo)", con);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu);
                cmd.Parameters.AddWithValue("@partiKodu", partiKodu);
                cmd.Parameters.AddWithValue("@lotNo", lotNo);
                cmd.ExecuteNonQuery();
                con.Close();
            }
            catch
            {
                // Errors are swallowed, and the caller gets no sign that the card was not written.
                con.Close();
            }
        }

        // "0" when no saved line of the document matches, otherwise that line's sth_Guid.
        public string stokHareketleriAktarilmismi(int evraktip, string seri, int sira, string parti, string stok, int satirno, int cikisDepo, int lot)
        {
            // Passing null leaves the order link out of the filter.
            return stokHareketleriAktarilmismi(evraktip, seri, sira, parti, stok, satirno, cikisDepo, lot, null);
        }

        public string stokHareketleriAktarilmismi(int evraktip, string seri, int sira, string parti, string stok, int satirno, int cikisDepo, int lot, string sipGuid)
        {
            string guid = "0";
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open();
                // The order-link condition is appended only when sipGuid is given, matching the
                // parameter added further down.
                string sqlCommand = "SELECT TOP 1 sth_Guid FROM STOK_HAREKETLERI WITH (NOLOCK) WHERE sth_evraktip=@evraktip AND sth_evrakno_seri=@seri AND sth_evrakno_sira=@sira"
                    + " AND sth_parti_kodu=@parti AND sth_stok_kod=@stok AND sth_satirno=@satirno AND sth_cikis_depo_no=@cikisDepo AND sth_lot_no=@lot"
                    + (sipGuid == null ? "" : " AND sth_sip_uid=@sipGuid");
                SqlCommand cmd = new SqlCommand(sqlCommand, con);
                cmd.Parameters.AddWithValue("@evraktip", evraktip);
                cmd.Parameters.AddWithValue("@seri", seri);
                cmd.Parameters.AddWithValue("@sira", sira);
                cmd.Parameters.AddWithValue("@parti", parti);
                cmd.Parameters.AddWithValue("@stok", stok);
                cmd.Parameters.AddWithValue("@satirno", satirno);
                cmd.Parameters.AddWithValue("@cikisDepo", cikisDepo);
                cmd.Parameters.AddWithValue("@lot", lot);
                if (sipGuid != null) cmd.Parameters.AddWithValue("@sipGuid", sipGuid);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // The guid is returned upper-cased.
                    guid = dr["sth_Guid"].ToString().ToUpper();
                }
                dr.Close();
                con.Close();
            }
            catch
            {
                con.Close();
                // Resetting here keeps "0" as the result even if the failure comes after a row has
                // been read.
                guid = "0";
            }
            return guid;
        }

        // Links a stock movement line to a warehouse transfer order.
        public void stokHareketleriEkKaydet(string guid, string ssipGuid)
        {
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open();
                // Writes a new extension row tying the movement guid to the transfer order guid,
                // without checking for an existing link.
                SqlCommand cmd = new SqlCommand("INSERT INTO STOK_HAREKETLERI_EK (sthek_Guid, sthek_related_uid, sthek_subesip_uid) VALUES (NEWID(), @guid, @ssipGuid)", con);
                cmd.Parameters.AddWithValue("@guid", guid);
                cmd.Parameters.AddWithValue("@ssipGuid", ssipGuid);
                cmd.ExecuteNonQuery();
                con.Close();
            }
            catch
            {
                con.Close();
            }
        }

        // Line number of a stock movement; -1 when not found.
        public int stokHarekettenSatirNoBul(string sthGuid)
        {
            // -1 is returned when no line matches, when sth_satirno is NULL (the empty text fails
            // int.Parse) and on any error.
            int satirNo = -1;
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("SELECT sth_satirno FROM STOK_HAREKETLERI WITH (NOLOCK) WHERE sth_Guid=@sthGuid", con);
                cmd.Parameters.AddWithValue("@sthGuid", sthGuid);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    satirNo = int.Parse(dr["sth_satirno"].ToString());
                }
                dr.Close();
                con.Close();
            }
            catch
            {
                con.Close();
            }
            return satirNo;
        }
    }
}
