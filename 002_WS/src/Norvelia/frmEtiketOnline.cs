/*
 * Collects scanned label barcodes on a handheld into the local SQL Server Compact table MBTETIKET
 * and shows them in a grid, newest first. They can be sent to a remote database or appended to a
 * text file. On load it fills two parallel depot combo boxes from DEPOLAR: the visible one holds
 * names and the hidden one holds numbers at the same index. It then binds the grid. A barcode plus
 * Enter moves focus to the quantity box, and Enter there runs the add handler, which rejects
 * duplicates before inserting. Each handler that changes the table rebinds the grid and refreshes
 * the title count via KayitSayisi. On SqlCeException a handler closes what it opened and shows the
 * message and native error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe; 

namespace Norvelia
{
	public class frmEtiketOnline : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblSaat;
		private System.Windows.Forms.Timer tmrsaat;
		/// <summary>
		/// Shared by every handler for connections, command, reader, adapter and the rda object;
		/// each handler overwrites komut, dr and adp, so only one handler's reader can be current
		/// at a time.
		/// </summary>
		public Db MyDb= new Db();
		/// <summary>
		/// Used only by KayitSayisi, so counting never replaces MyDb's command or reader.
		/// </summary>
		public Db MyDbSayac = new Db();
		/// <summary>
		/// Set to 1 on load once the depot list has been read.
		/// </summary>
		public int kayitsayim=0;
		/// <summary>
		/// Set to 1 whenever '#' clears the entry fields.
		/// </summary>
		public int alantemizle=0;
		/// <summary>
		/// Holds the barcode last confirmed with Enter; btnEkle_Click declares a local Barkod that
		/// hides this field and reads the text box instead.
		/// </summary>
		public string Barkod="";
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btnKapat;
		private System.Windows.Forms.DataGrid DgUrun;
		private System.Windows.Forms.TextBox txtBarkod;
		private System.Windows.Forms.TextBox txtMiktar;
		private System.Windows.Forms.ComboBox cmbDepo;
		private System.Windows.Forms.Button btnEkle;
		private System.Windows.Forms.Label lblBaslik;
		private System.Windows.Forms.TextBox txtStokKodu;
		/// <summary>
		/// Hidden list of dep_no values, kept at the same index as the depot names in cmbDepo.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbDepo1;
		private System.Windows.Forms.ContextMenu popup;
		private System.Windows.Forms.MenuItem mnuKapat;
		private System.Windows.Forms.MenuItem mnuSil;
		private System.Windows.Forms.Button btnMbt;
		private System.Windows.Forms.Button btnYeni;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
		private System.Windows.Forms.Button btnDosya;
		private System.Windows.Forms.ComboBox cmbEtiketTipi;
		private System.Windows.Forms.Label label1;

		public frmEtiketOnline()
		{
			InitializeComponent();
		}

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
			this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtMiktar = new System.Windows.Forms.TextBox();
			this.cmbDepo = new System.Windows.Forms.ComboBox();
			this.btnDosya = new System.Windows.Forms.Button();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel12 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.btnKapat = new System.Windows.Forms.Button();
			this.DgUrun = new System.Windows.Forms.DataGrid();
			this.popup = new System.Windows.Forms.ContextMenu();
			this.mnuKapat = new System.Windows.Forms.MenuItem();
			this.mnuSil = new System.Windows.Forms.MenuItem();
			this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.txtBarkod = new System.Windows.Forms.TextBox();
			this.btnEkle = new System.Windows.Forms.Button();
			this.txtStokKodu = new System.Windows.Forms.TextBox();
			this.cmbDepo1 = new System.Windows.Forms.ComboBox();
			this.btnYeni = new System.Windows.Forms.Button();
			this.btnMbt = new System.Windows.Forms.Button();
			this.lblSaat.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.lblSaat.ForeColor = System.Drawing.Color.DarkViolet;
			this.lblSaat.Location = new System.Drawing.Point(96, 3);
			this.lblSaat.Size = new System.Drawing.Size(160, 16);
			this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblBaslik.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblBaslik.Size = new System.Drawing.Size(111, 16);
			this.lblBaslik.Text = "|::NORVELIA ::|";
			this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.tmrsaat.Enabled = true;
			this.tmrsaat.Interval = 1000;
			this.tmrsaat.Tick += new System.EventHandler(this.tmrsaat_Tick);
			this.panel1.BackColor = System.Drawing.Color.Bisque;
			this.panel1.Controls.Add(this.cmbEtiketTipi);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.txtMiktar);
			this.panel1.Controls.Add(this.cmbDepo);
			this.panel1.Controls.Add(this.btnDosya);
			this.panel1.Location = new System.Drawing.Point(1, 18);
			this.panel1.Size = new System.Drawing.Size(243, 46);
			this.cmbEtiketTipi.Items.Add("RAF ETIKETI");
			this.cmbEtiketTipi.Items.Add("URUN ETIKETI");
			this.cmbEtiketTipi.Location = new System.Drawing.Point(25, 24);
			this.cmbEtiketTipi.Size = new System.Drawing.Size(119, 21);
			this.label1.Location = new System.Drawing.Point(-2, 26);
			this.label1.Size = new System.Drawing.Size(34, 20);
			this.label1.Text = "Tipi:";
			this.txtMiktar.BackColor = System.Drawing.Color.MistyRose;
			this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtMiktar.ForeColor = System.Drawing.Color.Blue;
			this.txtMiktar.Location = new System.Drawing.Point(208, 0);
			this.txtMiktar.MaxLength = 6;
			this.txtMiktar.Size = new System.Drawing.Size(32, 21);
			this.txtMiktar.Text = "1";
			this.txtMiktar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
			this.cmbDepo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.cmbDepo.Location = new System.Drawing.Point(112, 0);
			this.cmbDepo.Size = new System.Drawing.Size(96, 22);
			this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
			this.btnDosya.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btnDosya.Location = new System.Drawing.Point(216, 23);
			this.btnDosya.Size = new System.Drawing.Size(24, 21);
			this.btnDosya.Text = "D";
			this.btnDosya.Click += new System.EventHandler(this.btnDosya_Click);
			this.panel8.BackColor = System.Drawing.Color.Salmon;
			this.panel8.Location = new System.Drawing.Point(0, 245);
			this.panel8.Size = new System.Drawing.Size(344, 8);
			this.panel12.BackColor = System.Drawing.Color.Salmon;
			this.panel12.Location = new System.Drawing.Point(0, 15);
			this.panel12.Size = new System.Drawing.Size(325, 3);
			this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label8.ForeColor = System.Drawing.Color.BlueViolet;
			this.label8.Location = new System.Drawing.Point(0, 256);
			this.label8.Size = new System.Drawing.Size(160, 16);
			this.label8.Text = "http://www.handheld-vendor.example";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnKapat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnKapat.Location = new System.Drawing.Point(168, 253);
			this.btnKapat.Size = new System.Drawing.Size(72, 18);
			this.btnKapat.Text = "KAPAT";
			this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
			this.DgUrun.BackColor = System.Drawing.Color.MistyRose;
			this.DgUrun.ContextMenu = this.popup;
			this.DgUrun.ForeColor = System.Drawing.Color.Blue;
			this.DgUrun.GridLineColor = System.Drawing.Color.OrangeRed;
			this.DgUrun.HeaderBackColor = System.Drawing.Color.LightSalmon;
			this.DgUrun.HeaderForeColor = System.Drawing.Color.Lime;
			this.DgUrun.Location = new System.Drawing.Point(1, 64);
			this.DgUrun.SelectionBackColor = System.Drawing.Color.Indigo;
			this.DgUrun.SelectionForeColor = System.Drawing.Color.GreenYellow;
			this.DgUrun.Size = new System.Drawing.Size(243, 184);
			this.DgUrun.TableStyles.Add(this.dataGridTableStyle11);
			this.DgUrun.Text = "Liste";
			this.DgUrun.Click += new System.EventHandler(this.DgUrun_Click);
			this.popup.MenuItems.Add(this.mnuKapat);
			this.popup.MenuItems.Add(this.mnuSil);
			this.mnuKapat.Checked = true;
			this.mnuKapat.Text = "KAPAT";
			this.mnuSil.Text = "SIL";
			this.mnuSil.Click += new System.EventHandler(this.mnuSil_Click);
			this.dataGridTableStyle11.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
			this.dataGridTableStyle11.MappingName = "MBTETIKET";
			this.dataGridTextBoxColumn5.HeaderText = "BARKOD";
			this.dataGridTextBoxColumn5.MappingName = "BARKOD";
			this.dataGridTextBoxColumn5.NullText = "(null)";
			this.dataGridTextBoxColumn5.Width = 320;
			this.txtBarkod.BackColor = System.Drawing.Color.MistyRose;
			this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtBarkod.ForeColor = System.Drawing.Color.Blue;
			this.txtBarkod.Location = new System.Drawing.Point(0, 19);
			this.txtBarkod.Size = new System.Drawing.Size(112, 21);
			this.txtBarkod.Text = "";
			this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
			this.btnEkle.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.btnEkle.Location = new System.Drawing.Point(144, 41);
			this.btnEkle.Size = new System.Drawing.Size(24, 21);
			this.btnEkle.Text = "+";
			this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
			this.txtStokKodu.BackColor = System.Drawing.Color.MistyRose;
			this.txtStokKodu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtStokKodu.ForeColor = System.Drawing.Color.Blue;
			this.txtStokKodu.Location = new System.Drawing.Point(24, 20);
			this.txtStokKodu.Size = new System.Drawing.Size(88, 21);
			this.txtStokKodu.Text = "";
			this.txtStokKodu.Visible = false;
			this.cmbDepo1.Location = new System.Drawing.Point(48, 88);
			this.cmbDepo1.Size = new System.Drawing.Size(117, 21);
			this.cmbDepo1.Visible = false;
			this.btnYeni.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btnYeni.Location = new System.Drawing.Point(168, 41);
			this.btnYeni.Size = new System.Drawing.Size(24, 21);
			this.btnYeni.Text = "Y";
			this.btnYeni.Click += new System.EventHandler(this.btnRF_Click);
			this.btnMbt.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btnMbt.Location = new System.Drawing.Point(192, 41);
			this.btnMbt.Size = new System.Drawing.Size(24, 21);
			this.btnMbt.Text = "S";
			this.btnMbt.Click += new System.EventHandler(this.btnMbt_Click);
			this.BackColor = System.Drawing.Color.Snow;
			this.ClientSize = new System.Drawing.Size(244, 275);
			this.Controls.Add(this.panel12);
			this.Controls.Add(this.btnMbt);
			this.Controls.Add(this.btnYeni);
			this.Controls.Add(this.btnEkle);
			this.Controls.Add(this.txtBarkod);
			this.Controls.Add(this.DgUrun);
			this.Controls.Add(this.btnKapat);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.cmbDepo1);
			this.Controls.Add(this.lblSaat);
			this.Controls.Add(this.txtStokKodu);
			this.Controls.Add(this.lblBaslik);
			this.Text = ">ETIKET";
			this.Load += new System.EventHandler(this.frmDepoSayim_Load);
			this.Closed += new System.EventHandler(this.btnKapat_Click);
		}
		#endregion
	
		private void tmrsaat_Tick(object sender, System.EventArgs e)
		{
			lblSaat.Text=DateTime.Now.ToShortDateString()+"  "+DateTime.Now.ToLongTimeString();
		}

		/// <summary>
		/// Wired to both the KAPAT button and the form's Closed event; it stops the clock timer and
		/// disposes MyDb.rda before closing.
		/// </summary>
		private void btnKapat_Click(object sender, System.EventArgs e)
		{
			tmrsaat.Enabled=false;
			MyDb.rda.Dispose();
			this.Close();
		}

		private void frmDepoSayim_Load(object sender, System.EventArgs e)
		{
			int i;
			// With DepoSecim "1" the user may pick another depot; otherwise the box stays on the
			// login depot.
			if(frmGiris.DepoSecim=="1")
			{
				cmbDepo.Enabled=true;
			}
			else
			{
				cmbDepo.Enabled=false;
			}

			try
			{
				MyDb.BaglanMBT.Open();
				MyDb.komut=new SqlCeCommand("SELECT dep_no,dep_adi  FROM DEPOLAR",MyDb.BaglanMBT);
				MyDb.dr=MyDb.komut.ExecuteReader();
				 // The row index keeps both boxes in step. If DEPOLAR returns dep_no 3, 7, 9 and
				 // frmGiris.DEPOID is 7, the string comparison matches at i = 1, so both boxes
				 // select index 1.
				 i=0;
				while (MyDb.dr.Read())
				{
					cmbDepo.Items.Add(MyDb.dr["dep_adi"]);
					cmbDepo1.Items.Add(MyDb.dr["dep_no"]);
					// If no row matches, neither box gets a selection and btnEkle_Click refuses
					// every entry until a depot is chosen.
					if(cmbDepo1.Items[i].ToString()==frmGiris.DEPOID.ToString())
					{
						cmbDepo.SelectedIndex=i;
						cmbDepo1.SelectedIndex=i;
					}
					i++;
				}
				MyDb.dr.Close();
				MyDb.BaglanMBT.Close();
			

				kayitsayim=1;

				MyDb.BaglanMBT2.Open() ;
				// The table is named MBTETIKET so the grid style with that MappingName applies and
				// shows only the BARKOD column; ORDER BY ID DESC puts the newest scan on top.
				MyDb.adp=new SqlCeDataAdapter("SELECT BARKOD FROM MBTETIKET  ORDER BY ID DESC",MyDb.BaglanMBT2);
				DataSet Dts=new DataSet();
				MyDb.adp.Fill(Dts,"MBTETIKET");
				DgUrun.DataSource=Dts.Tables[0];
				MyDb.BaglanMBT2.Close();

				MessageBox.Show("Yeni Etiket Bilgisi girmek icin Y butonuna basiniz. Y butonu varolan bilgiyi silip yeni Veri Alani acacaktir!","NORVELIA - DIKKAT! -",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);

				// Called after BaglanMBT2 is closed; the count runs on MyDbSayac's own connection.
				this.Text=">ETIKET:"+KayitSayisi("MBTETIKET").ToString()+" Adet";

				txtBarkod.Focus();
			}
			catch(SqlCeException SqlErr)
			{
				if(MyDb.dr.IsClosed==false)
					MyDb.dr.Close();
				if(MyDb.BaglanMBT2.State.ToString()=="Open")
					MyDb.BaglanMBT2.Close();
				if(MyDb.BaglanMBT.State.ToString()=="Open")
					MyDb.BaglanMBT.Close();
				MessageBox.Show("HATA KODU : "+SqlErr.Message.ToString()+SqlErr.NativeError.ToString()," NORVELIA ");
			}
		}

		private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The visible index decides which dep_no from the hidden box is inserted.
			cmbDepo1.SelectedIndex=cmbDepo.SelectedIndex;
		}

		private void btnEkle_Click(object sender, System.EventArgs e)
		{
			try
			{
				// An empty barcode, a quantity that IsNumeric rejects, or a missing depot
				// selection leads to the warning branch instead.
				if(txtBarkod.Text!="" && MyDb.IsNumeric(txtMiktar.Text) && cmbDepo1.SelectedIndex>=0 && cmbDepo.SelectedIndex>=0)
				{
					int Sirano = frmGiris.ID;
					int Miktar=int.Parse(txtMiktar.Text);
					MyDb.BaglanMBT2.Open();
					// A depot is selected here, as the check above requires it.
					int DepNo=int.Parse(cmbDepo1.Items[cmbDepo1.SelectedIndex].ToString());
					string DepAdi=cmbDepo.Items[cmbDepo.SelectedIndex].ToString();
					// Built as month/day/year without zero padding, e.g. the seventh of March
					// gives "3/7/" followed by the year.
					string TARIH=System.DateTime.Today.Month.ToString()+"/"+System.DateTime.Today.Day.ToString()+"/"+System.DateTime.Today.Year.ToString();
					// Only trailing whitespace is removed, so the duplicate check and the insert
					// use the trimmed value while leading spaces stay.
					string Barkod=txtBarkod.Text.TrimEnd();
					// Any existing row with the same barcode blocks the insert; the reader is
					// closed after either branch.
					MyDb.komut=new SqlCeCommand("SELECT BARKOD FROM MBTETIKET WHERE BARKOD=@BARKOD",MyDb.BaglanMBT2);
					MyDb.komut.Parameters.Add(new SqlCeParameter("@BARKOD",Barkod));
					MyDb.dr=MyDb.komut.ExecuteReader();
					if(MyDb.dr.Read())
					{
						MessageBox.Show("Barkod Daha Once Okutulmus!","NORVELIA",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
					}
					else
					{	
						// DepNo, Miktar and Sirano are integers placed in the SQL text; the text
						// values go in as parameters. ETIKETTIPI is whatever the type box shows,
						// possibly empty.
						MyDb.komut = new SqlCeCommand("INSERT INTO MBTETIKET(BARKOD,DEPONO,MIKTAR,TARIH,DEPOADI,USERCODE,ETIKETTIPI,TERMINALID) VALUES (@BARKOD,"+DepNo+","+Miktar+",@TARIH,@DEPOADI,"+Sirano+",@ETIKETTIPI,@TERMINALID)", MyDb.BaglanMBT2);
						MyDb.komut.Parameters.Add(new SqlCeParameter("@BARKOD",Barkod));
						MyDb.komut.Parameters.Add(new SqlCeParameter("@TARIH",TARIH));
						MyDb.komut.Parameters.Add(new SqlCeParameter("@DEPOADI",DepAdi));
						MyDb.komut.Parameters.Add(new SqlCeParameter("@ETIKETTIPI",cmbEtiketTipi.Text));
						MyDb.komut.Parameters.Add(new SqlCeParameter("@TERMINALID",frmGiris.TERMINALID));
						MyDb.komut.ExecuteNonQuery();
					}

					MyDb.dr.Close();

					// The fields are reset after a duplicate as well, so the user scans again.
					txtBarkod.Text="";
					txtStokKodu.Text="";
					txtMiktar.Text="1";

					MyDb.adp=new SqlCeDataAdapter("SELECT BARKOD FROM MBTETIKET ORDER BY ID DESC",MyDb.BaglanMBT2);
					DataSet Dts=new DataSet();
					MyDb.adp.Fill(Dts,"MBTETIKET");
					DgUrun.DataSource=Dts.Tables[0];
					MyDb.BaglanMBT2.Close();

					this.Text=">ETIKET:"+KayitSayisi("MBTETIKET").ToString()+" Adet";

					txtBarkod.Focus();
				}
				else
				{
					// Clears only the barcode; the quantity and depot keep their values.
					MessageBox.Show("Veri Girisi Yapilmamis","NORVELIA",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
					txtBarkod.Text="";
					txtBarkod.Focus();
				}
			}
			catch(SqlCeException SqlErr)
			{
				if(MyDb.dr.IsClosed==false)
					MyDb.dr.Close();
				if(MyDb.BaglanMBT2.State.ToString()=="Open")
					MyDb.BaglanMBT2.Close();
				MessageBox.Show("HATA KODU : "+SqlErr.Message.ToString()+SqlErr.NativeError.ToString()," NORVELIA ");
			}
		}

		private void mnuSil_Click(object sender, System.EventArgs e)
		{
			int Gelenrow;
			string KOD;
			try
			{		
                // The data-source check runs only after OK because of short-circuit evaluation; an
                // empty grid makes the handler do nothing.
                if(MessageBox.Show("DIKKAT!\nEtiket Bilgisi Silinecektir.\nIslemi Onayliyor musunuz?","NORVELIA",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1).ToString()=="OK" && DgUrun.DataSource is DataTable && ((DataTable)DgUrun.DataSource).Rows.Count>0)
				{
				MyDb.BaglanMBT2.Open();
				Gelenrow=this.DgUrun.CurrentCell.RowNumber;
				// Column 0 is BARKOD because the grid's query selects only that column. The delete
				// removes every row with that barcode.
				KOD=DgUrun[Gelenrow,0].ToString();
				MyDb.komut=new SqlCeCommand("DELETE  FROM MBTETIKET WHERE BARKOD=@BARKOD",MyDb.BaglanMBT2);
				MyDb.komut.Parameters.Add(new SqlCeParameter("@BARKOD",KOD));
				MyDb.komut.ExecuteNonQuery();
				MyDb.adp=new SqlCeDataAdapter("SELECT BARKOD FROM MBTETIKET  ORDER BY ID DESC",MyDb.BaglanMBT2);
				DataSet Dts=new DataSet();
				MyDb.adp.Fill(Dts,"MBTETIKET");
				DgUrun.DataSource=Dts.Tables[0];
				MyDb.BaglanMBT2.Close();
				this.Text=">ETIKET:"+KayitSayisi("MBTETIKET").ToString()+" Adet";
					txtBarkod.Text="";
				// Leaves the quantity empty, unlike the add path, which resets it to "1".
				txtMiktar.Text="";
					txtBarkod.Focus();
				}
			}
			catch(SqlCeException SqlErr)
			{
				if(MyDb.BaglanMBT2.State.ToString()=="Open")
					MyDb.BaglanMBT2.Close();
				MessageBox.Show("HATA KODU : "+SqlErr.Message.ToString()+SqlErr.NativeError.ToString()," NORVELIA ");
			}		
		}

		private void btnMbt_Click(object sender, System.EventArgs e)
		{
			String Myquery;
			// If BaglantiKontrol does not return 1, the handler does nothing and shows no message.
			if(MyDb.BaglantiKontrol()==1)
			{
				try
				{
					if(MessageBox.Show("DIKKAT! \nETIKET LISTESI VERI TABANINA(NORVELIA MIKRO) AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?","NORVELIA",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1).ToString()=="OK")
					{
					MyDb.BaglanMBT2.Open();
					MyDb.komut=new SqlCeCommand("Select * FROM MBTETIKET",MyDb.BaglanMBT2);
					MyDb.rda.InternetUrl=frmGiris.sscesa;
					MyDb.rda.LocalConnectionString="Data Source=\\SD CARD\\DB\\MBTMobile.sdf";
					MyDb.dr=MyDb.komut.ExecuteReader();
					while (MyDb.dr.Read())
					{	
						// Each local row becomes one INSERT into ZZZ_MBTETIKET sent through
						// SubmitSql. Quotes in text fields are doubled, so O'X becomes 'O''X'.
						// MIKTAR and AKTIF are sent as literal 1 whatever quantity was stored.
						Myquery="INSERT INTO ZZZ_MBTETIKET (BARKOD,DEPOADI,DEPONO,MIKTAR,TARIH,USERCODE,AKTIF,TERMINALID) VALUES ('"+MyDb.dr["BARKOD"].ToString().Replace("'","''")+"','"+MyDb.dr["DEPOADI"].ToString().Replace("'","''")+"',"+MyDb.dr["DEPONO"].ToString()+",1,'"+MyDb.dr["TARIH"].ToString().Replace("'","''")+"',"+MyDb.dr["USERCODE"].ToString()+",1,"+frmGiris.TERMINALID+")";
						MyDb.rda.SubmitSql(Myquery,frmGiris.uzakBaglanti);
						// Each row is deleted locally right after its SubmitSql returns. If
						// SubmitSql throws partway, rows already sent are gone and the rest stay
						// in the table.
						MyDb.komut=new SqlCeCommand("DELETE FROM MBTETIKET WHERE BARKOD=@BARKOD",MyDb.BaglanMBT2);
						MyDb.komut.Parameters.Add(new SqlCeParameter("@BARKOD",MyDb.dr["BARKOD"].ToString()));
						MyDb.komut.ExecuteNonQuery();
					}
					MyDb.dr.Close();
					MyDb.adp=new SqlCeDataAdapter("SELECT BARKOD FROM MBTETIKET  ORDER BY ID DESC",MyDb.BaglanMBT2);
					DataSet Dts=new DataSet();
					MyDb.adp.Fill(Dts,"MBTETIKET");
					DgUrun.DataSource=Dts.Tables[0];
					// Success is judged by reading the table again: any remaining row gives the
					// failure message.
					MyDb.komut=new SqlCeCommand("Select * FROM MBTETIKET",MyDb.BaglanMBT2);
					MyDb.dr=MyDb.komut.ExecuteReader();
					if(MyDb.dr.Read())
					{
						MessageBox.Show("Etiket Listesi Veritabanina Aktarilamadi","NORVELIA",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
					}
					else
						MessageBox.Show("Etiket Sayim Listesi Veritabani Aktarildi","NORVELIA",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
					
					MyDb.dr.Close();
					MyDb.BaglanMBT2.Close();		
					}
					else
					{
						// Cancelling the prompt shows the same failure message.
						MessageBox.Show("Etiket Listesi Veritabanina Aktarilamadi","NORVELIA",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
					}
			

					this.Text=">ETIKET:"+KayitSayisi("MBTETIKET").ToString()+" Adet";
					txtBarkod.Focus();
				}
				catch(SqlCeException SqlErr)
				{
					if(MyDb.dr.IsClosed==false)
						MyDb.dr.Close();
					if(MyDb.BaglanMBT2.State.ToString()=="Open")
						MyDb.BaglanMBT2.Close();
					MessageBox.Show("HATA KODU : "+SqlErr.Message.ToString()+SqlErr.NativeError.ToString()," NORVELIA ");
				}
			}
		}

		private void btnRF_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The connection is opened before the prompt and closed after either answer.
				MyDb.BaglanMBT2.Open() ;
				if(MessageBox.Show("DIKKAT!\nETIKET Tablosu Silinecektir.\nIslemi Onayliyor musunuz?","NORVELIA",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1).ToString()=="OK")
				{
					// Removes every row without sending it anywhere.
					MyDb.komut = new SqlCeCommand("DELETE FROM MBTETIKET", MyDb.BaglanMBT2);
					MyDb.komut.ExecuteNonQuery();
					MyDb.adp=new SqlCeDataAdapter("SELECT BARKOD FROM MBTETIKET  ORDER BY ID DESC",MyDb.BaglanMBT2);
					DataSet Dts=new DataSet();
					MyDb.adp.Fill(Dts,"MBTETIKET");
					DgUrun.DataSource=Dts.Tables[0];
				}
				MyDb.BaglanMBT2.Close();
				this.Text=">ETIKET:"+KayitSayisi("MBTETIKET").ToString()+" Adet";
				txtBarkod.Focus();
			}
			catch(SqlCeException SqlErr)
			{
				if(MyDb.BaglanMBT2.State.ToString()=="Open")
					MyDb.BaglanMBT2.Close();
				MessageBox.Show("HATA KODU : "+SqlErr.Message.ToString()+SqlErr.NativeError.ToString()," NORVELIA ");
			}	
		}

		/// <summary>
		/// Counts rows of the named table, which is placed in the SQL text; callers here pass only
		/// "MBTETIKET". It returns 0 for an empty table, and also after an error once the message
		/// has been shown.
		/// </summary>
		public int KayitSayisi(string TabloAdi)
		{
			int GelenSayi=0;
			try
			{
				MyDbSayac.BaglanMBT2.Open();
				MyDbSayac.komut=new SqlCeCommand("SELECT COUNT(*) AS SAYI FROM "+TabloAdi,MyDbSayac.BaglanMBT2);
				MyDbSayac.dr=MyDbSayac.komut.ExecuteReader();
				if(MyDbSayac.dr.Read())
				{
					GelenSayi=int.Parse(MyDbSayac.dr["SAYI"].ToString());
				}
				MyDbSayac.dr.Close();
				MyDbSayac.BaglanMBT2.Close();
			}
			catch(SqlCeException SqlErr)
			{
				if(MyDbSayac.dr.IsClosed==false)
					MyDbSayac.dr.Close();
				if(MyDbSayac.BaglanMBT2.State.ToString()=="Open")
					MyDbSayac.BaglanMBT2.Close();
				MessageBox.Show("HATA KODU : "+SqlErr.Message.ToString()+SqlErr.NativeError.ToString()," NORVELIA ");
			}
			return GelenSayi;
		}

		private void txtBarkod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Focus moves to the quantity box with its text selected, so typing replaces the
			// default 1.
			if(e.KeyChar=='\r' && txtBarkod.Text!="")
			{
				Barkod=txtBarkod.Text;
				txtMiktar.SelectAll();
				txtMiktar.Focus();
			}

			// '#' works as a clear key in both entry boxes.
			if(e.KeyChar=='#')
			{
				txtBarkod.Text="";
				txtMiktar.Text="";
				this.alantemizle=1;
			}

		}

		private void DgUrun_Click(object sender, System.EventArgs e)
		{
			// Any click on the grid opens the context menu at the grid's top-left corner; SIL
			// deletes the current row.
			popup.Show(DgUrun,new Point(0,0));
		}

		private void btnDosya_Click(object sender, System.EventArgs e)
		{
			String DosyaYeri;
            System.IO.Stream RF;
			try
			{
				DosyaYeri="\\SD CARD\\Etiket\\Etiket.txt";
				// When the file is missing, this press only creates it empty; export happens on a
				// later press. Each export appends every current row as "<barcode>;1", so pressing
				// twice writes the rows twice.
				if(!System.IO.File.Exists(DosyaYeri))
				{
					RF=System.IO.File.Create(DosyaYeri);
					if(RF==null)
					{
						MessageBox.Show("Dosya Olusturulmadi","NORVELIA",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
		
					}
					else
					{
						RF.Close();
					}
				}
				else
				{
					// Rows remain in MBTETIKET after export.
					System.IO.StreamWriter sw=System.IO.File.AppendText(DosyaYeri);
					MyDb.BaglanMBT2.Open() ;
					MyDb.komut=new SqlCeCommand("Select * FROM MBTETIKET",MyDb.BaglanMBT2);
					MyDb.dr=MyDb.komut.ExecuteReader();
					while (MyDb.dr.Read())
					{
						sw.WriteLine(MyDb.dr["BARKOD"].ToString()+";1");
					}
					MyDb.dr.Close();
					MyDb.BaglanMBT2.Close();		
					sw.Close();
				}
			}
			catch(SqlCeException SqlErr)
			{
				if(MyDb.dr.IsClosed==false)
					MyDb.dr.Close();
				if(MyDb.BaglanMBT2.State.ToString()=="Open")
					MyDb.BaglanMBT2.Close();
				MessageBox.Show("HATA KODU : "+SqlErr.Message.ToString()+SqlErr.NativeError.ToString()," NORVELIA ");
			}	
		}

		private void txtMiktar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='\r' && txtBarkod.Text!="")
			{
				Barkod=txtBarkod.Text;
				// Runs the same add path as the + button, then resets the fields again, which also
				// covers the warning branch where the quantity is left unchanged.
				btnEkle_Click(sender,e);
				txtBarkod.Text="";
				txtMiktar.Text="1";
			}

			if(e.KeyChar=='#')
			{
				txtBarkod.Text="";
				txtMiktar.Text="";
				this.alantemizle=1;
			}

		}
	}
}
