/*
 * Holds one record as a flat set of 83 independent string values, each stored in its own private
 * field and exposed through a public read/write property that only returns or replaces that field.
 * No member computes, validates, trims or converts anything, and none reads or writes another
 * member's field, so the values can be set in any order and no call depends on another having been
 * made first. A new instance has every value null until a caller assigns it, because no
 * constructor or field initializer supplies a default.
 */
namespace VallaRo
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and can only be used within
    /// its own assembly; it has only the compiler's default parameterless constructor, so callers
    /// create it empty and fill it through the setters or an object initializer.
    /// </summary>
    class EvrakMaster
    {
        #region Private Alanlar
        /// <summary>
        /// Each private field below backs exactly one property of matching name and is touched only
        /// by that property's getter and setter, so the field list and the property list must be
        /// kept in step when a value is added or removed.
        /// </summary>
        private string _EvrakSeri;
        private string _EvrakSira;
        private string _BelgeNo;
        private string _IrsaliyeEvrakSeri;
        private string _IrsaliyeEvrakSira;
        private string _MusteriKodu;
        private string _Unvan1;
        private string _Unvan2;
        private string _Adres1;
        private string _Adres2;
        private string _Il;
        private string _Ilce;
        private string _VD;
        private string _VN;
        private string _Telefon;
        private string _Faks;
        private string _Tapdk;
        private string _EFatura;
        private string _PostaKodu;
        /// <summary>
        /// Tarih, Saat and SevkTarihi are separate plain strings, not a combined date type, so this
        /// class never checks that they parse or that they agree with each other; any format rule
        /// is left to whoever fills or reads them.
        /// </summary>
        private string _Tarih;
        private string _Saat;
        private string _SevkTarihi;
        /// <summary>
        /// This field is spelled with a dotted i while its property, Açıklama, uses the dotless ı,
        /// so a text search for one spelling will not find the other.
        /// </summary>
        private string _Açiklama;
        private string _OzelKod;
        private string _ProjeKodu;
        /// <summary>
        /// The three Iskonto values, their three Iskonto...Toplam counterparts and IskontoToplami
        /// are unrelated fields as far as this class is concerned: setting Iskonto1Toplam to "10"
        /// and Iskonto2Toplam to "5" leaves IskontoToplami null (or its earlier value) rather than
        /// "15", so any sum must be computed and assigned by the caller.
        /// </summary>
        private string _Iskonto1;
        private string _Iskonto2;
        private string _Iskonto3;
        private string _Iskonto1Toplam;
        private string _Iskonto2Toplam;
        private string _Iskonto3Toplam;
        private string _IskontoToplami;
        private string _BrutToplam;
        private string _AraToplam;
        /// <summary>
        /// The same holds for the five Kdv...Toplam fields and KdvToplam, and for BrutToplam,
        /// AraToplam, GenelToplam and IskontoHaricGenelToplam: each keeps exactly the string last
        /// assigned, so after changing one of them the others are not refreshed and can disagree
        /// until the caller sets them again.
        /// </summary>
        private string _Kdv1Toplam;
        private string _Kdv2Toplam;
        private string _Kdv3Toplam;
        private string _Kdv4Toplam;
        private string _Kdv5Toplam;
        private string _KdvToplam;
        private string _GenelToplam;
        private string _IskontoHaricGenelToplam;
        private string _DovizTipi;
        private string _DovizKuru;
        private string _YalnizTutar;
        private string _OncekiBakiye;
        private string _SonrakiBakiye;
        /// <summary>
        /// Code and name pairs such as DepoKodu with DepoAdi, HedefDepoKodu with HedefDepoAdi and
        /// PlasiyerKodu with PlasiyerAdi are not linked; changing a code does not clear or look up
        /// the matching name.
        /// </summary>
        private string _DepoKodu;
        private string _DepoAdi;
        private string _HedefDepoKodu;
        private string _HedefDepoAdi;
        private string _PlasiyerKodu;
        private string _PlasiyerAdi;
        /// <summary>
        /// Thirty numbered slots, _SabitYazi1 through _SabitYazi30, with no array or indexer over
        /// them, so code that walks them has to name each property in turn.
        /// </summary>
        private string _SabitYazi1;
        private string _SabitYazi2;
        private string _SabitYazi3;
        private string _SabitYazi4;
        private string _SabitYazi5;
        private string _SabitYazi6;
        private string _SabitYazi7;
        private string _SabitYazi8;
        private string _SabitYazi9;
        private string _SabitYazi10;
        private string _SabitYazi11;
        private string _SabitYazi12;
        private string _SabitYazi13;
        private string _SabitYazi14;
        private string _SabitYazi15;
        private string _SabitYazi16;
        private string _SabitYazi17;
        private string _SabitYazi18;
        private string _SabitYazi19;
        private string _SabitYazi20;
        private string _SabitYazi21;
        private string _SabitYazi22;
        private string _SabitYazi23;
        private string _SabitYazi24;
        private string _SabitYazi25;
        private string _SabitYazi26;
        private string _SabitYazi27;
        private string _SabitYazi28;
        private string _SabitYazi29;
        private string _SabitYazi30;
        #endregion

        #region Public Özellikler
        /// <summary>
        /// Every getter returns its field as stored, so a value never assigned comes back as null,
        /// not as an empty string; calling a string method such as Trim or Length on it throws a
        /// NullReferenceException, while plain concatenation with + treats it as empty.
        /// </summary>
        public string EvrakSeri { get { return _EvrakSeri; } set { _EvrakSeri = value; } }
        public string EvrakSira { get { return _EvrakSira; } set { _EvrakSira = value; } }
        public string BelgeNo { get { return _BelgeNo; } set { _BelgeNo = value; } }
        public string IrsaliyeEvrakSeri { get { return _IrsaliyeEvrakSeri; } set { _IrsaliyeEvrakSeri = value; } }
        public string IrsaliyeEvrakSira { get { return _IrsaliyeEvrakSira; } set { _IrsaliyeEvrakSira = value; } }
        public string MusteriKodu { get { return _MusteriKodu; } set { _MusteriKodu = value; } }
        public string Unvan1 { get { return _Unvan1; } set { _Unvan1 = value; } }
        public string Unvan2 { get { return _Unvan2; } set { _Unvan2 = value; } }
        public string Adres1 { get { return _Adres1; } set { _Adres1 = value; } }
        public string Adres2 { get { return _Adres2; } set { _Adres2 = value; } }
        public string Il { get { return _Il; } set { _Il = value; } }
        public string Ilce { get { return _Ilce; } set { _Ilce = value; } }
        public string VD { get { return _VD; } set { _VD = value; } }
        public string VN { get { return _VN; } set { _VN = value; } }
        public string Telefon { get { return _Telefon; } set { _Telefon = value; } }
        public string Faks { get { return _Faks; } set { _Faks = value; } }
        public string Tapdk { get { return _Tapdk; } set { _Tapdk = value; } }
        public string EFatura { get { return _EFatura; } set { _EFatura = value; } }
        public string PostaKodu { get { return _PostaKodu; } set { _PostaKodu = value; } }
        public string Tarih { get { return _Tarih; } set { _Tarih = value; } }
        public string Saat { get { return _Saat; } set { _Saat = value; } }
        public string SevkTarihi { get { return _SevkTarihi; } set { _SevkTarihi = value; } }
        /// <summary>
        /// Setter writes to _Açiklama (dotted i), the only property here whose name is not its
        /// field's name without the leading underscore.
        /// </summary>
        public string Açıklama { get { return _Açiklama; } set { _Açiklama = value; } }
        public string OzelKod { get { return _OzelKod; } set { _OzelKod = value; } }
        public string ProjeKodu { get { return _ProjeKodu; } set { _ProjeKodu = value; } }
        public string Iskonto1 { get { return _Iskonto1; } set { _Iskonto1 = value; } }
        public string Iskonto2 { get { return _Iskonto2; } set { _Iskonto2 = value; } }
        public string Iskonto3 { get { return _Iskonto3; } set { _Iskonto3 = value; } }
        public string Iskonto1Toplam { get { return _Iskonto1Toplam; } set { _Iskonto1Toplam = value; } }
        public string Iskonto2Toplam { get { return _Iskonto2Toplam; } set { _Iskonto2Toplam = value; } }
        public string Iskonto3Toplam { get { return _Iskonto3Toplam; } set { _Iskonto3Toplam = value; } }
        public string IskontoToplami { get { return _IskontoToplami; } set { _IskontoToplami = value; } }
        /// <summary>
        /// Setters accept any string, including null, empty or text that is not a number, and store
        /// it unchanged; a value written as "1.234,50" reads back exactly as "1.234,50".
        /// </summary>
        public string BrutToplam { get { return _BrutToplam; } set { _BrutToplam = value; } }
        public string AraToplam { get { return _AraToplam; } set { _AraToplam = value; } }
        public string Kdv1Toplam { get { return _Kdv1Toplam; } set { _Kdv1Toplam = value; } }
        public string Kdv2Toplam { get { return _Kdv2Toplam; } set { _Kdv2Toplam = value; } }
        public string Kdv3Toplam { get { return _Kdv3Toplam; } set { _Kdv3Toplam = value; } }
        public string Kdv4Toplam { get { return _Kdv4Toplam; } set { _Kdv4Toplam = value; } }
        public string Kdv5Toplam { get { return _Kdv5Toplam; } set { _Kdv5Toplam = value; } }
        public string KdvToplam { get { return _KdvToplam; } set { _KdvToplam = value; } }
        public string GenelToplam { get { return _GenelToplam; } set { _GenelToplam = value; } }
        public string IskontoHaricGenelToplam { get { return _IskontoHaricGenelToplam; } set { _IskontoHaricGenelToplam = value; } }
        public string DovizTipi { get { return _DovizTipi; } set { _DovizTipi = value; } }
        public string DovizKuru { get { return _DovizKuru; } set { _DovizKuru = value; } }
        public string YalnizTutar { get { return _YalnizTutar; } set { _YalnizTutar = value; } }
        /// <summary>
        /// From here on the properties are written over several lines, but they behave the same as
        /// the one-line ones above: a getter that returns the field and a setter that overwrites
        /// it.
        /// </summary>
        public string OncekiBakiye
        {
            get { return _OncekiBakiye; }
            set { _OncekiBakiye = value; }
        }
        public string SonrakiBakiye
        {
            get { return _SonrakiBakiye; }
            set { _SonrakiBakiye = value; }
        }
        public string DepoKodu
        {
            get { return _DepoKodu; }
            set { _DepoKodu = value; }
        }
        public string DepoAdi
        {
            get { return _DepoAdi; }
            set { _DepoAdi = value; }
        }
        public string HedefDepoKodu
        {
            get { return _HedefDepoKodu; }
            set { _HedefDepoKodu = value; }
        }
        public string HedefDepoAdi
        {
            get { return _HedefDepoAdi; }
            set { _HedefDepoAdi = value; }
        }
        public string PlasiyerKodu
        {
            get { return _PlasiyerKodu; }
            set { _PlasiyerKodu = value; }
        }
        public string PlasiyerAdi
        {
            get { return _PlasiyerAdi; }
            set { _PlasiyerAdi = value; }
        }
        /// <summary>
        /// SabitYazi1 to SabitYazi30 follow the same pattern; each is independent, and leaving any
        /// of them unset simply leaves that one null.
        /// </summary>
        public string SabitYazi1
        {
            get { return _SabitYazi1; }
            set { _SabitYazi1 = value; }
        }
        public string SabitYazi2
        {
            get { return _SabitYazi2; }
            set { _SabitYazi2 = value; }
        }
        public string SabitYazi3
        {
            get { return _SabitYazi3; }
            set { _SabitYazi3 = value; }
        }
        public string SabitYazi4
        {
            get { return _SabitYazi4; }
            set { _SabitYazi4 = value; }
        }
        public string SabitYazi5
        {
            get { return _SabitYazi5; }
            set { _SabitYazi5 = value; }
        }
        public string SabitYazi6
        {
            get { return _SabitYazi6; }
            set { _SabitYazi6 = value; }
        }
        public string SabitYazi7
        {
            get { return _SabitYazi7; }
            set { _SabitYazi7 = value; }
        }
        public string SabitYazi8
        {
            get { return _SabitYazi8; }
            set { _SabitYazi8 = value; }
        }
        public string SabitYazi9
        {
            get { return _SabitYazi9; }
            set { _SabitYazi9 = value; }
        }
        public string SabitYazi10
        {
            get { return _SabitYazi10; }
            set { _SabitYazi10 = value; }
        }
        public string SabitYazi11
        {
            get { return _SabitYazi11; }
            set { _SabitYazi11 = value; }
        }
        public string SabitYazi12
        {
            get { return _SabitYazi12; }
            set { _SabitYazi12 = value; }
        }
        public string SabitYazi13
        {
            get { return _SabitYazi13; }
            set { _SabitYazi13 = value; }
        }
        public string SabitYazi14
        {
            get { return _SabitYazi14; }
            set { _SabitYazi14 = value; }
        }
        public string SabitYazi15
        {
            get { return _SabitYazi15; }
            set { _SabitYazi15 = value; }
        }
        public string SabitYazi16
        {
            get { return _SabitYazi16; }
            set { _SabitYazi16 = value; }
        }
        public string SabitYazi17
        {
            get { return _SabitYazi17; }
            set { _SabitYazi17 = value; }
        }
        public string SabitYazi18
        {
            get { return _SabitYazi18; }
            set { _SabitYazi18 = value; }
        }
        public string SabitYazi19
        {
            get { return _SabitYazi19; }
            set { _SabitYazi19 = value; }
        }
        public string SabitYazi20
        {
            get { return _SabitYazi20; }
            set { _SabitYazi20 = value; }
        }
        public string SabitYazi21
        {
            get { return _SabitYazi21; }
            set { _SabitYazi21 = value; }
        }
        public string SabitYazi22
        {
            get { return _SabitYazi22; }
            set { _SabitYazi22 = value; }
        }
        public string SabitYazi23
        {
            get { return _SabitYazi23; }
            set { _SabitYazi23 = value; }
        }
        public string SabitYazi24
        {
            get { return _SabitYazi24; }
            set { _SabitYazi24 = value; }
        }
        public string SabitYazi25
        {
            get { return _SabitYazi25; }
            set { _SabitYazi25 = value; }
        }
        public string SabitYazi26
        {
            get { return _SabitYazi26; }
            set { _SabitYazi26 = value; }
        }
        public string SabitYazi27
        {
            get { return _SabitYazi27; }
            set { _SabitYazi27 = value; }
        }
        public string SabitYazi28
        {
            get { return _SabitYazi28; }
            set { _SabitYazi28 = value; }
        }
        public string SabitYazi29
        {
            get { return _SabitYazi29; }
            set { _SabitYazi29 = value; }
        }
        /// <summary>
        /// Last of the 83 properties; a value added to the class needs both a new private field in
        /// the first region and a matching property here, since nothing else maps names to storage.
        /// </summary>
        public string SabitYazi30
        {
            get { return _SabitYazi30; }
            set { _SabitYazi30 = value; }
        }
        #endregion
    }
}
