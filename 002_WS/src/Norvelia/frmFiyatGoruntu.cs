// frmFiyatGoruntu is missing from the sources; frmAnaEkran only opens it.
// This plain screen stands for it.
using System.Windows.Forms;

namespace Norvelia
{
    public class frmFiyatGoruntu : Form
    {
        public frmFiyatGoruntu()
        {
            this.Text = "FİYAT GÖR";
        }
    }
}
