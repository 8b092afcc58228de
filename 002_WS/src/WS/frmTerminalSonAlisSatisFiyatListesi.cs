/*
 * Lists the price history of the stock code held in the static sth_stok_kod, filling three columns
 * (price, date, type) from the web service call StokSon10AlisSatisFiyati. Loading sets the service
 * URL from the login form and fills the list. The refresh button re-runs the same load handler, so
 * it reassigns the URL and fetches again. Kapat closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Microsoft.WindowsCE.Forms;

namespace WS
{
    public class frmTerminalSonAlisSatisFiyatListesi : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListView lvListe;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnYenile;

        private System.ComponentModel.IContainer components = null;

        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();


        /// <summary>
        /// Static, so the caller assigns the stock code before opening the form.
        /// </summary>
        public static string sth_stok_kod = "";

        public frmTerminalSonAlisSatisFiyatListesi()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void frmSonAlisSatisFiyatListesi_Load(object sender, EventArgs e)
        {
            // The URL must be set before Doldur runs, since Doldur calls the service.
            ws.Url = frmTerminalGiris.WebServisUrl;
            Doldur();
        }


        private void Doldur()
        {
            DataSet DT = new DataSet();
            DT = ws.StokSon10AlisSatisFiyati(sth_stok_kod);
            // Assumes the result holds at least one table.
            DataTable t = DT.Tables[0];
            // Cleared first so a refresh replaces rows instead of appending them.
            lvListe.Items.Clear();
            if (t is DataTable)
            {
                for (int i = 0; i < t.Rows.Count; i++)
                {
                    DataRow r = t.Rows[i];
                    if (r.RowState != DataRowState.Deleted)
                    {
                        // Price is the item text; date and type follow in column order.
                        ListViewItem liste = new ListViewItem(r["Fiyat"].ToString());
                        liste.SubItems.Add(r["Tarih"].ToString());
                        liste.SubItems.Add(r["Tipi"].ToString());
                        lvListe.Items.Add(liste);

                    }
                }
            }

        }

        private void InitializeComponent()
        {
            this.lvListe = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnYenile = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvListe
            // 
            this.lvListe.Columns.Add(this.columnHeader1);
            this.lvListe.Columns.Add(this.columnHeader2);
            this.lvListe.Columns.Add(this.columnHeader3);
            this.lvListe.FullRowSelect = true;
            this.lvListe.Location = new System.Drawing.Point(3, 27);
            this.lvListe.Name = "lvListe";
            this.lvListe.Size = new System.Drawing.Size(232, 208);
            this.lvListe.TabIndex = 0;
            this.lvListe.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Fiyat";
            this.columnHeader1.Width = 83;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Tarih";
            this.columnHeader2.Width = 99;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Tipi";
            this.columnHeader3.Width = 60;
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(3, 241);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(232, 31);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnYenile
            // 
            this.btnYenile.Location = new System.Drawing.Point(3, 3);
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.Size = new System.Drawing.Size(232, 20);
            this.btnYenile.TabIndex = 2;
            this.btnYenile.Text = "Yenile";
            this.btnYenile.Click += new System.EventHandler(this.btnYenile_Click);
            // 
            // frmSonAlisSatisFiyatListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Gold;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.btnYenile);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.lvListe);
            this.Name = "frmSonAlisSatisFiyatListesi";
            this.Text = "SON 5 HAREKET";
            this.Load += new System.EventHandler(this.frmSonAlisSatisFiyatListesi_Load);
            this.ResumeLayout(false);

        }


        private void btnYenile_Click(object sender, EventArgs e)
        {
            // Reuses the load path, so a refresh performs the same full fetch as opening the form.
            frmSonAlisSatisFiyatListesi_Load(sender, e);
        }


    }
}
