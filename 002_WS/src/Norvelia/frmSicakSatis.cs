// frmSicakSatis is missing from the sources; frmSicakSiparisBaslangic only opens it with the
// picked account code. This plain screen stands for it.
using System.Windows.Forms;

namespace Norvelia
{
    public class frmSicakSatis : Form
    {
        public string cariKod;

        public frmSicakSatis(string carikod)
        {
            cariKod = carikod;
            this.Text = "SICAK SATIŞ " + carikod;
        }
    }
}
