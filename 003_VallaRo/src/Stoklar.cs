/*
 * Reads single values about a stock code from STOKLAR, BARKOD_TANIMLARI, PARTILOT,
 * STOK_SATIS_FIYAT_LISTELERI and fn_StokSatisFiyati, and inserts PARTILOT rows. Every query except
 * the insert goes through degerOku, which runs one scalar query and returns its text or "". The
 * derived readers build on the simple ones: stokBirimFiyatiNe divides stokFiyatiNe by a
 * coefficient read via stokKolonOku, and partiLotKartiSKT formats a date read via
 * partiLotKartiKolonOku.
 */
using System;
using System.Data.SqlClient;

namespace VallaRo
{
    /// <summary>
    /// Reads stock, price, barcode and lot-card values from the Mikro tables for the label
    /// printing in frmAna. Each read opens its own connection; a failed read gives "".
    /// </summary>
    public class Stoklar
    {
        private string degerOku(string sorgu, params object[] parametreler)
        {
            string deger = "";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand komut = new SqlCommand(sorgu, conn);
                for (int i = 0; i < parametreler.Length; i++)
                    komut.Parameters.AddWithValue("@p" + i, parametreler[i] ?? "");
                object sonuc = komut.ExecuteScalar();
                if (sonuc != null && sonuc != DBNull.Value)
                    deger = sonuc.ToString();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
            return deger;
        }

        private static string kolonAdi(string kolon)
        {
            // Column names cannot be sent as parameters because they are part of the SQL text.
            // This method wraps the name in brackets and doubles any ] inside it, so sto_isim
            // becomes [sto_isim] and a]b becomes [a]]b].
            return "[" + kolon.Replace("]", "]]") + "]";
        }

        public string stokAdiNe(string stokKodu)
        {
            return degerOku("SELECT sto_isim FROM STOKLAR WHERE sto_kod=@p0", stokKodu);
        }

        public string stokBirimNe(string stokKodu)
        {
            return degerOku("SELECT sto_birim1_ad FROM STOKLAR WHERE sto_kod=@p0", stokKodu);
        }

        public string stokKolonOku(string stokKodu, string kolon)
        {
            return degerOku("SELECT " + kolonAdi(kolon) + " FROM STOKLAR WHERE sto_kod=@p0", stokKodu);
        }

        public string stokBarkodNe(string stokKodu)
        {
            // TOP 1 without ORDER BY returns one of a stock's barcodes when it has several, with
            // no fixed rule for which one.
            return degerOku("SELECT TOP 1 bar_kodu FROM BARKOD_TANIMLARI WHERE bar_stokkodu=@p0", stokKodu);
        }

        public string stokFiyatiNe(string stokKodu, string depoNo)
        {
            return degerOku("SELECT dbo.fn_StokSatisFiyati(@p0,1,@p1)", stokKodu, depoNo);
        }

        /// <summary>The price divided by the size of unit birimNo (sto_birimN_katsayi, sign dropped).</summary>
        public string stokBirimFiyatiNe(string stokKodu, string depoNo, string birimNo)
        {
            double fiyat, katsayi;
            if (!double.TryParse(stokFiyatiNe(stokKodu, depoNo), out fiyat))
                return "";
            // A price that does not parse gives "". A missing, unparsable or zero coefficient
            // falls back to 1. For a price of 12.5 and a coefficient of -10, the result is 12.5 /
            // 10 = 1.25, rounded to two decimals.
            if (!double.TryParse(stokKolonOku(stokKodu, "sto_birim" + birimNo + "_katsayi"), out katsayi) || katsayi == 0)
                katsayi = 1;
            return Math.Round(fiyat / Math.Abs(katsayi), 2).ToString();
        }

        public DateTime stokFiyatiDegisiklikTarihi(string stokKodu, string depoNo)
        {
            DateTime tarih;
            // With no matching price row, MAX gives NULL and degerOku gives "". The method then
            // returns DateTime.MinValue, the value TryParse leaves on failure.
            DateTime.TryParse(degerOku("SELECT MAX(sfiyat_lastup_date) FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=@p0 AND sfiyat_deposirano IN (0,@p1)", stokKodu, depoNo), out tarih);
            return tarih;
        }

        /// <summary>The stock's value in the column that the YERLIURETIMKOLONU setting names.</summary>
        public string stokYerliUretimMiOku(string stokKodu)
        {
            string kolon = Islemler.parametreDegerOku("YERLIURETIMKOLONU", "-1");
            // When the setting is empty or "TAKIP YOK", no column is read, and stokYerliUretimMi
            // treats the stock as not domestic.
            if (kolon == "" || kolon == "TAKIP YOK")
                return "";
            return stokKolonOku(stokKodu, kolon);
        }

        public bool stokYerliUretimMi(string stokKodu)
        {
            return stokYerliUretimMiOku(stokKodu) == "1";
        }

        public string textDataOku(string stokKodu)
        {
            return degerOku("SELECT sto_aciklama FROM STOKLAR WHERE sto_kod=@p0", stokKodu);
        }

        public bool partiLotKartiVarmi(string partiKodu, string lotNo, string stokKodu)
        {
            string adet = degerOku("SELECT COUNT(*) FROM PARTILOT WHERE pl_partikodu=@p0 AND pl_lotno=@p1 AND pl_stokkodu=@p2", partiKodu, lotNo, stokKodu);
            // Both "" from a failed read and a count of "0" mean there is no card.
            return adet != "" && adet != "0";
        }

        public string partiLotKartiKolonOku(string partiKodu, string lotNo, string stokKodu, string kolon)
        {
            return degerOku("SELECT " + kolonAdi(kolon) + " FROM PARTILOT WHERE pl_partikodu=@p0 AND pl_lotno=@p1 AND pl_stokkodu=@p2", partiKodu, lotNo, stokKodu);
        }

        /// <summary>The lot's expiry date as dd-MM-yyyy, or "" when it has none.</summary>
        public string partiLotKartiSKT(string partiKodu, string lotNo, string stokKodu)
        {
            DateTime skt;
            if (DateTime.TryParse(partiLotKartiKolonOku(partiKodu, lotNo, stokKodu, "pl_son_kullanim_tar"), out skt))
                return String.Format("{0:dd-MM-yyyy}", skt);
            return "";
        }

        public void partiLotKaydet(string stokKodu, string partiKodu, int lotNo, DateTime sonKullanimTarihi, string ulkeAdi)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                // Inserts with a fresh NEWID() guid and does not call partiLotKartiVarmi first. A
                // SqlException only closes the connection and returns.
                SqlCommand komut = new SqlCommand("INSERT INTO PARTILOT (pl_Guid,pl_stokkodu,pl_partikodu,pl_lotno,pl_son_kullanim_tar,pl_aciklama) VALUES (NEWID(),@stokKodu,@partiKodu,@lotNo,@skt,@ulke)", conn);
                komut.Parameters.AddWithValue("@stokKodu", stokKodu);
                komut.Parameters.AddWithValue("@partiKodu", partiKodu);
                komut.Parameters.AddWithValue("@lotNo", lotNo);
                komut.Parameters.AddWithValue("@skt", sonKullanimTarihi);
                komut.Parameters.AddWithValue("@ulke", ulkeAdi);
                komut.ExecuteNonQuery();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
        }
    }
}
