/*
 * Event handlers for a handheld-terminal form that builds a stock-movement document and lets the
 * user pick items, batches and warehouse addresses for it. Choosing the source or target depot in
 * a combo sets the working depot numbers, and the source depot also sets the FIFO flags, document
 * series, next sequence number and a new document. Enter-key handlers move focus through the entry
 * fields according to the item's detail-tracking mode. The stock-search and address tabs keep
 * their picks in shared secilen* fields, and a button copies them into the entry tab and replays
 * Enter on the stock code or barcode box so its lookup runs. Deleting a list row removes the stock
 * movement, its device movements and its address placement through the ws service, then reloads
 * the document detail.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalMillilestirme : Form
    {
        private void btnEkle_Click(object sender, EventArgs e) {
            Ekle();
        }

        /// <summary>
        /// Takes the number before the first ';' in the combo text as the target depot, so "12;X"
        /// gives 12. Text without ';' leaves islemYapilacakHedefDepo unchanged, and a non-numeric
        /// prefix makes int.Parse throw.
        /// </summary>
        private void cmbHedefDepo_SelectedIndexChanged(object sender, EventArgs e) {
            string[] hedefAyristir;
            hedefAyristir = cmbHedefDepo.Text.Split(';');
            if (hedefAyristir.Length > 1) {
                string[] hedefDepo = cmbHedefDepo.Text.Split(';');
                islemYapilacakHedefDepo = int.Parse(hedefDepo[0]);
            }
            // With the default-address option on, the target address box shows the depot number.
            // This runs even when the depot was not changed above.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true) {
                txtHedefAdresKodu.Text = islemYapilacakHedefDepo.ToString();
            }
        }

        /// <summary>
        /// Enter in the source address box moves on to the target address box. Its text is
        /// pre-selected so a scan overwrites it.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                txtHedefAdresKodu.SelectAll();
                txtHedefAdresKodu.Focus();
            }
        }

        /// <summary>
        /// Which field comes after the batch code depends on the item's tracking mode. Batch-only
        /// items go straight to quantity, batch+lot items go to the lot box, and other modes leave
        /// focus where it is.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e) {

            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else
                {
                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                    {
                        txtLotNo.SelectAll();
                        txtLotNo.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Enter in the lot box advances to quantity only for batch+lot items.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Enter in the serial box advances to quantity only for serial-tracked items.
        /// </summary>
        private void txtSeri_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI) 
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Resets the delete and quantity-change controls first, so they stay hidden or disabled
        /// when no row is selected.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e) {
            secilenMiktar = "0";
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            // Reads the first selected row by column position: 0 row ID, 1 stock code, 3 quantity,
            // 6 line number, 7 movement GUID. Changing the list's column order breaks this
            // mapping.
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    break;
                }
            }
            // A row ID of "0" means nothing was selected. In that case secilenStokKodu and
            // secilenSatirNo keep whatever values they had before.
            if (secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
                btnMiktarDegistir.Enabled = true;
                txtYeniMiktar.Text = secilenMiktar;
            }
        }

        /// <summary>
        /// Gives the text unchanged only when it is non-empty and every character passes
        /// char.IsDigit. Otherwise it gives "0", so the value can go into SQL as a bare number. For
        /// example, "15" gives "15", while "-3", "1.5", "" and null each give "0".
        /// </summary>
        private static string SqlSayi(string deger) {
            if (deger == null || deger == "") return "0";
            for (int i = 0; i < deger.Length; i++)
            {
                if (!char.IsDigit(deger[i])) return "0";
            }
            return deger;
        }

        /// <summary>
        /// The confirmation defaults to No (Button2), so an accidental Enter does not delete.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?","Soru",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.Yes) {


                // The stock movement is deleted by its GUID first, and the two dependent deletes
                // run only if that succeeds. Text values go through SqlMetni and numeric values
                // through SqlSayi.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi.ToString(), frmTerminalGiris.sifre.ToString(), "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid=N'" + SqlMetni(secilenGuid) + "'") == true)
                {
                    // The result of the device-movement delete is not checked, so the address
                    // delete runs either way.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi.ToString(), frmTerminalGiris.sifre.ToString(), "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetni(secilenGuid) + "'");

                    // The address placement is matched by document series, sequence, type and the
                    // line number taken from column 6 of the selected row. A non-numeric sequence
                    // or line number becomes 0 through SqlSayi.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi.ToString(), frmTerminalGiris.sifre.ToString(), "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + SqlSayi(txtEvrakSira.Text) + " AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND SIRANO=" + SqlSayi(secilenSatirNo)) == true)
                    {

                        MessageBox.Show("Satır Silindi");
                    }
                    else
                    {
                        MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            // These resets run whether the user answered Yes or No. Another delete therefore needs
            // a fresh row selection, which shows the delete controls again.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;


            // Reloads the document detail from tip and cins so the list reflects the deletions,
            // then returns to the entry tab (index 1) with focus on the barcode box.
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        private void btnCE_Click(object sender, EventArgs e) {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                btnArama.Focus();
            }
        }

        /// <summary>
        /// At least one search criterion is required. Both boxes turn red when both are empty, and
        /// green once a search is sent.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e) {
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


                System.Data.DataSet metotlar = new System.Data.DataSet();
                metotlar = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                // The service result must hold a table named "STOKARAMA". Both lists are cleared
                // before this check, so a missing table leaves them empty and skips the
                // input-panel change below.
                DataTable tablo = metotlar.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (tablo == null) return;
                for (int i = 0; i < tablo.Rows.Count; i++)
                {
                    DataRow metot = tablo.Rows[i];
                    if (metot.RowState != DataRowState.Deleted)
                    {
                        // Each result row shows the code, the name and the detail-tracking value.
                        // lvListeStokArama_SelectedIndexChanged reads the tracking value back from
                        // sub-item 2. Rows marked Deleted are skipped.
                        ListViewItem liste = new ListViewItem(metot["sto_kod"].ToString());
                        liste.SubItems.Add(metot["sto_isim"].ToString());
                        liste.SubItems.Add(metot["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(liste);
                    }
                }

                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The tracking value of the picked stock decides the next step. Values "1" and "2" load
        /// its batch/lot list and wait for a pick there, while "0" and "3" show the continue button
        /// at once. Any other value does neither.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e) {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }


            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        PartiLotListesi(secilenStokKodu);
                    }
                    else
                    {
                        if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                        {
                            btnDevam.Visible = true;
                        }
                    }
                    // Only the first selected item is used.
                    return;
                }
            }
        }
        /// <summary>
        /// Lists the batches and lots of a stock in the current source depot (islemYapilanDepoNo)
        /// with their expiry date and quantity. The list is cleared before the table check, so a
        /// missing "PARTILOTMIKTARLI" table leaves it empty.
        /// </summary>
        private void PartiLotListesi(string stokKodu) {
            System.Data.DataSet metotlar = new System.Data.DataSet();
            metotlar = ws.PartiLotListesiMiktarli(stokKodu, islemYapilanDepoNo);
            DataTable tablo = metotlar.Tables["PARTILOTMIKTARLI"];
            lvPartiLot.Items.Clear();
            if (tablo == null) return;
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                DataRow metot = tablo.Rows[i];
                if (metot.RowState != DataRowState.Deleted)
                {
                    ListViewItem liste = new ListViewItem(metot["pl_partikodu"].ToString());
                    liste.SubItems.Add(metot["pl_lotno"].ToString());
                    // The expiry date is shown as day-month-year, for example 05-03-2025.
                    liste.SubItems.Add(string.Format("{0:dd-MM-yyyy}",metot["pl_son_kullanim_tar"]));
                    liste.SubItems.Add(metot["PartiLotMiktar"].ToString());
                    lvPartiLot.Items.Add(liste);
                }
            }
        }

        /// <summary>
        /// Keeps the batch and lot of the first selected row. The continue button appears when
        /// either of them is non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e) {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }


            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected == true)
                {
                    secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
                    break;
                }
            }
            if (secilenPartiKodu != "" ||secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Nothing happens unless a stock was picked, but the three selection fields are cleared at
        /// the end in every case. secilenDetayTakip is not cleared.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e) {
            if (secilenStokKodu != "") 
            {
                // EvrakBaslangicDegerleri runs before the picked values are written, so the
                // assignments below win over anything it sets.
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                // Replaying Enter on the stock code box runs the same lookup as typing the code by
                // hand.
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));

                tabControl1.SelectedIndex = 1;
                // Mode "0" goes straight to quantity. Mode "1" fills the batch with lot "0", and
                // mode "2" fills both batch and lot. Mode "3" only runs the lookup and switches
                // tabs.
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else
                {
                    if (secilenDetayTakip == "1")
                    {
                        txtPartiKodu.Text = secilenPartiKodu;
                        txtLotNo.Text = "0";
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else
                    {
                        if (secilenDetayTakip == "2")
                        {
                            txtPartiKodu.Text = secilenPartiKodu;
                            txtLotNo.Text = secilenLotNo;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                    }
                }
            }
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        /// <summary>
        /// An empty series keeps focus in the box, otherwise focus moves to the sequence box.
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter)
            {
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

        /// <summary>
        /// Enter on a non-empty sequence starts a new document through btnYeniFis_Click. Focus then
        /// goes to that button.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                }
                else
                {
                    btnYeniFis_Click(sender, e);
                    btnYeniFis.Focus();
                }
            }
        }

        /// <summary>
        /// With the on-screen keyboard option, the input panel is turned off and a modal keyboard
        /// dialog is opened, seeded with the current text through the static yazilanYazi. Focus
        /// moves to btnArama before the dialog opens, so when the dialog closes focus returns to
        /// the button and this handler does not fire again. Without the option, the input panel is
        /// turned on instead.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e) {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }

                btnArama.Focus();

                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                var frm = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                frm.ShowDialog();
            }
            else
            {
                if (inputPanel1.Enabled == false)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keyboard handling as txtStokKoduArama_GotFocus, but for the stock-name box.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e) {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                var frm = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                frm.ShowDialog();
            }
            else
            {
                if (inputPanel1.Enabled == false)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// These boxes always turn the input panel on, whatever the keyboard setting.
        /// </summary>
        private void txtCariKodu_GotFocus(object sender, EventArgs e) {
             
                if (inputPanel1.Enabled == false)
                {
                    inputPanel1.Enabled = true;
                }
             
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e) {
         
                if (inputPanel1.Enabled == false)
                {
                    inputPanel1.Enabled = true;
                }
          
        }

        /// <summary>
        /// When the form closes, gelenTip and gelenCins are set to -1 and eximKodu is cleared.
        /// </summary>
        private void frmTerminalMillilestirme_Closed(object sender, EventArgs e) {
            gelenTip = -1;
            gelenCins = -1;
            eximKodu = "";
        }

        /// <summary>
        /// Leaving the series box empty pulls focus back into it. A non-empty series fetches that
        /// series' last number from ws.SonIrsaliyeEvrakNo and uses it as returned, without adding
        /// one.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e) {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {

                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                // The replayed Enter on the sequence box then starts a new document through
                // btnYeniFis_Click.
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));

            }
        }

        /// <summary>
        /// Opening the label-print form needs either the label-print permission or the supervisor
        /// flag equal to 1.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e) {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frm = new frmTerminalEtiketBasim();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void lblSatirSil_ParentChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Sets the source depot from the number before the first ';', so "3;X" gives 3. Text
        /// without ';' keeps the previous islemYapilanDepoNo, and everything below then uses that
        /// old value.
        /// </summary>
        private void cmbKaynakDepo_SelectedIndexChanged(object sender, EventArgs e) {
            string[] kaynakAyristir;
            kaynakAyristir = cmbKaynakDepo.Text.Split(';');
            if (kaynakAyristir.Length > 1) {
                string[] kaynakDepo = cmbKaynakDepo.Text.Split(';');

                islemYapilanDepoNo = int.Parse(kaynakDepo[0]);
            }


            // A non-empty answer turns FIFO on and keeps that answer as the FIFO type. An empty
            // answer turns FIFO off.
            string fifoUygunmu = ws.depodaUgulanacakDepoTipiDAT(islemYapilanDepoNo.ToString());

            if (fifoUygunmu != "")
            {
                fifoVarmi = true;
                fifoTipi = fifoUygunmu;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }


            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }

            // Series priority works like this. A non-empty EVRAKSERIONEK gives that prefix plus
            // the user name, for example "A" and "u1" give "Au1". Otherwise, terminal-based series
            // gives "M" plus the terminal number, and the other mode asks ws for the last series
            // used.
            string seriBasi = "";

            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    seriBasi = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    seriBasi = "M" + frmTerminalGiris.terminalNo;
                }
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    seriBasi = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                    seriBasi = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            }
            // A non-empty DATSERI parameter for the depot overrides every choice above, so "D" on
            // terminal 3 gives "D3". If the result is still empty, "M" plus the terminal number is
            // used.
            string DATSeri = ws.parametreDegerOku("DATSERI", islemYapilanDepoNo.ToString());
            if (DATSeri != "")
            seriBasi = DATSeri + frmTerminalGiris.terminalNo;
            if (seriBasi == "")
                seriBasi = "M" + frmTerminalGiris.terminalNo;
            txtEvrakSeri.Text = seriBasi;
            // The next sequence is the last one used for this series, type and depot plus one, so
            // a last number of 41 gives 42.
            int sonEvrakNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = sonEvrakNo.ToString();
            dtEvrakTarihi.Value = DateTime.Today;
            // The new document is started only after the series, sequence and date are filled.
            // Printers are then loaded and the header fields unlocked.
            btnYeniFis_Click(sender, e);
            Yazicilar();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// The address tab needs a stock found on the entry tab. The button is hidden while the
        /// address list loads and shown again on both paths.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e) {
            if (stokBulundumu == false)
            {
                MessageBox.Show("Ürün Okutunuz!");
            }
            else
            {
                btnDinamikDepo.Visible = false;
                if (frmTerminalGiris.dinamikDepoAktif == true && stokBulundumu == true)
                {
                    btnDinamikDepo.Visible = true;
                    // The found stock code is copied and the address box cleared. Replaying Enter
                    // then lists every address holding that stock before the view switches to the
                    // address tab (index 4).
                    txtDinamikDepoStokKodu.Text = txtStokKodu.Text;
                    txtDinamikDepoAdresKodu.Text = "";          
                    txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));            
                    tabControl1.SelectedIndex = 4;
                }
                else
                {
                    MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
                }
                btnDinamikDepo.Visible = true;
            }
        }

        /// <summary>
        /// Selecting all text on focus lets the next scan replace the old barcode.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e) {
            txtBarkod.SelectAll();
        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e) {

        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e) {

        }


        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e) {

        }

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e) {

        }

        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e) {

        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e) {

        }

        private void txtDinamikDepoAdresKodu_KeyDown_1(object sender, KeyEventArgs e) {

        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Turns the input panel on or off.
        /// </summary>
        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e) {
            if (inputPanel1.Enabled == true) 
                inputPanel1.Enabled = false; 
            else {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// A non-empty stock code lists every address in the source depot that holds that stock.
        /// Focus then moves to the entry tab's address box.
        /// </summary>
        private void txtDinamikDepoStokKodu_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                if (txtDinamikDepoStokKodu.Text == "") {
                    txtDinamikDepoStokKodu.Focus();
                }
                else {
                    if (txtDinamikDepoStokKodu.Text != "") {
 

                        AdrestekiMiktarlariListeleStoklar();

                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                    }
                    else {
                        txtDinamikDepoAdresKodu.SelectAll();
                        txtDinamikDepoAdresKodu.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// The address must exist in the source depot per ws.AdresKoduVarmi. A known address lists
        /// its contents and moves focus to the entry address box. An unknown one is re-selected for
        /// another scan.
        /// </summary>
        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                if (txtDinamikDepoAdresKodu.Text == "") {
                    txtDinamikDepoAdresKodu.Focus();
                }
                else {
                    if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString())) {

                        AdrestekiMiktarlariListele();
            
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                    }
                    else {
                        txtDinamikDepoAdresKodu.SelectAll();
                        txtDinamikDepoAdresKodu.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Lists what is stored at the typed address in the source depot. Each row shows batch,
        /// lot, expiry, address, quantity and the single barcode, in that column order. An empty
        /// lot box is set to "0" first.
        /// </summary>
        private void AdrestekiMiktarlariListele() {
            System.Data.DataSet metotlar = new System.Data.DataSet();

            if (txtLotNo.Text=="") txtLotNo.Text = "0";

            metotlar = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            // Only the first table of the result is read.
            DataTable tablo = metotlar.Tables[0];
            lvListeAdres.Items.Clear();
            if (tablo == null) return;
            for (int i = 0; i < tablo.Rows.Count; i++) {
                DataRow metot = tablo.Rows[i];
                if (metot.RowState != DataRowState.Deleted) {
                    ListViewItem liste = new ListViewItem(metot["PARTIKODU"].ToString());
                    liste.SubItems.Add(metot["LOTNO"].ToString());
                    liste.SubItems.Add(string.Format("{0:dd-MM-yyyy}", metot["SKT"]));
                    liste.SubItems.Add(metot["ADRESKODU"].ToString());
                    liste.SubItems.Add(metot["AdrestekiMiktar"].ToString());
                    liste.SubItems.Add(metot["BARKODTEK"].ToString());
                    lvListeAdres.Items.Add(liste);
                }
            }
        }

        /// <summary>
        /// Does the same as AdrestekiMiktarlariListele with the same columns, but lists by stock
        /// code across addresses instead of by address.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar() {
            System.Data.DataSet metotlar = new System.Data.DataSet();

            if (txtLotNo.Text == "") txtLotNo.Text = "0";

            metotlar = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
            DataTable tablo = metotlar.Tables[0];
            lvListeAdres.Items.Clear();
            if (tablo == null) return;
            for (int i = 0; i < tablo.Rows.Count; i++) {
                DataRow metot = tablo.Rows[i];
                if (metot.RowState != DataRowState.Deleted) {
                    ListViewItem liste = new ListViewItem(metot["PARTIKODU"].ToString());
                    liste.SubItems.Add(metot["LOTNO"].ToString());
                    liste.SubItems.Add(string.Format("{0:dd-MM-yyyy}", metot["SKT"]));
                    liste.SubItems.Add(metot["ADRESKODU"].ToString());
                    liste.SubItems.Add(metot["AdrestekiMiktar"].ToString());
                    liste.SubItems.Add(metot["BARKODTEK"].ToString());
                    lvListeAdres.Items.Add(liste);
                }
            }
        }

        /// <summary>
        /// A selected single barcode takes precedence, and that path fills the address and barcode
        /// and replays Enter on the barcode box. Without a barcode, the dynamic-depot stock code is
        /// used through the stock-code lookup instead. On both paths the batch and lot are written
        /// after the replayed Enter, so they override whatever the lookup put there.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click_1(object sender, EventArgs e) {


            if (secilenBarkodTek != "") {
                txtAdresKodu.Text = secilenAdesKodu;
                txtBarkod.Text = secilenBarkodTek;
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                txtPartiKodu.Text = secilenPartiKodu;
                txtLotNo.Text = secilenLotNo;
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else {
                if (txtDinamikDepoStokKodu.Text != "") {
                    txtAdresKodu.Text = secilenAdesKodu;
                    txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
                    txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
                    tabControl1.SelectedIndex = 1;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
            // Only the barcode and address picks are cleared here. secilenPartiKodu and
            // secilenLotNo keep their values.
            secilenBarkodTek = "";
            secilenAdesKodu = "";
        }


    }
}
