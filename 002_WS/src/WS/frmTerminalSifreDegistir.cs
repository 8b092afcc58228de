/*
 * Changes the logged-in user's password in MBTKULLANICILAR. Kaydet checks, in order, that the new
 * password is non-empty and typed the same twice, and that the old password passes the service's
 * login check for the current user. Only then does it run the UPDATE. Each failed step writes to
 * the red message label and returns without going further.
 */
using System;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Şifre değiştirme: eski şifre doğrulanınca MBTKULLANICILAR'daki şifreyi yenisiyle değiştirir.
    /// </summary>
    public class frmTerminalSifreDegistir : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEskiSifre;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtYeniSifre;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtYeniSifreTekrar;
        private System.Windows.Forms.Label lblMesaj;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnKapat;
        private System.ComponentModel.IContainer components = null;
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        public frmTerminalSifreDegistir()
        {
            InitializeComponent();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The URL is set on every click because this form has no Load handler.
            ws.Url = frmTerminalGiris.WebServisUrl;
            if (txtYeniSifre.Text == "" || txtYeniSifre.Text != txtYeniSifreTekrar.Text)
            {
                lblMesaj.Text = "Yeni şifreler aynı değil!";
                txtYeniSifre.Focus();
                return;
            }
            // The old password is verified through the service, not compared with the stored
            // frmTerminalGiris.sifre.
            if (!ws.KullaniciGirisKontrol(frmTerminalGiris.kullaniciAdi, txtEskiSifre.Text))
            {
                lblMesaj.Text = "Eski şifre hatalı!";
                txtEskiSifre.SelectAll();
                txtEskiSifre.Focus();
                return;
            }
            // The UPDATE runs under the current credentials from frmTerminalGiris, and quotes in
            // both the new password and the user name are doubled.
            if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTKULLANICILAR SET SIFRE='" + txtYeniSifre.Text.Replace("'", "''") + "' WHERE KULLANICIADI='" + frmTerminalGiris.kullaniciAdi.Replace("'", "''") + "'"))
            {
                // This keeps the stored password in step with the database, so later sqlCalistir
                // calls that pass frmTerminalGiris.sifre send the new one.
                frmTerminalGiris.sifre = txtYeniSifre.Text;
                MessageBox.Show("Şifreniz değiştirildi.");
                this.Close();
            }
            else
            {
                lblMesaj.Text = "Şifre değiştirilemedi!";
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
            this.txtEskiSifre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtYeniSifre = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtYeniSifreTekrar = new System.Windows.Forms.TextBox();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 20);
            this.label1.Text = "Eski Şifre :";
            // 
            // txtEskiSifre
            // 
            this.txtEskiSifre.Location = new System.Drawing.Point(3, 25);
            this.txtEskiSifre.Name = "txtEskiSifre";
            this.txtEskiSifre.PasswordChar = '*';
            this.txtEskiSifre.Size = new System.Drawing.Size(150, 23);
            this.txtEskiSifre.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(232, 20);
            this.label2.Text = "Yeni Şifre :";
            // 
            // txtYeniSifre
            // 
            this.txtYeniSifre.Location = new System.Drawing.Point(3, 75);
            this.txtYeniSifre.Name = "txtYeniSifre";
            this.txtYeniSifre.PasswordChar = '*';
            this.txtYeniSifre.Size = new System.Drawing.Size(150, 23);
            this.txtYeniSifre.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(232, 20);
            this.label3.Text = "Yeni Şifre (Tekrar) :";
            // 
            // txtYeniSifreTekrar
            // 
            this.txtYeniSifreTekrar.Location = new System.Drawing.Point(3, 125);
            this.txtYeniSifreTekrar.Name = "txtYeniSifreTekrar";
            this.txtYeniSifreTekrar.PasswordChar = '*';
            this.txtYeniSifreTekrar.Size = new System.Drawing.Size(150, 23);
            this.txtYeniSifreTekrar.TabIndex = 2;
            // 
            // lblMesaj
            // 
            this.lblMesaj.ForeColor = System.Drawing.Color.Red;
            this.lblMesaj.Location = new System.Drawing.Point(3, 152);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(232, 20);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(3, 176);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(112, 30);
            this.btnKaydet.TabIndex = 3;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(123, 176);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(112, 30);
            this.btnKapat.TabIndex = 4;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmTerminalSifreDegistir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtEskiSifre);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtYeniSifre);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtYeniSifreTekrar);
            this.Controls.Add(this.lblMesaj);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnKapat);
            this.Name = "frmTerminalSifreDegistir";
            this.Text = "Şifre Değiştir";
            this.ResumeLayout(false);
        }
    }
}
