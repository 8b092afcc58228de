/*
 * Event handlers for a multi-tab document entry form on a handheld terminal. They move focus
 * between the document series, sequence and item fields, and open either a custom on-screen
 * keyboard or the system input panel. They search customers and their addresses through the web
 * service proxy `ws` and fill the list views, and they send label and shipping-label print jobs.
 * List selections are held in form fields such as secilenMusteriKodu, secilenStokKodu and
 * secilenGuid, which later button handlers read and then reset, so a selection has to come before
 * its button. Quantity edits and document locking run SQL text through ws.sqlCalistir with the
 * logged-in user's name and password.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WS.WSOtomasyon; //Wsotomasyon dan sonra "WebService" diye bir isim kullan.

namespace WS
{
    public partial class FrmTerminalFatura : Form
    {
        /// <summary>
        /// Carries a stock selection into the entry tab (index 1). It resets the document starting
        /// values, puts the code in txtStokKodu and calls that box's KeyDown handler with a
        /// synthetic Enter, so the same lookup runs as when a code is typed.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender,new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 1;
                // secilenDetayTakip chooses which tracking fields are filled. "0" fills none, "1"
                // fills the party code and sets the lot to "0", and "2" fills both party and lot.
                // Any other value switches the tab but leaves focus where it was.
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
            // These are cleared whether or not a code was selected, so pressing the button again
            // does nothing until a new selection is made.
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }



        /// <summary>
        /// Enter on an empty series keeps the cursor there. A filled series is selected and focus
        /// moves on to the sequence box.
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
        /// Enter on an empty sequence only refocuses it. A filled sequence takes no further action
        /// here.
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
        /// All four GotFocus handlers follow this pattern. With frmTerminalGiris.sanalKlavye set,
        /// the system input panel is switched off and focus moves to the search button before the
        /// modal keyboard opens, so the text box is not the focused control when the dialog closes.
        /// The current text is seeded through the static yazilanYazi, and the dialog gets both the
        /// box and the button. Without sanalKlavye, the system input panel is switched back on
        /// instead.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled==true)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve k = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                k.ShowDialog();
            }
            else
            {
                if (inputPanel1.Enabled==false)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve k = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                k.ShowDialog();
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
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnCariAra.Focus();
                frmTerminalKlayve.yazilanYazi = txtCariKodu.Text;
                frmTerminalKlayve k = new frmTerminalKlayve(this, txtCariKodu, btnCariAra);
                k.ShowDialog();
            }
            else
            {
                if (inputPanel1.Enabled == false)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnCariAra.Focus();
                frmTerminalKlayve.yazilanYazi = txtUnvan.Text;
                frmTerminalKlayve k = new frmTerminalKlayve(this, txtUnvan, btnCariAra);
                k.ShowDialog();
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
        /// On close, the incoming type and kind are set back to -1 and the document series and
        /// sequence to empty, so none of them still hold this document's values afterwards.
        /// </summary>
        private void FrmTerminalFatura_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
            sth_evrakno_seri = "";
            sth_evrakno_sira = "";
        }

        /// <summary>
        /// Leaving an empty series pulls focus back. When sth_evrakno_sira is empty, the sequence
        /// is filled from ws.SonIrsaliyeEvrakNo using the series, type, kind, normal/return flag
        /// and document type, and the sequence Enter handler then runs on it. A preset
        /// sth_evrakno_sira leaves the typed sequence untouched.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text=="")
            {
                txtEvrakSeri.Focus();
            }
            else if (sth_evrakno_sira == "")
            {
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender,new KeyEventArgs(Keys.Enter));
            }
        }

        /// <summary>
        /// Either the label-printing right or the supervisor right, each compared to 1, opens the
        /// label form modally.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// The customer picker tab (index 4) opens only while txtMusteriKodu is enabled, so a
        /// locked customer field cannot be changed this way.
        /// </summary>
        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Enabled)
            {
                tabControl1.SelectedIndex = 4;
            }
        }

        /// <summary>
        /// Enter in the title box moves focus to the search button. With txtCariKodu_KeyDown below,
        /// Enter walks from code to title to search.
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

        private void btnCariAramaTemizle_Click_1(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();
        }

        /// <summary>
        /// At least one of code or title must be given. If both are empty, both boxes turn red and
        /// no call is made.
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
                DataSet ds = new DataSet();
                // The result is read from the table named "CARI_HESAPLAR_ARAMA". The list is
                // cleared before the null check, so a missing table leaves an empty list instead
                // of stale rows.
                ds = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);
                DataTable dt = ds.Tables["CARI_HESAPLAR_ARAMA"];
                lvListeMusteri.Items.Clear();
                if (dt == null) return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // Column order matters: subitem 0 is the customer code and subitem 3 the
                        // representative code, and both are read back by index in
                        // lvListeMusteri_SelectedIndexChanged_1. The two title parts are joined
                        // with "- ".
                        ListViewItem liste = new ListViewItem(dr["cari_kod"].ToString());
                        liste.SubItems.Add(dr["cari_unvan1"].ToString() + "- " + dr["cari_unvan2"].ToString());
                        liste.SubItems.Add(dr["cari_vdaire_adi"].ToString());
                        liste.SubItems.Add(dr["cari_temsilci_kodu"].ToString());
                        lvListeMusteri.Items.Add(liste);
                    }

                }
                // The input panel is closed once results are shown, so the list is not covered.
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The customer code is copied only while txtMusteriKodu is enabled. The search boxes and
        /// both lists are then cleared and the form returns to tab 0. With no selection, focus goes
        /// back to the code box. secilenMusteriKodu is not cleared here.
        /// </summary>
        private void btnCariSecDevamEt_Click_1(object sender, EventArgs e)
        {
            if (secilenMusteriKodu != "")
            {
                if (txtMusteriKodu.Enabled)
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
        /// The first selected row sets the customer and representative codes and reloads that
        /// customer's addresses. When no row is selected, for example while a selection is being
        /// cleared, cari_temsilci_kodu keeps its earlier value.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            int i = 0;
            for (; i < lvListeMusteri.Items.Count; i++)
            {
                if (lvListeMusteri.Items[i].Selected)
                {
                    secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[0].Text; //Carinin Kodu Çekiliyor.
                    cari_temsilci_kodu = lvListeMusteri.Items[i].SubItems[3].Text;

                    lvListeAdresler.Items.Clear();
                    AdresleriDoldur(secilenMusteriKodu);
                    btnCariSecDevamEt.Visible = true;
                    break;
                }
            }
            // Selects the first salesperson entry containing the representative code followed by
            // ";". For example, "P01" matches "P01;Ali" but also "XP01;Veli", since Contains is
            // used and not a prefix test. Changing SelectedIndex raises
            // cmbPlasiyer_SelectedIndexChanged, which updates secilenPlasiyerKodu.
            for (int j = 0; j < cmbPlasiyer.Items.Count; j++)
            {
                if (cmbPlasiyer.Items[j].ToString().Contains(cari_temsilci_kodu + ";"))
                {
                    cmbPlasiyer.SelectedIndex = j;
                    break;
                }
                
            }
        }

        /// <summary>
        /// Fills lvListeAdresler from the "CARI_HESAP_ADRESLERI_ARAMA" table. Subitem 0 is the
        /// address number, and subitem 1 holds the street through city parts joined by single
        /// spaces. A DBNull part turns into an empty string in the concatenation and leaves a
        /// double space.
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.CariHesapAdresleri(CariKodu);
            DataTable dt = ds.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            lvListeAdresler.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {                   
                    ListViewItem liste = new ListViewItem(dr["adr_adres_no"].ToString());
                    liste.SubItems.Add(dr["adr_cadde"] + " "
                        + dr["adr_mahalle"] + " "
                        + dr["adr_sokak"] + " "
                        + dr["adr_Semt"] + " "
                        + dr["adr_Daire_No"] + " "
                        + dr["adr_ilce"] + " "
                        + dr["adr_il"]);
                    lvListeAdresler.Items.Add(liste);
                }
            }
        }

        /// <summary>
        /// Stores the first selected address number. The continue button shows if either a customer
        /// or an address is set.
        /// </summary>
        private void lvListeAdresler_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            int i = 0;
            for (; i < lvListeAdresler.Items.Count; i++)
            {
                if (lvListeAdresler.Items[i].Selected)
                {
                    secilenAdresNo = lvListeAdresler.Items[i].SubItems[0].Text; //adresin numarası

                    break;
                }
            }
            if (secilenMusteriKodu != "" || secilenAdresNo != "")
            {
                btnCariSecDevamEt.Visible = true;
            }
        }

        /// <summary>
        /// An item must have been found first (stokBulundumu). When the dynamic depot feature is
        /// also active, the item, party, lot and depot are passed to frmTerminalStokNerede by
        /// assigning its static fields on the type before an instance is created and shown.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (!stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
            }
            else if (frmTerminalGiris.dinamikDepoAktif && stokBulundumu)
            {
                WS.DinamikDepo.frmTerminalStokNerede.gelenStokKodu = txtStokKodu.Text;
                WS.DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = txtPartiKodu.Text;
                // degerBosIse is given "0" as the fallback for the lot text before int.Parse.
                // Non-numeric lot text throws here.
                WS.DinamikDepo.frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(txtLotNo.Text, "0"));
                WS.DinamikDepo.frmTerminalStokNerede.gelenSeriNumarasi = "";
                WS.DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();

                WS.DinamikDepo.frmTerminalStokNerede frmTerminalStokNerede = new WS.DinamikDepo.frmTerminalStokNerede();
                frmTerminalStokNerede.ShowDialog();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        /// <summary>
        /// Loads the label templates for "FATURA" from the first returned table. ".repx" is removed
        /// from each file name, so "Sevk.repx" is listed as "Sevk". The first entry is preselected
        /// when any exist.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet ds = new DataSet();
            ds = ws.SablonlarTipineGore("FATURA");
            DataTable dt = ds.Tables[0];
            cmbEtiketTipi.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }
            if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the printers for the working depot and "FATURA", selects the first, and then
        /// switches to the user's default document printer if one matches an entry exactly.
        /// </summary>
        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "FATURA");
            DataTable dt = ds.Tables[0];
            cmbYazicilar.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                }
            }
            if (cmbYazicilar.Items.Count > 0) cmbYazicilar.SelectedIndex = 0;

            //Kullanıcının Yazıcısını Seçtirme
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

        /// <summary>
        /// Needs both a printer and a label type, and at least one row in lvListeUstBilgi. The
        /// document date is passed for all three date arguments. int.Parse on the sequence text
        /// throws when it is not numeric.
        /// </summary>
        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "") return;
            if (lvListeUstBilgi.Items.Count>0)
            {
                string Yazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string etiketTipi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();

                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, "", 0, dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1, etiketTipi, Yazici,1);
                MessageBox.Show("Yazıcıya Gönderildi");
            }
            else
            {
                MessageBox.Show("Evrak Bulunamadı!");
            }
        }

        /// <summary>
        /// Selecting all on focus makes the next scan or typed input replace the old barcode
        /// instead of appending to it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// On Enter, the typed code is looked up with stokTedarikcisiKim, falling back to the
        /// depot-based lookup when that returns empty. A non-empty result replaces both the box
        /// text and secilenMusteriKodu. If both lookups return empty, the typed text stays and
        /// secilenMusteriKodu is unchanged.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string musteriKODUMuzmu = this.txtMusteriKodu.Text;
                string mikaStokcuDurumuBAK = ""; mikaStokcuDurumuBAK = ws.stokTedarikcisiKim(musteriKODUMuzmu);
                if (mikaStokcuDurumuBAK == "")
                {
                    mikaStokcuDurumuBAK = ws.stokTedarikcisiKimDepoBazli(musteriKODUMuzmu, islemYapilanDepoNo.ToString());
                }
                if (mikaStokcuDurumuBAK != "")
                {
                    this.txtMusteriKodu.Text = mikaStokcuDurumuBAK;
                    secilenMusteriKodu = mikaStokcuDurumuBAK;
                }
            }
        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the new stock card form modelessly, so this form stays usable behind it. Either
        /// the stock-card right or the supervisor right is required.
        /// </summary>
        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok frm = new frmTerminalYeniStok();               
                frm.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        /// <summary>
        /// Needs a selected line (secilenGuid) and a non-zero numeric new quantity. Each guard
        /// returns before the reset at the end, so the selection survives a rejected entry. The
        /// question defaults to No.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (secilenGuid == "") return;
            if (txtYeniMiktar.Text == "") return;
            try { if (float.Parse(txtYeniMiktar.Text) == 0) return; }
            catch (Exception) { return; }

            DialogResult dr = MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Yes)
            {
                // The list shows the line in its own unit: the new quantity, amount and tax are the old ones times new/shown.
                string yeniMiktar = SqlTirnak(txtYeniMiktar.Text.Replace(",", ".")), gosterilenMiktar = SqlTirnak(secilenMiktar.Replace(",", "."));
                // Example: the list shows 2 and the new value is 3. A stored sth_miktar of 24
                // becomes 3*(24/2)=36, and a sth_tutar of 100 becomes 150. Commas become dots
                // first, so "2,5" is sent as 2.5.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_tutar=sth_tutar*'" + yeniMiktar + "'/'" + gosterilenMiktar + "',sth_vergi=sth_vergi*'" + yeniMiktar + "'/'" + gosterilenMiktar + "',sth_miktar='" + yeniMiktar + "'*(sth_miktar/'" + gosterilenMiktar + "') WHERE sth_Guid='" + secilenGuid.Replace("'", "''") + "'"))
                {
                    // Runs only after the movement row was updated. It finds the order the
                    // movement came from and sets the order's delivered quantity to the sum of
                    // sth_miktar over all movements linked to that order, or 0 when there are
                    // none.
                    string sql = "";
                    sql = @"--sipariş miktarını guncelle
declare @sth_Guid nvarchar(50)
DECLARE @sip_Guid nvarchar(50)
declare @sth_miktar float ";
                    sql = sql + " ";
                    sql = sql + " set @sth_Guid='" + secilenGuid.Replace("'", "''") + "'";
                    sql = sql + " set @sth_miktar=0  \r\n";
                    sql = sql + @"select @sip_Guid=sth_sip_uid from STOK_HAREKETLERI where sth_Guid=@sth_Guid

if @sip_Guid<>'''' and @sip_Guid IS NOT NULL
BEGIN
	select @sth_miktar=ISNULL(sum(sth_miktar),0) FROM STOK_HAREKETLERI where sth_sip_uid=@sip_Guid
	update SIPARISLER SET sip_teslim_miktar=@sth_miktar where sip_Guid=@sip_Guid
END";
                    // Its result is not checked. The address-placement row below is updated
                    // whatever this returns.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sql);
                    // The address-placement row is matched by series, sequence, evrakTipi, depot
                    // and line number (SIRANO). MIKTAR gets the new quantity as typed, not scaled
                    // like sth_miktar above.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + txtYeniMiktar.Text.Replace(",", ".") + "' WHERE EVRAKSERI='" + txtEvrakSeri.Text.Replace("'", "''") + "' AND EVRAKSIRA='" + txtEvrakSira.Text.Replace("'", "''") + "' AND EVRAKTIPI='" + evrakTipi + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + secilenSatirNo))
                    {
                        MessageBox.Show("Satır güncellendi");
                    }
                    else
                    {
                        MessageBox.Show("Adres satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            // Whether the user answered Yes or No, the selection is reset, the change controls are
            // hidden, and the document detail is reloaded so the list shows stored values.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            secilenMiktar = "0";
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;

            EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Entries have the form "code;text", and the part before the first ';' becomes
        /// secilenPlasiyerKodu. Text without ';' is taken whole, and empty text gives "".
        /// </summary>
        private void cmbPlasiyer_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] plasiyerText = cmbPlasiyer.Text.Split(';');
            string plasiyerKodu = plasiyerText[0];
            secilenPlasiyerKodu = plasiyerKodu;
        }

        /// <summary>
        /// Same "code;text" split as the salesperson combo, stored in secilenSorumlulukMerkezi.
        /// </summary>
        private void cmbSorumlukMerkezi_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] smText = cmbSorumlukMerkezi.Text.Split(';');
            string smKodu = smText[0];
            secilenSorumlulukMerkezi = smKodu;
        }

        /// <summary>
        /// Needs a stock code and either the last-5-purchase-price right or supervisor. The code is
        /// passed through the static sth_stok_kod before the form is created.
        /// </summary>
        private void btnSon5AlisSatis_Click(object sender, EventArgs e)
        {
            if (txtStokKodu.Text=="")
            {
                return;
            }
            if (Terminal_KullaniciYetkileri.SON5_ALIS_FIYATI_GORME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalSonAlisSatisFiyatListesi.sth_stok_kod = txtStokKodu.Text;
                frmTerminalSonAlisSatisFiyatListesi frm = new frmTerminalSonAlisSatisFiyatListesi();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void chkSil_CheckStateChanged(object sender, EventArgs e)
        {           
        }

        /// <summary>
        /// Reads secilenStokKodu, secilenPartiKodu and secilenLotNo, which btnDevam_Click empties,
        /// so the values used are whatever those fields hold when this is pressed. Any exception
        /// shows the generic failure message: no printer or template selected (index -1), or a
        /// non-numeric label count. The barcode comes from ws.stokBarkodNe, the unit name is passed
        /// twice, and all dates are today.
        /// </summary>
        private void btnYazdirEtiket_Click(object sender, EventArgs e)
        {
            try
            {
            string yazici = cmbYazicilar2.Items[cmbYazicilar2.SelectedIndex].ToString();
            string etiketTipi = cmbEtiketTipi2.Items[cmbEtiketTipi2.SelectedIndex].ToString();
            DateTime dServerZamani = DateTime.Today;
            if (ws.EtiketKaydetEvraktan(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, 0, DateTime.Today, DateTime.Today, DateTime.Today, islemYapilanDepoNo, secilenStokKodu, secilenPartiKodu, int.Parse(Terminal_Islemler.degerBosIse(secilenLotNo, "0")), "", 0, int.Parse(txtEtiketMiktari.Text), lblBirimAdi.Text, ws.stokBarkodNe(secilenStokKodu), "", "", lblBirimAdi.Text, 1, etiketTipi, yazici, "", "", dServerZamani,txtEvrakSeri.Text,txtEvrakSira.Text))
            {
                MessageBox.Show("Etiketi Yazıcıya gönderildi.");
            }
            else
            {
                MessageBox.Show("Mikro eTİKET Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            }
            catch
            {
                MessageBox.Show("İşlem Başarısız!!!! Bilgilieri kontrol ediniz.");
            }
        }

        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets sth_kilitli=1 on every movement row of this document, matched by type, kind,
        /// normal/return flag, document type, series and sequence. Nothing is shown when the update
        /// returns false.
        /// </summary>
        private void pictureBoxEvrakKilitle_Click_1(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
                {
                    MessageBox.Show("Evrak Kilitlenmiştir");
                }
            }
            else
                MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
        }
    }
}
