/*
 * Edits the setup file at frmTerminalGiris.kurulumPath: web service address, terminal number and
 * program name. Load first fills the boxes from the values held by frmTerminalGiris. If the file
 * exists, it then replaces them with the file's first three lines. Kaydet checks that the first
 * two values are not empty, then rewrites the file with the three values followed by three fixed
 * label lines, and closes the form.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Ayarlar: ini dosyasının iniOku'nun okuduğu üç satırı (web servis adresi, terminal numarası,
    /// program adı) gösterir ve kaydeder.
    /// </summary>
    public class frmTerminalIni : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtWebServisUrl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTerminalNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtProgramAdi;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnKapat;
        private System.ComponentModel.IContainer components = null;

        public frmTerminalIni()
        {
            InitializeComponent();
        }

        private void frmTerminalIni_Load(object sender, EventArgs e)
        {
            txtWebServisUrl.Text = frmTerminalGiris.WebServisUrl;
            txtTerminalNo.Text = frmTerminalGiris.terminalNo;
            txtProgramAdi.Text = frmTerminalGiris.programAdi;
            // Values from the file take priority over the in-memory ones. ReadLine returns null
            // for lines the file doesn't have.
            if (File.Exists(frmTerminalGiris.kurulumPath))
            {
                TextReader mOkuyucu = new StreamReader(frmTerminalGiris.kurulumPath);
                txtWebServisUrl.Text = mOkuyucu.ReadLine();
                txtTerminalNo.Text = mOkuyucu.ReadLine();
                txtProgramAdi.Text = mOkuyucu.ReadLine();
                mOkuyucu.Close();
                mOkuyucu = null;
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // An empty address or terminal number stops the save and moves focus to that box. The
            // program name may be empty.
            if (txtWebServisUrl.Text.Trim() == "")
            {
                txtWebServisUrl.Focus();
                return;
            }
            if (txtTerminalNo.Text.Trim() == "")
            {
                txtTerminalNo.Focus();
                return;
            }
            // StreamWriter replaces any existing file. The values are written trimmed, in the same
            // order Load reads them.
            TextWriter mYazici = new StreamWriter(frmTerminalGiris.kurulumPath);
            mYazici.WriteLine(txtWebServisUrl.Text.Trim());
            mYazici.WriteLine(txtTerminalNo.Text.Trim());
            mYazici.WriteLine(txtProgramAdi.Text.Trim());
            // Load reads only the first three lines, so these label lines are written but never
            // read back.
            mYazici.WriteLine("1. SATIR LOKAL URL WEB SERVIS");
            mYazici.WriteLine("2. SATIR MTERMINAL ID");
            mYazici.WriteLine("3. PROGRAM ADI");
            mYazici.Close();
            mYazici = null;
            this.Close();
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
            this.txtWebServisUrl = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTerminalNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtProgramAdi = new System.Windows.Forms.TextBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 20);
            this.label1.Text = "Web Servis Adresi :";
            // 
            // txtWebServisUrl
            // 
            this.txtWebServisUrl.Location = new System.Drawing.Point(3, 25);
            this.txtWebServisUrl.Name = "txtWebServisUrl";
            this.txtWebServisUrl.Size = new System.Drawing.Size(232, 23);
            this.txtWebServisUrl.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(232, 20);
            this.label2.Text = "Terminal Numarası :";
            // 
            // txtTerminalNo
            // 
            this.txtTerminalNo.Location = new System.Drawing.Point(3, 75);
            this.txtTerminalNo.Name = "txtTerminalNo";
            this.txtTerminalNo.Size = new System.Drawing.Size(100, 23);
            this.txtTerminalNo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(232, 20);
            this.label3.Text = "Program Adı :";
            // 
            // txtProgramAdi
            // 
            this.txtProgramAdi.Location = new System.Drawing.Point(3, 125);
            this.txtProgramAdi.Name = "txtProgramAdi";
            this.txtProgramAdi.Size = new System.Drawing.Size(232, 23);
            this.txtProgramAdi.TabIndex = 2;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(3, 160);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(112, 30);
            this.btnKaydet.TabIndex = 3;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(123, 160);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(112, 30);
            this.btnKapat.TabIndex = 4;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmTerminalIni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtWebServisUrl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTerminalNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtProgramAdi);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnKapat);
            this.Name = "frmTerminalIni";
            this.Text = "Ayarlar";
            this.Load += new System.EventHandler(this.frmTerminalIni_Load);
            this.ResumeLayout(false);
        }
    }
}
