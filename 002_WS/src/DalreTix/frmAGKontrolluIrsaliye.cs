/*
 * Holds the state of a Windows Forms screen for the .NET Compact Framework, built on a tab control
 * with data grids, text boxes, buttons and an on-screen input panel. Next to the controls it keeps
 * SQL Server Compact objects (connection, command, adapter, remote data access) and one DataSet
 * per form, plus a set of double fields for running amounts and quantities that all start at zero.
 * Three URL strings are copied from static members of FrmGiris when each instance is created. The
 * constructor only builds the controls, and disposal passes straight to the base Form.
 */
namespace DalreTix
{
    using TorbeLix;
    using Microsoft.WindowsCE.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Windows.Forms;

    public partial class frmAGKontrolluIrsaliye : Form
    {
        private Label lblMiktar;
        /// <summary>
        /// SQL Server Compact connection, command and adapter fields; they are null when the form
        /// is built, so any code using them must assign them first.
        /// </summary>
        private SqlCeConnection connCls;
        private SqlCeCommand cmd;
        private SqlCeDataAdapter adp1;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private TextBox txtSiparisFisNo;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private DataGridTextBoxColumn dataGridTextBoxColumn3;
        private DataGridTextBoxColumn dataGridTextBoxColumn4;
        private Label label2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button btnGonder;
        private Button btnDuzelt;
        private Button btnFisnoIrsaliye;
        private Button btnEkle;
        private Label label4;
        private Label label5;
        private Button btnDepoSec;
        private TextBox txtDepoKodu;
        private Label label6;
        /// <summary>
        /// Static, so one value is shared by every instance of this form and keeps the default
        /// DateTime value until something assigns it.
        /// </summary>
        public static DateTime sayimTarihi;
        private Button btnKapat;
        private CheckBox chkBaglantiTuru;
        /// <summary>
        /// A new, empty DataSet is created for each form instance as a field initializer, so it
        /// exists before the constructor body runs and is never null at first.
        /// </summary>
        private DataSet ds = new DataSet();
        private Label lblKdv;
        private Label label24;
        private Label label13;
        private Label label18;
        private TextBox txtAraToplam;
        private TextBox txtKdvToplami;
        private TextBox txtGenelToplam;
        private TabPage tabPage5;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel6;
        private Panel panel8;
        private Panel panel9;
        private Panel panel10;
        private Button btnYeni;
        private Panel panel13;
        private DataGrid dgStokArama;
        private Panel panel12;
        private Button btnStokKoduArama;
        private TextBox txtStokKoduArama;
        private Label label25;
        private Button btnStokAdiArama;
        private TextBox txtStokAdiArama;
        private Label label26;
        private InputPanel inputPanel1;
        private DataGridTextBoxColumn dataGridTextBoxColumn5;
        private TabPage tabPage6;
        private Panel panel16;
        public RadioButton rdSiparis;
        private RadioButton rdIrsaliye;
        private Button btnEvrakGoster;
        /// <summary>
        /// Public running totals, all starting at 0.0 for each new form; being public, other
        /// classes can read or reset them, so a value carried between documents stays until it is
        /// cleared.
        /// </summary>
        public double iskonto1Toplami = 0.0;
        public double iskonto2Toplami = 0.0;
        public double iskonto3Toplami = 0.0;
        public double satirToplami = 0.0;
        public double satirKdvtoplami = 0.0;
        public double genelSatirIskontoToplami = 0.0;
        public double brutToplam = 0.0;
        public double genelToplam = 0.0;
        public double araToplam = 0.0;
        public double genelKDVToplam = 0.0;
        public double SONgenelToplam = 0.0;
        public double genelFaturaIndirimiToplami = 0.0;
        public double geneliskonto1Toplami = 0.0;
        public double geneliskonto2Toplami = 0.0;
        public double geneliskonto3Toplami = 0.0;
        /// <summary>
        /// Count fields kept as doubles like the totals; both start at zero.
        /// </summary>
        public double AracAdet = 0.0;
        public double aractaOlanAdet = 0.0;
        private DataGridTextBoxColumn dataGridTextBoxColumn12;
        private DataGridTextBoxColumn dataGridTextBoxColumn13;
        private DataGridTextBoxColumn dataGridTextBoxColumn14;
        private DataGridTextBoxColumn dataGridTextBoxColumn15;
        private DataGridTextBoxColumn dataGridTextBoxColumn16;
        private DataGridTableStyle dataGridTableStyle2;
        /// <summary>
        /// Remote data access object, explicitly null until assigned; code that pulls or pushes
        /// data through it must create it first.
        /// </summary>
        private SqlCeRemoteDataAccess rda = null;
        private DataGridTextBoxColumn dataGridTextBoxColumn21;
        private DataGridTextBoxColumn dataGridTextBoxColumn22;
        private DataGridTextBoxColumn dataGridTextBoxColumn23;
        private DataGridTextBoxColumn dataGridTextBoxColumn24;
        private DataGridTextBoxColumn dataGridTextBoxColumn25;
        private DataGridTableStyle dataGridTableStyle3;
        private DataGridTextBoxColumn dataGridTextBoxColumn26;
        private DataGridTextBoxColumn dataGridTextBoxColumn27;
        private DataGridTextBoxColumn dataGridTextBoxColumn28;
        private Button btnRaporGoster;
        private Label lblEvrakAdet;
        private RadioButton radioIleBaslayan;
        private RadioButton radioIcindeGecen;
        /// <summary>
        /// These three initializers copy the static FrmGiris values once, when the instance is
        /// created; later changes to those static fields do not reach an open form. kullanilacakUrl
        /// starts out equal to yerelUrlAdresi, so the URL in use is the one in
        /// urlSSECESAAktarimdaKullanilacak until code switches it, for example to uzakUrlAdresi.
        /// </summary>
        public string yerelUrlAdresi = FrmGiris.urlSSECESAAktarimdaKullanilacak;
        public string uzakUrlAdresi = FrmGiris.uzakUrlSSCESA;
        public string kullanilacakUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
        /// <summary>
        /// Starts as true, unlike the numeric fields, so code that tests it before any lookup sets
        /// it sees the positive case.
        /// </summary>
        private bool stokbulundumu = true;
        /// <summary>
        /// Per-form quantity fields that all start at 0.0 and are kept only for the life of this
        /// instance.
        /// </summary>
        private double aracilkMiktar = 0.0;
        private double aracaYuklenenMiktar = 0.0;
        private double islemMiktar = 0.0;
        private double yazacakToplamMiktar = 0.0;
        /// <summary>
        /// Each form gets its own StokIslemleri instance, created with the form and shared by every
        /// method of this instance.
        /// </summary>
        private StokIslemleri stokIslemleri = new StokIslemleri();
        /// <summary>
        /// Container field typed as IContainer; it stays null unless the control setup assigns it.
        /// </summary>
        private IContainer components;
        private DataGrid dgSayim;
        private DataGridTableStyle dataGridTableStyleAGKIrs;
        private Label txtUnvan2;
        private DataGrid dgSirala;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn dataGridTextBoxColumn17;
        private DataGridTextBoxColumn dataGridTextBoxColumn18;
        private DataGridTextBoxColumn dataGridTextBoxColumn19;
        private DataGridTextBoxColumn dataGridTextBoxColumn20;
        private Label lblFisNo;
        private TextBox txtFisNoAramaSiparis;
        private ComboBox cmbProjeKodu;
        private Label label34;
        private DataGridTextBoxColumn dgtIrsID;
        private DataGridTextBoxColumn dgtIrsStokAdi;
        private DataGridTextBoxColumn dgtIrsStokKodu;
        private DataGridTextBoxColumn dgtIrsMiktar;
        private DataGridTextBoxColumn dgtIrsBarkod;
        private Label txtUrunKodu;
        private Label txtUrunAdi;
        private TextBox txtBarkod;
        private Button btnRehberStok;
        private Label label1;
        private DateTimePicker dtpTarih;
        private Label txtUnvan;
        private Button btnRehberCari;
        private TextBox txtCariKodu;
        private Label label3;
        private TabControl tabControl2;
        private TabPage tpEvraklar;
        private TabPage tpEvrakDetay;
        private TabPage tpEvrakUstBilgi;
        private Button btnEvrakBilgileriniCek;
        private DataGrid dgEvrakMaster;
        private DataGridTextBoxColumn dataGridTextBoxColumn34;
        private DataGridTableStyle dataGridTableStyle5;
        private DataGridTextBoxColumn dataGridTextBoxColumn35;
        private DataGridTextBoxColumn dataGridTextBoxColumn36;
        private DataGridTextBoxColumn dataGridTextBoxColumn37;
        private DataGrid dgEvraklar;
        private DataGridTableStyle dataGridTableStyle4;
        private DataGridTextBoxColumn dataGridTextBoxColumn6;
        private DataGridTextBoxColumn dataGridTextBoxColumn7;
        private DataGridTextBoxColumn dataGridTextBoxColumn8;
        private DataGridTextBoxColumn dataGridTextBoxColumn9;
        private Label label35;
        private ComboBox cmbBirim;
        private Label label32;
        private Label lblCevrim;
        private Button btnKayitSil;
        /// <summary>
        /// Quantity input uses the WS.txtFloatTextBox type instead of a plain TextBox, as does
        /// txtEtiketMiktari below, while txtPaletNo uses WS.intTextBox.
        /// </summary>
        private WS.txtFloatTextBox txtMiktar;
        private Label lblKayitSayisi;
        private ComboBox cmbGun;
        private Label label38;
        private Panel panel18;
        private Button btnEvrakKaydet;
        private TextBox txtSubeKodu;
        private Button btnEvrakYazdir;
        private DataGridTextBoxColumn dgtIrsMiktar2;
        private Label txtKdv;
        private Button btnSevkiyatListele;
        private DataGridTextBoxColumn dgtIrsAraToplam;
        private DataGridTextBoxColumn dgtIrsKdvToplami;
        private DataGridTextBoxColumn dgtIrsGenelToplam;
        private DataGridTextBoxColumn dataGridTextBoxColumn10;
        private DataGridTextBoxColumn dataGridTextBoxColumn11;
        private DataGridTextBoxColumn dgtIrsPaletNo;
        private Panel panel7;
        private Panel panel1;
        private Button btnKaydetIslemineGit;
        private RadioButton rdFatura;
        private DataGridTextBoxColumn dgtRafYeri;
        private DataGridTextBoxColumn dataGridTextBoxColumn29;
        private WS.intTextBox txtPaletNo;
        private Label label7;
        private TextBox txtKaydedilecekFisNo;
        private Label label8;
        private Button btnFisNoAl;
        private WS.txtFloatTextBox txtEtiketMiktari;
        private TextBox txtStokKodunaGoreArama;
        private Label lblStokKoduArama;
        private CheckBox chkTamaminiSevkEt;
        private TextBox txtSevkCariKodu;
        private TextBox txtSeriNo;
        private Label label9;
        private CheckBox chkSeriOkuma;
        private DataGridTextBoxColumn dataGridTextBoxColumn30;
        private Button btnKapat2;
        private DataGridTextBoxColumn dataGridTextBoxColumn31;
        private DataGridTextBoxColumn dataGridTextBoxColumn32;
        private TextBox txtSKT;
        private TextBox txtURT;
        private Button btnEtiketYazdir;

        /// <summary>
        /// Builds and lays out all controls through InitializeComponent; the field initializers
        /// above (DataSet, URLs, StokIslemleri) have already run by the time this body executes, so
        /// setup code may use them.
        /// </summary>
        public frmAGKontrolluIrsaliye()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only calls base.Dispose with the same flag, so the Form's own cleanup of its controls is
        /// the only cleanup done here; the SQL Server Compact fields are not closed or disposed by
        /// this override.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
