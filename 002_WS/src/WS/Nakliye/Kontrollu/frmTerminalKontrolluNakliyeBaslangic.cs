/*
 * Lets a terminal user pick an order document for a transfer between warehouses and pass it on to
 * the transfer form. On load it tests the web service connection, sets the service URL and fills
 * both warehouse combo boxes, whose selection handlers parse the warehouse numbers into two public
 * fields. A search fills the header list, and a row selection there stores the document's series
 * and sequence. The detail button loads that document's lines into the second tab, and the
 * continue button copies the selection into static fields of
 * frmTerminalKontrolluDepolarArasiNakliye before opening it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS.Nakliye.Kontrollu
{
    public class frmTerminalKontrolluNakliyeBaslangic : Form
    {
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel1;
        private Label label4;
        private ComboBox cmbDepoGonderecek;
        private Label label3;
        private ComboBox cmbDepo;
        private PictureBox pictureKapat;
        private Label label1;
        private ComboBox cmbGun;
        private Button btnAra;
        private ListView lvListeUstBilgi;
        private ColumnHeader columnHeaderID;
        private ColumnHeader columnHeaderStokKodu;
        private ColumnHeader columnHeaderStokAdi;
        private ColumnHeader columnHeaderMiktar;
        private ColumnHeader columnHeaderSatirNo;
        private Button btnSecveDevamEt;
        private Button btnEvrakMasterSec;
        private ListView lvListeMaster;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Panel panel2;
        private intTextBox txtEvrakSira;
        private TextBox txtEvrakSeri;
        private Label label2;
        private IContainer components = null;

        /// <summary>
        /// Every query goes through this proxy, but its Url is assigned only in the Load handler,
        /// so searches rely on Load having run first.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Both warehouse numbers stay 0 until a combo box selection handler parses them from the
        /// selected text.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public int islemYapilanCikisDepoNo = 0;
        string secilenSatirID = "0";
        /// <summary>
        /// These stay empty until a header row is selected, and btnEvrakMasterSec_Click treats
        /// empty as no selection.
        /// </summary>
        string secilenEvrakSeri = "";
        string secilenEvrakSira = "";
        public frmTerminalKontrolluNakliyeBaslangic()
        {
            InitializeComponent();
        }

        private void cmbDepoGonderecek_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnAra_Click(object sender, EventArgs e)
        {
            // With the same warehouse on both sides, for example 1 and 1, no query is sent and
            // focus moves to cmbDepo so another warehouse can be picked.
            if (islemYapilanCikisDepoNo == islemYapilanDepoNo)
            {
                cmbDepo.Focus();
            }
            else
                BekleyenSiparisler();
        }

        void BekleyenSiparisler()
        {
            DataSet ds = new DataSet();
            // txtEvrakSira starts as "0", so by default the day-range query runs with the cmbGun
            // text, such as "7". Any other document number switches to a lookup by series and
            // number.
            if (txtEvrakSira.Text != "" && txtEvrakSira.Text != "0")
            {
                ds = ws.DepolarArasiSiparisGetirMasterBilgiFisno(islemYapilanDepoNo.ToString(), islemYapilanCikisDepoNo.ToString(), txtEvrakSeri.Text, txtEvrakSira.Text);
            }
            else
            {
                ds = ws.DepolarArasiSiparisGetirMasterBilgi(islemYapilanDepoNo.ToString(), islemYapilanCikisDepoNo.ToString(), cmbGun.Text);
            }
            DataTable dtwsipList = ds.Tables[0];
            // The list is cleared before the null check, so a null table leaves it empty rather
            // than showing old results.
            lvListeMaster.Items.Clear();
            if (dtwsipList == null) return;
            for (int i = 0; i < dtwsipList.Rows.Count; i++)
            {
                DataRow dr = dtwsipList.Rows[i];
                // Fields of deleted rows cannot be read, so those rows are skipped.
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Series and number go into sub-items 0 and 1, which
                    // lvListeMaster_SelectedIndexChanged reads back.
                    ListViewItem itm = new ListViewItem(dr["ssip_evrakno_seri"].ToString());
                    itm.SubItems.Add(dr["ssip_evrakno_sira"].ToString());
                    itm.SubItems.Add(dr["ssip_teslim_tarih"].ToString());
                    lvListeMaster.Items.Add(itm);
                }
            }
        }

        private void frmKontrolluNakliyeBaslangic_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close(); return;
            }
            ws.Url = frmTerminalGiris.WebServisUrl;
            // Index 0 selects the "0" entry of the day list.
            cmbGun.SelectedIndex = 0;
            DepolariYukle();
        }

        void DepolariYukle()
        {
            cmbDepo.Items.Clear();

            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
                cmbDepoGonderecek.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // The ';' is part of the prefix, so default warehouse 3 matches "3;..." but not
                // "30;...".
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    // Setting SelectedIndex fires cmbDepo_SelectedIndexChanged_1, which stores the
                    // parsed warehouse number.
                    cmbDepo.SelectedIndex = i; break;
                }
            }
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
            // The sending warehouse starts at the first entry. If the default warehouse is also
            // first, both numbers match and btnAra_Click refuses to search until one of them
            // changes.
            if (cmbDepoGonderecek.SelectedIndex < 0) cmbDepoGonderecek.SelectedIndex = 0;
        }

        private void cmbDepo_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The text before the first ';' must be an integer, or int.Parse throws.
            string[] stokdepoparse = cmbDepo.Text.Split(';');
            string depoNo = stokdepoparse[0];
            islemYapilanDepoNo = int.Parse(depoNo);
        }

        private void cmbDepoGonderecek_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] stokdepoparse = cmbDepoGonderecek.Text.Split(';');
            string depoNo = stokdepoparse[0];
            islemYapilanCikisDepoNo = int.Parse(depoNo);
        }

        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            if (secilenEvrakSeri == "" || secilenEvrakSira == "")
            {
                btnAra.Focus();
            }
            else
            {
                // The detail lines are loaded first, then the view switches to the "Evrak Detay"
                // tab.
                EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira);
                tabControl1.SelectedIndex = 1;
            }
        }

        void EvrakDetayYukle(string evrakSeri, string evrakSira)
        {
            DataSet ds = new DataSet();
            #region Çıkış Depo Alınması
            // The receiving warehouse is read again from cmbDepo here. If the parse fails, it
            // falls back to 1.
            string[] stokdepoparse = cmbDepo.Text.Split(';');
            string depoNo = "1";
            try
            {
                depoNo = stokdepoparse[0];
                islemYapilanDepoNo = int.Parse(depoNo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
            #endregion

            // The line query uses only series and number, not the warehouse fields.
            ds = ws.DepolarArasiSiparisGetir(evrakSeri, evrakSira);
            DataTable dtwsipList = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();

            string depoNoGelen = "";
            string depoNoCikan = "";
            DateTime islemTarih = DateTime.Today;
            #region Tablodan Listeye Aktarma
            if (dtwsipList == null) return;

            for (int i = 0; i < dtwsipList.Rows.Count; i++)
            {
                DataRow dr = dtwsipList.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    // The record number goes into the zero-width ID column, which
                    // lvListeUstBilgi_SelectedIndexChanged reads from sub-item 0.
                    ListViewItem itm = new ListViewItem(dr["ssip_RECno"].ToString());
                    itm.SubItems.Add(dr["ssip_stok_kod"].ToString());
                    itm.SubItems.Add(dr["sto_isim"].ToString());
                    depoNoGelen = dr["ssip_girdepo"].ToString();
                    depoNoCikan = dr["ssip_cikdepo"].ToString();
                    islemTarih = DateTime.Parse(dr["ssip_tarih"].ToString());
                    itm.SubItems.Add(dr["ssip_miktar"].ToString());
                    itm.SubItems.Add(dr["ssip_satirno"].ToString());
                    itm.SubItems.Add(dr["ssip_teslim_miktar"].ToString());
                    lvListeUstBilgi.Items.Add(itm);
                }
            }
            #endregion
        }

        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first selected item is taken. With nothing selected, the previous value is
            // kept.
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    break;
                }
            }
        }

        private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                if (lvListeMaster.Items[i].Selected)
                {
                    secilenEvrakSeri = lvListeMaster.Items[i].SubItems[0].Text;
                    secilenEvrakSira = lvListeMaster.Items[i].SubItems[1].Text;
                    break;
                }
            }
        }

        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            // The values are set as static fields before the form is constructed, so the new form
            // can read them. The sending warehouse becomes the target and the cmbDepo warehouse
            // becomes the source.
            frmTerminalKontrolluDepolarArasiNakliye.gelenEvrakSeri = secilenEvrakSeri;
            frmTerminalKontrolluDepolarArasiNakliye.gelenEvrakSira = secilenEvrakSira;
            frmTerminalKontrolluDepolarArasiNakliye.gelenHedefDepo = islemYapilanCikisDepoNo.ToString();
            frmTerminalKontrolluDepolarArasiNakliye.gelenKaynakDepo = islemYapilanDepoNo.ToString();
            frmTerminalKontrolluDepolarArasiNakliye.gelenTip = 2;
            frmTerminalKontrolluDepolarArasiNakliye.gelenCins = 6;
            frmTerminalKontrolluDepolarArasiNakliye.gelenNormalIade = 0;
            frmTerminalKontrolluDepolarArasiNakliye.gelenEvrakTip = 17;
            frmTerminalKontrolluDepolarArasiNakliye.gelenDisTicaretTuru = 0;
            frmTerminalKontrolluDepolarArasiNakliye.evrakTipi = "DEPOSEVK";
            frmTerminalKontrolluDepolarArasiNakliye.normalIade = "NORMAL";
            frmTerminalKontrolluDepolarArasiNakliye.girisCikisTipi = "GC";
            frmTerminalKontrolluDepolarArasiNakliye frm = new frmTerminalKontrolluDepolarArasiNakliye();
            // ShowDialog blocks until the transfer form closes, and then this selection form
            // closes too.
            frm.ShowDialog();
            Close();
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tabs: search controls, fixed day ranges and the header list on the first,
        /// detail lines and the continue and close controls on the second. It also wires the event
        /// handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTerminalKontrolluNakliyeBaslangic));
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.panel2 = new Panel();
            this.txtEvrakSira = new intTextBox();
            this.txtEvrakSeri = new TextBox();
            this.label2 = new Label();
            this.btnEvrakMasterSec = new Button();
            this.lvListeMaster = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.panel1 = new Panel();
            this.cmbGun = new ComboBox();
            this.btnAra = new Button();
            this.cmbDepoGonderecek = new ComboBox();
            this.cmbDepo = new ComboBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label1 = new Label();
            this.tabPage2 = new TabPage();
            this.btnSecveDevamEt = new Button();
            this.lvListeUstBilgi = new ListView();
            this.columnHeaderID = new ColumnHeader();
            this.columnHeaderStokKodu = new ColumnHeader();
            this.columnHeaderStokAdi = new ColumnHeader();
            this.columnHeaderMiktar = new ColumnHeader();
            this.columnHeaderSatirNo = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.pictureKapat = new PictureBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(0, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(235, 273);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.btnEvrakMasterSec);
            this.tabPage1.Controls.Add(this.lvListeMaster);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(227, 244);
            this.tabPage1.Text = "Arama";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.DodgerBlue;
            this.panel2.Controls.Add(this.txtEvrakSira);
            this.panel2.Controls.Add(this.txtEvrakSeri);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new Point(3, 82);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(224, 30);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.Location = new Point(119, 4);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new Size(100, 20);
            this.txtEvrakSira.TabIndex = 2;
            this.txtEvrakSira.Text = "0";
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.Location = new Point(56, 3);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new Size(57, 23);
            this.txtEvrakSeri.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label2.Location = new Point(3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new Size(62, 20);
            this.label2.Text = "Fiş No:";
            // 
            // btnEvrakMasterSec
            // 
            this.btnEvrakMasterSec.Location = new Point(1, 116);
            this.btnEvrakMasterSec.Name = "btnEvrakMasterSec";
            this.btnEvrakMasterSec.Size = new Size(224, 20);
            this.btnEvrakMasterSec.TabIndex = 2;
            this.btnEvrakMasterSec.Text = "Evrak Detayı";
            this.btnEvrakMasterSec.Click += new EventHandler(this.btnEvrakMasterSec_Click);
            // 
            // lvListeMaster
            // 
            this.lvListeMaster.Columns.Add(this.columnHeader1);
            this.lvListeMaster.Columns.Add(this.columnHeader2);
            this.lvListeMaster.Columns.Add(this.columnHeader3);
            this.lvListeMaster.FullRowSelect = true;
            this.lvListeMaster.Location = new Point(2, 139);
            this.lvListeMaster.Name = "lvListeMaster";
            this.lvListeMaster.Size = new Size(225, 102);
            this.lvListeMaster.TabIndex = 1;
            this.lvListeMaster.View = View.Details;
            this.lvListeMaster.SelectedIndexChanged += new EventHandler(this.lvListeMaster_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Seri";
            this.columnHeader1.Width = 38;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Sira";
            this.columnHeader2.Width = 115;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Tarih";
            this.columnHeader3.Width = 69;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.SlateGray;
            this.panel1.Controls.Add(this.cmbGun);
            this.panel1.Controls.Add(this.btnAra);
            this.panel1.Controls.Add(this.cmbDepoGonderecek);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(227, 81);
            // 
            // cmbGun
            // 
            this.cmbGun.Items.Add("0");
            this.cmbGun.Items.Add("1");
            this.cmbGun.Items.Add("2");
            this.cmbGun.Items.Add("3");
            this.cmbGun.Items.Add("4");
            this.cmbGun.Items.Add("5");
            this.cmbGun.Items.Add("6");
            this.cmbGun.Items.Add("7");
            this.cmbGun.Items.Add("15");
            this.cmbGun.Items.Add("30");
            this.cmbGun.Items.Add("45");
            this.cmbGun.Items.Add("60");
            this.cmbGun.Items.Add("120");
            this.cmbGun.Items.Add("365");
            this.cmbGun.Items.Add("999");
            this.cmbGun.Location = new Point(112, 54);
            this.cmbGun.Name = "cmbGun";
            this.cmbGun.Size = new Size(81, 23);
            this.cmbGun.TabIndex = 87;
            // 
            // btnAra
            // 
            this.btnAra.Location = new Point(199, 52);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new Size(28, 28);
            this.btnAra.TabIndex = 86;
            this.btnAra.Text = "?";
            this.btnAra.Click += new EventHandler(this.btnAra_Click);
            // 
            // cmbDepoGonderecek
            // 
            this.cmbDepoGonderecek.BackColor = Color.White;
            this.cmbDepoGonderecek.Location = new Point(45, 26);
            this.cmbDepoGonderecek.Name = "cmbDepoGonderecek";
            this.cmbDepoGonderecek.Size = new Size(182, 23);
            this.cmbDepoGonderecek.TabIndex = 83;
            this.cmbDepoGonderecek.SelectedIndexChanged += new EventHandler(this.cmbDepoGonderecek_SelectedIndexChanged);
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = Color.White;
            this.cmbDepo.Location = new Point(45, 1);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new Size(182, 23);
            this.cmbDepo.TabIndex = 82;
            this.cmbDepo.SelectedIndexChanged += new EventHandler(this.cmbDepo_SelectedIndexChanged_1);
            // 
            // label3
            // 
            this.label3.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label3.Location = new Point(0, 3);
            this.label3.Name = "label3";
            this.label3.Size = new Size(146, 20);
            this.label3.Text = "İstek:";
            // 
            // label4
            // 
            this.label4.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label4.Location = new Point(0, 27);
            this.label4.Name = "label4";
            this.label4.Size = new Size(59, 20);
            this.label4.Text = "Gön.D:";
            // 
            // label1
            // 
            this.label1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label1.Location = new Point(3, 57);
            this.label1.Name = "label1";
            this.label1.Size = new Size(88, 20);
            this.label1.Text = "Kaç günlük ?";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSecveDevamEt);
            this.tabPage2.Controls.Add(this.lvListeUstBilgi);
            this.tabPage2.Controls.Add(this.pictureKapat);
            this.tabPage2.Location = new Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(227, 244);
            this.tabPage2.Text = "Evrak Detay";
            // 
            // btnSecveDevamEt
            // 
            this.btnSecveDevamEt.Location = new Point(2, 3);
            this.btnSecveDevamEt.Name = "btnSecveDevamEt";
            this.btnSecveDevamEt.Size = new Size(183, 32);
            this.btnSecveDevamEt.TabIndex = 86;
            this.btnSecveDevamEt.Text = "Seçili Evrağı Sevket";
            this.btnSecveDevamEt.Click += new EventHandler(this.btnSecveDevamEt_Click);
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeader4);
            this.lvListeUstBilgi.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new Point(0, 41);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new Size(225, 200);
            this.lvListeUstBilgi.TabIndex = 85;
            this.lvListeUstBilgi.View = View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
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
            // columnHeader4
            // 
            this.columnHeader4.Text = "Teslim Miktar";
            this.columnHeader4.Width = 60;
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pictureKapat.Image = (Image)resources.GetObject("pictureKapat.Image");
            this.pictureKapat.Location = new Point(192, 3);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new Size(32, 32);
            this.pictureKapat.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new EventHandler(this.pictureKapat_Click);
            // 
            // frmTerminalKontrolluNakliyeBaslangic
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmKontrolluNakliyeBaslangic";
            this.Text = "SEVK EVRAĞINI SEÇİNİZ";
            this.Load += new EventHandler(this.frmKontrolluNakliyeBaslangic_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
