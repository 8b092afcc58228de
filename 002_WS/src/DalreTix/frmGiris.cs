/*
 * Drives the login screen of a handheld terminal client that talks to a SOAP web service through
 * the shared ws proxy. On load it reads the settings file, tests the connection, compares the
 * device clock and program version with the server, and fills in the last user name. A successful
 * login opens a server session, saves the user name, and copies server-side parameters and
 * licences into the form's static fields before opening the main menu. Other handlers move focus
 * on Enter, toggle the on-screen input panel, or open the settings and keyboard forms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Web;
namespace DalreTix
{
    public partial class frmGiris : Form
    {
        public frmGiris()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: iniOku must run before any ws call so the proxy points at the configured
        /// URL. Connection and SOAP failures open the settings dialog and then call this same
        /// method again, so the whole check sequence repeats with the edited settings.
        /// </summary>
        private void frmGiris_Load(object sender, EventArgs e)
        {
            // A logo.png found by this relative path replaces the designer's top logo image;
            // without the file the built-in image stays.
            bool logoVarmi = System.IO.File.Exists("logo.png");
            if (logoVarmi == true)
            {
                pictureBoxUstLogo.Image = new Bitmap("logo.png");
            }
            // Re-enabled on every pass because an earlier pass (clock, version or SOAP failure)
            // may have disabled it.
            btnGiris.Enabled = true;
            GetDeviceID = Islemler.GetDeviceID();
            iniOku();
            lblBaslik.Text = programAdi;
            try
            {
                // On failure the user edits settings modally, then the load is restarted from the
                // top; the return keeps this pass from running the clock and version checks
                // against the old settings.
                bool girisVarmi = Islemler.WebServisBaglantiTesti();
                if (girisVarmi == false)
                {
                    MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!\nAyarları kontrol ediniz.");
                    frmIni frm = new frmIni();
                    frm.ShowDialog();
                    frmGiris_Load(sender, e);
                    return;
                }
                DateTime suankiTarih = System.DateTime.Now;
                DateTime webSistemTarihi = ws.SistemZamani();
                // fark is server time minus local time, so a positive value means the device clock
                // is behind. Example: server 10:00, device 09:52 gives +8 minutes and blocks
                // login; device 10:03 gives -3 minutes and is allowed.
                TimeSpan fark = webSistemTarihi - suankiTarih;
                // Only a skew of more than five minutes either way disables the login button;
                // unlike btnGiris_Click, loading continues so the version check still runs.
                if (fark.TotalMinutes > 5)
                {
                    MessageBox.Show("Sistem tarihiniz yanlıştır giriş yapamazsınız.");
                    btnGiris.Enabled = false;
                }
                else if (fark.TotalMinutes < -5)
                {
                    MessageBox.Show("Sistem tarihiniz yanlıştır giriş yapamazsınız.");
                    btnGiris.Enabled = false;
                }

                lblVersiyon.Text = programVersiyonu;
                veriTabaniAdiOku();
                // Any difference from the compiled programVersiyonu string, older or newer, counts
                // as a mismatch.
                string VersiyonGetir = ws.DalreTixOtomasyonuVersiyonu();
                if (VersiyonGetir != programVersiyonu)
                {
                    MessageBox.Show("El Terminali Versiyonu ile Sunucu Versiyonu uyumsuzluk vardır\nSistem Yöneticinize başvurunuz!!!\nSunucu Versiyonu:" + VersiyonGetir + "\nTerminal Versiyonu:" + programVersiyonu);
                    btnGiris.Enabled = false;
                    // Starts an external updater program from a fixed relative path, waits one
                    // second, and exits so the updater can run without this process.
                    System.Diagnostics.Process.Start(@"Program Files\MikroDepo\Guncelleme.exe", null);
                    System.Threading.Thread.Sleep(1000);
                    Application.Exit();
                }
            }
            catch (System.Web.Services.Protocols.SoapException ae)
            {
                MessageBox.Show(ae.Message + "\nSistem ayarlarınız yanlıştır giriş yapamazsınız.");
                frmIni frm = new frmIni();
                frm.ShowDialog();
                btnGiris.Enabled = false;
                frmGiris_Load(sender, e);
            }

            // The terminal file holds the user name written by the last successful OturumAc; only
            // its first line is read, and focus then goes straight to the password box.
            if (System.IO.File.Exists(terminalDosyasi) == true)
            {
                TextReader KurulumOku = new StreamReader(terminalDosyasi);
                string kullan = KurulumOku.ReadLine();
                txtKullaniciAdi.Text = kullan;
                KurulumOku.Close();
                KurulumOku = null;
                txtSifre.Focus();
            }


        }
        /// <summary>
        /// veri tabani adini 
        /// </summary>
        private void veriTabaniAdiOku()
        {
            try
            {
                veriTabaniAdi = ws.VeriTabaniAdi();
                lblVeriTabaniAdi.Text = veriTabaniAdi.Replace("MikroDB_V16_","").ToString();
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Also called from frmGiris_Activated, so the settings file is re-read and ws.Url
        /// refreshed each time the form is activated, including after the settings form closes.
        /// </summary>
        public void iniOku()
        {
            // A missing file is created with three value lines (URL, terminal number, program
            // name) followed by three description lines, then the settings dialog is shown; ws.Url
            // is not set on this path and is only picked up on the next call.
            if (!File.Exists(kurulumPath))
            {
                TextWriter textwriter = new StreamWriter(kurulumPath);
                textwriter.WriteLine("http://192.168.1.25/WSOtomasyonV16V2/WebService.asmx");
                textwriter.WriteLine("1");
                textwriter.WriteLine("DalreTix Otomasyonu");
                textwriter.WriteLine("1. SATIR LOKAL URL WEB SERVIS");
                textwriter.WriteLine("2. SATIR MTERMINAL ID");
                textwriter.WriteLine("3. PROGRAM ADI");
                textwriter.Close();
                textwriter = null;
                MessageBox.Show("İni Dosyası İlk Kez Oluşturuldu. Konfigre Ediniz.");
                frmIni frm = new frmIni();
                frm.ShowDialog();
            }
            else
            {
                try
                {
                    TextReader ayarOku = new StreamReader(kurulumPath);
                    // Lines are positional: first is the service URL, second the terminal number;
                    // if either is missing, ReadLine returns null, Trim throws, and the outer
                    // catch only shows the message, leaving the previous URL and terminal number
                    // in place.
                    WebServisUrl = ayarOku.ReadLine().Trim();
                    terminalNo = ayarOku.ReadLine().Trim();
                    lblTerminalNumarasi.Text = terminalNo;
                    try
                    {
                        // A file without a third line makes Trim throw on null, which falls back
                        // to the default program name.
                        programAdi = ayarOku.ReadLine().Trim();
                    }
                    catch
                    {
                        programAdi = "DalreTix Otomasyonu";
                    }
                    ayarOku.Close();
                    ayarOku = null;
                    // Only reached when the first two lines were read, so the proxy is never
                    // pointed at a partially read configuration.
                    ws.Url = WebServisUrl;
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message.ToString());
                }
            }
        }
        private void pictureCikis_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Sistemden çıkmak istediğinize eminmisiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                // A server session is closed only when a user name is typed; it is closed under
                // whatever name the box holds at that moment.
                if (txtKullaniciAdi.Text != "")
                {
                    ws.OturumuKapat(txtKullaniciAdi.Text);
                }
                Application.Exit();

            }
        }

        /// <summary>
        /// Checks run in order, and the first failing one stops the login: empty user name, empty
        /// password, clock skew, terminal licence, then credentials. Pressing Enter in the password
        /// box also comes here.
        /// </summary>
        private void btnGiris_Click(object sender, EventArgs e)
        {
            if (txtKullaniciAdi.Text == "")
            {
                txtKullaniciAdi.Focus();
                return;
            }
            if (txtSifre.Text == "")
            {
                txtSifre.Focus();
                return;
            }

            DateTime suankiTarih = System.DateTime.Now;
            DateTime webSistemTarihi = ws.SistemZamani();
            TimeSpan fark = webSistemTarihi - suankiTarih;
            // Same five-minute window as in frmGiris_Load, but here each out-of-range case also
            // returns; the button stays disabled until a later load pass re-enables it.
            if (fark.TotalMinutes > 5)
            {
                MessageBox.Show("Sistem tarihiniz yanlıştır giriş yapamazsınız.");
                btnGiris.Enabled = false;
                return;
            }
            if (fark.TotalMinutes < -5)
            {
                MessageBox.Show("Sistem tarihiniz yanlıştır giriş yapamazsınız.");
                btnGiris.Enabled = false;
                return;
            }
            bool terminalVarmi = ws.TerminalLisansiVarmi(terminalNo);
            if (terminalVarmi == false)
            {
                MessageBox.Show("Terminale ait Lisans bulunmamaktadır.!\nGiriş Yapamazsınız.");
                return;
            }
            // Wrong credentials leave the button enabled and select the password text so it can be
            // retyped at once.
            bool girisKontrolVarmi = ws.KullaniciGirisKontrol(txtKullaniciAdi.Text, txtSifre.Text);
            if (girisKontrolVarmi == false)
            {
                lblMesaj.Text = "Kullanıcı Adı ve Şifre Hatası!!!!";
                    txtSifre.SelectAll();
                    txtSifre.Focus();
                
            }
            else
            {

                // The wait panel is shown around OturumAc, which runs on the UI thread; it is
                // hidden again only after OturumAc returns.
                panelBekleyiniz.Visible = true;
                System.Threading.Thread.Sleep(100);
                OturumAc();
                panelBekleyiniz.Visible = false; 
            }
            
        }

        /// <summary>
        /// Opens a server session and copies every server setting this form exposes into its static
        /// fields before the main menu is shown. The licence is checked again here even though
        /// btnGiris_Click already checked it.
        /// </summary>
        private void OturumAc()
        {
            bool terminalVarmi = ws.TerminalLisansiVarmi(terminalNo);
            if (terminalVarmi == false)
            {
                MessageBox.Show("Terminale ait Lisans bulunmamaktadır.!\nGiriş Yapamazsınız.");
                return;
            }
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            string oturumVarmi = ws.AcikOturumVarmi(txtKullaniciAdi.Text);
            lblMesaj.Text = "Giriş Başarılı. Yetkileriniz yükleniyor.";
            // Any open session for this user is closed before the new one is recorded with the
            // terminal number and device ID.
            ws.OturumuKapat(txtKullaniciAdi.Text);
            ws.OturumKaydet(terminalNo, txtKullaniciAdi.Text, GetDeviceID);
            if (System.IO.File.Exists(terminalDosyasi) == false)
            {
                System.IO.File.Delete(terminalDosyasi);
            }
            // The terminal file ends up holding only the current user name: written fresh if
            // absent, otherwise deleted and rewritten. frmGiris_Load reads it back on the next
            // start.
            if (System.IO.File.Exists(terminalDosyasi) == false)
            {
                TextWriter textwriter = new StreamWriter(terminalDosyasi);
                textwriter.WriteLine(txtKullaniciAdi.Text);
                textwriter.Close();
                textwriter = null; ;
            }
            else
            {
                System.IO.File.Delete(terminalDosyasi);
                if (System.IO.File.Exists(terminalDosyasi) == false)
                {
                    TextWriter textwriter = new StreamWriter(terminalDosyasi);
                    textwriter.WriteLine(txtKullaniciAdi.Text);
                    textwriter.Close();
                    textwriter = null; ;
                }
            }
            // The button stays disabled while permissions and parameters load and is turned back
            // on only after the main menu has been shown.
            btnGiris.Enabled = false;
            // The entered user name and password are copied into static fields so they remain
            // available after this form loses focus.
            kullaniciAdi = txtKullaniciAdi.Text;
            sifre = txtSifre.Text;
            // Permissions and the three depot lists are loaded before parameters are read; each
            // helper is given an instance here only to fill its list.
            KullaniciYetkileri.KullaniciYetkileriniYukle();
            Depolar frmDepoListesi = new Depolar();
            frmDepoListesi.IListDepoListesiYukle("");
            NakliyeDepolar frmNakliyeDepoListesi = new NakliyeDepolar();
            frmNakliyeDepoListesi.IListDepoListesiYukle();
            Antrepolar frmAntrepoDepoListesi = new Antrepolar();
            frmAntrepoDepoListesi.IListDepoListesiYukle();

            teraziBarkodu = ws.parametreDegerOku("TERAZIBARKODU", "-1");
            // The licence calls return a string; only "1" turns a feature on, and any other reply
            // turns it off.
            if (ws.DinamikDepoLisansiVarmi() == "1")
            {
                dinamikDepoAktif = true;
            }
            else
            {
                dinamikDepoAktif = false;
            }
            if (ws.UretimLisansiVarmi() == "1")
            {
                uretimAktif = true;
            }
            else
            {
                uretimAktif = false;
            }
            // Most flags below are true only for the exact string "E"; the scale-barcode flag
            // expects "1" and the serial-number flag "EVET". Anything else, including the "-1"
            // default argument, gives false.
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.TEDARIKCIPARTILOTGIRILSIN).ToString(), "-1") == "E")
            {
                // Table and column names are read only when the flag is on and are cleared
                // otherwise, so they are empty whenever the flag is false.
                TEDARIKCIPARTILOTGIRILSIN = true;
                TEDARIKCIPARTILOTTABLOSU = ws.parametreDegerOku((SistemParametreleriTanimlari.TEDARIKCIPARTILOTTABLOSU).ToString(), "-1");
                TEDARIKCIPARTILOTKOLONU = ws.parametreDegerOku((SistemParametreleriTanimlari.TEDARIKCIPARTILOTKOLONU).ToString(), "-1");

            }
            else
            {
                TEDARIKCIPARTILOTGIRILSIN = false;
                TEDARIKCIPARTILOTTABLOSU = "";
                TEDARIKCIPARTILOTKOLONU = "";
            }

            if (ws.parametreDegerOku((SistemParametreleriTanimlari.SAYIMMIKTAR).ToString(), "-1") == "E")
            {
                sayimMiktar = true;

            }
            else
            {
                sayimMiktar = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.YERDEGISTIRMEMIKTAR).ToString(), "-1") == "E")
            {
                yerDegistirmeMiktar = true;

            }
            else
            {
                yerDegistirmeMiktar = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.SIPARISTOPLAMA).ToString(), "-1") == "E")
            {
                siparisToplamaMiktar = true;

            }
            else
            {
                siparisToplamaMiktar = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.IRSALIYEMIKTAR).ToString(), "-1") == "E")
            {
                irsaliyeMiktar = true;

            }
            else
            {
                irsaliyeMiktar = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.TERAZIBARKODUVARMI).ToString(), "-1") == "1")
            {
                teraziBarkoduUygulamasiVarmi = true;

            }
            else
            {
                teraziBarkoduUygulamasiVarmi = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.SERINOELTERMINALINEGORE).ToString(), "-1") == "EVET")
            {
                seriNoElterminalineGoremi = true;

            }
            else
            {
                seriNoElterminalineGoremi = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.SANALKLAVYE).ToString(), "-1") == "E")
            {
                sanalKlavye = true;

            }
            else
            {
                sanalKlavye = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.VARSAYILANADRESDEPONOOLSUN).ToString(), "-1") == "E")
            {
                varsayilanAdresDepoNoOlsun = true;

            }
            else
            {
                varsayilanAdresDepoNoOlsun = false;
            }
            // An empty value gives a tolerance of 0; otherwise the value is fetched a second time
            // and parsed with double.Parse, which throws for non-numeric text and is not caught
            // here, so login stops partway.
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.MALKABULTOLERANS).ToString(), "-1") == "")
            {
                malKabulTolerans = 0;

            }
            else
            {
                malKabulTolerans = double.Parse(ws.parametreDegerOku((SistemParametreleriTanimlari.MALKABULTOLERANS).ToString(), "-1"));
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.MALSEVKIYATTOLERANS).ToString(), "-1") == "")
            {
                malSevkTolerans = 0;

            }
            else
            {
                malSevkTolerans = double.Parse(ws.parametreDegerOku((SistemParametreleriTanimlari.MALSEVKIYATTOLERANS).ToString(), "-1"));
            }
            // Like the string parameters after it, the value is copied as returned; an empty
            // result stays empty, and the parameter is fetched twice when it is not empty.
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.CIKISIRSALIYESIVARSAYILANSERI).ToString(), "-1") == "")
            {
                CIKISIRSALIYESIVARSAYILANSERI = "";

            }
            else
            {
                CIKISIRSALIYESIVARSAYILANSERI = ws.parametreDegerOku((SistemParametreleriTanimlari.CIKISIRSALIYESIVARSAYILANSERI).ToString(), "-1");
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.SIPARISTOPLAMAFARKLIMUSTERIIZIN).ToString(), "-1") == "E")
            {
                SIPARISTOPLAMAFARKLIMUSTERIIZIN = true;
            }
            else
            {
                SIPARISTOPLAMAFARKLIMUSTERIIZIN = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.BOLGEONERILSIN).ToString(), "-1") == "E")
            {
                BOLGEONERILSIN = true;
            }
            else
            {
                BOLGEONERILSIN = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.BOLGEYERLESTIRMEZORUNLU).ToString(), "-1") == "E")
            {
                BOLGEYERLESTIRMEZORUNLU = true;
            }
            else
            {
                BOLGEYERLESTIRMEZORUNLU = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.BOLGEILISKITABLOSU).ToString(), "-1") == "")
            {
                BOLGEILISKITABLOSU = "";
            }
            else
            {
                BOLGEILISKITABLOSU = ws.parametreDegerOku((SistemParametreleriTanimlari.BOLGEILISKITABLOSU).ToString(), "-1");
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.BOLGEKOLONU).ToString(), "-1") == "")
            {
                BOLGEKOLONU = "";
            }
            else
            {
                BOLGEKOLONU = ws.parametreDegerOku((SistemParametreleriTanimlari.BOLGEKOLONU).ToString(), "-1");
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.GELENNAKLIYEDEPOKISIT).ToString(), "-1") == "")
            {
                GELENNAKLIYEDEPOKISIT = "";
            }
            else
            {
                GELENNAKLIYEDEPOKISIT = ws.parametreDegerOku((SistemParametreleriTanimlari.GELENNAKLIYEDEPOKISIT).ToString(), "-1");
            }
            try
            {
                // Reads the PORTNO column for this terminal; single quotes in the terminal number
                // are doubled before being placed in the quoted WHERE literal. Any exception falls
                // back to "COM4".
                terminalPortNumarasi = ws.tablodanVeriOku("PORTNO", "MBTTERMINALLER", " WHERE TERMINALNO='" + terminalNo.Replace("'", "''") + "'");
            }
            catch
            {
                terminalPortNumarasi = "COM4";
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.UEMIKTARKAPALIADRESYERDEGISTIRME).ToString(), "-1") == "E")
            {
                UEMIKTARKAPALIADRESYERDEGISTIRME = true;
            }
            else
            {
                UEMIKTARKAPALIADRESYERDEGISTIRME = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.UEMIKTARKAPALIDEPOLARARASISEVK).ToString(), "-1") == "E")
            {
                UEMIKTARKAPALIDEPOLARARASISEVK = true;
            }
            else
            {
                UEMIKTARKAPALIDEPOLARARASISEVK = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.UEMIKTARKAPALIIRSALIYE).ToString(), "-1") == "E")
            {
                UEMIKTARKAPALIIRSALIYE = true;
            }
            else
            {
                UEMIKTARKAPALIIRSALIYE = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.UEMIKTARKAPALISIPARISTOPLAMA).ToString(), "-1") == "E")
            {
                UEMIKTARKAPALISIPARISTOPLAMA = true;
            }
            else
            {
                UEMIKTARKAPALISIPARISTOPLAMA = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.UEMIKTARKAPALISAYIM).ToString(), "-1") == "E")
            {
                UEMIKTARKAPALISAYIM = true;
            }
            else
            {
                UEMIKTARKAPALISAYIM = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.UEMIKTARKAPALINAKLIYE).ToString(), "-1") == "E")
            {
                UEMIKTARKAPALINAKLIYE = true;
            }
            else
            {
                UEMIKTARKAPALINAKLIYE = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.UEMIKTARKAPALISTOKVIRMAN).ToString(), "-1") == "E")
            {
                UEMIKTARKAPALISTOKVIRMAN = true;
            }
            else
            {
                UEMIKTARKAPALISTOKVIRMAN = false;
            }
            if (ws.parametreDegerOku((SistemParametreleriTanimlari.SIPARISSEVKTOLERANSMESAJCIKSINMI).ToString(), "-1") == "E")
            {
                SIPARISSEVKTOLERANSMESAJCIKSINMI = true;
            }
            else
            {
                SIPARISSEVKTOLERANSMESAJCIKSINMI = false;
            }
            // Stored exactly as returned, including the "-1" default argument, with no mapping to
            // a flag.
            OTOMATIKPARTILOTPARAMETRESI = ws.parametreDegerOku((SistemParametreleriTanimlari.OTOMATIKPARTILOTPARAMETRESI).ToString(), "-1");

            // Resets the wait cursor set at the start of this method; the earlier return for a
            // missing licence happens before the cursor is changed.
            System.Windows.Forms.Cursor.Current = Cursors.Default;

            // The main menu opens without closing this form, so frmGiris_Activated and iniOku run
            // again when the user comes back to it.
            frmAnaMenu frm = new frmAnaMenu();
            frm.Show();
            btnGiris.Enabled = true;
        }

        private void frmGiris_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter moves focus from the user name to the password box, so keyboard-only entry needs
        /// no tapping.
        /// </summary>
        private void txtKullaniciAdi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtSifre.Focus();
            }
        }

        /// <summary>
        /// Enter in the password box runs the full login path with the text box as sender.
        /// </summary>
        private void txtSifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnGiris_Click(sender, e);
            }
        }

        /// <summary>
        /// Focusing either input box switches the on-screen input panel on if it is off; it is
        /// never switched off here.
        /// </summary>
        private void txtKullaniciAdi_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtSifre_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
                inputPanel1.Enabled = true;
        }

        private void frmGiris_Activated(object sender, EventArgs e)
        {
            iniOku();
        }

        private void pictureBoxAyarlar_Click(object sender, EventArgs e)
        {
        }

        private void pictureBoxLogo_Click(object sender, EventArgs e)
        {
            frmIni frm = new frmIni();
            frm.Show();
        }

        /// <summary>
        /// Each time the terminal number label gets a new parent, the input panel's Enabled state
        /// is flipped.
        /// </summary>
        private void lblTerminalNumarasi_ParentChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Same toggle as the label handler, driven by tapping the keyboard icon.
        /// </summary>
        private void pictureBoxKlavye_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
                inputPanel1.Enabled = false;

            else
                inputPanel1.Enabled = true;
        }

        private void txtKullaniciAdi_LostFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The current user name is put into the keyboard form's static field before it opens, and
        /// the text box and login button are passed to its constructor; the form is shown modally.
        /// </summary>
        private void pictureKullanici_Click(object sender, EventArgs e)
        {
            frmKlayve.yazilanYazi = txtKullaniciAdi.Text;
            frmKlayve frm = new frmKlayve(this, txtKullaniciAdi, btnGiris);
            frm.ShowDialog();
        }

        /// <summary>
        /// Every third tap shows the configured service URL and resets the count; taps one and two
        /// do nothing visible. Example: count 2 plus one tap gives 3, the message appears, and the
        /// count returns to 0.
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

        private void txtSifre_TextChanged(object sender, EventArgs e)
        {

            // Any edit to the password text makes the wait panel visible; it is hidden again after
            // a successful login in btnGiris_Click.
            if (panelBekleyiniz.Visible == false) panelBekleyiniz.Visible = true;
        }
        /// <summary>
        /// Counts taps on the top logo for pictureBoxUstLogo_Click; it lives on this instance, so a
        /// new login form starts again at 0.
        /// </summary>
        private int tiklamaWebServis = 0;
    }
}
