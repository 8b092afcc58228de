/*
 * Declares the controls, data-access objects and helper instances of the frmAdamGibiDAT form,
 * which is built for a Windows CE device, as its use of Microsoft.WindowsCE.Forms and
 * System.Data.SqlServerCe shows. Field initializers run first, creating the Islemler and
 * StokIslemleri instances and copying three URL strings from FrmGiris. The constructor then calls
 * InitializeComponent, so every control field is set only after construction. The SQL Server CE
 * connection, command, adapter and RemoteDataAccess fields are shared by the whole form, so all
 * its handlers work against the same objects.
 */
using System.Windows.Forms;
using System.Data.Common;

namespace DalreTix
{
    public partial class frmAdamGibiDAT : System.Windows.Forms.Form
    {
        /// <summary>
        /// The TabPage fields are numbered 1, 2, 4 and 3; the order the tabs appear in follows the
        /// order they are added to tabControl1.TabPages, not these numbers.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// cmbDepo, cmbSube and the ...2 and ...Kodu combos form two parallel sets, so anything
        /// that loads or reads one set has a matching counterpart to keep in step.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label lblDepolar;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ComboBox cmbSube;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// btnFisAl and txtFisNo are paired here; the button has no link to the text box until one
        /// is made in code.
        /// </summary>
        private System.Windows.Forms.Button btnFisAl;
        private System.Windows.Forms.TextBox txtFisNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblCikisCari;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblGirisCari;
        private System.Windows.Forms.Button btnDepo2;
        private System.Windows.Forms.ComboBox cmbDepo2;
        private System.Windows.Forms.Label lblDepolar2;
        private System.Windows.Forms.CheckBox chkSeriOkuma;
        private System.Windows.Forms.ComboBox cmbDepoKodu2;
        private System.Windows.Forms.ComboBox cmbSubeKodu2;
        private System.Windows.Forms.ComboBox cmbDepoKodu;
        private System.Windows.Forms.ComboBox cmbSubeKodu;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Button btnRehberBarkod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUrunAdi;
        private System.Windows.Forms.TextBox txtUrunKodu;
        private System.Windows.Forms.Label lblUrunKodu;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.Button btnYeni;
        private System.Windows.Forms.Button btnDuzelt;
        private System.Windows.Forms.ContextMenu popup;
        private System.Windows.Forms.MenuItem mnuSil;
        private System.Windows.Forms.MenuItem mnuDuzelt;
        private System.Windows.Forms.MenuItem mnuSec;
        /// <summary>
        /// The InputPanel controls the Windows CE on-screen keyboard, and setting its Enabled
        /// property shows or hides it.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkBaglantiTuru;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnSayim;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// The stock search fields come in name and code pairs, each a TextBox with its own Button.
        /// </summary>
        private System.Windows.Forms.TextBox txtStokAdiArama;
        private System.Windows.Forms.Button btnStokAdiArama;
        private System.Windows.Forms.Button btnStokKoduArama;
        private System.Windows.Forms.TextBox txtStokKoduArama;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.DataGrid dgStokArama;
        /// <summary>
        /// A Compact Framework DataGrid applies a table style only when its MappingName matches the
        /// name of the bound table. Each DataGridTextBoxColumn shows only the column named by its
        /// own MappingName, so renaming a query column hides it.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyleAGDAT;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.TabPage tabPage3;

        /// <summary>
        /// Shared SQL Server CE objects: the command and the adapter must be given this connection
        /// before they can run.
        /// </summary>
        private System.Data.SqlServerCe.SqlCeConnection Baglan;
        private System.Data.SqlServerCe.SqlCeCommand komut;
        private System.Data.SqlServerCe.SqlCeDataAdapter adp1;
        private System.Windows.Forms.ComboBox cmbSube2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblKayitSayisi;
        /// <summary>
        /// radioIleBaslayan and radioIcindeGecen are declared as a pair of RadioButtons.
        /// </summary>
        private System.Windows.Forms.RadioButton radioIleBaslayan;
        private System.Windows.Forms.RadioButton radioIcindeGecen;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.CheckBox chkAdreslimi;
        private System.Windows.Forms.DateTimePicker dtpYerlesimTarihi;
        private System.Windows.Forms.DateTimePicker dtpUretimTarihi;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtAdres;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtPartiNo;
        /// <summary>
        /// On Windows CE, a ContextMenu assigned to a control opens on tap-and-hold rather than on
        /// a right click.
        /// </summary>
        private System.Windows.Forms.ContextMenu cmsAdres;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;

        private System.Windows.Forms.DataGrid dgSayim;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        /// <summary>
        /// The ListView's column order follows the order headers are added to its Columns
        /// collection, not the numbers in the field names.
        /// </summary>
        private System.Windows.Forms.ListView lvListeAdresler;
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
        private System.Windows.Forms.CheckBox cbLokal;
        private System.Windows.Forms.TextBox txtAciklama;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
        private System.Windows.Forms.Label lblBaglanti;
        private System.Windows.Forms.TextBox txtSeriNo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnYazdir;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn11;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbBirim;
        private System.Windows.Forms.TextBox txtCariKodu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCariRehber;
        private System.Windows.Forms.Button btnCariRehber2;
        private System.Windows.Forms.TextBox txtCariKodu2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblUrunAdi;
        private System.Windows.Forms.Label lblToplamMiktar;
        private System.Windows.Forms.Button btnAktarilmadi;
        /// <summary>
        /// cmbYazici and cmbSablon are the two ComboBoxes paired with btnYazdir.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbYazici;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cmbSablon;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button btnKapat2;
        /// <summary>
        /// Starts out null when the form is built. A SqlCeRemoteDataAccess object needs an agent
        /// URL and a local connection string before it can pull or push tables.
        /// </summary>
        private System.Data.SqlServerCe.SqlCeRemoteDataAccess rda = null;
        /// <summary>
        /// Field initializers run before the constructor body, so isl and stokIslemleri already
        /// exist when InitializeComponent runs.
        /// </summary>
        private Islemler isl = new Islemler();
        private StokIslemleri stokIslemleri = new StokIslemleri();
        /// <summary>
        /// These strings are read from FrmGiris once, when the form is created; later changes to
        /// the FrmGiris values do not reach an open form.
        /// </summary>
        public string yerelUrlAdresi = FrmGiris.lokalUrlSSCESA;
        public string uzakUrlAdresi = FrmGiris.uzakUrlSSCESA;
        /// <summary>
        /// kullanilacakUrl starts from its own FrmGiris value, not from yerelUrlAdresi or
        /// uzakUrlAdresi, so changing either of those fields does not change it.
        /// </summary>
        public string kullanilacakUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;

        /// <summary>
        /// Until InitializeComponent returns, every control field above is null, so no member may
        /// touch a control before this call.
        /// </summary>
        public frmAdamGibiDAT() { InitializeComponent(); }

        protected override void Dispose(bool disposing)
        {
            // Only forwards disposing to the base Form; the components container and the SQL
            // Server CE fields receive no call here.
            base.Dispose(disposing);
        }
    }
}
