namespace WS
{
    partial class frmTerminalAnaMenu
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalAnaMenu));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageAna = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.tabPageEticaret = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tabPageStok = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPageDepo = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabPageGiris = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabPageCikis = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tabPageSiparis = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tabPageUretim = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tabPageFason = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.tabPageFatura = new System.Windows.Forms.TabPage();
            this.panelFatura = new System.Windows.Forms.Panel();
            this.tabPageGaranti = new System.Windows.Forms.TabPage();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureKullanici = new System.Windows.Forms.PictureBox();
            this.pictureYeniMesajVar = new System.Windows.Forms.PictureBox();
            this.pictureYeniMesajYok = new System.Windows.Forms.PictureBox();
            this.pictureBoxSifreDegistir = new System.Windows.Forms.PictureBox();
            this.pictureBoxAyarlar = new System.Windows.Forms.PictureBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.lblPilSeviyesi = new System.Windows.Forms.Label();
            this.progressBarPilSeviyesi = new System.Windows.Forms.ProgressBar();
            this.pictureBoxEticaret = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxStok = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBoxDepo = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBoxGiris = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBoxCikis = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBoxSiparis = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBoxUretim = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBoxFason = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBoxFatura = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pictureBoxEvrakListesi = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBoxBakim = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnSürümGuncelle = new System.Windows.Forms.Button();
            this.btnGuncelle = new System.Windows.Forms.Button();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.btnEticaretSiparisToplama = new System.Windows.Forms.Button();
            this.btnEticaretSiparisToplamaBarkodlu = new System.Windows.Forms.Button();
            this.btnEticaretMalKabul = new System.Windows.Forms.Button();
            this.btnEticaretIadeKabul = new System.Windows.Forms.Button();
            this.btnToptanIadeKabul = new System.Windows.Forms.Button();
            this.btnPerakendeIadeCikis = new System.Windows.Forms.Button();
            this.btnEticaretIadeCikisi = new System.Windows.Forms.Button();
            this.btnEticaretSayim = new System.Windows.Forms.Button();
            this.btnEticaretRafDegistirme = new System.Windows.Forms.Button();
            this.btnEticaretDepolarArasiNakliye = new System.Windows.Forms.Button();
            this.btnETicaretGelenNakliyeKontrol = new System.Windows.Forms.Button();
            this.btnDepolarArasiSevkEticaret = new System.Windows.Forms.Button();
            this.btnStokNeredeETicaret = new System.Windows.Forms.Button();
            this.btnSevkiyatEtiketiYazdirETicaret = new System.Windows.Forms.Button();
            this.btnStokKartiIslemleri = new System.Windows.Forms.Button();
            this.btnYeniStok = new System.Windows.Forms.Button();
            this.btnEtiketBasimIslemleri = new System.Windows.Forms.Button();
            this.btnEtiketStandart = new System.Windows.Forms.Button();
            this.btnMarketEtiketi = new System.Windows.Forms.Button();
            this.btnUniqueEtiketBasimIslemleri = new System.Windows.Forms.Button();
            this.btnBluetoothYazici = new System.Windows.Forms.Button();
            this.btnSevkiyatEtiketiYazdir = new System.Windows.Forms.Button();
            this.btnDinamikDepoStokBulAnaEkran = new System.Windows.Forms.Button();
            this.btnStokRezervasyon = new System.Windows.Forms.Button();
            this.btnPaletTanimlama = new System.Windows.Forms.Button();
            this.btnPartilotKisitlama = new System.Windows.Forms.Button();
            this.btnSeriDesenTesti = new System.Windows.Forms.Button();
            this.btnAnaMenu = new System.Windows.Forms.Button();
            this.btnDepoSayimIslemleri = new System.Windows.Forms.Button();
            this.btnDepoGiris = new System.Windows.Forms.Button();
            this.btnDepoCikis = new System.Windows.Forms.Button();
            this.btnDepoGirisFisi = new System.Windows.Forms.Button();
            this.btnDepoCikisFisi = new System.Windows.Forms.Button();
            this.btnFire = new System.Windows.Forms.Button();
            this.btnDepolarArasiSevk = new System.Windows.Forms.Button();
            this.btnDepolarArasiKontrolluDepoSevk = new System.Windows.Forms.Button();
            this.btnNakliyeKontrollu = new System.Windows.Forms.Button();
            this.btnNakliyeKontrolsuz = new System.Windows.Forms.Button();
            this.btnGelenNakliyeKontrol = new System.Windows.Forms.Button();
            this.btnGelenNakliyeKontoluBarkodlu = new System.Windows.Forms.Button();
            this.btnAdresYerdegistirme = new System.Windows.Forms.Button();
            this.btnDinamikDepo = new System.Windows.Forms.Button();
            this.btnStokVirman = new System.Windows.Forms.Button();
            this.btnReceteVirman = new System.Windows.Forms.Button();
            this.btnAnaMenu2 = new System.Windows.Forms.Button();
            this.btnAlisIrsaliyesi = new System.Windows.Forms.Button();
            this.btnAlisIadeIrsaliyesi = new System.Windows.Forms.Button();
            this.btnKontrolluMalGirisi = new System.Windows.Forms.Button();
            this.btnKontrolluMalGirisiIthalat = new System.Windows.Forms.Button();
            this.btnDisTicaretSiparisKabul = new System.Windows.Forms.Button();
            this.btnSicakSatisMalKabul = new System.Windows.Forms.Button();
            this.btnAnaMenu3 = new System.Windows.Forms.Button();
            this.btnSatisIrsaliyesi = new System.Windows.Forms.Button();
            this.btnSatisIadeIrsaliyesi = new System.Windows.Forms.Button();
            this.btnSiparisSevk = new System.Windows.Forms.Button();
            this.btnKonsinyeSiparisleriSevk = new System.Windows.Forms.Button();
            this.btnIhracatIrsaliyesiSevk = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtEximKodu = new System.Windows.Forms.TextBox();
            this.btnMillilestirme = new System.Windows.Forms.Button();
            this.btnAnaMenu4 = new System.Windows.Forms.Button();
            this.btnProformaSiparişler = new System.Windows.Forms.Button();
            this.btnReyonSiparisleri = new System.Windows.Forms.Button();
            this.btnDepolarArasiSiparis = new System.Windows.Forms.Button();
            this.btnSiparisAlinan = new System.Windows.Forms.Button();
            this.btnSiparisToplama = new System.Windows.Forms.Button();
            this.btnKonsinyeSiparisToplama = new System.Windows.Forms.Button();
            this.btnIhracatSiparisToplama = new System.Windows.Forms.Button();
            this.btnIthalatSiparisi = new System.Windows.Forms.Button();
            this.btnBekleyenSiparisler = new System.Windows.Forms.Button();
            this.btnUretim = new System.Windows.Forms.Button();
            this.btnUretimeSarfVerme = new System.Windows.Forms.Button();
            this.btnUretimeSarfVermeKontrollu = new System.Windows.Forms.Button();
            this.btnUretimeSarfVermeKontrolluSarfFisi = new System.Windows.Forms.Button();
            this.btnSarfIadeAlmaKontrollu = new System.Windows.Forms.Button();
            this.btnSarfCikisiDepoFisi = new System.Windows.Forms.Button();
            this.btnSarfCikisiIadeFisi = new System.Windows.Forms.Button();
            this.btnFasonaCikisFisi = new System.Windows.Forms.Button();
            this.btnFasondanGirisFisi = new System.Windows.Forms.Button();
            this.btnToptanSatisFaturasi = new System.Windows.Forms.Button();
            this.btnPerakendeSatisFaturasi = new System.Windows.Forms.Button();
            this.btnToptanAlisFaturasi = new System.Windows.Forms.Button();
            this.btnTahsilat = new System.Windows.Forms.Button();
            this.btnGarantiGiris = new System.Windows.Forms.Button();
            this.btnGarantiCikis = new System.Windows.Forms.Button();
            this.btnMusteridenGarantiyeIadeGirisi = new System.Windows.Forms.Button();
            this.btnMusteriyeGarantidenGeriGonderme = new System.Windows.Forms.Button();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.pictureBox42 = new System.Windows.Forms.PictureBox();
            this.inputPanelAnaMenu = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.timerOturumKontrol = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPageAna.SuspendLayout();
            this.tabPageEticaret.SuspendLayout();
            this.tabPageStok.SuspendLayout();
            this.tabPageDepo.SuspendLayout();
            this.tabPageGiris.SuspendLayout();
            this.tabPageCikis.SuspendLayout();
            this.tabPageSiparis.SuspendLayout();
            this.tabPageUretim.SuspendLayout();
            this.tabPageFason.SuspendLayout();
            this.tabPageFatura.SuspendLayout();
            this.tabPageGaranti.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panelFatura.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(238, 295);
            // 
            // tabPageAna
            // 
            this.tabPageAna.Location = new System.Drawing.Point(4, 25);
            this.tabPageAna.Name = "tabPageAna";
            this.tabPageAna.Size = new System.Drawing.Size(230, 266);
            this.tabPageAna.Text = "Ana Menü";
            // 
            // panel9
            // 
            this.panel9.AutoScroll = true;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(230, 266);
            // 
            // tabPageEticaret
            // 
            this.tabPageEticaret.Location = new System.Drawing.Point(4, 25);
            this.tabPageEticaret.Name = "tabPageEticaret";
            this.tabPageEticaret.Size = new System.Drawing.Size(230, 266);
            this.tabPageEticaret.Text = "E-Ticaret";
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(230, 266);
            // 
            // btnEticaretSiparisToplama
            // 
            this.btnEticaretSiparisToplama.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEticaretSiparisToplama.Location = new System.Drawing.Point(8, 3);
            this.btnEticaretSiparisToplama.Name = "btnEticaretSiparisToplama";
            this.btnEticaretSiparisToplama.Size = new System.Drawing.Size(198, 30);
            this.btnEticaretSiparisToplama.TabIndex = 0;
            this.btnEticaretSiparisToplama.Text = "E-Ticaret Sipariş Toplama";
            this.btnEticaretSiparisToplama.Click += new System.EventHandler(this.btnEticaretSiparisToplama_Click);
            // 
            // btnEticaretSiparisToplamaBarkodlu
            // 
            this.btnEticaretSiparisToplamaBarkodlu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEticaretSiparisToplamaBarkodlu.Location = new System.Drawing.Point(8, 37);
            this.btnEticaretSiparisToplamaBarkodlu.Name = "btnEticaretSiparisToplamaBarkodlu";
            this.btnEticaretSiparisToplamaBarkodlu.Size = new System.Drawing.Size(198, 30);
            this.btnEticaretSiparisToplamaBarkodlu.TabIndex = 1;
            this.btnEticaretSiparisToplamaBarkodlu.Text = "Sipariş Toplama (Barkodlu)";
            this.btnEticaretSiparisToplamaBarkodlu.Click += new System.EventHandler(this.btnEticaretSiparisToplamaBarkodlu_Click);
            // 
            // btnEticaretMalKabul
            // 
            this.btnEticaretMalKabul.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEticaretMalKabul.Location = new System.Drawing.Point(8, 71);
            this.btnEticaretMalKabul.Name = "btnEticaretMalKabul";
            this.btnEticaretMalKabul.Size = new System.Drawing.Size(198, 30);
            this.btnEticaretMalKabul.TabIndex = 2;
            this.btnEticaretMalKabul.Text = "E-Ticaret Mal Kabul";
            this.btnEticaretMalKabul.Click += new System.EventHandler(this.btnEticaretMalKabul_Click);
            // 
            // btnEticaretIadeKabul
            // 
            this.btnEticaretIadeKabul.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEticaretIadeKabul.Location = new System.Drawing.Point(8, 105);
            this.btnEticaretIadeKabul.Name = "btnEticaretIadeKabul";
            this.btnEticaretIadeKabul.Size = new System.Drawing.Size(198, 30);
            this.btnEticaretIadeKabul.TabIndex = 3;
            this.btnEticaretIadeKabul.Text = "Perakende İade Kabul";
            this.btnEticaretIadeKabul.Click += new System.EventHandler(this.btnEticaretIadeKabul_Click);
            // 
            // btnToptanIadeKabul
            // 
            this.btnToptanIadeKabul.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnToptanIadeKabul.Location = new System.Drawing.Point(8, 139);
            this.btnToptanIadeKabul.Name = "btnToptanIadeKabul";
            this.btnToptanIadeKabul.Size = new System.Drawing.Size(198, 30);
            this.btnToptanIadeKabul.TabIndex = 4;
            this.btnToptanIadeKabul.Text = "Toptan İade Kabul";
            this.btnToptanIadeKabul.Click += new System.EventHandler(this.btnToptanIadeKabul_Click);
            // 
            // btnPerakendeIadeCikis
            // 
            this.btnPerakendeIadeCikis.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPerakendeIadeCikis.Location = new System.Drawing.Point(8, 173);
            this.btnPerakendeIadeCikis.Name = "btnPerakendeIadeCikis";
            this.btnPerakendeIadeCikis.Size = new System.Drawing.Size(198, 30);
            this.btnPerakendeIadeCikis.TabIndex = 5;
            this.btnPerakendeIadeCikis.Text = "Perakende İade Çıkış";
            this.btnPerakendeIadeCikis.Click += new System.EventHandler(this.btnPerakendeIadeCikis_Click);
            // 
            // btnEticaretIadeCikisi
            // 
            this.btnEticaretIadeCikisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEticaretIadeCikisi.Location = new System.Drawing.Point(8, 207);
            this.btnEticaretIadeCikisi.Name = "btnEticaretIadeCikisi";
            this.btnEticaretIadeCikisi.Size = new System.Drawing.Size(198, 30);
            this.btnEticaretIadeCikisi.TabIndex = 6;
            this.btnEticaretIadeCikisi.Text = "Toptan İade Çıkış";
            this.btnEticaretIadeCikisi.Click += new System.EventHandler(this.btnEticaretIadeCikisi_Click);
            // 
            // btnEticaretSayim
            // 
            this.btnEticaretSayim.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEticaretSayim.Location = new System.Drawing.Point(8, 241);
            this.btnEticaretSayim.Name = "btnEticaretSayim";
            this.btnEticaretSayim.Size = new System.Drawing.Size(198, 30);
            this.btnEticaretSayim.TabIndex = 7;
            this.btnEticaretSayim.Text = "E-Ticaret Sayım";
            this.btnEticaretSayim.Click += new System.EventHandler(this.btnEticaretSayim_Click);
            // 
            // btnEticaretRafDegistirme
            // 
            this.btnEticaretRafDegistirme.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEticaretRafDegistirme.Location = new System.Drawing.Point(8, 275);
            this.btnEticaretRafDegistirme.Name = "btnEticaretRafDegistirme";
            this.btnEticaretRafDegistirme.Size = new System.Drawing.Size(198, 30);
            this.btnEticaretRafDegistirme.TabIndex = 8;
            this.btnEticaretRafDegistirme.Text = "Raf Değiştirme";
            this.btnEticaretRafDegistirme.Click += new System.EventHandler(this.btnEticaretRafDegistirme_Click);
            // 
            // btnEticaretDepolarArasiNakliye
            // 
            this.btnEticaretDepolarArasiNakliye.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEticaretDepolarArasiNakliye.Location = new System.Drawing.Point(8, 309);
            this.btnEticaretDepolarArasiNakliye.Name = "btnEticaretDepolarArasiNakliye";
            this.btnEticaretDepolarArasiNakliye.Size = new System.Drawing.Size(198, 30);
            this.btnEticaretDepolarArasiNakliye.TabIndex = 9;
            this.btnEticaretDepolarArasiNakliye.Text = "Depolar Arası Nakliye";
            this.btnEticaretDepolarArasiNakliye.Click += new System.EventHandler(this.btnEticaretDepolarArasiNakliye_Click);
            // 
            // btnETicaretGelenNakliyeKontrol
            // 
            this.btnETicaretGelenNakliyeKontrol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnETicaretGelenNakliyeKontrol.Location = new System.Drawing.Point(8, 343);
            this.btnETicaretGelenNakliyeKontrol.Name = "btnETicaretGelenNakliyeKontrol";
            this.btnETicaretGelenNakliyeKontrol.Size = new System.Drawing.Size(198, 30);
            this.btnETicaretGelenNakliyeKontrol.TabIndex = 10;
            this.btnETicaretGelenNakliyeKontrol.Text = "Gelen Nakliye Kontrol";
            this.btnETicaretGelenNakliyeKontrol.Click += new System.EventHandler(this.btnETicaretGelenNakliyeKontrol_Click);
            // 
            // btnDepolarArasiSevkEticaret
            // 
            this.btnDepolarArasiSevkEticaret.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDepolarArasiSevkEticaret.Location = new System.Drawing.Point(8, 377);
            this.btnDepolarArasiSevkEticaret.Name = "btnDepolarArasiSevkEticaret";
            this.btnDepolarArasiSevkEticaret.Size = new System.Drawing.Size(198, 30);
            this.btnDepolarArasiSevkEticaret.TabIndex = 11;
            this.btnDepolarArasiSevkEticaret.Text = "Depolar Arası Sevk";
            this.btnDepolarArasiSevkEticaret.Click += new System.EventHandler(this.btnDepolarArasiSevkEticaret_Click);
            // 
            // btnStokNeredeETicaret
            // 
            this.btnStokNeredeETicaret.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnStokNeredeETicaret.Location = new System.Drawing.Point(8, 411);
            this.btnStokNeredeETicaret.Name = "btnStokNeredeETicaret";
            this.btnStokNeredeETicaret.Size = new System.Drawing.Size(198, 30);
            this.btnStokNeredeETicaret.TabIndex = 12;
            this.btnStokNeredeETicaret.Text = "Stok Nerede";
            this.btnStokNeredeETicaret.Click += new System.EventHandler(this.btnStokNeredeETicaret_Click);
            // 
            // btnSevkiyatEtiketiYazdirETicaret
            // 
            this.btnSevkiyatEtiketiYazdirETicaret.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSevkiyatEtiketiYazdirETicaret.Location = new System.Drawing.Point(8, 445);
            this.btnSevkiyatEtiketiYazdirETicaret.Name = "btnSevkiyatEtiketiYazdirETicaret";
            this.btnSevkiyatEtiketiYazdirETicaret.Size = new System.Drawing.Size(198, 30);
            this.btnSevkiyatEtiketiYazdirETicaret.TabIndex = 13;
            this.btnSevkiyatEtiketiYazdirETicaret.Text = "Sevkiyat Etiketi";
            this.btnSevkiyatEtiketiYazdirETicaret.Click += new System.EventHandler(this.btnSevkiyatEtiketiYazdirETicaret_Click);
            // 
            // pictureBox34
            // 
            this.pictureBox34.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox34.Image")));
            this.pictureBox34.Location = new System.Drawing.Point(8, 479);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(30, 30);
            this.pictureBox34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox34.Click += new System.EventHandler(this.pictureBox34_Click);
            // 
            // pictureBox42
            // 
            this.pictureBox42.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox42.Image")));
            this.pictureBox42.Location = new System.Drawing.Point(48, 479);
            this.pictureBox42.Name = "pictureBox42";
            this.pictureBox42.Size = new System.Drawing.Size(30, 30);
            this.pictureBox42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox42.Click += new System.EventHandler(this.pictureBox42_Click);
            // 
            // tabPageStok
            // 
            this.tabPageStok.Location = new System.Drawing.Point(4, 25);
            this.tabPageStok.Name = "tabPageStok";
            this.tabPageStok.Size = new System.Drawing.Size(230, 266);
            this.tabPageStok.Text = "Stok";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(230, 266);
            // 
            // btnStokKartiIslemleri
            // 
            this.btnStokKartiIslemleri.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnStokKartiIslemleri.Location = new System.Drawing.Point(8, 3);
            this.btnStokKartiIslemleri.Name = "btnStokKartiIslemleri";
            this.btnStokKartiIslemleri.Size = new System.Drawing.Size(198, 30);
            this.btnStokKartiIslemleri.TabIndex = 0;
            this.btnStokKartiIslemleri.Text = "Stok Kartı İşlemleri";
            this.btnStokKartiIslemleri.Click += new System.EventHandler(this.btnStokKartiIslemleri_Click);
            // 
            // btnYeniStok
            // 
            this.btnYeniStok.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnYeniStok.Location = new System.Drawing.Point(8, 37);
            this.btnYeniStok.Name = "btnYeniStok";
            this.btnYeniStok.Size = new System.Drawing.Size(198, 30);
            this.btnYeniStok.TabIndex = 1;
            this.btnYeniStok.Text = "Yeni Stok";
            this.btnYeniStok.Click += new System.EventHandler(this.btnYeniStok_Click);
            // 
            // btnEtiketBasimIslemleri
            // 
            this.btnEtiketBasimIslemleri.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEtiketBasimIslemleri.Location = new System.Drawing.Point(8, 71);
            this.btnEtiketBasimIslemleri.Name = "btnEtiketBasimIslemleri";
            this.btnEtiketBasimIslemleri.Size = new System.Drawing.Size(198, 30);
            this.btnEtiketBasimIslemleri.TabIndex = 2;
            this.btnEtiketBasimIslemleri.Text = "Etiket Basım";
            this.btnEtiketBasimIslemleri.Click += new System.EventHandler(this.btnEtiketBasimIslemleri_Click);
            // 
            // btnEtiketStandart
            // 
            this.btnEtiketStandart.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEtiketStandart.Location = new System.Drawing.Point(8, 105);
            this.btnEtiketStandart.Name = "btnEtiketStandart";
            this.btnEtiketStandart.Size = new System.Drawing.Size(198, 30);
            this.btnEtiketStandart.TabIndex = 3;
            this.btnEtiketStandart.Text = "Standart Etiket";
            this.btnEtiketStandart.Click += new System.EventHandler(this.btnEtiketStandart_Click);
            // 
            // btnMarketEtiketi
            // 
            this.btnMarketEtiketi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnMarketEtiketi.Location = new System.Drawing.Point(8, 139);
            this.btnMarketEtiketi.Name = "btnMarketEtiketi";
            this.btnMarketEtiketi.Size = new System.Drawing.Size(198, 30);
            this.btnMarketEtiketi.TabIndex = 4;
            this.btnMarketEtiketi.Text = "Market Etiketi";
            this.btnMarketEtiketi.Click += new System.EventHandler(this.btnMarketEtiketi_Click);
            // 
            // btnUniqueEtiketBasimIslemleri
            // 
            this.btnUniqueEtiketBasimIslemleri.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnUniqueEtiketBasimIslemleri.Location = new System.Drawing.Point(8, 173);
            this.btnUniqueEtiketBasimIslemleri.Name = "btnUniqueEtiketBasimIslemleri";
            this.btnUniqueEtiketBasimIslemleri.Size = new System.Drawing.Size(198, 30);
            this.btnUniqueEtiketBasimIslemleri.TabIndex = 5;
            this.btnUniqueEtiketBasimIslemleri.Text = "Unique Etiket Basım";
            this.btnUniqueEtiketBasimIslemleri.Click += new System.EventHandler(this.btnUniqueEtiketBasimIslemleri_Click);
            // 
            // btnBluetoothYazici
            // 
            this.btnBluetoothYazici.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnBluetoothYazici.Location = new System.Drawing.Point(8, 207);
            this.btnBluetoothYazici.Name = "btnBluetoothYazici";
            this.btnBluetoothYazici.Size = new System.Drawing.Size(198, 30);
            this.btnBluetoothYazici.TabIndex = 6;
            this.btnBluetoothYazici.Text = "Bluetooth Yazıcı";
            this.btnBluetoothYazici.Click += new System.EventHandler(this.btnBluetoothYazici_Click);
            // 
            // btnSevkiyatEtiketiYazdir
            // 
            this.btnSevkiyatEtiketiYazdir.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSevkiyatEtiketiYazdir.Location = new System.Drawing.Point(8, 241);
            this.btnSevkiyatEtiketiYazdir.Name = "btnSevkiyatEtiketiYazdir";
            this.btnSevkiyatEtiketiYazdir.Size = new System.Drawing.Size(198, 30);
            this.btnSevkiyatEtiketiYazdir.TabIndex = 7;
            this.btnSevkiyatEtiketiYazdir.Text = "Sevkiyat Etiketi";
            this.btnSevkiyatEtiketiYazdir.Click += new System.EventHandler(this.btnSevkiyatEtiketiYazdir_Click);
            // 
            // btnDinamikDepoStokBulAnaEkran
            // 
            this.btnDinamikDepoStokBulAnaEkran.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDinamikDepoStokBulAnaEkran.Location = new System.Drawing.Point(8, 275);
            this.btnDinamikDepoStokBulAnaEkran.Name = "btnDinamikDepoStokBulAnaEkran";
            this.btnDinamikDepoStokBulAnaEkran.Size = new System.Drawing.Size(198, 30);
            this.btnDinamikDepoStokBulAnaEkran.TabIndex = 8;
            this.btnDinamikDepoStokBulAnaEkran.Text = "Stok Nerede";
            this.btnDinamikDepoStokBulAnaEkran.Click += new System.EventHandler(this.btnDinamikDepoStokBulAnaEkran_Click);
            // 
            // btnStokRezervasyon
            // 
            this.btnStokRezervasyon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnStokRezervasyon.Location = new System.Drawing.Point(8, 309);
            this.btnStokRezervasyon.Name = "btnStokRezervasyon";
            this.btnStokRezervasyon.Size = new System.Drawing.Size(198, 30);
            this.btnStokRezervasyon.TabIndex = 9;
            this.btnStokRezervasyon.Text = "Stok Rezervasyon";
            this.btnStokRezervasyon.Click += new System.EventHandler(this.btnStokRezervasyon_Click);
            // 
            // btnPaletTanimlama
            // 
            this.btnPaletTanimlama.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPaletTanimlama.Location = new System.Drawing.Point(8, 343);
            this.btnPaletTanimlama.Name = "btnPaletTanimlama";
            this.btnPaletTanimlama.Size = new System.Drawing.Size(198, 30);
            this.btnPaletTanimlama.TabIndex = 10;
            this.btnPaletTanimlama.Text = "Palet Tanımlama";
            this.btnPaletTanimlama.Click += new System.EventHandler(this.btnPaletTanimlama_Click);
            // 
            // btnPartilotKisitlama
            // 
            this.btnPartilotKisitlama.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPartilotKisitlama.Location = new System.Drawing.Point(8, 377);
            this.btnPartilotKisitlama.Name = "btnPartilotKisitlama";
            this.btnPartilotKisitlama.Size = new System.Drawing.Size(198, 30);
            this.btnPartilotKisitlama.TabIndex = 11;
            this.btnPartilotKisitlama.Text = "Parti/Lot Kısıtlama";
            this.btnPartilotKisitlama.Click += new System.EventHandler(this.btnPartilotKisitlama_Click);
            // 
            // btnSeriDesenTesti
            // 
            this.btnSeriDesenTesti.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSeriDesenTesti.Location = new System.Drawing.Point(8, 411);
            this.btnSeriDesenTesti.Name = "btnSeriDesenTesti";
            this.btnSeriDesenTesti.Size = new System.Drawing.Size(198, 30);
            this.btnSeriDesenTesti.TabIndex = 12;
            this.btnSeriDesenTesti.Text = "Seri Desen Testi";
            this.btnSeriDesenTesti.Click += new System.EventHandler(this.btnSeriDesenTesti_Click);
            // 
            // btnAnaMenu
            // 
            this.btnAnaMenu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAnaMenu.Location = new System.Drawing.Point(8, 445);
            this.btnAnaMenu.Name = "btnAnaMenu";
            this.btnAnaMenu.Size = new System.Drawing.Size(198, 30);
            this.btnAnaMenu.TabIndex = 13;
            this.btnAnaMenu.Text = "Ana Menü";
            this.btnAnaMenu.Click += new System.EventHandler(this.btnAnaMenu_Click);
            // 
            // tabPageDepo
            // 
            this.tabPageDepo.Location = new System.Drawing.Point(4, 25);
            this.tabPageDepo.Name = "tabPageDepo";
            this.tabPageDepo.Size = new System.Drawing.Size(230, 266);
            this.tabPageDepo.Text = "Depo";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(230, 266);
            // 
            // btnDepoSayimIslemleri
            // 
            this.btnDepoSayimIslemleri.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDepoSayimIslemleri.Location = new System.Drawing.Point(8, 3);
            this.btnDepoSayimIslemleri.Name = "btnDepoSayimIslemleri";
            this.btnDepoSayimIslemleri.Size = new System.Drawing.Size(198, 30);
            this.btnDepoSayimIslemleri.TabIndex = 0;
            this.btnDepoSayimIslemleri.Text = "Depo Sayım";
            this.btnDepoSayimIslemleri.Click += new System.EventHandler(this.btnDepoSayimIslemleri_Click);
            // 
            // btnDepoGiris
            // 
            this.btnDepoGiris.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDepoGiris.Location = new System.Drawing.Point(8, 37);
            this.btnDepoGiris.Name = "btnDepoGiris";
            this.btnDepoGiris.Size = new System.Drawing.Size(198, 30);
            this.btnDepoGiris.TabIndex = 1;
            this.btnDepoGiris.Text = "Depo Giriş";
            this.btnDepoGiris.Click += new System.EventHandler(this.btnDepoGiris_Click);
            // 
            // btnDepoCikis
            // 
            this.btnDepoCikis.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDepoCikis.Location = new System.Drawing.Point(8, 71);
            this.btnDepoCikis.Name = "btnDepoCikis";
            this.btnDepoCikis.Size = new System.Drawing.Size(198, 30);
            this.btnDepoCikis.TabIndex = 2;
            this.btnDepoCikis.Text = "Depo Çıkış";
            this.btnDepoCikis.Click += new System.EventHandler(this.btnDepoCikis_Click);
            // 
            // btnDepoGirisFisi
            // 
            this.btnDepoGirisFisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDepoGirisFisi.Location = new System.Drawing.Point(8, 105);
            this.btnDepoGirisFisi.Name = "btnDepoGirisFisi";
            this.btnDepoGirisFisi.Size = new System.Drawing.Size(198, 30);
            this.btnDepoGirisFisi.TabIndex = 3;
            this.btnDepoGirisFisi.Text = "Depo Giriş Fişi";
            this.btnDepoGirisFisi.Click += new System.EventHandler(this.btnDepoGirisFisi_Click);
            // 
            // btnDepoCikisFisi
            // 
            this.btnDepoCikisFisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDepoCikisFisi.Location = new System.Drawing.Point(8, 139);
            this.btnDepoCikisFisi.Name = "btnDepoCikisFisi";
            this.btnDepoCikisFisi.Size = new System.Drawing.Size(198, 30);
            this.btnDepoCikisFisi.TabIndex = 4;
            this.btnDepoCikisFisi.Text = "Depo Çıkış Fişi";
            this.btnDepoCikisFisi.Click += new System.EventHandler(this.btnDepoCikisFisi_Click);
            // 
            // btnFire
            // 
            this.btnFire.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnFire.Location = new System.Drawing.Point(8, 173);
            this.btnFire.Name = "btnFire";
            this.btnFire.Size = new System.Drawing.Size(198, 30);
            this.btnFire.TabIndex = 5;
            this.btnFire.Text = "Fire";
            this.btnFire.Click += new System.EventHandler(this.btnFire_Click);
            // 
            // btnDepolarArasiSevk
            // 
            this.btnDepolarArasiSevk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDepolarArasiSevk.Location = new System.Drawing.Point(8, 207);
            this.btnDepolarArasiSevk.Name = "btnDepolarArasiSevk";
            this.btnDepolarArasiSevk.Size = new System.Drawing.Size(198, 30);
            this.btnDepolarArasiSevk.TabIndex = 6;
            this.btnDepolarArasiSevk.Text = "Depolar Arası Sevk";
            this.btnDepolarArasiSevk.Click += new System.EventHandler(this.btnDepolarArasiSevk_Click);
            // 
            // btnDepolarArasiKontrolluDepoSevk
            // 
            this.btnDepolarArasiKontrolluDepoSevk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDepolarArasiKontrolluDepoSevk.Location = new System.Drawing.Point(8, 241);
            this.btnDepolarArasiKontrolluDepoSevk.Name = "btnDepolarArasiKontrolluDepoSevk";
            this.btnDepolarArasiKontrolluDepoSevk.Size = new System.Drawing.Size(198, 30);
            this.btnDepolarArasiKontrolluDepoSevk.TabIndex = 7;
            this.btnDepolarArasiKontrolluDepoSevk.Text = "Kontrollü Depo Sevk";
            this.btnDepolarArasiKontrolluDepoSevk.Click += new System.EventHandler(this.btnDepolarArasiKontrolluDepoSevk_Click);
            // 
            // btnNakliyeKontrollu
            // 
            this.btnNakliyeKontrollu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnNakliyeKontrollu.Location = new System.Drawing.Point(8, 275);
            this.btnNakliyeKontrollu.Name = "btnNakliyeKontrollu";
            this.btnNakliyeKontrollu.Size = new System.Drawing.Size(198, 30);
            this.btnNakliyeKontrollu.TabIndex = 8;
            this.btnNakliyeKontrollu.Text = "Nakliye (Kontrollü)";
            this.btnNakliyeKontrollu.Click += new System.EventHandler(this.btnNakliyeKontrollu_Click);
            // 
            // btnNakliyeKontrolsuz
            // 
            this.btnNakliyeKontrolsuz.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnNakliyeKontrolsuz.Location = new System.Drawing.Point(8, 309);
            this.btnNakliyeKontrolsuz.Name = "btnNakliyeKontrolsuz";
            this.btnNakliyeKontrolsuz.Size = new System.Drawing.Size(198, 30);
            this.btnNakliyeKontrolsuz.TabIndex = 9;
            this.btnNakliyeKontrolsuz.Text = "Nakliye (Kontrolsüz)";
            this.btnNakliyeKontrolsuz.Click += new System.EventHandler(this.btnNakliyeKontrolsuz_Click);
            // 
            // btnGelenNakliyeKontrol
            // 
            this.btnGelenNakliyeKontrol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnGelenNakliyeKontrol.Location = new System.Drawing.Point(8, 343);
            this.btnGelenNakliyeKontrol.Name = "btnGelenNakliyeKontrol";
            this.btnGelenNakliyeKontrol.Size = new System.Drawing.Size(198, 30);
            this.btnGelenNakliyeKontrol.TabIndex = 10;
            this.btnGelenNakliyeKontrol.Text = "Gelen Nakliye Kontrol";
            this.btnGelenNakliyeKontrol.Click += new System.EventHandler(this.btnGelenNakliyeKontrol_Click);
            // 
            // btnGelenNakliyeKontoluBarkodlu
            // 
            this.btnGelenNakliyeKontoluBarkodlu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnGelenNakliyeKontoluBarkodlu.Location = new System.Drawing.Point(8, 377);
            this.btnGelenNakliyeKontoluBarkodlu.Name = "btnGelenNakliyeKontoluBarkodlu";
            this.btnGelenNakliyeKontoluBarkodlu.Size = new System.Drawing.Size(198, 30);
            this.btnGelenNakliyeKontoluBarkodlu.TabIndex = 11;
            this.btnGelenNakliyeKontoluBarkodlu.Text = "Gelen Nakliye (Barkodlu)";
            this.btnGelenNakliyeKontoluBarkodlu.Click += new System.EventHandler(this.btnGelenNakliyeKontoluBarkodlu_Click);
            // 
            // btnAdresYerdegistirme
            // 
            this.btnAdresYerdegistirme.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdresYerdegistirme.Location = new System.Drawing.Point(8, 411);
            this.btnAdresYerdegistirme.Name = "btnAdresYerdegistirme";
            this.btnAdresYerdegistirme.Size = new System.Drawing.Size(198, 30);
            this.btnAdresYerdegistirme.TabIndex = 12;
            this.btnAdresYerdegistirme.Text = "Adres Yer Değiştirme";
            this.btnAdresYerdegistirme.Click += new System.EventHandler(this.btnAdresYerdegistirme_Click);
            // 
            // btnDinamikDepo
            // 
            this.btnDinamikDepo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDinamikDepo.Location = new System.Drawing.Point(8, 445);
            this.btnDinamikDepo.Name = "btnDinamikDepo";
            this.btnDinamikDepo.Size = new System.Drawing.Size(198, 30);
            this.btnDinamikDepo.TabIndex = 13;
            this.btnDinamikDepo.Text = "Dinamik Depo";
            this.btnDinamikDepo.Click += new System.EventHandler(this.btnDinamikDepo_Click);
            // 
            // btnStokVirman
            // 
            this.btnStokVirman.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnStokVirman.Location = new System.Drawing.Point(8, 479);
            this.btnStokVirman.Name = "btnStokVirman";
            this.btnStokVirman.Size = new System.Drawing.Size(198, 30);
            this.btnStokVirman.TabIndex = 14;
            this.btnStokVirman.Text = "Stok Virman";
            this.btnStokVirman.Click += new System.EventHandler(this.btnStokVirman_Click);
            // 
            // btnReceteVirman
            // 
            this.btnReceteVirman.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnReceteVirman.Location = new System.Drawing.Point(8, 513);
            this.btnReceteVirman.Name = "btnReceteVirman";
            this.btnReceteVirman.Size = new System.Drawing.Size(198, 30);
            this.btnReceteVirman.TabIndex = 15;
            this.btnReceteVirman.Text = "Reçete Virman";
            this.btnReceteVirman.Click += new System.EventHandler(this.btnReceteVirman_Click);
            // 
            // btnAnaMenu2
            // 
            this.btnAnaMenu2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAnaMenu2.Location = new System.Drawing.Point(8, 547);
            this.btnAnaMenu2.Name = "btnAnaMenu2";
            this.btnAnaMenu2.Size = new System.Drawing.Size(198, 30);
            this.btnAnaMenu2.TabIndex = 16;
            this.btnAnaMenu2.Text = "Ana Menü";
            this.btnAnaMenu2.Click += new System.EventHandler(this.btnAnaMenu2_Click);
            // 
            // tabPageGiris
            // 
            this.tabPageGiris.Location = new System.Drawing.Point(4, 25);
            this.tabPageGiris.Name = "tabPageGiris";
            this.tabPageGiris.Size = new System.Drawing.Size(230, 266);
            this.tabPageGiris.Text = "Giriş";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(230, 266);
            // 
            // btnAlisIrsaliyesi
            // 
            this.btnAlisIrsaliyesi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAlisIrsaliyesi.Location = new System.Drawing.Point(8, 3);
            this.btnAlisIrsaliyesi.Name = "btnAlisIrsaliyesi";
            this.btnAlisIrsaliyesi.Size = new System.Drawing.Size(198, 30);
            this.btnAlisIrsaliyesi.TabIndex = 0;
            this.btnAlisIrsaliyesi.Text = "Alış İrsaliyesi";
            this.btnAlisIrsaliyesi.Click += new System.EventHandler(this.btnAlisIrsaliyesi_Click);
            // 
            // btnAlisIadeIrsaliyesi
            // 
            this.btnAlisIadeIrsaliyesi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAlisIadeIrsaliyesi.Location = new System.Drawing.Point(8, 37);
            this.btnAlisIadeIrsaliyesi.Name = "btnAlisIadeIrsaliyesi";
            this.btnAlisIadeIrsaliyesi.Size = new System.Drawing.Size(198, 30);
            this.btnAlisIadeIrsaliyesi.TabIndex = 1;
            this.btnAlisIadeIrsaliyesi.Text = "Alış İade İrsaliyesi";
            this.btnAlisIadeIrsaliyesi.Click += new System.EventHandler(this.btnAlisIadeIrsaliyesi_Click);
            // 
            // btnKontrolluMalGirisi
            // 
            this.btnKontrolluMalGirisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKontrolluMalGirisi.Location = new System.Drawing.Point(8, 71);
            this.btnKontrolluMalGirisi.Name = "btnKontrolluMalGirisi";
            this.btnKontrolluMalGirisi.Size = new System.Drawing.Size(198, 30);
            this.btnKontrolluMalGirisi.TabIndex = 2;
            this.btnKontrolluMalGirisi.Text = "Kontrollü Mal Girişi";
            this.btnKontrolluMalGirisi.Click += new System.EventHandler(this.btnKontrolluMalGirisi_Click);
            // 
            // btnKontrolluMalGirisiIthalat
            // 
            this.btnKontrolluMalGirisiIthalat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKontrolluMalGirisiIthalat.Location = new System.Drawing.Point(8, 105);
            this.btnKontrolluMalGirisiIthalat.Name = "btnKontrolluMalGirisiIthalat";
            this.btnKontrolluMalGirisiIthalat.Size = new System.Drawing.Size(198, 30);
            this.btnKontrolluMalGirisiIthalat.TabIndex = 3;
            this.btnKontrolluMalGirisiIthalat.Text = "Kontrollü Mal Girişi (İthalat)";
            this.btnKontrolluMalGirisiIthalat.Click += new System.EventHandler(this.btnKontrolluMalGirisiIthalat_Click);
            // 
            // btnDisTicaretSiparisKabul
            // 
            this.btnDisTicaretSiparisKabul.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDisTicaretSiparisKabul.Location = new System.Drawing.Point(8, 139);
            this.btnDisTicaretSiparisKabul.Name = "btnDisTicaretSiparisKabul";
            this.btnDisTicaretSiparisKabul.Size = new System.Drawing.Size(198, 30);
            this.btnDisTicaretSiparisKabul.TabIndex = 4;
            this.btnDisTicaretSiparisKabul.Text = "Dış Ticaret Sipariş Kabul";
            this.btnDisTicaretSiparisKabul.Click += new System.EventHandler(this.btnDisTicaretSiparisKabul_Click);
            // 
            // btnSicakSatisMalKabul
            // 
            this.btnSicakSatisMalKabul.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSicakSatisMalKabul.Location = new System.Drawing.Point(8, 173);
            this.btnSicakSatisMalKabul.Name = "btnSicakSatisMalKabul";
            this.btnSicakSatisMalKabul.Size = new System.Drawing.Size(198, 30);
            this.btnSicakSatisMalKabul.TabIndex = 5;
            this.btnSicakSatisMalKabul.Text = "Sıcak Satış Mal Kabul";
            this.btnSicakSatisMalKabul.Click += new System.EventHandler(this.btnSicakSatisMalKabul_Click);
            // 
            // btnAnaMenu3
            // 
            this.btnAnaMenu3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAnaMenu3.Location = new System.Drawing.Point(8, 207);
            this.btnAnaMenu3.Name = "btnAnaMenu3";
            this.btnAnaMenu3.Size = new System.Drawing.Size(198, 30);
            this.btnAnaMenu3.TabIndex = 6;
            this.btnAnaMenu3.Text = "Ana Menü";
            this.btnAnaMenu3.Click += new System.EventHandler(this.btnAnaMenu3_Click);
            // 
            // tabPageCikis
            // 
            this.tabPageCikis.Location = new System.Drawing.Point(4, 25);
            this.tabPageCikis.Name = "tabPageCikis";
            this.tabPageCikis.Size = new System.Drawing.Size(230, 266);
            this.tabPageCikis.Text = "Çıkış";
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(230, 266);
            // 
            // btnSatisIrsaliyesi
            // 
            this.btnSatisIrsaliyesi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSatisIrsaliyesi.Location = new System.Drawing.Point(8, 3);
            this.btnSatisIrsaliyesi.Name = "btnSatisIrsaliyesi";
            this.btnSatisIrsaliyesi.Size = new System.Drawing.Size(198, 30);
            this.btnSatisIrsaliyesi.TabIndex = 0;
            this.btnSatisIrsaliyesi.Text = "Satış İrsaliyesi";
            this.btnSatisIrsaliyesi.Click += new System.EventHandler(this.btnSatisIrsaliyesi_Click);
            // 
            // btnSatisIadeIrsaliyesi
            // 
            this.btnSatisIadeIrsaliyesi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSatisIadeIrsaliyesi.Location = new System.Drawing.Point(8, 37);
            this.btnSatisIadeIrsaliyesi.Name = "btnSatisIadeIrsaliyesi";
            this.btnSatisIadeIrsaliyesi.Size = new System.Drawing.Size(198, 30);
            this.btnSatisIadeIrsaliyesi.TabIndex = 1;
            this.btnSatisIadeIrsaliyesi.Text = "Satış İade İrsaliyesi";
            this.btnSatisIadeIrsaliyesi.Click += new System.EventHandler(this.btnSatisIadeIrsaliyesi_Click);
            // 
            // btnSiparisSevk
            // 
            this.btnSiparisSevk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSiparisSevk.Location = new System.Drawing.Point(8, 71);
            this.btnSiparisSevk.Name = "btnSiparisSevk";
            this.btnSiparisSevk.Size = new System.Drawing.Size(198, 30);
            this.btnSiparisSevk.TabIndex = 2;
            this.btnSiparisSevk.Text = "Sipariş Sevk";
            this.btnSiparisSevk.Click += new System.EventHandler(this.btnSiparisSevk_Click);
            // 
            // btnKonsinyeSiparisleriSevk
            // 
            this.btnKonsinyeSiparisleriSevk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKonsinyeSiparisleriSevk.Location = new System.Drawing.Point(8, 105);
            this.btnKonsinyeSiparisleriSevk.Name = "btnKonsinyeSiparisleriSevk";
            this.btnKonsinyeSiparisleriSevk.Size = new System.Drawing.Size(198, 30);
            this.btnKonsinyeSiparisleriSevk.TabIndex = 3;
            this.btnKonsinyeSiparisleriSevk.Text = "Konsinye Sipariş Sevk";
            this.btnKonsinyeSiparisleriSevk.Click += new System.EventHandler(this.btnKonsinyeSiparisleriSevk_Click);
            // 
            // btnIhracatIrsaliyesiSevk
            // 
            this.btnIhracatIrsaliyesiSevk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnIhracatIrsaliyesiSevk.Location = new System.Drawing.Point(8, 139);
            this.btnIhracatIrsaliyesiSevk.Name = "btnIhracatIrsaliyesiSevk";
            this.btnIhracatIrsaliyesiSevk.Size = new System.Drawing.Size(198, 30);
            this.btnIhracatIrsaliyesiSevk.TabIndex = 4;
            this.btnIhracatIrsaliyesiSevk.Text = "İhracat İrsaliyesi Sevk";
            this.btnIhracatIrsaliyesiSevk.Click += new System.EventHandler(this.btnIhracatIrsaliyesiSevk_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 176);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 20);
            this.label8.Text = "Exim Kodu :";
            // 
            // txtEximKodu
            // 
            this.txtEximKodu.Location = new System.Drawing.Point(80, 173);
            this.txtEximKodu.Name = "txtEximKodu";
            this.txtEximKodu.Size = new System.Drawing.Size(126, 23);
            // 
            // btnMillilestirme
            // 
            this.btnMillilestirme.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnMillilestirme.Location = new System.Drawing.Point(8, 207);
            this.btnMillilestirme.Name = "btnMillilestirme";
            this.btnMillilestirme.Size = new System.Drawing.Size(198, 30);
            this.btnMillilestirme.TabIndex = 6;
            this.btnMillilestirme.Text = "Millileştirme";
            this.btnMillilestirme.Click += new System.EventHandler(this.btnMillilestirme_Click);
            // 
            // btnAnaMenu4
            // 
            this.btnAnaMenu4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAnaMenu4.Location = new System.Drawing.Point(8, 241);
            this.btnAnaMenu4.Name = "btnAnaMenu4";
            this.btnAnaMenu4.Size = new System.Drawing.Size(198, 30);
            this.btnAnaMenu4.TabIndex = 7;
            this.btnAnaMenu4.Text = "Ana Menü";
            this.btnAnaMenu4.Click += new System.EventHandler(this.btnAnaMenu4_Click);
            // 
            // tabPageSiparis
            // 
            this.tabPageSiparis.Location = new System.Drawing.Point(4, 25);
            this.tabPageSiparis.Name = "tabPageSiparis";
            this.tabPageSiparis.Size = new System.Drawing.Size(230, 266);
            this.tabPageSiparis.Text = "Sipariş";
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(230, 266);
            // 
            // btnProformaSiparişler
            // 
            this.btnProformaSiparişler.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnProformaSiparişler.Location = new System.Drawing.Point(8, 3);
            this.btnProformaSiparişler.Name = "btnProformaSiparişler";
            this.btnProformaSiparişler.Size = new System.Drawing.Size(198, 30);
            this.btnProformaSiparişler.TabIndex = 0;
            this.btnProformaSiparişler.Text = "Proforma Siparişler";
            this.btnProformaSiparişler.Click += new System.EventHandler(this.btnProformaSiparişler_Click);
            // 
            // btnReyonSiparisleri
            // 
            this.btnReyonSiparisleri.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnReyonSiparisleri.Location = new System.Drawing.Point(8, 37);
            this.btnReyonSiparisleri.Name = "btnReyonSiparisleri";
            this.btnReyonSiparisleri.Size = new System.Drawing.Size(198, 30);
            this.btnReyonSiparisleri.TabIndex = 1;
            this.btnReyonSiparisleri.Text = "Reyon Siparişleri";
            this.btnReyonSiparisleri.Click += new System.EventHandler(this.btnReyonSiparisleri_Click);
            // 
            // btnDepolarArasiSiparis
            // 
            this.btnDepolarArasiSiparis.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDepolarArasiSiparis.Location = new System.Drawing.Point(8, 71);
            this.btnDepolarArasiSiparis.Name = "btnDepolarArasiSiparis";
            this.btnDepolarArasiSiparis.Size = new System.Drawing.Size(198, 30);
            this.btnDepolarArasiSiparis.TabIndex = 2;
            this.btnDepolarArasiSiparis.Text = "Depolar Arası Sipariş";
            this.btnDepolarArasiSiparis.Click += new System.EventHandler(this.btnDepolarArasiSiparis_Click);
            // 
            // btnSiparisAlinan
            // 
            this.btnSiparisAlinan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSiparisAlinan.Location = new System.Drawing.Point(8, 105);
            this.btnSiparisAlinan.Name = "btnSiparisAlinan";
            this.btnSiparisAlinan.Size = new System.Drawing.Size(198, 30);
            this.btnSiparisAlinan.TabIndex = 3;
            this.btnSiparisAlinan.Text = "Alınan Sipariş";
            this.btnSiparisAlinan.Click += new System.EventHandler(this.btnSiparisAlinan_Click);
            // 
            // btnSiparisToplama
            // 
            this.btnSiparisToplama.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSiparisToplama.Location = new System.Drawing.Point(8, 139);
            this.btnSiparisToplama.Name = "btnSiparisToplama";
            this.btnSiparisToplama.Size = new System.Drawing.Size(198, 30);
            this.btnSiparisToplama.TabIndex = 4;
            this.btnSiparisToplama.Text = "Sipariş Toplama";
            this.btnSiparisToplama.Click += new System.EventHandler(this.btnSiparisToplama_Click);
            // 
            // btnKonsinyeSiparisToplama
            // 
            this.btnKonsinyeSiparisToplama.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKonsinyeSiparisToplama.Location = new System.Drawing.Point(8, 173);
            this.btnKonsinyeSiparisToplama.Name = "btnKonsinyeSiparisToplama";
            this.btnKonsinyeSiparisToplama.Size = new System.Drawing.Size(198, 30);
            this.btnKonsinyeSiparisToplama.TabIndex = 5;
            this.btnKonsinyeSiparisToplama.Text = "Konsinye Sipariş Toplama";
            this.btnKonsinyeSiparisToplama.Click += new System.EventHandler(this.btnKonsinyeSiparisToplama_Click);
            // 
            // btnIhracatSiparisToplama
            // 
            this.btnIhracatSiparisToplama.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnIhracatSiparisToplama.Location = new System.Drawing.Point(8, 207);
            this.btnIhracatSiparisToplama.Name = "btnIhracatSiparisToplama";
            this.btnIhracatSiparisToplama.Size = new System.Drawing.Size(198, 30);
            this.btnIhracatSiparisToplama.TabIndex = 6;
            this.btnIhracatSiparisToplama.Text = "İhracat Sipariş Toplama";
            this.btnIhracatSiparisToplama.Click += new System.EventHandler(this.btnIhracatSiparisToplama_Click);
            // 
            // btnIthalatSiparisi
            // 
            this.btnIthalatSiparisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnIthalatSiparisi.Location = new System.Drawing.Point(8, 241);
            this.btnIthalatSiparisi.Name = "btnIthalatSiparisi";
            this.btnIthalatSiparisi.Size = new System.Drawing.Size(198, 30);
            this.btnIthalatSiparisi.TabIndex = 7;
            this.btnIthalatSiparisi.Text = "İthalat Siparişi";
            this.btnIthalatSiparisi.Click += new System.EventHandler(this.btnIthalatSiparisi_Click);
            // 
            // btnBekleyenSiparisler
            // 
            this.btnBekleyenSiparisler.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnBekleyenSiparisler.Location = new System.Drawing.Point(8, 275);
            this.btnBekleyenSiparisler.Name = "btnBekleyenSiparisler";
            this.btnBekleyenSiparisler.Size = new System.Drawing.Size(198, 30);
            this.btnBekleyenSiparisler.TabIndex = 8;
            this.btnBekleyenSiparisler.Text = "Bekleyen Siparişler";
            this.btnBekleyenSiparisler.Click += new System.EventHandler(this.btnBekleyenSiparisler_Click);
            // 
            // tabPageUretim
            // 
            this.tabPageUretim.Location = new System.Drawing.Point(4, 25);
            this.tabPageUretim.Name = "tabPageUretim";
            this.tabPageUretim.Size = new System.Drawing.Size(230, 266);
            this.tabPageUretim.Text = "Üretim";
            // 
            // panel6
            // 
            this.panel6.AutoScroll = true;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(230, 266);
            // 
            // btnUretim
            // 
            this.btnUretim.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnUretim.Location = new System.Drawing.Point(8, 3);
            this.btnUretim.Name = "btnUretim";
            this.btnUretim.Size = new System.Drawing.Size(198, 30);
            this.btnUretim.TabIndex = 0;
            this.btnUretim.Text = "Üretim";
            this.btnUretim.Click += new System.EventHandler(this.btnUretim_Click);
            // 
            // btnUretimeSarfVerme
            // 
            this.btnUretimeSarfVerme.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnUretimeSarfVerme.Location = new System.Drawing.Point(8, 37);
            this.btnUretimeSarfVerme.Name = "btnUretimeSarfVerme";
            this.btnUretimeSarfVerme.Size = new System.Drawing.Size(198, 30);
            this.btnUretimeSarfVerme.TabIndex = 1;
            this.btnUretimeSarfVerme.Text = "Üretime Sarf Verme";
            this.btnUretimeSarfVerme.Click += new System.EventHandler(this.btnUretimeSarfVerme_Click);
            // 
            // btnUretimeSarfVermeKontrollu
            // 
            this.btnUretimeSarfVermeKontrollu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnUretimeSarfVermeKontrollu.Location = new System.Drawing.Point(8, 71);
            this.btnUretimeSarfVermeKontrollu.Name = "btnUretimeSarfVermeKontrollu";
            this.btnUretimeSarfVermeKontrollu.Size = new System.Drawing.Size(198, 30);
            this.btnUretimeSarfVermeKontrollu.TabIndex = 2;
            this.btnUretimeSarfVermeKontrollu.Text = "Sarf Verme (Kontrollü)";
            this.btnUretimeSarfVermeKontrollu.Click += new System.EventHandler(this.btnUretimeSarfVermeKontrollu_Click);
            // 
            // btnUretimeSarfVermeKontrolluSarfFisi
            // 
            this.btnUretimeSarfVermeKontrolluSarfFisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnUretimeSarfVermeKontrolluSarfFisi.Location = new System.Drawing.Point(8, 105);
            this.btnUretimeSarfVermeKontrolluSarfFisi.Name = "btnUretimeSarfVermeKontrolluSarfFisi";
            this.btnUretimeSarfVermeKontrolluSarfFisi.Size = new System.Drawing.Size(198, 30);
            this.btnUretimeSarfVermeKontrolluSarfFisi.TabIndex = 3;
            this.btnUretimeSarfVermeKontrolluSarfFisi.Text = "Kontrollü Sarf Fişi";
            this.btnUretimeSarfVermeKontrolluSarfFisi.Click += new System.EventHandler(this.btnUretimeSarfVermeKontrolluSarfFisi_Click);
            // 
            // btnSarfIadeAlmaKontrollu
            // 
            this.btnSarfIadeAlmaKontrollu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSarfIadeAlmaKontrollu.Location = new System.Drawing.Point(8, 139);
            this.btnSarfIadeAlmaKontrollu.Name = "btnSarfIadeAlmaKontrollu";
            this.btnSarfIadeAlmaKontrollu.Size = new System.Drawing.Size(198, 30);
            this.btnSarfIadeAlmaKontrollu.TabIndex = 4;
            this.btnSarfIadeAlmaKontrollu.Text = "Sarf İade Alma (Kontrollü)";
            this.btnSarfIadeAlmaKontrollu.Click += new System.EventHandler(this.btnUretimdenIadeAlma_Click);
            // 
            // btnSarfCikisiDepoFisi
            // 
            this.btnSarfCikisiDepoFisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSarfCikisiDepoFisi.Location = new System.Drawing.Point(8, 173);
            this.btnSarfCikisiDepoFisi.Name = "btnSarfCikisiDepoFisi";
            this.btnSarfCikisiDepoFisi.Size = new System.Drawing.Size(198, 30);
            this.btnSarfCikisiDepoFisi.TabIndex = 5;
            this.btnSarfCikisiDepoFisi.Text = "Sarf Çıkışı Depo Fişi";
            this.btnSarfCikisiDepoFisi.Click += new System.EventHandler(this.btnSarfCikisiDepoFisi_Click);
            // 
            // btnSarfCikisiIadeFisi
            // 
            this.btnSarfCikisiIadeFisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSarfCikisiIadeFisi.Location = new System.Drawing.Point(8, 207);
            this.btnSarfCikisiIadeFisi.Name = "btnSarfCikisiIadeFisi";
            this.btnSarfCikisiIadeFisi.Size = new System.Drawing.Size(198, 30);
            this.btnSarfCikisiIadeFisi.TabIndex = 6;
            this.btnSarfCikisiIadeFisi.Text = "Sarf Çıkışı İade Fişi";
            this.btnSarfCikisiIadeFisi.Click += new System.EventHandler(this.btnSarfCikisiIadeFisi_Click);
            // 
            // tabPageFason
            // 
            this.tabPageFason.Location = new System.Drawing.Point(4, 25);
            this.tabPageFason.Name = "tabPageFason";
            this.tabPageFason.Size = new System.Drawing.Size(230, 266);
            this.tabPageFason.Text = "Fason";
            // 
            // panel13
            // 
            this.panel13.AutoScroll = true;
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(230, 266);
            // 
            // btnFasonaCikisFisi
            // 
            this.btnFasonaCikisFisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnFasonaCikisFisi.Location = new System.Drawing.Point(8, 3);
            this.btnFasonaCikisFisi.Name = "btnFasonaCikisFisi";
            this.btnFasonaCikisFisi.Size = new System.Drawing.Size(198, 30);
            this.btnFasonaCikisFisi.TabIndex = 0;
            this.btnFasonaCikisFisi.Text = "Fasona Çıkış Fişi";
            this.btnFasonaCikisFisi.Click += new System.EventHandler(this.btnFasonaCikisFisi_Click);
            // 
            // btnFasondanGirisFisi
            // 
            this.btnFasondanGirisFisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnFasondanGirisFisi.Location = new System.Drawing.Point(8, 37);
            this.btnFasondanGirisFisi.Name = "btnFasondanGirisFisi";
            this.btnFasondanGirisFisi.Size = new System.Drawing.Size(198, 30);
            this.btnFasondanGirisFisi.TabIndex = 1;
            this.btnFasondanGirisFisi.Text = "Fasondan Giriş Fişi";
            this.btnFasondanGirisFisi.Click += new System.EventHandler(this.btnFasondanGirisFisi_Click);
            // 
            // tabPageFatura
            // 
            this.tabPageFatura.Location = new System.Drawing.Point(4, 25);
            this.tabPageFatura.Name = "tabPageFatura";
            this.tabPageFatura.Size = new System.Drawing.Size(230, 266);
            this.tabPageFatura.Text = "Fatura";
            // 
            // panelFatura
            // 
            this.panelFatura.AutoScroll = true;
            this.panelFatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFatura.Location = new System.Drawing.Point(0, 0);
            this.panelFatura.Name = "panelFatura";
            this.panelFatura.Size = new System.Drawing.Size(230, 266);
            // 
            // btnToptanSatisFaturasi
            // 
            this.btnToptanSatisFaturasi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnToptanSatisFaturasi.Location = new System.Drawing.Point(8, 3);
            this.btnToptanSatisFaturasi.Name = "btnToptanSatisFaturasi";
            this.btnToptanSatisFaturasi.Size = new System.Drawing.Size(198, 30);
            this.btnToptanSatisFaturasi.TabIndex = 0;
            this.btnToptanSatisFaturasi.Text = "Toptan Satış Faturası";
            this.btnToptanSatisFaturasi.Click += new System.EventHandler(this.btnToptanSatisFaturasi_Click);
            // 
            // btnPerakendeSatisFaturasi
            // 
            this.btnPerakendeSatisFaturasi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPerakendeSatisFaturasi.Location = new System.Drawing.Point(8, 37);
            this.btnPerakendeSatisFaturasi.Name = "btnPerakendeSatisFaturasi";
            this.btnPerakendeSatisFaturasi.Size = new System.Drawing.Size(198, 30);
            this.btnPerakendeSatisFaturasi.TabIndex = 1;
            this.btnPerakendeSatisFaturasi.Text = "Perakende Satış Faturası";
            this.btnPerakendeSatisFaturasi.Click += new System.EventHandler(this.btnPerakendeSatisFaturasi_Click);
            // 
            // btnToptanAlisFaturasi
            // 
            this.btnToptanAlisFaturasi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnToptanAlisFaturasi.Location = new System.Drawing.Point(8, 71);
            this.btnToptanAlisFaturasi.Name = "btnToptanAlisFaturasi";
            this.btnToptanAlisFaturasi.Size = new System.Drawing.Size(198, 30);
            this.btnToptanAlisFaturasi.TabIndex = 2;
            this.btnToptanAlisFaturasi.Text = "Toptan Alış Faturası";
            this.btnToptanAlisFaturasi.Click += new System.EventHandler(this.btnToptanAlisFaturasi_Click);
            // 
            // btnTahsilat
            // 
            this.btnTahsilat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnTahsilat.Location = new System.Drawing.Point(8, 105);
            this.btnTahsilat.Name = "btnTahsilat";
            this.btnTahsilat.Size = new System.Drawing.Size(198, 30);
            this.btnTahsilat.TabIndex = 3;
            this.btnTahsilat.Text = "Tahsilat";
            this.btnTahsilat.Click += new System.EventHandler(this.btnTahsilat_Click);
            // 
            // tabPageGaranti
            // 
            this.tabPageGaranti.Location = new System.Drawing.Point(4, 25);
            this.tabPageGaranti.Name = "tabPageGaranti";
            this.tabPageGaranti.Size = new System.Drawing.Size(230, 266);
            this.tabPageGaranti.Text = "Garanti";
            // 
            // panel14
            // 
            this.panel14.AutoScroll = true;
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(230, 266);
            // 
            // btnGarantiGiris
            // 
            this.btnGarantiGiris.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnGarantiGiris.Location = new System.Drawing.Point(8, 3);
            this.btnGarantiGiris.Name = "btnGarantiGiris";
            this.btnGarantiGiris.Size = new System.Drawing.Size(198, 30);
            this.btnGarantiGiris.TabIndex = 0;
            this.btnGarantiGiris.Text = "Garanti Giriş";
            this.btnGarantiGiris.Click += new System.EventHandler(this.btnGarantiGiris_Click);
            // 
            // btnGarantiCikis
            // 
            this.btnGarantiCikis.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnGarantiCikis.Location = new System.Drawing.Point(8, 37);
            this.btnGarantiCikis.Name = "btnGarantiCikis";
            this.btnGarantiCikis.Size = new System.Drawing.Size(198, 30);
            this.btnGarantiCikis.TabIndex = 1;
            this.btnGarantiCikis.Text = "Garanti Çıkış";
            this.btnGarantiCikis.Click += new System.EventHandler(this.btnGarantiCikis_Click);
            // 
            // btnMusteridenGarantiyeIadeGirisi
            // 
            this.btnMusteridenGarantiyeIadeGirisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnMusteridenGarantiyeIadeGirisi.Location = new System.Drawing.Point(8, 71);
            this.btnMusteridenGarantiyeIadeGirisi.Name = "btnMusteridenGarantiyeIadeGirisi";
            this.btnMusteridenGarantiyeIadeGirisi.Size = new System.Drawing.Size(198, 30);
            this.btnMusteridenGarantiyeIadeGirisi.TabIndex = 2;
            this.btnMusteridenGarantiyeIadeGirisi.Text = "Müşteriden Garantiye İade";
            this.btnMusteridenGarantiyeIadeGirisi.Click += new System.EventHandler(this.btnMusteridenGarantiyeIadeGirisi_Click);
            // 
            // btnMusteriyeGarantidenGeriGonderme
            // 
            this.btnMusteriyeGarantidenGeriGonderme.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnMusteriyeGarantidenGeriGonderme.Location = new System.Drawing.Point(8, 105);
            this.btnMusteriyeGarantidenGeriGonderme.Name = "btnMusteriyeGarantidenGeriGonderme";
            this.btnMusteriyeGarantidenGeriGonderme.Size = new System.Drawing.Size(198, 40);
            this.btnMusteriyeGarantidenGeriGonderme.TabIndex = 3;
            this.btnMusteriyeGarantidenGeriGonderme.Text = "Müşteriye Garantiden Geri Gönderme";
            this.btnMusteriyeGarantidenGeriGonderme.Click += new System.EventHandler(this.btnMusteriyeGarantidenGeriGonderme_Click);
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(230, 32);
            // 
            // pictureKullanici
            // 
            this.pictureKullanici.Image = ((System.Drawing.Image)(resources.GetObject("pictureKullanici.Image")));
            this.pictureKullanici.Location = new System.Drawing.Point(2, 2);
            this.pictureKullanici.Name = "pictureKullanici";
            this.pictureKullanici.Size = new System.Drawing.Size(24, 24);
            this.pictureKullanici.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pictureYeniMesajVar
            // 
            this.pictureYeniMesajVar.Image = ((System.Drawing.Image)(resources.GetObject("pictureYeniMesajVar.Image")));
            this.pictureYeniMesajVar.Location = new System.Drawing.Point(102, 2);
            this.pictureYeniMesajVar.Name = "pictureYeniMesajVar";
            this.pictureYeniMesajVar.Size = new System.Drawing.Size(24, 24);
            this.pictureYeniMesajVar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureYeniMesajVar.Visible = false;
            this.pictureYeniMesajVar.Click += new System.EventHandler(this.pictureYeniMesajVar_Click);
            // 
            // pictureYeniMesajYok
            // 
            this.pictureYeniMesajYok.Image = ((System.Drawing.Image)(resources.GetObject("pictureYeniMesajYok.Image")));
            this.pictureYeniMesajYok.Location = new System.Drawing.Point(102, 2);
            this.pictureYeniMesajYok.Name = "pictureYeniMesajYok";
            this.pictureYeniMesajYok.Size = new System.Drawing.Size(24, 24);
            this.pictureYeniMesajYok.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureYeniMesajYok.Click += new System.EventHandler(this.pictureYeniMesajYok_Click);
            // 
            // pictureBoxSifreDegistir
            // 
            this.pictureBoxSifreDegistir.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSifreDegistir.Image")));
            this.pictureBoxSifreDegistir.Location = new System.Drawing.Point(130, 2);
            this.pictureBoxSifreDegistir.Name = "pictureBoxSifreDegistir";
            this.pictureBoxSifreDegistir.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxSifreDegistir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSifreDegistir.Click += new System.EventHandler(this.pictureBoxSifreDegistir_Click);
            // 
            // pictureBoxAyarlar
            // 
            this.pictureBoxAyarlar.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAyarlar.Image")));
            this.pictureBoxAyarlar.Location = new System.Drawing.Point(158, 2);
            this.pictureBoxAyarlar.Name = "pictureBoxAyarlar";
            this.pictureBoxAyarlar.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxAyarlar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAyarlar.Click += new System.EventHandler(this.pictureBoxAyarlar_Click);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(200, 2);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(28, 28);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // lblPilSeviyesi
            // 
            this.lblPilSeviyesi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.lblPilSeviyesi.Location = new System.Drawing.Point(28, 1);
            this.lblPilSeviyesi.Name = "lblPilSeviyesi";
            this.lblPilSeviyesi.Size = new System.Drawing.Size(72, 14);
            this.lblPilSeviyesi.Text = "Pil %";
            // 
            // progressBarPilSeviyesi
            // 
            this.progressBarPilSeviyesi.Location = new System.Drawing.Point(28, 16);
            this.progressBarPilSeviyesi.Name = "progressBarPilSeviyesi";
            this.progressBarPilSeviyesi.Size = new System.Drawing.Size(72, 12);
            // 
            // pictureBoxEticaret
            // 
            this.pictureBoxEticaret.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEticaret.Image")));
            this.pictureBoxEticaret.Location = new System.Drawing.Point(12, 4);
            this.pictureBoxEticaret.Name = "pictureBoxEticaret";
            this.pictureBoxEticaret.Size = new System.Drawing.Size(48, 44);
            this.pictureBoxEticaret.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxEticaret.Click += new System.EventHandler(this.pictureBoxEticaret_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(4, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 16);
            this.label1.Text = "E-Ticaret";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxStok
            // 
            this.pictureBoxStok.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxStok.Image")));
            this.pictureBoxStok.Location = new System.Drawing.Point(82, 4);
            this.pictureBoxStok.Name = "pictureBoxStok";
            this.pictureBoxStok.Size = new System.Drawing.Size(48, 44);
            this.pictureBoxStok.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxStok.Click += new System.EventHandler(this.pictureBoxStok_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(74, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 16);
            this.label2.Text = "Stok";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxDepo
            // 
            this.pictureBoxDepo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDepo.Image")));
            this.pictureBoxDepo.Location = new System.Drawing.Point(152, 4);
            this.pictureBoxDepo.Name = "pictureBoxDepo";
            this.pictureBoxDepo.Size = new System.Drawing.Size(48, 44);
            this.pictureBoxDepo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDepo.Click += new System.EventHandler(this.pictureBoxDepo_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(144, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.Text = "Depo";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxGiris
            // 
            this.pictureBoxGiris.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxGiris.Image")));
            this.pictureBoxGiris.Location = new System.Drawing.Point(12, 70);
            this.pictureBoxGiris.Name = "pictureBoxGiris";
            this.pictureBoxGiris.Size = new System.Drawing.Size(48, 44);
            this.pictureBoxGiris.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxGiris.Click += new System.EventHandler(this.pictureBoxGiris_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(4, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.Text = "Giriş";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxCikis
            // 
            this.pictureBoxCikis.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCikis.Image")));
            this.pictureBoxCikis.Location = new System.Drawing.Point(82, 70);
            this.pictureBoxCikis.Name = "pictureBoxCikis";
            this.pictureBoxCikis.Size = new System.Drawing.Size(48, 44);
            this.pictureBoxCikis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCikis.Click += new System.EventHandler(this.pictureBoxCikis_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(74, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 16);
            this.label5.Text = "Çıkış";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxSiparis
            // 
            this.pictureBoxSiparis.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSiparis.Image")));
            this.pictureBoxSiparis.Location = new System.Drawing.Point(152, 70);
            this.pictureBoxSiparis.Name = "pictureBoxSiparis";
            this.pictureBoxSiparis.Size = new System.Drawing.Size(48, 44);
            this.pictureBoxSiparis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSiparis.Click += new System.EventHandler(this.pictureBoxSiparis_Click);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(144, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 16);
            this.label6.Text = "Sipariş";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxUretim
            // 
            this.pictureBoxUretim.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxUretim.Image")));
            this.pictureBoxUretim.Location = new System.Drawing.Point(12, 136);
            this.pictureBoxUretim.Name = "pictureBoxUretim";
            this.pictureBoxUretim.Size = new System.Drawing.Size(48, 44);
            this.pictureBoxUretim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxUretim.Click += new System.EventHandler(this.pictureBoxUretim_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(4, 181);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 16);
            this.label7.Text = "Üretim";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxFason
            // 
            this.pictureBoxFason.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFason.Image")));
            this.pictureBoxFason.Location = new System.Drawing.Point(82, 136);
            this.pictureBoxFason.Name = "pictureBoxFason";
            this.pictureBoxFason.Size = new System.Drawing.Size(48, 44);
            this.pictureBoxFason.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFason.Click += new System.EventHandler(this.pictureBoxFason_Click);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(74, 181);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 16);
            this.label9.Text = "Fason";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxFatura
            // 
            this.pictureBoxFatura.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFatura.Image")));
            this.pictureBoxFatura.Location = new System.Drawing.Point(152, 136);
            this.pictureBoxFatura.Name = "pictureBoxFatura";
            this.pictureBoxFatura.Size = new System.Drawing.Size(48, 44);
            this.pictureBoxFatura.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFatura.Click += new System.EventHandler(this.pictureBoxFatura_Click);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(144, 181);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 16);
            this.label12.Text = "Fatura";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxEvrakListesi
            // 
            this.pictureBoxEvrakListesi.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEvrakListesi.Image")));
            this.pictureBoxEvrakListesi.Location = new System.Drawing.Point(12, 202);
            this.pictureBoxEvrakListesi.Name = "pictureBoxEvrakListesi";
            this.pictureBoxEvrakListesi.Size = new System.Drawing.Size(48, 44);
            this.pictureBoxEvrakListesi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxEvrakListesi.Click += new System.EventHandler(this.pictureBoxEvrakListesi_Click);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(4, 247);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 16);
            this.label10.Text = "Evrak Listesi";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxBakim
            // 
            this.pictureBoxBakim.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBakim.Image")));
            this.pictureBoxBakim.Location = new System.Drawing.Point(82, 202);
            this.pictureBoxBakim.Name = "pictureBoxBakim";
            this.pictureBoxBakim.Size = new System.Drawing.Size(48, 44);
            this.pictureBoxBakim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBakim.Click += new System.EventHandler(this.pictureBoxBakim_Click);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(74, 247);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 16);
            this.label11.Text = "Bakım";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(0, 232);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(230, 34);
            // 
            // btnSürümGuncelle
            // 
            this.btnSürümGuncelle.Location = new System.Drawing.Point(2, 2);
            this.btnSürümGuncelle.Name = "btnSürümGuncelle";
            this.btnSürümGuncelle.Size = new System.Drawing.Size(100, 28);
            this.btnSürümGuncelle.Text = "Sürüm Kontrol";
            this.btnSürümGuncelle.Click += new System.EventHandler(this.btnSürümGuncelle_Click);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Location = new System.Drawing.Point(106, 2);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(86, 28);
            this.btnGuncelle.Text = "Güncelle";
            this.btnGuncelle.Visible = false;
            this.btnGuncelle.Click += new System.EventHandler(this.btnGuncelle_Click);
            // 
            // pictureBox19
            // 
            this.pictureBox19.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox19.Image")));
            this.pictureBox19.Location = new System.Drawing.Point(198, 2);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(28, 28);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox19.Click += new System.EventHandler(this.pictureBox19_Click);
            // 
            // timerOturumKontrol
            // 
            this.timerOturumKontrol.Enabled = true;
            this.timerOturumKontrol.Interval = 60000;
            this.timerOturumKontrol.Tick += new System.EventHandler(this.timerOturumKontrol_Tick);
            this.tabControl1.Controls.Add(this.tabPageAna);
            this.tabControl1.Controls.Add(this.tabPageEticaret);
            this.tabControl1.Controls.Add(this.tabPageStok);
            this.tabControl1.Controls.Add(this.tabPageDepo);
            this.tabControl1.Controls.Add(this.tabPageGiris);
            this.tabControl1.Controls.Add(this.tabPageCikis);
            this.tabControl1.Controls.Add(this.tabPageSiparis);
            this.tabControl1.Controls.Add(this.tabPageUretim);
            this.tabControl1.Controls.Add(this.tabPageFason);
            this.tabControl1.Controls.Add(this.tabPageFatura);
            this.tabControl1.Controls.Add(this.tabPageGaranti);
            this.tabPageAna.Controls.Add(this.panel9);
            this.tabPageAna.Controls.Add(this.panel10);
            this.tabPageAna.Controls.Add(this.panel11);
            this.tabPageEticaret.Controls.Add(this.panel7);
            this.panel7.Controls.Add(this.btnEticaretSiparisToplama);
            this.panel7.Controls.Add(this.btnEticaretSiparisToplamaBarkodlu);
            this.panel7.Controls.Add(this.btnEticaretMalKabul);
            this.panel7.Controls.Add(this.btnEticaretIadeKabul);
            this.panel7.Controls.Add(this.btnToptanIadeKabul);
            this.panel7.Controls.Add(this.btnPerakendeIadeCikis);
            this.panel7.Controls.Add(this.btnEticaretIadeCikisi);
            this.panel7.Controls.Add(this.btnEticaretSayim);
            this.panel7.Controls.Add(this.btnEticaretRafDegistirme);
            this.panel7.Controls.Add(this.btnEticaretDepolarArasiNakliye);
            this.panel7.Controls.Add(this.btnETicaretGelenNakliyeKontrol);
            this.panel7.Controls.Add(this.btnDepolarArasiSevkEticaret);
            this.panel7.Controls.Add(this.btnStokNeredeETicaret);
            this.panel7.Controls.Add(this.btnSevkiyatEtiketiYazdirETicaret);
            this.panel7.Controls.Add(this.pictureBox34);
            this.panel7.Controls.Add(this.pictureBox42);
            this.tabPageStok.Controls.Add(this.panel1);
            this.panel1.Controls.Add(this.btnStokKartiIslemleri);
            this.panel1.Controls.Add(this.btnYeniStok);
            this.panel1.Controls.Add(this.btnEtiketBasimIslemleri);
            this.panel1.Controls.Add(this.btnEtiketStandart);
            this.panel1.Controls.Add(this.btnMarketEtiketi);
            this.panel1.Controls.Add(this.btnUniqueEtiketBasimIslemleri);
            this.panel1.Controls.Add(this.btnBluetoothYazici);
            this.panel1.Controls.Add(this.btnSevkiyatEtiketiYazdir);
            this.panel1.Controls.Add(this.btnDinamikDepoStokBulAnaEkran);
            this.panel1.Controls.Add(this.btnStokRezervasyon);
            this.panel1.Controls.Add(this.btnPaletTanimlama);
            this.panel1.Controls.Add(this.btnPartilotKisitlama);
            this.panel1.Controls.Add(this.btnSeriDesenTesti);
            this.panel1.Controls.Add(this.btnAnaMenu);
            this.tabPageDepo.Controls.Add(this.panel2);
            this.panel2.Controls.Add(this.btnDepoSayimIslemleri);
            this.panel2.Controls.Add(this.btnDepoGiris);
            this.panel2.Controls.Add(this.btnDepoCikis);
            this.panel2.Controls.Add(this.btnDepoGirisFisi);
            this.panel2.Controls.Add(this.btnDepoCikisFisi);
            this.panel2.Controls.Add(this.btnFire);
            this.panel2.Controls.Add(this.btnDepolarArasiSevk);
            this.panel2.Controls.Add(this.btnDepolarArasiKontrolluDepoSevk);
            this.panel2.Controls.Add(this.btnNakliyeKontrollu);
            this.panel2.Controls.Add(this.btnNakliyeKontrolsuz);
            this.panel2.Controls.Add(this.btnGelenNakliyeKontrol);
            this.panel2.Controls.Add(this.btnGelenNakliyeKontoluBarkodlu);
            this.panel2.Controls.Add(this.btnAdresYerdegistirme);
            this.panel2.Controls.Add(this.btnDinamikDepo);
            this.panel2.Controls.Add(this.btnStokVirman);
            this.panel2.Controls.Add(this.btnReceteVirman);
            this.panel2.Controls.Add(this.btnAnaMenu2);
            this.tabPageGiris.Controls.Add(this.panel3);
            this.panel3.Controls.Add(this.btnAlisIrsaliyesi);
            this.panel3.Controls.Add(this.btnAlisIadeIrsaliyesi);
            this.panel3.Controls.Add(this.btnKontrolluMalGirisi);
            this.panel3.Controls.Add(this.btnKontrolluMalGirisiIthalat);
            this.panel3.Controls.Add(this.btnDisTicaretSiparisKabul);
            this.panel3.Controls.Add(this.btnSicakSatisMalKabul);
            this.panel3.Controls.Add(this.btnAnaMenu3);
            this.tabPageCikis.Controls.Add(this.panel4);
            this.panel4.Controls.Add(this.btnSatisIrsaliyesi);
            this.panel4.Controls.Add(this.btnSatisIadeIrsaliyesi);
            this.panel4.Controls.Add(this.btnSiparisSevk);
            this.panel4.Controls.Add(this.btnKonsinyeSiparisleriSevk);
            this.panel4.Controls.Add(this.btnIhracatIrsaliyesiSevk);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.txtEximKodu);
            this.panel4.Controls.Add(this.btnMillilestirme);
            this.panel4.Controls.Add(this.btnAnaMenu4);
            this.tabPageSiparis.Controls.Add(this.panel5);
            this.panel5.Controls.Add(this.btnProformaSiparişler);
            this.panel5.Controls.Add(this.btnReyonSiparisleri);
            this.panel5.Controls.Add(this.btnDepolarArasiSiparis);
            this.panel5.Controls.Add(this.btnSiparisAlinan);
            this.panel5.Controls.Add(this.btnSiparisToplama);
            this.panel5.Controls.Add(this.btnKonsinyeSiparisToplama);
            this.panel5.Controls.Add(this.btnIhracatSiparisToplama);
            this.panel5.Controls.Add(this.btnIthalatSiparisi);
            this.panel5.Controls.Add(this.btnBekleyenSiparisler);
            this.tabPageUretim.Controls.Add(this.panel6);
            this.panel6.Controls.Add(this.btnUretim);
            this.panel6.Controls.Add(this.btnUretimeSarfVerme);
            this.panel6.Controls.Add(this.btnUretimeSarfVermeKontrollu);
            this.panel6.Controls.Add(this.btnUretimeSarfVermeKontrolluSarfFisi);
            this.panel6.Controls.Add(this.btnSarfIadeAlmaKontrollu);
            this.panel6.Controls.Add(this.btnSarfCikisiDepoFisi);
            this.panel6.Controls.Add(this.btnSarfCikisiIadeFisi);
            this.tabPageFason.Controls.Add(this.panel13);
            this.panel13.Controls.Add(this.btnFasonaCikisFisi);
            this.panel13.Controls.Add(this.btnFasondanGirisFisi);
            this.tabPageFatura.Controls.Add(this.panelFatura);
            this.panelFatura.Controls.Add(this.btnToptanSatisFaturasi);
            this.panelFatura.Controls.Add(this.btnPerakendeSatisFaturasi);
            this.panelFatura.Controls.Add(this.btnToptanAlisFaturasi);
            this.panelFatura.Controls.Add(this.btnTahsilat);
            this.tabPageGaranti.Controls.Add(this.panel14);
            this.panel14.Controls.Add(this.btnGarantiGiris);
            this.panel14.Controls.Add(this.btnGarantiCikis);
            this.panel14.Controls.Add(this.btnMusteridenGarantiyeIadeGirisi);
            this.panel14.Controls.Add(this.btnMusteriyeGarantidenGeriGonderme);
            this.panel10.Controls.Add(this.pictureKullanici);
            this.panel10.Controls.Add(this.pictureYeniMesajVar);
            this.panel10.Controls.Add(this.pictureYeniMesajYok);
            this.panel10.Controls.Add(this.pictureBoxSifreDegistir);
            this.panel10.Controls.Add(this.pictureBoxAyarlar);
            this.panel10.Controls.Add(this.pictureKapat);
            this.panel10.Controls.Add(this.lblPilSeviyesi);
            this.panel10.Controls.Add(this.progressBarPilSeviyesi);
            this.panel9.Controls.Add(this.pictureBoxEticaret);
            this.panel9.Controls.Add(this.label1);
            this.panel9.Controls.Add(this.pictureBoxStok);
            this.panel9.Controls.Add(this.label2);
            this.panel9.Controls.Add(this.pictureBoxDepo);
            this.panel9.Controls.Add(this.label3);
            this.panel9.Controls.Add(this.pictureBoxGiris);
            this.panel9.Controls.Add(this.label4);
            this.panel9.Controls.Add(this.pictureBoxCikis);
            this.panel9.Controls.Add(this.label5);
            this.panel9.Controls.Add(this.pictureBoxSiparis);
            this.panel9.Controls.Add(this.label6);
            this.panel9.Controls.Add(this.pictureBoxUretim);
            this.panel9.Controls.Add(this.label7);
            this.panel9.Controls.Add(this.pictureBoxFason);
            this.panel9.Controls.Add(this.label9);
            this.panel9.Controls.Add(this.pictureBoxFatura);
            this.panel9.Controls.Add(this.label12);
            this.panel9.Controls.Add(this.pictureBoxEvrakListesi);
            this.panel9.Controls.Add(this.label10);
            this.panel9.Controls.Add(this.pictureBoxBakim);
            this.panel9.Controls.Add(this.label11);
            this.panel11.Controls.Add(this.btnSürümGuncelle);
            this.panel11.Controls.Add(this.btnGuncelle);
            this.panel11.Controls.Add(this.pictureBox19);
            // 
            // frmTerminalAnaMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalAnaMenu";
            this.Text = "Ana Menü";
            this.Load += new System.EventHandler(this.frmAnaMenu_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageAna.ResumeLayout(false);
            this.tabPageEticaret.ResumeLayout(false);
            this.tabPageStok.ResumeLayout(false);
            this.tabPageDepo.ResumeLayout(false);
            this.tabPageGiris.ResumeLayout(false);
            this.tabPageCikis.ResumeLayout(false);
            this.tabPageSiparis.ResumeLayout(false);
            this.tabPageUretim.ResumeLayout(false);
            this.tabPageFason.ResumeLayout(false);
            this.tabPageFatura.ResumeLayout(false);
            this.tabPageGaranti.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panelFatura.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
