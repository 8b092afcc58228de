/*
 * A Windows Forms screen that edits the rows of the MBTKULLANICILAR table, which ties a user code
 * to a password, a default warehouse, a default aisle code and an active flag. On load it fills a
 * user combo from a KULLANICILAR table in another database, lists the existing rows, and fills the
 * warehouse and aisle combos. Every combo item is a "code;name" string, so save and delete split
 * the text on ';' and pass only the code to KullaniciIslemleri, then reload the list.
 * Double-clicking a row copies its values back into the inputs by matching each combo item's
 * "code;" prefix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VallaRo
{
    public class frmKullanicilar : Form
    {
        private Panel panel1;
        private ComboBox cmbKullanicilar;
        private ComboBox cmbDepoKodu;
        private TextBox txtID;
        private Button btnTerminalSil;
        private Button btnTerminalKaydet;
        private CheckBox chkAktif;
        private Label label2;
        private ListView lvListeKullanicilar;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private TextBox txtSifre;
        private Label label1;
        private Label label4;
        private Label label3;
        private ComboBox cmbReyonlar;
        private ColumnHeader columnHeader8;
        private IContainer components = null;

        public frmKullanicilar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each loader opens its own connection and catches its own exceptions, so a failing query
        /// leaves only that control empty or at its fallback while the others still load.
        /// </summary>
        private void frmKullanicilar_Load(object sender, EventArgs e)
        {
            mikroKullanicilar();
            Kullanicilar();
            Depolar();
            Reyonlar();
        }

        /// <summary>
        /// Fills the combo with "dep_no;dep_adi" items and selects the first. If the table has no
        /// rows, setting SelectedIndex to 0 throws inside the try, the catch absorbs it, and the
        /// combo stays empty with no selection.
        /// </summary>
        private void Depolar()
        {
            SqlConnection CONN = new SqlConnection(frmGiris.connString);
            try
            {
                CONN.Open();
                string strSql = "SELECT dep_no,dep_adi FROM DEPOLAR ORDER BY dep_no ASC";
                SqlCommand cmd = new SqlCommand(strSql, CONN);
                SqlDataReader rdr = cmd.ExecuteReader();
                cmbDepoKodu.Items.Clear();
                while (rdr.Read())
                {
                    cmbDepoKodu.Items.Add(rdr["dep_no"].ToString() + ";" + rdr["dep_adi"].ToString());
                }
                rdr.Read();
                CONN.Close();
                cmbDepoKodu.SelectedIndex = 0;
            }
            catch
            {
                CONN.Close();
            }
        }

        /// <summary>
        /// Inserts a " ; " item before the query results, so index 0 always exists and stands for
        /// no aisle. Saving with it selected sends " ", because " ; ".Split(';')[0] is a single
        /// space.
        /// </summary>
        private void Reyonlar()
        {
            SqlConnection CONN = new SqlConnection(frmGiris.connString);
            try
            {
                CONN.Open();
                string strSql = "SELECT ryn_kod,ryn_ismi FROM STOK_REYONLARI order by ryn_kod ASC";
                SqlCommand cmd = new SqlCommand(strSql, CONN);
                SqlDataReader rdr = cmd.ExecuteReader();
                cmbReyonlar.Items.Clear();
                cmbReyonlar.Items.Add(" ; ");
                while (rdr.Read())
                {
                    cmbReyonlar.Items.Add(rdr["ryn_kod"].ToString() + ";" + rdr["ryn_ismi"].ToString());
                }
                rdr.Read();
                CONN.Close();
                cmbReyonlar.SelectedIndex = 0;
            }
            catch
            {
                CONN.Close();
            }
        }

        /// <summary>
        /// Fills the user combo with "User_no;User_LongName" items. If the query fails, the list is
        /// replaced by the single item "1;Supervisor". The selection at the end runs after either
        /// path.
        /// </summary>
        private void mikroKullanicilar()
        {
            SqlConnection CONN = new SqlConnection(frmGiris.connString);
            try
            {                
                CONN.Open();
                string strSql = "SELECT User_no as KULLANICIID,User_LongName FROM MikroDB_V16..KULLANICILAR ORDER BY User_no ASC";
                SqlCommand cmd = new SqlCommand(strSql, CONN);
                SqlDataReader rdr = cmd.ExecuteReader();
                cmbKullanicilar.Items.Clear();
                while (rdr.Read())
                {
                    cmbKullanicilar.Items.Add(rdr["KULLANICIID"].ToString() + ";" + rdr["User_LongName"].ToString());
                }
                rdr.Close();
                CONN.Close();
            }
            catch
            {
                cmbKullanicilar.Items.Clear();
                cmbKullanicilar.Items.Add("1;Supervisor");
                CONN.Close();
            }
            cmbKullanicilar.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns the long name for a user number, or "" when no row matches or the query fails.
        /// Kullanicilar calls it once per listed row, and each call opens a second connection while
        /// the caller's reader is still open.
        /// </summary>
        private string mikroKullaniciAdiNe(string id)
        {
            SqlConnection CONN = new SqlConnection(frmGiris.connString);
            try
            {
                CONN.Open();
                string strSql = "SELECT User_LongName AS KULLANICIADI FROM MikroDB_V16..KULLANICILAR where User_no=@id";
                SqlCommand cmd = new SqlCommand(strSql, CONN);
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataReader rdr = cmd.ExecuteReader();
                string donendeger = "";
                if (rdr.Read())
                {
                    donendeger = rdr["KULLANICIADI"].ToString();
                }
                rdr.Close();
                CONN.Close();
                return donendeger;
            }
            catch
            {
                CONN.Close();
                return ""; 
            }
        }

        /// <summary>
        /// Rebuilds the list with the highest ID first. Sub-item positions are fixed as 0 ID, 1
        /// TERMINALNO, 2 KULLANICIADI, 3 looked-up name, 4 masked password, 5 DEPONO, 6 REYONKODU,
        /// 7 AKTIF. lvListeKullanicilar_DoubleClick reads these by index, so reordering the adds
        /// here breaks it.
        /// </summary>
        private void Kullanicilar()
        {
            SqlConnection CONN = new SqlConnection(frmGiris.connString);
            try
            {
                CONN.Open();
                string strSql = "SELECT* FROM MBTKULLANICILAR ORDER BY ID DESC";
                SqlCommand cmd = new SqlCommand(strSql, CONN);
                SqlDataReader rdr = cmd.ExecuteReader();
                lvListeKullanicilar.Items.Clear();
                while (rdr.Read())
                {
                    ListViewItem item1 = new ListViewItem();
                    item1.Text = rdr["ID"].ToString();
                    item1.SubItems.Add(rdr["TERMINALNO"].ToString());
                    item1.SubItems.Add(rdr["KULLANICIADI"].ToString());
                    item1.SubItems.Add(mikroKullaniciAdiNe(rdr["KULLANICIADI"].ToString()));
                    // The column only ever shows "****". The stored password goes into the item's
                    // Tag on the next line, and the double-click handler reads it back from there.
                    item1.SubItems.Add("****");
                    item1.Tag = rdr["SIFRE"].ToString();
                    item1.SubItems.Add(rdr["DEPONO"].ToString());
                    item1.SubItems.Add(rdr["REYONKODU"].ToString());
                    item1.SubItems.Add(rdr["AKTIF"].ToString());
                    lvListeKullanicilar.Items.Add(item1);
                }
                rdr.Close();
                CONN.Close();
            }
            catch
            {
                CONN.Close();                
                MessageBox.Show("MBTKULLANICILAR listelenemiyor", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// An empty password cancels the save silently. Only the part before the first ';' of each
        /// combo's text is sent: with "3;Ana Depo" chosen, the warehouse argument is int.Parse("3")
        /// = 3. cmbKullanicilar is editable, so typed text with no ';' is sent whole as the user
        /// code. txtID is not read here.
        /// </summary>
        private void btnTerminalKaydet_Click(object sender, EventArgs e)
        {
            if (txtSifre.Text == "")
            {
                return;
            }

            string strKullanicilar, strDepolar, strReyonlar;
            int aktif;
            strKullanicilar = cmbKullanicilar.Text;
            string[] arrKullanicilar = strKullanicilar.Split(';');
            strDepolar = cmbDepoKodu.Text;
            string[] arrDepolar = strDepolar.Split(';');
            strReyonlar = cmbReyonlar.Text;
            string[] arrReyonlar = strReyonlar.Split(';');
            aktif = 0;
            // AKTIF is stored as 1 or 0. The double-click handler compares against the string "1"
            // to restore the checkbox.
            if (chkAktif.Checked) aktif = 1;
            KullaniciIslemleri.KullaniciKaydet(arrKullanicilar[0], txtSifre.Text, int.Parse(arrDepolar[0]), arrReyonlar[0], aktif);
            Kullanicilar();
        }

        /// <summary>
        /// Deletes by the user code currently in the combo, not by the row selected in the list.
        /// The list is then reloaded to show the result.
        /// </summary>
        private void btnTerminalSil_Click(object sender, EventArgs e)
        {
            string strKullanicilar;
            strKullanicilar = cmbKullanicilar.Text;
            string[] arrKullanicilar = strKullanicilar.Split(';');
            KullaniciIslemleri.KullaniciSil(arrKullanicilar[0]);
            Kullanicilar();
        }

        /// <summary>
        /// Walks every item and acts only on selected ones. Because the prefix tests include the
        /// ';', user "1" matches "1;..." but not "12;...". When no item matches, the user and
        /// warehouse combos keep their previous selection.
        /// </summary>
        private void lvListeKullanicilar_DoubleClick(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeKullanicilar.Items.Count; i++)
            {
                if (lvListeKullanicilar.Items[i].Selected)
                {
                    string id = lvListeKullanicilar.Items[i].SubItems[0].Text;
                    string kullaniciID = lvListeKullanicilar.Items[i].SubItems[2].Text;
                    txtID.Text = id;
                    for (int j = 0; j < cmbKullanicilar.Items.Count; j++)
                    {
                        if (cmbKullanicilar.Items[j].ToString().StartsWith(kullaniciID + ";"))
                        {
                            cmbKullanicilar.SelectedIndex = j;
                            break;
                        }
                    }
                    txtSifre.Text = lvListeKullanicilar.Items[i].Tag.ToString();
                    string depoNo = lvListeKullanicilar.Items[i].SubItems[5].Text;
                    string reyonKodu = lvListeKullanicilar.Items[i].SubItems[6].Text;
                    string aktif = lvListeKullanicilar.Items[i].SubItems[7].Text;
                    if (aktif == "1") chkAktif.Checked = true; else chkAktif.Checked = false;
                    for (int j = 0; j < cmbDepoKodu.Items.Count; j++)
                    {
                        if (cmbDepoKodu.Items[j].ToString().StartsWith(depoNo + ";"))
                        {
                            cmbDepoKodu.SelectedIndex = j;
                            break;
                        }
                    }
                    // Resetting to the blank " ; " entry first means an aisle code with no
                    // matching item shows as blank rather than leaving the previous row's aisle.
                    if (cmbReyonlar.Items.Count > 0) cmbReyonlar.SelectedIndex = 0;
                    for (int j = 0; j < cmbReyonlar.Items.Count; j++)
                    {
                        if (cmbReyonlar.Items[j].ToString().StartsWith(reyonKodu + ";"))
                        {
                            cmbReyonlar.SelectedIndex = j;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees these keys before the focused
        /// control. Escape closes the form, and Enter is turned into Tab to move focus to the next
        /// field.
        /// </summary>
        private void frmKullanicilar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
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

        /// <summary>
        /// Builds the controls and wires the Load, KeyDown, click and double-click handlers. The
        /// order of the Columns.AddRange array sets the header order, which must match the sub-item
        /// order added in Kullanicilar.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.label3 = new Label();
            this.cmbReyonlar = new ComboBox();
            this.label1 = new Label();
            this.txtSifre = new TextBox();
            this.cmbKullanicilar = new ComboBox();
            this.cmbDepoKodu = new ComboBox();
            this.txtID = new TextBox();
            this.btnTerminalSil = new Button();
            this.btnTerminalKaydet = new Button();
            this.chkAktif = new CheckBox();
            this.label2 = new Label();
            this.lvListeKullanicilar = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.DarkGray;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbReyonlar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtSifre);
            this.panel1.Controls.Add(this.cmbKullanicilar);
            this.panel1.Controls.Add(this.cmbDepoKodu);
            this.panel1.Controls.Add(this.txtID);
            this.panel1.Controls.Add(this.btnTerminalSil);
            this.panel1.Controls.Add(this.btnTerminalKaydet);
            this.panel1.Controls.Add(this.chkAktif);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lvListeKullanicilar);
            this.panel1.Location = new Point(1, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(889, 530);
            this.panel1.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new Point(3, 80);
            this.label4.Name = "label4";
            this.label4.Size = new Size(105, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Varsayılan Reyon";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new Point(4, 56);
            this.label3.Name = "label3";
            this.label3.Size = new Size(99, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Varsayılan Depo";
            // 
            // cmbReyonlar
            // 
            this.cmbReyonlar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbReyonlar.FormattingEnabled = true;
            this.cmbReyonlar.Location = new Point(109, 75);
            this.cmbReyonlar.Name = "cmbReyonlar";
            this.cmbReyonlar.Size = new Size(224, 21);
            this.cmbReyonlar.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new Point(4, 33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(37, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Şifre:";
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new Point(109, 28);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.Size = new Size(224, 20);
            this.txtSifre.TabIndex = 9;
            // 
            // cmbKullanicilar
            // 
            this.cmbKullanicilar.FormattingEnabled = true;
            this.cmbKullanicilar.Location = new Point(109, 4);
            this.cmbKullanicilar.Name = "cmbKullanicilar";
            this.cmbKullanicilar.Size = new Size(224, 21);
            this.cmbKullanicilar.TabIndex = 8;
            // 
            // cmbDepoKodu
            // 
            this.cmbDepoKodu.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDepoKodu.FormattingEnabled = true;
            this.cmbDepoKodu.Location = new Point(109, 50);
            this.cmbDepoKodu.Name = "cmbDepoKodu";
            this.cmbDepoKodu.Size = new Size(224, 21);
            this.cmbDepoKodu.TabIndex = 4;
            // 
            // txtID
            // 
            this.txtID.Location = new Point(835, 75);
            this.txtID.Name = "txtID";
            this.txtID.Size = new Size(43, 20);
            this.txtID.TabIndex = 1;
            this.txtID.Visible = false;
            // 
            // btnTerminalSil
            // 
            this.btnTerminalSil.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnTerminalSil.Image = VallaRo.Properties.Resources.Delete;
            this.btnTerminalSil.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTerminalSil.Location = new Point(435, 69);
            this.btnTerminalSil.Name = "btnTerminalSil";
            this.btnTerminalSil.Size = new Size(80, 30);
            this.btnTerminalSil.TabIndex = 7;
            this.btnTerminalSil.Text = "Sil";
            this.btnTerminalSil.TextAlign = ContentAlignment.MiddleRight;
            this.btnTerminalSil.UseVisualStyleBackColor = true;
            this.btnTerminalSil.Click += new EventHandler(this.btnTerminalSil_Click);
            // 
            // btnTerminalKaydet
            // 
            this.btnTerminalKaydet.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnTerminalKaydet.Image = VallaRo.Properties.Resources.Add;
            this.btnTerminalKaydet.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTerminalKaydet.Location = new Point(349, 69);
            this.btnTerminalKaydet.Name = "btnTerminalKaydet";
            this.btnTerminalKaydet.Size = new Size(80, 30);
            this.btnTerminalKaydet.TabIndex = 6;
            this.btnTerminalKaydet.Text = "Kaydet";
            this.btnTerminalKaydet.TextAlign = ContentAlignment.MiddleRight;
            this.btnTerminalKaydet.UseVisualStyleBackColor = true;
            this.btnTerminalKaydet.Click += new EventHandler(this.btnTerminalKaydet_Click);
            // 
            // chkAktif
            // 
            this.chkAktif.AutoSize = true;
            this.chkAktif.Checked = true;
            this.chkAktif.CheckState = CheckState.Checked;
            this.chkAktif.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.chkAktif.Location = new Point(386, 30);
            this.chkAktif.Name = "chkAktif";
            this.chkAktif.Size = new Size(52, 17);
            this.chkAktif.TabIndex = 5;
            this.chkAktif.Text = "Aktif";
            this.chkAktif.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new Point(4, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(81, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Kullanıcı Adı:";
            // 
            // lvListeKullanicilar
            // 
            this.lvListeKullanicilar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lvListeKullanicilar.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader7,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader8,
            this.columnHeader6});
            this.lvListeKullanicilar.FullRowSelect = true;
            this.lvListeKullanicilar.GridLines = true;
            this.lvListeKullanicilar.Location = new Point(3, 110);
            this.lvListeKullanicilar.Name = "lvListeKullanicilar";
            this.lvListeKullanicilar.Size = new Size(875, 415);
            this.lvListeKullanicilar.TabIndex = 5;
            this.lvListeKullanicilar.UseCompatibleStateImageBehavior = false;
            this.lvListeKullanicilar.View = View.Details;
            this.lvListeKullanicilar.DoubleClick += new EventHandler(this.lvListeKullanicilar_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ID";
            this.columnHeader1.Width = 29;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Terminal No";
            this.columnHeader2.Width = 83;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Kullanıcı Adı";
            this.columnHeader3.Width = 127;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Mikro Görünen Adı";
            this.columnHeader7.Width = 324;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Şifre";
            this.columnHeader4.Width = 116;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Depo";
            this.columnHeader5.Width = 89;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Reyon Kodu";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Aktif";
            this.columnHeader6.Width = 68;
            // 
            // frmKullanicilar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(892, 539);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmKullanicilar";
            this.Text = "Kullanicilar";
            this.Load += new EventHandler(this.frmKullanicilar_Load);
            this.KeyDown += new KeyEventHandler(this.frmKullanicilar_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
