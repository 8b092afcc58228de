/*
 * Records scanned serial numbers, each with its address. The stock code, scanned quantity and
 * okutulanSeriler list are static, so one list is shared across the whole application.
 */
using System.Collections.Generic;

namespace WS
{
    public class Terminal_SeriListesi
    {
        public static string stokKodu { get; set; }

        public static double okutulanMiktar { get; set; }
        public string seriNumarasi { get; set; }                

        public string adresKodu { get; set; }


        public static List< Terminal_SeriListesi > okutulanSeriler = new List < Terminal_SeriListesi > ();
    }
}
