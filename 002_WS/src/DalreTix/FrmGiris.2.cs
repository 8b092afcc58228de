/*
 * A login screen for a handheld terminal that loads its settings and opens the main operations
 * form. On load it reads two text settings files from the program folder, first writing default
 * copies if they are missing, and copies their lines into public static fields that other forms
 * read. It also makes sure the data folders exist, along with a local SQL CE control database.
 * Login compares the typed terminal ID and password with the loaded values, picks the local or
 * remote web service and sync URLs from the checkbox, and opens frmIslemler. The static helpers
 * TabloKontrol and TabloCek drop a local table and pull a remote one over SQL CE remote data
 * access, using the connection strings and URL set here, so they depend on the settings having
 * been loaded and a login having been made.
 */
namespace DalreTix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Data.SqlServerCe;
    using Microsoft.WindowsCE.Forms; 

    
    

    public class FrmGiris : Form
    {
        #region Memberin

        #region Define
        /// <summary>
        /// Used only while the control database is first created in FrmLogin_Load.
        /// </summary>
        private SqlCeCommand komut;
        private SqlCeConnection Baglan;  
        /// <summary>
        /// These static fields are filled from the settings file in FrmLogin_Load, and other forms
        /// read them after login; the initial values only last until that load runs.
        /// </summary>
        public static string dosyayoluHareketDatabase  = "";
        public static string dosyayoluSabitDatabase    = "";
        public static string dosyayoluFisNoDatabase    = "";
        public static string dosyayoluKontrolDatabase  = "";
        public static string ConStrSirket              = "";
        public static string ConStrLocal               = ""; 
        public static string ConStrLocalKontrol        = "";
        public static string sirketVeriTabani          = "";
        public static string urlSSECESAAktarimdaKullanilacak = "";
        public static string lokalUrlSSCESA       = ""; 
        public static string uzakUrlSSCESA        = ""; 
        /// <summary>
        /// The only setting parsed as an integer, so a non-numeric first token on its line makes
        /// the whole settings read fail.
        /// </summary>
        public static int    elGirisIzni                    = 0;   
        /// <summary>
        /// Each feature flag is stored as the text before "//" on its settings line, for example
        /// "1" or "0".
        /// </summary>
        public static string uretim                         = "1";   
        public static string depoSayim                      = "0";  
        public static string sevkiyatDepoTransfer           = "0";  
        public static string irsaliyeFatura                 = "0";   
        public static string satisIrsaliyesi                = "0";  
        public static string alisIrsaliyesi                 = "0" ; 
        public static string depoTransfer                   = "0";  
        public static string saticiSiparisleri              = "0";  
        public static string musteriSiparisleri             = "0";
        public static string subeSiparisleri                = "0";
        public static string fiyatGor                       = "0";
        /// <summary>
        /// Compared with the terminal text box at login and written into that box on load.
        /// </summary>
        public static string terminalID                     = "1"; 
        public static string stokKartiAcma                  = "0";
        public static string webServisIcinConnectionString  = "server=192.168.2.4;database=SIRKET09;uid=sa; pwd=";
        public static string webservisUrlLokal = "http://203.0.113.20/MBTWebService/MBTWebService.asmx";
        public static string webservisUrlUzak = "http://203.0.113.20/MBTWebService/MBTWebService.asmx";
        /// <summary>
        /// Set by the checkbox handler and again by the exact-match login branch; it picks the
        /// remote or local web service URL.
        /// </summary>
        public static string webservisUrlKullanilacak = "";
        /// <summary>
        /// The login password compared with txtSifre; it is replaced by the settings file value or
        /// by "00" when reading fails.
        /// </summary>
        public static string sifre = "1";
        public static string karmaKoliSeriKontrol = "1";
        public static string enlem = "41.035984";
        public static string boylam = "26.464037";
        public static string satisFiyatListeNumarasi = "4";
        public static string fiyatListesiKDVDahil = "1";
        /// <summary>
        /// When true, the only visible effect here is a blue header panel.
        /// </summary>
        public static bool testModumu = false;
        #endregion

        /// <summary>
        /// Takes the directory of the executing assembly's CodeBase, so both settings files are
        /// found next to the program itself.
        /// </summary>
        public static  string programDizin()
        {
            // Both ini paths append "\\" plus a file name to this value.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
        }

        /// <summary>
        /// Set when the main settings file had to be created, and cleared after a successful read;
        /// it decides whether the setup dialog is shown and the load is rerun.
        /// </summary>
        public bool ilkKurulummu = false;

        private TextBox txtKullaniciAdi;
        private Label lblKullaniciAdi;
        private TextBox txtSifre;
        private Label lblSifre;
        private Button btnGiris;
        private Label lblHata;
        private Button btnKapat;
        private Panel pnlmbt;
        private Panel panel1;
        private Panel panel2;
        private Label label2;
        private System.Windows.Forms.Timer timerSaat;
        private PictureBox pictureBox1;
        private Label lblSaat;
        private IContainer components = null;
        private Label lblNorvelia;
        private Label lblmsj;
        private InputPanel inputPanel1;
        private CheckBox chkBaglantiUzak;
        private Button btnBarkodTanima;
        private Panel panel3;

        #endregion


        #region Functions
        /// <summary>
        /// Only builds the controls here; settings are loaded later, in the Load event.
        /// </summary>
        public FrmGiris()
        {
            InitializeComponent();
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Besides the layout, the wiring that matters is that txtKullaniciAdi, txtSifre and the
        /// form itself all send KeyPress to txtSifre_KeyPress, so Enter logs in from anywhere. The
        /// one-second timer drives the clock, and the Load event reads the settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGiris));
            this.txtKullaniciAdi = new System.Windows.Forms.TextBox();
            this.lblKullaniciAdi = new System.Windows.Forms.Label();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.lblSifre = new System.Windows.Forms.Label();
            this.btnGiris = new System.Windows.Forms.Button();
            this.lblHata = new System.Windows.Forms.Label();
            this.btnKapat = new System.Windows.Forms.Button();
            this.pnlmbt = new System.Windows.Forms.Panel();
            this.lblNorvelia = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBarkodTanima = new System.Windows.Forms.Button();
            this.lblSaat = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkBaglantiUzak = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblmsj = new System.Windows.Forms.Label();
            this.timerSaat = new System.Windows.Forms.Timer();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pnlmbt.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtKullaniciAdi
            // 
            this.txtKullaniciAdi.BackColor = System.Drawing.Color.MistyRose;
            this.txtKullaniciAdi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtKullaniciAdi.ForeColor = System.Drawing.Color.Blue;
            this.txtKullaniciAdi.Location = new System.Drawing.Point(57, 2);
            this.txtKullaniciAdi.Name = "txtKullaniciAdi";
            this.txtKullaniciAdi.Size = new System.Drawing.Size(47, 20);
            this.txtKullaniciAdi.TabIndex = 4;
            this.txtKullaniciAdi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSifre_KeyPress);
            // 
            // lblKullaniciAdi
            // 
            this.lblKullaniciAdi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblKullaniciAdi.ForeColor = System.Drawing.Color.Blue;
            this.lblKullaniciAdi.Location = new System.Drawing.Point(3, 4);
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            this.lblKullaniciAdi.Size = new System.Drawing.Size(56, 24);
            this.lblKullaniciAdi.Text = "Terminal";
            // 
            // txtSifre
            // 
            this.txtSifre.BackColor = System.Drawing.Color.MistyRose;
            this.txtSifre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtSifre.ForeColor = System.Drawing.Color.Blue;
            this.txtSifre.Location = new System.Drawing.Point(146, 3);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new System.Drawing.Size(71, 20);
            this.txtSifre.TabIndex = 3;
            this.txtSifre.GotFocus += new System.EventHandler(this.txtSifre_GotFocus);
            this.txtSifre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSifre_KeyPress);
            // 
            // lblSifre
            // 
            this.lblSifre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSifre.ForeColor = System.Drawing.Color.Blue;
            this.lblSifre.Location = new System.Drawing.Point(107, 6);
            this.lblSifre.Name = "lblSifre";
            this.lblSifre.Size = new System.Drawing.Size(56, 24);
            this.lblSifre.Text = "Şifre";
            // 
            // btnGiris
            // 
            this.btnGiris.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGiris.Location = new System.Drawing.Point(57, 27);
            this.btnGiris.Name = "btnGiris";
            this.btnGiris.Size = new System.Drawing.Size(71, 21);
            this.btnGiris.TabIndex = 1;
            this.btnGiris.Text = "GIRIS";
            this.btnGiris.Click += new System.EventHandler(this.btnGiris_Click);
            // 
            // lblHata
            // 
            this.lblHata.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHata.ForeColor = System.Drawing.Color.Red;
            this.lblHata.Location = new System.Drawing.Point(10, 18);
            this.lblHata.Name = "lblHata";
            this.lblHata.Size = new System.Drawing.Size(224, 24);
            this.lblHata.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnKapat
            // 
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnKapat.Location = new System.Drawing.Point(146, 27);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(71, 21);
            this.btnKapat.TabIndex = 6;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // pnlmbt
            // 
            this.pnlmbt.BackColor = System.Drawing.Color.Red;
            this.pnlmbt.Controls.Add(this.lblNorvelia);
            this.pnlmbt.Controls.Add(this.lblHata);
            this.pnlmbt.Location = new System.Drawing.Point(1, 42);
            this.pnlmbt.Name = "pnlmbt";
            this.pnlmbt.Size = new System.Drawing.Size(239, 62);
            // 
            // lblNorvelia
            // 
            this.lblNorvelia.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblNorvelia.ForeColor = System.Drawing.Color.White;
            this.lblNorvelia.Location = new System.Drawing.Point(10, 33);
            this.lblNorvelia.Name = "lblNorvelia";
            this.lblNorvelia.Size = new System.Drawing.Size(218, 19);
            this.lblNorvelia.Text = "Sürüm: 28-05-2025 14:48";
            this.lblNorvelia.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Red;
            this.panel1.Controls.Add(this.btnBarkodTanima);
            this.panel1.Controls.Add(this.lblSaat);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 64);
            // 
            // btnBarkodTanima
            // 
            this.btnBarkodTanima.Location = new System.Drawing.Point(193, 2);
            this.btnBarkodTanima.Name = "btnBarkodTanima";
            this.btnBarkodTanima.Size = new System.Drawing.Size(42, 31);
            this.btnBarkodTanima.TabIndex = 2;
            this.btnBarkodTanima.Text = "bt";
            this.btnBarkodTanima.Visible = false;
            this.btnBarkodTanima.Click += new System.EventHandler(this.btnBarkodTanima_Click);
            // 
            // lblSaat
            // 
            this.lblSaat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSaat.ForeColor = System.Drawing.Color.White;
            this.lblSaat.Location = new System.Drawing.Point(17, 37);
            this.lblSaat.Name = "lblSaat";
            this.lblSaat.Size = new System.Drawing.Size(200, 20);
            this.lblSaat.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(57, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(130, 34);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.chkBaglantiUzak);
            this.panel2.Controls.Add(this.btnGiris);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtSifre);
            this.panel2.Controls.Add(this.txtKullaniciAdi);
            this.panel2.Controls.Add(this.lblKullaniciAdi);
            this.panel2.Controls.Add(this.btnKapat);
            this.panel2.Controls.Add(this.lblSifre);
            this.panel2.Location = new System.Drawing.Point(0, 65);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 95);
            // 
            // chkBaglantiUzak
            // 
            this.chkBaglantiUzak.Location = new System.Drawing.Point(55, 50);
            this.chkBaglantiUzak.Name = "chkBaglantiUzak";
            this.chkBaglantiUzak.Size = new System.Drawing.Size(160, 20);
            this.chkBaglantiUzak.TabIndex = 8;
            this.chkBaglantiUzak.Text = "Firma Dışı Bağlantı";
            this.chkBaglantiUzak.CheckStateChanged += new System.EventHandler(this.chkBaglantiUzak_CheckStateChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(0, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(235, 20);
            this.label2.Text = "www.handheldstock.example";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel3.Controls.Add(this.lblmsj);
            this.panel3.Controls.Add(this.pnlmbt);
            this.panel3.Location = new System.Drawing.Point(0, 160);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(240, 109);
            // 
            // lblmsj
            // 
            this.lblmsj.BackColor = System.Drawing.Color.Snow;
            this.lblmsj.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblmsj.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.lblmsj.Location = new System.Drawing.Point(4, 9);
            this.lblmsj.Name = "lblmsj";
            this.lblmsj.Size = new System.Drawing.Size(233, 25);
            this.lblmsj.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblmsj.Visible = false;
            // 
            // timerSaat
            // 
            this.timerSaat.Enabled = true;
            this.timerSaat.Interval = 1000;
            this.timerSaat.Tick += new System.EventHandler(this.timerSaat_Tick);
            // 
            // FrmGiris
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 267);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FrmGiris";
            this.Text = "DEPO 2025-12-04";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmLogin_Closing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSifre_KeyPress);
            this.pnlmbt.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Three cases are checked in order: an exact credential match, a case-insensitive terminal
        /// match, and the fixed setup code; anything else is treated as a failed login.
        /// </summary>
        private void btnGiris_Click(object sender, EventArgs e)
        {
            // The button is disabled while the handler runs and re-enabled at the end, whichever
            // branch was taken.
            btnGiris.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            // Both comparisons are exact and case-sensitive here; only this branch sets the sync
            // URL from the checkbox.
            if (txtKullaniciAdi.Text == terminalID && txtSifre.Text == sifre)
            {
                if (chkBaglantiUzak.Checked)
                {
                    webservisUrlKullanilacak = webservisUrlUzak;
                    urlSSECESAAktarimdaKullanilacak = uzakUrlSSCESA;

                    // A result of 0 from the connection test only shows a warning, and the login
                    // still goes on to open the operations form.
                    if (Islemler.baglantiTestiRda(uzakUrlSSCESA) == 0)
                        MessageBox.Show("Ofis Dışı Bağlantı Seçtiniz ancak bağlantı kurulamadı.");
                }
                else
                {
                    webservisUrlKullanilacak = webservisUrlLokal;
                    urlSSECESAAktarimdaKullanilacak = lokalUrlSSCESA;

                    if (Islemler.baglantiTestiRda(lokalUrlSSCESA) == 0)
                        MessageBox.Show("Ofis içi Bağlantı Seçtiniz ancak bağlantı kurulamadı.");
                }

                // The form is shown without being kept; setting the local variable to null does
                // not close it.
                lblHata.Text = "";
                frmIslemler islemlerFormu = new frmIslemler();              
                islemlerFormu.Show();
                islemlerFormu = null;
            }
            else if (txtKullaniciAdi.Text.ToUpper() == terminalID.ToUpper() && txtSifre.Text == sifre)
            {
                lblmsj.Visible = true;
                lblmsj.Text = txtKullaniciAdi.Text +" Kullanicisi \n sisteme girmistir\n" + DateTime.Now.ToLocalTime();               
                lblHata.Text = "";      
                frmIslemler islemlerFormu = new frmIslemler();              
                islemlerFormu.Show();
                islemlerFormu = null;
            }
            else if (txtSifre.Text == "270804")
            {
                if (MessageBox.Show("Kurulum başlayacaktır.\nOnaylıyor musunuz ?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    frmKurulum frmKurulumTeyit = new frmKurulum();
                    frmKurulumTeyit.Show();
                }
            }
            else
            {
                // On failure the password box is cleared and refocused, and the terminal field is
                // left as typed.
                lblHata.Text  = "Kullanici Adi veya Sifre Hatasi";
                txtSifre.Text = "";
                txtSifre.Focus();
            }
            
            btnGiris.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private void FrmLogin_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The dialog result is compared through its string form, so only OK closes the form.
        /// </summary>
        private void btnKapat_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("DIKKAT! \nPROGRAMDAN CIKMAK ISTEDIGINIZE EMIN MISINIZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1).ToString() == "OK")
                this.Close();
        }
        
        /// <summary>
        /// Reads seven values into Ozellikler from the parameter file, first writing a default file
        /// when none exists. The lines after the seventh are a human-readable legend and are never
        /// read.
        /// </summary>
        private void ParametreIniOku()
        {            
            string iniParametreDosya = programDizin()+ "\\Parametre.ini" ;

            if (!File.Exists(iniParametreDosya))
            {
                // The default file has seven values, two blank lines, then the legend; the reader
                // below depends on that order.
                TextWriter iniParametrewriter = new StreamWriter(iniParametreDosya);
                iniParametrewriter.WriteLine("0");     //ilkCari       --> 0
                iniParametrewriter.WriteLine("9");     //anaDepo       --> 9
                iniParametrewriter.WriteLine("1");     //hedefDepo     --> 1
                iniParametrewriter.WriteLine("0");     //sevkCari      --> 0
                iniParametrewriter.WriteLine("100");   //adreslemeDepo --> 100
                iniParametrewriter.WriteLine("0");     //dinamik depo adresten miktar fazlası çıkışı izni 1=evet 0=hayır
                iniParametrewriter.WriteLine("0");     //varsayılan sube kodu
                iniParametrewriter.WriteLine("");
                iniParametrewriter.WriteLine("");

                iniParametrewriter.WriteLine("1-ilk Cari");
                iniParametrewriter.WriteLine("2-depokodu");
                iniParametrewriter.WriteLine("3-hedefdepokodu");
                iniParametrewriter.WriteLine("4-sevkcari");
                iniParametrewriter.WriteLine("5-ana adresleme kodu");
                iniParametrewriter.WriteLine("6-Dinamik Depo adresten miktar fazlası çıkışı izni 1=evet 0=hayır");     
                iniParametrewriter.WriteLine("7-Varsayılan Sube Kodu");
                iniParametrewriter.Close();
            }

            // Any read error is ignored, so fields already assigned keep their new values and the
            // rest keep their earlier ones.
            if (File.Exists(iniParametreDosya))
            {
                try
                {
                    TextReader iniParametrereader = new StreamReader(iniParametreDosya);
                    Ozellikler.ilkCari = iniParametrereader.ReadLine();
                    Ozellikler.anaDepo = iniParametrereader.ReadLine();
                    Ozellikler.hedefDepo = iniParametrereader.ReadLine();
                    Ozellikler.sevkCari = iniParametrereader.ReadLine();
                    Ozellikler.adreslemeDepo = iniParametrereader.ReadLine();
                    Ozellikler.dinamikDepoMiktarFazlasiIzinVarMi = iniParametrereader.ReadLine();
                    Ozellikler.SubeKodu = iniParametrereader.ReadLine();
                    iniParametrereader.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Runs the parameter read first and then the main settings file; the order of lines in
        /// that file must match the ReadLine sequence below exactly.
        /// </summary>
        private void FrmLogin_Load(object sender, EventArgs e)
        {
            if (testModumu)
                panel1.BackColor = Color.Blue;

            ParametreIniOku();

            string path = programDizin()+ "\\Norvelia.ini";
            if (!File.Exists(path))
            {
                // Marks a first install, so after the defaults are written the setup dialog is
                // opened further down.
                ilkKurulummu = true;

                // Writes the default settings file, one value per line in the exact order the
                // reader expects.
                TextWriter writer = new StreamWriter(path);                
                writer.WriteLine(@"\NorveliaDB\NorveliaNetsisMobile.sdf");
                writer.WriteLine(@"\NorveliaDB\NorveliaNetsisMobileSabit.sdf");
                writer.WriteLine(@"\NorveliaDB\NorveliaNetsisMobileFisno.sdf");
                writer.WriteLine(@"\NorveliaDB\Kontrol.sdf");                                                                                             
                writer.WriteLine("Provider=SQLOLEDB.1;Persist Security Info=False;User ID=sa;Initial Catalog=ELVETIA11;Data Source=192.168.1.200;password=PASSWORD;");
                writer.WriteLine(@"Data Source=\NorveliaDB\NorveliaNetsisMobile.sdf");
                writer.WriteLine(@"Data Source=\NorveliaDB\Kontrol.sdf");
                writer.WriteLine(@"http://203.0.113.10/norvelia35/sqlcesa35.dll");
                writer.WriteLine(@"http://192.168.1.100/norvelia35/sqlcesa35.dll");
                writer.WriteLine(@"1  //elle giriş izni");
                writer.WriteLine(@"1  //uretim");
                writer.WriteLine(@"1  //depoSayim");
                writer.WriteLine(@"1  //Sevkiyat Depo Transfer");
                writer.WriteLine(@"1  //İrsaliye Fatura Kontrol");
                writer.WriteLine(@"1  //Satış İrsaliyesi");
                writer.WriteLine(@"1  //Alış İrsaliyesi");
                writer.WriteLine(@"1  //Depo Transfer");
                writer.WriteLine(@"1  //Satıcı Siparişleri");
                writer.WriteLine(@"1  //Müşteri Siparişleri");
                writer.WriteLine(@"1  //Satıcı Siparişleri");
                writer.WriteLine(@"1  //Fiyat Gör");
                writer.WriteLine(@"99 //TerminalID");
                writer.WriteLine(@"00 //Şifre");
                writer.WriteLine(@"1  //Stok Kartı Açma");
                writer.WriteLine("server=192.168.1.100;database=NETSISSIRKETI;uid=sa;pwd=PASSWORD"); 
                writer.WriteLine("http://192.168.1.100/MBTWebService/MBTWebService.asmx");
                writer.WriteLine("http://203.0.113.10/MBTWebService/MBTWebService.asmx");
                writer.WriteLine("4  //Satış Fiyat Liste Numarası");
                writer.WriteLine("0  //KdvDahilMi Fiyat Listesi");
                writer.Close();
            }

            try
            {
                TextReader readerr = new StreamReader(path);
                dosyayoluHareketDatabase = readerr.ReadLine();
                dosyayoluSabitDatabase   = readerr.ReadLine();
                dosyayoluFisNoDatabase   = readerr.ReadLine();
                dosyayoluKontrolDatabase = readerr.ReadLine();                
                ConStrSirket             = readerr.ReadLine();
                ConStrLocal              = readerr.ReadLine();
                ConStrLocalKontrol       = readerr.ReadLine();
                urlSSECESAAktarimdaKullanilacak          = readerr.ReadLine();
                uzakUrlSSCESA         = urlSSECESAAktarimdaKullanilacak;
                lokalUrlSSCESA        = readerr.ReadLine();        
                // Flag lines keep only the text before the first '/', trimmed; for example "99
                // //TerminalID" gives "99", and "1  //elle giriş izni" parses to 1.
                elGirisIzni              = int.Parse(readerr.ReadLine().ToString().Split('/')[0].Trim());
                uretim                   = readerr.ReadLine().ToString().Split('/')[0].Trim();
                depoSayim                = readerr.ReadLine().ToString().Split('/')[0].Trim();
                sevkiyatDepoTransfer     = readerr.ReadLine().ToString().Split('/')[0].Trim();
                irsaliyeFatura           = readerr.ReadLine().ToString().Split('/')[0].Trim();
                satisIrsaliyesi          = readerr.ReadLine().ToString().Split('/')[0].Trim();
                alisIrsaliyesi           = readerr.ReadLine().ToString().Split('/')[0].Trim();
                depoTransfer             = readerr.ReadLine().ToString().Split('/')[0].Trim();
                saticiSiparisleri        = readerr.ReadLine().ToString().Split('/')[0].Trim();
                musteriSiparisleri       = readerr.ReadLine().ToString().Split('/')[0].Trim();
                subeSiparisleri          = readerr.ReadLine().ToString().Split('/')[0].Trim();
                fiyatGor                 = readerr.ReadLine().ToString().Split('/')[0].Trim();
                terminalID               = readerr.ReadLine().ToString().Split('/')[0].Trim();
                sifre                    = readerr.ReadLine().ToString().Split('/')[0].Trim();
                stokKartiAcma            = readerr.ReadLine().ToString().Split('/')[0].Trim();
                webServisIcinConnectionString         = readerr.ReadLine().ToString();
                webservisUrlLokal                     = readerr.ReadLine().ToString();
                webservisUrlUzak                      = readerr.ReadLine().ToString();
                satisFiyatListeNumarasi  = readerr.ReadLine().ToString().Split('/')[0].Trim();
                fiyatListesiKDVDahil     = readerr.ReadLine().ToString().Split('/')[0].Trim();
                readerr.Close();
                // Reached only when every line was read and parsed, so a failed read leaves
                // ilkKurulummu as it was.
                ilkKurulummu = false;
            }
            catch
            {
                // On any read error the fields fall back to blanks, with terminal "1" and password
                // "00" so a login is still possible. After the message the load continues.
                dosyayoluHareketDatabase = "";
                dosyayoluSabitDatabase   = "";
                dosyayoluFisNoDatabase   = ""; 
                ConStrSirket             = ""; 
                urlSSECESAAktarimdaKullanilacak          = ""; 
                lokalUrlSSCESA        = ""; 
                lokalUrlSSCESA        = ""; 
                elGirisIzni              = 0; 
                uretim                   = ""; 
                depoSayim                = ""; 
                sevkiyatDepoTransfer     = ""; 
                irsaliyeFatura           = ""; 
                satisIrsaliyesi          = ""; 
                alisIrsaliyesi           = ""; 
                depoTransfer             = ""; 
                saticiSiparisleri        = ""; 
                musteriSiparisleri       = ""; 
                subeSiparisleri          = ""; 
                fiyatGor                 = ""; 
                terminalID               = "1";
                sifre                    = "00";
                satisFiyatListeNumarasi  = "1";
                fiyatListesiKDVDahil     = "0";
                
                MessageBox.Show("KONFIGRASYON DOSYASI HATALI!!!\nBU SARTLARDA PROGRAM CALISAMAZ\nLUTFEN YETKILI FIRMAYI ARAYINIZ");
            }

            // The data folders are created if missing before the control database is created in
            // one of them.
            if (!Directory.Exists(@"\NorveliaDB"))
            {
                Directory.CreateDirectory(@"\NorveliaDB");
            }

            if (!Directory.Exists(@"\Flash Disk\DB"))
            {
                Directory.CreateDirectory(@"\Flash Disk\DB");
            }

            if (!Directory.Exists(@"\NorveliaDB"))
            {
                Directory.CreateDirectory(@"\NorveliaDB");
            }

            // After the setup dialog closes, the whole load runs again so the settings file is
            // read once more.
            if (ilkKurulummu)
            {
                frmIni frmIniAyar = new frmIni();
                frmIniAyar.ShowDialog();
                FrmLogin_Load(sender,e);                   
            }

            // Pre-fills the terminal field so the user normally types only the password.
            txtKullaniciAdi.Text = terminalID; 
            txtSifre.Focus();
                        
            try
            {
                // Creates the control database only when its file is missing, then adds a PRO
                // table holding a single row with PRONO 1.
                if (!System.IO.File.Exists(dosyayoluKontrolDatabase))
                {
                    // The engine is disposed before the connection is opened, so the new file is
                    // released first.
                    SqlCeEngine db = new SqlCeEngine("DataSource=" + dosyayoluKontrolDatabase);
                    db.CreateDatabase();                  
                    db.Dispose();

                    Baglan = new SqlCeConnection("DataSource=" + dosyayoluKontrolDatabase);                    
                    Baglan.Open();
                   
                    komut = new SqlCeCommand("CREATE TABLE PRO (ID int IDENTITY (1, 1) NOT NULL PRIMARY KEY,PRONO int)", Baglan);                                        
                    komut.ExecuteNonQuery();
                                        
                    komut = new SqlCeCommand("INSERT INTO PRO (PRONO) VALUES ('1')", Baglan);
                    komut.ExecuteNonQuery();
                    Baglan.Close();
                }
            }
            catch (SqlCeException sqlexception)
            {
                MessageBox.Show("existing" + sqlexception.Message + sqlexception.NativeError);
            }               
        }

        /// <summary>
        /// Compares a fixed date with the current time; once the day difference is negative, it
        /// shows a message and exits the application.
        /// </summary>
        public void lisans()
        {
            if ((DateTime.Parse("02.16.2010") - DateTime.Now).Days< 0)
            {
                MessageBox.Show("Demo Sürümünüz Sonlanmıştır.");
                Application.Exit();
            }
        }

        /// <summary>
        /// Removes a local table if it exists, checked through INFORMATION_SCHEMA. The rows are
        /// deleted and then the table is dropped, because an RDA Pull into an existing local table
        /// fails.
        /// </summary>
        public static void TabloKontrol(string tabloAdi,string path)
        {
            string TBLNAME = tabloAdi.ToString();
            SqlCeConnection Con2 = new SqlCeConnection("DataSource="+ path);
            try
            {
                Con2.Open();
                
                SqlCeCommand sqlCmd = Con2.CreateCommand();
                sqlCmd.CommandText = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME=@tabloAdi";
                sqlCmd.Parameters.AddWithValue("@tabloAdi", TBLNAME);
                SqlCeDataReader rdr = sqlCmd.ExecuteReader();

                // A row from the reader means the table exists; when no row comes back, nothing is
                // changed.
                if (rdr.Read())
                {
                    SqlCeCommand silkomut = new SqlCeCommand("DELETE FROM " + TBLNAME.ToString(), Con2);
                    silkomut.ExecuteReader();
                                                                    
                    sqlCmd.Parameters.Clear();
                    sqlCmd.CommandText = "DROP TABLE " + TBLNAME.ToString();
                    sqlCmd.ExecuteReader();
                }
                rdr.Close();
                    
                Con2.Close();
            }
            catch (SqlCeException sqlexception)
            {
                Con2.Close();
                MessageBox.Show(TBLNAME + " isminde Bir Tablo Bulunamadi!!!\n" + sqlexception.Message.ToString(), "TABLO KONTROL", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }                              
        }
                
        /// <summary>
        /// Pulls a remote table into the local control database through SQL CE remote data access,
        /// using the sync URL chosen at login and ConStrSirket as the remote connection.
        /// </summary>
        public static void TabloCek(string tabloAdi, string fieldIsimleri, string stringwhere, string lokalTabloAdi)
        {
            SqlCeRemoteDataAccess rda = new SqlCeRemoteDataAccess();
            try
            {
                string uzakTabloAdi         = tabloAdi.ToString();
                string siraketAlanAdlari = fieldIsimleri.ToString();
                    
                // stringwhere is appended directly, so it must start with a space or be empty; for
                // example "STOK", "A,B" and " WHERE A>0" give "select A,B from STOK WHERE A>0".
                string uzaktanCekilecekSelect = "select " + siraketAlanAdlari + " from " + uzakTabloAdi +  stringwhere;

                try
                {
                    rda.InternetUrl       = urlSSECESAAktarimdaKullanilacak.ToString();
                    rda.LocalConnectionString = ConStrLocalKontrol.ToString();
                    // Tracking is off, so the pulled table cannot be pushed back; the named errors
                    // table is passed as the last argument.
                    rda.Pull(lokalTabloAdi, uzaktanCekilecekSelect, ConStrSirket.ToString(), RdaTrackOption.TrackingOff, "Hata");
                }
                catch (SqlCeException dbException)
                {                    
                    MessageBox.Show(dbException.Message.ToString(), "YUKLEME HATASI", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            finally
            {
                // The RDA object is disposed in the finally block, whether or not the pull failed.
                rda.Dispose();
            }
        }

        private void txtSifre_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, which runs the same login as clicking the button.
            if (e.KeyChar == 13)
                btnGiris_Click(sender,e);
        }

        private void timerSaat_Tick(object sender, EventArgs e)
        {
            // Updated by the one-second timer with the short date and long time.
            lblSaat.Text = DateTime.Now.ToShortDateString() + "  " + DateTime.Now.ToLongTimeString();
        }

        private void txtSifre_GotFocus(object sender, EventArgs e)
        {
            // Shows the on-screen keyboard when the password box gains focus.
            inputPanel1.Enabled = true;
        }

        private void btnBarkodTanima_Click(object sender, EventArgs e)
        {
            // This button is created hidden, so the dialog opens only if it is made visible
            // elsewhere.
            frmBarkodTanima frmBarkodTanimaT = new frmBarkodTanima();
            frmBarkodTanimaT.ShowDialog();
        }

        /// <summary>
        /// Switches only the web service URL as soon as the box changes; the sync URL is switched
        /// only in the exact-match login branch.
        /// </summary>
        private void chkBaglantiUzak_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkBaglantiUzak.Checked)
                webservisUrlKullanilacak = webservisUrlUzak;
            else                
                webservisUrlKullanilacak = webservisUrlLokal;
        }

            
    }          
}
