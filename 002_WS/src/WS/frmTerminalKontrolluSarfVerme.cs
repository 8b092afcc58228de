/*
 * Runs a handheld-terminal form that issues stock to production against a work order's material
 * plan, reading everything through a web service. On load it checks the connection, points the
 * service proxy at the configured URL, builds the document series and next sequence number, and
 * fills the depot, label-type and printer lists. It then loads the document lines and the
 * unshipped plan lines. Tab switching is gated: with no sequence number the user is sent back to
 * the first tab, and with no source depot focus moves to the depot list. Every later tab reruns
 * the lock and back-dating check, which also returns to the first tab on failure. Loading an
 * existing document's lines locks the header to that document's depot and date, and starting a new
 * one unlocks it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data;

namespace WS
{
    public partial class frmTerminalKontrolluSarfVerme : Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Document sequence number; while it is empty, no tab other than the first can be shown.
        /// </summary>
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFisNoIleri;
        private System.Windows.Forms.Button btnFisNoGeri;
        private System.Windows.Forms.Button btnYeniFis;
        private System.Windows.Forms.DateTimePicker dtEvrakTarihi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Items have the form "number;name" and are matched by their "number;" prefix, both here
        /// and when a document locks the header.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbKaynakDepo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPartiKodu;
        private System.Windows.Forms.PictureBox pictureBox1;
        private intTextBox txtLotNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAdresKodu;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblBirimAdi;
        private txtFloatTextBox txtMiktar;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.PictureBox pictureKlavye;
        /// <summary>
        /// Soft keyboard that pictureKlavye_Click shows and hides.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView lvListeUstBilgiEvrak;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderSokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderParti;
        private System.Windows.Forms.ColumnHeader columnHeaderLot;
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
        private System.Windows.Forms.ListView lvPartiLot;
        private System.Windows.Forms.ColumnHeader chPartiKodu;
        private System.Windows.Forms.ColumnHeader chLotNo;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader chSKT;
        private System.Windows.Forms.Button btnEtiketBasimEvragi;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.ListView lvListeUstBilgiKontrol;
        private System.Windows.Forms.ColumnHeader columnHeader44;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdi;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader4Tesmik;
        private System.Windows.Forms.Button btnDinamikDepo;
        private System.Windows.Forms.ColumnHeader columnHeaderGuid;
        private System.Windows.Forms.ColumnHeader columnHeaderSHEKGuid;
        private System.Windows.Forms.ColumnHeader columnHeaderSSIPGuid;
        private System.Windows.Forms.Button btnDinamikDepodaGoster2;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TextBox txtDinamikDepoStokKodu;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBoxKlavye2;
        private System.Windows.Forms.TextBox txtDinamikDepoAdresKodu;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListView lvListeAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderPartiKoduAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderLotNoAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderSKTAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderAdresKoduAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktarAdres;
        private System.Windows.Forms.Button btnDinamikDepodaGosterKontrol;
        private System.Windows.Forms.Button btnSecVeDevamEtAdres;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblPartiliMiktar;
        private System.Windows.Forms.Label lblDepodakiMiktar;
        private System.Windows.Forms.PictureBox pictureBoxYeniStok;
        private System.Windows.Forms.Button btnMiktarDegistir;
        private txtFloatTextBox txtYeniMiktar;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblKaynakDepoMiktari;
        private System.Windows.Forms.ComboBox cmbYazicilar;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnSevkEtiketiBas;
        private System.Windows.Forms.Button btnAciklamalar;
        private intTextBox txtKoliNo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBoxEvrakKilitle;
        private System.Windows.Forms.TextBox txtUreticiKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderUretici;
        private System.Windows.Forms.ColumnHeader columnHeadeBarkodTek;
        private System.Windows.Forms.Button btnRehberEvrakSec;
        private System.Windows.Forms.ColumnHeader columnHeader8Kalan;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Service proxy shared by every method; the load handler sets its Url before making any
        /// call on it.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();                
        public int sto_detay_takip = 0;
        public float cevrim = 1;
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        public int tip = 0;
        public int cins = 0;        

        /// <summary>
        /// Tracking identifier created once per form instance; the empty check keeps an existing
        /// value if the load handler runs again.
        /// </summary>
        string MbtTakipNoAna = "";

        private string secilenSatirID = "0";
        private string secilenSatirNo = "0";
        private float secilenMiktar = 0;
        public string secilenGuid = "";
        public string secilenSthEkGuid = "";
        public string secilenSubeSiparisGuid = "";
        public string secilenSilinecekStokKodu = "";
        /// <summary>
        /// When not empty, opening the sixth tab copies this code into the address lookup box and
        /// runs that box's lookup.
        /// </summary>
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string secilenAdesKodu = "";
        public string secilenBarkodTek = "";

        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";
        string kutuMiktari = "1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";

        public frmTerminalKontrolluSarfVerme()
        {
            InitializeComponent();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex to 0 re-enters this handler, but index 0 matches no branch
            // below, so that pass loads nothing and skips the lock check.
            if (this.txtEvrakSira.Text == "")
            {
                this.tabControl1.SelectedIndex = 0;
                return;
            }

            // Focus moves to the depot list, but the tab the user chose stays selected.
            if (this.cmbKaynakDepo.SelectedIndex < 0)
            {
                this.cmbKaynakDepo.Focus();
                return;
            }

            if (tabControl1.SelectedIndex == 1)
            {
                this.txtBarkod.Focus();
            }

            // The document-lines tab reloads from the service each time it is opened, so it
            // matches the current series and sequence.
            if (tabControl1.SelectedIndex == 2)
            {
                EvrakDetayYukle(this.tip, this.cins);
            }

            if (tabControl1.SelectedIndex == 3)
            {
                this.txtStokKoduArama.Focus();
            }

            // The plan tab reloads the unshipped material plan lines each time it is opened.
            if (tabControl1.SelectedIndex == 4)
            {
                EvrakDetayYukleSiparis();
            }

            if (tabControl1.SelectedIndex == 5)
            {
                if (secilenStokKodu != "")
                {
                    this.txtDinamikDepoStokKodu.Text = secilenStokKodu;
                    // Calls the Enter handler directly, so the address lookup runs with the
                    // pre-filled code as if the user had pressed Enter.
                    txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
                }
            }

            // This runs after the tab-specific loading above, so a locked or too-old document
            // still has its lists filled before the user is sent back.
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
            }
                        
        }

        /// <summary>
        /// Checks the current header against the service. A locked document, or one dated further
        /// back than the configured day limit, shows a warning and returns the user to the first
        /// tab.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            // The lock flag is looked up by gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip,
            // series and sequence. Single quotes in the two text fields are doubled before they go
            // into the WHERE text.
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + this.txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" + this.txtEvrakSira.Text.Replace("'", "''") + "'") == true)
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                this.tabControl1.SelectedIndex = 0;
                return;
            }
            else
            {
                // Day difference between today and the chosen document date, as computed by
                // SistemIslemleri.ikiGunFarkiCSharp.
                int gunfarki = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);                
                int gunsayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                // The limit comes from the EVRAKGUNSAYISI parameter, read with "-1" as its
                // fallback, and a limit of 0 or less turns the check off. For example, with a
                // limit of 7, a difference of 10 blocks (7 < 10) and a difference of 5 passes.
                if (gunsayisi > 0 && gunsayisi < gunfarki)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + gunsayisi + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    this.tabControl1.SelectedIndex = 0;
                    return;
                }                               
                
               
            }
            

        }

        private void frmTerminalKontrolluSarfVerme_Load(object sender, EventArgs e)
        {

            // Every later step calls the service, so without a connection the form closes at once.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            if (MbtTakipNoAna == "")
                MbtTakipNoAna = Guid.NewGuid().ToString();

            // Both label-printing buttons follow one rule: they are enabled for users with
            // label-print or supervisor rights.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                this.btnEtiketBasimEvragi.Enabled = true;
                this.btnSevkEtiketiBas.Enabled = true;
            }
            else
            {
                this.btnEtiketBasimEvragi.Enabled = false;
                this.btnSevkEtiketiBas.Enabled = false;
            }

            this.yeniEvrakmi = true;

            // Address entry is enabled only when dynamic depot handling is on at login, and the
            // box starts empty either way.
            if (frmTerminalGiris.dinamikDepoAktif == false)
            {
                this.txtAdresKodu.Text = "";
                this.txtAdresKodu.Enabled = false;
            }
            else
            {
                this.txtAdresKodu.Text = "";
                this.txtAdresKodu.Enabled = true;
            }

            // The URL must be set here, before the first call on ws further down.
            this.ws.Url = frmTerminalGiris.WebServisUrl;

            // tip and cins are copied from the incoming values and are what the line loading and
            // the title use.
            this.tip = gelenTip;
            this.cins = gelenCins;

            this.Text = "Üretime Sevk " + tip + "-" + cins + "-" + gelenEvrakTip;

            // If EVRAKSERIONEK is set, the series is that prefix plus the user name in both
            // branches, so prefix "X" with user "u1" gives "Xu1". Without a prefix, the
            // per-terminal setting gives "M" plus the terminal number (terminal 3 gives "M3").
            // Otherwise the last series the service recorded for this depot, kind, type and
            // document type is used.
            string seriOneki = "";
            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")                
                    seriOneki = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;                
                else                
                    seriOneki = "M" + frmTerminalGiris.terminalNo;                
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                    seriOneki = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                else
                    seriOneki = this.ws.SonStokHarEvrakSeri(gelenKaynakDepo, gelenCins, gelenTip, gelenEvrakTip);
            }

            this.txtEvrakSeri.Text = seriOneki;
            
            // The next sequence is the last number used for this series, kind, type and document
            // type plus one, so a last number of 41 gives 42.
            int eno = this.ws.SonStokHarEvrakNoDeposuz(this.txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip) + 1;
            this.txtEvrakSira.Text = eno.ToString();
            this.dtEvrakTarihi.Value = DateTime.Today;
            // The depot list must be filled before the lines are loaded, because loading an
            // existing document selects its depot in that list.
            DepolariYukle();
            EvrakDetayYukle(tip, cins);
            EvrakDetayYukleSiparis();
            EtiketTipleri();
            Yazicilar();
            // Ends by running the new-document handler, which recomputes the same next number and
            // unlocks the header, resetting the date to today.
            this.btnYeniFis_Click(sender, e);
        }

        void EtiketTipleri()
        {
            DataSet ds = new DataSet();
            ds = ws.SablonlarTipineGore("DEPOTRANSFER");
            DataTable dt = ds.Tables[0];
            cmbEtiketTipi.Items.Clear();
            // The optional shipping label entry is added first, so when the parameter reads "E" it
            // becomes the default selection.
            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }

            // The list is cleared before this check, so a missing table leaves only the optional
            // shipping entry.
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Template file names are shown without their .repx extension.
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx",""));

                }
            }

            if (cmbEtiketTipi.Items.Count > 0)
                cmbEtiketTipi.SelectedIndex = 0;
        }

        void Yazicilar()
        {
            DataSet ds = new DataSet();
            // Printers are listed for the incoming source depot.
            ds = ws.YazicilariListele(gelenKaynakDepo, "DEPOTRANSFER");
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

            // The user's default printer replaces the first-item default only if some item's text
            // matches it exactly; otherwise the first item stays selected.
            if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici != "") {
                for (int i = 0; i < cmbYazicilar.Items.Count; i++) {
                    if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici == cmbYazicilar.Items[i].ToString()) {
                        cmbYazicilar.SelectedIndex = i;
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Reopens the header for a new document and resets its date to today. The source depot
        /// list is left as it is.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            this.dtEvrakTarihi.Enabled = true;
            this.dtEvrakTarihi.Value = DateTime.Today;
            this.txtEvrakSeri.Enabled = true;
            this.txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Fixes the header to an existing document: it selects depoNo in the depot list, sets the
        /// date, and disables depot, date, series and sequence.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, string hedefDepo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < this.cmbKaynakDepo.Items.Count; i++)
            {
                // Matching with the ";" suffix keeps depot 1 from matching an item such as "12;…".
                // If nothing matches, the previous selection stays.
                if (this.cmbKaynakDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";") == true)
                {
                    this.cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }
            this.dtEvrakTarihi.Value = sayimTarihi;
            this.cmbKaynakDepo.Enabled = false;
            this.dtEvrakTarihi.Enabled = false;
            this.txtEvrakSeri.Enabled = false;
            this.txtEvrakSira.Enabled = false;
        }

        /// <summary>
        /// Fills the document-lines list for the current series and sequence, converting each
        /// quantity to the line's own unit.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();

            string[] ddepolar = this.cmbKaynakDepo.Text.Split(';');
            string secilenDepo = "1";
            // If the depot text has no ";", Split returns the whole text as element 0.
            try { secilenDepo = ddepolar[0]; }
            catch { }
            // The list is cleared right after the fetch, so a document with no lines shows an
            // empty list.
            ds = ws.StokHarGetir(this.txtEvrakSeri.Text, this.txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            DataTable dt = ds.Tables[0];
            lvListeUstBilgiEvrak.Items.Clear();

            string depo = "";
            string hedefDepo = "";
            DateTime sayimTarih = DateTime.Today;

            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem tListViewItem = new ListViewItem(dr["sth_RECno"].ToString());
                    tListViewItem.SubItems.Add(dr["sth_stok_kod"].ToString());
                    tListViewItem.SubItems.Add(dr["sto_isim"].ToString());
                    depo = dr["sth_giris_depo_no"].ToString();
                    hedefDepo = dr["sth_cikis_depo_no"].ToString();
                    sayimTarih = DateTime.Parse(dr["sth_tarih"].ToString());
                    // Every row locks the header again, so any existing line fixes depot and date
                    // to the document's values, with the last row's values winning. A document
                    // with no lines leaves the header untouched.
                    EvrakUstBilgiKilitle(depo, hedefDepo, sayimTarih, tip, cins);


                    // Quantities are converted back from base units when the unit pointer is not
                    // 1. For pointer 2 the factor sto_birim2_katsayi is read from the service and
                    // its sign is dropped, so 24 with factor -12 shows as 2.
                    if (dr["sth_birim_pntr"].ToString() != "1")
                    {

                        string bKatsayi = "sto_birim" + dr["sth_birim_pntr"].ToString() + "_katsayi";
                        double katsayi = double.Parse(ws.stokKolonOku(dr["sth_stok_kod"].ToString(), bKatsayi));
                        if (katsayi < 0)
                            katsayi = -1 * katsayi;
                        double miktar = double.Parse(dr["sth_miktar"].ToString()) / katsayi;
                        tListViewItem.SubItems.Add(miktar.ToString());
                    }
                    else
                    {
                        tListViewItem.SubItems.Add(dr["sth_miktar"].ToString());
                    }
                    // After the quantity come parti, lot and line number, then the line,
                    // extra-record and branch-order GUIDs in that order.
                    tListViewItem.SubItems.Add(dr["sth_parti_kodu"].ToString());
                    tListViewItem.SubItems.Add(dr["sth_lot_no"].ToString());
                    tListViewItem.SubItems.Add(dr["sth_satirno"].ToString());
                    tListViewItem.SubItems.Add(dr["sth_Guid"].ToString());
                    tListViewItem.SubItems.Add(dr["sthek_Guid"].ToString());

                    tListViewItem.SubItems.Add(dr["sth_subesip_uid"].ToString());

                    lvListeUstBilgiEvrak.Items.Add(tListViewItem);

                }
            }
        }

        /// <summary>
        /// Lists the work order's material plan lines not yet shipped from the incoming source
        /// depot, with delivered and remaining amounts and a colour for each line.
        /// </summary>
        private void EvrakDetayYukleSiparis()
        {
            DataSet ds = new DataSet();
            ds = ws.UretimMalzemePlanGetirSevkEdilmeyenler(gelenIsEmriNo, gelenKaynakDepo);
            DataTable dt = ds.Tables[0];
            this.lvListeUstBilgiKontrol.Items.Clear();

            string depo = "";
            DateTime sipTarih = DateTime.Today;

            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    double sipMiktar = double.Parse(dr["upl_miktar"].ToString());
                    double teslimMiktar = double.Parse(dr["TeslimMiktar"].ToString());
                    // Remaining amount is plan minus delivered. For example, a plan of 10 with 4
                    // delivered leaves 6.
                    double kalan = sipMiktar - teslimMiktar;

                    ListViewItem tListViewItem = new ListViewItem(dr["upl_Guid"].ToString());
                    tListViewItem.SubItems.Add(dr["upl_kodu"].ToString());
                    tListViewItem.SubItems.Add(dr["sto_isim"].ToString());
                    depo = dr["upl_depno"].ToString();
                    sipTarih = DateTime.Parse(dr["upl_har_tarih"].ToString());
                    tListViewItem.SubItems.Add(dr["upl_miktar"].ToString());
                    tListViewItem.SubItems.Add(dr["upl_satirno"].ToString());
                    tListViewItem.SubItems.Add(dr["TeslimMiktar"].ToString());
                    tListViewItem.SubItems.Add(kalan.ToString());

                    // Colours: nothing or less left is green (10 of 10, or 12 of 10, delivered),
                    // nothing delivered is white, and a partial delivery such as 6 left of 10 is
                    // yellow.
                    if (kalan <= 0)
                        tListViewItem.BackColor = Color.LightGreen;
                    else if (kalan == sipMiktar)
                        tListViewItem.BackColor = Color.White;
                    else
                        tListViewItem.BackColor = Color.Yellow;

                    // Each line makes one more service call to fetch the manufacturer code, with
                    // single quotes in the stock code doubled.
                    string uUrKodu = ws.tablodanVeriOku("sto_uretici_kodu", "STOKLAR", " WHERE sto_kod='" + dr["upl_kodu"].ToString().Replace("'", "''") + "'");

                    tListViewItem.SubItems.Add(uUrKodu);

                    this.lvListeUstBilgiKontrol.Items.Add(tListViewItem);

                }
            }
        }

        /// <summary>
        /// Fills the source depot list from the shared depot list and selects the incoming depot by
        /// its "number;" prefix. The list ends up disabled whether or not a match is found.
        /// </summary>
        private void DepolariYukle()
        {
            this.cmbKaynakDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                this.cmbKaynakDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            for(int i=0; i<this.cmbKaynakDepo.Items.Count;i++)
            {
                if (this.cmbKaynakDepo.Items[i].ToString().StartsWith(gelenKaynakDepo + ";") == true)
                {
                    this.cmbKaynakDepo.SelectedIndex = i;
                    this.cmbKaynakDepo.Enabled = false;
                    break;
                }
            }
            this.cmbKaynakDepo.Enabled = false;
        }

        /// <summary>
        /// Toggles the on-screen keyboard.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled == true)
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
        /// Steps to the previous sequence number and loads its lines, marking the form as viewing
        /// an existing document. A result below zero is replaced by 1.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text == "") return;

            int sayi = 0;
            sayi = int.Parse(this.txtEvrakSira.Text);
            sayi -= 1;
            if (sayi < 0)
                sayi = 1;
            this.txtEvrakSira.Text = sayi.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Starts a new document: the sequence becomes the last used number plus one and the header
        /// is unlocked. The line list is not reloaded here.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int eno = this.ws.SonStokHarEvrakNoDeposuz(this.txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip) + 1;
            this.txtEvrakSira.Text = eno.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps forward with no upper limit. A number past the last one used loads no lines and
        /// leaves the header unchanged.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text == "") return;

            int sayi = 0;
            sayi = int.Parse(this.txtEvrakSira.Text);
            sayi += 1;
            this.txtEvrakSira.Text = sayi.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// An empty sequence keeps focus in the box. Otherwise the lines for the typed number are
        /// loaded, which locks the header if that document already has lines.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text == "")
            {
                this.txtEvrakSira.Focus();
                return;
            }
            EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Enter with a barcode looks the stock up by barcode; an empty box keeps focus for the
        /// next scan.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD", this.txtBarkod.Text);
                }
                else this.txtBarkod.Focus();
            }
        }

        

        /// <summary>
        /// Same flow as the barcode box, but the lookup is by stock code.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU", this.txtStokKodu.Text);
                }
                else this.txtStokKodu.Focus();
            }
        }


        
    }
}
