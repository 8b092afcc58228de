/*
 * Resets the line-entry fields and posts one stock movement line of a delivery document through
 * the web service `ws`. EkleFifoHizli checks the quantity, collects values from the form, asks the
 * service for a row number, and saves the movement. On success it also saves an address placement,
 * unless the item is serial-tracked, and shows the scanned row count in the window title. It then
 * calls EvrakBaslangicDegerleri to clear the fields and EvrakUstBilgiKilitle to lock the header.
 * Form fields such as `sto_detay_takip`, `uniqueEtiketBarkodu`, `secilenAdresNo` and
 * `islemYapilanDepoNo` carry state between these steps.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalIrsaliyeGaranti : System.Windows.Forms.Form
    {

        /// <summary>
        /// Puts the per-line state and input boxes back to defaults so the next scan starts empty.
        /// Focus then goes to the address box when dynamic depots are on, otherwise to the barcode
        /// box, which is marked red.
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
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            stokKdvOrani = "0";
            // With the default-address option on, the address starts as the working depot number
            // in text form, so depot 3 gives "3".
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun) {
                    txtAdresKodu.Text   = islemYapilanDepoNo.ToString();
            }else
                    txtAdresKodu.Text   = "";
            txtMiktar.Text = "0";
            lblDepodakiMiktar.Text = "0.000";
            stokBulundumu = false;
            uniqueEtiketMi = false;
            if (frmTerminalGiris.dinamikDepoAktif) {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
            else {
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
            // Only Enter triggers the add; every other key is ignored.
            if(e.KeyCode == Keys.Enter)Ekle();
        }
        private void EkleFifoHizli()
        {
                 // Quantity must be strictly positive and at most 99999999; anything outside that
                 // range marks the field red and keeps focus on it so nothing is posted. A
                 // non-numeric entry is marked the same way.
                 double girilenMiktar;
                 if(!double.TryParse(txtMiktar.Text, out girilenMiktar) || girilenMiktar <= 0)
                 {
                          txtMiktar.BackColor = Color.Red;
                          txtMiktar.SelectAll();
                          txtMiktar.Focus();
                 }
                 else if(double.Parse(txtMiktar.Text) > 99999999)
                 {
                          txtMiktar.BackColor = Color.Red;
                          txtMiktar.SelectAll();
                          txtMiktar.Focus();
                 }
                 else
                 {
                          txtMiktar.BackColor = Color.LightGreen;
                          string   stok_kodu="",parti_kodu="",      mbtTakipNo="",barkod="",              adres_kodu="";
                          int      lot_no=0;
                          double   miktar=0;
                          int      evrakKalemNo = 0;
                          int      satir_no = 0;
                          string   evrakNo = "";
                          string   aciklamaKodu = "",cari_kodu="", @class="";
                          double   fiyat=0;
                          double   matrah=0, iskonto1=0, iskonto2=0, iskonto3=0, iskonto4=0, iskonto5=0, iskonto6=0, kdvOrani=0, kdvTutari=0;
                          string   aciklama="", ekAciklama="", dovizTipi="TL", sorumlukMerkezi = "";
                          int      sevkAdresNo = 0;
                          stok_kodu     = txtStokKodu.Text;
                          parti_kodu    = txtPartiKodu.Text;
                          mbtTakipNo    = "";
                          barkod        = txtBarkod.Text;
                          adres_kodu    = txtAdresKodu.Text;
                          // The quantity is re-read from the box, where it has already been
                          // validated as a number in range.
                          miktar        = double.Parse(txtMiktar.Text);
                          if(txtLotNo.Text != "")
                          {
                              // An empty lot box leaves the lot at 0; non-numeric text makes
                              // int.Parse throw.
                              lot_no = int.Parse(txtLotNo.Text);
                          }
                          // The sequence box serves as the line key and as part of the document
                          // number, so series "A" and sequence "15" give "A-15".
                          evrakKalemNo       = int.Parse(txtEvrakSira.Text);
                          evrakNo            = txtEvrakSeri.Text + "-" + txtEvrakSira.Text;
                          // The service supplies the row number for this line within the document,
                          // keyed by series, sequence and the document type fields.
                          satir_no           = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakKalemNo, tip, cins, gelenEvrakTip, gelenNormalIade);
                          aciklamaKodu       = "";
                          cari_kodu          = txtMusteriKodu.Text;
                          fiyat              = double.Parse(txtFiyat.Text);
                          // The base amount is quantity times price, for example 4 × 12.5 = 50.
                          matrah             = miktar * fiyat;
                          iskonto1           = 0; iskonto2=0; iskonto3=0; iskonto4=0; iskonto5=0; iskonto6=0;
                          kdvOrani           = ws.kdvOraniOku(stokKdvOrani);
                          // The tax is the base times the rate over 100, so a base of 50 at rate
                          // 18 gives 9.
                          kdvTutari          = (matrah * kdvOrani) / 100;
                          aciklama           = "";
                          ekAciklama         = "";
                          dovizTipi          = "TL";
                          sorumlukMerkezi    = cmbSorumlukMerkezi.Text;
                          // An empty selected address is replaced by "1" and stays stored in the
                          // field for later lines.
                          if(secilenAdresNo == "") secilenAdresNo = "1";
                          sevkAdresNo              = int.Parse(secilenAdresNo);
                          @class             = "0";
                          // A new GUID is created for each line and passed to both the stock save
                          // and the address save, linking the two records.
                          string _key_sis_stok_hareket = System.Guid.NewGuid().ToString();
                          // A line with a party code but lot 0 is posted with lot 1.
                          if (parti_kodu != "" && lot_no == 0) lot_no = 1;
                          // The result is a string array. `ee[1]` equal to "-1" means the save
                          // failed; otherwise `ee[0]` and `ee[1]` are forwarded to the address
                          // placement.
                          string[] ee = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                                                   txtEvrakSeri.Text, evrakKalemNo, dtEvrakTarihi.Value, evrakNo, satir_no, dtEvrakTarihi.Value,           aciklamaKodu,              cari_kodu,                         stok_kodu,     fiyat,          miktar,            1,             matrah,         iskonto1,  iskonto2,   iskonto3,   iskonto4,   iskonto5,   iskonto6,   kdvOrani,      kdvTutari,
                                                   aciklama,                ekAciklama,      islemYapilanDepoNo,          dovizTipi,	                      sorumlukMerkezi,          sevkAdresNo,  @class,              parti_kodu,                        lot_no,        gelenDisTicaretTuru, mbtTakipNo,  MbtTakipNoAna,  _key_sis_stok_hareket,      tip, cins,             gelenEvrakTip,                     gelenNormalIade, 16,     "",    	"",  0d,      txtProjeKodu.Text);
                          // The box number defaults to 1 when its field is empty.
                          int koliNo = 1;
                          if(txtKoliNo.Text != "")
                          {
                              koliNo = int.Parse(txtKoliNo.Text);
                          }
                          if (ee[1] != "-1")
                          {
                              string terminalNo = "";
                              string kullaniciKodu = "";
                              terminalNo = frmTerminalGiris.terminalNo;
                              kullaniciKodu = frmTerminalGiris.kullaniciAdi;
                              // Serial-tracked items skip the address placement call.
                              if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                              {
                              bool ret = ws.AdresYerlesimKaydet(terminalNo, kullaniciKodu, txtEvrakSeri.Text, evrakKalemNo, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo
                                      , stok_kodu, parti_kodu, lot_no, mbtTakipNo, miktar, ee[1], ee[0], adres_kodu, barkod, MbtTakipNoAna, _key_sis_stok_hareket, evrakTipi, girisCikisTipi, normalIade, 1, koliNo, uniqueEtiketBarkodu);
                                  // A failed placement only shows a message. The stock line is
                                  // already saved, so the fields are still reset afterwards.
                                  if (!ret)
                                  {
                                      System.Windows.Forms.MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                  }
                              }
                              // The window title becomes the number of rows scanned so far in this
                              // document.
                              this.Text = ws.EvraktaOkutulanSatirSayisi(txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi).ToString();
                          }
                          else
                          {
                                 System.Windows.Forms.MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                 // Returning before the reset keeps the entered values on screen,
                                 // so the line can be retried.
                                 return;
                          }
                          // Fields are reset after a successful save; a failed line stays on screen.
                          EvrakBaslangicDegerleri();
                          // The header is locked after each saved line, using the working depot,
                          // document date and type.
                          EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
                          // With dynamic depots on, focus stays on the address box chosen by the
                          // reset.
                          if (!frmTerminalGiris.dinamikDepoAktif) txtBarkod.Focus();
                 }
       }
    }
}
