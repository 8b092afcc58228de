using DevExpress.XtraReports.UI;

namespace VallaRo.Reportlar
{
    // Layouts opened in the report designer from frmAna's template menu; a layout is designed there and saved as .repx.
    public class Default : XtraReport
    {
    }

    public class RafEtiketiDik : XtraReport
    {
    }

    public class Etiket4li : XtraReport
    {
    }

    public class Etiket5li : XtraReport
    {
    }

    public class BuyukEtiket : XtraReport
    {
    }

    public class KucukEtiket : XtraReport
    {
    }

    public class DagiticiEtiket : XtraReport
    {
    }
}
