/*
 * Builds the terminal main menu. On load it points the web service proxy at the address kept by
 * frmTerminalGiris and tests the connection and the terminal licence. It then shows the battery
 * level, enables each menu control from the Terminal_KullaniciYetkileri flags and picks the
 * new-message icon. The click handlers share one pattern: load the depot list for a mode string
 * through the shared depo object, write static fields on the target form class, and open a new
 * instance of that form. The permission blocks run in a fixed order, and where two blocks set the
 * same control, the later block decides its state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalAnaMenu : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Web service proxy used for the connection test, the licence check and the message count.
        /// Its Url is replaced in frmAnaMenu_Load with the address from frmTerminalGiris before any
        /// of these calls in this class.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// One Terminal_Depolar instance shared by the click handlers. Each handler calls
        /// IListDepoListesiYukle on it with its own mode string immediately before opening its
        /// form.
        /// </summary>
        Terminal_Depolar depo = new Terminal_Depolar();
        string uygulamaModu = "Release";
        bool pictureBoxBasildimi = false;

        public frmTerminalAnaMenu()
        {
            // Creates the designer controls. Every button, label and picture touched in
            // frmAnaMenu_Load must exist by then, and WinForms raises Load only after
            // construction.
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads and works in four steps: service and licence checks, battery
        /// display, permission-based enabling of controls, and the message icon. Each listed
        /// control gets its Enabled state written here, so its designer default does not decide
        /// what the user sees.
        /// </summary>
        private void frmAnaMenu_Load(object sender, EventArgs e)
        {
            // The proxy address comes from a static field of the login form, so that form must
            // have set it before this menu is shown.
            ws.Url = frmTerminalGiris.WebServisUrl;

            bool baglanti = false;
            baglanti = ws.BaglantiTesti();

            // A failed connection test only shows a message. The form stays open and the licence
            // check is skipped.
            if (baglanti == false)
            {
                System.Windows.Forms.MessageBox.Show("Sistemle Bağlantı Kurulamıyor. Bağlantınızı Kontrol ediniz.");
            }
            else
            {
                // The licence check runs only after a successful connection test and reuses
                // baglanti for its result. A terminal without a licence gets a message and the
                // form is asked to close.
                baglanti = ws.TerminalLisansiVarmi(frmTerminalGiris.terminalNo);
                if (baglanti == false)
                {
                    System.Windows.Forms.MessageBox.Show("Terminale ait Lisans bulunmamaktadır.!\nGiriş Yapamazsınız.");
                    this.Close();
                }
            }

            // The native call below fills this structure, and its fields are read only when that
            // call returns 1.
            power.Terminal_PowerCom.SYSTEM_POWER_STATUS_EX status = new power.Terminal_PowerCom.SYSTEM_POWER_STATUS_EX();


            if (power.Terminal_PowerCom.GetSystemPowerStatusEx(status, false) == 1)
            {
                // Any exception inside this block is swallowed. A failure while setting the
                // progress bar or the label leaves the rest of the block unrun, and loading
                // continues with the permissions.
                try
                {
                    int BatteryLifePercentCalistirilirken = status.BatteryLifePercent;

                    // The raw percentage goes straight into the progress bar. A value outside the
                    // bar's Minimum to Maximum range throws and ends in the empty catch below.
                    progressBarPilSeviyesi.Value = BatteryLifePercentCalistirilirken;

                    // Colour bands by percentage: 76 to 100 is green, 51 to 75 light green, and 26
                    // to 50 yellow. Anything else, including 0 to 25 and values above 100, is red.
                    // For example, 60 fails the first test (not above 75), passes 50 < 60 < 76 and
                    // turns the label light green.
                    if (BatteryLifePercentCalistirilirken > 75 && BatteryLifePercentCalistirilirken < 101)
                    {
                        lblPilSeviyesi.ForeColor = Color.Green;
                    }
                    else
                        if (BatteryLifePercentCalistirilirken > 50 && BatteryLifePercentCalistirilirken < 76)
                        {
                            lblPilSeviyesi.ForeColor = Color.LightGreen;
                        }
                        else
                            if (BatteryLifePercentCalistirilirken > 25 && BatteryLifePercentCalistirilirken < 51)
                            {
                                lblPilSeviyesi.ForeColor = Color.Yellow;
                            }
                            else
                            {
                                lblPilSeviyesi.ForeColor = Color.Red;
                            }
                    // The label shows the number after a fixed prefix; 42 gives "Pil % 42".
                    lblPilSeviyesi.Text = "Pil % " + BatteryLifePercentCalistirilirken.ToString();

                    // The warning uses the same bound as the low end of the red band. Any value
                    // from 0 to 25 both turns the label red and shows the warning, while a value
                    // above 100 is red but raises no warning.
                    if (BatteryLifePercentCalistirilirken < 26)
                    {
                        System.Windows.Forms.MessageBox.Show("CIHAZINIZIN PIL SEVIYESI YUZDE OTUZUN ALTINDADIR\nLUTFEN CIHAZINIZI ŞARJ EDINIZ", "PİL SEVIYESI DUSUK", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                catch
                {
                }
            }

           
            // From here each block follows one rule: a control is enabled when its own flag equals
            // exactly 1 or SUPERVISOR equals 1, and disabled otherwise. Any other value, such as 0
            // or 2, counts as not granted.
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnStokKartiIslemleri.Enabled = true;
            }
            else
            {
                btnStokKartiIslemleri.Enabled = false;
            }
            
            // btnYeniStok follows the same STOK_KARTI rule as btnStokKartiIslemleri, in a block of
            // its own.
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnYeniStok.Enabled = true;
            }
            else
            {
                btnYeniStok.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.SAYIM == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnDepoSayimIslemleri.Enabled = true;
            }
            else
            {
                btnDepoSayimIslemleri.Enabled = false;
            }


            // One flag switches five label buttons here. btnUniqueEtiketBasimIslemleri is written
            // again by the UNIQUEETIKET block further down, which runs later and sets its final
            // state. ETIKET_YAZDIRMA = 1 with UNIQUEETIKET = 0 and SUPERVISOR = 0 leaves it
            // disabled.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimIslemleri.Enabled = true;
                btnEtiketStandart.Enabled = true;
                btnMarketEtiketi.Enabled = true;
                btnBluetoothYazici.Enabled = true;
                btnUniqueEtiketBasimIslemleri.Enabled = true;
            }
            else
            {
                btnEtiketBasimIslemleri.Enabled = false;
                btnEtiketStandart.Enabled = false;
                btnMarketEtiketi.Enabled = false;
                btnBluetoothYazici.Enabled = false;
                btnUniqueEtiketBasimIslemleri.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.PROFORMA_SIPARIS == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnProformaSiparişler.Enabled = true;
            }
            else
            {
                btnProformaSiparişler.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.REYON_SIPARIS == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnReyonSiparisleri.Enabled = true;
            }
            else
            {
                btnReyonSiparisleri.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.DEPOLAR_ARASI_SIPARIS == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnDepolarArasiSiparis.Enabled = true;
            }
            else
            {
                btnDepolarArasiSiparis.Enabled = false;
            }

            // btnSiparisAlinan is tied to the same flag as btnSicakSatisMalKabul.
            if (Terminal_KullaniciYetkileri.SICAK_SATIS_MAL_KABUL == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnSicakSatisMalKabul.Enabled = true;
                btnSiparisAlinan.Enabled = true;
            }
            else
            {
                btnSicakSatisMalKabul.Enabled = false;
                btnSiparisAlinan.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.MAL_KABUL == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnAlisIrsaliyesi.Enabled = true;
                btnGarantiGiris.Enabled = true;
                btnMusteriyeGarantidenGeriGonderme.Enabled = true;
            }
            else
            {
                btnAlisIrsaliyesi.Enabled = false;
                btnGarantiGiris.Enabled = false;
                btnMusteriyeGarantidenGeriGonderme.Enabled = false;
            }

            // btnGarantiGiris was already set by the MAL_KABUL block above and is set again
            // here. For example, MAL_KABUL = 1, TOPTAN_ALIS_IADE_GIRIS = 0 and SUPERVISOR = 0
            // leaves it enabled.
            if (Terminal_KullaniciYetkileri.TOPTAN_ALIS_IADE_GIRIS == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnAlisIadeIrsaliyesi.Enabled = true;
                btnMusteridenGarantiyeIadeGirisi.Enabled = true;
                btnGarantiGiris.Enabled = true;
            }
            else
            {
                btnAlisIadeIrsaliyesi.Enabled = false;
                btnMusteridenGarantiyeIadeGirisi.Enabled = false;
                // This branch is reached only when SUPERVISOR is not 1, so only MAL_KABUL == 1
                // keeps the button on. Without this line the branch would undo the grant made by
                // the MAL_KABUL block.
                btnGarantiGiris.Enabled = Terminal_KullaniciYetkileri.MAL_KABUL == 1;
            }

            if (Terminal_KullaniciYetkileri.PLANLI_MAL_KABUL == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnKontrolluMalGirisi.Enabled = true;
                btnKontrolluMalGirisiIthalat.Enabled = true;
                btnDisTicaretSiparisKabul.Enabled = true;
            }
            else
            {
                btnKontrolluMalGirisi.Enabled = false;
                btnKontrolluMalGirisiIthalat.Enabled = false;
                btnDisTicaretSiparisKabul.Enabled = false;
            }

            // btnMusteriyeGarantidenGeriGonderme is set by the MAL_KABUL block, this block and the
            // SEVKIYAT block. btnGarantiCikis is set by this block and the SEVKIYAT block. For
            // both, the SEVKIYAT block runs last and keeps any right granted by the earlier blocks.
            if (Terminal_KullaniciYetkileri.TOPTAN_SATIS_IADE_CIKIS == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnSatisIadeIrsaliyesi.Enabled = true;
                btnGarantiCikis.Enabled = true;
                btnMusteriyeGarantidenGeriGonderme.Enabled = true;
            }
            else
            {
                btnSatisIadeIrsaliyesi.Enabled = false;
                btnGarantiCikis.Enabled = false;
                btnMusteriyeGarantidenGeriGonderme.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.SEVKIYAT == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnSatisIrsaliyesi.Enabled = true;
                btnGarantiCikis.Enabled = true;
                btnMusteriyeGarantidenGeriGonderme.Enabled = true;
            }
            else
            {
                btnSatisIrsaliyesi.Enabled = false;
                // These lines rebuild the grants of the earlier blocks: btnGarantiCikis stays on
                // for TOPTAN_SATIS_IADE_CIKIS, and btnMusteriyeGarantidenGeriGonderme for
                // TOPTAN_SATIS_IADE_CIKIS or MAL_KABUL. For example, SEVKIYAT = 0,
                // TOPTAN_SATIS_IADE_CIKIS = 0 and MAL_KABUL = 1 leave only the second button
                // enabled.
                btnGarantiCikis.Enabled = Terminal_KullaniciYetkileri.TOPTAN_SATIS_IADE_CIKIS == 1;
                btnMusteriyeGarantidenGeriGonderme.Enabled = Terminal_KullaniciYetkileri.TOPTAN_SATIS_IADE_CIKIS == 1 || Terminal_KullaniciYetkileri.MAL_KABUL == 1;
            }

            // btnEticaretSiparisToplama is written here and again by the
            // ETICARET_SIPARIS_HAZIRLAMA block further down, whose later value stays.
            // PLANLI_SEVKIYAT alone does not keep it enabled.
            if (Terminal_KullaniciYetkileri.PLANLI_SEVKIYAT == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnSiparisSevk.Enabled = true;
                btnSiparisToplama.Enabled = true;
                btnKonsinyeSiparisleriSevk.Enabled = true;
                btnKonsinyeSiparisToplama.Enabled = true;
                btnSiparisToplama.Enabled = true;
                btnKonsinyeSiparisToplama.Enabled = true;
                btnIhracatSiparisToplama.Enabled = true;
                btnIhracatIrsaliyesiSevk.Enabled = true;
                btnEticaretSiparisToplama.Enabled = true;
            }
            else
            {
                btnSiparisSevk.Enabled = false;
                btnSiparisToplama.Enabled = false;
                btnKonsinyeSiparisleriSevk.Enabled = false;
                btnKonsinyeSiparisToplama.Enabled = false;
                btnSiparisToplama.Enabled = false;
                btnKonsinyeSiparisToplama.Enabled = false;
                btnIhracatSiparisToplama.Enabled = false;
                btnIhracatIrsaliyesiSevk.Enabled = false;
                btnEticaretSiparisToplama.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.DEPO_CIKIS_FISI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnDepoCikis.Enabled = true;
                btnDepoCikisFisi.Enabled = true;
            }
            else
            {
                btnDepoCikis.Enabled = false;
                btnDepoCikisFisi.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.DEPO_GIRIS_FISI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnDepoGiris.Enabled = true;
                btnDepoGirisFisi.Enabled = true;
            }
            else
            {
                btnDepoGiris.Enabled = false;
                btnDepoGirisFisi.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.DEPOLAR_ARASI_SEVKIYAT == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnDepolarArasiSevk.Enabled = true;
                btnDepolarArasiSevkEticaret.Enabled = true;
            }
            else
            {
                btnDepolarArasiSevk.Enabled = false;
                btnDepolarArasiSevkEticaret.Enabled = false;
            }

            // btnDepolarArasiKontrolluDepoSevk follows the PLANLI_SEVKIYAT flag, in a block of its
            // own.
            if (Terminal_KullaniciYetkileri.PLANLI_SEVKIYAT == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnDepolarArasiKontrolluDepoSevk.Enabled = true;
            }
            else
            {
                btnDepolarArasiKontrolluDepoSevk.Enabled = false;
            }

            // btnAdresYerdegistirme shares the DEPOLAR_ARASI_SEVKIYAT flag with the two buttons
            // set in the earlier DEPOLAR_ARASI_SEVKIYAT block.
            if (Terminal_KullaniciYetkileri.DEPOLAR_ARASI_SEVKIYAT == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnAdresYerdegistirme.Enabled = true;
            }
            else
            {
                btnAdresYerdegistirme.Enabled = false;
            }


            if (Terminal_KullaniciYetkileri.DEPOLAR_ARASI_NAKLIYE_KONTROLLU == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnNakliyeKontrollu.Enabled = true;
            }
            else
            {
                btnNakliyeKontrollu.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.DEPOLAR_ARASI_NAKLIYE_KONTROLSUZ == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnNakliyeKontrolsuz.Enabled = true;
            }
            else
            {
                btnNakliyeKontrolsuz.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.DEPOLAR_ARASI_NAKLIYE_KABUL == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnGelenNakliyeKontrol.Enabled = true;
                btnGelenNakliyeKontoluBarkodlu.Enabled = true;
            }
            else
            {
                btnGelenNakliyeKontrol.Enabled = false;
                btnGelenNakliyeKontoluBarkodlu.Enabled = false;
            }
            // This block runs after the PLANLI_SEVKIYAT block, so its result replaces the state
            // that block gave this button.
            if (Terminal_KullaniciYetkileri.ETICARET_SIPARIS_HAZIRLAMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEticaretSiparisToplama.Enabled = true;
            }
            else
            {
                btnEticaretSiparisToplama.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_DEPO_SAYIM == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEticaretSayim.Enabled = true;
            }
            else
            {
                btnEticaretSayim.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_YERDEGISTIRME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEticaretRafDegistirme.Enabled = true;
            }
            else
            {
                btnEticaretRafDegistirme.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_IADE_KABUL_PERAKENDE == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEticaretIadeKabul.Enabled = true;
            }
            else
            {
                btnEticaretIadeKabul.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_IADE_KABUL_TOPTAN == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnToptanIadeKabul.Enabled = true;
            }
            else
            {
                btnToptanIadeKabul.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_IADE_CIKIS_PERAKENDE == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnPerakendeIadeCikis.Enabled = true;
            }
            else
            {
                btnPerakendeIadeCikis.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_IADE_CIKIS_TOPTAN == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEticaretIadeCikisi.Enabled = true;
            }
            else
            {
                btnEticaretIadeCikisi.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_DEPOSEVK == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEticaretDepolarArasiNakliye.Enabled = true;
            }
            else
            {
                btnEticaretDepolarArasiNakliye.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_GELENNAKLIYE == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnETicaretGelenNakliyeKontrol.Enabled = true;
            }
            else
            {
                btnETicaretGelenNakliyeKontrol.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_MALKABUL == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEticaretMalKabul.Enabled = true;
            }
            else
            {
                btnEticaretMalKabul.Enabled = false;
            }


            if (Terminal_KullaniciYetkileri.STOKVIRMAN == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnStokVirman.Enabled = true;
            }
            else
            {
                btnStokVirman.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.RECETE_VIRMAN == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnReceteVirman.Enabled = true;
            }
            else
            {
                btnReceteVirman.Enabled = false;
            }

            // Final write for btnUniqueEtiketBasimIslemleri, replacing the value from the
            // ETIKET_YAZDIRMA block.
            if (Terminal_KullaniciYetkileri.UNIQUEETIKET == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnUniqueEtiketBasimIslemleri.Enabled = true;
            }
            else
            {
                btnUniqueEtiketBasimIslemleri.Enabled = false;
            }

            // The text box txtEximKodu is switched together with btnMillilestirme, so without the
            // right it cannot be edited either.
            if (Terminal_KullaniciYetkileri.MILLILESTIRME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnMillilestirme.Enabled = true;
                txtEximKodu.Enabled = true;
            }
            else
            {
                btnMillilestirme.Enabled = false;
                txtEximKodu.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.FASON_GIRIS_FISI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnFasondanGirisFisi.Enabled = true;
            }
            else
            {
                btnFasondanGirisFisi.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.FASON_CIKIS_FISI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnFasonaCikisFisi.Enabled = true;
            }
            else
            {
                btnFasonaCikisFisi.Enabled = false;
            }
          

            if (Terminal_KullaniciYetkileri.PARTILOT_KISITLAMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnPartilotKisitlama.Enabled = true;
            }
            else
            {
                btnPartilotKisitlama.Enabled = false;
            }

          

            if (Terminal_KullaniciYetkileri.STOK_REZERVASYON == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnStokRezervasyon.Enabled = true;
            }
            else
            {
                btnStokRezervasyon.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.PALET_TANIMLAMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnPaletTanimlama.Enabled = true;
            }
            else
            {
                btnPaletTanimlama.Enabled = false;
            }
            

            // Unlike the blocks above, these three buttons ignore SUPERVISOR; only their own flag
            // equal to 1 enables them. A supervisor whose TOPTAN_SATIS_FATURASI is 0 sees
            // btnToptanSatisFaturasi disabled.
            if (Terminal_KullaniciYetkileri.TOPTAN_SATIS_FATURASI == 1)
            {
                btnToptanSatisFaturasi.Enabled = true;
            }
            else
            {
                btnToptanSatisFaturasi.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.PERAKENDE_SATIS_FATURASI == 1)
            {
                btnPerakendeSatisFaturasi.Enabled = true;
            }
            else
            {
                btnPerakendeSatisFaturasi.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.TAHSILAT == 1)
            {
                btnTahsilat.Enabled = true;
            }
            else
            {
                btnTahsilat.Enabled = false;
            }

            int yeniMesajSayisi = 0;

            // The service returns a count of new messages for the user name stored by the login
            // form.
            yeniMesajSayisi = ws.YeniMesajVarmi(frmTerminalGiris.kullaniciAdi);

            // Exactly one of the two message pictures is visible afterwards. A count above zero
            // shows pictureYeniMesajVar, and zero or a negative count shows pictureYeniMesajYok.
            if (yeniMesajSayisi > 0)
            {
                pictureYeniMesajVar.Visible = true;
                pictureYeniMesajYok.Visible = false;
            }
            else
            {
                pictureYeniMesajYok.Visible = true;
                pictureYeniMesajVar.Visible = false;
            }

            // As the last step of loading, the input panel is switched off if it was on.
            if (inputPanelAnaMenu.Enabled == true)
                inputPanelAnaMenu.Enabled = false;
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the depot list in STOKGOR mode before opening the stock form. Show is modeless, so
        /// the menu stays usable and this button can open further instances.
        /// </summary>
        private void btnStokKartiIslemleri_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("STOKGOR");

            frmTerminalStokGorBT stok = new frmTerminalStokGorBT();
            stok.Show();
        }

        /// <summary>
        /// Same pattern as the stock button, with the depot list loaded in SAYIM mode and the form
        /// opened modelessly.
        /// </summary>
        private void btnDepoSayimIslemleri_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SAYIM");

            frmTerminalSayimETicaret saym = new frmTerminalSayimETicaret();
            saym.Show();
        }

        /// <summary>
        /// Opens the settings form modelessly, without loading a depot list first.
        /// </summary>
        private void pictureBoxAyarlar_Click(object sender, EventArgs e)
        {
            frmTerminalIni ayarlar = new frmTerminalIni();
            ayarlar.Show();
        }

        /// <summary>
        /// The permission is checked again at click time with the same rule used in
        /// frmAnaMenu_Load, so the form opens only when ETIKET_YAZDIRMA or SUPERVISOR equals 1.
        /// Otherwise a message names the missing right. ShowDialog blocks the menu until the label
        /// form closes.
        /// </summary>
        private void btnEtiketBasimIslemleri_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                depo.IListDepoListesiYukle("ETIKET");

                frmTerminalEtiketBasim eb = new frmTerminalEtiketBasim();
                eb.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("ETIKET_YAZDIRMA Yetkiniz Yok");
            }
        }

        /// <summary>
        /// gelenTip and gelenCins are written before the form is created, so code in
        /// frmTerminalProforma that reads them sees 1 and 2. Being static, they are shared by every
        /// instance of that class.
        /// </summary>
        private void btnProformaSiparişler_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("PROFORMA");

            frmTerminalProforma.gelenTip = 1;
            frmTerminalProforma.gelenCins = 2;

            frmTerminalProforma proforma = new frmTerminalProforma();
            proforma.Show();
        }

        /// <summary>
        /// Both message pictures open the same messaging dialog modally. The icon only signals
        /// whether new messages were counted at load time.
        /// </summary>
        private void pictureYeniMesajYok_Click(object sender, EventArgs e)
        {
            frmTerminalMesajlasma mesaj = new frmTerminalMesajlasma();
            mesaj.ShowDialog();
        }

        private void pictureYeniMesajVar_Click(object sender, EventArgs e)
        {
            frmTerminalMesajlasma mesaj = new frmTerminalMesajlasma();
            mesaj.ShowDialog();
        }

        /// <summary>
        /// Uses the same values as the proforma handler, 1 and 2, but writes them to
        /// frmTerminalReyon's own static fields and shows the form modally.
        /// </summary>
        private void btnReyonSiparisleri_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("REYON");

            frmTerminalReyon.gelenTip = 1;
            frmTerminalReyon.gelenCins = 2;
            frmTerminalReyon saym = new frmTerminalReyon();
            saym.ShowDialog();
        }

        /// <summary>
        /// Loads the depot list for this mode and opens the form modally without setting any static
        /// fields.
        /// </summary>
        private void btnDepolarArasiSiparis_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOLARARASISIPARIS");

            frmTerminalDepolarArasiSiparis depolarArasi = new frmTerminalDepolarArasiSiparis();
            depolarArasi.ShowDialog();
        }

        /// <summary>
        /// Writes frmTerminalSiparis's fields tip and cins, set to 1 and 0, before the form is
        /// created.
        /// </summary>
        private void btnSicakSatisMalKabul_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARIS");

            frmTerminalSiparis.tip = 1;
            frmTerminalSiparis.cins = 0;

            frmTerminalSiparis siparis = new frmTerminalSiparis();
            siparis.ShowDialog();
        }

        /// <summary>
        /// Depot entry and depot exit (next handler) fill the same eight static fields of
        /// frmTerminalDepoGirisCikis. They differ in gelenTip (0 here, 1 there), gelenEvrakTip (12
        /// here, 0 there), evrakTipi and girisCikisTipi ("G" here, "C" there). All eight are
        /// written each time, so no value from the previous opening carries over.
        /// </summary>
        private void btnDepoGiris_Click(object sender, EventArgs e)
        {
            this.depo.IListDepoListesiYukle("DEPOGIRIS");
            frmTerminalDepoGirisCikis.gelenTip = 0;
            frmTerminalDepoGirisCikis.gelenCins = 10;
            frmTerminalDepoGirisCikis.gelenNormalIade = 0;
            frmTerminalDepoGirisCikis.gelenEvrakTip = 12;
            frmTerminalDepoGirisCikis.gelenDisTicaretTuru = 0;
            frmTerminalDepoGirisCikis.evrakTipi = "DEPOGIRIS";
            frmTerminalDepoGirisCikis.normalIade = "NORMAL";
            frmTerminalDepoGirisCikis.girisCikisTipi = "G";
            frmTerminalDepoGirisCikis form = new frmTerminalDepoGirisCikis();
            form.ShowDialog();
        }

        /// <summary>
        /// As in the entry handler, every static field is overwritten before the modal form is
        /// created, this time with the exit values.
        /// </summary>
        private void btnDepoCikis_Click(object sender, EventArgs e)
        {
            this.depo.IListDepoListesiYukle("DEPOCIKIS");
            frmTerminalDepoGirisCikis.gelenTip = 1;
            frmTerminalDepoGirisCikis.gelenCins = 10;
            frmTerminalDepoGirisCikis.gelenNormalIade = 0;
            frmTerminalDepoGirisCikis.gelenEvrakTip = 0;
            frmTerminalDepoGirisCikis.gelenDisTicaretTuru = 0;
            frmTerminalDepoGirisCikis.evrakTipi = "DEPOCIKIS";
            frmTerminalDepoGirisCikis.normalIade = "NORMAL";
            frmTerminalDepoGirisCikis.girisCikisTipi = "C";
            frmTerminalDepoGirisCikis form = new frmTerminalDepoGirisCikis();
            form.ShowDialog();
        }

        /// <summary>
        /// Fills the same eight fields, here on frmTerminalDepolarArasiSevk, with gelenTip 2,
        /// gelenCins 6, gelenEvrakTip 2 and girisCikisTipi "GC". The depot list is loaded in
        /// DEPOSEVK mode first.
        /// </summary>
        private void btnDepolarArasiSevk_Click(object sender, EventArgs e)
        {
            this.depo.IListDepoListesiYukle("DEPOSEVK");
            frmTerminalDepolarArasiSevk.gelenTip = 2;
            frmTerminalDepolarArasiSevk.gelenCins = 6;
            frmTerminalDepolarArasiSevk.gelenNormalIade = 0;
            frmTerminalDepolarArasiSevk.gelenEvrakTip = 2;
            frmTerminalDepolarArasiSevk.gelenDisTicaretTuru = 0;
            frmTerminalDepolarArasiSevk.evrakTipi = "DEPOSEVK";
            frmTerminalDepolarArasiSevk.normalIade = "NORMAL";
            frmTerminalDepolarArasiSevk.girisCikisTipi = "GC";
            frmTerminalDepolarArasiSevk form = new frmTerminalDepolarArasiSevk();
            form.ShowDialog();
        }
    }
}
