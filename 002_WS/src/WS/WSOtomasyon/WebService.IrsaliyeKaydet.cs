/*
 * Client proxy methods that send records and queries to a remote SOAP web service and unpack its
 * replies. Most remote operations appear as a synchronous method that calls Invoke and blocks,
 * plus a Begin/End pair built on BeginInvoke and EndInvoke. The IAsyncResult returned by a Begin
 * method must later be passed to the matching End method, which waits for the reply and extracts
 * the result. Each request carries its arguments as a positional object array, and each reply with
 * a value is read from element 0 of the returned array. The only state the methods share is the
 * connection setup inherited from SoapHttpClientProtocol.
 */
namespace WS.WSOtomasyon {
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the FaturaKaydet_V2 request and returns at once without waiting. callback runs
        /// when the reply arrives, and asyncState comes back unchanged through
        /// IAsyncResult.AsyncState. BeginInvoke resolves the operation from the name string, so the
        /// string must keep matching the operation the service exposes.
        /// </summary>
        public System.IAsyncResult BeginFaturaKaydet_V2(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string BedenKodu, string BedenNumarasi, double BedenMiktar, System.AsyncCallback callback, object asyncState) {
            // The 45 values are sent in this exact order, and each is written under the parameter
            // name at the same position. Swapping two values of the same type, such as
            // sth_iskonto1 and sth_iskonto2, still compiles and sends without error, but each
            // discount is delivered under the other's name. The last three values, BedenKodu,
            // BedenNumarasi and BedenMiktar, are the ones this request has beyond the common
            // fields.
            return this.BeginInvoke("FaturaKaydet_V2", new object[] {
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
        /// If the reply has not arrived, this blocks until it does. A SOAP fault or transport error
        /// raised during the call is thrown here, not at Begin time. The IAsyncResult must be the
        /// one returned by BeginFaturaKaydet_V2.
        /// </summary>
        public string[] EndFaturaKaydet_V2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 is the operation's return value. The cast to string[] passes a null reply
            // through as null, so check it before indexing.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the request body is one element named after the
        /// operation, with a child element for each parameter. The first string becomes the SOAP
        /// action header. Editing the action or either namespace changes what the server matches
        /// the request against.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/siparisSatirBilgileri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double[] siparisSatirBilgileri(string sip_Guid) {
            // Invoke blocks until the reply arrives and returns the return value followed by any
            // out parameters. Because none are declared, the array holds just the return value.
            object[] results = this.Invoke("siparisSatirBilgileri", new object[] {
                        sip_Guid});
            // The reply is a double array whose length is set by the service and is not checked
            // here. A null reply stays null, so test it before reading an index.
            return ((double[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of siparisSatirBilgileri; pass the returned IAsyncResult to
        /// EndsiparisSatirBilgileri to get the values.
        /// </summary>
        public System.IAsyncResult BeginsiparisSatirBilgileri(string sip_Guid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("siparisSatirBilgileri", new object[] {
                        sip_Guid}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply and rethrows any fault from the call, then reads element 0 as in the
        /// synchronous form.
        /// </summary>
        public double[] EndsiparisSatirBilgileri(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((double[])(results[0]));
        }
        
        /// <summary>
        /// Same binding pattern as the other operations; only the action string and operation name
        /// differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/kdvOraniOku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double kdvOraniOku(string vergiPntr) {
            // vergiPntr goes over the wire as text, so the caller's formatting of the key decides
            // what the service receives.
            object[] results = this.Invoke("kdvOraniOku", new object[] {
                        vergiPntr});
            // Unboxes the return value as a double; the reply is deserialized against the declared
            // double return type, so the cast matches it.
            return ((double)(results[0]));
        }
        
        /// <summary>
        /// Starts kdvOraniOku without blocking; the result is available only through
        /// EndkdvOraniOku.
        /// </summary>
        public System.IAsyncResult BeginkdvOraniOku(string vergiPntr, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("kdvOraniOku", new object[] {
                        vergiPntr}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply arrives and rethrows any fault, then unboxes element 0 as in
        /// kdvOraniOku.
        /// </summary>
        public double EndkdvOraniOku(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((double)(results[0]));
        }
        
        /// <summary>
        /// Sends a record key as a string together with a quantity, and gets back a single bool
        /// from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarSilGuncelle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokHarSilGuncelle(string sthRECno, double gelenMiktar) {
            // The order sthRECno then gelenMiktar must match the declaration. The types differ, so
            // swapping them would not compile silently but would break the call.
            object[] results = this.Invoke("StokHarSilGuncelle", new object[] {
                        sthRECno,
                        gelenMiktar});
            // The bool is whatever the service reports. A transport error or SOAP fault throws
            // from Invoke instead of returning false, so callers need both a try block and a check
            // of this value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of StokHarSilGuncelle; callback and asyncState behave as in the other
        /// Begin methods.
        /// </summary>
        public System.IAsyncResult BeginStokHarSilGuncelle(string sthRECno, double gelenMiktar, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StokHarSilGuncelle", new object[] {
                        sthRECno,
                        gelenMiktar}, callback, asyncState);
        }
        
        /// <summary>
        /// Any fault from the call surfaces here as an exception, separate from a false result.
        /// </summary>
        public bool EndStokHarSilGuncelle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same shape as StokHarSilGuncelle, with bedenNumarasi added as a third string argument
        /// under its own operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarSilGuncelleBedenMiktari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokHarSilGuncelleBedenMiktari(string sthRECno, double gelenMiktar, string bedenNumarasi) {
            // The three values are matched to the parameters by position. gelenMiktar is a double,
            // and the other two are strings.
            object[] results = this.Invoke("StokHarSilGuncelleBedenMiktari", new object[] {
                        sthRECno,
                        gelenMiktar,
                        bedenNumarasi});
            // As with StokHarSilGuncelle, false is a reply from the service, while failures arrive
            // as exceptions.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of StokHarSilGuncelleBedenMiktari; complete it with the matching End
        /// method.
        /// </summary>
        public System.IAsyncResult BeginStokHarSilGuncelleBedenMiktari(string sthRECno, double gelenMiktar, string bedenNumarasi, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StokHarSilGuncelleBedenMiktari", new object[] {
                        sthRECno,
                        gelenMiktar,
                        bedenNumarasi}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits, rethrows any fault, and unboxes element 0 as a bool.
        /// </summary>
        public bool EndStokHarSilGuncelleBedenMiktari(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Takes 44 arguments: the common fields of BeginFaturaKaydet_V2 without the three Beden
        /// values, plus sth_stok_doviz_cinsi after sth_doviz_kodu and ssip_Guid after sip_Guid.
        /// Because most neighbouring parameters share a type, call sites should use named arguments
        /// to avoid silent misplacement.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIrsaliyeVeDAT", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydetIrsaliyeVeDAT(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid) {
            // The array order mirrors the parameter list exactly. Adding a field to the signature
            // without adding it here at the same position shifts every later value one slot.
            object[] results = this.Invoke("StokHarKaydetIrsaliyeVeDAT", new object[] {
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
                        sth_fileid});
            // The reply's string array is returned as is, including null; its meaning comes from
            // the service.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Same 44 arguments as the synchronous form, followed by callback and asyncState, which
        /// are not part of the request.
        /// </summary>
        public System.IAsyncResult BeginStokHarKaydetIrsaliyeVeDAT(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, System.AsyncCallback callback, object asyncState) {
            // Must stay identical in order to the array in StokHarKaydetIrsaliyeVeDAT, because
            // both send to the same operation name.
            return this.BeginInvoke("StokHarKaydetIrsaliyeVeDAT", new object[] {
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
                        sth_fileid}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply arrives, rethrows any fault, and returns element 0 as string[].
        /// </summary>
        public string[] EndStokHarKaydetIrsaliyeVeDAT(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same 44 arguments as StokHarKaydetIrsaliyeVeDAT, plus sth_isemri_gider_kodu
        /// and sth_proje_kodu at the end (46 in total), sent to a separate operation name. Both
        /// additions are strings placed last, so the first 44 positions line up with the shorter
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIrsaliyeVeDATWithProject", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydetIrsaliyeVeDATWithProject(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string sth_isemri_gider_kodu, string sth_proje_kodu) {
            // The two extra codes occupy the last two slots. Putting them earlier would move every
            // following value to the wrong parameter.
            object[] results = this.Invoke("StokHarKaydetIrsaliyeVeDATWithProject", new object[] {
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
                        sth_isemri_gider_kodu,
                        sth_proje_kodu});
            // Returned without inspection; null passes through.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same 46 request values; callback and asyncState stay local.
        /// </summary>
        public System.IAsyncResult BeginStokHarKaydetIrsaliyeVeDATWithProject(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string sth_isemri_gider_kodu, string sth_proje_kodu, System.AsyncCallback callback, object asyncState) {
            // Keep this order in step with the synchronous StokHarKaydetIrsaliyeVeDATWithProject
            // array.
            return this.BeginInvoke("StokHarKaydetIrsaliyeVeDATWithProject", new object[] {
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
                        sth_isemri_gider_kodu,
                        sth_proje_kodu}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits, rethrows any fault, and returns the string array from element 0.
        /// </summary>
        public string[] EndStokHarKaydetIrsaliyeVeDATWithProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// An operation with no return value. The call still blocks until the service answers, so
        /// it confirms that the request completed, and a fault still throws.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenSiparisTeslimMiktarGuncelle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BedenSiparisTeslimMiktarGuncelle(string sth_Guid, string sip_Guid, string BedenNumarasi) {
            // The array returned by Invoke is discarded because the operation declares no return
            // value. The three GUID and number strings are sent in declaration order.
            this.Invoke("BedenSiparisTeslimMiktarGuncelle", new object[] {
                        sth_Guid,
                        sip_Guid,
                        BedenNumarasi});
        }
        
        /// <summary>
        /// Non-blocking form; an error is seen only when EndBedenSiparisTeslimMiktarGuncelle is
        /// called.
        /// </summary>
        public System.IAsyncResult BeginBedenSiparisTeslimMiktarGuncelle(string sth_Guid, string sip_Guid, string BedenNumarasi, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BedenSiparisTeslimMiktarGuncelle", new object[] {
                        sth_Guid,
                        sip_Guid,
                        BedenNumarasi}, callback, asyncState);
        }
        
        /// <summary>
        /// Nothing is returned, but calling this is the only way to wait for completion and observe
        /// a fault from the call.
        /// </summary>
        public void EndBedenSiparisTeslimMiktarGuncelle(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Takes the same three strings as BedenSiparisTeslimMiktarGuncelle but goes to a separate
        /// operation, so the two are not interchangeable even though their signatures match.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenDepolarArasiSiparisTeslimMiktarGuncelle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BedenDepolarArasiSiparisTeslimMiktarGuncelle(string sth_Guid, string sip_Guid, string BedenNumarasi) {
            // sth_Guid, sip_Guid and BedenNumarasi are all strings, so a transposed pair here is
            // sent without any error.
            this.Invoke("BedenDepolarArasiSiparisTeslimMiktarGuncelle", new object[] {
                        sth_Guid,
                        sip_Guid,
                        BedenNumarasi});
        }
        
        /// <summary>
        /// Asynchronous form; completion and faults are observed only through the End method.
        /// </summary>
        public System.IAsyncResult BeginBedenDepolarArasiSiparisTeslimMiktarGuncelle(string sth_Guid, string sip_Guid, string BedenNumarasi, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BedenDepolarArasiSiparisTeslimMiktarGuncelle", new object[] {
                        sth_Guid,
                        sip_Guid,
                        BedenNumarasi}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply and rethrows any fault; there is no result to return.
        /// </summary>
        public void EndBedenDepolarArasiSiparisTeslimMiktarGuncelle(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Takes six strings. Values such as EVRAKSIRA, which the save methods take as an int, go
        /// here as text, so the caller must format them as the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenStokHareketMiktarGuncelle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BedenStokHareketMiktarGuncelle(string sth_Guid, string EVRAKSERI, string EVRAKSIRA, string STOKKODU, string BedenNumarasi, string EVRAKTIPI) {
            // All six values are strings, so the compiler cannot catch a reordering. The order
            // sth_Guid, EVRAKSERI, EVRAKSIRA, STOKKODU, BedenNumarasi, EVRAKTIPI must match the
            // declaration.
            this.Invoke("BedenStokHareketMiktarGuncelle", new object[] {
                        sth_Guid,
                        EVRAKSERI,
                        EVRAKSIRA,
                        STOKKODU,
                        BedenNumarasi,
                        EVRAKTIPI});
        }
        
        /// <summary>
        /// Non-blocking form of BedenStokHareketMiktarGuncelle; finish it with the matching End
        /// method.
        /// </summary>
        public System.IAsyncResult BeginBedenStokHareketMiktarGuncelle(string sth_Guid, string EVRAKSERI, string EVRAKSIRA, string STOKKODU, string BedenNumarasi, string EVRAKTIPI, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BedenStokHareketMiktarGuncelle", new object[] {
                        sth_Guid,
                        EVRAKSERI,
                        EVRAKSIRA,
                        STOKKODU,
                        BedenNumarasi,
                        EVRAKTIPI}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits and rethrows any fault; there is no value to read.
        /// </summary>
        public void EndBedenStokHareketMiktarGuncelle(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Same six-string signature as BedenStokHareketMiktarGuncelle but a different operation
        /// name. Choosing between them decides which server-side routine runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliye", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliye(string sth_Guid, string EVRAKSERI, string EVRAKSIRA, string STOKKODU, string BedenNumarasi, string EVRAKTIPI) {
            // Keep the order identical to the declaration; every slot is a string, so mistakes are
            // silent.
            this.Invoke("BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliye", new object[] {
                        sth_Guid,
                        EVRAKSERI,
                        EVRAKSIRA,
                        STOKKODU,
                        BedenNumarasi,
                        EVRAKTIPI});
        }
        
        /// <summary>
        /// Asynchronous form with the same six strings; callback and asyncState are not sent.
        /// </summary>
        public System.IAsyncResult BeginBedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliye(string sth_Guid, string EVRAKSERI, string EVRAKSIRA, string STOKKODU, string BedenNumarasi, string EVRAKTIPI, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliye", new object[] {
                        sth_Guid,
                        EVRAKSERI,
                        EVRAKSIRA,
                        STOKKODU,
                        BedenNumarasi,
                        EVRAKTIPI}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and surfaces any fault from the call.
        /// </summary>
        public void EndBedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliye(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Takes only the record's sth_Guid and returns nothing. Any outcome other than an
        /// exception has to be read back through another call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHareketiGuncelleBedenToplamindan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StokHareketiGuncelleBedenToplamindan(string sth_Guid) {
            // The single-element array carries sth_Guid; the reply array is ignored.
            this.Invoke("StokHareketiGuncelleBedenToplamindan", new object[] {
                        sth_Guid});
        }
        
        /// <summary>
        /// Non-blocking form of StokHareketiGuncelleBedenToplamindan.
        /// </summary>
        public System.IAsyncResult BeginStokHareketiGuncelleBedenToplamindan(string sth_Guid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StokHareketiGuncelleBedenToplamindan", new object[] {
                        sth_Guid}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply and rethrows any fault; this is the point where failure becomes
        /// visible to an asynchronous caller.
        /// </summary>
        public void EndStokHareketiGuncelleBedenToplamindan(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
}
