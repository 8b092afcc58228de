// frmAdresle (address placement, "G" entry or "C" exit) is missing from the sources;
// frmAdreslemeGiris only sets girisCikisTipi and opens it. This plain screen stands for it.
using System.Windows.Forms;

namespace DalreTix
{
    public class frmAdresle : Form
    {
        public static string girisCikisTipi = "";

        public frmAdresle()
        {
            this.Text = girisCikisTipi == "G" ? "ADRES GİRİŞİ" : "ADRES ÇIKIŞI";
        }
    }
}
