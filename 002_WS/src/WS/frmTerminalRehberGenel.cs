/*
 * Runs a Windows CE lookup dialog that searches one table through a web service and copies the
 * chosen row into up to four text boxes supplied by the caller. Before showing the form, the
 * caller sets the static fields: table, columns, extra WHERE text, label captions, start word and
 * show-all flag. The constructor stores only the target boxes. On load the form tests the service
 * connection, applies the captions and may search at once. Each search builds a LIKE query from
 * the Kodu and Adı boxes and fills the list, and the select button writes the chosen row back and
 * closes.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Data;
using System.Drawing;
using System.Net.Sockets;

namespace WS
{
    public class frmTerminalRehberGenel : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtKodu;
        private System.Windows.Forms.Label labelKodu;
        private System.Windows.Forms.TextBox txtAdi;
        private System.Windows.Forms.Label labelAdi;
        private System.Windows.Forms.PictureBox pictureBoxkAPAT;
        private System.Windows.Forms.Button btnAra;
        private System.Windows.Forms.Button btnSecVeDevamEt;
        private System.Windows.Forms.ListView lvListe;
        /// <summary>
        /// Copied into txtAdi on load; when non-empty it starts a search right away. Like every
        /// static field here, it is shared by all instances and keeps its value between openings.
        /// </summary>
        public static string aranacakKelime = "";
        /// <summary>
        /// Column searched by code searches; it is also the first list column and goes to
        /// donusTextBox.
        /// </summary>
        public static string kolon1 = "";
        /// <summary>
        /// Column searched by name searches; it is the second list column.
        /// </summary>
        public static string kolon2 = "";
        /// <summary>
        /// Optional: when empty it is left out of the SELECT and its list cell is "".
        /// </summary>
        public static string kolon3 = "";
        public static string kolon4 = "";
        public static string tabloAdi = "";
        /// <summary>
        /// Appended verbatim after the WHERE condition in every query, so it must be text that can
        /// follow a condition.
        /// </summary>
        public static string sqlWhereEkJoin = "";
        public static string labelKoduNe = "Kodu:";
        public static string labelAdiNe = "Adı:";
        /// <summary>
        /// Makes load search even with an empty word, widens the name pattern and makes btnAra run
        /// a name search. Only btnSecVeDevamEt resets it.
        /// </summary>
        public static bool acilistaTumKayitlarGelsin = false;
        private System.Windows.Forms.ColumnHeader columnHeaderGenelKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderGenelAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderGenelGuid;
        private System.Windows.Forms.ColumnHeader columnHeaderDiger;
        private System.Windows.Forms.CheckBox chkOtomatikBuyukHarf;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.PictureBox pictureKlavye2;
        private System.Windows.Forms.Form donusFormu;
        /// <summary>
        /// Required target for the first column; unlike the other three it is written without a
        /// null check.
        /// </summary>
        private System.Windows.Forms.TextBox donusTextBox;
        /// <summary>
        /// Optional targets for columns two to four; null skips them.
        /// </summary>
        private System.Windows.Forms.TextBox donusTextBox2;
        private System.Windows.Forms.TextBox donusTextBox3;
        private System.Windows.Forms.TextBox donusTextBox4;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalRehberGenel));
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkOtomatikBuyukHarf = new System.Windows.Forms.CheckBox();
            this.btnSecVeDevamEt = new System.Windows.Forms.Button();
            this.lvListe = new System.Windows.Forms.ListView();
            this.columnHeaderGenelKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGenelAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGenelGuid = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDiger = new System.Windows.Forms.ColumnHeader();
            this.txtAdi = new System.Windows.Forms.TextBox();
            this.labelAdi = new System.Windows.Forms.Label();
            this.pictureBoxkAPAT = new System.Windows.Forms.PictureBox();
            this.btnAra = new System.Windows.Forms.Button();
            this.txtKodu = new System.Windows.Forms.TextBox();
            this.labelKodu = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.btnSecVeDevamEt);
            this.panel1.Controls.Add(this.lvListe);
            this.panel1.Controls.Add(this.txtAdi);
            this.panel1.Controls.Add(this.labelAdi);
            this.panel1.Controls.Add(this.pictureBoxkAPAT);
            this.panel1.Controls.Add(this.btnAra);
            this.panel1.Controls.Add(this.txtKodu);
            this.panel1.Controls.Add(this.labelKodu);
            this.panel1.Controls.Add(this.chkOtomatikBuyukHarf);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(238, 275);
            //
            // chkOtomatikBuyukHarf
            //
            this.chkOtomatikBuyukHarf.Checked = true;
            this.chkOtomatikBuyukHarf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOtomatikBuyukHarf.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkOtomatikBuyukHarf.ForeColor = System.Drawing.Color.Red;
            this.chkOtomatikBuyukHarf.Location = new System.Drawing.Point(3, 57);
            this.chkOtomatikBuyukHarf.Name = "chkOtomatikBuyukHarf";
            this.chkOtomatikBuyukHarf.Size = new System.Drawing.Size(231, 20);
            this.chkOtomatikBuyukHarf.TabIndex = 26;
            this.chkOtomatikBuyukHarf.Text = "Otomatik Büyük Harf";
            //
            // btnSecVeDevamEt
            //
            this.btnSecVeDevamEt.BackColor = System.Drawing.Color.LimeGreen;
            this.btnSecVeDevamEt.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnSecVeDevamEt.Location = new System.Drawing.Point(3, 79);
            this.btnSecVeDevamEt.Name = "btnSecVeDevamEt";
            this.btnSecVeDevamEt.Size = new System.Drawing.Size(196, 20);
            this.btnSecVeDevamEt.TabIndex = 22;
            this.btnSecVeDevamEt.Text = "Seç ve Devam et >";
            this.btnSecVeDevamEt.Click += new System.EventHandler(this.btnSecVeDevamEt_Click);
            //
            // lvListe
            //
            this.lvListe.Columns.Add(this.columnHeaderGenelKodu);
            this.lvListe.Columns.Add(this.columnHeaderGenelAdi);
            this.lvListe.Columns.Add(this.columnHeaderGenelGuid);
            this.lvListe.Columns.Add(this.columnHeaderDiger);
            this.lvListe.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListe.FullRowSelect = true;
            this.lvListe.Location = new System.Drawing.Point(3, 105);
            this.lvListe.Name = "lvListe";
            this.lvListe.Size = new System.Drawing.Size(232, 167);
            this.lvListe.TabIndex = 21;
            this.lvListe.View = System.Windows.Forms.View.Details;
            //
            // columnHeaderGenelKodu
            //
            this.columnHeaderGenelKodu.Text = "Kodu";
            this.columnHeaderGenelKodu.Width = 100;
            //
            // columnHeaderGenelAdi
            //
            this.columnHeaderGenelAdi.Text = "Adı";
            this.columnHeaderGenelAdi.Width = 175;
            //
            // columnHeaderGenelGuid
            //
            this.columnHeaderGenelGuid.Text = "....";
            this.columnHeaderGenelGuid.Width = 150;
            //
            // columnHeaderDiger
            //
            this.columnHeaderDiger.Text = ".....";
            this.columnHeaderDiger.Width = 100;
            //
            // txtAdi
            //
            this.txtAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtAdi.Location = new System.Drawing.Point(49, 28);
            this.txtAdi.Name = "txtAdi";
            this.txtAdi.Size = new System.Drawing.Size(124, 19);
            this.txtAdi.TabIndex = 6;
            this.txtAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdi_KeyDown);
            //
            // labelAdi
            //
            this.labelAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelAdi.Location = new System.Drawing.Point(2, 32);
            this.labelAdi.Name = "labelAdi";
            this.labelAdi.Size = new System.Drawing.Size(48, 20);
            this.labelAdi.Text = "Adı :";
            //
            // pictureBoxkAPAT
            //
            this.pictureBoxkAPAT.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxkAPAT.Image")));
            this.pictureBoxkAPAT.Location = new System.Drawing.Point(203, 67);
            this.pictureBoxkAPAT.Name = "pictureBoxkAPAT";
            this.pictureBoxkAPAT.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxkAPAT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            //
            // btnAra
            //
            this.btnAra.Location = new System.Drawing.Point(176, 3);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(59, 20);
            this.btnAra.TabIndex = 3;
            this.btnAra.Text = "Bul";
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            //
            // txtKodu
            //
            this.txtKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtKodu.Location = new System.Drawing.Point(49, 3);
            this.txtKodu.Name = "txtKodu";
            this.txtKodu.Size = new System.Drawing.Size(124, 19);
            this.txtKodu.TabIndex = 1;
            this.txtKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKodu_KeyDown);
            //
            // labelKodu
            //
            this.labelKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelKodu.Location = new System.Drawing.Point(2, 6);
            this.labelKodu.Name = "labelKodu";
            this.labelKodu.Size = new System.Drawing.Size(48, 20);
            this.labelKodu.Text = "Kodu:";
            //
            // pictureKlavye2
            //
            this.pictureKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye2.Image")));
            this.pictureKlavye2.Location = new System.Drawing.Point(206, 27);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureKlavye2.Click += new System.EventHandler(this.pictureKlavye2_Click);
            //
            // frmTerminalRehberGenel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.panel1);
            this.Name = "frmTerminalRehberGenel";
            this.Text = "Seçiniz";
            this.Load += new System.EventHandler(this.frmTerminalRehberGenel_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its Url is set in the Load handler, so a call made before Load would use the proxy's
        /// default address.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        /// <summary>
        /// Only stores where results go; what to search comes from the static fields, which must be
        /// set before the form loads.
        /// </summary>
        public frmTerminalRehberGenel(System.Windows.Forms.Form hangiForm, System.Windows.Forms.TextBox hangiTextBox, System.Windows.Forms.TextBox hangitextBox2, System.Windows.Forms.TextBox hangitextBox3, System.Windows.Forms.TextBox hangitextBox4)
        {
            donusFormu = hangiForm;
            donusTextBox = hangiTextBox;
            donusTextBox2 = hangitextBox2;
            donusTextBox3 = hangitextBox3;
            donusTextBox4 = hangitextBox4;
            InitializeComponent();
        }

        private void frmTerminalRehberGenel_Load(object sender, System.EventArgs e)
        {
            // If the test fails the form closes without setting captions or the service URL.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                labelKodu.Text = labelKoduNe;
                labelAdi.Text = labelAdiNe;
                ws.Url = frmTerminalGiris.WebServisUrl;

                if (aranacakKelime != "" || acilistaTumKayitlarGelsin)
                {
                    txtAdi.Text = aranacakKelime;
                    // Reuses the button handler, which ignores its event arguments.
                    btnAra_Click(sender, new KeyEventArgs(Keys.Enter));
                }

            }
        }

        /// <summary>
        /// Picks the query type: code only gives "0", code and name give "2" (OR of both), name
        /// only gives "1". With both empty, a search runs only when the show-all flag is set.
        /// </summary>
        private void btnAra_Click(object sender, System.EventArgs e)
        {
            // Writing the upper-cased text back shows the user exactly what was searched.
            if (chkOtomatikBuyukHarf.Checked)
            {
                if (txtKodu.Text != "")
                    txtKodu.Text = txtKodu.Text.ToUpper();
                if (txtAdi.Text != "")
                    txtAdi.Text = txtAdi.Text.ToUpper();
            }

            if (txtKodu.Text != "")
            {
                if (txtAdi.Text == "")
                {
                    AraBul("0");
                }
                else 
                {
                    AraBul("2");
                }
            }
            else
            {
                if (txtAdi.Text != "")
                {
                    AraBul("1");
                }
                // When a name is also given with the flag set, this second search refills the list
                // and replaces the first result.
                if (acilistaTumKayitlarGelsin)
                {
                    AraBul("1");
                }
            }
        }

        private void AraBul(string tip)
        {
            DataSet ds = new DataSet();
            try
            {
                string sql = "";
                string deger = "";
                string deger1 = "";
                deger = txtKodu.Text;
                deger1 = txtAdi.Text;
                // Doubling single quotes keeps each value inside the single-quoted SQL literal it
                // is placed in.
                deger = deger.Replace("'", "''");
                deger1 = deger1.Replace("'", "''");
                if (deger != "")
                {
                    // A "*" becomes an SQL wildcard as typed, e.g. "AB*" becomes "AB%" (starts
                    // with AB). Without "*" the value matches anywhere: "AB" becomes "%AB%".
                    if (deger.Contains("*"))
                    {
                        deger = deger.Replace("*", "%");
                    }
                    else
                    {
                        deger = "%" + deger + "%";
                    }
                }

                if (deger1 != "")
                {
                    if (deger1.Contains("*"))
                    {
                        deger1 = deger1.Replace("*", "%");
                    }
                    else
                    {
                        deger1 = "%" + deger1 + "%";
                    }
                }

                // An empty name becomes "%%", which matches any non-null value. An already wrapped
                // "%AB%" becomes "%%AB%%", which still means contains AB.
                if (acilistaTumKayitlarGelsin)
                    deger1 = "%" + deger1 + "%";

                // In each branch the two-column SELECT is built first and then replaced by a wider
                // one when kolon3 or kolon4 is set. Entered from txtKodu_KeyDown with an empty
                // code box, the pattern is '' and matches only empty values.
                if (tip == "0")
                {
                    sql = "SELECT " + kolon1 + "," + kolon2 + " FROM " + tabloAdi + " where " + kolon1 + " like '" + deger + "'" + sqlWhereEkJoin;
                    if (kolon3 != "")
                    {
                        sql = "SELECT " + kolon1 + "," + kolon2 + "," + kolon3 + " FROM " + tabloAdi + " where " + kolon1 + " like '" + deger + "'" + sqlWhereEkJoin;
                    }
                    if (kolon4 != "")
                    {
                        sql = "SELECT " + kolon1 + "," + kolon2 + "," + kolon3 + "," + kolon4 + " FROM " + tabloAdi + " where " + kolon1 + " like '" + deger + "'" + sqlWhereEkJoin;
                    }
                }
                else if (tip == "1")
                {
                    sql = "SELECT " + kolon1 + "," + kolon2 + " FROM " + tabloAdi + " where " + kolon2 + " like '" + deger1 + "'" + sqlWhereEkJoin;
                    if (kolon3 != "")
                    {
                        sql = "SELECT " + kolon1 + "," + kolon2 + "," + kolon3 + " FROM " + tabloAdi + " where " + kolon2 + " like '" + deger1 + "'" + sqlWhereEkJoin;
                    }
                    if (kolon4 != "")
                    {
                        sql = "SELECT " + kolon1 + "," + kolon2 + "," + kolon3 + "," + kolon4 + " FROM " + tabloAdi + " where " + kolon2 + " like '" + deger1 + "'" + sqlWhereEkJoin;
                    }
                }
                else if (tip == "2")
                {
                    // OR returns rows matching either the code pattern or the name pattern.
                    sql = "SELECT " + kolon1 + "," + kolon2 + " FROM " + tabloAdi + " where (" + kolon1 + " like '" + deger + "' or " + kolon2 + " like '" + deger1 + "')" + sqlWhereEkJoin;
                    if (kolon3 != "")
                    {
                        sql = "SELECT " + kolon1 + "," + kolon2 + "," + kolon3 + " FROM " + tabloAdi + " where (" + kolon1 + " like '" + deger + "' or " + kolon2 + " like '" + deger1 + "')" + sqlWhereEkJoin;
                    }
                    if (kolon4 != "")
                    {
                        sql = "SELECT " + kolon1 + "," + kolon2 + "," + kolon3 + "," + kolon4 + " FROM " + tabloAdi + " where (" + kolon1 + " like '" + deger + "' or " + kolon2 + " like '" + deger1 + "')" + sqlWhereEkJoin;
                    }
                }

                ds = ws.DataSetDondur(sql, "REHBERGENELARAMA");
                // A response with no tables throws here and ends in the outer catch.
                DataTable dt = ds.Tables[0];

                // The list is cleared before the null check, so old rows never remain beside a new
                // result.
                lvListe.Items.Clear();
                if (dt == null) return;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    // Rows marked Deleted are skipped.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(dr[kolon1].ToString());
                        lvi.SubItems.Add(dr[kolon2].ToString());
                        // Every item always gets four cells, so btnSecVeDevamEt can read cells 1
                        // to 3 without checking the column setup.
                        if (kolon3 != "")
                        {
                            lvi.SubItems.Add(dr[kolon3].ToString());
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        if (kolon4 != "")
                        {
                            lvi.SubItems.Add(dr[kolon4].ToString());
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        lvListe.Items.Add(lvi);
                    }
                }

                try
                {
                    // Selecting the first row lets the select button take it at once. An empty
                    // result moves focus to that button instead.
                    lvListe.Focus();
                    if (lvListe.Items.Count > 0)
                    {
                        lvListe.Items[0].Selected = true;
                        lvListe.Focus();
                    }
                    else
                    {
                        btnSecVeDevamEt.Focus();
                    }
                }
                catch
                {
                    MessageBox.Show("Kayıt Bulunamadı!!!");
                    txtKodu.SelectAll();
                    txtKodu.Focus();
                }
            }
            catch
            {
                lvListe.Items.Clear();
                MessageBox.Show("Arama sırasında hata oluştu!");
            }
        }

        /// <summary>
        /// Enter searches by code only, without upper-casing and regardless of the name box.
        /// </summary>
        private void txtKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AraBul("0");
            }
        }

        /// <summary>
        /// Enter searches by name only, without upper-casing and regardless of the code box.
        /// </summary>
        private void txtAdi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AraBul("1");
            }
        }

        /// <summary>
        /// Copies only the first selected item. With no selection the targets stay unchanged, and
        /// any exception is swallowed, so the form still resets the flag and closes.
        /// </summary>
        private void btnSecVeDevamEt_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lvListe.Items.Count; i++)
                {
                    if (lvListe.Items[i].Selected)
                    {
                        donusTextBox.Text = lvListe.Items[i].SubItems[0].Text;
                        if (donusTextBox2 != null) donusTextBox2.Text = lvListe.Items[i].SubItems[1].Text;
                        if (donusTextBox3 != null) donusTextBox3.Text = lvListe.Items[i].SubItems[2].Text;
                        if (donusTextBox4 != null) donusTextBox4.Text = lvListe.Items[i].SubItems[3].Text;
                        break;
                    }
                }
            }
            catch { }
            // Only this flag is reset; the other static fields keep their values for the next
            // opening.
            acilistaTumKayitlarGelsin = false;
            this.Close();
        }

        /// <summary>
        /// The picture acts as a toggle for the soft input panel.
        /// </summary>
        private void pictureKlavye2_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }
    }

}
