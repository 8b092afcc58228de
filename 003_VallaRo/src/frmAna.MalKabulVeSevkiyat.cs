/*
 * Builds the main form's order and shipment views. On load it sets the report date pickers to the
 * current month, runs the license and dashboard routines, and starts the dashboard timer. Two
 * methods fill separate grids with invoice-level document lists for either today or the picked
 * range, each the union of stock movements with and without an order link. Two chart methods sum
 * ordered and delivered quantities or amounts through sorgudanSayiDondur and show them on doughnut
 * charts and gauges. The dtRapor1/dtRapor2 pickers are the state shared by all four methods.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Media;
using System.Windows.Forms;
using System.Web;
using System.Security.Cryptography;
using DevExpress.XtraCharts;
using System.Web.Services;

namespace VallaRo
{
    public partial class frmAna : Form
    {
        public frmAna()
        {
            InitializeComponent();
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public, so other forms can read or set it; it starts as an empty string.
        /// </summary>
        public string secilenSorguCumlesi = "";

        /// <summary>
        /// Created once per form instance, when the form is constructed.
        /// </summary>
        private Stoklar Stoklar = new Stoklar();

        private void yönetimToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Each click creates and shows a new, non-modal license window, so several can be open at
        /// once.
        /// </summary>
        private void firmaLisansBilgileriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLisans frm = new frmLisans();
            frm.Show();
        }

        private void frmAna_Load(object sender, EventArgs e)
        {
            // The range covers the whole current month: ilk is day 1, and son is day 1 of the next
            // month minus one day, so 30 for a 30-day month and 28 or 29 for February.
            DateTime d=DateTime.Now;
            DateTime ilk=new DateTime(d.Year,d.Month, 1) ;
            DateTime son = ilk.AddMonths(1).AddDays(-1);

            dtRapor1.Value = ilk;
            dtRapor2.Value = son;
            // License data is loaded before the terminal licenses are checked; the dashboard is
            // then filled once, directly, before its timer is enabled.
            LisansYukle();
            TerminalLisanslariKontrol();
            DashBoard();
            timerDashBoard.Enabled = true;
            EtiketSayilari();

            // The print box is ticked only when both conditions hold; the "SERVER" comparison is
            // case-sensitive.
            if (frmGiris.otomatikAcildimi && frmGiris.yazdirmaTipiSunucumuLokalmi=="SERVER")
            {
                
                chkYazdirmaAcik.Checked = true;
            }
        }
        private void RaporlarinTamami()
        {
        }






        #region MALKABUL VE SEVKİYAT
        /// <summary>
        /// Fills gridControl2 with incoming documents. By default it covers today, or the
        /// dtRapor1..dtRapor2 range when chkSeciliTariheGoreMalKabul is ticked.
        /// </summary>
        private void BugunkuMalKabuller()
        {

            // The default range is today from 00:00:00 to 23:59:00.
            string TarihAraligi1 = String.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Today);
            string TarihAraligi2 = String.Format("{0:yyyy-MM-dd 23:59:00}", DateTime.Today);

            DateTime T1Secili = dtRapor1.Value;
            DateTime T2Secili = dtRapor2.Value;

            string TarihAraligi3 = "";
            string TarihAraligi4 = "";

            TarihAraligi3 = String.Format("{0:yyyy-MM-dd 00:00:00}", T1Secili);
            TarihAraligi4 = String.Format("{0:yyyy-MM-dd 23:59:00}", T2Secili);
            // When ticked, the range switches to the picked dates, from the start day's midnight
            // to 23:59:00 on the end day.
            if (chkSeciliTariheGoreMalKabul.Checked)
            {
                TarihAraligi1 = TarihAraligi3;
                TarihAraligi2 = TarihAraligi4;
            }
            // The first branch takes stock movements with no order link (sth_sip_recid_recno = 0)
            // and fills the order columns with the fixed text 'YOK' and the date 1899-01-01. The
            // second branch joins movements to their orders by record number. GROUP BY and
            // DISTINCT reduce line rows to one row per document, and UNION drops duplicates across
            // the two branches. Only the outer query filters on FaturaTarihi and sorts it
            // ascending.
            string sorgu1 = @"SELECT * FROM
(Select DISTINCT

       SiparisNumarasi = 'YOK'
      ,SiparisTarihi = '1899-01-01'     
      ,FaturaNumarasi = (CONVERT(NVARCHAR(30),SH.sth_evrakno_seri+'-'+CONVERT(NVARCHAR(30),SH.sth_evrakno_sira))) 	                      
	  ,FaturaTarihi = (SH.sth_tarih)	  
	  ,MusteriKodu = ORG.cari_kod
	  ,Unvan = ORG.cari_unvan1 
  from STOK_HAREKETLERI SH
  INNER JOIN CARI_HESAPLAR ORG ON ORG.cari_kod=SH.sth_cari_kodu

  
where 
  sth_normal_iade=0 and sth_evraktip IN(13,3)  and sth_cins=0 and sth_tip=0
  and SH.sth_sip_recid_recno = 0 
 
Group By SH.sth_tarih		
		,ORG.cari_kod
		,ORG.cari_unvan1
		,SH.sth_evrakno_seri
		,SH.sth_evrakno_sira
UNION
Select DISTINCT

       SiparisNumarasi = CONVERT(NVARCHAR(30),O.sip_evrakno_seri+'-'+CONVERT(NVARCHAR(30),O.sip_evrakno_sira))
      ,SiparisTarihi = O.sip_tarih      
      ,FaturaNumarasi = (CONVERT(NVARCHAR(30),SH.sth_evrakno_seri+'-'+CONVERT(NVARCHAR(30),SH.sth_evrakno_sira))) 	                      
	  ,FaturaTarihi = (SH.sth_tarih)	  
	  ,MusteriKodu = ORG.cari_kod
	  ,Unvan = ORG.cari_unvan1 
  from SIPARISLER O
  INNER JOIN CARI_HESAPLAR ORG ON ORG.cari_kod=O.sip_musteri_kod
  INNER JOIN STOK_HAREKETLERI SH ON SH.sth_sip_recid_recno = O.sip_RECno
  
where O.sip_tip=0 AND O.sip_cins=0 
  AND sth_normal_iade=0 and sth_evraktip IN(13,3)  and sth_cins=0 and sth_tip=0
  and SH.sth_sip_recid_recno > 0 
  
Group By SH.sth_tarih
		,O.sip_tarih		
		,O.sip_evrakno_seri
		,O.sip_evrakno_sira
		,O.sip_RECno,ORG.cari_kod
		,ORG.cari_unvan1
		,SH.sth_evrakno_seri
		,SH.sth_evrakno_sira) T1  WHERE  T1.FaturaTarihi between @Tarih1 and @Tarih2 Order By T1.FaturaTarihi ASC";

            // The grid is unbound before the query runs, so if the query fails the grid stays
            // empty instead of showing old rows.
            DataSet dsRapor = new DataSet();
            dsRapor.Clear();
            gridControl2.Refresh();
            gridControl2.RefreshDataSource();
            gridControl2.DataSource = null;
            System.Data.SqlClient.SqlConnection veriBaglanti = new System.Data.SqlClient.SqlConnection(frmGiris.connString);

            try
            {
                veriBaglanti.Open();
                System.Data.SqlClient.SqlDataAdapter da1 = new System.Data.SqlClient.SqlDataAdapter(sorgu1, veriBaglanti);
                // The dates are passed as formatted strings, and the server converts them for the
                // BETWEEN comparison.
                da1.SelectCommand.Parameters.AddWithValue("@Tarih1", TarihAraligi1);
                da1.SelectCommand.Parameters.AddWithValue("@Tarih2", TarihAraligi2);
                // A timeout of 0 lets the command run with no time limit.
                da1.SelectCommand.CommandTimeout = 0;
                da1.Fill(dsRapor);

                gridView2.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                gridControl2.Refresh();
                gridControl2.RefreshDataSource();
                gridControl2.DataSource = null;
                // The single SELECT produces a single table, Tables[0], which becomes the grid's
                // data.
                gridControl2.DataSource = dsRapor.Tables[0];

                // Bağlantı açık ise kapatalım.
                veriBaglanti.Dispose();
                veriBaglanti.Close();
                // Çıkış
                return;
            }
            catch
            {
                // Any exception is caught here without a message, and the grid is left unbound.
                veriBaglanti.Close();
            }
        }
        /// <summary>
        /// Does the same work as BugunkuMalKabuller, but for outgoing documents. It fills
        /// gridControl1 and uses chkSevkiyatlarSeciliTarih to switch to the picked range.
        /// </summary>
        private void BugunkuSevkler()
        {

            string TarihAraligi1 = String.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Today);
            string TarihAraligi2 = String.Format("{0:yyyy-MM-dd 23:59:00}", DateTime.Today);

            DateTime T1Secili = dtRapor1.Value;
            DateTime T2Secili = dtRapor2.Value;

            string TarihAraligi3 = "";
            string TarihAraligi4 = "";

            TarihAraligi3 = String.Format("{0:yyyy-MM-dd 00:00:00}", T1Secili);
            TarihAraligi4 = String.Format("{0:yyyy-MM-dd 23:59:00}", T2Secili);
            if (chkSevkiyatlarSeciliTarih.Checked)
            {
                TarihAraligi1 = TarihAraligi3;
                TarihAraligi2 = TarihAraligi4;
            }
            // This query matches the incoming-document query except for its filters: sth_evraktip
            // IN(1,4) and sth_tip=1.
            string sorgu1 = @"SELECT * FROM
(Select DISTINCT

       SiparisNumarasi = 'YOK'
      ,SiparisTarihi = '1899-01-01'     
      ,FaturaNumarasi = (CONVERT(NVARCHAR(30),SH.sth_evrakno_seri+'-'+CONVERT(NVARCHAR(30),SH.sth_evrakno_sira))) 	                      
	  ,FaturaTarihi = (SH.sth_tarih)	  
	  ,MusteriKodu = ORG.cari_kod
	  ,Unvan = ORG.cari_unvan1 
  from STOK_HAREKETLERI SH
  INNER JOIN CARI_HESAPLAR ORG ON ORG.cari_kod=SH.sth_cari_kodu

  
where 
  sth_normal_iade=0 and sth_evraktip IN(1,4) and sth_cins=0 and sth_tip=1
  and SH.sth_sip_recid_recno = 0 
 
Group By SH.sth_tarih		
		,ORG.cari_kod
		,ORG.cari_unvan1
		,SH.sth_evrakno_seri
		,SH.sth_evrakno_sira
UNION
Select DISTINCT

       SiparisNumarasi = CONVERT(NVARCHAR(30),O.sip_evrakno_seri+'-'+CONVERT(NVARCHAR(30),O.sip_evrakno_sira))
      ,SiparisTarihi = O.sip_tarih      
      ,FaturaNumarasi = (CONVERT(NVARCHAR(30),SH.sth_evrakno_seri+'-'+CONVERT(NVARCHAR(30),SH.sth_evrakno_sira))) 	                      
	  ,FaturaTarihi = (SH.sth_tarih)	  
	  ,MusteriKodu = ORG.cari_kod
	  ,Unvan = ORG.cari_unvan1 
  from SIPARISLER O
  INNER JOIN CARI_HESAPLAR ORG ON ORG.cari_kod=O.sip_musteri_kod
  INNER JOIN STOK_HAREKETLERI SH ON SH.sth_sip_recid_recno = O.sip_RECno
  
where O.sip_tip=0 AND O.sip_cins=0 
  AND sth_normal_iade=0 and sth_evraktip IN(1,4) and sth_cins=0 and sth_tip=1
  and SH.sth_sip_recid_recno > 0 
  
Group By SH.sth_tarih
		,O.sip_tarih		
		,O.sip_evrakno_seri
		,O.sip_evrakno_sira
		,O.sip_RECno,ORG.cari_kod
		,ORG.cari_unvan1
		,SH.sth_evrakno_seri
		,SH.sth_evrakno_sira) T1  WHERE  T1.FaturaTarihi between @Tarih1 and @Tarih2 Order By T1.FaturaTarihi ASC";

            DataSet dsRapor = new DataSet();
            dsRapor.Clear();
            gridControl1.Refresh();
            gridControl1.RefreshDataSource();
            gridControl1.DataSource = null;
            System.Data.SqlClient.SqlConnection veriBaglanti = new System.Data.SqlClient.SqlConnection(frmGiris.connString);

            try
            {
                veriBaglanti.Open();
                System.Data.SqlClient.SqlDataAdapter da1 = new System.Data.SqlClient.SqlDataAdapter(sorgu1, veriBaglanti);
                da1.SelectCommand.Parameters.AddWithValue("@Tarih1", TarihAraligi1);
                da1.SelectCommand.Parameters.AddWithValue("@Tarih2", TarihAraligi2);
                da1.SelectCommand.CommandTimeout = 0;
                da1.Fill(dsRapor);

                gridView1.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;
                gridControl1.DataSource = dsRapor.Tables[0];

                // Bağlantı açık ise kapatalım.
                veriBaglanti.Dispose();
                veriBaglanti.Close();
                // Çıkış
                return;
            }
            catch
            {
                veriBaglanti.Close();
            }
        }
        #endregion

        #region GRAFİK RAPORLAR
        /// <summary>
        /// Compares ordered and delivered quantities for orders with sip_OnaylayanKulNo &gt; 0. A
        /// doughnut chart and one gauge show the picked range, and a second gauge shows today.
        /// </summary>
        private void GrafikRaporlar1()
        {
            // Existing series are cleared first, so repeated calls replace the chart's content
            // instead of adding more series.
            chartPieSiparisKarsilamaOrani.Series.Clear();

            DateTime T1 = dtRapor1.Value;
            DateTime T2 = dtRapor2.Value;
            string SorguMinTarih = "";
            string SorguMaksimumTarih = "";
            SorguMinTarih = String.Format("{0:yyyy-MM-dd 00:00:00}", T1);
            SorguMaksimumTarih = String.Format("{0:yyyy-MM-dd 23:59:00}", T2);
            string YeniSorgu = "";

            string BuAy1 = String.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Today);
            string BuAy2 = String.Format("{0:yyyy-MM-dd 23:59:00}", DateTime.Today);

            float Siparis_Sayisi = 0;
            float Teslim_Sayisi = 0;

            // SET DATEFORMAT ymd makes the server read the embedded yyyy-MM-dd strings as
            // year-month-day whatever the login's language is.
            YeniSorgu = "SET DATEFORMAT ymd SELECT SUM(sip_miktar) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + SorguMinTarih + "' AND '" + SorguMaksimumTarih + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";
            Siparis_Sayisi = sorgudanSayiDondur(YeniSorgu);

            YeniSorgu = "SET DATEFORMAT ymd SELECT SUM(sip_teslim_miktar) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + SorguMinTarih + "' AND '" + SorguMaksimumTarih + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";
            Teslim_Sayisi = sorgudanSayiDondur(YeniSorgu);

            // The two points hold raw quantity totals, so the slices show how the ordered and
            // delivered totals compare in size.
            Series Degerler = new Series("Degerler", DevExpress.XtraCharts.ViewType.Doughnut);
            Degerler.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            Degerler.Visible = true;

            // Create point.
            Degerler.Points.Add(new SeriesPoint("Sipariş Miktarı", Siparis_Sayisi));
            Degerler.Points.Add(new SeriesPoint("Teslim Miktarı", Teslim_Sayisi));

            // Add the series to the chart.
            chartPieSiparisKarsilamaOrani.Series.Add(Degerler);

            // Access the view-type-specific options of the series.
            Degerler.SeriesPointsSorting = SortingMode.Ascending;
            // Sorting by argument puts "Sipariş Miktarı" before "Teslim Miktarı".
            Degerler.SeriesPointsSortingKey = SeriesPointKey.Argument;

            // Access the type-specific options of the diagram.
            ((SimpleDiagram)chartPieSiparisKarsilamaOrani.Diagram).Dimension = 2;

            // Add a title to the chart and hide the legend.
            ChartTitle chartTitle = new ChartTitle();
            chartTitle.Text = "Sipariş/Sevk";
            chartPieSiparisKarsilamaOrani.Titles.Clear();
            chartPieSiparisKarsilamaOrani.Titles.Add(chartTitle);
            chartPieSiparisKarsilamaOrani.Legend.Visible = false;

            // Despite the names, both values are quantities for today only. SonucBuAyMiktarsal
            // holds the sum of sip_miktar and SonucBuAyTutarsal holds the sum of
            // sip_teslim_miktar.
            float SonucBuAyTutarsal=0;
            float SonucBuAyMiktarsal=0;
            YeniSorgu = "SET DATEFORMAT ymd SELECT SUM(sip_miktar) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + BuAy1 + "' AND '" + BuAy2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";
            SonucBuAyMiktarsal = sorgudanSayiDondur(YeniSorgu);

            YeniSorgu = "SET DATEFORMAT ymd SELECT SUM(sip_teslim_miktar) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + BuAy1 + "' AND '" + BuAy2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";
            SonucBuAyTutarsal = sorgudanSayiDondur(YeniSorgu);

            // The today gauge runs from 0 to the ordered quantity, and its needle sits at the
            // delivered quantity. For example, 200 ordered and 150 delivered put the needle at
            // 150, with six major ticks labelled 0, 40, 80, 120, 160 and 200 and no decimals.
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent ArcScaleComponentBuAy = gauageSiparisSevkTamamlanmaOraniBugun.Scales[0];
            ArcScaleComponentBuAy.MinValue = 0;
            ArcScaleComponentBuAy.MaxValue = SonucBuAyMiktarsal;
            ArcScaleComponentBuAy.Value = SonucBuAyTutarsal;
            ArcScaleComponentBuAy.MajorTickCount = 6;
            ArcScaleComponentBuAy.MajorTickmark.FormatString = "{0:F0}";
            ArcScaleComponentBuAy.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.RomanV;
            ArcScaleComponentBuAy.MajorTickmark.ShapeOffset = -9;
            ArcScaleComponentBuAy.MajorTickmark.AllowTickOverlap = true;
            ArcScaleComponentBuAy.MinorTickCount = 3;
            ArcScaleComponentBuAy.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.ThinLine;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent ArcScaleNeedleBuAy = gauageSiparisSevkTamamlanmaOraniBugun.Needles[0];
            ArcScaleNeedleBuAy.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.CircularE;

            // The range gauge uses the same layout, with its maximum at Siparis_Sayisi and its
            // needle at Teslim_Sayisi from the picked dates.
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent ArcScaleComponentSecili = gauageSiparisSevkTamamlanmaOraniTarihAraligi.Scales[0];
            ArcScaleComponentSecili.MinValue = 0;
            ArcScaleComponentSecili.MaxValue = Siparis_Sayisi;
            ArcScaleComponentSecili.Value = Teslim_Sayisi;
            ArcScaleComponentSecili.MajorTickCount = 6;
            ArcScaleComponentSecili.MajorTickmark.FormatString = "{0:F0}";
            ArcScaleComponentSecili.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.RomanV;
            ArcScaleComponentSecili.MajorTickmark.ShapeOffset = -9;
            ArcScaleComponentSecili.MajorTickmark.AllowTickOverlap = true;
            ArcScaleComponentSecili.MinorTickCount = 3;
            ArcScaleComponentSecili.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.ThinLine;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent ArcScaleSecili = gauageSiparisSevkTamamlanmaOraniTarihAraligi.Needles[0];
            ArcScaleSecili.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.CircularE;
        }
        /// <summary>
        /// Shows, as a doughnut of two fractions, what share of order value was delivered in the
        /// picked range. Value is the product of quantity, sip_b_fiyat and sip_doviz_kuru. The
        /// BuAy1/BuAy2 strings are built here but are not used in any query in this method.
        /// </summary>
        private void GrafikRaporlar2()
        {
            chartPieSiparisKarsilamaOraniTutarsal.Series.Clear();

            DateTime T1 = dtRapor1.Value;
            DateTime T2 = dtRapor2.Value;
            string SorguMinTarih = "";
            string SorguMaksimumTarih = "";
            SorguMinTarih = String.Format("{0:yyyy-MM-dd 00:00:00}", T1);
            SorguMaksimumTarih = String.Format("{0:yyyy-MM-dd 23:59:00}", T2);
            string YeniSorgu = "";

            string BuAy1 = String.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Today);
            string BuAy2 = String.Format("{0:yyyy-MM-dd 23:59:00}", DateTime.Today);

            //Siparis Tutarsal -Teslim Tutarsal

            float Toplam_Tutarsal = 0;
            float Teslim_Tutarsal = 0;
            float Oran = 0;

            YeniSorgu = "SET DATEFORMAT ymd SELECT SUM(sip_miktar*sip_b_fiyat*sip_doviz_kuru) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + SorguMinTarih + "' AND '" + SorguMaksimumTarih + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";
            Toplam_Tutarsal = sorgudanSayiDondur(YeniSorgu);

            YeniSorgu = "SET DATEFORMAT ymd SELECT SUM(sip_teslim_miktar*sip_b_fiyat*sip_doviz_kuru) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + SorguMinTarih + "' AND '" + SorguMaksimumTarih + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";
            Teslim_Tutarsal = sorgudanSayiDondur(YeniSorgu);

            // The ratio is delivered value divided by total value. For example, a total of 1000
            // and a delivered value of 250 give Oran = 0.25. On a zero total, float division
            // returns NaN or infinity and does not throw.
            Oran = Teslim_Tutarsal / Toplam_Tutarsal;


            Series Degerler = new Series("Degerler", DevExpress.XtraCharts.ViewType.Doughnut);
             Degerler.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            Degerler.Visible = true;
            // Create point.
            Degerler.Points.Add(new SeriesPoint("Sipariş Tutarı", 1 - Oran));
            Degerler.Points.Add(new SeriesPoint("Teslim Tutarı", Oran));

            // Add the series to the chart.
            chartPieSiparisKarsilamaOraniTutarsal.Series.Add(Degerler);

            // Access the view-type-specific options of the series.
            Degerler.SeriesPointsSorting = SortingMode.Ascending;
            Degerler.SeriesPointsSortingKey = SeriesPointKey.Argument;

            // Add a title to the chart and hide the legend.
            ChartTitle chartTitle = new ChartTitle();
            chartTitle.Text = "Sipariş/Sevk Tutarsal";
            // Titles are cleared before the new title is added, so repeated calls keep exactly one
            // title.
            chartPieSiparisKarsilamaOraniTutarsal.Titles.Clear();
            chartPieSiparisKarsilamaOraniTutarsal.Titles.Add(chartTitle);
            chartPieSiparisKarsilamaOraniTutarsal.Legend.Visible = false;
        }

        #endregion
    }
}
