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
        /// tarih1 - tarih2 gün sayısı: (bugün, evrak tarihi) ile evrakın kaç gün geride olduğu;
        /// ekranlar bunu EVRAKGUNSAYISI parametresiyle karşılaştırır.
        /// </summary>
        public static int ikiGunFarkiCSharp(DateTime tarih1, DateTime tarih2)
        {
            return (tarih1.Date - tarih2.Date).Days;
        }
    }
}
