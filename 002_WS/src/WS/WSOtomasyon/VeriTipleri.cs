/*
 * Declares two XML-serializable data carriers that XmlSerializer turns into and reads back from
 * XML elements, using the namespace set in each XmlType attribute. Each public property only reads
 * or writes its own private field, with no checks or side effects. So there is no shared state
 * between the classes, and properties can be set in any order.
 */
namespace WS.WSOtomasyon {
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these simple accessors, and
    /// DesignerCategory("code") opens the class as code rather than in a designer. The XmlType
    /// namespace must match the XML being read; if it does not, XmlSerializer will not match the
    /// elements.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SiparisNerede {
        
        private string evrakSeriField;
        
        private string evrakSiraField;
        
        private string musteriKoduField;
        
        private string unvanField;
        
        private string depoKoduField;
        
        private string stokKoduField;
        
        private string stokAdiField;
        
        private string partiKoduField;
        
        /// <summary>
        /// This is an int, unlike the string code fields around it. When its element is absent from
        /// the XML, it keeps the default 0 instead of null, so 0 cannot be told apart from "not
        /// sent".
        /// </summary>
        private int lotNoField;
        
        private string barkodTekField;
        
        private string adresKoduField;
        
        private string bolgeKoduField;
        
        /// <summary>
        /// No relation among Miktar, TeslimMiktar, KalanMiktar and AdrestekiMiktar is enforced.
        /// Setting TeslimMiktar to 3 when Miktar is 10 leaves KalanMiktar at whatever value was
        /// stored, so any computed remainder must be set explicitly.
        /// </summary>
        private double miktarField;
        
        private double teslimMiktarField;
        
        private double kalanMiktarField;
        
        private double adrestekiMiktarField;
        
        /// <summary>
        /// This DateTime and uretimTarihiField are not nullable. A missing element leaves
        /// DateTime.MinValue, so callers should check for that value rather than null.
        /// </summary>
        private System.DateTime sKTField;
        
        private System.DateTime uretimTarihiField;
        
        /// <summary>
        /// XmlSerializer writes the public properties in their declared order. Reordering these
        /// properties therefore changes the element order of the serialized XML.
        /// </summary>
        public string EvrakSeri {
            get {
                return this.evrakSeriField;
            }
            set {
                this.evrakSeriField = value;
            }
        }
        
        public string EvrakSira {
            get {
                return this.evrakSiraField;
            }
            set {
                this.evrakSiraField = value;
            }
        }
        
        public string MusteriKodu {
            get {
                return this.musteriKoduField;
            }
            set {
                this.musteriKoduField = value;
            }
        }
        
        public string Unvan {
            get {
                return this.unvanField;
            }
            set {
                this.unvanField = value;
            }
        }
        
        public string DepoKodu {
            get {
                return this.depoKoduField;
            }
            set {
                this.depoKoduField = value;
            }
        }
        
        public string StokKodu {
            get {
                return this.stokKoduField;
            }
            set {
                this.stokKoduField = value;
            }
        }
        
        public string StokAdi {
            get {
                return this.stokAdiField;
            }
            set {
                this.stokAdiField = value;
            }
        }
        
        public string PartiKodu {
            get {
                return this.partiKoduField;
            }
            set {
                this.partiKoduField = value;
            }
        }
        
        public int LotNo {
            get {
                return this.lotNoField;
            }
            set {
                this.lotNoField = value;
            }
        }
        
        public string BarkodTek {
            get {
                return this.barkodTekField;
            }
            set {
                this.barkodTekField = value;
            }
        }
        
        public string AdresKodu {
            get {
                return this.adresKoduField;
            }
            set {
                this.adresKoduField = value;
            }
        }
        
        public string BolgeKodu {
            get {
                return this.bolgeKoduField;
            }
            set {
                this.bolgeKoduField = value;
            }
        }
        
        public double Miktar {
            get {
                return this.miktarField;
            }
            set {
                this.miktarField = value;
            }
        }
        
        public double TeslimMiktar {
            get {
                return this.teslimMiktarField;
            }
            set {
                this.teslimMiktarField = value;
            }
        }
        
        public double KalanMiktar {
            get {
                return this.kalanMiktarField;
            }
            set {
                this.kalanMiktarField = value;
            }
        }
        
        public double AdrestekiMiktar {
            get {
                return this.adrestekiMiktarField;
            }
            set {
                this.adrestekiMiktarField = value;
            }
        }
        
        public System.DateTime SKT {
            get {
                return this.sKTField;
            }
            set {
                this.sKTField = value;
            }
        }
        
        public System.DateTime UretimTarihi {
            get {
                return this.uretimTarihiField;
            }
            set {
                this.uretimTarihiField = value;
            }
        }
    }

    /// <summary>
    /// Uses the same three attributes and the same field-backed property pattern as SiparisNerede.
    /// It carries four values and has no logic.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SayimFisNo {
        
        /// <summary>
        /// All four numeric fields here are int, while SiparisNerede stores DepoKodu and EvrakSira
        /// as strings. Copying those values between the two classes needs an explicit conversion,
        /// and int.Parse throws on non-numeric text.
        /// </summary>
        private int terminalNoField;
        
        private int depoKoduField;
        
        private int evrakSiraField;
        
        private System.DateTime sayimTarihiField;
        
        public int TerminalNo {
            get {
                return this.terminalNoField;
            }
            set {
                this.terminalNoField = value;
            }
        }
        
        public int DepoKodu {
            get {
                return this.depoKoduField;
            }
            set {
                this.depoKoduField = value;
            }
        }

        public int EvrakSira {
            get {
                return this.evrakSiraField;
            }
            set {
                this.evrakSiraField = value;
            }
        }

        /// <summary>
        /// This is not nullable, so an absent element leaves DateTime.MinValue. The date and time
        /// are serialized in the XML dateTime format.
        /// </summary>
        public System.DateTime SayimTarihi {
            get {
                return this.sayimTarihiField;
            }
            set {
                this.sayimTarihiField = value;
            }
        }
    }
}
