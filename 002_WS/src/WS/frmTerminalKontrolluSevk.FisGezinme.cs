/*
 * Handles moving between documents by sequence number and starting stock lookups on this form. The
 * back and forward buttons parse the sequence box, step it by one, reload that document through
 * EvrakDetayYukle and clear yeniEvrakmi. The new-document button takes its number from the ws
 * service instead. Pressing Enter in the barcode or stock-code box passes a lookup mode and the
 * typed value to StokBilgileriniYukle.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using WS;
using WS.WSOtomasyon;

namespace WS
{
    public partial class frmTerminalKontrolluSevk : Form
    {
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            int yenino;
            if (txtEvrakSira.Text == "") return;
            yenino = 0;
            // Non-digit text or a number past Int32.MaxValue leaves the document unchanged.
            try { yenino = Int32.Parse(txtEvrakSira.Text); }
            catch (FormatException) { return; }
            catch (OverflowException) { return; }
            // Stepping back from 0 gives -1, which the next check turns into 1.
            yenino--;
            if (yenino < 0)
                yenino = 1;
            txtEvrakSira.Text = yenino.ToString();
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            yeniEvrakmi = false;
        }

        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            // The next number depends on the series text and the three incoming type values.
            // Unlike the step buttons, this neither reloads details nor changes yeniEvrakmi.
            int yenino = ws.SonStokHarEvrakNoDeposuz(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip);
            txtEvrakSira.Text = yenino.ToString();
            EvrakUstBilgiKilitAc();
        }

        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int yenino;
            yenino = 0;
            try { yenino = Int32.Parse(txtEvrakSira.Text); }
            catch (FormatException) { return; }
            catch (OverflowException) { return; }
            yenino++;
            txtEvrakSira.Text = yenino.ToString();
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            yeniEvrakmi = false;
        }

        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            // An empty box takes focus back, so the field cannot be left blank. Any other value
            // reloads the document on every focus loss, even if it is unchanged.
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A barcode lookup needs a series, so an empty series sends the user to the series
                // field on the first tab.
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                    tabControl1.SelectedIndex = 0;
                }
                else
                {
                    if (txtBarkod.Text != "")
                    {
                        StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                    }
                    else
                    {
                        txtBarkod.Focus();
                    }
                }
            }
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    // Same flow as the barcode box, but with the STOKKODU mode and no series
                    // check.
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                }
                else
                {
                    txtStokKodu.Focus();
                }
            }
        }
    }
}
