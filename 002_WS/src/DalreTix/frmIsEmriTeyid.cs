/*
 * Runs a two-tab handheld form that confirms serial numbers on work-order lines through a web
 * service. The load handler sets the service URL. The list button fills the first list. Picking a
 * row stores its number in secilenIsEmriNo, and the continue button moves to the second tab and
 * loads that order's lines. Picking a line fills the secilen fields, which the serial box's Enter
 * handler uses to check a scanned serial against the line's stock and to offer replacing a
 * differing serial.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlServerCe;
using System.Xml.Serialization;
using Microsoft.WindowsCE.Forms;
using System.Windows.Forms;

namespace DalreTix
{
    public class frmIsEmriTeyid : System.Windows.Forms.Form
    {
        /// <summary>
        /// Service proxy shared by every call on this form; its Url is assigned in the Load
        /// handler.
        /// </summary>
        DalreTix.MBTWebService.Service1 ws = new DalreTix.MBTWebService.Service1();

        /// <summary>
        /// Order number of the row picked on the first tab; while empty, IsEmriDetay returns
        /// without calling the service.
        /// </summary>
        public string secilenIsEmriNo = "";
        /// <summary>
        /// Line number, stock code and serial of the line picked on the second tab, filled together
        /// from sub-items 0, 1 and 4 and cleared together by the continue and T buttons.
        /// </summary>
        public string secilenSiraNo = "";
        public string secilenStokKodu = "";
        public string secilenSeriNo = "";

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSecveDevamEt;
        private System.Windows.Forms.Button btnListele;
        private System.Windows.Forms.ListView lvListe;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ListView lvListeEvrak;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnIslem;
        private System.Windows.Forms.TextBox txtSeriNumarasi;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblSeri;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblStokKodu;
        private System.Windows.Forms.Button btnKapat;

        private System.ComponentModel.IContainer components = null;

        public frmIsEmriTeyid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Points the proxy at the URL chosen on the login form before any list or check is
        /// requested.
        /// </summary>
        private void frmIsEmriTeyid_Load(object sender, System.EventArgs e)
        {
            //Servis bağlantısı
            ws.Url = FrmGiris.webservisUrlKullanilacak;
        }

        /// <summary>
        /// The button is off during the blocking call so a second tap cannot start another listing;
        /// it comes back on even after an error because IsEmirleriListele catches its own
        /// exceptions.
        /// </summary>
        private void btnListele_Click(object sender, System.EventArgs e)
        {
            btnListele.Enabled = false;
            IsEmirleriListele();
            btnListele.Enabled = true;
        }

        /// <summary>
        /// İş Emri Listesini Getir
        /// </summary>
        private void IsEmirleriListele()
        {
            try
            {
                DataSet ds = new DataSet();
                ds = ws.IsEmirleriListesi(FrmGiris.webServisIcinConnectionString, "H");

                // Only the first returned table is read; a result with no tables throws here and
                // ends in the catch below.
                DataTable dt = ds.Tables[0];

                // The list is cleared only after the call returns, so a failed call leaves the
                // previous rows on screen.
                lvListe.Items.Clear();

                if (dt != null)
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        // Deleted rows are skipped because reading their columns would throw.
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            // Sub-item order fixes the indexes read elsewhere: index 0 holds
                            // ISEMRINO, which lvListe_SelectedIndexChanged reads back as the order
                            // number.
                            ListViewItem lvi = new ListViewItem(dr["ISEMRINO"].ToString());
                            lvi.SubItems.Add(dr["STOK_KODU"].ToString());
                            lvi.SubItems.Add(dr["STOK_ADI"].ToString());
                            lvi.SubItems.Add(dr["MIKTAR"].ToString());
                            lvi.SubItems.Add(dr["SERI_NO"].ToString());

                            lvListe.Items.Add(lvi);
                        }
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Servis :" + FrmGiris.webservisUrlKullanilacak + " \nHata : " + ex.Message);
            }
        }

        private void btnSecveDevamEt_Click(object sender, System.EventArgs e)
        {
            tabControl1.SelectedIndex = 1;

            // A line chosen for a previous order must not carry over to the newly listed lines.
            secilenSiraNo = "";
            secilenStokKodu = "";
            secilenSeriNo = "";
            btnIslem.Enabled = false;
            lblStokKodu.Text = "Henüz seçim yapılmadı";
            lblSeri.Text = "Henüz seçim yapılmadı";

            // Focus goes to the serial box so a scanner can type into it straight away.
            IsEmriDetay();
            txtSeriNumarasi.Focus();
        }

        private void IsEmriDetay()
        {
            // Without a picked order nothing is requested and the line list is left as it is.
            if (secilenIsEmriNo == "") return;

            try
            {
                DataSet ds = new DataSet();
                ds = ws.IsEmriSeriDetay(FrmGiris.webServisIcinConnectionString, secilenIsEmriNo);

                DataTable dt = ds.Tables[0];

                lvListeEvrak.Items.Clear();

                if (dt == null) return;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // Indexes set here are read back by lvListeEvrak_SelectedIndexChanged: 0
                        // is SIRA_NO, 1 STOK_KODU and 4 SERI_NO. The SIRA_NO column is only 1
                        // pixel wide on screen.
                        ListViewItem lvi = new ListViewItem(dr["SIRA_NO"].ToString());
                        lvi.SubItems.Add(dr["STOK_KODU"].ToString());
                        lvi.SubItems.Add(dr["STOK_ADI"].ToString());
                        lvi.SubItems.Add(dr["MIKTAR"].ToString());
                        lvi.SubItems.Add(dr["SERI_NO"].ToString());

                        lvListeEvrak.Items.Add(lvi);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Servis :" + FrmGiris.webservisUrlKullanilacak + " \nHata : " + ex.Message);
            }
        }

        private void lvListe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Takes the first selected row. When no row is selected, the earlier number is kept
            // and the continue button stays enabled.
            for (int i = 0; i < lvListe.Items.Count; i++)
            {
                if (lvListe.Items[i].Selected)
                {
                    secilenIsEmriNo = lvListe.Items[i].SubItems[0].Text;
                    break;
                }
            }
            if (secilenIsEmriNo != "")
            {
                btnSecveDevamEt.Enabled = true;
            }
        }

        private void lvListeEvrak_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            for (int i = 0; i < lvListeEvrak.Items.Count; i++)
            {
                if (lvListeEvrak.Items[i].Selected)
                {
                    secilenSiraNo = lvListeEvrak.Items[i].SubItems[0].Text;
                    secilenStokKodu = lvListeEvrak.Items[i].SubItems[1].Text;
                    secilenSeriNo = lvListeEvrak.Items[i].SubItems[4].Text;
                    break;
                }
            }
            // Only a picked line enables the check, and lblSeri is set to the stored serial so the
            // Enter handler can compare the scan with it.
            if (secilenSiraNo != "")
            {
                btnIslem.Enabled = true;
                lblStokKodu.Text = secilenStokKodu;
                lblSeri.Text = secilenSeriNo;
                txtSeriNumarasi.SelectAll();
                txtSeriNumarasi.Focus();
            }
        }

        /// <summary>
        /// Clears the picked line but leaves the labels as they are; the button starts disabled and
        /// hidden.
        /// </summary>
        private void btnIslem_Click(object sender, System.EventArgs e)
        {
            secilenSeriNo = "";
            secilenSiraNo = "";
            secilenStokKodu = "";
        }

        private void txtSeriNumarasi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty Enter press only keeps focus in the box.
                if (txtSeriNumarasi.Text == "")
                {
                    txtSeriNumarasi.Focus();
                }
                else
                {
                    string seriNo = "";
                    // A scan containing ';' is split and its second field taken, so "A;123;B"
                    // gives "123"; the ';' guarantees at least two fields. Otherwise the whole
                    // text is the serial.
                    if (txtSeriNumarasi.Text.Contains(";"))
                    {
                        string[] strgelenSeri = txtSeriNumarasi.Text.Split(';');
                        if (strgelenSeri.Length > 0)
                            seriNo = strgelenSeri[1];
                    }
                    else
                        seriNo = txtSeriNumarasi.Text;

                    bool SeriKontroluData;
                    try
                    {
                        // Asks whether seriNo belongs to the picked line's stock code. On a
                        // service error the scan is selected for another try and nothing else
                        // happens.
                        SeriKontroluData = ws.SeriStogamiAit(FrmGiris.webServisIcinConnectionString, secilenStokKodu, seriNo);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Servis :" + FrmGiris.webservisUrlKullanilacak + " \nHata : " + ex.Message);
                        txtSeriNumarasi.SelectAll();
                        txtSeriNumarasi.Focus();
                        return;
                    }
                    if (SeriKontroluData)
                    {
                        // This compares the extracted serial with the stored serial shown in the
                        // label.
                        if (seriNo == lblSeri.Text)
                        {
                            MessageBox.Show("Okutulan Ürün DOĞRULANMIŞTIR. Yeni bir satır seçebilirsiniz.");
                            txtSeriNumarasi.SelectAll();
                            txtSeriNumarasi.Focus();
                        }
                        else
                        {
                            // Cancel is the default button. The result is compared by name, and
                            // "OK" matches only DialogResult.OK.
                            if (MessageBox.Show("Okutulan Ürün Serisi farklıdır. değiştirmek ister misiniz", "DİKKAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2).ToString() == "OK")
                            {
                                // Replaces the serial of line secilenSiraNo, passing
                                // FrmGiris.ConStrSirket rather than the connection string the
                                // other calls use. Neither the line list nor lblSeri is reloaded,
                                // so both still show the old serial, and the box is emptied
                                // whatever the outcome.
                                if (ws.IsEmriSeriDegistir(FrmGiris.ConStrSirket, secilenSiraNo, seriNo))
                                {

                                    MessageBox.Show("Seri Numarasi değiştirilmiştir.");
                                    txtSeriNumarasi.Text = "";

                                    txtSeriNumarasi.Focus();
                                }
                                else
                                {
                                    MessageBox.Show("ŞŞLEM SIRASINDA BİR HATA OLUŞMUŞTUR.");
                                    txtSeriNumarasi.Text = "";
                                    txtSeriNumarasi.Focus();
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Okutulan seri  bu stoğa ait değildir.");
                        txtSeriNumarasi.SelectAll();
                        txtSeriNumarasi.Focus();
                    }

                }
            }
        }

        /// <summary>
        /// Closing the form ends the confirmation session.
        /// </summary>
        private void btnKapat_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Designer components are disposed only on explicit disposal; the base form then releases
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both tabs. The first holds the order list and the list, continue and close
        /// buttons. The second holds the labels, the serial box, the hidden T button and the line
        /// list. Continue and T start disabled until the selection handlers enable them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIsEmriTeyid));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnSecveDevamEt = new System.Windows.Forms.Button();
            this.btnListele = new System.Windows.Forms.Button();
            this.lvListe = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnIslem = new System.Windows.Forms.Button();
            this.txtSeriNumarasi = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblSeri = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblStokKodu = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lvListeEvrak = new System.Windows.Forms.ListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(238, 269);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.tabPage1.Controls.Add(this.btnKapat);
            this.tabPage1.Controls.Add(this.btnSecveDevamEt);
            this.tabPage1.Controls.Add(this.btnListele);
            this.tabPage1.Controls.Add(this.lvListe);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(238, 246);
            this.tabPage1.Text = "İş Emri";
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(190, 2);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(36, 20);
            this.btnKapat.TabIndex = 5;
            this.btnKapat.Text = "X";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnSecveDevamEt
            // 
            this.btnSecveDevamEt.Enabled = false;
            this.btnSecveDevamEt.Location = new System.Drawing.Point(4, 26);
            this.btnSecveDevamEt.Name = "btnSecveDevamEt";
            this.btnSecveDevamEt.Size = new System.Drawing.Size(217, 20);
            this.btnSecveDevamEt.TabIndex = 3;
            this.btnSecveDevamEt.Text = "Seç ve Devam Et";
            this.btnSecveDevamEt.Click += new System.EventHandler(this.btnSecveDevamEt_Click);
            // 
            // btnListele
            // 
            this.btnListele.Location = new System.Drawing.Point(126, 2);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(61, 20);
            this.btnListele.TabIndex = 2;
            this.btnListele.Text = "Listele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // lvListe
            // 
            this.lvListe.Columns.Add(this.columnHeader1);
            this.lvListe.Columns.Add(this.columnHeader2);
            this.lvListe.Columns.Add(this.columnHeader3);
            this.lvListe.Columns.Add(this.columnHeader4);
            this.lvListe.Columns.Add(this.columnHeader5);
            this.lvListe.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListe.FullRowSelect = true;
            this.lvListe.Location = new System.Drawing.Point(4, 49);
            this.lvListe.Name = "lvListe";
            this.lvListe.Size = new System.Drawing.Size(217, 188);
            this.lvListe.TabIndex = 1;
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.SelectedIndexChanged += new System.EventHandler(this.lvListe_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "İE";
            this.columnHeader1.Width = 111;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "SKodu";
            this.columnHeader2.Width = 88;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Adı";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Miktar";
            this.columnHeader4.Width = 60;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Seri";
            this.columnHeader5.Width = 100;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "Açık İş Emirleri";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Gold;
            this.tabPage2.Controls.Add(this.btnIslem);
            this.tabPage2.Controls.Add(this.txtSeriNumarasi);
            this.tabPage2.Controls.Add(this.pictureBox1);
            this.tabPage2.Controls.Add(this.lblSeri);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.lblStokKodu);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.lvListeEvrak);
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(238, 246);
            this.tabPage2.Text = "Satırlar";
            // 
            // btnIslem
            // 
            this.btnIslem.Enabled = false;
            this.btnIslem.Location = new System.Drawing.Point(188, 54);
            this.btnIslem.Name = "btnIslem";
            this.btnIslem.Size = new System.Drawing.Size(33, 20);
            this.btnIslem.TabIndex = 9;
            this.btnIslem.Text = "T";
            this.btnIslem.Visible = false;
            this.btnIslem.Click += new System.EventHandler(this.btnIslem_Click);
            // 
            // txtSeriNumarasi
            // 
            this.txtSeriNumarasi.Location = new System.Drawing.Point(46, 53);
            this.txtSeriNumarasi.Name = "txtSeriNumarasi";
            this.txtSeriNumarasi.Size = new System.Drawing.Size(135, 21);
            this.txtSeriNumarasi.TabIndex = 8;
            this.txtSeriNumarasi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSeriNumarasi_KeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(7, 48);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            // 
            // lblSeri
            // 
            this.lblSeri.Location = new System.Drawing.Point(46, 25);
            this.lblSeri.Name = "lblSeri";
            this.lblSeri.Size = new System.Drawing.Size(174, 20);
            this.lblSeri.Text = "Henüz seçim yapılmadı";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(2, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 20);
            this.label4.Text = "Seri:";
            // 
            // lblStokKodu
            // 
            this.lblStokKodu.Location = new System.Drawing.Point(46, 5);
            this.lblStokKodu.Name = "lblStokKodu";
            this.lblStokKodu.Size = new System.Drawing.Size(174, 20);
            this.lblStokKodu.Text = "Henüz seçim yapılmadı";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(2, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 20);
            this.label2.Text = "Kodu:";
            // 
            // lvListeEvrak
            // 
            this.lvListeEvrak.Columns.Add(this.columnHeader10);
            this.lvListeEvrak.Columns.Add(this.columnHeader6);
            this.lvListeEvrak.Columns.Add(this.columnHeader7);
            this.lvListeEvrak.Columns.Add(this.columnHeader8);
            this.lvListeEvrak.Columns.Add(this.columnHeader9);
            this.lvListeEvrak.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeEvrak.FullRowSelect = true;
            this.lvListeEvrak.Location = new System.Drawing.Point(3, 86);
            this.lvListeEvrak.Name = "lvListeEvrak";
            this.lvListeEvrak.Size = new System.Drawing.Size(228, 151);
            this.lvListeEvrak.TabIndex = 0;
            this.lvListeEvrak.View = System.Windows.Forms.View.Details;
            this.lvListeEvrak.SelectedIndexChanged += new System.EventHandler(this.lvListeEvrak_SelectedIndexChanged);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "I";
            this.columnHeader10.Width = 1;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Skodu";
            this.columnHeader6.Width = 60;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "SAdı";
            this.columnHeader7.Width = 60;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Miktar";
            this.columnHeader8.Width = 60;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Seri No";
            this.columnHeader9.Width = 200;
            // 
            // frmIsEmriTeyid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmIsEmriTeyid";
            this.Text = "İŞ EMRİ TEYİD";
            this.Load += new System.EventHandler(this.frmIsEmriTeyid_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
