/*
 * Builds a two-column report in lvListe. It shows the first MBTPARAMETRELER row's company code and
 * date, then either the DEMO day count or Islemler.lisansKontrol's verdict, then one line per
 * terminal. Load runs the same handler as the button, and each run clears the list first, so
 * repeated clicks replace the rows rather than append them. Both readers use one connection, and
 * the first is closed before the second opens, since a SqlConnection without MARS allows only one
 * open reader.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Checks the company's licence and lists the terminals' state.
    /// </summary>
    public class frmLisansKontrol : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmLisansKontrol()
        {
            InitializeComponent();
        }

        private void frmLisansKontrol_Load(object sender, EventArgs e)
        {
            btnKontrolEt_Click(sender, e);
        }

        /// <summary>
        /// Adds one row, with the check's name in the first column and its result in the second.
        /// </summary>
        private void satirEkle(string kontrol, string sonuc)
        {
            ListViewItem item = new ListViewItem(kontrol);
            item.SubItems.Add(sonuc);
            lvListe.Items.Add(item);
        }

        /// <summary>
        /// Lists the licence row's state as LisansYukle judges it: the DEMO period's days, or
        /// whether Islemler.lisansKontrol accepts the licence number; and the terminals.
        /// </summary>
        private void btnKontrolEt_Click(object sender, EventArgs e)
        {
            lvListe.Items.Clear();
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlDataReader dr = new SqlCommand("SELECT * FROM MBTPARAMETRELER", conn).ExecuteReader();
                if (dr.Read())
                {
                    string sirketKodu = dr["SIRKETKODU"].ToString();
                    DateTime lisansTarihi = DateTime.Parse(dr["TARIH"].ToString());
                    // Only the stored text "1" counts as dynamic depot, matching the 0/1 flag
                    // frmLisans saves.
                    int dinamikDepo = dr["DINAMIKDEPO"].ToString() == "1" ? 1 : 0;
                    satirEkle("Şirket Kodu", sirketKodu);
                    satirEkle("Lisans Tarihi", String.Format("{0:dd-MM-yyyy}", lisansTarihi));
                    if (sirketKodu == "DEMO")
                    {
                        // Both dates are passed as yyyy-MM-dd text. With gecenGun 30 the row reads
                        // "Kalan gün: 0"; from 31 on it reports that the demo period has ended.
                        int gecenGun = Islemler.ikiGunFarki(String.Format("{0:yyyy-MM-dd}", lisansTarihi), String.Format("{0:yyyy-MM-dd}", DateTime.Today));
                        satirEkle("Demo", gecenGun > 30 ? "Demo süresi doldu" : "Kalan gün: " + (30 - gecenGun));
                    }
                    else
                    {
                        // A non-DEMO row is judged by the same call frmLisans makes before saving,
                        // using the stored LISANSNO.
                        bool gecerli = Islemler.lisansKontrol(sirketKodu, lisansTarihi, dinamikDepo, dr["LISANSNO"].ToString());
                        satirEkle("Lisans", gecerli ? "Lisans geçerli" : "Lisans geçersiz");
                    }
                }
                else
                {
                    satirEkle("Lisans", "Lisans kaydı yok");
                }
                dr.Close();
                // TERMINALNO is text, so the order is textual: 10 comes before 2.
                SqlDataReader terminaller = new SqlCommand("SELECT TERMINALNO,AKTIF FROM MBTTERMINALLER ORDER BY TERMINALNO", conn).ExecuteReader();
                while (terminaller.Read())
                {
                    // Any AKTIF other than 1, NULL included, is shown as passive.
                    satirEkle("Terminal " + terminaller["TERMINALNO"].ToString(), terminaller["AKTIF"].ToString() == "1" ? "Aktif" : "Pasif");
                }
                terminaller.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                satirEkle("Lisans", "Veritabanına bağlanılamadı");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvListe = new System.Windows.Forms.ListView();
            this.lvListe_0 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_1 = new System.Windows.Forms.ColumnHeader();
            this.btnKontrolEt = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvListe
            // 
            this.lvListe.Location = new System.Drawing.Point(8, 8);
            this.lvListe.Size = new System.Drawing.Size(560, 260);
            this.lvListe.Name = "lvListe";
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.FullRowSelect = true;
            this.lvListe.GridLines = true;
            // 
            // lvListe_0
            // 
            this.lvListe_0.Text = "Kontrol";
            this.lvListe_0.Width = 220;
            // 
            // lvListe_1
            // 
            this.lvListe_1.Text = "Sonuç";
            this.lvListe_1.Width = 320;
            // 
            // btnKontrolEt
            // 
            this.btnKontrolEt.Location = new System.Drawing.Point(478, 275);
            this.btnKontrolEt.Size = new System.Drawing.Size(90, 26);
            this.btnKontrolEt.Name = "btnKontrolEt";
            this.btnKontrolEt.Text = "Kontrol Et";
            this.lvListe.Columns.Add(this.lvListe_0);
            this.lvListe.Columns.Add(this.lvListe_1);
            this.btnKontrolEt.Click += new System.EventHandler(this.btnKontrolEt_Click);
            this.Load += new System.EventHandler(this.frmLisansKontrol_Load);
            // 
            // frmLisansKontrol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 310);
            this.Controls.Add(this.lvListe);
            this.Controls.Add(this.btnKontrolEt);
            this.Name = "frmLisansKontrol";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firma Lisans Kontrol";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView lvListe;
        private System.Windows.Forms.ColumnHeader lvListe_0;
        private System.Windows.Forms.ColumnHeader lvListe_1;
        private System.Windows.Forms.Button btnKontrolEt;
    }
}
