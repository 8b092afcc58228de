/*
 * Resets the transfer form's entry fields, unit conversions and flags to their starting values and
 * puts the cursor where entry begins; Enter in the quantity box submits through Ekle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalDepolarArasiSevk : System.Windows.Forms.Form
    {
        #region EvrakBaslangicDegerleri()
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtKoliNo.Text = "1";
            // With the default-address option on, both address boxes start with the source and
            // target depot numbers rather than empty.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
                txtHedefAdresKodu.Text = islemYapilacakHedefDepo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
            birim1Cevrim = 0;
            birim2Cevrim = 0;
            birim3Cevrim = 0;
            birim4Cevrim = 0;
            lblHedefDepoMiktari.Text = "H.D:0";
            lblKaynakDepoMiktari.Text = "K.D:0";

            // The unit list and the stock-found and unique-label flags are cleared so nothing from
            // the previous item carries over.
            cmbBirim.Items.Clear();
            stokBulundumu = false;
            uniqueEtiketMi = false;
            // With dynamic depots the address is entered first; otherwise the barcode box takes
            // focus, marked red.
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
            else
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
        }
        #endregion

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter calls Ekle; other keys go to the box as usual.
            if (e.KeyCode == Keys.Enter)
                Ekle();
        }
    }
}
