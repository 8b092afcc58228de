/*
 * Event handlers and helpers for the main form. Menu items open other forms, and most of them are
 * gated on a supervisor flag or the "destek" user name. Tab changes, the date pickers and the
 * dashboard buttons reload charts and lists, and the export buttons write the grid of the active
 * tab (index 3 or 4) to a file. Each database call opens its own short-lived SqlConnection from
 * frmGiris.connString. The rebuild menu item reads five document tables and writes one
 * MBTEVRAKTAKIP row for each source row through EvrakTakipKaydet, with SayiOku turning NULL
 * numbers into zero.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace VallaRo
{
    public partial class frmAna : Form
    {
        /// <summary>
        /// Rebuilds chartControl1 as a chart of daily totals for the range from dtRapor1 to
        /// dtRapor2. It queries one of two tables depending on radioRapoFatura, adds one bar point
        /// per returned date to seriesSatis, puts both series on a new secondary Y axis and sets
        /// the title. Any exception closes the connection and shows its message in a box captioned
        /// with the chart title, leaving the chart in whatever state it had reached.
        /// </summary>
        private void grafikRaporlar()
        {
            string title = "Alış ve Satış Raporu";
            // The view types chosen here fix the casts made further down: BarSeriesView for
            // seriesSatis and LineSeriesView for seriesAlis.
            Series seriesSatis = new Series("Satış", ViewType.Bar);
            Series seriesAlis = new Series("Alış", ViewType.Line);

            // The connection is created before the try block so the catch block can still close
            // it.
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            
            try
            {
                DateTime tarih1 = dtRapor1.Value;
                DateTime tarih2 = dtRapor2.Value;

                // The chart is emptied before the query runs, so series, cached data and any
                // earlier data source from a previous call do not carry over into the new chart.
                chartControl1.Series.Clear();
                chartControl1.ClearCache();
                chartControl1.DataSource = null;

                baglanti.Open();
                string tar1 = "", tar2 = "";

                // The whole-day range runs from midnight on the first date to 23:59:00 on the
                // second, and BETWEEN includes both ends. The values are passed as strings, and
                // the SQL starts with SET DATEFORMAT ymd so the server reads them in
                // year-month-day order whatever its language setting.
                tar1 = String.Format("{0:yyyy-MM-dd 00:00:00}", tarih1);
                tar2 = String.Format("{0:yyyy-MM-dd 23:59:00}", tarih2);

                // Both queries alias their columns as TARIH and ALACAK, so the reading loop below
                // works unchanged whichever one the radio button selects; each returns one row per
                // distinct date, in ascending order.
                String sql = "SET DATEFORMAT ymd SELECT sip_tarih as TARIH,SUM(sip_tutar) as ALACAK from SIPARISLER WHERE sip_tarih BETWEEN @tar1 AND @tar2 and sip_tip=0 and sip_cins=0 group by sip_tarih order by sip_tarih asc";
                if (radioRapoFatura.Checked == true)
                {
                    sql = "SET DATEFORMAT ymd SELECT sth_tarih as TARIH,SUM(sth_tutar) as ALACAK from STOK_HAREKETLERI WHERE sth_tarih BETWEEN @tar1 AND @tar2 AND sth_evraktip IN(1,4,12) group by sth_tarih order by sth_tarih asc";
                }

                SqlCommand cmd = new SqlCommand(sql, baglanti);
                cmd.Parameters.AddWithValue("@tar1", tar1);
                cmd.Parameters.AddWithValue("@tar2", tar2);

                SqlDataReader rd = cmd.ExecuteReader();

                int i_ = 0;
                for (; i_ < chartControl1.Series.Count; i_++)
                {
                    chartControl1.Series.Remove(seriesSatis);
                }

                seriesSatis.Points.Clear();
                // Each row becomes one point. The argument is the TARIH text with " 00:00:00.000"
                // removed, so midnight timestamps show as a bare date, and the value is ALACAK
                // parsed as a double. A NULL sum turns into an empty string, which double.Parse
                // rejects, so control jumps to the catch block.
                while (rd.Read())
                {
                    seriesSatis.Points.Add(new SeriesPoint(rd["TARIH"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(rd["ALACAK"].ToString()) }));
                    // Legend and colour are set inside the loop, so when no rows come back they
                    // stay at their defaults.
                    seriesSatis.ShowInLegend = true;
                    seriesSatis.View.Color = Color.Blue;
                }
                rd.Close();
                baglanti.Close();

                // The series are added only after seriesSatis is filled; seriesAlis goes in with
                // whatever points it holds.
                chartControl1.Series.AddRange(new Series[] { seriesSatis, seriesAlis });

                // A new secondary axis is made on each call. SecondaryAxesY is cleared first so
                // repeated calls do not stack axes, and the XYDiagram cast depends on the chart
                // holding the XY-type series added just above.
                SecondaryAxisY myAxisY = new SecondaryAxisY("Y");

                ((XYDiagram)chartControl1.Diagram).SecondaryAxesY.Clear();
                ((XYDiagram)chartControl1.Diagram).SecondaryAxesY.Add(myAxisY);

                // Both views are bound to the same axis, so bars and line share one scale coloured
                // blue. Changing a series' ViewType without changing these casts would throw
                // InvalidCastException.
                BarSeriesView myView = (BarSeriesView)seriesSatis.View;
                myView.AxisY = myAxisY;
                myAxisY.Title.Text = "Toplam Tutar";
                myAxisY.Title.Visible = true;
                myAxisY.Title.TextColor = Color.Blue;
                myAxisY.Label.TextColor = Color.Blue;
                myAxisY.Color = Color.Blue;

                LineSeriesView myLineView = (LineSeriesView)seriesAlis.View;
                myLineView.AxisY = myAxisY;

                ChartTitle chartTitle1 = new ChartTitle();
                chartTitle1.Text = title;

                chartControl1.Titles.Clear();
                chartControl1.Titles.Add(chartTitle1);

                chartControl1.Legend.Visible = true;
                chartControl1.Dock = DockStyle.Fill;

                chartControl1.RefreshData();
                chartControl1.Refresh();
                chartControl1.Show();

            }
            catch (Exception ex)
            {
                // Closing here also covers failures that happen after the reader was opened; the
                // reader itself is not closed on this path.
                baglanti.Close();
                MessageBox.Show(ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the caller's SQL text exactly as given and returns the SONUC column of the first
        /// row as a float. It returns 0 when there are no rows and also when anything throws (open,
        /// query, missing column, unparsable text), so a 0 result cannot be told apart from a
        /// failure. For example, a NULL SONUC becomes "", float.Parse throws, and 0 comes back.
        /// </summary>
        public float sorgudanSayiDondur(string sql)
        {
            float sayi = 0;
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            try
            {
                baglanti.Open();
                SqlCommand cmd = new SqlCommand(sql, baglanti);
                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    sayi = float.Parse(rd["SONUC"].ToString());
                }
                rd.Close();
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
            return sayi;
        }

        /// <summary>
        /// Both date pickers reuse the tab handler so that whichever tab is showing reloads for the
        /// new range.
        /// </summary>
        private void dtRapor2_ValueChanged(object sender, EventArgs e)
        {
            tabControl1_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Same as the other picker: a change to the start date reloads the current tab.
        /// </summary>
        private void dtRapor1_ValueChanged(object sender, EventArgs e)
        {
            tabControl1_SelectedIndexChanged(sender, e);
        }

        private void adresSayımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSayimDuzeltme frm = new frmSayimDuzeltme();
            frm.Show();
        }

        /// <summary>
        /// When the check fails nothing happens and no message is shown; every gated menu handler
        /// below behaves the same way.
        /// </summary>
        private void terminalTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "destek")
            {
                frmTerminalTanimlari frm = new frmTerminalTanimlari();
                frm.Show();
            }
        }

        private void sistemParametreleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "destek")
            {
                frmSistemParametreleri frm = new frmSistemParametreleri();
                frm.Show();
            }
        }

        /// <summary>
        /// Unlike the other menu forms, setup opens modally, so the main form waits until it
        /// closes.
        /// </summary>
        private void yeniŞirketKurulumuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "destek")
            {
                frmKurulum frm = new frmKurulum();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the same form as the price-change label menu item further down.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            frmFiyatDegisikligiEtiketiYaz frm = new frmFiyatDegisikligiEtiketiYaz();
            frm.Show();
        }

        /// <summary>
        /// Lists active placements that are not of type SAYIM, each with its stock name and the
        /// quantity at that address. The quantity comes from a database function picked by
        /// sto_detay_takip: 0 uses stock code only, 1 adds the batch, 2 adds batch and lot, and 3
        /// uses the serial number. Any other value gives NULL for ADRESTEKIMIKTAR.
        /// </summary>
        private void adresRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strSQL = @"SELECT AY.DEPONO,AY.ADRESKODU,AY.STOKKODU,S.sto_isim,AY.PARTIKODU,AY.LOTNO,AY.SERINUMARASI,
(CASE 
WHEN S.sto_detay_takip=0 then dbo.mbt_adrestekiMiktar(AY.STOKKODU,AY.DEPONO,AY.ADRESKODU )
WHEN S.sto_detay_takip=1 THEN dbo.mbt_adrestekiPartiliMiktar(AY.STOKKODU,AY.PARTIKODU,AY.DEPONO,AY.ADRESKODU)
WHEN S.sto_detay_takip=2 THEN dbo.mbt_adrestekiPartiLotMiktar(AY.STOKKODU,AY.PARTIKODU,AY.LOTNO,AY.DEPONO,AY.ADRESKODU)
WHEN S.sto_detay_takip=3 THEN dbo.mbt_adrestekiSeriliMiktar(AY.STOKKODU,AY.SERINUMARASI,AY.DEPONO,AY.ADRESKODU)
END
) AS ADRESTEKIMIKTAR
  FROM MBTADRESYERLESIM AY,STOKLAR S WHERE S.sto_kod=AY.STOKKODU AND AY.AKTIF=1 AND AY.EVRAKTIPI<>'SAYIM'
  GROUP BY AY.DEPONO,AY.STOKKODU,S.sto_isim,AY.PARTIKODU,AY.LOTNO,AY.SERINUMARASI,AY.ADRESKODU,S.sto_detay_takip";
            // The query is passed through the static SqlRapor before the report form is created
            // and shown.
            frmDevexRapor.SqlRapor = strSQL;
            frmDevexRapor frm = new frmDevexRapor();
            frm.Show();
        }

        /// <summary>
        /// Starts VersiyonGuncelleme.exe from the application's own folder, waits one second, then
        /// exits the application. If the file is missing, Process.Start throws and the Exit call is
        /// never reached.
        /// </summary>
        private void sürümGüncellemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "destek")
            {
                string versionPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\VersiyonGuncelleme.exe";
                Process.Start(versionPath);
                Thread.Sleep(1000);
                Application.Exit();
            }
        }

        private void etiketBasınİşlemleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Besides supervisor and "destek", a user with the ETIKET_YAZDIRMA flag may also open
            // this form.
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "destek" || KullaniciYetkileri.ETIKET_YAZDIRMA == 1)
            {
                frmEtiketBasim frm = new frmEtiketBasim();
                frm.Show();
            }
        }

        private void sevkiyatEtiketleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "destek" || KullaniciYetkileri.SEVKIYAT_ETIKETI_YAZDIRMA == 1)
            {
                frmSevkiyatEtiketleri frm = new frmSevkiyatEtiketleri();
                frm.Show();
            }
        }

        private void partiLotTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any one of the three batch/lot card flags is enough, so a user with only delete
            // rights can still open the form.
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "destek" || KullaniciYetkileri.PARTI_LOT_KARTI == 1 || KullaniciYetkileri.PARTI_LOT_KARTI_DUZENLEME == 1 || KullaniciYetkileri.PARTI_LOT_KARTI_SILME == 1)
            {
                frmPartiLotKartlari frm = new frmPartiLotKartlari();
                frm.Show();
            }
        }

        private void satışSatınalmaSiparişHavuzuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "destek")
            {
                frmSatisSatinalmaSiparisHavuzu frm = new frmSatisSatinalmaSiparisHavuzu();
                frm.Show();
            }
        }

        private void satışSatınalmaStokDetaylıRaporToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "destek")
            {
                frmSiparisDetayliRapor frm = new frmSiparisDetayliRapor();
                frm.Show();
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "destek")
            {
                frmStokHareketRaporu frm = new frmStokHareketRaporu();
                frm.Show();
            }
        }

        /// <summary>
        /// The four dashboard buttons do the same thing: redraw the period chart, then refresh the
        /// dashboard.
        /// </summary>
        private void btnSatisSiparisleri_Click(object sender, EventArgs e)
        {
            grafikRaporlar();
            DashBoard();
        }

        private void btnSatinAlmaSiparisleri_Click(object sender, EventArgs e)
        {
            grafikRaporlar();
            DashBoard();
        }

        private void btnSKTler_Click(object sender, EventArgs e)
        {
            grafikRaporlar();
            DashBoard();
        }

        private void btnSevk_Click(object sender, EventArgs e)
        {
            grafikRaporlar();
            DashBoard();
        }

        private void lblOnayliSiparisler_Click(object sender, EventArgs e)
        {

        }

        private void lblOnaysizSiparisler_Click(object sender, EventArgs e)
        {

        }

        private void lblOnayliSiparislerTutar_Click(object sender, EventArgs e)
        {

        }

        private void lblOnaysizSiparislerTutar_Click(object sender, EventArgs e)
        {

        }

        private void lblSKT90_Click(object sender, EventArgs e)
        {

        }

        private void lblSKT60_Click(object sender, EventArgs e)
        {

        }

        private void lblSKT30_Click(object sender, EventArgs e)
        {

        }

        private void lblSKT15_Click(object sender, EventArgs e)
        {

        }

        private void lblOnayliSatinAlmaSiparisleri_Click(object sender, EventArgs e)
        {

        }

        private void lblOnaysizSatinAlmaSparisleri_Click(object sender, EventArgs e)
        {

        }

        private void lblOnayliSatinAlmaSiparisleriTutar_Click(object sender, EventArgs e)
        {

        }

        private void lblOnaysizSatinAlmaSiparisleriTutar_Click(object sender, EventArgs e)
        {

        }

        private void lblBekleyenSevk_Click(object sender, EventArgs e)
        {

        }

        private void lblBugunkuSevkiyatlar_Click(object sender, EventArgs e)
        {

        }

        private void lblGecikenSevkiyatlar_Click(object sender, EventArgs e)
        {

        }

        private void talepYadaDestekGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTalepIstekGonder frm = new frmTalepIstekGonder();
            frm.Show();
        }

       
        /// <summary>
        /// Each tick refreshes both the dashboard figures and the label counts, whatever tab is
        /// showing.
        /// </summary>
        private void timerDashBoard_Tick(object sender, EventArgs e)
        {
            DashBoard();
            EtiketSayilari();
        }

        private void btnOnIzleme_Click(object sender, EventArgs e)
        {
            // Only tabs 3 and 4 hold printable grids (gridControl1 and gridControl2); on any other
            // tab the button does nothing.
            if (tabControl1.SelectedIndex == 3)
            {
                ShowGridPreview(gridControl1);
            }
            else if (tabControl1.SelectedIndex == 4)
            {
                ShowGridPreview(gridControl2);
            }
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 3)
            {
                PrintGrid(gridControl1);
            }
            else if (tabControl1.SelectedIndex == 4)
            {
                PrintGrid(gridControl2);
            }
        }

        /// <summary>
        /// IsPrintingAvailable is false when the XtraPrinting assembly cannot be loaded. The user
        /// then gets a message box instead of an exception.
        /// </summary>
        void ShowGridPreview(GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
            else grid.ShowPrintPreview();
        }

        void PrintGrid(GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
            else grid.Print();
        }

        /// <summary>
        /// All seven export handlers follow the same pattern. Cancelling the dialog or leaving the
        /// name empty writes nothing, and on a tab other than 3 or 4 nothing is written even after
        /// a name has been chosen.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "PDF Dosyası (*.pdf)|*.pdf";
            if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (sd.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl1.ExportToPdf(sd.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl2.ExportToPdf(sd.FileName);
                    }
                }
            }
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "CSV Dosyası (*.csv)|*.csv";
            if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (sd.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl1.ExportToCsv(sd.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl2.ExportToCsv(sd.FileName);
                    }
                }
            }
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "RTF Dosyası (*.rtf)|*.rtf";
            if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (sd.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl1.ExportToRtf(sd.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl2.ExportToRtf(sd.FileName);
                    }
                }
            }
        }

        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog sd = new SaveFileDialog();
            // The .xls filter goes with ExportToXls, the older binary Excel format; the handler
            // below writes .xlsx.
            sd.Filter = "Excel Dosyası (*.xls)|*.xls";
            if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (sd.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl1.ExportToXls(sd.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl2.ExportToXls(sd.FileName);
                    }
                }
            }
        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (sd.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl1.ExportToXlsx(sd.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl2.ExportToXlsx(sd.FileName);
                    }
                }
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "HTML Dosyası (*.html)|*.html";
            if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (sd.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl1.ExportToHtml(sd.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl2.ExportToHtml(sd.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Plain-text export of the same grid, chosen by tab index in the same way as the other
        /// formats.
        /// </summary>
        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "TXT Dosyası (*.txt)|*.txt";
            if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (sd.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl1.ExportToText(sd.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl2.ExportToText(sd.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Ticking or unticking the box reloads the shipment list so it follows the selected-date
        /// setting.
        /// </summary>
        private void chkSevkiyatlarSeciliTarih_CheckedChanged(object sender, EventArgs e)
        {
            BugunkuSevkler();
        }

        /// <summary>
        /// Same as the shipment box, for the goods-receipt list.
        /// </summary>
        private void chkSeciliTariheGoreMalKabul_CheckedChanged(object sender, EventArgs e)
        {
            BugunkuMalKabuller();
        }

        /// <summary>
        /// Only the selected tab is loaded: 0 is the dashboard, 1 the period chart, 2 three further
        /// charts, 3 shipments and 4 goods receipts. The date pickers call this handler too.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
                DashBoard();
            else if (tabControl1.SelectedIndex == 1)
                grafikRaporlar();
            else if (tabControl1.SelectedIndex == 2)
            {
                GrafikRaporlar1();
                GrafikRaporlar2();
                Top10UrunKarsilama();
            }
            else if (tabControl1.SelectedIndex == 3)
                BugunkuSevkler();
            else if (tabControl1.SelectedIndex == 4)
                BugunkuMalKabuller();
        }

        private void fiyatDeğişiklikleriEtiketiYazToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFiyatDegisikligiEtiketiYaz frm = new frmFiyatDegisikligiEtiketiYaz();
            frm.Show();
        }

        private void sablonAtamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmKayitliSablonlar frm = new frmKayitliSablonlar();
            frm.Show();
        }

        private void firmaLisansKontrolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLisansKontrol frm = new frmLisansKontrol();
            frm.Show();
        }

        private void yeniAçılanPartiLotKartlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPartiLotTakip frm = new frmPartiLotTakip();
            frm.Show();
        }

        private void sistemiTekrarGüncelleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The message label is made visible before the permission check, and its final text is
            // set even when the user lacks rights or declines both prompts.
            lblAktarimMesaj.Visible = true;
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "destek")
            {
                // Two separate confirmations: the first runs the version update, and the second
                // rebuilds the tracking records. Each can be accepted or declined on its own.
                // Comparing the result's text to "Yes" matches DialogResult.Yes.
                if (MessageBox.Show("Sistem tekrar güncellenecektir. Devam etmek istiyor musunuz?", "Bilgi", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "Yes")
                {
                    Islemler.VersiyonGuncelle(false);

                    MessageBox.Show("Sistem güncellenmesi tamamlanmıştır.");
                }

                if (MessageBox.Show("Sistem Numaraları güncellenecektir. Bu işlem Çok uzun sürebilir Devam etmek istiyor musunuz?", "Bilgi", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "Yes")
                {
                    // One reading connection serves all five SELECTs in turn. Each reader is
                    // closed before the next command runs, because a connection without multiple
                    // active result sets allows only one open reader. The inserts use their own
                    // connections.
                    SqlConnection baglanti = new SqlConnection(frmGiris.connString);
                    baglanti.Open();
                    string sql = "SELECT * FROM STOK_HAREKETLERI ORDER BY sth_Guid ASC";
                    SqlCommand cmd = new SqlCommand(sql, baglanti);
                    SqlDataReader rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {
                        // DoEvents lets the form repaint the label with the current Guid during
                        // this long loop, but it also lets other clicks and timer ticks run in the
                        // meantime.
                        Application.DoEvents();
                        lblAktarimMesaj.Text = rd["sth_Guid"].ToString();
                        // Each stock movement row gets one tracking record; the ID argument is
                        // always zero here, and a NULL numeric column is stored as zero so the
                        // rebuild goes on.
                        EvrakTakipKaydet("STOK_HAREKETLERI", 0, rd["sth_Guid"].ToString(), rd["sth_evrakno_seri"].ToString(), SayiOku(rd["sth_evrakno_sira"]), SayiOku(rd["sth_cins"]), SayiOku(rd["sth_tip"]), SayiOku(rd["sth_evraktip"]), SayiOku(rd["sth_normal_iade"]), SayiOku(rd["sth_satirno"]));
                    }
                    rd.Close();

                    sql = "SELECT * FROM SIPARISLER ORDER BY sip_Guid ASC";
                    cmd = new SqlCommand(sql, baglanti);
                    rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {
                        Application.DoEvents();
                        lblAktarimMesaj.Text = rd["sip_Guid"].ToString();
                        // Order rows have no document type or return flag, so both are passed as
                        // 0.
                        EvrakTakipKaydet("SIPARISLER", 0, rd["sip_Guid"].ToString(), rd["sip_evrakno_seri"].ToString(), SayiOku(rd["sip_evrakno_sira"]), SayiOku(rd["sip_cins"]), SayiOku(rd["sip_tip"]), 0, 0, SayiOku(rd["sip_satirno"]));
                    }
                    rd.Close();

                    sql = "SELECT * FROM DEPOLAR_ARASI_SIPARISLER ORDER BY ssip_Guid ASC";
                    cmd = new SqlCommand(sql, baglanti);
                    rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {
                        Application.DoEvents();
                        lblAktarimMesaj.Text = rd["ssip_Guid"].ToString();
                        // Inter-warehouse orders carry only series, sequence and line number;
                        // kind, type, document type and return flag are all 0.
                        EvrakTakipKaydet("DEPOLAR_ARASI_SIPARISLER", 0, rd["ssip_Guid"].ToString(), rd["ssip_evrakno_seri"].ToString(), SayiOku(rd["ssip_evrakno_sira"]), 0, 0, 0, 0, SayiOku(rd["ssip_satirno"]));
                    }
                    rd.Close();

                    sql = "SELECT * FROM PROFORMA_SIPARISLER ORDER BY pro_Guid ASC";
                    cmd = new SqlCommand(sql, baglanti);
                    rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {
                        Application.DoEvents();
                        lblAktarimMesaj.Text = rd["pro_Guid"].ToString();
                        // Proforma columns are named pro_cinsi and pro_tipi, unlike the cins and
                        // tip names used by the other tables.
                        EvrakTakipKaydet("PROFORMA_SIPARISLER", 0, rd["pro_Guid"].ToString(), rd["pro_evrakno_seri"].ToString(), SayiOku(rd["pro_evrakno_sira"]), SayiOku(rd["pro_cinsi"]), SayiOku(rd["pro_tipi"]), 0, 0, SayiOku(rd["pro_satirno"]));
                    }
                    rd.Close();

                    sql = "SELECT * FROM KONSINYE_HAREKETLERI ORDER BY kon_Guid ASC";
                    cmd = new SqlCommand(sql, baglanti);
                    rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {
                        Application.DoEvents();
                        lblAktarimMesaj.Text = rd["kon_Guid"].ToString();
                        // Consignment rows supply a type but no kind, so CINS is passed as 0.
                        EvrakTakipKaydet("KONSINYE_HAREKETLERI", 0, rd["kon_Guid"].ToString(), rd["kon_evrakno_seri"].ToString(), SayiOku(rd["kon_evrakno_sira"]), 0, SayiOku(rd["kon_tip"]), 0, 0, SayiOku(rd["kon_satirno"]));
                    }
                    rd.Close();

                    baglanti.Close();
                }
            }
            lblAktarimMesaj.Text = "Sistem güncellemeleri tamamlanmıştır.";
        }

        /// <summary>
        /// Opens a new connection for each call and inserts one tracking row with every value
        /// passed as a parameter. It does not check for an existing row, so a second rebuild adds
        /// another record per source row unless a database constraint rejects it. A SqlException is
        /// swallowed and that row is skipped silently; any other exception reaches the caller.
        /// </summary>
        void EvrakTakipKaydet(string TabloAdi, int ID, string MikroGuid, string EVRAKSERI, int EVRAKSIRA, int CINS, int TIP, int EVRAKTIP, int NORMALIADE, int SATIRNO)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            try
            {
                baglanti.Open();
                string strSQL = "INSERT INTO MBTEVRAKTAKIP(TABLOADI,BAGLISATIRID,MIKROGUID,EVRAKSERI,EVRAKSIRA,CINS,TIP,EVRAKTIP,NORMALIADE,SATIRNO) VALUES (@TABLOADI,@BAGLISATIRID,@MIKROGUID,@EVRAKSERI,@EVRAKSIRA,@CINS,@TIP,@EVRAKTIP,@NORMALIADE,@SATIRNO)";
                SqlCommand cmd = new SqlCommand(strSQL, baglanti);
                cmd.Parameters.AddWithValue("@TABLOADI", TabloAdi);
                cmd.Parameters.AddWithValue("@BAGLISATIRID", ID);
                cmd.Parameters.AddWithValue("@MIKROGUID", MikroGuid);
                cmd.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI);
                cmd.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA);
                cmd.Parameters.AddWithValue("@CINS", CINS);
                cmd.Parameters.AddWithValue("@TIP", TIP);
                cmd.Parameters.AddWithValue("@EVRAKTIP", EVRAKTIP);
                cmd.Parameters.AddWithValue("@NORMALIADE", NORMALIADE);
                cmd.Parameters.AddWithValue("@SATIRNO", SATIRNO);
                cmd.ExecuteNonQuery();
                baglanti.Close();
            }
            catch (SqlException)
            {
                baglanti.Close();
            }
        }

        /// <summary>
        /// Turns a nullable database value into an int: DBNull becomes 0, and anything else goes
        /// through its text, so 7 becomes "7" and then 7. Text that is not a whole number, such as
        /// "7.50", makes int.Parse throw. Nothing here catches that, so the rebuild loop stops.
        /// </summary>
        private static int SayiOku(object deger)
        {
            return deger == DBNull.Value ? 0 : int.Parse(deger.ToString());
        }

        private void adresKayıtlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same supervisor or "destek" gate as the other admin menu items.
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "destek")
            {
                frmTumDinamikDepoKayitlari frm = new frmTumDinamikDepoKayitlari();
                frm.Show();
            }
        }

        private void ürünEtiketiPartiLotluToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the label report in the end-user designer with the report explorer and
            // property grid panels, rather than printing it.
            UrunEtiketiPartiLotlu x = new UrunEtiketiPartiLotlu();
            x.ShowDesigner(UserLookAndFeel.Default, DevExpress.XtraReports.UserDesigner.DesignDockPanelType.ReportExplorer | DevExpress.XtraReports.UserDesigner.DesignDockPanelType.PropertyGrid);
        }

        private void dashboardUygulamasıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Launches an external dashboard executable from a fixed path if the file exists and
            // shows a message if it does not. Unlike the updater, the main application keeps
            // running.
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "destek")
            {
                string versiyonyolu = "C:\\Program Files (x86)\\Norvelia\\DashBoard\\NorveliaDashBoard.exe";
                if (File.Exists(versiyonyolu))
                {
                    Process.Start(versiyonyolu);
                    Thread.Sleep(1000);
                }
                else
                {
                    MessageBox.Show("Norvelia DashBoard Uygulaması sisteminizde bulunamamıştır.");
                }

            }
        }
    }
}
