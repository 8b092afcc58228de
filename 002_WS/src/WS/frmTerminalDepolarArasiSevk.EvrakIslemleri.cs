/*
 * Event handlers for a handheld terminal form that builds a stock transfer document between
 * warehouses. The user picks a stock address from the dynamic-warehouse list and it is fed into
 * the entry fields; other handlers change a line's quantity, lock the document, print labels, open
 * helper forms and add pallets. List selection handlers fill shared form fields such as
 * secilenStokKodu, secilenGuid and secilenAdesKodu, and the action handlers read these and then
 * reset them. Writes go through the ws service object, and text values pass through SqlTirnakKacis
 * before being placed in SQL. After a dialog closes or a line changes, several handlers call
 * EvrakDetayYukle(tip, cins) to reload the document lines.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace WS
{
    public partial class frmTerminalDepolarArasiSevk : Form
    {

        #region Olaylar
        /// <summary>
        /// Moves the row picked in lvListeAdres into the entry tab. A captured unique barcode takes
        /// priority; otherwise the stock code from the dynamic search box is used. Party and lot
        /// are assigned after the simulated Enter, so the selected values are what stay in those
        /// boxes, whatever the KeyDown handler filled in.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click_1(object sender, EventArgs e)
        {
            // When unique labels are mandatory, manual selection is refused before any field
            // changes, and the stored selection is kept for a later attempt.
            if (DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU)
            {
                System.Windows.Forms.MessageBox.Show("Unique Etiket Okutmadan Elle manuel seçim yapamazsınız.");
                return;
            }
            if (secilenBarKodTek != "")
            {
                txtAdresKodu.Text = secilenAdesKodu;
                txtBarkod.Text = secilenBarKodTek;
                // A synthetic Enter key event reuses the barcode lookup handler without the user
                // pressing a key; the stock code branch does the same with txtStokKodu_KeyDown.
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                txtPartiKodu.Text = secilenPartiKodu;
                txtLotNo.Text = secilenLotNo;
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else if (txtDinamikDepoStokKodu.Text != "")
            {
                txtAdresKodu.Text = secilenAdesKodu;
                txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                txtPartiKodu.Text = secilenPartiKodu;
                txtLotNo.Text = secilenLotNo;
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            // Both selections are cleared after either branch. A second click without a new pick
            // skips the barcode branch and, if the dynamic stock box still has text, takes the
            // stock code branch with an empty address.
            secilenBarKodTek = "";
            secilenAdesKodu = "";
        }

        /// <summary>
        /// Runs a dynamic-warehouse search for the currently selected stock code with the address
        /// filter emptied, then shows tab 4. The button is hidden while the search handler runs and
        /// shown again afterwards.
        /// </summary>
        private void btnDinamikDepodaGosterArama_Click(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterArama.Visible = false;
            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            txtDinamikDepoAdresKodu.Text = "";
            txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            tabControl1.SelectedIndex = 4;
            btnDinamikDepodaGosterArama.Visible = true;
        }

        /// <summary>
        /// Reads the first selected row into the selection fields by column: 0 party, 1 lot, 3
        /// address, 5 unique barcode. Only the address is cleared up front, so if no row is
        /// selected the party, lot and barcode fields keep values from an earlier pick.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            secilenAdesKodu = "";
            btnSecVeDevamEtAdres.Visible = false;
            if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
            // The loop stops at the first selected item; any later selected rows are ignored.
            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected == true)
                {
                    txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenLotNo = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[3].Text;
                    secilenBarKodTek = lvListeAdres.Items[i].SubItems[5].Text;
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
        /// Pressing Enter in the target address box runs Ekle directly.
        /// </summary>
        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Indexes 0 to 3 map to the birim1 to birim4 conversion factors. Any other index, such as
        /// -1 after the selection is cleared, leaves txtCevrim unchanged.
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

        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {

        }

        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {
            // The negated AND means the form opens when either STOK_KARTI or SUPERVISOR equals 1.
            if (!(Terminal_KullaniciYetkileri.STOK_KARTI != 1 && Terminal_KullaniciYetkileri.SUPERVISOR != 1))
            {
                frmTerminalYeniStok formTerminalYeniStok = new frmTerminalYeniStok();
                formTerminalYeniStok.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        /// <summary>
        /// Changes the quantity of the selected line in two tables. The stock movement row is
        /// matched by its Guid. The address placement row is matched by document series, number,
        /// type and line number. The second update runs only if the first one succeeded.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (secilenGuid == "") { return; }
            if (txtYeniMiktar.Text == "") { return; }
            // A missing selection, empty text, unparsable text or a zero quantity returns without
            // a message.
            try { if (float.Parse(txtYeniMiktar.Text) == 0) { return; } }
            catch (FormatException) { return; }
            // Any value other than "0" means detail tracking is on, and the quantity is refused.
            // In that branch the selection is not reset, unlike the confirm branch below.
            string stokTakipDetay = ws.stokKolonOku(secilenStokKodu, "sto_detay_takip");
            if (stokTakipDetay != "0")
            {
                MessageBox.Show("Stok Detaylı olarak takip edildiğinden miktar değiştirilemez.");
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The comma is replaced with a period so that "2,5" reaches SQL as 2.5.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + SqlTirnakKacis(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE sth_Guid='" + SqlTirnakKacis(secilenGuid) + "'"))
                    {
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + SqlTirnakKacis(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE EVRAKSERI='" + SqlTirnakKacis(txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlTirnakKacis(txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlTirnakKacis(evrakTipi) + "' AND SIRANO='" + SqlTirnakKacis(secilenSatirNo) + "'"))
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
                // Whether the user answered Yes or No, and whether or not an update failed, the
                // selection is reset, the line controls are hidden, the lines are reloaded and
                // focus returns to the barcode box on tab 1.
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
        }

        /// <summary>
        /// Queues one shipment label for the whole document with the chosen printer and label type.
        /// The document date fills all three date arguments. txtEvrakSira must hold an integer, or
        /// int.Parse throws.
        /// </summary>
        private void btnSevkEtiketiBas_Click_1(object sender, EventArgs e)
        {
            // Only the combo texts are checked here, while the next lines index Items by
            // SelectedIndex.
            if (cmbYazicilarEvrak.Text == "" || cmbEtiketTipiEvrak.Text == "") { return; }
            if (lvListeUstBilgi.Items.Count > 0)
            {
                string yazici = cmbYazicilarEvrak.Items[cmbYazicilarEvrak.SelectedIndex].ToString();
                string etiketTipi = cmbEtiketTipiEvrak.Items[cmbEtiketTipiEvrak.SelectedIndex].ToString();
                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, "", 0, dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1, etiketTipi, yazici, 1);
                MessageBox.Show("Yazıcıya Gönderildi");
            }
            else
            {
                MessageBox.Show("Evrak Bulunamadı!");
            }
        }
        private void btnAciklamalar_Click(object sender, EventArgs e)
        {
            // The dialog takes its input through static fields, so the document identity and the
            // fixed type values 2, 2 and 16 are set before the dialog is created and shown.
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSeri = txtEvrakSeri.Text;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSira = txtEvrakSira.Text;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_hareket_tip = 2;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_evr_tip = 2;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_dosyano = 16;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama ffrmTerminalEvrakAcikalama = new WS.EvrakAciklamalari.frmTerminalEvrakAcikalama();
            ffrmTerminalEvrakAcikalama.ShowDialog();
        }

        /// <summary>
        /// Opens the address placement dialog for the whole document, with an empty stock code,
        /// when the header list has rows. The lines are reloaded afterwards in either case.
        /// </summary>
        private void btnEvrakDetay_Click(object sender, EventArgs e)
        {
            if (lvListeUstBilgi.Items.Count > 0)
            {
                frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                frmTerminalAdresYerlesim.normalIade = normalIade;
                frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                frmTerminalAdresYerlesim.stokKodu = "";
                frmTerminalAdresYerlesim ffrmTerminalAdresYerlesim = new frmTerminalAdresYerlesim();
                ffrmTerminalAdresYerlesim.ShowDialog();
            }
            EvrakDetayYukle(tip, cins);
        }

        private void btnSatirDetay_Click_1(object sender, EventArgs e)
        {
            // Same as the document-level detail, but filtered to the selected stock code. The code
            // is cleared afterwards, so the next click needs a new selection.
            if (lvListeUstBilgi.Items.Count > 0 && secilenStokKodu != "")
            {
                frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                frmTerminalAdresYerlesim.normalIade = normalIade;
                frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                frmTerminalAdresYerlesim.stokKodu = secilenStokKodu;
                frmTerminalAdresYerlesim ffrmTerminalAdresYerlesim = new frmTerminalAdresYerlesim();
                ffrmTerminalAdresYerlesim.ShowDialog();
            }
            EvrakDetayYukle(tip, cins);
            secilenStokKodu = "";
        }

        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {
            // Locking needs EVRAK_KILITLEME or SUPERVISOR equal to 1.
            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME != 1 && Terminal_KullaniciYetkileri.SUPERVISOR != 1)
            {
                MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
                return;
            }
            // Sets the lock flag on every movement row of this document, matched by type, kind,
            // normal/return flag, document type, series and number. The numeric criteria are
            // concatenated as they are, and only the series and number are escaped. A failed
            // update shows no message.
            if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlTirnakKacis(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlTirnakKacis(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Evrak Kilitlenmiştir");
            }
        }

        private void pictureBoxProjeKoduSec_Click(object sender, EventArgs e)
        {
            // Configures the generic lookup form through static fields to search PROJELER by code
            // and name, starting from the current text. txtProjeKodu is passed to the constructor
            // as the target box.
            frmTerminalRehberGenel.kolon1 = "pro_kodu";
            frmTerminalRehberGenel.kolon2 = "pro_adi";
            frmTerminalRehberGenel.kolon3 = "pro_musterikodu";
            frmTerminalRehberGenel.kolon4 = "pro_sormerkodu";
            frmTerminalRehberGenel.aranacakKelime = txtProjeKodu.Text;
            frmTerminalRehberGenel.tabloAdi = "PROJELER";
            frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            frmTerminalRehberGenel.labelAdiNe = "Adi:";
            frmTerminalRehberGenel.sqlWhereEkJoin = "";
            frmTerminalRehberGenel formTerminalRehberGenel = new frmTerminalRehberGenel(this, txtProjeKodu, null, null, null);
            formTerminalRehberGenel.ShowDialog();
        }

        private void chkSeriOkuma_CheckStateChanged(object sender, EventArgs e)
        {
            // Checking the box sets the quantity to 1. Unchecking it leaves the quantity as it is;
            // in both cases focus returns to the barcode box.
            if (chkSeriOkuma.Checked)
            {
                MessageBox.Show("Okutulan Barkodlar seri bir şekilde kayıt edilecektir.");
                txtMiktar.Text = "1";
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
            else
            {
                MessageBox.Show("Seri okutma işlemi kapatılmıştır.");
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
        }

        private void txtAdresKodu_GotFocus(object sender, EventArgs e)
        {
            txtAdresKodu.SelectAll();
        }

        private void btnStokNerede_Click(object sender, EventArgs e)
        {
            if (WS.frmTerminalGiris.dinamikDepoAktif == true)
            {
                DinamikDepo.frmTerminalStokNerede.gelenStokKodu = txtStokKodu.Text;
                DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = txtPartiKodu.Text;
                // An empty lot box becomes "0" through degerBosIse before int.Parse. A non-numeric
                // lot still throws.
                DinamikDepo.frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(txtLotNo.Text, "0"));
                DinamikDepo.frmTerminalStokNerede.gelenSeriNumarasi = "";
                DinamikDepo.frmTerminalStokNerede.gelenDepoNo = islemYapilanDepoNo.ToString();
                DinamikDepo.frmTerminalStokNerede formTerminalStokNerede = new DinamikDepo.frmTerminalStokNerede();
                formTerminalStokNerede.ShowDialog();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        /// <summary>
        /// Sends one shelf label per row of the header list. The columns read are 1 stock, 3 party,
        /// 4 lot and 5 quantity. The QR text joins stock;lot;quantity, so stock ABC, lot 12 and
        /// quantity 5 give "ABC;12;5". The quantity must parse as int and the party code as double,
        /// or parsing throws.
        /// </summary>
        private void btnRafEtiketiBas_Click(object sender, EventArgs e)
        {
            if (cmbYazicilar.SelectedIndex < 0 || cmbEtiketTipi.SelectedIndex < 0) { return; }
            if (lvListeUstBilgi.Items.Count > 0)
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                string yazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string etiketTipi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                DateTime etiketBasimTarihi = DateTime.Today;
                #region Eğer Mikro'da Etiket kayıt açıksa hata veriyor. O yüzden eğer etiket no 0 ise etiketi kaydedilmiş gibi yapıyorum. Ama hata da value false yapıyorum.
                // Each iteration overwrites this flag, so only the last row's result decides which
                // message is shown.
                bool etiketKayitValue = false;
                for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
                {
                    string stokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    string partiKodu = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    string lotNo = lvListeUstBilgi.Items[i].SubItems[4].Text;
                    string miktar = lvListeUstBilgi.Items[i].SubItems[5].Text;
                    string stokBirimi = ws.stokBirimNe(stokKodu);
                    string qrCode = stokKodu + ";" + lotNo + ";" + miktar;
                    etiketKayitValue = ws.EtiketKaydetEvraktan(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, 0, System.DateTime.Today, System.DateTime.Today, System.DateTime.Today, islemYapilanDepoNo, stokKodu, lotNo, int.Parse(miktar), "", double.Parse(partiKodu), 1, stokBirimi, qrCode, "", "", stokBirimi, 1, etiketTipi, yazici, "", "", etiketBasimTarihi, txtEvrakSeri.Text, txtEvrakSira.Text);
                    // A 100 ms pause separates consecutive label requests.
                    System.Threading.Thread.Sleep(100);
                }
                #endregion
                if (etiketKayitValue)
                {
                    MessageBox.Show("Etiketi Yazıcıya gönderildi.");
                }
                else
                {
                    MessageBox.Show("Mikro Etiket Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                // The wait cursor is restored only when the loop completes; a parse exception
                // leaves it set.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds the selected stock as a "PALET" line. This happens only when the service echoes the
        /// stock code back from negatifStokMu, which is taken to mean negative stock is allowed.
        /// The next line number is fetched, and the movement is saved with the source and target
        /// warehouses. If the returned sonuc[0] is not "-1", two address placement records are
        /// written that share hareket_guid and the sonuc values: "C" for the source warehouse and
        /// "G" for the target warehouse.
        /// </summary>
        private void btnPaletEkle_Click(object sender, EventArgs e)
        {
            if (txtPaletMiktari.Text == "") { return; }
            if (secilenStokKodu == "") { return; }
            bool negatifStokMu = false;
            if (ws.negatifStokMu(secilenStokKodu) == secilenStokKodu) { negatifStokMu = true; }
            // The pallet quantity must parse as a double, or this throws before any check of
            // negative stock.
            double miktar = double.Parse(txtPaletMiktari.Text);
            if (negatifStokMu)
            {
                int evrakSatirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), gelenTip, gelenCins, gelenEvrakTip, gelenNormalIade);
                #region Dovizli Mi Ona Bakiliyor...
                // With the selector fixed at "0", the currency passed is TL; "1" and "2" would map
                // to USD and EUR.
                string apiDovizCinsi = "TL";
                string apiKullanilacakDovizCinsi = "0";
                if (apiKullanilacakDovizCinsi == "0")
                    apiDovizCinsi = "TL";
                else
                    if (apiKullanilacakDovizCinsi == "1")
                        apiDovizCinsi = "USD";
                if (apiKullanilacakDovizCinsi == "2")
                    apiDovizCinsi = "EUR"; 
                #endregion
                string hareket_guid = System.Guid.NewGuid().ToString(); //Serbest Mod'da birden fazla stok eklenebileceği için her eklemede Guid oluşturuyorum.
                string[] sonuc = ws.StokHarKaydetIrsaliyeVeDATWithProject(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), dtEvrakTarihi.Value, "", evrakSatirNo, dtEvrakTarihi.Value, "", "", secilenStokKodu, 0, miktar, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, "PALET", "PALET", islemYapilacakHedefDepo, islemYapilanDepoNo, apiDovizCinsi, 0, "", 0, "0", "0", "", 0, gelenDisTicaretTuru, "", MbtTakipNoAna, hareket_guid, tip, cins, gelenEvrakTip, gelenNormalIade, 16, "" ,txtProjeKodu.Text);
                if (sonuc[0] != "-1")
                {
                    ws.AdresYerlesimKaydetKolili(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, secilenStokKodu, "", 0, "", miktar, sonuc[1], sonuc[0], islemYapilanDepoNo.ToString(), "", MbtTakipNoAna, hareket_guid, evrakTipi, "C", normalIade, 1, 1, uniqueEtiketBarkodu, "");
                    ws.AdresYerlesimKaydetKolili(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, secilenStokKodu, "", 0, "", miktar, sonuc[1], sonuc[0], islemYapilacakHedefDepo.ToString(), "", MbtTakipNoAna, hareket_guid, evrakTipi, "G", normalIade, 1, 1, uniqueEtiketBarkodu, "");
                }
                // Adding another pallet needs a fresh search, because the selection is cleared
                // below.
                if (sonuc[0] != "-1") { MessageBox.Show("Secilen Palet Eklenmiştir. Yeni Palet Ekleyecekseniz aramayı yenileyiniz."); }
            }
            else
            {
                MessageBox.Show("Secilen Stok Negatife İzin verilmiş bir palet değildir.");
            }
            // The stock, party and lot selection is cleared after both the success and the refusal
            // paths.
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal; for example,
        /// a'b becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string SqlTirnakKacis(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not when called with
            // disposing false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
