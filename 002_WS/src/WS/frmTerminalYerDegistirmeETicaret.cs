/*
 * Drives a handheld form that records stock moves between warehouse addresses in a document keyed
 * by series and sequence number, and every read and write goes through the ws web service proxy.
 * The header tab fixes the series, number, date and depot. A lookup by barcode or stock code fills
 * shared fields and state (stokBulundumu, sto_detay_takip, sto_bedenli_takip, cevrim). Ekle or
 * EkleHizli then check that state before writing one "C" record for the source address and one "G"
 * record for the target. The list, search and address tabs read rows back or feed a chosen stock
 * into that path, and islemYapilanDepoNo, set by the depot combo, scopes every service call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WS.WSOtomasyon;
using Microsoft.WindowsCE.Forms;

namespace WS
{
    public partial class frmTerminalYerDegistirmeETicaret : Form
    {
        /// <summary>
        /// Service proxy shared by every call on the form. Load points its Url at
        /// frmTerminalGiris.WebServisUrl before the first document query is made.
        /// </summary>
        WebService ws = new WebService();
        /// <summary>
        /// Static inputs keep their values across form instances. Load copies gelenTip and
        /// gelenCins into tip and cins, and the Closed handler resets those two to -1.
        /// gelenNormalIade and gelenEvrakTip are only read when the series box loses focus.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        public static string evrakTipi = "";
        /// <summary>
        /// This form only reads normalIade and passes it unchanged to every save call.
        /// </summary>
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        /// <summary>
        /// Detail-tracking value of the last looked-up stock. Only 0 lets a lookup continue to
        /// quantity entry, and the save methods write nothing when it equals the SERI value of
        /// Terminal_StokDetayTakip.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Depot number parsed from the combo text by cmbDepo_SelectedIndexChanged. Every address
        /// check, stock query, save and delete on the form is scoped by it.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Positive unit factor of the last lookup, taken as the absolute value of the txtCevrim
        /// text.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Set true only when a lookup returned a usable row. Ekle and EkleHizli refuse to save
        /// while it is false.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Copies of gelenTip and gelenCins taken in Load and passed through to
        /// EvrakUstBilgiKilitle.
        /// </summary>
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Generated once in Load and sent with every saved record, so all moves entered during one
        /// opening of the form share this value, while each move also gets its own MbtKod.
        /// </summary>
        string MbtTakipNoAna = "";
        /// <summary>
        /// Upper-cased size-tracking flag of the last lookup. The save methods test it only against
        /// the empty string: "" selects the plain save call, and any other text, including "0" or
        /// "FALSE", selects the size-aware call that also sends the size fields.
        /// </summary>
        public string sto_bedenli_takip = "";

        public frmTerminalYerDegistirmeETicaret()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Guards every tab switch. With no sequence number the user is sent back to the header
        /// tab, and with no depot selected the combo takes focus and no tab-specific action runs.
        /// Otherwise tab 1 focuses the barcode box, tab 2 reloads the row list from the service and
        /// tab 3 focuses the search box. Setting SelectedIndex in code, as several methods do, runs
        /// the same checks.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }

            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }

            if (tabControl1.SelectedIndex == 1)
                txtBarkod.Focus();

            if (tabControl1.SelectedIndex == 2)
                EvrakDetayYukle();

            if (tabControl1.SelectedIndex == 3)
                txtStokKoduArama.Focus();
        }

        /// <summary>
        /// Prepares the form on opening. A failed connectivity test closes it before any service
        /// call. Otherwise it sets the service URL, copies the static type inputs, opens series AY
        /// at the number the service returns, loads the depots and that number's rows, and leaves
        /// the header editable with focus on the series box.
        /// </summary>
        private void frmTerminalYerDegistirmeETicaret_Load(object sender, EventArgs e)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            // Creates the document-wide tracking GUID only while none is set.
            if (MbtTakipNoAna == "")
                MbtTakipNoAna = System.Guid.NewGuid().ToString();

            // Label printing needs either the label permission or the supervisor permission; the
            // click handler checks the same pair again.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                btnEtiketBasimEvragi.Enabled = true;
            else
                btnEtiketBasimEvragi.Enabled = false;

            yeniEvrakmi = true;

            // The source address box is usable only in dynamic-depot mode, matching Ekle, which
            // checks the source address only in that mode.
            if (frmTerminalGiris.dinamikDepoAktif == false)
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
            }

            // Url must be set before the first ws call below.
            ws.Url = frmTerminalGiris.WebServisUrl;
            tip = gelenTip;
            cins = gelenCins;

            txtEvrakSeri.Text = "AY";
            int fisNo = ws.SonEvrakNoAdresYerlesim(txtEvrakSeri.Text);
            txtEvrakSira.Text = fisNo.ToString();
            dtEvrakTarihi.Value = System.DateTime.Today;
            // Depots must be loaded before EvrakDetayYukle, because locking the header selects a
            // depot by matching combo items. EvrakUstBilgiKilitAc runs last, so the header stays
            // editable on open even if the loaded number already has rows that locked it.
            DepolariYukle();
            EvrakDetayYukle();
            EvrakUstBilgiKilitAc();

            txtEvrakSeri.Focus();
        }

        /// <summary>
        /// Re-enables the four header inputs; used on open and when a new number is fetched.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Pins the header to a saved document. It selects the combo item whose text starts with
        /// the depot number followed by ';', so "1" matches "1;..." but not "10;...", then sets the
        /// date and disables series, number, date and depot. Selecting the item raises
        /// cmbDepo_SelectedIndexChanged, which updates islemYapilanDepoNo.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            dtEvrakTarihi.Value = sayimTarihi;

            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }

        /// <summary>
        /// Reloads the row list for the current series and number from the service's first table.
        /// For each row it also locks the header with that row's depot and date, so a document with
        /// any row becomes fixed at header level and the last row's values win. An empty result
        /// leaves the list cleared and the header as it was.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet dsSiparisDetay = new DataSet();
            dsSiparisDetay = ws.AdresYerDegistirmeGetir(txtEvrakSeri.Text, txtEvrakSira.Text);
            DataTable dtEvrak = dsSiparisDetay.Tables[0];

            lvListeUstBilgi.Items.Clear();

            string depoNo = "";
            DateTime tarih = DateTime.Today;

            if (dtEvrak == null)
                return;

            for (int i = 0; i < dtEvrak.Rows.Count; i++)
            {
                DataRow dr = dtEvrak.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    // The first column holds the row ID and is shown with zero width.
                    // lvListeUstBilgi_SelectedIndexChanged reads it, together with the SIRANO
                    // value added last as sub-item 6.
                    ListViewItem lvi = new ListViewItem(dr["ID"].ToString());
                    lvi.SubItems.Add(dr["STOKKODU"].ToString());
                    lvi.SubItems.Add(dr["sto_isim"].ToString());
                    depoNo = dr["DEPONO"].ToString();
                    // DateTime.Parse reads the TARIH text with the device's current culture.
                    tarih = DateTime.Parse(dr["TARIH"].ToString());
                    EvrakUstBilgiKilitle(depoNo, tarih, tip, cins);
                    lvi.SubItems.Add(dr["MIKTAR"].ToString());
                    lvi.SubItems.Add(dr["PARTIKODU"].ToString());
                    lvi.SubItems.Add(dr["LOTNO"].ToString());
                    lvi.SubItems.Add(dr["SIRANO"].ToString());
                    lvListeUstBilgi.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Fills the depot combo from the cached Terminal_Depolar list, whose dep_dizi strings
        /// start with the depot number and a ';'. The user's default depot is selected when a
        /// prefix matches; otherwise the first item is selected.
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

            // Each selection raises cmbDepo_SelectedIndexChanged, which parses the number, so
            // falling back to index 0 still sets islemYapilanDepoNo from an item.
            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the same "number;name" items from the service's DEPOLAR table instead of the
        /// cached list, with the same default-depot selection and fallback.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet dsDepolar = new DataSet();
            dsDepolar = ws.DepoListesi();
            DataTable dtDepolar = dsDepolar.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();

            if (dtDepolar == null)
                return;

            for (int i = 0; i < dtDepolar.Rows.Count; i++)
            {
                DataRow dr = dtDepolar.Rows[i];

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

            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Toggles the on-screen input panel; pictureKlavye and pictureKlavye2 share this handler.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
                inputPanel1.Enabled = true;
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps back one document number and reloads its rows. A value that falls below zero is
        /// set to 1, so from "0" the box shows 1, while from "1" it shows 0. yeniEvrakmi becomes
        /// false after any step.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;

            int fisNo = 0;
            fisNo = Int32.Parse(txtEvrakSira.Text);
            fisNo--;

            if (fisNo < 0)
                fisNo = 1;

            txtEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Asks the service for the next number in the current series and unlocks the header. The
        /// row list is not reloaded here, so it still shows the previous number's rows until a tab
        /// switch or a focus change reloads it.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int fisNo = ws.SonEvrakNoAdresYerlesim(txtEvrakSeri.Text);
            txtEvrakSira.Text = fisNo.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps forward one number with no upper bound and reloads its rows.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;

            int fisNo = 0;
            fisNo = Int32.Parse(txtEvrakSira.Text);
            fisNo++;
            txtEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Leaving an empty number box pulls focus back to it; any other value reloads the row list
        /// for that number.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                return;
            }

            EvrakDetayYukle();
        }

        /// <summary>
        /// Enter with text runs a barcode lookup; on an empty box, focus stays put.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                    txtBarkod.Focus();
            }
        }

        /// <summary>
        /// The lookup has already copied the stock code into txtDinamikDepoStokKodu, so forwarding
        /// the same Enter event lists the addresses holding that stock on the address tab. The
        /// switch to tab 4 happens only when the lookup found a row.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                    txtDinamikDepoStokKodu_KeyDown_1(sender, e);
                    if (stokBulundumu == true)
                    {
                        tabControl1.SelectedIndex = 4;
                    }
                }
                else
                    txtStokKodu.Focus();
            }
        }

        /// <summary>
        /// Fills the operation tab from one stock row and sets the per-line state that the save
        /// path checks. Lookup type "BARKOD" queries barcode definitions scoped to the current
        /// depot; any other non-empty type queries the stock table by code. An empty type does
        /// nothing after the connectivity test.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            if (Tipi != "")
            {
                stokBulundumu = false;

                bool teraziMi = false;
                double BarkodMiktari = 0;
                string BarkodStokKodu = "";

                // A code that is recognised as a scale label, with the feature enabled and exactly
                // 13 characters, is split. The first 7 characters become the barcode to look up,
                // and characters 7 to 11, read as a number and divided by 1000, become the
                // quantity. For example, "01250" there gives 1250 / 1000 = 1.25, written with the
                // current culture's separator.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) == true &&
                    frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziMi = true;
                        BarkodStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        BarkodMiktari = (double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000);
                        txtMiktar.Text = string.Format("{0:###.###}", BarkodMiktari);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = BarkodStokKodu;
                    }
                }

                // Only the first row of the returned table is used.
                DataSet ds = new DataSet();
                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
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

                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];

                    if (Tipi == "BARKOD")
                    {
                        // Green marks the box that drove a successful lookup; red marks it on
                        // failure.
                        txtBarkod.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.LightGreen;
                    }

                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        // The code from the row replaces what was typed, so a barcode lookup
                        // leaves the stock's own code in txtStokKodu. The name box shows the
                        // manufacturer code, a space and the name, and the code is also copied to
                        // the address tab's stock box.
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();

                        txtDinamikDepoStokKodu.Text = txtStokKodu.Text;

                        // bar_birimpntr picks the unit. A value of 1, or any unrecognised value,
                        // uses unit 1 and its factor. Values 2, 3 and 4 use that unit's name and
                        // the product of unit 1's factor and the unit's own factor, so a unit 1
                        // factor of 1 with a unit 2 factor of 12 gives 12 for pointer 2.
                        if (dr["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "2")
                        {
                            lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) *
                                                        float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "3")
                        {
                            lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) *
                                                        float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "4")
                        {
                            lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) *
                                                        float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                        }
                        else
                        {
                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                        }

                        // A zero factor is replaced by 1, and cevrim takes the absolute value, so
                        // "-6" gives 6.
                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";

                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                        // Int32.Parse needs sto_detay_takip to be numeric text.
                        sto_detay_takip = Int32.Parse(dr["sto_detay_takip"].ToString());

                        // Only stocks with detail tracking 0 continue to quantity entry. For any
                        // other value the message is shown, stokBulundumu stays true and the
                        // fields filled above remain.
                        if (dr["sto_detay_takip"].ToString() == "0")
                        {
                            // When the login setting is on, shows the stock held in the current
                            // depot as of today, before any address is chosen.
                            if (frmTerminalGiris.yerDegistirmeMiktar == true)
                            {
                                double Miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                MessageBox.Show("Bu Ürün deponuzda : " + Miktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                            }

                            // Size fields come from the stock's size code and the barcode's size
                            // pointer. They are then disabled, so they cannot be edited before
                            // saving.
                            sto_bedenli_takip = dr["sto_bedenli_takip"].ToString().ToUpper();

                            if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")
                            {
                                txtBedenKodu.Text = dr["sto_beden_kodu"].ToString();
                                txtModelKodu.Text = ws.BedenKirilimAciklama(dr["sto_beden_kodu"].ToString(), dr["bar_bedenpntr"].ToString());
                                txtBedenNumarasi.Text = dr["bar_bedenpntr"].ToString();
                                txtBedenAdi.Text = ws.BedenAdiNe(dr["sto_beden_kodu"].ToString());
                                txtBedenKodu.Enabled = false;
                                txtModelKodu.Enabled = false;
                                txtBedenNumarasi.Enabled = false;
                            }

                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else
                        {
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                }
                else
                {
                    // When no row is found, the whole line is reset before the failed box is
                    // marked, which also clears the text that was just entered.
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
                }
            }
        }

        /// <summary>
        /// Quick-tab variant of the lookup. It has no scale-label handling, uses a fixed quantity
        /// of 1, and on success immediately tries to save the move through EkleHizli. It writes the
        /// same shared operation-tab fields as StokBilgileriniYukle, because EkleHizli reads the
        /// stock code, quantity and size fields from there.
        /// </summary>
        private void StokBilgileriniYukleHizli(string Tipi, string StokKoduYadaBarkodu)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            if (Tipi != "")
            {
                stokBulundumu = false;

                DataSet ds = new DataSet();
                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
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

                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];

                    if (Tipi == "BARKOD")
                    {
                        txtHizliBarkod.BackColor = Color.LightGreen;
                    }

                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        lblHizliStokAdi.Text = dr["sto_isim"].ToString();

                        stokBulundumu = true;
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();

                        txtDinamikDepoStokKodu.Text = txtStokKodu.Text;

                        if (dr["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "2")
                        {
                            lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) *
                                                        float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "3")
                        {
                            lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) *
                                                        float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "4")
                        {
                            lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) *
                                                        float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                        }
                        else
                        {
                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                        }

                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";

                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                        sto_detay_takip = Int32.Parse(dr["sto_detay_takip"].ToString());

                        if (dr["sto_detay_takip"].ToString() == "0")
                        {
                            if (frmTerminalGiris.yerDegistirmeMiktar == true)
                            {
                                double Miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                MessageBox.Show("Bu Ürün deponuzda : " + Miktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                            }


                            sto_bedenli_takip = dr["sto_bedenli_takip"].ToString().ToUpper();

                            if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")
                            {
                                txtBedenKodu.Text = dr["sto_beden_kodu"].ToString();
                                txtModelKodu.Text = ws.BedenKirilimAciklama(dr["sto_beden_kodu"].ToString(), dr["bar_bedenpntr"].ToString());
                                txtBedenNumarasi.Text = dr["bar_bedenpntr"].ToString();
                                txtBedenAdi.Text = ws.BedenAdiNe(dr["sto_beden_kodu"].ToString());
                                txtBedenKodu.Enabled = false;
                                txtModelKodu.Enabled = false;
                                txtBedenNumarasi.Enabled = false;
                            }


                            // Quantity is always 1 per scan, so scanning the same barcode twice
                            // records two separate moves of 1.
                            txtMiktar.Text = "1";

                            // The check passes with 0 to 20 entries already listed, so with 20
                            // listed one more scan is still saved and added.
                            if (lvListeHizli.Items.Count <= 20)
                            {
                                // The barcode is captured first because a successful EkleHizli
                                // calls EvrakBaslangicDegerleri, which clears txtHizliBarkod. The
                                // list gets the entry only when hizliEklendi comes back true.
                                string hizliBarkod = txtHizliBarkod.Text;
                                EkleHizli();
                                if (hizliEklendi)
                                    lvListeHizli.Items.Add(hizliBarkod);
                                txtHizliBarkod.Text = "";
                                txtHizliBarkod.Focus();
                            }
                            else
                            {
                                MessageBox.Show("1 Seferde en fazla 20 adet ürünü toplu olarak yer değiştirebilirsiniz.");
                                txtHizliBarkod.Text = "";
                                txtHizliBarkod.Focus();
                            }
                        }
                        else
                        {
                            // Only detail-tracking 0 stocks are moved here; the scan box is
                            // cleared for the next barcode.
                            MessageBox.Show("Bu menü de sadece Detay Takibi 0 olan ürünler yer değiştirebilir.");
                            txtHizliBarkod.Text = "";
                            txtHizliBarkod.Focus();
                        }
                    }
                }
                else
                {
                    // The only caller passes "BARKOD", so the not-found branch handles just that
                    // type.
                    stokBulundumu = false;

                    if (Tipi == "BARKOD")
                    {
                        lblHizliStokAdi.Text = "Barkod bulunamadı.................";
                        txtHizliBarkod.BackColor = Color.Red;
                        txtHizliBarkod.SelectAll();
                        txtHizliBarkod.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Resets the per-line state and fields after a save or a failed lookup. Source and target
        /// addresses survive when varsayilanAdresDepoNoOlsun is true, so consecutive moves can
        /// reuse them. stokBulundumu is not reset here, but the save methods still stop on the
        /// cleared stock code.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            sto_bedenli_takip = "";
            cevrim = 1;
            sto_detay_takip = 0;
            txtHizliBarkod.Text = "";
            lblHizliStokAdi.Text = "Barkod okutunuz..................";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtBedenKodu.Text = "";
            txtModelKodu.Text = "";
            txtBedenNumarasi.Text = "0";
            txtBedenAdi.Text = "";
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == false)
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the quantity box saves the line, as do Enter in the target address box and the
        /// Ekle button.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Validates and saves one move from the operation tab. Checks run in a fixed order, and
        /// the first failure marks and focuses the input at fault and returns. The order is:
        /// connectivity, series, number, a found stock, its code, the source address (only in
        /// dynamic-depot mode when tracking is not SERI), depot, quantity in (0, 99999999] and an
        /// existing target address. The negative-stock guard and the paired writes follow.
        /// </summary>
        private void Ekle()
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            if (txtEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = Color.Red;
                txtEvrakSeri.Focus();
                return;
            }

            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = Color.Red;
                txtEvrakSira.Focus();
                return;
            }

            if (stokBulundumu == false)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }

                if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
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

            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            // A quantity of exactly 99999999 is still accepted.
            if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            txtMiktar.BackColor = Color.LightGreen;

            if (txtHedefAdresKodu.Text == "")
            {
                txtHedefAdresKodu.BackColor = Color.Red;
                txtHedefAdresKodu.Focus();
                return;
            }

            // The target address is checked in every mode, unlike the source address.
            if (ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
            {
                txtHedefAdresKodu.BackColor = Color.Red;
                txtHedefAdresKodu.Focus();
                return;
            }

            txtHedefAdresKodu.BackColor = Color.LightGreen;

            string evrakSeri = "";
            string konsimentoNo = "";
            string altHesapKodu = "";
            int belgeSiraNo = 0;
            int evrakSira = 0;
            double miktar = 0;

            // The barcode text goes out as the konsimento value and the source address as the
            // sub-account value. The source address box is disabled when dynamic-depot mode is
            // off.
            evrakSeri = txtEvrakSeri.Text;
            konsimentoNo = txtBarkod.Text;
            altHesapKodu = txtAdresKodu.Text;
            miktar = double.Parse(txtMiktar.Text);
            belgeSiraNo = 0;
            evrakSira = Int32.Parse(txtEvrakSira.Text);

            // One line number from the service is shared by both halves of the move, which is what
            // lets a single row delete remove both.
            int satirNo = ws.AdresYerlesimSatirNo(txtEvrakSeri.Text, evrakSira);
            string stokKodu = txtStokKodu.Text;
            string partiKodu = "";
            string lotNo = "";
            // A fresh MbtKod per move ties its source and target records together, alongside the
            // form-wide MbtTakipNoAna.
            string MbtKod = System.Guid.NewGuid().ToString();
            string hedefAdres = txtHedefAdresKodu.Text;

            // The negative-stock guard applies only when the depot's NEGATIFIZINDEPO parameter
            // reads back empty. In dynamic-depot mode, a detail-tracking 0 stock must fit both the
            // depot quantity at the document date and the quantity at the source address. For
            // example, moving 5 with 8 in the depot but only 3 at the address is refused by the
            // address check.
            if (frmTerminalGiris.dinamikDepoAktif == true &&
                ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                double MiktarSatis = 0;

                if (sto_detay_takip == 0)
                {
                    MiktarSatis = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    if (miktar > MiktarSatis)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }

                    // With a size code, the address quantity is read for that size code and
                    // number; otherwise the size-free query is used.
                    if (txtBedenKodu.Text != "")
                    {
                        double adrestekiMiktar = ws.AdrestekiBedenNumarasiMiktar(txtStokKodu.Text, txtBedenKodu.Text,
                            txtBedenNumarasi.Text, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);

                        if (miktar > adrestekiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else
                    {
                        double adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);

                        if (miktar > adrestekiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    MiktarSatis = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    if (miktar > MiktarSatis)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }
            else
            {
                // Outside dynamic-depot mode only the depot total is compared, and both
                // detail-tracking branches run the same check.
                if (frmTerminalGiris.dinamikDepoAktif == false &&
                 ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
                {
                    double MiktarSatis = 0;

                    if (sto_detay_takip == 0)
                    {
                        MiktarSatis = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                        if (miktar > MiktarSatis)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else
                    {
                        MiktarSatis = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                        if (miktar > MiktarSatis)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }

            string MakinaKodu = "";
            string kullaniciAdi = "";

            // A false result from either save call only shows a message; the other call, the reset
            // and the reload still run.
            if (miktar > 0)
            {
                MakinaKodu = frmTerminalGiris.terminalNo;
                kullaniciAdi = frmTerminalGiris.kullaniciAdi;

                // SERI-tracked stocks pass validation but write nothing here.
                if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                {
                    // Both branches write the source half tagged "C" with altHesapKodu and then
                    // the target half tagged "G" with hedefAdres. The size-aware branch also sends
                    // the size code, size number and model text.
                    if (sto_bedenli_takip == "")
                    {
                        if (ws.AdresYerlesimKaydet(MakinaKodu, kullaniciAdi, evrakSeri, evrakSira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                            islemYapilanDepoNo, stokKodu, lotNo, belgeSiraNo, partiKodu, miktar, satirNo.ToString(), "0", altHesapKodu, konsimentoNo,
                            MbtTakipNoAna, MbtKod, "YERDEGISTIRME", "C", normalIade, 1, 0, "") == false)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }

                        if (ws.AdresYerlesimKaydet(MakinaKodu, kullaniciAdi, evrakSeri, evrakSira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                            islemYapilanDepoNo, stokKodu, lotNo, belgeSiraNo, partiKodu, miktar, satirNo.ToString(), "0", hedefAdres, konsimentoNo,
                            MbtTakipNoAna, MbtKod, "YERDEGISTIRME", "G", normalIade, 1, 0, "") == false)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        if (ws.AdresYerlesimKaydetEticaret(MakinaKodu, kullaniciAdi, evrakSeri, evrakSira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                            islemYapilanDepoNo, stokKodu, lotNo, belgeSiraNo, partiKodu, miktar, satirNo.ToString(), "0", altHesapKodu, konsimentoNo,
                            MbtTakipNoAna, MbtKod, "YERDEGISTIRME", "C", normalIade, 1, 0, txtBedenKodu.Text, txtBedenNumarasi.Text,
                            txtModelKodu.Text) == false)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }

                        if (ws.AdresYerlesimKaydetEticaret(MakinaKodu, kullaniciAdi, evrakSeri, evrakSira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                            islemYapilanDepoNo, stokKodu, lotNo, belgeSiraNo, partiKodu, miktar, satirNo.ToString(), "0", hedefAdres, konsimentoNo,
                            MbtTakipNoAna, MbtKod, "YERDEGISTIRME", "G", normalIade, 1, 0, txtBedenKodu.Text, txtBedenNumarasi.Text,
                            txtModelKodu.Text) == false)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }

            // The reset comes before the reload. EvrakDetayYukle then locks the header from any
            // rows, and the explicit lock afterwards also pins the current depot and date.
            EvrakBaslangicDegerleri();
            EvrakDetayYukle();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
            txtBarkod.Focus();
        }

        /// <summary>
        /// Result flag of the last EkleHizli run, read by StokBilgileriniYukleHizli to decide
        /// whether the scanned barcode is listed.
        /// </summary>
        private bool hizliEklendi = false;

        /// <summary>
        /// Quick-tab version of Ekle. It reads the source and target from the quick-tab boxes,
        /// sends the barcode as the konsimento value, and does not reload the row list. It clears
        /// hizliEklendi first and sets it only after every check has passed and the save calls have
        /// run, whatever they returned.
        /// </summary>
        private void EkleHizli()
        {
            hizliEklendi = false;
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            if (txtEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = Color.Red;
                txtEvrakSeri.Focus();
                return;
            }

            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = Color.Red;
                txtEvrakSira.Focus();
                return;
            }

            if (stokBulundumu == false)
            {
                txtHizliBarkod.BackColor = Color.Red;
                txtHizliBarkod.Focus();
                return;
            }

            if (txtStokKodu.Text == "")
            {
                txtHizliBarkod.BackColor = Color.Red;
                txtHizliBarkod.Focus();
                return;
            }

            if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                if (txtHizliKaynakAdres.Text == "")
                {
                    txtHizliKaynakAdres.BackColor = Color.Red;
                    txtHizliKaynakAdres.Focus();
                    return;
                }

                if (ws.AdresKoduVarmi(txtHizliKaynakAdres.Text, islemYapilanDepoNo.ToString()) == false)
                {
                    txtHizliKaynakAdres.BackColor = Color.Red;
                    txtHizliKaynakAdres.Focus();
                    return;
                }

                txtHizliKaynakAdres.BackColor = Color.LightGreen;
            }

            // Depot and quantity failures switch to the tab where that input lives, since the
            // quick tab has neither.
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                tabControl1.SelectedIndex = 0;
                return;
            }

            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                tabControl1.SelectedIndex = 1;
                return;
            }

            if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = Color.Red;
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = Color.Red;
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            txtMiktar.BackColor = Color.LightGreen;

            if (txtHizliHedefAdres.Text == "")
            {
                txtHizliHedefAdres.BackColor = Color.Red;
                txtHizliHedefAdres.Focus();
                return;
            }

            if (ws.AdresKoduVarmi(txtHizliHedefAdres.Text, islemYapilanDepoNo.ToString()) == false)
            {
                txtHizliHedefAdres.BackColor = Color.Red;
                txtHizliHedefAdres.Focus();
                return;
            }

            txtHizliHedefAdres.BackColor = Color.LightGreen;

            string evrakSeri = "";
            string konsimentoNo = "";
            string altHesapKodu = "";
            int belgeSiraNo = 0;
            int evrakSira = 0;
            double miktar = 0;

            evrakSeri = txtEvrakSeri.Text;
            konsimentoNo = txtHizliBarkod.Text;
            altHesapKodu = txtHizliKaynakAdres.Text;
            miktar = double.Parse(txtMiktar.Text);
            belgeSiraNo = 0;
            evrakSira = Int32.Parse(txtEvrakSira.Text);

            int satirNo = ws.AdresYerlesimSatirNo(txtEvrakSeri.Text, evrakSira);
            string stokKodu = txtStokKodu.Text;
            string partiKodu = "";
            string lotNo = "";
            string MbtKod = System.Guid.NewGuid().ToString();
            string hedefAdres = txtHizliHedefAdres.Text;

            // Same negative-stock guard as Ekle, with the quick source address in place of
            // txtAdresKodu.
            if (frmTerminalGiris.dinamikDepoAktif == true &&
                ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                double MiktarSatis = 0;

                if (sto_detay_takip == 0)
                {
                    MiktarSatis = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    if (miktar > MiktarSatis)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }

                    if (txtBedenKodu.Text != "")
                    {
                        double adrestekiMiktar = ws.AdrestekiBedenNumarasiMiktar(txtStokKodu.Text, txtBedenKodu.Text,
                            txtBedenNumarasi.Text, islemYapilanDepoNo.ToString(), txtHizliKaynakAdres.Text);

                        if (miktar > adrestekiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtHizliKaynakAdres.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else
                    {
                        double adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtHizliKaynakAdres.Text);

                        if (miktar > adrestekiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtHizliKaynakAdres.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    MiktarSatis = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    if (miktar > MiktarSatis)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }
            else
            {
                if (frmTerminalGiris.dinamikDepoAktif == false &&
                 ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
                {
                    double MiktarSatis = 0;

                    if (sto_detay_takip == 0)
                    {
                        MiktarSatis = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                        if (miktar > MiktarSatis)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else
                    {
                        MiktarSatis = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                        if (miktar > MiktarSatis)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }

            string MakinaKodu = "";
            string kullaniciAdi = "";

            // Same paired "C" and "G" writes as Ekle, using the quick source and target addresses.
            if (miktar > 0)
            {
                MakinaKodu = frmTerminalGiris.terminalNo;
                kullaniciAdi = frmTerminalGiris.kullaniciAdi;

                if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                {
                    if (sto_bedenli_takip == "")
                    {
                        if (ws.AdresYerlesimKaydet(MakinaKodu, kullaniciAdi, evrakSeri, evrakSira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                            islemYapilanDepoNo, stokKodu, lotNo, belgeSiraNo, partiKodu, miktar, satirNo.ToString(), "0", altHesapKodu, konsimentoNo,
                            MbtTakipNoAna, MbtKod, "YERDEGISTIRME", "C", normalIade, 1, 0, "") == false)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }

                        if (ws.AdresYerlesimKaydet(MakinaKodu, kullaniciAdi, evrakSeri, evrakSira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                            islemYapilanDepoNo, stokKodu, lotNo, belgeSiraNo, partiKodu, miktar, satirNo.ToString(), "0", hedefAdres, konsimentoNo,
                            MbtTakipNoAna, MbtKod, "YERDEGISTIRME", "G", normalIade, 1, 0, "") == false)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        if (ws.AdresYerlesimKaydetEticaret(MakinaKodu, kullaniciAdi, evrakSeri, evrakSira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                            islemYapilanDepoNo, stokKodu, lotNo, belgeSiraNo, partiKodu, miktar, satirNo.ToString(), "0", altHesapKodu, konsimentoNo,
                            MbtTakipNoAna, MbtKod, "YERDEGISTIRME", "C", normalIade, 1, 0, txtBedenKodu.Text, txtBedenNumarasi.Text,
                            txtModelKodu.Text) == false)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }

                        if (ws.AdresYerlesimKaydetEticaret(MakinaKodu, kullaniciAdi, evrakSeri, evrakSira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                            islemYapilanDepoNo, stokKodu, lotNo, belgeSiraNo, partiKodu, miktar, satirNo.ToString(), "0", hedefAdres, konsimentoNo,
                            MbtTakipNoAna, MbtKod, "YERDEGISTIRME", "G", normalIade, 1, 0, txtBedenKodu.Text, txtBedenNumarasi.Text,
                            txtModelKodu.Text) == false)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }

            hizliEklendi = true;
            EvrakBaslangicDegerleri();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
            txtHizliBarkod.Focus();
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Takes the text before the first ';' as the depot number, so "3;..." sets 3. int.Parse
        /// needs that prefix to be numeric.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string islem = cmbDepo.Text;
            string[] sonuc;
            string sonuc2;
            sonuc = islem.Split(';');
            sonuc2 = sonuc[0];
            islemYapilanDepoNo = int.Parse(sonuc2);
        }

        /// <summary>
        /// Enter moves from the source address to the target address.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtHedefAdresKodu.SelectAll();
                txtHedefAdresKodu.Focus();
            }
        }
        /// <summary>
        /// Row ID and line number picked in the list, where "0" means nothing is selected. The
        /// delete uses only the line number.
        /// </summary>
        string secilenSatirID = "0";
        string secilenSatirNo = "0";

        /// <summary>
        /// Records the first selected row and shows the delete controls only when its ID is not
        /// "0".
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    break;
                }
            }

            if (secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal: A'B becomes
        /// A''B, and null becomes empty.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Returns the text as an integer literal, or NULL when it does not parse. "12" gives 12
        /// and "12a" gives NULL, and under standard SQL null rules a comparison with = NULL matches
        /// no row.
        /// </summary>
        private static string SqlSayi(string deger)
        {
            int sayi;
            return int.TryParse(deger, out sayi) ? sayi.ToString() : "NULL";
        }

        /// <summary>
        /// After a Yes (the default button is No), deletes every record of this document, depot and
        /// type with the chosen line number. That covers both the "C" and "G" halves Ekle wrote
        /// with one satirNo. The selection is cleared and the list reloaded whatever the answer.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The depot number goes into the text as an integer; the series passes through
                // SqlMetin and the number and line through SqlSayi.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='"
                                                                            + SqlMetin(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + SqlSayi(txtEvrakSira.Text) +
                                                                            " AND EVRAKTIPI='YERDEGISTIRME' AND DEPONO='"
                                                                            + this.islemYapilanDepoNo + "' AND SIRANO=" + SqlSayi(secilenSatirNo)) == true)
                {
                    MessageBox.Show("Satır Silindi");
                }
                else
                {
                    MessageBox.Show("Adres Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            secilenSatirNo = "0";
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
        }

        /// <summary>
        /// Clears both search terms without touching the result lists.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter chains the search inputs: code box to name box, then name box to the search
        /// button.
        /// </summary>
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
        /// At least one search term is required, and both boxes turn red otherwise. Results list
        /// code, name and detail-tracking value. The size list is cleared so it cannot show the
        /// sizes of a previous pick.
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

                DataSet ds = new DataSet();
                ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable dt = ds.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvBedenListesi.Items.Clear();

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
                // Hides the input panel once results are shown.
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Stock code and its detail-tracking text chosen in the search or address lists, consumed
        /// by btnDevam_Click and btnSecVeDevamEtAdres_Click_1.
        /// </summary>
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";

        /// <summary>
        /// Detail tracking "1" or "2" loads the stock's size list; "0" or "3" reveals the continue
        /// button. Only the first selected item is handled.
        /// </summary>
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
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvBedenListesi.Items.Clear();

                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        BedenListesi(secilenStokKodu);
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
        /// Fills the size list from the STOKBEDENTANIMLARI table, code first, then name.
        /// </summary>
        private void BedenListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.StokBedenListesi(stokKodu);
            DataTable dt = ds.Tables["STOKBEDENTANIMLARI"];
            lvBedenListesi.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["bdn_kodu"].ToString());
                    lvi.SubItems.Add(dr["bdn_ismi"].ToString());
                    lvBedenListesi.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Code and name columns of the picked size row. lvListeAdres_SelectedIndexChanged_1
        /// overwrites them with the address and quantity.
        /// </summary>
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";

        /// <summary>
        /// Records the first selected size row's code and name.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvBedenListesi.Items.Count; i++)
            {
                if (lvBedenListesi.Items[i].Selected)
                {
                    secilenPartiKodu = lvBedenListesi.Items[i].SubItems[0].Text;
                    secilenLotNo = lvBedenListesi.Items[i].SubItems[1].Text;
                    break;
                }
            }
        }

        /// <summary>
        /// Resets the line, then simulates Enter on the stock code so the normal lookup, address
        /// listing and tab-4 switch run. Setting tab 1 afterwards overrides that switch, and detail
        /// tracking "0" puts focus on the quantity. All selections are cleared whether or not a
        /// stock was picked.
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
            }
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        /// <summary>
        /// Enter with a series moves to the number box; an empty box keeps focus.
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
                    return;
                }
            }
        }

        /// <summary>
        /// Enter with a number does not open the typed number. It runs btnYeniFis_Click, which
        /// replaces it with the next number for the series and unlocks the header, and focus then
        /// moves to the Y button.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                    return;
                }
                else
                {
                    btnYeniFis_Click(sender, e);
                    btnYeniFis.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Shows the input panel when a search box gets focus; the list selection handlers hide it
        /// again.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Only gelenTip and gelenCins are reset; the other static inputs keep their values for the
        /// next opening.
        /// </summary>
        private void frmTerminalYerDegistirmeETicaret_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// Leaving the series box fills the number from SonIrsaliyeEvrakNo using the static inputs.
        /// It then simulates Enter on the number box, which calls btnYeniFis_Click and overwrites
        /// that number with SonEvrakNoAdresYerlesim's result. An empty series pulls focus back.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
                return;
            }
            else
            {
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        /// <summary>
        /// Permission is checked again here before the label printing dialog opens modally.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frmTerminalEtiketBasimEti = new frmTerminalEtiketBasim();
                frmTerminalEtiketBasimEti.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        /// <summary>
        /// Selecting the whole text lets the next scan replace the previous barcode.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Enter in the target address saves the line through Ekle.
        /// </summary>
        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {

        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {

        }

        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {

        }

        private void txtDinamikDepoStokKodu_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {

        }

        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same toggle as pictureKlavye_Click, for the address tab's keyboard icon.
        /// </summary>
        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
                inputPanel1.Enabled = true;
        }

        /// <summary>
        /// Enter with a stock code lists the addresses holding it and moves focus to the source
        /// address box on the operation tab; an empty box keeps focus.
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
        /// Enter with an address known in the current depot lists what that address holds; an
        /// unknown or empty address keeps focus in the box.
        /// </summary>
        private void txtDinamikDepoAdresKodu_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoAdresKodu.Text == "")
                {
                    txtDinamikDepoAdresKodu.Focus();
                }
                else
                {
                    if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, this.islemYapilanDepoNo.ToString()) == true)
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
        /// Fills the address list from the first table with the address, quantity, size code and,
        /// in the fourth column, the size number.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            DataSet ds = new DataSet();
            ds = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["ADRESKODU"].ToString());
                    lvi.SubItems.Add(dr["AdrestekiMiktar"].ToString());
                    lvi.SubItems.Add(dr["BEDENKODU"].ToString());
                    lvi.SubItems.Add(dr["BEDENNUMARASI"].ToString());
                    lvListeAdres.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Chooses the query: the stock alone when no address is typed, otherwise the stock
        /// together with the address. The rows fill the same four columns as
        /// AdrestekiMiktarlariListele.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet ds = new DataSet();

            if (txtDinamikDepoStokKodu.Text != "" && txtDinamikDepoAdresKodu.Text == "")
            {
                ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
            }
            else
            {
                ds = ws.StokDinamikDepoHangiAdreslerdeStokKoduAdresKodu(txtDinamikDepoStokKodu.Text, txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            }

            DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["ADRESKODU"].ToString());
                    lvi.SubItems.Add(dr["AdrestekiMiktar"].ToString());
                    lvi.SubItems.Add(dr["BEDENKODU"].ToString());
                    lvi.SubItems.Add(dr["BEDENNUMARASI"].ToString());
                    lvListeAdres.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Address and quantity picked in the address list, handed to the operation tab by
        /// btnSecVeDevamEtAdres_Click_1.
        /// </summary>
        public string secilenAdesKodu = "";
        public string secilenMiktar = "";

        /// <summary>
        /// For the first selected row, records the address, the quantity and the stock code from
        /// the address tab's box, and also writes address and quantity into secilenPartiKodu and
        /// secilenLotNo. The continue button is hidden on every selection change.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            secilenAdesKodu = "";
            btnSecVeDevamEtAdres.Visible = false;

            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected)
                {
                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenLotNo = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenMiktar = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenStokKodu = txtDinamikDepoStokKodu.Text;
                    break;
                }
            }
        }

        /// <summary>
        /// Copies the picked stock code, address and the address's whole quantity into the
        /// operation tab, and shows that quantity in the label. No lookup runs here, so
        /// stokBulundumu and the unit and size fields keep whatever the last lookup set.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click_1(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                txtStokKodu.Text = secilenStokKodu;
                txtAdresKodu.Text = secilenAdesKodu;
                txtMiktar.Text = secilenMiktar;
                lblAdrestekiMiktar.Text = "Ad.Mik:" + secilenMiktar;
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
        }

        private void panel2_GotFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switching to tab 5 still passes through tabControl1_SelectedIndexChanged, which sends
        /// the user back to the header when the number is empty.
        /// </summary>
        private void btnHizliYerDegistirmeIslemi_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 5;
            txtHizliKaynakAdres.Focus();
        }

        /// <summary>
        /// Enter moves from the quick source address to the quick target address.
        /// </summary>
        private void txtHizliKaynakAdres_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtHizliHedefAdres.SelectAll();
                txtHizliHedefAdres.Focus();
            }
        }

        /// <summary>
        /// Holds focus in the quick source box while it is empty or is not a known address of the
        /// current depot; the quick target box below behaves the same way.
        /// </summary>
        private void txtHizliKaynakAdres_LostFocus(object sender, EventArgs e)
        {
            if (txtHizliKaynakAdres.Text == "")
            {
                txtHizliKaynakAdres.Focus();
            }
            else
            {
                if (ws.AdresKoduVarmi(txtHizliKaynakAdres.Text, this.islemYapilanDepoNo.ToString()) == false)
                {
                    txtHizliKaynakAdres.SelectAll();
                    txtHizliKaynakAdres.Focus();
                }
            }
        }

        private void txtHizliHedefAdres_LostFocus(object sender, EventArgs e)
        {
            if (txtHizliHedefAdres.Text == "")
            {
                txtHizliHedefAdres.Focus();
            }
            else
            {
                if (ws.AdresKoduVarmi(txtHizliHedefAdres.Text, this.islemYapilanDepoNo.ToString()) == false)
                {
                    txtHizliHedefAdres.SelectAll();
                    txtHizliHedefAdres.Focus();
                }
            }
        }

        /// <summary>
        /// Enter moves to the barcode box, with its text selected for the next scan.
        /// </summary>
        private void txtHizliHedefAdres_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtHizliBarkod.SelectAll();
                txtHizliBarkod.Focus();
            }
        }

        /// <summary>
        /// Enter with a barcode looks it up and saves a quantity-1 move; other keys do nothing.
        /// </summary>
        private void txtHizliBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (txtHizliBarkod.Text == "" && e.KeyCode == Keys.Enter)
            {
                txtHizliBarkod.Focus();
            }
            else
            {
                if (e.KeyCode == Keys.Enter)
                {
                    StokBilgileriniYukleHizli("BARKOD", txtHizliBarkod.Text);
                }
            }
        }

        /// <summary>
        /// After OK, clears the on-screen quick list first, then deletes every YERDEGISTIRME record
        /// of this series, number and depot. That includes lines entered on the operation tab, not
        /// just quick scans, and the list stays cleared even if the delete returns false.
        /// </summary>
        private void btnHizSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("İşlemi Sıfırlamak İstediğinizden emin misiniz?", "Uyarı",
                              MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString().ToUpper() == "OK")
            {
                lvListeHizli.Items.Clear();

                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='"
                                                                            + SqlMetin(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + SqlSayi(txtEvrakSira.Text) +
                                                                            " AND EVRAKTIPI='YERDEGISTIRME' AND DEPONO='"
                                                                            + this.islemYapilanDepoNo + "'") == true)
                {
                    MessageBox.Show("Yer değiştirme evrağı tamamen silinmiştir.");
                    txtHizliBarkod.SelectAll();
                    txtHizliBarkod.Focus();
                }
            }
        }

        private void txtHizliBarkod_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
