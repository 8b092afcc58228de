/*
 * Runs a Windows CE form for a depot-to-production shipment document. It proposes a document
 * series and next number from the web service. It loads the document's stock movement lines and
 * the work order's unshipped material plan lines, and gates tab navigation on lock and date-age
 * checks. Every data call goes through one WebService proxy, which Load points at
 * frmTerminalGiris.WebServisUrl before its first call there. islemYapilanDepoNo is shared state
 * rewritten by several loaders, and the printer list and the next document number use whatever
 * value it holds when they run.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;
using System.Data;

namespace WS
{
    public partial class frmTerminalKontrolluDepolarArasiSevkUretim : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer-created controls. Selecting tab index 1 focuses barcode entry, 2 reloads the
        /// document lines, 3 focuses stock search, 4 reloads the production plan, and 5 runs the
        /// dynamic depot lookup.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Document sequence number; while it is empty, every tab but the first is blocked, and the
        /// field keeps focus when left empty.
        /// </summary>
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFisNoIleri;
        private System.Windows.Forms.Button btnFisNoGeri;
        private System.Windows.Forms.Button btnYeniFis;
        private System.Windows.Forms.DateTimePicker dtEvrakTarihi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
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
        private System.Windows.Forms.ComboBox cmbHedefDepo;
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
        private System.Windows.Forms.TextBox txtHedefAdresKodu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblPartiliMiktar;
        private System.Windows.Forms.Label lblDepodakiMiktar;
        private System.Windows.Forms.PictureBox pictureBoxYeniStok;
        private System.Windows.Forms.Button btnMiktarDegistir;
        private txtFloatTextBox txtYeniMiktar;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblHedefDepoMiktari;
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
        /// <summary>
        /// Single proxy for every server call on this form; its Url is assigned in Load.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// Static, so shared by all instances; Load copies these into tip and cins, while the lock
        /// check reads them directly.
        /// </summary>
        public static int gelenTip;
        public static int gelenCins;
        public int sto_detay_takip = 0;
        /// <summary>
        /// Overwritten by Load (from gelenKaynakDepo, fallback 1), by EvrakDetayYukle (from the
        /// source combo, fallback 1) and by EvrakDetayYukleSiparis (from each plan row); Yazicilar
        /// and the number queries use its current value.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public int islemYapilacakHedefDepo = 0;
        public float cevrim = 1;
        public bool stokBulundumu = false;
        /// <summary>
        /// True after Load; set false when the user steps to the previous or next number.
        /// </summary>
        public bool yeniEvrakmi = true;



        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Gets a new GUID in Load only while empty, so it stays fixed for the life of this form
        /// instance.
        /// </summary>
        String MbtTakipNoAna = "";
        bool uniqueEtiketMi = false;
        String uniqueEtiketBarkodu = "";
        String kutuMiktari = "1";
        String etiketDepoNo = "0";
        String etiketAdresKodu = "";
        String etiketAdrestekiMiktar = "0";
        bool fifoVarmi = false;
        String fifoTipi = "";

        /// <summary>
        /// Values of a selected list row, kept as strings; a non-empty secilenStokKodu is carried
        /// into the dynamic depot lookup on tab 5.
        /// </summary>
        String secilenSatirID = "0";
        String secilenSatirNo = "0";
        float secilenMiktar = 0;
        public String secilenGuid = "";
        public String secilenSthEkGuid = "";
        public String secilenSubeSiparisGuid = "";
        String secilenStokKodu = "";
        String secilenDetayTakip = "0";
        public String secilenPartiKodu = "";
        public String secilenLotNo = "";
        public String secilenAdesKodu = "";
        public String secilenBarkodTek = "";
        private System.ComponentModel.IContainer components = null;

        public frmTerminalKontrolluDepolarArasiSevkUretim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null yields an empty string.
        /// </summary>
        private static String SqlMetin(String deger)
        {
            if (deger == null)
                return "";
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Runs the action of the newly selected tab only once a document number exists; with an
        /// empty number it returns to the first tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }

            // Without a selected source depot the handler focuses the combo and stops; the tab
            // switch is kept, but the tab action and the lock checks below are skipped.
            if (cmbKaynakDepo.SelectedIndex < 0)
            {
                cmbKaynakDepo.Focus();
                return;
            }


            if (tabControl1.SelectedIndex == 1)
            {
                txtBarkod.Focus();
            }

            if (tabControl1.SelectedIndex == 2)
            {
                EvrakDetayYukle(tip, cins);
            }
            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }
            if (tabControl1.SelectedIndex == 4)
            {
                EvrakDetayYukleSiparis();
            }

            // Reuses the stock code of the last selected row and triggers the dynamic depot lookup
            // by passing a synthetic Enter key to that field's KeyDown handler, as if the user had
            // typed the code.
            if (tabControl1.SelectedIndex == 5)
            {
                if (secilenStokKodu != "")
                {
                    txtDinamikDepoStokKodu.Text = secilenStokKodu;
                    txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
                }
            }

            // The checks run after the tab action, so a failing check sends the user back to tab 0
            // after that tab's data has already been loaded.
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
            }

        }

        /// <summary>
        /// Asks the server whether the document identified by type, kind, normal/return flag,
        /// document type, series and number has its sth_kilitli flag set. A locked document, or one
        /// older than the configured day limit, returns the user to the first tab with a warning.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {

            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", 
                "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins 
                + " and sth_normal_iade="+gelenNormalIade+" and sth_evraktip=" + gelenEvrakTip 
                + " and sth_evrakno_seri='" + SqlMetin(txtEvrakSeri.Text) 
                + "' and sth_evrakno_sira='" + SqlMetin(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // Day count between today and the document date, as returned by
                // SistemIslemleri.ikiGunFarkiCSharp.
                int SonZaman = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                // EVRAKGUNSAYISI is read with "-1" as the default argument and passed through
                // degerBosIse with "0"; int.Parse throws if the result is not an integer. A limit
                // of 0 or less disables the age check.
                int ekVardiyaGS = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));

                // Strictly greater than: with a limit of 3, a difference of 4 is rejected while 3
                // passes.
                if (ekVardiyaGS > 0 && SonZaman > ekVardiyaGS)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + ekVardiyaGS + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }


        }

        /// <summary>
        /// Closes the form when the connection test fails. Otherwise it sets, in this order,
        /// permissions, the service address, document type, working depot, series and number, depot
        /// combos, both list views, label types, printers, and finally a fresh number.
        /// </summary>
        private void frmTerminalKontrolluDepolarArasiSevkUretim_Load(object sender, EventArgs e)
        {
            bool istek = Terminal_Islemler.WebServisBaglantiTesti();
            if (istek == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }


            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = Guid.NewGuid().ToString();
            }

            // Both label-printing buttons are enabled only when the label-printing permission or
            // the supervisor flag equals 1.
            if ((Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
            {
                btnEtiketBasimEvragi.Enabled = true;
                btnSevkEtiketiBas.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
                btnSevkEtiketiBas.Enabled = false;
            }


            yeniEvrakmi = true;
            // The address code field is cleared in both cases and is editable only when dynamic
            // depots are active.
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


            // Must precede the first call through ws below.
            ws.Url = frmTerminalGiris.WebServisUrl;
            tip = gelenTip;
            cins = gelenCins;
            this.Text = "Üretime Sevk " + tip + "-" + cins + "-" + gelenEvrakTip;

            // A non-numeric source depot value falls back to depot 1.
            try
            {
                islemYapilanDepoNo = Int32.Parse(gelenKaynakDepo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            // A non-empty EVRAKSERIONEK prefix plus the user name wins whatever
            // seriNoElterminalineGoremi holds. Without a prefix, the flag chooses between "M" plus
            // the terminal number and the last series the server has for this depot, kind, type
            // and document type.
            String evrakSeri = "";
            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    evrakSeri = "M" + frmTerminalGiris.terminalNo;
                }
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                    evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);


            }

            txtEvrakSeri.Text = evrakSeri;

            // Proposes the next free number, e.g. last 41 gives 42; note that btnYeniFis_Click,
            // called at the end of Load, recomputes it the same way.
            int sonSira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text,  gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;

            txtEvrakSira.Text = sonSira.ToString();

            dtEvrakTarihi.Value = DateTime.Today;

            // Must run before EvrakDetayYukle, which reads the working depot number back from the
            // source combo's "number;name" text.
            DepolariYukle();
            EvrakDetayYukle(tip, cins);

            // Rewrites islemYapilanDepoNo from the plan rows; Yazicilar and btnYeniFis_Click below
            // then use that value.
            EvrakDetayYukleSiparis();

            EtiketTipleri();
            Yazicilar();
            // Runs last, so the number is re-read for the possibly updated depot, and the header
            // fields EvrakDetayYukle may have locked are reopened.
            this.btnYeniFis_Click(sender, e);

        }

        /// <summary>
        /// Fills the label type combo with template file names for DEPOTRANSFER, with ".repx"
        /// removed, e.g. "A.repx" becomes "A". When the SevkiyatEtiketi parameter equals "E", that
        /// entry is added first and becomes the default selection.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet ds = new DataSet();
            ds = ws.SablonlarTipineGore("DEPOTRANSFER");
            DataTable dt = ds.Tables[0];
            cmbEtiketTipi.Items.Clear();

            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }


            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow myRow = dt.Rows[i];

                // Rows in Deleted state are skipped, as in every loader on this form.
                if ((myRow.RowState != DataRowState.Deleted))
                {
                    cmbEtiketTipi.Items.Add(myRow["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }


            if (cmbEtiketTipi.Items.Count > 0)
                cmbEtiketTipi.SelectedIndex = 0;

        }

        /// <summary>
        /// Lists printers for the working depot in the DEPOTRANSFER context and selects the first.
        /// It then switches to the user's default document printer when an entry matches that name
        /// exactly; otherwise the first stays selected.
        /// </summary>
        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "DEPOTRANSFER");
            DataTable dt = ds.Tables[0];
            cmbYazicilar.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow myRow = dt.Rows[i];

                if ((myRow.RowState != DataRowState.Deleted))
                {
                    cmbYazicilar.Items.Add(myRow["YAZICI"].ToString());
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
        /// Re-enables only date, series and number; the depot combos stay disabled.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Shows an existing document's depots and date in the header and locks those fields. A
        /// depot number with no matching combo entry leaves that combo's selection as it was.
        /// </summary>
        private void EvrakUstBilgiKilitle(String depoNo, String hedefDepo, DateTime sayimTarihi, int tipi, int cinsi)
        {



            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                // Items are stored as "number;name", so matching on "number;" selects by depot
                // number; the match is at the start, so "1;" does not match "11;".
                if (cmbKaynakDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";") == true)
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }

            for (int i = 0; i < cmbHedefDepo.Items.Count; i++)
            {
                if (cmbHedefDepo.Items[i].ToString().StartsWith(hedefDepo.ToString() + ";") == true)
                {
                    cmbHedefDepo.SelectedIndex = i;
                    break;
                }
            }

            dtEvrakTarihi.Value = sayimTarihi;
            cmbKaynakDepo.Enabled = false;
            cmbHedefDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;



        }

        /// <summary>
        /// Loads the lines of the document given by the current series and number into
        /// lvListeUstBilgiEvrak, after refreshing the working depot from the source combo. Each
        /// line pushes its depots and date into the header and locks it. A document with lines
        /// therefore ends with the header showing the last line's values; with no lines the header
        /// is left as it was.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();
            String stok = cmbKaynakDepo.Text;
            String[] parcala2;
            parcala2 = stok.Split(';');
            String bolumNo = "1";
            // Split always returns at least one part, so the fallback to depot 1 comes from
            // Int32.Parse, e.g. on empty combo text.
            try
            {
                bolumNo = parcala2[0];
                islemYapilanDepoNo = Int32.Parse(bolumNo);
            }
            catch
            {

                islemYapilanDepoNo = 1;
            }

            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            DataTable dt = ds.Tables[0];

            // The list is cleared before the null check, so an empty result shows an empty list
            // rather than the previous document's lines.
            lvListeUstBilgiEvrak.Items.Clear();
            String aljDepo = "";
            String verDepo = "";
            DateTime tarih = DateTime.Today;

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow myRow = dt.Rows[i];

                if ((myRow.RowState != DataRowState.Deleted))
                {
                    // The first column holds the line's record number.
                    ListViewItem it = new ListViewItem(myRow["sth_RECno"].ToString());

                    it.SubItems.Add(myRow["sth_stok_kod"].ToString());
                    it.SubItems.Add(myRow["sto_isim"].ToString());



                    aljDepo = myRow["sth_giris_depo_no"].ToString();
                    verDepo = myRow["sth_cikis_depo_no"].ToString();
                    tarih = DateTime.Parse(myRow["sth_tarih"].ToString());

                    // The exit (cikis) depot is passed as the source argument and the entry
                    // (giris) depot as the target argument.
                    EvrakUstBilgiKilitle(verDepo, aljDepo, tarih, tip, cins);

                    // A quantity in any unit but the first is divided for display by that unit's
                    // coefficient, read per line from the stock column sto_birimN_katsayi with its
                    // sign dropped. Example: pointer 2, coefficient -12, stored 24 shows 2. A zero
                    // coefficient gives Infinity or NaN, not an exception.
                    if (myRow["sth_birim_pntr"].ToString() != "1")
                    {
                        String sto_birim_katsayi = "sto_birim" + myRow["sth_birim_pntr"].ToString() + "_katsayi";

                        double katsayi = double.Parse(ws.stokKolonOku(myRow["sth_stok_kod"].ToString(), sto_birim_katsayi));
                        if (katsayi < 0)
                            katsayi = -1 * katsayi;
                        double miktarKatli = double.Parse(myRow["sth_miktar"].ToString()) / katsayi;

                        it.SubItems.Add(miktarKatli.ToString());

                    }
                    else
                    {
                        it.SubItems.Add(myRow["sth_miktar"].ToString());

                    }

                    // After the quantity come parti, lot, line number and three GUIDs; code that
                    // reads subitems by index depends on this order.
                    it.SubItems.Add(myRow["sth_parti_kodu"].ToString());
                    it.SubItems.Add(myRow["sth_lot_no"].ToString());
                    it.SubItems.Add(myRow["sth_satirno"].ToString());
                    it.SubItems.Add(myRow["sth_Guid"].ToString());
                    it.SubItems.Add(myRow["sthek_Guid"].ToString());
                    it.SubItems.Add(myRow["sth_subesip_uid"].ToString());

                    lvListeUstBilgiEvrak.Items.Add(it);


                }
            }

        }

        /// <summary>
        /// Lists the production material plan lines of work order gelenIsEmriNo for the source
        /// depot that the server returns as not yet shipped, with planned, delivered and remaining
        /// quantities coloured by progress.
        /// </summary>
        private void EvrakDetayYukleSiparis()
        {
            DataSet ds = new DataSet();

            ds = ws.UretimMalzemePlanGetirSevkEdilmeyenler(gelenIsEmriNo, gelenKaynakDepo);

            DataTable dt = ds.Tables[0];
            lvListeUstBilgiKontrol.Items.Clear();
            String depoNo = "";
            String hedefDepo = "";
            DateTime tarih = DateTime.Today;

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow myRow = dt.Rows[i];

                if ((myRow.RowState != DataRowState.Deleted))
                {
                    double miktar = double.Parse(myRow["upl_miktar"].ToString());
                    double teslim = double.Parse(myRow["TeslimMiktar"].ToString());
                    // Example: planned 10 and delivered 4 leaves 6, shown yellow; delivered 0
                    // leaves 10, white; delivered 10 or more leaves 0 or less, green.
                    double calanMiktar = miktar - teslim;

                    ListViewItem it = new ListViewItem(myRow["upl_Guid"].ToString());

                    it.SubItems.Add(myRow["upl_kodu"].ToString());
                    it.SubItems.Add(myRow["sto_isim"].ToString());

                    depoNo = myRow["upl_depno"].ToString();
                    // Each row overwrites the shared working depot, so the last row decides it; a
                    // non-numeric upl_depno throws here.
                    islemYapilanDepoNo = int.Parse(depoNo);

                    tarih = DateTime.Parse(myRow["upl_har_tarih"].ToString());

                    // After the name come planned quantity, line number, delivered, remaining,
                    // then the manufacturer code.
                    it.SubItems.Add(myRow["upl_miktar"].ToString());
                    it.SubItems.Add(myRow["upl_satirno"].ToString());
                    it.SubItems.Add(myRow["TeslimMiktar"].ToString());
                    it.SubItems.Add(calanMiktar.ToString());
                    if (calanMiktar <= 0)
                        it.BackColor = System.Drawing.Color.LightGreen;
                    else
                    {
                        if (calanMiktar == miktar)
                            it.BackColor = System.Drawing.Color.White;
                        else
                            it.BackColor = System.Drawing.Color.Yellow;
                    }

                    // One extra server call per plan row, with the stock code escaped by SqlMetin.
                    String uretKodu = ws.tablodanVeriOku("sto_uretici_kodu", "STOKLAR", " WHERE sto_kod='" + SqlMetin(myRow["upl_kodu"].ToString()) + "'");
                    it.SubItems.Add(uretKodu);
                    lvListeUstBilgiKontrol.Items.Add(it);


                }
            }

        }

        /// <summary>
        /// Fills both depot combos from Terminal_Depolar.depolistesi and selects the incoming
        /// source and target depots by their "number;" prefix. Both combos end disabled whether or
        /// not a match was found.
        /// </summary>
        private void DepolariYukle()
        {
            cmbKaynakDepo.Items.Clear();

            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                this.cmbKaynakDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
                this.cmbHedefDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                if (cmbKaynakDepo.Items[i].ToString().StartsWith(gelenKaynakDepo + ";") == true)
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    cmbKaynakDepo.Enabled = false;
                    break;
                }
            }

            for (int i = 0; i < cmbHedefDepo.Items.Count; i++)
            {
                if (cmbHedefDepo.Items[i].ToString().StartsWith(gelenHedefDepo + ";") == true)
                {
                    cmbHedefDepo.SelectedIndex = i;
                    cmbHedefDepo.Enabled = false;
                    break;
                }
            }

            cmbHedefDepo.Enabled = false;
            cmbKaynakDepo.Enabled = false;
        }

        /// <summary>
        /// Toggles the on-screen keyboard.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
                inputPanel1.Enabled = false;
            else
                inputPanel1.Enabled = true;
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps to the previous number and loads its lines, e.g. 5 gives 4 and 1 gives 0, while 0
        /// goes to -1 and is reset to 1.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;

            int fisNo = 0;
            fisNo = int.Parse(txtEvrakSira.Text);
            fisNo = fisNo - 1;
            if (fisNo < 0)
                fisNo = 1;

            txtEvrakSira.Text = fisNo.ToString();

            EvrakDetayYukle(tip, cins);
            // Marks the form as showing an existing document rather than a new one.
            yeniEvrakmi = false;

        }

        /// <summary>
        /// Does not clear or reload the line list; that happens when the number field loses focus
        /// or tab 2 is opened.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {

            // Fetches the next free number, like the value computed in Load,
            // and reopens the header fields for editing.
            int fisNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text,  gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = fisNo.ToString();

            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps to the next number with no upper bound; a number past the last used one shows an
        /// empty list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;

            int fisNo = 0;
            fisNo = int.Parse(txtEvrakSira.Text);
            fisNo = fisNo + 1;
            txtEvrakSira.Text = fisNo.ToString();

            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;


        }

        /// <summary>
        /// An empty number keeps focus here; any other value reloads the lines, so typing a number
        /// and leaving the field opens that document.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                return;
            }
            else
                EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Enter with a non-empty barcode passes the text to StokBilgileriniYukle in BARKOD mode;
        /// an empty field just keeps focus.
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
        /// Same pattern as the barcode field, using STOKKODU mode.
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
                    txtStokKodu.Focus();
            }
        }

    }
}
