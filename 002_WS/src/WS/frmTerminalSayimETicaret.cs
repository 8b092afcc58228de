/*
 * A Windows CE form that records stock counts against a count document, identified by document
 * number, depot and count slot 1 to 4, with every read and write going through the WSOtomasyon web
 * service proxy. The header tab fixes the document. The entry tab looks up a scanned barcode or
 * stock code and saves a line through Ekle. The list tab reloads saved lines so one can be edited
 * or deleted, and the search tab feeds a chosen stock and size back into the entry tab. A shelf is
 * closed on the Sonuc tab by typing its total, which either confirms the shelf's pending rows or,
 * after three mismatches, deletes them; the fast tab drives the same lookup-and-save path one scan
 * at a time by filling the entry tab and simulating Enter. Fields such as islemYapilanDepoNo,
 * sto_detay_takip and stokBulundumu carry state between these steps, so a lookup must run before
 * Ekle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using WS.WSOtomasyon;

namespace WS {
    /// <summary>
    /// Tab indexes used throughout are 0 header (Fiş), 1 entry (İşlem), 2 list (Liste), 3 search
    /// (Arama), 4 shelf confirmation (Sonuc) and 5 fast count (Hızlı). They follow the order in
    /// which InitializeComponent adds the pages, so reordering the pages changes the meaning of
    /// every SelectedIndex comparison and assignment below.
    /// </summary>
    public class frmTerminalSayimETicaret : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage3;
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFisNoIleri;
        private System.Windows.Forms.Button btnFisNoGeri;
        private System.Windows.Forms.Button btnYeniFis;
        private System.Windows.Forms.DateTimePicker dtEvrakTarihi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbSayimNo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAdresKodu;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblBirimAdi;
        private txtFloatTextBox txtMiktar;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.PictureBox pictureKlavye;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView lvListeUstBilgi;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderSokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderParti;
        private System.Windows.Forms.ColumnHeader columnHeaderLot;
        private System.Windows.Forms.ColumnHeader columnHeaderReyon;
        private System.Windows.Forms.ColumnHeader columnHeaderKoridor;
        private System.Windows.Forms.ColumnHeader columnHeaderRaf;
        private System.Windows.Forms.ColumnHeader columnHeaderRenk;
        private System.Windows.Forms.ColumnHeader columnHeaderBeden;
        private System.Windows.Forms.ColumnHeader columnHeaderSeri;
        private System.Windows.Forms.PictureBox pictureKlavye2;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.ColumnHeader columnHeaderSatirNo;
        private txtFloatTextBox txtCevrim;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ColumnHeader columnHeaderAdresKodu;
        private System.Windows.Forms.PictureBox pictureSatirSil;
        private System.Windows.Forms.Label lblSatirSil;
        private System.Windows.Forms.Button btnCE;
        private System.Windows.Forms.Button btnArama;
        private System.Windows.Forms.TextBox txtStokAdiArama;
        private System.Windows.Forms.TextBox txtStokKoduArama;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ListView lvListeStokArama;
        private System.Windows.Forms.ColumnHeader columnHeader_StokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderStok_Adi;
        private System.Windows.Forms.Button btnDevam;
        private System.Windows.Forms.ListView lvBedenListesi;
        private System.Windows.Forms.ColumnHeader chBedenKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderdetayTakip;
        private System.Windows.Forms.ColumnHeader chBedenAdi;
        private System.Windows.Forms.Button btnEtiket;
        private System.Windows.Forms.ColumnHeader columnHeaderGuid;
        private System.Windows.Forms.PictureBox pictureBoxYeniStok;
        private System.Windows.Forms.Button btnMiktarDegistir;
        private txtFloatTextBox txtYeniMiktar;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblDepodakiMiktar;
        private System.Windows.Forms.Label label7;
        private intTextBox txtBedenNumarasi;
        private System.Windows.Forms.TextBox txtModelKodu;
        private System.Windows.Forms.TextBox txtBedenKodu;
        private System.Windows.Forms.CheckBox chkRafSabitKalsin;
        private System.Windows.Forms.CheckBox chkSeriOkuma;
        private System.Windows.Forms.ColumnHeader columnHeaderBedenKodu;
        private System.Windows.Forms.TextBox txtBedenAdi;
        private System.Windows.Forms.Button btnRafSonuclandir;
        private System.Windows.Forms.TabPage tabPageRAFSonuc;
        private intTextBox txtSayimKontrolMiktari;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtSayimYapilanAdres;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnSayimKontrolOnayla;
        private System.Windows.Forms.TabPage tabPageHizli;
        private System.Windows.Forms.Button btnHizliSayimaGec;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtHizliAdresKodu;
        private System.Windows.Forms.TextBox txtBarkodHizliSayim;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ListBox listeHizli;
        private System.Windows.Forms.Button btnHizliSayimBitir;
        private System.Windows.Forms.Label lblSonOkutulanBarkod;
        private System.Windows.Forms.Button btnHizliSayimiSifirla;
        /// <summary>
        /// Detail-tracking kind of the last stock looked up, parsed from sto_detay_takip. Ekle
        /// compares it with Terminal_StokDetayTakip.SERI to choose between the serial path and the
        /// quantity path. EvrakBaslangicDegerleri resets it to 0.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Depot of the current document. It is 0 until a depot is selected, is then set by
        /// cmbDepo_SelectedIndexChanged, and is parsed again from the combo text by the list
        /// loaders, which fall back to 1 when the text does not parse. It ends the document number
        /// and appears in every service call and SQL filter.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Absolute value of the unit conversion factor of the last looked-up barcode's unit, so a
        /// factor of -12 is stored as 12. EvrakBaslangicDegerleri resets it to 1.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Becomes true only after StokBilgileriniYukle finds a row. Ekle refuses to save while it
        /// is false, even if the stock-code box has text.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Set to true by Load, and set to false when the document number is stepped with the arrow
        /// buttons.
        /// </summary>
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Created on the first Load of this form instance and kept through later reloads. The
        /// serial save path passes it, together with each serial's own new GUID, to
        /// AdresSayimKaydet, so all serial rows of one session share it.
        /// </summary>
        private string MbtTakipNoAna = "";
        /// <summary>
        /// Upper-cased sto_bedenli_takip of the last stock looked up. Either '1' or 'TRUE' makes
        /// the lookup fill the size fields from the barcode.
        /// </summary>
        private string sto_bedenli_takip = "";
        //Stok Arama
        private string secilenSatirID = "0";
        /// <summary>
        /// List-tab selection. The row id, quantity, satır no and GUID are copied from
        /// lvListeUstBilgi columns 0, 3, 12 and 14, and '0' or an empty string means nothing is
        /// selected. The GUID keys SAYIM_SONUCLARI and the satır no keys MBTSAYIMLAR in the delete
        /// and update statements.
        /// </summary>
        private string secilenSatirNo = "0";
        private string secilenMiktar = "0";
        public string secilenGuid = "";
        /// <summary>
        /// Search-tab selection. Stock code, detail tracking and size code come from
        /// lvListeStokArama columns 0, 2 and 3, and secilenBedenKodu and secilenBedenNo come from
        /// lvBedenListesi columns 0 and 1. btnDevam clears the stock code and size values after
        /// use.
        /// </summary>
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";
        private string secilenBedenKoduTakip = "";
        public string secilenBedenKodu = "";
        public string secilenBedenNo = "";
        private System.Windows.Forms.TextBox txtAdresKoduArama;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Set to true once a shelf total has been confirmed; nothing in this form sets it back to
        /// false.
        /// </summary>
        public bool rafSayimiBittimi = false;
        /// <summary>
        /// Counts wrong shelf totals typed on the Sonuc tab; at 3 the shelf's pending rows are
        /// deleted. It is reset only on a correct total or after that deletion, so wrong attempts
        /// carry over when the address changes.
        /// </summary>
        public int denemeSayisi = 0;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmTerminalSayimETicaret()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Web service proxy shared by every method. Load sets its Url from
        /// frmTerminalGiris.WebServisUrl before DepolariYukle or any other call uses it.
        /// </summary>
        private WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// A'1 becomes A''1, and turns null into an empty string. It is used wherever box text goes
        /// into statements sent to sqlCalistir or EvrakKilitlimi.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Gatekeeper for tab changes. Without a document number every tab snaps back to the
        /// header, and with no depot selected the depot box is focused and no tab-specific work
        /// runs. Setting SelectedIndex inside this handler raises it again, but the re-entry with
        /// index 0 does nothing more, so the snap-back cannot loop.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
            }
            else
            {//Depo Seçilmediyse
                if (cmbDepo.SelectedIndex < 0)
                {
                    cmbDepo.Focus();
                    return;
                }
                if (tabControl1.SelectedIndex == 1)
                {
                    txtBarkod.Focus();
                }
                if (tabControl1.SelectedIndex == 2)
                {
                    // The fast-tab address is copied second, so it becomes the list filter
                    // whenever both address boxes are filled.
                    if (txtAdresKodu.Text != "") txtAdresKoduArama.Text = txtAdresKodu.Text;
                    if (txtHizliAdresKodu.Text != "") txtAdresKoduArama.Text = txtHizliAdresKodu.Text;
                    EvrakDetayYukle();
                }
                if (tabControl1.SelectedIndex == 3)
                {
                    txtStokKoduArama.Focus();
                }
                if (tabControl1.SelectedIndex == 4)
                {
                    txtSayimKontrolMiktari.SelectAll();
                    txtSayimKontrolMiktari.Focus();
                }
                if (tabControl1.SelectedIndex == 5)
                {
                    txtHizliAdresKodu.SelectAll();
                    txtHizliAdresKodu.Focus();
                }
                // Every tab after the header runs the lock and date check, which can send the user
                // back to tab 0.
                if (tabControl1.SelectedIndex > 0)
                {
                    EvrakKilitKontrolIslemleri();
                }
            }
        }

        /// <summary>
        /// Refuses work on a document that the service reports as locked through sym_kilitli in
        /// SAYIM_SONUCLARI for this document number and depot. Otherwise it refuses documents dated
        /// further back than the configured day limit.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            if (ws.EvrakKilitlimi("sym_kilitli", "SAYIM_SONUCLARI", "WHERE sym_evrakno='" + SqlMetni(txtEvrakSira.Text) + "' and sym_depono=" + islemYapilanDepoNo))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                int EvrakTarihindenBugunkuZamanTarihindekiFark = SistemIslemleri.ikiGunFarkiCSharp(System.DateTime.Today, dtEvrakTarihi.Value);
                int egunSayisi = Int32.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));  
                // EVRAKGUNSAYISI is read with '-1' as its default, and an empty value becomes '0';
                // both zero and negative limits skip the check. For example, a limit of 3 with a
                // difference of 5 from ikiGunFarkiCSharp shows the warning and returns to the
                // header.
                if (egunSayisi > 0 && egunSayisi < EvrakTarihindenBugunkuZamanTarihindekiFark)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + egunSayisi.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Also run again by btnYeniFis and after a confirmed shelf, so it resets the header to
        /// today's document for the chosen depot. If the service test fails, the form closes and
        /// none of the setup below runs.
        /// </summary>
        private void frmTerminalSayimETicaret_Load(object sender, System.EventArgs e)
        {
            
            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = System.Guid.NewGuid().ToString();
            }
            //Web Servis Testi
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                // The label-printing button is enabled only for users with label rights or
                // supervisors; btnEtiket_Click checks the same rights again.
                if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                {
                    btnEtiket.Enabled = true;
                }
                else
                {
                    btnEtiket.Enabled = false;
                }
                yeniEvrakmi = true;
                // The address box is usable only when dynamic depot is active, and in that mode
                // Ekle requires and validates an address.
                if (!frmTerminalGiris.dinamikDepoAktif)
                {
                    txtAdresKodu.Text = "";
                    txtAdresKodu.Enabled = false;
                }
                else
                {
                    txtAdresKodu.Text = "";
                    txtAdresKodu.Enabled = true;
                }

                ws.Url = frmTerminalGiris.WebServisUrl;
                // Yıl ay gün depono
                int evrakSirano = Int32.Parse(DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString() + DateTime.Today.Day.ToString() + islemYapilanDepoNo);
                // The number is the year, month and day digits followed by the depot number, with
                // no zero padding, so month 3, day 7 and depot 1 end in '371'. On the first load
                // islemYapilanDepoNo is still 0; DepolariYukle then selects a depot, and
                // cmbDepo_SelectedIndexChanged rebuilds the number with that depot.
                txtEvrakSira.Text = evrakSirano.ToString();
                dtEvrakTarihi.Value = DateTime.Today;
                // Index 0 is count slot '1', which makes the list read column sym_miktar1.
                cmbSayimNo.SelectedIndex = 0;
                //Depoları Listele
                DepolariYukle();
                // Header controls are re-enabled here and are disabled again by
                // EvrakUstBilgiKilitle after the first save or list load.
                EvrakUstBilgiKilitAc();
                txtBarkod.Focus();
            }
           
        }
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled =  true;
            dtEvrakTarihi.Enabled = true;
            cmbSayimNo.Enabled = true;
        }
        /// <summary>
        /// Selects the depot whose combo text starts with depoNo followed by ';', then disables the
        /// depot and slot boxes. A changed selection raises cmbDepo_SelectedIndexChanged, which
        /// rebuilds txtEvrakSira from today's date and that depot. If no item matches, the current
        /// selection stays.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo,DateTime sayimTarihi ,string sayimNo)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            cmbDepo.Enabled = false;           
            cmbSayimNo.Enabled = false;
        }

        /// <summary>
        /// Reloads the list tab from the service for the current document number, count slot and
        /// depot, filtered by txtAdresKoduArama when that box has text.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet dsSayimListesi = new DataSet();
            string[] depoArray = cmbDepo.Text.Split(';');
            string islemYapilacakdepono = "1";
            try
            {
                // Depot combo items read 'number;name', so the first ';' part is the depot number;
                // text that does not parse falls back to depot 1.
                islemYapilacakdepono = depoArray[0];
                islemYapilanDepoNo = Int32.Parse(islemYapilacakdepono);
            }
            catch
            {
                islemYapilacakdepono = "1";
                islemYapilanDepoNo = 1;
            }
            if (txtAdresKoduArama.Text == "")
            {
                dsSayimListesi = ws.SayimEvragiGetir(txtEvrakSira.Text, cmbSayimNo.Text, islemYapilacakdepono);
            }
            else
            {
                dsSayimListesi = ws.SayimEvragiGetirAdresKodunaGore(txtEvrakSira.Text, cmbSayimNo.Text, islemYapilacakdepono,txtAdresKoduArama.Text);
            }
                
            try
            {
                DataTable dtSayimListesi = dsSayimListesi.Tables[0];
                lvListeUstBilgi.Items.Clear();
                string lvdepono = "";
                DateTime lvTarih = DateTime.Today;
                // When no table comes back, the list view stays cleared but listeHizli keeps its
                // items. Any exception while filling the list is caught, so the rows added before
                // it remain.
                if (dtSayimListesi == null) return;
                listeHizli.Items.Clear();
                for (int i = 0; i < dtSayimListesi.Rows.Count; i++)
                {
                    DataRow dr = dtSayimListesi.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // Column order matters. lvListeUstBilgi_SelectedIndexChanged reads index 3
                        // (quantity), 12 (satır no) and 14 (GUID), and btnMiktarDegistir reads
                        // index 1 (stock code) and 14.
                        ListViewItem li = new ListViewItem(dr["sym_RECno"].ToString());
                        li.SubItems.Add(dr["sym_Stokkodu"].ToString());
                        li.SubItems.Add(dr["sto_isim"].ToString());
                        lvdepono = dr["sym_depono"].ToString();
                        lvTarih = DateTime.Parse(dr["sym_tarihi"].ToString());
                        // Each row locks the header to that row's depot, so once saved lines are
                        // listed, the depot cannot be changed on the header tab.
                        EvrakUstBilgiKilitle(lvdepono, lvTarih, cmbSayimNo.Text);
                        // The quantity column depends on the count slot; slot 2 reads sym_miktar2.
                        li.SubItems.Add(dr["sym_miktar" + cmbSayimNo.Text].ToString());
                        li.SubItems.Add(dr["sym_parti_kodu"].ToString());
                        li.SubItems.Add(dr["sym_lot_no"].ToString());
                        li.SubItems.Add(dr["sym_reyonkodu"].ToString());
                        li.SubItems.Add(dr["sym_koridorkodu"].ToString());
                        li.SubItems.Add(dr["sym_rafkodu"].ToString());
                        li.SubItems.Add(dr["sym_renkno"].ToString());
                        li.SubItems.Add(dr["sym_bedenno"].ToString());
                        li.SubItems.Add(dr["sym_serino"].ToString());
                        li.SubItems.Add(dr["sym_satirno"].ToString());
                        li.SubItems.Add(dr["ADRESKODU"].ToString());
                        li.SubItems.Add(dr["sym_Guid"].ToString());
                        lvListeUstBilgi.Items.Add(li);
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Restores an interrupted fast count. It fetches the rows of the fast-tab address and puts
        /// the scanned barcode of each row whose ONAY is '0' back into listeHizli. It also clears
        /// the list tab's view.
        /// </summary>
        private void YarimKaldiysaListeyiYukle()
        {
            DataSet dsSayimListesi = new DataSet();
            string[] depoArray = cmbDepo.Text.Split(';');
            string islemYapilacakdepono = "1";
            try
            {
                islemYapilacakdepono = depoArray[0];
                islemYapilanDepoNo = Int32.Parse(islemYapilacakdepono);
            }
            catch
            {
                islemYapilacakdepono = "1";
                islemYapilanDepoNo = 1;
            }

            dsSayimListesi = ws.SayimEvragiGetirAdresKodunaGore(txtEvrakSira.Text, cmbSayimNo.Text, islemYapilacakdepono, txtHizliAdresKodu.Text);
            

            try
            {
                DataTable dtSayimListesi = dsSayimListesi.Tables[0];
                lvListeUstBilgi.Items.Clear();
                DateTime lvTarih = DateTime.Today;
                if (dtSayimListesi == null) return;
                listeHizli.Items.Clear();
                for (int i = 0; i < dtSayimListesi.Rows.Count; i++)
                {
                    DataRow dr = dtSayimListesi.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        if (dr["ONAY"].ToString() == "0") listeHizli.Items.Add(dr["OKUTULANBARKOD"].ToString());
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Fills the depot combo from the cached Terminal_Depolar list and preselects the item
        /// whose 'number;' prefix matches the user's default depot, or else the first item.
        /// Clearing the items resets the selection, so the selection below raises
        /// cmbDepo_SelectedIndexChanged on every load.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }
        /// <summary>
        /// Applies the same default-depot rule, but builds 'number;name' entries from the service's
        /// DEPOLAR table and skips deleted rows.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet dsDepoListesi = new DataSet();
            dsDepoListesi = ws.DepoListesi();
            DataTable dtUrunListesi = dsDepoListesi.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();

            if (dtUrunListesi == null) return;
            for (int i = 0; i < dtUrunListesi.Rows.Count; i++)
            {
                DataRow dr = dtUrunListesi.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                }
            }
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Toggles the soft keyboard; both keyboard icons share this handler.
        /// </summary>
        private void pictureKlavye_Click(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled) inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        private void pictureKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps the document number down to reach an earlier document. A result below zero becomes
        /// 1, so '0' gives 1.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int sayi = 0;
            sayi = Int32.Parse(txtEvrakSira.Text);
            sayi--;
            if (sayi < 0) sayi = 1;
            txtEvrakSira.Text = sayi.ToString();
            yeniEvrakmi = false;
        }
        
        /// <summary>
        /// A new document reruns Load, which regenerates today's number and unlocks the header.
        /// </summary>
        private void btnYeniFis_Click(object sender, System.EventArgs e)
        {
            frmTerminalSayimETicaret_Load(sender, e);
        }

        private void btnFisNoIleri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int sayi = 0;
            sayi = Int32.Parse(txtEvrakSira.Text);
            sayi++;
            txtEvrakSira.Text = sayi.ToString();
            yeniEvrakmi = false;
        }

        private void cmbSayimNo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Focus is held here while the number is empty, because every other tab snaps back to the
        /// header without it.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
        }

        /// <summary>
        /// Enter runs the lookup by barcode. The fast tab and btnDevam reach this path through
        /// synthetic Enter key events.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                {
                    txtBarkod.Focus();
                }
            }
        }

        /// <summary>
        /// Enter runs the lookup by stock code; btnDevam calls this handler with a synthetic Enter
        /// after writing the chosen code.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                }
                else
                {
                    txtStokKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Looks up a stock by barcode or by stock code and fills the entry tab. For plain stock
        /// with serial reading on, and for detail tracking '3', it goes straight on to Ekle. It
        /// sets stokBulundumu, sto_detay_takip and sto_bedenli_takip, which Ekle depends on.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi,string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                if (Tipi != "")
                {
                    stokBulundumu = false;
                    bool teraziEtiketimi = false;
                    double teraziMiktari = 0;
                    string teraziStokKodu = "";
                    // Scale labels apply when the helper recognises the code as one, the scale
                    // feature is on and the code has 13 characters. The first 7 characters are
                    // then looked up as a barcode, and characters 7 to 11 are the weight in
                    // thousandths, so '01250' there gives 1.25 in txtMiktar.
                    if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziEtiketimi = true;
                            teraziStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                            teraziMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                            // The '###.###' format keeps up to three decimals and drops a zero
                            // integer part, so 0.5 appears as '.5' with the current culture's
                            // separator.
                            txtMiktar.Text = String.Format("{0:###.###}",teraziMiktari);
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = teraziStokKodu;
                        }
                    }
                    DataSet dsStokListesi = new DataSet();
                    // Barcode lookups are depot-specific and read table BARKOD_TANIMLARI, while
                    // stock-code lookups read STOKLAR. The code below reads bar_birimpntr and
                    // bar_bedenpntr from the row in either case.
                    if (Tipi == "BARKOD")
                    {
                        dsStokListesi = ws.BarkodtanStokGetir(StokKoduYadaBarkodu,islemYapilanDepoNo);
                    }
                    else
                    {
                        dsStokListesi = ws.StokGetir(StokKoduYadaBarkodu);
                    }
                    DataTable dtStokListesi = new DataTable();
                    if (Tipi == "BARKOD")
                    {
                        dtStokListesi = dsStokListesi.Tables["BARKOD_TANIMLARI"];
                    }
                    else
                    {
                        dtStokListesi = dsStokListesi.Tables["STOKLAR"];
                    }
                    // Only the first returned row is used.
                    if (dtStokListesi.Rows.Count > 0)
                    {
                        DataRow dr = dtStokListesi.Rows[0];
                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            txtStokKodu.BackColor = Color.LightGreen;
                        }
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu = true;

                            txtStokKodu.Text = dr["sto_kod"].ToString();
                            txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();
                            // bar_birimpntr picks the barcode's unit. Pointer 1 uses the first
                            // unit's factor, pointers 2 to 4 multiply the first unit's factor by
                            // that unit's factor, and any other value falls back to the first
                            // unit. With factors 1 and 12, pointer 2 gives 12.
                            if (dr["bar_birimpntr"].ToString() == "1")
                            {
                                lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                                txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "2")
                            {
                                lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                                txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "3")
                            {
                                lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                                txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "4")
                            {
                                lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                                txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                            }
                            else
                            {
                                lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                                txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            }
                            // A zero factor becomes 1 and a negative factor is made positive, so
                            // -12 gives cevrim 12.
                            if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                            cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                            sto_detay_takip = Int32.Parse(dr["sto_detay_takip"].ToString());

                            //Eğer Detay takip yok ise direk ekle tuşuna bas
                            if (dr["sto_detay_takip"].ToString() == "0")
                            {
                                // Plain stock (detail tracking '0'). When
                                // frmTerminalGiris.sayimMiktar is on, the depot's current quantity
                                // for today is shown first.
                                if (frmTerminalGiris.sayimMiktar)
                                {
                                    double depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                    lblDepodakiMiktar.Text = depodakiMiktar.ToString();
                                }
                                sto_bedenli_takip = dr["sto_bedenli_takip"].ToString().ToUpper();
                                // Sized stock takes its size code from the stock and its size
                                // number from the barcode's bar_bedenpntr, and fetches the model
                                // text and size name from the service. Unsized stock gets size
                                // number '0', which still sends Ekle to the sized address call.
                                // All four boxes are disabled in both cases, so their values come
                                // only from the lookup.
                                if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")
                                {
                                    txtBedenKodu.Text = dr["sto_beden_kodu"].ToString();
                                    txtModelKodu.Text = ws.BedenKirilimAciklama(dr["sto_beden_kodu"].ToString(), dr["bar_bedenpntr"].ToString());
                                    txtBedenNumarasi.Text = dr["bar_bedenpntr"].ToString();
                                    txtBedenAdi.Text = ws.BedenAdiNe(dr["sto_beden_kodu"].ToString());
                                    txtBedenKodu.Enabled = false;
                                    txtModelKodu.Enabled = false;
                                    txtBedenNumarasi.Enabled = false;
                                    txtBedenAdi.Enabled = false;
                                }
                                else
                                {
                                    txtBedenKodu.Text = "";
                                    txtModelKodu.Text = "";
                                    txtBedenNumarasi.Text = "0";
                                    txtBedenAdi.Text = "";
                                    txtBedenKodu.Enabled = false;
                                    txtModelKodu.Enabled = false;
                                    txtBedenNumarasi.Enabled = false;
                                    txtBedenAdi.Enabled = false;
                                }
                                if (chkSeriOkuma.Checked)
                                {
                                    // With serial reading on, each scan is saved at once as
                                    // quantity 1; a scale label keeps the weight set above.
                                    if (!teraziEtiketimi) txtMiktar.Text = "1";
                                    Ekle();
                                }
                                else
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                            }
                            else if (dr["sto_detay_takip"].ToString() == "3")
                            {
                                // Detail tracking '3'. If the service reports a recipe for the
                                // stock, the scanned barcode itself is queued as the only serial,
                                // with the entry-tab address. Otherwise the bulk serial dialog
                                // collects serials into Terminal_SeriListesi with a maximum of
                                // 999999999, and its count becomes the quantity. In both cases
                                // Ekle runs right away.
                                txtBedenKodu.Text = "";
                                txtBedenNumarasi.Text = "";
                                txtBedenKodu.Enabled = false;
                                txtBedenNumarasi.Enabled = false;
                                if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                                {
                                    Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                    Terminal_SeriListesi tsl = new Terminal_SeriListesi();
                                    tsl.seriNumarasi = txtBarkod.Text;
                                    tsl.adresKodu = txtAdresKodu.Text;
                                    Terminal_SeriListesi.okutulanSeriler.Add(tsl);
                                    Terminal_SeriListesi.okutulanMiktar = 1;
                                    Ekle();
                                }
                                else
                                {
                                    frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                    frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                    frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                                    frmTerminalSeriTopluGirisi fserigiris = new frmTerminalSeriTopluGirisi();
                                    fserigiris.ShowDialog();
                                    txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                    Ekle();
                                }
                            }
                            else
                            {
                                // Any other detail-tracking value only shows this message; nothing
                                // is saved.
                                MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                            }
                        }
                    }
                    else
                    {
                        // Not found. The entry fields are reset, which also clears the address
                        // unless RAF Sabitle is checked, and the box that was used turns red.
                        // Users with stock-card or supervisor rights are offered the new stock
                        // form.
                        stokBulundumu = false;
                        EvrakBaslangicDegerleri();
                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.BackColor = Color.Red;
                            txtBarkod.SelectAll();
                            txtBarkod.Focus();
                        }
                        else
                        {
                            txtStokKodu.BackColor = Color.Red;
                            txtStokKodu.SelectAll();
                            txtStokKodu.Focus();
                        }
                        if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                        {
                            if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                frmTerminalYeniStok ykart = new frmTerminalYeniStok();
                                ykart.Show();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the per-item state after a save or a failed lookup. With RAF Sabitle checked, the
        /// address stays for the next scan and the quantity becomes '0', so a manual save needs a
        /// typed quantity. Unchecked, the address is cleared and the quantity defaults to '1'.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            sto_bedenli_takip = "";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtBedenKodu.Text = "";
            txtBedenNumarasi.Text = "0";
            txtBedenAdi.Text = "";
            txtModelKodu.Text = "";
            if (!chkRafSabitKalsin.Checked)
            {
                txtAdresKodu.Text = "";
                txtMiktar.Text = "1";
            }
            else
            {
                txtMiktar.Text = "0";
            }
        }

        private void txtCevrim_TextChanged(object sender, System.EventArgs e)
        {
            
        }

        private void txtMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Saves one fast-tab scan. The fast-tab barcode and address are used for the
        /// confirmed-address check and the address record, while the entry tab's stock code,
        /// address and size number go into the count record. Element 0 of the service result is
        /// '-1' on failure; otherwise elements 1 and 0 are passed on to
        /// AdresSayimKaydetBedenMiktar.
        /// </summary>
        private void EkleHizli()
        {
            string stokTuru = "";
            string stokRenk_kodu = "";
            string stokBeden_kodu = "";
            string barkod = "";
            string sayimAdresKodu = "";
            int renk_no = 0;
            int beden_no = 0;
            int satirno = 0;
            double miktar = 0;
            stokTuru = "";
            stokRenk_kodu = "";
            stokBeden_kodu = "";
            barkod = txtBarkodHizliSayim.Text;
            sayimAdresKodu = txtHizliAdresKodu.Text;
            // The quantity comes from the entry tab's txtMiktar.
            miktar = double.Parse(txtMiktar.Text);
            renk_no = 0;
            int evrakno = Int32.Parse(txtEvrakSira.Text);
            //Gelen Sayım Adresi Sayılmış mı ?
            if (sayimAdresKodu != "")
            {
                // A shelf that already has a confirmed count for this document cannot receive new
                // lines.
                bool ac = ws.RafAdresiSayilmismi(evrakno.ToString(), sayimAdresKodu);
                if (ac)
                {
                    MessageBox.Show("Bu adres sayılamaz. Onaylı Sayım evrağı bulunmaktadır.");
                    return;
                }
            }
            int sayimNo = Int32.Parse(cmbSayimNo.Text);
            string MbtTakipNo = System.Guid.NewGuid().ToString();
            string[] kayitSonucu = ws.SayimKaydetBedenli(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, evrakno,
                islemYapilanDepoNo, sayimNo, dtEvrakTarihi.Value, barkod, txtStokKodu.Text, stokRenk_kodu, renk_no, stokBeden_kodu,
                miktar, "", txtAdresKodu.Text, txtBedenNumarasi.Text, 1);
            if (kayitSonucu[0] != "-1")
            {
                string xTerminalNo = "";
                string xKullAdi = "";
                xTerminalNo = frmTerminalGiris.terminalNo;
                xKullAdi = frmTerminalGiris.kullaniciAdi;
                //Adres Sayım Kaydet
                
                if (!ws.AdresSayimKaydetBedenMiktar(xTerminalNo, xKullAdi, "", evrakno, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                    islemYapilanDepoNo, txtStokKodu.Text, stokRenk_kodu, renk_no, "", miktar, kayitSonucu[1], kayitSonucu[0], sayimAdresKodu, barkod,
                    "", "", "SAYIM", "", "NORMAL", 1, txtBedenKodu.Text, txtBedenNumarasi.Text, 0))
                {
                    MessageBox.Show("Adres Sayım Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else
            {
                MessageBox.Show("Mikro Sayım Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Validates the entry tab and saves one count line: first a count record through
        /// SayimKaydetBedenli, then one or more address records. Each failed check colours and
        /// focuses the box at fault and stops, so the order of checks sets which problem the user
        /// sees first. After any save attempt, including a failed one, the entry fields reset and
        /// the header locks to the current depot.
        /// </summary>
        private void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                // A successful lookup is required; text typed in the stock-code box alone is not
                // enough.
                if (!stokBulundumu)
                {
                    txtBarkod.BackColor = Color.Red;
                    txtBarkod.Focus();
                    return;
                }
                else if (txtStokKodu.Text == "")
                {
                    txtBarkod.BackColor = Color.Red;
                    txtBarkod.Focus();
                    return;               
                }
                else if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text == "")
                {
                    // Under dynamic depot, an empty address stops the save.
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                else if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                {
                    if (txtAdresKodu.Text == "")
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                    // Under dynamic depot, non-serial stock must also use an address that the
                    // service knows in this depot. Serial stock skips this check, because each
                    // queued serial carries its own address into its record.
                    if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                    txtAdresKodu.BackColor = Color.LightGreen;
                }
                if (cmbDepo.SelectedIndex < 0)
                {
                    cmbDepo.Focus();
                    return;
                }
                else if (txtMiktar.Text == "")
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
                else if (double.Parse(txtMiktar.Text) <= 0)
                {
                    // The quantity must be above zero, and the next check caps it at 99999999.99.
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
                else if (double.Parse(txtMiktar.Text) > 99999999.99)
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
                else
                {
                    txtMiktar.BackColor = Color.LightGreen;
                    // For serial stock, the serial dialog opens when no serials are queued or the
                    // queued count is 0. Leaving it with no serials cancels the save, and a
                    // nonzero count continues. A zero count with serials asks whether to give up,
                    // and answering no loops back to the dialog.
                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                    {
                        while (true)
                        {
                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0 || Terminal_SeriListesi.okutulanMiktar == 0)
                            {
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi fserigiris = new frmTerminalSeriTopluGirisi();
                                fserigiris.ShowDialog();

                            }
                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                            {
                                return;
                            }
                            if (Terminal_SeriListesi.okutulanMiktar != 0)
                            {
                                break;
                            }
                            else
                            {
                                if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    EvrakBaslangicDegerleri();
                                    return;
                                }
                            }
                        }
                    }
                    string stokTuru = "";
                    string stokRenk_kodu = "";
                    string stokBeden_kodu = "";
                    string barkod = "";
                    string sayimAdresKodu = "";
                    int renk_no = 0;
                    int beden_no = 0;
                    int satirno = 0;
                    double miktar = 0;
                    stokTuru = "";
                    stokRenk_kodu = "";
                    stokBeden_kodu = "";
                    barkod = txtBarkod.Text;
                    sayimAdresKodu = txtAdresKodu.Text;
                    miktar = double.Parse(txtMiktar.Text);
                    // For serial stock the saved quantity is the queued serial count, not the
                    // typed value.
                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                    {
                        miktar = Terminal_SeriListesi.okutulanMiktar;
                    }
                    renk_no = 0;
                    int evrakno = Int32.Parse(txtEvrakSira.Text);
                    //Gelen Sayım Adresi Sayılmış mı ?
                    if (sayimAdresKodu != "")
                    {
                        // A shelf that already has a confirmed count for this document cannot
                        // receive new lines.
                        bool ac = ws.RafAdresiSayilmismi(evrakno.ToString(), sayimAdresKodu);
                        if (ac)
                        {
                            MessageBox.Show("Bu adres sayılamaz. Onaylı Sayım evrağı bulunmaktadır.");
                            return;
                        }
                    }
                    int sayimNo = Int32.Parse(cmbSayimNo.Text);
                    string MbtTakipNo = System.Guid.NewGuid().ToString();
                    // Element 0 of the result is '-1' when the count record was not saved.
                    // Otherwise elements 1 and 0 are passed to the address calls below.
                    string[] kayitSonucu = ws.SayimKaydetBedenli(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, evrakno,
                        islemYapilanDepoNo, sayimNo, dtEvrakTarihi.Value, barkod, txtStokKodu.Text, stokRenk_kodu, renk_no, stokBeden_kodu,
                        miktar, "", txtAdresKodu.Text, txtBedenNumarasi.Text,1);
                    if (kayitSonucu[0] != "-1")
                    {
                        string xTerminalNo = "";
                        string xKullAdi = "";
                        xTerminalNo = frmTerminalGiris.terminalNo;
                        xKullAdi = frmTerminalGiris.kullaniciAdi;
                        //Adres Sayım Kaydet
                        if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                        {
                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                            {
                                return;
                            }
                            // For each serial, one serial-movement record and one address record
                            // of quantity 1 are written, each address record with a new upper-case
                            // GUID plus MbtTakipNoAna. A failure on one serial is reported, and
                            // the loop carries on with the next.
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                String satirID = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                MbtTakipNo = System.Guid.NewGuid().ToString().ToUpper();
                                if (!ws.SeriHareketAktarKaydet(txtStokKodu.Text, satirID, kayitSonucu[0].ToString(), "0"))
                                {
                                    MessageBox.Show(satirID + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                if (!ws.AdresSayimKaydet(xTerminalNo, xKullAdi, "", evrakno, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                                    islemYapilanDepoNo, txtStokKodu.Text, stokRenk_kodu, renk_no, satirID, 1, kayitSonucu[1], kayitSonucu[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkod,
                                    MbtTakipNoAna, MbtTakipNo, "SAYIM", "", "NORMAL", 1, 0, "", 1))
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }

                            }
                            // Clears the shared serial state (stock code, count and queue) so the
                            // next serial item starts empty.
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                Terminal_SeriListesi.stokKodu = "";
                                Terminal_SeriListesi.okutulanMiktar = 0;
                                Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                            }
                            Terminal_SeriListesi.okutulanSeriler.Clear();
                        }
                        else if (txtBedenNumarasi.Text != "")
                        {
                            // Non-serial lines take this branch whenever the size-number box is
                            // not empty, including the '0' set for unsized stock. The plain
                            // AdresSayimKaydet below runs only when that box is empty.
                            if (!ws.AdresSayimKaydetBedenMiktar(xTerminalNo, xKullAdi, "", evrakno, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                                islemYapilanDepoNo, txtStokKodu.Text, stokRenk_kodu, renk_no, "", miktar, kayitSonucu[1], kayitSonucu[0], sayimAdresKodu, barkod,
                                "", "", "SAYIM", "", "NORMAL", 1, txtBedenKodu.Text, txtBedenNumarasi.Text, 0))
                            {
                                MessageBox.Show("Adres Sayım Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            if (!ws.AdresSayimKaydet(xTerminalNo, xKullAdi, "", evrakno, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                            islemYapilanDepoNo, txtStokKodu.Text, stokRenk_kodu, renk_no, "", miktar, kayitSonucu[1], kayitSonucu[0], sayimAdresKodu, barkod,
                            "", "", "SAYIM", "", "NORMAL", 1, 0, "", 1))
                            {
                                MessageBox.Show("Adres Sayım Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Mikro Sayım Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    // Runs after success and failure alike.
                    EvrakBaslangicDegerleri();
                    // Locks the header so the depot cannot change while the document has lines.
                    EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, cmbSayimNo.Text);
                    txtBarkod.Focus();
                }
            }

        }

        private void btnEkle_Click(object sender, System.EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Keeps the document number in step with the depot by rebuilding it from today's date and
        /// the new depot, which replaces any number reached with the arrow buttons. It also fires
        /// when EvrakUstBilgiKilitle or DepolariYukle change the selection.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string[] depoArray = cmbDepo.Text.Split(';');
            string islemYapilacakdepono = depoArray[0];
            islemYapilanDepoNo = Int32.Parse(islemYapilacakdepono);
            int evrakSirano = Int32.Parse(DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString() + DateTime.Today.Day.ToString() + islemYapilanDepoNo);
            txtEvrakSira.Text = evrakSirano.ToString();
        }

        /// <summary>
        /// Enter in the address box saves the line, since the address is the last field filled in
        /// scan-then-shelf entry.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        private void txtPartiKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtLotNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// On Enter, focus moves to the quantity box only for serial stock.
        /// </summary>
        private void txtSeri_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
        /// Resets the edit and delete controls, then copies the id, quantity, satır no and GUID of
        /// the first selected row. The controls come back only when the selected row's id is not
        /// '0'.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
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
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[12].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[14].Text;
                    break;
                }
            }
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar;
                btnMiktarDegistir.Enabled = true;
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// Deletes the selected line: first the count record by GUID, then, only if that succeeded,
        /// the MBTSAYIMLAR rows of this document, depot and satır no. Whether the user confirms or
        /// cancels, the selection is cleared, the list reloads and the entry tab opens, which runs
        /// the lock check again.
        /// </summary>
        private void pictureSatirSil_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM SAYIM_SONUCLARI WHERE sym_Guid='" + SqlMetni(this.secilenGuid) + "'"))
                {

                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                        "DELETE FROM MBTSAYIMLAR WHERE EVRAKSIRA=" + Int32.Parse(txtEvrakSira.Text) + " AND EVRAKTIPI='SAYIM' AND DEPONO='" +
                        islemYapilanDepoNo + "' AND SIRANO=" + Int32.Parse(this.secilenSatirNo) + ""))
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
                    MessageBox.Show("Mikro Sayım Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();

            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        private void btnCE_Click(object sender, System.EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter moves focus from the code box to the name box, and the next handler moves it on to
        /// the search button.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnArama.Focus();
            }
        }

        /// <summary>
        /// Requires at least one of code or name. Results from STOKARAMA fill the list with code,
        /// name, detail tracking and size code, which the selection handler reads as columns 0, 2
        /// and 3. Old size rows are cleared so they cannot be paired with a new stock.
        /// </summary>
        private void btnArama_Click(object sender, System.EventArgs e)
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
                DataSet dsStokListesi = new DataSet();
                dsStokListesi = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable dtStokListesi = dsStokListesi.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvBedenListesi.Items.Clear();
                if (dtStokListesi == null) return;
                for (int i = 0; i < dtStokListesi.Rows.Count; i++)
                {
                    DataRow dr = dtStokListesi.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem li = new System.Windows.Forms.ListViewItem(dr["sto_kod"].ToString());
                        li.SubItems.Add(dr["sto_isim"].ToString());
                        li.SubItems.Add(dr["sto_detay_takip"].ToString());
                        li.SubItems.Add(dr["sto_beden_kodu"].ToString());
                        lvListeStokArama.Items.Add(li);
                    }
                }
                // Hides the soft keyboard that the search boxes opened on focus, so the results
                // are visible.
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Takes the first selected stock. Stocks with detail tracking '0', or with a size code,
        /// load their sizes and need a size picked before Devam appears. Tracking '3' without a
        /// size code shows Devam at once.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, System.EventArgs e)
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
                    secilenBedenKoduTakip = lvListeStokArama.Items[i].SubItems[3].Text;
                    lvBedenListesi.Items.Clear();
                    if (this.secilenDetayTakip == "0" || secilenBedenKoduTakip != "")
                    {
                        StokBedenListesi(secilenStokKodu);
                    }
                    else if (secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Fills the size list from table STOKBEDENTANIMLARI with bdn_kodu and bdn_ismi, skipping
        /// deleted rows.
        /// </summary>
        private void StokBedenListesi(string stokKodu)
        {
            DataSet dsPartiLotListesi = new DataSet();
            dsPartiLotListesi = ws.StokBedenListesi(stokKodu);
            DataTable dtPartiLotListesi = dsPartiLotListesi.Tables["STOKBEDENTANIMLARI"];
            lvBedenListesi.Items.Clear();
            if (dtPartiLotListesi == null) return;
            for (int i = 0; i < dtPartiLotListesi.Rows.Count; i++)
            {
                DataRow dr = dtPartiLotListesi.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem li = new System.Windows.Forms.ListViewItem(dr["bdn_kodu"].ToString());
                    li.SubItems.Add(dr["bdn_ismi"].ToString());
                    lvBedenListesi.Items.Add(li);
                }
            }
        }

        /// <summary>
        /// Keeps both columns of the first selected size, and Devam appears once either value is
        /// non-empty. Only btnDevam clears these fields, so a size picked earlier stays until then.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvBedenListesi.Items.Count; i++)
            {
                if (lvBedenListesi.Items[i].Selected)
                {
                    secilenBedenKodu = lvBedenListesi.Items[i].SubItems[0].Text;
                    secilenBedenNo = lvBedenListesi.Items[i].SubItems[1].Text;
                    break;
                }
            }
            if (this.secilenBedenKodu != "" || this.secilenBedenNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Carries the chosen stock and size into the entry tab. It does nothing unless a stock was
        /// selected, and it always clears the selection afterwards.
        /// </summary>
        private void btnDevam_Click(object sender, System.EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                // The synthetic Enter runs the full lookup, including Ekle when serial reading is
                // on, before the chosen size values below are written into the boxes.
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                txtBedenKodu.Text = secilenBedenKodu;
                txtBedenNumarasi.Text = secilenBedenNo;
                tabControl1.SelectedIndex = 1;
                // For plain stock, the user continues by typing a quantity.
                if (this.secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
            secilenStokKodu = "";
            secilenBedenKodu = "";
            secilenBedenNo = "";
        }

        /// <summary>
        /// Checks the same label or supervisor rights used to enable this button in Load.
        /// </summary>
        private void btnEtiket_Click(object sender, System.EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim fetiket = new frmTerminalEtiketBasim();
                fetiket.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
                return;
            }
        }

        /// <summary>
        /// Focusing either search box opens the soft keyboard; search and selection close it again.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, System.EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, System.EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtBarkod_GotFocus(object sender, System.EventArgs e)
        {
            this.txtBarkod.SelectAll();
        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, System.EventArgs e)
        {
        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void btnPartiLotCagirTemizle_Click(object sender, System.EventArgs e)
        {
        }

        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the new stock form only for users with stock-card or supervisor rights.
        /// </summary>
        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok ykart = new frmTerminalYeniStok();
                ykart.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        /// <summary>
        /// Nothing happens without a selected GUID, or when the new quantity is empty, zero or not
        /// a number.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (secilenGuid == "") return;
            if (txtYeniMiktar.Text == "") return;
            try { if (float.Parse(txtYeniMiktar.Text) == 0) return; }
            catch (FormatException) { return; }
            string satirStokKodu = "";
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                // The row's stock code is found by matching column 14 against the selected GUID.
                if (lvListeUstBilgi.Items[i].SubItems[14].Text == secilenGuid)
                {
                    satirStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    break;
                }
            }
            // Only stocks whose sto_detay_takip reads '0' from the service can have their quantity
            // changed.
            string stokdt = ws.stokKolonOku(satirStokKodu, "sto_detay_takip");
            if (stokdt != "0")
            {
                MessageBox.Show("Stok Detaylı olarak takip edildiğinden miktar değiştirilemez.");
                return;
            }
            if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                // The column follows the count slot, so slot 3 updates sym_miktar3, and a comma is
                // turned into a dot, so '2,5' is written as '2.5'. The MBTSAYIMLAR rows for the
                // satır no are updated only if the count-record update succeeded.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                    "UPDATE SAYIM_SONUCLARI SET sym_miktar" + Int32.Parse(this.cmbSayimNo.Text) + "='" + SqlMetni(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE sym_Guid='" + SqlMetni(this.secilenGuid) + "'"))
                {

                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                        "UPDATE MBTSAYIMLAR SET MIKTAR='" + SqlMetni(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE EVRAKSIRA=" + Int32.Parse(txtEvrakSira.Text) +
                        " AND EVRAKTIPI='SAYIM' AND DEPONO='" +
                        islemYapilanDepoNo + "' AND SIRANO=" + Int32.Parse(this.secilenSatirNo) + ""))
                    {
                        MessageBox.Show("Satır güncellendi");
                    }
                    else
                    {
                        MessageBox.Show("Adres Sayım güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Sayım güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            // The selection and edit controls are reset and the list reloads, whether the update
            // was confirmed or cancelled.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            secilenMiktar = "0";
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
        }

        /// <summary>
        /// Also fires when the fast tab sets the box in code, but only if the checked state
        /// actually changes.
        /// </summary>
        private void chkSeriOkuma_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkSeriOkuma.Checked == false)
                MessageBox.Show("Seri Okuma Kapatılmıştır...");
            else
                MessageBox.Show("Seri Okuma açılmıştır. Her Okutulan ürün 1 Adet olarak kaydedilecektir.....");

        }

        /// <summary>
        /// Like serial reading, this message appears when the fast tab forces the box on and it was
        /// off before.
        /// </summary>
        private void chkRafSabitKalsin_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkRafSabitKalsin.Checked)
                MessageBox.Show("RAF Okutmayı Sabitlediniz.\nBaşka bir rafa geçmeden RAF kodunu değiştirmeyi unutmayınız.");
            else
                MessageBox.Show("RAF Okutmayı açtınız. Her Ürün Okutuluşunda RAF okutmaslınız.....");
        }

        /// <summary>
        /// Moving to tab 4 runs the tab handler's lock check, and the entry tab's address is
        /// proposed as the shelf to confirm.
        /// </summary>
        private void btnRafSonuclandir_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 4;
            txtSayimYapilanAdres.Text = txtAdresKodu.Text;
            txtSayimKontrolMiktari.SelectAll();
            txtSayimKontrolMiktari.Focus();
        }

        /// <summary>
        /// Confirms a shelf by comparing the typed total with the service's count. The address must
        /// exist in the depot and must not already be confirmed.
        /// </summary>
        private void btnSayimKontrolOnayla_Click(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                // Raf Adresi Girilmemişse hata ver
                if (txtSayimYapilanAdres.Text == "")
                {
                    MessageBox.Show("Adres Boş Olamaz");
                    return;
                }
                if (txtSayimKontrolMiktari.Text == "")
                {
                    MessageBox.Show("Sayım Kontrol değerini girmeden İşlem yapılamaz....");
                    txtSayimKontrolMiktari.Focus();
                    return;
                }
                if (!ws.AdresKoduVarmi(txtSayimYapilanAdres.Text, islemYapilanDepoNo.ToString()))
                {
                    MessageBox.Show("İşlem Yapılan depoda Böyle bir raf adresi bulunamadı...");
                    txtSayimYapilanAdres.SelectAll();
                    txtSayimYapilanAdres.Focus();
                    return;
                }
                //Raf Sayilmis mi kontrolu
                bool rafSonucDurum = ws.RafAdresiSayilmismi(txtEvrakSira.Text,txtSayimYapilanAdres.Text);
                if (rafSonucDurum)
                {
                    MessageBox.Show("Bu adresin sayımı daha önce yapılıp onaylanmıştır. Onaylama yapılamaz....");
                    txtSayimYapilanAdres.SelectAll();
                    txtSayimYapilanAdres.Focus();
                    return;
                }
                // The typed total must exactly equal the service's count for this document, slot,
                // depot and address, and it is parsed as a whole number.
                int sayilanMiktar = ws.RafAdresindeSayilanMiktar(txtEvrakSira.Text, cmbSayimNo.Text, islemYapilanDepoNo.ToString(), txtSayimYapilanAdres.Text);
                int yazilanmiktar = 0;
                yazilanmiktar = Int32.Parse(txtSayimKontrolMiktari.Text);
                if (yazilanmiktar != sayilanMiktar)
                {
                    // The remaining attempts shown are 3 minus the wrong tries, so 2 after the
                    // first mistake.
                    denemeSayisi++;
                    MessageBox.Show("Sayım Miktarını Yanlış Girdiniz. Kalan Giris Hakkınız :" + (3-denemeSayisi).ToString() + "\n3 Kere hatalı giriş yapmanız durumunda Sayım silinecek ve raf sayımını yeniden yapacaksınız."); 
                    txtSayimKontrolMiktari.SelectAll();
                    txtSayimKontrolMiktari.Focus();
                    // On the third mistake, the shelf's unconfirmed rows are deleted: MBTSAYIMLAR
                    // rows with ONAY=0 for this document, depot and address, and SAYIM_SONUCLARI
                    // rows with sym_iptal=1 linked to the address through MBTSAYIMILISKI. The user
                    // is then sent back to the fast tab to count again.
                    if (denemeSayisi >= 3)
                    {
                        //Yapılan Hareketleri Tersine Çevir.
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                            "DELETE FROM MBTSAYIMLAR WHERE EVRAKSIRA='" + SqlMetni(txtEvrakSira.Text) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND ADRESKODU='" + SqlMetni(txtSayimYapilanAdres.Text) + "' AND ONAY=0");
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                            "DELETE FROM SAYIM_SONUCLARI WHERE sym_evrakno='" + SqlMetni(txtEvrakSira.Text) + "' AND sym_depono='" + islemYapilanDepoNo + "' AND sym_iptal=1 AND sym_Guid IN "+
                            "(SELECT SAYIMGUID from MBTSAYIMILISKI where SAYIMGUID=sym_Guid AND ADRESKODU='" + SqlMetni(txtSayimYapilanAdres.Text) + "')");
                        MessageBox.Show("Yapmış olduğunuz RAF sayımı yanlıştır . Evrak Silinmiştir. Sayımı tekrar yapınız...");
                        EvrakBaslangicDegerleri();
                        tabControl1.SelectedIndex = 5;
                        denemeSayisi = 0;
                    }
                }
                else
                {
                    // On a match, the same two row sets are confirmed: ONAY becomes 1 and
                    // sym_iptal becomes 0.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                        "UPDATE MBTSAYIMLAR SET ONAY=1 WHERE EVRAKSIRA='" + SqlMetni(txtEvrakSira.Text) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND ADRESKODU='" + SqlMetni(txtSayimYapilanAdres.Text) + "' AND ONAY=0");
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                        "UPDATE SAYIM_SONUCLARI SET sym_iptal=0 WHERE sym_evrakno='" + SqlMetni(txtEvrakSira.Text) + "' AND sym_depono='" + islemYapilanDepoNo + "' AND sym_Guid IN " +
                        "(SELECT SAYIMGUID from MBTSAYIMILISKI where SAYIMGUID=sym_Guid AND ADRESKODU='" + SqlMetni(txtSayimYapilanAdres.Text) + "') AND sym_iptal=1");
                    MessageBox.Show("Yapmış olduğunuz RAF sayımı doğrulanmıştır.Yeni Sayıma yönlendiriliyorsunuz");
                    EvrakBaslangicDegerleri();
                    tabControl1.SelectedIndex = 1;
                    // Load resets the header to today's document and the default depot before the
                    // fast tab opens for the next shelf.
                    frmTerminalSayimETicaret_Load(sender, e);
                    rafSayimiBittimi = true;
                    tabControl1.SelectedIndex = 5;
                    denemeSayisi = 0;
                }
            }
        }

        private void txtSayimKontrolMiktari_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
                btnSayimKontrolOnayla_Click(sender, e);
        }

        /// <summary>
        /// Moves to the fast tab; the tab handler runs the lock check on the way.
        /// </summary>
        private void btnHizliSayimaGec_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 5;
            txtHizliAdresKodu.SelectAll();
            txtHizliAdresKodu.Focus();
        }

        /// <summary>
        /// Enter accepts a fast-tab address only if the service knows it in this depot and it has
        /// no confirmed count for this document.
        /// </summary>
        private void txtHizliAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtHizliAdresKodu.Text == "")
                {
                    txtHizliAdresKodu.SelectAll();
                    txtHizliAdresKodu.Focus();
                    return;
                }
                else if (!ws.AdresKoduVarmi(txtHizliAdresKodu.Text, islemYapilanDepoNo.ToString()))
                {
                    MessageBox.Show("Okutmuş Olduğunuz Adres Bulunamadı.");
                    txtHizliAdresKodu.SelectAll();
                    txtHizliAdresKodu.Focus();
                }
                else
                {
                    int evrakno = Int32.Parse(txtEvrakSira.Text);
                    //Gelen Sayım Adresi Sayılmış mı ?
                    if (txtHizliAdresKodu.Text != "")
                    {
                        bool ac = ws.RafAdresiSayilmismi(evrakno.ToString(), txtHizliAdresKodu.Text);
                        if (ac)
                        {
                            MessageBox.Show("Bu adres sayılamaz. Onaylı Sayım evrağı bulunmaktadır.");
                            txtHizliAdresKodu.SelectAll();
                            txtHizliAdresKodu.Focus();
                            return;
                        }
                    }
                    // A partly counted shelf gets its unconfirmed barcodes back in listeHizli.
                    // Both boxes are forced on, so each scan saves quantity 1 and the address
                    // survives the reset after each save.
                    YarimKaldiysaListeyiYukle();
                    chkSeriOkuma.Checked = true;
                    chkRafSabitKalsin.Checked = true;
                    txtBarkodHizliSayim.SelectAll();
                    txtBarkodHizliSayim.Focus();
                }
            }
        }

        private void txtBarkodHizliSayim_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Forced on again for each scan, in case they were unchecked on the entry tab.
                chkSeriOkuma.Checked = true;
                chkRafSabitKalsin.Checked = true;
                if (!Terminal_Islemler.WebServisBaglantiTesti())
                {
                    System.Media.SystemSounds.Exclamation.Play();
                    MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                    return;
                }
                else
                {
                    // The shelf is checked again on every scan, so a shelf confirmed in the
                    // meantime blocks further scans.
                    bool sayimDurumu = ws.RafAdresiSayilmismi(txtEvrakSira.Text, txtHizliAdresKodu.Text);
                    if (sayimDurumu)
                    {
                        System.Media.SystemSounds.Exclamation.Play();
                        MessageBox.Show("Bu adresin sayımı daha önce yapılıp onaylanmıştır. Sayıma devam edemezsiniz....");
                        txtHizliAdresKodu.SelectAll();
                        txtHizliAdresKodu.Focus();
                        return;
                    }
                }
                // A known barcode is passed through the entry tab: the barcode, address and
                // quantity 1 are copied there, and a synthetic Enter runs StokBilgileriniYukle,
                // which with serial reading on calls Ekle. The barcode is listed before that
                // lookup runs.
                if (ws.BarkodKartiVarmi(txtBarkodHizliSayim.Text))
                {
                    txtBarkod.Text = txtBarkodHizliSayim.Text;
                    txtAdresKodu.Text = txtHizliAdresKodu.Text;
                    listeHizli.Items.Add(txtBarkodHizliSayim.Text);
                    txtMiktar.Text = "1";
                    txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                    lblSonOkutulanBarkod.Text = txtBarkodHizliSayim.Text;
                    txtBarkodHizliSayim.Text = "";
                    txtBarkodHizliSayim.SelectAll();
                    txtBarkodHizliSayim.Focus();
                }
                else
                {
                    System.Media.SystemSounds.Exclamation.Play();
                    MessageBox.Show("Okutmuş Olduğunuz Barkod Sisteme Tanımlı değildir.\nOkutulan Barkod : " + txtBarkodHizliSayim.Text + "\nTanımsız Barkodu bildiriniz.");
                    txtBarkodHizliSayim.SelectAll();
                    txtBarkodHizliSayim.Focus();
                }
            }
            long toplamHafiza = GC.GetTotalMemory(false);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Adds a known barcode to listeHizli without a stock lookup or a save; an empty box just
        /// keeps focus.
        /// </summary>
        private void hizliEkle()
        {
            if (txtBarkodHizliSayim.Text == "")
            {
                txtBarkodHizliSayim.Focus();
                return;
            }
            else if (ws.BarkodKartiVarmi(txtBarkodHizliSayim.Text))
            {
                listeHizli.Items.Add(txtBarkodHizliSayim.Text);
                lblSonOkutulanBarkod.Text = txtBarkodHizliSayim.Text;
                txtBarkodHizliSayim.Text = "";
                txtBarkodHizliSayim.SelectAll();
                txtBarkodHizliSayim.Focus();
            }
            else
            {
                MessageBox.Show("Okutmuş Olduğunuz Barkod Sisteme Tanımlı değildir.\nOkutulan Barkod : " + txtBarkodHizliSayim.Text + "\nTanımsız Barkodu bildiriniz.");
                txtBarkodHizliSayim.SelectAll();
                txtBarkodHizliSayim.Focus();
            }
        }
        /// <summary>
        /// Ends scanning a shelf. It copies the fast-tab address to the entry and confirmation
        /// tabs, clears listeHizli and opens the Sonuc tab for the typed total. Each scan was
        /// already saved, so nothing is written here.
        /// </summary>
        private void btnHizliSayimBitir_Click(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                btnHizliSayimBitir.Enabled = false;
                chkSeriOkuma.Checked = true;
                chkRafSabitKalsin.Checked = true;
                txtAdresKodu.Text = txtHizliAdresKodu.Text;
                int countMiktar =  listeHizli.Items.Count;
                for (int i = 0; i < listeHizli.Items.Count; i++)
                {
                    countMiktar = countMiktar-1;
                    if(countMiktar % 2 == 0 )
                        btnHizliSayimBitir.Text = " | Bekleyiniz |";
                    else
                        btnHizliSayimBitir.Text = "-- Bekleyiniz --";
                }
                btnHizliSayimBitir.Enabled = true;
                btnHizliSayimBitir.Text = "HIZLI SAYIM BİTİR";
                listeHizli.Items.Clear();
                txtSayimYapilanAdres.Text = txtHizliAdresKodu.Text;
                txtSayimKontrolMiktari.SelectAll();
                txtSayimKontrolMiktari.Focus();
                tabControl1.SelectedIndex = 4;
            }
        }

        /// <summary>
        /// Discards the current shelf's unconfirmed rows with the same two deletes used after a
        /// third wrong total, filtered by the fast-tab address, and empties listeHizli. Confirmed
        /// rows are not affected.
        /// </summary>
        private void btnHizliSayimiSifirla_Click(object sender, EventArgs e)
        {
            listeHizli.Items.Clear();
            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                "DELETE FROM MBTSAYIMLAR WHERE EVRAKSIRA='" + SqlMetni(txtEvrakSira.Text) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND ADRESKODU='" + SqlMetni(txtHizliAdresKodu.Text) + "' AND ONAY=0");
            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                "DELETE FROM SAYIM_SONUCLARI WHERE sym_evrakno='" + SqlMetni(txtEvrakSira.Text) + "' AND sym_depono='" + islemYapilanDepoNo + "' AND sym_iptal=1 AND sym_Guid IN " +
                "(SELECT SAYIMGUID from MBTSAYIMILISKI where SAYIMGUID=sym_Guid AND ADRESKODU='" + SqlMetni(txtHizliAdresKodu.Text) + "')");
            txtBarkodHizliSayim.SelectAll();
            txtBarkodHizliSayim.Focus();
        }

        /// <summary>
        /// Enter reloads the list, filtered by the typed address.
        /// </summary>
        private void txtAdresKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                EvrakDetayYukle();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components holds inputPanel1, which InitializeComponent creates with this container,
            // so disposing it also releases the input panel.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalSayimETicaret));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnHizliSayimaGec = new System.Windows.Forms.Button();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.cmbSayimNo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.dtEvrakTarihi = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFisNoIleri = new System.Windows.Forms.Button();
            this.btnFisNoGeri = new System.Windows.Forms.Button();
            this.btnYeniFis = new System.Windows.Forms.Button();
            this.txtEvrakSira = new WS.intTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRafSonuclandir = new System.Windows.Forms.Button();
            this.txtBedenAdi = new System.Windows.Forms.TextBox();
            this.chkSeriOkuma = new System.Windows.Forms.CheckBox();
            this.chkRafSabitKalsin = new System.Windows.Forms.CheckBox();
            this.txtBedenNumarasi = new WS.intTextBox();
            this.txtModelKodu = new System.Windows.Forms.TextBox();
            this.txtBedenKodu = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblDepodakiMiktar = new System.Windows.Forms.Label();
            this.pictureBoxYeniStok = new System.Windows.Forms.PictureBox();
            this.lblBirimAdi = new System.Windows.Forms.Label();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.txtAdresKodu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMiktar = new WS.txtFloatTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.txtCevrim = new WS.txtFloatTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtAdresKoduArama = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btnMiktarDegistir = new System.Windows.Forms.Button();
            this.txtYeniMiktar = new WS.txtFloatTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParti = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLot = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderReyon = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderKoridor = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRaf = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRenk = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBeden = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSeri = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdresKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGuid = new System.Windows.Forms.ColumnHeader();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnEtiket = new System.Windows.Forms.Button();
            this.btnCE = new System.Windows.Forms.Button();
            this.btnArama = new System.Windows.Forms.Button();
            this.txtStokAdiArama = new System.Windows.Forms.TextBox();
            this.txtStokKoduArama = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lvListeStokArama = new System.Windows.Forms.ListView();
            this.columnHeader_StokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStok_Adi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderdetayTakip = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBedenKodu = new System.Windows.Forms.ColumnHeader();
            this.btnDevam = new System.Windows.Forms.Button();
            this.lvBedenListesi = new System.Windows.Forms.ListView();
            this.chBedenKodu = new System.Windows.Forms.ColumnHeader();
            this.chBedenAdi = new System.Windows.Forms.ColumnHeader();
            this.tabPageRAFSonuc = new System.Windows.Forms.TabPage();
            this.btnSayimKontrolOnayla = new System.Windows.Forms.Button();
            this.txtSayimKontrolMiktari = new WS.intTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSayimYapilanAdres = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPageHizli = new System.Windows.Forms.TabPage();
            this.btnHizliSayimiSifirla = new System.Windows.Forms.Button();
            this.lblSonOkutulanBarkod = new System.Windows.Forms.Label();
            this.btnHizliSayimBitir = new System.Windows.Forms.Button();
            this.listeHizli = new System.Windows.Forms.ListBox();
            this.txtBarkodHizliSayim = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtHizliAdresKodu = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPageRAFSonuc.SuspendLayout();
            this.tabPageHizli.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPageRAFSonuc);
            this.tabControl1.Controls.Add(this.tabPageHizli);
            this.tabControl1.Location = new System.Drawing.Point(3, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 272);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(227, 243);
            this.tabPage1.Text = "Fiş";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Controls.Add(this.btnHizliSayimaGec);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.cmbSayimNo);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.dtEvrakTarihi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFisNoIleri);
            this.panel1.Controls.Add(this.btnFisNoGeri);
            this.panel1.Controls.Add(this.btnYeniFis);
            this.panel1.Controls.Add(this.txtEvrakSira);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 243);
            // 
            // btnHizliSayimaGec
            // 
            this.btnHizliSayimaGec.BackColor = System.Drawing.Color.Gold;
            this.btnHizliSayimaGec.Location = new System.Drawing.Point(3, 181);
            this.btnHizliSayimaGec.Name = "btnHizliSayimaGec";
            this.btnHizliSayimaGec.Size = new System.Drawing.Size(221, 24);
            this.btnHizliSayimaGec.TabIndex = 49;
            this.btnHizliSayimaGec.Text = "HIZLI RAF SAYIMINA GEÇ";
            this.btnHizliSayimaGec.Click += new System.EventHandler(this.btnHizliSayimaGec_Click);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(195, 211);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // pictureKlavye2
            // 
            this.pictureKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye2.Image")));
            this.pictureKlavye2.Location = new System.Drawing.Point(197, 0);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // cmbSayimNo
            // 
            this.cmbSayimNo.Items.Add("1");
            this.cmbSayimNo.Items.Add("2");
            this.cmbSayimNo.Items.Add("3");
            this.cmbSayimNo.Items.Add("4");
            this.cmbSayimNo.Location = new System.Drawing.Point(88, 155);
            this.cmbSayimNo.Name = "cmbSayimNo";
            this.cmbSayimNo.Size = new System.Drawing.Size(136, 23);
            this.cmbSayimNo.TabIndex = 44;
            this.cmbSayimNo.SelectedIndexChanged += new System.EventHandler(this.cmbSayimNo_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(5, 158);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 20);
            this.label4.Text = "Sayım No:";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(221, 20);
            this.label3.Text = "Sayım Yapılan Depo";
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Location = new System.Drawing.Point(5, 126);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(220, 23);
            this.cmbDepo.TabIndex = 41;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(5, 76);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new System.Drawing.Size(220, 24);
            this.dtEvrakTarihi.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(221, 20);
            this.label2.Text = "Sayım Evrak Tarihi";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(225, 20);
            this.label1.Text = "Sayım Evrak Numarası";
            // 
            // btnFisNoIleri
            // 
            this.btnFisNoIleri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoIleri.Location = new System.Drawing.Point(201, 27);
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoIleri.TabIndex = 35;
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Click += new System.EventHandler(this.btnFisNoIleri_Click);
            // 
            // btnFisNoGeri
            // 
            this.btnFisNoGeri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoGeri.Location = new System.Drawing.Point(155, 27);
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoGeri.TabIndex = 34;
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Click += new System.EventHandler(this.btnFisNoGeri_Click);
            // 
            // btnYeniFis
            // 
            this.btnYeniFis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnYeniFis.Location = new System.Drawing.Point(178, 27);
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Size = new System.Drawing.Size(23, 23);
            this.btnYeniFis.TabIndex = 33;
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Click += new System.EventHandler(this.btnYeniFis_Click);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEvrakSira.Location = new System.Drawing.Point(3, 27);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(143, 23);
            this.txtEvrakSira.TabIndex = 9;
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEvrakSira.LostFocus += new System.EventHandler(this.txtEvrakSira_LostFocus);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(227, 243);
            this.tabPage2.Text = "İşlem";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.btnRafSonuclandir);
            this.panel2.Controls.Add(this.txtBedenAdi);
            this.panel2.Controls.Add(this.chkSeriOkuma);
            this.panel2.Controls.Add(this.chkRafSabitKalsin);
            this.panel2.Controls.Add(this.txtBedenNumarasi);
            this.panel2.Controls.Add(this.txtModelKodu);
            this.panel2.Controls.Add(this.txtBedenKodu);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.lblDepodakiMiktar);
            this.panel2.Controls.Add(this.pictureBoxYeniStok);
            this.panel2.Controls.Add(this.lblBirimAdi);
            this.panel2.Controls.Add(this.pictureKlavye);
            this.panel2.Controls.Add(this.btnEkle);
            this.panel2.Controls.Add(this.txtAdresKodu);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtMiktar);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.txtStokAdi);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtStokKodu);
            this.panel2.Controls.Add(this.pictureBarkod);
            this.panel2.Controls.Add(this.txtBarkod);
            this.panel2.Controls.Add(this.txtCevrim);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 243);
            // 
            // btnRafSonuclandir
            // 
            this.btnRafSonuclandir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnRafSonuclandir.Location = new System.Drawing.Point(3, 218);
            this.btnRafSonuclandir.Name = "btnRafSonuclandir";
            this.btnRafSonuclandir.Size = new System.Drawing.Size(219, 20);
            this.btnRafSonuclandir.TabIndex = 188;
            this.btnRafSonuclandir.Text = "RAF SAYIMINI BITIR";
            this.btnRafSonuclandir.Click += new System.EventHandler(this.btnRafSonuclandir_Click);
            // 
            // txtBedenAdi
            // 
            this.txtBedenAdi.Location = new System.Drawing.Point(86, 97);
            this.txtBedenAdi.Name = "txtBedenAdi";
            this.txtBedenAdi.Size = new System.Drawing.Size(70, 23);
            this.txtBedenAdi.TabIndex = 175;
            // 
            // chkSeriOkuma
            // 
            this.chkSeriOkuma.Checked = true;
            this.chkSeriOkuma.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSeriOkuma.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkSeriOkuma.Location = new System.Drawing.Point(3, 195);
            this.chkSeriOkuma.Name = "chkSeriOkuma";
            this.chkSeriOkuma.Size = new System.Drawing.Size(100, 20);
            this.chkSeriOkuma.TabIndex = 162;
            this.chkSeriOkuma.Text = "Seri Okuma";
            this.chkSeriOkuma.CheckStateChanged += new System.EventHandler(this.chkSeriOkuma_CheckStateChanged);
            // 
            // chkRafSabitKalsin
            // 
            this.chkRafSabitKalsin.Checked = true;
            this.chkRafSabitKalsin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRafSabitKalsin.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkRafSabitKalsin.Location = new System.Drawing.Point(122, 195);
            this.chkRafSabitKalsin.Name = "chkRafSabitKalsin";
            this.chkRafSabitKalsin.Size = new System.Drawing.Size(100, 20);
            this.chkRafSabitKalsin.TabIndex = 161;
            this.chkRafSabitKalsin.Text = "RAF Sabitle";
            this.chkRafSabitKalsin.CheckStateChanged += new System.EventHandler(this.chkRafSabitKalsin_CheckStateChanged);
            // 
            // txtBedenNumarasi
            // 
            this.txtBedenNumarasi.Location = new System.Drawing.Point(156, 76);
            this.txtBedenNumarasi.Name = "txtBedenNumarasi";
            this.txtBedenNumarasi.Size = new System.Drawing.Size(69, 20);
            this.txtBedenNumarasi.TabIndex = 148;
            // 
            // txtModelKodu
            // 
            this.txtModelKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtModelKodu.ForeColor = System.Drawing.Color.Black;
            this.txtModelKodu.Location = new System.Drawing.Point(86, 121);
            this.txtModelKodu.MaxLength = 20;
            this.txtModelKodu.Name = "txtModelKodu";
            this.txtModelKodu.Size = new System.Drawing.Size(136, 23);
            this.txtModelKodu.TabIndex = 147;
            // 
            // txtBedenKodu
            // 
            this.txtBedenKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBedenKodu.ForeColor = System.Drawing.Color.Black;
            this.txtBedenKodu.Location = new System.Drawing.Point(86, 74);
            this.txtBedenKodu.MaxLength = 20;
            this.txtBedenKodu.Name = "txtBedenKodu";
            this.txtBedenKodu.Size = new System.Drawing.Size(69, 23);
            this.txtBedenKodu.TabIndex = 146;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(4, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 15);
            this.label7.Text = "Model:";
            // 
            // lblDepodakiMiktar
            // 
            this.lblDepodakiMiktar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDepodakiMiktar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDepodakiMiktar.Location = new System.Drawing.Point(160, 100);
            this.lblDepodakiMiktar.Name = "lblDepodakiMiktar";
            this.lblDepodakiMiktar.Size = new System.Drawing.Size(62, 20);
            this.lblDepodakiMiktar.Text = "0.0000";
            this.lblDepodakiMiktar.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxYeniStok
            // 
            this.pictureBoxYeniStok.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxYeniStok.Image")));
            this.pictureBoxYeniStok.Location = new System.Drawing.Point(196, 26);
            this.pictureBoxYeniStok.Name = "pictureBoxYeniStok";
            this.pictureBoxYeniStok.Size = new System.Drawing.Size(28, 24);
            this.pictureBoxYeniStok.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxYeniStok.Click += new System.EventHandler(this.pictureBoxYeniStok_Click_1);
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(172, 147);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new System.Drawing.Size(50, 15);
            this.lblBirimAdi.Text = "ADET";
            // 
            // pictureKlavye
            // 
            this.pictureKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye.Image")));
            this.pictureKlavye.Location = new System.Drawing.Point(196, 1);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(159, 171);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(63, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtAdresKodu.ForeColor = System.Drawing.Color.Black;
            this.txtAdresKodu.Location = new System.Drawing.Point(86, 171);
            this.txtAdresKodu.MaxLength = 20;
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(69, 23);
            this.txtAdresKodu.TabIndex = 31;
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(4, 175);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 15);
            this.label9.Text = "Adres";
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMiktar.Location = new System.Drawing.Point(86, 145);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(69, 23);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(4, 151);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.Text = "Miktar";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(5, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 15);
            this.label6.Text = "BedenAdi:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.txtStokAdi.Location = new System.Drawing.Point(4, 50);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(221, 23);
            this.txtStokAdi.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(4, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 15);
            this.label5.Text = "Beden Kodu:";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStokKodu.Location = new System.Drawing.Point(33, 26);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(162, 23);
            this.txtStokKodu.TabIndex = 10;
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // pictureBarkod
            // 
            this.pictureBarkod.Image = ((System.Drawing.Image)(resources.GetObject("pictureBarkod.Image")));
            this.pictureBarkod.Location = new System.Drawing.Point(4, 1);
            this.pictureBarkod.Name = "pictureBarkod";
            this.pictureBarkod.Size = new System.Drawing.Size(28, 24);
            this.pictureBarkod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBarkod.Location = new System.Drawing.Point(33, 2);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(162, 23);
            this.txtBarkod.TabIndex = 9;
            this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // txtCevrim
            // 
            this.txtCevrim.Location = new System.Drawing.Point(84, 52);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new System.Drawing.Size(69, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCevrim.Visible = false;
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(33, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Çevrim";
            this.label12.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(227, 243);
            this.tabPage3.Text = "Liste";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Cornsilk;
            this.panel3.Controls.Add(this.txtAdresKoduArama);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.btnMiktarDegistir);
            this.panel3.Controls.Add(this.txtYeniMiktar);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.lvListeUstBilgi);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 243);
            // 
            // txtAdresKoduArama
            // 
            this.txtAdresKoduArama.Location = new System.Drawing.Point(54, 0);
            this.txtAdresKoduArama.Name = "txtAdresKoduArama";
            this.txtAdresKoduArama.Size = new System.Drawing.Size(170, 23);
            this.txtAdresKoduArama.TabIndex = 38;
            this.txtAdresKoduArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKoduArama_KeyDown);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(4, 2);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 20);
            this.label16.Text = "Adres:";
            // 
            // btnMiktarDegistir
            // 
            this.btnMiktarDegistir.Location = new System.Drawing.Point(163, 26);
            this.btnMiktarDegistir.Name = "btnMiktarDegistir";
            this.btnMiktarDegistir.Size = new System.Drawing.Size(58, 20);
            this.btnMiktarDegistir.TabIndex = 33;
            this.btnMiktarDegistir.Text = "Değiştir";
            this.btnMiktarDegistir.Click += new System.EventHandler(this.btnMiktarDegistir_Click);
            // 
            // txtYeniMiktar
            // 
            this.txtYeniMiktar.Location = new System.Drawing.Point(76, 25);
            this.txtYeniMiktar.Name = "txtYeniMiktar";
            this.txtYeniMiktar.Size = new System.Drawing.Size(81, 20);
            this.txtYeniMiktar.TabIndex = 32;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(2, 27);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 20);
            this.label17.Text = "Yeni Miktar :";
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
            this.pictureSatirSil.Location = new System.Drawing.Point(3, 46);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new System.Drawing.Size(28, 24);
            this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderParti);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderLot);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderReyon);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderKoridor);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderRaf);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderRenk);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderBeden);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSeri);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderAdresKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderGuid);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(2, 74);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 166);
            this.lvListeUstBilgi.TabIndex = 20;
            this.lvListeUstBilgi.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "StokKodu";
            this.columnHeaderStokKodu.Width = 50;
            // 
            // columnHeaderSokAdi
            // 
            this.columnHeaderSokAdi.Text = "StokAdi";
            this.columnHeaderSokAdi.Width = 113;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 39;
            // 
            // columnHeaderParti
            // 
            this.columnHeaderParti.Text = "Parti";
            this.columnHeaderParti.Width = 62;
            // 
            // columnHeaderLot
            // 
            this.columnHeaderLot.Text = "Lot";
            this.columnHeaderLot.Width = 60;
            // 
            // columnHeaderReyon
            // 
            this.columnHeaderReyon.Text = "Reyon";
            this.columnHeaderReyon.Width = 60;
            // 
            // columnHeaderKoridor
            // 
            this.columnHeaderKoridor.Text = "Koridor";
            this.columnHeaderKoridor.Width = 60;
            // 
            // columnHeaderRaf
            // 
            this.columnHeaderRaf.Text = "Raf";
            this.columnHeaderRaf.Width = 60;
            // 
            // columnHeaderRenk
            // 
            this.columnHeaderRenk.Text = "Renk";
            this.columnHeaderRenk.Width = 60;
            // 
            // columnHeaderBeden
            // 
            this.columnHeaderBeden.Text = "Beden";
            this.columnHeaderBeden.Width = 60;
            // 
            // columnHeaderSeri
            // 
            this.columnHeaderSeri.Text = "Seri";
            this.columnHeaderSeri.Width = 60;
            // 
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 60;
            // 
            // columnHeaderAdresKodu
            // 
            this.columnHeaderAdresKodu.Text = "Adres Kodu";
            this.columnHeaderAdresKodu.Width = 60;
            // 
            // columnHeaderGuid
            // 
            this.columnHeaderGuid.Text = "Guid";
            this.columnHeaderGuid.Width = 60;
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(32, 48);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Sayımdan Sil";
            this.lblSatirSil.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnEtiket);
            this.tabPage4.Controls.Add(this.btnCE);
            this.tabPage4.Controls.Add(this.btnArama);
            this.tabPage4.Controls.Add(this.txtStokAdiArama);
            this.tabPage4.Controls.Add(this.txtStokKoduArama);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.lvListeStokArama);
            this.tabPage4.Controls.Add(this.btnDevam);
            this.tabPage4.Controls.Add(this.lvBedenListesi);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(227, 243);
            this.tabPage4.Text = "Arama";
            // 
            // btnEtiket
            // 
            this.btnEtiket.Location = new System.Drawing.Point(120, 220);
            this.btnEtiket.Name = "btnEtiket";
            this.btnEtiket.Size = new System.Drawing.Size(105, 20);
            this.btnEtiket.TabIndex = 47;
            this.btnEtiket.Text = "Etiket Basım";
            this.btnEtiket.Click += new System.EventHandler(this.btnEtiket_Click);
            // 
            // btnCE
            // 
            this.btnCE.Location = new System.Drawing.Point(200, 1);
            this.btnCE.Name = "btnCE";
            this.btnCE.Size = new System.Drawing.Size(27, 20);
            this.btnCE.TabIndex = 45;
            this.btnCE.Text = "C";
            this.btnCE.Click += new System.EventHandler(this.btnCE_Click);
            // 
            // btnArama
            // 
            this.btnArama.Location = new System.Drawing.Point(171, 1);
            this.btnArama.Name = "btnArama";
            this.btnArama.Size = new System.Drawing.Size(27, 20);
            this.btnArama.TabIndex = 44;
            this.btnArama.Text = "?";
            this.btnArama.Click += new System.EventHandler(this.btnArama_Click);
            // 
            // txtStokAdiArama
            // 
            this.txtStokAdiArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokAdiArama.Location = new System.Drawing.Point(105, 1);
            this.txtStokAdiArama.Name = "txtStokAdiArama";
            this.txtStokAdiArama.Size = new System.Drawing.Size(63, 19);
            this.txtStokAdiArama.TabIndex = 43;
            this.txtStokAdiArama.GotFocus += new System.EventHandler(this.txtStokAdiArama_GotFocus);
            this.txtStokAdiArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokAdiArama_KeyDown);
            // 
            // txtStokKoduArama
            // 
            this.txtStokKoduArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokKoduArama.Location = new System.Drawing.Point(46, 1);
            this.txtStokKoduArama.Name = "txtStokKoduArama";
            this.txtStokKoduArama.Size = new System.Drawing.Size(53, 19);
            this.txtStokKoduArama.TabIndex = 42;
            this.txtStokKoduArama.GotFocus += new System.EventHandler(this.txtStokKoduArama_GotFocus);
            this.txtStokKoduArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKoduArama_KeyDown);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(2, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 17);
            this.label13.Text = "Kod/Adı :";
            // 
            // lvListeStokArama
            // 
            this.lvListeStokArama.Columns.Add(this.columnHeader_StokKodu);
            this.lvListeStokArama.Columns.Add(this.columnHeaderStok_Adi);
            this.lvListeStokArama.Columns.Add(this.columnHeaderdetayTakip);
            this.lvListeStokArama.Columns.Add(this.columnHeaderBedenKodu);
            this.lvListeStokArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeStokArama.FullRowSelect = true;
            this.lvListeStokArama.Location = new System.Drawing.Point(2, 22);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 95);
            this.lvListeStokArama.TabIndex = 41;
            this.lvListeStokArama.View = System.Windows.Forms.View.Details;
            this.lvListeStokArama.SelectedIndexChanged += new System.EventHandler(this.lvListeStokArama_SelectedIndexChanged);
            // 
            // columnHeader_StokKodu
            // 
            this.columnHeader_StokKodu.Text = "Stok Kodu";
            this.columnHeader_StokKodu.Width = 75;
            // 
            // columnHeaderStok_Adi
            // 
            this.columnHeaderStok_Adi.Text = "Adı";
            this.columnHeaderStok_Adi.Width = 150;
            // 
            // columnHeaderdetayTakip
            // 
            this.columnHeaderdetayTakip.Text = "Detay Takip";
            this.columnHeaderdetayTakip.Width = 60;
            // 
            // columnHeaderBedenKodu
            // 
            this.columnHeaderBedenKodu.Text = "BedenKodu";
            this.columnHeaderBedenKodu.Width = 60;
            // 
            // btnDevam
            // 
            this.btnDevam.Location = new System.Drawing.Point(1, 220);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(115, 20);
            this.btnDevam.TabIndex = 40;
            this.btnDevam.Text = "Seç ve Devam Et";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // lvBedenListesi
            // 
            this.lvBedenListesi.Columns.Add(this.chBedenKodu);
            this.lvBedenListesi.Columns.Add(this.chBedenAdi);
            this.lvBedenListesi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvBedenListesi.FullRowSelect = true;
            this.lvBedenListesi.Location = new System.Drawing.Point(3, 119);
            this.lvBedenListesi.Name = "lvBedenListesi";
            this.lvBedenListesi.Size = new System.Drawing.Size(224, 98);
            this.lvBedenListesi.TabIndex = 39;
            this.lvBedenListesi.View = System.Windows.Forms.View.Details;
            this.lvBedenListesi.SelectedIndexChanged += new System.EventHandler(this.lvPartiLot_SelectedIndexChanged);
            // 
            // chBedenKodu
            // 
            this.chBedenKodu.Text = "BedenKodu";
            this.chBedenKodu.Width = 125;
            // 
            // chBedenAdi
            // 
            this.chBedenAdi.Text = "BedenAdi";
            this.chBedenAdi.Width = 100;
            // 
            // tabPageRAFSonuc
            // 
            this.tabPageRAFSonuc.Controls.Add(this.btnSayimKontrolOnayla);
            this.tabPageRAFSonuc.Controls.Add(this.txtSayimKontrolMiktari);
            this.tabPageRAFSonuc.Controls.Add(this.label11);
            this.tabPageRAFSonuc.Controls.Add(this.txtSayimYapilanAdres);
            this.tabPageRAFSonuc.Controls.Add(this.label10);
            this.tabPageRAFSonuc.Location = new System.Drawing.Point(4, 25);
            this.tabPageRAFSonuc.Name = "tabPageRAFSonuc";
            this.tabPageRAFSonuc.Size = new System.Drawing.Size(227, 243);
            this.tabPageRAFSonuc.Text = "Sonuc";
            // 
            // btnSayimKontrolOnayla
            // 
            this.btnSayimKontrolOnayla.Location = new System.Drawing.Point(28, 165);
            this.btnSayimKontrolOnayla.Name = "btnSayimKontrolOnayla";
            this.btnSayimKontrolOnayla.Size = new System.Drawing.Size(172, 53);
            this.btnSayimKontrolOnayla.TabIndex = 6;
            this.btnSayimKontrolOnayla.Text = "ONAYLA";
            this.btnSayimKontrolOnayla.Click += new System.EventHandler(this.btnSayimKontrolOnayla_Click);
            // 
            // txtSayimKontrolMiktari
            // 
            this.txtSayimKontrolMiktari.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.txtSayimKontrolMiktari.ForeColor = System.Drawing.Color.Green;
            this.txtSayimKontrolMiktari.Location = new System.Drawing.Point(28, 97);
            this.txtSayimKontrolMiktari.Name = "txtSayimKontrolMiktari";
            this.txtSayimKontrolMiktari.Size = new System.Drawing.Size(172, 60);
            this.txtSayimKontrolMiktari.TabIndex = 5;
            this.txtSayimKontrolMiktari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSayimKontrolMiktari_KeyDown);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(2, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(221, 20);
            this.label11.Text = "SAYIM YAPILAN MIKTARI GİRİNİZ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtSayimYapilanAdres
            // 
            this.txtSayimYapilanAdres.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.txtSayimYapilanAdres.Location = new System.Drawing.Point(3, 28);
            this.txtSayimYapilanAdres.Name = "txtSayimYapilanAdres";
            this.txtSayimYapilanAdres.Size = new System.Drawing.Size(221, 39);
            this.txtSayimYapilanAdres.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(3, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(221, 20);
            this.label10.Text = "SAYIM YAPILAN RAF";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tabPageHizli
            // 
            this.tabPageHizli.BackColor = System.Drawing.Color.Gold;
            this.tabPageHizli.Controls.Add(this.btnHizliSayimiSifirla);
            this.tabPageHizli.Controls.Add(this.lblSonOkutulanBarkod);
            this.tabPageHizli.Controls.Add(this.btnHizliSayimBitir);
            this.tabPageHizli.Controls.Add(this.listeHizli);
            this.tabPageHizli.Controls.Add(this.txtBarkodHizliSayim);
            this.tabPageHizli.Controls.Add(this.label15);
            this.tabPageHizli.Controls.Add(this.txtHizliAdresKodu);
            this.tabPageHizli.Controls.Add(this.label14);
            this.tabPageHizli.Location = new System.Drawing.Point(4, 25);
            this.tabPageHizli.Name = "tabPageHizli";
            this.tabPageHizli.Size = new System.Drawing.Size(227, 243);
            this.tabPageHizli.Text = "Hızlı";
            // 
            // btnHizliSayimiSifirla
            // 
            this.btnHizliSayimiSifirla.Location = new System.Drawing.Point(3, 212);
            this.btnHizliSayimiSifirla.Name = "btnHizliSayimiSifirla";
            this.btnHizliSayimiSifirla.Size = new System.Drawing.Size(220, 20);
            this.btnHizliSayimiSifirla.TabIndex = 9;
            this.btnHizliSayimiSifirla.Text = "SAYIMI SIFIRLA";
            this.btnHizliSayimiSifirla.Click += new System.EventHandler(this.btnHizliSayimiSifirla_Click);
            // 
            // lblSonOkutulanBarkod
            // 
            this.lblSonOkutulanBarkod.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblSonOkutulanBarkod.Location = new System.Drawing.Point(2, 64);
            this.lblSonOkutulanBarkod.Name = "lblSonOkutulanBarkod";
            this.lblSonOkutulanBarkod.Size = new System.Drawing.Size(221, 30);
            this.lblSonOkutulanBarkod.Text = "000000000";
            this.lblSonOkutulanBarkod.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnHizliSayimBitir
            // 
            this.btnHizliSayimBitir.Location = new System.Drawing.Point(2, 165);
            this.btnHizliSayimBitir.Name = "btnHizliSayimBitir";
            this.btnHizliSayimBitir.Size = new System.Drawing.Size(221, 41);
            this.btnHizliSayimBitir.TabIndex = 5;
            this.btnHizliSayimBitir.Text = "HIZLI SAYIM BİTİR";
            this.btnHizliSayimBitir.Click += new System.EventHandler(this.btnHizliSayimBitir_Click);
            // 
            // listeHizli
            // 
            this.listeHizli.Location = new System.Drawing.Point(1, 109);
            this.listeHizli.Name = "listeHizli";
            this.listeHizli.Size = new System.Drawing.Size(222, 50);
            this.listeHizli.TabIndex = 4;
            // 
            // txtBarkodHizliSayim
            // 
            this.txtBarkodHizliSayim.Location = new System.Drawing.Point(66, 28);
            this.txtBarkodHizliSayim.Name = "txtBarkodHizliSayim";
            this.txtBarkodHizliSayim.Size = new System.Drawing.Size(158, 23);
            this.txtBarkodHizliSayim.TabIndex = 3;
            this.txtBarkodHizliSayim.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkodHizliSayim_KeyDown);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(2, 31);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 20);
            this.label15.Text = "Barkod:";
            // 
            // txtHizliAdresKodu
            // 
            this.txtHizliAdresKodu.Location = new System.Drawing.Point(66, 2);
            this.txtHizliAdresKodu.Name = "txtHizliAdresKodu";
            this.txtHizliAdresKodu.Size = new System.Drawing.Size(158, 23);
            this.txtHizliAdresKodu.TabIndex = 1;
            this.txtHizliAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHizliAdresKodu_KeyDown);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(1, 5);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 20);
            this.label14.Text = "Adres:";
            // 
            // frmTerminalSayimETicaret
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalSayimETicaret";
            this.Text = "Depo Sayım";
            this.Load += new System.EventHandler(this.frmTerminalSayimETicaret_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPageRAFSonuc.ResumeLayout(false);
            this.tabPageHizli.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
