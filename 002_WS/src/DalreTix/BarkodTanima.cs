// BarkodTanima is missing from the sources; written from its callers, it reads a GS1-128 label:
// (01) GTIN, (10) batch, (11) production date, (17) expiry date, (30)/(37) count. Variable
// fields end at the group separator (character 29). The item is the card whose barcode is the
// GTIN; StokKodu stays null when the label is not GS1 or the GTIN is on no card.
using System;
using System.Globalization;
using System.Data.SqlServerCe;

namespace DalreTix
{
    public class BarkodTanima
    {
        public string StokKodu;
        public string PartiNo = "";
        public DateTime UretimTarihi;
        public DateTime SonKullanmaTarihi;
        public decimal Miktar = 1;

        public BarkodTanima BarkodTahminEt(string barkod)
        {
            BarkodTanima sonuc = new BarkodTanima();
            string gtin = null;
            int i = 0;
            while (i + 2 <= barkod.Length)
            {
                string ai = barkod.Substring(i, 2);
                i += 2;
                if (ai == "01" && i + 14 <= barkod.Length) { gtin = barkod.Substring(i, 14); i += 14; }
                else if ((ai == "11" || ai == "17") && i + 6 <= barkod.Length)
                {
                    DateTime tarih = Tarih(barkod.Substring(i, 6));
                    if (ai == "11") sonuc.UretimTarihi = tarih; else sonuc.SonKullanmaTarihi = tarih;
                    i += 6;
                }
                else if (ai == "10" || ai == "30" || ai == "37")
                {
                    int son = barkod.IndexOf((char)29, i);
                    if (son < 0) son = barkod.Length;
                    string deger = barkod.Substring(i, son - i);
                    if (ai == "10") sonuc.PartiNo = deger; else sonuc.Miktar = decimal.Parse(deger, CultureInfo.InvariantCulture);
                    i = son + 1;
                }
                else
                    break;
            }
            if (gtin != null)
            {
                sonuc.StokKodu = GtinStokKodu(gtin);
            }
            return sonuc;
        }

        static string GtinStokKodu(string gtin)
        {
            SqlCeConnection baglan = new SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                baglan.Open();
                SqlCeCommand komut = new SqlCeCommand("SELECT STOK_KODU FROM TBLSTSABIT WHERE BARKOD1 IN (@g14,@g13) OR BARKOD2 IN (@g14,@g13) OR BARKOD3 IN (@g14,@g13)", baglan);
                komut.Parameters.AddWithValue("@g14", gtin);
                komut.Parameters.AddWithValue("@g13", gtin.Substring(1));
                SqlCeDataReader dr = komut.ExecuteReader();
                string stokKodu = dr.Read() ? dr["STOK_KODU"].ToString() : null;
                dr.Close();
                return stokKodu;
            }
            finally
            {
                baglan.Close();
            }
        }

        // YYMMDD; a day of 00 means the last day of the month.
        static DateTime Tarih(string yymmdd)
        {
            int yil = 2000 + int.Parse(yymmdd.Substring(0, 2)), ay = int.Parse(yymmdd.Substring(2, 2)), gun = int.Parse(yymmdd.Substring(4, 2));
            return new DateTime(yil, ay, gun == 0 ? DateTime.DaysInMonth(yil, ay) : gun);
        }
    }
}
