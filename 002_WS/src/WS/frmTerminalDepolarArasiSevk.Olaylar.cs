/*
 * Event handlers for a terminal form that moves stock from a source depot, picked in
 * cmbKaynakDepo, to a target depot, picked in cmbHedefDepo. Choosing the source depot drives the
 * setup: it sets islemYapilanDepoNo, the FIFO fields, the document series and next number, and the
 * mandatory unique-label flag, then starts a new document through btnYeniFis_Click. The other
 * handlers read that shared form state, and the secilen* selection fields carry picks from one
 * list to the next step. Data comes from the ws service as DataSets and is copied row by row into
 * ListViews, while most Enter-key handlers only move focus along the entry sequence.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalDepolarArasiSevk : Form
    {
        #region BUTTON
        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }
        #endregion

        #region COMBO
        /// <summary>
        /// Only the part before the first ';' is parsed, so "12;A" gives target depot 12. Text with
        /// no ';' leaves islemYapilacakHedefDepo at its previous value, and a non-numeric prefix
        /// makes int.Parse throw.
        /// </summary>
        private void cmbHedefDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string a = cmbHedefDepo.Text;
            string[] hedefDepoyus = a.Split(';');
            if (hedefDepoyus.Length > 1)
            {
                string depoCom = hedefDepoyus[0];
                islemYapilacakHedefDepo = int.Parse(depoCom);
            }
            // This runs even when nothing was parsed, so the target address box can get the depot
            // number left from an earlier selection.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtHedefAdresKodu.Text = islemYapilacakHedefDepo.ToString();
            }
        }
        /// <summary>
        /// On Enter the cursor moves to the target address once a stock has been found, and
        /// otherwise goes back to the barcode box. The parameter reload uses the source depot
        /// number, not the target one.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                 if (frmTerminalGiris.dinamikDepoAktif == true)
                 {
                    Terminal_Islemler.UEParametreleriniYukleDAT(islemYapilanDepoNo.ToString()); 
                 }
                if (stokBulundumu == true)
                {
                    txtHedefAdresKodu.SelectAll();
                    txtHedefAdresKodu.Focus();
                }
                else
                {
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                }                
            }            
        }
        #endregion
        #region TEXT
        /// <summary>
        /// The next field depends on the stock's tracking type: party-only goes straight to
        /// quantity, and party-and-lot goes to the lot box first. For any other tracking type,
        /// Enter leaves the focus where it is.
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
        /// Enter moves on to quantity only under party-and-lot tracking, the one mode in which the
        /// lot box is part of the sequence.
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
        /// For any tracking type other than serial, Enter in this box does nothing.
        /// </summary>
        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI) // Seri takipte direkt miktar girinceye geçecek
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }
        #endregion
        #region LIST VIEW
        /// <summary>
        /// Clears the selection and hides the delete and change-quantity controls first, so a
        /// deselect leaves them disabled. The list columns are read by fixed index: 0 row ID, 1
        /// stock code, 3 quantity, 6 row number and 7 GUID. These indexes must match the column
        /// layout of whatever fills lvListeUstBilgi.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenMiktar = "0";
            secilenSatirID = "0";
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;

            // Only the first selected item is used, because of the break. secilenStokKodu is not
            // reset before the loop, so it keeps its old value when nothing is selected.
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
            // secilenSatirID is reset to "0" before the loop, so "0" is the
            // marker for "no deletable row"; it is set back to "0" after a delete.
            if (secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
                btnMiktarDegistir.Enabled = true;
                txtYeniMiktar.Text = secilenMiktar;
            }
        }
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, so "a'b"
        /// becomes "a''b". A null value becomes an empty string.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            if (deger == null) return "";
            return deger.Replace("'", "''");
        }
        /// <summary>
        /// After confirmation the deletes run in a fixed order. First the stock movement row is
        /// removed by its GUID. Then the device movements with the same master GUID are removed,
        /// and that result is not checked. Last, the address placement row is removed by document
        /// series, sequence, type and row number. The last two run only when the first delete
        /// succeeds, and only the first and last decide which message is shown.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid=N'" + SqlMetin(secilenGuid) + "'"))
                {
                    // Cihaz Hareketlerini de Sil

                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetin(secilenGuid) + "'");

                    // The address row is matched on the current text of txtEvrakSeri and
                    // txtEvrakSira, so those boxes must still show the document that the selected
                    // row belongs to.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetin(txtEvrakSeri.Text) +
                    "' AND EVRAKSIRA='" + SqlMetin(txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlMetin(evrakTipi) + "' AND SIRANO='" + SqlMetin(secilenSatirNo) + "'"))
                    {
                        MessageBox.Show("Satır Silindi");
                    }
                    else
                    {
                        MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            // This reset runs whether the user answered Yes or No and whatever the deletes
            // returned. It clears the markers so the delete controls stay hidden until a new row
            // is selected, reloads the details with EvrakDetayYukle(tip, cins) and returns to tab
            // 1.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }
        #endregion
        #region STOK LISTESI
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
        /// A search needs a stock code, a name, or both. With both empty the boxes turn red and no
        /// query is made. Results come from the "STOKARAMA" table and fill three columns: code,
        /// name and tracking type. Index 2 is read back when a search row is selected.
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
                // The empty DataSet is replaced right away by the one the service returns.
                DataSet myDataSet = new DataSet();
                myDataSet = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable dt = myDataSet.Tables["STOKARAMA"];
                // Both lists are cleared before the null check, so a missing result table leaves
                // them empty instead of showing the old results.
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (dt == null) return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    // Rows in the Deleted state are skipped, because reading a field of a deleted
                    // DataRow throws.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem eleman = new ListViewItem(dr["sto_kod"].ToString());
                        eleman.SubItems.Add(dr["sto_isim"].ToString());
                        eleman.SubItems.Add(dr["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(eleman);
                    }
                }
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Tracking type "1" or "2" loads the party/lot list, and btnDevam appears only after a lot
        /// is chosen there. Types "0" and "3" show btnDevam at once. Any other value shows neither.
        /// btnDevam is never hidden here, so it may still be visible from an earlier pick.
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
        /// <summary>
        /// Lists the parties and lots of the stock that are held in the source depot,
        /// islemYapilanDepoNo, with their quantities. The expiry date is written as two-digit day
        /// and month and four-digit year, joined by dashes. A DBNull date formats as an empty
        /// string.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet myDataSet = new DataSet();
            myDataSet = ws.PartiLotListesiMiktarli(stokKodu, islemYapilanDepoNo);
            DataTable dt = myDataSet.Tables["PARTILOTMIKTARLI"];
            lvPartiLot.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem eleman = new ListViewItem(dr["pl_partikodu"].ToString());
                    eleman.SubItems.Add(dr["pl_lotno"].ToString());
                    eleman.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));
                    eleman.SubItems.Add(dr["PartiLotMiktar"].ToString());
                    lvPartiLot.Items.Add(eleman);
                }
            }
        }
        /// <summary>
        /// Takes the first selected lot's party and lot number. btnDevam is shown if either one is
        /// non-empty. With nothing selected, the fields keep their earlier values and the check
        /// uses those.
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
        /// When the depot needs unique labels to be scanned, manual picking from the lists is
        /// refused. Otherwise the document entry is reset and the chosen stock goes through the
        /// same lookup as a typed code. After that, the party and lot are filled in by tracking
        /// type: "0" gets neither, "1" gets the party with lot "0", and "2" gets both. Type "3"
        /// gets only the stock lookup.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU == true)
            {
                MessageBox.Show("Unique Etiket Okutmadan Elle manuel seçim yapamazsınız.");
            }
            else
            {
                if (secilenStokKodu != "")
                {
                    EvrakBaslangicDegerleri();
                    txtStokKodu.Text = secilenStokKodu;
                    // Calls the handler directly with a synthetic Enter, which runs the stock
                    // lookup exactly as the keyboard path does. The party and lot boxes are filled
                    // only after this call returns.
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
                // The stock, party and lot picks are cleared so the next pick starts empty.
                // secilenDetayTakip is left unchanged.
                secilenStokKodu = "";
                secilenPartiKodu = "";
                secilenLotNo = "";
            }
        }
        #endregion

        #region DAT - BELGE NO
        /// <summary>
        /// An empty series keeps the focus in the series box, and a filled one passes it to the
        /// sequence box.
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
        /// A filled sequence number starts a new document through btnYeniFis_Click and then puts
        /// the focus on that button. An empty one keeps the focus in place.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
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
        #endregion

        #region INPUT PANEL
        /// <summary>
        /// With the on-screen keyboard setting, the system input panel is turned off. The focus
        /// then moves to btnArama and the keyboard dialog opens modally with the box's current
        /// text, the box and the search button. Without that setting, the system input panel is
        /// turned on instead.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus(); // Focusun sistemde kalması için
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve f = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                f.ShowDialog();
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
        /// Same flow as the stock code search box, but for the name search box.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus(); // Focusun sistemde kalması için
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve f = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                f.ShowDialog();
            }
            else
            {
                if (inputPanel1.Enabled == false)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }
        private void txtCariKodu_GotFocus(object sender, EventArgs e) // Carinin içeri düşmemesi sebebi ile klavye açıldı
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }
        private void txtUnvan_GotFocus(object sender, EventArgs e) // Carinin içeri düşmemesi sebebi ile klavye açıldı
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Resets gelenTip and gelenCins to -1 when the form closes. These values are passed to the
        /// ws document-number and series queries.
        /// </summary>
        private void frmTerminalDepolarArasiSevk_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }
        /// <summary>
        /// Leaving an empty series box pulls the focus back to it. Otherwise the last waybill
        /// number for that series and the gelen* values is written into the sequence box unchanged.
        /// A synthetic Enter then starts a new document through txtEvrakSira_KeyDown.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }
        /// <summary>
        /// Opens the label printing form modally if either the label-printing right or the
        /// supervisor right equals 1.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim f = new frmTerminalEtiketBasim();
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }
        private void lblSatirSil_ParentChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Parses the source depot from text like "12;A", which gives 12, then sets up the form in
        /// order. It sets the FIFO fields and the default address, then the document series, which
        /// must be set before the next number is read from txtEvrakSeri.Text. After that come the
        /// date and the unique-label flag. Last, it starts a new document, loads printers and
        /// unlocks the header.
        /// </summary>
        private void cmbKaynakDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string a = cmbKaynakDepo.Text;
            string[] satisFiyatlariyus = a.Split(';');
            if (satisFiyatlariyus.Length > 1)
            {
                string depoCom = satisFiyatlariyus[0];
                islemYapilanDepoNo = int.Parse(depoCom);
            }
            // KAYNAK DEPODA FIFO VAR MI?
            string depoT = ws.depodaUgulanacakDepoTipiDAT(islemYapilanDepoNo.ToString());
            // Any non-empty depot type returned for the source depot marks FIFO as active and
            // keeps that type in fifoTipi. An empty string turns FIFO off.
            if (depoT != "")
            {
                fifoVarmi = true;
                fifoTipi = depoT;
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
            // KAYNAK OLAN IDEKI SERI NO AYARLAMALARI
            string EvrakDatSeri = "";
            // Picks the series. If a prefix is set, it is the prefix plus the user name in either
            // mode. Without a prefix, the per-terminal setting gives "M" plus the terminal number,
            // and otherwise the last series used in stock movements is taken.
            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    EvrakDatSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else EvrakDatSeri = "M" + frmTerminalGiris.terminalNo;
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    EvrakDatSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else EvrakDatSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            }
            // DAT SERI NO VARMI
            string datSEri = ws.parametreDegerOku("DATSERI", islemYapilanDepoNo.ToString());
            // A DATSERI parameter for the depot overrides every earlier choice. For example, "D"
            // with terminal 3 gives "D3".
            if (datSEri != "")
            {
                EvrakDatSeri = datSEri + frmTerminalGiris.terminalNo;
            }
            // If nothing produced a series, for example when the last-series query returned empty,
            // it falls back to "M" plus the terminal number, so terminal 3 gives "M3".
            if (EvrakDatSeri == "")
            {
                EvrakDatSeri = "M" + frmTerminalGiris.terminalNo;
            }
            txtEvrakSeri.Text = EvrakDatSeri;
            // The next sequence number is the last number for this series, type and depot plus
            // one, so a last value of 41 gives 42.
            int mkolSonEvrakNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = mkolSonEvrakNo.ToString();
            dtEvrakTarihi.Value = DateTime.Today;
            // DEPO SEVK STOK UNIQUE ETIKET OKUTMA ZORUNLU MU
            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU.ToString(), islemYapilanDepoNo.ToString()) == "E")
            {
                // Only the exact value "E" turns the mandatory-label flag on. Any other value,
                // including an empty one, turns it off.
                DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU = true;
            }
            else
            {
                DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU = false;
            }
            // The new document is started with this combo's sender and arguments, so the series
            // and number set just above are in place first.
            btnYeniFis_Click(sender, e);
            Yazicilar();
            YazicilarRAFETIKETI();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// A stock must have been read first. If the dynamic depot feature is active, the stock
        /// code is copied, the address box is cleared, and the list of addresses holding that stock
        /// is loaded through a synthetic Enter. Tab 4 is then shown. The button is hidden while
        /// this runs and shown again at the end.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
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
        /// Selecting all on focus makes a new scan or typed barcode replace the old text instead of
        /// being added to it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }
        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {
        }
        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {
        }
        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
        }
        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {
        }
        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
        }
        private void txtDinamikDepoAdresKodu_KeyDown_1(object sender, KeyEventArgs e)
        {

        }
        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Turns the system input panel on or off each time this is clicked.
        /// </summary>
        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            else inputPanel1.Enabled = true;
        }
        /// <summary>
        /// With a stock code entered, Enter lists the depot addresses that hold that stock and
        /// moves the focus to txtAdresKodu. An empty box keeps the focus.
        /// </summary>
        private void txtDinamikDepoStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoStokKodu.Text == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                }
                else if (txtDinamikDepoStokKodu.Text != "")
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
        /// The typed address is checked against the source depot with ws.AdresKoduVarmi. A known
        /// address lists its contents and moves the focus to txtAdresKodu. An unknown one is
        /// selected so it can be typed again.
        /// </summary>
        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoAdresKodu.Text == "")
                {
                    txtDinamikDepoAdresKodu.Focus();
                }
                else if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString()) == true)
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
        /// Lists what is stored at one address of the source depot and sets an empty lot box to "0"
        /// first. With mandatory unique labels, the per-label query fills the sixth column from
        /// BARKODTEK. Otherwise the cumulative query is used and that column is blank, so each item
        /// always has six columns.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            DataSet myDataSetFIFOAdres = new DataSet();
            if (txtLotNo.Text == "") txtLotNo.Text = "0";
            if (DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU == true)
            {
                myDataSetFIFOAdres = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            }
            else
            {
                myDataSetFIFOAdres = ws.StokDinamikDepoAdresteNelerVarKimulatif(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            }
            DataTable dt = myDataSetFIFOAdres.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem eleman = new ListViewItem(dr["PARTIKODU"].ToString());
                    eleman.SubItems.Add(dr["LOTNO"].ToString());
                    eleman.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["SKT"]));
                    eleman.SubItems.Add(dr["ADRESKODU"].ToString());
                    eleman.SubItems.Add(dr["AdrestekiMiktar"].ToString());
                    if (DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU == true)
                    {
                        eleman.SubItems.Add(dr["BARKODTEK"].ToString());
                    }
                    else eleman.SubItems.Add("");
                    lvListeAdres.Items.Add(eleman);

                }
            }
        }
        /// <summary>
        /// Lists every address in the source depot that holds the entered stock code. It uses the
        /// same per-label or cumulative choice and the same six columns as the address listing:
        /// party, lot, expiry, address, quantity and label.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet myDataSetFIFOAdres = new DataSet();
            if (txtLotNo.Text == "") txtLotNo.Text = "0";
            if (DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU == true)
            {
                myDataSetFIFOAdres = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
            }
            else
            {
                myDataSetFIFOAdres = ws.StokDinamikDepoHangiAdreslerdeKimulatif(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
            }
            DataTable dt = myDataSetFIFOAdres.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem eleman = new ListViewItem(dr["PARTIKODU"].ToString());
                    eleman.SubItems.Add(dr["LOTNO"].ToString());
                    eleman.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["SKT"]));
                    eleman.SubItems.Add(dr["ADRESKODU"].ToString());
                    eleman.SubItems.Add(dr["AdrestekiMiktar"].ToString());
                    if (DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU == true)
                    {
                        eleman.SubItems.Add(dr["BARKODTEK"].ToString());
                    }
                    else eleman.SubItems.Add("");
                    lvListeAdres.Items.Add(eleman);

                }
            }
        }

    }
}
