/*
 * Holds the data printed on one label as a flat set of string properties, and also carries a list
 * of further EtiketClass instances, so one object can serve both as a single label record and as a
 * container of label records. Every value is kept as an unparsed string, prices, quantities and
 * dates included, so any formatting or conversion is done by the code that sets or reads it. The
 * constructor gives each instance its own empty list, which both the Lists property and the public
 * _mlist field expose.
 */
using System.Collections.Generic;
using System.Windows.Forms;
namespace VallaRo
{
    class EtiketClass    {
        #region Nesne Class

        /// <summary>
        /// This field is public and is the same reference that Lists returns, so assigning through
        /// either one replaces the list seen through both.
        /// </summary>
        public IList<EtiketClass> _mlist;

        /// <summary>
        /// Firma Adı
        /// </summary>
        private string _firmaAdi;
        /// <summary>
        /// Stok Kodu
        /// </summary>
        private string _stokKodu;
        /// <summary>
        /// LotNo
        /// </summary>
        private string _lotNo;
        /// <summary>
        /// SeriNumarasi
        /// </summary>
        private string _seriNumarasi;
        /// <summary>
        /// StokAdi1
        /// </summary>
        private string _stokAdi1;
        /// <summary>
        /// StokAdi2
        /// </summary>
        private string _stokAdi2;
        /// <summary>
        /// UrunAciklamasi
        /// </summary>
        private string _urunAciklamasi;
        /// <summary>
        /// Içindekiler
        /// </summary>
        private string _icindekiler;
        /// <summary>
        /// Mensei
        /// </summary>
        private string _mensei;
        /// <summary>
        /// IcAmbalajAdedi
        /// </summary>
        private string _icAmbalajAdedi;
        /// <summary>
        /// Boyut
        /// </summary>
        private string _boyut;
        /// <summary>
        /// The fields from here down have no summary; each one backs the property of the same name
        /// below with a plain get and set.
        /// </summary>
        private string _gorunum;
        private string _EECKodu;
        private string _birimKodu;
        private string _dovizKodu;
        private string _seriNumarasiBarkodu;
        private string _partiLotBarkodu;
        private string _barkod1;
        private string _barkod2;
        private string _barkod3;
        private string _barkod4;
        private string _barkod5;
        private string _qrCodeData;
        /// <summary>
        /// The price, quantity and date values from here on are strings with no number or date
        /// check, so any text, null included, is accepted and handed back as is.
        /// </summary>
        private string _fiyat;
        private string _birimFiyat;
        private string _basimTarihi;
        private string _miktar;
        private string _sonKullanmaTarihi;
        private string _fiyatDegisiklikTarihi;
        private string _yerliUretim;
       
        

       

        public string FirmaAdi { get { return _firmaAdi; } set { _firmaAdi = value; } }
        public string StokKodu { get { return _stokKodu; } set { _stokKodu = value;} }
        /// <summary>
        /// An auto-property with no named backing field, unlike its neighbours; its value is stored
        /// apart from LotNo and PartiLotBarkodu.
        /// </summary>
        public string PartiKodu { get; set;} 
        public string LotNo { get {return _lotNo;} set{_lotNo = value;} }
        public string SeriNumarasi { get {return _seriNumarasi;} set{_seriNumarasi = value;} }
        public string StokAdi1 { get {return _stokAdi1;} set{_stokAdi1 = value;} }
        public string StokAdi2 { get {return _stokAdi2;} set{_stokAdi2 = value;} }
        public string UrunAciklamasi { get { return _urunAciklamasi; } set { _urunAciklamasi = value; } }
        public string Icindekiler { get {return _icindekiler;} set{_icindekiler = value;} }
        public string Mensei { get {return _mensei;} set{_mensei = value;} }
        public string IcAmbalajAdedi { get {return _icAmbalajAdedi;} set{_icAmbalajAdedi = value;} }
        public string Boyut { get {return _boyut;} set{_boyut = value;} }

        public string Gorunum { get { return _gorunum; } set { _gorunum = value; } }
        public string EECKodu { get { return _EECKodu; } set { _EECKodu = value; } }
        public string BirimKodu { get { return _birimKodu; } set { _birimKodu = value; } }
        public string DovizKodu { get { return _dovizKodu; } set { _dovizKodu = value; } }
        public string SeriNumarasiBarkodu { get { return _seriNumarasiBarkodu; } set { _seriNumarasiBarkodu = value; } }
        public string PartiLotBarkodu { get { return _partiLotBarkodu; } set { _partiLotBarkodu = value; } }

        /// <summary>
        /// Five independent barcode slots; nothing in this class ties them to SeriNumarasiBarkodu,
        /// PartiLotBarkodu or QRCodeData.
        /// </summary>
        public string Barkod1 { get { return _barkod1; } set { _barkod1 = value; } }
        public string Barkod2 { get { return _barkod2; } set { _barkod2 = value; } }
        public string Barkod3 { get { return _barkod3; } set { _barkod3 = value; } }
        public string Barkod4 { get { return _barkod4; } set { _barkod4 = value; } }
        public string Barkod5 { get { return _barkod5; } set { _barkod5 = value; } }

        public string QRCodeData { get { return _qrCodeData; } set { _qrCodeData = value; } }

        public string Fiyat { get { return _fiyat; } set { _fiyat = value; } }
        public string BirimFiyat { get { return _birimFiyat; } set { _birimFiyat = value; } }
        public string BasimTarihi { get { return _basimTarihi; } set { _basimTarihi = value; } }
        public string Miktar { get { return _miktar; } set { _miktar = value; } }
        public string SonKullanmaTarihi { get { return _sonKullanmaTarihi; } set { _sonKullanmaTarihi = value; } }
        public string FiyatDegisiklikTarihi { get { return _fiyatDegisiklikTarihi; } set { _fiyatDegisiklikTarihi = value; } }
        public string YerliUretim { get { return _yerliUretim; } set { _yerliUretim = value; } }



        #endregion

        #region Constructor

        /// <summary>
        /// Creates the list up front so that Lists is never null on a new instance; each item later
        /// added to that list allocates its own empty list as well.
        /// </summary>
        public EtiketClass()
        {
            _mlist = new List<EtiketClass>();
        }

        #endregion

        #region Properties

        public IList<EtiketClass> Lists
        {
            get { return _mlist; }
            // Accepts any IList, null or a read-only list included; after a null assignment, reads
            // through Lists or through _mlist return null.
            set { _mlist = value; }
        }

        #endregion



    }
}
