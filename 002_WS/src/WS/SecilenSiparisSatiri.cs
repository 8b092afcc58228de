/*
 * Holds the values of one order line: an id, a stock code, a stock name, an ordered amount and two
 * delivered amounts. Each value is kept in a private field and exposed through a get/set property.
 * Some properties have names that differ from their fields; for example sip_sto_isim reads and
 * writes sip_isim.
 */
namespace WS
{
    public class SecilenSiparisSatiri
    {
        private string sip_guid;
        public string sip_Guid
        {
            get { return sip_guid; }
            set { sip_guid = value; }
        }

        private string stok_kod;
        public string sip_stok_kod
        {
            get { return stok_kod; }
            set { stok_kod = value; }
        }

        private string sip_isim;
        public string sip_sto_isim
        {
            get { return sip_isim; }
            set { sip_isim = value; }
        }

        private double sip_mik;
        public double sip_miktar
        {
            get { return sip_mik; }
            set { sip_mik = value; }
        }

        private double sip_teslim_mik;
        public double sip_teslim_miktar
        {
            get { return sip_teslim_mik; }
            set { sip_teslim_mik = value; }
        }

        private double sip_teslim_mik2;
        public double sip_teslim_miktar2
        {
            get { return sip_teslim_mik2; }
            set { sip_teslim_mik2 = value; }
        }

        /// <summary>
        /// Sets the three strings to "" and the three amounts to 0, so a fresh instance never
        /// returns null from any property.
        /// </summary>
        public SecilenSiparisSatiri()
        {
            this.sip_guid = "";
            this.stok_kod = "";
            this.sip_isim = "";
            this.sip_mik = 0;
            this.sip_teslim_mik = 0;
            this.sip_teslim_mik2 = 0;
        }
    }

}
