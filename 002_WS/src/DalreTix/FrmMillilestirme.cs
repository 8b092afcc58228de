/*
 * Holds part of a Windows Forms form whose members here are only public static fields, so each
 * value is shared by all instances of the form and can be read or set from anywhere in the
 * program.
 */
using System.Windows.Forms;

namespace DalreTix
{
    public partial class frmMillilestirme : Form
    {
        /// <summary>
        /// The int fields start at -1, the strings start empty, and the floats start at zero.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        public static string eximKodu = "";
        /// <summary>
        /// These values are static, so they outlive any single form; a later reader sees whatever
        /// was last assigned unless something resets them.
        /// </summary>
        public static float birim1Cevrim = 0;
        public static float birim2Cevrim = 0;
        public static float birim3Cevrim = 0;
        public static float birim4Cevrim = 0;

    }
}
