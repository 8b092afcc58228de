/*
 * Belongs to the controlled-shipment terminal form: it clears entry state for a new document and
 * lets Enter in the quantity field add a line. EvrakBaslangicDegerleri resets fields and flags,
 * fills the address default, and then picks which field gets focus. txtMiktar_KeyDown hands Enter
 * to Ekle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalKontrolluSevk : Form
    {
        /// <summary>
        /// Resets the entry fields for a new document and focuses the first field to scan, the
        /// address field when the dynamic depot is active and the field is enabled, otherwise the
        /// barcode field.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            // cevrim goes back to 1, so no earlier conversion factor carries into the next line.
            this.cevrim = 1f;
            this.sto_detay_takip = 0;
            this.cmbBirim.Items.Clear();
            this.txtBarkod.Text = "";
            this.txtStokKodu.Text = "";
            this.txtStokAdi.Text = "";
            this.txtUreticiKodu.Text = "";
            this.txtPartiKodu.Text = "";
            this.txtLotNo.Text = "0";
            this.txtKoliNo.Text = "1";
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                this.txtAdresKodu.Text = frmTerminalKontrolluSevk.islemYapilanDepoNo.ToString();
            }
            else
            {
                this.txtAdresKodu.Text = "";
            }
            this.txtMiktar.Text = "0";
            // On order picking with an outbound "C" movement, the address is forced to "SHA" and
            // locked, overriding the depot-number default set above.
            if (frmTerminalKontrolluSevk.siparisToplama && frmTerminalKontrolluSevk.girisCikisTipi == "C")
            {
                this.txtAdresKodu.Text = "SHA";
                this.txtAdresKodu.Enabled = false;
            }
            this.stokBulundumu = false;
            this.uniqueEtiketMi = false;
            // Because of the lock above, picking mode always sends focus to the barcode field.
            if (frmTerminalGiris.dinamikDepoAktif && this.txtAdresKodu.Enabled)
            {
                this.txtAdresKodu.SelectAll();
                this.txtAdresKodu.Focus();
            }
            else
            {
                this.txtBarkod.BackColor = Color.Red;
                this.txtBarkod.SelectAll();
                this.txtBarkod.Focus();
            }
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter calls Ekle; other keys edit the quantity as usual.
            if (e.KeyCode == Keys.Enter)
            {
                this.Ekle();
            }
        }
    }
}
