// Islemler, the shared helper of the older SQL Server Compact / RDA screens, is missing from the
// sources. It is written here from its callers: the local database is the hareket database named
// by FrmGiris, server tables come in through RDA (FrmGiris.ConStrSirket at
// FrmGiris.urlSSECESAAktarimdaKullanilacak), and Netsis document numbers and batch balances come
// from the MBT web service at FrmGiris.webservisUrlKullanilacak.
using System;
using System.Globalization;
using System.Net;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using DalreTix.MBTWebService;

namespace DalreTix
{
    public class Islemler
    {
        static string HareketBaglanti()
        {
            return "Data Source=" + FrmGiris.dosyayoluHareketDatabase;
        }

        /// <summary>
        /// Runs one statement on the given local database; the messages are shown only when
        /// mesajGoster is true.
        /// </summary>
        public static void sorguCalistir(string sql, string baglanti, string basariMesaji, string hataMesaji, bool mesajGoster)
        {
            SqlCeConnection baglan = new SqlCeConnection(baglanti);
            try
            {
                baglan.Open();
                new SqlCeCommand(sql, baglan).ExecuteNonQuery();
                if (mesajGoster && basariMesaji != "")
                    MessageBox.Show(basariMesaji);
            }
            catch (SqlCeException hata)
            {
                if (mesajGoster)
                    MessageBox.Show(hataMesaji + "\n" + hata.Message);
            }
            finally
            {
                baglan.Close();
            }
        }

        /// <summary>
        /// 1 when the RDA server answers a pull into the control database, 0 otherwise.
        /// </summary>
        public static int baglantiTestiRda(string url)
        {
            TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
            try
            {
                SqlCeRemoteDataAccess rda = new SqlCeRemoteDataAccess(url, "Data Source=" + FrmGiris.dosyayoluKontrolDatabase);
                rda.Pull("TEST", "SELECT 1 AS TEST", FrmGiris.ConStrSirket);
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Drops the table from the given database file when it is there, so that a pull can
        /// create it again.
        /// </summary>
        public static void TabloKontrol(string tablo, string veritabani)
        {
            if (tabloVarmi(tablo, "Data Source=" + veritabani))
                sorguCalistir("DROP TABLE [" + tablo + "]", "Data Source=" + veritabani, "", "", false);
        }

        /// <summary>
        /// Pulls the result of a server query into a local table of the hareket database.
        /// </summary>
        public static bool TabloCekSQL(string sql, string tablo)
        {
            try
            {
                SqlCeRemoteDataAccess rda = new SqlCeRemoteDataAccess(FrmGiris.urlSSECESAAktarimdaKullanilacak, HareketBaglanti());
                rda.Pull(tablo, sql, FrmGiris.ConStrSirket);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool TabloCek(string tablo, string kolonlar, string sart, string yerelTablo)
        {
            return TabloCekSQL("SELECT " + kolonlar + " FROM " + tablo + sart, yerelTablo);
        }

        /// <summary>
        /// Fills ARACSTOK with the item's balance in one depot of one branch (STOKKODU, MIKTAR,
        /// BIRIM), as DepoStokDurumuGoster reads it.
        /// </summary>
        public static void TabloCekDepoStokKodunaGore(string depoKodu, string subeKodu, string stokKodu)
        {
            TabloCekSQL("SELECT H.STOK_KODU AS STOKKODU, SUM(CASE WHEN H.STHAR_GCKOD='G' THEN H.STHAR_GCMIK ELSE -1*H.STHAR_GCMIK END) AS MIKTAR, MAX(S.OLCU_BR1) AS BIRIM"
                + " FROM TBLSTHAR H, TBLSTSABIT S WHERE S.STOK_KODU=H.STOK_KODU AND H.STOK_KODU='" + stokKodu.Replace("'", "''") + "' AND H.DEPO_KODU='" + depoKodu.Replace("'", "''")
                + "' AND H.SUBE_KODU='" + subeKodu.Replace("'", "''") + "' GROUP BY H.STOK_KODU", "ARACSTOK");
        }

        /// <summary>
        /// Sends one statement to the server through RDA.
        /// </summary>
        public static void submitSql(string sql)
        {
            SqlCeRemoteDataAccess rda = new SqlCeRemoteDataAccess(FrmGiris.urlSSECESAAktarimdaKullanilacak, HareketBaglanti());
            rda.SubmitSql(sql, FrmGiris.ConStrSirket);
        }

        public static bool internetVarmi(string url)
        {
            try
            {
                HttpWebRequest istek = (HttpWebRequest)WebRequest.Create(url);
                istek.Timeout = 5000;
                istek.GetResponse().Close();
                return true;
            }
            catch (WebException hata)
            {
                return hata.Response != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The first value the query gives, or null; parametreler are name/value pairs.
        /// </summary>
        static object ilkDeger(string sql, string baglanti, params object[] parametreler)
        {
            SqlCeConnection baglan = new SqlCeConnection(baglanti);
            try
            {
                baglan.Open();
                SqlCeCommand komut = new SqlCeCommand(sql, baglan);
                for (int i = 0; i + 1 < parametreler.Length; i += 2)
                    komut.Parameters.AddWithValue((string)parametreler[i], parametreler[i + 1] ?? "");
                SqlCeDataReader dr = komut.ExecuteReader();
                object deger = dr.Read() ? dr[0] : null;
                dr.Close();
                return deger == DBNull.Value ? null : deger;
            }
            finally
            {
                baglan.Close();
            }
        }

        /// <summary>
        /// False also when the database file cannot be opened.
        /// </summary>
        static bool tabloVarmi(string tablo, string baglanti)
        {
            try
            {
                return ilkDeger("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@tablo", baglanti, "@tablo", tablo) != null;
            }
            catch (SqlCeException)
            {
                return false;
            }
        }

        public static bool tabloVarmi(string tablo)
        {
            return tabloVarmi(tablo, HareketBaglanti());
        }

        public static bool kolonVarmi(string tablo, string kolon)
        {
            return ilkDeger("SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME=@tablo AND COLUMN_NAME=@kolon", HareketBaglanti(), "@tablo", tablo, "@kolon", kolon) != null;
        }

        /// <summary>
        /// One column (or expression such as "(PAYDA_1/PAY_1)") of the item's TBLSTSABIT card;
        /// "" when the item is missing.
        /// </summary>
        public static string stokKartindanBul(string stokKodu, string kolon)
        {
            return Convert.ToString(ilkDeger("SELECT " + kolon + " FROM TBLSTSABIT WHERE STOK_KODU=@stokKodu", HareketBaglanti(), "@stokKodu", stokKodu));
        }

        public string stokBilgisi(string stokKodu, string kolon)
        {
            return stokKartindanBul(stokKodu, kolon);
        }

        public static string cariUnvanNe(string cariKodu)
        {
            return Convert.ToString(ilkDeger("SELECT CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD=@cariKodu", HareketBaglanti(), "@cariKodu", cariKodu));
        }

        public static string tablodanOku(string kolon, string tablo, string sart)
        {
            return Convert.ToString(ilkDeger("SELECT " + kolon + " FROM [" + tablo + "]" + sart, HareketBaglanti()));
        }

        public static int kayitSayisiDon(string sql)
        {
            return Convert.ToInt32(ilkDeger(sql, HareketBaglanti()) ?? 0);
        }

        /// <summary>
        /// The last uzunluk characters of metin (all of it when shorter).
        /// </summary>
        public static string sagdanOku(string metin, int uzunluk)
        {
            return metin.Length <= uzunluk ? metin : metin.Substring(metin.Length - uzunluk);
        }

        /// <summary>
        /// The number written with the given count of decimals, for example "2,5" with 2 gives
        /// "2,50" in the device culture; text that is no number comes back as it is.
        /// </summary>
        public static string sayiCevir(string sayi, int basamak)
        {
            decimal deger;
            if (!decimal.TryParse(sayi, NumberStyles.Float, CultureInfo.CurrentCulture, out deger))
                return sayi;
            return deger.ToString("F" + basamak, CultureInfo.CurrentCulture);
        }

        public string zararliKarakterTemizle(string metin)
        {
            return metin.Replace("'", "").Replace("\"", "");
        }

        /// <summary>
        /// Stores in the FIS table of the number database the number that follows the one just
        /// used for this document type, for example A00000000000009 gives A00000000000010.
        /// </summary>
        public static void fisnoArtir(string tipi, string fisNo)
        {
            int son = fisNo.Length;
            while (son > 0 && char.IsDigit(fisNo[son - 1]))
                son--;
            string rakam = fisNo.Substring(son);
            string yeni = fisNo.Substring(0, son) + (rakam == "" ? "1" : (decimal.Parse(rakam) + 1).ToString().PadLeft(rakam.Length, '0'));
            SqlCeConnection baglan = new SqlCeConnection("Data Source=" + FrmGiris.dosyayoluFisNoDatabase);
            try
            {
                baglan.Open();
                SqlCeCommand komut = new SqlCeCommand("UPDATE FIS SET FISNO=@fisNo WHERE TIPI=@tipi", baglan);
                komut.Parameters.AddWithValue("@fisNo", yeni);
                komut.Parameters.AddWithValue("@tipi", tipi);
                if (komut.ExecuteNonQuery() == 0)
                {
                    komut.CommandText = "INSERT INTO FIS (TIPI,FISNO) VALUES (@tipi,@fisNo)";
                    komut.ExecuteNonQuery();
                }
            }
            catch (SqlCeException hata)
            {
                MessageBox.Show("Fiş numarası kaydedilemedi!\n" + hata.Message);
            }
            finally
            {
                baglan.Close();
            }
        }

        static Service1 mbtServis(string url)
        {
            Service1 servis = new Service1();
            servis.Url = url;
            return servis;
        }

        /// <summary>
        /// The next Netsis number of the document type (FTIRSIP code: 6/7 orders, 3/4 waybills,
        /// 8 warehouse transfer) for the branch.
        /// </summary>
        public static string fisNoBulNetsis(string fisTipi, string subeKodu, string url, bool artir)
        {
            return mbtServis(url).fisNoBulNetsis(FrmGiris.webServisIcinConnectionString, fisTipi, subeKodu, artir);
        }

        public static string fisNoBulNetsisSTHAR(string fiili, string cinsi, string subeKodu, string url, bool artir)
        {
            return fisNoBulNetsis(fiili, subeKodu, url, artir);
        }

        public static string fisNoBulNetsisDAT(string fisTipi, string subeKodu, string url)
        {
            return fisNoBulNetsis(fisTipi, subeKodu, url, false);
        }

        /// <summary>
        /// The batch's balance in the depot: from Netsis when connected, else from the
        /// TBLSERILERIMIZ copy pulled at form load.
        /// </summary>
        public static float depodakiSeriMiktarStokNetsis(string stokKodu, string depoKodu, string subeKodu, string seriNo, int baglantiVarmi, string girisCikisTipi)
        {
            if (baglantiVarmi == 1)
                return mbtServis(FrmGiris.webservisUrlKullanilacak).depodakiSeriMiktarStokNetsis(FrmGiris.webServisIcinConnectionString, stokKodu, int.Parse(depoKodu), int.Parse(subeKodu), seriNo);
            return Convert.ToSingle(ilkDeger("SELECT SUM(MIKTAR) FROM TBLSERILERIMIZ WHERE STOK_KODU=@stokKodu AND SERI_NO=@seriNo AND DEPOKOD=@depoKodu AND SUBE_KODU=@subeKodu",
                HareketBaglanti(), "@stokKodu", stokKodu, "@seriNo", seriNo, "@depoKodu", depoKodu, "@subeKodu", subeKodu) ?? 0f);
        }

        /// <summary>
        /// Expiry date of the batch in TBLSERILERIMIZ (1900-01-01 when it has none).
        /// </summary>
        public static DateTime PartininSonKullanmaTarihi(string stokKodu, string seriNo, string depoKodu, string subeKodu)
        {
            object skt = ilkDeger("SELECT SKT FROM TBLSERILERIMIZ WHERE STOK_KODU=@stokKodu AND SERI_NO=@seriNo AND DEPOKOD=@depoKodu AND SUBE_KODU=@subeKodu",
                HareketBaglanti(), "@stokKodu", stokKodu, "@seriNo", seriNo, "@depoKodu", depoKodu, "@subeKodu", subeKodu);
            return skt == null ? new DateTime(1900, 1, 1) : Convert.ToDateTime(skt);
        }

        /// <summary>
        /// Batches of the item still in stock in the depot that expire before skt, earliest
        /// first, as "serial;date" joined by "|"; "" when there are none.
        /// </summary>
        public static string PartininSonKullanmaTarihindenEskiPartiler(string stokKodu, string depoKodu, string subeKodu, DateTime skt)
        {
            string sonuc = "";
            SqlCeConnection baglan = new SqlCeConnection(HareketBaglanti());
            try
            {
                baglan.Open();
                SqlCeCommand komut = new SqlCeCommand("SELECT SERI_NO,SKT FROM TBLSERILERIMIZ WHERE STOK_KODU=@stokKodu AND DEPOKOD=@depoKodu AND SUBE_KODU=@subeKodu AND MIKTAR>0 AND SKT<@skt ORDER BY SKT", baglan);
                komut.Parameters.AddWithValue("@stokKodu", stokKodu);
                komut.Parameters.AddWithValue("@depoKodu", depoKodu);
                komut.Parameters.AddWithValue("@subeKodu", subeKodu);
                komut.Parameters.AddWithValue("@skt", skt);
                SqlCeDataReader dr = komut.ExecuteReader();
                while (dr.Read())
                    sonuc += (sonuc == "" ? "" : "|") + dr["SERI_NO"] + ";" + Convert.ToDateTime(dr["SKT"]).ToString("yyyy-MM-dd");
                dr.Close();
            }
            finally
            {
                baglan.Close();
            }
            return sonuc;
        }

        public static string PartininSonKullanmaTarihindenEskiIlkParti(string stokKodu, string depoKodu, string subeKodu, DateTime skt)
        {
            return PartininSonKullanmaTarihindenEskiPartiler(stokKodu, depoKodu, subeKodu, skt).Split('|')[0].Split(';')[0];
        }

        public static int kalemSayisi(string fisNo, string tablo, string girisCikisTipi)
        {
            return Convert.ToInt32(fisToplami("COUNT(*)", tablo, fisNo, girisCikisTipi));
        }

        public static double toplamKalemSayisiMiktari(string fisNo, string tablo, string girisCikisTipi)
        {
            return Convert.ToDouble(fisToplami("SUM(MIKTAR)", tablo, fisNo, girisCikisTipi));
        }

        /// <summary>
        /// An aggregate over the document's lines that are not yet transferred; an empty
        /// girisCikisTipi takes both directions.
        /// </summary>
        static object fisToplami(string ifade, string tablo, string fisNo, string girisCikisTipi)
        {
            if (girisCikisTipi == "")
                return ilkDeger("SELECT " + ifade + " FROM " + tablo + " WHERE FISNO=@fisNo AND AKTARILDI=0", HareketBaglanti(), "@fisNo", fisNo) ?? 0;
            return ilkDeger("SELECT " + ifade + " FROM " + tablo + " WHERE FISNO=@fisNo AND AKTARILDI=0 AND GIRISCIKISTIPI=@gc", HareketBaglanti(), "@fisNo", fisNo, "@gc", girisCikisTipi) ?? 0;
        }

        static float fisToplami(string ifade, string tablo, string fisNo)
        {
            return Convert.ToSingle(fisToplami(ifade, tablo, fisNo, ""));
        }

        public static float irsaliyeIskonto1Toplami(string fisNo) { return fisToplami("SUM(ISKONTO1TOPLAMI)", "TABLOIRSALIYE", fisNo); }
        public static float irsaliyeIskonto2Toplami(string fisNo) { return fisToplami("SUM(ISKONTO2TOPLAMI)", "TABLOIRSALIYE", fisNo); }
        public static float irsaliyeIskonto3Toplami(string fisNo) { return fisToplami("SUM(ISKONTO3TOPLAMI)", "TABLOIRSALIYE", fisNo); }
        public static float irsaliyeBRUTToplami(string fisNo) { return fisToplami("SUM(MIKTAR*FIYAT)", "TABLOIRSALIYE", fisNo); }
        public static float irsaliyeARAToplami(string fisNo) { return fisToplami("SUM(SATIRTOPLAMI)", "TABLOIRSALIYE", fisNo); }
        public static float irsaliyeKDVToplami(string fisNo) { return fisToplami("SUM(KDVTOPLAMI)", "TABLOIRSALIYE", fisNo); }
        public static float siparisIskonto1Toplami(string fisNo) { return fisToplami("SUM(ISKONTO1TOPLAMI)", "TABLOSIPARIS", fisNo); }
        public static float siparisIskonto2Toplami(string fisNo) { return fisToplami("SUM(ISKONTO2TOPLAMI)", "TABLOSIPARIS", fisNo); }
        public static float siparisIskonto3Toplami(string fisNo) { return fisToplami("SUM(ISKONTO3TOPLAMI)", "TABLOSIPARIS", fisNo); }
        public static float siparisBRUTToplami(string fisNo) { return fisToplami("SUM(MIKTAR*FIYAT)", "TABLOSIPARIS", fisNo); }
        public static float siparisARAToplami(string fisNo) { return fisToplami("SUM(SATIRTOPLAMI)", "TABLOSIPARIS", fisNo); }
        public static float siparisKDVToplami(string fisNo) { return fisToplami("SUM(KDVTOPLAMI)", "TABLOSIPARIS", fisNo); }

        /// <summary>
        /// SEVKIYATLARIMIZ lists the shipments made on this terminal (read by the shipment list
        /// screens); one row per document, account pair, direction and type.
        /// </summary>
        public static void sevkiyatlarimizaKaydet(string fisNo, string tabloAdi, string cariKodu, string cariKod2, string girisCikisTipi, string evrakTipi, DateTime tarih, string aciklama)
        {
            if (!tabloVarmi("SEVKIYATLARIMIZ"))
                sorguCalistir("CREATE TABLE SEVKIYATLARIMIZ (ID int IDENTITY(1,1) NOT NULL, FISNO nvarchar(50) NULL, TABLOADI nvarchar(100) NULL, CARI_KODU nvarchar(50) NULL, CARI_ISIM nvarchar(100) NULL, ADRES_KODU nvarchar(50) NULL, ADRES_ISIM nvarchar(100) NULL, GIRISCIKISTIPI nvarchar(5) NULL, EVRAKTIPI nvarchar(50) NULL, TARIH datetime NULL, KALEMADEDI nvarchar(50) NULL, IRSALIYENO nvarchar(50) NULL, AKTARILDI int NULL)", HareketBaglanti(), "", "", false);
            sevkiyatlarimizdanSil(tabloAdi, cariKodu, cariKod2, girisCikisTipi, evrakTipi);
            SqlCeConnection baglan = new SqlCeConnection(HareketBaglanti());
            try
            {
                baglan.Open();
                SqlCeCommand komut = new SqlCeCommand("INSERT INTO SEVKIYATLARIMIZ (FISNO,TABLOADI,CARI_KODU,CARI_ISIM,ADRES_KODU,ADRES_ISIM,GIRISCIKISTIPI,EVRAKTIPI,TARIH,KALEMADEDI,AKTARILDI) VALUES (@fisNo,@tabloAdi,@cariKodu,@cariIsim,@adresKodu,@adresIsim,@gc,@evrakTipi,@tarih,@aciklama,0)", baglan);
                komut.Parameters.AddWithValue("@fisNo", fisNo);
                komut.Parameters.AddWithValue("@tabloAdi", tabloAdi);
                komut.Parameters.AddWithValue("@cariKodu", cariKodu);
                komut.Parameters.AddWithValue("@cariIsim", cariUnvanNe(cariKodu));
                komut.Parameters.AddWithValue("@adresKodu", cariKod2);
                komut.Parameters.AddWithValue("@adresIsim", cariUnvanNe(cariKod2));
                komut.Parameters.AddWithValue("@gc", girisCikisTipi);
                komut.Parameters.AddWithValue("@evrakTipi", evrakTipi);
                komut.Parameters.AddWithValue("@tarih", tarih);
                komut.Parameters.AddWithValue("@aciklama", aciklama);
                komut.ExecuteNonQuery();
            }
            finally
            {
                baglan.Close();
            }
        }

        public static void sevkiyatlarimizdanSil(string tabloAdi, string cariKodu, string cariKod2, string girisCikisTipi, string evrakTipi)
        {
            sevkiyatGuncelle("DELETE FROM SEVKIYATLARIMIZ", tabloAdi, cariKodu, cariKod2, girisCikisTipi, evrakTipi);
        }

        public static void sevkiyatAktarildiYap(string tabloAdi, string cariKodu, string cariKod2, string girisCikisTipi, string evrakTipi)
        {
            sevkiyatGuncelle("UPDATE SEVKIYATLARIMIZ SET AKTARILDI=1", tabloAdi, cariKodu, cariKod2, girisCikisTipi, evrakTipi);
        }

        static void sevkiyatGuncelle(string sql, string tabloAdi, string cariKodu, string cariKod2, string girisCikisTipi, string evrakTipi)
        {
            if (!tabloVarmi("SEVKIYATLARIMIZ"))
                return;
            SqlCeConnection baglan = new SqlCeConnection(HareketBaglanti());
            try
            {
                baglan.Open();
                SqlCeCommand komut = new SqlCeCommand(sql + " WHERE TABLOADI=@tabloAdi AND CARI_KODU=@cariKodu AND ADRES_KODU=@adresKodu AND GIRISCIKISTIPI=@gc AND EVRAKTIPI=@evrakTipi", baglan);
                komut.Parameters.AddWithValue("@tabloAdi", tabloAdi);
                komut.Parameters.AddWithValue("@cariKodu", cariKodu);
                komut.Parameters.AddWithValue("@adresKodu", cariKod2);
                komut.Parameters.AddWithValue("@gc", girisCikisTipi);
                komut.Parameters.AddWithValue("@evrakTipi", evrakTipi);
                komut.ExecuteNonQuery();
            }
            finally
            {
                baglan.Close();
            }
        }
    }
}
