/*
 * Event handlers for a form that moves stock between two depots. Choosing the source depot in
 * cmbDepo parses its number, sets the FIFO flags and fills the document series, then runs a chain
 * that fetches the sequence number and opens a new document. Enter-key handlers move focus from
 * field to field according to sto_detay_takip. Selecting a document row stores its keys in shared
 * fields, and pictureSatirSil_Click uses them in a series of SQL statements before reloading the
 * detail list. Other handlers cover stock search, the parti/lot list, the btnDevam hand-off into
 * the entry tab, and the address listings of the dynamic depot tab.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using WS;
namespace WS
{
    public partial class frmTerminalKontrolluDepolarArasiSevk : System.Windows.Forms.Form
    { 
 
 
 
        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// The combo text is read as "number;rest". Only the part before the first ';' is parsed,
        /// so "3;ABC" gives islemYapilanDepoNo = 3. Text with no ';' is parsed whole, and
        /// non-numeric text makes int.Parse throw a FormatException.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string gelenP = cmbDepo.Text;
            char[] delimiter = new char[] { ';' };
            string[] split;
            string parametreDegeri3;
            string parametreDegeri;
            split = gelenP.Split(delimiter);
            parametreDegeri = split[0];
            islemYapilanDepoNo = int.Parse(parametreDegeri);
            // A non-empty result switches FIFO on and keeps the result as fifoTipi. An empty
            // string switches it off and clears the type.
            parametreDegeri3 = ws.depodaUgulanacakDepoTipiDAT(islemYapilanDepoNo.ToString());
            if (parametreDegeri3 != "")
            {
                fifoVarmi = true;
                fifoTipi = parametreDegeri3;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }
            // When varsayilanAdresDepoNoOlsun is set, the source address box is prefilled with the
            // depot number, e.g. "3".
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            // In both branches a non-empty EVRAKSERIONEK prefix wins and is joined to kullaniciAdi
            // (prefix "X", user "ab" gives "Xab"). Otherwise the series is "M" plus terminalNo
            // (terminal 5 gives "M5") or the value from ws.SonStokHarEvrakSeri for this depot and
            // the gelen* values.
            string parametreDegeri2 = "";
            if (frmTerminalGiris.seriNoElterminalineGoremi)
            {
				if(frmTerminalGiris.EVRAKSERIONEK != ""){
                    parametreDegeri2 = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                } 
                else parametreDegeri2 = "M" + frmTerminalGiris.terminalNo;
            }
            else
            {
				if(frmTerminalGiris.EVRAKSERIONEK != ""){
                    parametreDegeri2 = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else parametreDegeri2 = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            }
			
            txtEvrakSeri.Text = parametreDegeri2;
            // Calling the LostFocus handler directly fetches the sequence number and runs
            // txtEvrakSira_KeyDown with Enter, which calls btnYeniFis_Click. So every depot change
            // with a non-empty series opens a new document.
            txtEvrakSeri_LostFocus(sender, e);
        }

        /// <summary>
        /// On Enter the depot's parameters are loaded first when dinamikDepoAktif is set. Focus
        /// then goes to the target address if a stock has already been found, and to the barcode
        /// box if not.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (frmTerminalGiris.dinamikDepoAktif)
                {
                    Terminal_Islemler.UEParametreleriniYukleDAT(islemYapilanDepoNo.ToString());
                }
                if (stokBulundumu)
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

        /// <summary>
        /// With PARTI tracking the next field is quantity, and with PARTI_LOT it is the lot number.
        /// Any other tracking type leaves focus where it is.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    txtMiktar.SelectAll(); txtMiktar.Focus();
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtLotNo.SelectAll(); txtLotNo.Focus();
                } 
            }
        }

        /// <summary>
        /// Only PARTI_LOT moves on to quantity from the lot box. Other tracking types ignore Enter
        /// here.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtMiktar.SelectAll(); txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Enter in the serial box moves to quantity only when the stock is tracked by SERI.
        /// </summary>
        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    txtMiktar.SelectAll(); txtMiktar.Focus();
                }
            }
        }
        /// <summary>
        /// The handler first resets the selection state, the quantity box and the delete controls,
        /// so a deselect leaves secilenSatirID at "0" and hides the delete controls.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            // Only the first selected item is used. Column 0 holds the row ID, 3 the quantity, 6
            // the row number, 7 the movement Guid, 8 the extra-record Guid and 9 the branch-order
            // Guid. float.Parse uses the current culture and throws if column 3 is not a number.
            for (int i = 0;i < lvListeUstBilgiEvrak.Items.Count;i++)
            {
                if (lvListeUstBilgiEvrak.Items[i].Selected)
			    {
			    	secilenSatirID = lvListeUstBilgiEvrak.Items[i].SubItems[0].Text;
                    secilenSatirNo = lvListeUstBilgiEvrak.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgiEvrak.Items[i].SubItems[7].Text;
                    secilenSthEkGuid = lvListeUstBilgiEvrak.Items[i].SubItems[8].Text;
                    secilenSubeSiparisGuid = lvListeUstBilgiEvrak.Items[i].SubItems[9].Text;
                    secilenMiktar = float.Parse(lvListeUstBilgiEvrak.Items[i].SubItems[3].Text);
			    	break;
			    }
            }
            // "0" marks that no row is selected. Any other ID puts its quantity in txtYeniMiktar
            // and enables the change and delete controls.
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar.ToString();
                btnMiktarDegistir.Enabled = true;
                
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// A null value becomes an empty string, and every apostrophe is doubled so the value can
        /// sit inside a single-quoted SQL literal. For example O'K becomes O''K.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        private void pictureSatirSil_Click(object sender, EventArgs e)
        {           
            // The confirmation dialog defaults to No (Button2), so pressing Enter without choosing
            // deletes nothing.
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The STOK_HAREKETLERI row is deleted first. The other statements run only if
                // ws.sqlCalistir returns true for this one.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetni(secilenGuid) + "'"))
                {
                    // Delivered quantity on the branch order is reduced by the row's quantity. The
                    // comma is replaced with a dot because float.ToString follows the culture, so
                    // 2,5 becomes 2.5 in the SQL text.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE DEPOLAR_ARASI_SIPARISLER SET ssip_teslim_miktar=(ssip_teslim_miktar-" + secilenMiktar.ToString().Replace(",", ".") + ") WHERE ssip_Guid='" + SqlMetni(secilenSubeSiparisGuid) + "'");
                    // The results of this statement, the one above it and the CIHAZ_HAREKETLERI
                    // delete below are not checked. Only the address-placement delete decides
                    // which message is shown.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI_EK WHERE sthek_Guid='" + SqlMetni(secilenSthEkGuid) + "'");
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetni(secilenGuid) + "'");
                    // The address-placement row is matched on the current series, sequence,
                    // evrakTipi and the selected row number, not on a Guid.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlMetni(txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND SIRANO='" + SqlMetni(secilenSatirNo) + "'"))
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
            // Selection state is cleared and the list is reloaded whether the user confirmed or
            // not and whether the deletes succeeded. The form then returns to tab 1 with focus on
            // the barcode box.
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
 
       

        /// <summary>
        /// Clears both search boxes. The result lists are left as they are.
        /// </summary>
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
        /// At least one search box must be filled. If both are empty they turn red and no search
        /// call is made.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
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
                // Both lists are cleared before the STOKARAMA table is read, so a missing table
                // leaves them empty. Rows whose state is Deleted are skipped.
                System.Data.DataSet myDataSet = new System.Data.DataSet();
                myDataSet = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                System.Data.DataTable dt = myDataSet.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (dt == null)
                    return;
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    System.Data.DataRow row = dt.Rows[j];
                    if (row.RowState != System.Data.DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(row["sto_kod"].ToString());
                        lvi.SubItems.Add(row["sto_isim"].ToString());
                        // The third column holds sto_detay_takip, which
                        // lvListeStokArama_SelectedIndexChanged reads back by index 2.
                        lvi.SubItems.Add(row["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(lvi);
                    }
                }
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;

                }

            }
        }

        /// <summary>
        /// Only the first selected item is used. Detail type "1" or "2" loads its parti/lot list
        /// for the current source depot, "0" or "3" shows btnDevam at once, and any other value
        /// does neither.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;

            }
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
                if (lvListeStokArama.Items[i].Selected)
                {
                    this.secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    this.secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                        PartiLotListesi(secilenStokKodu);
                    else if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                        btnDevam.Visible = true;
                    break;
                }
        }

        /// <summary>
        /// The list depends on islemYapilanDepoNo, so it shows parti and lot for whichever source
        /// depot was last chosen in cmbDepo. The third column shows the expiry value formatted as
        /// dd-MM-yyyy.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            System.Data.DataSet myDataSet = new System.Data.DataSet();
            myDataSet = ws.PartiLotListesi(stokKodu,islemYapilanDepoNo.ToString());
            System.Data.DataTable dt = myDataSet.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            if (dt == null)
                return;
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                System.Data.DataRow row = dt.Rows[j];
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(row["pl_partikodu"].ToString());
                    lvi.SubItems.Add(row["pl_lotno"].ToString());
                    lvi.SubItems.Add(String.Format("{0:dd-MM-yyyy}", row["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// The first selected parti/lot row fills secilenPartiKodu and secilenLotNo. btnDevam
        /// appears if either of them is non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvPartiLot.Items.Count; i++)
                if (lvPartiLot.Items[i].Selected)
                {
                    this.secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text; ;
                    this.secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text; ;
                    break;
                }
            if (secilenPartiKodu != "" || secilenLotNo != "")
                btnDevam.Visible = true;
        }

        /// <summary>
        /// When DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU is set, manual selection is refused. It returns
        /// before the reset at the end, so the selected values stay in place.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU)
            {
                MessageBox.Show("Unique Etiket Okutmadan Elle manuel seçim yapamazsınız.");
                return;
            }
            if (secilenStokKodu != "")
            {
                // The document's starting values are set before the stock code is entered. The
                // simulated Enter makes txtStokKodu_KeyDown handle the code as if the user had
                // typed it.
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 1;

                // Type "0" goes straight to quantity. Type "1" fills parti with lot "0", and type
                // "2" fills both. Type "3" gets no extra filling or focus.
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll(); txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "1")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = "0";
                    txtMiktar.SelectAll(); txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "2")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
                    txtMiktar.SelectAll(); txtMiktar.Focus();
                }
            }
            
            // Stock, parti and lot are cleared after each attempt, but secilenDetayTakip is not.
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        /// <summary>
        /// An empty series keeps focus in the box. Otherwise the text is selected and focus moves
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
        /// A non-empty sequence starts a new document through btnYeniFis_Click, passing the same
        /// sender and key arguments, and then focuses that button.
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

        /// <summary>
        /// With sanalKlavye on, the system input panel is turned off and focus moves to btnArama.
        /// Then the modal frmTerminalKlayve opens, seeded through the static yazilanYazi with the
        /// box's current text and given the box and the button. Without sanalKlavye, the input
        /// panel is turned on instead.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;

                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve klayve = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                klayve.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same flow as txtStokKoduArama_GotFocus, but for the stock-name search box.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;

                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve klayve = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                klayve.ShowDialog();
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

        /// <summary>
        /// gelenTip and gelenCins are reset to -1 on close. They are passed to the series and
        /// sequence lookups above.
        /// </summary>
        private void frmTerminalKontrolluDepolarArasiSevk_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }
        /// <summary>
        /// An empty series pulls focus back into the box. Otherwise the sequence comes from
        /// ws.SonIrsaliyeEvrakNo for this series and the gelen* values, and a simulated Enter on
        /// the sequence box opens a new document.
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
        /// The label form opens only when ETIKET_YAZDIRMA or SUPERVISOR equals 1.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim firm = new frmTerminalEtiketBasim();
                firm.ShowDialog();                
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
        /// The target depot is parsed from the part before the first ';', in the same way as
        /// cmbDepo. Non-numeric text throws in int.Parse.
        /// </summary>
        private void cmbDepoGonderecek_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            var gelenP = cmbDepoGonderecek.Text;
            char[] delimiter = new char[] { ';' };
            string[] split;
            string parametreDegeri;
            split = gelenP.Split(delimiter);
            parametreDegeri = split[0];
            islemYapilacakHedefDepo = int.Parse(parametreDegeri);
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtHedefAdresKodu.Text = islemYapilacakHedefDepo.ToString();
            }
        }

        /// <summary>
        /// A stock must already be found. Because of that, the else branch is reached only when
        /// dinamikDepoAktif is off.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (!stokBulundumu) { MessageBox.Show("Ürün Okutunuz!"); return; }
            if (frmTerminalGiris.dinamikDepoAktif && stokBulundumu)
            {
                // The stock code is copied to the dynamic depot tab and the address box is
                // cleared. A simulated Enter lists that stock's addresses before tab 5 opens.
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


        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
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

        /// <summary>
        /// secilenStokKodu is cleared at the end of btnDevam_Click, so after continuing to the
        /// entry tab this button asks for a product again.
        /// </summary>
        private void btnDinamikDepodaGoster2_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu == "") { MessageBox.Show("Ürün seçiniz!"); return; }
            if (frmTerminalGiris.dinamikDepoAktif && secilenStokKodu != "")
            {
                // Values reach frmTerminalStokNerede through its static fields, which must be set
                // before the form is created. The lot text goes through
                // Terminal_Islemler.degerBosIse with "0" before int.Parse.
                DinamikDepo.frmTerminalStokNerede.gelenStokKodu = secilenStokKodu;
                DinamikDepo.frmTerminalStokNerede.gelenPartiKodu =  secilenPartiKodu;
                DinamikDepo.frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(secilenLotNo,"0"));
                DinamikDepo.frmTerminalStokNerede.gelenSeriNumarasi = "";
                DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                DinamikDepo.frmTerminalStokNerede firm = new DinamikDepo.frmTerminalStokNerede();
                firm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An empty address keeps focus. A known address (ws.AdresKoduVarmi true) lists its
        /// contents and moves to txtAdresKodu, and an unknown one selects the text for re-entry.
        /// </summary>
        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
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

        /// <summary>
        /// A non-empty stock code lists the addresses holding that stock in the current source
        /// depot, then focus moves to txtAdresKodu.
        /// </summary>
        private void txtDinamikDepoStokKodu_KeyDown_1(object sender, KeyEventArgs e)
        {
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
        /// An empty lot box is set to "0" as a side effect. The first table of the result is shown
        /// as parti, lot, expiry, address, quantity and BARKODTEK columns.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            System.Data.DataSet myDataSet = new System.Data.DataSet();
            if (txtLotNo.Text == "") txtLotNo.Text = "0";
            myDataSet = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text,islemYapilanDepoNo.ToString());            
            System.Data.DataTable dt = myDataSet.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null)
                return;
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                System.Data.DataRow row = dt.Rows[j];
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(row["PARTIKODU"].ToString());
                    lvi.SubItems.Add(row["LOTNO"].ToString());
                    lvi.SubItems.Add(String.Format("{0:dd-MM-yyyy}", row["SKT"]));
                    lvi.SubItems.Add(row["ADRESKODU"].ToString());
                    lvi.SubItems.Add(row["AdrestekiMiktar"].ToString());
                    lvi.SubItems.Add(row["BARKODTEK"].ToString());
                    lvListeAdres.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Each row always gets seven columns. When dinamikDepoAktif is off, the address and
        /// barcode pairs become "*" and "0" instead of being read from the row.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            System.Data.DataSet myDataSet = new System.Data.DataSet();
            if (txtLotNo.Text == "") txtLotNo.Text = "0";
            myDataSet = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
            System.Data.DataTable dt = myDataSet.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null)
                return;
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                System.Data.DataRow row = dt.Rows[j];
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(row["PARTIKODU"].ToString());
                    lvi.SubItems.Add(row["LOTNO"].ToString());
                    lvi.SubItems.Add(String.Format("{0:dd-MM-yyyy}", row["SKT"]));
                    if (frmTerminalGiris.dinamikDepoAktif)
                    {
                        lvi.SubItems.Add(row["ADRESKODU"].ToString());
                        lvi.SubItems.Add(row["AdrestekiMiktar"].ToString());
                    }
                    else
                    {
                        lvi.SubItems.Add("*");
                        lvi.SubItems.Add("0");
                    }
                    if (frmTerminalGiris.dinamikDepoAktif)
                    {
                        lvi.SubItems.Add(row["BARKODTEK"].ToString());
                        lvi.SubItems.Add(row["BARKODTEKMIKTAR"].ToString());
                    }
                    else
                    {
                        lvi.SubItems.Add("*");
                        lvi.SubItems.Add("0");
                    }
                    lvListeAdres.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Turns inputPanel1 on if it is off and off if it is on.
        /// </summary>
        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled) inputPanel1.Enabled = false; else
            {
                inputPanel1.Enabled = true;
            }
        }

    }
}
