/*
 * A stock lookup dialog that searches the STOKLAR table and hands the chosen stock code back to
 * the text box passed in by its opener. On load it searches by code using the static
 * gelenAranacakKelime. Pressing Enter in the code box or the name box re-runs the search on that
 * column. Every search goes through mikroStokBul, which refills the list view. Double-clicking a
 * row writes its code into the target text box, clears the static word and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VallaRo
{
    public class frmRehberStok : Form
    {
        /// <summary>
        /// Static, so it outlives each dialog instance; it is read on load and reset only when a
        /// row is picked.
        /// </summary>
        public static string gelenAranacakKelime = "";
        Form donusFormu = null;
        TextBox donusTextBox = null;

        private Label label1;
        private TextBox txtStokKodu;
        private TextBox txtStokAdi;
        private Label label2;
        private ListView lvListe;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private IContainer components = null;

        /// <summary>
        /// hangiTextBox is the box that receives the picked stock code.
        /// </summary>
        public frmRehberStok(Form hangiForm, TextBox hangiTextBox)
        {
            donusFormu = hangiForm;
            donusTextBox = hangiTextBox;
            InitializeComponent();
        }        

        private void frmRehberStok_Load(object sender, EventArgs e)
        {
            txtStokKodu.Text = gelenAranacakKelime;
            mikroStokBul("0", txtStokKodu.Text);
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mikroStokBul("0", txtStokKodu.Text);
            }
        }

        private void txtStokAdi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mikroStokBul("1", txtStokAdi.Text);
            }
        }

        /// <summary>
        /// tip "0" filters on sto_kod; any other value filters on sto_isim.
        /// </summary>
        private void mikroStokBul(string tip, string deger)
        {
            SqlConnection sqlCon = new SqlConnection(frmGiris.connString);
            try
            {                
                sqlCon.Open();
                string strSql = "";
                // An asterisk acts as a wildcard, so "AB*" becomes "AB%", a prefix match. Without
                // one, "AB" becomes "%AB%" and matches anywhere. Empty input becomes "%%", which
                // lists every row.
                if (deger.Contains("*"))
                {
                    deger = deger.Replace("*","%");
                }
                else
                {
                    deger = "%" + deger + "%";
                }
                if (tip == "0")
                {
                    strSql = "SELECT sto_kod,sto_isim FROM STOKLAR where sto_kod like @deger";
                }
                else
                {
                    strSql = "SELECT sto_kod,sto_isim FROM STOKLAR where sto_isim like @deger";
                }
                SqlCommand cmd = new SqlCommand(strSql, sqlCon);
                cmd.Parameters.AddWithValue("@deger", deger);
                SqlDataReader rdr = cmd.ExecuteReader();
                // The list is cleared only after the query runs, so a failed query leaves the
                // earlier results shown.
                lvListe.Items.Clear();
                while (rdr.Read())
                {
                    ListViewItem item1 = new ListViewItem();
                    item1.Text = rdr["sto_kod"].ToString();
                    item1.SubItems.Add(rdr["sto_isim"].ToString());
                    lvListe.Items.Add(item1);
                }
                rdr.Close();
                sqlCon.Close();
            }
            catch
            {
                // Any failure is swallowed here, with no message to the user.
                sqlCon.Close();
            }
        }

        private void lvListe_DoubleClick(object sender, EventArgs e)
        {
            if (lvListe.SelectedItems.Count > 0)
            {
                // SubItems[0] is the item's own Text, which holds the stock code column.
                donusTextBox.Text = lvListe.SelectedItems[0].SubItems[0].Text;
                gelenAranacakKelime = "";
                Close();
            }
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
            this.label1 = new Label();
            this.txtStokKodu = new TextBox();
            this.txtStokAdi = new TextBox();
            this.label2 = new Label();
            this.lvListe = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Stok Kodu:";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new Point(78, 6);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new Size(192, 20);
            this.txtStokKodu.TabIndex = 1;
            this.txtStokKodu.KeyDown += new KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.Location = new Point(78, 32);
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new Size(192, 20);
            this.txtStokAdi.TabIndex = 3;
            this.txtStokAdi.KeyDown += new KeyEventHandler(this.txtStokAdi_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 35);
            this.label2.Name = "label2";
            this.label2.Size = new Size(50, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Stok Adı:";
            // 
            // lvListe
            // 
            this.lvListe.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvListe.FullRowSelect = true;
            this.lvListe.GridLines = true;
            this.lvListe.Location = new Point(15, 58);
            this.lvListe.Name = "lvListe";
            this.lvListe.Size = new Size(755, 352);
            this.lvListe.TabIndex = 4;
            this.lvListe.UseCompatibleStateImageBehavior = false;
            this.lvListe.View = View.Details;
            this.lvListe.DoubleClick += new EventHandler(this.lvListe_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Stok Kodu";
            this.columnHeader1.Width = 178;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Stok Adı";
            this.columnHeader2.Width = 511;
            // 
            // frmRehberStok
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(782, 422);
            this.Controls.Add(this.lvListe);
            this.Controls.Add(this.txtStokAdi);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtStokKodu);
            this.Controls.Add(this.label1);
            this.Name = "frmRehberStok";
            this.Text = "Stok Seçiniz";
            this.Load += new EventHandler(this.frmRehberStok_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
