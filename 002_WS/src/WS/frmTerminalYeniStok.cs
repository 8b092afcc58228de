/*
 * Drives a handheld stock card screen through one web service proxy, `ws`, whose Url is set in
 * Load after a connection test. The first tab validates barcode, code, name, unit, the two KDV
 * fields and price. It then either opens a new card or attaches the barcode to an existing code.
 * The search tab stores the chosen row in the `secilen*` fields, and `btnDevam` copies it to the
 * third tab, where extra barcodes are added and shelf labels are queued. The serial tab records
 * serial numbers against the stock code shown on that third tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WS.WSOtomasyon;
using System.Data;

namespace WS
{
    public partial class frmTerminalYeniStok : Form
    {
        /// <summary>
        /// Shared by every handler. Its Url is assigned only in Load's success branch, so every
        /// later call relies on Load having passed the connection test first.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// Written by lvListeStokArama_SelectedIndexChanged and read by btnDevam_Click.
        /// btnDevam_Click clears it after every click, so a second click needs a fresh list
        /// selection.
        /// </summary>
        private string secilenStokKodu = "";
        /// <summary>
        /// Holds the third list column as text. "0" to "3" pick a radio button on the first tab,
        /// and only "0" or "3" reveal btnDevam.
        /// </summary>
        private string secilenDetayTakip = "0";
        private string secilenStokAdi = "";

        /// <summary>
        /// Set by StokBilgileriniYukle. It is reset to false before each lookup and becomes true
        /// only when the first returned row is not marked Deleted.
        /// </summary>
        public bool stokBulundumu = false;

        public frmTerminalYeniStok()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each tap flips the soft input panel's state, so two taps restore the original state.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
                this.inputPanel1.Enabled = false;
            else
            {
                this.inputPanel1.Enabled = true;
            }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// On a failed connection test the form closes before the proxy Url is set or any list is
        /// filled. On success the order is: show the info message, point the proxy at the login
        /// form's Url, seed the stock code, set the label permission, then fill the template and
        /// printer lists.
        /// </summary>
        private void frmTerminalYeniStok_Load(object sender, EventArgs e)
        {
            bool baglantiyDurumu = Terminal_Islemler.WebServisBaglantiTesti();
            if (baglantiyDurumu == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                MessageBox.Show("Ekrana gelen Stok Kodu Son Üretilen Kod dan üretilmiştir.\nBelli bir kod ile başlayan üretmek isterseniz stok koduna örn: ST100.01.0 gibi bir belirteç yazın ve üret tuşuna basınız.");
                ws.Url = frmTerminalGiris.WebServisUrl;

                // Reads one value from STOKLAR, taken from the converted sto_kod of the row with
                // the newest sto_create_date. It becomes the starting proposal in txtStokKodu,
                // which the Üret button can later replace.
                string stokKodu = ws.tablodanVeriOku("dbo.mbt_nvarcharToInt(sto_kod)", "STOKLAR", "  ORDER BY sto_create_date DESC");
                txtStokKodu.Text = stokKodu;


                // The shelf label button is enabled when either permission flag equals 1. Any
                // other value on both flags disables it.
                if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                {
                    btnRafEtiketiBas.Enabled = true;
                }
                else
                {
                    btnRafEtiketiBas.Enabled = false;
                }

                EtiketTipleri();
                Yazicilar();
                txtBarkod.Focus();
            }
        }

        /// <summary>
        /// Fills the template list from the first table of EtiketSablonlari, dropping ".repx" from
        /// each DOSYAADI value, so "Urun.repx" shows as "Urun". Each of the three fixed names is
        /// appended only when its parameter reads "E", with "-1" passed as the default. The list is
        /// cleared before the null check, so a null table leaves it empty.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet ds = new DataSet();
            ds = ws.EtiketSablonlari();
            DataTable dt = ds.Tables[0];

            cmbEtiketTipi.Items.Clear();
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }

            // Fixed names are added after the server templates, so they always appear at the end
            // of the list.
            if (ws.parametreDegerOku("RafEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("RafEtiketi");
            }
            if (ws.parametreDegerOku("RafEtiketiDik", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("RafEtiketiDik");
            }
            if (ws.parametreDegerOku("MakParUrunEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("MakParUrunEtiketi");
            }

            // Selects the first entry only when one exists. An empty list keeps SelectedIndex at
            // -1.
            if (cmbEtiketTipi.Items.Count > 0)
                cmbEtiketTipi.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the printers returned for the user's default depot with the "ETIKET" argument,
        /// then selects the first one. It switches to the user's default label printer only on an
        /// exact, case-sensitive text match. If there is no match, or no default is set, index 0
        /// stays selected.
        /// </summary>
        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString(), "ETIKET");
            DataTable dt = ds.Tables[0];
            cmbYazicilar.Items.Clear();
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                }
            }
            if (cmbYazicilar.Items.Count > 0)
                cmbYazicilar.SelectedIndex = 0;

            if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici != "")
            {
                // The break keeps the first match if the same printer name appears twice.
                for (int i = 0; i < cmbYazicilar.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici == cmbYazicilar.Items[i].ToString())
                    {
                        cmbYazicilar.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the first tab. Validation stops at the first empty field, moving focus there and
        /// showing a message. The barcode is used exactly as typed, while code, name and unit are
        /// trimmed and upper-cased before the empty checks, so "  " counts as empty for those three
        /// but not for the barcode.
        /// </summary>
        private void pictureBoxKaydet_Click(object sender, EventArgs e)
        {
            string barkod = "";
            string stokKodu = "";
            string stokAdi = "";
            string birim = "";
            int takipTipi = 0;
            double ToptanKDV = 0;
            double PerakendeKDV = 0;
            double fiyat = 0;

            barkod = txtBarkod.Text;
            stokKodu = txtStokKodu.Text.Trim().ToUpper();
            stokAdi = txtStokAdi.Text.Trim().ToUpper();
            birim = txtBirim.Text.Trim().ToUpper();

            if (barkod == "")
            {
                txtBarkod.Focus();
                MessageBox.Show("Barkod Boş Olamaz!");
            }
            else if (stokKodu == "")
            {
                txtStokKodu.Focus();
                MessageBox.Show("Stok Kodu Boş Olamaz!");
            }
            else if (stokAdi == "")
            {
                txtStokAdi.Focus();
                MessageBox.Show("Stok Adı Boş Olamaz!");
            }
            else if (birim == "")
            {
                txtBirim.Focus();
                MessageBox.Show("Barkod Boş Olamaz!");
            }
            else if (txtToptanKDV.Text == "")
            {
                txtToptanKDV.Focus();
                MessageBox.Show("Toptan KDV Boş Olamaz!");
            }
            else if (txtPerakendeKDV.Text == "")
            {
                txtPerakendeKDV.Focus();
                MessageBox.Show("Toptan KDV Boş Olamaz!");
            }
            else
            {
                // An empty price counts as 0, which later means no price list row is written.
                if (txtFiyat.Text == "")
                    fiyat = 0;
                else
                    fiyat = Double.Parse(txtFiyat.Text);

                ToptanKDV = Double.Parse(txtToptanKDV.Text);
                PerakendeKDV = Double.Parse(txtPerakendeKDV.Text);

                // Maps the typed rate to the value sent to StokKartiAc: 0→1, 1→2, 8→3, 18→4. Any
                // other number becomes 0, so "10" is sent as 0.
                if (ToptanKDV == 0)
                    ToptanKDV = 1;
                else if (ToptanKDV == 1)
                    ToptanKDV = 2;
                else if (ToptanKDV == 8)
                    ToptanKDV = 3;
                else if (ToptanKDV == 18)
                    ToptanKDV = 4;
                else
                    ToptanKDV = 0;

                // Same mapping for the second rate, e.g. "18"→4.
                if (PerakendeKDV == 0)
                    PerakendeKDV = 1;
                else if (PerakendeKDV == 1)
                    PerakendeKDV = 2;
                else if (PerakendeKDV == 8)
                    PerakendeKDV = 3;
                else if (PerakendeKDV == 18)
                    PerakendeKDV = 4;
                else
                    PerakendeKDV = 0;


                // The four buttons share one container, so at most one is checked. The value is 0
                // to 3, in the same order as the search list's third column.
                if (radioButtonTakipYok.Checked == true) takipTipi = 0;
                if (radioButtonPartiBazinda.Checked == true) takipTipi = 1;
                if (radioButtonPartiLotBazinda.Checked == true) takipTipi = 2;
                if (radioButtonSeriBazinda.Checked == true) takipTipi = 3;

                // A barcode already bound to any card stops the whole save, even when the stock
                // code is new.
                if (ws.BarkodKartiVarmi(barkod) == true)
                {
                    MessageBox.Show("Bu Barkod başka bir karta tanımlı\nBarkod tanımlı başka bir kart için kullanılamaz.");
                }
                else
                {
                    bool tamamlandimi = false;
                    // Existing code path: only the barcode is attached, via barkodKaydet, using
                    // the untrimmed text from both boxes. Name, unit, tracking, KDV and price are
                    // not sent. The default button is Cancel.
                    if (ws.StokKartiVarmi(stokKodu) == true)
                    {
                        if (MessageBox.Show("Bu Stok Kodu başka bir karta tanımlı.\nGirilmiş Olan Barkod Bu stok Koduna Tanımlanacaktır.\nOnaylıyor musunuz?", "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString().ToUpper() == "OK")
                        {
                            tamamlandimi = ws.barkodKaydet(txtBarkod.Text, txtStokKodu.Text, "", "0");
                            if (tamamlandimi == true)
                            {
                                MessageBox.Show("Barkod : " + txtStokKodu.Text + " Kodlu Stok kartına atanmıştır....");
                            }

                        }
                        
                    }
                    else
                    {
                        // New card path. If the user cancels, tamamlandimi stays false, so the
                        // else branch below also runs after a cancel.
                        if (MessageBox.Show("Girdiğiniz Bilgiler ile Stok Kartı açılacaktır.\nOnaylıyor musunuz?", "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString().ToUpper() == "OK")
                        {
                            tamamlandimi = ws.StokKartiAc(stokKodu, stokAdi, birim, takipTipi, barkod, ToptanKDV, PerakendeKDV);
                        }
                        if (tamamlandimi == true)
                        {
                            // The price row is written only after the card exists and only for a
                            // positive price. It reads txtFiyat again inside FiyatListesiTanimla.
                            if (fiyat > 0)
                            {
                                FiyatListesiTanimla();
                            }

                            // Clearing restores the designer defaults: unit ADET, price "0" and
                            // the first tracking option. The KDV boxes are left as they are.
                            if (MessageBox.Show("Stok Kartı Tanımlandı.\nEkranı Temizlememizi ister misiniz?", "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString().ToUpper() == "OK")
                            {
                                txtBarkod.Text = "";
                                txtStokAdi.Text = "";
                                txtStokKodu.Text = "";
                                txtBirim.Text = "ADET";
                                txtFiyat.Text = "0";
                                radioButtonTakipYok.Checked = true;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Stok Kartı Kaydedilemedi.\nBilgilerin içinde & % + - ^ ' # $ € ( ) = / , ; ! ?   gibi karakterker olmamalıdır.\nKontrol edip tekrar deneyiniz.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one INSERT for STOK_SATIS_FIYAT_LISTELERI by concatenation and sends it through
        /// sqlCalistir with the login user name and password. It writes 28 values in the exact
        /// order of the 28 listed columns, so adding or removing a column means changing the value
        /// list at the same position.
        /// </summary>
        private void FiyatListesiTanimla()
        {
            string sqlComut = "INSERT INTO [dbo].[STOK_SATIS_FIYAT_LISTELERI]\r\n           ([sfiyat_Guid]\r\n           ,[sfiyat_DBCno]\r\n           ,[sfiyat_SpecRECno]\r\n           ,[sfiyat_iptal]\r\n           ,[sfiyat_fileid]\r\n           ,[sfiyat_hidden]\r\n           ,[sfiyat_kilitli]\r\n           ,[sfiyat_degisti]\r\n           ,[sfiyat_checksum]\r\n           ,[sfiyat_create_user]\r\n           ,[sfiyat_create_date]\r\n           ,[sfiyat_lastup_user]\r\n           ,[sfiyat_lastup_date]\r\n           ,[sfiyat_special1]\r\n           ,[sfiyat_special2]\r\n           ,[sfiyat_special3]\r\n           ,[sfiyat_stokkod]\r\n           ,[sfiyat_listesirano]\r\n           ,[sfiyat_deposirano]\r\n           ,[sfiyat_odemeplan]\r\n           ,[sfiyat_birim_pntr]\r\n           ,[sfiyat_fiyati]\r\n           ,[sfiyat_doviz]\r\n           ,[sfiyat_iskontokod]\r\n           ,[sfiyat_deg_nedeni]\r\n           ,[sfiyat_primyuzdesi]\r\n           ,[sfiyat_kampanyakod]\r\n           ,[sfiyat_doviz_kuru])\r\n     VALUES ('";

            // A null user name becomes an empty string, and single quotes are doubled so the value
            // stays inside its SQL literal.
            string kullanici = (frmTerminalGiris.kullaniciAdi ?? "").Replace("'", "''");

            // A new upper-cased GUID closes the literal opened by the "VALUES ('" at the end of
            // the column list.
            sqlComut = sqlComut + System.Guid.NewGuid().ToString().ToUpper() + "'";
            // These eight numbers fill the columns from sfiyat_DBCno through sfiyat_checksum, in
            // order.
            sqlComut = sqlComut + ",0,0,0,228,0,0,0,0";
            sqlComut = sqlComut + ",'" + kullanici + "'";
            // Both the create and last-update dates come from the server clock through GETDATE().
            sqlComut = sqlComut + ",GETDATE()";
            sqlComut = sqlComut + ",'" + kullanici + "'";
            sqlComut = sqlComut + ",GETDATE()";
            sqlComut = sqlComut + ",'MBT'";
            sqlComut = sqlComut + ",''";
            sqlComut = sqlComut + ",''";
            // Uses the raw txtStokKodu text, not the trimmed, upper-cased code sent to
            // StokKartiAc.
            sqlComut = sqlComut + ",'" + txtStokKodu.Text.Replace("'", "''") + "'";
            sqlComut = sqlComut + ",1";
            sqlComut = sqlComut + ",0";
            sqlComut = sqlComut + ",0";
            sqlComut = sqlComut + ",1";
            // The price is parsed with the device culture and printed back with "," turned into
            // ".", so 12,5 becomes '12.5', sent as a quoted string.
            sqlComut = sqlComut + ",'" + Double.Parse(txtFiyat.Text).ToString().Replace(",",".") + "'";
            sqlComut = sqlComut + ",0";
            sqlComut = sqlComut + ",''";
            sqlComut = sqlComut + ",0";
            sqlComut = sqlComut + ",0";
            sqlComut = sqlComut + ",''";
            sqlComut = sqlComut + ",0)";

            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sqlComut);
        }

        /// <summary>
        /// Enter on the barcode box rejects a barcode that already has a card. Otherwise it offers
        /// to copy the barcode into the stock code, with Cancel as the default. OK moves on to the
        /// name, Cancel to the code. An empty box just keeps focus.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "")
                {
                    if (ws.BarkodKartiVarmi(txtBarkod.Text) == true)
                    {
                        MessageBox.Show("Bu Barkod Kartı Tanımlıdır.");
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                        return;
                    }

                    if (MessageBox.Show("Stok Kodunuda Barkod olarak Tanımlamak ister misiniz?", "Bilgi", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString().ToUpper() == "OK")
                    {
                        txtStokKodu.Text = txtBarkod.Text;
                        txtStokAdi.SelectAll();
                        txtStokAdi.Focus();
                    }
                    else
                    {
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                    }
                }
                else
                {
                    txtBarkod.Focus();
                }
            }

        }

        /// <summary>
        /// Enter moves on to the name only when a code is present, with the name text pre-selected
        /// for overwrite.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text == "")
                {
                    txtStokKodu.Focus();
                }
                else
                {
                    txtStokAdi.SelectAll();
                    txtStokAdi.Focus();
                }
            }
        }

        /// <summary>
        /// Enter chains focus from the code search box to the name search box.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to the search button, so a further Enter can start the search.
        /// </summary>
        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnArama.Focus();
            }
        }

        /// <summary>
        /// With the on-screen keyboard option on, the soft panel is turned off and focus leaves the
        /// box before the modal keyboard opens. The keyboard gets the current text through the
        /// static yazilanYazi, plus the target box and the search button.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (this.inputPanel1.Enabled)
                {
                    this.inputPanel1.Enabled = false;
                }

                this.btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = this.txtStokKoduArama.Text;
                frmTerminalKlayve t = new frmTerminalKlayve(this, this.txtStokKoduArama, this.btnArama);
                t.ShowDialog();
            }
            else
            {
                if (this.inputPanel1.Enabled)
                {
                    this.inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keyboard handling as the code search box, targeting the name search box.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (this.inputPanel1.Enabled)
                {
                    this.inputPanel1.Enabled = false;
                }

                this.btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = this.txtStokAdiArama.Text;
                frmTerminalKlayve t = new frmTerminalKlayve(this, this.txtStokAdiArama, this.btnArama);
                t.ShowDialog();
            }
            else
            {
                if (this.inputPanel1.Enabled)
                {
                    this.inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// When both criteria are empty, both boxes turn red and nothing is searched. Otherwise the
        /// results are read from the "STOKARAMA" table. The list is cleared before the null check,
        /// so a missing table leaves it empty. Each row fills the three columns in header order:
        /// code, name, detail value.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if (this.txtStokAdiArama.Text == "" && this.txtStokKoduArama.Text == "")
            {
                this.txtStokKoduArama.BackColor = System.Drawing.Color.Red;
                this.txtStokAdiArama.BackColor = System.Drawing.Color.Red;
                this.txtStokAdiArama.Focus();
            }
            else
            {
                this.txtStokKoduArama.BackColor = System.Drawing.Color.LightGreen;
                this.txtStokAdiArama.BackColor = System.Drawing.Color.LightGreen;
                DataSet ds = new DataSet();
                ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable dt = ds.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();

                if (dt == null)
                    return;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(dr["sto_kod"].ToString());
                        lvi.SubItems.Add(dr["sto_isim"].ToString());
                        lvi.SubItems.Add(dr["sto_detay_takip"].ToString());

                        lvListeStokArama.Items.Add(lvi);
                    }
                }

                // The soft panel is closed only after a successful fill, so the result list is not
                // covered.
                if (this.inputPanel1.Enabled)
                {
                    this.inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Clears only the two criteria. The result list and any stored selection stay.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            this.txtStokKoduArama.Text = "";
            this.txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Copies the stored selection to the third tab (index 2), then loads the card by code so
        /// cmbBirim gets its units. It presets the barcode type to index 2 ("2:Ascii") and focuses
        /// the new-barcode box.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                txtStokKoduVarOlan.Text = secilenStokKodu;
                lblStokAdiVarOlan.Text = secilenStokAdi;

                tabControl1.SelectedIndex = 2;
                StokBilgileriniYukle("STOKKODU", txtStokKoduVarOlan.Text);

                cmbBarkodTipi.SelectedIndex = 2;
                txtBarkodYeni.SelectAll();
                txtBarkodYeni.Focus();
            }
            secilenStokKodu = "";
        }

        /// <summary>
        /// Stores the first selected row and mirrors its detail value onto the first tab's radio
        /// buttons. Values outside "0" to "3" leave the radios unchanged.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenStokAdi = lvListeStokArama.Items[i].SubItems[1].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;

                    if (secilenDetayTakip == "0")
                        radioButtonTakipYok.Checked = true;
                    else if (secilenDetayTakip == "1")
                        radioButtonPartiBazinda.Checked = true;
                    else if (secilenDetayTakip == "2")
                        radioButtonPartiLotBazinda.Checked = true;
                    else if (secilenDetayTakip == "3")
                        radioButtonSeriBazinda.Checked = true;

                    // Nothing in this handler hides btnDevam again, so once shown it stays visible
                    // for later selections.
                    if(secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        this.btnDevam.Visible = true;
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Adds another barcode to the card on the third tab. Empty barcode, type or unit only
        /// moves focus, with no message. A barcode already on any card is refused before the
        /// confirmation, whose default is Cancel.
        /// </summary>
        private void btnYeniBarkodEkle_Click(object sender, EventArgs e)
        {
            if (txtBarkodYeni.Text == "")
            {
                txtBarkodYeni.Focus();
            }
            else if (cmbBarkodTipi.Text == "")
            {
                cmbBarkodTipi.Focus();
            }
            else if (cmbBirim.Text == "")
            {
                cmbBirim.Focus();
            }
            else
            {
                if (ws.BarkodKartiVarmi(txtBarkodYeni.Text) == true)
                {
                    MessageBox.Show("Bu Barkod başka bir karta tanımlı\nBarkod tanımlı başka bir kart için kullanılamaz.");
                    return;
                }

                bool tamamlandimi = false;
                {
                    if (MessageBox.Show("Girilmiş Olan Barkod Bu stok Koduna Tanımlanacaktır.\nOnaylıyor musunuz?", "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString().ToUpper() == "OK")
                    {
                        int BirimPntr = 1;
                        int BarkodTipi_ = 0;

                        // The unit pointer is the list position plus one, so the second unit gives
                        // 2. With nothing selected, -1 gives 0.
                        BirimPntr = cmbBirim.SelectedIndex + 1;

                        // The type number is the text before ':', so "5:Code39" gives 5.
                        string[] Temp = cmbBarkodTipi.Text.Split(new char[] { ':' });
                        string Tmp = Temp[0];

                        BarkodTipi_ = Int32.Parse(Tmp);

                        tamamlandimi = ws.barkodKaydetBirimli(txtBarkodYeni.Text, txtStokKoduVarOlan.Text, "", "0", BirimPntr, chkMasterBarkodmu.Checked, BarkodTipi_);
                        if (tamamlandimi == true)
                        {
                            MessageBox.Show("Barkod : " + txtStokKoduVarOlan.Text + " Kodlu Stok kartına atanmıştır....");
                        }                        
                    }
                    // Focus returns to the barcode box whether the user confirmed or not, ready
                    // for the next scan.
                    txtBarkodYeni.SelectAll();
                    txtBarkodYeni.Focus();
                }
            }
        }

        /// <summary>
        /// Loads a card by "BARKOD" or "STOKKODU" into the first tab's code and name boxes and
        /// rebuilds cmbBirim. An empty Tipi does nothing. The connection is tested first, and a
        /// failure returns with a message before any field changes.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            bool teraziBarkoduSeklindemi = false;
            double miktar = 0;
            string TeraziBrksizStokKodu = "";

            bool baglantiyDurumu = Terminal_Islemler.WebServisBaglantiTesti();
            if (baglantiyDurumu == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            if (Tipi != "")
            {
                stokBulundumu = false;                

                // A 13-character scale label is rewritten into a code lookup. For "2012345012508",
                // the code is "2012345" and miktar is 01250/1000 = 1.25.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                {
                    if (frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziBarkoduSeklindemi = true;
                            TeraziBrksizStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                            miktar = (Double.Parse(StokKoduYadaBarkodu.Substring(7, 5))/1000);
                            Tipi = "STOKKODU";
                            StokKoduYadaBarkodu = TeraziBrksizStokKodu;
                        }
                    }
                }

                cmbBirim.Items.Clear();

                DataSet ds = new DataSet();
                // The two lookups return differently named tables, so the table is chosen by the
                // same Tipi test.
                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, 0);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }
                

                DataTable dt = new DataTable();
                if (Tipi == "BARKOD")
                {
                    dt = ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt = ds.Tables["STOKLAR"];
                }

                // With no row, the matching input turns red and is reselected for a new entry.
                // With a row, it turns green even if that row later proves to be Deleted.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];

                    if (Tipi == "BARKOD")
                    {                        
                        this.txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        this.txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                    }

                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        this.txtStokKodu.Text = dr["sto_kod"].ToString();
                        // The name shown is sto_uretici_kodu, a space, then sto_isim.
                        this.txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();

                        // An empty first unit name is shown as "ADET". Units 2 to 4 are added only
                        // when non-empty. List positions feed the unit pointer in
                        // btnYeniBarkodEkle_Click.
                        if (dr["sto_birim1_ad"].ToString() == "")
                            this.cmbBirim.Items.Add("ADET");
                        else
                            this.cmbBirim.Items.Add(dr["sto_birim1_ad"].ToString());
                        if (dr["sto_birim2_ad"].ToString() != "")
                            this.cmbBirim.Items.Add(dr["sto_birim2_ad"].ToString());
                        if (dr["sto_birim3_ad"].ToString() != "")
                            this.cmbBirim.Items.Add(dr["sto_birim3_ad"].ToString());
                        if (dr["sto_birim4_ad"].ToString() != "")
                            this.cmbBirim.Items.Add(dr["sto_birim4_ad"].ToString());
                        this.cmbBirim.SelectedIndex = 0;
                    }
                }
                else
                {
                    stokBulundumu = false;
                    if (Tipi == "BARKOD")
                    {
                        this.txtBarkod.BackColor = System.Drawing.Color.Red;
                        this.txtBarkod.SelectAll();
                        this.txtBarkod.Focus();
                    }
                    else
                    {
                        this.txtStokKodu.BackColor = System.Drawing.Color.Red;
                        this.txtStokKodu.SelectAll();
                        this.txtStokKodu.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Same soft panel toggle as on the first tab.
        /// </summary>
        private void pictureKlavye2_Click(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
                this.inputPanel1.Enabled = false;
            else
            {
                this.inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Queues one shelf label through EtiketKaydet for the code, unit and new barcode on the
        /// third tab. Quantity is 1 and today is used for every date argument. Only the printer
        /// choice is checked before the call.
        /// </summary>
        private void btnRafEtiketiBas_Click(object sender, EventArgs e)
        {
            if (cmbYazicilar.SelectedIndex < 0)
            {
                MessageBox.Show("Yazıcı Seçmelisiniz");
                return;
            }
            string yazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
            string sablonAdi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
            DateTime son_kullanma_tarigi = System.DateTime.Today;

            bool tamamlandimi = ws.EtiketKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, 0, System.DateTime.Today, System.DateTime.Today, System.DateTime.Today, frmTerminalGiris.kullaniciVarsayilanDepoNo, txtStokKoduVarOlan.Text, "", 0, "", 0, 1, cmbBirim.Text, txtBarkodYeni.Text, "", "", cmbBirim.Text, 1, sablonAdi, yazici, "", "", son_kullanma_tarigi);

            if (tamamlandimi == true)
            {
                MessageBox.Show("1 Adet Raf Etiketi Yazıcıya gönderildi.");
            }
            else
            {
                MessageBox.Show("Mikro eTİKET Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Always closes the soft panel and moves focus away. The modal keyboard opens only when
        /// the on-screen keyboard option is on.
        /// </summary>
        private void txtStokKodu_GotFocus(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
            }

            this.btnArama.Focus();
            if (frmTerminalGiris.sanalKlavye == true)
            {
                frmTerminalKlayve.yazilanYazi = this.txtStokKodu.Text;
                frmTerminalKlayve t = new frmTerminalKlayve(this, this.txtStokKodu, this.btnArama);
                t.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike the code box, this opens the modal keyboard on every focus, whatever the option
        /// says.
        /// </summary>
        private void txtStokAdi_GotFocus(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
            }

            this.btnArama.Focus();
            frmTerminalKlayve.yazilanYazi = this.txtStokAdi.Text;
            frmTerminalKlayve t = new frmTerminalKlayve(this, this.txtStokAdi, this.btnArama);
            t.ShowDialog();
        }

        /// <summary>
        /// With text in the code box, the query is narrowed to codes starting with it. "ST100.01.0"
        /// gives where sto_kod LIKE 'ST100.01.0%', with quotes doubled. With an empty box it runs
        /// the same query as Load.
        /// </summary>
        private void btnYeniStokKoduVer_Click(object sender, EventArgs e)
        {
            string strWhere = "";
            if (this.txtStokKodu.Text != "")
                strWhere = " where sto_kod LIKE '" + txtStokKodu.Text.Replace("'", "''") + "%'";

            string stokKodu = ws.tablodanVeriOku("dbo.mbt_nvarcharToInt(sto_kod)", "STOKLAR", strWhere + "  ORDER BY sto_create_date DESC");
            txtStokKodu.Text = stokKodu;
        }

        /// <summary>
        /// Enter records one serial for the code on the third tab. With no code there, it switches
        /// to the search tab instead. The serial is listed and counted before the web call, so the
        /// count shows entries made, not a server result.
        /// </summary>
        private void txtSeriNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKoduVarOlan.Text == "")
                {
                    MessageBox.Show("Stok kodu Seçmelisiniz");
                    tabControl1.SelectedIndex = 1;
                    return;
                }
                listeHizli.Items.Add(txtSeriNo.Text);
                ws.SeriNumarasiKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKoduVarOlan.Text, txtSeriNo.Text, System.DateTime.Today, System.DateTime.Today, "TERMINAL TANIMLAMISTIR", "", "", System.DateTime.Today, "", 0, "");

                lblOkutulanSeriSayisi.Text = "Okutulan : " + listeHizli.Items.Count.ToString();
                txtSeriNo.Text = "";
                txtSeriNo.SelectAll();
                txtSeriNo.Focus();
            }
            long bosbellektoplam = System.GC.GetTotalMemory(false);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Index 3 is the serial tab, so opening it puts the cursor straight into the serial box
        /// for scanning.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 3)
                this.txtSeriNo.Focus();
        }        
    }
}
