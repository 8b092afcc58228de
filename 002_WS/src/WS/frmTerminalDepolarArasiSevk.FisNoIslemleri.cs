/*
 * Handles document numbering and item lookup on a document entry form. Starting a new document
 * takes the series from the web service if none is typed, sets today's date and picks the next
 * sequence number for that series and document type. Stepping forward or leaving the sequence box
 * reloads that document's details. Pressing Enter in the barcode or stock-code box looks up the
 * stock item by that key.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace WS
{
    public partial class frmTerminalDepolarArasiSevk : System.Windows.Forms.Form
    {
        private void btnYeniFis_Click(object sender, System.EventArgs e)
        {
            string sonSeri = "";
            // A typed series is kept; the service is asked only when the box is blank.
            if (txtEvrakSeri.Text == "")
            {
                sonSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                txtEvrakSeri.Text = sonSeri;
            }

            dtEvrakTarihi.Value = System.DateTime.Today;
            // The next number is the last stored one plus one, so a last number of 41 gives 42.
            int sonSira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = sonSira.ToString();

            EvrakUstBilgiKilitAc();
        }

        private void btnFisNoIleri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int sonSira = 0;
            // int.Parse throws on text that is not a number; only empty text is checked above.
            sonSira = int.Parse(txtEvrakSira.Text);
            sonSira++;
            txtEvrakSira.Text = sonSira.ToString();
            EvrakDetayYukle(this.tip, this.cins);
            this.yeniEvrakmi = false;
        }

        private void txtEvrakSira_LostFocus(object sender, System.EventArgs e)
        {

            // Empty text sends focus back to the box instead of loading a document.
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle(this.tip, this.cins);
        }

        private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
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

        private void txtStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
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
}
