#pragma warning disable 1591

namespace VallaRo.WSOtomasyon {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event partiLotKartiVarmiCompletedEventHandler partiLotKartiVarmiCompleted;
        
        /// <remarks/>
        public event seriNumarasiStogamiAitCompletedEventHandler seriNumarasiStogamiAitCompleted;
        
        /// <remarks/>
        public event SeriHareketAktarKaydetCompletedEventHandler SeriHareketAktarKaydetCompleted;
        
        /// <remarks/>
        public event StokPartiLotKartiVarmiCompletedEventHandler StokPartiLotKartiVarmiCompleted;
        
        /// <remarks/>
        public event BarkodKartiVarmiCompletedEventHandler BarkodKartiVarmiCompleted;
        
        /// <remarks/>
        public event BarkodKartiDetayCompletedEventHandler BarkodKartiDetayCompleted;
        
        /// <remarks/>
        public event PartiLotKartiHareketGormusmuCompletedEventHandler PartiLotKartiHareketGormusmuCompleted;
        
        /// <remarks/>
        public event partiLotKartiDetayCompletedEventHandler partiLotKartiDetayCompleted;
        
        /// <remarks/>
        public event partiLotKartiStokKoduCompletedEventHandler partiLotKartiStokKoduCompleted;
        
        /// <remarks/>
        public event partiLotKartiGuncelleCompletedEventHandler partiLotKartiGuncelleCompleted;
        
        /// <remarks/>
        public event partiLotKaydetCompletedEventHandler partiLotKaydetCompleted;
        
        /// <remarks/>
        public event stokTedarikcisiKimCompletedEventHandler stokTedarikcisiKimCompleted;
        
        /// <remarks/>
        public event stokTedarikcisiKimDepoBazliCompletedEventHandler stokTedarikcisiKimDepoBazliCompleted;
        
        /// <remarks/>
        public event DataSetDondurCompletedEventHandler DataSetDondurCompleted;
        
        /// <remarks/>
        public event MusteriRiskLimitiCompletedEventHandler MusteriRiskLimitiCompleted;
        
        /// <remarks/>
        public event MusteriBakiyeCompletedEventHandler MusteriBakiyeCompleted;
        
        /// <remarks/>
        public event SiparisToplamiCompletedEventHandler SiparisToplamiCompleted;
        
        /// <remarks/>
        public event MusteriSiparisiSevkEdilebilirmiCompletedEventHandler MusteriSiparisiSevkEdilebilirmiCompleted;
        
        /// <remarks/>
        public event DalreTixOtomasyonuVersiyonuCompletedEventHandler DalreTixOtomasyonuVersiyonuCompleted;
        
        /// <remarks/>
        public event SistemYilCompletedEventHandler SistemYilCompleted;
        
        /// <remarks/>
        public event SistemAyCompletedEventHandler SistemAyCompleted;
        
        /// <remarks/>
        public event SistemGunCompletedEventHandler SistemGunCompleted;
        
        /// <remarks/>
        public event SistemSaatCompletedEventHandler SistemSaatCompleted;
        
        /// <remarks/>
        public event SistemDakikaCompletedEventHandler SistemDakikaCompleted;
        
        /// <remarks/>
        public event SistemKurulmusmuCompletedEventHandler SistemKurulmusmuCompleted;
        
        /// <remarks/>
        public event KullaniciGirisKontrolCompletedEventHandler KullaniciGirisKontrolCompleted;
        
        /// <remarks/>
        public event bulunulanDirectoryCompletedEventHandler bulunulanDirectoryCompleted;
        
        /// <remarks/>
        public event calisilanIniDosyasiCompletedEventHandler calisilanIniDosyasiCompleted;
        
        /// <remarks/>
        public event veriTabaniAdiCompletedEventHandler veriTabaniAdiCompleted;
        
        /// <remarks/>
        public event VeriTabaniAdiCompletedEventHandler VeriTabaniAdiCompleted;
        
        /// <remarks/>
        public event connectionStringGosterCompletedEventHandler connectionStringGosterCompleted;
        
        /// <remarks/>
        public event sqlCalistirCompletedEventHandler sqlCalistirCompleted;
        
        /// <remarks/>
        public event KullaniciYetkileriniYukleCompletedEventHandler KullaniciYetkileriniYukleCompleted;
        
        /// <remarks/>
        public event KullaniciYazicilariniYukleCompletedEventHandler KullaniciYazicilariniYukleCompleted;
        
        /// <remarks/>
        public event parametreDegerOkuCompletedEventHandler parametreDegerOkuCompleted;
        
        /// <remarks/>
        public event DinamikDepoLisansiVarmiCompletedEventHandler DinamikDepoLisansiVarmiCompleted;
        
        /// <remarks/>
        public event SonStokHarEvrakNoCompletedEventHandler SonStokHarEvrakNoCompleted;
        
        /// <remarks/>
        public event SonKonsinyeHarEvrakNoCompletedEventHandler SonKonsinyeHarEvrakNoCompleted;
        
        /// <remarks/>
        public event SonEvrakNoAdresYerlesimCompletedEventHandler SonEvrakNoAdresYerlesimCompleted;
        
        /// <remarks/>
        public event PartliLotKartiOkuCompletedEventHandler PartliLotKartiOkuCompleted;
        
        /// <remarks/>
        public event SonStokHarEvrakSeriCompletedEventHandler SonStokHarEvrakSeriCompleted;
        
        /// <remarks/>
        public event SonKonsinyeHarEvrakSeriCompletedEventHandler SonKonsinyeHarEvrakSeriCompleted;
        
        /// <remarks/>
        public event SonEtiketEvrakNoCompletedEventHandler SonEtiketEvrakNoCompleted;
        
        /// <remarks/>
        public event SonSiparisEvrakNoCompletedEventHandler SonSiparisEvrakNoCompleted;
        
        /// <remarks/>
        public event SonSiparisEvrakSeriCompletedEventHandler SonSiparisEvrakSeriCompleted;
        
        /// <remarks/>
        public event SonIrsaliyeEvrakNoCompletedEventHandler SonIrsaliyeEvrakNoCompleted;
        
        /// <remarks/>
        public event SonIrsaliyeEvrakSeriCompletedEventHandler SonIrsaliyeEvrakSeriCompleted;
        
        /// <remarks/>
        public event SonProformaEvrakNoCompletedEventHandler SonProformaEvrakNoCompleted;
        
        /// <remarks/>
        public event SonProformaEvrakSeriCompletedEventHandler SonProformaEvrakSeriCompleted;
        
        /// <remarks/>
        public event SonDepolarArasiEvrakNoCompletedEventHandler SonDepolarArasiEvrakNoCompleted;
        
        /// <remarks/>
        public event SonDepolarArasiEvrakSeriCompletedEventHandler SonDepolarArasiEvrakSeriCompleted;
        
        /// <remarks/>
        public event cariDovizCinsiCompletedEventHandler cariDovizCinsiCompleted;
        
        /// <remarks/>
        public event EtiketEvragiGetirCompletedEventHandler EtiketEvragiGetirCompleted;
        
        /// <remarks/>
        public event DepoListesiCompletedEventHandler DepoListesiCompleted;
        
        /// <remarks/>
        public event SayimEvragiGetirCompletedEventHandler SayimEvragiGetirCompleted;
        
        /// <remarks/>
        public event EtiketSablonlariCompletedEventHandler EtiketSablonlariCompleted;
        
        /// <remarks/>
        public event SablonlarTipineGoreCompletedEventHandler SablonlarTipineGoreCompleted;
        
        /// <remarks/>
        public event ProformaSiparisGetirCompletedEventHandler ProformaSiparisGetirCompleted;
        
        /// <remarks/>
        public event AdresYerDegistirmeGetirCompletedEventHandler AdresYerDegistirmeGetirCompleted;
        
        /// <remarks/>
        public event StokHarGetirCompletedEventHandler StokHarGetirCompleted;
        
        /// <remarks/>
        public event KonsinyeHarGetirCompletedEventHandler KonsinyeHarGetirCompleted;
        
        /// <remarks/>
        public event DepolarArasiSiparisGetirMasterBilgiCompletedEventHandler DepolarArasiSiparisGetirMasterBilgiCompleted;
        
        /// <remarks/>
        public event DepolarArasiSiparisGetirMasterBilgiFisnoCompletedEventHandler DepolarArasiSiparisGetirMasterBilgiFisnoCompleted;
        
        /// <remarks/>
        public event SiparisGetirMasterBilgiCompletedEventHandler SiparisGetirMasterBilgiCompleted;
        
        /// <remarks/>
        public event SiparisGetirMasterBilgiEvrakNoSiraCompletedEventHandler SiparisGetirMasterBilgiEvrakNoSiraCompleted;
        
        /// <remarks/>
        public event SiparisGetirMasterBilgiEvrakNoSiraMusterisizCompletedEventHandler SiparisGetirMasterBilgiEvrakNoSiraMusterisizCompleted;
        
        /// <remarks/>
        public event SiparisGetirMasterBilgiParcaliCompletedEventHandler SiparisGetirMasterBilgiParcaliCompleted;
        
        /// <remarks/>
        public event DepolarArasiSiparisGetirCompletedEventHandler DepolarArasiSiparisGetirCompleted;
        
        /// <remarks/>
        public event DepolarArasiSiparisStokKalanMiktarCompletedEventHandler DepolarArasiSiparisStokKalanMiktarCompleted;
        
        /// <remarks/>
        public event SiparisStokKalanMiktarCompletedEventHandler SiparisStokKalanMiktarCompleted;
        
        /// <remarks/>
        public event SiparisStokKalanMiktarSiparisToplamaCompletedEventHandler SiparisStokKalanMiktarSiparisToplamaCompleted;
    }
}

#pragma warning restore 1591
