/*
 * Holds one selected order line: its id, document series and number, and its ordered and delivered
 * quantities, together with a list of further such lines.
 */
using System.Collections.Generic;

namespace WS
{
    
     internal class SecilenSiparisSatirlari
    {
        public string Sip_Guid { get; set; }
        public string Sip_EvrakNoSeri { get; set; }
        public string Sip_EvrakNoSira { get; set; }
        public double Sip_Miktar { get; set; }
        public double Sip_TeslimMiktar { get; set; }
        public IList<SecilenSiparisSatirlari> SecilenSiparisSatirListesi;

        public SecilenSiparisSatirlari()
        {
            this.Lists = new List<SecilenSiparisSatirlari>();
        }
       
    
             /// <summary>
             /// Lists reads and writes the public field SecilenSiparisSatirListesi, which the
             /// constructor starts as an empty list.
             /// </summary>
             public IList<SecilenSiparisSatirlari> Lists
        {
            get
            {
                return this.SecilenSiparisSatirListesi;
            }
            set
            {
                this.SecilenSiparisSatirListesi = value;
            }
        }
    }
}
