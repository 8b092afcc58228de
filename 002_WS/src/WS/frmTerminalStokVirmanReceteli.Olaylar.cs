/*
 * Event handlers for a handheld stock-transfer form. They pick the working warehouse, move the
 * cursor between fields on Enter, and load stock search results and parti/lot lists from the `ws`
 * service. They also update or delete a chosen document line with SQL run through
 * `ws.sqlCalistir`, and list the serials scanned for a recipe. Handlers share the form's
 * `secilen*` fields, `islemYapilanDepoNo` and the static `gelen*` values. Row deletes, row updates
 * and the serial lookup filter on `txtEvrakSeri` and `txtEvrakSira`, so the document number must
 * be filled first; the parti/lot list needs a warehouse chosen in `cmbDepo`.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Data;
using System.Drawing;


namespace WS
{
    public partial class frmTerminalStokVirmanReceteli : Form
    {
        /// <summary>
        /// Static, so these values live on the class rather than on one form instance; `evrakTipi`
        /// goes into the EVRAKTIPI filter whenever an address placement row is deleted or updated.
        /// </summary>
        public static string baslikYazisi = "", evrakTipi = "", normalIade = "", girisCikisTipi = "";
        /// <summary>
        /// A value of -1 stands for "not set"; `gelenTip` and `gelenCins` go back to -1 when the
        /// form closes. Four of these are passed to `ws.SonIrsaliyeEvrakNo` to get the next
        /// document sequence.
        /// </summary>
        public static int gelenTip = -1, gelenCins = -1, gelenEvrakTip = -1, gelenNormalIade = -1, gelenDisTicaretTuru = -1;

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each quote, so O'Neil
        /// becomes O''Neil; null gives an empty string.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Passes the text through as an unquoted SQL number only when every character is a digit.
        /// Empty text, null or any other character gives the keyword NULL instead. For example
        /// "123" stays 123, while "12a" or "-5" become NULL, since a minus sign is not a digit. A
        /// standard SQL comparison with NULL is not true, so such a filter then matches no rows.
        /// </summary>
        private static string SqlSayi(string deger)
        {
            if (string.IsNullOrEmpty(deger)) return "NULL";
            foreach (char c in deger)
            {
                if (!char.IsDigit(c)) return "NULL";
            }
            return deger;
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo text is expected as "number;rest"; only the part before the first
            // semicolon is kept and parsed, so "3;…" gives warehouse 3. `int.Parse` throws when
            // that part is not a whole number.
            string[] depoArrayi = cmbDepo.Text.Split(';');
            string depono = depoArrayi[0];
            islemYapilanDepoNo = int.Parse(depono);
            // When the login screen's setting asks for it, the address box is prefilled with the
            // warehouse number.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
        }

        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the address box adds the line, the same as pressing `btnEkle`.
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the parti box jumps to quantity when only parti is tracked, and to the
                // lot box when parti and lot are both tracked; any other tracking kind leaves
                // focus where it is.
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
                // The lot box only leads on to quantity for parti+lot tracked stock.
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
                // Enter in the serial box moves to quantity only for serial-tracked stock.
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change first clears the edit box, the button and the delete
            // controls, so losing the selection leaves nothing from the previous row.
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
                    // Column layout of the list: 0 holds the row id, 3 the quantity, 6 the row
                    // number matched against SIRANO, and 7 the movement Guid. Only the first
                    // selected row is read.
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    break;
                }
            }
            
            // A row id of "0" counts as no selection, so the delete controls stay hidden; the
            // row id and Guid are reset before the loop, so deselecting clears them.
            if (secilenSatirID != "0")
            {
                // The selected row's quantity is copied into the edit box so
                // `btnMiktarDegistir_Click` can change it.
                txtYeniMiktar.Text = secilenMiktar;
                btnMiktarDegistir.Enabled = false;
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter on the prompt does not delete.
            if ((MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
            {
                // The movement row is deleted by its Guid first; the device rows and the address
                // row are only touched when this succeeds.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetni(secilenGuid) + "'"))
                {                    
                    // Device rows linked to the deleted movement are removed next; the result of
                    // this call is not checked and does not affect the message shown.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetni(secilenGuid) + "'" );
                    // The address placement row is matched by document series, sequence, type,
                    // warehouse and row number. DEPONO is written as a quoted literal, while
                    // sequence and row number pass through `SqlSayi`.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + SqlSayi(txtEvrakSira.Text) + " AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + SqlSayi(secilenSatirNo)))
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
            // This runs whether or not the user confirmed. It clears the selection, reloads the
            // document lines with `EvrakDetayYukle(tip, cins)`, and returns to tab 1 with the
            // barcode box focused.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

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

        private void btnArama_Click(object sender, EventArgs e)
        {

            // A search needs at least one of the two fields; with both empty they turn red and no
            // call is made.
            if ((txtStokAdiArama.Text == "") && (txtStokKoduArama.Text == ""))
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
            }
            else
            {
                txtStokKoduArama.BackColor = Color.LightGreen;
                txtStokAdiArama.BackColor = Color.LightGreen;

                DataSet ds = new DataSet();
                // The empty DataSet made above is replaced by the service result. Both lists are
                // cleared before the null check, so a missing STOKARAMA table leaves them empty.
                ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable dt = ds.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (dt == null) return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem eleman = new ListViewItem(dr["sto_kod"].ToString());
                        eleman.SubItems.Add(dr["sto_isim"].ToString());
                        // The third column keeps the tracking kind, which
                        // `lvListeStokArama_SelectedIndexChanged` reads back as `SubItems[2]`.
                        eleman.SubItems.Add(dr["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(eleman);
                    }
                }
                // The on-screen input panel is closed once results are shown, likely to uncover
                // the list.
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    // Tracking kinds "1" and "2" load the parti/lot list, which must be picked
                    // before continuing. Kinds "0" and "3" show the continue button at once, and
                    // any other value does neither.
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

        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            // Quantities are fetched for `islemYapilanDepoNo`, so the list reflects the warehouse
            // last chosen in `cmbDepo`.
            ds = ws.PartiLotListesiMiktarli(stokKodu,islemYapilanDepoNo);
            DataTable dt = ds.Tables["PARTILOTMIKTARLI"];
            lvPartiLot.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem eleman = new ListViewItem(dr["pl_partikodu"].ToString());
                    eleman.SubItems.Add(dr["pl_lotno"].ToString());
                    // The expiry value is shown day-month-year with dashes, for example
                    // "05-03-2024".
                    eleman.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));
                    eleman.SubItems.Add(dr["PartiLotMiktar"].ToString());

                    lvPartiLot.Items.Add(eleman);
                }
            }
        }

        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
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
            // Both values are cleared only at the end of `btnDevam_Click`, so text kept from an
            // earlier pick also satisfies this check.
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        private void btnDevam_Click(object sender, EventArgs e)
        {
            // `chkVirmanSecimi` picks the target of the chosen stock. Unchecked fills the main
            // fields on tab 1; checked fills the second stock fields on tab 2. The two search
            // buttons near the end of this file set it.
            if (!chkVirmanSecimi.Checked)
            {
                if (secilenStokKodu != "")
                {
                    txtStokKodu.Text = secilenStokKodu;
                    // A synthetic Enter runs the stock lookup handler before the parti/lot fields
                    // are filled. For parti-only stock ("1") the lot box is set to "0"; for "2"
                    // both the parti and lot picks are copied.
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
            }
            else
            {
                if (secilenStokKodu != "")
                {
                    txtStokKodu2.Text = secilenStokKodu;
                    // Same steps as the main branch, applied to the second stock fields and
                    // `txtStokKodu2_KeyDown`.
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
            // The picks are cleared after either branch, so the next continue needs a fresh
            // selection; `secilenDetayTakip` is not cleared here.
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Enter)
            {
                // An empty series keeps focus in the box; otherwise the text is selected and focus
                // goes on to the sequence.
                if (txtEvrakSeri.Text=="")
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
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                }
                else
                {
                    // Enter on a filled sequence opens a new document through `btnYeniFis_Click`,
                    // passing on the same event arguments.
                    btnYeniFis_Click(sender, e);
                    btnYeniFis.Focus();
                }
            }
        }

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            
            // With the form's own keyboard turned on, the system input panel is closed and the
            // current text is handed to `frmTerminalKlayve` through its static `yazilanYazi`. The
            // keyboard is then shown modally, with this box and the search button as its targets.
            // Otherwise the system input panel is opened.
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                this.btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = this.txtStokKoduArama.Text;
                frmTerminalKlayve SK = new frmTerminalKlayve(this, this.txtStokKoduArama, this.btnArama);
                SK.ShowDialog();
            }
            else
            {
                if (inputPanel1.Enabled == false)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            // Same keyboard handling as the stock code search box, targeting the name search box.
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                this.btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = this.txtStokAdiArama.Text;
                frmTerminalKlayve SK = new frmTerminalKlayve(this, this.txtStokAdiArama, this.btnArama);
                SK.ShowDialog();
            }
            else
            {
                if (inputPanel1.Enabled == false)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            // These boxes always use the system input panel, whatever the keyboard setting.
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void frmTerminalStokVirmanReceteli_Closed(object sender, EventArgs e)
        {
            // Only the type and kind are reset; the other static values keep what they held.
            gelenTip = -1;
            gelenCins = -1;
        }

        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            // Leaving an empty series box pulls focus back, so the series cannot be skipped.
            // Otherwise the next sequence number is fetched using the `gelen*` values. The
            // synthetic Enter then runs `txtEvrakSira_KeyDown`, which opens a new document, so
            // leaving this box both numbers and starts the document.
            if (txtEvrakSeri.Text=="")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            // Either the label printing permission or supervisor rights, each stored as 1, opens
            // the label dialog modally.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim ETIKET = new frmTerminalEtiketBasim();
                ETIKET.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                // The new stock form opens non-modally with `Show`, so this form stays usable
                // behind it; `return` skips the refusal message.
                frmTerminalYeniStok yeniStok = new frmTerminalYeniStok();
                yeniStok.Show();
                return;
            }
            MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
        }

        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (secilenGuid == "") return;
            if (txtYeniMiktar.Text == "") return;
            // A new quantity of zero is refused here; deleting a line is done through the delete
            // button instead. float.Parse uses the device culture; text it cannot read is refused
            // too.
            float yeniMiktar;
            try { yeniMiktar = float.Parse(txtYeniMiktar.Text); }
            catch (FormatException) { return; }
            if (yeniMiktar == 0) return;
            if ((MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
            {
                // A comma is turned into a dot so the number reaches SQL with a dot decimal
                // separator, for example "12,5" is written as '12.5'. The parsed float is only
                // used as a gate; the stored value is the box text. The address row is only
                // updated when the movement row update succeeds.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + SqlMetni(txtYeniMiktar.Text.Replace(",",".")) + "' WHERE sth_Guid='" + SqlMetni(secilenGuid) +"'"))
                {

                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + SqlMetni(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + SqlSayi(txtEvrakSira.Text) + " AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + SqlSayi(secilenSatirNo)))
                    {
                        MessageBox.Show("Satır Güncellendi");
                    }
                    else
                    {
                        MessageBox.Show("Satır güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            // As with deleting, the selection is cleared and the lines reloaded whether or not the
            // update was confirmed.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            secilenMiktar = "0";
            pictureSatirSil.Visible = false;
            btnMiktarDegistir.Enabled = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
        }

        private void btnVirmanlanacakStok_Click(object sender, EventArgs e)
        {
            // Tab 2 holds the second stock fields; the choice box is unchecked here, so a later
            // search continues into the main fields unless the other search button is used.
            tabControl1.SelectedIndex = 2;
            chkVirmanSecimi.Checked = false;
        }

        private void txtBarkod2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod2.Text != "")
                {
                    // The barcode and stock code boxes share `StokBilgileriniYukle2`; the first
                    // argument says which kind of key the text is.
                    StokBilgileriniYukle2("BARKOD", txtBarkod2.Text);
                }
                else
                {
                    txtBarkod2.Focus();
                }
            }
        }

        private void txtStokKodu2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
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

        private void btnAnaStokgaGec_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 1;
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Toggles the system input panel on and off.
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        private void btnAramaYap1_Click(object sender, EventArgs e)
        {
            // Tab 4 is the stock search; this button targets the main fields, and the next one
            // targets the second stock fields.
            tabControl1.SelectedIndex = 4;
            chkVirmanSecimi.Checked = false;
        }

        private void btnAramaYapVirmanStok_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 4;
            chkVirmanSecimi.Checked = true;
        }

        private void lvListeRecete_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that losing the selection does not reload the previous recipe's
            // serials.
            secilenReceteKodu = "";
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeRecete.Items.Count; i++)
            {
                if (lvListeRecete.Items[i].Selected)
                {
                    secilenReceteKodu = lvListeRecete.Items[i].SubItems[0].Text;
                    break;
                }
            }
            if (secilenReceteKodu != "")
            {
                // The serial list is only reloaded when a recipe row is actually selected.
                Okutulanlar(secilenReceteKodu);
            }
        }

        private void Okutulanlar(string receteKodu)
        {
            // The lookup first checks whether this recipe has any movement row in the open
            // document; with none, the serial list is cleared and nothing more is loaded.
            string serino = ws.tablodanVeriOku("sth_Guid", "STOK_HAREKETLERI", " where sth_tip=1 and sth_cins=3 and sth_evraktip=6 and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira=" + SqlSayi(txtEvrakSira.Text) + " and sth_stok_kod='" + SqlMetni(receteKodu) + "'");
            if (serino == "") { lvListeOkutulanSeriler.Items.Clear(); return; }

            // The subquery picks the Guids of the same movement rows, read with NOLOCK. Serial
            // numbers of every device row linked to any of them are then listed newest first. The
            // Guid read above serves only as the existence check.
            string b = "SELECT sth_Guid from STOK_HAREKETLERI WITH (NOLOCK)  WHERE sth_tip=1 and sth_cins=3 and sth_evraktip=6 and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira=" + SqlSayi(txtEvrakSira.Text) + " and sth_stok_kod='" + SqlMetni(receteKodu) + "'";
            DataSet ds = ws.DataSetDondur("SELECT ChHar_SeriNo FROM CIHAZ_HAREKETLERI WHERE ChHar_master_uid IN (" + b + ") ORDER BY ChHar_create_date DESC", "CIHAZ_HAREKETLERI");
            // The first table of the returned DataSet is used, whatever its name; a null table
            // leaves the list cleared.
            DataTable dt = ds.Tables[0];
            lvListeOkutulanSeriler.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem eleman = new ListViewItem(dr["ChHar_SeriNo"].ToString());
                    lvListeOkutulanSeriler.Items.Add(eleman);
                }
            }
        }
    }
}
