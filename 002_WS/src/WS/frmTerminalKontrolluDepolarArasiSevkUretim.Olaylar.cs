/*
 * Runs the user interaction of a terminal form for a controlled transfer between depots. It covers
 * choosing the source and target depots, deriving the document series and next sequence number,
 * moving focus between entry fields on Enter, and picking stock, batch and lot from search lists.
 * Selection handlers copy values from list view rows into form fields such as secilenStokKodu,
 * secilenGuid and secilenMiktar. Later handlers such as btnDevam_Click, pictureSatirSil_Click and
 * btnDinamikDepodaGoster2_Click read those fields and then reset them. Choosing the source depot
 * starts a chain that sets islemYapilanDepoNo, fills the series, and runs through
 * txtEvrakSeri_LostFocus and txtEvrakSira_KeyDown into btnYeniFis_Click. Deleting a document line
 * sends several SQL statements through the ws service and reloads the document detail, and the
 * dynamic-depot handlers list address quantities either by address or by stock code.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace WS
{
    public partial class frmTerminalKontrolluDepolarArasiSevkUretim : Form
    {

        /// <summary>
        /// The combo text carries the depot number before the first ';', so "12;ANA DEPO" yields
        /// 12. int.Parse throws if that part is not an integer. islemYapilanDepoNo must be set
        /// first because the FIFO query, the default address and the series lookup below all read
        /// it.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string gelenDepo = cmbKaynakDepo.Text;
            string[] gelenDizi = gelenDepo.Split(';');
            string iYDN = gelenDizi[0];
            islemYapilanDepoNo =int.Parse(iYDN);
            
            // A non-empty answer from the service marks the depot as using a FIFO-type rule and
            // keeps the returned type text. An empty answer clears both fields so a previous
            // depot's rule does not carry over.
            string fifo = ws.depodaUgulanacakDepoTipiDAT(islemYapilanDepoNo.ToString());
            if (fifo != "")
            {
                fifoVarmi = true;
                fifoTipi = fifo;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }

            // adres kodu = depo kodu olsun mu
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }

            // Series rule: a non-empty EVRAKSERIONEK always wins, giving prefix plus user name in
            // both branches, for example prefix "A" and user "U1" give "AU1". Without a prefix,
            // the per-terminal setting gives "M" plus the terminal number, such as "M5". Otherwise
            // the service returns the last series used for this depot and document kind.
            string evrakSeriNO = "";
            if (frmTerminalGiris.seriNoElterminalineGoremi)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {                   
                    evrakSeriNO = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {                   
                    evrakSeriNO = "M" + frmTerminalGiris.terminalNo;
                }
                
            }
            else
            {
                
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {                    
                    evrakSeriNO = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;                    
                }
                else
                evrakSeriNO = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            }

            txtEvrakSeri.Text = evrakSeriNO;
            // Calling the lost-focus handler directly fetches the next sequence number for the new
            // series. Through its simulated Enter it then starts a new document, so a depot change
            // opens a fresh document straight away.
            txtEvrakSeri_LostFocus(sender, e);
        }




        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the source address field moves to the target address field with its text
            // selected, so a scan overwrites it.
            if (e.KeyCode == Keys.Enter)
            {
                txtHedefAdresKodu.SelectAll();
                txtHedefAdresKodu.Focus();
            }
        }

        



        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Batch-only tracking goes straight to quantity, and batch-with-lot goes to the
                // lot field first. Any other tracking mode leaves focus where it is.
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

        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter leaves the lot field only when the stock is tracked by batch and lot.
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter leaves the serial field for quantity only when the stock is serial
                // tracked.
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }

            }
        }

        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edit and delete controls are reset before the scan, so clearing the selection leaves
            // them disabled and the quantity box at "0".
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgiEvrak.Items.Count; i++)
            {
                if (lvListeUstBilgiEvrak.Items[i].Selected)
                {
                    // secilen kisim
                    secilenSatirID = lvListeUstBilgiEvrak.Items[i].SubItems[0].Text;
                    // Column layout of the document line list: 0 row id, 3 quantity, 6 line
                    // number, 7 movement guid, 8 extra-row guid, 9 depot order guid. Only the
                    // first selected row is read.
                    secilenSatirNo = lvListeUstBilgiEvrak.Items[i].SubItems[6].Text;
                    secilenGuid =  lvListeUstBilgiEvrak.Items[i].SubItems[7].Text;
                    secilenSthEkGuid = lvListeUstBilgiEvrak.Items[i].SubItems[8].Text;
                    secilenSubeSiparisGuid = lvListeUstBilgiEvrak.Items[i].SubItems[9].Text;
                    // float.Parse uses the current culture and throws if the quantity column text
                    // is not a number in that format.
                    secilenMiktar = float.Parse(lvListeUstBilgiEvrak.Items[i].SubItems[3].Text);

                    break;
                }
            }

            // A row id of "0" is the no-selection value, set before the loop and restored by the
            // delete handler, so editing and deleting stay disabled until a real row is picked.
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar.ToString();
                btnMiktarDegistir.Enabled = true;
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside one SQL string literal, so O'K
        /// becomes O''K. A null input is returned as null.
        /// </summary>
        private static string SqlMetniKacir(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        /// <summary>
        /// Wraps int.Parse and turns any exception, such as null, non-numeric or overflowing text,
        /// into false with the result set to 0. For example, "12" gives true and 12, and "12a"
        /// gives false and 0.
        /// </summary>
        private static bool TamSayiCevir(string deger, out int sayi)
        {
            try
            {
                sayi = int.Parse(deger);
                return true;
            }
            catch (Exception)
            {
                sayi = 0;
                return false;
            }
        }

        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            // The confirmation defaults to No, so an accidental Enter does not delete. Everything
            // after this point that touches the database runs only on Yes.
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The stock movement row is deleted first, by its guid. The order quantity update
                // and the other deletes below run only if this first statement reports success.
                bool siliniyor = ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetniKacir(secilenGuid) + "'");
                if (siliniyor)
                {
                    // The delivered quantity is reduced from its current value by the deleted line's
                    // quantity. The decimal comma is
                    // replaced with a point so the SQL text gets a numeric literal. Example: 12,5
                    // becomes 12.5.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE DEPOLAR_ARASI_SIPARISLER SET ssip_teslim_miktar=(ssip_teslim_miktar-"+secilenMiktar.ToString().Replace(",",".")+") WHERE ssip_Guid='" + SqlMetniKacir(secilenSubeSiparisGuid) + "'");

                    // The extra movement row and the device movements tied to the deleted movement
                    // guid are removed next.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI_EK WHERE sthek_Guid='" + SqlMetniKacir(secilenSthEkGuid) + "'");
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetniKacir(secilenGuid) + "'");

                    int evrakSiraNo;
                    int satirSiraNo;
                    // The && chain short-circuits, so if the document sequence or the stored line
                    // number does not parse, the address DELETE is never sent and the address
                    // error is shown. The placement row is matched on series, sequence, document
                    // type and line number.
                    bool eklendiMi = TamSayiCevir(txtEvrakSira.Text, out evrakSiraNo)
                                     && TamSayiCevir(secilenSatirNo, out satirSiraNo)
                                     && ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetniKacir(txtEvrakSeri.Text)
                                                                                              + "' AND EVRAKSIRA=" + evrakSiraNo.ToString()
                                                                                              + " AND EVRAKTIPI='" + SqlMetniKacir(evrakTipi)
                                                                                              + "' AND SIRANO=" + satirSiraNo.ToString());

                    // The message shown reflects only the address-placement step.
                    if (eklendiMi)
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


            // This reset runs after every click, confirmed or not, returning the selection fields
            // to their no-selection values. It then reloads the document detail for the current
            // tip and cins and returns to the entry tab with focus on the barcode field.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenMiktar = 0;
            secilenGuid = "";
            secilenSthEkGuid = "";
            secilenSubeSiparisGuid = "";

            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();


        }


        

      

        private void btnCE_Click(object sender, EventArgs e)
        {
            // Clears both stock search criteria.
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnArama.Focus();
            }
        }

        private void btnArama_Click(object sender, EventArgs e)
        {
            // A search needs at least one of code or name. When both are empty, both fields turn
            // red and focus returns for input.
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
                
                // The service result is read from the table named STOKARAMA. If that table is
                // absent, both lists simply stay empty.
                DataSet dsAvansParametrik = new DataSet();
                        dsAvansParametrik = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                        DataTable dtStokAramaParametrik = dsAvansParametrik.Tables["STOKARAMA"];

                        lvListeStokArama.Items.Clear();
                        // The batch/lot list is cleared too because it belonged to the previously
                        // chosen stock.
                        lvPartiLot.Items.Clear();

                        if (dtStokAramaParametrik != null)
                        {
                            for (int i = 0; i < dtStokAramaParametrik.Rows.Count; i++)
                            {
                                DataRow drowStok = dtStokAramaParametrik.Rows[i];
                                if (drowStok.RowState != DataRowState.Deleted)
                                {
                                    ListViewItem lst = new ListViewItem(drowStok["sto_kod"].ToString());
                                    lst.SubItems.Add(drowStok["sto_isim"].ToString());
                                    // The tracking mode goes into sub-item 2, where
                                    // lvListeStokArama_SelectedIndexChanged reads it.
                                    lst.SubItems.Add(drowStok["sto_detay_takip"].ToString());
                                    lvListeStokArama.Items.Add(lst);
                                }
                            }
                            // Once results are shown, the on-screen input panel is turned off so
                            // the list is not covered.
                            if (inputPanel1.Enabled)
                            {
                                inputPanel1.Enabled = false;
                            }

                        }
            }

        }

        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            // Tracking "1" and "2" load the batch/lot list for the source depot; btnDevam_Click
            // fills batch only for "1" and both batch and lot for "2". Tracking "0" and "3" need
            // no batch choice, so Continue is shown at once.
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected)
                {
                    // secilen kisim
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        PartiLotListesi(secilenStokKodu);
                    }
                    else if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Lists the batches and lots of the given stock held in the current source depot, read
        /// from the PARTILOT table. Expiry dates are shown as dd-MM-yyyy. Rows marked deleted are
        /// skipped.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet dsPartiLot = new DataSet();
            dsPartiLot = ws.PartiLotListesi(stokKodu,islemYapilanDepoNo.ToString());
            DataTable dtPartiLot = dsPartiLot.Tables["PARTILOT"];


            lvPartiLot.Items.Clear();
            if (dtPartiLot != null)
            {
                for (int i = 0; i < dtPartiLot.Rows.Count; i++)
                {
                    DataRow drowPartiLot = dtPartiLot.Rows[i];
                    if (drowPartiLot.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lst2 = new ListViewItem(drowPartiLot["pl_partikodu"].ToString());
                        lst2.SubItems.Add(drowPartiLot["pl_lotno"].ToString());
                        lst2.SubItems.Add(String.Format("{0:dd-MM-yyyy}", drowPartiLot["pl_son_kullanim_tar"]));
                        lvPartiLot.Items.Add(lst2);
                    }
                }
            }
        }

        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            // Batch code and lot number are taken from the first selected row. Continue appears
            // once either of them is non-empty.
            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected)
                {
                    // secilen kisim
                    secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
                    break;
                }
            }
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }

        }

        private void btnDevam_Click(object sender, EventArgs e)
        {
            // Nothing happens without a chosen stock. EvrakBaslangicDegerleri resets the entry
            // state first, then the stock code is entered and an Enter is simulated so the normal
            // lookup runs as if typed.
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 1;
                // Tracking "0" goes straight to quantity. "1" fills the batch and forces lot "0",
                // and "2" fills both batch and lot. For "3" only the lookup and tab switch happen.
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if(secilenDetayTakip == "1")
                {  
                    txtPartiKodu.Text = secilenPartiKodu;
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

            // The stock, batch and lot choice is cleared in every case, so the next Continue needs
            // a fresh pick from the lists.
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty series keeps focus in place; otherwise the text is selected and focus
                // moves on to the sequence field.
                if(txtEvrakSeri.Text == "")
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

        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A non-empty sequence on Enter calls the new-document handler directly, then
                // parks focus on its button.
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

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            // With the virtual keyboard setting on, the system input panel is switched off and
            // focus moves to the search button. The current text is then handed to the keyboard
            // dialog through its static yazilanYazi, together with the target text box and the
            // search button. Without that setting, the system input panel is enabled instead.
            if (frmTerminalGiris.sanalKlavye)
            {

                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();

                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve tKlayve = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                tKlayve.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            // Same virtual keyboard handling as the stock code search, applied to the stock name
            // field.
            if (frmTerminalGiris.sanalKlavye)
            {

                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();

                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve tKlayve = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                tKlayve.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            // These fields only switch the system input panel on; they never open the virtual
            // keyboard dialog.
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void frmTerminalKontrolluDepolarArasiSevkUretim_Closed(object sender, EventArgs e)
        {
            // The document kind values are set to -1 when the form closes.
            gelenTip = -1;
            gelenCins = -1;
        }

        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            // An empty series returns focus to the field. Otherwise the service computes the next
            // number from the series and the document kind, type, normal/return flag and document
            // type.
            if(txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                int sonEvrakNo = 1;
                // The initial 1 is always overwritten by the service answer.
                sonEvrakNo = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip);
                txtEvrakSira.Text = sonEvrakNo.ToString();

                // The simulated Enter in the sequence field starts a new document with this
                // number.
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }

        }

        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            // Label printing opens when either the label printing permission or the supervisor
            // flag equals 1.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frmEtiketBasma = new frmTerminalEtiketBasim();

                frmEtiketBasma.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void lblSatirSil_ParentChanged(object sender, EventArgs e)
        {

        }

        private void cmbDepoGonderecek_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The target depot is parsed the same way as the source, from the text before ';'.
            // When addresses default to the depot number, the target address becomes that number,
            // for example "7".
            string gelenDepo = cmbHedefDepo.Text;
            string[] gelenDizi = gelenDepo.Split(';');
            string iYDN = gelenDizi[0];
            islemYapilacakHedefDepo = int.Parse(iYDN);

            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtHedefAdresKodu.Text = islemYapilacakHedefDepo.ToString();
            }
        }

        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {

            // A stock must already have been found by the entry lookup, and the dynamic depot
            // system must be active.
            if (!stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
            }
            else
            {
                if (frmTerminalGiris.dinamikDepoAktif && stokBulundumu)
                {
                    // The stock code is copied and the address cleared, then the stock-based
                    // listing runs through the simulated Enter before the address tab, index 5, is
                    // shown.
                    txtDinamikDepoStokKodu.Text = txtStokKodu.Text;
                    txtDinamikDepoAdresKodu.Text = "";
                    txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
                    tabControl1.SelectedIndex = 5;
                }
                else
                {
                    MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
                }
            }
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            // Selecting all barcode text on focus lets the next scan replace the previous value.
            txtBarkod.SelectAll();
        }

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
        }

        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {
        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {
           
        }

        private void btnDinamikDepodaGoster2_Click(object sender, EventArgs e)
        {
            // Needs a stock from the control list. The stock-location form reads its inputs from
            // static fields, so they are set before the form is built.
            if (secilenStokKodu == "")
            {
                MessageBox.Show("Ürün seçiniz!");
            }
            else
            {
                if (frmTerminalGiris.dinamikDepoAktif && secilenStokKodu != "")
                {
                    WS.DinamikDepo.frmTerminalStokNerede.gelenStokKodu = secilenStokKodu;
                    WS.DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = secilenPartiKodu;
                    // The lot number must be an integer after Terminal_Islemler.degerBosIse with
                    // "0", otherwise int.Parse throws.
                    WS.DinamikDepo.frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(secilenLotNo,"0"));
                    WS.DinamikDepo.frmTerminalStokNerede.gelenSeriNumarasi = "";

                    WS.DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();             
                    WS.DinamikDepo.frmTerminalStokNerede stkNerede = new WS.DinamikDepo.frmTerminalStokNerede();
                    stkNerede.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
                }
            }
        }

        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
           
        }

        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty address keeps focus. A non-empty one is checked against the current source
            // depot, and only a known address lists its contents and moves focus to the source
            // address field. An unknown address is selected for retyping.
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoAdresKodu.Text == "")
                {
                    txtDinamikDepoAdresKodu.Focus();
                }
                else
                {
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
        }


        private void txtDinamikDepoStokKodu_KeyDown_1(object sender, KeyEventArgs e)
        {
            // A non-empty stock code lists every address in the source depot holding that stock,
            // then moves focus to the source address field.
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoStokKodu.Text == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                }
                else
                {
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
        }


        /// <summary>
        /// Fills lvListeAdres from the first returned table with batch, lot, expiry, address,
        /// quantity and barcode columns, skipping rows marked deleted.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            DataSet dsNedenGelsin = new DataSet();

            // An empty lot field is set to "0" before the query.
            if (txtLotNo.Text == "")
                txtLotNo.Text = "0";

            // The listing uses the dynamic-depot address field that was just validated.
            dsNedenGelsin = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());

            DataTable dTable = dsNedenGelsin.Tables[0];

            lvListeAdres.Items.Clear();

            if (dTable != null)
            {
                for (int i = 0; i < dTable.Rows.Count; i++)
                {
                    DataRow drow = dTable.Rows[i];
                    if (drow.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lst = new ListViewItem(drow["PARTIKODU"].ToString());
                        lst.SubItems.Add(drow["LOTNO"].ToString());                        
                        lst.SubItems.Add(String.Format("{0:dd-MM-yyyy}",drow["SKT"]));
                        lst.SubItems.Add(drow["ADRESKODU"].ToString());

                        lst.SubItems.Add(drow["AdrestekiMiktar"].ToString());
                        lst.SubItems.Add(drow["BARKODTEK"].ToString());
                        lvListeAdres.Items.Add(lst);


                    }

                }

            }
        }


        /// <summary>
        /// Same columns as the address listing, but keyed by stock code across all addresses of the
        /// source depot. Both methods share lvListeAdres, so whichever ran last is the one on
        /// screen.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet dsNedenGelsin = new DataSet();

            if (txtLotNo.Text == "")
                txtLotNo.Text = "0";

            dsNedenGelsin = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());

            DataTable dTable = dsNedenGelsin.Tables[0];

            lvListeAdres.Items.Clear();

            if (dTable != null)
            {
                for (int i = 0; i < dTable.Rows.Count; i++)
                {
                    DataRow drow = dTable.Rows[i];
                    if (drow.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lst = new ListViewItem(drow["PARTIKODU"].ToString());
                        lst.SubItems.Add(drow["LOTNO"].ToString());                        
                        lst.SubItems.Add(String.Format("{0:dd-MM-yyyy}", drow["SKT"]));
                        lst.SubItems.Add(drow["ADRESKODU"].ToString());
                        lst.SubItems.Add(drow["AdrestekiMiktar"].ToString());
                        lst.SubItems.Add(drow["BARKODTEK"].ToString());
                        lvListeAdres.Items.Add(lst);


                    }

                }

            }
        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            // Toggles the system input panel on each click.
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        private void lvListeUstBilgiKontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The location button is hidden first and shown only when a stock code is set.
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeUstBilgiKontrol.Items.Count; i++)
            {
                if (lvListeUstBilgiKontrol.Items[i].Selected)
                {
                    // secilen kisim
                    secilenStokKodu = lvListeUstBilgiKontrol.Items[i].SubItems[1].Text;
                    secilenPartiKodu = "";
                    secilenLotNo = "0";
                    break;
                }
            }
                if (secilenStokKodu != "")
                {
                    btnDinamikDepodaGosterKontrol.Visible = true;
                }
           
        }
    }

}
