/*
 * A stock lookup dialog for a Windows CE device that writes the chosen item back into a caller's
 * TextBox. The caller passes a target TextBox and a return mode. The user searches the TBLSTSABIT
 * table in a SQL Server CE database by code or by name. Tapping a grid row and confirming with Yes
 * fills that TextBox with the stock code, a barcode or the name. Both search paths, a button or
 * Enter in its box, build a LIKE pattern and pass the query to dataGridDoldur, which binds the
 * result to the grid.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace DalreTix
{
	/// <summary>
	/// Summary description for frmRehberStok.
	/// </summary>
	public class frmRehberStok : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnKapat;
		private System.Windows.Forms.DataGrid dgListe;
		private System.Windows.Forms.Label label1;
		private System.Data.SqlServerCe.SqlCeConnection Baglan;
		private System.Windows.Forms.TextBox txtStokKodu;
		private System.Windows.Forms.TextBox txtStokAdi;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnBul1;
		public Form frm2;
		private System.Windows.Forms.Button btnBul2;
		public TextBox txtKod;
		/// <summary>
		/// Static, so every new instance overwrites the mode for all instances; read only in
		/// dgListe_Click, where a value other than 0, 1 or 2 fills nothing but still closes the
		/// form on Yes.
		/// </summary>
		public static int donusTipi = 0;//0=>stok kodu  1=> barkod   2=> stok adi
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.RadioButton radioIleBaslayan;
		private System.Windows.Forms.RadioButton radioIcindeGecen;
		private System.Windows.Forms.Button btnStokSec;
		private System.Windows.Forms.ComboBox cmbBirim;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnKlavye;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// txtKod must not be null: closing and confirming a selection both call Focus on it.
		/// </summary>
		public frmRehberStok(Form frm, TextBox txt,int tip)
		{
			//
			// Required for Windows Form Designer support
			//
			frm2=frm;
			txtKod=txt;
			donusTipi=tip;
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
			this.components = new System.ComponentModel.Container();
			this.panel1 = new System.Windows.Forms.Panel();
			this.dgListe = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.btnStokSec = new System.Windows.Forms.Button();
			this.cmbBirim = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.radioIleBaslayan = new System.Windows.Forms.RadioButton();
			this.btnBul2 = new System.Windows.Forms.Button();
			this.btnBul1 = new System.Windows.Forms.Button();
			this.txtStokAdi = new System.Windows.Forms.TextBox();
			this.txtStokKodu = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnKapat = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.radioIcindeGecen = new System.Windows.Forms.RadioButton();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
			this.btnKlavye = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Coral;
			this.panel1.Controls.Add(this.btnKlavye);
			this.panel1.Controls.Add(this.dgListe);
			this.panel1.Controls.Add(this.btnStokSec);
			this.panel1.Controls.Add(this.cmbBirim);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.radioIleBaslayan);
			this.panel1.Controls.Add(this.btnBul2);
			this.panel1.Controls.Add(this.btnBul1);
			this.panel1.Controls.Add(this.txtStokAdi);
			this.panel1.Controls.Add(this.txtStokKodu);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btnKapat);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.radioIcindeGecen);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(240, 272);
			// 
			// dgListe
			// 
			this.dgListe.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.dgListe.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.dgListe.Location = new System.Drawing.Point(1, 67);
			this.dgListe.Name = "dgListe";
			this.dgListe.PreferredRowHeight = 12;
			this.dgListe.SelectionBackColor = System.Drawing.Color.Red;
			this.dgListe.Size = new System.Drawing.Size(238, 174);
			this.dgListe.TabIndex = 7;
			this.dgListe.TableStyles.Add(this.dataGridTableStyle1);
			this.dgListe.CurrentCellChanged += new System.EventHandler(this.dgListe_CurrentCellChanged);
			this.dgListe.Click += new System.EventHandler(this.dgListe_Click);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
			this.dataGridTableStyle1.MappingName = "TBLSTSABIT";
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "Kodu";
			this.dataGridTextBoxColumn1.MappingName = "STOKKODU";
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = "Stok Adı";
			this.dataGridTextBoxColumn2.MappingName = "STOKADI";
			this.dataGridTextBoxColumn2.Width = 180;
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.Format = "";
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = "Barkod 1";
			this.dataGridTextBoxColumn3.MappingName = "BARKOD1";
			this.dataGridTextBoxColumn3.Width = 80;
			// 
			// dataGridTextBoxColumn4
			// 
			this.dataGridTextBoxColumn4.Format = "";
			this.dataGridTextBoxColumn4.FormatInfo = null;
			this.dataGridTextBoxColumn4.HeaderText = "Barkod 2";
			this.dataGridTextBoxColumn4.MappingName = "BARKOD2";
			this.dataGridTextBoxColumn4.Width = 80;
			// 
			// dataGridTextBoxColumn5
			// 
			this.dataGridTextBoxColumn5.Format = "";
			this.dataGridTextBoxColumn5.FormatInfo = null;
			this.dataGridTextBoxColumn5.HeaderText = "Barkod 3";
			this.dataGridTextBoxColumn5.MappingName = "BARKOD3";
			this.dataGridTextBoxColumn5.Width = 75;
			// 
			// btnStokSec
			// 
			this.btnStokSec.Location = new System.Drawing.Point(132, 142);
			this.btnStokSec.Name = "btnStokSec";
			this.btnStokSec.Size = new System.Drawing.Size(61, 20);
			this.btnStokSec.TabIndex = 12;
			this.btnStokSec.Text = "Seciniz";
			// 
			// cmbBirim
			// 
			this.cmbBirim.Location = new System.Drawing.Point(64, 113);
			this.cmbBirim.Name = "cmbBirim";
			this.cmbBirim.Size = new System.Drawing.Size(100, 23);
			this.cmbBirim.TabIndex = 11;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(26, 142);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 20);
			this.label3.Text = "Birim:";
			// 
			// radioIleBaslayan
			// 
			this.radioIleBaslayan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.radioIleBaslayan.Location = new System.Drawing.Point(98, 46);
			this.radioIleBaslayan.Name = "radioIleBaslayan";
			this.radioIleBaslayan.Size = new System.Drawing.Size(100, 20);
			this.radioIleBaslayan.TabIndex = 0;
			this.radioIleBaslayan.Text = "İle Başlayan";
			// 
			// btnBul2
			// 
			this.btnBul2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnBul2.Location = new System.Drawing.Point(211, 23);
			this.btnBul2.Name = "btnBul2";
			this.btnBul2.Size = new System.Drawing.Size(25, 19);
			this.btnBul2.TabIndex = 2;
			this.btnBul2.Text = "?";
			this.btnBul2.Click += new System.EventHandler(this.btnBul2_Click);
			// 
			// btnBul1
			// 
			this.btnBul1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnBul1.Location = new System.Drawing.Point(211, 1);
			this.btnBul1.Name = "btnBul1";
			this.btnBul1.Size = new System.Drawing.Size(25, 20);
			this.btnBul1.TabIndex = 3;
			this.btnBul1.Text = "?";
			this.btnBul1.Click += new System.EventHandler(this.btnBul1_Click);
			// 
			// txtStokAdi
			// 
			this.txtStokAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtStokAdi.Location = new System.Drawing.Point(44, 23);
			this.txtStokAdi.Name = "txtStokAdi";
			this.txtStokAdi.Size = new System.Drawing.Size(162, 19);
			this.txtStokAdi.TabIndex = 4;
			this.txtStokAdi.GotFocus += new System.EventHandler(this.txtStokAdi_GotFocus);
			this.txtStokAdi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStokAdi_KeyPress);
			// 
			// txtStokKodu
			// 
			this.txtStokKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtStokKodu.Location = new System.Drawing.Point(44, 1);
			this.txtStokKodu.Name = "txtStokKodu";
			this.txtStokKodu.Size = new System.Drawing.Size(162, 19);
			this.txtStokKodu.TabIndex = 5;
			this.txtStokKodu.GotFocus += new System.EventHandler(this.txtStokKodu_GotFocus);
			this.txtStokKodu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStokKodu_KeyPress);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(3, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(37, 12);
			this.label1.Text = "Kodu:";
			// 
			// btnKapat
			// 
			this.btnKapat.Location = new System.Drawing.Point(160, 244);
			this.btnKapat.Name = "btnKapat";
			this.btnKapat.Size = new System.Drawing.Size(72, 20);
			this.btnKapat.TabIndex = 8;
			this.btnKapat.Text = "Kapat";
			this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label2.Location = new System.Drawing.Point(4, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(37, 12);
			this.label2.Text = "Adı:";
			// 
			// radioIcindeGecen
			// 
			this.radioIcindeGecen.Checked = true;
			this.radioIcindeGecen.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.radioIcindeGecen.Location = new System.Drawing.Point(8, 45);
			this.radioIcindeGecen.Name = "radioIcindeGecen";
			this.radioIcindeGecen.Size = new System.Drawing.Size(95, 20);
			this.radioIcindeGecen.TabIndex = 1;
			this.radioIcindeGecen.Text = "İçinde Gecen";
			// 
			// btnKlavye
			// 
			this.btnKlavye.Location = new System.Drawing.Point(186, 46);
			this.btnKlavye.Name = "btnKlavye";
			this.btnKlavye.Size = new System.Drawing.Size(52, 20);
			this.btnKlavye.TabIndex = 16;
			this.btnKlavye.Text = "klavye";
			this.btnKlavye.Click += new System.EventHandler(this.btnKlavye_Click);
			// 
			// frmRehberStok
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 271);
			this.Controls.Add(this.panel1);
			this.Name = "frmRehberStok";
			this.Text = "REHBER STOK";
			this.Load += new System.EventHandler(this.frmRehberStok_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmRehberStok_Load(object sender, System.EventArgs e)
		{
			txtStokAdi.Focus();
		}

		private void btnKapat_Click(object sender, System.EventArgs e)
		{
			// Focus goes back to the caller's field before closing, so the caller can continue
			// with its entry.
			txtKod.Focus();
			this.Close();
		}
		public void dataGridDoldur(string tabloAdi,string stringSql)
		{
			dataGridDoldur(tabloAdi,stringSql,null);
		}

		private void dataGridDoldur(string tabloAdi,string stringSql,string aranan)
		{
			try 
			{
				// A new connection is opened on every search and closed on both the success and
				// SqlCeException paths; any other exception type propagates to the caller.
				Baglan = new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase+"");
				Baglan.Open();
				string SqlKomut	= stringSql;
				SqlCeCommand komut = new SqlCeCommand(SqlKomut,Baglan);
				if(aranan!=null)
				{komut.Parameters.Add(new SqlCeParameter("@aranan",aranan));}
				SqlCeDataAdapter SqlAdap = new System.Data.SqlServerCe.SqlCeDataAdapter(komut);
				DataSet ds			= new DataSet();
				SqlAdap.Fill(ds,tabloAdi);
				// The grid's table style has MappingName TBLSTSABIT, so its column headers and
				// widths apply only when tabloAdi matches that name.
				dgListe.DataSource = ds.Tables[0];
		
				Baglan.Close();
			} 
			catch (SqlCeException eh) 
			{ 
				Baglan.Close();
				MessageBox.Show(eh.Message.ToString(),"HATA",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
			}
		}

		private void dgListe_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Cells are read by position, matching the SELECT column order: 0 code, 1 name, 2
				// to 4 barcodes. An empty grid or any other exception is swallowed by the empty
				// catch.
				int indexRow=dgListe.CurrentCell.RowNumber;
				string barkod1=dgListe[indexRow,2].ToString();
				string barkod2=dgListe[indexRow,3].ToString();
				string barkod3=dgListe[indexRow,4].ToString();
				string stokKodu=dgListe[indexRow,0].ToString();
				string stokAdi=dgListe[indexRow,1].ToString();
			 
			// Picks the first non-empty barcode. For example "", "123", "456" gives "123"; if all
			// three are empty, the result stays "". DBNull cells become "" through ToString.
			if(donusTipi==1)
			{
				if(barkod1!="")
				{}
				else
				{
					if(barkod2!="")
					{barkod1=barkod2;}
					else {if(barkod3!="")
						 {barkod1=barkod3;}
						}
				}
			}
				
			// Yes writes the value and closes the dialog; No keeps it open and returns focus to
			// the name box.
			if(MessageBox.Show(stokAdi+" Ürününü seçtiniz!\nDevam için Yes\nİptal için No ya basınız","Ürün seçimi",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1)==DialogResult.Yes)
			{
				if(donusTipi==0)
				{txtKod.Text=stokKodu;}
				else
				{
					if(donusTipi==1)
					{txtKod.Text=barkod1;}
					else
					{
						if(donusTipi==2)
						{txtKod.Text=stokAdi;}
					}
				}
				
				txtKod.Focus();	
				this.Close();
			}
			else
			{
				txtStokAdi.Focus();
			}
			}
			catch{}
		}

		private void btnBul1_Click(object sender, System.EventArgs e)
		{
			string where=" STOK_KODU LIKE @aranan";
			string aranan="";
			// "İçinde Gecen" gives %text%, otherwise text%. For example "AB" becomes "%AB%" or
			// "AB%". Empty text matches every row, and % or _ typed by the user still act as
			// wildcards.
			if(radioIcindeGecen.Checked==true)
			{aranan="%"+txtStokKodu.Text+"%";}
			else
			{aranan=txtStokKodu.Text+"%";}
			
			// The aliases STOKKODU and STOKADI match the grid columns' MappingNames.
			string stringSql="SELECT STOK_KODU AS STOKKODU,STOK_ADI AS STOKADI,BARKOD1,BARKOD2,BARKOD3 FROM TBLSTSABIT WHERE "+ where +" ORDER BY STOK_KODU ASC";
			dataGridDoldur("TBLSTSABIT",stringSql,aranan);
			txtStokKodu.Focus();
		}

		private void btnBul2_Click(object sender, System.EventArgs e)
		{
			string where=" STOK_ADI LIKE @aranan";
			string aranan="";
			if(radioIcindeGecen.Checked==true)
			{aranan="%"+txtStokAdi.Text+"%";}
			else
			{aranan=txtStokAdi.Text+"%";}
			
			string stringSql="SELECT STOK_KODU AS STOKKODU,STOK_ADI AS STOKADI,BARKOD1,BARKOD2,BARKOD3 FROM TBLSTSABIT WHERE "+ where +" ORDER BY STOK_ADI ASC";
			dataGridDoldur("TBLSTSABIT",stringSql,aranan);
			txtStokAdi.Focus();
		}

		private void txtStokKodu_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter runs the same search as the button.
			if(e.KeyChar=='\r')
			{
				btnBul1_Click(sender,e);
			}
		}

		private void txtStokAdi_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='\r')
			{
				btnBul2_Click(sender,e);
			}
		}

		private void txtStokKodu_GotFocus(object sender, System.EventArgs e)
		{
			// Toggles rather than shows the soft input panel, so each focus flips the keyboard's
			// state.
			if(inputPanel1.Enabled==false)
				inputPanel1.Enabled=true;
			else
				inputPanel1.Enabled=false;
		}

		private void txtStokAdi_GotFocus(object sender, System.EventArgs e)
		{
			if(inputPanel1.Enabled==false)
				inputPanel1.Enabled=true;
			else
				inputPanel1.Enabled=false;		
		}

		private void dgListe_CurrentCellChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Manual toggle, so the user can show or hide the keyboard regardless of the focus
		/// toggling.
		/// </summary>
		private void btnKlavye_Click(object sender, System.EventArgs e)
		{
			if(inputPanel1.Enabled)
			{
				inputPanel1.Enabled = false;
			}
			else
			{
				inputPanel1.Enabled = true;
			}
		
		}


	}
}
