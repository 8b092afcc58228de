/*
 * A handheld form for viewing and editing a stock-movement document, driven entirely through the
 * WSOtomasyon web service. Load checks connectivity, fills the depot, personnel,
 * responsibility-centre, label-template and printer lists, works out the document series and
 * sequence number, then loads the existing rows with EvrakDetayYukle. Those rows lock the header
 * fields and set the document date. Switching tabs runs guards in a fixed order: a sequence number
 * is needed, then a depot, then tab-specific focus or reload. Last comes a server-side check that
 * can force the user back to the first tab when the document is locked, has been invoiced, or is
 * older than the allowed number of days.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalIrsaliye : Form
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
        private System.Windows.Forms.PictureBox pictureBoxMusteriSec;
        private System.Windows.Forms.TextBox txtMusteriKodu;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnCariAramaTemizle;
        private System.Windows.Forms.Button btnCariAra;
        private System.Windows.Forms.TextBox txtUnvan;
        private System.Windows.Forms.TextBox txtCariKodu;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListView lvListeMusteri;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Button btnCariSecDevamEt;
        private System.Windows.Forms.ListView lvListeAdresler;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Button btnDinamikDepo;
        private intTextBox txtKoliNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSevkEtiketiBas;
        private System.Windows.Forms.ComboBox cmbYazicilar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ColumnHeader columnHeaderGuid;
        private txtFloatTextBox txtFiyat;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pictureBoxYeniStok;
        private System.Windows.Forms.Button btnMiktarDegistir;
        private txtFloatTextBox txtYeniMiktar;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblDepodakiMiktar;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbSorumlukMerkezi;
        private System.Windows.Forms.ComboBox cmbPlasiyer;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtUreticiKodu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnSon5AlisSatis;
        private System.Windows.Forms.CheckBox chkSil;
        private System.Windows.Forms.ComboBox cmbYazicilar2;
        private System.Windows.Forms.Button btnYazdirEtiket;
        private System.Windows.Forms.ComboBox cmbEtiketTipi2;
        private intTextBox txtEtiketMiktari;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DateTimePicker dtpSKT;
        private System.Windows.Forms.PictureBox pictureBoxEvrakKilitle;
        private System.Windows.Forms.TextBox txtBelgeNo;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnYuklemeBilgileri;
        private System.Windows.Forms.PictureBox pictureBoxProjeKoduSec;
        private System.Windows.Forms.TextBox txtProjeKodu;
        private System.Windows.Forms.Label label22;
        private intTextBox txtPaletMiktari;
        private System.Windows.Forms.Button btnPaletEkle;
        private System.Windows.Forms.ColumnHeader columnHeaderPartiLotMiktar;

        /// <summary>
        /// Its Url is assigned in Load from frmTerminalGiris.WebServisUrl, before any other
        /// web-service call on this form.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// EvrakDetayYukle sets this to 1 when any loaded row's sth_kilitli parses as true. Nothing
        /// shown resets it to 0.
        /// </summary>
        public int evrakKilitlimi = 0;
        public int sto_detay_takip = 0;
        /// <summary>
        /// Taken from the part of cmbDepo's text before the first ';' (for "3;Main" it becomes 3),
        /// falling back to 1 if parsing fails. The printer list and the series lookup are requested
        /// with this depot.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public float cevrim = 1;
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        /// <summary>
        /// tip and cins are copied from gelenTip and gelenCins in Load and passed to
        /// EvrakDetayYukle on load and on the details tab.
        /// </summary>
        public int tip = 0;
        public int cins = 0;

        /// <summary>
        /// Filled with a new GUID the first time Load runs while it is empty, so a later Load keeps
        /// the same value.
        /// </summary>
        string MbtTakipNoAna = "";

        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";
        string kutuMiktari = "1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";

        bool fifoVarmi = false;
        string fifoTipi = "";
        string secilenSatirID = "0";
        string secilenSatirNo = "0";
        string secilenMiktar = "0";
        public string secilenGuid = "";
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";

        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string cari_temsilci_kodu = "";
        string secilenMusteriKodu = "";
        string secilenAdresNo = "0";

        string secilenPlasiyerKodu = "";
        string secilenSorumlulukMerkezi = "";

        private System.ComponentModel.IContainer components = null;

        public frmTerminalIrsaliye()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Guards run in order. With no sequence number, selection snaps back to tab 0. With no
        /// depot selected, the depot box gets focus and the rest is skipped.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                // Assigning SelectedIndex raises this handler again. With index 0, none of the
                // tab-specific branches below run.
                tabControl1.SelectedIndex = 0;
                return;
            }

            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }

            // On tab 1, focus goes to the address field when the dynamic depot mode is on,
            // otherwise to the barcode field.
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

            if (tabControl1.SelectedIndex == 2)
            {
                // Tab 2 always reloads the rows from the server, so the list reflects edits made
                // on other tabs.
                EvrakDetayYukle(tip, cins);
            }

            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }

            // Every tab other than the first triggers the lock, invoice and date checks, which may
            // send the user back to tab 0.
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
            }
        }

        /// <summary>
        /// Runs three server-side checks against the document identified by gelenTip, gelenCins,
        /// gelenNormalIade, gelenEvrakTip and the series and sequence text boxes. A failing check
        /// shows a warning and selects tab 0. The invoice check runs after the lock check whether
        /// or not the lock check fired.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            // Single quotes in the series and sequence text are doubled, so the values stay inside
            // the string literals of the WHERE clause passed to EvrakKilitlimi.
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            // int.Parse needs txtEvrakSira to hold an integer. The tab handler only ensures it is
            // not empty.
            if (ws.IrsaliyeFaturalanmismi(txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip))
            {
                MessageBox.Show("Bu İrsaliye Faturalaştırılmıştır. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {

                // The date-age check is reached only when the document is not invoiced. It
                // compares the value returned for today and the document date against the
                // EVRAKGUNSAYISI parameter.
                int eskiTarihli = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                int evrakGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku("" + Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI + "", "-1"), "0"));
                // A limit of 0 or less turns the check off. For example, a limit of 5 with a
                // returned difference of 7 blocks the user, while a difference of 5 is allowed.
                if (evrakGunSayisi > 0 && eskiTarihli > evrakGunSayisi)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisi + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Setup order matters. The service URL must be set before the lists are filled, the series
        /// must be known before the sequence number is requested, and rows must be loaded before
        /// the printers, because YazicilarStok reads islemYapilanDepoNo.
        /// </summary>
        private void frmTerminalIrsaliye_Load(object sender, EventArgs e)
        {
            // Without a working connection the form closes immediately and nothing else is loaded.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = System.Guid.NewGuid().ToString();
            }

            // The label-document button is enabled when the user has either the label-printing
            // permission or the supervisor flag set to 1.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }
            yeniEvrakmi = true;

            // The address code box is cleared either way. It is editable only in dynamic depot
            // mode.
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
            tip = gelenTip;
            cins = gelenCins;
            DepolariYukle();

            PlasiyerleriYukle();
            SorumlulukMerkezleriYukle();




            // Series selection: a series passed in through sth_evrakno_seri wins. Otherwise a
            // configured prefix plus the user name is used when EVRAKSERIONEK is set. Failing
            // that, when seriNoElterminalineGoremi is set, "M" plus the terminal number is used,
            // for example "M7" for terminal 7.
            string evrakserino = "";
            if (sth_evrakno_seri == "")
            {
                if (frmTerminalGiris.seriNoElterminalineGoremi)
                {
                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        evrakserino = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                    }
                    else
                    {
                        evrakserino = "M" + frmTerminalGiris.terminalNo;
                    }
                }
                else
                {
                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        evrakserino = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                    }
                    else
                    {
                        if (frmTerminalGiris.seriNoElterminalineGoremi)
                            evrakserino = "M" + frmTerminalGiris.terminalNo;
                        else
                        {
                            // With no prefix and the terminal flag off: for girisCikisTipi "C" the
                            // configured default series is used if one exists. In every other
                            // case, the series is asked from the web service by depot, cins, tip
                            // and document type.
                            if (frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI == "" && girisCikisTipi == "C")
                                evrakserino = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                            else
                            {
                                if (girisCikisTipi == "C")
                                {
                                    evrakserino = frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI;
                                }
                                else
                                {
                                    evrakserino = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                                }
                            }
                        }
                    }
                }
            }
            else
                evrakserino = sth_evrakno_seri;

            txtEvrakSeri.Text = evrakserino;
            int sira = 0;
            // With no sequence passed in, the web service supplies one for this series without
            // filtering by depot. A passed-in sequence must parse as an integer.
            if (sth_evrakno_sira == "")
            {
                sira = ws.SonStokHarEvrakNoDeposuz(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip);
            }
            else
                sira = int.Parse(sth_evrakno_sira);
            txtEvrakSira.Text = sira.ToString();

            // Today's date is only a default. EvrakDetayYukle overwrites it with the last loaded
            // row's date, or today when there are no rows.
            dtEvrakTarihi.Value = DateTime.Today;

            EvrakDetayYukle(tip, cins);

            // A passed-in series means the form is opened for one specific document, so the
            // buttons for stepping to other documents or starting a new one are hidden.
            if (sth_evrakno_seri != "") //demekki sayfa disaridan cagrilmistir
            {
                btnFisNoGeri.Visible = false;
                btnYeniFis.Visible = false;
                btnFisNoIleri.Visible = false;
            }

            // The header is unlocked here, after EvrakDetayYukle has locked it. This runs whether
            // or not rows were found, so header fields are editable again once Load finishes.
            EvrakUstBilgiKilitAc();

            EtiketTipleri();
            Yazicilar();


            EtiketTipleriStok();
            YazicilarStok();
            txtEvrakSeri.Focus();

        }

        /// <summary>
        /// Builds the second label-type list from the server's RAFETIKETI templates with the
        /// ".repx" extension stripped. Up to three built-in names are added when their parameters
        /// read "E". The first entry is selected when the list is not empty.
        /// </summary>
        private void EtiketTipleriStok()
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            ds = ws.SablonlarTipineGore("RAFETIKETI");

            // Tables[0] is read before the null test on dt, so the test only covers a first table
            // that is itself null.
            System.Data.DataTable dt = ds.Tables[0];
            cmbEtiketTipi2.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow row = dt.Rows[i];

                // Rows marked Deleted are skipped here and in every other loader in this form.
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbEtiketTipi2.Items.Add(row["DOSYAADI"].ToString().Replace(".repx", ""));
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
        /// Fills the second printer list with the label printers returned for islemYapilanDepoNo.
        /// It selects the first entry, then switches to the user's default label printer if an
        /// item's text equals it exactly.
        /// </summary>
        private void YazicilarStok()
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");

            System.Data.DataTable dt = ds.Tables[0];
            cmbYazicilar2.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow row = dt.Rows[i];

                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbYazicilar2.Items.Add(row["YAZICI"].ToString());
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
        /// Re-enables the header fields that EvrakUstBilgiKilitle disables.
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
        /// Selects the depot whose item starts with depoNo followed by ';' and sets the date. It
        /// then disables the depot, customer, date, series and sequence fields so the header cannot
        /// change once rows exist.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // The ';' keeps depot "1" from matching an item such as "12;...". If no item
                // matches, the previous selection stays.
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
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
        /// Reloads the document's rows into lvListeUstBilgi. Each row fills these columns in order:
        /// record number, stock code, name, quantity, parti, lot, line number and Guid. Each row
        /// also overwrites the customer and document-number boxes and re-locks the header with its
        /// own depot and date, so the last row's values are the ones left on screen.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            string depotanimi = cmbDepo.Text;
            // The depot number is the text before the first ';' of the selected depot. A text with
            // no usable number falls back to depot 1.
            string[] depobilgileri = depotanimi.Split(';');
            string depono = "1";
            try
            {
                depono = depobilgileri[0];
                islemYapilanDepoNo = int.Parse(depono);
            }
            catch { islemYapilanDepoNo = 1; }

            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);

            System.Data.DataTable dt = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();
            string girisdepono = "";
            DateTime enSonEvrakTarihi = DateTime.Today;
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow row = dt.Rows[i];

                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(row["sth_RECno"].ToString());
                    item.SubItems.Add(row["sth_stok_kod"].ToString());
                    item.SubItems.Add(row["sto_isim"].ToString());
                    girisdepono = row["sth_giris_depo_no"].ToString();
                    txtMusteriKodu.Text = row["sth_cari_kodu"].ToString();
                    txtBelgeNo.Text = row["sth_belge_no"].ToString();
                    string evraktakilit = row["sth_kilitli"].ToString();
                    // bool.Parse needs sth_kilitli to read as "True" or "False". A true value only
                    // ever raises evrakKilitlimi to 1.
                    if (bool.Parse(evraktakilit))
                    {
                        evrakKilitlimi = 1;
                    }
                    enSonEvrakTarihi = DateTime.Parse(row["sth_tarih"].ToString());
                    EvrakUstBilgiKilitle(girisdepono, enSonEvrakTarihi, tip, cins);

                    // Quantities in a unit other than the first are divided by that unit's factor,
                    // read from the column sto_birimN_katsayi for the row's unit pointer N. For
                    // example, pointer 2 with a factor of -12 is made positive, so a stored
                    // quantity of 24 is shown as 2.
                    if (row["sth_birim_pntr"].ToString() != "1")
                    {
                        string kolonadi = "sto_birim" + row["sth_birim_pntr"].ToString() + "_katsayi";
                        double cevrimDegeri = double.Parse(ws.stokKolonOku(row["sth_stok_kod"].ToString(), kolonadi));
                        if (cevrimDegeri < 0)
                            cevrimDegeri = -1 * cevrimDegeri;
                        double yaziDegeri = double.Parse(row["sth_miktar"].ToString()) / cevrimDegeri;
                        item.SubItems.Add(yaziDegeri.ToString());
                    }
                    else
                    {
                        item.SubItems.Add(row["sth_miktar"].ToString());
                    }
                    item.SubItems.Add(row["sth_parti_kodu"].ToString());
                    item.SubItems.Add(row["sth_lot_no"].ToString());
                    item.SubItems.Add(row["sth_satirno"].ToString());
                    item.SubItems.Add(row["sth_Guid"].ToString());
                    lvListeUstBilgi.Items.Add(item);
                }
            }

            // With no rows the date falls back to today, and the header stays unlocked because
            // EvrakUstBilgiKilitle never ran.
            dtEvrakTarihi.Value = enSonEvrakTarihi;
        }

        /// <summary>
        /// Fills the depot list from the cached Terminal_Depolar list and selects the user's
        /// default depot by its "number;" prefix, or the first entry when none matches.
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
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists personnel as "code;full name" and selects the first item containing
        /// cari_temsilci_kodu followed by ';'. It falls back to the first item when there is no
        /// match and the list is not empty.
        /// </summary>
        private void PlasiyerleriYukle()
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            ds = ws.CariPersonelleri();

            // The table is looked up by name, so a result without a CARI_PERSONEL_TANIMLARI table
            // gives null and leaves the list empty.
            System.Data.DataTable dt = ds.Tables["CARI_PERSONEL_TANIMLARI"];
            cmbPlasiyer.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow row = dt.Rows[i];

                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbPlasiyer.Items.Add(row["cari_per_kod"].ToString() + ";" + row["cari_per_tam_adi"].ToString());
                }
            }

            for (int i = 0; i < cmbPlasiyer.Items.Count; i++)
            {
                if (cmbPlasiyer.Items[i].ToString().Contains(cari_temsilci_kodu + ";"))
                {
                    cmbPlasiyer.SelectedIndex = i;
                    break;
                }
            }
            if (cmbPlasiyer.SelectedIndex < 0 && cmbPlasiyer.Items.Count > 0)
                cmbPlasiyer.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists responsibility centres as "code;name". The default is chosen by matching the
        /// user's default depot number against the code prefix, with the first item as fallback.
        /// </summary>
        private void SorumlulukMerkezleriYukle()
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            ds = ws.SorumlulukMerkezleri();

            System.Data.DataTable dt = ds.Tables["SORUMLULUK_MERKEZLERI"];
            cmbSorumlukMerkezi.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow row = dt.Rows[i];

                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbSorumlukMerkezi.Items.Add(row["som_kod"].ToString() + ";" + row["som_isim"].ToString());
                }
            }

            for (int i = 0; i < cmbSorumlukMerkezi.Items.Count; i++)
            {
                if (cmbSorumlukMerkezi.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbSorumlukMerkezi.SelectedIndex = i;
                    break;
                }
            }
            if (cmbSorumlukMerkezi.SelectedIndex < 0 && cmbSorumlukMerkezi.Items.Count > 0)
                cmbSorumlukMerkezi.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the depot list directly from the web service's DEPOLAR table as "dep_no;dep_adi"
        /// and applies the same default-depot selection as DepolariYukle.
        /// </summary>
        private void DepolariYukle_()
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            ds = ws.DepoListesi();

            System.Data.DataTable dt = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow row = dt.Rows[i];

                if (row.RowState != System.Data.DataRowState.Deleted)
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

            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Toggles the on-screen keyboard by flipping the input panel's Enabled state.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }

        }


        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
