/*
 * Holds one shipping-label row as string properties, plus, through Lists, a further set of rows of
 * the same type.
 */
using System.Collections.Generic;
namespace VallaRo
{
    /// <summary>
    /// Shipping-label data holder, one row per line of a box, kept as text like EtiketClass.
    /// </summary>
    public class SevkiyatEtiketiMaster
    {
        /// <summary>
        /// Backing field for Lists. The constructor fills it with an empty list, so Lists is not
        /// null unless a caller assigns null.
        /// </summary>
        private IList<SevkiyatEtiketiMaster> _mlist;

        public string SiraNo { get; set; }
        public string Adres { get; set; }
        public string BirimKodu { get; set; }
        public string BasimTarihi { get; set; }
        public string FaturaNumarasi { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string IrsaliyeNumarasi { get; set; }
        public string Miktar { get; set; }
        public string MusteriKodu { get; set; }
        public string PaletBarkodu { get; set; }
        public string PaletMiktari { get; set; }
        public string PaletNo { get; set; }
        public string SiparisNumarasi { get; set; }
        public string StokAdi { get; set; }
        public string StokKodu { get; set; }
        public string Telefon { get; set; }
        public string Ulke { get; set; }
        public string Unvan { get; set; }
        public string YetkiliAdiSoyadi { get; set; }
        public string TeslimTuru { get; set; }
        public string AliciTelefon { get; set; }
        public string DepoNo { get; set; }

        /// <summary>
        /// The setter replaces the whole list. The getter returns the stored list itself, so
        /// changes made through it are seen by this instance.
        /// </summary>
        public IList<SevkiyatEtiketiMaster> Lists
        {
            get { return _mlist; }
            set { _mlist = value; }
        }

        /// <summary>
        /// Every new instance starts with its own empty list, so rows added to one instance's Lists
        /// do not appear in another's.
        /// </summary>
        public SevkiyatEtiketiMaster()
        {
            _mlist = new List<SevkiyatEtiketiMaster>();
        }
    }
}
