using System;

namespace WS
{
    /// <summary>
    /// Ekranların evrak tarihi ve boş değer kontrolleri.
    /// </summary>
    class SistemIslemleri
    {
        public static string degerBosIse(string deger, string degerBosIseDonecekDeger)
        {
            return Terminal_Islemler.degerBosIse(deger, degerBosIseDonecekDeger);
        }

        /// <summary>
        /// SQL'deki DATEDIFF(DAY, tarih1, tarih2) gibi: tarih2 - tarih1 gün sayısı.
        /// </summary>
        public static int ikiGunFarkiCSharp(DateTime tarih1, DateTime tarih2)
        {
            return (tarih2.Date - tarih1.Date).Days;
        }
    }
}
