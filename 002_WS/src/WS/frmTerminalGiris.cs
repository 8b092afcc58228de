/*
 * Runs the login screen of a handheld terminal that talks to a SOAP web service through the proxy
 * in ws. On load it reads the local settings file to point the proxy at a server, checks the
 * connection and the versions, fills the user list and reselects the last user. The login button
 * checks the terminal licence and the user's credentials. OturumAc then opens a session on the
 * server, stores the user, loads permissions and warehouse lists, and copies many server
 * parameters into the class's public static fields before it shows the main menu. Those statics
 * act as program-wide state, and two text files beside the executable hold the settings and the
 * last user.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace WS
{
    /// <summary>
    /// Serves as the login form and also holds the public static settings declared at the end of
    /// the class, which OturumAc fills and the rest of the program can read.
    /// </summary>
    public class frmTerminalGiris : Form
    {
        /// <summary>
        /// Filled at login from the PORTNO column of this terminal's row in the terminals table,
        /// and set to "COM4" if that read throws.
        /// </summary>
        public static string terminalPortNumarasi;
        private Panel panel1;
        private Panel panel2;
        private TextBox txtSifre;
        private Button btnGiris;
        private PictureBox pictureSifre;
        private PictureBox pictureKullanici;
        private PictureBox pictureCikis;
        private Label lblBaslik;
        private PictureBox pictureBoxUstLogo;
        private Label lblMesaj;
        private Label lblTerminalNumarasi;
        private PictureBox pictureBoxLogo;
        private InputPanel inputPanel1;
        private Panel panel3;
        private Label lblVersiyon;
        private Label lblVeriTabaniAdi;
        private PictureBox pictureBoxKlavye;
        private Label lblSurumTarihi;
        private Panel panelBekleyiniz;
        private PictureBox pictureBoxWait;
        private Label label2;
        private ComboBox cmbKullanicilar;
        /// <summary>
        /// The service proxy used for every server call on this form. iniOku replaces its Url with
        /// the address from the settings file, so iniOku must run before any call on it.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Counts clicks on the top logo. It wraps back to zero after every third click.
        /// </summary>
        private int tiklamaWebServis = 0;
        private System.ComponentModel.IContainer components = null;

        public frmTerminalGiris()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls have to happen in this order. The device ID and the settings come first, because
        /// the settings file sets ws.Url and terminalNo. Then come the connection and version
        /// checks, then the user list, then the restore of the last user, and finally a soft check
        /// of the service version.
        /// </summary>
        private void frmGiris_Load(object sender, EventArgs e)
        {
            // An optional logo.png in the working directory replaces the logo set in the designer.
            if (File.Exists("logo.png"))
            {
                pictureBoxUstLogo.Image = new Bitmap("logo.png");
            }
            btnGiris.Enabled = true;
            // The device ID is read once here and later sent to the server with each new session
            // in OturumAc.
            GetDeviceID = Terminal_Islemler.GetDeviceID();
            iniOku();
            lblBaslik.Text = programAdi;
            try
            {
                // If the connection test fails, the settings dialog opens. Load then runs again
                // from the top so the edited settings file is reread, and the return ends this
                // pass.
                if (!Terminal_Islemler.WebServisBaglantiTesti())
                {
                    MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!\nAyarları kontrol ediniz.");
                    frmTerminalIni frmIni = new frmTerminalIni();
                    frmIni.ShowDialog();
                    frmGiris_Load(sender, e);
                    return;
                }
                ws.SistemZamani();
                lblVersiyon.Text = MikroVersiyon + " : " + programVersiyonu;
                veriTabaniAdiOku();
                string mSunucuVersiyonu = ws.DalreTixOtomasyonuVersiyonu();
                if (mSunucuVersiyonu != programVersiyonu)
                {
                    MessageBox.Show("Uyarı 1: El Terminali Versiyonu ile Sunucu Versiyonu uyumsuzluk vardır\nSistem Yöneticinize başvurunuz!!!\nSunucu Versiyonu:" + mSunucuVersiyonu + "\nTerminal Versiyonu:" + programVersiyonu);
                    btnGiris.Enabled = false;
                    Application.Exit();
                }
            }
            catch (SoapException ex)
            {
                // A SOAP fault during the checks leads to the settings dialog and then a fresh run
                // of Load, the same as a failed connection test.
                MessageBox.Show("Uyarı 2:  " + ex.Message + "\nSistem ayarlarınız yanlıştır giriş yapamazsınız.");
                frmTerminalIni frmIni = new frmTerminalIni();
                frmIni.ShowDialog();
                btnGiris.Enabled = false;
                frmGiris_Load(sender, e);
            }
            // The list must be filled before the last-user lookup below, because that lookup
            // searches the combo items.
            KullanicilariYukle();
            if (File.Exists(terminalDosyasi))
            {
                // Only the first line of the terminal file is read; OturumAc writes the last
                // logged-in user name there.
                TextReader mOkuyucu = new StreamReader(terminalDosyasi);
                string mSonKullanici = mOkuyucu.ReadLine();
                mOkuyucu.Close();
                mOkuyucu = null;
                if (mSonKullanici != "")
                {
                    for (int i = 0; i < cmbKullanicilar.Items.Count; i++)
                    {
                        // Each item has the form "name;long name", so the part before the first
                        // ';' is the bare user name to compare. If no item matches, the selection
                        // stays at index 0 from KullanicilariYukle.
                        string mKullanici = cmbKullanicilar.Items[i].ToString().Split(';')[0];
                        if (mKullanici == mSonKullanici)
                        {
                            cmbKullanicilar.SelectedIndex = i;
                            break;
                        }
                    }
                }
                txtSifre.Focus();
            }
            try
            {
                // This compares integers against the WebServiceVersion constant. Both a mismatch
                // and any exception only show a warning; login stays possible.
                if (ws.WebServiceVersion() != WebServiceVersion)
                {
                    MessageBox.Show("Uyarı 3: Web Servis Sürümü El Terminali Sürümü İle Uyumsuzdur.Giriş yaptıktan sonra sürüm güncellemesi yapınız.\nYapmamanız durumunda hatalı kayıtlar oluşabilir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            catch
            {
                MessageBox.Show("Uyarı 4: Web Servis Sürümü El Terminali Sürümü İle Uyumsuzdur.Giriş yaptıktan sonra sürüm güncellemesi yapınız.\nYapmamanız durumunda hatalı kayıtlar oluşabilir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Rebuilds the combo from the server user list. Each row's short and long name become one
        /// item joined by ';'.
        /// </summary>
        private void KullanicilariYukle()
        {
            cmbKullanicilar.Items.Clear();
            DataSet dsKullanicilar = new DataSet();
            dsKullanicilar = ws.KullaniciListesi();
            DataTable dtKullanicilar = dsKullanicilar.Tables[0];
            if (dtKullanicilar == null) return;
            if (dtKullanicilar.Rows.Count > 0)
            {
                for (int i = 0; i < dtKullanicilar.Rows.Count; i++)
                {
                    DataRow satir = dtKullanicilar.Rows[i];
                    // Rows marked deleted in the returned DataSet are skipped.
                    if (satir.RowState != DataRowState.Deleted)
                    {
                        // For example, a row with KULLANICIADI "depo1" and KULLANICIUZUNADI "Depo
                        // Sorumlusu" becomes "depo1;Depo Sorumlusu". Splitting on ';' later gives
                        // back "depo1".
                        cmbKullanicilar.Items.Add(satir["KULLANICIADI"].ToString() + ";" + satir["KULLANICIUZUNADI"].ToString());
                    }
                }
                // The first user is preselected, so the combo text is never empty while rows
                // exist.
                cmbKullanicilar.SelectedIndex = 0;
            }
            else
            {
                // An empty user table still leaves one selectable item, whose name part is "1".
                cmbKullanicilar.Items.Add("1;SuperVisor");
                cmbKullanicilar.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Stores the database name in the shared static field and shows it on the form. Any
        /// failure is swallowed, and the designer text stays on the label.
        /// </summary>
        private void veriTabaniAdiOku()
        {
            try
            {
                veriTabaniAdi = ws.VeriTabaniAdi();
                // Strips the fixed prefix for display. For example, a name made of that prefix
                // followed by "0001" shows as "0001".
                lblVeriTabaniAdi.Text = veriTabaniAdi.Replace("MikroDB_V16_", "");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads or creates the settings file. Besides Load, it runs on every Activated event, so
        /// closing the settings dialog refreshes terminalNo, programAdi and ws.Url.
        /// </summary>
        public void iniOku()
        {
            // The first-run path writes a template of six lines: three values, then three lines
            // describing them. It then opens the settings dialog. On this path ws.Url is not set.
            if (!File.Exists(kurulumPath))
            {
                TextWriter mYazici = new StreamWriter(kurulumPath);
                mYazici.WriteLine("http://192.168.1.25/WSOtomasyonV16V2/WebService.asmx");
                mYazici.WriteLine("1");
                mYazici.WriteLine("DalreTix Otomasyonu");
                mYazici.WriteLine("1. SATIR LOKAL URL WEB SERVIS");
                mYazici.WriteLine("2. SATIR MTERMINAL ID");
                mYazici.WriteLine("3. PROGRAM ADI");
                mYazici.Close();
                mYazici = null;
                MessageBox.Show("İni Dosyası İlk Kez Oluşturuldu. Konfigre Ediniz.");
                frmTerminalIni frmIni = new frmTerminalIni();
                frmIni.ShowDialog();
            }
            else
            {
                try
                {
                    TextReader mOkuyucu = new StreamReader(kurulumPath);
                    WebServisUrl = mOkuyucu.ReadLine().Trim();
                    terminalNo = mOkuyucu.ReadLine().Trim();
                    lblTerminalNumarasi.Text = terminalNo;
                    try
                    {
                        programAdi = mOkuyucu.ReadLine().Trim();
                    }
                    catch
                    {
                        programAdi = "DalreTix Otomasyonu";
                    }
                    mOkuyucu.Close();
                    mOkuyucu = null;
                    ws.Url = WebServisUrl;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Exits only after a Yes answer. First it closes the server session of the user named in
        /// the combo, unless the name part is empty.
        /// </summary>
        private void pictureCikis_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Sistemden çıkmak istediğinize eminmisiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                if (cmbKullanicilar.Text.Split(';')[0] != "")
                {
                    ws.OturumuKapat(cmbKullanicilar.Text.Split(';')[0]);
                }
                Application.Exit();
            }
        }

        /// <summary>
        /// The checks go in order: user name, password, then a server clock call. After that come
        /// the terminal licence and the credentials. Only when all pass does OturumAc run, with the
        /// wait panel shown.
        /// </summary>
        private void btnGiris_Click(object sender, EventArgs e)
        {
            // The combo text before the first ';' is the user name. This also works when a user
            // name is typed without a long name.
            string mKullaniciAdi = cmbKullanicilar.Text.Split(';')[0];
            if (mKullaniciAdi == "")
            {
                cmbKullanicilar.Focus();
            }
            else if (txtSifre.Text == "")
            {
                txtSifre.Focus();
            }
            else
            {
                ws.SistemZamani();
                if (!ws.TerminalLisansiVarmi(terminalNo))
                {
                    MessageBox.Show("Terminale ait Lisans bulunmamaktadır.!\nGiriş Yapamazsınız.");
                }
                else if (!ws.KullaniciGirisKontrol(mKullaniciAdi, txtSifre.Text))
                {
                    // A failed credential check keeps the form open and selects the password so it
                    // can be retyped.
                    lblMesaj.Text = "Kullanıcı Adı ve Şifre Hatası!!!!";
                    txtSifre.SelectAll();
                    txtSifre.Focus();
                }
                else
                {
                    panelBekleyiniz.Visible = true;
                    // The short pause comes before the long OturumAc call, and the panel is hidden
                    // again once that call returns.
                    Thread.Sleep(100);
                    OturumAc();
                    panelBekleyiniz.Visible = false;
                }
            }
        }

        /// <summary>
        /// Opens the session and loads everything the main menu needs. It rechecks the licence
        /// because it is not tied to btnGiris_Click.
        /// </summary>
        private void OturumAc()
        {
            if (!ws.TerminalLisansiVarmi(terminalNo))
            {
                MessageBox.Show("Terminale ait Lisans bulunmamaktadır.!\nGiriş Yapamazsınız.");
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            string mKullanici = cmbKullanicilar.Text.Split(';')[0];
            ws.AcikOturumVarmi(mKullanici);
            lblMesaj.Text = "Giriş Başarılı. Yetkileriniz yükleniyor.";
            // Any existing session for this user is closed before a new one is recorded with the
            // terminal number and the device ID.
            ws.OturumuKapat(mKullanici);
            ws.OturumKaydet(terminalNo, mKullanici, GetDeviceID);

            // The last-user file is rewritten so it holds only this user name, which Load uses
            // next time to preselect the user.
            if (File.Exists(terminalDosyasi))
            {
                File.Delete(terminalDosyasi);
            }
            TextWriter mYazici = new StreamWriter(terminalDosyasi);
            mYazici.WriteLine(mKullanici);
            mYazici.Close();
            mYazici = null;

            // The login button stays disabled during loading, so a second press cannot start a
            // parallel session setup. It is enabled again at the end.
            btnGiris.Enabled = false;
            kullaniciAdi = mKullanici;
            sifre = txtSifre.Text;
            // Permissions and the three warehouse lists are loaded after kullaniciAdi is set,
            // because the loaders may depend on the current user.
            Terminal_KullaniciYetkileri.KullaniciYetkileriniYukle();
            Terminal_Depolar depolar = new Terminal_Depolar();
            depolar.IListDepoListesiYukle("");
            Terminal_NakliyeDepolar nakliyeDepolar = new Terminal_NakliyeDepolar();
            nakliyeDepolar.IListDepoListesiYukle();
            Terminal_Antrepolar antrepolar = new Terminal_Antrepolar();
            antrepolar.IListDepoListesiYukle();

            teraziBarkodu = ws.parametreDegerOku("TERAZIBARKODU", "-1");
            // The licence calls return strings, and only "1" counts as active.
            dinamikDepoAktif = ws.DinamikDepoLisansiVarmi() == "1";
            uretimAktif = ws.UretimLisansiVarmi() == "1";

            // Each parameter is read as a string with "-1" passed as the second argument. Only "E"
            // turns the supplier lot feature on, and then its table and column names are read as
            // well. Otherwise both are cleared.
            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.TEDARIKCIPARTILOTGIRILSIN.ToString(), "-1") == "E")
            {
                TEDARIKCIPARTILOTGIRILSIN = true;
                TEDARIKCIPARTILOTTABLOSU = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.TEDARIKCIPARTILOTTABLOSU.ToString(), "-1");
                TEDARIKCIPARTILOTKOLONU = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.TEDARIKCIPARTILOTKOLONU.ToString(), "-1");
            }
            else
            {
                TEDARIKCIPARTILOTGIRILSIN = false;
                TEDARIKCIPARTILOTTABLOSU = "";
                TEDARIKCIPARTILOTKOLONU = "";
            }

            // These flags are true only for an exact match with the code shown. Most use "E",
            // while TERAZIBARKODUVARMI uses "1" and SERINOELTERMINALINEGORE uses "EVET". Any other
            // value, including "e", gives false.
            sayimMiktar = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.SAYIMMIKTAR.ToString(), "-1") == "E";
            yerDegistirmeMiktar = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.YERDEGISTIRMEMIKTAR.ToString(), "-1") == "E";
            siparisToplamaMiktar = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.SIPARISTOPLAMA.ToString(), "-1") == "E";
            irsaliyeMiktar = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.IRSALIYEMIKTAR.ToString(), "-1") == "E";
            teraziBarkoduUygulamasiVarmi = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.TERAZIBARKODUVARMI.ToString(), "-1") == "1";
            seriNoElterminalineGoremi = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.SERINOELTERMINALINEGORE.ToString(), "-1") == "EVET";
            sanalKlavye = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.SANALKLAVYE.ToString(), "-1") == "E";
            varsayilanAdresDepoNoOlsun = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.VARSAYILANADRESDEPONOOLSUN.ToString(), "-1") == "E";

            // An empty tolerance value becomes 0. Anything else is read again and parsed, so "5"
            // gives 5.0. A value double.Parse cannot read raises an exception that this method
            // does not catch.
            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.MALKABULTOLERANS.ToString(), "-1") == "")
            {
                malKabulTolerans = 0d;
            }
            else
            {
                malKabulTolerans = double.Parse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.MALKABULTOLERANS.ToString(), "-1"));
            }
            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.MALSEVKIYATTOLERANS.ToString(), "-1") == "")
            {
                malSevkTolerans = 0d;
            }
            else
            {
                malSevkTolerans = double.Parse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.MALSEVKIYATTOLERANS.ToString(), "-1"));
            }
            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.MALDEPOLARARASISEVKTOLERANS.ToString(), "-1") == "")
            {
                malDepolarArasiSevkTolerans = 0d;
            }
            else
            {
                malDepolarArasiSevkTolerans = double.Parse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.MALDEPOLARARASISEVKTOLERANS.ToString(), "-1"));
            }
            // This and the region and shipping-restriction parameters below read a value, test it
            // for empty, and read it again to store it. An empty value is stored as "".
            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.CIKISIRSALIYESIVARSAYILANSERI.ToString(), "-1") == "")
            {
                CIKISIRSALIYESIVARSAYILANSERI = "";
            }
            else
            {
                CIKISIRSALIYESIVARSAYILANSERI = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.CIKISIRSALIYESIVARSAYILANSERI.ToString(), "-1");
            }

            SIPARISTOPLAMAFARKLIMUSTERIIZIN = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.SIPARISTOPLAMAFARKLIMUSTERIIZIN.ToString(), "-1") == "E";
            BOLGEONERILSIN = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.BOLGEONERILSIN.ToString(), "-1") == "E";
            BOLGEYERLESTIRMEZORUNLU = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.BOLGEYERLESTIRMEZORUNLU.ToString(), "-1") == "E";

            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.BOLGEILISKITABLOSU.ToString(), "-1") == "")
            {
                BOLGEILISKITABLOSU = "";
            }
            else
            {
                BOLGEILISKITABLOSU = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.BOLGEILISKITABLOSU.ToString(), "-1");
            }
            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.BOLGEKOLONU.ToString(), "-1") == "")
            {
                BOLGEKOLONU = "";
            }
            else
            {
                BOLGEKOLONU = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.BOLGEKOLONU.ToString(), "-1");
            }
            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.GELENNAKLIYEDEPOKISIT.ToString(), "-1") == "")
            {
                GELENNAKLIYEDEPOKISIT = "";
            }
            else
            {
                GELENNAKLIYEDEPOKISIT = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.GELENNAKLIYEDEPOKISIT.ToString(), "-1");
            }

            try
            {
                // Single quotes in the terminal number are doubled before it goes into the filter
                // text, so a ' inside the value cannot end the literal early.
                terminalPortNumarasi = ws.tablodanVeriOku("PORTNO", "MBTTERMINALLER", " WHERE TERMINALNO='" + terminalNo.Replace("'", "''") + "'");
            }
            catch
            {
                terminalPortNumarasi = "COM4";
            }

            UEMIKTARKAPALIADRESYERDEGISTIRME = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALIADRESYERDEGISTIRME.ToString(), "-1") == "E";
            UEMIKTARKAPALIDEPOLARARASISEVK = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALIDEPOLARARASISEVK.ToString(), "-1") == "E";
            UEMIKTARKAPALIIRSALIYE = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALIIRSALIYE.ToString(), "-1") == "E";
            UEMIKTARKAPALISIPARISTOPLAMA = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALISIPARISTOPLAMA.ToString(), "-1") == "E";
            UEMIKTARKAPALISAYIM = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALISAYIM.ToString(), "-1") == "E";
            UEMIKTARKAPALINAKLIYE = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALINAKLIYE.ToString(), "-1") == "E";
            UEMIKTARKAPALISTOKVIRMAN = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALISTOKVIRMAN.ToString(), "-1") == "E";
            SIPARISSEVKTOLERANSMESAJCIKSINMI = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.SIPARISSEVKTOLERANSMESAJCIKSINMI.ToString(), "-1") == "E";
            // This value is stored as it comes back, without mapping it to a flag.
            OTOMATIKPARTILOTPARAMETRESI = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.OTOMATIKPARTILOTPARAMETRESI.ToString(), "-1");
            OTOMATIKSERITANIMA = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.OTOMATIKSERITANIMA.ToString(), "-1") == "E";
            MALKABULYUKLEMEEMRINDEN = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.MALKABULYUKLEMEEMRINDEN.ToString(), "-1") == "E";
            SEVKIYATYUKLEMEEMRINDEN = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.SEVKIYATYUKLEMEEMRINDEN.ToString(), "-1") == "E";

            try
            {
                // Any value int.Parse cannot read, or a failing call, gives warehouse number 0.
                GARANTIDEPONO = int.Parse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.GARANTIDEPONO.ToString(), "-1"));
            }
            catch
            {
                GARANTIDEPONO = 0;
            }
            // Uses the same quote doubling for the user name as the port lookup above.
            EVRAKSERIONEK = ws.tablodanVeriOku("EVRAKSERIONEK", "MBTKULLANICILAR", " WHERE KULLANICIADI='" + kullaniciAdi.Replace("'", "''") + "'");

            Cursor.Current = Cursors.Default;
            // The main menu is shown without closing this form, and the login button is enabled
            // again for a later login.
            frmTerminalAnaMenu frmAnaMenu = new frmTerminalAnaMenu();
            frmAnaMenu.Show();
            btnGiris.Enabled = true;
        }

        private void frmGiris_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Pressing Enter in the password box runs the same path as the login button.
        /// </summary>
        private void txtSifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnGiris_Click(sender, e);
            }
        }

        /// <summary>
        /// Focusing the password box turns the soft keyboard on if it is off.
        /// </summary>
        private void txtSifre_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled) inputPanel1.Enabled = true;
        }

        private void frmGiris_Activated(object sender, EventArgs e)
        {
            iniOku();
        }

        private void pictureBoxLogo_Click(object sender, EventArgs e)
        {
            frmTerminalIni frmIni = new frmTerminalIni();
            frmIni.Show();
        }

        /// <summary>
        /// Each parent change of the terminal number label flips the soft keyboard between on and
        /// off.
        /// </summary>
        private void lblTerminalNumarasi_ParentChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Manual on/off toggle for the soft keyboard.
        /// </summary>
        private void pictureBoxKlavye_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled) inputPanel1.Enabled = false; else inputPanel1.Enabled = true;
        }

        /// <summary>
        /// A hidden check of the current service URL. For example, clicks 1 and 2 do nothing, click
        /// 3 shows WebServisUrl and resets the counter, so click 6 shows it again.
        /// </summary>
        private void pictureBoxUstLogo_Click(object sender, EventArgs e)
        {
            tiklamaWebServis++;
            if (tiklamaWebServis == 3)
            {
                MessageBox.Show(WebServisUrl);
                tiklamaWebServis = 0;
            }
        }

        /// <summary>
        /// The wait panel appears at the first keystroke in the password box and stays visible
        /// until btnGiris_Click hides it after OturumAc.
        /// </summary>
        private void txtSifre_TextChanged(object sender, EventArgs e)
        {
            if (!panelBekleyiniz.Visible) panelBekleyiniz.Visible = true;
        }

        private void cmbKullanicilar_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer container, which owns the soft-keyboard InputPanel, before the
        /// base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalGiris));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelBekleyiniz = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBoxWait = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbKullanicilar = new System.Windows.Forms.ComboBox();
            this.pictureSifre = new System.Windows.Forms.PictureBox();
            this.pictureKullanici = new System.Windows.Forms.PictureBox();
            this.btnGiris = new System.Windows.Forms.Button();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.lblSurumTarihi = new System.Windows.Forms.Label();
            this.lblVersiyon = new System.Windows.Forms.Label();
            this.lblVeriTabaniAdi = new System.Windows.Forms.Label();
            this.pictureBoxKlavye = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBoxUstLogo = new System.Windows.Forms.PictureBox();
            this.lblTerminalNumarasi = new System.Windows.Forms.Label();
            this.pictureCikis = new System.Windows.Forms.PictureBox();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.lblBaslik = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1.SuspendLayout();
            this.panelBekleyiniz.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.panelBekleyiniz);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lblSurumTarihi);
            this.panel1.Controls.Add(this.lblVersiyon);
            this.panel1.Controls.Add(this.lblVeriTabaniAdi);
            this.panel1.Controls.Add(this.pictureBoxKlavye);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.pictureCikis);
            this.panel1.Controls.Add(this.pictureBoxLogo);
            this.panel1.Controls.Add(this.lblBaslik);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(238, 295);
            // 
            // panelBekleyiniz
            // 
            this.panelBekleyiniz.BackColor = System.Drawing.Color.Gold;
            this.panelBekleyiniz.Controls.Add(this.label2);
            this.panelBekleyiniz.Controls.Add(this.pictureBoxWait);
            this.panelBekleyiniz.Location = new System.Drawing.Point(3, 1);
            this.panelBekleyiniz.Name = "panelBekleyiniz";
            this.panelBekleyiniz.Size = new System.Drawing.Size(232, 45);
            this.panelBekleyiniz.Visible = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(45, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 35);
            this.label2.Text = "Parametreler ve Yetkileriniz \r\nyüklenirken bekleyiniz.....";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxWait
            // 
            this.pictureBoxWait.BackColor = System.Drawing.Color.White;
            this.pictureBoxWait.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxWait.Image")));
            this.pictureBoxWait.Location = new System.Drawing.Point(4, 3);
            this.pictureBoxWait.Name = "pictureBoxWait";
            this.pictureBoxWait.Size = new System.Drawing.Size(35, 35);
            this.pictureBoxWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.cmbKullanicilar);
            this.panel2.Controls.Add(this.pictureSifre);
            this.panel2.Controls.Add(this.pictureKullanici);
            this.panel2.Controls.Add(this.btnGiris);
            this.panel2.Controls.Add(this.txtSifre);
            this.panel2.Controls.Add(this.lblMesaj);
            this.panel2.Location = new System.Drawing.Point(0, 78);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(238, 74);
            // 
            // cmbKullanicilar
            // 
            this.cmbKullanicilar.Location = new System.Drawing.Point(37, 3);
            this.cmbKullanicilar.Name = "cmbKullanicilar";
            this.cmbKullanicilar.Size = new System.Drawing.Size(197, 23);
            this.cmbKullanicilar.TabIndex = 9;
            this.cmbKullanicilar.SelectedIndexChanged += new System.EventHandler(this.cmbKullanicilar_SelectedIndexChanged);
            // 
            // pictureSifre
            // 
            this.pictureSifre.Image = ((System.Drawing.Image)(resources.GetObject("pictureSifre.Image")));
            this.pictureSifre.Location = new System.Drawing.Point(7, 28);
            this.pictureSifre.Name = "pictureSifre";
            this.pictureSifre.Size = new System.Drawing.Size(24, 24);
            this.pictureSifre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pictureKullanici
            // 
            this.pictureKullanici.Image = ((System.Drawing.Image)(resources.GetObject("pictureKullanici.Image")));
            this.pictureKullanici.Location = new System.Drawing.Point(7, 3);
            this.pictureKullanici.Name = "pictureKullanici";
            this.pictureKullanici.Size = new System.Drawing.Size(24, 24);
            this.pictureKullanici.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // btnGiris
            // 
            this.btnGiris.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnGiris.Location = new System.Drawing.Point(137, 29);
            this.btnGiris.Name = "btnGiris";
            this.btnGiris.Size = new System.Drawing.Size(97, 22);
            this.btnGiris.TabIndex = 5;
            this.btnGiris.Text = "Giriş";
            this.btnGiris.Click += new System.EventHandler(this.btnGiris_Click);
            // 
            // txtSifre
            // 
            this.txtSifre.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtSifre.Location = new System.Drawing.Point(37, 28);
            this.txtSifre.MaxLength = 20;
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new System.Drawing.Size(97, 23);
            this.txtSifre.TabIndex = 4;
            this.txtSifre.TextChanged += new System.EventHandler(this.txtSifre_TextChanged);
            this.txtSifre.GotFocus += new System.EventHandler(this.txtSifre_GotFocus);
            this.txtSifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSifre_KeyDown);
            // 
            // lblMesaj
            // 
            this.lblMesaj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblMesaj.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblMesaj.Location = new System.Drawing.Point(15, 54);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(221, 20);
            this.lblMesaj.Text = "Kullanıcı Adı ve Şifrenizi giriniz.";
            // 
            // lblSurumTarihi
            // 
            this.lblSurumTarihi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSurumTarihi.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblSurumTarihi.Location = new System.Drawing.Point(7, 235);
            this.lblSurumTarihi.Name = "lblSurumTarihi";
            this.lblSurumTarihi.Size = new System.Drawing.Size(224, 20);
            this.lblSurumTarihi.Text = "Sürüm Tarihi: 17.06.2026 15:20";
            // 
            // lblVersiyon
            // 
            this.lblVersiyon.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblVersiyon.Location = new System.Drawing.Point(67, 163);
            this.lblVersiyon.Name = "lblVersiyon";
            this.lblVersiyon.Size = new System.Drawing.Size(110, 20);
            this.lblVersiyon.Text = "V16: 1.0.0.4";
            // 
            // lblVeriTabaniAdi
            // 
            this.lblVeriTabaniAdi.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblVeriTabaniAdi.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblVeriTabaniAdi.ForeColor = System.Drawing.Color.White;
            this.lblVeriTabaniAdi.Location = new System.Drawing.Point(4, 50);
            this.lblVeriTabaniAdi.Name = "lblVeriTabaniAdi";
            this.lblVeriTabaniAdi.Size = new System.Drawing.Size(192, 26);
            this.lblVeriTabaniAdi.Text = "0001";
            this.lblVeriTabaniAdi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxKlavye
            // 
            this.pictureBoxKlavye.BackColor = System.Drawing.Color.White;
            this.pictureBoxKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKlavye.Image")));
            this.pictureBoxKlavye.Location = new System.Drawing.Point(206, 50);
            this.pictureBoxKlavye.Name = "pictureBoxKlavye";
            this.pictureBoxKlavye.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKlavye.Click += new System.EventHandler(this.pictureBoxKlavye_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.panel3.Controls.Add(this.pictureBoxUstLogo);
            this.panel3.Controls.Add(this.lblTerminalNumarasi);
            this.panel3.Location = new System.Drawing.Point(4, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(230, 45);
            // 
            // pictureBoxUstLogo
            // 
            this.pictureBoxUstLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxUstLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxUstLogo.Image")));
            this.pictureBoxUstLogo.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxUstLogo.Name = "pictureBoxUstLogo";
            this.pictureBoxUstLogo.Size = new System.Drawing.Size(157, 35);
            this.pictureBoxUstLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxUstLogo.Click += new System.EventHandler(this.pictureBoxUstLogo_Click);
            // 
            // lblTerminalNumarasi
            // 
            this.lblTerminalNumarasi.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.lblTerminalNumarasi.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTerminalNumarasi.Location = new System.Drawing.Point(165, 3);
            this.lblTerminalNumarasi.Name = "lblTerminalNumarasi";
            this.lblTerminalNumarasi.Size = new System.Drawing.Size(62, 35);
            this.lblTerminalNumarasi.Text = "1";
            this.lblTerminalNumarasi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTerminalNumarasi.ParentChanged += new System.EventHandler(this.lblTerminalNumarasi_ParentChanged);
            // 
            // pictureCikis
            // 
            this.pictureCikis.Image = ((System.Drawing.Image)(resources.GetObject("pictureCikis.Image")));
            this.pictureCikis.Location = new System.Drawing.Point(190, 153);
            this.pictureCikis.Name = "pictureCikis";
            this.pictureCikis.Size = new System.Drawing.Size(45, 40);
            this.pictureCikis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureCikis.Click += new System.EventHandler(this.pictureCikis_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
            this.pictureBoxLogo.Location = new System.Drawing.Point(3, 152);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(45, 40);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLogo.Click += new System.EventHandler(this.pictureBoxLogo_Click);
            // 
            // lblBaslik
            // 
            this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBaslik.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblBaslik.Location = new System.Drawing.Point(25, 196);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(190, 20);
            this.lblBaslik.Text = "DalreTix Otomasyonu";
            this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmTerminalGiris
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Name = "frmTerminalGiris";
            this.Text = "DEPOLOGI-V16";
            this.Load += new System.EventHandler(this.frmGiris_Load);
            this.Activated += new System.EventHandler(this.frmGiris_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGiris_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panelBekleyiniz.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shared settings for the whole program. The defaults below hold until iniOku and OturumAc
        /// replace them, and fields that neither method writes keep their defaults here.
        /// </summary>
        public static int firma_no = 0;
        /// <summary>
        /// Settings file next to the executable. Its first three lines are the service URL, the
        /// terminal number and the program name.
        /// </summary>
        public static string kurulumPath = string.Concat(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "\\norvelia.ini");
        /// <summary>
        /// Holds only the last logged-in user name on its first line.
        /// </summary>
        public static string terminalDosyasi = string.Concat(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "\\terminal.ini");
        public static string dbKlasorYolu = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar;
        public static string connectionStringCEAna = "";
        public static string connectionStringCESirket = "";
        public static string sqlConnectionString = "";
        public static string SSCESA35URL = "";
        public static string terminalNo = "";
        public static string programAdi = "DalreTix Otomasyonu";
        public static string kullaniciAdi = "";
        public static string GetDeviceID = "";
        public static string sifre = "";
        public static int kullaniciVarsayilanDepoNo = 1;
        public static int sktUyariGunSayisi = 999;
        public static string kullaniciVarsayilanEtiketYazici = "";
        public static string kullaniciVarsayilanEvrakYazici = "";
        public static string kullaniciVarsayilanReyonNo = "1";
        public static string teraziBarkodu = "";
        public static bool teraziBarkoduUygulamasiVarmi = true;
        public static string WebServisUrl = "http://terminal.example/WSOtomasyonV16V2/WebService.asmx";
        public static bool dinamikDepoAktif = true;
        public static bool uretimAktif = true;
        public static bool adresYerlesimKaydet = true;
        public static bool sayimMiktar = false;
        public static bool yerDegistirmeMiktar = false;
        public static bool siparisToplamaMiktar = false;
        public static bool irsaliyeMiktar = false;
        /// <summary>
        /// Compared as an integer with the server's WebServiceVersion in Load. A difference only
        /// produces a warning.
        /// </summary>
        public static int WebServiceVersion = 20240907;
        /// <summary>
        /// Compared as a string with the server's program version in Load. Any difference ends the
        /// application.
        /// </summary>
        public static string programVersiyonu = "1.0.1.7";
        public static string MikroVersiyon = "V16";
        public static string veriTabaniAdi = "";
        public static bool seriNoElterminalineGoremi = false;
        public static bool sanalKlavye = false;
        public static bool varsayilanAdresDepoNoOlsun = false;
        public static double malKabulTolerans = 0d;
        public static double malSevkTolerans = 0d;
        public static double malDepolarArasiSevkTolerans = 0d;
        public static string CIKISIRSALIYESIVARSAYILANSERI = "";
        public static bool SIPARISTOPLAMAFARKLIMUSTERIIZIN = false;
        public static bool BOLGEONERILSIN = false;
        public static bool BOLGEYERLESTIRMEZORUNLU = false;
        public static string BOLGEILISKITABLOSU = "";
        public static string BOLGEKOLONU = "";
        public static string DEPOTRANSFERFIYAT = "";
        public static string ALISIRSALIYESIFIYAT = "";
        public static string SATISIRSALIYESIFIYAT = "";
        public static string GELENNAKLIYEDEPOKISIT = "";
        public static bool UEMIKTARKAPALIADRESYERDEGISTIRME = false;
        public static bool UEMIKTARKAPALIDEPOLARARASISEVK = false;
        public static bool UEMIKTARKAPALIIRSALIYE = false;
        public static bool UEMIKTARKAPALISIPARISTOPLAMA = false;
        public static bool UEMIKTARKAPALISAYIM = false;
        public static bool UEMIKTARKAPALINAKLIYE = false;
        public static bool UEMIKTARKAPALISTOKVIRMAN = false;
        public static bool SIPARISSEVKTOLERANSMESAJCIKSINMI = false;
        public static string OTOMATIKPARTILOTPARAMETRESI = "";
        public static bool TEDARIKCIPARTILOTGIRILSIN = false;
        public static string TEDARIKCIPARTILOTTABLOSU = "";
        public static string TEDARIKCIPARTILOTKOLONU = "";
        public static bool OTOMATIKSERITANIMA = false;
        public static bool MALKABULYUKLEMEEMRINDEN = false;
        public static bool SEVKIYATYUKLEMEEMRINDEN = false;
        public static int GARANTIDEPONO = 0;
        public static string EVRAKSERIONEK = "";
    }
}
