/*
 * Reads the connection string when the form loads. On Giriş it tests the connection, sends a
 * database without the program's tables to frmKurulum, and checks the user name and password. Only
 * after that does it fill the session fields: user, permissions, licence date and print mode. The
 * login window is then hidden, and closing frmAna closes it too.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// The login. The first line of norvelia.ini beside the program is the company database's
    /// connection string (the line frmKurulum reads); the user is checked against
    /// MBTKULLANICILAR, and frmAna opens for a valid one. The static fields carry the session
    /// for the other windows.
    /// </summary>
    public partial class frmGiris : Form
    {
        /// <summary>
        /// Empty until Load reads it. It stays empty when norvelia.ini is missing.
        /// </summary>
        public static string connString = "";
        public static string kullaniciAdi = "";
        /// <summary>
        /// Read from the application settings when the class is first used.
        /// </summary>
        public static string webServiceUrl = Properties.Settings.Default.VallaRo_WSOtomasyon_WebService;
        public static string unvan = "";
        public static string etiketUnvan = "";
        /// <summary>
        /// Starts as LOKAL; a successful login replaces it with the value yazdirmaTipiOku returns.
        /// </summary>
        public static string yazdirmaTipiSunucumuLokalmi = "LOKAL";
        public static string bilgisayarAdi = Environment.MachineName;
        public static string oturumuAcan = Environment.UserName;
        public static string veriTabaniAdi = "";
        public static string programVersiyonu = Application.ProductVersion;
        /// <summary>
        /// Today until a successful login replaces it with Islemler.LisansTarihi().
        /// </summary>
        public static DateTime ilkKurulusTarihi = DateTime.Today;
        public static bool otomatikAcildimi = false;

        public frmGiris()
        {
            InitializeComponent();
        }

        private void frmGiris_Load(object sender, EventArgs e)
        {
            string dosyaAdi = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "norvelia.ini");
            if (File.Exists(dosyaAdi) == false)
            {
                MessageBox.Show("norvelia.ini dosyasi bulunamadi");
                return;
            }
            TextReader TR = new StreamReader(dosyaAdi);
            // Only the first line is read. An empty file gives null, which is stored as an empty
            // string.
            connString = TR.ReadLine() ?? "";
            TR.Close();
            try
            {
                // SqlConnectionStringBuilder throws ArgumentException on a malformed string or an
                // unknown keyword. In that case veriTabaniAdi keeps its old value and the form
                // stays open.
                veriTabaniAdi = new SqlConnectionStringBuilder(connString).InitialCatalog;
            }
            catch (ArgumentException)
            {
                MessageBox.Show("norvelia.ini dosyasindaki baglanti bilgisi okunamadi");
            }
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            if (Islemler.BaglantiTesti() == false)
            {
                MessageBox.Show("Veritabanına bağlanılamadı. norvelia.ini dosyasındaki bağlantı bilgilerini kontrol ediniz.", "Bilgi");
                return;
            }
            // A company database without the program's tables gets the setup first.
            if (Islemler.SistemKurulmusmu() == false)
            {
                frmKurulum kurulum = new frmKurulum();
                // After setup the method returns without logging in, so the user presses Giriş
                // again.
                kurulum.ShowDialog();
                return;
            }
            if (Islemler.kullaniciGirisKontrol(txtKullaniciAdi.Text, txtSifre.Text) == false)
            {
                MessageBox.Show("Kullanıcı adı veya şifre hatalı.", "Bilgi");
                // Only the password is cleared and focused; the user name stays for the retry.
                txtSifre.Text = "";
                txtSifre.Focus();
                return;
            }
            // The session fields are set only after all three checks pass, so a failed attempt
            // leaves them as they were.
            kullaniciAdi = txtKullaniciAdi.Text;
            KullaniciYetkileri.KullaniciYetkileriniYukle(kullaniciAdi);
            ilkKurulusTarihi = Islemler.LisansTarihi();
            yazdirmaTipiSunucumuLokalmi = yazdirmaTipiOku();

            frmAna ana = new frmAna();
            // Closing the main window also closes the hidden login instead of leaving it hidden
            // with no window on screen.
            ana.FormClosed += delegate { Close(); };
            Hide();
            ana.Show();
        }

        /// <summary>
        /// SERVER or LOKAL, from this computer's printer definitions in MBTYAZICITANIMLARI.
        /// </summary>
        private static string yazdirmaTipiOku()
        {
            // LOKAL is returned when no active row matches this computer, when the value is null,
            // DBNull or empty (DBNull turns into ""), or when the query throws SqlException.
            string tip = "LOKAL";
            SqlConnection conn = new SqlConnection(connString);
            try
            {
                conn.Open();
                // Without ORDER BY, TOP 1 picks any one of several active rows for the same
                // computer name.
                SqlCommand komut = new SqlCommand("SELECT TOP 1 YAZDIRMATIPI FROM MBTYAZICITANIMLARI WHERE BILGISAYARADI=@bilgisayarAdi AND AKTIF=1", conn);
                komut.Parameters.AddWithValue("@bilgisayarAdi", bilgisayarAdi);
                object sonuc = komut.ExecuteScalar();
                if (sonuc != null && sonuc.ToString() != "")
                    tip = sonuc.ToString();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
            return tip;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmGiris_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees this key before the focused control because KeyPreview is on in the
            // designer.
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves on like Tab, as in frmKurulum; on the password box it logs in.
                if (txtSifre.Focused)
                    btnGiris.PerformClick();
                else
                    SelectNextControl(ActiveControl, true, true, true, true);
                // Suppressing the key press keeps the focused control from also receiving this
                // Enter.
                e.SuppressKeyPress = true;
            }
        }
    }
}
