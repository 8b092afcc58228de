/*
 * Static values for frmTerminalIrsaliye that every instance shares and that stay set until
 * reassigned.
 */
namespace WS
{
    /// <summary>
    /// Summary description for frmTerminalIrsaliye.
    /// </summary>
    public partial class frmTerminalIrsaliye : System.Windows.Forms.Form
    {
        /// <summary>
        /// The integer fields start at -1 and the strings start empty, except stokKdvOrani, which
        /// starts as "0".
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        public static string stokKdvOrani = "0";
        public static string sth_evrakno_seri = "";
        public static string sth_evrakno_sira = "";
    }
}
