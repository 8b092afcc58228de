/*
 * Shows and edits one text column of a single row chosen by the caller. Before opening the form,
 * the caller sets the four static fields: the table, the key column, the text column and the key
 * value. Load reads the row's current text into the box, and Kaydet writes the box back with an
 * UPDATE on the same key. The form closes only when the service reports success; otherwise it
 * stays open with a message.
 */
using System;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Satır açıklaması: çağıran ekranın verdiği tablodaki bir satırın açıklama kolonunu gösterir ve
    /// değiştirir.
    /// </summary>
    public class frmTerminalSatirAciklamasiGir : System.Windows.Forms.Form
    {
        /// <summary>
        /// These are static, so they are set on the class before the form opens and keep their
        /// values for the next opening until overwritten.
        /// </summary>
        public static string tabloAdi = "";
        public static string kolonAdi = "";
        public static string aciklamaKolonAdi = "";
        public static string evrakSatirGUID = "";

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAciklama;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnKapat;
        private System.ComponentModel.IContainer components = null;
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        public frmTerminalSatirAciklamasiGir()
        {
            InitializeComponent();
        }

        private void frmTerminalSatirAciklamasiGir_Load(object sender, EventArgs e)
        {
            // The address is copied from the login screen on each load, so it has to be filled in
            // before this form is shown.
            ws.Url = frmTerminalGiris.WebServisUrl;
            // Single quotes in the key are doubled so the value stays inside the quoted SQL
            // literal; for example a'b becomes a''b.
            txtAciklama.Text = ws.tablodanVeriOku(aciklamaKolonAdi, tabloAdi, " WHERE " + kolonAdi + "='" + evrakSatirGUID.Replace("'", "''") + "'");
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The text box holds at most 50 characters (MaxLength), and its quotes are doubled the
            // same way before it goes into the SET clause.
            if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE " + tabloAdi + " SET " + aciklamaKolonAdi + "='" + txtAciklama.Text.Replace("'", "''") + "' WHERE " + kolonAdi + "='" + evrakSatirGUID.Replace("'", "''") + "'"))
            {
                this.Close();
            }
            else
            {
                MessageBox.Show("Açıklama Kaydedilemedi.");
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 20);
            this.label1.Text = "Satır Açıklaması :";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(3, 25);
            this.txtAciklama.MaxLength = 50;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(232, 23);
            this.txtAciklama.TabIndex = 0;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(3, 60);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(112, 30);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(123, 60);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(112, 30);
            this.btnKapat.TabIndex = 2;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmTerminalSatirAciklamasiGir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnKapat);
            this.Name = "frmTerminalSatirAciklamasiGir";
            this.Text = "Satır Açıklaması";
            this.Load += new System.EventHandler(this.frmTerminalSatirAciklamasiGir_Load);
            this.ResumeLayout(false);
        }
    }
}
