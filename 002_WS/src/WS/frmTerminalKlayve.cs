/*
 * On-screen keyboard that edits a text and hands it back to the calling screen. It opens with the
 * static yazilanYazi. Letter keys append characters, Boşluk adds a space and Sil removes the last
 * character. Tamam saves the text to yazilanYazi, writes it into the caller's textbox, closes and
 * clicks the caller's button. Kapat discards the edit.
 */
using System;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Sanal klavye: yazilanYazi ile açılır, Tamam'da yazıyı çağıran ekranın kutusuna yazar ve
    /// o ekranın düğmesine (arama vb.) basar.
    /// </summary>
    public class frmTerminalKlayve : System.Windows.Forms.Form
    {
        /// <summary>
        /// This value is static, so the next keyboard opens with the last confirmed text.
        /// </summary>
        public static string yazilanYazi = "";

        private TextBox gelenTextBox;
        private Button gelenButton;

        private System.Windows.Forms.TextBox txtYazi;
        private System.Windows.Forms.Panel panelTuslar;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.Button btnBosluk;
        private System.Windows.Forms.Button btnTamam;
        private System.Windows.Forms.Button btnKapat;
        private System.ComponentModel.IContainer components = null;

        private const string tuslar = "1234567890QWERTYUIOPĞÜASDFGHJKLŞİZXCVBNMÖÇ.-/*";

        public frmTerminalKlayve(Form form, TextBox textBox, Button button)
        {
            InitializeComponent();
            gelenTextBox = textBox;
            gelenButton = button;
            txtYazi.Text = yazilanYazi;
        }

        private void tus_Click(object sender, EventArgs e)
        {
            // One handler serves every letter key and appends the clicked button's caption.
            txtYazi.Text += ((Button)sender).Text;
        }

        private void btnBosluk_Click(object sender, EventArgs e)
        {
            txtYazi.Text += " ";
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // This check keeps Substring from getting a negative length on an empty text.
            if (txtYazi.Text.Length > 0)
                txtYazi.Text = txtYazi.Text.Substring(0, txtYazi.Text.Length - 1);
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            yazilanYazi = txtYazi.Text;
            gelenTextBox.Text = yazilanYazi;
            this.Close();
            // The text is copied before the click, so the caller's handler sees the new value.
            gelenButton.PerformClick();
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

        /// <summary>
        /// The 46 keys in tuslar fill 8 per row in 29-pixel steps. The last key (index 45) sits at
        /// 5*29 = 145 on both axes, so six rows fill the 174-pixel-high panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtYazi = new System.Windows.Forms.TextBox();
            this.panelTuslar = new System.Windows.Forms.Panel();
            this.btnSil = new System.Windows.Forms.Button();
            this.btnBosluk = new System.Windows.Forms.Button();
            this.btnTamam = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtYazi
            // 
            this.txtYazi.Location = new System.Drawing.Point(3, 3);
            this.txtYazi.Name = "txtYazi";
            this.txtYazi.Size = new System.Drawing.Size(232, 23);
            // 
            // panelTuslar: her harf için bir tuş, satırda 8 tuş
            // 
            this.panelTuslar.Location = new System.Drawing.Point(3, 30);
            this.panelTuslar.Name = "panelTuslar";
            this.panelTuslar.Size = new System.Drawing.Size(232, 174);
            for (int i = 0; i < tuslar.Length; i++)
            {
                Button tus = new Button();
                tus.Text = tuslar[i].ToString();
                tus.Location = new System.Drawing.Point((i % 8) * 29, (i / 8) * 29);
                tus.Size = new System.Drawing.Size(28, 28);
                tus.Click += new System.EventHandler(this.tus_Click);
                this.panelTuslar.Controls.Add(tus);
            }
            // 
            // btnBosluk
            // 
            this.btnBosluk.Location = new System.Drawing.Point(3, 208);
            this.btnBosluk.Name = "btnBosluk";
            this.btnBosluk.Size = new System.Drawing.Size(150, 28);
            this.btnBosluk.Text = "Boşluk";
            this.btnBosluk.Click += new System.EventHandler(this.btnBosluk_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(157, 208);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(78, 28);
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnTamam
            // 
            this.btnTamam.Location = new System.Drawing.Point(3, 240);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(112, 30);
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(123, 240);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(112, 30);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmTerminalKlayve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.txtYazi);
            this.Controls.Add(this.panelTuslar);
            this.Controls.Add(this.btnBosluk);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.btnKapat);
            this.Name = "frmTerminalKlayve";
            this.Text = "Klavye";
            this.ResumeLayout(false);
        }
    }
}
