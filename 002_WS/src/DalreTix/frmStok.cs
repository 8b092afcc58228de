/*
 * Lets a user build a local list of stock cards and send it to a server. Entering a barcode looks
 * it up in the local TBLSTSABIT table and prefills the form. Enter then moves through the fields
 * until the group-code box or the + button saves the card into the local STOK table, as an insert
 * or an update. After load, save and delete, the grid and window title show rows of the current
 * TIPI whose AKTARILDI equals the static filter, and deleting only sets AKTARILDI to 1. The Aktar
 * button sends every unsent row through SQL Server Compact remote data access into ZZZ_STOK,
 * deleting each local row after it is sent, and every database method opens and closes the shared
 * connection mbt itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using System.Globalization;
 
namespace DalreTix
{
    public class frmStok : System.Windows.Forms.Form
    {

        /// <summary>
        /// Text placed before the product count in the window title. It is static, so every
        /// instance of the form shares it, and it is read on load and after each change to the
        /// list.
        /// </summary>
        public static string caption = "";
        /// <summary>
        /// Stock type that scopes the list, the counts, the barcode-exists check and the saved
        /// rows. The list and count queries concatenate it into the SQL text, while ekle passes it
        /// as a parameter.
        /// </summary>
        public static string tipi = "";
        /// <summary>
        /// When 1, the whole entered barcode is used. Any other value makes the lookup and ekle use
        /// only the part barkod.Substring(ilk, son).
        /// </summary>
        public static int tamami = 1;
        /// <summary>
        /// Start index of the barcode part that is used when tamami is not 1.
        /// </summary>
        public static int ilk = 0;
        /// <summary>
        /// Value matched against AKTARILDI in the list and count queries, and written into new or
        /// updated rows. Rows at 0 are the ones Aktar sends, and chkSilindi switches this value
        /// between 0 and 1.
        /// </summary>
        public static int AKTARILDI = 0;
        /// <summary>
        /// Length of the barcode part, not its end index. With ilk=2 and son=5, 8690123456789 gives
        /// 90123, and a barcode shorter than ilk+son makes Substring throw.
        /// </summary>
        public static int son = 0;
        public static string dosyaUzantisi = "txt";
        public static string dosyaAyraci = ";";
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.ContextMenu popup;
        private System.Windows.Forms.MenuItem menuSil;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.Button btnGonder;
        private System.Windows.Forms.Button btnKapat;
        private Panel panel2;
        private TextBox txtBirim;
        private Label label8;
        private TextBox txtAnaGrupKodu;
        private Label label7;
        private TextBox txtKdv;
        private TextBox txtStokAdi;
        private Label label5;
        private TextBox txtStokKodu;
        private Label label4;
        private TextBox txtFiyat;
        private Label label2;
        private TextBox txtBarkod;
        private Label label1;
        private Button btnEkle;
        private Label label6;
        private CheckBox chkSilindi;
        private CheckBox chkBaglantiTuru;
        private DataGrid dgListe;
        private Panel panel1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel3;
        private Label label3;
        private Label label9;
        private Label label10;
        private Label label11;
        private Panel panel4;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private TextBox txtBarkod2;
        private TextBox txtBirim2;
        private TextBox txtPay2;
        private TextBox txtPayda2;
        private TextBox txtPayda3;
        private TextBox txtPay3;
        private TextBox txtBirim3;
        private Button btnRehberBarkod;
        private TextBox txtBarkod3;
        /// <summary>
        /// Connection created anew on each stokBilgi call, separate from mbt.
        /// </summary>
        private SqlCeConnection Baglan;
        private TextBox txtBarkod4;
        private Label label16;
        private TextBox txtRaf;
        private Label label17;

        /// <summary>
        /// Shared command field that txtBarkod_KeyPress and stokBilgi each replace with a new
        /// command before running it.
        /// </summary>
        SqlCeCommand komut;
        /// <summary>
        /// Single connection to the local database file named by FrmGiris. Each method opens it at
        /// the start and closes it on both the success and the error path, so calling one database
        /// method while another holds it open would fail on Open.
        /// </summary>
        private SqlCeConnection mbt = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);

        /// <summary>
        /// These three URLs are copied from FrmGiris when the form is created. chkBaglantiTuru
        /// picks one of the first two and writes the choice back to FrmGiris, where btnGonder_Click
        /// reads it.
        /// </summary>
        public string yerelUrlAdresi = FrmGiris.lokalUrlSSCESA;
        public string uzakUrlAdresi = FrmGiris.uzakUrlSSCESA;
        public string kullanilacakUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;

        public frmStok()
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
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.popup = new System.Windows.Forms.ContextMenu();
            this.menuSil = new System.Windows.Forms.MenuItem();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btnGonder = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRehberBarkod = new System.Windows.Forms.Button();
            this.txtBirim = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAnaGrupKodu = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtKdv = new System.Windows.Forms.TextBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFiyat = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnEkle = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.chkSilindi = new System.Windows.Forms.CheckBox();
            this.chkBaglantiTuru = new System.Windows.Forms.CheckBox();
            this.dgListe = new System.Windows.Forms.DataGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPayda3 = new System.Windows.Forms.TextBox();
            this.txtPay3 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBirim3 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBarkod3 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtPayda2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPay2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtBirim2 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBarkod2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBarkod4 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtRaf = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // popup
            // 
            this.popup.MenuItems.Add(this.menuSil);
            // 
            // menuSil
            // 
            this.menuSil.Text = "Sil";
            this.menuSil.Click += new System.EventHandler(this.menuSil_Click);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
            this.dataGridTableStyle1.MappingName = "STOK";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "ID";
            this.dataGridTextBoxColumn1.MappingName = "ID";
            this.dataGridTextBoxColumn1.NullText = "-";
            this.dataGridTextBoxColumn1.Width = 0;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "BARKOD";
            this.dataGridTextBoxColumn2.MappingName = "BARKOD";
            this.dataGridTextBoxColumn2.NullText = "-";
            this.dataGridTextBoxColumn2.Width = 100;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "STOKADI";
            this.dataGridTextBoxColumn3.MappingName = "STOKADI";
            this.dataGridTextBoxColumn3.NullText = "-";
            this.dataGridTextBoxColumn3.Width = 150;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "STOKKODU";
            this.dataGridTextBoxColumn4.MappingName = "STOKKODU";
            this.dataGridTextBoxColumn4.NullText = "-";
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "FIYAT";
            this.dataGridTextBoxColumn5.MappingName = "FIYAT";
            this.dataGridTextBoxColumn5.NullText = "0";
            // 
            // btnGonder
            // 
            this.btnGonder.Location = new System.Drawing.Point(96, 216);
            this.btnGonder.Name = "btnGonder";
            this.btnGonder.Size = new System.Drawing.Size(72, 20);
            this.btnGonder.TabIndex = 0;
            this.btnGonder.Text = "Aktar";
            this.btnGonder.Click += new System.EventHandler(this.btnGonder_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(176, 216);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(48, 20);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.OrangeRed;
            this.panel2.Controls.Add(this.btnRehberBarkod);
            this.panel2.Controls.Add(this.txtBirim);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtAnaGrupKodu);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.txtKdv);
            this.panel2.Controls.Add(this.txtStokAdi);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtStokKodu);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtFiyat);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtBarkod);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnEkle);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.chkSilindi);
            this.panel2.Location = new System.Drawing.Point(0, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 110);
            // 
            // btnRehberBarkod
            // 
            this.btnRehberBarkod.Location = new System.Drawing.Point(199, 1);
            this.btnRehberBarkod.Name = "btnRehberBarkod";
            this.btnRehberBarkod.Size = new System.Drawing.Size(24, 20);
            this.btnRehberBarkod.TabIndex = 0;
            this.btnRehberBarkod.Text = "?";
            this.btnRehberBarkod.Click += new System.EventHandler(this.btnRehberBarkod_Click);
            // 
            // txtBirim
            // 
            this.txtBirim.Location = new System.Drawing.Point(176, 23);
            this.txtBirim.Name = "txtBirim";
            this.txtBirim.Size = new System.Drawing.Size(48, 23);
            this.txtBirim.TabIndex = 1;
            this.txtBirim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBirim_KeyPress);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(144, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 16);
            this.label8.Text = "Birim:";
            // 
            // txtAnaGrupKodu
            // 
            this.txtAnaGrupKodu.Location = new System.Drawing.Point(144, 64);
            this.txtAnaGrupKodu.Name = "txtAnaGrupKodu";
            this.txtAnaGrupKodu.Size = new System.Drawing.Size(80, 23);
            this.txtAnaGrupKodu.TabIndex = 3;
            this.txtAnaGrupKodu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAnaGrupKodu_KeyPress);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(107, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.Text = "AGK";
            // 
            // txtKdv
            // 
            this.txtKdv.Location = new System.Drawing.Point(46, 85);
            this.txtKdv.Name = "txtKdv";
            this.txtKdv.Size = new System.Drawing.Size(58, 23);
            this.txtKdv.TabIndex = 5;
            this.txtKdv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKdv_KeyPress);
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.Location = new System.Drawing.Point(46, 43);
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(178, 23);
            this.txtStokAdi.TabIndex = 6;
            this.txtStokAdi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStokAdi_KeyPress);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(5, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 20);
            this.label5.Text = "Adı:";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(46, 22);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(98, 23);
            this.txtStokKodu.TabIndex = 8;
            this.txtStokKodu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStokKodu_KeyPress);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(3, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 20);
            this.label4.Text = "S.Kodu:";
            // 
            // txtFiyat
            // 
            this.txtFiyat.Location = new System.Drawing.Point(46, 64);
            this.txtFiyat.Name = "txtFiyat";
            this.txtFiyat.Size = new System.Drawing.Size(58, 23);
            this.txtFiyat.TabIndex = 10;
            this.txtFiyat.Text = "1";
            this.txtFiyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFiyat_KeyPress);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(3, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 20);
            this.label2.Text = "Fiyat:";
            // 
            // txtBarkod
            // 
            this.txtBarkod.Location = new System.Drawing.Point(46, 1);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(146, 23);
            this.txtBarkod.TabIndex = 12;
            this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 20);
            this.label1.Text = "Barkod:";
            // 
            // btnEkle
            // 
            this.btnEkle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.btnEkle.Location = new System.Drawing.Point(106, 85);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(30, 20);
            this.btnEkle.TabIndex = 14;
            this.btnEkle.Text = "+";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            this.btnEkle.GotFocus += new System.EventHandler(this.btnEkle_GotFocus);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(5, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 20);
            this.label6.Text = "KDV";
            // 
            // chkSilindi
            // 
            this.chkSilindi.Checked = true;
            this.chkSilindi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSilindi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkSilindi.Location = new System.Drawing.Point(139, 86);
            this.chkSilindi.Name = "chkSilindi";
            this.chkSilindi.Size = new System.Drawing.Size(85, 20);
            this.chkSilindi.TabIndex = 16;
            this.chkSilindi.Text = "Aktarilmamislar ile";
            this.chkSilindi.Visible = false;
            this.chkSilindi.CheckStateChanged += new System.EventHandler(this.chkSilindi_CheckStateChanged);
            // 
            // chkBaglantiTuru
            // 
            this.chkBaglantiTuru.Location = new System.Drawing.Point(4, 251);
            this.chkBaglantiTuru.Name = "chkBaglantiTuru";
            this.chkBaglantiTuru.Size = new System.Drawing.Size(92, 20);
            this.chkBaglantiTuru.TabIndex = 3;
            this.chkBaglantiTuru.Text = "Uzak Baglanti";
            this.chkBaglantiTuru.CheckStateChanged += new System.EventHandler(this.chkBaglantiTuru_CheckStateChanged);
            // 
            // dgListe
            // 
            this.dgListe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgListe.ContextMenu = this.popup;
            this.dgListe.Location = new System.Drawing.Point(2, 113);
            this.dgListe.Name = "dgListe";
            this.dgListe.Size = new System.Drawing.Size(224, 103);
            this.dgListe.TabIndex = 4;
            this.dgListe.TableStyles.Add(this.dataGridTableStyle1);
            this.dgListe.Click += new System.EventHandler(this.dgListe_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Salmon;
            this.panel1.Controls.Add(this.btnGonder);
            this.panel1.Controls.Add(this.btnKapat);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.chkBaglantiTuru);
            this.panel1.Controls.Add(this.dgListe);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 281);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(234, 264);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(226, 235);
            this.tabPage1.Text = "Ana";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(226, 235);
            this.tabPage2.Text = "Alt";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.OrangeRed;
            this.panel3.Controls.Add(this.txtRaf);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.txtBarkod4);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.txtPayda3);
            this.panel3.Controls.Add(this.txtPay3);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.txtBirim3);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.txtBarkod3);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.txtPayda2);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.txtPay2);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.txtBirim2);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.txtBarkod2);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(224, 235);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label15.Location = new System.Drawing.Point(112, 140);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 20);
            this.label15.Text = "Payda3:";
            // 
            // txtPayda3
            // 
            this.txtPayda3.Location = new System.Drawing.Point(162, 139);
            this.txtPayda3.Name = "txtPayda3";
            this.txtPayda3.Size = new System.Drawing.Size(52, 23);
            this.txtPayda3.TabIndex = 1;
            this.txtPayda3.Text = "1";
            // 
            // txtPay3
            // 
            this.txtPay3.Location = new System.Drawing.Point(61, 139);
            this.txtPay3.Name = "txtPay3";
            this.txtPay3.Size = new System.Drawing.Size(48, 23);
            this.txtPay3.TabIndex = 2;
            this.txtPay3.Text = "1";
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label12.Location = new System.Drawing.Point(7, 143);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 20);
            this.label12.Text = "Pay3:";
            // 
            // txtBirim3
            // 
            this.txtBirim3.Location = new System.Drawing.Point(62, 116);
            this.txtBirim3.Name = "txtBirim3";
            this.txtBirim3.Size = new System.Drawing.Size(48, 23);
            this.txtBirim3.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(7, 118);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 20);
            this.label13.Text = "Birim 3:";
            // 
            // txtBarkod3
            // 
            this.txtBarkod3.Location = new System.Drawing.Point(62, 93);
            this.txtBarkod3.Name = "txtBarkod3";
            this.txtBarkod3.Size = new System.Drawing.Size(152, 23);
            this.txtBarkod3.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label14.Location = new System.Drawing.Point(7, 96);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 20);
            this.label14.Text = "Barkod 3:";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Brown;
            this.panel4.Location = new System.Drawing.Point(2, 72);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(222, 8);
            // 
            // txtPayda2
            // 
            this.txtPayda2.Location = new System.Drawing.Point(160, 48);
            this.txtPayda2.Name = "txtPayda2";
            this.txtPayda2.Size = new System.Drawing.Size(48, 23);
            this.txtPayda2.TabIndex = 9;
            this.txtPayda2.Text = "1";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(112, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 20);
            this.label11.Text = "Payda2:";
            // 
            // txtPay2
            // 
            this.txtPay2.Location = new System.Drawing.Point(64, 48);
            this.txtPay2.Name = "txtPay2";
            this.txtPay2.Size = new System.Drawing.Size(48, 23);
            this.txtPay2.TabIndex = 11;
            this.txtPay2.Text = "1";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label10.Location = new System.Drawing.Point(5, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 20);
            this.label10.Text = "Pay2:";
            // 
            // txtBirim2
            // 
            this.txtBirim2.Location = new System.Drawing.Point(64, 25);
            this.txtBirim2.Name = "txtBirim2";
            this.txtBirim2.Size = new System.Drawing.Size(48, 23);
            this.txtBirim2.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(4, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 20);
            this.label9.Text = "Birim 2:";
            // 
            // txtBarkod2
            // 
            this.txtBarkod2.Location = new System.Drawing.Point(64, 2);
            this.txtBarkod2.Name = "txtBarkod2";
            this.txtBarkod2.Size = new System.Drawing.Size(152, 23);
            this.txtBarkod2.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(5, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 20);
            this.label3.Text = "Barkod 2:";
            // 
            // txtBarkod4
            // 
            this.txtBarkod4.Location = new System.Drawing.Point(61, 166);
            this.txtBarkod4.Name = "txtBarkod4";
            this.txtBarkod4.Size = new System.Drawing.Size(152, 23);
            this.txtBarkod4.TabIndex = 18;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label16.Location = new System.Drawing.Point(6, 170);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 20);
            this.label16.Text = "Barkod 4:";
            // 
            // txtRaf
            // 
            this.txtRaf.Location = new System.Drawing.Point(61, 193);
            this.txtRaf.Name = "txtRaf";
            this.txtRaf.Size = new System.Drawing.Size(152, 23);
            this.txtRaf.TabIndex = 21;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label17.Location = new System.Drawing.Point(7, 197);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 20);
            this.label17.Text = "Raf :";
            // 
            // frmStok
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 263);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmStok";
            this.Load += new System.EventHandler(this.frmStok_Load);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Marks the barcode box as the field awaiting input and lists rows of the current type and
        /// filter newest first (ID DESC). The title then shows their count; for example, caption
        /// Sayim with 12 rows gives Sayim-&gt;12&lt;- Adet Urun.
        /// </summary>
        private void frmStok_Load(object sender, System.EventArgs e)
        {
            txtBarkod.BackColor = Color.Yellow;
            string sql = "SELECT * FROM STOK WHERE TIPI='" + tipi + "' AND AKTARILDI=" + frmStok.AKTARILDI + " ORDER BY ID DESC";
            this.dataGridDoldur("STOK", sql);
            this.Text = caption + "->" + this.kacTaneVar().ToString() + "<- Adet Urun";
            txtBarkod.Focus();
        }
        /// <summary>
        /// Proposes the next numeric stock code for a type by reading MAX(STOKKODU) for that TIPI
        /// and adding one, so a largest code of 41 gives 42. A database error shows the message and
        /// returns an empty string. A non-numeric maximum makes int.Parse throw FormatException,
        /// which this catch does not take, so it reaches the caller.
        /// </summary>
        public string MaxStokKodu(string evrakTipi)
        {
            int miktar = 0;
            try
            {
                mbt.Open();
                string strSql = "SELECT MAX(STOKKODU) AS ES FROM STOK WHERE TIPI=@TIPI";
                SqlCeCommand kmt = new SqlCeCommand(strSql, mbt);
                kmt.Parameters.AddWithValue("@TIPI", evrakTipi);
                SqlCeDataReader dtr = kmt.ExecuteReader();
                if (dtr.Read())
                {
                    // MAX over no rows still returns one row, holding NULL, and DBNull converts to
                    // an empty string, so a type with no rows lands here and starts at 1.
                    if (dtr["ES"].ToString() == "")
                    {
                        miktar = 1;
                    }
                    else
                    {
                        miktar = (int.Parse(dtr["ES"].ToString())) + 1;
                    }
                }
                else
                {
                    miktar = 1;
                }
                dtr.Close();
                mbt.Close();
                return miktar.ToString();
            }
            catch (SqlCeException er)
            {
                mbt.Close();
                MessageBox.Show(er.Message.ToString(), "HATA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return "";
            }
        }
        /// <summary>
        /// Runs the given query into a new DataSet under the name tabloAdi and binds the first
        /// table to the grid. The name matters because dataGridTableStyle1, which hides ID with
        /// width 0 and labels the other columns, applies only to a table named STOK. On a SQL
        /// Server Compact error the message is shown and the previous binding stays.
        /// </summary>
        public void dataGridDoldur(string tabloAdi, string stringSql)
        {
            try
            {
                mbt.Open();
                string sorgu = stringSql;
                SqlCeDataAdapter adtr = new SqlCeDataAdapter(sorgu, mbt);
                DataSet dset = new DataSet();
                adtr.Fill(dset, tabloAdi);
                dgListe.DataSource = dset.Tables[0];
                mbt.Close();
            }
            catch (SqlCeException er)
            {
                mbt.Close();
                MessageBox.Show(er.Message.ToString(), "HATA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Counts rows of the current type with the current AKTARILDI value, for the window title.
        /// Any exception returns -1, which then appears in the title as -&gt;-1&lt;-.
        /// </summary>
        public int kacTaneVar()
        {
            try
            {
                mbt.Open();
                string sql = "SELECT COUNT(*) AS SAYI FROM STOK WHERE TIPI='" + frmStok.tipi + "' AND AKTARILDI=" + frmStok.AKTARILDI;
                SqlCeCommand slcmt = new SqlCeCommand(sql, mbt);
                SqlCeDataReader dtr = slcmt.ExecuteReader();
                int miktar = 0;
                if (dtr.Read())
                {
                    miktar = int.Parse(dtr["SAYI"].ToString());
                }
                dtr.Close();
                mbt.Close();
                return miktar;
            }
            catch
            {
                mbt.Close();
                return -1;
            }
        }
        /// <summary>
        /// Counts rows of the current type and filter that have this barcode, so ekle can choose
        /// between insert and update. The barcode is passed as a parameter, while TIPI and
        /// AKTARILDI are inlined. Any exception returns -1, which ekle handles like zero by
        /// inserting.
        /// </summary>
        public int kacTaneVarBarkod(string barkod)
        {
            try
            {
                mbt.Open();
                string sql = "SELECT COUNT(*) AS SAYI FROM STOK WHERE TIPI='" + frmStok.tipi + "' AND BARKOD=@BARKOD AND AKTARILDI=" + frmStok.AKTARILDI;
                SqlCeCommand slcmt = new SqlCeCommand(sql, mbt);
                slcmt.Parameters.AddWithValue("@BARKOD", barkod);
                SqlCeDataReader dtr = slcmt.ExecuteReader();
                int miktar = 0;
                if (dtr.Read())
                {
                    miktar = int.Parse(dtr["SAYI"].ToString());
                }
                dtr.Close();
                mbt.Close();
                return miktar;
            }
            catch
            {
                mbt.Close();
                return -1;
            }
        }
        /// <summary>
        /// On Enter with a non-empty barcode, looks the code up in TBLSTSABIT and prefills the
        /// fields of both tabs from the first match. With no match, it copies the barcode text into
        /// the stock code box and moves there. The same value is tried against the four barcode
        /// columns and the stock code, so entering a stock code also finds its card. Any exception
        /// only closes the connection and leaves the fields as they were.
        /// </summary>
        private void txtBarkod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar == (char)13) && (txtBarkod.Text != ""))
            {
                try
                {
                    string stokBarkod = "";
                    string barkodNo = txtBarkod.Text.Trim();
                    if (frmStok.tamami == 1)
                    {
                        stokBarkod = barkodNo;
                    }
                    else
                    {
                        // Same partial-barcode rule as in ekle; for example, ilk=0 and son=7 keep
                        // the first seven characters.
                        stokBarkod = barkodNo.Substring(frmStok.ilk, frmStok.son);
                    }


                    mbt.Open();
                    string strSql = "SELECT * FROM TBLSTSABIT WHERE (BARKOD1=@BARKOD1" +
                        " OR BARKOD2=@BARKOD2" +
                        " OR BARKOD3=@BARKOD3" +
                        " OR BARKOD4=@BARKOD4" +
                        " OR STOK_KODU=@STOKKODU)";


                    komut = new SqlCeCommand(strSql, mbt);
                    komut.Parameters.AddWithValue("@BARKOD1", stokBarkod);
                    komut.Parameters.AddWithValue("@BARKOD2", stokBarkod);
                    komut.Parameters.AddWithValue("@BARKOD3", stokBarkod);
                    komut.Parameters.AddWithValue("@BARKOD4", stokBarkod);
                    komut.Parameters.AddWithValue("@STOKKODU", stokBarkod);
                    SqlCeDataReader dtr = komut.ExecuteReader();
                    if (dtr.Read())
                    {
                        txtStokKodu.Text = dtr["STOK_KODU"].ToString();
                        txtStokAdi.Text = dtr["STOK_ADI"].ToString();
                        // The price goes through sayiCevir, so a value with a dot shows at least
                        // four decimals and a value without one gets .00 added.
                        txtFiyat.Text = sayiCevir(dtr["SATIS_FIAT1"].ToString(), 4);
                        string kdvOrani = "";
                        string olcuBirim1 = "";

                        kdvOrani = dtr["KDV_ORANI"].ToString().Trim();
                        olcuBirim1 = dtr["OLCU_BR1"].ToString().Trim();

                        txtKdv.Text = kdvOrani;
                        txtBirim.Text = olcuBirim1;
                        txtAnaGrupKodu.Text = dtr["GRUP_KODU"].ToString().Trim();

                        txtBarkod2.Text = dtr["BARKOD2"].ToString().Trim();
                        txtBirim2.Text = dtr["OLCU_BR2"].ToString().Trim();
                        // PAY_1 and PAYDA_1 fill txtPay2 and txtPayda2, and PAY2 and PAYDA2 below
                        // fill txtPay3 and txtPayda3. ekle writes them back under the same column
                        // names.
                        txtPay2.Text = dtr["PAY_1"].ToString().Trim();
                        txtPayda2.Text = dtr["PAYDA_1"].ToString().Trim();


                        txtBarkod3.Text = dtr["BARKOD3"].ToString().Trim();
                        txtBirim3.Text = dtr["OLCU_BR3"].ToString().Trim();
                        txtPay3.Text = dtr["PAY2"].ToString().Trim();
                        txtPayda3.Text = dtr["PAYDA2"].ToString().Trim();

                        txtBarkod4.Text = dtr["BARKOD4"].ToString().Trim();
                        txtRaf.Text = dtr["RAFYERI"].ToString().Trim();

                        // The match is only shown. Nothing is saved until the + button or Enter in
                        // the group-code box runs btnEkle_Click.
                        MessageBox.Show("Bu Stok Kartı Daha Once Tanımlanmış!!!\nBilgileri Aşağıdadır.\nBilgilerini isterseniz değiştirebilirsiniz.", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtStokKodu.Focus();
                    }
                    else
                    {
                        // Uses the full text as typed, not the trimmed or partial barcode, as the
                        // proposed stock code, and highlights it so typing replaces it.
                        txtStokKodu.Text = txtBarkod.Text;
                        txtStokKodu.BackColor = Color.Yellow;
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                    }
                    dtr.Close();
                    mbt.Close();
                }
                catch
                {
                    mbt.Close();
                }
            }

        }

        /// <summary>
        /// Two-step lookup. It first maps the barcode to a stock code through TBLSTOKBAR and, if
        /// one is found, reads that card from TBLSTSABIT by code. Otherwise it searches TBLSTSABIT
        /// by BARKOD1 to BARKOD3 or the stock code. It fills the same fields as txtBarkod_KeyPress
        /// except txtBarkod4 and txtRaf, and it uses its own connection Baglan rather than mbt.
        /// </summary>
        private void stokBilgi(string Data)
        {
            try
            {
                string stokKodu = "";
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                komut = new SqlCeCommand("SELECT STOK_KODU,I_YEDEK1  FROM TBLSTOKBAR WHERE (BARKOD=@BARKOD)", Baglan);
                komut.Parameters.AddWithValue("@BARKOD", Data);
                SqlCeDataReader Oku = komut.ExecuteReader();
                if (Oku.Read())
                {
                    stokKodu = Oku["STOK_KODU"].ToString();
                }
                Oku.Close();
                // An empty stock code, from either no TBLSTOKBAR row or an empty value in one,
                // falls back to the direct search.
                if (stokKodu == "")
                {
                    komut = new SqlCeCommand("SELECT *  FROM TBLSTSABIT WHERE (BARKOD1=@BARKOD1 OR BARKOD2=@BARKOD2 OR BARKOD3=@BARKOD3 OR STOK_KODU=@STOKKODU)", Baglan);
                    komut.Parameters.AddWithValue("@BARKOD1", Data);
                    komut.Parameters.AddWithValue("@BARKOD2", Data);
                    komut.Parameters.AddWithValue("@BARKOD3", Data);
                    komut.Parameters.AddWithValue("@STOKKODU", Data);
                }
                else
                {
                    komut = new SqlCeCommand("SELECT *  FROM TBLSTSABIT WHERE (STOK_KODU=@STOKKODU)", Baglan);
                    komut.Parameters.AddWithValue("@STOKKODU", stokKodu);
                }
                SqlCeDataReader Oku1 = komut.ExecuteReader();
                if (Oku1.Read())
                {
                    txtStokKodu.Text = Oku1["STOK_KODU"].ToString();
                    txtStokAdi.Text = Oku1["STOK_ADI"].ToString();
                    txtFiyat.Text = sayiCevir(Oku1["SATIS_FIAT1"].ToString(), 4);
                    string kdvOrani = "";
                    string olcuBirim1 = "";
                    kdvOrani = Oku1["KDV_ORANI"].ToString().Trim();
                    olcuBirim1 = Oku1["OLCU_BR1"].ToString().Trim();
                    txtKdv.Text = kdvOrani;
                    txtBirim.Text = olcuBirim1;
                    txtAnaGrupKodu.Text = Oku1["GRUP_KODU"].ToString().Trim();
                    txtBarkod2.Text = Oku1["BARKOD2"].ToString().Trim();
                    txtBirim2.Text = Oku1["OLCU_BR2"].ToString().Trim();
                    txtPay2.Text = Oku1["PAY_1"].ToString().Trim();
                    txtPayda2.Text = Oku1["PAYDA_1"].ToString().Trim();
                    txtBarkod3.Text = Oku1["BARKOD3"].ToString().Trim();
                    txtBirim3.Text = Oku1["OLCU_BR3"].ToString().Trim();
                    txtPay3.Text = Oku1["PAY2"].ToString().Trim();
                    txtPayda3.Text = Oku1["PAYDA2"].ToString().Trim();

                    MessageBox.Show("Bu Stok Kartı Daha Once Tanımlanmış!!!\nBilgileri Aşağıdadır.\nBilgilerini isterseniz değiştirebilirsiniz.", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtStokKodu.Focus();
                }
                else
                {
                    txtStokKodu.Text = txtBarkod.Text;
                    txtStokKodu.BackColor = Color.Yellow;
                    txtStokKodu.SelectAll();
                    txtStokKodu.Focus();
                }
                Oku1.Close();
                Baglan.Close();

            }
            catch
            {
                Baglan.Close();
            }

        }
        /// <summary>
        /// Pads the decimals of a dotted number: it appends 0000 and rebuilds the integer part
        /// through float.Parse. It keeps every digit after the dot when more than uzunluk remain,
        /// and exactly uzunluk otherwise. With uzunluk 4, 3.25 becomes 3.250000 and 3. becomes
        /// 3.0000; a number without a dot gets .00, so 7 becomes 7.00. A parse failure in the
        /// dotted case returns 0.00.
        /// </summary>
        public string sayiCevir(string sayi, int uzunluk)
        {
            string ilk = "0";
            string son = "0";
            string returnSayi = "0";
            int durum = sayi.IndexOf(".");
            int sLength = 0;

            if (durum != -1)
            {
                try
                {
                    sayi = sayi + "0000";
                    ilk = float.Parse(sayi.Substring(0, durum)).ToString();
                    // This equals the digit count after the dot when the rebuilt integer part has
                    // durum characters; for example, 12.5 padded to 12.50000 gives 8-2-1=5.
                    sLength = sayi.Length - ilk.Length - 1;
                    if (sLength > uzunluk)
                    {
                        son = sayi.Substring(durum + 1, sLength);
                    }
                    else
                    {
                        son = sayi.Substring(durum + 1, uzunluk);
                    }
                    returnSayi = ilk + "." + son;
                }
                catch
                {
                    returnSayi = "0.00";
                }
                return returnSayi;

            }
            else
            {
                if (durum == -1)
                {
                    return sayi + ".00";
                }
                else
                {
                    return sayi;
                }

            }

        }
        /// <summary>
        /// Saves the form into the local STOK table. It requires a barcode and a price that ends in
        /// a digit, and reduces the barcode to its configured part. It updates when
        /// kacTaneVarBarkod finds that barcode for the current type and filter, and inserts
        /// otherwise. A price above 99999 asks for confirmation first, and errors are shown in a
        /// message box.
        /// </summary>
        private void ekle(string barkod)
        {
            if (txtBarkod.Text.ToString() != "")
            {
                // Only the last character is checked, so 12a5 gets past this test and then fails
                // in float.Parse below, while 12.5a sends focus back to the price box.
                if (char.IsNumber(txtFiyat.Text.ToString(), txtFiyat.Text.ToString().Length - 1))
                {
                    string cumle = "";
                    string stokBarkod = "";
                    string kayitBarkod = "";

                    if (frmStok.tamami == 1)
                    {
                        stokBarkod = barkod;
                    }
                    else
                    {
                        stokBarkod = barkod.Substring(frmStok.ilk, frmStok.son);
                    }
                    try
                    {
                        // Counted before mbt is opened below, because kacTaneVarBarkod opens and
                        // closes mbt itself.
                        int say = kacTaneVarBarkod(stokBarkod);
                        if (say == 0)
                        {
                            cumle = "INSERT INTO STOK (STOKKODU,STOKADI,BARKOD,FIYAT,TIPI,AKTARILDI,KDVORANI,BIRIM,KATEGORIKODU,BIRIM2,BIRIM3,BARKOD2,BARKOD3,PAY_1,PAYDA_1,PAY2,PAYDA2,BARKOD4,RAFYERI) VALUES(@STOKKODU,@STOKADI,@BARKOD," +
                            "@FIYAT,@TIPI," + frmStok.AKTARILDI + "," +
                            "@KDVORANI,@BIRIM,@KATEGORIKODU,@BIRIM2,@BIRIM3,@BARKOD2,@BARKOD3," +
                            "@PAY_1," +
                            "@PAYDA_1," +
                            "@PAY2," +
                            "@PAYDA2,@BARKOD4,@RAFYERI)";
                            // New rows store the barcode with commas turned into dots. Updates
                            // keep it unchanged, so it still matches the existing BARKOD in the
                            // WHERE clause.
                            kayitBarkod = (stokBarkod).Replace(",", ".");
                        }
                        else
                        {
                            if (say > 0)
                            {
                                // The update matches every row of this type and barcode whatever
                                // its AKTARILDI, and sets AKTARILDI to the current filter value.
                                cumle = "UPDATE STOK SET FIYAT=@FIYAT" +
                                    ",STOKKODU=@STOKKODU,STOKADI=@STOKADI,KDVORANI=@KDVORANI" +
                                    ",BIRIM=@BIRIM,KATEGORIKODU=@KATEGORIKODU,AKTARILDI=" + frmStok.AKTARILDI +
                                    ",BIRIM2=@BIRIM2,BIRIM3=@BIRIM3,BARKOD2=@BARKOD2,BARKOD3=@BARKOD3,PAY_1=@PAY_1" +
                                    ",PAYDA_1=@PAYDA_1" +
                                    ",PAY2=@PAY2" +
                                    ",PAYDA2=@PAYDA2" +
                                    ",BARKOD4=@BARKOD4,RAFYERI=@RAFYERI WHERE TIPI=@TIPI AND BARKOD=@BARKOD";
                                kayitBarkod = stokBarkod;
                            }
                            else
                            {
                                // A negative count means the count query failed, and the barcode
                                // is then handled as new.
                                cumle = "INSERT INTO STOK (STOKKODU,STOKADI,BARKOD,FIYAT,TIPI,AKTARILDI,KDVORANI,BIRIM,KATEGORIKODU,BIRIM2,BIRIM3,BARKOD2,BARKOD3,PAY_1,PAYDA_1,PAY2,PAYDA2,BARKOD4,RAFYERI) VALUES(@STOKKODU,@STOKADI,@BARKOD," +
                                "@FIYAT,@TIPI," + frmStok.AKTARILDI + "," +
                                "@KDVORANI,@BIRIM,@KATEGORIKODU,@BIRIM2,@BIRIM3,@BARKOD2,@BARKOD3," +
                                "@PAY_1," +
                                "@PAYDA_1," +
                                "@PAY2," +
                                "@PAYDA2,@BARKOD4,@RAFYERI)";
                                kayitBarkod = (stokBarkod).Replace(",", ".");
                            }
                        }

                        // This parse uses the device culture, unlike the invariant parse of the
                        // same box below. Text it cannot read jumps to the outer catch before
                        // anything is written.
                        float miktar = float.Parse(txtFiyat.Text);
                        // 2 means no question was needed, 0 that the user confirmed, and 1 that
                        // the user cancelled; only 1 skips the write. For example, 150000 asks
                        // first, while 5000 is written directly.
                        int tamam = 2;
                        if (miktar > 99999)
                        {
                            if (MessageBox.Show("Miktar Cok Buyuk\nDevam Etmek İstiyormusunuz?", "DIKKAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "OK")
                            {
                                tamam = 0;
                            }
                            else
                            {
                                tamam = 1;
                            }
                        }
                        if (tamam != 1)
                        {
                            try
                            {
                                mbt.Open();
                                SqlCeCommand cmt = new SqlCeCommand(cumle, mbt);
                                // Code and name are stored upper-case with commas replaced by
                                // dots. Unit and group code are upper-cased, while the extra
                                // barcodes, units and shelf are stored as typed.
                                cmt.Parameters.AddWithValue("@STOKKODU", txtStokKodu.Text.ToString().ToUpper().Replace(",", "."));
                                cmt.Parameters.AddWithValue("@STOKADI", txtStokAdi.Text.ToString().ToUpper().Replace(",", "."));
                                cmt.Parameters.AddWithValue("@BARKOD", kayitBarkod);
                                cmt.Parameters.AddWithValue("@TIPI", tipi);
                                cmt.Parameters.AddWithValue("@BIRIM", txtBirim.Text.ToUpper());
                                cmt.Parameters.AddWithValue("@KATEGORIKODU", txtAnaGrupKodu.Text.ToUpper());
                                cmt.Parameters.AddWithValue("@BIRIM2", txtBirim2.Text);
                                cmt.Parameters.AddWithValue("@BIRIM3", txtBirim3.Text);
                                cmt.Parameters.AddWithValue("@BARKOD2", txtBarkod2.Text);
                                cmt.Parameters.AddWithValue("@BARKOD3", txtBarkod3.Text);
                                cmt.Parameters.AddWithValue("@BARKOD4", txtBarkod4.Text);
                                cmt.Parameters.AddWithValue("@RAFYERI", txtRaf.Text);
                                // Numbers accept either separator: the comma becomes a dot and the
                                // invariant culture reads it, so 12,5 and 12.5 both store 12.5. An
                                // empty KDV, Pay or Payda box makes float.Parse throw, and the
                                // catch shows the error.
                                cmt.Parameters.AddWithValue("@FIYAT", float.Parse(txtFiyat.Text.Replace(",", "."), CultureInfo.InvariantCulture));
                                cmt.Parameters.AddWithValue("@KDVORANI", float.Parse(txtKdv.Text.Replace(",", "."), CultureInfo.InvariantCulture));
                                cmt.Parameters.AddWithValue("@PAY_1", float.Parse(txtPay2.Text.Replace(",", "."), CultureInfo.InvariantCulture));
                                cmt.Parameters.AddWithValue("@PAYDA_1", float.Parse(txtPayda2.Text.Replace(",", "."), CultureInfo.InvariantCulture));
                                cmt.Parameters.AddWithValue("@PAY2", float.Parse(txtPay3.Text.Replace(",", "."), CultureInfo.InvariantCulture));
                                cmt.Parameters.AddWithValue("@PAYDA2", float.Parse(txtPayda3.Text.Replace(",", "."), CultureInfo.InvariantCulture));
                                cmt.ExecuteNonQuery();
                                mbt.Close();
                            }
                            catch (Exception er)
                            {
                                mbt.Close();
                                MessageBox.Show(er.Message.ToString(), "HATA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        mbt.Close();
                        MessageBox.Show(er.Message.ToString(), "HATA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    txtFiyat.SelectAll();
                    txtFiyat.Focus();
                }
            }
            else
            {
                txtBarkod.Focus();
            }

        }


        /// <summary>
        /// Saves, reloads the list and count, then resets both tabs to the designer defaults: empty
        /// text, and 1 for the price and every Pay and Payda box. The reset runs whether or not
        /// ekle wrote a row.
        /// </summary>
        private void btnEkle_Click(object sender, System.EventArgs e)
        {
            this.ekle(txtBarkod.Text);
            string sql = "SELECT * FROM STOK WHERE TIPI='" + tipi + "' AND AKTARILDI=" + frmStok.AKTARILDI + " ORDER BY ID DESC";
            this.dataGridDoldur("STOK", sql);
            this.Text = caption + "->" + this.kacTaneVar().ToString() + "<- Adet Urun";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtFiyat.Text = "1";
            txtKdv.Text = "";
            txtBirim.Text = "";
            txtAnaGrupKodu.Text = "";
            txtBarkod2.Text = "";
            txtBirim2.Text = "";
            txtPay2.Text = "1";
            txtPayda2.Text = "1";
            txtBarkod3.Text = "";
            txtBirim3.Text = "";
            txtPay3.Text = "1";
            txtPayda3.Text = "1";
            txtBarkod4.Text = "";
            txtRaf.Text = "";
            txtBarkod.BackColor = Color.Yellow;
            txtBarkod.Focus();
        }

        private void txtMiktar1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// After confirmation, marks the grid's current row as deleted by setting AKTARILDI to 1 on
        /// its ID. The row then leaves the list while the filter is 0, and Aktar no longer sends
        /// it; nothing is removed from the table.
        /// </summary>
        private void menuSil_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Kaydı Silmek İstediğinizden Eminmisiniz?", "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString() == "OK")
            {
                try
                {
                    int indexNo = dgListe.CurrentCell.RowNumber;
                    // The value in column 0 of the current row is taken as the row ID and inlined
                    // into the update.
                    int id = int.Parse(dgListe[indexNo, 0].ToString());
                    mbt.Open();
                    string strSql = "UPDATE STOK SET AKTARILDI=1 WHERE ID=" + id;
                    SqlCeCommand cmt = mbt.CreateCommand();
                    cmt.CommandText = strSql;
                    cmt.ExecuteNonQuery();
                    mbt.Close();
                    MessageBox.Show("Ürün Silindi", "ONAY", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    // A failure only closes the connection, and the list is refreshed either way.
                    mbt.Close();
                }
                string sql = "SELECT * FROM STOK WHERE TIPI='" + tipi + "' AND AKTARILDI=" + frmStok.AKTARILDI + " ORDER BY ID DESC";
                this.dataGridDoldur("STOK", sql);
                this.Text = caption + "->" + this.kacTaneVar().ToString() + "<- Adet Urun";
                txtBarkod.Text = "";
                txtStokKodu.Text = "";
                txtStokAdi.Text = "";
                txtFiyat.Text = "1";
                txtBarkod.Focus();

            }
        }

        /// <summary>
        /// Selects the tapped row and opens the delete menu beside it. The menu's y position is 30
        /// plus 15 per row for rows 0 to 5 and a fixed 45 beyond that, so row 2 gives 60 and row 8
        /// gives 45. Any exception is ignored.
        /// </summary>
        private void dgListe_Click(object sender, System.EventArgs e)
        {
            try
            {
                int indexNo = dgListe.CurrentCell.RowNumber;
                if (dgListe.VisibleRowCount > 0)
                {
                    dgListe.Select(indexNo);
                    int yuksek = 45, x = 30;
                    if (indexNo > 5)
                    {
                        yuksek = 45;
                    }
                    else
                    {
                        yuksek = 30 + (indexNo * 15);
                    }
                    popup.Show(dgListe, new Point(x, yuksek));
                }
            }
            catch
            {

            }
        }



        /// <summary>
        /// Returns focus to the barcode box with its text selected so the next entry replaces it.
        /// </summary>
        private void chkKontrol_CheckStateChanged(object sender, System.EventArgs e)
        {
            txtBarkod.SelectAll();
            txtBarkod.Focus();
        }

        private void btnKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// After confirmation, marks every unsent row of the current type as deleted in one
        /// statement, then refreshes the list and count and clears the main fields. Unlike the list
        /// queries, it targets AKTARILDI=0 rather than the static filter.
        /// </summary>
        private void kayitlariSil()
        {
            if (MessageBox.Show("Kayıtların Aktarımı Yapıldı\nEğer Bu Dosya Uzerine Devam Etmeyecekseniz Silinmesi Gerekli\nSilinmesini Onaylıyor musunuz?", "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString() == "OK")
            {
                try
                {
                    mbt.Open();
                    string strSql = "UPDATE STOK SET AKTARILDI=1 WHERE TIPI='" + tipi + "' AND AKTARILDI=0";
                    SqlCeCommand cmt = mbt.CreateCommand();
                    cmt.CommandText = strSql;
                    cmt.ExecuteNonQuery();
                    mbt.Close();
                    MessageBox.Show("Kayıtlar Silindi", "ONAY", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    mbt.Close();
                }
                string sql = "SELECT * FROM STOK WHERE TIPI='" + tipi + "' AND AKTARILDI=" + frmStok.AKTARILDI + " ORDER BY ID DESC";
                this.dataGridDoldur("STOK", sql);
                this.Text = caption + "->" + this.kacTaneVar().ToString() + "<- Adet Urun";
                txtBarkod.Text = "";
                txtStokKodu.Text = "";
                txtStokAdi.Text = "";
                txtFiyat.Text = "1";
                txtBarkod.Focus();
            }

        }

        private void btnHepsiniSil_Click(object sender, System.EventArgs e)
        {
            this.kayitlariSil();
        }

        /// <summary>
        /// Enter moves through the main fields in this order: stock code, unit, name, price, KDV,
        /// group code. Each handler turns its own box white and the next one yellow, marking which
        /// box awaits input.
        /// </summary>
        private void txtStokKodu_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtStokKodu.BackColor = Color.White;
                txtBirim.BackColor = Color.Yellow;
                txtBirim.Focus();
            }
        }


        /// <summary>
        /// Selects the price so a typed value replaces the default 1.
        /// </summary>
        private void txtStokAdi_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtStokAdi.BackColor = Color.White;
                txtFiyat.BackColor = Color.Yellow;
                txtFiyat.SelectAll();
                txtFiyat.Focus();
            }
        }

        private void txtBirim_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtBirim.BackColor = Color.White;
                txtStokAdi.BackColor = Color.Yellow;
                txtStokAdi.Focus();
            }
        }

        private void txtKdv_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtKdv.BackColor = Color.White;
                txtAnaGrupKodu.BackColor = Color.Yellow;
                txtAnaGrupKodu.Focus();
            }
        }

        /// <summary>
        /// Enter in the last field of the chain saves the card through btnEkle_Click.
        /// </summary>
        private void txtAnaGrupKodu_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtAnaGrupKodu.BackColor = Color.White;
                this.btnEkle_Click(sender, e);
            }
        }

        private void txtFiyat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtFiyat.BackColor = Color.White;
                txtKdv.BackColor = Color.Yellow;
                txtKdv.Focus();
            }
        }

        /// <summary>
        /// Checked shows rows waiting to be sent (0), and unchecked shows rows marked deleted (1),
        /// then the list reloads. Because ekle writes this same static value, cards saved while the
        /// box is unchecked are stored already marked 1.
        /// </summary>
        private void chkSilindi_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (chkSilindi.Checked)
            {
                frmStok.AKTARILDI = 0;
            }
            else
            {
                frmStok.AKTARILDI = 1;
            }
            string sql = "SELECT * FROM STOK WHERE TIPI='" + tipi + "' AND AKTARILDI=" + frmStok.AKTARILDI + " ORDER BY ID DESC";
            this.dataGridDoldur("STOK", sql);
            this.Text = caption + "->" + this.kacTaneVar().ToString() + "<- Adet Urun";
            txtBarkod.Focus();
        }

        /// <summary>
        /// After confirmation, sends every row with AKTARILDI=0, of any type, to the server one at
        /// a time. Each row becomes a literal INSERT into ZZZ_STOK, run through
        /// SqlCeRemoteDataAccess.SubmitSql with the company connection string. The local row is
        /// deleted only after its SubmitSql returns, and a final check for remaining rows picks the
        /// success or failure message.
        /// </summary>
        private void btnGonder_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (MessageBox.Show("       DIKKAT! \nSTOK AKTARIM ISLEMI YAPILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "SAYIM AKTARIMI", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                {
                    // Disabled for the length of the run so a second tap cannot start another
                    // transfer.
                    btnGonder.Enabled = false;
                    mbt.Open();
                    SqlCeCommand cmt = new SqlCeCommand("SELECT * FROM STOK WHERE AKTARILDI=0", mbt);
                    SqlCeRemoteDataAccess Rda = new SqlCeRemoteDataAccess();
                    string ConStr = FrmGiris.ConStrSirket;
                    Rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                    Rda.LocalConnectionString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;

                    SqlCeDataReader Oku1 = cmt.ExecuteReader();
                    while (Oku1.Read())
                    {

                        // Values are inlined as literals. Text goes through sqlMetin to double
                        // single quotes, FIYAT and KDVORANI are reparsed and written with a dot,
                        // and the four Pay and Payda values only get commas turned into dots and
                        // are left unquoted. AKTARILDI is written as 0 for every row.
                        string Gonderilecek_Cumle = "INSERT INTO ZZZ_STOK (STOKKODU,STOKADI,BARKOD,FIYAT,TIPI,AKTARILDI,KDVORANI,BIRIM,KATEGORIKODU,BIRIM2,BIRIM3,BARKOD2,BARKOD3,PAY_1,PAYDA_1,PAY2,PAYDA2,BARKOD4,RAFYERI) VALUES('" +
                             sqlMetin(Oku1["STOKKODU"].ToString().ToUpper().Replace(",", ".")) + "','" +
                             sqlMetin(Oku1["STOKADI"].ToString().ToUpper().Replace(",", ".")) + "','" +
                             sqlMetin(Oku1["BARKOD"].ToString().Replace(",", ".")) + "'," +
                              float.Parse(Oku1["FIYAT"].ToString().Replace(",", "."), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + ",'" +
                              sqlMetin(Oku1["TIPI"].ToString()) + "',0," +
                              float.Parse(Oku1["KDVORANI"].ToString().Replace(",", "."), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + ",'" +
                              sqlMetin(Oku1["BIRIM"].ToString().Replace(",", ".")) + "','" +
                              sqlMetin(Oku1["KATEGORIKODU"].ToString().Replace(",", ".")) + "','" +
                              sqlMetin(Oku1["BIRIM2"].ToString().Replace(",", ".")) + "','" +
                              sqlMetin(Oku1["BIRIM3"].ToString().Replace(",", ".")) + "','" +
                              sqlMetin(Oku1["BARKOD2"].ToString().Replace(",", ".")) + "','" +
                              sqlMetin(Oku1["BARKOD3"].ToString().Replace(",", ".")) + "'," +
                              Oku1["PAY_1"].ToString().Replace(",", ".") + "," +
                              Oku1["PAYDA_1"].ToString().Replace(",", ".") + "," +
                              Oku1["PAY2"].ToString().Replace(",", ".") + "," +
                              Oku1["PAYDA2"].ToString().Replace(",", ".") + ",'" +
                              sqlMetin(Oku1["BARKOD4"].ToString().Replace(",", ".")) + "','" +
                              sqlMetin(Oku1["RAFYERI"].ToString().Replace(",", ".")) + "')";
                        // SubmitSql runs before the delete, so if it throws, the current row stays
                        // in STOK and the loop ends in the catch below.
                        Rda.SubmitSql(Gonderilecek_Cumle, ConStr);
                        cmt = new SqlCeCommand("DELETE FROM STOK WHERE ID=" + Oku1["ID"].ToString(), mbt);
                        cmt.ExecuteNonQuery();
                        // Reloads the grid after each row so it shrinks as rows are sent. This
                        // list covers every type, not only tipi.
                        SqlCeDataAdapter adtr = new SqlCeDataAdapter("SELECT * FROM STOK WHERE AKTARILDI=0", mbt);
                        DataSet dset = new DataSet();
                        adtr.Fill(dset, "STOK");
                        dgListe.DataSource = dset.Tables[0];

                    }
                    Oku1.Close();
                    Rda.Dispose();

                    // Any row still at AKTARILDI=0 means at least one row was not sent.
                    cmt = new SqlCeCommand("Select * FROM STOK WHERE AKTARILDI=0", mbt);
                    SqlCeDataReader Oku = cmt.ExecuteReader();
                    if (Oku.Read())
                    {
                        MessageBox.Show("STOK Aktarimi Gerçeklesmedi", "STOK AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("STOK Aktarimi Gerçeklesti.", "STOK AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    Oku.Close();
                    mbt.Close();

                }
                else
                {
                    MessageBox.Show("STOK Aktarimi Gerçeklestirme İşlemini İptal Ettiniz.\n", "STOK AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (SqlCeException Err)
            {
                // Only SqlCeException is caught here, and its native error number is appended to
                // the message. The finally block closes mbt in every case.
                MessageBox.Show(Err.Message.ToString() + Err.NativeError.ToString());
            }
            finally
            {
                mbt.Close();
            }
            // Also reached after a handled error, so the button comes back after a failed
            // transfer.
            btnGonder.Enabled = true;
            btnGonder.Visible = true;
            txtBarkod.Text = "";
            txtBarkod.Focus();
        }

        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal by doubling each quote, so KID'S
        /// becomes KID''S. A null value gives an empty string.
        /// </summary>
        private static string sqlMetin(string deger)
        {
            return (deger == null) ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Focusing the + button saves at once, so moving focus onto it triggers btnEkle_Click. A
        /// tap can raise both GotFocus and Click, and each of them calls btnEkle_Click.
        /// </summary>
        private void btnEkle_GotFocus(object sender, EventArgs e)
        {
            this.btnEkle_Click(sender, e);
        }

        /// <summary>
        /// Checked selects the remote URL and unchecked the local one. The choice is written to
        /// FrmGiris, where btnGonder_Click reads the URL.
        /// </summary>
        private void chkBaglantiTuru_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkBaglantiTuru.Checked)
            {
                kullanilacakUrl = uzakUrlAdresi;
            }
            else
            {
                kullanilacakUrl = yerelUrlAdresi;
            }
            FrmGiris.urlSSECESAAktarimdaKullanilacak = kullanilacakUrl;
        }

        /// <summary>
        /// Opens frmRehberStok without waiting, handing it this form, the barcode box and 1.
        /// Setting F to null does not close that form.
        /// </summary>
        private void btnRehberBarkod_Click(object sender, EventArgs e)
        {
            frmRehberStok F = new frmRehberStok(this, txtBarkod, 1);
            F.Show();
            F = null;
        }

        /// <summary>
        /// When the second tab, Alt, is chosen, focus is sent to the barcode box, which sits on the
        /// first tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                txtBarkod.Focus();
            }
        }

    }
}
