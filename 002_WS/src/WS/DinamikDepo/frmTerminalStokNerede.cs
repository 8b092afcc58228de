/*
 * Looks up where a stock item is kept in the depot and lets an authorised user correct the
 * quantity at one address, on a handheld Windows CE screen with two tabs. On the "Stok" tab a
 * scanned barcode or typed stock code goes to StokBilgileriniYukle, which asks the web service for
 * the item, shows its quantity in the selected depot, sets which party/lot boxes are editable, and
 * fills the address list. On the "Adres Durumu" tab, a stock code or address fills lvListeAdres.
 * Selecting a row stores its party, lot, address and quantity, and btnKaydet_Click posts the
 * difference as an "AY" record. Static fields carry input preset by other forms and the current
 * depot number; the Closed handler resets them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WS.DinamikDepo
{
    public class frmTerminalStokNerede : Form
    {
        /// <summary>
        /// Container that owns inputPanel1, so Dispose releases the input panel with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        /// <summary>
        /// Soft input panel; the keyboard picture toggles it, and the GotFocus handlers of the
        /// second tab switch it on or off depending on the virtual keyboard setting.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        /// <summary>
        /// Address list with nine columns. The listing methods add sub-items in column order:
        /// party, lot, expiry, address, quantity, stock code, size code, size number, barcode.
        /// lvListeAdres_SelectedIndexChanged reads them back by position (0, 1, 3, 4), so the order
        /// must not change.
        /// </summary>
        private ListView lvListeAdres;
        private ColumnHeader columnHeaderPartiKodu;
        private ColumnHeader columnHeaderLotNo;
        private ColumnHeader columnHeaderSKT;
        private ColumnHeader columnHeaderAdres;
        private ColumnHeader columnHeaderMiktar;
        private PictureBox pictureKapat;
        private TextBox txtAdresKodu;
        private ComboBox cmbDepo;
        /// <summary>
        /// Page 0 holds the stock lookup panel and page 1 the address list and correction controls;
        /// tabControl1_SelectedIndexChanged moves focus by this index.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label1;
        private PictureBox pictureKlavye;
        private intTextBox txtLotNo;
        private Label label6;
        private TextBox txtPartiKodu;
        private PictureBox pictureBox1;
        private TextBox txtStokAdi;
        private Label label5;
        private TextBox txtStokKodu;
        private PictureBox pictureBarkod;
        private TextBox txtBarkod;
        private Label label2;
        private TextBox txtDinamikDepoStokKodu;
        private Label label3;
        private Button btnPartiLotCagirTemizle;
        private TextBox txtPartiLottanCagir;
        private Label label11;
        private Label label4;
        private Button btnKaydet;
        /// <summary>
        /// New quantity typed for the selected address row; btnKaydet_Click parses it and compares
        /// it with the row's current quantity.
        /// </summary>
        private txtFloatTextBox txtDuzeltmeMiktari;
        private Button btnTemizle;
        private ColumnHeader columnHeaderStokKodu;
        private Label label16;
        private Label label10;
        /// <summary>
        /// Party-based quantity; only the sto_detay_takip "2" branch of StokBilgileriniYukle writes
        /// it.
        /// </summary>
        private Label lblPartiliMiktar;
        /// <summary>
        /// Depot quantity; written by the sto_detay_takip "0" and "2" branches of
        /// StokBilgileriniYukle.
        /// </summary>
        private Label lblDepodakiMiktar;
        private TextBox txtBedenAdi;
        private intTextBox txtBedenNumarasi;
        private TextBox txtModelKodu;
        private TextBox txtBedenKodu;
        private Label label7;
        private Label label8;
        private Label label9;
        private ColumnHeader columnHeaderBedenKodu;
        private ColumnHeader columnHeaderBedenNumarasi;
        private ColumnHeader columnHeaderBarkodTek;
        /// <summary>
        /// When checked, the listing methods call the per-label web queries and fill the last
        /// column; when unchecked, they call the other query variants and leave it empty.
        /// </summary>
        private CheckBox chkBarkodTekliGoster;

        /// <summary>
        /// Disposes the designer container first, which includes inputPanel1, and then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tab pages and wires every event handler this form reacts to: key handlers
        /// on the barcode, stock, party, lot, address and party/lot boxes, clicks on the pictures
        /// and buttons, combo and list selection, tab change, Load and Closed. Controls sit at
        /// fixed pixel positions for a 240-pixel-wide screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalStokNerede));
            this.panel1 = new Panel();
            this.txtBedenAdi = new TextBox();
            this.txtBedenNumarasi = new intTextBox();
            this.txtModelKodu = new TextBox();
            this.txtBedenKodu = new TextBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label16 = new Label();
            this.label10 = new Label();
            this.lblPartiliMiktar = new Label();
            this.lblDepodakiMiktar = new Label();
            this.btnPartiLotCagirTemizle = new Button();
            this.txtPartiLottanCagir = new TextBox();
            this.label11 = new Label();
            this.pictureKlavye = new PictureBox();
            this.txtLotNo = new intTextBox();
            this.label6 = new Label();
            this.txtPartiKodu = new TextBox();
            this.pictureBox1 = new PictureBox();
            this.txtStokAdi = new TextBox();
            this.label5 = new Label();
            this.txtStokKodu = new TextBox();
            this.pictureBarkod = new PictureBox();
            this.txtBarkod = new TextBox();
            this.pictureKapat = new PictureBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.cmbDepo = new ComboBox();
            this.txtAdresKodu = new TextBox();
            this.lvListeAdres = new ListView();
            this.columnHeaderPartiKodu = new ColumnHeader();
            this.columnHeaderLotNo = new ColumnHeader();
            this.columnHeaderSKT = new ColumnHeader();
            this.columnHeaderAdres = new ColumnHeader();
            this.columnHeaderMiktar = new ColumnHeader();
            this.columnHeaderStokKodu = new ColumnHeader();
            this.columnHeaderBedenKodu = new ColumnHeader();
            this.columnHeaderBedenNumarasi = new ColumnHeader();
            this.columnHeaderBarkodTek = new ColumnHeader();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.btnTemizle = new Button();
            this.btnKaydet = new Button();
            this.txtDuzeltmeMiktari = new txtFloatTextBox();
            this.label4 = new Label();
            this.txtDinamikDepoStokKodu = new TextBox();
            this.label3 = new Label();
            this.chkBarkodTekliGoster = new CheckBox();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Gold;
            this.panel1.Controls.Add(this.txtBedenAdi);
            this.panel1.Controls.Add(this.txtBedenNumarasi);
            this.panel1.Controls.Add(this.txtModelKodu);
            this.panel1.Controls.Add(this.txtBedenKodu);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.lblPartiliMiktar);
            this.panel1.Controls.Add(this.lblDepodakiMiktar);
            this.panel1.Controls.Add(this.btnPartiLotCagirTemizle);
            this.panel1.Controls.Add(this.txtPartiLottanCagir);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.pictureKlavye);
            this.panel1.Controls.Add(this.txtLotNo);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtPartiKodu);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.txtStokAdi);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtStokKodu);
            this.panel1.Controls.Add(this.pictureBarkod);
            this.panel1.Controls.Add(this.txtBarkod);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Location = new Point(-2, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(238, 250);
            // 
            // txtBedenAdi
            // 
            this.txtBedenAdi.Location = new Point(91, 95);
            this.txtBedenAdi.Name = "txtBedenAdi";
            this.txtBedenAdi.Size = new Size(70, 23);
            this.txtBedenAdi.TabIndex = 182;
            // 
            // txtBedenNumarasi
            // 
            this.txtBedenNumarasi.Location = new Point(161, 74);
            this.txtBedenNumarasi.Name = "txtBedenNumarasi";
            this.txtBedenNumarasi.Size = new Size(69, 20);
            this.txtBedenNumarasi.TabIndex = 181;
            // 
            // txtModelKodu
            // 
            this.txtModelKodu.BackColor = Color.FromArgb(192, 255, 192);
            this.txtModelKodu.ForeColor = Color.Black;
            this.txtModelKodu.Location = new Point(91, 119);
            this.txtModelKodu.MaxLength = 20;
            this.txtModelKodu.Name = "txtModelKodu";
            this.txtModelKodu.Size = new Size(136, 23);
            this.txtModelKodu.TabIndex = 180;
            // 
            // txtBedenKodu
            // 
            this.txtBedenKodu.BackColor = Color.FromArgb(192, 255, 192);
            this.txtBedenKodu.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.txtBedenKodu.ForeColor = Color.Black;
            this.txtBedenKodu.Location = new Point(91, 74);
            this.txtBedenKodu.MaxLength = 20;
            this.txtBedenKodu.Name = "txtBedenKodu";
            this.txtBedenKodu.Size = new Size(69, 21);
            this.txtBedenKodu.TabIndex = 179;
            // 
            // label7
            // 
            this.label7.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label7.Location = new Point(6, 123);
            this.label7.Name = "label7";
            this.label7.Size = new Size(76, 15);
            this.label7.Text = "Model:";
            // 
            // label8
            // 
            this.label8.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label8.Location = new Point(6, 98);
            this.label8.Name = "label8";
            this.label8.Size = new Size(76, 15);
            this.label8.Text = "BedenAdi:";
            // 
            // label9
            // 
            this.label9.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label9.Location = new Point(6, 76);
            this.label9.Name = "label9";
            this.label9.Size = new Size(76, 15);
            this.label9.Text = "Beden Kodu:";
            // 
            // label16
            // 
            this.label16.Location = new Point(118, 194);
            this.label16.Name = "label16";
            this.label16.Size = new Size(38, 20);
            this.label16.Text = "P.M:";
            // 
            // label10
            // 
            this.label10.Location = new Point(7, 194);
            this.label10.Name = "label10";
            this.label10.Size = new Size(38, 20);
            this.label10.Text = "D.M:";
            // 
            // lblPartiliMiktar
            // 
            this.lblPartiliMiktar.BackColor = Color.LimeGreen;
            this.lblPartiliMiktar.Location = new Point(148, 194);
            this.lblPartiliMiktar.Name = "lblPartiliMiktar";
            this.lblPartiliMiktar.Size = new Size(83, 20);
            this.lblPartiliMiktar.Text = "0";
            this.lblPartiliMiktar.TextAlign = ContentAlignment.TopRight;
            // 
            // lblDepodakiMiktar
            // 
            this.lblDepodakiMiktar.BackColor = Color.FromArgb(255, 128, 128);
            this.lblDepodakiMiktar.Location = new Point(51, 194);
            this.lblDepodakiMiktar.Name = "lblDepodakiMiktar";
            this.lblDepodakiMiktar.Size = new Size(62, 20);
            this.lblDepodakiMiktar.Text = "0";
            this.lblDepodakiMiktar.TextAlign = ContentAlignment.TopRight;
            // 
            // btnPartiLotCagirTemizle
            // 
            this.btnPartiLotCagirTemizle.Location = new Point(202, 168);
            this.btnPartiLotCagirTemizle.Name = "btnPartiLotCagirTemizle";
            this.btnPartiLotCagirTemizle.Size = new Size(28, 23);
            this.btnPartiLotCagirTemizle.TabIndex = 112;
            this.btnPartiLotCagirTemizle.Text = "C";
            this.btnPartiLotCagirTemizle.Click += new EventHandler(this.btnPartiLotCagirTemizle_Click_1);
            // 
            // txtPartiLottanCagir
            // 
            this.txtPartiLottanCagir.BackColor = Color.Lime;
            this.txtPartiLottanCagir.Location = new Point(51, 168);
            this.txtPartiLottanCagir.Name = "txtPartiLottanCagir";
            this.txtPartiLottanCagir.Size = new Size(150, 23);
            this.txtPartiLottanCagir.TabIndex = 111;
            this.txtPartiLottanCagir.KeyDown += new KeyEventHandler(this.txtPartiLottanCagir_KeyDown_1);
            // 
            // label11
            // 
            this.label11.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label11.Location = new Point(7, 169);
            this.label11.Name = "label11";
            this.label11.Size = new Size(45, 20);
            this.label11.Text = "P/L ?";
            // 
            // pictureKlavye
            // 
            this.pictureKlavye.Image = ((Image)(resources.GetObject("pictureKlavye.Image")));
            this.pictureKlavye.Location = new Point(200, 2);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new Size(28, 24);
            this.pictureKlavye.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Click += new EventHandler(this.pictureKlavye_Click_1);
            // 
            // txtLotNo
            // 
            this.txtLotNo.BackColor = Color.FromArgb(255, 255, 192);
            this.txtLotNo.Location = new Point(180, 143);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new Size(47, 23);
            this.txtLotNo.TabIndex = 61;
            this.txtLotNo.Text = "0";
            this.txtLotNo.TextAlign = HorizontalAlignment.Right;
            this.txtLotNo.KeyDown += new KeyEventHandler(this.txtLotNo_KeyDown);
            // 
            // label6
            // 
            this.label6.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label6.Location = new Point(139, 151);
            this.label6.Name = "label6";
            this.label6.Size = new Size(37, 15);
            this.label6.Text = "Lot";
            // 
            // txtPartiKodu
            // 
            this.txtPartiKodu.BackColor = Color.FromArgb(255, 255, 192);
            this.txtPartiKodu.Location = new Point(51, 143);
            this.txtPartiKodu.MaxLength = 20;
            this.txtPartiKodu.Name = "txtPartiKodu";
            this.txtPartiKodu.Size = new Size(82, 23);
            this.txtPartiKodu.TabIndex = 60;
            this.txtPartiKodu.KeyDown += new KeyEventHandler(this.txtPartiKodu_KeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(8, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(28, 24);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = Color.FromArgb(192, 224, 255);
            this.txtStokAdi.Location = new Point(8, 51);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new Size(221, 23);
            this.txtStokAdi.TabIndex = 59;
            // 
            // label5
            // 
            this.label5.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label5.Location = new Point(5, 151);
            this.label5.Name = "label5";
            this.label5.Size = new Size(37, 15);
            this.label5.Text = "Parti";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = Color.FromArgb(255, 255, 192);
            this.txtStokKodu.Location = new Point(37, 27);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new Size(192, 23);
            this.txtStokKodu.TabIndex = 58;
            this.txtStokKodu.KeyDown += new KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // pictureBarkod
            // 
            this.pictureBarkod.Image = ((Image)(resources.GetObject("pictureBarkod.Image")));
            this.pictureBarkod.Location = new Point(8, 2);
            this.pictureBarkod.Name = "pictureBarkod";
            this.pictureBarkod.Size = new Size(28, 24);
            this.pictureBarkod.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = Color.FromArgb(192, 255, 255);
            this.txtBarkod.Location = new Point(37, 3);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new Size(162, 23);
            this.txtBarkod.TabIndex = 57;
            this.txtBarkod.KeyDown += new KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pictureKapat.Image = ((Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new Point(202, 214);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new Size(32, 32);
            this.pictureKapat.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new EventHandler(this.pictureKapat_Click_1);
            // 
            // label2
            // 
            this.label2.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label2.Location = new Point(3, 30);
            this.label2.Name = "label2";
            this.label2.Size = new Size(37, 15);
            this.label2.Text = "Adres";
            // 
            // label1
            // 
            this.label1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label1.Location = new Point(3, 53);
            this.label1.Name = "label1";
            this.label1.Size = new Size(42, 15);
            this.label1.Text = "Dp:";
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = Color.White;
            this.cmbDepo.Location = new Point(51, 48);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new Size(178, 23);
            this.cmbDepo.TabIndex = 51;
            this.cmbDepo.SelectedIndexChanged += new EventHandler(this.cmbDepo_SelectedIndexChanged_1);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.Location = new Point(52, 26);
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new Size(69, 23);
            this.txtAdresKodu.TabIndex = 50;
            this.txtAdresKodu.GotFocus += new EventHandler(this.txtAdresKodu_GotFocus);
            this.txtAdresKodu.KeyDown += new KeyEventHandler(this.txtAdresKodu_KeyDown_1);
            // 
            // lvListeAdres
            // 
            this.lvListeAdres.Columns.Add(this.columnHeaderPartiKodu);
            this.lvListeAdres.Columns.Add(this.columnHeaderLotNo);
            this.lvListeAdres.Columns.Add(this.columnHeaderSKT);
            this.lvListeAdres.Columns.Add(this.columnHeaderAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderMiktar);
            this.lvListeAdres.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeAdres.Columns.Add(this.columnHeaderBedenKodu);
            this.lvListeAdres.Columns.Add(this.columnHeaderBedenNumarasi);
            this.lvListeAdres.Columns.Add(this.columnHeaderBarkodTek);
            this.lvListeAdres.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lvListeAdres.FullRowSelect = true;
            this.lvListeAdres.Location = new Point(0, 97);
            this.lvListeAdres.Name = "lvListeAdres";
            this.lvListeAdres.Size = new Size(232, 146);
            this.lvListeAdres.TabIndex = 45;
            this.lvListeAdres.View = View.Details;
            this.lvListeAdres.SelectedIndexChanged += new EventHandler(this.lvListeAdres_SelectedIndexChanged);
            // 
            // columnHeaderPartiKodu
            // 
            this.columnHeaderPartiKodu.Text = "Parti Kodu";
            this.columnHeaderPartiKodu.Width = 65;
            // 
            // columnHeaderLotNo
            // 
            this.columnHeaderLotNo.Text = "Lot No";
            this.columnHeaderLotNo.Width = 49;
            // 
            // columnHeaderSKT
            // 
            this.columnHeaderSKT.Text = "SKT";
            this.columnHeaderSKT.Width = 51;
            // 
            // columnHeaderAdres
            // 
            this.columnHeaderAdres.Text = "Adres";
            this.columnHeaderAdres.Width = 60;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.TextAlign = HorizontalAlignment.Right;
            this.columnHeaderMiktar.Width = 60;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "Stok Kodu";
            this.columnHeaderStokKodu.Width = 100;
            // 
            // columnHeaderBedenKodu
            // 
            this.columnHeaderBedenKodu.Text = "BedenKodu";
            this.columnHeaderBedenKodu.Width = 60;
            // 
            // columnHeaderBedenNumarasi
            // 
            this.columnHeaderBedenNumarasi.Text = "BedenNo";
            this.columnHeaderBedenNumarasi.Width = 60;
            // 
            // columnHeaderBarkodTek
            // 
            this.columnHeaderBarkodTek.Text = "BarkodTek";
            this.columnHeaderBarkodTek.Width = 60;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(240, 275);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(232, 246);
            this.tabPage1.Text = "Stok";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = Color.LimeGreen;
            this.tabPage2.Controls.Add(this.btnTemizle);
            this.tabPage2.Controls.Add(this.btnKaydet);
            this.tabPage2.Controls.Add(this.txtDuzeltmeMiktari);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.txtDinamikDepoStokKodu);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.cmbDepo);
            this.tabPage2.Controls.Add(this.lvListeAdres);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtAdresKodu);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.chkBarkodTekliGoster);
            this.tabPage2.Location = new Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(232, 246);
            this.tabPage2.Text = "Adres Durumu";
            // 
            // btnTemizle
            // 
            this.btnTemizle.Location = new Point(123, 27);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new Size(29, 20);
            this.btnTemizle.TabIndex = 67;
            this.btnTemizle.Text = "CE";
            this.btnTemizle.Click += new EventHandler(this.btnTemizle_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new Point(157, 75);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new Size(72, 20);
            this.btnKaydet.TabIndex = 62;
            this.btnKaydet.Text = "Düzelt";
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            // 
            // txtDuzeltmeMiktari
            // 
            this.txtDuzeltmeMiktari.Location = new Point(52, 74);
            this.txtDuzeltmeMiktari.Name = "txtDuzeltmeMiktari";
            this.txtDuzeltmeMiktari.Size = new Size(100, 20);
            this.txtDuzeltmeMiktari.TabIndex = 61;
            // 
            // label4
            // 
            this.label4.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label4.Location = new Point(3, 74);
            this.label4.Name = "label4";
            this.label4.Size = new Size(54, 20);
            this.label4.Text = "Miktar:";
            // 
            // txtDinamikDepoStokKodu
            // 
            this.txtDinamikDepoStokKodu.Location = new Point(52, 2);
            this.txtDinamikDepoStokKodu.Name = "txtDinamikDepoStokKodu";
            this.txtDinamikDepoStokKodu.Size = new Size(177, 23);
            this.txtDinamikDepoStokKodu.TabIndex = 56;
            this.txtDinamikDepoStokKodu.GotFocus += new EventHandler(this.txtDinamikDepoStokKodu_GotFocus);
            this.txtDinamikDepoStokKodu.KeyDown += new KeyEventHandler(this.txtStokKoduDinamikDepo_KeyDown);
            // 
            // label3
            // 
            this.label3.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label3.Location = new Point(3, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(37, 15);
            this.label3.Text = "Stok";
            // 
            // chkBarkodTekliGoster
            // 
            this.chkBarkodTekliGoster.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.chkBarkodTekliGoster.Location = new Point(149, 27);
            this.chkBarkodTekliGoster.Name = "chkBarkodTekliGoster";
            this.chkBarkodTekliGoster.Size = new Size(100, 20);
            this.chkBarkodTekliGoster.TabIndex = 72;
            this.chkBarkodTekliGoster.Text = "UE li Göster";
            // 
            // frmTerminalStokNerede
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(243, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalStokNerede";
            this.Text = "Stok Nerede";
            this.Load += new EventHandler(this.frmStokNerede_Load);
            this.Closed += new EventHandler(this.frmStokNerede_Closed);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Web service proxy used for every lookup and save; its Url is set in the Load handler
        /// only after the connection test passes.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Set when the looked-up row has UNIQUEETIKET "1"; cleared for any other row.
        /// </summary>
        bool uniqueEtiketMi = false;
        /// <summary>
        /// Label barcode of a unique-label item; passed as the last argument of
        /// AdresYerlesimKaydet, and empty after a lookup of a non-unique item.
        /// </summary>
        string uniqueEtiketBarkodu = "";
        /// <summary>
        /// These label values are copied from a unique-label row and reset to these same defaults
        /// for any other row, so values from a previous scan do not carry over.
        /// </summary>
        string kutuMiktari = "1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";

        /// <summary>
        /// Static input set by another form before this one opens; when non-empty, Load copies it
        /// with gelenPartiKodu and gelenLotNo into the first tab.
        /// </summary>
        public static string gelenStokKodu = "";
        public static string gelenPartiKodu = "";
        /// <summary>
        /// Serial number passed unchanged to the per-label listing queries; reset on close.
        /// </summary>
        public static string gelenSeriNumarasi = "";
        /// <summary>
        /// Depot number as text, shared by all instances. cmbDepo_SelectedIndexChanged_1 takes it
        /// from the selected item. Several calls run int.Parse on it, so it must hold digits.
        /// </summary>
        public static string islemYapilanDepoNo = "0";
        /// <summary>
        /// "-1" means no depot was preset; any other value must equal the first ';' field of a
        /// depot item for DepolariYukle to select it.
        /// </summary>
        public static string gelenDepoNo = "-1";
        public static int gelenLotNo = 0;
        /// <summary>
        /// Set to false at the start of each web lookup and to true once a usable row is read; only
        /// then does StokBilgileriniYukle refresh the address list.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Upper-cased value, so both "1" and "TRUE" turn on the size fields.
        /// </summary>
        public static string sto_bedenli_takip = "";
        /// <summary>
        /// The secilen values are filled by selecting a row in lvListeAdres and read by
        /// btnKaydet_Click. Only secilenAdres is cleared on each selection change, so a cleared
        /// selection makes the save stop at the address check.
        /// </summary>
        string secilenStokKodu = "";
        string secilenPartiKodu = "";
        string secilenLotNo = "";
        string secilenAdres = "";
        string secilenMiktar = "";

        /// <summary>
        /// Only builds the controls; all data is loaded in the Load handler.
        /// </summary>
        public frmTerminalStokNerede()
        {
            InitializeComponent();
        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            
        }

        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Closing raises the Closed event, whose handler resets the static input fields.
        /// </summary>
        private void pictureKapat_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The connection test runs first; on failure the form closes and returns before ws.Url is
        /// set, so no web call is made.
        /// </summary>
        private void frmStokNerede_Load(object sender, EventArgs e)
        {
            bool ag = Terminal_Islemler.WebServisBaglantiTesti();
            if (!ag)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            ws.Url = frmTerminalGiris.WebServisUrl;

            // A preset stock only fills the first-tab boxes; no lookup runs, so the stock name and
            // quantity labels stay as they are.
            if (gelenStokKodu != "")
            {
                txtStokKodu.Text = gelenStokKodu;
                txtPartiKodu.Text = gelenPartiKodu;
                txtLotNo.Text = gelenLotNo.ToString();
            }

            // Setting cmbDepo.SelectedIndex inside DepolariYukle raises
            // cmbDepo_SelectedIndexChanged_1, which sets islemYapilanDepoNo and already fills the
            // list once. The call on the next line lists again with the same depot.
            DepolariYukle();
            AdrestekiMiktarlariListele();
            txtBarkod.Focus();
            
        }

        /// <summary>
        /// Each combo item is a depot string whose first ';' field is the depot number. A preset
        /// gelenDepoNo is matched exactly against that field. Otherwise the user's default depot is
        /// matched by prefix with ';' appended, so default 3 matches "3;…" but not "31;…". Both
        /// inner branches test the same prefix, so gelenStokKodu does not change the result.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();

            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);                
            }

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (gelenDepoNo != "-1")
                {
                    if (cmbDepo.Items[i].ToString().Split(';')[0] == gelenDepoNo)
                    {
                        cmbDepo.SelectedIndex = i;
                        break;
                    }
                }
                else
                {
                    if (gelenStokKodu != "")
                    {
                        if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                        {
                            cmbDepo.SelectedIndex = i;
                            break;
                        }
                    }
                    else
                    {
                        if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                        {
                            cmbDepo.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }

            // Falls back to the first depot when nothing matched. With an empty depot list, index
            // 0 does not exist and the setter throws.
            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;

        }

        /// <summary>
        /// Picks one of four web queries. With no address, a checked box lists by the first tab's
        /// stock, party, lot and serial; an unchecked box uses the cumulative query on the second
        /// tab's stock code. With an address, the same split applies, but the checked case adds the
        /// address and the unchecked case lists the cumulative address contents. An empty lot
        /// becomes "0" before int.Parse.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            if (txtLotNo.Text == "")
                txtLotNo.Text = "0";

            if (txtAdresKodu.Text == "")
            {
                if(chkBarkodTekliGoster.Checked)
                    ds = ws.StokDinamikDepo(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), gelenSeriNumarasi, islemYapilanDepoNo);
                else
                    ds = ws.StokDinamikDepoHangiAdreslerdeKimulatif(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());

            }
            else
            {
                if (chkBarkodTekliGoster.Checked)
                    ds = ws.StokDinamikDepoAdresKodunaGöre(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), gelenSeriNumarasi, islemYapilanDepoNo, txtAdresKodu.Text);
                else
                    ds = ws.StokDinamikDepoAdresteNelerVarKimulatif(txtAdresKodu.Text, islemYapilanDepoNo.ToString());

            }


            // The first table of the result is used. The list is cleared before the null check, so
            // an empty answer leaves the list empty.
            System.Data.DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow dr = dt.Rows[i];
                // Rows marked Deleted are skipped, and the rest keep the server's order.
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem addItem = new ListViewItem((dr["PARTIKODU"]).ToString());
                    addItem.SubItems.Add((dr["LOTNO"]).ToString());
                    // Expiry is formatted as two-digit day, two-digit month and four-digit year,
                    // joined by hyphens.
                    addItem.SubItems.Add(string.Format("{0:dd-MM-yyyy}" , (dr["SKT"])));

                    // When dynamic depot is on, address and quantity come from the row; otherwise
                    // they are shown as "*" and "0". In both cases a tenth sub-item (label
                    // quantity or "") is added, which has no matching column header.
                    if (frmTerminalGiris.dinamikDepoAktif)
                    {
                        addItem.SubItems.Add((dr["ADRESKODU"]).ToString());
                        addItem.SubItems.Add((dr["AdrestekiMiktar"]).ToString());
                        addItem.SubItems.Add((dr["sto_kod"]).ToString());
                        addItem.SubItems.Add((dr["BEDENKODU"]).ToString());
                        addItem.SubItems.Add((dr["BEDENNUMARASI"]).ToString());
                        addItem.SubItems.Add((dr["BARKODTEK"]).ToString());
                        if (chkBarkodTekliGoster.Checked)
                            addItem.SubItems.Add((dr["BARKODTEKMIKTAR"]).ToString());
                        else
                            addItem.SubItems.Add("");
                    }
                    else
                    {
                        addItem.SubItems.Add("*");
                        addItem.SubItems.Add("0");
                        addItem.SubItems.Add((dr["sto_kod"]).ToString());
                        addItem.SubItems.Add((dr["BEDENKODU"]).ToString());
                        addItem.SubItems.Add((dr["BEDENNUMARASI"]).ToString());
                        addItem.SubItems.Add((dr["BARKODTEK"]).ToString());
                        if (chkBarkodTekliGoster.Checked)
                            addItem.SubItems.Add((dr["BARKODTEKMIKTAR"]).ToString());
                        else
                            addItem.SubItems.Add("");
                    }
                    lvListeAdres.Items.Add(addItem);
                }
            }

        }

        

        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        
        /// <summary>
        /// Enter with text looks the value up as a barcode; an empty box just keeps focus.
        /// txtPartiLottanCagir_KeyDown_1 also calls this handler directly.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                    txtBarkod.Focus();

            }
        }

        /// <summary>
        /// Works in two stages. First, text containing ';' is read as a label and fills the
        /// first-tab boxes directly. Then, for a non-empty Tipi (every caller here passes one), the
        /// web service is queried. The result sets the box colours, the unique-label state, the
        /// quantity labels and which party/lot boxes are editable, and finally refreshes the list.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            bool ag = Terminal_Islemler.WebServisBaglantiTesti();
            if (!ag)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            string okunan = StokKoduYadaBarkodu;
            bool SeriHatasi = false;
            double sonAlinanFiyat = 0;
            // A four-field label is stock;party;lot;serial. For example "ST1;p7;5;99" gives stock
            // ST1, party P7 (upper-cased) and lot 5. A five-field label sets stock and party the
            // same way, and the lot box is set to "1" whatever the label holds.
            if (okunan.Contains(";"))
            {
                if (okunan.Split(';').Length == 4)
                {
                    string[] alinanVeriUrtun = okunan.Split(';');
                    string urunStokKodu = alinanVeriUrtun[0];

                    txtStokAdi.Text = ws.stokAdiNe(urunStokKodu);
                    string urunPartiKodu = alinanVeriUrtun[1].ToUpper();
                    string urunLotu = alinanVeriUrtun[2];
                    string urunSeriNo = alinanVeriUrtun[3];

                    stokBulundumu = true;
                    txtStokKodu.Text = urunStokKodu;
                    txtPartiKodu.Text = urunPartiKodu;
                    txtLotNo.Text = urunLotu;
                    // If no party/lot card exists for this combination, one is created and the
                    // full scanned text is saved as its barcode. A non-numeric lot field makes
                    // int.Parse throw.
                    if (!ws.partiLotKartiVarmiStokKoduKontrol(urunStokKodu, urunPartiKodu, int.Parse(urunLotu)))
                    {
                        ws.partiLotKaydet(urunStokKodu, urunPartiKodu, int.Parse(urunLotu));
                        ws.barkodKaydet(okunan, urunStokKodu, urunPartiKodu, urunLotu);
                    }
                }

                if (okunan.Split(';').Length == 5)
                {
                    string[] alinanVeriUrtun = okunan.Split(';');
                    string urunStokKodu = alinanVeriUrtun[0];
                    txtStokAdi.Text = ws.stokAdiNe(urunStokKodu);
                    string urunPartiKodu = alinanVeriUrtun[1].ToUpper();
                    string SKT = alinanVeriUrtun[2];
                    string lotDeger = alinanVeriUrtun[3];
                    string rulo = alinanVeriUrtun[4];

                    stokBulundumu = true;
                    txtStokKodu.Text = urunStokKodu;
                    txtPartiKodu.Text = urunPartiKodu;
                    txtLotNo.Text = "1";
                }

                // Reads the stock's tracking type. Single quotes are doubled for the SQL literal,
                // so O'K is sent as O''K. Types "0" and "3" have no party/lot, so those boxes are
                // cleared and disabled.
                string KutuYadaFaz = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                if (KutuYadaFaz == "0" || KutuYadaFaz == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }

            // The second stage still uses the raw text, so a parsed label is also looked up as a
            // barcode with its full text.
            if (Tipi != "")
            {
                stokBulundumu = false;
                bool teraziEtiketiMi = false;
                double teraziMiktari = 0;
                string teraziStokKodu = "";
                // A 13-character scale label, when recognised and enabled, is split into a
                // 7-character code and a 5-digit weight in thousandths. For "2001234012503", the
                // code is "2001234" and "01250" gives 1.25. Tipi becomes "BARKOD" even if the text
                // came from the stock code box.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziEtiketiMi = true;
                        teraziStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        teraziMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;

                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = teraziStokKodu;
                    }
                }
                System.Data.DataSet ds = new System.Data.DataSet();

                // Barcode lookups send the current depot number. The result table is then chosen
                // by name: BARKOD_TANIMLARI for barcodes, STOKLAR for stock codes.
                if (Tipi == "BARKOD")
                {

                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, int.Parse(islemYapilanDepoNo));
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }

                System.Data.DataTable dt = new System.Data.DataTable();

                if (Tipi == "BARKOD")
                {
                    dt = ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt = ds.Tables["STOKLAR"];
                }

                // Only the first returned row is used; the box that was searched turns green.
                if (dt.Rows.Count > 0)
                {
                    System.Data.DataRow dr = dt.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.LightGreen;
                    }
                    else
                        txtStokKodu.BackColor = Color.LightGreen;

                    if (dr.RowState != System.Data.DataRowState.Deleted)
                    {
                        stokBulundumu = true;

                        // For a unique label, its barcode, box quantity, depot, address and
                        // quantity are kept for the later save, and the server is asked where the
                        // label lies. The reply is [flag, addresses, quantities], with "-1" as the
                        // flag for none, and the last two are parallel ';' lists. For example,
                        // addresses "A1;B2" and quantities "4;6" produce lines "4:A1 unit" and
                        // "6:B2 unit". Focus then moves to the address box.
                        if ((dr["UNIQUEETIKET"]).ToString() == "1")
                        {
                            uniqueEtiketBarkodu = (dr["ETIKETBARKODU"]).ToString();
                            kutuMiktari = (dr["KUTUMIKTARI"]).ToString();
                            etiketDepoNo = (dr["DEPONO"]).ToString();
                            etiketAdresKodu = (dr["ADRESKODU"]).ToString();

                            etiketDepoNo = (dr["DEPONO"]).ToString();
                            etiketAdrestekiMiktar = (dr["ADRESTEKIMIKTAR"]).ToString();
                            string[] unAdreslerListesi = ws.UniqueEtiketAdrestekiMiktarListesi(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());
                            string mesajCumleUnAdrestekiMiktar = "OKUTULAN ETIKETIN BULUNDUĞU ADRESLER\n";
                            if (unAdreslerListesi[0] != "-1")
                            {
                                string mesajUnAdresler = "";
                                if (unAdreslerListesi[1].Contains(";"))
                                {
                                    for (int i = 0; i < unAdreslerListesi[1].Split(';').Length; i++)
                                    {
                                        string[] miktarlarteki = unAdreslerListesi[2].Split(';');
                                        string[] adreslerdeki = unAdreslerListesi[1].Split(';');
                                        mesajUnAdresler += miktarlarteki[i] + ":" + adreslerdeki[i] + " " + (dr["sto_birim1_ad"]).ToString() +"\n";
                                    }
                                }
                                else
                                    mesajUnAdresler = unAdreslerListesi[2] + ":" + unAdreslerListesi[1] + " " + (dr["sto_birim1_ad"]).ToString() + "\n";

                                mesajUnAdresler += "\nkadar bulunmaktadır.";
                                mesajCumleUnAdrestekiMiktar += mesajUnAdresler;
                                MessageBox.Show(mesajCumleUnAdrestekiMiktar);
                            }

                            txtAdresKodu.Focus();

                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            uniqueEtiketBarkodu = "";
                            kutuMiktari = "1";
                            etiketDepoNo = "0";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";
                            uniqueEtiketMi = false;
                        }

                        // The stock code is also copied to the second tab, so its listing and
                        // correction work on the same item.
                        txtStokKodu.Text = (dr["sto_kod"]).ToString();
                        txtStokAdi.Text = (dr["sto_uretici_kodu"]).ToString() + " " + (dr["sto_isim"]).ToString();
                        txtDinamikDepoStokKodu.Text = (dr["sto_kod"]).ToString();

                        // int.Parse here throws for a non-integer tracking value before any branch
                        // runs; the branches then compare the text "0" to "3".
                        int stoktakip = int.Parse((dr["sto_detay_takip"]).ToString());
                        // Type "0" has no party or lot. The depot quantity as of today is shown in
                        // the label and in a message. The size fields are filled only for
                        // size-tracked stock and are disabled in both cases. The lot box is left
                        // empty; the listing later turns "" into "0".
                        if ((dr["sto_detay_takip"]).ToString() == "0")
                        {
                            double depodakiMevcutMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, int.Parse(islemYapilanDepoNo), DateTime.Today);
                            lblDepodakiMiktar.Text = depodakiMevcutMiktar.ToString();
                            MessageBox.Show("Bu Ürün deponuzda : " + depodakiMevcutMiktar + "-" + (dr["sto_birim1_ad"]).ToString() + " \nbulunmaktadır.");
                            sto_bedenli_takip = (dr["sto_bedenli_takip"]).ToString().ToUpper();

                            if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")
                            {
                                txtBedenKodu.Text = (dr["sto_beden_kodu"]).ToString();
                                txtModelKodu.Text = ws.BedenKirilimAciklama((dr["sto_beden_kodu"]).ToString(), (dr["bar_bedenpntr"]).ToString());
                                txtBedenNumarasi.Text = (dr["bar_bedenpntr"]).ToString();
                                txtBedenAdi.Text = ws.BedenAdiNe((dr["sto_beden_kodu"]).ToString());

                                txtBedenKodu.Enabled = false;
                                txtModelKodu.Enabled = false;
                                txtBedenNumarasi.Enabled = false;
                                txtBedenAdi.Enabled = false;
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

                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                        }
                        else if ((dr["sto_detay_takip"]).ToString() == "1")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "0";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
                            if (Tipi == "BARKOD")
                            {
                                if ((dr["bar_partikodu"]).ToString() != "")
                                {
                                    txtPartiKodu.Text = (dr["bar_partikodu"]).ToString();

                                }
                            }
                            else
                            {
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                            double depodakiMevcutMiktar = 0;
                            if (txtPartiKodu.Text == "")
                            {
                                depodakiMevcutMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, int.Parse(islemYapilanDepoNo), DateTime.Today.AddDays(1));
                            }
                            else
                            {
                                depodakiMevcutMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, int.Parse(islemYapilanDepoNo), DateTime.Today.AddDays(1), txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                            }

                            MessageBox.Show("Bu Ürün deponuzda : " + depodakiMevcutMiktar + "-" + (dr["sto_birim1_ad"]).ToString() + " \nbulunmaktadır.");
                        }
                        else if ((dr["sto_detay_takip"]).ToString() == "2")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            if (Tipi == "BARKOD")
                            {
                                if ((dr["bar_partikodu"]).ToString() != "")
                                {
                                    txtPartiKodu.Text = (dr["bar_partikodu"]).ToString();
                                    txtLotNo.Text = (dr["bar_lotno"]).ToString();
                                }
                            }
                            else
                            {
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                            double depodakiMevcutMiktar = 0;
                            double depodakiPartiliMevcutMiktar = 0;
                            if (txtPartiKodu.Text == "")
                            {
                                depodakiMevcutMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, int.Parse(islemYapilanDepoNo),DateTime.Today);
                            }
                            else
                            {
                                depodakiPartiliMevcutMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, int.Parse(islemYapilanDepoNo), DateTime.Today.AddDays(1), txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                            }
                            lblDepodakiMiktar.Text = depodakiMevcutMiktar.ToString();
                            lblPartiliMiktar.Text = depodakiPartiliMevcutMiktar.ToString();

                            MessageBox.Show("Bu Ürün deponuzda Stok Mik: " + depodakiMevcutMiktar + "-" + (dr["sto_birim1_ad"]).ToString() + " \nPartili Miktar:" + depodakiPartiliMevcutMiktar + (dr["sto_birim1_ad"]).ToString() + "\n kadar bulunmaktadır.");
                        }
                        else if ((dr["sto_detay_takip"]).ToString() == "3")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                        }
                        else
                        {
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }



                    }
                    // The list refreshes only if the row was not Deleted, because stokBulundumu
                    // was reset at the start of this stage.
                    if (stokBulundumu)
                    {
                        AdrestekiMiktarlariListele();
                    }

                }
                else
                {
                    // When nothing is found, the first-tab boxes are cleared, including the
                    // searched text. The searched box turns red and gets focus for a new entry.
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
        }

        /// <summary>
        /// Clears the first-tab input and the address box. The lot is set to "0" so later int.Parse
        /// calls on it succeed. The second-tab stock code, the unique-label fields and the box
        /// colours are left as they are.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            sto_bedenli_takip = "";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtAdresKodu.Text = "";
        }

        /// <summary>
        /// The depot number is the text before the first ';', so "5;…" gives "5". The list is then
        /// refilled for that depot.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            string[] stoksecimi = cmbDepo.Text.Split(';');
            string secilenDepoBilgisi = stoksecimi[0];
            islemYapilanDepoNo = secilenDepoBilgisi;

            AdrestekiMiktarlariListele();
        }

        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            
        }


        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Enter with text looks the value up as a stock code rather than a barcode.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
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

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Toggles the soft input panel on each click of the keyboard picture.
        /// </summary>
        private void pictureKlavye_Click_1(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Enter in the address box: with a first-tab stock code, the four-way listing runs and,
        /// since the address is filled, filters by it. Without a stock code, everything at the
        /// address is listed. With both empty, nothing happens.
        /// </summary>
        private void txtAdresKodu_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    AdrestekiMiktarlariListele();
                }
                else
                {
                    if (txtAdresKodu.Text != "")
                    {
                        AdrestekiNelerVar();
                    }
                }
            }
        }

        /// <summary>
        /// Lists every item at the typed address in the current depot. The rows always use the
        /// row's address and quantity and have nine sub-items, with no label-quantity column.
        /// </summary>
        private void AdrestekiNelerVar()
        {
            if (txtAdresKodu.Text == "")
                return;

            System.Data.DataSet ds = new System.Data.DataSet();

            ds = ws.StokDinamikDepoAdresteNelerVar(txtAdresKodu.Text, islemYapilanDepoNo);


            System.Data.DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow dr = dt.Rows[i];
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem addItem = new ListViewItem((dr["PARTIKODU"]).ToString());
                    addItem.SubItems.Add((dr["LOTNO"]).ToString());
                    addItem.SubItems.Add(string.Format("{0:dd-MM-yyyy}", (dr["SKT"])));
                    addItem.SubItems.Add((dr["ADRESKODU"]).ToString());
                    addItem.SubItems.Add((dr["AdrestekiMiktar"]).ToString());
                    addItem.SubItems.Add((dr["sto_kod"]).ToString());
                    addItem.SubItems.Add((dr["BEDENKODU"]).ToString());
                    addItem.SubItems.Add((dr["BEDENNUMARASI"]).ToString());
                    addItem.SubItems.Add((dr["BARKODTEK"]).ToString());
                    lvListeAdres.Items.Add(addItem);
                }
            }
        }

        /// <summary>
        /// Second-tab listing driven by txtDinamikDepoStokKodu. With a stock code and no address,
        /// an unchecked box calls the per-address query and a checked box calls the cumulative one.
        /// Otherwise, a checked box filters by stock and address, and an unchecked box lists the
        /// cumulative contents of the address. The barcode column is filled only when checked.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            if (txtLotNo.Text == "")
                txtLotNo.Text = "0";

            if (txtDinamikDepoStokKodu.Text != "" && txtAdresKodu.Text == "")
            {
                if (chkBarkodTekliGoster.Checked == false)
                    ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
                else
                    ds = ws.StokDinamikDepoHangiAdreslerdeKimulatif(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());

            }
            else
            {
                if (chkBarkodTekliGoster.Checked)
                    ds = ws.StokDinamikDepoHangiAdreslerdeStokKoduAdresKodu(txtDinamikDepoStokKodu.Text, txtAdresKodu.Text, islemYapilanDepoNo.ToString());
                else
                    ds = ws.StokDinamikDepoAdresteNelerVarKimulatif(txtAdresKodu.Text, islemYapilanDepoNo.ToString());

            }


            System.Data.DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow dr = dt.Rows[i];
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem addItem = new ListViewItem((dr["PARTIKODU"]).ToString());
                    addItem.SubItems.Add((dr["LOTNO"]).ToString());
                    addItem.SubItems.Add(string.Format("{0:dd-MM-yyyy}", (dr["SKT"])));
                    addItem.SubItems.Add((dr["ADRESKODU"]).ToString());
                    addItem.SubItems.Add((dr["AdrestekiMiktar"]).ToString());
                    addItem.SubItems.Add((dr["sto_kod"]).ToString());
                    addItem.SubItems.Add((dr["BEDENKODU"]).ToString());
                    addItem.SubItems.Add((dr["BEDENNUMARASI"]).ToString());
                    if (chkBarkodTekliGoster.Checked)
                        addItem.SubItems.Add((dr["BARKODTEK"]).ToString());
                    else
                        addItem.SubItems.Add("");
                    lvListeAdres.Items.Add(addItem);
                }
            }
        }

        /// <summary>
        /// Enter on the second-tab stock code first clears the first tab, including the address,
        /// then looks the code up. A successful lookup writes sto_kod back into this box and fills
        /// the list. AdrestekiMiktarlariListeleStoklar then replaces that list, and focus moves to
        /// the address box.
        /// </summary>
        private void txtStokKoduDinamikDepo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                EvrakBaslangicDegerleri();
                if (txtDinamikDepoStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU", txtDinamikDepoStokKodu.Text);
                }
                else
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
                    txtAdresKodu.SelectAll();
                    txtDinamikDepoStokKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Enter or F1 prefix the typed text with "YY" and run it through the barcode handler, so
        /// "123" is looked up as barcode "YY123".
        /// </summary>
        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                String barkodStr = "YY" + txtPartiLottanCagir.Text;
                txtBarkod.Text = barkodStr;
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
            else if (e.KeyCode == Keys.F1)
            {
                String barkodStr = "YY" + txtPartiLottanCagir.Text;
                txtBarkod.Text = barkodStr;
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        /// <summary>
        /// Clears only the party/lot entry box; the other fields and the list stay as they are.
        /// </summary>
        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {
            txtPartiLottanCagir.Text = "";
        }

        /// <summary>
        /// Only users with the dynamic-depo correction right or supervisor rights may save. A stock
        /// code and every selected row value must be present; otherwise focus returns to the stock
        /// box and nothing is saved.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.DINAMIK_DEPO_DUZELTME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                if (txtDinamikDepoStokKodu.Text == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }

                if (secilenPartiKodu == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }
                if (secilenLotNo == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }
                if (secilenAdres == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }
                if (secilenMiktar == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }

                // Commas are turned into dots and parsed with the invariant culture, so "12,5"
                // becomes 12.5. Non-numeric text makes double.Parse throw.
                double eskiMiktar = double.Parse(secilenMiktar.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                double yeniMiktar = double.Parse(txtDuzeltmeMiktari.Text.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                if (eskiMiktar == yeniMiktar)
                {
                    MessageBox.Show("Eski Miktar ve Yeni Miktar Eşit olamaz.");
                    return;
                }

                string stok_kod = "";
                string uretici_kodu = "";
                string parti_kodu = "";
                string barkod = "";
                string CikisAdres = "";
                stok_kod = txtDinamikDepoStokKodu.Text;
                parti_kodu = secilenPartiKodu;
                uretici_kodu = "";
                barkod = txtBarkod.Text;
                CikisAdres = secilenAdres;

                double miktar = 0;
                int lotno = 0;

                // The signed difference decides the record type. From 10 to 14, 4 is posted with
                // "G". From 10 to 7, the difference of -3 is posted as 3 with "C".
                miktar = (yeniMiktar - eskiMiktar);
                if (secilenLotNo != "")
                {
                    lotno = int.Parse(secilenLotNo);
                }
                int evrak_no = 0;
                // The record number is fetched first because the line-number query needs it. One
                // new GUID is passed in both id positions, and the depot comes from
                // islemYapilanDepoNo.
                evrak_no = ws.SonEvrakNoAdresYerlesim("AY");

                int satir_no = ws.AdresYerlesimSatirNo("AY", evrak_no);
                string adresYerlesimId = System.Guid.NewGuid().ToString();
                if (yeniMiktar > eskiMiktar)
                {

                    ws.AdresYerlesimKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, "AY", evrak_no,
                                   DateTime.Today, DateTime.Now, DateTime.Now, int.Parse(islemYapilanDepoNo), stok_kod, parti_kodu, lotno,
                        uretici_kodu, miktar, satir_no.ToString(), "0", CikisAdres, barkod, adresYerlesimId, adresYerlesimId, "YERDEGISTIRME", "G", "NORMAL", 1, 0, uniqueEtiketBarkodu);
                }
                else
                {
                    if (miktar < 0)
                        miktar = (-1) * miktar;
                    ws.AdresYerlesimKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, "AY", evrak_no,
                                   DateTime.Today, DateTime.Now, DateTime.Now, int.Parse(islemYapilanDepoNo), stok_kod, parti_kodu, lotno,
                        uretici_kodu, miktar, satir_no.ToString(), "0", CikisAdres, barkod, adresYerlesimId, adresYerlesimId, "YERDEGISTIRME", "C", "NORMAL", 1, 0, uniqueEtiketBarkodu);
                }
            }
            else
            {
                MessageBox.Show("Bu işlem için yetkiniz bulunmamaktadır.");
            }
            
        }

        /// <summary>
        /// Finds the first selected row and copies its party, lot, address and quantity. An empty
        /// lot becomes "0" before parsing. The row's stock code is asked from the server by party
        /// and lot and written into the second-tab stock box. The current quantity is prefilled as
        /// the new quantity to edit.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenAdres = "";
            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected)
                {
                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenLotNo = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeAdres.Items[i].SubItems[4].Text;
                    secilenAdres = lvListeAdres.Items[i].SubItems[3].Text;
                    if (secilenLotNo == "")
                        secilenLotNo = "0";

                    secilenStokKodu = ws.partiLotKartiStokKodu(secilenPartiKodu, int.Parse(secilenLotNo));
                    txtDinamikDepoStokKodu.Text = secilenStokKodu;
                    txtDuzeltmeMiktari.Text = secilenMiktar;
                    break;

                }
            }
        }

        /// <summary>
        /// Clears the inputs of both tabs and sets the correction quantity to "0"; the list and the
        /// stored row values stay as they are.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            EvrakBaslangicDegerleri();
            txtDinamikDepoStokKodu.Text = "";
            txtAdresKodu.Text = "";
            txtDuzeltmeMiktari.Text = "0";
        }

        /// <summary>
        /// With the virtual keyboard setting on, the soft panel is hidden and the current text is
        /// handed to the keyboard dialog. Focus is moved to btnKaydet before the modal dialog
        /// opens, so closing it does not re-enter this handler. With the setting off, the soft
        /// panel is shown.
        /// </summary>
        private void txtDinamikDepoStokKodu_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnKaydet.Focus();
                frmTerminalKlayve.yazilanYazi = txtDinamikDepoStokKodu.Text;
                frmTerminalKlayve frm = new frmTerminalKlayve(this, txtDinamikDepoStokKodu, btnKaydet);
                frm.ShowDialog();
                
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keyboard handling as the second-tab stock box, applied to the address box.
        /// </summary>
        private void txtAdresKodu_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnKaydet.Focus();
                frmTerminalKlayve.yazilanYazi = txtAdresKodu.Text;
                frmTerminalKlayve frm = new frmTerminalKlayve(this, txtAdresKodu, btnKaydet);
                frm.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Focuses the first input of the chosen tab. Focusing the second tab's stock box runs its
        /// GotFocus handler, which may open the keyboard dialog.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(tabControl1.SelectedIndex == 0)
                txtBarkod.Focus();
            else
                txtDinamikDepoStokKodu.Focus();
        }

        /// <summary>
        /// Resets every static input, with the depot number back to "0" and the preset depot back
        /// to "-1". The next opening then starts without values left by this one.
        /// </summary>
        private void frmStokNerede_Closed(object sender, EventArgs e)
        {
            gelenStokKodu = "";
            gelenPartiKodu = "";
            gelenSeriNumarasi = "";
            islemYapilanDepoNo = "0";
            gelenDepoNo = "-1";
            gelenLotNo = 0;
            sto_bedenli_takip = "";
        }
    }
}
