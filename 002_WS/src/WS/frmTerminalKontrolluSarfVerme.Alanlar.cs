/*
 * Declares static fields on a partial Windows Forms form, so each value is shared by every
 * instance and can be set before one is created.
 */
using System.Windows.Forms;

namespace WS
{

    public partial class frmTerminalKontrolluSarfVerme : Form
    {
        public static string gelenIsEmriNo = "";
        public static string gelenKaynakDepo = "0";
        public static string gelenProjeKodu = "";
        public static string gelenSorumlulukMerkezi = "";
        /// <summary>
        /// Integer fields start at -1, and strings start empty except the source depot above, which
        /// starts at "0".
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";

    }
}
