/*
 * Exposes seven SOAP operations as typed calls. Each has a blocking method, and all but the V2
 * operation also have a Begin/End pair. Every method packs its arguments into an object array in
 * parameter order and passes it, with the operation name, to the SoapHttpClientProtocol base. The
 * base builds a document/literal wrapped request, sends it over HTTP and returns the decoded
 * response parts. Element 0 of those parts is then cast to bool or string[]. The Begin methods
 * carry no SOAP attribute and reuse the metadata of the synchronous method with the same name, so
 * each Begin must be finished by its own End.
 */
#pragma warning disable 1591

namespace WS.WSOtomasyon {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;

    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrol" +
            "", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrol(string sth_Guid, string BedenNumarasi, double TESLIMEDILENMIKTAR) {
            // Invoke finds the operation by this name among the class's attributed methods, so the
            // string must stay equal to the method name. Values are matched to the signature's
            // parameters by position only, so changing the order of either side alone sends values
            // under the wrong element names. The call blocks until a reply arrives or the client's
            // Timeout elapses. Nothing here catches errors: a SOAP fault surfaces to the caller as
            // SoapException and a transport failure as WebException.
            object[] results = this.Invoke("BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrol", new object[] {
                        sth_Guid,
                        BedenNumarasi,
                        TESLIMEDILENMIKTAR});
            // In a wrapped response the return value comes first in the decoded parts, ahead of
            // any out values. This operation declares none, so index 0 is the only meaningful
            // slot.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrol(string sth_Guid, string BedenNumarasi, double TESLIMEDILENMIKTAR, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and returns at once. The callback, if
            // supplied, runs when the reply or an error arrives, and asyncState rides along
            // unchanged on the returned IAsyncResult. No result is read here: the value or any
            // exception only appears when that IAsyncResult is passed to the matching End method.
            return this.BeginInvoke("BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrol", new object[] {
                        sth_Guid,
                        BedenNumarasi,
                        TESLIMEDILENMIKTAR}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndBedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrol(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and then rethrows any fault or
            // transport error, so failures of an asynchronous call show up here rather than in the
            // Begin method. The bool cast below expects the IAsyncResult to come from the Begin
            // method of this same operation.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking call: the operation's single return value is read
            // from index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrolAr" +
            "tir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrolArtir(string sth_Guid, string BedenNumarasi, double TESLIMEDILENMIKTAR) {
            // Takes the same three values as the operation above, with only the operation name
            // differing. The attribute's two string literals join at compile time into a SOAP
            // action that ends in this same name. The method name, this string and that action
            // have to change together, or Invoke and the server no longer refer to the same
            // operation.
            object[] results = this.Invoke("BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrolArtir", new object[] {
                        sth_Guid,
                        BedenNumarasi,
                        TESLIMEDILENMIKTAR});
            // The result is read exactly as in the first operation: one bool at index 0.
            // TESLIMEDILENMIKTAR goes out unchanged as a double, so a value such as 2.5 is sent as
            // 2.5 with no rounding on this side.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrolArtir(string sth_Guid, string BedenNumarasi, double TESLIMEDILENMIKTAR, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start for the Artir operation. The argument array must match the
            // synchronous method's order, because only that method's signature supplies the
            // element names.
            return this.BeginInvoke("BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrolArtir", new object[] {
                        sth_Guid,
                        BedenNumarasi,
                        TESLIMEDILENMIKTAR}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndBedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrolArtir(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any error raised by the request started in the
            // Begin method.
            object[] results = this.EndInvoke(asyncResult);
            // The bool return value is again taken from index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeriNumarasiKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SeriNumarasiKaydet(string kullaniciAdi, string sifre, string stokKodu, string seriNo, System.DateTime garantibaslangiTarihi, System.DateTime garantiBitisTarihi, string aciklama1, string aciklama2, string aciklama3, System.DateTime alisTarihi, string alisEvrakSeri, int alisEvrakSira, string musteriKodu) {
            // Sends thirteen values in this order. garantibaslangiTarihi, garantiBitisTarihi and
            // alisTarihi are DateTime, a value type, so each is always present in the request. A
            // default(DateTime) argument therefore goes out as DateTime.MinValue rather than being
            // left out, which the caller must avoid if no date is meant. alisEvrakSira is the only
            // int.
            object[] results = this.Invoke("SeriNumarasiKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        stokKodu,
                        seriNo,
                        garantibaslangiTarihi,
                        garantiBitisTarihi,
                        aciklama1,
                        aciklama2,
                        aciklama3,
                        alisTarihi,
                        alisEvrakSeri,
                        alisEvrakSira,
                        musteriKodu});
            // Unlike the bool operations, a reference cast is used here, so a null at index 0
            // passes through as a null array instead of throwing. Callers should therefore check
            // the result for null as well as for length before indexing into it.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSeriNumarasiKaydet(string kullaniciAdi, string sifre, string stokKodu, string seriNo, System.DateTime garantibaslangiTarihi, System.DateTime garantiBitisTarihi, string aciklama1, string aciklama2, string aciklama3, System.DateTime alisTarihi, string alisEvrakSeri, int alisEvrakSira, string musteriKodu, System.AsyncCallback callback, object asyncState) {
            // Builds the same thirteen-element array as the blocking method, in the same order.
            // The callback and asyncState arguments are handled by the base class and are not sent
            // as part of the operation's values.
            return this.BeginInvoke("SeriNumarasiKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        stokKodu,
                        seriNo,
                        garantibaslangiTarihi,
                        garantiBitisTarihi,
                        aciklama1,
                        aciklama2,
                        aciklama3,
                        alisTarihi,
                        alisEvrakSeri,
                        alisEvrakSira,
                        musteriKodu}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndSeriNumarasiKaydet(System.IAsyncResult asyncResult) {
            // Blocks until the request finishes and rethrows any failure from it.
            object[] results = this.EndInvoke(asyncResult);
            // Same null rule as the blocking call: an empty reply comes back as a null array
            // rather than an empty one.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIrsaliyeVeDATEticaret", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydetIrsaliyeVeDATEticaret(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string BedenKodu, string BedenNumarasi, double BedenMiktar) {
            // Sends forty-seven values, and each one's position in this array is its only link to
            // the element name taken from the signature. Long runs share a type, for example
            // sth_b_fiyat, sth_miktar, sth_tutar and sth_iskonto1 through sth_iskonto6 are all
            // double. Swapping two of them still compiles but quietly sends, for instance, 3.0
            // under the other element's name. The same risk applies to the neighbouring ints
            // sth_tip, sth_cins, sth_evraktip, sth_normal_iade and sth_fileid.
            object[] results = this.Invoke("StokHarKaydetIrsaliyeVeDATEticaret", new object[] {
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
                        BedenMiktar});
            // The string array comes from index 0, and a null there is returned as null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStokHarKaydetIrsaliyeVeDATEticaret(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string BedenKodu, string BedenNumarasi, double BedenMiktar, System.AsyncCallback callback, object asyncState) {
            // Passes the same forty-seven values in the same order as the blocking method.
            // callback and asyncState come after them and are consumed by the base class, not sent
            // to the service.
            return this.BeginInvoke("StokHarKaydetIrsaliyeVeDATEticaret", new object[] {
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
                        BedenMiktar}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndStokHarKaydetIrsaliyeVeDATEticaret(System.IAsyncResult asyncResult) {
            // Waits for the request and rethrows any error from it, so the caller of this End
            // method must handle the same exceptions as a blocking call.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the string array from index 0 under the same null rule as the blocking
            // version.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHareketleriEksikKolonlariGuncelle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokHareketleriEksikKolonlariGuncelle(string kullaniciAdi, System.DateTime sth_tarih, int sth_tip, int sth_cins, int sth_normal_iade, int sth_evraktip, string sth_evrakno_seri, int sth_evrakno_sira) {
            // Eight values, with kullaniciAdi but no sifre, unlike SeriNumarasiKaydet and the
            // StokHarKaydet operations. The order here is sth_tip, sth_cins, sth_normal_iade,
            // sth_evraktip, whereas the StokHarKaydet operations use sth_tip, sth_cins,
            // sth_evraktip, sth_normal_iade. Copying arguments between these calls in the same
            // order therefore swaps those two ints without any compile error.
            object[] results = this.Invoke("StokHareketleriEksikKolonlariGuncelle", new object[] {
                        kullaniciAdi,
                        sth_tarih,
                        sth_tip,
                        sth_cins,
                        sth_normal_iade,
                        sth_evraktip,
                        sth_evrakno_seri,
                        sth_evrakno_sira});
            // The single bool return value is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStokHareketleriEksikKolonlariGuncelle(string kullaniciAdi, System.DateTime sth_tarih, int sth_tip, int sth_cins, int sth_normal_iade, int sth_evraktip, string sth_evrakno_seri, int sth_evrakno_sira, System.AsyncCallback callback, object asyncState) {
            // Same eight values in the same order as the blocking method. The sth_normal_iade and
            // sth_evraktip order noted there applies here too.
            return this.BeginInvoke("StokHareketleriEksikKolonlariGuncelle", new object[] {
                        kullaniciAdi,
                        sth_tarih,
                        sth_tip,
                        sth_cins,
                        sth_normal_iade,
                        sth_evraktip,
                        sth_evrakno_seri,
                        sth_evrakno_sira}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndStokHareketleriEksikKolonlariGuncelle(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows any failure of the asynchronous request.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the bool found at index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIrsaliyeVeDATEticaretV3Offline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydetIrsaliyeVeDATEticaretV3Offline(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string BedenKodu, string BedenNumarasi, double BedenMiktar, string AdresKodu, string Barkod, string evrakTipi, string girisCikisTipi, string normalIade, int Aktif, int KoliNo, string TerminalNo) {
            // Sends the forty-seven values of StokHarKaydetIrsaliyeVeDATEticaret in the same
            // order, then eight more from AdresKodu to TerminalNo, fifty-five in all. sth_evraktip
            // and sth_normal_iade are sent as ints, while evrakTipi and normalIade are sent later
            // as separate strings. Each pair travels as two independent elements, and nothing on
            // this side keeps them consistent with each other.
            object[] results = this.Invoke("StokHarKaydetIrsaliyeVeDATEticaretV3Offline", new object[] {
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
                        TerminalNo});
            // The string array result is taken from index 0, and a null there reaches the caller
            // as null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStokHarKaydetIrsaliyeVeDATEticaretV3Offline(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string BedenKodu, string BedenNumarasi, double BedenMiktar, string AdresKodu, string Barkod, string evrakTipi, string girisCikisTipi, string normalIade, int Aktif, int KoliNo, string TerminalNo, System.AsyncCallback callback, object asyncState) {
            // Passes the same fifty-five values as the blocking V3Offline call, in the same order.
            // callback and asyncState are extra arguments for the base class and are not sent.
            return this.BeginInvoke("StokHarKaydetIrsaliyeVeDATEticaretV3Offline", new object[] {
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
        public string[] EndStokHarKaydetIrsaliyeVeDATEticaretV3Offline(System.IAsyncResult asyncResult) {
            // Waits for the request and rethrows any error it raised.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the string array from index 0, or null if the response held none.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIrsaliyeVeDATEticaretV2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydetIrsaliyeVeDATEticaretV2(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string BedenKodu, string BedenNumarasi, double BedenMiktar, string AdresKodu, string Barkod, string evrakTipi, string girisCikisTipi, string normalIade, int Aktif, int KoliNo, string TerminalNo) {
            // Has the same fifty-five parameters, order and result type as the V3Offline call.
            // Only the operation name and the SOAP action in the attribute differ, so which server
            // operation runs is decided by this string alone. This operation has no Begin/End
            // pair, so it can only be called in the blocking form.
            object[] results = this.Invoke("StokHarKaydetIrsaliyeVeDATEticaretV2", new object[] {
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
                        TerminalNo});
            // Index 0 again carries the returned string array, passed through as null when the
            // response has no value.
            return ((string[])(results[0]));
        }
    }
}

#pragma warning restore 1591
