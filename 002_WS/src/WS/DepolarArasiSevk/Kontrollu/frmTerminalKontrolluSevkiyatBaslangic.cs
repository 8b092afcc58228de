/*
 * Lets a terminal user pick a pending inter-warehouse order and hand it to the controlled shipment
 * form. On load the web service connection is tested, the service URL is set and both warehouse
 * combos are filled. Each combo's selection handler parses the leading number of its 'number;...'
 * entry into a public depot field. The search button lists order headers either by document number
 * or by a day window. A header picked in the first tab is loaded line by line into the second tab,
 * and the shipment button copies the picked series, sequence and depot numbers into static fields
 * of the next form before showing it modally.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS.DepolarArasiSevk.Kontrollu
{
    public class frmTerminalKontrolluSevkiyatBaslangic : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbDepoGonderecek;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Day window passed as text to the header search; Load selects index 0, so the text starts
        /// as '0'.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbGun;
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
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Shows '0' by default; BekleyenSiparisler treats empty or '0' as no document number and
        /// falls back to the day window search.
        /// </summary>
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSiparisNerede;

        /// <summary>
        /// Disposes the designer container only when called through Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalKontrolluSevkiyatBaslangic));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtEvrakSira = new intTextBox();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnEvrakMasterSec = new System.Windows.Forms.Button();
            this.lvListeMaster = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbGun = new System.Windows.Forms.ComboBox();
            this.btnAra = new System.Windows.Forms.Button();
            this.cmbDepoGonderecek = new System.Windows.Forms.ComboBox();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSiparisNerede = new System.Windows.Forms.Button();
            this.btnSecveDevamEt = new System.Windows.Forms.Button();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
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
            this.tabControl1.Location = new System.Drawing.Point(0, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 273);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.btnEvrakMasterSec);
            this.tabPage1.Controls.Add(this.lvListeMaster);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(227, 244);
            this.tabPage1.Text = "Arama";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.txtEvrakSira);
            this.panel2.Controls.Add(this.txtEvrakSeri);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(3, 80);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(224, 30);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.Location = new System.Drawing.Point(119, 4);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(100, 20);
            this.txtEvrakSira.TabIndex = 2;
            this.txtEvrakSira.Text = "0";
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.Location = new System.Drawing.Point(56, 3);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(57, 23);
            this.txtEvrakSeri.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 20);
            this.label2.Text = "Fiş No:";
            // 
            // btnEvrakMasterSec
            // 
            this.btnEvrakMasterSec.Location = new System.Drawing.Point(4, 111);
            this.btnEvrakMasterSec.Name = "btnEvrakMasterSec";
            this.btnEvrakMasterSec.Size = new System.Drawing.Size(224, 20);
            this.btnEvrakMasterSec.TabIndex = 2;
            this.btnEvrakMasterSec.Text = "Evrak Detayı";
            this.btnEvrakMasterSec.Click += new System.EventHandler(this.btnEvrakMasterSec_Click);
            // 
            // lvListeMaster
            // 
            this.lvListeMaster.Columns.Add(this.columnHeader1);
            this.lvListeMaster.Columns.Add(this.columnHeader2);
            this.lvListeMaster.Columns.Add(this.columnHeader3);
            this.lvListeMaster.FullRowSelect = true;
            this.lvListeMaster.Location = new System.Drawing.Point(1, 132);
            this.lvListeMaster.Name = "lvListeMaster";
            this.lvListeMaster.Size = new System.Drawing.Size(225, 112);
            this.lvListeMaster.TabIndex = 1;
            this.lvListeMaster.View = System.Windows.Forms.View.Details;
            this.lvListeMaster.SelectedIndexChanged += new System.EventHandler(this.lvListeMaster_SelectedIndexChanged);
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
            this.panel1.BackColor = System.Drawing.Color.SlateGray;
            this.panel1.Controls.Add(this.cmbGun);
            this.panel1.Controls.Add(this.btnAra);
            this.panel1.Controls.Add(this.cmbDepoGonderecek);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 81);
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
            this.cmbGun.Location = new System.Drawing.Point(112, 54);
            this.cmbGun.Name = "cmbGun";
            this.cmbGun.Size = new System.Drawing.Size(81, 23);
            this.cmbGun.TabIndex = 87;
            // 
            // btnAra
            // 
            this.btnAra.Location = new System.Drawing.Point(199, 52);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(28, 28);
            this.btnAra.TabIndex = 86;
            this.btnAra.Text = "?";
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            // 
            // cmbDepoGonderecek
            // 
            this.cmbDepoGonderecek.BackColor = System.Drawing.Color.White;
            this.cmbDepoGonderecek.Location = new System.Drawing.Point(45, 26);
            this.cmbDepoGonderecek.Name = "cmbDepoGonderecek";
            this.cmbDepoGonderecek.Size = new System.Drawing.Size(182, 23);
            this.cmbDepoGonderecek.TabIndex = 83;
            this.cmbDepoGonderecek.SelectedIndexChanged += new System.EventHandler(this.cmbDepoGonderecek_SelectedIndexChanged);
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Location = new System.Drawing.Point(45, 1);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(182, 23);
            this.cmbDepo.TabIndex = 82;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged_1);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(1, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(146, 20);
            this.label3.Text = "İstek:";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(0, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 20);
            this.label4.Text = "Gön.D:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 20);
            this.label1.Text = "Kaç günlük ?";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSiparisNerede);
            this.tabPage2.Controls.Add(this.btnSecveDevamEt);
            this.tabPage2.Controls.Add(this.lvListeUstBilgi);
            this.tabPage2.Controls.Add(this.pictureKapat);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(227, 244);
            this.tabPage2.Text = "Evrak Detay";
            // 
            // btnSiparisNerede
            // 
            this.btnSiparisNerede.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnSiparisNerede.Location = new System.Drawing.Point(130, 4);
            this.btnSiparisNerede.Name = "btnSiparisNerede";
            this.btnSiparisNerede.Size = new System.Drawing.Size(56, 31);
            this.btnSiparisNerede.TabIndex = 88;
            this.btnSiparisNerede.Text = "Nerede?";
            this.btnSiparisNerede.Click += new System.EventHandler(this.btnSiparisNerede_Click);
            // 
            // btnSecveDevamEt
            // 
            this.btnSecveDevamEt.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSecveDevamEt.Location = new System.Drawing.Point(3, 3);
            this.btnSecveDevamEt.Name = "btnSecveDevamEt";
            this.btnSecveDevamEt.Size = new System.Drawing.Size(121, 32);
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
            this.lvListeUstBilgi.Columns.Add(this.columnHeader4);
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
            // columnHeader4
            // 
            this.columnHeader4.Text = "Teslim Miktar";
            this.columnHeader4.Width = 60;
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(192, 3);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // frmTerminalKontrolluSevkiyatBaslangic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalKontrolluSevkiyatBaslangic";
            this.Text = "SEVK EVRAĞINI SEÇİNİZ";
            this.Load += new System.EventHandler(this.frmTerminalKontrolluSevkiyatBaslangic_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Service proxy used for every query; Load points it at frmTerminalGiris.WebServisUrl.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Requesting and sending warehouse numbers, kept in step with cmbDepo and
        /// cmbDepoGonderecek by their wired selection handlers; both start at 0.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public int islemYapilanCikisDepoNo = 0;
        /// <summary>
        /// Selection state written by the two list view handlers. Seri and sira stay empty until a
        /// header row is picked, which btnEvrakMasterSec checks. They are not cleared when the
        /// selection is removed, so the last picked row stays in effect.
        /// </summary>
        private string secilenSatirID = "0";
        private string secilenEvrakSeri = "";
        private string secilenEvrakSira = "";

        public frmTerminalKontrolluSevkiyatBaslangic()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void cmbDepoGonderecek_SelectedIndexChanged_1(object sender, System.EventArgs e)
        {
        }

        private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            
        }
        
        private void btnAra_Click(object sender, System.EventArgs e)
        {
            // Equal numbers mean the same warehouse on both sides, so no search runs and focus
            // returns to the requesting combo. If the user's default depot is the first entry,
            // both combos start on it and the user must change one before searching.
            if (islemYapilanCikisDepoNo == islemYapilanDepoNo)
                
            {
                cmbDepo.Focus();
            }
            else
                BekleyenSiparisler();
        }

        private void BekleyenSiparisler()
        {
            DataSet ds = new DataSet();
            // A document number other than empty or '0' takes priority: the search then uses
            // series plus sequence and ignores the day window.
            if (txtEvrakSira.Text != "" && txtEvrakSira.Text != "0")
            {
                ds = ws.DepolarArasiSiparisGetirMasterBilgiFisno(islemYapilanDepoNo.ToString(), islemYapilanCikisDepoNo.ToString(), txtEvrakSeri.Text, txtEvrakSira.Text);
            }
            else
            {
                ds = ws.DepolarArasiSiparisGetirMasterBilgi(islemYapilanDepoNo.ToString(), islemYapilanCikisDepoNo.ToString(), cmbGun.Text);
 
            }
          

           // Only the first table of the returned set is read; the list is cleared before the null
           // check, so a null table leaves it empty.
           DataTable dt = ds.Tables[0];

           lvListeMaster.Items.Clear();

           if (dt == null)
               return;

           for (int i = 0; i < dt.Rows.Count; i++)
           {

               DataRow dr = dt.Rows[i];

               // Rows marked Deleted are skipped. Each kept row shows series, sequence and
               // delivery date, which lvListeMaster_SelectedIndexChanged reads back by sub-item
               // positions 0 and 1.
               if (dr.RowState != DataRowState.Deleted)
               {
                   ListViewItem lvi = new ListViewItem(dr["ssip_evrakno_seri"].ToString());
                   lvi.SubItems.Add(dr["ssip_evrakno_sira"].ToString());
                   lvi.SubItems.Add(dr["ssip_teslim_tarih"].ToString());
                   lvListeMaster.Items.Add(lvi);

               }
           }
            
        }

        private void frmTerminalKontrolluSevkiyatBaslangic_Load(object sender, System.EventArgs e)
        {
            // Without a connection the form closes at once and the rest of Load does not run.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                ws.Url = frmTerminalGiris.WebServisUrl;
                cmbGun.SelectedIndex = 0;
                // Runs after ws.Url is set; selecting combo entries there fires the handlers that
                // fill the depot number fields.
                DepolariYukle();
            }
      
        }

        private void DepolariYukle()
        {
           
            cmbDepo.Items.Clear();
            // Both combos receive the same dep_dizi strings in the same order; the text before the
            // first ';' is the warehouse number the handlers parse.
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
                cmbDepoGonderecek.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // Selects the first entry whose text starts with the user's default warehouse number
                // followed by ';'.
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }


            }

            // With no entry matching the default depot, the first entry is used. cmbDepoGonderecek
            // is not matched against the default, so on first load it starts at its first entry.
            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;

            if (cmbDepoGonderecek.SelectedIndex < 0)
                cmbDepoGonderecek.SelectedIndex = 0;


        }

        /// <summary>
        /// Wired to cmbDepo. Takes the text before the first ';', e.g. '12;Main' gives 12; a
        /// non-numeric prefix makes int.Parse throw here.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged_1(object sender, System.EventArgs e)
        {
            string item = cmbDepo.Text;
            string[] dizi = item.Split(new char[] { ';' });
            string depoNo = dizi[0];
            islemYapilanDepoNo = int.Parse(depoNo);
        }

        /// <summary>
        /// Wired to cmbDepoGonderecek; parses the same way and stores the sending warehouse.
        /// </summary>
        private void cmbDepoGonderecek_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string item = cmbDepoGonderecek.Text;
            string[] dizi = item.Split(new char[] { ';' });
            string depoNo = dizi[0];
            islemYapilanCikisDepoNo = int.Parse(depoNo);
        }

        private void btnEvrakMasterSec_Click(object sender, System.EventArgs e)
        {
            // Without a picked header row, focus moves to the search button instead of loading
            // details.
            if (secilenEvrakSeri == "" || secilenEvrakSira == "")
            {
                btnAra.Focus();
                return;
            }

            EvrakDetayYukle(secilenEvrakSeri,secilenEvrakSira);
            // Switches to the Evrak Detay tab after its list has been filled.
            tabControl1.SelectedIndex = 1;
        }

        private void EvrakDetayYukle(string evrakSeri, string evrakSira)
        {
            DataSet ds = new DataSet();

            string item = cmbDepo.Text;
            string[] dizi = item.Split(new char[] { ';' });
            string depoNo = "1";
            // Unlike the combo handler, a failed parse here falls back to warehouse 1 instead of
            // throwing.
            try
            {
                depoNo = dizi[0];
                islemYapilanDepoNo = int.Parse(depoNo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
           
            

            // Lines are fetched by series and sequence only; the depot numbers are not part of
            // this call.
            ds = ws.DepolarArasiSiparisGetir(evrakSeri,evrakSira);

            DataTable dt = ds.Tables[0];

            lvListeUstBilgi.Items.Clear();

            string girisDepo = "", cikisDepo = ""; DateTime ssip_tarih = DateTime.Today;

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {

                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    // Sub-items follow the six column headers in order. RECno and line number sit
                    // in zero-width columns, hidden but still readable, as
                    // lvListeUstBilgi_SelectedIndexChanged does with sub-item 0.
                    ListViewItem lvi = new ListViewItem(dr["ssip_RECno"].ToString());
                    lvi.SubItems.Add(dr["ssip_stok_kod"].ToString());
                    lvi.SubItems.Add(dr["sto_isim"].ToString());
                    girisDepo = dr["ssip_girdepo"].ToString();
                    cikisDepo = dr["ssip_cikdepo"].ToString();
                    ssip_tarih = DateTime.Parse(dr["ssip_tarih"].ToString());
                    lvi.SubItems.Add(dr["ssip_miktar"].ToString());
                    lvi.SubItems.Add(dr["ssip_satirno"].ToString());
                    lvi.SubItems.Add(dr["ssip_teslim_miktar"].ToString());
                    lvListeUstBilgi.Items.Add(lvi);
                }
            }
        }

        private void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    // Keeps the hidden RECno of the first selected line.
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;

                    break;

                }
            }
        }

        private void lvListeMaster_SelectedIndexChanged(object sender, System.EventArgs e)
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

        private void btnSecveDevamEt_Click(object sender, System.EventArgs e)
        {
           

            // The shipment form gets its input through static fields, so all of them are set
            // before it is created. The requesting warehouse becomes the source and the sending
            // warehouse the target. Series and sequence are passed as they stand, even if no
            // header was picked.
            frmTerminalKontrolluDepolarArasiSevk.gelenEvrakSeri = secilenEvrakSeri;
            frmTerminalKontrolluDepolarArasiSevk.gelenEvrakSira = secilenEvrakSira;
            frmTerminalKontrolluDepolarArasiSevk.gelenHedefDepo = islemYapilanCikisDepoNo.ToString();
            frmTerminalKontrolluDepolarArasiSevk.gelenKaynakDepo = islemYapilanDepoNo.ToString(); 
            frmTerminalKontrolluDepolarArasiSevk.gelenTip = 2;
            frmTerminalKontrolluDepolarArasiSevk.gelenCins = 6;
            frmTerminalKontrolluDepolarArasiSevk.gelenNormalIade = 0;
            frmTerminalKontrolluDepolarArasiSevk.gelenEvrakTip = 2;
            frmTerminalKontrolluDepolarArasiSevk.gelenDisTicaretTuru = 0;
            frmTerminalKontrolluDepolarArasiSevk.evrakTipi = "DEPOSEVK";
            frmTerminalKontrolluDepolarArasiSevk.normalIade = "NORMAL";
            frmTerminalKontrolluDepolarArasiSevk.girisCikisTipi ="GC";

            frmTerminalKontrolluDepolarArasiSevk frm = new frmTerminalKontrolluDepolarArasiSevk();
            // ShowDialog blocks until the shipment form closes; this form then closes as well.
            frm.ShowDialog();
            this.Close();

        }

        private void pictureKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnSiparisNerede_Click(object sender, System.EventArgs e)
        {
            // Same static hand-off; the form opens non-modally, so this form stays usable while it
            // is open.
            frmTerminalSiparisNerede.evrakSeri = secilenEvrakSeri;
            frmTerminalSiparisNerede.evrakSira = secilenEvrakSira;
            frmTerminalSiparisNerede frm = new frmTerminalSiparisNerede(true, true);
            frm.Show();
        }


    }
}
