using System;
using System.Windows.Forms;

namespace DalreTix
{
    public partial class frmAGKontrolluDAT : System.Windows.Forms.Form
    {
        /// <summary>
        /// Grid columns bind by MappingName; zero-width columns keep ID data hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtSubeKodu = new System.Windows.Forms.TextBox();
            this.lblMiktar = new System.Windows.Forms.Label();
            this.txtSiparisFisNo = new System.Windows.Forms.TextBox();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn12 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn13 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btnEkle = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel16 = new System.Windows.Forms.Panel();
            this.btnKapat2 = new System.Windows.Forms.Button();
            this.txtUnvan = new System.Windows.Forms.Label();
            this.btnEvrakBilgileriniCek = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFisNoAramaSiparis = new System.Windows.Forms.TextBox();
            this.txtStokKodunaGoreArama = new System.Windows.Forms.TextBox();
            this.lblStokKoduArama = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tpEvraklar = new System.Windows.Forms.TabPage();
            this.dgSirala = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn17 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn18 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn19 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn20 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn34 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn11 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn30 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn31 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn32 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tpEvrakUstBilgi = new System.Windows.Forms.TabPage();
            this.dgEvrakMaster = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn35 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn36 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn37 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tpEvrakDetay = new System.Windows.Forms.TabPage();
            this.dgEvraklar = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn29 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btnSevkiyatListele = new System.Windows.Forms.Button();
            this.txtDepoKodu = new System.Windows.Forms.TextBox();
            this.cmbGun = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.chkBaglantiTuru = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnDepoSec = new System.Windows.Forms.Button();
            this.btnYeni = new System.Windows.Forms.Button();
            this.btnRehberCari = new System.Windows.Forms.Button();
            this.txtCariKodu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnEvrakGoster = new System.Windows.Forms.Button();
            this.rdSiparis = new System.Windows.Forms.RadioButton();
            this.rdIrsaliye = new System.Windows.Forms.RadioButton();
            this.lblFisNo = new System.Windows.Forms.Label();
            this.rdFatura = new System.Windows.Forms.RadioButton();
            this.chkTamaminiSevkEt = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.txtEtiketMiktari = new WS.txtFloatTextBox();
            this.btnKaydetIslemineGit = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPaletNo = new WS.intTextBox();
            this.txtKdv = new System.Windows.Forms.Label();
            this.lblKdv = new System.Windows.Forms.Label();
            this.txtMiktar = new WS.txtFloatTextBox();
            this.lblCevrim = new System.Windows.Forms.Label();
            this.lblKayitSayisi = new System.Windows.Forms.Label();
            this.btnKayitSil = new System.Windows.Forms.Button();
            this.cmbBirim = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.btnDuzelt = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.dgSayim = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyleAGKIrs = new System.Windows.Forms.DataGridTableStyle();
            this.dgtIrsID = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtIrsStokKodu = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtIrsStokAdi = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtIrsMiktar = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtIrsMiktar2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtIrsBarkod = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtIrsAraToplam = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtIrsKdvToplami = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtIrsGenelToplam = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtIrsPaletNo = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtRafYeri = new System.Windows.Forms.DataGridTextBoxColumn();
            this.panel9 = new System.Windows.Forms.Panel();
            this.txtSKT = new System.Windows.Forms.TextBox();
            this.lblEvrakAdet = new System.Windows.Forms.Label();
            this.chkSeriOkuma = new System.Windows.Forms.CheckBox();
            this.txtSeriNo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtUrunKodu = new System.Windows.Forms.Label();
            this.txtUrunAdi = new System.Windows.Forms.Label();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.btnRehberStok = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.radioIleBaslayan = new System.Windows.Forms.RadioButton();
            this.radioIcindeGecen = new System.Windows.Forms.RadioButton();
            this.btnStokKoduArama = new System.Windows.Forms.Button();
            this.txtStokKoduArama = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.btnStokAdiArama = new System.Windows.Forms.Button();
            this.txtStokAdiArama = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.dgStokArama = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn21 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn22 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn23 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn24 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn25 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.btnEvrakYazdir = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnRaporGoster = new System.Windows.Forms.Button();
            this.btnGonder = new System.Windows.Forms.Button();
            this.btnEvrakKaydet = new System.Windows.Forms.Button();
            this.txtAraToplam = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtGenelToplam = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtKdvToplami = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmbProjeKodu = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtSevkCariKodu = new System.Windows.Forms.TextBox();
            this.btnFisNoAl = new System.Windows.Forms.Button();
            this.txtKaydedilecekFisNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtUnvan2 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.btnEtiketYazdir = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnFisnoIrsaliye = new System.Windows.Forms.Button();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.dataGridTextBoxColumn14 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn15 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn16 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn26 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn27 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn28 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer();
            this.txtURT = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tpEvraklar.SuspendLayout();
            this.tpEvrakUstBilgi.SuspendLayout();
            this.tpEvrakDetay.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSubeKodu
            // 
            this.txtSubeKodu.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtSubeKodu.Location = new System.Drawing.Point(186, 22);
            this.txtSubeKodu.Name = "txtSubeKodu";
            this.txtSubeKodu.Size = new System.Drawing.Size(40, 18);
            this.txtSubeKodu.TabIndex = 1;
            this.txtSubeKodu.Text = "0";
            // 
            // lblMiktar
            // 
            this.lblMiktar.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblMiktar.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMiktar.Location = new System.Drawing.Point(5, 8);
            this.lblMiktar.Name = "lblMiktar";
            this.lblMiktar.Size = new System.Drawing.Size(51, 11);
            this.lblMiktar.Text = "Fiş No : ";
            // 
            // txtSiparisFisNo
            // 
            this.txtSiparisFisNo.BackColor = System.Drawing.Color.White;
            this.txtSiparisFisNo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtSiparisFisNo.ForeColor = System.Drawing.Color.Blue;
            this.txtSiparisFisNo.Location = new System.Drawing.Point(58, 4);
            this.txtSiparisFisNo.Name = "txtSiparisFisNo";
            this.txtSiparisFisNo.ReadOnly = true;
            this.txtSiparisFisNo.Size = new System.Drawing.Size(148, 18);
            this.txtSiparisFisNo.TabIndex = 0;
            this.txtSiparisFisNo.TextChanged += new System.EventHandler(this.txtFisNo_TextChanged);
            this.txtSiparisFisNo.GotFocus += new System.EventHandler(this.txtFisNo_GotFocus);
            this.txtSiparisFisNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFisNo_KeyPress);
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "FISNO";
            this.dataGridTextBoxColumn2.MappingName = "FISNO";
            this.dataGridTextBoxColumn2.Width = 75;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "CARI KOD";
            this.dataGridTextBoxColumn3.MappingName = "STHAR_CARIKOD";
            this.dataGridTextBoxColumn3.Width = 0;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "STOK KODU";
            this.dataGridTextBoxColumn4.MappingName = "STOK_KODU";
            this.dataGridTextBoxColumn4.Width = 100;
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "STOK_ADI";
            this.dataGridTextBoxColumn5.MappingName = "STOK_ADI";
            this.dataGridTextBoxColumn5.NullText = "0";
            this.dataGridTextBoxColumn5.Width = 200;
            // 
            // dataGridTextBoxColumn12
            // 
            this.dataGridTextBoxColumn12.Format = "";
            this.dataGridTextBoxColumn12.FormatInfo = null;
            this.dataGridTextBoxColumn12.HeaderText = "MIKTAR";
            this.dataGridTextBoxColumn12.MappingName = "STHAR_GCMIK";
            // 
            // dataGridTextBoxColumn13
            // 
            this.dataGridTextBoxColumn13.Format = "";
            this.dataGridTextBoxColumn13.FormatInfo = null;
            this.dataGridTextBoxColumn13.HeaderText = "CEVRIM";
            this.dataGridTextBoxColumn13.MappingName = "CEVRIM";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.Width = 300;
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(211, 46);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(19, 18);
            this.btnEkle.TabIndex = 14;
            this.btnEkle.Text = "+";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            this.btnEkle.GotFocus += new System.EventHandler(this.btnEkle_GotFocus);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(6, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.Text = "Miktar:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 270);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.GotFocus += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.panel16);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(232, 241);
            this.tabPage6.Text = "Evrak ";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.LightCoral;
            this.panel16.Controls.Add(this.btnKapat2);
            this.panel16.Controls.Add(this.txtUnvan);
            this.panel16.Controls.Add(this.btnEvrakBilgileriniCek);
            this.panel16.Controls.Add(this.label5);
            this.panel16.Controls.Add(this.txtFisNoAramaSiparis);
            this.panel16.Controls.Add(this.txtSubeKodu);
            this.panel16.Controls.Add(this.txtStokKodunaGoreArama);
            this.panel16.Controls.Add(this.lblStokKoduArama);
            this.panel16.Controls.Add(this.panel7);
            this.panel16.Controls.Add(this.btnSevkiyatListele);
            this.panel16.Controls.Add(this.txtDepoKodu);
            this.panel16.Controls.Add(this.cmbGun);
            this.panel16.Controls.Add(this.label38);
            this.panel16.Controls.Add(this.chkBaglantiTuru);
            this.panel16.Controls.Add(this.label4);
            this.panel16.Controls.Add(this.btnDepoSec);
            this.panel16.Controls.Add(this.btnYeni);
            this.panel16.Controls.Add(this.btnRehberCari);
            this.panel16.Controls.Add(this.txtCariKodu);
            this.panel16.Controls.Add(this.label3);
            this.panel16.Controls.Add(this.btnEvrakGoster);
            this.panel16.Controls.Add(this.rdSiparis);
            this.panel16.Controls.Add(this.rdIrsaliye);
            this.panel16.Controls.Add(this.lblFisNo);
            this.panel16.Controls.Add(this.rdFatura);
            this.panel16.Controls.Add(this.chkTamaminiSevkEt);
            this.panel16.Location = new System.Drawing.Point(0, -2);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(232, 248);
            // 
            // btnKapat2
            // 
            this.btnKapat2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnKapat2.Location = new System.Drawing.Point(194, 44);
            this.btnKapat2.Name = "btnKapat2";
            this.btnKapat2.Size = new System.Drawing.Size(32, 20);
            this.btnKapat2.TabIndex = 52;
            this.btnKapat2.Text = "Kpt";
            this.btnKapat2.Click += new System.EventHandler(this.btnKapat2_Click_1);
            // 
            // txtUnvan
            // 
            this.txtUnvan.Font = new System.Drawing.Font("Tahoma", 7F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.txtUnvan.Location = new System.Drawing.Point(3, 40);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Size = new System.Drawing.Size(184, 25);
            // 
            // btnEvrakBilgileriniCek
            // 
            this.btnEvrakBilgileriniCek.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnEvrakBilgileriniCek.Location = new System.Drawing.Point(3, 92);
            this.btnEvrakBilgileriniCek.Name = "btnEvrakBilgileriniCek";
            this.btnEvrakBilgileriniCek.Size = new System.Drawing.Size(76, 21);
            this.btnEvrakBilgileriniCek.TabIndex = 6;
            this.btnEvrakBilgileriniCek.Text = "Devam Et";
            this.btnEvrakBilgileriniCek.Click += new System.EventHandler(this.btnEvrakBilgileriniCek_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label5.Location = new System.Drawing.Point(146, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 11);
            this.label5.Text = "ŞUBE";
            // 
            // txtFisNoAramaSiparis
            // 
            this.txtFisNoAramaSiparis.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtFisNoAramaSiparis.Location = new System.Drawing.Point(41, 3);
            this.txtFisNoAramaSiparis.Name = "txtFisNoAramaSiparis";
            this.txtFisNoAramaSiparis.Size = new System.Drawing.Size(102, 18);
            this.txtFisNoAramaSiparis.TabIndex = 6;
            this.txtFisNoAramaSiparis.LostFocus += new System.EventHandler(this.txtFisNoArama_LostFocus);
            // 
            // txtStokKodunaGoreArama
            // 
            this.txtStokKodunaGoreArama.Font = new System.Drawing.Font("Tahoma", 5F, System.Drawing.FontStyle.Regular);
            this.txtStokKodunaGoreArama.Location = new System.Drawing.Point(89, 40);
            this.txtStokKodunaGoreArama.Name = "txtStokKodunaGoreArama";
            this.txtStokKodunaGoreArama.Size = new System.Drawing.Size(16, 15);
            this.txtStokKodunaGoreArama.TabIndex = 45;
            this.txtStokKodunaGoreArama.Visible = false;
            // 
            // lblStokKoduArama
            // 
            this.lblStokKoduArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblStokKoduArama.Location = new System.Drawing.Point(59, 43);
            this.lblStokKoduArama.Name = "lblStokKoduArama";
            this.lblStokKoduArama.Size = new System.Drawing.Size(36, 16);
            this.lblStokKoduArama.Text = "Stok:";
            this.lblStokKoduArama.Visible = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tabControl2);
            this.panel7.Location = new System.Drawing.Point(0, 116);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(230, 131);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tpEvraklar);
            this.tabControl2.Controls.Add(this.tpEvrakUstBilgi);
            this.tabControl2.Controls.Add(this.tpEvrakDetay);
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(230, 134);
            this.tabControl2.TabIndex = 1;
            // 
            // tpEvraklar
            // 
            this.tpEvraklar.Controls.Add(this.dgSirala);
            this.tpEvraklar.Location = new System.Drawing.Point(4, 25);
            this.tpEvraklar.Name = "tpEvraklar";
            this.tpEvraklar.Size = new System.Drawing.Size(222, 105);
            this.tpEvraklar.Text = "Evraklar ";
            // 
            // dgSirala
            // 
            this.dgSirala.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgSirala.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.dgSirala.Location = new System.Drawing.Point(0, 3);
            this.dgSirala.Name = "dgSirala";
            this.dgSirala.PreferredRowHeight = 12;
            this.dgSirala.RowHeadersVisible = false;
            this.dgSirala.Size = new System.Drawing.Size(219, 97);
            this.dgSirala.TabIndex = 5;
            this.dgSirala.TableStyles.Add(this.dataGridTableStyle1);
            this.dgSirala.Click += new System.EventHandler(this.dgSirala_Click);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn17);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn18);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn19);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn20);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn34);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn10);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn11);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn30);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn31);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn32);
            this.dataGridTableStyle1.MappingName = "EVRAKMASTER";
            // 
            // dataGridTextBoxColumn17
            // 
            this.dataGridTextBoxColumn17.Format = "";
            this.dataGridTextBoxColumn17.FormatInfo = null;
            this.dataGridTextBoxColumn17.HeaderText = "Fiş No";
            this.dataGridTextBoxColumn17.MappingName = "FISNO";
            this.dataGridTextBoxColumn17.Width = 90;
            // 
            // dataGridTextBoxColumn18
            // 
            this.dataGridTextBoxColumn18.Format = "";
            this.dataGridTextBoxColumn18.FormatInfo = null;
            this.dataGridTextBoxColumn18.HeaderText = "Cari Kodu";
            this.dataGridTextBoxColumn18.MappingName = "CARI_KOD";
            this.dataGridTextBoxColumn18.Width = 70;
            // 
            // dataGridTextBoxColumn19
            // 
            this.dataGridTextBoxColumn19.Format = "";
            this.dataGridTextBoxColumn19.FormatInfo = null;
            this.dataGridTextBoxColumn19.HeaderText = "Cari Unvan";
            this.dataGridTextBoxColumn19.MappingName = "CARI_ISIM";
            this.dataGridTextBoxColumn19.Width = 230;
            // 
            // dataGridTextBoxColumn20
            // 
            this.dataGridTextBoxColumn20.Format = "dd.MM.yyyy";
            this.dataGridTextBoxColumn20.FormatInfo = null;
            this.dataGridTextBoxColumn20.HeaderText = "Evrak Tarihi";
            this.dataGridTextBoxColumn20.MappingName = "STHAR_TARIH";
            this.dataGridTextBoxColumn20.Width = 70;
            // 
            // dataGridTextBoxColumn34
            // 
            this.dataGridTextBoxColumn34.Format = "";
            this.dataGridTextBoxColumn34.FormatInfo = null;
            this.dataGridTextBoxColumn34.HeaderText = "Kalem Sayısı";
            this.dataGridTextBoxColumn34.MappingName = "SAYI";
            this.dataGridTextBoxColumn34.Width = 75;
            // 
            // dataGridTextBoxColumn10
            // 
            this.dataGridTextBoxColumn10.Format = "";
            this.dataGridTextBoxColumn10.FormatInfo = null;
            this.dataGridTextBoxColumn10.HeaderText = "Adres Cari Kodu";
            this.dataGridTextBoxColumn10.MappingName = "CARI_KOD2";
            this.dataGridTextBoxColumn10.Width = 70;
            // 
            // dataGridTextBoxColumn11
            // 
            this.dataGridTextBoxColumn11.Format = "";
            this.dataGridTextBoxColumn11.FormatInfo = null;
            this.dataGridTextBoxColumn11.HeaderText = "Adres Cari Unvan";
            this.dataGridTextBoxColumn11.MappingName = "ADRES_ISIM";
            this.dataGridTextBoxColumn11.Width = 230;
            // 
            // dataGridTextBoxColumn30
            // 
            this.dataGridTextBoxColumn30.Format = "";
            this.dataGridTextBoxColumn30.FormatInfo = null;
            this.dataGridTextBoxColumn30.HeaderText = "PROJE";
            this.dataGridTextBoxColumn30.MappingName = "PROJE_KODU";
            // 
            // dataGridTextBoxColumn31
            // 
            this.dataGridTextBoxColumn31.Format = "";
            this.dataGridTextBoxColumn31.FormatInfo = null;
            this.dataGridTextBoxColumn31.MappingName = "IRSALIYE_NO";
            // 
            // dataGridTextBoxColumn32
            // 
            this.dataGridTextBoxColumn32.Format = "";
            this.dataGridTextBoxColumn32.FormatInfo = null;
            this.dataGridTextBoxColumn32.MappingName = "AMBAR_KABULNO";
            // 
            // tpEvrakUstBilgi
            // 
            this.tpEvrakUstBilgi.Controls.Add(this.dgEvrakMaster);
            this.tpEvrakUstBilgi.Location = new System.Drawing.Point(4, 25);
            this.tpEvrakUstBilgi.Name = "tpEvrakUstBilgi";
            this.tpEvrakUstBilgi.Size = new System.Drawing.Size(222, 105);
            this.tpEvrakUstBilgi.Text = "Üst";
            // 
            // dgEvrakMaster
            // 
            this.dgEvrakMaster.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgEvrakMaster.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.dgEvrakMaster.Location = new System.Drawing.Point(0, 2);
            this.dgEvrakMaster.Name = "dgEvrakMaster";
            this.dgEvrakMaster.PreferredRowHeight = 12;
            this.dgEvrakMaster.RowHeadersVisible = false;
            this.dgEvrakMaster.Size = new System.Drawing.Size(219, 97);
            this.dgEvrakMaster.TabIndex = 2;
            this.dgEvrakMaster.TableStyles.Add(this.dataGridTableStyle5);
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.GridColumnStyles.Add(this.dataGridTextBoxColumn35);
            this.dataGridTableStyle5.GridColumnStyles.Add(this.dataGridTextBoxColumn36);
            this.dataGridTableStyle5.GridColumnStyles.Add(this.dataGridTextBoxColumn37);
            this.dataGridTableStyle5.GridColumnStyles.Add(this.dataGridTextBoxColumn9);
            this.dataGridTableStyle5.MappingName = "TBLMASTER";
            // 
            // dataGridTextBoxColumn35
            // 
            this.dataGridTextBoxColumn35.Format = "";
            this.dataGridTextBoxColumn35.FormatInfo = null;
            this.dataGridTextBoxColumn35.HeaderText = "Fiş No";
            this.dataGridTextBoxColumn35.MappingName = "FATIRS_NO";
            this.dataGridTextBoxColumn35.Width = 90;
            // 
            // dataGridTextBoxColumn36
            // 
            this.dataGridTextBoxColumn36.Format = "";
            this.dataGridTextBoxColumn36.FormatInfo = null;
            this.dataGridTextBoxColumn36.HeaderText = "Müşteri Kodu";
            this.dataGridTextBoxColumn36.MappingName = "CARI_KODU";
            this.dataGridTextBoxColumn36.Width = 70;
            // 
            // dataGridTextBoxColumn37
            // 
            this.dataGridTextBoxColumn37.Format = "";
            this.dataGridTextBoxColumn37.FormatInfo = null;
            this.dataGridTextBoxColumn37.HeaderText = "Ünvan";
            this.dataGridTextBoxColumn37.MappingName = "CARI_ISIM";
            this.dataGridTextBoxColumn37.Width = 200;
            // 
            // dataGridTextBoxColumn9
            // 
            this.dataGridTextBoxColumn9.Format = "";
            this.dataGridTextBoxColumn9.FormatInfo = null;
            this.dataGridTextBoxColumn9.HeaderText = "Kalem Sayısı";
            this.dataGridTextBoxColumn9.MappingName = "FATKALEM_ADEDI";
            // 
            // tpEvrakDetay
            // 
            this.tpEvrakDetay.Controls.Add(this.dgEvraklar);
            this.tpEvrakDetay.Location = new System.Drawing.Point(4, 25);
            this.tpEvrakDetay.Name = "tpEvrakDetay";
            this.tpEvrakDetay.Size = new System.Drawing.Size(222, 105);
            this.tpEvrakDetay.Text = "Satir";
            // 
            // dgEvraklar
            // 
            this.dgEvraklar.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgEvraklar.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.dgEvraklar.Location = new System.Drawing.Point(0, 2);
            this.dgEvraklar.Name = "dgEvraklar";
            this.dgEvraklar.PreferredRowHeight = 12;
            this.dgEvraklar.RowHeadersVisible = false;
            this.dgEvraklar.Size = new System.Drawing.Size(219, 97);
            this.dgEvraklar.TabIndex = 0;
            this.dgEvraklar.TableStyles.Add(this.dataGridTableStyle4);
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.GridColumnStyles.Add(this.dataGridTextBoxColumn6);
            this.dataGridTableStyle4.GridColumnStyles.Add(this.dataGridTextBoxColumn7);
            this.dataGridTableStyle4.GridColumnStyles.Add(this.dataGridTextBoxColumn8);
            this.dataGridTableStyle4.GridColumnStyles.Add(this.dataGridTextBoxColumn29);
            this.dataGridTableStyle4.MappingName = "TBLDETAY";
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "Stok Kodu";
            this.dataGridTextBoxColumn6.MappingName = "STOK_KODU";
            this.dataGridTextBoxColumn6.Width = 70;
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "Stok Adı";
            this.dataGridTextBoxColumn7.MappingName = "STOK_ADI";
            this.dataGridTextBoxColumn7.Width = 200;
            // 
            // dataGridTextBoxColumn8
            // 
            this.dataGridTextBoxColumn8.Format = "#,##0.00";
            this.dataGridTextBoxColumn8.FormatInfo = null;
            this.dataGridTextBoxColumn8.HeaderText = "Miktar";
            this.dataGridTextBoxColumn8.MappingName = "STHAR_GCMIK";
            this.dataGridTextBoxColumn8.Width = 60;
            // 
            // dataGridTextBoxColumn29
            // 
            this.dataGridTextBoxColumn29.Format = "";
            this.dataGridTextBoxColumn29.FormatInfo = null;
            this.dataGridTextBoxColumn29.MappingName = "RAFYERI";
            this.dataGridTextBoxColumn29.Width = 150;
            // 
            // btnSevkiyatListele
            // 
            this.btnSevkiyatListele.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.btnSevkiyatListele.Location = new System.Drawing.Point(81, 91);
            this.btnSevkiyatListele.Name = "btnSevkiyatListele";
            this.btnSevkiyatListele.Size = new System.Drawing.Size(84, 22);
            this.btnSevkiyatListele.TabIndex = 29;
            this.btnSevkiyatListele.Text = "Yarım Kalan";
            this.btnSevkiyatListele.Click += new System.EventHandler(this.btnSevkiyatListele_Click);
            // 
            // txtDepoKodu
            // 
            this.txtDepoKodu.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtDepoKodu.Location = new System.Drawing.Point(129, 69);
            this.txtDepoKodu.Name = "txtDepoKodu";
            this.txtDepoKodu.Size = new System.Drawing.Size(36, 18);
            this.txtDepoKodu.TabIndex = 0;
            this.txtDepoKodu.Text = "0";
            // 
            // cmbGun
            // 
            this.cmbGun.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmbGun.Items.Add("1");
            this.cmbGun.Items.Add("2");
            this.cmbGun.Items.Add("3");
            this.cmbGun.Items.Add("4");
            this.cmbGun.Items.Add("5");
            this.cmbGun.Items.Add("6");
            this.cmbGun.Items.Add("7");
            this.cmbGun.Items.Add("8");
            this.cmbGun.Items.Add("9");
            this.cmbGun.Items.Add("10");
            this.cmbGun.Items.Add("15");
            this.cmbGun.Items.Add("20");
            this.cmbGun.Items.Add("30");
            this.cmbGun.Items.Add("45");
            this.cmbGun.Items.Add("60");
            this.cmbGun.Items.Add("90");
            this.cmbGun.Items.Add("120");
            this.cmbGun.Items.Add("240");
            this.cmbGun.Items.Add("365");
            this.cmbGun.Location = new System.Drawing.Point(36, 68);
            this.cmbGun.Name = "cmbGun";
            this.cmbGun.Size = new System.Drawing.Size(49, 18);
            this.cmbGun.TabIndex = 22;
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label38.Location = new System.Drawing.Point(4, 72);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(39, 12);
            this.label38.Text = "Gün : ";
            // 
            // chkBaglantiTuru
            // 
            this.chkBaglantiTuru.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Bold);
            this.chkBaglantiTuru.Location = new System.Drawing.Point(146, 3);
            this.chkBaglantiTuru.Name = "chkBaglantiTuru";
            this.chkBaglantiTuru.Size = new System.Drawing.Size(87, 18);
            this.chkBaglantiTuru.TabIndex = 1;
            this.chkBaglantiTuru.Text = "Uzak Bağlantı";
            this.chkBaglantiTuru.CheckStateChanged += new System.EventHandler(this.chkBaglantiTuru_CheckStateChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(89, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 11);
            this.label4.Text = "Depo : ";
            // 
            // btnDepoSec
            // 
            this.btnDepoSec.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.btnDepoSec.Location = new System.Drawing.Point(166, 69);
            this.btnDepoSec.Name = "btnDepoSec";
            this.btnDepoSec.Size = new System.Drawing.Size(21, 18);
            this.btnDepoSec.TabIndex = 5;
            this.btnDepoSec.Text = "?";
            this.btnDepoSec.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnYeni
            // 
            this.btnYeni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.btnYeni.Location = new System.Drawing.Point(168, 92);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(60, 21);
            this.btnYeni.TabIndex = 1;
            this.btnYeni.Text = "Yeni";
            this.btnYeni.Click += new System.EventHandler(this.btnYeniEvrak_Click);
            // 
            // btnRehberCari
            // 
            this.btnRehberCari.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.btnRehberCari.Location = new System.Drawing.Point(125, 22);
            this.btnRehberCari.Name = "btnRehberCari";
            this.btnRehberCari.Size = new System.Drawing.Size(18, 18);
            this.btnRehberCari.TabIndex = 10;
            this.btnRehberCari.Text = "?";
            this.btnRehberCari.Click += new System.EventHandler(this.btnRehberCari_Click);
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtCariKodu.Location = new System.Drawing.Point(41, 22);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new System.Drawing.Size(82, 18);
            this.txtCariKodu.TabIndex = 11;
            this.txtCariKodu.TextChanged += new System.EventHandler(this.txtCariKodu_TextChanged);
            this.txtCariKodu.GotFocus += new System.EventHandler(this.txtCariKodu_GotFocus);
            this.txtCariKodu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCariKodu_KeyPress);
            this.txtCariKodu.LostFocus += new System.EventHandler(this.txtCariKodu_LostFocus);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(3, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 12);
            this.label3.Text = "Cari : ";
            // 
            // btnEvrakGoster
            // 
            this.btnEvrakGoster.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnEvrakGoster.Location = new System.Drawing.Point(193, 68);
            this.btnEvrakGoster.Name = "btnEvrakGoster";
            this.btnEvrakGoster.Size = new System.Drawing.Size(33, 20);
            this.btnEvrakGoster.TabIndex = 0;
            this.btnEvrakGoster.Text = "Bul";
            this.btnEvrakGoster.Click += new System.EventHandler(this.btnEvrakGoster_Click);
            // 
            // rdSiparis
            // 
            this.rdSiparis.Checked = true;
            this.rdSiparis.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.rdSiparis.Location = new System.Drawing.Point(112, 46);
            this.rdSiparis.Name = "rdSiparis";
            this.rdSiparis.Size = new System.Drawing.Size(31, 15);
            this.rdSiparis.TabIndex = 3;
            this.rdSiparis.Text = "S";
            this.rdSiparis.Visible = false;
            // 
            // rdIrsaliye
            // 
            this.rdIrsaliye.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.rdIrsaliye.Location = new System.Drawing.Point(111, 43);
            this.rdIrsaliye.Name = "rdIrsaliye";
            this.rdIrsaliye.Size = new System.Drawing.Size(29, 15);
            this.rdIrsaliye.TabIndex = 4;
            this.rdIrsaliye.TabStop = false;
            this.rdIrsaliye.Text = "I";
            this.rdIrsaliye.Visible = false;
            // 
            // lblFisNo
            // 
            this.lblFisNo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblFisNo.Location = new System.Drawing.Point(3, 7);
            this.lblFisNo.Name = "lblFisNo";
            this.lblFisNo.Size = new System.Drawing.Size(26, 12);
            this.lblFisNo.Text = "Fiş :";
            // 
            // rdFatura
            // 
            this.rdFatura.Font = new System.Drawing.Font("Tahoma", 5F, System.Drawing.FontStyle.Regular);
            this.rdFatura.Location = new System.Drawing.Point(60, 41);
            this.rdFatura.Name = "rdFatura";
            this.rdFatura.Size = new System.Drawing.Size(46, 20);
            this.rdFatura.TabIndex = 43;
            this.rdFatura.Text = "FAT";
            this.rdFatura.Visible = false;
            // 
            // chkTamaminiSevkEt
            // 
            this.chkTamaminiSevkEt.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chkTamaminiSevkEt.Location = new System.Drawing.Point(65, 43);
            this.chkTamaminiSevkEt.Name = "chkTamaminiSevkEt";
            this.chkTamaminiSevkEt.Size = new System.Drawing.Size(20, 20);
            this.chkTamaminiSevkEt.TabIndex = 8;
            this.chkTamaminiSevkEt.Text = "Siparişleri Birleştir";
            this.chkTamaminiSevkEt.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel10);
            this.tabPage2.Controls.Add(this.panel8);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(232, 241);
            this.tabPage2.Text = "Satır ";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.OrangeRed;
            this.panel10.Controls.Add(this.txtEtiketMiktari);
            this.panel10.Controls.Add(this.btnKaydetIslemineGit);
            this.panel10.Controls.Add(this.label7);
            this.panel10.Controls.Add(this.txtPaletNo);
            this.panel10.Controls.Add(this.txtKdv);
            this.panel10.Controls.Add(this.lblKdv);
            this.panel10.Controls.Add(this.txtMiktar);
            this.panel10.Controls.Add(this.lblCevrim);
            this.panel10.Controls.Add(this.lblKayitSayisi);
            this.panel10.Controls.Add(this.btnKayitSil);
            this.panel10.Controls.Add(this.cmbBirim);
            this.panel10.Controls.Add(this.label32);
            this.panel10.Controls.Add(this.label2);
            this.panel10.Controls.Add(this.btnEkle);
            this.panel10.Controls.Add(this.btnDuzelt);
            this.panel10.Location = new System.Drawing.Point(-5, 86);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(234, 66);
            // 
            // txtEtiketMiktari
            // 
            this.txtEtiketMiktari.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtEtiketMiktari.Location = new System.Drawing.Point(92, 46);
            this.txtEtiketMiktari.Name = "txtEtiketMiktari";
            this.txtEtiketMiktari.Size = new System.Drawing.Size(38, 17);
            this.txtEtiketMiktari.TabIndex = 48;
            this.txtEtiketMiktari.Text = "0";
            this.txtEtiketMiktari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnKaydetIslemineGit
            // 
            this.btnKaydetIslemineGit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.btnKaydetIslemineGit.Location = new System.Drawing.Point(210, 2);
            this.btnKaydetIslemineGit.Name = "btnKaydetIslemineGit";
            this.btnKaydetIslemineGit.Size = new System.Drawing.Size(20, 18);
            this.btnKaydetIslemineGit.TabIndex = 40;
            this.btnKaydetIslemineGit.Text = ">";
            this.btnKaydetIslemineGit.Click += new System.EventHandler(this.btnKaydetIslemineGit_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(150, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 11);
            this.label7.Text = "Palet : ";
            this.label7.Visible = false;
            // 
            // txtPaletNo
            // 
            this.txtPaletNo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtPaletNo.Location = new System.Drawing.Point(191, 27);
            this.txtPaletNo.Name = "txtPaletNo";
            this.txtPaletNo.Size = new System.Drawing.Size(39, 17);
            this.txtPaletNo.TabIndex = 32;
            this.txtPaletNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaletNo.Visible = false;
            this.txtPaletNo.GotFocus += new System.EventHandler(this.txtPaletNo_GotFocus);
            this.txtPaletNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPaletNo_KeyPress);
            // 
            // txtKdv
            // 
            this.txtKdv.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.txtKdv.Location = new System.Drawing.Point(43, 51);
            this.txtKdv.Name = "txtKdv";
            this.txtKdv.Size = new System.Drawing.Size(29, 11);
            this.txtKdv.Text = "0";
            this.txtKdv.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblKdv
            // 
            this.lblKdv.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.lblKdv.Location = new System.Drawing.Point(8, 51);
            this.lblKdv.Name = "lblKdv";
            this.lblKdv.Size = new System.Drawing.Size(29, 12);
            this.lblKdv.Text = "KDV:";
            // 
            // txtMiktar
            // 
            this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtMiktar.Location = new System.Drawing.Point(54, 2);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(62, 17);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "1";
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
            // 
            // lblCevrim
            // 
            this.lblCevrim.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.lblCevrim.Location = new System.Drawing.Point(104, 31);
            this.lblCevrim.Name = "lblCevrim";
            this.lblCevrim.Size = new System.Drawing.Size(40, 11);
            this.lblCevrim.Text = "1/1";
            this.lblCevrim.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblKayitSayisi
            // 
            this.lblKayitSayisi.Font = new System.Drawing.Font("Tahoma", 7F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblKayitSayisi.Location = new System.Drawing.Point(6, 29);
            this.lblKayitSayisi.Name = "lblKayitSayisi";
            this.lblKayitSayisi.Size = new System.Drawing.Size(83, 13);
            this.lblKayitSayisi.Text = "Kayıt Sayısı: 0";
            // 
            // btnKayitSil
            // 
            this.btnKayitSil.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.btnKayitSil.Location = new System.Drawing.Point(136, 46);
            this.btnKayitSil.Name = "btnKayitSil";
            this.btnKayitSil.Size = new System.Drawing.Size(30, 18);
            this.btnKayitSil.TabIndex = 21;
            this.btnKayitSil.Text = "Sil";
            this.btnKayitSil.Click += new System.EventHandler(this.btnKayitSil_Click);
            // 
            // cmbBirim
            // 
            this.cmbBirim.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbBirim.Location = new System.Drawing.Point(146, 1);
            this.cmbBirim.Name = "cmbBirim";
            this.cmbBirim.Size = new System.Drawing.Size(60, 19);
            this.cmbBirim.TabIndex = 20;
            this.cmbBirim.SelectedIndexChanged += new System.EventHandler(this.cmbBirim_SelectedIndexChanged);
            this.cmbBirim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBirim_KeyPress);
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label32.ForeColor = System.Drawing.Color.Green;
            this.label32.Location = new System.Drawing.Point(116, 5);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(29, 13);
            this.label32.Text = "Brm:";
            // 
            // btnDuzelt
            // 
            this.btnDuzelt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.btnDuzelt.Location = new System.Drawing.Point(168, 46);
            this.btnDuzelt.Name = "btnDuzelt";
            this.btnDuzelt.Size = new System.Drawing.Size(42, 18);
            this.btnDuzelt.TabIndex = 17;
            this.btnDuzelt.Text = "Günc.";
            this.btnDuzelt.Click += new System.EventHandler(this.btnDuzelt_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Silver;
            this.panel8.Controls.Add(this.dgSayim);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(240, 248);
            // 
            // dgSayim
            // 
            this.dgSayim.BackColor = System.Drawing.Color.MistyRose;
            this.dgSayim.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgSayim.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.dgSayim.ForeColor = System.Drawing.Color.Blue;
            this.dgSayim.Location = new System.Drawing.Point(0, 152);
            this.dgSayim.Name = "dgSayim";
            this.dgSayim.PreferredRowHeight = 12;
            this.dgSayim.RowHeadersVisible = false;
            this.dgSayim.Size = new System.Drawing.Size(229, 86);
            this.dgSayim.TabIndex = 4;
            this.dgSayim.TableStyles.Add(this.dataGridTableStyleAGKIrs);
            this.dgSayim.CurrentCellChanged += new System.EventHandler(this.dgSayim_CurrentCellChanged);
            // 
            // dataGridTableStyleAGKIrs
            // 
            this.dataGridTableStyleAGKIrs.GridColumnStyles.Add(this.dgtIrsID);
            this.dataGridTableStyleAGKIrs.GridColumnStyles.Add(this.dgtIrsStokKodu);
            this.dataGridTableStyleAGKIrs.GridColumnStyles.Add(this.dgtIrsStokAdi);
            this.dataGridTableStyleAGKIrs.GridColumnStyles.Add(this.dgtIrsMiktar);
            this.dataGridTableStyleAGKIrs.GridColumnStyles.Add(this.dgtIrsMiktar2);
            this.dataGridTableStyleAGKIrs.GridColumnStyles.Add(this.dgtIrsBarkod);
            this.dataGridTableStyleAGKIrs.GridColumnStyles.Add(this.dgtIrsAraToplam);
            this.dataGridTableStyleAGKIrs.GridColumnStyles.Add(this.dgtIrsKdvToplami);
            this.dataGridTableStyleAGKIrs.GridColumnStyles.Add(this.dgtIrsGenelToplam);
            this.dataGridTableStyleAGKIrs.GridColumnStyles.Add(this.dgtIrsPaletNo);
            this.dataGridTableStyleAGKIrs.GridColumnStyles.Add(this.dgtRafYeri);
            this.dataGridTableStyleAGKIrs.MappingName = "TABLOIRSALIYE";
            // 
            // dgtIrsID
            // 
            this.dgtIrsID.Format = "";
            this.dgtIrsID.FormatInfo = null;
            this.dgtIrsID.HeaderText = "ID";
            this.dgtIrsID.MappingName = "ID";
            this.dgtIrsID.Width = 0;
            // 
            // dgtIrsStokKodu
            // 
            this.dgtIrsStokKodu.Format = "";
            this.dgtIrsStokKodu.FormatInfo = null;
            this.dgtIrsStokKodu.HeaderText = "Stok Kodu";
            this.dgtIrsStokKodu.MappingName = "STOK_KODU";
            this.dgtIrsStokKodu.Width = 70;
            // 
            // dgtIrsStokAdi
            // 
            this.dgtIrsStokAdi.Format = "";
            this.dgtIrsStokAdi.FormatInfo = null;
            this.dgtIrsStokAdi.HeaderText = "Stok Adı";
            this.dgtIrsStokAdi.MappingName = "STOK_ADI";
            this.dgtIrsStokAdi.Width = 200;
            // 
            // dgtIrsMiktar
            // 
            this.dgtIrsMiktar.Format = "#,##0.00";
            this.dgtIrsMiktar.FormatInfo = null;
            this.dgtIrsMiktar.HeaderText = "Miktar";
            this.dgtIrsMiktar.MappingName = "STHAR_GCMIK";
            this.dgtIrsMiktar.Width = 60;
            // 
            // dgtIrsMiktar2
            // 
            this.dgtIrsMiktar2.Format = "#,##0.00";
            this.dgtIrsMiktar2.FormatInfo = null;
            this.dgtIrsMiktar2.HeaderText = "T. Miktar";
            this.dgtIrsMiktar2.MappingName = "MIKTAR2";
            this.dgtIrsMiktar2.Width = 60;
            // 
            // dgtIrsBarkod
            // 
            this.dgtIrsBarkod.Format = "";
            this.dgtIrsBarkod.FormatInfo = null;
            this.dgtIrsBarkod.HeaderText = "BARKOD";
            this.dgtIrsBarkod.MappingName = "BARKOD";
            this.dgtIrsBarkod.Width = 80;
            // 
            // dgtIrsAraToplam
            // 
            this.dgtIrsAraToplam.Format = "#,##0.00";
            this.dgtIrsAraToplam.FormatInfo = null;
            this.dgtIrsAraToplam.HeaderText = "Ara Top.";
            this.dgtIrsAraToplam.MappingName = "ARATOPLAM";
            this.dgtIrsAraToplam.Width = 70;
            // 
            // dgtIrsKdvToplami
            // 
            this.dgtIrsKdvToplami.Format = "#,##0.00";
            this.dgtIrsKdvToplami.FormatInfo = null;
            this.dgtIrsKdvToplami.HeaderText = "Kdv Top.";
            this.dgtIrsKdvToplami.MappingName = "KDVTOPLAMI";
            this.dgtIrsKdvToplami.Width = 70;
            // 
            // dgtIrsGenelToplam
            // 
            this.dgtIrsGenelToplam.Format = "#,##0.00";
            this.dgtIrsGenelToplam.FormatInfo = null;
            this.dgtIrsGenelToplam.HeaderText = "Genel Top.";
            this.dgtIrsGenelToplam.MappingName = "GENELTOPLAM";
            this.dgtIrsGenelToplam.Width = 70;
            // 
            // dgtIrsPaletNo
            // 
            this.dgtIrsPaletNo.Format = "";
            this.dgtIrsPaletNo.FormatInfo = null;
            this.dgtIrsPaletNo.HeaderText = "Palet";
            this.dgtIrsPaletNo.MappingName = "PALETNO";
            this.dgtIrsPaletNo.Width = 70;
            // 
            // dgtRafYeri
            // 
            this.dgtRafYeri.Format = "";
            this.dgtRafYeri.FormatInfo = null;
            this.dgtRafYeri.MappingName = "RAFYERI";
            this.dgtRafYeri.Width = 150;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Salmon;
            this.panel9.Controls.Add(this.txtURT);
            this.panel9.Controls.Add(this.txtSKT);
            this.panel9.Controls.Add(this.lblEvrakAdet);
            this.panel9.Controls.Add(this.chkSeriOkuma);
            this.panel9.Controls.Add(this.txtSeriNo);
            this.panel9.Controls.Add(this.label9);
            this.panel9.Controls.Add(this.txtUrunKodu);
            this.panel9.Controls.Add(this.txtUrunAdi);
            this.panel9.Controls.Add(this.txtBarkod);
            this.panel9.Controls.Add(this.btnRehberStok);
            this.panel9.Controls.Add(this.label1);
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(232, 88);
            // 
            // txtSKT
            // 
            this.txtSKT.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtSKT.Location = new System.Drawing.Point(143, 64);
            this.txtSKT.Name = "txtSKT";
            this.txtSKT.Size = new System.Drawing.Size(85, 19);
            this.txtSKT.TabIndex = 25;
            // 
            // lblEvrakAdet
            // 
            this.lblEvrakAdet.BackColor = System.Drawing.Color.AntiqueWhite;
            this.lblEvrakAdet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEvrakAdet.ForeColor = System.Drawing.Color.Black;
            this.lblEvrakAdet.Location = new System.Drawing.Point(103, 23);
            this.lblEvrakAdet.Name = "lblEvrakAdet";
            this.lblEvrakAdet.Size = new System.Drawing.Size(49, 17);
            this.lblEvrakAdet.Text = "0";
            this.lblEvrakAdet.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkSeriOkuma
            // 
            this.chkSeriOkuma.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chkSeriOkuma.Location = new System.Drawing.Point(150, 21);
            this.chkSeriOkuma.Name = "chkSeriOkuma";
            this.chkSeriOkuma.Size = new System.Drawing.Size(80, 20);
            this.chkSeriOkuma.TabIndex = 20;
            this.chkSeriOkuma.Text = "Seri Okuma";
            this.chkSeriOkuma.CheckStateChanged += new System.EventHandler(this.chkSeriOkuma_CheckStateChanged);
            // 
            // txtSeriNo
            // 
            this.txtSeriNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtSeriNo.Location = new System.Drawing.Point(49, 63);
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.Size = new System.Drawing.Size(91, 21);
            this.txtSeriNo.TabIndex = 14;
            this.txtSeriNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSeriNo_KeyDown);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(2, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 12);
            this.label9.Text = "Seri No:";
            // 
            // txtUrunKodu
            // 
            this.txtUrunKodu.BackColor = System.Drawing.Color.Bisque;
            this.txtUrunKodu.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtUrunKodu.Location = new System.Drawing.Point(2, 23);
            this.txtUrunKodu.Name = "txtUrunKodu";
            this.txtUrunKodu.Size = new System.Drawing.Size(98, 17);
            // 
            // txtUrunAdi
            // 
            this.txtUrunAdi.BackColor = System.Drawing.Color.Bisque;
            this.txtUrunAdi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtUrunAdi.Location = new System.Drawing.Point(2, 43);
            this.txtUrunAdi.Name = "txtUrunAdi";
            this.txtUrunAdi.Size = new System.Drawing.Size(138, 18);
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.Yellow;
            this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtBarkod.Location = new System.Drawing.Point(51, 2);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(154, 18);
            this.txtBarkod.TabIndex = 7;
            this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
            this.txtBarkod.LostFocus += new System.EventHandler(this.txtBarkod_LostFocus);
            // 
            // btnRehberStok
            // 
            this.btnRehberStok.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnRehberStok.Location = new System.Drawing.Point(207, 3);
            this.btnRehberStok.Name = "btnRehberStok";
            this.btnRehberStok.Size = new System.Drawing.Size(22, 17);
            this.btnRehberStok.TabIndex = 10;
            this.btnRehberStok.Text = "?";
            this.btnRehberStok.Click += new System.EventHandler(this.btnRehberStok_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 12);
            this.label1.Text = "Barkod:";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel13);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(232, 241);
            this.tabPage5.Text = "Stoklar ";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.DimGray;
            this.panel13.Controls.Add(this.panel12);
            this.panel13.Controls.Add(this.dgStokArama);
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(232, 248);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.LightSalmon;
            this.panel12.Controls.Add(this.radioIleBaslayan);
            this.panel12.Controls.Add(this.radioIcindeGecen);
            this.panel12.Controls.Add(this.btnStokKoduArama);
            this.panel12.Controls.Add(this.txtStokKoduArama);
            this.panel12.Controls.Add(this.label25);
            this.panel12.Controls.Add(this.btnStokAdiArama);
            this.panel12.Controls.Add(this.txtStokAdiArama);
            this.panel12.Controls.Add(this.label26);
            this.panel12.Location = new System.Drawing.Point(1, 1);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(229, 64);
            // 
            // radioIleBaslayan
            // 
            this.radioIleBaslayan.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.radioIleBaslayan.Location = new System.Drawing.Point(116, 44);
            this.radioIleBaslayan.Name = "radioIleBaslayan";
            this.radioIleBaslayan.Size = new System.Drawing.Size(100, 15);
            this.radioIleBaslayan.TabIndex = 0;
            this.radioIleBaslayan.Text = "İle Başlayan";
            // 
            // radioIcindeGecen
            // 
            this.radioIcindeGecen.Checked = true;
            this.radioIcindeGecen.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.radioIcindeGecen.Location = new System.Drawing.Point(9, 44);
            this.radioIcindeGecen.Name = "radioIcindeGecen";
            this.radioIcindeGecen.Size = new System.Drawing.Size(100, 15);
            this.radioIcindeGecen.TabIndex = 1;
            this.radioIcindeGecen.Text = "İçinde Gecen";
            // 
            // btnStokKoduArama
            // 
            this.btnStokKoduArama.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnStokKoduArama.Location = new System.Drawing.Point(208, 23);
            this.btnStokKoduArama.Name = "btnStokKoduArama";
            this.btnStokKoduArama.Size = new System.Drawing.Size(19, 17);
            this.btnStokKoduArama.TabIndex = 2;
            this.btnStokKoduArama.Text = "?";
            this.btnStokKoduArama.Click += new System.EventHandler(this.btnStokKoduArama_Click);
            // 
            // txtStokKoduArama
            // 
            this.txtStokKoduArama.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtStokKoduArama.Location = new System.Drawing.Point(40, 23);
            this.txtStokKoduArama.Name = "txtStokKoduArama";
            this.txtStokKoduArama.Size = new System.Drawing.Size(164, 18);
            this.txtStokKoduArama.TabIndex = 3;
            this.txtStokKoduArama.GotFocus += new System.EventHandler(this.txtStokKoduArama_GotFocus);
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(3, 26);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(34, 12);
            this.label25.Text = "Kodu:";
            // 
            // btnStokAdiArama
            // 
            this.btnStokAdiArama.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnStokAdiArama.Location = new System.Drawing.Point(208, 3);
            this.btnStokAdiArama.Name = "btnStokAdiArama";
            this.btnStokAdiArama.Size = new System.Drawing.Size(19, 17);
            this.btnStokAdiArama.TabIndex = 5;
            this.btnStokAdiArama.Text = "?";
            this.btnStokAdiArama.Click += new System.EventHandler(this.btnStokAdiArama_Click);
            // 
            // txtStokAdiArama
            // 
            this.txtStokAdiArama.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtStokAdiArama.Location = new System.Drawing.Point(40, 3);
            this.txtStokAdiArama.Name = "txtStokAdiArama";
            this.txtStokAdiArama.Size = new System.Drawing.Size(164, 18);
            this.txtStokAdiArama.TabIndex = 6;
            this.txtStokAdiArama.GotFocus += new System.EventHandler(this.txtStokAdiArama_GotFocus);
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(3, 6);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(34, 12);
            this.label26.Text = "Adı:";
            // 
            // dgStokArama
            // 
            this.dgStokArama.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgStokArama.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.dgStokArama.Location = new System.Drawing.Point(0, 71);
            this.dgStokArama.Name = "dgStokArama";
            this.dgStokArama.PreferredRowHeight = 12;
            this.dgStokArama.RowHeadersVisible = false;
            this.dgStokArama.Size = new System.Drawing.Size(230, 167);
            this.dgStokArama.TabIndex = 1;
            this.dgStokArama.TableStyles.Add(this.dataGridTableStyle2);
            this.dgStokArama.Click += new System.EventHandler(this.dgStokArama_Click);
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn21);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn22);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn23);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn24);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn25);
            this.dataGridTableStyle2.MappingName = "TBLSTSABIT";
            // 
            // dataGridTextBoxColumn21
            // 
            this.dataGridTextBoxColumn21.Format = "";
            this.dataGridTextBoxColumn21.FormatInfo = null;
            this.dataGridTextBoxColumn21.HeaderText = "St. Kod";
            this.dataGridTextBoxColumn21.MappingName = "STOK_KODU";
            this.dataGridTextBoxColumn21.Width = 70;
            // 
            // dataGridTextBoxColumn22
            // 
            this.dataGridTextBoxColumn22.Format = "";
            this.dataGridTextBoxColumn22.FormatInfo = null;
            this.dataGridTextBoxColumn22.HeaderText = "Stok Adı ";
            this.dataGridTextBoxColumn22.MappingName = "STOK_ADI";
            this.dataGridTextBoxColumn22.Width = 200;
            // 
            // dataGridTextBoxColumn23
            // 
            this.dataGridTextBoxColumn23.Format = "";
            this.dataGridTextBoxColumn23.FormatInfo = null;
            this.dataGridTextBoxColumn23.HeaderText = "Barkod 1";
            this.dataGridTextBoxColumn23.MappingName = "BARKOD1";
            this.dataGridTextBoxColumn23.Width = 80;
            // 
            // dataGridTextBoxColumn24
            // 
            this.dataGridTextBoxColumn24.Format = "";
            this.dataGridTextBoxColumn24.FormatInfo = null;
            this.dataGridTextBoxColumn24.HeaderText = "Barkod 2";
            this.dataGridTextBoxColumn24.MappingName = "BARKOD2";
            this.dataGridTextBoxColumn24.Width = 80;
            // 
            // dataGridTextBoxColumn25
            // 
            this.dataGridTextBoxColumn25.Format = "";
            this.dataGridTextBoxColumn25.FormatInfo = null;
            this.dataGridTextBoxColumn25.HeaderText = "Barkod 3";
            this.dataGridTextBoxColumn25.MappingName = "BARKOD3";
            this.dataGridTextBoxColumn25.Width = 80;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(232, 241);
            this.tabPage1.Text = "Kaydet ";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel2.Controls.Add(this.panel18);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(230, 248);
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.OrangeRed;
            this.panel18.Controls.Add(this.btnEvrakYazdir);
            this.panel18.Controls.Add(this.btnKapat);
            this.panel18.Controls.Add(this.btnRaporGoster);
            this.panel18.Controls.Add(this.btnGonder);
            this.panel18.Controls.Add(this.btnEvrakKaydet);
            this.panel18.Controls.Add(this.txtAraToplam);
            this.panel18.Controls.Add(this.label13);
            this.panel18.Controls.Add(this.txtGenelToplam);
            this.panel18.Controls.Add(this.label24);
            this.panel18.Controls.Add(this.txtKdvToplami);
            this.panel18.Controls.Add(this.label18);
            this.panel18.Location = new System.Drawing.Point(0, 133);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(231, 112);
            // 
            // btnEvrakYazdir
            // 
            this.btnEvrakYazdir.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnEvrakYazdir.Location = new System.Drawing.Point(6, 82);
            this.btnEvrakYazdir.Name = "btnEvrakYazdir";
            this.btnEvrakYazdir.Size = new System.Drawing.Size(16, 20);
            this.btnEvrakYazdir.TabIndex = 13;
            this.btnEvrakYazdir.Text = "Yazdır(5)";
            this.btnEvrakYazdir.Visible = false;
            this.btnEvrakYazdir.Click += new System.EventHandler(this.btnEvrakYazdir_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnKapat.Location = new System.Drawing.Point(146, 82);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(78, 20);
            this.btnKapat.TabIndex = 3;
            this.btnKapat.Text = "Kapat (4)";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat2_Click);
            // 
            // btnRaporGoster
            // 
            this.btnRaporGoster.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnRaporGoster.Location = new System.Drawing.Point(6, 61);
            this.btnRaporGoster.Name = "btnRaporGoster";
            this.btnRaporGoster.Size = new System.Drawing.Size(64, 20);
            this.btnRaporGoster.TabIndex = 0;
            this.btnRaporGoster.Text = "Rapor (2)";
            this.btnRaporGoster.Click += new System.EventHandler(this.btnRaporGoster_Click);
            // 
            // btnGonder
            // 
            this.btnGonder.Enabled = false;
            this.btnGonder.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnGonder.Location = new System.Drawing.Point(146, 61);
            this.btnGonder.Name = "btnGonder";
            this.btnGonder.Size = new System.Drawing.Size(78, 20);
            this.btnGonder.TabIndex = 1;
            this.btnGonder.Text = "Gönder(4)";
            this.btnGonder.Visible = false;
            this.btnGonder.Click += new System.EventHandler(this.btnGonder_Click);
            // 
            // btnEvrakKaydet
            // 
            this.btnEvrakKaydet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnEvrakKaydet.Enabled = false;
            this.btnEvrakKaydet.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnEvrakKaydet.Location = new System.Drawing.Point(72, 61);
            this.btnEvrakKaydet.Name = "btnEvrakKaydet";
            this.btnEvrakKaydet.Size = new System.Drawing.Size(72, 20);
            this.btnEvrakKaydet.TabIndex = 9;
            this.btnEvrakKaydet.Text = "Kaydet(3)";
            this.btnEvrakKaydet.Click += new System.EventHandler(this.btnEvrakKaydet_Click);
            // 
            // txtAraToplam
            // 
            this.txtAraToplam.BackColor = System.Drawing.Color.Red;
            this.txtAraToplam.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.txtAraToplam.ForeColor = System.Drawing.Color.White;
            this.txtAraToplam.Location = new System.Drawing.Point(125, 3);
            this.txtAraToplam.Name = "txtAraToplam";
            this.txtAraToplam.ReadOnly = true;
            this.txtAraToplam.Size = new System.Drawing.Size(100, 18);
            this.txtAraToplam.TabIndex = 5;
            this.txtAraToplam.Text = "0";
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(13, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(86, 10);
            this.label13.Text = "KDV TOPLAM:";
            // 
            // txtGenelToplam
            // 
            this.txtGenelToplam.BackColor = System.Drawing.Color.ForestGreen;
            this.txtGenelToplam.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.txtGenelToplam.ForeColor = System.Drawing.Color.White;
            this.txtGenelToplam.Location = new System.Drawing.Point(125, 41);
            this.txtGenelToplam.Name = "txtGenelToplam";
            this.txtGenelToplam.ReadOnly = true;
            this.txtGenelToplam.Size = new System.Drawing.Size(100, 18);
            this.txtGenelToplam.TabIndex = 1;
            this.txtGenelToplam.Text = "0";
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(13, 7);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(86, 10);
            this.label24.Text = "ARA TOPLAM:";
            // 
            // txtKdvToplami
            // 
            this.txtKdvToplami.BackColor = System.Drawing.Color.Red;
            this.txtKdvToplami.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.txtKdvToplami.ForeColor = System.Drawing.Color.White;
            this.txtKdvToplami.Location = new System.Drawing.Point(125, 22);
            this.txtKdvToplami.Name = "txtKdvToplami";
            this.txtKdvToplami.ReadOnly = true;
            this.txtKdvToplami.Size = new System.Drawing.Size(100, 18);
            this.txtKdvToplami.TabIndex = 3;
            this.txtKdvToplami.Text = "0";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(13, 45);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(86, 10);
            this.label18.Text = "GENEL TOPLAM:";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Coral;
            this.panel6.Controls.Add(this.cmbProjeKodu);
            this.panel6.Controls.Add(this.label34);
            this.panel6.Controls.Add(this.dtpTarih);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Location = new System.Drawing.Point(0, 102);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(240, 32);
            // 
            // cmbProjeKodu
            // 
            this.cmbProjeKodu.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.cmbProjeKodu.Location = new System.Drawing.Point(178, 5);
            this.cmbProjeKodu.Name = "cmbProjeKodu";
            this.cmbProjeKodu.Size = new System.Drawing.Size(49, 19);
            this.cmbProjeKodu.TabIndex = 15;
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(142, 9);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(32, 13);
            this.label34.Text = "Prj.K:";
            // 
            // dtpTarih
            // 
            this.dtpTarih.CustomFormat = "dd.MM.yyyy";
            this.dtpTarih.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.dtpTarih.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTarih.Location = new System.Drawing.Point(58, 5);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new System.Drawing.Size(81, 20);
            this.dtpTarih.TabIndex = 4;
            this.dtpTarih.ValueChanged += new System.EventHandler(this.dtpTarih_ValueChanged);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(9, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.Text = "Tarih :";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Tomato;
            this.panel4.Controls.Add(this.txtSevkCariKodu);
            this.panel4.Controls.Add(this.btnFisNoAl);
            this.panel4.Controls.Add(this.txtKaydedilecekFisNo);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.txtUnvan2);
            this.panel4.Controls.Add(this.label35);
            this.panel4.Controls.Add(this.btnEtiketYazdir);
            this.panel4.Location = new System.Drawing.Point(0, 28);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(232, 75);
            // 
            // txtSevkCariKodu
            // 
            this.txtSevkCariKodu.Location = new System.Drawing.Point(58, 2);
            this.txtSevkCariKodu.Name = "txtSevkCariKodu";
            this.txtSevkCariKodu.ReadOnly = true;
            this.txtSevkCariKodu.Size = new System.Drawing.Size(169, 23);
            this.txtSevkCariKodu.TabIndex = 29;
            // 
            // btnFisNoAl
            // 
            this.btnFisNoAl.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnFisNoAl.Location = new System.Drawing.Point(200, 55);
            this.btnFisNoAl.Name = "btnFisNoAl";
            this.btnFisNoAl.Size = new System.Drawing.Size(29, 17);
            this.btnFisNoAl.TabIndex = 25;
            this.btnFisNoAl.Text = "?(1)";
            this.btnFisNoAl.Click += new System.EventHandler(this.btnFisNoAl_Click);
            // 
            // txtKaydedilecekFisNo
            // 
            this.txtKaydedilecekFisNo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtKaydedilecekFisNo.Location = new System.Drawing.Point(66, 55);
            this.txtKaydedilecekFisNo.Name = "txtKaydedilecekFisNo";
            this.txtKaydedilecekFisNo.Size = new System.Drawing.Size(132, 18);
            this.txtKaydedilecekFisNo.TabIndex = 23;
            this.txtKaydedilecekFisNo.LostFocus += new System.EventHandler(this.txtFisNo2_LostFocus);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(2, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 12);
            this.label8.Text = "İrsaliye No : ";
            // 
            // txtUnvan2
            // 
            this.txtUnvan2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Italic);
            this.txtUnvan2.Location = new System.Drawing.Point(2, 24);
            this.txtUnvan2.Name = "txtUnvan2";
            this.txtUnvan2.Size = new System.Drawing.Size(223, 25);
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label35.Location = new System.Drawing.Point(3, 7);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(51, 11);
            this.label35.Text = "Sevk Cari : ";
            // 
            // btnEtiketYazdir
            // 
            this.btnEtiketYazdir.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnEtiketYazdir.Location = new System.Drawing.Point(5, 24);
            this.btnEtiketYazdir.Name = "btnEtiketYazdir";
            this.btnEtiketYazdir.Size = new System.Drawing.Size(10, 18);
            this.btnEtiketYazdir.TabIndex = 21;
            this.btnEtiketYazdir.Text = "Sevkiyat Etiketi Yazdır (2)";
            this.btnEtiketYazdir.Visible = false;
            this.btnEtiketYazdir.Click += new System.EventHandler(this.btnEtiketYazdir_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Salmon;
            this.panel3.Controls.Add(this.txtSiparisFisNo);
            this.panel3.Controls.Add(this.btnFisnoIrsaliye);
            this.panel3.Controls.Add(this.lblMiktar);
            this.panel3.Location = new System.Drawing.Point(0, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(240, 27);
            // 
            // btnFisnoIrsaliye
            // 
            this.btnFisnoIrsaliye.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisnoIrsaliye.Location = new System.Drawing.Point(207, 4);
            this.btnFisnoIrsaliye.Name = "btnFisnoIrsaliye";
            this.btnFisnoIrsaliye.Size = new System.Drawing.Size(18, 18);
            this.btnFisnoIrsaliye.TabIndex = 1;
            this.btnFisnoIrsaliye.Text = "?";
            this.btnFisnoIrsaliye.Visible = false;
            this.btnFisnoIrsaliye.Click += new System.EventHandler(this.btnFisnoIrsaliye_Click);
            // 
            // dataGridTextBoxColumn14
            // 
            this.dataGridTextBoxColumn14.Format = "";
            this.dataGridTextBoxColumn14.FormatInfo = null;
            this.dataGridTextBoxColumn14.HeaderText = "KODU";
            this.dataGridTextBoxColumn14.MappingName = "KOD";
            this.dataGridTextBoxColumn14.Width = 100;
            // 
            // dataGridTextBoxColumn15
            // 
            this.dataGridTextBoxColumn15.Format = "";
            this.dataGridTextBoxColumn15.FormatInfo = null;
            this.dataGridTextBoxColumn15.HeaderText = "ADI";
            this.dataGridTextBoxColumn15.MappingName = "ADI";
            this.dataGridTextBoxColumn15.Width = 200;
            // 
            // dataGridTextBoxColumn16
            // 
            this.dataGridTextBoxColumn16.Format = "";
            this.dataGridTextBoxColumn16.FormatInfo = null;
            this.dataGridTextBoxColumn16.HeaderText = "ADET";
            this.dataGridTextBoxColumn16.MappingName = "ADET";
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.GridColumnStyles.Add(this.dataGridTextBoxColumn26);
            this.dataGridTableStyle3.GridColumnStyles.Add(this.dataGridTextBoxColumn27);
            this.dataGridTableStyle3.GridColumnStyles.Add(this.dataGridTextBoxColumn28);
            this.dataGridTableStyle3.MappingName = "TABLOIRS";
            // 
            // dataGridTextBoxColumn26
            // 
            this.dataGridTextBoxColumn26.Format = "";
            this.dataGridTextBoxColumn26.FormatInfo = null;
            this.dataGridTextBoxColumn26.HeaderText = "STOK KODU";
            this.dataGridTextBoxColumn26.MappingName = "STOK_KODU";
            this.dataGridTextBoxColumn26.Width = 100;
            // 
            // dataGridTextBoxColumn27
            // 
            this.dataGridTextBoxColumn27.Format = "";
            this.dataGridTextBoxColumn27.FormatInfo = null;
            this.dataGridTextBoxColumn27.HeaderText = "STOK ADI";
            this.dataGridTextBoxColumn27.MappingName = "STOK_ADI";
            this.dataGridTextBoxColumn27.Width = 150;
            // 
            // dataGridTextBoxColumn28
            // 
            this.dataGridTextBoxColumn28.Format = "";
            this.dataGridTextBoxColumn28.FormatInfo = null;
            this.dataGridTextBoxColumn28.HeaderText = "MIKTAR";
            this.dataGridTextBoxColumn28.MappingName = "MIKTAR";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Location = new System.Drawing.Point(2, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 273);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtURT
            // 
            this.txtURT.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtURT.Location = new System.Drawing.Point(142, 43);
            this.txtURT.Name = "txtURT";
            this.txtURT.Size = new System.Drawing.Size(87, 19);
            this.txtURT.TabIndex = 31;
            // 
            // frmAGKontrolluDAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(239, 274);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmAGKontrolluDAT";
            this.Text = "DAT";
            this.Load += new System.EventHandler(this.frmAGKontrolluDAT_Load);
            this.Closed += new System.EventHandler(this.frmAGKontrolluDAT_Closed);
            this.Activated += new System.EventHandler(this.frmAGKontrolluDAT_Activated);
            this.GotFocus += new System.EventHandler(this.frmAGKontrolluDAT_GotFocus);
            this.tabControl1.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tpEvraklar.ResumeLayout(false);
            this.tpEvrakUstBilgi.ResumeLayout(false);
            this.tpEvrakDetay.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
