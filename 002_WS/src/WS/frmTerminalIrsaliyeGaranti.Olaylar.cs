/*
 * Event handlers for a handheld-terminal document form. They add or delete scanned lines, set the
 * warehouse and document series and sequence, and move focus through the entry fields on Enter.
 * They also show and delete the selected document line, and run the stock and customer searches
 * that feed values back into the entry tabs. The handlers share form fields such as
 * islemYapilanDepoNo, secilenSatirID, secilenGuid, secilenStokKodu, secilenPartiKodu and
 * secilenMusteriKodu, which one handler sets and a later one reads and clears. All database work
 * goes through the ws service object. Tab 1 holds line entry, tab 0 holds the customer code, and
 * tab 4 is customer search.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;

namespace WS
{
    public partial class frmTerminalIrsaliyeGaranti : Form
    {
        #region Ekle

        /// <summary>
        /// Garanti giriş işlemleri..
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            // With the delete box unchecked, the button adds the scanned line through Ekle.
            // Otherwise it asks first, and MessageBoxDefaultButton.Button2 makes No the default,
            // so a stray Enter does not delete.
            if (chkSil.Checked == false)
            {
                Ekle();
            }
            else
            {
                if (MessageBox.Show("Okutulan Barkod Tek satırı silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Only lines recognised as unique labels (uniqueEtiketMi) can be removed from
                    // this button. Any other barcode just shows a warning and nothing is deleted.
                    if (uniqueEtiketMi == true)
                    {
                        // The barcode and every document key (series, sequence, document type,
                        // in/out type, warehouse, incoming type, kind and document type) go to the
                        // service so it can target that one line. The entry is then reset with
                        // EvrakBaslangicDegerleri.
                        ws.BarkodTekSil(txtBarkod.Text, evrakTipi, txtEvrakSeri.Text, txtEvrakSira.Text, girisCikisTipi, islemYapilanDepoNo, gelenTip, gelenCins, gelenEvrakTip);
                        EvrakBaslangicDegerleri();
                    }
                    else
                        MessageBox.Show("Buradan sadece Unique etiket Silinme işlemi yapılabilir.");
                }
            }
            // Focus goes back to the barcode box in every branch, ready for the next scan.
            txtBarkod.Focus();
        }

        #endregion
        
        #region  Ayarlamalar..

        /// <summary>
        /// Warehouse combo items are text with the warehouse number before the first ';'. For
        /// "3;Main", islemYapilanDepoNo becomes 3. int.Parse throws if that part is not numeric.
        /// The number must be set first because every service call below uses it.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] veriler = cmbDepo.Text.Split(';');
            string depoNofarki = veriler[0];
            islemYapilanDepoNo = int.Parse(depoNofarki);

            // When the login setting asks for it, the address code defaults to the warehouse
            // number, e.g. "3".
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }

            string depodaUgulanacakDepoTipiIrsaliye = ws.depodaUgulanacakDepoTipiIrsaliye(islemYapilanDepoNo.ToString());
            // A non-empty depot type from the service turns FIFO on and keeps that type. An empty
            // answer clears both fields, so the previous warehouse's FIFO setting does not carry
            // over.
            if (depodaUgulanacakDepoTipiIrsaliye != "")
            {
                fifoVarmi = true;
                fifoTipi = depodaUgulanacakDepoTipiIrsaliye;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }

            Yazicilar();
            YazicilarStok();

            // Effective series choice: a configured prefix plus the user name wins whenever
            // EVRAKSERIONEK is set (prefix "X", user "u1" gives "Xu1"). Otherwise the per-terminal
            // flag gives "M" plus the terminal number (terminal 5 gives "M5"). Otherwise the
            // service's last used series is taken, except that out ("C") documents use the default
            // exit series when one is configured.
            string sonEvraklar = "";
            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    sonEvraklar = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    sonEvraklar = "M" + frmTerminalGiris.terminalNo;
                }
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    sonEvraklar = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    if (frmTerminalGiris.seriNoElterminalineGoremi == true)
                        sonEvraklar = "M" + frmTerminalGiris.terminalNo;
                    else
                    {
                        if (frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI == "")
                            sonEvraklar = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                        else
                        {
                            if (girisCikisTipi == "C")
                            {
                                sonEvraklar = frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI;
                            }
                            else
                            {
                                sonEvraklar = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                            }
                        }
                    }
                }
            }

            // The sequence is fetched only after the series box is filled, because the next number
            // depends on the series and gelenEvrakTip.
            txtEvrakSeri.Text = sonEvraklar;
            int StokhamrEvraSira = 0;
            StokhamrEvraSira = ws.SonStokHarEvrakNoEvrakTip(txtEvrakSeri.Text, gelenEvrakTip);
            txtEvrakSira.Text = StokhamrEvraSira.ToString();
        }

        #endregion

        #region Adres den Enter tuşu..

        /// <summary>
        /// Enter in the address box reloads the UE parameters first when dynamic depots are active.
        /// It adds the line only if a stock was already found. Otherwise the barcode text is
        /// selected so the next scan replaces it.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (frmTerminalGiris.dinamikDepoAktif == true)
                {
                    Terminal_Islemler.UEParametreleriniYukle();
                }
                if (stokBulundumu == true)
                    Ekle();
                else
                {
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                }
            }
        }

        #endregion
        #region Stoktan Enter Tuşu..

        /// <summary>
        /// Where Enter goes from the parti box depends on the stock's detail tracking. Parti-only
        /// tracking goes to quantity, and parti-plus-lot tracking goes to the lot box. Any other
        /// tracking leaves focus where it is.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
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
        /// <summary>
        /// The lot box only moves on to quantity under parti-plus-lot tracking.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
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
        /// The serial box only moves on to quantity under serial tracking.
        /// </summary>
        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        #endregion

        #region Üst Bilgi Liste Seçim..

        /// <summary>
        /// The selection state is reset before scanning the list, so a cleared selection leaves the
        /// quantity button disabled and the delete controls hidden. secilenSatirID "0" means
        /// nothing is selected.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    // Columns 0, 1 and 3 to 7 of the row are copied (id, stock code, quantity,
                    // parti, lot, line number, guid). Column 2 is not read here.
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenPartiKodu = lvListeUstBilgi.Items[i].SubItems[4].Text;
                    secilenLotNo = lvListeUstBilgi.Items[i].SubItems[5].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    // The label count goes back to 1 for each newly selected line.
                    txtEtiketMiktari.Text = "1";
                    break;
                }
            }
            // The id taken from column 0 decides whether the quantity edit and the delete controls
            // are offered.
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar;
                btnMiktarDegistir.Enabled = true;
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// The action depends on adresYerlesimKaydet. When it is false, the selected line is
        /// deleted from the database after confirmation. When it is true, the address placement
        /// form opens for the selected stock. Both paths then clear the selection, reload the
        /// details and return to tab 1.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if(frmTerminalGiris.adresYerlesimKaydet==false)
            {
                if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The guid is placed inside quoted SQL text, so any single quote is doubled to
                    // keep it inside the literal. A null guid becomes an empty string.
                    string guidSql = (secilenGuid ?? "").Replace("'", "''");
                    string execSipMiktar = "";
                    // The batch reads the order guid linked to the movement, deletes the movement,
                    // and then sets the order's delivered quantity to the sum of its remaining
                    // movements. The order link must be read before the DELETE, because the row
                    // holding it is gone afterwards. Example: movements of 5 and 3 for one order,
                    // deleting the 3 leaves sip_teslim_miktar = 5, and if none remain ISNULL gives
                    // 0.
                    execSipMiktar =  "--sipariş miktarını guncelle\r\n";
                    execSipMiktar +=    "declare @sth_Guid nvarchar(50)\r\n";
                    execSipMiktar += "DECLARE @sip_Guid nvarchar(50)\r\n";
                    execSipMiktar += "declare @sth_miktar float " + " ";
                    execSipMiktar += " set @sth_Guid='" + guidSql + "'";
                    execSipMiktar += " set @sth_miktar=0  \r\n";
                    execSipMiktar += "select @sip_Guid=sth_sip_uid from STOK_HAREKETLERI where sth_Guid=@sth_Guid\r\n";
                    execSipMiktar += "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid=@sth_Guid\r\n";
                    execSipMiktar +=    "\r\n";
                    // The recalculation runs only when the deleted movement carried an order link.
                    execSipMiktar +=    "if @sip_Guid<>'''' and @sip_Guid IS NOT NULL\r\n";
                    execSipMiktar +=    "BEGIN\r\n";
                    execSipMiktar +=        "\tselect @sth_miktar=ISNULL(sum(sth_miktar),0) FROM STOK_HAREKETLERI where sth_sip_uid=@sip_Guid\r\n";
                    execSipMiktar +=        "\tupdate SIPARISLER SET sip_teslim_miktar=@sth_miktar where sip_Guid=@sip_Guid\r\n";
                    execSipMiktar +="END";
                    // Only the first batch's result decides whether the device and address rows
                    // are touched. If it fails, neither is touched and the line-not-deleted
                    // message is shown.
                    bool SqlCalistir = ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, execSipMiktar);
                    if (SqlCalistir == true)
                    {
                        // Device movement rows are found by their master uid, which is the deleted
                        // line's guid. This call's result is not checked.
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi,frmTerminalGiris.sifre,"delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + guidSql + "'");
                        // The address placement row is matched on document series, sequence, type,
                        // warehouse and the selected line number (SIRANO). Text values have their
                        // quotes doubled like the guid.
                        SqlCalistir = ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + txtEvrakSeri.Text.Replace("'", "''") + "' AND EVRAKSIRA='" + txtEvrakSira.Text.Replace("'", "''") + "' AND EVRAKTIPI='" + evrakTipi + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO='" + (secilenSatirNo ?? "").Replace("'", "''") + "'");
                        if (SqlCalistir == true)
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
            }
            else
            {
                // The placement form takes its inputs through static fields, so they must be set
                // before it is constructed. It opens only when the document has at least one line.
                // secilenStokKodu holds whichever stock was chosen last, from this list or from
                // the stock search.
                if (lvListeUstBilgi.Items.Count > 0)
                {
                    frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                    frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                    frmTerminalAdresYerlesim.normalIade = normalIade;
                    frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                    frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                    frmTerminalAdresYerlesim.stokKodu = secilenStokKodu;

                    frmTerminalAdresYerlesim frmAdresYerlesim = new frmTerminalAdresYerlesim();
                    frmAdresYerlesim.ShowDialog();
                }
            }
            // Clearing the selection here hides the delete controls until a line is chosen again.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            // The details are reloaded so the list reflects the deletion or placement just done.
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        #endregion
        #region Stok Listesi..

        private void btnCE_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// At least one of code or name is required. Empty boxes turn red, and a valid search turns
        /// both green.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
            }
            else
            {
                txtStokKoduArama.BackColor = Color.LightGreen;
                txtStokAdiArama.BackColor = Color.LightGreen;

                DataSet dsStokListe = new DataSet();

                // Both result lists are cleared before the null check, so a reply without a
                // STOKARAMA table leaves them empty. Deleted rows are skipped.
                dsStokListe = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable dtStokListe = dsStokListe.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();

                if (dtStokListe == null) return;

                for (int i = 0; i < dtStokListe.Rows.Count; i++)
                {
                    DataRow row;
                    row = dtStokListe.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        ListViewItem item = new ListViewItem(row["sto_kod"].ToString());
                        item.SubItems.Add(row["sto_isim"].ToString());
                        // The third column holds the detail-tracking code that
                        // lvListeStokArama_SelectedIndexChanged reads back as subitem 2.
                        item.SubItems.Add(row["sto_detay_takip"].ToString());

                        lvListeStokArama.Items.Add(item);
                    }
                }

                // The on-screen input panel is turned off after a search so the result list is
                // visible.
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Tracking codes "1" and "2" load the parti/lot list, and Continue only appears once a
        /// parti/lot row is picked. Codes "0" and "3" show Continue at once. Any other code shows
        /// neither.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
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
                    else if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true;
                    }
                    break;
                }
            }
        }

        #endregion

        #region Parti / Lot Seçimi..

        /// <summary>
        /// Fills lvPartiLot with the parti code, lot number and expiry date (day-month-year with
        /// dashes) for the given stock in the current warehouse. A reply without a PARTILOT table
        /// leaves the list empty.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet dsPartiLot = new DataSet();

            dsPartiLot = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable dtPartiLot = dsPartiLot.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();

            if (dtPartiLot == null) return;

            for (int i = 0; i < dtPartiLot.Rows.Count; i++)
            {
                DataRow row;
                row = dtPartiLot.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(row["pl_partikodu"].ToString());
                    item.SubItems.Add(row["pl_lotno"].ToString());
                    item.SubItems.Add(string.Format("{0:dd-MM-yyyy}", row["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// The parti and lot are copied from the selected row, and Continue appears if either is
        /// non-empty. These fields are not cleared here, so values from an earlier pick stay until
        /// btnDevam_Click clears them.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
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
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Continue resets the entry, puts the chosen stock code in the box and simulates Enter on
        /// it so the usual stock lookup runs. It then switches to tab 1 and fills parti and lot by
        /// tracking code. Code "1" takes the parti with lot "0", code "2" takes both, and code "0"
        /// goes straight to quantity.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));                
                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "1")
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
            // The chosen stock, parti and lot are cleared in every case, so the next Continue
            // needs a fresh selection.
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        #endregion




        /// <summary>
        /// Enter on an empty series keeps focus there. A filled series is selected and focus moves
        /// to the sequence box.
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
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
        /// An empty sequence keeps the focus. A filled one leaves focus unchanged.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                }
            }
        }

        /// <summary>
        /// With the virtual keyboard setting, the system input panel is turned off and focus moves
        /// to the search button before the modal keyboard opens. When the dialog closes, focus does
        /// not come back to this box and raise GotFocus again. The current text goes to the
        /// keyboard through its static yazilanYazi, and the box and button are passed so it can
        /// write back.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve frmKlavye = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                frmKlavye.ShowDialog();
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
        /// Same virtual-keyboard handling as the stock code box, applied to the stock name box.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve frmKlavye = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                frmKlavye.ShowDialog();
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
        /// Same virtual-keyboard handling, for the customer code box with the customer search
        /// button as the focus target.
        /// </summary>
        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnCariAra.Focus();
                frmTerminalKlayve.yazilanYazi = txtCariKodu.Text;
                frmTerminalKlayve frmKlavye = new frmTerminalKlayve(this, txtCariKodu, btnCariAra);
                frmKlavye.ShowDialog();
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
        /// Same virtual-keyboard handling, for the customer title box.
        /// </summary>
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnCariAra.Focus();
                frmTerminalKlayve.yazilanYazi = txtUnvan.Text;
                frmTerminalKlayve frmKlavye = new frmTerminalKlayve(this, txtUnvan, btnCariAra);
                frmKlavye.ShowDialog();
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
        /// The incoming type and kind go back to -1 and the preset document numbers are emptied
        /// when the form closes, so the next opening starts without them.
        /// </summary>
        private void frmTerminalIrsaliyeGaranti_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
            sth_evrakno_seri = "";
            sth_evrakno_sira = "";
        }

        /// <summary>
        /// Leaving an empty series pulls focus back. When no preset sequence exists
        /// (sth_evrakno_sira empty), the next sequence for the typed series is fetched, then Enter
        /// on the sequence box is simulated.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                if (sth_evrakno_sira == "")
                {
                    txtEvrakSira.Text = ws.SonStokHarEvrakNoEvrakTip(txtEvrakSeri.Text, gelenEvrakTip).ToString();
                    txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                }
            }
        }

        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            // Label printing needs either the label-print right or supervisor right to equal 1.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frmEB = new frmTerminalEtiketBasim();
                frmEB.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {
            // The customer search tab opens only while the customer code can still be edited.
            if (txtMusteriKodu.Enabled == true)
            {
                tabControl1.SelectedIndex = 4;
            }
        }

        /// <summary>
        /// Enter in the title box moves on to the search button.
        /// </summary>
        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnCariAra.Focus();
            }
        }

        /// <summary>
        /// Enter in the customer code moves to the title box with its text selected.
        /// </summary>
        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtUnvan.SelectAll();
                txtUnvan.Focus();
            }
        }

        /// <summary>
        /// Clears both customer search boxes and returns focus to the code box.
        /// </summary>
        private void btnCariAramaTemizle_Click_1(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();
        }

        /// <summary>
        /// Same rule as the stock search: at least one of code or title is needed, and the
        /// empty-input case marks both red. Results come from the CARI_HESAPLAR_ARAMA table.
        /// </summary>
        private void btnCariAra_Click_1(object sender, EventArgs e)
        {
            if (txtCariKodu.Text == "" && txtUnvan.Text == "")
            {
                txtCariKodu.BackColor = Color.Red;
                txtUnvan.BackColor = Color.Red;
                txtUnvan.Focus();
            }
            else
            {
                txtCariKodu.BackColor = Color.LightGreen;
                txtUnvan.BackColor = Color.LightGreen;

                DataSet dsStokListe = new DataSet();

                dsStokListe = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);
                DataTable dtStokListe = dsStokListe.Tables["CARI_HESAPLAR_ARAMA"];
                lvListeMusteri.Items.Clear();

                if (dtStokListe == null) return;

                for (int i = 0; i < dtStokListe.Rows.Count; i++)
                {
                    DataRow row;
                    row = dtStokListe.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        ListViewItem item = new ListViewItem(row["cari_kod"].ToString());
                        // The two title parts are joined with "- ". The fourth column holds the
                        // representative code that the selection handler reads as subitem 3.
                        item.SubItems.Add(row["cari_unvan1"].ToString() + "- " + row["cari_unvan2"].ToString());
                        item.SubItems.Add(row["cari_vdaire_adi"].ToString());
                        item.SubItems.Add(row["cari_temsilci_kodu"].ToString());
                        lvListeMusteri.Items.Add(item);
                    }
                }

                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The chosen customer is applied only while the customer code is editable. The form then
        /// returns to tab 0 and clears the search boxes and lists. With no customer chosen, focus
        /// goes back to the code box.
        /// </summary>
        private void btnCariSecDevamEt_Click_1(object sender, EventArgs e)
        {
            if (secilenMusteriKodu != "")
            {
                if (txtMusteriKodu.Enabled == true)
                {
                    txtMusteriKodu.Text = secilenMusteriKodu;
                    tabControl1.SelectedIndex = 0;
                    txtCariKodu.Text = "";
                    txtUnvan.Text = "";
                    lvListeMusteri.Items.Clear();
                    lvListeAdresler.Items.Clear();
                }
            }
            else
            {
                txtCariKodu.Focus();
            }
        }

        /// <summary>
        /// Selecting a customer loads its addresses, shows Continue and keeps its representative
        /// code for the salesperson match below.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeMusteri.Items.Count; i++)
            {
                if (lvListeMusteri.Items[i].Selected == true)
                {
                    secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[0].Text;
                    cari_temsilci_kodu = lvListeMusteri.Items[i].SubItems[3].Text;
                    lvListeAdresler.Items.Clear();
                    AdresleriDoldur(secilenMusteriKodu);
                    btnCariSecDevamEt.Visible = true;
                    break;
                }
            }

            // The first salesperson entry whose text contains the representative code followed by
            // ';' is selected. Representative "P1" matches an item like "P1;Name". With no match,
            // the combo keeps its current selection.
            for (int i = 0; i < cmbPlasiyer.Items.Count; i++)
            {
                if (cmbPlasiyer.Items[i].ToString().Contains(cari_temsilci_kodu + ";") == true)
                {
                    cmbPlasiyer.SelectedIndex = i;
                    break;
                }
            }
        }
    }
}
