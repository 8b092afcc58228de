/*
 * Lets a user pick a stock code, list that stock's PARTILOT rows, load one row into the edit
 * boxes, and then save or delete it. The stock code box drives everything. Listing filters on it,
 * and saving and deleting match a row on stock code, parti code and lot number together. After
 * each successful save or delete, btnListele_Click reloads the list so it shows the table's
 * current state. Rights are static KullaniciYetkileri flags compared with 1, and SUPERVISOR at 1
 * passes both the edit and the delete checks.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// A stock's lot cards (PARTILOT): lists them, opens new ones, and changes or deletes them for users with those rights.
    /// </summary>
    public class frmPartiLotKartlari : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmPartiLotKartlari()
        {
            InitializeComponent();
        }

        private void btnStokBul_Click(object sender, EventArgs e)
        {
            // The typed text is stored in the static gelenAranacakKelime before frmRehberStok is
            // constructed with this form and txtStokKodu.
            frmRehberStok.gelenAranacakKelime = txtStokKodu.Text;
            frmRehberStok rehber = new frmRehberStok(this, txtStokKodu);
            // ShowDialog blocks until the lookup closes, so nothing after this runs while it is
            // open.
            rehber.ShowDialog();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            // The selected columns fill lvListe's columns in order: parti code, lot no, expiry,
            // stock code. Rows are sorted by parti code, then lot no.
            Islemler.listeDoldur(lvListe, "SELECT pl_partikodu,pl_lotno,pl_son_kullanim_tar,pl_stokkodu FROM PARTILOT WHERE pl_stokkodu=@stokKodu ORDER BY pl_partikodu,pl_lotno",
                new SqlParameter("@stokKodu", txtStokKodu.Text));
        }

        private void lvListe_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with nothing selected does nothing.
            if (lvListe.SelectedItems.Count == 0) return;
            ListViewItem item = lvListe.SelectedItems[0];
            txtPartiKodu.Text = item.Text;
            // SubItems follow the SELECT order, so index 1 is lot no and index 2 is the expiry
            // date.
            txtLotNo.Text = item.SubItems[1].Text;
            DateTime skt;
            // If the expiry text does not parse as a date, dtSKT keeps its previous value. A save
            // right afterwards would then write that earlier date.
            if (DateTime.TryParse(item.SubItems[2].Text, out skt)) dtSKT.Value = skt;
        }

        /// <summary>
        /// Opens a new lot card, or changes an existing card's expiry date; the latter needs the
        /// editing right, as deleting needs the deleting right.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            int lotNo;
            // Any of these stops the save: an empty stock code, an empty parti code, or a lot no
            // that is not an integer. For example, "12a" is rejected and "007" parses to 7.
            if (txtStokKodu.Text == "" || txtPartiKodu.Text == "" || !int.TryParse(txtLotNo.Text, out lotNo))
            {
                MessageBox.Show("Stok kodu, parti kodu ve lot no giriniz.", "Bilgi");
                return;
            }
            Stoklar stoklar = new Stoklar();
            // The existence check gets the lot no as the raw box text, while the insert and update
            // below use the parsed lotNo.
            if (stoklar.partiLotKartiVarmi(txtPartiKodu.Text, txtLotNo.Text, txtStokKodu.Text) == false)
            {
                // A new card is opened without any rights check and stores only the date part of
                // dtSKT.
                stoklar.partiLotKaydet(txtStokKodu.Text, txtPartiKodu.Text, lotNo, dtSKT.Value.Date, "");
            }
            else if (KullaniciYetkileri.SUPERVISOR == 1 || KullaniciYetkileri.PARTI_LOT_KARTI_DUZENLEME == 1)
            {
                // Only the expiry date of the row matching all three keys changes. The parti and
                // lot values themselves are never updated here.
                Islemler.parametreliCalistir("UPDATE PARTILOT SET pl_son_kullanim_tar=@skt WHERE pl_stokkodu=@stokKodu AND pl_partikodu=@partiKodu AND pl_lotno=@lotNo",
                    new SqlParameter("@skt", dtSKT.Value.Date), new SqlParameter("@stokKodu", txtStokKodu.Text), new SqlParameter("@partiKodu", txtPartiKodu.Text), new SqlParameter("@lotNo", lotNo));
            }
            else
            {
                MessageBox.Show("Parti lot kartı düzenleme yetkiniz yok.", "Bilgi");
                // Returning here skips the reload, so a refused edit leaves the list as it was.
                return;
            }
            // Reloads the list after either an insert or an update, using the same stock code box.
            btnListele_Click(sender, e);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // The delete is refused only when neither SUPERVISOR nor PARTI_LOT_KARTI_SILME equals
            // 1.
            if (KullaniciYetkileri.SUPERVISOR != 1 && KullaniciYetkileri.PARTI_LOT_KARTI_SILME != 1)
            {
                MessageBox.Show("Parti lot kartı silme yetkiniz yok.", "Bilgi");
                return;
            }
            // The row is chosen by the three edit boxes as they stand, not by the list selection.
            // Editing a box after a double-click changes which row is deleted.
            Islemler.parametreliCalistir("DELETE FROM PARTILOT WHERE pl_stokkodu=@stokKodu AND pl_partikodu=@partiKodu AND pl_lotno=@lotNo",
                new SqlParameter("@stokKodu", txtStokKodu.Text), new SqlParameter("@partiKodu", txtPartiKodu.Text), new SqlParameter("@lotNo", txtLotNo.Text));
            // Reloads the list so the deleted row disappears from view.
            btnListele_Click(sender, e);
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
            this.btnListele = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPartiKodu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLotNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtSKT = new System.Windows.Forms.DateTimePicker();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.lvListe = new System.Windows.Forms.ListView();
            this.lvListe_0 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_1 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_2 = new System.Windows.Forms.ColumnHeader();
            this.lvListe_3 = new System.Windows.Forms.ColumnHeader();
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
            this.txtStokKodu.Location = new System.Drawing.Point(100, 12);
            this.txtStokKodu.Size = new System.Drawing.Size(180, 20);
            this.txtStokKodu.Name = "txtStokKodu";
            // 
            // btnStokBul
            // 
            this.btnStokBul.Location = new System.Drawing.Point(286, 10);
            this.btnStokBul.Size = new System.Drawing.Size(30, 26);
            this.btnStokBul.Name = "btnStokBul";
            this.btnStokBul.Text = "...";
            // 
            // btnListele
            // 
            this.btnListele.Location = new System.Drawing.Point(322, 10);
            this.btnListele.Size = new System.Drawing.Size(90, 26);
            this.btnListele.Name = "btnListele";
            this.btnListele.Text = "Listele";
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
            this.txtPartiKodu.Location = new System.Drawing.Point(100, 39);
            this.txtPartiKodu.Size = new System.Drawing.Size(180, 20);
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
            this.txtLotNo.Location = new System.Drawing.Point(100, 66);
            this.txtLotNo.Size = new System.Drawing.Size(80, 20);
            this.txtLotNo.Name = "txtLotNo";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Text = "SKT";
            // 
            // dtSKT
            // 
            this.dtSKT.Location = new System.Drawing.Point(100, 93);
            this.dtSKT.Size = new System.Drawing.Size(110, 20);
            this.dtSKT.Name = "dtSKT";
            this.dtSKT.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(322, 64);
            this.btnKaydet.Size = new System.Drawing.Size(90, 26);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Text = "Kaydet";
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(322, 92);
            this.btnSil.Size = new System.Drawing.Size(90, 26);
            this.btnSil.Name = "btnSil";
            this.btnSil.Text = "Sil";
            // 
            // lvListe
            // 
            this.lvListe.Location = new System.Drawing.Point(12, 124);
            this.lvListe.Size = new System.Drawing.Size(520, 250);
            this.lvListe.Name = "lvListe";
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.FullRowSelect = true;
            this.lvListe.GridLines = true;
            // 
            // lvListe_0
            // 
            this.lvListe_0.Text = "Parti Kodu";
            this.lvListe_0.Width = 150;
            // 
            // lvListe_1
            // 
            this.lvListe_1.Text = "Lot No";
            this.lvListe_1.Width = 80;
            // 
            // lvListe_2
            // 
            this.lvListe_2.Text = "SKT";
            this.lvListe_2.Width = 120;
            // 
            // lvListe_3
            // 
            this.lvListe_3.Text = "Stok Kodu";
            this.lvListe_3.Width = 150;
            this.lvListe.Columns.Add(this.lvListe_0);
            this.lvListe.Columns.Add(this.lvListe_1);
            this.lvListe.Columns.Add(this.lvListe_2);
            this.lvListe.Columns.Add(this.lvListe_3);
            this.btnStokBul.Click += new System.EventHandler(this.btnStokBul_Click);
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            this.lvListe.DoubleClick += new System.EventHandler(this.lvListe_DoubleClick);
            // 
            // frmPartiLotKartlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 386);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtStokKodu);
            this.Controls.Add(this.btnStokBul);
            this.Controls.Add(this.btnListele);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPartiKodu);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtLotNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtSKT);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.lvListe);
            this.Name = "frmPartiLotKartlari";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parti Lot Tanımları";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.Button btnStokBul;
        private System.Windows.Forms.Button btnListele;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPartiKodu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLotNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtSKT;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.ListView lvListe;
        private System.Windows.Forms.ColumnHeader lvListe_0;
        private System.Windows.Forms.ColumnHeader lvListe_1;
        private System.Windows.Forms.ColumnHeader lvListe_2;
        private System.Windows.Forms.ColumnHeader lvListe_3;
    }
}
