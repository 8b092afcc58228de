// frmSevkiyatKontrolsuz is missing from the sources; frmAnaEkran and frmSevkiyat only opens it.
// This plain screen stands for it.
using System.Windows.Forms;

namespace Norvelia
{
    public class frmSevkiyatKontrolsuz : Form
    {
        public frmSevkiyatKontrolsuz()
        {
            this.Text = "KONTROLSÜZ SEVKİYAT";
        }
    }
}
