using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// The system settings (MBTSISTEMPARAMETRELERI), read and saved through Islemler.parametreDegerOku and parametreKaydet.
    /// </summary>
    public class frmSistemParametreleri : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmSistemParametreleri()
        {
            InitializeComponent();
        }

        private void frmSistemParametreleri_Load(object sender, EventArgs e)
        {
            // The settings the program reads; depot -1 means every depot.
            cmbParametreAdi.Items.AddRange(new object[] { "BIRIMFIYATBIRIMNO", "YERLIURETIMKOLONU" });
            // Set before a name is picked, because cmbParametreAdi_TextChanged reads the depot
            // from this box.
            txtDepoKodu.Text = "-1";
            parametreler();
        }

        private void parametreler()
        {
            Islemler.listeDoldur(lvListe, "SELECT PARAMETREADI,DEGER,DEPOKODU FROM MBTSISTEMPARAMETRELERI ORDER BY PARAMETREADI");
        }

        private void cmbParametreAdi_TextChanged(object sender, EventArgs e)
        {
            // The combo is editable, so every typed character runs a lookup. Changing only the
            // depot box does not reload the value.
            txtDeger.Text = Islemler.parametreDegerOku(cmbParametreAdi.Text, txtDepoKodu.Text);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // A blank name is never saved. The value and depot are passed exactly as typed, even
            // when empty.
            if (cmbParametreAdi.Text == "") return;
            Islemler.parametreKaydet(cmbParametreAdi.Text, txtDeger.Text, txtDepoKodu.Text);
            // Reloads the list so the saved value appears.
            parametreler();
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
            this.cmbParametreAdi = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDeger = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDepoKodu = new System.Windows.Forms.TextBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.lvListe = new System.Windows.Forms.ListView();
            this.lvListe_0 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_1 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_2 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Parametre";
            // 
            // cmbParametreAdi
            // 
            this.cmbParametreAdi.Location = new System.Drawing.Point(100, 12);
            this.cmbParametreAdi.Size = new System.Drawing.Size(220, 21);
            this.cmbParametreAdi.Name = "cmbParametreAdi";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "Değer";
            // 
            // txtDeger
            // 
            this.txtDeger.Location = new System.Drawing.Point(100, 39);
            this.txtDeger.Size = new System.Drawing.Size(220, 20);
            this.txtDeger.Name = "txtDeger";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "Depo Kodu";
            // 
            // txtDepoKodu
            // 
            this.txtDepoKodu.Location = new System.Drawing.Point(100, 66);
            this.txtDepoKodu.Size = new System.Drawing.Size(80, 20);
            this.txtDepoKodu.Name = "txtDepoKodu";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(330, 10);
            this.btnKaydet.Size = new System.Drawing.Size(90, 26);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Text = "Kaydet";
            // 
            // lvListe
            // 
            this.lvListe.Location = new System.Drawing.Point(12, 96);
            this.lvListe.Size = new System.Drawing.Size(500, 260);
            this.lvListe.Name = "lvListe";
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.FullRowSelect = true;
            this.lvListe.GridLines = true;
            // 
            // lvListe_0
            // 
            this.lvListe_0.Text = "Parametre";
            this.lvListe_0.Width = 200;
            // 
            // lvListe_1
            // 
            this.lvListe_1.Text = "Değer";
            this.lvListe_1.Width = 200;
            // 
            // lvListe_2
            // 
            this.lvListe_2.Text = "Depo";
            this.lvListe_2.Width = 80;
            this.lvListe.Columns.Add(this.lvListe_0);
            this.lvListe.Columns.Add(this.lvListe_1);
            this.lvListe.Columns.Add(this.lvListe_2);
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.cmbParametreAdi.TextChanged += new System.EventHandler(this.cmbParametreAdi_TextChanged);
            this.Load += new System.EventHandler(this.frmSistemParametreleri_Load);
            // 
            // frmSistemParametreleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 368);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbParametreAdi);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDeger);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDepoKodu);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.lvListe);
            this.Name = "frmSistemParametreleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sistem Parametreleri";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbParametreAdi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDeger;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDepoKodu;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.ListView lvListe;
        private System.Windows.Forms.ColumnHeader lvListe_0;
        private System.Windows.Forms.ColumnHeader lvListe_1;
        private System.Windows.Forms.ColumnHeader lvListe_2;
    }
}
