/*
 * A branch lookup dialog that runs inside another form's workflow. The caller passes its form, the
 * text box that should receive the choice, and a return mode. The user searches branches by code
 * or by name, either with the "?" buttons or by pressing Enter. Each search reloads the grid from
 * the SQL Server CE database at FrmGiris.dosyayoluHareketDatabase. Clicking a row asks for
 * confirmation, then writes the branch code or name into the caller's text box and closes the
 * dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace DalreTix
{
    public partial class frmRehberSubeler : Form
    {
        /// <summary>
        /// The caller's form, target text box and return mode are stored before the controls are
        /// built. donusTipi is static, so the most recently constructed dialog's mode is the one
        /// every instance reads.
        /// </summary>
        public frmRehberSubeler(Form frm, TextBox txt,int tip)
        {
            frm2 = frm;
            txtKod = txt;
            donusTipi = tip;
            InitializeComponent();
        }
        private void frmRehberSubeler_Load(object sender, EventArgs e)
        {
            this.txtAdi.Focus();

        }
        /// <summary>
        /// Focus goes back to the caller's text box before closing, so the user continues where
        /// they left off.
        /// </summary>
        private void btnKapat_Click(object sender, EventArgs e)
        {//şube rehberi kapatılıyor
            this.txtKod.Focus();
            this.Close();
        }
        public void dataGridDoldur(string tabloAdi, string stringSql)
        {
            this.dataGridDoldur(tabloAdi, stringSql, null);
        }
        /// <summary>
        /// A new connection is opened for every search and closed after the fill. The DataSet table
        /// is named tabloAdi, and the grid's table style only applies when that name is
        /// "TBLSUBELER".
        /// </summary>
        private void dataGridDoldur(string tabloAdi, string stringSql, string aranan)
        {
            try
            {//veri tablosunu bağlantı açılı databaseden bağlanarak datagride aktarıyor.
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                string secim = stringSql;
                SqlCeDataAdapter adtr = new SqlCeDataAdapter(secim, Baglan);
                // When aranan is given, the SQL text must contain @aranan.
                if (aranan != null)
                    adtr.SelectCommand.Parameters.AddWithValue("@aranan", aranan);
                DataSet ds = new DataSet();

                adtr.Fill(ds, tabloAdi);
                this.dgListe.DataSource = ds.Tables[0];
                Baglan.Close();

            }
            catch (SqlCeException ex)
            {
                Baglan.Close();
                MessageBox.Show(ex.Message.ToString(), "HATA", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Column 0 is read as the code and column 1 as the name, matching the SUBE_KODU, UNVAN
        /// order both search queries select.
        /// </summary>
        private void dgListe_Click(object sender, EventArgs e)
        {
          try
          {
                // Seçilen datagrid sİNDEKİ veri FORMA aktarılıyor.
                int satir = dgListe.CurrentCell.RowNumber;
                string Kodu = dgListe[satir, 0].ToString();
                string adi = dgListe[satir, 1].ToString();
                string Not;
                Not = adi + " Şubesini seçtiniz!\nDevam İçin Yes\nİptal için No ya basınız";
                bool SilSecim;
                // SilSecim is true when the user answers No.
                SilSecim = !(MessageBox.Show(Not, "Şube Seçimi", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes);
                if (SilSecim == false)
                {
                    // Mode 0 returns the code and any other mode returns the name. For example,
                    // with tip 1 the box receives the UNVAN text.
                    SilSecim = !(donusTipi == 0);
                    if (SilSecim == false)
                        this.txtKod.Text = Kodu;
                    else
                        this.txtKod.Text = adi;
                    this.txtKod.Focus();

                    this.Close();
                }
                else this.txtAdi.Focus();
            }
          catch { ;}
        }
        private void btnBul1_Click(object sender, EventArgs e)
        {//şube KODU ile şube taraması yapılıyor
            string Sql;
            // Wrapping the text in % makes this a substring match: "12" matches "0123". An empty
            // box gives "%%", which lists every branch with a non-null code.
            Sql = @"SELECT SUBE_KODU AS SUBE_KODU,UNVAN FROM TBLSUBELER WHERE SUBE_KODU LIKE @aranan";
            this.dataGridDoldur("TBLSUBELER", Sql, "%" + this.txtKodu.Text + "%");
        }
        private void btnBul2_Click(object sender, EventArgs e)
        {
            string Sql;
            Sql = @"SELECT SUBE_KODU AS SUBE_KODU,UNVAN FROM TBLSUBELER WHERE UNVAN LIKE @aranan";
            this.dataGridDoldur("TBLSUBELER", Sql, "%" + this.txtAdi.Text + "%");
        }
        private void txtStokKodu_KeyPress(object sender, KeyPressEventArgs e)
        {// ENTER = 13 TUSU ILE ARAMA YAPILIYOR.
            if (e.KeyChar == 13)
            {
                this.btnBul1_Click(sender, e);
            }
        }
        private void txtStokAdi_KeyPress(object sender, KeyPressEventArgs e)
        {//ENTER = 13 TUSU ILE ARAMA YAPILIYOR.
            if (e.KeyChar == 13)
            {
                this.btnBul2_Click(sender, e);
            }
        }
        /// <summary>
        /// Every time the box gains focus, the on-screen keyboard is toggled rather than shown.
        /// Moving between the code and name boxes therefore flips it each time.
        /// </summary>
        private void txtKodu_GotFocus(object sender, EventArgs e)
        {//KLAVYE GORUNURLUGU DEGISTIRILIYOR
            if (this.inputPanel1.Enabled == false) this.inputPanel1.Enabled = true;
            else this.inputPanel1.Enabled = false;
        }
        private void txtAdi_GotFocus(object sender, EventArgs e)
        {//KLAVYE GORUNURLUGU DEGISTIRILIYOR
            if (this.inputPanel1.Enabled == false) this.inputPanel1.Enabled = true;
            else this.inputPanel1.Enabled = false;
        }
    }
}
