#pragma warning disable 1591

namespace DalreTix.MBTWebService {
    
    /// <summary>
    /// Client of the MBTWebService service (MBTWebService.asmx), which runs the Netsis side of the
    /// older screens. Every operation takes the company connection string first. The screens
    /// set Url from FrmGiris.webservisUrlKullanilacak before calling.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SQLCalistir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SQLCalistir(string connectionString, string sql) {
            // The array order must match the parameters in the wrapped message: connection string
            // first, then the statement text. A transport failure surfaces from Invoke as a
            // WebException, and a server fault as a SoapException. Neither is caught here.
            object[] results = this.Invoke("SQLCalistir", new object[] {
                        connectionString,
                        sql});
            // Unboxing to bool throws when the response element is missing and results[0] is null.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fisNoBulNetsis", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fisNoBulNetsis(string connectionString, string fisTipi, string subeKodu, bool artir) {
            // Islemler.fisNoBulNetsis forwards here with FrmGiris.webServisIcinConnectionString,
            // and fisNoBulNetsisDAT always passes artir as false.
            // FrmGiris.webServisIcinConnectionString is the Netsis type code, for example "7" or
            // "8", as text.
            object[] results = this.Invoke("fisNoBulNetsis", new object[] {
                        connectionString,
                        fisTipi,
                        subeKodu,
                        artir});
            // A string cast passes null through when the service sends no value, so callers may
            // receive null rather than "".
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/depodakiMiktarStokNetsis", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double depodakiMiktarStokNetsis(string connectionString, string stokKodu, int depoKodu, int subeKodu) {
            // Depot and branch travel as integers. A caller holding them as text must parse them
            // first, as Islemler does with int.Parse, so "01" arrives as 1.
            object[] results = this.Invoke("depodakiMiktarStokNetsis", new object[] {
                        connectionString,
                        stokKodu,
                        depoKodu,
                        subeKodu});
            // The balance comes back as a double. The serial-level operation below returns a
            // float.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/depodakiSeriMiktarStokNetsis", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public float depodakiSeriMiktarStokNetsis(string connectionString, string stokKodu, int depoKodu, int subeKodu, string seriNo) {
            // Islemler calls this only when baglantiVarmi is 1. Otherwise it sums MIKTAR from the
            // local TBLSERILERIMIZ copy, so the two paths can differ whenever that copy is stale.
            object[] results = this.Invoke("depodakiSeriMiktarStokNetsis", new object[] {
                        connectionString,
                        stokKodu,
                        depoKodu,
                        subeKodu,
                        seriNo});
            // The float goes straight back through Islemler.depodakiSeriMiktarStokNetsis without
            // conversion.
            return ((float)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NetsisIRSALIYEKaydiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool NetsisIRSALIYEKaydiVarmi(string connectionString, string fisNo, string ftirsip) {
            // The document number and its FTIRSIP code are sent as two separate strings, in that
            // order.
            object[] results = this.Invoke("NetsisIRSALIYEKaydiVarmi", new object[] {
                        connectionString,
                        fisNo,
                        ftirsip});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EtiketKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EtiketKaydet(string connectionString, string terminalID, string kullaniciKodu, int evrakSira, int lotNo, string stokKodu, string partiNo, string takipNo, double miktar, int etiketMiktari, string barkod, int yazdir, string sablon, string yazici) {
            // There are fourteen values, and their positions must match the service's parameter
            // list exactly. Swapping two values of the same type, such as evrakSira and lotNo,
            // would still serialize but store the wrong data.
            object[] results = this.Invoke("EtiketKaydet", new object[] {
                        connectionString,
                        terminalID,
                        kullaniciKodu,
                        evrakSira,
                        lotNo,
                        stokKodu,
                        partiNo,
                        takipNo,
                        miktar,
                        etiketMiktari,
                        barkod,
                        yazdir,
                        sablon,
                        yazici});
            // True or false comes only from the service's answer; nothing is checked locally.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CariKilitKontrol", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CariKilitKontrol(string connectionString, string cariKodu) {
            // The lock check returns text rather than a flag, so callers must interpret the string
            // the service sends.
            object[] results = this.Invoke("CariKilitKontrol", new object[] {
                        connectionString,
                        cariKodu});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsEmirleriListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet IsEmirleriListesi(string connectionString, string durum) {
            // The order list arrives as a whole DataSet deserialized from the response, filtered
            // on the server by durum.
            object[] results = this.Invoke("IsEmirleriListesi", new object[] {
                        connectionString,
                        durum});
            // The result can be null if the response carries no DataSet element.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsEmriSeriDetay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet IsEmriSeriDetay(string connectionString, string isEmriNo) {
            // The serial details of one order are looked up by its number, passed as a string.
            object[] results = this.Invoke("IsEmriSeriDetay", new object[] {
                        connectionString,
                        isEmriNo});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsEmriSeriDegistir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsEmriSeriDegistir(string connectionString, string siraNo, string seriNo) {
            // Both siraNo and seriNo go as strings, so any numeric formatting is up to the caller.
            object[] results = this.Invoke("IsEmriSeriDegistir", new object[] {
                        connectionString,
                        siraNo,
                        seriNo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeriStogamiAit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SeriStogamiAit(string connectionString, string stokKodu, string seriNo) {
            // The service decides whether the serial belongs to the item, and the answer returns
            // as a bool.
            object[] results = this.Invoke("SeriStogamiAit", new object[] {
                        connectionString,
                        stokKodu,
                        seriNo});
            // As with the other bool operations, a missing value makes this unboxing throw instead
            // of returning false.
            return ((bool)(results[0]));
        }
    }
}
