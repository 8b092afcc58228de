/*
 * Lets a handheld terminal user pick a pending order for a warehouse and pass it on to a shipping
 * screen or an order-collection screen. The search tab asks the web service for order headers,
 * filtered by warehouse, customer, date range, document number and a store code chosen by button.
 * Selecting a row records its series, number, customer and title in private fields. The detail tab
 * loads the unshipped lines of that order, or of a checked set of orders, and overwrites the
 * shared address, currency, salesperson and document values from those rows. The customer tab
 * searches accounts and addresses and writes the chosen code back to the search tab, and each
 * hand-off copies these values into static fields of the target form before creating it and
 * showing it modally.
 */
namespace WS
{
    using Microsoft.WindowsCE.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using WS.WSOtomasyon;

    /// <summary>
    /// Tab indexes drive navigation in the code: 0 is the search tab, 1 the order detail tab and 2
    /// the customer tab, matching the order in which InitializeComponent adds the pages.
    /// </summary>
    public class frmTerminalEticaretSiparisBaslangic : Form
    {
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel1;
        private Label label3;
        private ComboBox cmbDepo;
        private PictureBox pictureKapat;
        private Button btnAraKendiMagazamiz;
        private ListView lvListeUstBilgi;
        private ColumnHeader columnHeaderID;
        private ColumnHeader columnHeaderStokKodu;
        private ColumnHeader columnHeaderStokAdi;
        private ColumnHeader columnHeaderMiktar;
        private ColumnHeader columnHeaderSatirNo;
        private Button btnSecveDevamEt;
        private Button btnEvrakMasterSec;
        private ListView lvListeMaster;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeaderTeslimMiktar;
        private TabPage tabPage3;
        private PictureBox pictureBoxMusteriSec;
        private TextBox txtMusteriKodu;
        private Label label11;
        private Panel panel4;
        private Button btnCariAramaTemizle;
        private Button btnCariAra;
        private TextBox txtUnvan;
        private TextBox txtCariKodu;
        private Label label14;
        private ListView lvListeMusteri;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader10;
        private Button btnCariSecDevamEt;
        private ListView lvListeAdresler;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private InputPanel inputPanel1;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader11;
        private DateTimePicker dtPBaslangic;
        private DateTimePicker dtpBitis;
        private intTextBox txtEvrakSiraNo;
        private Label label5;
        private Button btnAmazon;
        private Button btnTrendYol;
        private Button btnHepsiBurada;
        private Button btnN11;
        private Button btnSiparisNerede;
        private Button btnTopluSiparisNerede;
        private CheckBox chkTumunuSec;
        private Button btnIsaretlileriGoster;
        private ColumnHeader columnHeaderBelgeNo;
        private Button btnSeciliSiparisSevkEtIlkButton;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Button btnSevketOnline;
        private Button btnCicek;
        private Button btnGittiGidiyor;
        private Button btnPTT;
        private ColumnHeader columnHeader4;
        /// <summary>
        /// Web service proxy used for every server call on this form; its Url is only assigned in
        /// the Load handler, so calls made before Load go to whatever default the proxy carries.
        /// </summary>
        private WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// This form only reads sip_tip, sip_cins, sth_tip, sth_cins, sth_normalIade and
        /// sth_evrakTip and forwards them unchanged to the next form, so they must hold the right
        /// values before this form opens.
        /// </summary>
        public static int sip_tip = 0;
        public static int sip_cins = 0;
        public static int sth_tip = 0;
        public static int sth_cins = 0;
        public static int sth_normalIade = 0;
        public static int sth_evrakTip = 0;
        /// <summary>
        /// Static and overwritten by each detail row loaded, so after a load it holds the
        /// salesperson of the last row read.
        /// </summary>
        public static string sip_satici_kod = "";
        /// <summary>
        /// Chooses the hand-off target: false opens a controlled shipping form, true opens the
        /// order-collection form and relabels the detail button.
        /// </summary>
        public static bool siparisToplama = false;
        /// <summary>
        /// Cleared at the start of each detail load, then left holding the document number of the
        /// last row read.
        /// </summary>
        public static string siparisBelgeNo = "";
        /// <summary>
        /// Warehouse number parsed from the text before the first ';' in the warehouse combo, and
        /// overwritten from each row's warehouse in the single-order detail load.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public int sip_adresno = 0;
        public int sip_doviz_cinsi = 0;
        /// <summary>
        /// Hidden ID column of the selected detail row; stays "0" until a detail row is picked.
        /// </summary>
        private string secilenSatirID = "0";
        /// <summary>
        /// Series and number of the selected header row; an empty number blocks every hand-off and
        /// the shelf-location button.
        /// </summary>
        private string secilenEvrakSeri = "";
        private string secilenEvrakSira = "";
        private string secilenUnvan = "";
        private string secilenMusteriKodu = "";
        private string secilenAdresNo = "0";
        /// <summary>
        /// Either the list built from checked header rows ("seed|series;number|...") or empty; it
        /// is forwarded as the document list to the collection form.
        /// </summary>
        public string secilenEvrakListesiToplu = "";

        private IContainer components = null;

        public frmTerminalEticaretSiparisBaslangic()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Searches orders for this business's own store code rather than one of the marketplace
        /// codes.
        /// </summary>
        private void btnAra_Click(object sender, EventArgs e)
        {
            this.BekleyenSiparisler(Terminal_MagazaKodlari.KENDIMAGAZAMIZ.ToString());
        }

        /// <summary>
        /// Clears the header list and refills it with one row per non-deleted record from the first
        /// table the service returns, using the warehouse, customer code, both dates and the
        /// document number box as filters. Column order must stay series, number, date, customer,
        /// title, store, because lvListeMaster_SelectedIndexChanged reads positions 0, 1, 3 and 4.
        /// </summary>
        private void BekleyenSiparisler(string magazaKodu)
        {
            DataSet dataSet = new DataSet();
            dataSet = ws.SiparisGetirMasterBilgiETicaret(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value, magazaKodu, txtEvrakSiraNo.Text);
            DataTable table = dataSet.Tables[0];
            this.lvListeMaster.Items.Clear();
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        ListViewItem item = new ListViewItem(row["sip_evrakno_seri"].ToString());
                        item.SubItems.Add(row["sip_evrakno_sira"].ToString());
                        item.SubItems.Add(row["sip_teslim_tarih"].ToString());
                        item.SubItems.Add(row["sip_musteri_kod"].ToString());
                        item.SubItems.Add(row["cari_unvan1"].ToString());
                        // Rows whose RENK column is "KISMI" are shown with a yellow background;
                        // every other value keeps the default colour.
                        if (row["RENK"].ToString() == "KISMI")
                        {
                            item.BackColor = Color.Yellow;
                        }
                        item.SubItems.Add(row["sip_HareketGrupKodu3"].ToString());

                        this.lvListeMaster.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Stops and closes the form when the connection test fails, so the proxy URL and warehouse
        /// list are never set in that case.
        /// </summary>
        private void frmTerminalEticaretSiparisBaslangic_Load(object sender, EventArgs e)
        {
            bool bolRes = Terminal_Islemler.WebServisBaglantiTesti();
            if (!bolRes)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                base.Close();
                return;
            }
            // Set before DepolariYukle, because selecting a warehouse fires
            // cmbDepo_SelectedIndexChanged and later handlers call the service.
            this.ws.Url = frmTerminalGiris.WebServisUrl;
            this.DepolariYukle();
            // Default search window runs from 15 days before today; the end picker keeps its own
            // default value.
            this.dtPBaslangic.Value = DateTime.Today.AddDays(-15.0);
            // Bulk-selection controls start hidden and without checkboxes; the checked-row
            // handlers only take effect once code elsewhere makes them visible.
            this.lvListeMaster.CheckBoxes = false;
            this.chkTumunuSec.Visible = false;
            this.btnIsaretlileriGoster.Visible = false;
            this.btnTopluSiparisNerede.Visible = false;
            if (siparisToplama)
            {
                this.btnSecveDevamEt.Text = "SİPARİŞİ TOPLA";
            }
        }

        /// <summary>
        /// Fills the combo from the shared warehouse list, then selects the user's default
        /// warehouse, or the first entry when none matches. Setting SelectedIndex fires
        /// cmbDepo_SelectedIndexChanged, which is what sets islemYapilanDepoNo.
        /// </summary>
        private void DepolariYukle()
        {
            this.cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                this.cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            for (int j = 0; j < this.cmbDepo.Items.Count; j++)
            {
                // The match uses "number;" at the start, so default warehouse 1 finds "1;..." and not
                // "11;...".
                if (this.cmbDepo.Items[j].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo + ";"))
                {
                    this.cmbDepo.SelectedIndex = j;
                    break;
                }
            }
            if (this.cmbDepo.SelectedIndex < 0)
            {
                this.cmbDepo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Takes the part before the first ';' as the warehouse number, e.g. "3;Main" gives 3;
        /// int.Parse throws if that part is not a whole number.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string text = this.cmbDepo.Text;
            char[] separator = new char[] { ';' };
            this.islemYapilanDepoNo = int.Parse(text.Split(separator)[0]);
        }

        /// <summary>
        /// Without a selected header row it only moves focus back to the search button; otherwise
        /// it loads that order's lines and switches to the detail tab.
        /// </summary>
        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            if ((this.secilenEvrakSeri == "") || (this.secilenEvrakSira == ""))
            {
                this.btnAraKendiMagazamiz.Focus();
            }
            else
            {
                this.EvrakDetayYukle(this.secilenEvrakSeri, this.secilenEvrakSira);
                this.tabControl1.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Loads the unshipped lines of one order into the detail list. The warehouse is first
        /// taken from the combo, falling back to 1 when parsing fails, and then replaced by each
        /// row's own warehouse, so the last row decides. Address number, currency, salesperson and
        /// document number are also overwritten per row, and btnSecveDevamEt_Click and
        /// btnSevketOnline_Click later pass them on.
        /// </summary>
        private void EvrakDetayYukle(string evrakSeri, string evrakSira)
        {
            frmTerminalEticaretSiparisBaslangic.siparisBelgeNo = "";
            DataSet dataSet = new DataSet();
            string text = this.cmbDepo.Text;
            char[] separator = new char[] { ';' };
            string[] strArray2 = text.Split(separator);
            string s = "1";
            try
            {
                s = strArray2[0];
                this.islemYapilanDepoNo = int.Parse(s);
            }
            catch
            {
                this.islemYapilanDepoNo = 1;
            }
            dataSet = this.ws.SiparisGetirSevkEdilmeyenler(evrakSeri, evrakSira, sip_tip, sip_cins);
            DataTable table = dataSet.Tables[0];
            this.lvListeUstBilgi.Items.Clear();
            string cinsi = "";
            DateTime today = DateTime.Today;
            // A null table means no lines remain to ship, which is reported to the user; the list
            // has already been cleared.
            if (table == null)
            {
                MessageBox.Show("Tüm Sipariş kalemleri sevkedilmiştir.");
            }
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        double d;
                        ListViewItem item = new ListViewItem(row["sip_RECno"].ToString());
                        item.SubItems.Add(row["sip_stok_kod"].ToString());
                        item.SubItems.Add(row["sto_isim"].ToString());
                        string str2 = row["sip_depono"].ToString();
                        this.islemYapilanDepoNo = int.Parse(str2);
                        frmTerminalEticaretSiparisBaslangic.siparisBelgeNo = row["sip_belgeno"].ToString();
                        this.sip_adresno = int.Parse(row["sip_adresno"].ToString());
                        this.sip_doviz_cinsi = int.Parse(row["sip_doviz_cinsi"].ToString());
                        sip_satici_kod = row["sip_satici_kod"].ToString();
                        today = DateTime.Parse(row["sip_tarih"].ToString());
                        // A unit pointer other than "1" means the ordered amount is stored in base
                        // units and is shown in the ordered unit. The coefficient is read from
                        // column sto_birim<n>_katsayi and made positive first, e.g. amount 24 with
                        // pointer 2 and coefficient -12 becomes 24 / 12 = 2.
                        if (row["sip_birim_pntr"].ToString() != "1")
                        {
                            string kolonAdi = "sto_birim" + row["sip_birim_pntr"].ToString() + "_katsayi";
                            double d2 = double.Parse(this.ws.stokKolonOku(row["sip_stok_kod"].ToString(), kolonAdi));
                            if (d2 < 0.0)
                            {
                                d2 = -1.0 * d2;
                            }
                            d = double.Parse(row["sip_miktar"].ToString()) / d2;
                            item.SubItems.Add(d.ToString());
                        }
                        else
                        {
                            item.SubItems.Add(row["sip_miktar"].ToString());
                        }
                        // Line number goes into a zero-width column, like the ID column, so it is
                        // kept with the row but not shown.
                        item.SubItems.Add(row["sip_satirno"].ToString());
                        item.SubItems.Add(row["sip_teslim_miktar"].ToString());
                        item.SubItems.Add(row["sip_belgeno"].ToString());
                        this.lvListeUstBilgi.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Same line load as EvrakDetayYukle, but for every order in secilenEvrakListesiToplu. The
        /// warehouse stays as parsed from the combo and is not replaced from the rows, while
        /// address, currency, salesperson and document number are still overwritten by the last row
        /// read.
        /// </summary>
        private void EvrakDetayYukleToplu()
        {
            frmTerminalEticaretSiparisBaslangic.siparisBelgeNo = "";
            DataSet dataSet = new DataSet();
            string text = this.cmbDepo.Text;
            char[] separator = new char[] { ';' };
            string[] strArray2 = text.Split(separator);
            string s = "1";
            try
            {
                s = strArray2[0];
                this.islemYapilanDepoNo = int.Parse(s);
            }
            catch
            {
                this.islemYapilanDepoNo = 1;
            }
            dataSet = this.ws.SiparisGetirSevkEdilmeyenlerToplu(this.secilenEvrakListesiToplu, sip_tip, sip_cins);
            DataTable table = dataSet.Tables[0];
            this.lvListeUstBilgi.Items.Clear();
            string cinsi = "";
            DateTime today = DateTime.Today;
            if (table == null)
            {
                MessageBox.Show("Tüm Sipariş kalemleri sevkedilmiştir.");
            }
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        double d;
                        ListViewItem item = new ListViewItem(row["sip_RECno"].ToString());
                        item.SubItems.Add(row["sip_stok_kod"].ToString());
                        item.SubItems.Add(row["sto_isim"].ToString());
                        string str2 = row["sip_depono"].ToString();
                        frmTerminalEticaretSiparisBaslangic.siparisBelgeNo = row["sip_belgeno"].ToString();
                        this.sip_adresno = int.Parse(row["sip_adresno"].ToString());
                        this.sip_doviz_cinsi = int.Parse(row["sip_doviz_cinsi"].ToString());
                        sip_satici_kod = row["sip_satici_kod"].ToString();
                        today = DateTime.Parse(row["sip_tarih"].ToString());
                        if (row["sip_birim_pntr"].ToString() != "1")
                        {
                            string kolonAdi = "sto_birim" + row["sip_birim_pntr"].ToString() + "_katsayi";
                            double d2 = double.Parse(this.ws.stokKolonOku(row["sip_stok_kod"].ToString(), kolonAdi));
                            if (d2 < 0.0)
                            {
                                d2 = -1.0 * d2;
                            }
                            d = double.Parse(row["sip_miktar"].ToString()) / d2;
                            item.SubItems.Add(d.ToString());
                        }
                        else
                        {
                            item.SubItems.Add(row["sip_miktar"].ToString());
                        }
                        item.SubItems.Add(row["sip_satirno"].ToString());
                        item.SubItems.Add(row["sip_teslim_miktar"].ToString());
                        // Here the last column holds the order number rather than the document
                        // number, although the column header is still "Belge No".
                        item.SubItems.Add(row["sip_evrakno_sira"].ToString());
                        this.lvListeUstBilgi.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the hidden ID of the first selected detail row; with nothing selected the
        /// previous ID is kept.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.lvListeUstBilgi.Items.Count; i++)
            {
                if (this.lvListeUstBilgi.Items[i].Selected)
                {
                    this.secilenSatirID = this.lvListeUstBilgi.Items[i].SubItems[0].Text;
                    break;
                }
            }
        }

        /// <summary>
        /// Copies series, number, customer code and title from the first selected header row. With
        /// nothing selected the earlier values remain, so a later hand-off can still use an order
        /// that is no longer highlighted.
        /// </summary>
        private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.lvListeMaster.Items.Count; i++)
            {
                if (this.lvListeMaster.Items[i].Selected)
                {
                    this.secilenEvrakSeri = this.lvListeMaster.Items[i].SubItems[0].Text;
                    this.secilenEvrakSira = this.lvListeMaster.Items[i].SubItems[1].Text;
                    this.secilenMusteriKodu = this.lvListeMaster.Items[i].SubItems[3].Text;
                    this.secilenUnvan = this.lvListeMaster.Items[i].SubItems[4].Text;
                    break;
                }
            }
        }

        /// <summary>
        /// Does nothing until an order number is selected. The service then checks that this order
        /// is open only on this terminal for the logged-in user; if not, a message is shown and no
        /// form opens. Every static field of the target form is set before that form is constructed
        /// and shown modally.
        /// </summary>
        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            if (this.secilenEvrakSira != "")
            {
                if (!this.ws.SiparisSadeceBuTerminaldemiAcik(this.secilenEvrakSeri, this.secilenEvrakSira, sip_cins, sip_tip, this.secilenMusteriKodu, frmTerminalGiris.kullaniciAdi))
                {
                    MessageBox.Show("Bu Sipariş Şu an başka terminal tarafından toplanmaktadır ...");
                }
                else
                {
                    frmTerminalKontrolluSevkETicaretOffline offline;
                    frmTerminalSiparisToplamaETicaret toplamaET;
                    if (!siparisToplama)
                    {
                        frmTerminalKontrolluSevkETicaretOffline.siparisToplama = siparisToplama;
                        frmTerminalKontrolluSevkETicaretOffline.gelenPlasiyerKodu = sip_satici_kod;
                        frmTerminalKontrolluSevkETicaretOffline.gelenAdresNo = sip_adresno;
                        frmTerminalKontrolluSevkETicaretOffline.gelenMusteriKodu = this.secilenMusteriKodu;
                        frmTerminalKontrolluSevkETicaretOffline.gelenUnvan = this.secilenUnvan;
                        frmTerminalKontrolluSevkETicaretOffline.gelenEvrakSeri = this.secilenEvrakSeri;
                        frmTerminalKontrolluSevkETicaretOffline.gelenEvrakSira = this.secilenEvrakSira;
                        frmTerminalKontrolluSevkETicaretOffline.islemYapilanDepoNo = this.islemYapilanDepoNo;
                        frmTerminalKontrolluSevkETicaretOffline.gelen_sip_cins = sip_cins;
                        frmTerminalKontrolluSevkETicaretOffline.gelen_sip_tip = sip_tip;
                        frmTerminalKontrolluSevkETicaretOffline.gelen_sth_tip = sth_tip;
                        frmTerminalKontrolluSevkETicaretOffline.gelen_sth_cins = sth_cins;
                        frmTerminalKontrolluSevkETicaretOffline.gelenTip = sth_tip;
                        frmTerminalKontrolluSevkETicaretOffline.gelenCins = sth_cins;
                        frmTerminalKontrolluSevkETicaretOffline.gelenNormalIade = sth_normalIade;
                        frmTerminalKontrolluSevkETicaretOffline.gelenEvrakTip = sth_evrakTip;
                        frmTerminalKontrolluSevkETicaretOffline.gelenDisTicaretTuru = 1;
                        frmTerminalKontrolluSevkETicaretOffline.gelenSipDovizCinsi = this.sip_doviz_cinsi;
                        frmTerminalKontrolluSevkETicaretOffline.normalIade = "NORMAL";
                        frmTerminalKontrolluSevkETicaretOffline.ParcaliSevkiyatKodu = "";
                        // Document type 1 maps to an outgoing shipment ("C") and 13 to an incoming
                        // receipt ("G"); any other value leaves both static fields as the target
                        // form last had them.
                        if (sth_evrakTip == 1)
                        {
                            frmTerminalKontrolluSevkETicaretOffline.evrakTipi = "SIPARISSEVK";
                            frmTerminalKontrolluSevkETicaretOffline.girisCikisTipi = "C";
                        }
                        else if (sth_evrakTip == 13)
                        {
                            frmTerminalKontrolluSevkETicaretOffline.evrakTipi = "SIPARISKABUL";
                            frmTerminalKontrolluSevkETicaretOffline.girisCikisTipi = "G";
                        }
                        offline = new frmTerminalKontrolluSevkETicaretOffline();
                        offline.ShowDialog();
                    }
                    else
                    {
                        frmTerminalSiparisToplamaETicaret.gelenPlasiyerKodu = sip_satici_kod;
                        frmTerminalSiparisToplamaETicaret.gelenMusteriKodu = this.secilenMusteriKodu;
                        frmTerminalSiparisToplamaETicaret.gelenUnvan = this.secilenUnvan;
                        frmTerminalSiparisToplamaETicaret.gelenEvrakSeri = this.secilenEvrakSeri;
                        frmTerminalSiparisToplamaETicaret.gelenEvrakSira = this.secilenEvrakSira;
                        frmTerminalSiparisToplamaETicaret.islemYapilanDepoNo = this.islemYapilanDepoNo;
                        frmTerminalSiparisToplamaETicaret.gelen_sip_cins = sip_cins;
                        frmTerminalSiparisToplamaETicaret.gelen_sip_tip = sip_tip;
                        frmTerminalSiparisToplamaETicaret.gelenTip = sth_tip;
                        frmTerminalSiparisToplamaETicaret.gelenCins = sth_cins;
                        frmTerminalSiparisToplamaETicaret.gelenNormalIade = sth_normalIade;
                        frmTerminalSiparisToplamaETicaret.gelenEvrakTip = sth_evrakTip;
                        frmTerminalSiparisToplamaETicaret.gelenDisTicaretTuru = 1;
                        frmTerminalSiparisToplamaETicaret.normalIade = "NORMAL";
                        frmTerminalSiparisToplamaETicaret.ParcaliSevkiyatKodu = "";
                        frmTerminalSiparisToplamaETicaret.evrakTipi = "SIPARISTOPLAMA";
                        // The collection form also receives the checked-order list, which may be
                        // empty when only a single order was chosen.
                        frmTerminalSiparisToplamaETicaret.evrakListesi = this.secilenEvrakListesiToplu;
                        toplamaET = new frmTerminalSiparisToplamaETicaret();
                        toplamaET.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the picked customer back to the search tab only while its customer box is
        /// enabled, then returns to tab 0 and clears the search inputs and both result lists. With
        /// no customer picked it just focuses the code box.
        /// </summary>
        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
        {
            if (this.secilenMusteriKodu != "")
            {
                if (this.txtMusteriKodu.Enabled)
                {
                    this.txtMusteriKodu.Text = this.secilenMusteriKodu;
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

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Shows the on-screen keyboard when the title box gets focus; the result handlers hide it
        /// again.
        /// </summary>
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (!this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Enter moves from the title box to the search button, and Enter in the code box
        /// (txtCariKodu_KeyDown) moves on to the title box.
        /// </summary>
        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnCariAra.Focus();
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (!this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = true;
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

        /// <summary>
        /// Opens the customer tab only while the customer box is enabled, the same condition
        /// btnCariSecDevamEt_Click uses to write a choice back.
        /// </summary>
        private void pictureBoxMusteriSec_Click_1(object sender, EventArgs e)
        {
            if (this.txtMusteriKodu.Enabled)
            {
                this.tabControl1.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// Needs a code or a title: with both empty the two boxes turn red and nothing is sent.
        /// Otherwise they turn green and the list is refilled from the CARI_HESAPLAR_ARAMA table,
        /// showing both title parts joined by "- ". The keyboard is hidden only when that table
        /// came back.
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
                DataSet dataSet = new DataSet();
                dataSet = this.ws.CariAramasiYap(this.txtCariKodu.Text, this.txtUnvan.Text);
                DataTable table = dataSet.Tables["CARI_HESAPLAR_ARAMA"];
                this.lvListeMusteri.Items.Clear();
                if (table != null)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        DataRow row = table.Rows[i];
                        if (row.RowState != DataRowState.Deleted)
                        {
                            ListViewItem item = new ListViewItem(row["cari_kod"].ToString());
                            item.SubItems.Add(row["cari_unvan1"].ToString() + "- " + row["cari_unvan2"].ToString());
                            item.SubItems.Add(row["cari_vdaire_adi"].ToString());
                            this.lvListeMusteri.Items.Add(item);
                        }
                    }
                    if (this.inputPanel1.Enabled)
                    {
                        this.inputPanel1.Enabled = false;
                    }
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
        /// The first selected customer becomes the current choice, its addresses are loaded and the
        /// confirm button is shown; returning at once keeps later selected rows from replacing it.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
            }
            for (int i = 0; i < this.lvListeMusteri.Items.Count; i++)
            {
                if (this.lvListeMusteri.Items[i].Selected)
                {
                    this.secilenMusteriKodu = this.lvListeMusteri.Items[i].SubItems[0].Text;
                    this.lvListeAdresler.Items.Clear();
                    this.AdresleriDoldur(this.secilenMusteriKodu);
                    this.btnCariSecDevamEt.Visible = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Lists the customer's addresses from the CARI_HESAP_ADRESLERI_ARAMA table. The address
        /// parts are joined with single spaces, so an empty part leaves a double space in the text.
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            DataSet dataSet = new DataSet();
            dataSet = this.ws.CariHesapAdresleri(CariKodu);
            DataTable table = dataSet.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            this.lvListeAdresler.Items.Clear();
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        ListViewItem item = new ListViewItem(row["adr_adres_no"].ToString());
                        object[] objArray1 = new object[] { row["adr_cadde"].ToString(), " ", row["adr_mahalle"].ToString(), " ", row["adr_sokak"].ToString(), " ", row["adr_Semt"].ToString(), " ", row["adr_Daire_No"].ToString(), " ", row["adr_ilce"].ToString(), " ", row["adr_il"].ToString() };
                        item.SubItems.Add(string.Concat(objArray1));
                        this.lvListeAdresler.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Records the address number of the first selected row; the confirm button is shown when
        /// either a customer code or an address number is non-empty.
        /// </summary>
        private void lvListeAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
            }
            for (int i = 0; i < this.lvListeAdresler.Items.Count; i++)
            {
                if (this.lvListeAdresler.Items[i].Selected)
                {
                    this.secilenAdresNo = this.lvListeAdresler.Items[i].SubItems[0].Text;
                    break;
                }
            }
            if ((this.secilenMusteriKodu != "") || (this.secilenAdresNo != ""))
            {
                this.btnCariSecDevamEt.Visible = true;
            }
        }

        /// <summary>
        /// On Enter the typed text is sent as a stock code to look up its supplier, first in
        /// general and then, if that returns empty, for the current warehouse. A non-empty answer
        /// replaces the box text and becomes the selected customer; otherwise the typed text stays
        /// as it is.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string oku = this.txtMusteriKodu.Text;
                string str2 = "";
                str2 = this.ws.stokTedarikcisiKim(oku);
                if (str2 == "")
                {
                    str2 = this.ws.stokTedarikcisiKimDepoBazli(oku, this.islemYapilanDepoNo.ToString());
                }
                if (str2 != "")
                {
                    this.txtMusteriKodu.Text = str2;
                    this.secilenMusteriKodu = str2;
                }
            }
        }

        /// <summary>
        /// Each store button passes its enum member name as the store code filter to
        /// BekleyenSiparisler.
        /// </summary>
        private void btnN11_Click(object sender, EventArgs e)
        {
            this.BekleyenSiparisler(Terminal_MagazaKodlari.N11.ToString());
        }

        private void btnHepsiBurada_Click(object sender, EventArgs e)
        {
            this.BekleyenSiparisler(Terminal_MagazaKodlari.HEPSIBURADA.ToString());
        }

        private void btnTrendYol_Click(object sender, EventArgs e)
        {
            this.BekleyenSiparisler(Terminal_MagazaKodlari.TRENDYOL.ToString());
        }

        private void btnAmazon_Click(object sender, EventArgs e)
        {
            this.BekleyenSiparisler(Terminal_MagazaKodlari.AMAZON.ToString());
        }

        /// <summary>
        /// Opens the shelf-location view for the selected order only when dynamic warehousing is on
        /// in the login form; the order is passed through static fields before the view is created.
        /// </summary>
        private void btnSiparisNerede_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif && (this.secilenEvrakSira != ""))
            {
                frmTerminalSiparisNerede.evrakSeri = this.secilenEvrakSeri;
                frmTerminalSiparisNerede.evrakSira = this.secilenEvrakSira;
                new frmTerminalSiparisNerede(false, false).ShowDialog();
            }
        }

        /// <summary>
        /// Builds the document list from every checked header row, starting from a fixed seed entry
        /// and appending "|series;number" per row, e.g. rows A/10 and B/20 give
        /// "&lt;seed&gt;|A;10|B;20". The button is disabled while the dialog is open and enabled
        /// again afterwards.
        /// </summary>
        private void btnTopluSiparisNerede_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                this.btnTopluSiparisNerede.Enabled = false;
                string evrakListesi = "XXX;1903";
                for (int i = 0; i < this.lvListeMaster.Items.Count; i++)
                {
                    if (this.lvListeMaster.Items[i].Checked)
                    {
                        object[] objArray1 = new object[] { evrakListesi, "|", this.lvListeMaster.Items[i].SubItems[0].Text, ";", this.lvListeMaster.Items[i].SubItems[1].Text };
                        evrakListesi = string.Concat(objArray1);
                    }
                }
                this.secilenEvrakListesiToplu = evrakListesi;
                // The list always starts with the seed, so it is never empty here and the dialog
                // opens even when no row is checked.
                if (this.secilenEvrakListesiToplu != "")
                {
                    frmTerminalSiparisNeredeToplu.evrakListesi = this.secilenEvrakListesiToplu;
                    new frmTerminalSiparisNeredeToplu().ShowDialog();
                }
                this.btnTopluSiparisNerede.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the "select all" checkbox state onto every header row.
        /// </summary>
        private void chkTumunuSec_CheckStateChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.lvListeMaster.Items.Count; i++)
            {
                this.lvListeMaster.Items[i].Checked = this.chkTumunuSec.Checked;
            }
        }

        /// <summary>
        /// Builds the same seeded "|series;number" list from the checked header rows, loads the
        /// lines of all those orders and switches to the detail tab. Because the seed makes the
        /// list non-empty, the else branch is the one taken, and it also enables the button again.
        /// </summary>
        private void btnIsaretlileriGoster_Click(object sender, EventArgs e)
        {
            this.btnIsaretlileriGoster.Enabled = false;
            string evrakListesi = "XXX;1903";
            for (int i = 0; i < this.lvListeMaster.Items.Count; i++)
            {
                if (this.lvListeMaster.Items[i].Checked)
                {
                    object[] objArray1 = new object[] { evrakListesi, "|", this.lvListeMaster.Items[i].SubItems[0].Text, ";", this.lvListeMaster.Items[i].SubItems[1].Text };
                    evrakListesi = string.Concat(objArray1);
                }
            }
            this.secilenEvrakListesiToplu = evrakListesi;
            if (this.secilenEvrakListesiToplu == "")
            {
                this.btnAraKendiMagazamiz.Focus();
            }
            else
            {
                this.EvrakDetayYukleToplu();
                this.tabControl1.SelectedIndex = 1;
                this.btnIsaretlileriGoster.Enabled = true;
            }
        }

        private void pictureKapat_Click_1(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The first tab's offline shipping button reuses the detail tab's hand-off, so both paths
        /// apply the same terminal check and field copying.
        /// </summary>
        private void btnSeciliSiparisSevkEtIlkButton_Click(object sender, EventArgs e)
        {
            this.btnSecveDevamEt_Click(sender, e);
        }

        /// <summary>
        /// Toggles the on-screen keyboard.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
            }
            else
            {
                this.inputPanel1.Enabled = true;
            }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Same checks and field copying as btnSecveDevamEt_Click, but the non-collection path
        /// opens frmTerminalKontrolluSevkETicaret instead of the offline shipping form; the
        /// collection path is the same.
        /// </summary>
        private void btnSevketOnline_Click(object sender, EventArgs e)
        {
            frmTerminalKontrolluSevkETicaret onlineET;
            frmTerminalSiparisToplamaETicaret toplamaET;
            if (this.secilenEvrakSira != "")
            {
                if (!this.ws.SiparisSadeceBuTerminaldemiAcik(this.secilenEvrakSeri, this.secilenEvrakSira, sip_cins, sip_tip, this.secilenMusteriKodu, frmTerminalGiris.kullaniciAdi))
                {
                    MessageBox.Show("Bu Sipariş Şu an başka terminal tarafından toplanmaktadır ...");
                }
                else if (!siparisToplama)
                {
                    frmTerminalKontrolluSevkETicaret.siparisToplama = siparisToplama;
                    frmTerminalKontrolluSevkETicaret.gelenPlasiyerKodu = sip_satici_kod;
                    frmTerminalKontrolluSevkETicaret.gelenAdresNo = sip_adresno;
                    frmTerminalKontrolluSevkETicaret.gelenMusteriKodu = this.secilenMusteriKodu;
                    frmTerminalKontrolluSevkETicaret.gelenUnvan = this.secilenUnvan;
                    frmTerminalKontrolluSevkETicaret.gelenEvrakSeri = this.secilenEvrakSeri;
                    frmTerminalKontrolluSevkETicaret.gelenEvrakSira = this.secilenEvrakSira;
                    frmTerminalKontrolluSevkETicaret.islemYapilanDepoNo = this.islemYapilanDepoNo;
                    frmTerminalKontrolluSevkETicaret.gelen_sip_cins = sip_cins;
                    frmTerminalKontrolluSevkETicaret.gelen_sip_tip = sip_tip;
                    frmTerminalKontrolluSevkETicaret.gelen_sth_tip = sth_tip;
                    frmTerminalKontrolluSevkETicaret.gelen_sth_cins = sth_cins;
                    frmTerminalKontrolluSevkETicaret.gelenTip = sth_tip;
                    frmTerminalKontrolluSevkETicaret.gelenCins = sth_cins;
                    frmTerminalKontrolluSevkETicaret.gelenNormalIade = sth_normalIade;
                    frmTerminalKontrolluSevkETicaret.gelenEvrakTip = sth_evrakTip;
                    frmTerminalKontrolluSevkETicaret.gelenDisTicaretTuru = 1;
                    frmTerminalKontrolluSevkETicaret.gelenSipDovizCinsi = this.sip_doviz_cinsi;
                    frmTerminalKontrolluSevkETicaret.normalIade = "NORMAL";
                    frmTerminalKontrolluSevkETicaret.ParcaliSevkiyatKodu = "";
                    if (sth_evrakTip == 1)
                    {
                        frmTerminalKontrolluSevkETicaret.evrakTipi = "SIPARISSEVK";
                        frmTerminalKontrolluSevkETicaret.girisCikisTipi = "C";
                    }
                    else if (sth_evrakTip == 13)
                    {
                        frmTerminalKontrolluSevkETicaret.evrakTipi = "SIPARISKABUL";
                        frmTerminalKontrolluSevkETicaret.girisCikisTipi = "G";
                    }
                    onlineET = new frmTerminalKontrolluSevkETicaret();
                    onlineET.ShowDialog();
                }
                else
                {
                    frmTerminalSiparisToplamaETicaret.gelenPlasiyerKodu = sip_satici_kod;
                    frmTerminalSiparisToplamaETicaret.gelenMusteriKodu = this.secilenMusteriKodu;
                    frmTerminalSiparisToplamaETicaret.gelenUnvan = this.secilenUnvan;
                    frmTerminalSiparisToplamaETicaret.gelenEvrakSeri = this.secilenEvrakSeri;
                    frmTerminalSiparisToplamaETicaret.gelenEvrakSira = this.secilenEvrakSira;
                    frmTerminalSiparisToplamaETicaret.islemYapilanDepoNo = this.islemYapilanDepoNo;
                    frmTerminalSiparisToplamaETicaret.gelen_sip_cins = sip_cins;
                    frmTerminalSiparisToplamaETicaret.gelen_sip_tip = sip_tip;
                    frmTerminalSiparisToplamaETicaret.gelenTip = sth_tip;
                    frmTerminalSiparisToplamaETicaret.gelenCins = sth_cins;
                    frmTerminalSiparisToplamaETicaret.gelenNormalIade = sth_normalIade;
                    frmTerminalSiparisToplamaETicaret.gelenEvrakTip = sth_evrakTip;
                    frmTerminalSiparisToplamaETicaret.gelenDisTicaretTuru = 1;
                    frmTerminalSiparisToplamaETicaret.normalIade = "NORMAL";
                    frmTerminalSiparisToplamaETicaret.ParcaliSevkiyatKodu = "";
                    frmTerminalSiparisToplamaETicaret.evrakTipi = "SIPARISTOPLAMA";
                    frmTerminalSiparisToplamaETicaret.evrakListesi = this.secilenEvrakListesiToplu;
                    toplamaET = new frmTerminalSiparisToplamaETicaret();
                    toplamaET.ShowDialog();
                }
            }
        }

        private void btnGittiGidiyor_Click(object sender, EventArgs e)
        {
            this.BekleyenSiparisler(Terminal_MagazaKodlari.GITTIGIDIYOR.ToString());
        }

        private void btnCicek_Click(object sender, EventArgs e)
        {
            this.BekleyenSiparisler(Terminal_MagazaKodlari.CICEKSEPETI.ToString());
        }

        private void btnPTT_Click(object sender, EventArgs e)
        {
            this.BekleyenSiparisler(Terminal_MagazaKodlari.EPTTAVM.ToString());
        }

        /// <summary>
        /// Releases the designer container, which owns the input panel, before the base form is
        /// disposed.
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
        /// Builds the three tabs and their controls and wires the event handlers. In the detail
        /// list the ID and line-number columns have zero width, so they hold values without showing
        /// them. The Load handler is attached last, after every control exists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTerminalEticaretSiparisBaslangic));
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.btnSevketOnline = new Button();
            this.pictureBox2 = new PictureBox();
            this.btnSeciliSiparisSevkEtIlkButton = new Button();
            this.lvListeMaster = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader9 = new ColumnHeader();
            this.columnHeader11 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.btnIsaretlileriGoster = new Button();
            this.btnTopluSiparisNerede = new Button();
            this.btnEvrakMasterSec = new Button();
            this.panel1 = new Panel();
            this.btnPTT = new Button();
            this.btnCicek = new Button();
            this.btnGittiGidiyor = new Button();
            this.pictureBox1 = new PictureBox();
            this.chkTumunuSec = new CheckBox();
            this.btnAmazon = new Button();
            this.btnTrendYol = new Button();
            this.btnHepsiBurada = new Button();
            this.btnN11 = new Button();
            this.txtEvrakSiraNo = new intTextBox();
            this.dtpBitis = new DateTimePicker();
            this.dtPBaslangic = new DateTimePicker();
            this.pictureBoxMusteriSec = new PictureBox();
            this.txtMusteriKodu = new TextBox();
            this.label11 = new Label();
            this.btnAraKendiMagazamiz = new Button();
            this.cmbDepo = new ComboBox();
            this.label3 = new Label();
            this.label5 = new Label();
            this.tabPage2 = new TabPage();
            this.btnSiparisNerede = new Button();
            this.btnSecveDevamEt = new Button();
            this.lvListeUstBilgi = new ListView();
            this.columnHeaderID = new ColumnHeader();
            this.columnHeaderStokKodu = new ColumnHeader();
            this.columnHeaderStokAdi = new ColumnHeader();
            this.columnHeaderMiktar = new ColumnHeader();
            this.columnHeaderSatirNo = new ColumnHeader();
            this.columnHeaderTeslimMiktar = new ColumnHeader();
            this.columnHeaderBelgeNo = new ColumnHeader();
            this.pictureKapat = new PictureBox();
            this.tabPage3 = new TabPage();
            this.panel4 = new Panel();
            this.btnCariAramaTemizle = new Button();
            this.btnCariAra = new Button();
            this.txtUnvan = new TextBox();
            this.txtCariKodu = new TextBox();
            this.label14 = new Label();
            this.lvListeMusteri = new ListView();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader10 = new ColumnHeader();
            this.btnCariSecDevamEt = new Button();
            this.lvListeAdresler = new ListView();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.inputPanel1 = new InputPanel(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel4.SuspendLayout();
            base.SuspendLayout();
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new Point(0, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(0xeb, 0x111);
            this.tabControl1.TabIndex = 0;
            this.tabPage1.Controls.Add(this.btnSevketOnline);
            this.tabPage1.Controls.Add(this.pictureBox2);
            this.tabPage1.Controls.Add(this.btnSeciliSiparisSevkEtIlkButton);
            this.tabPage1.Controls.Add(this.lvListeMaster);
            this.tabPage1.Controls.Add(this.btnIsaretlileriGoster);
            this.tabPage1.Controls.Add(this.btnTopluSiparisNerede);
            this.tabPage1.Controls.Add(this.btnEvrakMasterSec);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new Point(4, 0x19);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(0xe3, 0xf4);
            this.tabPage1.Text = "Arama";
            this.btnSevketOnline.BackColor = Color.Lime;
            this.btnSevketOnline.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnSevketOnline.Location = new Point(0x47, 0x6c);
            this.btnSevketOnline.Name = "btnSevketOnline";
            this.btnSevketOnline.Size = new Size(0x43, 20);
            this.btnSevketOnline.TabIndex = 10;
            this.btnSevketOnline.Text = "Sevket ONL";
            this.btnSevketOnline.Click += new EventHandler(this.btnSevketOnline_Click);
            this.pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new Point(0xca, 0x6a);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(0x18, 0x18);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            this.btnSeciliSiparisSevkEtIlkButton.BackColor = Color.Yellow;
            this.btnSeciliSiparisSevkEtIlkButton.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnSeciliSiparisSevkEtIlkButton.Location = new Point(3, 0x6c);
            this.btnSeciliSiparisSevkEtIlkButton.Name = "btnSeciliSiparisSevkEtIlkButton";
            this.btnSeciliSiparisSevkEtIlkButton.Size = new Size(0x43, 20);
            this.btnSeciliSiparisSevkEtIlkButton.TabIndex = 8;
            this.btnSeciliSiparisSevkEtIlkButton.Text = "Sevket OFF";
            this.btnSeciliSiparisSevkEtIlkButton.Click += new EventHandler(this.btnSeciliSiparisSevkEtIlkButton_Click);
            this.lvListeMaster.Columns.Add(this.columnHeader1);
            this.lvListeMaster.Columns.Add(this.columnHeader2);
            this.lvListeMaster.Columns.Add(this.columnHeader3);
            this.lvListeMaster.Columns.Add(this.columnHeader9);
            this.lvListeMaster.Columns.Add(this.columnHeader11);
            this.lvListeMaster.Columns.Add(this.columnHeader4);
            this.lvListeMaster.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lvListeMaster.FullRowSelect = true;
            this.lvListeMaster.Location = new Point(0, 130);
            this.lvListeMaster.Name = "lvListeMaster";
            this.lvListeMaster.Size = new Size(0xe1, 0x6f);
            this.lvListeMaster.TabIndex = 1;
            this.lvListeMaster.View = View.Details;
            this.lvListeMaster.SelectedIndexChanged += new EventHandler(this.lvListeMaster_SelectedIndexChanged);
            this.columnHeader1.Text = "Seri";
            this.columnHeader1.Width = 34;
            this.columnHeader2.Text = "Sira";
            this.columnHeader2.Width = 66;
            this.columnHeader3.Text = "Tarih";
            this.columnHeader3.Width = 64;
            this.columnHeader9.Text = "Cari";
            this.columnHeader9.Width = 60;
            this.columnHeader11.Text = "Ünvan";
            this.columnHeader11.Width = 150;
            this.columnHeader4.Text = "Mağaza";
            this.columnHeader4.Width = 150;
            this.btnIsaretlileriGoster.BackColor = Color.LightGreen;
            this.btnIsaretlileriGoster.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnIsaretlileriGoster.Location = new Point(0x73, 0x9d);
            this.btnIsaretlileriGoster.Name = "btnIsaretlileriGoster";
            this.btnIsaretlileriGoster.Size = new Size(0x5c, 20);
            this.btnIsaretlileriGoster.TabIndex = 6;
            this.btnIsaretlileriGoster.Text = "İşaretli Göster";
            this.btnIsaretlileriGoster.Visible = false;
            this.btnIsaretlileriGoster.Click += new EventHandler(this.btnIsaretlileriGoster_Click);
            this.btnTopluSiparisNerede.BackColor = Color.Yellow;
            this.btnTopluSiparisNerede.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnTopluSiparisNerede.Location = new Point(0x1c, 0x9d);
            this.btnTopluSiparisNerede.Name = "btnTopluSiparisNerede";
            this.btnTopluSiparisNerede.Size = new Size(0x26, 20);
            this.btnTopluSiparisNerede.TabIndex = 4;
            this.btnTopluSiparisNerede.Text = "Raf";
            this.btnTopluSiparisNerede.Visible = false;
            this.btnTopluSiparisNerede.Click += new EventHandler(this.btnTopluSiparisNerede_Click);
            this.btnEvrakMasterSec.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.btnEvrakMasterSec.Location = new Point(0x8d, 0x6c);
            this.btnEvrakMasterSec.Name = "btnEvrakMasterSec";
            this.btnEvrakMasterSec.Size = new Size(60, 20);
            this.btnEvrakMasterSec.TabIndex = 2;
            this.btnEvrakMasterSec.Text = "Detay";
            this.btnEvrakMasterSec.Click += new EventHandler(this.btnEvrakMasterSec_Click);
            this.panel1.BackColor = Color.SlateGray;
            this.panel1.Controls.Add(this.btnPTT);
            this.panel1.Controls.Add(this.btnCicek);
            this.panel1.Controls.Add(this.btnGittiGidiyor);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.chkTumunuSec);
            this.panel1.Controls.Add(this.btnAmazon);
            this.panel1.Controls.Add(this.btnTrendYol);
            this.panel1.Controls.Add(this.btnHepsiBurada);
            this.panel1.Controls.Add(this.btnN11);
            this.panel1.Controls.Add(this.txtEvrakSiraNo);
            this.panel1.Controls.Add(this.dtpBitis);
            this.panel1.Controls.Add(this.dtPBaslangic);
            this.panel1.Controls.Add(this.pictureBoxMusteriSec);
            this.panel1.Controls.Add(this.txtMusteriKodu);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.btnAraKendiMagazamiz);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0xe3, 0x6b);
            this.btnPTT.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.btnPTT.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnPTT.ForeColor = Color.Black;
            this.btnPTT.Location = new Point(0xb3, 0x51);
            this.btnPTT.Name = "btnPTT";
            this.btnPTT.Size = new Size(0x2d, 0x17);
            this.btnPTT.TabIndex = 0x8e;
            this.btnPTT.Text = "PTT";
            this.btnPTT.Click += new EventHandler(this.btnPTT_Click);
            this.btnCicek.BackColor = Color.FromArgb(0xff, 0x80, 0xff);
            this.btnCicek.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnCicek.ForeColor = Color.Black;
            this.btnCicek.Location = new Point(180, 0x3b);
            this.btnCicek.Name = "btnCicek";
            this.btnCicek.Size = new Size(0x2c, 0x17);
            this.btnCicek.TabIndex = 0x8d;
            this.btnCicek.Text = "Çiçek";
            this.btnCicek.Click += new EventHandler(this.btnCicek_Click);
            this.btnGittiGidiyor.BackColor = Color.FromArgb(0x80, 0xff, 0x80);
            this.btnGittiGidiyor.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnGittiGidiyor.ForeColor = Color.Black;
            this.btnGittiGidiyor.Location = new Point(0x93, 0x3b);
            this.btnGittiGidiyor.Name = "btnGittiGidiyor";
            this.btnGittiGidiyor.Size = new Size(0x21, 0x17);
            this.btnGittiGidiyor.TabIndex = 140;
            this.btnGittiGidiyor.Text = "GG";
            this.btnGittiGidiyor.Click += new EventHandler(this.btnGittiGidiyor_Click);
            this.pictureBox1.BackColor = Color.White;
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(1, 0x51);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x1b, 0x17);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            this.chkTumunuSec.Location = new Point(0, 0x52);
            this.chkTumunuSec.Name = "chkTumunuSec";
            this.chkTumunuSec.Size = new Size(0x17, 20);
            this.chkTumunuSec.TabIndex = 0x87;
            this.chkTumunuSec.Visible = false;
            this.chkTumunuSec.CheckStateChanged += new EventHandler(this.chkTumunuSec_CheckStateChanged);
            this.btnAmazon.BackColor = Color.DodgerBlue;
            this.btnAmazon.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnAmazon.Location = new Point(0x93, 0x52);
            this.btnAmazon.Name = "btnAmazon";
            this.btnAmazon.Size = new Size(0x21, 20);
            this.btnAmazon.TabIndex = 130;
            this.btnAmazon.Text = "AMZ";
            this.btnAmazon.Click += new EventHandler(this.btnAmazon_Click);
            this.btnTrendYol.BackColor = Color.SandyBrown;
            this.btnTrendYol.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnTrendYol.Location = new Point(0x69, 0x52);
            this.btnTrendYol.Name = "btnTrendYol";
            this.btnTrendYol.Size = new Size(0x2b, 20);
            this.btnTrendYol.TabIndex = 0x81;
            this.btnTrendYol.Text = "TYOL";
            this.btnTrendYol.Click += new EventHandler(this.btnTrendYol_Click);
            this.btnHepsiBurada.BackColor = Color.DarkOrange;
            this.btnHepsiBurada.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.btnHepsiBurada.ForeColor = Color.Black;
            this.btnHepsiBurada.Location = new Point(0x3f, 0x52);
            this.btnHepsiBurada.Name = "btnHepsiBurada";
            this.btnHepsiBurada.Size = new Size(0x2e, 20);
            this.btnHepsiBurada.TabIndex = 0x80;
            this.btnHepsiBurada.Text = "HB";
            this.btnHepsiBurada.Click += new EventHandler(this.btnHepsiBurada_Click);
            this.btnN11.BackColor = Color.White;
            this.btnN11.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.btnN11.Location = new Point(0x1c, 0x52);
            this.btnN11.Name = "btnN11";
            this.btnN11.Size = new Size(0x26, 20);
            this.btnN11.TabIndex = 0x7f;
            this.btnN11.Text = "N11";
            this.btnN11.Click += new EventHandler(this.btnN11_Click);
            this.txtEvrakSiraNo.Location = new Point(0x2e, 0x3d);
            this.txtEvrakSiraNo.Name = "txtEvrakSiraNo";
            this.txtEvrakSiraNo.Size = new Size(0x43, 20);
            this.txtEvrakSiraNo.TabIndex = 0x77;
            this.txtEvrakSiraNo.Text = "0";
            this.dtpBitis.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.dtpBitis.Format = DateTimePickerFormat.Short;
            this.dtpBitis.Location = new Point(0x73, 40);
            this.dtpBitis.Name = "dtpBitis";
            this.dtpBitis.Size = new Size(0x6d, 20);
            this.dtpBitis.TabIndex = 0x67;
            this.dtPBaslangic.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.dtPBaslangic.Format = DateTimePickerFormat.Short;
            this.dtPBaslangic.Location = new Point(4, 40);
            this.dtPBaslangic.Name = "dtPBaslangic";
            this.dtPBaslangic.Size = new Size(0x6d, 20);
            this.dtPBaslangic.TabIndex = 0x66;
            this.pictureBoxMusteriSec.BackColor = Color.White;
            this.pictureBoxMusteriSec.Image = (Image)resources.GetObject("pictureBoxMusteriSec.Image");
            this.pictureBoxMusteriSec.Location = new Point(0xc5, 0x14);
            this.pictureBoxMusteriSec.Name = "pictureBoxMusteriSec";
            this.pictureBoxMusteriSec.Size = new Size(0x1c, 0x18);
            this.pictureBoxMusteriSec.SizeMode = PictureBoxSizeMode.StretchImage;
            this.txtMusteriKodu.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.txtMusteriKodu.Location = new Point(0x2e, 0x15);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new Size(0x95, 0x13);
            this.txtMusteriKodu.TabIndex = 0x5c;
            this.label11.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label11.Location = new Point(4, 0x15);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x24, 20);
            this.label11.Text = "Cari:";
            this.btnAraKendiMagazamiz.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.btnAraKendiMagazamiz.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnAraKendiMagazamiz.ForeColor = Color.Black;
            this.btnAraKendiMagazamiz.Location = new Point(0x73, 0x3b);
            this.btnAraKendiMagazamiz.Name = "btnAraKendiMagazamiz";
            this.btnAraKendiMagazamiz.Size = new Size(0x21, 0x17);
            this.btnAraKendiMagazamiz.TabIndex = 0x56;
            this.btnAraKendiMagazamiz.Text = "Biz";
            this.btnAraKendiMagazamiz.Click += new EventHandler(this.btnAra_Click);
            this.cmbDepo.BackColor = Color.White;
            this.cmbDepo.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.cmbDepo.Location = new Point(0x2d, 1);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new Size(0xb6, 0x13);
            this.cmbDepo.TabIndex = 0x52;
            this.cmbDepo.SelectedIndexChanged += new EventHandler(this.cmbDepo_SelectedIndexChanged);
            this.label3.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label3.Location = new Point(2, 4);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x92, 20);
            this.label3.Text = "Depo:";
            this.label5.Location = new Point(3, 0x3e);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x25, 20);
            this.label5.Text = "No:";
            this.tabPage2.Controls.Add(this.btnSiparisNerede);
            this.tabPage2.Controls.Add(this.btnSecveDevamEt);
            this.tabPage2.Controls.Add(this.lvListeUstBilgi);
            this.tabPage2.Controls.Add(this.pictureKapat);
            this.tabPage2.Location = new Point(4, 0x19);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(0xe3, 0xf4);
            this.tabPage2.Text = "Evrak Detay";
            this.btnSiparisNerede.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.btnSiparisNerede.Location = new Point(3, 1);
            this.btnSiparisNerede.Name = "btnSiparisNerede";
            this.btnSiparisNerede.Size = new Size(0xb7, 20);
            this.btnSiparisNerede.TabIndex = 0x58;
            this.btnSiparisNerede.Text = "Seçili Sip. RAF Göster";
            this.btnSiparisNerede.Click += new EventHandler(this.btnSiparisNerede_Click);
            this.btnSecveDevamEt.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            this.btnSecveDevamEt.Location = new Point(3, 0x16);
            this.btnSecveDevamEt.Name = "btnSecveDevamEt";
            this.btnSecveDevamEt.Size = new Size(0xb7, 20);
            this.btnSecveDevamEt.TabIndex = 0x56;
            this.btnSecveDevamEt.Text = "Seçili Evrağı Sevket";
            this.btnSecveDevamEt.Click += new EventHandler(this.btnSecveDevamEt_Click);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderTeslimMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderBelgeNo);
            this.lvListeUstBilgi.Font = new Font("Tahoma", 7f, FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new Point(1, 40);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new Size(0xe1, 0xc9);
            this.lvListeUstBilgi.TabIndex = 0x55;
            this.lvListeUstBilgi.View = View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            this.columnHeaderStokKodu.Text = "StokKodu";
            this.columnHeaderStokKodu.Width = 50;
            this.columnHeaderStokAdi.Text = "StokAdi";
            this.columnHeaderStokAdi.Width = 0x71;
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 0x27;
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 0;
            this.columnHeaderTeslimMiktar.Text = "Teslim Miktar";
            this.columnHeaderTeslimMiktar.Width = 60;
            this.columnHeaderBelgeNo.Text = "Belge No";
            this.columnHeaderBelgeNo.Width = 60;
            this.pictureKapat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pictureKapat.Image = (Image)resources.GetObject("pictureKapat.Image");
            this.pictureKapat.Location = new Point(0xc0, 3);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new Size(0x20, 0x20);
            this.pictureKapat.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new EventHandler(this.pictureKapat_Click_1);
            this.tabPage3.Controls.Add(this.panel4);
            this.tabPage3.Location = new Point(4, 0x19);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(0xe3, 0xf4);
            this.tabPage3.Text = "Cari";
            this.panel4.BackColor = Color.Gold;
            this.panel4.Controls.Add(this.btnCariAramaTemizle);
            this.panel4.Controls.Add(this.btnCariAra);
            this.panel4.Controls.Add(this.txtUnvan);
            this.panel4.Controls.Add(this.txtCariKodu);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.lvListeMusteri);
            this.panel4.Controls.Add(this.btnCariSecDevamEt);
            this.panel4.Controls.Add(this.lvListeAdresler);
            this.panel4.Location = new Point(-1, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0xe8, 0xf3);
            this.btnCariAramaTemizle.Location = new Point(200, 1);
            this.btnCariAramaTemizle.Name = "btnCariAramaTemizle";
            this.btnCariAramaTemizle.Size = new Size(0x1b, 20);
            this.btnCariAramaTemizle.TabIndex = 0x35;
            this.btnCariAramaTemizle.Text = "C";
            this.btnCariAra.Location = new Point(0xab, 1);
            this.btnCariAra.Name = "btnCariAra";
            this.btnCariAra.Size = new Size(0x1b, 20);
            this.btnCariAra.TabIndex = 0x34;
            this.btnCariAra.Text = "?";
            this.btnCariAra.Click += new EventHandler(this.btnCariAra_Click);
            this.txtUnvan.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.txtUnvan.Location = new Point(0x69, 1);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Size = new Size(0x3f, 0x13);
            this.txtUnvan.TabIndex = 0x33;
            this.txtCariKodu.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.txtCariKodu.Location = new Point(0x2e, 1);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new Size(0x35, 0x13);
            this.txtCariKodu.TabIndex = 50;
            this.label14.Font = new Font("Tahoma", 7f, FontStyle.Regular);
            this.label14.Location = new Point(2, 3);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x2d, 0x11);
            this.label14.Text = "Kod/Adı :";
            this.lvListeMusteri.Columns.Add(this.columnHeader5);
            this.lvListeMusteri.Columns.Add(this.columnHeader6);
            this.lvListeMusteri.Columns.Add(this.columnHeader10);
            this.lvListeMusteri.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lvListeMusteri.FullRowSelect = true;
            this.lvListeMusteri.Location = new Point(2, 0x16);
            this.lvListeMusteri.Name = "lvListeMusteri";
            this.lvListeMusteri.Size = new Size(0xe1, 0x5f);
            this.lvListeMusteri.TabIndex = 0x31;
            this.lvListeMusteri.View = View.Details;
            this.lvListeMusteri.SelectedIndexChanged += new EventHandler(this.lvListeMusteri_SelectedIndexChanged);
            this.columnHeader5.Text = "Cari Kodu";
            this.columnHeader5.Width = 0x4b;
            this.columnHeader6.Text = "Ünvan";
            this.columnHeader6.Width = 150;
            this.columnHeader10.Text = "VDairesi";
            this.columnHeader10.Width = 60;
            this.btnCariSecDevamEt.Location = new Point(3, 220);
            this.btnCariSecDevamEt.Name = "btnCariSecDevamEt";
            this.btnCariSecDevamEt.Size = new Size(0xdd, 20);
            this.btnCariSecDevamEt.TabIndex = 0x30;
            this.btnCariSecDevamEt.Text = "Seç ve Devam Et";
            this.btnCariSecDevamEt.Visible = false;
            this.btnCariSecDevamEt.Click += new EventHandler(this.btnCariSecDevamEt_Click);
            this.lvListeAdresler.Columns.Add(this.columnHeader7);
            this.lvListeAdresler.Columns.Add(this.columnHeader8);
            this.lvListeAdresler.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lvListeAdresler.FullRowSelect = true;
            this.lvListeAdresler.Location = new Point(3, 0x76);
            this.lvListeAdresler.Name = "lvListeAdresler";
            this.lvListeAdresler.Size = new Size(0xde, 0x63);
            this.lvListeAdresler.TabIndex = 0x2f;
            this.lvListeAdresler.View = View.Details;
            this.columnHeader7.Text = "Adres No";
            this.columnHeader7.Width = 50;
            this.columnHeader8.Text = "Adres";
            this.columnHeader8.Width = 200;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            base.ClientSize = new Size(0xee, 0x113);
            base.Controls.Add(this.tabControl1);
            base.Name = "frmTerminalEticaretSiparisBaslangic";
            this.Text = "SEVK EVRAĞINI SEÇİNİZ";
            base.Load += new EventHandler(this.frmTerminalEticaretSiparisBaslangic_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
