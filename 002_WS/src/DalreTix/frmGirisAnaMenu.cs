/*
 * Main menu form for an app backed by SQL Server Compact. Each menu button opens a work form, and
 * some first write static fields on the target form class to set the document type, title and
 * direction. The two update buttons copy server tables into the local database through Remote Data
 * Access: TabloKontrol drops any local copy of a table, then TabloCek pulls it again, table by
 * table. The checkbox switches the Remote Data Access URL between the local and remote addresses
 * read at Load and writes the choice back to FrmGiris, where the pull helpers read it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace DalreTix
{
    public class frmGirisAnaMenu : System.Windows.Forms.Form
    {
    System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnRaf;
        private System.Windows.Forms.Button btnSiparisSevk;
        private System.Windows.Forms.Button btnSayim;
        private System.Windows.Forms.Button btnSiparisTopla;
        private System.Windows.Forms.Button btnEtiket;
        private System.Windows.Forms.Button btnDigerCek;
        private System.Windows.Forms.Button btnStokCek;
        private System.Windows.Forms.CheckBox chkBaglantiTuru2;
        private System.Windows.Forms.Button btnCikis;
        private System.Windows.Forms.Button btnFiyatGor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDigerDepoMenu;

        private Button btnSatisIrsaliyesi;
        private Button btnDepoTransfer;

        private Button btnAlisIrsaliyesi;
        private Button btnUretimTeyid;

        //URLADRESI I AYIKLAMAK ICIN
        public string yerelUrlAdresi = "";
        /// <summary>
        /// Filled from FrmGiris in the Load handler together with yerelUrlAdresi; the checkbox
        /// handler picks one of the two.
        /// </summary>
        public string uzakUrlAdresi = "";
        /// <summary>
        /// Taken from FrmGiris when the form is constructed. The connection test in the pull
        /// handlers uses this field, but TabloCek and TabloCekSQL read the FrmGiris static, so the
        /// two agree only because the checkbox handler writes both.
        /// </summary>
        public string kullanilacakUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
        private SqlCeConnection Baglan;
        private SqlCeCommand komut;
        /// <summary>
        /// Static, so the last result is visible across instances; the pull handlers continue only
        /// when it equals 1.
        /// </summary>
        public static int baglantiVarmi = 0;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel and its controls and wires the events. The SİPARİŞ SEVK button is wired
        /// to btnMalKabul_Click, and Load is wired to frmHarmanMenu_Load. Layout stays suspended
        /// until every control is added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGirisAnaMenu));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnUretimTeyid = new System.Windows.Forms.Button();
            this.btnAlisIrsaliyesi = new System.Windows.Forms.Button();
            this.btnDepoTransfer = new System.Windows.Forms.Button();
            this.btnSatisIrsaliyesi = new System.Windows.Forms.Button();
            this.btnDigerDepoMenu = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFiyatGor = new System.Windows.Forms.Button();
            this.btnCikis = new System.Windows.Forms.Button();
            this.chkBaglantiTuru2 = new System.Windows.Forms.CheckBox();
            this.btnDigerCek = new System.Windows.Forms.Button();
            this.btnStokCek = new System.Windows.Forms.Button();
            this.btnRaf = new System.Windows.Forms.Button();
            this.btnSiparisSevk = new System.Windows.Forms.Button();
            this.btnSayim = new System.Windows.Forms.Button();
            this.btnSiparisTopla = new System.Windows.Forms.Button();
            this.btnEtiket = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnUretimTeyid);
            this.panel1.Controls.Add(this.btnAlisIrsaliyesi);
            this.panel1.Controls.Add(this.btnDepoTransfer);
            this.panel1.Controls.Add(this.btnSatisIrsaliyesi);
            this.panel1.Controls.Add(this.btnDigerDepoMenu);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFiyatGor);
            this.panel1.Controls.Add(this.btnCikis);
            this.panel1.Controls.Add(this.chkBaglantiTuru2);
            this.panel1.Controls.Add(this.btnDigerCek);
            this.panel1.Controls.Add(this.btnStokCek);
            this.panel1.Controls.Add(this.btnRaf);
            this.panel1.Controls.Add(this.btnSiparisSevk);
            this.panel1.Controls.Add(this.btnSayim);
            this.panel1.Controls.Add(this.btnSiparisTopla);
            this.panel1.Controls.Add(this.btnEtiket);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(234, 265);
            // 
            // btnUretimTeyid
            // 
            this.btnUretimTeyid.Location = new System.Drawing.Point(4, 158);
            this.btnUretimTeyid.Name = "btnUretimTeyid";
            this.btnUretimTeyid.Size = new System.Drawing.Size(116, 20);
            this.btnUretimTeyid.TabIndex = 25;
            this.btnUretimTeyid.Text = "Üretim Teyid";
            this.btnUretimTeyid.Click += new System.EventHandler(this.btnUretimTeyid_Click);
            // 
            // btnAlisIrsaliyesi
            // 
            this.btnAlisIrsaliyesi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnAlisIrsaliyesi.Location = new System.Drawing.Point(4, 137);
            this.btnAlisIrsaliyesi.Name = "btnAlisIrsaliyesi";
            this.btnAlisIrsaliyesi.Size = new System.Drawing.Size(116, 20);
            this.btnAlisIrsaliyesi.TabIndex = 22;
            this.btnAlisIrsaliyesi.Text = "ALIŞ İRSALİYESİ";
            this.btnAlisIrsaliyesi.Click += new System.EventHandler(this.btnAlisIrsaliyesi_Click);
            // 
            // btnDepoTransfer
            // 
            this.btnDepoTransfer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnDepoTransfer.Location = new System.Drawing.Point(126, 115);
            this.btnDepoTransfer.Name = "btnDepoTransfer";
            this.btnDepoTransfer.Size = new System.Drawing.Size(105, 20);
            this.btnDepoTransfer.TabIndex = 19;
            this.btnDepoTransfer.Text = "DEPO TRANSFER";
            this.btnDepoTransfer.Click += new System.EventHandler(this.btnDepoTransfer_Click);
            // 
            // btnSatisIrsaliyesi
            // 
            this.btnSatisIrsaliyesi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSatisIrsaliyesi.Location = new System.Drawing.Point(4, 117);
            this.btnSatisIrsaliyesi.Name = "btnSatisIrsaliyesi";
            this.btnSatisIrsaliyesi.Size = new System.Drawing.Size(116, 20);
            this.btnSatisIrsaliyesi.TabIndex = 16;
            this.btnSatisIrsaliyesi.Text = "SATIŞ İRSALİYESİ";
            this.btnSatisIrsaliyesi.Click += new System.EventHandler(this.btnSatisIrsaliyesi_Click);
            // 
            // btnDigerDepoMenu
            // 
            this.btnDigerDepoMenu.Location = new System.Drawing.Point(126, 136);
            this.btnDigerDepoMenu.Name = "btnDigerDepoMenu";
            this.btnDigerDepoMenu.Size = new System.Drawing.Size(105, 20);
            this.btnDigerDepoMenu.TabIndex = 15;
            this.btnDigerDepoMenu.Text = "Diğer İşlemler";
            this.btnDigerDepoMenu.Click += new System.EventHandler(this.btnDigerDepoMenu_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(28, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 20);
            this.label1.Text = "Güncelleme İşlemleri";
            // 
            // btnFiyatGor
            // 
            this.btnFiyatGor.Location = new System.Drawing.Point(4, 96);
            this.btnFiyatGor.Name = "btnFiyatGor";
            this.btnFiyatGor.Size = new System.Drawing.Size(116, 20);
            this.btnFiyatGor.TabIndex = 12;
            this.btnFiyatGor.Text = "FİYAT GOR";
            this.btnFiyatGor.Click += new System.EventHandler(this.btnFiyatGor_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.Location = new System.Drawing.Point(4, 242);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(227, 20);
            this.btnCikis.TabIndex = 10;
            this.btnCikis.Text = "ÇIKIŞ";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // chkBaglantiTuru2
            // 
            this.chkBaglantiTuru2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkBaglantiTuru2.Location = new System.Drawing.Point(62, 196);
            this.chkBaglantiTuru2.Name = "chkBaglantiTuru2";
            this.chkBaglantiTuru2.Size = new System.Drawing.Size(128, 20);
            this.chkBaglantiTuru2.TabIndex = 8;
            this.chkBaglantiTuru2.Text = "Ofis Dışı Bağlantı";
            this.chkBaglantiTuru2.CheckStateChanged += new System.EventHandler(this.chkBaglantiTuru2_CheckStateChanged);
            // 
            // btnDigerCek
            // 
            this.btnDigerCek.Location = new System.Drawing.Point(126, 216);
            this.btnDigerCek.Name = "btnDigerCek";
            this.btnDigerCek.Size = new System.Drawing.Size(105, 20);
            this.btnDigerCek.TabIndex = 7;
            this.btnDigerCek.Text = "DİĞER ÇEK";
            this.btnDigerCek.Click += new System.EventHandler(this.btnDigerCek_Click);
            // 
            // btnStokCek
            // 
            this.btnStokCek.Location = new System.Drawing.Point(4, 216);
            this.btnStokCek.Name = "btnStokCek";
            this.btnStokCek.Size = new System.Drawing.Size(105, 20);
            this.btnStokCek.TabIndex = 6;
            this.btnStokCek.Text = "STOK ÇEK";
            this.btnStokCek.Click += new System.EventHandler(this.btnStokCek_Click);
            // 
            // btnRaf
            // 
            this.btnRaf.Location = new System.Drawing.Point(126, 95);
            this.btnRaf.Name = "btnRaf";
            this.btnRaf.Size = new System.Drawing.Size(105, 20);
            this.btnRaf.TabIndex = 5;
            this.btnRaf.Text = "RAF";
            this.btnRaf.Click += new System.EventHandler(this.btnRaf_Click);
            // 
            // btnSiparisSevk
            // 
            this.btnSiparisSevk.Location = new System.Drawing.Point(126, 54);
            this.btnSiparisSevk.Name = "btnSiparisSevk";
            this.btnSiparisSevk.Size = new System.Drawing.Size(105, 20);
            this.btnSiparisSevk.TabIndex = 4;
            this.btnSiparisSevk.Text = "SİPARİŞ SEVK";
            this.btnSiparisSevk.Click += new System.EventHandler(this.btnMalKabul_Click);
            // 
            // btnSayim
            // 
            this.btnSayim.Location = new System.Drawing.Point(126, 75);
            this.btnSayim.Name = "btnSayim";
            this.btnSayim.Size = new System.Drawing.Size(105, 20);
            this.btnSayim.TabIndex = 3;
            this.btnSayim.Text = "SAYIM";
            this.btnSayim.Click += new System.EventHandler(this.btnSayim_Click);
            // 
            // btnSiparisTopla
            // 
            this.btnSiparisTopla.Location = new System.Drawing.Point(4, 54);
            this.btnSiparisTopla.Name = "btnSiparisTopla";
            this.btnSiparisTopla.Size = new System.Drawing.Size(116, 20);
            this.btnSiparisTopla.TabIndex = 2;
            this.btnSiparisTopla.Text = "SİPARİŞ TOPLA";
            this.btnSiparisTopla.Click += new System.EventHandler(this.btnSiparisTopla_Click);
            // 
            // btnEtiket
            // 
            this.btnEtiket.Location = new System.Drawing.Point(4, 75);
            this.btnEtiket.Name = "btnEtiket";
            this.btnEtiket.Size = new System.Drawing.Size(116, 20);
            this.btnEtiket.TabIndex = 1;
            this.btnEtiket.Text = "ETİKET";
            this.btnEtiket.Click += new System.EventHandler(this.btnEtiket_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(234, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // frmGirisAnaMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 271);
            this.Controls.Add(this.panel1);
            this.Name = "frmGirisAnaMenu";
            this.Text = "İŞLEMLER";
            this.Load += new System.EventHandler(this.frmHarmanMenu_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public frmGirisAnaMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes the static settings on frmAGKontrolluIrsaliye before creating the instance, so
        /// anything that reads them during construction sees these values. Show is modeless, so the
        /// form stays open after the local reference is cleared.
        /// </summary>
        private void btnSiparisTopla_Click(object sender, System.EventArgs e)
        {
            DalreTix.frmAGKontrolluIrsaliye.olusturulacakEvrakTipi = "IRSALIYE";
            DalreTix.frmAGKontrolluIrsaliye.formBasligi = "SATIŞ İRSALİYESİ";
            DalreTix.frmAGKontrolluIrsaliye.ftirSip = 3;
            DalreTix.frmAGKontrolluIrsaliye.girisCikisTipi = "C";
            DalreTix.frmAGKontrolluIrsaliye.stharTur = "H";
            frmAGKontrolluIrsaliye frmAGKontrolluIrsaliye = new frmAGKontrolluIrsaliye();
            frmAGKontrolluIrsaliye.Show();
            frmAGKontrolluIrsaliye = null;
        }


        private void btnEtiket_Click(object sender, System.EventArgs e)
        {
            frmEtiketOnline frmEtiketOnline = new frmEtiketOnline();
            frmEtiketOnline.Show();
            frmEtiketOnline = null;
        }




        /// <summary>
        /// Runs for the SİPARİŞ SEVK button. It uses the same settings as SİPARİŞ TOPLA (outgoing
        /// "C", ftirSip 3) and differs only in the title.
        /// </summary>
        private void btnMalKabul_Click(object sender, System.EventArgs e)
        {
            DalreTix.frmAGKontrolluIrsaliye.olusturulacakEvrakTipi = "IRSALIYE";
            DalreTix.frmAGKontrolluIrsaliye.formBasligi = "IRSALIYE";
            DalreTix.frmAGKontrolluIrsaliye.ftirSip = 3;
            DalreTix.frmAGKontrolluIrsaliye.girisCikisTipi = "C";
            DalreTix.frmAGKontrolluIrsaliye.stharTur = "H";
            frmAGKontrolluIrsaliye frmAGKontrolluIrsaliye = new frmAGKontrolluIrsaliye();
            frmAGKontrolluIrsaliye.Show();
            frmAGKontrolluIrsaliye = null;
        }

        /// <summary>
        /// Show returns at once, so the button is enabled again right after the form appears, not
        /// when it closes.
        /// </summary>
        private void btnSayim_Click(object sender, System.EventArgs e)
        {
            this.btnSayim.Enabled = false;
            frmAdamGibisayim frmAdamGibisayim = new frmAdamGibisayim();
            frmAdamGibisayim.Show();
            frmAdamGibisayim = null;
            this.btnSayim.Enabled = true;
        }

        /// <summary>
        /// ShowDialog blocks this menu until the shelf form closes.
        /// </summary>
        private void btnRaf_Click(object sender, System.EventArgs e)
        {
            frmRaf frmRaf = new frmRaf();
            frmRaf.ShowDialog();
        }





        /// <summary>
        /// Checked picks the remote address and unchecked picks the local one. Both addresses come
        /// from Load, so a toggle before Load would copy empty strings.
        /// </summary>
        private void chkBaglantiTuru2_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (this.chkBaglantiTuru2.Checked)
            {
                kullanilacakUrl = uzakUrlAdresi;
            }
            else
            {
                kullanilacakUrl = yerelUrlAdresi;
            }
            // Written back so TabloCek and TabloCekSQL, which read only the FrmGiris static, use
            // the chosen address.
            FrmGiris.urlSSECESAAktarimdaKullanilacak = kullanilacakUrl;
        }

        /// <summary>
        /// Refreshes the local stock tables. It checks the connection first; on success it drops
        /// and re-pulls four tables in order, then hides the button. The button is hidden even if a
        /// single pull failed, because TabloCek only shows the error and does not rethrow it.
        /// </summary>
        private void btnStokCek_Click(object sender, System.EventArgs e)
        {
            // STOK TABLOLARI
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Drops any TEST table in the control database before the connection test runs.
            TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
            frmGirisAnaMenu.baglantiVarmi = Islemler.baglantiTestiRda(kullanilacakUrl);
            if (baglantiVarmi == 1)
            {
                // Disabling the button and calling DoEvents repaints the form before the long
                // pulls, which run on the UI thread.
                this.btnStokCek.Enabled = false;
                Application.DoEvents();
                // A Remote Data Access pull creates the local table, so any existing copy is
                // removed before each pull.
                TabloKontrol("TBLSTSABIT", FrmGiris.dosyayoluHareketDatabase);
                TabloCek("TBLSTSABIT", "CAST(dbo.TRK(TBLSTSABIT.STOK_ADI) AS NVARCHAR(100)) AS STOK_ADI, dbo.TRK(TBLSTSABIT.STOK_KODU) AS STOK_KODU_TR,TBLSTSABIT.STOK_KODU,TBLSTSABIT.BARKOD1,TBLSTSABIT.PAY2,TBLSTSABIT.PAYDA2,TBLSTSABIT.BARKOD2,TBLSTSABIT.BARKOD3,TBLSTSABIT.URETICI_KODU AS BARKOD4,TBLSTSABIT.OLCU_BR1,OLCU_BR2,TBLSTSABIT.OLCU_BR3,TBLSTSABIT.PAY_1,TBLSTSABIT.PAYDA_1,TBLSTSABIT.SATIS_FIAT1,TBLSTSABIT.SATIS_FIAT2,TBLSTSABIT.SATIS_FIAT3,TBLSTSABIT.SATIS_FIAT4,TBLSTSABIT.KDV_ORANI,TBLSTSABIT.ALIS_KDV_KODU,TBLSTSABIT.ALIS_FIAT1,TBLSTSABIT.ALIS_FIAT2,TBLSTSABIT.ALIS_FIAT3,TBLSTSABIT.ALIS_FIAT4,TBLSTSABIT.GIRIS_SERI,TBLSTSABIT.CIKIS_SERI,TBLSTSABIT.SERI_BAK,TBLSTSABIT.SERI_MIK,TBLSTSABIT.SERI_GIR_OT,TBLSTSABIT.SERI_CIK_OT,TBLSTSABIT.EN,TBLSTSABIT.BOY,TBLSTSABIT.GENISLIK,TBLSTSABIT.GRUP_KODU,TBLSTSABIT.B_YEDEK7,TBLSTSABIT.C_YEDEK6,(SELECT KULL8S FROM TBLSTSABITEK WHERE TBLSTSABITEK.STOK_KODU=TBLSTSABIT.STOK_KODU) AS RAFYERI", " ", "TBLSTSABIT");
                TabloKontrol("TBLBARKODMAS", FrmGiris.dosyayoluHareketDatabase);
                TabloCek("TBLBARKODMAS", "DIZAYN_KODU", " ", "TBLBARKODMAS");
                TabloKontrol("TBLSTOKBAR", FrmGiris.dosyayoluHareketDatabase);
                TabloCek("TBLSTOKBAR", "TBLSTOKBAR.STOK_KODU,TBLSTOKBAR.BARKOD,TBLSTOKBAR.I_YEDEK1", " ", "TBLSTOKBAR");
                TabloKontrol("TBLSTOKDP", FrmGiris.dosyayoluHareketDatabase);
                // TabloCek wraps the name in brackets, so this name yields "from
                // [TBLSTOKDP],[TBLPARAM] WHERE ...", a two-table join. In the select list,
                // LOCAL_DEPO='H' is an alias assignment, so rows that the filter selects with
                // LOCAL_DEPO 'E' on the server arrive locally with LOCAL_DEPO 'H'.
                TabloCek("TBLSTOKDP],[TBLPARAM", " TBLSTOKDP.DEPO_KODU, dbo.TRK(TBLSTOKDP.DEPO_ISMI) AS DEPO_ISMI, TBLSTOKDP.DEPO_KILITLE, TBLSTOKDP.CARI_KODU, TBLSTOKDP.EKSIBAKIYE, TBLSTOKDP.FIAT_TIPI, TBLSTOKDP.SUBE_KODU, TBLSTOKDP.S_YEDEK1, TBLSTOKDP.S_YEDEK2, TBLSTOKDP.I_YEDEK1, TBLSTOKDP.I_YEDEK2, TBLSTOKDP.C_YEDEK1, TBLSTOKDP.C_YEDEK2, TBLSTOKDP.D_YEDEK1, TBLSTOKDP.KAYITYAPANKUL, TBLSTOKDP.KAYITTARIHI, TBLSTOKDP.DUZELTMEYAPANKUL, TBLSTOKDP.DUZELTMETARIHI, TBLSTOKDP.EMANETDEPO, LOCAL_DEPO='H'", " WHERE TBLPARAM.SUBE_KODU=TBLSTOKDP.SUBE_KODU AND TBLSTOKDP.LOCAL_DEPO='E' ", "TBLSTOKDP");
                this.btnStokCek.Visible = false;
            }
            else
            {
                MessageBox.Show("Baglanti Kurulamadi!!!");
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Opens the database file at path and looks up tabloAdi in INFORMATION_SCHEMA.TABLES. If
        /// found, it deletes the rows and then drops the table; if not found, it does nothing. A
        /// SqlCeException closes the connection and is swallowed, so the caller goes on and the
        /// following pull may meet an existing table. The name is bracket-quoted into the DELETE
        /// and DROP text.
        /// </summary>
        public static void TabloKontrol(String tabloAdi, String path)
        {

            var tabloAdi1 = tabloAdi;

            SqlCeConnection conn1 = new SqlCeConnection("DataSource=" + path);
            try
            {

                conn1.Open();
                SqlCeDataReader sqlCeDataReader;
                SqlCeCommand sqlCeCommand = conn1.CreateCommand();
                sqlCeCommand.CommandText = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME=@tabloAdi";
                sqlCeCommand.Parameters.Add(new SqlCeParameter("@tabloAdi", tabloAdi1));
                sqlCeDataReader = sqlCeCommand.ExecuteReader();
                if (sqlCeDataReader.Read())
                {
                    SqlCeCommand sqlCeCommand2 = new SqlCeCommand("DELETE FROM [" + tabloAdi1 + "]", conn1);
                    sqlCeCommand2.ExecuteNonQuery();
                    sqlCeCommand2.CommandText = "DROP TABLE [" + tabloAdi1 + "]";
                    sqlCeCommand2.ExecuteNonQuery();

                }
                // The reader is closed before the connection.
                sqlCeDataReader.Close();
                conn1.Close();
            }

            catch (SqlCeException)
            {

                conn1.Close();
            }


        }

        /// <summary>
        /// Builds "select " + fields + " from [" + table + "] " + where. For example, TBLPROJE with
        /// " WHERE TUR='M'" gives "select ISLETME_KODU,PROJE_KODU,TUR,PROJE_ACIKLAMA from
        /// [TBLPROJE]  WHERE TUR='M'". It pulls the result into lokalTabloAdi with tracking off,
        /// naming "Hata" as the error table.
        /// </summary>
        public void TabloCek(String tabloAdi, String fieldIsimleri, String stringwhere, String lokalTabloAdi)
        {
            SqlCeRemoteDataAccess rda = new SqlCeRemoteDataAccess();

            var tabloAdi1 = tabloAdi; var fieldIsimleri1 = fieldIsimleri; String sourceTable1; sourceTable1 = "select " + fieldIsimleri1 + " from [" + tabloAdi1 + "] " + stringwhere;
            try
            {
                rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                rda.LocalConnectionString = FrmGiris.ConStrLocal;
                // ConStrSirket is the server-side connection string. ConStrLocal and the URL come
                // from FrmGiris statics, not from this form.
                rda.Pull(lokalTabloAdi, sourceTable1, FrmGiris.ConStrSirket, RdaTrackOption.TrackingOff, "Hata");

            }
            catch (SqlCeException Exc)
            {
                // The query text goes into the message so the failing table can be seen. The error
                // is not rethrown, so the caller's next pull still runs.
                MessageBox.Show(sourceTable1 + " " + Exc.Message, "YUKLEME HATASI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // The finally releases the RDA object on both success and failure.
                rda.Dispose();
            }
        }

        /// <summary>
        /// Same pull as TabloCek, but the caller gives the whole SQL statement. It catches any
        /// SystemException, not only SqlCeException, and shows only the message, without the query.
        /// </summary>
        public static void TabloCekSQL(String sqlCumlesi, String lokalTabloAdi)
        {

            SqlCeRemoteDataAccess rda = new SqlCeRemoteDataAccess();
            var sqlCumlesi1 = sqlCumlesi;

            try
            {
                rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                rda.LocalConnectionString = FrmGiris.ConStrLocal;
                rda.Pull(lokalTabloAdi, sqlCumlesi1, FrmGiris.ConStrSirket, RdaTrackOption.TrackingOff, "Hata");

            }
            catch (System.SystemException Exc)
            {
                MessageBox.Show(Exc.Message, "YUKLEME HATASI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            finally
            {
                rda.Dispose();
            }

        }

        /// <summary>
        /// Same test, drop and pull pattern as btnStokCek_Click, for the account, salesperson,
        /// branch, address, shipment and project tables. The button is hidden at the end unless the
        /// connection test failed.
        /// </summary>
        private void btnDigerCek_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
            frmGirisAnaMenu.baglantiVarmi = Islemler.baglantiTestiRda(kullanilacakUrl);
            if (baglantiVarmi == 1)
            {
                Application.DoEvents();
                this.btnDigerCek.Enabled = false;
                TabloKontrol("TBLCASABIT", FrmGiris.dosyayoluHareketDatabase);
                // An empty where string makes TabloCek pull every row; CAST to NVARCHAR(100) fixes
                // the local column size of the converted text.
                TabloCek("TBLCASABIT", "CARI_KOD,CAST(dbo.TRK(CARI_ISIM) AS NVARCHAR(100)) AS CARI_ISIM,CAST(dbo.TRK(CARI_ADRES) AS NVARCHAR(100)) AS CARI_ADRES, dbo.TRK(CARI_IL) AS CARI_IL, dbo.TRK(CARI_ILCE) AS CARI_ILCE, dbo.TRK(VERGI_DAIRESI) AS VERGI_DAIRESI, VERGI_NUMARASI, S_YEDEK2,CARI_TIP", "", "TBLCASABIT");
                TabloKontrol("TBLCASABITEK", FrmGiris.dosyayoluHareketDatabase);
                TabloCek("TBLCASABITEK", " * ", "", "TBLCASABITEK");
                TabloKontrol("TBLCARIPLASIYER", FrmGiris.dosyayoluHareketDatabase);
                TabloCek("TBLCARIPLASIYER", "PLASIYER_KODU,CAST(dbo.TRK(PLASIYER_ACIKLAMA) AS NVARCHAR(100)) AS PLASIYER_ACIKLAMA,CAST(dbo.TRK(ISIM) AS NVARCHAR(100)) AS ISIM", "", "TBLCARIPLASIYER");
                TabloKontrol("TBLSUBELER", FrmGiris.dosyayoluHareketDatabase);
                TabloCek("TBLSUBELER", "SUBE_KODU, ISLETME_KODU, CAST(dbo.TRK(UNVAN) AS NVARCHAR(100)) AS UNVAN, ADRES, ILCE, ULKEKODU, SEHIRKODU, VDAIRE, VNO, WEBADRESI, MERKEZMI, C_YEDEK1, C_YEDEK2, C_YEDEK3, I_YEDEK1, I_YEDEK2, T_YEDEK1, F_YEDEK1, F_YEDEK2, S_YEDEK1, S_YEDEK2, AKTIF", " WHERE UNVAN IS NOT NULL", "TBLSUBELER");
                TabloKontrol("ZZZ_ADRESKODLARI", FrmGiris.dosyayoluHareketDatabase);
                TabloCek("ZZZ_ADRESKODLARI", "*", "", "ZZZ_ADRESKODLARI");
                TabloKontrol("SEVKIYATIZLEME", FrmGiris.dosyayoluHareketDatabase);
                // Only shipment rows with ACIK 1 or 2 are pulled.
                TabloCek("SEVKIYATIZLEME", "*", " WHERE ACIK IN(1,2)", "SEVKIYATIZLEME");
                TabloKontrol("TBLPROJE", FrmGiris.dosyayoluHareketDatabase);
                TabloCek("TBLPROJE", "ISLETME_KODU,PROJE_KODU,TUR,PROJE_ACIKLAMA", " WHERE TUR='M'", "TBLPROJE");
                this.btnDigerCek.Visible = false;
            }
            else
            {
                MessageBox.Show("Baglanti Kurulamadi!!!");
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;

        }

        private void btnCikis_Click(object sender, System.EventArgs e)
        {
            // The DialogResult is compared as text, so only OK exits; Cancel leaves the menu open.
            if (MessageBox.Show("DIKKAT! \nPROGRAMDAN CIKMAK ISTEDIGINIZE EMIN MISINIZ?", "NORVELIA", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString() == "OK")
            {
                System.Windows.Forms.Application.Exit();
                return;
            }
        }

        /// <summary>
        /// Copies both addresses from FrmGiris but does not change kullanilacakUrl, which keeps its
        /// constructor value until the checkbox is toggled.
        /// </summary>
        private void frmHarmanMenu_Load(object sender, System.EventArgs e)
        {
            yerelUrlAdresi = FrmGiris.lokalUrlSSCESA;
            uzakUrlAdresi = FrmGiris.uzakUrlSSCESA;
            this.btnSiparisTopla.Focus();
        }


        /// <summary>
        /// ShowDialog blocks, so re-enabling waits until the price form closes and a second copy
        /// cannot open meanwhile.
        /// </summary>
        private void btnFiyatGor_Click(object sender, System.EventArgs e)
        {
            this.btnFiyatGor.Enabled = false;
            frmFiyatGor frmFiyatGor = new frmFiyatGor();
            frmFiyatGor.ShowDialog();
            this.btnFiyatGor.Enabled = true;
        }

        private void btnDigerDepoMenu_Click(object sender, System.EventArgs e)
        {
            frmIslemler frmIslemler = new frmIslemler();
            frmIslemler.ShowDialog();
        }

        /// <summary>
        /// Outgoing ("C") sales waybill with ftirSip 0. As in btnSayim_Click, the button is
        /// re-enabled as soon as the modeless form is shown.
        /// </summary>
        private void btnSatisIrsaliyesi_Click(object sender, System.EventArgs e)
        {
            this.btnSatisIrsaliyesi.Enabled = false;
            DalreTix.frmFiyatliIrsaliye.formBasligi = "SATIŞ IRSALIYESI";
            DalreTix.frmFiyatliIrsaliye.ftirSip = 0;
            DalreTix.frmFiyatliIrsaliye.girisCikisTipi = "C";
            DalreTix.frmFiyatliIrsaliye.stharTur = "H";
            frmFiyatliIrsaliye frmFiyatliIrsaliye = new frmFiyatliIrsaliye();
            frmFiyatliIrsaliye.Show();
            frmFiyatliIrsaliye = null;
            this.btnSatisIrsaliyesi.Enabled = true;
        }

        /// <summary>
        /// Opens the warehouse transfer form modelessly, with no static setup.
        /// </summary>
        private void btnDepoTransfer_Click(object sender, System.EventArgs e)
        {
            frmAdamGibiDAT frmAGkOntrolluIrsaliye = new frmAdamGibiDAT();
            frmAGkOntrolluIrsaliye.Show();
            frmAGkOntrolluIrsaliye = null;
        }



        /// <summary>
        /// Same as the sales waybill, but with girisCikisTipi "G" for incoming goods and no
        /// disabling of the button.
        /// </summary>
        private void btnAlisIrsaliyesi_Click(object sender, System.EventArgs e)
        {
            DalreTix.frmFiyatliIrsaliye.formBasligi = "ALIŞ IRSALIYESI";
            DalreTix.frmFiyatliIrsaliye.ftirSip = 0;
            DalreTix.frmFiyatliIrsaliye.girisCikisTipi = "G";
            DalreTix.frmFiyatliIrsaliye.stharTur = "H";
            frmFiyatliIrsaliye frmFiyatliIrsaliye = new frmFiyatliIrsaliye();
            frmFiyatliIrsaliye.Show();
            frmFiyatliIrsaliye = null;
        }

        /// <summary>
        /// Opens the production confirmation form modelessly, so several copies can be open at
        /// once.
        /// </summary>
        private void btnUretimTeyid_Click(object sender, System.EventArgs e)
        {
            frmIsEmriTeyid frmIsEmriTeyid = new frmIsEmriTeyid();
            frmIsEmriTeyid.Show();
        }



    }
}
