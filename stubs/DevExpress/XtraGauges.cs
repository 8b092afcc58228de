// Stands in for DevExpress.XtraGauges, a gauge renderer that can't be had: a plain stand-in. The
// gauge control is an empty control; the scales keep the values set on them.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGauges.Core.Model;

namespace DevExpress.XtraGauges.Core.Model
{
    /// <summary>
    /// These enums hold only the shapes this stub names, while DevExpress offers many more needle
    /// and tickmark shapes. None of them is drawn here, because the gauge control paints nothing.
    /// </summary>
    public enum NeedleShapeType { CircularFull_Default, CircularE }
    public enum TickmarkShapeType { Circular_Style1_1, RomanV, ThinLine }
}

namespace DevExpress.XtraGauges.Win
{
    public class GaugeControl : Control
    {
        private readonly List<object> gauges = new List<object>();
        public List<object> Gauges { get { return gauges; } }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class TickmarkOptions
    {
        public string FormatString { get; set; }
        public TickmarkShapeType ShapeType { get; set; }
        public float ShapeOffset { get; set; }
        public bool AllowTickOverlap { get; set; }
    }

    public class ArcScaleComponent
    {
        private readonly TickmarkOptions majorTickmark = new TickmarkOptions();
        private readonly TickmarkOptions minorTickmark = new TickmarkOptions();
        public float MinValue { get; set; }
        public float MaxValue { get; set; }
        public float Value { get; set; }
        public int MajorTickCount { get; set; }
        public int MinorTickCount { get; set; }
        public TickmarkOptions MajorTickmark { get { return majorTickmark; } }
        public TickmarkOptions MinorTickmark { get { return minorTickmark; } }
    }

    public class ArcScaleNeedleComponent
    {
        public ArcScaleComponent ArcScale { get; set; }
        public NeedleShapeType ShapeType { get; set; }
    }

    public class ArcScaleBackgroundLayerComponent
    {
        public ArcScaleComponent ArcScale { get; set; }
    }

    public class ArcScaleEffectLayerComponent
    {
        public ArcScaleComponent ArcScale { get; set; }
    }

    public class CircularGauge
    {
        private readonly List<ArcScaleComponent> scales = new List<ArcScaleComponent>();
        private readonly List<ArcScaleNeedleComponent> needles = new List<ArcScaleNeedleComponent>();
        private readonly List<ArcScaleBackgroundLayerComponent> backgroundLayers = new List<ArcScaleBackgroundLayerComponent>();
        private readonly List<ArcScaleEffectLayerComponent> effectLayers = new List<ArcScaleEffectLayerComponent>();
        public List<ArcScaleComponent> Scales { get { return scales; } }
        public List<ArcScaleNeedleComponent> Needles { get { return needles; } }
        public List<ArcScaleBackgroundLayerComponent> BackgroundLayers { get { return backgroundLayers; } }
        public List<ArcScaleEffectLayerComponent> EffectLayers { get { return effectLayers; } }
    }
}
