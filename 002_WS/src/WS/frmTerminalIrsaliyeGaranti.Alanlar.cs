/*
 * Declares static fields on the form, so their values are shared by every instance and kept across
 * openings of the form until code reassigns them.
 */
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalIrsaliyeGaranti : Form
    {
        /// <summary>
        /// These integer fields each start at -1 until assigned.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;

        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        public static string garantiMusteriTipi = "";
        /// <summary>
        /// Held as text and starts as "0" rather than empty.
        /// </summary>
        public static string stokKdvOrani = "0";

        public static string sth_evrakno_seri = "";
        public static string sth_evrakno_sira = "";
    }
}
