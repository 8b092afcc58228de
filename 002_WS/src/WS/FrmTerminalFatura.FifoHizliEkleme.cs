using System;
using System.Drawing;
using System.Windows.Forms;
using WS.WSOtomasyon;

namespace WS
{
    partial class FrmTerminalFatura
    {
        /// <summary>
        /// Adds one stock movement line from the entry fields, then writes its address placement
        /// unless the item is serial-tracked. The quantity must parse as a number above 0 and no
        /// larger than 99999999. Otherwise the field turns red, keeps focus, and nothing is saved.
        /// </summary>
        private void EkleFifoHizli()
        {

            double girilenMiktar;
            if (!double.TryParse(txtMiktar.Text, out girilenMiktar) || girilenMiktar <= 0)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else
            {
                txtMiktar.BackColor = Color.LightGreen;
                String stokKodu = "";
                String lotAlani = "";
                String seriNoAlani = "";
                String barkod = "";
                String adresKodu = "";
                int lotNoveEvrakSiraNo = 0;
                int evrakSirNox = 0;
                double miktar = 0;

                stokKodu = txtStokKodu.Text;
                lotAlani = txtPartiKodu.Text;
                seriNoAlani = "";
                barkod = txtBarkod.Text;
                adresKodu = txtAdresKodu.Text;
                miktar = Double.Parse(txtMiktar.Text);

                // An empty lot number field leaves the lot number at 0.
                if (txtLotNo.Text != "")
                {
                    lotNoveEvrakSiraNo = int.Parse(txtLotNo.Text);
                }
                evrakSirNox = int.Parse(txtEvrakSira.Text);

                String evrakno = txtEvrakSeri.Text + "-" + txtEvrakSira.Text;

                int evrakSatirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSirNox, tip, cins, gelenEvrakTip, gelenNormalIade);

                String dosyaAdi = "";
                String musteriKodu = txtMusteriKodu.Text;
                double fiyat = Double.Parse(txtFiyat.Text);
                // Example: 3 units at 12.5 give a total of 37.5. With a VAT rate of 18 the VAT
                // amount is 6.75.
                double tutar = miktar * fiyat;
                double iskonto1 = 0;
                double iskonto2 = 0;
                double iskonto3 = 0;
                double iskonto4 = 0;
                double iskonto5 = 0;
                double iskonto6 = 0;
                double kdvOrani = ws.kdvOraniOku(stokKdvOrani);
                double kdvTutari = tutar * kdvOrani / 100;
                String rezervasyonNufusKod = "";
                String rezervasyonSeriNo = "";
                String dovizCinsi = "TL";
                String cariSorumluluk = cmbSorumlukMerkezi.Text;
                // The default address number "1" is written back to the shared field, so later
                // lines reuse it.
                if (secilenAdresNo == "")
                    secilenAdresNo = "1";
                int cariDepartman = Int32.Parse(secilenAdresNo);
                String nebimStokHareketSatirAciklama2 = "0";
                // The same GUID goes to both the stock movement and the address placement, which
                // ties the two records together.
                String uniqueNumber = Guid.NewGuid().ToString();
                // A lot code given without a lot number is saved as lot 1.
                if (lotAlani != "" && lotNoveEvrakSiraNo == 0)
                    lotNoveEvrakSiraNo = 1;

                String[] stokHareketiEklenmisMi = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                    txtEvrakSeri.Text, evrakSirNox, dtEvrakTarihi.Value, evrakno, evrakSatirNo, dtEvrakTarihi.Value, dosyaAdi,
                    musteriKodu, stokKodu, fiyat, miktar, 1, tutar, iskonto1, iskonto2, iskonto3, iskonto4, iskonto5, iskonto6, kdvOrani,
                    kdvTutari, rezervasyonNufusKod, rezervasyonSeriNo, islemYapilanDepoNo, dovizCinsi, cariSorumluluk, cariDepartman,
                    nebimStokHareketSatirAciklama2, lotAlani, lotNoveEvrakSiraNo, gelenDisTicaretTuru, seriNoAlani,
                    MbtTakipNoAna, uniqueNumber, tip, cins, gelenEvrakTip, gelenNormalIade, 16, "", "", 0, txtProjeKodu.Text);
                int koliIcerigiAdet = 1;
                if (txtKoliNo.Text != "")
                {
                    koliIcerigiAdet = int.Parse(txtKoliNo.Text);
                }
                // A "-1" in the second element means the movement was not saved. The method then
                // returns before the form is reset, so the entered values stay for another try.
                if (stokHareketiEklenmisMi[1] != "-1")
                {
                    String stoFisHareketAdeti = "";
                    String sto_fis_str = "";
                    stoFisHareketAdeti = frmTerminalGiris.terminalNo;
                    sto_fis_str = frmTerminalGiris.kullaniciAdi;

                    // Serial-tracked items get no address placement. A failed placement only shows
                    // a message, and the stock movement already saved stays.
                    if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                    {
                        if (ws.AdresYerlesimKaydet(stoFisHareketAdeti, sto_fis_str, txtEvrakSeri.Text, evrakSirNox, dtEvrakTarihi.Value,
                            DateTime.Now, DateTime.Now, islemYapilanDepoNo, stokKodu, lotAlani, lotNoveEvrakSiraNo,
                            seriNoAlani, miktar, stokHareketiEklenmisMi[1], stokHareketiEklenmisMi[0],
                            adresKodu, barkod, MbtTakipNoAna, uniqueNumber, evrakTipi, girisCikisTipi, normalIade, 1, koliIcerigiAdet, uniqueEtiketBarkodu) == false)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                    // The form title shows how many lines have been read into this document.
                    this.Text = ws.EvraktaOkutulanSatirSayisi(txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi).ToString();
                }
                else
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                EvrakBaslangicDegerleri();

                EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
                if (!frmTerminalGiris.dinamikDepoAktif) txtBarkod.Focus();
            }
        }
    }
}
