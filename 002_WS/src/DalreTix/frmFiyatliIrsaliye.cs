/*
 * Declares the state of a Windows CE form that uses SQL Server CE, and builds it through
 * InitializeComponent. Public static fields hold values that any code can set before the form
 * opens or read after it closes, and every instance shares them. Instance fields hold the running
 * float totals, the data-access objects and the controls. When an instance is created, the field
 * initializers run first: they copy the URL strings, create a StokIslemleri object and set the
 * totals to zero. The constructor body then calls InitializeComponent. Dispose adds no cleanup of
 * its own.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Net.NetworkInformation;


namespace DalreTix
{
    public partial class frmFiyatliIrsaliye : System.Windows.Forms.Form
    {

        /// <summary>
        /// Every field declared static here belongs to the class, not to one form. A value set
        /// while one form is open is still there when the next instance opens. Until assigned, the
        /// int fields read 0 and the string fields read null.
        /// </summary>
        public static int baglantiVarmi;
        /// <summary>
        /// duzenle and duzenleSatirID are plain ints defaulting to 0. Code that treats 0 as "not
        /// set" cannot tell it from a value that was assigned 0.
        /// </summary>
        public static int duzenle;
        public static int duzenleSatirID;
        /// <summary>
        /// These four gelen strings are static and null until set. Code that calls a method on
        /// them, or compares them with an empty string, must first make sure one has been assigned.
        /// </summary>
        public static string gelensubeKodu;
        public static string gelendepoKodu;
        public static string gelenProjeKodu;
        public static string gelenPlasiyerKodu;

        /// <summary>
        /// The bulunan values are static, so a result stored from one lookup stays visible to later
        /// instances until it is overwritten.
        /// </summary>
        public static string bulunanStokKodu;
        public static string bulunanStokAdi;
        public static string bulunanBirim;

        /// <summary>
        /// These static decimals default to 0. Any division by payda1 or payda2 before they are
        /// assigned would throw DivideByZeroException, because decimal division by zero throws
        /// rather than giving infinity.
        /// </summary>
        public static decimal payda1;
        public static decimal pay1;
        public static decimal payda2;
        public static decimal pay2;
        public static decimal cevrimDegeri;
        public static decimal cevrimMiktar;
        /// <summary>
        /// A static float array that stays null until assigned. Callers must check for null and for
        /// the length before indexing it.
        /// </summary>
        public static float[] stokFiyatBilgileri;

        // Seçilen birimin numarası
        public static int secilenBirimNo;

        /// <summary>
        /// These four are instance strings, null by default. C# names are case-sensitive, so they
        /// are separate members from the static ftirSip, girisCikisTipi and stharTur below. FTIRSIP
        /// is a string while ftirSip is an int, so setting one never changes the other.
        /// </summary>
        String EVRAKTIPI;
        String GIRISCIKISTIPI;
        String FTIRSIP;
        String STHARTUR;

        /// <summary>
        /// Static, unlike the upper-case fields above, so these values are shared by every
        /// instance. They keep whatever was last assigned.
        /// </summary>
        public static string formBasligi;
        public static int ftirSip;
        public static string girisCikisTipi;
        public static string stharTur;
        /// <summary>
        /// A static DateTime defaults to DateTime.MinValue (0001-01-01), not to the current date,
        /// until something assigns it.
        /// </summary>
        public static System.DateTime sayimTarihi;

        /// <summary>
        /// These control fields are null until assigned. No code should touch them before the
        /// constructor's InitializeComponent call has run.
        /// </summary>
        private Button btnGenelIskontoHesapla;
        private TextBox txtFaturaIndirimi;
        private Button btnEvrakKaydet;
        private TabPage tabPage5;
        /// <summary>
        /// rda is explicitly initialized to null. Code must create the SqlCeRemoteDataAccess object
        /// before using it.
        /// </summary>
        private System.Data.SqlServerCe.SqlCeRemoteDataAccess rda = null;

        /// <summary>
        /// These totals are float, which keeps about 7 significant digits. For example, a total of
        /// 1234567.89 is stored as 1234567.875, since floats near that size are spaced 0.125 apart.
        /// Rounding can therefore appear once sums grow large.
        /// </summary>
        public float iskonto1Toplami = 0;
        public float iskonto2Toplami = 0;
        public float iskonto3Toplami = 0;
        public float satirToplami = 0;
        public float satirKdvtoplami = 0;
        /// <summary>
        /// The totals are instance fields that start at 0 for each new form. They are not reset by
        /// anything in this declaration after construction.
        /// </summary>
        public float genelSatirIskontoToplami = 0;
        public float brutToplam = 0;
        public float genelToplam = 0;
        public float araToplam = 0;
        public float genelKDVToplam = 0;
        public float SONgenelToplam = 0;
        public float genelFaturaIndirimiToplami = 0;
        public float geneliskonto1Toplami = 0;
        public float geneliskonto2Toplami = 0;
        public float geneliskonto3Toplami = 0;

        /// <summary>
        /// Field initializers run before the constructor body, so each URL string is read from
        /// FrmGiris when the instance is created. If FrmGiris later assigns a new string, this
        /// instance keeps the old one.
        /// </summary>
        public string yerelUrlAdresi = FrmGiris.lokalUrlSSCESA;
        public string uzakUrlAdresi = FrmGiris.uzakUrlSSCESA;
        public string kullanilacakUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;

        /// <summary>
        /// Each form instance gets its own StokIslemleri object. It is created before
        /// InitializeComponent runs.
        /// </summary>
        StokIslemleri stokIslemleri = new StokIslemleri();
        /// <summary>
        /// An instance int flag that starts at 0 for every new form.
        /// </summary>
        public int evrakAktarildimi = 0;

        // Miktarı tutan sabit değer
        private decimal decMiktar = 1;


        /// <summary>
        /// Baglan, komut and adp1 start as null. They must be created and opened before any query
        /// runs, and Dispose below does not close them.
        /// </summary>
        private System.Data.SqlServerCe.SqlCeConnection Baglan;
        private System.Data.SqlServerCe.SqlCeCommand komut;
        private System.Windows.Forms.MenuItem mnuSec;
        private System.Windows.Forms.MenuItem mnuDuzelt;
        private System.Windows.Forms.MenuItem mnuSil;
        private System.Windows.Forms.ContextMenu popup;
        private System.Data.SqlServerCe.SqlCeDataAdapter adp1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.Button btnRehberStok;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Button btnSayim;
        private System.Windows.Forms.Button btnDuzelt;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.CheckBox chkBedelsiz;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnKapat2;
        private System.Windows.Forms.CheckBox chkBaglantiTuru;
        private System.Windows.Forms.TextBox txtIskonto2;
        private System.Windows.Forms.Button btnFytHesapla;
        private System.Windows.Forms.ComboBox cmbFiyat;
        private System.Windows.Forms.TextBox txtFiyat;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtIskonto;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtKdv;
        private System.Windows.Forms.Label lblKdv;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox txtIskonto3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtIsk1Toplami;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtIsk2Toplami;
        private System.Windows.Forms.TextBox txtIsk3Toplami;
        private System.Windows.Forms.TextBox txtSatirIskToplami;
        private System.Windows.Forms.TextBox txtBrutToplam;
        private System.Windows.Forms.TextBox txtAraToplam;
        private System.Windows.Forms.TextBox txtGenIsk1;
        private System.Windows.Forms.TextBox txtGenIsk2;
        private System.Windows.Forms.TextBox txtGenIsk3;
        private System.Windows.Forms.TextBox txtKdvToplami;
        private System.Windows.Forms.TextBox txtGenelToplam;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label txtUrunAdi;
        private System.Windows.Forms.Label txtUrunKodu;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.DataGrid dgStokArama;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button btnStokKoduArama;
        private System.Windows.Forms.TextBox txtStokKoduArama;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnStokAdiArama;
        private System.Windows.Forms.TextBox txtStokAdiArama;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// InputPanel controls the soft keyboard on Windows CE devices. It has no effect on
        /// platforms without one.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.RadioButton radioIleBaslayan;
        private System.Windows.Forms.RadioButton radioIcindeGecen;
        private System.Windows.Forms.DataGridTableStyle dgstyleArama;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
        /// <summary>
        /// components is the designer's container field. The Dispose override below does not
        /// dispose it directly.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.CheckBox chkAdreslimi;
        private System.Windows.Forms.DateTimePicker dtpYerlesimTarihi;
        private System.Windows.Forms.DateTimePicker dtpUretimTarihi;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtAdres;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtPartiNo;
        private System.Windows.Forms.ContextMenu cmsAdres;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.DataGrid dgSayim;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.ListView lvListeAdresler;
        /// <summary>
        /// Both arrays are static and null until assigned, so every instance of the form shares the
        /// same contents.
        /// </summary>
        private static string[,] sayilar;
        private static string[] basamaklar;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox chkFiyatliGiris;
        private System.Windows.Forms.ComboBox cmbTipi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbKdvDahil;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtDepoKodu;
        private System.Windows.Forms.TextBox txtSubeKodu;
        private System.Windows.Forms.Button btnRehberSube;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnRehberDepo;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label txtUnvan;
        private System.Windows.Forms.Button btnRehberCari;
        private System.Windows.Forms.TextBox txtCariKodu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtFisNo;
        private System.Windows.Forms.Button btnFisnoIrsaliye;
        private System.Windows.Forms.Label lblMiktar;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Button btnRehberCari2;
        private System.Windows.Forms.TextBox txtCariKodu2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label txtUnvan2;
        private System.Windows.Forms.TextBox txtEvrakAciklama;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.TextBox txtSatirAciklama;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cmbProjeKodu;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn11;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn12;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn13;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn14;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn15;
        private System.Windows.Forms.ComboBox cmbBirim;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lblBaglanti;
        private System.Windows.Forms.TextBox txtSeriNo;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn16;
        private System.Windows.Forms.Button btnSatirSil;
        private System.Windows.Forms.Button btnMusteriSonFiyat;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnYazdir;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn17;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn18;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn19;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn20;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn21;
        private System.Windows.Forms.CheckBox chkSeriOkuma;
        private System.Windows.Forms.CheckBox chkKdvsiz;
        private System.Windows.Forms.Label lblToplamMiktar;
        private System.Windows.Forms.Button btnAktarilmadi;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbYazici;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cmbSablon;
        private System.Windows.Forms.ComboBox cmbDovizTipi;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cmbPlasiyer;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.ListView lvListeYarim;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.Label lblKayitSayisi;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn30;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn31;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn32;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn33;
        private System.Windows.Forms.DateTimePicker dtpEvrakTarihi;
        private System.Windows.Forms.Label label37;


        
        /// <summary>
        /// Field initializers such as the URLs, the StokIslemleri object and the zeroed totals have
        /// already run when this body starts. The constructor then builds the controls through
        /// InitializeComponent.
        /// </summary>
        public frmFiyatliIrsaliye()
        {
            //
            // Windows Form Designer support
            //
            InitializeComponent();
        }




        /// <summary>
        /// Passes straight to the base Form.Dispose with the same flag and releases nothing of its
        /// own. The connection, command, adapter and rda fields are not closed or disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
