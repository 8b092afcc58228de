/*
 * Declares the control fields of the partial Windows CE form frmTerminalKontrolluSevk and releases
 * its component container when the form is disposed. The interface is made of tab pages, panels,
 * list views, text boxes, combo boxes, date pickers, buttons and picture boxes. Every control
 * field is declared without an initializer, so each is null until something assigns it. The
 * components container is the only field with an explicit value, and Dispose relies on that null
 * to decide whether it has anything of its own to release before handing off to the base Form.
 */
namespace WS
{
    using System.ComponentModel;
    using System.IO.IsolatedStorage;
    using System.Windows.Forms;
    using Microsoft.WindowsCE.Forms;
    using System.Xml.Serialization;

    public partial class frmTerminalKontrolluSevk : Form
    {
        /// <summary>
        /// The tab control and each tabPage are separate fields; declaring a page does not place it
        /// inside tabControl1, because pages appear only once they are added to its TabPages
        /// collection.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private TabPage tabPage3;
        private intTextBox txtEvrakSira;
        private Label label1;
        private Button btnFisNoIleri;
        private Button btnFisNoGeri;
        private Button btnYeniFis;
        private DateTimePicker dtEvrakTarihi;
        private Label label2;
        private Panel panel2;
        private TextBox txtStokKodu;
        private PictureBox pictureBarkod;
        private TextBox txtBarkod;
        private TextBox txtStokAdi;
        private Label label5;
        private TextBox txtPartiKodu;
        private PictureBox pictureBox1;
        private intTextBox txtLotNo;
        private Label label6;
        private Label label8;
        private TextBox txtAdresKodu;
        private Label label9;
        private txtFloatTextBox txtMiktar;
        private Button btnEkle;
        private PictureBox pictureKlavye;
        /// <summary>
        /// InputPanel comes from Microsoft.WindowsCE.Forms and stands for the device's soft input
        /// panel; it is a component rather than a Control, so it never sits in a Controls
        /// collection.
        /// </summary>
        private InputPanel inputPanel1;
        private TabPage tabPage4;
        private Panel panel3;
        /// <summary>
        /// Each ColumnHeader field is its own object; a ListView shows a column only for headers
        /// added to its Columns collection, and the order there, not the field order here, sets the
        /// display order.
        /// </summary>
        private ListView lvListeUstBilgiEvrak;
        private ColumnHeader columnHeaderID;
        private ColumnHeader columnHeaderStokKodu;
        private ColumnHeader columnHeaderSokAdi;
        private ColumnHeader columnHeaderMiktar;
        private ColumnHeader columnHeaderParti;
        private ColumnHeader columnHeaderLot;
        private PictureBox pictureKlavye2;
        private PictureBox pictureKapat;
        private ColumnHeader columnHeaderSatirNo;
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
        private TabPage tabPage5;
        private ListView lvListeUstBilgiKontrol;
        private ColumnHeader columnHeader44;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeaderStokAdi;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader4;
        private Button btnDinamikDepo;
        private Label lblUnvan;
        private ColumnHeader columnHeaderRECno;
        /// <summary>
        /// lblDepoAciklamasi is the only public field, so code outside this form can read or change
        /// that label directly; every other control is private.
        /// </summary>
        public Label lblDepoAciklamasi;
        private Label lblKalan;
        private Button btnAdresYerlesimGoster;
        private Label label4;
        private intTextBox txtKoliNo;
        private ComboBox cmbYazicilar;
        private Label label10;
        private ComboBox cmbEtiketTipi;
        private Label label7;
        private Button btnSevkEtiketiBas;
        private ComboBox cmbBirim;
        private Label lblBirimAdi;
        private ComboBox cmbDovizTipi;
        private Label label3;
        private ColumnHeader columnHeaderGuid;
        private TextBox txtPartiLottanCagir;
        private Label label11;
        private Button btnPartiLotCagirTemizle;
        private Button btnDinamikDepodaGoster;
        private TabPage tabPage6;
        private PictureBox pictureBoxKlavye2;
        private TextBox txtDinamikDepoAdresKodu;
        private Label label14;
        private ListView lvListeAdres;
        private ColumnHeader columnHeaderPartiKoduAdresSevkiyat;
        private ColumnHeader columnHeaderLotNoAdresSevkiyat;
        private ColumnHeader columnHeaderSKTAdresSevkiyat;
        private ColumnHeader columnHeaderAdresAdresSevkiyat;
        private ColumnHeader columnHeaderMiktarAdresSevkiyat;
        private TextBox txtDinamikDepoStokKodu;
        private Label label15;
        private Button btnDinamikDepodaGosterKontrol;
        private Button btnSecVeDevamEtAdres;
        private TextBox txtUreticiKodu;
        private Button btnAciklamalar;
        private Label label16;
        private Button btnYazdirEtiket;
        private ComboBox cmbEtiketTipi2;
        private ComboBox cmbYazicilar2;
        private Button btnDepolarArasiNakliyeOlustur;
        private DateTimePicker dtpSKT;
        private Label label17;
        private DateTimePicker dtpEvraginKayitTarihi;
        private TabPage tabPage7;
        private ListView lvListeUstBilgiAdresYerlesim;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader8;
        private Button btnSatirDetay;
        private ComboBox cmbHedefDepo;
        private ColumnHeader columnHeaderaDRES;
        private ColumnHeader columnHeaderBarkodTek;
        private Button btnYuklemeDetay;
        private Label label18;
        private intTextBox txtSevkiyatEtiketiSayisi;
        private Label label19;
        private txtFloatTextBox txtAmbalajIciMiktar;
        private intTextBox txtEtiketMiktari;
        private ColumnHeader columnHeader16BarkodTek;
        private Label lblToplamMiktar;
        private Label lblToplamMiktarSHA;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private TextBox txtKoliAdi;
        private Button btnPaletEkle;
        private intTextBox txtPaletMiktari;
        private txtFloatTextBox txtAmbalajIciMiktarKontrol;
        private intTextBox txtEtiketMiktariKontrol;
        private Label label20;
        private ComboBox cmbEtiketTipi2Kontrol;
        private Button btnYazdirEtiketKontrol;
        private ComboBox cmbYazicilar2Kontrol;
        /// <summary>
        /// Starts as null; Dispose checks for this, so a form whose container was never created can
        /// still be disposed without a NullReferenceException.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Overrides Form.Dispose(bool); disposing is true when reached through Dispose() and false
        /// when reached from the finalizer, where other managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed: on the finalizer path (disposing false) the container is
            // skipped, and the null check avoids calling Dispose on a container that was never
            // created.
            if (disposing && (this.components != null))
            {
                // Disposing the container also disposes every component that was added to it.
                this.components.Dispose();
            }
            // Runs on every path and after the container, so the base Form always releases its own
            // window and child controls even when there is no container.
            base.Dispose(disposing);
        }
    }
}
