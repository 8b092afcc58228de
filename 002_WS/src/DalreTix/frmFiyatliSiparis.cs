/*
 * A partial Windows Forms form for the .NET Compact Framework (it uses
 * Microsoft.WindowsCE.Forms.InputPanel) that declares the state the rest of the class works on.
 * That state includes SQL Server Compact connection, command and adapter objects, a remote data
 * access object, many controls spread over tab pages and grids, public float running totals, and
 * three URL strings. Field initializers run first, in declaration order, and copy the URL strings
 * from FrmGiris. The constructor then runs InitializeComponent, so the control fields are null
 * until that call returns. Dispose only passes the call on to the base Form.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Media;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Discovery;
using System.Web.Services.Protocols;


namespace DalreTix
{
    public partial class frmFiyatliSiparis : System.Windows.Forms.Form
    {
        /// <summary>
        /// These three database objects have no initializer, so they stay null until some member
        /// assigns them. Any code that uses them must create or assign them first, or it throws
        /// NullReferenceException.
        /// </summary>
        SqlCeConnection Baglan;
        SqlCeCommand komut;
        SqlCeDataAdapter adp1;
        /// <summary>
        /// The explicit null matches the default value for a reference field. Callers still have to
        /// create a SqlCeRemoteDataAccess instance before any pull or push through it.
        /// </summary>
        SqlCeRemoteDataAccess rda = null;
        /// <summary>
        /// This field is static, so one value is shared by every instance of this form for the life
        /// of the process. Until something assigns it, it holds DateTime.MinValue, so readers
        /// cannot tell an unset date from a real one without checking against that value.
        /// </summary>
        public static DateTime sayimTarihi;
        private System.Windows.Forms.Label lblMiktar;
        private System.Windows.Forms.DataGrid dgFiyatliSiparis;
        private System.Windows.Forms.MenuItem mnuSec;
        private System.Windows.Forms.MenuItem mnuDuzelt;
        private System.Windows.Forms.MenuItem mnuSil;
        private System.Windows.Forms.ContextMenu popup;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.TextBox txtFisNo;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyleFiyatliSiparis;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.Button btnRehberStok;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCariKodu;
        private System.Windows.Forms.Button btnRehberCari;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Button btnSayim;
        private System.Windows.Forms.Button btnDuzelt;
        private System.Windows.Forms.Button btnFisnoIrsaliye;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.CheckBox chkBedelsiz;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox txtSubeKodu;
        private System.Windows.Forms.TextBox txtDepoKodu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbTipi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbKdvDahil;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnKapat2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkBaglantiTuru;
        private System.Windows.Forms.TextBox txtIskonto2;
        private System.Windows.Forms.Button btnFytHesapla;
        private System.Windows.Forms.ComboBox cmbFiyat;
        private System.Windows.Forms.TextBox txtIskontoluFiyat;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtIskonto;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtKdv;
        private System.Windows.Forms.Label lblKdv;
        /// <summary>
        /// These totals start at zero for each new form instance and are public, so any class
        /// holding the form can read or overwrite them. They are single-precision floats with about
        /// seven significant digits. For example, 123456.78f is stored as 123456.78125, because
        /// near 123456 the gap between adjacent floats is 2^-7 = 0.0078125. Larger amounts or long
        /// chains of additions therefore drift in the cents.
        /// </summary>
        public float iskonto1Toplami = 0;
        public float iskonto2Toplami = 0;
        public float iskonto3Toplami = 0;
        public float satirToplami = 0;
        public float satirKdvtoplami = 0;
        public float genelSatirIskontoToplami = 0;
        public float brutToplam = 0;
        public float genelToplam = 0;
        public float araToplam = 0;
        public float genelKDVToplam = 0;
        public float SONgenelToplam = 0;
        public float genelFaturaIndirimiToplami = 0;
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
        private System.Windows.Forms.Button btnGenelIskontoHesapla;
        private System.Windows.Forms.TextBox txtFaturaIndirimi;
        private System.Windows.Forms.Button btnEvrakKaydet;
        /// <summary>
        /// These three further totals follow the same rules as the ones above. They are zero per
        /// instance, public, and single precision. Nothing resets them automatically after
        /// construction, so any code that recalculates must clear them before adding again.
        /// </summary>
        public float geneliskonto1Toplami = 0;
        public float geneliskonto2Toplami = 0;
        public float geneliskonto3Toplami = 0;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label txtUnvan;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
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
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.RadioButton radioIleBaslayan;
        private System.Windows.Forms.RadioButton radioIcindeGecen;
        private System.Windows.Forms.Button btnDepoStokGoster;
        private System.Windows.Forms.Label lblDepoStok;
        private System.Windows.Forms.DataGridTableStyle dgStyleFiyatliSiparis;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
        private System.ComponentModel.IContainer components;

        //-----------------------URL YAPISI ----------------------
        public string yerelUrlAdresi = FrmGiris.lokalUrlSSCESA;
        /// <summary>
        /// Like the field above, these initializers run once per form instance, before the
        /// constructor body. Each one copies whatever string the FrmGiris static field holds at
        /// that moment. If FrmGiris later assigns a new value, an existing form keeps the old
        /// string. The new value reaches this form only if these public fields are set again or a
        /// new form is created.
        /// </summary>
        public string uzakUrlAdresi = FrmGiris.uzakUrlSSCESA;
        public string kullanilacakUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
        private System.Windows.Forms.CheckBox chkFiyatliGiris;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label txtUnvan2;
        private System.Windows.Forms.Button btnRehberCari2;
        private System.Windows.Forms.TextBox txtCariKodu2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cmbProjeKodu;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
        private System.Windows.Forms.Label lblBaglanti;
        private System.Windows.Forms.DateTimePicker dtpTarih;
        private System.Windows.Forms.Label lblKayitSayisi;

        /// <summary>
        /// The constructor does no work beyond building the controls. Database objects and totals
        /// are left in the state their declarations give them.
        /// </summary>
        public frmFiyatliSiparis()
        {
            // InitializeComponent has to come first: every control field declared above is null
            // until it runs. Any setup added later in this constructor that touches a control
            // belongs after this call.
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // The flag is passed through unchanged. When it is true, Form releases its window
            // handle and the controls it owns. No field declared in this class is closed or
            // disposed at this point.
            base.Dispose(disposing);
        }
    }
}
