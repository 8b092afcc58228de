/*
 * Holds the event handlers for an in/out document entry form (FrmTerminalFasonGirisCikis), across
 * tabs for line entry, stock search and customer search. Choosing a depot sets the FIFO flags, the
 * document series and the next document number. Line add and delete work on the current series and
 * number. Picking a list row copies its columns into shared secilen* fields, which later handlers
 * (btnDevam_Click, pictureSatirSil_Click, btnCariSecDevamEt_Click_1) read and then reset. Searches
 * fill list views from named DataSet tables, and moving between tabs is done by setting
 * tabControl1.SelectedIndex.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Data;
using System.Drawing;

namespace WS
{
    public partial class FrmTerminalFasonGirisCikis : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can be placed inside a quoted SQL literal that
        /// is built by string concatenation; null becomes an empty string. Example: O'Neil becomes
        /// O''Neil.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }
        /// <summary>
        /// Parses with Convert.ToInt64 and turns a FormatException or OverflowException into false,
        /// with sayi set to 0. Example: "12" gives true and 12, "12a" gives false, and a 20-digit
        /// number overflows and gives false. Callers use it before inserting numbers unquoted into
        /// SQL text.
        /// </summary>
        private static bool SqlTamSayi(string deger, out long sayi)
        {
            try
            {
                sayi = Convert.ToInt64(deger);
                return true;
            }
            catch (FormatException)
            {
                sayi = 0;
                return false;
            }
            catch (OverflowException)
            {
                sayi = 0;
                return false;
            }
        }
        #region EVRAK / STOK EKLE
        /// <summary>
        /// With chkSil checked, the button deletes instead of adding. Confirmation defaults to No
        /// (Button2). In every path, focus returns to the barcode box.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {

            if (chkSil.Checked == true)
            {
                if (System.Windows.Forms.MessageBox.Show("Okutulan Barkod Tek satırı silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Only unique labels can be deleted here. BarkodTekSil gets the barcode,
                    // document type, series, number, direction, depot and incoming type values,
                    // and then EvrakBaslangicDegerleri resets the entry fields.
                    if (uniqueEtiketMi == true)
                    {
                        ws.BarkodTekSil(txtBarkod.Text, evrakTipi, txtEvrakSeri.Text, txtEvrakSira.Text, girisCikisTipi, islemYapilanDepoNo,gelenTip,gelenCins,gelenEvrakTip);
                        EvrakBaslangicDegerleri();
                    }
                    else
                    {
                        MessageBox.Show("Buradan sadece Unique etiket Silinme işlemi yapılabilir.");
                    }
                }
            }
            else
            {
                Ekle();
            }
            txtBarkod.Focus();
        }
        #endregion
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo text is expected as "depoNo;..." and only the first segment is used.
            // Example: "3;Main" gives 3. Convert.ToInt32 throws if that segment is not numeric.
            string[] stringler = cmbDepo.Text.Split(';');
            string depoNo = stringler[0];
            islemYapilanDepoNo = Convert.ToInt32(depoNo);
            // When the login form's flag is set, the address code defaults to the depot number.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            // A non-empty return switches FIFO on and keeps the returned text as fifoTipi, while
            // an empty return clears both.
            string fifoVarMi = ws.depodaUgulanacakDepoTipiIrsaliye(islemYapilanDepoNo.ToString());
            if (fifoVarMi != "")
            {
                fifoVarmi = true;
                fifoTipi = fifoVarMi;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }
            // These run after islemYapilanDepoNo and the FIFO fields have been updated for the new
            // depot.
            Yazicilar();
            YazicilarStok();
            // How the series is chosen: a non-empty EVRAKSERIONEK always gives prefix + user name.
            // Otherwise, with seriNoElterminalineGoremi set it is "M" + terminal number.
            // Otherwise, for an exit ("C") with a default exit series set, that default is used,
            // and every other case asks SonStokHarEvrakSeri. Example: empty prefix, flag off,
            // default "A", type "C" gives "A".
            string evrakSeri = "";
            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    evrakSeri = "M" + frmTerminalGiris.terminalNo;
                }
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    if (frmTerminalGiris.seriNoElterminalineGoremi == true)
                        evrakSeri = "M" + frmTerminalGiris.terminalNo;
                    else
                    {
                        if (frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI == "")
                            evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                        else
                        {
                            if (girisCikisTipi == "C")
                            {
                                evrakSeri = frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI;
                            }
                            else
                            {
                              evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                            }
                        }
                    }
                }
            }

            txtEvrakSeri.Text = evrakSeri;
            // The next number is the returned last number plus one. Example: 41 gives 42. The call
            // passes the series and type values but no depot number.
            int evrakSira = ws.SonStokHarEvrakNoDeposuz(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip) + 1;
            txtEvrakSira.Text = evrakSira.ToString();
        }
        /// <summary>
        /// Pressing Enter in the address code adds the line straight away, with no extra step.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }
        /// <summary>
        /// Enter moves focus along the fields that the stock's detail tracking needs: party-only
        /// tracking goes to quantity, party+lot goes to lot, and any other mode leaves focus where
        /// it is.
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
        /// For party+lot tracking, the lot field is the last stop before quantity.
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
        /// For serial tracking, Enter on the serial field moves to quantity.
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
        /// <summary>
        /// Resets the selection state first, so a cleared selection leaves editing and delete
        /// disabled. "0" in secilenSatirID is the no-selection marker.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    // Column order of lvListeUstBilgi: 0 row id, 1 stock code, 3 quantity, 4
                    // party, 5 lot, 6 line number, 7 movement guid. Only the first selected row is
                    // read.
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenPartiKodu = lvListeUstBilgi.Items[i].SubItems[4].Text;
                    secilenLotNo = lvListeUstBilgi.Items[i].SubItems[5].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    // The label count resets to 1 on each new selection.
                    txtEtiketMiktari.Text = "1";
                    break;
                }
            }
            // A row whose id text is itself "0" is treated the same as no selection.
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar;
                btnMiktarDegistir.Enabled = true;
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }
        /// <summary>
        /// Two modes depend on dinamikDepoAktif. When it is off, the selected movement and its
        /// links are deleted here. When it is on, the address placement form is opened instead.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif == false)
            {
                if (System.Windows.Forms.MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    #region İrsaliye Siparisleri Güncelleme  //İrsaliye Siparisleri Güncelleme Alanı
                    // One batch reads the movement's order uid, deletes the movement by guid, and,
                    // if an order is linked, sets sip_teslim_miktar to the sum of that order's
                    // remaining movements. Example: movements of 5 and 3, delete the 3, and
                    // delivered becomes 5. With none left, ISNULL makes it 0.
                    string sqlsipariseguncelle = "";
                        sqlsipariseguncelle = @"--sipariş miktarını guncelle
declare @sth_Guid nvarchar(50)
DECLARE @sip_Guid nvarchar(50)
declare @sth_miktar float " +
" " +
" set @sth_Guid='" + SqlMetin(secilenGuid) + "'" +
 @" set @sth_miktar=0  
select @sip_Guid=sth_sip_uid from STOK_HAREKETLERI where sth_Guid=@sth_Guid
DELETE FROM STOK_HAREKETLERI WHERE sth_Guid=@sth_Guid

if @sip_Guid<>'''' and @sip_Guid IS NOT NULL
BEGIN
	select @sth_miktar=ISNULL(sum(sth_miktar),0) FROM STOK_HAREKETLERI where sth_sip_uid=@sip_Guid
	update SIPARISLER SET sip_teslim_miktar=@sth_miktar where sip_Guid=@sip_Guid
END";

                    #endregion
                    // Device movements and address rows are removed only after the stock movement
                    // batch reports true. The device delete's result is not checked.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sqlsipariseguncelle) == true)
                    {
                        // CIHAZ HAREKETLERIDE
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetin(secilenGuid) +"'");

                        long evrakSiraNo;
                        long satirNo;
                        // Both numbers must parse, or no DELETE runs and the error message is
                        // shown, because && stops at the first false. The numbers go into the SQL
                        // unquoted and the texts go in through SqlMetin.
                        if (SqlTamSayi(txtEvrakSira.Text, out evrakSiraNo) && SqlTamSayi(secilenSatirNo, out satirNo) && ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetin(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + evrakSiraNo + " AND EVRAKTIPI='" + SqlMetin(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + satirNo) == true)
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
                if (lvListeUstBilgi.Items.Count > 0)
                {
                    // The document values are handed over through static members of
                    // frmTerminalAdresYerlesim before the instance is created and shown modally.
                    // This only happens when the list has rows.
                    frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                    frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                    frmTerminalAdresYerlesim.normalIade = normalIade;
                    frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                    frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                    frmTerminalAdresYerlesim frmAdresYerlesim = new frmTerminalAdresYerlesim();
                    frmAdresYerlesim.ShowDialog();
                }
            }
            // Runs after either mode, even when the confirmation was declined: it clears the
            // selection, reloads the lines with EvrakDetayYukle and returns to tab 1.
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
            // At least one search term is required. Empty input marks both boxes red, and a valid
            // search marks them green.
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
                DataSet data = new DataSet();
                data = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                // If the "STOKARAMA" table is missing, both lists are already cleared and the
                // method returns. Deleted rows are skipped.
                DataTable tablo = data.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (tablo == null) return;
                for (int i = 0; i < tablo.Rows.Count; i++)
                {
                    DataRow satir = tablo.Rows[i];
                    if (satir.RowState != DataRowState.Deleted)
                    {
                        ListViewItem liste = new ListViewItem(satir["sto_kod"].ToString());
                        liste.SubItems.Add(satir["sto_isim"].ToString());
                        // Column 2 holds sto_detay_takip, which
                        // lvListeStokArama_SelectedIndexChanged reads back by index.
                        liste.SubItems.Add(satir["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(liste);
                    }
                }
                // The input panel is turned off once results are shown.
                if (this.inputPanel1.Enabled == true)
                {
                    this.inputPanel1.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Takes the first selected stock. Tracking "1" or "2" loads its party/lot list, and "0" or
        /// "3" shows btnDevam at once. Other values do neither, and btnDevam is not hidden here.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled == true)
            {
                this.inputPanel1.Enabled = false;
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
        /// Lists the parties and lots of a stock for the current islemYapilanDepoNo, with the
        /// expiry date formatted dd-MM-yyyy. A missing "PARTILOT" table leaves the list empty.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet data = new DataSet();
            data = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable tablo = data.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            if (tablo == null) return;
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                DataRow satir = tablo.Rows[i];
                if (satir.RowState != DataRowState.Deleted)
                {
                    ListViewItem liste = new ListViewItem(satir["pl_partikodu"].ToString());
                    liste.SubItems.Add(satir["pl_lotno"].ToString());
                    liste.SubItems.Add(string.Format("{0:dd-MM-yyyy}", satir["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(liste);
                }
            }
        }
        /// <summary>
        /// Copies party and lot from the first selected row. Continue appears if either one is
        /// non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled == true)
            {
                this.inputPanel1.Enabled = false;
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
        /// Clears the entry form, puts in the stock code and runs txtStokKodu_KeyDown as if Enter
        /// were pressed so its lookup fires, then switches to tab 1.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                this.txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 1;
                // Tracking "0" only focuses quantity, "1" fills the party with lot "0", "2" fills
                // both, and "3" changes no field.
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
            // The stock, party and lot picks are always cleared, so pressing again without a new
            // pick does nothing. secilenDetayTakip is kept.
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }
        /// <summary>
        /// An empty series keeps focus, and a filled one moves on to the number.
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
        /// Only an empty number does anything (it keeps focus). txtEvrakSeri_LostFocus also calls
        /// this.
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
                }
            }
        }
        /// <summary>
        /// With the on-screen keyboard option on, the input panel is disabled, focus moves to the
        /// search button, and frmTerminalKlayve opens modally with the current text in its static
        /// yazilanYazi and the target box and button. Otherwise the input panel is enabled. The
        /// next three handlers follow the same pattern.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (this.inputPanel1.Enabled == true)
                {
                    this.inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve frmKlayve = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                frmKlayve.ShowDialog();
            }
            else
            {
                if (this.inputPanel1.Enabled == false)
                {
                    this.inputPanel1.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Same keyboard handling for the stock name search box.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (this.inputPanel1.Enabled == true)
                {
                    this.inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve frmKlayve = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                frmKlayve.ShowDialog();
            }
            else
            {
                if (this.inputPanel1.Enabled == false)
                {
                    this.inputPanel1.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Same keyboard handling for the customer code box, with btnCariAra as the button.
        /// </summary>
        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (this.inputPanel1.Enabled == true)
                {
                    this.inputPanel1.Enabled = false;
                }
                btnCariAra.Focus();
                frmTerminalKlayve.yazilanYazi = txtCariKodu.Text;
                frmTerminalKlayve frmKlayve = new frmTerminalKlayve(this, txtCariKodu, btnCariAra);
                frmKlayve.ShowDialog();
            }
            else
            {
                if (this.inputPanel1.Enabled == false)
                {
                    this.inputPanel1.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Same keyboard handling for the title box.
        /// </summary>
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (this.inputPanel1.Enabled == true)
                {
                    this.inputPanel1.Enabled = false;
                }
                btnCariAra.Focus();
                frmTerminalKlayve.yazilanYazi = txtUnvan.Text;
                frmTerminalKlayve frmKlayve = new frmTerminalKlayve(this, txtUnvan, btnCariAra);
                frmKlayve.ShowDialog();
            }
            else
            {
                if (this.inputPanel1.Enabled == false)
                {
                    this.inputPanel1.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Sets gelenTip and gelenCins to -1 when the form closes.
        /// </summary>
        private void FrmTerminalFasonGirisCikis_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// An empty series pulls focus back. Otherwise the number becomes SonIrsaliyeEvrakNo's
        /// return as it is, unlike the +1 applied on depot change.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                txtEvrakSira.Text=ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins,gelenNormalIade,gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            // Either the label printing right or the supervisor right, when equal to 1, allows it.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frm=new frmTerminalEtiketBasim();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
            
        }

        /// <summary>
        /// The customer tab (index 4) opens only while the customer code box is editable.
        /// </summary>
        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Enabled == true)
            {
                tabControl1.SelectedIndex = 4;
            }
        }

        /// <summary>
        /// Enter chain on the customer search: code goes to title, and title goes to the search
        /// button.
        /// </summary>
        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnCariAra.Focus();
            }
        }

        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtUnvan.SelectAll();
                txtUnvan.Focus();
            }
        }

        /// <summary>
        /// Clears both customer search boxes and starts again from the code.
        /// </summary>
        private void btnCariAramaTemizle_Click_1(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();
        }

        private void btnCariAra_Click_1(object sender, EventArgs e)
        {
            // Same rules as the stock search: at least one term is required, red or green marks
            // the boxes, and a missing table or deleted rows are skipped.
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
                DataSet data = new DataSet();
                data = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);
                DataTable tablo = data.Tables["CARI_HESAPLAR_ARAMA"];
                lvListeMusteri.Items.Clear();
                if (tablo == null) return;
                for (int i = 0; i < tablo.Rows.Count; i++)
                {
                    DataRow satir = tablo.Rows[i];
                    if (satir.RowState != DataRowState.Deleted)
                    {
                        ListViewItem liste = new ListViewItem(satir["cari_kod"].ToString());
                        // The two title parts are joined with "- ". Example: "ABC" and "Ltd" give
                        // "ABC- Ltd". Column 3 is the representative code, which the selection
                        // handler reads.
                        liste.SubItems.Add(satir["cari_unvan1"].ToString()+"- "+ satir["cari_unvan2"].ToString());
                        liste.SubItems.Add(satir["cari_vdaire_adi"].ToString());
                        liste.SubItems.Add(satir["cari_temsilci_kodu"].ToString());
                        lvListeMusteri.Items.Add(liste);
                    }
                }
                if (this.inputPanel1.Enabled == true)
                {
                    this.inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The picked code is written only while txtMusteriKodu is enabled, then the form goes back
        /// to tab 0 and the search fields and lists are cleared. secilenMusteriKodu itself is kept.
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
        /// Takes the first selected customer, loads its addresses and shows continue.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled == true)
            {
                this.inputPanel1.Enabled = false;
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
            // Selects the first plasiyer item containing the representative code followed by ";".
            // Example: "P01" matches "P01;Name".
            for (int i = 0; i < cmbPlasiyer.Items.Count; i++)
            {
                if (cmbPlasiyer.Items[i].ToString().Contains(cari_temsilci_kodu + ";"))
                {
                    cmbPlasiyer.SelectedIndex = i;
                    break;
                }
            }
        }

        

    }
}
