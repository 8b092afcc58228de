/*
 * Builds a free-form SQL report from list boxes the user fills, runs it, and shows the result in a
 * DevExpress grid and chart. It can also save report designs to the MBTSERBESTRAPORLAR table,
 * reload them, and export the grid to files. The query button joins each list into a clause, lets
 * an edited preview text replace the generated query when the checkbox is set, fills a DataSet,
 * rebuilds grid columns and group summaries, and binds a chart series. Saving regenerates the
 * query first, joins every list with '|', deletes any row with the same report name and inserts a
 * fresh one. Loading splits the stored columns on '|' back into the same lists. Every database
 * call opens its own connection from frmGiris.connString.
 */
namespace VallaRo
{
    using DevExpress.Data;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmSerbestRaporDizayn : Form
    {
        /// <summary>
        /// Turns the current list contents into one SELECT statement, shows or replaces it through
        /// txtOnIzleme, runs it, and rebinds the grid, its group summaries, the field lists and the
        /// chart. It is also called by btnTasarimiKaydet_Click before saving, so the preview text
        /// it writes is what gets stored as the report code.
        /// </summary>
        private void btnSorguGoster_Click(object sender, EventArgs e)
        {
            string str2 = "";
            string str4 = "";
            string str5 = "";
            string str6 = "";
            string str7 = "";
            string str8 = "";
            string str9 = "";
            if (((str2.Contains("SUM(") || str2.Contains("COUNT(")) || (str2.Contains("MIN(") || str2.Contains("MAX("))) || str2.Contains("AVG("))
            {
                this.btnGrupla_Click(sender, e);
            }
            for (int i = 0; i < this.lstSecilenKolonlar.Items.Count; i++)
            {
                if (i == 0)
                {
                    str2 = this.lstSecilenKolonlar.Items[i].ToString();
                }
                else
                {
                    str2 = str2 + "," + this.lstSecilenKolonlar.Items[i].ToString();
                }
            }
            // The hidden list supplies the SELECT column list. It holds plain table.column
            // entries, so two items "T.A" and "T.B" become "T.A,T.B".
            for (int j = 0; j < this.lstSecilenKolonlarGizli.Items.Count; j++)
            {
                if (j == 0)
                {
                    str4 = this.lstSecilenKolonlarGizli.Items[j].ToString();
                }
                else
                {
                    str4 = str4 + "," + this.lstSecilenKolonlarGizli.Items[j].ToString();
                }
            }
            // Tables are comma-joined into the FROM clause, so several tables give an implicit
            // cross join that only the relation lists narrow down.
            for (int k = 0; k < this.lstEklenenTablolar.Items.Count; k++)
            {
                if (k == 0)
                {
                    str5 = this.lstEklenenTablolar.Items[k].ToString();
                }
                else
                {
                    str5 = str5 + "," + this.lstEklenenTablolar.Items[k].ToString();
                }
            }
            // First-list relations are combined with AND, e.g. "T.ID=U.TID" and "T.X>U.Y" give
            // "T.ID=U.TID AND T.X>U.Y".
            for (int m = 0; m < this.lstIliskiSonuc.Items.Count; m++)
            {
                if (m == 0)
                {
                    str6 = this.lstIliskiSonuc.Items[m].ToString();
                }
                else
                {
                    str6 = str6 + " AND " + this.lstIliskiSonuc.Items[m].ToString();
                }
            }
            // Second-list relations are joined with a single space and no connector, so each item
            // is placed into the WHERE text as it stands.
            for (int n = 0; n < this.lstIliskiSonuc2.Items.Count; n++)
            {
                if (n == 0)
                {
                    str7 = this.lstIliskiSonuc2.Items[n].ToString();
                }
                else
                {
                    str7 = str7 + " " + this.lstIliskiSonuc2.Items[n].ToString();
                }
            }
            for (int num6 = 0; num6 < this.lstGruplamalar.Items.Count; num6++)
            {
                if (num6 == 0)
                {
                    str8 = this.lstGruplamalar.Items[num6].ToString();
                }
                else
                {
                    str8 = str8 + "," + this.lstGruplamalar.Items[num6].ToString();
                }
            }
            for (int num7 = 0; num7 < this.lstSiralama.Items.Count; num7++)
            {
                if (num7 == 0)
                {
                    str9 = this.lstSiralama.Items[num7].ToString();
                }
                else
                {
                    str9 = str9 + "," + this.lstSiralama.Items[num7].ToString();
                }
            }
            string str11 = "";
            string str12 = "";
            if (str8 != "")
            {
                // A grouping string of two characters or fewer adds no GROUP BY clause.
                if (str8.Length > 2)
                {
                    str11 = " GROUP BY " + str8;
                }
            }
            if (str9 != "")
            {
                // Same rule for sorting: two characters or fewer produce no ORDER BY.
                if (str9.Length > 2)
                {
                    str12 = " ORDER BY " + str9;
                }
            }
            // WHERE prefix: with first-list relations it is " 1=1 AND " followed by them; with
            // both lists empty it is just " 1=1 "; with only second-list items the prefix is empty
            // and the WHERE clause starts directly with that text.
            string str13 = "";
            if (str6 == "")
            {
                if (str7 == "")
                {
                    str13 = " 1=1 ";
                }
            }
            else
            {
                str13 = " 1=1 AND ";
            }
            // Example: hidden column "T.A", table "T" and no relations, grouping or sorting give,
            // apart from spacing, "SET DATEFORMAT ymd SELECT T.A FROM T WHERE 1=1". SET DATEFORMAT
            // ymd makes the server read date literals as year-month-day.
            string cmdText = "SET DATEFORMAT ymd SELECT " + str4 + " FROM " + str5 + " WHERE " + str13 + str6 + " " + str7 + str11 + str12;
            // Unchecked, the generated text overwrites the preview. Checked, the preview text is
            // run instead, so hand edits made there are kept.
            if (!this.chkSorguDegistirme.Checked)
            {
                this.txtOnIzleme.Text = cmdText;
            }
            else
            {
                cmdText = this.txtOnIzleme.Text;
            }
            // An empty preview skips the query, the grid reset and the chart update entirely.
            if (this.txtOnIzleme.Text != "")
            {
                DataSet set = new DataSet();
                DataSet set2 = new DataSet();
                set.Clear();
                set2.Clear();
                this.gridControl1.Refresh();
                this.gridControl1.RefreshDataSource();
                this.gridView1.Columns.Clear();
                this.gridControl1.DefaultView.PopulateColumns();
                this.gridControl1.DataSource = null;
                string str14 = "";
                this.gridView1.GroupSummary.Clear();
                // Footer entries have the form "table.column;FUNC;label". They are joined with '|'
                // and split again, then each is split on ';' and its first part on '.' to get the
                // bare column name.
                if (this.lstAltBilgiler.Items.Count > 0)
                {
                    for (int num8 = 0; num8 < this.lstAltBilgiler.Items.Count; num8++)
                    {
                        if (num8 == 0)
                        {
                            str14 = this.lstAltBilgiler.Items[num8].ToString();
                        }
                        else
                        {
                            str14 = str14 + "|" + this.lstAltBilgiler.Items[num8].ToString();
                        }
                    }
                    char[] separator = new char[] { '|' };
                    string[] strArray = str14.Split(separator);
                    for (int num9 = 0; num9 < strArray.Length; num9++)
                    {
                        char[] chArray2 = new char[] { '.' };
                        string str15 = strArray[num9];
                        char[] chArray3 = new char[1];
                        chArray3[0] = ';';
                        string[] strArray2 = str15.Split(chArray3);
                        string[] strArray3 = strArray2[0].Split(chArray2);
                        // Example: "T.TUTAR;SUM;Toplam" adds a Sum summary on field TUTAR shown as
                        // "Toplam = {0:c2}", two-decimal currency. Entries whose function is not
                        // SUM, COUNT, MAX, MIN or AVG are ignored.
                        if (strArray2[1] == "SUM")
                        {
                            GridGroupSummaryItem item = new GridGroupSummaryItem();
                            item.FieldName = strArray3[1];
                            item.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            item.DisplayFormat = strArray2[2] + " = {0:c2}";
                            item.ShowInGroupColumnFooter = this.gridView1.Columns[strArray3[1]];
                            // Tag keeps the label text with the summary item.
                            item.Tag = strArray2[2];
                            this.gridView1.GroupSummary.Add(item);
                        }
                        else if (strArray2[1] == "COUNT")
                        {
                            // COUNT uses a plain "{0}" format, since a row count is not a currency
                            // amount.
                            GridGroupSummaryItem item2 = new GridGroupSummaryItem();
                            item2.FieldName = strArray3[1];
                            item2.SummaryType = DevExpress.Data.SummaryItemType.Count;
                            item2.DisplayFormat = strArray2[2] + " = {0}";
                            item2.ShowInGroupColumnFooter = this.gridView1.Columns[strArray3[1]];
                            item2.Tag = strArray2[2];
                            this.gridView1.GroupSummary.Add(item2);
                        }
                        else if (strArray2[1] == "MAX")
                        {
                            GridGroupSummaryItem item3 = new GridGroupSummaryItem();
                            item3.FieldName = strArray3[1];
                            item3.SummaryType = DevExpress.Data.SummaryItemType.Max;
                            item3.DisplayFormat = strArray2[2] + " = {0:c2}";
                            item3.ShowInGroupColumnFooter = this.gridView1.Columns[strArray3[1]];
                            item3.Tag = strArray2[2];
                            this.gridView1.GroupSummary.Add(item3);
                        }
                        else if (strArray2[1] == "MIN")
                        {
                            GridGroupSummaryItem item4 = new GridGroupSummaryItem();
                            item4.FieldName = strArray3[1];
                            item4.SummaryType = DevExpress.Data.SummaryItemType.Min;
                            item4.DisplayFormat = strArray2[2] + " = {0:c2}";
                            item4.ShowInGroupColumnFooter = this.gridView1.Columns[strArray3[1]];
                            item4.Tag = strArray2[2];
                            this.gridView1.GroupSummary.Add(item4);
                        }
                        else if (strArray2[1] == "AVG")
                        {
                            GridGroupSummaryItem item5 = new GridGroupSummaryItem();
                            item5.FieldName = strArray3[1];
                            item5.SummaryType = DevExpress.Data.SummaryItemType.Average;
                            item5.DisplayFormat = strArray2[2] + " = {0:c2}";
                            item5.ShowInGroupColumnFooter = this.gridView1.Columns[strArray3[1]];
                            item5.Tag = strArray2[2];
                            this.gridView1.GroupSummary.Add(item5);
                        }
                    }
                }
                SqlConnection connection = new SqlConnection(frmGiris.connString);
                try
                {
                    connection.Open();
                    (new SqlDataAdapter(cmdText, connection) { SelectCommand = { CommandTimeout = 0 } }).Fill(set);
                    this.gridControl1.Refresh();
                    this.gridControl1.RefreshDataSource();
                    // Columns are cleared and regenerated around the rebinding so the grid shows
                    // the columns of the new result, not those of the previous query.
                    this.gridView1.Columns.Clear();
                    this.gridControl1.DefaultView.PopulateColumns();
                    this.gridControl1.DataSource = null;
                    this.gridControl1.DataSource = set.Tables[0];
                    // Group footers stay visible, so the summaries built above show under every
                    // group.
                    this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                    DataTable table = set.Tables[0];
                    // The chart receives the result rows as a list of DataRow objects.
                    List<DataRow> list = (from n in table.AsEnumerable() select n).ToList<DataRow>();
                    clsAlanlar alanlar = new clsAlanlar();
                    this.chartControl1.DataSource = list;
                    // Records each result column's name and .NET type name, e.g. "System.Decimal",
                    // in a clsAlanlar list. Both binding sources are given that same list
                    // instance.
                    for (int num10 = 0; num10 < set.Tables[0].Columns.Count; num10++)
                    {
                        clsAlanlar alanlar2 = new clsAlanlar();
                        alanlar2.AlanAdi = set.Tables[0].Columns[num10].ColumnName.ToString();
                        alanlar2.Tip = set.Tables[0].Columns[num10].DataType.ToString();
                        alanlar.Alanlar.Add(alanlar2);
                    }
                    this.bindingSource1.DataSource = alanlar.Alanlar;
                    this.bindingSource2.DataSource = alanlar.Alanlar;
                    set2 = set;
                    DataSet set4 = set;
                    // The first two chart series are read by index, so the chart must already hold
                    // at least two series.
                    this.chartControl1.ClearCache();
                    this.chartControl1.Series[0].Points.Clear();
                    this.chartControl1.Series[1].Points.Clear();
                    if ((this.txtSeri1.Text != "") || (this.txtSeri1.Text != ""))
                    {
                        // The chart view type is parsed by name from lookUpEdit1's value. An
                        // unknown name makes Enum.Parse throw, and the catch below shows the
                        // message.
                        Series newValue = new Series(this.txtSeri1.Text, (ViewType) Enum.Parse(typeof(ViewType), this.lookUpEdit1.EditValue.ToString()));
                        // Runs backwards so removing a series does not shift the positions still
                        // to be checked. Every existing series with the same name is removed
                        // before the new one is added.
                        for (int num11 = this.chartControl1.Series.Count - 1; num11 >= 0; num11--)
                        {
                            if (this.chartControl1.Series[num11].Name == this.txtSeri1.Text)
                            {
                                this.chartControl1.Series.Remove(this.chartControl1.Series[num11]);
                            }
                        }
                        this.chartControl1.Series.Add(newValue);
                        newValue.DataSource = set4.Tables[0];
                        newValue.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
                        // The series name in txtSeri1 is also its argument column, and txtSeri2
                        // names the value column. For example "AY" and "TUTAR" plot TUTAR against
                        // AY from the query result.
                        newValue.ArgumentDataMember = this.txtSeri1.Text;
                        newValue.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                        newValue.ValueDataMembers.AddRange(new string[] { this.txtSeri2.Text });
                        this.chartControl1.Legend.Visible = true;
                        this.chartControl1.Dock = DockStyle.Fill;
                        this.chartControl1.RefreshData();
                        this.chartControl1.Refresh();
                        this.chartControl1.Show();
                    }
                    connection.Dispose();
                    connection.Close();
                }
                catch (Exception exception)
                {
                    // Any failure in the query, binding or chart steps ends here with a "Hata"
                    // message box. The grid keeps whatever state it reached before the failure.
                    connection.Close();
                    MessageBox.Show(exception.Message, "Hata");
                }
                // After a run, tab index 2 moves on to index 3. Any other tab stays selected.
                if (this.tabControl1.SelectedIndex == 2)
                {
                    this.tabControl1.SelectedIndex = 3;
                }
                else if (this.tabControl1.SelectedIndex == 4)
                {
                    this.tabControl1.SelectedIndex = 4;
                }
            }
        }

        /// <summary>
        /// Each comparison button differs only in the operator string it passes to
        /// iliskiAtaSecimli.
        /// </summary>
        private void btnKolonEsittir_Click(object sender, EventArgs e)
        {
            this.iliskiAtaSecimli("=");
        }

        private void btnBuyuktur_Click(object sender, EventArgs e)
        {
            this.iliskiAtaSecimli(">");
        }

        private void btnBuyukEsittir_Click(object sender, EventArgs e)
        {
            this.iliskiAtaSecimli(">=");
        }

        private void btnKucukTur_Click(object sender, EventArgs e)
        {
            this.iliskiAtaSecimli("<");
        }

        private void btnKucukEsittir_Click(object sender, EventArgs e)
        {
            this.iliskiAtaSecimli("<=");
        }

        private void btnFarklidir_Click(object sender, EventArgs e)
        {
            this.iliskiAtaSecimli("<>");
        }

        /// <summary>
        /// Aggregate buttons differ only in the function name they pass to kolonOperatorluSec.
        /// </summary>
        private void btnCount_Click(object sender, EventArgs e)
        {
            this.kolonOperatorluSec(sender, e, "COUNT");
        }

        /// <summary>
        /// Adds an aggregate column in two forms. The visible list gets "FUNC(table.column) AS
        /// FUNC_column", e.g. "COUNT(T.ID) AS COUNT_ID". The hidden list gets the bare "T.ID",
        /// which is what the SELECT actually uses. kolonEklimi and kolonEklimiGizli block
        /// duplicates in each list.
        /// </summary>
        private void kolonOperatorluSec(object sender, EventArgs e, string operatorDegeri)
        {
            try
            {
                // Only the table selection is checked. With no column selected the index -1
                // throws, the empty catch swallows it, and nothing is added.
                if (this.lstEklenenTablolar.SelectedIndex >= 0)
                {
                    string item = operatorDegeri + "(" + this.lstEklenenTablolar.Items[this.lstEklenenTablolar.SelectedIndex] + "." + this.lstKolonlar.Items[this.lstKolonlar.SelectedIndex].ToString() + ") AS " + operatorDegeri + "_" + this.lstKolonlar.Items[this.lstKolonlar.SelectedIndex].ToString();
                    if (!this.kolonEklimi(item))
                    {
                        this.lstSecilenKolonlar.Items.Add(item);
                    }
                    string str2 = this.lstEklenenTablolar.Items[this.lstEklenenTablolar.SelectedIndex].ToString() + "." + this.lstKolonlar.Items[this.lstKolonlar.SelectedIndex].ToString();
                    if (!this.kolonEklimiGizli(str2))
                    {
                        this.lstSecilenKolonlarGizli.Items.Add(str2);
                    }
                }
            }
            catch
            {
            }
        }

        private void btnMax_Click(object sender, EventArgs e)
        {
            this.kolonOperatorluSec(sender, e, "MAX");
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
            this.kolonOperatorluSec(sender, e, "MIN");
        }

        private void btnAvg_Click(object sender, EventArgs e)
        {
            this.kolonOperatorluSec(sender, e, "AVG");
        }

        /// <summary>
        /// Appends "table.column ASC" to the sort list, e.g. "T.TARIH ASC". siralamaEklimi keeps an
        /// identical entry from being added twice.
        /// </summary>
        private void btnOrderByAsc_Click(object sender, EventArgs e)
        {
            if (this.lstKolonlar.SelectedIndex >= 0)
            {
                string item = this.lstEklenenTablolar.Items[this.lstEklenenTablolar.SelectedIndex].ToString() + "." + this.lstKolonlar.Items[this.lstKolonlar.SelectedIndex].ToString() + " ASC";
                if (!this.siralamaEklimi(item))
                {
                    this.lstSiralama.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Removes the selected sort entry by value. Because duplicates are blocked when adding,
        /// the first match is the selected row.
        /// </summary>
        private void btnSiralamadanSil_Click(object sender, EventArgs e)
        {
            string item = "";
            if (this.lstSiralama.SelectedIndex >= 0)
            {
                item = this.lstSiralama.Items[this.lstSiralama.SelectedIndex].ToString();
                this.lstSiralama.Items.Remove(item);
            }
        }

        /// <summary>
        /// Same as the ascending button but with a " DESC" suffix. "T.A ASC" and "T.A DESC" are
        /// different strings, so both can be present.
        /// </summary>
        private void btnOrderByDesc_Click(object sender, EventArgs e)
        {
            if (this.lstKolonlar.SelectedIndex >= 0)
            {
                string item = this.lstEklenenTablolar.Items[this.lstEklenenTablolar.SelectedIndex].ToString() + "." + this.lstKolonlar.Items[this.lstKolonlar.SelectedIndex].ToString() + " DESC";
                if (!this.siralamaEklimi(item))
                {
                    this.lstSiralama.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Removes the selected second-list relation by value. Nothing happens when no row is
        /// selected.
        /// </summary>
        private void btnSeciliIliskiSil2_Click(object sender, EventArgs e)
        {
            string item = "";
            if (this.lstIliskiSonuc2.SelectedIndex >= 0)
            {
                item = this.lstIliskiSonuc2.Items[this.lstIliskiSonuc2.SelectedIndex].ToString();
                this.lstIliskiSonuc2.Items.Remove(item);
            }
        }

        /// <summary>
        /// Saves the current design under txtRaporAdi. It regroups and reruns the query first, so
        /// the preview holds the final SQL, then joins every list with '|' to store it. An item
        /// that itself contains '|' would come back as several items on reload.
        /// </summary>
        private void btnTasarimiKaydet_Click(object sender, EventArgs e)
        {
            this.btnGrupla_Click(sender, e);
            this.btnSorguGoster_Click(sender, e);
            string str = "";
            string str2 = "";
            string str3 = "";
            string str4 = "";
            string str5 = "";
            string str6 = "";
            string str7 = "";
            string str8 = "";
            for (int i = 0; i < this.lstSecilenKolonlar.Items.Count; i++)
            {
                if (i == 0)
                {
                    str = this.lstSecilenKolonlar.Items[i].ToString();
                }
                else
                {
                    str = str + "|" + this.lstSecilenKolonlar.Items[i].ToString();
                }
            }
            for (int j = 0; j < this.lstSecilenKolonlarGizli.Items.Count; j++)
            {
                if (j == 0)
                {
                    str2 = this.lstSecilenKolonlarGizli.Items[j].ToString();
                }
                else
                {
                    str2 = str2 + "|" + this.lstSecilenKolonlarGizli.Items[j].ToString();
                }
            }
            for (int k = 0; k < this.lstEklenenTablolar.Items.Count; k++)
            {
                if (k == 0)
                {
                    str3 = this.lstEklenenTablolar.Items[k].ToString();
                }
                else
                {
                    str3 = str3 + "|" + this.lstEklenenTablolar.Items[k].ToString();
                }
            }
            for (int m = 0; m < this.lstIliskiSonuc.Items.Count; m++)
            {
                if (m == 0)
                {
                    str4 = this.lstIliskiSonuc.Items[m].ToString();
                }
                else
                {
                    str4 = str4 + "|" + this.lstIliskiSonuc.Items[m].ToString();
                }
            }
            for (int n = 0; n < this.lstIliskiSonuc2.Items.Count; n++)
            {
                if (n == 0)
                {
                    str5 = this.lstIliskiSonuc2.Items[n].ToString();
                }
                else
                {
                    str5 = str5 + "|" + this.lstIliskiSonuc2.Items[n].ToString();
                }
            }
            for (int num6 = 0; num6 < this.lstGruplamalar.Items.Count; num6++)
            {
                if (num6 == 0)
                {
                    str6 = this.lstGruplamalar.Items[num6].ToString();
                }
                else
                {
                    str6 = str6 + "|" + this.lstGruplamalar.Items[num6].ToString();
                }
            }
            for (int num7 = 0; num7 < this.lstSiralama.Items.Count; num7++)
            {
                if (num7 == 0)
                {
                    str7 = this.lstSiralama.Items[num7].ToString();
                }
                else
                {
                    str7 = str7 + "|" + this.lstSiralama.Items[num7].ToString();
                }
            }
            for (int num8 = 0; num8 < this.lstAltBilgiler.Items.Count; num8++)
            {
                if (num8 == 0)
                {
                    str8 = this.lstAltBilgiler.Items[num8].ToString();
                }
                else
                {
                    str8 = str8 + "|" + this.lstAltBilgiler.Items[num8].ToString();
                }
            }
            SqlConnection connection = new SqlConnection(frmGiris.connString);
            try
            {
                connection.Open();
                // The report name is passed as a parameter here. The delete below builds its
                // statement as text instead.
                string cmdText = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM MBTSERBESTRAPORLAR WHERE RAPORADI=@RAPORADI";
                SqlCommand command = new SqlCommand(cmdText, connection);
                command.Parameters.AddWithValue("@RAPORADI", this.txtRaporAdi.Text);
                SqlDataReader reader = command.ExecuteReader();
                // COUNT(*) without GROUP BY yields exactly one row, so this branch runs for new
                // names as well as existing ones. The old row, if any, is deleted and a new one is
                // inserted.
                if (reader.Read())
                {
                    // Single quotes in the name are doubled and the N prefix keeps Unicode
                    // characters in the literal.
                    string SQLstr = "DELETE FROM MBTSERBESTRAPORLAR WHERE RAPORADI=N'" + this.txtRaporAdi.Text.Replace("'", "''") + "'";
                    clsGuncelle.SQLCalistir(SQLstr, false);
                    // The query-edit checkbox is stored as "1" or "0", which
                    // cmbKayitliRaporlar_SelectedIndexChanged reads back.
                    string str10 = "0";
                    if (this.chkSorguDegistirme.Checked)
                    {
                        str10 = "1";
                    }
                    // Arguments are positional: the visible columns go to kolonlar, the hidden
                    // columns to KOLONLARGIZLI, and the footer entries to altBilgiler.
                    evrakKayitlariKaydet(this.txtRaporAdi.Text, this.txtOnIzleme.Text, str, str3, str4, str5, str6, str7, this.cmbEvrakTipleri.Text, str8, str2, str10);
                }
                reader.Close();
                connection.Close();
            }
            catch (Exception exception)
            {
                // On failure the method returns early, so the template save, the confirmation
                // message and the list refresh are skipped.
                connection.Close();
                MessageBox.Show(exception.Message, "Hata");
                return;
            }
            // The report name and SQL are also passed to clsGuncelle.evrakSablonlarinaKaydet with
            // kind "SERBESTRAPOR", then kayitliRaporlar is called.
            clsGuncelle.evrakSablonlarinaKaydet("SERBESTRAPOR", "", "", "SERBESTRAPOR", this.txtRaporAdi.Text, this.txtOnIzleme.Text);
            MessageBox.Show("Rapor Kaydedildi", "Bilgi");
            this.kayitliRaporlar();
        }

        /// <summary>
        /// Inserts one report row. "WHERE 1=0" loads only the table's schema with no rows. A new
        /// row is filled from the arguments, and adapter.Update sends it as an INSERT. Any error
        /// closes the connection and is rethrown to the caller.
        /// </summary>
        public static void evrakKayitlariKaydet(string raporAdi, string SQL, string kolonlar, string tablolar, string iliskiler1, string iliskiler2, string groupBy, string orderBy, string evrakTipi, string altBilgiler, string KOLONLARGIZLI, string SORGUDEGISTIRME)
        {
            SqlConnection connection = new SqlConnection(frmGiris.connString);
            try
            {
                connection.Open();
                // The adapter is given the connection string, not the opened connection, so it
                // manages its own connection during Fill and Update.
                SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM MBTSERBESTRAPORLAR WHERE 1=0", frmGiris.connString);
                DataSet dataSet = new DataSet("NORVELIA");
                adapter.FillSchema(dataSet, SchemaType.Source, "SERBESTRAPORLAR");
                adapter.Fill(dataSet, "SERBESTRAPORLAR");
                DataTable table = dataSet.Tables["SERBESTRAPORLAR"];
                DataRow row = table.NewRow();
                row["RAPORADI"] = raporAdi;
                row["KOLONLAR"] = kolonlar;
                row["KOLONLARGIZLI"] = KOLONLARGIZLI;
                row["TABLOLAR"] = tablolar;
                row["ILISKI1"] = iliskiler1;
                row["ILISKI2"] = iliskiler2;
                row["GROUPBY"] = groupBy;
                row["ORDERBY"] = orderBy;
                row["RAPORKODU"] = SQL;
                row["SORGUDEGISTIRME"] = SORGUDEGISTIRME;
                row["EVRAKTIPI"] = evrakTipi;
                row["ALTBILGI"] = altBilgiler;
                table.Rows.Add(row);
                // The builder attaches itself to the adapter and supplies the INSERT command that
                // Update needs. Without it, Update cannot write the new row.
                SqlCommandBuilder builder = new SqlCommandBuilder(adapter);
                adapter.Update(dataSet, "SERBESTRAPORLAR");
                connection.Close();
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        /// <summary>
        /// Loads a saved design by name and restores the preview SQL, document type, edit checkbox
        /// and every list from the stored '|'-joined columns. When no row matches, the controls are
        /// left unchanged.
        /// </summary>
        private void cmbKayitliRaporlar_SelectedIndexChanged(object sender, EventArgs e)
        {
            SqlConnection connection = new SqlConnection(frmGiris.connString);
            try
            {
                connection.Open();
                string cmdText = "SET DATEFORMAT ymd SELECT * FROM MBTSERBESTRAPORLAR WHERE RAPORADI=@RAPORADI";
                SqlCommand command = new SqlCommand(cmdText, connection);
                command.Parameters.AddWithValue("@RAPORADI", this.cmbKayitliRaporlar.Text);
                SqlDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    this.txtRaporAdi.Text = this.cmbKayitliRaporlar.Text;
                    string str2 = "";
                    string str3 = "";
                    string str4 = "";
                    string str5 = "";
                    string str6 = "";
                    string str7 = "";
                    string str8 = "";
                    string str9 = "";
                    string str10 = "";
                    string str11 = "";
                    string str12 = "0";
                    str2 = reader["KOLONLAR"].ToString();
                    str3 = reader["KOLONLARGIZLI"].ToString();
                    str4 = reader["TABLOLAR"].ToString();
                    str5 = reader["ILISKI1"].ToString();
                    str6 = reader["ILISKI2"].ToString();
                    str7 = reader["GROUPBY"].ToString();
                    str8 = reader["ORDERBY"].ToString();
                    str9 = reader["RAPORKODU"].ToString();
                    str10 = reader["EVRAKTIPI"].ToString();
                    str11 = reader["ALTBILGI"].ToString();
                    str12 = reader["SORGUDEGISTIRME"].ToString();
                    this.txtOnIzleme.Text = str9;
                    this.cmbEvrakTipleri.Text = str10;
                    // Only the exact value "1" checks the box. Anything else, including an empty
                    // column, leaves it unchecked.
                    if (str12 == "1")
                    {
                        this.chkSorguDegistirme.Checked = true;
                    }
                    else
                    {
                        this.chkSorguDegistirme.Checked = false;
                    }
                    char[] separator = new char[] { '|' };
                    string[] strArray = str4.Split(separator);
                    char[] chArray2 = new char[] { '|' };
                    string[] strArray2 = str2.Split(chArray2);
                    char[] chArray3 = new char[] { '|' };
                    string[] strArray3 = str3.Split(chArray3);
                    char[] chArray4 = new char[] { '|' };
                    string[] strArray4 = str5.Split(chArray4);
                    char[] chArray5 = new char[] { '|' };
                    string[] strArray5 = str6.Split(chArray5);
                    char[] chArray6 = new char[] { '|' };
                    string[] strArray6 = str7.Split(chArray6);
                    char[] chArray7 = new char[] { '|' };
                    string[] strArray7 = str8.Split(chArray7);
                    char[] chArray8 = new char[] { '|' };
                    string[] strArray8 = str11.Split(chArray8);
                    // The table list also refills both table combo boxes, so all three show the
                    // same tables.
                    this.lstEklenenTablolar.Items.Clear();
                    this.cmbTablolar1.Items.Clear();
                    this.cmbTablolar2.Items.Clear();
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        // Empty parts are skipped because splitting an empty column yields one
                        // empty string. For example "" adds nothing, and "A||B" adds only A and B.
                        if (strArray[i] != "")
                        {
                            this.lstEklenenTablolar.Items.Add(strArray[i]);
                            this.cmbTablolar1.Items.Add(strArray[i]);
                            this.cmbTablolar2.Items.Add(strArray[i]);
                        }
                    }
                    this.lstSecilenKolonlar.Items.Clear();
                    for (int j = 0; j < strArray2.Length; j++)
                    {
                        if (strArray2[j] != "")
                        {
                            this.lstSecilenKolonlar.Items.Add(strArray2[j]);
                        }
                    }
                    this.lstSecilenKolonlarGizli.Items.Clear();
                    for (int k = 0; k < strArray3.Length; k++)
                    {
                        if (strArray3[k] != "")
                        {
                            this.lstSecilenKolonlarGizli.Items.Add(strArray3[k]);
                        }
                    }
                    this.lstIliskiSonuc.Items.Clear();
                    for (int m = 0; m < strArray4.Length; m++)
                    {
                        if (strArray4[m] != "")
                        {
                            this.lstIliskiSonuc.Items.Add(strArray4[m]);
                        }
                    }
                    this.lstIliskiSonuc2.Items.Clear();
                    for (int n = 0; n < strArray5.Length; n++)
                    {
                        if (strArray5[n] != "")
                        {
                            this.lstIliskiSonuc2.Items.Add(strArray5[n]);
                        }
                    }
                    this.lstGruplamalar.Items.Clear();
                    for (int num6 = 0; num6 < strArray6.Length; num6++)
                    {
                        if (strArray6[num6] != "")
                        {
                            this.lstGruplamalar.Items.Add(strArray6[num6]);
                        }
                    }
                    this.lstSiralama.Items.Clear();
                    for (int num7 = 0; num7 < strArray7.Length; num7++)
                    {
                        if (strArray7[num7] != "")
                        {
                            this.lstSiralama.Items.Add(strArray7[num7]);
                        }
                    }
                    this.lstAltBilgiler.Items.Clear();
                    for (int num8 = 0; num8 < strArray8.Length; num8++)
                    {
                        if (strArray8[num8] != "")
                        {
                            this.lstAltBilgiler.Items.Add(strArray8[num8]);
                        }
                    }
                }
                reader.Close();
                connection.Close();
            }
            catch
            {
                // Load errors close the connection and are otherwise ignored, so the user gets no
                // message.
                connection.Close();
            }
        }

        /// <summary>
        /// Each export button shows a save dialog with a matching filter and writes the grid's
        /// current contents. Cancelling or an empty file name writes nothing.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "PDF Dosyası (*.pdf)|*.pdf";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    this.gridControl1.ExportToPdf(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Same dialog pattern with a CSV filter. The export reads from the grid control, so it
        /// reflects the last query that was run.
        /// </summary>
        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "CSV Dosyası (*.csv)|*.csv";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    this.gridControl1.ExportToCsv(dialog.FileName);
                }
            }
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "RTF Dosyası (*.rtf)|*.rtf";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    this.gridControl1.ExportToRtf(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// .xls and .xlsx use separate grid export calls, chosen by which button is pressed.
        /// </summary>
        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel Dosyası (*.xls)|*.xls";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    this.gridControl1.ExportToXls(dialog.FileName);
                }
            }
        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    this.gridControl1.ExportToXlsx(dialog.FileName);
                }
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "HTML Dosyası (*.html)|*.html";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    this.gridControl1.ExportToHtml(dialog.FileName);
                }
            }
        }

        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Text Dosyası (*.txt)|*.txt";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    this.gridControl1.ExportToText(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Changing the selection here does nothing. The combo's text is read only when the design
        /// is saved, and it is set when a design is loaded.
        /// </summary>
        private void cmbEvrakTipleri_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
