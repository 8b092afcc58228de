#pragma warning disable 1591

namespace WS.WSOtomasyon {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BeginStokHarKaydetIrsaliyeVeDATEticaretV2(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string BedenKodu, string BedenNumarasi, double BedenMiktar, string AdresKodu, string Barkod, string evrakTipi, string girisCikisTipi, string normalIade, int Aktif, int KoliNo, string TerminalNo, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke finds the SOAP metadata by this operation name in the WebService class,
            // not by this method's own name. The string must therefore match a synchronous method
            // there that carries SoapDocumentMethodAttribute. The array holds 55 values. Indices 0
            // to 43 (kullaniciAdi through sth_fileid) are the same prefix the Nakliye operations
            // send, and indices 44 to 54 carry BedenKodu through TerminalNo. Values are matched to
            // request elements by position, so moving one entry pairs it with the wrong element
            // name.
            return this.BeginInvoke("StokHarKaydetIrsaliyeVeDATEticaretV2", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_belgeno,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_doviz_cinsi,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        ssip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MbtTakipNoAna,
                        MbtTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid,
                        BedenKodu,
                        BedenNumarasi,
                        BedenMiktar,
                        AdresKodu,
                        Barkod,
                        evrakTipi,
                        girisCikisTipi,
                        normalIade,
                        Aktif,
                        KoliNo,
                        TerminalNo}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndStokHarKaydetIrsaliyeVeDATEticaretV2(System.IAsyncResult asyncResult) {
            // EndInvoke waits until the call started by BeginStokHarKaydetIrsaliyeVeDATEticaretV2
            // has finished. It then returns the deserialized response values, or rethrows the
            // failure, for example a SoapException when the server answers with a fault or a
            // WebException when the transport fails.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 is the operation's return value, which is already deserialized as a string
            // array, so the cast only narrows the static type and converts nothing.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/tablodanVeriOku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string tablodanVeriOku(string kolonAdi, string tabloAdi, string kosulWhereIleYazilmalidir) {
            // Invoke blocks the calling thread until the HTTP response arrives or the base class's
            // Timeout runs out. The three strings are forwarded unchanged and in this order. The
            // proxy does not check or alter any of them, so whatever text the caller builds
            // reaches the service exactly as given.
            object[] results = this.Invoke("tablodanVeriOku", new object[] {
                        kolonAdi,
                        tabloAdi,
                        kosulWhereIleYazilmalidir});
            // The response carries one string, and the cast takes it from slot 0. Any meaning
            // inside that text, such as several values joined together, has to be parsed by the
            // caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegintablodanVeriOku(string kolonAdi, string tabloAdi, string kosulWhereIleYazilmalidir, System.AsyncCallback callback, object asyncState) {
            // This sends the same three values in the same order as tablodanVeriOku. The callback
            // runs once the response has arrived. The asyncState object is not sent to the
            // service; it is only handed back through the returned IAsyncResult's AsyncState
            // property so the callback can tell calls apart.
            return this.BeginInvoke("tablodanVeriOku", new object[] {
                        kolonAdi,
                        tabloAdi,
                        kosulWhereIleYazilmalidir}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndtablodanVeriOku(System.IAsyncResult asyncResult) {
            // This must receive the IAsyncResult returned by BegintablodanVeriOku. If it is called
            // before the call has completed, it blocks until the response is in, and any error
            // from the request is raised here rather than in the callback.
            object[] results = this.EndInvoke(asyncResult);
            // The cast is the same as in the synchronous tablodanVeriOku, so both paths give the
            // caller the same string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenHareketiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BedenHareketiVarmi(string hareketGuid, string BedenNo, int BdnHar_Tipi) {
            // BdnHar_Tipi is sent as an integer element, and the two strings are sent as text. The
            // answer comes back as a string rather than a boolean, so the caller has to compare
            // the text itself to decide the outcome.
            object[] results = this.Invoke("BedenHareketiVarmi", new object[] {
                        hareketGuid,
                        BedenNo,
                        BdnHar_Tipi});
            // This unwraps the single string result. Faults have already been thrown as exceptions
            // by Invoke before this line runs.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBedenHareketiVarmi(string hareketGuid, string BedenNo, int BdnHar_Tipi, System.AsyncCallback callback, object asyncState) {
            // The argument order matches BedenHareketiVarmi exactly: hareketGuid, BedenNo,
            // BdnHar_Tipi. The operation name is what links this call to that method's SOAP
            // settings.
            return this.BeginInvoke("BedenHareketiVarmi", new object[] {
                        hareketGuid,
                        BedenNo,
                        BdnHar_Tipi}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBedenHareketiVarmi(System.IAsyncResult asyncResult) {
            // This pairs only with BeginBedenHareketiVarmi. Passing the handle from another Begin
            // call cannot yield this operation's result.
            object[] results = this.EndInvoke(asyncResult);
            // The string result is taken from element 0, the same way as in the synchronous form.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AndroidStokHarKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] AndroidStokHarKaydet(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, int sth_nakliyedeposu, int sth_nakliyedurumu, string BedenKodu, string BedenNumarasi, double BedenMiktar, string EvrakTipi, string ProjeKodu, string AdresKodu) {
            // The array has 52 entries. After sth_fileid at index 43, indices 44 and 45 hold
            // sth_nakliyedeposu and sth_nakliyedurumu, indices 46 to 48 hold the three Beden
            // values, and indices 49 to 51 hold EvrakTipi, ProjeKodu and AdresKodu. AdresKodu is
            // last here, while in the EticaretV2 call it comes straight after BedenMiktar. Each
            // array therefore has to follow its own method's signature, not a shared template.
            object[] results = this.Invoke("AndroidStokHarKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_belgeno,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_doviz_cinsi,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        ssip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MbtTakipNoAna,
                        MbtTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid,
                        sth_nakliyedeposu,
                        sth_nakliyedurumu,
                        BedenKodu,
                        BedenNumarasi,
                        BedenMiktar,
                        EvrakTipi,
                        ProjeKodu,
                        AdresKodu});
            // The service's reply is a string array. Its length and the meaning of each slot are
            // set by the service, not by this proxy.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAndroidStokHarKaydet(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, int sth_nakliyedeposu, int sth_nakliyedurumu, string BedenKodu, string BedenNumarasi, double BedenMiktar, string EvrakTipi, string ProjeKodu, string AdresKodu, System.AsyncCallback callback, object asyncState) {
            // This must list the same 52 values in the same order as AndroidStokHarKaydet. Adding
            // a parameter to one of the two methods without the other puts them out of step with
            // the single set of metadata both of them use.
            return this.BeginInvoke("AndroidStokHarKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_belgeno,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_doviz_cinsi,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        ssip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MbtTakipNoAna,
                        MbtTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid,
                        sth_nakliyedeposu,
                        sth_nakliyedurumu,
                        BedenKodu,
                        BedenNumarasi,
                        BedenMiktar,
                        EvrakTipi,
                        ProjeKodu,
                        AdresKodu}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndAndroidStokHarKaydet(System.IAsyncResult asyncResult) {
            // This blocks until the AndroidStokHarKaydet request has finished. It rethrows any
            // SOAP fault or transport error that happened while the request was running.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 holds the returned string array. No copying or checking of its entries
            // happens here.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIrsaliyeVeDATNakliye", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydetIrsaliyeVeDATNakliye(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, int sth_nakliyedeposu, int sth_nakliyedurumu) {
            // This sends 46 values: the 44-value prefix shared with the other save calls, then
            // sth_nakliyedeposu at index 44 and sth_nakliyedurumu at index 45. It has no Beden,
            // document-type or address fields.
            object[] results = this.Invoke("StokHarKaydetIrsaliyeVeDATNakliye", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_belgeno,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_doviz_cinsi,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        ssip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MbtTakipNoAna,
                        MbtTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid,
                        sth_nakliyedeposu,
                        sth_nakliyedurumu});
            // The result is a string array taken from slot 0, the same shape as the other save
            // operations return.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStokHarKaydetIrsaliyeVeDATNakliye(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, int sth_nakliyedeposu, int sth_nakliyedurumu, System.AsyncCallback callback, object asyncState) {
            // This uses the same 46 values in the same order as StokHarKaydetIrsaliyeVeDATNakliye.
            // The callback and asyncState only control how completion is reported and are not sent
            // to the service.
            return this.BeginInvoke("StokHarKaydetIrsaliyeVeDATNakliye", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_belgeno,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_doviz_cinsi,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        ssip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MbtTakipNoAna,
                        MbtTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid,
                        sth_nakliyedeposu,
                        sth_nakliyedurumu}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndStokHarKaydetIrsaliyeVeDATNakliye(System.IAsyncResult asyncResult) {
            // This must get the IAsyncResult from BeginStokHarKaydetIrsaliyeVeDATNakliye. Errors
            // from the request surface here as exceptions.
            object[] results = this.EndInvoke(asyncResult);
            // This unwraps the string array from slot 0, matching the synchronous form.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIrsaliyeVeDATNakliyeV2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydetIrsaliyeVeDATNakliyeV2(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, int sth_nakliyedeposu, int sth_nakliyedurumu, string BedenKodu, string BedenNumarasi, double BedenMiktar, string evrakTipi) {
            // This is the 46-value Nakliye array with four more entries added: BedenKodu,
            // BedenNumarasi, BedenMiktar and evrakTipi at indices 46 to 49, for a total of 50. The
            // integer sth_evraktip at index 41 and the string evrakTipi at index 49 are separate
            // elements, and both are always sent.
            object[] results = this.Invoke("StokHarKaydetIrsaliyeVeDATNakliyeV2", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_belgeno,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_doviz_cinsi,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        ssip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MbtTakipNoAna,
                        MbtTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid,
                        sth_nakliyedeposu,
                        sth_nakliyedurumu,
                        BedenKodu,
                        BedenNumarasi,
                        BedenMiktar,
                        evrakTipi});
            // The string array reply is returned as deserialized, with no change to its contents.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStokHarKaydetIrsaliyeVeDATNakliyeV2(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, int sth_nakliyedeposu, int sth_nakliyedurumu, string BedenKodu, string BedenNumarasi, double BedenMiktar, string evrakTipi, System.AsyncCallback callback, object asyncState) {
            // This must keep the same 50-value order as StokHarKaydetIrsaliyeVeDATNakliyeV2. The
            // operation name string selects that method's SOAP settings, which include the V2
            // suffix.
            return this.BeginInvoke("StokHarKaydetIrsaliyeVeDATNakliyeV2", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_belgeno,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_doviz_cinsi,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        ssip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MbtTakipNoAna,
                        MbtTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid,
                        sth_nakliyedeposu,
                        sth_nakliyedurumu,
                        BedenKodu,
                        BedenNumarasi,
                        BedenMiktar,
                        evrakTipi}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndStokHarKaydetIrsaliyeVeDATNakliyeV2(System.IAsyncResult asyncResult) {
            // EndInvoke finishes the V2 Nakliye call. It waits if the call is still running, and
            // it rethrows any fault before element 0 is cast to the string array the service
            // returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
    }
}

#pragma warning restore 1591
