/*
 * Fills the label-template and printer combo boxes from web-service calls, prints shipment and
 * stock labels, and runs the dynamic-depot lookups on the controlled-shipment terminal form. The
 * address lookup and the stock-code lookup both fill lvListeAdres with the same six columns and a
 * quantity total. Selecting a row in that list stores its batch, lot, address and unique barcode
 * in form fields. btnSecVeDevamEtAdres_Click then feeds those fields into the barcode or
 * stock-code entry handlers by simulating an Enter key press. Stock-label printing needs
 * secilenStokKodu, which this file sets when a row of lvListeUstBilgiKontrol is selected and
 * clears after a select-and-continue.
 */
#region Using Directives
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
#endregion

namespace WS
{
    public partial class frmTerminalKontrolluSevk : Form
    {
        #region Metodlar
        /// <summary>
        /// Loads the "RAFETIKETI" templates into both stock-label combos, with every ".repx"
        /// occurrence removed from the file name, so "Raf1.repx" shows as "Raf1". Both combos are
        /// cleared before the null-table check, so a null table leaves them empty. Rows in the
        /// Deleted state are skipped.
        /// </summary>
        private void EtiketTipleriStok()
        {
            DataSet ds = new DataSet();
            ds = ws.SablonlarTipineGore("RAFETIKETI");
            DataTable dt = ds.Tables[0];
            cmbEtiketTipi2.Items.Clear();
            cmbEtiketTipi2Kontrol.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi2.Items.Add(row["DOSYAADI"].ToString().Replace(".repx", ""));
                    cmbEtiketTipi2Kontrol.Items.Add(row["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }
            // Each built-in label name is appended only when its parameter reads exactly "E"; the
            // "-1" default never matches. These names go only into cmbEtiketTipi2, never into the
            // control combo, and they follow the templates, so a template stays at index 0 when
            // one exists.
            if (ws.parametreDegerOku("RafEtiketi", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("RafEtiketi");
            }
            if (ws.parametreDegerOku("RafEtiketiDik", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("RafEtiketiDik");
            }
            if (ws.parametreDegerOku("MakParUrunEtiketi","-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("MakParUrunEtiketi");
            }

            // Index 0 is selected only when the list has items, so an empty list is left with no
            // selection.
            if (cmbEtiketTipi2.Items.Count > 0)
                cmbEtiketTipi2.SelectedIndex = 0;
            if (cmbEtiketTipi2Kontrol.Items.Count > 0)
                cmbEtiketTipi2Kontrol.SelectedIndex = 0;
        }
        /// <summary>
        /// Lists the "ETIKET" printers for the depot in islemYapilanDepoNo and fills both
        /// stock-label printer combos with the same names in the same order.
        /// </summary>
        private void YazicilarStok()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");
            DataTable dt = ds.Tables[0];
            cmbYazicilar2.Items.Clear();
            cmbYazicilar2Kontrol.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar2.Items.Add(row["YAZICI"].ToString());
                    cmbYazicilar2Kontrol.Items.Add(row["YAZICI"].ToString());

                }
            }
            if (cmbYazicilar2.Items.Count > 0)
                cmbYazicilar2.SelectedIndex = 0;
            if (cmbYazicilar2Kontrol.Items.Count > 0)
                cmbYazicilar2Kontrol.SelectedIndex = 0;
        }
        /// <summary>
        /// Lists the "SEVKIYAT" printers for the current depot for shipment printing. It first
        /// selects index 0, then switches to the user's default document printer when one name
        /// matches it exactly. For example, default "P2" with list [P1, P2] ends at index 1. With
        /// no match, index 0 stays selected.
        /// </summary>
        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "SEVKIYAT");
            DataTable dt = ds.Tables[0];
            cmbYazicilar.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(row["YAZICI"].ToString());

                }
            }
            if (cmbYazicilar.Items.Count > 0)
                cmbYazicilar.SelectedIndex = 0;
            if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici != "")
            {
                for (int i = 0; i < cmbYazicilar.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici == cmbYazicilar.Items[i].ToString())
                    {
                        cmbYazicilar.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        #endregion

        #region Olaylar

        /// <summary>
        /// Prints shipment labels for the document whose series and sequence are in txtEvrakSeri
        /// and txtEvrakSira. It returns silently when the printer, label type or count is empty or
        /// the count is exactly "0"; a value such as "00" passes this check. A document must be
        /// loaded in lvListeUstBilgiEvrak.
        /// </summary>
        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "" || txtSevkiyatEtiketiSayisi.Text == "")
            {
                return;
            }
            if (txtSevkiyatEtiketiSayisi.Text == "0") return;
            if (lvListeUstBilgiEvrak.Items.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                string yaziciAdi = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string raporAdi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                try
                {
                    // The document date fills all three date arguments. The sequence and label
                    // count are parsed inside the try, so non-numeric text lands in the catch
                    // message. A true result from the service means the job was accepted; false
                    // shows the check-your-data message.
                    if (ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo
                        , frmTerminalGiris.kullaniciAdi, "", 0,
                        dtEvrakTarihi.Value, dtEvrakTarihi.Value,dtEvrakTarihi.Value,
                        txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1, raporAdi,
                        yaziciAdi, int.Parse(txtSevkiyatEtiketiSayisi.Text)) == true)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Yazıcıya Gönderildi");
                    }
                    else
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("İşlem Başarısız!!!! Bilgilieri kontrol ediniz.");
                    }
                }
                catch
                {
                    MessageBox.Show("Norvelia e Haber veriniz. Hata Kodu : KS:Sevk ETK 1");
                }
            }
            else
                MessageBox.Show("Evrak Bulunamadı!");
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        private void cmbYazicilar_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A new label type reloads both printer lists, so printer selections go back to index 0,
        /// or to the default document printer for shipments.
        /// </summary>
        private void cmbEtiketTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            Yazicilar();
            YazicilarStok();
        }

        /// <summary>
        /// Enter and F1 act the same way: the lot text gets a "YY" prefix, so "123" becomes barcode
        /// "YY123". The result is passed through the barcode box's Enter handler, so it follows the
        /// normal barcode path.
        /// </summary>
        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                string barkod = "YY" + txtPartiLottanCagir.Text;
                txtBarkod.Text = barkod;
                txtBarkod_KeyDown(sender, new KeyEventArgs(System.Windows.Forms.Keys.Enter));
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                string barkod = "YY" + txtPartiLottanCagir.Text;
                txtBarkod.Text = barkod;
                txtBarkod_KeyDown(sender, new KeyEventArgs(System.Windows.Forms.Keys.Enter));
            }
        }

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
            txtPartiLottanCagir.Text = "";
        }

        /// <summary>
        /// Runs only while the dynamic depot is enabled. With FIFO type "SKT" it fills the
        /// expiry-FIFO form's static inputs, then opens that form. Any other type opens the
        /// order-location form with the raw series and sequence strings.
        /// </summary>
        private void btnDinamikDepodaGoster_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif)
            {

                if (fifoTipi == "SKT")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The series and sequence strings hold several documents separated by
                    // semicolons, so "A;B" becomes ["A","B"]. The two arrays pair up by index.
                    DinamikDepo.frmTerminalFifoSKT.gelenEvrakSeriListesi = frmTerminalKontrolluSevk.gelenEvrakSeri.Split(';');
                    DinamikDepo.frmTerminalFifoSKT.gelenEvrakSiraListesi = frmTerminalKontrolluSevk.gelenEvrakSira.Split(';');
                    DinamikDepo.frmTerminalFifoSKT.gelenMusteriKodu = gelenMusteriKodu;
                    DinamikDepo.frmTerminalFifoSKT.gelenDepoNo = islemYapilanDepoNo;
                    // The stock code is passed only when the box is non-empty. Otherwise the
                    // form's static field keeps whatever value it already held.
                    if (txtStokKodu.Text != "")
                    {
                        DinamikDepo.frmTerminalFifoSKT.gelenStokKodu = txtStokKodu.Text;
                    }
                    DinamikDepo.frmTerminalFifoSKT.gelenGunSayisi = frmTerminalGiris.sktUyariGunSayisi.ToString();
                    DinamikDepo.frmTerminalFifoSKT frm;
                    frm = new DinamikDepo.frmTerminalFifoSKT();
                    frm.Show();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
                    frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;
                    frmTerminalSiparisNerede frm;
                    frm = new frmTerminalSiparisNerede(true,false);
                    frm.Show();
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the on-screen keyboard.
        /// </summary>
        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled) inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }




        /// <summary>
        /// On Enter, an empty address keeps focus here. An address that the service finds in the
        /// current depot lists its contents and moves focus to txtAdresKodu. An unknown address is
        /// selected again so it can be retyped.
        /// </summary>
        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (txtDinamikDepoAdresKodu.Text == "")
                {
                    txtDinamikDepoAdresKodu.Focus();
                    return;
                }
                if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString()))
                {
                    AdrestekiMiktarlariListele();
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                {
                    txtDinamikDepoAdresKodu.SelectAll();
                    txtDinamikDepoAdresKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Lists what the entered dynamic-depot address holds. An empty lot box is set to "0"
        /// first. When unique labels must be scanned, one row per unique label is queried;
        /// otherwise rows come back cumulated.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            DataSet ds = new DataSet();
            if (txtLotNo.Text == "") txtLotNo.Text = "0";
            if (SEVKIYATUNIQUEETIKETOKUTMAZORUNLU)
            {
                ds = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            }
            else
            {
                ds = ws.StokDinamikDepoAdresteNelerVarKimulatif(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());

            }

            DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null)
                return;
            double adrestedurantoplam = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    // The column order matters: lvListeAdres_SelectedIndexChanged reads batch,
                    // lot, address and unique barcode by index 0, 1, 3 and 5. The unique-barcode
                    // column is always added, empty in cumulative mode, so index 5 exists in every
                    // row.
                    ListViewItem item = new ListViewItem(row["PARTIKODU"].ToString());
                    item.SubItems.Add(row["LOTNO"].ToString());
                    item.SubItems.Add(string.Format("{0:dd-MM-yyyy}", row["SKT"]));
                    item.SubItems.Add(row["ADRESKODU"].ToString());
                    item.SubItems.Add(row["AdrestekiMiktar"].ToString());
                    if (SEVKIYATUNIQUEETIKETOKUTMAZORUNLU)
                    {
                        item.SubItems.Add(row["BARKODTEK"].ToString());
                    }
                    else
                        item.SubItems.Add("");
                    lvListeAdres.Items.Add(item);
                    // The total is parsed from the quantity text with double.Parse, so quantities
                    // 2.5 and 3 show "Toplam Miktar:5.5". A quantity that does not parse throws
                    // here.
                    adrestedurantoplam += double.Parse(row["AdrestekiMiktar"].ToString());
                }
            }
            lblToplamMiktar.Text = "Toplam Miktar:" + adrestedurantoplam.ToString();
        }

        /// <summary>
        /// Lists the addresses holding the stock code in txtDinamikDepoStokKodu. In unique-label
        /// mode, an empty address box queries by stock alone, and a filled one narrows the query to
        /// that address. In cumulative mode the address box is ignored. The list and total are
        /// built the same way as in the address lookup.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet ds = new DataSet();
            if (txtLotNo.Text == "") txtLotNo.Text = "0";
            if (SEVKIYATUNIQUEETIKETOKUTMAZORUNLU)
            {
                if (txtDinamikDepoStokKodu.Text != "" && txtDinamikDepoAdresKodu.Text == "")
                {
                    ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
                }
                else
                {
                    ds = ws.StokDinamikDepoHangiAdreslerdeStokKoduAdresKodu(txtDinamikDepoStokKodu.Text, txtDinamikDepoAdresKodu.Text, 
                        islemYapilanDepoNo.ToString());
                }
            }
            else
            {
                ds = ws.StokDinamikDepoHangiAdreslerdeKimulatif(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());

            }
            
            DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null)
                return;
            double adrestedurantoplam = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(row["PARTIKODU"].ToString());
                    item.SubItems.Add(row["LOTNO"].ToString());
                    item.SubItems.Add(string.Format("{0:dd-MM-yyyy}", row["SKT"]));
                    item.SubItems.Add(row["ADRESKODU"].ToString());
                    item.SubItems.Add(row["AdrestekiMiktar"].ToString());
                    if (SEVKIYATUNIQUEETIKETOKUTMAZORUNLU)
                    {
                        item.SubItems.Add(row["BARKODTEK"].ToString());
                    }
                    else
                        item.SubItems.Add("");
                    lvListeAdres.Items.Add(item);
                    adrestedurantoplam += double.Parse(row["AdrestekiMiktar"].ToString());
                }
            }
            lblToplamMiktar.Text = "Toplam Miktar:" + adrestedurantoplam.ToString();
        }

        /// <summary>
        /// On Enter, an empty stock code keeps focus. Any other value lists that stock's addresses
        /// and moves focus to txtAdresKodu.
        /// </summary>
        private void txtDinamikDepoStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoStokKodu.Text == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }
                if (txtDinamikDepoStokKodu.Text != "")
                {
                    AdrestekiMiktarlariListeleStoklar();
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                {
                    txtDinamikDepoAdresKodu.SelectAll();
                    txtDinamikDepoAdresKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Takes the first selected row's stock code from column 1 and resets the batch to "" and
        /// the lot to "0". With no row selected, the previous stock code stays, so the depot button
        /// can still reappear.
        /// </summary>
        private void lvListeUstBilgiKontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeUstBilgiKontrol.Items.Count; i++)
            {
                if (lvListeUstBilgiKontrol.Items[i].Selected)
                {

                    secilenStokKoduKontrol = lvListeUstBilgiKontrol.Items[i].SubItems[1].Text;
                    secilenStokKodu = secilenStokKoduKontrol;
                    secilenPartiKoduKontrol = "";
                    secilenLotNoKontrol = "0";
                    break;
                }
            }
            if (secilenStokKoduKontrol != "")
            {
                btnDinamikDepodaGosterKontrol.Visible = true;
            }
        }

        /// <summary>
        /// The button is hidden while the form opens and shown again after. Unlike
        /// btnDinamikDepodaGoster_Click, this does not set the stock code on the FIFO form, so that
        /// form keeps its prior static value.
        /// </summary>
        private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                if (fifoTipi == "SKT")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    DinamikDepo.frmTerminalFifoSKT.gelenEvrakSeriListesi = frmTerminalKontrolluSevk.gelenEvrakSeri.Split(';');
                    DinamikDepo.frmTerminalFifoSKT.gelenEvrakSiraListesi = frmTerminalKontrolluSevk.gelenEvrakSira.Split(';');
                    DinamikDepo.frmTerminalFifoSKT.gelenMusteriKodu = gelenMusteriKodu;
                    DinamikDepo.frmTerminalFifoSKT.gelenDepoNo = islemYapilanDepoNo;
                    DinamikDepo.frmTerminalFifoSKT.gelenGunSayisi = frmTerminalGiris.sktUyariGunSayisi.ToString();
                    DinamikDepo.frmTerminalFifoSKT frm;
                    frm = new DinamikDepo.frmTerminalFifoSKT();
                    frm.Show();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
                    frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;
                    frmTerminalSiparisNerede frm;
                    frm = new frmTerminalSiparisNerede(true,false);
                    frm.Show();
                    Cursor.Current = Cursors.Default;
                }
            }
            btnDinamikDepodaGosterKontrol.Visible = true;
        }

        /// <summary>
        /// Only the address is reset before the scan. With no row selected, the batch, lot and
        /// unique barcode keep their previous values. The select-and-continue button is visible
        /// when the handler ends.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenAdesKodu = "";
            btnSecVeDevamEtAdres.Visible = false;
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected)
                {
                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenLotNo = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[3].Text;
                    secilenBarkodTek = lvListeAdres.Items[i].SubItems[5].Text;
                    break;
                }
            }
            if (secilenPartiKodu != "")
            {
                btnSecVeDevamEtAdres.Visible = true;
            }
            btnSecVeDevamEtAdres.Visible = true;
        }

        /// <summary>
        /// With a unique barcode, the barcode goes through the barcode Enter handler. Batch and lot
        /// are written after that call, so the selected row's values end up in those boxes whatever
        /// the handler set. Then the form switches to tab 1 and focuses the quantity box.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {
            if (secilenBarkodTek != "")
            {
                uniqueEtiketMi = true;
                stokBulundumu = false;
                txtAdresKodu.Text = secilenAdesKodu;
                txtBarkod.Text = secilenBarkodTek;
                txtBarkod_KeyDown(sender, new KeyEventArgs(System.Windows.Forms.Keys.Enter));
                txtPartiKodu.Text = secilenPartiKodu;
                txtLotNo.Text = secilenLotNo;
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();


            }
            else
            {
                // Without a unique barcode, the stock-code path needs a selected stock code. The
                // barcode box is cleared so it does not interfere, and the stock code goes through
                // its own Enter handler.
                if (secilenStokKodu != "")
                {
                    uniqueEtiketMi = false;
                    stokBulundumu = false;
                    txtBarkod.Text = "";
                    txtAdresKodu.Text = secilenAdesKodu;
                    txtStokKodu.Text = secilenStokKodu;
                    txtStokKodu_KeyDown(sender, new KeyEventArgs(System.Windows.Forms.Keys.Enter));
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
                    tabControl1.SelectedIndex = 1;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }

            // Both selections are cleared after either path. A second click without a new
            // selection does nothing, and stock-label printing refuses until a stock is selected
            // again.
            secilenBarkodTek = "";
            secilenStokKodu = "";
        }

        /// <summary>
        /// Opens the document description dialog modally for the current series and sequence, with
        /// fixed type and file codes set through static fields before the form is built.
        /// </summary>
        private void btnAciklamalar_Click(object sender, EventArgs e)
        {
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSeri = txtEvrakSeri.Text;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSira = txtEvrakSira.Text;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_hareket_tip = 1;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_evr_tip = 1;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_dosyano = 16;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama frm = new WS.EvrakAciklamalari.frmTerminalEvrakAcikalama();
            frm.ShowDialog();
        }

        /// <summary>
        /// Prints a stock label for the selected stock into the document. Everything is inside the
        /// try, so a missing printer or template selection, or a bad number, ends in the generic
        /// failure message.
        /// </summary>
        private void btnYazdirEtiket_Click(object sender, EventArgs e)
        {
            try
            {
            // A combo with no selection has index -1, so reading its item throws and lands in the
            // catch.
            string yaziciAdi = cmbYazicilar2.Items[cmbYazicilar2.SelectedIndex].ToString();
            string raporAdi = cmbEtiketTipi2.Items[cmbEtiketTipi2.SelectedIndex].ToString();
            DateTime etiketTarihi = DateTime.Today;

            // Without a selected stock code it only warns and makes no service call.
            if (secilenStokKodu == "")
            {
                MessageBox.Show("Stok Seçilmediğinde yazdıramazsınız!!");
            }
            else
            {
                // secilenLotNo must be an integer, and the package quantity and label count boxes
                // must be numeric, or parsing throws here and an error message is shown. Today's date
                // fills all date arguments.
                if (ws.EtiketKaydetEvraktan(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, 0,
                    DateTime.Today,DateTime.Today,DateTime.Today, 
                    islemYapilanDepoNo, secilenStokKodu, secilenPartiKodu, int.Parse(secilenLotNo),
                    "", double.Parse(txtAmbalajIciMiktar.Text), int.Parse(txtEtiketMiktari.Text),
                    lblBirimAdi.Text, ws.stokBarkodNe(secilenStokKodu), "", "", lblBirimAdi.Text,
                    1, raporAdi, yaziciAdi, "", "", etiketTarihi,txtEvrakSeri.Text, txtEvrakSira.Text) == true)
                {
                    // A true result means the label record was saved and sent. The unit name fills
                    // two arguments, and the barcode is fetched from the service for the selected
                    // stock.
                    MessageBox.Show("Etiketi Yazıcıya gönderildi.");

                }
                else
                {
                    MessageBox.Show("Mikro Etiket Kayıt edilemedi.", 
                        @"Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            }
            catch
            {
                MessageBox.Show("İşlem Başarısız!!!! Bilgilieri kontrol ediniz.");
            }
        }
    }
}
