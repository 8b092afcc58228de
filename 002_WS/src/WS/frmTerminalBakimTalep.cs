/*
 * Runs a handheld-terminal screen for entering maintenance-acceptance documents and talks to the
 * server only through the `ws` web service proxy. Document headers are chosen on the first tab,
 * lines are added on the second, reviewed, re-quantified or deleted on the third, and stock items
 * and consumers are searched on the fourth and fifth. Most actions end in `EvrakDetayYukle`, which
 * reloads the document lines and locks the header once lines exist. The static `yeniEvrakmi` and
 * `gelen*` fields decide whether `Load` opens a new document or an existing one. `Closed` resets
 * those static fields. Raw SQL text is built with values passed through `SqlMetni`.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace WS
{
    public class frmTerminalBakimTalep : Form
    {
        /// <summary>
        /// Decides whether `Load` builds a new series and number or takes the incoming values. It
        /// is static, so it keeps its value across form instances until `Closed` sets it back to
        /// true. The previous and next buttons set it to false.
        /// </summary>
        public static bool yeniEvrakmi = true;
        /// <summary>
        /// Read by `Load` only when `yeniEvrakmi` is false, to fill the series, number, consumer
        /// and device serial boxes. It is cleared in `Closed`.
        /// </summary>
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        public static string gelenTuketiciKodu = "";
        public static string gelenCihazSeriNo = "";
        /// <summary>
        /// Passed as the last argument to `BakimKabulHareketKaydet` for every line saved. Like the
        /// other `gelen*` fields it is reset to an empty string when the form closes.
        /// </summary>
        public static string gelenAnaStokKodu = "";

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel1;
        private TabPage tabPage3;
        private intTextBox txtEvrakSira;
        private Label label1;
        private Button btnFisNoIleri;
        private Button btnFisNoGeri;
        private Button btnYeniFis;
        private DateTimePicker dtEvrakTarihi;
        private Label label2;
        private Label label3;
        private ComboBox cmbDepo;
        private Panel panel2;
        private TextBox txtStokKodu;
        private PictureBox pictureBarkod;
        private TextBox txtBarkod;
        private TextBox txtStokAdi;
        private PictureBox pictureBox1;
        private Label label8;
        private Label lblBirimAdi;
        private txtFloatTextBox txtMiktar;
        private Button btnEkle;
        private PictureBox pictureKlavye;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private TabPage tabPage4;
        private Panel panel3;
        private ListView lvListeUstBilgi;
        private ColumnHeader columnHeaderID;
        private ColumnHeader columnHeaderStokKodu;
        private ColumnHeader columnHeaderSokAdi;
        private ColumnHeader columnHeaderMiktar;
        private PictureBox pictureKlavye2;
        private PictureBox pictureKapat;
        private ColumnHeader columnHeaderSatirNo;
        private txtFloatTextBox txtCevrim;
        private Label label12;
        private PictureBox pictureSatirSil;
        private Label lblSatirSil;
        private Button btnCE;
        private Button btnArama;
        private TextBox txtStokAdiArama;
        private TextBox txtStokKoduArama;
        private Label label13;
        private ListView lvListeStokArama;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button btnDevam;
        private ColumnHeader columnHeader3;
        private Button btnEtiketBasimEvragi;
        private TextBox txtEvrakSeri;
        private PictureBox pictureBoxMusteriSec;
        private TextBox txtMusteriKodu;
        private Label label11;
        private TabPage tabPageCari;
        private Panel panel4;
        private Button btnCariAramaTemizle;
        private Button btnCariAra;
        private TextBox txtUnvan;
        private TextBox txtCariKodu;
        private Label label14;
        private ListView lvListeMusteri;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader10;
        private Button btnCariSecDevamEt;
        private ListView lvListeAdresler;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeaderSipGuid;
        private PictureBox pictureBoxYeniStok;
        private Button btnMiktarDegistir;
        private txtFloatTextBox txtYeniMiktar;
        private Label label17;
        private TextBox txtSatirAciklamasi;
        private Label label4;
        private Button btnYeniTuketici;
        private TextBox txtCihazSeriNumarasi;
        private Label label5;
        private Button btnRehberCihazSeriNo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Single proxy used by every server call on this form. Its `Url` is assigned in `Load`
        /// before anything else calls it.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        public frmTerminalBakimTalep()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Guards tab changes. With no document number, the view is forced back to the header tab.
        /// With no depot selected, the depot combo gets focus. Otherwise the handler focuses the
        /// tab's main input, reloads lines for the list tab, and runs the lock and date checks for
        /// any tab after the header. Tab indexes follow the order the pages are added: 0 header, 1
        /// entry, 2 list, 3 stock search, 4 consumer search.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text == "")
            {
                this.tabControl1.SelectedIndex = 0;
            }
            else if (this.cmbDepo.SelectedIndex < 0)
            {
                this.cmbDepo.Focus();
            }
            else
            {
                if (this.tabControl1.SelectedIndex == 1) this.txtBarkod.Focus();
                if (this.tabControl1.SelectedIndex == 2) this.EvrakDetayYukle();
                if (this.tabControl1.SelectedIndex == 3) this.txtStokKoduArama.Focus();
                if (this.tabControl1.SelectedIndex > 0) this.EvrakKilitKontrolIslemleri();
            }
        }

        /// <summary>
        /// Blocks work on the current document in two cases: the server reports it locked, or its
        /// date is too far back. In either case it sends the user back to the header tab.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            // The lock query matches rows of BAKIM_KABUL_HAREKETLERI by series and number, both
            // passed through `SqlMetni` so embedded quotes are doubled.
            if (ws.EvrakKilitlimi("bkmkb_kilitli", "BAKIM_KABUL_HAREKETLERI", "WHERE bkmkb_evrakno_seri='" + SqlMetni(this.txtEvrakSeri.Text) + "' and bkmkb_evrakno_sira='" + SqlMetni(this.txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                this.tabControl1.SelectedIndex = 0;
            }
            else
            {
                // Day difference between today and the document date, as computed by
                // `ikiGunFarkiCSharp`.
                int iGun = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, this.dtEvrakTarihi.Value);
                // The EVRAKGUNSAYISI parameter passes through `degerBosIse` with "0" and is then
                // parsed. `int.Parse` throws if the resulting text is not an integer.
                int iGunEvrakParametre = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                // A value of zero or less turns the check off. Example: with a parameter of 7 and
                // a difference of 10 the warning appears; with a difference of 5 it does not.
                if (iGunEvrakParametre > 0 && iGunEvrakParametre < iGun)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + iGunEvrakParametre.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    this.tabControl1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Form start-up. It checks the connection, sets the label-print button from permissions,
        /// points the proxy at the login URL, fills depots, sets up the document header, loads
        /// lines, and then locks or unlocks the header. If the connection test fails the form
        /// closes and nothing else runs.
        /// </summary>
        private void frmTerminalBakimTalep_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                base.Close();
                return;
            }
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                this.btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                this.btnEtiketBasimEvragi.Enabled = false;
            }

            // Must come before `DepolariYukle`. Selecting the default depot there raises
            // `cmbDepo_SelectedIndexChanged`, which may call the web service.
            ws.Url = frmTerminalGiris.WebServisUrl;
            // Fills and selects a depot, which also sets `islemYapilanDepoNo` through the combo's
            // change handler.
            this.DepolariYukle();

            // For a new document the series comes from the login settings. Example: with the
            // prefix "B" and user name "12" the series is "B12". With no prefix, the series is "M"
            // plus the terminal number when terminal-based numbering is on, and otherwise the last
            // series the server reports for the user's default depot.
            if (yeniEvrakmi)
            {
                // Evrak numarası seri ve sira no otonatik olarak veriliyor.
                string EvrakSeriNo = "";
                // Both branches use the prefix-plus-user-name rule when a prefix is set. They
                // differ only in the fallback used without one.
                if (frmTerminalGiris.seriNoElterminalineGoremi)
                {
                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        EvrakSeriNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                    }
                    else { EvrakSeriNo = "M" + frmTerminalGiris.terminalNo; }

                }
                else
                {
                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        EvrakSeriNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                    }
                    else EvrakSeriNo = ws.SonBakimKabulHareketleriEvrakSeri(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString());

                }

                this.txtEvrakSeri.Text = EvrakSeriNo;
                // The next free number for this series comes from the server and becomes the
                // document number. The date is set to today.
                int iEvrakNo = ws.SonBakimKabulHareketleriEvrakNo(this.txtEvrakSeri.Text);
                this.txtEvrakSira.Text = iEvrakNo.ToString();
                this.dtEvrakTarihi.Value = DateTime.Today;

            }
            else
            {
                // Existing document: the header boxes take the incoming static values. The date is
                // not set here and is only filled in later from loaded lines.
                this.txtEvrakSeri.Text = gelenEvrakSeri;
                this.txtEvrakSira.Text = gelenEvrakSira;
                this.txtMusteriKodu.Text = gelenTuketiciKodu;
                this.txtCihazSeriNumarasi.Text = gelenCihazSeriNo;
               
            }

            // Loading lines before locking lets `EvrakDetayYukle` take the date and consumer code
            // from the first saved line.
            this.EvrakDetayYukle();

            // The lock call passes the date currently in the picker, which `EvrakDetayYukle` may
            // just have set from the lines.
            if (yeniEvrakmi) EvrakUstBilgiKilitAc();
            else EvrakUstBilgiKilitle(this.islemYapilanDepoNo.ToString(), this.dtEvrakTarihi.Value);

            this.txtEvrakSeri.Focus();
        }

        /// <summary>
        /// Re-enables the header fields for a new document. The depot combo opens only with the
        /// all-depots permission or supervisor rights. The previous, next and new buttons are left
        /// as they are.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            if (Terminal_KullaniciYetkileri.BAKIM_TALEP_TUMDEPOLAR == 1)
            {
                this.cmbDepo.Enabled = true;
            }
            else this.cmbDepo.Enabled = false;

            // Supervisor rights override the all-depots check, so a supervisor can always change
            // the depot.
            if (Terminal_KullaniciYetkileri.SUPERVISOR == 1) this.cmbDepo.Enabled = true;


           
            this.dtEvrakTarihi.Enabled = true;
            this.txtEvrakSeri.Enabled = true;
            this.txtEvrakSira.Enabled = true;
            this.txtMusteriKodu.Enabled = true;
            this.txtCihazSeriNumarasi.Enabled = true;
            this.btnRehberCihazSeriNo.Enabled = true;

        }

        /// <summary>
        /// Freezes the header once a document has lines. It writes the given date into the picker
        /// and disables every header input and the number navigation buttons.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi)
        {
            this.dtEvrakTarihi.Value = sayimTarihi;
            this.cmbDepo.Enabled = false;
            this.dtEvrakTarihi.Enabled = false;
            this.txtEvrakSeri.Enabled = false;
            this.txtEvrakSira.Enabled = false;
            this.txtMusteriKodu.Enabled = false;
            this.txtCihazSeriNumarasi.Enabled = false;
            this.btnRehberCihazSeriNo.Enabled = false;
            this.btnFisNoGeri.Enabled = false;
            this.btnFisNoIleri.Enabled = false;
            this.btnYeniFis.Enabled = false;

        }

        /// <summary>
        /// Reloads the document's lines into the list and refreshes `islemYapilanDepoNo` from the
        /// depot combo on every call.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet myDs = new DataSet();

            // Combo items hold the depot number before the first ';'. Example: "3;Main" gives 3. A
            // text that does not parse, such as an empty one, falls back to depot 1.
            string[] lst = this.cmbDepo.Text.Split(new char[] { ';' });
            string strVal = "1";
            try
            {
                strVal = lst[0];
                this.islemYapilanDepoNo = int.Parse(strVal);

            }
            catch
            {
                this.islemYapilanDepoNo = 1;
            }

            // Lines are requested by series, number, consumer code and depot, and only the first
            // table of the result is read.
            myDs = ws.BakimKabulHareketleriListesiEvragi(this.txtEvrakSeri.Text, this.txtEvrakSira.Text, this.txtMusteriKodu.Text, this.islemYapilanDepoNo.ToString());

            DataTable myDa = myDs.Tables[0];

            // The list is cleared before the null check, so a missing table leaves it empty.
            this.lvListeUstBilgi.Items.Clear();

            string satirDepoNo = "";
            DateTime satirTarih = DateTime.Today;
            if (myDa == null) return;
            for (int i = 0; i < myDa.Rows.Count; i++)
            {
                DataRow dr = myDa.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {

                    // Column 0, hidden by its zero width, and column 5 both hold the line Guid.
                    // The selection handler reads the Guid from column 5 and the quantity from
                    // column 3.
                    ListViewItem lvi = new ListViewItem(dr["bkmkb_Guid"].ToString());
                    lvi.SubItems.Add(dr["bkmkb_stok_hizmet_kodu"].ToString());
                    lvi.SubItems.Add(dr["sto_isim"].ToString());
                    satirDepoNo = dr["bkmkb_depono"].ToString();
                    // Each row overwrites the consumer box, which raises
                    // `txtMusteriKodu_TextChanged` and its server lookups.
                    this.txtMusteriKodu.Text = dr["bkmkb_tuketici_kodu"].ToString();
                    satirTarih = DateTime.Parse(dr["bkmkb_tarihi"].ToString());
                    // Any non-deleted line locks the header with that line's date. With several
                    // lines, the last one's date stays in the picker. With no lines the header is
                    // left unchanged.
                    EvrakUstBilgiKilitle(satirDepoNo, satirTarih);

                    lvi.SubItems.Add(dr["bkmkb_miktari"].ToString());
                    lvi.SubItems.Add(dr["bkmkb_satirno"].ToString());
                    lvi.SubItems.Add(dr["bkmkb_Guid"].ToString());
                    this.lvListeUstBilgi.Items.Add(lvi);
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Fills the depot combo from `Terminal_Depolar.depolistesi` and selects the user's default
        /// depot. It then applies the permission rules for changing depots.
        /// </summary>
        private void DepolariYukle()
        {
            this.cmbDepo.Items.Clear();

            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                this.cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            for (int i = 0; i < this.cmbDepo.Items.Count; i++)
            {
                // The trailing ';' keeps prefixes from matching. Example: default depot 3 matches
                // "3;..." but not "30;...". Only the first match is selected.
                if (this.cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    this.cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            // Same enable rules as `EvrakUstBilgiKilitAc`: the all-depots permission opens the
            // combo, and supervisor rights always do.
            if (Terminal_KullaniciYetkileri.BAKIM_TALEP_TUMDEPOLAR == 0) this.cmbDepo.Enabled = false;
            else this.cmbDepo.Enabled = true;

            if (Terminal_KullaniciYetkileri.SUPERVISOR == 1) this.cmbDepo.Enabled = true;

            // If no item matched the default depot, the first item is selected. Each selection
            // raises the combo's change handler.
            if (this.cmbDepo.SelectedIndex < 0) this.cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Shared by both keyboard icons. It toggles the on-screen input panel.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled) this.inputPanel1.Enabled = false;
            else
            {
                this.inputPanel1.Enabled = true;
            }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Steps to the previous document number and loads its lines. Example: 5 becomes 4, 1
        /// becomes 0, and 0 becomes -1, which is replaced by 1. `int.Parse` throws on non-numeric
        /// text.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text == "") return;
            int iFisNo = 0;
            iFisNo = int.Parse(this.txtEvrakSira.Text);

            iFisNo--;
            if (iFisNo < 0) iFisNo = 1;

            this.txtEvrakSira.Text = iFisNo.ToString();
            this.EvrakDetayYukle();
            // After browsing, the form treats the document as existing, so later depot or series
            // changes do not renumber it.
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Asks the server for the next free number in the current series and unlocks the header
        /// for a new document. Lines already shown are not reloaded here.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int iEvrakNo = ws.SonBakimKabulHareketleriEvrakNo(this.txtEvrakSeri.Text);
            this.txtEvrakSira.Text = iEvrakNo.ToString();
            this.EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps to the next number without an upper limit and loads its lines. Example: 5 becomes
        /// 6.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text == "") return;
            int iFisNo = 0;
            iFisNo = int.Parse(this.txtEvrakSira.Text);

            iFisNo++;
            this.txtEvrakSira.Text = iFisNo.ToString();
            this.EvrakDetayYukle();
            yeniEvrakmi = false;

        }

        /// <summary>
        /// Leaving the number box empty puts focus back on it. Any other value reloads that
        /// document's lines.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text == "")
            {
                this.txtEvrakSira.Focus();
            }
            else this.EvrakDetayYukle();
        }

        /// <summary>
        /// Enter in the barcode box starts a lookup by barcode. An empty box only keeps focus.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtBarkod.Text != "")
                {
                    this.StokBilgileriniYukle("BARKOD", this.txtBarkod.Text);
                }
                else
                {
                    this.txtBarkod.Focus();
                }
            }
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtStokKodu.Text != "")
                {
                    this.StokBilgileriniYukle("STOKKODU", this.txtStokKodu.Text);
                }
                else
                {
                    this.txtStokKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Detail-tracking mode of the last found stock: 0 normal, 1 lot, 2 expiry date, 3 serial.
        /// `Ekle` uses it to decide whether the negative stock check applies.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Depot number parsed from the combo. It is set by `EvrakDetayYukle` and
        /// `cmbDepo_SelectedIndexChanged` and read by every server call that takes a depot.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Absolute unit conversion factor of the last found stock. It is reset to 1 by
        /// `EvrakBaslangicDegerleri`.
        /// </summary>
        public float cevrim = 1f;
        /// <summary>
        /// True only after a successful stock lookup. `Ekle` refuses to save while it is false.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Guid of the selected list line, or "0" when none is selected. It decides whether the
        /// change and delete controls are shown.
        /// </summary>
        private string secilenSatirID = "0";
        /// <summary>
        /// Guid used as the key in the UPDATE and DELETE statements. It is cleared after each of
        /// those actions.
        /// </summary>
        private string secilenGuid = "";
        private string secilenMiktar = "0";
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";
        /// <summary>
        /// Cari code from the consumer search, or a code returned by the supplier lookups.
        /// `btnCariSecDevamEt` requires it to be non-empty.
        /// </summary>
        private string secilenMusteriKodu = "";
        /// <summary>
        /// Consumer code from column 0 of the consumer search. It is copied into the header when
        /// the selection is confirmed.
        /// </summary>
        private string secilenTuketiciKodu = "";
        /// <summary>
        /// Address number picked in the address list. It is only stored here.
        /// </summary>
        private string secilenAdresNo = "0";

        /// <summary>
        /// Looks up a stock by barcode or code and fills the entry tab. It sets `stokBulundumu`,
        /// `cevrim` and `sto_detay_takip`, shows the depot balance, and leaves focus on the
        /// quantity box. If no stock is found it clears the entry fields and may offer to open the
        /// new-stock form.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {

            // With no connection, the method only shows a message and changes no field.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                string cevapDegeri = StokKoduYadaBarkodu;

                bool teraziBarkod = false;
                double terziMiktari = 0;
                string uniqStokKodu = StokKoduYadaBarkodu;


                // A unique label read may resolve to another code. When the server returns a
                // non-empty value, it replaces the scanned text for the split check below.
                uniqStokKodu = ws.uniqueEtikettenBarkodBul(StokKoduYadaBarkodu, this.islemYapilanDepoNo);
                if (uniqStokKodu != "")
                    cevapDegeri = uniqStokKodu;

                // A resolved value with 4 or 5 ';'-separated parts counts as a scale label, and
                // its fourth part is the quantity. Example: "a;b;c;2.5;d" gives 2.5. Any other
                // part count leaves `teraziBarkod` false.
                if (cevapDegeri.Contains(";"))
                {
                    if (cevapDegeri.Split(new char[] { ';' }).Length == 5)
                    {
                        string[] lst = cevapDegeri.Split(new char[] { ';' });
                        teraziBarkod = true;
                        terziMiktari = double.Parse(lst[3]);
                    }
                    else if (cevapDegeri.Split(new char[] { ';' }).Length == 4)
                    {
                        string[] lst = cevapDegeri.Split(new char[] { ';' });
                        teraziBarkod = true;

                        terziMiktari = double.Parse(lst[3]);
                    }
                }

                // Both callers pass "BARKOD" or "STOKKODU", so this block always runs for them.
                if (Tipi != "")
                {
                    this.stokBulundumu = false;

                    bool bBakimKabulTeraziBarkodu = false;
                    double dBakimKabulMiktari = 0;
                    string sBakimKabulMikroStokKodu = "";


                    // A 13-character scanned text that is both recognised as a scale label and
                    // allowed by the login setting is split locally. It is then always looked up
                    // as a barcode.
                    if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            bBakimKabulTeraziBarkodu = true;
                            // Worked example: for "ABCDEFG01250X" the first seven characters
                            // "ABCDEFG" become the lookup code. The next five, "01250", divided by
                            // 1000 give 1.25.
                            sBakimKabulMikroStokKodu = StokKoduYadaBarkodu.Substring(0, 7);

                            dBakimKabulMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;

                            // The "###.###" format drops zeros. For example 1.25 shows as "1.25"
                            // and 0.5 as ".5".
                            this.txtMiktar.Text = string.Format("{0:###.###}", dBakimKabulMiktari);
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = sBakimKabulMikroStokKodu;
                        }
                    }

                    DataSet myDs = new DataSet();
                    // Barcode lookups pass the depot. Code lookups do not. The result table is
                    // then taken by name, BARKOD_TANIMLARI or STOKLAR, to match the lookup type.
                    if (Tipi == "BARKOD")
                    {
                        myDs = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, this.islemYapilanDepoNo);
                    }
                    else
                    {
                        myDs = ws.StokGetir(StokKoduYadaBarkodu);
                    }
                    DataTable myDa = new DataTable();
                    if (Tipi == "BARKOD")
                    {
                        myDa = myDs.Tables["BARKOD_TANIMLARI"];
                    }
                    else
                    {
                        myDa = myDs.Tables["STOKLAR"];
                    }
                    // Only the first returned row is used. The box that started the lookup turns
                    // green.
                    if (myDa.Rows.Count > 0)
                    {
                        DataRow dr = myDa.Rows[0];
                        if (Tipi == "BARKOD")
                        {
                            this.txtBarkod.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            this.txtStokKodu.BackColor = Color.LightGreen;
                        }

                        if (dr.RowState != DataRowState.Deleted)
                        {
                            this.stokBulundumu = true;
                            this.txtStokKodu.Text = dr["sto_kod"].ToString();
                            // The stock name box shows the manufacturer code and the name joined
                            // by a space.
                            this.txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();

                            // `bar_birimpntr` picks the unit label and factor. Unit 1 uses its own
                            // factor. Units 2 to 4 multiply the unit 1 factor by their own.
                            // Example: 1 × 12 gives 12. Any other value falls back to unit 1.
                            if (dr["bar_birimpntr"].ToString() == "1")
                            {
                                this.lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                                this.txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "2")
                            {
                                this.lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                                this.txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "3")
                            {
                                this.lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                                this.txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "4")
                            {
                                this.lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                                this.txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                            }
                            else
                            {
                                this.lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                                this.txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();

                            }

                            // A zero factor is replaced by 1. A negative one becomes positive.
                            // Example: "-12" gives a `cevrim` of 12, while the hidden text box
                            // keeps "-12".
                            if (this.txtCevrim.Text == "0") this.txtCevrim.Text = "1";

                            this.cevrim = float.Parse(this.txtCevrim.Text) < 0 ? float.Parse(this.txtCevrim.Text) * -1 : float.Parse(this.txtCevrim.Text);

                            this.sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());

                            // The balance is read for today's date in the current depot and shown
                            // before the quantity is entered.
                            double miktar = ws.fn_DepodakiMiktar(this.txtStokKodu.Text, this.islemYapilanDepoNo, DateTime.Today);

                            MessageBox.Show("Bu Ürün deponuzda : " + miktar + "-" + this.lblBirimAdi.Text + " \nbulunmaktadır.");

                            // Focus handling depends on the tracking mode. Lot (1) and expiry (2)
                            // items take the quantity from a scale label when there is one. Serial
                            // items (3) read by a barcode that carries a serial get a quantity of
                            // 1.
                            if (dr["sto_detay_takip"].ToString() == "0")//normal stok
                            {
                                this.txtMiktar.SelectAll();
                                this.txtMiktar.Focus();
                            }
                            else if (dr["sto_detay_takip"].ToString() == "1")//Lotlu
                            {
                                if (teraziBarkod)
                                {
                                    this.txtMiktar.Text = terziMiktari.ToString();
                                }
                                if (Tipi == "BARKOD")
                                {
                                    if (dr["bar_partikodu"].ToString() != "")
                                    {
                                        this.txtMiktar.SelectAll();
                                        this.txtMiktar.Focus();
                                    }
                                }

                            }
                            else if (dr["sto_detay_takip"].ToString() == "2")//Miad lı
                            {
                                if (teraziBarkod)
                                {
                                    this.txtMiktar.Text = terziMiktari.ToString();
                                }
                                if (Tipi == "BARKOD")
                                {
                                    if (dr["bar_partikodu"].ToString() != "")
                                    {
                                        this.txtMiktar.SelectAll();
                                        this.txtMiktar.Focus();
                                    }
                                }
                            }
                            else if (dr["sto_detay_takip"].ToString() == "3")//Seriye tabi
                            {

                                if (Tipi == "BARKOD")
                                {
                                    if (dr["bar_serino_veya_bagkodu"].ToString() != "")
                                    {
                                        this.txtMiktar.Text = "1";
                                        this.txtMiktar.SelectAll();
                                        this.txtMiktar.Focus();
                                    }
                                }

                            }
                            else
                            {
                                // Any mode other than 0 to 3 only shows a message, and the line
                                // stays addable.
                                MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                            }
                            // Runs for every found row, so focus always ends on the quantity box
                            // whatever branch ran above.
                            this.txtMiktar.SelectAll();
                            this.txtMiktar.Focus();

                        }
                    }
                    else
                    {
                        // No row found: the entry fields are cleared first, then the searched box
                        // turns red and keeps focus so the user can scan again.
                        this.stokBulundumu = false;
                        this.EvrakBaslangicDegerleri();
                        if (Tipi == "BARKOD")
                        {
                            this.txtBarkod.BackColor = Color.Red;
                            this.txtBarkod.SelectAll();
                            this.txtBarkod.Focus();
                        }
                        else
                        {
                            this.txtStokKodu.BackColor = Color.Red;
                            this.txtStokKodu.SelectAll();
                            this.txtStokKodu.Focus();
                        }

                        // Users with stock card or supervisor rights are offered the new-stock
                        // form, opened non-modally. Either way the method returns with
                        // `stokBulundumu` false.
                        if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                        {

                            if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                frmTerminalYeniStok fm = new frmTerminalYeniStok();
                                fm.Show();
                                return;

                            }
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the line entry fields and per-stock state between lines. The quantity goes back
        /// to "0" and the factor to 1.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            this.cevrim = 1;
            this.sto_detay_takip = 0;

            this.txtBarkod.Text = "";
            this.txtStokKodu.Text = "";
            this.txtStokAdi.Text = "";
            this.txtMiktar.Text = "0";
            this.txtSatirAciklamasi.Text = "";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the quantity box saves the line, the same as the Add button.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Ekle();
            }
        }

        /// <summary>
        /// Validates the header and the line, optionally blocks negative stock, saves one line
        /// through the web service, and then refreshes the list and locks the header. Each failed
        /// check marks its field red and focuses it. Header fields also switch to tab 0.
        /// </summary>
        private void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                // Checks run in a fixed order: series, number, consumer, stock found, stock code,
                // device serial, depot, then quantity. Only the first failure is reported.
                if (this.txtEvrakSeri.Text == "")
                {
                    this.tabControl1.SelectedIndex = 0;
                    this.txtEvrakSeri.BackColor = Color.Red;
                    this.txtEvrakSeri.Focus();
                }
                else if (this.txtEvrakSira.Text == "")
                {
                    this.tabControl1.SelectedIndex = 0;
                    this.txtEvrakSira.BackColor = Color.Red;
                    this.txtEvrakSira.Focus();

                }
                else if (this.txtMusteriKodu.Text == "")
                {
                    this.tabControl1.SelectedIndex = 0;
                    this.txtMusteriKodu.BackColor = Color.Red;
                    this.txtMusteriKodu.Focus();
                }
                else if (!this.stokBulundumu)
                {
                    // A failed stock lookup is sent back to the barcode box, not the code box.
                    this.txtBarkod.BackColor = Color.Red;
                    this.txtBarkod.Focus();
                }
                else if (this.txtStokKodu.Text == "")
                {
                    this.txtBarkod.BackColor = Color.Red;
                    this.txtBarkod.Focus();
                }
                else if (this.txtCihazSeriNumarasi.Text == "")
                {
                    this.tabControl1.SelectedIndex = 0;
                    this.txtCihazSeriNumarasi.BackColor = Color.Red;
                    this.txtCihazSeriNumarasi.Focus();
                }

                else if (this.cmbDepo.SelectedIndex < 0)
                {
                    this.cmbDepo.Focus();
                }
                else if (this.txtMiktar.Text == "")
                {
                    this.txtMiktar.BackColor = Color.Red;
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                }
                else if (double.Parse(this.txtMiktar.Text) <= 0)
                {
                    // Accepted quantities are above 0 and at most 99999999. `double.Parse` throws
                    // on text that is not a number.
                    this.txtMiktar.BackColor = Color.Red;
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                }
                else if (double.Parse(this.txtMiktar.Text) > 99999999)
                {
                    this.txtMiktar.BackColor = Color.Red;
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                }
                else
                {
                    // All checks passed. The quantity box turns green before the save.
                    this.txtMiktar.BackColor = Color.LightGreen;

                    string sHizmetSTokKodu = "";
                    string sHizmetBarkodu = "";
                    int iSiraNo = 0;
                    double dMiktari = 0;

                    sHizmetSTokKodu = this.txtStokKodu.Text;
                    sHizmetBarkodu = this.txtBarkod.Text;
                    // `int.Parse` on the number box throws if it does not hold an integer.
                    dMiktari = double.Parse(this.txtMiktar.Text);
                    iSiraNo = int.Parse(this.txtEvrakSira.Text);


                    // The negative stock check applies only when dynamic depots are on, the
                    // NEGATIFIZINDEPO parameter for this depot comes back empty, and the stock is
                    // in normal mode (0).
                    if (frmTerminalGiris.dinamikDepoAktif)
                    {
                        if (ws.parametreDegerOku("NEGATIFIZINDEPO", this.islemYapilanDepoNo.ToString()) == "")
                        {
                            double miktar = 0;
                            if (sto_detay_takip == 0)
                            {
                                // The balance is taken at the document date, not today. Example:
                                // entering 5 with a balance of 3 shows the message and saves
                                // nothing.
                                miktar = ws.fn_DepodakiMiktar(this.txtStokKodu.Text, this.islemYapilanDepoNo, this.dtEvrakTarihi.Value);
                                if (dMiktari > miktar)
                                {
                                    MessageBox.Show("İşlem Yaptığınız " + this.islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                    return;
                                }
                            }
                        }
                    }

                    // The user name is parsed as an integer for the save call. Several optional
                    // arguments are passed as empty strings.
                    bool sonuc = ws.BakimKabulHareketKaydet(int.Parse(frmTerminalGiris.kullaniciAdi), this.txtEvrakSeri.Text, iSiraNo.ToString(), this.txtMusteriKodu.Text, this.txtCihazSeriNumarasi.Text, sHizmetSTokKodu, dMiktari, "", this.islemYapilanDepoNo, "", "", "", gelenAnaStokKodu);

                    if (!sonuc)
                    {
                        MessageBox.Show("Mikro BAKIM_KABUL_HAREKETLERI Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    // Runs whether or not the save succeeded. The entry fields are cleared, lines
                    // reloaded and the header locked, and focus returns to the barcode box.
                    this.EvrakBaslangicDegerleri();
                    EvrakDetayYukle();
                    this.EvrakUstBilgiKilitle(this.islemYapilanDepoNo.ToString(), this.dtEvrakTarihi.Value);
                    this.txtBarkod.Focus();
                }
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            this.Ekle();
        }

        /// <summary>
        /// Updates `islemYapilanDepoNo` from the new selection. For a new document it also re-runs
        /// the series exit logic and reloads lines. `int.Parse` throws if the text before ';' is
        /// not a number.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] lst = this.cmbDepo.Text.Split(new char[] { ';' });
            string strVal = lst[0];
            this.islemYapilanDepoNo = int.Parse(strVal);
            if (yeniEvrakmi)
            {
                string EvrakSeriNo = "";
                if (frmTerminalGiris.seriNoElterminalineGoremi)
                {
                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        EvrakSeriNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                    }
                    else { EvrakSeriNo = "M" + frmTerminalGiris.terminalNo; }

                }
                else
                {
                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        EvrakSeriNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                    }
                    else EvrakSeriNo = ws.SonBakimKabulHareketleriEvrakSeri(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString());

                }
                // Reuses the series exit handler, which fetches the next number for the current
                // series and then goes through the number box's Enter handling.
                this.txtEvrakSeri_LostFocus(sender, e);
                this.EvrakDetayYukle();
            }
        }

        /// <summary>
        /// Reads the selected line into the `secilen*` fields and shows the change and delete
        /// controls only when a line is selected. The fields are reset first, so no selection hides
        /// the controls.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {

            this.secilenSatirID = "0";
            this.secilenGuid = "";
            this.txtYeniMiktar.Text = "0";
            this.btnMiktarDegistir.Enabled = false;
            this.pictureSatirSil.Visible = false;
            this.lblSatirSil.Visible = false;
            for (int i = 0; i < this.lvListeUstBilgi.Items.Count; i++)
            {
                if (this.lvListeUstBilgi.Items[i].Selected)
                {
                    // Column 0 and column 5 both hold the line Guid. Column 3 is the quantity and
                    // prefills the new quantity box.
                    this.secilenSatirID = this.lvListeUstBilgi.Items[i].SubItems[0].Text;
                    this.secilenMiktar = this.lvListeUstBilgi.Items[i].SubItems[3].Text;
                    this.secilenGuid = this.lvListeUstBilgi.Items[i].SubItems[5].Text;

                    break;
                }

            }

            if (this.secilenSatirID != "0")
            {
                this.txtYeniMiktar.Text = this.secilenMiktar;
                this.btnMiktarDegistir.Enabled = true;
                this.pictureSatirSil.Visible = true;
                this.lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// Deletes the selected line by its Guid after confirmation. The statement runs through
        /// `sqlCalistir` with the login user name and password.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM BAKIM_KABUL_HAREKETLERI WHERE bkmkb_Guid='" + SqlMetni(this.secilenGuid) + "'"))
                {
                }
                else
                {
                    MessageBox.Show("Mikro Bakım Kabul Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            // This reset runs even when the user answers No. Afterwards the selection is cleared,
            // lines are reloaded, and the entry tab is shown.
            this.secilenSatirID = "0";
            this.secilenGuid = "";
            this.pictureSatirSil.Visible = false;
            this.lblSatirSil.Visible = false;
            this.EvrakDetayYukle();
            this.tabControl1.SelectedIndex = 1;
            this.txtBarkod.Focus();

        }

        private void btnCE_Click(object sender, EventArgs e)
        {
            this.txtStokKoduArama.Text = "";
            this.txtStokAdiArama.Text = "";
        }

        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnArama.Focus();
            }
        }

        /// <summary>
        /// Searches stocks by code and/or name. At least one field must be filled, otherwise both
        /// turn red. Results go into the search list with code, name and tracking mode.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if ((this.txtStokAdiArama.Text == "") && (this.txtStokKoduArama.Text == ""))
            {
                this.txtStokKoduArama.BackColor = Color.Red;
                this.txtStokAdiArama.BackColor = Color.Red;
                this.txtStokAdiArama.Focus();

            }
            else
            {
                this.txtStokKoduArama.BackColor = Color.LightGreen;
                this.txtStokAdiArama.BackColor = Color.LightGreen;

                DataSet myDs = new DataSet();

                // The result table STOKARAMA is read by name. If it is missing, the list stays
                // empty.
                myDs = ws.StokAramasiYap(this.txtStokKoduArama.Text, this.txtStokAdiArama.Text);


                DataTable myDa = myDs.Tables["STOKARAMA"];

                this.lvListeStokArama.Items.Clear();
                if (myDa == null) return;
                for (int i = 0; i < myDa.Rows.Count; i++)
                {
                    DataRow dr = myDa.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(dr["sto_kod"].ToString());
                        lvi.SubItems.Add(dr["sto_isim"].ToString());
                        lvi.SubItems.Add(dr["sto_detay_takip"].ToString());

                        this.lvListeStokArama.Items.Add(lvi);

                    }
                }
            }
        }

        /// <summary>
        /// Stores the selected stock code and tracking mode for `btnDevam`. Modes 0 to 3 show the
        /// continue button, and other modes leave it as it was.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < this.lvListeStokArama.Items.Count; i++)
            {
                if (this.lvListeStokArama.Items[i].Selected)
                {
                    this.secilenStokKodu = this.lvListeStokArama.Items[i].SubItems[0].Text;
                    this.secilenDetayTakip = this.lvListeStokArama.Items[i].SubItems[2].Text;
                    if ((this.secilenDetayTakip == "1") || (this.secilenDetayTakip == "2"))
                    {
                        this.btnDevam.Visible = true;
                    }
                    else if ((this.secilenDetayTakip == "0") || (this.secilenDetayTakip == "3"))
                    {
                        this.btnDevam.Visible = true;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Moves the picked stock to the entry tab and runs the normal code lookup on it.
        /// `secilenStokKodu` is cleared at the end, so each selection can be used once.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (this.secilenStokKodu != "")
            {
                this.EvrakBaslangicDegerleri();
                this.txtStokKodu.Text = this.secilenStokKodu;
                // Simulates Enter in the code box so the shared `StokBilgileriniYukle` path fills
                // unit, factor and mode.
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));

                // Switching to tab 1 triggers the tab handler, which focuses the barcode box and
                // runs the lock and date checks. The mode branches below then move focus back to
                // the quantity box.
                this.tabControl1.SelectedIndex = 1;
                if (this.secilenDetayTakip == "0")
                {
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();

                }
                else if (this.secilenDetayTakip == "1")
                {
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                }
                else if (this.secilenDetayTakip == "2")
                {
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                }
            }
            this.secilenStokKodu = "";
        }

        /// <summary>
        /// Opens the consumer search tab only while the header is unlocked.
        /// </summary>
        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {
            if (this.txtMusteriKodu.Enabled)
            {
                this.tabControl1.SelectedIndex = 4;
            }
        }

        /// <summary>
        /// Enter in a non-empty series box moves focus to the number box. An empty box keeps focus.
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtEvrakSeri.Text == "")
                {
                    this.txtEvrakSeri.Focus();
                }
                else
                {
                    this.txtEvrakSeri.SelectAll();
                    this.txtEvrakSira.Focus();
                }
            }
        }

        /// <summary>
        /// Enter in a non-empty number box asks the server for the next free number in the series
        /// and unlocks the header. This replaces the typed number.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtEvrakSira.Text == "")
                {
                    this.txtEvrakSira.Focus();
                }
                else
                {
                    this.btnYeniFis_Click(sender, e);
                    this.btnYeniFis.Focus();

                }
            }
        }

        private void btnCariAramaTemizle_Click(object sender, EventArgs e)
        {
            this.txtCariKodu.Text = "";
            this.txtUnvan.Text = "";
            this.txtCariKodu.Focus();
        }

        /// <summary>
        /// With the login's virtual keyboard setting on, the system input panel is hidden and a
        /// modal keyboard form edits this box. Focus moves to the search button before the form
        /// opens. Without the setting, the system input panel is shown instead. The other three
        /// search boxes follow the same pattern.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (this.inputPanel1.Enabled)
                {
                    this.inputPanel1.Enabled = false;
                }
                this.btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = this.txtStokKoduArama.Text;
                frmTerminalKlayve frm = new frmTerminalKlayve(this, this.txtStokKoduArama, this.btnArama);
                frm.ShowDialog();
            }
            else
            {
                if (!this.inputPanel1.Enabled)
                {
                    this.inputPanel1.Enabled = true;
                }
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (this.inputPanel1.Enabled)
                {
                    this.inputPanel1.Enabled = false;
                }
                this.btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = this.txtStokAdiArama.Text;
                frmTerminalKlayve frm = new frmTerminalKlayve(this, this.txtStokAdiArama, this.btnArama);
                frm.ShowDialog();
            }
            else
            {
                if (!this.inputPanel1.Enabled)
                {
                    this.inputPanel1.Enabled = true;
                }
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (this.inputPanel1.Enabled)
                {
                    this.inputPanel1.Enabled = false;
                }
                this.btnCariAra.Focus();
                frmTerminalKlayve.yazilanYazi = this.txtCariKodu.Text;
                frmTerminalKlayve frm = new frmTerminalKlayve(this, this.txtCariKodu, this.btnCariAra);
                frm.ShowDialog();
            }
            else
            {
                if (!this.inputPanel1.Enabled)
                {
                    this.inputPanel1.Enabled = true;
                }
            }
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (this.inputPanel1.Enabled)
                {
                    this.inputPanel1.Enabled = false;
                }
                this.btnCariAra.Focus();
                frmTerminalKlayve.yazilanYazi = this.txtUnvan.Text;
                frmTerminalKlayve frm = new frmTerminalKlayve(this, this.txtUnvan, this.btnCariAra);
                frm.ShowDialog();
            }
            else
            {
                if (!this.inputPanel1.Enabled) this.inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Searches consumers by code and/or title. At least one field must be filled. The input
        /// panel is hidden once results are listed.
        /// </summary>
        private void btnCariAra_Click(object sender, EventArgs e)
        {
            if ((this.txtCariKodu.Text == "") && (this.txtUnvan.Text == ""))
            {
                this.txtCariKodu.BackColor = Color.Red;
                this.txtUnvan.BackColor = Color.Red;
                this.txtUnvan.Focus();

            }
            else
            {
                this.txtCariKodu.BackColor = Color.LightGreen;
                this.txtUnvan.BackColor = Color.LightGreen;

                DataSet myDs = new DataSet();

                myDs = ws.TuketiciAramasiYap(this.txtCariKodu.Text, this.txtUnvan.Text);


                DataTable myDa = myDs.Tables["SON_KULLANICILAR_ARAMA"];

                this.lvListeMusteri.Items.Clear();
                if (myDa == null) return;
                for (int i = 0; i < myDa.Rows.Count; i++)
                {
                    DataRow dr = myDa.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // Columns are consumer code, name, and the cari code used to load
                        // addresses.
                        ListViewItem lvi = new ListViewItem(dr["tuk_kodu"].ToString());
                        lvi.SubItems.Add(dr["tuk_ismi"].ToString());
                        lvi.SubItems.Add(dr["tuk_cari_kodu"].ToString());

                        this.lvListeMusteri.Items.Add(lvi);

                    }
                }
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Picks a consumer. It stores the consumer and cari codes, loads that cari's addresses,
        /// and shows the continue button.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < this.lvListeMusteri.Items.Count; i++)
            {
                if (this.lvListeMusteri.Items[i].Selected)
                {
                    this.secilenTuketiciKodu = this.lvListeMusteri.Items[i].SubItems[0].Text;
                    this.secilenMusteriKodu = this.lvListeMusteri.Items[i].SubItems[2].Text;

                    this.lvListeAdresler.Items.Clear();
                    this.AdresleriDoldur(secilenMusteriKodu);

                    this.btnCariSecDevamEt.Visible = true;

                    break;
                }
            }
        }

        /// <summary>
        /// Lists the addresses of a cari account. Each address is shown as street, neighbourhood,
        /// lane, district, door number, county and city joined by spaces.
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            DataSet myDs = new DataSet();

            myDs = ws.CariHesapAdresleri(CariKodu);
            DataTable myDa = myDs.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            this.lvListeAdresler.Items.Clear();
            if (myDa == null) return;
            for (int i = 0; i < myDa.Rows.Count; i++)
            {
                DataRow dr = myDa.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["adr_adres_no"].ToString());

                    lvi.SubItems.Add(dr["adr_cadde"].ToString() + " " + dr["adr_mahalle"].ToString() + " " + dr["adr_sokak"].ToString() + " " + dr["adr_Semt"].ToString() + " " + dr["adr_Daire_No"].ToString() + " " + dr["adr_ilce"].ToString() + " " + dr["adr_il"].ToString());

                    this.lvListeAdresler.Items.Add(lvi);

                }
            }
        }

        /// <summary>
        /// Stores the picked address number. The continue button is shown when a cari code or an
        /// address number is set.
        /// </summary>
        private void lvListeAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < this.lvListeAdresler.Items.Count; i++)
            {
                if (this.lvListeAdresler.Items[i].Selected)
                {
                    this.secilenAdresNo = this.lvListeAdresler.Items[i].SubItems[0].Text;

                    break;
                }
            }
            if (( this.secilenMusteriKodu != "" )  || (this.secilenAdresNo != "" ))
            {
                this.btnCariSecDevamEt.Visible = true;
            }
        }

        /// <summary>
        /// Writes the chosen consumer code into the header, but only while the consumer box is
        /// enabled, and then clears the search tab. Setting the text raises the consumer box's
        /// change handler.
        /// </summary>
        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
        {
            if (this.secilenMusteriKodu != "")
            {
                if (this.txtMusteriKodu.Enabled)
                {
                    this.txtMusteriKodu.Text = this.secilenTuketiciKodu;
                    this.tabControl1.SelectedIndex = 0;
                   
                    this.txtCariKodu.Text = "";
                    this.txtUnvan.Text = "";
                    this.lvListeMusteri.Items.Clear();
                    this.lvListeAdresler.Items.Clear();
                }
            }
            else
            {
                this.txtCariKodu.Focus();
            }
        }

        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtUnvan.SelectAll();
                this.txtUnvan.Focus();
            }
        }

        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnCariAra.Focus();
            }
        }

        /// <summary>
        /// Restores the static defaults, so the next form instance starts a new document unless the
        /// caller sets them again.
        /// </summary>
        private void frmTerminalBakimTalep_Closed(object sender, EventArgs e)
        {
            yeniEvrakmi = true;
            gelenEvrakSeri = "";
            gelenEvrakSira = "";
            gelenCihazSeriNo = "";
            gelenTuketiciKodu = "";
            gelenAnaStokKodu = "";
        }

        /// <summary>
        /// For a new document, leaving a non-empty series box fetches the next number. It then
        /// simulates Enter in the number box, which fetches the number again, unlocks the header
        /// and focuses the new button.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (this.txtEvrakSeri.Text == "")
            {
                this.txtEvrakSeri.Focus();
            }
            else
            {
                if (yeniEvrakmi)
                {
                    this.txtEvrakSira.Text = ws.SonBakimKabulHareketleriEvrakNo(this.txtEvrakSeri.Text).ToString();
                    this.txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                }
            }
        }

        /// <summary>
        /// Opens the label print form modally, only with label printing or supervisor rights.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// On each change of the consumer code, the server is asked for a depot-based replacement.
        /// A non-empty answer replaces the box text and `secilenMusteriKodu`. When it is empty, the
        /// non-depot lookup runs, but its result is not applied here.
        /// </summary>
        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            string eskiKod = this.txtMusteriKodu.Text;
            string sYeniKod = ws.stokTedarikcisiKimDepoBazli(eskiKod, this.islemYapilanDepoNo.ToString());
            if (sYeniKod == "")
            {
                sYeniKod = ws.stokTedarikcisiKim(eskiKod);
            }
            else if (sYeniKod != "")
            {
                this.txtMusteriKodu.Text = sYeniKod;
                this.secilenMusteriKodu = sYeniKod;
            }

        }

        private void label11_ParentChanged(object sender, EventArgs e)
        {

        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            this.txtBarkod.SelectAll();
        }

        /// <summary>
        /// Enter in the consumer box runs the same two lookups as the text change handler.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string eskiKod = this.txtMusteriKodu.Text;
                string sYeniKod = ws.stokTedarikcisiKimDepoBazli(eskiKod, this.islemYapilanDepoNo.ToString());
                if (sYeniKod == "")
                {
                    sYeniKod = ws.stokTedarikcisiKim(eskiKod);
                }
                else if (sYeniKod != "")
                {
                    this.txtMusteriKodu.Text = sYeniKod;
                    this.secilenMusteriKodu = sYeniKod;
                }
            }
        }

        /// <summary>
        /// Opens the new-stock form non-modally for users with stock card or supervisor rights.
        /// </summary>
        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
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
        /// Updates the quantity of the selected line after confirmation. It returns without doing
        /// anything when no line is selected or the new quantity is empty or zero.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (this.secilenGuid == "")
            {
                return;
            }
            if (this.txtYeniMiktar.Text == "")
            {
                return;
            }
            if (float.Parse(this.txtYeniMiktar.Text) == 0)
            {
                return;
            }

            if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Commas become dots before the value goes into the SQL text. Example: "2,5" is
                // stored as '2.5'.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE BAKIM_KABUL_HAREKETLERI SET bkmkb_miktari='" + SqlMetni(this.txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE bkmkb_Guid='" + SqlMetni(secilenGuid) + "'"))
                {
                }
                else
                {
                    MessageBox.Show("Mikro BAKIM_KABUL_HAREKETLERI güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }

            // Whether or not the update ran, the selection is cleared, the controls are hidden and
            // the lines are reloaded.
            this.secilenSatirID = "0";
            this.secilenGuid = "";
            this.secilenMiktar = "0";
            this.txtYeniMiktar.Text = "0";
            this.btnMiktarDegistir.Enabled = false;
            this.pictureSatirSil.Visible = false;
            this.lblSatirSil.Visible = false;
            this.EvrakDetayYukle();

        }

        /// <summary>
        /// Opens the new consumer form modally with the matching permission or supervisor rights.
        /// Otherwise it shows a message.
        /// </summary>
        private void btnYeniTuketici_Click(object sender, EventArgs e)
        {
            if ((Terminal_KullaniciYetkileri.BAKIM_TALEP_YENI_TUKETICI == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
            {
                frmTerminalYeniTuketici frmYT = new frmTerminalYeniTuketici();
                frmYT.ShowDialog();
            }
            else
            {
                MessageBox.Show("BAKIM_TALEP_YENI_TUKETICI AÇMA YETKİNİZ BULUNMAMAKTADIR!!!");
            }
        }

        /// <summary>
        /// Requires a consumer code, then configures the shared lookup form to list
        /// STOK_SERINO_TANIMLARI rows for that consumer. The chosen serial goes into the device
        /// serial box.
        /// </summary>
        private void btnRehberCihazSeriNo_Click(object sender, EventArgs e)
        {
            if (this.txtMusteriKodu.Text == "")
            {
                MessageBox.Show("Tüketici Seçmelisiniz.");
                this.txtMusteriKodu.Focus();
                return;
            }
            else
            {
                //STOK_SERINO_TANIMLARI chz_ 
                frmTerminalRehberGenel.kolon1 = "chz_serino";
                // The lookup form is configured through its static fields, so they must be set
                // before the instance is created below.
                frmTerminalRehberGenel.kolon2 = "chz_stok_kodu";
                frmTerminalRehberGenel.kolon3 = "chz_Tuktckodu";
                frmTerminalRehberGenel.kolon4 = "chz_parca_serino";

                // The search word is taken from the code box on the consumer search tab, not from
                // the header.
                frmTerminalRehberGenel.aranacakKelime = this.txtCariKodu.Text;
                frmTerminalRehberGenel.tabloAdi = "STOK_SERINO_TANIMLARI";
                frmTerminalRehberGenel.labelKoduNe = "Kodu:";
                frmTerminalRehberGenel.labelAdiNe = "Stok Kodu:";
                // The consumer code is quote-doubled before being placed into the WHERE clause.
                frmTerminalRehberGenel.sqlWhereEkJoin = " where chz_Tuktckodu='" + SqlMetni(this.txtMusteriKodu.Text) + "'";

            }
            frmTerminalRehberGenel frmTR = new frmTerminalRehberGenel(this, this.txtCihazSeriNumarasi, null, null, null);
            frmTR.ShowDialog();
        }

        /// <summary>
        /// Prepares text for single-quoted SQL literals by doubling each quote. Example: a'b
        /// becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            if (deger == null) return "";
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Disposes the designer container, which owns the input panel, and then runs the base form
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the five tab pages in the order header, entry, list, stock search, consumer
        /// search, which the tab index checks depend on. The conversion factor box and its label
        /// are hidden, and the first list column has zero width so the Guid stays out of view.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalBakimTalep));
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.panel1 = new Panel();
            this.btnRehberCihazSeriNo = new Button();
            this.txtCihazSeriNumarasi = new TextBox();
            this.label5 = new Label();
            this.pictureBoxMusteriSec = new PictureBox();
            this.txtMusteriKodu = new TextBox();
            this.label11 = new Label();
            this.txtEvrakSeri = new TextBox();
            this.pictureKapat = new PictureBox();
            this.pictureKlavye2 = new PictureBox();
            this.label3 = new Label();
            this.cmbDepo = new ComboBox();
            this.dtEvrakTarihi = new DateTimePicker();
            this.label2 = new Label();
            this.label1 = new Label();
            this.btnFisNoIleri = new Button();
            this.btnFisNoGeri = new Button();
            this.btnYeniFis = new Button();
            this.txtEvrakSira = new intTextBox();
            this.tabPage2 = new TabPage();
            this.panel2 = new Panel();
            this.txtSatirAciklamasi = new TextBox();
            this.label4 = new Label();
            this.pictureBoxYeniStok = new PictureBox();
            this.lblBirimAdi = new Label();
            this.pictureKlavye = new PictureBox();
            this.btnEkle = new Button();
            this.txtMiktar = new txtFloatTextBox();
            this.label8 = new Label();
            this.pictureBox1 = new PictureBox();
            this.txtStokAdi = new TextBox();
            this.txtStokKodu = new TextBox();
            this.pictureBarkod = new PictureBox();
            this.txtBarkod = new TextBox();
            this.txtCevrim = new txtFloatTextBox();
            this.label12 = new Label();
            this.tabPage3 = new TabPage();
            this.panel3 = new Panel();
            this.btnMiktarDegistir = new Button();
            this.lvListeUstBilgi = new ListView();
            this.columnHeaderID = new ColumnHeader();
            this.columnHeaderStokKodu = new ColumnHeader();
            this.columnHeaderSokAdi = new ColumnHeader();
            this.columnHeaderMiktar = new ColumnHeader();
            this.columnHeaderSatirNo = new ColumnHeader();
            this.columnHeaderSipGuid = new ColumnHeader();
            this.lblSatirSil = new Label();
            this.txtYeniMiktar = new txtFloatTextBox();
            this.pictureSatirSil = new PictureBox();
            this.label17 = new Label();
            this.tabPage4 = new TabPage();
            this.btnEtiketBasimEvragi = new Button();
            this.btnCE = new Button();
            this.btnArama = new Button();
            this.txtStokAdiArama = new TextBox();
            this.txtStokKoduArama = new TextBox();
            this.label13 = new Label();
            this.lvListeStokArama = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.btnDevam = new Button();
            this.tabPageCari = new TabPage();
            this.panel4 = new Panel();
            this.btnYeniTuketici = new Button();
            this.btnCariAramaTemizle = new Button();
            this.btnCariAra = new Button();
            this.txtUnvan = new TextBox();
            this.txtCariKodu = new TextBox();
            this.label14 = new Label();
            this.lvListeMusteri = new ListView();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader10 = new ColumnHeader();
            this.btnCariSecDevamEt = new Button();
            this.lvListeAdresler = new ListView();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPageCari.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPageCari);
            this.tabControl1.Location = new Point(3, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(235, 272);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(227, 243);
            this.tabPage1.Text = "Fiş";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.DarkGray;
            this.panel1.Controls.Add(this.btnRehberCihazSeriNo);
            this.panel1.Controls.Add(this.txtCihazSeriNumarasi);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.pictureBoxMusteriSec);
            this.panel1.Controls.Add(this.txtMusteriKodu);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.dtEvrakTarihi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFisNoIleri);
            this.panel1.Controls.Add(this.btnFisNoGeri);
            this.panel1.Controls.Add(this.btnYeniFis);
            this.panel1.Controls.Add(this.txtEvrakSira);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(227, 243);
            // 
            // btnRehberCihazSeriNo
            // 
            this.btnRehberCihazSeriNo.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnRehberCihazSeriNo.Location = new Point(199, 164);
            this.btnRehberCihazSeriNo.Name = "btnRehberCihazSeriNo";
            this.btnRehberCihazSeriNo.Size = new Size(23, 23);
            this.btnRehberCihazSeriNo.TabIndex = 77;
            this.btnRehberCihazSeriNo.Text = "?";
            this.btnRehberCihazSeriNo.Click += new EventHandler(this.btnRehberCihazSeriNo_Click);
            // 
            // txtCihazSeriNumarasi
            // 
            this.txtCihazSeriNumarasi.Location = new Point(3, 164);
            this.txtCihazSeriNumarasi.Name = "txtCihazSeriNumarasi";
            this.txtCihazSeriNumarasi.Size = new Size(192, 23);
            this.txtCihazSeriNumarasi.TabIndex = 76;
            // 
            // label5
            // 
            this.label5.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label5.Location = new Point(4, 146);
            this.label5.Name = "label5";
            this.label5.Size = new Size(220, 20);
            this.label5.Text = "Cihaz Seri Numarası";
            // 
            // pictureBoxMusteriSec
            // 
            this.pictureBoxMusteriSec.Image = (Image)resources.GetObject("pictureBoxMusteriSec.Image");
            this.pictureBoxMusteriSec.Location = new Point(196, 74);
            this.pictureBoxMusteriSec.Name = "pictureBoxMusteriSec";
            this.pictureBoxMusteriSec.Size = new Size(28, 24);
            this.pictureBoxMusteriSec.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxMusteriSec.Click += new EventHandler(this.pictureBoxMusteriSec_Click);
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Location = new Point(58, 75);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new Size(137, 23);
            this.txtMusteriKodu.TabIndex = 67;
            this.txtMusteriKodu.TextChanged += new EventHandler(this.txtMusteriKodu_TextChanged);
            this.txtMusteriKodu.KeyDown += new KeyEventHandler(this.txtMusteriKodu_KeyDown);
            // 
            // label11
            // 
            this.label11.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label11.Location = new Point(5, 76);
            this.label11.Name = "label11";
            this.label11.Size = new Size(48, 20);
            this.label11.Text = "Tuketici:";
            this.label11.ParentChanged += new EventHandler(this.label11_ParentChanged);
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.BackColor = Color.White;
            this.txtEvrakSeri.Location = new Point(5, 23);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new Size(46, 23);
            this.txtEvrakSeri.TabIndex = 59;
            this.txtEvrakSeri.KeyDown += new KeyEventHandler(this.txtEvrakSeri_KeyDown);
            this.txtEvrakSeri.LostFocus += new EventHandler(this.txtEvrakSeri_LostFocus);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Image = (Image)resources.GetObject("pictureKapat.Image");
            this.pictureKapat.Location = new Point(195, 210);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new Size(32, 32);
            this.pictureKapat.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new EventHandler(this.pictureKapat_Click);
            // 
            // pictureKlavye2
            // 
            this.pictureKlavye2.Image = (Image)resources.GetObject("pictureKlavye2.Image");
            this.pictureKlavye2.Location = new Point(197, 0);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new Size(28, 24);
            this.pictureKlavye2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.Click += new EventHandler(this.pictureKlavye_Click);
            // 
            // label3
            // 
            this.label3.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label3.Location = new Point(6, 99);
            this.label3.Name = "label3";
            this.label3.Size = new Size(48, 20);
            this.label3.Text = "Depo";
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = Color.White;
            this.cmbDepo.Location = new Point(4, 120);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new Size(220, 23);
            this.cmbDepo.TabIndex = 41;
            this.cmbDepo.SelectedIndexChanged += new EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Format = DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new Point(58, 47);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new Size(169, 24);
            this.dtEvrakTarihi.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label2.Location = new Point(3, 49);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 20);
            this.label2.Text = "Tarih";
            // 
            // label1
            // 
            this.label1.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label1.Location = new Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(192, 16);
            this.label1.Text = "Evrak Numarası";
            // 
            // btnFisNoIleri
            // 
            this.btnFisNoIleri.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnFisNoIleri.Location = new Point(201, 23);
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Size = new Size(23, 23);
            this.btnFisNoIleri.TabIndex = 35;
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Click += new EventHandler(this.btnFisNoIleri_Click);
            // 
            // btnFisNoGeri
            // 
            this.btnFisNoGeri.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnFisNoGeri.Location = new Point(155, 23);
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Size = new Size(23, 23);
            this.btnFisNoGeri.TabIndex = 34;
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Click += new EventHandler(this.btnFisNoGeri_Click);
            // 
            // btnYeniFis
            // 
            this.btnYeniFis.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnYeniFis.Location = new Point(178, 23);
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Size = new Size(23, 23);
            this.btnYeniFis.TabIndex = 33;
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Click += new EventHandler(this.btnYeniFis_Click);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.BackColor = Color.FromArgb(255, 255, 192);
            this.txtEvrakSira.Location = new Point(56, 23);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new Size(97, 23);
            this.txtEvrakSira.TabIndex = 9;
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = HorizontalAlignment.Right;
            this.txtEvrakSira.LostFocus += new EventHandler(this.txtEvrakSira_LostFocus);
            this.txtEvrakSira.KeyDown += new KeyEventHandler(this.txtEvrakSira_KeyDown);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(227, 243);
            this.tabPage2.Text = "İşlem";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Gainsboro;
            this.panel2.Controls.Add(this.txtSatirAciklamasi);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.pictureBoxYeniStok);
            this.panel2.Controls.Add(this.lblBirimAdi);
            this.panel2.Controls.Add(this.pictureKlavye);
            this.panel2.Controls.Add(this.btnEkle);
            this.panel2.Controls.Add(this.txtMiktar);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.txtStokAdi);
            this.panel2.Controls.Add(this.txtStokKodu);
            this.panel2.Controls.Add(this.pictureBarkod);
            this.panel2.Controls.Add(this.txtBarkod);
            this.panel2.Controls.Add(this.txtCevrim);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(227, 243);
            // 
            // txtSatirAciklamasi
            // 
            this.txtSatirAciklamasi.Location = new Point(4, 119);
            this.txtSatirAciklamasi.Name = "txtSatirAciklamasi";
            this.txtSatirAciklamasi.Size = new Size(220, 23);
            this.txtSatirAciklamasi.TabIndex = 72;
            // 
            // label4
            // 
            this.label4.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label4.Location = new Point(4, 101);
            this.label4.Name = "label4";
            this.label4.Size = new Size(156, 15);
            this.label4.Text = "Satır Açıklaması";
            // 
            // pictureBoxYeniStok
            // 
            this.pictureBoxYeniStok.Image = (Image)resources.GetObject("pictureBoxYeniStok.Image");
            this.pictureBoxYeniStok.Location = new Point(196, 26);
            this.pictureBoxYeniStok.Name = "pictureBoxYeniStok";
            this.pictureBoxYeniStok.Size = new Size(28, 24);
            this.pictureBoxYeniStok.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxYeniStok.Click += new EventHandler(this.pictureBoxYeniStok_Click_1);
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.lblBirimAdi.Location = new Point(162, 80);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new Size(63, 15);
            this.lblBirimAdi.Text = "AD";
            // 
            // pictureKlavye
            // 
            this.pictureKlavye.Image = (Image)resources.GetObject("pictureKlavye.Image");
            this.pictureKlavye.Location = new Point(196, 1);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new Size(28, 24);
            this.pictureKlavye.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Click += new EventHandler(this.pictureKlavye_Click);
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new Point(161, 148);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new Size(63, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new EventHandler(this.btnEkle_Click);
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = Color.FromArgb(255, 255, 192);
            this.txtMiktar.Location = new Point(47, 75);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new Size(109, 23);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // label8
            // 
            this.label8.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label8.Location = new Point(4, 78);
            this.label8.Name = "label8";
            this.label8.Size = new Size(46, 15);
            this.label8.Text = "Miktar";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(4, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(28, 24);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = Color.FromArgb(192, 224, 255);
            this.txtStokAdi.Location = new Point(4, 50);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new Size(221, 23);
            this.txtStokAdi.TabIndex = 14;
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = Color.FromArgb(255, 255, 192);
            this.txtStokKodu.Location = new Point(33, 26);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new Size(162, 23);
            this.txtStokKodu.TabIndex = 10;
            this.txtStokKodu.KeyDown += new KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // pictureBarkod
            // 
            this.pictureBarkod.Image = (Image)resources.GetObject("pictureBarkod.Image");
            this.pictureBarkod.Location = new Point(4, 1);
            this.pictureBarkod.Name = "pictureBarkod";
            this.pictureBarkod.Size = new Size(28, 24);
            this.pictureBarkod.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = Color.FromArgb(192, 255, 255);
            this.txtBarkod.Location = new Point(33, 2);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new Size(162, 23);
            this.txtBarkod.TabIndex = 9;
            this.txtBarkod.GotFocus += new EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyDown += new KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // txtCevrim
            // 
            this.txtCevrim.Location = new Point(47, 220);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new Size(109, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = HorizontalAlignment.Right;
            this.txtCevrim.Visible = false;
            this.txtCevrim.TextChanged += new EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label12.Location = new Point(2, 222);
            this.label12.Name = "label12";
            this.label12.Size = new Size(45, 15);
            this.label12.Text = "Çevrim";
            this.label12.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(227, 243);
            this.tabPage3.Text = "Liste";
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.Cornsilk;
            this.panel3.Controls.Add(this.btnMiktarDegistir);
            this.panel3.Controls.Add(this.lvListeUstBilgi);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Controls.Add(this.txtYeniMiktar);
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(228, 243);
            // 
            // btnMiktarDegistir
            // 
            this.btnMiktarDegistir.Location = new Point(164, 4);
            this.btnMiktarDegistir.Name = "btnMiktarDegistir";
            this.btnMiktarDegistir.Size = new Size(58, 20);
            this.btnMiktarDegistir.TabIndex = 39;
            this.btnMiktarDegistir.Text = "Değiştir";
            this.btnMiktarDegistir.Click += new EventHandler(this.btnMiktarDegistir_Click);
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSipGuid);
            this.lvListeUstBilgi.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new Point(2, 51);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new Size(225, 190);
            this.lvListeUstBilgi.TabIndex = 20;
            this.lvListeUstBilgi.View = View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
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
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 60;
            // 
            // columnHeaderSipGuid
            // 
            this.columnHeaderSipGuid.Text = "Guid";
            this.columnHeaderSipGuid.Width = 60;
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = Color.Red;
            this.lblSatirSil.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblSatirSil.ForeColor = Color.White;
            this.lblSatirSil.Location = new Point(33, 25);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;
            // 
            // txtYeniMiktar
            // 
            this.txtYeniMiktar.Location = new Point(77, 3);
            this.txtYeniMiktar.Name = "txtYeniMiktar";
            this.txtYeniMiktar.Size = new Size(81, 20);
            this.txtYeniMiktar.TabIndex = 38;
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Image = (Image)resources.GetObject("pictureSatirSil.Image");
            this.pictureSatirSil.Location = new Point(4, 23);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new Size(28, 24);
            this.pictureSatirSil.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new EventHandler(this.pictureSatirSil_Click);
            // 
            // label17
            // 
            this.label17.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label17.Location = new Point(3, 5);
            this.label17.Name = "label17";
            this.label17.Size = new Size(78, 20);
            this.label17.Text = "Yeni Miktar :";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnEtiketBasimEvragi);
            this.tabPage4.Controls.Add(this.btnCE);
            this.tabPage4.Controls.Add(this.btnArama);
            this.tabPage4.Controls.Add(this.txtStokAdiArama);
            this.tabPage4.Controls.Add(this.txtStokKoduArama);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.lvListeStokArama);
            this.tabPage4.Controls.Add(this.btnDevam);
            this.tabPage4.Location = new Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(227, 243);
            this.tabPage4.Text = "Arama";
            // 
            // btnEtiketBasimEvragi
            // 
            this.btnEtiketBasimEvragi.Location = new Point(135, 22);
            this.btnEtiketBasimEvragi.Name = "btnEtiketBasimEvragi";
            this.btnEtiketBasimEvragi.Size = new Size(93, 20);
            this.btnEtiketBasimEvragi.TabIndex = 47;
            this.btnEtiketBasimEvragi.Text = "Etiket Basım";
            this.btnEtiketBasimEvragi.Click += new EventHandler(this.btnEtiketBasimEvragi_Click);
            // 
            // btnCE
            // 
            this.btnCE.Location = new Point(200, 1);
            this.btnCE.Name = "btnCE";
            this.btnCE.Size = new Size(27, 20);
            this.btnCE.TabIndex = 45;
            this.btnCE.Text = "C";
            this.btnCE.Click += new EventHandler(this.btnCE_Click);
            // 
            // btnArama
            // 
            this.btnArama.Location = new Point(171, 1);
            this.btnArama.Name = "btnArama";
            this.btnArama.Size = new Size(27, 20);
            this.btnArama.TabIndex = 44;
            this.btnArama.Text = "?";
            this.btnArama.Click += new EventHandler(this.btnArama_Click);
            // 
            // txtStokAdiArama
            // 
            this.txtStokAdiArama.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.txtStokAdiArama.Location = new Point(105, 1);
            this.txtStokAdiArama.Name = "txtStokAdiArama";
            this.txtStokAdiArama.Size = new Size(63, 19);
            this.txtStokAdiArama.TabIndex = 43;
            this.txtStokAdiArama.GotFocus += new EventHandler(this.txtStokAdiArama_GotFocus);
            this.txtStokAdiArama.KeyDown += new KeyEventHandler(this.txtStokAdiArama_KeyDown);
            // 
            // txtStokKoduArama
            // 
            this.txtStokKoduArama.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.txtStokKoduArama.Location = new Point(46, 1);
            this.txtStokKoduArama.Name = "txtStokKoduArama";
            this.txtStokKoduArama.Size = new Size(53, 19);
            this.txtStokKoduArama.TabIndex = 42;
            this.txtStokKoduArama.GotFocus += new EventHandler(this.txtStokKoduArama_GotFocus);
            this.txtStokKoduArama.KeyDown += new KeyEventHandler(this.txtStokKoduArama_KeyDown);
            // 
            // label13
            // 
            this.label13.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.label13.Location = new Point(2, 3);
            this.label13.Name = "label13";
            this.label13.Size = new Size(45, 17);
            this.label13.Text = "Kod/Adı :";
            // 
            // lvListeStokArama
            // 
            this.lvListeStokArama.Columns.Add(this.columnHeader1);
            this.lvListeStokArama.Columns.Add(this.columnHeader2);
            this.lvListeStokArama.Columns.Add(this.columnHeader3);
            this.lvListeStokArama.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lvListeStokArama.FullRowSelect = true;
            this.lvListeStokArama.Location = new Point(0, 47);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new Size(225, 193);
            this.lvListeStokArama.TabIndex = 41;
            this.lvListeStokArama.View = View.Details;
            this.lvListeStokArama.SelectedIndexChanged += new EventHandler(this.lvListeStokArama_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Stok Kodu";
            this.columnHeader1.Width = 75;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Adı";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Detay Takip";
            this.columnHeader3.Width = 60;
            // 
            // btnDevam
            // 
            this.btnDevam.Location = new Point(7, 22);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new Size(127, 20);
            this.btnDevam.TabIndex = 40;
            this.btnDevam.Text = "Seç ve Devam Et";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new EventHandler(this.btnDevam_Click);
            // 
            // tabPageCari
            // 
            this.tabPageCari.Controls.Add(this.panel4);
            this.tabPageCari.Location = new Point(4, 25);
            this.tabPageCari.Name = "tabPageCari";
            this.tabPageCari.Size = new Size(227, 243);
            this.tabPageCari.Text = "Cari";
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.Gold;
            this.panel4.Controls.Add(this.btnYeniTuketici);
            this.panel4.Controls.Add(this.btnCariAramaTemizle);
            this.panel4.Controls.Add(this.btnCariAra);
            this.panel4.Controls.Add(this.txtUnvan);
            this.panel4.Controls.Add(this.txtCariKodu);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.lvListeMusteri);
            this.panel4.Controls.Add(this.btnCariSecDevamEt);
            this.panel4.Controls.Add(this.lvListeAdresler);
            this.panel4.Location = new Point(-1, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(232, 243);
            // 
            // btnYeniTuketici
            // 
            this.btnYeniTuketici.Location = new Point(200, 1);
            this.btnYeniTuketici.Name = "btnYeniTuketici";
            this.btnYeniTuketici.Size = new Size(27, 20);
            this.btnYeniTuketici.TabIndex = 55;
            this.btnYeniTuketici.Text = "Y";
            this.btnYeniTuketici.Click += new EventHandler(this.btnYeniTuketici_Click);
            // 
            // btnCariAramaTemizle
            // 
            this.btnCariAramaTemizle.Location = new Point(172, 1);
            this.btnCariAramaTemizle.Name = "btnCariAramaTemizle";
            this.btnCariAramaTemizle.Size = new Size(27, 20);
            this.btnCariAramaTemizle.TabIndex = 53;
            this.btnCariAramaTemizle.Text = "C";
            this.btnCariAramaTemizle.Click += new EventHandler(this.btnCariAramaTemizle_Click);
            // 
            // btnCariAra
            // 
            this.btnCariAra.Location = new Point(143, 1);
            this.btnCariAra.Name = "btnCariAra";
            this.btnCariAra.Size = new Size(27, 20);
            this.btnCariAra.TabIndex = 52;
            this.btnCariAra.Text = "?";
            this.btnCariAra.Click += new EventHandler(this.btnCariAra_Click);
            // 
            // txtUnvan
            // 
            this.txtUnvan.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.txtUnvan.Location = new Point(85, 1);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Size = new Size(58, 19);
            this.txtUnvan.TabIndex = 51;
            this.txtUnvan.GotFocus += new EventHandler(this.txtUnvan_GotFocus);
            this.txtUnvan.KeyDown += new KeyEventHandler(this.txtUnvan_KeyDown);
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.txtCariKodu.Location = new Point(37, 1);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new Size(42, 19);
            this.txtCariKodu.TabIndex = 50;
            this.txtCariKodu.GotFocus += new EventHandler(this.txtCariKodu_GotFocus);
            this.txtCariKodu.KeyDown += new KeyEventHandler(this.txtCariKodu_KeyDown);
            // 
            // label14
            // 
            this.label14.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.label14.Location = new Point(1, 4);
            this.label14.Name = "label14";
            this.label14.Size = new Size(45, 17);
            this.label14.Text = "Kod/Adı :";
            // 
            // lvListeMusteri
            // 
            this.lvListeMusteri.Columns.Add(this.columnHeader4);
            this.lvListeMusteri.Columns.Add(this.columnHeader5);
            this.lvListeMusteri.Columns.Add(this.columnHeader10);
            this.lvListeMusteri.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lvListeMusteri.FullRowSelect = true;
            this.lvListeMusteri.Location = new Point(2, 22);
            this.lvListeMusteri.Name = "lvListeMusteri";
            this.lvListeMusteri.Size = new Size(225, 95);
            this.lvListeMusteri.TabIndex = 49;
            this.lvListeMusteri.View = View.Details;
            this.lvListeMusteri.SelectedIndexChanged += new EventHandler(this.lvListeMusteri_SelectedIndexChanged);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Cari Kodu";
            this.columnHeader4.Width = 75;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Ünvan";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Cari Kodu";
            this.columnHeader10.Width = 60;
            // 
            // btnCariSecDevamEt
            // 
            this.btnCariSecDevamEt.Location = new Point(1, 118);
            this.btnCariSecDevamEt.Name = "btnCariSecDevamEt";
            this.btnCariSecDevamEt.Size = new Size(221, 20);
            this.btnCariSecDevamEt.TabIndex = 48;
            this.btnCariSecDevamEt.Text = "Seç ve Devam Et";
            this.btnCariSecDevamEt.Visible = false;
            this.btnCariSecDevamEt.Click += new EventHandler(this.btnCariSecDevamEt_Click);
            // 
            // lvListeAdresler
            // 
            this.lvListeAdresler.Columns.Add(this.columnHeader7);
            this.lvListeAdresler.Columns.Add(this.columnHeader8);
            this.lvListeAdresler.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lvListeAdresler.FullRowSelect = true;
            this.lvListeAdresler.Location = new Point(2, 141);
            this.lvListeAdresler.Name = "lvListeAdresler";
            this.lvListeAdresler.Size = new Size(222, 99);
            this.lvListeAdresler.TabIndex = 47;
            this.lvListeAdresler.View = View.Details;
            this.lvListeAdresler.SelectedIndexChanged += new EventHandler(this.lvListeAdresler_SelectedIndexChanged);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Adres No";
            this.columnHeader7.Width = 50;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Adres";
            this.columnHeader8.Width = 200;
            // 
            // frmTerminalBakimTalep
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalBakimTalep";
            this.Text = "Bakım Talep";
            this.Load += new EventHandler(this.frmTerminalBakimTalep_Load);
            this.Closed += new EventHandler(this.frmTerminalBakimTalep_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPageCari.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
