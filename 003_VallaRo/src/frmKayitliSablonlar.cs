/*
 * Manages the rows of MBTEVRAKSABLONLAR. On load the type box gets six fixed document types and
 * the list is filled with the newest rows first. Adding registers a picked .repx file under the
 * chosen type, deleting removes the selected row by its ID, and both reload the list afterwards.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// The saved report and label layouts (MBTEVRAKSABLONLAR): lists, adds and removes them.
    /// </summary>
    public class frmKayitliSablonlar : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmKayitliSablonlar()
        {
            InitializeComponent();
        }

        private void frmKayitliSablonlar_Load(object sender, EventArgs e)
        {
            // The combo keeps its default editable style, so a typed type name is also accepted
            // and saved by btnEkle.
            cmbEvrakTipi.Items.AddRange(new object[] { "ETIKET", "SEVKIYATETIKETI", "SIPARIS", "IRSALIYE", "DAT", "FATURA" });
            sablonlar();
        }

        private void sablonlar()
        {
            // ID comes first in the query because btnSil reads the selected item's Text as the row
            // ID.
            Islemler.listeDoldur(lvListe, "SELECT ID,EVRAKTIPI,DOSYAADI,DOSYAYOLU FROM MBTEVRAKSABLONLAR ORDER BY ID DESC");
        }

        /// <summary>
        /// Registers a saved .repx layout; the label printing finds it by its file name
        /// (clsGuncelle.kayitliSablonDosyaYolu), so a layout named like a template replaces it.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "Rapor Şablonu (*.repx)|*.repx";
            if (od.ShowDialog() == DialogResult.OK && od.FileName != "")
            {
                // The full path and the bare file name are both stored; for example,
                // C:\Sablon\etiket.repx also gives etiket.repx. The type is whatever the combo
                // shows, even when it is empty.
                clsGuncelle.evrakSablonlarinaKaydet(cmbEvrakTipi.Text, od.FileName, System.IO.Path.GetFileName(od.FileName), "", "", "");
                // The list is reloaded so the new row appears at the top.
                sablonlar();
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // With nothing selected this does nothing; with several rows selected, only the first
            // is deleted.
            if (lvListe.SelectedItems.Count == 0) return;
            // The ID travels as a parameter rather than being pasted into the SQL text.
            Islemler.parametreliCalistir("DELETE FROM MBTEVRAKSABLONLAR WHERE ID=@id", new SqlParameter("@id", lvListe.SelectedItems[0].Text));
            sablonlar();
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
            this.lvListe_2 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_3 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbEvrakTipi = new System.Windows.Forms.ComboBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvListe
            // 
            this.lvListe.Location = new System.Drawing.Point(12, 12);
            this.lvListe.Size = new System.Drawing.Size(640, 300);
            this.lvListe.Name = "lvListe";
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.FullRowSelect = true;
            this.lvListe.GridLines = true;
            // 
            // lvListe_0
            // 
            this.lvListe_0.Text = "ID";
            this.lvListe_0.Width = 50;
            // 
            // lvListe_1
            // 
            this.lvListe_1.Text = "Evrak Tipi";
            this.lvListe_1.Width = 110;
            // 
            // lvListe_2
            // 
            this.lvListe_2.Text = "Dosya Adı";
            this.lvListe_2.Width = 150;
            // 
            // lvListe_3
            // 
            this.lvListe_3.Text = "Dosya Yolu";
            this.lvListe_3.Width = 320;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 325);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Evrak Tipi";
            // 
            // cmbEvrakTipi
            // 
            this.cmbEvrakTipi.Location = new System.Drawing.Point(80, 322);
            this.cmbEvrakTipi.Size = new System.Drawing.Size(160, 21);
            this.cmbEvrakTipi.Name = "cmbEvrakTipi";
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(250, 320);
            this.btnEkle.Size = new System.Drawing.Size(120, 26);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Text = "Şablon Ekle";
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(376, 320);
            this.btnSil.Size = new System.Drawing.Size(90, 26);
            this.btnSil.Name = "btnSil";
            this.btnSil.Text = "Sil";
            this.lvListe.Columns.Add(this.lvListe_0);
            this.lvListe.Columns.Add(this.lvListe_1);
            this.lvListe.Columns.Add(this.lvListe_2);
            this.lvListe.Columns.Add(this.lvListe_3);
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            this.Load += new System.EventHandler(this.frmKayitliSablonlar_Load);
            // 
            // frmKayitliSablonlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 356);
            this.Controls.Add(this.lvListe);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbEvrakTipi);
            this.Controls.Add(this.btnEkle);
            this.Controls.Add(this.btnSil);
            this.Name = "frmKayitliSablonlar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kayıtlı Şablonlar";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView lvListe;
        private System.Windows.Forms.ColumnHeader lvListe_0;
        private System.Windows.Forms.ColumnHeader lvListe_1;
        private System.Windows.Forms.ColumnHeader lvListe_2;
        private System.Windows.Forms.ColumnHeader lvListe_3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbEvrakTipi;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.Button btnSil;
    }
}
