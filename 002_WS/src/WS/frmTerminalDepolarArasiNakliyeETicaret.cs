/*
 * Runs a two-stage warehouse transfer on a handheld terminal: goods leave a source depot, are
 * booked into a transport depot, and a final target depot is recorded, with every line saved
 * through the WSOtomasyon web service. The header tab picks the three depots, the document series,
 * number and date. The operation tab resolves a scanned barcode or stock code into stock fields
 * and Ekle validates and saves one line at a time. The list tab reloads, deletes or marks all
 * lines delivered, and the search and address tabs feed a chosen stock, size and address back into
 * the operation tab. Shared fields carry state between handlers: the three depot numbers set by
 * the combo handlers, and stokBulundumu, cevrim and sto_detay_takip set by the stock lookup and
 * read by Ekle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Microsoft.WindowsCE.Forms;

namespace WS
{
    /// <summary>
    /// depolar arasi nakliye
    /// </summary>
    public class frmTerminalDepolarArasiNakliyeETicaret : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage3;
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFisNoIleri;
        private System.Windows.Forms.Button btnFisNoGeri;
        private System.Windows.Forms.Button btnYeniFis;
        private System.Windows.Forms.DateTimePicker dtEvrakTarihi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbNakliyeDepo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAdresKodu;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblBirimAdi;
        private txtFloatTextBox txtMiktar;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.PictureBox pictureKlavye;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView lvListeUstBilgi;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderSokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderParti;
        private System.Windows.Forms.ColumnHeader columnHeaderLot;
        private System.Windows.Forms.PictureBox pictureKlavye2;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.ColumnHeader columnHeaderSatirNo;
        private txtFloatTextBox txtCevrim;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pictureSatirSil;
        private System.Windows.Forms.Label lblSatirSil;
        private System.Windows.Forms.Button btnCE;
        private System.Windows.Forms.Button btnArama;
        private System.Windows.Forms.TextBox txtStokAdiArama;
        private System.Windows.Forms.TextBox txtStokKoduArama;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ListView lvListeStokArama;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnDevam;
        private System.Windows.Forms.ListView lvBedenListesi;
        private System.Windows.Forms.ColumnHeader chBedenKodu;
        private System.Windows.Forms.ColumnHeader chBedenAdi;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbKaynakDepo;
        private System.Windows.Forms.Button btnDinamikDepo;
        private System.Windows.Forms.ColumnHeader columnHeaderGuid;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button btnSecVeDevamEtAdres;
        private System.Windows.Forms.TextBox txtDinamikDepoStokKodu;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBoxKlavye2;
        private System.Windows.Forms.TextBox txtDinamikDepoAdresKodu;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnDinamikDepodaGosterArama;
        private System.Windows.Forms.TextBox txtHedefAdresKodu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblDepodakiMiktar;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbSonundaGidecegiDepo;
        private System.Windows.Forms.TextBox txtBedenAdi;
        private intTextBox txtBedenNumarasi;
        private System.Windows.Forms.TextBox txtModelKodu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtBedenKodu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListView lvListeAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderAdresKoduAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktarAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderBedenKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderBedenNumarasi;
        private System.Windows.Forms.CheckBox chkRafSabitKalsin;
        private System.Windows.Forms.Button btnTeslimAlindiYap;
        private System.Windows.Forms.Button btnNakliyeEvraginiTeslimAlindiYap;
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Proxy used for every read and write in this form; Load assigns its Url from
        /// frmTerminalGiris.WebServisUrl before the depot combos are filled, because filling them
        /// fires handlers that already call the service.
        /// </summary>
        WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        
        /// <summary>
        /// Static, so the caller sets them on the class before the form opens; Load copies gelenTip
        /// and gelenCins into tip and cins, while the other values go straight into the web service
        /// calls that identify the document. The Closed handler resets only gelenTip and gelenCins
        /// to -1, so the rest keep their last value for the next form.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        /// <summary>
        /// Passed unchanged to the line save, the address placement calls and the line delete
        /// query; girisCikisTipi is also handed to the serial bulk-entry form.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        /// <summary>
        /// Tracking type of the stock currently loaded: reset to 0 by EvrakBaslangicDegerleri, read
        /// from the stock row in StokBilgileriniYukle, or forced to 2 for semicolon barcodes. Ekle
        /// branches on it for the serial loop, address checks and negative-stock checks.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Source depot number, parsed from the text before ';' in cmbKaynakDepo by its selection
        /// handler and again in EvrakDetayYukle; used as the depot for lookups, stock checks and
        /// the outgoing side of each line.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Transport depot number parsed from cmbNakliyeDepo; Ekle refuses a line when it equals
        /// the source or final depot.
        /// </summary>
        public int islemYapilacakNakliyeDepo = 0;
        /// <summary>
        /// Final target depot number parsed from cmbSonundaGidecegiDepo; written into each line at
        /// save time and into sth_giris_depo_no by the delivery button.
        /// </summary>
        public int islemSonundeGidecegiDepoNo = 0;
        /// <summary>
        /// Absolute value of the unit multiplier shown in txtCevrim after a lookup; e.g. a
        /// multiplier text of -12 gives 12. EvrakBaslangicDegerleri and the semicolon barcode paths
        /// put it back to 1.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Gate for Ekle and btnDinamikDepo: set true when a lookup or a semicolon barcode yields a
        /// stock. EvrakBaslangicDegerleri does not reset it, so Ekle also checks for an empty stock
        /// code.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Set true in Load and false whenever the document number is stepped with the arrow
        /// buttons.
        /// </summary>
        public bool yeniEvrakmi = true;
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Upper-cased size-tracking flag from the stock row; "1" or "TRUE" makes the lookup fill
        /// the size boxes from the barcode row.
        /// </summary>
        public string sto_bedenli_takip = "";
        /// <summary>
        /// Generated once per form instance in Load and sent with every saved line and address
        /// placement, so all lines saved while this form is open share one value.
        /// </summary>
        private string MbtTakipNoAna = "";
        private bool uniqueEtiketMi = false;
        /// <summary>
        /// Passed as the last argument of the per-serial address placement calls in Ekle.
        /// </summary>
        private string uniqueEtiketBarkodu = "";
        private string kutuMiktari = "1";
        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";
        /// <summary>
        /// Selection state copied out of the list views: row ID, line number and Guid from the
        /// document list; stock code and tracking type from search; size code, size number and
        /// address from the size or address lists. btnDevam, btnSecVeDevamEtAdres and the delete
        /// handler consume these values.
        /// </summary>
        private string secilenSatirID = "0";
        private string secilenSatirNo = "0";
        public string secilenGuid = "";
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";
        private string secilenBedenKoduTakip = "";
        public string secilenBedenKodu = "";
        public string secilenBedenNumarasi = "";
        public string secilenAdesKodu = "";
        
        public frmTerminalDepolarArasiNakliyeETicaret()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalDepolarArasiNakliyeETicaret));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbSonundaGidecegiDepo = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbKaynakDepo = new System.Windows.Forms.ComboBox();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbNakliyeDepo = new System.Windows.Forms.ComboBox();
            this.dtEvrakTarihi = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFisNoIleri = new System.Windows.Forms.Button();
            this.btnFisNoGeri = new System.Windows.Forms.Button();
            this.btnYeniFis = new System.Windows.Forms.Button();
            this.txtEvrakSira = new intTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnTeslimAlindiYap = new System.Windows.Forms.Button();
            this.txtBedenAdi = new System.Windows.Forms.TextBox();
            this.txtBedenNumarasi = new intTextBox();
            this.txtModelKodu = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBedenKodu = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblDepodakiMiktar = new System.Windows.Forms.Label();
            this.txtHedefAdresKodu = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnDinamikDepo = new System.Windows.Forms.Button();
            this.lblBirimAdi = new System.Windows.Forms.Label();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.txtAdresKodu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMiktar = new txtFloatTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.txtCevrim = new txtFloatTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chkRafSabitKalsin = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnNakliyeEvraginiTeslimAlindiYap = new System.Windows.Forms.Button();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParti = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLot = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGuid = new System.Windows.Forms.ColumnHeader();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnDinamikDepodaGosterArama = new System.Windows.Forms.Button();
            this.btnCE = new System.Windows.Forms.Button();
            this.btnArama = new System.Windows.Forms.Button();
            this.txtStokAdiArama = new System.Windows.Forms.TextBox();
            this.txtStokKoduArama = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lvListeStokArama = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnDevam = new System.Windows.Forms.Button();
            this.lvBedenListesi = new System.Windows.Forms.ListView();
            this.chBedenKodu = new System.Windows.Forms.ColumnHeader();
            this.chBedenAdi = new System.Windows.Forms.ColumnHeader();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.lvListeAdres = new System.Windows.Forms.ListView();
            this.columnHeaderAdresKoduAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktarAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBedenKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBedenNumarasi = new System.Windows.Forms.ColumnHeader();
            this.btnSecVeDevamEtAdres = new System.Windows.Forms.Button();
            this.txtDinamikDepoStokKodu = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBoxKlavye2 = new System.Windows.Forms.PictureBox();
            this.txtDinamikDepoAdresKodu = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(3, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 272);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(227, 243);
            this.tabPage1.Text = "Fiş";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Controls.Add(this.cmbSonundaGidecegiDepo);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.cmbKaynakDepo);
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbNakliyeDepo);
            this.panel1.Controls.Add(this.dtEvrakTarihi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFisNoIleri);
            this.panel1.Controls.Add(this.btnFisNoGeri);
            this.panel1.Controls.Add(this.btnYeniFis);
            this.panel1.Controls.Add(this.txtEvrakSira);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 243);
            // 
            // cmbSonundaGidecegiDepo
            // 
            this.cmbSonundaGidecegiDepo.BackColor = System.Drawing.Color.White;
            this.cmbSonundaGidecegiDepo.Location = new System.Drawing.Point(2, 180);
            this.cmbSonundaGidecegiDepo.Name = "cmbSonundaGidecegiDepo";
            this.cmbSonundaGidecegiDepo.Size = new System.Drawing.Size(221, 23);
            this.cmbSonundaGidecegiDepo.TabIndex = 86;
            this.cmbSonundaGidecegiDepo.SelectedIndexChanged += new System.EventHandler(this.cmbSonundaGidecegiDepo_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(4, 163);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(220, 20);
            this.label17.Text = "Hedef Depo";
            // 
            // cmbKaynakDepo
            // 
            this.cmbKaynakDepo.BackColor = System.Drawing.Color.White;
            this.cmbKaynakDepo.Location = new System.Drawing.Point(3, 91);
            this.cmbKaynakDepo.Name = "cmbKaynakDepo";
            this.cmbKaynakDepo.Size = new System.Drawing.Size(219, 23);
            this.cmbKaynakDepo.TabIndex = 78;
            this.cmbKaynakDepo.SelectedIndexChanged += new System.EventHandler(this.cmbKaynakDepo_SelectedIndexChanged);
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.BackColor = System.Drawing.Color.White;
            this.txtEvrakSeri.Location = new System.Drawing.Point(5, 23);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(46, 23);
            this.txtEvrakSeri.TabIndex = 59;
            this.txtEvrakSeri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSeri_KeyDown);
            this.txtEvrakSeri.LostFocus += new System.EventHandler(this.txtEvrakSeri_LostFocus);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(192, 208);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // pictureKlavye2
            // 
            this.pictureKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye2.Image")));
            this.pictureKlavye2.Location = new System.Drawing.Point(197, 0);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 20);
            this.label3.Text = "Kaynak Depo";
            // 
            // cmbNakliyeDepo
            // 
            this.cmbNakliyeDepo.BackColor = System.Drawing.Color.White;
            this.cmbNakliyeDepo.Location = new System.Drawing.Point(2, 137);
            this.cmbNakliyeDepo.Name = "cmbNakliyeDepo";
            this.cmbNakliyeDepo.Size = new System.Drawing.Size(221, 23);
            this.cmbNakliyeDepo.TabIndex = 41;
            this.cmbNakliyeDepo.SelectedIndexChanged += new System.EventHandler(this.cmbHedefDepo_SelectedIndexChanged);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(56, 47);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new System.Drawing.Size(171, 24);
            this.dtEvrakTarihi.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.Text = "Tarih";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 16);
            this.label1.Text = "Evrak Numarası";
            // 
            // btnFisNoIleri
            // 
            this.btnFisNoIleri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoIleri.Location = new System.Drawing.Point(201, 23);
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoIleri.TabIndex = 35;
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Click += new System.EventHandler(this.btnFisNoIleri_Click);
            // 
            // btnFisNoGeri
            // 
            this.btnFisNoGeri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoGeri.Location = new System.Drawing.Point(155, 23);
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoGeri.TabIndex = 34;
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Click += new System.EventHandler(this.btnFisNoGeri_Click);
            // 
            // btnYeniFis
            // 
            this.btnYeniFis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnYeniFis.Location = new System.Drawing.Point(178, 23);
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Size = new System.Drawing.Size(23, 23);
            this.btnYeniFis.TabIndex = 33;
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Click += new System.EventHandler(this.btnYeniFis_Click);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtEvrakSira.Location = new System.Drawing.Point(56, 23);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(97, 23);
            this.txtEvrakSira.TabIndex = 9;
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEvrakSira.LostFocus += new System.EventHandler(this.txtEvrakSira_LostFocus);
            this.txtEvrakSira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSira_KeyDown);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(1, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(220, 20);
            this.label4.Text = "Nakliye Depo";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(227, 243);
            this.tabPage2.Text = "İşlem";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.btnTeslimAlindiYap);
            this.panel2.Controls.Add(this.txtBedenAdi);
            this.panel2.Controls.Add(this.txtBedenNumarasi);
            this.panel2.Controls.Add(this.txtModelKodu);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtBedenKodu);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.lblDepodakiMiktar);
            this.panel2.Controls.Add(this.txtHedefAdresKodu);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.btnDinamikDepo);
            this.panel2.Controls.Add(this.lblBirimAdi);
            this.panel2.Controls.Add(this.pictureKlavye);
            this.panel2.Controls.Add(this.btnEkle);
            this.panel2.Controls.Add(this.txtAdresKodu);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtMiktar);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.txtStokAdi);
            this.panel2.Controls.Add(this.txtStokKodu);
            this.panel2.Controls.Add(this.pictureBarkod);
            this.panel2.Controls.Add(this.txtBarkod);
            this.panel2.Controls.Add(this.txtCevrim);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.chkRafSabitKalsin);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 243);
            // 
            // btnTeslimAlindiYap
            // 
            this.btnTeslimAlindiYap.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnTeslimAlindiYap.Location = new System.Drawing.Point(115, 194);
            this.btnTeslimAlindiYap.Name = "btnTeslimAlindiYap";
            this.btnTeslimAlindiYap.Size = new System.Drawing.Size(110, 21);
            this.btnTeslimAlindiYap.TabIndex = 214;
            this.btnTeslimAlindiYap.Text = "Teslim Alındı Yap";
            this.btnTeslimAlindiYap.Click += new System.EventHandler(this.btnTeslimAlindiYap_Click);
            // 
            // txtBedenAdi
            // 
            this.txtBedenAdi.Location = new System.Drawing.Point(156, 95);
            this.txtBedenAdi.Name = "txtBedenAdi";
            this.txtBedenAdi.Size = new System.Drawing.Size(70, 23);
            this.txtBedenAdi.TabIndex = 188;
            // 
            // txtBedenNumarasi
            // 
            this.txtBedenNumarasi.Location = new System.Drawing.Point(156, 74);
            this.txtBedenNumarasi.Name = "txtBedenNumarasi";
            this.txtBedenNumarasi.Size = new System.Drawing.Size(69, 20);
            this.txtBedenNumarasi.TabIndex = 187;
            // 
            // txtModelKodu
            // 
            this.txtModelKodu.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtModelKodu.Location = new System.Drawing.Point(45, 95);
            this.txtModelKodu.MaxLength = 20;
            this.txtModelKodu.Name = "txtModelKodu";
            this.txtModelKodu.Size = new System.Drawing.Size(110, 23);
            this.txtModelKodu.TabIndex = 186;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(1, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 15);
            this.label6.Text = "Model";
            // 
            // txtBedenKodu
            // 
            this.txtBedenKodu.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtBedenKodu.Location = new System.Drawing.Point(45, 74);
            this.txtBedenKodu.MaxLength = 20;
            this.txtBedenKodu.Name = "txtBedenKodu";
            this.txtBedenKodu.Size = new System.Drawing.Size(110, 23);
            this.txtBedenKodu.TabIndex = 185;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(2, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 15);
            this.label5.Text = "Beden";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(3, 195);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 20);
            this.label10.Text = "D.M:";
            // 
            // lblDepodakiMiktar
            // 
            this.lblDepodakiMiktar.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.lblDepodakiMiktar.Location = new System.Drawing.Point(46, 194);
            this.lblDepodakiMiktar.Name = "lblDepodakiMiktar";
            this.lblDepodakiMiktar.Size = new System.Drawing.Size(62, 20);
            this.lblDepodakiMiktar.Text = "0";
            this.lblDepodakiMiktar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtHedefAdresKodu
            // 
            this.txtHedefAdresKodu.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.txtHedefAdresKodu.Location = new System.Drawing.Point(156, 145);
            this.txtHedefAdresKodu.MaxLength = 20;
            this.txtHedefAdresKodu.Name = "txtHedefAdresKodu";
            this.txtHedefAdresKodu.Size = new System.Drawing.Size(68, 23);
            this.txtHedefAdresKodu.TabIndex = 127;
            this.txtHedefAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHedefAdresKodu_KeyDown);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(115, 147);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 15);
            this.label7.Text = "Hedef";
            // 
            // btnDinamikDepo
            // 
            this.btnDinamikDepo.Location = new System.Drawing.Point(196, 120);
            this.btnDinamikDepo.Name = "btnDinamikDepo";
            this.btnDinamikDepo.Size = new System.Drawing.Size(28, 23);
            this.btnDinamikDepo.TabIndex = 70;
            this.btnDinamikDepo.Text = "DD";
            this.btnDinamikDepo.Click += new System.EventHandler(this.btnDinamikDepo_Click);
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(158, 123);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new System.Drawing.Size(63, 15);
            this.lblBirimAdi.Text = "AD";
            // 
            // pictureKlavye
            // 
            this.pictureKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye.Image")));
            this.pictureKlavye.Location = new System.Drawing.Point(196, 1);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(156, 169);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(68, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.txtAdresKodu.Location = new System.Drawing.Point(46, 145);
            this.txtAdresKodu.MaxLength = 20;
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(68, 23);
            this.txtAdresKodu.TabIndex = 31;
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(2, 147);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 15);
            this.label9.Text = "Adres";
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtMiktar.Location = new System.Drawing.Point(46, 120);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(109, 23);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(3, 123);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.Text = "Miktar";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.txtStokAdi.Location = new System.Drawing.Point(4, 50);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(221, 23);
            this.txtStokAdi.TabIndex = 14;
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtStokKodu.Location = new System.Drawing.Point(33, 26);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(192, 23);
            this.txtStokKodu.TabIndex = 10;
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // pictureBarkod
            // 
            this.pictureBarkod.Image = ((System.Drawing.Image)(resources.GetObject("pictureBarkod.Image")));
            this.pictureBarkod.Location = new System.Drawing.Point(4, 1);
            this.pictureBarkod.Name = "pictureBarkod";
            this.pictureBarkod.Size = new System.Drawing.Size(28, 24);
            this.pictureBarkod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.txtBarkod.Location = new System.Drawing.Point(33, 2);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(162, 23);
            this.txtBarkod.TabIndex = 9;
            this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // txtCevrim
            // 
            this.txtCevrim.Location = new System.Drawing.Point(46, 171);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new System.Drawing.Size(109, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(1, 173);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Çevrim";
            // 
            // chkRafSabitKalsin
            // 
            this.chkRafSabitKalsin.Checked = true;
            this.chkRafSabitKalsin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRafSabitKalsin.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkRafSabitKalsin.Location = new System.Drawing.Point(-1, 220);
            this.chkRafSabitKalsin.Name = "chkRafSabitKalsin";
            this.chkRafSabitKalsin.Size = new System.Drawing.Size(141, 20);
            this.chkRafSabitKalsin.TabIndex = 201;
            this.chkRafSabitKalsin.Text = "Raf Sabit Kalsın";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(227, 243);
            this.tabPage3.Text = "Liste";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Cornsilk;
            this.panel3.Controls.Add(this.btnNakliyeEvraginiTeslimAlindiYap);
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.lvListeUstBilgi);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 243);
            // 
            // btnNakliyeEvraginiTeslimAlindiYap
            // 
            this.btnNakliyeEvraginiTeslimAlindiYap.BackColor = System.Drawing.Color.Lime;
            this.btnNakliyeEvraginiTeslimAlindiYap.Location = new System.Drawing.Point(3, 29);
            this.btnNakliyeEvraginiTeslimAlindiYap.Name = "btnNakliyeEvraginiTeslimAlindiYap";
            this.btnNakliyeEvraginiTeslimAlindiYap.Size = new System.Drawing.Size(222, 20);
            this.btnNakliyeEvraginiTeslimAlindiYap.TabIndex = 22;
            this.btnNakliyeEvraginiTeslimAlindiYap.Text = "Teslim Alındı Yap";
            this.btnNakliyeEvraginiTeslimAlindiYap.Click += new System.EventHandler(this.btnNakliyeEvraginiTeslimAlindiYap_Click);
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
            this.pictureSatirSil.Location = new System.Drawing.Point(3, 1);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new System.Drawing.Size(28, 24);
            this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderParti);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderLot);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderGuid);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(1, 47);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 193);
            this.lvListeUstBilgi.TabIndex = 20;
            this.lvListeUstBilgi.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "StokKodu";
            this.columnHeaderStokKodu.Width = 50;
            // 
            // columnHeaderSokAdi
            // 
            this.columnHeaderSokAdi.Text = "StokAdi";
            this.columnHeaderSokAdi.Width = 113;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 39;
            // 
            // columnHeaderParti
            // 
            this.columnHeaderParti.Text = "Parti";
            this.columnHeaderParti.Width = 62;
            // 
            // columnHeaderLot
            // 
            this.columnHeaderLot.Text = "Lot";
            this.columnHeaderLot.Width = 60;
            // 
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 60;
            // 
            // columnHeaderGuid
            // 
            this.columnHeaderGuid.Text = "sth_Guid";
            this.columnHeaderGuid.Width = 60;
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(32, 3);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;
            this.lblSatirSil.ParentChanged += new System.EventHandler(this.lblSatirSil_ParentChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnDinamikDepodaGosterArama);
            this.tabPage4.Controls.Add(this.btnCE);
            this.tabPage4.Controls.Add(this.btnArama);
            this.tabPage4.Controls.Add(this.txtStokAdiArama);
            this.tabPage4.Controls.Add(this.txtStokKoduArama);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.lvListeStokArama);
            this.tabPage4.Controls.Add(this.btnDevam);
            this.tabPage4.Controls.Add(this.lvBedenListesi);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(227, 243);
            this.tabPage4.Text = "Arama";
            // 
            // btnDinamikDepodaGosterArama
            // 
            this.btnDinamikDepodaGosterArama.Location = new System.Drawing.Point(105, 222);
            this.btnDinamikDepodaGosterArama.Name = "btnDinamikDepodaGosterArama";
            this.btnDinamikDepodaGosterArama.Size = new System.Drawing.Size(119, 20);
            this.btnDinamikDepodaGosterArama.TabIndex = 49;
            this.btnDinamikDepodaGosterArama.Text = "Dinamik Depo";
            this.btnDinamikDepodaGosterArama.Click += new System.EventHandler(this.btnDinamikDepodaGosterArama_Click);
            // 
            // btnCE
            // 
            this.btnCE.Location = new System.Drawing.Point(200, 1);
            this.btnCE.Name = "btnCE";
            this.btnCE.Size = new System.Drawing.Size(27, 20);
            this.btnCE.TabIndex = 45;
            this.btnCE.Text = "C";
            this.btnCE.Click += new System.EventHandler(this.btnCE_Click);
            // 
            // btnArama
            // 
            this.btnArama.Location = new System.Drawing.Point(171, 1);
            this.btnArama.Name = "btnArama";
            this.btnArama.Size = new System.Drawing.Size(27, 20);
            this.btnArama.TabIndex = 44;
            this.btnArama.Text = "?";
            this.btnArama.Click += new System.EventHandler(this.btnArama_Click);
            // 
            // txtStokAdiArama
            // 
            this.txtStokAdiArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokAdiArama.Location = new System.Drawing.Point(105, 1);
            this.txtStokAdiArama.Name = "txtStokAdiArama";
            this.txtStokAdiArama.Size = new System.Drawing.Size(63, 19);
            this.txtStokAdiArama.TabIndex = 43;
            this.txtStokAdiArama.GotFocus += new System.EventHandler(this.txtStokAdiArama_GotFocus);
            this.txtStokAdiArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokAdiArama_KeyDown);
            // 
            // txtStokKoduArama
            // 
            this.txtStokKoduArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokKoduArama.Location = new System.Drawing.Point(46, 1);
            this.txtStokKoduArama.Name = "txtStokKoduArama";
            this.txtStokKoduArama.Size = new System.Drawing.Size(53, 19);
            this.txtStokKoduArama.TabIndex = 42;
            this.txtStokKoduArama.GotFocus += new System.EventHandler(this.txtStokKoduArama_GotFocus);
            this.txtStokKoduArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKoduArama_KeyDown);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(2, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 17);
            this.label13.Text = "Kod/Adı :";
            // 
            // lvListeStokArama
            // 
            this.lvListeStokArama.Columns.Add(this.columnHeader1);
            this.lvListeStokArama.Columns.Add(this.columnHeader2);
            this.lvListeStokArama.Columns.Add(this.columnHeader3);
            this.lvListeStokArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeStokArama.FullRowSelect = true;
            this.lvListeStokArama.Location = new System.Drawing.Point(2, 22);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 95);
            this.lvListeStokArama.TabIndex = 41;
            this.lvListeStokArama.View = System.Windows.Forms.View.Details;
            this.lvListeStokArama.SelectedIndexChanged += new System.EventHandler(this.lvListeStokArama_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Stok Kodu";
            this.columnHeader1.Width = 75;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Adı";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Detay Takip";
            this.columnHeader3.Width = 60;
            // 
            // btnDevam
            // 
            this.btnDevam.Location = new System.Drawing.Point(3, 221);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(96, 20);
            this.btnDevam.TabIndex = 40;
            this.btnDevam.Text = "Seç ve Devam Et";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // lvBedenListesi
            // 
            this.lvBedenListesi.Columns.Add(this.chBedenKodu);
            this.lvBedenListesi.Columns.Add(this.chBedenAdi);
            this.lvBedenListesi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvBedenListesi.FullRowSelect = true;
            this.lvBedenListesi.Location = new System.Drawing.Point(3, 118);
            this.lvBedenListesi.Name = "lvBedenListesi";
            this.lvBedenListesi.Size = new System.Drawing.Size(221, 99);
            this.lvBedenListesi.TabIndex = 39;
            this.lvBedenListesi.View = System.Windows.Forms.View.Details;
            this.lvBedenListesi.SelectedIndexChanged += new System.EventHandler(this.lvPartiLot_SelectedIndexChanged);
            // 
            // chBedenKodu
            // 
            this.chBedenKodu.Text = "Beden Kodu";
            this.chBedenKodu.Width = 125;
            // 
            // chBedenAdi
            // 
            this.chBedenAdi.Text = "Beden Adı";
            this.chBedenAdi.Width = 100;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.LimeGreen;
            this.tabPage5.Controls.Add(this.lvListeAdres);
            this.tabPage5.Controls.Add(this.btnSecVeDevamEtAdres);
            this.tabPage5.Controls.Add(this.txtDinamikDepoStokKodu);
            this.tabPage5.Controls.Add(this.label15);
            this.tabPage5.Controls.Add(this.pictureBoxKlavye2);
            this.tabPage5.Controls.Add(this.txtDinamikDepoAdresKodu);
            this.tabPage5.Controls.Add(this.label14);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(227, 243);
            this.tabPage5.Text = "Adres";
            // 
            // lvListeAdres
            // 
            this.lvListeAdres.Columns.Add(this.columnHeaderAdresKoduAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderMiktarAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderBedenKodu);
            this.lvListeAdres.Columns.Add(this.columnHeaderBedenNumarasi);
            this.lvListeAdres.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdres.FullRowSelect = true;
            this.lvListeAdres.Location = new System.Drawing.Point(3, 55);
            this.lvListeAdres.Name = "lvListeAdres";
            this.lvListeAdres.Size = new System.Drawing.Size(221, 158);
            this.lvListeAdres.TabIndex = 71;
            this.lvListeAdres.View = System.Windows.Forms.View.Details;
            this.lvListeAdres.SelectedIndexChanged += new System.EventHandler(this.lvListeAdres_SelectedIndexChanged_1);
            // 
            // columnHeaderAdresKoduAdres
            // 
            this.columnHeaderAdresKoduAdres.Text = "Adres";
            this.columnHeaderAdresKoduAdres.Width = 60;
            // 
            // columnHeaderMiktarAdres
            // 
            this.columnHeaderMiktarAdres.Text = "Miktar";
            this.columnHeaderMiktarAdres.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderMiktarAdres.Width = 60;
            // 
            // columnHeaderBedenKodu
            // 
            this.columnHeaderBedenKodu.Text = "Beden Kodu";
            this.columnHeaderBedenKodu.Width = 60;
            // 
            // columnHeaderBedenNumarasi
            // 
            this.columnHeaderBedenNumarasi.Text = "Beden No";
            this.columnHeaderBedenNumarasi.Width = 60;
            // 
            // btnSecVeDevamEtAdres
            // 
            this.btnSecVeDevamEtAdres.Location = new System.Drawing.Point(3, 219);
            this.btnSecVeDevamEtAdres.Name = "btnSecVeDevamEtAdres";
            this.btnSecVeDevamEtAdres.Size = new System.Drawing.Size(221, 20);
            this.btnSecVeDevamEtAdres.TabIndex = 67;
            this.btnSecVeDevamEtAdres.Text = "Seç ve Devam Et";
            this.btnSecVeDevamEtAdres.Click += new System.EventHandler(this.btnSecVeDevamEtAdres_Click_1);
            // 
            // txtDinamikDepoStokKodu
            // 
            this.txtDinamikDepoStokKodu.Location = new System.Drawing.Point(67, 6);
            this.txtDinamikDepoStokKodu.Name = "txtDinamikDepoStokKodu";
            this.txtDinamikDepoStokKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoStokKodu.TabIndex = 66;
            this.txtDinamikDepoStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoStokKodu_KeyDown);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(6, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 21);
            this.label15.Text = "S.Kodu:";
            // 
            // pictureBoxKlavye2
            // 
            this.pictureBoxKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKlavye2.Image")));
            this.pictureBoxKlavye2.Location = new System.Drawing.Point(196, 6);
            this.pictureBoxKlavye2.Name = "pictureBoxKlavye2";
            this.pictureBoxKlavye2.Size = new System.Drawing.Size(28, 25);
            this.pictureBoxKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKlavye2.Click += new System.EventHandler(this.pictureBoxKlavye2_Click_1);
            // 
            // txtDinamikDepoAdresKodu
            // 
            this.txtDinamikDepoAdresKodu.Location = new System.Drawing.Point(67, 30);
            this.txtDinamikDepoAdresKodu.Name = "txtDinamikDepoAdresKodu";
            this.txtDinamikDepoAdresKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoAdresKodu.TabIndex = 65;
            this.txtDinamikDepoAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoAdresKodu_KeyDown);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(6, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 21);
            this.label14.Text = "Adres :";
            // 
            // frmTerminalDepolarArasiNakliyeETicaret
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalDepolarArasiNakliyeETicaret";
            this.Text = "Depolar Arası Nakliye";
            this.Load += new System.EventHandler(this.frmTerminalDepolarArasiNakliyeETicaret_Load);
            this.Closed += new System.EventHandler(this.frmTerminalDepolarArasiNakliyeETicaret_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Guards every tab switch: an empty document number forces tab 0, and an unselected
        /// transport depot returns early after focusing it, leaving the new tab shown. Setting
        /// SelectedIndex to 0 here raises this handler again with index 0, where only the first two
        /// checks apply.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }

            if (cmbNakliyeDepo.SelectedIndex < 0)
            { cmbNakliyeDepo.Focus(); return; }

            if (tabControl1.SelectedIndex == 1)
            {
                // The depot numbers become the default source and target address codes; when
                // dinamikDepoAktif is true Ekle checks both with AdresKoduVarmi against the source
                // and transport depots.
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
                txtHedefAdresKodu.Text = islemYapilacakNakliyeDepo.ToString();
                
                txtBarkod.Focus();
            }
            if (tabControl1.SelectedIndex == 2)
            {
                // Reloads the lines each time the list tab opens, so rows saved or deleted since
                // the last visit show up.
                EvrakDetayYukle(tip, cins);
            }
            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }
            // Runs for tabs 1 to 4 after the tab-specific work, so a locked or too-old document
            // sends the user back to tab 0 even though the list may already be reloaded.
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
            }
        }

        /// <summary>
        /// Asks the service whether sth_kilitli is set for rows with this document's tip, cins,
        /// normal_iade, evraktip, series and number, doubling single quotes in the text values. A
        /// locked document shows a warning and returns to tab 0; otherwise the document date is
        /// checked against the EVRAKGUNSAYISI parameter.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                int fark = 0;
                int evrakGunSayisi = 0;
                // Day difference between today and the document date as computed by
                // SistemIslemleri.ikiGunFarkiCSharp.
                fark = SistemIslemleri.ikiGunFarkiCSharp(System.DateTime.Today, dtEvrakTarihi.Value);
                // int.Parse throws if the parameter text is not numeric after degerBosIse.
                evrakGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                // The check applies only for a positive parameter: with 7 days and a difference of
                // 10, 7 < 10 so the warning shows and tab 0 is selected; with the parameter at 0
                // or below, no limit is enforced.
                if (evrakGunSayisi > 0 && evrakGunSayisi < fark)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisi + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Startup order matters: connection test, session tracking value, address box state,
        /// service URL, tip and cins, depot combos, then series and number. Filling cmbKaynakDepo
        /// already runs its selection handler, which sets a series and number from the service; the
        /// series rule here runs afterwards and replaces it.
        /// </summary>
        private void frmTerminalDepolarArasiNakliyeETicaret_Load(object sender, System.EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                // Close plus return keeps the rest of Load from calling the service when the
                // connection test failed.
                this.Close();
                return;
            }
            if (MbtTakipNoAna == "")
                MbtTakipNoAna = System.Guid.NewGuid().ToString();

            yeniEvrakmi = true;
            
            // Without dynamic depots the source address box is emptied and disabled; the target
            // address box stays enabled either way.
            if (frmTerminalGiris.dinamikDepoAktif == false)
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
            }

            // Must precede DepolariYukle, since selecting a source depot calls the service inside
            // cmbKaynakDepo_SelectedIndexChanged.
            ws.Url = frmTerminalGiris.WebServisUrl;
            tip = gelenTip;
            cins = gelenCins;
            // depo listesini alýyoruz
            DepolariYukle();
            NakliyeDepolariYukle();
       
            // Series rule: when EVRAKSERIONEK is set the series is that prefix plus the user name
            // in both modes, e.g. prefix "X" and user "U1" give "XU1". Without a prefix the first
            // mode uses "DAN" plus the terminal number and the second asks the service for the
            // last series used in the source depot.
            string SonEvrakSeri;
            if (frmTerminalGiris.seriNoElterminalineGoremi == false)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    SonEvrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                    SonEvrakSeri = "DAN" + frmTerminalGiris.terminalNo;
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK!="")
                {
                    SonEvrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else SonEvrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            }
            
            // An empty series from the service falls back to "DAN" plus the terminal number, e.g.
            // terminal 7 gives "DAN7".
            if (SonEvrakSeri == "")
            {
                txtEvrakSeri.Text = "DAN" + frmTerminalGiris.terminalNo;
            }
            else
                txtEvrakSeri.Text = SonEvrakSeri;
            // Next free number is the last number for this series and document key plus one, e.g.
            // 41 becomes 42; btnYeniFis_Click below computes it again and reopens the header.
            int SonEvrakSira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = SonEvrakSira.ToString();
            dtEvrakTarihi.Value = System.DateTime.Today;
            EvrakUstBilgiKilitAc();
            btnYeniFis_Click(sender, e);
        }

        /// <summary>
        /// Re-enables every header control that EvrakUstBilgiKilitle disables, so a new document
        /// can be set up.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbNakliyeDepo.Enabled = true;
            cmbKaynakDepo.Enabled = true;
            cmbSonundaGidecegiDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Selects, in each depot combo, the first item whose text starts with the given number and
        /// ';'; the separator keeps "1;" from matching "12;". When no item matches, the selection
        /// stays as it was. Changing a combo's selection fires its handler (cmbKaynakDepo's one
        /// re-queries series and number and reopens the header); the disabling lines at the end run
        /// after those handlers, so the header ends up locked.
        /// </summary>
        private void EvrakUstBilgiKilitle(string kaynakDepo, string nakliyeDepo, string sonundaGidecegiDepo,System.DateTime sayimTarihi,int tipi,int cinsi)
        {
            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                if (cmbKaynakDepo.Items[i].ToString().StartsWith(kaynakDepo.ToString() + ";") == true)
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }
            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().StartsWith(nakliyeDepo.ToString() + ";") == true)
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }
            for (int i = 0; i < cmbSonundaGidecegiDepo.Items.Count; i++)
            {
                if (cmbSonundaGidecegiDepo.Items[i].ToString().StartsWith(sonundaGidecegiDepo.ToString() + ";") == true)
                {
                    cmbSonundaGidecegiDepo.SelectedIndex = i;
                    break;
                }
            }
            // The date passed in replaces the picker value before it is disabled.
            dtEvrakTarihi.Value = sayimTarihi;
            
            cmbNakliyeDepo.Enabled = false;
            cmbKaynakDepo.Enabled = false;
            cmbSonundaGidecegiDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
           
        }

        /// <summary>
        /// Reparses the source depot from the combo, fetches the document's lines by series,
        /// number, tip, cins, evraktip and normal_iade, and refills lvListeUstBilgi. Each row also
        /// re-locks the header from its own depots and date, so the last row's values remain
        /// selected. Column order is ID, stock code, name, quantity, parti, lot, line number, Guid;
        /// other handlers read columns 6 and 7 by index.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();
            string kaynakDepoDeger=cmbKaynakDepo.Text;
            string[] kaynakDepoDegerArray=kaynakDepoDeger.Split(';');
            string kaynakDepoNo = "1";
            // Text without a numeric prefix makes int.Parse throw, and the catch falls back to
            // depot 1.
            try { kaynakDepoNo = kaynakDepoDegerArray[0]; islemYapilanDepoNo = int.Parse(kaynakDepoNo); }
            catch { islemYapilanDepoNo = 1; }
            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            DataTable dt = ds.Tables[0];

            lvListeUstBilgi.Items.Clear();
            string cikisDepoNo = "";
            string girisDepoNo = "";
            string nakliyeDepoNo = "";
            DateTime sayimTarihi = System.DateTime.Today;
            // The list is already cleared, so a missing table leaves it empty.
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(row["sth_RECno"].ToString());
                    item.SubItems.Add(row["sth_stok_kod"].ToString());
                    item.SubItems.Add(row["sto_isim"].ToString());
                    // The header mapping used on reload: the outgoing depot selects the source
                    // combo, the incoming depot selects the transport combo, and sth_nakliyedeposu
                    // selects the final depot combo.
                    girisDepoNo = row["sth_giris_depo_no"].ToString();
                    cikisDepoNo = row["sth_cikis_depo_no"].ToString();
                    nakliyeDepoNo = row["sth_nakliyedeposu"].ToString();
                    // DateTime.Parse reads the date text with the device's current culture.
                    sayimTarihi = System.DateTime.Parse(row["sth_tarih"].ToString());                   
                    EvrakUstBilgiKilitle(cikisDepoNo, girisDepoNo, nakliyeDepoNo,sayimTarihi,tip,cins);
                    // Quantities in another unit are shown in that unit by dividing by the
                    // absolute stock unit multiplier read from column sto_birimN_katsayi; e.g.
                    // sth_miktar 24 with unit 2 and multiplier -12 shows 2.
                    if (row["sth_birim_pntr"].ToString() != "1")
                    {
                        string katsayiAlani = "sto_birim" + row["sth_birim_pntr"].ToString() + "_katsayi";
                        double katsayi = double.Parse(ws.stokKolonOku(row["sth_stok_kod"].ToString(), katsayiAlani));
                        if (katsayi<0) katsayi=katsayi*(+-1);
                        double miktar = double.Parse(row["sth_miktar"].ToString()) / katsayi;
                        item.SubItems.Add(miktar.ToString());
                    }
                    else
                        item.SubItems.Add(row["sth_miktar"].ToString());
                    item.SubItems.Add(row["sth_parti_kodu"].ToString());
                    item.SubItems.Add(row["sth_lot_no"].ToString());
                    item.SubItems.Add(row["sth_satirno"].ToString());
                    item.SubItems.Add(row["sth_Guid"].ToString());
                    lvListeUstBilgi.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Fills the source and final combos with the same dep_dizi strings from Terminal_Depolar,
        /// which the prefix matching expects as number, ';', name. The user's default depot is
        /// selected as source, otherwise the first item.
        /// </summary>
        private void DepolariYukle()
        {
            cmbKaynakDepo.Items.Clear();
            cmbSonundaGidecegiDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbKaynakDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
                cmbSonundaGidecegiDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                if (cmbKaynakDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }
            // The final combo starts on its first item, which can be the same depot as the source;
            // Ekle then refuses to save until the user picks another.
            if (cmbSonundaGidecegiDepo.SelectedIndex < 0)
                cmbSonundaGidecegiDepo.SelectedIndex = 0;

            if (cmbKaynakDepo.SelectedIndex < 0) 
                cmbKaynakDepo.SelectedIndex = 0;
        }


        /// <summary>
        /// Fills the transport combo from Terminal_NakliyeDepolar and preselects the user's default
        /// depot when it is in that list, else the first item; selecting fires
        /// cmbHedefDepo_SelectedIndexChanged, which sets islemYapilacakNakliyeDepo.
        /// </summary>
        private void NakliyeDepolariYukle()
        {
            cmbNakliyeDepo.Items.Clear();
            for (int i = 0; i < Terminal_NakliyeDepolar.depolistesi.Count; i++)
            {
                cmbNakliyeDepo.Items.Add(Terminal_NakliyeDepolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbNakliyeDepo.SelectedIndex < 0)
                cmbNakliyeDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the transport combo from the service's DEPOLAR table as dep_no, ';', dep_adi,
        /// then preselects like NakliyeDepolariYukle; a missing table leaves the combo empty.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable dt = ds.Tables["DEPOLAR"];
            cmbNakliyeDepo.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbNakliyeDepo.Items.Add(row["dep_no"].ToString() + ";" + row["dep_adi"].ToString());
                }
            }
            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbNakliyeDepo.SelectedIndex < 0)
                cmbNakliyeDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Toggles the soft input panel; both header and operation-tab keyboard images use this
        /// handler.
        /// </summary>
        private void pictureKlavye_Click(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled == true)
                inputPanel1.Enabled = false;
            else
                inputPanel1.Enabled = true;
        }

        private void pictureKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps the document number back and reloads its lines; Int32.Parse throws on non-numeric
        /// text. From "0" the value would be -1 and is set to 1, while "1" goes to 0.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, System.EventArgs e)
        {
            int fisNo = 0;
            if (txtEvrakSira.Text == "")
                return;
            fisNo = 0;
            fisNo = Int32.Parse(txtEvrakSira.Text);
            fisNo--;
            if (fisNo < 0)
                fisNo = 1;
            txtEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Starts a new document: asks for a series only when the box is empty, resets the date,
        /// sets the next free number and reopens the header. The list view is not cleared here; it
        /// is refilled when the list tab opens.
        /// </summary>
        private void btnYeniFis_Click(object sender, System.EventArgs e)
        {
            string SonEvrakSeri = "";
            if (txtEvrakSeri.Text == "")
            {
                SonEvrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                txtEvrakSeri.Text = SonEvrakSeri;
            }

            dtEvrakTarihi.Value = System.DateTime.Today;
            int SonEvrakSira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = SonEvrakSira.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// No upper bound: numbers past the last saved document simply load an empty list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int fisNo = 0;
            fisNo = Int32.Parse(txtEvrakSira.Text);
            fisNo++;
            txtEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Leaving the number box reloads that document's lines; an empty box takes focus back.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                txtEvrakSira.Focus();
            else
                EvrakDetayYukle(tip, cins);
        }

        private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "")
                {
                    // Enter in the barcode box resolves the barcode; an empty box keeps focus.
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                    txtBarkod.Focus();
            }
        }

        private void txtStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                }
                else
                    txtStokKodu.Focus();
            }
        }
        /// <summary>
        /// Resolves a scan or code into the operation tab's fields and state. Semicolon-separated
        /// labels are handled first, then scale labels, then a service lookup by barcode or stock
        /// code. The found row sets the name, unit, multiplier and tracking type, and the tracking
        /// type decides whether to wait for a quantity or save serial items right away through
        /// Ekle.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            string barkod = StokKoduYadaBarkodu;
            bool MbtPlaka = false;
            double MbtPlakaMiktari = 0;
            // Four-part labels are stock, parti, lot and a date part, and the date part is what
            // lands in txtMiktar; a missing parti/lot card and its barcode are created. This case
            // then continues to the regular lookup below with the full scanned text, which first
            // sets stokBulundumu back to false.
            if (barkod.Contains(";") == true)
            {
                if (barkod.Split(';').Length == 4)
                {
                    string[] items = barkod.Split(';');
                    string stokKodu = items[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = items[1].ToUpper();
                    string lotNo = items[2];
                    string sonKullanimTarihi = items[3];

                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtMiktar.Text = sonKullanimTarihi;
                    cevrim = 1;
                    sto_detay_takip = 2; //parti takipli olarak set ettim

                    // int.Parse throws when the lot part is not numeric.
                    if (ws.partiLotKartiVarmiStokKoduKontrol(stokKodu, partiKodu, int.Parse(lotNo)) == false)
                    {
                        ws.partiLotKaydet(stokKodu, partiKodu, int.Parse(lotNo));
                        ws.barkodKaydet(barkod, stokKodu, partiKodu, lotNo);
                    }
                }
                // Five-part labels add a quantity as the last part; the fields are filled, focus
                // goes to Ekle and the method returns without any lookup, so unit name, multiplier
                // box and depot quantity keep their earlier values.
                if (barkod.Split(';').Length == 5)
                {
                    string[] items = barkod.Split(';');
                    string stokKodu = items[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = items[1].ToUpper();
                    string lotNo = items[2];
                    string sonKullanimTarihi = items[3];
                    string miktar = items[4];

                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtMiktar.Text = miktar;
                    cevrim = 1;
                    sto_detay_takip = 2; //parti takipli olarak set ettim
                    btnEkle.Focus();
                    return;
                }
            }

            // An empty lookup type stops here, after any semicolon handling.
            if (Tipi == "")
                return;
            stokBulundumu = false;
            bool teraziBarkoduMu = false;
            double teraziMiktari = 0;
            string teraziStokKodu = "";

            // A 13-character scale label is split when it is defined as one and the scale option
            // is on: characters 0-6 become the code looked up as a barcode and characters 7-11
            // divided by 1000 become the quantity. For example "01250" gives 1.25; a weight of 0
            // formats as an empty string, which Ekle rejects. The 13th character is not read.
            if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
            {
                if (StokKoduYadaBarkodu.Length == 13)
                {
                    teraziBarkoduMu = true;
                    teraziStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                    teraziMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                    txtMiktar.Text = string.Format("{0:###.###}", teraziMiktari);
                    Tipi = "BARKOD";
                    StokKoduYadaBarkodu = teraziStokKodu;
                }
            }

            DataSet ds = new DataSet();
            // Barcode lookups are scoped to the source depot and read table BARKOD_TANIMLARI; code
            // lookups read STOKLAR.
            if (Tipi == "BARKOD")
            {
                ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
            }
            else
            {
                ds = ws.StokGetir(StokKoduYadaBarkodu);
            }
            DataTable dt = new DataTable();

            if (Tipi == "BARKOD")
            {
                dt = ds.Tables["BARKOD_TANIMLARI"];
            }
            else
            {
                dt = ds.Tables["STOKLAR"];
            }

            // Only the first returned row is used.
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                if (Tipi == "BARKOD")
                {
                    txtBarkod.BackColor = Color.LightGreen;
                }
                else
                {
                    txtStokKodu.BackColor = Color.LightGreen;
                }

                if (row.RowState != DataRowState.Deleted)
                {                    
                    stokBulundumu = true;
                    txtStokKodu.Text = row["sto_kod"].ToString();
                    // The shown name joins the producer code and the stock name with a space.
                    txtStokAdi.Text = row["sto_uretici_kodu"].ToString() + " " + row["sto_isim"].ToString();
                    // The multiplier comes from the barcode's unit: unit 1 uses birim1 alone,
                    // units 2-4 multiply birim1 by that unit's value, and anything else falls back
                    // to birim1. E.g. birim1 1 and birim2 -12 give -12, which cevrim turns into
                    // 12.
                    if (row["bar_birimpntr"].ToString() == "1")
                    {
                        lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                        txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                    }
                    else if (row["bar_birimpntr"].ToString() == "2")
                    {
                        lblBirimAdi.Text = row["sto_birim2_ad"].ToString();
                        txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim2_katsayi"].ToString())).ToString();
                    }
                    else if (row["bar_birimpntr"].ToString() == "3")
                    {
                        lblBirimAdi.Text = row["sto_birim3_ad"].ToString();
                        txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim3_katsayi"].ToString())).ToString();
                    }
                    else if (row["bar_birimpntr"].ToString() == "4")
                    {
                        lblBirimAdi.Text = row["sto_birim4_ad"].ToString();
                        txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim4_katsayi"].ToString())).ToString();
                    }
                    else
                    {
                        lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                        txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                    }

                    // A zero multiplier shows as 1 instead.
                    if (txtCevrim.Text == "0")
                        txtCevrim.Text = "1";
                    cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                    // int.Parse throws when sto_detay_takip is empty.
                    sto_detay_takip = int.Parse(row["sto_detay_takip"].ToString());
                    // Untracked stock shows today's quantity in the source depot and moves focus
                    // to the quantity box.
                    if (row["sto_detay_takip"].ToString() == "0")
                    {
                        double depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, System.DateTime.Today);
                        lblDepodakiMiktar.Text = depodakiMiktar.ToString();
                        sto_bedenli_takip = row["sto_bedenli_takip"].ToString().ToUpper();
                        // Size-tracked stock takes size code, model text, size number and size
                        // name from the barcode row and disables the code boxes so they follow the
                        // scan; otherwise the size fields are cleared with number "0".
                        if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")
                        {
                            txtBedenKodu.Text = row["sto_beden_kodu"].ToString();
                            txtModelKodu.Text = ws.BedenKirilimAciklama(row["sto_beden_kodu"].ToString(), row["bar_bedenpntr"].ToString());
                            txtBedenNumarasi.Text = row["bar_bedenpntr"].ToString();
                            txtBedenAdi.Text = ws.BedenAdiNe(row["sto_beden_kodu"].ToString());

                            txtBedenKodu.Enabled = false;
                            txtModelKodu.Enabled = false;
                            txtBedenNumarasi.Enabled = false;
                        }
                        else
                        {
                            txtBedenKodu.Text = "";
                            txtModelKodu.Text = "";
                            txtBedenNumarasi.Text = "0";
                            txtBedenAdi.Text = "";

                            txtBedenKodu.Enabled = false;
                            txtModelKodu.Enabled = false;
                            txtBedenNumarasi.Enabled = false;
                            txtBedenAdi.Enabled = false;
                        }
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else if (row["sto_detay_takip"].ToString() == "3") //Seri ve Parti
                    {
                        txtBedenKodu.Text = "";
                        txtModelKodu.Text = "";
                        txtBedenKodu.Enabled = false;
                        txtModelKodu.Enabled = false;

                        if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                        {
                            Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                            Terminal_SeriListesi ct = new Terminal_SeriListesi();
                            ct.seriNumarasi = txtBarkod.Text;
                            ct.adresKodu = txtAdresKodu.Text;
                            Terminal_SeriListesi.okutulanSeriler.Add(ct);
                            Terminal_SeriListesi.okutulanMiktar = 1;
                            Ekle();
                        }
                        else
                        {
                            frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                            frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                            frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                            // The bulk form receives an effectively unlimited maximum count.
                            frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                            frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;

                            frmTerminalSeriTopluGirisi f = new frmTerminalSeriTopluGirisi();
                            f.ShowDialog();
                            txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                            Ekle();
                        }
                    }
                    else
                    {
                        // Other tracking values only show this message; stokBulundumu was already
                        // set true above, so Ekle can still be reached with the filled fields.
                        MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                    }
                }
            }
            else
            {
                // Not found: fields are reset through EvrakBaslangicDegerleri and the input box
                // that was used turns red with its text selected for a rescan.
                stokBulundumu = false;
                EvrakBaslangicDegerleri();
                if (Tipi == "BARKOD")
                {
                    txtBarkod.BackColor = Color.Red;
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                }
                else
                {
                    txtStokKodu.BackColor = Color.Red;
                    txtStokKodu.SelectAll();
                    txtStokKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Resets line-level fields after a save or failed lookup; header, depot numbers,
        /// stokBulundumu, unit label and multiplier box are left as they are. With
        /// chkRafSabitKalsin checked (its default) both address boxes keep their values, so
        /// consecutive scans stay on the same shelf.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtBedenKodu.Text = "";
            // The model box is reset to "0", unlike the size code box, which becomes empty.
            txtModelKodu.Text = "0";
            txtBedenNumarasi.Text = "0";
            if (!chkRafSabitKalsin.Checked)
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
        }

        private void txtCevrim_TextChanged(object sender, System.EventArgs e)
        {
        
        }

        /// <summary>
        /// Enter in the quantity box saves the line.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Validates, then saves one line. Checks run in order and stop at the first failure:
        /// connection, depots, series and number, found stock, addresses (dynamic depots only),
        /// combo selections, pairwise distinct depots, quantity range. Then come serial collection,
        /// negative-stock checks, the save call, address placements and the size update, and
        /// finally a field reset and header lock.
        /// </summary>
        private void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            if (islemYapilanDepoNo == islemYapilacakNakliyeDepo)
            {
                MessageBox.Show("İki Depo Aynı Görünüyor.");
                tabControl1.SelectedIndex = 0;
                cmbNakliyeDepo.Focus();
                return;
            }
            if (txtEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = Color.Red;
                txtEvrakSeri.Focus();
                return;
            }
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = Color.Red;
                txtEvrakSira.Focus();
                return;
            }

            if (stokBulundumu == false)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }
            if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }
            // Address checks apply only with dynamic depots and non-serial stock: the source
            // address must exist in the source depot and the target address in the transport
            // depot.
            if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                else
                    txtAdresKodu.BackColor = Color.LightGreen;

                if (txtHedefAdresKodu.Text == "")
                {
                    txtHedefAdresKodu.BackColor = Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }
                if (ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilacakNakliyeDepo.ToString()) == false)
                {
                    txtHedefAdresKodu.BackColor = Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }
                else
                    txtAdresKodu.BackColor = Color.LightGreen;
            }
            if (cmbNakliyeDepo.SelectedIndex < 0)
            { cmbNakliyeDepo.Focus(); return; }

            if (cmbKaynakDepo.SelectedIndex < 0)
            { cmbKaynakDepo.Focus(); return; }

            if (cmbSonundaGidecegiDepo.SelectedIndex < 0)
            { cmbSonundaGidecegiDepo.Focus(); return; }

            // Example: source 1, transport 5, final 1 stops here with the source/target message.
            if (islemYapilanDepoNo == islemSonundeGidecegiDepoNo) // ayný depo ise
            {
                MessageBox.Show("Kaynak ve Hedef Depo Aynı Olamaz");
                return;
            }

            if (islemYapilanDepoNo == islemYapilacakNakliyeDepo) // ayný depo ise
            {
                MessageBox.Show("Kaynak ve Nakliye Depo Aynı Olamaz");
                return;
            }

            if (islemSonundeGidecegiDepoNo == islemYapilacakNakliyeDepo) // ayný depo ise
            {
                MessageBox.Show("Hedef Depo ve Nakliye Depo Aynı Olamaz");
                return;
            }

            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            // Accepted quantity is greater than 0 and at most 99999999; double.Parse throws on
            // text that is not a number in the current culture.
            if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else
                txtMiktar.BackColor = Color.LightGreen;

            // Serial stock needs scanned serials: with none or a zero count the bulk form opens.
            // Closing it with no serials returns silently, and a non-zero count continues.
            // Otherwise the user is asked whether to give up (default No); Yes resets the fields,
            // and No loops and reopens the form.
            if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
            {
                while (true)
                {
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0 || Terminal_SeriListesi.okutulanMiktar == 0)
                    {
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi f = new frmTerminalSeriTopluGirisi();
                        f.ShowDialog();
                    }
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    { return; }

                    if (Terminal_SeriListesi.okutulanMiktar != 0) break;
                    if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        EvrakBaslangicDegerleri();
                        return;
                    }
                }
            }

            string sth_stok_kod = "";
            string sth_stok_isim = "";
            string sth_barkod = "";
            string sth_adresKodu = "";
            double sth_miktar = 0;
            int sth_RecNo = 0;
            string sth_adresKoduHedef = "";

            // The saved line takes the stock code, scanned barcode, both addresses and quantity
            // from the boxes; record number 0 and an empty name are sent.
            sth_stok_kod = txtStokKodu.Text;
            sth_stok_isim = "";
            sth_barkod = "";
            sth_barkod = txtBarkod.Text;
            sth_adresKodu = txtAdresKodu.Text;
            sth_miktar = double.Parse(txtMiktar.Text);
            sth_RecNo = 0;
            sth_adresKoduHedef = txtHedefAdresKodu.Text;

            // bedenli adres yönetime izin varmi
            if (frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                // Negative stock is blocked when NEGATIFIZINDEPO is empty for the source depot.
                // With dynamic depots, untracked stock must also fit the address quantity, per
                // size when a size code is set. E.g. 10 in the depot but 3 at the address and a
                // quantity of 5 passes the depot check and fails the address check.
                double StokMiktari = 0;
                double StokAdresMiktari;
                if (sto_detay_takip == 0)
                {
                    StokMiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (sth_miktar > StokMiktari)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }

                    if (txtBedenKodu.Text != "")
                    {
                        StokMiktari = ws.AdrestekiBedenNumarasiMiktar(txtStokKodu.Text, txtBedenKodu.Text, txtBedenNumarasi.Text, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (sth_miktar > StokMiktari)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else
                    {
                        StokAdresMiktari = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (sth_miktar > StokAdresMiktari)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    StokMiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (sth_miktar > StokMiktari)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }
            else // negatif stok yasaðý varsa
            {
                // Reached both with dynamic depots and a non-empty permission value and with
                // dynamic depots off; the inner test limits the depot-only quantity check to the
                // second case.
                if (frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
                {
                    double StokMiktari = 0;
                    if (sto_detay_takip == 0)
                    {
                        StokMiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (sth_miktar > StokMiktari)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else
                    {
                        StokMiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (sth_miktar > StokMiktari)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }

            int MbtEvrakNo = int.Parse(txtEvrakSira.Text);
            // Line tracking value is series and number joined, e.g. "DAN7" and "42" give "DAN742".
            string MbtTakipNoSatir = txtEvrakSeri.Text + txtEvrakSira.Text;
            // Line number assigned by the service for this series, number and document key.
            int SiraNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, MbtEvrakNo, tip, cins, gelenEvrakTip, gelenNormalIade);
            string sth_stok_sormerk_kodu = "";
            string sth_cari_kodu = "";
            // Values the line at the last purchase price in the source depot: 5 units at 2.4 gives
            // 12.
            double sth_alis_eldeki_deger = ws.fn_SonAlisFiyati(sth_stok_kod, islemYapilanDepoNo.ToString());
            double sth_satis_eldeki_deger = sth_miktar * sth_alis_eldeki_deger;
            double sth_iskonto1_eldeki_deger = 0;
            double sth_iskonto2_eldeki_deger = 0;
            double sth_iskonto3_eldeki_deger = 0;
            double sth_iskonto4_eldeki_deger = 0;
            double sth_iskonto5_eldeki_deger = 0;
            double sth_iskonto6_eldeki_deger = 0;
            double sth_masraf1_eldeki_deger = 0;
            double sth_masraf2_eldeki_deger = 0;
            string sth_sip_uid = "";
            string sth_fat_uid = "";
            string sth_kasa_kodu = "TL";
            string sth_giris_depo_no = islemYapilanDepoNo.ToString();
            int sth_kampanya_no = 1;
            string sth_har_docid = "0";
            string sth_har_docsira = "0";

            // One Guid per line, shared by the save and both placement records; serial placements
            // replace it with a new upper-case Guid per serial.
            string islemGuid = System.Guid.NewGuid().ToString();

            // Transport depot is passed before source depot, and the final depot after the literal
            // 16. Element 1 of the result is "-1" on failure and is passed to the placements;
            // element 0 identifies the saved movement for the serial and size updates.
            string[] MbtPlakaBilgisi = ws.StokHarKaydetIrsaliyeVeDATNakliyeV2(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, MbtEvrakNo, dtEvrakTarihi.Value, MbtTakipNoSatir, SiraNo, dtEvrakTarihi.Value, sth_stok_sormerk_kodu, sth_cari_kodu, sth_stok_kod, sth_alis_eldeki_deger, sth_miktar, 1, sth_satis_eldeki_deger, sth_iskonto1_eldeki_deger, sth_iskonto2_eldeki_deger, sth_iskonto3_eldeki_deger, sth_iskonto4_eldeki_deger, sth_iskonto5_eldeki_deger, sth_iskonto6_eldeki_deger, sth_masraf1_eldeki_deger, sth_masraf2_eldeki_deger, sth_sip_uid, sth_fat_uid, islemYapilacakNakliyeDepo, islemYapilanDepoNo, sth_kasa_kodu, 0, sth_giris_depo_no, sth_kampanya_no, sth_har_docid, sth_har_docsira, sth_stok_isim, sth_RecNo, gelenDisTicaretTuru, "", MbtTakipNoAna, islemGuid, tip, cins, gelenEvrakTip, gelenNormalIade, 16, islemSonundeGidecegiDepoNo, 0, txtBedenKodu.Text, txtBedenNumarasi.Text, sth_miktar, evrakTipi);

            // With placement recording on, a "C" row is written at the source address in the
            // source depot. For non-serial stock a "G" row then follows at the target address in
            // the transport depot.
            if (frmTerminalGiris.adresYerlesimKaydet == true)
            {
                if (MbtPlakaBilgisi[1] != "-1")
                {
                    string MbtTerminalNo = "";
                    string MbtKullaniciAdi = "";

                    MbtTerminalNo = frmTerminalGiris.terminalNo;
                    MbtKullaniciAdi = frmTerminalGiris.kullaniciAdi;

                    if (ws.AdresYerlesimKaydetEticaret(MbtTerminalNo, MbtKullaniciAdi, txtEvrakSeri.Text, MbtEvrakNo
                                                , dtEvrakTarihi.Value, System.DateTime.Now
                                                , System.DateTime.Now, islemYapilanDepoNo, sth_stok_kod
                                                , sth_cari_kodu, sth_RecNo, ""
                                                , sth_miktar, MbtPlakaBilgisi[1], MbtPlakaBilgisi[0], sth_adresKodu, sth_barkod
                                                , MbtTakipNoAna, islemGuid, evrakTipi, "C", normalIade, 1, 0
                                                , txtBedenKodu.Text, txtBedenNumarasi.Text, txtModelKodu.Text) == true)
                    {
                        // girisleri kayit etmemiz gerekiyor.
                        // takip nonun kaydi girise ait olmali
                        if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                        {
                            if (ws.AdresYerlesimKaydetEticaret(MbtTerminalNo, MbtKullaniciAdi, txtEvrakSeri.Text, MbtEvrakNo
                                              , dtEvrakTarihi.Value, System.DateTime.Now
                                              , System.DateTime.Now, islemYapilacakNakliyeDepo, sth_stok_kod
                                              , sth_cari_kodu, sth_RecNo, ""
                                                , sth_miktar, MbtPlakaBilgisi[1], MbtPlakaBilgisi[0], sth_adresKoduHedef, sth_barkod
                                                , MbtTakipNoAna, islemGuid, evrakTipi, "G", normalIade, 1, 0
                                                , txtBedenKodu.Text, txtBedenNumarasi.Text, txtModelKodu.Text) == false)
                            {
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            // An empty serial list returns here, skipping the size update, field
                            // reset and header lock.
                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                return;
                            // Each serial gets a serial movement, a "G" placement at the target
                            // address in the transport depot and a "C" placement at the address
                            // stored with that serial in the source depot, each with quantity 1;
                            // failures show a message and the loop continues.
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                string MbtPlaka = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                islemGuid = System.Guid.NewGuid().ToString().ToUpper();
                                // seri hareketlerine kaydediyoruz
                                if (ws.SeriHareketAktarKaydet(sth_stok_kod, MbtPlaka, MbtPlakaBilgisi[0].ToString(), "0") == false)
                                {
                                    MessageBox.Show(MbtPlaka + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                if (ws.AdresYerlesimKaydet(MbtTerminalNo, MbtKullaniciAdi, txtEvrakSeri.Text, MbtEvrakNo
                                                        , dtEvrakTarihi.Value, System.DateTime.Now
                                                        , System.DateTime.Now, islemYapilacakNakliyeDepo, sth_stok_kod
                                                        , sth_cari_kodu, sth_RecNo, MbtPlaka, 1, MbtPlakaBilgisi[1], MbtPlakaBilgisi[0]
                                                        , sth_adresKoduHedef, sth_barkod
                                                        , MbtTakipNoAna, islemGuid, evrakTipi, "G", normalIade, 1, 0, uniqueEtiketBarkodu) == false)
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                if (ws.AdresYerlesimKaydet(MbtTerminalNo, MbtKullaniciAdi, txtEvrakSeri.Text, MbtEvrakNo
                                                        , dtEvrakTarihi.Value, System.DateTime.Now
                                                        , System.DateTime.Now, islemYapilanDepoNo, sth_stok_kod
                                                        , sth_cari_kodu, sth_RecNo, MbtPlaka, 1, MbtPlakaBilgisi[1], MbtPlakaBilgisi[0]
                                                        , Terminal_SeriListesi.okutulanSeriler[i].adresKodu, sth_barkod
                                                        , MbtTakipNoAna, islemGuid, evrakTipi, "C", normalIade, 1, 0, uniqueEtiketBarkodu) == false)
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                            }
                            // Empties the static serial state so the next serial item starts the
                            // loop at the top of Ekle with no carried-over serials or count.
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; ++i)
                            {
                                Terminal_SeriListesi.stokKodu = "";
                                Terminal_SeriListesi.okutulanMiktar = 0;
                                Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                            }
                            Terminal_SeriListesi.okutulanSeriler.Clear(); //islemi bitirince temizledim.
                        }
                    }
                    else
                    {
                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            else if (MbtPlakaBilgisi[1] == "-1")
            {
                MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
                        
            // Size-tracked lines get their size movement quantity updated for the saved movement,
            // series, number, stock and size number.
            if (txtBedenKodu.Text != "" && MbtPlakaBilgisi[1] != "-1")
            {
                ws.BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliye(MbtPlakaBilgisi[0], txtEvrakSeri.Text, MbtEvrakNo.ToString(), sth_stok_kod, txtBedenNumarasi.Text,evrakTipi);
            }            

            // Runs after failure messages too: line fields are reset, the header is locked to the
            // depots and date just used, and focus returns to the barcode box.
            EvrakBaslangicDegerleri();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), islemYapilacakNakliyeDepo.ToString(), islemSonundeGidecegiDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
            txtBarkod.Focus();
        }

        private void btnEkle_Click(object sender, System.EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Handles cmbNakliyeDepo despite its name: the number before ';' becomes
        /// islemYapilacakNakliyeDepo. Text without ';' leaves the old value, and a non-numeric
        /// prefix makes int.Parse throw.
        /// </summary>
        private void cmbHedefDepo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string nakliyeDepoDeger = cmbNakliyeDepo.Text;
            string[] nakliyeDepoList = nakliyeDepoDeger.Split(';');
            if (nakliyeDepoList.Length > 1)
            {
                string nakliyeDepoNo = nakliyeDepoList[0];
                islemYapilacakNakliyeDepo = int.Parse(nakliyeDepoNo);
            }
        }

        private void txtAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter in the source address moves to the target address, where Enter saves.
            if (e.KeyCode == Keys.Enter)
            {
                txtHedefAdresKodu.SelectAll();
                txtHedefAdresKodu.Focus();
            }
        }

        /// <summary>
        /// For serial-tracked stock, Enter moves focus to the quantity box; other tracking types
        /// ignore it.
        /// </summary>
        private void txtSeri_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Clears the selection, then reads ID, line number and Guid from the first selected row
        /// (columns 0, 6 and 7). The delete controls appear only when the ID is not "0".
        /// secilenSatirNo is not cleared first, so it keeps the previous row's value when nothing
        /// is selected.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++ )
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    break;
                }
            }
            if (secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// After confirmation (default No) it deletes the stock movement by Guid. On success it
        /// removes size movements with that Guid (result not checked), then the address placements
        /// matching series, number, evrakTipi and line number. Whatever the answer, the selection
        /// is cleared, the list reloaded and tab 1 selected, which also runs the tab handler's
        /// address defaults and lock check.
        /// </summary>
        private void pictureSatirSil_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?","Soru",MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if(ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='"+this.secilenGuid.Replace("'", "''")+"'"))
                {
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM BEDEN_HAREKETLERI WHERE BdnHar_Har_uid='" + this.secilenGuid.Replace("'", "''") + "'");
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + txtEvrakSeri.Text.Replace("'", "''") + "' AND EVRAKSIRA='" + txtEvrakSira.Text.Replace("'", "''") + "' AND EVRAKTIPI='" + evrakTipi.Replace("'", "''") + "' AND SIRANO='" + this.secilenSatirNo.Replace("'", "''") + "'") == true)
                    {
                        MessageBox.Show("Satır Silindi");
                    }
                    else
                        MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        private void btnCE_Click(object sender, System.EventArgs e)
        {
            // Clears both search boxes; results stay in the lists.
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        private void txtStokKoduArama_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnArama.Focus();
            }
        }

        /// <summary>
        /// Requires a code or a name; both boxes turn red when both are empty. Results from table
        /// STOKARAMA go into three columns (code, name, tracking type), the size list is cleared
        /// and the soft keyboard is hidden.
        /// </summary>
        private void btnArama_Click(object sender, System.EventArgs e)
        {
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
                return;
            }
            else
            {
                txtStokKoduArama.BackColor = Color.LightGreen;
                txtStokAdiArama.BackColor = Color.LightGreen;
                DataSet ds = new DataSet();
                ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable dt = ds.Tables["STOKARAMA"];

                lvListeStokArama.Items.Clear();
                lvBedenListesi.Items.Clear();
                if (dt == null)
                    return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        ListViewItem item = new ListViewItem(row["sto_kod"].ToString());
                        item.SubItems.Add(row["sto_isim"].ToString());
                        item.SubItems.Add(row["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(item);
                    }
                }
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Stores the first selected row's code and tracking type. Types "1" and "2" load the size
        /// list, while "0" and "3" show the continue button; other types change neither. Rows built
        /// by btnArama have three sub-items, so secilenBedenKoduTakip keeps its earlier value for
        /// them.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    if (lvListeStokArama.Items[i].SubItems.Count > 3)
                        secilenBedenKoduTakip = lvListeStokArama.Items[i].SubItems[3].Text;
                    lvBedenListesi.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        StokBedenListesi(secilenStokKodu);
                    }
                    else
                        if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                        { /* sadece devam et*/
                            btnDevam.Visible = true;
                        }
                    return;
                }
            }
        }

        /// <summary>
        /// Fills lvBedenListesi with size code and name from table STOKBEDENTANIMLARI;
        /// lvPartiLot_SelectedIndexChanged copies the second column into secilenBedenNumarasi.
        /// </summary>
        private void StokBedenListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.StokBedenListesi(stokKodu);
            DataTable dt = ds.Tables["STOKBEDENTANIMLARI"];
            lvBedenListesi.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(row["bdn_kodu"].ToString());
                    item.SubItems.Add(row["bdn_ismi"].ToString());
                    lvBedenListesi.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Fills the same list view with parti code, lot and last-use date formatted dd-MM-yyyy for
        /// the source depot, replacing any size rows.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables["PARTILOT"];
            lvBedenListesi.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(row["pl_partikodu"].ToString());
                    item.SubItems.Add(row["pl_lotno"].ToString());
                    item.SubItems.Add(string.Format("{0:dd-MM-yyyy}", row["pl_son_kullanim_tar"]));
                    lvBedenListesi.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Copies columns 0 and 1 of the first selected row; with nothing selected the previous
        /// values stay, and the continue button shows when either is non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvBedenListesi.Items.Count; i++)
            {
                if (lvBedenListesi.Items[i].Selected == true)
                {
                    secilenBedenKodu = lvBedenListesi.Items[i].SubItems[0].Text;
                    secilenBedenNumarasi = lvBedenListesi.Items[i].SubItems[1].Text;
                    break;
                }
            }
            if (secilenBedenKodu != "" || secilenBedenNumarasi != "")
            {
                btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Runs the stock-code lookup by calling the Enter handler directly, then applies the
        /// chosen size and switches to tab 1, whose handler focuses the barcode box. For untracked
        /// stock focus then moves on to the quantity box. The selections are cleared afterwards so
        /// a second click without a new choice does nothing.
        /// </summary>
        private void btnDevam_Click(object sender, System.EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                txtBedenKodu.Text = secilenBedenKodu;
                txtBedenNumarasi.Text = secilenBedenNumarasi;
                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
            secilenStokKodu = "";
            secilenBedenKodu = "";
            secilenBedenNumarasi = "";
        }

        private void txtEvrakSeri_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the series box moves to the number box; an empty box keeps focus.
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                    return;
                }
                else
                {
                    txtEvrakSeri.SelectAll();
                    txtEvrakSira.Focus();
                }
            }
        }

        private void txtEvrakSira_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                    return;
                }
                else
                {
                    // btnYeniFis_Click replaces the typed number with the next free number for the
                    // series.
                    btnYeniFis_Click(sender, e);
                    btnYeniFis.Focus();
                }
            }
        }

        private void txtStokKoduArama_GotFocus(object sender, System.EventArgs e)
        {
            // With the on-screen keyboard option the dialog edits the box; focus moves to btnArama
            // first, so returning from the dialog does not land back in this box and raise
            // GotFocus again. Without it the soft input panel is switched on.
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve f = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                f.ShowDialog();
            }
            else
            {
                if (inputPanel1.Enabled == false)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, System.EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve f = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                f.ShowDialog();
            }
            else
            {
                if (inputPanel1.Enabled == false)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        private void txtCariKodu_GotFocus(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void frmTerminalDepolarArasiNakliyeETicaret_Closed(object sender, System.EventArgs e)
        {
            // Only gelenTip and gelenCins are reset; the other static values persist.
            gelenTip = -1;
            gelenCins = -1;
        }

        private void txtEvrakSeri_LostFocus(object sender, System.EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
                txtEvrakSeri.Focus();
            else
            {
                // Fills the number from SonIrsaliyeEvrakNo, then the simulated Enter runs
                // btnYeniFis_Click, which overwrites it with SonStokHarEvrakNo plus one.
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            // Opens label printing only when ETIKET_YAZDIRMA or SUPERVISOR is 1.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim f = new frmTerminalEtiketBasim();
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void lblSatirSil_ParentChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// A new source depot re-queries the series and next number for that depot, with "DAN" plus
        /// the terminal number when none exists. It also resets the date, reopens the header and
        /// runs btnYeniFis_Click, so picking a depot starts a new document.
        /// </summary>
        private void cmbKaynakDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string kaynakDepoDeger = cmbKaynakDepo.Text;
            string[] kaynakDepoList = kaynakDepoDeger.Split(';');
            if (kaynakDepoList.Length > 1)
            {
                string kaynakDepoNo = kaynakDepoList[0];
                islemYapilanDepoNo = int.Parse(kaynakDepoNo);
            }
            string SonEvrakSeri = "";

            SonEvrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            if (SonEvrakSeri == "")
            {
                SonEvrakSeri = "DAN" + frmTerminalGiris.terminalNo;
            }
            else
                txtEvrakSeri.Text = SonEvrakSeri;

            txtEvrakSeri.Text = SonEvrakSeri;
            int SonEvrakSira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = SonEvrakSira.ToString();
            dtEvrakTarihi.Value = System.DateTime.Today;
            EvrakUstBilgiKilitAc();
            btnYeniFis_Click(sender, e);
        }

        /// <summary>
        /// Requires a found stock; with dynamic depots on it copies the stock code to the address
        /// tab, lists the addresses holding it and opens tab 4. The button is hidden while this
        /// runs and shown again at the end.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (!stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            btnDinamikDepo.Visible = false;
            if (frmTerminalGiris.dinamikDepoAktif == true && stokBulundumu == true)
            {
                btnDinamikDepo.Visible = true;
                txtDinamikDepoStokKodu.Text = txtStokKodu.Text;
                txtDinamikDepoAdresKodu.Text = "";
                txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 4;
            }
            else
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");

            btnDinamikDepo.Visible = true;
        }

        private void txtBarkod_GotFocus(object sender, System.EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        private void pictureBoxKlavye2_Click_1(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled == true)
                inputPanel1.Enabled = false;
            else
                inputPanel1.Enabled = true;
        }

        private void txtDinamikDepoStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty stock code keeps focus; otherwise the addresses holding that stock in
                // the source depot are listed.
                if (txtDinamikDepoStokKodu.Text == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }
                if (txtDinamikDepoStokKodu.Text != "")
                {
                    AdrestekiMiktarlariListeleStoklar();
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                {
                    txtDinamikDepoAdresKodu.SelectAll();
                    txtDinamikDepoAdresKodu.Focus();
                }
            }
        }

        private void txtDinamikDepoAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoAdresKodu.Text == "")
                {
                    txtDinamikDepoAdresKodu.Focus();
                    return;
                }
                // Only an address that exists in the source depot is listed; otherwise its text is
                // selected for retyping.
                if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString()) == true)
                {
                    AdrestekiMiktarlariListele();
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                {
                    txtDinamikDepoAdresKodu.SelectAll();
                    txtDinamikDepoAdresKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Lists what one address in the source depot holds; the columns (address, quantity, size
        /// code, size number) match the indexes read by lvListeAdres_SelectedIndexChanged_1.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            DataSet ds = new DataSet();
            ds = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(row["ADRESKODU"].ToString());
                    item.SubItems.Add(row["AdrestekiMiktar"].ToString());
                    item.SubItems.Add(row["BEDENKODU"].ToString());
                    item.SubItems.Add(row["BEDENNUMARASI"].ToString());
                    lvListeAdres.Items.Add(item);
                }
            }
        }
        
        /// <summary>
        /// Same columns as AdrestekiMiktarlariListele, but listing every address in the source
        /// depot that holds the stock code.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet ds = new DataSet();
            ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(row["ADRESKODU"].ToString());
                    item.SubItems.Add(row["AdrestekiMiktar"].ToString());
                    item.SubItems.Add(row["BEDENKODU"].ToString());
                    item.SubItems.Add(row["BEDENNUMARASI"].ToString());
                    lvListeAdres.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Loads the address tab's stock code through the Enter handler, applies the selected size
        /// and address and switches to the operation tab with focus on the quantity box.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click_1(object sender, EventArgs e)
        {
            txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            txtBedenKodu.Text = secilenBedenKodu;
            txtBedenNumarasi.Text = secilenBedenNumarasi;
            txtAdresKodu.Text = secilenAdesKodu;
            tabControl1.SelectedIndex = 1;
            txtMiktar.SelectAll();
            txtMiktar.Focus();
        }

        private void btnDinamikDepodaGosterArama_Click(object sender, EventArgs e)
        {
            // Opens the address tab for the stock picked in search, hiding this button while the
            // list loads.
            btnDinamikDepodaGosterArama.Visible = false;
            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            txtDinamikDepoAdresKodu.Text = "";
            txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            tabControl1.SelectedIndex = 4;
            btnDinamikDepodaGosterArama.Visible = true;
        }

        /// <summary>
        /// Clears the chosen address, then takes size code, size number and address from the first
        /// selected row and copies the address tab's stock code into txtStokKodu. The continue
        /// button is shown again even when no row is selected.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            secilenAdesKodu = "";
            btnSecVeDevamEtAdres.Visible = false;
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected == true)
                {
                    txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
                    secilenBedenKodu = lvListeAdres.Items[i].SubItems[2].Text;
                    secilenBedenNumarasi = lvListeAdres.Items[i].SubItems[3].Text;
                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    break;
                }
            }
            btnSecVeDevamEtAdres.Visible = true;
        }

        private void txtHedefAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the target address saves the line.
                Ekle();
            }
        }

        private void cmbSonundaGidecegiDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The number before ';' becomes the final depot; text without ';' leaves the previous
            // value.
            string sonundaGidecegiDepo = cmbSonundaGidecegiDepo.Text;
            string[] sonundaGidecegiDepoList = sonundaGidecegiDepo.Split(';');
            if (sonundaGidecegiDepoList.Length > 1)
            {
                string sonundaGidecegiDepoNo = sonundaGidecegiDepoList[0];
                islemSonundeGidecegiDepoNo = int.Parse(sonundaGidecegiDepoNo);
            }
        }

        private void btnTeslimAlindiYap_Click(object sender, EventArgs e)
        {
            // Opens the list tab, whose handler reloads the lines before delivery is confirmed.
            tabControl1.SelectedIndex = 2;
        }

        /// <summary>
        /// Marks every listed line delivered by its Guid (column 7), setting the incoming depot to
        /// the final depot, sth_nakliyedeposu to the transport depot, sth_nakliyedurumu to 1 and
        /// the last user. Because EvrakDetayYukle maps incoming to transport and sth_nakliyedeposu
        /// to final, a later reload shows these two depots swapped in the combos. Each update waits
        /// 100 ms, e.g. 20 lines add 2 seconds, and one failure switches the final message to a
        /// warning.
        /// </summary>
        private void btnNakliyeEvraginiTeslimAlindiYap_Click(object sender, EventArgs e)
        {
            if (lvListeUstBilgi.Items.Count == 0)
            {
                MessageBox.Show("Nakliye Evrağı boşken teslim alınamaz.");
            }
            else
            {
                bool tumuGuncellendi = true;
                for (int i = 0; i < this.lvListeUstBilgi.Items.Count; i++)
                {
                    string stokGuid = this.lvListeUstBilgi.Items[i].SubItems[7].Text; 
                    bool hareketsonuc = ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                        "UPDATE STOK_HAREKETLERI SET sth_giris_depo_no=" + islemSonundeGidecegiDepoNo + 
                                                    ",sth_nakliyedeposu=" + islemYapilacakNakliyeDepo + ",sth_nakliyedurumu=1," + 
                                                    "sth_lastup_user='" + frmTerminalGiris.kullaniciAdi.Replace("'", "''") + "'  WHERE sth_Guid=N'"+stokGuid.ToUpper().Replace("'", "''")+"'");

                    if (hareketsonuc == false)
                        tumuGuncellendi = false;
                    System.Threading.Thread.Sleep(100);
                }
                if (tumuGuncellendi)
                    System.Windows.Forms.MessageBox.Show("Evrak Teslim Edildi olarak Kaydedilmistir.");
                else
                    MessageBox.Show("Bazı satırlar güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            
        }
    }
}
