/*
 * Windows CE form for a transfer document that moves stock from a source warehouse to a target
 * warehouse, working through the WSOtomasyon web service proxy held in ws. On load it checks the
 * connection and points ws at the configured URL. It then picks a document series and the next
 * sequence number, fills the warehouse, label template and printer combo boxes, and starts a new
 * document. Tab changes are gated on a sequence number and a target warehouse. The lines tab
 * reloads the saved lines from the service, and that reload also sets and locks the header fields.
 * Every tab past the first runs the lock and date-age check. islemYapilanDepoNo is shared state:
 * EvrakDetayYukle rewrites it from the source combo, and the service calls for parameters and
 * printers read it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace WS
{
    public partial class frmTerminalDepolarArasiSevk : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage3;
        private WS.intTextBox txtEvrakSira;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFisNoIleri;
        private System.Windows.Forms.Button btnFisNoGeri;
        private System.Windows.Forms.Button btnYeniFis;
        private System.Windows.Forms.DateTimePicker dtEvrakTarihi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbHedefDepo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPartiKodu;
        private System.Windows.Forms.PictureBox pictureBox1;
        private WS.intTextBox txtLotNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAdresKodu;
        private System.Windows.Forms.Label label9;
        private WS.txtFloatTextBox txtMiktar;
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
        private WS.txtFloatTextBox txtCevrim;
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
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbKaynakDepo;
        private System.Windows.Forms.Button btnDinamikDepo;
        private System.Windows.Forms.ColumnHeader columnHeaderGuid;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button btnSecVeDevamEtAdres;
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
        private System.Windows.Forms.Button btnDinamikDepodaGosterArama;
        private System.Windows.Forms.TextBox txtHedefAdresKodu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblPartiliMiktar;
        private System.Windows.Forms.Label lblDepodakiMiktar;
        private System.Windows.Forms.ComboBox cmbBirim;
        private System.Windows.Forms.PictureBox pictureBoxYeniStok;
        private System.Windows.Forms.Button btnMiktarDegistir;
        private WS.txtFloatTextBox txtYeniMiktar;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblKaynakDepoMiktari;
        private System.Windows.Forms.Label lblHedefDepoMiktari;
        private System.Windows.Forms.ComboBox cmbYazicilarEvrak;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbEtiketTipiEvrak;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnSevkEtiketiBas;
        private System.Windows.Forms.Button btnAciklamalar;
        private WS.intTextBox txtKoliNo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnEvrakDetay;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btnSatirDetay;
        private System.Windows.Forms.Panel panelEdit;
        private System.Windows.Forms.PictureBox pictureBoxEvrakKilitle;
        private System.Windows.Forms.PictureBox pictureBoxProjeKoduSec;
        private TextBox txtProjeKodu;
        private Label label20;
        private CheckBox chkSeriOkuma;
        private Button btnStokNerede;
        private ComboBox cmbYazicilar;
        private ComboBox cmbEtiketTipi;
        private Button btnRafEtiketiBas;
        private ColumnHeader columnHeader5BarkodTek;
        private Button btnPaletEkle;
        private intTextBox txtPaletMiktari;

        /// <summary>
        /// Single service proxy for the whole form; its Url is assigned in the Load handler, so no
        /// call through it may run before that point.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        public int sto_detay_takip = 0;
        /// <summary>
        /// Working (source) warehouse number; EvrakDetayYukle overwrites it from the text before
        /// the ';' in cmbKaynakDepo, and the printer lists, series lookup and scan-tab parameters
        /// use it.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public int islemYapilacakHedefDepo = 0;

        /// <summary>
        /// Unit conversion multiplier, starting at 1.
        /// </summary>
        public float cevrim = 1;
        public bool stokBulundumu = false;
        /// <summary>
        /// True while the document on screen is a new one; set again on load and cleared once an
        /// existing sequence is browsed with the back button.
        /// </summary>
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Movement type and kind used for the line query; the Load handler copies them from
        /// gelenTip and gelenCins before any line is loaded.
        /// </summary>
        public int tip = 0;
        public int cins = 0;

        /// <summary>
        /// Tracking GUID for the session, generated once in the Load handler only if it is still
        /// empty, so a value set earlier is kept.
        /// </summary>
        string MbtTakipNoAna = "";

        /// <summary>
        /// Label state; quantities and the warehouse number are stored as text, with numeric
        /// defaults such as "1" and "0".
        /// </summary>
        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";
        string kutuMiktari = "1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";

        /// <summary>
        /// Values of the currently selected list line, kept as strings; numeric ones start as "0"
        /// and text ones as empty.
        /// </summary>
        string secilenSatirID = "0";
        string secilenSatirNo = "0";
        string secilenMiktar = "0";
        public string secilenGuid = "";
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        bool fifoVarmi = false;
        string fifoTipi = "";

        public string secilenAdesKodu = "";

        public string secilenBarKodTek = "";

        private System.ComponentModel.IContainer components = null;

        public frmTerminalDepolarArasiSevk()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }

        /// <summary>
        /// Gatekeeper for tab changes. Resetting SelectedIndex to 0 here raises this handler again,
        /// but with index 0 no tab branch and no lock check runs, so the reentry ends quietly. A
        /// missing target warehouse only moves focus to the combo and does not change the tab back.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }
            if (cmbHedefDepo.SelectedIndex < 0)
            {
                cmbHedefDepo.Focus();
                return;
            }

            if (tabControl1.SelectedIndex == 1)
            {
                // Called with the working warehouse number each time the scan tab opens, before
                // focus is placed.
                Terminal_Islemler.UEParametreleriniYukleDAT(islemYapilanDepoNo.ToString());

                // With dynamic warehouses the address code is read first, so it gets focus with
                // its text selected for overwrite; otherwise scanning starts at the barcode box.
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
                // Each visit to the list tab reloads the lines from the service, which also
                // refreshes and locks the header fields from the stored rows.
                EvrakDetayYukle(tip, cins);
            }
            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }

            //Evrağın uyarı kısmını gösterir
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
            }
        }

        /// <summary>
        /// Two checks that both send the user back to the first tab: a lock flag on the stored
        /// movement rows, then a limit on how far the document date may lie from today. The first
        /// failing check shows its warning and returns, so the date check runs only for unlocked
        /// documents.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            // The WHERE clause identifies the document by type, kind, normal/return flag, document
            // type, series and sequence. Single quotes in the series and sequence are doubled so
            // that the text stays inside its SQL string literal.
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip.ToString() + " and sth_cins=" + gelenCins.ToString() + " and sth_normal_iade=" + gelenNormalIade.ToString() + " and sth_evraktip=" + gelenEvrakTip.ToString() + " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
                return;
            }

            //Tarih kısıtlaması geldi
            int kacgunvar = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
            // The day-limit parameter is passed through degerBosIse with "0" and parsed as an
            // integer. A limit of 0 or less disables the check.
            int evrakGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
            // Example: with a limit of 7 and a day difference of 10, the warning is shown and the
            // first tab is forced; with a difference of 7 or less the user continues.
            if (evrakGunSayisi > 0 && evrakGunSayisi < kacgunvar)
            {
                MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisi.ToString() + " günden geriye olamaz. !!!!", "UYARI",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
                return;
            }
        }

        /// <summary>
        /// Load sequence: the connection test, the header panel visibility, the tracking GUID, the
        /// print permission and the address box setup come first. Then the service URL, the
        /// warehouses, the series and next sequence number, the date, the unlocked header, and the
        /// label and printer lists. It finishes by running the new-document button handler.
        /// </summary>
        private void frmTerminalDepolarArasiSevk_Load(object sender, System.EventArgs e)
        {
            // Closes the form before any service call when the connection test fails; return stops
            // the rest of Load from running.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
                return;
            }
            //Dinamik Depo Mu
            if (frmTerminalGiris.dinamikDepoAktif)
                panelEdit.Visible = false;
            else
                panelEdit.Visible = true;

            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = System.Guid.NewGuid().ToString();
            }

            // Printing the transfer label needs either the label printing permission or supervisor
            // rights.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnSevkEtiketiBas.Enabled = true;
            }
            else
            {
                btnSevkEtiketiBas.Enabled = false;
            }
            yeniEvrakmi = true;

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

            // The URL must be set before the series and sequence lookups below, which are the
            // first calls made through ws.
            ws.Url = frmTerminalGiris.WebServisUrl;
            // Copying the incoming type and kind here makes later line loads use the same values
            // as the lock check.
            tip = gelenTip;
            cins = gelenCins;
            DepolariYukle();
            string derorEvrak = "";
            // Series choice: a user prefix plus the user name wins in both modes. Without a
            // prefix, the terminal mode uses "M" plus the terminal number, and the other mode asks
            // the service for the last series used. A non-empty DATSERI parameter for the
            // warehouse then overrides all of these with that value plus the terminal number. An
            // empty result falls back to "M" plus the terminal number.
            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")//Kullanıcıya Görev Serisi Açilmis
                {
                    derorEvrak = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else //Seriler İçin Yeni Yöntem Burasi
                {
                    derorEvrak = "M" + frmTerminalGiris.terminalNo;
                }
            }
            else //Eski Yöntem
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")//Kullanıcıya Görev Serisi Açilmis
                {
                    derorEvrak = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                    derorEvrak = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            }

            //Dat okuma 
            string datWs = ws.parametreDegerOku("DATSERI", islemYapilanDepoNo.ToString());
            if (datWs != "")
            {
                derorEvrak = datWs + frmTerminalGiris.terminalNo;
            }
            if (derorEvrak == "")
            {
                derorEvrak = "M" + frmTerminalGiris.terminalNo;
            }

            txtEvrakSeri.Text = derorEvrak;

            // The next sequence is the service's last number for this series, kind, type, document
            // type and warehouse plus one; for example, a last number of 41 gives 42.
            int deror = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = deror.ToString();

            dtEvrakTarihi.Value = DateTime.Today;

            // Header fields are unlocked for a new document; EvrakUstBilgiKilitle locks them again
            // when saved lines are loaded.
            EvrakUstBilgiKilitAc();
            EtiketTipleri();
            EtiketTipleriRAFETIKETI();
            Yazicilar();
            YazicilarRAFETIKETI();

            btnYeniFis_Click(sender, e);
        }

        /// <summary>
        /// Fills the shelf label type combo: first the RAFETIKETI template file names without the
        /// ".repx" extension, then each fixed label name whose system parameter reads exactly "E".
        /// The first entry is selected if any exist.
        /// </summary>
        private void EtiketTipleriRAFETIKETI()
        {
            DataSet ds = new DataSet();
            ds = ws.SablonlarTipineGore("RAFETIKETI");
            DataTable dt = ds.Tables[0];
            cmbEtiketTipi.Items.Clear();

            // Returns with the combo empty when the template table is null, so none of the
            // parameter-based label names are added in that case.
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                // Rows marked deleted in the DataSet are skipped here, as they are in every table
                // loop of this form.
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }

            }

            //BUYUKETIKET
            if (ws.parametreDegerOku("BuyukEtiket", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("BuyukEtiket");
            }

            //DAGITICIETIKET
            if (ws.parametreDegerOku("DagiticiEtiket", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("DagiticiEtiket");
            }

            //KUCUKETIKET
            if (ws.parametreDegerOku("KucukEtiket", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("KucukEtiket");
            }

            //URUNETIKETIPARTILOTLU
            if (ws.parametreDegerOku("UrunEtiketiPartiLotlu", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("UrunEtiketiPartiLotlu");
            }

            //RAFETIKETI
            if (ws.parametreDegerOku("RafEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("RafEtiketi");
            }

            //RAFETIKETI DIK
            if (ws.parametreDegerOku("RafEtiketiDik", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("RafEtiketiDik");
            }

            //Etiket4lu
            if (ws.parametreDegerOku("Etiket4lu", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("Etiket4lu");
            }

            //Etiket5li
            if (ws.parametreDegerOku("Etiket5li", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("Etiket5li");
            }

            if (ws.parametreDegerOku("MakParUrunEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("MakParUrunEtiketi");
            }

            if (cmbEtiketTipi.Items.Count > 0)
                cmbEtiketTipi.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the label printer combo from the ETIKET printers of the working warehouse. It
        /// selects the first one, then the user's default label printer if that exact name is in
        /// the list.
        /// </summary>
        private void YazicilarRAFETIKETI()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");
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

            //Kullanıcıya özel yazıcılar
            if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici != "")
            {
                // Exact, case-sensitive text comparison; when there is no match the first printer
                // stays selected.
                for (int i = 0; i < cmbYazicilar.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici == cmbYazicilar.Items[i].ToString())
                    {
                        cmbYazicilar.SelectedIndex = i;

                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Fills the document label type combo. SevkiyatEtiketi is added before the null check when
        /// its parameter is "E", so it can be offered even when no DEPOTRANSFER template table
        /// comes back. Template names follow without the ".repx" extension.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet ds = new DataSet();
            ds = ws.SablonlarTipineGore("DEPOTRANSFER");
            DataTable dt = ds.Tables[0];
            cmbEtiketTipiEvrak.Items.Clear();
            //SevkiyatEtiketi
            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipiEvrak.Items.Add("SevkiyatEtiketi");
            }
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipiEvrak.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }

            }


            if (cmbEtiketTipiEvrak.Items.Count > 0)
                cmbEtiketTipiEvrak.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills the document printer combo from the DEPOTRANSFER printers of the working
        /// warehouse. The user's default document printer is preferred over the first entry when
        /// its name matches exactly.
        /// </summary>
        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "DEPOTRANSFER");
            DataTable dt = ds.Tables[0];
            cmbYazicilarEvrak.Items.Clear();

            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilarEvrak.Items.Add(dr["YAZICI"].ToString());
                }

            }

            if (cmbYazicilarEvrak.Items.Count > 0)
                cmbYazicilarEvrak.SelectedIndex = 0;

            //Kullanıcıya özel yazıcılar
            if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici != "")
            {
                for (int i = 0; i < cmbYazicilarEvrak.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici == cmbYazicilarEvrak.Items[i].ToString())
                    {
                        cmbYazicilarEvrak.SelectedIndex = i;

                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Re-enables both warehouse combos, the date and the series and sequence boxes so a new
        /// document header can be edited.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbHedefDepo.Enabled = true;
            cmbKaynakDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;

        }

        /// <summary>
        /// Selects the stored source and target warehouses and date in the header, then disables
        /// those fields and the series and sequence boxes. A warehouse number that matches no combo
        /// entry leaves that combo's selection unchanged.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, string hedefDepo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                // Combo entries start with the warehouse number followed by ';', so matching on
                // number plus ';' keeps "1" from picking an entry such as "12;...".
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

            cmbHedefDepo.Enabled = false;
            cmbKaynakDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }

        /// <summary>
        /// Loads the saved lines of the document named by the series and sequence boxes into
        /// lvListeUstBilgi. Each line is one list item: record number, stock code, name, displayed
        /// quantity, batch, lot, line number and GUID.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();

            string kaynakDepoBilgisi = cmbKaynakDepo.Text;
            // The working warehouse number is the text before the first ';' of the source combo,
            // for example "3;..." gives 3. When parsing fails, the number falls back to 1.
            string[] depoKodu = kaynakDepoBilgisi.Split(';');
            string ilkEleman = "1";
            try
            {
                ilkEleman = depoKodu[0];
                islemYapilanDepoNo = int.Parse(ilkEleman);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            DataTable dt = ds.Tables[0];

            // The list is cleared before the null check, so a null table leaves an empty list.
            lvListeUstBilgi.Items.Clear();

            string cikisDepoNo = "";
            string girisDepoNo = "";
            DateTime tarih = DateTime.Today;

            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                //[0] sth_RECno,[1] sth_stok_kod,[2]stok_isim,[3]sth_miktar,[4]sth_parti_kodu,[5]sth_lot_no,[6]sth_satirno,[7]sth_Guid
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lv = new ListViewItem(dr["sth_RECno"].ToString());
                    lv.SubItems.Add(dr["sth_stok_kod"].ToString());
                    lv.SubItems.Add(dr["sto_isim"].ToString());

                    girisDepoNo = dr["sth_giris_depo_no"].ToString();
                    cikisDepoNo = dr["sth_cikis_depo_no"].ToString();
                    tarih = DateTime.Parse(dr["sth_tarih"].ToString());
                    // The header is set and locked from every row in turn, so after the loop it
                    // shows the warehouses and date of the last row read.
                    EvrakUstBilgiKilitle(cikisDepoNo, girisDepoNo, tarih, tip, cins);
                    // Quantities stored in a unit other than the first are turned back into that
                    // unit: pointer 2 reads the column sto_birim2_katsayi. The factor is made
                    // positive and the stored quantity is divided by it. Example: quantity 24 with
                    // factor -12 is shown as 2.
                    if (dr["sth_birim_pntr"].ToString() != "1")
                    {
                        string stbirim = "sto_birim" + dr["sth_birim_pntr"].ToString() + "_katsayi";
                        double birimCevrimi = double.Parse(ws.stokKolonOku(dr["sth_stok_kod"].ToString(), stbirim));
                        if (birimCevrimi < 0)
                            birimCevrimi = -1 * birimCevrimi;

                        double miktarHesap = double.Parse(dr["sth_miktar"].ToString()) / birimCevrimi;
                        lv.SubItems.Add(miktarHesap.ToString());
                    }
                    else
                        lv.SubItems.Add(dr["sth_miktar"].ToString());

                    lv.SubItems.Add(dr["sth_parti_kodu"].ToString());
                    lv.SubItems.Add(dr["sth_lot_no"].ToString());
                    lv.SubItems.Add(dr["sth_satirno"].ToString());
                    lv.SubItems.Add(dr["sth_Guid"].ToString());

                    lvListeUstBilgi.Items.Add(lv);
                }
            }
        }

        /// <summary>
        /// Fills both warehouse combos with the same entries from the warehouse list held in
        /// Terminal_Depolar. The source combo defaults to the user's default warehouse, and any
        /// combo left without a selection gets its first entry.
        /// </summary>
        private void DepolariYukle()
        {
            cmbKaynakDepo.Items.Clear();
            cmbHedefDepo.Items.Clear();

            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbKaynakDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
                cmbHedefDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);

            }

            //kullanıcıya bağlı depolar gelecek
            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                if (cmbKaynakDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbHedefDepo.SelectedIndex < 0)
                cmbHedefDepo.SelectedIndex = 0;

            if (cmbKaynakDepo.SelectedIndex < 0)
                cmbKaynakDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills only the target warehouse combo, using the DEPOLAR table returned by the service.
        /// Entries are written as number;name, and the user's default warehouse is selected, or
        /// else the first entry.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();

            ds = ws.DepoListesi();
            DataTable dt = ds.Tables["DEPOLAR"];

            cmbHedefDepo.Items.Clear();

            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbHedefDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                }

            }

            //Kullanıcıya bakılacak
            for (int i = 0; i < cmbHedefDepo.Items.Count; i++)
            {
                if (cmbHedefDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
                {
                    cmbHedefDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbHedefDepo.SelectedIndex < 0)
                cmbHedefDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Toggles the Windows CE on-screen keyboard on and off.
        /// </summary>
        private void pictureKlavye_Click(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        private void pictureKapat_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Steps back one sequence number and loads that document's lines, which also locks the
        /// header to the stored values. The document on screen is then treated as an existing one.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, System.EventArgs e)
        {
            int no;
            if (txtEvrakSira.Text == "")
                return;
            no = 0;
            no = int.Parse(txtEvrakSira.Text);
            no--;
            if (no < 0)
                no = 1;
            txtEvrakSira.Text = no.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;

        }
    }
}
