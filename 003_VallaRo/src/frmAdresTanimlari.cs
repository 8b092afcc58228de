/*
 * Lists, saves and deletes the bin address rows of whichever depot is chosen in the combo box.
 * Loading the form fills the depot combo, and each selection change reloads the list. Save and
 * delete call Islemler and then reload the list, so the grid shows the stored state.
 * Double-clicking a row copies its values back into the text boxes for editing.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Defines a depot's bin addresses (MBTADRESKODLARI) through Islemler.adresKaydet and adresSil.
    /// </summary>
    public class frmAdresTanimlari : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmAdresTanimlari()
        {
            InitializeComponent();
        }

        private void frmAdresTanimlari_Load(object sender, EventArgs e)
        {
            Islemler.comboDoldur(cmbDepo, "SELECT dep_no,dep_adi FROM DEPOLAR ORDER BY dep_no ASC");
        }

        /// <summary>
        /// Keeps the text before the first ';' in the combo text, so "3;Ana Depo" gives "3". A text
        /// without ';' is returned whole.
        /// </summary>
        private string depoNo()
        {
            return cmbDepo.Text.Split(';')[0];
        }

        private void adresler()
        {
            Islemler.listeDoldur(lvListe, "SELECT DEPONO,ADRESKODU,EN,BOY,YUKSEKLIK,MAKSIMUMAGIRLIK,STOKKODU FROM MBTADRESKODLARI WHERE DEPONO=@depoNo ORDER BY ADRESKODU",
                new SqlParameter("@depoNo", depoNo()));
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            adresler();
        }

        /// <summary>
        /// If TryParse fails, sonuc stays 0, so a blank or entry like "abc" is saved as 0. Parsing
        /// uses the current culture, so the decimal separator depends on the machine.
        /// </summary>
        private static double sayi(string deger)
        {
            double sonuc;
            double.TryParse(deger, out sonuc);
            return sonuc;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Only the depot and the address code are required. Blank dimension or weight boxes
            // reach adresKaydet as 0.
            if (cmbDepo.Text == "" || txtAdresKodu.Text == "")
            {
                MessageBox.Show("Depo ve adres kodu giriniz.", "Bilgi");
                return;
            }
            Islemler.adresKaydet(depoNo(), txtAdresKodu.Text, sayi(txtEn.Text), sayi(txtBoy.Text), sayi(txtYukseklik.Text), sayi(txtMaksimumAgirlik.Text), txtStokKodu.Text);
            adresler();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // Unlike save, this runs without the empty check and uses whatever address code is
            // currently in the box.
            Islemler.adresSil(depoNo(), txtAdresKodu.Text);
            adresler();
        }

        private void lvListe_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on empty space leaves nothing selected, and indexing SelectedItems[0]
            // would throw.
            if (lvListe.SelectedItems.Count == 0) return;
            ListViewItem item = lvListe.SelectedItems[0];
            // The SubItems indexes follow the column order of the SELECT in adresler. Index 0
            // (DEPONO) is skipped because the depot comes from the combo. Reordering that query
            // breaks this mapping.
            txtAdresKodu.Text = item.SubItems[1].Text;
            txtEn.Text = item.SubItems[2].Text;
            txtBoy.Text = item.SubItems[3].Text;
            txtYukseklik.Text = item.SubItems[4].Text;
            txtMaksimumAgirlik.Text = item.SubItems[5].Text;
            txtStokKodu.Text = item.SubItems[6].Text;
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
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAdresKodu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEn = new System.Windows.Forms.TextBox();
            this.txtBoy = new System.Windows.Forms.TextBox();
            this.txtYukseklik = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMaksimumAgirlik = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.lvListe = new System.Windows.Forms.ListView();
            this.lvListe_0 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_1 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_2 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_3 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_4 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_5 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_6 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Depo";
            // 
            // cmbDepo
            // 
            this.cmbDepo.Location = new System.Drawing.Point(110, 12);
            this.cmbDepo.Size = new System.Drawing.Size(200, 21);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "Adres Kodu";
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.Location = new System.Drawing.Point(110, 39);
            this.txtAdresKodu.Size = new System.Drawing.Size(200, 20);
            this.txtAdresKodu.Name = "txtAdresKodu";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "En / Boy / Yükseklik";
            // 
            // txtEn
            // 
            this.txtEn.Location = new System.Drawing.Point(110, 66);
            this.txtEn.Size = new System.Drawing.Size(62, 20);
            this.txtEn.Name = "txtEn";
            // 
            // txtBoy
            // 
            this.txtBoy.Location = new System.Drawing.Point(179, 66);
            this.txtBoy.Size = new System.Drawing.Size(62, 20);
            this.txtBoy.Name = "txtBoy";
            // 
            // txtYukseklik
            // 
            this.txtYukseklik.Location = new System.Drawing.Point(248, 66);
            this.txtYukseklik.Size = new System.Drawing.Size(62, 20);
            this.txtYukseklik.Name = "txtYukseklik";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Text = "Maks. Ağırlık";
            // 
            // txtMaksimumAgirlik
            // 
            this.txtMaksimumAgirlik.Location = new System.Drawing.Point(110, 93);
            this.txtMaksimumAgirlik.Size = new System.Drawing.Size(200, 20);
            this.txtMaksimumAgirlik.Name = "txtMaksimumAgirlik";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Text = "Stok Kodu";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(110, 120);
            this.txtStokKodu.Size = new System.Drawing.Size(200, 20);
            this.txtStokKodu.Name = "txtStokKodu";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(320, 10);
            this.btnKaydet.Size = new System.Drawing.Size(90, 26);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Text = "Kaydet";
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(320, 40);
            this.btnSil.Size = new System.Drawing.Size(90, 26);
            this.btnSil.Name = "btnSil";
            this.btnSil.Text = "Sil";
            // 
            // lvListe
            // 
            this.lvListe.Location = new System.Drawing.Point(12, 150);
            this.lvListe.Size = new System.Drawing.Size(600, 280);
            this.lvListe.Name = "lvListe";
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.FullRowSelect = true;
            this.lvListe.GridLines = true;
            // 
            // lvListe_0
            // 
            this.lvListe_0.Text = "Depo";
            this.lvListe_0.Width = 60;
            // 
            // lvListe_1
            // 
            this.lvListe_1.Text = "Adres Kodu";
            this.lvListe_1.Width = 120;
            // 
            // lvListe_2
            // 
            this.lvListe_2.Text = "En";
            this.lvListe_2.Width = 60;
            // 
            // lvListe_3
            // 
            this.lvListe_3.Text = "Boy";
            this.lvListe_3.Width = 60;
            // 
            // lvListe_4
            // 
            this.lvListe_4.Text = "Yükseklik";
            this.lvListe_4.Width = 70;
            // 
            // lvListe_5
            // 
            this.lvListe_5.Text = "Maks. Ağırlık";
            this.lvListe_5.Width = 90;
            // 
            // lvListe_6
            // 
            this.lvListe_6.Text = "Stok Kodu";
            this.lvListe_6.Width = 120;
            this.lvListe.Columns.Add(this.lvListe_0);
            this.lvListe.Columns.Add(this.lvListe_1);
            this.lvListe.Columns.Add(this.lvListe_2);
            this.lvListe.Columns.Add(this.lvListe_3);
            this.lvListe.Columns.Add(this.lvListe_4);
            this.lvListe.Columns.Add(this.lvListe_5);
            this.lvListe.Columns.Add(this.lvListe_6);
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            this.lvListe.DoubleClick += new System.EventHandler(this.lvListe_DoubleClick);
            this.Load += new System.EventHandler(this.frmAdresTanimlari_Load);
            // 
            // frmAdresTanimlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 442);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbDepo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAdresKodu);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtEn);
            this.Controls.Add(this.txtBoy);
            this.Controls.Add(this.txtYukseklik);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtMaksimumAgirlik);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtStokKodu);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.lvListe);
            this.Name = "frmAdresTanimlari";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adres Tanımları";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAdresKodu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtEn;
        private System.Windows.Forms.TextBox txtBoy;
        private System.Windows.Forms.TextBox txtYukseklik;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMaksimumAgirlik;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.ListView lvListe;
        /// <summary>
        /// The seven headers line up, in this order, with the seven columns selected in adresler.
        /// </summary>
        private System.Windows.Forms.ColumnHeader lvListe_0;
        private System.Windows.Forms.ColumnHeader lvListe_1;
        private System.Windows.Forms.ColumnHeader lvListe_2;
        private System.Windows.Forms.ColumnHeader lvListe_3;
        private System.Windows.Forms.ColumnHeader lvListe_4;
        private System.Windows.Forms.ColumnHeader lvListe_5;
        private System.Windows.Forms.ColumnHeader lvListe_6;
    }
}
