/*
 * Drives part of an inter-warehouse transfer form. A stock row picked in the header list can be
 * looked up on the dynamic-warehouse tab, and an address row picked there carries its part, lot,
 * address and barcode into the entry fields. It also rewrites a line's quantity in three tables
 * and opens helper forms, prints labels and locks the document. Instance fields such as
 * secilenStokKodu, secilenPartiKodu, secilenLotNo, secilenAdesKodu and secilenBarkodTek are filled
 * by the selection handlers and read by the button handlers, so a row must be selected before its
 * button is pressed. Enter-key flows are replayed by calling KeyDown handlers directly with a
 * synthetic Return.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;


namespace WS
{
    public partial class frmTerminalKontrolluDepolarArasiSevk : Form
    {


        /// <summary>
        /// Static, so these values are shared by every instance of the form; seri and sira go to
        /// the order-tracking form and the label call, and the numeric codes below filter the lock
        /// query.
        /// </summary>
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        public static string gelenKaynakDepo = "0";
        public static string gelenHedefDepo = "0";
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        public static String evrakTipi = "";
        public static String normalIade = "";
        public static String girisCikisTipi = "";
        /// <summary>
        /// When true, btnSecVeDevamEtAdres_Click refuses manual address selection.
        /// </summary>
        public static bool DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU = false;

        /// <summary>
        /// Reads the stock code from the first selected row's second column and resets part to
        /// empty and lot to "0". If nothing is selected, secilenStokKodu keeps its earlier value,
        /// and the button visibility follows that value.
        /// </summary>
        private void lvListeUstBilgiKontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;

            // Turns off the Windows CE soft input panel so it does not cover the list after a tap.
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvListeUstBilgiKontrol.Items.Count; i++)
            {
                if (lvListeUstBilgiKontrol.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeUstBilgiKontrol.Items[i].SubItems[1].Text;
                    secilenPartiKodu = "";
                    secilenLotNo = "0";
                    break;
                }
            }


            if (secilenStokKodu != "")
            {
                btnDinamikDepodaGosterKontrol.Visible = true;
            }
        }

        /// <summary>
        /// The button is hidden while the lookup runs and shown again afterwards.
        /// </summary>
        private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;

            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            txtDinamikDepoAdresKodu.Text = "";

            // Replays Enter on the stock code field so its handler performs the same lookup as
            // typing; the address field is cleared first so the lookup is by stock code alone.
            // Then it switches to tab index 5.
            txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Return));

            tabControl1.SelectedIndex = 5;

            btnDinamikDepodaGosterKontrol.Visible = true;
        }







        /// <summary>
        /// The address is cleared before the loop, so a click that leaves no row selected clears
        /// any earlier address.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenAdesKodu = "";
            btnSecVeDevamEtAdres.Visible = false;

            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected == true)
                {
                    // Column layout of the address list as read here: 0 part, 1 lot, 3 address, 5
                    // single barcode; the stock code comes from the lookup field, not from the
                    // row.
                    txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
                    secilenStokKodu = txtDinamikDepoStokKodu.Text;
                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenLotNo = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[3].Text;
                    secilenBarkodTek = lvListeAdres.Items[i].SubItems[5].Text;
                    break;
                }
            }


            if (secilenPartiKodu != "")
            {
                btnSecVeDevamEtAdres.Visible = true;
            }

            btnSecVeDevamEtAdres.Visible = true;
        }

        /// <summary>
        /// Two paths. If the row had a barcode, the barcode handler is replayed with address and
        /// barcode filled. Otherwise, if a lookup stock code exists, the stock code handler is
        /// replayed. Both then write part and lot, switch to tab 1 and focus the quantity.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {
            if (DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU == true)
            {
                MessageBox.Show("Unique Etiket Okutmadan Elle manuel seçim yapamazsınız.");
            }
            else
            {
                if (secilenBarkodTek != "")
                {
                    txtAdresKodu.Text = secilenAdesKodu;
                    txtBarkod.Text = secilenBarkodTek;
                    txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Return));

                    // Part and lot are written after the replayed handler has run, so the address
                    // row's values are what remain in these fields.
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;

                    tabControl1.SelectedIndex = 1;

                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else
                {
                    if (txtDinamikDepoStokKodu.Text != "")
                    {
                        txtAdresKodu.Text = secilenAdesKodu;

                        txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
                        txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));

                        txtPartiKodu.Text = secilenPartiKodu;
                        txtLotNo.Text = secilenLotNo;

                        tabControl1.SelectedIndex = 1;

                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                }
                // Clearing barcode and address means a second press without a new selection takes
                // the stock-code path with an empty address.
                secilenBarkodTek = "";
                secilenAdesKodu = "";
            }
        }

        /// <summary>
        /// Enter in the target address field adds the line through Ekle.
        /// </summary>
        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Ekle();
            }
        }

        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the new stock card form without blocking, only when STOK_KARTI or SUPERVISOR is 1.
        /// </summary>
        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {

            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok _frmTerminalYeniStok = new frmTerminalYeniStok();
                _frmTerminalYeniStok.Show();
            }
            else
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
        }

        /// <summary>
        /// Returns silently unless a line Guid is selected and the new quantity is non-empty,
        /// parses as a number and is not zero.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (secilenGuid == "")
                return;

            if (txtYeniMiktar.Text == "")
                return;

            try
            {
                if (float.Parse(txtYeniMiktar.Text) == 0)
                    return;
            }
            catch (FormatException)
            {
                return;
            }

            // Any sto_detay_takip value other than "0" blocks the change.
            string stoPartiLotZorunlu = ws.stokKolonOku(secilenStokKodu, "sto_detay_takip");


            if (stoPartiLotZorunlu != "0")
            {
                MessageBox.Show("Stok Detaylı olarak takip edildiğinden miktar değiştirilemez.");
            }
            else
            {

                // Kullanıcı Onayı Aliniyor
                if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    // Commas become dots so the decimal separator fits the SQL literal. The
                    // movement row is updated first, and the order and address updates run only if
                    // it succeeds.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + txtYeniMiktar.Text.ToString().Replace(",", ".") + "' WHERE sth_Guid='" + secilenGuid + "'") == true)
                    {
                        float girilenDeger = float.Parse(txtYeniMiktar.Text);
                        // The difference is subtracted from the delivered order quantity. Example:
                        // old 10 and new 7 give 3, lowering ssip_teslim_miktar by 3; old 10 and
                        // new 12 give -2, raising it by 2.
                        float yeniMiktar = secilenMiktar - girilenDeger;

                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE DEPOLAR_ARASI_SIPARISLER SET ssip_teslim_miktar=(ssip_teslim_miktar-(" + yeniMiktar.ToString().Replace(",", ".") + ")) WHERE ssip_Guid='" + secilenSubeSiparisGuid + "'");

                        // The address row is matched by series, number, document type and line
                        // number; Int32.Parse throws if the number field is not numeric.
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + girilenDeger.ToString().Replace(",", ".") + "' WHERE EVRAKSERI='" + txtEvrakSeri.Text.Replace("'", "''") + "' AND EVRAKSIRA=" + Int32.Parse(txtEvrakSira.Text).ToString() + " AND EVRAKTIPI='" + evrakTipi.Replace("'", "''") + "' AND SIRANO=" + secilenSatirNo) == true)
                        {
                            MessageBox.Show("Satır güncellendi");
                        }
                        else
                        {
                            MessageBox.Show("Adres satır güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }

                // The selection is reset whether or not the user confirmed, and the detail list is
                // reloaded with tip and cins.
                secilenSatirNo = "0";
                secilenSatirID = "0";
                secilenMiktar = 0;
                secilenGuid = "";
                secilenSthEkGuid = "";
                secilenSubeSiparisGuid = "";
                secilenMiktar = 0;

                txtYeniMiktar.Text = "0";

                btnMiktarDegistir.Enabled = false;

                pictureSatirSil.Visible = false;
                lblSatirSil.Visible = false;

                EvrakDetayYukle(tip, cins);

            }

        }

        /// <summary>
        /// The document identity goes through static fields set before the form is built.
        /// </summary>
        private void btnSiparisNerede_Click(object sender, EventArgs e)
        {
            frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
            frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;

            frmTerminalSiparisNerede _frmTerminalSiparisNerede = new frmTerminalSiparisNerede(true, true);
            _frmTerminalSiparisNerede.Show();
        }


        /// <summary>
        /// Needs both a printer and a label type, and at least one row in the header list, before
        /// calling the print service.
        /// </summary>
        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "")
            {
                return;
            }
            else if (lvListeUstBilgiEvrak.Items.Count > 0)
            {
                // Uses the items at the selected indexes rather than the typed text.
                string zpLBilgisi = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string labelTipi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();

                bool cevap = ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, gelenEvrakSeri, Int32.Parse(gelenEvrakSira), dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, txtEvrakSeri.Text, Int32.Parse(txtEvrakSira.Text), 1, labelTipi, zpLBilgisi, 1);

                MessageBox.Show("Yazıcıya Gönderildi");
            }
            else
            {
                MessageBox.Show("Evrak Bulunamadı!");
            }

        }



        /// <summary>
        /// The description form reads these static fields, and ShowDialog blocks until it closes.
        /// </summary>
        private void btnAciklamalar_Click(object sender, EventArgs e)
        {
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSeri = this.txtEvrakSeri.Text;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSira = this.txtEvrakSira.Text;

            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_hareket_tip = 2;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_evr_tip = 2;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_dosyano = 16;

            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama _frmTerminalEvrakAcikalama = new WS.EvrakAciklamalari.frmTerminalEvrakAcikalama();
            _frmTerminalEvrakAcikalama.ShowDialog();
        }

        /// <summary>
        /// Sets sth_kilitli=1 on every movement row that matches type, kind, return flag, document
        /// type, series and number. Requires EVRAK_KILITLEME or SUPERVISOR, and shows a message
        /// only on success.
        /// </summary>
        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                // Single quotes in the text values are doubled so they stay inside the SQL string
                // literal.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'") == true)
                {
                    MessageBox.Show("Evrak Kilitlenmiştir");
                }
            }
            else
                MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");

        }

        /// <summary>
        /// Selecting all on focus makes a new scan or typed value replace the old address.
        /// </summary>
        private void txtAdresKodu_GotFocus(object sender, EventArgs e)
        {
            txtAdresKodu.SelectAll();
        }
    }
}
