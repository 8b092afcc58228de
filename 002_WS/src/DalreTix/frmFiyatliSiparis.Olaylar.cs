/*
 * Handles events of an order-entry form backed by a local SQL Server CE database. One handler
 * deletes the current slip's rows and reloads the grid. Another checks the connection, fetches the
 * warehouse stock for the entered product and shows it. Other handlers move focus through the
 * header fields on Enter and normalise the slip number before tabs are used. Handlers share the
 * static fields below and the instance members Baglan, komut and adp1, which each handler
 * reassigns rather than creating locally.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data;

namespace DalreTix
{
    public partial class frmFiyatliSiparis : Form
    {
        
        #region Global Degiskenler...
        /// <summary>
        /// Static fields are shared by every instance of this form; button3_Click resets the lookup
        /// result and unit-conversion values after each delete attempt.
        /// </summary>
        public static string girisCikisTipi = "G";
        public static string stharTur = "H";
        public static int ftirSip = 0;
        public static string formBasligi = "";
        public static int baglantiVarmi = 0;
        public static string gelensubeKodu = "0";
        public static string gelendepoKodu = "0";
        public static string gelenProjeKodu = "";
        public static string bulunanStokKodu = "";//arama form sonucunda gelen stok kodu
        public static string bulunanStokAdi = "";//arama form sonucunda gelen stok adı
        public static decimal payda1 = 0;
        public static decimal pay1 = 0;
        public static decimal payda2 = 0;
        public static decimal pay2 = 0;
        public static decimal cevrimDegeri = 1;
        public static decimal cevrimMiktar = 0;
        public static int secilenBirimNo = 1;
        #endregion


        private void txtIskonto_TextChanged(object sender, EventArgs e)
        {

            
        }

        private void txtIskonto_GotFocus(object sender, EventArgs e)
        {
            
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            
        }

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            
        }

        

        private void txtGenIsk1_GotFocus(object sender, EventArgs e)
        {
        }

       

        private void txtGenIsk2_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtGenIsk2_GotFocus(object sender, EventArgs e)
        {
        }

        private void txtGenIsk3_GotFocus(object sender, EventArgs e)
        {
        }
      

        private void button3_Click(object sender, EventArgs e)
        {
            #region tabtemizle
            // The dialog result is compared as a string, so only the OK button goes on to delete;
            // Cancel skips straight to the field reset below.
            if (MessageBox.Show("   DIKKAT! \nIRSALIYE SILINECEKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "IRSALIYE SILME", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1).ToString() == "OK")
            {
                //---SQL DE ÝÇiNDE OLDUÐU DURUMLAR ÝÇÝN SÝLÝRKEN AKTARILDI=0 ÞARTI KOÞULDU
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    Baglan.Open();
                    // Detail rows go first, then header rows, both limited to the slip number
                    // typed in txtFisNo.
                    komut = new SqlCeCommand("DELETE FROM TABLOSIPARIS  WHERE FISNO=@FISNO AND AKTARILDI=0", Baglan);
                    komut.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                    komut.ExecuteNonQuery();
                    // Changing CommandText keeps the @FISNO parameter already added to komut, so
                    // the second delete and the count query reuse it without adding it again.
                    komut.CommandText = "DELETE FROM TABLOSIPARISUST WHERE FISNO=@FISNO AND AKTARILDI=0";
                    komut.ExecuteNonQuery();

                    // After a successful delete this count finds no untransferred rows left, so
                    // the label and window title show 0.
                    komut.CommandText = "SELECT COUNT(*) AS SAYI FROM TABLOSIPARIS WHERE FISNO=@FISNO AND AKTARILDI=0";
                    komut.Connection = Baglan;
                    SqlCeDataReader okuyucu = komut.ExecuteReader();
                    int sayi = 0;
                    if (okuyucu.Read())
                    {
                        sayi = Int32.Parse(okuyucu["SAYI"].ToString());
                        lblKayitSayisi.Text = "Kayıt Sayısı : " + okuyucu["SAYI"].ToString();
                        this.Text = okuyucu["SAYI"].ToString() + " Satır";
                    }
                    okuyucu.Close();

                    // Rebinding with the same filter refreshes the grid so it reflects the deleted
                    // rows.
                    adp1 = new SqlCeDataAdapter("SELECT ID,STOK_ADI,STOK_KODU,MIKTAR,BARKOD FROM TABLOSIPARIS  WHERE FISNO=@FISNO AND AKTARILDI=0", Baglan);
                    adp1.SelectCommand.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                    DataSet ds = new DataSet();
                    adp1.Fill(ds, "TABLOSIPARIS");
                    dgFiyatliSiparis.DataSource = ds.Tables[0];

                    Baglan.Close();
                }
                catch
                {
                    Baglan.Close();
                }
            }
            #region Global Degiskenler...
            // This reset runs whether or not the delete was confirmed, so the product entry is
            // cleared even on Cancel.
            bulunanStokKodu = "";
            bulunanStokAdi = "";
            txtUrunKodu.Text = "";
            txtUrunAdi.Text = "";
            payda1 = 0;
            pay1 = 0;
            payda2 = 0;
            pay2 = 0;
            cevrimDegeri = 0;
            cevrimMiktar = 0;
            secilenBirimNo = 1;
            #endregion

            txtBarkod.Text = "";
            txtBarkod.Focus();
            
            #endregion
        }

        private void btnDepoStokGoster_Click(object sender, EventArgs e)
        {
            #region TabDepoStokGoster
            
            Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);

                // A return value of 1 means the connection test passed; any other value shows the
                // error message and the local stock table is not refreshed.
                baglantiVarmi = Islemler.baglantiTestiRda(kullanilacakUrl);
                if (baglantiVarmi == 1)
                {
                    Islemler.TabloKontrol("ARACSTOK", FrmGiris.dosyayoluHareketDatabase);
                    // Depot, branch and product codes are passed from the header fields; the stock
                    // row is then read from the local ARACSTOK table by DepoStokDurumuGoster.
                    Islemler.TabloCekDepoStokKodunaGore(txtDepoKodu.Text, txtSubeKodu.Text,txtUrunKodu.Text);
                    DepoStokDurumuGoster(txtUrunKodu.Text);
                }
                else
                {
                    MessageBox.Show("BAGLANTI KURULAMADI", "HATA");
                }
            
            #endregion
        }

        /// <summary>
        /// Reads the first ARACSTOK row whose STOKKODU matches Data and writes its quantity,
        /// formatted by sayiCevir with 2, and unit into lblDepoStok. If no row matches, the label
        /// shows a dash and the user is told to update. SqlCeException is shown as message plus
        /// native error code, and the finally block closes the connection in every case.
        /// </summary>
        private void DepoStokDurumuGoster(string Data)
        {
            #region DEputGöster
            try
            {
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                komut = new SqlCeCommand("Select * FROM ARACSTOK WHERE STOKKODU=@STOKKODU", Baglan);
                komut.Parameters.AddWithValue("@STOKKODU", Data);
                SqlCeDataReader dr = komut.ExecuteReader();
                if (dr.Read())
                {
                    string miktar = Islemler.sayiCevir(dr["MIKTAR"].ToString(), 2);
                    string birim = dr["BIRIM"].ToString();
                    lblDepoStok.Text = "Depo Stok: " + miktar + " " + birim;
                }
                else
                {
                    lblDepoStok.Text = "Depo Stok: - ";
                    MessageBox.Show(Data + " Kodlu ürün sistemde kayitli degildir. Lütfen Güncelleme yapiniz", "KAYITSIZ ÜRÜN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                dr.Close();
            }
            catch (SqlCeException msj)
            {
                MessageBox.Show(msj.Message.ToString() + msj.NativeError.ToString());
            }
            finally
            {
                Baglan.Close();
            }
            // Clearing and focusing the barcode box readies the form for the next scan once the
            // stock check has finished.
            txtBarkod.Text = "";
            txtBarkod.Focus();
            #endregion
        }
       

        private void dgFiyatliSiparis_CurrentCellChanged(object sender, EventArgs e)
        {
            
        }

        private void btnRehberCari2_Click(object sender, EventArgs e)
        {
            
        }

        private void txtCariKodu2_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtCariKodu2_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }
        private void btnRehberCari2_Click_1(object sender, EventArgs e)
        {
            // Show opens the lookup non-modally, so this method returns at once; nulling the local
            // reference does not close the lookup form.
            frmRehberMusteri form = new frmRehberMusteri(this, txtCariKodu2, 0);
            form.Show();
            form = null;
        }

        private void txtCariKodu2_TextChanged_1(object sender, EventArgs e)
        {
            #region Cari Kodu
            // Runs on every text change, so each keystroke in the customer code triggers a title
            // lookup.
            txtUnvan2.Text = Islemler.cariUnvanNe(txtCariKodu2.Text);
            #endregion
        }

        private void txtCariKodu2_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) moves focus on only when the field is non-empty. The Enter
            // chain runs customer code to branch code, depot code to date, and type to
            // KDV-included to the priced-entry checkbox.
            if (e.KeyChar == (char)13) 
            {
                if (txtCariKodu2.Text != "")
                {
                    txtSubeKodu.Focus();
                }
            }
        }

        private void txtDepoKodu_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) 
            {
                if (txtDepoKodu.Text != "")
                {
                    dtpTarih.Focus();
                }
            }
            
        }

        private void cmbTipi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) 
            {
                if (cmbTipi.Text != "")
                {
                    cmbKdvDahil.Focus();
                }
            }
            
        }

        private void cmbKdvDahil_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) 
            {
                if (cmbKdvDahil.Text != "")
                {
                    chkFiyatliGiris.Focus();
                }
            }
            
        }

        private void dtpTarih_ValueChanged(object sender, EventArgs e)
        {
            // Keeps sayimTarihi in step with the date picker.
            sayimTarihi = dtpTarih.Value;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // An empty slip number blocks every tab, while an empty customer code blocks only tabs
            // after the first. For example, choosing tab 1 with a slip number but no customer code
            // shows the message and returns to tab 0.
            if (txtFisNo.Text == "" || ((txtCariKodu.Text == "") && tabControl1.SelectedIndex>0))
            {
                MessageBox.Show("Fisno yada Cari Kodu Boş Olamaz");
                if (txtFisNo.Text == "") 
                {
                    tabControl1.SelectedIndex = 0;
                    txtFisNo.Focus();
                    return;
                }
                else if (txtCariKodu.Text == "") 
                {
                    tabControl1.SelectedIndex = 0;
                    txtCariKodu.Focus();
                    return;
                }
            }
            // A slip number that is not 15 characters long gets 15 zeros prefixed, goes through
            // sagdanOku with 15 and is upper-cased. In that case tab 2 is not filled on this
            // switch; doldur and toplamlar run only when the number was already 15 characters
            // long.
            if (txtFisNo.Text.ToString().Length != 15)
            {
                string fisno = "000000000000000" + txtFisNo.Text;
                fisno=Islemler.sagdanOku(fisno, 15).ToUpper();
                txtFisNo.Text = fisno;
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                doldur();
                toplamlar();
            }
            
            // This focus step runs whether or not the slip number was rewritten above.
            if (tabControl1.SelectedIndex == 1)
            {
                txtBarkod.Focus();
            }
                
         }

        private void txtFisNo_LostFocus(object sender, EventArgs e)
        {
            // Applies the same slip-number normalisation when the field loses focus, so tab
            // changes usually see a number that has already been rewritten.
            if (txtFisNo.Text.ToString().Length != 15)
            {
                string fisno = "000000000000000" + txtFisNo.Text;
                fisno = Islemler.sagdanOku(fisno, 15).ToUpper();
                txtFisNo.Text = fisno;
            }
            
        }
    }
}
