namespace WS
{
    partial class frmTerminalStokGorBT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalStokGorBT));
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabPage4 = new System.Windows.Forms.TabPage();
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
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtFiyatListesi = new WS.intTextBox();
            this.panelDizayn = new System.Windows.Forms.Panel();
            this.pcbYerliUretim = new System.Windows.Forms.PictureBox();
            this.pcbStokBarkodu = new System.Windows.Forms.PictureBox();
            this.lblStokEtiketBasimTarihi = new System.Windows.Forms.Label();
            this.lblStokFiyatDegisiklikTarihi = new System.Windows.Forms.Label();
            this.lblStokBirim = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStokBirimFiyat = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblStokFiyat = new System.Windows.Forms.Label();
            this.lblStokAdi = new System.Windows.Forms.Label();
            this.txtGenelFiyat = new WS.txtFloatTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbBirim = new System.Windows.Forms.ComboBox();
            this.pictureBoxArama = new System.Windows.Forms.PictureBox();
            this.txtDepodakiFiyat = new WS.txtFloatTextBox();
            this.lblDepodakiFiyat = new System.Windows.Forms.Label();
            this.txtDepodakiMiktar = new WS.txtFloatTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBoxYazdir = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblDepodakiFiyati = new System.Windows.Forms.Label();
            this.lblDepodakiMiktar = new System.Windows.Forms.Label();
            this.lblBirimAdi2 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblBirimAdi = new System.Windows.Forms.Label();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.lblBirimAdi4 = new System.Windows.Forms.Label();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lblBirimAdi3 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelDizayn.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnCE);
            this.tabPage4.Controls.Add(this.btnArama);
            this.tabPage4.Controls.Add(this.txtStokAdiArama);
            this.tabPage4.Controls.Add(this.txtStokKoduArama);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.lvListeStokArama);
            this.tabPage4.Controls.Add(this.btnDevam);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(227, 243);
            this.tabPage4.Text = "Arama";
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
            this.lvListeStokArama.Location = new System.Drawing.Point(3, 49);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 190);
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
            this.btnDevam.Location = new System.Drawing.Point(2, 23);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(221, 20);
            this.btnDevam.TabIndex = 40;
            this.btnDevam.Text = "Seç ve Devam Et";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(227, 243);
            this.tabPage3.Text = "Miktarlar";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Cornsilk;
            this.panel3.Controls.Add(this.txtFiyatListesi);
            this.panel3.Controls.Add(this.panelDizayn);
            this.panel3.Controls.Add(this.txtGenelFiyat);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.cmbBirim);
            this.panel3.Controls.Add(this.pictureBoxArama);
            this.panel3.Controls.Add(this.txtDepodakiFiyat);
            this.panel3.Controls.Add(this.lblDepodakiFiyat);
            this.panel3.Controls.Add(this.txtDepodakiMiktar);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.cmbDepo);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 243);
            // 
            // txtFiyatListesi
            // 
            this.txtFiyatListesi.Location = new System.Drawing.Point(106, 0);
            this.txtFiyatListesi.Name = "txtFiyatListesi";
            this.txtFiyatListesi.Size = new System.Drawing.Size(86, 20);
            this.txtFiyatListesi.TabIndex = 99;
            this.txtFiyatListesi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiyatListesi_KeyDown);
            // 
            // panelDizayn
            // 
            this.panelDizayn.BackColor = System.Drawing.Color.White;
            this.panelDizayn.Controls.Add(this.pcbYerliUretim);
            this.panelDizayn.Controls.Add(this.pcbStokBarkodu);
            this.panelDizayn.Controls.Add(this.lblStokEtiketBasimTarihi);
            this.panelDizayn.Controls.Add(this.lblStokFiyatDegisiklikTarihi);
            this.panelDizayn.Controls.Add(this.lblStokBirim);
            this.panelDizayn.Controls.Add(this.label6);
            this.panelDizayn.Controls.Add(this.label2);
            this.panelDizayn.Controls.Add(this.lblStokBirimFiyat);
            this.panelDizayn.Controls.Add(this.label5);
            this.panelDizayn.Controls.Add(this.label4);
            this.panelDizayn.Controls.Add(this.lblStokFiyat);
            this.panelDizayn.Controls.Add(this.lblStokAdi);
            this.panelDizayn.Location = new System.Drawing.Point(-1, 133);
            this.panelDizayn.Name = "panelDizayn";
            this.panelDizayn.Size = new System.Drawing.Size(225, 110);
            this.panelDizayn.Visible = false;
            // 
            // pcbYerliUretim
            // 
            this.pcbYerliUretim.Image = ((System.Drawing.Image)(resources.GetObject("pcbYerliUretim.Image")));
            this.pcbYerliUretim.Location = new System.Drawing.Point(174, 23);
            this.pcbYerliUretim.Name = "pcbYerliUretim";
            this.pcbYerliUretim.Size = new System.Drawing.Size(44, 20);
            this.pcbYerliUretim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pcbStokBarkodu
            // 
            this.pcbStokBarkodu.Location = new System.Drawing.Point(4, 42);
            this.pcbStokBarkodu.Name = "pcbStokBarkodu";
            this.pcbStokBarkodu.Size = new System.Drawing.Size(103, 39);
            this.pcbStokBarkodu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lblStokEtiketBasimTarihi
            // 
            this.lblStokEtiketBasimTarihi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblStokEtiketBasimTarihi.Location = new System.Drawing.Point(104, 91);
            this.lblStokEtiketBasimTarihi.Name = "lblStokEtiketBasimTarihi";
            this.lblStokEtiketBasimTarihi.Size = new System.Drawing.Size(115, 13);
            this.lblStokEtiketBasimTarihi.Text = "Bas.Tar:20.10.2020";
            this.lblStokEtiketBasimTarihi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStokFiyatDegisiklikTarihi
            // 
            this.lblStokFiyatDegisiklikTarihi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblStokFiyatDegisiklikTarihi.Location = new System.Drawing.Point(-3, 91);
            this.lblStokFiyatDegisiklikTarihi.Name = "lblStokFiyatDegisiklikTarihi";
            this.lblStokFiyatDegisiklikTarihi.Size = new System.Drawing.Size(115, 13);
            this.lblStokFiyatDegisiklikTarihi.Text = "FiyTar:20.10.2020";
            this.lblStokFiyatDegisiklikTarihi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStokBirim
            // 
            this.lblStokBirim.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblStokBirim.Location = new System.Drawing.Point(19, 23);
            this.lblStokBirim.Name = "lblStokBirim";
            this.lblStokBirim.Size = new System.Drawing.Size(35, 16);
            this.lblStokBirim.Text = "ADET";
            this.lblStokBirim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 20);
            this.label6.Text = "1";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(85, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 20);
            this.label2.Text = "TL";
            // 
            // lblStokBirimFiyat
            // 
            this.lblStokBirimFiyat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblStokBirimFiyat.Location = new System.Drawing.Point(55, 23);
            this.lblStokBirimFiyat.Name = "lblStokBirimFiyat";
            this.lblStokBirimFiyat.Size = new System.Drawing.Size(42, 20);
            this.lblStokBirimFiyat.Text = "25,90";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(103, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 13);
            this.label5.Text = "Fiyatlara KDV Dahildir.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(195, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 20);
            this.label4.Text = "TL";
            // 
            // lblStokFiyat
            // 
            this.lblStokFiyat.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.lblStokFiyat.Location = new System.Drawing.Point(103, 40);
            this.lblStokFiyat.Name = "lblStokFiyat";
            this.lblStokFiyat.Size = new System.Drawing.Size(101, 37);
            this.lblStokFiyat.Text = "10,95";
            this.lblStokFiyat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStokAdi
            // 
            this.lblStokAdi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblStokAdi.Location = new System.Drawing.Point(6, 6);
            this.lblStokAdi.Name = "lblStokAdi";
            this.lblStokAdi.Size = new System.Drawing.Size(209, 20);
            this.lblStokAdi.Text = "MİGROS ISLAK HAVLU 100\'LÜ";
            // 
            // txtGenelFiyat
            // 
            this.txtGenelFiyat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtGenelFiyat.Location = new System.Drawing.Point(125, 112);
            this.txtGenelFiyat.Name = "txtGenelFiyat";
            this.txtGenelFiyat.Size = new System.Drawing.Size(100, 20);
            this.txtGenelFiyat.TabIndex = 74;
            this.txtGenelFiyat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label11.Location = new System.Drawing.Point(8, 112);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(112, 20);
            this.label11.Text = "Genel Fiyat :";
            // 
            // cmbBirim
            // 
            this.cmbBirim.Location = new System.Drawing.Point(3, 44);
            this.cmbBirim.Name = "cmbBirim";
            this.cmbBirim.Size = new System.Drawing.Size(189, 23);
            this.cmbBirim.TabIndex = 64;
            this.cmbBirim.SelectedIndexChanged += new System.EventHandler(this.cmbBirim_SelectedIndexChanged);
            // 
            // pictureBoxArama
            // 
            this.pictureBoxArama.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxArama.Image")));
            this.pictureBoxArama.Location = new System.Drawing.Point(195, 18);
            this.pictureBoxArama.Name = "pictureBoxArama";
            this.pictureBoxArama.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxArama.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxArama.Click += new System.EventHandler(this.pictureBoxArama_Click);
            // 
            // txtDepodakiFiyat
            // 
            this.txtDepodakiFiyat.BackColor = System.Drawing.Color.Yellow;
            this.txtDepodakiFiyat.Location = new System.Drawing.Point(125, 92);
            this.txtDepodakiFiyat.Name = "txtDepodakiFiyat";
            this.txtDepodakiFiyat.Size = new System.Drawing.Size(100, 20);
            this.txtDepodakiFiyat.TabIndex = 55;
            this.txtDepodakiFiyat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDepodakiFiyat
            // 
            this.lblDepodakiFiyat.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDepodakiFiyat.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblDepodakiFiyat.Location = new System.Drawing.Point(7, 92);
            this.lblDepodakiFiyat.Name = "lblDepodakiFiyat";
            this.lblDepodakiFiyat.Size = new System.Drawing.Size(128, 20);
            this.lblDepodakiFiyat.Text = "Depodaki Fiyat :";
            // 
            // txtDepodakiMiktar
            // 
            this.txtDepodakiMiktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDepodakiMiktar.Location = new System.Drawing.Point(124, 69);
            this.txtDepodakiMiktar.Name = "txtDepodakiMiktar";
            this.txtDepodakiMiktar.Size = new System.Drawing.Size(100, 20);
            this.txtDepodakiMiktar.TabIndex = 44;
            this.txtDepodakiMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(6, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 20);
            this.label1.Text = "Depodaki Miktar:";
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Location = new System.Drawing.Point(3, 19);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(189, 23);
            this.cmbDepo.TabIndex = 41;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 20);
            this.label3.Text = "Fiyat Listesi :";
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
            this.panel2.Controls.Add(this.pictureBoxYazdir);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.lblDepodakiFiyati);
            this.panel2.Controls.Add(this.lblDepodakiMiktar);
            this.panel2.Controls.Add(this.lblBirimAdi2);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.lblBirimAdi);
            this.panel2.Controls.Add(this.pictureKlavye);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.txtStokAdi);
            this.panel2.Controls.Add(this.txtStokKodu);
            this.panel2.Controls.Add(this.pictureBarkod);
            this.panel2.Controls.Add(this.txtBarkod);
            this.panel2.Controls.Add(this.lblBirimAdi4);
            this.panel2.Controls.Add(this.pictureKapat);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.lblBirimAdi3);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 243);
            // 
            // pictureBoxYazdir
            // 
            this.pictureBoxYazdir.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxYazdir.Image")));
            this.pictureBoxYazdir.Location = new System.Drawing.Point(192, 129);
            this.pictureBoxYazdir.Name = "pictureBoxYazdir";
            this.pictureBoxYazdir.Size = new System.Drawing.Size(32, 27);
            this.pictureBoxYazdir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxYazdir.Click += new System.EventHandler(this.pictureBoxYazdir_Click);
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(115, 76);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 20);
            this.label23.Text = "Fyt:";
            this.label23.Visible = false;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(4, 76);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 20);
            this.label22.Text = "Mik:";
            this.label22.Visible = false;
            // 
            // lblDepodakiFiyati
            // 
            this.lblDepodakiFiyati.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDepodakiFiyati.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblDepodakiFiyati.Location = new System.Drawing.Point(156, 76);
            this.lblDepodakiFiyati.Name = "lblDepodakiFiyati";
            this.lblDepodakiFiyati.Size = new System.Drawing.Size(62, 20);
            this.lblDepodakiFiyati.Text = "0.0000";
            this.lblDepodakiFiyati.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDepodakiFiyati.Visible = false;
            // 
            // lblDepodakiMiktar
            // 
            this.lblDepodakiMiktar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDepodakiMiktar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDepodakiMiktar.Location = new System.Drawing.Point(44, 76);
            this.lblDepodakiMiktar.Name = "lblDepodakiMiktar";
            this.lblDepodakiMiktar.Size = new System.Drawing.Size(62, 20);
            this.lblDepodakiMiktar.Text = "0.0000";
            this.lblDepodakiMiktar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDepodakiMiktar.Visible = false;
            // 
            // lblBirimAdi2
            // 
            this.lblBirimAdi2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi2.Location = new System.Drawing.Point(159, 93);
            this.lblBirimAdi2.Name = "lblBirimAdi2";
            this.lblBirimAdi2.Size = new System.Drawing.Size(56, 15);
            this.lblBirimAdi2.Text = "AD";
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(106, 93);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 15);
            this.label19.Text = "2. Birim";
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(54, 93);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new System.Drawing.Size(56, 15);
            this.lblBirimAdi.Text = "AD";
            // 
            // pictureKlavye
            // 
            this.pictureKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye.Image")));
            this.pictureKlavye.Location = new System.Drawing.Point(196, 2);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(3, 93);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 15);
            this.label8.Text = "1. Birim";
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
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.txtStokAdi.Location = new System.Drawing.Point(4, 50);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(191, 23);
            this.txtStokAdi.TabIndex = 14;
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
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
            this.txtBarkod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBarkod.Location = new System.Drawing.Point(33, 2);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(162, 23);
            this.txtBarkod.TabIndex = 9;
            this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // lblBirimAdi4
            // 
            this.lblBirimAdi4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi4.Location = new System.Drawing.Point(156, 111);
            this.lblBirimAdi4.Name = "lblBirimAdi4";
            this.lblBirimAdi4.Size = new System.Drawing.Size(55, 15);
            this.lblBirimAdi4.Text = "AD";
            // 
            // pictureKapat
            // 
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(195, 47);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(106, 111);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(63, 15);
            this.label20.Text = "4. Birim";
            // 
            // lblBirimAdi3
            // 
            this.lblBirimAdi3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi3.Location = new System.Drawing.Point(54, 110);
            this.lblBirimAdi3.Name = "lblBirimAdi3";
            this.lblBirimAdi3.Size = new System.Drawing.Size(56, 15);
            this.lblBirimAdi3.Text = "AD";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(3, 110);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 15);
            this.label18.Text = "3. Birim";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(3, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 272);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // frmTerminalStokGorBT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalStokGorBT";
            this.Text = "Stok Gör";
            this.Load += new System.EventHandler(this.frmTerminalStokGorBT_Load);
            this.tabPage4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panelDizayn.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button btnCE;
        private System.Windows.Forms.Button btnArama;
        private System.Windows.Forms.TextBox txtStokAdiArama;
        private System.Windows.Forms.TextBox txtStokKoduArama;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ListView lvListeStokArama;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnDevam;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel3;
        private intTextBox txtFiyatListesi;
        private txtFloatTextBox txtGenelFiyat;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbBirim;
        private System.Windows.Forms.PictureBox pictureBoxArama;
        private txtFloatTextBox txtDepodakiFiyat;
        private System.Windows.Forms.Label lblDepodakiFiyat;
        private txtFloatTextBox txtDepodakiMiktar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelDizayn;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblDepodakiFiyati;
        private System.Windows.Forms.Label lblDepodakiMiktar;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblBirimAdi3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblBirimAdi2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblBirimAdi;
        private System.Windows.Forms.PictureBox pictureKlavye;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.Label lblBirimAdi4;
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        public int sto_detay_takip = 0;
        public int islemYapilanDepoNo = 0;
        public float cevrim = 1F;
        public float pay1 = 1F;
        public float payda1 = 1F;
        public float payda2 = 1F;
        public float payda3 = 1F;
        public float payda4 = 1F;
        public bool stokBulundumu = false;
        private string secilenStokKodu = "";
        private string secilenStokAdi = "";

        string strInputCharANK = '\x1B' + "Y" + '\x1';
        string strBuff = ' '.ToString();
        string strCR = '\r'.ToString();

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Label lblStokFiyat;
        private System.Windows.Forms.Label lblStokAdi;
        private System.Windows.Forms.PictureBox pcbStokBarkodu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblStokBirimFiyat;
        private System.Windows.Forms.Label lblStokBirim;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblStokEtiketBasimTarihi;
        private System.Windows.Forms.Label lblStokFiyatDegisiklikTarihi;
        private System.Windows.Forms.PictureBox pcbYerliUretim;
        private System.Windows.Forms.PictureBox pictureBoxYazdir;
    }
}
