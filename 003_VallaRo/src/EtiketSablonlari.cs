using DevExpress.XtraReports.UI;

namespace VallaRo.EtiketSablonlari
{
    // BosEtiket takes a saved .repx layout; SevkiyatEtiketi is the built-in shipping label.
    public class BosEtiket : XtraReport
    {
        public XRPictureBox pcbYerliUretim = new XRPictureBox { Name = "pcbYerliUretim" };
    }

    public class SevkiyatEtiketi : XtraReport
    {
    }
}
