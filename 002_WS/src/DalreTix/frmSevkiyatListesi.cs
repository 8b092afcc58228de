// frmSevkiyatListesi is missing from the sources; its callers open it after a shipment is sent,
// to see the shipments of this terminal. This plain screen lists SEVKIYATLARIMIZ (kept by
// Islemler.sevkiyatlarimizaKaydet) with the waybill number each one got.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace DalreTix
{
    public class frmSevkiyatListesi : Form
    {
        private DataGrid dgListe = new DataGrid();
        private Button btnKapat = new Button();

        public frmSevkiyatListesi()
        {
            this.Text = "Sevkiyat Listesi";
            this.ClientSize = new Size(240, 271);
            dgListe.SetBounds(1, 1, 238, 240);
            btnKapat.SetBounds(160, 245, 72, 20);
            btnKapat.Text = "Kapat";
            btnKapat.Click += new EventHandler(btnKapat_Click);
            this.Controls.Add(dgListe);
            this.Controls.Add(btnKapat);
            this.Load += new EventHandler(frmSevkiyatListesi_Load);
        }

        private void frmSevkiyatListesi_Load(object sender, EventArgs e)
        {
            if (!Islemler.tabloVarmi("SEVKIYATLARIMIZ"))
                return;
            SqlCeConnection baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                baglan.Open();
                DataTable tablo = new DataTable("SEVKIYATLARIMIZ");
                new SqlCeDataAdapter("SELECT FISNO,CARI_KODU,CARI_ISIM,ADRES_KODU,TARIH,KALEMADEDI,IRSALIYENO FROM SEVKIYATLARIMIZ ORDER BY ID DESC", baglan).Fill(tablo);
                dgListe.DataSource = tablo;
            }
            catch (SqlCeException hata)
            {
                MessageBox.Show(hata.Message, "HATA");
            }
            finally
            {
                baglan.Close();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
