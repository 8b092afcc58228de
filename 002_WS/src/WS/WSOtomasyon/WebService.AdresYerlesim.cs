/*
 * Builds SOAP requests from long lists of scalar fields, sends them to a remote web service, and
 * returns the service's boolean reply. Operations appear as a blocking method that calls Invoke, a
 * Begin method that starts the same request through BeginInvoke and returns an IAsyncResult, and
 * an End method that takes that IAsyncResult and unpacks the reply. Arguments are passed only as
 * positional object arrays, so each array's order must follow the parameter order of the
 * attributed method whose name is given as the first argument. The endpoint URL, timeout and
 * credentials live in the SoapHttpClientProtocol base class, and every call made on one instance
 * shares them.
 */
namespace WS.WSOtomasyon {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BeginAdresYerlesimKaydetSiparisToplama(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int KOLINO, string BARKODTEK, string RAMPAKODU, string PROJEKODU, string KOLIADI, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke returns at once and runs the HTTP exchange in the background. The
            // framework looks up the method named by the first argument on this class and reads
            // its SOAP attribute and parameter list from there, so that name and this array's 28
            // positions must stay in step with it. The first 25 values match AdresYerlesimKaydet;
            // RAMPAKODU, PROJEKODU and KOLIADI follow at indexes 25, 26 and 27. The callback runs
            // when the reply arrives, and asyncState comes back as the IAsyncResult's AsyncState.
            return this.BeginInvoke("AdresYerlesimKaydetSiparisToplama", new object[] {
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
                        KOLIADI}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAdresYerlesimKaydetSiparisToplama(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the request started by BeginAdresYerlesimKaydetSiparisToplama
            // completes, and it rethrows any SoapException or WebException from that call here.
            // The IAsyncResult must be the one that the matching Begin method returned.
            object[] results = this.EndInvoke(asyncResult);
            // The call has no out or ref parameters, so results holds only the return value at
            // index 0. The unboxing cast needs a real bool there; a null would throw.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydet(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int KOLINO, string BARKODTEK) {
            // Invoke blocks the calling thread for the full round trip, up to the base class
            // Timeout. It sends these 25 values as the children of one wrapped request element, in
            // this order, with BARKODTEK last at index 24. TARIH, KAYITZAMANI and GUNCELLEMEZAMANI
            // are written as xs:dateTime, so their DateTimeKind decides whether a time zone offset
            // is included in the text.
            object[] results = this.Invoke("AdresYerlesimKaydet", new object[] {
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
                        BARKODTEK});
            // A SOAP fault from the server or a transport failure throws from Invoke instead of
            // reaching this line. A false result therefore means the service actually replied
            // false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAdresYerlesimKaydet(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int KOLINO, string BARKODTEK, System.AsyncCallback callback, object asyncState) {
            // Starts the same request as AdresYerlesimKaydet, with the same 25 values in the same
            // order. If the synchronous signature changes, this array must be changed with it,
            // because BeginInvoke reads the types from that method.
            return this.BeginInvoke("AdresYerlesimKaydet", new object[] {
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
                        BARKODTEK}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAdresYerlesimKaydet(System.IAsyncResult asyncResult) {
            // Pairs with BeginAdresYerlesimKaydet. Calling this before the request finishes blocks
            // the caller. A failure from the background call surfaces here, not in the callback.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks the reply in the same way as the synchronous method: index 0 of the result
            // array, unboxed to bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydetKolili", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydetKolili(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int KOLINO, string BARKODTEK, string KOLIADI) {
            // Sends 26 values: the 25 from AdresYerlesimKaydet in the same order, followed by
            // KOLIADI at index 25. Server-side element names come from the parameter names, so
            // renaming a parameter changes the request XML.
            object[] results = this.Invoke("AdresYerlesimKaydetKolili", new object[] {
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
                        KOLIADI});
            // Returns the service's reply. Faults and transport errors throw from Invoke, so they
            // never reach this line.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAdresYerlesimKaydetKolili(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int KOLINO, string BARKODTEK, string KOLIADI, System.AsyncCallback callback, object asyncState) {
            // Starts the request of AdresYerlesimKaydetKolili with the same 26 values. KOLIADI
            // must stay last, just before callback and asyncState, which are not sent.
            return this.BeginInvoke("AdresYerlesimKaydetKolili", new object[] {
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
                        KOLIADI}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAdresYerlesimKaydetKolili(System.IAsyncResult asyncResult) {
            // EndInvoke must get the IAsyncResult from BeginAdresYerlesimKaydetKolili. It blocks
            // until that request completes and rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the single return value at index 0 and unboxes it to bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydetWithProject", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydetWithProject(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int KOLINO, string BARKODTEK, string PROJEKODU) {
            // Sends 26 values: the 25 from AdresYerlesimKaydet, then PROJEKODU at index 25. This
            // has the same count as the Kolili variant but a different element name, so the two
            // lists cannot be swapped.
            object[] results = this.Invoke("AdresYerlesimKaydetWithProject", new object[] {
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
                        PROJEKODU});
            // Returns the service's reply. A server fault arrives as an exception from Invoke, not
            // as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAdresYerlesimKaydetWithProject(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int KOLINO, string BARKODTEK, string PROJEKODU, System.AsyncCallback callback, object asyncState) {
            // Starts the WithProject request in the background with the same 26 values. The method
            // name string must match the attributed synchronous method exactly.
            return this.BeginInvoke("AdresYerlesimKaydetWithProject", new object[] {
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
                        PROJEKODU}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAdresYerlesimKaydetWithProject(System.IAsyncResult asyncResult) {
            // Blocks until the WithProject request completes and rethrows its SoapException or
            // WebException, if any. Call it only once for each IAsyncResult.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the deserialized return value, and the cast unboxes it to bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydetWithProjectKolili", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydetWithProjectKolili(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int KOLINO, string BARKODTEK, string PROJEKODU, string KOLIADI) {
            // Sends 27 values: the 25 shared ones, then PROJEKODU at index 25 and KOLIADI at index
            // 26. The same two fields come in the same order, one place later, in the
            // SiparisToplama array after RAMPAKODU.
            object[] results = this.Invoke("AdresYerlesimKaydetWithProjectKolili", new object[] {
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
                        PROJEKODU,
                        KOLIADI});
            // Returns the reply for the combined project and KOLIADI request. Exceptions from
            // Invoke take the place of a false result when the call itself fails.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAdresYerlesimKaydetWithProjectKolili(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int KOLINO, string BARKODTEK, string PROJEKODU, string KOLIADI, System.AsyncCallback callback, object asyncState) {
            // Starts the WithProjectKolili request with the same 27 values. PROJEKODU must come
            // before KOLIADI here as well, matching the synchronous signature.
            return this.BeginInvoke("AdresYerlesimKaydetWithProjectKolili", new object[] {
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
                        PROJEKODU,
                        KOLIADI}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAdresYerlesimKaydetWithProjectKolili(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the request started by BeginAdresYerlesimKaydetWithProjectKolili
            // and rethrows any failure from it.
            object[] results = this.EndInvoke(asyncResult);
            // Takes the only element of the result array and unboxes it to bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenHareketKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BedenHareketKaydet(string kullaniciAdi, int BdnHar_Tipi, string BdnHar_Guid, string BdnHar_Har_uid, int BdnHar_BedenNo, double BdnHar_HarGor, float BdnHar_KnsIsGor, float BdnHar_KnsFat, float BdnHar_TesMik, float BdnHar_rezervasyon_miktari, float BdnHar_rezerveden_teslim_edilen) {
            // Sends 11 values, with kullaniciAdi first and the BdnHar_ fields after it in
            // signature order. BdnHar_HarGor is a double and goes out as xs:double. The five
            // fields after it are float and go out as xs:float with about seven significant
            // digits, so 1234567.89 passed as one of them is sent as 1234567.875.
            object[] results = this.Invoke("BedenHareketKaydet", new object[] {
                        kullaniciAdi,
                        BdnHar_Tipi,
                        BdnHar_Guid,
                        BdnHar_Har_uid,
                        BdnHar_BedenNo,
                        BdnHar_HarGor,
                        BdnHar_KnsIsGor,
                        BdnHar_KnsFat,
                        BdnHar_TesMik,
                        BdnHar_rezervasyon_miktari,
                        BdnHar_rezerveden_teslim_edilen});
            // Returns the service's reply for the BedenHareketKaydet record. Server faults and
            // HTTP errors throw from Invoke instead.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBedenHareketKaydet(string kullaniciAdi, int BdnHar_Tipi, string BdnHar_Guid, string BdnHar_Har_uid, int BdnHar_BedenNo, double BdnHar_HarGor, float BdnHar_KnsIsGor, float BdnHar_KnsFat, float BdnHar_TesMik, float BdnHar_rezervasyon_miktari, float BdnHar_rezerveden_teslim_edilen, System.AsyncCallback callback, object asyncState) {
            // Starts the BedenHareketKaydet request in the background. The argument values are
            // boxed into the array at call time, so changing the caller's variables afterwards
            // does not change what is sent.
            return this.BeginInvoke("BedenHareketKaydet", new object[] {
                        kullaniciAdi,
                        BdnHar_Tipi,
                        BdnHar_Guid,
                        BdnHar_Har_uid,
                        BdnHar_BedenNo,
                        BdnHar_HarGor,
                        BdnHar_KnsIsGor,
                        BdnHar_KnsFat,
                        BdnHar_TesMik,
                        BdnHar_rezervasyon_miktari,
                        BdnHar_rezerveden_teslim_edilen}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndBedenHareketKaydet(System.IAsyncResult asyncResult) {
            // Pairs with BeginBedenHareketKaydet. It blocks until the exchange completes and
            // rethrows any failure from it.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the single return value at index 0 to bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydetEticaret", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydetEticaret(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int KOLINO, string BEDENKODU, string BEDENNUMARASI, string MODELKODU) {
            // Sends 27 values. The first 24 match AdresYerlesimKaydet up to KOLINO; BARKODTEK is
            // replaced by BEDENKODU, BEDENNUMARASI and MODELKODU at indexes 24, 25 and 26. A
            // caller moving from another variant must drop BARKODTEK rather than append after it.
            object[] results = this.Invoke("AdresYerlesimKaydetEticaret", new object[] {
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
                        BEDENKODU,
                        BEDENNUMARASI,
                        MODELKODU});
            // Returns the service's reply. A false value comes only from the service itself,
            // because failed calls throw from Invoke.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAdresYerlesimKaydetEticaret(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int KOLINO, string BEDENKODU, string BEDENNUMARASI, string MODELKODU, System.AsyncCallback callback, object asyncState) {
            // Starts the Eticaret request with the same 27 values. The last three must stay in the
            // order BEDENKODU, BEDENNUMARASI, MODELKODU to match the synchronous method.
            return this.BeginInvoke("AdresYerlesimKaydetEticaret", new object[] {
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
                        BEDENKODU,
                        BEDENNUMARASI,
                        MODELKODU}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAdresYerlesimKaydetEticaret(System.IAsyncResult asyncResult) {
            // Waits for the Eticaret request started by the matching Begin method and rethrows its
            // SoapException or WebException, if one occurred.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the deserialized reply, which is unboxed to bool and returned.
            return ((bool)(results[0]));
        }
    }
}
