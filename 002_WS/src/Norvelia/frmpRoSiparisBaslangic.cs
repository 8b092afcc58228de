/*
 * Lets the user search customer records by a name prefix in a local SQL Server CE table, pick one
 * from a grid and then open the proforma order form. Pressing Enter runs the search, and clicking
 * a grid row stores the chosen name and code in static fields and sets flag to 1. The P button
 * opens frmProSiparis only while flag is 1 and the text box is not empty. Any key press sets flag
 * back to 0, so editing the text after a pick forces a new pick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;


using System.Data.SqlServerCe;

namespace Norvelia
{
    public class frmpRoSiparisBaslangic : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Label lblSaat;
		private System.Windows.Forms.Timer tmrsaat;
        private Panel panel1;
        private Panel panel8;
        private Panel panel12;
        private Label label8;
        private Button btnKapat;
        private Button btnRF;
        private Button btnEkle;
        private Button btnAra;
        private DataGrid dgMusteri;
        private DataGridTableStyle dataGridTableStyle1;
        public TextBox txtCari;
        private Label lblBaslik;
        private DataGridTableStyle dataGridTableStyle2;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private DataGridTextBoxColumn dataGridTextBoxColumn3;
        private DataGridTextBoxColumn dataGridTextBoxColumn4;
        private DataGridTextBoxColumn dataGridTextBoxColumn5;
        private Label lblAyrinti;
        private Button btnAlis;

        /// <summary>
        /// Static, so these values are shared by all instances and outlive this form; in this form
        /// only dgMusteri_Click sets them.
        /// </summary>
        public static string carikod = "";
        public static string cariad = "";
        public static string ureticikod = "0";
        /// <summary>
        /// 1 means the text box holds a name taken from a grid row; loading the form, searching and
        /// any key press set it to 0.
        /// </summary>
        public int flag = 1; //cursor tiklandi

        public Db MyDb = new Db();

		public frmpRoSiparisBaslangic()
		{
			InitializeComponent();
		}

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblSaat = new System.Windows.Forms.Label();
            this.lblBaslik = new System.Windows.Forms.Label();
            this.tmrsaat = new System.Windows.Forms.Timer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAlis = new System.Windows.Forms.Button();
            this.lblAyrinti = new System.Windows.Forms.Label();
            this.btnAra = new System.Windows.Forms.Button();
            this.txtCari = new System.Windows.Forms.TextBox();
            this.btnRF = new System.Windows.Forms.Button();
            this.btnEkle = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.btnKapat = new System.Windows.Forms.Button();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dgMusteri = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            // 
            // lblSaat
            // 
            this.lblSaat.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.lblSaat.ForeColor = System.Drawing.Color.DarkViolet;
            this.lblSaat.Location = new System.Drawing.Point(96, 3);
            this.lblSaat.Size = new System.Drawing.Size(200, 16);
            // 
            // lblBaslik
            // 
            this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblBaslik.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblBaslik.Location = new System.Drawing.Point(-6, 0);
            this.lblBaslik.Size = new System.Drawing.Size(111, 16);
            this.lblBaslik.Text = "|::NORVELIA ::|";
            this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tmrsaat
            // 
            this.tmrsaat.Enabled = true;
            this.tmrsaat.Interval = 1000;
            this.tmrsaat.Tick += new System.EventHandler(this.tmrsaat_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Bisque;
            this.panel1.Controls.Add(this.btnAlis);
            this.panel1.Controls.Add(this.lblAyrinti);
            this.panel1.Controls.Add(this.btnAra);
            this.panel1.Controls.Add(this.txtCari);
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Size = new System.Drawing.Size(325, 104);
            // 
            // btnAlis
            // 
            this.btnAlis.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnAlis.Location = new System.Drawing.Point(211, 2);
            this.btnAlis.Size = new System.Drawing.Size(32, 32);
            this.btnAlis.Text = "P";
            this.btnAlis.Click += new System.EventHandler(this.btnAlis_Click);
            // 
            // lblAyrinti
            // 
            this.lblAyrinti.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblAyrinti.ForeColor = System.Drawing.Color.Crimson;
            this.lblAyrinti.Location = new System.Drawing.Point(0, 40);
            this.lblAyrinti.Size = new System.Drawing.Size(248, 32);
            // 
            // btnAra
            // 
            this.btnAra.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnAra.Location = new System.Drawing.Point(179, 2);
            this.btnAra.Size = new System.Drawing.Size(32, 32);
            this.btnAra.Text = "?";
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            // 
            // txtCari
            // 
            this.txtCari.BackColor = System.Drawing.Color.MistyRose;
            this.txtCari.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.txtCari.ForeColor = System.Drawing.Color.Blue;
            this.txtCari.Location = new System.Drawing.Point(0, 3);
            this.txtCari.Size = new System.Drawing.Size(178, 32);
            this.txtCari.Text = "";
            this.txtCari.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMalGirisBaslangic_KeyPress);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Salmon;
            this.panel8.Location = new System.Drawing.Point(0, 245);
            this.panel8.Size = new System.Drawing.Size(328, 8);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Salmon;
            this.panel12.Location = new System.Drawing.Point(0, 15);
            this.panel12.Size = new System.Drawing.Size(320, 3);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.BlueViolet;
            this.label8.Location = new System.Drawing.Point(0, 256);
            this.label8.Size = new System.Drawing.Size(160, 16);
            this.label8.Text = "http://www.norvelia.example";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnKapat
            // 
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnKapat.Location = new System.Drawing.Point(168, 253);
            this.btnKapat.Size = new System.Drawing.Size(72, 18);
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // dgMusteri
            // 
            this.dgMusteri.BackColor = System.Drawing.Color.MistyRose;
            this.dgMusteri.ForeColor = System.Drawing.Color.Blue;
            this.dgMusteri.GridLineColor = System.Drawing.Color.OrangeRed;
            this.dgMusteri.HeaderBackColor = System.Drawing.Color.LightSalmon;
            this.dgMusteri.HeaderForeColor = System.Drawing.Color.Lime;
            this.dgMusteri.Location = new System.Drawing.Point(1, 88);
            this.dgMusteri.SelectionBackColor = System.Drawing.Color.Indigo;
            this.dgMusteri.SelectionForeColor = System.Drawing.Color.GreenYellow;
            this.dgMusteri.Size = new System.Drawing.Size(244, 160);
            this.dgMusteri.TableStyles.Add(this.dataGridTableStyle2);
            this.dgMusteri.Click += new System.EventHandler(this.dgMusteri_Click);
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
            this.dataGridTableStyle2.MappingName = "CARI";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.HeaderText = "UNVAN";
            this.dataGridTextBoxColumn1.MappingName = "UNVAN";
            this.dataGridTextBoxColumn1.NullText = "(null)";
            this.dataGridTextBoxColumn1.Width = 175;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.HeaderText = "KOD";
            this.dataGridTextBoxColumn2.MappingName = "KOD";
            this.dataGridTextBoxColumn2.NullText = "(null)";
            this.dataGridTextBoxColumn2.Width = 75;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.HeaderText = "CADDE";
            this.dataGridTextBoxColumn3.MappingName = "CADDE";
            this.dataGridTextBoxColumn3.NullText = "(null)";
            this.dataGridTextBoxColumn3.Width = 125;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.HeaderText = "SOKAK";
            this.dataGridTextBoxColumn4.MappingName = "SOKAK";
            this.dataGridTextBoxColumn4.NullText = "(null)";
            this.dataGridTextBoxColumn4.Width = 75;
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.HeaderText = "IL";
            this.dataGridTextBoxColumn5.MappingName = "IL";
            this.dataGridTextBoxColumn5.NullText = "(null)";
            // 
            // frmpRoSiparisBaslangic
            // 
            this.BackColor = System.Drawing.Color.Snow;
            this.ClientSize = new System.Drawing.Size(244, 275);
            this.Controls.Add(this.dgMusteri);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblSaat);
            this.Controls.Add(this.lblBaslik);
            this.Text = ">PROFORMASIPARIS";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMalGirisBaslangic_KeyPress);
            this.Load += new System.EventHandler(this.frmMalGiris_Load);
            this.Closed += new System.EventHandler(this.btnKapat_Click);

        }

        
		
		private void tmrsaat_Tick(object sender, System.EventArgs e)
		{
            lblSaat.Text = DateTime.Now.ToShortDateString() + "  " + DateTime.Now.ToLongTimeString();
		}

		private void btnKapat_Click(object sender, System.EventArgs e)
		{
            MyDb.rda.Dispose();
			tmrsaat.Enabled = false;
			Close();
		}

       
		private void btnAra_Click(object sender, System.EventArgs e)
		{
			try
			{				
				// listeyi dolduruyoruz..
                flag = 0;
                MyDb.BaglanMBT.Open();
                MyDb.adp = new SqlCeDataAdapter("SELECT cari_unvan1 as UNVAN,cari_kod as KOD,adr_cadde as CADDE,adr_sokak as SOKAK, adr_il as IL FROM CARI  WHERE cari_unvan1 LIKE @unvan", MyDb.BaglanMBT);
                // Appending "%" makes this a prefix match: "AK" finds every name starting with
                // "AK", and empty text matches every row whose name is not null.
                MyDb.adp.SelectCommand.Parameters.Add(new SqlCeParameter("@unvan", this.txtCari.Text + "%"));
				DataSet ds = new DataSet();			
				MyDb.adp.Fill(ds,"CARI");
				// The table is named CARI so that dataGridTableStyle2, mapped to CARI, applies its
				// five column styles.
				dgMusteri.DataSource = ds.Tables[0];			
                MyDb.BaglanMBT.Close();
			}
            catch (SqlCeException kv)
			{
				// Close only when the connection is open, so the error path does not fail again on
				// a connection that was never opened.
				if (MyDb.BaglanMBT.State.ToString() == "Open") MyDb.BaglanMBT.Close();
				MessageBox.Show("HATA KODU : " + kv.Message.ToString() + kv.NativeError, " NORVELIA ");
			}
		}

		private void frmMalGiris_Load(object sender, System.EventArgs e)
		{
            flag = 0;
            txtCari.Focus();
		}

        private void dgMusteri_Click(object sender, System.EventArgs e)
        {
            if (dgMusteri.VisibleRowCount > 0)
            {
                int satir = dgMusteri.CurrentCell.RowNumber;
                flag = 1;
                dgMusteri.Select(satir);
                // Cell indexes 0 to 4 follow the SELECT order: UNVAN, KOD, CADDE, SOKAK, IL.
                txtCari.Text = dgMusteri[satir, 0].ToString();
                cariad = dgMusteri[satir, 0].ToString();
                carikod = dgMusteri[satir, 1].ToString();
                lblAyrinti.Text = dgMusteri[satir, 1].ToString() + " - " + dgMusteri[satir, 2].ToString() + " " + dgMusteri[satir, 3].ToString() + "  " + dgMusteri[satir, 4].ToString();

            }
        }

        private void frmMalGirisBaslangic_KeyPress(object sender, KeyPressEventArgs e)
        {
            flag = 0;
            // Character 13 is Enter, which runs the same search as the "?" button.
            if (e.KeyChar == 13) btnAra_Click(sender, e);
        }

       
		private void btnAlis_Click(object sender, System.EventArgs e)
		{
			
			// Both checks are needed, because text typed by hand leaves flag at 0 until a grid row
			// is clicked.
			if (this.txtCari.Text!="" && flag==1)
			{
				frmProSiparis frmpro = new frmProSiparis();
				frmpro.Show();	
			}
			else
			{
				MessageBox.Show("DIKKAT!\nLutfen Cari Seciniz!", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				txtCari.Focus();
			}
		}

	}
}
