/*
 * Drives a handheld order-picking screen that talks to a web service. On load it checks the
 * connection, sets the service address, reads the depot's FIFO rule, fills the depot list, loads
 * the relocation rows and the documents to collect, and leaves the depot box locked. Each
 * relocation row also selects and locks the depot taken from that row. Switching tabs either moves
 * focus or reloads a list from the service. Barcode or stock code entry passes to the stock
 * lookup. The document series, sequence and customer strings it reads hold one or more values
 * separated by ';'.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace WS
{
    public partial class frmTerminalSiparisToplama : Form
    {
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel1;
        private TabPage tabPage3;
        private DateTimePicker dtEvrakTarihi;
        private Label label2;
        private ComboBox cmbDepo;
        private Panel panel2;
        private TextBox txtStokKodu;
        private PictureBox pictureBarkod;
        private TextBox txtBarkod;
        private TextBox txtStokAdi;
        private Label label5;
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
        private TextBox txtHedefAdresKodu;
        private Label label4;
        private Label label3;
        private Button btnDinamikDepo;
        private TabPage tabPage5;
        private Button btnDinamikDepodaGosterKontrol;
        private ListView lvListeUstBilgiKontrol;
        private TabPage tabPage6;
        private Button btnSecVeDevamEtAdres;
        private TextBox txtDinamikDepoStokKodu;
        private Label label7;
        private PictureBox pictureBoxKlavye2;
        private TextBox txtDinamikDepoAdresKodu;
        private Label label14;
        private ListView lvListeAdres;
        private ColumnHeader columnHeaderPartiKoduAdres;
        private ColumnHeader columnHeaderLotNoAdres;
        private ColumnHeader columnHeaderSKTAdres;
        private ColumnHeader columnHeaderAdresKoduAdres;
        private ColumnHeader columnHeaderMiktarAdres;
        private ColumnHeader columnHeader44;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeaderStokAdi;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader8ID;
        private ColumnHeader columnHeader9StokKodu;
        private ColumnHeader columnHeader10StokAdi;
        private ColumnHeader columnHeaderSipMik;
        private ColumnHeader columnHeader12SatirNo;
        private ColumnHeader columnHeader13TeslimMiktar;
        private intTextBox txtKoliNo;
        private Label label11;
        private ListView lsEvraklar;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private Label label10;
        private ColumnHeader columnHeader16Seri;
        private ColumnHeader columnHeader17Sira;
        private ColumnHeader columnHeaderGC;
        private ColumnHeader columnHeaderEvrakSeri;
        private ColumnHeader columnHeaderEvrakSira;
        private ColumnHeader columnHeaderEvrakTipi;
        private ColumnHeader columnHeaderTakipNo;
        private ColumnHeader columnHeaderAdres;
        private ColumnHeader columnHeaderBarkodTek;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19Unvan;
        private intTextBox txtRampaNo;
        private Label label1;
        private ColumnHeader columnHeaderRampa;
        private ColumnHeader columnHeaderKalan;
        private ColumnHeader columnHeaderUretimTarihi;
        private Button btnSeciliSatirinSiparisBaglantisiniKopar;
        private TextBox txtAdresKoduTasinacak;
        private ColumnHeader columnHeader8BarkodTek;
        private Label lblToplamMiktar;
        private CheckBox chkSHAHaric;
        private TextBox txtKoliAdi;
        private IContainer components = null;

        /// <summary>
        /// Shared service proxy used by every loader below; Load sets its Url before any other
        /// service call, so Load must run before the tabs request data.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        public int sto_detay_takip = 0;
        public float cevrim = 1;
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        public int tip = 0;
        public int cins = 0;
        public string kontrolEvrakSeri = "";
        public string kontrolEvrakSira = "";
        public string kontrolMusteriKodu = "";
        /// <summary>
        /// Tracking key for this form instance, filled with a new GUID only while still empty, so a
        /// repeated Load keeps the same value.
        /// </summary>
        string MbtTakipNoAna = "";
        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";
        string kutuMiktari = "1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";
        /// <summary>
        /// Overwritten for every order row in EvrakDetayYukleSiparis, so after a load it holds the
        /// responsibility centre of the last row that was read.
        /// </summary>
        string siparisSorumlulukMerkezi = "";

        /// <summary>
        /// Set together with fifoTipi in Load: a non-empty depot type from the service turns FIFO
        /// on and stores that type, and an empty answer clears both.
        /// </summary>
        bool fifoVarmi = false;
        string fifoTipi = "";
        string secilenSatirID = "";
        string secilenSatirNo = "0";
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string secilenAdesKodu = "";
        public string secilenBarkodTek = "";

        public frmTerminalSiparisToplama()
        {
            InitializeComponent();
        }
    
    

        #region Diğer Event'lar ve Fonksiyonlar

        /// <summary>
        /// Does nothing while no depot is selected and puts the focus back on the depot box, so no
        /// list is loaded before a depot is chosen. Tab 1 focuses the address box in dynamic-depot
        /// mode and the barcode box otherwise. Tabs 2 and 4 call the service again on every visit,
        /// and tab 3 focuses the stock code search.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDepo.SelectedIndex < 0) { cmbDepo.Focus(); return; }

            if (tabControl1.SelectedIndex == 1)
            {
                if (frmTerminalGiris.dinamikDepoAktif)  { txtAdresKodu.SelectAll(); txtAdresKodu.Focus(); }
                else  txtBarkod.Focus();
            }

            if (tabControl1.SelectedIndex == 2)
            {
                EvrakDetayYukle();
            }

             if (tabControl1.SelectedIndex == 3)
            {
               txtStokKoduArama.Focus();
            }

             if (tabControl1.SelectedIndex == 4)
             {
                 EvrakDetayYukleSiparis();
             }
        }

        private void frmTerminalSiparisToplama_Load(object sender, EventArgs e)
        {
            // When the connection test fails, the form closes and the early return skips all later
            // setup, because every later step calls the service.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = Guid.NewGuid().ToString(); 
            }

            // Either the label-printing permission or the supervisor role is enough to enable the
            // label document button.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }

            yeniEvrakmi = true;

            // Without a dynamic depot the address box is cleared and disabled. With one, the
            // source address fields are filled with the working depot number and the target
            // address with "SHA".
            if (!frmTerminalGiris.dinamikDepoAktif) { txtAdresKodu.Text = ""; txtAdresKodu.Enabled = false; }
            else 
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
                txtHedefAdresKodu.Text = "SHA";
                txtAdresKoduTasinacak.Text = islemYapilanDepoNo.ToString();
                txtAdresKodu.Enabled = true; 
            }

            ws.Url = frmTerminalGiris.WebServisUrl;
            tip = gelenTip;
            cins = gelenCins;



            string adresYerTip;

            // An empty string from the service means the depot has no FIFO rule. Any other value
            // is kept as the rule type.
            adresYerTip = ws.depodaUgulanacakDepoTipiIrsaliye(islemYapilanDepoNo.ToString());

            if (adresYerTip != "")
            {
                fifoVarmi = true;
                fifoTipi = adresYerTip;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }
 
            
            // Both strings are joined as they are, so with several documents the separators stay
            // inside the name: series "A;B" and sequence "1;2" give "A;B1;2".
            txtKoliAdi.Text = gelenEvrakSeri + gelenEvrakSira;
            dtEvrakTarihi.Value = DateTime.Today;
            // The order matters. The depot list comes first so EvrakDetayYukle can select the
            // depot from its rows. EvrakUstBilgiKilitAc then turns the depot and date back on, and
            // the last line locks the depot again while the date stays editable.
            DepolariYukle();
            EvrakDetayYukle();
            EvrakUstBilgiKilitAc();
            ToplanacakEvraklar();
            cmbDepo.Enabled = false;
        }


        /// <summary>
        /// Adds one row per document sequence, pairing the series and sequence with the same index.
        /// The series string needs at least as many ';' parts as the sequence string, otherwise
        /// indexing fails. Each row's customer title is read from CARI_HESAPLAR with a separate
        /// service call.
        /// </summary>
        private void ToplanacakEvraklar()
        {
            string[] gelenEvrakSeriArr = gelenEvrakSeri.Split(';');
            string[] gelenEvrakSiraArr = gelenEvrakSira.Split(';');
            string[] gelenMusteriKodArr = gelenMusteriKodu.Split(';');

            for (int i = 0; i < gelenEvrakSiraArr.Length; i++)
            {
                ListViewItem lVi = new ListViewItem(gelenEvrakSeriArr[i]);
                lVi.SubItems.Add(gelenEvrakSiraArr[i]);
                // When there are fewer customer codes than sequences, the whole customer string is
                // used. With sequence "1;2" and customer "C1", both rows look up "C1".
                string musteriKodu = i < gelenMusteriKodArr.Length ? gelenMusteriKodArr[i] : gelenMusteriKodu;
                // Single quotes are doubled so a quote inside the code does not end the SQL string
                // literal in the WHERE text.
                lVi.SubItems.Add(ws.tablodanVeriOku("cari_unvan1", "CARI_HESAPLAR", " WHERE cari_kod='" + musteriKodu.Replace("'", "''") + "'"));
                lsEvraklar.Items.Add(lVi);
            }
        }


        /// <summary>
        /// Fills the control list with order lines from the service, and colours each line by how
        /// much of it is still open.
        /// </summary>
        private void EvrakDetayYukleSiparis()
        {
            DataSet ds = new DataSet();
            // There are four service methods. An empty partial shipment code picks the full-order
            // pair and a non-empty one picks the partial pair, which also receives that code.
            // Inside each pair, the load-order variant is used for goods receipt in mode "G" or
            // shipment in mode "C".
            if (ParcaliSevkiyatKodu == "")
            {
                if ((frmTerminalGiris.MALKABULYUKLEMEEMRINDEN == true && girisCikisTipi == "G") || (frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN == true && girisCikisTipi =="C"))
                {
                    ds = ws.SiparisGetirSevkEdilmeyenlerSiparisToplamaYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins);
                }
                else
                    ds = ws.SiparisGetirSevkEdilmeyenlerSiparisToplama(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins);
            }
            else
            {
                if ((frmTerminalGiris.MALKABULYUKLEMEEMRINDEN == true && girisCikisTipi == "G") || (frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN == true && girisCikisTipi == "C") )
                {
                    ds = ws.SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, ParcaliSevkiyatKodu);
                }
                else
                    ds = ws.SiparisGetirSevkEdilmeyenlerParcaliSiparisToplama(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, ParcaliSevkiyatKodu);

            }

            DataTable dt = ds.Tables[0];

            // The list is cleared before the table check, so a missing table leaves the tab empty
            // and does not show the old rows.
            lvListeUstBilgiKontrol.Items.Clear();
            string depoNo = "";
            DateTime tarih = DateTime.Today;
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow r = dt.Rows[i];
                if (r.RowState != DataRowState.Deleted)
                {
                    double miktar = double.Parse(r["sip_miktar"].ToString());
                    double teslimMiktar = double.Parse(r["sip_teslim_miktar2"].ToString());
                    // Open quantity is the ordered quantity minus the delivered quantity. Ordered
                    // 10 and delivered 4 leaves 6.
                    double kalanMiktar = miktar - teslimMiktar;

                    ListViewItem lvi = new ListViewItem(r["sip_RECno"].ToString());
                    siparisSorumlulukMerkezi = r["sip_cari_sormerk"].ToString();
                    lvi.SubItems.Add(r["sip_stok_kod"].ToString());
                    lvi.SubItems.Add(r["sto_isim"].ToString());
                    depoNo = r["sip_depono"].ToString();
                    // For a unit pointer other than 1, the factor column is built from the
                    // pointer, its sign is dropped and the ordered quantity is divided by it.
                    // Pointer 2 reads sto_birim2_katsayi; a factor of -12 with 24 ordered shows 2.
                    // The delivered and open columns that follow are not converted.
                    if (r["sip_birim_pntr"].ToString() != "1")
                    {

                        string degiskenKolonAdi = "sto_birim" + r["sip_birim_pntr"].ToString() + "_katsayi";
                        double x = double.Parse(ws.stokKolonOku(r["sip_stok_kod"].ToString(), degiskenKolonAdi));
                        if (x < 0) x = -1 * x;
                        double yedekMiktar = double.Parse(r["sip_miktar"].ToString()) / x;
                        lvi.SubItems.Add(yedekMiktar.ToString());
                    }
                    else
                    {
                        lvi.SubItems.Add(r["sip_miktar"].ToString());        //miktar
                    }

                    lvi.SubItems.Add(r["sip_satirno"].ToString());
                    lvi.SubItems.Add(r["sip_teslim_miktar2"].ToString());
                    lvi.SubItems.Add(kalanMiktar.ToString());
                    lvi.SubItems.Add(r["sip_evrakno_seri"].ToString());
                    lvi.SubItems.Add(r["sip_evrakno_sira"].ToString());
                    // One more service round trip per line, to show the customer title in the last
                    // column.
                    lvi.SubItems.Add(ws.tablodanVeriOku("cari_unvan1", "CARI_HESAPLAR", " WHERE cari_kod='" + r["sip_musteri_kod"].ToString().Replace("'", "''") + "'"));

                    // Green means nothing is left open (zero or over-delivered). White means
                    // nothing was delivered yet. Yellow means partly delivered, as in the 10
                    // ordered, 4 delivered example.
                    if (kalanMiktar <= 0) lvi.BackColor = Color.LightGreen;
                    else if (kalanMiktar == miktar) lvi.BackColor = Color.White;
                    else lvi.BackColor = Color.Yellow;

                    lvListeUstBilgiKontrol.Items.Add(lvi);
                }
            }
        }
        
        /// <summary>
        /// Re-enables the header fields, which EvrakUstBilgiKilitle disables.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
        }


        /// <summary>
        /// Selects the first depot entry whose text starts with the given number followed by ';'.
        /// The trailing ';' keeps depot 1 from matching "12;...". The depot and date boxes are
        /// disabled even when nothing matches, and the selection is then left unchanged.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";")) { cmbDepo.SelectedIndex = i; break; }
            }
            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
        }

        /// <summary>
        /// Loads the relocation rows of the incoming document into the main list. Subitem positions
        /// follow the column order, starting with ID at 0 and ending with the ramp code at 14.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet ds = new DataSet();
            ds = ws.AdresYerDegistirmeGetir(gelenEvrakSeri,gelenEvrakSira);
            DataTable dt = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();
            string depoNo = "";
            DateTime tarih = DateTime.Today;

            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow r = dt.Rows[i];
                if (r.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(r["ID"].ToString());
                    lvi.SubItems.Add(r["STOKKODU"].ToString());
                    lvi.SubItems.Add(r["sto_isim"].ToString());
                    depoNo = r["DEPONO"].ToString(); 
                    // The row date is parsed with the device culture, and a value it cannot read
                    // throws.
                    tarih = DateTime.Parse(r["TARIH"].ToString());
                    // Called once for every row, so the header ends up locked to the depot of the
                    // last row that was read.
                    EvrakUstBilgiKilitle(depoNo, tarih, tip, cins);
                    lvi.SubItems.Add(r["MIKTAR"].ToString());
                    lvi.SubItems.Add(r["PARTIKODU"].ToString());
                    lvi.SubItems.Add(r["LOTNO"].ToString());
                    lvi.SubItems.Add(r["SIRANO"].ToString());
                    lvi.SubItems.Add(r["GIRISCIKISTIPI"].ToString());

                    lvi.SubItems.Add(r["EVRAKSERI"].ToString());
                    lvi.SubItems.Add(r["EVRAKSIRA"].ToString());
                    lvi.SubItems.Add(r["EVRAKTIPI"].ToString());          // 10
                    lvi.SubItems.Add(r["TAKIPNO"].ToString());            // 11
                    lvi.SubItems.Add(r["ADRESKODU"].ToString());          // 12
                    lvi.SubItems.Add(r["BARKODTEK"].ToString());          // 13
                    lvi.SubItems.Add(r["RAMPAKODU"].ToString());          // 14

                    lvListeUstBilgi.Items.Add(lvi);
                    
                }
            }

        }

        /// <summary>
        /// Fills the depot box from the cached depot list. Entries are expected to start with
        /// "number;", because that is how the working depot is matched. A match is selected and the
        /// box is disabled; with no match the first entry is selected and the box stays enabled.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(islemYapilanDepoNo + ";")) 
                {
                    cmbDepo.SelectedIndex = i;
                    cmbDepo.Enabled = false;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Builds "number;name" entries from the service's DEPOLAR table. It selects the user's
        /// default depot, or the first entry when there is none, and leaves the box enabled.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable dt = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow r = dt.Rows[i];
                if (r.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(r["dep_no"].ToString() + ";" + r["dep_adi"].ToString());
                }
            }

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo + ";")) { cmbDepo.SelectedIndex = i; break; }
            }

            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;

        }

        /// <summary>
        /// Shows or hides the on-screen keyboard on each tap.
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


        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter with a scanned barcode starts a stock lookup by barcode. An empty box only keeps
        /// the focus there.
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
        /// Same as the barcode handler, but the lookup is by stock code.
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



        #endregion


    }
}
