// frmRehberMusteri (the account lookup) is missing from the sources; its callers open it with
// their form, the account code box and a return type, as they open frmRehberDepo. Written after
// frmRehberDepo: it lists TBLCASABIT by code or name and writes the picked account's code
// (return type 0) or name into the box.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace DalreTix
{
    public class frmRehberMusteri : Form
    {
        /// <summary>
        /// The caller's box that receives the picked value; it is also given focus again whenever
        /// this form closes.
        /// </summary>
        public TextBox txtKod;
        /// <summary>
        /// 0 picks grid column 0 (CARI_KOD), any other value picks column 1 (CARI_ISIM); because it
        /// is static, the latest constructor call sets it for every instance.
        /// </summary>
        public static int donusTipi = 0;
        private TextBox txtAra = new TextBox();
        private Button btnBul = new Button();
        private Button btnKapat = new Button();
        private DataGrid dgListe = new DataGrid();

        public frmRehberMusteri(Form frm, TextBox txt, int tip)
        {
            txtKod = txt;
            donusTipi = tip;
            this.Text = "Cariler";
            this.ClientSize = new Size(240, 271);
            txtAra.SetBounds(4, 4, 200, 19);
            btnBul.SetBounds(208, 4, 28, 19);
            btnBul.Text = "?";
            dgListe.SetBounds(1, 27, 238, 214);
            btnKapat.SetBounds(160, 245, 72, 20);
            btnKapat.Text = "Kapat";
            btnBul.Click += new EventHandler(btnBul_Click);
            btnKapat.Click += new EventHandler(btnKapat_Click);
            dgListe.Click += new EventHandler(dgListe_Click);
            txtAra.KeyPress += new KeyPressEventHandler(txtAra_KeyPress);
            this.Controls.Add(txtAra);
            this.Controls.Add(btnBul);
            this.Controls.Add(dgListe);
            this.Controls.Add(btnKapat);
        }

        /// <summary>
        /// Each search builds a fresh table and replaces the grid's data source, so earlier results
        /// are not kept.
        /// </summary>
        private void btnBul_Click(object sender, EventArgs e)
        {
            SqlCeConnection baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                baglan.Open();
                SqlCeDataAdapter adp = new SqlCeDataAdapter("SELECT CARI_KOD,CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD LIKE @ara OR CARI_ISIM LIKE @ara", baglan);
                // The text is wrapped in % on both sides, so it matches anywhere in the code or
                // the name; an empty box gives "%%", which lists every account whose code or name
                // is not null.
                adp.SelectCommand.Parameters.AddWithValue("@ara", "%" + txtAra.Text + "%");
                DataTable tablo = new DataTable("TBLCASABIT");
                adp.Fill(tablo);
                dgListe.DataSource = tablo;
            }
            catch (SqlCeException hata)
            {
                MessageBox.Show(hata.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                baglan.Close();
            }
        }

        /// <summary>
        /// Enter in the search box runs the same search as the ? button.
        /// </summary>
        private void txtAra_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnBul_Click(sender, e);
        }

        private void dgListe_Click(object sender, EventArgs e)
        {
            // Before any search, or after a search with no results, there is no row to read, so
            // the click is ignored.
            if (dgListe.DataSource == null || dgListe.VisibleRowCount == 0)
                return;
            int satir = dgListe.CurrentCell.RowNumber;
            // The column comes from donusTipi: with type 0, clicking the third row writes that
            // row's CARI_KOD into the box, and with type 1 it writes CARI_ISIM.
            txtKod.Text = dgListe[satir, donusTipi == 0 ? 0 : 1].ToString();
            // Focus goes back to the caller's box before closing so the user can keep working in
            // it.
            txtKod.Focus();
            this.Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            // Closing without a pick leaves the box's text as it was and only returns focus to it.
            txtKod.Focus();
            this.Close();
        }
    }
}
