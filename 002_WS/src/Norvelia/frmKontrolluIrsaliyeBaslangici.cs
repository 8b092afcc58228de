// frmKontrolluIrsaliyeBaslangici is missing from the sources; frmAnaEkran only opens it after setting the statics below.
// This plain screen stands for it.
using System.Windows.Forms;

namespace Norvelia
{
    public class frmKontrolluIrsaliyeBaslangici : Form
    {
        public static string islemTipi = "";

        public frmKontrolluIrsaliyeBaslangici()
        {
            this.Text = "KONTROLLÜ İRSALİYE";
        }
    }
}
