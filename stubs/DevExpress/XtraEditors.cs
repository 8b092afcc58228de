// Stands in for DevExpress.XtraEditors: its button, label, group box and lookup editor, built on
// WinForms' own Button, Label, GroupBox and ComboBox.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
    }

    public class LabelControl : Label
    {
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A drop-down list whose EditValue is the selected item.</summary>
    public class LookUpEdit : ComboBox
    {
        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public object EditValue
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }
    }
}
