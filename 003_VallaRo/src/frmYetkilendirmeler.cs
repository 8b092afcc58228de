/*
 * Edits the MBTYETKILER rows that grant each user access to modules. On load, the fixed module
 * codes fill a checked list and the user names fill a combo box. Choosing a user clears every
 * tick, then ticks each listed module whose stored IZIN is "1". Saving deletes all of that user's
 * rows and inserts one row per listed module, with IZIN 1 or 0. Stored codes that are not in the
 * list are therefore never shown, and the next save drops them.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Gives each user the modules he may use (MBTYETKILER).
    /// </summary>
    public class frmYetkilendirmeler : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmYetkilendirmeler()
        {
            InitializeComponent();
        }

        // The module codes MBTYETKILER holds, the ones the terminal (WS.Terminal_KullaniciYetkileri)
        // and this program (KullaniciYetkileri) read.
        private static readonly string[] moduller = {
            "SUPERVISOR", "STOK_KARTI", "PARTI_LOT_KARTI", "PARTI_LOT_KARTI_SILME",
            "PARTI_LOT_KARTI_DUZENLEME", "MAL_KABUL", "PLANLI_MAL_KABUL", "SICAK_SATIS_MAL_KABUL",
            "SEVKIYAT", "PLANLI_SEVKIYAT", "DINAMIK_DEPO_DUZELTME", "DEPOLAR_ARASI_SIPARIS",
            "DEPOLAR_ARASI_SEVKIYAT", "DEPO_CIKIS_FISI", "DEPO_GIRIS_FISI", "PROFORMA_SIPARIS",
            "REYON_SIPARIS", "SAYIM", "ETIKET_YAZDIRMA", "SEVKIYAT_ETIKETI_YAZDIRMA", "SIPARIS_YAZDIRMA",
            "IRSALIYE_YAZDIRMA", "DAT_YAZDIRMA", "FATURA_YAZDIRMA", "ESKI_EVRAKLARI_DEGISTIRME",
            "ESKI_EVRAKLARI_SILME", "FIYAT_GOR", "DIGER_DEPO_FIYAT_GOR", "DIGER_DEPO_STOK_GOR",
            "DEPOLAR_ARASI_NAKLIYE_KONTROLLU", "DEPOLAR_ARASI_NAKLIYE_KONTROLSUZ",
            "DEPOLAR_ARASI_NAKLIYE_KABUL", "AYARLAR", "ETICARET_SIPARIS_HAZIRLAMA", "ETICARET_DEPO_SAYIM",
            "ETICARET_YERDEGISTIRME", "ETICARET_IADE_KABUL_PERAKENDE", "ETICARET_IADE_KABUL_TOPTAN",
            "ETICARET_IADE_CIKIS_PERAKENDE", "ETICARET_IADE_CIKIS_TOPTAN", "ETICARET_DEPOSEVK",
            "ETICARET_HIZLISAYIM", "ETICARET_GELENNAKLIYE", "ETICARET_MALKABUL", "SON5_ALIS_FIYATI_GORME",
            "STOKVIRMAN", "UNIQUEETIKET", "EVRAK_KILITLEME", "MILLILESTIRME", "FASON_GIRIS_FISI",
            "FASON_CIKIS_FISI", "PARTILOT_KISITLAMA", "EVRAK_DETAY", "BAKIM_TALEP", "BAKIM_TALEP_TUMDEPOLAR",
            "BAKIM_TALEP_YENI", "BAKIM_TALEP_YENI_TUKETICI", "TOPTAN_SATIS_FATURASI",
            "PERAKENDE_SATIS_FATURASI", "TAHSILAT", "RECETE_VIRMAN", "STOK_REZERVASYON", "PALET_TANIMLAMA",
            "STOK_REZERVASYON_GUNCELLEME", "PALET_TANIMLAMA_GUNCELLEME", "TOPTAN_SATIS_IADE_CIKIS",
            "TOPTAN_ALIS_IADE_GIRIS" };

        private void frmYetkilendirmeler_Load(object sender, EventArgs e)
        {
            // The list items are exactly these strings in this order, so the selection handler can
            // find a stored code with IndexOf and the save handler can write each item's text back
            // as MODULKODU.
            lstModuller.Items.AddRange(moduller);
            Islemler.comboDoldur(cmbKullanicilar, "SELECT KULLANICIADI FROM MBTKULLANICILAR ORDER BY KULLANICIADI");
        }

        private void cmbKullanicilar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first stops the previous user's ticks from carrying over, so a user with no
            // rows shows every module unticked.
            for (int i = 0; i < lstModuller.Items.Count; i++)
                lstModuller.SetItemChecked(i, false);
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT MODULKODU,IZIN FROM MBTYETKILER WHERE KULLANICIADI=@kullaniciAdi", conn);
                cmd.Parameters.AddWithValue("@kullaniciAdi", cmbKullanicilar.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Stored codes are upper-cased to match the list entries, since IndexOf needs
                    // an exact match. A code absent from the list gives -1 and is skipped.
                    int sira = lstModuller.Items.IndexOf(dr["MODULKODU"].ToString().ToUpper());
                    // IZIN is compared as text, so any value other than "1" leaves the module
                    // unticked.
                    if (sira >= 0)
                        lstModuller.SetItemChecked(sira, dr["IZIN"].ToString() == "1");
                }
                dr.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                // On a database error the list stays fully unticked and no message appears.
                conn.Close();
            }
        }

        /// <summary>
        /// Rewrites the user's rights: one MBTYETKILER row per module, IZIN 1 when ticked.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The combo box is a DropDownList, so its text is either a listed user name or empty
            // when nothing is chosen.
            if (cmbKullanicilar.Text == "") return;
            // Deleting first keeps the inserts below from duplicating rows. It also removes rows
            // for codes the list does not contain.
            Islemler.parametreliCalistir("DELETE FROM MBTYETKILER WHERE KULLANICIADI=@kullaniciAdi", new SqlParameter("@kullaniciAdi", cmbKullanicilar.Text));
            for (int i = 0; i < lstModuller.Items.Count; i++)
            {
                // Every item gets a row, ticked or not: an unticked module is stored as IZIN 0
                // rather than left without a row.
                Islemler.parametreliCalistir("INSERT INTO MBTYETKILER (KULLANICIADI,MODULKODU,IZIN) VALUES (@kullaniciAdi,@modulKodu,@izin)",
                    new SqlParameter("@kullaniciAdi", cmbKullanicilar.Text), new SqlParameter("@modulKodu", lstModuller.Items[i].ToString()),
                    new SqlParameter("@izin", lstModuller.GetItemChecked(i) ? 1 : 0));
            }
            MessageBox.Show("Yetkiler kaydedildi.", "Bilgi");
        }

        /// <summary>
        /// Releases the designer container, if one exists, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the label, the user combo box, the checked module list and the save button, and
        /// wires the Load, SelectedIndexChanged and Click handlers. CheckOnClick lets a single
        /// click toggle a module.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbKullanicilar = new System.Windows.Forms.ComboBox();
            this.lstModuller = new System.Windows.Forms.CheckedListBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Kullanıcı";
            // 
            // cmbKullanicilar
            // 
            this.cmbKullanicilar.Location = new System.Drawing.Point(80, 12);
            this.cmbKullanicilar.Size = new System.Drawing.Size(220, 21);
            this.cmbKullanicilar.Name = "cmbKullanicilar";
            this.cmbKullanicilar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lstModuller
            // 
            this.lstModuller.Location = new System.Drawing.Point(12, 42);
            this.lstModuller.Size = new System.Drawing.Size(400, 380);
            this.lstModuller.Name = "lstModuller";
            this.lstModuller.CheckOnClick = true;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(322, 428);
            this.btnKaydet.Size = new System.Drawing.Size(90, 26);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.cmbKullanicilar.SelectedIndexChanged += new System.EventHandler(this.cmbKullanicilar_SelectedIndexChanged);
            this.Load += new System.EventHandler(this.frmYetkilendirmeler_Load);
            // 
            // frmYetkilendirmeler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 462);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbKullanicilar);
            this.Controls.Add(this.lstModuller);
            this.Controls.Add(this.btnKaydet);
            this.Name = "frmYetkilendirmeler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yetkilendirmeler";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbKullanicilar;
        private System.Windows.Forms.CheckedListBox lstModuller;
        private System.Windows.Forms.Button btnKaydet;
    }
}
