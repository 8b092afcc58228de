/*
 * Runs a handheld-terminal screen that ships consignment stock against a customer order. It picks
 * or creates a document number, reads items by barcode, stock code, search or warehouse address,
 * and checks each line against the order balance, stock on hand, address stock and expiry before
 * saving it through the web service proxy `ws`. The public static fields carry the order, customer
 * and movement type in from outside and are read in Load, so they must hold values before the form
 * loads. Line entry runs from StokBilgileriniYukle, which fills the İşlem tab and the per-line
 * fields, into Ekle, which validates and saves, then resets through EvrakBaslangicDegerleri and
 * locks the header. Tab changes reload the saved lines and the order balance list and re-check the
 * document lock and age.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using WS.WSOtomasyon;

namespace WS
{
    public partial class frmTerminalKontrolluSevkKonsinye : Form
    {
        /// <summary>
        /// The gelen* statics describe the source order and customer and are read by Load, the tab
        /// handler and Ekle. Closed resets only gelenTip, gelenCins, ParcaliSevkiyatKodu and the
        /// two sth_evrakno fields, so every other static keeps its last value into the next
        /// instance of the form.
        /// </summary>
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        public static string gelenMusteriKodu = "";
        public static string gelenUnvan = "";
        public static string gelenPlasiyerKodu = "";
        public static string gelenProjeKodu = "";
        public static int islemYapilanDepoNo = 0;
        public static int gelenAdresNo = 0;

        /// <summary>
        /// Order type and kind, passed to the order queries (SiparisGetirSevkEdilmeyenler,
        /// SiparisStokKalanMiktar and their partial variants) as the order's own keys, kept apart
        /// from the movement type below.
        /// </summary>
        public static int gelen_sip_tip = 0;
        public static int gelen_sip_cins = 0;

        /// <summary>
        /// Movement type and kind of the consignment document; Load copies gelenTip and gelenCins
        /// into them, and every reload of the saved lines and every save uses these copies.
        /// </summary>
        public static int gelen_sth_tip = 0;
        public static int gelen_sth_cins = 0;

        /// <summary>
        /// -1 marks a value not yet given; Closed puts gelenTip and gelenCins back to -1.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        /// <summary>
        /// Order currency code; Ekle maps 0, 1 and 2 to TL, USD and EUR and any other value to TL.
        /// </summary>
        public static int gelenSipDovizCinsi = 0;

        /// <summary>
        /// Proxy used for every read and write of this form; Load points its Url at
        /// frmTerminalGiris.WebServisUrl after the connection test.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        /// <summary>
        /// String codes passed to the unique-label, address-placement and deletion calls.
        /// girisCikisTipi "C" switches on the exit-only checks in Ekle (parti-lot restriction,
        /// label depot, negative stock) and the fixed address in EvrakBaslangicDegerleri.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";

        /// <summary>
        /// When not empty, the order list and the remaining quantity are read through the
        /// partial-shipment variants of the web service calls.
        /// </summary>
        public static string ParcaliSevkiyatKodu = "";
        public static string KonsinyeEvrakTipi = "";
        /// <summary>
        /// Together with girisCikisTipi "C", makes EvrakBaslangicDegerleri fix the address to "SHA"
        /// and disable the address box.
        /// </summary>
        public static bool siparisToplama = false;

        /// <summary>
        /// State of the item last read by StokBilgileriniYukle: its detail-tracking mode, unit
        /// factor and whether it was found. Ekle refuses to save while stokBulundumu is false, and
        /// EvrakBaslangicDegerleri puts sto_detay_takip back to 0 and cevrim to 1.
        /// </summary>
        public int sto_detay_takip = 0;
        public float cevrim = 1;
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        /// <summary>
        /// One Guid per form instance, created in Load when empty and sent with every saved line
        /// and address record of this session.
        /// </summary>
        string MbtTakipNoAna = "";

        /// <summary>
        /// Unique-label state filled from the barcode row when UNIQUEETIKET is "1". Ekle uses it to
        /// block a label already read on the document, a label lying in another depot, and a
        /// quantity above what the label's address holds.
        /// </summary>
        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";
        string kutuMiktari = "1";

        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";
        /// <summary>
        /// Responsibility-centre code taken from the last row read by EvrakDetayYukleSiparis and
        /// saved as karmaKoli in Ekle, so the order list must have been loaded (Load does it)
        /// before a line is saved.
        /// </summary>
        string siparisSorumlulukMerkezi = "";
        /// <summary>
        /// When given, Load opens that fixed document instead of choosing a series and number, and
        /// hides the previous, new and next buttons.
        /// </summary>
        public static string sth_evrakno_seri = "";
        public static string sth_evrakno_sira = "";

        /// <summary>
        /// Unit coefficients of the current item: pay holds unit 1 as stored, pay2 to pay4 hold
        /// units 2 to 4 with their sign flipped. Ekle converts a quantity typed in unit N to unit 1
        /// with miktar * payN / pay; for example a unit 2 coefficient of -12 gives pay2 = 12, so 3
        /// in unit 2 becomes 36 when pay is 1.
        /// </summary>
        private double pay = 0;
        private double pay2 = 0;
        private double pay3 = 0;
        private double pay4 = 0;

        public frmTerminalKontrolluSevkKonsinye()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL string literal; for
        /// example O'NEIL becomes O''NEIL. Null gives an empty string.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            if (deger == null) return "";
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only digits, dots and a minus sign in first position, so the value can be placed
        /// unquoted in SQL as a number. For example "12,5" gives "125" and "-3-4" gives "-34",
        /// which is why the row deletion turns a comma into a dot before calling. Null gives an
        /// empty string.
        /// </summary>
        private static string SqlSayi(string deger)
        {
            if (deger == null) return "";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < deger.Length; i++)
            {
                char c = deger[i];
                if (char.IsDigit(c) || c == '.' || (c == '-' && i == 0))
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Tab indexes follow the designer order: 0 Fiş, 1 İşlem, 2 Liste, 3 Arama, 4 Kontrol, 5
        /// Adres. With no document number the user is sent back to the header tab and the number
        /// box.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                tabControl1.SelectedIndex = 0;
            }
            else
            {

                if (tabControl1.SelectedIndex == 1)
                {
                    txtBarkod.Focus();
                }
                // The Liste tab reloads the saved lines of the current document each time it
                // opens, so rows saved or deleted meanwhile show up.
                if (tabControl1.SelectedIndex == 2)
                {
                    EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
                }
                if (tabControl1.SelectedIndex == 3)
                {
                    txtStokKoduArama.Focus();
                }
                // The Kontrol tab reloads the order lines so delivered quantities reflect what was
                // just saved.
                if (tabControl1.SelectedIndex == 4)
                {
                    EvrakDetayYukleSiparis();
                }
                // Every tab but the header re-checks the lock and age of the document, which can
                // send the user back to tab 0.
                if (tabControl1.SelectedIndex > 0)
                {
                    EvrakKilitKontrolIslemleri();
                }
            }
        }
        /// <summary>
        /// Asks the service whether a movement row of this document carries the lock flag, building
        /// the WHERE clause from the type keys and the quoted series and number. When not locked,
        /// compares the day difference between today and the document date with the EVRAKGUNSAYISI
        /// parameter, an empty value read as 0; a limit of 0 or less turns the age check off. For
        /// example a limit of 7 rejects a document whose difference comes out as 10.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                int gecenFark = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                int icerikMaxGun = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(WS.Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));

                if (icerikMaxGun > 0 && gecenFark > icerikMaxGun)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + icerikMaxGun.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Closes at once when the service cannot be reached. Otherwise fills the header: depot
        /// label, session Guid, label-print permission, address entry by dynamic depot, series and
        /// number, and currency from the customer record. Then loads saved lines, order list, label
        /// types and printers; the saved lines come after the customer currency because
        /// EvrakDetayYukle overrides currency and date with those of existing rows.
        /// </summary>
        private void frmTerminalKontrolluSevkKonsinye_Load(object sender, EventArgs e)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            ws.Url = frmTerminalGiris.WebServisUrl;

            lblUnvan.Text = gelenUnvan;

            string depoAdi = WS.Terminal_Depolar.DepoAdiNe((islemYapilanDepoNo).ToString());
            lblDepoAciklamasi.Text = "Depo: " + (islemYapilanDepoNo).ToString() + "-" + depoAdi;

            // Starts on the "SEÇİNİZ" placeholder; Ekle rejects any line while index 0 is
            // selected.
            cmbDovizTİpi.SelectedIndex = 0;


            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = System.Guid.NewGuid().ToString();
            }
            // The label-print button is enabled only for users with the label-printing or
            // supervisor right.
            if (WS.Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || WS.Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }
            yeniEvrakmi = true;
            // Without dynamic depot the address box stays empty and disabled, and Ekle skips the
            // address checks.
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

            // From here on every reload and save of the document uses the sth copies of type and
            // kind.
            gelen_sth_tip = gelenTip;
            gelen_sth_cins = gelenCins;

            // Series choice when no fixed document was given: "." and "W" pass straight through.
            // Otherwise a configured EVRAKSERIONEK prefix plus the user name wins; without a
            // prefix, "M" plus the terminal number is used when
            // frmTerminalGiris.seriNoElterminalineGoremi is true, else the last series the service
            // reports for this depot and movement type.
            string EvrakSeri = "";
            if (sth_evrakno_seri == "")
            {
                if (gelenEvrakSeri == "." || gelenEvrakSeri == "W")
                {
                    EvrakSeri = gelenEvrakSeri;
                }
                else
                {
                    EvrakSeri = "";
                    if (frmTerminalGiris.seriNoElterminalineGoremi == true)
                    {

                        if (frmTerminalGiris.EVRAKSERIONEK != "")
                        {
                            EvrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                        }
                        else
                        {
                            EvrakSeri = "M" + frmTerminalGiris.terminalNo;
                        }
                    }
                    else
                    {
                        if (frmTerminalGiris.EVRAKSERIONEK != "")
                        {
                            EvrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                        }
                        else
                            EvrakSeri = ws.SonKonsinyeHarEvrakSeri((islemYapilanDepoNo).ToString(), gelenCins, gelenTip, gelenEvrakTip);
                    }
                }
            }
            else
                EvrakSeri = sth_evrakno_seri;

            txtEvrakSeri.Text = EvrakSeri;

            // The number comes from SonKonsinyeHarEvrakNo for the chosen series unless a fixed
            // number was given, which int.Parse reads and so must be a whole number.
            int EvrakNo = 0;
            if (sth_evrakno_sira == "")
                EvrakNo = ws.SonKonsinyeHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
            else
                EvrakNo = int.Parse(sth_evrakno_sira);

            txtEvrakSira.Text = EvrakNo.ToString();
            dtEvrakTarihi.Value = System.DateTime.Today;

            // cariDovizCinsi returns the customer's currency code as text; "0", "1" and "2" select
            // TL, USD and EUR, and anything else leaves the placeholder, which Ekle refuses.
            string tipi = "";

            tipi = ws.cariDovizCinsi(gelenMusteriKodu);

            if (tipi == "0")
            {
                cmbDovizTİpi.Text = "TL";
            }
            else if (tipi == "1")
            {
                cmbDovizTİpi.Text = "USD";
            }
            else if (tipi == "2")
            {
                cmbDovizTİpi.Text = "EUR";
            }
            else
            {
                cmbDovizTİpi.SelectedIndex = 0;
            }
            // Loads with gelenTip and gelenCins, which equal the sth copies set above.
            EvrakDetayYukle(gelenTip, gelenCins);

            if (sth_evrakno_seri != "")
            {
                btnFisNoGeri.Visible = false;
                btnYeniFis.Visible = false;
                btnFisNoIleri.Visible = false;
            }

            EvrakDetayYukleSiparis();
            EtiketTipleri();
            Yazicilar();
            btnYeniFis.Focus();
        }

        /// <summary>
        /// Re-enables the header fields for a new document and resets the currency to the
        /// placeholder, so a currency must be picked again before Ekle accepts a line.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDovizTİpi.SelectedIndex = 0;
            cmbDovizTİpi.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;

        }
        /// <summary>
        /// Freezes series, number, date and currency once a document has lines, setting the date to
        /// the one given.
        /// </summary>
        private void EvrakUstBilgiKilitle(DateTime sayimTarihi, int tipi, int cinsi)
        {
            dtEvrakTarihi.Value = sayimTarihi;
            cmbDovizTİpi.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;

        }
        /// <summary>
        /// Fills the Liste tab from KonsinyeHarGetir for the series and number in the header.
        /// Subitem order is read back by position in lvListeUstBilgi_SelectedIndexChanged: 0 record
        /// no, 1 stock code, 2 name, 3 quantity, 4 parti, 5 lot, 6 line no, 7 order record no, 8
        /// Guid. Each row locks the header with its own date, so afterwards the date shows the last
        /// row's date, or today when there are no rows.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();

            ds = ws.KonsinyeHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);

            DataTable dt = ds.Tables[0];

            lvListeUstBilgiEvrak.Items.Clear();
            DateTime dtTarih = System.DateTime.Today;
            // "-1" means no row was read, and only then is the currency combo left as it was.
            // Otherwise the last row's code picks index 1, 2 or 3 for "0", "1" or "2", and the
            // placeholder for any other value.
            string doviz = "-1";
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        doviz = dr["kons_har_doviz_cinsi"].ToString();
                        ListViewItem lvItem = new ListViewItem(dr["kon_RECno"].ToString());
                        lvItem.SubItems.Add(dr["kon_stok_kod"].ToString());
                        lvItem.SubItems.Add(dr["sto_isim"].ToString());
                        dtTarih = DateTime.Parse(dr["kon_tarih"].ToString());

                        this.EvrakUstBilgiKilitle(dtTarih, gelen_sth_tip, gelen_sth_cins);

                        lvItem.SubItems.Add(dr["kon_miktar"].ToString());
                        lvItem.SubItems.Add(dr["kons_parti_kodu"].ToString());
                        lvItem.SubItems.Add(dr["kons_lot_no"].ToString());
                        lvItem.SubItems.Add(dr["kon_satirno"].ToString());

                        lvItem.SubItems.Add(dr["kon_sip_recid_recno"].ToString());
                        lvItem.SubItems.Add(dr["kon_Guid"].ToString());
                        lvListeUstBilgiEvrak.Items.Add(lvItem);
                    }
                }
            }
            dtEvrakTarihi.Value = dtTarih;
            if (doviz != "-1")
            {
                if (doviz == "0")
                    cmbDovizTİpi.SelectedIndex = 1;
                else if (doviz == "1")
                    cmbDovizTİpi.SelectedIndex = 2;
                else if (doviz == "2")
                    cmbDovizTİpi.SelectedIndex = 3;
                else
                    cmbDovizTİpi.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills the Kontrol tab with the order lines not yet shipped, through the partial-shipment
        /// call when ParcaliSevkiyatKodu is set. Each row overwrites siparisSorumlulukMerkezi, so
        /// the last row's value is the one saved later. Subitem 1 holds the stock code that
        /// lvListeUstBilgiKontrol_SelectedIndexChanged reads.
        /// </summary>
        private void EvrakDetayYukleSiparis()
        {
            DataSet ds = new DataSet();
            if (ParcaliSevkiyatKodu == "")
            {
                ds = ws.SiparisGetirSevkEdilmeyenler(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins);
            }
            else
            {
                ds = ws.SiparisGetirSevkEdilmeyenlerParcali(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, ParcaliSevkiyatKodu);
            }
            DataTable dt = ds.Tables[0];

            lvListeUstBilgiKontrol.Items.Clear();
            string depoNo = "";
            DateTime dtTarih = System.DateTime.Today;
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {

                        ListViewItem lvItem = new ListViewItem(dr["sip_RECno"].ToString());
                        siparisSorumlulukMerkezi = dr["sip_cari_sormerk"].ToString();
                        lvItem.SubItems.Add(dr["sip_stok_kod"].ToString());
                        lvItem.SubItems.Add(dr["sto_isim"].ToString());
                        depoNo = dr["sip_depono"].ToString();
                        // Quantities stored in unit 1 are shown in the order's own unit: the
                        // item's coefficient for that unit is read, made positive, and divides the
                        // quantity. For example sip_miktar 24 with sto_birim2_katsayi -12 shows 2.
                        if (dr["sip_birim_pntr"].ToString() != "1")
                        {
                            string katsayiKolonBul = "sto_birim" + dr["sip_birim_pntr"].ToString() + "_katsayi";
                            double katsayi = double.Parse(ws.stokKolonOku(dr["sip_stok_kod"].ToString(), katsayiKolonBul));
                            if (katsayi < 0)
                                katsayi = -1 * katsayi;

                            double sipMiktari = double.Parse(dr["sip_miktar"].ToString()) / katsayi;
                            lvItem.SubItems.Add(sipMiktari.ToString());
                        }
                        else
                        {
                            lvItem.SubItems.Add(dr["sip_miktar"].ToString());
                        }
                        lvItem.SubItems.Add(dr["sip_satirno"].ToString());
                        lvItem.SubItems.Add(dr["sip_teslim_miktar"].ToString());
                        lvListeUstBilgiKontrol.Items.Add(lvItem);
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the on-screen input panel; pictureKlavye and pictureKlavye2 both use this
        /// handler.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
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
        /// Steps to the previous document number and loads its lines; a result below zero becomes
        /// 1, so 0 gives -1 and then 1. Marks the document as existing.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int fisNo = 0;
            fisNo = int.Parse(txtEvrakSira.Text);
            fisNo--;
            if (fisNo < 0)
                fisNo = 1;

            txtEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Asks the service for the next free waybill number for this series and movement type,
        /// then unlocks the header so a fresh document can be set up.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            string evrakNo = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
            txtEvrakSira.Text = evrakNo.ToString();

            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps to the next number with no upper bound and loads its lines; an unused number shows
        /// an empty list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int fisNo = 0;
            fisNo = int.Parse(txtEvrakSira.Text);
            fisNo++;

            txtEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Keeps focus in the box while it is empty; otherwise reloads that document's lines, which
        /// also locks the header when it has any.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {

            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
        }

        #region ÜRÜN ARAMA VE EKLEME/SİLME ISLEMLERI
        /// <summary>
        /// Enter needs a series first, then looks the barcode up; an empty box keeps focus.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                    tabControl1.SelectedIndex = 0;
                    return;
                }
                if (txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                    return;
                }
                else
                {
                    txtBarkod.Focus();
                    return;
                }

            }
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                    return;
                }
                else
                {
                    txtStokKodu.Focus();
                    return;
                }

            }
        }

        /// <summary>
        /// Resolves what was scanned or typed into the line fields. Semicolon text carries its own
        /// fields: four parts are stock;parti;lot;quantity, five parts are
        /// stock;parti;expiry;serial;quantity and end here with lot 1. Otherwise the code is looked
        /// up as a barcode or stock code, scale labels are split into product and weight, unit list
        /// and factor are set, the order balance is shown, and focus or further steps follow the
        /// item's tracking mode.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (WS.Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            string sKodu = StokKoduYadaBarkodu;
            bool plotBulundu = false;
            double gelenplotMiktari = 0;

            if (sKodu.Contains(";") == true)
            {
                if (sKodu.Split(';').Length == 4)
                {
                    string[] tek = sKodu.Split(';');
                    string SKodu = tek[0];
                    txtStokAdi.Text = ws.stokAdiNe(SKodu);
                    string PartiKodu = tek[1].ToUpper();
                    string LotNo = tek[2];
                    string amKapOradan = tek[3];

                    stokBulundumu = true;
                    txtStokKodu.Text = SKodu;

                    txtPartiKodu.Text = PartiKodu;
                    txtLotNo.Text = LotNo;
                    txtMiktar.Text = amKapOradan;

                    cevrim = 1;
                    sto_detay_takip = 2;


                    // The parti-lot card and barcode are written only when no card exists yet;
                    // int.Parse needs the lot part to be a whole number.
                    if (ws.partiLotKartiVarmiStokKoduKontrol(SKodu, PartiKodu, int.Parse(LotNo)) == false)
                    {
                        ws.partiLotKaydet(SKodu, PartiKodu, int.Parse(LotNo));
                        ws.barkodKaydet(sKodu, SKodu, PartiKodu, LotNo);
                    }
                }

                if (sKodu.Split(';').Length == 5)
                {
                    string[] tek = sKodu.Split(';');
                    string SKodu = tek[0];
                    txtStokAdi.Text = ws.stokAdiNe(SKodu);
                    string PartiKodu = tek[1].ToUpper();
                    string SKT = tek[2];
                    string SeriNumarasi = tek[3];
                    string amKapOradan = tek[4];

                    stokBulundumu = true;
                    txtStokKodu.Text = SKodu;

                    txtPartiKodu.Text = PartiKodu;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = amKapOradan;

                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();

                    return;
                }

                // For four-part input and other semicolon text the tracking mode is read from
                // STOKLAR; modes "0" and "3" clear and disable parti and lot.
                string detayTkibi = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + SqlMetni(txtStokKodu.Text) + "'");

                if (detayTkibi == "0" || detayTkibi == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }
            // Tipi is "BARKOD" or "STOKKODU" from the key handlers; the lookup below runs for
            // both, including after the four-part branch.
            if (Tipi != "")
            {
                stokBulundumu = false;
                bool teraziEtiketi = false;
                double teraziiAmiktari = 0;
                string teraziUrunKodu= "";

                // A scale label must match a configured scale pattern, the feature must be on at
                // login, and the text must be 13 characters: the first 7 are the product code,
                // looked up as a barcode, and the next 5 the weight in thousandths. For example
                // "1234567012505" gives product "1234567" and 01250 / 1000 = 1.25.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) == true && frmTerminalGiris.teraziBarkoduUygulamasiVarmi==true)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {

                        teraziEtiketi = true;
                        teraziUrunKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        teraziiAmiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5))/1000;
                        txtMiktar.Text = String.Format("{0:###.###}", teraziiAmiktari);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = teraziUrunKodu;
                    }
                }
                    

                DataSet ds = new DataSet();
                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }

                // The service returns the row in a table named after the lookup kind; only the
                // first row is used.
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
                        txtBarkod.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.LightGreen;
                    }
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        // For a unique label the box quantity, the depot and address holding it,
                        // the quantity at that address and the pallet number come from the row,
                        // and focus goes to the address.
                        if (dr["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = dr["ETIKETBARKODU"].ToString();
                            kutuMiktari = dr["KUTUMIKTARI"].ToString();
                            etiketDepoNo = dr["DEPONO"].ToString();
                            etiketAdresKodu = dr["ADRESKODU"].ToString();
                            etiketAdrestekiMiktar = dr["ADRESTEKIMIKTAR"].ToString();
                            txtKoliNo.Text = dr["PALETNO"].ToString();
                            txtMiktar.Text = kutuMiktari;
                            txtAdresKodu.Focus();
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            kutuMiktari = "1";
                            uniqueEtiketBarkodu = "";
                            etiketDepoNo = "";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";

                            txtMiktar.Enabled = true;
                            uniqueEtiketMi = false;
                        }
                        // A unique label locks stock code, parti and lot; the service is asked
                        // where else the label sits in this depot, "-1" meaning nowhere else.
                        if (uniqueEtiketMi == true)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            string[] adresSonuc;
                            adresSonuc = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, (islemYapilanDepoNo).ToString());
                            if (adresSonuc[0] != "-1")
                            {
                                MessageBox.Show("Ürün " + adresSonuc[0] + " Farklı Adreste Bulunmaktadir.");
                                txtMiktar.Enabled = true;
                            }
                            else
                                txtMiktar.Enabled = true;
                        }
                        else
                        {
                            txtStokKodu.Enabled = true;
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtMiktar.Enabled = true;
                        }

                        // A label already read on this document resets the line and stops here,
                        // before the fields below are filled from the row.
                        if (uniqueEtiketMi == true)
                        {
                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, (islemYapilanDepoNo).ToString(), "") == true)
                            {
                                MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                EvrakBaslangicDegerleri();
                                txtBarkod.Focus();
                                return;
                            }
                        }

                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();

                        // pay2 to pay4 are negated, and a unit is listed only when its coefficient
                        // is non-zero; unit 1 is always listed, as "ADET" when it has no name. The
                        // combo order is what Ekle's index-based conversion relies on.
                        pay = double.Parse(dr["sto_birim1_katsayi"].ToString());
                        pay2 = -1 * double.Parse(dr["sto_birim2_katsayi"].ToString());
                        pay3 = -1 * double.Parse(dr["sto_birim3_katsayi"].ToString());
                        pay4 = -1 * double.Parse(dr["sto_birim4_katsayi"].ToString());

                        cmbBirim.Items.Clear();
                        if (dr["sto_birim1_ad"].ToString() == "")
                        {
                            cmbBirim.Items.Add("ADET");
                        }
                        else
                        {
                            cmbBirim.Items.Add(dr["sto_birim1_ad"].ToString());
                        }
                        if (pay2 != 0)
                        {
                            cmbBirim.Items.Add(dr["sto_birim2_ad"].ToString());
                        }
                        if (pay3 != 0)
                        {
                            cmbBirim.Items.Add(dr["sto_birim3_ad"].ToString());
                        }
                        if (pay4 != 0)
                        {
                            cmbBirim.Items.Add(dr["sto_birim4_ad"].ToString());
                        }
                        cmbBirim.SelectedIndex = 0;

                        // The factor in txtCevrim is unit 1's coefficient times that of the
                        // barcode's unit (bar_birimpntr); a zero then becomes 1 and the sign is
                        // dropped. For example unit 1 coefficient 1 and unit 2 coefficient -12
                        // give -12, stored in cevrim as 12.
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
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString())).ToString();
                        }


                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";

                        cevrim = float.Parse(txtCevrim.Text);

                        cevrim = cevrim < 0 ? cevrim * -1 : cevrim;
                        sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());
                        string[] ssonuc;
                        // Remaining order quantity comes back as text; a dot is turned into a
                        // comma before double.Parse, so the parse expects a culture with comma
                        // decimals. A balance of 0 or less only warns here; Ekle enforces it.
                        ssonuc = ws.SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());

                        double kalanMiktar = double.Parse(ssonuc[0].Replace(".", ","));

                        if (kalanMiktar <= 0)
                        {
                            MessageBox.Show("Bu Üründen Sevk edebileceğiniz miktar bulunmamaktadır.");
                        }
                        lblKalan.Text = "Kalan:" + kalanMiktar.ToString();

                        // Tracking mode picks the next field: "0" goes to quantity, "1" opens
                        // parti only, "2" opens parti and lot. For a barcode that carries a parti
                        // (and lot), they are filled and focus goes straight to quantity.
                        if (dr["sto_detay_takip"].ToString() == "0")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (dr["sto_detay_takip"].ToString() == "1")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
                            if (plotBulundu == true)
                            {
                                txtMiktar.Text = gelenplotMiktari.ToString();
                            }

                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                        }
                        else if (dr["sto_detay_takip"].ToString() == "2")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            if (plotBulundu == true)
                            {
                                txtMiktar.Text = gelenplotMiktari.ToString();
                            }

                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                    txtLotNo.Text = dr["bar_lotno"].ToString();
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                        }
                        else if (dr["sto_detay_takip"].ToString() == "3")
                        {
                            // Mode "3" handles serial-numbered items and saves at once through
                            // Ekle. With a product recipe, the barcode itself becomes one serial
                            // at the current address with quantity 1; without one, the bulk serial
                            // form opens, capped at the remaining order quantity, and its count
                            // becomes the quantity.
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text) == true)
                            {
                                WS.Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                WS.Terminal_SeriListesi ter = new WS.Terminal_SeriListesi();
                                ter.seriNumarasi = txtBarkod.Text;
                                ter.adresKodu = txtAdresKodu.Text;
                                WS.Terminal_SeriListesi.okutulanSeriler.Add(ter);
                                WS.Terminal_SeriListesi.okutulanMiktar = 1;
                                Ekle();

                            }
                            else
                            {
                                WS.frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                WS.frmTerminalSeriTopluGirisi.islemYapilanDepoNo = (islemYapilanDepoNo).ToString();
                                WS.frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                WS.frmTerminalSeriTopluGirisi.maksimumMiktar = kalanMiktar;
                                WS.frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                WS.frmTerminalSeriTopluGirisi frm = new WS.frmTerminalSeriTopluGirisi();
                                frm.ShowDialog();
                                txtMiktar.Text = WS.Terminal_SeriListesi.okutulanMiktar.ToString();

                                Ekle();
                            }

                            return;

                        }
                        else
                        {
                            // Any other tracking mode is refused with a message.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                            return;
                        }
                        return;
                    }
                }
                else
                {
                    // Not found: all line fields reset, and the searched box turns red with its
                    // text selected for a rescan.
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
        /// Clears the per-line state and fields after a save, a failed lookup or a cancelled serial
        /// entry, leaving the header as it is. The address defaults to the depot number when
        /// varsayilanAdresDepoNoOlsun is set, and to a fixed, disabled "SHA" for order picking on
        /// exit documents.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;

            uniqueEtiketMi = false;
            uniqueEtiketBarkodu = "";
            kutuMiktari = "1";

            etiketDepoNo = "0";
            etiketAdresKodu = "";
            etiketAdrestekiMiktar = "0";
            cmbBirim.Items.Clear();
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtKoliNo.Text = "1";
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = (islemYapilanDepoNo).ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";

            if (siparisToplama == true && girisCikisTipi == "C")
            {
                txtAdresKodu.Text = "SHA";
                txtAdresKodu.Enabled = false;
            }
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Validates the current line and saves it as a consignment movement with its order link,
        /// prices and tax, then records address placement. Checks run in order and a failure marks
        /// the field red, focuses it and stops: connection, currency, quantity, series and number,
        /// item found, address, tracking fields, serials, unique label, parti-lot restriction,
        /// label depot and quantity, stock on hand, order balance and expiry.
        /// </summary>
        private void Ekle()
        {
            if (WS.Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // Index 0 is the "SEÇİNİZ" placeholder, so a currency must be chosen before any line
            // is saved.
            if (cmbDovizTİpi.SelectedIndex == 0)
            {
                cmbDovizTİpi.BackColor = Color.Red;
                tabControl1.SelectedIndex = 0;
                cmbDovizTİpi.Focus();
                return;
            }

            cmbDovizTİpi.BackColor = Color.White;


            // An empty box count is treated as 1.
            if (txtKoliNo.Text == "")
            {
                txtKoliNo.Text = "1";
            }


            if (txtMiktar.Text != "")
            {
                if (double.Parse(txtMiktar.Text) <= 0)
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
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

            // With dynamic depot on, every item except a serial one needs an address that exists
            // in this depot; "X" in either case skips the existence check.
            if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                if (txtAdresKodu.Text.ToUpper() != "X")
                {
                    if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                }
                txtAdresKodu.BackColor = Color.LightGreen;
            }

            // Quantity must be present, above 0 and at most 99999999; the failing branches fall
            // through to the end of the method without saving.
            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else
            {
                if (double.Parse(txtMiktar.Text) <= 0)
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else
                {
                    if (double.Parse(txtMiktar.Text) > 99999999)
                    {
                        txtMiktar.BackColor = Color.Red;
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else
                    {
                        txtMiktar.BackColor = Color.LightGreen;

                        // Parti tracking needs a parti code; parti-lot tracking also needs a lot
                        // and an existing card for stock, parti and lot.
                        if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                        {
                            if (txtPartiKodu.Text == "")
                            {
                                txtPartiKodu.BackColor = Color.Red;
                                txtPartiKodu.Focus();
                                return;
                            }

                            txtPartiKodu.BackColor = Color.LightGreen;
                        }
                        else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                        {
                            if (txtPartiKodu.Text == "")
                            {
                                txtPartiKodu.BackColor = Color.Red;
                                txtPartiKodu.Focus();
                                return;
                            }
                            if (txtLotNo.Text == "")
                            {
                                txtLotNo.BackColor = Color.Red;
                                txtLotNo.Focus();
                                return;
                            }

                            if (ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)) == false)
                            {
                                txtPartiKodu.BackColor = Color.Red;
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                                return;
                            }

                            txtPartiKodu.BackColor = Color.LightGreen;
                            txtLotNo.BackColor = Color.LightGreen;
                        }
                        else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                        {
                            // For serial items the bulk serial form opens while no serial is
                            // listed, until it returns a non-zero count or the user confirms
                            // giving up, which resets the line.
                            while (true)
                            {
                                if (WS.Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                {
                                    WS.frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                    WS.frmTerminalSeriTopluGirisi frm = new WS.frmTerminalSeriTopluGirisi();
                                    frm.ShowDialog();
                                }

                                if (WS.Terminal_SeriListesi.okutulanMiktar != 0)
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

                        // A unique label needs a production record and must not already be on this
                        // document at this address.
                        if (uniqueEtiketMi == true)
                        {

                            if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                            {
                                MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                                return;
                            }

                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, (islemYapilanDepoNo).ToString(), txtAdresKodu.Text) == true)
                            {
                                MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                return;
                            }
                        }

                        string stokKodu = "";
                        string partiKodu = "";
                        string lotNo = "";
                        string barkod = "";
                        string adresKodu = "";
                        int lot = 0;
                        int fisNo = 0;
                        double miktar = 0;

                        stokKodu = txtStokKodu.Text;
                        partiKodu = txtPartiKodu.Text;
                        lotNo = "";
                        barkod = txtBarkod.Text;
                        adresKodu = txtAdresKodu.Text;
                        miktar = double.Parse(txtMiktar.Text);

                        #region CEVRIM KONTROL

                        // Index 0 is unit 1 and needs no conversion; indexes 1 to 3 use pay2 to
                        // pay4 as described on those fields.
                        if (cmbBirim.SelectedIndex > 0)
                        {
                            if (cmbBirim.SelectedIndex == 1)
                            {
                                miktar = miktar * pay2 / pay;
                            }
                            else if (cmbBirim.SelectedIndex == 2)
                            {
                                miktar = miktar * pay3 / pay;
                            }
                            else if (cmbBirim.SelectedIndex == 3)
                            {
                                miktar = miktar * pay4 / pay;
                            }
                        }
                        #endregion


                        // An empty lot box leaves lot 0.
                        if (txtLotNo.Text != "")
                        {
                            lot = int.Parse(txtLotNo.Text);
                        }

                        // On exits, a restriction on this parti and lot at the address blocks the
                        // line.
                        if (partiKodu != "")
                        {
                            if (girisCikisTipi == "C")
                            {
                                if (ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli((islemYapilanDepoNo).ToString(), txtAdresKodu.Text, stokKodu, partiKodu, lot.ToString()) == true)
                                {
                                    MessageBox.Show("Bu Partilotta KISITLAMA bulunmaktadır.\nSevkiyatı Yapılamaz.");
                                    txtBarkod.SelectAll();
                                    txtBarkod.Focus();
                                    return;
                                }
                            }
                        }

                        // On exits with dynamic depot, a unique label must lie in the working
                        // depot and the quantity may not exceed what its address holds; for
                        // example 10 at the address rejects 12.
                        if (uniqueEtiketMi == true && girisCikisTipi == "C" && frmTerminalGiris.dinamikDepoAktif == true)
                        {
                            if (islemYapilanDepoNo.ToString() != etiketDepoNo)
                            {
                                MessageBox.Show("Okutulan Etiket Seçili Depoda Bulunmamaktadır.\nEtiketin bulundugu Depo:" + etiketDepoNo + " Adres:" + etiketAdresKodu);
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                                return;
                            }


                            double etiketinAdresteKiMiktari = double.Parse(etiketAdrestekiMiktar.Replace(".", ","));

                            if (miktar > etiketinAdresteKiMiktari)
                            {
                                MessageBox.Show("Kaynak Adreste: " + etiketinAdresteKiMiktari + " kadar bulunmaktadır.");
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                                return;
                            }
                        }


                        // With dynamic depot on, NEGATIFIZINDEPO empty for this depot and an exit
                        // document, stock may not go below zero. Untracked items are checked
                        // against depot stock and, unless the address is "X", against address
                        // stock; parti and parti-lot items against the parti-lot stock and its
                        // address; others against depot stock only.
                        if (frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", (islemYapilanDepoNo).ToString()) == "" && girisCikisTipi == "C")
                        {

                            double depodakiMiktar = 0;
                            double depodakiPartiLotMiktar = 0;

                            if (sto_detay_takip == 0)
                            {
                                depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                if (txtAdresKodu.Text.ToUpper() != "X")
                                {
                                    if (miktar > depodakiMiktar)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + (islemYapilanDepoNo).ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                        return;
                                    }

                                    double AdrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", (islemYapilanDepoNo).ToString(), txtAdresKodu.Text);


                                    if (miktar > AdrestekiMiktar)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + (txtAdresKodu.Text) + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                            }
                            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                            {
                                depodakiPartiLotMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, lot);
                                if (miktar > depodakiPartiLotMiktar)
                                {
                                    MessageBox.Show("İşlem Yaptığınız " + (islemYapilanDepoNo).ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                    return;
                                }


                                double AdrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, lot, "", (islemYapilanDepoNo).ToString(), txtAdresKodu.Text);
                                if (miktar > AdrestekiMiktar)
                                {
                                    MessageBox.Show("İşlem Yaptığınız " + (txtAdresKodu.Text) + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                    return;
                                }
                            }
                            else
                            {
                                depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                if (miktar > depodakiMiktar)
                                {
                                    MessageBox.Show("İşlem Yaptığınız " + (islemYapilanDepoNo).ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                    return;
                                }
                            }
                        }

                        // The order balance decides: below 0 means the item is not on the order
                        // and exactly 0 means fully shipped, both resetting the line. Above that,
                        // the quantity may exceed the balance by up to 0.1, so a balance of 5
                        // accepts 5.05 and rejects 5.2. ssonuc[1] is used below as the order line
                        // reference.
                        string[] ssonuc;
                        if (ParcaliSevkiyatKodu != "")
                        {
                            ssonuc = ws.SiparisStokKalanMiktarParcali(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), ParcaliSevkiyatKodu);
                        }
                        else
                        {
                            ssonuc = ws.SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                        }
                        if (double.Parse(ssonuc[0].Replace(".", ",")) < 0)
                        {
                            MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                            EvrakBaslangicDegerleri();
                            return;
                        }

                        if (double.Parse(ssonuc[0].Replace(".", ",")) <= 0)
                        {
                            MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                            EvrakBaslangicDegerleri();
                            return;
                        }

                        if (miktar > double.Parse(ssonuc[0].Replace(".", ",")) + 0.1)
                        {
                            MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nKalan Miktar:" + ssonuc[0].ToString());
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                            return;
                        }
                        // When the depot's SKTDEPO parameter is "EVET", the item's warning day
                        // count is loaded into frmTerminalGiris.sktUyariGunSayisi, otherwise
                        // zeroed; a non-zero count asks SKTGunSayisi whether this parti and lot is
                        // within that many days of expiry.
                        bool SKTUyariVarmi = false;
                        if (ws.parametreDegerOku("SKTDEPO", (islemYapilanDepoNo).ToString()) == "EVET")
                        {
                            SKTUyariVarmi = true;
                            frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(stokKodu).ToString());
                        }
                        else
                        {
                            frmTerminalGiris.sktUyariGunSayisi = 0;
                        }



                        bool SktKontrolu = false;
                        if (frmTerminalGiris.sktUyariGunSayisi != 0 || frmTerminalGiris.sktUyariGunSayisi > 0)
                        {
                            SktKontrolu = ws.SKTGunSayisi(stokKodu, partiKodu, lot, frmTerminalGiris.sktUyariGunSayisi);

                        }


                        // When the expiry check returns true only the warning is shown and nothing
                        // is saved; the line stays filled for the user to change.
                        if (SktKontrolu == true)
                        {
                            MessageBox.Show("DİKKAT!!!. Sevk etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
                        }
                        else
                        {
                            fisNo = int.Parse(txtEvrakSira.Text);

                            string evrakH = txtEvrakSeri.Text + txtEvrakSira.Text;

                            // KonsinyeEvrakSatirNo gives the line number for the new row of this
                            // document.
                            int kHareketNO = ws.KonsinyeEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, fisNo, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip, gelenNormalIade);
                            string plasiyerKodu = gelenPlasiyerKodu;
                            string cariKodu = gelenMusteriKodu;
                            double fiyat = 0;
                            double fiyat_doviz = fiyat * miktar;
                            double siparisSkonto1 = 0, siparisSkonto2 = 0, siparisSkonto3 = 0, siparisSkonto4 = 0, siparisSkonto5 = 0, siparisSkonto6 = 0;
                            double secilenSkontoYuzde = 0, secilenSkontoTutariKusurat1 = 0;
                            double secilenSkontoYuzde2 = 0, secilenSkontoTutariKusurat2 = 0;
                            double secilenSkontoYuzde3 = 0, secilenSkontoTutariKusurat3 = 0;
                            double secilenSkontoYuzde4 = 0, secilenSkontoTutariKusurat4 = 0;
                            double secilenSkontoYuzde5 = 0, secilenSkontoTutariKusurat5 = 0;
                            double secilenSkontoYuzde6 = 0, secilenSkontoTutariKusurat6 = 0;
                            double KdvYuzde = 0, KdvTutarı = 0;
                            string uyariMesaji = "";
                            string stokSeriMesaji = "";
                            double irs_doviz_kuru = gelenSipDovizCinsi;
                            string tes_doviz_cinsi = gelenSipDovizCinsi.ToString();
                            string karmaKoli = siparisSorumlulukMerkezi;
                            if (SktKontrolu == true)
                            {
                                uyariMesaji = "Dikkat SKT:" + frmTerminalGiris.sktUyariGunSayisi + " gün altındadır.";
                            }
                            int siparisfl = 1;
                            string gonderiNo = ssonuc[1].ToString();
                            string MbtTakipNo = "0";
                            string MbtTakipNo2 = System.Guid.NewGuid().ToString();

                            #region SIPARIS SATIRI


                            double[] sonuc;

                            // Price and discounts come from the order line gonderiNo, read by
                            // position: 1 order quantity, 3 unit price, 4 discount total, 5 to 10
                            // the six discounts, 12 tax rate, 13 order currency code, 14 a flag
                            // passed on as siparisfl.
                            sonuc = ws.siparisSatirBilgileri(gonderiNo);
                            fiyat = sonuc[3];

                            double siparisMiktari = sonuc[1];
                            fiyat_doviz = fiyat * miktar;

                            double secilenSkontoToplam = sonuc[4];

                            siparisSkonto1 = sonuc[5];
                            siparisSkonto2 = sonuc[6];
                            siparisSkonto3 = sonuc[7];
                            siparisSkonto4 = sonuc[8];
                            siparisSkonto5 = sonuc[9];
                            siparisSkonto6 = sonuc[10];

                            KdvYuzde = sonuc[12];
                            irs_doviz_kuru = gelenSipDovizCinsi;

                            if (irs_doviz_kuru == 0)
                            {
                                tes_doviz_cinsi = "TL";
                            }
                            else if (irs_doviz_kuru == 1)
                            {
                                tes_doviz_cinsi = "USD";
                            }
                            else if (irs_doviz_kuru == 2)
                            {
                                tes_doviz_cinsi = "EUR";
                            }
                            else
                            {
                                tes_doviz_cinsi = "TL";
                            }
                            // The order's currency code maps to a name. When it differs from the
                            // header currency, the rate for that code on the document date is
                            // fetched and every amount sent is multiplied by it; for example price
                            // 10 at rate 30 sends 300. With equal currencies the rate stays 1.
                            string evrakDovizcisi = "TL";
                            int sonucSayi = int.Parse(sonuc[13].ToString());

                            if (sonucSayi == 0)
                            {
                                evrakDovizcisi = "TL";
                            }
                            else if (sonucSayi == 1)
                            {
                                evrakDovizcisi = "USD";
                            }

                            else if (sonucSayi == 2)
                            {
                                evrakDovizcisi = "EUR";
                            }

                            else
                            {
                                evrakDovizcisi = "TL";
                            }


                            string evrakDovizCinsi = cmbDovizTİpi.Text;
                            double dovizKuru = 1;
                            if (evrakDovizCinsi != evrakDovizcisi)
                            {
                                dovizKuru = ws.fn_KurBul(dtEvrakTarihi.Value, sonucSayi.ToString(), "2");
                            }

                            siparisfl = int.Parse(sonuc[14].ToString());
                            // Each discount is pro-rated by quantity: discount / order quantity *
                            // shipped quantity, so 50 on an order of 10 with 4 shipped gives 20.
                            // The percentages divide each discount by what remains of the total
                            // after the earlier ones.
                            if (siparisSkonto1 > 0)
                            {
                                secilenSkontoYuzde = (siparisSkonto1 / secilenSkontoToplam) * 100;
                                secilenSkontoTutariKusurat1 = (siparisSkonto1 / siparisMiktari) * miktar;
                            }

                            if (siparisSkonto2 > 0)
                            {
                                secilenSkontoYuzde2 = (siparisSkonto2 / (secilenSkontoToplam - siparisSkonto1)) * 100;
                                secilenSkontoTutariKusurat2 = (siparisSkonto2 / siparisMiktari) * miktar;
                            }

                            if (siparisSkonto3 > 0)
                            {
                                secilenSkontoYuzde3 = (siparisSkonto3 / (secilenSkontoToplam - siparisSkonto1 - siparisSkonto2)) * 100;
                                secilenSkontoTutariKusurat3 = (siparisSkonto3 / siparisMiktari) * miktar;
                            }
                            if (siparisSkonto4 > 0)
                            {
                                secilenSkontoYuzde4 = (siparisSkonto4 / (secilenSkontoToplam - siparisSkonto1 - siparisSkonto2 - siparisSkonto3)) * 100;
                                secilenSkontoTutariKusurat4 = (siparisSkonto4 / siparisMiktari) * miktar;
                            }
                            if (siparisSkonto5 > 0)
                            {
                                secilenSkontoYuzde5 = (siparisSkonto5 / (secilenSkontoToplam - siparisSkonto1 - siparisSkonto2 - siparisSkonto3 - siparisSkonto4)) * 100;
                                secilenSkontoTutariKusurat5 = (siparisSkonto5 / siparisMiktari) * miktar;
                            }
                            if (siparisSkonto6 > 0)
                            {
                                secilenSkontoYuzde6 = (siparisSkonto6 / (secilenSkontoToplam - siparisSkonto1 - siparisSkonto2 - siparisSkonto3 - siparisSkonto4 - siparisSkonto5)) * 100;
                                secilenSkontoTutariKusurat6 = (siparisSkonto6 / siparisMiktari) * miktar;
                            }

                            // Tax is the rate applied to the line amount less all pro-rated
                            // discounts; for example price 10 for 4 units is 40, less 20 leaves
                            // 20, and 18 percent gives 3.6.
                            KdvTutarı = (KdvYuzde * (fiyat_doviz - secilenSkontoTutariKusurat1 - secilenSkontoTutariKusurat2 - secilenSkontoTutariKusurat3 - secilenSkontoTutariKusurat4 - secilenSkontoTutariKusurat5 - secilenSkontoTutariKusurat6) / 100);
                            #endregion

                            string[] sonuc2;

                            // Saves the consignment line with its order link; sonuc2[1] equal to
                            // "-1" is treated below as a failed save, and sonuc2[0] and sonuc2[1]
                            // go into the address and serial records.
                            sonuc2 = ws.KonsinyeKaydetIrsaliyeVeDAT(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, fisNo, dtEvrakTarihi.Value, evrakH, kHareketNO, dtEvrakTarihi.Value,
                           plasiyerKodu, cariKodu, stokKodu, fiyat * dovizKuru, miktar, 1, fiyat_doviz * dovizKuru, secilenSkontoTutariKusurat1 * dovizKuru, secilenSkontoTutariKusurat2 * dovizKuru, secilenSkontoTutariKusurat3 * dovizKuru,
                           secilenSkontoTutariKusurat4 * dovizKuru, secilenSkontoTutariKusurat5 * dovizKuru, secilenSkontoTutariKusurat6 * dovizKuru, KdvYuzde, KdvTutarı * dovizKuru,
                           uyariMesaji, stokSeriMesaji, (islemYapilanDepoNo), (islemYapilanDepoNo), cmbDovizTİpi.Text, sonucSayi, karmaKoli, siparisfl, gonderiNo, MbtTakipNo, partiKodu, lot, gelenDisTicaretTuru, lotNo, MbtTakipNoAna, MbtTakipNo2, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip, gelenNormalIade, 16);


                            #region ADRES YERLESIM HAREKETLERI ISLEMLERI
                            // The box count from txtKoliNo, default 1, goes into each address
                            // placement record.
                            int kolisayisi = 1;
                            if (txtKoliNo.Text != "")
                            {
                                kolisayisi = int.Parse(txtKoliNo.Text);
                            }

                            // Address placement is written only when adresYerlesimKaydet was set
                            // at login.
                            if (frmTerminalGiris.adresYerlesimKaydet == true)
                            {
                                if (sonuc2[1] != "-1")
                                {
                                    string tId = "";
                                    string tNo = "";
                                    tId = frmTerminalGiris.terminalNo;
                                    tNo = frmTerminalGiris.kullaniciAdi;
                                    // Non-serial items get one address record for the whole
                                    // quantity at the line's address.
                                    if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                                    {
                                        if (ws.AdresYerlesimKaydet(tId, tNo, txtEvrakSeri.Text, fisNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, (islemYapilanDepoNo), stokKodu, partiKodu, lot, lotNo, miktar, sonuc2[1], sonuc2[0], adresKodu, barkod, MbtTakipNoAna, MbtTakipNo2, evrakTipi, girisCikisTipi, normalIade, 1, kolisayisi, uniqueEtiketBarkodu) == false)
                                        {
                                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                    // Serial items get one serial movement and one address record
                                    // per serial, each with quantity 1, its own address from the
                                    // serial list and a new upper-case Guid; the serial number
                                    // travels in the lotNo argument.
                                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                                    {
                                        for (int i = 0; i < WS.Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                        {

                                            lotNo = WS.Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                            MbtTakipNo2 = System.Guid.NewGuid().ToString().ToUpper();
                                            if (ws.SeriHareketAktarKaydet(stokKodu, lotNo, sonuc2[0], "0") == false)
                                            {

                                                MessageBox.Show(lotNo + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }
                                            if (ws.AdresYerlesimKaydet(tId, tNo, txtEvrakSeri.Text, fisNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, (islemYapilanDepoNo), stokKodu, partiKodu, lot, lotNo, 1, sonuc2[1], sonuc2[0], WS.Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkod, MbtTakipNoAna, MbtTakipNo2, evrakTipi, girisCikisTipi, normalIade, 1, kolisayisi, uniqueEtiketBarkodu) == false)
                                            {
                                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }
                                        }

                                        // Resets the shared serial statics; the Clear that follows
                                        // empties the list whatever the loop removed.
                                        for (int i = 0; i < WS.Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                        {
                                            WS.Terminal_SeriListesi.stokKodu = "";
                                            WS.Terminal_SeriListesi.okutulanMiktar = 0;
                                            WS.Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                                        }
                                        WS.Terminal_SeriListesi.okutulanSeriler.Clear();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            #endregion


                            // After a save the line resets and the header locks on the current
                            // date, so later lines go onto the same document.
                            EvrakBaslangicDegerleri();
                            EvrakUstBilgiKilitle(dtEvrakTarihi.Value, gelen_sth_tip, gelen_sth_cins);
                            lblKalan.Text = "Kalan : 0";
                            txtBarkod.Focus();

                        }

                    }
                }
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {


            Ekle();
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the address box saves the line directly.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Enter moves along the tracking fields: parti-only items go to quantity, parti-lot items
        /// to lot.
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
                    txtLotNo.Focus();
                }
            }
        }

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


        #endregion
        #region LISTE EVRAK
        /// <summary>
        /// Selection from the Liste tab: secilenSatirID holds the Guid (column 8), sip_Guid the
        /// order record number (column 7), secilenSatirNo the line number (column 6) and
        /// secilenMiktar the quantity (column 3).
        /// </summary>
        string secilenSatirID = "0";
        string secilenSatirNo = "0";
        string sip_Guid = "0";
        string secilenMiktar = "0";

        /// <summary>
        /// Shows the delete controls only when the selected row carried a Guid other than "0".
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgiEvrak.Items.Count; i++)
            {
                if (lvListeUstBilgiEvrak.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgiEvrak.Items[i].SubItems[8].Text;
                    sip_Guid = lvListeUstBilgiEvrak.Items[i].SubItems[7].Text;
                    secilenSatirNo = lvListeUstBilgiEvrak.Items[i].SubItems[6].Text;
                    secilenMiktar = lvListeUstBilgiEvrak.Items[i].SubItems[3].Text;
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
        /// After confirmation deletes the movement row by Guid and, only when that succeeds, lowers
        /// the order's delivered quantity by the line quantity, clears its closed flag, and deletes
        /// device movements and this line's address records. The quantity's comma becomes a dot and
        /// SqlSayi filters it, so "2,5" is sent as 2.5. Confirmed or not, the selection clears, the
        /// list reloads and the user returns to İşlem.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetni(secilenSatirID) + "'"))
                {

                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_teslim_miktar=(sip_teslim_miktar - " + SqlSayi(secilenMiktar.Replace(",", ".")) + ") WHERE sip_RECno=" + SqlSayi(sip_Guid));
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_kapat_fl=0 WHERE sip_RECno=" + SqlSayi(sip_Guid));
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetni(secilenSatirID) + "'");
                    // Only the address deletion result is reported; the order and device
                    // statements are sent without reading their result.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + SqlSayi(txtEvrakSira.Text) + " AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + SqlSayi(secilenSatirNo)) == true)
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
            secilenSatirNo = "0";
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }
        #endregion
        #region ARAMA ISLEMLERI VE SEÇİLEN ÜRÜNÜ FIŞ SATIRINA EKLEME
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
        /// Needs a code or a name; the STOKARAMA table fills the list with code, name and tracking
        /// mode, and the parti-lot list is cleared.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
                return;
            }
            txtStokKoduArama.BackColor = Color.LightGreen;
            txtStokAdiArama.BackColor = Color.LightGreen;
            DataSet ds = new DataSet();
            ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
            DataTable dt = ds.Tables["STOKARAMA"];
            lvListeStokArama.Items.Clear();
            lvPartiLot.Items.Clear();
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvItem = new ListViewItem(dr["sto_kod"].ToString());
                        lvItem.SubItems.Add(dr["sto_isim"].ToString());
                        lvItem.SubItems.Add(dr["sto_detay_takip"].ToString());

                        lvListeStokArama.Items.Add(lvItem);
                    }
                }
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Choices made on the search, Kontrol and Adres tabs; btnDevam, btnSecVeDevamEtAdres and
        /// the dynamic depot buttons read them.
        /// </summary>
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string secilenAdesKodu = "";

        /// <summary>
        /// Tracking "1" or "2" lists the item's parti-lots in this depot for a further pick; "0" or
        /// "3" can continue at once. btnDevam stays visible once shown.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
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
        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.PartiLotListesi(stokKodu, (islemYapilanDepoNo).ToString());
            DataTable dt = ds.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvItem = new ListViewItem(dr["pl_partikodu"].ToString());
                        lvItem.SubItems.Add(dr["pl_lotno"].ToString());
                        lvItem.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));
                        lvPartiLot.Items.Add(lvItem);
                    }
                }
            }
        }

        /// <summary>
        /// A chosen row sets parti and lot and shows the continue button.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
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
        /// Resets the line, runs the chosen code through the stock-code Enter handler and moves to
        /// İşlem; parti and lot are written afterwards because the lookup clears them. Parti-only
        /// items get lot "0".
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

        #endregion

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
        /// Enter with a number does not open that number: it calls btnYeniFis_Click, which replaces
        /// the text with the next free number and unlocks the header.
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
        /// With the program's own keyboard enabled, the system input panel is hidden, focus moves
        /// to btnArama and frmTerminalKlayve edits the box modally from its current text; otherwise
        /// the system input panel is shown.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve frmKlavye = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                frmKlavye.ShowDialog();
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
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve frmKlavye = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                frmKlavye.ShowDialog();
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
        /// Resets the statics that select a document, so the next opening starts from a fresh
        /// series and number.
        /// </summary>
        private void frmTerminalKontrolluSevkKonsinye_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
            ParcaliSevkiyatKodu = "";
            sth_evrakno_seri = "";
            sth_evrakno_sira = "";
        }

        /// <summary>
        /// Leaving a non-empty series fetches its next free number and then runs the number box's
        /// Enter logic, which fetches it again and unlocks the header.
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
        /// Opens the label printing form for users with the label-printing or supervisor right.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (WS.Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || WS.Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {

                WS.frmTerminalEtiketBasim frm = new WS.frmTerminalEtiketBasim();
                frm.ShowDialog();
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
        /// Opens the stock location form for the item and parti-lot last chosen on the search or
        /// Kontrol tabs, guarded by an item having been read on İşlem; an empty lot is read as 0.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (stokBulundumu == false)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {

                WS.DinamikDepo.frmTerminalStokNerede.gelenStokKodu = secilenStokKodu;
                WS.DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = secilenPartiKodu;
                WS.DinamikDepo.frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(secilenLotNo, "0"));
                WS.DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = (islemYapilanDepoNo).ToString();
                WS.DinamikDepo.frmTerminalStokNerede frm = new WS.DinamikDepo.frmTerminalStokNerede();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        /// <summary>
        /// Opens the address placement form for this document when it has lines, passing its keys
        /// through the form's statics.
        /// </summary>
        private void btnAdresYerlesimGoster_Click(object sender, EventArgs e)
        {
            if (lvListeUstBilgiEvrak.Items.Count > 0)
            {
                WS.frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                WS.frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                WS.frmTerminalAdresYerlesim.normalIade = normalIade;
                WS.frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                WS.frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                WS.frmTerminalAdresYerlesim frm = new WS.frmTerminalAdresYerlesim();
                frm.ShowDialog();
            }

        }


        private void txtSeri_GotFocus(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Fills label types: a fixed "SevkiyatEtiketi" entry first when its parameter is "E", then
        /// the SEVKIYAT templates with ".repx" removed; the first entry is selected.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet ds = new DataSet();

            ds = ws.SablonlarTipineGore("SEVKIYAT");
            DataTable dt = ds.Tables[0];

            cmbEtiketTipi.Items.Clear();
            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }

            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                    }
                }
            }

            if (cmbEtiketTipi.Items.Count > 0)
                cmbEtiketTipi.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists printers for this depot, selects the first, then the user's default printer when
        /// it is in the list.
        /// </summary>
        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele((islemYapilanDepoNo).ToString(), "SEVKIYAT");
            DataTable dt = ds.Tables[0];

            cmbYazicilar.Items.Clear();
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                    }
                }
            }

            if (cmbYazicilar.Items.Count > 0)
                cmbYazicilar.SelectedIndex = 0;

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
        /// Queues a shipment label when the document has lines; int.Parse needs gelenEvrakSira to
        /// be a whole number. The document date fills all three date arguments.
        /// </summary>
        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "")
            {
                return;
            }
            if (lvListeUstBilgiEvrak.Items.Count > 0)
            {
                string yaziciAdi = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string etiketAdi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, gelenEvrakSeri, int.Parse(gelenEvrakSira), dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1, etiketAdi, yaziciAdi, 1);
                MessageBox.Show("Yazıcıya Gönderildi");
            }
            else
            {
                MessageBox.Show("Evrak Bulunamadı!");
            }

        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        private void cmbYazicilar_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbEtiketTipi_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {

        }

        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter or F1 puts "YY" in front of the typed text and runs it through the barcode Enter
        /// handler.
        /// </summary>
        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string barkod = "YY" + txtPartiLottanCagir.Text;
                txtBarkod.Text = barkod;
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
            else if (e.KeyCode == Keys.F1)
            {
                string barkod = "YY" + txtPartiLottanCagir.Text;
                txtBarkod.Text = barkod;
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {
            txtPartiLottanCagir.Text = "";
        }

        /// <summary>
        /// Shows where the current item is stored: fills the Adres tab with the item and the "SHA"
        /// address, runs its Enter logic and switches to tab 5; the Kontrol button is hidden while
        /// this runs and shown again after.
        /// </summary>
        private void btnDinamikDepoDaGoster_Click(object sender, EventArgs e)
        {
            if (stokBulundumu == false)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif == true && stokBulundumu == true)
            {

                btnDinamikDepodaGosterKontrol.Visible = false;
                secilenStokKodu = txtStokKodu.Text;
                txtDinamikDepoStokKodu.Text = secilenStokKodu;
                txtDinamikDepoAdresKodu.Text = "SHA";

                txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 5;

                btnDinamikDepodaGosterKontrol.Visible = true;
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        /// <summary>
        /// Does the same for the item chosen on the Kontrol tab.
        /// </summary>
        private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
        {

            btnDinamikDepodaGosterKontrol.Visible = false;
            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            txtDinamikDepoAdresKodu.Text = "SHA";

            txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
            tabControl1.SelectedIndex = 5;

            btnDinamikDepodaGosterKontrol.Visible = true;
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

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// With a stock code and a chosen item it lists matching addresses and moves focus to the
        /// İşlem address box; with no chosen item focus goes to this tab's address box.
        /// </summary>
        private void txtDinamikDepoStokKodu_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoStokKodu.Text == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                }
                else if (secilenStokKodu != "")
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

        /// <summary>
        /// An address that exists in this depot lists everything stored there; otherwise the text
        /// is selected for re-entry.
        /// </summary>
        private void txtDinamikDepoAdresKodu_KeyDown_1(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoAdresKodu.Text == "")
                {
                    txtDinamikDepoAdresKodu.Focus();
                }
                else if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, (islemYapilanDepoNo).ToString()) == true)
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

        /// <summary>
        /// Choosing an order line sets the item for the dynamic depot view and clears parti and lot
        /// to "" and "0".
        /// </summary>
        private void lvListeUstBilgiKontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;

            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvListeUstBilgiKontrol.Items.Count; i++)
            {
                if (lvListeUstBilgiKontrol.Items[i].Selected == true)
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
        /// Lists parti, lot, expiry, address and quantity held at the typed address in this depot;
        /// an empty lot box on İşlem is set to "0" first.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            DataSet ds = new DataSet();

            if (txtLotNo.Text == "")
                txtLotNo.Text = "0";

            ds = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, (islemYapilanDepoNo).ToString());

            DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();

            if (dt != null)
            {

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];

                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvItem = new ListViewItem(dr["PARTIKODU"].ToString());
                        lvItem.SubItems.Add(dr["LOTNO"].ToString());
                        lvItem.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["SKT"]));

                        lvItem.SubItems.Add(dr["ADRESKODU"].ToString());
                        lvItem.SubItems.Add(dr["AdrestekiMiktar"].ToString());

                        lvListeAdres.Items.Add(lvItem);
                    }

                }
            }


        }
        /// <summary>
        /// Queries by stock code alone when no address is typed, else by stock code and address;
        /// columns match AdrestekiMiktarlariListele.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet ds = new DataSet();

            if (txtLotNo.Text == "")
                txtLotNo.Text = "0";

            if (txtDinamikDepoStokKodu.Text != "" && txtDinamikDepoAdresKodu.Text == "")
            {
                ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, (islemYapilanDepoNo).ToString());
            }
            else
            {
                ds = ws.StokDinamikDepoHangiAdreslerdeStokKoduAdresKodu(txtDinamikDepoStokKodu.Text, txtDinamikDepoAdresKodu.Text, (islemYapilanDepoNo).ToString());
            }
            DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();

            if (dt != null)
            {

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];

                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvItem = new ListViewItem(dr["PARTIKODU"].ToString());
                        lvItem.SubItems.Add(dr["LOTNO"].ToString());
                        lvItem.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["SKT"]));

                        lvItem.SubItems.Add(dr["ADRESKODU"].ToString());
                        lvItem.SubItems.Add(dr["AdrestekiMiktar"].ToString());

                        lvListeAdres.Items.Add(lvItem);
                    }

                }
            }


        }
        /// <summary>
        /// Runs the chosen item through the stock-code Enter handler first, since it clears parti
        /// and lot, then writes parti, lot and address from the Adres tab and moves to quantity.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click_1(object sender, EventArgs e)
        {
            txtStokKodu.Text = secilenStokKodu;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            txtPartiKodu.Text = secilenPartiKodu;
            txtLotNo.Text = secilenLotNo;
            txtAdresKodu.Text = secilenAdesKodu;

            tabControl1.SelectedIndex = 1;
            txtMiktar.SelectAll();
            txtMiktar.Focus();
        }

        /// <summary>
        /// Reads parti (column 0), lot (column 1) and address (column 3) from the selected row; the
        /// continue button ends up visible in every case.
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
                if (lvListeAdres.Items[i].Selected == true)
                {
                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenLotNo = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[3].Text;
                    break;
                }
            }
            if (secilenPartiKodu != "")
            {
                btnSecVeDevamEtAdres.Visible = true;
            }
            btnSecVeDevamEtAdres.Visible = true;

        }




    }
}
