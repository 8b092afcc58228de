/*
 * Runs a handheld-terminal shipment screen that turns an incoming order into a stock-movement
 * document, one scanned line at a time. The caller fills the static gelen* fields first. Load then
 * tests the connection, points ws at frmTerminalGiris.WebServisUrl, picks or resumes a document
 * series and number, and fills the saved-line list, the open-order list, label types and printers.
 * A scan goes through StokBilgileriniYukle, which fills the stock, unit, size and quantity fields
 * and shared per-line state (pay*, cevrim, sto_detay_takip, stokBulundumu). Ekle then checks those
 * fields against the order, address stock and currency before saving through ws. Closed resets
 * only gelenTip, gelenCins and ParcaliSevkiyatKodu.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalKontrolluSevkETicaret : Form
    {
        public frmTerminalKontrolluSevkETicaret()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load assigns the Url of this proxy instance before any call that goes through ws. Every
        /// method below reaches the server only through this field, so the form makes no server
        /// calls until Load has run.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        //-------------------GENEL BİLGİLER----------------------------------------------------
        public static string gelenEvrakSeri = ""; //Terminal Scop. den gelen parametre olacak...
        /// <summary>
        /// These statics are filled by the opening screen before the form is shown. Because they
        /// are static they keep their values after the form closes, and the next instance starts
        /// from them unless the caller sets them again.
        /// </summary>
        public static string gelenEvrakSira = ""; //Terminal Scop. den gelen parametre olacak...
        public static string gelenMusteriKodu = "";
        public static string gelenUnvan = "";
        public static string gelenPlasiyerKodu = "";
        /// <summary>
        /// The depot number is used for barcode lookup, address validation, address stock checks
        /// and the printer list. Ekle passes it as both depot arguments of the save call.
        /// </summary>
        public static int islemYapilanDepoNo = 0;
        public static int gelenAdresNo = 0; //Terminal Scop. den gelen parametre olacak...
        /// <summary>
        /// gelen_sip_tip and gelen_sip_cins identify the source order in every order query. They
        /// are never copied into the movement type.
        /// </summary>
        public static int gelen_sip_tip = 0; //Terminal Scop. den gelen parametre olacak...
        public static int gelen_sip_cins = 0; //Terminal Scop. den gelen parametre olacak...
        /// <summary>
        /// Load overwrites gelen_sth_tip and gelen_sth_cins with gelenTip and gelenCins. From then
        /// on they are the type and kind used to read and write the movement lines.
        /// </summary>
        public static int gelen_sth_tip = 0; //Terminal Scop. den gelen parametre olacak...
        public static int gelen_sth_cins = 0; //Terminal Scop. den gelen parametre olacak...

        /// <summary>
        /// The -1 defaults are restored in the Closed handler for gelenTip and gelenCins only.
        /// gelenEvrakTip and gelenNormalIade keep whatever the last caller set.
        /// </summary>
        public static int gelenTip = -1; //Terminal Scop. den gelen parametre olacak...
        public static int gelenCins = -1; //Terminal Scop. den gelen parametre olacak...
        public static int gelenEvrakTip = -1; //Terminal Scop. den gelen parametre olacak...
        public static int gelenNormalIade = -1; //Terminal Scop. den gelen parametre olacak...
        /// <summary>
        /// This value is read only as an argument of the save call in Ekle.
        /// </summary>
        public static int gelenDisTicaretTuru = -1;
        /// <summary>
        /// Ekle reads this order currency code and maps 0, 1 and 2 to "TL", "USD" and "EUR". Any
        /// other value falls back to "TL".
        /// </summary>
        public static int gelenSipDovizCinsi = 0;
        /// <summary>
        /// This copy of the stock's sto_detay_takip column selects the path taken after a lookup. 0
        /// is plain stock with optional sizes and 3 is serial-tracked; any other value only shows a
        /// message. EvrakBaslangicDegerleri resets it to 0.
        /// </summary>
        public int sto_detay_takip = 0;
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        /// <summary>
        /// This is the absolute value of the conversion factor shown in txtCevrim, recomputed on
        /// each successful lookup and reset to 1 between lines.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Ekle and btnDinamikDepo_Click refuse to continue while this is false. Only a successful
        /// lookup sets it to true, and a failed lookup clears it.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Load creates a new GUID here only while the field is empty, so every line saved through
        /// this form instance carries the same value in the save call.
        /// </summary>
        private string MbtTakipNoAna = "";
        /// <summary>
        /// An empty value selects the whole-order query variants. A non-empty value switches the
        /// order, remaining-quantity and size queries to their "Parcali" variants, which take this
        /// code as an extra argument.
        /// </summary>
        public static string ParcaliSevkiyatKodu = "";
        public static bool siparisToplama = false;
        public string sto_bedenli_takip = "";
        /// <summary>
        /// The string "-1" means no movement row has been read yet. EvrakDetayYukle overwrites it
        /// with each row's currency, so it holds the last row's value. A later load that returns no
        /// rows leaves the previous value in place.
        /// </summary>
        public string sth_har_doviz_cinsi = "-1";
        /// <summary>
        /// EvrakDetayYukleSiparis overwrites this for every order row, so it holds the last row's
        /// sip_cari_sormerk. Ekle passes it to the save call as Adoviz.
        /// </summary>
        private string siparisSorumlulukMerkezi="";
        /// <summary>
        /// EvrakDetayYukleSiparis fills this from the last order row. The currency mapping uses it
        /// instead of sth_har_doviz_cinsi only when gelen_sip_cins is 3.
        /// </summary>
        public string siparisDovizCinsi="0";
        /// <summary>
        /// pay holds unit 1's factor as read, while pay2 to pay4 hold units 2 to 4 with their sign
        /// flipped. Ekle converts an entered quantity as quantity × payN / pay. For example, unit 2
        /// with a stored factor of -12 and a unit 1 factor of 1 gives pay2 = 12, so 3 of unit 2
        /// becomes 36.
        /// </summary>
        private double pay = 0, pay2 = 0, pay3 = 0, pay4 = 0;

        //--- Arama Ekranı ---------------------------
        private string secilenSatirID = "0";
        /// <summary>
        /// The selected saved line's sth_satirno. pictureSatirSil_Click uses it to delete the
        /// matching address placement row.
        /// </summary>
        private string secilenSatirNo = "0";
        /// <summary>
        /// Despite the name, this holds the sth_sip_recid_recno text of the selected saved line.
        /// The delete handler parses it as an integer order record number.
        /// </summary>
        private string sip_Guid = "0";
        /// <summary>
        /// The raw sth_miktar of the selected saved line, before any unit conversion. The delete
        /// handler subtracts it from the order's delivered quantity.
        /// </summary>
        private string secilenMiktar = "0";
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        /// <summary>
        /// btnSecVeDevamEtAdres_Click copies this into txtAdresKodu.
        /// </summary>
        public string secilenAdesKodu = "";

        /// <summary>
        /// Doubles each single quote and turns null into an empty string, so a value can sit inside
        /// a single-quoted SQL literal without ending it. For example, O'Neil becomes O''Neil.
        /// Every text value placed into the hand-built SQL in this form goes through it.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // With no document number, every tab except the header tab is refused. Setting
            // SelectedIndex back to 0 fires this handler again, and with index 0 only this guard
            // runs.
            if (txtEvrakSira.Text == "")
            {
                //Aranan evrak belgesi tespit edilmedi???
                txtEvrakSira.Focus();
                tabControl1.SelectedIndex = 0;
                return;
            }

            if (tabControl1.SelectedIndex == 1)//Barkod İşçilik Tabı
            {

                // Tab 1 refreshes the order's shelf placement list before focusing the barcode
                // box, so the operator sees where the items are stored.
                RaftaNeredeDetayListele();

                txtBarkod.Focus();
            }

            if (tabControl1.SelectedIndex == 2)//Evrak Listesi Tabı
            {
                // Tab 2 reloads the document's saved lines, using the movement type and kind
                // copied in Load.
                EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            }

            if (tabControl1.SelectedIndex == 3)//Arama Tabı
            {
                txtStokKoduArama.Focus();
            }

            if (tabControl1.SelectedIndex == 4)//Kontrol
            {
                // Tab 4 reloads the open order lines and recolours them by how much of each has
                // been delivered.
                EvrakDetayYukleSiparis();
            }
            if (tabControl1.SelectedIndex > 0)
            {
                // The lock and age check runs after the tab's list has been loaded. If it fails,
                // the user is sent back to tab 0 even though the list was refreshed.
                EvrakKilitKontrolIslemleri();
            }
        }

        private void EvrakKilitKontrolIslemleri()
        {
            // Builds the same six-part document key that pictureBoxEvrakKilitle_Click uses to set
            // sth_kilitli, with seri and sira quoted through SqlMetin. A document locked from that
            // button is therefore caught here on the next move to a tab other than 0.
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI",
                                              "WHERE sth_tip=" + gelenTip +
                                              " and sth_cins=" + gelenCins +
                                              " and sth_normal_iade=" + gelenNormalIade +
                                              " and sth_evraktip=" + gelenEvrakTip +
                                              " and sth_evrakno_seri='" + SqlMetin(txtEvrakSeri.Text) + "'" +
                                              " and sth_evrakno_sira='" + SqlMetin(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
                return;
            }

            // The allowed age is a system parameter read with default "-1", and an empty answer
            // becomes "0". The check applies only when the parameter is above zero. For example,
            // with the parameter at 7 and a returned difference of 10, the warning shows and the
            // user returns to tab 0.
            int wFarkGun = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
            int wEvrakGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
            if (wEvrakGunSayisi > 0 && wFarkGun > wEvrakGunSayisi)
            {
                MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + wEvrakGunSayisi.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
                return;
            }
        }



        //--- Forma Load olurken olacaklar (Param.den evrak yükleme) ---------------------
        private void frmTerminalKontrolluSevkETicaret_Load(object sender, EventArgs e)
        {
            // The connection test runs before ws is configured, and a failed test closes the form
            // at once, so none of the loads below are attempted.
            bool _tmp;
            _tmp = Terminal_Islemler.WebServisBaglantiTesti();
            if (!_tmp)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
                return;
            }
            // Every ws call from here on goes to the address chosen at login.
            ws.Url = frmTerminalGiris.WebServisUrl;
            //--------------------------------------------------------------------
            lblUnvan.Text = gelenUnvan;
            String wDepoAcik;
            wDepoAcik = Terminal_Depolar.DepoAdiNe(islemYapilanDepoNo.ToString());
            lblDepoAciklamasi.Text = "Depo: " + islemYapilanDepoNo.ToString() + "-" + wDepoAcik;
            //--------------------------------------------
            cmbDovizTİpi.SelectedIndex = 0;
            
            // The GUID is generated only once per form instance. Reloading or changing the
            // document number keeps it.
            if (MbtTakipNoAna=="")
            {
                MbtTakipNoAna = Guid.NewGuid().ToString();
            }

            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR ==1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }
            
            //--------------------------------------------

            yeniEvrakmi = true;
            // The address box is enabled only when address-tracked (dynamic) depots are on. In
            // both cases it starts empty.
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
            //--------------------------------------------------------------------
            String[] sonStokAdres;
            // Asks whether this order already has an unfinished document. Element 0 equal to "-1"
            // means none; otherwise elements 0 and 1 are that document's series and number.
            sonStokAdres = ws.SiparisinBagliOlduguIrsaliyeNumarasi(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
            if (sonStokAdres[0] != "-1")
            {
                // OK resumes the earlier document. Cancel builds a new series and takes the next
                // free number, so the earlier document is left as it is.
                if ((MessageBox.Show("Bu Sipariş Daha Önce İrsaliye yarım bırakılmış.\nAynı Evrağa devam etmek ister misiniz?\nOK lemezseniz yeni evrak ile sevk edilecektir.!!!!!", "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)).ToString().ToUpper() == "OK")
                {
                    txtEvrakSeri.Text = sonStokAdres[0];
                    txtEvrakSira.Text = sonStokAdres[1];
                }
                else
                {
                    // Series rule: when seriNoElterminalineGoremi is set, "M" is joined to the
                    // terminal number. Otherwise "." or "W" are used unchanged and any other order
                    // series gets the terminal number appended. For example, series "A" on
                    // terminal 5 gives "A5".
                    string eTicaretEvrakSeri = "";
                    if (frmTerminalGiris.seriNoElterminalineGoremi)
                        eTicaretEvrakSeri = "M" + frmTerminalGiris.terminalNo;
                    else
                    {
                        if (gelenEvrakSeri == "." || gelenEvrakSeri == "W")
                        {
                            eTicaretEvrakSeri = gelenEvrakSeri;
                        }
                        else
                        {
                            eTicaretEvrakSeri = gelenEvrakSeri + frmTerminalGiris.terminalNo;
                        }
                    }
                    //--------------------------------------------------------------------
                    txtEvrakSeri.Text = eTicaretEvrakSeri;
                    // The next number is scoped by series, kind, type, document type and depot, so
                    // two terminals with different series never compete for the same number.
                    int i = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                    txtEvrakSira.Text = i.ToString();
                }
            }
            else
            {
                //--------------------------------------------------------------------
                string eTicaretEvrakSeri = "";
                if (frmTerminalGiris.seriNoElterminalineGoremi)
                    eTicaretEvrakSeri = "M" + frmTerminalGiris.terminalNo;
                else
                {
                    if (gelenEvrakSeri == "." || gelenEvrakSeri == "W")
                    {
                        eTicaretEvrakSeri = gelenEvrakSeri;
                    }
                    else
                    {
                        eTicaretEvrakSeri = gelenEvrakSeri + frmTerminalGiris.terminalNo;
                    }
                }
                //--------------------------------------------------------------------
                txtEvrakSeri.Text = eTicaretEvrakSeri;
                int i = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                txtEvrakSira.Text = i.ToString();
            }

            dtEvrakTarihi.Value = DateTime.Today;
            // The customer's currency code "0", "1" or "2" selects TL, USD or EUR by text. Any
            // other code selects index 1. EvrakDetayYukle maps the same codes to indices 1, 2 and
            // 3, and if it finds saved rows it can override this choice.
            String gelenDovizSid = ws.cariDovizCinsi(gelenMusteriKodu);
            if (gelenDovizSid == "0")
            {
                cmbDovizTİpi.Text = "TL";
            }
            else
                if (gelenDovizSid == "1")
                {
                    cmbDovizTİpi.Text = "USD";
                }
                else
                    if (gelenDovizSid == "2")
                    {
                        cmbDovizTİpi.Text = "EUR";
                    }
                    else
                    {
                        cmbDovizTİpi.SelectedIndex = 1;
                    }
            // EvrakDetayYukle runs before EvrakDetayYukleSiparis. So when gelen_sip_cins is 3, the
            // currency mapping inside it still sees the initial "0" in siparisDovizCinsi on this
            // first load.
            EvrakDetayYukle(gelenTip, gelenCins);
            EvrakDetayYukleSiparis();
            EtiketTipleri();
            Yazicilar();
            btnYeniFis.Focus();
        }

        //-------------------ÜST BİLGİLERİ BUL VEYA YENİLERİNİ OLUŞTUR-------------------------
        private void EvrakUstBilgiKilitAc()
        {
            // Reopens the header for a new number. The currency is reset to index 1, which the
            // currency mappings in this form pair with code 0.
            cmbDovizTİpi.SelectedIndex = 1;
            cmbDovizTİpi.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Freezes the header once the document has lines, so the date, series, number and currency
        /// of lines already saved cannot be changed from this screen. The date is forced to the
        /// given value.
        /// </summary>
        private void EvrakUstBilgiKilitle(DateTime sayimTarihi, int tipi, int cinsi)
        {
            dtEvrakTarihi.Value = sayimTarihi;
            cmbDovizTİpi.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }

        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();
            // The list is keyed by the header's series and number, not by the order's, so it shows
            // the movement document being built.
            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            System.Data.DataTable dt = ds.Tables[0];

            lvListeUstBilgiEvrak.Items.Clear();
            DateTime dateTime = DateTime.Today;

            // The list is cleared before the null check, so a missing table leaves an empty list
            // rather than stale rows.
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    sth_har_doviz_cinsi = dr["sth_har_doviz_cinsi"].ToString();
                    // Column order matters: lvListeUstBilgi_SelectedIndexChanged reads SubItems 4
                    // to 7 as line number, order record number, line Guid and raw quantity.
                    // SubItem 3 is the display quantity in the unit the line was entered in.
                    ListViewItem lst2 = new ListViewItem(dr["sth_RECno"].ToString());
                    lst2.SubItems.Add(dr["sth_stok_kod"].ToString());
                    lst2.SubItems.Add(dr["sto_isim"].ToString());

                    // Each row relocks the header with its own date, so after the loop the header
                    // shows the last row's date. An empty document leaves the header as it was.
                    dateTime = DateTime.Parse(dr["sth_tarih"].ToString());
                    EvrakUstBilgiKilitle(dateTime, gelen_sth_tip, gelen_sth_cins);
                    // For a unit other than 1, the stored base quantity is divided by the absolute
                    // value of that unit's factor, read per row by column name. For example, unit
                    // 2 with factor -12 and sth_miktar 24 shows 2.
                    if (dr["sth_birim_pntr"].ToString() != "1")
                    {
                        String tabaneÇevir = "sto_birim" + dr["sth_birim_pntr"].ToString() + "_katsayi";
                        double katsayi = double.Parse(ws.stokKolonOku(dr["sth_stok_kod"].ToString(), tabaneÇevir));
                        if (katsayi < 0) katsayi = -1 * katsayi;
                        double ilkMiktar = double.Parse(dr["sth_miktar"].ToString()) / katsayi;
                        lst2.SubItems.Add(ilkMiktar.ToString());
                    }
                    else
                    {
                        lst2.SubItems.Add(dr["sth_miktar"].ToString());
                    }
                    lst2.SubItems.Add(dr["sth_satirno"].ToString());
                    lst2.SubItems.Add(dr["sth_sip_recid_recno"].ToString());
                    lst2.SubItems.Add(dr["sth_Guid"].ToString());
                    lst2.SubItems.Add(dr["sth_miktar"].ToString());
                    lvListeUstBilgiEvrak.Items.Add(lst2);
                }
            }
            // The currency combo follows the document only after at least one row has set
            // sth_har_doviz_cinsi. Codes 0, 1 and 2 map to indices 1, 2 and 3, and anything else
            // goes back to index 0, which blocks saving in Ekle.
            if (sth_har_doviz_cinsi != "-1")
            {
                if (gelen_sip_cins != 3)
                {
                    if (sth_har_doviz_cinsi == "0") cmbDovizTİpi.SelectedIndex = 1;
                    else if (sth_har_doviz_cinsi == "1") cmbDovizTİpi.SelectedIndex = 2;
                    else if (sth_har_doviz_cinsi == "2") cmbDovizTİpi.SelectedIndex = 3;
                    else cmbDovizTİpi.SelectedIndex = 0;
                }
                else
                {
                    if (siparisDovizCinsi == "0") cmbDovizTİpi.SelectedIndex = 1;
                    else if (siparisDovizCinsi == "1") cmbDovizTİpi.SelectedIndex = 2;
                    else if (siparisDovizCinsi == "2") cmbDovizTİpi.SelectedIndex = 3;
                    else cmbDovizTİpi.SelectedIndex = 0;
                }
            }
        }

        private void EvrakDetayYukleSiparis()
        {
            //Sipariş satırlarını listele ...
            DataSet ds = new DataSet();
            // The order query is keyed by the incoming order's series and number, not the
            // document's. The partial code, when present, selects the partial-shipment variant.
            if (ParcaliSevkiyatKodu == "")
            {
                ds = ws.SiparisGetirSevkEdilmeyenlerEticaret(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins);
            }
            else
            {
                ds = ws.SiparisGetirSevkEdilmeyenlerParcali(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, ParcaliSevkiyatKodu);
            }
            System.Data.DataTable dt = ds.Tables[0];

            lvListeUstBilgiKontrol.Items.Clear();
            string depoNo = "";
            
            DateTime dateTime = DateTime.Today;

            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    // These header values are overwritten row by row, so the label, responsibility
                    // centre and order currency all come from the last non-deleted row.
                    lblBelgeNo.Text = dr["sip_belgeno"].ToString();
                    ListViewItem lst2 = new ListViewItem(dr["sip_RECno"].ToString());
                    siparisSorumlulukMerkezi = dr["sip_cari_sormerk"].ToString();
                    lst2.SubItems.Add(dr["sip_stok_kod"].ToString());
                    lst2.SubItems.Add(dr["sto_isim"].ToString());
                    depoNo = dr["sip_depono"].ToString();
                    siparisDovizCinsi = dr["sip_doviz_cinsi"].ToString();
                    // Uses the same unit conversion as EvrakDetayYukle, applied to the ordered
                    // quantity: it is divided by the absolute value of the factor of the row's
                    // order unit.
                    if (dr["sip_birim_pntr"].ToString() != "1")
                    {
                        String tabaneÇevir = "sto_birim" + dr["sip_birim_pntr"].ToString() + "_katsayi";
                        double katsayi = double.Parse(ws.stokKolonOku(dr["sip_stok_kod"].ToString(), tabaneÇevir));
                        if (katsayi < 0) katsayi = -1 * katsayi;
                        double ilkMiktar = double.Parse(dr["sip_miktar"].ToString()) / katsayi;
                        lst2.SubItems.Add(ilkMiktar.ToString());
                    }
                    else
                    {
                        lst2.SubItems.Add(dr["sip_miktar"].ToString());
                    }
                    lst2.SubItems.Add(dr["sip_satirno"].ToString());
                    
                    lst2.SubItems.Add(dr["sip_teslim_miktar"].ToString());
                    lst2.SubItems.Add(dr["sto_beden_kodu"].ToString());
                    lst2.SubItems.Add(ws.BedenAdiNe(dr["sto_beden_kodu"].ToString()));
                    lst2.SubItems.Add(dr["BdnHar_BedenNo"].ToString());
                    lst2.SubItems.Add(dr["BdnHar_HarGor"].ToString());
                    lst2.SubItems.Add(dr["BdnHar_TesMik"].ToString());
                    
                    // The row colour compares the raw delivered quantity with the raw ordered
                    // quantity: white when nothing has been delivered, yellow when partly
                    // delivered, light green when fully delivered and pink when over-delivered.
                    // For example, 4 delivered of 10 shows yellow.
                    if (float.Parse(dr["sip_teslim_miktar"].ToString())==0)
                    {
                        lst2.BackColor = Color.White;
                    }
                    else if (float.Parse(dr["sip_teslim_miktar"].ToString()) < float.Parse(dr["sip_miktar"].ToString()))
                    {
                        lst2.BackColor = Color.Yellow;
                    }
                    else if (float.Parse(dr["sip_teslim_miktar"].ToString()) == float.Parse(dr["sip_miktar"].ToString()))
                    {
                        lst2.BackColor = Color.LightGreen;
                    }
                    else if (float.Parse(dr["sip_teslim_miktar"].ToString()) > float.Parse(dr["sip_miktar"].ToString()))
                    {
                        lst2.BackColor = Color.LightPink;
                    }
                    lvListeUstBilgiKontrol.Items.Add(lst2);
                }
            }
        }






        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            // Toggles the on-screen keyboard. The same toggle exists on pictureBoxKlavye2_Click_1.
            if (inputPanel1.Enabled) inputPanel1.Enabled = false;
            else inputPanel1.Enabled = true;
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            // Stepping back below zero lands on 1 instead. For example, 0 becomes -1, which is set
            // to 1. The list is then reloaded for the new number, and yeniEvrakmi is cleared
            // because an existing document is being viewed.
            if (txtEvrakSira.Text == "") return;
            int i = 0;
            i = int.Parse(txtEvrakSira.Text);
            i = i - 1;
            if (i < 0) i = 1;
            txtEvrakSira.Text = i.ToString();
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            yeniEvrakmi = false;
        }

        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            // Replaces whatever number is in the box with the next free one and unlocks the
            // header. The currency also resets to index 1 through EvrakUstBilgiKilitAc.
            int i = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
            txtEvrakSira.Text = i.ToString();
            EvrakUstBilgiKilitAc();
        }

        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            // Stepping forward has no upper bound. A number beyond the last document simply loads
            // an empty list.
            if (txtEvrakSira.Text == "") return;
            int i = 0;
            i = int.Parse(txtEvrakSira.Text);
            i = i + 1;
            txtEvrakSira.Text = i.ToString();
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            yeniEvrakmi = false;
        }

        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            // Leaving the number box empty pulls focus back into it; any other value reloads the
            // saved lines for that number.
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A scan with no series sends the user back to the header tab rather than looking
                // anything up.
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

        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // terazidenMi marks a weighing-scale label. It stops the default quantity of 1 from
            // overwriting the weight taken from the label.
            bool terazidenMi;
            double teraziOkutulanMiktar;
            string teraziOkutulanStokKodu;

            bool _tmp;
            // Each lookup retests the connection first and only shows a message on failure. The
            // fields keep their previous contents.
            _tmp = Terminal_Islemler.WebServisBaglantiTesti();
            if (!_tmp)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {

                if (Tipi != "")
                {
                    stokBulundumu = false;
                    terazidenMi = false;
                    teraziOkutulanMiktar = 0;
                    teraziOkutulanStokKodu = "";
                    // A scale label is recognised only when the label check accepts the code and
                    // the scale-barcode feature is on, and the code is exactly 13 characters long.
                    // Its first 7 characters become the lookup key and characters 7 to 11 are read
                    // as thousandths. For example, "01250" gives 1.25, shown as "1.25" by the
                    // format; 0.5 would show as ".5".
                    if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            terazidenMi = true;
                            teraziOkutulanStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                            teraziOkutulanMiktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                            txtMiktar.Text = String.Format("{0:###.###}", teraziOkutulanMiktar);
                            // After a scale label the lookup is always done as a barcode lookup on
                            // the 7-character prefix, whatever Tipi was passed in.
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = teraziOkutulanStokKodu;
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
                        // The result table is chosen by name to match the lookup kind. Only its
                        // first row is used.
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
                            txtStokAdi.Text = dr["sto_uretici_kodu"].ToString()+" "+dr["sto_isim"].ToString();
                            pay = double.Parse(dr["sto_birim1_katsayi"].ToString());
                            // Units 2 to 4 are stored sign-flipped in pay2 to pay4. A unit whose
                            // flipped factor is zero is left out of the unit combo, and unit 1 is
                            // always listed, as "ADET" when it has no name.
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
                            if (pay2 != 0) cmbBirim.Items.Add(dr["sto_birim2_ad"].ToString());
                            if (pay3 != 0) cmbBirim.Items.Add(dr["sto_birim3_ad"].ToString());
                            if (pay4 != 0) cmbBirim.Items.Add(dr["sto_birim4_ad"].ToString());
                            cmbBirim.SelectedIndex = 0;
                            // The barcode's own unit decides the label and the conversion text.
                            // Units 2 to 4 show unit 1's factor times that unit's factor; for
                            // example, 1 × -12 shows "-12", and cevrim becomes 12. An unknown unit
                            // pointer falls back to unit 1.
                            if (dr["bar_birimpntr"].ToString() == "1")
                            {
                                lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                                txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            }
                            else
                            {
                                if (dr["bar_birimpntr"].ToString() == "2")
                                {
                                    lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                                    txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                                }
                                else
                                {
                                    if (dr["bar_birimpntr"].ToString() == "3")
                                    {
                                        lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                                        txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                                    }
                                    else
                                    {
                                        if (dr["bar_birimpntr"].ToString() == "4")
                                        {
                                            lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                                        }
                                        else
                                        {
                                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                                        }
                                    }
                                }
                            }
                            // A zero factor is treated as 1 so that cevrim never becomes zero. The
                            // sign is then dropped.
                            if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                            cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * (-1) : float.Parse(txtCevrim.Text);
                            sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());

                            string[] kalanMik;
                            // Element 0 of the result is the remaining quantity. The dot is turned
                            // into a comma before parsing with the current culture, so "2.5" reads
                            // as 2.5 only where the comma is the decimal separator.
                            kalanMik = ws.SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text,
                                                                          gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                            double kalanMiktar = double.Parse(kalanMik[0].Replace(".", ","));
                            // A remaining quantity of zero or less only warns here. The refusal
                            // happens later in Ekle.
                            if (kalanMiktar <= 0)
                            {
                                MessageBox.Show("Bu Üründen Sevk edebileceğiniz miktar bulunmamaktadır.");
                            }
                            lblKalan.Text = "Kalan:" + kalanMiktar.ToString(); ;

                            if (dr["sto_detay_takip"].ToString() == "0")
                            {
                                if (frmTerminalGiris.siparisToplamaMiktar)
                                {
                                    // When the setting is on, the current depot stock for today is
                                    // shown as an information message before the quantity is
                                    // entered.
                                    double depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                    MessageBox.Show("Bu Ürün deponuzda : " + depodakiMiktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                                }
                                sto_bedenli_takip = dr["sto_bedenli_takip"].ToString().ToUpper();
                                // Size tracking is accepted as either "1" or "TRUE", after
                                // upper-casing. The size code, size number, model text and size
                                // name all come from the barcode and are locked.
                                if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")
                                {
                                    txtBedenKodu.Text = dr["sto_beden_kodu"].ToString();
                                    txtModelKodu.Text = ws.BedenKirilimAciklama(dr["sto_beden_kodu"].ToString(), dr["bar_bedenpntr"].ToString());
                                    txtBedenNumarasi.Text = dr["bar_bedenpntr"].ToString();
                                    txtBedenAdi.Text = ws.BedenAdiNe(dr["sto_beden_kodu"].ToString());
                                    txtBedenKodu.Enabled = false;
                                    txtModelKodu.Enabled = false;
                                    txtBedenNumarasi.Enabled = false;
                                    // The size remaining-quantity check uses the whole-order or
                                    // partial variant to match ParcaliSevkiyatKodu. Like the
                                    // stock-level check above, it only warns.
                                    if (ParcaliSevkiyatKodu == "")
                                    {
                                        String[] kalanMikBeden;
                                        kalanMikBeden = ws.SiparisStokKalanMiktarBedenMiktari(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text,
                                                                                              gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), txtBedenNumarasi.Text);
                                        Double kalanBedenMiktar = double.Parse(kalanMikBeden[0].Replace(".", ","));

                                        if (kalanBedenMiktar <= 0)
                                        {
                                            MessageBox.Show(txtBedenKodu.Text + " Beden Kodlu Ürününün " + txtBedenNumarasi.Text + " Beden Numaraslı ürününden sevk edebileceğiniz Miktar Bulunmamaktadır.\nBu Ürüne ait sevk işlemi tamamlanmıştır.");
                                        }
                                    }
                                    else
                                    {
                                        String[] kalanMikBeden;
                                        kalanMikBeden = ws.SiparisStokKalanMiktarBedenMiktariParcali(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text,
                                                                                              gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), txtBedenNumarasi.Text, ParcaliSevkiyatKodu);
                                        Double kalanBedenMiktar = double.Parse(kalanMikBeden[0].Replace(".", ","));

                                        if (kalanBedenMiktar <= 0)
                                        {
                                            MessageBox.Show(txtBedenKodu.Text + " Beden Kodlu Ürününün " + txtBedenNumarasi.Text + " Beden Numaraslı ürününden sevk edebileceğiniz Miktar Bulunmamaktadır.\nBu Ürüne ait sevk işlemi tamamlanmıştır.");
                                        }
                                    }
                                    
                                    
                                }
                                else
                                {
                                    txtBedenKodu.Text = "";
                                    txtModelKodu.Text = "";
                                    // Stock without sizes carries size number "0", which is passed
                                    // to the save call as the size number.
                                    txtBedenNumarasi.Text = "0";
                                    txtBedenAdi.Text = "";
                                    txtBedenKodu.Enabled = false;
                                    txtModelKodu.Enabled = false;
                                    txtBedenNumarasi.Enabled = false;
                                    txtBedenAdi.Enabled = false;
                                }
                                // Non-scale scans fix the quantity at 1 and make the box
                                // read-only. Nothing in this form sets ReadOnly back, so the box
                                // stays read-only for the rest of this form instance.
                                if (stokBulundumu && !terazidenMi)
                                {
                                    txtMiktar.Text = "1";
                                    txtMiktar.ReadOnly = true;
                                }
                                
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }
                            else
                            {
                                if (dr["sto_detay_takip"].ToString() == "3")
                                {
                                    txtBedenKodu.Text = "";
                                    txtModelKodu.Text = "";
                                    txtBedenKodu.Enabled = false;
                                    txtModelKodu.Enabled = false;
                                    // When the product passes the UrunRecetesiVarmi check, the
                                    // scanned barcode itself is recorded as a single serial with
                                    // the current address and a count of 1. Ekle is then called at
                                    // once, so one scan saves one line.
                                    if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                                    {

                                        Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                        Terminal_SeriListesi skl = new Terminal_SeriListesi();
                                        skl.seriNumarasi = txtBarkod.Text;
                                        skl.adresKodu = txtAdresKodu.Text;
                                        Terminal_SeriListesi.okutulanSeriler.Add(skl);
                                        Terminal_SeriListesi.okutulanMiktar = 1;

                                        Ekle();
                                    }
                                    else
                                    {
                                        // Otherwise a modal serial-entry dialog opens, limited to
                                        // the remaining order quantity. Its scanned count becomes
                                        // the line quantity before Ekle runs.
                                        frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                        frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                        frmTerminalSeriTopluGirisi.maksimumMiktar = kalanMiktar;
                                        frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                        frmTerminalSeriTopluGirisi _frmTerminalSeriTopluGirisi = new frmTerminalSeriTopluGirisi();
                                        _frmTerminalSeriTopluGirisi.ShowDialog();
                                        txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                        Ekle();
                                    }
                                }
                                else
                                {
                                    // Tracking kinds other than 0 and 3 stop here with a message,
                                    // and nothing is saved.
                                    MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                                }
                            }
                        }

                    }
                    else
                    {
                        stokBulundumu = false;
                        // A failed lookup clears all line fields first, so the red box that gets
                        // focus is empty and ready for the next scan.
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

        //-------------------DETAY KAYDETME İŞLEMLERİ ------------------------------------------
        private void EvrakBaslangicDegerleri()
        {
            // Resets every per-line field and the unit, factor and tracking state between lines.
            // The document header, the selection fields and the static serial list are left as
            // they are.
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
            // The address defaults to the depot number when
            // frmTerminalGiris.varsayilanAdresDepoNoOlsun is set, and is empty otherwise.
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
            // For outgoing ("C") documents outside order picking, when the SIPARISTOPLAMA
            // parameter is "E", the address is fixed to "SHA" and locked. This check asks the
            // server for the parameter on every reset.
            if (!siparisToplama && girisCikisTipi == "C" && ws.parametreDegerOku("SIPARISTOPLAMA","-1") =="E")
            {
                txtAdresKodu.Text = "SHA";
                txtAdresKodu.Enabled = false;
            }
            txtBarkod.Focus();
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter in the quantity box saves only when an address is present;
                // otherwise focus moves to the address box. txtAdresKodu_KeyDown calls Ekle
                // without this check.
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

        private void Ekle()
        {
            bool _tmp;
            // Validates and saves one line. It checks in this order: connection, terminal
            // ownership, document number collision, currency, quantity, header, stock, address,
            // serials, export restriction, address stock and order remainder. Each failed check
            // colours or focuses a control and returns, leaving the entered values in place.
            _tmp = Terminal_Islemler.WebServisBaglantiTesti();
            if (!_tmp)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                // The order must be open only on this terminal for this user. Otherwise the save
                // stops before anything else is checked.
                _tmp = ws.SiparisSadeceBuTerminaldemiAcik(gelenEvrakSeri, gelenEvrakSira, gelen_sip_cins, gelen_sip_tip, gelenMusteriKodu,frmTerminalGiris.kullaniciAdi);
                if (!_tmp)
                {
                    MessageBox.Show("Bu Sipariş Şu an başka terminal tarafından toplanmaktadır ...");
                    return;
                }
                //----aynı anda 2 cihazın aynı evrakla irsaliye yapmadığını kontrol ediyoruz.-----------------------
                bool e1 = ws.StokHarEvrakNoKullanilmismiCariDisinda(txtEvrakSeri.Text, txtEvrakSira.Text, gelenCins, gelenTip, gelenEvrakTip, gelenMusteriKodu);
                // When another terminal has already used this number for a different customer, the
                // form moves to the next free number and reloads the list before continuing. The
                // line is then saved under the new number.
                if (e1)
                {
                    int i = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                    txtEvrakSira.Text = i.ToString();

                    EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
                }

                // Index 0 of the currency combo blocks saving and sends the user back to the
                // header tab.
                if (cmbDovizTİpi.SelectedIndex == 0)
                {
                    cmbDovizTİpi.BackColor = Color.Red;
                    tabControl1.SelectedIndex = 0;
                    cmbDovizTİpi.Focus();
                    return;
                }
                else
                {
                    cmbDovizTİpi.BackColor = Color.White;
                }
                //----------------------------------------------------
                if (txtMiktar.Text != "")
                {
                    // This early check only rejects a typed zero or negative quantity. Empty and
                    // over-large quantities are checked further down.
                    if (double.Parse(txtMiktar.Text) <= 0)
                    {
                        txtMiktar.BackColor = Color.Red;
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                        return;
                    }
                } 

                //----------------------------------------------------
                if (txtEvrakSeri.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtEvrakSeri.BackColor = Color.Red;
                    txtEvrakSeri.Focus();
                    return;
                }
                //----------------------------------------------------
                if (txtEvrakSira.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtEvrakSira.BackColor = Color.Red;
                    txtEvrakSira.Focus();
                    return;
                }
                //-----------------------------------------------------
                if (!stokBulundumu)
                {
                    txtBarkod.BackColor = Color.Red;
                    txtBarkod.Focus();
                    return;
                }

                //----------------------------------------------------
                if (txtStokKodu.Text == "")
                {
                    txtBarkod.BackColor = Color.Red;
                    txtBarkod.Focus();
                    return;
                }
                //-----------------------------------------------------
                if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                {
                    // The address is required and must exist in the current depot only when
                    // address-tracked depots are on and the stock is not serial-tracked. Serial
                    // lines carry their addresses in the serial list instead.
                    if (txtAdresKodu.Text == "")
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                    else
                    {
                        _tmp = ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString());
                        if (!_tmp)
                        {
                            txtAdresKodu.BackColor = Color.Red;
                            txtAdresKodu.Focus();
                            return;
                        }
                        else
                        {
                            txtAdresKodu.BackColor = Color.LightGreen;
                        }
                    }
                }
                //-----------------------------------------------------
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
                // 99999999 is the largest quantity accepted. Anything above it is rejected the
                // same way as a zero quantity.
                if (double.Parse(txtMiktar.Text) > 99999999)
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;

                }
                else
                {
                    txtMiktar.BackColor = Color.LightGreen;
                }
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    // The serial dialog opens whenever nothing has been scanned or the scanned
                    // count is zero. Closing it with no serials aborts the save. A non-zero count
                    // proceeds. A zero count with serials asks whether to give up: Yes clears the
                    // line, and No loops and opens the dialog again.
                    while (true)
                    {
                        if (Terminal_SeriListesi.okutulanSeriler.Count == 0 || Terminal_SeriListesi.okutulanMiktar == 0)
                        {
                            frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                            frmTerminalSeriTopluGirisi _frmTerminalSeriTopluGirisi = new frmTerminalSeriTopluGirisi();
                            _frmTerminalSeriTopluGirisi.ShowDialog();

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

                //HepSi oke.
                string stokKodu = "", ekBilgi1 = "", ekBilgi2 = "", barkod = "", adres = "";
                // birim stays 0 for every line saved here.
                int birim = 0;
                double stok_miktari = 0;
                stokKodu = txtStokKodu.Text;
                // For movement kind 2, the stock must pass the StokCikabilirmiIhracatKayitli check
                // before it can be added to the document.
                if (gelen_sth_cins == 2)
                {
                    bool ihracatRecetesindeVarmi = ws.StokCikabilirmiIhracatKayitli(stokKodu);
                    if (!ihracatRecetesindeVarmi)
                    {
                        MessageBox.Show("İhraç Kayıtlı İrsaliye de stok kısıtı bulunduğundan bu Ürünü bu irsaliyede sevk edemezsiniz!!!!");
                        txtBarkod.Focus();
                        return;
                    }
                }
                ekBilgi1 = "";
                ekBilgi2 = "";
                barkod = txtBarkod.Text;
                adres = txtAdresKodu.Text;
                stok_miktari = double.Parse(txtMiktar.Text);
                // Converts the entered quantity into unit 1 using the combo position: index 1, 2
                // or 3 multiplies by pay2, pay3 or pay4 and divides by pay. For example, 3 at
                // index 1 with pay2 = 12 and pay = 1 gives 36. Index 0 leaves the quantity as
                // typed.
                if (cmbBirim.SelectedIndex > 0)
                {
                    if (cmbBirim.SelectedIndex == 1)
                    {
                        stok_miktari = stok_miktari * pay2 / pay;
                    }
                    else if (cmbBirim.SelectedIndex == 2)
                    {
                        stok_miktari = stok_miktari * pay3 / pay;
                    }
                    else if (cmbBirim.SelectedIndex == 3)
                    {
                        stok_miktari = stok_miktari * pay4 / pay;
                    }
                }

                birim = 0;
                // For untracked stock, the converted quantity may not exceed what
                // ws.AdrestekiMiktar reports at the address, and for sized stock what is reported
                // for that size number. Serial stock skips both checks.
                if (sto_detay_takip == 0)
                {
                    double miktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(),txtAdresKodu.Text);
                    if (stok_miktari > miktar)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda" + "\nAdresinde Stoğu Negatife düşüremezsiniz!");
                        return;
                    }
                    if (txtBedenKodu.Text != "")
                    {
                        double miktarBeden = ws.AdrestekiBedenNumarasiMiktar(txtStokKodu.Text, txtBedenKodu.Text, txtBedenNumarasi.Text, islemYapilanDepoNo.ToString(),txtAdresKodu.Text);
                        if (stok_miktari > miktarBeden)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda" + "\nAdresinde Beden Miktarini Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                string[] kalanMik;
                // Chooses one of four remaining-quantity queries, by partial code and by whether a
                // size is present. Every branch returns an array whose element 1 is the order line
                // used below.
                if (ParcaliSevkiyatKodu != "")
                {
                    if (txtBedenKodu.Text == "")
                    {
                        kalanMik = ws.SiparisStokKalanMiktarParcali(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), ParcaliSevkiyatKodu);
                    }
                    else
                    {
                        kalanMik = ws.SiparisStokKalanMiktarBedenMiktariParcali(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), txtBedenNumarasi.Text, ParcaliSevkiyatKodu);
                    }
                }
                else
                {
                    if (txtBedenKodu.Text == "")
                    {
                        kalanMik = ws.SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                    }
                    else
                    {
                        kalanMik = ws.SiparisStokKalanMiktarBedenMiktari(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), txtBedenNumarasi.Text);
                    }
                }
                // A negative remainder means the stock is not on the order. A remainder of exactly
                // zero fails the next check, which reports the product as fully shipped. Both
                // clear the line.
                if (double.Parse(kalanMik[0].Replace(".", ",")) < 0)
                {
                    MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                    EvrakBaslangicDegerleri();
                    return;
                }
                if (double.Parse(kalanMik[0].Replace(".", ",")) <= 0)
                {
                    MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                    EvrakBaslangicDegerleri();
                    return;
                }
                // Over-shipping is refused with a tolerance of 0.1. For example, with 5 remaining,
                // 5.05 is accepted and 5.2 is rejected.
                if (stok_miktari > (double.Parse(kalanMik[0].Replace(".", ",")) + 0.1))
                {
                    MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nKalan Miktar:" + kalanMik[0]);
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                    return;
                }

                // satirNo is the parsed document number and is passed as the document's sequence
                // number. sira_no is the next line number inside that document.
                int satirNo = int.Parse(txtEvrakSira.Text);
                String _sip_belgeno = lblBelgeNo.Text;
                int sira_no = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, satirNo, gelen_sth_tip, gelen_sth_cins,gelenEvrakTip,gelenNormalIade);
                string _plasiyer = gelenPlasiyerKodu;
                string _cari = gelenMusteriKodu;
                Double iskonto_1 = 0;
                Double toplam_iskonto = stok_miktari * iskonto_1;
                Double _iskonto_1_ = 0;
                Double _iskonto_2_ = 0;
                Double _iskonto_3_ = 0;
                Double _iskonto_4_ = 0;
                Double _iskonto_5_ = 0;
                Double _iskonto_6_ = 0;
                Double iskontotutar1 = 0;
                Double iskontotutar2 = 0;
                Double iskontotutar3 = 0;
                Double iskontotutar4 = 0;
                Double iskontotutar5 = 0;
                Double iskontotutar6 = 0;
                Double vergiOrani = 0;
                Double tutar = 0;
                string parti_kodu = "";
                string lot_no = "";
                double doviz_cinsi = gelenSipDovizCinsi; //SİPARİŞTEN GELEN DEĞER ÇEVRİLECEK...
                string irsaliyeDovizCinsi = gelenSipDovizCinsi.ToString();

                string Adoviz = siparisSorumlulukMerkezi;

                int vade_tarihi = 1;
                string siparisSatirNo = kalanMik[1].ToString();//siparişin satir noyu...
                string aciklama_2 = "0"; // Barkod Yazdırıldı mı?...
                //Evrak satırı guid...
                string guid = System.Guid.NewGuid().ToString();
                
                //Sipariş bilgilerini alalım...
                double[] siparisBilgiSatirlari;
                // The order line's values are read by position: 1 is the ordered quantity, 3 the
                // per-unit value multiplied into toplam_iskonto, 5 to 10 the six discount totals,
                // 12 the tax rate, 13 the order currency code and 14 the due-date value.
                siparisBilgiSatirlari = ws.siparisSatirBilgileri(siparisSatirNo);
                iskonto_1 = siparisBilgiSatirlari[3];
                Double sipMiktari = siparisBilgiSatirlari[1];
                toplam_iskonto = stok_miktari * iskonto_1;
                _iskonto_1_ = siparisBilgiSatirlari[5];
                _iskonto_2_ = siparisBilgiSatirlari[6];
                _iskonto_3_ = siparisBilgiSatirlari[7];
                _iskonto_4_ = siparisBilgiSatirlari[8];
                _iskonto_5_ = siparisBilgiSatirlari[9];
                _iskonto_6_ = siparisBilgiSatirlari[10];
                vergiOrani = siparisBilgiSatirlari[12];
                doviz_cinsi = gelenSipDovizCinsi;
                int siparisDovizTipi = int.Parse(siparisBilgiSatirlari[13].ToString());
                // irsaliyeDovizCinsi is set here from the order currency code. The save call below
                // passes the combo text irsaliyeDurumuKaydedilecekDovi as the currency instead.
                if (doviz_cinsi == 0) irsaliyeDovizCinsi = "TL";
                else if (doviz_cinsi == 1) irsaliyeDovizCinsi = "USD";
                else if (doviz_cinsi == 2) irsaliyeDovizCinsi = "EUR";
                else irsaliyeDovizCinsi = "TL";

                string siparisDurumuKaydedilecekDovi = "TL";

                if (siparisDovizTipi == 0) siparisDurumuKaydedilecekDovi = "TL";
                else if (siparisDovizTipi == 1) siparisDurumuKaydedilecekDovi = "USD";
                else if (siparisDovizTipi == 2) siparisDurumuKaydedilecekDovi = "EUR";
                else siparisDurumuKaydedilecekDovi = "TL";

                string irsaliyeDurumuKaydedilecekDovi = cmbDovizTİpi.Text;

                Double kurDegeri = 1;
                // A rate is fetched only when the combo's currency text differs from the order's
                // currency name, and it is looked up for the document date. All money amounts sent
                // below are multiplied by it; with matching currencies it stays 1.
                if (irsaliyeDurumuKaydedilecekDovi != siparisDurumuKaydedilecekDovi)
                {
                    kurDegeri = ws.fn_KurBul(dtEvrakTarihi.Value, siparisDovizTipi.ToString(), "2");
                }
                vade_tarihi = int.Parse(siparisBilgiSatirlari[14].ToString());

                // Each order discount is prorated by shipped quantity over ordered quantity. For
                // example, a 30 discount on a 10-unit order line, shipping 4, gives 12.
                if (_iskonto_1_ > 0)
                {
                    iskontotutar1 = _iskonto_1_ / sipMiktari * stok_miktari;
                }
                if (_iskonto_2_ > 0)
                {
                    iskontotutar2 = _iskonto_2_ / sipMiktari * stok_miktari;
                }
                if (_iskonto_3_ > 0)
                {
                    iskontotutar3 = _iskonto_3_ / sipMiktari * stok_miktari;
                }
                if (_iskonto_4_ > 0)
                {
                    iskontotutar4 = _iskonto_4_ / sipMiktari * stok_miktari;
                }
                if (_iskonto_5_ > 0)
                {
                    iskontotutar5 = _iskonto_5_ / sipMiktari * stok_miktari;
                }
                if (_iskonto_6_ > 0)
                {
                    iskontotutar6 = _iskonto_6_ / sipMiktari * stok_miktari;
                }

                // tutar is the tax on the net amount. For example, 4 units at 25 make 100; less a
                // 12 discount that leaves 88, and at rate 18 the tax is 15.84.
                tutar = vergiOrani * (toplam_iskonto - iskontotutar1 - iskontotutar2 - iskontotutar3 - iskontotutar4 - iskontotutar5 - iskontotutar6) / 100;
                int koliNo = 1;
                // The box number defaults to 1 when txtKoliNo is empty.
                if (txtKoliNo.Text != "")
                {
                    koliNo = int.Parse(txtKoliNo.Text);
                }
                string bedenNumarası = txtBedenNumarasi.Text;
                string[] ws_irsaliyeSonuc;
                ws_irsaliyeSonuc = ws.StokHarKaydetIrsaliyeVeDATEticaretV2(
                                                                     frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                                                                     txtEvrakSeri.Text, satirNo, dtEvrakTarihi.Value, _sip_belgeno, sira_no, dtEvrakTarihi.Value, _plasiyer, _cari,
                                                                     stokKodu, iskonto_1 * kurDegeri, stok_miktari, 1, toplam_iskonto * kurDegeri,
                                                                     iskontotutar1 * kurDegeri, iskontotutar2 * kurDegeri, iskontotutar3 * kurDegeri, iskontotutar4 * kurDegeri, iskontotutar5 * kurDegeri,
                                                                     iskontotutar6 * kurDegeri, vergiOrani, tutar * kurDegeri, parti_kodu, lot_no,
                                                                     islemYapilanDepoNo, islemYapilanDepoNo, irsaliyeDurumuKaydedilecekDovi, siparisDovizTipi, Adoviz,
                                                                     vade_tarihi, siparisSatirNo, aciklama_2, ekBilgi1, birim, gelenDisTicaretTuru, ekBilgi2, MbtTakipNoAna,
                                                                     guid, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip, gelenNormalIade,
                                                                     16, txtBedenKodu.Text, bedenNumarası, stok_miktari, adres, barkod,
                                                                     evrakTipi, girisCikisTipi, normalIade, 1, koliNo, frmTerminalGiris.terminalNo);
                // Element 0 equal to "-1" means the save did not succeed. Otherwise, for sized
                // lines where element 1 is also not "-1", element 0 is used to update the size
                // delivered quantities on the order and on the movement.
                if (ws_irsaliyeSonuc[0] != "-1")
                {
                    if (txtBedenKodu.Text != "" && ws_irsaliyeSonuc[1] != "-1")
                    {
                        ws.BedenSiparisTeslimMiktarGuncelle(ws_irsaliyeSonuc[0], siparisSatirNo, bedenNumarası);
                        ws.BedenStokHareketMiktarGuncelle(ws_irsaliyeSonuc[0], txtEvrakSeri.Text, satirNo.ToString(), stokKodu, bedenNumarası, evrakTipi);
                    }
                }
                // The completion message depends on the whole order's remaining quantity, not just
                // this stock's, and shows only when it reaches exactly 0.
                double kalan = ws.SiparistenKalanTeslimMiktari(gelenEvrakSeri, gelenEvrakSira);
                if (kalan == 0)
                {
                    lblKalan.Text = "Kalan : " + kalan.ToString();
                    MessageBox.Show("Siparişiniz tamamlanmıştır. Sevk edilecek ürün kalmamıştır.");
                }
                // After each attempted save the line fields are cleared, and the header is locked
                // with the current date so later lines stay on the same document.
                EvrakBaslangicDegerleri();
                EvrakUstBilgiKilitle(dtEvrakTarihi.Value, gelen_sth_tip, gelen_sth_cins);
                txtBarkod.Focus();
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the address box saves straight away. Ekle itself checks the address only
            // when address-tracked depots are on.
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

        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // For serial-tracked stock, Enter in the serial box moves on to the quantity;
                // other stock ignores it.
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    this.txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        private void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The selection is reset before the scan, so the delete controls appear only when a
            // selected row has a Guid other than "0".
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            int i = 0;
            for (i = 0; i < lvListeUstBilgiEvrak.Items.Count; i++)
            {
                if (lvListeUstBilgiEvrak.Items[i].Selected == true)
                {
                    // Reads the SubItems that EvrakDetayYukle filled: 6 is sth_Guid, 5 the order
                    // record number, 4 the line number and 7 the raw base quantity.
                    this.secilenSatirID = lvListeUstBilgiEvrak.Items[i].SubItems[6].Text;
                    this.sip_Guid = lvListeUstBilgiEvrak.Items[i].SubItems[5].Text;
                    this.secilenSatirNo = lvListeUstBilgiEvrak.Items[i].SubItems[4].Text;
                    this.secilenMiktar = lvListeUstBilgiEvrak.Items[i].SubItems[7].Text;
                    break;
                }
            }
            if (this.secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                int silinecekEvrakSira = int.Parse(txtEvrakSira.Text);
                int silinecekSatirNo = int.Parse(secilenSatirNo);
                // The quantity is rewritten with the invariant culture so that the SQL gets a dot
                // as the decimal mark. For example, "2,5" under a comma culture becomes "2.5".
                string silinecekMiktar = double.Parse(secilenMiktar).ToString(CultureInfo.InvariantCulture);
                // The movement line is deleted by Guid first. Only when that succeeds is the
                // order's delivered quantity reduced, its closed flag cleared, its device
                // movements removed and the address placement for that document line deleted. A
                // failure on the placement is reported, but the earlier updates have already run.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetin(secilenSatirID) + "'"))
                {
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_teslim_miktar=(sip_teslim_miktar - " + silinecekMiktar + ") WHERE sip_RECno =" + int.Parse(sip_Guid).ToString(CultureInfo.InvariantCulture));
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_kapat_fl=0 WHERE sip_RECno =" + int.Parse(sip_Guid).ToString(CultureInfo.InvariantCulture));
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'"+SqlMetin(secilenSatirID)+"'");
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetin(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + silinecekEvrakSira.ToString(CultureInfo.InvariantCulture) + " AND EVRAKTIPI='" + SqlMetin(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + silinecekSatirNo.ToString(CultureInfo.InvariantCulture)))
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
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            // The selection and delete controls are reset whether or not the user confirmed.
            // Moving to tab 1 fires the tab handler, which refreshes the shelf list and repeats
            // the lock check.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;


            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }
        //--------------------Arama Ekranı ------------------------------------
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

        private void btnArama_Click(object sender, EventArgs e)
        {
            // Searching needs a stock code or a name. Both boxes turn red when both are empty.
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.Focus();
            }
            else
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.LightGreen;
                txtStokAdiArama.BackColor = System.Drawing.Color.LightGreen;
                DataSet ds = new DataSet();
                ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                System.Data.DataTable dt = ds.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                if (dt == null)
                    return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // SubItem 2 carries sto_detay_takip so that the selection handler can
                        // choose the next step without another lookup.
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

        private void lvListeStokArama_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }

            int i = 0;
            for (i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;

                    // Tracking kinds 1 and 2 go to PartiLotListesi; kinds 0 and 3 reveal btnDevam.
                    // Nothing here hides btnDevam again.
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        PartiLotListesi(secilenStokKodu);
                    }
                    else
                    {
                        if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                        {
                            btnDevam.Visible = true;
                        }
                    }
                    break;
                }
            }
        }

        private void PartiLotListesi(string stokKodu)
        {
        }

        private void lvPartiLot_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                // The fields are cleared and the chosen code is pushed through the stock-code
                // Enter path, as if it had been typed. For serial stock (kind 3) that lookup
                // itself runs the serial steps and calls Ekle before the tab changes.
                EvrakBaslangicDegerleri();
                this.txtStokKodu.Text = this.secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    this.txtMiktar.SelectAll();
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
                }
                else
                {
                    // A non-empty series moves on to the number box.
                    txtEvrakSeri.SelectAll();
                    txtEvrakSira.Focus();
                }
            }
        }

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
                    // Enter on the number box calls btnYeniFis_Click, which replaces the typed
                    // number with the next free number and unlocks the header.
                    this.btnYeniFis_Click(sender, e);
                    this.btnYeniFis.Focus();
                }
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

        private void frmTerminalKontrolluSevkETicaret_Closed(object sender, EventArgs e)
        {
            // Only these three statics are restored. The rest keep their values for the next
            // opening unless the caller sets them.
            gelenTip = -1; //Terminal Scop. den gelen parametre olacak...
            gelenCins = -1; //Terminal Scop. den gelen parametre olacak...
            ParcaliSevkiyatKodu = "";
        }

        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {

            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                // The number is first set from SonIrsaliyeEvrakNo. The simulated Enter then runs
                // btnYeniFis_Click, which overwrites it with SonStokHarEvrakNo and moves the
                // currency to index 1. The mapping below puts back the currency of the last loaded
                // movement row.
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins,gelenNormalIade,gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                if (sth_har_doviz_cinsi != "-1")
                {
                    if (gelen_sip_cins != 3)
                    {
                        if (sth_har_doviz_cinsi == "0") cmbDovizTİpi.SelectedIndex = 1;
                        else if (sth_har_doviz_cinsi == "1") cmbDovizTİpi.SelectedIndex = 2;
                        else if (sth_har_doviz_cinsi == "2") cmbDovizTİpi.SelectedIndex = 3;
                        else cmbDovizTİpi.SelectedIndex = 0;
                    }
                    else
                    {
                        if (siparisDovizCinsi == "0") cmbDovizTİpi.SelectedIndex = 1;
                        else if (siparisDovizCinsi == "1") cmbDovizTİpi.SelectedIndex = 2;
                        else if (siparisDovizCinsi == "2") cmbDovizTİpi.SelectedIndex = 3;
                        else cmbDovizTİpi.SelectedIndex = 0;
                    }
                }
            }
        }

        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            // The same permission as in Load is checked again here, even though Load already
            // disables the button without it.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim _frmTerminalEtiketBasim = new frmTerminalEtiketBasim();
                _frmTerminalEtiketBasim.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }

        }

        private void lblSatirSil_ParentChanged(object sender, EventArgs e)
        {

        }

        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (!stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            // Requires a scanned stock and address-tracked depots. The placement screen for the
            // order opens without blocking this form.
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
                frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;
                frmTerminalSiparisNerede _frmTerminalSiparisNerede = new frmTerminalSiparisNerede(false, false);
                _frmTerminalSiparisNerede.Show();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        private void btnAdresYerlesimGoster_Click(object sender, EventArgs e)
        {
            // Opens the address placement screen only when the document already has lines, and
            // reloads them after that screen closes.
            if (lvListeUstBilgiEvrak.Items.Count>0)
            {
                frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                frmTerminalAdresYerlesim.normalIade = normalIade;
                frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                frmTerminalAdresYerlesim _frmTerminalAdresYerlesim = new frmTerminalAdresYerlesim();
                _frmTerminalAdresYerlesim.ShowDialog();
                EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            }
        }


        private void txtSeri_GotFocus(object sender, EventArgs e)
        {
        }

        private void EtiketTipleri()
        {
            //SevkiyatEtiket Parametresine göre gelmişse ayrıca ekliyoruz...
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = ws.SablonlarTipineGore("SEVKIYAT");
            System.Data.DataTable dt = ds.Tables[0];
            cmbEtiketTipi.Items.Clear();
            // When the SevkiyatEtiketi parameter is "E", that name is listed first. Template file
            // names follow with ".repx" removed; for example, "Koli.repx" is shown as "Koli". The
            // first entry is selected.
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

        private void Yazicilar()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "SEVKIYAT");
            System.Data.DataTable dt = ds.Tables[0];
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
            // The first printer is selected, then replaced by the user's default evrak printer
            // when one matches an entry exactly.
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

        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            // Printing needs a printer and a label type. The order number and the document number
            // are both parsed as integers, and the document date is passed for all three date
            // arguments.
            if (cmbYazicilar.Text != "" && cmbEtiketTipi.Text != "")
            {
                string yazilacakYazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string yazilacakEtiket = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi,
                                     gelenEvrakSeri, int.Parse(gelenEvrakSira),
                                     dtEvrakTarihi.Value, dtEvrakTarihi.Value,
                                     dtEvrakTarihi.Value,
                                     txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text),
                                     1,
                                     yazilacakEtiket, yazilacakYazici, 1);
                MessageBox.Show("Yazıcıya Gönderildi");
            }
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            // Selecting all on focus lets the next scan replace the previous barcode instead of
            // appending to it.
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

        private void RaftaNeredeDetayListele()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            // Lists where the order's items are stored. Each row's text is its 0-based position,
            // and its last column asks ws for the barcode of that stock and original size number,
            // which means one extra call per row.
            ds = ws.SiparisNerede(gelenEvrakSeri, gelenEvrakSira);
            System.Data.DataTable dt = ds.Tables[0];
            lvListeAdresRAF.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lst2 = new ListViewItem(i.ToString());
                    lst2.SubItems.Add(dr["STOKKODU"].ToString());
                    lst2.SubItems.Add(dr["STOKADI"].ToString());
                    lst2.SubItems.Add(dr["SIPMIKTAR"].ToString());
                    lst2.SubItems.Add(dr["BEDENKODU"].ToString());
                    lst2.SubItems.Add(dr["BEDENNUMARASI"].ToString());
                    lst2.SubItems.Add(dr["ADRESKODU"].ToString());
                    lst2.SubItems.Add(dr["ADRESTEKIMIKTAR"].ToString());
                    lst2.SubItems.Add(ws.stokBarkodNeBedenNumarasi(dr["STOKKODU"].ToString(), dr["BEDENNUMARASIORJ"].ToString()));
                    lvListeAdresRAF.Items.Add(lst2);
                }
            }
        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {

        }

        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
            // Toggles the on-screen keyboard, the same as pictureKlavye_Click.
            if (inputPanel1.Enabled) inputPanel1.Enabled = false;
            else inputPanel1.Enabled = true;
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

        private void lvListeUstBilgiKontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }

            int i = 0;
            for (i = 0; i < lvListeUstBilgiKontrol.Items.Count; i++)
            {
                if (lvListeUstBilgiKontrol.Items[i].Selected == true)
                {
                    // SubItem 1 is the stock code set by EvrakDetayYukleSiparis. The parti and lot
                    // fields are reset to "" and "0", which btnSecVeDevamEtAdres_Click later
                    // copies into the size boxes.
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

        private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
        {
            // The button is hidden while the placement screen is opened and shown again right
            // after. Show does not block, so the button comes back at once.
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
                frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;
                frmTerminalSiparisNerede _frmTerminalSiparisNerede = new frmTerminalSiparisNerede(false, false);
                _frmTerminalSiparisNerede.Show();
            }
            btnDinamikDepodaGosterKontrol.Visible = true;
        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {
            // The stock is looked up first. The assignments after it then overwrite the size code,
            // model and address that the lookup filled, before focus moves to the quantity.
            txtStokKodu.Text = secilenStokKodu;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            txtBedenKodu.Text = secilenPartiKodu;
            txtModelKodu.Text = secilenLotNo;
            this.txtAdresKodu.Text = this.secilenAdesKodu;
            tabControl1.SelectedIndex = 1;
            this.txtMiktar.SelectAll();
            txtMiktar.Focus();
        }

        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {
            // Locking needs EVRAK_KILITLEME or SUPERVISOR. It sets sth_kilitli on every line
            // matching the same key that EvrakKilitKontrolIslemleri checks.
            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip +
                                                  " and sth_cins=" + gelenCins +
                                                  " and sth_normal_iade=" + gelenNormalIade +
                                                  " and sth_evraktip=" + gelenEvrakTip +
                                                  " and sth_evrakno_seri='" + SqlMetin(txtEvrakSeri.Text) + "'" +
                                                  " and sth_evrakno_sira='" + SqlMetin(txtEvrakSira.Text) + "'"))
                {
                    MessageBox.Show("Evrak Kilitlenmiştir");
                }
            }
            else
                MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
        }

        private void btnYuklemeBilgileri_Click(object sender, EventArgs e)
        {
            // Opens the loading information dialog for this document, passing its firm, type,
            // return flag, series, number, date and direction.
            frmTerminalYuklemeBilgileri _frmTerminalYuklemeBilgileri = new frmTerminalYuklemeBilgileri(frmTerminalGiris.firma_no,gelenEvrakTip, gelenTip, gelenNormalIade, txtEvrakSeri.Text, txtEvrakSira.Text,dtEvrakTarihi.Value,girisCikisTipi);
            _frmTerminalYuklemeBilgileri.ShowDialog();
        }
    }
}
