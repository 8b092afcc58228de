// frmFiyatGor is missing from the sources; frmGirisAnaMenu's price button opens it. This plain
// screen shows the name and first sales price (SATIS_FIAT1) of the item card whose code or
// barcode is read.
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace DalreTix
{
    public class frmFiyatGor : Form
    {
        /// <summary>
        /// The box where an item code or barcode is read; pressing Enter in it runs the price
        /// lookup.
        /// </summary>
        private TextBox txtBarkod = new TextBox();
        private Label lblStokAdi = new Label();
        private Label lblFiyat = new Label();
        private Button btnKapat = new Button();

        public frmFiyatGor()
        {
            this.Text = "FİYAT GÖR";
            this.ClientSize = new Size(240, 271);
            txtBarkod.SetBounds(4, 4, 232, 20);
            lblStokAdi.SetBounds(4, 30, 232, 40);
            lblFiyat.SetBounds(4, 74, 232, 24);
            lblFiyat.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            btnKapat.SetBounds(160, 245, 72, 20);
            btnKapat.Text = "Kapat";
            txtBarkod.KeyPress += new KeyPressEventHandler(txtBarkod_KeyPress);
            btnKapat.Click += new EventHandler(btnKapat_Click);
            this.Controls.Add(txtBarkod);
            this.Controls.Add(lblStokAdi);
            this.Controls.Add(lblFiyat);
            this.Controls.Add(btnKapat);
        }

        private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts a lookup; every other key passes through and is typed into the box
            // as usual.
            if (e.KeyChar != '\r')
                return;
            // Each lookup opens its own connection to the movement database, and the finally block
            // closes it whether the query succeeds or throws.
            SqlCeConnection baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                baglan.Open();
                // The one parameter is compared with all three barcode columns and the stock code,
                // so a barcode or an item code finds the same card; when several rows match, only
                // the first row read is shown.
                SqlCeCommand komut = new SqlCeCommand("SELECT STOK_ADI,SATIS_FIAT1 FROM TBLSTSABIT WHERE BARKOD1=@kod OR BARKOD2=@kod OR BARKOD3=@kod OR STOK_KODU=@kod", baglan);
                komut.Parameters.AddWithValue("@kod", txtBarkod.Text);
                SqlCeDataReader dr = komut.ExecuteReader();
                if (dr.Read())
                {
                    lblStokAdi.Text = dr["STOK_ADI"].ToString();
                    // The price is shown with two decimals in the current culture, so 12.5 appears
                    // as 12.50 or 12,50.
                    lblFiyat.Text = string.Format("{0:0.00}", dr["SATIS_FIAT1"]);
                }
                else
                {
                    // When nothing matches, the old price is cleared so the previous item's price
                    // is not left beside the new message.
                    lblStokAdi.Text = "KAYITSIZ ÜRÜN";
                    lblFiyat.Text = "";
                }
                dr.Close();
            }
            catch (SqlCeException hata)
            {
                // Only SqlCeException is caught; its message is shown and the box stays open for
                // the next read.
                MessageBox.Show(hata.Message, "HATA");
            }
            finally
            {
                baglan.Close();
            }
            // The text is selected after every lookup so the next scan or typing replaces it
            // instead of appending to it.
            txtBarkod.SelectAll();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
