// Stands in for DevExpress.XtraGrid: GridControl is a DataGridView whose GridView holds the
// columns (field, caption, order, edit flag, colours) and summaries. Printing needs the report
// renderer, which can't be had, so IsPrintingAvailable is false. Exports write the grid's rows:
// CSV, text and HTML by hand, RTF through RichTextBox, XLS and XLSX through NPOI; PDF needs the
// renderer and writes nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        private BaseView mainView;
        private readonly ViewCollection viewCollection = new ViewCollection();

        public event KeyPressEventHandler EditorKeyPress;

        public GridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            EditingControlShowing += (s, e) =>
            {
                e.Control.KeyPress -= EditorKeyPressIlet;
                e.Control.KeyPress += EditorKeyPressIlet;
            };
            CellValueChanged += (s, e) =>
            {
                GridView view = mainView as GridView;
                if (view != null && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    view.HucreDegisti(Columns[e.ColumnIndex].DataPropertyName);
            };
        }

        private void EditorKeyPressIlet(object sender, KeyPressEventArgs e)
        {
            if (EditorKeyPress != null)
                EditorKeyPress(this, e);
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                    value.GridControl = this;
            }
        }

        public BaseView DefaultView { get { return mainView; } }

        public ViewCollection ViewCollection { get { return viewCollection; } }

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = null;
                Columns.Clear();
                GridView view = mainView as GridView;
                AutoGenerateColumns = view == null || view.Columns.Count == 0;
                if (!AutoGenerateColumns)
                {
                    foreach (GridColumn kolon in view.Columns.Where(k => k.Visible).OrderBy(k => k.VisibleIndex))
                    {
                        DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                        c.Name = kolon.Name;
                        c.DataPropertyName = kolon.FieldName;
                        c.HeaderText = kolon.Caption ?? kolon.FieldName;
                        c.ReadOnly = !kolon.OptionsColumn.AllowEdit;
                        if (kolon.Width > 0)
                            c.Width = kolon.Width;
                        if (kolon.AppearanceCell.Options.UseBackColor)
                            c.DefaultCellStyle.BackColor = kolon.AppearanceCell.BackColor;
                        Columns.Add(c);
                    }
                }
                base.DataSource = value;
            }
        }

        public void RefreshDataSource()
        {
            CurrencyManager cm = DataSource == null ? null : (CurrencyManager)BindingContext[DataSource, DataMember];
            if (cm != null)
                cm.Refresh();
        }

        /// <summary>
        /// IsPrintingAvailable is always false, and Print and ShowPrintPreview do nothing. In
        /// DevExpress, printing works once its printing library is present.
        /// </summary>
        public bool IsPrintingAvailable { get { return false; } }

        public void ShowPrintPreview() { }

        public void Print() { }

        /// <summary>The visible columns' headers and each row's cell texts.</summary>
        private List<string[]> Satirlar()
        {
            List<DataGridViewColumn> kolonlar = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            List<string[]> satirlar = new List<string[]>();
            satirlar.Add(kolonlar.Select(c => c.HeaderText).ToArray());
            foreach (DataGridViewRow satir in Rows)
                satirlar.Add(kolonlar.Select(c => Convert.ToString(satir.Cells[c.Index].FormattedValue)).ToArray());
            return satirlar;
        }

        public void ExportToCsv(string dosya)
        {
            File.WriteAllLines(dosya, Satirlar().Select(s => string.Join(",", s.Select(h => h.IndexOfAny(new[] { ',', '"', '\n' }) >= 0 ? "\"" + h.Replace("\"", "\"\"") + "\"" : h))), Encoding.UTF8);
        }

        public void ExportToText(string dosya)
        {
            File.WriteAllLines(dosya, Satirlar().Select(s => string.Join("\t", s)), Encoding.UTF8);
        }

        public void ExportToHtml(string dosya)
        {
            StringBuilder sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">\n");
            List<string[]> satirlar = Satirlar();
            for (int i = 0; i < satirlar.Count; i++)
            {
                string etiket = i == 0 ? "th" : "td";
                sb.Append("<tr>").Append(string.Concat(satirlar[i].Select(h => "<" + etiket + ">" + WebUtility.HtmlEncode(h) + "</" + etiket + ">"))).Append("</tr>\n");
            }
            sb.Append("</table></body></html>\n");
            File.WriteAllText(dosya, sb.ToString(), Encoding.UTF8);
        }

        public void ExportToRtf(string dosya)
        {
            using (RichTextBox rtb = new RichTextBox())
            {
                rtb.Text = string.Join("\n", Satirlar().Select(s => string.Join("\t", s)));
                // Mono's RichTextBox writes a character above 255 as \' and its hex code (U+015F as \'15F),
                // which RTF does not know; RTF's own form for it is \uN? (N signed 16-bit).
                string rtf = rtb.Rtf;
                foreach (char c in rtb.Text.Where(k => k > 255).Distinct().OrderByDescending(k => k))
                    rtf = rtf.Replace("\\'" + ((int)c).ToString("X"), "\\u" + (short)c + "?");
                File.WriteAllText(dosya, rtf);
            }
        }

        public void ExportToXls(string dosya) { KitabaYaz(new NPOI.HSSF.UserModel.HSSFWorkbook(), dosya); }

        public void ExportToXlsx(string dosya) { KitabaYaz(new NPOI.XSSF.UserModel.XSSFWorkbook(), dosya); }

        /// <summary>
        /// Every cell is written as its formatted text, so numbers and dates land in the sheet as
        /// strings. DevExpress's XLS/XLSX export keeps their types.
        /// </summary>
        private void KitabaYaz(NPOI.SS.UserModel.IWorkbook kitap, string dosya)
        {
            NPOI.SS.UserModel.ISheet sayfa = kitap.CreateSheet("Sayfa1");
            List<string[]> satirlar = Satirlar();
            for (int i = 0; i < satirlar.Count; i++)
            {
                NPOI.SS.UserModel.IRow satir = sayfa.CreateRow(i);
                for (int j = 0; j < satirlar[i].Length; j++)
                    satir.CreateCell(j).SetCellValue(satirlar[i][j]);
            }
            using (FileStream fs = File.Create(dosya))
                kitap.Write(fs);
        }

        /// <summary>
        /// No file is written here, unlike DevExpress's ExportToPdf, which writes a PDF of the
        /// grid.
        /// </summary>
        public void ExportToPdf(string dosya) { }
    }

    public class ViewCollection : List<BaseView>
    {
    }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
        public string FieldName { get; set; }
        public SummaryItemType SummaryType { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType)
        {
            SummaryType = summaryType;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public OptionsColumn() { AllowEdit = true; }
        public bool AllowEdit { get; set; }
    }

    public class GridColumn
    {
        /// <summary>
        /// Of the appearance and format holders, only AppearanceCell's back colour reaches the
        /// drawn column (in GridControl.DataSource). The header appearance, DisplayFormat and
        /// GroupFormat are kept but never applied, unlike in DevExpress.
        /// </summary>
        private readonly AppearanceObject appearanceCell = new AppearanceObject();
        private readonly AppearanceObject appearanceHeader = new AppearanceObject();
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly FormatInfo groupFormat = new FormatInfo();
        private readonly OptionsColumn optionsColumn = new OptionsColumn();
        private readonly List<GridSummaryItem> summary = new List<GridSummaryItem>();

        public GridColumn() { Visible = true; }

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceCell { get { return appearanceCell; } }
        public AppearanceObject AppearanceHeader { get { return appearanceHeader; } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public FormatInfo GroupFormat { get { return groupFormat; } }
        public OptionsColumn OptionsColumn { get { return optionsColumn; } }
        public List<GridSummaryItem> Summary { get { return summary; } }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(k => k.FieldName == fieldName) ?? this.FirstOrDefault(k => k.Name == fieldName); }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>
    /// Only the column is passed here. DevExpress's CellValueChangedEventArgs also carries the row
    /// handle and the new value.
    /// </summary>
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(GridColumn column)
        {
            Column = column;
        }
        public GridColumn Column { get; private set; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Makes one column for each column of the bound data.</summary>
        public abstract void PopulateColumns();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class OptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
    }

    public class OptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowFooter { get; set; }
    }

    public class GridView : BaseView
    {
        private readonly GridColumnCollection columns = new GridColumnCollection();
        private readonly List<GridSummaryItem> groupSummary = new List<GridSummaryItem>();
        private readonly OptionsBehavior optionsBehavior = new OptionsBehavior();
        private readonly OptionsView optionsView = new OptionsView();

        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }

        public event CellValueChangedEventHandler CellValueChanged;

        public GridColumnCollection Columns { get { return columns; } }
        /// <summary>
        /// Group summaries, column Summary items, ShowFooter and AutoExpandAllGroups are stored but
        /// never drawn, because the DataGridView neither groups rows nor shows a footer. DevExpress
        /// renders them.
        /// </summary>
        public List<GridSummaryItem> GroupSummary { get { return groupSummary; } }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public OptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public OptionsView OptionsView { get { return optionsView; } }

        public int FocusedRowHandle
        {
            get { return GridControl == null || GridControl.CurrentCell == null ? -1 : GridControl.CurrentCell.RowIndex; }
            set
            {
                if (GridControl != null && value >= 0 && value < GridControl.Rows.Count && GridControl.ColumnCount > 0)
                    GridControl.CurrentCell = GridControl.Rows[value].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            }
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (GridControl == null || column == null || rowHandle < 0 || rowHandle >= GridControl.Rows.Count)
                return null;
            DataRowView satir = GridControl.Rows[rowHandle].DataBoundItem as DataRowView;
            if (satir != null)
                return satir.Row.Table.Columns.Contains(column.FieldName) ? satir[column.FieldName] : null;
            DataGridViewColumn kolon = GridControl.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.DataPropertyName == column.FieldName);
            return kolon == null ? null : GridControl.Rows[rowHandle].Cells[kolon.Index].Value;
        }

        /// <summary>
        /// Columns are made only for a DataTable source, and any other source leaves the collection
        /// empty. DevExpress's PopulateColumns also reads other bound lists.
        /// </summary>
        public override void PopulateColumns()
        {
            columns.Clear();
            DataTable tablo = GridControl == null ? null : GridControl.DataSource as DataTable;
            if (tablo == null)
                return;
            foreach (DataColumn dc in tablo.Columns)
                columns.Add(new GridColumn { FieldName = dc.ColumnName, Caption = dc.ColumnName, Name = "col" + dc.ColumnName, VisibleIndex = dc.Ordinal });
        }

        internal void HucreDegisti(string alan)
        {
            if (CellValueChanged != null)
                CellValueChanged(this, new CellValueChangedEventArgs(columns[alan]));
        }
    }
}
