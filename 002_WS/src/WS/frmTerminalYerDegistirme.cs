/*
 * Records a move of stock from a source address to a target address inside one depot, as a
 * document identified by a series and a sequence number, on a handheld terminal. On load the form
 * tests the web-service link, builds the series, fetches the next sequence number and fills the
 * depot list. Scanning a barcode or entering a stock code runs StokBilgileriniYukle, which fills
 * the operation tab. Ekle then validates the line, checks stock levels and posts two rows through
 * the web service: one tagged "C" with the source address and one tagged "G" with the target
 * address. The search and address tabs only copy a chosen stock, party, lot or label into the
 * secilen* fields, then replay the Enter handlers to load it. Per-line fields such as
 * stokBulundumu and sto_detay_takip are set by StokBilgileriniYukle and read by Ekle, so a
 * successful lookup must come before each save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Microsoft.WindowsCE.Forms;
namespace WS
{
    /// <summary>
    /// Five tabs are used by index: 0 is the header ("Fiş"), 1 the operation entry ("İşlem"), 2 the
    /// saved-row list ("Liste"), 3 the stock search ("Arama") and 4 the address contents ("Adres").
    /// Code elsewhere switches tabs with these numbers, so reordering tab pages in the designer
    /// changes behaviour.
    /// </summary>
    public class frmTerminalYerDegistirme : System.Windows.Forms.Form
    {
        /// <summary>
        /// Load copies this into tip, and the Closed handler puts it back to -1. A caller that
        /// opens the form without setting it therefore passes -1 on.
        /// </summary>
        public static int gelenTip = -1;// DİSPLAY'dan gelen Tipi Değerleri -1 ise gelmiyordur.
        /// <summary>
        /// Load copies this into cins, and Closed resets it to -1, like gelenTip.
        /// </summary>
        public static int gelenCins = -1;// DİSPLAY'dan gelen Tipi Değerleri -1 ise gelmiyordur.
        /// <summary>
        /// Read only in txtEvrakSeri_LostFocus, where it is passed to SonIrsaliyeEvrakNo together
        /// with the other gelen* values.
        /// </summary>
        public static int gelenEvrakTip = -1; //DİSPLAY'dan gelen Evrak Tipi Değerleri -1 ise gelmiyordur.
        /// <summary>
        /// Passed to SonIrsaliyeEvrakNo in txtEvrakSeri_LostFocus. Unlike gelenTip and gelenCins,
        /// it is not reset when the form closes.
        /// </summary>
        public static int gelenNormalIade = -1;//DİSPLAY'dan gelen Normal İade Değerleri.
        public static int gelenDisTicaretTuru = -1;//DİSPLAY'dan gelen DIŞ Ticaret Türü Değerleri.
        /// <summary>
        /// This form only reads this value. It is sent to every
        /// UniqueEtiketEvraktaDahaOnceOkutulmusmu call as the document type for the duplicate-label
        /// check.
        /// </summary>
        public static string evrakTipi = "";
        /// <summary>
        /// Sent unchanged as the normal/return argument of every AdresYerlesimKaydet and
        /// AdresYerlesimKaydetEticaret call.
        /// </summary>
        public static string normalIade = "";
        /// <summary>
        /// Passed to the duplicate-label checks and, in the serial branch, to
        /// frmTerminalSeriTopluGirisi before its dialog opens.
        /// </summary>
        public static string girisCikisTipi = "";
        /// <summary>
        /// Recomputed on every depot selection from that depot's parameter, where "E" means true.
        /// When true, lines without a unique label are rejected in both StokBilgileriniYukle and
        /// Ekle. The two "select and continue" buttons also refuse a choice that has no label
        /// number, and the address lists fill their BARKODTEK column.
        /// </summary>
        public static bool ADRESYERDEGISTIRMEUNIQUEETIKETOKUTMAZORUNLU = false;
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
        private System.Windows.Forms.TextBox txtHedefAdresKodu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button btnSecVeDevamEtAdres;
        private System.Windows.Forms.TextBox txtDinamikDepoStokKodu;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBoxKlavye2;
        private System.Windows.Forms.TextBox txtDinamikDepoAdresKodu;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListView lvListeAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderPartiKoduAdresSevkiyat;
        private System.Windows.Forms.ColumnHeader columnHeaderLotNoAdresSevkiyat;
        private System.Windows.Forms.ColumnHeader columnHeaderSKTAdresSevkiyat;
        private System.Windows.Forms.ColumnHeader columnHeaderAdresAdresSevkiyat;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktarAdresSevkiyat;
        private System.Windows.Forms.Label lblAdrestekiMiktar;
        private System.Windows.Forms.ColumnHeader columnHeader4sTOK;
        private System.Windows.Forms.TextBox txtBedenAdi;
        private intTextBox txtBedenNumarasi;
        private System.Windows.Forms.TextBox txtModelKodu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBedenKodu;
        private System.Windows.Forms.Label label10;
        private intTextBox txtKoliNo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnRafYuzde;
        private System.Windows.Forms.ColumnHeader columnHeaderbARKODtEK;
        private System.Windows.Forms.ColumnHeader columnHeaderpARTİlOTmİKTAR;
        private System.Windows.Forms.ColumnHeader columnHeader4aDRES;
        private System.Windows.Forms.ColumnHeader columnHeader4GirisCikis;
        private System.Windows.Forms.ComboBox cmbPartiLotFiltre;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnFiltrele;
        private System.Windows.Forms.ColumnHeader columnHeader4BarkodTek;
        private System.Windows.Forms.CheckBox chkSHAHaric;

        /// <summary>
        /// Load sets the Url of this proxy from frmTerminalGiris.WebServisUrl before its first
        /// call. Every lookup, validation and save in the form goes through this one instance.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Set from the sto_detay_takip column of the row found in StokBilgileriniYukle, or forced
        /// to 2 for semicolon-delimited labels. Ekle compares it with Terminal_StokDetayTakip
        /// values to decide which party, lot or serial checks apply.
        /// </summary>
        public int sto_detay_takip = 0; //Kaydedilmek istenen ürünün detay takip parametresi. 0 ise normal, 1 ise parti takipli, 2 ise parti/lot takipli
        /// <summary>
        /// Parsed from the part of the depot combo text before ';'. It is passed as the depot to
        /// every stock, address and save call, so the source and target addresses of a move are
        /// always in this one depot.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Rebuilt on each lookup as the absolute value of the unit factor written to txtCevrim.
        /// For example, a factor of -12 gives 12.
        /// </summary>
        public float cevrim = 1f;//bilgilerin yüklenmesi esnasında barkod ödemesine göre birim çevrim değişiyor
        /// <summary>
        /// Gate for Ekle. It becomes true only when a lookup finds a row or a delimited label is
        /// parsed, and every reset path sets it back to false.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        public int tip = 0;// tip: -1 tüm evraklar - 0 giriş - 1 çıkış - 2 depolar arası transfer - 3 sfım - 4 envanter
        public int cins = 0;// cins: -1 tüm evraklar - 0 normal - 1 dış ticaret
        /// <summary>
        /// A GUID created once per form instance in Load. It is sent with every saved row, so all
        /// rows entered in one session carry the same value.
        /// </summary>
        private string MbtTakipNoAna = "";
        /// <summary>
        /// Empty means the standard save call is used. Any non-empty text sends Ekle down the
        /// AdresYerlesimKaydetEticaret path. It is set only in the detail-tracking 0 branch, to the
        /// row's sto_bedenli_takip text in upper case.
        /// </summary>
        public string sto_bedenli_takip = "";
        /// <summary>
        /// True only while the loaded line came from a row whose UNIQUEETIKET column is "1". The
        /// extra duplicate, production and address-quantity checks in Ekle depend on it.
        /// </summary>
        private bool uniqueEtiketMi = false;
        /// <summary>
        /// The label number sent as the last argument of the standard save calls. The non-unique
        /// branch of the lookup sets it to "".
        /// </summary>
        private string uniqueEtiketBarkodu = "";
        /// <summary>
        /// Box quantity read from a unique-label row. It becomes the initial quantity before the
        /// amount actually at the address replaces it.
        /// </summary>
        private string kutuMiktari = "1";
        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";
        /// <summary>
        /// ID of the row picked in the saved-row list. "0" means nothing is selected, and the
        /// delete controls stay hidden.
        /// </summary>
        private string secilenSatirID = "0";
        /// <summary>
        /// Row number (the SIRANO column) of the picked saved row. The delete statement filters on
        /// this, not on the ID.
        /// </summary>
        private string secilenSatirNo = "0";
        /// <summary>
        /// The stock code picked on the search or address tab. btnDevam and btnSecVeDevamEtAdres
        /// load it and then clear it back to "".
        /// </summary>
        private string secilenStokKodu = "";
        /// <summary>
        /// Detail-tracking code of the stock picked on the search tab. It decides whether party and
        /// lot are required before the Devam button appears.
        /// </summary>
        private string secilenDetayTakip = "0";
        /// <summary>
        /// Party code picked on the search or address tab. It is written into txtPartiKodu after
        /// the replayed lookup has blanked that box.
        /// </summary>
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        /// <summary>
        /// Source address taken from the address-tab row. btnSecVeDevamEtAdres writes it into
        /// txtAdresKodu.
        /// </summary>
        public string secilenAdesKodu = "";
        /// <summary>
        /// Quantity found at the picked address. It pre-fills txtMiktar and the "Ad.Mik:" label.
        /// </summary>
        public string secilenMiktar = "";
        /// <summary>
        /// Label number from the BARKODTEK column of the address-tab row. It is filled only when
        /// the mandatory-unique flag is on. When it is non-empty, the selection is replayed as a
        /// barcode scan instead of a stock-code entry.
        /// </summary>
        public string secilenUEEtiketNumarasi = "";
        private System.ComponentModel.IContainer components = null;


        #region Yapıcı Metodlar - Constructors
        public frmTerminalYerDegistirme()
        {
            // Windows Form Designer desteği için bu çağrı gereklidir.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal of the SQL or
        /// filter text sent to the server. For example, AB'C becomes AB''C. A null value gives "".
        /// Every text-box value that this form joins into a WHERE or filter string passes through
        /// here.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            if (deger == null)
                return "";
            return deger.Replace("'", "''");
        }

        #region Tab Sayfaları İşlemleri

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Without a sequence number no other tab can be used, so the selection snaps back to
            // the header tab.
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }
            // With no depot chosen, focus moves to the depot combo and none of the tab-specific
            // steps below run.
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }
            if (tabControl1.SelectedIndex == 1)
            {
                // In a dynamic depot the source address must be scanned before a barcode
                // (StokBilgileriniYukle refuses a scan otherwise), so focus goes to the address
                // box first.
                if (frmTerminalGiris.dinamikDepoAktif)
                {
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                    txtBarkod.Focus();
            }
            if (tabControl1.SelectedIndex == 2)
            {
                // The saved-row list is fetched again from the server every time its tab is
                // opened, so it shows rows saved by Ekle and removed by the delete action.
                EvrakDetayYukle();
            }

            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }
        }
        #endregion

        #region Genel Olaylar
        private void frmTerminalYerDegistirme_Load(object sender, System.EventArgs e)
        {
            // Without a working connection the form closes immediately, because nearly every later
            // step calls the web service.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                System.Windows.Forms.MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            // The session GUID is created only once, so every row saved by this form instance
            // shares it.
            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = System.Guid.NewGuid().ToString();
            }
            // The label-printing button is enabled only for users with label-print or supervisor
            // rights. The click handler checks the same rights again.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }



            yeniEvrakmi = true;

            // The source-address box is editable only in a dynamic depot. In both cases it starts
            // empty, although selecting a depot may fill it in default-address mode.
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }
            // The URL must be assigned before the first ws call below. Earlier, only the static
            // connection test touches the network.
            ws.Url = frmTerminalGiris.WebServisUrl;
            tip = gelenTip;
            cins = gelenCins;
            // The series is the configured prefix plus the user name whenever a prefix exists. For
            // example, prefix "Y" and user "K1" give "YK1". Without a prefix it falls back to "M"
            // plus the terminal number (terminal 7 gives "M7") when series are per terminal, and
            // to "AY" otherwise.
            string sonfisnoDisplay = "";
            if (frmTerminalGiris.seriNoElterminalineGoremi)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                    sonfisnoDisplay = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                else
                    sonfisnoDisplay = "M" + frmTerminalGiris.terminalNo;

            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                    sonfisnoDisplay = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                else
                    sonfisnoDisplay = "AY";
            }
            txtEvrakSeri.Text = sonfisnoDisplay;
            // Asks the server for the next free sequence number in this series, so a fresh form
            // opens on a new document.
            int sonNo = ws.SonEvrakNoAdresYerlesim(txtEvrakSeri.Text);
            txtEvrakSira.Text = sonNo.ToString();
            dtEvrakTarihi.Value = System.DateTime.Today;
            // Order matters here. Filling the depots selects one, which raises
            // cmbDepo_SelectedIndexChanged and sets islemYapilanDepoNo and the mandatory-label
            // flag. The detail load then locks the header if rows exist, and the unlock call after
            // it leaves the header editable whatever the load did.
            DepolariYukle();
            EvrakDetayYukle();
            EvrakUstBilgiKilitAc();
            txtEvrakSeri.Focus();
        }
        /// <summary>
        /// Re-enables the four header controls so the depot, date, series and sequence can be
        /// chosen for another document.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }
        /// <summary>
        /// Points the header at an existing document's depot and date, then disables the header
        /// controls so later lines stay on them. The tipi and cinsi arguments are not read here.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, System.DateTime sayimTarihi, int tipi, int cinsi)
        {

            // Matching on depoNo plus ";" ties the match to the depot number field. For example,
            // "3" matches "3;MERKEZ" but not "30;YAN". Selecting the item raises
            // cmbDepo_SelectedIndexChanged, which updates islemYapilanDepoNo.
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
        /// Reloads the saved rows of the document named by the current series and sequence into the
        /// list tab. Each shown row also re-locks the header to that row's depot and date, so with
        /// several rows the last one wins. An empty result leaves the list empty and the header as
        /// it was.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet ds = new DataSet();
            ds = ws.AdresYerDegistirmeGetir(txtEvrakSeri.Text, txtEvrakSira.Text);
            DataTable dt = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();
            string depoNum = "";
            DateTime tarih = DateTime.Today;
            if (dt == null)
                return;
            // The subitem order is relied on elsewhere: 0 ID, 1 stock code, 2 name, 3 quantity, 4
            // party, 5 lot, 6 row number (SIRANO), 7 label, 8 address, 9 entry/exit code.
            // lvListeUstBilgi_SelectedIndexChanged reads columns 0 and 6.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvwItem = new ListViewItem(row["ID"].ToString());
                    lvwItem.SubItems.Add(row["STOKKODU"].ToString());
                    lvwItem.SubItems.Add(row["sto_isim"].ToString());
                    depoNum = row["DEPONO"].ToString();
                    // TARIH is turned back into a date through its string form, so it is parsed
                    // with the device's current culture.
                    tarih = DateTime.Parse(row["TARIH"].ToString());
                    EvrakUstBilgiKilitle(depoNum, tarih, tip, cins);
                    lvwItem.SubItems.Add(row["MIKTAR"].ToString());
                    lvwItem.SubItems.Add(row["PARTIKODU"].ToString());
                    lvwItem.SubItems.Add(row["LOTNO"].ToString());
                    lvwItem.SubItems.Add(row["SIRANO"].ToString());
                    lvwItem.SubItems.Add(row["BARKODTEK"].ToString());
                    lvwItem.SubItems.Add(row["ADRESKODU"].ToString());
                    lvwItem.SubItems.Add(row["GIRISCIKISTIPI"].ToString());
                    lvListeUstBilgi.Items.Add(lvwItem);
                }
            }
        }
        /// <summary>
        /// Fills the depot combo from the cached Terminal_Depolar list. The item text is expected
        /// in "number;name" form, because both the default match below and
        /// cmbDepo_SelectedIndexChanged split on ';'.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            // Preselects the user's default depot. If no item starts with that number, the first
            // depot is chosen instead.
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
        /// Builds the same "number;name" combo items as DepolariYukle, but from the DEPOLAR table
        /// returned by ws.DepoListesi rather than from the cached list.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable dt = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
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
        /// Shows or hides the on-screen keyboard. The header and operation tab icons both use this
        /// handler.
        /// </summary>
        private void pictureKlavye_Click(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled == true) inputPanel1.Enabled = false;
            else
                inputPanel1.Enabled = true;
        }

        private void pictureKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps back one document and reloads its rows. The floor works as follows: from 1 it goes
        /// to 0, but from 0 the value -1 is turned into 1, so stepping back from 0 moves forward to
        /// 1.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, System.EventArgs e)
        {
            int no;
            if (txtEvrakSira.Text == "") return;
            no = 0;
            no = int.Parse(txtEvrakSira.Text);
            no--;
            if (no < 0) no = 1;
            txtEvrakSira.Text = no.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Jumps to the next free number for the current series and unlocks the header. The list is
        /// not reloaded here; it refreshes when its tab is opened.
        /// </summary>
        private void btnYeniFis_Click(object sender, System.EventArgs e)
        {
            int No = ws.SonEvrakNoAdresYerlesim(txtEvrakSeri.Text);
            txtEvrakSira.Text = No.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// There is no upper bound, so stepping past the last saved document shows an empty list
        /// with the header unchanged.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int no = 0;
            no = int.Parse(txtEvrakSira.Text);
            no++;
            txtEvrakSira.Text = no.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// An empty sequence box pulls focus back, so the user cannot leave the field blank.
        /// Otherwise the rows of the typed document are reloaded.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                return;
            }
            EvrakDetayYukle();
        }
        #endregion

        #region Barkod Stok Kodu Okutma ve Bilgileri Yükleme
        /// <summary>
        /// A scanner typically ends its input with Enter, so a scan triggers the barcode lookup. An
        /// empty box simply keeps focus.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "")
                {
                    this.StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                {
                    txtBarkod.Focus();
                }
            }
        }

        /// <summary>
        /// After a successful stock-code lookup, the form switches to the address tab (index 4) so
        /// the user can pick where the stock currently sits.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    this.StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                    if (stokBulundumu == true)
                    {
                        tabControl1.SelectedIndex = 4;
                    }
                }
                else
                {
                    txtStokKodu.Focus();
                }
            }
        }
        /// <summary>
        /// Loads everything needed for one move line from a barcode or stock code. It first applies
        /// the address rules, then decodes delimited labels and scale barcodes, then looks the item
        /// up on the server and configures the party, lot, serial and quantity fields according to
        /// the stock's detail-tracking code. It sets stokBulundumu and sto_detay_takip, which Ekle
        /// relies on, and on failure it resets the line through EvrakBaslangicDegerleri.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                System.Windows.Forms.MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // In a dynamic depot the source address must be known before the item, because the
            // unique-label quantity lookup below needs it.
            if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text == "")
            {
                txtAdresKodu.Focus();
                System.Windows.Forms.MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");
                return;
            }
            // The address is checked against the selected depot only. An address that exists in
            // another depot is still refused.
            if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text != "")
            {
                if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                {
                    txtAdresKodu.Focus();
                    System.Windows.Forms.MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                    return;
                }
            }
            bool AIDC = false;
            double barkoddanMiktar = 0;
            // Labels whose fields are separated by ';' carry their own data. A 4-field label
            // "S100;p7;3;25" gives stock S100, party "P7" (upper-cased), lot 3 and quantity 25. If
            // the server has no party/lot card for it, the card and the barcode are registered.
            // Processing then continues into the server lookup below with the full label text.
            if (StokKoduYadaBarkodu.Contains(";"))
            {
                if (StokKoduYadaBarkodu.Split(';').Length == 4)
                {
                    string[] barkoder = StokKoduYadaBarkodu.Split(';');
                    string barkod_stokKodu = barkoder[0];
                    txtStokAdi.Text = ws.stokAdiNe(barkod_stokKodu);
                    string barkod_uretimNo = barkoder[1].ToUpper();
                    string barkod_lotNo = barkoder[2];
                    string barkod_miktar = barkoder[3];
                    stokBulundumu = true;
                    txtStokKodu.Text = barkod_stokKodu;
                    txtPartiKodu.Text = barkod_uretimNo;
                    txtLotNo.Text = barkod_lotNo;
                    txtMiktar.Text = barkod_miktar;

                    cevrim = 1;
                    sto_detay_takip = 2;
                    // int.Parse on the lot field means a non-numeric lot in a 4-field label throws
                    // here.
                    if (ws.partiLotKartiVarmiStokKoduKontrol(barkod_stokKodu, barkod_uretimNo, int.Parse(barkod_lotNo)) == false)
                    {
                        ws.partiLotKaydet(barkod_stokKodu, barkod_uretimNo, int.Parse(barkod_lotNo));
                        ws.barkodKaydet(StokKoduYadaBarkodu, barkod_stokKodu, barkod_uretimNo, barkod_lotNo);
                    }

                }

                // A 5-field label "S100;p7;SN9;2;10" fills stock S100, party P7 and quantity 10,
                // but the lot is forced to "1" and the third field is not stored. It returns at
                // once with focus on the add button, so the server lookup below never runs for
                // this format.
                if (StokKoduYadaBarkodu.Split(';').Length == 5)
                {
                    string[] barkoder = StokKoduYadaBarkodu.Split(';');
                    string barkod_stokKodu = barkoder[0];
                    txtStokAdi.Text = ws.stokAdiNe(barkod_stokKodu);
                    string barkod_uretimNo = barkoder[1].ToUpper();
                    string barkod_seriNo = barkoder[2];
                    string barkod_lotNo = barkoder[3];
                    string barkod_miktar = barkoder[4];
                    stokBulundumu = true;
                    txtStokKodu.Text = barkod_stokKodu;
                    txtPartiKodu.Text = barkod_uretimNo;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = barkod_miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }
                // For other delimited texts, the stock's tracking code is read straight from the
                // STOKLAR table. Codes 0 and 3 need no party or lot, so those boxes are blanked
                // and locked.
                string sto_detay_takip_comp = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + SqlMetni(txtStokKodu.Text) + "'");
                if (sto_detay_takip_comp == "0" || sto_detay_takip_comp == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
                
            }
            // Both callers pass "BARKOD" or "STOKKODU", so this block runs on every call that gets
            // this far.
            if (Tipi != "")
            {
                stokBulundumu = false;
                //ölçüm barkodu
                bool teraziBarkodu = false;
                double kilogram = 0;
                string etiketBarkodu = "";
                // Scale barcodes are recognised only when the terminal has scale support enabled
                // and the text is exactly 13 characters long. The first 7 characters become the
                // item barcode, and characters 7 to 11 are thousandths of a kilogram. For example,
                // "01250" gives 1250 / 1000 = 1.25. The last character is ignored, and the lookup
                // always continues as a barcode.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) == true && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziBarkodu = true;
                        etiketBarkodu = StokKoduYadaBarkodu.Substring(0, 7);
                        kilogram = ((double)int.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000);
                        txtMiktar.Text = string.Format("{0:###.###}", kilogram);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = etiketBarkodu;
                    }
                }
                DataSet ds = new DataSet();
                // A barcode lookup also passes the depot, and its result is read from the
                // BARKOD_TANIMLARI table. A stock-code lookup reads the STOKLAR table. Only the
                // first returned row is used.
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
                    DataRow row = dt.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.LightGreen;
                    }
                    if (row.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        // For a unique label, the label, box quantity, stored depot, address and
                        // pallet number come from the row, and the quantity starts at the box
                        // quantity. In default-address mode the source address is already filled
                        // with the depot number, so focus goes straight to the target address.
                        if (row["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = row["ETIKETBARKODU"].ToString();
                            kutuMiktari = row["KUTUMIKTARI"].ToString();
                            etiketDepoNo = row["DEPONO"].ToString();
                            etiketAdresKodu = row["ADRESKODU"].ToString();
                            etiketAdrestekiMiktar = row["ADRESTEKIMIKTAR"].ToString();
                            txtKoliNo.Text = row["PALETNO"].ToString(); ;
                            txtMiktar.Text = kutuMiktari;
                            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
                                txtHedefAdresKodu.Focus();
                            else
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
                            txtKoliNo.Text = "1"; ;
                            txtMiktar.Enabled = true;
                            uniqueEtiketMi = false;
                        }

                        if (uniqueEtiketMi == true)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            // The label's stock is looked up at the current source address. A
                            // first element of "-1" means it is not there, and the line is reset.
                            // Otherwise the quantity becomes the amount at that address, and it
                            // stays editable unless UEMIKTARKAPALIADRESYERDEGISTIRME is set.
                            string[] adrestekiMiktar = ws.UniqueEtiketAdrestekiMiktar(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (adrestekiMiktar[0] != "-1")
                            {
                                txtMiktar.Text = adrestekiMiktar[1];
                                lblAdrestekiMiktar.Text = "Ad.Mik:" + adrestekiMiktar[1];
                                txtMiktar.Enabled = !frmTerminalGiris.UEMIKTARKAPALIADRESYERDEGISTIRME;
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(uniqueEtiketBarkodu + " Numaralı etiket " + txtAdresKodu.Text + " Adresinde bulunamadı!!!");
                                EvrakBaslangicDegerleri();
                                return;
                            }
                        }
                        else
                        {
                            txtStokKodu.Enabled = true;
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtMiktar.Enabled = true;
                        }

                        if (uniqueEtiketMi == true)
                        {
                            // Rejects a label already present in this document. The address
                            // argument is empty here, while Ekle repeats the check with the source
                            // address.
                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), "") == true)
                            {
                                System.Windows.Forms.MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                EvrakBaslangicDegerleri();
                                txtBarkod.Focus();
                                return;
                            }


                        }
                        // With the mandatory-label flag on, an ordinary barcode or stock code is
                        // refused. Focus returns to whichever field the user must scan next.
                        if (uniqueEtiketMi == false && ADRESYERDEGISTIRMEUNIQUEETIKETOKUTMAZORUNLU == true)
                        {
                            System.Windows.Forms.MessageBox.Show("Unique Etiket Okutmadan Manuel İşlem yapamazsınız!!!");
                            stokBulundumu = false;
                            EvrakBaslangicDegerleri();
                            if (Tipi == "BARKOD")
                            {
                                if (frmTerminalGiris.dinamikDepoAktif == true)
                                {
                                    txtAdresKodu.SelectAll();
                                    txtAdresKodu.Focus();
                                }
                                else
                                {
                                    txtBarkod.BackColor = Color.Red;
                                    txtBarkod.SelectAll();
                                    txtBarkod.Focus();
                                }



                            }
                            else
                            {
                                txtStokKodu.BackColor = Color.Red;
                                txtStokKodu.SelectAll();
                                txtStokKodu.Focus();
                            }
                            return;
                        }

                        txtStokKodu.Text = row["sto_kod"].ToString();
                        // The displayed name is the manufacturer code, a space, then the stock
                        // name.
                        txtStokAdi.Text = row["sto_uretici_kodu"].ToString() + " " + row["sto_isim"].ToString();
                        txtDinamikDepoStokKodu.Text = txtStokKodu.Text;
                        // bar_birimpntr picks which unit the barcode counts in. Unit 1 uses its
                        // own factor, while units 2 to 4 multiply unit 1's factor by their own.
                        // For example, a unit-1 factor of 1 and a unit-2 factor of 12 give 12 for
                        // pointer 2. Any other pointer value falls back to unit 1.
                        if (row["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else if (row["bar_birimpntr"].ToString() == "2")
                        {
                            lblBirimAdi.Text = row["sto_birim2_ad"].ToString();
                            txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim2_katsayi"].ToString())).ToString();
                        }
                        else if (row["bar_birimpntr"].ToString() == "3")
                        {
                            lblBirimAdi.Text = row["sto_birim3_ad"].ToString();
                            txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim3_katsayi"].ToString())).ToString();
                        }
                        else if (row["bar_birimpntr"].ToString() == "4")
                        {
                            lblBirimAdi.Text = row["sto_birim4_ad"].ToString();
                            txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim4_katsayi"].ToString())).ToString();
                        }
                        else
                        {
                            lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                        }

                        // A factor of "0" is replaced by 1 and a negative factor is flipped, so
                        // cevrim is always positive. For example, -12 gives 12. The check is on
                        // the text, so it matches only the exact string "0".
                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";
                        if (float.Parse(txtCevrim.Text) < 0)
                            cevrim = float.Parse(txtCevrim.Text) * -1;
                        else
                            cevrim = float.Parse(txtCevrim.Text);
                        sto_detay_takip = int.Parse(row["sto_detay_takip"].ToString());
                        // Tracking 0 is a plain stock: party and lot are blanked and locked, and
                        // focus goes to the quantity. The lot is left as "", which Ekle reads as
                        // lot 0.
                        if (row["sto_detay_takip"].ToString() == "0")
                        {
                            if (frmTerminalGiris.yerDegistirmeMiktar == true)
                            {
                                // This on-hand message uses today's date, while the party branches
                                // below pass tomorrow's date to the same kind of query.
                                double kulaniyordecimal = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                System.Windows.Forms.MessageBox.Show("Bu Ürün deponuzda : " + kulaniyordecimal + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                            }
                            sto_bedenli_takip = row["sto_bedenli_takip"].ToString().ToUpper();
                            // The size flag is accepted as either "1" or "TRUE", since ToUpper
                            // normalises a boolean column's "True". The size and model boxes are
                            // filled from the barcode's size pointer and locked.
                            if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")
                            {
                                txtBedenKodu.Text = row["sto_beden_kodu"].ToString();
                                txtModelKodu.Text = ws.BedenKirilimAciklama(row["sto_beden_kodu"].ToString(), row["bar_bedenpntr"].ToString());
                                txtBedenNumarasi.Text = row["bar_bedenpntr"].ToString();
                                txtBedenAdi.Text = ws.BedenAdiNe(row["sto_beden_kodu"].ToString());
                                txtBedenKodu.Enabled = false;
                                txtModelKodu.Enabled = false;
                                txtBedenNumarasi.Enabled = false;
                            }
                            if (frmTerminalGiris.BOLGEONERILSIN == true && frmTerminalGiris.BOLGEILISKITABLOSU != "YOK")
                            {
                                string kolonNo = ws.parametreDegerOku("BOLGEKOLONU", "-1");
                                if (txtPartiKodu.Text != "")
                                {
                                    string sonuc = ws.StokHangiBolgedeBulunabilir(txtStokKodu.Text, kolonNo);
                                }
                            }
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();

                        }
                        else if (row["sto_detay_takip"].ToString() == "1")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            if (AIDC)
                            {
                                txtMiktar.Text = barkoddanMiktar.ToString();
                            }
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
                            if (Tipi == "BARKOD")
                            {
                                if (row["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = row["bar_partikodu"].ToString();
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                            if (frmTerminalGiris.yerDegistirmeMiktar == true)
                            {
                                double kulaniyordecimal = 0;
                                if (txtPartiKodu.Text == "")
                                {
                                    kulaniyordecimal = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today.AddDays(1));
                                }
                                else
                                {
                                    // With no party known yet, the whole depot amount is shown
                                    // instead of the party amount. An empty lot is sent as 0.
                                    kulaniyordecimal = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today.AddDays(1), txtPartiKodu.Text, txtLotNo.Text == "" ? 0 : int.Parse(txtLotNo.Text));
                                }
                                System.Windows.Forms.MessageBox.Show("Bu Ürün deponuzda : " + kulaniyordecimal + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                            }

                            // A region suggestion is shown only when a party code is already
                            // known, because the region query is per party.
                            if (frmTerminalGiris.BOLGEONERILSIN == true && frmTerminalGiris.BOLGEILISKITABLOSU != "YOK")
                            {
                                string kolonNo = ws.parametreDegerOku("BOLGEKOLONU", "-1");
                                if (txtPartiKodu.Text != "")
                                {
                                    string sonuc = ws.StokHangiBolgedeBulunabilirPartiLot(txtStokKodu.Text, txtPartiKodu.Text, kolonNo, frmTerminalGiris.BOLGEILISKITABLOSU);
                                    System.Windows.Forms.MessageBox.Show("Stok " + sonuc + " Bölgesine yerleştirilebilir.");
                                }
                            }
                        }
                        else if (row["sto_detay_takip"].ToString() == "2")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            if (AIDC)
                            {
                                txtMiktar.Text = barkoddanMiktar.ToString();
                            }
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            if (Tipi == "BARKOD")
                            {
                                if (row["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = row["bar_partikodu"].ToString();
                                    txtLotNo.Text = row["bar_lotno"].ToString();
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                            if (frmTerminalGiris.yerDegistirmeMiktar == true)
                            {

                                double kulaniyordecimal = 0;
                                if (txtPartiKodu.Text == "")
                                {
                                    kulaniyordecimal = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today.AddDays(1));
                                }
                                else
                                {
                                    kulaniyordecimal = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today.AddDays(1), txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                                }
                                System.Windows.Forms.MessageBox.Show("Bu Ürün deponuzda : " + kulaniyordecimal + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                            }
                            if (frmTerminalGiris.BOLGEONERILSIN == true && frmTerminalGiris.BOLGEILISKITABLOSU != "YOK")
                            {
                                string kolonNo = ws.parametreDegerOku("BOLGEKOLONU", "-1");
                                if (txtPartiKodu.Text != "")
                                {
                                    string sonuc = ws.StokHangiBolgedeBulunabilirPartiLot(txtStokKodu.Text, txtPartiKodu.Text, kolonNo, frmTerminalGiris.BOLGEILISKITABLOSU);
                                    System.Windows.Forms.MessageBox.Show("Stok " + sonuc + " Bölgesine yerleştirilebilir.");
                                }
                            }
                        }
                        else if (row["sto_detay_takip"].ToString() == "3")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text) == true)
                            {
                                Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                Terminal_SeriListesi ts = new Terminal_SeriListesi();
                                ts.seriNumarasi = txtBarkod.Text;
                                ts.adresKodu = txtAdresKodu.Text;
                                Terminal_SeriListesi.okutulanSeriler.Add(ts);
                                Terminal_SeriListesi.okutulanMiktar = 1;
                                this.Ekle();
                            }
                            else
                            {
                                frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                                frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                frmTerminalSeriTopluGirisi frmTopluSeri = new frmTerminalSeriTopluGirisi();
                                frmTopluSeri.ShowDialog();
                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                this.Ekle();

                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }



                    }
                }
                else
                {
                    // Nothing found: the line is reset and the field the user used turns red, with
                    // its text selected so the next scan replaces it.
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
        /// Clears the per-line state after a save or a rejected scan. The header fields and the
        /// saved-row list are left as they are. The reset values matter to Ekle: lot "0", pallet
        /// "1", quantity "0" (which Ekle refuses) and stokBulundumu false.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            sto_bedenli_takip = "";
            cevrim = 1;//bilgilerin yüklenmesi esnasında barkod ödemesine göre birim çevrim değişiyor
            sto_detay_takip = 0; //Kaydedilmek istenen ürünün detay takip parametresi. 0 ise normal, 1 ise parti takipli, 2 ise parti/lot takipli
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtKoliNo.Text = "1";
            txtBedenKodu.Text = "";
            txtModelKodu.Text = "";
            txtBedenNumarasi.Text = "0";
            txtBedenAdi.Text = "";
            // In default-address mode the source address is reset to the depot number (depot 3
            // gives "3"), not to empty.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
                txtHedefAdresKodu.Text = "";
            }
            else
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
            stokBulundumu = false;
            uniqueEtiketMi = false;
            // Focus returns to the first field the next line needs: the source address in a
            // dynamic depot, otherwise the barcode box, which is tinted red as awaiting input.
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
            else
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
        }
        #endregion

        #region Çevrim Txt Değiştiğinde Hesaplama
        private void txtCevrim_TextChanged(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region Ekle Butonu - Miktar Okunca Enter Basınca İşlemleri

        /// <summary>
        /// Enter in the quantity box submits the line, just like the add button.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Ekle();
            }
        }

        /// <summary>
        /// Validates and saves the line loaded by StokBilgileriniYukle. Each failed check colours
        /// the offending field red, focuses it and returns without saving. Passing checks turn
        /// fields light green. After saving it resets the line, reloads the list and locks the
        /// header to the current depot and date.
        /// </summary>
        private void Ekle()
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                System.Windows.Forms.MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            // A missing series or sequence sends the user back to the header tab, because rows are
            // saved under these two values.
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
            // Serial items skip the source-address check because each serial carries its own
            // address from the serial list.
            if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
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

            // An empty pallet number defaults to 1 because it is later parsed as an int for every
            // save call.
            if (txtKoliNo.Text == "")
            {
                txtKoliNo.Text = "1";
            }
            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            // The quantity must lie in (0, 99,999,999]. Both 0 and 100,000,000 are refused.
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
            else
                txtMiktar.BackColor = Color.LightGreen;

            // Party tracking only requires a party text, while party-lot tracking also requires a
            // lot. The party-lot case additionally requires a party/lot card for that stock on the
            // server.
            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }
                else
                    txtPartiKodu.BackColor = Color.LightGreen;
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }
                if (txtLotNo.Text == "")
                {
                    txtLotNo.BackColor = Color.Red;
                    txtLotNo.SelectAll();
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
                else
                {
                    txtPartiKodu.BackColor = Color.LightGreen;
                    txtLotNo.BackColor = Color.LightGreen;
                }
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
            {
                // For serial items, the loop opens the serial dialog (limited to 1) while no
                // serials or no count exist. It returns if the dialog leaves the list empty and
                // proceeds once a non-zero count exists. If the list is filled but the count is 0,
                // the user is asked whether to give up: "Yes" resets the line, "No" reopens the
                // dialog.
                while (true)
                {
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0 || Terminal_SeriListesi.okutulanMiktar == 0)
                    {
                        frmTerminalSeriTopluGirisi.maksimumMiktar = 1;
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi frmSeriNo = new frmTerminalSeriTopluGirisi();
                        frmSeriNo.ShowDialog();
                    }
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {
                        return;
                    }
                    if (Terminal_SeriListesi.okutulanMiktar != 0)
                        break;
                    if (System.Windows.Forms.MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        EvrakBaslangicDegerleri();
                        return;
                    }
                }
            }
        


            // The target address is checked in every depot mode, unlike the source address, and it
            // must exist in the selected depot.
            if (txtHedefAdresKodu.Text == "")
            {
                txtHedefAdresKodu.BackColor = Color.Red;
                txtHedefAdresKodu.Focus();
                return;
            }
            if (ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
            {
                txtHedefAdresKodu.BackColor = Color.Red;
                txtHedefAdresKodu.Focus();
                return;
            }
            txtHedefAdresKodu.BackColor = Color.LightGreen;

            if (uniqueEtiketMi == true)
            {
                // Repeats the duplicate-label check, this time passing the source address.
                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text) == true)
                {
                    System.Windows.Forms.MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                    return;
                }

            }

            if (uniqueEtiketMi == true)
            {
                // A unique label whose production has not been recorded cannot be moved. The
                // message quotes the party code as the work-order number.
                if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                {
                    System.Windows.Forms.MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                    return;
                }
                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text) == true)
                {
                    System.Windows.Forms.MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                    return;
                }

            }
            if (uniqueEtiketMi == false && ADRESYERDEGISTIRMEUNIQUEETIKETOKUTMAZORUNLU == true)
            {
                System.Windows.Forms.MessageBox.Show("Unique Etiket Okutmadan Manuel İşlem yapamazsınız!!!");
                stokBulundumu = false;
                return;
            }
            // When region placement is enforced and the target address does not suit the stock,
            // the move is cancelled only if a party code is present. Without a party the check
            // falls through and saving continues.
            if (frmTerminalGiris.BOLGEYERLESTIRMEZORUNLU == true && frmTerminalGiris.BOLGEILISKITABLOSU != "YOK")
            {
                if (ws.AdreseYerlesebilirmi(txtHedefAdresKodu.Text, islemYapilanDepoNo.ToString(), txtStokKodu.Text) == false)
                {
                    if (txtPartiKodu.Text != "")
                    {
                        string kolonNo = ws.parametreDegerOku("BOLGEKOLONU", "-1");
                        string sonuc = ws.StokHangiBolgedeBulunabilirPartiLot(txtStokKodu.Text, txtPartiKodu.Text, kolonNo, frmTerminalGiris.BOLGEILISKITABLOSU);
                        System.Windows.Forms.MessageBox.Show("Yerleştirmeye çalışılan Ürün sadece " + sonuc + " Bölgesinde Bulunabilir.\nİşlem İptal edilmiştir. Ürünü " + sonuc + " Bölgelerine yerleştiriniz.");
                        return;
                    }
                }
            }

            // This capacity test only warns. It compares (quantity × unit volume) + (amount
            // already placed at the source address × unit volume) with the target capacity. For
            // example, 10 × 0.5 + 20 × 0.5 = 15 exceeds a capacity of 12, so a warning is shown
            // and saving goes on. A capacity of zero or less skips the test.
            if (frmTerminalGiris.BOLGEYERLESTIRMEZORUNLU == true && frmTerminalGiris.BOLGEILISKITABLOSU != "YOK")
            {
                double adrestekiMiktar = ws.AdrestekiYerlesikMiktar(txtAdresKodu.Text, islemYapilanDepoNo.ToString());
                double stokHacim = ws.StokHacim(txtStokKodu.Text);
                double adreshacim = ws.AdresinHacimKapasitesi(txtHedefAdresKodu.Text, islemYapilanDepoNo.ToString());
                if (adreshacim > 0)
                {
                    if (((double.Parse(txtMiktar.Text) * stokHacim) + (adrestekiMiktar * stokHacim)) > adreshacim)
                    {
                        System.Windows.Forms.MessageBox.Show("Ürünü Yerleştirmeye Çalıştığınız adreste yeterli yer bulunmamaktadır.Ancak işleme şimdilik devam edebileceksiniz.");
                    }
                }

            }
            if (uniqueEtiketMi == false && ADRESYERDEGISTIRMEUNIQUEETIKETOKUTMAZORUNLU == true)
            {
                System.Windows.Forms.MessageBox.Show("Unique Etiket Okutmadan Manuel İşlem yapamazsınız!!!");
                stokBulundumu = false;
                return;
            }
            //*-*-*--**-*-*-*-*-*-*--*-*-**-*-*-*-*--EVRAK AYRINTISI KAYIT EDİLİYOR*-*-*-*-*-*-*-**--*-*-*-*-*-*-*-*-*-*
            string stokKodu = "";
            string partiKodu = "";
            string muhtelifBilgi = "";
            string barkod = "";
            string adresKodu = "";
            double miktar = 0;
            int lotNo = 0;
            int evrakSira = 0;
            int satirNo = 0;
            string receteDipMi = "";

            stokKodu = txtStokKodu.Text;
            partiKodu = txtPartiKodu.Text;
            muhtelifBilgi = "";
            barkod = txtBarkod.Text;
            adresKodu = txtAdresKodu.Text;
            miktar = double.Parse(txtMiktar.Text);
            // An empty lot box is saved as lot 0.
            if (txtLotNo.Text != "")
            {
                lotNo = int.Parse(txtLotNo.Text);
            }

            evrakSira = int.Parse(txtEvrakSira.Text);

            // One row number is fetched per line and shared by the exit row and the entry row.
            // receteDipMi is a fresh GUID that likewise ties the pair together.
            satirNo = ws.AdresYerlesimSatirNo(txtEvrakSeri.Text, evrakSira);
            receteDipMi = System.Guid.NewGuid().ToString();

            string yeniadreskodu = txtHedefAdresKodu.Text;
            // Stock-level checks run only when the depot's NEGATIFIZINDEPO parameter is empty. In
            // a dynamic depot both the depot total on the document date and the amount at the
            // source address must cover the quantity.
            if (frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                double stokdepomiktar = 0;
                double stokdepomiktarpartilot = 0;
                if (sto_detay_takip == 0)
                {
                    stokdepomiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, this.dtEvrakTarihi.Value);
                    if (miktar > stokdepomiktar)
                    {
                        System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                    // For size-tracked stock the address amount is checked per size code and size
                    // number rather than for the stock as a whole.
                    if (txtBedenKodu.Text != "")
                    {
                        double adrestekiBedenNumaraMiktar = ws.AdrestekiBedenNumarasiMiktar(txtStokKodu.Text, txtBedenKodu.Text, txtBedenNumarasi.Text, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (miktar > adrestekiBedenNumaraMiktar)
                        {
                            System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else
                    {
                        double adrestekiMiktarm = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (miktar > adrestekiMiktarm)
                        {
                            System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    stokdepomiktarpartilot = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, this.dtEvrakTarihi.Value, txtPartiKodu.Text, lotNo);
                    // A party or party-lot line whose source address is "X" (in any case) skips
                    // both the depot and the address checks.
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (miktar > stokdepomiktarpartilot)
                        {
                            System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                        double adrestekiMiktarm = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, lotNo, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (miktar > adrestekiMiktarm)
                        {
                            System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {

                    stokdepomiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, this.dtEvrakTarihi.Value);

                    if (miktar > stokdepomiktar)
                    {
                        System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }

                    double adrestekiMiktarm = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                    if (miktar > adrestekiMiktarm)
                    {
                        System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                        return;
                    }

                }
                //uniqueyse adreste öyle bişey yok error vermeli
                if (uniqueEtiketMi == true)
                {
                    double adrestekiMiktarm = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                    if (miktar > adrestekiMiktarm)
                    {
                        System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Unique Etiket Miktarını Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }
            else if (frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                double stokdepomiktar = 0;
                double stokdepomiktarpartilot = 0;
                if (sto_detay_takip == 0)
                {
                    stokdepomiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, this.dtEvrakTarihi.Value);
                    if (miktar > stokdepomiktar)
                    {
                        System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    stokdepomiktarpartilot = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, this.dtEvrakTarihi.Value, txtPartiKodu.Text, lotNo);
                    if (miktar > stokdepomiktarpartilot)
                    {
                        System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                        return;
                    }
                }
                else
                {

                    stokdepomiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, this.dtEvrakTarihi.Value);

                    if (miktar > stokdepomiktar)
                    {
                        System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }

                }
            }



            // Checks the label amount at the source address once more, in dynamic mode only,
            // regardless of the negative-stock parameter. This time the amount is shown in the
            // message.
            if (uniqueEtiketMi == true && frmTerminalGiris.dinamikDepoAktif == true)
            {

                float adrestekiMiktarm = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                if (miktar > adrestekiMiktarm)
                {
                    System.Windows.Forms.MessageBox.Show("Okutmuş olduğunuz etiket miktari " + adrestekiMiktarm + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                    return;
                }

            }
            // The quantity was already confirmed positive above, so this branch is always taken
            // here.
            if (miktar > 0)
            {

                string bilgisayarAdi = "";
                string kullaniciAdi = "";

                bilgisayarAdi = frmTerminalGiris.terminalNo;
                kullaniciAdi = frmTerminalGiris.kullaniciAdi;
                if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                {
                    if (sto_bedenli_takip == "")
                    {
                        // The exit row ("C", source address) is written first, and a failure
                        // aborts before any entry row exists. If the entry row ("G", target
                        // address) then fails, only a message is shown, and the method still goes
                        // on to reset and reload.
                        if (ws.AdresYerlesimKaydet(bilgisayarAdi, kullaniciAdi, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, muhtelifBilgi, miktar, satirNo.ToString(), "0", adresKodu, barkod, MbtTakipNoAna, receteDipMi, "YERDEGISTIRME", "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                        {
                            System.Windows.Forms.MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (ws.AdresYerlesimKaydet(bilgisayarAdi, kullaniciAdi, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, muhtelifBilgi, miktar, satirNo.ToString(), "0", yeniadreskodu, barkod, MbtTakipNoAna, receteDipMi, "YERDEGISTIRME", "G", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                        {
                            System.Windows.Forms.MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    
                    }
                    else
                    {
                        // Size-tracked lines use the e-commerce save call, which takes the size
                        // code, size number and model code in place of the label number. The same
                        // "C" then "G" order and failure handling apply.
                        if (ws.AdresYerlesimKaydetEticaret(bilgisayarAdi, kullaniciAdi, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, muhtelifBilgi, miktar, satirNo.ToString(), "0", adresKodu, barkod, MbtTakipNoAna, receteDipMi, "YERDEGISTIRME", "C", normalIade, 1, int.Parse(txtKoliNo.Text), txtBedenKodu.Text, txtBedenNumarasi.Text, txtModelKodu.Text) == false)
                        {
                            System.Windows.Forms.MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (ws.AdresYerlesimKaydetEticaret(bilgisayarAdi, kullaniciAdi, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, muhtelifBilgi, miktar, satirNo.ToString(), "0", yeniadreskodu, barkod, MbtTakipNoAna, receteDipMi, "YERDEGISTIRME", "G", normalIade, 1, int.Parse(txtKoliNo.Text), txtBedenKodu.Text, txtBedenNumarasi.Text, txtModelKodu.Text) == false)
                        {
                            System.Windows.Forms.MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    
                    
                    
                    }
                }
                else
                {
                    //seri okutulanlardaki liste kadar log atılır.
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {
                        return;
                    }
                    // Each serial is saved as its own pair with quantity 1. The serial number goes
                    // in the free-info argument, and the serial's own address is the source. Each
                    // pair gets a new upper-case GUID, and a failed exit row skips that serial's
                    // entry row.
                    for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                    {
                        string seriNo = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                        receteDipMi = System.Guid.NewGuid().ToString().ToUpper();
                        if (ws.AdresYerlesimKaydet(bilgisayarAdi, kullaniciAdi, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, seriNo, 1, satirNo.ToString(), "0", Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkod, MbtTakipNoAna, receteDipMi, "YERDEGISTIRME", "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                        {
                            System.Windows.Forms.MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            continue;
                        }
                        if (ws.AdresYerlesimKaydet(bilgisayarAdi, kullaniciAdi, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, seriNo, 1, satirNo.ToString(), "0", yeniadreskodu, barkod, MbtTakipNoAna, receteDipMi, "YERDEGISTIRME", "G", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                        {
                            System.Windows.Forms.MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }

                    }
                    //seri listesi temizlenir
                    for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                    {
                        Terminal_SeriListesi.stokKodu = "";
                        Terminal_SeriListesi.okutulanMiktar = 0;
                        Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                    }

                    Terminal_SeriListesi.okutulanSeriler.Clear();

                }
            }
            // After saving, the header is locked to the current depot and date so that further
            // lines land in the same document.
            EvrakBaslangicDegerleri();
            EvrakDetayYukle();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
            else
                txtBarkod.Focus();

        }

        #endregion

        private void btnEkle_Click(object sender, System.EventArgs e)
        {
            this.Ekle();
        }

        /// <summary>
        /// Takes the depot number from the "number;name" text. For example, "12;ANA DEPO" gives 12.
        /// In default-address mode it also puts that number in the source address, and it reloads
        /// the mandatory-label flag for that depot.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string comboText = cmbDepo.Text;
            string[] kayitlar;
            string depono;
            kayitlar = comboText.Split(';');
            depono = kayitlar[0];
            islemYapilanDepoNo = int.Parse(depono);
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.ADRESYERDEGISTIRMEUNIQUEETIKETOKUTMAZORUNLU.ToString(), depono) == "E")
            {
                ADRESYERDEGISTIRMEUNIQUEETIKETOKUTMAZORUNLU = true;
            }
            else
            {
                ADRESYERDEGISTIRMEUNIQUEETIKETOKUTMAZORUNLU = false;
            }
        }

        /// <summary>
        /// Enter on the source address does not validate it; StokBilgileriniYukle and Ekle do that.
        /// In a dynamic depot the label parameters are reloaded first. Focus then goes to the
        /// target address if an item is already loaded, otherwise to the barcode.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (frmTerminalGiris.dinamikDepoAktif)
                {
                    Terminal_Islemler.UEParametreleriniYukle();
                }
                if (stokBulundumu == true)
                {
                    txtHedefAdresKodu.SelectAll();
                    txtHedefAdresKodu.Focus();
                }
                else
                {
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                }
            }
        }

        /// <summary>
        /// Enter moves along the fields the tracking code needs: party items go to quantity, and
        /// party-lot items go to lot first.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
                    txtLotNo.SelectAll();
                    txtLotNo.Focus();
                }

            }
        }

        private void txtLotNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
        /// Only the first selected item is used. The delete controls appear only when its ID column
        /// is not "0".
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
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

        private void pictureSatirSil_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The delete matches series, sequence, type YERDEGISTIRME, depot and row number,
                // not the ID. Every row of this document and depot with that row number is
                // removed. Selection is cleared and the list reloaded whether the user confirmed
                // or not.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlMetni(txtEvrakSira.Text) + "' AND EVRAKTIPI='YERDEGISTIRME' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO='" + SqlMetni(secilenSatirNo) + "'") == true)
                {
                    System.Windows.Forms.MessageBox.Show("Satır Silindi");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Adres Satırı Silinemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            secilenSatirNo = "0";
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
        }

        private void btnCE_Click(object sender, System.EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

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
        /// At least one search field must be filled. Results come from the STOKARAMA table, the
        /// party list is cleared, and column 2 holds the tracking code that the selection handler
        /// reads.
        /// </summary>
        private void btnArama_Click(object sender, System.EventArgs e)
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
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvwItem = new ListViewItem(row["sto_kod"].ToString());
                    lvwItem.SubItems.Add(row["sto_isim"].ToString());
                    lvwItem.SubItems.Add(row["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(lvwItem);
                }
            }
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
        }

        private void lvListeStokArama_SelectedIndexChanged(object sender, System.EventArgs e)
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
                    // Items tracked by party (1 or 2) must have a party chosen from the list that
                    // loads here before Devam appears. Codes 0 and 3 show Devam at once.
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        this.PartiLotListesi(secilenStokKodu);
                    }
                    else if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        this.btnDevam.Visible = true;

                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Lists the stock's parties and lots with their quantities in the current depot. The
        /// expiry date is shown as dd-MM-yyyy.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.PartiLotListesiMiktarli(stokKodu, islemYapilanDepoNo);
            DataTable dt = ds.Tables["PARTILOTMIKTARLI"];
            lvPartiLot.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvwItem = new ListViewItem(row["pl_partikodu"].ToString());
                    lvwItem.SubItems.Add(row["pl_lotno"].ToString());
                    lvwItem.SubItems.Add(string.Format("{0:dd-MM-yyyy}", row["pl_son_kullanim_tar"]));
                    lvwItem.SubItems.Add(row["PartiLotMiktar"].ToString());
                    lvPartiLot.Items.Add(lvwItem);
                }
            }
        }

        private void lvPartiLot_SelectedIndexChanged(object sender, System.EventArgs e)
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
                this.btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Refuses the selection when labels are mandatory and no label number is set. Only the
        /// address tab fills that number.
        /// </summary>
        private void btnDevam_Click(object sender, System.EventArgs e)
        {
            if (ADRESYERDEGISTIRMEUNIQUEETIKETOKUTMAZORUNLU == true && secilenUEEtiketNumarasi == "")
            {
                System.Windows.Forms.MessageBox.Show("Unique Etiket Okutmadan Elle manuel seçim yapamazsınız.");
                return;
            }
            // The line is reset, then the stock-code or barcode Enter handler is replayed. The
            // stock-code handler itself jumps to tab 4, so tab 1 is forced afterwards. Party and
            // lot are written after the lookup, because the lookup blanks them. All selection
            // fields are cleared at the end.
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;

                if (secilenUEEtiketNumarasi == "")
                    txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                else
                {
                    txtBarkod.Text = secilenUEEtiketNumarasi;
                    txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                }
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
            secilenUEEtiketNumarasi = "";
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        private void txtEvrakSeri_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
        /// Enter with a number runs btnYeniFis_Click, which replaces the typed number with the next
        /// free number from SonEvrakNoAdresYerlesim and unlocks the header.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                }
                else
                {
                    this.btnYeniFis_Click(sender, e);
                    this.btnYeniFis.Focus();
                }
            }
        }

        private void txtStokKoduArama_GotFocus(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtCariKodu_GotFocus(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Resets only the type and kind statics. The other gelen* values keep whatever the caller
        /// last set.
        /// </summary>
        private void frmTerminalYerDegistirme_Closed(object sender, System.EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// Leaving the series box fills the sequence from SonIrsaliyeEvrakNo. The replayed Enter
        /// then runs btnYeniFis_Click, so the number finally shown comes from
        /// SonEvrakNoAdresYerlesim.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, System.EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
                return;
            }
            txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();

            txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Rights are checked again at click time, although Load already disabled the button for
        /// users without them.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, System.EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frmTermEtiketBasim = new frmTerminalEtiketBasim();
                frmTermEtiketBasim.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Yetkiniz Yok");
            }
        }

        /// <summary>
        /// Selecting the whole text on focus lets the next scan overwrite the previous barcode
        /// instead of appending to it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, System.EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Enter on the target address submits the line, which suits a scanner that ends its input
        /// with Enter.
        /// </summary>
        private void txtHedefAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Ekle();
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
        /// Shows or hides the on-screen keyboard from the address tab.
        /// </summary>
        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
            else
            {
                inputPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// An empty stock code keeps focus. Otherwise the stock's address contents are listed.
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
                        this.AdrestekiMiktarlariListeleStoklar();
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
        /// The address must exist in the selected depot before its contents are listed. Otherwise
        /// its text is selected for rescanning.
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
                    if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString()) == true)
                    {
                        this.AdrestekiMiktarlariListele();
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
        /// Lists address contents on the address tab. "SECINIZ" in the party filter means
        /// everything at the typed address. Otherwise a filter string is built from the party plus
        /// whichever of stock code and address are filled. For example, party P7 and address A1
        /// give " AND AY.PARTIKODU='P7' AND AY.ADRESKODU='A1'".
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            DataSet ds = new DataSet();
            // An empty lot box on the operation tab is set to "0" before listing.
            if (txtLotNo.Text == "") txtLotNo.Text = "0";
            if (cmbPartiLotFiltre.Text == "SECINIZ")
                ds = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            else
            {
                if (txtDinamikDepoStokKodu.Text == "" && txtDinamikDepoAdresKodu.Text == "")
                {
                    ds = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.PARTIKODU='" + SqlMetni(cmbPartiLotFiltre.Text) + "'");
                }
                else if (txtDinamikDepoStokKodu.Text == "" && txtDinamikDepoAdresKodu.Text != "")
                {
                    ds = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.PARTIKODU='" + SqlMetni(cmbPartiLotFiltre.Text) + "' AND AY.ADRESKODU='" + SqlMetni(txtDinamikDepoAdresKodu.Text) + "'");
                }
                else if (txtDinamikDepoStokKodu.Text != "" && txtDinamikDepoAdresKodu.Text == "")
                {
                    ds = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.PARTIKODU='" + SqlMetni(cmbPartiLotFiltre.Text) + "' AND AY.STOKKODU='" + SqlMetni(txtDinamikDepoStokKodu.Text) + "'");
                }
                else if (txtDinamikDepoStokKodu.Text != "" && txtDinamikDepoAdresKodu.Text != "")
                {
                    ds = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.PARTIKODU='" + SqlMetni(cmbPartiLotFiltre.Text) + "' AND AY.STOKKODU='" + SqlMetni(txtDinamikDepoStokKodu.Text) + "' AND AY.ADRESKODU='" + SqlMetni(txtDinamikDepoAdresKodu.Text) + "'");
                }
                else
                {
                    ds = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.PARTIKODU='" + SqlMetni(cmbPartiLotFiltre.Text) + "'");
                }
            }

            // The subitem order is read back by lvListeAdres_SelectedIndexChanged_1: 0 party, 1
            // lot, 2 expiry, 3 address, 4 quantity, 5 stock code, 6 label. The label column is
            // filled only when labels are mandatory, otherwise it is "".
            DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            cmbPartiLotFiltre.Items.Clear();
            cmbPartiLotFiltre.Items.Add("SECINIZ");
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvwItem = new ListViewItem(row["PARTIKODU"].ToString());
                    bool cmbici = false;
                    for (int e = 0; e < cmbPartiLotFiltre.Items.Count; e++)
                    {
                        if (cmbPartiLotFiltre.Items[e].ToString() == "")
                        {
                            cmbici = true;
                            break;
                        }
                    }
                    if (cmbici == false) cmbPartiLotFiltre.Items.Add(row["PARTIKODU"].ToString());
                    cmbici = false;
                    lvwItem.SubItems.Add(row["LOTNO"].ToString());
                    lvwItem.SubItems.Add(string.Format("{0:dd-MM-yyyy}", row["SKT"]));
                    lvwItem.SubItems.Add(row["ADRESKODU"].ToString());
                    lvwItem.SubItems.Add(row["AdrestekiMiktar"].ToString());
                    lvwItem.SubItems.Add(row["sto_kod"].ToString());
                    if (ADRESYERDEGISTIRMEUNIQUEETIKETOKUTMAZORUNLU == true)
                    {
                        lvwItem.SubItems.Add(row["BARKODTEK"].ToString());
                    }
                    else
                        lvwItem.SubItems.Add("");
                    lvListeAdres.Items.Add(lvwItem);

                }
            }
            // Index 0 is "SECINIZ", so the filter handler this selection raises does not list
            // again.
            cmbPartiLotFiltre.SelectedIndex = 0;
        }
        /// <summary>
        /// Lists where a stock sits. When labels are mandatory, per-label rows are fetched, and the
        /// "SHA Hariç" box widens the query to the filtered form, which excludes address SHA. With
        /// the box unchecked and no address typed, the unfiltered per-stock query is used. Without
        /// mandatory labels, cumulative totals are fetched by address if one is typed, otherwise by
        /// stock code.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet ds = new DataSet();
            if (txtLotNo.Text == "") txtLotNo.Text = "0";
            if (ADRESYERDEGISTIRMEUNIQUEETIKETOKUTMAZORUNLU == true)
            {
                if (chkSHAHaric.Checked == false)
                {
                    if (txtDinamikDepoAdresKodu.Text == "")
                    {
                        ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
                    }
                    else
                    {
                        ds = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.STOKKODU='" + SqlMetni(txtDinamikDepoStokKodu.Text) + "' and AY.ADRESKODU='" + SqlMetni(txtDinamikDepoAdresKodu.Text) + "'");
                    }
                }
                else
                {



                    if (txtDinamikDepoStokKodu.Text == "")
                    {
                        if (txtDinamikDepoAdresKodu.Text == "")
                        {
                            ds = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA'");
                        }
                        else
                        {
                            ds = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.ADRESKODU='" + SqlMetni(txtDinamikDepoAdresKodu.Text) + "'");
                        }
                    }
                    else
                    {
                        if (txtDinamikDepoAdresKodu.Text == "")
                        {
                            ds = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.STOKKODU='" + SqlMetni(txtDinamikDepoStokKodu.Text) + "'");
                        }
                        else
                        {
                            ds = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.STOKKODU='" + SqlMetni(txtDinamikDepoStokKodu.Text) + "' AND AY.ADRESKODU='" + SqlMetni(txtDinamikDepoAdresKodu.Text) + "'");
                        }
                    }

                }

            }
            else
            {
                if (txtDinamikDepoAdresKodu.Text != "")
                    ds = ws.StokDinamikDepoAdresteNelerVarKimulatif(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
                else if (txtDinamikDepoStokKodu.Text != "")
                    ds = ws.StokDinamikDepoHangiAdreslerdeKimulatif(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
                else
                    ds = ws.StokDinamikDepoHangiAdreslerdeKimulatif("XXXXXXXXX", islemYapilanDepoNo.ToString());
            }
            // Rendering is the same as in AdrestekiMiktarlariListele, so the column indices read
            // by the selection handler are the same.
            DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            cmbPartiLotFiltre.Items.Clear();
            cmbPartiLotFiltre.Items.Add("SECINIZ");
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvwItem = new ListViewItem(row["PARTIKODU"].ToString());
                    bool cmbici = false;
                    for (int e = 0; e < cmbPartiLotFiltre.Items.Count; e++)
                    {
                        if (cmbPartiLotFiltre.Items[e].ToString() == "")
                        {
                            cmbici = true;
                            break;
                        }
                    }
                    if (cmbici == false) cmbPartiLotFiltre.Items.Add(row["PARTIKODU"].ToString());
                    cmbici = false;
                    lvwItem.SubItems.Add(row["LOTNO"].ToString());
                    lvwItem.SubItems.Add(string.Format("{0:dd-MM-yyyy}", row["SKT"]));
                    lvwItem.SubItems.Add(row["ADRESKODU"].ToString());
                    lvwItem.SubItems.Add(row["AdrestekiMiktar"].ToString());
                    lvwItem.SubItems.Add(row["sto_kod"].ToString());
                    if (ADRESYERDEGISTIRMEUNIQUEETIKETOKUTMAZORUNLU == true)
                    {
                        lvwItem.SubItems.Add(row["BARKODTEK"].ToString());
                    }
                    else
                        lvwItem.SubItems.Add("");
                    lvListeAdres.Items.Add(lvwItem);
                }
            }
            cmbPartiLotFiltre.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies the first selected row's columns into the secilen* fields for
        /// btnSecVeDevamEtAdres_Click_1 and shows that button.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged_1(object sender, EventArgs e)
        {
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
                    secilenMiktar = lvListeAdres.Items[i].SubItems[4].Text;
                    secilenStokKodu = lvListeAdres.Items[i].SubItems[5].Text;
                    secilenUEEtiketNumarasi = lvListeAdres.Items[i].SubItems[6].Text;
                    break;
                }
            }
            if (secilenPartiKodu != "")
            {
                this.btnSecVeDevamEtAdres.Visible = true;
            }
            this.btnSecVeDevamEtAdres.Visible = true;
        }

        private void btnSecVeDevamEtAdres_Click_1(object sender, EventArgs e)
        {
            if (ADRESYERDEGISTIRMEUNIQUEETIKETOKUTMAZORUNLU == true && secilenUEEtiketNumarasi == "")
            {
                System.Windows.Forms.MessageBox.Show("Unique Etiket Okutmadan Elle manuel seçim yapamazsınız.");
                return;
            }
            // Replays a scan using the row's label, address, stock and quantity. The quantity
            // survives the lookup unless the unique-label branch replaces it with the amount found
            // at the address. Party and lot are written after the lookup, because the lookup
            // clears them.
            if (secilenStokKodu != "")
            {
                txtBarkod.Text = secilenUEEtiketNumarasi;
                txtAdresKodu.Text = secilenAdesKodu;
                txtStokKodu.Text = secilenStokKodu;
                txtMiktar.Text = secilenMiktar;
                if (secilenUEEtiketNumarasi == "")
                    txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                else
                    txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));

                txtPartiKodu.Text = secilenPartiKodu;
                txtLotNo.Text = secilenLotNo;
                lblAdrestekiMiktar.Text = "Ad.Mik:" + secilenMiktar;
                tabControl1.SelectedIndex = 1;

                txtMiktar.SelectAll();
                txtMiktar.Focus();

            }
            secilenUEEtiketNumarasi = "";
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        private void panel2_GotFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs a loaded stock. The region comes from the stock alone for tracking 0 and from
        /// stock plus party for party items. Any other tracking code leaves it empty and no form
        /// opens. The button is disabled during the web-service calls.
        /// </summary>
        private void btnRafYuzde_Click(object sender, EventArgs e)
        {
            if (txtStokKodu.Text == "")
            {
                txtBarkod.Focus();
                return;
            }
            else
            {
                btnRafYuzde.Enabled = false;
                string kolonNo = ws.parametreDegerOku("BOLGEKOLONU", "-1");
                string sonuc = "";
                if (sto_detay_takip == 0)
                {
                    sonuc = ws.StokHangiBolgedeBulunabilir(txtStokKodu.Text, kolonNo);
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    sonuc = ws.StokHangiBolgedeBulunabilirPartiLot(txtStokKodu.Text, txtPartiKodu.Text, kolonNo, frmTerminalGiris.BOLGEILISKITABLOSU);
                }
                if (sonuc != "" && frmTerminalGiris.BOLGEILISKITABLOSU != "YOK")
                {
                    // The shelf-fill form reads its depot, stock and region from these statics, so
                    // they must be set before it is created.
                    WS.DinamikDepo.frmTerminalRafDoluluk.gelenDepoKodu = islemYapilanDepoNo.ToString();
                    WS.DinamikDepo.frmTerminalRafDoluluk.gelenStokKodu = txtStokKodu.Text;
                    WS.DinamikDepo.frmTerminalRafDoluluk.gelenBolgeKodu = sonuc;
                    WS.DinamikDepo.frmTerminalRafDoluluk frmRafObj = new WS.DinamikDepo.frmTerminalRafDoluluk();
                    frmRafObj.ShowDialog();
                }
                btnRafYuzde.Enabled = true;
            }
        }

        private void txtAdresKodu_GotFocus(object sender, System.EventArgs e)
        {
            txtAdresKodu.SelectAll();
        }

        /// <summary>
        /// Only a real party choice re-lists the addresses. "SECINIZ" does nothing here.
        /// </summary>
        private void btnFiltrele_Click(object sender, EventArgs e)
        {
            if (cmbPartiLotFiltre.Text != "SECINIZ")
            {
                AdrestekiMiktarlariListele();
            }
        }

        private void cmbPartiLotFiltre_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a party in the filter acts like pressing the filter button. The list
            // rebuild that follows resets the combo to "SECINIZ".
            btnFiltrele_Click(sender, e);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // inputPanel1 was created with this.components, so disposing components releases the
            // input panel as well.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalYerDegistirme));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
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
            this.btnRafYuzde = new System.Windows.Forms.Button();
            this.txtKoliNo = new WS.intTextBox();
            this.txtBedenAdi = new System.Windows.Forms.TextBox();
            this.txtBedenNumarasi = new WS.intTextBox();
            this.txtModelKodu = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBedenKodu = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblAdrestekiMiktar = new System.Windows.Forms.Label();
            this.txtHedefAdresKodu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblBirimAdi = new System.Windows.Forms.Label();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.txtAdresKodu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMiktar = new WS.txtFloatTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtLotNo = new WS.intTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPartiKodu = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.txtCevrim = new WS.txtFloatTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParti = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLot = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderbARKODtEK = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4aDRES = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4GirisCikis = new System.Windows.Forms.ColumnHeader();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnEtiketBasimEvragi = new System.Windows.Forms.Button();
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
            this.lvPartiLot = new System.Windows.Forms.ListView();
            this.chPartiKodu = new System.Windows.Forms.ColumnHeader();
            this.chLotNo = new System.Windows.Forms.ColumnHeader();
            this.chSKT = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderpARTİlOTmİKTAR = new System.Windows.Forms.ColumnHeader();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnFiltrele = new System.Windows.Forms.Button();
            this.cmbPartiLotFiltre = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btnSecVeDevamEtAdres = new System.Windows.Forms.Button();
            this.txtDinamikDepoStokKodu = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBoxKlavye2 = new System.Windows.Forms.PictureBox();
            this.txtDinamikDepoAdresKodu = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lvListeAdres = new System.Windows.Forms.ListView();
            this.columnHeaderPartiKoduAdresSevkiyat = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLotNoAdresSevkiyat = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSKTAdresSevkiyat = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdresAdresSevkiyat = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktarAdresSevkiyat = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4sTOK = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4BarkodTek = new System.Windows.Forms.ColumnHeader();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.chkSHAHaric = new System.Windows.Forms.CheckBox();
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
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 243);
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.BackColor = System.Drawing.Color.White;
            this.txtEvrakSeri.Location = new System.Drawing.Point(5, 23);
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
            this.pictureKapat.Location = new System.Drawing.Point(192, 208);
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
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(5, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 20);
            this.label3.Text = "Depo";
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Location = new System.Drawing.Point(3, 101);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(221, 23);
            this.cmbDepo.TabIndex = 41;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(56, 47);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new System.Drawing.Size(166, 24);
            this.dtEvrakTarihi.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.Text = "Tarih";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 16);
            this.label1.Text = "Evrak Numarası";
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
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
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
            this.panel2.Controls.Add(this.btnRafYuzde);
            this.panel2.Controls.Add(this.txtKoliNo);
            this.panel2.Controls.Add(this.txtBedenAdi);
            this.panel2.Controls.Add(this.txtBedenNumarasi);
            this.panel2.Controls.Add(this.txtModelKodu);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.txtBedenKodu);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.lblAdrestekiMiktar);
            this.panel2.Controls.Add(this.txtHedefAdresKodu);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.lblBirimAdi);
            this.panel2.Controls.Add(this.pictureKlavye);
            this.panel2.Controls.Add(this.btnEkle);
            this.panel2.Controls.Add(this.txtAdresKodu);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtMiktar);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtLotNo);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtPartiKodu);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.txtStokAdi);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtStokKodu);
            this.panel2.Controls.Add(this.pictureBarkod);
            this.panel2.Controls.Add(this.txtBarkod);
            this.panel2.Controls.Add(this.txtCevrim);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 243);
            this.panel2.GotFocus += new System.EventHandler(this.panel2_GotFocus);
            // 
            // btnRafYuzde
            // 
            this.btnRafYuzde.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnRafYuzde.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnRafYuzde.Location = new System.Drawing.Point(81, 195);
            this.btnRafYuzde.Name = "btnRafYuzde";
            this.btnRafYuzde.Size = new System.Drawing.Size(72, 20);
            this.btnRafYuzde.TabIndex = 212;
            this.btnRafYuzde.Text = "Raf % leri";
            this.btnRafYuzde.Click += new System.EventHandler(this.btnRafYuzde_Click);
            // 
            // txtKoliNo
            // 
            this.txtKoliNo.Location = new System.Drawing.Point(45, 195);
            this.txtKoliNo.Name = "txtKoliNo";
            this.txtKoliNo.Size = new System.Drawing.Size(31, 20);
            this.txtKoliNo.TabIndex = 197;
            // 
            // txtBedenAdi
            // 
            this.txtBedenAdi.Location = new System.Drawing.Point(156, 97);
            this.txtBedenAdi.Name = "txtBedenAdi";
            this.txtBedenAdi.Size = new System.Drawing.Size(70, 23);
            this.txtBedenAdi.TabIndex = 182;
            // 
            // txtBedenNumarasi
            // 
            this.txtBedenNumarasi.Location = new System.Drawing.Point(156, 75);
            this.txtBedenNumarasi.Name = "txtBedenNumarasi";
            this.txtBedenNumarasi.Size = new System.Drawing.Size(69, 20);
            this.txtBedenNumarasi.TabIndex = 181;
            // 
            // txtModelKodu
            // 
            this.txtModelKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtModelKodu.Location = new System.Drawing.Point(45, 97);
            this.txtModelKodu.MaxLength = 20;
            this.txtModelKodu.Name = "txtModelKodu";
            this.txtModelKodu.Size = new System.Drawing.Size(110, 23);
            this.txtModelKodu.TabIndex = 180;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(1, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 15);
            this.label7.Text = "Model";
            // 
            // txtBedenKodu
            // 
            this.txtBedenKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBedenKodu.Location = new System.Drawing.Point(45, 74);
            this.txtBedenKodu.MaxLength = 20;
            this.txtBedenKodu.Name = "txtBedenKodu";
            this.txtBedenKodu.Size = new System.Drawing.Size(110, 23);
            this.txtBedenKodu.TabIndex = 179;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(0, 79);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 15);
            this.label10.Text = "Beden";
            // 
            // lblAdrestekiMiktar
            // 
            this.lblAdrestekiMiktar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblAdrestekiMiktar.Location = new System.Drawing.Point(4, 221);
            this.lblAdrestekiMiktar.Name = "lblAdrestekiMiktar";
            this.lblAdrestekiMiktar.Size = new System.Drawing.Size(150, 20);
            this.lblAdrestekiMiktar.Text = "Ad.Mik:0";
            // 
            // txtHedefAdresKodu
            // 
            this.txtHedefAdresKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtHedefAdresKodu.Location = new System.Drawing.Point(159, 169);
            this.txtHedefAdresKodu.MaxLength = 20;
            this.txtHedefAdresKodu.Name = "txtHedefAdresKodu";
            this.txtHedefAdresKodu.Size = new System.Drawing.Size(64, 23);
            this.txtHedefAdresKodu.TabIndex = 71;
            this.txtHedefAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHedefAdresKodu_KeyDown);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(111, 172);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 15);
            this.label4.Text = "H.Adr:";
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(159, 149);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new System.Drawing.Size(63, 15);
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
            this.btnEkle.Location = new System.Drawing.Point(159, 192);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(65, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtAdresKodu.Location = new System.Drawing.Point(45, 169);
            this.txtAdresKodu.MaxLength = 20;
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(65, 23);
            this.txtAdresKodu.TabIndex = 31;
            this.txtAdresKodu.GotFocus += new System.EventHandler(this.txtAdresKodu_GotFocus);
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(1, 172);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 15);
            this.label9.Text = "K.Adr:";
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMiktar.Location = new System.Drawing.Point(45, 145);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(109, 23);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(2, 148);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.Text = "Miktar";
            // 
            // txtLotNo
            // 
            this.txtLotNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLotNo.Location = new System.Drawing.Point(191, 121);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(33, 23);
            this.txtLotNo.TabIndex = 20;
            this.txtLotNo.Text = "0";
            this.txtLotNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLotNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLotNo_KeyDown);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(160, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 15);
            this.label6.Text = "Lot";
            // 
            // txtPartiKodu
            // 
            this.txtPartiKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPartiKodu.Location = new System.Drawing.Point(45, 121);
            this.txtPartiKodu.MaxLength = 20;
            this.txtPartiKodu.Name = "txtPartiKodu";
            this.txtPartiKodu.Size = new System.Drawing.Size(110, 23);
            this.txtPartiKodu.TabIndex = 17;
            this.txtPartiKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartiKodu_KeyDown);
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
            this.label5.Location = new System.Drawing.Point(2, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 15);
            this.label5.Text = "Parti";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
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
            this.txtCevrim.Location = new System.Drawing.Point(18, 50);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new System.Drawing.Size(27, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCevrim.Visible = false;
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(66, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Çevrim";
            this.label12.Visible = false;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(1, 198);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 21);
            this.label11.Text = "Palet No";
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
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.lvListeUstBilgi);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 243);
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
            this.pictureSatirSil.Location = new System.Drawing.Point(3, -1);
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
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderbARKODtEK);
            this.lvListeUstBilgi.Columns.Add(this.columnHeader4aDRES);
            this.lvListeUstBilgi.Columns.Add(this.columnHeader4GirisCikis);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(0, 26);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 214);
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
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 60;
            // 
            // columnHeaderbARKODtEK
            // 
            this.columnHeaderbARKODtEK.Text = "BarkodTek";
            this.columnHeaderbARKODtEK.Width = 120;
            // 
            // columnHeader4aDRES
            // 
            this.columnHeader4aDRES.Text = "Adres";
            this.columnHeader4aDRES.Width = 60;
            // 
            // columnHeader4GirisCikis
            // 
            this.columnHeader4GirisCikis.Text = "GC";
            this.columnHeader4GirisCikis.Width = 60;
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(32, 1);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnEtiketBasimEvragi);
            this.tabPage4.Controls.Add(this.btnCE);
            this.tabPage4.Controls.Add(this.btnArama);
            this.tabPage4.Controls.Add(this.txtStokAdiArama);
            this.tabPage4.Controls.Add(this.txtStokKoduArama);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.lvListeStokArama);
            this.tabPage4.Controls.Add(this.btnDevam);
            this.tabPage4.Controls.Add(this.lvPartiLot);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(227, 243);
            this.tabPage4.Text = "Arama";
            // 
            // btnEtiketBasimEvragi
            // 
            this.btnEtiketBasimEvragi.Location = new System.Drawing.Point(131, 119);
            this.btnEtiketBasimEvragi.Name = "btnEtiketBasimEvragi";
            this.btnEtiketBasimEvragi.Size = new System.Drawing.Size(93, 20);
            this.btnEtiketBasimEvragi.TabIndex = 47;
            this.btnEtiketBasimEvragi.Text = "Etiket Basım";
            this.btnEtiketBasimEvragi.Click += new System.EventHandler(this.btnEtiketBasimEvragi_Click);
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
            this.lvListeStokArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeStokArama.FullRowSelect = true;
            this.lvListeStokArama.Location = new System.Drawing.Point(2, 22);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 95);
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
            this.btnDevam.Location = new System.Drawing.Point(3, 119);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(127, 20);
            this.btnDevam.TabIndex = 40;
            this.btnDevam.Text = "Seç ve Devam Et";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // lvPartiLot
            // 
            this.lvPartiLot.Columns.Add(this.chPartiKodu);
            this.lvPartiLot.Columns.Add(this.chLotNo);
            this.lvPartiLot.Columns.Add(this.chSKT);
            this.lvPartiLot.Columns.Add(this.columnHeaderpARTİlOTmİKTAR);
            this.lvPartiLot.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvPartiLot.FullRowSelect = true;
            this.lvPartiLot.Location = new System.Drawing.Point(2, 141);
            this.lvPartiLot.Name = "lvPartiLot";
            this.lvPartiLot.Size = new System.Drawing.Size(221, 99);
            this.lvPartiLot.TabIndex = 39;
            this.lvPartiLot.View = System.Windows.Forms.View.Details;
            this.lvPartiLot.SelectedIndexChanged += new System.EventHandler(this.lvPartiLot_SelectedIndexChanged);
            // 
            // chPartiKodu
            // 
            this.chPartiKodu.Text = "Parti Kodu";
            this.chPartiKodu.Width = 125;
            // 
            // chLotNo
            // 
            this.chLotNo.Text = "Lot No";
            this.chLotNo.Width = 100;
            // 
            // chSKT
            // 
            this.chSKT.Text = "SKT";
            this.chSKT.Width = 100;
            // 
            // columnHeaderpARTİlOTmİKTAR
            // 
            this.columnHeaderpARTİlOTmİKTAR.Text = "PL Mik";
            this.columnHeaderpARTİlOTmİKTAR.Width = 60;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.tabPage5.Controls.Add(this.chkSHAHaric);
            this.tabPage5.Controls.Add(this.btnFiltrele);
            this.tabPage5.Controls.Add(this.cmbPartiLotFiltre);
            this.tabPage5.Controls.Add(this.label16);
            this.tabPage5.Controls.Add(this.btnSecVeDevamEtAdres);
            this.tabPage5.Controls.Add(this.txtDinamikDepoStokKodu);
            this.tabPage5.Controls.Add(this.label15);
            this.tabPage5.Controls.Add(this.pictureBoxKlavye2);
            this.tabPage5.Controls.Add(this.txtDinamikDepoAdresKodu);
            this.tabPage5.Controls.Add(this.label14);
            this.tabPage5.Controls.Add(this.lvListeAdres);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(227, 243);
            this.tabPage5.Text = "Adres";
            // 
            // btnFiltrele
            // 
            this.btnFiltrele.Location = new System.Drawing.Point(196, 75);
            this.btnFiltrele.Name = "btnFiltrele";
            this.btnFiltrele.Size = new System.Drawing.Size(28, 20);
            this.btnFiltrele.TabIndex = 68;
            this.btnFiltrele.Text = "+";
            this.btnFiltrele.Click += new System.EventHandler(this.btnFiltrele_Click);
            // 
            // cmbPartiLotFiltre
            // 
            this.cmbPartiLotFiltre.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmbPartiLotFiltre.Location = new System.Drawing.Point(55, 76);
            this.cmbPartiLotFiltre.Name = "cmbPartiLotFiltre";
            this.cmbPartiLotFiltre.Size = new System.Drawing.Size(135, 18);
            this.cmbPartiLotFiltre.TabIndex = 67;
            this.cmbPartiLotFiltre.SelectedIndexChanged += new System.EventHandler(this.cmbPartiLotFiltre_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(3, 76);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 21);
            this.label16.Text = "Filtre :";
            // 
            // btnSecVeDevamEtAdres
            // 
            this.btnSecVeDevamEtAdres.Location = new System.Drawing.Point(93, 54);
            this.btnSecVeDevamEtAdres.Name = "btnSecVeDevamEtAdres";
            this.btnSecVeDevamEtAdres.Size = new System.Drawing.Size(131, 20);
            this.btnSecVeDevamEtAdres.TabIndex = 61;
            this.btnSecVeDevamEtAdres.Text = "Seç ve Devam Et";
            this.btnSecVeDevamEtAdres.Click += new System.EventHandler(this.btnSecVeDevamEtAdres_Click_1);
            // 
            // txtDinamikDepoStokKodu
            // 
            this.txtDinamikDepoStokKodu.Location = new System.Drawing.Point(67, 5);
            this.txtDinamikDepoStokKodu.Name = "txtDinamikDepoStokKodu";
            this.txtDinamikDepoStokKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoStokKodu.TabIndex = 60;
            this.txtDinamikDepoStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoStokKodu_KeyDown_1);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(6, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 21);
            this.label15.Text = "S.Kodu:";
            // 
            // pictureBoxKlavye2
            // 
            this.pictureBoxKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKlavye2.Image")));
            this.pictureBoxKlavye2.Location = new System.Drawing.Point(196, 2);
            this.pictureBoxKlavye2.Name = "pictureBoxKlavye2";
            this.pictureBoxKlavye2.Size = new System.Drawing.Size(28, 25);
            this.pictureBoxKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKlavye2.Click += new System.EventHandler(this.pictureBoxKlavye2_Click);
            // 
            // txtDinamikDepoAdresKodu
            // 
            this.txtDinamikDepoAdresKodu.Location = new System.Drawing.Point(67, 29);
            this.txtDinamikDepoAdresKodu.Name = "txtDinamikDepoAdresKodu";
            this.txtDinamikDepoAdresKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoAdresKodu.TabIndex = 59;
            this.txtDinamikDepoAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoAdresKodu_KeyDown_1);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(6, 30);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 21);
            this.label14.Text = "Adres :";
            // 
            // lvListeAdres
            // 
            this.lvListeAdres.Columns.Add(this.columnHeaderPartiKoduAdresSevkiyat);
            this.lvListeAdres.Columns.Add(this.columnHeaderLotNoAdresSevkiyat);
            this.lvListeAdres.Columns.Add(this.columnHeaderSKTAdresSevkiyat);
            this.lvListeAdres.Columns.Add(this.columnHeaderAdresAdresSevkiyat);
            this.lvListeAdres.Columns.Add(this.columnHeaderMiktarAdresSevkiyat);
            this.lvListeAdres.Columns.Add(this.columnHeader4sTOK);
            this.lvListeAdres.Columns.Add(this.columnHeader4BarkodTek);
            this.lvListeAdres.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdres.FullRowSelect = true;
            this.lvListeAdres.Location = new System.Drawing.Point(2, 100);
            this.lvListeAdres.Name = "lvListeAdres";
            this.lvListeAdres.Size = new System.Drawing.Size(221, 137);
            this.lvListeAdres.TabIndex = 58;
            this.lvListeAdres.View = System.Windows.Forms.View.Details;
            this.lvListeAdres.SelectedIndexChanged += new System.EventHandler(this.lvListeAdres_SelectedIndexChanged_1);
            // 
            // columnHeaderPartiKoduAdresSevkiyat
            // 
            this.columnHeaderPartiKoduAdresSevkiyat.Text = "Parti Kodu";
            this.columnHeaderPartiKoduAdresSevkiyat.Width = 83;
            // 
            // columnHeaderLotNoAdresSevkiyat
            // 
            this.columnHeaderLotNoAdresSevkiyat.Text = "Lot No";
            this.columnHeaderLotNoAdresSevkiyat.Width = 53;
            // 
            // columnHeaderSKTAdresSevkiyat
            // 
            this.columnHeaderSKTAdresSevkiyat.Text = "SKT";
            this.columnHeaderSKTAdresSevkiyat.Width = 69;
            // 
            // columnHeaderAdresAdresSevkiyat
            // 
            this.columnHeaderAdresAdresSevkiyat.Text = "Adres";
            this.columnHeaderAdresAdresSevkiyat.Width = 60;
            // 
            // columnHeaderMiktarAdresSevkiyat
            // 
            this.columnHeaderMiktarAdresSevkiyat.Text = "Miktar";
            this.columnHeaderMiktarAdresSevkiyat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderMiktarAdresSevkiyat.Width = 60;
            // 
            // columnHeader4sTOK
            // 
            this.columnHeader4sTOK.Text = "Stok Kodu";
            this.columnHeader4sTOK.Width = 100;
            // 
            // columnHeader4BarkodTek
            // 
            this.columnHeader4BarkodTek.Text = "BarkodTek";
            this.columnHeader4BarkodTek.Width = 60;
            // 
            // chkSHAHaric
            // 
            this.chkSHAHaric.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkSHAHaric.Location = new System.Drawing.Point(0, 53);
            this.chkSHAHaric.Name = "chkSHAHaric";
            this.chkSHAHaric.Size = new System.Drawing.Size(100, 20);
            this.chkSHAHaric.TabIndex = 73;
            this.chkSHAHaric.Text = "SHA Hariç";
            // 
            // frmTerminalYerDegistirme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalYerDegistirme";
            this.Text = "YER DEĞİŞTİRME";
            this.Load += new System.EventHandler(this.frmTerminalYerDegistirme_Load);
            this.Closed += new System.EventHandler(this.frmTerminalYerDegistirme_Closed);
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
        #endregion
    }
}
