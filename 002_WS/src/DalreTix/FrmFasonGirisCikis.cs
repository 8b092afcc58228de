/*
 * Part of a Windows Forms form class that only declares static fields shared by every instance of
 * the form.
 */
using System.Web.Services;
using System.Windows.Forms;

namespace DalreTix
{
    public partial class FrmFasonGirisCikis : Form
    {
        #region Degiskenler
        /// <summary>
        /// These are static, so their values carry over between form instances, and each one starts
        /// at -1.
        /// </summary>
        public static int gelenTip = -1, gelenCins = -1, gelenEvrakTip = -1, gelenNormalIade = -1, gelenDisTicaretTuru = -1;
        public static string evrakTipi = "", normalIade = "", girisCikisTipi = "", stokKdvOrani = "0";
        #endregion
    }
}
