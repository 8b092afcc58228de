/*
 * Lets the user look up a customer by the start of its name, pick one from the grid, choose a
 * manufacturer and then open the order form. Load fills two combo boxes with manufacturers that
 * have stock on the shelf code frmGiris.REYON. Searching fills the grid from the CARI table.
 * Clicking a row copies the chosen customer into public static fields and sets flag. The "R"
 * button opens frmReyonSiparis only when flag is 1 and the text box is not empty.
 */
namespace Norvelia
{
	using System;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;
	using System.Data.SqlServerCe;
	
	public class frmReyonSiparisBaslangic : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblSaat;
		private System.Windows.Forms.Timer tmrsaat;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btnKapat;
		private System.Windows.Forms.Button btnRF;
		private System.Windows.Forms.Button btnEkle;
		private System.Windows.Forms.Button btnAra;
		private System.Windows.Forms.DataGrid dgMusteri;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		public System.Windows.Forms.TextBox txtCari;
		private System.Windows.Forms.Label lblBaslik;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
		private System.Windows.Forms.Label lblAyrinti;
		/// <summary>
		/// Filled by dgMusteri_Click from grid column 1 (code) and column 0 (name).
		/// </summary>
		public static string carikod="";
		public static string cariad="";	
		
		private System.Windows.Forms.ComboBox cmbUretici1;
		private System.Windows.Forms.ComboBox cmbUretici2;
		
		/// <summary>
		/// Holds the code from the hidden cmbUretici2 at the same index as the name picked in
		/// cmbUretici1. It stays "0" until Load or a selection sets it.
		/// </summary>
		public static string ureticikod = "0";
		private System.Windows.Forms.Button btnAlis;
		/// <summary>
		/// Set to 1 only by a grid row click. Load, a search and any key press reset it to 0, so
		/// the text must be reselected from the grid before btnAlis accepts it.
		/// </summary>
		public int flag=1;
		public Db MyDb= new Db();

		public frmReyonSiparisBaslangic()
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
			this.cmbUretici1 = new System.Windows.Forms.ComboBox();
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
			this.cmbUretici2 = new System.Windows.Forms.ComboBox();
			// 
			// lblSaat
			// 
			this.lblSaat.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.lblSaat.ForeColor = System.Drawing.Color.DarkViolet;
			this.lblSaat.Location = new System.Drawing.Point(160, 2);
			this.lblSaat.Size = new System.Drawing.Size(200, 16);
			// 
			// lblBaslik
			// 
			this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblBaslik.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblBaslik.Location = new System.Drawing.Point(56, 0);
			this.lblBaslik.Size = new System.Drawing.Size(111, 16);
			this.lblBaslik.Text = "|::NORVELIA ::|";
			this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
			this.panel1.Controls.Add(this.cmbUretici1);
			this.panel1.Controls.Add(this.btnAlis);
			this.panel1.Controls.Add(this.lblAyrinti);
			this.panel1.Controls.Add(this.btnAra);
			this.panel1.Controls.Add(this.txtCari);
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Size = new System.Drawing.Size(343, 104);
			// 
			// cmbUretici1
			// 
			this.cmbUretici1.Location = new System.Drawing.Point(0, 68);
			this.cmbUretici1.Size = new System.Drawing.Size(320, 21);
			this.cmbUretici1.SelectedIndexChanged += new System.EventHandler(this.cmbUretici1_SelectedIndexChanged);
			// 
			// btnAlis
			// 
			this.btnAlis.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.btnAlis.Location = new System.Drawing.Point(286, 3);
			this.btnAlis.Size = new System.Drawing.Size(32, 32);
			this.btnAlis.Text = "R";
			this.btnAlis.Click += new System.EventHandler(this.btnAlis_Click);
			// 
			// lblAyrinti
			// 
			this.lblAyrinti.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblAyrinti.ForeColor = System.Drawing.Color.Crimson;
			this.lblAyrinti.Location = new System.Drawing.Point(0, 40);
			this.lblAyrinti.Size = new System.Drawing.Size(320, 32);
			// 
			// btnAra
			// 
			this.btnAra.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.btnAra.Location = new System.Drawing.Point(254, 3);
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
			this.txtCari.Size = new System.Drawing.Size(252, 32);
			this.txtCari.Text = "";
			this.txtCari.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMalGirisBaslangic_KeyPress);
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.Salmon;
			this.panel8.Location = new System.Drawing.Point(0, 245);
			this.panel8.Size = new System.Drawing.Size(320, 8);
			// 
			// panel12
			// 
			this.panel12.BackColor = System.Drawing.Color.Salmon;
			this.panel12.Location = new System.Drawing.Point(0, 15);
			this.panel12.Size = new System.Drawing.Size(325, 3);
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label8.ForeColor = System.Drawing.Color.BlueViolet;
			this.label8.Location = new System.Drawing.Point(0, 256);
			this.label8.Size = new System.Drawing.Size(160, 16);
			this.label8.Text = "http://www.depo-yazilim.example";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// btnKapat
			// 
			this.btnKapat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnKapat.Location = new System.Drawing.Point(249, 253);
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
			this.dgMusteri.Location = new System.Drawing.Point(1, 104);
			this.dgMusteri.SelectionBackColor = System.Drawing.Color.Indigo;
			this.dgMusteri.SelectionForeColor = System.Drawing.Color.GreenYellow;
			this.dgMusteri.Size = new System.Drawing.Size(320, 144);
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
			// cmbUretici2
			// 
			this.cmbUretici2.Location = new System.Drawing.Point(4, 168);
			this.cmbUretici2.Size = new System.Drawing.Size(240, 21);
			this.cmbUretici2.Visible = false;
			// 
			// frmReyonSiparisBaslangic
			// 
			this.BackColor = System.Drawing.Color.Snow;
			this.ClientSize = new System.Drawing.Size(322, 270);
			this.Controls.Add(this.cmbUretici2);
			this.Controls.Add(this.dgMusteri);
			this.Controls.Add(this.btnKapat);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.panel12);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lblSaat);
			this.Controls.Add(this.lblBaslik);
			this.Text = ">REYONSIPARIS";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMalGirisBaslangic_KeyPress);
			this.Load += new System.EventHandler(this.frmMalGiris_Load);
			this.Closed += new System.EventHandler(this.btnKapat_Click);

		}
	

		private void tmrsaat_Tick(object sender, System.EventArgs e)
		{
			lblSaat.Text=DateTime.Now.ToShortDateString()+ "  " +DateTime.Now.ToLongTimeString();
		}

		/// <summary>
		/// Also wired to the form's Closed event, so closing the window runs this cleanup too.
		/// </summary>
		private void btnKapat_Click(object sender, System.EventArgs e)
		{
			MyDb.rda.Dispose();
			tmrsaat.Enabled=false;
			Close();	
		}		

		private void btnAra_Click(object sender, System.EventArgs e)
		{
			flag=0;
			try
			{
				MyDb.BaglanMBT.Open();
				// The "%" appended below makes this a prefix match: "AB" finds every title
				// starting with AB. The result table is named CARI so that dataGridTableStyle2
				// (MappingName "CARI") applies its columns.
				MyDb.adp=new SqlCeDataAdapter("SELECT cari_unvan1 as UNVAN,cari_kod as KOD,adr_cadde as CADDE,adr_sokak as SOKAK, adr_il as IL FROM CARI  WHERE cari_unvan1 LIKE @unvan",MyDb.BaglanMBT);
				MyDb.adp.SelectCommand.Parameters.Add(new SqlCeParameter("@unvan", this.txtCari.Text+"%"));
				DataSet MyDs=new DataSet();
				MyDb.adp.Fill(MyDs,"CARI");
				dgMusteri.DataSource=MyDs.Tables[0];
				MyDb.BaglanMBT.Close();
			}

			catch(SqlCeException MyError)
			{
				if(MyDb.BaglanMBT.State.ToString()=="Open")
					MyDb.BaglanMBT.Close();

				MessageBox.Show("HATA KODU : "+ MyError.Message.ToString()+ ""+ MyError.NativeError.ToString()," NORVELIA ");
			}		
		}

		private void frmMalGiris_Load(object sender, System.EventArgs e)
		{
			flag=0;
			txtCari.Focus();
			
			try
			{
				MyDb.BaglanMBT.Open();
				// Names go to the visible combo and codes to the hidden one, in the same order, so
				// one index points at both.
				MyDb.komut = new SqlCeCommand("SELECT DISTINCT URETICI.urt_kod AS urt_kod,URETICI.urt_ismi AS urt_ismi FROM URETICI,STOK WHERE STOK.sto_reyon_kodu="+frmGiris.REYON+" AND URETICI.urt_kod=STOK.sto_uretici_kodu ORDER BY URETICI.urt_ismi",MyDb.BaglanMBT);
				MyDb.dr =  MyDb.komut.ExecuteReader();   
				while (MyDb.dr.Read()) 
				{
					cmbUretici1.Items.Add(MyDb.dr["urt_ismi"]);
					cmbUretici2.Items.Add(MyDb.dr["urt_kod"]);
					cmbUretici1.SelectedIndex=0;
					cmbUretici2.SelectedIndex=0;
					ureticikod=cmbUretici2.Items[0].ToString();
				}
				MyDb.dr.Close();
				MyDb.BaglanMBT.Close();
			}
			
			catch (SqlCeException MyError)
			{
				
				// Runs on failure so that a reader or connection left open is closed before the
				// error is shown.
				if(MyDb.dr.IsClosed==false)
					MyDb.dr.Close();
				if(MyDb.BaglanMBT.State.ToString()=="Open")
					MyDb.BaglanMBT.Close();
				MessageBox.Show("HATA KODU : "+ MyError.Message.ToString()+ ""+ MyError.NativeError.ToString()," NORVELIA ");
			
			}
		}

		private void dgMusteri_Click(object sender, System.EventArgs e)
		{
			if(dgMusteri.VisibleRowCount>0)
			{
				// Column indexes follow the SELECT order: 0 UNVAN, 1 KOD, 2 CADDE, 3 SOKAK, 4 IL.
				int rowCollection = dgMusteri.CurrentCell.RowNumber;
				flag=1;
				dgMusteri.Select(rowCollection);
				txtCari.Text=dgMusteri[rowCollection, 0].ToString();
				cariad=dgMusteri[rowCollection, 0].ToString();
				carikod=dgMusteri[rowCollection, 1].ToString();	
				lblAyrinti.Text=dgMusteri[rowCollection, 1].ToString() + " - " + dgMusteri[rowCollection, 2].ToString() + " " +  dgMusteri[rowCollection, 3].ToString() + "  " +  dgMusteri[rowCollection,4].ToString();
			}

		}

		/// <summary>
		/// Shared by the text box and the form. Enter (char 13) starts a search.
		/// </summary>
		private void frmMalGirisBaslangic_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			flag=0;
			if(e.KeyChar==13)
				btnAra_Click(sender,e);
		}

		private void btnAlis_Click(object sender, System.EventArgs e)
		{
			if(txtCari.Text!="" && flag==1)
			{
					frmReyonSiparis MyA= new frmReyonSiparis();
					MyA.Show();
			}
			else
			{
				MessageBox.Show("DIKKAT!\nLutfen Cari Seciniz!", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				txtCari.Focus();
			}
		}

		private void cmbUretici1_SelectedIndexChanged(object sender, System.EventArgs e)			
		{
			// Keeps the hidden code list on the same index as the visible name list.
			cmbUretici2.SelectedIndex=cmbUretici1.SelectedIndex;
			ureticikod=cmbUretici2.Items[cmbUretici2.SelectedIndex].ToString();
		}
	}
}
