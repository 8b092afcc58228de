/*
 * Shows the fill level of warehouse addresses in a list. It reads the depot, stock and region
 * codes from static fields that a caller sets before opening the form. On load it points the
 * web-service proxy at the login form's URL and picks the query: a stock code selects the
 * region-and-stock query, otherwise the whole-depot query. Each returned row becomes a list item,
 * coloured by its fill percentage. Closing the form clears the static codes, so the next opening
 * starts unfiltered.
 */
using System;
using System.Windows.Forms;
using System.Web.Services;
using System.Data;
using System.Drawing;
using System.Web;

namespace WS.DinamikDepo
{
    public class frmTerminalRafDoluluk : Form
    {
        /// <summary>
        /// These codes are static, so they are shared by every instance and must be assigned before
        /// the form loads; an empty stock code switches the listing to depot-wide mode.
        /// </summary>
        public static string gelenDepoKodu = "";
        public static string gelenStokKodu = "";
        public static string gelenBolgeKodu = "";

        /// <summary>
        /// The proxy starts without a usable URL and gets one in the Load handler, so no call
        /// should run on it before Load.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        public frmTerminalRafDoluluk()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the shared codes so values left by one opening do not carry over into the next.
        /// </summary>
        private void frmRafDoluluk_Closed(object sender, EventArgs e)
        {
            gelenDepoKodu = ""; 
            gelenStokKodu = ""; 
            gelenBolgeKodu = ""; 
        }

        private void pictureBoxKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmRafDoluluk_Load(object sender, EventArgs e)
        {
            // The wait cursor covers the blocking web-service call made by RafDolulukListele; it
            // is set back to Default only if that call returns, and the call catches its own
            // exceptions.
            Cursor.Current = Cursors.WaitCursor;
            ws.Url = frmTerminalGiris.WebServisUrl;
       
            // Index 0 selects ">=" in the comparison box and "0" in the percentage box, so both
            // boxes start with a value.
            cmbBuyukKucuk.SelectedIndex = 0;
            cmbDolulukYuzdesi.SelectedIndex = 0;

            RafDolulukListele();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fills lvListe from one of two web-service queries. Any exception is caught by the single
        /// catch block and shown as one fixed message: a dataset with no tables, a missing column,
        /// or a DOLULUK value that double.Parse cannot read.
        /// </summary>
        private void RafDolulukListele()
        {
            try
            {
                DataSet ds = new DataSet();

                //Adreslerin Doluluk Oranları
                if (gelenStokKodu == "")
                    ds = ws.AdreslerinDolulukOranlari(gelenDepoKodu);
                else
                    ds = ws.BolgeninAdresListesiVeDolulukOranlari(gelenBolgeKodu, gelenStokKodu, gelenDepoKodu);

                // Tables[0] throws when the returned DataSet has no tables, and that lands in the
                // catch below.
                DataTable dt = ds.Tables[0];

                lvListe.Items.Clear();
                if (dt == null) { return; }

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    // Rows marked Deleted are skipped because reading their columns would throw.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lst = new ListViewItem(dr["ADRESKODU"].ToString());
                        // The stock code and name columns are filled only in stock mode. Otherwise
                        // two empty sub-items keep MIKTAR and DOLULUK under the fourth and fifth
                        // headers.
                        if (gelenStokKodu != "")
                        {
                            lst.SubItems.Add(dr["STOKKODU"].ToString());
                            lst.SubItems.Add(dr["STOKADI"].ToString());
                        }
                        else
                        {
                            lst.SubItems.Add("");
                            lst.SubItems.Add("");
                        }
                        lst.SubItems.Add(dr["MIKTAR"].ToString());
                        lst.SubItems.Add(dr["DOLULUK"].ToString());

                        // Bands: 0 is white, above 0 up to 25 light yellow, above 25 up to 50
                        // light pink, above 50 up to 75 pink, above 75 light cyan. For example, 30
                        // gives LightPink. A negative value matches no branch and keeps the
                        // default colour.
                        double doluluk = double.Parse(dr["DOLULUK"].ToString());
                        if (doluluk == 0)
                        {
                            lst.BackColor = Color.White;
                        }
                        else if (doluluk > 0 && doluluk <= 25)
                        {
                            lst.BackColor = Color.LightYellow;
                        }
                        else if (doluluk > 25 && doluluk <= 50)
                        {
                            lst.BackColor = Color.LightPink;
                        }
                        else if (doluluk > 50 && doluluk <= 75)
                        {
                            lst.BackColor = Color.Pink;
                        }
                        else if (doluluk > 75)
                        {
                            lst.BackColor = Color.LightCyan;
                        }
                        lvListe.Items.Add(lst);
                    }
                }
            }
            catch
            {
                MessageBox.Show("Adreslerin Bölge kodlarının tamamı tanımlı olmadığından dolayı çok fazla kayıt geldiğinden işlem tamamlanamamıştır.");
            }
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lists addresses filtered by the chosen percentage and comparison. It is not wrapped in
        /// try, so parse or service errors reach the caller.
        /// </summary>
        private void RafDolulukListeleKriterli()
        {
            DataSet ds = new DataSet();
            //Adreslerin Doluluk Oranları
            ds = ws.AdreslerinDolulukOranlariKriterli(gelenDepoKodu, int.Parse(cmbDolulukYuzdesi.Text), cmbBuyukKucuk.Text.Replace("=", ""));
            DataTable dt = ds.Tables[0];
            lvListe.Items.Clear();

            if (dt == null) { return; }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lst = new ListViewItem(dr["ADRESKODU"].ToString());
                    // The two empty sub-items keep quantity and fill level aligned with the fourth
                    // and fifth column headers.
                    lst.SubItems.Add("");
                    lst.SubItems.Add("");
                    lst.SubItems.Add(dr["MIKTAR"].ToString());
                    lst.SubItems.Add(dr["DOLULUK"].ToString());
                    lvListe.Items.Add(lst);
                }
            }
            
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when called from Dispose(), then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, sets the combo items, and wires the Load and Closed handlers that
        /// drive the listing and the reset of the static codes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalRafDoluluk));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxKapat = new System.Windows.Forms.PictureBox();
            this.lvListe = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.btnListele = new System.Windows.Forms.Button();
            this.cmbBuyukKucuk = new System.Windows.Forms.ComboBox();
            this.cmbDolulukYuzdesi = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.pictureBoxKapat);
            this.panel1.Controls.Add(this.lvListe);
            this.panel1.Controls.Add(this.btnListele);
            this.panel1.Controls.Add(this.cmbBuyukKucuk);
            this.panel1.Controls.Add(this.cmbDolulukYuzdesi);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(237, 275);
            // 
            // pictureBoxKapat
            // 
            this.pictureBoxKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKapat.Image")));
            this.pictureBoxKapat.Location = new System.Drawing.Point(214, -2);
            this.pictureBoxKapat.Name = "pictureBoxKapat";
            this.pictureBoxKapat.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKapat.Click += new System.EventHandler(this.pictureBoxKapat_Click);
            // 
            // lvListe
            // 
            this.lvListe.Columns.Add(this.columnHeader1);
            this.lvListe.Columns.Add(this.columnHeader2);
            this.lvListe.Columns.Add(this.columnHeader3);
            this.lvListe.Columns.Add(this.columnHeader4);
            this.lvListe.Columns.Add(this.columnHeader5);
            this.lvListe.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListe.FullRowSelect = true;
            this.lvListe.Location = new System.Drawing.Point(3, 18);
            this.lvListe.Name = "lvListe";
            this.lvListe.Size = new System.Drawing.Size(231, 254);
            this.lvListe.TabIndex = 5;
            this.lvListe.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Adres";
            this.columnHeader1.Width = 60;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "StokKodu";
            this.columnHeader2.Width = 60;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Adı";
            this.columnHeader3.Width = 60;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Miktar";
            this.columnHeader4.Width = 60;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Doluluk";
            this.columnHeader5.Width = 60;
            // 
            // btnListele
            // 
            this.btnListele.Location = new System.Drawing.Point(152, 59);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(50, 20);
            this.btnListele.TabIndex = 4;
            this.btnListele.Text = "getir";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // cmbBuyukKucuk
            // 
            this.cmbBuyukKucuk.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbBuyukKucuk.Items.Add(">=");
            this.cmbBuyukKucuk.Items.Add("<=");
            this.cmbBuyukKucuk.Location = new System.Drawing.Point(93, 84);
            this.cmbBuyukKucuk.Name = "cmbBuyukKucuk";
            this.cmbBuyukKucuk.Size = new System.Drawing.Size(45, 19);
            this.cmbBuyukKucuk.TabIndex = 3;
            // 
            // cmbDolulukYuzdesi
            // 
            this.cmbDolulukYuzdesi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbDolulukYuzdesi.Items.Add("0");
            this.cmbDolulukYuzdesi.Items.Add("10");
            this.cmbDolulukYuzdesi.Items.Add("20");
            this.cmbDolulukYuzdesi.Items.Add("25");
            this.cmbDolulukYuzdesi.Items.Add("30");
            this.cmbDolulukYuzdesi.Items.Add("40");
            this.cmbDolulukYuzdesi.Items.Add("45");
            this.cmbDolulukYuzdesi.Items.Add("50");
            this.cmbDolulukYuzdesi.Items.Add("60");
            this.cmbDolulukYuzdesi.Items.Add("70");
            this.cmbDolulukYuzdesi.Items.Add("75");
            this.cmbDolulukYuzdesi.Items.Add("80");
            this.cmbDolulukYuzdesi.Items.Add("90");
            this.cmbDolulukYuzdesi.Items.Add("100");
            this.cmbDolulukYuzdesi.Location = new System.Drawing.Point(27, 84);
            this.cmbDolulukYuzdesi.Name = "cmbDolulukYuzdesi";
            this.cmbDolulukYuzdesi.Size = new System.Drawing.Size(60, 19);
            this.cmbDolulukYuzdesi.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(27, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 20);
            this.label1.Text = "Dol.%:";
            // 
            // frmTerminalRafDoluluk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.panel1);
            this.Name = "frmRafDoluluk";
            this.Text = "Raf Doluluk";
            this.Load += new System.EventHandler(this.frmRafDoluluk_Load);
            this.Closed += new System.EventHandler(this.frmRafDoluluk_Closed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbDolulukYuzdesi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnListele;
        private System.Windows.Forms.ComboBox cmbBuyukKucuk;
        private System.Windows.Forms.PictureBox pictureBoxKapat;
        /// <summary>
        /// Column order is Adres, StokKodu, Adı, Miktar, Doluluk, and the sub-items above are added
        /// in this same order.
        /// </summary>
        private System.Windows.Forms.ListView lvListe;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
    }
}
