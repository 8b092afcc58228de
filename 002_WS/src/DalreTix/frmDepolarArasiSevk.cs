/*
 * Declares public static fields that every instance of this form and any other class share, and
 * that keep their values between form openings until reassigned.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Resources;
using Microsoft.WindowsCE.Forms;
using System.Net.Sockets;
using System.Drawing.Imaging;

namespace DalreTix
{
    public partial class frmDepolarArasiSevk : Form
    {

        #region Degiskenler

            //evraklar tablosundan gelen degerler..
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        /// <summary>
        /// These integers start at -1 rather than 0, so a check against -1 can tell a field never
        /// assigned from one set to zero.
        /// </summary>
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        public static Boolean DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU = false;

        //Stoklar tablosundan gelen degerler
        public static float birim1Cevrim = 0f;
        /// <summary>
        /// Until assigned these stay 0f, so multiplying a quantity by one, say 5 × 0f, gives 0.
        /// </summary>
        public static float birim2Cevrim = 0f;
        public static float birim3Cevrim = 0f;
        public static float birim4Cevrim = 0f;
        #endregion
    }
}
