// Norvelia's login screen is missing from the sources. Its callers (Db, frmAnaEkran and the
// other screens) only read the settings it leaves behind after sign-in; this class holds those
// settings, with empty values until something sets them.
using System.Windows.Forms;

namespace Norvelia
{
    public class frmGiris : Form
    {
        public static int ID = 0;
        public static int TERMINALID = 0;
        public static int DEPOID = 0;
        public static int REYON = 0;
        public static string uzakBaglanti = "";
        public static string uzakBaglanti2 = "";
        public static string sscesa = "";
        public static string baglantiUrl = "";
        public static string onayKodu = "";
        public static string DepoSecim = "0";
        public static string sevkiyat = "0";
        public static string KontrolsuzMalSevkiyat = "0";
    }
}
