namespace WS.Nakliye.GelenNakliyeKontrol
{
    partial class frmTerminalDepolarArasiNakliyeETicaretKontrol
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalDepolarArasiNakliyeETicaretKontrol));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pictureBox2Kpt = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtEvrakSira = new intTextBox();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnEvrakMasterSec = new System.Windows.Forms.Button();
            this.lvListeMaster = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbGun = new System.Windows.Forms.ComboBox();
            this.btnAra = new System.Windows.Forms.Button();
            this.cmbDepoGonderecek = new System.Windows.Forms.ComboBox();
            this.cmbNakliyeDepo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnKontroleBasla = new System.Windows.Forms.Button();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTeslimMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNakliyeDeposu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNakliyeDurumu = new System.Windows.Forms.ColumnHeader();
            this.columnHeadersth_giris_depo_no = new System.Windows.Forms.ColumnHeader();
            this.columnHeadersth_cikis_depo_no = new System.Windows.Forms.ColumnHeader();
            this.columnHeadersth_sip_recid_recno = new System.Windows.Forms.ColumnHeader();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.btnSecveDevamEt = new System.Windows.Forms.Button();
            this.btnNakliyeKaydet = new System.Windows.Forms.Button();
            this.txtNakliyeGelenMiktar = new txtFloatTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNakliyeTeslimMiktar = new txtFloatTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureOkutulaniSil = new System.Windows.Forms.PictureBox();
            this.btnRapor = new System.Windows.Forms.Button();
            this.lvListeOkutulanlar = new System.Windows.Forms.ListView();
            this.columnGuid = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderKONTROLID = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.txtBedenAdi = new System.Windows.Forms.TextBox();
            this.txtBedenNumarasi = new intTextBox();
            this.txtModelKodu = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBedenKodu = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblBirimAdi = new System.Windows.Forms.Label();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.txtMiktar = new txtFloatTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.txtCevrim = new intTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnSevkEtiketiBas = new System.Windows.Forms.Button();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTopluGidecegiAdresKodu = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnIslemiBitir = new System.Windows.Forms.Button();
            this.lvListeRapor = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(0, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 273);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pictureBox2Kpt);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.btnEvrakMasterSec);
            this.tabPage1.Controls.Add(this.lvListeMaster);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(227, 244);
            this.tabPage1.Text = "Arama";
            // 
            // pictureBox2Kpt
            // 
            this.pictureBox2Kpt.BackColor = System.Drawing.Color.White;
            this.pictureBox2Kpt.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2Kpt.Image")));
            this.pictureBox2Kpt.Location = new System.Drawing.Point(200, 109);
            this.pictureBox2Kpt.Name = "pictureBox2Kpt";
            this.pictureBox2Kpt.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2Kpt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2Kpt.Click += new System.EventHandler(this.pictureBox2Kpt_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.txtEvrakSira);
            this.panel2.Controls.Add(this.txtEvrakSeri);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(-4, 80);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(231, 30);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.Location = new System.Drawing.Point(114, 5);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(112, 20);
            this.txtEvrakSira.TabIndex = 2;
            this.txtEvrakSira.Text = "0";
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtEvrakSeri.Location = new System.Drawing.Point(56, 5);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(56, 19);
            this.txtEvrakSeri.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 20);
            this.label2.Text = "Fiş No:";
            // 
            // btnEvrakMasterSec
            // 
            this.btnEvrakMasterSec.BackColor = System.Drawing.Color.Gold;
            this.btnEvrakMasterSec.Location = new System.Drawing.Point(1, 112);
            this.btnEvrakMasterSec.Name = "btnEvrakMasterSec";
            this.btnEvrakMasterSec.Size = new System.Drawing.Size(192, 20);
            this.btnEvrakMasterSec.TabIndex = 2;
            this.btnEvrakMasterSec.Text = "Evrak Detayı >>";
            this.btnEvrakMasterSec.Click += new System.EventHandler(this.btnEvrakMasterSec_Click);
            // 
            // lvListeMaster
            // 
            this.lvListeMaster.Columns.Add(this.columnHeader1);
            this.lvListeMaster.Columns.Add(this.columnHeader2);
            this.lvListeMaster.Columns.Add(this.columnHeader3);
            this.lvListeMaster.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeMaster.FullRowSelect = true;
            this.lvListeMaster.Location = new System.Drawing.Point(2, 136);
            this.lvListeMaster.Name = "lvListeMaster";
            this.lvListeMaster.Size = new System.Drawing.Size(225, 108);
            this.lvListeMaster.TabIndex = 1;
            this.lvListeMaster.View = System.Windows.Forms.View.Details;
            this.lvListeMaster.SelectedIndexChanged += new System.EventHandler(this.lvListeMaster_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Seri";
            this.columnHeader1.Width = 38;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Sira";
            this.columnHeader2.Width = 115;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Tarih";
            this.columnHeader3.Width = 69;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SlateGray;
            this.panel1.Controls.Add(this.cmbGun);
            this.panel1.Controls.Add(this.btnAra);
            this.panel1.Controls.Add(this.cmbDepoGonderecek);
            this.panel1.Controls.Add(this.cmbNakliyeDepo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 81);
            // 
            // cmbGun
            // 
            this.cmbGun.Items.Add("0");
            this.cmbGun.Items.Add("1");
            this.cmbGun.Items.Add("2");
            this.cmbGun.Items.Add("3");
            this.cmbGun.Items.Add("4");
            this.cmbGun.Items.Add("5");
            this.cmbGun.Items.Add("6");
            this.cmbGun.Items.Add("7");
            this.cmbGun.Items.Add("15");
            this.cmbGun.Items.Add("30");
            this.cmbGun.Items.Add("45");
            this.cmbGun.Items.Add("60");
            this.cmbGun.Items.Add("120");
            this.cmbGun.Items.Add("365");
            this.cmbGun.Items.Add("999");
            this.cmbGun.Location = new System.Drawing.Point(97, 54);
            this.cmbGun.Name = "cmbGun";
            this.cmbGun.Size = new System.Drawing.Size(95, 23);
            this.cmbGun.TabIndex = 87;
            // 
            // btnAra
            // 
            this.btnAra.Location = new System.Drawing.Point(198, 52);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(28, 28);
            this.btnAra.TabIndex = 86;
            this.btnAra.Text = "?";
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            // 
            // cmbDepoGonderecek
            // 
            this.cmbDepoGonderecek.BackColor = System.Drawing.Color.White;
            this.cmbDepoGonderecek.Location = new System.Drawing.Point(45, 26);
            this.cmbDepoGonderecek.Name = "cmbDepoGonderecek";
            this.cmbDepoGonderecek.Size = new System.Drawing.Size(182, 23);
            this.cmbDepoGonderecek.TabIndex = 83;
            this.cmbDepoGonderecek.SelectedIndexChanged += new System.EventHandler(this.cmbDepoGonderecek_SelectedIndexChanged);
            // 
            // cmbNakliyeDepo
            // 
            this.cmbNakliyeDepo.BackColor = System.Drawing.Color.White;
            this.cmbNakliyeDepo.Location = new System.Drawing.Point(45, 1);
            this.cmbNakliyeDepo.Name = "cmbNakliyeDepo";
            this.cmbNakliyeDepo.Size = new System.Drawing.Size(182, 23);
            this.cmbNakliyeDepo.TabIndex = 82;
            this.cmbNakliyeDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(1, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(146, 20);
            this.label3.Text = "Nak.Dp.";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(2, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 20);
            this.label4.Text = "Gön.D:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 20);
            this.label1.Text = "Kaç günlük ?";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnKontroleBasla);
            this.tabPage2.Controls.Add(this.lvListeUstBilgi);
            this.tabPage2.Controls.Add(this.pictureKapat);
            this.tabPage2.Controls.Add(this.btnSecveDevamEt);
            this.tabPage2.Controls.Add(this.btnNakliyeKaydet);
            this.tabPage2.Controls.Add(this.txtNakliyeGelenMiktar);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.txtNakliyeTeslimMiktar);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(227, 244);
            this.tabPage2.Text = "Evrak Detay";
            // 
            // btnKontroleBasla
            // 
            this.btnKontroleBasla.BackColor = System.Drawing.Color.Lime;
            this.btnKontroleBasla.Location = new System.Drawing.Point(0, 3);
            this.btnKontroleBasla.Name = "btnKontroleBasla";
            this.btnKontroleBasla.Size = new System.Drawing.Size(183, 28);
            this.btnKontroleBasla.TabIndex = 97;
            this.btnKontroleBasla.Text = "Kontrole Başla >>";
            this.btnKontroleBasla.Click += new System.EventHandler(this.btnKontroleBasla_Click);
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderTeslimMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderNakliyeDeposu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderNakliyeDurumu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeadersth_giris_depo_no);
            this.lvListeUstBilgi.Columns.Add(this.columnHeadersth_cikis_depo_no);
            this.lvListeUstBilgi.Columns.Add(this.columnHeadersth_sip_recid_recno);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(2, 37);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 204);
            this.lvListeUstBilgi.TabIndex = 85;
            this.lvListeUstBilgi.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 1;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "StokKodu";
            this.columnHeaderStokKodu.Width = 50;
            // 
            // columnHeaderStokAdi
            // 
            this.columnHeaderStokAdi.Text = "StokAdi";
            this.columnHeaderStokAdi.Width = 113;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 39;
            // 
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 1;
            // 
            // columnHeaderTeslimMiktar
            // 
            this.columnHeaderTeslimMiktar.Text = "Teslim Miktar";
            this.columnHeaderTeslimMiktar.Width = 60;
            // 
            // columnHeaderNakliyeDeposu
            // 
            this.columnHeaderNakliyeDeposu.Text = "Nak.Depo";
            this.columnHeaderNakliyeDeposu.Width = 60;
            // 
            // columnHeaderNakliyeDurumu
            // 
            this.columnHeaderNakliyeDurumu.Text = "Nak.Durum";
            this.columnHeaderNakliyeDurumu.Width = 60;
            // 
            // columnHeadersth_giris_depo_no
            // 
            this.columnHeadersth_giris_depo_no.Text = "Giriş Depo";
            this.columnHeadersth_giris_depo_no.Width = 1;
            // 
            // columnHeadersth_cikis_depo_no
            // 
            this.columnHeadersth_cikis_depo_no.Text = "Çık. Depo";
            this.columnHeadersth_cikis_depo_no.Width = 1;
            // 
            // columnHeadersth_sip_recid_recno
            // 
            this.columnHeadersth_sip_recid_recno.Text = "sth_sip_recid_recno";
            this.columnHeadersth_sip_recid_recno.Width = 1;
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(192, 3);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // btnSecveDevamEt
            // 
            this.btnSecveDevamEt.Location = new System.Drawing.Point(26, 104);
            this.btnSecveDevamEt.Name = "btnSecveDevamEt";
            this.btnSecveDevamEt.Size = new System.Drawing.Size(183, 32);
            this.btnSecveDevamEt.TabIndex = 86;
            this.btnSecveDevamEt.Text = "Seçili Evrağı Sevket";
            this.btnSecveDevamEt.Click += new System.EventHandler(this.btnSecveDevamEt_Click);
            // 
            // btnNakliyeKaydet
            // 
            this.btnNakliyeKaydet.Location = new System.Drawing.Point(25, 165);
            this.btnNakliyeKaydet.Name = "btnNakliyeKaydet";
            this.btnNakliyeKaydet.Size = new System.Drawing.Size(184, 27);
            this.btnNakliyeKaydet.TabIndex = 93;
            this.btnNakliyeKaydet.Text = "Nakliye Kaydet";
            this.btnNakliyeKaydet.Click += new System.EventHandler(this.btnNakliyeKaydet_Click);
            // 
            // txtNakliyeGelenMiktar
            // 
            this.txtNakliyeGelenMiktar.BackColor = System.Drawing.Color.Ivory;
            this.txtNakliyeGelenMiktar.Location = new System.Drawing.Point(49, 141);
            this.txtNakliyeGelenMiktar.Name = "txtNakliyeGelenMiktar";
            this.txtNakliyeGelenMiktar.ReadOnly = true;
            this.txtNakliyeGelenMiktar.Size = new System.Drawing.Size(69, 20);
            this.txtNakliyeGelenMiktar.TabIndex = 89;
            this.txtNakliyeGelenMiktar.Text = "0";
            this.txtNakliyeGelenMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(120, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 20);
            this.label6.Text = "Teslim:";
            // 
            // txtNakliyeTeslimMiktar
            // 
            this.txtNakliyeTeslimMiktar.BackColor = System.Drawing.Color.Lime;
            this.txtNakliyeTeslimMiktar.Location = new System.Drawing.Point(173, 142);
            this.txtNakliyeTeslimMiktar.Name = "txtNakliyeTeslimMiktar";
            this.txtNakliyeTeslimMiktar.Size = new System.Drawing.Size(51, 20);
            this.txtNakliyeTeslimMiktar.TabIndex = 92;
            this.txtNakliyeTeslimMiktar.Text = "0";
            this.txtNakliyeTeslimMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(1, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 20);
            this.label5.Text = "Miktar:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(227, 244);
            this.tabPage3.Text = "Kontrol";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.pictureOkutulaniSil);
            this.panel3.Controls.Add(this.btnRapor);
            this.panel3.Controls.Add(this.lvListeOkutulanlar);
            this.panel3.Controls.Add(this.txtBedenAdi);
            this.panel3.Controls.Add(this.txtBedenNumarasi);
            this.panel3.Controls.Add(this.txtModelKodu);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.txtBedenKodu);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.lblBirimAdi);
            this.panel3.Controls.Add(this.pictureKlavye);
            this.panel3.Controls.Add(this.txtMiktar);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.txtStokAdi);
            this.panel3.Controls.Add(this.txtStokKodu);
            this.panel3.Controls.Add(this.pictureBarkod);
            this.panel3.Controls.Add(this.txtBarkod);
            this.panel3.Controls.Add(this.txtCevrim);
            this.panel3.Location = new System.Drawing.Point(2, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(222, 241);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(189, 109);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureOkutulaniSil
            // 
            this.pictureOkutulaniSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureOkutulaniSil.Image")));
            this.pictureOkutulaniSil.Location = new System.Drawing.Point(160, 112);
            this.pictureOkutulaniSil.Name = "pictureOkutulaniSil";
            this.pictureOkutulaniSil.Size = new System.Drawing.Size(24, 24);
            this.pictureOkutulaniSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureOkutulaniSil.Click += new System.EventHandler(this.pictureOkutulaniSil_Click);
            // 
            // btnRapor
            // 
            this.btnRapor.BackColor = System.Drawing.Color.GreenYellow;
            this.btnRapor.Location = new System.Drawing.Point(89, 113);
            this.btnRapor.Name = "btnRapor";
            this.btnRapor.Size = new System.Drawing.Size(69, 23);
            this.btnRapor.TabIndex = 214;
            this.btnRapor.Text = "Sonuc >>>";
            this.btnRapor.Click += new System.EventHandler(this.btnRapor_Click);
            // 
            // lvListeOkutulanlar
            // 
            this.lvListeOkutulanlar.Columns.Add(this.columnGuid);
            this.lvListeOkutulanlar.Columns.Add(this.columnHeader6);
            this.lvListeOkutulanlar.Columns.Add(this.columnHeader7);
            this.lvListeOkutulanlar.Columns.Add(this.columnHeaderKONTROLID);
            this.lvListeOkutulanlar.Columns.Add(this.columnHeader17);
            this.lvListeOkutulanlar.Columns.Add(this.columnHeader21);
            this.lvListeOkutulanlar.Columns.Add(this.columnHeader22);
            this.lvListeOkutulanlar.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeOkutulanlar.FullRowSelect = true;
            this.lvListeOkutulanlar.Location = new System.Drawing.Point(3, 139);
            this.lvListeOkutulanlar.Name = "lvListeOkutulanlar";
            this.lvListeOkutulanlar.Size = new System.Drawing.Size(216, 99);
            this.lvListeOkutulanlar.TabIndex = 206;
            this.lvListeOkutulanlar.View = System.Windows.Forms.View.Details;
            this.lvListeOkutulanlar.SelectedIndexChanged += new System.EventHandler(this.lvListeOkutulanlar_SelectedIndexChanged);
            // 
            // columnGuid
            // 
            this.columnGuid.Text = "Guid";
            this.columnGuid.Width = 0;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Barkod";
            this.columnHeader6.Width = 105;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Miktar";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader7.Width = 40;
            // 
            // columnHeaderKONTROLID
            // 
            this.columnHeaderKONTROLID.Text = "ID";
            this.columnHeaderKONTROLID.Width = 0;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "G.Mik";
            this.columnHeader17.Width = 40;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Kodu";
            this.columnHeader21.Width = 60;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "Adı";
            this.columnHeader22.Width = 160;
            // 
            // txtBedenAdi
            // 
            this.txtBedenAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBedenAdi.Location = new System.Drawing.Point(151, 92);
            this.txtBedenAdi.Name = "txtBedenAdi";
            this.txtBedenAdi.Size = new System.Drawing.Size(68, 19);
            this.txtBedenAdi.TabIndex = 197;
            // 
            // txtBedenNumarasi
            // 
            this.txtBedenNumarasi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBedenNumarasi.Location = new System.Drawing.Point(152, 73);
            this.txtBedenNumarasi.Name = "txtBedenNumarasi";
            this.txtBedenNumarasi.Size = new System.Drawing.Size(67, 20);
            this.txtBedenNumarasi.TabIndex = 196;
            // 
            // txtModelKodu
            // 
            this.txtModelKodu.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtModelKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtModelKodu.Location = new System.Drawing.Point(41, 92);
            this.txtModelKodu.MaxLength = 20;
            this.txtModelKodu.Name = "txtModelKodu";
            this.txtModelKodu.Size = new System.Drawing.Size(110, 19);
            this.txtModelKodu.TabIndex = 195;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(0, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 15);
            this.label7.Text = "Model";
            // 
            // txtBedenKodu
            // 
            this.txtBedenKodu.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtBedenKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBedenKodu.Location = new System.Drawing.Point(41, 73);
            this.txtBedenKodu.MaxLength = 20;
            this.txtBedenKodu.Name = "txtBedenKodu";
            this.txtBedenKodu.Size = new System.Drawing.Size(110, 19);
            this.txtBedenKodu.TabIndex = 194;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(-1, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.Text = "Beden";
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(89, 117);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new System.Drawing.Size(37, 15);
            this.lblBirimAdi.Text = "AD";
            // 
            // pictureKlavye
            // 
            this.pictureKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye.Image")));
            this.pictureKlavye.Location = new System.Drawing.Point(192, 2);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtMiktar.Location = new System.Drawing.Point(41, 113);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(46, 23);
            this.txtMiktar.TabIndex = 193;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(1, 116);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 15);
            this.label9.Text = "Miktar";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.txtStokAdi.Location = new System.Drawing.Point(0, 51);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(221, 23);
            this.txtStokAdi.TabIndex = 192;
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtStokKodu.Location = new System.Drawing.Point(29, 27);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(190, 23);
            this.txtStokKodu.TabIndex = 191;
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // pictureBarkod
            // 
            this.pictureBarkod.Image = ((System.Drawing.Image)(resources.GetObject("pictureBarkod.Image")));
            this.pictureBarkod.Location = new System.Drawing.Point(0, 2);
            this.pictureBarkod.Name = "pictureBarkod";
            this.pictureBarkod.Size = new System.Drawing.Size(28, 24);
            this.pictureBarkod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.txtBarkod.Location = new System.Drawing.Point(29, 3);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(162, 23);
            this.txtBarkod.TabIndex = 190;
            this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // txtCevrim
            // 
            this.txtCevrim.Location = new System.Drawing.Point(51, 56);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.Size = new System.Drawing.Size(100, 20);
            this.txtCevrim.TabIndex = 205;
            this.txtCevrim.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel4);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(227, 244);
            this.tabPage4.Text = "Sonuc";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.SeaGreen;
            this.panel4.Controls.Add(this.btnSevkEtiketiBas);
            this.panel4.Controls.Add(this.cmbYazicilar);
            this.panel4.Controls.Add(this.cmbEtiketTipi);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.txtTopluGidecegiAdresKodu);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.btnIslemiBitir);
            this.panel4.Controls.Add(this.lvListeRapor);
            this.panel4.Location = new System.Drawing.Point(4, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(220, 237);
            // 
            // btnSevkEtiketiBas
            // 
            this.btnSevkEtiketiBas.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSevkEtiketiBas.Location = new System.Drawing.Point(179, 47);
            this.btnSevkEtiketiBas.Name = "btnSevkEtiketiBas";
            this.btnSevkEtiketiBas.Size = new System.Drawing.Size(40, 20);
            this.btnSevkEtiketiBas.TabIndex = 97;
            this.btnSevkEtiketiBas.Text = "Yaz";
            this.btnSevkEtiketiBas.Click += new System.EventHandler(this.btnSevkEtiketiBas_Click_1);
            // 
            // cmbYazicilar
            // 
            this.cmbYazicilar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbYazicilar.Location = new System.Drawing.Point(0, 48);
            this.cmbYazicilar.Name = "cmbYazicilar";
            this.cmbYazicilar.Size = new System.Drawing.Size(173, 19);
            this.cmbYazicilar.TabIndex = 94;
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbEtiketTipi.Location = new System.Drawing.Point(43, 27);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.Size = new System.Drawing.Size(178, 19);
            this.cmbEtiketTipi.TabIndex = 93;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(-1, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Tipi :";
            // 
            // txtTopluGidecegiAdresKodu
            // 
            this.txtTopluGidecegiAdresKodu.Location = new System.Drawing.Point(92, 3);
            this.txtTopluGidecegiAdresKodu.Name = "txtTopluGidecegiAdresKodu";
            this.txtTopluGidecegiAdresKodu.Size = new System.Drawing.Size(50, 23);
            this.txtTopluGidecegiAdresKodu.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(4, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 20);
            this.label10.Text = "Hedef Adres:";
            // 
            // btnIslemiBitir
            // 
            this.btnIslemiBitir.BackColor = System.Drawing.Color.White;
            this.btnIslemiBitir.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnIslemiBitir.Location = new System.Drawing.Point(148, 3);
            this.btnIslemiBitir.Name = "btnIslemiBitir";
            this.btnIslemiBitir.Size = new System.Drawing.Size(69, 23);
            this.btnIslemiBitir.TabIndex = 1;
            this.btnIslemiBitir.Text = "Kaydet";
            this.btnIslemiBitir.Click += new System.EventHandler(this.btnIslemiBitir_Click);
            // 
            // lvListeRapor
            // 
            this.lvListeRapor.Columns.Add(this.columnHeader4);
            this.lvListeRapor.Columns.Add(this.columnHeader5);
            this.lvListeRapor.Columns.Add(this.columnHeader8);
            this.lvListeRapor.Columns.Add(this.columnHeader9);
            this.lvListeRapor.Columns.Add(this.columnHeader10);
            this.lvListeRapor.Columns.Add(this.columnHeader11);
            this.lvListeRapor.Columns.Add(this.columnHeader12);
            this.lvListeRapor.Columns.Add(this.columnHeader13);
            this.lvListeRapor.Columns.Add(this.columnHeader15);
            this.lvListeRapor.Columns.Add(this.columnHeader14);
            this.lvListeRapor.Columns.Add(this.columnHeader16);
            this.lvListeRapor.Columns.Add(this.columnHeader18);
            this.lvListeRapor.Columns.Add(this.columnHeader19);
            this.lvListeRapor.Columns.Add(this.columnHeader20);
            this.lvListeRapor.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.lvListeRapor.FullRowSelect = true;
            this.lvListeRapor.Location = new System.Drawing.Point(3, 73);
            this.lvListeRapor.Name = "lvListeRapor";
            this.lvListeRapor.Size = new System.Drawing.Size(214, 161);
            this.lvListeRapor.TabIndex = 0;
            this.lvListeRapor.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "ID";
            this.columnHeader4.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Stok Kodu";
            this.columnHeader5.Width = 60;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Stok Adı";
            this.columnHeader8.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Barkod";
            this.columnHeader9.Width = 75;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Beden Kodu";
            this.columnHeader10.Width = 60;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Beden No";
            this.columnHeader11.Width = 30;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Miktar";
            this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader12.Width = 60;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Teslim Miktar";
            this.columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader13.Width = 60;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Gelen";
            this.columnHeader15.Width = 60;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Bilgi";
            this.columnHeader14.Width = 60;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Stok Tes Mik";
            this.columnHeader16.Width = 60;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "ST.GLN.MIK.";
            this.columnHeader18.Width = 60;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "ST.GL.GRK.MIK.";
            this.columnHeader19.Width = 60;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "ST.BAZINDA.OK";
            this.columnHeader20.Width = 60;
            // 
            // frmTerminalDepolarArasiNakliyeETicaretKontrol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalDepolarArasiNakliyeETicaretKontrol";
            this.Text = "NAKLİYE EVRAĞINI SEÇİNİZ";
            this.Load += new System.EventHandler(this.frmTerminalDepolarArasiNakliyeETicaretKontrol_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbDepoGonderecek;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbNakliyeDepo;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbGun;
        private System.Windows.Forms.Button btnAra;
        private System.Windows.Forms.ListView lvListeUstBilgi;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderSatirNo;
        private System.Windows.Forms.Button btnSecveDevamEt;
        private System.Windows.Forms.Button btnEvrakMasterSec;
        private System.Windows.Forms.ListView lvListeMaster;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeaderTeslimMiktar;
        private System.Windows.Forms.Panel panel2;
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.Label label2;
        private txtFloatTextBox txtNakliyeTeslimMiktar;
        private System.Windows.Forms.Label label6;
        private txtFloatTextBox txtNakliyeGelenMiktar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ColumnHeader columnHeaderNakliyeDeposu;
        private System.Windows.Forms.ColumnHeader columnHeaderNakliyeDurumu;
        private System.Windows.Forms.Button btnNakliyeKaydet;
        private System.Windows.Forms.ColumnHeader columnHeadersth_giris_depo_no;
        private System.Windows.Forms.ColumnHeader columnHeadersth_cikis_depo_no;
        private System.Windows.Forms.ColumnHeader columnHeadersth_sip_recid_recno;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtBedenAdi;
        private intTextBox txtBedenNumarasi;
        private System.Windows.Forms.TextBox txtModelKodu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBedenKodu;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblBirimAdi;
        private System.Windows.Forms.PictureBox pictureKlavye;
        private txtFloatTextBox txtMiktar;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private intTextBox txtCevrim;
        private System.Windows.Forms.ListView lvListeOkutulanlar;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.ColumnHeader columnGuid;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Button btnRapor;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnIslemiBitir;
        private System.Windows.Forms.ListView lvListeRapor;
        private System.Windows.Forms.PictureBox pictureOkutulaniSil;
        private System.Windows.Forms.ColumnHeader columnHeaderKONTROLID;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btnKontroleBasla;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.PictureBox pictureBox2Kpt;
        private System.Windows.Forms.TextBox txtTopluGidecegiAdresKodu;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ComboBox cmbYazicilar;
        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnSevkEtiketiBas;
    }
}
