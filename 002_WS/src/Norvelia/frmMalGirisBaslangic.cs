// frmMalGirisBaslangic is missing from the sources; frmAnaEkran only opens it after setting the statics below.
// This plain screen stands for it.
using System.Windows.Forms;

namespace Norvelia
{
    public class frmMalGirisBaslangic : Form
    {
        public static string girismiCikismi = "", iademi = "", aliciSatici = "";

        public frmMalGirisBaslangic()
        {
            this.Text = "MAL GİRİŞ / ÇIKIŞ";
        }
    }
}
