// frmStokVirman is missing from the sources; frmAnaEkran only opens it.
// This plain screen stands for it.
using System.Windows.Forms;

namespace Norvelia
{
    public class frmStokVirman : Form
    {
        public frmStokVirman()
        {
            this.Text = "STOK VİRMAN";
        }
    }
}
