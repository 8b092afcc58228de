/*
 * Declares public static fields on this partial form class, so all instances and any other code
 * share one set of values that persist until reassigned.
 */
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using WS;

namespace WS
{
    public partial class frmTerminalSiparisToplama : Form
    {
        public static int islemYapilanDepoNo = 0;
        /// <summary>
        /// These integers start at -1, unlike gelen_sip_tip and gelen_sip_cins below, which start
        /// at 0.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        /// <summary>
        /// String fields start as empty strings, not null.
        /// </summary>
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        public static string gelenMusteriKodu = "";
        public static string gelenUnvan = "";
        public static string gelenPlasiyerKodu = "";
        public static string gelenProjeKodu = "";
        public static int gelen_sip_tip = 0;
        public static int gelen_sip_cins = 0;
        public static string ParcaliSevkiyatKodu = "";
        public static string evrakTipi = "";
        public static string normalIade = "";

        public static string girisCikisTipi = "";

        /// <summary>
        /// Starts false and, being static, keeps any assigned value for every instance of the form.
        /// </summary>
        public static bool SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU = false;


    }
}
