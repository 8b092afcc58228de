/*
 * Runs a tabbed order-entry form on a handheld terminal. The first tab holds the document header:
 * series, sequence number, date, depot and customer. The second tab looks up a stock item by
 * barcode or code and adds one order line. The third lists the document's lines so a quantity can
 * be changed, a line deleted, or the whole document approved or closed. The last two tabs search
 * stock and customers and feed the result back to the first two. Nearly every step calls the
 * WSOtomasyon web service through the single ws field and then redraws the line list with
 * EvrakDetayYukle. The static tip and cins values filter every service call and SQL text. They
 * start at -1, are overwritten from each loaded line, and return to -1 when the form closes.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Net.Sockets;

namespace WS
{
    public partial class frmTerminalSiparis : Form
    {
        /// <summary>
        /// Only builds the controls; no service call or data loading happens until the Load event.
        /// </summary>
        public frmTerminalSiparis()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Copied from the sto_detay_takip column of the stock row found in StokBilgileriniYukle.
        /// EvrakBaslangicDegerleri puts it back to 0.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Static, so every instance of the form shares one pair of values. They stay -1 until
        /// EvrakDetayYukle reads sip_tip and sip_cins from a loaded line, and
        /// frmTerminalSiparis_Closed sets them back to -1.
        /// </summary>
        public static int tip = -1, cins = -1;
        /// <summary>
        /// Parsed from the text before the first ';' of the selected cmbDepo item. For example, an
        /// item "5;Main" gives 5. The barcode lookup, the stock-on-hand query, the supplier lookup
        /// and SiparisKaydet all use this value.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Absolute value of the conversion shown in txtCevrim. For example, "-2.5" gives 2.5.
        /// EvrakBaslangicDegerleri resets it to 1.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// stokBulundumu must be true before Ekle will save a line, and only a successful stock
        /// lookup sets it. yeniEvrakmi is set true on load and false whenever the number buttons
        /// step to another document.
        /// </summary>
        public bool stokBulundumu = false, yeniEvrakmi = true;
        /// <summary>
        /// While true, cmbDepo_SelectedIndexChanged updates only the depot number and returns
        /// early. EvrakUstBilgiKilitle raises it because it is itself called from EvrakDetayYukle;
        /// without the flag, selecting the depot there would start another reload from inside the
        /// first one.
        /// </summary>
        bool depoYukleniyor = false;
        /// <summary>
        /// One proxy serves the whole form. Its Url is replaced in the Load handler before the
        /// first series or number request.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Selection state shared across the list, stock-search and customer tabs. secilenSatirID
        /// "0" together with an empty secilenGuid means no line is selected. secilenGuid is the key
        /// that the update and delete statements use.
        /// </summary>
        string secilenSatirID = "0", secilenGuid = "", secilenMiktar = "0", secilenStokKodu = "", secilenDetayTakip = "0", secilenMusteriKodu = "",
            secilenAdresNo = "0";

        /// <summary>
        /// Runs on every tab change, including those the code makes itself by assigning
        /// SelectedIndex. Each such assignment comes back through these checks.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // A blank sequence number always sends the user back to the header tab before any
            // other tab can be used.
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }
            // With no depot chosen, only the focus moves. The newly selected tab stays selected,
            // but nothing below runs.
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }
            // Tab index 1 is line entry; focus goes to the barcode box so a scan can follow at
            // once.
            if (tabControl1.SelectedIndex == 1)
                txtBarkod.Focus();


            // Tab index 2 is the line list, which is fetched from the server again each time it is
            // opened.
            if (tabControl1.SelectedIndex == 2)
            {
                EvrakDetayYukle(tip, cins);
            }

            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }

            // Every tab except the header also runs the lock and date-age check, which can push
            // the user back to tab 0.
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
            }
        }
        /// <summary>
        /// Asks the service whether the document, identified by tip, cins, series and sequence, has
        /// its sip_kilitli flag set. If the document is not locked, it then applies the maximum-age
        /// rule to the picker date.
        /// </summary>
        void EvrakKilitKontrolIslemleri()
        {
            // Single quotes in the series and number are doubled, so a quote typed into either box
            // stays inside its SQL string literal.
            if (ws.EvrakKilitlimi("sip_kilitli", "SIPARISLER", "WHERE sip_tip=" + tip + " and sip_cins=" + cins + " and sip_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sip_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK
               , MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // Day difference between today and the document date from the picker, computed by
                // SistemIslemleri.ikiGunFarkiCSharp.
                int aradakigun_farki = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);

                // int.Parse throws if the stored parameter text is not a whole number. A value of
                // zero or below turns off the check that follows.
                int EvrakGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));

                // The comparison is strict. With a limit of 7, a difference of 10 is rejected and
                // the user is sent back to tab 0, while a difference of exactly 7 passes.
                if (EvrakGunSayisi > 0 && EvrakGunSayisi < aradakigun_farki)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + EvrakGunSayisi + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK
                 , MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }

            }

        }
        private void frmTerminalSiparis_Load(object sender, EventArgs e)
        {
            // Without a working connection, the form closes before the proxy URL or any field is
            // set.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            // The label-printing button is enabled by permission here, and
            // btnEtiketBasimEvragi_Click checks the same permissions again.
            if ((Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }

            yeniEvrakmi = true;
            // Must run before the series and number requests below, so that they go to the
            // configured service address.
            ws.Url = frmTerminalGiris.WebServisUrl;

            string evrakSeriAdi = "";

            // Chooses the series. A non-empty prefix is joined to the user name: prefix "A" and
            // user "U1" give "AU1". With no prefix, per-terminal numbering gives "M" plus the
            // terminal number, for example "M3". Otherwise the service's last series for the
            // user's default depot is used.
            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeriAdi = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;

                }
                else
                {
                    evrakSeriAdi = "M" + frmTerminalGiris.terminalNo;


                }
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeriAdi = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;

                }
                else
                    evrakSeriAdi = ws.SonSiparisEvrakSeri(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString(), tip, cins);
            }
            txtEvrakSeri.Text = evrakSeriAdi;

            // The service returns the next sequence number for this series. On a first open, tip
            // and cins are still -1 at this point.
            int evrakSira = ws.SonSiparisEvrakNo(txtEvrakSeri.Text, tip, cins);

            txtEvrakSira.Text = evrakSira.ToString();
            dtEvrakTarihi.Value = DateTime.Today;
            // The order matters. The depot combo must be filled before EvrakDetayYukle reads the
            // depot number from its text. Filling it also runs cmbDepo_SelectedIndexChanged, which
            // asks for the next number again through txtEvrakSeri_LostFocus.
            DepolariYukle();
            EvrakDetayYukle(tip, cins);
            // Runs last, so the header is editable after load even if EvrakDetayYukle found lines
            // and locked it.
            EvrakUstBilgiKilitAc();

            txtEvrakSeri.Focus();
        }
        /// <summary>
        /// Re-enables every header field that EvrakUstBilgiKilitle disables; the two methods touch
        /// the same five controls.
        /// </summary>
        void EvrakUstBilgiKilitAc()
        {

            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
            txtMusteriKodu.Enabled = true;
        }
        /// <summary>
        /// Freezes the header to the depot and date of an existing document. The depot item is
        /// found by its "number;" prefix, so "5" matches "5;..." but not "50;...". If no item
        /// matches, the current selection is kept.
        /// </summary>
        void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            // Raised around the programmatic selection so that cmbDepo_SelectedIndexChanged does
            // not start its series lookup and reload while this method is running.
            depoYukleniyor = true;
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            depoYukleniyor = false;

            // Overwrites the picker with the date taken from the loaded line.
            dtEvrakTarihi.Value = sayimTarihi;
            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
            txtMusteriKodu.Enabled = false;
        }
        /// <summary>
        /// Rebuilds the line list for the current series and number, and copies the header values
        /// of the lines it finds into the header controls. Ekle, the number buttons, the delete and
        /// update handlers, and the tab and depot handlers all call it.
        /// </summary>
        void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet veriseti = new DataSet();
            string depoNo = cmbDepo.Text;
            string[] depobolum = depoNo.Split(';');
            string depo = "1";

            // If the combo text has no number before the first ';', such as an empty text,
            // Int32.Parse throws and depot 1 is used instead.
            try
            {
                depo = depobolum[0];
                islemYapilanDepoNo = Int32.Parse(depo);

            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            // The sequence number is sent as text, exactly as typed in txtEvrakSira.
            veriseti = ws.SiparisGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi, Cinsi);
            DataTable SayimTablosu = veriseti.Tables[0];

            // The list is cleared before the null check, so an empty result still leaves the list
            // blank.
            lvListeUstBilgi.Items.Clear();
            string _depoNo = "";
            DateTime _gunTarihi = DateTime.Today;


            if (SayimTablosu == null)
                return;

            for (int i = 0; i < SayimTablosu.Rows.Count; i++)
            {

                DataRow row = SayimTablosu.Rows[i];
                // Rows already marked Deleted in the returned DataSet are skipped.
                if (row.RowState != DataRowState.Deleted)
                {

                    // Sub-item positions must follow the column order set in InitializeComponent:
                    // 0 RECno (hidden), 1 stock code, 2 name, 3 quantity, 4 its unit, 5 converted
                    // quantity, 6 its unit, 7 line number (hidden), 8 Guid (hidden).
                    // lvListeUstBilgi_SelectedIndexChanged reads positions 0, 3 and 8.
                    ListViewItem lw = new ListViewItem(row["sip_RECno"].ToString());
                    lw.SubItems.Add(row["sip_stok_kod"].ToString());
                    lw.SubItems.Add(row["sto_isim"].ToString());

                    // Header values are taken from every row, so the last row wins. Assigning
                    // txtMusteriKodu.Text raises its TextChanged handler, which makes a service
                    // call per row.
                    _depoNo = row["sip_depono"].ToString();
                    txtMusteriKodu.Text = row["sip_musteri_kod"].ToString();
                    _gunTarihi = DateTime.Parse(row["sip_tarih"].ToString());
                    // Overwrites the shared static tip and cins, which later service calls and SQL
                    // texts then use.
                    tip = int.Parse(row["sip_tip"].ToString());
                    cins = int.Parse(row["sip_cins"].ToString());

                    // Called once for every row, so the header is locked as soon as the document
                    // has one line. A document with no lines leaves the header as it was.
                    EvrakUstBilgiKilitle(_depoNo, _gunTarihi, tip, cins);

                    string kolonAdi = "sto_birim1_ad";
                    string miktarBirim1Adi;


                    // Each row makes several service calls: the unit-1 name, a conversion factor
                    // and a unit name.
                    miktarBirim1Adi = ws.stokKolonOku(row["sip_stok_kod"].ToString(), kolonAdi);


                    // The line is stored in unit 2, 3 or 4, and the absolute factor of that unit
                    // converts it to unit 1. For example, pointer 2, factor -12 and quantity 3
                    // show 3, the unit-2 name, then 36 and the unit-1 name. A zero factor shows 0
                    // as the converted quantity.
                    if (row["sip_birim_pntr"].ToString() != "1")
                    {
                        string kolonAdiKatsayi = "sto_birim" + row["sip_birim_pntr"].ToString() + "_katsayi";
                        double katsayi = Double.Parse(ws.stokKolonOku(row["sip_stok_kod"].ToString(), kolonAdiKatsayi));
                        if (katsayi < 0) katsayi = -1 * katsayi;
                        double miktar = Double.Parse(row["sip_miktar"].ToString());
                        double evrakToplamMiktar = Double.Parse(row["sip_miktar"].ToString()) * katsayi;
                        string kolonAdiBirim = "sto_birim" + row["sip_birim_pntr"].ToString() + "_ad";
                        string miktarBirimAdi = ws.stokKolonOku(row["sip_stok_kod"].ToString(), kolonAdiBirim);
                        lw.SubItems.Add(miktar.ToString());
                        lw.SubItems.Add(miktarBirimAdi);
                        lw.SubItems.Add(evrakToplamMiktar.ToString());
                        lw.SubItems.Add(miktarBirim1Adi);

                    }
                    else
                    {
                        // The line is stored in unit 1, so it is divided by the absolute unit-2
                        // factor, with zero treated as 1. For example, quantity 36 and factor 12
                        // show 36, the unit-1 name, then 3 and the unit-2 name.
                        string kolonAdiKatsayi = "sto_birim" + 2 + "_katsayi";
                        double katsayi = Double.Parse(ws.stokKolonOku(row["sip_stok_kod"].ToString(), kolonAdiKatsayi));
                        if (katsayi < 0) katsayi = -1 * katsayi;
                        double evrakToplamMiktar = Double.Parse(row["sip_miktar"].ToString()) / (katsayi == 0 ? 1 : katsayi);
                        double miktar = Double.Parse(row["sip_miktar"].ToString());
                        string kolonAdiBirim = "sto_birim" + 2 + "_ad";
                        string miktarBirimAdi = ws.stokKolonOku(row["sip_stok_kod"].ToString(), kolonAdiBirim);

                        lw.SubItems.Add(miktar.ToString());
                        lw.SubItems.Add(miktarBirim1Adi);
                        lw.SubItems.Add(evrakToplamMiktar.ToString());
                        lw.SubItems.Add(miktarBirimAdi);

                    }
                    // Line number and Guid go into zero-width columns; the Guid is what the update
                    // and delete statements use as the key.
                    lw.SubItems.Add(row["sip_satirno"].ToString());
                    lw.SubItems.Add(row["sip_Guid"].ToString());


                    lvListeUstBilgi.Items.Add(lw);


                }

            }


        }

        /// <summary>
        /// Fills the combo from the cached Terminal_Depolar.depolistesi. The items are expected in
        /// "number;name" form, which the prefix match below and the depot parsing rely on. The
        /// user's default depot is selected, or the first item if none matches. depoYukleniyor is
        /// not raised here, so the selection runs the full change handler.
        /// </summary>
        void DepolariYukle()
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
        /// A variant that appends the service's DEPOLAR rows after the cached list. A depot present
        /// in both lists appears twice, and the loop below selects its first occurrence.
        /// </summary>
        void DepolariYukle_()
        {

            DataSet veriseti = new DataSet();

            veriseti = ws.DepoListesi();
            DataTable SayimTablosu = veriseti.Tables["DEPOLAR"];

            cmbDepo.Items.Clear();


            // A missing DEPOLAR table leaves the combo empty and nothing selected.
            if (SayimTablosu == null)
                return;

            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {

                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);

            }
            for (int i = 0; i < SayimTablosu.Rows.Count; i++)
            {
                DataRow row = SayimTablosu.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(row["dep_no"].ToString() + ";" + row["dep_adi"].ToString());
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
        /// Toggles the on-screen input panel; both keyboard icons share this handler.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// Steps to the previous number and reloads its lines. Int32.Parse throws if the box holds
        /// text that is not a whole number.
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
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Asks the service for the next free number in the current series and unlocks the header.
        /// The line list is not reloaded here, so it still shows the previous document until the
        /// next reload.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {

            int fisNo = ws.SonSiparisEvrakNo(txtEvrakSeri.Text, tip, cins);
            txtEvrakSira.Text = fisNo.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps to the next number and reloads. If that number has no lines, the list ends up
        /// empty and the header keeps its current lock state.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int fisNo = 0;

            fisNo = Int32.Parse(txtEvrakSira.Text);
            fisNo++;
            txtEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;

        }

        private void cmbTipi_SelectedIndexChanged(object sender, EventArgs e)
        {



        }

        /// <summary>
        /// Keeps focus in the sequence box while it is blank; otherwise reloads the lines for
        /// whatever number was typed.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                return;
            }

            EvrakDetayYukle(tip, cins);

        }

        /// <summary>
        /// Enter with a non-empty barcode starts the lookup; an empty box keeps the focus.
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
                {
                    txtBarkod.Focus();
                }
            }
        }

        /// <summary>
        /// The same as the barcode handler, but looks the stock item up by its code. btnDevam_Click
        /// also calls it directly with a synthetic Enter key.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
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
        /// Looks up one stock item by barcode or by code, fills the entry fields and the unit
        /// choices, and decides where the quantity comes from. The possible sources are a batch
        /// label, a scale label, or manual entry. Only a found, non-deleted row sets stokBulundumu,
        /// which Ekle requires before it will save a line.
        /// </summary>
        void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            var okutulandegeri = StokKoduYadaBarkodu;
            bool PartiMi = false;
            double gelenPartiMiktari = 0;
            // If the scanned value is a unique label the service knows, its stored barcode
            // replaces the value for the batch parsing below. The stock lookups further down still
            // use the original scanned text.
            string uniqueBarkod = ws.uniqueEtikettenBarkodBul(StokKoduYadaBarkodu, islemYapilanDepoNo);


            if (uniqueBarkod != "")
                okutulandegeri = uniqueBarkod;

            // A value split by ';' into four or five fields counts as a batch label, and field
            // index 3 is its quantity. For example, "A;B;C;12.5" gives 12.5. Any other field count
            // leaves PartiMi false.
            if (okutulandegeri.Contains(";"))
            {
                if (okutulandegeri.Split(';').Length == 5)
                {
                    string[] partibolum = okutulandegeri.Split(';');

                    PartiMi = true;

                    gelenPartiMiktari = double.Parse(partibolum[3]);

                }
                else
                    if (okutulandegeri.Split(';').Length == 4)
                    {
                        string[] partibolum = okutulandegeri.Split(';');

                        PartiMi = true;

                        gelenPartiMiktari = double.Parse(partibolum[3]);

                    }
            }

            if (Tipi != "")
            {

                stokBulundumu = false;
                bool teraziOkutulmusMu = false;
                double teraziMiktar = 0;
                string teraziKodu = "";

                // A scale label is honoured only when the terminal has the scale-barcode feature
                // on and the value is exactly 13 characters. The first 7 characters become the
                // barcode to look up, and the next 5 divided by 1000 become the quantity. For
                // example, "2012345012507" gives code "2012345" and 1.25.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziOkutulmusMu = true;
                        teraziKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        teraziMiktar = Double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        // The "###.###" format drops trailing zeros and prints an empty string for
                        // 0; Ekle then rejects an empty quantity.
                        txtMiktar.Text = string.Format("{0:###.###}", teraziMiktar);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = teraziKodu;
                    }
                }



                DataSet veriseti = new DataSet();
                // Barcode lookups are filtered by depot, while stock-code lookups are not. The two
                // lookups return differently named tables, chosen below.
                if (Tipi == "BARKOD")
                {
                    veriseti = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                    veriseti = ws.StokGetir(StokKoduYadaBarkodu);

                DataTable SayimTablosu = new DataTable();
                if (Tipi == "BARKOD")
                    SayimTablosu = veriseti.Tables["BARKOD_TANIMLARI"];
                else
                    SayimTablosu = veriseti.Tables["STOKLAR"];
                // Only the first row of the result is used.
                if (SayimTablosu.Rows.Count > 0)
                {

                    DataRow row = SayimTablosu.Rows[0];
                    if (Tipi == "BARKOD")
                        txtBarkod.BackColor = Color.LightGreen;
                    else
                        txtStokKodu.BackColor = Color.LightGreen;

                    if (row.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        txtStokKodu.Text = row["sto_kod"].ToString();
                        txtStokAdi.Text = row["sto_uretici_kodu"].ToString() + " " + row["sto_isim"].ToString();

                        int birimNo = 1;
                        // The unit pointer of the matched row picks the displayed unit name and
                        // the conversion. For units 2 to 4, the conversion is the unit-1 factor
                        // times that unit's factor. For example, factors 1 and -12 give "-12",
                        // which cevrim turns into 12. Any other pointer falls back to unit 1.
                        if (row["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                            birimNo = 1;
                        }
                        else
                            if (row["bar_birimpntr"].ToString() == "2")
                            {
                                lblBirimAdi.Text = row["sto_birim2_ad"].ToString();
                                txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim2_katsayi"].ToString())).ToString();
                                birimNo = 2;
                            }
                            else
                                if (row["bar_birimpntr"].ToString() == "3")
                                {
                                    lblBirimAdi.Text = row["sto_birim3_ad"].ToString();
                                    txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim3_katsayi"].ToString())).ToString();
                                    birimNo = 3;
                                }
                                else
                                    if (row["bar_birimpntr"].ToString() == "4")
                                    {
                                        lblBirimAdi.Text = row["sto_birim4_ad"].ToString();
                                        txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim4_katsayi"].ToString())).ToString();
                                        birimNo = 4;
                                    }
                                    else
                                    {
                                        lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                                        txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                                        birimNo = 1;
                                    }
                        // A zero conversion becomes 1, and the line after it stores the absolute
                        // value.
                        if (txtCevrim.Text == "0") txtCevrim.Text = "1";

                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);

                        // The four unit names go in pointer order, so the combo index is the
                        // pointer minus 1. Ekle later writes SelectedIndex + 1 back as
                        // sip_birim_pntr.
                        cmbBirim.Items.Clear();
                        cmbBirim.Items.Add(row["sto_birim1_ad"].ToString());
                        cmbBirim.Items.Add(row["sto_birim2_ad"].ToString());
                        cmbBirim.Items.Add(row["sto_birim3_ad"].ToString());
                        cmbBirim.Items.Add(row["sto_birim4_ad"].ToString());
                        cmbBirim.SelectedIndex = birimNo - 1;


                        sto_detay_takip = Int32.Parse(row["sto_detay_takip"].ToString());

                        // Stock on hand for today in the working depot. It is shown in a modal
                        // box, which the user must close before entering a quantity.
                        double toplamDepodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);

                        MessageBox.Show("Bu Ürün deponuzda : " + toplamDepodakiMiktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");


                        // Tracking 0 means a plain item and goes straight to the quantity.
                        // Tracking 1 and 2 prefill the quantity from a batch label. Tracking 3
                        // with a serial barcode prefills 1. Any other value shows a not-supported
                        // message.
                        if (row["sto_detay_takip"].ToString() == "0")
                        {
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();

                        }
                        else
                            if (row["sto_detay_takip"].ToString() == "1")
                            {
                                if (PartiMi)
                                {
                                    txtMiktar.Text = gelenPartiMiktari.ToString();
                                }
                                if (Tipi == "BARKOD")
                                {
                                    if (row["bar_partikodu"].ToString() != "")
                                    {
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                    }
                                }

                            }
                            else
                                if (row["sto_detay_takip"].ToString() == "2")
                                {
                                    if (PartiMi)
                                    {
                                        txtMiktar.Text = gelenPartiMiktari.ToString();
                                    }
                                    if (Tipi == "BARKOD")
                                    {
                                        if (row["bar_partikodu"].ToString() != "")
                                        {
                                            txtMiktar.SelectAll();
                                            txtMiktar.Focus();
                                        }
                                    }
                                }
                                else
                                    if (row["sto_detay_takip"].ToString() == "3")
                                    {
                                        if (Tipi == "BARKOD")
                                        {
                                            if (row["bar_serino_veya_bagkodu"].ToString() != "")
                                            {
                                                txtMiktar.Text = "1";
                                                txtMiktar.SelectAll();
                                                txtMiktar.Focus();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                                    }

                        // Runs after every branch, so a found item always ends with the quantity
                        // selected and focused.
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                }
                else
                {
                    // Not found: EvrakBaslangicDegerleri also empties the barcode and code boxes,
                    // so the box marked red is blank. Users with the stock-card or supervisor
                    // permission can open the new-stock form without leaving this form.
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
                    if ((Terminal_KullaniciYetkileri.STOK_KARTI == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
                    {
                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok ys = new frmTerminalYeniStok();
                            ys.Show();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears the per-line entry fields after a save or a failed lookup. It leaves the unit
        /// combo, the unit label and txtCevrim as they are.
        /// </summary>
        void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;

            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtMiktar.Text = "0";

        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the quantity box saves the line in the same way as the add button.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }
        /// <summary>
        /// Checks the header and the entry fields in a fixed order and stops at the first failure.
        /// It marks that field red, switching to the header tab for header fields. After passing,
        /// it saves the line through the service, then clears the entry fields, reloads the list
        /// and locks the header.
        /// </summary>
        void Ekle()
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

            if (txtMusteriKodu.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtMusteriKodu.BackColor = Color.Red;
                txtMusteriKodu.Focus();
                return;
            }

            if (!stokBulundumu)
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
            // double.Parse throws on text it cannot read. Accepted quantities are greater than 0
            // and at most 99999999.
            if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            // The service can block ordering this item for this depot; the save is then skipped
            // with only a message.
            if (ws.StokDepoBazliPasifVeSiparisDursunMu(txtStokKodu.Text, islemYapilanDepoNo.ToString()))
            {
                MessageBox.Show("Bu Stokda Depo Sipariş Dursun Kısıtı bulunmaktadır. Bu Urun Seçmiş olduğunuz depoda Sipariş verilemez.");
                return;

            }
            txtMiktar.BackColor = Color.LightGreen;

            string stokKodu = "", barkod = "";
            int fisSira = 0;
            double miktar_, devir_;

            miktar_ = 0;
            devir_ = 0;
            stokKodu = txtStokKodu.Text;
            barkod = txtBarkod.Text;
            miktar_ = double.Parse(txtMiktar.Text);
            fisSira = Int32.Parse(txtEvrakSira.Text);

            // The same cleanup statement runs before and after SiparisKaydet, so rows with a null
            // so_Tipi are removed both before and after the save.
            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM SIPARISLER_OZET where so_Tipi IS NULL");
            // Returns a string array: index 0 is the new line's Guid, used in the update below,
            // and index 1 is "-1" when the save failed. The quantity is sent as typed, in the unit
            // chosen in cmbBirim.
            string[] sonuc = ws.SiparisKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, fisSira,
                txtMusteriKodu.Text, dtEvrakTarihi.Value, stokKodu, miktar_, islemYapilanDepoNo, "", tip, cins);
            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM SIPARISLER_OZET where so_Tipi IS NULL");
            if (sonuc[1] != "-1")
            {

                string kullaniciNo = "", terminalKodu = "";

                terminalKodu = frmTerminalGiris.terminalNo;
                kullaniciNo = frmTerminalGiris.kullaniciAdi;
                // Writes the chosen unit as the line's pointer. For example, combo index 1 stores
                // 2, so EvrakDetayYukle afterwards treats the quantity as unit 2 and multiplies it
                // by that unit's factor.
                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER SET sip_birim_pntr=" + (cmbBirim.SelectedIndex + 1) + " where sip_Guid=N'" + sonuc[0] + "'");
            }
            else
                MessageBox.Show("Sistem Siparis Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);


            // Runs whether or not the save succeeded: clears the entry fields, reloads the lines,
            // and freezes the header to the current depot and date.
            EvrakBaslangicDegerleri();
            EvrakDetayYukle(tip, cins);
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
            txtBarkod.Focus();

        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();

        }

        /// <summary>
        /// The depot number is updated before the depoYukleniyor check, so even programmatic
        /// selections keep islemYapilanDepoNo current. Int32.Parse throws if the item text has no
        /// leading number.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string depoNo = cmbDepo.Text;
            string[] depobolum = depoNo.Split(';');
            string depo = depobolum[0];
            islemYapilanDepoNo = Int32.Parse(depo);
            if (depoYukleniyor) return;
            string evrakSeriAdi = "";

            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {

                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeriAdi = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;

                }
                else
                {
                    evrakSeriAdi = "M" + frmTerminalGiris.terminalNo;


                }
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeriAdi = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;

                }
                else
                    evrakSeriAdi = ws.SonSiparisEvrakSeri(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString(), tip, cins);
            }

            // Runs the series-box handler: it fetches the next number for the current series, then
            // sends a synthetic Enter to the sequence box. That calls btnYeniFis_Click, which
            // fetches the number again and unlocks the header, before the list is reloaded.
            txtEvrakSeri_LostFocus(sender, e);
            EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Clears the selection state first, then takes the first selected line. Sub-item 3 is the
        /// quantity in the line's own unit, and this value is offered for editing.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;

            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {

                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[8].Text;
                    break;
                }

            }
            // The edit and delete controls appear only when a real RECno was found; deselecting
            // everything hides them again.
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar;
                btnMiktarDegistir.Enabled = true;
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// After confirmation, deletes the selected line by its Guid. Whatever the answer, the
        /// selection is cleared, the list reloaded and the entry tab shown.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM SIPARISLER WHERE sip_Guid='" + secilenGuid.Replace("'", "''") + "'") == false)
                { }
                else
                {
                    MessageBox.Show("Mikro Sipariş Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }

            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        /// <summary>
        /// Clears both stock-search boxes without touching the current result list.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter moves from code to name and then, in the next handler, to the search button.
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
        /// At least one of code or name is required; the service decides how the two are matched.
        /// The results fill three columns: code, name and detail tracking, which the selection
        /// handler reads at positions 0 and 2.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if ((txtStokAdiArama.Text == "") && (txtStokKoduArama.Text == ""))
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
                return;
            }

            txtStokKoduArama.BackColor = Color.LightGreen;
            txtStokAdiArama.BackColor = Color.LightGreen;


            DataSet veriseti = new DataSet();
            veriseti = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
            DataTable SayimTablosu = veriseti.Tables["STOKARAMA"];
            lvListeStokArama.Items.Clear();
            if (SayimTablosu == null)
                return;
            for (int i = 0; i < SayimTablosu.Rows.Count; i++)
            {

                DataRow row = SayimTablosu.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lw = new ListViewItem(row["sto_kod"].ToString());
                    lw.SubItems.Add(row["sto_isim"].ToString());
                    lw.SubItems.Add(row["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(lw);
                }

            }
        }

        /// <summary>
        /// Hides the input panel and records the code and tracking value of the first selected
        /// item. Tracking values 0 to 3 all show the continue button; any other value leaves the
        /// button as it was.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    if ((secilenDetayTakip == "1") || (secilenDetayTakip == "2"))
                    {
                        btnDevam.Visible = true;
                    }
                    else if ((secilenDetayTakip == "0") || (secilenDetayTakip == "3"))
                    {
                        btnDevam.Visible = true;
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Loads the chosen code through the stock-code path by sending a synthetic Enter, then
        /// switches to the entry tab. The tab handler focuses the barcode box, so the branches
        /// below move focus back to the quantity for tracking 0, 1 and 2. secilenStokKodu is
        /// cleared at the end, so a second press does nothing until a new item is picked.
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
                else
                    if (secilenDetayTakip == "1")
                    {
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();

                    }
                    else
                        if (secilenDetayTakip == "2")
                        {
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }

            }
            secilenStokKodu = "";
        }

        /// <summary>
        /// The customer-search tab opens only while the header is unlocked, that is, before the
        /// document has lines.
        /// </summary>
        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Enabled)
            {
                tabControl1.SelectedIndex = 4;
            }
        }

        /// <summary>
        /// Enter moves on to the sequence box only when a series is present.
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
        /// Enter with a number calls btnYeniFis_Click, which replaces the typed number with the
        /// service's next free number and unlocks the header.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                    txtEvrakSira.Focus();
                else
                {
                    btnYeniFis_Click(sender, e);
                    btnYeniFis.Focus();
                }
            }
        }

        private void cmbCinsi_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears both customer-search boxes and returns focus to the code box.
        /// </summary>
        private void btnCariAramaTemizle_Click(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();
        }

        /// <summary>
        /// With the on-screen keyboard option, the input panel is hidden and focus moves to the
        /// search button. The modal keyboard form then receives the text box and that button, and
        /// the static yazilanYazi starts it with the current text. Because focus already sits on
        /// the button, closing the modal does not return focus to this box and raise this handler
        /// again.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye) //dokunmatik ekranlar için sanal klavye çıkar.
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve ft = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                ft.ShowDialog();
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
        /// Same pattern as the stock-code box, for the stock-name search box.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye) //dokunmatik ekranlar için sanal klavye çıkar.
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve ft = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                ft.ShowDialog();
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
        /// Same pattern for the customer-code box, with the customer search button as the focus
        /// target.
        /// </summary>
        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye) //dokunmatik ekranlar için sanal klavye çıkar.
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnCariAra.Focus();
                frmTerminalKlayve.yazilanYazi = txtCariKodu.Text;
                frmTerminalKlayve ft = new frmTerminalKlayve(this, txtCariKodu, btnCariAra);
                ft.ShowDialog();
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
        /// Same pattern for the customer-name box.
        /// </summary>
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye) //dokunmatik ekranlar için sanal klavye çıkar.
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnCariAra.Focus();
                frmTerminalKlayve.yazilanYazi = txtUnvan.Text;
                frmTerminalKlayve ft = new frmTerminalKlayve(this, txtUnvan, btnCariAra);
                ft.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                    inputPanel1.Enabled = true;

            }
        }

        /// <summary>
        /// Needs at least one of code or name. Each result row shows the code, both name lines
        /// joined with "- ", and the tax office. The input panel is hidden afterwards so the list
        /// is visible.
        /// </summary>
        private void btnCariAra_Click(object sender, EventArgs e)
        {
            if ((txtCariKodu.Text == "") && (txtUnvan.Text == ""))
            {
                txtCariKodu.BackColor = Color.Red;
                txtUnvan.BackColor = Color.Red;
                txtUnvan.Focus();
                return;
            }

            txtCariKodu.BackColor = Color.LightGreen;
            txtUnvan.BackColor = Color.LightGreen;


            DataSet veriseti = new DataSet();
            veriseti = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);
            DataTable SayimTablosu = veriseti.Tables["CARI_HESAPLAR_ARAMA"];
            lvListeMusteri.Items.Clear();
            if (SayimTablosu == null)
                return;
            for (int i = 0; i < SayimTablosu.Rows.Count; i++)
            {

                DataRow row = SayimTablosu.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lw = new ListViewItem(row["cari_kod"].ToString());
                    lw.SubItems.Add(row["cari_unvan1"].ToString() + "- " + row["cari_unvan2"].ToString());
                    lw.SubItems.Add(row["cari_vdaire_adi"].ToString());
                    lvListeMusteri.Items.Add(lw);
                }

            }
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// Picking a customer loads its addresses into the lower list and shows the continue
        /// button.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeMusteri.Items.Count; i++)
            {
                if (lvListeMusteri.Items[i].Selected == true)
                {
                    secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[0].Text;
                    lvListeAdresler.Items.Clear();
                    AdresleriDoldur(secilenMusteriKodu);
                    btnCariSecDevamEt.Visible = true;
                    break;
                }
            }
        }
        /// <summary>
        /// Fills the address list with the address number and a one-line address made of its parts
        /// joined by spaces. The list is cleared first, so a missing table leaves it empty.
        /// </summary>
        void AdresleriDoldur(string CariKodu)
        {
            DataSet veriseti = new DataSet();
            veriseti = ws.CariHesapAdresleri(CariKodu);
            DataTable SayimTablosu = veriseti.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            lvListeAdresler.Items.Clear();
            if (SayimTablosu == null)
                return;
            for (int i = 0; i < SayimTablosu.Rows.Count; i++)
            {

                DataRow row = SayimTablosu.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lw = new ListViewItem(row["adr_adres_no"].ToString());
                    lw.SubItems.Add(row["adr_cadde"].ToString() + " " + row["adr_mahalle"].ToString() + " " + row["adr_sokak"].ToString() + " " + row["adr_Semt"].ToString() +
                        " " + row["adr_Daire_No"].ToString() + " " + row["adr_ilce"].ToString() + " " + row["adr_il"].ToString());



                    lvListeAdresler.Items.Add(lw);
                }
            }
        }

        /// <summary>
        /// Records the address number of the first selected address.
        /// </summary>
        private void lvListeAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvListeAdresler.Items.Count; i++)
            {
                if (lvListeAdresler.Items[i].Selected == true)
                {
                    secilenAdresNo = lvListeAdresler.Items[i].SubItems[0].Text;
                    break;
                }
            }

            if ((secilenMusteriKodu != "") || (secilenAdresNo != ""))
            {
                btnCariSecDevamEt.Visible = true;
            }

        }

        /// <summary>
        /// Copies the chosen customer code into the header only while the header is unlocked, then
        /// clears the search and returns to tab 0. Setting the header text raises
        /// txtMusteriKodu_TextChanged and its supplier lookup. When the header is locked, nothing
        /// changes and the tab stays open.
        /// </summary>
        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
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
        /// Enter chains code box, then name box, then search button.
        /// </summary>
        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtUnvan.SelectAll();
                txtUnvan.Focus();
            }
        }

        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnCariAra.Focus();
            }
        }

        /// <summary>
        /// Resets the shared static values so the next opening of the form starts again from -1.
        /// </summary>
        private void frmTerminalSiparis_Closed(object sender, EventArgs e)
        {
            tip = -1;
            cins = -1;
        }

        /// <summary>
        /// Keeps focus in the series box while it is blank. Otherwise it fetches the next number
        /// and sends a synthetic Enter, so the service is asked for the next number a second time
        /// and the header is unlocked.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
                return;
            }
            txtEvrakSira.Text = ws.SonSiparisEvrakNo(txtEvrakSeri.Text, tip, cins).ToString();

            txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Checks the same permissions as the Load handler before opening the label form as a modal
        /// dialog.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if ((Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
            {
                frmTerminalEtiketBasim etiketBasim = new frmTerminalEtiketBasim();
                etiketBasim.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        /// <summary>
        /// Fires on every text change, including the assignments made by EvrakDetayYukle and
        /// btnCariSecDevamEt. The typed code is looked up for the working depot, and only a
        /// non-empty result replaces the text and secilenMusteriKodu. That replacement raises this
        /// handler again with the new value.
        /// </summary>
        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            string zaten = txtMusteriKodu.Text;
            string tedarikci = ws.stokTedarikcisiKimDepoBazli(zaten, islemYapilanDepoNo.ToString());
            if (tedarikci == "")
                tedarikci = ws.stokTedarikcisiKim(zaten);
            else
            {
                if (tedarikci != "")
                {
                    txtMusteriKodu.Text = tedarikci;
                    secilenMusteriKodu = tedarikci;
                }
            }
        }

        private void label11_ParentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selects the whole barcode so the next scan replaces the old value instead of adding to
        /// it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Runs the same depot-based lookup as the text-changed handler, but only when Enter is
        /// pressed.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string zaten = txtMusteriKodu.Text;
                string tedarikci = ws.stokTedarikcisiKimDepoBazli(zaten, islemYapilanDepoNo.ToString());
                if (tedarikci == "")
                    tedarikci = ws.stokTedarikcisiKim(zaten);
                else
                {
                    if (tedarikci != "")
                    {
                        txtMusteriKodu.Text = tedarikci;
                        secilenMusteriKodu = tedarikci;
                    }
                }
            }
        }

        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Users with the stock-card or supervisor permission can open the new-stock form without
        /// leaving this form.
        /// </summary>
        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {
            if ((Terminal_KullaniciYetkileri.STOK_KARTI == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
            {
                frmTerminalYeniStok yeniStok = new frmTerminalYeniStok();

                yeniStok.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        /// <summary>
        /// Updates the quantity of the selected line by its Guid. With no selection, an empty box,
        /// zero or unreadable text, it returns and leaves the selection as it is. The value keeps
        /// the line's own unit.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (secilenGuid == "")
                return;

            if (txtYeniMiktar.Text == "")
                return;

            try
            {
                if (float.Parse(txtYeniMiktar.Text) == 0)
                    return;
            }
            catch (FormatException)
            {
                return;
            }

            if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // A comma becomes a dot, so "1,5" is written as 1.5, and quotes are doubled inside
                // the literal.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                    "UPDATE SIPARISLER SET sip_miktar='" + txtYeniMiktar.Text.Replace(",", ".").Replace("'", "''") + "' WHERE sip_Guid='" + secilenGuid.Replace("'", "''") + "'") == false)
                { }
                else
                {
                    MessageBox.Show("Mikro Sipariş güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }

            // Clears the selection, the edit box and the row buttons, then reloads the list so it
            // shows the stored quantity.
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
        /// Supervisors only. This writes the current user name as approver on every line of the
        /// document with this series, number, tip and cins. When the number is not a whole number,
        /// TryParse fails and no update runs.
        /// </summary>
        private void btnOnayla_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                int evrakSira;
                if (int.TryParse(txtEvrakSira.Text, out evrakSira))
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER SET sip_OnaylayanKulNo='" + (frmTerminalGiris.kullaniciAdi ?? "").Replace("'", "''")
                    + "' where sip_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sip_evrakno_sira=" + evrakSira + " and sip_tip=" + tip + " and sip_cins=" + cins);

                MessageBox.Show("Sipariş Onaylanmıştır.");
            }
            else
            {
                MessageBox.Show("Siparişleri Sadece Supervisor yetkisi olan kullanıcı onaylayabilir.\nİşlem Yapılmadı.");
            }
        }

        /// <summary>
        /// Supervisors only. This sets sip_kapat_fl to 1 on every line of the document that matches
        /// the series, number, tip and cins.
        /// </summary>
        private void btnSiparisiKapat_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                int evrakSira;
                if (int.TryParse(txtEvrakSira.Text, out evrakSira))
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER SET sip_kapat_fl=1 where sip_evrakno_seri='"
                    + txtEvrakSeri.Text.Replace("'", "''") + "' and sip_evrakno_sira=" + evrakSira + " and sip_tip=" + tip + " and sip_cins=" + cins);

                MessageBox.Show("Sipariş Kapatılmıştır.");
            }
            else
            {
                MessageBox.Show("Siparişleri Sadece Supervisor yetkisi olan kullanıcı kapatabilir.\nİşlem Yapılmadı.");
            }
        }

        private void cmbBirim_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The close icon on the list tab ends the form in the same way as the one on the header
        /// tab.
        /// </summary>
        private void pictureBoxKapat2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
