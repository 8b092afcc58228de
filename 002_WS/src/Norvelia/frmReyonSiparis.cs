// frmReyonSiparis is missing from the sources; frmReyonSiparisBaslangic only opens it.
// This plain screen stands for it.
using System.Windows.Forms;

namespace Norvelia
{
    public class frmReyonSiparis : Form
    {
        public frmReyonSiparis()
        {
            this.Text = "REYON SİPARİŞ";
        }
    }
}
