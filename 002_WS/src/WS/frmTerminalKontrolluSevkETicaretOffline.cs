/*
 * Runs a handheld-terminal screen that ships goods against one order. The caller fills the public
 * static fields with order, document-type and warehouse values, and Load then resumes or creates a
 * dispatch document number and loads the document's lines and the order's open lines through the
 * web service proxy ws. A scanned barcode or typed stock code goes through StokBilgileriniYukle,
 * which fills the unit, size and remaining-quantity fields; Ekle then checks quantity, address
 * stock and the order's remaining amount before sending one priced line to the service. All tabs
 * share the header fields (series, number, date, currency), which are locked once the document has
 * lines, and changing to any tab after the first reruns the lock and date-age check. Deleting a
 * line runs several SQL statements through the service to undo the stock row, the order delivery
 * and the address placement.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace WS
{
    /// <summary>
    /// Set the public static "gelen" fields and parametric strings before the form is shown,
    /// because Load reads them at once. Being static, they are shared by every instance, and only
    /// gelenTip, gelenCins and ParcaliSevkiyatKodu are reset when the form closes.
    /// </summary>
    public class frmTerminalKontrolluSevkETicaretOffline : Form
    {
        #region Definations
        /// <summary>
        /// Web service proxy used for every read and write. Load points its Url at
        /// frmTerminalGiris.WebServisUrl before the first call that needs the server.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        //stok bilgileri
        public int sto_detay_takip = 0;
        /// <summary>
        /// Absolute conversion factor of the scanned barcode's unit, recomputed by
        /// StokBilgileriniYukle and reset to 1 by EvrakBaslangicDegerleri.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Set true only when StokBilgileriniYukle finds a stock row. Ekle and the address button
        /// refuse to continue while it is false.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Tracking GUID created once in Load when empty, then passed twice into every line saved
        /// by Ekle, so all lines from one form session share it.
        /// </summary>
        string MbtTakipNoAna = "";
        public string sto_bedenli_takip = "";
        /// <summary>
        /// Currency code of the last stock line read by EvrakDetayYukle. It stays "-1" until a line
        /// is read and is not reset when a later document has no lines, so the currency selection
        /// logic can act on the previous document's value.
        /// </summary>
        public string sth_har_doviz_cinsi = "-1";
        string siparisSorumlulukMerkezi = "";
        /// <summary>
        /// Order currency code, overwritten by each row in EvrakDetayYukleSiparis. EvrakDetayYukle
        /// and txtEvrakSeri_LostFocus use it instead of sth_har_doviz_cinsi when gelen_sip_cins is
        /// 3.
        /// </summary>
        public string siparisDovizCinsi = "0";
        /// <summary>
        /// Raw unit-1 coefficient of the current stock. Ekle divides by it when converting a
        /// quantity entered in another unit.
        /// </summary>
        double pay = 0;
        /// <summary>
        /// Unit-2 coefficient with its sign flipped, so a stored -12 becomes 12. A zero here keeps
        /// unit 2 out of cmbBirim.
        /// </summary>
        double pay2 = 0;
        double pay3 = 0;
        double pay4 = 0;
        /// <summary>
        /// Guid of the selected line in the Liste tab; "0" means nothing is selected and hides the
        /// delete controls.
        /// </summary>
        string secilenSatirID = "0";
        string secilenSatirNo = "0";
        /// <summary>
        /// Holds the selected line's order record number (sth_sip_recid_recno), used as sip_RECno
        /// in the delete handler's order updates.
        /// </summary>
        string sip_Guid = "0";
        /// <summary>
        /// Base-unit quantity of the selected line, taken from the hidden eighth value of the list
        /// item rather than the unit-converted display column.
        /// </summary>
        string secilenMiktar = "0";
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        /// <summary>
        /// Filled by the Kontrol list selection and copied into the size and model fields by
        /// btnSecVeDevamEtAdres_Click.
        /// </summary>
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string secilenAdesKodu = "";
        #endregion

        #region Gelen Degerler
        //sevkiyat bilgileri
        public static string gelenEvrakSeri = "";
        /// <summary>
        /// Order series and number; the order queries use these, while the dispatch document itself
        /// uses txtEvrakSeri/txtEvrakSira.
        /// </summary>
        public static string gelenEvrakSira = "";
        public static string gelenMusteriKodu = "";
        public static string gelenUnvan = "";
        public static string gelenPlasiyerKodu = "";

        /// <summary>
        /// Warehouse number used for barcode lookup, address checks, new document numbers and
        /// printer lists.
        /// </summary>
        public static int islemYapilanDepoNo = 0;

        public static int gelenAdresNo = 0;
        //siparis bilgileri
        public static int gelen_sip_tip = 0;
        /// <summary>
        /// Order type and kind passed to every order query. A kind of 3 switches currency selection
        /// to the order's own currency.
        /// </summary>
        public static int gelen_sip_cins = 0;
        //stok hareketleri
        public static int gelen_sth_tip = 0;
        /// <summary>
        /// Stock-movement type and kind, copied from gelenTip/gelenCins in Load and used to reload
        /// the document lines.
        /// </summary>
        public static int gelen_sth_cins = 0;
        // FIS TIPI SATIR BILGILERI
        public static int gelenTip = -1;
        /// <summary>
        /// Document classification used for locking, numbering and reading lines. Closing the form
        /// sets gelenTip and gelenCins back to -1.
        /// </summary>
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        //siparisin dovizcini
        public static int gelenSipDovizCinsi = 0;

        //parametrik yapidan gelenler
        public static string evrakTipi = "";
        public static string normalIade = "";
        /// <summary>
        /// When this is "C" and the SIPARISTOPLAMA parameter is "E" and siparisToplama is false,
        /// EvrakBaslangicDegerleri fixes the address to "SHA".
        /// </summary>
        public static string girisCikisTipi = "";

        /// <summary>
        /// When non-empty, order lines and per-size remaining amounts are read through the
        /// "Parcali" service calls filtered by this code.
        /// </summary>
        public static string ParcaliSevkiyatKodu = "";
        public static bool siparisToplama = false;
        #endregion
        public frmTerminalKontrolluSevkETicaretOffline()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tab indexes are 0 Fiş (header), 1 İşlem (entry), 2 Liste (document lines), 3 Arama
        /// (search) and 4 Kontrol (order lines). A tab needs a document number before it can open.
        /// Each tab refreshes its own data, and then the lock check runs for any tab other than the
        /// header.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no document number the user is pulled back to the header. Setting SelectedIndex
            // back to 0 fires this handler again, where index 0 does nothing.
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                if (tabControl1.SelectedIndex == 1)
                {
                    RaftaNeredeDetayListele();
                    txtBarkod.Focus();
                }
                if (tabControl1.SelectedIndex == 2)
                {
                    EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
                }
                if (tabControl1.SelectedIndex == 3)
                {
                    txtStokKoduArama.Focus();
                }
                if (tabControl1.SelectedIndex == 4)
                {
                    EvrakDetayYukleSiparis();
                }
                // The lock check runs after the tab data has loaded, so a locked or too-old
                // document still fills its list before the user is sent back to the header.
                if (tabControl1.SelectedIndex > 0)
                {
                    EvrakKilitKontrolIslemleri();
                }
            }
        }

        /// <summary>
        /// Sends the user back to the header tab when the service reports the document as locked,
        /// or when the document date is further back than the EVRAKGUNSAYISI parameter allows.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            // Series and number are quoted through SqlMetni because they are placed straight into
            // the WHERE text sent to the service.
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "'" + " and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                int fark = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                // The parameter is read with "-1" as its default, and an empty value counts as 0.
                // A limit of zero or less turns the day check off.
                int gunsay = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                // Example: with gunsay 3, a difference of 5 days sends the user back to the
                // header, while 2 days passes.
                if (gunsay > 0 && fark > gunsay)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + gunsay.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Sets up the form in a fixed order: connection test, proxy URL, labels, then the document
        /// number (resumed or new), the other-terminal check, the document and order lines, the
        /// customer's currency, and finally the label and printer lists.
        /// </summary>
        private void frmTerminalKontrolluSevkETicaretOffline_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                // After Close the method returns, so nothing below runs without a connection.
                this.Close();
            }
            else
            {
                ws.Url = frmTerminalGiris.WebServisUrl;

                lblUnvan.Text = gelenUnvan;
                string DepoAdi = Terminal_Depolar.DepoAdiNe(islemYapilanDepoNo.ToString());
                lblDepoAciklamasi.Text = "Depo: " + islemYapilanDepoNo.ToString() + "-" + DepoAdi;
                cmbDovizTİpi.SelectedIndex = 0;
                if (MbtTakipNoAna == "")
                {
                    MbtTakipNoAna = System.Guid.NewGuid().ToString();
                }
                // The label print button on the search tab is enabled only for users with the
                // label-printing right or supervisors.
                if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                {
                    btnEtiketBasimEvragi.Enabled = true;
                }
                else
                {
                    btnEtiketBasimEvragi.Enabled = false;
                }
                yeniEvrakmi = true;
                // The address field can be used only when dynamic (addressed) warehousing is
                // active. Ekle checks addresses only in that mode.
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
                gelen_sth_tip = gelenTip;
                gelen_sth_cins = gelenCins;
                // Defaults to "-1" so that a failed or empty service call falls through to the
                // new-document path.
                string[] EvrakBilgileri = new string[] { "-1", "-1" };
                try
                {
                    // Asks whether an earlier dispatch document for this order was left
                    // unfinished. Element 0 is its series and element 1 its number, or "-1" when
                    // there is none.
                    EvrakBilgileri = ws.SiparisinBagliOlduguIrsaliyeNumarasiAdresYerlesim(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                }
                catch
                {
                    MessageBox.Show("Hata Ayıklama : LOG 1");
                }
                if (EvrakBilgileri[0] != "-1")
                {
                    // OK resumes the unfinished document's number, and Cancel starts a new number
                    // in the same way as the branch below.
                    if (MessageBox.Show("Bu Sipariş Daha Önce İrsaliye yarım bırakılmış.\nAynı Evrağa devam etmek ister misiniz?\nOK lemezseniz yeni evrak ile sevk edilecektir.!!!!!", "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString().ToUpper() == "OK")
                    {
                        txtEvrakSeri.Text = EvrakBilgileri[0];
                        txtEvrakSira.Text = EvrakBilgileri[1];
                    }
                    else
                    {
                        string EvrakSeri = "";
                        // Series "." and "W" are used as they are; any other series gets the
                        // terminal number appended, so "A" on terminal 3 becomes "A3".
                        if (gelenEvrakSeri == "." || gelenEvrakSeri == "W")
                        {
                            EvrakSeri = gelenEvrakSeri;
                        }
                        else
                        {
                            EvrakSeri = gelenEvrakSeri + frmTerminalGiris.terminalNo;
                        }
                        txtEvrakSeri.Text = EvrakSeri;
                        int evrno = ws.SonStokHarEvrakNoAdresYerlesim(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                        txtEvrakSira.Text = evrno.ToString();
                    }
                }
                else
                {
                    string EvrakSeri = "";
                    if (gelenEvrakSeri == "." || gelenEvrakSeri == "W")
                    {
                        EvrakSeri = gelenEvrakSeri;
                    }
                    else
                    {
                        EvrakSeri = gelenEvrakSeri + frmTerminalGiris.terminalNo;
                    }
                    txtEvrakSeri.Text = EvrakSeri;
                    int evrno = ws.SonStokHarEvrakNoAdresYerlesim(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                    txtEvrakSira.Text = evrno.ToString();
                }
                try
                {
                    bool siparistetSadeceBuTerminaldeAcikmi = true;
                    // If another terminal has this order open, loading stops here, which leaves
                    // the date, currency, label and printer fields at their designer defaults.
                    siparistetSadeceBuTerminaldeAcikmi = ws.SiparisSadeceBuTerminaldemiAcik(gelenEvrakSeri, gelenEvrakSira, gelen_sip_cins, gelen_sip_tip, gelenMusteriKodu, frmTerminalGiris.kullaniciAdi);
                    if (!siparistetSadeceBuTerminaldeAcikmi)
                    {
                        MessageBox.Show("Bu Sipariş Şu an başka terminal tarafından toplanmaktadır ...");
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show("Hata Ayıklama : LOG 2");
                }

                try
                {
                    // If the number already belongs to a document for another customer, a fresh
                    // number is fetched. Otherwise both the document lines and the order lines are
                    // loaded. Any exception in this block is caught and loading continues.
                    bool evrakNoKullanilmismi = ws.StokHarEvrakNoKullanilmismiCariDisinda(txtEvrakSeri.Text, txtEvrakSira.Text, gelenCins, gelenTip, gelenEvrakTip, gelenMusteriKodu);
                    if (evrakNoKullanilmismi)
                    {
                        int evrno = ws.SonStokHarEvrakNoAdresYerlesim(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                        txtEvrakSira.Text = evrno.ToString();
                        EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
                    }
                    else
                    {
                        EvrakDetayYukle(gelenTip, gelenCins);
                        EvrakDetayYukleSiparis();
                    }
                }
                catch
                {

                }
                dtEvrakTarihi.Value = System.DateTime.Today;
                //cari dövizcinsini alır
                string dovizcini = ws.cariDovizCinsi(gelenMusteriKodu);
                if (dovizcini == "0")
                {
                    cmbDovizTİpi.Text = "TL";
                }
                else if (dovizcini == "1")
                {
                    cmbDovizTİpi.Text = "USD";
                }
                else if (dovizcini == "2")
                {
                    cmbDovizTİpi.Text = "EUR";
                }
                else
                {
                    cmbDovizTİpi.SelectedIndex = 1;
                }
                EtiketTipleri();
                Yazicilar();
                btnYeniFis.Focus();
            }
        }
        /// <summary>
        /// Unlocks the header for a new document and resets the currency to index 1 (TL).
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {

            cmbDovizTİpi.SelectedIndex = 1;
            cmbDovizTİpi.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;

        }

        /// <summary>
        /// Called for each loaded line and after each save. It copies the line's date into the
        /// picker and disables the header fields so they cannot change while the document has
        /// lines.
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
        /// Fills the Liste tab with the stock lines of the document in txtEvrakSeri/txtEvrakSira,
        /// locks the header to the lines' date, and picks the currency from the last line read.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();
            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);

            // Tables[0] is indexed before the null check below, so the null check covers only a
            // null table entry and not a missing DataSet.
            DataTable dt = ds.Tables[0];
            lvListeUstBilgiEvrak.Items.Clear();
            DateTime dttemp = System.DateTime.Today;
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    sth_har_doviz_cinsi = dr["sth_har_doviz_cinsi"].ToString();
                    ListViewItem item = new ListViewItem(dr["sth_RECno"].ToString());
                    item.SubItems.Add(dr["sth_stok_kod"].ToString());
                    item.SubItems.Add(dr["sto_isim"].ToString());
                    dttemp = System.DateTime.Parse(dr["sth_tarih"].ToString());
                    // Runs once per row, so the header ends up locked to the last row's date.
                    EvrakUstBilgiKilitle(dttemp, gelen_sth_tip, gelen_sth_cins);
                    // Quantities stored in a unit other than 1 are shown in that unit. The
                    // coefficient column is built from the unit pointer and its sign is dropped,
                    // so pointer 2 with coefficient -12 and 24 stored shows 2.
                    if (dr["sth_birim_pntr"].ToString() != "1")
                    {
                        string sorgu = "sto_birim" + dr["sth_birim_pntr"].ToString() + "_katsayi";
                        double katsayi = double.Parse(ws.stokKolonOku(dr["sth_stok_kod"].ToString(), sorgu));
                        if (katsayi < 0) katsayi = -1 * katsayi;
                        double miktar = double.Parse(dr["sth_miktar"].ToString()) / katsayi;
                        item.SubItems.Add(miktar.ToString());
                    }
                    else
                    {
                        item.SubItems.Add(dr["sth_miktar"].ToString());
                    }
                    item.SubItems.Add(dr["sth_satirno"].ToString());
                    // Item layout: 0 record no, 1 stock code, 2 name, 3 displayed quantity, 4 line
                    // no, 5 order record no, 6 Guid, 7 stored quantity. The selection handler
                    // reads indexes 4 to 7.
                    item.SubItems.Add(dr["sth_sip_recid_recno"].ToString());

                    item.SubItems.Add(dr["sth_Guid"].ToString());
                    item.SubItems.Add(dr["sth_miktar"].ToString());
                    lvListeUstBilgiEvrak.Items.Add(item);
                }

            }
            // Codes 0, 1 and 2 map to combo indexes 1, 2 and 3 (TL, USD, EUR), and anything else
            // maps to 0 (SEÇİNİZ), which Ekle refuses. For order kind 3 the order currency is used
            // instead of the line currency.
            if (sth_har_doviz_cinsi != "-1")
            {
                if (gelen_sip_cins != 3)
                {
                    if (sth_har_doviz_cinsi == "0")
                        cmbDovizTİpi.SelectedIndex = 1;
                    else if (sth_har_doviz_cinsi == "1")
                        cmbDovizTİpi.SelectedIndex = 2;
                    else if (sth_har_doviz_cinsi == "2")
                        cmbDovizTİpi.SelectedIndex = 3;
                    else
                    {
                        cmbDovizTİpi.SelectedIndex = 0;
                    }
                }
                else
                {
                    if (siparisDovizCinsi == "0")
                        cmbDovizTİpi.SelectedIndex = 1;
                    else if (siparisDovizCinsi == "1")
                        cmbDovizTİpi.SelectedIndex = 2;
                    else if (siparisDovizCinsi == "2")
                        cmbDovizTİpi.SelectedIndex = 3;
                    else
                    {
                        cmbDovizTİpi.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the Kontrol tab with the order lines not yet shipped. It uses the e-commerce
        /// query, or the partial-shipment query when ParcaliSevkiyatKodu is set, and records the
        /// order's document number, responsibility centre and currency from the rows.
        /// </summary>
        private void EvrakDetayYukleSiparis()
        {
            DataSet ds = new DataSet();
            if (ParcaliSevkiyatKodu == "")
            {
                ds = ws.SiparisGetirSevkEdilmeyenlerEticaret(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins);
            }
            else
            {
                ds = ws.SiparisGetirSevkEdilmeyenlerParcali(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, ParcaliSevkiyatKodu);
            }

            DataTable dt = ds.Tables[0];
            lvListeUstBilgiKontrol.Items.Clear();
            string irsaliyeYapilacakDepo = "";
            DateTime dttemp = System.DateTime.Today;
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Each row overwrites lblBelgeNo, siparisSorumlulukMerkezi and
                    // siparisDovizCinsi, so the last row's values remain. Ekle later sends
                    // lblBelgeNo and the responsibility centre with each saved line.
                    lblBelgeNo.Text = dr["sip_belgeno"].ToString();
                    ListViewItem item = new ListViewItem(dr["sip_RECno"].ToString());
                    siparisSorumlulukMerkezi = dr["sip_cari_sormerk"].ToString();
                    item.SubItems.Add(dr["sip_stok_kod"].ToString());
                    item.SubItems.Add(dr["sto_isim"].ToString());
                    irsaliyeYapilacakDepo = dr["sip_depono"].ToString();
                    siparisDovizCinsi = dr["sip_doviz_cinsi"].ToString();
                    // Converts the order quantity into the line's own unit in the same way as
                    // EvrakDetayYukle, dividing by the absolute unit coefficient.
                    if (dr["sip_birim_pntr"].ToString() != "1")
                    {
                        string sorgu = "sto_birim" + dr["sip_birim_pntr"].ToString() + "_katsayi";
                        double katsayi = double.Parse(ws.stokKolonOku(dr["sip_stok_kod"].ToString(), sorgu));
                        if (katsayi < 0) katsayi = -1 * katsayi;
                        double miktar = double.Parse(dr["sip_miktar"].ToString()) / katsayi;
                        item.SubItems.Add(miktar.ToString());
                    }
                    else
                    {
                        item.SubItems.Add(dr["sip_miktar"].ToString());
                    }
                    item.SubItems.Add(dr["sip_satirno"].ToString());
                    item.SubItems.Add(dr["sip_teslim_miktar"].ToString());
                    // Columns after teslim miktar hold the size code, its name from the service,
                    // then the size number and the two size-movement quantity columns from the
                    // row.
                    item.SubItems.Add(dr["sto_beden_kodu"].ToString());
                    item.SubItems.Add(ws.BedenAdiNe(dr["sto_beden_kodu"].ToString()));
                    item.SubItems.Add(dr["BdnHar_BedenNo"].ToString());
                    item.SubItems.Add(dr["BdnHar_HarGor"].ToString());
                    item.SubItems.Add(dr["BdnHar_TesMik"].ToString());
                    lvListeUstBilgiKontrol.Items.Add(item);
                }

            }

        }

        /// <summary>
        /// Toggles the on-screen keyboard panel. Both keyboard icons on the header and entry tabs
        /// are wired to this handler.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled) inputPanel1.Enabled = false;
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
        /// Steps back one document number and reloads its lines. Stepping back from 0 gives -1,
        /// which the code turns into 1.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int satir = 0;
            satir = int.Parse(txtEvrakSira.Text);
            satir -= 1;
            if (satir < 0) satir = 1;
            txtEvrakSira.Text = satir.ToString();
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            // The yeniEvrakmi flag is cleared because the number now points at an existing
            // document.
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Replaces the current number with the next free one from the service and unlocks the
        /// header so a new document can be started.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int evrno = ws.SonStokHarEvrakNoAdresYerlesim(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
            txtEvrakSira.Text = evrno.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps forward one document number and reloads its lines, without checking whether that
        /// document exists.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int satir = 0;
            satir = int.Parse(txtEvrakSira.Text);
            satir += 1;
            txtEvrakSira.Text = satir.ToString();
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Leaving the number field with a value reloads that document's lines; an empty field
        /// takes the focus back.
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

        /// <summary>
        /// Enter with a series present looks up the scanned barcode; without a series the user is
        /// sent to the header.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                    tabControl1.SelectedIndex = 0;
                }
                else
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
        }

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
        /// Looks up a stock by barcode or stock code and prepares the entry fields. It fills units
        /// and the conversion factor, shows the order's remaining amount, and for size-tracked
        /// items fills the size fields and checks the per-size remainder. For serial-tracked items
        /// (detay takip "3") it collects serials and calls Ekle at once.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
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
                    bool teraziBarkodu = false;
                    double okutulanMiktar = 0;
                    string okunanBarkod = "";
                    // A weighing-scale barcode is recognised only when the label is defined as one
                    // and the feature is on, and only a 13-character value is split. Example:
                    // "2000001012345" gives barcode "2000001" and quantity 01234/1000 = 1.234,
                    // shown through "###.###" as 1.234 (0.5 would show as .5).
                    if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziBarkodu = true;
                            okunanBarkod = StokKoduYadaBarkodu.Substring(0, 7);
                            okutulanMiktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                            txtMiktar.Text = String.Format("{0:###.###}", okutulanMiktar);
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = okunanBarkod;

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
                    DataTable dt = new DataTable();
                    if (Tipi == "BARKOD")
                    {

                        // Barcode results are read from the BARKOD_TANIMLARI table and stock-code
                        // results from STOKLAR. Either way the first row is used.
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
                            txtStokKodu.Text = dr["sto_kod"].ToString();
                            txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();
                            pay = double.Parse(dr["sto_birim1_katsayi"].ToString());
                            // Units 2 to 4 are stored with a negative coefficient, so the sign is
                            // flipped. A unit whose coefficient is zero is left out of cmbBirim,
                            // which means index 1 is unit 2 only when unit 2 exists.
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
                            // The conversion factor depends on the unit the barcode was defined
                            // for: unit 1 uses its own coefficient, and units 2 to 4 multiply unit
                            // 1's coefficient by theirs. Example: 1 × -12 gives -12, which becomes
                            // 12 below.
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
                            // A zero factor becomes 1, and a negative factor has its sign removed
                            // before it is stored in cevrim.
                            if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                            cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                            sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());
                            string[] sonuc = ws.SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                            // The service returns the remaining order quantity as text. Dots are
                            // turned into commas before parsing with the device culture. A value
                            // of zero or less only shows a warning and does not block entry.
                            double gelenDeger = double.Parse(sonuc[0].Replace(".", ","));
                            if (gelenDeger <= 0)
                            {
                                MessageBox.Show("Bu Üründen Sevk edebileceğiniz miktar bulunmamaktadır.");
                            }
                            lblKalan.Text = "Kalan:" + gelenDeger.ToString();
                            // Detay takip "0" is a plain stock, "3" goes down the serial path, and
                            // any other value only shows an unsupported-warehouse message.
                            if (dr["sto_detay_takip"].ToString() == "0")
                            {
                                // When the login option is on, the stock quantity in this
                                // warehouse as of today is shown for information.
                                if (frmTerminalGiris.sayimMiktar)
                                {
                                    double stokMiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, System.DateTime.Today);
                                    MessageBox.Show("Bu Ürün deponuzda : " + stokMiktari + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                                }
                                sto_bedenli_takip = dr["sto_bedenli_takip"].ToString().ToUpper();
                                // The size-tracking flag can come back as "1" or "True", so it is
                                // compared in upper case. The size fields then come from the
                                // barcode's size pointer and are locked.
                                if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")
                                {
                                    txtBedenKodu.Text = dr["sto_beden_kodu"].ToString();
                                    txtModelKodu.Text = ws.BedenKirilimAciklama(dr["sto_beden_kodu"].ToString(), dr["bar_bedenpntr"].ToString());
                                    txtBedenNumarasi.Text = dr["bar_bedenpntr"].ToString();
                                    txtBedenAdi.Text = ws.BedenAdiNe(dr["sto_beden_kodu"].ToString());
                                    txtBedenKodu.Enabled = false;
                                    txtModelKodu.Enabled = false;
                                    txtBedenNumarasi.Enabled = false;
                                    // The per-size remainder is read for the whole order, or for
                                    // the partial-shipment code when one is set. A result of zero
                                    // or less only warns.
                                    if (ParcaliSevkiyatKodu == "")
                                    {
                                        string[] sonuc3 = ws.SiparisStokKalanMiktarBedenMiktari(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), txtBedenNumarasi.Text);
                                        double gelenDeger3 = double.Parse(sonuc3[0].Replace(".", ","));
                                        if (gelenDeger3 <= 0)
                                        {
                                            MessageBox.Show(txtBedenKodu.Text + " Beden Kodlu Ürününün " + txtBedenNumarasi.Text + " Beden Numaraslı ürününden sevk edebileceğiniz Miktar Bulunmamaktadır.\nBu Ürüne ait sevk işlemi tamamlanmıştır.");
                                        }
                                    }
                                    else
                                    {
                                        string[] sonuc3 = ws.SiparisStokKalanMiktarBedenMiktariParcali(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), txtBedenNumarasi.Text, ParcaliSevkiyatKodu);
                                        double gelenDeger3 = double.Parse(sonuc3[0].Replace(".", ","));
                                        if (gelenDeger3 <= 0)
                                        {
                                            MessageBox.Show(txtBedenKodu.Text + " Beden Kodlu Ürününün " + txtBedenNumarasi.Text + " Beden Numaraslı ürününden sevk edebileceğiniz Miktar Bulunmamaktadır.\nBu Ürüne ait sevk işlemi tamamlanmıştır.");
                                        }
                                    }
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
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }
                            else if (dr["sto_detay_takip"].ToString() == "3")
                            {
                                txtBedenKodu.Text = "";
                                txtModelKodu.Text = "";
                                txtBedenKodu.Enabled = false;
                                txtModelKodu.Enabled = false;
                                // If the item has a recipe, the scanned barcode becomes a single
                                // serial with quantity 1 and is saved straight away. Otherwise the
                                // bulk serial form opens, capped at the order's remaining
                                // quantity, and its count is copied into txtMiktar before saving.
                                if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                                {
                                    Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                    Terminal_SeriListesi listeItem = new Terminal_SeriListesi();
                                    listeItem.seriNumarasi = txtBarkod.Text;
                                    listeItem.adresKodu = txtAdresKodu.Text;
                                    Terminal_SeriListesi.okutulanSeriler.Add(listeItem);
                                    Terminal_SeriListesi.okutulanMiktar = 1;
                                    Ekle();
                                }
                                else
                                {
                                    frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                    frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                    frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                    frmTerminalSeriTopluGirisi.maksimumMiktar = gelenDeger;
                                    frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                    frmTerminalSeriTopluGirisi SeriForm = new frmTerminalSeriTopluGirisi();
                                    SeriForm.ShowDialog();
                                    txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                    Ekle();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                            }
                        }
                    }
                    else
                    {
                        // When the stock is not found the entry fields are cleared and the field
                        // that was used turns red and keeps the focus.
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
        }

        /// <summary>
        /// Clears the per-item entry state after a save, a failed lookup or a cancelled serial
        /// entry. The header and the document stay as they are.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            sto_bedenli_takip = "";
            cevrim = 1;
            sto_detay_takip = 0;
            cmbBirim.Items.Clear();
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtBedenKodu.Text = "";
            txtModelKodu.Text = "";
            txtBedenNumarasi.Text = "0";
            txtBedenAdi.Text = "";
            // The address defaults to the warehouse number when the login option says so, and is
            // empty otherwise.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
            }
            txtAdresKodu.BackColor = Color.White;
            txtMiktar.Text = "0";
            // This overrides the address set above, and the service parameter is read on every
            // reset.
            if (!siparisToplama && girisCikisTipi == "C" && ws.parametreDegerOku("SIPARISTOPLAMA", "-1") == "E")
            {
                txtAdresKodu.Text = "SHA";
                txtAdresKodu.Enabled = false;
            }
            txtBarkod.Focus();
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter on the quantity saves only when an address is filled; otherwise the focus moves to
        /// the address field.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtAdresKodu.Text != "")
                {
                    Ekle();
                }
                else
                {
                    txtAdresKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Validates and saves one scanned item as a line of the dispatch document. On success it
        /// resets the entry fields and locks the header. Every failed check marks the field at
        /// fault and returns without saving.
        /// </summary>
        private void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                if (!ws.SiparisSadeceBuTerminaldemiAcik(gelenEvrakSeri, gelenEvrakSira, gelen_sip_cins, gelen_sip_tip, gelenMusteriKodu, frmTerminalGiris.kullaniciAdi))
                {
                    MessageBox.Show("Bu Sipariş Şu an başka terminal tarafından toplanmaktadır ...");
                }
                else
                {
                    // Repeats Load's check. If the number now belongs to another customer's
                    // document, a fresh number is fetched (through SonStokHarEvrakNo) before
                    // saving.
                    bool evrakKullanilmis = ws.StokHarEvrakNoKullanilmismiCariDisinda(txtEvrakSeri.Text, txtEvrakSira.Text, gelenCins, gelenTip, gelenEvrakTip, gelenMusteriKodu);
                    if (evrakKullanilmis)
                    {
                        int evrno = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                        txtEvrakSira.Text = evrno.ToString();
                        EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
                    }
                    // Combo index 0 is the "SEÇİNİZ" placeholder, so a currency must be chosen
                    // before anything is saved.
                    if (cmbDovizTİpi.SelectedIndex == 0)
                    {
                        cmbDovizTİpi.BackColor = Color.Red;
                        tabControl1.SelectedIndex = 0;
                        cmbDovizTİpi.Focus();
                    }
                    else
                    {
                        cmbDovizTİpi.BackColor = Color.White;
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
                        // With dynamic warehousing on, non-serial items need an address that the
                        // service confirms exists in this warehouse.
                        if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                        {
                            if (txtAdresKodu.Text == "")
                            {
                                txtAdresKodu.BackColor = Color.Red;
                                txtAdresKodu.Focus();

                                return;
                            }
                            if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                            {
                                txtAdresKodu.BackColor = Color.Red;
                                txtAdresKodu.Focus();

                                return;
                            }
                            txtAdresKodu.BackColor = Color.LightGreen;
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
                        // Quantities above 99999999 are rejected together with zero and negative
                        // ones.
                        if (double.Parse(txtMiktar.Text) > 99999999)
                        {

                            txtMiktar.BackColor = Color.Red;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                            return;
                        }
                        else
                            txtMiktar.BackColor = Color.LightGreen;
                        if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                        {

                            // For serial items the serial form is reopened until serials and a
                            // count exist. Closing it with no serials cancels the save. If serials
                            // exist but the count is 0, the user can give up, which clears the
                            // entry, or retry.
                            while (true)
                            {
                                if (Terminal_SeriListesi.okutulanSeriler.Count == 0 || Terminal_SeriListesi.okutulanMiktar == 0)
                                {
                                    frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                    frmTerminalSeriTopluGirisi SeriForm = new frmTerminalSeriTopluGirisi();
                                    SeriForm.ShowDialog();
                                }
                                if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                {
                                    return;
                                }
                                if (Terminal_SeriListesi.okutulanMiktar != 0)
                                {
                                    break;
                                }
                                if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    EvrakBaslangicDegerleri();
                                    return;
                                }
                            }

                        }



                        string sth_stok_kod = "";
                        string sth_Guid = "";
                        string sth_lot_no = "";
                        string sth_adres_kodu = "";
                        int EVRAKSIRA = 0;
                        int RECid_RECno = 0;
                        string sth_parti_kodu = "";
                        double sth_tutar = 0;
                        sth_stok_kod = txtStokKodu.Text;
                        sth_parti_kodu = "";
                        sth_Guid = "";
                        sth_lot_no = txtBarkod.Text;
                        sth_adres_kodu = txtAdresKodu.Text;
                        // Converts the entered quantity to base units using the chosen cmbBirim
                        // index. Example: unit 2 coefficient -12 gives pay2 12, and with pay 1, an
                        // entry of 3 becomes 3 × 12 / 1 = 36.
                        double mkt = double.Parse(txtMiktar.Text);
                        if (cmbBirim.SelectedIndex > 0)
                        {
                            if (cmbBirim.SelectedIndex == 1)
                            {
                                mkt = mkt * pay2 / pay;
                            }
                            else if (cmbBirim.SelectedIndex == 2)
                            {
                                mkt = mkt * pay3 / pay;
                            }
                            else if (cmbBirim.SelectedIndex == 3)
                            {
                                mkt = mkt * pay4 / pay;
                            }
                        }
                        EVRAKSIRA = 0;
                        // Plain items cannot take more than the address holds. Example: 4 at the
                        // address and 5 requested is refused. Size-tracked items are also checked
                        // against the quantity of that size number at the address.
                        if (sto_detay_takip == 0)
                        {
                            double AdrestekiMiktar2 = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (mkt > AdrestekiMiktar2)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                            else
                            {

                                if (txtBedenKodu.Text != "")
                                {
                                    double AdrestekiMiktar3 = ws.AdrestekiBedenNumarasiMiktar(txtStokKodu.Text, txtBedenKodu.Text, txtBedenNumarasi.Text, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                                    if (mkt > AdrestekiMiktar3)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                            }
                        }
                        // Remaining-order check: a negative value means the item is not in the
                        // order, zero means it is fully shipped, and an overshoot above a 0.1
                        // tolerance is refused. Example: with 5 remaining, 5.05 passes and 5.2 is
                        // refused.
                        string[] sonuc2;
                        if (txtBedenKodu.Text == "")
                        {
                            sonuc2 = ws.SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, sth_stok_kod, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                        }
                        else
                        {
                            sonuc2 = ws.SiparisStokKalanMiktarBedenMiktari(gelenEvrakSeri, gelenEvrakSira, sth_stok_kod, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), txtBedenNumarasi.Text);
                        }
                        if (double.Parse(sonuc2[0].Replace(".", ",")) < 0)
                        {
                            MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                            EvrakBaslangicDegerleri();
                            txtBarkod.SelectAll();
                            txtBarkod.Focus();
                        }
                        else if (double.Parse(sonuc2[0].Replace(".", ",")) <= 0)
                        {
                            MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                            EvrakBaslangicDegerleri();
                            txtBarkod.SelectAll();
                            txtBarkod.Focus();
                        }

                        else if (mkt > double.Parse(sonuc2[0].Replace(".", ",")) + 0.1)
                        {
                            MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nKalan Miktar:" + sonuc2[0].ToString());
                            txtBarkod.SelectAll();
                            txtBarkod.Focus();
                        }
                        else
                        {
                            EVRAKSIRA = int.Parse(txtEvrakSira.Text);
                            string EvrakNo_Seri = lblBelgeNo.Text;
                            int EvrakSira = ws.StokHarEvrakSatirNoAdresYerlesim(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, EVRAKSIRA, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip, gelenNormalIade);
                            string EvrakPlasiyer = gelenPlasiyerKodu;
                            string EvrakCariKod = gelenMusteriKodu;
                            double sth_stok_brut_satis = 0;
                            double iskont_1 = 0;
                            double iskont_2 = 0;
                            double iskont_3 = 0;
                            double iskont_4 = 0;
                            double iskont_5 = 0;
                            double iskont_6 = 0;
                            double mas_1 = 0;
                            double mas_2 = 0;
                            double mas_3 = 0;
                            double mas_4 = 0;
                            double mas_5 = 0;
                            double mas_6 = 0;
                            double vergi_orani = 0;
                            double vergi_toplami = 0;
                            string Aciklama_1 = "";
                            string Aciklama_2 = "";
                            double Dovizcinsi = gelenSipDovizCinsi;
                            string dovizcinsiString = gelenSipDovizCinsi.ToString();
                            string siparisSorMerk = siparisSorumlulukMerkezi;
                            int doviz = 1;
                            // Element 1 of the remaining-quantity result is the order line key.
                            // The price, discounts, VAT rate and currency fields are read from it
                            // by array position.
                            string Sip_No_Guid = sonuc2[1].ToString();
                            string Fis_Guid = System.Guid.NewGuid().ToString();
                            double[] sip_Satir = ws.siparisSatirBilgileri(Sip_No_Guid.ToString());
                            sth_stok_brut_satis = sip_Satir[3];
                            double fiyat = sip_Satir[1];
                            // The line amount is the base quantity times the gross unit price, for
                            // example 2 × 50 = 100.
                            sth_tutar = mkt * sth_stok_brut_satis;
                            iskont_1 = sip_Satir[5];
                            iskont_2 = sip_Satir[6];
                            iskont_3 = sip_Satir[7];
                            iskont_4 = sip_Satir[8];
                            iskont_5 = sip_Satir[9];
                            iskont_6 = sip_Satir[10];
                            vergi_orani = sip_Satir[12];
                            double yabancikurdovizcin = sip_Satir[21];
                            Dovizcinsi = gelenSipDovizCinsi;
                            int sipDovizCinsi = int.Parse(sip_Satir[13].ToString());
                            if (Dovizcinsi == 0)
                            {
                                dovizcinsiString = "TL";
                            }
                            else if (Dovizcinsi == 1)
                            {
                                dovizcinsiString = "USD";
                            }
                            else if (Dovizcinsi == 2)
                            {
                                dovizcinsiString = "EUR";
                            }
                            else
                            {
                                dovizcinsiString = "TL";
                            }
                            string fisDCinsKodu = "TL";
                            if (sipDovizCinsi == 0)
                            {
                                fisDCinsKodu = "TL";
                            }
                            else if (sipDovizCinsi == 1)
                            {
                                fisDCinsKodu = "USD";
                            }
                            else if (sipDovizCinsi == 2)
                            {
                                fisDCinsKodu = "EUR";
                            }
                            else
                            {
                                fisDCinsKodu = "TL";
                            }

                            // When the chosen document currency text differs from the order line's
                            // currency, an exchange rate for the document date is fetched, and
                            // every amount sent is multiplied by it. Otherwise the rate stays 1.
                            string fisDCinsKodu2 = cmbDovizTİpi.Text;
                            double kur = 1;
                            if (fisDCinsKodu2 != fisDCinsKodu)
                            {
                                kur = ws.fn_KurBul(dtEvrakTarihi.Value, sipDovizCinsi.ToString(), "2");
                            }
                            doviz = int.Parse(sip_Satir[14].ToString());
                            // Each discount is scaled by quantity over unit price. VAT is then
                            // charged on the amount left. Example: amount 100, discount 10, price
                            // 50, quantity 2 gives 0.4, and 18% VAT gives 18 × 99.6 / 100 =
                            // 17.928.
                            if (iskont_1 > 0)
                            {
                                mas_1 = iskont_1 / fiyat * mkt;
                            }
                            if (iskont_2 > 0)
                            {
                                mas_2 = iskont_2 / fiyat * mkt;
                            }
                            if (iskont_3 > 0)
                            {
                                mas_3 = iskont_3 / fiyat * mkt;
                            }
                            if (iskont_4 > 0)
                            {
                                mas_4 = iskont_4 / fiyat * mkt;
                            }
                            if (iskont_5 > 0)
                            {
                                mas_5 = iskont_5 / fiyat * mkt;
                            }
                            if (iskont_6 > 0)
                            {
                                mas_6 = iskont_6 / fiyat * mkt;
                            }
                            vergi_toplami = vergi_orani * (sth_tutar - mas_1 - mas_2 - mas_3 - mas_4 - mas_5 - mas_6) / 100;
                            // The box number defaults to 1 when the field is empty.
                            int KOLISIRANOagit = 1;
                            if (txtKoliNo.Text != "")
                            {
                                KOLISIRANOagit = int.Parse(txtKoliNo.Text);
                            }
                            string tempBedenNumarasi = txtBedenNumarasi.Text;
                            // Sends one call that carries both the address-placement values and
                            // the priced stock line. The VAT rate and the value at sip_Satir[21]
                            // go through int.Parse of their text, so they must be whole numbers or
                            // the parse throws before the call.
                            bool sonucx = ws.AdresYerlesimKaydetEticaretOffline(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, txtEvrakSeri.Text, EVRAKSIRA, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, sth_stok_kod, sth_parti_kodu, RECid_RECno, sth_Guid, mkt, yabancikurdovizcin.ToString(),
                                "", sth_adres_kodu, sth_lot_no, MbtTakipNoAna,
                                Fis_Guid, evrakTipi, girisCikisTipi,
                                normalIade,
                                1,
                                KOLISIRANOagit,
                                txtBedenKodu.Text,
                                tempBedenNumarasi,
                                txtModelKodu.Text,
                                lblBelgeNo.Text, txtEvrakSeri.Text, EVRAKSIRA, dtEvrakTarihi.Value, int.Parse(yabancikurdovizcin.ToString()), dtEvrakTarihi.Value, EvrakPlasiyer, EvrakCariKod, sth_stok_kod, sth_stok_brut_satis * kur,
                                mkt, 1, (sth_tutar * kur), mas_1 * kur, mas_2 * kur, mas_3 * kur, mas_4 * kur, mas_5 * kur, mas_6 * kur, int.Parse(vergi_orani.ToString()), vergi_toplami * kur, Aciklama_1, Aciklama_2,
                                islemYapilanDepoNo, islemYapilanDepoNo, fisDCinsKodu2, sipDovizCinsi, siparisSorMerk, doviz, Sip_No_Guid, sth_parti_kodu, RECid_RECno,
                                gelenDisTicaretTuru, sth_Guid, MbtTakipNoAna,
                                Fis_Guid, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip, gelenNormalIade
                                , 16, "");
                            if (!sonucx)
                            {
                                MessageBox.Show("Sipariş Satırı kaydedilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            // Blocks the UI thread for two seconds before the success message is
                            // shown.
                            System.Threading.Thread.Sleep(2000);
                            MessageBox.Show("Sipariş Satırı başarıyla eklendi", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            // When the whole order reports zero left, the remainder label is
                            // updated and the user is told the order is complete.
                            double siparisKalanMiktar = ws.SiparistenKalanTeslimMiktari(gelenEvrakSeri, gelenEvrakSira);
                            if (siparisKalanMiktar == 0)
                            {
                                lblKalan.Text = "Kalan : " + siparisKalanMiktar.ToString();
                                MessageBox.Show("Siparişiniz tamamlanmıştır. Sevk edilecek ürün kalmamıştır.");
                            }
                            EvrakBaslangicDegerleri();
                            EvrakUstBilgiKilitle(dtEvrakTarihi.Value, gelen_sth_tip, gelen_sth_cins);
                            txtBarkod.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The Ekle button, Enter on the address field, and Enter on the quantity field (with an
        /// address) all run the same save.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// For serial-tracked items Enter moves to the quantity field.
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
        /// Records the first selected line's Guid, order record number, line number and stored
        /// quantity from fixed item positions, and shows the delete controls only when a Guid was
        /// found.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgiEvrak.Items.Count; i++)
            {
                if (lvListeUstBilgiEvrak.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgiEvrak.Items[i].SubItems[6].Text;
                    sip_Guid = lvListeUstBilgiEvrak.Items[i].SubItems[5].Text;
                    secilenSatirNo = lvListeUstBilgiEvrak.Items[i].SubItems[4].Text;
                    secilenMiktar = lvListeUstBilgiEvrak.Items[i].SubItems[7].Text;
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
        /// Deletes the selected line after confirmation. The stock movement is removed first; only
        /// if that succeeds are the order's delivered quantity reduced, the order reopened, device
        /// rows removed and the address placement deleted. The first and last statements decide
        /// which message is shown. The list is then reloaded and the entry tab opened whatever the
        /// answer.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetni(secilenSatirID) + "'"))
                {
                    // Subtracts the stored base-unit quantity, not the unit-converted display
                    // value, from the order line's delivered quantity.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_teslim_miktar=(sip_teslim_miktar - " + SqlSayisi(secilenMiktar) + ") WHERE sip_RECno=" + SqlSayisi(sip_Guid));
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_kapat_fl=0 WHERE sip_RECno=" + SqlSayisi(sip_Guid));
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetni(secilenSatirID) + "'");
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='"
                        + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + SqlSayisi(txtEvrakSira.Text) + " AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + SqlSayisi(secilenSatirNo)))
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
            // The selection is cleared even when the user answered No, so the delete controls stay
            // hidden until a new row is picked.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL string literal. Null
        /// gives "". Example: O'NEIL becomes O''NEIL.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            if (deger == null) return "";
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Turns user or list text into an invariant-culture number for SQL text. A comma is read
        /// as the decimal point, so "12,5" becomes "12.5", and null or unparseable text becomes
        /// "0".
        /// </summary>
        private static string SqlSayisi(string deger)
        {
            double sayi;
            if (deger != null && double.TryParse(deger.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out sayi))
            {
                return sayi.ToString(CultureInfo.InvariantCulture);
            }
            return "0";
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

        /// <summary>
        /// Searches stock by code and/or name. If both fields are empty they are marked red and
        /// nothing is searched. The results list the code, name and detail-tracking value.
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
            else
            {
                txtStokKoduArama.BackColor = Color.LightGreen;
                txtStokAdiArama.BackColor = Color.LightGreen;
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
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Remembers the first selected stock and its detail-tracking value. Tracking "0" or "3"
        /// shows the continue button, and "1" or "2" goes to the lot list routine instead.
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

        }
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Carries the searched stock into the entry tab by simulating Enter on the stock code.
        /// Switching tabs then triggers the entry tab's refresh and the lock check, and plain
        /// stocks get the focus on the quantity.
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
        }

        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                    return;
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
        /// Enter on the number field asks the service for the next free number and unlocks the
        /// header, replacing whatever number was typed.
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
                btnYeniFis_Click(sender, e);
                btnYeniFis.Focus();
            }
        }

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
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
        /// Resets the static fields that decide the document type and partial-shipment mode, so the
        /// next caller must set them again.
        /// </summary>
        private void frmTerminalKontrolluSevkETicaretOffline_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
            ParcaliSevkiyatKodu = "";
        }

        /// <summary>
        /// Leaving the series field reads the last dispatch number for that series and then
        /// simulates Enter on the number field. That replaces the number and resets the currency to
        /// TL, so the currency is re-derived here from the last loaded line or the order.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
                return;
            }
            txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
            txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            if (sth_har_doviz_cinsi != "-1")
            {
                if (gelen_sip_cins != 3)
                {
                    if (sth_har_doviz_cinsi == "0")
                        cmbDovizTİpi.SelectedIndex = 1;
                    else if (sth_har_doviz_cinsi == "1")
                        cmbDovizTİpi.SelectedIndex = 2;
                    else if (sth_har_doviz_cinsi == "2")
                        cmbDovizTİpi.SelectedIndex = 3;
                    else
                    {
                        cmbDovizTİpi.SelectedIndex = 0;
                    }
                }
                else
                {
                    if (siparisDovizCinsi == "0")
                        cmbDovizTİpi.SelectedIndex = 1;
                    else if (siparisDovizCinsi == "1")
                        cmbDovizTİpi.SelectedIndex = 2;
                    else if (siparisDovizCinsi == "2")
                        cmbDovizTİpi.SelectedIndex = 3;
                    else
                    {
                        cmbDovizTİpi.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the label print form only for users with the label right or supervisors; the
        /// button is also disabled in Load for everyone else.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim etiket = new frmTerminalEtiketBasim();
                etiket.ShowDialog();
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
        /// Opens the order's address view without waiting for it to close. A stock must have been
        /// scanned first, and dynamic warehousing must be on.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (stokBulundumu == false)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
                frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;
                frmTerminalSiparisNerede frmDinamikDepoHareket = new frmTerminalSiparisNerede(false, false);
                frmDinamikDepoHareket.Show();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }

        }

        /// <summary>
        /// Opens the address placement detail for the current document as a dialog, then reloads
        /// the lines in case they changed there. With an empty list nothing opens.
        /// </summary>
        private void btnAdresYerlesimGoster_Click(object sender, EventArgs e)
        {
            if (lvListeUstBilgiEvrak.Items.Count > 0)
            {
                frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                frmTerminalAdresYerlesim.normalIade = normalIade;
                frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                frmTerminalAdresYerlesim frmAdresGoster = new frmTerminalAdresYerlesim();
                frmAdresGoster.ShowDialog();

                EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            }
        }

        private void txtSeri_GotFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lists shipping label types. The fixed "SevkiyatEtiketi" entry is added first when its
        /// parameter is "E", followed by each template file name without its ".repx" extension, and
        /// the first entry is selected.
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
        /// Lists the shipping printers for this warehouse. The first is selected, unless the user's
        /// default printer is in the list, in which case that one is chosen.
        /// </summary>
        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "SEVKIYAT");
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
        /// Sends a shipping label request for the current order and dispatch document to the chosen
        /// printer. The order number and document number must be whole numbers, or int.Parse
        /// throws.
        /// </summary>
        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "")
                return;
            string yaziciAdi = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
            string EtiketTipi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
            ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, gelenEvrakSeri, int.Parse(gelenEvrakSira), dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1, EtiketTipi, yaziciAdi, 1);
            MessageBox.Show("Yazıcıya Gönderildi");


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

        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
           
        }

        private void btnDinamikDepodaGoster_Click(object sender, EventArgs e)
        {
            RaftaNeredeDetayListele();
        }

        /// <summary>
        /// Fills the entry tab's rack list with where the order's items are held. Each row is
        /// numbered by its position, and its barcode is looked up from the stock code and the
        /// original size number.
        /// </summary>
        private void RaftaNeredeDetayListele()
        {
            DataSet ds = new DataSet();
            ds = ws.SiparisNerede(gelenEvrakSeri, gelenEvrakSira);
            DataTable dt = ds.Tables[0];
            lvListeAdresRAF.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(i.ToString());
                    item.SubItems.Add(dr["STOKKODU"].ToString());
                    item.SubItems.Add(dr["STOKADI"].ToString());
                    item.SubItems.Add(dr["SIPMIKTAR"].ToString());
                    item.SubItems.Add(dr["BEDENKODU"].ToString());
                    item.SubItems.Add(dr["BEDENNUMARASI"].ToString());
                    item.SubItems.Add(dr["ADRESKODU"].ToString());
                    item.SubItems.Add(dr["ADRESTEKIMIKTAR"].ToString());
                    item.SubItems.Add(ws.stokBarkodNeBedenNumarasi(dr["STOKKODU"].ToString(), dr["BEDENNUMARASIORJ"].ToString()));
                    lvListeAdresRAF.Items.Add(item);
                }

            }
        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {

        }

        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled) inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void AdrestekiMiktarlariListele()
        {
           

        }

        private void AdrestekiMiktarlariListeleStoklar()
        {
          

        }

        private void txtDinamikDepoStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Remembers the stock code of the first selected order line, clears the lot and model
        /// selections to "" and "0", and shows the rack button once a code is known.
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
        /// The button is hidden while the address view opens and shown again afterwards. The view
        /// opens without waiting and only when dynamic warehousing is on.
        /// </summary>
        private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
                frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;
                frmTerminalSiparisNerede frmDinamikDepoHareket = new frmTerminalSiparisNerede(false, false);
                frmDinamikDepoHareket.Show();
            }
            btnDinamikDepodaGosterKontrol.Visible = true;
        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Loads the chosen stock through the stock-code Enter path, then overwrites the size,
        /// model and address fields with the Kontrol selections before opening the entry tab.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = secilenStokKodu;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            txtBedenKodu.Text = secilenPartiKodu;
            txtModelKodu.Text = secilenLotNo;
            txtAdresKodu.Text = secilenAdesKodu;
            tabControl1.SelectedIndex = 1;
            txtMiktar.SelectAll();
            txtMiktar.Focus();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which holds inputPanel1, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the five tabs and their controls. The tab order here sets the indexes 0 to 4 used
        /// by tabControl1_SelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalKontrolluSevkETicaretOffline));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblBelgeNo = new System.Windows.Forms.Label();
            this.cmbDovizTİpi = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSevkEtiketiBas = new System.Windows.Forms.Button();
            this.lblDepoAciklamasi = new System.Windows.Forms.Label();
            this.lblUnvan = new System.Windows.Forms.Label();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.dtEvrakTarihi = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFisNoIleri = new System.Windows.Forms.Button();
            this.btnFisNoGeri = new System.Windows.Forms.Button();
            this.btnYeniFis = new System.Windows.Forms.Button();
            this.txtEvrakSira = new intTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.txtBedenAdi = new System.Windows.Forms.TextBox();
            this.txtBedenNumarasi = new intTextBox();
            this.txtModelKodu = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBedenKodu = new System.Windows.Forms.TextBox();
            this.btnDinamikDepodaGoster = new System.Windows.Forms.Button();
            this.cmbBirim = new System.Windows.Forms.ComboBox();
            this.txtKoliNo = new intTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblKalan = new System.Windows.Forms.Label();
            this.lblBirimAdi = new System.Windows.Forms.Label();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.txtAdresKodu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMiktar = new txtFloatTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.txtCevrim = new txtFloatTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lvListeAdresRAF = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSipMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBeden = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBedenNumarasi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdrestekiMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBarkod = new System.Windows.Forms.ColumnHeader();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnAdresYerlesimGoster = new System.Windows.Forms.Button();
            this.lvListeUstBilgiEvrak = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRECno = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGuid = new System.Windows.Forms.ColumnHeader();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnEtiketBasimEvragi = new System.Windows.Forms.Button();
            this.btnDinamikDepo = new System.Windows.Forms.Button();
            this.btnCE = new System.Windows.Forms.Button();
            this.btnArama = new System.Windows.Forms.Button();
            this.txtStokAdiArama = new System.Windows.Forms.TextBox();
            this.txtStokKoduArama = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lvListeStokArama = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnDevam = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnDinamikDepodaGosterKontrol = new System.Windows.Forms.Button();
            this.lvListeUstBilgiKontrol = new System.Windows.Forms.ListView();
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBedenKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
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
            this.panel1.Controls.Add(this.lblBelgeNo);
            this.panel1.Controls.Add(this.cmbDovizTİpi);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbYazicilar);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.cmbEtiketTipi);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnSevkEtiketiBas);
            this.panel1.Controls.Add(this.lblDepoAciklamasi);
            this.panel1.Controls.Add(this.lblUnvan);
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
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
            // lblBelgeNo
            // 
            this.lblBelgeNo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBelgeNo.ForeColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblBelgeNo.Location = new System.Drawing.Point(66, 4);
            this.lblBelgeNo.Name = "lblBelgeNo";
            this.lblBelgeNo.Size = new System.Drawing.Size(125, 16);
            this.lblBelgeNo.Text = "Belge Numarası";
            // 
            // cmbDovizTİpi
            // 
            this.cmbDovizTİpi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbDovizTİpi.Items.Add("SEÇİNİZ");
            this.cmbDovizTİpi.Items.Add("TL");
            this.cmbDovizTİpi.Items.Add("USD");
            this.cmbDovizTİpi.Items.Add("EUR");
            this.cmbDovizTİpi.Location = new System.Drawing.Point(103, 128);
            this.cmbDovizTİpi.Name = "cmbDovizTİpi";
            this.cmbDovizTİpi.Size = new System.Drawing.Size(120, 19);
            this.cmbDovizTİpi.TabIndex = 106;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(2, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 15);
            this.label3.Text = "İşlem Doviz Tipi :";
            // 
            // cmbYazicilar
            // 
            this.cmbYazicilar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbYazicilar.Location = new System.Drawing.Point(3, 187);
            this.cmbYazicilar.Name = "cmbYazicilar";
            this.cmbYazicilar.Size = new System.Drawing.Size(221, 19);
            this.cmbYazicilar.TabIndex = 95;
            this.cmbYazicilar.SelectedIndexChanged += new System.EventHandler(this.cmbYazicilar_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(3, 173);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(221, 15);
            this.label10.Text = "Yazıcı Seçiniz";
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbEtiketTipi.Location = new System.Drawing.Point(46, 152);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.Size = new System.Drawing.Size(178, 19);
            this.cmbEtiketTipi.TabIndex = 94;
            this.cmbEtiketTipi.SelectedIndexChanged += new System.EventHandler(this.cmbEtiketTipi_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(3, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 15);
            this.label7.Text = "Tipi :";
            // 
            // btnSevkEtiketiBas
            // 
            this.btnSevkEtiketiBas.Location = new System.Drawing.Point(2, 208);
            this.btnSevkEtiketiBas.Name = "btnSevkEtiketiBas";
            this.btnSevkEtiketiBas.Size = new System.Drawing.Size(193, 32);
            this.btnSevkEtiketiBas.TabIndex = 93;
            this.btnSevkEtiketiBas.Text = "Sevkiyat Etiketi Bas";
            this.btnSevkEtiketiBas.Click += new System.EventHandler(this.btnSevkEtiketiBas_Click);
            // 
            // lblDepoAciklamasi
            // 
            this.lblDepoAciklamasi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.lblDepoAciklamasi.ForeColor = System.Drawing.Color.Navy;
            this.lblDepoAciklamasi.Location = new System.Drawing.Point(2, 74);
            this.lblDepoAciklamasi.Name = "lblDepoAciklamasi";
            this.lblDepoAciklamasi.Size = new System.Drawing.Size(219, 16);
            this.lblDepoAciklamasi.Text = "Kaynak Depo";
            // 
            // lblUnvan
            // 
            this.lblUnvan.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.lblUnvan.ForeColor = System.Drawing.Color.Gold;
            this.lblUnvan.Location = new System.Drawing.Point(1, 89);
            this.lblUnvan.Name = "lblUnvan";
            this.lblUnvan.Size = new System.Drawing.Size(221, 35);
            this.lblUnvan.Text = "Ünvan :";
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.txtEvrakSeri.Location = new System.Drawing.Point(3, 23);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(46, 23);
            this.txtEvrakSeri.TabIndex = 59;
            this.txtEvrakSeri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSeri_KeyDown);
            this.txtEvrakSeri.LostFocus += new System.EventHandler(this.txtEvrakSeri_LostFocus);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(194, 208);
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
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(56, 47);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new System.Drawing.Size(171, 24);
            this.dtEvrakTarihi.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(4, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.Text = "Tarih";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 16);
            this.label1.Text = "Fiş No:";
            // 
            // btnFisNoIleri
            // 
            this.btnFisNoIleri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoIleri.Location = new System.Drawing.Point(201, 23);
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoIleri.TabIndex = 35;
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Click += new System.EventHandler(this.btnFisNoIleri_Click);
            // 
            // btnFisNoGeri
            // 
            this.btnFisNoGeri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoGeri.Location = new System.Drawing.Point(155, 23);
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoGeri.TabIndex = 34;
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Click += new System.EventHandler(this.btnFisNoGeri_Click);
            // 
            // btnYeniFis
            // 
            this.btnYeniFis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnYeniFis.Location = new System.Drawing.Point(178, 23);
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Size = new System.Drawing.Size(23, 23);
            this.btnYeniFis.TabIndex = 33;
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Click += new System.EventHandler(this.btnYeniFis_Click);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtEvrakSira.Location = new System.Drawing.Point(56, 23);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(97, 23);
            this.txtEvrakSira.TabIndex = 9;
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEvrakSira.LostFocus += new System.EventHandler(this.txtEvrakSira_LostFocus);
            this.txtEvrakSira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSira_KeyDown);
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
            this.panel2.Controls.Add(this.txtStokAdi);
            this.panel2.Controls.Add(this.txtBedenAdi);
            this.panel2.Controls.Add(this.txtBedenNumarasi);
            this.panel2.Controls.Add(this.txtModelKodu);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtBedenKodu);
            this.panel2.Controls.Add(this.btnDinamikDepodaGoster);
            this.panel2.Controls.Add(this.cmbBirim);
            this.panel2.Controls.Add(this.txtKoliNo);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.lblKalan);
            this.panel2.Controls.Add(this.lblBirimAdi);
            this.panel2.Controls.Add(this.pictureKlavye);
            this.panel2.Controls.Add(this.btnEkle);
            this.panel2.Controls.Add(this.txtAdresKodu);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtMiktar);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtStokKodu);
            this.panel2.Controls.Add(this.pictureBarkod);
            this.panel2.Controls.Add(this.txtBarkod);
            this.panel2.Controls.Add(this.txtCevrim);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.lvListeAdresRAF);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 243);
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.txtStokAdi.Location = new System.Drawing.Point(4, 50);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(162, 23);
            this.txtStokAdi.TabIndex = 14;
            // 
            // txtBedenAdi
            // 
            this.txtBedenAdi.Location = new System.Drawing.Point(157, 73);
            this.txtBedenAdi.Name = "txtBedenAdi";
            this.txtBedenAdi.Size = new System.Drawing.Size(70, 23);
            this.txtBedenAdi.TabIndex = 176;
            // 
            // txtBedenNumarasi
            // 
            this.txtBedenNumarasi.Location = new System.Drawing.Point(89, 50);
            this.txtBedenNumarasi.Name = "txtBedenNumarasi";
            this.txtBedenNumarasi.Size = new System.Drawing.Size(31, 20);
            this.txtBedenNumarasi.TabIndex = 139;
            this.txtBedenNumarasi.Visible = false;
            // 
            // txtModelKodu
            // 
            this.txtModelKodu.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtModelKodu.Location = new System.Drawing.Point(117, 50);
            this.txtModelKodu.MaxLength = 20;
            this.txtModelKodu.Name = "txtModelKodu";
            this.txtModelKodu.Size = new System.Drawing.Size(38, 23);
            this.txtModelKodu.TabIndex = 126;
            this.txtModelKodu.Visible = false;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(89, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 15);
            this.label6.Text = "Model";
            this.label6.Visible = false;
            // 
            // txtBedenKodu
            // 
            this.txtBedenKodu.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtBedenKodu.Location = new System.Drawing.Point(45, 73);
            this.txtBedenKodu.MaxLength = 20;
            this.txtBedenKodu.Name = "txtBedenKodu";
            this.txtBedenKodu.Size = new System.Drawing.Size(110, 23);
            this.txtBedenKodu.TabIndex = 123;
            // 
            // btnDinamikDepodaGoster
            // 
            this.btnDinamikDepodaGoster.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnDinamikDepodaGoster.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDinamikDepodaGoster.Location = new System.Drawing.Point(157, 119);
            this.btnDinamikDepodaGoster.Name = "btnDinamikDepodaGoster";
            this.btnDinamikDepodaGoster.Size = new System.Drawing.Size(67, 22);
            this.btnDinamikDepodaGoster.TabIndex = 110;
            this.btnDinamikDepodaGoster.Text = "Rafta Göster";
            this.btnDinamikDepodaGoster.Click += new System.EventHandler(this.btnDinamikDepodaGoster_Click);
            // 
            // cmbBirim
            // 
            this.cmbBirim.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cmbBirim.Location = new System.Drawing.Point(185, 98);
            this.cmbBirim.Name = "cmbBirim";
            this.cmbBirim.Size = new System.Drawing.Size(39, 21);
            this.cmbBirim.TabIndex = 84;
            // 
            // txtKoliNo
            // 
            this.txtKoliNo.Location = new System.Drawing.Point(44, 121);
            this.txtKoliNo.Name = "txtKoliNo";
            this.txtKoliNo.Size = new System.Drawing.Size(64, 20);
            this.txtKoliNo.TabIndex = 72;
            this.txtKoliNo.Text = "1";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(2, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 15);
            this.label4.Text = "Koli No:";
            // 
            // lblKalan
            // 
            this.lblKalan.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblKalan.ForeColor = System.Drawing.Color.Red;
            this.lblKalan.Location = new System.Drawing.Point(166, 52);
            this.lblKalan.Name = "lblKalan";
            this.lblKalan.Size = new System.Drawing.Size(58, 20);
            this.lblKalan.Text = "K :0";
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(185, 100);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new System.Drawing.Size(22, 15);
            this.lblBirimAdi.Text = "AD";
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
            this.btnEkle.Location = new System.Drawing.Point(117, 121);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(34, 21);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.BackColor = System.Drawing.Color.White;
            this.txtAdresKodu.Location = new System.Drawing.Point(117, 97);
            this.txtAdresKodu.MaxLength = 20;
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(64, 23);
            this.txtAdresKodu.TabIndex = 31;
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(89, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 15);
            this.label9.Text = "Adr";
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtMiktar.Location = new System.Drawing.Point(45, 97);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(40, 23);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(1, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.Text = "Miktar";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(1, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 15);
            this.label5.Text = "Beden";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtStokKodu.Location = new System.Drawing.Point(33, 26);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(192, 23);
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
            this.txtBarkod.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.txtBarkod.Location = new System.Drawing.Point(33, 2);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(162, 23);
            this.txtBarkod.TabIndex = 9;
            this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // txtCevrim
            // 
            this.txtCevrim.Location = new System.Drawing.Point(39, 50);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new System.Drawing.Size(109, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCevrim.Visible = false;
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(21, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Çevrim";
            this.label12.Visible = false;
            // 
            // lvListeAdresRAF
            // 
            this.lvListeAdresRAF.Columns.Add(this.columnHeader8);
            this.lvListeAdresRAF.Columns.Add(this.columnHeader13);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderAdi);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderSipMiktar);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderBeden);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderBedenNumarasi);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderAdres);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderAdrestekiMiktar);
            this.lvListeAdresRAF.Columns.Add(this.columnHeaderBarkod);
            this.lvListeAdresRAF.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdresRAF.FullRowSelect = true;
            this.lvListeAdresRAF.Location = new System.Drawing.Point(0, 141);
            this.lvListeAdresRAF.Name = "lvListeAdresRAF";
            this.lvListeAdresRAF.Size = new System.Drawing.Size(224, 99);
            this.lvListeAdresRAF.TabIndex = 188;
            this.lvListeAdresRAF.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Id";
            this.columnHeader8.Width = 5;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Kodu";
            this.columnHeader13.Width = 0;
            // 
            // columnHeaderAdi
            // 
            this.columnHeaderAdi.Text = "Adi";
            this.columnHeaderAdi.Width = 100;
            // 
            // columnHeaderSipMiktar
            // 
            this.columnHeaderSipMiktar.Text = "SipMiktar";
            this.columnHeaderSipMiktar.Width = 60;
            // 
            // columnHeaderBeden
            // 
            this.columnHeaderBeden.Text = "Beden";
            this.columnHeaderBeden.Width = 60;
            // 
            // columnHeaderBedenNumarasi
            // 
            this.columnHeaderBedenNumarasi.Text = "BdnNo";
            this.columnHeaderBedenNumarasi.Width = 60;
            // 
            // columnHeaderAdres
            // 
            this.columnHeaderAdres.Text = "Adres";
            this.columnHeaderAdres.Width = 60;
            // 
            // columnHeaderAdrestekiMiktar
            // 
            this.columnHeaderAdrestekiMiktar.Text = "Adr.Mik";
            this.columnHeaderAdrestekiMiktar.Width = 60;
            // 
            // columnHeaderBarkod
            // 
            this.columnHeaderBarkod.Text = "Barkod";
            this.columnHeaderBarkod.Width = 100;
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
            this.panel3.Controls.Add(this.btnAdresYerlesimGoster);
            this.panel3.Controls.Add(this.lvListeUstBilgiEvrak);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 243);
            // 
            // btnAdresYerlesimGoster
            // 
            this.btnAdresYerlesimGoster.Location = new System.Drawing.Point(3, 5);
            this.btnAdresYerlesimGoster.Name = "btnAdresYerlesimGoster";
            this.btnAdresYerlesimGoster.Size = new System.Drawing.Size(223, 24);
            this.btnAdresYerlesimGoster.TabIndex = 22;
            this.btnAdresYerlesimGoster.Text = "Satır Detay";
            this.btnAdresYerlesimGoster.Click += new System.EventHandler(this.btnAdresYerlesimGoster_Click);
            // 
            // lvListeUstBilgiEvrak
            // 
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSokAdi);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderRECno);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderGuid);
            this.lvListeUstBilgiEvrak.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgiEvrak.FullRowSelect = true;
            this.lvListeUstBilgiEvrak.Location = new System.Drawing.Point(2, 32);
            this.lvListeUstBilgiEvrak.Name = "lvListeUstBilgiEvrak";
            this.lvListeUstBilgiEvrak.Size = new System.Drawing.Size(225, 208);
            this.lvListeUstBilgiEvrak.TabIndex = 20;
            this.lvListeUstBilgiEvrak.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgiEvrak.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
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
            // columnHeaderRECno
            // 
            this.columnHeaderRECno.Text = "sip_RECno";
            this.columnHeaderRECno.Width = 60;
            // 
            // columnHeaderGuid
            // 
            this.columnHeaderGuid.Text = "Guid";
            this.columnHeaderGuid.Width = 60;
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(44, 172);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(117, 24);
            this.lblSatirSil.Text = "Seçilen Satırı Sil";
            this.lblSatirSil.Visible = false;
            this.lblSatirSil.ParentChanged += new System.EventHandler(this.lblSatirSil_ParentChanged);
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Location = new System.Drawing.Point(23, 145);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new System.Drawing.Size(28, 24);
            this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnEtiketBasimEvragi);
            this.tabPage4.Controls.Add(this.btnDinamikDepo);
            this.tabPage4.Controls.Add(this.btnCE);
            this.tabPage4.Controls.Add(this.btnArama);
            this.tabPage4.Controls.Add(this.txtStokAdiArama);
            this.tabPage4.Controls.Add(this.txtStokKoduArama);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.lvListeStokArama);
            this.tabPage4.Controls.Add(this.btnDevam);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(227, 243);
            this.tabPage4.Text = "Arama";
            // 
            // btnEtiketBasimEvragi
            // 
            this.btnEtiketBasimEvragi.Location = new System.Drawing.Point(171, 221);
            this.btnEtiketBasimEvragi.Name = "btnEtiketBasimEvragi";
            this.btnEtiketBasimEvragi.Size = new System.Drawing.Size(50, 20);
            this.btnEtiketBasimEvragi.TabIndex = 47;
            this.btnEtiketBasimEvragi.Text = "Etiket";
            this.btnEtiketBasimEvragi.Click += new System.EventHandler(this.btnEtiketBasimEvragi_Click);
            // 
            // btnDinamikDepo
            // 
            this.btnDinamikDepo.Location = new System.Drawing.Point(109, 221);
            this.btnDinamikDepo.Name = "btnDinamikDepo";
            this.btnDinamikDepo.Size = new System.Drawing.Size(58, 20);
            this.btnDinamikDepo.TabIndex = 70;
            this.btnDinamikDepo.Text = "Adres";
            this.btnDinamikDepo.Click += new System.EventHandler(this.btnDinamikDepo_Click);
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
            this.lvListeStokArama.Columns.Add(this.columnHeader1);
            this.lvListeStokArama.Columns.Add(this.columnHeader2);
            this.lvListeStokArama.Columns.Add(this.columnHeader3);
            this.lvListeStokArama.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeStokArama.FullRowSelect = true;
            this.lvListeStokArama.Location = new System.Drawing.Point(2, 22);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 193);
            this.lvListeStokArama.TabIndex = 41;
            this.lvListeStokArama.View = System.Windows.Forms.View.Details;
            this.lvListeStokArama.SelectedIndexChanged += new System.EventHandler(this.lvListeStokArama_SelectedIndexChanged);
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
            this.btnDevam.Location = new System.Drawing.Point(3, 221);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(100, 20);
            this.btnDevam.TabIndex = 40;
            this.btnDevam.Text = "Seç ve Devam";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.btnDinamikDepodaGosterKontrol);
            this.tabPage5.Controls.Add(this.lvListeUstBilgiKontrol);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(227, 243);
            this.tabPage5.Text = "Kontrol";
            // 
            // btnDinamikDepodaGosterKontrol
            // 
            this.btnDinamikDepodaGosterKontrol.Location = new System.Drawing.Point(3, 214);
            this.btnDinamikDepodaGosterKontrol.Name = "btnDinamikDepodaGosterKontrol";
            this.btnDinamikDepodaGosterKontrol.Size = new System.Drawing.Size(221, 26);
            this.btnDinamikDepodaGosterKontrol.TabIndex = 87;
            this.btnDinamikDepodaGosterKontrol.Text = "RAF Adresinde Göster";
            this.btnDinamikDepodaGosterKontrol.Click += new System.EventHandler(this.btnDinamikDepodaGosterKontrol_Click);
            // 
            // lvListeUstBilgiKontrol
            // 
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader44);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader5);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeaderStokAdi);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader6);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader7);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader4);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeaderBedenKodu);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader12);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader9);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader10);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader11);
            this.lvListeUstBilgiKontrol.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgiKontrol.FullRowSelect = true;
            this.lvListeUstBilgiKontrol.Location = new System.Drawing.Point(-1, 0);
            this.lvListeUstBilgiKontrol.Name = "lvListeUstBilgiKontrol";
            this.lvListeUstBilgiKontrol.Size = new System.Drawing.Size(229, 208);
            this.lvListeUstBilgiKontrol.TabIndex = 86;
            this.lvListeUstBilgiKontrol.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgiKontrol.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgiKontrol_SelectedIndexChanged);
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "ID";
            this.columnHeader44.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "StokKodu";
            this.columnHeader5.Width = 50;
            // 
            // columnHeaderStokAdi
            // 
            this.columnHeaderStokAdi.Text = "StokAdi";
            this.columnHeaderStokAdi.Width = 113;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Miktar";
            this.columnHeader6.Width = 39;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "SatirNo";
            this.columnHeader7.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Teslim Miktar";
            this.columnHeader4.Width = 60;
            // 
            // columnHeaderBedenKodu
            // 
            this.columnHeaderBedenKodu.Text = "Beden";
            this.columnHeaderBedenKodu.Width = 60;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "B.Adi";
            this.columnHeader12.Width = 60;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "B.No";
            this.columnHeader9.Width = 60;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Sip Mik";
            this.columnHeader10.Width = 60;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Tes.Mik";
            this.columnHeader11.Width = 60;
            // 
            // frmTerminalKontrolluSevkETicaretOffline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalKontrolluSevkETicaretOffline";
            this.Text = "SİPARİŞ SEVKİYATI / MAL KABULU";
            this.Load += new System.EventHandler(this.frmTerminalKontrolluSevkETicaretOffline_Load);
            this.Closed += new System.EventHandler(this.frmTerminalKontrolluSevkETicaretOffline_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Integer-only text box for the document number. Several handlers pass its text to
        /// int.Parse.
        /// </summary>
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFisNoIleri;
        private System.Windows.Forms.Button btnFisNoGeri;
        private System.Windows.Forms.Button btnYeniFis;
        private System.Windows.Forms.DateTimePicker dtEvrakTarihi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAdresKodu;
        private System.Windows.Forms.Label label9;
        private txtFloatTextBox txtMiktar;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.PictureBox pictureKlavye;
        /// <summary>
        /// Soft keyboard panel. It is switched on when a search field gets focus and off after a
        /// search or a list selection.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Seven visible columns. Each item also carries an eighth value (the stored quantity),
        /// which the delete handler reads.
        /// </summary>
        private System.Windows.Forms.ListView lvListeUstBilgiEvrak;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderSokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.PictureBox pictureKlavye2;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.ColumnHeader columnHeaderSatirNo;
        private txtFloatTextBox txtCevrim;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pictureSatirSil;
        private System.Windows.Forms.Label lblSatirSil;
        private System.Windows.Forms.Button btnCE;
        private System.Windows.Forms.Button btnArama;
        private System.Windows.Forms.TextBox txtStokAdiArama;
        private System.Windows.Forms.TextBox txtStokKoduArama;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ListView lvListeStokArama;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnDevam;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnEtiketBasimEvragi;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.TabPage tabPage5;
        /// <summary>
        /// Order-lines list on the Kontrol tab. The selection handler reads the stock code from
        /// index 1.
        /// </summary>
        private System.Windows.Forms.ListView lvListeUstBilgiKontrol;
        private System.Windows.Forms.ColumnHeader columnHeader44;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdi;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btnDinamikDepo;
        private System.Windows.Forms.Label lblUnvan;
        private System.Windows.Forms.ColumnHeader columnHeaderRECno;
        public System.Windows.Forms.Label lblDepoAciklamasi;
        private System.Windows.Forms.Label lblKalan;
        private System.Windows.Forms.Button btnAdresYerlesimGoster;
        private System.Windows.Forms.Label label4;
        private intTextBox txtKoliNo;
        private System.Windows.Forms.ComboBox cmbYazicilar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnSevkEtiketiBas;
        private System.Windows.Forms.ComboBox cmbBirim;
        private System.Windows.Forms.Label lblBirimAdi;
        /// <summary>
        /// Items are SEÇİNİZ, TL, USD, EUR in that order. The code maps currency codes 0, 1 and 2
        /// to indexes 1, 2 and 3, and Ekle treats index 0 as no currency chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDovizTİpi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ColumnHeader columnHeaderGuid;
        private System.Windows.Forms.Button btnDinamikDepodaGoster;
        private System.Windows.Forms.Button btnDinamikDepodaGosterKontrol;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtBedenKodu;
        private System.Windows.Forms.TextBox txtModelKodu;
        private intTextBox txtBedenNumarasi;
        private System.Windows.Forms.Label lblBelgeNo;
        private System.Windows.Forms.TextBox txtBedenAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderBedenKodu;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        /// <summary>
        /// Rack location list on the entry tab, refilled by RaftaNeredeDetayListele when that tab
        /// opens or the rack button is pressed.
        /// </summary>
        private System.Windows.Forms.ListView lvListeAdresRAF;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeaderAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderSipMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderBeden;
        private System.Windows.Forms.ColumnHeader columnHeaderBedenNumarasi;
        private System.Windows.Forms.ColumnHeader columnHeaderAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderAdrestekiMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderBarkod;

        #endregion
    }
}
