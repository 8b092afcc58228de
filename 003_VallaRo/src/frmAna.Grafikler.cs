/*
 * Handles three kinds of event on the main form: a check box that turns the print timer on or off,
 * two report radio buttons that both call grafikRaporlar, and grafikRapor1, which builds a yearly
 * bar chart. grafikRapor1 builds a connection from frmGiris.connString and runs one UNION query
 * that returns one row per month of the database server's current year. It sorts each row into
 * that month's pair of bar series by its AY label, then closes the reader and connection before
 * adding all 24 series and a title to chartControl1. The chart control and timerYazdirma are form
 * fields shared with the rest of frmAna.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
namespace VallaRo
{
    public partial class frmAna :Form
    {
      #region Değişkenler

      #endregion

      #region Tanımlamalar
      #region Yazdirma Başlatma Buttonu
      /// <summary>
      /// Ties timerYazdirma's running state to the check box: ticking it starts the timer and
      /// unticking stops it, so no Tick events are raised while the box is clear.
      /// </summary>
      private void chkYazdirmaAcik_CheckedChanged(object sender, EventArgs e)
      {
          if (chkYazdirmaAcik.Checked)
          {
              // 1000 ms, so Tick is raised about once a second while the timer is enabled.
              timerYazdirma.Interval = 1000;
              timerYazdirma.Enabled = true;
          }
          else
          {
              // Both branches set the same 1000 ms interval, so the check state changes only
              // whether the timer runs, never how often it ticks.
              timerYazdirma.Interval = 1000;
              timerYazdirma.Enabled = false;
          }
      }
      #endregion
      #region RadioRaporlar

      /// <summary>
      /// Any change in this button's checked state, whether it becomes checked or unchecked, calls
      /// grafikRaporlar; nothing about which button changed is passed along.
      /// </summary>
      private void radioRapoFatura_CheckedChanged(object sender, EventArgs e)
      {
            grafikRaporlar();
      }
      /// <summary>
      /// Makes the same call as the invoice button's handler, so both radio buttons lead into one
      /// shared redraw path.
      /// </summary>
      private void radioRaporSiparis_CheckedChanged(object sender, EventArgs e)
      {
          grafikRaporlar();
      }
      #endregion
      #region Stok Durum Raporu
      /// <summary>
      /// Rebuilds chartControl1 as a bar chart of 24 series, one buying and one selling series for
      /// each month, from invoice rows of the current year. Any exception raised inside the try
      /// block is caught. In that case the connection is closed and the error text is shown in a
      /// message box titled with Baslik.
      /// </summary>
      private void grafikRapor1()
        {
            string Baslik = "Alış ve Satış Raporu";
            // The series are numbered in pairs: odd numbers carry a month's Alış value (ALACAK)
            // and even numbers its Satış value (BORC), so Series5 and Series6 are March. They are
            // created fresh on every call, so no point survives from an earlier run.
            DevExpress.XtraCharts.Series Series1 = new Series("Ocak Alış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series2 = new Series("Ocak Satış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series3 = new Series("Şubat Alış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series4 = new Series("Şubat Satış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series5 = new Series("Mart Alış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series6 = new Series("Mart Satış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series7 = new Series("Nisan Alış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series8 = new Series("Nisan Satış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series9 = new Series("Mayıs Alış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series10 = new Series("Mayıs Satış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series11 = new Series("Haziran Alış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series12 = new Series("Haziran Satış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series13 = new Series("Temmuz Alış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series14 = new Series("Temmuz Satış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series15 = new Series("Ağustos Alış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series16 = new Series("Ağustos Satış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series17 = new Series("Eylül Alış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series18 = new Series("Eylül Satış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series19 = new Series("Ekim Alış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series20 = new Series("Ekim Satış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series21 = new Series("Kasım Alış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series22 = new Series("Kasım Satış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series23 = new Series("Aralık Alış", ViewType.Bar);
            DevExpress.XtraCharts.Series Series24 = new Series("Aralık Satış", ViewType.Bar);
            SqlConnection sqlBaglanti;
            // The connection is built before the try block so that the catch handler can still
            // reach it and close it.
            sqlBaglanti = new SqlConnection(frmGiris.connString);
            try
            {
                DateTime tarih1, tarih2;
                tarih1 = dtRapor1.Value;
                tarih2 = dtRapor2.Value;

                // Removes every series left by an earlier draw before anything is added, so
                // repeated calls do not stack series; if the query then fails, the chart is left
                // empty.
                chartControl1.Series.Clear();
                chartControl1.ClearCache();
                // With no data source the chart draws only the points added by hand below, not
                // rows bound from an earlier data source.
                chartControl1.DataSource = null;
                sqlBaglanti.Open();
                string tarihBas = "";
                string tarihBit = "";
                tarihBas = String.Format("{0:yyyy-MM-dd 00:00:00}", tarih1);
                tarihBit = String.Format("{0:yyyy-MM-dd 23:59:00}", tarih2);
                // Each of the twelve SELECTs is an aggregate with no GROUP BY, so it returns
                // exactly one row even when no invoice falls in that month. ISNULL turns an empty
                // SUM into 0, so no value read below is DBNull. Only rows with EVRAKTIPI 'FATURA',
                // IPTAL = 0 and a TARIH in the server's current year are summed, and both sums are
                // rounded to two decimals. UNION drops identical rows, but the AY labels all
                // differ, so twelve rows come back, in no guaranteed order.
                string sql = "SELECT 'OCAK' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=1  AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0" +
                    "\r\nUNION  \r\nSELECT 'ŞUBAT' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=2  AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0" +
                    "\r\nUNION  \r\nSELECT 'MART' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=3  AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0" +
                    "\r\nUNION  \r\nSELECT 'NİSAN' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=4  AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0" +
                    "\r\nUNION  \r\nSELECT 'MAYIS' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=5 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 " +
                    "\r\nUNION  \r\nSELECT 'HAZİRAN' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=6 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 " +
                    "\r\nUNION  \r\nSELECT 'TEMMUZ' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=7 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 " +
                    "\r\nUNION  \r\nSELECT 'AĞUSTOS' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=8 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 " +
                    "\r\nUNION  \r\nSELECT 'EYLÜL' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=9 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 " +
                    "\r\nUNION  \r\nSELECT 'EKİM' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=10 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 " +
                    "\r\nUNION  \r\nSELECT 'KASIM' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=11 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 " +
                    "\r\nUNION  \r\nSELECT 'ARALIK' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=12 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0"; 
                SqlCommand sqlKomut = new SqlCommand(sql, sqlBaglanti);
                SqlDataReader dr;
                // Rows are read forward only; the order in which months arrive does not matter,
                // because the switch below places each row by its label.
                dr = sqlKomut.ExecuteReader();
                int i = 0;

                for (i = 0; i < chartControl1.Series.Count; i++)
                {
                    chartControl1.Series.Remove(Series1);
                    chartControl1.Series.Remove(Series3);
                    chartControl1.Series.Remove(Series5);
                    chartControl1.Series.Remove(Series7);
                    chartControl1.Series.Remove(Series9);
                    chartControl1.Series.Remove(Series11);
                    chartControl1.Series.Remove(Series13);
                    chartControl1.Series.Remove(Series15);
                    chartControl1.Series.Remove(Series17);
                    chartControl1.Series.Remove(Series19);
                    chartControl1.Series.Remove(Series21);
                    chartControl1.Series.Remove(Series23);
                    chartControl1.Series.Remove(Series2);
                    chartControl1.Series.Remove(Series4);
                    chartControl1.Series.Remove(Series6);
                    chartControl1.Series.Remove(Series8);
                    chartControl1.Series.Remove(Series10);
                    chartControl1.Series.Remove(Series12);
                    chartControl1.Series.Remove(Series14);
                    chartControl1.Series.Remove(Series16);
                    chartControl1.Series.Remove(Series18);
                    chartControl1.Series.Remove(Series20);
                    chartControl1.Series.Remove(Series22);
                    chartControl1.Series.Remove(Series24);

                }
                Series2.Points.Clear();
                Series4.Points.Clear();
                Series6.Points.Clear();
                Series8.Points.Clear();
                Series10.Points.Clear();
                Series12.Points.Clear();
                Series14.Points.Clear();
                Series16.Points.Clear();
                Series18.Points.Clear();
                Series20.Points.Clear();
                Series22.Points.Clear();
                Series24.Points.Clear();
                Series1.Points.Clear();
                Series4.Points.Clear();
                Series6.Points.Clear();
                Series8.Points.Clear();
                Series10.Points.Clear();
                Series12.Points.Clear();
                Series14.Points.Clear();
                Series16.Points.Clear();
                Series18.Points.Clear();
                Series20.Points.Clear();
                Series22.Points.Clear();
                Series24.Points.Clear();
                // Each row fills exactly one pair of series; with all twelve month rows present,
                // every one of the 24 series ends up with a single point.
                while (dr.Read())
                {
                    // The case labels must match the AY strings in the query character for
                    // character, including the Turkish letters İ, Ş, Ğ and Ü. There is no default
                    // branch, so a row whose label matches no case is skipped without error and
                    // its two series stay empty.
                    switch (dr["AY"].ToString())
                    {
                        case "OCAK":
                            // The point's argument is the month label and its value is ALACAK,
                            // converted through text. ToString and double.Parse both use the
                            // current culture, so the decimal separator written is the one read
                            // back. For example, a January ALACAK sum of 1500.25 becomes one Ocak
                            // bar of height 1500.25.
                            Series1.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["ALACAK"].ToString()) }));
                            Series1.ShowInLegend = true;
                            // Each month pair gets its own fixed colours, set only when that
                            // month's row is read.
                            Series1.View.Color = System.Drawing.Color.Blue;
                            // The Satış series of the pair takes BORC under the same month label,
                            // so the two bars share one argument on the axis.
                            Series2.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["BORC"].ToString()) }));
                            Series2.ShowInLegend = true;
                            Series2.View.Color = System.Drawing.Color.Yellow;
                            break;
                        case "ŞUBAT":
                            Series3.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["ALACAK"].ToString()) }));
                            Series3.ShowInLegend = true;
                            Series3.View.Color = System.Drawing.Color.Green;
                            Series4.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["BORC"].ToString()) }));
                            Series4.ShowInLegend = true;
                            Series4.View.Color = System.Drawing.Color.Orange;
                            break;
                        case "MART":
                            Series5.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["ALACAK"].ToString()) }));
                            Series5.ShowInLegend = true;
                            Series5.View.Color = System.Drawing.Color.OldLace;
                            Series6.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["BORC"].ToString()) }));
                            Series6.ShowInLegend = true;
                            Series6.View.Color = System.Drawing.Color.Navy;
                            break;
                        case "NİSAN":
                            Series7.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["ALACAK"].ToString()) }));
                            Series7.ShowInLegend = true;
                            Series7.View.Color = System.Drawing.Color.Olive;
                            Series8.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["BORC"].ToString()) }));
                            Series8.ShowInLegend = true;
                            Series8.View.Color = System.Drawing.Color.Orchid;
                            break;
                        case "MAYIS":
                            Series9.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["ALACAK"].ToString()) }));
                            Series9.ShowInLegend = true;
                            Series9.View.Color = System.Drawing.Color.MintCream;
                            Series10.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["BORC"].ToString()) }));
                            Series10.ShowInLegend = true;
                            Series10.View.Color = System.Drawing.Color.MistyRose;
                            break;
                        case "HAZİRAN":
                            Series11.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["ALACAK"].ToString()) }));
                            Series11.ShowInLegend = true;
                            Series11.View.Color = System.Drawing.Color.PaleGoldenrod;
                            Series12.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["BORC"].ToString()) }));
                            Series12.ShowInLegend = true;
                            Series12.View.Color = System.Drawing.Color.Peru;
                            break;
                        case "TEMMUZ":
                            Series13.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["ALACAK"].ToString()) }));
                            Series13.ShowInLegend = true;
                            Series13.View.Color = System.Drawing.Color.PapayaWhip;
                            Series14.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["BORC"].ToString()) }));
                            Series14.ShowInLegend = true;
                            Series14.View.Color = System.Drawing.Color.PowderBlue;
                            break;
                        case "AĞUSTOS":
                            Series15.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["ALACAK"].ToString()) }));
                            Series15.ShowInLegend = true;
                            Series15.View.Color = System.Drawing.Color.Red;
                            Series16.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["BORC"].ToString()) }));
                            Series16.ShowInLegend = true;
                            Series16.View.Color = System.Drawing.Color.RosyBrown;
                            break;
                        case "EYLÜL":
                            Series17.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["ALACAK"].ToString()) }));
                            Series17.ShowInLegend = true;
                            Series17.View.Color = System.Drawing.Color.Salmon;
                            Series18.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["BORC"].ToString()) }));
                            Series18.ShowInLegend = true;
                            Series18.View.Color = System.Drawing.Color.SeaGreen;
                            break;
                        case "EKİM":
                            Series19.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["ALACAK"].ToString()) }));
                            Series19.ShowInLegend = true;
                            Series19.View.Color = System.Drawing.Color.SeaShell;
                            Series20.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["BORC"].ToString()) }));
                            Series20.ShowInLegend = true;
                            Series20.View.Color = System.Drawing.Color.Silver;
                            break;
                        case "KASIM":
                            Series21.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["ALACAK"].ToString()) }));
                            Series21.ShowInLegend = true;
                            Series21.View.Color = System.Drawing.Color.SlateBlue;
                            Series22.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["BORC"].ToString()) }));
                            Series22.ShowInLegend = true;
                            Series22.View.Color = System.Drawing.Color.SlateGray;
                            break;
                        case "ARALIK":
                            Series23.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["ALACAK"].ToString()) }));
                            Series23.ShowInLegend = true;
                            Series23.View.Color = System.Drawing.Color.SteelBlue;
                            Series24.Points.Add(new SeriesPoint(dr["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(dr["BORC"].ToString()) }));
                            Series24.ShowInLegend = true;
                            Series24.View.Color = System.Drawing.Color.Teal;
                            break;
                    }



                }
                // Reading is finished here, so the reader and the connection are released before
                // the chart work starts.
                dr.Close();
                sqlBaglanti.Close();
                // Adding the series in numeric order puts them in the collection month by month,
                // buying before selling, from Ocak Alış to Aralık Satış.
                chartControl1.Series.AddRange(new Series[] { Series1,Series2,Series3,Series4,Series5,Series6,Series7,Series8,Series9,Series10,Series11,Series12,Series13,Series14,Series15,Series16,Series17,
                Series18,Series19,Series20,Series21,Series22,Series23,Series24});


                ChartTitle title = new ChartTitle();
                // Set the text of the title.
                title.Text = Baslik;
                // Add the title to the chart.
                chartControl1.Titles.Clear();
                // The titles were cleared just above, so each call leaves exactly one title
                // instead of adding another on every redraw.
                chartControl1.Titles.Add(title);
                chartControl1.Legend.Visible = true;
                // The chart fills its parent; RefreshData and Refresh then redraw it with the
                // newly added series and title.
                chartControl1.Dock = DockStyle.Fill;
                chartControl1.RefreshData();
                chartControl1.Refresh();
                chartControl1.Show();
            }
            catch (Exception ex)
            {
                // Closing here releases the connection whether the failure came from Open, the
                // query or filling the chart; calling Close on a SqlConnection that is not open
                // does not throw.
                sqlBaglanti.Close();
                // Shows the exception's message with the report title as the caption. Nothing is
                // rethrown, so the caller returns normally and never sees the failure.
                MessageBox.Show(ex.Message, Baslik, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
 
      #endregion
      #region Raporlar

      #endregion
   }
}
