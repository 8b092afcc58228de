/*
 * A report form that lists stock names and quantities from the MBTSUBEKONTROL table. On load it
 * opens a SQL Server CE connection through MyDb, fills a DataSet sorted by quantity in ascending
 * order, and binds the grid to it. It then closes that connection and calls KayitSayisi, which
 * uses its own connection, to put the row count in the title. A one-second timer keeps the clock
 * label current until the form closes.
 */
namespace Norvelia
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.SqlServerCe;
	using System.Threading;
	public class frmSubeSiparisKontrolRapor : System.Windows.Forms.Form
	{
    
		// connection nesnesi
		public Db MyDb =  new Db();
		/// <summary>
		/// Second Db instance used only by KayitSayisi, so counting keeps its own connection,
		/// command and reader fields apart from MyDb.
		/// </summary>
		public Db MyDbSayac = new Db();

		#region Windows FORM DIZAYN KODU

		private System.Windows.Forms.Label lblSaat;
		private System.Windows.Forms.Timer tmrsaat;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btnKapat;
		private System.Windows.Forms.DataGrid DgUrun;
		private System.Windows.Forms.Label lblBaslik;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		#endregion

		public frmSubeSiparisKontrolRapor()
		{
			InitializeComponent();
		}
		protected override void  Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
            this.lblSaat = new System.Windows.Forms.Label();
            this.lblBaslik = new System.Windows.Forms.Label();
            this.tmrsaat = new System.Windows.Forms.Timer();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.btnKapat = new System.Windows.Forms.Button();
            this.DgUrun = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.lblSaat.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.lblSaat.ForeColor = System.Drawing.Color.DarkViolet;
            this.lblSaat.Location = new System.Drawing.Point(96, 3);
            this.lblSaat.Size = new System.Drawing.Size(200, 16);
            this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblBaslik.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblBaslik.Location = new System.Drawing.Point(-6, 0);
            this.lblBaslik.Size = new System.Drawing.Size(111, 16);
            this.lblBaslik.Text = "|::NORVELIA ::|";
            this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tmrsaat.Enabled = true;
            this.tmrsaat.Interval = 1000;
            this.tmrsaat.Tick += new System.EventHandler(this.tmrsaat_Tick);
            this.panel8.BackColor = System.Drawing.Color.Salmon;
            this.panel8.Location = new System.Drawing.Point(0, 245);
            this.panel8.Size = new System.Drawing.Size(320, 3);
            this.panel12.BackColor = System.Drawing.Color.Salmon;
            this.panel12.Location = new System.Drawing.Point(0, 24);
            this.panel12.Size = new System.Drawing.Size(320, 3);
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.BlueViolet;
            this.label8.Location = new System.Drawing.Point(0, 256);
            this.label8.Size = new System.Drawing.Size(160, 16);
            this.label8.Text = "http://www.norvelia.example";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnKapat.Location = new System.Drawing.Point(168, 253);
            this.btnKapat.Size = new System.Drawing.Size(72, 18);
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            this.DgUrun.BackColor = System.Drawing.Color.MistyRose;
            this.DgUrun.ForeColor = System.Drawing.Color.Blue;
            this.DgUrun.GridLineColor = System.Drawing.Color.OrangeRed;
            this.DgUrun.HeaderBackColor = System.Drawing.Color.LightSalmon;
            this.DgUrun.HeaderForeColor = System.Drawing.Color.Lime;
            this.DgUrun.Location = new System.Drawing.Point(0, 27);
            this.DgUrun.SelectionBackColor = System.Drawing.Color.Indigo;
            this.DgUrun.SelectionForeColor = System.Drawing.Color.GreenYellow;
            this.DgUrun.Size = new System.Drawing.Size(244, 218);
            this.DgUrun.TableStyles.Add(this.dataGridTableStyle1);
            this.DgUrun.Text = "Liste";
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle1.MappingName = "MBTSUBEKONTROL";
            this.dataGridTextBoxColumn1.HeaderText = "STOKADI";
            this.dataGridTextBoxColumn1.MappingName = "STOKADI";
            this.dataGridTextBoxColumn1.NullText = "(null)";
            this.dataGridTextBoxColumn1.Width = 155;
            this.dataGridTextBoxColumn2.HeaderText = "MIKTAR";
            this.dataGridTextBoxColumn2.MappingName = "MIKTAR";
            this.dataGridTextBoxColumn2.NullText = "(null)";
            this.dataGridTextBoxColumn2.Width = 65;
            this.BackColor = System.Drawing.Color.Snow;
            this.ClientSize = new System.Drawing.Size(244, 275);
            this.Controls.Add(this.lblSaat);
            this.Controls.Add(this.DgUrun);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.lblBaslik);
            this.Text = "|::NORVELIA::|";
            this.Load += new System.EventHandler(this.frmSevkiyat_Load);
            this.Closed += new System.EventHandler(this.btnKapat_Click);
		}

		/// <summary>
		/// Runs every 1000 ms and writes the short date and long time.
		/// </summary>
		private void tmrsaat_Tick(object sender, System.EventArgs e)
		{
			lblSaat.Text = DateTime.Now.ToShortDateString() +"  "+DateTime.Now.ToLongTimeString();
		}

		private void btnKapat_Click(object sender, System.EventArgs e)
		{
			// Stops the clock timer before the form closes.
			tmrsaat.Enabled = false;                       
			this.Close();
		}

		
		private void frmSevkiyat_Load(object sender, System.EventArgs e)
		{
			try
			{
				MyDb.BaglanMBT2.Open();
				// The aliases STOKADI and MIKTAR match the grid columns' MappingName values, so
				// the columns bind to this data.
				MyDb.adp =  new SqlCeDataAdapter("SELECT MBTSUBEKONTROL.sip_stokadi AS STOKADI,MBTSUBEKONTROL.sip_miktar AS MIKTAR FROM  MBTSUBEKONTROL ORDER BY MIKTAR ASC",MyDb.BaglanMBT2); 
                DataSet set = new DataSet();
                // The table name must match dataGridTableStyle1.MappingName, or the grid ignores
                // the column widths and headers set there.
                MyDb.adp.Fill(set, "MBTSUBEKONTROL");
                DgUrun.DataSource = set.Tables[0];
				MyDb.BaglanMBT2.Close();
				this.Text = "<RAPOR " + KayitSayisi("MBTSUBEKONTROL").ToString() + " Adet "; 			
			}
			catch(SqlCeException vt)
			{
			
				// Closes the connection only if it is still open when the error happens.
				if (((MyDb.BaglanMBT2).State).ToString() == "Open") (MyDb.BaglanMBT2).Close();
				MessageBox.Show("HATA KODU : " + (vt.Message).ToString() + vt.NativeError.ToString(),@" NORVELIA ");
			}
		}

		/// <summary>
		/// Returns the table's row count. It returns 0 for a null name, for a name with a character
		/// other than a letter, digit or underscore (such as "A B", which is not queried), or after
		/// a SQL CE error.
		/// </summary>
		public int KayitSayisi(string TabloAdi)
		{
			int toplamKayit = 0;
			if (TabloAdi == null) return toplamKayit;
			foreach (char c in TabloAdi)
			{
				// The name is joined straight into the SQL text, so only identifier characters may
				// reach the query.
				if (!char.IsLetterOrDigit(c) && c != '_') return toplamKayit;
			}
			try
			{
				MyDbSayac.BaglanMBT2.Open();
				MyDbSayac.komut = new SqlCeCommand("SELECT COUNT(*) AS SAYI FROM " + TabloAdi ,MyDbSayac.BaglanMBT2);
				MyDbSayac.dr = MyDbSayac.komut.ExecuteReader();
				if (MyDbSayac.dr.Read())
				{
					toplamKayit= int.Parse((MyDbSayac.dr["SAYI"]).ToString()); 
				}
				MyDbSayac.dr.Close(); 
				MyDbSayac.BaglanMBT2.Close();
			}
			catch(SqlCeException vt)
			{
				if (MyDbSayac.dr != null && MyDbSayac.dr.IsClosed == false) (MyDbSayac.dr).Close(); 
				if ((((MyDbSayac.BaglanMBT2).State).ToString()) == "Open") (MyDbSayac.BaglanMBT2).Close();  
				MessageBox.Show("HATA KODU : " + (vt.Message).ToString() + vt.NativeError.ToString(),@" NORVELIA ");
			}
			return toplamKayit;
		}
	}
	
}
