/*
 * Sends records to a remote SOAP service over HTTP and returns the service's boolean reply, with
 * one remote operation per method group. Each operation has a blocking form built on
 * SoapHttpClientProtocol.Invoke, and most also have a Begin/End pair built on BeginInvoke and
 * EndInvoke. In a pair, End must receive the IAsyncResult that its own Begin returned. Every
 * method packs its parameters into an object array in declaration order. The base class then
 * serializes them as a document/literal wrapped message whose child element names come from the
 * parameter names, and the reply's first value is unboxed to bool. The endpoint Url, credentials
 * and Timeout are properties of the one shared instance, so every call here uses the same
 * settings.
 */
namespace WS.WSOtomasyon {
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Binds NakliyeKontrolKaydetV2Market to a SOAPAction header value and to the namespace of
        /// its request and response wrapper elements. These values must agree with the service's
        /// description for the request to be dispatched. Wrapped style puts all sixteen arguments
        /// inside one element named after the operation. Literal use writes them as plain
        /// schema-typed elements without SOAP encoding attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NakliyeKontrolKaydetV2Market", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool NakliyeKontrolKaydetV2Market(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, string STOKKODU, string BARKOD, string BEDENKODU, string BEDENNUMARASI, double MIKTAR, string KONTROLGUID, int KAYNAKDEPO, int HEDEFDEPO, int NAKLIYEDEPO, string ADRESKODU) {
            // The string given to Invoke must be the exact name of this method, because the base
            // class uses that name to find this method's attribute and parameter list. The array
            // is matched to those parameters by position, so its order must follow the signature.
            // For example, swapping KAYNAKDEPO and HEDEFDEPO here would send each value under the
            // other's element name. Invoke blocks until the reply arrives or Timeout expires. A
            // fault reply is raised as SoapException and a transport failure as WebException.
            object[] results = this.Invoke("NakliyeKontrolKaydetV2Market", new object[] {
                        TERMINALNO,
                        KULLANICIADI,
                        EVRAKSERI,
                        EVRAKSIRA,
                        TARIH,
                        KAYITZAMANI,
                        STOKKODU,
                        BARKOD,
                        BEDENKODU,
                        BEDENNUMARASI,
                        MIKTAR,
                        KONTROLGUID,
                        KAYNAKDEPO,
                        HEDEFDEPO,
                        NAKLIYEDEPO,
                        ADRESKODU});
            // results holds the values read from the reply, and index 0 is the operation's return
            // value. The cast unboxes it, so it succeeds only when the deserialized value is a
            // bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking the caller. The callback runs once the exchange
        /// completes, and asyncState comes back unchanged through IAsyncResult.AsyncState, so
        /// callers can use it to tell concurrent requests apart.
        /// </summary>
        public System.IAsyncResult BeginNakliyeKontrolKaydetV2Market(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, string STOKKODU, string BARKOD, string BEDENKODU, string BEDENNUMARASI, double MIKTAR, string KONTROLGUID, int KAYNAKDEPO, int HEDEFDEPO, int NAKLIYEDEPO, string ADRESKODU, System.AsyncCallback callback, object asyncState) {
            // Uses the same operation name and positional order as the blocking form, so the two
            // must be changed together when a parameter is added or moved.
            return this.BeginInvoke("NakliyeKontrolKaydetV2Market", new object[] {
                        TERMINALNO,
                        KULLANICIADI,
                        EVRAKSERI,
                        EVRAKSIRA,
                        TARIH,
                        KAYITZAMANI,
                        STOKKODU,
                        BARKOD,
                        BEDENKODU,
                        BEDENNUMARASI,
                        MIKTAR,
                        KONTROLGUID,
                        KAYNAKDEPO,
                        HEDEFDEPO,
                        NAKLIYEDEPO,
                        ADRESKODU}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a request started by BeginNakliyeKontrolKaydetV2Market and yields the same bool
        /// that the blocking call would have returned.
        /// </summary>
        public bool EndNakliyeKontrolKaydetV2Market(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running. It rethrows any SoapException or
            // WebException that the request produced, so this call is where failures of the
            // non-blocking path become visible.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxed exactly as in the blocking form, from the first value of the reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Binds NakliyeKontrolKaydet to its own SOAPAction and namespace. Its first sixteen
        /// parameters match NakliyeKontrolKaydetV2Market in name and order. It adds STH_GUID,
        /// BEDEN_GUID, STH_MIKTAR and BEDEN_MIKTAR after ADRESKODU, so a caller moving between the
        /// two operations only appends those four arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NakliyeKontrolKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool NakliyeKontrolKaydet(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, string STOKKODU, string BARKOD, string BEDENKODU, string BEDENNUMARASI, double MIKTAR, string KONTROLGUID, int KAYNAKDEPO, int HEDEFDEPO, int NAKLIYEDEPO, string ADRESKODU, string STH_GUID, string BEDEN_GUID, double STH_MIKTAR, double BEDEN_MIKTAR) {
            // Twenty values, with zero-based indexes 0 to 15 shared with V2Market and STH_GUID at
            // index 16 through BEDEN_MIKTAR at index 19. Doubles such as MIKTAR are written
            // through XmlConvert, so 2.5 goes out as 2.5 whatever the thread's culture is.
            object[] results = this.Invoke("NakliyeKontrolKaydet", new object[] {
                        TERMINALNO,
                        KULLANICIADI,
                        EVRAKSERI,
                        EVRAKSIRA,
                        TARIH,
                        KAYITZAMANI,
                        STOKKODU,
                        BARKOD,
                        BEDENKODU,
                        BEDENNUMARASI,
                        MIKTAR,
                        KONTROLGUID,
                        KAYNAKDEPO,
                        HEDEFDEPO,
                        NAKLIYEDEPO,
                        ADRESKODU,
                        STH_GUID,
                        BEDEN_GUID,
                        STH_MIKTAR,
                        BEDEN_MIKTAR});
            // Index 0 of the reply is the boolean result, unboxed as in every other operation
            // here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of NakliyeKontrolKaydet. The twenty data parameters come first, then
        /// the callback and the state object that is returned through IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginNakliyeKontrolKaydet(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, string STOKKODU, string BARKOD, string BEDENKODU, string BEDENNUMARASI, double MIKTAR, string KONTROLGUID, int KAYNAKDEPO, int HEDEFDEPO, int NAKLIYEDEPO, string ADRESKODU, string STH_GUID, string BEDEN_GUID, double STH_MIKTAR, double BEDEN_MIKTAR, System.AsyncCallback callback, object asyncState) {
            // The array must list the same twenty values, in the same order, as the blocking call.
            return this.BeginInvoke("NakliyeKontrolKaydet", new object[] {
                        TERMINALNO,
                        KULLANICIADI,
                        EVRAKSERI,
                        EVRAKSIRA,
                        TARIH,
                        KAYITZAMANI,
                        STOKKODU,
                        BARKOD,
                        BEDENKODU,
                        BEDENNUMARASI,
                        MIKTAR,
                        KONTROLGUID,
                        KAYNAKDEPO,
                        HEDEFDEPO,
                        NAKLIYEDEPO,
                        ADRESKODU,
                        STH_GUID,
                        BEDEN_GUID,
                        STH_MIKTAR,
                        BEDEN_MIKTAR}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginNakliyeKontrolKaydet request. Passing an IAsyncResult from a different
        /// Begin call would read another operation's reply.
        /// </summary>
        public bool EndNakliyeKontrolKaydet(System.IAsyncResult asyncResult) {
            // Blocks until the request finishes and rethrows any fault or transport error that the
            // request raised.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the first reply value as bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Binds SevkiyatEtiketiKaydet to its SOAPAction. Its first six parameters match the other
        /// operations. It then sends GUNCELLEMEZAMANI, IRSALIYESERI, IRSALIYESIRA, AKTIF,
        /// SABLONADI, YAZICIADI and ETIKETMIKTARI, which makes thirteen elements in all. AKTIF and
        /// ETIKETMIKTARI are int values written as schema integers, so their meaning depends only
        /// on what the service accepts.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SevkiyatEtiketiKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SevkiyatEtiketiKaydet(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, string IRSALIYESERI, int IRSALIYESIRA, int AKTIF, string SABLONADI, string YAZICIADI, int ETIKETMIKTARI) {
            // Thirteen values in signature order. GUNCELLEMEZAMANI at index 6 is the third
            // DateTime and sits between KAYITZAMANI and IRSALIYESERI.
            object[] results = this.Invoke("SevkiyatEtiketiKaydet", new object[] {
                        TERMINALNO,
                        KULLANICIADI,
                        EVRAKSERI,
                        EVRAKSIRA,
                        TARIH,
                        KAYITZAMANI,
                        GUNCELLEMEZAMANI,
                        IRSALIYESERI,
                        IRSALIYESIRA,
                        AKTIF,
                        SABLONADI,
                        YAZICIADI,
                        ETIKETMIKTARI});
            // Unboxes the service's boolean reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of SevkiyatEtiketiKaydet, with callback and state following the
        /// thirteen data parameters.
        /// </summary>
        public System.IAsyncResult BeginSevkiyatEtiketiKaydet(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, string IRSALIYESERI, int IRSALIYESIRA, int AKTIF, string SABLONADI, string YAZICIADI, int ETIKETMIKTARI, System.AsyncCallback callback, object asyncState) {
            // Keeps the same order as the blocking form, so both arrays change together.
            return this.BeginInvoke("SevkiyatEtiketiKaydet", new object[] {
                        TERMINALNO,
                        KULLANICIADI,
                        EVRAKSERI,
                        EVRAKSIRA,
                        TARIH,
                        KAYITZAMANI,
                        GUNCELLEMEZAMANI,
                        IRSALIYESERI,
                        IRSALIYESIRA,
                        AKTIF,
                        SABLONADI,
                        YAZICIADI,
                        ETIKETMIKTARI}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSevkiyatEtiketiKaydet and returns its boolean result.
        /// </summary>
        public bool EndSevkiyatEtiketiKaydet(System.IAsyncResult asyncResult) {
            // Waits for completion if needed and surfaces any error from the request.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the return value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Binds AdresSayimKaydet, which takes twenty-six parameters. In this operation ONAY is the
        /// twenty-fourth parameter and is followed by BARKODTEK and PALETNO. In
        /// AdresSayimKaydetBedenMiktar and its Offline variant, BEDENKODU and BEDENNUMARASI come
        /// after AKTIF and ONAY is last. Positional callers switching between these operations must
        /// reorder arguments, not just rename the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresSayimKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresSayimKaydet(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int ONAY, string BARKODTEK, int PALETNO) {
            // Indexes 0 to 22, from TERMINALNO through AKTIF, match AdresSayimKaydetBedenMiktar
            // and AdresYerlesimKaydetSiparisToplama. Indexes 23 to 25 hold ONAY, BARKODTEK and
            // PALETNO.
            object[] results = this.Invoke("AdresSayimKaydet", new object[] {
                        TERMINALNO,
                        KULLANICIADI,
                        EVRAKSERI,
                        EVRAKSIRA,
                        TARIH,
                        KAYITZAMANI,
                        GUNCELLEMEZAMANI,
                        DEPONO,
                        STOKKODU,
                        PARTIKODU,
                        LOTNO,
                        SERINUMARASI,
                        MIKTAR,
                        SIRANO,
                        BAGLISATIRID,
                        ADRESKODU,
                        OKUTULANBARKOD,
                        TAKIPNOANA,
                        TAKIPNO,
                        EVRAKTIPI,
                        GIRISCIKISTIPI,
                        NORMALIADE,
                        AKTIF,
                        ONAY,
                        BARKODTEK,
                        PALETNO});
            // Unboxes the first reply value to bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of AdresSayimKaydet. Its twenty-six data parameters come first, in the
        /// same order, followed by the callback and the state object.
        /// </summary>
        public System.IAsyncResult BeginAdresSayimKaydet(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int ONAY, string BARKODTEK, int PALETNO, System.AsyncCallback callback, object asyncState) {
            // Must list the same twenty-six values in the same order as the blocking form.
            return this.BeginInvoke("AdresSayimKaydet", new object[] {
                        TERMINALNO,
                        KULLANICIADI,
                        EVRAKSERI,
                        EVRAKSIRA,
                        TARIH,
                        KAYITZAMANI,
                        GUNCELLEMEZAMANI,
                        DEPONO,
                        STOKKODU,
                        PARTIKODU,
                        LOTNO,
                        SERINUMARASI,
                        MIKTAR,
                        SIRANO,
                        BAGLISATIRID,
                        ADRESKODU,
                        OKUTULANBARKOD,
                        TAKIPNOANA,
                        TAKIPNO,
                        EVRAKTIPI,
                        GIRISCIKISTIPI,
                        NORMALIADE,
                        AKTIF,
                        ONAY,
                        BARKODTEK,
                        PALETNO}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginAdresSayimKaydet request and returns the service's boolean.
        /// </summary>
        public bool EndAdresSayimKaydet(System.IAsyncResult asyncResult) {
            // Rethrows any fault raised while the request ran, and blocks first if the request is
            // unfinished.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the return value from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Binds AdresSayimKaydetBedenMiktarOffline. Its signature is identical to
        /// AdresSayimKaydetBedenMiktar, and only the operation name and SOAPAction differ. The
        /// method a caller picks is therefore the only thing that decides which remote operation
        /// receives the same data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresSayimKaydetBedenMiktarOffline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresSayimKaydetBedenMiktarOffline(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, string BEDENKODU, string BEDENNUMARASI, int ONAY) {
            // Twenty-six values. BEDENKODU at index 23 and BEDENNUMARASI at index 24 come before
            // ONAY at index 25.
            object[] results = this.Invoke("AdresSayimKaydetBedenMiktarOffline", new object[] {
                        TERMINALNO,
                        KULLANICIADI,
                        EVRAKSERI,
                        EVRAKSIRA,
                        TARIH,
                        KAYITZAMANI,
                        GUNCELLEMEZAMANI,
                        DEPONO,
                        STOKKODU,
                        PARTIKODU,
                        LOTNO,
                        SERINUMARASI,
                        MIKTAR,
                        SIRANO,
                        BAGLISATIRID,
                        ADRESKODU,
                        OKUTULANBARKOD,
                        TAKIPNOANA,
                        TAKIPNO,
                        EVRAKTIPI,
                        GIRISCIKISTIPI,
                        NORMALIADE,
                        AKTIF,
                        BEDENKODU,
                        BEDENNUMARASI,
                        ONAY});
            // Unboxes the boolean reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the Offline operation, taking the same twenty-six parameters
        /// followed by callback and state.
        /// </summary>
        public System.IAsyncResult BeginAdresSayimKaydetBedenMiktarOffline(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, string BEDENKODU, string BEDENNUMARASI, int ONAY, System.AsyncCallback callback, object asyncState) {
            // Uses the same order as the blocking Offline call, so both change together.
            return this.BeginInvoke("AdresSayimKaydetBedenMiktarOffline", new object[] {
                        TERMINALNO,
                        KULLANICIADI,
                        EVRAKSERI,
                        EVRAKSIRA,
                        TARIH,
                        KAYITZAMANI,
                        GUNCELLEMEZAMANI,
                        DEPONO,
                        STOKKODU,
                        PARTIKODU,
                        LOTNO,
                        SERINUMARASI,
                        MIKTAR,
                        SIRANO,
                        BAGLISATIRID,
                        ADRESKODU,
                        OKUTULANBARKOD,
                        TAKIPNOANA,
                        TAKIPNO,
                        EVRAKTIPI,
                        GIRISCIKISTIPI,
                        NORMALIADE,
                        AKTIF,
                        BEDENKODU,
                        BEDENNUMARASI,
                        ONAY}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginAdresSayimKaydetBedenMiktarOffline. It must receive that method's
        /// IAsyncResult and not one from the non-Offline operation.
        /// </summary>
        public bool EndAdresSayimKaydetBedenMiktarOffline(System.IAsyncResult asyncResult) {
            // Waits for the request and rethrows its errors.
            object[] results = this.EndInvoke(asyncResult);
            // Returns index 0 as bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Binds SeriTopluKaydet, whose twenty-seven parameters are lowercase sth_ names except
        /// SIFRE and AKTIF. Element names follow parameter names and XML names are case-sensitive.
        /// Renaming a parameter, even only in case, therefore changes the message the service
        /// receives. The three DateTime parameters are the third to fifth arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeriTopluKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SeriTopluKaydet(string sth_create_user, string SIFRE, System.DateTime sth_create_date, System.DateTime sth_tarih, System.DateTime sth_belge_tarih, string sth_evrakno_seri, int sth_evrakno_sira, string sth_belge_no, string sth_detay, int sth_tip, int sth_cins, int sth_normal_iade, int sth_evraktip, int sth_giris_depo_no, int sth_cikis_depo_no, int sth_adres_no, int sth_har_doviz_cinsi, int sth_disticaret_turu, string sth_cari_kodu, string sth_cari_srm_merkezi, string sth_exim_kodu, string sth_plasiyer_kodu, string sth_sip_evrakno_seri, int sth_sip_evrakno_sira, int sth_sip_tip, int sth_sip_cins, int AKTIF) {
            // Twenty-seven values in signature order. sth_evrakno_sira at index 6 and
            // sth_sip_evrakno_sira at index 23 are both int and sit next to their seri strings, so
            // swapping them would go unnoticed by the compiler.
            object[] results = this.Invoke("SeriTopluKaydet", new object[] {
                        sth_create_user,
                        SIFRE,
                        sth_create_date,
                        sth_tarih,
                        sth_belge_tarih,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_belge_no,
                        sth_detay,
                        sth_tip,
                        sth_cins,
                        sth_normal_iade,
                        sth_evraktip,
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_adres_no,
                        sth_har_doviz_cinsi,
                        sth_disticaret_turu,
                        sth_cari_kodu,
                        sth_cari_srm_merkezi,
                        sth_exim_kodu,
                        sth_plasiyer_kodu,
                        sth_sip_evrakno_seri,
                        sth_sip_evrakno_sira,
                        sth_sip_tip,
                        sth_sip_cins,
                        AKTIF});
            // Unboxes the first reply value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of SeriTopluKaydet, with callback and state after the twenty-seven
        /// data parameters.
        /// </summary>
        public System.IAsyncResult BeginSeriTopluKaydet(string sth_create_user, string SIFRE, System.DateTime sth_create_date, System.DateTime sth_tarih, System.DateTime sth_belge_tarih, string sth_evrakno_seri, int sth_evrakno_sira, string sth_belge_no, string sth_detay, int sth_tip, int sth_cins, int sth_normal_iade, int sth_evraktip, int sth_giris_depo_no, int sth_cikis_depo_no, int sth_adres_no, int sth_har_doviz_cinsi, int sth_disticaret_turu, string sth_cari_kodu, string sth_cari_srm_merkezi, string sth_exim_kodu, string sth_plasiyer_kodu, string sth_sip_evrakno_seri, int sth_sip_evrakno_sira, int sth_sip_tip, int sth_sip_cins, int AKTIF, System.AsyncCallback callback, object asyncState) {
            // The array order must match the blocking form and the signature exactly.
            return this.BeginInvoke("SeriTopluKaydet", new object[] {
                        sth_create_user,
                        SIFRE,
                        sth_create_date,
                        sth_tarih,
                        sth_belge_tarih,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_belge_no,
                        sth_detay,
                        sth_tip,
                        sth_cins,
                        sth_normal_iade,
                        sth_evraktip,
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_adres_no,
                        sth_har_doviz_cinsi,
                        sth_disticaret_turu,
                        sth_cari_kodu,
                        sth_cari_srm_merkezi,
                        sth_exim_kodu,
                        sth_plasiyer_kodu,
                        sth_sip_evrakno_seri,
                        sth_sip_evrakno_sira,
                        sth_sip_tip,
                        sth_sip_cins,
                        AKTIF}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSeriTopluKaydet and returns the service's boolean.
        /// </summary>
        public bool EndSeriTopluKaydet(System.IAsyncResult asyncResult) {
            // Blocks until done and surfaces faults or transport errors from the request.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the return value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Binds AdresSayimKaydetBedenMiktar under its own SOAPAction. It takes the same parameters
        /// as the Offline variant, with BEDENKODU and BEDENNUMARASI inserted after AKTIF and ONAY
        /// last.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresSayimKaydetBedenMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresSayimKaydetBedenMiktar(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, string BEDENKODU, string BEDENNUMARASI, int ONAY) {
            // Twenty-six values, with the same positions as the Offline variant.
            object[] results = this.Invoke("AdresSayimKaydetBedenMiktar", new object[] {
                        TERMINALNO,
                        KULLANICIADI,
                        EVRAKSERI,
                        EVRAKSIRA,
                        TARIH,
                        KAYITZAMANI,
                        GUNCELLEMEZAMANI,
                        DEPONO,
                        STOKKODU,
                        PARTIKODU,
                        LOTNO,
                        SERINUMARASI,
                        MIKTAR,
                        SIRANO,
                        BAGLISATIRID,
                        ADRESKODU,
                        OKUTULANBARKOD,
                        TAKIPNOANA,
                        TAKIPNO,
                        EVRAKTIPI,
                        GIRISCIKISTIPI,
                        NORMALIADE,
                        AKTIF,
                        BEDENKODU,
                        BEDENNUMARASI,
                        ONAY});
            // Unboxes the boolean reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of AdresSayimKaydetBedenMiktar, with the same twenty-six parameters
        /// followed by callback and state.
        /// </summary>
        public System.IAsyncResult BeginAdresSayimKaydetBedenMiktar(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, string BEDENKODU, string BEDENNUMARASI, int ONAY, System.AsyncCallback callback, object asyncState) {
            // Keeps the same order as the blocking form.
            return this.BeginInvoke("AdresSayimKaydetBedenMiktar", new object[] {
                        TERMINALNO,
                        KULLANICIADI,
                        EVRAKSERI,
                        EVRAKSIRA,
                        TARIH,
                        KAYITZAMANI,
                        GUNCELLEMEZAMANI,
                        DEPONO,
                        STOKKODU,
                        PARTIKODU,
                        LOTNO,
                        SERINUMARASI,
                        MIKTAR,
                        SIRANO,
                        BAGLISATIRID,
                        ADRESKODU,
                        OKUTULANBARKOD,
                        TAKIPNOANA,
                        TAKIPNO,
                        EVRAKTIPI,
                        GIRISCIKISTIPI,
                        NORMALIADE,
                        AKTIF,
                        BEDENKODU,
                        BEDENNUMARASI,
                        ONAY}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginAdresSayimKaydetBedenMiktar and returns its boolean result.
        /// </summary>
        public bool EndAdresSayimKaydetBedenMiktar(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any error from the request.
            object[] results = this.EndInvoke(asyncResult);
            // Reads index 0 as bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Binds AdresYerlesimKaydetSiparisToplama, which takes twenty-eight parameters. The first
        /// twenty-three, TERMINALNO through AKTIF, match AdresSayimKaydet. KOLINO, BARKODTEK,
        /// RAMPAKODU, PROJEKODU and KOLIADI follow them. BARKODTEK is the twenty-fifth parameter
        /// here, but the twenty-fifth in AdresSayimKaydet, which puts ONAY before it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydetSiparisToplama", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydetSiparisToplama(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int KOLINO, string BARKODTEK, string RAMPAKODU, string PROJEKODU, string KOLIADI) {
            // Twenty-eight values. KOLINO at index 23 is an int and the remaining four are
            // strings, ending with KOLIADI at index 27. The call blocks for up to Timeout.
            object[] results = this.Invoke("AdresYerlesimKaydetSiparisToplama", new object[] {
                        TERMINALNO,
                        KULLANICIADI,
                        EVRAKSERI,
                        EVRAKSIRA,
                        TARIH,
                        KAYITZAMANI,
                        GUNCELLEMEZAMANI,
                        DEPONO,
                        STOKKODU,
                        PARTIKODU,
                        LOTNO,
                        SERINUMARASI,
                        MIKTAR,
                        SIRANO,
                        BAGLISATIRID,
                        ADRESKODU,
                        OKUTULANBARKOD,
                        TAKIPNOANA,
                        TAKIPNO,
                        EVRAKTIPI,
                        GIRISCIKISTIPI,
                        NORMALIADE,
                        AKTIF,
                        KOLINO,
                        BARKODTEK,
                        RAMPAKODU,
                        PROJEKODU,
                        KOLIADI});
            // Unboxes the service's boolean reply from the first result value.
            return ((bool)(results[0]));
        }
    }
}
