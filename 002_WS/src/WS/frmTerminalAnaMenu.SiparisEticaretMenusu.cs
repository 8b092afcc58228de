/*
 * Routes each main-menu button to an operation screen. Most handlers call
 * depo.IListDepoListesiYukle with an operation key, assign static settings on the target form
 * class, then create the form and open it with ShowDialog or Show. Because those settings are
 * static, every instance shares them; they are assigned before the form is created and hold
 * whatever the last handler wrote. Some handlers first check license flags on frmTerminalGiris or
 * permission flags and stop with a message. Updating runs btnSürümGuncelle, then
 * yeniVersiyonVarmi, which reveals btnGuncelle, whose handler starts an external updater and
 * exits.
 */
using System;
using WS.WSOtomasyon;
using WS.LisansKontrol;
using WS.DinamikDepo;
using System.Windows.Forms;
using System.Threading;
using System.Web.Services.Protocols;
using Microsoft.WindowsCE.Forms;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;

namespace WS
{
    public partial class frmTerminalAnaMenu : Form
    {
        #region   DepolarArası Kontrollu Sevk
        /// <summary>
        /// Opens the controlled transfer start form with Show rather than ShowDialog, so this
        /// handler returns at once and the menu stays usable while it is open; no static settings
        /// are passed to it.
        /// </summary>
        private void btnDepolarArasiKontrolluDepoSevk_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOSEVK");//parametredeki işlem ekranının depo altlimitlerini yukler   
            WS.DepolarArasiSevk.Kontrollu.frmTerminalKontrolluSevkiyatBaslangic frm = new WS.DepolarArasiSevk.Kontrollu.frmTerminalKontrolluSevkiyatBaslangic();
            frm.Show();
        }
        #endregion

        #region   Irsaliye Acilis

        /// <summary>
        /// The four delivery-note handlers differ only in a few values. Purchase uses gelenTip 0,
        /// gelenEvrakTip 13 and girisCikisTipi "G", while sales uses 1, 1 and "C". Each
        /// normal/return pair differs only in gelenNormalIade (0 vs 1), normalIade ("NORMAL" vs
        /// "IADE"), evrakTipi and the load key.
        /// </summary>
        private void btnAlisIrsaliyesi_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("ALISIRSALIYESI");
            // Every static field is assigned here, not only the ones that differ, because
            // frmTerminalIrsaliye holds them as shared static state that would otherwise keep the
            // values left by the previous handler that used it.
            frmTerminalIrsaliye.gelenTip = 0;
            frmTerminalIrsaliye.gelenCins = 0;
            frmTerminalIrsaliye.gelenNormalIade = 0;
            frmTerminalIrsaliye.gelenEvrakTip = 13;
            frmTerminalIrsaliye.gelenDisTicaretTuru = 0;
            frmTerminalIrsaliye.evrakTipi = "ALISIRSALIYESI";
            frmTerminalIrsaliye.normalIade = "NORMAL";
            frmTerminalIrsaliye.girisCikisTipi = "G";

            // ShowDialog blocks this handler until the delivery-note screen closes, and the menu
            // cannot be used meanwhile, so no other button can rewrite these static settings while
            // the screen is open.
            WS.frmTerminalIrsaliye frm = new WS.frmTerminalIrsaliye();
            frm.ShowDialog();
        }

        /// <summary>
        /// Purchase return differs from btnAlisIrsaliyesi only in gelenNormalIade 1, normalIade
        /// "IADE", evrakTipi and the ALISIADEIRSALIYESI key; the direction stays "G".
        /// </summary>
        private void btnAlisIadeIrsaliyesi_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("ALISIADEIRSALIYESI");
            frmTerminalIrsaliye.gelenTip = 0;
            frmTerminalIrsaliye.gelenCins = 0;
            frmTerminalIrsaliye.gelenNormalIade = 1;
            frmTerminalIrsaliye.gelenEvrakTip = 13;
            frmTerminalIrsaliye.gelenDisTicaretTuru = 0;
            frmTerminalIrsaliye.evrakTipi = "ALISIADEIRSALIYESI";
            frmTerminalIrsaliye.normalIade = "IADE";
            frmTerminalIrsaliye.girisCikisTipi = "G";

            WS.frmTerminalIrsaliye frm = new WS.frmTerminalIrsaliye();
            frm.ShowDialog();
        }

        /// <summary>
        /// Sales delivery note: gelenTip 1 and gelenEvrakTip 1 with girisCikisTipi "C", against 0,
        /// 13 and "G" for purchases.
        /// </summary>
        private void btnSatisIrsaliyesi_Click(object sender, EventArgs e)
        {

            depo.IListDepoListesiYukle("SATISIRSALIYESI");
            frmTerminalIrsaliye.gelenTip = 1;
            frmTerminalIrsaliye.gelenCins = 0;
            frmTerminalIrsaliye.gelenNormalIade = 0;
            frmTerminalIrsaliye.gelenEvrakTip = 1;
            frmTerminalIrsaliye.gelenDisTicaretTuru = 0;
            frmTerminalIrsaliye.evrakTipi = "SATISIRSALIYESI";
            frmTerminalIrsaliye.normalIade = "NORMAL";
            frmTerminalIrsaliye.girisCikisTipi = "C";

            WS.frmTerminalIrsaliye frm = new WS.frmTerminalIrsaliye();
            frm.ShowDialog();
        }

        /// <summary>
        /// Sales return keeps the outgoing sales values (gelenTip 1, gelenEvrakTip 1, "C") and
        /// changes only the return flags to 1 and "IADE".
        /// </summary>
        private void btnSatisIadeIrsaliyesi_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SATISIADEIRSALIYESI");
            frmTerminalIrsaliye.gelenTip = 1;
            frmTerminalIrsaliye.gelenCins = 0;
            frmTerminalIrsaliye.gelenNormalIade = 1;
            frmTerminalIrsaliye.gelenEvrakTip = 1;
            frmTerminalIrsaliye.gelenDisTicaretTuru = 0;
            frmTerminalIrsaliye.evrakTipi = "SATISIADEIRSALIYESI";
            frmTerminalIrsaliye.normalIade = "IADE";
            frmTerminalIrsaliye.girisCikisTipi = "C";

            WS.frmTerminalIrsaliye frm = new WS.frmTerminalIrsaliye();
            frm.ShowDialog();
        }
        #endregion

        #region  SIPARİS


        /// <summary>
        /// Controlled goods receipt against orders pairs sip_tip 1 with sth_tip 0 and sth_evrakTip
        /// 13. It mirrors btnSiparisSevk, which pairs sip_tip 0 with sth_tip 1 and sth_evrakTip 1.
        /// Every order-based handler in this file shares frmTerminalKontrolluSiparisBaslangic and
        /// tells its mode apart only through these static values.
        /// </summary>
        private void btnKontrolluMalGirisi_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISKABUL");
            // siparisToplama is set to false explicitly because the picking handlers set the same
            // static field to true. Leaving this line out would carry picking mode into this
            // screen after a picking run.
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = false;

            frmTerminalKontrolluSiparisBaslangic.sip_tip = 1;
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 13;
            frmTerminalKontrolluSiparisBaslangic frm = new frmTerminalKontrolluSiparisBaslangic();
            frm.ShowDialog();
        }




        /// <summary>
        /// Order shipment uses the baseline outgoing set (sip_cins 0, sth_cins 0). The consignment,
        /// picking and export handlers below change only one or two of these values.
        /// </summary>
        private void btnSiparisSevk_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISSEVK");
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = false;

            frmTerminalKontrolluSiparisBaslangic.sip_tip = 0;
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 1;
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 1;
            frmTerminalKontrolluSiparisBaslangic frm = new frmTerminalKontrolluSiparisBaslangic();
            frm.ShowDialog();
        }
        #endregion

        #region  URETİM HAREKETLERİ


        /// <summary>
        /// When the production license flag from the login screen is off, the handler stops here,
        /// before any warehouse data is loaded.
        /// </summary>
        private void btnUretim_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.uretimAktif == false)
            {
                MessageBox.Show("Bu Modüle Ait Lisans bulunamadı. Satıcınızla görüşünüz.");
                return;
            }
            depo.IListDepoListesiYukle("URETIM");
            frmTerminalUretim.URETIMTIPI = "NORMAL";
            frmTerminalUretim.gelenTip = 0;
            frmTerminalUretim.gelenCins = 7;
            frmTerminalUretim.gelenNormalIade = 0;
            frmTerminalUretim.gelenEvrakTip = 7;
            frmTerminalUretim.gelenDisTicaretTuru = 0;
            frmTerminalUretim.evrakTipi = "URETIM";
            frmTerminalUretim.normalIade = "NORMAL";
            frmTerminalUretim.girisCikisTipi = "G";
            // Opened with Show, so this handler returns while the production screen stays open;
            // the static values set above remain until another handler rewrites them.
            frmTerminalUretim frm = new frmTerminalUretim();
            frm.Show();
        }

        #endregion


        #region  Transfer
        /// <summary>
        /// Address relocation requires the dynamic warehouse license; without it the handler
        /// returns before loading warehouse data or creating the form.
        /// </summary>
        private void btnAdresYerdegistirme_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif == false)
            {
                MessageBox.Show("Dinamik Depo Lisansınız Yok");
                return;
            }
            depo.IListDepoListesiYukle("YERDEGISTIRME");
            frmTerminalYerDegistirme frm = new frmTerminalYerDegistirme();
            frm.Show();
        }
        #endregion


        #region  Sarf
        /// <summary>
        /// Both consumption handlers only display the no-license message. They never open a screen,
        /// whatever license flags are set.
        /// </summary>
        private void btnSarfGirisi_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Bu Modüle Ait Lisans bulunamadı. Satıcınızla görüşünüz.");
        }

        private void btnSarfCikisi_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Bu Modüle Ait Lisans bulunamadı. Satıcınızla görüşünüz.");
        }
        #endregion

        #region  Surum Guncelleme
        /// <summary>
        /// Checks run in a fixed order: internet connection first, then application mode, then the
        /// update license. Only after all three pass does it query the server through
        /// yeniVersiyonVarmi.
        /// </summary>
        private void btnSürümGuncelle_Click(object sender, EventArgs e)
        {
            bool baglantiVarmi = Terminal_Islemler.internetVarmi();

            DepologiLisans lisansBilgisi;
            if(baglantiVarmi == false)
            {
                MessageBox.Show("İnternet bağlantınız yok", "Bağlantı Testi", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // When uygulamaModu is "Debug" the handler ends silently after the connection check,
            // so no license check or version query is made.
            if(this.uygulamaModu != "Debug")
            {
                lisansBilgisi = new DepologiLisans();
                // The license check is keyed by the database name chosen at login. A false result
                // stops the handler before any download request is made.
                if (lisansBilgisi.Lisans(frmTerminalGiris.veriTabaniAdi) == false)
                {
                    MessageBox.Show("Versiyon Guncelleme Lisansınız bulunmamaktadır.");
                    return;
                }

                // Passes 0 as the start offset, so the ranged request in yeniVersiyonVarmi asks
                // for the file from its first byte.
                yeniVersiyonVarmi(0);
            }
        }

        /// <summary>
        /// Decides whether an update is offered by comparing only the byte size the server reports
        /// for the remote executable with the size of the local copy; no file content is read or
        /// compared. It only toggles btnGuncelle, and the update itself is started by
        /// btnGuncelle_Click.
        /// </summary>
        private void yeniVersiyonVarmi(object startPoint)
        {
            try
            {
                string iParentenDir = System.IO.Path.GetDirectoryName(Assembly.GetCallingAssembly().GetName().CodeBase);

                string uygulamaKlasoru = @"Program Files\MikroDepoV16";
                string downloadUrl = @"http://updates.example/Downloads/DepoYeniVersiyon/V16/V2/Terminal/DalreTix.exe";

                program = new FileStream(uygulamaKlasoru + "\\DalreTix.exe", FileMode.Open, FileAccess.Read);

                // startPoint arrives boxed as an object. Convert.ToInt32 turns the boxed 0 from
                // btnSürümGuncelle into 0, and that value is used below as the range start offset.
                int BufferSize = Convert.ToInt32(startPoint); //Buffer Uzunluğu Alınıyor .

                //Sunucudan cevabı parçalayarak indirip Uzaklardaki dosyanın uzunluğunu alıyoruz.
                HttpWebRequest Req = (HttpWebRequest)HttpWebRequest.Create(downloadUrl);
                // AddRange(n) asks for bytes from offset n to the end. With n = 0, ContentLength
                // is the full remote size whether or not the server applies the range.
                Req.AddRange(BufferSize);
                Req.Credentials = CredentialCache.DefaultCredentials;

                HttpWebResponse Res = (HttpWebResponse)Req.GetResponse();

                long UzakDosyaUzunlugu = Res.ContentLength;
                strResponse = Res.GetResponseStream();

                // Any size difference, larger or smaller, counts as a new version. For example, a
                // remote length of 1,048,576 against a local file of 1,040,000 bytes shows
                // btnGuncelle, while equal lengths hide it and show the up-to-date message.
                if (Res.ContentLength != program.Length)
                {
                    this.btnGuncelle.Visible = true;
                }
                else
                {
                    this.btnGuncelle.Visible = false;
                    MessageBox.Show("En güncel versiyonu kullanıyorsunuz. Güncellemeleri kontrol ettiğiniz için teşekkür ederiz.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                }
            }
            catch (Exception ex)
            {
                // Any failure ends here with the exception text, for example a missing local
                // executable, a network error or an HTTP error status raised by GetResponse. In
                // that case btnGuncelle keeps its previous visibility.
                MessageBox.Show("Versiyon kontrolü yapılamadı.\n" + ex.Message);
            }
            finally
            {
                // Runs on the success path and on every failure path, releasing the local file
                // handle and the response stream. The null checks cover the case where neither was
                // ever assigned.
                if (program != null)
                    program.Close();
                if (strResponse != null)
                    strResponse.Close();
            }
        }

        /// <summary>
        /// Repeats the connection check so the updater is not launched offline, then hands control
        /// to the external updater and exits this application.
        /// </summary>
        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            bool baglantiVarmi = Terminal_Islemler.internetVarmi();
            if(baglantiVarmi == false)
            {
                MessageBox.Show("İnternet bağlantınız yok", "Bağlantı Testi", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            string guncellemeDosyaAdi = "";
            string kurulumKlasoru = @"Program Files\MikroDepoV16";


            // Try
            try
            {
                // Process Başlatma İşlemi
                System.Diagnostics.Process.Start(@"Program Files\MikroDepoV16\Guncelleme.exe", null);
                // The one-second pause before Application.Exit gives the started updater time to
                // come up before this process shuts down.
                System.Threading.Thread.Sleep(1000);
                Application.Exit();
            }
            catch
            {
                // Reached when Process.Start throws, for example when the updater executable is
                // not at the expected path. The application keeps running in that case, and the
                // message lists the likely causes.
                MessageBox.Show("Guncelleme Yapılamadı. Manuel deneyiniz.\n1-Guncelleme.exe Olmayabilir.\n2-Program " + kurulumKlasoru + " Klasorunde kurulu olmalıdır.");
            }
        }

        #endregion

        #region .................Timer...........................

        /// <summary>
        /// Asks the web service which device holds the open session for the logged-in user, then
        /// compares that with this device's ID. When they differ it shows a warning with only an OK
        /// button; this handler itself takes no further action, and it shows the warning each time
        /// it runs while the IDs differ.
        /// </summary>
        private void timerOturumKontrol_Tick(object sender, EventArgs e)
        {
            if (ws.AcikOturumVarmi(frmTerminalGiris.kullaniciAdi) != frmTerminalGiris.GetDeviceID)
            {
                MessageBox.Show("Bu Kullanıcı ile Oturum açılmış. Devam ederseniz bu kullanıcının oturumu kapatılacak.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        #region .......Sıfre Değiştirme......
        /// <summary>
        /// Opens the password change dialog modally; no warehouse list is loaded first.
        /// </summary>
        private void pictureBoxSifreDegistir_Click(object sender, EventArgs e)
        {
            frmTerminalSifreDegistir frm = new frmTerminalSifreDegistir();
            frm.ShowDialog();
        }
        #endregion

        #region  Sipariş Kabul
        /// <summary>
        /// Order entry: tip 0 and cins 0 are written to the static fields of frmTerminalSiparis
        /// before it is constructed, following the same pattern as the other screens.
        /// </summary>
        private void btnSiparisAlinan_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARIS");
            frmTerminalSiparis.tip = 0;
            frmTerminalSiparis.cins = 0;
            frmTerminalSiparis frm = new frmTerminalSiparis();
            frm.ShowDialog();
        }
        #endregion

        #region  Eticaret Hareketler

        /// <summary>
        /// E-commerce return dispatch uses the values of btnSatisIadeIrsaliyesi, but on
        /// frmTerminalIrsaliyeETicaret and with gelenDisTicaretTuru 1. btnPerakendeIadeCikis
        /// differs from this handler only in gelenCins (1 instead of 0).
        /// </summary>
        private void btnEticaretIadeCikisi_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SATISIADEIRSALIYESI");
            frmTerminalIrsaliyeETicaret.gelenTip = 1;
            frmTerminalIrsaliyeETicaret.gelenCins = 0;
            frmTerminalIrsaliyeETicaret.gelenNormalIade = 1;
            frmTerminalIrsaliyeETicaret.gelenEvrakTip = 1;
            frmTerminalIrsaliyeETicaret.gelenDisTicaretTuru = 1;
            frmTerminalIrsaliyeETicaret.evrakTipi = "SATISIADEIRSALIYESI";
            frmTerminalIrsaliyeETicaret.normalIade = "IADE";
            frmTerminalIrsaliyeETicaret.girisCikisTipi = "C";

            WS.frmTerminalIrsaliyeETicaret frm = new WS.frmTerminalIrsaliyeETicaret();
            frm.ShowDialog();
        }

        /// <summary>
        /// Inter-warehouse shipment uses gelenTip 2, gelenCins 6, gelenEvrakTip 2 and
        /// girisCikisTipi "GC", whereas the delivery-note screens get a single "G" or "C".
        /// </summary>
        private void btnDepolarArasiSevkEticaret_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOSEVK");
            frmTerminalDepolarArasiSevkETicaret.gelenTip = 2;
            frmTerminalDepolarArasiSevkETicaret.gelenCins = 6;
            frmTerminalDepolarArasiSevkETicaret.gelenNormalIade = 0;
            frmTerminalDepolarArasiSevkETicaret.gelenEvrakTip = 2;
            frmTerminalDepolarArasiSevkETicaret.gelenDisTicaretTuru = 0;
            frmTerminalDepolarArasiSevkETicaret.evrakTipi = "DEPOSEVK";
            frmTerminalDepolarArasiSevkETicaret.normalIade = "NORMAL";
            frmTerminalDepolarArasiSevkETicaret.girisCikisTipi = "GC";
            WS.frmTerminalDepolarArasiSevkETicaret frm = new WS.frmTerminalDepolarArasiSevkETicaret();
            frm.ShowDialog();
        }
        /// <summary>
        /// Retail return dispatch is identical to btnEticaretIadeCikisi except for gelenCins 1.
        /// Both write the same static fields of frmTerminalIrsaliyeETicaret, so that value alone
        /// tells them apart.
        /// </summary>
        private void btnPerakendeIadeCikis_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SATISIADEIRSALIYESI");
            frmTerminalIrsaliyeETicaret.gelenTip = 1;
            frmTerminalIrsaliyeETicaret.gelenCins = 1;
            frmTerminalIrsaliyeETicaret.gelenNormalIade = 1;
            frmTerminalIrsaliyeETicaret.gelenEvrakTip = 1;
            frmTerminalIrsaliyeETicaret.gelenDisTicaretTuru = 1;
            frmTerminalIrsaliyeETicaret.evrakTipi = "SATISIADEIRSALIYESI";
            frmTerminalIrsaliyeETicaret.normalIade = "IADE";
            frmTerminalIrsaliyeETicaret.girisCikisTipi = "C";
            WS.frmTerminalIrsaliyeETicaret frm = new WS.frmTerminalIrsaliyeETicaret();
            frm.ShowDialog();
        }
        #endregion

        #region  Etiket Basımları
        /// <summary>
        /// Allowed when either ETIKET_YAZDIRMA or SUPERVISOR equals 1. When neither equals 1,
        /// including when both are 0, the handler shows the refusal message and opens nothing.
        /// </summary>
        private void btnEtiketStandart_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                depo.IListDepoListesiYukle("ETIKET");
                WS.frmTerminalEtiketStandart frm = new frmTerminalEtiketStandart();
                frm.ShowDialog();
            }
            else
                MessageBox.Show("ETIKET_YAZDIRMA Yetkiniz Yok");
        }

        /// <summary>
        /// Uses the same permission rule and ETIKET load key as btnEtiketStandart, but shows a
        /// shorter refusal message.
        /// </summary>
        private void btnMarketEtiketi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                depo.IListDepoListesiYukle("ETIKET");
                WS.frmTerminalMarketEtiketBasimi frm = new frmTerminalMarketEtiketBasimi();
                frm.ShowDialog();
            }
            else
                MessageBox.Show("Yetkiniz Yok");
        }
        #endregion

        #region  Konsinye Sipariş

        /// <summary>
        /// Consignment order shipment uses the values of btnSiparisSevk with sip_cins changed from
        /// 0 to 1; siparisToplama stays false.
        /// </summary>
        private void btnKonsinyeSiparisleriSevk_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISSEVK");
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = false;

            frmTerminalKontrolluSiparisBaslangic.sip_tip = 0;
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 1;
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 1;
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 1;
            frmTerminalKontrolluSiparisBaslangic frm = new frmTerminalKontrolluSiparisBaslangic();
            frm.ShowDialog();
        }

        #endregion

        #region  normal Siparis

        /// <summary>
        /// Order picking sets the same values as btnSiparisSevk except siparisToplama, which is
        /// true here; that is the only difference between the two handlers.
        /// </summary>
        private void btnSiparisToplama_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISSEVK");
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = true;
            frmTerminalKontrolluSiparisBaslangic.sip_tip = 0;
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 1;
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 1;
            frmTerminalKontrolluSiparisBaslangic frm = new frmTerminalKontrolluSiparisBaslangic();
            frm.ShowDialog();
        }
        #endregion

        #region  Konsinye Siparis Toplama

        /// <summary>
        /// Consignment picking combines sip_cins 1 from btnKonsinyeSiparisleriSevk with
        /// siparisToplama true.
        /// </summary>
        private void btnKonsinyeSiparisToplama_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISSEVK");
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = true;

            frmTerminalKontrolluSiparisBaslangic.sip_tip = 0;
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 1;
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 1;
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 1;
            frmTerminalKontrolluSiparisBaslangic frm = new frmTerminalKontrolluSiparisBaslangic();
            frm.ShowDialog();
        }

        #endregion

        #region  Dinamik Depo

        /// <summary>
        /// Opens the stock-location search behind the dynamic warehouse license. It does exactly
        /// what btnDinamikDepoStokBulAnaEkran_Click does.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                depo.IListDepoListesiYukle("DINAMIKDEPO");
                // The static search inputs are cleared on every opening (lot 0, empty lot and
                // stock codes, depot "0"), so a search left from an earlier opening does not carry
                // into the new form.
                frmTerminalStokNerede.gelenLotNo = 0;
                frmTerminalStokNerede.gelenPartiKodu = "";
                frmTerminalStokNerede.gelenStokKodu = "";
                frmTerminalStokNerede.islemYapilanDepoNo = "0";
                frmTerminalStokNerede frm = new frmTerminalStokNerede();
                frm.Show();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        #endregion

        #region  Ihracat Siparis Toplama

        /// <summary>
        /// Export picking uses sip_cins 3 with sth_cins 12 and siparisToplama true;
        /// btnIhracatIrsaliyesiSevk uses the same pair with false.
        /// </summary>
        private void btnIhracatSiparisToplama_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISSEVK");
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = true;
            frmTerminalKontrolluSiparisBaslangic.sip_tip = 0;
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 3;
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 1;
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 12;
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 1;
            frmTerminalKontrolluSiparisBaslangic frm = new frmTerminalKontrolluSiparisBaslangic();
            frm.ShowDialog();
        }

        #endregion

        #region  Ihracat Irsaliyesi Sevk

        /// <summary>
        /// Export shipment is the same as btnIhracatSiparisToplama except that siparisToplama is
        /// false.
        /// </summary>
        private void btnIhracatIrsaliyesiSevk_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISSEVK");
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = false;
            frmTerminalKontrolluSiparisBaslangic.sip_tip = 0;
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 3;
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 1;
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 12;
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 1;
            frmTerminalKontrolluSiparisBaslangic frm = new frmTerminalKontrolluSiparisBaslangic();
            frm.ShowDialog();
        }

        #endregion

        #region  Dinamik Depo Stok Bulma

        /// <summary>
        /// Uses the same license check, load key and cleared search fields as btnDinamikDepo_Click.
        /// </summary>
        private void btnDinamikDepoStokBulAnaEkran_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                depo.IListDepoListesiYukle("DINAMIKDEPO");
                frmTerminalStokNerede.gelenLotNo = 0;
                frmTerminalStokNerede.gelenPartiKodu = "";
                frmTerminalStokNerede.gelenStokKodu = "";
                frmTerminalStokNerede.islemYapilanDepoNo = "0";
                frmTerminalStokNerede frm = new frmTerminalStokNerede();
                frm.Show();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        #endregion

        #region  Sevkiyat Etiketi
        /// <summary>
        /// Shipment labels load the SEVKIYATETIKETI list and open modelessly;
        /// btnSevkiyatEtiketiYazdirETicaret does exactly the same.
        /// </summary>
        private void btnSevkiyatEtiketiYazdir_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SEVKIYATETIKETI");
            WS.frmTerminalSevkiyatEtiketi frm = new WS.frmTerminalSevkiyatEtiketi();
            frm.Show();
        }
        #endregion

        #region  Yeni Stoklar

        /// <summary>
        /// Opens the new-stock screen without loading any warehouse list first.
        /// </summary>
        private void btnYeniStok_Click(object sender, EventArgs e)
        {
            frmTerminalYeniStok frm = new frmTerminalYeniStok();
            frm.Show();
        }
        #endregion

        #region  Nakliye

        /// <summary>
        /// Controlled transport loads the DEPOSEVK list like the transfer screens, then opens its
        /// start form modelessly without setting any static values.
        /// </summary>
        private void btnNakliyeKontrollu_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOSEVK");
            WS.Nakliye.Kontrollu.frmTerminalKontrolluNakliyeBaslangic frm = new WS.Nakliye.Kontrollu.frmTerminalKontrolluNakliyeBaslangic();
            frm.Show();
        }

        /// <summary>
        /// Uncontrolled transport uses the inter-warehouse values of btnDepolarArasiSevkEticaret
        /// except gelenEvrakTip, which is 17 instead of 2.
        /// </summary>
        private void btnNakliyeKontrolsuz_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOSEVK");

            WS.frmTerminalDepolarArasiNakliye.gelenTip = 2;
            WS.frmTerminalDepolarArasiNakliye.gelenCins = 6;
            WS.frmTerminalDepolarArasiNakliye.gelenNormalIade = 0;
            WS.frmTerminalDepolarArasiNakliye.gelenEvrakTip = 17;
            WS.frmTerminalDepolarArasiNakliye.gelenDisTicaretTuru = 0;
            WS.frmTerminalDepolarArasiNakliye.evrakTipi = "DEPOSEVK";
            WS.frmTerminalDepolarArasiNakliye.normalIade = "NORMAL";
            WS.frmTerminalDepolarArasiNakliye.girisCikisTipi = "GC";

            WS.frmTerminalDepolarArasiNakliye frm = new WS.frmTerminalDepolarArasiNakliye();
            frm.ShowDialog();
        }
        /// <summary>
        /// Incoming transport check loads the DEPOSEVK list, then opens a modeless start form with
        /// no static settings.
        /// </summary>
        private void btnGelenNakliyeKontrol_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOSEVK");
            WS.Nakliye.GelenNakliyeKontrol.frmTerminalGelenKontrolluNakliyeBaslangic frm = new WS.Nakliye.GelenNakliyeKontrol.frmTerminalGelenKontrolluNakliyeBaslangic();
            frm.Show();
        }
        #endregion

        #region  E-ticaret Nakliye
        /// <summary>
        /// E-commerce order handling uses its own start form. It sets sth_cins 1 where regular
        /// order shipment sets 0, and siparisToplama is false.
        /// </summary>
        private void btnEticaretSiparisToplama_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISSEVK");
            frmTerminalEticaretSiparisBaslangic.siparisToplama = false;

            frmTerminalEticaretSiparisBaslangic.sip_tip = 0;
            frmTerminalEticaretSiparisBaslangic.sip_cins = 0;
            frmTerminalEticaretSiparisBaslangic.sth_tip = 1;
            frmTerminalEticaretSiparisBaslangic.sth_cins = 1;
            frmTerminalEticaretSiparisBaslangic.sth_normalIade = 0;
            frmTerminalEticaretSiparisBaslangic.sth_evrakTip = 1;
            frmTerminalEticaretSiparisBaslangic frm = new frmTerminalEticaretSiparisBaslangic();
            frm.ShowDialog();
        }
        /// <summary>
        /// E-commerce return receipt uses the purchase-return values (gelenTip 0, gelenEvrakTip 13,
        /// "G") together with gelenCins 1 and gelenDisTicaretTuru 1.
        /// </summary>
        private void btnEticaretIadeKabul_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("ALISIADEIRSALIYESI");
            frmTerminalIrsaliyeETicaret.gelenTip = 0;
            frmTerminalIrsaliyeETicaret.gelenCins = 1;
            frmTerminalIrsaliyeETicaret.gelenNormalIade = 1;
            frmTerminalIrsaliyeETicaret.gelenEvrakTip = 13;
            frmTerminalIrsaliyeETicaret.gelenDisTicaretTuru = 1;
            frmTerminalIrsaliyeETicaret.evrakTipi = "ALISIADEIRSALIYESI";
            frmTerminalIrsaliyeETicaret.normalIade = "IADE";
            frmTerminalIrsaliyeETicaret.girisCikisTipi = "G";

            WS.frmTerminalIrsaliyeETicaret frm = new WS.frmTerminalIrsaliyeETicaret();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the e-commerce count screen after loading the SAYIM list; it is modeless and takes
        /// no static settings.
        /// </summary>
        private void btnEticaretSayim_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SAYIM");
            WS.frmTerminalSayimETicaret frm = new WS.frmTerminalSayimETicaret();
            frm.Show();
        }

        /// <summary>
        /// Uses the same dynamic-warehouse gate and YERDEGISTIRME key as
        /// btnAdresYerdegistirme_Click, but opens the e-commerce relocation form.
        /// </summary>
        private void btnEticaretRafDegistirme_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif == false)
            {
                MessageBox.Show("Dinamik Depo Lisansınız Yok");
                return;
            }
            depo.IListDepoListesiYukle("YERDEGISTIRME");
            frmTerminalYerDegistirmeETicaret frm = new frmTerminalYerDegistirmeETicaret();
            frm.Show();
        }

        /// <summary>
        /// Writes the same values as btnNakliyeKontrolsuz_Click, but to the static fields of the
        /// e-commerce transport form.
        /// </summary>
        private void btnEticaretDepolarArasiNakliye_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOSEVK");

            frmTerminalDepolarArasiNakliyeETicaret.gelenTip = 2;
            frmTerminalDepolarArasiNakliyeETicaret.gelenCins = 6;
            frmTerminalDepolarArasiNakliyeETicaret.gelenNormalIade = 0;
            frmTerminalDepolarArasiNakliyeETicaret.gelenEvrakTip = 17;
            frmTerminalDepolarArasiNakliyeETicaret.gelenDisTicaretTuru = 0;
            frmTerminalDepolarArasiNakliyeETicaret.evrakTipi = "DEPOSEVK";
            frmTerminalDepolarArasiNakliyeETicaret.normalIade = "NORMAL";
            frmTerminalDepolarArasiNakliyeETicaret.girisCikisTipi = "GC";

            WS.frmTerminalDepolarArasiNakliyeETicaret frm = new WS.frmTerminalDepolarArasiNakliyeETicaret();
            frm.ShowDialog();
        }

        /// <summary>
        /// E-commerce goods receipt writes the purchase values of btnAlisIrsaliyesi to
        /// frmTerminalIrsaliyeETicaret. All eight fields are assigned, so gelenDisTicaretTuru goes
        /// back to 0 and gelenCins to 0 even after an e-commerce return handler set them to 1.
        /// </summary>
        private void btnEticaretMalKabul_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("ALISIRSALIYESI");
            WS.frmTerminalIrsaliyeETicaret.gelenTip = 0;
            WS.frmTerminalIrsaliyeETicaret.gelenCins = 0;
            WS.frmTerminalIrsaliyeETicaret.gelenNormalIade = 0;
            WS.frmTerminalIrsaliyeETicaret.gelenEvrakTip = 13;
            WS.frmTerminalIrsaliyeETicaret.gelenDisTicaretTuru = 0;
            WS.frmTerminalIrsaliyeETicaret.evrakTipi = "ALISIRSALIYESI";
            WS.frmTerminalIrsaliyeETicaret.normalIade = "NORMAL";
            WS.frmTerminalIrsaliyeETicaret.girisCikisTipi = "G";

            WS.frmTerminalIrsaliyeETicaret frm = new WS.frmTerminalIrsaliyeETicaret();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the e-commerce incoming transport check modelessly after loading the DEPOSEVK
        /// list.
        /// </summary>
        private void btnETicaretGelenNakliyeKontrol_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOSEVK");
            WS.Nakliye.GelenNakliyeKontrol.frmTerminalDepolarArasiNakliyeETicaretKontrol frm = new WS.Nakliye.GelenNakliyeKontrol.frmTerminalDepolarArasiNakliyeETicaretKontrol();
            frm.Show();
        }

        /// <summary>
        /// Uses the same license gate as btnDinamikDepo_Click, but for the e-commerce search it
        /// clears a barcode field instead of the lot and lot-code fields.
        /// </summary>
        private void btnStokNeredeETicaret_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                depo.IListDepoListesiYukle("DINAMIKDEPO");
                WS.DinamikDepo.frmTerminalStokNeredeETicaret.gelenBarkod = "";
                WS.DinamikDepo.frmTerminalStokNeredeETicaret.gelenStokKodu = "";
                WS.DinamikDepo.frmTerminalStokNeredeETicaret.islemYapilanDepoNo = "0";
                WS.DinamikDepo.frmTerminalStokNeredeETicaret frm = new WS.DinamikDepo.frmTerminalStokNeredeETicaret();
                frm.Show();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        private void btnSevkiyatEtiketiYazdirETicaret_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SEVKIYATETIKETI");
            WS.frmTerminalSevkiyatEtiketi frm = new WS.frmTerminalSevkiyatEtiketi();
            frm.Show();
        }
        #endregion
        #region ............Store Manager...........................
        private void pictureBox34_Click(object sender, EventArgs e)
        {

        }
        #endregion
        /// <summary>
        /// Closes this main menu form.
        /// </summary>
        private void pictureBox42_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Unlike btnUretim_Click, this handler loads no warehouse list and sets no static values;
        /// it passes 1 to the form's constructor instead.
        /// </summary>
        private void btnUretimdenIadeAlma_Click(object sender, EventArgs e)
        {

            if (frmTerminalGiris.uretimAktif == false)
            {
                MessageBox.Show("Üretim Lisansınız Yok");
                return;
            }
            frmTerminalKontrolluUretimBaslangicSarfVerme frm = new frmTerminalKontrolluUretimBaslangicSarfVerme(1);
            frm.Show();
        }


    }
}
