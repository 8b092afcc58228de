/*
 * Event handlers for a stock transfer (virman) form with several tabs. Tab 1 holds the source
 * stock, tab 2 the target stock, and tab 4 a stock search whose chosen item is sent back to one of
 * those two tabs. Enter keys move focus along each entry chain, and the stock's detail-tracking
 * value decides whether a lot/batch (parti/lot) step comes in between. Document lines are listed
 * in lvListeUstBilgi, and the selected line's ID, quantity, line number and Guid are kept in
 * instance fields that the delete and update handlers share. Both of those handlers reset the
 * fields and reload the detail list afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace WS
{
	public partial class frmTerminalStokVirman : System.Windows.Forms.Form
	{
        #region Degiskenler
        /// <summary>
        /// Static fields, so their values are shared by every instance of the form and survive
        /// after it closes.
        /// </summary>
        public static string baslikYazisi = "";
        /// <summary>
        /// -1 is the unset value. Only this field and gelenCins are reset to it in the Closed
        /// handler.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        /// <summary>
        /// Document type code used in the EVRAKTIPI filter when address placement rows are deleted
        /// or updated.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        #endregion

        /// <summary>
        /// Escapes a value for a SQL string literal by doubling each single quote. For example,
        /// O'Ne becomes O''Ne. A null value becomes an empty string.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        private void btnEkle_Click(object sender, System.EventArgs e)
		{
			Ekle();
		}
		private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // The combo text must start with the integer depot number before the first ';'. For
            // example, "12;Ana" gives depot 12.
            string[] ayir = cmbDepo.Text.Split(';');
            string depox = ayir[0];
            islemYapilanDepoNo = int.Parse(depox);
            // When the login form's setting is on, the address code defaults to the depot number.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
		}

        private void txtAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Keys tusKodu = e.KeyCode;
            if (tusKodu == System.Windows.Forms.Keys.Enter)
            {
                Ekle();
            }
        }

        private void txtPartiKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Keys tusKodu = e.KeyCode;
            if (tusKodu == System.Windows.Forms.Keys.Enter)
            {
                // Enter on the lot (parti) code skips the batch field for parti-only stock and
                // goes to it for parti+lot stock.
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtLotNo.SelectAll();
                    txtLotNo.Focus();
                }
            }
        }

        private void txtLotNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Keys tusKodu = e.KeyCode;
            if (tusKodu == System.Windows.Forms.Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        private void txtSeri_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Keys tusKodu = e.KeyCode;
            if (tusKodu == System.Windows.Forms.Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)//seri
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        private void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Clears the previous selection first, so a click that leaves nothing selected keeps
            // the quantity at 0 and the button disabled.
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    // Column positions are fixed: 0 is the line ID, 3 the quantity, 6 the line
                    // number and 7 the movement Guid.
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    break;
                }
            }
            // A line ID of "0" means no row is selected; it is reset before the loop, so
            // deselecting hides the delete controls.
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar;
                btnMiktarDegistir.Enabled = false;
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        private void pictureSatirSil_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // The stock movement row is deleted first. The device and address rows are removed
                // only if this delete reports success.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetin(secilenGuid) + "'"))
                {
                    // The result of the device movement delete is ignored. Only the address
                    // placement delete decides which message is shown.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetin(secilenGuid) + "'");
                    // Address rows are matched by document series, document number, document type,
                    // current depot and line number, not by the Guid.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetin(txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlMetin(txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlMetin(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO='" + SqlMetin(secilenSatirNo) + "'"))
                    {
                        System.Windows.Forms.MessageBox.Show("Satır Silindi");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            // Runs whether the user answered Yes or No, so the selection is always cleared and the
            // detail list reloaded.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        private void btnCE_Click(object sender, System.EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        private void txtStokKoduArama_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Keys tusKodu = e.KeyCode;
            if (tusKodu == System.Windows.Forms.Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Keys tusKodu = e.KeyCode;
            if (tusKodu == System.Windows.Forms.Keys.Enter)
            {
                btnArama.Focus();
            }
        }

        private void btnArama_Click(object sender, System.EventArgs e)
        {
            // With both search boxes empty, no search runs and both boxes turn red.
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.Focus();
            }
            else
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.LightGreen;
                txtStokAdiArama.BackColor = System.Drawing.Color.LightGreen;
                DataSet dsStokArama = new DataSet();
                dsStokArama = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable dtStokArama = dsStokArama.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                // The lot list is cleared as well, so lots from a previous stock do not stay on
                // screen.
                lvPartiLot.Items.Clear();
                // A result without a STOKARAMA table leaves both lists empty.
                if (dtStokArama == null)
                    return;
                for (int i = 0; i < dtStokArama.Rows.Count; i++)
                {
                    DataRow dRow = dtStokArama.Rows[i];
                    // Rows in Deleted state are skipped. The third column holds the
                    // detail-tracking value that the selection handler reads.
                    if (dRow.RowState != System.Data.DataRowState.Deleted)
                    {
                        System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(dRow["sto_kod"].ToString());
                        lvi.SubItems.Add(dRow["sto_isim"].ToString());
                        lvi.SubItems.Add(dRow["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(lvi);
                    }
                }
                // Hides the soft input panel so the result list is not covered.
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        private void lvListeStokArama_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    // Tracking values "1" and "2" need a lot choice before continuing, and "0" and
                    // "3" can continue at once. Any other value does neither.
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        PartiLotListesi(secilenStokKodu);
                    }
                    else if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true;
                    }
                    // Only the first selected item is used.
                    return;
                }
            }
        }

        private void PartiLotListesi(string stokKodu)
        {
            DataSet dsPartiLot = new DataSet();
            // Lots are listed for the depot currently chosen in cmbDepo, so changing the depot
            // changes this list.
            dsPartiLot = ws.PartiLotListesi(stokKodu,islemYapilanDepoNo.ToString());
            DataTable dtPartiLot = dsPartiLot.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            if (dtPartiLot == null)
                return;
            for (int i = 0; i < dtPartiLot.Rows.Count; i++)
            {
                DataRow dRow = dtPartiLot.Rows[i];
                if (dRow.RowState != System.Data.DataRowState.Deleted)
                {
                    System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(dRow["pl_partikodu"].ToString());
                    lvi.SubItems.Add(dRow["pl_lotno"].ToString());
                    // The expiry date is shown as day-month-year with dashes.
                    lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dRow["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(lvi);
                }
            }
        }

        private void lvPartiLot_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected)
                {
                    secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
                    break;
                }
            }
            // Continue is shown when the selected row has either a lot code or a batch number.
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        private void btnDevam_Click(object sender, System.EventArgs e)
        {
            // The check box records which tab started the search: unchecked fills the source stock
            // on tab 1 and checked fills the target stock on tab 2.
            if (chkVirmanSecimi.Checked == false)
            {
                if (secilenStokKodu != "")
                {
                    txtStokKodu.Text = secilenStokKodu;
                    // Simulates Enter on the stock code so the stock's details load the same way
                    // as manual entry, before the lot fields are filled.
                    txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                    tabControl1.SelectedIndex = 1;
                    // Tracking value "3" loads the stock and switches tabs but sets no lot fields
                    // or focus.
                    if (secilenDetayTakip == "0")
                    {
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else if (secilenDetayTakip == "1")
                    {
                        txtPartiKodu.Text = secilenPartiKodu;
                        // Parti-only stock gets "0" as its batch number.
                        txtLotNo.Text = "0";
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else if (secilenDetayTakip == "2")
                    {
                        txtPartiKodu.Text = secilenPartiKodu;
                        txtLotNo.Text = secilenLotNo;
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                }
            }
            else
            {
                if (secilenStokKodu != "")
                {
                    txtStokKodu2.Text = secilenStokKodu;
                    txtStokKodu2_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                    tabControl1.SelectedIndex = 2;
                    if (secilenDetayTakip == "0")
                    {
                        txtMiktar2.SelectAll();
                        txtMiktar2.Focus();
                    }
                    else if (secilenDetayTakip == "1")
                    {
                        txtPartiKodu2.Text = secilenPartiKodu;
                        txtLotNo2.Text = "0";
                        txtMiktar2.SelectAll();
                        txtMiktar2.Focus();
                    }
                    else if (secilenDetayTakip == "2")
                    {
                        txtPartiKodu2.Text = secilenPartiKodu;
                        txtLotNo2.Text = secilenLotNo;
                        txtMiktar2.SelectAll();
                        txtMiktar2.Focus();
                    }
                }
            }
            // The search selections are cleared after every Continue, so the next search starts
            // empty.
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        private void txtEvrakSeri_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Keys tusKodu = e.KeyCode;
            if (tusKodu == System.Windows.Forms.Keys.Enter)
            {
                // An empty series keeps focus in the series box.
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                }
                else
                {
                    txtEvrakSeri.SelectAll();
                    txtEvrakSira.Focus();
                }
            }
        }

        private void txtEvrakSira_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Keys tusKodu = e.KeyCode;
            if (tusKodu == System.Windows.Forms.Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                }
                else
                {
                    // A filled document number starts a new document through the New Document
                    // button's handler.
                    btnYeniFis_Click(sender, e);
                    btnYeniFis.Focus();
                }
            }
        }

        private void txtStokKoduArama_GotFocus(object sender, System.EventArgs e)
        {
            // With the on-screen keyboard setting on, the system input panel is turned off and the
            // custom keyboard dialog is opened instead.
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                // Focus moves to the search button before the modal dialog opens.
                btnArama.Focus();
                // The current text is handed over through a static field before the keyboard form
                // is created.
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve frm = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                frm.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, System.EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve frm = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                frm.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        private void txtCariKodu_GotFocus(object sender, System.EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, System.EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }
		
		private void frmTerminalStokVirman_Closed(object sender, System.EventArgs e)
		{
			// These two statics are reset because they outlive the form. The other static fields
			// keep their values.
			gelenTip = -1;
            gelenCins = -1;
		}

        private void txtEvrakSeri_LostFocus(object sender, System.EventArgs e)
        {
            // Leaving the series box empty pulls focus back into it.
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                // The number comes from ws.SonIrsaliyeEvrakNo for this series and the static
                // incoming type values. The simulated Enter then starts a new document, so leaving
                // a filled series box opens a new document.
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        private void btnEtiketBasimEvragi_Click(object sender, System.EventArgs e)
        {
            // Either the label-printing permission or supervisor status is enough.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frm = new frmTerminalEtiketBasim();
                frm.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void txtBarkod_GotFocus(object sender, System.EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        private void pictureBoxYeniStok_Click(object sender, System.EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok frm = new frmTerminalYeniStok();
                // The new stock form opens without blocking, unlike the label form, which uses
                // ShowDialog.
                frm.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        private void btnMiktarDegistir_Click(object sender, System.EventArgs e)
        {
            // Nothing happens without a selected line Guid or with an empty quantity box.
            if (secilenGuid == "")
                return;
            if (txtYeniMiktar.Text == "")
                return;
            // A quantity that parses to zero is ignored here. Non-numeric text is also ignored
            // before any update runs.
            try
            {
                if (float.Parse(txtYeniMiktar.Text) == 0)
                    return;
            }
            catch (FormatException)
            {
                return;
            }
            if (System.Windows.Forms.MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // Commas become dots before the value is written. For example, "2,5" is stored as
                // '2.5'. The address placement row is updated only if the stock movement update
                // reports success.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + SqlMetin(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE sth_Guid='" + SqlMetin(secilenGuid) + "'"))
                {
                    // Same match as in delete: series, number, type, depot and line number.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + SqlMetin(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE EVRAKSERI='" + SqlMetin(txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlMetin(txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlMetin(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO='" + SqlMetin(secilenSatirNo) + "'"))
                    {
                        System.Windows.Forms.MessageBox.Show("Satır Güncellendi");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Satır güncellenemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Mikro Fiş Satırı güncellenemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            // The selection resets and the list reloads whatever the answer was. Unlike delete,
            // this handler does not switch tabs.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            secilenMiktar = "0";
            pictureSatirSil.Visible = false;
            btnMiktarDegistir.Enabled = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
        }

        private void btnVirmanlanacakStok_Click(object sender, System.EventArgs e)
        {
            // Opens the target stock tab and clears the check box, so the next Continue goes to
            // tab 1 unless a search starts from the target side.
            tabControl1.SelectedIndex = 2;
            chkVirmanSecimi.Checked = false;
        }

        private void txtBarkod2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Keys tusKodu = e.KeyCode;
            if (tusKodu == System.Windows.Forms.Keys.Enter)
            {
                if (txtBarkod2.Text != "")
                {
                    // The first argument tells the loader whether the text is a barcode or a stock
                    // code.
                    StokBilgileriniYukle2("BARKOD", txtBarkod2.Text);
                }
                else
                {
                    txtBarkod2.Focus();
                }
            }
        }

        private void txtStokKodu2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Keys tusKodu = e.KeyCode;
            if (tusKodu == System.Windows.Forms.Keys.Enter)
            {
                if (txtStokKodu2.Text != "")
                {
                    StokBilgileriniYukle2("STOKKODU", txtStokKodu2.Text);
                }
                else
                {
                    txtStokKodu2.Focus();
                }
            }
        }

        private void btnAnaStokgaGec_Click(object sender, System.EventArgs e)
        {
            tabControl1.SelectedIndex = 1;
        }

        private void pictureBox2_Click(object sender, System.EventArgs e)
        {
            // Toggles the system input panel on and off.
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        private void btnAramaYap1_Click(object sender, System.EventArgs e)
        {
            // Opens the search tab for the source stock, so Continue will fill tab 1.
            tabControl1.SelectedIndex = 4;
            chkVirmanSecimi.Checked = false;
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            tabControl1.SelectedIndex = 4;
            // Opens the search tab for the target stock, so Continue will fill tab 2.
            chkVirmanSecimi.Checked = true;
        }
    }
}
