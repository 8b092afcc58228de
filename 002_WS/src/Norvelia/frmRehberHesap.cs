// frmRehberHesap (the calculator) is missing from the sources; frmSevkiyatRapor and
// frmSiparisRapor open it with a quantity box. This plain calculator stands for it: the typed
// sum (for example 12*4+3) is worked out and written into that box.
using System;
using System.Data;
using System.Windows.Forms;

namespace Norvelia
{
    public class frmRehberHesap : Form
    {
        private TextBox txtHedef;
        private TextBox txtIslem = new TextBox();
        private Button btnTamam = new Button();

        public frmRehberHesap(Form frm, TextBox txt)
        {
            txtHedef = txt;
            this.Text = "HESAP";
            txtIslem.SetBounds(4, 4, 160, 20);
            btnTamam.SetBounds(168, 4, 60, 20);
            btnTamam.Text = "=";
            btnTamam.Click += new EventHandler(btnTamam_Click);
            this.Controls.Add(txtIslem);
            this.Controls.Add(btnTamam);
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            try
            {
                txtHedef.Text = Convert.ToString(new DataTable().Compute(txtIslem.Text.Replace(',', '.'), ""));
                txtHedef.Focus();
                this.Close();
            }
            catch (Exception)
            {
                MessageBox.Show("DIKKAT!\nHesap Hatalı!", "NORVELIA");
                txtIslem.Focus();
            }
        }
    }
}
