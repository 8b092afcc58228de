/*
 * Lets the user choose a supplier account (cari) and then opens frmSicakSatis for it. An account
 * is found in one of two ways: a name-prefix search from txtCari, or a barcode that
 * MyDb.StokTedarikcisiKim maps to a supplier code, which is then looked up by exact code. Either
 * query fills dgMusteri. Clicking a row copies that row's name and code into the static cariad and
 * carikod fields and sets flag to 1. btnAlis opens the sales form only when flag is 1 and txtCari
 * is non-empty, and every search resets flag to 0, so a new search always needs a fresh row click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.Common;

namespace Norvelia
{
	public class frmSicakSiparisBaslangic : System.Windows.Forms.Form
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
		private System.Windows.Forms.Button btnAlis;
		private System.Windows.Forms.Button btnBarkodBul;
		private System.Windows.Forms.TextBox txtBarkod;
		private System.Windows.Forms.Label label1;
	
		/// <summary>
		/// These are static, so the chosen account stays readable after this form closes. They are
		/// cleared only when a barcode lookup finds no supplier.
		/// </summary>
		public static string carikod="";
		public static string cariad="";
		public static string ureticikod="0";
	
	
		/// <summary>
		/// A value of 1 means a grid row was clicked since the last search. It starts at 1, but the
		/// Load handler sets it to 0 before the user can act.
		/// </summary>
		public int flag=1;
		public Db MyDb=new Db();
		public frmSicakSiparisBaslangic()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblSaat = new System.Windows.Forms.Label();
			this.lblBaslik = new System.Windows.Forms.Label();
			this.tmrsaat = new System.Windows.Forms.Timer();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnBarkodBul = new System.Windows.Forms.Button();
			this.txtBarkod = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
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
			this.panel1.BackColor = System.Drawing.Color.Bisque;
			this.panel1.Controls.Add(this.btnBarkodBul);
			this.panel1.Controls.Add(this.txtBarkod);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btnAlis);
			this.panel1.Controls.Add(this.lblAyrinti);
			this.panel1.Controls.Add(this.btnAra);
			this.panel1.Controls.Add(this.txtCari);
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Size = new System.Drawing.Size(325, 104);
			this.btnBarkodBul.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btnBarkodBul.Location = new System.Drawing.Point(217, 3);
			this.btnBarkodBul.Size = new System.Drawing.Size(27, 26);
			this.btnBarkodBul.Text = "?";
			this.btnBarkodBul.Click += new System.EventHandler(this.btnBarkodBul_Click);
			this.txtBarkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular);
			this.txtBarkod.Location = new System.Drawing.Point(57, 3);
			this.txtBarkod.Size = new System.Drawing.Size(160, 26);
			this.txtBarkod.Text = "";
			this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(2, 9);
			this.label1.Size = new System.Drawing.Size(54, 20);
			this.label1.Text = "Barkod:";
			this.btnAlis.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btnAlis.Location = new System.Drawing.Point(217, 30);
			this.btnAlis.Size = new System.Drawing.Size(27, 27);
			this.btnAlis.Text = "S";
			this.btnAlis.Click += new System.EventHandler(this.btnAlis_Click);
			this.lblAyrinti.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblAyrinti.ForeColor = System.Drawing.Color.Crimson;
			this.lblAyrinti.Location = new System.Drawing.Point(0, 58);
			this.lblAyrinti.Size = new System.Drawing.Size(244, 24);
			this.btnAra.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btnAra.Location = new System.Drawing.Point(190, 30);
			this.btnAra.Size = new System.Drawing.Size(27, 27);
			this.btnAra.Text = "?";
			this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
			this.txtCari.BackColor = System.Drawing.Color.MistyRose;
			this.txtCari.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.txtCari.ForeColor = System.Drawing.Color.Blue;
			this.txtCari.Location = new System.Drawing.Point(0, 30);
			this.txtCari.Size = new System.Drawing.Size(189, 27);
			this.txtCari.Text = "";
			this.txtCari.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMalGirisBaslangic_KeyPress);
			this.panel8.BackColor = System.Drawing.Color.Salmon;
			this.panel8.Location = new System.Drawing.Point(0, 245);
			this.panel8.Size = new System.Drawing.Size(328, 8);
			this.panel12.BackColor = System.Drawing.Color.Salmon;
			this.panel12.Location = new System.Drawing.Point(0, 15);
			this.panel12.Size = new System.Drawing.Size(320, 3);
			this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label8.ForeColor = System.Drawing.Color.BlueViolet;
			this.label8.Location = new System.Drawing.Point(0, 256);
			this.label8.Size = new System.Drawing.Size(160, 16);
			this.label8.Text = "http://www.vendor.example";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnKapat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnKapat.Location = new System.Drawing.Point(168, 253);
			this.btnKapat.Size = new System.Drawing.Size(72, 18);
			this.btnKapat.Text = "KAPAT";
			this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
			this.dgMusteri.BackColor = System.Drawing.Color.MistyRose;
			this.dgMusteri.ForeColor = System.Drawing.Color.Blue;
			this.dgMusteri.GridLineColor = System.Drawing.Color.OrangeRed;
			this.dgMusteri.HeaderBackColor = System.Drawing.Color.LightSalmon;
			this.dgMusteri.HeaderForeColor = System.Drawing.Color.Lime;
			this.dgMusteri.Location = new System.Drawing.Point(0, 104);
			this.dgMusteri.SelectionBackColor = System.Drawing.Color.Indigo;
			this.dgMusteri.SelectionForeColor = System.Drawing.Color.GreenYellow;
			this.dgMusteri.Size = new System.Drawing.Size(244, 144);
			this.dgMusteri.TableStyles.Add(this.dataGridTableStyle2);
			this.dgMusteri.Click += new System.EventHandler(this.dgMusteri_Click);
			this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
			this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
			this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
			this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
			this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
			this.dataGridTableStyle2.MappingName = "CARI";
			this.dataGridTextBoxColumn1.HeaderText = "UNVAN";
			this.dataGridTextBoxColumn1.MappingName = "UNVAN";
			this.dataGridTextBoxColumn1.NullText = "(null)";
			this.dataGridTextBoxColumn1.Width = 175;
			this.dataGridTextBoxColumn2.HeaderText = "KOD";
			this.dataGridTextBoxColumn2.MappingName = "KOD";
			this.dataGridTextBoxColumn2.NullText = "(null)";
			this.dataGridTextBoxColumn2.Width = 75;
			this.dataGridTextBoxColumn3.HeaderText = "CADDE";
			this.dataGridTextBoxColumn3.MappingName = "CADDE";
			this.dataGridTextBoxColumn3.NullText = "(null)";
			this.dataGridTextBoxColumn3.Width = 125;
			this.dataGridTextBoxColumn4.HeaderText = "SOKAK";
			this.dataGridTextBoxColumn4.MappingName = "SOKAK";
			this.dataGridTextBoxColumn4.NullText = "(null)";
			this.dataGridTextBoxColumn4.Width = 75;
			this.dataGridTextBoxColumn5.HeaderText = "IL";
			this.dataGridTextBoxColumn5.MappingName = "IL";
			this.dataGridTextBoxColumn5.NullText = "(null)";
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
			this.Text = ">SICAKSATISSIPARIS";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMalGirisBaslangic_KeyPress);
			this.Load += new System.EventHandler(this.frmMalGiris_Load);
			this.Closed += new System.EventHandler(this.btnKapat_Click);
		}
		#endregion
	
		private void BilgiKontrol(string Data)
		{
			string StokTedarikciID="";
			StokTedarikciID=MyDb.StokTedarikcisiKim(Data);
			flag=0;

			// Empty or "0" means no supplier was found. The query below still runs with this
			// value, and its result replaces whatever the grid showed.
			if (StokTedarikciID==""||StokTedarikciID=="0")//satıcıyı sec
			{
				cariad="";
				carikod="";
				MessageBox.Show("Kayıtlı barkod bilgisi veya ürün tedarikci ilişkisi bulunamadı!Lutfen elle arayarak tedarikci secimi yapınız!","NORVELIA",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
			}

			try
			{
				MyDb.BaglanMBT.Open();
                MyDb.adp = new SqlCeDataAdapter("SELECT cari_unvan1 as UNVAN,cari_kod as KOD,adr_cadde as CADDE,adr_sokak as SOKAK, adr_il as IL FROM CARI  WHERE cari_kod=@kod", MyDb.BaglanMBT);
                // A null return is neither "" nor "0", so it skips the message above. The `?? ""`
                // turns it into an empty code here.
                MyDb.adp.SelectCommand.Parameters.Add(new SqlCeParameter("@kod", StokTedarikciID ?? ""));
				DataSet ds=new DataSet();
				MyDb.adp.Fill(ds,"CARI");
				dgMusteri.DataSource = ds.Tables[0];
				MyDb.BaglanMBT.Close();
			}
			catch(SqlCeException ex)
			{
				// Closing the shared connection on failure matters because every handler calls
				// Open on the same MyDb.BaglanMBT.
				if(MyDb.BaglanMBT.State.ToString()=="Open")
					MyDb.BaglanMBT.Close();

				MessageBox.Show("HATA KODU : "+ex.Message.ToString()+ex.NativeError.ToString()," NORVELIA ");
			}
		}

		private void tmrsaat_Tick(object sender, System.EventArgs e)
		{
			// This runs every 1000 ms, so the label shows the current date and time to the second.
			lblSaat.Text=DateTime.Now.ToShortDateString()  + "  "+DateTime.Now.ToLongTimeString();
		}

		private void btnKapat_Click(object sender, System.EventArgs e)
		{
			// The form's Closed event is also wired to this handler, so the timer is stopped
			// however the form is closed.
			tmrsaat.Enabled=false;
			Close();
		}

		private void btnAra_Click(object sender, System.EventArgs e)
		{
			flag=0;
            try
            {
                MyDb.BaglanMBT.Open();
                MyDb.adp = new SqlCeDataAdapter("SELECT cari_unvan1 as UNVAN,cari_kod as KOD,adr_cadde as CADDE,adr_sokak as SOKAK, adr_il as IL FROM CARI  WHERE cari_unvan1 LIKE @unvan", MyDb.BaglanMBT);
                // The appended % makes this a prefix match: "ABC" finds "ABC GIDA" but not "X
                // ABC". Empty text matches every account.
                MyDb.adp.SelectCommand.Parameters.Add(new SqlCeParameter("@unvan", txtCari.Text + "%"));
                DataSet ds = new DataSet();
                MyDb.adp.Fill(ds, "CARI");
                dgMusteri.DataSource = ds.Tables[0];
                MyDb.BaglanMBT.Close();


            }
            catch (SqlCeException ex)
            {
                if (MyDb.BaglanMBT.State.ToString() == "Open")
                    MyDb.BaglanMBT.Close();

                MessageBox.Show("HATA KODU : " + ex.Message.ToString() + ex.NativeError.ToString(), " NORVELIA ");
            }
		}

		private void frmMalGiris_Load(object sender, System.EventArgs e)
		{
			flag=0;
			txtCari.Focus();
		}

		private void dgMusteri_Click(object sender, System.EventArgs e)
		{
			if (dgMusteri.VisibleRowCount>0)
			{
				// Cells are read by position, 0 to 4, which relies on the UNVAN, KOD, CADDE,
				// SOKAK, IL column order set in the table style.
				int RowIndex=dgMusteri.CurrentCell.RowNumber;
				flag=1;
				dgMusteri.Select(RowIndex);
				txtCari.Text=dgMusteri[RowIndex,0].ToString();
				cariad=dgMusteri[RowIndex,0].ToString();
				carikod=dgMusteri[RowIndex,1].ToString();
				lblAyrinti.Text=dgMusteri[RowIndex,1].ToString()+" - "+dgMusteri[RowIndex,2].ToString()+" "+dgMusteri[RowIndex,3].ToString()+"  "+dgMusteri[RowIndex,4].ToString();
			}
		}

		private void frmMalGirisBaslangic_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Key code 13 is Enter. This handler is attached to both txtCari and the form, so
			// pressing Enter there runs the name search.
			if (e.KeyChar==13)
				btnAra_Click(sender,e);
		}

		private void btnAlis_Click(object sender, System.EventArgs e)
		{
			if (txtCari.Text!=""&&flag==1)
			{
				// Only the code is passed. The name stays available through the static cariad
				// field.
				frmSicakSatis f=new frmSicakSatis(carikod);
				f.Show();
			}
			else
			{
				MessageBox.Show("DIKKAT!\nLutfen Cari Seciniz!","NORVELIA",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
				txtCari.Focus();
			}
		}

		private void txtBarkod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar==13)
			{
				// Enter in the barcode box does the same as the button, looking up the supplier
				// for the barcode text as typed.
				btnBarkodBul_Click(sender,e);
			}
		}

		private void btnBarkodBul_Click(object sender, System.EventArgs e)
		{
			BilgiKontrol(this.txtBarkod.Text);
		}
	}
}
