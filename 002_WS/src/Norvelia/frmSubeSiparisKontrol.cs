// frmSubeSiparisKontrol is missing from the sources; frmAyarlar only opens it.
// This plain screen stands for it.
using System.Windows.Forms;

namespace Norvelia
{
    public class frmSubeSiparisKontrol : Form
    {
        public frmSubeSiparisKontrol()
        {
            this.Text = "ŞUBE SİPARİŞ KONTROL";
        }
    }
}
