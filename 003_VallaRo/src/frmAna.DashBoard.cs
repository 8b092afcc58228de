/*
 * Builds the main form's dashboard for the date range picked in dtRapor1 and dtRapor2: summary
 * labels from SIPARISLER and PARTILOT, and a top-10 stacked bar chart from SIPARISLER joined to
 * STOKLAR. It also reads license data from MBTPARAMETRELER and MBTTERMINALLER and hands it to
 * Islemler helpers, and it wires menu items that open other forms or report designers. All
 * database access uses the static frmGiris.connString. Amount labels and three menu items are
 * gated by KullaniciYetkileri.SUPERVISOR or by the login name in frmGiris.kullaniciAdi.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;

namespace VallaRo
{
    public partial class frmAna : Form
    {

        /// <summary>
        /// Fills stackedBarChart with up to ten products ranked by total ordered quantity in the
        /// picked range, two bars per product: ordered amount and delivered amount. Each run
        /// replaces all series and titles, so calling it again after the dates change rebuilds the
        /// chart from scratch. If opening the connection, the query or any parse throws, the catch
        /// only closes the connection and the chart keeps whatever state it had reached.
        /// </summary>
        private void Top10UrunKarsilama()
        {
            DateTime filterTime1 = dtRapor1.Value;
            DateTime filterTime2 = dtRapor2.Value;

            String SQLdateFilter = "";
            String SQLdateFilter2 = "";

            SQLdateFilter = String.Format("{0:yyyy-MM-dd 00:00:00}", filterTime1);
            SQLdateFilter2 = String.Format("{0:yyyy-MM-dd 23:59:00}", filterTime2);

            String today = String.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Today);
            String today2 = String.Format("{0:yyyy-MM-dd 23:59:00}", DateTime.Today);

            // The connection is closed explicitly on both the success path and in the catch. The
            // reader is never closed on its own, so closing the connection is what ends the query.
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();

                // The inner query sums sip_miktar and sip_teslim_miktar per stock code and name,
                // using only rows with sip_tip=0, sip_cins=0 and a nonzero approver. The outer
                // query keeps the ten largest MIKTAR totals. Example: two matching lines for one
                // stock with 5 and 7 give MIKTAR 12 for that product.
                String SQL = "SELECT TOP 10 * FROM (SELECT SUM(sip_miktar) AS MIKTAR,SUM(sip_teslim_miktar) as TESLIMMIKTAR,sip_stok_kod,sto_isim FROM SIPARISLER,STOKLAR WHERE sip_stok_kod=sto_kod and sip_tarih BETWEEN @baslangic AND @bitis and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 GROUP BY sip_stok_kod,sto_isim) T1 ORDER BY MIKTAR DESC";
                SqlCommand myCommand = new SqlCommand(SQL, conn);
                // These parameters are sent as DateTime values, so no session date settings are
                // involved in reading them.
                myCommand.Parameters.AddWithValue("@baslangic", filterTime1.Date);
                // The end bound is the second picker's day at 23:59. Example: picking day D gives
                // D 00:00 plus 23 hours and 59 minutes, so the range ends at D 23:59.
                myCommand.Parameters.AddWithValue("@bitis", filterTime2.Date.AddHours(23).AddMinutes(59));
                SqlDataReader myReader = myCommand.ExecuteReader();

                // These named series are placeholders. When the query returns fewer than ten rows,
                // the unread slots keep their empty placeholder, so with 3 rows, series 4 to 10
                // are added to the chart as "Çok Satan 4" to "Çok Satan 10" with no points.
                Series series1 = new Series("Çok Satan 1", ViewType.SideBySideStackedBar);
                Series series2 = new Series("Çok Satan 2", ViewType.SideBySideStackedBar);
                Series series3 = new Series("Çok Satan 3", ViewType.SideBySideStackedBar);
                Series series4 = new Series("Çok Satan 4", ViewType.SideBySideStackedBar);
                Series series5 = new Series("Çok Satan 5", ViewType.SideBySideStackedBar);
                Series series6 = new Series("Çok Satan 6", ViewType.SideBySideStackedBar);
                Series series7 = new Series("Çok Satan 7", ViewType.SideBySideStackedBar);
                Series series8 = new Series("Çok Satan 8", ViewType.SideBySideStackedBar);
                Series series9 = new Series("Çok Satan 9", ViewType.SideBySideStackedBar);
                Series series10 = new Series("Çok Satan 10", ViewType.SideBySideStackedBar);

                series1.Points.Clear();
                series2.Points.Clear();
                series3.Points.Clear();
                series4.Points.Clear();
                series5.Points.Clear();
                series6.Points.Clear();
                series7.Points.Clear();
                series8.Points.Clear();
                series9.Points.Clear();
                series10.Points.Clear();

                // Each Read advances one row in MIKTAR order, so series1 is the top product. Each
                // block replaces the placeholder with a series named after the product and adds
                // two points whose arguments are the product name plus " Sip.Miktar" and plus "
                // Tes.Miktar". The values are parsed from the column text with double.Parse, so
                // they depend on the current culture.
                if (myReader.Read())
                {
                    series1 = new Series(myReader["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series1.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Sip.Miktar", double.Parse(myReader["MIKTAR"].ToString())));
                    series1.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Tes.Miktar", double.Parse(myReader["TESLIMMIKTAR"].ToString())));
                }
                if (myReader.Read())
                {
                    series2 = new Series(myReader["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series2.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Sip.Miktar", double.Parse(myReader["MIKTAR"].ToString())));
                    series2.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Tes.Miktar", double.Parse(myReader["TESLIMMIKTAR"].ToString())));
                }

                if (myReader.Read())
                {
                    series3 = new Series(myReader["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series3.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Sip.Miktar", double.Parse(myReader["MIKTAR"].ToString())));
                    series3.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Tes.Miktar", double.Parse(myReader["TESLIMMIKTAR"].ToString())));
                }
                if (myReader.Read())
                {
                    series4 = new Series(myReader["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series4.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Sip.Miktar", double.Parse(myReader["MIKTAR"].ToString())));
                    series4.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Tes.Miktar", double.Parse(myReader["TESLIMMIKTAR"].ToString())));
                }

                if (myReader.Read())
                {
                    series5 = new Series(myReader["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series5.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Sip.Miktar", double.Parse(myReader["MIKTAR"].ToString())));
                    series5.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Tes.Miktar", double.Parse(myReader["TESLIMMIKTAR"].ToString())));
                }
                if (myReader.Read())
                {
                    series6 = new Series(myReader["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series6.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Sip.Miktar", double.Parse(myReader["MIKTAR"].ToString())));
                    series6.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Tes.Miktar", double.Parse(myReader["TESLIMMIKTAR"].ToString())));
                }

                if (myReader.Read())
                {
                    series7 = new Series(myReader["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series7.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Sip.Miktar", double.Parse(myReader["MIKTAR"].ToString())));
                    series7.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Tes.Miktar", double.Parse(myReader["TESLIMMIKTAR"].ToString())));
                }
                if (myReader.Read())
                {
                    series8 = new Series(myReader["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series8.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Sip.Miktar", double.Parse(myReader["MIKTAR"].ToString())));
                    series8.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Tes.Miktar", double.Parse(myReader["TESLIMMIKTAR"].ToString())));
                }

                if (myReader.Read())
                {
                    series9 = new Series(myReader["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series9.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Sip.Miktar", double.Parse(myReader["MIKTAR"].ToString())));
                    series9.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Tes.Miktar", double.Parse(myReader["TESLIMMIKTAR"].ToString())));
                }
                if (myReader.Read())
                {
                    series10 = new Series(myReader["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series10.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Sip.Miktar", double.Parse(myReader["MIKTAR"].ToString())));
                    series10.Points.Add(new SeriesPoint(myReader["sto_isim"].ToString() + " Tes.Miktar", double.Parse(myReader["TESLIMMIKTAR"].ToString())));
                }

                
                // The chart's series are cleared before the ten new ones are added, so earlier
                // runs do not pile up. All ten are added in ranking order, including any
                // placeholders that are still empty.
                stackedBarChart.Series.Clear();
                stackedBarChart.Series.AddRange(new Series[] {
                    series1,
                    series2,
                    series3,
                    series4,
                    series5,
                    series6,
                    series7,
                    series8,
                    series9,
                    series10});

                ((XYDiagram2D)stackedBarChart.Diagram).EnableAxisXZooming = true;

                // The title list is cleared and rebuilt so exactly one title sits at index 0
                // before Text and WordWrap are set on it.
                stackedBarChart.Titles.Clear();
                stackedBarChart.Titles.Add(new ChartTitle());
                stackedBarChart.Titles[0].Text = "TOP 10 Ürün Karşılama Miktarsal";
                stackedBarChart.Titles[0].WordWrap = true;

                conn.Close();
            }
            catch
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Fills the dashboard labels. Each value comes from one SQL string passed to
        /// sorgudanSayiDondur, and the same string is stored in the label's AccessibleDescription,
        /// so the label carries the query that produced it. Queries on sip_tarih or
        /// sip_teslim_tarih use the picked range; the expiry-date queries use the server's current
        /// time instead.
        /// </summary>
        private void DashBoard()
        {

            DateTime filterTime1 = dtRapor1.Value;
            DateTime filterTime2 = dtRapor2.Value;

            String SQLdateFilter = "";
            String SQLdateFilter2 = "";

            // The bounds are written as year-month-day text into the SQL. Each order query
            // therefore starts with SET DATEFORMAT ymd, so the server reads them in that order
            // whatever its language setting. The end bound stops at 23:59:00 of the second
            // picker's day.
            SQLdateFilter = String.Format("{0:yyyy-MM-dd 00:00:00}", filterTime1);
            SQLdateFilter2 = String.Format("{0:yyyy-MM-dd 23:59:00}", filterTime2);

            String today = String.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Today);
            String today2 = String.Format("{0:yyyy-MM-dd 23:59:00}", DateTime.Today);

            String SQL = "";

            // Counts distinct (sip_evrakno_seri, sip_evrakno_sira) pairs rather than rows, so a
            // document with several lines counts once. Example: three lines sharing one seri/sira
            // pair add 1. This count needs a nonzero approver and sip_kapat_fl=0; the next query
            // is the same with approver = 0.
            SQL = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + SQLdateFilter + "' AND '" + SQLdateFilter2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0) T1";
            // A count is shown with two decimals, so 12 becomes "12.00", with the current
            // culture's decimal separator.
            lblOnayliSiparisler.Text = String.Format("{0:0.00}", sorgudanSayiDondur(SQL));
            lblOnayliSiparisler.AccessibleDescription = SQL;

            SQL = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + SQLdateFilter + "' AND '" + SQLdateFilter2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo=0 and sip_kapat_fl=0) T1";
            lblOnaysizSiparisler.Text = String.Format("{0:0.00}", sorgudanSayiDondur(SQL));
            lblOnaysizSiparisler.AccessibleDescription = SQL;

            // The amount queries run only for supervisors or for the one fixed login name. For
            // other users these labels are not touched and keep their previous text.
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi=="destekadmin")
            {

                // Sums sip_tutar times sip_doviz_kuru per row. Example: a row with 100 and a rate
                // of 30 adds 3000. The format "0,0.00" groups thousands and forces at least two
                // integer digits, so 5 shows as "05.00" and 1234567.5 as "1,234,567.50" under
                // invariant culture.
                SQL = "SET DATEFORMAT ymd SELECT  SUM(sip_tutar*sip_doviz_kuru) AS SONUC from SIPARISLER WHERE sip_tarih BETWEEN '" + SQLdateFilter + "' AND '" + SQLdateFilter2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0";
                lblOnayliSiparislerTutar.Text = String.Format("{0:0,0.00}", sorgudanSayiDondur(SQL));
                lblOnayliSiparislerTutar.AccessibleDescription = SQL;

                SQL = "SET DATEFORMAT ymd SELECT  SUM(sip_tutar*sip_doviz_kuru) AS SONUC from SIPARISLER WHERE sip_tarih BETWEEN '" + SQLdateFilter + "' AND '" + SQLdateFilter2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo=0 and sip_kapat_fl=0";
                lblOnaysizSiparislerTutar.Text = String.Format("{0:0,0.00}", sorgudanSayiDondur(SQL));
                lblOnaysizSiparislerTutar.AccessibleDescription = SQL;

            }

            // The total has no approver condition, so it covers both the approved and unapproved
            // counts above for sip_tip=0, and " Evrak" is appended to it.
            SQL = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + SQLdateFilter + "' AND '" + SQLdateFilter2 + "' and sip_tip=0 and sip_cins=0 and sip_kapat_fl=0) T1";
            lblToplamSiparisSayisi.Text = String.Format("{0:0.00}", sorgudanSayiDondur(SQL)) + " Evrak";
            lblToplamSiparisSayisi.AccessibleDescription = SQL;

            // These blocks repeat the approved, unapproved, amount and total queries for sip_tip=1
            // rows, with the same filters otherwise.
            SQL = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + SQLdateFilter + "' AND '" + SQLdateFilter2 + "' and sip_tip=1 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0) T1";
            lblOnayliSatinAlmaSiparisleri.Text = String.Format("{0:0.00}", sorgudanSayiDondur(SQL));
            lblOnayliSatinAlmaSiparisleri.AccessibleDescription = SQL;

            SQL = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + SQLdateFilter + "' AND '" + SQLdateFilter2 + "' and sip_tip=1 and sip_cins=0 and sip_OnaylayanKulNo=0 and sip_kapat_fl=0) T1";
            lblOnaysizSatinAlmaSparisleri.Text = String.Format("{0:0.00}", sorgudanSayiDondur(SQL));
            lblOnaysizSatinAlmaSparisleri.AccessibleDescription = SQL;


            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "destekadmin")
            {

                SQL = "SET DATEFORMAT ymd SELECT  SUM(sip_tutar*sip_doviz_kuru) AS SONUC from SIPARISLER WHERE sip_tarih BETWEEN '" + SQLdateFilter + "' AND '" + SQLdateFilter2 + "' and sip_tip=1 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0";
                lblOnayliSatinAlmaSiparisleriTutar.Text = String.Format("{0:0,0.00}", sorgudanSayiDondur(SQL));
                lblOnayliSatinAlmaSiparisleriTutar.AccessibleDescription = SQL;

                SQL = "SET DATEFORMAT ymd SELECT  SUM(sip_tutar*sip_doviz_kuru) AS SONUC from SIPARISLER WHERE sip_tarih BETWEEN '" + SQLdateFilter + "' AND '" + SQLdateFilter2 + "' and sip_tip=1 and sip_cins=0 and sip_OnaylayanKulNo=0  and sip_kapat_fl=0";
                lblOnaysizSatinAlmaSiparisleriTutar.Text = String.Format("{0:0,0.00}", sorgudanSayiDondur(SQL));
                lblOnaysizSatinAlmaSiparisleriTutar.AccessibleDescription = SQL;

            }

            SQL = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + SQLdateFilter + "' AND '" + SQLdateFilter2 + "' and sip_tip=1 and sip_cins=0 and sip_kapat_fl=0) T1";
            lblToplamSiparisSayisiSatinAlma.Text = String.Format("{0:0.00}", sorgudanSayiDondur(SQL)) + " Evrak";
            lblToplamSiparisSayisiSatinAlma.AccessibleDescription = SQL;

            // Counts PARTILOT rows whose pl_son_kullanim_tar lies between the server's current
            // time and 90 days later; adding an integer to GETDATE() adds days. Rows equal to the
            // one fixed date literal are excluded. The windows are nested, so the 90-day count
            // includes every lot counted in the 60, 30 and 15-day labels.
            SQL = "SELECT  count(pl_son_kullanim_tar) as SONUC FROM PARTILOT WHERE pl_son_kullanim_tar<=(GETDATE()+90) and pl_son_kullanim_tar<>'1899-12-30 00:00:00.000' and pl_son_kullanim_tar>=(GETDATE())";
            lblSKT90.Text = "SKT'si 90 gün kalan Stok/Parti Lot sayısı : " + sorgudanSayiDondur(SQL);
            lblSKT90.AccessibleDescription = SQL;

            SQL = "SELECT  count(pl_son_kullanim_tar) as SONUC FROM PARTILOT WHERE pl_son_kullanim_tar<=(GETDATE()+60) and pl_son_kullanim_tar<>'1899-12-30 00:00:00.000' and pl_son_kullanim_tar>=(GETDATE())";
            lblSKT60.Text = "SKT'si 60 gün kalan Stok/Parti Lot sayısı : " + sorgudanSayiDondur(SQL);
            lblSKT60.AccessibleDescription = SQL;

            SQL = "SELECT  count(pl_son_kullanim_tar) as SONUC FROM PARTILOT WHERE pl_son_kullanim_tar<=(GETDATE()+30) and pl_son_kullanim_tar<>'1899-12-30 00:00:00.000' and pl_son_kullanim_tar>=(GETDATE())";
            lblSKT30.Text = "SKT'si 30 gün kalan Stok/Parti Lot sayısı : " + sorgudanSayiDondur(SQL);
            lblSKT30.AccessibleDescription = SQL;

            SQL = "SELECT  count(pl_son_kullanim_tar) as SONUC FROM PARTILOT WHERE pl_son_kullanim_tar<=(GETDATE()+15) and pl_son_kullanim_tar<>'1899-12-30 00:00:00.000' and pl_son_kullanim_tar>=(GETDATE())";
            lblSKT15.Text = "SKT'si 15 gün kalan Stok/Parti Lot sayısı : " + sorgudanSayiDondur(SQL);
            lblSKT15.AccessibleDescription = SQL;

            // These three queries filter on sip_teslim_tarih instead of sip_tarih. This one uses
            // the picked range for approved, open sip_tip=0 orders.
            SQL = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_teslim_tarih BETWEEN '" + SQLdateFilter + "' AND '" + SQLdateFilter2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0) T1";
            lblBekleyenSevk.Text = "Bekleyen Sevkiyatlar : " + String.Format("{0:0.00}", sorgudanSayiDondur(SQL));
            lblBekleyenSevk.AccessibleDescription = SQL;

            // Uses today's bounds from DateTime.Today and ignores the pickers, so its label only
            // changes when the day changes or data changes.
            SQL = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_teslim_tarih BETWEEN '" + today + "' AND '" + today2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0) T1";
            lblBugunkuSevkiyatlar.Text = "Bugünkü Sevkiyatlar : " + String.Format("{0:0.00}", sorgudanSayiDondur(SQL));
            lblBugunkuSevkiyatlar.AccessibleDescription = SQL;

            // Same range as the first shipment query, plus sip_miktar>sip_teslim_miktar. A
            // document counts here only if at least one of its lines has less delivered than
            // ordered.
            SQL = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_teslim_tarih BETWEEN '" + SQLdateFilter + "' AND '" + SQLdateFilter2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0 and sip_miktar>sip_teslim_miktar) T1";
            lblGecikenSevkiyatlar.Text = "Gecikmiş Sevkiyatlar : " + String.Format("{0:0.00}", sorgudanSayiDondur(SQL));
            lblGecikenSevkiyatlar.AccessibleDescription = SQL;

        }

        /// <summary>
        /// Reads the first MBTPARAMETRELER row and either runs the demo time check or passes the
        /// values to Islemler.lisansKontrol. If no row exists, lisansKontrol gets the initial
        /// values: today's date and terminal flag 0. Any exception, including a TARIH value that
        /// DateTime.Parse rejects, is caught and only closes the connection, so no check runs.
        /// </summary>
        private void LisansYukle()
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                String SQL = "SELECT * FROM MBTPARAMETRELER";
                SqlCommand myCommand = new SqlCommand(SQL, conn);
                SqlDataReader myReader = myCommand.ExecuteReader();

                String sirketKodu = "";
                String verilenString = "";
                String terminalString = "0";
                String unvan = "";
                String etiketUnvan = "";
                DateTime lisansTarihi=DateTime.Today;

                if (myReader.Read())
                {
                    sirketKodu = myReader["SIRKETKODU"].ToString();
                    unvan = myReader["UNVAN"].ToString();
                    etiketUnvan = myReader["ETIKETUNVAN"].ToString();
                    // The title values are stored in static fields of frmGiris, so other forms can
                    // read them after this method has run.
                    frmGiris.unvan = unvan;
                    frmGiris.etiketUnvan = etiketUnvan;
                    lisansTarihi = DateTime.Parse(myReader["TARIH"].ToString());
                    verilenString = myReader["LISANSNO"].ToString();

                    // Only the exact text "1" in DINAMIKDEPO sets the flag; any other value,
                    // including null, gives "0". The flag is later turned into 1 or 0 with
                    // int.Parse for lisansKontrol.
                    if (myReader["DINAMIKDEPO"].ToString() == "1")
                    {
                        terminalString = "1";
                    }
                    else
                    {
                        terminalString = "0";
                    }
                }

                myReader.Read();
                conn.Close();

                // A demo company compares the value Islemler.ikiGunFarki returns for
                // frmGiris.ilkKurulusTarihi and today, both as yyyy-MM-dd text, against 30. A
                // result of 31 triggers the lock and 30 does not. The lock deactivates every
                // terminal and user row through Islemler.sqlCalistir and then shows frmLisans
                // modally.
                if (sirketKodu == "DEMO")
                {
                    int ikiGun = Islemler.ikiGunFarki(String.Format("{0:yyyy-MM-dd}", frmGiris.ilkKurulusTarihi), String.Format("{0:yyyy-MM-dd}", DateTime.Today));
                    if (ikiGun > 30)
                    {
                        Islemler.sqlCalistir("UPDATE MBTTERMINALLER SET AKTIF=0", false, "", "");
                        Islemler.sqlCalistir("UPDATE MBTKULLANICILAR SET SIFRE='<LOCK_PASSWORD>',AKTIF=0", false, "", "");

                        frmLisans lisans = new frmLisans();
                        lisans.ShowDialog();
                    }
                }
                else
                {
                    Islemler.lisansKontrol(sirketKodu, lisansTarihi, int.Parse(terminalString), verilenString);
                }
            }
            catch
            {
                conn.Close();
            }

        }

        /// <summary>
        /// Reads every MBTTERMINALLER row and, for each one, builds a string from "TERMINAL", the
        /// row's TERMINALNO, the date from Islemler.LisansTarihi and the row's TARIH as yyyy-MM-dd.
        /// It then passes that string to Islemler.Sifrele. Any exception is caught and only closes
        /// the connection.
        /// </summary>
        private void TerminalLisanslariKontrol()
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                String SQL = "SELECT * FROM MBTTERMINALLER";
                SqlCommand myCommand = new SqlCommand(SQL, conn);
                SqlDataReader myReader = myCommand.ExecuteReader();


                while (myReader.Read())
                {

                    String kurulanTerminalAdi = myReader["TERMINALNO"].ToString();
                    String verilenLisans = myReader["LISANSNO"].ToString();
                    DateTime tarih = Islemler.LisansTarihi();
                    String hesaplananLisans = "TERMINAL" + kurulanTerminalAdi + tarih.ToString() + String.Format("{0:yyyy-MM-dd}", (myReader["TARIH"]));
                    hesaplananLisans = Islemler.Sifrele(hesaplananLisans);

                }

                myReader.Read();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Opens the permissions form only for supervisors or the fixed login name; other users get
        /// no response from this menu item. The next two handlers use the same check.
        /// </summary>
        private void yetkilendirmelerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi=="destekadmin")
            {
                frmYetkilendirmeler yetki = new frmYetkilendirmeler();
                yetki.Show();
            }
        }

        private void adresTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "destekadmin")
            {
                frmAdresTanimlari adres = new frmAdresTanimlari();
                adres.Show();
            }
        }

        private void kullanıcıTanımlamalarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "destekadmin")
            {
                frmKullanicilar kullanici = new frmKullanicilar();
                kullanici.Show();
            }
        }

        /// <summary>
        /// This and the following handlers open their form without a permission check. Show is
        /// non-modal, so every click creates and opens a new instance.
        /// </summary>
        private void mesajlaşmaİşlemleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMesajlasma mesajlasma = new frmMesajlasma();
            mesajlasma.Show();
        }

        private void serbestRaporDizaynToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSerbestRaporDizayn rapDiz = new frmSerbestRaporDizayn();
            rapDiz.Show();
        }

        private void raporlarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmSerbestRaporlar rapDiz = new frmSerbestRaporlar();
            rapDiz.Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmKayitliSablonlar kayitliSablon = new frmKayitliSablonlar();
            kayitliSablon.Show();
        }

        private void yazıcıTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTerminalTanimlari terminaller = new frmTerminalTanimlari();
            terminaller.Show();
        }

        private void sayımKesinleştirmeToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mikrodanDepoEşitlemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDepoKesinlestirme mikroKesinlestir = new frmDepoKesinlestirme();
            mikroKesinlestir.Show();
        }

        /// <summary>
        /// Opens the DevExpress end-user designer for a new RafEtiketi report, showing only the
        /// property grid and report explorer panels. The handler below does the same for
        /// SevkiyatEtiketi.
        /// </summary>
        private void rafEtiketiTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RafEtiketi etiket = new RafEtiketi();
            etiket.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DevExpress.XtraReports.UserDesigner.DesignDockPanelType.PropertyGrid | DevExpress.XtraReports.UserDesigner.DesignDockPanelType.ReportExplorer);
        }

        private void sevkiyatEtiketiTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EtiketSablonlari.SevkiyatEtiketi etiket = new VallaRo.EtiketSablonlari.SevkiyatEtiketi();
            etiket.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DevExpress.XtraReports.UserDesigner.DesignDockPanelType.PropertyGrid | DevExpress.XtraReports.UserDesigner.DesignDockPanelType.ReportExplorer);
        }

        
    }
}
