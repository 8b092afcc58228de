#pragma warning disable 1591

namespace VallaRo.WSOtomasyon {
    using System.ComponentModel;

    // The event delegates WebService's events name and the event-argument types the delegates
    // name, in the form wsdl.exe generates them. Result has the web method's return type where
    // the terminal's proxy (002_WS) shows it, else object.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void AdresSayimKaydetCompletedEventHandler(object sender, AdresSayimKaydetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class AdresSayimKaydetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AdresSayimKaydetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void AdresYerDegistirmeGetirCompletedEventHandler(object sender, AdresYerDegistirmeGetirCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class AdresYerDegistirmeGetirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AdresYerDegistirmeGetirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void AdresYerlesimKaydetCompletedEventHandler(object sender, AdresYerlesimKaydetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class AdresYerlesimKaydetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AdresYerlesimKaydetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void BarkodKartiDetayCompletedEventHandler(object sender, BarkodKartiDetayCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class BarkodKartiDetayCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal BarkodKartiDetayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void BarkodKartiVarmiCompletedEventHandler(object sender, BarkodKartiVarmiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class BarkodKartiVarmiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal BarkodKartiVarmiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class barkodKaydetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal barkodKaydetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class bulunulanDirectoryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal bulunulanDirectoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class calisilanIniDosyasiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal calisilanIniDosyasiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class cariDovizCinsiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal cariDovizCinsiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class cariFiyatListesiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal cariFiyatListesiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class connectionStringGosterCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal connectionStringGosterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void DalreTixOtomasyonuVersiyonuCompletedEventHandler(object sender, DalreTixOtomasyonuVersiyonuCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class DalreTixOtomasyonuVersiyonuCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DalreTixOtomasyonuVersiyonuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void DataSetDondurCompletedEventHandler(object sender, DataSetDondurCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class DataSetDondurCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataSetDondurCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void DepolarArasiSiparisGetirCompletedEventHandler(object sender, DepolarArasiSiparisGetirCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class DepolarArasiSiparisGetirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DepolarArasiSiparisGetirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void DepolarArasiSiparisGetirMasterBilgiCompletedEventHandler(object sender, DepolarArasiSiparisGetirMasterBilgiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class DepolarArasiSiparisGetirMasterBilgiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DepolarArasiSiparisGetirMasterBilgiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void DepolarArasiSiparisGetirMasterBilgiFisnoCompletedEventHandler(object sender, DepolarArasiSiparisGetirMasterBilgiFisnoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class DepolarArasiSiparisGetirMasterBilgiFisnoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DepolarArasiSiparisGetirMasterBilgiFisnoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void DepolarArasiSiparisKaydetCompletedEventHandler(object sender, DepolarArasiSiparisKaydetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class DepolarArasiSiparisKaydetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DepolarArasiSiparisKaydetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void DepolarArasiSiparisStokKalanMiktarCompletedEventHandler(object sender, DepolarArasiSiparisStokKalanMiktarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class DepolarArasiSiparisStokKalanMiktarCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DepolarArasiSiparisStokKalanMiktarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void DepoListesiCompletedEventHandler(object sender, DepoListesiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class DepoListesiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DepoListesiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void DinamikDepoLisansiVarmiCompletedEventHandler(object sender, DinamikDepoLisansiVarmiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class DinamikDepoLisansiVarmiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DinamikDepoLisansiVarmiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void EtiketEvragiGetirCompletedEventHandler(object sender, EtiketEvragiGetirCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class EtiketEvragiGetirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal EtiketEvragiGetirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void EtiketKaydetCompletedEventHandler(object sender, EtiketKaydetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class EtiketKaydetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal EtiketKaydetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void EtiketSablonlariCompletedEventHandler(object sender, EtiketSablonlariCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class EtiketSablonlariCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal EtiketSablonlariCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventHandler(object sender, EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventHandler(object sender, EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class fn_DepodakiKonsinyeMiktarCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal fn_DepodakiKonsinyeMiktarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class fn_DepodakiMiktarCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal fn_DepodakiMiktarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class fn_DepodakiMiktar2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal fn_DepodakiMiktar2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class fn_DepodakiPartiliKonsinyeMiktarCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal fn_DepodakiPartiliKonsinyeMiktarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class fn_DepodakiPartiliMiktarCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal fn_DepodakiPartiliMiktarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class fn_DepodakiSeriliMiktarCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal fn_DepodakiSeriliMiktarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class fn_KurBulCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal fn_KurBulCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class fn_StokSatisFiyatiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal fn_StokSatisFiyatiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void IrsaliyeKaydetCompletedEventHandler(object sender, IrsaliyeKaydetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class IrsaliyeKaydetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal IrsaliyeKaydetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void IrsaliyeninSiparisSerisiCompletedEventHandler(object sender, IrsaliyeninSiparisSerisiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class IrsaliyeninSiparisSerisiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal IrsaliyeninSiparisSerisiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void IrsaliyeninSiparisSirasiCompletedEventHandler(object sender, IrsaliyeninSiparisSirasiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class IrsaliyeninSiparisSirasiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal IrsaliyeninSiparisSirasiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void KayitFormuCompletedEventHandler(object sender, KayitFormuCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class KayitFormuCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal KayitFormuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class kdvOraniOkuCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal kdvOraniOkuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public double Result { get { this.RaiseExceptionIfNecessary(); return ((double)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void KonsinyeHarGetirCompletedEventHandler(object sender, KonsinyeHarGetirCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class KonsinyeHarGetirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal KonsinyeHarGetirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void KullaniciGirisKontrolCompletedEventHandler(object sender, KullaniciGirisKontrolCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class KullaniciGirisKontrolCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal KullaniciGirisKontrolCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void KullaniciYazicilariniYukleCompletedEventHandler(object sender, KullaniciYazicilariniYukleCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class KullaniciYazicilariniYukleCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal KullaniciYazicilariniYukleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void KullaniciYetkileriniYukleCompletedEventHandler(object sender, KullaniciYetkileriniYukleCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class KullaniciYetkileriniYukleCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal KullaniciYetkileriniYukleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void MailGonderCompletedEventHandler(object sender, MailGonderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class MailGonderCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal MailGonderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class mikroKullaniciAdiNeCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal mikroKullaniciAdiNeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void MusteriBakiyeCompletedEventHandler(object sender, MusteriBakiyeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class MusteriBakiyeCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal MusteriBakiyeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void MusteriRiskLimitiCompletedEventHandler(object sender, MusteriRiskLimitiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class MusteriRiskLimitiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal MusteriRiskLimitiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void MusteriSiparisiSevkEdilebilirmiCompletedEventHandler(object sender, MusteriSiparisiSevkEdilebilirmiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class MusteriSiparisiSevkEdilebilirmiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal MusteriSiparisiSevkEdilebilirmiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class parametreDegerOkuCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal parametreDegerOkuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class partiLotKartiDetayCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal partiLotKartiDetayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void PartiLotKartiHareketGormusmuCompletedEventHandler(object sender, PartiLotKartiHareketGormusmuCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class PartiLotKartiHareketGormusmuCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal PartiLotKartiHareketGormusmuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class partiLotKartiStokKoduCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal partiLotKartiStokKoduCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class partiLotKartiVarmiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal partiLotKartiVarmiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void PartliLotKartiOkuCompletedEventHandler(object sender, PartliLotKartiOkuCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class PartliLotKartiOkuCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal PartliLotKartiOkuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ProformaSiparisGetirCompletedEventHandler(object sender, ProformaSiparisGetirCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class ProformaSiparisGetirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProformaSiparisGetirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SablonlarTipineGoreCompletedEventHandler(object sender, SablonlarTipineGoreCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SablonlarTipineGoreCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SablonlarTipineGoreCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SayimEvragiGetirCompletedEventHandler(object sender, SayimEvragiGetirCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SayimEvragiGetirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SayimEvragiGetirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SayimKaydetCompletedEventHandler(object sender, SayimKaydetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SayimKaydetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SayimKaydetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SeriHareketAktarKaydetCompletedEventHandler(object sender, SeriHareketAktarKaydetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SeriHareketAktarKaydetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SeriHareketAktarKaydetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class seriNumarasiStogamiAitCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal seriNumarasiStogamiAitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SevkiyatEtiketiKaydetCompletedEventHandler(object sender, SevkiyatEtiketiKaydetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SevkiyatEtiketiKaydetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SevkiyatEtiketiKaydetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SiparisGetirMasterBilgiCompletedEventHandler(object sender, SiparisGetirMasterBilgiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SiparisGetirMasterBilgiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SiparisGetirMasterBilgiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SiparisGetirMasterBilgiEvrakNoSiraCompletedEventHandler(object sender, SiparisGetirMasterBilgiEvrakNoSiraCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SiparisGetirMasterBilgiEvrakNoSiraCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SiparisGetirMasterBilgiEvrakNoSiraCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SiparisGetirMasterBilgiEvrakNoSiraMusterisizCompletedEventHandler(object sender, SiparisGetirMasterBilgiEvrakNoSiraMusterisizCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SiparisGetirMasterBilgiEvrakNoSiraMusterisizCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SiparisGetirMasterBilgiEvrakNoSiraMusterisizCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SiparisGetirMasterBilgiParcaliCompletedEventHandler(object sender, SiparisGetirMasterBilgiParcaliCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SiparisGetirMasterBilgiParcaliCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SiparisGetirMasterBilgiParcaliCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SiparisKaydetCompletedEventHandler(object sender, SiparisKaydetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SiparisKaydetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SiparisKaydetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class siparisSatirBilgileriCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal siparisSatirBilgileriCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public double[] Result { get { this.RaiseExceptionIfNecessary(); return ((double[])(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SiparisStokKalanMiktarCompletedEventHandler(object sender, SiparisStokKalanMiktarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SiparisStokKalanMiktarCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SiparisStokKalanMiktarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SiparisStokKalanMiktarSiparisToplamaCompletedEventHandler(object sender, SiparisStokKalanMiktarSiparisToplamaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SiparisStokKalanMiktarSiparisToplamaCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SiparisStokKalanMiktarSiparisToplamaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SiparisToplamiCompletedEventHandler(object sender, SiparisToplamiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SiparisToplamiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SiparisToplamiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SistemAyCompletedEventHandler(object sender, SistemAyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SistemAyCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SistemAyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SistemDakikaCompletedEventHandler(object sender, SistemDakikaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SistemDakikaCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SistemDakikaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SistemGunCompletedEventHandler(object sender, SistemGunCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SistemGunCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SistemGunCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SistemKurulmusmuCompletedEventHandler(object sender, SistemKurulmusmuCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SistemKurulmusmuCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SistemKurulmusmuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SistemSaatCompletedEventHandler(object sender, SistemSaatCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SistemSaatCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SistemSaatCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SistemYilCompletedEventHandler(object sender, SistemYilCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SistemYilCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SistemYilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SonDepolarArasiEvrakNoCompletedEventHandler(object sender, SonDepolarArasiEvrakNoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SonDepolarArasiEvrakNoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SonDepolarArasiEvrakNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SonDepolarArasiEvrakSeriCompletedEventHandler(object sender, SonDepolarArasiEvrakSeriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SonDepolarArasiEvrakSeriCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SonDepolarArasiEvrakSeriCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SonEtiketEvrakNoCompletedEventHandler(object sender, SonEtiketEvrakNoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SonEtiketEvrakNoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SonEtiketEvrakNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SonEvrakNoAdresYerlesimCompletedEventHandler(object sender, SonEvrakNoAdresYerlesimCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SonEvrakNoAdresYerlesimCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SonEvrakNoAdresYerlesimCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SonIrsaliyeEvrakNoCompletedEventHandler(object sender, SonIrsaliyeEvrakNoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SonIrsaliyeEvrakNoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SonIrsaliyeEvrakNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SonIrsaliyeEvrakSeriCompletedEventHandler(object sender, SonIrsaliyeEvrakSeriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SonIrsaliyeEvrakSeriCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SonIrsaliyeEvrakSeriCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SonKonsinyeHarEvrakNoCompletedEventHandler(object sender, SonKonsinyeHarEvrakNoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SonKonsinyeHarEvrakNoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SonKonsinyeHarEvrakNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SonKonsinyeHarEvrakSeriCompletedEventHandler(object sender, SonKonsinyeHarEvrakSeriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SonKonsinyeHarEvrakSeriCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SonKonsinyeHarEvrakSeriCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SonProformaEvrakNoCompletedEventHandler(object sender, SonProformaEvrakNoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SonProformaEvrakNoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SonProformaEvrakNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SonProformaEvrakSeriCompletedEventHandler(object sender, SonProformaEvrakSeriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SonProformaEvrakSeriCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SonProformaEvrakSeriCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SonSiparisEvrakNoCompletedEventHandler(object sender, SonSiparisEvrakNoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SonSiparisEvrakNoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SonSiparisEvrakNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SonSiparisEvrakSeriCompletedEventHandler(object sender, SonSiparisEvrakSeriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SonSiparisEvrakSeriCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SonSiparisEvrakSeriCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SonStokHarEvrakNoCompletedEventHandler(object sender, SonStokHarEvrakNoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SonStokHarEvrakNoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SonStokHarEvrakNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class SonStokHarEvrakSeriCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SonStokHarEvrakSeriCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class sqlCalistirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal sqlCalistirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokAramasiYapCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokAramasiYapCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokCikabilirmiIhracatKayitliCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokCikabilirmiIhracatKayitliCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokDinamikDepoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokDinamikDepoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokDinamikDepoAdresKodunaGöreCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokDinamikDepoAdresKodunaGöreCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokDinamikDepoAdresteNelerVarCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokDinamikDepoAdresteNelerVarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokDinamikDepoEvrakDetayCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokDinamikDepoEvrakDetayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokDinamikDepoHangiAdreslerdeCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokDinamikDepoHangiAdreslerdeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokDinamikDepoHangiAdreslerdeStokKoduAdresKoduCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokDinamikDepoHangiAdreslerdeStokKoduAdresKoduCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokGetirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokGetirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokHarEvrakSatirNoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokHarEvrakSatirNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokHarGetirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokHarGetirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokHarKaydetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokHarKaydetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string[] Result { get { this.RaiseExceptionIfNecessary(); return ((string[])(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokHarKaydetIrsaliyeVeDATCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokHarKaydetIrsaliyeVeDATCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string[] Result { get { this.RaiseExceptionIfNecessary(); return ((string[])(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokHarSilGuncelleCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokHarSilGuncelleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokPartiLotKartiVarmiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokPartiLotKartiVarmiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokReyonlariCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokReyonlariCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class StokSatisFiyatiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StokSatisFiyatiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class stokTedarikcisiKimCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal stokTedarikcisiKimCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class stokTedarikcisiKimDepoBazliCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal stokTedarikcisiKimDepoBazliCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class VeriTabaniAdiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VeriTabaniAdiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class veriTabaniAdiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal veriTabaniAdiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class YazicilariListeleCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal YazicilariListeleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public partial class YeniMesajVarmiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal YeniMesajVarmiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }

}

#pragma warning restore 1591
