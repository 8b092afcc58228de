/*
 * A mutable container of text values in which one class holds both the document-level values (the
 * Evraklar region) and the per-line values (the Satırlar region), plus a Lists collection of the
 * same type so an instance can carry other instances. Every value is a string with plain get and
 * set over its own backing field, so nothing here parses, checks or computes anything. Totals,
 * discounts and tax amounts are stored only as they were assigned and never worked out from other
 * members. Lists starts as an empty list from the constructor; every other property starts as null
 * until a caller assigns it.
 */
using System.Collections.Generic;


namespace VallaRo
{

    /// <summary>
    /// No access modifier is given, so the class is internal. Each property reads and writes only
    /// its own field, so assigning one member never changes another, whatever the names suggest.
    /// </summary>
    class EvrakDetay
    {
        /// <summary>
        /// This public field is the same storage that Lists reads and writes, so code that assigns
        /// either one replaces what the other returns; assigning null to either makes Lists return
        /// null.
        /// </summary>
        public IList<EvrakDetay> _mlist;

        /// <summary>
        /// Each new instance gets its own new empty list, not shared with any other instance. The
        /// constructor creates no child instances, so building one object never recurses into
        /// building more.
        /// </summary>
        public EvrakDetay()
        {
            // Goes through the Lists setter, which stores the new list in _mlist; the effect is
            // the same as assigning the field directly.
            Lists = new List<EvrakDetay>();
        }

        #region Evrak Listesi

        /// <summary>
        /// Holds the instances a caller groups under this one. Nothing here fills or sorts it, and
        /// it does not check that the items use only the line-region members.
        /// </summary>
        public IList<EvrakDetay> Lists
        {
            get
            {
                // Returns the stored reference, not a copy, so calling Add on the result changes
                // this instance's own list.
                return _mlist;
            }
            set
            {
                // Keeps the given reference as it is: two instances given the same list object
                // share it, and a null value is accepted.
                _mlist = value;
            }
        }

        #endregion

        #region Evraklar

        /// <summary>
        /// EvrakSeri and EvrakSira are kept apart and never joined here; code that needs one
        /// document key has to combine them itself.
        /// </summary>
        private string _evrakSeri;

        public string EvrakSeri
        {
            get
            {
                return _evrakSeri;
            }
            set
            {
                _evrakSeri = value;
            }
        }

        private string _evrakSira;

        public string EvrakSira
        {
            get
            {
                return _evrakSira;
            }
            set
            {
                _evrakSira = value;
            }
        }

        /// <summary>
        /// BelgeNo is independent of EvrakSeri and EvrakSira; setting one leaves the others as they
        /// were.
        /// </summary>
        private string _belgeNo;

        public string BelgeNo
        {
            get
            {
                return _belgeNo;
            }
            set
            {
                _belgeNo = value;
            }
        }

        /// <summary>
        /// This pair is separate storage from EvrakSeri and EvrakSira; no value is copied between
        /// the two pairs.
        /// </summary>
        private string _irsaliyeEvrakSeri;

        public string IrsaliyeEvrakSeri
        {
            get
            {
                return _irsaliyeEvrakSeri;
            }
            set
            {
                _irsaliyeEvrakSeri = value;
            }
        }

        private string _irsaliyeEvrakSira;

        public string IrsaliyeEvrakSira
        {
            get
            {
                return _irsaliyeEvrakSira;
            }
            set
            {
                _irsaliyeEvrakSira = value;
            }
        }

        /// <summary>
        /// Setting MusteriKodu does not look up or fill Unvan1, Adres1 or any other customer
        /// member; each must be assigned on its own.
        /// </summary>
        private string _musteriKodu;

        public string MusteriKodu
        {
            get
            {
                return _musteriKodu;
            }
            set
            {
                _musteriKodu = value;
            }
        }

        /// <summary>
        /// Unvan1 and Unvan2 are two independent slots; splitting a long text across them is left
        /// to whoever assigns them.
        /// </summary>
        private string _unvan1;

        public string Unvan1
        {
            get
            {
                return _unvan1;
            }
            set
            {
                _unvan1 = value;
            }
        }

        private string _unvan2;

        public string Unvan2
        {
            get
            {
                return _unvan2;
            }
            set
            {
                _unvan2 = value;
            }
        }

        /// <summary>
        /// Adres1, Adres2 and SevkAdresi are three separate fields; none of them falls back to
        /// another when it is null or empty.
        /// </summary>
        private string _adres1;

        public string Adres1
        {
            get
            {
                return _adres1;
            }
            set
            {
                _adres1 = value;
            }
        }

        private string _adres2;

        public string Adres2
        {
            get
            {
                return _adres2;
            }
            set
            {
                _adres2 = value;
            }
        }

        private string _sevkAdresi;

        public string SevkAdresi
        {
            get
            {
                return _sevkAdresi;
            }
            set
            {
                _sevkAdresi = value;
            }
        }

        /// <summary>
        /// Stored as text, so a count such as "3" has to be parsed before any arithmetic, and null
        /// and the empty string stay distinct values.
        /// </summary>
        private string _koliAdedi;

        public string KoliAdedi
        {
            get
            {
                return _koliAdedi;
            }
            set
            {
                _koliAdedi = value;
            }
        }

        private string _il;

        public string Il
        {
            get
            {
                return _il;
            }
            set
            {
                _il = value;
            }
        }

        private string _ilce;

        public string Ilce
        {
            get
            {
                return _ilce;
            }
            set
            {
                _ilce = value;
            }
        }

        /// <summary>
        /// Like the rest of the members, VD and VN are plain string properties with no check on
        /// their content.
        /// </summary>
        private string _vd;

        public string VD
        {
            get
            {
                return _vd;
            }
            set
            {
                _vd = value;
            }
        }

        private string _vn;

        public string VN
        {
            get
            {
                return _vn;
            }
            set
            {
                _vn = value;
            }
        }

        private string _telefon;

        public string Telefon
        {
            get
            {
                return _telefon;
            }
            set
            {
                _telefon = value;
            }
        }

        private string _faks;

        public string Faks
        {
            get
            {
                return _faks;
            }
            set
            {
                _faks = value;
            }
        }

        private string _tapdk;

        public string Tapdk
        {
            get
            {
                return _tapdk;
            }
            set
            {
                _tapdk = value;
            }
        }

        private string _eFatura;

        public string EFatura
        {
            get
            {
                return _eFatura;
            }
            set
            {
                _eFatura = value;
            }
        }

        private string _postaKodu;

        public string PostaKodu
        {
            get
            {
                return _postaKodu;
            }
            set
            {
                _postaKodu = value;
            }
        }

        /// <summary>
        /// Dates and times here are text, not DateTime, so sorting by them compares characters:
        /// "10" sorts before "9" because '1' comes before '9'.
        /// </summary>
        private string _tarih;

        public string Tarih
        {
            get
            {
                return _tarih;
            }
            set
            {
                _tarih = value;
            }
        }

        private string _duzenlemeTarihi;

        public string DuzenlemeTarihi
        {
            get
            {
                return _duzenlemeTarihi;
            }
            set
            {
                _duzenlemeTarihi = value;
            }
        }

        /// <summary>
        /// DuzenlemeSaati and Saat are stored separately from each other and from the date fields;
        /// nothing combines a date and a time into one value.
        /// </summary>
        private string _duzenlemeSaati;

        public string DuzenlemeSaati
        {
            get
            {
                return _duzenlemeSaati;
            }
            set
            {
                _duzenlemeSaati = value;
            }
        }

        private string _odemeTarihi;

        public string OdemeTarihi
        {
            get
            {
                return _odemeTarihi;
            }
            set
            {
                _odemeTarihi = value;
            }
        }

        private string _saat;

        public string Saat
        {
            get
            {
                return _saat;
            }
            set
            {
                _saat = value;
            }
        }

        private string _teslimTarihi;

        public string TeslimTarihi
        {
            get
            {
                return _teslimTarihi;
            }
            set
            {
                _teslimTarihi = value;
            }
        }

        private string _aciklama;

        public string Aciklama
        {
            get
            {
                return _aciklama;
            }
            set
            {
                _aciklama = value;
            }
        }

        private string _ozelKod;

        public string OzelKod
        {
            get
            {
                return _ozelKod;
            }
            set
            {
                _ozelKod = value;
            }
        }

        private string _projeKodu;

        public string ProjeKodu
        {
            get
            {
                return _projeKodu;
            }
            set
            {
                _projeKodu = value;
            }
        }

        private string _odemeTipi;

        public string OdemeTipi
        {
            get
            {
                return _odemeTipi;
            }
            set
            {
                _odemeTipi = value;
            }
        }

        /// <summary>
        /// Alacak and Borc are independent strings; nothing stops both from being set at once or
        /// makes one the negative of the other.
        /// </summary>
        private string _alacak;

        public string Alacak
        {
            get
            {
                return _alacak;
            }
            set
            {
                _alacak = value;
            }
        }

        private string _borc;

        public string Borc
        {
            get
            {
                return _borc;
            }
            set
            {
                _borc = value;
            }
        }

        /// <summary>
        /// These three document-level discount slots are separate from the five line-level Isk1 to
        /// Isk5 members; setting Iskonto1 does not change Isk1.
        /// </summary>
        private string _iskonto1;

        public string Iskonto1
        {
            get
            {
                return _iskonto1;
            }
            set
            {
                _iskonto1 = value;
            }
        }

        private string _iskonto2;

        public string Iskonto2
        {
            get
            {
                return _iskonto2;
            }
            set
            {
                _iskonto2 = value;
            }
        }

        private string _iskonto3;

        public string Iskonto3
        {
            get
            {
                return _iskonto3;
            }
            set
            {
                _iskonto3 = value;
            }
        }

        /// <summary>
        /// Not computed from Iskonto1 or from any line amount. If Iskonto1 is set to "10" and
        /// Iskonto1Toplam is never assigned, Iskonto1Toplam stays null.
        /// </summary>
        private string _iskonto1Toplam;

        public string Iskonto1Toplam
        {
            get
            {
                return _iskonto1Toplam;
            }
            set
            {
                _iskonto1Toplam = value;
            }
        }

        private string _iskonto2Toplam;

        public string Iskonto2Toplam
        {
            get
            {
                return _iskonto2Toplam;
            }
            set
            {
                _iskonto2Toplam = value;
            }
        }

        private string _iskonto3Toplam;

        public string Iskonto3Toplam
        {
            get
            {
                return _iskonto3Toplam;
            }
            set
            {
                _iskonto3Toplam = value;
            }
        }

        /// <summary>
        /// UrunIskontoToplami and EvrakIskontoToplami are two independent totals; neither is summed
        /// from the Isk or Iskonto members by this class.
        /// </summary>
        private string _urunIskontoToplami;

        public string UrunIskontoToplami
        {
            get
            {
                return _urunIskontoToplami;
            }
            set
            {
                _urunIskontoToplami = value;
            }
        }

        private string _evrakIskontoToplami;

        public string EvrakIskontoToplami
        {
            get
            {
                return _evrakIskontoToplami;
            }
            set
            {
                _evrakIskontoToplami = value;
            }
        }

        /// <summary>
        /// BrutToplam and AraToplam are stored as they were given; no step derives one from the
        /// other or from the line totals.
        /// </summary>
        private string _brutToplam;

        public string BrutToplam
        {
            get
            {
                return _brutToplam;
            }
            set
            {
                _brutToplam = value;
            }
        }

        private string _araToplam;

        public string AraToplam
        {
            get
            {
                return _araToplam;
            }
            set
            {
                _araToplam = value;
            }
        }

        /// <summary>
        /// The five numbered tax totals are separate slots. Setting Kdv1Toplam to "10" and
        /// Kdv2Toplam to "5" leaves KdvToplam null until a caller assigns it, because no property
        /// adds them up.
        /// </summary>
        private string _kdv1Toplam;

        public string Kdv1Toplam
        {
            get
            {
                return _kdv1Toplam;
            }
            set
            {
                _kdv1Toplam = value;
            }
        }

        private string _kdv2Toplam;

        public string Kdv2Toplam
        {
            get
            {
                return _kdv2Toplam;
            }
            set
            {
                _kdv2Toplam = value;
            }
        }

        private string _kdv3Toplam;

        public string Kdv3Toplam
        {
            get
            {
                return _kdv3Toplam;
            }
            set
            {
                _kdv3Toplam = value;
            }
        }

        private string _kdv4Toplam;

        public string Kdv4Toplam
        {
            get
            {
                return _kdv4Toplam;
            }
            set
            {
                _kdv4Toplam = value;
            }
        }

        private string _kdv5Toplam;

        public string Kdv5Toplam
        {
            get
            {
                return _kdv5Toplam;
            }
            set
            {
                _kdv5Toplam = value;
            }
        }

        /// <summary>
        /// KdvToplam is assigned independently of Kdv1Toplam to Kdv5Toplam, so it can disagree with
        /// their sum if a caller updates only one side.
        /// </summary>
        private string _kdvToplam;

        public string KdvToplam
        {
            get
            {
                return _kdvToplam;
            }
            set
            {
                _kdvToplam = value;
            }
        }

        /// <summary>
        /// GenelToplam is not built from AraToplam plus KdvToplam; changing either of those leaves
        /// this value as it was.
        /// </summary>
        private string _genelToplam;

        public string GenelToplam
        {
            get
            {
                return _genelToplam;
            }
            set
            {
                _genelToplam = value;
            }
        }

        /// <summary>
        /// These three members are stored apart from GenelToplam, AraToplam and KdvToplam; keeping
        /// the discounted and undiscounted figures consistent is up to the caller.
        /// </summary>
        private string _iskontoHaricGenelToplam;

        public string IskontoHaricGenelToplam
        {
            get
            {
                return _iskontoHaricGenelToplam;
            }
            set
            {
                _iskontoHaricGenelToplam = value;
            }
        }

        private string _iskontoHaricAraToplam;

        public string IskontoHaricAraToplam
        {
            get
            {
                return _iskontoHaricAraToplam;
            }
            set
            {
                _iskontoHaricAraToplam = value;
            }
        }

        private string _iskontoHaricKdvToplam;

        public string IskontoHaricKdvToplam
        {
            get
            {
                return _iskontoHaricKdvToplam;
            }
            set
            {
                _iskontoHaricKdvToplam = value;
            }
        }

        /// <summary>
        /// TevkifatOrani and TevkifatTutari are both plain text; the amount is not worked out from
        /// the rate.
        /// </summary>
        private string _tevkifatOrani;

        public string TevkifatOrani
        {
            get
            {
                return _tevkifatOrani;
            }
            set
            {
                _tevkifatOrani = value;
            }
        }

        private string _tevkifatTutari;

        public string TevkifatTutari
        {
            get
            {
                return _tevkifatTutari;
            }
            set
            {
                _tevkifatTutari = value;
            }
        }

        /// <summary>
        /// DovizKuru and DovizKurus differ only in their last letter but are two distinct fields;
        /// assigning one leaves the other unchanged.
        /// </summary>
        private string _dovizTipi;

        public string DovizTipi
        {
            get
            {
                return _dovizTipi;
            }
            set
            {
                _dovizTipi = value;
            }
        }

        private string _dovizKuru;

        public string DovizKuru
        {
            get
            {
                return _dovizKuru;
            }
            set
            {
                _dovizKuru = value;
            }
        }

        private string _dovizKurus;

        public string DovizKurus
        {
            get
            {
                return _dovizKurus;
            }
            set
            {
                _dovizKurus = value;
            }
        }

        /// <summary>
        /// Stored as given; the class does not produce this text from GenelToplam or any other
        /// amount.
        /// </summary>
        private string _yalnizTutar;

        public string YalnizTutar
        {
            get
            {
                return _yalnizTutar;
            }
            set
            {
                _yalnizTutar = value;
            }
        }

        /// <summary>
        /// OncekiBakiye and SonrakiBakiye are independent; the later value is not computed from the
        /// earlier one plus Borc or Alacak.
        /// </summary>
        private string _oncekiBakiye;

        public string OncekiBakiye
        {
            get
            {
                return _oncekiBakiye;
            }
            set
            {
                _oncekiBakiye = value;
            }
        }

        private string _sonrakiBakiye;

        public string SonrakiBakiye
        {
            get
            {
                return _sonrakiBakiye;
            }
            set
            {
                _sonrakiBakiye = value;
            }
        }

        /// <summary>
        /// DepoKodu does not fill DepoAdi; both must be set, and nothing checks that they belong
        /// together.
        /// </summary>
        private string _depoKodu;

        public string DepoKodu
        {
            get
            {
                return _depoKodu;
            }
            set
            {
                _depoKodu = value;
            }
        }

        private string _depoAdi;

        public string DepoAdi
        {
            get
            {
                return _depoAdi;
            }
            set
            {
                _depoAdi = value;
            }
        }

        /// <summary>
        /// Although its name ends in Satir, this member sits in the document region; regions only
        /// group source text and change no behavior.
        /// </summary>
        private string _hedefDepoKoduSatir;

        public string HedefDepoKoduSatir
        {
            get
            {
                return _hedefDepoKoduSatir;
            }
            set
            {
                _hedefDepoKoduSatir = value;
            }
        }

        private string _hedefDepoAdiSatir;

        public string HedefDepoAdiSatir
        {
            get
            {
                return _hedefDepoAdiSatir;
            }
            set
            {
                _hedefDepoAdiSatir = value;
            }
        }

        /// <summary>
        /// PlasiyerKodu and PlasiyerAdi are separate fields from the line-level PlasiyerKoduSatir
        /// and PlasiyerAdiSatir; no value is copied between the two levels.
        /// </summary>
        private string _plasiyerKodu;

        public string PlasiyerKodu
        {
            get
            {
                return _plasiyerKodu;
            }
            set
            {
                _plasiyerKodu = value;
            }
        }

        private string _plasiyerAdi;

        public string PlasiyerAdi
        {
            get
            {
                return _plasiyerAdi;
            }
            set
            {
                _plasiyerAdi = value;
            }
        }
        #endregion

        #region Satırlar

        /// <summary>
        /// The line members start here. Because the same type serves both levels, an instance used
        /// as a line keeps null document members unless they are assigned, and the other way round.
        /// </summary>
        private string _stokKodu;

        public string StokKodu
        {
            get
            {
                return _stokKodu;
            }
            set
            {
                _stokKodu = value;
            }
        }

        private string _stokAdi;

        public string StokAdi
        {
            get
            {
                return _stokAdi;
            }
            set
            {
                _stokAdi = value;
            }
        }

        /// <summary>
        /// Barkod is independent of StokKodu and StokAdi; no lookup ties them together.
        /// </summary>
        private string _barkod;

        public string Barkod
        {
            get
            {
                return _barkod;
            }
            set
            {
                _barkod = value;
            }
        }

        /// <summary>
        /// BirimKodu and BirimKodu2 pair with Miktar and Miktar2 only by naming; no conversion
        /// between the two units is done here.
        /// </summary>
        private string _birimKodu;

        public string BirimKodu
        {
            get
            {
                return _birimKodu;
            }
            set
            {
                _birimKodu = value;
            }
        }

        private string _birimKodu2;

        public string BirimKodu2
        {
            get
            {
                return _birimKodu2;
            }
            set
            {
                _birimKodu2 = value;
            }
        }

        /// <summary>
        /// The quantity is text, so "2,5" and "2.5" are both accepted as they are; parsing and
        /// culture choice are left to the caller.
        /// </summary>
        private string _miktar;

        public string Miktar
        {
            get
            {
                return _miktar;
            }
            set
            {
                _miktar = value;
            }
        }

        private string _miktar2;

        public string Miktar2
        {
            get
            {
                return _miktar2;
            }
            set
            {
                _miktar2 = value;
            }
        }

        /// <summary>
        /// KdvOrani is not used to compute KdvToplamSatir or any tax total; those are assigned on
        /// their own.
        /// </summary>
        private string _kdvOrani;

        public string KdvOrani
        {
            get
            {
                return _kdvOrani;
            }
            set
            {
                _kdvOrani = value;
            }
        }

        /// <summary>
        /// These ten property names begin with a lowercase letter, and C# names are case-sensitive,
        /// so any code that refers to them by name must spell them exactly as stokOzelkod1 through
        /// stokOzelkod10.
        /// </summary>
        private string _stokOzelkod1;

        public string stokOzelkod1
        {
            get
            {
                return _stokOzelkod1;
            }
            set
            {
                _stokOzelkod1 = value;
            }
        }

        private string _stokOzelkod2;

        public string stokOzelkod2
        {
            get
            {
                return _stokOzelkod2;
            }
            set
            {
                _stokOzelkod2 = value;
            }
        }

        private string _stokOzelkod3;

        public string stokOzelkod3
        {
            get
            {
                return _stokOzelkod3;
            }
            set
            {
                _stokOzelkod3 = value;
            }
        }

        private string _stokOzelkod4;

        public string stokOzelkod4
        {
            get
            {
                return _stokOzelkod4;
            }
            set
            {
                _stokOzelkod4 = value;
            }
        }

        private string _stokOzelkod5;

        public string stokOzelkod5
        {
            get
            {
                return _stokOzelkod5;
            }
            set
            {
                _stokOzelkod5 = value;
            }
        }

        private string _stokOzelkod6;

        public string stokOzelkod6
        {
            get
            {
                return _stokOzelkod6;
            }
            set
            {
                _stokOzelkod6 = value;
            }
        }

        private string _stokOzelkod7;

        public string stokOzelkod7
        {
            get
            {
                return _stokOzelkod7;
            }
            set
            {
                _stokOzelkod7 = value;
            }
        }

        private string _stokOzelkod8;

        public string stokOzelkod8
        {
            get
            {
                return _stokOzelkod8;
            }
            set
            {
                _stokOzelkod8 = value;
            }
        }

        private string _stokOzelkod9;

        public string stokOzelkod9
        {
            get
            {
                return _stokOzelkod9;
            }
            set
            {
                _stokOzelkod9 = value;
            }
        }

        private string _stokOzelkod10;

        public string stokOzelkod10
        {
            get
            {
                return _stokOzelkod10;
            }
            set
            {
                _stokOzelkod10 = value;
            }
        }

        /// <summary>
        /// SatirAciklama is separate from the document-level Aciklama; neither falls back to the
        /// other when empty.
        /// </summary>
        private string _satirAciklama;

        public string SatirAciklama
        {
            get
            {
                return _satirAciklama;
            }
            set
            {
                _satirAciklama = value;
            }
        }

        /// <summary>
        /// Fiyat, NetFiyat and NetFiyat2 are independent; NetFiyat is not derived from Fiyat and
        /// the Isk discounts.
        /// </summary>
        private string _fiyat;

        public string Fiyat
        {
            get
            {
                return _fiyat;
            }
            set
            {
                _fiyat = value;
            }
        }

        private string _netFiyat;

        public string NetFiyat
        {
            get
            {
                return _netFiyat;
            }
            set
            {
                _netFiyat = value;
            }
        }

        private string _netFiyat2;

        public string NetFiyat2
        {
            get
            {
                return _netFiyat2;
            }
            set
            {
                _netFiyat2 = value;
            }
        }

        /// <summary>
        /// Five line-level discount slots, against three at document level; none of them changes
        /// Fiyat or any total when set.
        /// </summary>
        private string _isk1;

        public string Isk1
        {
            get
            {
                return _isk1;
            }
            set
            {
                _isk1 = value;
            }
        }

        private string _isk2;

        public string Isk2
        {
            get
            {
                return _isk2;
            }
            set
            {
                _isk2 = value;
            }
        }

        private string _isk3;

        public string Isk3
        {
            get
            {
                return _isk3;
            }
            set
            {
                _isk3 = value;
            }
        }

        private string _isk4;

        public string Isk4
        {
            get
            {
                return _isk4;
            }
            set
            {
                _isk4 = value;
            }
        }

        private string _isk5;

        public string Isk5
        {
            get
            {
                return _isk5;
            }
            set
            {
                _isk5 = value;
            }
        }

        /// <summary>
        /// Isk1Toplam to Isk5Toplam are stored as assigned and are not computed from Isk1 to Isk5,
        /// Fiyat or Miktar.
        /// </summary>
        private string _isk1Toplam;

        public string Isk1Toplam
        {
            get
            {
                return _isk1Toplam;
            }
            set
            {
                _isk1Toplam = value;
            }
        }

        private string _isk2Toplam;

        public string Isk2Toplam
        {
            get
            {
                return _isk2Toplam;
            }
            set
            {
                _isk2Toplam = value;
            }
        }

        private string _isk3Toplam;

        public string Isk3Toplam
        {
            get
            {
                return _isk3Toplam;
            }
            set
            {
                _isk3Toplam = value;
            }
        }

        private string _isk4Toplam;

        public string Isk4Toplam
        {
            get
            {
                return _isk4Toplam;
            }
            set
            {
                _isk4Toplam = value;
            }
        }

        private string _isk5Toplam;

        public string Isk5Toplam
        {
            get
            {
                return _isk5Toplam;
            }
            set
            {
                _isk5Toplam = value;
            }
        }

        /// <summary>
        /// AraToplamSatir and IskontosuzAraToplamSatir are separate values; the difference between
        /// them is not kept in sync by this class.
        /// </summary>
        private string _araToplamSatir;

        public string AraToplamSatir
        {
            get
            {
                return _araToplamSatir;
            }
            set
            {
                _araToplamSatir = value;
            }
        }

        private string _iskontosuzAraToplamSatir;

        public string IskontosuzAraToplamSatir
        {
            get
            {
                return _iskontosuzAraToplamSatir;
            }
            set
            {
                _iskontosuzAraToplamSatir = value;
            }
        }

        /// <summary>
        /// KdvToplamSatir is not worked out from KdvOrani and AraToplamSatir; a stale value stays
        /// until a caller replaces it.
        /// </summary>
        private string _kdvToplamSatir;

        public string KdvToplamSatir
        {
            get
            {
                return _kdvToplamSatir;
            }
            set
            {
                _kdvToplamSatir = value;
            }
        }

        private string _iskontosuzGenelToplamSatir;

        public string IskontosuzGenelToplamSatir
        {
            get
            {
                return _iskontosuzGenelToplamSatir;
            }
            set
            {
                _iskontosuzGenelToplamSatir = value;
            }
        }

        /// <summary>
        /// Line totals are never summed into the document members. With two items in Lists whose
        /// GenelToplamSatir values are "100" and "50", the owning instance's GenelToplam keeps
        /// whatever was last assigned to it.
        /// </summary>
        private string _genelToplamSatir;

        public string GenelToplamSatir
        {
            get
            {
                return _genelToplamSatir;
            }
            set
            {
                _genelToplamSatir = value;
            }
        }

        /// <summary>
        /// DovizTipiSatir is stored apart from the document-level DovizTipi, so a line can carry a
        /// different value unless the caller copies it.
        /// </summary>
        private string _dovizTipiSatir;

        public string DovizTipiSatir
        {
            get
            {
                return _dovizTipiSatir;
            }
            set
            {
                _dovizTipiSatir = value;
            }
        }

        /// <summary>
        /// DepoKoduSatir is independent of both DepoKodu and HedefDepoKoduSatir; no default is
        /// taken from the document level.
        /// </summary>
        private string _depoKoduSatir;

        public string DepoKoduSatir
        {
            get
            {
                return _depoKoduSatir;
            }
            set
            {
                _depoKoduSatir = value;
            }
        }

        /// <summary>
        /// PlasiyerKoduSatir does not fill PlasiyerAdiSatir; the two line-level fields are set
        /// separately, just like their document-level pair.
        /// </summary>
        private string _plasiyerKoduSatir;

        public string PlasiyerKoduSatir
        {
            get
            {
                return _plasiyerKoduSatir;
            }
            set
            {
                _plasiyerKoduSatir = value;
            }
        }

        /// <summary>
        /// This is the last line-level field. Like every string member it starts as null, and it
        /// holds only what a caller assigns.
        /// </summary>
        private string _plasiyerAdiSatir;

        public string PlasiyerAdiSatir
        {
            get
            {
                return _plasiyerAdiSatir;
            }
            set
            {
                _plasiyerAdiSatir = value;
            }
        }
        #endregion
    }
}
