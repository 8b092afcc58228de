// Stands in for DevExpress.XtraCharts: a ChartControl holding Series of SeriesPoints, drawn by
// WinForms' own System.Windows.Forms.DataVisualization Chart (docked inside it). Each DevExpress
// view type is drawn as the nearest DataVisualization chart type. Where the framework's
// DataVisualization draws nothing (Mono ships it unimplemented), the control keeps its series
// and draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using Dv = System.Windows.Forms.DataVisualization.Charting;

namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Bar, StackedBar, FullStackedBar, SideBySideStackedBar, SideBySideFullStackedBar, Pie, Doughnut, Funnel,
        Point, Bubble, Line, StackedLine, FullStackedLine, StepLine, Spline, ScatterLine, SwiftPlot, Area,
        StepArea, SplineArea, StackedArea, StackedSplineArea, FullStackedArea, FullStackedSplineArea,
        RangeArea, Stock, CandleStick, SideBySideRangeBar, RangeBar, SideBySideGantt, Gantt, PolarPoint,
        PolarLine, PolarArea, RadarPoint, RadarLine, RadarArea, Bar3D, StackedBar3D, FullStackedBar3D,
        ManhattanBar, SideBySideStackedBar3D, SideBySideFullStackedBar3D, Pie3D, Doughnut3D, Funnel3D,
        Line3D, StackedLine3D, FullStackedLine3D, StepLine3D, Area3D, StackedArea3D, FullStackedArea3D,
        StepArea3D, Spline3D, SplineArea3D, StackedSplineArea3D, FullStackedSplineArea3D, RangeArea3D
    }

    public enum SortingMode { None, Ascending, Descending }
    public enum SeriesPointKey { Argument, Value_1 }
    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = argument;
            Values = values;
        }
        public object Argument { get; private set; }
        public double[] Values { get; private set; }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
    }

    public class ChartTitle
    {
        public string Text { get; set; }
        public bool WordWrap { get; set; }
    }

    public class AxisTitle
    {
        public string Text { get; set; }
        public bool Visible { get; set; }
        public Color TextColor { get; set; }
    }

    public class AxisLabel
    {
        public Color TextColor { get; set; }
    }

    public class SecondaryAxisY
    {
        private readonly AxisTitle title = new AxisTitle();
        private readonly AxisLabel label = new AxisLabel();
        public SecondaryAxisY(string name) { Name = name; }
        public string Name { get; private set; }
        public AxisTitle Title { get { return title; } }
        public AxisLabel Label { get { return label; } }
        public Color Color { get; set; }
    }

    public class SeriesViewBase
    {
        public Color Color { get; set; }
    }

    public class XYDiagramSeriesViewBase : SeriesViewBase
    {
        public SecondaryAxisY AxisY { get; set; }
    }

    public class BarSeriesView : XYDiagramSeriesViewBase { }
    public class LineSeriesView : XYDiagramSeriesViewBase { }
    public class PieSeriesView : SeriesViewBase { }

    public class Diagram { }

    public class SimpleDiagram : Diagram
    {
        public int Dimension { get; set; }
    }

    public class XYDiagram2D : Diagram
    {
        public bool EnableAxisXZooming { get; set; }
    }

    public class XYDiagram : XYDiagram2D
    {
        private readonly List<SecondaryAxisY> secondaryAxesY = new List<SecondaryAxisY>();
        public List<SecondaryAxisY> SecondaryAxesY { get { return secondaryAxesY; } }
    }

    public class Series
    {
        private readonly SeriesPointCollection points = new SeriesPointCollection();
        private readonly List<string> valueDataMembers = new List<string>();

        public Series(string name, ViewType viewType)
        {
            Name = name;
            ViewType = viewType;
            Visible = true;
            ShowInLegend = true;
            string ad = viewType.ToString();
            if (ad.StartsWith("Pie") || ad.StartsWith("Doughnut") || ad.StartsWith("Funnel"))
                View = new PieSeriesView();
            else if (ad.Contains("Bar") || ad.Contains("Gantt"))
                View = new BarSeriesView();
            else if (ad.Contains("Line") || ad == "SwiftPlot")
                View = new LineSeriesView();
            else
                View = new XYDiagramSeriesViewBase();
        }

        public string Name { get; private set; }
        public ViewType ViewType { get; private set; }
        public SeriesViewBase View { get; private set; }
        public SeriesPointCollection Points { get { return points; } }
        public bool ShowInLegend { get; set; }
        public bool Visible { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; }
        public SortingMode SeriesPointsSorting { get; set; }
        public SeriesPointKey SeriesPointsSortingKey { get; set; }
        public object DataSource { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public string ArgumentDataMember { get; set; }
        public List<string> ValueDataMembers { get { return valueDataMembers; } }

        internal bool BasitDiyagram { get { return View is PieSeriesView; } }

        /// <summary>The points: the bound rows when a data source and members are set, else Points.</summary>
        internal IEnumerable<SeriesPoint> Noktalar()
        {
            IEnumerable<SeriesPoint> liste = points;
            DataTable tablo = DataSource as DataTable;
            // Only a DataTable source is bound here, and only when the argument column and every
            // value column exist in it; otherwise the points come from Points. The public
            // DevExpress Series also binds to other list types.
            if (tablo != null && !string.IsNullOrEmpty(ArgumentDataMember) && valueDataMembers.Count > 0
                && tablo.Columns.Contains(ArgumentDataMember) && valueDataMembers.All(tablo.Columns.Contains))
            {
                liste = tablo.Rows.Cast<DataRow>().Select(r => new SeriesPoint(r[ArgumentDataMember],
                    valueDataMembers.Select(v => r.IsNull(v) ? 0 : Convert.ToDouble(r[v])).ToArray())).ToList();
            }
            if (SeriesPointsSorting != SortingMode.None)
            {
                Func<SeriesPoint, object> anahtar = p => SeriesPointsSortingKey == SeriesPointKey.Argument ? (object)Convert.ToString(p.Argument) : (p.Values.Length > 0 ? p.Values[0] : 0);
                liste = SeriesPointsSorting == SortingMode.Ascending ? liste.OrderBy(anahtar) : liste.OrderByDescending(anahtar);
            }
            return liste;
        }

        /// <summary>
        /// Each 3D view is drawn as the 2D chart type of the same name, with "3D" and "SideBySide"
        /// removed first. For example, SideBySideStackedBar3D becomes StackedBar and is drawn as
        /// StackedColumn. The public DevExpress control draws these views in 3D.
        /// </summary>
        internal Dv.SeriesChartType CizimTipi()
        {
            string ad = ViewType.ToString().Replace("3D", "").Replace("SideBySide", "");
            switch (ad)
            {
                case "Bar": case "ManhattanBar": return Dv.SeriesChartType.Column;
                case "StackedBar": return Dv.SeriesChartType.StackedColumn;
                case "FullStackedBar": return Dv.SeriesChartType.StackedColumn100;
                case "FullStackedArea": case "FullStackedSplineArea": return Dv.SeriesChartType.StackedArea100;
                case "StackedSplineArea": return Dv.SeriesChartType.StackedArea;
                case "FullStackedLine": case "StackedLine": case "ScatterLine": return Dv.SeriesChartType.Line;
                case "SwiftPlot": return Dv.SeriesChartType.FastLine;
                case "StepArea": return Dv.SeriesChartType.Area;
                case "RangeArea": return Dv.SeriesChartType.Range;
                case "RangeBar": return Dv.SeriesChartType.RangeColumn;
                case "Gantt": return Dv.SeriesChartType.RangeBar;
                case "PolarPoint": case "PolarLine": case "PolarArea": return Dv.SeriesChartType.Polar;
                case "RadarPoint": case "RadarLine": case "RadarArea": return Dv.SeriesChartType.Radar;
                case "CandleStick": return Dv.SeriesChartType.Candlestick;
            }
            Dv.SeriesChartType tip;
            return Enum.TryParse(ad, out tip) ? tip : Dv.SeriesChartType.Column;
        }
    }

    public class SeriesCollection : List<Series>
    {
    }

    public class Legend
    {
        public Legend() { Visible = true; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Draws its series on a docked DataVisualization Chart each time RefreshData or Refresh runs.
    /// The diagram follows the first series: pie-like views get a SimpleDiagram, the rest an XYDiagram.
    /// </summary>
    public class ChartControl : Control
    {
        private static readonly bool cizilebilir = CizimVarmi();
        private readonly Dv.Chart cizim;
        private readonly SeriesCollection series = new SeriesCollection();
        private readonly List<ChartTitle> titles = new List<ChartTitle>();
        private readonly Legend legend = new Legend();
        private readonly SimpleDiagram simpleDiagram = new SimpleDiagram();
        private readonly XYDiagram xyDiagram = new XYDiagram();

        public ChartControl()
        {
            if (cizilebilir)
            {
                cizim = new Dv.Chart();
                cizim.Dock = DockStyle.Fill;
                Controls.Add(cizim);
            }
        }

        private static bool CizimVarmi()
        {
            try
            {
                new Dv.Series().Points.AddXY(0, 0);
                return new Dv.Chart().Titles != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public SeriesCollection Series { get { return series; } }
        public List<ChartTitle> Titles { get { return titles; } }
        public Legend Legend { get { return legend; } }
        public object DataSource { get; set; }

        public Diagram Diagram
        {
            get
            {
                if (series.Count == 0)
                    return null;
                return series[0].BasitDiyagram ? (Diagram)simpleDiagram : xyDiagram;
            }
        }

        public void ClearCache()
        {
            if (cizim != null)
                cizim.Series.Clear();
        }

        /// <summary>
        /// The DataVisualization chart is rebuilt only when this method or Refresh runs, so series
        /// and points added later stay unseen until then. The public DevExpress ChartControl
        /// redraws on its own when its series change.
        /// </summary>
        public void RefreshData()
        {
            if (cizim == null)
                return;
            cizim.Series.Clear();
            cizim.ChartAreas.Clear();
            cizim.Titles.Clear();
            cizim.Legends.Clear();
            Dv.ChartArea alan = new Dv.ChartArea("alan");
            cizim.ChartAreas.Add(alan);
            if (legend.Visible)
                cizim.Legends.Add(new Dv.Legend("legend"));
            foreach (ChartTitle baslik in titles)
                cizim.Titles.Add(new Dv.Title(baslik.Text ?? ""));
            foreach (Series s in series)
            {
                Dv.Series cs = new Dv.Series(s.Name + "#" + cizim.Series.Count);
                cs.LegendText = s.Name;
                cs.ChartType = s.CizimTipi();
                cs.ChartArea = "alan";
                cs.Enabled = s.Visible;
                cs.IsVisibleInLegend = legend.Visible && s.ShowInLegend;
                if (legend.Visible)
                    cs.Legend = "legend";
                cs.IsValueShownAsLabel = s.LabelsVisibility == DefaultBoolean.True;
                if (!s.View.Color.IsEmpty)
                    cs.Color = s.View.Color;
                XYDiagramSeriesViewBase xy = s.View as XYDiagramSeriesViewBase;
                if (xy != null && xy.AxisY != null)
                    cs.YAxisType = Dv.AxisType.Secondary;
                foreach (SeriesPoint p in s.Noktalar())
                    cs.Points.AddXY(Convert.ToString(p.Argument), p.Values.Length > 0 ? p.Values[0] : 0);
                cizim.Series.Add(cs);
            }
            // Every series with an AxisY goes to the single AxisY2, and only the first secondary
            // axis's title and colours are applied. The public DevExpress XYDiagram can show
            // several secondary Y axes.
            SecondaryAxisY ikincil = xyDiagram.SecondaryAxesY.FirstOrDefault();
            if (ikincil != null)
            {
                alan.AxisY2.Title = ikincil.Title.Visible ? ikincil.Title.Text ?? "" : "";
                alan.AxisY2.TitleForeColor = ikincil.Title.TextColor;
                alan.AxisY2.LabelStyle.ForeColor = ikincil.Label.TextColor;
                alan.AxisY2.LineColor = ikincil.Color;
            }
            cizim.Invalidate();
        }

        public override void Refresh()
        {
            RefreshData();
            base.Refresh();
        }
    }
}
