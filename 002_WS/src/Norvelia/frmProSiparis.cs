// frmProSiparis is missing from the sources; frmpRoSiparisBaslangic only opens it.
// This plain screen stands for it.
using System.Windows.Forms;

namespace Norvelia
{
    public class frmProSiparis : Form
    {
        public frmProSiparis()
        {
            this.Text = "PROFORMA SİPARİŞ";
        }
    }
}
