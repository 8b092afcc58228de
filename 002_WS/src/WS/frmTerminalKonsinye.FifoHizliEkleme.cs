/*
 * Resets the consignment terminal form's per-line entry state and saves one scanned line as a
 * stock movement plus an address placement record. EvrakBaslangicDegerleri clears the line fields
 * and chooses where input starts. EkleFifoHizli validates the quantity, builds the movement from
 * form fields and web service lookups, and sends it with ws.StokHarKaydet. If the save succeeds
 * and the item is not serial-tracked, it records the placement with ws.AdresYerlesimKaydet, shows
 * the scanned-line count in the title and calls EvrakBaslangicDegerleri again. Header fields such
 * as series, sequence, date, customer and price stay as entered between lines.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WS.WSOtomasyon;

namespace WS
{
    public partial class frmTerminalKonsinye : System.Windows.Forms.Form
    {
        #region formBasla
        #region EvrakBaslangicDegerleri
        /// <summary>
        /// Clears only line-level state (stock, batch, lot, label, quantity and address fields), so
        /// a new line can be scanned into the same document. String fields are reset to numeric
        /// text such as "0" or "1" so later parsing of them does not fail.
        /// </summary>
        void EvrakBaslangicDegerleri()
        {
            #region cevrim
            cevrim = 1;
            #endregion
            #region sto_detay_takip
            sto_detay_takip = 0;
            #endregion
            #region uniqueEtiketMi
            uniqueEtiketMi = false;
            #endregion
            #region uniqueEtiketBarkodu
            uniqueEtiketBarkodu = "";
            #endregion
            #region kutuMiktari
            kutuMiktari = "1";
            #endregion
            #region etiketDepoNo
            etiketDepoNo = "0";
            #endregion
            #region etiketAdresKodu
            etiketAdresKodu = "";
            #endregion
            #region etiketAdrestekiMiktar
            etiketAdrestekiMiktar = "0";
            #endregion

            #region txtBarkod
            txtBarkod.Text = "";
            #endregion
            #region txtStokKodu
            txtStokKodu.Text = "";
            #endregion
            #region txtUreticiKodu
            txtUreticiKodu.Text = "";
            #endregion
            #region txtStokAdi
            txtStokAdi.Text = "";
            #endregion
            #region txtPartiKodu
            txtPartiKodu.Text = "";
            #endregion
            #region txtLotNo
            txtLotNo.Text = "0";
            #endregion

            #region stokKdvOrani
            stokKdvOrani = "0";
            #endregion

            #region txtAdresKodu
            // When the login setting varsayilanAdresDepoNoOlsun is on, the address box starts with
            // the working warehouse number instead of being empty.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
            }
            #endregion
            #region txtMiktar
            txtMiktar.Text = "0";
            #endregion
            #region lblDepodakiMiktar
            lblDepodakiMiktar.Text = "0.000";
            #endregion
            #region stokBulundumu
            stokBulundumu = false;
            #endregion
            #region uniqueEtiketMi
            uniqueEtiketMi = false;
            #endregion
            #region focus
            // With dynamic warehouse on, input starts at the address box. Otherwise the barcode
            // box is turned red and focused, so the operator scans the barcode first.
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
            else
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
            #endregion
        }
        #endregion
        #endregion

        #region Events

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Pressing Enter in the quantity box submits the current line through Ekle.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        #region INVOKE METHODS

        #region EVRAK KAYDET

        #region EkleFifoHizli
        private void EkleFifoHizli()
        {
            // Zero, negative or non-numeric quantities are refused and focus returns to the
            // quantity box.
            double girilenMiktar;
            // TryParse uses the current culture, so the decimal separator must match the
            // terminal's regional settings.
            if (!double.TryParse(txtMiktar.Text, out girilenMiktar) || girilenMiktar <= 0)
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            // Rejects quantities above 99999999 the same way. For example, 100000000 turns the box
            // red and nothing is saved.
            if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();

                return;
            }

            // Green marks a quantity that passed both checks.
            txtMiktar.BackColor = System.Drawing.Color.LightGreen;
            #region stokHaraketFifoHizliParam
            string strStokKodu = "";
            string strPartiKodu = "";
            string partiAciklamasi = "";
            string barkod = "";
            string adresKodu = "";
            int lotNo = 0;
            int evrakSira = 0;
            double miktar = 0;
            #endregion

            strStokKodu = txtStokKodu.Text;
            strPartiKodu = txtPartiKodu.Text;
            partiAciklamasi = "";
            barkod = txtBarkod.Text;
            adresKodu = txtAdresKodu.Text;
            miktar = double.Parse(txtMiktar.Text);
            // An empty lot box leaves lotNo at 0, while non-numeric text makes int.Parse throw.
            if (txtLotNo.Text != "")
            {
                lotNo = int.Parse(txtLotNo.Text);
            }
            evrakSira = int.Parse(txtEvrakSira.Text);
            String strEvrakSeriSira = txtEvrakSeri.Text + "-" + txtEvrakSira.Text;
            // The row number is requested from the service before saving. It is keyed by series,
            // sequence, tip, cins and the incoming document type and return flag.
            int evrakSatirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSira, tip, cins, gelenEvrakTip, gelenNormalIade);
            string proje_Kodu = "";
            string strHarCariKodu = txtMusteriKodu.Text;
            double doubleBirimFiyat = double.Parse(txtFiyat.Text);
            // The line total is quantity times unit price, and VAT is computed on that total. For
            // example, 5 × 12.50 = 62.50, and at an 18 percent rate read by kdvOraniOku the VAT is
            // 62.50 × 18 / 100 = 11.25.
            double doubleTutar = miktar * doubleBirimFiyat;
            double doubleIskonto1 = 0;
            double doubleIskonto2 = 0;
            double doubleIskonto3 = 0;
            double doubleIskonto4 = 0;
            double doubleIskonto5 = 0;
            double doubleIskonto6 = 0;
            double doubleKdv = ws.kdvOraniOku(stokKdvOrani);
            double doubleKdvTutar = doubleTutar * doubleKdv / 100;
            String strAciklama1 = "";
            String strAciklama2 = "";
            String strDovizCinsi = "TL";
            String strSorumlulukMerkezi = cmbSorumlukMerkezi.Text;
            // An empty selected address number defaults to 1. This writes back to the field, so
            // the default persists for later lines.
            if (secilenAdresNo == "")
                secilenAdresNo = "1";
            int adresNo = int.Parse(secilenAdresNo);
            String strVadeTarihi = "0";
            // A new GUID per line is passed to both StokHarKaydet and AdresYerlesimKaydet, which
            // ties the movement and its placement record together.
            String strEvrakUnique = Guid.NewGuid().ToString();
            // A batch code with lot 0 is saved as lot 1. With no batch code, lot 0 is kept.
            if (strPartiKodu != "" && lotNo == 0)
                lotNo = 1;
            // Returns a string array. Index 1 is "-1" when the line was not saved, and indexes 0
            // and 1 are passed to the placement save below.
            string[] strStokHarYeniEvrakSiraVeEvrakSatirNo = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, strEvrakSeriSira, evrakSatirNo, dtEvrakTarihi.Value, proje_Kodu, strHarCariKodu, strStokKodu, doubleBirimFiyat, miktar, 1, doubleTutar, doubleIskonto1, doubleIskonto2, doubleIskonto3, doubleIskonto4, doubleIskonto5, doubleIskonto6, doubleKdv, doubleKdvTutar,
            strAciklama1, strAciklama2, islemYapilanDepoNo, strDovizCinsi, strSorumlulukMerkezi, adresNo, strVadeTarihi, strPartiKodu, lotNo, gelenDisTicaretTuru,
            partiAciklamasi, MbtTakipNoAna, strEvrakUnique, tip, cins, gelenEvrakTip, gelenNormalIade, 16, string.Empty,
            string.Empty, 0, txtProjeKodu.Text);
            // The box number defaults to 1 when the box number field is empty.
            int koliNo = 1;
            if (txtKoliNo.Text != "")
            {
                koliNo = int.Parse(txtKoliNo.Text);
            }
            if (strStokHarYeniEvrakSiraVeEvrakSatirNo[1] != "-1") //Bu satır eklenmişmi 
            {
                String strDeviceNo = "";
                String strUser = "";
                strDeviceNo = frmTerminalGiris.terminalNo;
                strUser = frmTerminalGiris.kullaniciAdi;
                // Serial-tracked items get no address placement record here, only the stock
                // movement.
                if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                {
                    bool AdEy = ws.AdresYerlesimKaydet
                        (strDeviceNo, strUser, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now,
                         islemYapilanDepoNo, strStokKodu, strPartiKodu, lotNo, partiAciklamasi,
                         miktar, strStokHarYeniEvrakSiraVeEvrakSatirNo[1],
                         strStokHarYeniEvrakSiraVeEvrakSatirNo[0], adresKodu, barkod,
                         MbtTakipNoAna, strEvrakUnique, evrakTipi, girisCikisTipi, normalIade,
                         1, koliNo, uniqueEtiketBarkodu);
                    // A placement failure only shows a warning. The stock movement is already
                    // saved, and the form still resets and moves on.
                    if (!AdEy)
                    {
                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                // The form title is replaced with the number of lines read so far on this
                // document, giving the operator a running count.
                this.Text = (ws.EvraktaOkutulanSatirSayisi(txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi).ToString());
            }
            else
            {
                MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // The entry fields are reset after a successful save; a failed line stays on screen.
            EvrakBaslangicDegerleri();
            // Runs only after a successful save. It passes the working warehouse, the document
            // date, tip and cins to EvrakUstBilgiKilitle.
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
            // Focus is set again with the same choice EvrakBaslangicDegerleri makes: the address
            // box when dynamic warehouse is on, otherwise the barcode box.
            if (frmTerminalGiris.dinamikDepoAktif)
                txtAdresKodu.Focus();
            else
                txtBarkod.Focus();

        }
        #endregion

        #endregion

        #endregion
    }
}
