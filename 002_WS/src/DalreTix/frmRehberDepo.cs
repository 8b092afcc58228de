/*
 * Shows rows of TBLSTOKDP for one SUBE_KODU, searched by name or code, and writes the chosen row
 * back into a text box owned by the calling form. The constructor takes that text box, a return
 * mode and the branch code. A "?" button or Enter in a search box builds a LIKE query, and
 * dataGridDoldur loads the result into dgListe. A grid click asks for confirmation, then copies
 * the code or the name into the caller's box and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;

namespace DalreTix
{
    public class frmRehberDepo : Form
    {
        private Panel panel1;
        private Button btnKapat;
        private DataGrid dgListe;
        private Label label1;
        private SqlCeConnection Baglan;
        private Label label2;
        private Button btnBul1;
        public Form frm2;
        private Button btnBul2;
        public TextBox txtKod;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private TextBox txtAdi;
        private TextBox txtKodu;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Static, so every instance shares them and the newest constructor call sets the values
        /// the search and click handlers read. donusTipi 0 returns the code column; any other value
        /// returns the name column.
        /// </summary>
        public static int donusTipi = 0, SUBE = 0;

        /// <summary>
        /// The grid stays empty until a search runs.
        /// </summary>
        public frmRehberDepo(Form frm, TextBox txt, int tip, int subeKodu)
        {
            frm2 = frm;
            txtKod = txt;
            donusTipi = tip;  
            SUBE = subeKodu;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.btnBul2 = new Button();
            this.btnBul1 = new Button();
            this.txtAdi = new TextBox();
            this.txtKodu = new TextBox();
            this.label1 = new Label();
            this.dgListe = new DataGrid();
            this.dataGridTableStyle1 = new DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new DataGridTextBoxColumn();
            this.btnKapat = new Button();
            this.label2 = new Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Coral;
            this.panel1.Controls.Add(this.btnBul2);
            this.panel1.Controls.Add(this.btnBul1);
            this.panel1.Controls.Add(this.txtAdi);
            this.panel1.Controls.Add(this.txtKodu);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dgListe);
            this.panel1.Controls.Add(this.btnKapat);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(240, 272);
            // 
            // btnBul2
            // 
            this.btnBul2.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnBul2.Location = new Point(211, 4);
            this.btnBul2.Name = "btnBul2";
            this.btnBul2.Size = new Size(25, 19);
            this.btnBul2.TabIndex = 0;
            this.btnBul2.TabStop = false;
            this.btnBul2.Text = "?";
            this.btnBul2.Click += new EventHandler(this.btnBul2_Click);
            // 
            // btnBul1
            // 
            this.btnBul1.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnBul1.Location = new Point(211, 25);
            this.btnBul1.Name = "btnBul1";
            this.btnBul1.Size = new Size(25, 19);
            this.btnBul1.TabIndex = 1;
            this.btnBul1.TabStop = false;
            this.btnBul1.Text = "?";
            this.btnBul1.Click += new EventHandler(this.btnBul1_Click);
            // 
            // txtAdi
            // 
            this.txtAdi.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.txtAdi.Location = new Point(40, 4);
            this.txtAdi.Name = "txtAdi";
            this.txtAdi.Size = new Size(167, 19);
            this.txtAdi.TabIndex = 0;
            this.txtAdi.GotFocus += new EventHandler(this.txtAdi_GotFocus);
            this.txtAdi.KeyPress += new KeyPressEventHandler(this.txtStokAdi_KeyPress);
            // 
            // txtKodu
            // 
            this.txtKodu.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.txtKodu.Location = new Point(40, 25);
            this.txtKodu.Name = "txtKodu";
            this.txtKodu.Size = new Size(167, 19);
            this.txtKodu.TabIndex = 1;
            this.txtKodu.TabStop = false;
            this.txtKodu.GotFocus += new EventHandler(this.txtKodu_GotFocus);
            this.txtKodu.KeyPress += new KeyPressEventHandler(this.txtStokKodu_KeyPress);
            // 
            // label1
            // 
            this.label1.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label1.Location = new Point(3, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(36, 13);
            this.label1.Text = "Kodu:";
            // 
            // dgListe
            // 
            this.dgListe.BackgroundColor = Color.FromArgb(128, 128, 128);
            this.dgListe.Location = new Point(1, 47);
            this.dgListe.Name = "dgListe";
            this.dgListe.SelectionBackColor = Color.Red;
            this.dgListe.Size = new Size(238, 194);
            this.dgListe.TabIndex = 2;
            this.dgListe.TableStyles.Add(this.dataGridTableStyle1);
            this.dgListe.TabStop = false;
            this.dgListe.Click += new EventHandler(this.dgListe_Click);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle1.MappingName = "TBLSTOKDP";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "DKODU";
            this.dataGridTextBoxColumn1.MappingName = "DEPO_KODU";
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "DEPO ADI";
            this.dataGridTextBoxColumn2.MappingName = "DEPO_ISMI";
            this.dataGridTextBoxColumn2.Width = 200;
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new Point(160, 245);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new Size(72, 20);
            this.btnKapat.TabIndex = 6;
            this.btnKapat.TabStop = false;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            // 
            // label2
            // 
            this.label2.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label2.Location = new Point(4, 5);
            this.label2.Name = "label2";
            this.label2.Size = new Size(36, 13);
            this.label2.Text = "Adı:";
            // 
            // frmRehberDepo
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 271);
            this.Controls.Add(this.panel1);
            this.Name = "frmRehberDepo";
            this.Text = "Depolar";
            this.Load += new EventHandler(this.frmRehberDepo_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void frmRehberDepo_Load(object sender, EventArgs e)
        {
            txtAdi.Focus();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            // Focus goes back to the caller's text box before the form closes.
            txtKod.Focus();
            this.Close();
        }

        /// <summary>
        /// Opens a new connection to FrmGiris.dosyayoluHareketDatabase on each call, fills a new
        /// DataSet and binds its first table, replacing the grid's previous rows. On SqlCeException
        /// the error message is shown and the grid keeps its old contents. dataGridTableStyle1
        /// applies only when tabloAdi is TBLSTOKDP, because the style is matched by table name.
        /// </summary>
        public void dataGridDoldur(string tabloAdi, string stringSql)
        {
            Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                Baglan.Open();
                string SqlSorgu = stringSql;
                SqlCeDataAdapter SqlAdp = new SqlCeDataAdapter(SqlSorgu, Baglan);
                DataSet SqlDs = new DataSet();
                SqlAdp.Fill(SqlDs, tabloAdi);
                dgListe.DataSource = SqlDs.Tables[0];
                Baglan.Close();
            }
            catch (SqlCeException SqlHata)
            {
                Baglan.Close();
                MessageBox.Show(SqlHata.Message.ToString(), "HATA", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        private void dgListe_Click(object sender, EventArgs e)
        {
            try
            {
                // Column 0 is DEPO_KODU and column 1 is DEPO_ISMI, in the query's SELECT order.
                // For example, with donusTipi 1, a confirmed row puts its DEPO_ISMI value into
                // txtKod.
                int Secilen_Satir = dgListe.CurrentCell.RowNumber;
                string Secilen_Kod = dgListe[Secilen_Satir, 0].ToString();
                string Secilen_Isim = dgListe[Secilen_Satir, 1].ToString();
                // Yes writes the value back and closes the form; No keeps it open and moves focus
                // to the name box.
                if (MessageBox.Show(Secilen_Isim + " Deposunu seçtiniz!\nDevam İçin Yes\nİptal için No ya basınız", "Depo Seçimi", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    if (donusTipi == 0)
                    {
                        txtKod.Text = Secilen_Kod;
                    }
                    else
                    {
                        txtKod.Text = Secilen_Isim;
                    }
                    txtKod.Focus();
                    this.Close();
                }
                else
                {
                    txtAdi.Focus();
                }
            }
            catch
            {
            }
        }      

        private void btnBul1_Click(object sender, EventArgs e)
        {
            // Single quotes are doubled so the typed text stays inside the literal, so 0'1 becomes
            // LIKE '%0''1%'. The % signs match the text anywhere in the code, and an empty box
            // lists every row of branch SUBE.
            string SORGU = "SELECT DEPO_KODU AS DEPO_KODU,DEPO_ISMI FROM TBLSTOKDP WHERE SUBE_KODU='" + SUBE + "' AND DEPO_KODU LIKE '%" + txtKodu.Text.Replace("'", "''") + "%'";
            dataGridDoldur("TBLSTOKDP", SORGU);
        }

        private void btnBul2_Click(object sender, EventArgs e)
        {
            string SORGU = "SELECT DEPO_KODU AS DEPO_KODU,DEPO_ISMI FROM TBLSTOKDP WHERE SUBE_KODU='" + SUBE + "' AND  DEPO_ISMI LIKE '%" + txtAdi.Text.Replace("'", "''") + "%'";
            dataGridDoldur("TBLSTOKDP", SORGU);           
        }

        private void txtStokKodu_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') runs the same search as the "?" button beside the box.
            if (e.KeyChar == '\r')
            {
                btnBul1_Click(sender, e);
            }
        }

        private void txtStokAdi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnBul2_Click(sender, e);
            }
        }

        private void txtKodu_GotFocus(object sender, EventArgs e)
        {
            // Each focus event toggles the input panel, so focusing the box while the panel is
            // shown hides it.
            if (!inputPanel1.Enabled)
                inputPanel1.Enabled = true;
            else
                inputPanel1.Enabled = false;
        }
        private void txtAdi_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
                inputPanel1.Enabled = true;
            else
                inputPanel1.Enabled = false;            
        }
    }
}
