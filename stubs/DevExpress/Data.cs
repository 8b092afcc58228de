// Stands in for DevExpress.Data, DevExpress.Utils and DevExpress.LookAndFeel: the enums and
// appearance/format holders that 003_VallaRo's grids and charts set.
using System.Drawing;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    /// <summary>Colours of a grid cell or header.</summary>
    public class AppearanceObject
    {
        private readonly AppearanceOptions options = new AppearanceOptions();
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get { return options; } }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel varsayilan = new UserLookAndFeel();
        public static UserLookAndFeel Default { get { return varsayilan; } }
    }
}
