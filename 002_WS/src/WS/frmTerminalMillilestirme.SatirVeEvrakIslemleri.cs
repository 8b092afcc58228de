/*
 * Handles row-level and document-level actions of the document form: picking a row from the
 * dynamic-depot address list, showing a unit's conversion factor, changing a row's quantity,
 * printing a shipping label, opening the description and address-placement dialogs, and locking
 * the document. Database changes go through the web service's sqlCalistir with the login form's
 * user name and password, and string values in the SQL pass through SqlMetni. Other forms are
 * configured by writing their static fields just before they are created and shown. After the
 * address dialogs and the quantity change, EvrakDetayYukle reloads the document detail so the
 * lists reflect what changed.
 */
using System;
using System.Windows.Forms;
using WS;
using Microsoft.WindowsCE.Forms;
using WS.EvrakAciklamalari;

namespace WS
{
    public partial class frmTerminalMillilestirme : Form
    {
        #region ..:: Değişkenler ::..
        /// <summary>
        /// These static values are shared by every instance of the form. The gelen* codes start at
        /// -1 and are used together in the lock query below to pick out this document's rows.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        public static string eximKodu = "";
        /// <summary>
        /// Conversion factors for the four unit choices. They are shown in txtCevrim when a unit is
        /// picked in cmbBirim.
        /// </summary>
        public static float birim1Cevrim = 0;
        public static float birim2Cevrim = 0;
        public static float birim3Cevrim = 0;
        public static float birim4Cevrim = 0;
        #endregion

        private void btnDinamikDepodaGosterArama_Click(object sender, EventArgs e)
        {
            // The button stays hidden while the search runs, so it cannot be pressed twice.
            btnDinamikDepodaGosterArama.Visible = false;
            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            txtDinamikDepoAdresKodu.Text = "";
            // Passing a synthetic Enter key runs the same search as typing a stock code and
            // pressing Enter. The address field is cleared first, so the search uses only the
            // stock code.
            txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            // Switches to the fifth tab, where the search result is shown.
            tabControl1.SelectedIndex = 4;
            btnDinamikDepodaGosterArama.Visible = true;
        }

        private void lvListeAdres_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The address and the continue button are cleared first, so a click that selects no
            // row leaves no stale address.
            secilenAdesKodu = "";
            btnSecVeDevamEtAdres.Visible = false;

            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected)
                {
                    txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
                    // The sub-item positions read here are fixed: 0 is the batch code, 1 is the
                    // lot number, 3 is the address and 5 is the barcode. The loop stops at the
                    // first selected row.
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


        #region Millilestirme fonk.lar

        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Indexes 0 to 3 map to birim1Cevrim to birim4Cevrim; for example, index 2 with
        /// birim3Cevrim of 12 shows "12". Any other index, such as -1 when nothing is selected,
        /// leaves txtCevrim unchanged.
        /// </summary>
        private void cmbBirim_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBirim.SelectedIndex == 0)
            {
                txtCevrim.Text = birim1Cevrim.ToString();
            }
            else if (cmbBirim.SelectedIndex == 1)
            {
                txtCevrim.Text = birim2Cevrim.ToString();
            }
            else if (cmbBirim.SelectedIndex == 2)
            {
                txtCevrim.Text = birim3Cevrim.ToString();
            }
            else if (cmbBirim.SelectedIndex == 3)
            {
                txtCevrim.Text = birim4Cevrim.ToString();
            }
        }

        #endregion

        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {

        }

        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {
            // Either the stock card right or supervisor rights is enough. The new-stock form is
            // shown modelessly, so this form stays usable.
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok terminalYenistok = new frmTerminalYeniStok();
                terminalYenistok.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            // The method returns quietly when no row is selected, the field is empty, the text
            // does not parse as a number, or the value is zero. None of these cases shows a
            // message.
            if (secilenGuid == "") return;
            if (txtYeniMiktar.Text == "") return;
            float yeniMiktar;
            try
            {
                yeniMiktar = float.Parse(txtYeniMiktar.Text);
            }
            catch (FormatException)
            {
                return;
            }
            if (yeniMiktar == 0) return;

            string detayTakip;
            // Reads the stock's sto_detay_takip column. Any value other than "0" blocks the
            // change, because such stock is tracked in detail.
            detayTakip = this.ws.stokKolonOku(secilenStokKodu, "sto_detay_takip");
            if (detayTakip != "0")
            {
                MessageBox.Show("Stok Detaylı olarak takip edildiğinden miktar değiştirilemez.");
                return;
            }

            if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                int evrakSira = int.Parse(txtEvrakSira.Text);
                // Commas are replaced with dots before the value goes into SQL, so "2,5" is
                // written as 2.5. The movement row is updated first. The address placement row,
                // matched by document series, number, type and line number, is updated only if
                // that first update succeeds.
                if (this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + SqlMetni(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE sth_Guid='" + SqlMetni(secilenGuid) + "'") != false)
                {
                    if (this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + SqlMetni(txtYeniMiktar.Text.Replace(",", ".")) + "'"
                        + " WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + evrakSira.ToString() + " AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND SIRANO=" + secilenSatirNo + "") != false)
                    {
                        MessageBox.Show("Satır güncellendi");
                    }
                    else
                    {
                        MessageBox.Show("Adres satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            // The selection is reset and the detail reloaded whether the user answered Yes or No.
            // This disables the change button until a new row is picked.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            secilenMiktar = "0";
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        private void btnSevkEtiketiBas_Click_1(object sender, EventArgs e)
        {
            // Nothing happens unless both a printer and a label type are chosen.
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "")
            {
            }
            else
            {
                if (lvListeUstBilgi.Items.Count > 0)
                {
                    string yaziciAd = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                    string etiketTip = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                    // The document date is passed in all three date arguments, along with the
                    // document series and number. The success message appears without checking a
                    // result from the service.
                    ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, "", 0, dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1, etiketTip, yaziciAd, 1);
                    MessageBox.Show("Yazıcıya Gönderildi");
                }
                else
                {
                    MessageBox.Show("Evrak Bulunamadı!");
                }
            }
        }

        #region ..:: Açıklamalar ::..

        private void btnAciklamalar_Click(object sender, EventArgs e)
        {
            // The description form reads these static fields when it is created, so they must be
            // set before it is constructed. The three numbers select which kind of document the
            // descriptions belong to.
            frmTerminalEvrakAcikalama.gelenEvrakSeri = txtEvrakSeri.Text;
            frmTerminalEvrakAcikalama.gelenEvrakSira = txtEvrakSira.Text;
            frmTerminalEvrakAcikalama.egk_hareket_tip = 2;
            frmTerminalEvrakAcikalama.egk_evr_tip = 10;
            frmTerminalEvrakAcikalama.egk_dosyano = 16;
            frmTerminalEvrakAcikalama terminalEvrakAciklama = new frmTerminalEvrakAcikalama();
            terminalEvrakAciklama.ShowDialog();
        }

        #endregion

        private void btnEvrakDetay_Click(object sender, EventArgs e)
        {
            // The dialog opens only when the document has header rows. The stock code is left
            // empty here, so the whole document is shown rather than a single stock.
            if (lvListeUstBilgi.Items.Count > 0)
            {
                frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                frmTerminalAdresYerlesim.normalIade = normalIade;
                frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                frmTerminalAdresYerlesim.stokKodu = "";
                frmTerminalAdresYerlesim terminalAdresYerlesim = new frmTerminalAdresYerlesim();
                terminalAdresYerlesim.ShowDialog();
            }
            // The detail is reloaded even when no dialog was opened.
            EvrakDetayYukle(tip, cins);
        }

        private void btnSatirDetay_Click_1(object sender, EventArgs e)
        {
            if (lvListeUstBilgi.Items.Count > 0 && secilenStokKodu != "")
            {
                frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                frmTerminalAdresYerlesim.normalIade = normalIade;
                frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                // Unlike the document-level button, this passes the selected row's stock code, so
                // the dialog works on that stock only.
                frmTerminalAdresYerlesim.stokKodu = secilenStokKodu;
                frmTerminalAdresYerlesim terminalAdresYerlesim = new frmTerminalAdresYerlesim();
                terminalAdresYerlesim.ShowDialog();
            }
            EvrakDetayYukle(tip, cins);
            // The stock selection is cleared after the reload, so the next row-detail call needs a
            // fresh selection.
            secilenStokKodu = "";
        }

        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                // Sets sth_kilitli to 1 on every movement row matching this document's type, kind,
                // normal-or-return flag, document type, series and number. A failed update shows
                // no message.
                if (this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'") != false)
                {
                    MessageBox.Show("Evrak Kilitlenmiştir");
                }
            }
            else
            {
                MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
            }
        }

        private void btnSatirAciklamasi_Click(object sender, EventArgs e)
        {
            if (secilenSatirID != "")
            {
                // The selected row ID is passed as the GUID, and the other three fields tell the
                // dialog which table and columns to read and write.
                frmTerminalSatirAciklamasiGir.evrakSatirGUID = secilenSatirID;
                frmTerminalSatirAciklamasiGir.kolonAdi = "sth_Guid";
                frmTerminalSatirAciklamasiGir.aciklamaKolonAdi = "sth_aciklama";
                frmTerminalSatirAciklamasiGir.tabloAdi = "STOK_HAREKETLERI";
                frmTerminalSatirAciklamasiGir terminalSatirAciklamasiGir = new frmTerminalSatirAciklamasiGir();
                terminalSatirAciklamasiGir.ShowDialog();
            }
            else
                MessageBox.Show("Satır seçmelisiniz");
        }
        
    }
}
