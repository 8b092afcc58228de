/*
 * Holds one entry's display text plus spare string, integer and double fields, all defaulting to
 * empty or zero, for code to read back from a selected item.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace DalreTix
{
    public class MyComboItem
    {
        public String Text = String.Empty;
        public String Value1 = String.Empty;
        public String Value2 = String.Empty;
        public String Value3 = String.Empty;
        public int intValue1 = 0;
        public int intValue2 = 0;
        public double floatValue1 = 0;
        public double floatValue2 = 0;
        public MyComboItem()
        {
        }
        /// <summary>
        /// List controls that display items through ToString show only Text, so an unset item
        /// appears blank.
        /// </summary>
        public override String ToString()
        {
            return Text;
        }
    }
}
