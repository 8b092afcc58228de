// frmReyonSiparisBaslangic2 is missing from the sources; frmAnaEkran only opens it.
// This plain screen stands for it.
using System.Windows.Forms;

namespace Norvelia
{
    public class frmReyonSiparisBaslangic2 : Form
    {
        public frmReyonSiparisBaslangic2()
        {
            this.Text = "REYON SİPARİŞ";
        }
    }
}
