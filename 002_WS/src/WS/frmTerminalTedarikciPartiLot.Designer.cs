namespace WS
{
    partial class frmTerminalTedarikciPartiLot
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioDokme = new System.Windows.Forms.RadioButton();
            this.radioPaletli = new System.Windows.Forms.RadioButton();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.txtTedarikciPartiLotu = new System.Windows.Forms.TextBox();
            this.btnKapat = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPaletSayisi = new intTextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.txtPaletSayisi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.radioDokme);
            this.panel1.Controls.Add(this.radioPaletli);
            this.panel1.Controls.Add(this.btnKaydet);
            this.panel1.Controls.Add(this.txtTedarikciPartiLotu);
            this.panel1.Controls.Add(this.btnKapat);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(232, 269);
            // 
            // radioDokme
            // 
            this.radioDokme.Location = new System.Drawing.Point(118, 86);
            this.radioDokme.Name = "radioDokme";
            this.radioDokme.Size = new System.Drawing.Size(100, 20);
            this.radioDokme.TabIndex = 7;
            this.radioDokme.TabStop = false;
            this.radioDokme.Text = "Dökme";
            // 
            // radioPaletli
            // 
            this.radioPaletli.Checked = true;
            this.radioPaletli.Location = new System.Drawing.Point(12, 86);
            this.radioPaletli.Name = "radioPaletli";
            this.radioPaletli.Size = new System.Drawing.Size(100, 20);
            this.radioPaletli.TabIndex = 6;
            this.radioPaletli.Text = "Paletli";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(3, 140);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(226, 20);
            this.btnKaydet.TabIndex = 4;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // txtTedarikciPartiLotu
            // 
            this.txtTedarikciPartiLotu.Location = new System.Drawing.Point(3, 57);
            this.txtTedarikciPartiLotu.Name = "txtTedarikciPartiLotu";
            this.txtTedarikciPartiLotu.Size = new System.Drawing.Size(226, 23);
            this.txtTedarikciPartiLotu.TabIndex = 2;
            this.txtTedarikciPartiLotu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTedarikciPartiLotu_KeyDown);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(3, 5);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(226, 20);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(226, 20);
            this.label1.Text = "Tedarikçi Parti Lotunu giriniz....";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "Palet Sayısı :";
            // 
            // txtPaletSayisi
            // 
            this.txtPaletSayisi.Location = new System.Drawing.Point(109, 113);
            this.txtPaletSayisi.Name = "txtPaletSayisi";
            this.txtPaletSayisi.Size = new System.Drawing.Size(100, 20);
            this.txtPaletSayisi.TabIndex = 10;
            this.txtPaletSayisi.Text = "0";
            // 
            // frmTerminalTedarikciPartiLot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.panel1);
            this.Name = "frmTerminalTedarikciPartiLot";
            this.Text = "Tedarikci PartiLot";
            this.Load += new System.EventHandler(this.frmTedarikciPartiLot_Load);
            this.Closed += new System.EventHandler(this.frmTedarikciPartiLot_Closed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTedarikciPartiLotu;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.RadioButton radioDokme;
        private System.Windows.Forms.RadioButton radioPaletli;
        private intTextBox txtPaletSayisi;
        private System.Windows.Forms.Label label2;
    }
}
