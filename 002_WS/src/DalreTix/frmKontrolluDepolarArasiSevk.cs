/*
 * Declares static fields on a partial Windows CE form, so every instance of the form shares one
 * copy of each value, and each value persists between openings until other code reassigns it.
 */
using System.Windows.Forms;
using DalreTix.Classes;
using Microsoft.WindowsCE.Forms;
using ALppComP;

namespace DalreTix
{
    public partial class frmKontrolluDepolarArasiSevk : Form
    {
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        /// <summary>
        /// The two warehouse fields start as the string "0", while the series and sequence fields
        /// start empty.
        /// </summary>
        public static string gelenKaynakDepo = "0";
        public static string gelenHedefDepo = "0";
        /// <summary>
        /// These integers start at -1 and hold whatever value was assigned last.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        /// <summary>
        /// Etiket okutma zorunlu mu
        /// </summary>
        public static bool DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU = false;
    }
}
