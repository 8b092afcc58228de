/*
 * Queues shipping-label print jobs as rows in MBTSEVKIYATETIKETLERI and shows the rows already
 * queued. On load it fills the printer combo from the active ETIKET printers in MBTYAZICITANIMLARI
 * and lists the existing rows. The Yazdır button validates the waybill and order numbers, inserts
 * one row with AKTIF=1 and the fixed template 'SevkiyatEtiketi', then reloads the list.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Queues shipping labels (MBTSEVKIYATETIKETLERI) for a waybill and its order.
    /// </summary>
    public class frmSevkiyatEtiketleri : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmSevkiyatEtiketleri()
        {
            InitializeComponent();
        }

        private void frmSevkiyatEtiketleri_Load(object sender, EventArgs e)
        {
            Islemler.comboDoldur(cmbYazici, "SELECT YAZICI,TERMINALNO,DEPONO FROM MBTYAZICITANIMLARI WHERE TIPI='ETIKET' AND AKTIF=1 ORDER BY YAZICI");
            etiketler();
        }

        private void etiketler()
        {
            // The five selected values line up with the headers ID, İrsaliye, Sipariş, Yazıcı and
            // Aktif. Each series and sequence pair is joined with a space, so series 'A' with
            // sequence 42 shows as "A 42". ID DESC puts the newest row first.
            Islemler.listeDoldur(lvListe, "SELECT ID,IRSALIYESERI+' '+CONVERT(NVARCHAR(20),IRSALIYESIRA),EVRAKSERI+' '+CONVERT(NVARCHAR(20),EVRAKSIRA),YAZICIADI,AKTIF FROM MBTSEVKIYATETIKETLERI ORDER BY ID DESC");
        }

        /// <summary>
        /// Queues the waybill's shipping labels (one per box) in MBTSEVKIYATETIKETLERI; frmAna's
        /// label printing prints them.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            int irsaliyeSira, siparisSira;
            // Both sequence boxes must parse as int, and a printer must be chosen. For example,
            // "12a" fails the check. The series boxes are not checked and may be empty.
            if (!int.TryParse(txtIrsaliyeSira.Text, out irsaliyeSira) || !int.TryParse(txtSiparisSira.Text, out siparisSira) || cmbYazici.Text == "")
            {
                MessageBox.Show("İrsaliye, sipariş ve yazıcıyı kontrol ediniz.", "Bilgi");
                return;
            }
            // The selected text is read as semicolon-separated fields: [0] becomes YAZICIADI and
            // [1] becomes TERMINALNO. For example, "ZEBRA1;5;2" gives printer "ZEBRA1" and
            // terminal "5".
            string[] yazici = cmbYazici.Text.Split(';');
            // The order series and sequence go into the EVRAKSERI and EVRAKSIRA columns, and the
            // waybill values go into the IRSALIYE columns.
            Islemler.parametreliCalistir("INSERT INTO MBTSEVKIYATETIKETLERI (TERMINALNO,EVRAKSERI,EVRAKSIRA,IRSALIYESERI,IRSALIYESIRA,SABLONADI,YAZICIADI,AKTIF) "
                + "VALUES (@terminalNo,@siparisSeri,@siparisSira,@irsaliyeSeri,@irsaliyeSira,'SevkiyatEtiketi',@yazici,1)",
                new SqlParameter("@terminalNo", yazici[1]), new SqlParameter("@siparisSeri", txtSiparisSeri.Text), new SqlParameter("@siparisSira", siparisSira),
                new SqlParameter("@irsaliyeSeri", txtIrsaliyeSeri.Text), new SqlParameter("@irsaliyeSira", irsaliyeSira), new SqlParameter("@yazici", yazici[0]));
            // Reloading the list puts the new row at the top.
            etiketler();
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
        /// Besides building the layout, this method wires btnKaydet_Click and
        /// frmSevkiyatEtiketleri_Load. Without it, the form would neither load printers nor insert
        /// rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtIrsaliyeSeri = new System.Windows.Forms.TextBox();
            this.txtIrsaliyeSira = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSiparisSeri = new System.Windows.Forms.TextBox();
            this.txtSiparisSira = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbYazici = new System.Windows.Forms.ComboBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.lvListe = new System.Windows.Forms.ListView();
            this.lvListe_0 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_1 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_2 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_3 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_4 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "İrsaliye Seri / Sıra";
            // 
            // txtIrsaliyeSeri
            // 
            this.txtIrsaliyeSeri.Location = new System.Drawing.Point(130, 12);
            this.txtIrsaliyeSeri.Size = new System.Drawing.Size(80, 20);
            this.txtIrsaliyeSeri.Name = "txtIrsaliyeSeri";
            // 
            // txtIrsaliyeSira
            // 
            this.txtIrsaliyeSira.Location = new System.Drawing.Point(216, 12);
            this.txtIrsaliyeSira.Size = new System.Drawing.Size(80, 20);
            this.txtIrsaliyeSira.Name = "txtIrsaliyeSira";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "Sipariş Seri / Sıra";
            // 
            // txtSiparisSeri
            // 
            this.txtSiparisSeri.Location = new System.Drawing.Point(130, 39);
            this.txtSiparisSeri.Size = new System.Drawing.Size(80, 20);
            this.txtSiparisSeri.Name = "txtSiparisSeri";
            // 
            // txtSiparisSira
            // 
            this.txtSiparisSira.Location = new System.Drawing.Point(216, 39);
            this.txtSiparisSira.Size = new System.Drawing.Size(80, 20);
            this.txtSiparisSira.Name = "txtSiparisSira";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "Yazıcı";
            // 
            // cmbYazici
            // 
            this.cmbYazici.Location = new System.Drawing.Point(130, 66);
            this.cmbYazici.Size = new System.Drawing.Size(250, 21);
            this.cmbYazici.Name = "cmbYazici";
            this.cmbYazici.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(390, 64);
            this.btnKaydet.Size = new System.Drawing.Size(90, 26);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Text = "Yazdır";
            // 
            // lvListe
            // 
            this.lvListe.Location = new System.Drawing.Point(12, 96);
            this.lvListe.Size = new System.Drawing.Size(560, 250);
            this.lvListe.Name = "lvListe";
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.FullRowSelect = true;
            this.lvListe.GridLines = true;
            // 
            // lvListe_0
            // 
            this.lvListe_0.Text = "ID";
            this.lvListe_0.Width = 50;
            // 
            // lvListe_1
            // 
            this.lvListe_1.Text = "İrsaliye";
            this.lvListe_1.Width = 120;
            // 
            // lvListe_2
            // 
            this.lvListe_2.Text = "Sipariş";
            this.lvListe_2.Width = 120;
            // 
            // lvListe_3
            // 
            this.lvListe_3.Text = "Yazıcı";
            this.lvListe_3.Width = 180;
            // 
            // lvListe_4
            // 
            this.lvListe_4.Text = "Aktif";
            this.lvListe_4.Width = 50;
            this.lvListe.Columns.Add(this.lvListe_0);
            this.lvListe.Columns.Add(this.lvListe_1);
            this.lvListe.Columns.Add(this.lvListe_2);
            this.lvListe.Columns.Add(this.lvListe_3);
            this.lvListe.Columns.Add(this.lvListe_4);
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.Load += new System.EventHandler(this.frmSevkiyatEtiketleri_Load);
            // 
            // frmSevkiyatEtiketleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 358);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIrsaliyeSeri);
            this.Controls.Add(this.txtIrsaliyeSira);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSiparisSeri);
            this.Controls.Add(this.txtSiparisSira);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbYazici);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.lvListe);
            this.Name = "frmSevkiyatEtiketleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sevkiyat Etiketleri";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtIrsaliyeSeri;
        private System.Windows.Forms.TextBox txtIrsaliyeSira;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSiparisSeri;
        private System.Windows.Forms.TextBox txtSiparisSira;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbYazici;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.ListView lvListe;
        private System.Windows.Forms.ColumnHeader lvListe_0;
        private System.Windows.Forms.ColumnHeader lvListe_1;
        private System.Windows.Forms.ColumnHeader lvListe_2;
        private System.Windows.Forms.ColumnHeader lvListe_3;
        private System.Windows.Forms.ColumnHeader lvListe_4;
    }
}
