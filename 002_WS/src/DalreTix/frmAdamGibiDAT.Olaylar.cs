/*
 * Event handlers and helpers for the form's document screen. They fill the unit list for a stock
 * code, derive a conversion quantity from the chosen unit, open customer pickers and show customer
 * titles, move focus on Enter, and reset the AKTARILDI flag of a document in the SQL Server CE
 * movement database. Static fields hold state shared by every instance of the form, and the fields
 * payda1, pay1, payda2 and pay2 feed the unit conversion. The document number is rechecked through
 * kontrolFisno on Enter, on losing focus and after a reset.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace DalreTix
    {
    public partial class frmAdamGibiDAT : Form
        {
        public static string subeKodu = "0";
        public static string depoKodu = "0";
        public static string sec = "0";
        public static string subeKodu2 = "0";
        public static string depoKodu2 = "0";
        public static string yazilacakDepoAciklama = "";

        public static string gelensubeKodu = "0";
        public static string gelendepoKodu = "0";
        public static string gelensubeKodu2 = "0";
        public static string gelendepoKodu2 = "0";
        public static int baglantiVarmi = 0;

        public static string bulunanStokKodu = "";
        public static string bulunanStokAdi = "";
        public static string bulunanBirim = "";

        /// <summary>
        /// cevrimMiktar is recomputed from these ratios each time the unit selection changes.
        /// </summary>
        public static decimal payda1 = 0, pay1 = 0, payda2 = 0, pay2 = 0, cevrimDegeri = 1, cevrimMiktar = 0;
        public static int secilenBirimNo = 1;

        /// <summary>
        /// Pads on the left with kacKarakter spaces, then keeps the last kacKarakter characters.
        /// For example, "42" with 5 becomes "     42" (7 chars), k2 = 2, giving "   42". For
        /// "abcdef" with 3, the result is "def".
        /// </summary>
        private string sagdanOkuSagaDayali(string yazi, int kacKarakter)
            {
            string Donen = "";
            yazi = Bosluk(kacKarakter) + yazi;
            int k1 = yazi.Length;
            int k2 = k1 - kacKarakter;
            if (k2 < 0) { k2 = 0; }
            Donen = yazi.Substring(k2, kacKarakter);
            return Donen;
            }

        /// <summary>
        /// Pads on the right and keeps the first kacKarakter characters, so "ab" with 4 gives "ab
        /// " and longer input loses its right end.
        /// </summary>
        private string soldanOkuSolaDayali(string yazi, int kacKarakter)
            {
            string Donen = "";
            yazi = yazi + Bosluk(kacKarakter);
            Donen = yazi.Substring(0, kacKarakter);
            return Donen;
            }

        /// <summary>
        /// Zero or a negative count returns an empty string.
        /// </summary>
        private string Bosluk(int kacKarakter)
            {
            string Donen = "";
            for (int bsl = 0; bsl < kacKarakter; bsl++)
                {
                Donen = Donen + " ";
                }
            return Donen;
            }

        private void txtUrunKodu_TextChanged(object sender, EventArgs e)
            {
            // Runs on every keystroke, so the unit list is rebuilt for each partial code.
            birimleriYukle(txtUrunKodu.Text);
            }

        private void birimleriYukle(string stokKodu)
            {
            // Combo indexes 0, 1 and 2 map to units 1, 2 and 3, matching the order
            // cmbBirim_SelectedIndexChanged expects.
            cmbBirim.Items.Clear();
            cmbBirim.Items.Add(StokBilgisiYukle(stokKodu, "OLCU_BR1"));
            cmbBirim.Items.Add(StokBilgisiYukle(stokKodu, "OLCU_BR2"));
            cmbBirim.Items.Add(StokBilgisiYukle(stokKodu, "OLCU_BR3"));
            return;
            }

        private void cmbBirim_SelectedIndexChanged(object sender, EventArgs e)
            {
            // Unit 1 is the base unit with factor 1. Unit 2 uses payda1 / pay1, so payda1 = 12 and
            // pay1 = 1 give 12. With no selection (index -1), cevrimMiktar keeps its old value.
            if ((cmbBirim.SelectedIndex + 1) == 1)
                {
                cevrimMiktar = 1;
                }
            else if ((cmbBirim.SelectedIndex + 1) == 2)
                {
                cevrimMiktar = payda1 / pay1;
                }
            else if ((cmbBirim.SelectedIndex + 1) == 3)
                {
                cevrimMiktar = payda2 / pay2;
                }
            }

        private void btnCariRehber_Click(object sender, EventArgs e)
            {
            // The picker opens modally and gets this form and the code box. Any change to that
            // box's text refreshes the label through the TextChanged handler.
            frmRehberMusteri f1 = new frmRehberMusteri(this, txtCariKodu, 0);
            f1.ShowDialog();
            }

        private void btnCariRehber2_Click(object sender, EventArgs e)
            {
            frmRehberMusteri f1 = new frmRehberMusteri(this, txtCariKodu2, 0);
            f1.ShowDialog();
            }

        private void txtCariKodu_TextChanged(object sender, EventArgs e)
            {
            lblCikisCari.Text = Islemler.cariUnvanNe(txtCariKodu.Text);
            }

        private void txtCariKodu2_TextChanged(object sender, EventArgs e)
            {
            lblGirisCari.Text = Islemler.cariUnvanNe(txtCariKodu2.Text);
            }

        private void txtFisNo_KeyPress(object sender, KeyPressEventArgs e)
            {
            // Character 13 is Enter. Marking it handled stops further processing of the key after
            // focus moves.
            if (e.KeyChar == 13)
                {
                cbLokal.Focus();
                e.Handled = true;
                }
            }

        private void cbLokal_KeyPress(object sender, KeyPressEventArgs e)
            {
            if (e.KeyChar == 13)
                {
                cmbSube.Focus();
                e.Handled = true;
                }
            }

        private void btnAktarilmadi_Click(object sender, EventArgs e)
            {
            // Disabled while the update runs and re-enabled on both success and failure.
            btnAktarilmadi.Enabled = false;
            SqlCeConnection cn = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
            {
                    cn.Open();
                    // Clears the flag on every row whose FISNO matches the text box.
                    string kafaSil = "UPDATE TABLODAT SET AKTARILDI=0 WHERE FISNO=@fisno";
                SqlCeCommand kafacd = new SqlCeCommand(kafaSil, cn);
                kafacd.Parameters.AddWithValue("@fisno", txtFisNo.Text);
                    kafacd.ExecuteNonQuery();
                    cn.Close();
                kontrolFisno();
                MessageBox.Show("Evrak Aktarılmadı olarak Yapıldı");
                }
            catch
                {
                // On any exception, only the connection is closed. No message is shown.
                cn.Close();
                }
            btnAktarilmadi.Enabled = true;
            }

        private void txtFisNo_KeyDown(object sender, KeyEventArgs e)
            {
            // KeyDown fires before KeyPress, so Enter checks the number before focus moves. The
            // LostFocus handler then runs kontrolFisno again.
            if (e.KeyCode == Keys.Enter)
                {
                kontrolFisno();
                }
            }

        private void chkSeriOkuma_CheckStateChanged(object sender, EventArgs e)
            {
            if (chkSeriOkuma.Checked == true)
                {
                // Both modes reset the quantity to 1. Serial reading also locks it, so each scan
                // counts one unit.
                txtMiktar.Text = "1";
                txtMiktar.ReadOnly = true;
                }
            else
                {
                txtMiktar.Text = "1";
                txtMiktar.ReadOnly = false;
                }
            txtBarkod.Focus();
            }

        private void txtFisNo_LostFocus(object sender, EventArgs e)
            {
            kontrolFisno();
            }
        }
    }
