/*
 * Holds only public static fields on this partial form class, each with a starting value; being
 * static, they are shared by every instance and keep what was last assigned, so code that reads
 * them gets stale values unless something resets them first.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DalreTix
{
    public partial class frmKontrolluSevk : Form
    {
        #region Değişken Tanımlamaları

        /// <summary>
        /// The string fields start as empty strings rather than null.
        /// </summary>
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        public static string gelenMusteriKodu = "";
        public static string gelenUnvan = "";
        public static string gelenPlasiyerKodu = "";
        public static string gelenProjeKodu = "";
        public static string sth_evrakno_seri = "";
        public static string sth_evrakno_sira = "";

        public static int islemYapilanDepoNo = 0;
        public static int gelenAdresNo = 0;

        public static int gelen_sip_tip = 0;
        public static int gelen_sip_cins = 0;
        public static int gelen_sth_tip = 0;
        public static int gelen_sth_cins = 0;

        /// <summary>
        /// These start at -1 rather than 0, so a field never assigned can be told apart from one
        /// set to 0.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        public static int gelenSipDovizCinsi = 0;

        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";

        public static string ParcaliSevkiyatKodu = "";

        public static bool siparisToplama = false;

        public static String eximKodu = "";
        public static Boolean SEVKIYATUNIQUEETIKETOKUTMAZORUNLU = false;
        #endregion
    }
}
