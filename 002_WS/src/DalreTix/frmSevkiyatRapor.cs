/*
 * Builds a shipment report each time the form loads. It clears TABLORAPOR, reads every
 * TABLOKONTROL row, looks up the row with the same BARKOD in TABLOKONTROLARAC and writes a text
 * line for each quantity difference. It then binds TABLORAPOR to the grid. Clicking a grid row
 * shows that line in a message box, and KAPAT closes the form after confirmation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace DalreTix
{
	/// <summary>
	/// Summary description for frmSevkiyatRapor.
	/// </summary>
	public class frmSevkiyatRapor : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnKapat;
		private SqlCeConnection Baglan;
		private System.Windows.Forms.DataGrid dgRapor;
		private System.Windows.Forms.Label lblSevkiyat;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.Panel panel1;
		private System.Data.SqlServerCe.SqlCeCommand komut;
		public frmSevkiyatRapor()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
		
	

		private void InitializeComponent()
		{
			this.btnKapat = new System.Windows.Forms.Button();
			this.dgRapor = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.lblSevkiyat = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			// 
			// btnKapat
			// 
			this.btnKapat.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.btnKapat.Location = new System.Drawing.Point(176, 251);
			this.btnKapat.Size = new System.Drawing.Size(64, 16);
			this.btnKapat.Text = "KAPAT";
			this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
			// 
			// dgRapor
			// 
			this.dgRapor.BackColor = System.Drawing.Color.MistyRose;
			this.dgRapor.ForeColor = System.Drawing.Color.Blue;
			this.dgRapor.GridLineColor = System.Drawing.Color.RosyBrown;
			this.dgRapor.Location = new System.Drawing.Point(2, 19);
			this.dgRapor.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.dgRapor.Size = new System.Drawing.Size(238, 229);
			this.dgRapor.TableStyles.Add(this.dataGridTableStyle1);
			this.dgRapor.Text = "RAPOR";
			this.dgRapor.Click += new System.EventHandler(this.dgRapor_Click);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
			this.dataGridTableStyle1.MappingName = "TABLOKONTROL";
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.HeaderText = "YUKLEME OZET";
			this.dataGridTextBoxColumn1.MappingName = "RAPOR";
			this.dataGridTextBoxColumn1.NullText = "(null)";
			this.dataGridTextBoxColumn1.Width = 500;
			// 
			// lblSevkiyat
			// 
			this.lblSevkiyat.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblSevkiyat.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lblSevkiyat.Location = new System.Drawing.Point(48, 3);
			this.lblSevkiyat.Size = new System.Drawing.Size(136, 16);
			this.lblSevkiyat.Text = "SEVKIYAT RAPORU";
			this.lblSevkiyat.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Gold;
			this.panel1.Controls.Add(this.lblSevkiyat);
			this.panel1.Controls.Add(this.dgRapor);
			this.panel1.Controls.Add(this.btnKapat);
			this.panel1.Location = new System.Drawing.Point(0, -2);
			this.panel1.Size = new System.Drawing.Size(262, 295);
			// 
			// frmSevkiyatRapor
			// 
			
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.ClientSize = new System.Drawing.Size(244, 267);
			this.Controls.Add(this.panel1);
			this.Text = "SEVKIYAT RAPOR";
			this.Load += new System.EventHandler(this.frmSevkiyatRapor_Load);

		}

		private void btnKapat_Click(object sender, System.EventArgs e)
		{
		
			// Only OK closes the form; the result is compared through its enum name.
			if(MessageBox.Show("DIKKAT! \nPROGRAMDAN CIKMAK ISTEDIGINIZE EMIN MISINIZ?", "NORVELIA",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1).ToString()=="OK")
			{
				this.Close();
			}
			
		}

		private void frmSevkiyatRapor_Load(object sender, System.EventArgs e)
		{
			Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
			Baglan.Open();
			// Old report rows are deleted so each load rebuilds the report from scratch.
			komut = new SqlCeCommand("DELETE FROM TABLORAPOR", Baglan);
			komut.ExecuteNonQuery(); 
            komut= new SqlCeCommand("Select * FROM TABLOKONTROL", Baglan); 
			SqlCeDataReader rapor= komut.ExecuteReader();
			Islemler isle= new Islemler();
			while (rapor.Read())
			{
				komut= new SqlCeCommand("Select * FROM TABLOKONTROLARAC WHERE BARKOD=@barkod", Baglan); 
				komut.Parameters.Add(new SqlCeParameter("@barkod", rapor[3].ToString()));
				SqlCeDataReader raporarac= komut.ExecuteReader();
				
				if (raporarac.Read())
				{
					// Column 4 of both rows is parsed as an integer. For example, 10 against 7
					// gives 3 and writes "3 adet ADI eksik", while 7 against 10 gives -3 and
					// writes "3 adet ADI fazla". Equal counts write nothing, and non-numeric text
					// makes int.Parse throw.
					int sonuc= int.Parse(rapor[4].ToString())-int.Parse(raporarac[4].ToString());
					if(sonuc>0)
					{
						string raporlar= sonuc+" adet "+isle.zararliKarakterTemizle(raporarac["ADI"].ToString())+" eksik"; ;
						komut.CommandText="INSERT INTO TABLORAPOR (RAPOR) VALUES (@rapor)";
						// The lookup command is reused, so its @barkod parameter must be cleared
						// before @rapor is added.
						komut.Parameters.Clear();
						komut.Parameters.Add(new SqlCeParameter("@rapor", raporlar));
						komut.ExecuteNonQuery(); 
					}
					if(sonuc<0)
					{
						string raporlar= -sonuc+" adet "+isle.zararliKarakterTemizle(raporarac["ADI"].ToString())+" fazla";
						komut.CommandText="INSERT INTO TABLORAPOR (RAPOR) VALUES (@rapor)";
						komut.Parameters.Clear();
						komut.Parameters.Add(new SqlCeParameter("@rapor", raporlar));
						komut.ExecuteNonQuery(); 

					}

				}
				else
				{
					// With no matching barcode, the whole TABLOKONTROL quantity counts as missing,
					// named from that table's own ADI.
					string raporlar=  rapor[4].ToString()+" adet "+isle.zararliKarakterTemizle(rapor["ADI"].ToString())+" eksik";;
					komut.CommandText="INSERT INTO TABLORAPOR (RAPOR) VALUES (@rapor)";
					komut.Parameters.Clear();
					komut.Parameters.Add(new SqlCeParameter("@rapor", raporlar));
					komut.ExecuteNonQuery(); 
				}
				raporarac.Close();
			}
			rapor.Close();

							
			SqlCeDataAdapter adp= new SqlCeDataAdapter("SELECT RAPOR FROM TABLORAPOR", Baglan); 
			DataSet ds = new DataSet();
			// The table is named TABLOKONTROL so that it matches dataGridTableStyle1's MappingName
			// and the single RAPOR column style applies.
			adp.Fill(ds,"TABLOKONTROL");
			dgRapor.DataSource = ds.Tables[0];
			Baglan.Close();
			
		}

		private void dgRapor_Click(object sender, System.EventArgs e)
		{
			
			dgRapor.SelectionBackColor = System.Drawing.Color.Coral;
	
			DataTable tablo = dgRapor.DataSource as DataTable;
			// Guards against clicking a grid that is unbound or has no rows.
			if (tablo == null || tablo.Rows.Count == 0)
				return;
			int x=dgRapor.CurrentCell.RowNumber;
			// Column 0 is RAPOR, the only column selected.
			string sonuc=dgRapor[x,0].ToString();
			MessageBox.Show(sonuc, "RAPOR",MessageBoxButtons.OK ,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
			 
		}

	}
}
