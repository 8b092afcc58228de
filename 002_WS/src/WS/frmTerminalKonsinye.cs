/*
 * Builds the form's five-tab layout of inputs, lists and buttons, and wires control events to
 * handler methods.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Microsoft.WindowsCE.Forms;


namespace WS
{
    public partial class frmTerminalKonsinye : Form
    {
        /// <summary>
        /// Layout stays suspended while controls are added and placed, then resumes once at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalKonsinye));
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            panel1 = new Panel();
            txtBelgeNo = new TextBox();
            label21 = new Label();
            pictureBoxEvrakKilitle = new PictureBox();
            label19 = new Label();
            cmbSorumlukMerkezi = new ComboBox();
            cmbPlasiyer = new ComboBox();
            label18 = new Label();
            cmbYazicilar = new ComboBox();
            label10 = new Label();
            cmbEtiketTipi = new ComboBox();
            label7 = new Label();
            btnSevkEtiketiBas = new Button();
            pictureBoxMusteriSec = new PictureBox();
            txtMusteriKodu = new TextBox();
            label11 = new Label();
            txtEvrakSeri = new TextBox();
            pictureKapat = new PictureBox();
            pictureKlavye2 = new PictureBox();
            label3 = new Label();
            cmbDepo = new ComboBox();
            dtEvrakTarihi = new DateTimePicker();
            label2 = new Label();
            label1 = new Label();
            btnFisNoIleri = new Button();
            btnFisNoGeri = new Button();
            btnYeniFis = new Button();
            txtEvrakSira = new intTextBox();
            tabPage2 = new TabPage();
            panel2 = new Panel();
            lblDepodakiMiktar = new Label();
            pictureBoxProjeKoduSec = new PictureBox();
            txtProjeKodu = new TextBox();
            label22 = new Label();
            dtpSKT = new DateTimePicker();
            label15 = new Label();
            chkSil = new CheckBox();
            btnSon5AlisSatis = new Button();
            txtUreticiKodu = new TextBox();
            pictureBoxYeniStok = new PictureBox();
            txtFiyat = new txtFloatTextBox();
            label16 = new Label();
            txtKoliNo = new intTextBox();
            label4 = new Label();
            btnDinamikDepo = new Button();
            lblBirimAdi = new Label();
            pictureKlavye = new PictureBox();
            btnEkle = new Button();
            txtAdresKodu = new TextBox();
            label9 = new Label();
            txtMiktar = new txtFloatTextBox();
            label8 = new Label();
            txtLotNo = new intTextBox();
            label6 = new Label();
            txtPartiKodu = new TextBox();
            pictureBox1 = new PictureBox();
            txtStokAdi = new TextBox();
            txtStokKodu = new TextBox();
            pictureBarkod = new PictureBox();
            txtBarkod = new TextBox();
            txtCevrim = new txtFloatTextBox();
            label12 = new Label();
            label5 = new Label();
            tabPage3 = new TabPage();
            panel3 = new Panel();
            btnYuklemeBilgileri = new Button();
            lvListeUstBilgi = new ListView();
            columnHeaderID = new ColumnHeader();
            columnHeaderStokKodu = new ColumnHeader();
            columnHeaderSokAdi = new ColumnHeader();
            columnHeaderMiktar = new ColumnHeader();
            columnHeaderParti = new ColumnHeader();
            columnHeaderLot = new ColumnHeader();
            columnHeaderSatirNo = new ColumnHeader();
            columnHeaderGuid = new ColumnHeader();
            lblSatirSil = new Label();
            cmbYazicilar2 = new ComboBox();
            btnMiktarDegistir = new Button();
            txtYeniMiktar = new txtFloatTextBox();
            btnYazdirEtiket = new Button();
            txtEtiketMiktari = new intTextBox();
            cmbEtiketTipi2 = new ComboBox();
            pictureSatirSil = new PictureBox();
            label17 = new Label();
            label20 = new Label();
            tabPage4 = new TabPage();
            btnEtiketBasimEvragi = new Button();
            btnCE = new Button();
            btnArama = new Button();
            txtStokAdiArama = new TextBox();
            txtStokKoduArama = new TextBox();
            label13 = new Label();
            lvListeStokArama = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            btnDevam = new Button();
            lvPartiLot = new ListView();
            chPartiKodu = new ColumnHeader();
            chLotNo = new ColumnHeader();
            chSKT = new ColumnHeader();
            tabPage5 = new TabPage();
            panel4 = new Panel();
            btnCariAramaTemizle = new Button();
            btnCariAra = new Button();
            txtUnvan = new TextBox();
            txtCariKodu = new TextBox();
            label14 = new Label();
            lvListeMusteri = new ListView();
            columnHeader4 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader10 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            btnCariSecDevamEt = new Button();
            lvListeAdresler = new ListView();
            columnHeader7 = new ColumnHeader();
            columnHeader8 = new ColumnHeader();
            inputPanel1 = new InputPanel(components);
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            panel1.SuspendLayout();
            tabPage2.SuspendLayout();
            panel2.SuspendLayout();
            tabPage3.SuspendLayout();
            panel3.SuspendLayout();
            tabPage4.SuspendLayout();
            tabPage5.SuspendLayout();
            panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Location = new Point(3, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(235, 272);
            tabControl1.TabIndex = 0;
            tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(panel1);
            tabPage1.Location = new Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new Size(227, 243);
            tabPage1.Text = "Fiş";
            // 
            // panel1
            // 
            panel1.BackColor = Color.DarkGray;
            panel1.Controls.Add(txtBelgeNo);
            panel1.Controls.Add(label21);
            panel1.Controls.Add(pictureBoxEvrakKilitle);
            panel1.Controls.Add(label19);
            panel1.Controls.Add(cmbSorumlukMerkezi);
            panel1.Controls.Add(cmbPlasiyer);
            panel1.Controls.Add(label18);
            panel1.Controls.Add(cmbYazicilar);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(cmbEtiketTipi);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(btnSevkEtiketiBas);
            panel1.Controls.Add(pictureBoxMusteriSec);
            panel1.Controls.Add(txtMusteriKodu);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(txtEvrakSeri);
            panel1.Controls.Add(pictureKapat);
            panel1.Controls.Add(pictureKlavye2);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(cmbDepo);
            panel1.Controls.Add(dtEvrakTarihi);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(btnFisNoIleri);
            panel1.Controls.Add(btnFisNoGeri);
            panel1.Controls.Add(btnYeniFis);
            panel1.Controls.Add(txtEvrakSira);
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(227, 243);
            // 
            // txtBelgeNo
            // 
            txtBelgeNo.BackColor = Color.FromArgb(255, 255, 192);
            txtBelgeNo.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            txtBelgeNo.Location = new Point(78, 44);
            txtBelgeNo.Name = "txtBelgeNo";
            txtBelgeNo.Size = new Size(145, 19);
            txtBelgeNo.TabIndex = 117;
            // 
            // label21
            // 
            label21.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            label21.Location = new Point(2, 44);
            label21.Name = "label21";
            label21.Size = new Size(77, 20);
            label21.Text = "Belge No :";
            // 
            // pictureBoxEvrakKilitle
            // 
            pictureBoxEvrakKilitle.BackColor = Color.AliceBlue;
            pictureBoxEvrakKilitle.Image = (Image)resources.GetObject("pictureBoxEvrakKilitle.Image");
            pictureBoxEvrakKilitle.Location = new Point(4, 216);
            pictureBoxEvrakKilitle.Name = "pictureBoxEvrakKilitle";
            pictureBoxEvrakKilitle.Size = new Size(24, 24);
            pictureBoxEvrakKilitle.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxEvrakKilitle.Click += new EventHandler(pictureBoxEvrakKilitle_Click_1);
            // 
            // label19
            // 
            label19.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            label19.Location = new Point(1, 144);
            label19.Name = "label19";
            label19.Size = new Size(46, 20);
            label19.Text = "SRM:";
            // 
            // cmbSorumlukMerkezi
            // 
            cmbSorumlukMerkezi.BackColor = Color.White;
            cmbSorumlukMerkezi.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            cmbSorumlukMerkezi.Location = new Point(46, 142);
            cmbSorumlukMerkezi.Name = "cmbSorumlukMerkezi";
            cmbSorumlukMerkezi.Size = new Size(178, 19);
            cmbSorumlukMerkezi.TabIndex = 104;
            cmbSorumlukMerkezi.SelectedIndexChanged += new EventHandler(cmbSorumlukMerkezi_SelectedIndexChanged);
            // 
            // cmbPlasiyer
            // 
            cmbPlasiyer.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            cmbPlasiyer.Location = new Point(46, 103);
            cmbPlasiyer.Name = "cmbPlasiyer";
            cmbPlasiyer.Size = new Size(178, 19);
            cmbPlasiyer.TabIndex = 102;
            cmbPlasiyer.SelectedIndexChanged += new EventHandler(cmbPlasiyer_SelectedIndexChanged);
            // 
            // label18
            // 
            label18.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            label18.Location = new Point(1, 105);
            label18.Name = "label18";
            label18.Size = new Size(48, 20);
            label18.Text = "Pls:";
            // 
            // cmbYazicilar
            // 
            cmbYazicilar.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            cmbYazicilar.Location = new Point(3, 195);
            cmbYazicilar.Name = "cmbYazicilar";
            cmbYazicilar.Size = new Size(221, 19);
            cmbYazicilar.TabIndex = 90;
            // 
            // label10
            // 
            label10.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label10.Location = new Point(3, 181);
            label10.Name = "label10";
            label10.Size = new Size(221, 15);
            label10.Text = "Yazıcı Seçiniz";
            // 
            // cmbEtiketTipi
            // 
            cmbEtiketTipi.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            cmbEtiketTipi.Location = new Point(46, 162);
            cmbEtiketTipi.Name = "cmbEtiketTipi";
            cmbEtiketTipi.Size = new Size(178, 19);
            cmbEtiketTipi.TabIndex = 89;
            // 
            // label7
            // 
            label7.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label7.Location = new Point(2, 164);
            label7.Name = "label7";
            label7.Size = new Size(45, 15);
            label7.Text = "Tipi :";
            // 
            // btnSevkEtiketiBas
            // 
            btnSevkEtiketiBas.Location = new Point(46, 217);
            btnSevkEtiketiBas.Name = "btnSevkEtiketiBas";
            btnSevkEtiketiBas.Size = new Size(140, 24);
            btnSevkEtiketiBas.TabIndex = 77;
            btnSevkEtiketiBas.Text = "Sevkiyat Etiketi Bas";
            btnSevkEtiketiBas.Click += new EventHandler(btnSevkEtiketiBas_Click);
            // 
            // pictureBoxMusteriSec
            // 
            pictureBoxMusteriSec.Image = (Image)resources.GetObject("pictureBoxMusteriSec.Image");
            pictureBoxMusteriSec.Location = new Point(206, 85);
            pictureBoxMusteriSec.Name = "pictureBoxMusteriSec";
            pictureBoxMusteriSec.Size = new Size(19, 19);
            pictureBoxMusteriSec.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxMusteriSec.Click += new EventHandler(pictureBoxMusteriSec_Click);
            // 
            // txtMusteriKodu
            // 
            txtMusteriKodu.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            txtMusteriKodu.Location = new Point(47, 85);
            txtMusteriKodu.Name = "txtMusteriKodu";
            txtMusteriKodu.Size = new Size(148, 19);
            txtMusteriKodu.TabIndex = 70;
            txtMusteriKodu.TextChanged += new EventHandler(txtMusteriKodu_TextChanged);
            txtMusteriKodu.KeyDown += new KeyEventHandler(txtMusteriKodu_KeyDown);
            // 
            // label11
            // 
            label11.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            label11.Location = new Point(1, 86);
            label11.Name = "label11";
            label11.Size = new Size(48, 20);
            label11.Text = "Cari:";
            // 
            // txtEvrakSeri
            // 
            txtEvrakSeri.BackColor = Color.White;
            txtEvrakSeri.Location = new Point(5, 19);
            txtEvrakSeri.Name = "txtEvrakSeri";
            txtEvrakSeri.Size = new Size(52, 23);
            txtEvrakSeri.TabIndex = 59;
            txtEvrakSeri.KeyDown += new KeyEventHandler(txtEvrakSeri_KeyDown);
            txtEvrakSeri.LostFocus += new EventHandler(txtEvrakSeri_LostFocus);
            // 
            // pictureKapat
            // 
            pictureKapat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pictureKapat.Image = (Image)resources.GetObject("pictureKapat.Image");
            pictureKapat.Location = new Point(192, 217);
            pictureKapat.Name = "pictureKapat";
            pictureKapat.Size = new Size(24, 24);
            pictureKapat.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureKapat.Click += new EventHandler(pictureKapat_Click);
            // 
            // pictureKlavye2
            // 
            pictureKlavye2.Image = (Image)resources.GetObject("pictureKlavye2.Image");
            pictureKlavye2.Location = new Point(197, -3);
            pictureKlavye2.Name = "pictureKlavye2";
            pictureKlavye2.Size = new Size(28, 24);
            pictureKlavye2.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureKlavye2.Click += new EventHandler(pictureKlavye_Click);
            // 
            // label3
            // 
            label3.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            label3.Location = new Point(0, 125);
            label3.Name = "label3";
            label3.Size = new Size(46, 20);
            label3.Text = "Depo:";
            // 
            // cmbDepo
            // 
            cmbDepo.BackColor = Color.White;
            cmbDepo.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            cmbDepo.Location = new Point(46, 122);
            cmbDepo.Name = "cmbDepo";
            cmbDepo.Size = new Size(178, 19);
            cmbDepo.TabIndex = 41;
            cmbDepo.SelectedIndexChanged += new EventHandler(cmbDepo_SelectedIndexChanged);
            // 
            // dtEvrakTarihi
            // 
            dtEvrakTarihi.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            dtEvrakTarihi.Format = DateTimePickerFormat.Short;
            dtEvrakTarihi.Location = new Point(47, 65);
            dtEvrakTarihi.Name = "dtEvrakTarihi";
            dtEvrakTarihi.Size = new Size(177, 20);
            dtEvrakTarihi.TabIndex = 40;
            // 
            // label2
            // 
            label2.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            label2.Location = new Point(1, 66);
            label2.Name = "label2";
            label2.Size = new Size(56, 20);
            label2.Text = "Tarih";
            // 
            // label1
            // 
            label1.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            label1.Location = new Point(3, 2);
            label1.Name = "label1";
            label1.Size = new Size(192, 16);
            label1.Text = "Evrak Numarası";
            // 
            // btnFisNoIleri
            // 
            btnFisNoIleri.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnFisNoIleri.Location = new Point(201, 19);
            btnFisNoIleri.Name = "btnFisNoIleri";
            btnFisNoIleri.Size = new Size(23, 23);
            btnFisNoIleri.TabIndex = 35;
            btnFisNoIleri.Text = ">";
            btnFisNoIleri.Click += new EventHandler(btnFisNoIleri_Click);
            // 
            // btnFisNoGeri
            // 
            btnFisNoGeri.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnFisNoGeri.Location = new Point(155, 19);
            btnFisNoGeri.Name = "btnFisNoGeri";
            btnFisNoGeri.Size = new Size(23, 23);
            btnFisNoGeri.TabIndex = 34;
            btnFisNoGeri.Text = "<";
            btnFisNoGeri.Click += new EventHandler(btnFisNoGeri_Click);
            // 
            // btnYeniFis
            // 
            btnYeniFis.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnYeniFis.Location = new Point(178, 19);
            btnYeniFis.Name = "btnYeniFis";
            btnYeniFis.Size = new Size(23, 23);
            btnYeniFis.TabIndex = 33;
            btnYeniFis.Text = "Y";
            btnYeniFis.Click += new EventHandler(btnYeniFis_Click);
            // 
            // txtEvrakSira
            // 
            txtEvrakSira.BackColor = Color.FromArgb(255, 255, 192);
            txtEvrakSira.Location = new Point(58, 19);
            txtEvrakSira.Name = "txtEvrakSira";
            txtEvrakSira.Size = new Size(97, 23);
            txtEvrakSira.TabIndex = 9;
            txtEvrakSira.Text = "0";
            txtEvrakSira.TextAlign = HorizontalAlignment.Right;
            txtEvrakSira.LostFocus += new EventHandler(txtEvrakSira_LostFocus);
            txtEvrakSira.KeyDown += new KeyEventHandler(txtEvrakSira_KeyDown);
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(panel2);
            tabPage2.Location = new Point(4, 25);
            tabPage2.Name = "tabPage2";
            tabPage2.Size = new Size(227, 243);
            tabPage2.Text = "İşlem";
            // 
            // panel2
            // 
            panel2.BackColor = Color.Gainsboro;
            panel2.Controls.Add(lblDepodakiMiktar);
            panel2.Controls.Add(pictureBoxProjeKoduSec);
            panel2.Controls.Add(txtProjeKodu);
            panel2.Controls.Add(label22);
            panel2.Controls.Add(dtpSKT);
            panel2.Controls.Add(label15);
            panel2.Controls.Add(chkSil);
            panel2.Controls.Add(btnSon5AlisSatis);
            panel2.Controls.Add(txtUreticiKodu);
            panel2.Controls.Add(pictureBoxYeniStok);
            panel2.Controls.Add(txtFiyat);
            panel2.Controls.Add(label16);
            panel2.Controls.Add(txtKoliNo);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(btnDinamikDepo);
            panel2.Controls.Add(lblBirimAdi);
            panel2.Controls.Add(pictureKlavye);
            panel2.Controls.Add(btnEkle);
            panel2.Controls.Add(txtAdresKodu);
            panel2.Controls.Add(label9);
            panel2.Controls.Add(txtMiktar);
            panel2.Controls.Add(label8);
            panel2.Controls.Add(txtLotNo);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(txtPartiKodu);
            panel2.Controls.Add(pictureBox1);
            panel2.Controls.Add(txtStokAdi);
            panel2.Controls.Add(txtStokKodu);
            panel2.Controls.Add(pictureBarkod);
            panel2.Controls.Add(txtBarkod);
            panel2.Controls.Add(txtCevrim);
            panel2.Controls.Add(label12);
            panel2.Controls.Add(label5);
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(227, 243);
            // 
            // lblDepodakiMiktar
            // 
            lblDepodakiMiktar.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            lblDepodakiMiktar.ForeColor = Color.FromArgb(192, 0, 0);
            lblDepodakiMiktar.Location = new Point(94, 191);
            lblDepodakiMiktar.Name = "lblDepodakiMiktar";
            lblDepodakiMiktar.Size = new Size(62, 16);
            lblDepodakiMiktar.Text = "0.0000";
            lblDepodakiMiktar.TextAlign = ContentAlignment.TopRight;
            // 
            // pictureBoxProjeKoduSec
            // 
            pictureBoxProjeKoduSec.BackColor = Color.White;
            pictureBoxProjeKoduSec.Image = (Image)resources.GetObject("pictureBoxProjeKoduSec.Image");
            pictureBoxProjeKoduSec.Location = new Point(108, 209);
            pictureBoxProjeKoduSec.Name = "pictureBoxProjeKoduSec";
            pictureBoxProjeKoduSec.Size = new Size(28, 24);
            pictureBoxProjeKoduSec.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxProjeKoduSec.Click += new EventHandler(pictureBoxProjeKoduSec_Click);
            // 
            // txtProjeKodu
            // 
            txtProjeKodu.BackColor = Color.FromArgb(255, 255, 192);
            txtProjeKodu.Location = new Point(46, 210);
            txtProjeKodu.MaxLength = 20;
            txtProjeKodu.Name = "txtProjeKodu";
            txtProjeKodu.Size = new Size(62, 23);
            txtProjeKodu.TabIndex = 215;
            // 
            // label22
            // 
            label22.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label22.Location = new Point(2, 213);
            label22.Name = "label22";
            label22.Size = new Size(46, 15);
            label22.Text = "Proje:";
            // 
            // dtpSKT
            // 
            dtpSKT.Location = new Point(46, 117);
            dtpSKT.Name = "dtpSKT";
            dtpSKT.Size = new Size(178, 24);
            dtpSKT.TabIndex = 198;
            // 
            // label15
            // 
            label15.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            label15.Location = new Point(2, 118);
            label15.Name = "label15";
            label15.Size = new Size(45, 20);
            label15.Text = "SKT";
            // 
            // chkSil
            // 
            chkSil.Location = new Point(179, 51);
            chkSil.Name = "chkSil";
            chkSil.Size = new Size(42, 20);
            chkSil.TabIndex = 182;
            chkSil.Text = "Sil";
            chkSil.CheckStateChanged += new EventHandler(chkSil_CheckStateChanged_1);
            // 
            // btnSon5AlisSatis
            // 
            btnSon5AlisSatis.Location = new Point(156, 73);
            btnSon5AlisSatis.Name = "btnSon5AlisSatis";
            btnSon5AlisSatis.Size = new Size(71, 20);
            btnSon5AlisSatis.TabIndex = 167;
            btnSon5AlisSatis.Text = "Son 5 A/S";
            btnSon5AlisSatis.Click += new EventHandler(btnSon5AlisSatis_Click);
            // 
            // txtUreticiKodu
            // 
            txtUreticiKodu.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            txtUreticiKodu.Location = new Point(46, 74);
            txtUreticiKodu.Name = "txtUreticiKodu";
            txtUreticiKodu.Size = new Size(109, 18);
            txtUreticiKodu.TabIndex = 152;
            // 
            // pictureBoxYeniStok
            // 
            pictureBoxYeniStok.Image = (Image)resources.GetObject("pictureBoxYeniStok.Image");
            pictureBoxYeniStok.Location = new Point(196, 26);
            pictureBoxYeniStok.Name = "pictureBoxYeniStok";
            pictureBoxYeniStok.Size = new Size(28, 24);
            pictureBoxYeniStok.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxYeniStok.Click += new EventHandler(pictureBoxYeniStok_Click);
            // 
            // txtFiyat
            // 
            txtFiyat.Location = new Point(46, 167);
            txtFiyat.Name = "txtFiyat";
            txtFiyat.Size = new Size(62, 20);
            txtFiyat.TabIndex = 138;
            // 
            // label16
            // 
            label16.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label16.Location = new Point(1, 171);
            label16.Name = "label16";
            label16.Size = new Size(46, 15);
            label16.Text = "Fiyat:";
            // 
            // txtKoliNo
            // 
            txtKoliNo.Location = new Point(46, 189);
            txtKoliNo.Name = "txtKoliNo";
            txtKoliNo.Size = new Size(42, 20);
            txtKoliNo.TabIndex = 81;
            txtKoliNo.Text = "1";
            // 
            // label4
            // 
            label4.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label4.Location = new Point(1, 191);
            label4.Name = "label4";
            label4.Size = new Size(46, 15);
            label4.Text = "Koli No:";
            // 
            // btnDinamikDepo
            // 
            btnDinamikDepo.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnDinamikDepo.Location = new Point(161, 142);
            btnDinamikDepo.Name = "btnDinamikDepo";
            btnDinamikDepo.Size = new Size(63, 23);
            btnDinamikDepo.TabIndex = 70;
            btnDinamikDepo.Text = "DDEP";
            btnDinamikDepo.Click += new EventHandler(btnDinamikDepo_Click);
            // 
            // lblBirimAdi
            // 
            lblBirimAdi.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            lblBirimAdi.Location = new Point(111, 146);
            lblBirimAdi.Name = "lblBirimAdi";
            lblBirimAdi.Size = new Size(44, 15);
            lblBirimAdi.Text = "AD";
            // 
            // pictureKlavye
            // 
            pictureKlavye.Image = (Image)resources.GetObject("pictureKlavye.Image");
            pictureKlavye.Location = new Point(196, 1);
            pictureKlavye.Name = "pictureKlavye";
            pictureKlavye.Size = new Size(28, 24);
            pictureKlavye.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureKlavye.Click += new EventHandler(pictureKlavye_Click);
            // 
            // btnEkle
            // 
            btnEkle.Location = new Point(161, 190);
            btnEkle.Name = "btnEkle";
            btnEkle.Size = new Size(63, 23);
            btnEkle.TabIndex = 47;
            btnEkle.Text = "Ekle";
            btnEkle.Click += new EventHandler(btnEkle_Click);
            // 
            // txtAdresKodu
            // 
            txtAdresKodu.BackColor = Color.FromArgb(255, 192, 255);
            txtAdresKodu.Location = new Point(161, 165);
            txtAdresKodu.MaxLength = 20;
            txtAdresKodu.Name = "txtAdresKodu";
            txtAdresKodu.Size = new Size(63, 23);
            txtAdresKodu.TabIndex = 31;
            txtAdresKodu.GotFocus += new EventHandler(txtAdresKodu_GotFocus);
            txtAdresKodu.KeyDown += new KeyEventHandler(txtAdresKodu_KeyDown);
            // 
            // label9
            // 
            label9.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label9.Location = new Point(108, 171);
            label9.Name = "label9";
            label9.Size = new Size(46, 15);
            label9.Text = "Adres";
            // 
            // txtMiktar
            // 
            txtMiktar.BackColor = Color.FromArgb(255, 255, 192);
            txtMiktar.Location = new Point(46, 142);
            txtMiktar.Name = "txtMiktar";
            txtMiktar.Size = new Size(62, 23);
            txtMiktar.TabIndex = 26;
            txtMiktar.Text = "0";
            txtMiktar.TextAlign = HorizontalAlignment.Right;
            txtMiktar.KeyDown += new KeyEventHandler(txtMiktar_KeyDown);
            // 
            // label8
            // 
            label8.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label8.Location = new Point(2, 146);
            label8.Name = "label8";
            label8.Size = new Size(46, 15);
            label8.Text = "Miktar";
            // 
            // txtLotNo
            // 
            txtLotNo.BackColor = Color.FromArgb(255, 255, 192);
            txtLotNo.Location = new Point(179, 93);
            txtLotNo.Name = "txtLotNo";
            txtLotNo.Size = new Size(44, 23);
            txtLotNo.TabIndex = 20;
            txtLotNo.Text = "0";
            txtLotNo.TextAlign = HorizontalAlignment.Right;
            txtLotNo.KeyDown += new KeyEventHandler(txtLotNo_KeyDown);
            // 
            // label6
            // 
            label6.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label6.Location = new Point(3, 97);
            label6.Name = "label6";
            label6.Size = new Size(37, 15);
            label6.Text = "P/Lot";
            // 
            // txtPartiKodu
            // 
            txtPartiKodu.BackColor = Color.FromArgb(255, 255, 192);
            txtPartiKodu.Location = new Point(46, 93);
            txtPartiKodu.MaxLength = 20;
            txtPartiKodu.Name = "txtPartiKodu";
            txtPartiKodu.Size = new Size(128, 23);
            txtPartiKodu.TabIndex = 17;
            txtPartiKodu.KeyDown += new KeyEventHandler(txtPartiKodu_KeyDown);
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(4, 25);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(28, 24);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // txtStokAdi
            // 
            txtStokAdi.BackColor = Color.FromArgb(192, 224, 255);
            txtStokAdi.Location = new Point(4, 50);
            txtStokAdi.MaxLength = 20;
            txtStokAdi.Name = "txtStokAdi";
            txtStokAdi.Size = new Size(173, 23);
            txtStokAdi.TabIndex = 14;
            // 
            // txtStokKodu
            // 
            txtStokKodu.BackColor = Color.FromArgb(255, 255, 192);
            txtStokKodu.Location = new Point(33, 26);
            txtStokKodu.MaxLength = 20;
            txtStokKodu.Name = "txtStokKodu";
            txtStokKodu.Size = new Size(163, 23);
            txtStokKodu.TabIndex = 10;
            txtStokKodu.KeyDown += new KeyEventHandler(txtStokKodu_KeyDown);
            // 
            // pictureBarkod
            // 
            pictureBarkod.Image = (Image)resources.GetObject("pictureBarkod.Image");
            pictureBarkod.Location = new Point(4, 1);
            pictureBarkod.Name = "pictureBarkod";
            pictureBarkod.Size = new Size(28, 24);
            pictureBarkod.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // txtBarkod
            // 
            txtBarkod.BackColor = Color.FromArgb(192, 255, 255);
            txtBarkod.Location = new Point(33, 2);
            txtBarkod.Name = "txtBarkod";
            txtBarkod.Size = new Size(162, 23);
            txtBarkod.TabIndex = 9;
            txtBarkod.GotFocus += new EventHandler(txtBarkod_GotFocus);
            txtBarkod.KeyDown += new KeyEventHandler(txtBarkod_KeyDown);
            // 
            // txtCevrim
            // 
            txtCevrim.Location = new Point(198, 220);
            txtCevrim.Name = "txtCevrim";
            txtCevrim.ReadOnly = true;
            txtCevrim.Size = new Size(23, 20);
            txtCevrim.TabIndex = 68;
            txtCevrim.Text = "1";
            txtCevrim.TextAlign = HorizontalAlignment.Right;
            txtCevrim.Visible = false;
            txtCevrim.TextChanged += new EventHandler(txtCevrim_TextChanged);
            // 
            // label12
            // 
            label12.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label12.Location = new Point(175, 225);
            label12.Name = "label12";
            label12.Size = new Size(20, 15);
            label12.Text = "Çevrim";
            label12.Visible = false;
            // 
            // label5
            // 
            label5.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label5.Location = new Point(2, 78);
            label5.Name = "label5";
            label5.Size = new Size(46, 20);
            label5.Text = "Üretici";
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(panel3);
            tabPage3.Location = new Point(4, 25);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new Size(227, 243);
            tabPage3.Text = "Liste";
            // 
            // panel3
            // 
            panel3.BackColor = Color.Cornsilk;
            panel3.Controls.Add(btnYuklemeBilgileri);
            panel3.Controls.Add(lvListeUstBilgi);
            panel3.Controls.Add(lblSatirSil);
            panel3.Controls.Add(cmbYazicilar2);
            panel3.Controls.Add(btnMiktarDegistir);
            panel3.Controls.Add(txtYeniMiktar);
            panel3.Controls.Add(btnYazdirEtiket);
            panel3.Controls.Add(txtEtiketMiktari);
            panel3.Controls.Add(cmbEtiketTipi2);
            panel3.Controls.Add(pictureSatirSil);
            panel3.Controls.Add(label17);
            panel3.Controls.Add(label20);
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(228, 243);
            // 
            // btnYuklemeBilgileri
            // 
            btnYuklemeBilgileri.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnYuklemeBilgileri.Location = new Point(119, 2);
            btnYuklemeBilgileri.Name = "btnYuklemeBilgileri";
            btnYuklemeBilgileri.Size = new Size(106, 20);
            btnYuklemeBilgileri.TabIndex = 49;
            btnYuklemeBilgileri.Text = "Yükleme Detay";
            btnYuklemeBilgileri.Click += new EventHandler(btnYuklemeBilgileri_Click);
            // 
            // lvListeUstBilgi
            // 
            lvListeUstBilgi.Columns.Add(columnHeaderID);
            lvListeUstBilgi.Columns.Add(columnHeaderStokKodu);
            lvListeUstBilgi.Columns.Add(columnHeaderSokAdi);
            lvListeUstBilgi.Columns.Add(columnHeaderMiktar);
            lvListeUstBilgi.Columns.Add(columnHeaderParti);
            lvListeUstBilgi.Columns.Add(columnHeaderLot);
            lvListeUstBilgi.Columns.Add(columnHeaderSatirNo);
            lvListeUstBilgi.Columns.Add(columnHeaderGuid);
            lvListeUstBilgi.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            lvListeUstBilgi.FullRowSelect = true;
            lvListeUstBilgi.Location = new Point(0, 99);
            lvListeUstBilgi.Name = "lvListeUstBilgi";
            lvListeUstBilgi.Size = new Size(225, 145);
            lvListeUstBilgi.TabIndex = 20;
            lvListeUstBilgi.View = View.Details;
            lvListeUstBilgi.SelectedIndexChanged += new EventHandler(lvListeUstBilgi_SelectedIndexChanged);
            // 
            // columnHeaderID
            // 
            columnHeaderID.Text = "ID";
            columnHeaderID.Width = 0;
            // 
            // columnHeaderStokKodu
            // 
            columnHeaderStokKodu.Text = "StokKodu";
            columnHeaderStokKodu.Width = 50;
            // 
            // columnHeaderSokAdi
            // 
            columnHeaderSokAdi.Text = "StokAdi";
            columnHeaderSokAdi.Width = 113;
            // 
            // columnHeaderMiktar
            // 
            columnHeaderMiktar.Text = "Miktar";
            columnHeaderMiktar.Width = 39;
            // 
            // columnHeaderParti
            // 
            columnHeaderParti.Text = "Parti";
            columnHeaderParti.Width = 62;
            // 
            // columnHeaderLot
            // 
            columnHeaderLot.Text = "Lot";
            columnHeaderLot.Width = 60;
            // 
            // columnHeaderSatirNo
            // 
            columnHeaderSatirNo.Text = "SatirNo";
            columnHeaderSatirNo.Width = 60;
            // 
            // columnHeaderGuid
            // 
            columnHeaderGuid.Text = "sth_Guid";
            columnHeaderGuid.Width = 60;
            // 
            // lblSatirSil
            // 
            lblSatirSil.BackColor = Color.Red;
            lblSatirSil.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            lblSatirSil.ForeColor = Color.White;
            lblSatirSil.Location = new Point(33, 73);
            lblSatirSil.Name = "lblSatirSil";
            lblSatirSil.Size = new Size(192, 23);
            lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            lblSatirSil.Visible = false;
            // 
            // cmbYazicilar2
            // 
            cmbYazicilar2.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            cmbYazicilar2.Location = new Point(119, 28);
            cmbYazicilar2.Name = "cmbYazicilar2";
            cmbYazicilar2.Size = new Size(106, 19);
            cmbYazicilar2.TabIndex = 44;
            // 
            // btnMiktarDegistir
            // 
            btnMiktarDegistir.Location = new Point(168, 52);
            btnMiktarDegistir.Name = "btnMiktarDegistir";
            btnMiktarDegistir.Size = new Size(58, 20);
            btnMiktarDegistir.TabIndex = 36;
            btnMiktarDegistir.Text = "Değiştir";
            btnMiktarDegistir.Click += new EventHandler(btnMiktarDegistir_Click);
            // 
            // txtYeniMiktar
            // 
            txtYeniMiktar.Location = new Point(81, 52);
            txtYeniMiktar.Name = "txtYeniMiktar";
            txtYeniMiktar.Size = new Size(81, 20);
            txtYeniMiktar.TabIndex = 35;
            // 
            // btnYazdirEtiket
            // 
            btnYazdirEtiket.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnYazdirEtiket.Location = new Point(88, 2);
            btnYazdirEtiket.Name = "btnYazdirEtiket";
            btnYazdirEtiket.Size = new Size(27, 20);
            btnYazdirEtiket.TabIndex = 43;
            btnYazdirEtiket.Text = "Yaz";
            btnYazdirEtiket.Click += new EventHandler(btnYazdirEtiket_Click);
            // 
            // txtEtiketMiktari
            // 
            txtEtiketMiktari.Location = new Point(56, 3);
            txtEtiketMiktari.Name = "txtEtiketMiktari";
            txtEtiketMiktari.Size = new Size(28, 20);
            txtEtiketMiktari.TabIndex = 41;
            // 
            // cmbEtiketTipi2
            // 
            cmbEtiketTipi2.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            cmbEtiketTipi2.Location = new Point(4, 28);
            cmbEtiketTipi2.Name = "cmbEtiketTipi2";
            cmbEtiketTipi2.Size = new Size(109, 19);
            cmbEtiketTipi2.TabIndex = 42;
            // 
            // pictureSatirSil
            // 
            pictureSatirSil.Image = (Image)resources.GetObject("pictureSatirSil.Image");
            pictureSatirSil.Location = new Point(4, 71);
            pictureSatirSil.Name = "pictureSatirSil";
            pictureSatirSil.Size = new Size(28, 24);
            pictureSatirSil.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureSatirSil.Visible = false;
            pictureSatirSil.Click += new EventHandler(pictureSatirSil_Click);
            // 
            // label17
            // 
            label17.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label17.Location = new Point(6, 54);
            label17.Name = "label17";
            label17.Size = new Size(78, 20);
            label17.Text = "Yeni Miktar :";
            // 
            // label20
            // 
            label20.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            label20.Location = new Point(4, 4);
            label20.Name = "label20";
            label20.Size = new Size(63, 20);
            label20.Text = "Etk.Mik:";
            // 
            // tabPage4
            // 
            tabPage4.BackColor = Color.WhiteSmoke;
            tabPage4.Controls.Add(btnEtiketBasimEvragi);
            tabPage4.Controls.Add(btnCE);
            tabPage4.Controls.Add(btnArama);
            tabPage4.Controls.Add(txtStokAdiArama);
            tabPage4.Controls.Add(txtStokKoduArama);
            tabPage4.Controls.Add(label13);
            tabPage4.Controls.Add(lvListeStokArama);
            tabPage4.Controls.Add(btnDevam);
            tabPage4.Controls.Add(lvPartiLot);
            tabPage4.Location = new Point(4, 25);
            tabPage4.Name = "tabPage4";
            tabPage4.Size = new Size(227, 243);
            tabPage4.Text = "Arama";
            // 
            // btnEtiketBasimEvragi
            // 
            btnEtiketBasimEvragi.Location = new Point(134, 118);
            btnEtiketBasimEvragi.Name = "btnEtiketBasimEvragi";
            btnEtiketBasimEvragi.Size = new Size(93, 20);
            btnEtiketBasimEvragi.TabIndex = 47;
            btnEtiketBasimEvragi.Text = "Etiket Basım";
            btnEtiketBasimEvragi.Click += new EventHandler(btnEtiketBasimEvragi_Click);
            // 
            // btnCE
            // 
            btnCE.Location = new Point(200, 1);
            btnCE.Name = "btnCE";
            btnCE.Size = new Size(27, 20);
            btnCE.TabIndex = 45;
            btnCE.Text = "C";
            btnCE.Click += new EventHandler(btnCE_Click);
            // 
            // btnArama
            // 
            btnArama.Location = new Point(171, 1);
            btnArama.Name = "btnArama";
            btnArama.Size = new Size(27, 20);
            btnArama.TabIndex = 44;
            btnArama.Text = "?";
            btnArama.Click += new EventHandler(btnArama_Click);
            // 
            // txtStokAdiArama
            // 
            txtStokAdiArama.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            txtStokAdiArama.Location = new Point(105, 1);
            txtStokAdiArama.Name = "txtStokAdiArama";
            txtStokAdiArama.Size = new Size(63, 19);
            txtStokAdiArama.TabIndex = 43;
            txtStokAdiArama.GotFocus += new EventHandler(txtStokAdiArama_GotFocus);
            txtStokAdiArama.KeyDown += new KeyEventHandler(txtStokAdiArama_KeyDown);
            // 
            // txtStokKoduArama
            // 
            txtStokKoduArama.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            txtStokKoduArama.Location = new Point(46, 1);
            txtStokKoduArama.Name = "txtStokKoduArama";
            txtStokKoduArama.Size = new Size(53, 19);
            txtStokKoduArama.TabIndex = 42;
            txtStokKoduArama.GotFocus += new EventHandler(txtStokKoduArama_GotFocus);
            txtStokKoduArama.KeyDown += new KeyEventHandler(txtStokKoduArama_KeyDown);
            // 
            // label13
            // 
            label13.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            label13.Location = new Point(2, 3);
            label13.Name = "label13";
            label13.Size = new Size(45, 17);
            label13.Text = "Kod/Adı :";
            // 
            // lvListeStokArama
            // 
            lvListeStokArama.Columns.Add(columnHeader1);
            lvListeStokArama.Columns.Add(columnHeader2);
            lvListeStokArama.Columns.Add(columnHeader3);
            lvListeStokArama.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            lvListeStokArama.FullRowSelect = true;
            lvListeStokArama.Location = new Point(2, 22);
            lvListeStokArama.Name = "lvListeStokArama";
            lvListeStokArama.Size = new Size(225, 95);
            lvListeStokArama.TabIndex = 41;
            lvListeStokArama.View = View.Details;
            lvListeStokArama.SelectedIndexChanged += new EventHandler(lvListeStokArama_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Stok Kodu";
            columnHeader1.Width = 75;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Adı";
            columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Detay Takip";
            columnHeader3.Width = 60;
            // 
            // btnDevam
            // 
            btnDevam.Location = new Point(3, 118);
            btnDevam.Name = "btnDevam";
            btnDevam.Size = new Size(127, 20);
            btnDevam.TabIndex = 40;
            btnDevam.Text = "Seç ve Devam Et";
            btnDevam.Visible = false;
            btnDevam.Click += new EventHandler(btnDevam_Click);
            // 
            // lvPartiLot
            // 
            lvPartiLot.Columns.Add(chPartiKodu);
            lvPartiLot.Columns.Add(chLotNo);
            lvPartiLot.Columns.Add(chSKT);
            lvPartiLot.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            lvPartiLot.FullRowSelect = true;
            lvPartiLot.Location = new Point(3, 141);
            lvPartiLot.Name = "lvPartiLot";
            lvPartiLot.Size = new Size(221, 99);
            lvPartiLot.TabIndex = 39;
            lvPartiLot.View = View.Details;
            lvPartiLot.SelectedIndexChanged += new EventHandler(lvPartiLot_SelectedIndexChanged);
            // 
            // chPartiKodu
            // 
            chPartiKodu.Text = "Parti Kodu";
            chPartiKodu.Width = 125;
            // 
            // chLotNo
            // 
            chLotNo.Text = "Lot No";
            chLotNo.Width = 100;
            // 
            // chSKT
            // 
            chSKT.Text = "SKT";
            chSKT.Width = 100;
            // 
            // tabPage5
            // 
            tabPage5.Controls.Add(panel4);
            tabPage5.Location = new Point(4, 25);
            tabPage5.Name = "tabPage5";
            tabPage5.Size = new Size(227, 243);
            tabPage5.Text = "Cari";
            // 
            // panel4
            // 
            panel4.BackColor = Color.Gold;
            panel4.Controls.Add(btnCariAramaTemizle);
            panel4.Controls.Add(btnCariAra);
            panel4.Controls.Add(txtUnvan);
            panel4.Controls.Add(txtCariKodu);
            panel4.Controls.Add(label14);
            panel4.Controls.Add(lvListeMusteri);
            panel4.Controls.Add(btnCariSecDevamEt);
            panel4.Controls.Add(lvListeAdresler);
            panel4.Location = new Point(-2, 1);
            panel4.Name = "panel4";
            panel4.Size = new Size(232, 243);
            // 
            // btnCariAramaTemizle
            // 
            btnCariAramaTemizle.Location = new Point(200, 1);
            btnCariAramaTemizle.Name = "btnCariAramaTemizle";
            btnCariAramaTemizle.Size = new Size(27, 20);
            btnCariAramaTemizle.TabIndex = 53;
            btnCariAramaTemizle.Text = "C";
            btnCariAramaTemizle.Click += new EventHandler(btnCariAramaTemizle_Click_1);
            // 
            // btnCariAra
            // 
            btnCariAra.Location = new Point(171, 1);
            btnCariAra.Name = "btnCariAra";
            btnCariAra.Size = new Size(27, 20);
            btnCariAra.TabIndex = 52;
            btnCariAra.Text = "?";
            btnCariAra.Click += new EventHandler(btnCariAra_Click_1);
            // 
            // txtUnvan
            // 
            txtUnvan.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            txtUnvan.Location = new Point(105, 1);
            txtUnvan.Name = "txtUnvan";
            txtUnvan.Size = new Size(63, 19);
            txtUnvan.TabIndex = 51;
            txtUnvan.GotFocus += new EventHandler(txtUnvan_GotFocus);
            txtUnvan.KeyDown += new KeyEventHandler(txtUnvan_KeyDown);
            // 
            // txtCariKodu
            // 
            txtCariKodu.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            txtCariKodu.Location = new Point(46, 1);
            txtCariKodu.Name = "txtCariKodu";
            txtCariKodu.Size = new Size(53, 19);
            txtCariKodu.TabIndex = 50;
            txtCariKodu.GotFocus += new EventHandler(txtCariKodu_GotFocus);
            txtCariKodu.KeyDown += new KeyEventHandler(txtCariKodu_KeyDown);
            // 
            // label14
            // 
            label14.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            label14.Location = new Point(2, 3);
            label14.Name = "label14";
            label14.Size = new Size(45, 17);
            label14.Text = "Kod/Adı :";
            // 
            // lvListeMusteri
            // 
            lvListeMusteri.Columns.Add(columnHeader4);
            lvListeMusteri.Columns.Add(columnHeader5);
            lvListeMusteri.Columns.Add(columnHeader10);
            lvListeMusteri.Columns.Add(columnHeader6);
            lvListeMusteri.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            lvListeMusteri.FullRowSelect = true;
            lvListeMusteri.Location = new Point(2, 22);
            lvListeMusteri.Name = "lvListeMusteri";
            lvListeMusteri.Size = new Size(225, 95);
            lvListeMusteri.TabIndex = 49;
            lvListeMusteri.View = View.Details;
            lvListeMusteri.SelectedIndexChanged += new EventHandler(lvListeMusteri_SelectedIndexChanged_1);
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Cari Kodu";
            columnHeader4.Width = 75;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Ünvan";
            columnHeader5.Width = 150;
            // 
            // columnHeader10
            // 
            columnHeader10.Text = "VDairesi";
            columnHeader10.Width = 60;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "Plasiyer";
            columnHeader6.Width = 60;
            // 
            // btnCariSecDevamEt
            // 
            btnCariSecDevamEt.Location = new Point(2, 118);
            btnCariSecDevamEt.Name = "btnCariSecDevamEt";
            btnCariSecDevamEt.Size = new Size(221, 20);
            btnCariSecDevamEt.TabIndex = 48;
            btnCariSecDevamEt.Text = "Seç ve Devam Et";
            btnCariSecDevamEt.Visible = false;
            btnCariSecDevamEt.Click += new EventHandler(btnCariSecDevamEt_Click_1);
            // 
            // lvListeAdresler
            // 
            lvListeAdresler.Columns.Add(columnHeader7);
            lvListeAdresler.Columns.Add(columnHeader8);
            lvListeAdresler.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            lvListeAdresler.FullRowSelect = true;
            lvListeAdresler.Location = new Point(2, 141);
            lvListeAdresler.Name = "lvListeAdresler";
            lvListeAdresler.Size = new Size(224, 99);
            lvListeAdresler.TabIndex = 47;
            lvListeAdresler.View = View.Details;
            lvListeAdresler.SelectedIndexChanged += new EventHandler(lvListeAdresler_SelectedIndexChanged_1);
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "Adres No";
            columnHeader7.Width = 50;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "Adres";
            columnHeader8.Width = 200;
            // 
            // frmTerminalKonsinye
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(238, 275);
            this.Controls.Add(tabControl1);
            this.Name = "frmTerminalKonsinye";
            this.Text = "İRSALİYE İŞLEMLERİ";
            this.Load += new EventHandler(frmTerminalKonsinye_Load);
            this.Closed += new EventHandler(frmTerminalKonsinye_Closed);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            panel2.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            panel3.ResumeLayout(false);
            tabPage4.ResumeLayout(false);
            tabPage5.ResumeLayout(false);
            panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
