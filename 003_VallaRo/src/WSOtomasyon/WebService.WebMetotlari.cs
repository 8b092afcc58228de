#pragma warning disable 1591

namespace VallaRo.WSOtomasyon {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    // The web methods this program calls, in the form wsdl.exe generates them. MailGonder and
    // KayitFormu are served by the registration service, which is not part of this repository.
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydet(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, int SIRANO, int BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int KOLINO) {
            // Invoke maps array entries to the operation's parameters by position, so this order
            // must match the method signature exactly; a SOAP fault from the service is raised as
            // an exception here.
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
                        KOLINO});
            // The first element of the response array holds the operation's return value, handed
            // back unchanged as the success flag.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailGonder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MailGonder(string ip, string konu, string govde) {
            // No return value is read, but Invoke still waits for the reply and throws if the
            // service answers with a fault.
            this.Invoke("MailGonder", new object[] {
                        ip,
                        konu,
                        govde});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KayitFormu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KayitFormu(string ip, string konu, string govde, string mikroDB, string firmaAdi, string vergiDairesi, string vergiNumarasi, string ePosta, string sehir, string ulke, string telefon, string lisansNumarasi) {
            // All twelve values go in parameter order; swapping two strings would not fail at
            // compile time but would send them under the wrong names.
            this.Invoke("KayitFormu", new object[] {
                        ip,
                        konu,
                        govde,
                        mikroDB,
                        firmaAdi,
                        vergiDairesi,
                        vergiNumarasi,
                        ePosta,
                        sehir,
                        ulke,
                        telefon,
                        lisansNumarasi});
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            // Null or empty is rejected before building a Uri, which would otherwise throw.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A non-empty relative or malformed URL makes this constructor throw a
            // UriFormatException instead of returning false.
            System.Uri wsUri = new System.Uri(url);
            // The host comparison ignores case, so "LOCALHOST" and "localhost" are treated alike.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
