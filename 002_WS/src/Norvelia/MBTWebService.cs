#pragma warning disable 1591

namespace Norvelia.MBTWebService {
    
    /// <summary>
    /// Client of the ServiceMikro service, which Db reads stock and supplier data from. Every
    /// operation takes the remote connection string first.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceMikroSoap", Namespace="http://tempuri.org/")]
    public partial class ServiceMikro : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/baglantiTesti", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool baglantiTesti(string connectionString) {
            // Invoke finds this method's metadata by the name "baglantiTesti", so that string must
            // stay identical to the method name. A one-element array carries the connection
            // string.
            object[] results = this.Invoke("baglantiTesti", new object[] {
                        connectionString});
            // Slot 0 of the reply holds the return value. Unboxing it to bool works because the
            // deserializer builds a bool from the declared return type.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/depodakiMiktarStok", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public float depodakiMiktarStok(string connectionString, string stokKodu, int depoNo) {
            // The three values must sit in declared order. For example, ("cs", "S1", 2) becomes
            // {"cs", "S1", 2}, and the depot goes as an XML integer.
            object[] results = this.Invoke("depodakiMiktarStok", new object[] {
                        connectionString,
                        stokKodu,
                        depoNo});
            // This unboxes a float rather than a double, so the reply carries single precision.
            return ((float)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokTedarikcisiKim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokTedarikcisiKim(string connectionString, string stokBarkod) {
            // Both arguments are strings, so swapping them at a call site compiles but sends the
            // wrong values.
            object[] results = this.Invoke("stokTedarikcisiKim", new object[] {
                        connectionString,
                        stokBarkod});
            // This is a reference cast, so a nil reply element would come back as null rather than
            // throw.
            return ((string)(results[0]));
        }
    }
}
