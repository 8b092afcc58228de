/*
 * Holds public static fields of the partial form class. Because they are static, every instance
 * shares their values, which persist between openings of the form until code reassigns them.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.WindowsCE.Forms;

namespace WS
{
    public partial class frmTerminalDepolarArasiSevk : Form
    {
        #region Değişkenler
        public static int gelenTip = -1, gelenCins = -1, gelenEvrakTip = -1, gelenNormalIade = -1, gelenDisTicaretTuru = -1;
        public static String evrakTipi = "", normalIade = "", girisCikisTipi = "";
        public static Boolean DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU = false;
        public static float birim1Cevrim=0, birim2Cevrim=0, birim3Cevrim=0, birim4Cevrim=0;
        #endregion 
    }
}
