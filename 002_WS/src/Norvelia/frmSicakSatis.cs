// frmSicakSatis is missing from the sources; frmSicakSiparisBaslangic only opens it with the
// picked account code. This plain screen stands for it.
using System.Windows.Forms;

namespace Norvelia
{
    public class frmSicakSatis : Form
    {
        public frmSicakSatis(string carikod)
        {
            this.Text = "SICAK SATIŞ " + carikod;
        }
    }
}
