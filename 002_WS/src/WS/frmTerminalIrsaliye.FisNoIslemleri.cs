/*
 * Handles document-number navigation and stock input on the terminal form. The back and forward
 * buttons parse the sequence text, step it, reload details through EvrakDetayYukle and clear
 * yeniEvrakmi. The new-document button instead asks the web service for the next free number and
 * loads nothing. The sequence box and the two stock boxes react only to leaving focus or to Enter.
 */
using System;
using System.Windows.Forms;
using WS.WSOtomasyon;

namespace WS
{
    public partial class frmTerminalIrsaliye : Form
    {
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            // Both fields are cleared first so values from the previously shown document do not
            // carry over.
            txtBelgeNo.Text = "";
            txtMusteriKodu.Text = "";
            if (txtEvrakSira.Text != "")
            {
                int temp = 0;
                // Non-numeric text or a number past int.MaxValue leaves the document unchanged.
                try { temp = int.Parse(txtEvrakSira.Text); }
                catch (FormatException) { return; }
                catch (OverflowException) { return; }
                temp--;
                // Stepping back from "0" gives -1, which is clamped to 1, while "5" simply becomes
                // 4.
                if (temp < 0)
                    temp = 1;
                txtEvrakSira.Text = temp.ToString();
                EvrakDetayYukle(tip, cins);
                // The flag is cleared only after details have been loaded for the stepped number.
                yeniEvrakmi = false;
            }
        }

        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            txtBelgeNo.Text = "";
            txtMusteriKodu.Text = "";
            // The next number after the web service's last one for this series, type and warehouse;
            // it is shown but no details are loaded.
            int temp = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = temp.ToString();
            EvrakUstBilgiKilitAc();
        }

        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            txtBelgeNo.Text = "";
            txtMusteriKodu.Text = "";
            // Unlike going back, an empty box here skips everything and applies no lower or upper
            // clamp.
            if (txtEvrakSira.Text == "")
                return;
            int temp = 0;
            try { temp = int.Parse(txtEvrakSira.Text); }
            catch (FormatException) { return; }
            catch (OverflowException) { return; }
            temp++;
            txtEvrakSira.Text = temp.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            // An empty box takes focus back, so the user cannot leave it blank; otherwise the
            // typed number's details load.
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle(tip, cins);
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                if (txtBarkod.Text != "")
                {
                    // The first argument tells StokBilgileriniYukle to look the text up as a
                    // barcode, while the stock-code box passes "STOKKODU"; keys other than Enter
                    // are ignored.
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                {
                    txtBarkod.Focus();
                }
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                if (txtStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                }
                else
                {
                    txtStokKodu.Focus();
                }
        }
    }
}
