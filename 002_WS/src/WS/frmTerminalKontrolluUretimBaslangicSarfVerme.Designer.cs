namespace WS
{
    partial class frmTerminalKontrolluUretimBaslangicSarfVerme
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalKontrolluUretimBaslangicSarfVerme));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnEvrakMasterSec = new System.Windows.Forms.Button();
            this.lvListeMaster = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbGonderecekDepo = new System.Windows.Forms.ComboBox();
            this.pictureBoxProjeKoduAra = new System.Windows.Forms.PictureBox();
            this.txtProjeKodu = new System.Windows.Forms.TextBox();
            this.pictureBoxIsEmriSec = new System.Windows.Forms.PictureBox();
            this.txtIsEmri = new System.Windows.Forms.TextBox();
            this.btnAra = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtOzelKod = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSarfDegistir = new System.Windows.Forms.Button();
            this.btnSecveDevamEt = new System.Windows.Forms.Button();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTeslimMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSiparisKalan = new System.Windows.Forms.ColumnHeader();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtYeniStokAdi = new System.Windows.Forms.TextBox();
            this.btnSarfiDegistir = new System.Windows.Forms.Button();
            this.btnYeniStokSec = new System.Windows.Forms.Button();
            this.txtYeniStokKodu = new System.Windows.Forms.TextBox();
            this.lblYeniStokAdi = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblAnaStokKodu = new System.Windows.Forms.Label();
            this.lblAnaStokAdi = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.columnHeaderSorumlukMerkezi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSorumlulukMerkezi = new System.Windows.Forms.ColumnHeader();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(0, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 273);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnEvrakMasterSec);
            this.tabPage1.Controls.Add(this.lvListeMaster);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.txtOzelKod);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(227, 244);
            this.tabPage1.Text = "Arama";
            // 
            // btnEvrakMasterSec
            // 
            this.btnEvrakMasterSec.BackColor = System.Drawing.Color.Lime;
            this.btnEvrakMasterSec.Location = new System.Drawing.Point(-1, 87);
            this.btnEvrakMasterSec.Name = "btnEvrakMasterSec";
            this.btnEvrakMasterSec.Size = new System.Drawing.Size(226, 20);
            this.btnEvrakMasterSec.TabIndex = 2;
            this.btnEvrakMasterSec.Text = "Malzeme Talep Detay";
            this.btnEvrakMasterSec.Click += new System.EventHandler(this.btnEvrakMasterSec_Click);
            // 
            // lvListeMaster
            // 
            this.lvListeMaster.Columns.Add(this.columnHeader1);
            this.lvListeMaster.Columns.Add(this.columnHeader2);
            this.lvListeMaster.Columns.Add(this.columnHeader3);
            this.lvListeMaster.Columns.Add(this.columnHeader9);
            this.lvListeMaster.Columns.Add(this.columnHeader11);
            this.lvListeMaster.Columns.Add(this.columnHeader4);
            this.lvListeMaster.Columns.Add(this.columnHeaderSorumlukMerkezi);
            this.lvListeMaster.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeMaster.FullRowSelect = true;
            this.lvListeMaster.Location = new System.Drawing.Point(1, 113);
            this.lvListeMaster.Name = "lvListeMaster";
            this.lvListeMaster.Size = new System.Drawing.Size(225, 128);
            this.lvListeMaster.TabIndex = 1;
            this.lvListeMaster.View = System.Windows.Forms.View.Details;
            this.lvListeMaster.SelectedIndexChanged += new System.EventHandler(this.lvListeMaster_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "İs Kod";
            this.columnHeader1.Width = 104;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Stok Kodu";
            this.columnHeader2.Width = 66;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Stok Adı";
            this.columnHeader3.Width = 64;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Is Ismi";
            this.columnHeader9.Width = 60;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Sip No";
            this.columnHeader11.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Proje";
            this.columnHeader4.Width = 60;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(17, 156);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 20);
            this.label4.Text = "P.Sevk:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SlateGray;
            this.panel1.Controls.Add(this.cmbGonderecekDepo);
            this.panel1.Controls.Add(this.pictureBoxProjeKoduAra);
            this.panel1.Controls.Add(this.txtProjeKodu);
            this.panel1.Controls.Add(this.pictureBoxIsEmriSec);
            this.panel1.Controls.Add(this.txtIsEmri);
            this.panel1.Controls.Add(this.btnAra);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 86);
            // 
            // cmbGonderecekDepo
            // 
            this.cmbGonderecekDepo.BackColor = System.Drawing.Color.White;
            this.cmbGonderecekDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbGonderecekDepo.Location = new System.Drawing.Point(57, 1);
            this.cmbGonderecekDepo.Name = "cmbGonderecekDepo";
            this.cmbGonderecekDepo.Size = new System.Drawing.Size(170, 19);
            this.cmbGonderecekDepo.TabIndex = 132;
            this.cmbGonderecekDepo.SelectedIndexChanged += new System.EventHandler(this.cmbGonderecekDepo_SelectedIndexChanged);
            // 
            // pictureBoxProjeKoduAra
            // 
            this.pictureBoxProjeKoduAra.BackColor = System.Drawing.Color.White;
            this.pictureBoxProjeKoduAra.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxProjeKoduAra.Image")));
            this.pictureBoxProjeKoduAra.Location = new System.Drawing.Point(199, 41);
            this.pictureBoxProjeKoduAra.Name = "pictureBoxProjeKoduAra";
            this.pictureBoxProjeKoduAra.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxProjeKoduAra.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxProjeKoduAra.Click += new System.EventHandler(this.pictureBoxProjeKoduAra_Click);
            // 
            // txtProjeKodu
            // 
            this.txtProjeKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtProjeKodu.Location = new System.Drawing.Point(46, 41);
            this.txtProjeKodu.Name = "txtProjeKodu";
            this.txtProjeKodu.Size = new System.Drawing.Size(149, 19);
            this.txtProjeKodu.TabIndex = 126;
            // 
            // pictureBoxIsEmriSec
            // 
            this.pictureBoxIsEmriSec.BackColor = System.Drawing.Color.White;
            this.pictureBoxIsEmriSec.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIsEmriSec.Image")));
            this.pictureBoxIsEmriSec.Location = new System.Drawing.Point(198, 20);
            this.pictureBoxIsEmriSec.Name = "pictureBoxIsEmriSec";
            this.pictureBoxIsEmriSec.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxIsEmriSec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxIsEmriSec.Click += new System.EventHandler(this.pictureBoxIsEmriSec_Click);
            // 
            // txtIsEmri
            // 
            this.txtIsEmri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtIsEmri.Location = new System.Drawing.Point(46, 21);
            this.txtIsEmri.Name = "txtIsEmri";
            this.txtIsEmri.Size = new System.Drawing.Size(149, 19);
            this.txtIsEmri.TabIndex = 92;
            // 
            // btnAra
            // 
            this.btnAra.Location = new System.Drawing.Point(3, 61);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(221, 25);
            this.btnAra.TabIndex = 86;
            this.btnAra.Text = "Listele";
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 20);
            this.label1.Text = "Proje:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(2, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 20);
            this.label2.Text = "K.Depo:";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(3, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 20);
            this.label11.Text = "İşEmri:";
            // 
            // txtOzelKod
            // 
            this.txtOzelKod.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtOzelKod.Location = new System.Drawing.Point(73, 156);
            this.txtOzelKod.Name = "txtOzelKod";
            this.txtOzelKod.Size = new System.Drawing.Size(41, 21);
            this.txtOzelKod.TabIndex = 112;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSarfDegistir);
            this.tabPage2.Controls.Add(this.btnSecveDevamEt);
            this.tabPage2.Controls.Add(this.lvListeUstBilgi);
            this.tabPage2.Controls.Add(this.pictureKapat);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(227, 244);
            this.tabPage2.Text = "Evrak Detay";
            // 
            // btnSarfDegistir
            // 
            this.btnSarfDegistir.Location = new System.Drawing.Point(4, 37);
            this.btnSarfDegistir.Name = "btnSarfDegistir";
            this.btnSarfDegistir.Size = new System.Drawing.Size(221, 20);
            this.btnSarfDegistir.TabIndex = 88;
            this.btnSarfDegistir.Text = "Sarf Değiştir";
            this.btnSarfDegistir.Click += new System.EventHandler(this.btnSarfDegistir_Click);
            // 
            // btnSecveDevamEt
            // 
            this.btnSecveDevamEt.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSecveDevamEt.Location = new System.Drawing.Point(3, 3);
            this.btnSecveDevamEt.Name = "btnSecveDevamEt";
            this.btnSecveDevamEt.Size = new System.Drawing.Size(183, 32);
            this.btnSecveDevamEt.TabIndex = 86;
            this.btnSecveDevamEt.Text = "Seçili Evrağı Sevket";
            this.btnSecveDevamEt.Click += new System.EventHandler(this.btnSecveDevamEt_Click);
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderTeslimMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSiparisKalan);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSorumlulukMerkezi);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(2, 63);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 178);
            this.lvListeUstBilgi.TabIndex = 85;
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
            this.columnHeaderSatirNo.Width = 0;
            // 
            // columnHeaderTeslimMiktar
            // 
            this.columnHeaderTeslimMiktar.Text = "Teslim Miktar";
            this.columnHeaderTeslimMiktar.Width = 60;
            // 
            // columnHeaderSiparisKalan
            // 
            this.columnHeaderSiparisKalan.Text = "Kalan";
            this.columnHeaderSiparisKalan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderSiparisKalan.Width = 60;
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(192, 3);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Controls.Add(this.panel2);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(227, 244);
            this.tabPage3.Text = "SarfDeğiş";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panel3.Controls.Add(this.txtYeniStokAdi);
            this.panel3.Controls.Add(this.btnSarfiDegistir);
            this.panel3.Controls.Add(this.btnYeniStokSec);
            this.panel3.Controls.Add(this.txtYeniStokKodu);
            this.panel3.Controls.Add(this.lblYeniStokAdi);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Location = new System.Drawing.Point(0, 101);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(227, 143);
            // 
            // txtYeniStokAdi
            // 
            this.txtYeniStokAdi.Location = new System.Drawing.Point(86, 1);
            this.txtYeniStokAdi.Name = "txtYeniStokAdi";
            this.txtYeniStokAdi.Size = new System.Drawing.Size(97, 23);
            this.txtYeniStokAdi.TabIndex = 6;
            this.txtYeniStokAdi.Visible = false;
            this.txtYeniStokAdi.TextChanged += new System.EventHandler(this.txtYeniStokAdi_TextChanged);
            // 
            // btnSarfiDegistir
            // 
            this.btnSarfiDegistir.Location = new System.Drawing.Point(4, 52);
            this.btnSarfiDegistir.Name = "btnSarfiDegistir";
            this.btnSarfiDegistir.Size = new System.Drawing.Size(220, 20);
            this.btnSarfiDegistir.TabIndex = 5;
            this.btnSarfiDegistir.Text = "Sarf Değiştir";
            this.btnSarfiDegistir.Click += new System.EventHandler(this.btnSarfiDegistir_Click);
            // 
            // btnYeniStokSec
            // 
            this.btnYeniStokSec.Location = new System.Drawing.Point(189, 26);
            this.btnYeniStokSec.Name = "btnYeniStokSec";
            this.btnYeniStokSec.Size = new System.Drawing.Size(32, 20);
            this.btnYeniStokSec.TabIndex = 4;
            this.btnYeniStokSec.Text = "?";
            this.btnYeniStokSec.Click += new System.EventHandler(this.btnYeniStokSec_Click);
            // 
            // txtYeniStokKodu
            // 
            this.txtYeniStokKodu.Location = new System.Drawing.Point(4, 25);
            this.txtYeniStokKodu.Name = "txtYeniStokKodu";
            this.txtYeniStokKodu.Size = new System.Drawing.Size(179, 23);
            this.txtYeniStokKodu.TabIndex = 3;
            // 
            // lblYeniStokAdi
            // 
            this.lblYeniStokAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblYeniStokAdi.Location = new System.Drawing.Point(0, 75);
            this.lblYeniStokAdi.Name = "lblYeniStokAdi";
            this.lblYeniStokAdi.Size = new System.Drawing.Size(221, 68);
            this.lblYeniStokAdi.Text = "Yeni Stok Adı";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(4, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 20);
            this.label5.Text = "Yeni Stok :";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.lblAnaStokKodu);
            this.panel2.Controls.Add(this.lblAnaStokAdi);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 100);
            // 
            // lblAnaStokKodu
            // 
            this.lblAnaStokKodu.Location = new System.Drawing.Point(74, 2);
            this.lblAnaStokKodu.Name = "lblAnaStokKodu";
            this.lblAnaStokKodu.Size = new System.Drawing.Size(153, 20);
            this.lblAnaStokKodu.Text = "Stok Kodu Seçiniz";
            // 
            // lblAnaStokAdi
            // 
            this.lblAnaStokAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblAnaStokAdi.Location = new System.Drawing.Point(3, 22);
            this.lblAnaStokAdi.Name = "lblAnaStokAdi";
            this.lblAnaStokAdi.Size = new System.Drawing.Size(221, 72);
            this.lblAnaStokAdi.Text = "Stok Kodu Seçiniz";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 20);
            this.label3.Text = "Stok Kodu :";
            // 
            // columnHeaderSorumlukMerkezi
            // 
            this.columnHeaderSorumlukMerkezi.Text = "SM";
            this.columnHeaderSorumlukMerkezi.Width = 60;
            // 
            // columnHeaderSorumlulukMerkezi
            // 
            this.columnHeaderSorumlulukMerkezi.Text = "SM";
            this.columnHeaderSorumlulukMerkezi.Width = 60;
            // 
            // frmTerminalKontrolluUretimBaslangicSarfVerme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalKontrolluUretimBaslangicSarfVerme";
            this.Text = "SEVK EVRAĞINI SEÇİNİZ";
            this.Load += new System.EventHandler(this.frmTerminalKontrolluUretimBaslangicSarfVerme_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureKapat;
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
        private System.Windows.Forms.PictureBox pictureBoxIsEmriSec;
        private System.Windows.Forms.TextBox txtIsEmri;
        private System.Windows.Forms.Label label11;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.TextBox txtOzelKod;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ColumnHeader columnHeaderSiparisKalan;
        private System.Windows.Forms.PictureBox pictureBoxProjeKoduAra;
        private System.Windows.Forms.TextBox txtProjeKodu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ComboBox cmbGonderecekDepo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSarfDegistir;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblAnaStokKodu;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnSarfiDegistir;
        private System.Windows.Forms.Button btnYeniStokSec;
        private System.Windows.Forms.TextBox txtYeniStokKodu;
        private System.Windows.Forms.Label lblYeniStokAdi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblAnaStokAdi;
        private System.Windows.Forms.TextBox txtYeniStokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderSorumlukMerkezi;
        private System.Windows.Forms.ColumnHeader columnHeaderSorumlulukMerkezi;

    }
}
