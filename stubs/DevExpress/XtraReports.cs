// Stands in for DevExpress.XtraReports, a report designer and printing renderer that can't be
// had: a plain stand-in. A report keeps its data and controls; designing and
// printing draw nothing.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraReports.UserDesigner
{
    [Flags]
    public enum DesignDockPanelType { None = 0, PropertyGrid = 1, ReportExplorer = 2 }
}

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        public XRControl() { Visible = true; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        public Size Size { get; set; }
    }

    public class XRLabel : XRControl { }

    public class XRPictureBox : XRControl { }

    public class XtraReport : Component
    {
        public object DataSource { get; set; }
        public string DisplayName { get; set; }
        public string Name { get; set; }

        public void LoadLayout(string fileName) { }
        public void Print(string printerName) { }
        public void ShowDesigner() { }
        public void ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel, DevExpress.XtraReports.UserDesigner.DesignDockPanelType hiddenPanels) { }
    }
}
