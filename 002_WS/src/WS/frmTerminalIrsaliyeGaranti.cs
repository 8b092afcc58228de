/*
 * Loads the salesperson, responsibility-centre and warehouse lists from web service datasets,
 * moves between document sequence numbers, and starts stock lookups from a barcode or a typed
 * stock code. Each list loader clears its combo box, adds one "code;name" item for every row that
 * is not deleted, selects the first item matching a default, and otherwise falls back to the first
 * item. The back and forward buttons and leaving the sequence field all rewrite txtEvrakSira and
 * then reload through EvrakDetayYukle with the form's tip and cins values, so that text box holds
 * the current position.
 */
namespace WS
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using WS.WSOtomasyon;

    public partial class frmTerminalIrsaliyeGaranti : Form
    {

        /// <summary>
        /// Items take the form "code;full name", and the matching loop below searches for that
        /// semicolon right after the code.
        /// </summary>
        private void PlasiyerleriYukle()
        {
            DataSet dataSet = new DataSet();
            dataSet = this.ws.CariPersonelleri();
            // Looking up a table by name gives null when the service result has no such table, and
            // the box then stays empty after Clear.
            DataTable table = dataSet.Tables["CARI_PERSONEL_TANIMLARI"];
            this.cmbPlasiyer.Items.Clear();
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        this.cmbPlasiyer.Items.Add(row["cari_per_kod"].ToString() + ";" + row["cari_per_tam_adi"].ToString());
                    }
                }
                for (int j = 0; j < this.cmbPlasiyer.Items.Count; j++)
                {
                    // An item is chosen when its text contains the representative code followed by
                    // a semicolon, so for code P1 the item "P1;Name" matches; break keeps the
                    // first match.
                    if (this.cmbPlasiyer.Items[j].ToString().Contains(this.cari_temsilci_kodu + ";"))
                    {
                        this.cmbPlasiyer.SelectedIndex = j;
                        break;
                    }
                }
                // When the list is empty nothing is selected.
                if (this.cmbPlasiyer.SelectedIndex < 0 && this.cmbPlasiyer.Items.Count > 0)
                {
                    this.cmbPlasiyer.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern for the SORUMLULUK_MERKEZLERI table with som_kod and som_isim.
        /// </summary>
        private void SorumlulukMerkezleriYukle()
        {
            DataSet dataSet = new DataSet();
            dataSet = this.ws.SorumlulukMerkezleri();
            DataTable table = dataSet.Tables["SORUMLULUK_MERKEZLERI"];
            this.cmbSorumlukMerkezi.Items.Clear();
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        this.cmbSorumlukMerkezi.Items.Add(row["som_kod"].ToString() + ";" + row["som_isim"].ToString());
                    }
                }
                for (int j = 0; j < this.cmbSorumlukMerkezi.Items.Count; j++)
                {
                    // The default is the user's default warehouse number held on frmTerminalGiris,
                    // matched as a "number;" prefix of the item text.
                    if (this.cmbSorumlukMerkezi.Items[j].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                    {
                        this.cmbSorumlukMerkezi.SelectedIndex = j;
                        break;
                    }
                }
                if (this.cmbSorumlukMerkezi.SelectedIndex < 0 && this.cmbSorumlukMerkezi.Items.Count > 0)
                {
                    this.cmbSorumlukMerkezi.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern for the DEPOLAR table with dep_no and dep_adi.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet dataSet = new DataSet();
            dataSet = this.ws.DepoListesi();
            DataTable table = dataSet.Tables["DEPOLAR"];
            this.cmbDepo.Items.Clear();
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        this.cmbDepo.Items.Add(row["dep_no"].ToString() + ";" + row["dep_adi"].ToString());
                    }
                }
                for (int j = 0; j < this.cmbDepo.Items.Count; j++)
                {
                    // Prefix match on "number;": default 2 matches "2;Depo" but not "12;Depo".
                    if (this.cmbDepo.Items[j].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                    {
                        this.cmbDepo.SelectedIndex = j;
                        break;
                    }
                }
                // When no item starts with the default number, the first warehouse in service
                // order is shown.
                if (this.cmbDepo.SelectedIndex < 0 && this.cmbDepo.Items.Count > 0)
                {
                    this.cmbDepo.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Each click flips the input panel between enabled and disabled.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
                this.inputPanel1.Enabled = false;
            else
            {
                this.inputPanel1.Enabled = true;
            }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The document number and customer code are cleared before any reload, and an empty
        /// sequence field leaves everything else as it is.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            this.txtBelgeNo.Text = "";
            this.txtMusteriKodu.Text = "";
            if (this.txtEvrakSira.Text != "")
            {
                int num =  0;
                // int.Parse throws FormatException when the field holds anything that is not a
                // whole number; the click is then ignored.
                try
                {
                    num = int.Parse(this.txtEvrakSira.Text);
                }
                catch (FormatException)
                {
                    return;
                }
                num--;
                // Stepping back from 0 gives -1, which becomes 1 before the reload.
                if (num < 0)
                    num = 1;
                this.txtEvrakSira.Text = num.ToString();
                this.EvrakDetayYukle(this.tip,this.cins);
                // Both step buttons clear yeniEvrakmi after the reload.
                this.yeniEvrakmi = false;
            }
        }

        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            this.txtBelgeNo.Text = "";
            this.txtMusteriKodu.Text = "";
            int num = 0;
            // Whatever number the service returns for the series text and gelenEvrakTip is shown
            // as is, and the header fields are then unlocked for editing.
            num = this.ws.SonStokHarEvrakNoEvrakTip(this.txtEvrakSeri.Text, gelenEvrakTip);
            this.txtEvrakSira.Text = num.ToString();
            this.EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Unlike the step back, there is no upper limit here: numbers past the last saved document
        /// are loaded as they are, and a value that is not a whole number is ignored.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            this.txtBelgeNo.Text = "";
            this.txtMusteriKodu.Text = "";
            if (this.txtEvrakSira.Text != "")
            {
                int num = 0;
                try
                {
                    num = int.Parse(this.txtEvrakSira.Text);
                }
                catch (FormatException)
                {
                    return;
                }
                // For example, 7 becomes 8, and the document with number 8 is loaded.
                num++;
                this.txtEvrakSira.Text = num.ToString();
                this.EvrakDetayYukle(this.tip,this.cins);
                this.yeniEvrakmi = false;
            }
        }

        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            // An empty field pulls focus back, so the user cannot leave it blank. Any other text
            // triggers a reload, with no numeric check at this point.
            if (this.txtEvrakSira.Text == "")
            {
                this.txtEvrakSira.Focus();
            }
            else
                this.EvrakDetayYukle(this.tip,this.cins);
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup, which is the key a scanner or the user sends after the
            // code.
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtBarkod.Text != "")
                {
                    // The "BARKOD" mode tells StokBilgileriniYukle to treat the text as a barcode.
                    // An empty box keeps focus instead.
                    this.StokBilgileriniYukle("BARKOD", this.txtBarkod.Text);
                }
                else
                {
                    this.txtBarkod.Focus();
                }
            }
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtStokKodu.Text != "")
                {
                    // The "STOKKODU" mode tells StokBilgileriniYukle to treat the text as a stock
                    // code rather than a barcode.
                    this.StokBilgileriniYukle("STOKKODU", this.txtStokKodu.Text);
                }
                else
                {
                    this.txtStokKodu.Focus();
                }
            }
        }

    }
}
