/*
 * Records scanned serial numbers with addresses in a separate static list. Its stock code,
 * quantity and okutulanSeriler are shared application-wide, apart from Terminal_SeriListesi.
 */
using System.Collections.Generic;

namespace WS
{
    public class Terminal_SeriListesiAnaUrun
    {
        public static string stokKodu { get; set; }

        public static double okutulanMiktar { get; set; }
      
        public string seriNumarasi { get; set; }

        public string adresKodu { get; set; }


        public static List<Terminal_SeriListesiAnaUrun> okutulanSeriler = new List<Terminal_SeriListesiAnaUrun>();
    }
}
