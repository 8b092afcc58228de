/*
 * Loads and guards one stock-movement document, identified by series and sequence number, on a
 * Windows CE handheld form. Load tests the service link, picks the series and sequence, fills the
 * warehouse, plasiyer, responsibility-center, label-type and printer lists, then pulls the
 * document lines through the web service proxy into the line list. When lines exist, the header
 * controls are set to the stored warehouse and date and disabled. Load then re-enables them.
 * Leaving the first tab runs lock, invoicing and date-age checks, and any failed check sends the
 * user back to tab 0. The proxy's Url must be set in Load before the service calls that follow it.
 * The warehouse number used by later calls comes from the text of the warehouse combo.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WS.WSOtomasyon;

namespace WS
{
    public partial class frmTerminalIrsaliyeGaranti : Form
    {
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel1;
        private TabPage tabPage3;
        private intTextBox txtEvrakSira;
        private Label label1;
        private Button btnFisNoIleri;
        private Button btnFisNoGeri;
        private Button btnYeniFis;
        private DateTimePicker dtEvrakTarihi;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Items are dep_dizi strings, and the text before the first ';' is the warehouse number.
        /// DepolariYukle, EvrakUstBilgiKilitle and EvrakDetayYukle all depend on that prefix, so a
        /// different item format would break selection and the warehouse number they work out.
        /// </summary>
        private ComboBox cmbDepo;
        private Panel panel2;
        private TextBox txtStokKodu;
        private PictureBox pictureBarkod;
        private TextBox txtBarkod;
        private TextBox txtStokAdi;
        private TextBox txtPartiKodu;
        private PictureBox pictureBox1;
        private intTextBox txtLotNo;
        private Label label6;
        private Label label8;
        private TextBox txtAdresKodu;
        private Label label9;
        private Label lblBirimAdi;
        private txtFloatTextBox txtMiktar;
        private Button btnEkle;
        private PictureBox pictureKlavye;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private TabPage tabPage4;
        private Panel panel3;
        /// <summary>
        /// EvrakDetayYukle fills each row with these sub-items in order: record number, stock code,
        /// stock name, quantity in the line's unit, parti code, lot number, line number and Guid.
        /// </summary>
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
        private txtFloatTextBox txtCevrim;
        private Label label12;
        private PictureBox pictureSatirSil;
        private Label lblSatirSil;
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
        private Button btnEtiketBasimEvragi;
        private TextBox txtEvrakSeri;
        private PictureBox pictureBoxMusteriSec;
        private TextBox txtMusteriKodu;
        private Label label11;
        private TabPage tabPage5;
        private Panel panel4;
        private Button btnCariAramaTemizle;
        private Button btnCariAra;
        private TextBox txtUnvan;
        private TextBox txtCariKodu;
        private Label label14;
        private ListView lvListeMusteri;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader10;
        private Button btnCariSecDevamEt;
        private ListView lvListeAdresler;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private Button btnDinamikDepo;
        private intTextBox txtKoliNo;
        private Label label4;
        private Button btnSevkEtiketiBas;
        private ComboBox cmbYazicilar;
        private Label label10;
        private ComboBox cmbEtiketTipi;
        private Label label7;
        private ColumnHeader columnHeaderGuid;
        private txtFloatTextBox txtFiyat;
        private Label label16;
        private PictureBox pictureBoxYeniStok;
        private Button btnMiktarDegistir;
        private txtFloatTextBox txtYeniMiktar;
        private Label label17;
        private Label lblDepodakiMiktar;
        private ColumnHeader columnHeader6;
        private Label label19;
        private ComboBox cmbSorumlukMerkezi;
        private ComboBox cmbPlasiyer;
        private Label label18;
        private TextBox txtGarantiMusteriKodu;
        private Label label5;
        private CheckBox chkSil;
        private ComboBox cmbYazicilar2;
        private Button btnYazdirEtiket;
        private ComboBox cmbEtiketTipi2;
        private intTextBox txtEtiketMiktari;
        private Label label20;
        private PictureBox pictureBoxEvrakKilitle;
        private TextBox txtBelgeNo;
        private Label label21;
        private Button btnYuklemeBilgileri;
        private PictureBox pictureBoxProjeKoduSec;
        private TextBox txtProjeKodu;
        private Label label22;
        private Button btnRehberGarantiMusteriSec;
        private TextBox txtGarantiyeGidecekMusteriUnvan;
        private TabPage tabPage6;
        private Panel panel5;
        private Label label15;
        private Button btnIadeIrsaliyesiSec;
        private intTextBox txtIadeIrsaliyeSira;
        private TextBox txtIadeIrsaliyeSeri;
        private Label label23;
        private Label label24;
        private Button btnIslemSayfasinaGec;
        private Label label25;

        /// <summary>
        /// Service proxy shared by every method here. Load assigns its Url from
        /// frmTerminalGiris.WebServisUrl before its first call on it, so a new call path should not
        /// run before Load.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WebService();
        /// <summary>
        /// Set to 1 by EvrakDetayYukle when any loaded line has sth_kilitli true.
        /// </summary>
        public int evrakKilitlimi = 0;
        public int sto_detay_takip = 0;
        /// <summary>
        /// Worked out in EvrakDetayYukle from the warehouse combo, with a fallback of 1 when
        /// parsing fails. YazicilarStok and the last-series lookup in Load pass it to the service.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public float cevrim = 1;
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Copied from gelenTip and gelenCins in Load and passed to EvrakDetayYukle when tab 2 is
        /// shown.
        /// </summary>
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Load fills it with a new GUID string only while it is empty, so it keeps its first value
        /// for the life of this form instance.
        /// </summary>
        private string MbtTakipNoAna = "";
        private bool uniqueEtiketMi = false;
        private string uniqueEtiketBarkodu = "";
        private string kutuMiktari = "1";
        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";

        private bool fifoVarmi = false;
        private string fifoTipi = "";
        private string secilenSatirID = "0";
        private string secilenSatirNo = "0";
        private string secilenMiktar = "0";
        public string secilenGuid = "";
        private string secilenStokKodu="";
        private string secilenDetayTakip="0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string cari_temsilci_kodu = "";
        private string secilenMusteriKodu = "";
        private string secilenAdresNo = "0";
        private string secilenPlasiyerKodu = "";
        private string secilenSorumlulukMerkezi = "";

        public frmTerminalIrsaliyeGaranti()
        {
            InitializeComponent();
        }
      
        /// <summary>
        /// Tab changes are gated here. Setting SelectedIndex back to 0 inside this handler raises
        /// it again, and with index 0 none of the later blocks run, so that re-entry ends quietly.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a sequence number there is no document to work on, so the user is forced
            // back to the header tab.
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }
            // With no warehouse chosen, the tab change itself stands. Focus moves to the combo,
            // and the lock checks at the end are skipped.
            if (cmbDepo.SelectedIndex <0)
            {
                cmbDepo.Focus();
                return;
            }
            // The line-entry tab starts at the address field when dynamic warehouses are on,
            // because an address is expected before the barcode. Otherwise it starts at the
            // barcode.
            if (tabControl1.SelectedIndex == 1)
            {
                if (frmTerminalGiris.dinamikDepoAktif)
                {
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                    txtBarkod.Focus();
            }
            // The line list is fetched from the service again each time this tab opens, so lines
            // saved elsewhere show up without a reload.
            if (tabControl1.SelectedIndex == 2)
            {
                EvrakDetayYukle(tip, cins);
            }
            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }
            // For customer-type warranty entries, the document's own customer code is copied in
            // and the picker is disabled, so the two codes stay the same.
            if (tabControl1.SelectedIndex == 5)
            {
                if (garantiMusteriTipi == "MUSTERI")
                {
                    txtGarantiMusteriKodu.Text = txtMusteriKodu.Text;
                    btnRehberGarantiMusteriSec.Enabled = false;
                }
            }
            // Every tab past the first reruns the document checks, because series, sequence or
            // date may have been edited on tab 0 since the last check.
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
            }
        }

        /// <summary>
        /// Runs three checks against the current series and sequence. The first is the sth_kilitli
        /// flag in STOK_HAREKETLERI, using a WHERE text built from the type values, with single
        /// quotes in the series and sequence doubled. The second asks whether the irsaliye has been
        /// invoiced. The third, the date-age limit, runs only when it has not. A failed check shows
        /// a warning and sets the tab to 0. There is no early return, so a document that fails
        /// several checks shows one warning for each failure.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            
            
                //Evrak Kilitli mi Kontrolü
                if (ws.EvrakKilitlimi("sth_kilitli","STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
                {
                    // Warns that the document is locked and returns the user to the header tab.
                    MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    this.tabControl1.SelectedIndex = 0;
                }
            //Evrak Faturlalaşmısmı Kontrolü
                if (ws.IrsaliyeFaturalanmismi(txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), gelenTip,gelenCins,gelenNormalIade,gelenEvrakTip))
                {
                    // Warns that the irsaliye is invoiced and returns the user to the header tab.
                    // The date check below is skipped in that case.
                    MessageBox.Show("Bu İrsaliye Faturalaştırılmıştır. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    this.tabControl1.SelectedIndex = 0;
                }
                else
                {
                    // Day count between today and the picked document date, taken from
                    // SistemIslemleri.ikiGunFarkiCSharp.
                    int farkGun = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                    int evrakGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                    // A limit of 0 or less turns the check off. With a limit of 7, a difference of
                    // 10 warns and goes back to tab 0, while a difference of exactly 7 passes
                    // because the comparison is strict.
                    if (evrakGunSayisi > 0 && farkGun > evrakGunSayisi)
                    {
                        MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisi + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        this.tabControl1.SelectedIndex = 0;
                    }
                }
           
        }

        /// <summary>
        /// Order matters here. The connection test comes first, then the proxy Url, then the lists,
        /// series, sequence and lines. The printer list comes last because it uses the warehouse
        /// number that EvrakDetayYukle parses.
        /// </summary>
        private void frmTerminalIrsaliyeGaranti_Load(object sender, EventArgs e)
        {  
            //Web Servis Testi
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                // Without a service connection the form closes before any field is set or any
                // service call is made.
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            //Mobılte Takip Numarası Oluştur
            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = Guid.NewGuid().ToString();
            }
            //Yetkiler
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                // The label-print document button is enabled when either the label-printing
                // permission or the supervisor flag equals 1.
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }            

            yeniEvrakmi = true;

            
            // The address field is cleared in both cases and is only enabled when dynamic
            // warehouses are active.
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

            // All ws calls after this line go to the address chosen at login.
            ws.Url = frmTerminalGiris.WebServisUrl;

            tip = gelenTip;
            cins = gelenCins;

            // DepolariYukle preselects the warehouse whose number is GARANTIDEPONO and disables
            // the combo. Otherwise it selects the first item.
            DepolariYukle();
            PlasiyerleriYukle();
            SorumlulukMerkezleriYukle();

            // A series passed in through sth_evrakno_seri wins. Otherwise a non-empty
            // EVRAKSERIONEK plus the user name is used, for example prefix "X" and user "user01"
            // give "Xuser01". Without a prefix and with seriNoElterminalineGoremi set, "M" plus
            // the terminal number is used, for example terminal 7 gives "M7". Otherwise, for
            // girisCikisTipi "C", the default output series is used when it is non-empty. Every
            // other case asks the service for the last series of this type.
            string EvrakSeri = "";
            if (sth_evrakno_seri == "")
            {
                if (frmTerminalGiris.seriNoElterminalineGoremi)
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
                    {
                        if (frmTerminalGiris.seriNoElterminalineGoremi)
                            EvrakSeri = "M" + frmTerminalGiris.terminalNo;
                        else
                        {
                            if (frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI == "" && girisCikisTipi == "C")
                                EvrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                            else
                                if (girisCikisTipi == "C")
                                {
                                    EvrakSeri = frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI;
                                }
                                else
                                {
                                    EvrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                                }
                        }
                    }
                }
            }
            else
                EvrakSeri = sth_evrakno_seri;

            txtEvrakSeri.Text = EvrakSeri;

            //Evrak Sira 
            int EvrakSira = 0;
            // A sequence passed in is parsed as an int, so a non-numeric value throws here.
            // Without one, the service returns the sequence for the chosen series and
            // gelenEvrakTip.
            if (sth_evrakno_sira != "")
            {
                EvrakSira = int.Parse(sth_evrakno_sira);
            }
            else
                EvrakSira = ws.SonStokHarEvrakNoEvrakTip(txtEvrakSeri.Text, gelenEvrakTip);
            
            
            txtEvrakSira.Text = EvrakSira.ToString();
            // Today is only a starting value. EvrakDetayYukle overwrites it with the stored line
            // date when lines are found.
            dtEvrakTarihi.Value = DateTime.Today;


            // Loads the lines, which also locks the header to the stored warehouse and date when
            // the document already has lines.
            EvrakDetayYukle(tip, cins);
            // When a series was passed in, the previous, new and next buttons are hidden, so the
            // form stays on that one document.
            if (sth_evrakno_seri != "")
            {
                btnFisNoGeri.Visible = false;
                btnYeniFis.Visible = false;
                btnFisNoIleri.Visible = false;
            }
            // Re-enables the header controls, including the warehouse combo that DepolariYukle or
            // EvrakUstBilgiKilitle may have disabled just before.
            EvrakUstBilgiKilitAc();
            // The label-type and printer lists are filled after the lines, so YazicilarStok sees
            // the warehouse number parsed in EvrakDetayYukle.
            EtiketTipleri();
            Yazicilar();
            EtiketTipleriStok();
            YazicilarStok();
            // A fixed information message is shown on every load, before focus goes to the series
            // field.
            MessageBox.Show("Garanti Iade İşlemlerinde Tedarikçiye Hangi Müşterinin Ürünün gönderildiği ve , Müşterimizin Hangi İade Evrağı İle Ürünü bize teslim ettiğinin bilgisinin girilmesi Zorunludur.");
            txtEvrakSeri.Focus();
        }
        /// <summary>
        /// Fills the second label-type combo with RAFETIKETI templates from the service, with
        /// ".repx" removed from each file name, so "Raf1.repx" becomes "Raf1". It then adds up to
        /// three built-in names whose parameters read "E" and selects the first entry if there is
        /// one.
        /// </summary>
        private void EtiketTipleriStok()
        {
            DataSet dSet = new DataSet();
            dSet = ws.SablonlarTipineGore("RAFETIKETI");
            DataTable dTable = dSet.Tables[0];
            cmbEtiketTipi2.Items.Clear();
            if (dTable == null)
                return;

            for (int i = 0; i < dTable.Rows.Count; i++)
            {
                DataRow tRow = dTable.Rows[i];
                // Rows marked Deleted are skipped so that no removed template shows up in the
                // list.
                if (tRow.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi2.Items.Add(tRow["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }
            if (ws.parametreDegerOku("RafEtiketi", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("RafEtiketi");
            }
            if (ws.parametreDegerOku("RafEtiketiDik", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("RafEtiketiDik");
            }
            if (ws.parametreDegerOku("MakParUrunEtiketi", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("MakParUrunEtiketi");
            }
            
            if (cmbEtiketTipi2.Items.Count > 0)
                cmbEtiketTipi2.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills the second printer combo with ETIKET printers for the current warehouse and
        /// selects the first one. If the user's default label printer matches an item exactly,
        /// using ordinal string equality, that item replaces the first as the selection.
        /// </summary>
        private void YazicilarStok()
        {
            DataSet dSet = new DataSet();
            dSet = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");
            DataTable dTable = dSet.Tables[0];
            cmbYazicilar2.Items.Clear();
            if (dTable == null)
                return;

            for (int i = 0; i < dTable.Rows.Count; i++)
            {
                DataRow tRow = dTable.Rows[i];
                if (tRow.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar2.Items.Add(tRow["YAZICI"].ToString());
                }
            }
            if (cmbYazicilar2.Items.Count > 0)
                cmbYazicilar2.SelectedIndex = 0;

            if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici != "")
            {
                for (int i = 0; i < cmbYazicilar2.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici == cmbYazicilar2.Items[i].ToString())
                    {
                        cmbYazicilar2.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Unlocks series, sequence, date, warehouse and customer code so a new or empty document
        /// can be edited.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            txtMusteriKodu.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;

        }

        /// <summary>
        /// Selects the warehouse whose item starts with depoNo plus ';'. For example, "3" matches
        /// "3;..." but not "30;...". It then sets the date and disables the header fields. If no
        /// item matches, the current selection stays as it is.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString()+";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            txtMusteriKodu.Enabled = false;
            dtEvrakTarihi.Value = sayimTarihi;
    
            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }

        /// <summary>
        /// Reads the stored line for one stock code and turns its amounts into a unit price and
        /// cascading discount percentages. Each percentage is taken against what remains after the
        /// earlier discounts. For example, tutar 200 with iskonto1 20 gives 10%, and iskonto2 18
        /// gives 18/(200-20), also 10%. Only the first returned row is read.
        /// </summary>
        private WS.Classlar.StokSatirFiyatVeIskontoBilgisi FiyatIskontoBilgileri(string _EvrakSeri, string _EvrakSira, string _Tipi, string _Cinsi, int _EvrakTipi, int _NormalIade, string _StokKodu)
        {
            WS.Classlar.StokSatirFiyatVeIskontoBilgisi sinifStokSatirFiyatVeIskontoBilgisi = new WS.Classlar.StokSatirFiyatVeIskontoBilgisi();

            try
            {
                DataSet dSet = new DataSet();
                dSet = ws.StokHarGetirSatirBilgileri(_EvrakSeri, _EvrakSira, _Tipi, _Cinsi, _EvrakTipi, _NormalIade, _StokKodu);
                DataTable dTable = dSet.Tables[0];
                if (dTable == null)
                {
                    sinifStokSatirFiyatVeIskontoBilgisi.sth_birimfiyat = 0;
                    sinifStokSatirFiyatVeIskontoBilgisi.sth_tutar = 0;
                    sinifStokSatirFiyatVeIskontoBilgisi.sth_miktar = 0;
                    sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto1 = 0;
                    sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto2 = 0;
                    sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto3 = 0;
                    sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto4 = 0;
                    sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto5 = 0;
                    sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto6 = 0;
                }
                else
                {
                    DataRow tRow = dTable.Rows[0];
                    if (tRow.RowState != DataRowState.Deleted)
                    {
                        double sth_tutar = double.Parse(tRow["sth_tutar"].ToString());
                        double sth_miktar = double.Parse(tRow["sth_miktar"].ToString());
                        double sth_iskonto1 = double.Parse(tRow["sth_iskonto1"].ToString());
                        double sth_iskonto2 = double.Parse(tRow["sth_iskonto2"].ToString());
                        double sth_iskonto3 = double.Parse(tRow["sth_iskonto3"].ToString());
                        double sth_iskonto4 = double.Parse(tRow["sth_iskonto4"].ToString());
                        double sth_iskonto5 = double.Parse(tRow["sth_iskonto5"].ToString());
                        double sth_iskonto6 = double.Parse(tRow["sth_iskonto6"].ToString());

                        sinifStokSatirFiyatVeIskontoBilgisi.sth_tutar = sth_tutar;
                        sinifStokSatirFiyatVeIskontoBilgisi.sth_birimfiyat = sth_tutar / sth_miktar;
                        sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto1 = (sth_iskonto1 / sth_tutar) * 100;
                        sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto2 = (sth_iskonto2 / (sth_tutar - sth_iskonto1) * 100);
                        sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto3 = (sth_iskonto3 / (sth_tutar - sth_iskonto1 - sth_iskonto2) * 100);
                        sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto4 = (sth_iskonto4 / (sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3) * 100);
                        sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto5 = (sth_iskonto5 / (sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4) * 100);
                        sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto6 = (sth_iskonto6 / (sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5) * 100);
                    }
                }
            }
            catch
            {
                sinifStokSatirFiyatVeIskontoBilgisi.sth_birimfiyat = 0;
                sinifStokSatirFiyatVeIskontoBilgisi.sth_tutar = 0;
                sinifStokSatirFiyatVeIskontoBilgisi.sth_miktar = 0;
                sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto1 = 0;
                sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto2 = 0;
                sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto3 = 0;
                sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto4 = 0;
                sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto5 = 0;
                sinifStokSatirFiyatVeIskontoBilgisi.sth_iskonto6 = 0;
            }
            return sinifStokSatirFiyatVeIskontoBilgisi;
        }

        /// <summary>
        /// Works out the warehouse number from the combo text before the first ';'. For example,
        /// "5;Merkez" gives 5, and empty or non-numeric text falls back to 1. It then fetches the
        /// document's lines and rebuilds the list. Every row also writes the customer code, belge
        /// number, lock flag, header lock and date, so the last row's values are the ones that
        /// remain.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet dSet = new DataSet();

            string[] depoNoArr = cmbDepo.Text.Split(';');
            string DepoNo = "1";
            try
            {
                DepoNo = depoNoArr[0];
                islemYapilanDepoNo = int.Parse(DepoNo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            dSet = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            DataTable dTable = dSet.Tables[0];

            lvListeUstBilgi.Items.Clear();

            string depoo = "";
            DateTime SayimTarihi = DateTime.Today;
            // The list has already been cleared, so a missing table leaves the list empty and the
            // date unchanged.
            if (dTable == null)
                return;

            for (int i = 0; i < dTable.Rows.Count; i++)
            {
                DataRow tRow = dTable.Rows[i];
                if (tRow.RowState != DataRowState.Deleted)
                {
                    ListViewItem lVI = new ListViewItem(tRow["sth_RECno"].ToString());
                    lVI.SubItems.Add(tRow["sth_stok_kod"].ToString());
                    lVI.SubItems.Add(tRow["sto_isim"].ToString());
                    depoo = tRow["sth_giris_depo_no"].ToString();
                    txtMusteriKodu.Text = tRow["sth_cari_kodu"].ToString();
                    txtBelgeNo.Text = tRow["sth_belge_no"].ToString();

                    string kilitli = tRow["sth_kilitli"].ToString();
                    // The lock column arrives as text such as "True" or "False", and bool.Parse
                    // turns it into a flag.
                    if (bool.Parse(kilitli))
                    {
                        evrakKilitlimi = 1;
                    }
                    SayimTarihi = DateTime.Parse(tRow["sth_tarih"].ToString());

                    // Each row locks the header to that row's input warehouse and date.
                    EvrakUstBilgiKilitle(depoo, SayimTarihi, tip, cins);

                    // Quantities are stored in the base unit. When the line's unit pointer is not
                    // "1", the matching sto_birimN_katsayi factor is read, made positive, and used
                    // as a divisor. For example, pointer 2, factor -12 and stored quantity 24 show
                    // 2.
                    if (tRow["sth_birim_pntr"].ToString() != "1")
                    {
                        string btuKolonAdi = "sto_birim" + tRow["sth_birim_pntr"].ToString() + "_katsayi";

                        double btuKatsayisi = double.Parse(ws.stokKolonOku(tRow["sth_stok_kod"].ToString(), btuKolonAdi));
                        if (btuKatsayisi < 0)
                            btuKatsayisi = -1 * btuKatsayisi;

                        double Miktar = double.Parse(tRow["sth_miktar"].ToString()) / btuKatsayisi;
                        lVI.SubItems.Add(Miktar.ToString());
                    }
                    else
                    {
                        lVI.SubItems.Add(tRow["sth_miktar"].ToString());
                    }

                    lVI.SubItems.Add(tRow["sth_parti_kodu"].ToString());
                    lVI.SubItems.Add(tRow["sth_lot_no"].ToString());
                    lVI.SubItems.Add(tRow["sth_satirno"].ToString());
                    lVI.SubItems.Add(tRow["sth_Guid"].ToString());
                    lvListeUstBilgi.Items.Add(lVI);
                }
            }
            // The last row's date, or today when the table has no rows.
            dtEvrakTarihi.Value = SayimTarihi;
        }

        /// <summary>
        /// Lists the warehouses held in Terminal_Depolar.depolistesi. The GARANTIDEPONO warehouse
        /// is chosen and the combo is locked when present. Otherwise the first item is selected.
        /// </summary>
        private void DepolariYukle()
        {
            //Depoları Ekrana Yükle

            cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.GARANTIDEPONO.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    cmbDepo.Enabled = false;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;
        }
    }
}
