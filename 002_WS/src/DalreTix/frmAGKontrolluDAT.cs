/*
 * Declares the state of a Windows CE form: its controls, SQL Server CE data-access objects, a
 * remote data access object, and a set of numeric and URL fields that the form's methods share.
 * Every field is an instance field except sayimTarihi, which is static. Fields with initializers
 * (ds, rda, the doubles, the URL strings, stokbulundumu and stokIslemleri) get their values before
 * the constructor body runs. The control fields have no initializer, so they hold null unless
 * InitializeComponent assigns them. The constructor only calls InitializeComponent, and Dispose
 * only forwards to the base Form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using System.Threading;
using System.Net.NetworkInformation;

namespace DalreTix
{
    public partial class frmAGKontrolluDAT : System.Windows.Forms.Form
    {
        #region [-- Değişkenler --]
        #region [-- Form Objeleri --]
        private System.Windows.Forms.Label lblMiktar;
        /// <summary>
        /// Built by its field initializer once per form instance, before the constructor body runs,
        /// so ds is already a non-null, empty DataSet when InitializeComponent executes. Every
        /// method of this instance that fills tables into ds works on this same object.
        /// </summary>
        private System.Data.DataSet ds = new DataSet();
        private System.Data.SqlServerCe.SqlCeConnection connCls;
        /// <summary>
        /// connCls, cmd and adp1 have no initializer, so they start as null. Any code that uses
        /// them must assign them first, or the call throws a NullReferenceException.
        /// </summary>
        private System.Data.SqlServerCe.SqlCeCommand cmd;
        private System.Data.SqlServerCe.SqlCeDataAdapter adp1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.TextBox txtSiparisFisNo;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnGonder;
        private System.Windows.Forms.Button btnDuzelt;
        private System.Windows.Forms.Button btnFisnoIrsaliye;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnDepoSec;
        private System.Windows.Forms.TextBox txtDepoKodu;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Static, so one value is shared by every instance of this form and outlives any single
        /// instance. Until something assigns it, it holds default(DateTime).
        /// </summary>
        public static System.DateTime sayimTarihi;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.CheckBox chkBaglantiTuru;
        private System.Windows.Forms.Label lblKdv;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtAraToplam;
        private System.Windows.Forms.TextBox txtKdvToplami;
        private System.Windows.Forms.TextBox txtGenelToplam;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnYeni;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.DataGrid dgStokArama;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button btnStokKoduArama;
        private System.Windows.Forms.TextBox txtStokKoduArama;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnStokAdiArama;
        private System.Windows.Forms.TextBox txtStokAdiArama;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// InputPanel comes from Microsoft.WindowsCE.Forms, the soft input panel of Windows CE
        /// devices; this field ties the form to the .NET Compact Framework.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Panel panel16;
        /// <summary>
        /// rdSiparis is the only radio button declared public, so code outside this class can read
        /// or set it; the other radio buttons are private.
        /// </summary>
        public System.Windows.Forms.RadioButton rdSiparis;
        private System.Windows.Forms.RadioButton rdIrsaliye;
        private System.Windows.Forms.Button btnEvrakGoster;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn12;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn13;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn14;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn15;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn21;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn22;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn23;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn24;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn25;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn26;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn27;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn28;
        private System.Windows.Forms.Button btnRaporGoster;
        private System.Windows.Forms.Label lblEvrakAdet;
        private System.Windows.Forms.RadioButton radioIleBaslayan;
        private System.Windows.Forms.RadioButton radioIcindeGecen;

        /// <summary>
        /// The components container has no initializer here and stays null unless
        /// InitializeComponent creates it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGrid dgSayim;
        /// <summary>
        /// A DataGridTableStyle, like the other table-style fields, only takes effect on a grid
        /// whose bound list name matches its MappingName. The DataGridTextBoxColumn fields inside
        /// it are matched to columns by their own MappingName in the same way, so renaming a table
        /// or column in ds silently drops that styling.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyleAGKIrs;
        private System.Windows.Forms.Label txtUnvan2;
        private System.Windows.Forms.DataGrid dgSirala;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn17;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn18;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn19;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn20;
        private System.Windows.Forms.Label lblFisNo;
        private System.Windows.Forms.TextBox txtFisNoAramaSiparis;
        private System.Windows.Forms.ComboBox cmbProjeKodu;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.DataGridTextBoxColumn dgtIrsID;
        private System.Windows.Forms.DataGridTextBoxColumn dgtIrsStokAdi;
        private System.Windows.Forms.DataGridTextBoxColumn dgtIrsStokKodu;
        private System.Windows.Forms.DataGridTextBoxColumn dgtIrsMiktar;
        private System.Windows.Forms.DataGridTextBoxColumn dgtIrsBarkod;
        private System.Windows.Forms.Label txtUrunKodu;
        private System.Windows.Forms.Label txtUrunAdi;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Button btnRehberStok;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpTarih;
        private System.Windows.Forms.Label txtUnvan;
        private System.Windows.Forms.Button btnRehberCari;
        private System.Windows.Forms.TextBox txtCariKodu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tpEvraklar;
        private System.Windows.Forms.TabPage tpEvrakDetay;
        private System.Windows.Forms.TabPage tpEvrakUstBilgi;
        private System.Windows.Forms.Button btnEvrakBilgileriniCek;
        private System.Windows.Forms.DataGrid dgEvrakMaster;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn34;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn35;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn36;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn37;
        private System.Windows.Forms.DataGrid dgEvraklar;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cmbBirim;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblCevrim;
        private System.Windows.Forms.Button btnKayitSil;
        /// <summary>
        /// txtMiktar and txtEtiketMiktari use WS.txtFloatTextBox, and txtPaletNo uses
        /// WS.intTextBox, instead of the standard TextBox. Code that casts or creates these
        /// controls must use the WS types.
        /// </summary>
        private WS.txtFloatTextBox txtMiktar;
        private System.Windows.Forms.Label lblKayitSayisi;
        private System.Windows.Forms.ComboBox cmbGun;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Button btnEvrakKaydet;
        private System.Windows.Forms.TextBox txtSubeKodu;
        private System.Windows.Forms.Button btnEvrakYazdir;
        private System.Windows.Forms.DataGridTextBoxColumn dgtIrsMiktar2;
        private System.Windows.Forms.Label txtKdv;
        /// <summary>
        /// Explicitly starts as null. SqlCeRemoteDataAccess is the SQL Server CE class for pulling
        /// and pushing tables through a remote URL, and it has to be constructed and assigned
        /// before any pull or push.
        /// </summary>
        private System.Data.SqlServerCe.SqlCeRemoteDataAccess rda = null;
        private System.Windows.Forms.Button btnSevkiyatListele;
        private System.Windows.Forms.DataGridTextBoxColumn dgtIrsAraToplam;
        private System.Windows.Forms.DataGridTextBoxColumn dgtIrsKdvToplami;
        private System.Windows.Forms.DataGridTextBoxColumn dgtIrsGenelToplam;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn11;
        private System.Windows.Forms.DataGridTextBoxColumn dgtIrsPaletNo;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnKaydetIslemineGit;
        private System.Windows.Forms.RadioButton rdFatura;
        private System.Windows.Forms.DataGridTextBoxColumn dgtRafYeri;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn29;
        private WS.intTextBox txtPaletNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtKaydedilecekFisNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnFisNoAl;
        private WS.txtFloatTextBox txtEtiketMiktari;
        private System.Windows.Forms.TextBox txtStokKodunaGoreArama;
        private System.Windows.Forms.Label lblStokKoduArama;
        private System.Windows.Forms.CheckBox chkTamaminiSevkEt;

        #endregion

        #region [-- Tanımlı Değişkenler --]

        private System.Windows.Forms.TextBox txtSevkCariKodu;
        private System.Windows.Forms.TextBox txtSeriNo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkSeriOkuma;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn30;
        private System.Windows.Forms.Button btnKapat2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn31;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn32;
        private System.Windows.Forms.TextBox txtSKT;
        private System.Windows.Forms.TextBox txtURT;
        private System.Windows.Forms.Button btnEtiketYazdir;
        
        #endregion

        #region [-- Fonksiyonlar Arasındaki Değişkenler --]
        /// <summary>
        /// These public doubles all start at 0. They are instance fields, so their values persist
        /// between calls on the same form and are never reset by themselves. Any recalculation that
        /// accumulates into them keeps adding to earlier results unless it sets them back to 0
        /// first.
        /// </summary>
        public double iskonto1Toplami = 0;
        public double iskonto2Toplami = 0;
        public double iskonto3Toplami = 0;
        public double satirToplami = 0;
        public double satirKdvtoplami = 0;
        public double genelSatirIskontoToplami = 0;
        public double brutToplam = 0;
        public double genelToplam = 0;
        public double araToplam = 0;
        public double genelKDVToplam = 0;
        public double SONgenelToplam = 0;
        public double genelFaturaIndirimiToplami = 0;
        public double geneliskonto1Toplami = 0;
        public double geneliskonto2Toplami = 0;
        public double geneliskonto3Toplami = 0;
        #region Araçtan Ekleme de İşlemlerde Kullanılacak Değişkenler
        //Ara Değişkenler
        public double AracAdet = 0;
        /// <summary>
        /// Starts at 0 for each new form; like AracAdet above, it is public and can be changed from
        /// outside the class.
        /// </summary>
        public double aractaOlanAdet = 0;
        /// <summary>
        /// All three URL fields copy a reference from static FrmGiris fields once, when this form
        /// is constructed. Reassigning those static fields later does not change the values already
        /// held here, because the string reference was copied at construction. yerelUrlAdresi and
        /// kullanilacakUrl start with the same value; uzakUrlAdresi reads a different FrmGiris
        /// field. If the FrmGiris field is null at construction time, the copy here is null too.
        /// </summary>
        public string yerelUrlAdresi = FrmGiris.urlSSECESAAktarimdaKullanilacak;
        public string uzakUrlAdresi = FrmGiris.uzakUrlSSCESA;
        /// <summary>
        /// kullanilacakUrl is a separate field from yerelUrlAdresi even though both start equal, so
        /// assigning uzakUrlAdresi to it later leaves yerelUrlAdresi unchanged.
        /// </summary>
        public string kullanilacakUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
        #endregion

        #endregion

        #region [-- Stok Adet Bulunmadığını Kontrol Etmek --]
        /// <summary>
        /// Starts as true rather than false, so code that reads it before any check has run sees
        /// true.
        /// </summary>
        private bool stokbulundumu = true;
        #endregion

        #region [-- Araç Stok Miktarlarını Toplamak İçin Kullanılan Değişkenn --]
        /// <summary>
        /// Both start at 0 per form instance and keep whatever value the form's methods last stored
        /// in them.
        /// </summary>
        private double aracilkMiktar = 0;
        private double aracaYuklenenMiktar = 0;
        #endregion

        #region [-- Evrak İçin Kullanılan Değişkenler --]
        /// <summary>
        /// Both start at 0 per form instance; as instance fields they carry their last value from
        /// one call to the next on the same form.
        /// </summary>
        private double islemMiktar = 0;
        private double yazacakToplamMiktar = 0;
        #endregion

        #endregion

        #region [-- Sınıflar --]
        /// <summary>
        /// One StokIslemleri object is created per form instance by this initializer, before the
        /// constructor body runs, and every method of the form shares it.
        /// </summary>
        private StokIslemleri stokIslemleri = new StokIslemleri();
        #endregion

        #region [-- Constructor --]
        public frmAGKontrolluDAT()
        {
            // Must run before any control field is used. The control fields have no initializer,
            // so reading one before this call returns finds null.
            InitializeComponent();
        }
        #endregion

        #region [-- Görevler --]
        #region [-- Destructor --]
        /// <summary>
        /// Passes the same disposing flag to the base Form and releases nothing else itself, so ds,
        /// connCls, cmd, adp1 and rda are not touched here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion
        #endregion
    }
}
