/*
 * Shows, for the order documents named in the static evrakListesi, where each ordered stock item
 * is held: name, ordered quantity, address code, quantity at that address, document sequence and
 * customer title, as rows returned by the web service call SiparisNeredeToplu. On load the form
 * first tests the service connection and closes with a message if it fails. Otherwise it points
 * the service proxy at the login form's URL and fills the list. Picking a row copies its index,
 * stock code and ordered quantity into form fields.
 */
namespace WS
{
    #region using directives

    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.WindowsCE.Forms;
    #endregion

    public class frmTerminalSiparisNeredeToplu : Form
    {
        private Panel panel1;
        private ListView lvListeAdres;
        private ColumnHeader columnHeaderID;
        private ColumnHeader columnHeaderStokKodu;
        private ColumnHeader columnHeaderAdi;
        private ColumnHeader columnHeaderSipMiktar;
        private PictureBox pictureKapat;
        private InputPanel inputPanel1;
        private ColumnHeader columnHeaderAdres;
        private ColumnHeader columnHeaderAdrestekiMiktar;
        private ColumnHeader columnHeaderEvrakNo;
        private ColumnHeader columnHeaderMusteriKodu;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalSiparisNeredeToplu));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.lvListeAdres = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSipMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdrestekiMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEvrakNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMusteriKodu = new System.Windows.Forms.ColumnHeader();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.lvListeAdres);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(238, 273);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(203, 2);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // lvListeAdres
            // 
            this.lvListeAdres.Columns.Add(this.columnHeaderID);
            this.lvListeAdres.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeAdres.Columns.Add(this.columnHeaderAdi);
            this.lvListeAdres.Columns.Add(this.columnHeaderSipMiktar);
            this.lvListeAdres.Columns.Add(this.columnHeaderAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderAdrestekiMiktar);
            this.lvListeAdres.Columns.Add(this.columnHeaderEvrakNo);
            this.lvListeAdres.Columns.Add(this.columnHeaderMusteriKodu);
            this.lvListeAdres.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdres.FullRowSelect = true;
            this.lvListeAdres.Location = new System.Drawing.Point(0, 32);
            this.lvListeAdres.Name = "lvListeAdres";
            this.lvListeAdres.Size = new System.Drawing.Size(238, 241);
            this.lvListeAdres.TabIndex = 0;
            this.lvListeAdres.View = System.Windows.Forms.View.Details;
            this.lvListeAdres.SelectedIndexChanged += new System.EventHandler(this.lvListeAdres_SelectedIndexChanged);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "Id";
            this.columnHeaderID.Width = 5;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "Kodu";
            this.columnHeaderStokKodu.Width = 0;
            // 
            // columnHeaderAdi
            // 
            this.columnHeaderAdi.Text = "Adi";
            this.columnHeaderAdi.Width = 100;
            // 
            // columnHeaderSipMiktar
            // 
            this.columnHeaderSipMiktar.Text = "SipMiktar";
            this.columnHeaderSipMiktar.Width = 60;
            // 
            // columnHeaderAdres
            // 
            this.columnHeaderAdres.Text = "Adres";
            this.columnHeaderAdres.Width = 60;
            // 
            // columnHeaderAdrestekiMiktar
            // 
            this.columnHeaderAdrestekiMiktar.Text = "Adr.Mik";
            this.columnHeaderAdrestekiMiktar.Width = 60;
            // 
            // columnHeaderEvrakNo
            // 
            this.columnHeaderEvrakNo.Text = "No";
            this.columnHeaderEvrakNo.Width = 60;
            // 
            // columnHeaderMusteriKodu
            // 
            this.columnHeaderMusteriKodu.Text = "Müşteri";
            this.columnHeaderMusteriKodu.Width = 60;

            // 
            // frmTerminalSiparisNeredeToplu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.panel1);
            this.Name = "frmTerminalSiparisNeredeToplu";
            this.Text = "Sipariş Nerede";
            this.Load += new System.EventHandler(this.frmTerminalSiparisNeredeToplu_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Service proxy; its Url is assigned in the Load handler before DetayListele calls it.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        public frmTerminalSiparisNeredeToplu()
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        string secilenStokKodu = "";
        string secilenSatirID = "0";
        string secilenSHID = "0";
        string secilenSatirNo = "0";
        string secilenMiktar = "0";
        string secilenPartiKodu = "";
        string secilenLotNo = "0";
        string secilenSeriNumarasi = "";
        /// <summary>
        /// Static, so the caller sets it before showing the form; it is passed unchanged to the
        /// service.
        /// </summary>
        public static string evrakListesi = "";
        private void frmTerminalSiparisNeredeToplu_Load(object sender, EventArgs e)
        {
            // On a failed test the form closes without ever calling the service.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                ws.Url = frmTerminalGiris.WebServisUrl;
                DetayListele();
            }
        }

        private void DetayListele()
        {
            // The empty DataSet is replaced by the one the service returns.
            DataSet DT = new DataSet();
            DT = ws.SiparisNeredeToplu(evrakListesi);
            DataTable t = DT.Tables[0];
            lvListeAdres.Items.Clear();
            // False when the first table slot is null, leaving the list empty after the Clear
            // above.
            if (t is DataTable)
            {
                for (int i = 0; i < t.Rows.Count; i++)
                {
                    DataRow r = t.Rows[i];
                    if (r.RowState != DataRowState.Deleted)
                    {
                        // The item text is the loop index, not a database id, and skipped deleted
                        // rows still advance it; if row 1 is deleted, the items read 0 and 2.
                        ListViewItem liste = new ListViewItem(i.ToString());

                        // Sub-item order must match the column order added in InitializeComponent;
                        // the stock code lands in the zero-width Kodu column.
                        liste.SubItems.Add(r["STOKKODU"].ToString());
                        liste.SubItems.Add(r["STOKADI"].ToString());
                        liste.SubItems.Add(r["SIPMIKTAR"].ToString());
                        liste.SubItems.Add(r["ADRESKODU"].ToString());
                        liste.SubItems.Add(r["ADRESTEKIMIKTAR"].ToString());
                        liste.SubItems.Add(r["EVRAKSIRA"].ToString());
                        liste.SubItems.Add(r["UNVAN"].ToString());

                        lvListeAdres.Items.Add(liste);

                    }
                }
            }
        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hides the soft keyboard once a row is chosen.
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }

            // Only the first selected item is read; the loop stops there.
            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected == true)
                {
                    // Sub-items 0, 1 and 3 hold the index, stock code and ordered quantity.
                    secilenSatirID = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenStokKodu = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeAdres.Items[i].SubItems[3].Text;
                    break;
                }
            }
        }

    }

}
