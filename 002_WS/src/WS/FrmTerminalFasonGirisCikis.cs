/*
 * Declares the control fields of a Windows Forms form for the .NET Compact Framework on Windows
 * CE, and releases its component container on disposal. The fields cover five tab pages, list
 * views with their column headers, text and combo boxes, buttons, date pickers, picture boxes and
 * a soft input panel. None of them is assigned here: these lines only declare them. Dispose frees
 * the container only on explicit disposal, then hands control to the form's own teardown. The
 * PROTEK symbol is defined for this file alone, so it must come before the using directives.
 */
#define PROTEK


using System.Windows.Forms;
using System.IO.Ports;
using System.Web.Services.Description;
using System.Windows.Forms.VisualStyles;

using System.ComponentModel;
namespace WS
{

    public partial class FrmTerminalFasonGirisCikis : Form
    {
        /// <summary>
        /// tabControl1 is the only TabControl field, and tabPage1 to tabPage5 are the only TabPage
        /// fields, so any added page needs both a new field here and a place in that control.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel1;
        private TabPage tabPage3;
        private intTextBox txtEvrakSira;
        private Label label1;
        private Button btnFisNoIleri;
        private Button btnFisNoGeri;
        private Button btnYeniFis;
        private DateTimePicker dtEvrakTarihi;
        private Label label2;
        private Label label3;
        private ComboBox cmbDepo;
        private Panel panel2;
        private TextBox txtStokKodu;
        private PictureBox pictureBarkod;
        private TextBox txtBarkod;
        private TextBox txtStokAdi;
        private TextBox txtPartiKodu;
        private PictureBox pictureBox1;
        private intTextBox txtLotNo;
        private Label label6;
        private Label label8;
        private TextBox txtAdresKodu;
        private Label label9;
        private Label lblBirimAdi;
        private txtFloatTextBox txtMiktar;
        private Button btnEkle;
        private PictureBox pictureKlavye;
        /// <summary>
        /// InputPanel is the Windows CE soft keyboard from the Microsoft.WindowsCE.Forms assembly,
        /// which ties this form to the Compact Framework and keeps it from running as a desktop
        /// form.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private TabPage tabPage4;
        private ListView lvListeUstBilgi;
        private ColumnHeader columnHeaderID;
        private ColumnHeader columnHeaderStokKodu;
        private ColumnHeader columnHeaderSokAdi;
        private ColumnHeader columnHeaderMiktar;
        private ColumnHeader columnHeaderParti;
        private ColumnHeader columnHeaderLot;
        private PictureBox pictureKlavye2;
        private PictureBox pictureKapat;
        private ColumnHeader columnHeaderSatirNo;
        private Panel panel3;
        private txtFloatTextBox txtCevrim;
        private Label label12;
        private PictureBox pictureSatirSil;
        private Label lblSatirSil;
        private Button btnCE;
        private Button btnArama;
        private TextBox txtStokAdiArama;
        private TextBox txtStokKoduArama;
        private Label label13;
        private ListView lvListeStokArama;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button btnDevam;
        private ListView lvPartiLot;
        private ColumnHeader chPartiKodu;
        private ColumnHeader chLotNo;
        private ColumnHeader columnHeader3;
        private ColumnHeader chSKT;
        private Button btnEtiketBasimEvragi;
        private TextBox txtEvrakSeri;
        private PictureBox pictureBoxMusteriSec;
        private TextBox txtMusteriKodu;
        private Label label11;
        private TabPage tabPage5;
        private Panel panel4;
        private Button btnCariAramaTemizle;
        private Button btnCariAra;
        private TextBox txtUnvan;
        private TextBox txtCariKodu;
        private Label label14;
        private ListView lvListeMusteri;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader10;
        private Button btnCariSecDevamEt;
        private ListView lvListeAdresler;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private Button btnDinamikDepo;
        private intTextBox txtKoliNo;
        private Label label4;
        private Button btnSevkEtiketiBas;
        private ComboBox cmbYazicilar;
        private Label label10;
        private ComboBox cmbEtiketTipi;
        private Label label7;
        /// <summary>
        /// The Guid header sits alongside the ID and SatirNo headers; these declarations alone do
        /// not fix which ListView owns each header or in what column order.
        /// </summary>
        private ColumnHeader columnHeaderGuid;
        private txtFloatTextBox txtFiyat;
        private Label label16;
        private PictureBox pictureBoxYeniStok;
        private Button btnMiktarDegistir;
        private txtFloatTextBox txtYeniMiktar;
        private Label label17;
        private Label lblDepodakiMiktar;
        private ColumnHeader columnHeader6;
        private Label label19;
        private ComboBox cmbSorumlukMerkezi;
        private ComboBox cmbPlasiyer;
        private Label label18;
        private TextBox txtUreticiKodu;
        private Label label5;
        private Button btnSon5AlisSatis;
        private CheckBox chkSil;
        private ComboBox cmbYazicilar2;
        private Button btnYazdirEtiket;
        private ComboBox cmbEtiketTipi2;
        private intTextBox txtEtiketMiktari;
        private Label label20;
        private Label label15;
        private DateTimePicker dtpSKT;
        private PictureBox pictureBoxEvrakKilitle;
        private TextBox txtBelgeNo;
        private Label label21;
        private Button btnYuklemeBilgileri;
        private PictureBox pictureBoxIsEmriKoduSec;
        private TextBox txtIsEmriNo;
        private Label label22;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from the finalizer, where other managed
            // objects such as this container may already be finalized, so they are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Calling the base last lets the Form release its window handle and child controls
            // after the container, and it runs on both the explicit and the finalizer paths.
            base.Dispose(disposing);
        }
    }
}
