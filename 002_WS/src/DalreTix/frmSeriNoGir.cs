/*
 * Modal dialog that asks for a product serial number and accepts it only if enough stock exists
 * under that serial. The constructor stores the product, depot, branch and required quantity,
 * along with the caller's TextBox that receives the result, and Load shows these to the user.
 * Continue, or Enter in the serial box, asks the web service for the depot's stock of that serial
 * and adds local movements not yet transferred. On success it copies the serial into the caller's
 * box and closes with OK. Cancel closes with Cancel only after a Yes confirmation.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
namespace DalreTix
{
    public partial class frmSeriNoGir : Form
    {
        /// <summary>
        /// Caller-owned TextBox; it is written only when the serial passes the stock check.
        /// </summary>
        public TextBox _txtSeri;
        public string urunAdi = "";
        public string urunKodu = "";
        public int depoKodu = 0;
        public int subeKodu = 0;
        public float yeniMiktar = 0;
        public frmSeriNoGir(string _urunKodu, string _urunAdi, int _depoKodu, int _subeKodu, float _yeniMiktar, TextBox _txtSeriNo)
        {
            urunAdi = _urunAdi;
            urunKodu = _urunKodu;
            _txtSeri = _txtSeriNo;
            depoKodu = _depoKodu;
            subeKodu = _subeKodu;
            yeniMiktar = _yeniMiktar;
            InitializeComponent(); 
        }

        private void frmSeriNoGir_Load(object sender, EventArgs e)
        {
            lblBilgi.Text = urunKodu + " kodlu " + urunAdi + " ürün için seri kontrol bilgisi gerekiyor! Lütfen aşağıdaki kutucuğa ürünün seri numarasını okutunuz. Eğer iptal ederseniz eklediğiniz karma koli silinecektir." +
                "\n\nGereken Miktar : " + String.Format("{0:0.000}", yeniMiktar);
            txtSeriNo.Focus();
        }

        private float aktarilmamisStokMiktari(string stokKodu, string seriNo)
        {

            SqlCeConnection conn = new SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase);
            // Rows typed G add MIKTAR and rows typed C subtract it; any other type gives NULL from
            // the CASE, which SUM ignores. Only rows with AKTARILDI=0 count, so G 5 and C 2 give
            // 3.
            string query = "SELECT SUM(CASE WHEN GIRISCIKISTIPI='G' THEN MIKTAR WHEN GIRISCIKISTIPI='C' THEN (-1*MIKTAR) END) AS MIKTAR FROM TABLOIRSALIYE WHERE STOK_KODU=@stokKodu AND SERINO=@seriNo AND AKTARILDI=0";
            float miktar = 0;
            try
            {
                conn.Open();
                SqlCeCommand cmd = new SqlCeCommand(query, conn);
                cmd.Parameters.AddWithValue("@stokKodu", (object)stokKodu ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@seriNo", (object)seriNo ?? DBNull.Value);
                SqlCeDataReader  myreader = cmd.ExecuteReader();

                if (myreader.Read())
                {
                    // SUM over no matching rows returns NULL, which reads back as an empty string,
                    // so the method yields 0.
                    if (myreader["MIKTAR"].ToString() != "")                
                        miktar = float.Parse(myreader["MIKTAR"].ToString());
                    else
                        miktar = 0;
                }

                myreader.Close();
                conn.Close();
            }
            catch (SqlCeException)
            {
                conn.Close();
            }
            return miktar;
        
        }


        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (txtSeriNo.Text == "")
            {
                MessageBox.Show("Lütfen seri numarasını giriniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                txtSeriNo.Focus();
            }
            else
            {

                
                DalreTix.MBTWebService.Service1 servis = new DalreTix.MBTWebService.Service1();
                servis.Url = FrmGiris.webservisUrlKullanilacak;

                // This is a synchronous web call. If it throws, the user is told and the dialog
                // stays open.
                float depoStokMiktar;
                try
                {
                    depoStokMiktar = servis.depodakiSeriMiktarStokNetsis(FrmGiris.webServisIcinConnectionString, urunKodu, depoKodu, subeKodu, txtSeriNo.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Sunucuya bağlanılamadı!\n" + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    txtSeriNo.SelectAll();
                    txtSeriNo.Focus();
                    return;
                }


                // Passes when available stock minus the required amount is at least -0.05.
                // Example: depot 2.0 plus local 0.98 minus required 3.0 gives -0.02, which is
                // accepted; required 3.1 gives -0.12, which is rejected.
                if ((depoStokMiktar + aktarilmamisStokMiktari(urunKodu, txtSeriNo.Text) - yeniMiktar) >= -0.05f)
                {
                    _txtSeri.Text = txtSeriNo.Text;
                    // Setting DialogResult closes the form when it was shown with ShowDialog and
                    // hands OK back to the caller.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("Girmiş olduğunuz seri numarası için yeterli bakiye yok!\nGereken Bakiye : " + String.Format("{0:0.000}", yeniMiktar), "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    txtSeriNo.SelectAll();
                    txtSeriNo.Focus();
                }

            }
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("İptal etmek istediğinizden eminmisiniz?\nEklemiş olduğunuz karma koli de silinecektir.", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                // Declining leaves the dialog open with the serial selected for re-entry.
                txtSeriNo.SelectAll();
                txtSeriNo.Focus();
            }

        }

        private void txtSeriNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same check and closing logic as the Continue button.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                btnDevam_Click(sender, e);
            }
        }

    }
}
