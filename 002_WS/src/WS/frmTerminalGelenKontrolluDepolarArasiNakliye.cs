/*
 * Runs a six-tab handheld form for depot-to-depot transfer lines tied to one depot order,
 * identified by the static gelenEvrakSeri and gelenEvrakSira. The caller sets the static gelen*
 * fields before the form loads. Load then picks the document series and next number and preselects
 * and locks both depot combos. A scanned barcode or typed stock code goes through
 * StokBilgileriniYukle, which fills the entry fields and sets the shared per-line state
 * (sto_detay_takip, cevrim, the unique-label fields). Ekle validates that state against addresses,
 * stock, the order's remaining quantity and expiry, then posts through StokHarKaydetIrsaliyeVeDAT
 * and AdresYerlesimKaydet. The list, search, control and address tabs pass choices back to the
 * entry tab through the secilen* fields.
 */
using System; 
using System.Drawing; 
using System.Windows.Forms; 
using System.Data; 
using Microsoft.WindowsCE.Forms;
using WS.DinamikDepo;

namespace WS
{
    /// <summary>
    /// Tab indices used throughout the handlers follow the order in InitializeComponent: 0 header
    /// (Fiş), 1 entry (İşlem), 2 document lines (Liste), 3 stock search (Arama), 4 order control
    /// (Kontrol), 5 address lookup (Adres).
    /// </summary>
    public class frmTerminalGelenKontrolluDepolarArasiNakliye : System.Windows.Forms.Form
    {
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
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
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
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbNakliyeDepo;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.ListView lvListeUstBilgiKontrol;
        private System.Windows.Forms.ColumnHeader columnHeader44;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdi;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader4;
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
        /// <summary>
        /// Static inputs written by the opening form before Show. Load and the lock check read
        /// gelenTip, gelenCins, gelenEvrakTip and gelenNormalIade to choose the series, the number
        /// and the lines. gelenEvrakSeri and gelenEvrakSira select the depot order used by the
        /// control tab and the remaining-quantity check.
        /// </summary>
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        /// <summary>
        /// Depot numbers kept as text. DepolariYukle preselects cmbNakliyeDepo with gelenKaynakDepo
        /// and cmbDepo with gelenHedefDepo by matching the "number;" prefix. Ekle parses both with
        /// int.Parse for the address records, so non-numeric text throws there. Being static, they
        /// keep their values across form instances; Closed resets only gelenTip and gelenCins.
        /// </summary>
        public static string gelenKaynakDepo = "0";
        public static string gelenHedefDepo = "0";
        public static string gelenSonundaGidecegiDepo = "";
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        /// <summary>
        /// Detail-tracking type of the current stock line, copied from the stock row's
        /// sto_detay_takip (or forced to 2 for semicolon barcodes). Ekle and the Enter-key handlers
        /// choose which of party, lot or serial input to require from this value.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Working depot number, parsed from the text before ';' in cmbDepo. It is used for stock,
        /// address and party-lot queries and as one of the two depots of the saved movement.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Other depot of the movement, parsed from cmbNakliyeDepo. Ekle refuses to continue while
        /// it equals islemYapilanDepoNo.
        /// </summary>
        public int islemYapilacakHedefDepo = 0;
        /// <summary>
        /// Absolute unit conversion factor of the scanned unit, set by StokBilgileriniYukle.
        /// Example: a factor of -12 is stored as 12, and 0 is replaced by 1 first.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Set true only after a successful stock lookup or a semicolon barcode. Ekle and the
        /// dynamic-depot button refuse to work while it is false.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Static text codes passed unchanged to the unique-label checks, AdresYerlesimKaydet and
        /// the MBTADRESYERLESIM delete. When girisCikisTipi is "C", Ekle adds the unique-label
        /// depot and quantity checks and the expiry check.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        /// <summary>
        /// Created once per form instance in Load and passed with every save, so all lines entered
        /// in one session share the same value.
        /// </summary>
        private string MbtTakipNoAna = "";
        /// <summary>
        /// Unique-label state filled from the UNIQUEETIKET fields of the barcode row and cleared by
        /// EvrakBaslangicDegerleri. etiketAdrestekiMiktar stays text and is parsed only inside
        /// Ekle.
        /// </summary>
        private bool uniqueEtiketMi = false;
        private string uniqueEtiketBarkodu = "";
        private string kutuMiktari = "1";
        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";
        /// <summary>
        /// Values of the row selected in the document-lines list. pictureSatirSil_Click uses them
        /// to delete that line and to reduce the order's delivered quantity.
        /// </summary>
        private string secilenSatirID = "0";
        private string secilenSatirNo = "0";
        private float secilenMiktar = 0;
        public string secilenGuid = "";
        public string secilenSthEkGuid = "";
        public string secilenSubeSiparisGuid = "";
        /// <summary>
        /// Stock chosen on the search, control or address tab. When it is non-empty, switching to
        /// tab 5 reloads that stock's addresses. btnDinamikDepodaGoster2_Click also uses it, and
        /// btnDevam_Click clears it after use.
        /// </summary>
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string secilenAdesKodu = "";

        private System.Windows.Forms.TextBox txtHedefAdresKodu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblPartiliMiktar;
        private System.Windows.Forms.Label lblDepodakiMiktar;
        private System.Windows.Forms.Label label11;
        private intTextBox txtKoliNo;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmTerminalGelenKontrolluDepolarArasiNakliye()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into "". Example: A'B becomes A''B.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Tab switches are refused until a document number exists and a working depot is selected.
        /// Assigning SelectedIndex inside this handler raises it again; with index 0 none of the
        /// per-tab branches run.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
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
            {
                txtBarkod.Focus();
            }
            if (tabControl1.SelectedIndex == 2)
            {
                // Entering the lines tab reloads the document lines for the current series and
                // number.
                EvrakDetayYukle(tip, cins);
            }
            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }
            if (tabControl1.SelectedIndex == 4)
            {
                // Entering the control tab reloads the order lines, which include each line's
                // delivered quantity.
                EvrakDetayYukleSiparis();
            }
            // The address tab reuses the stock-code Enter handler by passing a synthetic Enter
            // key, so the address list is refreshed for the previously chosen stock.
            if (tabControl1.SelectedIndex == 5)
            {
                if (secilenStokKodu != "")
                {
                    txtDinamikDepoStokKodu.Text = secilenStokKodu;
                    txtDinamikDepoStokKodu_KeyDown_1(sender, new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                }
            }
            // The lock and date-age check runs after the tab-specific loading and can send the
            // user back to tab 0.
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
            }
        }
        /// <summary>
        /// Builds a WHERE clause from the static type fields and the escaped series and number. If
        /// EvrakKilitlimi reports the document as locked, the user is warned and returned to tab 0.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetin(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetin(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
                return;
            }

            // Date-age rule: the limit comes from the EVRAKGUNSAYISI parameter, with an empty
            // value read as "0". Only a positive limit is enforced. Example: with a limit of 7 and
            // a difference of 10 from ikiGunFarkiCSharp, 10 > 7 raises the warning. A limit of 0
            // or -1 skips the check. int.Parse throws if the parameter text is not numeric.
            int evrakFarkiGun = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
            int evrakGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
            if (evrakGunSayisi > 0 && evrakFarkiGun > evrakGunSayisi)
            {
                MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisi + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Load order matters: connection test, session GUID, permission-based button state,
        /// address field enabling, service URL, series and number, depot combos, then both lists
        /// and a fresh number.
        /// </summary>
        private void frmTerminalGelenKontrolluDepolarArasiNakliye_Load(object sender, System.EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            // Kept when already set, so one form instance keeps one session value.
            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = System.Guid.NewGuid().ToString();
            }


            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }

            yeniEvrakmi = true;
            // The source address field is enabled only when the dynamic-depot setting is on; Ekle
            // checks addresses under the same condition.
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
            ws.Url = frmTerminalGiris.WebServisUrl;
            tip = gelenTip;
            cins = gelenCins;
            // Uses the islemYapilanDepoNo value present at load time, before any depot is
            // selected. DepolariYukle below recomputes the series once it selects cmbDepo.
            string sonu = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            txtEvrakSeri.Text = sonu;

            // Next number is the last number returned for the series plus one. Example: 41 gives
            // 42.
            int evrakSira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = evrakSira.ToString();
            dtEvrakTarihi.Value = System.DateTime.Today;
            // Selecting items in DepolariYukle raises both combo handlers.
            // cmbDepo_SelectedIndexChanged then resets the series and, through
            // txtEvrakSeri_LostFocus and txtEvrakSira_KeyDown, the number.
            DepolariYukle();
            EvrakDetayYukle(tip, cins);
            EvrakDetayYukleSiparis();
            // Called last so the number shown is the next free one for the final series, and the
            // header fields are unlocked.
            btnYeniFis_Click(sender, e);
        }
        /// <summary>
        /// Re-enables date, series and number only. The depot combos stay disabled as DepolariYukle
        /// left them.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }
        /// <summary>
        /// Selects each combo by the "number;" prefix and disables the header. The ';' keeps depot
        /// 1 from matching an entry such as "12;...". If nothing matches, the previous selection
        /// stays.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, string hedefDepo, System.DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().StartsWith(hedefDepo.ToString() + ";"))
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }
            dtEvrakTarihi.Value = sayimTarihi;

            cmbDepo.Enabled = false;
            cmbNakliyeDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;

            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }
        /// <summary>
        /// Loads the lines of the document given by the current series and number. The working
        /// depot is parsed from cmbDepo; any parse failure, such as empty combo text, falls back to
        /// depot 1.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            string depoNo = cmbDepo.Text;
            string[] depo1 = depoNo.Split(';');
            string depo = "1";
            try
            {
                depo = depo1[0];
                islemYapilanDepoNo = int.Parse(depo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            DataTable dt = ds.Tables[0];
            lvListeUstBilgiEvrak.Items.Clear();
            string girisDepo = "";
            string cikisDepo = "";
            System.DateTime evrakTarihi = System.DateTime.Today;
            if (dt == null) return;
            // Each row locks the header again with that row's exit and entry depots and date, so a
            // loaded document leaves the header showing the last row's values.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow satir1 = dt.Rows[i];
                if (satir1.RowState != DataRowState.Deleted)
                {
                    System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem(satir1["sth_RECno"].ToString());
                    item1.SubItems.Add(satir1["sth_stok_kod"].ToString());
                    item1.SubItems.Add(satir1["sto_isim"].ToString());
                    girisDepo = satir1["sth_giris_depo_no"].ToString();
                    cikisDepo = satir1["sth_cikis_depo_no"].ToString();
                    evrakTarihi = System.DateTime.Parse(satir1["sth_tarih"].ToString());
                    EvrakUstBilgiKilitle(cikisDepo, girisDepo, evrakTarihi, tip, cins);
                    // Quantities in a non-base unit are shown in that unit. The factor
                    // sto_birimN_katsayi is read, made positive and divided into sth_miktar.
                    // Example: 24 with pointer 2 and factor -12 gives 24 / 12 = 2.
                    if (satir1["sth_birim_pntr"].ToString() != "1")
                    {
                        string deger1 = "sto_birim" + satir1["sth_birim_pntr"].ToString() + "_katsayi";
                        double katSayi1 = double.Parse(ws.stokKolonOku(satir1["sth_stok_kod"].ToString(), deger1));
                        if (katSayi1 < 0) katSayi1 = -1 * katSayi1;
                        double miktar = double.Parse(satir1["sth_miktar"].ToString()) / katSayi1;
                        item1.SubItems.Add(miktar.ToString());
                    }
                    else
                    {
                        item1.SubItems.Add(satir1["sth_miktar"].ToString());
                    }
                    item1.SubItems.Add(satir1["sth_parti_kodu"].ToString());
                    item1.SubItems.Add(satir1["sth_lot_no"].ToString());
                    // Sub-item order is a contract: lvListeUstBilgi_SelectedIndexChanged reads the
                    // quantity at 3, line number at 6, sth_Guid at 7, sthek_Guid at 8 and
                    // sth_subesip_uid at 9.
                    item1.SubItems.Add(satir1["sth_satirno"].ToString());
                    item1.SubItems.Add(satir1["sth_Guid"].ToString());
                    item1.SubItems.Add(satir1["sthek_Guid"].ToString());
                    item1.SubItems.Add(satir1["sth_subesip_uid"].ToString());
                    lvListeUstBilgiEvrak.Items.Add(item1);
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Loads the depot order given by the static gelenEvrakSeri and gelenEvrakSira into the
        /// control list. Quantities are shown as stored, with no unit conversion.
        /// lvListeUstBilgiKontrol_SelectedIndexChanged reads the stock code from sub-item 1.
        /// </summary>
        private void EvrakDetayYukleSiparis()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = ws.DepolarArasiSiparisGetir(gelenEvrakSeri, gelenEvrakSira);


            DataTable dt = ds.Tables[0];
            lvListeUstBilgiKontrol.Items.Clear();
            string girisDepo = "";
            string cikisDepo = "";
            System.DateTime evrakTarihi = System.DateTime.Today;
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow satir1 = dt.Rows[i];
                if (satir1.RowState != DataRowState.Deleted)
                {
                    System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem(satir1["ssip_RECno"].ToString());
                    item1.SubItems.Add(satir1["ssip_stok_kod"].ToString());
                    item1.SubItems.Add(satir1["sto_isim"].ToString());
                    girisDepo = satir1["ssip_girdepo"].ToString();
                    cikisDepo = satir1["ssip_cikdepo"].ToString();

                    item1.SubItems.Add(satir1["ssip_miktar"].ToString());
                    item1.SubItems.Add(satir1["ssip_satirno"].ToString());
                    item1.SubItems.Add(satir1["ssip_teslim_miktar"].ToString());
                    lvListeUstBilgiKontrol.Items.Add(item1);
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Fills both combos from Terminal_Depolar.depolistesi, then preselects cmbDepo from
        /// gelenHedefDepo and cmbNakliyeDepo from gelenKaynakDepo. Each selection raises that
        /// combo's change handler, which sets islemYapilanDepoNo or islemYapilacakHedefDepo.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
                cmbNakliyeDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(gelenHedefDepo + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    cmbDepo.Enabled = false;
                    break;
                }
            }
            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().StartsWith(gelenKaynakDepo + ";"))
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    cmbNakliyeDepo.Enabled = false;
                    break;
                }
            }
            // Both combos end disabled whether or not a match was found, so the depots come only
            // from the caller's static values.
            cmbNakliyeDepo.Enabled = false;
            cmbDepo.Enabled = false;
        }
        /// <summary>
        /// Alternative loader that reads the "DEPOLAR" table from DepoListesi into cmbDepo as
        /// "dep_no;dep_adi". It prefers the user's default depot and otherwise selects the first
        /// item.
        /// </summary>
        private void DepolariYukle_()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = ws.DepoListesi();
            DataTable dt = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow satir1 = dt.Rows[i];
                if (satir1.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(satir1["dep_no"].ToString() + ";" + satir1["dep_adi"].ToString());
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
            {
                cmbDepo.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Toggles the on-screen input panel. InitializeComponent wires both pictureKlavye and
        /// pictureKlavye2 to this handler.
        /// </summary>
        private void pictureKlavye_Click(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled) inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        private void pictureKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps to the previous number and reloads its lines. A result below 0 becomes 1; example:
        /// "0" becomes -1, then 1. int.Parse throws if the field holds non-digits.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int evrakSira = 0;
            evrakSira = int.Parse(txtEvrakSira.Text);
            evrakSira--;
            if (evrakSira < 0) evrakSira = 1;
            txtEvrakSira.Text = evrakSira.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }
        /// <summary>
        /// Asks SonStokHarEvrakNo for the last number of the current series and adds one. It does
        /// not clear the lines list.
        /// </summary>
        private void btnYeniFis_Click(object sender, System.EventArgs e)
        {
            int evrakSira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = evrakSira.ToString();
            EvrakUstBilgiKilitAc();
        }
        /// <summary>
        /// Steps forward with no upper bound and reloads, so an unused number simply shows an empty
        /// list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int evrakSira = 0;
            evrakSira = int.Parse(txtEvrakSira.Text);
            evrakSira++;
            txtEvrakSira.Text = evrakSira.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// An empty number keeps focus in the field; otherwise the lines of the typed number are
        /// loaded.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Enter with text looks the value up as a barcode; Enter on an empty field keeps focus
        /// there.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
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
        private void txtStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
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
        /// Central lookup for the entry tab. It sets stokBulundumu, sto_detay_takip, cevrim and the
        /// unique-label state that Ekle later checks, and decides which fields are editable. For
        /// serial-tracked items it calls Ekle itself.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            string okunanBarkod = StokKoduYadaBarkodu;
            bool birlesikBarkoduVarmi = false;
            double YuzdeZiyadeMiktar = 0;
            // Semicolon barcodes skip the server lookup. Four parts are read as
            // stock;party;lot;quantity and five parts as stock;party;lot;serial;quantity. Example:
            // "A100;p1;3;12" sets stock A100, party P1 (upper-cased), lot 3 and quantity 12, sets
            // the type to 2 and the factor to 1, and focuses the add button.
            if (okunanBarkod.Contains(";"))
            {
                if (okunanBarkod.Split(';').Length == 4)
                {
                    string[] barkod = okunanBarkod.Split(';');
                    string stokKodu = barkod[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = barkod[1].ToUpper();
                    string lotNo = barkod[2];
                    string miktar = barkod[3];
                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = lotNo;
                    txtMiktar.Text = miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }
                if (okunanBarkod.Split(';').Length == 5)
                {
                    string[] barkod = okunanBarkod.Split(';');
                    string stokKodu = barkod[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = barkod[1].ToUpper();
                    string lotNo = barkod[2];
                    string seriNumarasi = barkod[3];
                    string miktar = barkod[4];
                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = lotNo;
                    txtMiktar.Text = miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }

                // Other semicolon texts read the detail type of the code already in txtStokKodu,
                // not of the scanned text. Types "0" and "3" clear and lock the party and lot
                // fields before the normal lookup below.
                string detayTakip = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + SqlMetin(txtStokKodu.Text) + "'");
                if (detayTakip == "0" || detayTakip == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }
            if (Tipi != "")
            {
                stokBulundumu = false;
                bool teraziBarkodu = false;
                double teraziMiktari = 0;
                string teraziStokKodu = "";
                // A 13-character scale label is split by position: characters 0–6 are the lookup
                // code and 7–11 are divided by 1000 for the quantity. Example: 2001234012505 gives
                // code 2001234 and 01250 / 1000 = 1.25. The "###.###" format turns a weight of 0
                // into an empty string.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu))
                {
                    if (frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziBarkodu = true;
                            teraziStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                            teraziMiktari = Double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                            txtMiktar.Text = string.Format("{0:###.###}", teraziMiktari);
                            // After a scale decode the lookup always runs as a barcode search on
                            // the 7-character code.
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = teraziStokKodu;
                        }
                    }
                }
                System.Data.DataSet ds = new System.Data.DataSet();
                if (Tipi == "BARKOD")
                {
                    // The barcode search receives islemYapilacakHedefDepo; the stock-code search
                    // takes only the code.
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilacakHedefDepo);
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
                    DataRow satir1 = dt.Rows[0];

                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                    }

                    if (satir1.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        #region UniqueEtiket
                        // A unique label supplies its own box quantity, pallet number, depot and
                        // address. Focus moves to the address field because the label already
                        // fixes stock and quantity.
                        if (satir1["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = satir1["ETIKETBARKODU"].ToString();
                            kutuMiktari = satir1["KUTUMIKTARI"].ToString();
                            etiketDepoNo = satir1["DEPONO"].ToString();
                            etiketAdresKodu = satir1["ADRESKODU"].ToString();
                            etiketAdrestekiMiktar = satir1["ADRESTEKIMIKTAR"].ToString();
                            txtKoliNo.Text = satir1["PALETNO"].ToString();
                            txtMiktar.Text = kutuMiktari;
                            txtAdresKodu.Focus();
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            uniqueEtiketBarkodu = "";
                            kutuMiktari = "1";
                            etiketDepoNo = "0";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";
                            txtKoliNo.Text = "1";
                            txtMiktar.Enabled = true;
                            uniqueEtiketMi = false;
                        }
                        if (uniqueEtiketMi)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            // UniqueEtiketDepodaHangiAdreslerde returns "-1" in its first element
                            // when it reports no address; any other value is shown to the user as
                            // the label's address. Quantity stays editable in both cases.
                            string[] uniqueAdresTebligiVarmi = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());
                            if (uniqueAdresTebligiVarmi[0] != "-1")
                            {
                                MessageBox.Show("Ürün " + uniqueAdresTebligiVarmi[0] + " Farklı Adreste Bulunmaktadir.");
                                txtMiktar.Enabled = true;
                            }
                            else txtMiktar.Enabled = true;
                        }
                        else
                        {
                            txtStokKodu.Enabled = true;
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtMiktar.Enabled = true;
                        }
                        if (uniqueEtiketMi)
                        {
                            // A unique label already read into this document, checked here with no
                            // address, is rejected and the line is reset.
                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), ""))
                            {
                                MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                EvrakBaslangicDegerleri();
                                txtBarkod.Focus();
                                return;
                            }
                        }
                        #endregion
                        txtStokKodu.Text = satir1["sto_kod"].ToString();
                        txtStokAdi.Text = satir1["sto_uretici_kodu"].ToString() + " " + satir1["sto_isim"].ToString();
                        // Conversion factor by barcode unit pointer: 1, or any value not listed,
                        // uses birim1; 2, 3 and 4 multiply birim1 by birimN. Example: birim1 1 and
                        // birim2 12 gives 12.
                        if (satir1["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi.Text = satir1["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(satir1["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else
                        {
                            if (satir1["bar_birimpntr"].ToString() == "2")
                            {
                                lblBirimAdi.Text = satir1["sto_birim2_ad"].ToString();
                                txtCevrim.Text = (float.Parse(satir1["sto_birim1_katsayi"].ToString()) * float.Parse(satir1["sto_birim2_katsayi"].ToString())).ToString();
                            }
                            else
                            {
                                if (satir1["bar_birimpntr"].ToString() == "3")
                                {
                                    lblBirimAdi.Text = satir1["sto_birim3_ad"].ToString();
                                    txtCevrim.Text = (float.Parse(satir1["sto_birim1_katsayi"].ToString()) * float.Parse(satir1["sto_birim3_katsayi"].ToString())).ToString();
                                }
                                else
                                {
                                    if (satir1["bar_birimpntr"].ToString() == "4")
                                    {
                                        lblBirimAdi.Text = satir1["sto_birim4_ad"].ToString();
                                        txtCevrim.Text = (float.Parse(satir1["sto_birim1_katsayi"].ToString()) * float.Parse(satir1["sto_birim4_katsayi"].ToString())).ToString();
                                    }
                                    else
                                    {
                                        lblBirimAdi.Text = satir1["sto_birim1_ad"].ToString();
                                        txtCevrim.Text = float.Parse(satir1["sto_birim1_katsayi"].ToString()).ToString();
                                    }
                                }
                            }
                        }
                        // A factor of "0" becomes "1". The sign is then dropped, so cevrim is
                        // always positive.
                        if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                        cevrim = (float.Parse(txtCevrim.Text) < 0 ? (float.Parse(txtCevrim.Text) * -1) : float.Parse(txtCevrim.Text));
                        // int.Parse throws if the stock row's sto_detay_takip is not numeric.
                        sto_detay_takip = int.Parse(satir1["sto_detay_takip"].ToString());
                        // Type "0" has no party or lot: the depot's current stock is shown in a
                        // message, party and lot are locked and quantity gets focus.
                        if (satir1["sto_detay_takip"].ToString() == "0")
                        {
                            double depodakiStok = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, System.DateTime.Today);
                            MessageBox.Show("Bu Ürün deponuzda : " + depodakiStok + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else
                            if (satir1["sto_detay_takip"].ToString() == "1")
                            {
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = false;
                                if (birlesikBarkoduVarmi)
                                {
                                    txtMiktar.Text = YuzdeZiyadeMiktar.ToString();
                                }
                                if (Tipi == "BARKOD")
                                {
                                    if (satir1["bar_partikodu"].ToString() != "")
                                    {
                                        txtPartiKodu.Text = satir1["bar_partikodu"].ToString();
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
                            else
                                if (satir1["sto_detay_takip"].ToString() == "2")
                                {
                                    txtPartiKodu.Enabled = true;
                                    txtLotNo.Enabled = true;
                                    if (birlesikBarkoduVarmi)
                                    {
                                        txtMiktar.Text = YuzdeZiyadeMiktar.ToString();
                                    }
                                    if (Tipi == "BARKOD")
                                    {
                                        if (satir1["bar_partikodu"].ToString() != "")
                                        {
                                            txtPartiKodu.Text = satir1["bar_partikodu"].ToString();
                                            txtLotNo.Text = satir1["bar_lotno"].ToString();
                                            txtMiktar.SelectAll();
                                            txtMiktar.Focus();
                                        }
                                    }
                                    else
                                    {
                                        txtPartiKodu.SelectAll();
                                        txtPartiKodu.Focus();
                                    }
                                    double depodakiStok = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, System.DateTime.Today);
                                    lblDepodakiMiktar.Text = depodakiStok.ToString();
                                    double partidakiStok = 0;
                                    if (txtPartiKodu.Text != "")
                                    {
                                        partidakiStok = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, System.DateTime.Today.AddDays(1), txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                                    }
                                    lblPartiliMiktar.Text = partidakiStok.ToString();
                                }
                                else
                                    if (satir1["sto_detay_takip"].ToString() == "3")
                                    {
                                        txtPartiKodu.Text = "";
                                        txtLotNo.Text = "";
                                        txtPartiKodu.Enabled = false;
                                        txtLotNo.Enabled = false;
                                        if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                                        {
                                            Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                            Terminal_SeriListesi seri = new Terminal_SeriListesi();
                                            seri.seriNumarasi = txtBarkod.Text;
                                            seri.adresKodu = txtAdresKodu.Text;
                                            Terminal_SeriListesi.okutulanSeriler.Add(seri);
                                            Terminal_SeriListesi.okutulanMiktar = 1;
                                            Ekle();
                                        }
                                        else
                                        {
                                            frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                            frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                            frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                            frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999.0;
                                            frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                            frmTerminalSeriTopluGirisi frs = new frmTerminalSeriTopluGirisi();
                                            frs.ShowDialog();
                                            txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                            Ekle();
                                        }
                                    }
                                    else
                                    {
                                        // Any other detail type only shows a not-supported
                                        // message; the fields filled above stay as they are.
                                        MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                                    }
                    }
                }
                else
                {
                    // Not found: per-line state is reset and the field used for the lookup turns
                    // red and keeps focus for a rescan.
                    stokBulundumu = false;
                    EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.Red;
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                    }
                    else
                    {
                        txtStokKodu.BackColor = System.Drawing.Color.Red;
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Resets only per-line state and entry fields; header values and Terminal_SeriListesi are
        /// left as they are. When varsayilanAdresDepoNoOlsun is set, both address fields default to
        /// their depot number as text.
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
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtKoliNo.Text = "1";
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
                txtHedefAdresKodu.Text = islemYapilacakHedefDepo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
        }

        private void txtCevrim_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the quantity field adds the line, like the add button.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }

        }

        /// <summary>
        /// Validates and posts one line. Each failed check colors or focuses the offending field
        /// and returns before anything is sent. The checks run in order: connection, different
        /// depots, series and number, found stock, addresses, combo, quantity, detail type, unique
        /// label, stock levels, order balance and expiry.
        /// </summary>
        private void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            if (islemYapilanDepoNo == islemYapilacakHedefDepo)
            {
                tabControl1.SelectedIndex = 0;
                cmbNakliyeDepo.Focus();
                return;
            }
            if (txtEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = System.Drawing.Color.Red;
                txtEvrakSeri.Focus();
                return;
            }
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = System.Drawing.Color.Red;
                txtEvrakSira.Focus();
                return;
            }
            if (stokBulundumu == false)
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
                return;
            }
            if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = System.Drawing.Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
            }

            // Addresses are checked only with dynamic depots and not for serial items, which carry
            // per-serial addresses. The source address must exist in the working depot and the
            // target address in the other depot.
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                {
                    if (txtAdresKodu.Text == "")
                    {
                        txtAdresKodu.BackColor = System.Drawing.Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                    if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                    {
                        txtAdresKodu.BackColor = System.Drawing.Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                    txtAdresKodu.BackColor = System.Drawing.Color.LightGreen;
                    if (txtHedefAdresKodu.Text == "")
                    {
                        txtHedefAdresKodu.BackColor = System.Drawing.Color.Red;
                        txtHedefAdresKodu.Focus();
                        return;
                    }
                    if (!ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilacakHedefDepo.ToString()))
                    {
                        txtHedefAdresKodu.BackColor = System.Drawing.Color.Red;
                        txtHedefAdresKodu.Focus();
                        return;
                    }
                    txtHedefAdresKodu.BackColor = System.Drawing.Color.LightGreen;
                }
            }
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }
            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            // Quantity must satisfy 0 < quantity ≤ 99999999. Example: 0 and 100000000 are both
            // rejected; double.Parse throws on non-numeric text.
            if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            if (double.Parse(txtMiktar.Text) > 99999999.0)
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            txtMiktar.BackColor = System.Drawing.Color.LightGreen;

            // Party-only items need a party code. Party-lot items need party and lot, and
            // StokPartiLotKartiVarmi must confirm the stock/party/lot combination.
            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = System.Drawing.Color.Red;
                    txtPartiKodu.Focus();
                    return;
                }
                txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
            }
            else

                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    if (txtPartiKodu.Text == "")
                    {
                        txtPartiKodu.BackColor = System.Drawing.Color.Red;
                        txtPartiKodu.Focus();
                        return;
                    }
                    if (txtLotNo.Text == "")
                    {
                        txtLotNo.BackColor = System.Drawing.Color.Red;
                        txtLotNo.Focus();
                        return;
                    }
                    if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                    {
                        txtPartiKodu.BackColor = System.Drawing.Color.Red;
                        txtPartiKodu.SelectAll();
                        txtPartiKodu.Focus();
                        return;
                    }
                    txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
                    txtLotNo.BackColor = System.Drawing.Color.LightGreen;
                }

                else
                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                    {
                        while (true)
                        {
                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0 || Terminal_SeriListesi.okutulanMiktar == 0)
                            {
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi frs = new frmTerminalSeriTopluGirisi();
                                frs.ShowDialog();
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
            // A unique label may not appear twice in the document at this address.
            // UretimKaydiVarmi must not return 0; the message uses the party code as the work
            // order number.
            if (uniqueEtiketMi)
            {
                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text))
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
            #region kayıt için bilgiler işleniyor.

            string stokKodu = "";
            string partiKodu = "";
            string bl = "";
            string barkod = "";
            string adresKodu = "";
            int lotNo = 0;
            int sira = 0;
            double miktar = 0;
            stokKodu = txtStokKodu.Text;
            partiKodu = txtPartiKodu.Text;
            bl = "";
            barkod = txtBarkod.Text;
            adresKodu = txtAdresKodu.Text;
            miktar = double.Parse(txtMiktar.Text);
            if (txtLotNo.Text != "")
            {
                lotNo = int.Parse(txtLotNo.Text);
            }
            // For outgoing unique labels under dynamic depots, the label must sit in the working
            // depot and the quantity may not exceed the quantity at its address. Replacing "."
            // with "," makes a dotted value like 12.5 parse where the current culture uses a
            // comma.
            if (uniqueEtiketMi && girisCikisTipi == "C" && frmTerminalGiris.dinamikDepoAktif)
            {
                if (islemYapilanDepoNo.ToString() != etiketDepoNo)
                {
                    MessageBox.Show("Okutulan Etiket Seçili Depoda Bulunmamaktadır.\nEtiketin bulundugu Depo:" + etiketDepoNo + " Adres:" + etiketAdresKodu);
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
                double adrestekiMiktar = double.Parse(etiketAdrestekiMiktar.Replace(".", ","));
                if (miktar > adrestekiMiktar)
                {
                    MessageBox.Show("Kaynak Adreste: " + adrestekiMiktar + " kadar bulunmaktadır.");
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
            }
            // Negative-stock guard, applied only when the NEGATIFIZINDEPO parameter for the
            // working depot is empty. Example: 10 requested with 8 in the depot is refused.
            if (frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                double depodakiStok = 0;
                double adrestekiStok = 0;
                // Type 0 is checked against depot and address stock, party types against party-lot
                // and address stock, and other types against depot stock only. All checks use the
                // document date.
                if (sto_detay_takip == 0)
                {
                    depodakiStok = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (miktar > depodakiStok)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                    adrestekiStok = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                    if (miktar > adrestekiStok)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
                else
                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                    {
                        double partidakiStok = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                        if (miktar > partidakiStok)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                        adrestekiStok = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (miktar > adrestekiStok)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else
                    {
                        depodakiStok = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (miktar > depodakiStok)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
            }
            #endregion
            // The first element of the returned array is the order's remaining quantity for this
            // stock: below 0 means the stock is not on the order, and 0 means fully shipped. The
            // second element is passed as irsaliyaNo. Example: remaining 5 and entered 7 is
            // refused with focus on quantity.
            string[] siparisKalanMiktarDurumu = ws.DepolarArasiSiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, stokKodu);
            if (double.Parse(siparisKalanMiktarDurumu[0].Replace(".", ",")) < 0)
            {
                MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                EvrakBaslangicDegerleri();
                return;
            }
            else
            {
                if (double.Parse(siparisKalanMiktarDurumu[0].Replace(".", ",")) == 0)
                {
                    MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                    EvrakBaslangicDegerleri();
                    return;
                }
                if (miktar > double.Parse(siparisKalanMiktarDurumu[0].Replace(".", ",")))
                {
                    MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nKalan Miktar:" + siparisKalanMiktarDurumu[0] + "");
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
            }

            bool skt = false;

            // Expiry checking is on only when the SKTDEPO parameter is "EVET". The stock's day
            // count is written into the static frmTerminalGiris.sktUyariGunSayisi, where other
            // forms can also read it.
            if (ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
            {
                skt = true;
                frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(stokKodu).ToString());
            }
            else
            {
                frmTerminalGiris.sktUyariGunSayisi = 0;
            }
            bool sktgecerlimi = false;
            // Only outgoing ("C") lines are checked; a true result from SKTGunSayisi blocks the
            // save.
            if (frmTerminalGiris.sktUyariGunSayisi != 0)
            {
                if (girisCikisTipi == "C")
                {
                    sktgecerlimi = ws.SKTGunSayisi(stokKodu, partiKodu, lotNo, frmTerminalGiris.sktUyariGunSayisi);
                }
            }
            if (sktgecerlimi)
            {
                MessageBox.Show("DİKKAT!!!. Sevk etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
                return;
            }
            // The document number is series followed by number, e.g. "AB" and "42" give "AB42".
            // StokHarEvrakSatirNo supplies the line number for this document.
            sira = int.Parse(txtEvrakSira.Text);
            string belgeNo = txtEvrakSeri.Text + txtEvrakSira.Text;
            int RECid = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, sira, tip, cins, gelenEvrakTip, gelenNormalIade);
            string aciklama = "";
            string belgeTarihi = "";
            // The line amount is quantity × the sales price from StokSatisFiyati; example: 3 × 2.5
            // = 7.5. Discounts and foreign-currency amounts are sent as 0 and the currency as
            // "TL".
            double fiyat = ws.StokSatisFiyati(stokKodu, islemYapilanDepoNo.ToString(), 1);
            double tutar = miktar * fiyat;
            double dvTutari = 0;
            double iskontoTutari = 0;
            double karZarar = 0;
            double maliyet = 0;
            double malFazlasiMiktari = 0;
            double toplamMaliyet = 0;
            double toplamSatisTutari = 0;
            string stokHarKodu2 = "";
            string stokHarKodu3 = "";
            string dovizCinsi = "TL";
            string kurutarihi = "";
            string kurubedeli = "0";
            string irsaliyaNo = siparisKalanMiktarDurumu[1].ToString();
            // One new GUID links the movement to its address records; serial items later get a
            // fresh one per serial.
            string hareketGuid = System.Guid.NewGuid().ToString();

            // A second element of "-1" in the result is treated as a failed save. Otherwise
            // elements [1] and [0] are passed to every address record and [0] to each serial
            // transfer.
            string[] sonuclar = ws.StokHarKaydetIrsaliyeVeDAT(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, sira, dtEvrakTarihi.Value, belgeNo, RECid, dtEvrakTarihi.Value, aciklama, belgeTarihi, stokKodu, fiyat, miktar, 1, tutar, dvTutari, iskontoTutari, 0, 0, 0, 0, 0, 0, stokHarKodu2, stokHarKodu3, islemYapilacakHedefDepo, islemYapilanDepoNo, dovizCinsi, 0, kurutarihi, 0, kurubedeli, irsaliyaNo, partiKodu, lotNo, gelenDisTicaretTuru, bl, MbtTakipNoAna, hareketGuid, tip, cins, gelenEvrakTip, gelenNormalIade, 16);
            string adresKoduDepolar = txtHedefAdresKodu.Text;

            // When address placement is enabled, the first record pairs gelenKaynakDepo and the
            // target address with "G". Only if that succeeds does the second record pair
            // gelenHedefDepo and the source address with "C". When placement is disabled, only a
            // failed save is reported.
            if (frmTerminalGiris.adresYerlesimKaydet)
            {
                if (sonuclar[1] != "-1")
                {
                    string terminalNo = "";
                    string terminaldenYollayanUserName = "";
                    terminalNo = frmTerminalGiris.terminalNo;
                    terminaldenYollayanUserName = frmTerminalGiris.kullaniciAdi;
                    if (ws.AdresYerlesimKaydet(terminalNo, terminaldenYollayanUserName, txtEvrakSeri.Text, sira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, int.Parse(gelenKaynakDepo), stokKodu, partiKodu, lotNo, bl, miktar, sonuclar[1], sonuclar[0], adresKoduDepolar, barkod, MbtTakipNoAna, hareketGuid, evrakTipi, "G", normalIade, 1, 0, uniqueEtiketBarkodu))
                    {
                        if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                        {
                            if (!ws.AdresYerlesimKaydet(terminalNo, terminaldenYollayanUserName, txtEvrakSeri.Text, sira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, int.Parse(gelenHedefDepo), stokKodu, partiKodu, lotNo, bl, miktar, sonuclar[1], sonuclar[0], adresKodu, barkod, MbtTakipNoAna, hareketGuid, evrakTipi, "C", normalIade, 1, 0, uniqueEtiketBarkodu))
                            {
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            // After the aggregate "G" record above, serial items get one
                            // "SeriHareketAktarKaydet" call and one "G" and one "C" record per
                            // serial, each with quantity 1. The "C" record uses the serial's own
                            // address.
                            if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                            {
                                if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                {
                                    return;
                                }
                                for (int i1 = 0; i1 < Terminal_SeriListesi.okutulanSeriler.Count; i1++)
                                {
                                    string seriNumarasi1 = Terminal_SeriListesi.okutulanSeriler[i1].seriNumarasi;
                                    // Her seri satırı için yeni hareket kimliği
                                    hareketGuid = System.Guid.NewGuid().ToString().ToUpper();

                                    if (!ws.SeriHareketAktarKaydet(stokKodu, seriNumarasi1, sonuclar[0].ToString(), "0"))
                                    {
                                        MessageBox.Show(seriNumarasi1 + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }

                                    if (!ws.AdresYerlesimKaydet(terminalNo, terminaldenYollayanUserName, txtEvrakSeri.Text, sira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, int.Parse(gelenKaynakDepo), stokKodu, partiKodu, lotNo, seriNumarasi1, 1, sonuclar[1], sonuclar[0], adresKoduDepolar, barkod, MbtTakipNoAna, hareketGuid, evrakTipi, "G", normalIade, 1, 0, uniqueEtiketBarkodu))
                                    {
                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }
                                    if (!ws.AdresYerlesimKaydet(terminalNo, terminaldenYollayanUserName, txtEvrakSeri.Text, sira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, int.Parse(gelenHedefDepo), stokKodu, partiKodu, lotNo, seriNumarasi1, 1, sonuclar[1], sonuclar[0], Terminal_SeriListesi.okutulanSeriler[i1].adresKodu, barkod, MbtTakipNoAna, hareketGuid, evrakTipi, "C", normalIade, 1, 0, uniqueEtiketBarkodu))
                                    {
                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                // Clears the shared serial list and its stock code and count, so
                                // the next serial item starts by opening the dialog again.
                                for (int i1 = 0; i1 < Terminal_SeriListesi.okutulanSeriler.Count; i1++)
                                {
                                    Terminal_SeriListesi.stokKodu = "";
                                    Terminal_SeriListesi.okutulanMiktar = 0;
                                    Terminal_SeriListesi.okutulanSeriler.RemoveAt(i1);
                                }
                                Terminal_SeriListesi.okutulanSeriler.Clear();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            else if (sonuclar[1] == "-1")
            {
                MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            // Runs after every path that reaches this point, including the failure messages: the
            // line resets and the header relocks with the current depots and date.
            EvrakBaslangicDegerleri();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), islemYapilacakHedefDepo.ToString(), dtEvrakTarihi.Value, tip, cins);
            txtBarkod.Focus();
        }

        private void btnEkle_Click(object sender, System.EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Re-derives the working depot from the "number;name" text and fetches its series.
        /// txtEvrakSeri_LostFocus then resets the number. int.Parse throws if the text has no
        /// numeric prefix.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string depoNo = cmbDepo.Text;
            string[] depo1 = depoNo.Split(';');
            string depo = depo1[0];
            islemYapilanDepoNo = int.Parse(depo);
            string sonu = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            txtEvrakSeri.Text = sonu;
            txtEvrakSeri_LostFocus(sender, e);
        }

        /// <summary>
        /// Enter moves from the source address to the target address; Enter there calls Ekle.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtHedefAdresKodu.SelectAll();
                txtHedefAdresKodu.Focus();
            }
        }

        /// <summary>
        /// Enter on the party goes to quantity for party-only items and to the lot field for
        /// party-lot items.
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
                else
                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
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
        /// Takes the first selected row's values by sub-item position and shows the delete controls
        /// only when a row is selected. secilenMiktar is the quantity column as displayed.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgiEvrak.Items.Count; i++)
            {
                if (lvListeUstBilgiEvrak.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgiEvrak.Items[i].SubItems[0].Text;
                    secilenSatirNo = lvListeUstBilgiEvrak.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgiEvrak.Items[i].SubItems[7].Text;
                    secilenSthEkGuid = lvListeUstBilgiEvrak.Items[i].SubItems[8].Text;
                    secilenSubeSiparisGuid = lvListeUstBilgiEvrak.Items[i].SubItems[9].Text;
                    secilenMiktar = float.Parse(lvListeUstBilgiEvrak.Items[i].SubItems[3].Text);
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
        /// After confirmation, the movement is deleted by sth_Guid. Only if that succeeds are the
        /// order's delivered quantity reduced, the extra row and device rows deleted, and the
        /// address rows for this document and line removed. Only the address delete decides the
        /// final message.
        /// </summary>
        private void pictureSatirSil_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetin(secilenGuid) + "'"))
                {
                    // The quantity is written with a dot decimal for SQL, e.g. 2,5 becomes 2.5.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE DEPOLAR_ARASI_SIPARISLER SET ssip_teslim_miktar=(ssip_teslim_miktar-" + secilenMiktar.ToString().Replace(",", ".") + ") WHERE ssip_Guid='" + SqlMetin(secilenSubeSiparisGuid) + "'");
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI_EK WHERE sthek_Guid='" + SqlMetin(secilenSthEkGuid) + "'");
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetin(secilenGuid) + "'");
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetin(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + int.Parse(txtEvrakSira.Text).ToString() + " AND EVRAKTIPI='" + SqlMetin(evrakTipi) + "' AND SIRANO=" + int.Parse(secilenSatirNo).ToString() + ""))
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
            // Runs after either answer: the selection is cleared, the list reloaded and the user
            // returned to the entry tab.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenMiktar = 0;
            secilenGuid = "";
            secilenSubeSiparisGuid = "";
            secilenSthEkGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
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
        /// At least one of code or name is required. Results fill three columns: code, name and
        /// detail type, which lvListeStokArama_SelectedIndexChanged reads at sub-item 2.
        /// </summary>
        private void btnArama_Click(object sender, System.EventArgs e)
        {
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.Focus();
                return;
            }
            else
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.LightGreen;
                txtStokAdiArama.BackColor = System.Drawing.Color.LightGreen;
            }

            System.Data.DataSet ds = new System.Data.DataSet();

            ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);

            System.Data.DataTable dt = ds.Tables["STOKARAMA"];
            lvListeStokArama.Items.Clear();
            lvPartiLot.Items.Clear();
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow satir1 = dt.Rows[i];


                if (satir1.RowState != DataRowState.Deleted)
                {
                    System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem(satir1["sto_kod"].ToString());
                    item1.SubItems.Add(satir1["sto_isim"].ToString());
                    item1.SubItems.Add(satir1["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(item1);
                }
            }
            if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
        }

        /// <summary>
        /// For the first selected stock, types "1" and "2" load its party-lot list. Types "0" and
        /// "3" need no party, so the continue button appears at once.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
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
                    else
                        if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                        {
                            btnDevam.Visible = true;
                        }

                    return;
                }
            }

        }
        /// <summary>
        /// Lists the parties and lots of the stock in the working depot, with expiry shown as
        /// day-month-year separated by dashes.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            System.Data.DataTable dt = ds.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow satir1 = dt.Rows[i];


                if (satir1.RowState != DataRowState.Deleted)
                {
                    System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem(satir1["pl_partikodu"].ToString());
                    item1.SubItems.Add(satir1["pl_lotno"].ToString());
                    item1.SubItems.Add(string.Format("{0:dd-MM-yyyy}", satir1["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(item1);
                }
            }
        }
        /// <summary>
        /// The first selected row supplies the party and lot that btnDevam_Click copies into the
        /// entry tab.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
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
        /// The full lookup runs first through a synthetic Enter, so its own clearing of party and
        /// lot comes before the chosen values are written. Type "1" gets lot "0"; type "2" gets the
        /// chosen lot.
        /// </summary>
        private void btnDevam_Click(object sender, System.EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter));
                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else
                    if (secilenDetayTakip == "1")
                    {
                        txtPartiKodu.Text = secilenPartiKodu;
                        txtLotNo.Text = "0";
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else
                        if (secilenDetayTakip == "2")
                        {
                            txtPartiKodu.Text = secilenPartiKodu;
                            txtLotNo.Text = secilenLotNo;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
            }
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        /// <summary>
        /// Enter on a non-empty series moves focus to the number field.
        /// </summary>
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
        /// Enter on the number calls btnYeniFis_Click, which replaces the typed number with the
        /// next free one from SonStokHarEvrakNo.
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
                    btnYeniFis_Click(sender, e);
                    btnYeniFis.Focus();
                }
            }
        }

        /// <summary>
        /// With the custom keyboard setting, the system input panel is hidden and focus moves to
        /// the search button. The keyboard dialog then opens seeded with the field's text. Without
        /// it, the system input panel is shown.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, System.EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve frtk = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                frtk.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled) inputPanel1.Enabled = true;
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, System.EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve frtk = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                frtk.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled) inputPanel1.Enabled = true;
            }
        }

        private void txtCariKodu_GotFocus(object sender, System.EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, System.EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Only these two statics go back to -1; the other gelen* values stay for the next
        /// instance.
        /// </summary>
        private void frmTerminalGelenKontrolluDepolarArasiNakliye_Closed(object sender, System.EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// Fetches a number from SonIrsaliyeEvrakNo, then sends a synthetic Enter to the number
        /// field. That calls btnYeniFis_Click, which sets the number again from SonStokHarEvrakNo.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, System.EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter));
            }
        }

        /// <summary>
        /// Permission is checked again here, not only through the button's Enabled state set in
        /// Load.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, System.EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim fto = new frmTerminalEtiketBasim();
                fto.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void lblSatirSil_ParentChanged(object sender, EventArgs e)
        {

        }

        private void cmbDepoGonderecek_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps islemYapilacakHedefDepo in step with the transport-depot combo, using the number
        /// before ';'.
        /// </summary>
        private void cmbDepoGonderecek_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            string depoNo = cmbNakliyeDepo.Text;
            string[] depo1 = depoNo.Split(';');
            string depo = depo1[0];
            islemYapilacakHedefDepo = int.Parse(depo);
        }

        /// <summary>
        /// Needs a found stock and dynamic depots. It lists the stock's addresses and switches to
        /// the address tab.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (!stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif && stokBulundumu)
            {
                txtDinamikDepoStokKodu.Text = txtStokKodu.Text;
                txtDinamikDepoAdresKodu.Text = "";
                txtDinamikDepoStokKodu_KeyDown_1(sender, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter));
                tabControl1.SelectedIndex = 5;
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
        }

        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Passes the selected stock, party and lot to frmTerminalStokNerede through its statics;
        /// an empty lot becomes 0.
        /// </summary>
        private void btnDinamikDepodaGoster2_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu == "")
            {
                MessageBox.Show("Ürün seçiniz!");
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif && secilenStokKodu != "")
            {
                frmTerminalStokNerede.gelenStokKodu = secilenStokKodu;
                frmTerminalStokNerede.gelenPartiKodu = secilenPartiKodu;
                frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(secilenLotNo, "0"));
                frmTerminalStokNerede.gelenSeriNumarasi = "";
                frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                frmTerminalStokNerede frm = new frmTerminalStokNerede();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The address must exist in the working depot before its contents are listed; otherwise
        /// the text is selected for retyping.
        /// </summary>
        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoAdresKodu.Text == "")
                {
                    txtDinamikDepoAdresKodu.Focus();
                }
                else
                if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString()))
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
        /// Lists every address holding the typed stock, then moves focus to the entry tab's source
        /// address field.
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
        /// Fills lvListeAdres with the contents of one address. lvListeAdres_SelectedIndexChanged
        /// reads party at 0, lot at 1 and address at 3. An empty lot field is set to "0" first.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            if (txtLotNo.Text == "")
                txtLotNo.Text = "0";

            ds = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            System.Data.DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow satir1 = dt.Rows[i];
                if (satir1.RowState != DataRowState.Deleted)
                {
                    System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem(satir1["PARTIKODU"].ToString());
                    item1.SubItems.Add(satir1["LOTNO"].ToString());
                    item1.SubItems.Add(string.Format("{0:dd-MM-yyyy}", satir1["SKT"]));
                    item1.SubItems.Add(satir1["ADRESKODU"].ToString());
                    item1.SubItems.Add(satir1["AdrestekiMiktar"].ToString());
                    lvListeAdres.Items.Add(item1);
                }
            }
        }
        /// <summary>
        /// Same columns as AdrestekiMiktarlariListele, listing every address of one stock in the
        /// working depot.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            if (txtLotNo.Text == "")
                txtLotNo.Text = "0";

            ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
            System.Data.DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow satir1 = dt.Rows[i];
                if (satir1.RowState != DataRowState.Deleted)
                {
                    System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem(satir1["PARTIKODU"].ToString());
                    item1.SubItems.Add(satir1["LOTNO"].ToString());
                    item1.SubItems.Add(string.Format("{0:dd-MM-yyyy}", satir1["SKT"]));
                    item1.SubItems.Add(satir1["ADRESKODU"].ToString());
                    item1.SubItems.Add(satir1["AdrestekiMiktar"].ToString());
                    lvListeAdres.Items.Add(item1);
                }
            }
        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled) inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Takes the stock code from sub-item 1 of the first selected order line, with party
        /// cleared and lot "0".
        /// </summary>
        private void lvListeUstBilgiKontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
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
        /// Hides the button while it fills the address tab and switches to it, then shows the
        /// button again.
        /// </summary>
        private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            txtDinamikDepoAdresKodu.Text = "";
            txtDinamikDepoStokKodu_KeyDown_1(sender, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter));
            tabControl1.SelectedIndex = 5;
            btnDinamikDepodaGosterKontrol.Visible = true;
        }

        /// <summary>
        /// Copies the address tab's stock into the entry field and keeps the chosen party, lot and
        /// address. The continue button is shown whether or not a party was found.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenAdesKodu = "";
            btnSecVeDevamEtAdres.Visible = false;
            if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected)
                {
                    txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
                    secilenStokKodu = txtDinamikDepoStokKodu.Text;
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

        /// <summary>
        /// The lookup runs before party, lot and address are written, so the chosen address
        /// overwrites whatever the lookup left. It goes into the source address field.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
            txtStokKodu_KeyDown(sender, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter));
            txtPartiKodu.Text = secilenPartiKodu;
            txtLotNo.Text = secilenLotNo;
            txtAdresKodu.Text = secilenAdesKodu;
            tabControl1.SelectedIndex = 1;
            txtMiktar.SelectAll();
            txtMiktar.Focus();
        }

        /// <summary>
        /// Enter in the target address, the last field of the entry tab, adds the line.
        /// </summary>
        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup. The order of tabControl1.Controls.Add fixes the tab indices used by the
        /// handlers. txtCevrim and its label are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalGelenKontrolluDepolarArasiNakliye));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbNakliyeDepo = new System.Windows.Forms.ComboBox();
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
            this.lvListeUstBilgiEvrak = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParti = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLot = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGuid = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSHEKGuid = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSSIPGuid = new System.Windows.Forms.ColumnHeader();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnDinamikDepodaGoster2 = new System.Windows.Forms.Button();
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
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnDinamikDepodaGosterKontrol = new System.Windows.Forms.Button();
            this.lvListeUstBilgiKontrol = new System.Windows.Forms.ListView();
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tabPage6 = new System.Windows.Forms.TabPage();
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
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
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
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbNakliyeDepo);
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
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(1, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(220, 20);
            this.label4.Text = "Nakliye Depo";
            // 
            // cmbNakliyeDepo
            // 
            this.cmbNakliyeDepo.BackColor = System.Drawing.Color.White;
            this.cmbNakliyeDepo.Location = new System.Drawing.Point(3, 152);
            this.cmbNakliyeDepo.Name = "cmbNakliyeDepo";
            this.cmbNakliyeDepo.Size = new System.Drawing.Size(219, 23);
            this.cmbNakliyeDepo.TabIndex = 78;
            this.cmbNakliyeDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepoGonderecek_SelectedIndexChanged_1);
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
            this.label3.Size = new System.Drawing.Size(111, 20);
            this.label3.Text = "Kaynak Depo";
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Location = new System.Drawing.Point(2, 100);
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
            this.dtEvrakTarihi.Size = new System.Drawing.Size(171, 24);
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
            this.txtKoliNo.Location = new System.Drawing.Point(46, 171);
            this.txtKoliNo.Name = "txtKoliNo";
            this.txtKoliNo.Size = new System.Drawing.Size(64, 20);
            this.txtKoliNo.TabIndex = 146;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(115, 194);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 20);
            this.label16.Text = "P.M:";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(4, 194);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 20);
            this.label10.Text = "D.M:";
            // 
            // lblPartiliMiktar
            // 
            this.lblPartiliMiktar.BackColor = System.Drawing.Color.LimeGreen;
            this.lblPartiliMiktar.Location = new System.Drawing.Point(145, 194);
            this.lblPartiliMiktar.Name = "lblPartiliMiktar";
            this.lblPartiliMiktar.Size = new System.Drawing.Size(83, 20);
            this.lblPartiliMiktar.Text = "0";
            this.lblPartiliMiktar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDepodakiMiktar
            // 
            this.lblDepodakiMiktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblDepodakiMiktar.Location = new System.Drawing.Point(46, 194);
            this.lblDepodakiMiktar.Name = "lblDepodakiMiktar";
            this.lblDepodakiMiktar.Size = new System.Drawing.Size(62, 20);
            this.lblDepodakiMiktar.Text = "0";
            this.lblDepodakiMiktar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtHedefAdresKodu
            // 
            this.txtHedefAdresKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtHedefAdresKodu.Location = new System.Drawing.Point(159, 147);
            this.txtHedefAdresKodu.MaxLength = 20;
            this.txtHedefAdresKodu.Name = "txtHedefAdresKodu";
            this.txtHedefAdresKodu.Size = new System.Drawing.Size(66, 23);
            this.txtHedefAdresKodu.TabIndex = 124;
            this.txtHedefAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHedefAdresKodu_KeyDown);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(115, 151);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 15);
            this.label7.Text = "Hedef";
            // 
            // btnDinamikDepo
            // 
            this.btnDinamikDepo.Location = new System.Drawing.Point(195, 123);
            this.btnDinamikDepo.Name = "btnDinamikDepo";
            this.btnDinamikDepo.Size = new System.Drawing.Size(27, 20);
            this.btnDinamikDepo.TabIndex = 70;
            this.btnDinamikDepo.Text = "DD";
            this.btnDinamikDepo.Click += new System.EventHandler(this.btnDinamikDepo_Click);
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(161, 127);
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
            this.btnEkle.Location = new System.Drawing.Point(159, 172);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(65, 23);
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
            this.txtAdresKodu.Size = new System.Drawing.Size(66, 23);
            this.txtAdresKodu.TabIndex = 31;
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
            this.txtLotNo.Size = new System.Drawing.Size(176, 23);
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
            this.txtCevrim.Location = new System.Drawing.Point(52, 217);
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
            this.label12.Location = new System.Drawing.Point(3, 219);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Çevrim";
            this.label12.Visible = false;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(1, 171);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 20);
            this.label11.Text = "Palt No";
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
            this.panel3.Controls.Add(this.lvListeUstBilgiEvrak);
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
            // lvListeUstBilgiEvrak
            // 
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSokAdi);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderParti);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderLot);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderGuid);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSHEKGuid);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSSIPGuid);
            this.lvListeUstBilgiEvrak.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgiEvrak.FullRowSelect = true;
            this.lvListeUstBilgiEvrak.Location = new System.Drawing.Point(0, 26);
            this.lvListeUstBilgiEvrak.Name = "lvListeUstBilgiEvrak";
            this.lvListeUstBilgiEvrak.Size = new System.Drawing.Size(225, 214);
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
            // columnHeaderSHEKGuid
            // 
            this.columnHeaderSHEKGuid.Text = "sthek_Guid";
            this.columnHeaderSHEKGuid.Width = 60;
            // 
            // columnHeaderSSIPGuid
            // 
            this.columnHeaderSSIPGuid.Text = "sth_subesip_uid";
            this.columnHeaderSSIPGuid.Width = 60;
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
            this.lblSatirSil.ParentChanged += new System.EventHandler(this.lblSatirSil_ParentChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnDinamikDepodaGoster2);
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
            // btnDinamikDepodaGoster2
            // 
            this.btnDinamikDepodaGoster2.Location = new System.Drawing.Point(156, 118);
            this.btnDinamikDepodaGoster2.Name = "btnDinamikDepodaGoster2";
            this.btnDinamikDepodaGoster2.Size = new System.Drawing.Size(68, 20);
            this.btnDinamikDepodaGoster2.TabIndex = 49;
            this.btnDinamikDepodaGoster2.Text = "Dinamik";
            this.btnDinamikDepodaGoster2.Click += new System.EventHandler(this.btnDinamikDepodaGoster2_Click);
            // 
            // btnEtiketBasimEvragi
            // 
            this.btnEtiketBasimEvragi.Location = new System.Drawing.Point(103, 118);
            this.btnEtiketBasimEvragi.Name = "btnEtiketBasimEvragi";
            this.btnEtiketBasimEvragi.Size = new System.Drawing.Size(49, 20);
            this.btnEtiketBasimEvragi.TabIndex = 47;
            this.btnEtiketBasimEvragi.Text = "Etiket";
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
            this.btnDevam.Location = new System.Drawing.Point(3, 118);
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
            this.tabPage5.Controls.Add(this.btnDinamikDepodaGosterKontrol);
            this.tabPage5.Controls.Add(this.lvListeUstBilgiKontrol);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(227, 243);
            this.tabPage5.Text = "Kontrol";
            // 
            // btnDinamikDepodaGosterKontrol
            // 
            this.btnDinamikDepodaGosterKontrol.Location = new System.Drawing.Point(3, 3);
            this.btnDinamikDepodaGosterKontrol.Name = "btnDinamikDepodaGosterKontrol";
            this.btnDinamikDepodaGosterKontrol.Size = new System.Drawing.Size(221, 26);
            this.btnDinamikDepodaGosterKontrol.TabIndex = 87;
            this.btnDinamikDepodaGosterKontrol.Text = "Dinamik Depoda Goster";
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
            this.lvListeUstBilgiKontrol.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgiKontrol.FullRowSelect = true;
            this.lvListeUstBilgiKontrol.Location = new System.Drawing.Point(0, 32);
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
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.LimeGreen;
            this.tabPage6.Controls.Add(this.btnSecVeDevamEtAdres);
            this.tabPage6.Controls.Add(this.txtDinamikDepoStokKodu);
            this.tabPage6.Controls.Add(this.label15);
            this.tabPage6.Controls.Add(this.pictureBoxKlavye2);
            this.tabPage6.Controls.Add(this.txtDinamikDepoAdresKodu);
            this.tabPage6.Controls.Add(this.label14);
            this.tabPage6.Controls.Add(this.lvListeAdres);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(227, 243);
            this.tabPage6.Text = "Adres";
            // 
            // btnSecVeDevamEtAdres
            // 
            this.btnSecVeDevamEtAdres.Location = new System.Drawing.Point(3, 54);
            this.btnSecVeDevamEtAdres.Name = "btnSecVeDevamEtAdres";
            this.btnSecVeDevamEtAdres.Size = new System.Drawing.Size(221, 20);
            this.btnSecVeDevamEtAdres.TabIndex = 60;
            this.btnSecVeDevamEtAdres.Text = "Seç ve Devam Et";
            this.btnSecVeDevamEtAdres.Click += new System.EventHandler(this.btnSecVeDevamEtAdres_Click);
            // 
            // txtDinamikDepoStokKodu
            // 
            this.txtDinamikDepoStokKodu.Location = new System.Drawing.Point(67, 4);
            this.txtDinamikDepoStokKodu.Name = "txtDinamikDepoStokKodu";
            this.txtDinamikDepoStokKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoStokKodu.TabIndex = 56;
            this.txtDinamikDepoStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoStokKodu_KeyDown_1);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(6, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 21);
            this.label15.Text = "S.Kodu:";
            // 
            // pictureBoxKlavye2
            // 
            this.pictureBoxKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKlavye2.Image")));
            this.pictureBoxKlavye2.Location = new System.Drawing.Point(196, 1);
            this.pictureBoxKlavye2.Name = "pictureBoxKlavye2";
            this.pictureBoxKlavye2.Size = new System.Drawing.Size(28, 25);
            this.pictureBoxKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKlavye2.Click += new System.EventHandler(this.pictureBoxKlavye2_Click);
            // 
            // txtDinamikDepoAdresKodu
            // 
            this.txtDinamikDepoAdresKodu.Location = new System.Drawing.Point(67, 28);
            this.txtDinamikDepoAdresKodu.Name = "txtDinamikDepoAdresKodu";
            this.txtDinamikDepoAdresKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoAdresKodu.TabIndex = 55;
            this.txtDinamikDepoAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoAdresKodu_KeyDown);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(6, 29);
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
            this.lvListeAdres.Location = new System.Drawing.Point(3, 76);
            this.lvListeAdres.Name = "lvListeAdres";
            this.lvListeAdres.Size = new System.Drawing.Size(221, 164);
            this.lvListeAdres.TabIndex = 54;
            this.lvListeAdres.View = System.Windows.Forms.View.Details;
            this.lvListeAdres.SelectedIndexChanged += new System.EventHandler(this.lvListeAdres_SelectedIndexChanged);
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
            // frmTerminalGelenKontrolluDepolarArasiNakliye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalGelenKontrolluDepolarArasiNakliye";
            this.Text = "Nakliye Kontrol";
            this.Load += new System.EventHandler(this.frmTerminalGelenKontrolluDepolarArasiNakliye_Load);
            this.Closed += new System.EventHandler(this.frmTerminalGelenKontrolluDepolarArasiNakliye_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
