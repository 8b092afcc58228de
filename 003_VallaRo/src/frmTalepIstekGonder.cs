using System;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Sends a request or support message to the program's maker through the web service's MailGonder.
    /// </summary>
    public class frmTalepIstekGonder : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmTalepIstekGonder()
        {
            InitializeComponent();
        }

        VallaRo.WSOtomasyon.WebService ws = new VallaRo.WSOtomasyon.WebService();

        private void btnGonder_Click(object sender, EventArgs e)
        {
            if (txtKonu.Text == "" || txtMesaj.Text == "")
            {
                MessageBox.Show("Konu ve mesaj yazınız.", "Bilgi");
                return;
            }
            ws.Url = frmGiris.webServiceUrl;
            // The request goes out through the registration service's mail method, with who sends
            // it, like frmKurulum's registration mail.
            string govde = txtMesaj.Text + "\nKullanıcı: " + frmGiris.kullaniciAdi + "\nFirma: " + frmGiris.unvan + "\nMikro DB: " + frmGiris.veriTabaniAdi
                + "\nBilgisayar Adı: " + frmGiris.bilgisayarAdi + "\nOturum Açan: " + frmGiris.oturumuAcan;
            try
            {
                ws.MailGonder(Islemler.GetLocalIPAddress(), "Talep: " + txtKonu.Text, govde);
                MessageBox.Show("Talebiniz gönderildi.", "Bilgi");
                Close();
            }
            catch (Exception)
            {
                MessageBox.Show("Talebiniz gönderilemedi. İnternet bağlantınızı kontrol ediniz.", "Bilgi");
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtKonu = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMesaj = new System.Windows.Forms.TextBox();
            this.btnGonder = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Konu";
            // 
            // txtKonu
            // 
            this.txtKonu.Location = new System.Drawing.Point(80, 12);
            this.txtKonu.Size = new System.Drawing.Size(400, 20);
            this.txtKonu.Name = "txtKonu";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "Mesaj";
            // 
            // txtMesaj
            // 
            this.txtMesaj.Location = new System.Drawing.Point(80, 42);
            this.txtMesaj.Size = new System.Drawing.Size(400, 150);
            this.txtMesaj.Name = "txtMesaj";
            this.txtMesaj.Multiline = true;
            this.txtMesaj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // btnGonder
            // 
            this.btnGonder.Location = new System.Drawing.Point(380, 200);
            this.btnGonder.Size = new System.Drawing.Size(100, 26);
            this.btnGonder.Name = "btnGonder";
            this.btnGonder.Text = "Gönder";
            this.btnGonder.Click += new System.EventHandler(this.btnGonder_Click);
            // 
            // frmTalepIstekGonder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 240);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKonu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMesaj);
            this.Controls.Add(this.btnGonder);
            this.Name = "frmTalepIstekGonder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Talep ya da Destek Gönder";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKonu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMesaj;
        private System.Windows.Forms.Button btnGonder;
    }
}
