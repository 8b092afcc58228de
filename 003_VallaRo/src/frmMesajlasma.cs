/*
 * Load fills the recipient list from MBTKULLANICILAR, lists every message sent by or to
 * frmGiris.kullaniciAdi newest first, and then marks that user's received messages as read.
 * Sending inserts a row and refreshes the list. Messages that arrive while the window is open
 * appear on the next send but keep OKUNDU 0 until the window is loaded again.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Messages between the users (the terminals' and this program's), kept in MBTMESAJLASMA.
    /// </summary>
    public class frmMesajlasma : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmMesajlasma()
        {
            InitializeComponent();
        }

        private void frmMesajlasma_Load(object sender, EventArgs e)
        {
            Islemler.comboDoldur(cmbAlici, "SELECT KULLANICIADI FROM MBTKULLANICILAR ORDER BY KULLANICIADI");
            mesajlar();
            // Messages to this user count as read once listed.
            Islemler.parametreliCalistir("UPDATE MBTMESAJLASMA SET OKUNDU=1 WHERE ALICI=@kullaniciAdi", new SqlParameter("@kullaniciAdi", frmGiris.kullaniciAdi));
        }

        private void mesajlar()
        {
            // One SqlParameter serves both @kullaniciAdi occurrences, so a message users send to
            // themselves matches both conditions but is listed once.
            Islemler.listeDoldur(lvMesajlar, "SELECT TARIH,GONDEREN,ALICI,MESAJ FROM MBTMESAJLASMA WHERE ALICI=@kullaniciAdi OR GONDEREN=@kullaniciAdi ORDER BY TARIH DESC",
                new SqlParameter("@kullaniciAdi", frmGiris.kullaniciAdi));
        }

        private void btnGonder_Click(object sender, EventArgs e)
        {
            // cmbAlici is a drop-down list, so its Text stays empty until a user is picked; a
            // message made only of spaces passes this check.
            if (cmbAlici.Text == "" || txtMesaj.Text == "")
            {
                MessageBox.Show("Alıcı ve mesaj giriniz.", "Bilgi");
                return;
            }
            // TARIH comes from the server's clock, so the newest-first order follows the server,
            // not the sending PC.
            Islemler.parametreliCalistir("INSERT INTO MBTMESAJLASMA (GONDEREN,ALICI,MESAJ,TARIH,OKUNDU) VALUES (@gonderen,@alici,@mesaj,GETDATE(),0)",
                new SqlParameter("@gonderen", frmGiris.kullaniciAdi), new SqlParameter("@alici", cmbAlici.Text), new SqlParameter("@mesaj", txtMesaj.Text));
            txtMesaj.Text = "";
            mesajlar();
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
            this.lvMesajlar = new System.Windows.Forms.ListView();
            this.lvMesajlar_0 = new System.Windows.Forms.ColumnHeader();
            this.lvMesajlar_1 = new System.Windows.Forms.ColumnHeader();
            this.lvMesajlar_2 = new System.Windows.Forms.ColumnHeader();
            this.lvMesajlar_3 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAlici = new System.Windows.Forms.ComboBox();
            this.txtMesaj = new System.Windows.Forms.TextBox();
            this.btnGonder = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvMesajlar
            // 
            this.lvMesajlar.Location = new System.Drawing.Point(12, 12);
            this.lvMesajlar.Size = new System.Drawing.Size(600, 260);
            this.lvMesajlar.Name = "lvMesajlar";
            this.lvMesajlar.View = System.Windows.Forms.View.Details;
            this.lvMesajlar.FullRowSelect = true;
            this.lvMesajlar.GridLines = true;
            // 
            // lvMesajlar_0
            // 
            this.lvMesajlar_0.Text = "Tarih";
            this.lvMesajlar_0.Width = 120;
            // 
            // lvMesajlar_1
            // 
            this.lvMesajlar_1.Text = "Gönderen";
            this.lvMesajlar_1.Width = 90;
            // 
            // lvMesajlar_2
            // 
            this.lvMesajlar_2.Text = "Alıcı";
            this.lvMesajlar_2.Width = 90;
            // 
            // lvMesajlar_3
            // 
            this.lvMesajlar_3.Text = "Mesaj";
            this.lvMesajlar_3.Width = 290;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 285);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Alıcı";
            // 
            // cmbAlici
            // 
            this.cmbAlici.Location = new System.Drawing.Point(60, 282);
            this.cmbAlici.Size = new System.Drawing.Size(200, 21);
            this.cmbAlici.Name = "cmbAlici";
            this.cmbAlici.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // txtMesaj
            // 
            this.txtMesaj.Location = new System.Drawing.Point(12, 310);
            this.txtMesaj.Size = new System.Drawing.Size(500, 60);
            this.txtMesaj.Name = "txtMesaj";
            this.txtMesaj.Multiline = true;
            // 
            // btnGonder
            // 
            this.btnGonder.Location = new System.Drawing.Point(522, 310);
            this.btnGonder.Size = new System.Drawing.Size(90, 26);
            this.btnGonder.Name = "btnGonder";
            this.btnGonder.Text = "Gönder";
            this.lvMesajlar.Columns.Add(this.lvMesajlar_0);
            this.lvMesajlar.Columns.Add(this.lvMesajlar_1);
            this.lvMesajlar.Columns.Add(this.lvMesajlar_2);
            this.lvMesajlar.Columns.Add(this.lvMesajlar_3);
            this.btnGonder.Click += new System.EventHandler(this.btnGonder_Click);
            this.Load += new System.EventHandler(this.frmMesajlasma_Load);
            // 
            // frmMesajlasma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 382);
            this.Controls.Add(this.lvMesajlar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbAlici);
            this.Controls.Add(this.txtMesaj);
            this.Controls.Add(this.btnGonder);
            this.Name = "frmMesajlasma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mesajlaşma";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView lvMesajlar;
        private System.Windows.Forms.ColumnHeader lvMesajlar_0;
        private System.Windows.Forms.ColumnHeader lvMesajlar_1;
        private System.Windows.Forms.ColumnHeader lvMesajlar_2;
        private System.Windows.Forms.ColumnHeader lvMesajlar_3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbAlici;
        private System.Windows.Forms.TextBox txtMesaj;
        private System.Windows.Forms.Button btnGonder;
    }
}
