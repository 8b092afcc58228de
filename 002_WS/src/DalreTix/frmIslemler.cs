// frmIslemler (the "other operations" menu that FrmGiris opens after sign-in and
// frmGirisAnaMenu opens from "Diğer İşlemler") is missing from the sources, and its buttons are
// not known. This plain screen stands for it.
using System.Windows.Forms;

namespace DalreTix
{
    public class frmIslemler : Form
    {
        public frmIslemler()
        {
            this.Text = "DİĞER İŞLEMLER";
        }
    }
}
