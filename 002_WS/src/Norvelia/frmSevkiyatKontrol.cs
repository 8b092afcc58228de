// frmSevkiyatKontrol is missing from the sources; frmSevkiyat only opens it.
// This plain screen stands for it.
using System.Windows.Forms;

namespace Norvelia
{
    public class frmSevkiyatKontrol : Form
    {
        public frmSevkiyatKontrol()
        {
            this.Text = "SEVKİYAT KONTROL";
        }
    }
}
