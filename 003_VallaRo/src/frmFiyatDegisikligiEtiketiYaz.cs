/*
 * Lists the stocks with a sales price row updated on or after the chosen day, ticks them all, and
 * on Yazdır writes one RafEtiketi row into MBTETIKETLER for each ticked stock, using the selected
 * printer. Load sets the date to today and fills the printer combo. Listele has to run first,
 * because Yazdır reads only the list's checked items and takes each stock code from the item's
 * first column.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Queues shelf labels for the stocks whose sales price changed since a date.
    /// </summary>
    public class frmFiyatDegisikligiEtiketiYaz : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmFiyatDegisikligiEtiketiYaz()
        {
            InitializeComponent();
        }

        private void frmFiyatDegisikligiEtiketiYaz_Load(object sender, EventArgs e)
        {
            dtTarih.Value = DateTime.Today;
            Islemler.comboDoldur(cmbYazici, "SELECT YAZICI,TERMINALNO,DEPONO FROM MBTYAZICITANIMLARI WHERE TIPI='ETIKET' AND AKTIF=1 ORDER BY YAZICI");
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            // Grouping by code and name gives one row per stock even when several of its price
            // lists changed. The third column holds the latest change time. The LEFT JOIN keeps
            // codes that are missing from STOKLAR, with no name. The time part is dropped, so the
            // whole chosen day counts.
            Islemler.listeDoldur(lvListe, "SELECT F.sfiyat_stokkod,S.sto_isim,MAX(F.sfiyat_lastup_date) FROM STOK_SATIS_FIYAT_LISTELERI F LEFT JOIN STOKLAR S ON S.sto_kod=F.sfiyat_stokkod "
                + "WHERE F.sfiyat_lastup_date>=@tarih GROUP BY F.sfiyat_stokkod,S.sto_isim ORDER BY F.sfiyat_stokkod", new SqlParameter("@tarih", dtTarih.Value.Date));
            // Every row starts ticked, and the user unticks the stocks that should not be printed.
            foreach (ListViewItem item in lvListe.Items)
                item.Checked = true;
        }

        /// <summary>
        /// Queues one shelf label (RafEtiketi) for each ticked stock whose price changed.
        /// </summary>
        private void btnYazdir_Click(object sender, EventArgs e)
        {
            if (cmbYazici.Text == "")
            {
                MessageBox.Show("Yazıcı seçiniz.", "Bilgi");
                return;
            }
            // The parts are, in order, printer name, terminal and depot, matching the columns of
            // the Load query.
            string[] yazici = cmbYazici.Text.Split(';');
            int adet = 0;
            foreach (ListViewItem item in lvListe.CheckedItems)
            {
                // Each row is one RafEtiketi with no batch, lot 0, quantity 0 and a single copy.
                // The counter grows only when an insert returns true: with 3 ticked stocks and one
                // failed insert, the message says 2.
                if (Islemler.parametreliCalistir("INSERT INTO MBTETIKETLER (TERMINALNO,DEPONO,YAZICIADI,SABLONADI,STOKKODU,PARTIKODU,LOTNO,SERINUMARASI,MIKTAR,OKUTULANBARKOD,ETIKETMIKTARI,AKTIF) "
                    + "VALUES (@terminalNo,@depoNo,@yazici,'RafEtiketi',@stokKodu,'',0,'',0,'',1,1)",
                    new SqlParameter("@terminalNo", yazici[1]), new SqlParameter("@depoNo", yazici[2]), new SqlParameter("@yazici", yazici[0]), new SqlParameter("@stokKodu", item.Text)))
                    adet++;
            }
            MessageBox.Show(adet + " etiket yazdırma sırasına alındı.", "Bilgi");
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
            this.dtTarih = new System.Windows.Forms.DateTimePicker();
            this.btnListele = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbYazici = new System.Windows.Forms.ComboBox();
            this.btnYazdir = new System.Windows.Forms.Button();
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
            this.label1.Text = "Değişiklik Tarihi";
            // 
            // dtTarih
            // 
            this.dtTarih.Location = new System.Drawing.Point(110, 12);
            this.dtTarih.Size = new System.Drawing.Size(110, 20);
            this.dtTarih.Name = "dtTarih";
            this.dtTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // btnListele
            // 
            this.btnListele.Location = new System.Drawing.Point(230, 10);
            this.btnListele.Size = new System.Drawing.Size(90, 26);
            this.btnListele.Name = "btnListele";
            this.btnListele.Text = "Listele";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "Yazıcı";
            // 
            // cmbYazici
            // 
            this.cmbYazici.Location = new System.Drawing.Point(110, 39);
            this.cmbYazici.Size = new System.Drawing.Size(250, 21);
            this.cmbYazici.Name = "cmbYazici";
            this.cmbYazici.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnYazdir
            // 
            this.btnYazdir.Location = new System.Drawing.Point(370, 37);
            this.btnYazdir.Size = new System.Drawing.Size(90, 26);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Text = "Yazdır";
            // 
            // lvListe
            // 
            this.lvListe.Location = new System.Drawing.Point(12, 70);
            this.lvListe.Size = new System.Drawing.Size(560, 300);
            this.lvListe.Name = "lvListe";
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.FullRowSelect = true;
            this.lvListe.GridLines = true;
            this.lvListe.CheckBoxes = true;
            // 
            // lvListe_0
            // 
            this.lvListe_0.Text = "Stok Kodu";
            this.lvListe_0.Width = 140;
            // 
            // lvListe_1
            // 
            this.lvListe_1.Text = "Stok Adı";
            this.lvListe_1.Width = 280;
            // 
            // lvListe_2
            // 
            this.lvListe_2.Text = "Değişiklik";
            this.lvListe_2.Width = 120;
            this.lvListe.Columns.Add(this.lvListe_0);
            this.lvListe.Columns.Add(this.lvListe_1);
            this.lvListe.Columns.Add(this.lvListe_2);
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            this.Load += new System.EventHandler(this.frmFiyatDegisikligiEtiketiYaz_Load);
            // 
            // frmFiyatDegisikligiEtiketiYaz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 382);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtTarih);
            this.Controls.Add(this.btnListele);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbYazici);
            this.Controls.Add(this.btnYazdir);
            this.Controls.Add(this.lvListe);
            this.Name = "frmFiyatDegisikligiEtiketiYaz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fiyat Değişikliği Etiketi Yaz";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtTarih;
        private System.Windows.Forms.Button btnListele;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbYazici;
        private System.Windows.Forms.Button btnYazdir;
        private System.Windows.Forms.ListView lvListe;
        private System.Windows.Forms.ColumnHeader lvListe_0;
        private System.Windows.Forms.ColumnHeader lvListe_1;
        private System.Windows.Forms.ColumnHeader lvListe_2;
    }
}
