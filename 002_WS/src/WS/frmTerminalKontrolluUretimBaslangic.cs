/*
 * Lets a terminal user pick a work order and send its material to production as a transfer between
 * depots. On load it tests the web service link, points the service proxy at the login form's URL
 * and fills two depot combos. The production depot and the sending depot are each parsed from the
 * number before ';' in their combo's text. The search button lists matching work orders on the
 * first tab, and selecting one records its code and responsibility center. The detail button loads
 * the material plan lines the service returns for that order and the sending depot into the second
 * tab, colored by remaining quantity. The ship button stops when the order's depot equals the
 * production depot; otherwise it hands the order, project code and both depots to the transfer
 * form through static fields, shows it modally and closes this form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace WS
{
    /// <summary>
    /// State shared across handlers: two depot numbers, the FIFO flag pair and the current
    /// selections, all filled by events rather than passed between methods.
    /// </summary>
    public class frmTerminalKontrolluUretimBaslangic : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.Button btnAra;
        private System.Windows.Forms.ListView lvListeUstBilgi;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderSatirNo;
        private System.Windows.Forms.Button btnSecveDevamEt;
        private System.Windows.Forms.Button btnEvrakMasterSec;
        private System.Windows.Forms.ListView lvListeMaster;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeaderTeslimMiktar;
        private System.Windows.Forms.PictureBox pictureBoxIsEmriSec;
        private System.Windows.Forms.TextBox txtIsEmri;
        private System.Windows.Forms.Label label11;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader11;
        private DateTimePicker dtPBaslangic;
        private DateTimePicker dtpBitis;
        private TextBox txtOzelKod;
        private Label label4;
        private ColumnHeader columnHeaderSiparisKalan;
        private PictureBox pictureBoxProjeKoduAra;
        private TextBox txtProjeKodu;
        private Label label1;
        private ColumnHeader columnHeader4;
        private ComboBox cmbGonderecekDepo;
        private Label label2;
        /// <summary>
        /// Proxy is created with the form, but its Url is only assigned in the Load handler, before
        /// DepolariYukle, whose combo selection already calls the service.
        /// </summary>
        private WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Production depot number. It is set from cmbDepo's selection and overwritten by
        /// EvrakDetayYukle with the depot of each loaded plan line; btnSecveDevamEt compares the
        /// work order's depot against it.
        /// </summary>
        public int islemYapilanDepoNoUretim = 0;
        /// <summary>
        /// Sending depot number taken from cmbGonderecekDepo; it picks which plan lines are loaded
        /// and becomes the transfer form's source depot.
        /// </summary>
        public int islemYapilanDepoNoUretimeGonderecekKaynakDepo = 0;

        /// <summary>
        /// Set by cmbGonderecekDepo_SelectedIndexChanged from the service's answer for the sending
        /// depot: true with that text in fifoTipi when the text is non-empty, otherwise false and
        /// empty.
        /// </summary>
        bool fifoVarmi = false;
        String fifoTipi = "";

        /// <summary>
        /// Work order code of the first selected row in lvListeMaster; it keeps its last value when
        /// the selection is cleared and is empty until something is selected.
        /// </summary>
        public string secilenIsEmriNo = "";
        /// <summary>
        /// upl_Guid of the first selected plan line in lvListeUstBilgi.
        /// </summary>
        string secilenSatirID = "0";
        private ColumnHeader columnHeaderSorumlukMerkezi;
        private ColumnHeader columnHeader5;
        /// <summary>
        /// Responsibility center of the selected work order, read from the seventh subitem of
        /// lvListeMaster and passed to the transfer form.
        /// </summary>
        string secilenSorumlulukMerkezi = "";

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmTerminalKontrolluUretimBaslangic()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void btnAra_Click(object sender, EventArgs e)
        {
            txtIsEmri.BackColor = Color.White;

            // The wait cursor spans only the synchronous service call, which blocks the UI thread
            // until the list is filled.
            Cursor.Current = Cursors.WaitCursor;

            BekleyenIsEmirleri();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fills lvListeMaster with one row per non-deleted work order the service returns for the
        /// filter fields.
        /// </summary>
        private void BekleyenIsEmirleri()
        {
            DataSet dsKontrol1 = new DataSet();

            // The date range and project code are passed as entered. An empty work order text is
            // also passed through unchanged. The production depot is the one cmbDepo shows, as
            // EvrakDetayYukle overwrites islemYapilanDepoNoUretim with the plan lines' depot.
            dsKontrol1 = ws.IsEmirleriListesiSevkEdilecekler(txtIsEmri.Text, dtPBaslangic.Value, dtpBitis.Value, txtProjeKodu.Text, cmbDepo.Text.Split(';')[0]);

            DataTable dtKontrol1;

            dtKontrol1 = dsKontrol1.Tables[0];


            // The list is cleared before the null check, so a missing table leaves it empty
            // instead of showing the previous search.
            lvListeMaster.Items.Clear();

            if (dtKontrol1 == null) { return; }


            for (int i = 0; i < dtKontrol1.Rows.Count; i++)
            {
                DataRow dataRow1 = dtKontrol1.Rows[i];

                // Deleted rows are skipped because reading their current field values would throw.
                if (dataRow1.RowState != DataRowState.Deleted)
                {
                    ListViewItem listItem1 = new ListViewItem(dataRow1["is_Kod"].ToString());
                    listItem1.SubItems.Add(dataRow1["sto_kod"].ToString());
                    listItem1.SubItems.Add(dataRow1["sto_isim"].ToString());
                    listItem1.SubItems.Add(dataRow1["is_Ismi"].ToString());
                    // The Sip No column joins series and sequence with a hyphen, e.g. series A and
                    // sequence 12 give "A-12".
                    listItem1.SubItems.Add(dataRow1["is_SiparisNo_Seri"].ToString() + "-" + dataRow1["is_SiparisNo_Sira"].ToString());
                    listItem1.SubItems.Add(dataRow1["is_ProjeKodu"].ToString());
                    // Subitem order must match the columns; lvListeMaster_SelectedIndexChanged
                    // reads index 0 (is_Kod) and index 6 (is_SorumlulukMerkezi).
                    listItem1.SubItems.Add(dataRow1["is_SorumlulukMerkezi"].ToString());

                    lvListeMaster.Items.Add(listItem1);
                }
                else
                { }
            }
        }

        private void frmTerminalKontrolluUretimBaslangic_Load(object sender, System.EventArgs e)
        {
            // On a failed test the form closes and returns before the URL is set, so no depots
            // load and no service call is made.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            // The URL must be in place before DepolariYukle, because selecting the default sending
            // depot there fires a service call.
            ws.Url = frmTerminalGiris.WebServisUrl;
            DepolariYukle();
        }

        private void DepolariYukle()
        {

            // Both combos are refilled from the same depot list in the same order, so an index
            // means the same depot in each.
            cmbDepo.Items.Clear();
            cmbGonderecekDepo.Items.Clear();

            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
                cmbGonderecekDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            for (int i = 0; i < cmbGonderecekDepo.Items.Count; i++)
            {
                // Combo items start with the depot number followed by ';'. The user's default
                // depot is matched by that prefix text. The first item that starts with it is
                // selected, which also triggers the FIFO lookup in
                // cmbGonderecekDepo_SelectedIndexChanged.
                if (cmbGonderecekDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
                {
                    cmbGonderecekDepo.SelectedIndex = i;
                    break;
                }
            }

            // When nothing is selected the first depot is chosen, which fires
            // cmbDepo_SelectedIndexChanged and sets islemYapilanDepoNoUretim.
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str = cmbDepo.Text;

            string[] parcalar;
            char[] splitter = { ';' };
            parcalar = str.Split(splitter);

            string depNo = parcalar[0];

            // The text before the first ';' is parsed as an integer, e.g. "3;..." gives 3; a
            // non-numeric prefix throws here.
            islemYapilanDepoNoUretim = int.Parse(depNo);

        }

        private void cmbGonderecekDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str = cmbGonderecekDepo.Text;

            string[] parcalar;
            char[] splitter = { ';' };
            parcalar = str.Split(splitter);

            string depNo = parcalar[0];


            islemYapilanDepoNoUretimeGonderecekKaynakDepo = int.Parse(depNo);


            string fifoVarmiS = "";

            // This service call runs on every selection change, including the one DepolariYukle
            // makes during Load.
            fifoVarmiS = ws.depodaUgulanacakDepoTipiIrsaliye(islemYapilanDepoNoUretimeGonderecekKaynakDepo.ToString());



            if (fifoVarmiS != "")
            {
                fifoVarmi = true;
                fifoTipi = fifoVarmiS;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }
        }



        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            // Uses secilenIsEmriNo as last set by lvListeMaster. The second tab is shown after
            // loading even when nothing was found.
            EvrakDetayYukle(secilenIsEmriNo);

            Cursor.Current = Cursors.Default;
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Loads the plan lines for one work order into lvListeUstBilgi with planned, delivered and
        /// remaining quantities; the parameter hides the field of the same name.
        /// </summary>
        private void EvrakDetayYukle(string secilenIsEmriNo)
        {


            DataSet dsKontrol1 = new DataSet();

            string str = cmbGonderecekDepo.Text;

            string[] parcalar;
            string depNo = "1";
            char[] splitter = { ';' };
            parcalar = str.Split(splitter);
            // The sending depot is read again from the combo. If its prefix is not an integer it
            // falls back to 1; e.g. empty text splits to one empty string, int.Parse throws and
            // depot 1 is used.
            try { depNo = parcalar[0]; islemYapilanDepoNoUretimeGonderecekKaynakDepo = int.Parse(depNo); }
            catch { islemYapilanDepoNoUretimeGonderecekKaynakDepo = 1; }




            dsKontrol1 = ws.UretimMalzemePlanGetirSevkEdilmeyenler(secilenIsEmriNo, islemYapilanDepoNoUretimeGonderecekKaynakDepo.ToString());

            DataTable dtKontrol1;

            dtKontrol1 = dsKontrol1.Tables[0];

            lvListeUstBilgi.Items.Clear();

            string depNoStr = "";

            DateTime dtarihGelenString = DateTime.Today;

            // A null table shows a message and then returns; the list has already been cleared.
            if (dtKontrol1 == null)
            {
                MessageBox.Show("Tüm Üretim Malzeme Plan Fisi Bulunanamıştır.");
            }


            if (dtKontrol1 == null) { return; }

            for (int i = 0; i < dtKontrol1.Rows.Count; i++)
            {
                DataRow dataRow1 = dtKontrol1.Rows[i];

                if (dataRow1.RowState != DataRowState.Deleted)
                {
                    // Quantities are parsed with double.Parse under the current culture; remaining
                    // is planned minus delivered, e.g. 10 and 4 give 6.
                    double siparisMiktar = double.Parse(dataRow1["upl_miktar"].ToString());
                    double siparisMiktarTeslimMiktar = double.Parse(dataRow1["TeslimMiktar"].ToString());
                    double kalanSS = siparisMiktar - siparisMiktarTeslimMiktar;


                    ListViewItem listItem1 = new ListViewItem(dataRow1["upl_Guid"].ToString());
                    listItem1.SubItems.Add(dataRow1["upl_kodu"].ToString());
                    listItem1.SubItems.Add(dataRow1["sto_isim"].ToString());
                    depNoStr = dataRow1["upl_depno"].ToString();
                    // Each row overwrites the production depot, so after the loop it holds the
                    // last non-deleted row's upl_depno, the value btnSecveDevamEt compares with.
                    islemYapilanDepoNoUretim = int.Parse(depNoStr);
                    dtarihGelenString = DateTime.Parse(dataRow1["upl_har_tarih"].ToString());

                    listItem1.SubItems.Add(dataRow1["upl_miktar"].ToString());
                    listItem1.SubItems.Add(dataRow1["upl_satirno"].ToString());

                    listItem1.SubItems.Add(dataRow1["TeslimMiktar"].ToString());
                    listItem1.SubItems.Add(kalanSS.ToString());
                    listItem1.SubItems.Add(dataRow1["is_SorumlulukMerkezi"].ToString());

                    // Color by remaining quantity: 10 planned and 10 delivered give 0, green; 10
                    // and 0 give 10, equal to planned, white; 10 and 4 give 6, yellow. A plan of 0
                    // with nothing delivered also gives 0 and green, since the first test wins.
                    if (kalanSS <= 0) listItem1.BackColor = Color.LightGreen;
                    else if (kalanSS == siparisMiktar) listItem1.BackColor = Color.White;
                    else listItem1.BackColor = Color.Yellow;


                    lvListeUstBilgi.Items.Add(listItem1);
                }
                else
                {

                }
            }
        }

        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {


            // Takes the first selected item's first subitem, the upl_Guid held in a zero-width
            // column, and stops.
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    break;
                }
            }

        }

        private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Only the first selected item is used; with no selection both fields keep their
            // previous values.
            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                if (lvListeMaster.Items[i].Selected == true)
                {
                    secilenIsEmriNo = lvListeMaster.Items[i].SubItems[0].Text;
                    secilenSorumlulukMerkezi = lvListeMaster.Items[i].SubItems[6].Text;
                    break;
                }
            }


        }

        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            // The service returns the order's depot as text, so it is compared as a string with
            // the production depot number.
            string depNoKaynak = ws.IsEmriDepoNoGetirSatirNo(secilenIsEmriNo, "0");

            if (depNoKaynak == islemYapilanDepoNoUretim.ToString())
            {
                MessageBox.Show("Seçmiş olduğunuz İş emrinin Malzeme Talep fişinde ilgili ürün Üretim Yapılacak depo ile aynıdır.\nÜretime Sevk edilemez.");
                return;
            }

            string IsEmriProjeKodu = ws.IsEmriProjeKoduGetir(secilenIsEmriNo);


            // Inputs reach the transfer form through its static fields, all set here before the
            // instance is created; the source is the sending depot and the target is the order's
            // depot.
            frmTerminalKontrolluDepolarArasiSevkUretim.gelenIsEmriNo = secilenIsEmriNo;
            frmTerminalKontrolluDepolarArasiSevkUretim.gelenProjeKodu = IsEmriProjeKodu;
            frmTerminalKontrolluDepolarArasiSevkUretim.gelenKaynakDepo = islemYapilanDepoNoUretimeGonderecekKaynakDepo.ToString();
            frmTerminalKontrolluDepolarArasiSevkUretim.gelenHedefDepo = depNoKaynak;
            frmTerminalKontrolluDepolarArasiSevkUretim.gelenTip = 1;
            frmTerminalKontrolluDepolarArasiSevkUretim.gelenCins = 7;
            frmTerminalKontrolluDepolarArasiSevkUretim.gelenNormalIade = 0;

            frmTerminalKontrolluDepolarArasiSevkUretim.gelenEvrakTip = 0;
            frmTerminalKontrolluDepolarArasiSevkUretim.gelenDisTicaretTuru = 0;

            frmTerminalKontrolluDepolarArasiSevkUretim.evrakTipi = "URETIMESEVK"; ;
            frmTerminalKontrolluDepolarArasiSevkUretim.normalIade = "NORMAL";
            frmTerminalKontrolluDepolarArasiSevkUretim.girisCikisTipi = "GC";

            frmTerminalKontrolluDepolarArasiSevkUretim.gelenSorumlulukMerkezi = secilenSorumlulukMerkezi;

            frmTerminalKontrolluDepolarArasiSevkUretim frm = new frmTerminalKontrolluDepolarArasiSevkUretim();
            // ShowDialog blocks until the transfer form closes; this form then closes itself
            // whatever the outcome.
            frm.ShowDialog();
            this.Close();

        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBoxProjeKoduAra_Click(object sender, EventArgs e)
        {
            // The lookup opens only while the work order box is enabled; its static search
            // settings are set before the dialog is created, and the picked code is written into
            // txtProjeKodu.
            if (txtIsEmri.Enabled == true)
            {
                frmTerminalRehberGenel.kolon1 = "pro_kodu";
                frmTerminalRehberGenel.kolon2 = "pro_adi";
                frmTerminalRehberGenel.kolon3 = "";
                frmTerminalRehberGenel.kolon4 = "";
                frmTerminalRehberGenel.aranacakKelime = txtIsEmri.Text;
                frmTerminalRehberGenel.tabloAdi = "PROJELER";
                frmTerminalRehberGenel.labelKoduNe = "Kodu:";
                frmTerminalRehberGenel.labelAdiNe = "Adi:";
                frmTerminalRehberGenel.sqlWhereEkJoin = "";

                frmTerminalRehberGenel frm = new frmTerminalRehberGenel(this, txtProjeKodu, null, null, null);
                frm.ShowDialog();
            }
        }

        private void pictureBoxIsEmriSec_Click(object sender, EventArgs e)
        {
            // Same lookup for the ISEMIRLERI table, seeded with the current work order text and
            // writing the picked code back into txtIsEmri.
            if (txtIsEmri.Enabled == true)
            {
                frmTerminalRehberGenel.kolon1 = "is_Kod";
                frmTerminalRehberGenel.kolon2 = "is_Ismi";
                frmTerminalRehberGenel.kolon3 = "";
                frmTerminalRehberGenel.kolon4 = "";
                frmTerminalRehberGenel.aranacakKelime = txtIsEmri.Text;
                frmTerminalRehberGenel.tabloAdi = "ISEMIRLERI";
                frmTerminalRehberGenel.labelKoduNe = "Kodu:";
                frmTerminalRehberGenel.labelAdiNe = "Adi:";
                frmTerminalRehberGenel.sqlWhereEkJoin = "";

                frmTerminalRehberGenel frm = new frmTerminalRehberGenel(this, txtIsEmri, null, null, null);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created by InitializeComponent and holds inputPanel1; it is disposed
            // only when disposing is true, while the base call always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalKontrolluUretimBaslangic));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnEvrakMasterSec = new System.Windows.Forms.Button();
            this.lvListeMaster = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbGonderecekDepo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBoxProjeKoduAra = new System.Windows.Forms.PictureBox();
            this.txtProjeKodu = new System.Windows.Forms.TextBox();
            this.dtpBitis = new System.Windows.Forms.DateTimePicker();
            this.dtPBaslangic = new System.Windows.Forms.DateTimePicker();
            this.pictureBoxIsEmriSec = new System.Windows.Forms.PictureBox();
            this.txtIsEmri = new System.Windows.Forms.TextBox();
            this.btnAra = new System.Windows.Forms.Button();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtOzelKod = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSecveDevamEt = new System.Windows.Forms.Button();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTeslimMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSiparisKalan = new System.Windows.Forms.ColumnHeader();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.columnHeaderSorumlukMerkezi = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 273);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnEvrakMasterSec);
            this.tabPage1.Controls.Add(this.lvListeMaster);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.txtOzelKod);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(227, 244);
            this.tabPage1.Text = "Arama";
            // 
            // btnEvrakMasterSec
            // 
            this.btnEvrakMasterSec.BackColor = System.Drawing.Color.Lime;
            this.btnEvrakMasterSec.Location = new System.Drawing.Point(0, 107);
            this.btnEvrakMasterSec.Name = "btnEvrakMasterSec";
            this.btnEvrakMasterSec.Size = new System.Drawing.Size(226, 20);
            this.btnEvrakMasterSec.TabIndex = 2;
            this.btnEvrakMasterSec.Text = "Malzeme Talep Detay";
            this.btnEvrakMasterSec.Click += new System.EventHandler(this.btnEvrakMasterSec_Click);
            // 
            // lvListeMaster
            // 
            this.lvListeMaster.Columns.Add(this.columnHeader1);
            this.lvListeMaster.Columns.Add(this.columnHeader2);
            this.lvListeMaster.Columns.Add(this.columnHeader3);
            this.lvListeMaster.Columns.Add(this.columnHeader9);
            this.lvListeMaster.Columns.Add(this.columnHeader11);
            this.lvListeMaster.Columns.Add(this.columnHeader4);
            this.lvListeMaster.Columns.Add(this.columnHeader5);
            this.lvListeMaster.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeMaster.FullRowSelect = true;
            this.lvListeMaster.Location = new System.Drawing.Point(1, 129);
            this.lvListeMaster.Name = "lvListeMaster";
            this.lvListeMaster.Size = new System.Drawing.Size(225, 107);
            this.lvListeMaster.TabIndex = 1;
            this.lvListeMaster.View = System.Windows.Forms.View.Details;
            this.lvListeMaster.SelectedIndexChanged += new System.EventHandler(this.lvListeMaster_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "İs Kod";
            this.columnHeader1.Width = 104;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Stok Kodu";
            this.columnHeader2.Width = 66;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Stok Adı";
            this.columnHeader3.Width = 64;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Is Ismi";
            this.columnHeader9.Width = 60;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Sip No";
            this.columnHeader11.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Proje";
            this.columnHeader4.Width = 60;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(17, 156);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 20);
            this.label4.Text = "P.Sevk:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SlateGray;
            this.panel1.Controls.Add(this.cmbGonderecekDepo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pictureBoxProjeKoduAra);
            this.panel1.Controls.Add(this.txtProjeKodu);
            this.panel1.Controls.Add(this.dtpBitis);
            this.panel1.Controls.Add(this.dtPBaslangic);
            this.panel1.Controls.Add(this.pictureBoxIsEmriSec);
            this.panel1.Controls.Add(this.txtIsEmri);
            this.panel1.Controls.Add(this.btnAra);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 105);
            // 
            // cmbGonderecekDepo
            // 
            this.cmbGonderecekDepo.BackColor = System.Drawing.Color.White;
            this.cmbGonderecekDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbGonderecekDepo.Location = new System.Drawing.Point(57, 21);
            this.cmbGonderecekDepo.Name = "cmbGonderecekDepo";
            this.cmbGonderecekDepo.Size = new System.Drawing.Size(170, 19);
            this.cmbGonderecekDepo.TabIndex = 132;
            this.cmbGonderecekDepo.SelectedIndexChanged += new System.EventHandler(this.cmbGonderecekDepo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(2, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 20);
            this.label2.Text = "K.Depo:";
            // 
            // pictureBoxProjeKoduAra
            // 
            this.pictureBoxProjeKoduAra.BackColor = System.Drawing.Color.White;
            this.pictureBoxProjeKoduAra.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxProjeKoduAra.Image")));
            this.pictureBoxProjeKoduAra.Location = new System.Drawing.Point(199, 61);
            this.pictureBoxProjeKoduAra.Name = "pictureBoxProjeKoduAra";
            this.pictureBoxProjeKoduAra.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxProjeKoduAra.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxProjeKoduAra.Click += new System.EventHandler(this.pictureBoxProjeKoduAra_Click);
            // 
            // txtProjeKodu
            // 
            this.txtProjeKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtProjeKodu.Location = new System.Drawing.Point(46, 61);
            this.txtProjeKodu.Name = "txtProjeKodu";
            this.txtProjeKodu.Size = new System.Drawing.Size(149, 19);
            this.txtProjeKodu.TabIndex = 126;
            // 
            // dtpBitis
            // 
            this.dtpBitis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.dtpBitis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBitis.Location = new System.Drawing.Point(104, 81);
            this.dtpBitis.Name = "dtpBitis";
            this.dtpBitis.Size = new System.Drawing.Size(91, 20);
            this.dtpBitis.TabIndex = 103;
            // 
            // dtPBaslangic
            // 
            this.dtPBaslangic.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.dtPBaslangic.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPBaslangic.Location = new System.Drawing.Point(4, 81);
            this.dtPBaslangic.Name = "dtPBaslangic";
            this.dtPBaslangic.Size = new System.Drawing.Size(94, 20);
            this.dtPBaslangic.TabIndex = 102;
            // 
            // pictureBoxIsEmriSec
            // 
            this.pictureBoxIsEmriSec.BackColor = System.Drawing.Color.White;
            this.pictureBoxIsEmriSec.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIsEmriSec.Image")));
            this.pictureBoxIsEmriSec.Location = new System.Drawing.Point(198, 40);
            this.pictureBoxIsEmriSec.Name = "pictureBoxIsEmriSec";
            this.pictureBoxIsEmriSec.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxIsEmriSec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxIsEmriSec.Click += new System.EventHandler(this.pictureBoxIsEmriSec_Click);
            // 
            // txtIsEmri
            // 
            this.txtIsEmri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtIsEmri.Location = new System.Drawing.Point(46, 41);
            this.txtIsEmri.Name = "txtIsEmri";
            this.txtIsEmri.Size = new System.Drawing.Size(149, 19);
            this.txtIsEmri.TabIndex = 92;
            // 
            // btnAra
            // 
            this.btnAra.Location = new System.Drawing.Point(196, 81);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(28, 25);
            this.btnAra.TabIndex = 86;
            this.btnAra.Text = "?";
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbDepo.Location = new System.Drawing.Point(57, 1);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(170, 19);
            this.cmbDepo.TabIndex = 82;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(2, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 20);
            this.label3.Text = "Ü.Depo:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 20);
            this.label1.Text = "Proje:";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(3, 43);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 20);
            this.label11.Text = "İşEmri:";
            // 
            // txtOzelKod
            // 
            this.txtOzelKod.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtOzelKod.Location = new System.Drawing.Point(73, 156);
            this.txtOzelKod.Name = "txtOzelKod";
            this.txtOzelKod.Size = new System.Drawing.Size(41, 21);
            this.txtOzelKod.TabIndex = 112;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSecveDevamEt);
            this.tabPage2.Controls.Add(this.lvListeUstBilgi);
            this.tabPage2.Controls.Add(this.pictureKapat);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(227, 244);
            this.tabPage2.Text = "Evrak Detay";
            // 
            // btnSecveDevamEt
            // 
            this.btnSecveDevamEt.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSecveDevamEt.Location = new System.Drawing.Point(3, 3);
            this.btnSecveDevamEt.Name = "btnSecveDevamEt";
            this.btnSecveDevamEt.Size = new System.Drawing.Size(183, 32);
            this.btnSecveDevamEt.TabIndex = 86;
            this.btnSecveDevamEt.Text = "Seçili Evrağı Sevket";
            this.btnSecveDevamEt.Click += new System.EventHandler(this.btnSecveDevamEt_Click);
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderTeslimMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSiparisKalan);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSorumlukMerkezi);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(2, 41);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 200);
            this.lvListeUstBilgi.TabIndex = 85;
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
            // columnHeaderStokAdi
            // 
            this.columnHeaderStokAdi.Text = "StokAdi";
            this.columnHeaderStokAdi.Width = 113;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 39;
            // 
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 0;
            // 
            // columnHeaderTeslimMiktar
            // 
            this.columnHeaderTeslimMiktar.Text = "Teslim Miktar";
            this.columnHeaderTeslimMiktar.Width = 60;
            // 
            // columnHeaderSiparisKalan
            // 
            this.columnHeaderSiparisKalan.Text = "Kalan";
            this.columnHeaderSiparisKalan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderSiparisKalan.Width = 60;
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(192, 3);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // columnHeaderSorumlukMerkezi
            // 
            this.columnHeaderSorumlukMerkezi.Text = "SM";
            this.columnHeaderSorumlukMerkezi.Width = 60;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "SM";
            this.columnHeader5.Width = 60;
            // 
            // frmTerminalKontrolluUretimBaslangic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalKontrolluUretimBaslangic";
            this.Text = "SEVK EVRAĞINI SEÇİNİZ";
            this.Load += new System.EventHandler(this.frmTerminalKontrolluUretimBaslangic_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }


}
