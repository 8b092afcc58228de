/*
 * Wires the terminal main menu's buttons and picture boxes to the screens they open. Most button
 * handlers follow one sequence: load the depot list for a screen key through
 * depo.IListDepoListesiYukle, write the document settings into static fields of the target form
 * class, then construct and show that form, so the settings are in place before it exists. The
 * fields are static, so every instance of a target form shares them and they keep their values
 * until another handler overwrites them. Some handlers first check a licence flag on
 * frmTerminalGiris or permission values on Terminal_KullaniciYetkileri, where 1 means granted.
 */
using System;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalAnaMenu : Form
    {
        #region STOK
        /// <summary>
        /// Opens the e-commerce waybill screen as a purchase-return entry: document type 13, return
        /// flag 1 with the "IADE" text, foreign-trade kind 1 and direction "G".
        /// </summary>
        private void btnToptanIadeKabul_Click(object sender, EventArgs e)
        {
            // The depot list is loaded with the same key string that is then written to evrakTipi,
            // a pairing most handlers below repeat.
            depo.IListDepoListesiYukle("ALISIADEIRSALIYESI");
            frmTerminalIrsaliyeETicaret.gelenTip = 0;
            frmTerminalIrsaliyeETicaret.gelenCins = 0;
            frmTerminalIrsaliyeETicaret.gelenNormalIade = 1;
            frmTerminalIrsaliyeETicaret.gelenEvrakTip = 13;
            frmTerminalIrsaliyeETicaret.gelenDisTicaretTuru = 1;
            frmTerminalIrsaliyeETicaret.evrakTipi = "ALISIADEIRSALIYESI";
            frmTerminalIrsaliyeETicaret.normalIade = "IADE";
            frmTerminalIrsaliyeETicaret.girisCikisTipi = "G";

            // ShowDialog blocks until the opened form closes, so no other menu operation can start
            // in the meantime.
            frmTerminalIrsaliyeETicaret ag = new frmTerminalIrsaliyeETicaret();
            ag.ShowDialog();
        }
        #endregion

        #region E-TICARET
        #region Eticaret Siparis TOPLAMA BASLANGIC
        /// <summary>
        /// Starts barcode-driven e-commerce order picking with siparisToplama set false. Following
        /// the inline enum notes, the order side is tip 0 and cins 0, and the waybill side is tip
        /// 1, cins 1 and document type 1.
        /// </summary>
        private void btnEticaretSiparisToplamaBarkodlu_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISSEVK");
            frmTerminalEticaretSiparisBaslangic.siparisToplama = false;
            frmTerminalEticaretSiparisBaslangic.sip_tip = 0;
            frmTerminalEticaretSiparisBaslangic.sip_cins = 0; //enum SatisAlisSiparis
            frmTerminalEticaretSiparisBaslangic.sth_tip = 1;
            frmTerminalEticaretSiparisBaslangic.sth_cins = 1;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis
            frmTerminalEticaretSiparisBaslangic.sth_normalIade = 0;
            frmTerminalEticaretSiparisBaslangic.sth_evrakTip = 1;//enum IrsaliyeTipi Satis Irsaliyesi
            frmTerminalEticaretSiparisBaslangic ag = new frmTerminalEticaretSiparisBaslangic();
            ag.ShowDialog();
        }
        #endregion
        #endregion

        /// <summary>
        /// Warehouse entry slip: gelenTip 0, kind 11, document type 12, direction "G".
        /// btnDepoCikisFisi_Click writes the same fields on the same form, changing only the tip,
        /// the document type, the texts and the direction.
        /// </summary>
        private void btnDepoGirisFisi_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOGIRIS");
            frmTerminalDepoGirisCikis.gelenTip = 0;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis
            frmTerminalDepoGirisCikis.gelenCins = 11;
            frmTerminalDepoGirisCikis.gelenNormalIade = 0;
            frmTerminalDepoGirisCikis.gelenEvrakTip = 12;//enum IrsaliyeTipi Depo Giris Fisi
            frmTerminalDepoGirisCikis.gelenDisTicaretTuru = 0;
            frmTerminalDepoGirisCikis.evrakTipi = "DEPOGIRIS";
            frmTerminalDepoGirisCikis.normalIade = "NORMAL";
            frmTerminalDepoGirisCikis.girisCikisTipi = "G";

            frmTerminalDepoGirisCikis ag = new frmTerminalDepoGirisCikis();
            ag.ShowDialog();
        }

        private void btnDepoCikisFisi_Click(object sender, EventArgs e)
        {
            // Warehouse exit slip: gelenTip 1, kind 11, document type 0 and direction "C", with
            // the "DEPOCIKIS" key used for both the depot list and evrakTipi.
            depo.IListDepoListesiYukle("DEPOCIKIS");
            frmTerminalDepoGirisCikis.gelenTip = 1;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis
            frmTerminalDepoGirisCikis.gelenCins = 11;
            frmTerminalDepoGirisCikis.gelenNormalIade = 0;
            frmTerminalDepoGirisCikis.gelenEvrakTip = 0;//enum IrsaliyeTipi Depo Cikis Fisi
            frmTerminalDepoGirisCikis.gelenDisTicaretTuru = 0;
            frmTerminalDepoGirisCikis.evrakTipi = "DEPOCIKIS";
            frmTerminalDepoGirisCikis.normalIade = "NORMAL";
            frmTerminalDepoGirisCikis.girisCikisTipi = "C";

            frmTerminalDepoGirisCikis ag = new frmTerminalDepoGirisCikis();
            ag.ShowDialog();
        }

        /// <summary>
        /// Label printing opens only when ETIKET_YAZDIRMA or SUPERVISOR equals 1. On refusal only a
        /// message appears, and the depot list is not loaded.
        /// </summary>
        private void btnUniqueEtiketBasimIslemleri_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                depo.IListDepoListesiYukle("ETIKET");
                frmTerminalUniqueEtiketBasim ag = new frmTerminalUniqueEtiketBasim();
                ag.ShowDialog();
            }
            else
            {
                MessageBox.Show("ETIKET_YAZDIRMA Yetkiniz Yok");
            }
        }

        /// <summary>
        /// Scrap entry on the production screen. The handler returns early with a licence message
        /// when uretimAktif is false, so nothing is loaded or written in that case.
        /// </summary>
        private void btnFire_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.uretimAktif == false)
            {
                MessageBox.Show("Bu Modüle Ait Lisans bulunamadı. Satıcınızla görüşünüz.");
                return;
            }
            depo.IListDepoListesiYukle("URETIM");
            // URETIMTIPI "FIRE" is set alongside the usual fields: kind 7, document type 7,
            // direction "G".
            frmTerminalUretim.URETIMTIPI = "FIRE";
            frmTerminalUretim.gelenTip = 0;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis
            frmTerminalUretim.gelenCins = 7;
            frmTerminalUretim.gelenNormalIade = 0;
            frmTerminalUretim.gelenEvrakTip = 7;//enum IrsaliyeTipi Uretim Fisi
            frmTerminalUretim.gelenDisTicaretTuru = 0;
            frmTerminalUretim.evrakTipi = "URETIM";
            frmTerminalUretim.normalIade = "NORMAL";
            frmTerminalUretim.girisCikisTipi = "G";

            frmTerminalUretim ag = new frmTerminalUretim();
            // Show is modeless, so this handler returns at once and the menu stays usable. Opening
            // the same form again rewrites its static fields while the first instance is still on
            // screen.
            ag.Show();
        }

        /// <summary>
        /// Consumption handover goes through the location-change screen. It requires the dynamic
        /// depot licence rather than the production one.
        /// </summary>
        private void btnUretimeSarfVerme_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif == false)
            {
                MessageBox.Show("Dinamik Depo Lisansınız Yok");
                return;
            }

            depo.IListDepoListesiYukle("YERDEGISTIRME");
            // girisCikisTipi "C" is the only static setting this screen receives from here.
            frmTerminalYerDegistirmeUretim.girisCikisTipi = "C";
            frmTerminalYerDegistirmeUretim ag = new frmTerminalYerDegistirmeUretim();
            ag.Show();
        }

        /// <summary>
        /// Consumption issue reuses the warehouse entry/exit form and requires the production
        /// licence.
        /// </summary>
        private void btnSarfCikisiDepoFisi_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.uretimAktif == false)
            {
                MessageBox.Show("Bu Modüle Ait Lisans bulunamadı. Satıcınızla görüşünüz.");
                return;
            }

            depo.IListDepoListesiYukle("SARFCIKIS");
            depo.IListDepoListesiYukle("SARFCIKIS");
            // A custom title is written, followed by tip 1, kind 5, document type 0 and direction
            // "C".
            frmTerminalDepoGirisCikis.baslikYazisi = "SARF ÇIKIŞI";
            frmTerminalDepoGirisCikis.gelenTip = 1;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis
            frmTerminalDepoGirisCikis.gelenCins = 5;
            frmTerminalDepoGirisCikis.gelenNormalIade = 0;
            frmTerminalDepoGirisCikis.gelenEvrakTip = 0;//enum IrsaliyeTipi Depo Cikis Fisi
            frmTerminalDepoGirisCikis.gelenDisTicaretTuru = 0;
            frmTerminalDepoGirisCikis.evrakTipi = "SARFCIKIS";
            frmTerminalDepoGirisCikis.normalIade = "NORMAL";
            frmTerminalDepoGirisCikis.girisCikisTipi = "C";
            
            frmTerminalDepoGirisCikis ag = new frmTerminalDepoGirisCikis();
            ag.ShowDialog();
        }

        /// <summary>
        /// Return of a consumption issue uses the same form and requires the production licence. It
        /// sets tip 0, kind 5, return flag 1, document type 12, direction "G" and the depot key
        /// "SARFGIRIS".
        /// </summary>
        private void btnSarfCikisiIadeFisi_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.uretimAktif == false)
            {
                MessageBox.Show("Bu Modüle Ait Lisans bulunamadı. Satıcınızla görüşünüz.");
                return;
            }

            depo.IListDepoListesiYukle("SARFGIRIS");
            // The title is set explicitly here so the form shows the return heading rather than
            // the issue heading.
            frmTerminalDepoGirisCikis.baslikYazisi = "SARF ÇIKIŞI İADE";
            frmTerminalDepoGirisCikis.gelenTip = 0;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis
            frmTerminalDepoGirisCikis.gelenCins = 5;
            frmTerminalDepoGirisCikis.gelenNormalIade = 1;
            frmTerminalDepoGirisCikis.gelenEvrakTip = 12;
            frmTerminalDepoGirisCikis.gelenDisTicaretTuru = 0;
            frmTerminalDepoGirisCikis.evrakTipi = "SARFGIRIS";
            frmTerminalDepoGirisCikis.normalIade = "NORMAL";
            frmTerminalDepoGirisCikis.girisCikisTipi = "G";
            
            frmTerminalDepoGirisCikis ag = new frmTerminalDepoGirisCikis();
            ag.ShowDialog();
        }

        /// <summary>
        /// Stock transfer sets tip 1, kind 3, document type 6 and direction "C".
        /// btnReceteVirman_Click writes these same values to a separate recipe-based form class,
        /// and both handlers use the STOKVIRMAN depot key.
        /// </summary>
        private void btnStokVirman_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("STOKVIRMAN");
            frmTerminalStokVirman.baslikYazisi = "STOK VİRMAN";
            frmTerminalStokVirman.gelenTip = 1;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis
            frmTerminalStokVirman.gelenCins = 3;
            frmTerminalStokVirman.gelenNormalIade = 0;
            frmTerminalStokVirman.gelenEvrakTip = 6;
            frmTerminalStokVirman.gelenDisTicaretTuru = 0;
            frmTerminalStokVirman.evrakTipi = "STOKVIRMAN";
            frmTerminalStokVirman.normalIade = "NORMAL";
            frmTerminalStokVirman.girisCikisTipi = "C";

            frmTerminalStokVirman ag = new frmTerminalStokVirman();
            ag.ShowDialog();
        }

        #region *** menü tab control değerleri aşağıdaki gibi ***
        //   * 0 ana menü
        //   * 1 e ticaret
        //   * 2 stok işlemleri
        //   * 3 depo işlemleri
        //   * 4 giriş evrakları
        //   * 5 çıkış evrakları
        //   * 6 Sipariş evrakları
        //   * 7 Üretim
        //  *  8 Fason
        //  *  9 Fatura
        #endregion

        private void pictureBoxEticaret_Click(object sender, EventArgs e)
        {
            // The guard runs while pictureBoxBasildimi is false. The flag is set true during the
            // tab switch and reset to false unconditionally before returning, so a completed click
            // always leaves it false. Every picture-box tab handler below repeats this pattern,
            // each with its page index from the table above.
            if (pictureBoxBasildimi == false)
            {
                // Page 1 is the e-commerce page.
                tabControl1.SelectedIndex = 1;
                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        private void pictureBoxStok_Click(object sender, EventArgs e)
        {
            if (pictureBoxBasildimi == false)
            {
                // Page 2 is the stock operations page.
                tabControl1.SelectedIndex = 2;
                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        private void pictureBoxDepo_Click(object sender, EventArgs e)
        {
            if (pictureBoxBasildimi == false)
            {
                // Page 3 is the depot operations page.
                tabControl1.SelectedIndex = 3;

                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        private void pictureBoxGiris_Click(object sender, EventArgs e)
        {
            if (pictureBoxBasildimi == false)
            {
                // Page 4 holds the entry documents.
                tabControl1.SelectedIndex = 4;

                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        private void pictureBoxCikis_Click(object sender, EventArgs e)
        {
            if (pictureBoxBasildimi == false)
            {
                // Page 5 holds the exit documents.
                tabControl1.SelectedIndex = 5;

                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        private void pictureBoxSiparis_Click(object sender, EventArgs e)
        {
            if (pictureBoxBasildimi == false)
            {
                // Page 6 holds the order documents.
                tabControl1.SelectedIndex = 6;

                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        private void pictureBoxUretim_Click(object sender, EventArgs e)
        {
            if (pictureBoxBasildimi == false)
            {
                // Page 7 is the production page.
                tabControl1.SelectedIndex = 7;

                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        private void btnAnaMenu_Click(object sender, EventArgs e)
        {
            // Each of the four btnAnaMenu handlers returns tabControl1 to page 0, the main menu.
            tabControl1.SelectedIndex = 0;
        }

        private void btnAnaMenu2_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 0;
        }

        private void btnAnaMenu3_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 0;
        }

        private void btnAnaMenu4_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Controlled goods receipt for imports. The order side is tip 1 (purchase) and cins 3
        /// (import order); the waybill side is tip 0, kind 12 and document type 13.
        /// </summary>
        private void btnKontrolluMalGirisiIthalat_Click(object sender, EventArgs e)
        {
            // btnDisTicaretSiparisKabul_Click uses the same key and fields, differing only in
            // sip_cins 0 and sth_cins 2.
            depo.IListDepoListesiYukle("SIPARISKABUL");
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = false;
            frmTerminalKontrolluSiparisBaslangic.sip_tip = 1;//Siparistip Alis
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 3; //Siparisform Ithal Siparisi
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 0;//Satis,1 Alis
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 12; //Satislong Ithal SiparisiKabul_Anlik
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 13;//enum IrsaliyeTipi Alis Irsaliyesi
            frmTerminalKontrolluSiparisBaslangic ag = new frmTerminalKontrolluSiparisBaslangic();
            ag.ShowDialog();
        }

        #region Milli Lestirme
        /// <summary>
        /// Nationalisation needs an Exim code. An empty box is focused and painted red without a
        /// message. A code rejected by ws.EximKoduVarmi shows a message and then gets the same
        /// treatment.
        /// </summary>
        private void btnMillilestirme_Click(object sender, EventArgs e)
        {
            if (txtEximKodu.Text == "")
            {
                txtEximKodu.Focus();
                txtEximKodu.BackColor = System.Drawing.Color.Red;
                return;
            }
            #region Exim Kodu Kontrolü
            if (ws.EximKoduVarmi(txtEximKodu.Text) == false)
            {
                MessageBox.Show("Girilen Exim Kodu Hatalıdır.");
                txtEximKodu.Focus();
                txtEximKodu.BackColor = System.Drawing.Color.Red;
                return;
            }

            // The red background is cleared to white only after the code has passed both checks.
            txtEximKodu.BackColor = System.Drawing.Color.White;
            #endregion

            depo.IListDepoListesiYukle("MILLILESTIRME");
            // The validated text is passed on as it stands. It is paired with tip 2, kind 1,
            // document type 10 and the two-letter direction "GC", the only one here that is not a
            // single G or C.
            frmTerminalMillilestirme.eximKodu = txtEximKodu.Text;
            frmTerminalMillilestirme.gelenTip = 2;
            frmTerminalMillilestirme.gelenCins = 1;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis IrsaliyeSatislong Depolar Arasi Sevk
            frmTerminalMillilestirme.gelenNormalIade = 0;
            frmTerminalMillilestirme.gelenEvrakTip = 10;//enum IrsaliyeTipi
            frmTerminalMillilestirme.gelenDisTicaretTuru = 0;
            frmTerminalMillilestirme.evrakTipi = "MILLILESTIRME";
            frmTerminalMillilestirme.normalIade = "NORMAL";
            frmTerminalMillilestirme.girisCikisTipi = "GC";

            frmTerminalMillilestirme ag = new frmTerminalMillilestirme();
            ag.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Opens the controlled production start screen modelessly after the production licence
        /// check. No depot list is loaded and no static settings are written.
        /// </summary>
        private void btnUretimeSarfVermeKontrollu_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.uretimAktif == false)
            {
                MessageBox.Show("Üretim Lisansınız Yok");
                return;
            }

            frmTerminalKontrolluUretimBaslangic ag = new frmTerminalKontrolluUretimBaslangic();
            ag.Show();
        }
        #region Fason
        private void pictureBoxFason_Click(object sender, EventArgs e)
        {
            if (pictureBoxBasildimi == false)
            {
                // Page 8 is the subcontracting page.
                tabControl1.SelectedIndex = 8;

                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        /// <summary>
        /// Subcontract issue sets gelenTip 1 and direction "C". btnFasondanGirisFisi_Click shares
        /// kind 8 and document type 14 with it, differing only in gelenTip, evrakTipi and
        /// direction.
        /// </summary>
        private void btnFasonaCikisFisi_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("FASONCIKIS");
            FrmTerminalFasonGirisCikis.gelenTip = 1;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis
            FrmTerminalFasonGirisCikis.gelenCins = 8;
            FrmTerminalFasonGirisCikis.gelenNormalIade = 0;
            FrmTerminalFasonGirisCikis.gelenEvrakTip = 14;
            FrmTerminalFasonGirisCikis.gelenDisTicaretTuru = 0;
            FrmTerminalFasonGirisCikis.evrakTipi = "FASONCIKIS";
            FrmTerminalFasonGirisCikis.normalIade = "NORMAL";
            FrmTerminalFasonGirisCikis.girisCikisTipi = "C";

            FrmTerminalFasonGirisCikis ag = new FrmTerminalFasonGirisCikis();
            ag.ShowDialog();
        }

        private void btnFasondanGirisFisi_Click(object sender, EventArgs e)
        {
            // Subcontract receipt sets gelenTip 0 and direction "G", with the "FASONGIRIS" key.
            depo.IListDepoListesiYukle("FASONGIRIS");
            FrmTerminalFasonGirisCikis.gelenTip = 0;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis
            FrmTerminalFasonGirisCikis.gelenCins = 8;
            FrmTerminalFasonGirisCikis.gelenNormalIade = 0;
            FrmTerminalFasonGirisCikis.gelenEvrakTip = 14;
            FrmTerminalFasonGirisCikis.gelenDisTicaretTuru = 0;
            FrmTerminalFasonGirisCikis.evrakTipi = "FASONGIRIS";
            FrmTerminalFasonGirisCikis.normalIade = "NORMAL";
            FrmTerminalFasonGirisCikis.girisCikisTipi = "G";
            FrmTerminalFasonGirisCikis ag = new FrmTerminalFasonGirisCikis();
            ag.ShowDialog();
        }
        #endregion

        #region Partilot Kisitlama
        /// <summary>
        /// Requires the dynamic depot licence, and the click does nothing at all, with no message,
        /// when the licence is off. With the licence, PARTILOT_KISITLAMA or SUPERVISOR must equal
        /// 1.
        /// </summary>
        private void btnPartilotKisitlama_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                if (Terminal_KullaniciYetkileri.PARTILOT_KISITLAMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                {
                    // The depot list is loaded with an empty key here, as it is for pending
                    // orders.
                    depo.IListDepoListesiYukle("");
                    frmTerminalPartiLotKisit ag = new frmTerminalPartiLotKisit();
                    ag.ShowDialog();
                }
                else
                {
                    MessageBox.Show("PARTILOT_KISITLAMA Yetkiniz Yok");
                }
            }
        }
        #endregion

        /// <summary>
        /// Opens pending orders with no permission or licence check. It passes this menu form to
        /// the constructor, the only target here given a reference back to the menu.
        /// </summary>
        private void btnBekleyenSiparisler_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("");
            frmTerminalBekleyenSiparisler ag = new frmTerminalBekleyenSiparisler(this);
            ag.ShowDialog();
        }

        private void pictureBoxEvrakListesi_Click(object sender, EventArgs e)
        {
            // Unlike the other picture boxes, this one opens the waybill list as a dialog instead
            // of switching tabs. The flag is set true only after the dialog closes and is then
            // reset at once.
            if (pictureBoxBasildimi == false)
            {
                frmTerminalIrsaliyeListesi ag = new frmTerminalIrsaliyeListesi();
                ag.ShowDialog();
                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }




        private void pictureBoxBakim_Click(object sender, EventArgs e)
        {
            // The maintenance list requires BAKIM_TALEP or SUPERVISOR equal to 1 and loads the
            // depot list under the "BAKIM" key.
            if (Terminal_KullaniciYetkileri.BAKIM_TALEP == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                depo.IListDepoListesiYukle("BAKIM");
                frmTerminalBakimListesi ag = new frmTerminalBakimListesi();
                ag.ShowDialog();
            }
            else
            {
                MessageBox.Show("BAKIM_TALEP Yetkiniz Yok");
            }
        }

        #region Bluetooth
        private void btnBluetoothYazici_Click(object sender, EventArgs e)
        {
            // The Bluetooth stock view opens when any one of FIYAT_GOR, ETIKET_YAZDIRMA or
            // SUPERVISOR equals 1.
            if (Terminal_KullaniciYetkileri.FIYAT_GOR == 1 || Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                depo.IListDepoListesiYukle("STOKGOR");
                frmTerminalStokGorBT ag = new frmTerminalStokGorBT();
                ag.ShowDialog();
            }
            else
            {
                MessageBox.Show("ETIKET_YAZDIRMA Yetkiniz Yok");
            }
        }
        #endregion

        private void btnToptanSatisFaturasi_Click(object sender, EventArgs e)
        {
            // Each invoice screen checks only its own permission, with no SUPERVISOR alternative,
            // as the refusal message states. None of them loads a depot list first.
            if (Terminal_KullaniciYetkileri.TOPTAN_SATIS_FATURASI == 1)
            {
                // Wholesale sales invoice: tip 1, cins 0 (wholesale), document type 4, direction
                // "C".
                FrmTerminalFatura.gelenTip = 1;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis
                FrmTerminalFatura.gelenCins = 0;//SatisalisFatura Toptan
                FrmTerminalFatura.gelenNormalIade = 0;
                FrmTerminalFatura.gelenEvrakTip = 4;
                FrmTerminalFatura.gelenDisTicaretTuru = 0;
                FrmTerminalFatura.evrakTipi = "SATISFATURASI";
                FrmTerminalFatura.normalIade = "NORMAL";
                FrmTerminalFatura.girisCikisTipi = "C";

                FrmTerminalFatura ag = new FrmTerminalFatura();
                ag.ShowDialog();
            }
            else
            {
                MessageBox.Show("TOPTAN_SATIS_FATURASI Yetkiniz Yoktur.\n Bu Yetki SUPERVISOR bile olsanız verilmelidir. Aksi takdirde kullanamazsınız.");
            }
        }

        private void btnPerakendeSatisFaturasi_Click(object sender, EventArgs e)
        {
            // Retail sales invoice differs from the wholesale one only in gelenCins 1 and the
            // permission it checks.
            if (Terminal_KullaniciYetkileri.PERAKENDE_SATIS_FATURASI == 1)
            {
                FrmTerminalFatura.gelenTip = 1;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis
                FrmTerminalFatura.gelenCins = 1;//SatisalisFatura Perakende
                FrmTerminalFatura.gelenNormalIade = 0;
                FrmTerminalFatura.gelenEvrakTip = 4;
                FrmTerminalFatura.gelenDisTicaretTuru = 0;
                FrmTerminalFatura.evrakTipi = "SATISFATURASI";
                FrmTerminalFatura.normalIade = "NORMAL";
                FrmTerminalFatura.girisCikisTipi = "C";

                FrmTerminalFatura ag = new FrmTerminalFatura();
                ag.ShowDialog();
            }
            else
            {
                MessageBox.Show("PERAKENDE_SATIS_FATURASI Yetkiniz Yoktur.\n Bu Yetki SUPERVISOR bile olsanız verilmelidir. Aksi takdirde kullanamazsınız.");
            }
        }

        private void pictureBoxFatura_Click(object sender, EventArgs e)
        {
            if (pictureBoxBasildimi == false)
            {
                // Page 9 is the invoice page.
                tabControl1.SelectedIndex = 9;

                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        private void btnTahsilat_Click(object sender, EventArgs e)
        {
            // Collection requires TAHSILAT equal to 1, with no SUPERVISOR alternative.
            if (Terminal_KullaniciYetkileri.TAHSILAT == 1)
            {
                // The static customer code is replaced with an empty string before opening, so any
                // code left in it by an earlier caller is not carried into this screen.
                frmTerminalTahsilat.gelenMusteriKodu = "";
                frmTerminalTahsilat ag = new frmTerminalTahsilat();
                ag.ShowDialog();
            }
            else
            {
                MessageBox.Show("TAHSILAT Yetkiniz Yoktur.\n Bu Yetki SUPERVISOR bile olsanız verilmelidir. Aksi takdirde kullanamazsınız.");
            }
        }

        private void btnDisTicaretSiparisKabul_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISKABUL");
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = false;
            frmTerminalKontrolluSiparisBaslangic.sip_tip = 1;//Siparistip Alis
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 0; //Siparisform Alis Musteri Siparisi
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 0;//Satis,1 Alis
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 2; //Satisform LISTE_SATIS
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 13;//enum IrsaliyeTipi Alis Irsaliyesi
            frmTerminalKontrolluSiparisBaslangic ag = new frmTerminalKontrolluSiparisBaslangic();
            ag.ShowDialog();
        }

        private void btnReceteVirman_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("STOKVIRMAN");
            // Recipe transfer writes the same values as btnStokVirman_Click except the title, on
            // the recipe-based form class.
            frmTerminalStokVirmanReceteli.baslikYazisi = "REÇETE VİRMAN";
            frmTerminalStokVirmanReceteli.gelenTip = 1;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis
            frmTerminalStokVirmanReceteli.gelenCins = 3;
            frmTerminalStokVirmanReceteli.gelenNormalIade = 0;
            frmTerminalStokVirmanReceteli.gelenEvrakTip = 6;
            frmTerminalStokVirmanReceteli.gelenDisTicaretTuru = 0;
            frmTerminalStokVirmanReceteli.evrakTipi = "STOKVIRMAN";
            frmTerminalStokVirmanReceteli.normalIade = "NORMAL";
            frmTerminalStokVirmanReceteli.girisCikisTipi = "C";
            frmTerminalStokVirmanReceteli ag = new frmTerminalStokVirmanReceteli();
            ag.ShowDialog();
        }

        private void btnSeriDesenTesti_Click(object sender, EventArgs e)
        {
            // Opens frmTest directly, with no checks and no settings.
            frmTest ag = new frmTest();
            ag.ShowDialog();
        }

        private void btnIthalatSiparisi_Click(object sender, EventArgs e)
        {
            // Import order: only tip 1 and cins 3 are written to frmTerminalSiparis, after loading
            // the depot list under the "SIPARIS" key.
            depo.IListDepoListesiYukle("SIPARIS");
            frmTerminalSiparis.tip = 1;
            frmTerminalSiparis.cins = 3;
            frmTerminalSiparis ag = new frmTerminalSiparis();
            ag.ShowDialog();
        }

        private void btnToptanAlisFaturasi_Click(object sender, EventArgs e)
        {
            // Purchase invoice uses the same form and the same TOPTAN_SATIS_FATURASI check as the
            // wholesale sales invoice. It sets gelenTip 0, evrakTipi "ALISFATURASI" and direction
            // "G", with document type still 4.
            if (Terminal_KullaniciYetkileri.TOPTAN_SATIS_FATURASI == 1)
            {
                FrmTerminalFatura.gelenTip = 0;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis
                FrmTerminalFatura.gelenCins = 0;//SatisalisFatura Toptan
                FrmTerminalFatura.gelenNormalIade = 0;
                FrmTerminalFatura.gelenEvrakTip = 4;
                FrmTerminalFatura.gelenDisTicaretTuru = 0;
                FrmTerminalFatura.evrakTipi = "ALISFATURASI";
                FrmTerminalFatura.normalIade = "NORMAL";
                FrmTerminalFatura.girisCikisTipi = "G";

                FrmTerminalFatura ag = new FrmTerminalFatura();
                ag.ShowDialog();
            }
            else
            {
                MessageBox.Show("TOPTAN_SATIS_FATURASI Yetkiniz Yoktur.\n Bu Yetki SUPERVISOR bile olsanız verilmelidir. Aksi takdirde kullanamazsınız.");
            }
        }

        private void pictureBox19_Click(object sender, EventArgs e)
        {
        }

        private void btnStokRezervasyon_Click(object sender, EventArgs e)
        {
            // The reservation list opens when either reservation permission or SUPERVISOR equals
            // 1. It loads no depot list.
            if (Terminal_KullaniciYetkileri.STOK_REZERVASYON == 1 || Terminal_KullaniciYetkileri.STOK_REZERVASYON_GUNCELLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalStokRezervasyonListesi ag = new frmTerminalStokRezervasyonListesi();
                ag.ShowDialog();
            }
            else
            {
                MessageBox.Show("STOK_REZERVASYON / STOK_REZERVASYON_GUNCELLEME Yetkiniz Yok");
            }
        }

        private void btnPaletTanimlama_Click(object sender, EventArgs e)
        {
            // The pallet list opens when either pallet permission or SUPERVISOR equals 1. It loads
            // no depot list.
            if (Terminal_KullaniciYetkileri.PALET_TANIMLAMA == 1 || Terminal_KullaniciYetkileri.PALET_TANIMLAMA_GUNCELLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalPaletListesi ag = new frmTerminalPaletListesi();
                ag.ShowDialog();
            }
            else
            {
                MessageBox.Show("PALET_TANIMLAMA / PALET_TANIMLAMA_GUNCELLEME Yetkiniz Yok");
            }
        }

        private void btnGarantiCikis_Click(object sender, EventArgs e)
        {
            // All four warranty handlers write the full field set to frmTerminalIrsaliyeGaranti,
            // each with return flag 1 and "IADE". The outgoing ones use the SATISIRSALIYESI key,
            // tip 1, document type 1 and direction "C".
            depo.IListDepoListesiYukle("SATISIRSALIYESI");
            frmTerminalIrsaliyeGaranti.gelenTip = 1;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis IrsaliyeTipi Satis Irsaliyesi
            frmTerminalIrsaliyeGaranti.gelenCins = 0;
            frmTerminalIrsaliyeGaranti.gelenNormalIade = 1;
            frmTerminalIrsaliyeGaranti.gelenEvrakTip = 1;
            frmTerminalIrsaliyeGaranti.gelenDisTicaretTuru = 0;
            frmTerminalIrsaliyeGaranti.evrakTipi = "SATISIRSALIYESI";
            frmTerminalIrsaliyeGaranti.normalIade = "IADE";
            frmTerminalIrsaliyeGaranti.girisCikisTipi = "C";
            // garantiMusteriTipi is the only field that separates this handler from
            // btnMusteriyeGarantidenGeriGonderme_Click, which sends "MUSTERI" instead.
            frmTerminalIrsaliyeGaranti.garantiMusteriTipi = "TEDARIKCI";

            frmTerminalIrsaliyeGaranti ag = new frmTerminalIrsaliyeGaranti();
            ag.ShowDialog();
        }

        private void btnGarantiGiris_Click(object sender, EventArgs e)
        {
            // Incoming warranty documents use the ALISIRSALIYESI key, tip 0, document type 13 and
            // direction "G".
            depo.IListDepoListesiYukle("ALISIRSALIYESI");
            frmTerminalIrsaliyeGaranti.gelenTip = 0;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis IrsaliyeTipi Alis Irsaliyesi
            frmTerminalIrsaliyeGaranti.gelenCins = 0;
            frmTerminalIrsaliyeGaranti.gelenNormalIade = 1;
            frmTerminalIrsaliyeGaranti.gelenEvrakTip = 13;
            frmTerminalIrsaliyeGaranti.gelenDisTicaretTuru = 0;
            frmTerminalIrsaliyeGaranti.evrakTipi = "ALISIRSALIYESI";
            frmTerminalIrsaliyeGaranti.normalIade = "IADE";
            frmTerminalIrsaliyeGaranti.girisCikisTipi = "G";
            // "TEDARIKCI" here, versus "MUSTERI" in btnMusteridenGarantiyeIadeGirisi_Click, is the
            // only difference between the two handlers.
            frmTerminalIrsaliyeGaranti.garantiMusteriTipi = "TEDARIKCI";

            frmTerminalIrsaliyeGaranti ag = new frmTerminalIrsaliyeGaranti();
            ag.ShowDialog();
        }

        private void btnGelenNakliyeKontoluBarkodlu_Click(object sender, EventArgs e)
        {
            // This check is the reverse of the other licence gates: the screen is refused when the
            // dynamic depot licence is active.
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                MessageBox.Show("Dinamik Depo aktif olduğundan bu menuden yapamazsınız.");
                return;
            }
            // The depot list is loaded under "DEPOSEVK", and the incoming-shipment form then opens
            // modelessly with Show.
            depo.IListDepoListesiYukle("DEPOSEVK");
            WS.Nakliye.GelenNakliyeKontrol.frmTerminalGelenKontrolluNakliyeBarkodluBaslangic ag = new Nakliye.GelenNakliyeKontrol.frmTerminalGelenKontrolluNakliyeBarkodluBaslangic();
            ag.Show();
        }

        private void btnMusteridenGarantiyeIadeGirisi_Click(object sender, EventArgs e)
        {
            // Same values as btnGarantiGiris_Click apart from garantiMusteriTipi, which selects
            // the customer side.
            depo.IListDepoListesiYukle("ALISIRSALIYESI");
            frmTerminalIrsaliyeGaranti.gelenTip = 0;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis
            frmTerminalIrsaliyeGaranti.gelenCins = 0;
            frmTerminalIrsaliyeGaranti.gelenNormalIade = 1;
            frmTerminalIrsaliyeGaranti.gelenEvrakTip = 13;
            frmTerminalIrsaliyeGaranti.gelenDisTicaretTuru = 0;
            frmTerminalIrsaliyeGaranti.evrakTipi = "ALISIRSALIYESI";
            frmTerminalIrsaliyeGaranti.normalIade = "IADE";
            frmTerminalIrsaliyeGaranti.girisCikisTipi = "G";
            frmTerminalIrsaliyeGaranti.garantiMusteriTipi = "MUSTERI";

            frmTerminalIrsaliyeGaranti ag = new frmTerminalIrsaliyeGaranti();
            ag.ShowDialog();
        }

        private void btnMusteriyeGarantidenGeriGonderme_Click(object sender, EventArgs e)
        {
            // Same values as btnGarantiCikis_Click apart from garantiMusteriTipi, which selects
            // the customer side.
            depo.IListDepoListesiYukle("SATISIRSALIYESI");
            frmTerminalIrsaliyeGaranti.gelenTip = 1;//enum SatisAlisIrsaliyeTip 0 Satis 1 Alis
            frmTerminalIrsaliyeGaranti.gelenCins = 0;
            frmTerminalIrsaliyeGaranti.gelenNormalIade = 1;
            frmTerminalIrsaliyeGaranti.gelenEvrakTip = 1;
            frmTerminalIrsaliyeGaranti.gelenDisTicaretTuru = 0;
            frmTerminalIrsaliyeGaranti.evrakTipi = "SATISIRSALIYESI";
            frmTerminalIrsaliyeGaranti.normalIade = "IADE";
            frmTerminalIrsaliyeGaranti.girisCikisTipi = "C";
            frmTerminalIrsaliyeGaranti.garantiMusteriTipi = "MUSTERI";

            frmTerminalIrsaliyeGaranti ag = new frmTerminalIrsaliyeGaranti();
            ag.ShowDialog();
        }

        private void btnUretimeSarfVermeKontrolluSarfFisi_Click(object sender, EventArgs e)
        {
            // Requires the production licence, then opens the controlled consumption form
            // modelessly with constructor argument 0. No depot list is loaded and no static
            // settings are written.
            if (frmTerminalGiris.uretimAktif == false)
            {
                MessageBox.Show("Üretim Lisansınız Yok");
                return;
            }

            frmTerminalKontrolluUretimBaslangicSarfVerme ag = new frmTerminalKontrolluUretimBaslangicSarfVerme(0);
            ag.Show();
        }
    }
}
