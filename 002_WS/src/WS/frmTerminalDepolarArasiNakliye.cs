/*
 * Runs a handheld-terminal form for moving stock from a source depot through a transit depot
 * toward a final depot, with every read and write going through the WSOtomasyon web service proxy
 * `ws`. The header tab picks the three depots and the slip series, sequence and date. The entry
 * tab turns a scanned barcode or typed stock code into item, unit, batch/lot and quantity, and
 * Ekle validates that line and posts it, optionally with address placements. The list tab reloads
 * the slip's posted lines and deletes one, and the search and address tabs feed a chosen item back
 * into entry. Load copies the static gelen* values into tip and cins, and depot numbers are parsed
 * from the "number;name" text of the combo boxes into fields the other handlers share.
 */
namespace WS
{
    using Microsoft.WindowsCE.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Terminal ile depolar arası nakliye ve depo transferi yapıldığı ekran
    /// </summary>
    public class frmTerminalDepolarArasiNakliye : Form
    {
       
        /// <summary>
        /// Geçilen Tip Bilgisi
        /// </summary>
        public static int gelenTip = -1;

        /// <summary>
        /// Geçilen Cins Bilgisi
        /// </summary>
        public static int gelenCins = -1;

        /// <summary>
        /// Geçilen Evrak Tipi
        /// </summary>
        public static int gelenEvrakTip = -1;

        /// <summary>
        /// Geçilen Normal İade 
        /// </summary>
        public static int gelenNormalIade = -1;

        /// <summary>
        /// Geçilen Dis Ticaret Turu
        /// </summary>
        public static int gelenDisTicaretTuru = -1;

        /// <summary>
        /// Evrak Tipi
        /// </summary>
        public static string evrakTipi = "";

        /// <summary>
        /// Normal İade
        /// </summary>
        public static string normalIade = "";

        /// <summary>
        /// Giris Çıkış Tipi
        /// </summary>
        public static string girisCikisTipi = "";

        /// <summary>
        /// Stock tracking mode of the item currently on the entry tab. StokBilgileriniYukle copies
        /// it from the stock row's sto_detay_takip, or sets 2 for semicolon labels. Ekle and the
        /// Enter-key handlers compare it with Terminal_StokDetayTakip values.
        /// EvrakBaslangicDegerleri resets it to 0.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Source depot number. cmbKaynakDepo_SelectedIndexChanged parses it from the text before
        /// the first ';' of the selected source item, and EvrakDetayYukle sets 1 when that prefix
        /// is not a number. Stock lookups, quantity checks and the exit-side placements all use it.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Transit depot number, parsed from the cmbNakliyeDepo item text by
        /// cmbHedefDepo_SelectedIndexChanged. Load uses it for the first series and sequence, and
        /// Ekle posts it as one of the line's depots and as the depot of the entry-side placement.
        /// </summary>
        public int islemYapilacakNakliyeDepo = 0;
        /// <summary>
        /// Final destination depot number from cmbSonundaGidecegiDepo. Ekle requires it to differ
        /// from both other depots and checks the depot-based sales restriction against it.
        /// </summary>
        public int islemSonundeGidecegiDepoNo = 0;
        /// <summary>
        /// Positive unit conversion factor of the current item. StokBilgileriniYukle sets it from
        /// the absolute value of txtCevrim, and EvrakBaslangicDegerleri resets it to 1.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// True once the entry tab holds a resolved item. Ekle refuses to post while it is false,
        /// and txtAdresKodu_KeyDown uses it to choose whether Enter moves to the target address or
        /// back to the barcode box.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Set true on load and false after stepping to another slip number with the arrow buttons.
        /// </summary>
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Copies of gelenTip and gelenCins made in Load, used when reloading lines and when
        /// posting them.
        /// </summary>
        public int tip = 0;
        public int cins = 0;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private TabPage tabPage3;
        private Panel panel2;
        private ComboBox cmbNakliyeDepo;
        private DateTimePicker dtEvrakTarihi;
        private Label label2;
        private Label label1;
        private Button btnFisNoIleri;
        private Button btnFisNoGeri;
        private Button btnYeniFis;
        private WS.intTextBox txtEvrakSira;
        private Label label3;
        private TextBox txtStokKodu;
        private PictureBox pictureBarkod;
        private TextBox txtBarkod;
        private TextBox txtStokAdi;
        private Label label5;
        private TextBox txtPartiKodu;
        private PictureBox pictureBox1;
        private WS.intTextBox txtLotNo;
        private Label label6;
        private Label label8;
        private TextBox txtAdresKodu;
        private Label label9;
        private Label lblBirimAdi;
        private WS.txtFloatTextBox txtMiktar;
        private Button btnEkle;
        private PictureBox pictureKlavye;
        private InputPanel inputPanel1;
        private TabPage tabPage4;
        private Panel panel3;
        private ListView lvListeUstBilgi;
        private ColumnHeader columnHeaderID;
        private ColumnHeader columnHeaderStokKodu;
        private ColumnHeader columnHeaderSokAdi;
        private ColumnHeader columnHeaderMiktar;
        private ColumnHeader columnHeaderParti;
        private ColumnHeader columnHeaderLot;
        private PictureBox pictureKlavye2;
        private PictureBox pictureKapat;
        private ColumnHeader columnHeaderSatirNo;
        private TextBox txtEvrakSeri;
        private Label label4;
        private ComboBox cmbKaynakDepo;
        /// <summary>
        /// Proxy for every server call in the form. Load points it at frmTerminalGiris.WebServisUrl
        /// before the depot combos are filled, so the selection events those fills raise already
        /// reach that address.
        /// </summary>
        private WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        private WS.txtFloatTextBox txtCevrim;
        private Label label12;
        private PictureBox pictureSatirSil;
        private Label lblSatirSil;
        /// <summary>
        /// One GUID per form instance, created on first load. It is passed with every posted line
        /// and placement, so all lines entered in one session carry the same value.
        /// </summary>
        private String MbtTakipNoAna = "";
        /// <summary>
        /// Set when the looked-up barcode row has UNIQUEETIKET "1". It switches on the label
        /// duplicate checks, the production-record check and the label-at-address quantity checks
        /// in StokBilgileriniYukle and Ekle.
        /// </summary>
        private bool uniqueEtiketMi = false;
        /// <summary>
        /// The label fields below are filled from the barcode row of a unique label and set back to
        /// neutral values for other items. Their defaults are a box quantity of "1" and an address
        /// quantity of "0".
        /// </summary>
        private String uniqueEtiketBarkodu = "";
        private String kutuMiktari = "1";
        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";
        private Button btnCE;
        private Button btnArama;
        private TextBox txtStokAdiArama;
        private TextBox txtStokKoduArama;
        private Label label13;
        private ListView lvListeStokArama;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button btnDevam;
        private ListView lvPartiLot;
        private ColumnHeader chPartiKodu;
        private ColumnHeader chLotNo;
        private ColumnHeader columnHeader3;
        private ColumnHeader chSKT;
        private Button btnDinamikDepo;
        /// <summary>
        /// Selection state of the list tab. lvListeUstBilgi_SelectedIndexChanged fills the record
        /// id, line number and sth_Guid from list columns 0, 6 and 7, and pictureSatirSil_Click
        /// deletes by them and then resets them.
        /// </summary>
        private string secilenSatirID = "0";
        private string secilenSatirNo = "0";
        public  string secilenGuid = "";
        /// <summary>
        /// Selection state shared by the search and address tabs. The stock code and tracking mode
        /// come from the search list, and the batch, lot and address come from the batch or address
        /// lists. btnDevam_Click and btnSecVeDevamEtAdres_Click_1 copy them into the entry tab.
        /// </summary>
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        private ColumnHeader columnHeaderGuid;
        private TabPage tabPage5;
        private Button btnSecVeDevamEtAdres;
        private TextBox txtDinamikDepoStokKodu;
        private Label label15;
        private PictureBox pictureBoxKlavye2;
        private TextBox txtDinamikDepoAdresKodu;
        private Label label14;
        private ListView lvListeAdres;
        private ColumnHeader columnHeaderPartiKoduAdres;
        private ColumnHeader columnHeaderLotNoAdres;
        private ColumnHeader columnHeaderSKTAdres;
        private ColumnHeader columnHeaderAdresKoduAdres;
        private ColumnHeader columnHeaderMiktarAdres;
        private Button btnDinamikDepodaGosterArama;
        private TextBox txtHedefAdresKodu;
        private Label label7;
        private Label label16;
        private Label label10;
        private Label lblPartiliMiktar;
        private Label lblDepodakiMiktar;
        private Label label17;
        private ComboBox cmbSonundaGidecegiDepo;
        private WS.intTextBox txtKoliNo;
        private Label label11;
        private PictureBox pictureBoxEvrakKilitle;
        public string secilenAdesKodu = "";
        private System.ComponentModel.IContainer components = null;

        public frmTerminalDepolarArasiNakliye()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sorguya eklenecek metindeki tek tırnakları çiftler
        /// </summary>
        /// <param name="deger">Sorguya eklenecek metin</param>
        private static string SqlDegeri(string deger)
        {
            // Doubles every single quote so a value can sit inside a quoted SQL literal without
            // ending it, for example A'B becomes A''B. A null value becomes an empty string. It is
            // applied to each text value built into the SQL of this form.
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Tab Değiştirildiğinde çalışan metot
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tabs other than the header stay closed until a sequence number and a transit depot
            // are set. Forcing index 0 raises this handler again, but with index 0 none of the
            // branches below run.
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }

            if (cmbNakliyeDepo.SelectedIndex < 0)
            {
                cmbNakliyeDepo.Focus();
                return;
            }
            // On the entry tab, dynamic-depot mode starts at the source address box because
            // StokBilgileriniYukle refuses barcodes until an address is filled in. Otherwise focus
            // goes straight to the barcode box.
            if (tabControl1.SelectedIndex == 1)
            {
                if ( frmTerminalGiris.dinamikDepoAktif)
                {
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                    txtBarkod.Focus();

             
            }
            // Opening the list tab always reloads the slip's lines from the server, so deletions
            // and lines posted since the last load show up.
            if (tabControl1.SelectedIndex == 2)
            {
                EvrakDetayYukle(tip, cins);
            }
            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }
            // Every tab except the header re-checks the lock and age rules, and a failure sends
            // the user back to index 0.
            if (tabControl1.SelectedIndex > 0)
            {
                //Evrakın kilitli olup olmadığı kontrol ediliyor.
                EvrakKilitKontrolIslemleri();
            }

        }

        /// <summary>
        /// Evrakın ve Evrak gün sayısının kontrolü
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            //Secilen evrak kilitlimi
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", $"WHERE sth_tip={gelenTip} and sth_cins={gelenCins} and sth_normal_iade={gelenNormalIade} and sth_evraktip={gelenEvrakTip} and sth_evrakno_seri='{SqlDegeri(txtEvrakSeri.Text)}' and sth_evrakno_sira='{SqlDegeri(txtEvrakSira.Text)}'"))
            {
                // The lock query filters on the same six columns of type, kind, normal/return,
                // slip type, series and sequence that pictureBoxEvrakKilitle_Click updates. A slip
                // locked there is therefore refused here on the next tab change.
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
                return;
            }
            //Evrakı görüntüleme zaman aşımı geçilmişmi
            int gunFarki = SistemIslemleri.ikiGunFarkiCSharp(System.DateTime.Today, dtEvrakTarihi.Value);
            // The EVRAKGUNSAYISI parameter is read with "-1" as the fallback argument, and the
            // result passes through degerBosIse with "0" before parsing, so the text must be an
            // integer or int.Parse throws.
            int evrakGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
            // A zero or negative parameter turns the age rule off. With the parameter at 7 and
            // gunFarki at 10, 7 < 10 holds, so the slip is refused and the header tab is shown
            // again.
            if (evrakGunSayisi > 0 && evrakGunSayisi < gunFarki)
            {
                MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisi.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
                return;
            }
        }

        /// <summary>
        /// Form ilk yüklendiğinde çalışan metot
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void frmTerminalDepolarArasiNakliye_Load(object sender, EventArgs e)
        {
            // Bağlantı kontrolü yapılıyor
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                // Without a working connection the form closes at once, before any depot, series
                // or sequence is loaded.
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");

                // Bağlantı problemi var ise form kapatılıyor
                this.Close();
                return;
            }

            // MbtTakipno bilgisi için guid alınıyor
            if (MbtTakipNoAna == "")
            {
                // The GUID is created only when the field is empty, so a second Load on the same
                // instance keeps the first value.
                MbtTakipNoAna = System.Guid.NewGuid().ToString();
            }

            yeniEvrakmi = true;
            // The source address box is usable only in dynamic-depot mode, and it is emptied in
            // both modes.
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

            // The static inputs are copied before the depot combos are filled, because filling
            // them raises selection events that query series and sequence with gelenTip and
            // gelenCins.
            tip = gelenTip;
            cins = gelenCins;

            // Depolar Yükleniyor
            DepolariYukle();
            // Nakliye Depoları Yükleniyor
            NakliyeDepolariYukle();
            // Hedef Depolar Yükleniyor
            HedefDepolariYukle();

            // Son evrak seri no getiriliyor
            string evrakSeriNo = "";
            // Four cases pick the series. A non-empty EVRAKSERIONEK prefix is joined to the user
            // name in both modes, so prefix "D" with user "U1" gives "DU1". Terminal-based
            // numbering without a prefix uses "M" plus the terminal number, and the remaining case
            // asks the service for the transit depot's series.
            if (frmTerminalGiris.seriNoElterminalineGoremi)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeriNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    evrakSeriNo = "M" + frmTerminalGiris.terminalNo;
                }
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeriNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                    // MbtAyarlar tablosundan kaynak depodan sıradaki evrak seri no getiriliyor
                    evrakSeriNo = ws.SonStokHarEvrakSeri(islemYapilacakNakliyeDepo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            }
            txtEvrakSeri.Text = evrakSeriNo;

            //Fiş sıra numarası getiriliyor
            int sonEvrakNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilacakNakliyeDepo) + 1;
            txtEvrakSira.Text = sonEvrakNo.ToString();

            dtEvrakTarihi.Value = System.DateTime.Today;
            EvrakUstBilgiKilitAc();
            // btnYeniFis_Click recomputes the sequence from the source depot number. The series is
            // already filled, so it keeps the series and replaces the sequence set just above.
            btnYeniFis_Click(sender, e);
        }

        /// <summary>
        /// Evrağın üst bilgisini açar
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            // Re-enables all header controls so depots, date, series and sequence can be changed
            // for a slip with no lines.
            cmbNakliyeDepo.Enabled = true;
            cmbKaynakDepo.Enabled = true;
            cmbSonundaGidecegiDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Evrağın üst bilgisini kilitler
        /// </summary>
        /// <param name="kaynakDepo">Kaynak depo no bilgisi</param>
        /// <param name="nakliyeDepo">Nakliye depo no bilgisi</param>
        /// <param name="sonundaGidecegiDepo">Sonunda gideceği depo no bilgisi</param>
        /// <param name="sayimTarihi">Evrak Tarihi</param>
        /// <param name="tipi">Evrak Tipi</param>
        /// <param name="cinsi">Evrak Cins Bilgisi</param>
        private void EvrakUstBilgiKilitle(string kaynakDepo, string nakliyeDepo, string sonundaGidecegiDepo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            // Items are matched by the prefix "number;", so depot 1 selects "1;…" and not "12;…".
            // When no item matches, the selection is left as it was.
            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                if (cmbKaynakDepo.Items[i].ToString().StartsWith(kaynakDepo.ToString() + ";"))
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }
            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().StartsWith(nakliyeDepo.ToString() + ";"))
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }
            for (int i = 0; i < cmbSonundaGidecegiDepo.Items.Count; i++)
            {
                if (cmbSonundaGidecegiDepo.Items[i].ToString().StartsWith(sonundaGidecegiDepo.ToString() + ";"))
                {
                    cmbSonundaGidecegiDepo.SelectedIndex = i;
                    break;
                }
            }

            // The date is taken from the argument here. EvrakDetayYukle passes the sth_tarih of
            // the loaded row, and Ekle passes the picker's own value.
            dtEvrakTarihi.Value = sayimTarihi;

            // The header is locked first and unlocked again below when the list tab is empty, so
            // it stays editable until the slip shows at least one line. The count is the one from
            // the last EvrakDetayYukle load; Ekle does not refresh the list.
            cmbNakliyeDepo.Enabled = false;
            cmbKaynakDepo.Enabled = false;
            cmbSonundaGidecegiDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;

            if (lvListeUstBilgi.Items.Count == 0)
            {
                cmbNakliyeDepo.Enabled = true;
                cmbKaynakDepo.Enabled = true;
                cmbSonundaGidecegiDepo.Enabled = true;
                dtEvrakTarihi.Enabled = true;
                txtEvrakSeri.Enabled = true;
                txtEvrakSira.Enabled = true;
            }
        }

        /// <summary>
        /// Evrak Detayını yükler
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();
            // The source depot is re-read from the combo text on every reload. A prefix that is
            // not a number sets depot 1.
            string[] ayir = cmbKaynakDepo.Text.Split(';');
            string numara = "1";
            try
            {
                numara = ayir[0];
                islemYapilanDepoNo = int.Parse(numara);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
            // The service fetches the slip's lines by series, sequence, type, kind, slip type and
            // normal/return flag. Only Tables[0] is used.
            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            DataTable dt = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();
            string depoNo = "";
            string girisDepoNo = "";
            string nakliyeDepoNo = "";
            DateTime sayimTarihi = System.DateTime.Today;
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem li = new ListViewItem(row["sth_RECno"].ToString());
                    li.SubItems.Add(row["sth_stok_kod"].ToString());
                    li.SubItems.Add(row["sto_isim"].ToString());
                    // Header values are read from each row and EvrakUstBilgiKilitle is called per
                    // row, so the last row's depots and date end up in the header. The exit depot
                    // fills the source combo, the entry depot fills the transit combo and
                    // sth_nakliyedeposu fills the final combo.
                    girisDepoNo = row["sth_giris_depo_no"].ToString();
                    depoNo = row["sth_cikis_depo_no"].ToString();
                    nakliyeDepoNo = row["sth_nakliyedeposu"].ToString();
                    sayimTarihi = System.DateTime.Parse(row["sth_tarih"].ToString());
                    EvrakUstBilgiKilitle(depoNo, girisDepoNo, nakliyeDepoNo, sayimTarihi, tip, cins);

                    // Lines stored in another unit are shown in that unit. The coefficient column
                    // name is built from the unit pointer, for example "sto_birim2_katsayi", and
                    // its absolute value divides the stored quantity, so 24 with a coefficient of
                    // -12 shows 2.
                    if (row["sth_birim_pntr"].ToString()!="1")
                    {
                        string birimKolonAdi = "sto_birim" + row["sth_birim_pntr"].ToString() + "_katsayi";
                        double katsayi = double.Parse(ws.stokKolonOku(row["sth_stok_kod"].ToString(), birimKolonAdi));
                        if (katsayi<0)
                            katsayi = -1*katsayi;
                        double miktar = double.Parse(row["sth_miktar"].ToString()) / katsayi;
                        li.SubItems.Add(miktar.ToString());
                    }
                    else
                    {
                        li.SubItems.Add(row["sth_miktar"].ToString());
                    }
                        
                    // The subitem order is fixed. Index 6 is the line number and index 7 is
                    // sth_Guid, both read back by lvListeUstBilgi_SelectedIndexChanged for
                    // deletion.
                    li.SubItems.Add(row["sth_parti_kodu"].ToString());
                    li.SubItems.Add(row["sth_lot_no"].ToString());
                    li.SubItems.Add(row["sth_satirno"].ToString());
                    li.SubItems.Add(row["sth_Guid"].ToString());
                    lvListeUstBilgi.Items.Add(li);
                }
            }
        }

        /// <summary>
        /// Depoları Yükler
        /// </summary>
        private void DepolariYukle()
        {
            // Depoların bulunduğu ComboBox nesnesi temizleniyor
            cmbKaynakDepo.Items.Clear();

            // Items are the dep_dizi strings of the shared Terminal_Depolar list. The code later
            // splits them on ';' and takes the first part as the depot number.
            for (int cnt = 0; cnt < Terminal_Depolar.depolistesi.Count; cnt++)
            {
                cmbKaynakDepo.Items.Add(Terminal_Depolar.depolistesi[cnt].dep_dizi);
            }
            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                // The user's default depot is preselected. Setting SelectedIndex raises
                // cmbKaynakDepo_SelectedIndexChanged, which fetches a new series and sequence for
                // that depot.
                if (cmbKaynakDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }
            // When the default depot is not in the list, the first item is selected instead.
            if (cmbKaynakDepo.SelectedIndex < 0)
                cmbKaynakDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Sonunda Gidecegi  Depoları Yükler
        /// </summary>
        private void HedefDepolariYukle()
        {
            // The shared Terminal_Depolar list is reloaded here, after DepolariYukle has already
            // filled the source combo from its earlier contents. This reload feeds only the final
            // destination combo.
            Terminal_Depolar ter = new Terminal_Depolar();
            ter.IListDepoListesiYukle("");
            // Depoların bulunduğu ComboBox nesnesi temizleniyor
            cmbSonundaGidecegiDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbSonundaGidecegiDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            
            // The first depot is the default, and only when the list is not empty.
            if (cmbSonundaGidecegiDepo.SelectedIndex < 0 && cmbSonundaGidecegiDepo.Items.Count > 0)
                cmbSonundaGidecegiDepo.SelectedIndex = 0;
        }
        /// <summary>
        /// Nakliye Depoları Yükler
        /// </summary>
        private void NakliyeDepolariYukle()
        {
            // Depoların bulunduğu ComboBox nesnesi temizleniyor
            cmbNakliyeDepo.Items.Clear();

            // Transit depots come from the separate Terminal_NakliyeDepolar list. The
            // default-depot match raises cmbHedefDepo_SelectedIndexChanged, which sets
            // islemYapilacakNakliyeDepo.
            for (int cnt = 0; cnt < Terminal_NakliyeDepolar.depolistesi.Count; cnt++)
            {
                cmbNakliyeDepo.Items.Add(Terminal_NakliyeDepolar.depolistesi[cnt].dep_dizi);
            }
            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbNakliyeDepo.SelectedIndex < 0)
                cmbNakliyeDepo.SelectedIndex = 0;

        }
        /// <summary>
        /// Depoları Yükler
        /// </summary>
        private void DepolariYukle_()
        {
            // Builds the transit combo directly from the service's DEPOLAR table. Each item is
            // written as "dep_no;dep_adi", the same shape the handlers split on ';'.
            DataSet dsDepolar = new DataSet();
            dsDepolar = ws.DepoListesi();
            DataTable dt = dsDepolar.Tables["DEPOLAR"];

            // Depoların bulunduğu ComboBox nesnesi temizleniyor
            cmbNakliyeDepo.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbNakliyeDepo.Items.Add(row["dep_no"].ToString() + ";" + row["dep_adi"].ToString());
                }
            }
            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString()+";"))
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbNakliyeDepo.SelectedIndex < 0)
                cmbNakliyeDepo.SelectedIndex = 0;
        }
        /// <summary>
        /// Klavye aç kapa
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            // Toggles the on-screen keyboard.
            if (inputPanel1.Enabled)
                this.inputPanel1.Enabled = false;
            else
                this.inputPanel1.Enabled = true;
        }

        /// <summary>
        /// Form Kapat
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// FisNoGeri Butonuna basılınca çalışan metot
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            // Steps back one sequence number, reloads that slip's lines and marks the slip as an
            // existing one.
            if (txtEvrakSira.Text == "")
                return;

            int evrakSira = 0;
            evrakSira = int.Parse(txtEvrakSira.Text);
            evrakSira--;
            if (evrakSira < 0)
                evrakSira = 1;
            txtEvrakSira.Text = evrakSira.ToString();
            // The reload also relocks or unlocks the header, depending on whether the stepped-to
            // slip has lines.
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Yeni Fiş butonuna basılınca çalışan metot
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            string sonEvrakSeriNo = "";
            // A series is fetched only when the box is empty, so an existing series is kept and
            // only the sequence advances.
            if (txtEvrakSeri.Text == "")
            {
                sonEvrakSeriNo = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                txtEvrakSeri.Text = sonEvrakSeriNo;
            }
            dtEvrakTarihi.Value = System.DateTime.Today;
            // The sequence is the service's number for this series and the source depot plus one.
            // The date resets to today and the header is unlocked for the new slip.
            int sonEvrakNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = sonEvrakNo.ToString();

            EvrakUstBilgiKilitAc();

        }

        /// <summary>
        /// FisNoIleri Butonuna basılınca çalışan metot
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;

            int evrakSira = 0;
            evrakSira = int.Parse(txtEvrakSira.Text);
            // Steps forward one number with no upper limit and loads whatever lines exist under
            // it. An unused number leaves the list empty and the header editable.
            evrakSira++;
            txtEvrakSira.Text = evrakSira.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// txtEvrakSira kutusundan focus çıkınca çalışan metot
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            // An empty sequence keeps focus in the box. Otherwise leaving the box reloads the
            // lines of the typed number.
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                return;
            }

            this.EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Barkod kutusuna okuma yapılınca çalışan metot
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Scanners send Enter after the code, so Enter triggers the lookup. An empty box only
            // keeps focus.
            if(e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "")
                {
                    this.StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                {
                    txtBarkod.Focus();
                    return;
                }              
            }
        }

        /// <summary>
        /// Stok Kodu kutusuna okuma yapılınca çalışan metot
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Same as the barcode handler, but the text is looked up as a stock code.
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    this.StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                }
                else
                {
                    txtStokKodu.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Stok Bilgilerini Yükler
        /// </summary>
        /// <param name="Tipi">Stok Kodu mu verilmiş Barkod Mu Verilmiş</param>
        /// <param name="StokKoduYadaBarkodu">Stok Kodu veya Barkod</param>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // Bağlantı kontrolü yapılıyor

            if(!Terminal_Islemler.WebServisBaglantiTesti())
            {
                // Nothing on the entry tab changes when the connection test fails.
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // In dynamic-depot mode a source address is required first and must exist in the
            // source depot per AdresKoduVarmi. Both failures focus the address box and return
            // before any lookup.
            if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text=="")
            { 
                txtAdresKodu.Focus();
                MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");
                return;
            }            
            if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text != "")
            {
                if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                {
                    txtAdresKodu.Focus();
                    MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                    return;
                }
            }
            // Stok bilgileri yükleniyor
            string gelenStokKoduyadaBarkodu = StokKoduYadaBarkodu;
            bool Toplubarkodmu = false;
            double okunanTopluMiktar = 0;
            // Text containing ';' is treated as a composite label. Four fields are
            // code;batch;lot;quantity, and five fields are code;batch;quantity;lot;label id.
            // Example: "ABC;P1;3;10" gives code ABC, batch P1, lot 3 and quantity 10.
            if (gelenStokKoduyadaBarkodu.Contains(";"))
            {
                //Parti Lot vs Bilgileri alınıyor.
                if (gelenStokKoduyadaBarkodu.Split(';').Length == 4)
                {
                    string[] ayirStok = gelenStokKoduyadaBarkodu.Split(';');
                    string kodStok = ayirStok[0];
                    txtStokAdi.Text = ws.stokAdiNe(kodStok);
                    string part = ayirStok[1].ToUpper();
                    string lot = ayirStok[2];
                    string miktar = ayirStok[3];
                    // Composite labels skip the stock lookup entirely. The factor is fixed at 1
                    // and the mode at 2, and the method returns, so unit name and unique-label
                    // state are not touched.
                    stokBulundumu = true;
                    txtStokKodu.Text = kodStok;
                    txtPartiKodu.Text = part;
                    txtLotNo.Text = lot;
                    txtMiktar.Text = miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }
                if (gelenStokKoduyadaBarkodu.Split(';').Length == 5)
                {
                    string[] ayirStok = gelenStokKoduyadaBarkodu.Split(';');
                    string kodStok = ayirStok[0];
                    txtStokAdi.Text = ws.stokAdiNe(kodStok);
                    string part = ayirStok[1].ToUpper();
                    string miktar = ayirStok[2];
                    string lot = ayirStok[3];
                    string etiketid = ayirStok[4];
                    stokBulundumu = true;
                    txtStokKodu.Text = kodStok;
                    txtPartiKodu.Text = part;
                    txtLotNo.Text = lot;
                    txtMiktar.Text = miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }
                // For other counts of ';' the tracking mode is read for the code already in
                // txtStokKodu, not the scanned text. Modes "0" and "3" clear and lock the batch
                // fields, and the full text then goes through the normal lookup below.
                String sorgu = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + SqlDegeri(txtStokKodu.Text) + "'");
                if (sorgu == "0" || sorgu == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }

            // Both key handlers pass a non-empty type, so this block runs for every scan and typed
            // code that gets this far.
            if (Tipi != "")
            {
                //Terazi Barkodu okutuldu ise bu metot sayesinde tanımlanıyor.
                stokBulundumu = false;
                bool okutulanTerazibarkodu = false;
                double terazininmiktari = 0;
                string stokkodu = "";

                // A scale barcode is accepted only when the label is defined as a scale label, the
                // scale feature is on and the text has 13 characters. The first 7 characters are
                // the code and characters 8–12 divided by 1000 give the quantity, so
                // "1234567012505" gives code "1234567" and quantity 1.25.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        okutulanTerazibarkodu = true;
                        stokkodu = StokKoduYadaBarkodu.Substring(0, 7);
                        terazininmiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        txtMiktar.Text = string.Format("{0:###.###}", terazininmiktari);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = stokkodu;
                    }
                }

                DataSet dsStok = new DataSet();
                // Barcode lookups are made in the context of the source depot and read table
                // BARKOD_TANIMLARI. Stock-code lookups read table STOKLAR.
                if (Tipi == "BARKOD")
                {
                    dsStok = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    dsStok = ws.StokGetir(StokKoduYadaBarkodu);
                }

                // Gelen dataset stok tablosuna çevriliyor
                DataTable dt = new DataTable();
                if (Tipi == "BARKOD")
                {
                    dt = dsStok.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt = dsStok.Tables["STOKLAR"];
                }

                // Only the first matching row is used. The box that was searched turns green.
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

                        // Columns such as UNIQUEETIKET and bar_birimpntr are read from whichever
                        // table came back, so both lookups must return them.
                        if (row["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = row["ETIKETBARKODU"].ToString();
                            kutuMiktari = row["KUTUMIKTARI"].ToString();
                            etiketDepoNo = row["DEPONO"].ToString();
                            etiketAdresKodu = row["ADRESKODU"].ToString();
                            etiketAdrestekiMiktar = row["ADRESTEKIMIKTAR"].ToString();
                            // A unique label brings its pallet number and box quantity. Other
                            // items reset the pallet to "1" and make quantity editable.
                            txtKoliNo.Text = row["PALETNO"].ToString();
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
                            txtKoliNo.Text = "1";
                            txtMiktar.Enabled = true;
                            uniqueEtiketMi = false;
                        }

                        // A unique label in dynamic-depot mode locks code and batch fields and
                        // asks the service for the label's quantity at the source address. The
                        // answer is read as an array, and "-1" in its first element means the
                        // label is not at that address. That case resets the entry and returns.
                        if (uniqueEtiketMi && frmTerminalGiris.dinamikDepoAktif)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            string[] gelenCevap = ws.UniqueEtiketAdrestekiMiktar(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString(),txtAdresKodu.Text);
                            if (gelenCevap[0] != "-1")
                            {
                                txtMiktar.Text = gelenCevap[1];
                                // The address quantity becomes the line quantity, editable unless
                                // UEMIKTARKAPALINAKLIYE is set.
                                txtMiktar.Enabled = frmTerminalGiris.UEMIKTARKAPALINAKLIYE?false:true;
                            }
                            else
                            {
                                MessageBox.Show(uniqueEtiketBarkodu + " Numaralı etiket " + txtAdresKodu.Text + " Adresinde bulunamadı!!!");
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
                        // A unique label already read into this slip, checked with the form's
                        // evrakTipi and girisCikisTipi, is refused and the entry is reset. Ekle
                        // repeats a similar check with direction "C" and the address.
                        if (uniqueEtiketMi)
                        {
                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(),""))
                            {
                                MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                EvrakBaslangicDegerleri();
                                txtBarkod.Focus();
                                return;
                            }
                        }

                        // The displayed name is the producer code and the stock name joined by a
                        // space.
                        txtStokKodu.Text = row["sto_kod"].ToString();
                        txtStokAdi.Text = row["sto_uretici_kodu"].ToString() + " " + row["sto_isim"].ToString();

                        // bar_birimpntr picks the unit. For units 2 to 4 the factor is unit 1's
                        // coefficient times that unit's coefficient, and any other value falls
                        // back to unit 1. Example: unit 2 with coefficients 1 and -12 gives -12 in
                        // txtCevrim.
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

                        // A zero factor becomes 1 and a negative one is made positive, so the -12
                        // above gives cevrim 12.
                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);

                        sto_detay_takip = int.Parse(row["sto_detay_takip"].ToString());

                        // Mode "0" has no batch tracking. The quantity in the source depot is
                        // shown in a message, the batch fields are cleared and locked, and focus
                        // goes to quantity.
                        if (row["sto_detay_takip"].ToString() == "0")
                        {
                            double miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            MessageBox.Show("Bu Ürün deponuzda : " + miktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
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
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;

                            if (Toplubarkodmu)
                            {
                                txtMiktar.Text = okunanTopluMiktar.ToString();
                            }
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
                        }
                        else if (row["sto_detay_takip"].ToString() == "2")
                        {
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            if (Toplubarkodmu)
                            {
                                txtMiktar.Text = okunanTopluMiktar.ToString();
                            }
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

                            // The D.M and P.M labels show the depot quantity as of today and the
                            // batch/lot quantity as of tomorrow. P.M stays 0 while the batch is
                            // empty, and the lot text must parse as an integer.
                            double depoMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            lblDepodakiMiktar.Text = depoMiktar.ToString();

                            double partiliMiktar = 0;
                            if (txtPartiKodu.Text != "")
                            {
                                partiliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today.AddDays(1), txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                            }
                            lblPartiliMiktar.Text = partiliMiktar.ToString();
                        }
                        else if (row["sto_detay_takip"].ToString() == "3")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                            {//Urun recetesi stok detayında tanimlanmis ise calisir.
                                Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                Terminal_SeriListesi yeniEtiket = new Terminal_SeriListesi();
                                yeniEtiket.seriNumarasi = txtBarkod.Text;
                                yeniEtiket.adresKodu = txtAdresKodu.Text;
                                Terminal_SeriListesi.okutulanSeriler.Add(yeniEtiket);
                                Terminal_SeriListesi.okutulanMiktar = 1;
                                Ekle();
                            }
                            else
                            {
                                // Without a recipe, the bulk serial dialog gets its context
                                // through static fields and opens modally. The quantity it leaves
                                // in Terminal_SeriListesi.okutulanMiktar becomes the line quantity
                                // and the line is posted.
                                frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                                frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;// bu formdan cagrildgi icin bu tipi verdim
                                frmTerminalSeriTopluGirisi toplugiris = new frmTerminalSeriTopluGirisi();
                                toplugiris.ShowDialog();
                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                Ekle();
                            }

                        }
                        else
                        {
                            // Any other mode only shows a message, and stokBulundumu stays true.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                }
                else
                {
                    // When no row matches, the entry is reset first and then the searched box is
                    // marked red. This overrides the focus and colour that EvrakBaslangicDegerleri
                    // sets.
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
        /// Evrak ilk açıldığındaki durum
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            // Resets the per-line entry fields and flags; the header and series fields are not
            // touched. The unique-label barcode and box fields keep their last values, and only
            // the flag is cleared.
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtKoliNo.Text = "1";
            // With varsayilanAdresDepoNoOlsun set, the source and target addresses default to the
            // depot numbers as text, for example "1" and "2".
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
                txtHedefAdresKodu.Text = islemYapilacakNakliyeDepo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "";
            }
            
            txtMiktar.Text = "0";
            stokBulundumu = false;
            uniqueEtiketMi = false;
            // Focus returns to the first input for the mode: the barcode box normally, the source
            // address box in dynamic-depot mode.
            if (!frmTerminalGiris.dinamikDepoAktif)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
            else
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
        }

        /// <summary>
        /// Çevrim textbox değiştiğinde
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

   
        /// <summary>
        /// Miktar txtbox unda Enter tuşuna basılınca çalışacak metot.
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>       
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the quantity box posts the line directly.
            if (e.KeyCode==Keys.Enter)
            {
               Ekle();
            }
        }

        /// <summary>
        /// Listeye ekleme islemleri
        /// </summary>
        private void Ekle()
        {
            // The checks run in order and each stops the post at the first failure, usually by
            // focusing and colouring the offending box. No data is sent until all of them pass.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }


            // This early depot check also sends the user to the header tab with the transit combo
            // focused, unlike the later checks, which only show a message.
            if (islemYapilanDepoNo == islemYapilacakNakliyeDepo)
            {
                MessageBox.Show("İki Depo Aynı Görünüyor.");
                tabControl1.SelectedIndex = 0;
                cmbNakliyeDepo.Focus();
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

            // Stok Bulunmaması
            if (!stokBulundumu)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            // Okutulan barkodta ürün yoksa
            if (txtStokKodu.Text=="")
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            // In dynamic-depot mode every item except serial-tracked ones needs two addresses. The
            // source address must exist in the source depot and the target address must exist in
            // the transit depot.
            if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip!=(int)Terminal_StokDetayTakip.SERI)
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
                else
                    txtAdresKodu.BackColor = Color.LightGreen;

                //Hedef adres kodu kontrol ediliyor
                if (txtHedefAdresKodu.Text == "")
                {
                    txtHedefAdresKodu.BackColor = Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }
                if (!ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilacakNakliyeDepo.ToString()))
                {
                    txtHedefAdresKodu.BackColor = Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }
                else
                    txtHedefAdresKodu.BackColor = Color.LightGreen;
            }

            // nakliye depos boş ise
            if (cmbNakliyeDepo.SelectedIndex < 0)
            {
                cmbNakliyeDepo.Focus();
                return;
            }

            // kaynak depo boş ise
            if (cmbKaynakDepo.SelectedIndex < 0)
            {
                cmbKaynakDepo.Focus();
                return;
            }

            // depolar aynı ise
            if (islemYapilanDepoNo == islemSonundeGidecegiDepoNo)
            {
                MessageBox.Show("Kaynak ve Hedef Depo Aynı Olamaz");
                return;
            }

            // depolar aynı ise
            if (islemYapilanDepoNo == islemYapilacakNakliyeDepo)
            {
                MessageBox.Show("Kaynak ve Nakliye Depo Aynı Olamaz");
                return;
            }


            // depolar aynı ise
            if (islemSonundeGidecegiDepoNo == islemYapilacakNakliyeDepo)
            {
                MessageBox.Show("Hedef Depo ve Nakliye Depo Aynı Olamaz");
                return;
            }

            // Koli bo ise
            if (txtKoliNo.Text == "")
            {
                txtKoliNo.Text = "1";
            }

            // Miktar kontroller yapılıyor
            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else
            {
                txtMiktar.BackColor = Color.LightGreen;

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
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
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

                    if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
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
                    while (true)
                    {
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

                // bu stoğa bu depoda satış var mı
                if (ws.StokDepoBazliPasifVeSatisDursunMu(txtStokKodu.Text, islemSonundeGidecegiDepoNo.ToString()))
                {
                    MessageBox.Show("Bu Stokda Depo Bazlı Satış Kısıtı bulunmaktadır. Bu Urun Seçmiş olduğunuz depoya sevk edilemez.");
                    return;
                }

                // A unique label is posted only if it is not already in this slip for exit
                // direction "C" at this address, and only if UretimKaydiVarmi returns a non-zero
                // count for it. The message uses the batch code as the work-order number.
                if (uniqueEtiketMi)
                {
                    if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, "C", islemYapilanDepoNo.ToString(), txtAdresKodu.Text)) //Burada mbtadresyerlesim arıyor ilk olarak.
                    {
                        MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                        return;
                    }

                    if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                    {
                        MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                        return;
                    }
                }

                // alanlar bosaltilir belgenit lineNo u kendisi vericek
                string stokKodu = "", partiKodu = "", loteNo = "", barkod = "", adresKodu = "";
                int lotNo = 0;
                double miktar = 0;

                stokKodu = txtStokKodu.Text;
                partiKodu = txtPartiKodu.Text;
                // loteNo is always empty when passed to the post. The lot goes in as the integer
                // lotNo, which is 0 when the box is blank.
                loteNo = "";
                barkod = txtBarkod.Text;
                adresKodu = txtAdresKodu.Text;
                miktar = double.Parse(txtMiktar.Text);

                if (txtLotNo.Text != "")
                {
                    lotNo = int.Parse(txtLotNo.Text);
                }
                string hedefAdresKodu = txtHedefAdresKodu.Text;

                //Menşei Depodaki stok kıtlık yaratacak mı
                if (frmTerminalGiris.dinamikDepoAktif && (ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == ""))
                {
                    double depoMiktar = 0; double partiLottaMiktarDepoda = 0;
                    if (sto_detay_takip == 0)
                    {
                        depoMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (miktar > depoMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                        double adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (miktar > adrestekiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                    {
                        partiLottaMiktarDepoda = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                        if (miktar > partiLottaMiktarDepoda)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                        double adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (miktar > adrestekiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else
                    {
                        depoMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (miktar > depoMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (!frmTerminalGiris.dinamikDepoAktif && (ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == ""))
                {
                    double depoMiktar = 0; double partiLottaMiktarDepoda = 0;
                    if (sto_detay_takip == 0)
                    {
                        depoMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (miktar > depoMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                    {
                        partiLottaMiktarDepoda = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                        if (miktar > partiLottaMiktarDepoda)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else
                    {
                        depoMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (miktar > depoMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }

                }



                //Okutulan etiketin adresteki miktarı kontrol ediliyor.
                if (uniqueEtiketMi && frmTerminalGiris.dinamikDepoAktif)
                {
                    float etiketAdresMiktari = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                    if (miktar > etiketAdresMiktari)
                    {
                        MessageBox.Show("Okutmuş olduğunuz etiket miktari " + etiketAdresMiktari + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                        return;
                    }
                }
                int evrakSira = int.Parse(txtEvrakSira.Text);

                // The tracking number is series and sequence joined, for example "DU1" and "15"
                // give "DU115". The sub-number comes from StokHarEvrakSatirNo for this slip.
                string MbtTakipNo = txtEvrakSeri.Text + txtEvrakSira.Text;//Tarif yapmak icin siradaki evrak veya onerilen evrak

                int MbtTakipNoAltSira = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text
                    , evrakSira, tip, cins, gelenEvrakTip, gelenNormalIade);

                string sipParsAnaFisParalelCalisirsaSOnSatirNo = "";
                string girisStok_yuk_TipAnaFis = "";
                // The line is priced with StokSatisFiyati for the source depot: 4 units at 2.5
                // give an amount of 10. Currency is "TL" and every discount is 0.
                double fiyat = ws.StokSatisFiyati(stokKodu, islemYapilanDepoNo.ToString(), 1);
                double tutar = miktar * fiyat;
                double indirim = 0;
                double indirim2 = 0;
                double indirim3 = 0;
                double iskonto1 = 0;
                double iskonto2 = 0;
                double iskonto3 = 0;
                double iskonto4 = 0;
                double iskonto5 = 0;
                string vadeTarihi = "";
                string siparisTarihi = "";
                string dovizCinsi = "TL";
                string parite = "";
                int iptalmi = 0;
                string anaFisStokHarRecIdRef = "0";//stok_har_recid_recno
                string ustSayfaStokHarRecIdRef = "0";
                // A new GUID per line. It is posted with the line and reused for that line's
                // placements; serial items replace it per serial below.
                string MbtSTOKODULIDREPLICATIONALICI = System.Guid.NewGuid().ToString();

                //Kayıt Yapılıyor
                string[] satirSon = ws.StokHarKaydetIrsaliyeVeDATNakliye(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text,
                evrakSira, dtEvrakTarihi.Value, MbtTakipNo, MbtTakipNoAltSira, dtEvrakTarihi.Value, sipParsAnaFisParalelCalisirsaSOnSatirNo,
                girisStok_yuk_TipAnaFis, stokKodu,
                fiyat, miktar, 1, tutar, indirim, indirim2, indirim3, iskonto1, iskonto2, iskonto3, iskonto4, iskonto5,
                vadeTarihi, siparisTarihi, islemYapilacakNakliyeDepo, islemYapilanDepoNo, dovizCinsi, 0, parite, iptalmi,
                anaFisStokHarRecIdRef, ustSayfaStokHarRecIdRef, partiKodu, lotNo, gelenDisTicaretTuru,
                loteNo, MbtTakipNoAna, MbtSTOKODULIDREPLICATIONALICI, tip, cins, gelenEvrakTip, gelenNormalIade, 16,
                islemSonundeGidecegiDepoNo,0);

                // Placements are written only when the login settings enable them and the line was
                // posted. The exit side "C" uses the source depot and source address, and the
                // entry side "G" uses the transit depot and target address, with the same
                // quantity.
                if (frmTerminalGiris.adresYerlesimKaydet)
                {
                    if (satirSon[1] != "-1")
                    {
                        String TerminalNo = "", TerminalKullaniciAdi = "";
                        TerminalNo = frmTerminalGiris.terminalNo;
                        TerminalKullaniciAdi = frmTerminalGiris.kullaniciAdi;

                        if (ws.AdresYerlesimKaydet(TerminalNo, TerminalKullaniciAdi, txtEvrakSeri.Text,
                        evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu,
                        lotNo, "", miktar, satirSon[1], satirSon[0], adresKodu, barkod, MbtTakipNoAna, MbtSTOKODULIDREPLICATIONALICI, evrakTipi, "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu))
                        {
                            if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                            {//Hedef adrese giriş hareketi kaydediliyor.
                                if (!ws.AdresYerlesimKaydet(TerminalNo, TerminalKullaniciAdi, txtEvrakSeri.Text,
                                evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilacakNakliyeDepo, stokKodu, partiKodu,
                                lotNo, "", miktar, satirSon[1], satirSon[0], hedefAdresKodu, barkod, MbtTakipNoAna, MbtSTOKODULIDREPLICATIONALICI, evrakTipi, "G", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu))
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                            }
                            else
                            {//Seri Numaralı urunlerde hareketler ayrica yerlesim yapılıyor.

                                if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                {
                                    return;
                                }
                                for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                {
                                    string seriNoFisSatirinaYaz = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                    MbtSTOKODULIDREPLICATIONALICI = System.Guid.NewGuid().ToString().ToUpper();
                                    if (!ws.SeriHareketAktarKaydet(stokKodu, seriNoFisSatirinaYaz, satirSon[0].ToString(), "0"))//0 Cikis
                                    {
                                        MessageBox.Show(seriNoFisSatirinaYaz + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                    if (!ws.AdresYerlesimKaydet(TerminalNo, TerminalKullaniciAdi, txtEvrakSeri.Text,
                                    evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilacakNakliyeDepo, stokKodu, partiKodu,
                                    lotNo, seriNoFisSatirinaYaz, 1, satirSon[1], satirSon[0], hedefAdresKodu,
                                    barkod, MbtTakipNoAna, MbtSTOKODULIDREPLICATIONALICI, evrakTipi, "G", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu))
                                    {
                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                    if (!ws.AdresYerlesimKaydet(TerminalNo, TerminalKullaniciAdi, txtEvrakSeri.Text,
                                    evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu,
                                    lotNo, seriNoFisSatirinaYaz, 1, satirSon[1], satirSon[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu,
                                    barkod, MbtTakipNoAna, MbtSTOKODULIDREPLICATIONALICI, evrakTipi, "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu))
                                    {
                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                // The shared serial state is cleared so the next serial item
                                // starts from an empty list. The final Clear removes any entries
                                // the loop left behind.
                                for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)//Liste Temizleniyor.
                                {
                                    Terminal_SeriListesi.stokKodu = "";
                                    Terminal_SeriListesi.okutulanMiktar = 0;
                                    Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                                }
                                Terminal_SeriListesi.okutulanSeriler.Clear();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else if (satirSon[1] == "-1")
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                // The entry is reset whether or not the post succeeded. The header is then
                // relocked with the current depots and date, and unlocks again if the list tab is
                // still empty.
                EvrakBaslangicDegerleri();

                EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), islemYapilacakNakliyeDepo.ToString(), islemSonundeGidecegiDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
                if (!frmTerminalGiris.dinamikDepoAktif)
                    txtBarkod.Focus();
                else
                {
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Ekle butonu Clickled iğnde çalışan metot.
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Depo seçili doepa ok tuşları ile seçim değiştiğinde çalışan metot.
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void cmbHedefDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Although named for the target depot, this handles the transit combo, as wired in
            // InitializeComponent. The number is taken only when the text contains ';', and the
            // prefix must be an integer.
            string[] ayir = cmbNakliyeDepo.Text.Split(';');
            if (ayir.Length > 1)
            {
                string numara = ayir[0];
                islemYapilacakNakliyeDepo = int.Parse(numara);
            }
            // With depot-number default addresses, the target address follows the newly chosen
            // transit depot.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtHedefAdresKodu.Text = islemYapilacakNakliyeDepo.ToString();
            }
        }

        /// <summary>
        /// Basın butonu enter tusu ile araasındaki ilişki
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Each Enter in the source address box reloads the unique-label parameters through
                // Terminal_Islemler.UEParametreleriniYukle in dynamic-depot mode.
                if (frmTerminalGiris.dinamikDepoAktif)
                {
                    Terminal_Islemler.UEParametreleriniYukle();
                }


                // After an address, focus goes to the target address if an item is already
                // resolved, otherwise to the barcode box for the item.
                if (stokBulundumu)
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
        /// Basın butonu enter tusu ile araasındaki ilişki
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the batch box moves to quantity for batch-only items and to the lot box
                // for batch-and-lot items. Other modes keep focus.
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

        /// <summary>
        /// Basın butonu enter tusu ile araasındaki ilişki
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the lot box moves to quantity only for batch-and-lot items.
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Basın butonu enter tusu ile araasındaki ilişki
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Moves focus to quantity when the current item is serial-tracked.
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
          
            }
        }

        /// <summary>
        /// Bilgilerin Listesinde bir satır seçildiğinde çalışan metot.
        /// Seçilen satır silinebilir.
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection is reset first, so clearing the selection hides the delete icon and label.
            // The first selected row wins, and the icon shows only for a record id other than "0".
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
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
        /// Seçilen satır silinmek istendiğinde çalışan metot.
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            // The confirmation defaults to No. The stock line is deleted by its sth_Guid first,
            // and the device movements and address placements are removed only when that delete
            // succeeds.
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlDegeri(secilenGuid) + "'"))
                {
                    //EĞER TELSİZDEN SERİ KULLANILIYOR İSE BU TABLODAKİ RECORD LARDA SİLİNİYORR.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlDegeri(secilenGuid) + "'"); 
                    // Placements are matched by the slip's series, sequence, evrakTipi and the
                    // line number from list column 6. Both numbers go through int.Parse, so a
                    // non-numeric sequence throws here.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlDegeri(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + int.Parse(txtEvrakSira.Text).ToString() + " AND EVRAKTIPI='" + SqlDegeri(evrakTipi) + "' AND SIRANO=" + int.Parse(secilenSatirNo).ToString()))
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
            // Selection is cleared whatever the answer. The list is reloaded and the entry tab is
            // shown, which runs the tab handler's lock and age checks again.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
         

            EvrakDetayYukle(tip,cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        /// <summary>
        /// txtStok kısmını temizler
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void btnCE_Click(object sender, EventArgs e)
        {
            // Clears only the two search boxes; the result lists keep their rows.
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Stok kodu kutusunda enter tuşuna basılınca çalışan metot
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the code box to the name box, and from there to the search button.
            if (e.KeyCode == Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }

        /// <summary>
        /// Stok Adı kutusunda enter tuşuna basılınca çalışan metot
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnArama.Focus();
            }
        }

        /// <summary>
        /// Arama Butonu
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void btnArama_Click(object sender, EventArgs e)
        {
            // At least one search box must be filled. Both turn red otherwise.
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
                // The service searches by code and name together. Both result lists are cleared
                // before the STOKARAMA rows are added, and column 2 holds each stock's tracking
                // mode.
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
                        ListViewItem li = new ListViewItem(row["sto_kod"].ToString());
                        li.SubItems.Add(row["sto_isim"].ToString());
                        li.SubItems.Add(row["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(li);
                    }
                }
                // The keyboard is hidden after a search so the result list is visible.
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
}

        /// <summary>
        /// Sol tuşta sonuca tıklanıldığında çalışacak metot.
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            // The first selected stock is stored with its tracking mode. Modes "1" and "2" load
            // its batch list, and modes "0" and "3" show the continue button directly.
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected)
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

                    return;
                }

            }
        }

        /// <summary>
        /// Stok kodu için Parti Lot listesini getirir.
        /// </summary>
        /// <param name="stokKodu">Stok Kodu</param>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            // Batches are listed for the source depot from table PARTILOT, with the expiry column
            // formatted as dd-MM-yyyy.
            ds = ws.PartiLotListesi(stokKodu,islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem li = new ListViewItem(row["pl_partikodu"].ToString());
                    li.SubItems.Add(row["pl_lotno"].ToString());
                    li.SubItems.Add(string.Format("{0:dd-MM-yyyy}", row["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(li);
                }
            }
        }

        /// <summary>
        /// Parti Lot listesinde çalışacak metot
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }


            // The first selected batch row supplies batch and lot, and either being non-empty
            // shows the continue button.
            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected)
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
        /// Devam Et butonu
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            // The entry is reset and the stock code is pushed through the normal lookup by a
            // simulated Enter. The tab switch then runs the tab handler, after which batch and lot
            // are filled per mode: lot "0" for batch-only items, the chosen lot for batch-and-lot
            // items.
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
            // Selections are cleared after use, so a second press without a new selection does
            // nothing.
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        /// <summary>
        /// txtEvrakSeri enterlenince
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the series box moves to the sequence box when a series is present.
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
        /// txtEvrakSira enter tuşuna basınca
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a sequence present runs the new-slip logic, which replaces the typed
            // number with the next free one for the series and source depot.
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
        /// Controlwinfromlar toolbarların classlarından ötürü ayrı textbox cı sorgulamaya gerek kalmadı.
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            // Search boxes open the on-screen keyboard when they get focus.
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Controlwinfromlar toolbarların classlarından ötürü ayrı textbox cı sorgulamaya gerek kalmadı.
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Controlwinfromlar toolbarların classlarından ötürü ayrı textbox cı sorgulamaya gerek kalmadı.
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Controlwinfromlar toolbarların classlarından ötürü ayrı textbox cı sorgulamaya gerek kalmadı.
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Form kapatıldığında çalışan metot
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void frmTerminalDepolarArasiNakliye_Closed(object sender, EventArgs e)
        {
            // Only gelenTip and gelenCins go back to -1 on close. The other static fields keep
            // their values for the next opening.
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// Evrak No Focus'dan çıkınca
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            // An empty series keeps focus in the box.
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
                return;
            }

            // The sequence from SonIrsaliyeEvrakNo is written first. The simulated Enter then
            // calls btnYeniFis_Click, which writes SonStokHarEvrakNo plus one for the series over
            // it.
            txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();

            txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));

        }

        /// <summary>
        /// Etiket Basılanlarını Görmek için
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            // Label printing opens only with the label-printing or supervisor permission.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim ayarlar = new frmTerminalEtiketBasim();
                ayarlar.ShowDialog();
            }
            else
                MessageBox.Show("Yetkiniz Yok");
        }


        /// <summary>
        /// Sil etiketinin üst nesnesi değiştiğinde
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void lblSatirSil_ParentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Depo Değiştiğinde
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void cmbKaynakDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The source depot is taken from the prefix before ';', and only when a ';' is
            // present.
            string[] ayir = cmbKaynakDepo.Text.Split(';');
            if (ayir.Length > 1)
            {
                string numara = ayir[0];
                islemYapilanDepoNo = int.Parse(numara);
            }

            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }


            // Changing the source depot always starts a new slip. Series and sequence are fetched
            // for the new depot, the date resets to today and the header is unlocked.
            // btnYeniFis_Click then repeats the sequence fetch with the same inputs.
            string sonEvrakSeriNo = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            txtEvrakSeri.Text = sonEvrakSeriNo;
            int sonEvrakNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = sonEvrakNo.ToString();
            dtEvrakTarihi.Value = System.DateTime.Today;
            EvrakUstBilgiKilitAc();
            btnYeniFis_Click(sender, e);
        }


        /// <summary>
        /// Dinamik Adres Sistemine Gider
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            // An item must be resolved first. The button is hidden during the lookup and shown
            // again at the end in every case.
            if (!this.stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            this.btnDinamikDepo.Visible = false;
            if (frmTerminalGiris.dinamikDepoAktif && this.stokBulundumu)
            {
                this.btnDinamikDepo.Visible = true;
                // The current stock code is copied to the address tab, where a simulated Enter
                // lists the addresses holding it. Index 4 is the address tab.
                this.txtDinamikDepoStokKodu.Text = this.txtStokKodu.Text;
                this.txtDinamikDepoAdresKodu.Text = "";
                this.txtDinamikDepoStokKodu_KeyDown(sender,new KeyEventArgs(Keys.Enter));
                this.tabControl1.SelectedIndex = 4;
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
            this.btnDinamikDepo.Visible = true;
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            // Selecting all text lets the next scan replace the previous barcode.
            this.txtBarkod.SelectAll();   
        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {
        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {
          
        }

        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
        }

        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {

            
        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {

        }

        private void txtDinamikDepoAdresKodu_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
            // Toggles the on-screen keyboard from the address tab.
            if (inputPanel1.Enabled)
                this.inputPanel1.Enabled = false;
            else
                this.inputPanel1.Enabled = true;
        }

        private void txtDinamikDepoStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty stock code keeps focus. Otherwise the addresses holding the stock are
            // listed and focus goes to the source address box on the entry tab.
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoStokKodu.Text == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }
                else
                {
     
                    if (txtDinamikDepoStokKodu.Text != "")
                    {
                        this.AdrestekiMiktarlariListeleStoklar();

                        this.txtAdresKodu.SelectAll();
                        this.txtAdresKodu.Focus();
                    }
                    else
                    {
                        txtDinamikDepoAdresKodu.SelectAll();
                        txtDinamikDepoAdresKodu.Focus();
                        return;
                    }
                }
            }
        }

        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoAdresKodu.Text == "")
                {
                    txtDinamikDepoAdresKodu.Focus();
                    return;
                }
                else
                {
                    // The typed address must exist in the source depot per AdresKoduVarmi. Then
                    // its contents are listed; otherwise the text is selected for re-entry.
                    if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString()))
                    {
                        this.AdrestekiMiktarlariListele();

                        this.txtAdresKodu.SelectAll();
                        this.txtAdresKodu.Focus();
                    }
                    else
                    {
                        txtDinamikDepoAdresKodu.SelectAll();
                        txtDinamikDepoAdresKodu.Focus();
                        return;
                    }
                }
            }
        }

        private void AdrestekiMiktarlariListele()
        {
            DataSet ds = new DataSet();
            // A blank lot on the entry tab is set to "0" before listing.
            if (txtLotNo.Text == "")
                txtLotNo.Text = "0";

            // The service lists what lies at the typed address in the source depot. The column
            // order is batch, lot, expiry, address, quantity, and
            // lvListeAdres_SelectedIndexChanged_1 reads columns 0, 1 and 3.
            ds = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();

            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem li = new ListViewItem(row["PARTIKODU"].ToString());
                    li.SubItems.Add(row["LOTNO"].ToString());
                    li.SubItems.Add(string.Format("{0:dd-MM-yyyy}", row["SKT"]));
                    li.SubItems.Add(row["ADRESKODU"].ToString());
                    li.SubItems.Add(row["AdrestekiMiktar"].ToString());
                    lvListeAdres.Items.Add(li);
                }
            }
        }

        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet ds = new DataSet();
            if (txtLotNo.Text == "")
                txtLotNo.Text = "0";

            // Same listing as above but by stock code, giving every address in the source depot
            // that holds the stock.
            ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();

            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem li = new ListViewItem(row["PARTIKODU"].ToString());
                    li.SubItems.Add(row["LOTNO"].ToString());
                    li.SubItems.Add(string.Format("{0:dd-MM-yyyy}", row["SKT"]));
                    li.SubItems.Add(row["ADRESKODU"].ToString());
                    li.SubItems.Add(row["AdrestekiMiktar"].ToString());
                    lvListeAdres.Items.Add(li);
                }
            }
        }

  

        private void btnSecVeDevamEtAdres_Click_1(object sender, EventArgs e)
        {
            // The lookup runs first because it clears or fills batch, lot and address. The
            // selection from the address list is applied afterwards so that it is the value kept.
            txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            txtPartiKodu.Text = secilenPartiKodu;
            txtLotNo.Text = secilenLotNo;
            txtAdresKodu.Text = secilenAdesKodu;
            tabControl1.SelectedIndex = 1;
            txtMiktar.SelectAll();
            txtMiktar.Focus();
        }

        private void btnDinamikDepodaGosterArama_Click(object sender, EventArgs e)
        {
            // Shows addresses for the stock selected on the search tab. secilenStokKodu is empty
            // once btnDevam_Click has used it.
            btnDinamikDepodaGosterArama.Visible = false;
            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            txtDinamikDepoAdresKodu.Text = "";
            txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            tabControl1.SelectedIndex = 4;
            btnDinamikDepodaGosterArama.Visible = true;
        }

        private void lvListeAdres_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The address is reset on each selection change. The first selected row supplies
            // batch, lot and address, and the entry stock code is set to the address tab's code.
            this.secilenAdesKodu = "";
            btnSecVeDevamEtAdres.Visible = false;

            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected)
                {
                    txtStokKodu.Text = txtDinamikDepoStokKodu.Text; 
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

        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the target address box posts the line, since it is the last field in
            // dynamic-depot mode.
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Hedef Depo Sonunda Gidecegi Depo
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void cmbSonundaGidecegiDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The final destination depot is taken from the prefix before ';', and only when a ';'
            // is present.
            string[] ayir = cmbSonundaGidecegiDepo.Text.Split(';');
            if (ayir.Length > 1)
            {
                string numara = ayir[0];
                islemSonundeGidecegiDepoNo = int.Parse(numara);
            }
        }

        /// <summary>
        /// Evrağı Kilitler
        /// </summary>
        /// <param name="sender">event sırasında gönderilen nesne</param>
        /// <param name="e">event argüman</param>
        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {
            // Locking needs the lock or supervisor permission. It sets sth_kilitli on every line
            // matching the slip's six key values, the same filter EvrakKilitKontrolIslemleri
            // reads, and only success is reported.
            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1  || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlDegeri(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlDegeri(txtEvrakSira.Text) + "'"))
                {
                    MessageBox.Show("Evrak Kilitlenmiştir");
                }
            }
            else
                MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
        }

        private void txtAdresKodu_GotFocus(object sender, EventArgs e)
        {
            // Selecting all text lets the next address scan replace the previous one.
            txtAdresKodu.SelectAll();
        }

        /// <summary>
        ///  Dispose
        /// </summary>
        /// <param name="disposing">Bellekte ne varsa ram in terminaliden silinmesi</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, which owns the input panel, before the base form is
            // disposed.
            if (((disposing) && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab indexes are fixed by the order the pages are added: 0 header, 1 entry, 2 list, 3
        /// search, 4 address. The handlers switch tabs by these numbers, and the transit combo is
        /// wired to cmbHedefDepo_SelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalDepolarArasiNakliye));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxEvrakKilitle = new System.Windows.Forms.PictureBox();
            this.cmbSonundaGidecegiDepo = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbKaynakDepo = new System.Windows.Forms.ComboBox();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbNakliyeDepo = new System.Windows.Forms.ComboBox();
            this.dtEvrakTarihi = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFisNoIleri = new System.Windows.Forms.Button();
            this.btnFisNoGeri = new System.Windows.Forms.Button();
            this.btnYeniFis = new System.Windows.Forms.Button();
            this.txtEvrakSira = new WS.intTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtKoliNo = new WS.intTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblPartiliMiktar = new System.Windows.Forms.Label();
            this.lblDepodakiMiktar = new System.Windows.Forms.Label();
            this.txtHedefAdresKodu = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnDinamikDepo = new System.Windows.Forms.Button();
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
            this.columnHeaderGuid = new System.Windows.Forms.ColumnHeader();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnDinamikDepodaGosterArama = new System.Windows.Forms.Button();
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
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnSecVeDevamEtAdres = new System.Windows.Forms.Button();
            this.txtDinamikDepoStokKodu = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBoxKlavye2 = new System.Windows.Forms.PictureBox();
            this.txtDinamikDepoAdresKodu = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lvListeAdres = new System.Windows.Forms.ListView();
            this.columnHeaderPartiKoduAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLotNoAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSKTAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdresKoduAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktarAdres = new System.Windows.Forms.ColumnHeader();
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
            this.panel1.Controls.Add(this.pictureBoxEvrakKilitle);
            this.panel1.Controls.Add(this.cmbSonundaGidecegiDepo);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.cmbKaynakDepo);
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbNakliyeDepo);
            this.panel1.Controls.Add(this.dtEvrakTarihi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFisNoIleri);
            this.panel1.Controls.Add(this.btnFisNoGeri);
            this.panel1.Controls.Add(this.btnYeniFis);
            this.panel1.Controls.Add(this.txtEvrakSira);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 243);
            // 
            // pictureBoxEvrakKilitle
            // 
            this.pictureBoxEvrakKilitle.BackColor = System.Drawing.Color.AliceBlue;
            this.pictureBoxEvrakKilitle.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEvrakKilitle.Image")));
            this.pictureBoxEvrakKilitle.Location = new System.Drawing.Point(5, 208);
            this.pictureBoxEvrakKilitle.Name = "pictureBoxEvrakKilitle";
            this.pictureBoxEvrakKilitle.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxEvrakKilitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxEvrakKilitle.Click += new System.EventHandler(this.pictureBoxEvrakKilitle_Click);
            // 
            // cmbSonundaGidecegiDepo
            // 
            this.cmbSonundaGidecegiDepo.BackColor = System.Drawing.Color.White;
            this.cmbSonundaGidecegiDepo.Location = new System.Drawing.Point(2, 180);
            this.cmbSonundaGidecegiDepo.Name = "cmbSonundaGidecegiDepo";
            this.cmbSonundaGidecegiDepo.Size = new System.Drawing.Size(221, 23);
            this.cmbSonundaGidecegiDepo.TabIndex = 86;
            this.cmbSonundaGidecegiDepo.SelectedIndexChanged += new System.EventHandler(this.cmbSonundaGidecegiDepo_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(4, 163);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(220, 20);
            this.label17.Text = "Hedef Depo";
            // 
            // cmbKaynakDepo
            // 
            this.cmbKaynakDepo.BackColor = System.Drawing.Color.White;
            this.cmbKaynakDepo.Location = new System.Drawing.Point(3, 91);
            this.cmbKaynakDepo.Name = "cmbKaynakDepo";
            this.cmbKaynakDepo.Size = new System.Drawing.Size(219, 23);
            this.cmbKaynakDepo.TabIndex = 78;
            this.cmbKaynakDepo.SelectedIndexChanged += new System.EventHandler(this.cmbKaynakDepo_SelectedIndexChanged);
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
            this.label3.Location = new System.Drawing.Point(3, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 20);
            this.label3.Text = "Kaynak Depo";
            // 
            // cmbNakliyeDepo
            // 
            this.cmbNakliyeDepo.BackColor = System.Drawing.Color.White;
            this.cmbNakliyeDepo.Location = new System.Drawing.Point(2, 137);
            this.cmbNakliyeDepo.Name = "cmbNakliyeDepo";
            this.cmbNakliyeDepo.Size = new System.Drawing.Size(221, 23);
            this.cmbNakliyeDepo.TabIndex = 41;
            this.cmbNakliyeDepo.SelectedIndexChanged += new System.EventHandler(this.cmbHedefDepo_SelectedIndexChanged);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(58, 47);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new System.Drawing.Size(169, 24);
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
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(1, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(220, 20);
            this.label4.Text = "Nakliye Depo";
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
            this.panel2.Controls.Add(this.txtKoliNo);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.lblPartiliMiktar);
            this.panel2.Controls.Add(this.lblDepodakiMiktar);
            this.panel2.Controls.Add(this.txtHedefAdresKodu);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.btnDinamikDepo);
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
            // 
            // txtKoliNo
            // 
            this.txtKoliNo.Location = new System.Drawing.Point(46, 173);
            this.txtKoliNo.Name = "txtKoliNo";
            this.txtKoliNo.Size = new System.Drawing.Size(64, 20);
            this.txtKoliNo.TabIndex = 146;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(111, 196);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 20);
            this.label16.Text = "P.M:";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(2, 196);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 20);
            this.label10.Text = "D.M:";
            // 
            // lblPartiliMiktar
            // 
            this.lblPartiliMiktar.BackColor = System.Drawing.Color.LimeGreen;
            this.lblPartiliMiktar.Location = new System.Drawing.Point(155, 196);
            this.lblPartiliMiktar.Name = "lblPartiliMiktar";
            this.lblPartiliMiktar.Size = new System.Drawing.Size(69, 20);
            this.lblPartiliMiktar.Text = "0";
            this.lblPartiliMiktar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDepodakiMiktar
            // 
            this.lblDepodakiMiktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblDepodakiMiktar.Location = new System.Drawing.Point(46, 196);
            this.lblDepodakiMiktar.Name = "lblDepodakiMiktar";
            this.lblDepodakiMiktar.Size = new System.Drawing.Size(62, 20);
            this.lblDepodakiMiktar.Text = "0";
            this.lblDepodakiMiktar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtHedefAdresKodu
            // 
            this.txtHedefAdresKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtHedefAdresKodu.Location = new System.Drawing.Point(156, 147);
            this.txtHedefAdresKodu.MaxLength = 20;
            this.txtHedefAdresKodu.Name = "txtHedefAdresKodu";
            this.txtHedefAdresKodu.Size = new System.Drawing.Size(68, 23);
            this.txtHedefAdresKodu.TabIndex = 127;
            this.txtHedefAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHedefAdresKodu_KeyDown);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(115, 149);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 15);
            this.label7.Text = "Hedef";
            // 
            // btnDinamikDepo
            // 
            this.btnDinamikDepo.Location = new System.Drawing.Point(196, 122);
            this.btnDinamikDepo.Name = "btnDinamikDepo";
            this.btnDinamikDepo.Size = new System.Drawing.Size(28, 23);
            this.btnDinamikDepo.TabIndex = 70;
            this.btnDinamikDepo.Text = "DD";
            this.btnDinamikDepo.Click += new System.EventHandler(this.btnDinamikDepo_Click);
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(158, 125);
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
            this.btnEkle.Location = new System.Drawing.Point(156, 172);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(68, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtAdresKodu.Location = new System.Drawing.Point(46, 147);
            this.txtAdresKodu.MaxLength = 20;
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(68, 23);
            this.txtAdresKodu.TabIndex = 31;
            this.txtAdresKodu.GotFocus += new System.EventHandler(this.txtAdresKodu_GotFocus);
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(2, 149);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 15);
            this.label9.Text = "Adres";
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMiktar.Location = new System.Drawing.Point(46, 122);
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
            this.label8.Location = new System.Drawing.Point(3, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.Text = "Miktar";
            // 
            // txtLotNo
            // 
            this.txtLotNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLotNo.Location = new System.Drawing.Point(46, 98);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(178, 23);
            this.txtLotNo.TabIndex = 20;
            this.txtLotNo.Text = "0";
            this.txtLotNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLotNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLotNo_KeyDown);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(3, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 15);
            this.label6.Text = "Lot";
            // 
            // txtPartiKodu
            // 
            this.txtPartiKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPartiKodu.Location = new System.Drawing.Point(46, 74);
            this.txtPartiKodu.MaxLength = 20;
            this.txtPartiKodu.Name = "txtPartiKodu";
            this.txtPartiKodu.Size = new System.Drawing.Size(178, 23);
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
            this.label5.Location = new System.Drawing.Point(3, 78);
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
            this.txtCevrim.Location = new System.Drawing.Point(54, 219);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new System.Drawing.Size(29, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCevrim.Visible = false;
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(2, 224);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Çevrim";
            this.label12.Visible = false;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(1, 174);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 20);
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
            this.pictureSatirSil.Location = new System.Drawing.Point(6, -1);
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
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderGuid);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(2, 26);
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
            // columnHeaderGuid
            // 
            this.columnHeaderGuid.Text = "sth_Guid";
            this.columnHeaderGuid.Width = 60;
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(35, 1);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;
            this.lblSatirSil.ParentChanged += new System.EventHandler(this.lblSatirSil_ParentChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnDinamikDepodaGosterArama);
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
            // btnDinamikDepodaGosterArama
            // 
            this.btnDinamikDepodaGosterArama.Location = new System.Drawing.Point(105, 118);
            this.btnDinamikDepodaGosterArama.Name = "btnDinamikDepodaGosterArama";
            this.btnDinamikDepodaGosterArama.Size = new System.Drawing.Size(119, 20);
            this.btnDinamikDepodaGosterArama.TabIndex = 49;
            this.btnDinamikDepodaGosterArama.Text = "Dinamik Depo";
            this.btnDinamikDepodaGosterArama.Click += new System.EventHandler(this.btnDinamikDepodaGosterArama_Click);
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
            this.btnDevam.Location = new System.Drawing.Point(3, 117);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(96, 20);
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
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.LimeGreen;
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
            // btnSecVeDevamEtAdres
            // 
            this.btnSecVeDevamEtAdres.Location = new System.Drawing.Point(3, 56);
            this.btnSecVeDevamEtAdres.Name = "btnSecVeDevamEtAdres";
            this.btnSecVeDevamEtAdres.Size = new System.Drawing.Size(221, 20);
            this.btnSecVeDevamEtAdres.TabIndex = 67;
            this.btnSecVeDevamEtAdres.Text = "Seç ve Devam Et";
            this.btnSecVeDevamEtAdres.Click += new System.EventHandler(this.btnSecVeDevamEtAdres_Click_1);
            // 
            // txtDinamikDepoStokKodu
            // 
            this.txtDinamikDepoStokKodu.Location = new System.Drawing.Point(67, 6);
            this.txtDinamikDepoStokKodu.Name = "txtDinamikDepoStokKodu";
            this.txtDinamikDepoStokKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoStokKodu.TabIndex = 66;
            this.txtDinamikDepoStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoStokKodu_KeyDown);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(6, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 21);
            this.label15.Text = "S.Kodu:";
            // 
            // pictureBoxKlavye2
            // 
            this.pictureBoxKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKlavye2.Image")));
            this.pictureBoxKlavye2.Location = new System.Drawing.Point(196, 6);
            this.pictureBoxKlavye2.Name = "pictureBoxKlavye2";
            this.pictureBoxKlavye2.Size = new System.Drawing.Size(28, 25);
            this.pictureBoxKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKlavye2.Click += new System.EventHandler(this.pictureBoxKlavye2_Click_1);
            // 
            // txtDinamikDepoAdresKodu
            // 
            this.txtDinamikDepoAdresKodu.Location = new System.Drawing.Point(67, 30);
            this.txtDinamikDepoAdresKodu.Name = "txtDinamikDepoAdresKodu";
            this.txtDinamikDepoAdresKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoAdresKodu.TabIndex = 65;
            this.txtDinamikDepoAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoAdresKodu_KeyDown);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(6, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 21);
            this.label14.Text = "Adres :";
            // 
            // lvListeAdres
            // 
            this.lvListeAdres.Columns.Add(this.columnHeaderPartiKoduAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderLotNoAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderSKTAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderAdresKoduAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderMiktarAdres);
            this.lvListeAdres.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdres.FullRowSelect = true;
            this.lvListeAdres.Location = new System.Drawing.Point(3, 82);
            this.lvListeAdres.Name = "lvListeAdres";
            this.lvListeAdres.Size = new System.Drawing.Size(221, 155);
            this.lvListeAdres.TabIndex = 64;
            this.lvListeAdres.View = System.Windows.Forms.View.Details;
            this.lvListeAdres.SelectedIndexChanged += new System.EventHandler(this.lvListeAdres_SelectedIndexChanged_1);
            // 
            // columnHeaderPartiKoduAdres
            // 
            this.columnHeaderPartiKoduAdres.Text = "Parti Kodu";
            this.columnHeaderPartiKoduAdres.Width = 70;
            // 
            // columnHeaderLotNoAdres
            // 
            this.columnHeaderLotNoAdres.Text = "Lot No";
            this.columnHeaderLotNoAdres.Width = 41;
            // 
            // columnHeaderSKTAdres
            // 
            this.columnHeaderSKTAdres.Text = "SKT";
            this.columnHeaderSKTAdres.Width = 69;
            // 
            // columnHeaderAdresKoduAdres
            // 
            this.columnHeaderAdresKoduAdres.Text = "Adres";
            this.columnHeaderAdresKoduAdres.Width = 60;
            // 
            // columnHeaderMiktarAdres
            // 
            this.columnHeaderMiktarAdres.Text = "Miktar";
            this.columnHeaderMiktarAdres.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderMiktarAdres.Width = 60;
            // 
            // frmTerminalDepolarArasiNakliye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalDepolarArasiNakliye";
            this.Text = "Depolar Arası Nakliye";
            this.Load += new System.EventHandler(this.frmTerminalDepolarArasiNakliye_Load);
            this.Closed += new System.EventHandler(this.frmTerminalDepolarArasiNakliye_Closed);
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
    }
}
