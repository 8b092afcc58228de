/*
 * Shows the logged-in user's name and the value YeniMesajVarmi returns for that user. The value is
 * fetched once on Load and not refreshed while the form is open. Kapat only closes the form.
 */
using System;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Mesajlar: kullanıcının okunmamış mesaj sayısını gösterir.
    /// </summary>
    public class frmTerminalMesajlasma : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblKullanici;
        private System.Windows.Forms.Label lblMesajSayisi;
        private System.Windows.Forms.Button btnKapat;
        private System.ComponentModel.IContainer components = null;
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        public frmTerminalMesajlasma()
        {
            InitializeComponent();
        }

        private void frmTerminalMesajlasma_Load(object sender, EventArgs e)
        {
            // The URL must be set before YeniMesajVarmi is called.
            ws.Url = frmTerminalGiris.WebServisUrl;
            lblKullanici.Text = frmTerminalGiris.kullaniciAdi;
            lblMesajSayisi.Text = "Yeni Mesaj : " + ws.YeniMesajVarmi(frmTerminalGiris.kullaniciAdi).ToString();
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
            this.lblKullanici = new System.Windows.Forms.Label();
            this.lblMesajSayisi = new System.Windows.Forms.Label();
            this.btnKapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblKullanici
            // 
            this.lblKullanici.Location = new System.Drawing.Point(3, 4);
            this.lblKullanici.Name = "lblKullanici";
            this.lblKullanici.Size = new System.Drawing.Size(232, 20);
            // 
            // lblMesajSayisi
            // 
            this.lblMesajSayisi.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblMesajSayisi.Location = new System.Drawing.Point(3, 30);
            this.lblMesajSayisi.Name = "lblMesajSayisi";
            this.lblMesajSayisi.Size = new System.Drawing.Size(232, 24);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(123, 160);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(112, 30);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmTerminalMesajlasma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.lblKullanici);
            this.Controls.Add(this.lblMesajSayisi);
            this.Controls.Add(this.btnKapat);
            this.Name = "frmTerminalMesajlasma";
            this.Text = "Mesajlar";
            this.Load += new System.EventHandler(this.frmTerminalMesajlasma_Load);
            this.ResumeLayout(false);
        }
    }
}
