using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalreTix
{
    public class frmSevkiyatIslemleri : System.Windows.Forms.Form
    {
        private ImageButton btnKontrolluMalCikis;
        private ImageButton btnKontrolluMalGiris;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSevkiyatIslemleri));
            this.btnKontrolluMalCikis = new DalreTix.ImageButton();
            this.btnKontrolluMalGiris = new DalreTix.ImageButton();
            this.SuspendLayout();
            // 
            // btnKontrolluMalCikis
            // 
            this.btnKontrolluMalCikis.BackColor = System.Drawing.Color.White;
            this.btnKontrolluMalCikis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btnKontrolluMalCikis.ButtonImage = ((System.Drawing.Image)(resources.GetObject("btnKontrolluMalCikis.ButtonImage")));
            this.btnKontrolluMalCikis.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnKontrolluMalCikis.LabelText = "Kontrollü Mal Çıkışı";
            this.btnKontrolluMalCikis.Location = new System.Drawing.Point(21, 18);
            this.btnKontrolluMalCikis.Name = "btnKontrolluMalCikis";
            this.btnKontrolluMalCikis.Size = new System.Drawing.Size(88, 118);
            this.btnKontrolluMalCikis.TabIndex = 2;
            this.btnKontrolluMalCikis.Click += new System.EventHandler(this.btnKontrolluMalCikis_Click);
            // 
            // btnKontrolluMalGiris
            // 
            this.btnKontrolluMalGiris.BackColor = System.Drawing.Color.White;
            this.btnKontrolluMalGiris.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btnKontrolluMalGiris.ButtonImage = ((System.Drawing.Image)(resources.GetObject("btnKontrolluMalGiris.ButtonImage")));
            this.btnKontrolluMalGiris.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnKontrolluMalGiris.LabelText = "Kontrollü Mal Girişi";
            this.btnKontrolluMalGiris.Location = new System.Drawing.Point(129, 18);
            this.btnKontrolluMalGiris.Name = "btnKontrolluMalGiris";
            this.btnKontrolluMalGiris.Size = new System.Drawing.Size(88, 118);
            this.btnKontrolluMalGiris.TabIndex = 3;
            this.btnKontrolluMalGiris.Click += new System.EventHandler(this.btnKontrolluMalGiris_Click);
            // 
            // frmSevkiyatIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 270);
            this.Controls.Add(this.btnKontrolluMalGiris);
            this.Controls.Add(this.btnKontrolluMalCikis);
            this.Name = "frmSevkiyatIslemleri";
            this.Text = "Sevkiyat İşlemleri";
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;
        public frmSevkiyatIslemleri()
        {
            InitializeComponent();
        }

        private void btnKontrolluMalCikis_Click(object sender, EventArgs e)
        {
            frmAGKontrolluIrsaliye.formBasligi = "SATIŞ İRSALİYESİ";
            frmAGKontrolluIrsaliye.ftirSip = 0;
            frmAGKontrolluIrsaliye.girisCikisTipi = "C";
            frmAGKontrolluIrsaliye.stharTur = "H";

            frmAGKontrolluIrsaliye frmKontrolluCikis = new frmAGKontrolluIrsaliye();
            frmKontrolluCikis.Show();
            frmKontrolluCikis = null;
        }

        private void btnKontrolluMalGiris_Click(object sender, EventArgs e)
        {
            frmAGKontrolluIrsaliye.formBasligi = "ALIŞ İRSALİYESİ";
            frmAGKontrolluIrsaliye.ftirSip = 0;
            frmAGKontrolluIrsaliye.girisCikisTipi = "G";
            frmAGKontrolluIrsaliye.stharTur = "H";

            frmAGKontrolluIrsaliye frmKontrolluGiris = new frmAGKontrolluIrsaliye();
            frmKontrolluGiris.Show();
            frmKontrolluGiris = null;
        }
    }
}
