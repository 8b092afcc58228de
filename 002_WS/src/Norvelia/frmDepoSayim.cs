// frmDepoSayim is missing from the sources; frmAnaEkran only opens it.
// This plain screen stands for it.
using System.Windows.Forms;

namespace Norvelia
{
    public class frmDepoSayim : Form
    {
        public frmDepoSayim()
        {
            this.Text = "DEPO SAYIM";
        }
    }
}
