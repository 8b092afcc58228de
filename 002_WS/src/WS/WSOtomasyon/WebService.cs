#pragma warning disable 1591

namespace WS.WSOtomasyon {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// This attribute gives the SOAP action, the request and response namespaces, literal use
        /// and wrapped style. Invoke and BeginInvoke find it by looking up the method whose name
        /// matches their first argument. If this method is renamed, the strings "StokHarKaydet"
        /// below must change with it, or the lookup fails at run time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydet(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string BedenKodu, string BedenNumarasi, double BedenMiktar, string sth_proje_kodu) {
            // The array is matched to this method's parameters by position, and each value is
            // written as the wrapper child element named after that parameter. Adding, removing or
            // reordering a parameter without making the same change here can put values under the
            // wrong element, or make serialization fail when a value's type does not match.
            object[] results = this.Invoke("StokHarKaydet", new object[] {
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
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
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
                        sth_proje_kodu});
            // The wrapped reply is turned into an object array whose first element is the
            // operation's return value. Casting it to string[] throws if the reply holds some
            // other type. A null return passes through to the caller as null. A SOAP fault makes
            // Invoke throw a SoapException, so this line only runs for a normal response.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// This is the non-blocking form of StokHarKaydet. It takes the same values in the same
        /// order, plus a callback and a caller state object, and returns as soon as the request has
        /// started. The callback runs when the call completes. The state object can then be read
        /// from the IAsyncResult's AsyncState, and the result is collected with EndStokHarKaydet.
        /// </summary>
        public System.IAsyncResult BeginStokHarKaydet(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string BedenKodu, string BedenNumarasi, double BedenMiktar, string sth_proje_kodu, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke uses the name "StokHarKaydet" to reach the synchronous method and its
            // SOAP attribute, because this Begin method has no attribute of its own. So the array
            // must follow the synchronous method's parameter list exactly. The callback and state
            // are passed separately and are never sent over the wire.
            return this.BeginInvoke("StokHarKaydet", new object[] {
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
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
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
                        sth_proje_kodu}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass in the IAsyncResult returned by BeginStokHarKaydet on the same instance. If the
        /// call has not finished yet, this method blocks until it does, then yields the same string
        /// array the blocking form would have returned.
        /// </summary>
        public string[] EndStokHarKaydet(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure from the call, such as a SOAP fault or a transport
            // error. Asynchronous callers therefore see errors here, not in BeginStokHarKaydet.
            object[] results = this.EndInvoke(asyncResult);
            // The result is unpacked exactly as in the blocking method. Element zero of the reply
            // is the return value, cast to string[], and a null return stays null.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// This operation has its own SOAP action. Its parameter list matches StokHarKaydet except
        /// for one extra string, sth_isemri_gider_kodu, placed just before sth_proje_kodu. A caller
        /// moving from StokHarKaydet has to insert that value in that position, not add it at the
        /// end.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIsEmriBaglantili", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydetIsEmriBaglantili(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string BedenKodu, string BedenNumarasi, double BedenMiktar, string sth_isemri_gider_kodu, string sth_proje_kodu) {
            // sth_isemri_gider_kodu comes second to last in this array, matching its position in
            // the signature. If it were placed after sth_proje_kodu, each of the two values would
            // be sent under the other's element name.
            object[] results = this.Invoke("StokHarKaydetIsEmriBaglantili", new object[] {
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
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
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
                        sth_isemri_gider_kodu,
                        sth_proje_kodu});
            // On a normal reply the first deserialized value is returned as a string array. A
            // fault raises a SoapException from Invoke before this line is reached.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// This is the asynchronous start for StokHarKaydetIsEmriBaglantili. Its argument order is
        /// identical to the blocking form, with the callback and state object appended. Finish it
        /// with EndStokHarKaydetIsEmriBaglantili on the same instance.
        /// </summary>
        public System.IAsyncResult BeginStokHarKaydetIsEmriBaglantili(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string BedenKodu, string BedenNumarasi, double BedenMiktar, string sth_isemri_gider_kodu, string sth_proje_kodu, System.AsyncCallback callback, object asyncState) {
            // The operation name ties this call to the blocking method's attribute and parameter
            // metadata. Any signature change there must be repeated in this array and in this
            // method's own parameter list.
            return this.BeginInvoke("StokHarKaydetIsEmriBaglantili", new object[] {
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
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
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
                        sth_isemri_gider_kodu,
                        sth_proje_kodu}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the call started by BeginStokHarKaydetIsEmriBaglantili
        /// finishes. The IAsyncResult passed in must come from that Begin call, not from a Begin
        /// call for another operation.
        /// </summary>
        public string[] EndStokHarKaydetIsEmriBaglantili(System.IAsyncResult asyncResult) {
            // A fault or network error from the asynchronous request surfaces as an exception
            // thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Element zero of the reply is cast to string[], the same shape the blocking overload
            // returns.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// This operation keeps the StokHarKaydet layout but adds an integer, sth_giris_depo_no,
        /// directly before sth_cikis_depo_no, and has no trailing sth_proje_kodu. Reusing a
        /// StokHarKaydet argument list unchanged would shift every value after sth_aciklama2 by one
        /// place.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydet_DAT_V2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydet_DAT_V2(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string BedenKodu, string BedenNumarasi, double BedenMiktar) {
            // sth_giris_depo_no and sth_cikis_depo_no sit next to each other here in signature
            // order. Both are int, so swapping them would still serialize without error and
            // quietly send each value under the other's name.
            object[] results = this.Invoke("StokHarKaydet_DAT_V2", new object[] {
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
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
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
            // The first element of the deserialized response comes back as a string array. A null
            // return stays null.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// This is the non-blocking counterpart of StokHarKaydet_DAT_V2. It takes the same values
        /// in the same order, followed by a completion callback and a state object. Collect the
        /// result with EndStokHarKaydet_DAT_V2.
        /// </summary>
        public System.IAsyncResult BeginStokHarKaydet_DAT_V2(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string BedenKodu, string BedenNumarasi, double BedenMiktar, System.AsyncCallback callback, object asyncState) {
            // The string "StokHarKaydet_DAT_V2" has to match the blocking method's name exactly,
            // because that method carries the SOAP action and the namespaces used for this
            // request.
            return this.BeginInvoke("StokHarKaydet_DAT_V2", new object[] {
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
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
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
        
        /// <summary>
        /// This method waits on the given IAsyncResult, which must come from
        /// BeginStokHarKaydet_DAT_V2, and then returns that call's reply.
        /// </summary>
        public string[] EndStokHarKaydet_DAT_V2(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any exception captured while the request ran, so error handling
            // for the asynchronous path belongs around this call.
            object[] results = this.EndInvoke(asyncResult);
            // The reply is unpacked the same way as the blocking method: result slot zero is cast
            // to string[].
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// This operation uses a separate group of cha_ parameters instead of the sth_ set. It
        /// takes three DateTime values and one double amount, with strings and two integers for the
        /// rest. Its SOAP action and wrapped layout come from this attribute, like the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TahsilatKaydet_V2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] TahsilatKaydet_V2(string kullaniciAdi, string sifre, string cha_evrakno_seri, int cha_evrakno_sira, string TahsilatTipi, string cha_srmrkkodu, System.DateTime cha_tarih, int cha_satirno, System.DateTime cha_belge_tarih, string cha_satici_kod, string cha_musteri_kod, double cha_meblag, string cha_aciklama, string cha_stok_sormerk, string cha_doviz_kodu, string cha_kasa_hizkod, System.DateTime cha_vade_tarihi, string cha_banka, string cha_sube, string cha_cekno) {
            // The values are sent in signature order. The string TahsilatTipi sits between
            // cha_evrakno_sira and cha_srmrkkodu, and the three DateTime values fall at the
            // seventh, ninth and seventeenth positions. Changing the signature requires the same
            // change here.
            object[] results = this.Invoke("TahsilatKaydet_V2", new object[] {
                        kullaniciAdi,
                        sifre,
                        cha_evrakno_seri,
                        cha_evrakno_sira,
                        TahsilatTipi,
                        cha_srmrkkodu,
                        cha_tarih,
                        cha_satirno,
                        cha_belge_tarih,
                        cha_satici_kod,
                        cha_musteri_kod,
                        cha_meblag,
                        cha_aciklama,
                        cha_stok_sormerk,
                        cha_doviz_kodu,
                        cha_kasa_hizkod,
                        cha_vade_tarihi,
                        cha_banka,
                        cha_sube,
                        cha_cekno});
            // The first deserialized return value is handed back as a string array. A SOAP fault
            // raises an exception from Invoke before this line.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// This starts TahsilatKaydet_V2 without blocking, with the callback and state object after
        /// the last service argument. Pair it with EndTahsilatKaydet_V2 on the same instance.
        /// </summary>
        public System.IAsyncResult BeginTahsilatKaydet_V2(string kullaniciAdi, string sifre, string cha_evrakno_seri, int cha_evrakno_sira, string TahsilatTipi, string cha_srmrkkodu, System.DateTime cha_tarih, int cha_satirno, System.DateTime cha_belge_tarih, string cha_satici_kod, string cha_musteri_kod, double cha_meblag, string cha_aciklama, string cha_stok_sormerk, string cha_doviz_kodu, string cha_kasa_hizkod, System.DateTime cha_vade_tarihi, string cha_banka, string cha_sube, string cha_cekno, System.AsyncCallback callback, object asyncState) {
            // The operation name leads BeginInvoke to the blocking TahsilatKaydet_V2 method. That
            // method's attribute and parameter names decide the request's SOAP action and element
            // names.
            return this.BeginInvoke("TahsilatKaydet_V2", new object[] {
                        kullaniciAdi,
                        sifre,
                        cha_evrakno_seri,
                        cha_evrakno_sira,
                        TahsilatTipi,
                        cha_srmrkkodu,
                        cha_tarih,
                        cha_satirno,
                        cha_belge_tarih,
                        cha_satici_kod,
                        cha_musteri_kod,
                        cha_meblag,
                        cha_aciklama,
                        cha_stok_sormerk,
                        cha_doviz_kodu,
                        cha_kasa_hizkod,
                        cha_vade_tarihi,
                        cha_banka,
                        cha_sube,
                        cha_cekno}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the request started by BeginTahsilatKaydet_V2 completes, then
        /// returns its reply.
        /// </summary>
        public string[] EndTahsilatKaydet_V2(System.IAsyncResult asyncResult) {
            // Any exception from the finished request, such as a SOAP fault or a transport
            // failure, is raised here.
            object[] results = this.EndInvoke(asyncResult);
            // Slot zero of the reply is cast to string[], matching the blocking TahsilatKaydet_V2.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// This operation takes the same parameter list, in the same order, as StokHarKaydet_DAT_V2
        /// but sends to its own SOAP action, so the same argument set can go to either operation.
        /// It is available only as a blocking call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FaturaKaydet_V2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] FaturaKaydet_V2(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string BedenKodu, string BedenNumarasi, double BedenMiktar) {
            // The array copies the signature order, including sth_giris_depo_no before
            // sth_cikis_depo_no and no sth_proje_kodu. Keep it in step with the parameter list,
            // because values are matched by position.
            object[] results = this.Invoke("FaturaKaydet_V2", new object[] {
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
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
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
            // The first element of the reply is returned as a string array. If the service returns
            // null, the caller gets null, and a fault surfaces as a SoapException from Invoke
            // instead.
            return ((string[])(results[0]));
        }
    }
}

#pragma warning restore 1591
