/*
 * Declares the controls of the frmAna main form as fields and releases them when the form is
 * disposed. Nothing here creates, lays out or wires these controls, so each field stays null until
 * other code in the partial class builds it. The fields make up a menu strip with many menu items,
 * two WinForms timers, a tabbed dashboard of panels and labels, DevExpress charts and circular
 * gauges, two DevExpress grids with fixed columns, and a row of export and print buttons. Dispose
 * is the only behaviour, and it runs its two release steps in a fixed order.
 */
namespace VallaRo
{
    using System.Windows.Forms;

    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGauges.Win;
    using DevExpress.XtraGauges.Win.Gauges.Circular;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class frmAna : Form
    {
        /// <summary>
        /// A plain WinForms Panel. Like every field here it is private, so other forms can reach it
        /// only through members of frmAna itself.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// The form's only MenuStrip. The ToolStripMenuItem fields that follow are its entries.
        /// Whether an entry is top level or nested depends on which Items or DropDownItems
        /// collection it is added to, and the declarations alone do not settle that.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem tanımlamalarToolStripMenuItem;
        private ToolStripMenuItem lisansİşlemleriToolStripMenuItem;
        private ToolStripMenuItem firmaLisansBilgileriToolStripMenuItem;
        private ToolStripMenuItem raporlarToolStripMenuItem;
        private ToolStripMenuItem serbestRaporDizaynToolStripMenuItem;
        private ToolStripMenuItem raporlarToolStripMenuItem1;
        private ToolStripMenuItem yetkilendirmelerToolStripMenuItem;
        private ToolStripMenuItem şablonTasarımlarıToolStripMenuItem;
        private ToolStripMenuItem rafEtiketiTasarımToolStripMenuItem;
        private ToolStripMenuItem sevkiyatEtiketiTasarımToolStripMenuItem;
        private ToolStripMenuItem siparişTasarımToolStripMenuItem;
        private ToolStripMenuItem irsaliyeTasarımToolStripMenuItem;
        private ToolStripMenuItem dATTasarımToolStripMenuItem;
        private ToolStripMenuItem faturaTasarımToolStripMenuItem;
        private ToolStripMenuItem kullanıcıTanımlamalarıToolStripMenuItem;
        private ToolStripMenuItem adresTanımlarıToolStripMenuItem;
        private ToolStripMenuItem mesajlaşmaToolStripMenuItem;
        private ToolStripMenuItem mesajlaşmaİşlemleriToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem sayımİşlemleriToolStripMenuItem;
        private ToolStripMenuItem mikrodanDepoEşitlemeToolStripMenuItem;
        private ToolStripMenuItem lüEtiketToolStripMenuItem;
        private ToolStripMenuItem liEtiketToolStripMenuItem;
        private ToolStripMenuItem büyükEtiketToolStripMenuItem;
        private ToolStripMenuItem küçükEtiketToolStripMenuItem;
        private ToolStripMenuItem dağıtıcıEtiketiToolStripMenuItem;
        private ToolStripMenuItem rafEtiketiDikTasarımToolStripMenuItem;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler can update
        /// these controls directly without Invoke. It fires only while Enabled is true.
        /// </summary>
        private System.Windows.Forms.Timer timerYazdirma;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem sevkiyatListesiToolStripMenuItem;
        private ToolStripMenuItem sevkiyatRaporuToolStripMenuItem;
        private CheckBox chkYazdirmaAcik;
        private GroupBox groupBox8;
        /// <summary>
        /// Two RadioButtons behave as one exclusive choice only when they share the same parent
        /// container. Being declared next to groupBox8 does not make them its children.
        /// </summary>
        private RadioButton radioRaporSiparis;
        private RadioButton radioRapoFatura;
        /// <summary>
        /// These two pickers are independent controls, and nothing here makes one date come before
        /// the other. Code that reads them as a range has to handle reversed dates itself.
        /// </summary>
        private DateTimePicker dtRapor2;
        private DateTimePicker dtRapor1;
        private GroupBox groupBox9;
        private ChartControl chartControl1;
        private ToolStripMenuItem dinamikDepoToolStripMenuItem;
        private ToolStripMenuItem adresSayımlarıToolStripMenuItem;
        private ToolStripMenuItem terminalTanımlarıToolStripMenuItem;
        private ToolStripMenuItem sistemParametreleriToolStripMenuItem;
        private ToolStripMenuItem yeniŞirketKurulumuToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem adresRaporuToolStripMenuItem;
        private ToolStripMenuItem sürümGüncellemeToolStripMenuItem;
        private ToolStripMenuItem etiketİşlemleriToolStripMenuItem;
        private ToolStripMenuItem etiketBasınİşlemleriToolStripMenuItem;
        private ToolStripMenuItem sevkiyatEtiketleriToolStripMenuItem;
        private ToolStripMenuItem partiLotKartlarıToolStripMenuItem;
        private ToolStripMenuItem partiLotTanımlarıToolStripMenuItem;
        private ToolStripMenuItem siparişRaporlarıToolStripMenuItem;
        private ToolStripMenuItem satışSatınalmaSiparişHavuzuToolStripMenuItem;
        private ToolStripMenuItem satışSatınalmaStokDetaylıRaporToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem5;
        /// <summary>
        /// The TabControl holds the five TabPage fields declared through the class, and only one
        /// page is visible at a time.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
        private Panel panel5;
        private Button btnSatisSiparisleri;
        private Button btnSKTler;
        private Button btnSatinAlmaSiparisleri;
        private Panel panel6;
        private Label lblOnaysizSiparisler;
        private Label lblOnayliSiparisler;
        private Panel panel7;
        private Label lblOnaysizSiparislerTutar;
        private Label lblOnayliSiparislerTutar;
        private Label lblToplamSiparisSayisi;
        private Label lblToplamSiparisSayisiSatinAlma;
        private Panel panel8;
        private Label lblOnaysizSatinAlmaSiparisleriTutar;
        private Label lblOnayliSatinAlmaSiparisleriTutar;
        private Panel panel9;
        private Label lblOnaysizSatinAlmaSparisleri;
        private Label lblOnayliSatinAlmaSiparisleri;
        private Button btnSevk;
        private Panel panel11;
        private Label lblBugunkuSevkiyatlar;
        private Panel panel10;
        private Label lblBekleyenSevk;
        private Panel panel12;
        private Label lblGecikenSevkiyatlar;
        private Panel panel15;
        private Label lblSKT30;
        private Panel panel14;
        private Label lblSKT60;
        private Panel panel13;
        private Label lblSKT90;
        private Panel panel16;
        private Label lblSKT15;
        /// <summary>
        /// A second UI-thread timer, separate from timerYazdirma. Each has its own Interval and
        /// Enabled state, so starting or stopping one has no effect on the other.
        /// </summary>
        private System.Windows.Forms.Timer timerDashBoard;
        private ToolStripMenuItem bizeUlaşınToolStripMenuItem;
        private ToolStripMenuItem talepYadaDestekGönderToolStripMenuItem;
        private TabPage tabPage3;
        private SplitContainer splitContainer1;
        private ChartControl chartPieSiparisKarsilamaOrani;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        /// <summary>
        /// Each CircularGauge is put together from components: a background layer draws the face,
        /// an ArcScaleComponent sets the minimum and maximum, and a needle shows the current value
        /// against that scale. A value outside the scale's range is drawn at its limit. There are
        /// three gauges but only two GaugeControl hosts here.
        /// </summary>
        private GaugeControl gaugeControl2;
        private CircularGauge gauageSiparisSevkTamamlanmaOraniTarihAraligi;
        private ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent2;
        private ArcScaleComponent arcScaleComponent2;
        private ArcScaleNeedleComponent arcScaleNeedleComponent2;
        private ChartControl stackedBarChart;
        private ChartControl chartPieSiparisKarsilamaOraniTutarsal;
        /// <summary>
        /// This gauge and gauageSiparisSevkTamamlanmaOraniBugun each have an effect layer, but
        /// gauageSiparisSevkTamamlanmaOraniTarihAraligi has none, so the three gauges will not look
        /// identical even with the same values.
        /// </summary>
        private CircularGauge circularGauge1;
        private ArcScaleComponent arcScaleComponent1;
        private ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent1;
        private ArcScaleNeedleComponent arcScaleNeedleComponent1;
        private ArcScaleEffectLayerComponent arcScaleEffectLayerComponent1;
        private GaugeControl gaugeControl1;
        private CircularGauge gauageSiparisSevkTamamlanmaOraniBugun;
        private ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent3;
        private ArcScaleComponent arcScaleComponent3;
        private ArcScaleEffectLayerComponent arcScaleEffectLayerComponent2;
        private ArcScaleNeedleComponent arcScaleNeedleComponent3;
        private TabPage tabPage4;
        /// <summary>
        /// The GridControl shows data through its GridView. The GridColumn fields that follow
        /// belong to that view and pick their values by FieldName from whatever data source the
        /// grid is bound to.
        /// </summary>
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumnSiparisNumarasi;
        private GridColumn gridColumnSiparisTarihi;
        private GridColumn gridColumnFaturaNumarasi;
        private GridColumn gridColumnFaturaTarihi;
        private GridColumn gridColumnMusteriKodu;
        private GridColumn gridColumnUnvan;
        /// <summary>
        /// Nine DevExpress SimpleButtons. They raise Click like normal buttons but take their look
        /// from the DevExpress skin rather than the WinForms visual style.
        /// </summary>
        private SimpleButton btnOnIzleme;
        private SimpleButton btnYazdir;
        private SimpleButton btnTXT;
        private SimpleButton btnHTML;
        private SimpleButton btnXLSX;
        private SimpleButton btnPDF;
        private SimpleButton btnCSV;
        private SimpleButton btnRTF;
        private SimpleButton btnXLS;
        private CheckBox chkSevkiyatlarSeciliTarih;
        private Label label2;
        private Label label1;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private TabPage tabPage5;
        private CheckBox chkSeciliTariheGoreMalKabul;
        /// <summary>
        /// A second grid-and-view pair with its own six columns. Its columns are separate objects
        /// from those of gridView1, so changing one grid's column layout does not affect the other.
        /// </summary>
        private GridControl gridControl2;
        private GridView gridView2;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private ToolStripMenuItem fiyatDeğişiklikleriEtiketiYazToolStripMenuItem;
        private ToolStripMenuItem sablonAtamaToolStripMenuItem;
        private ToolStripMenuItem firmaLisansKontrolToolStripMenuItem;
        private ToolStripMenuItem yeniAçılanPartiLotKartlarıToolStripMenuItem;
        private Panel panel17;
        private Panel panel18;
        private Label label9;
        private Panel panel19;
        /// <summary>
        /// Although its name starts with btn, this field is a Label, like the count labels around
        /// it. It can only show text set in code and has no button behaviour.
        /// </summary>
        private Label btnYazdirilanEtiketSayisi;
        private Label lblBekleyenEtiketSayisi;
        private Panel panel21;
        private Label lblYazdirilanSevkiyatEtiketiSayisi;
        private Panel panel20;
        private Label lblBekleyenSevkiyatEtiketiSayisi;
        private Label label11;
        private ToolStripMenuItem sistemiTekrarGüncelleToolStripMenuItem;
        private ToolStripMenuItem adresKayıtlarıToolStripMenuItem;
        private ToolStripMenuItem ürünEtiketiPartiLotluToolStripMenuItem;
        private Label lblAktarimMesaj;
        private ToolStripMenuItem dashboardUygulamasıToolStripMenuItem;

        /// <summary>
        /// Standard WinForms dispose pattern. disposing is true when Dispose() is called explicitly
        /// and false when the finalizer runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, because during
            // finalization other managed objects may already have been finalized. The null check
            // covers a form whose component container was never created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call runs on both paths and comes last, so Form releases its window handle
            // and its child controls only after the component container has been disposed.
            base.Dispose(disposing);
        }
    }
}
