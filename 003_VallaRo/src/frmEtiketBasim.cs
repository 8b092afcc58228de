/*
 * Lets the user queue a label by entering a stock code, an optional batch, lot and quantity, and
 * by picking a label template and an active label printer. Load fills the template list with six
 * fixed names and the printer combo from MBTYAZICITANIMLARI. The "..." button opens frmRehberStok
 * over the stock code box. Yazdır checks the typed fields, splits the chosen printer entry into
 * its three parts and inserts one MBTETIKETLER row through Islemler.parametreliCalistir, then
 * reports that call's boolean result.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Queues product and shelf labels (MBTETIKETLER) for the label printing.
    /// </summary>
    public class frmEtiketBasim : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmEtiketBasim()
        {
            InitializeComponent();
        }

        private void frmEtiketBasim_Load(object sender, EventArgs e)
        {
            // The first name is selected at once and the combo is drop-down only, so SABLONADI
            // always gets one of these six names.
            cmbSablon.Items.AddRange(new object[] { "RafEtiketi", "RafEtiketiDik", "UrunEtiketiPartiLotlu", "KucukEtiket", "BuyukEtiket", "DagiticiEtiket" });
            cmbSablon.SelectedIndex = 0;
            // Btn Kaydet splits the chosen entry's text on ';' and reads printer, terminal and
            // depot from it. The entries therefore need these three columns in this order.
            Islemler.comboDoldur(cmbYazici, "SELECT YAZICI,TERMINALNO,DEPONO FROM MBTYAZICITANIMLARI WHERE TIPI='ETIKET' AND AKTIF=1 ORDER BY YAZICI");
        }

        private void btnStokBul_Click(object sender, EventArgs e)
        {
            // The typed code goes into the static search word before the rehber is created and
            // shown modally.
            frmRehberStok.gelenAranacakKelime = txtStokKodu.Text;
            frmRehberStok rehber = new frmRehberStok(this, txtStokKodu);
            rehber.ShowDialog();
        }

        /// <summary>
        /// Queues the label in MBTETIKETLER for the chosen printer's terminal and depot; frmAna's
        /// label printing prints it and marks it done.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            int lotNo = 0;
            double miktar = 0;
            // Empty lot and quantity boxes are allowed and are saved as 0. A box that is not empty
            // must parse: a lot of "12a" stops here. The quantity is parsed with the current
            // culture's decimal separator.
            if (txtStokKodu.Text == "" || cmbYazici.Text == "" || (txtLotNo.Text != "" && !int.TryParse(txtLotNo.Text, out lotNo))
                || (txtMiktar.Text != "" && !double.TryParse(txtMiktar.Text, out miktar)))
            {
                MessageBox.Show("Stok kodu, yazıcı, lot no ve miktarı kontrol ediniz.", "Bilgi");
                return;
            }
            // Index 0 is the printer name, 1 the terminal and 2 the depot, in the order of the
            // Load query's columns.
            string[] yazici = cmbYazici.Text.Split(';');
            // The serial number and scanned barcode go in as empty text and AKTIF as 1.
            // ETIKETMIKTARI comes from the up-down, which the designer limits to 1–100.
            bool kaydedildi = Islemler.parametreliCalistir("INSERT INTO MBTETIKETLER (TERMINALNO,DEPONO,YAZICIADI,SABLONADI,STOKKODU,PARTIKODU,LOTNO,SERINUMARASI,MIKTAR,OKUTULANBARKOD,ETIKETMIKTARI,AKTIF) "
                + "VALUES (@terminalNo,@depoNo,@yazici,@sablon,@stokKodu,@partiKodu,@lotNo,'',@miktar,'',@etiketMiktari,1)",
                new SqlParameter("@terminalNo", yazici[1]), new SqlParameter("@depoNo", yazici[2]), new SqlParameter("@yazici", yazici[0]),
                new SqlParameter("@sablon", cmbSablon.Text), new SqlParameter("@stokKodu", txtStokKodu.Text), new SqlParameter("@partiKodu", txtPartiKodu.Text),
                new SqlParameter("@lotNo", lotNo), new SqlParameter("@miktar", miktar), new SqlParameter("@etiketMiktari", (int)nudEtiketMiktari.Value));
            // The inputs are not cleared in either case, so the same label can be queued again or
            // changed.
            MessageBox.Show(kaydedildi ? "Etiket yazdırma sırasına alındı." : "Etiket kaydedilemedi.", "Bilgi");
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
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.btnStokBul = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPartiKodu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLotNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nudEtiketMiktari = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbSablon = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbYazici = new System.Windows.Forms.ComboBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Stok Kodu";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(110, 12);
            this.txtStokKodu.Size = new System.Drawing.Size(200, 20);
            this.txtStokKodu.Name = "txtStokKodu";
            // 
            // btnStokBul
            // 
            this.btnStokBul.Location = new System.Drawing.Point(316, 10);
            this.btnStokBul.Size = new System.Drawing.Size(30, 26);
            this.btnStokBul.Name = "btnStokBul";
            this.btnStokBul.Text = "...";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "Parti Kodu";
            // 
            // txtPartiKodu
            // 
            this.txtPartiKodu.Location = new System.Drawing.Point(110, 39);
            this.txtPartiKodu.Size = new System.Drawing.Size(200, 20);
            this.txtPartiKodu.Name = "txtPartiKodu";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "Lot No";
            // 
            // txtLotNo
            // 
            this.txtLotNo.Location = new System.Drawing.Point(110, 66);
            this.txtLotNo.Size = new System.Drawing.Size(80, 20);
            this.txtLotNo.Name = "txtLotNo";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Text = "Miktar";
            // 
            // txtMiktar
            // 
            this.txtMiktar.Location = new System.Drawing.Point(110, 93);
            this.txtMiktar.Size = new System.Drawing.Size(80, 20);
            this.txtMiktar.Name = "txtMiktar";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Text = "Etiket Adedi";
            // 
            // nudEtiketMiktari
            // 
            this.nudEtiketMiktari.Location = new System.Drawing.Point(110, 120);
            this.nudEtiketMiktari.Size = new System.Drawing.Size(80, 20);
            this.nudEtiketMiktari.Name = "nudEtiketMiktari";
            this.nudEtiketMiktari.Minimum = 1;
            this.nudEtiketMiktari.Maximum = 100;
            this.nudEtiketMiktari.Value = 1;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 150);
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Text = "Şablon";
            // 
            // cmbSablon
            // 
            this.cmbSablon.Location = new System.Drawing.Point(110, 147);
            this.cmbSablon.Size = new System.Drawing.Size(200, 21);
            this.cmbSablon.Name = "cmbSablon";
            this.cmbSablon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 177);
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label7.Text = "Yazıcı";
            // 
            // cmbYazici
            // 
            this.cmbYazici.Location = new System.Drawing.Point(110, 174);
            this.cmbYazici.Size = new System.Drawing.Size(236, 21);
            this.cmbYazici.Name = "cmbYazici";
            this.cmbYazici.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(256, 206);
            this.btnKaydet.Size = new System.Drawing.Size(90, 26);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Text = "Yazdır";
            this.btnStokBul.Click += new System.EventHandler(this.btnStokBul_Click);
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.Load += new System.EventHandler(this.frmEtiketBasim_Load);
            // 
            // frmEtiketBasim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 242);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtStokKodu);
            this.Controls.Add(this.btnStokBul);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPartiKodu);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtLotNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtMiktar);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nudEtiketMiktari);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbSablon);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbYazici);
            this.Controls.Add(this.btnKaydet);
            this.Name = "frmEtiketBasim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etiket Basım İşlemleri";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.Button btnStokBul;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPartiKodu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLotNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudEtiketMiktari;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbSablon;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbYazici;
        private System.Windows.Forms.Button btnKaydet;
    }
}
