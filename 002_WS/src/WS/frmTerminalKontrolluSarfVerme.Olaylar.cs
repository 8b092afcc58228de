/*
 * Handles user events on a handheld goods-issue form: choosing and deleting document lines,
 * searching stock and parti/lot records, and looking up stock in address-tracked depots. Deleting
 * a line sends a chain of SQL statements through ws.sqlCalistir, each built by concatenation with
 * values passed through SqlMetni, then reloads the document details. Search results come from ws
 * service calls as DataTables and are copied into list views. Selections live in shared secilen*
 * fields that later buttons read and clear. Several handlers call a KeyDown handler with a
 * synthetic Enter key to reuse its lookup steps.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace WS
{
    public partial class frmTerminalKontrolluSarfVerme : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. O'NEIL
        /// becomes O''NEIL; null passes through as null.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        #region Satır Silme İslemleri
        /// <summary>
        /// Resets the selection state first, so with no selected row secilenSatirID stays "0" and
        /// the edit and delete controls stay disabled or hidden. Column layout read here: 0 row ID,
        /// 1 stock code, 3 quantity, 6 line number, 7 movement Guid, 8 extra-record Guid, 9 branch
        /// order Guid.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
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
                    secilenSatirID = lvListeUstBilgiEvrak.Items[i].SubItems[0].Text;
                    secilenSilinecekStokKodu = lvListeUstBilgiEvrak.Items[i].SubItems[1].Text;
                    secilenSatirNo = lvListeUstBilgiEvrak.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgiEvrak.Items[i].SubItems[7].Text;
                    secilenSthEkGuid = lvListeUstBilgiEvrak.Items[i].SubItems[8].Text;
                    secilenSubeSiparisGuid = lvListeUstBilgiEvrak.Items[i].SubItems[9].Text;
                    // Parsed with the current culture, so the quantity text must match the
                    // device's decimal separator.
                    secilenMiktar = float.Parse(lvListeUstBilgiEvrak.Items[i].SubItems[3].Text);
                    break;
                }
            }
            // "0" marks no selection; only a real row enables quantity change and deletion.
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar.ToString();
                btnMiktarDegistir.Enabled = true;
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// Deletes the selected document line and its dependent records after a Yes confirmation;
        /// No is the default button. Whatever the answer, the selection is cleared and the detail
        /// list reloaded at the end.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            string Sorgu;
            string Sorgu2;
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The main movement row is deleted first; the follow-up statements run only if
                // this delete reports success.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,"DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetni(secilenGuid) + "'"))
                {
                    // Takes the deleted quantity back off the delivered amount of the linked
                    // branch order. The comma is swapped for a period so a value such as 2,5
                    // becomes the SQL literal 2.5. The return values of this and the next two
                    // statements are not checked.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE DEPOLAR_ARASI_SIPARISLER SET ssip_teslim_miktar=(ssip_teslim_miktar-" + secilenMiktar.ToString().Replace(",", ".") + ") WHERE ssip_Guid='" + SqlMetni(secilenSubeSiparisGuid) + "'");
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI_EK WHERE sthek_Guid='" + SqlMetni(secilenSthEkGuid) + "'");
                    //Cihaz Hareketlerinden Sil
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetni(secilenGuid) + "'");
                    #region Üretilen ve Sarfıyat Miktarınını Güncelleme
                    // With a work order number present, the produced or consumed total for that
                    // stock on the order is recalculated from the movements that remain.
                    if (gelenIsEmriNo != "")
                    {
                        // Type 0 sums sth_tip=0 movements into ish_uret_miktar. The row is already
                        // gone, so the sum excludes it, and ISNULL gives 0 when no movement is
                        // left.
                        if (gelenTip == 0)
                        {
                            Sorgu = " DECLARE @ISEMRINO NVARCHAR (50) ";
                            Sorgu += " DECLARE @URETILENMIKTAR FLOAT ";
                            Sorgu += " SET @ISEMRINO='" + SqlMetni(gelenIsEmriNo) + "' ";
                            Sorgu += " SELECT @URETILENMIKTAR= ISNULL(SUM(sth_miktar),0) " +
                            "from STOK_HAREKETLERI WHERE " +
                            "sth_tip=0 " +
                            "and sth_cins=7 " +
                            "and sth_evraktip= 7 " +
                            "and sth_isemri_gider_kodu=@ISEMRINO" +
                            " AND sth_stok_kod='" + SqlMetni(secilenSilinecekStokKodu) + "'";


                            Sorgu += " UPDATE ISEMRI_MALZEME_DURUMLARI SET ish_uret_miktar=@URETILENMIKTAR ";
                            Sorgu += " WHERE ish_isemri ='" + SqlMetni(gelenIsEmriNo) + "' and ish_stokhizm_gid_kod='" + SqlMetni(secilenSilinecekStokKodu) + "'";

                            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, Sorgu);
                        }
                        // Type 1 does the same with sth_tip=1 movements and writes the result to
                        // ish_sevk_miktar; any other gelenTip value, such as -1, skips both
                        // updates.
                        if (gelenTip == 1)
                        {
                            Sorgu2 = " DECLARE @ISEMRINO NVARCHAR (50)";
                            Sorgu2 += " DECLARE @TUKETILENMIKTAR FLOAT";
                            Sorgu2 += " SET @ISEMRINO='" + SqlMetni(gelenIsEmriNo) + "'";
                            Sorgu2 += " SELECT @TUKETILENMIKTAR= ISNULL(SUM(sth_miktar),0) " +
                            "from STOK_HAREKETLERI WHERE " +
                            "sth_tip=1 " +
                            "and sth_cins=7 " +
                            "and sth_evraktip= 7 and " +
                            "sth_isemri_gider_kodu=@ISEMRINO" +
                            " AND sth_stok_kod='" + SqlMetni(secilenSilinecekStokKodu) + "'";

                            Sorgu2 += " UPDATE ISEMRI_MALZEME_DURUMLARI SET ish_sevk_miktar=@TUKETILENMIKTAR";
                            Sorgu2 += " WHERE ish_isemri ='" + SqlMetni(gelenIsEmriNo) + "' and ish_stokhizm_gid_kod='" + SqlMetni(secilenSilinecekStokKodu) + "'";

                            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, Sorgu2);
                        }
                    }

                    #endregion Üretilen ve Sarfıyat Miktarınını Güncelleme

                    int evrakSiraNo;
                    int satirSiraNo;
                    // Short-circuit order matters: if the series number or the line number is not
                    // an integer, the address DELETE never runs and the warning below is shown,
                    // even though the movement row is already deleted.
                    if (int.TryParse(txtEvrakSira.Text, out evrakSiraNo)
                        && int.TryParse(secilenSatirNo, out satirSiraNo)
                        && ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + evrakSiraNo.ToString() + " AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND SIRANO=" + satirSiraNo.ToString()))
                    {
                        MessageBox.Show("Satır Silindi");
                    }
                    else
                    {
                        MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Clearing every selected value here keeps a later delete from reusing stale Guids.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenMiktar = 0;
            secilenGuid = "";
            secilenSthEkGuid = "";
            secilenSubeSiparisGuid = "";
            secilenSilinecekStokKodu = "";

            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;

            // Reloads the document details so the list shows the state after the delete, then
            // returns to the barcode entry tab.
            EvrakDetayYukle(tip, cins);

            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }
        #endregion

        /// <summary>
        /// Clears both search criteria.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter moves focus to the stock name field, chaining the search fields toward the search
        /// button.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                btnArama.Focus();
            }
        }

        /// <summary>
        /// At least one of code or name must be filled; otherwise both fields turn red and the
        /// search does not run.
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



                DataSet DSSonuc = new DataSet();
                // The service result replaces the empty DataSet created just above. A missing
                // STOKARAMA table leaves both lists cleared and stops there.
                DSSonuc = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable dt = DSSonuc.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (dt == null)
                    return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // Sub-item order is code, name, detail tracking;
                        // lvListeStokArama_SelectedIndexChanged reads index 2 as the tracking
                        // kind.
                        ListViewItem lvi = new ListViewItem(dr["sto_kod"].ToString());
                        lvi.SubItems.Add(dr["sto_isim"].ToString());
                        lvi.SubItems.Add(dr["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(lvi);
                    }
                }
                // The input panel is closed after results arrive so it does not cover the list.
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Stores the selected stock and its detail tracking kind. Kinds "1" and "2" load parti/lot
        /// rows for the source depot; kinds "0" and "3" show the continue button straight away.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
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
        /// Fills lvPartiLot from the service for the given stock in gelenKaynakDepo. Rows marked
        /// deleted are skipped, and the expiry date is shown as dd-MM-yyyy.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet DSSonuc = new DataSet();
            DSSonuc = ws.PartiLotListesi(stokKodu, gelenKaynakDepo);
            DataTable dt = DSSonuc.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["pl_partikodu"].ToString());
                    lvi.SubItems.Add(dr["pl_lotno"].ToString());
                    lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Takes the parti code and lot number from the first selected row. The continue button
        /// appears when either value is non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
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
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }

        }

        /// <summary>
        /// Starts a new entry for the chosen stock: resets the entry fields, then simulates Enter
        /// on txtStokKodu to run its lookup before switching to tab 1. Tracking "1" fills only the
        /// parti with lot "0", while "2" fills both. The three selection fields are cleared even
        /// when no stock was chosen.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(System.Windows.Forms.Keys.Enter));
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
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        /// <summary>
        /// Enter on an empty series keeps focus there; a filled series moves on to the sequence
        /// number.
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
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
        /// Enter with a sequence number opens the slip through btnYeniFis_Click, so leaving the
        /// series field can start a new slip without a button press.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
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
        /// With the on-screen keyboard form enabled, the system input panel is hidden and focus
        /// moves to btnArama before the modal dialog opens. If focus stayed on this box, it would
        /// come back after the dialog and run this handler again. The dialog is seeded with the
        /// current text through the static yazilanYazi field.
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
        /// Same flow as txtStokKoduArama_GotFocus, applied to the stock name field.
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

        /// <summary>
        /// These fields always open the system input panel, whatever the keyboard setting.
        /// </summary>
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
        /// Sets tip and cins to -1 on close, a value that neither the 0 nor the 1 branch in the
        /// delete handler matches.
        /// </summary>
        private void frmTerminalKontrolluSarfVerme_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// On leaving a filled series field, the next document number is fetched for that series
        /// and the form's cins, tip and evrak type, then Enter is simulated on the sequence field
        /// to open the slip.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                txtEvrakSira.Text = ws.SonStokHarEvrakNoDeposuz(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(System.Windows.Forms.Keys.Enter));
            }
        }

        /// <summary>
        /// Either the label-print right or supervisor rights open the label printing form.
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
        /// Needs a stock already found by scanning. It copies the stock code into the depot lookup,
        /// clears the address, runs the stock-based address listing through a simulated Enter and
        /// switches to tab 5.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (!stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
            }
            else
            {
                if (frmTerminalGiris.dinamikDepoAktif && stokBulundumu)
                {
                    txtDinamikDepoStokKodu.Text = txtStokKodu.Text;
                    txtDinamikDepoAdresKodu.Text = "";
                    txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(System.Windows.Forms.Keys.Enter));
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
        /// The static fields of frmTerminalStokNerede must be set before the form is created,
        /// because they are its input. An empty lot number becomes "0" before Int32.Parse, and the
        /// serial number is always sent empty.
        /// </summary>
        private void btnDinamikDepodaGoster2_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu == "")
            {
                MessageBox.Show("Ürün seçiniz!");
            }
            else
            {
                if (frmTerminalGiris.dinamikDepoAktif && secilenStokKodu != "")
                {
                    DinamikDepo.frmTerminalStokNerede.gelenStokKodu = secilenStokKodu;
                    DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = secilenPartiKodu;
                    DinamikDepo.frmTerminalStokNerede.gelenLotNo = Int32.Parse(Terminal_Islemler.degerBosIse(secilenLotNo, "0"));
                    DinamikDepo.frmTerminalStokNerede.gelenSeriNumarasi = "";
                    DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = gelenKaynakDepo;
                    DinamikDepo.frmTerminalStokNerede f = new DinamikDepo.frmTerminalStokNerede();
                    f.ShowDialog();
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

        /// <summary>
        /// An address code is listed only if the service confirms it exists in the source depot;
        /// otherwise the text is selected again for re-entry.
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
                    if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, gelenKaynakDepo))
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
        /// Lists every address in the source depot that holds the entered stock, then moves focus
        /// to txtAdresKodu.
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
        /// Lists what is stored at one address in the source depot. As a side effect, an empty
        /// txtLotNo is set to "0". Columns are parti, lot, expiry as dd-MM-yyyy, address, quantity
        /// at the address and barcode.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            DataSet DSsonuc = new DataSet();
            if (txtLotNo.Text == "")
                txtLotNo.Text = "0";
            DSsonuc = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, gelenKaynakDepo);
            DataTable dt = DSsonuc.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["PARTIKODU"].ToString());
                    lvi.SubItems.Add(dr["LOTNO"].ToString());
                    lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["SKT"]));
                    lvi.SubItems.Add(dr["ADRESKODU"].ToString());
                    lvi.SubItems.Add(dr["AdrestekiMiktar"].ToString());
                    lvi.SubItems.Add(dr["BARKODTEK"].ToString());
                    lvListeAdres.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Same list layout as AdrestekiMiktarlariListele, but driven by stock code, so each row is
        /// one address holding that stock.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet DSsonuc = new DataSet();
            if (txtLotNo.Text == "")
                txtLotNo.Text = "0";
            DSsonuc = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, gelenKaynakDepo);
            DataTable dt = DSsonuc.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["PARTIKODU"].ToString());
                    lvi.SubItems.Add(dr["LOTNO"].ToString());
                    lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["SKT"]));
                    lvi.SubItems.Add(dr["ADRESKODU"].ToString());
                    lvi.SubItems.Add(dr["AdrestekiMiktar"].ToString());
                    lvi.SubItems.Add(dr["BARKODTEK"].ToString());
                    lvListeAdres.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Toggles the system input panel on or off.
        /// </summary>
        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// The button is hidden until a row is selected. The stock code comes from column 1 here,
        /// and parti and lot are reset to "" and "0" so earlier parti/lot choices are not carried
        /// into the depot lookup.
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

        /// <summary>
        /// The button is hidden while the stock-based address listing runs and shown again
        /// afterwards, so a second tap cannot start it while the lookup is still running.
        /// </summary>
        private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            txtDinamikDepoAdresKodu.Text = "";
            txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(System.Windows.Forms.Keys.Enter));
            tabControl1.SelectedIndex = 5;
            btnDinamikDepodaGosterKontrol.Visible = true;
        }
    }
}
