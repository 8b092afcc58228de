/*
 * Quick entry of one stock line on a terminal document. Pressing Enter in the quantity box calls
 * Ekle. EkleFifoHizli checks the quantity and reads the entry fields. It asks the web service for
 * a line number, saves the stock movement and then, unless the item is serial-tracked, saves a
 * placement record linked by the returned values and a shared GUID. On success it shows the
 * document's line count in the title and calls EvrakBaslangicDegerleri, which clears the per-line
 * fields and state and moves focus to the first box of the next entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WS.WSOtomasyon;

namespace WS
{
    public partial class frmTerminalIrsaliye : Form
    {
        /// <summary>
        /// Resets per-line state after a successful save. Focus goes to the address box when the
        /// dynamic depot setting is on; otherwise it goes to the barcode box, which is marked red.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            uniqueEtiketMi = false;
            uniqueEtiketBarkodu = "";
            kutuMiktari = "1";
            etiketDepoNo = "0";
            etiketAdresKodu = "";
            etiketAdrestekiMiktar = "0";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtUreticiKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            stokKdvOrani = "0";
            // With this setting on, the address box is pre-filled with the current depot number
            // instead of being left empty.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
            lblDepodakiMiktar.Text = "0.000";
            stokBulundumu = false;

            uniqueEtiketMi = false;

            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
            else
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter commits the line; other keys are ignored here.
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Saves one stock line, then its placement record, then refreshes the line count and
        /// resets the entry fields. A failed save keeps the entered line.
        /// </summary>
        private void EkleFifoHizli()
        {
            // Quantity must lie in (0, 99999999]; anything else is marked red and nothing is sent.
            // A non-numeric entry is marked the same way.
            double girilenMiktar;
            if (!double.TryParse(txtMiktar.Text, out girilenMiktar) || girilenMiktar <= 0)
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            // TryParse has already succeeded, so this Parse cannot fail. For example, "100000000"
            // passes the first check but is rejected here.
            if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            txtMiktar.BackColor = System.Drawing.Color.LightGreen;


            string stok_kodu1 = "";
            string parti_kodu1 = "";
            string lot_no1 = "";
            string barkod1 = "";
            string adres_kodu1 = "";
            int lotNo = 0;
            int evrakSiraNo = 0;
            double miktar = 0;
            string evrakTip = "";

            stok_kodu1 = txtStokKodu.Text;
            parti_kodu1 = txtPartiKodu.Text;
            // The text lot number is always sent empty; the numeric lotNo is sent separately.
            lot_no1 = "";
            barkod1 = txtBarkod.Text;
            adres_kodu1 = txtAdresKodu.Text;


            miktar = double.Parse(txtMiktar.Text);
            if (txtLotNo.Text != "")
            {
                lotNo = int.Parse(txtLotNo.Text);
            }

            evrakSiraNo = int.Parse(txtEvrakSira.Text);
            // A series of "A" and a number of "15" give "A-15".
            evrakTip = txtEvrakSeri.Text + "-" + txtEvrakSira.Text;

            // A line number is requested from the service on every save, before the movement is
            // written.
            int evrakSatirSiraNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSiraNo, tip, cins, gelenEvrakTip, gelenNormalIade);
            string stokfoyno = "";
            string CariKod = txtMusteriKodu.Text;
            double fiyat = double.Parse(txtFiyat.Text);
            // For example, a quantity of 3 at a price of 2.5 gives 7.5, and a rate of 18 then
            // gives a tax amount of 1.35.
            double tutar = miktar * fiyat;
            double iskontoOran1 = 0;
            double iskontoOran2 = 0;
            double iskontoOran3 = 0;
            double iskontoOran4 = 0;
            double iskontoOran5 = 0;
            double iskontoOran6 = 0;
            double kdvOran = ws.kdvOraniOku(stokKdvOrani);
            double TutarKdv = (tutar * kdvOran) / 100;
            string VadeTarihi = "";
            string aciklama = "";
            string DovizCinsi = "TL";
            string sorumlukMerkezi = cmbSorumlukMerkezi.Text;
            // An empty selected address defaults to "1". The field itself is overwritten, so the
            // default carries into later saves.
            if (secilenAdresNo == "") secilenAdresNo = "1";
            int adresNo = int.Parse(secilenAdresNo);
            string projeKodu = "0";

            // A new GUID on each call is passed to both the stock save and the placement save,
            // tying the two records together.
            string ekstra1Data = Guid.NewGuid().ToString();
            // A party code entered without a lot number is saved as lot 1, and both records use
            // that value.
            if (parti_kodu1 != "" && lotNo == 0) lotNo = 1;

            String[] sonuc = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSiraNo, dtEvrakTarihi.Value,
                evrakTip, evrakSatirSiraNo, dtEvrakTarihi.Value, stokfoyno, CariKod, stok_kodu1, fiyat, miktar, 1, tutar,
                iskontoOran1, iskontoOran2, iskontoOran3, iskontoOran4, iskontoOran5, iskontoOran6, kdvOran, TutarKdv, VadeTarihi, aciklama, islemYapilanDepoNo,
                DovizCinsi, sorumlukMerkezi, adresNo, projeKodu, parti_kodu1, lotNo, gelenDisTicaretTuru, lot_no1, MbtTakipNoAna, ekstra1Data, tip, cins, gelenEvrakTip, gelenNormalIade, 16, "", "", 0, txtProjeKodu.Text);

            // An empty box-count field counts as one box.
            int kutusayisi = 1;
            if (txtKoliNo.Text != "")
            {
                kutusayisi = int.Parse(txtKoliNo.Text);
            }

            

            // "-1" in the second result element means the movement was not saved. On success,
            // elements 1 and 0 are handed to the placement record.
            if (sonuc[1] != "-1")
            {
                string terminalNo = "";
                string kullaniciAdi = "";
                terminalNo = frmTerminalGiris.terminalNo;
                kullaniciAdi = frmTerminalGiris.kullaniciAdi;

                // Serial-tracked items get no placement record here.
                if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                {
                    bool yerlesimKayit = ws.AdresYerlesimKaydet(terminalNo, kullaniciAdi, txtEvrakSeri.Text, evrakSiraNo, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                        islemYapilanDepoNo, stok_kodu1, parti_kodu1, lotNo, lot_no1, miktar, sonuc[1], sonuc[0], adres_kodu1, barkod1, MbtTakipNoAna, ekstra1Data, evrakTipi, girisCikisTipi, normalIade, 1, kutusayisi, uniqueEtiketBarkodu);
                    // A failed placement only shows a warning. The movement stays saved, and the
                    // entry still resets.
                    if (!yerlesimKayit) System.Windows.Forms.MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }

                // The form title is reused to show how many lines have been read into this
                // document.
                this.Text = ws.EvraktaOkutulanSatirSayisi(txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi).ToString();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            EvrakBaslangicDegerleri();
            // After the reset, the document header is locked again with the depot, date, type and
            // kind.
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
            // When the dynamic depot setting is on, focus stays on the address box chosen by the
            // reset.
            if (frmTerminalGiris.dinamikDepoAktif != true) txtBarkod.Focus();
        }
    }
}
