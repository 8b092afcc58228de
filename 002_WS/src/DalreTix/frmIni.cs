// frmIni is missing from the sources; FrmGiris opens it on first install to edit the settings
// file it has just written (Norvelia.ini in the program folder) and reads the file again after.
// This plain editor shows that file and saves it.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DalreTix
{
    public class frmIni : Form
    {
        private TextBox txtIni = new TextBox();
        private Button btnKaydet = new Button();
        private Button btnKapat = new Button();
        private string dosya = FrmGiris.programDizin() + "\\Norvelia.ini";

        public frmIni()
        {
            this.Text = "AYARLAR";
            this.ClientSize = new Size(240, 271);
            txtIni.Multiline = true;
            txtIni.ScrollBars = ScrollBars.Both;
            txtIni.WordWrap = false;
            txtIni.SetBounds(1, 1, 238, 240);
            btnKaydet.SetBounds(4, 245, 72, 20);
            btnKaydet.Text = "Kaydet";
            btnKapat.SetBounds(160, 245, 72, 20);
            btnKapat.Text = "Kapat";
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            btnKapat.Click += new EventHandler(btnKapat_Click);
            this.Controls.Add(txtIni);
            this.Controls.Add(btnKaydet);
            this.Controls.Add(btnKapat);
            if (File.Exists(dosya))
                txtIni.Text = File.ReadAllText(dosya);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            File.WriteAllText(dosya, txtIni.Text);
            this.Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
