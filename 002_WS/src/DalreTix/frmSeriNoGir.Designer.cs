using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DalreTix
{
    public partial class frmSeriNoGir
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null; 

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDevam = new System.Windows.Forms.Button();
            this.btnIptal = new System.Windows.Forms.Button();
            this.txtSeriNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBilgi = new System.Windows.Forms.Label();
            this.klavye = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.panel1.Controls.Add(this.btnDevam);
            this.panel1.Controls.Add(this.btnIptal);
            this.panel1.Controls.Add(this.txtSeriNo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblBilgi);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(233, 197);
            // 
            // btnDevam
            // 
            this.btnDevam.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnDevam.Location = new System.Drawing.Point(128, 161);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(94, 26);
            this.btnDevam.TabIndex = 4;
            this.btnDevam.Text = "Devam Et >>";
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // btnIptal
            // 
            this.btnIptal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnIptal.Location = new System.Drawing.Point(9, 161);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(92, 26);
            this.btnIptal.TabIndex = 3;
            this.btnIptal.Text = "İptal Et";
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // txtSeriNo
            // 
            this.txtSeriNo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtSeriNo.Location = new System.Drawing.Point(71, 134);
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.Size = new System.Drawing.Size(151, 19);
            this.txtSeriNo.TabIndex = 2;
            this.txtSeriNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSeriNo_KeyDown);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(10, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 17);
            this.label1.Text = "Seri No : ";
            // 
            // lblBilgi
            // 
            this.lblBilgi.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblBilgi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblBilgi.Location = new System.Drawing.Point(8, 10);
            this.lblBilgi.Name = "lblBilgi";
            this.lblBilgi.Size = new System.Drawing.Size(216, 110);

            // 
            // frmSeriNoGir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(236, 200);
            this.Controls.Add(this.panel1);
            this.Name = "frmSeriNoGir";
            this.Text = "Ürün seri no girişi";
            this.Load += new System.EventHandler(this.frmSeriNoGir_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Panel panel1;
        private Label lblBilgi;
        private Microsoft.WindowsCE.Forms.InputPanel klavye;
        private Button btnDevam;
        private Button btnIptal;
        private TextBox txtSeriNo;
        private Label label1;
        #endregion
    }
}
