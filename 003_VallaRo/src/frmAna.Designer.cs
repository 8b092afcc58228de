namespace VallaRo
{
    partial class frmAna
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.yeniŞirketKurulumuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sistemParametreleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sürümGüncellemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sistemiTekrarGüncelleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dashboardUygulamasıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tanımlamalarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kullanıcıTanımlamalarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yetkilendirmelerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terminalTanımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adresTanımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lisansİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmaLisansBilgileriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmaLisansKontrolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raporlarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serbestRaporDizaynToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raporlarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.adresRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.sevkiyatListesiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sevkiyatRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.şablonTasarımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rafEtiketiTasarımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rafEtiketiDikTasarımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sevkiyatEtiketiTasarımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ürünEtiketiPartiLotluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lüEtiketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liEtiketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.büyükEtiketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.küçükEtiketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dağıtıcıEtiketiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.siparişTasarımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.irsaliyeTasarımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dATTasarımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.faturaTasarımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.sablonAtamaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mesajlaşmaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mesajlaşmaİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sayımİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adresSayımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mikrodanDepoEşitlemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dinamikDepoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adresKayıtlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etiketİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etiketBasınİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sevkiyatEtiketleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.fiyatDeğişiklikleriEtiketiYazToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partiLotKartlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partiLotTanımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yeniAçılanPartiLotKartlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.siparişRaporlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satışSatınalmaSiparişHavuzuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satışSatınalmaStokDetaylıRaporToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.bizeUlaşınToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.talepYadaDestekGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtRapor1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtRapor2 = new System.Windows.Forms.DateTimePicker();
            this.chkYazdirmaAcik = new System.Windows.Forms.CheckBox();
            this.lblAktarimMesaj = new System.Windows.Forms.Label();
            this.btnOnIzleme = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnCSV = new DevExpress.XtraEditors.SimpleButton();
            this.btnRTF = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLS = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.btnHTML = new DevExpress.XtraEditors.SimpleButton();
            this.btnTXT = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnSatisSiparisleri = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblToplamSiparisSayisi = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblOnayliSiparisler = new System.Windows.Forms.Label();
            this.lblOnayliSiparislerTutar = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblOnaysizSiparisler = new System.Windows.Forms.Label();
            this.lblOnaysizSiparislerTutar = new System.Windows.Forms.Label();
            this.btnSatinAlmaSiparisleri = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblToplamSiparisSayisiSatinAlma = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.lblOnayliSatinAlmaSiparisleri = new System.Windows.Forms.Label();
            this.lblOnayliSatinAlmaSiparisleriTutar = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.lblOnaysizSatinAlmaSparisleri = new System.Windows.Forms.Label();
            this.lblOnaysizSatinAlmaSiparisleriTutar = new System.Windows.Forms.Label();
            this.btnSKTler = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lblSKT90 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.lblSKT60 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.lblSKT30 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.lblSKT15 = new System.Windows.Forms.Label();
            this.btnSevk = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblBekleyenSevk = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lblBugunkuSevkiyatlar = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lblGecikenSevkiyatlar = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.lblBekleyenEtiketSayisi = new System.Windows.Forms.Label();
            this.btnYazdirilanEtiketSayisi = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.lblBekleyenSevkiyatEtiketiSayisi = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.lblYazdirilanSevkiyatEtiketiSayisi = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioRaporSiparis = new System.Windows.Forms.RadioButton();
            this.radioRapoFatura = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chartPieSiparisKarsilamaOrani = new DevExpress.XtraCharts.ChartControl();
            this.chartPieSiparisKarsilamaOraniTutarsal = new DevExpress.XtraCharts.ChartControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gaugeControl2 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.stackedBarChart = new DevExpress.XtraCharts.ChartControl();
            this.gauageSiparisSevkTamamlanmaOraniBugun = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent3 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponent3 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.arcScaleEffectLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent();
            this.arcScaleNeedleComponent3 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.gauageSiparisSevkTamamlanmaOraniTarihAraligi = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.arcScaleNeedleComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.chkSevkiyatlarSeciliTarih = new System.Windows.Forms.CheckBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSiparisNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSiparisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFaturaNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFaturaTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMusteriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSeciliTariheGoreMalKabul = new System.Windows.Forms.CheckBox();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timerYazdirma = new System.Windows.Forms.Timer(this.components);
            this.timerDashBoard = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Sistem";
            // 
            // yeniŞirketKurulumuToolStripMenuItem
            // 
            this.yeniŞirketKurulumuToolStripMenuItem.Name = "yeniŞirketKurulumuToolStripMenuItem";
            this.yeniŞirketKurulumuToolStripMenuItem.Text = "Yeni Şirket Kurulumu";
            // 
            // sistemParametreleriToolStripMenuItem
            // 
            this.sistemParametreleriToolStripMenuItem.Name = "sistemParametreleriToolStripMenuItem";
            this.sistemParametreleriToolStripMenuItem.Text = "Sistem Parametreleri";
            // 
            // sürümGüncellemeToolStripMenuItem
            // 
            this.sürümGüncellemeToolStripMenuItem.Name = "sürümGüncellemeToolStripMenuItem";
            this.sürümGüncellemeToolStripMenuItem.Text = "Sürüm Güncelleme";
            // 
            // sistemiTekrarGüncelleToolStripMenuItem
            // 
            this.sistemiTekrarGüncelleToolStripMenuItem.Name = "sistemiTekrarGüncelleToolStripMenuItem";
            this.sistemiTekrarGüncelleToolStripMenuItem.Text = "Sistemi Tekrar Güncelle";
            // 
            // dashboardUygulamasıToolStripMenuItem
            // 
            this.dashboardUygulamasıToolStripMenuItem.Name = "dashboardUygulamasıToolStripMenuItem";
            this.dashboardUygulamasıToolStripMenuItem.Text = "Dashboard Uygulaması";
            // 
            // tanımlamalarToolStripMenuItem
            // 
            this.tanımlamalarToolStripMenuItem.Name = "tanımlamalarToolStripMenuItem";
            this.tanımlamalarToolStripMenuItem.Text = "Tanımlamalar";
            // 
            // kullanıcıTanımlamalarıToolStripMenuItem
            // 
            this.kullanıcıTanımlamalarıToolStripMenuItem.Name = "kullanıcıTanımlamalarıToolStripMenuItem";
            this.kullanıcıTanımlamalarıToolStripMenuItem.Text = "Kullanıcı Tanımlamaları";
            // 
            // yetkilendirmelerToolStripMenuItem
            // 
            this.yetkilendirmelerToolStripMenuItem.Name = "yetkilendirmelerToolStripMenuItem";
            this.yetkilendirmelerToolStripMenuItem.Text = "Yetkilendirmeler";
            // 
            // terminalTanımlarıToolStripMenuItem
            // 
            this.terminalTanımlarıToolStripMenuItem.Name = "terminalTanımlarıToolStripMenuItem";
            this.terminalTanımlarıToolStripMenuItem.Text = "Terminal Tanımları";
            // 
            // adresTanımlarıToolStripMenuItem
            // 
            this.adresTanımlarıToolStripMenuItem.Name = "adresTanımlarıToolStripMenuItem";
            this.adresTanımlarıToolStripMenuItem.Text = "Adres Tanımları";
            // 
            // lisansİşlemleriToolStripMenuItem
            // 
            this.lisansİşlemleriToolStripMenuItem.Name = "lisansİşlemleriToolStripMenuItem";
            this.lisansİşlemleriToolStripMenuItem.Text = "Lisans İşlemleri";
            // 
            // firmaLisansBilgileriToolStripMenuItem
            // 
            this.firmaLisansBilgileriToolStripMenuItem.Name = "firmaLisansBilgileriToolStripMenuItem";
            this.firmaLisansBilgileriToolStripMenuItem.Text = "Firma Lisans Bilgileri";
            // 
            // firmaLisansKontrolToolStripMenuItem
            // 
            this.firmaLisansKontrolToolStripMenuItem.Name = "firmaLisansKontrolToolStripMenuItem";
            this.firmaLisansKontrolToolStripMenuItem.Text = "Firma Lisans Kontrol";
            // 
            // raporlarToolStripMenuItem
            // 
            this.raporlarToolStripMenuItem.Name = "raporlarToolStripMenuItem";
            this.raporlarToolStripMenuItem.Text = "Raporlar";
            // 
            // serbestRaporDizaynToolStripMenuItem
            // 
            this.serbestRaporDizaynToolStripMenuItem.Name = "serbestRaporDizaynToolStripMenuItem";
            this.serbestRaporDizaynToolStripMenuItem.Text = "Serbest Rapor Dizayn";
            // 
            // raporlarToolStripMenuItem1
            // 
            this.raporlarToolStripMenuItem1.Name = "raporlarToolStripMenuItem1";
            this.raporlarToolStripMenuItem1.Text = "Raporlar";
            // 
            // adresRaporuToolStripMenuItem
            // 
            this.adresRaporuToolStripMenuItem.Name = "adresRaporuToolStripMenuItem";
            this.adresRaporuToolStripMenuItem.Text = "Adres Raporu";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "SKT Raporu";
            // 
            // sevkiyatListesiToolStripMenuItem
            // 
            this.sevkiyatListesiToolStripMenuItem.Name = "sevkiyatListesiToolStripMenuItem";
            this.sevkiyatListesiToolStripMenuItem.Text = "Sevkiyat Listesi";
            // 
            // sevkiyatRaporuToolStripMenuItem
            // 
            this.sevkiyatRaporuToolStripMenuItem.Name = "sevkiyatRaporuToolStripMenuItem";
            this.sevkiyatRaporuToolStripMenuItem.Text = "Sevkiyat Raporu";
            // 
            // şablonTasarımlarıToolStripMenuItem
            // 
            this.şablonTasarımlarıToolStripMenuItem.Name = "şablonTasarımlarıToolStripMenuItem";
            this.şablonTasarımlarıToolStripMenuItem.Text = "Şablon Tasarımları";
            // 
            // rafEtiketiTasarımToolStripMenuItem
            // 
            this.rafEtiketiTasarımToolStripMenuItem.Name = "rafEtiketiTasarımToolStripMenuItem";
            this.rafEtiketiTasarımToolStripMenuItem.Text = "Raf Etiketi Tasarım";
            // 
            // rafEtiketiDikTasarımToolStripMenuItem
            // 
            this.rafEtiketiDikTasarımToolStripMenuItem.Name = "rafEtiketiDikTasarımToolStripMenuItem";
            this.rafEtiketiDikTasarımToolStripMenuItem.Text = "Raf Etiketi Dik Tasarım";
            // 
            // sevkiyatEtiketiTasarımToolStripMenuItem
            // 
            this.sevkiyatEtiketiTasarımToolStripMenuItem.Name = "sevkiyatEtiketiTasarımToolStripMenuItem";
            this.sevkiyatEtiketiTasarımToolStripMenuItem.Text = "Sevkiyat Etiketi Tasarım";
            // 
            // ürünEtiketiPartiLotluToolStripMenuItem
            // 
            this.ürünEtiketiPartiLotluToolStripMenuItem.Name = "ürünEtiketiPartiLotluToolStripMenuItem";
            this.ürünEtiketiPartiLotluToolStripMenuItem.Text = "Ürün Etiketi Parti Lotlu";
            // 
            // lüEtiketToolStripMenuItem
            // 
            this.lüEtiketToolStripMenuItem.Name = "lüEtiketToolStripMenuItem";
            this.lüEtiketToolStripMenuItem.Text = "4'lü Etiket";
            // 
            // liEtiketToolStripMenuItem
            // 
            this.liEtiketToolStripMenuItem.Name = "liEtiketToolStripMenuItem";
            this.liEtiketToolStripMenuItem.Text = "5'li Etiket";
            // 
            // büyükEtiketToolStripMenuItem
            // 
            this.büyükEtiketToolStripMenuItem.Name = "büyükEtiketToolStripMenuItem";
            this.büyükEtiketToolStripMenuItem.Text = "Büyük Etiket";
            // 
            // küçükEtiketToolStripMenuItem
            // 
            this.küçükEtiketToolStripMenuItem.Name = "küçükEtiketToolStripMenuItem";
            this.küçükEtiketToolStripMenuItem.Text = "Küçük Etiket";
            // 
            // dağıtıcıEtiketiToolStripMenuItem
            // 
            this.dağıtıcıEtiketiToolStripMenuItem.Name = "dağıtıcıEtiketiToolStripMenuItem";
            this.dağıtıcıEtiketiToolStripMenuItem.Text = "Dağıtıcı Etiketi";
            // 
            // siparişTasarımToolStripMenuItem
            // 
            this.siparişTasarımToolStripMenuItem.Name = "siparişTasarımToolStripMenuItem";
            this.siparişTasarımToolStripMenuItem.Text = "Sipariş Tasarım";
            // 
            // irsaliyeTasarımToolStripMenuItem
            // 
            this.irsaliyeTasarımToolStripMenuItem.Name = "irsaliyeTasarımToolStripMenuItem";
            this.irsaliyeTasarımToolStripMenuItem.Text = "İrsaliye Tasarım";
            // 
            // dATTasarımToolStripMenuItem
            // 
            this.dATTasarımToolStripMenuItem.Name = "dATTasarımToolStripMenuItem";
            this.dATTasarımToolStripMenuItem.Text = "DAT Tasarım";
            // 
            // faturaTasarımToolStripMenuItem
            // 
            this.faturaTasarımToolStripMenuItem.Name = "faturaTasarımToolStripMenuItem";
            this.faturaTasarımToolStripMenuItem.Text = "Fatura Tasarım";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Kayıtlı Şablonlar";
            // 
            // sablonAtamaToolStripMenuItem
            // 
            this.sablonAtamaToolStripMenuItem.Name = "sablonAtamaToolStripMenuItem";
            this.sablonAtamaToolStripMenuItem.Text = "Şablon Atama";
            // 
            // mesajlaşmaToolStripMenuItem
            // 
            this.mesajlaşmaToolStripMenuItem.Name = "mesajlaşmaToolStripMenuItem";
            this.mesajlaşmaToolStripMenuItem.Text = "Mesajlaşma";
            // 
            // mesajlaşmaİşlemleriToolStripMenuItem
            // 
            this.mesajlaşmaİşlemleriToolStripMenuItem.Name = "mesajlaşmaİşlemleriToolStripMenuItem";
            this.mesajlaşmaİşlemleriToolStripMenuItem.Text = "Mesajlaşma İşlemleri";
            // 
            // sayımİşlemleriToolStripMenuItem
            // 
            this.sayımİşlemleriToolStripMenuItem.Name = "sayımİşlemleriToolStripMenuItem";
            this.sayımİşlemleriToolStripMenuItem.Text = "Sayım İşlemleri";
            // 
            // adresSayımlarıToolStripMenuItem
            // 
            this.adresSayımlarıToolStripMenuItem.Name = "adresSayımlarıToolStripMenuItem";
            this.adresSayımlarıToolStripMenuItem.Text = "Adres Sayımları";
            // 
            // mikrodanDepoEşitlemeToolStripMenuItem
            // 
            this.mikrodanDepoEşitlemeToolStripMenuItem.Name = "mikrodanDepoEşitlemeToolStripMenuItem";
            this.mikrodanDepoEşitlemeToolStripMenuItem.Text = "Mikro'dan Depo Eşitleme";
            // 
            // dinamikDepoToolStripMenuItem
            // 
            this.dinamikDepoToolStripMenuItem.Name = "dinamikDepoToolStripMenuItem";
            this.dinamikDepoToolStripMenuItem.Text = "Dinamik Depo";
            // 
            // adresKayıtlarıToolStripMenuItem
            // 
            this.adresKayıtlarıToolStripMenuItem.Name = "adresKayıtlarıToolStripMenuItem";
            this.adresKayıtlarıToolStripMenuItem.Text = "Adres Kayıtları";
            // 
            // etiketİşlemleriToolStripMenuItem
            // 
            this.etiketİşlemleriToolStripMenuItem.Name = "etiketİşlemleriToolStripMenuItem";
            this.etiketİşlemleriToolStripMenuItem.Text = "Etiket İşlemleri";
            // 
            // etiketBasınİşlemleriToolStripMenuItem
            // 
            this.etiketBasınİşlemleriToolStripMenuItem.Name = "etiketBasınİşlemleriToolStripMenuItem";
            this.etiketBasınİşlemleriToolStripMenuItem.Text = "Etiket Basım İşlemleri";
            // 
            // sevkiyatEtiketleriToolStripMenuItem
            // 
            this.sevkiyatEtiketleriToolStripMenuItem.Name = "sevkiyatEtiketleriToolStripMenuItem";
            this.sevkiyatEtiketleriToolStripMenuItem.Text = "Sevkiyat Etiketleri";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "Fiyat Değişikliği Etiketleri";
            // 
            // fiyatDeğişiklikleriEtiketiYazToolStripMenuItem
            // 
            this.fiyatDeğişiklikleriEtiketiYazToolStripMenuItem.Name = "fiyatDeğişiklikleriEtiketiYazToolStripMenuItem";
            this.fiyatDeğişiklikleriEtiketiYazToolStripMenuItem.Text = "Fiyat Değişiklikleri Etiketi Yaz";
            // 
            // partiLotKartlarıToolStripMenuItem
            // 
            this.partiLotKartlarıToolStripMenuItem.Name = "partiLotKartlarıToolStripMenuItem";
            this.partiLotKartlarıToolStripMenuItem.Text = "Parti Lot Kartları";
            // 
            // partiLotTanımlarıToolStripMenuItem
            // 
            this.partiLotTanımlarıToolStripMenuItem.Name = "partiLotTanımlarıToolStripMenuItem";
            this.partiLotTanımlarıToolStripMenuItem.Text = "Parti Lot Tanımları";
            // 
            // yeniAçılanPartiLotKartlarıToolStripMenuItem
            // 
            this.yeniAçılanPartiLotKartlarıToolStripMenuItem.Name = "yeniAçılanPartiLotKartlarıToolStripMenuItem";
            this.yeniAçılanPartiLotKartlarıToolStripMenuItem.Text = "Yeni Açılan Parti Lot Kartları";
            // 
            // siparişRaporlarıToolStripMenuItem
            // 
            this.siparişRaporlarıToolStripMenuItem.Name = "siparişRaporlarıToolStripMenuItem";
            this.siparişRaporlarıToolStripMenuItem.Text = "Sipariş Raporları";
            // 
            // satışSatınalmaSiparişHavuzuToolStripMenuItem
            // 
            this.satışSatınalmaSiparişHavuzuToolStripMenuItem.Name = "satışSatınalmaSiparişHavuzuToolStripMenuItem";
            this.satışSatınalmaSiparişHavuzuToolStripMenuItem.Text = "Satış/Satınalma Sipariş Havuzu";
            // 
            // satışSatınalmaStokDetaylıRaporToolStripMenuItem
            // 
            this.satışSatınalmaStokDetaylıRaporToolStripMenuItem.Name = "satışSatınalmaStokDetaylıRaporToolStripMenuItem";
            this.satışSatınalmaStokDetaylıRaporToolStripMenuItem.Text = "Satış/Satınalma Stok Detaylı Rapor";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "Stok Hareket Raporu";
            // 
            // bizeUlaşınToolStripMenuItem
            // 
            this.bizeUlaşınToolStripMenuItem.Name = "bizeUlaşınToolStripMenuItem";
            this.bizeUlaşınToolStripMenuItem.Text = "Bize Ulaşın";
            // 
            // talepYadaDestekGönderToolStripMenuItem
            // 
            this.talepYadaDestekGönderToolStripMenuItem.Name = "talepYadaDestekGönderToolStripMenuItem";
            this.talepYadaDestekGönderToolStripMenuItem.Text = "Talep ya da Destek Gönder";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(1200, 64);
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Başlangıç";
            // 
            // dtRapor1
            // 
            this.dtRapor1.Location = new System.Drawing.Point(70, 6);
            this.dtRapor1.Size = new System.Drawing.Size(130, 20);
            this.dtRapor1.Name = "dtRapor1";
            this.dtRapor1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(210, 10);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "Bitiş";
            // 
            // dtRapor2
            // 
            this.dtRapor2.Location = new System.Drawing.Point(250, 6);
            this.dtRapor2.Size = new System.Drawing.Size(130, 20);
            this.dtRapor2.Name = "dtRapor2";
            this.dtRapor2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // chkYazdirmaAcik
            // 
            this.chkYazdirmaAcik.Location = new System.Drawing.Point(400, 8);
            this.chkYazdirmaAcik.Name = "chkYazdirmaAcik";
            this.chkYazdirmaAcik.AutoSize = true;
            this.chkYazdirmaAcik.Text = "Etiket Yazdırma Açık";
            // 
            // lblAktarimMesaj
            // 
            this.lblAktarimMesaj.Location = new System.Drawing.Point(8, 40);
            this.lblAktarimMesaj.Name = "lblAktarimMesaj";
            this.lblAktarimMesaj.AutoSize = true;
            this.lblAktarimMesaj.Text = "";
            // 
            // btnOnIzleme
            // 
            this.btnOnIzleme.Location = new System.Drawing.Point(560, 4);
            this.btnOnIzleme.Size = new System.Drawing.Size(70, 26);
            this.btnOnIzleme.Name = "btnOnIzleme";
            this.btnOnIzleme.Text = "Ön İzleme";
            // 
            // btnYazdir
            // 
            this.btnYazdir.Location = new System.Drawing.Point(634, 4);
            this.btnYazdir.Size = new System.Drawing.Size(60, 26);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Text = "Yazdır";
            // 
            // btnPDF
            // 
            this.btnPDF.Location = new System.Drawing.Point(698, 4);
            this.btnPDF.Size = new System.Drawing.Size(50, 26);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Text = "PDF";
            // 
            // btnCSV
            // 
            this.btnCSV.Location = new System.Drawing.Point(752, 4);
            this.btnCSV.Size = new System.Drawing.Size(50, 26);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Text = "CSV";
            // 
            // btnRTF
            // 
            this.btnRTF.Location = new System.Drawing.Point(806, 4);
            this.btnRTF.Size = new System.Drawing.Size(50, 26);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Text = "RTF";
            // 
            // btnXLS
            // 
            this.btnXLS.Location = new System.Drawing.Point(860, 4);
            this.btnXLS.Size = new System.Drawing.Size(50, 26);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Text = "XLS";
            // 
            // btnXLSX
            // 
            this.btnXLSX.Location = new System.Drawing.Point(914, 4);
            this.btnXLSX.Size = new System.Drawing.Size(50, 26);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Text = "XLSX";
            // 
            // btnHTML
            // 
            this.btnHTML.Location = new System.Drawing.Point(968, 4);
            this.btnHTML.Size = new System.Drawing.Size(50, 26);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Text = "HTML";
            // 
            // btnTXT
            // 
            this.btnTXT.Location = new System.Drawing.Point(1022, 4);
            this.btnTXT.Size = new System.Drawing.Size(50, 26);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Text = "TXT";
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Size = new System.Drawing.Size(1200, 610);
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "DashBoard";
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Satış / Satınalma";
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Sipariş Karşılama";
            // 
            // tabPage4
            // 
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Sevkiyatlar";
            // 
            // tabPage5
            // 
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Mal Kabul";
            // 
            // btnSatisSiparisleri
            // 
            this.btnSatisSiparisleri.Location = new System.Drawing.Point(10, 10);
            this.btnSatisSiparisleri.Size = new System.Drawing.Size(280, 26);
            this.btnSatisSiparisleri.Name = "btnSatisSiparisleri";
            this.btnSatisSiparisleri.Text = "Satış Siparişleri";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(10, 40);
            this.panel2.Size = new System.Drawing.Size(280, 120);
            this.panel2.Name = "panel2";
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblToplamSiparisSayisi
            // 
            this.lblToplamSiparisSayisi.Location = new System.Drawing.Point(6, 6);
            this.lblToplamSiparisSayisi.Name = "lblToplamSiparisSayisi";
            this.lblToplamSiparisSayisi.AutoSize = true;
            this.lblToplamSiparisSayisi.Text = "0";
            // 
            // panel6
            // 
            this.panel6.Location = new System.Drawing.Point(6, 30);
            this.panel6.Size = new System.Drawing.Size(130, 80);
            this.panel6.Name = "panel6";
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 4);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "Onaylı";
            // 
            // lblOnayliSiparisler
            // 
            this.lblOnayliSiparisler.Location = new System.Drawing.Point(4, 24);
            this.lblOnayliSiparisler.Name = "lblOnayliSiparisler";
            this.lblOnayliSiparisler.AutoSize = true;
            this.lblOnayliSiparisler.Text = "0";
            // 
            // lblOnayliSiparislerTutar
            // 
            this.lblOnayliSiparislerTutar.Location = new System.Drawing.Point(4, 48);
            this.lblOnayliSiparislerTutar.Name = "lblOnayliSiparislerTutar";
            this.lblOnayliSiparislerTutar.AutoSize = true;
            this.lblOnayliSiparislerTutar.Text = "0";
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(142, 30);
            this.panel7.Size = new System.Drawing.Size(130, 80);
            this.panel7.Name = "panel7";
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 4);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Text = "Onaysız";
            // 
            // lblOnaysizSiparisler
            // 
            this.lblOnaysizSiparisler.Location = new System.Drawing.Point(4, 24);
            this.lblOnaysizSiparisler.Name = "lblOnaysizSiparisler";
            this.lblOnaysizSiparisler.AutoSize = true;
            this.lblOnaysizSiparisler.Text = "0";
            // 
            // lblOnaysizSiparislerTutar
            // 
            this.lblOnaysizSiparislerTutar.Location = new System.Drawing.Point(4, 48);
            this.lblOnaysizSiparislerTutar.Name = "lblOnaysizSiparislerTutar";
            this.lblOnaysizSiparislerTutar.AutoSize = true;
            this.lblOnaysizSiparislerTutar.Text = "0";
            // 
            // btnSatinAlmaSiparisleri
            // 
            this.btnSatinAlmaSiparisleri.Location = new System.Drawing.Point(300, 10);
            this.btnSatinAlmaSiparisleri.Size = new System.Drawing.Size(280, 26);
            this.btnSatinAlmaSiparisleri.Name = "btnSatinAlmaSiparisleri";
            this.btnSatinAlmaSiparisleri.Text = "Satınalma Siparişleri";
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(300, 40);
            this.panel3.Size = new System.Drawing.Size(280, 120);
            this.panel3.Name = "panel3";
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblToplamSiparisSayisiSatinAlma
            // 
            this.lblToplamSiparisSayisiSatinAlma.Location = new System.Drawing.Point(6, 6);
            this.lblToplamSiparisSayisiSatinAlma.Name = "lblToplamSiparisSayisiSatinAlma";
            this.lblToplamSiparisSayisiSatinAlma.AutoSize = true;
            this.lblToplamSiparisSayisiSatinAlma.Text = "0";
            // 
            // panel8
            // 
            this.panel8.Location = new System.Drawing.Point(6, 30);
            this.panel8.Size = new System.Drawing.Size(130, 80);
            this.panel8.Name = "panel8";
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 4);
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Text = "Onaylı";
            // 
            // lblOnayliSatinAlmaSiparisleri
            // 
            this.lblOnayliSatinAlmaSiparisleri.Location = new System.Drawing.Point(4, 24);
            this.lblOnayliSatinAlmaSiparisleri.Name = "lblOnayliSatinAlmaSiparisleri";
            this.lblOnayliSatinAlmaSiparisleri.AutoSize = true;
            this.lblOnayliSatinAlmaSiparisleri.Text = "0";
            // 
            // lblOnayliSatinAlmaSiparisleriTutar
            // 
            this.lblOnayliSatinAlmaSiparisleriTutar.Location = new System.Drawing.Point(4, 48);
            this.lblOnayliSatinAlmaSiparisleriTutar.Name = "lblOnayliSatinAlmaSiparisleriTutar";
            this.lblOnayliSatinAlmaSiparisleriTutar.AutoSize = true;
            this.lblOnayliSatinAlmaSiparisleriTutar.Text = "0";
            // 
            // panel9
            // 
            this.panel9.Location = new System.Drawing.Point(142, 30);
            this.panel9.Size = new System.Drawing.Size(130, 80);
            this.panel9.Name = "panel9";
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(4, 4);
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Text = "Onaysız";
            // 
            // lblOnaysizSatinAlmaSparisleri
            // 
            this.lblOnaysizSatinAlmaSparisleri.Location = new System.Drawing.Point(4, 24);
            this.lblOnaysizSatinAlmaSparisleri.Name = "lblOnaysizSatinAlmaSparisleri";
            this.lblOnaysizSatinAlmaSparisleri.AutoSize = true;
            this.lblOnaysizSatinAlmaSparisleri.Text = "0";
            // 
            // lblOnaysizSatinAlmaSiparisleriTutar
            // 
            this.lblOnaysizSatinAlmaSiparisleriTutar.Location = new System.Drawing.Point(4, 48);
            this.lblOnaysizSatinAlmaSiparisleriTutar.Name = "lblOnaysizSatinAlmaSiparisleriTutar";
            this.lblOnaysizSatinAlmaSiparisleriTutar.AutoSize = true;
            this.lblOnaysizSatinAlmaSiparisleriTutar.Text = "0";
            // 
            // btnSKTler
            // 
            this.btnSKTler.Location = new System.Drawing.Point(590, 10);
            this.btnSKTler.Size = new System.Drawing.Size(300, 26);
            this.btnSKTler.Name = "btnSKTler";
            this.btnSKTler.Text = "Son Kullanma Tarihleri";
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(590, 40);
            this.panel4.Size = new System.Drawing.Size(300, 120);
            this.panel4.Name = "panel4";
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // panel13
            // 
            this.panel13.Location = new System.Drawing.Point(4, 4);
            this.panel13.Size = new System.Drawing.Size(290, 26);
            this.panel13.Name = "panel13";
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblSKT90
            // 
            this.lblSKT90.Location = new System.Drawing.Point(2, 4);
            this.lblSKT90.Name = "lblSKT90";
            this.lblSKT90.AutoSize = true;
            this.lblSKT90.Text = "";
            // 
            // panel14
            // 
            this.panel14.Location = new System.Drawing.Point(4, 32);
            this.panel14.Size = new System.Drawing.Size(290, 26);
            this.panel14.Name = "panel14";
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblSKT60
            // 
            this.lblSKT60.Location = new System.Drawing.Point(2, 4);
            this.lblSKT60.Name = "lblSKT60";
            this.lblSKT60.AutoSize = true;
            this.lblSKT60.Text = "";
            // 
            // panel15
            // 
            this.panel15.Location = new System.Drawing.Point(4, 60);
            this.panel15.Size = new System.Drawing.Size(290, 26);
            this.panel15.Name = "panel15";
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblSKT30
            // 
            this.lblSKT30.Location = new System.Drawing.Point(2, 4);
            this.lblSKT30.Name = "lblSKT30";
            this.lblSKT30.AutoSize = true;
            this.lblSKT30.Text = "";
            // 
            // panel16
            // 
            this.panel16.Location = new System.Drawing.Point(4, 88);
            this.panel16.Size = new System.Drawing.Size(290, 26);
            this.panel16.Name = "panel16";
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblSKT15
            // 
            this.lblSKT15.Location = new System.Drawing.Point(2, 4);
            this.lblSKT15.Name = "lblSKT15";
            this.lblSKT15.AutoSize = true;
            this.lblSKT15.Text = "";
            // 
            // btnSevk
            // 
            this.btnSevk.Location = new System.Drawing.Point(900, 10);
            this.btnSevk.Size = new System.Drawing.Size(280, 26);
            this.btnSevk.Name = "btnSevk";
            this.btnSevk.Text = "Sevkiyatlar";
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(900, 40);
            this.panel5.Size = new System.Drawing.Size(280, 120);
            this.panel5.Name = "panel5";
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // panel10
            // 
            this.panel10.Location = new System.Drawing.Point(4, 4);
            this.panel10.Size = new System.Drawing.Size(270, 34);
            this.panel10.Name = "panel10";
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblBekleyenSevk
            // 
            this.lblBekleyenSevk.Location = new System.Drawing.Point(2, 8);
            this.lblBekleyenSevk.Name = "lblBekleyenSevk";
            this.lblBekleyenSevk.AutoSize = true;
            this.lblBekleyenSevk.Text = "";
            // 
            // panel11
            // 
            this.panel11.Location = new System.Drawing.Point(4, 42);
            this.panel11.Size = new System.Drawing.Size(270, 34);
            this.panel11.Name = "panel11";
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblBugunkuSevkiyatlar
            // 
            this.lblBugunkuSevkiyatlar.Location = new System.Drawing.Point(2, 8);
            this.lblBugunkuSevkiyatlar.Name = "lblBugunkuSevkiyatlar";
            this.lblBugunkuSevkiyatlar.AutoSize = true;
            this.lblBugunkuSevkiyatlar.Text = "";
            // 
            // panel12
            // 
            this.panel12.Location = new System.Drawing.Point(4, 80);
            this.panel12.Size = new System.Drawing.Size(270, 34);
            this.panel12.Name = "panel12";
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblGecikenSevkiyatlar
            // 
            this.lblGecikenSevkiyatlar.Location = new System.Drawing.Point(2, 8);
            this.lblGecikenSevkiyatlar.Name = "lblGecikenSevkiyatlar";
            this.lblGecikenSevkiyatlar.AutoSize = true;
            this.lblGecikenSevkiyatlar.Text = "";
            // 
            // panel17
            // 
            this.panel17.Location = new System.Drawing.Point(10, 180);
            this.panel17.Size = new System.Drawing.Size(570, 110);
            this.panel17.Name = "panel17";
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 6);
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label7.Text = "Etiket Yazdırma Durumu";
            // 
            // panel18
            // 
            this.panel18.Location = new System.Drawing.Point(6, 30);
            this.panel18.Size = new System.Drawing.Size(270, 70);
            this.panel18.Name = "panel18";
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(4, 4);
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label9.Text = "Sistem Etiketleri (Bekleyen / Yazdırılan)";
            // 
            // lblBekleyenEtiketSayisi
            // 
            this.lblBekleyenEtiketSayisi.Location = new System.Drawing.Point(4, 26);
            this.lblBekleyenEtiketSayisi.Name = "lblBekleyenEtiketSayisi";
            this.lblBekleyenEtiketSayisi.AutoSize = true;
            this.lblBekleyenEtiketSayisi.Text = "0";
            // 
            // btnYazdirilanEtiketSayisi
            // 
            this.btnYazdirilanEtiketSayisi.Location = new System.Drawing.Point(4, 46);
            this.btnYazdirilanEtiketSayisi.Name = "btnYazdirilanEtiketSayisi";
            this.btnYazdirilanEtiketSayisi.AutoSize = true;
            this.btnYazdirilanEtiketSayisi.Text = "0";
            // 
            // panel19
            // 
            this.panel19.Location = new System.Drawing.Point(282, 30);
            this.panel19.Size = new System.Drawing.Size(280, 70);
            this.panel19.Name = "panel19";
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(4, 4);
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.Text = "Sevkiyat Etiketleri (Bekleyen / Yazdırılan)";
            // 
            // panel20
            // 
            this.panel20.Location = new System.Drawing.Point(4, 22);
            this.panel20.Size = new System.Drawing.Size(270, 20);
            this.panel20.Name = "panel20";
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblBekleyenSevkiyatEtiketiSayisi
            // 
            this.lblBekleyenSevkiyatEtiketiSayisi.Location = new System.Drawing.Point(2, 2);
            this.lblBekleyenSevkiyatEtiketiSayisi.Name = "lblBekleyenSevkiyatEtiketiSayisi";
            this.lblBekleyenSevkiyatEtiketiSayisi.AutoSize = true;
            this.lblBekleyenSevkiyatEtiketiSayisi.Text = "0";
            // 
            // panel21
            // 
            this.panel21.Location = new System.Drawing.Point(4, 44);
            this.panel21.Size = new System.Drawing.Size(270, 20);
            this.panel21.Name = "panel21";
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblYazdirilanSevkiyatEtiketiSayisi
            // 
            this.lblYazdirilanSevkiyatEtiketiSayisi.Location = new System.Drawing.Point(2, 2);
            this.lblYazdirilanSevkiyatEtiketiSayisi.Name = "lblYazdirilanSevkiyatEtiketiSayisi";
            this.lblYazdirilanSevkiyatEtiketiSayisi.AutoSize = true;
            this.lblYazdirilanSevkiyatEtiketiSayisi.Text = "0";
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(10, 6);
            this.groupBox8.Size = new System.Drawing.Size(300, 44);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Text = "Rapor";
            // 
            // radioRaporSiparis
            // 
            this.radioRaporSiparis.Location = new System.Drawing.Point(10, 16);
            this.radioRaporSiparis.Name = "radioRaporSiparis";
            this.radioRaporSiparis.AutoSize = true;
            this.radioRaporSiparis.Checked = true;
            this.radioRaporSiparis.Text = "Siparişler";
            // 
            // radioRapoFatura
            // 
            this.radioRapoFatura.Location = new System.Drawing.Point(150, 16);
            this.radioRapoFatura.Name = "radioRapoFatura";
            this.radioRapoFatura.AutoSize = true;
            this.radioRapoFatura.Text = "Faturalar";
            // 
            // groupBox9
            // 
            this.groupBox9.Location = new System.Drawing.Point(10, 56);
            this.groupBox9.Size = new System.Drawing.Size(1170, 520);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Text = "Grafik";
            // 
            // chartControl1
            // 
            this.chartControl1.Location = new System.Drawing.Point(6, 16);
            this.chartControl1.Size = new System.Drawing.Size(1158, 498);
            this.chartControl1.Name = "chartControl1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Size = new System.Drawing.Size(1190, 580);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // chartPieSiparisKarsilamaOrani
            // 
            this.chartPieSiparisKarsilamaOrani.Location = new System.Drawing.Point(0, 0);
            this.chartPieSiparisKarsilamaOrani.Size = new System.Drawing.Size(290, 280);
            this.chartPieSiparisKarsilamaOrani.Name = "chartPieSiparisKarsilamaOrani";
            // 
            // chartPieSiparisKarsilamaOraniTutarsal
            // 
            this.chartPieSiparisKarsilamaOraniTutarsal.Location = new System.Drawing.Point(0, 290);
            this.chartPieSiparisKarsilamaOraniTutarsal.Size = new System.Drawing.Size(290, 280);
            this.chartPieSiparisKarsilamaOraniTutarsal.Name = "chartPieSiparisKarsilamaOraniTutarsal";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(300, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.AutoSize = true;
            this.labelControl1.Text = "Bu Ay Sevk Tamamlanma Oranı";
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.Location = new System.Drawing.Point(300, 20);
            this.gaugeControl1.Size = new System.Drawing.Size(250, 250);
            this.gaugeControl1.Name = "gaugeControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(300, 290);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.AutoSize = true;
            this.labelControl2.Text = "Seçili Tarih Aralığı Sevk Tamamlanma Oranı";
            // 
            // gaugeControl2
            // 
            this.gaugeControl2.Location = new System.Drawing.Point(300, 310);
            this.gaugeControl2.Size = new System.Drawing.Size(250, 250);
            this.gaugeControl2.Name = "gaugeControl2";
            // 
            // stackedBarChart
            // 
            this.stackedBarChart.Location = new System.Drawing.Point(0, 0);
            this.stackedBarChart.Size = new System.Drawing.Size(600, 580);
            this.stackedBarChart.Name = "stackedBarChart";
            this.stackedBarChart.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gauageSiparisSevkTamamlanmaOraniBugun
            // 
            // 
            // arcScaleBackgroundLayerComponent3
            // 
            this.arcScaleBackgroundLayerComponent3.ArcScale = this.arcScaleComponent3;
            // 
            // arcScaleComponent3
            // 
            this.arcScaleComponent3.MaxValue = 100F;
            // 
            // arcScaleEffectLayerComponent2
            // 
            this.arcScaleEffectLayerComponent2.ArcScale = this.arcScaleComponent3;
            // 
            // arcScaleNeedleComponent3
            // 
            this.arcScaleNeedleComponent3.ArcScale = this.arcScaleComponent3;
            // 
            // gauageSiparisSevkTamamlanmaOraniTarihAraligi
            // 
            // 
            // arcScaleBackgroundLayerComponent2
            // 
            this.arcScaleBackgroundLayerComponent2.ArcScale = this.arcScaleComponent2;
            // 
            // arcScaleComponent2
            // 
            this.arcScaleComponent2.MaxValue = 100F;
            // 
            // arcScaleNeedleComponent2
            // 
            this.arcScaleNeedleComponent2.ArcScale = this.arcScaleComponent2;
            // 
            // chkSevkiyatlarSeciliTarih
            // 
            this.chkSevkiyatlarSeciliTarih.Location = new System.Drawing.Point(8, 6);
            this.chkSevkiyatlarSeciliTarih.Name = "chkSevkiyatlarSeciliTarih";
            this.chkSevkiyatlarSeciliTarih.AutoSize = true;
            this.chkSevkiyatlarSeciliTarih.Text = "Seçili tarih aralığına göre";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(0, 30);
            this.gridControl1.Size = new System.Drawing.Size(1190, 550);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // gridColumnSiparisNumarasi
            // 
            this.gridColumnSiparisNumarasi.Name = "gridColumnSiparisNumarasi";
            this.gridColumnSiparisNumarasi.Caption = "Sipariş No";
            this.gridColumnSiparisNumarasi.FieldName = "SiparisNumarasi";
            this.gridColumnSiparisNumarasi.Visible = true;
            this.gridColumnSiparisNumarasi.VisibleIndex = 0;
            this.gridColumnSiparisNumarasi.Width = 150;
            // 
            // gridColumnSiparisTarihi
            // 
            this.gridColumnSiparisTarihi.Name = "gridColumnSiparisTarihi";
            this.gridColumnSiparisTarihi.Caption = "Sipariş Tarihi";
            this.gridColumnSiparisTarihi.FieldName = "SiparisTarihi";
            this.gridColumnSiparisTarihi.Visible = true;
            this.gridColumnSiparisTarihi.VisibleIndex = 1;
            this.gridColumnSiparisTarihi.Width = 150;
            // 
            // gridColumnFaturaNumarasi
            // 
            this.gridColumnFaturaNumarasi.Name = "gridColumnFaturaNumarasi";
            this.gridColumnFaturaNumarasi.Caption = "Fatura No";
            this.gridColumnFaturaNumarasi.FieldName = "FaturaNumarasi";
            this.gridColumnFaturaNumarasi.Visible = true;
            this.gridColumnFaturaNumarasi.VisibleIndex = 2;
            this.gridColumnFaturaNumarasi.Width = 150;
            // 
            // gridColumnFaturaTarihi
            // 
            this.gridColumnFaturaTarihi.Name = "gridColumnFaturaTarihi";
            this.gridColumnFaturaTarihi.Caption = "Fatura Tarihi";
            this.gridColumnFaturaTarihi.FieldName = "FaturaTarihi";
            this.gridColumnFaturaTarihi.Visible = true;
            this.gridColumnFaturaTarihi.VisibleIndex = 3;
            this.gridColumnFaturaTarihi.Width = 150;
            // 
            // gridColumnMusteriKodu
            // 
            this.gridColumnMusteriKodu.Name = "gridColumnMusteriKodu";
            this.gridColumnMusteriKodu.Caption = "Müşteri Kodu";
            this.gridColumnMusteriKodu.FieldName = "MusteriKodu";
            this.gridColumnMusteriKodu.Visible = true;
            this.gridColumnMusteriKodu.VisibleIndex = 4;
            this.gridColumnMusteriKodu.Width = 150;
            // 
            // gridColumnUnvan
            // 
            this.gridColumnUnvan.Name = "gridColumnUnvan";
            this.gridColumnUnvan.Caption = "Unvan";
            this.gridColumnUnvan.FieldName = "Unvan";
            this.gridColumnUnvan.Visible = true;
            this.gridColumnUnvan.VisibleIndex = 5;
            this.gridColumnUnvan.Width = 150;
            // 
            // chkSeciliTariheGoreMalKabul
            // 
            this.chkSeciliTariheGoreMalKabul.Location = new System.Drawing.Point(8, 6);
            this.chkSeciliTariheGoreMalKabul.Name = "chkSeciliTariheGoreMalKabul";
            this.chkSeciliTariheGoreMalKabul.AutoSize = true;
            this.chkSeciliTariheGoreMalKabul.Text = "Seçili tarih aralığına göre";
            // 
            // gridControl2
            // 
            this.gridControl2.Location = new System.Drawing.Point(0, 30);
            this.gridControl2.Size = new System.Drawing.Size(1190, 550);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Caption = "Sipariş No";
            this.gridColumn1.FieldName = "SiparisNumarasi";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Caption = "Sipariş Tarihi";
            this.gridColumn2.FieldName = "SiparisTarihi";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Caption = "Fatura No";
            this.gridColumn3.FieldName = "FaturaNumarasi";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 150;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Caption = "Fatura Tarihi";
            this.gridColumn4.FieldName = "FaturaTarihi";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 150;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Caption = "Müşteri Kodu";
            this.gridColumn5.FieldName = "MusteriKodu";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 150;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Caption = "Unvan";
            this.gridColumn6.FieldName = "Unvan";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 150;
            // 
            // timerYazdirma
            // 
            this.timerYazdirma.Interval = 1000;
            // 
            // timerDashBoard
            // 
            this.timerDashBoard.Interval = 60000;
            this.menuStrip1.Items.Add(this.toolStripMenuItem1);
            this.toolStripMenuItem1.DropDownItems.Add(this.yeniŞirketKurulumuToolStripMenuItem);
            this.toolStripMenuItem1.DropDownItems.Add(this.sistemParametreleriToolStripMenuItem);
            this.toolStripMenuItem1.DropDownItems.Add(this.sürümGüncellemeToolStripMenuItem);
            this.toolStripMenuItem1.DropDownItems.Add(this.sistemiTekrarGüncelleToolStripMenuItem);
            this.toolStripMenuItem1.DropDownItems.Add(this.dashboardUygulamasıToolStripMenuItem);
            this.menuStrip1.Items.Add(this.tanımlamalarToolStripMenuItem);
            this.tanımlamalarToolStripMenuItem.DropDownItems.Add(this.kullanıcıTanımlamalarıToolStripMenuItem);
            this.tanımlamalarToolStripMenuItem.DropDownItems.Add(this.yetkilendirmelerToolStripMenuItem);
            this.tanımlamalarToolStripMenuItem.DropDownItems.Add(this.terminalTanımlarıToolStripMenuItem);
            this.tanımlamalarToolStripMenuItem.DropDownItems.Add(this.adresTanımlarıToolStripMenuItem);
            this.menuStrip1.Items.Add(this.lisansİşlemleriToolStripMenuItem);
            this.lisansİşlemleriToolStripMenuItem.DropDownItems.Add(this.firmaLisansBilgileriToolStripMenuItem);
            this.lisansİşlemleriToolStripMenuItem.DropDownItems.Add(this.firmaLisansKontrolToolStripMenuItem);
            this.menuStrip1.Items.Add(this.raporlarToolStripMenuItem);
            this.raporlarToolStripMenuItem.DropDownItems.Add(this.serbestRaporDizaynToolStripMenuItem);
            this.raporlarToolStripMenuItem.DropDownItems.Add(this.raporlarToolStripMenuItem1);
            this.raporlarToolStripMenuItem.DropDownItems.Add(this.adresRaporuToolStripMenuItem);
            this.raporlarToolStripMenuItem.DropDownItems.Add(this.toolStripMenuItem3);
            this.raporlarToolStripMenuItem.DropDownItems.Add(this.sevkiyatListesiToolStripMenuItem);
            this.raporlarToolStripMenuItem.DropDownItems.Add(this.sevkiyatRaporuToolStripMenuItem);
            this.menuStrip1.Items.Add(this.şablonTasarımlarıToolStripMenuItem);
            this.şablonTasarımlarıToolStripMenuItem.DropDownItems.Add(this.rafEtiketiTasarımToolStripMenuItem);
            this.şablonTasarımlarıToolStripMenuItem.DropDownItems.Add(this.rafEtiketiDikTasarımToolStripMenuItem);
            this.şablonTasarımlarıToolStripMenuItem.DropDownItems.Add(this.sevkiyatEtiketiTasarımToolStripMenuItem);
            this.şablonTasarımlarıToolStripMenuItem.DropDownItems.Add(this.ürünEtiketiPartiLotluToolStripMenuItem);
            this.şablonTasarımlarıToolStripMenuItem.DropDownItems.Add(this.lüEtiketToolStripMenuItem);
            this.şablonTasarımlarıToolStripMenuItem.DropDownItems.Add(this.liEtiketToolStripMenuItem);
            this.şablonTasarımlarıToolStripMenuItem.DropDownItems.Add(this.büyükEtiketToolStripMenuItem);
            this.şablonTasarımlarıToolStripMenuItem.DropDownItems.Add(this.küçükEtiketToolStripMenuItem);
            this.şablonTasarımlarıToolStripMenuItem.DropDownItems.Add(this.dağıtıcıEtiketiToolStripMenuItem);
            this.şablonTasarımlarıToolStripMenuItem.DropDownItems.Add(this.siparişTasarımToolStripMenuItem);
            this.şablonTasarımlarıToolStripMenuItem.DropDownItems.Add(this.irsaliyeTasarımToolStripMenuItem);
            this.şablonTasarımlarıToolStripMenuItem.DropDownItems.Add(this.dATTasarımToolStripMenuItem);
            this.şablonTasarımlarıToolStripMenuItem.DropDownItems.Add(this.faturaTasarımToolStripMenuItem);
            this.şablonTasarımlarıToolStripMenuItem.DropDownItems.Add(this.toolStripMenuItem2);
            this.şablonTasarımlarıToolStripMenuItem.DropDownItems.Add(this.sablonAtamaToolStripMenuItem);
            this.menuStrip1.Items.Add(this.mesajlaşmaToolStripMenuItem);
            this.mesajlaşmaToolStripMenuItem.DropDownItems.Add(this.mesajlaşmaİşlemleriToolStripMenuItem);
            this.menuStrip1.Items.Add(this.sayımİşlemleriToolStripMenuItem);
            this.sayımİşlemleriToolStripMenuItem.DropDownItems.Add(this.adresSayımlarıToolStripMenuItem);
            this.sayımİşlemleriToolStripMenuItem.DropDownItems.Add(this.mikrodanDepoEşitlemeToolStripMenuItem);
            this.menuStrip1.Items.Add(this.dinamikDepoToolStripMenuItem);
            this.dinamikDepoToolStripMenuItem.DropDownItems.Add(this.adresKayıtlarıToolStripMenuItem);
            this.menuStrip1.Items.Add(this.etiketİşlemleriToolStripMenuItem);
            this.etiketİşlemleriToolStripMenuItem.DropDownItems.Add(this.etiketBasınİşlemleriToolStripMenuItem);
            this.etiketİşlemleriToolStripMenuItem.DropDownItems.Add(this.sevkiyatEtiketleriToolStripMenuItem);
            this.etiketİşlemleriToolStripMenuItem.DropDownItems.Add(this.toolStripMenuItem4);
            this.etiketİşlemleriToolStripMenuItem.DropDownItems.Add(this.fiyatDeğişiklikleriEtiketiYazToolStripMenuItem);
            this.menuStrip1.Items.Add(this.partiLotKartlarıToolStripMenuItem);
            this.partiLotKartlarıToolStripMenuItem.DropDownItems.Add(this.partiLotTanımlarıToolStripMenuItem);
            this.partiLotKartlarıToolStripMenuItem.DropDownItems.Add(this.yeniAçılanPartiLotKartlarıToolStripMenuItem);
            this.menuStrip1.Items.Add(this.siparişRaporlarıToolStripMenuItem);
            this.siparişRaporlarıToolStripMenuItem.DropDownItems.Add(this.satışSatınalmaSiparişHavuzuToolStripMenuItem);
            this.siparişRaporlarıToolStripMenuItem.DropDownItems.Add(this.satışSatınalmaStokDetaylıRaporToolStripMenuItem);
            this.siparişRaporlarıToolStripMenuItem.DropDownItems.Add(this.toolStripMenuItem5);
            this.menuStrip1.Items.Add(this.bizeUlaşınToolStripMenuItem);
            this.bizeUlaşınToolStripMenuItem.DropDownItems.Add(this.talepYadaDestekGönderToolStripMenuItem);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtRapor1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dtRapor2);
            this.panel1.Controls.Add(this.chkYazdirmaAcik);
            this.panel1.Controls.Add(this.lblAktarimMesaj);
            this.panel1.Controls.Add(this.btnOnIzleme);
            this.panel1.Controls.Add(this.btnYazdir);
            this.panel1.Controls.Add(this.btnPDF);
            this.panel1.Controls.Add(this.btnCSV);
            this.panel1.Controls.Add(this.btnRTF);
            this.panel1.Controls.Add(this.btnXLS);
            this.panel1.Controls.Add(this.btnXLSX);
            this.panel1.Controls.Add(this.btnHTML);
            this.panel1.Controls.Add(this.btnTXT);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabPage1.Controls.Add(this.btnSatisSiparisleri);
            this.tabPage1.Controls.Add(this.panel2);
            this.panel2.Controls.Add(this.lblToplamSiparisSayisi);
            this.panel2.Controls.Add(this.panel6);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.lblOnayliSiparisler);
            this.panel6.Controls.Add(this.lblOnayliSiparislerTutar);
            this.panel2.Controls.Add(this.panel7);
            this.panel7.Controls.Add(this.label4);
            this.panel7.Controls.Add(this.lblOnaysizSiparisler);
            this.panel7.Controls.Add(this.lblOnaysizSiparislerTutar);
            this.tabPage1.Controls.Add(this.btnSatinAlmaSiparisleri);
            this.tabPage1.Controls.Add(this.panel3);
            this.panel3.Controls.Add(this.lblToplamSiparisSayisiSatinAlma);
            this.panel3.Controls.Add(this.panel8);
            this.panel8.Controls.Add(this.label5);
            this.panel8.Controls.Add(this.lblOnayliSatinAlmaSiparisleri);
            this.panel8.Controls.Add(this.lblOnayliSatinAlmaSiparisleriTutar);
            this.panel3.Controls.Add(this.panel9);
            this.panel9.Controls.Add(this.label6);
            this.panel9.Controls.Add(this.lblOnaysizSatinAlmaSparisleri);
            this.panel9.Controls.Add(this.lblOnaysizSatinAlmaSiparisleriTutar);
            this.tabPage1.Controls.Add(this.btnSKTler);
            this.tabPage1.Controls.Add(this.panel4);
            this.panel4.Controls.Add(this.panel13);
            this.panel13.Controls.Add(this.lblSKT90);
            this.panel4.Controls.Add(this.panel14);
            this.panel14.Controls.Add(this.lblSKT60);
            this.panel4.Controls.Add(this.panel15);
            this.panel15.Controls.Add(this.lblSKT30);
            this.panel4.Controls.Add(this.panel16);
            this.panel16.Controls.Add(this.lblSKT15);
            this.tabPage1.Controls.Add(this.btnSevk);
            this.tabPage1.Controls.Add(this.panel5);
            this.panel5.Controls.Add(this.panel10);
            this.panel10.Controls.Add(this.lblBekleyenSevk);
            this.panel5.Controls.Add(this.panel11);
            this.panel11.Controls.Add(this.lblBugunkuSevkiyatlar);
            this.panel5.Controls.Add(this.panel12);
            this.panel12.Controls.Add(this.lblGecikenSevkiyatlar);
            this.tabPage1.Controls.Add(this.panel17);
            this.panel17.Controls.Add(this.label7);
            this.panel17.Controls.Add(this.panel18);
            this.panel18.Controls.Add(this.label9);
            this.panel18.Controls.Add(this.lblBekleyenEtiketSayisi);
            this.panel18.Controls.Add(this.btnYazdirilanEtiketSayisi);
            this.panel17.Controls.Add(this.panel19);
            this.panel19.Controls.Add(this.label11);
            this.panel19.Controls.Add(this.panel20);
            this.panel20.Controls.Add(this.lblBekleyenSevkiyatEtiketiSayisi);
            this.panel19.Controls.Add(this.panel21);
            this.panel21.Controls.Add(this.lblYazdirilanSevkiyatEtiketiSayisi);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.groupBox8.Controls.Add(this.radioRaporSiparis);
            this.groupBox8.Controls.Add(this.radioRapoFatura);
            this.tabPage2.Controls.Add(this.groupBox9);
            this.groupBox9.Controls.Add(this.chartControl1);
            this.tabPage3.Controls.Add(this.splitContainer1);
            this.splitContainer1.Panel1.Controls.Add(this.chartPieSiparisKarsilamaOrani);
            this.splitContainer1.Panel1.Controls.Add(this.chartPieSiparisKarsilamaOraniTutarsal);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl1);
            this.splitContainer1.Panel1.Controls.Add(this.gaugeControl1);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl2);
            this.splitContainer1.Panel1.Controls.Add(this.gaugeControl2);
            this.splitContainer1.Panel2.Controls.Add(this.stackedBarChart);
            this.tabPage4.Controls.Add(this.chkSevkiyatlarSeciliTarih);
            this.tabPage4.Controls.Add(this.gridControl1);
            this.tabPage5.Controls.Add(this.chkSeciliTariheGoreMalKabul);
            this.tabPage5.Controls.Add(this.gridControl2);
            this.yeniŞirketKurulumuToolStripMenuItem.Click += new System.EventHandler(this.yeniŞirketKurulumuToolStripMenuItem_Click);
            this.sistemParametreleriToolStripMenuItem.Click += new System.EventHandler(this.sistemParametreleriToolStripMenuItem_Click);
            this.sürümGüncellemeToolStripMenuItem.Click += new System.EventHandler(this.sürümGüncellemeToolStripMenuItem_Click);
            this.sistemiTekrarGüncelleToolStripMenuItem.Click += new System.EventHandler(this.sistemiTekrarGüncelleToolStripMenuItem_Click);
            this.dashboardUygulamasıToolStripMenuItem.Click += new System.EventHandler(this.dashboardUygulamasıToolStripMenuItem_Click);
            this.kullanıcıTanımlamalarıToolStripMenuItem.Click += new System.EventHandler(this.kullanıcıTanımlamalarıToolStripMenuItem_Click);
            this.yetkilendirmelerToolStripMenuItem.Click += new System.EventHandler(this.yetkilendirmelerToolStripMenuItem_Click);
            this.terminalTanımlarıToolStripMenuItem.Click += new System.EventHandler(this.terminalTanımlarıToolStripMenuItem_Click);
            this.adresTanımlarıToolStripMenuItem.Click += new System.EventHandler(this.adresTanımlarıToolStripMenuItem_Click);
            this.firmaLisansBilgileriToolStripMenuItem.Click += new System.EventHandler(this.firmaLisansBilgileriToolStripMenuItem_Click);
            this.firmaLisansKontrolToolStripMenuItem.Click += new System.EventHandler(this.firmaLisansKontrolToolStripMenuItem_Click);
            this.serbestRaporDizaynToolStripMenuItem.Click += new System.EventHandler(this.serbestRaporDizaynToolStripMenuItem_Click);
            this.raporlarToolStripMenuItem1.Click += new System.EventHandler(this.raporlarToolStripMenuItem1_Click);
            this.adresRaporuToolStripMenuItem.Click += new System.EventHandler(this.adresRaporuToolStripMenuItem_Click);
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            this.sevkiyatListesiToolStripMenuItem.Click += new System.EventHandler(this.sevkiyatListesiToolStripMenuItem_Click);
            this.sevkiyatRaporuToolStripMenuItem.Click += new System.EventHandler(this.sevkiyatRaporuToolStripMenuItem_Click);
            this.şablonTasarımlarıToolStripMenuItem.Click += new System.EventHandler(this.şablonTasarımlarıToolStripMenuItem_Click);
            this.rafEtiketiTasarımToolStripMenuItem.Click += new System.EventHandler(this.rafEtiketiTasarımToolStripMenuItem_Click);
            this.rafEtiketiDikTasarımToolStripMenuItem.Click += new System.EventHandler(this.rafEtiketiDikTasarımToolStripMenuItem_Click);
            this.sevkiyatEtiketiTasarımToolStripMenuItem.Click += new System.EventHandler(this.sevkiyatEtiketiTasarımToolStripMenuItem_Click);
            this.ürünEtiketiPartiLotluToolStripMenuItem.Click += new System.EventHandler(this.ürünEtiketiPartiLotluToolStripMenuItem_Click);
            this.lüEtiketToolStripMenuItem.Click += new System.EventHandler(this.lüEtiketToolStripMenuItem_Click);
            this.liEtiketToolStripMenuItem.Click += new System.EventHandler(this.liEtiketToolStripMenuItem_Click);
            this.büyükEtiketToolStripMenuItem.Click += new System.EventHandler(this.büyükEtiketToolStripMenuItem_Click);
            this.küçükEtiketToolStripMenuItem.Click += new System.EventHandler(this.küçükEtiketToolStripMenuItem_Click);
            this.dağıtıcıEtiketiToolStripMenuItem.Click += new System.EventHandler(this.dağıtıcıEtiketiToolStripMenuItem_Click);
            this.siparişTasarımToolStripMenuItem.Click += new System.EventHandler(this.siparişTasarımToolStripMenuItem_Click);
            this.irsaliyeTasarımToolStripMenuItem.Click += new System.EventHandler(this.irsaliyeTasarımToolStripMenuItem_Click);
            this.dATTasarımToolStripMenuItem.Click += new System.EventHandler(this.dATTasarımToolStripMenuItem_Click);
            this.faturaTasarımToolStripMenuItem.Click += new System.EventHandler(this.faturaTasarımToolStripMenuItem_Click);
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            this.sablonAtamaToolStripMenuItem.Click += new System.EventHandler(this.sablonAtamaToolStripMenuItem_Click);
            this.mesajlaşmaİşlemleriToolStripMenuItem.Click += new System.EventHandler(this.mesajlaşmaİşlemleriToolStripMenuItem_Click);
            this.adresSayımlarıToolStripMenuItem.Click += new System.EventHandler(this.adresSayımlarıToolStripMenuItem_Click);
            this.mikrodanDepoEşitlemeToolStripMenuItem.Click += new System.EventHandler(this.mikrodanDepoEşitlemeToolStripMenuItem_Click);
            this.adresKayıtlarıToolStripMenuItem.Click += new System.EventHandler(this.adresKayıtlarıToolStripMenuItem_Click);
            this.etiketBasınİşlemleriToolStripMenuItem.Click += new System.EventHandler(this.etiketBasınİşlemleriToolStripMenuItem_Click);
            this.sevkiyatEtiketleriToolStripMenuItem.Click += new System.EventHandler(this.sevkiyatEtiketleriToolStripMenuItem_Click);
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            this.fiyatDeğişiklikleriEtiketiYazToolStripMenuItem.Click += new System.EventHandler(this.fiyatDeğişiklikleriEtiketiYazToolStripMenuItem_Click);
            this.partiLotTanımlarıToolStripMenuItem.Click += new System.EventHandler(this.partiLotTanımlarıToolStripMenuItem_Click);
            this.yeniAçılanPartiLotKartlarıToolStripMenuItem.Click += new System.EventHandler(this.yeniAçılanPartiLotKartlarıToolStripMenuItem_Click);
            this.satışSatınalmaSiparişHavuzuToolStripMenuItem.Click += new System.EventHandler(this.satışSatınalmaSiparişHavuzuToolStripMenuItem_Click);
            this.satışSatınalmaStokDetaylıRaporToolStripMenuItem.Click += new System.EventHandler(this.satışSatınalmaStokDetaylıRaporToolStripMenuItem_Click);
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            this.talepYadaDestekGönderToolStripMenuItem.Click += new System.EventHandler(this.talepYadaDestekGönderToolStripMenuItem_Click);
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            this.btnSatinAlmaSiparisleri.Click += new System.EventHandler(this.btnSatinAlmaSiparisleri_Click);
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            this.btnRTF.Click += new System.EventHandler(this.btnRTF_Click);
            this.lblOnaysizSatinAlmaSparisleri.Click += new System.EventHandler(this.lblOnaysizSatinAlmaSparisleri_Click);
            this.chkSeciliTariheGoreMalKabul.CheckedChanged += new System.EventHandler(this.chkSeciliTariheGoreMalKabul_CheckedChanged);
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.lblGecikenSevkiyatlar.Click += new System.EventHandler(this.lblGecikenSevkiyatlar_Click);
            this.dtRapor2.ValueChanged += new System.EventHandler(this.dtRapor2_ValueChanged);
            this.btnXLSX.Click += new System.EventHandler(this.btnXLSX_Click);
            this.lblBekleyenSevk.Click += new System.EventHandler(this.lblBekleyenSevk_Click);
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            this.lblOnaysizSiparisler.Click += new System.EventHandler(this.lblOnaysizSiparisler_Click);
            this.btnSKTler.Click += new System.EventHandler(this.btnSKTler_Click);
            this.lblBugunkuSevkiyatlar.Click += new System.EventHandler(this.lblBugunkuSevkiyatlar_Click);
            this.lblOnaysizSiparislerTutar.Click += new System.EventHandler(this.lblOnaysizSiparislerTutar_Click);
            this.chkYazdirmaAcik.CheckedChanged += new System.EventHandler(this.chkYazdirmaAcik_CheckedChanged);
            this.timerYazdirma.Tick += new System.EventHandler(this.timerYazdirma_Tick);
            this.lblOnaysizSatinAlmaSiparisleriTutar.Click += new System.EventHandler(this.lblOnaysizSatinAlmaSiparisleriTutar_Click);
            this.btnSatisSiparisleri.Click += new System.EventHandler(this.btnSatisSiparisleri_Click);
            this.chkSevkiyatlarSeciliTarih.CheckedChanged += new System.EventHandler(this.chkSevkiyatlarSeciliTarih_CheckedChanged);
            this.timerDashBoard.Tick += new System.EventHandler(this.timerDashBoard_Tick);
            this.lblSKT30.Click += new System.EventHandler(this.lblSKT30_Click);
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            this.btnSevk.Click += new System.EventHandler(this.btnSevk_Click);
            this.lblOnayliSatinAlmaSiparisleriTutar.Click += new System.EventHandler(this.lblOnayliSatinAlmaSiparisleriTutar_Click);
            this.lblSKT60.Click += new System.EventHandler(this.lblSKT60_Click);
            this.lblOnayliSiparisler.Click += new System.EventHandler(this.lblOnayliSiparisler_Click);
            this.radioRaporSiparis.CheckedChanged += new System.EventHandler(this.radioRaporSiparis_CheckedChanged);
            this.lblOnayliSatinAlmaSiparisleri.Click += new System.EventHandler(this.lblOnayliSatinAlmaSiparisleri_Click);
            this.radioRapoFatura.CheckedChanged += new System.EventHandler(this.radioRapoFatura_CheckedChanged);
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            this.lblSKT15.Click += new System.EventHandler(this.lblSKT15_Click);
            this.lblSKT90.Click += new System.EventHandler(this.lblSKT90_Click);
            this.lblOnayliSiparislerTutar.Click += new System.EventHandler(this.lblOnayliSiparislerTutar_Click);
            this.btnOnIzleme.Click += new System.EventHandler(this.btnOnIzleme_Click);
            this.dtRapor1.ValueChanged += new System.EventHandler(this.dtRapor1_ValueChanged);
            this.Load += new System.EventHandler(this.frmAna_Load);
            // 
            // frmAna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "frmAna";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VallaRo";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumnSiparisNumarasi, this.gridColumnSiparisTarihi, this.gridColumnFaturaNumarasi, this.gridColumnFaturaTarihi, this.gridColumnMusteriKodu, this.gridColumnUnvan });
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6 });
            this.gauageSiparisSevkTamamlanmaOraniBugun.Scales.Add(this.arcScaleComponent3);
            this.gauageSiparisSevkTamamlanmaOraniBugun.Needles.Add(this.arcScaleNeedleComponent3);
            this.gauageSiparisSevkTamamlanmaOraniBugun.BackgroundLayers.Add(this.arcScaleBackgroundLayerComponent3);
            this.gauageSiparisSevkTamamlanmaOraniBugun.EffectLayers.Add(this.arcScaleEffectLayerComponent2);
            this.gaugeControl1.Gauges.Add(this.gauageSiparisSevkTamamlanmaOraniBugun);
            this.gauageSiparisSevkTamamlanmaOraniTarihAraligi.Scales.Add(this.arcScaleComponent2);
            this.gauageSiparisSevkTamamlanmaOraniTarihAraligi.Needles.Add(this.arcScaleNeedleComponent2);
            this.gauageSiparisSevkTamamlanmaOraniTarihAraligi.BackgroundLayers.Add(this.arcScaleBackgroundLayerComponent2);
            this.gaugeControl2.Gauges.Add(this.gauageSiparisSevkTamamlanmaOraniTarihAraligi);
            this.MainMenuStrip = this.menuStrip1;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
