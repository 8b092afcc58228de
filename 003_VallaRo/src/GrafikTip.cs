/*
 * Pairs a DevExpress chart ViewType with a display name, and lets one instance carry a list of
 * further such pairs. The constructor stores both values and gives the instance its own empty
 * list. grafiktipoldur fills that list with one entry per supported chart type. Each entry's
 * display name is spelled exactly like its enum member. The entries it creates get their own empty
 * lists, so only the instance you call it on holds the catalogue.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace VallaRo
{
    public class GrafikTip
    {
        /// <summary>
        /// Starts as an empty list from the constructor. The setter can replace it, and
        /// grafiktipoldur then appends to whatever list is set; setting null makes grafiktipoldur
        /// throw a NullReferenceException.
        /// </summary>
        IList<GrafikTip> _GrafikTipler;
        public IList<GrafikTip> GrafikTipler
        {
            set { _GrafikTipler = value; }
            get { return _GrafikTipler; }
        }

        /// <summary>
        /// The chart view type this entry stands for.
        /// </summary>
        private ViewType _Tip;
        public ViewType Tip 
        {
            set
            {
                _Tip = value;
            }
            get
            {
                return _Tip;
            }
        }

        /// <summary>
        /// Text shown for Tip; in the entries from grafiktipoldur it matches the ViewType member
        /// name, for example ViewType.Pie3D with "Pie3D".
        /// </summary>
        private string _TipAdi;
        public string TipAdi
        {
            set
            {
                _TipAdi = value;
            }
            get
            {
                return _TipAdi;
            }
        }
        /// <summary>
        /// X becomes Tip and Y becomes TipAdi. Every instance, including each catalogue entry,
        /// allocates a fresh empty list, so lists are never shared between instances.
        /// </summary>
        public GrafikTip(ViewType X, string Y)
        {
            _GrafikTipler = new List<GrafikTip>();
            Tip = X;
            TipAdi = Y;
        }

        /// <summary>
        /// Appends 57 entries in the fixed order below, mostly alphabetical by name. Nothing checks
        /// for existing entries, so calling it twice on the same instance leaves each chart type in
        /// the list twice. Callers that need the catalogue must call it once after construction.
        /// </summary>
        public void grafiktipoldur()
        {
            _GrafikTipler.Add(new GrafikTip(ViewType.Area, "Area"));
            _GrafikTipler.Add(new GrafikTip(ViewType.Bar, "Bar"));
            _GrafikTipler.Add(new GrafikTip(ViewType.Bar3D, "Bar3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.Bubble, "Bubble"));
            _GrafikTipler.Add(new GrafikTip(ViewType.CandleStick, "CandleStick"));
            _GrafikTipler.Add(new GrafikTip(ViewType.Doughnut, "Doughnut"));
            _GrafikTipler.Add(new GrafikTip(ViewType.Doughnut3D, "Doughnut3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.FullStackedArea, "FullStackedArea"));
            _GrafikTipler.Add(new GrafikTip(ViewType.FullStackedArea3D, "FullStackedArea3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.FullStackedBar, "FullStackedBar"));
            _GrafikTipler.Add(new GrafikTip(ViewType.FullStackedBar3D, "FullStackedBar3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.FullStackedLine, "FullStackedLine"));
            _GrafikTipler.Add(new GrafikTip(ViewType.FullStackedLine3D, "FullStackedLine3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.FullStackedSplineArea, "FullStackedSplineArea"));
            _GrafikTipler.Add(new GrafikTip(ViewType.FullStackedSplineArea3D, "FullStackedSplineArea3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.Funnel, "Funnel"));
            _GrafikTipler.Add(new GrafikTip(ViewType.Funnel3D, "Funnel3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.Gantt, "Gantt"));
            _GrafikTipler.Add(new GrafikTip(ViewType.Line, "Line"));
            _GrafikTipler.Add(new GrafikTip(ViewType.Line3D, "Line3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.ManhattanBar, "ManhattanBar"));
            _GrafikTipler.Add(new GrafikTip(ViewType.Pie, "Pie"));
            _GrafikTipler.Add(new GrafikTip(ViewType.Pie3D, "Pie3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.Point, "Point"));
            _GrafikTipler.Add(new GrafikTip(ViewType.PolarArea, "PolarArea"));
            _GrafikTipler.Add(new GrafikTip(ViewType.PolarLine, "PolarLine"));
            _GrafikTipler.Add(new GrafikTip(ViewType.PolarPoint, "PolarPoint"));
            _GrafikTipler.Add(new GrafikTip(ViewType.RadarArea, "RadarArea"));
            _GrafikTipler.Add(new GrafikTip(ViewType.RadarLine, "RadarLine"));
            _GrafikTipler.Add(new GrafikTip(ViewType.RadarPoint, "RadarPoint"));
            _GrafikTipler.Add(new GrafikTip(ViewType.RangeArea, "RangeArea"));
            _GrafikTipler.Add(new GrafikTip(ViewType.RangeArea3D, "RangeArea3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.RangeBar, "RangeBar"));
            _GrafikTipler.Add(new GrafikTip(ViewType.ScatterLine, "ScatterLine"));
            _GrafikTipler.Add(new GrafikTip(ViewType.SideBySideFullStackedBar, "SideBySideFullStackedBar"));
            _GrafikTipler.Add(new GrafikTip(ViewType.SideBySideFullStackedBar3D, "SideBySideFullStackedBar3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.SideBySideGantt, "SideBySideGantt"));
            _GrafikTipler.Add(new GrafikTip(ViewType.SideBySideRangeBar, "SideBySideRangeBar"));
            _GrafikTipler.Add(new GrafikTip(ViewType.SideBySideStackedBar, "SideBySideStackedBar"));
            _GrafikTipler.Add(new GrafikTip(ViewType.SideBySideStackedBar3D, "SideBySideStackedBar3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.Spline, "Spline"));
            _GrafikTipler.Add(new GrafikTip(ViewType.Spline3D, "Spline3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.SplineArea, "SplineArea"));
            _GrafikTipler.Add(new GrafikTip(ViewType.SplineArea3D, "SplineArea3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.StackedArea, "StackedArea"));
            _GrafikTipler.Add(new GrafikTip(ViewType.StackedBar, "StackedBar"));
            _GrafikTipler.Add(new GrafikTip(ViewType.StackedBar3D, "StackedBar3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.StackedLine, "StackedLine"));
            _GrafikTipler.Add(new GrafikTip(ViewType.StackedLine3D, "StackedLine3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.StackedSplineArea, "StackedSplineArea"));
            _GrafikTipler.Add(new GrafikTip(ViewType.StackedSplineArea3D, "StackedSplineArea3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.StepArea, "StepArea"));
            _GrafikTipler.Add(new GrafikTip(ViewType.StepArea3D, "StepArea3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.StepLine, "StepLine"));
            _GrafikTipler.Add(new GrafikTip(ViewType.StepLine3D, "StepLine3D"));
            _GrafikTipler.Add(new GrafikTip(ViewType.Stock, "Stock"));
            _GrafikTipler.Add(new GrafikTip(ViewType.SwiftPlot, "SwiftPlot"));
        }
    }
}
