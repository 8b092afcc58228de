/*
 * Builds and shows a report of SIPARIS rows whose quantities do not match, stored in the
 * MBTSIPARISRAPOR table. On load the form clears that table and binds the empty result to DgUrun.
 * The R button rebuilds it: it reads every SIPARIS row over BaglanMBT and, for each one, adds the
 * figure found in MBTSIPARIS over BaglanMBT2. Clicking a grid row copies its quantities into the
 * text boxes and looks up the stock code in STOK to fill the name, the barcode and the hidden
 * stock code box. MyDb carries the shared connections, commands, readers and adapter across these
 * handlers, while KayitSayisi counts rows through MyDbSayac so the window title can show the
 * record count.
 */
namespace Norvelia
{
    #region using directives
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    using System.Data.SqlServerCe;
    #endregion

    /// <summary>
    /// Summary description for frmSiparisRapor.
    /// </summary>
    public class frmSiparisRapor : System.Windows.Forms.Form
    {
	private System.Windows.Forms.Label lblSaat;
	private System.Windows.Forms.Timer tmrsaat;
	private System.Windows.Forms.Panel panel1;
	private System.Windows.Forms.Panel panel8;
	private System.Windows.Forms.Panel panel12;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.Button btnKapat;
	private System.Windows.Forms.DataGrid DgUrun;
	/// <summary>
	/// Receives the MIKTAR cell of the clicked grid row, and btnHesap_Click passes this box to
	/// frmRehberHesap.
	/// </summary>
	private System.Windows.Forms.TextBox txtMiktar;
	/// <summary>
	/// Hidden, and holds the STOK sto_kod of the row last looked up by DgUrun_Click.
	/// </summary>
	private System.Windows.Forms.TextBox txtStokKodu;
	private System.Windows.Forms.Label lblBaslik;
	private System.Windows.Forms.TextBox txtMiktar2;
	private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
	private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
	private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
	private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
	private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
	private System.Windows.Forms.Button btnRapor;
	private System.Windows.Forms.TextBox txtUrunAdi;
	private System.Windows.Forms.TextBox txtBarkod;
	private System.Windows.Forms.Button btnHesap;

	#region Tanimlamalar 26042007
	/// <summary>
	/// The handlers reuse MyDb's connections, commands, readers and adapter, so each handler opens
	/// and closes the connection it uses and closes leftover readers in its catch blocks. MyDbSayac
	/// is used only by KayitSayisi, so counting never replaces MyDb's command or reader.
	/// </summary>
	public Db MyDb=new Db();
	public Db MyDbSayac = new Db();
	#endregion 26042007
	
	public frmSiparisRapor()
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
	   this.txtBarkod = new System.Windows.Forms.TextBox();
	   this.txtUrunAdi = new System.Windows.Forms.TextBox();
	   this.btnRapor = new System.Windows.Forms.Button();
	   this.txtMiktar2 = new System.Windows.Forms.TextBox();
	   this.txtMiktar = new System.Windows.Forms.TextBox();
	   this.btnHesap = new System.Windows.Forms.Button();
	   this.txtStokKodu = new System.Windows.Forms.TextBox();
	   this.panel8 = new System.Windows.Forms.Panel();
	   this.panel12 = new System.Windows.Forms.Panel();
	   this.label8 = new System.Windows.Forms.Label();
	   this.btnKapat = new System.Windows.Forms.Button();
	   this.DgUrun = new System.Windows.Forms.DataGrid();
	   this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
	   this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
	   this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
	   this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
	   this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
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
	   this.panel1.Controls.Add(this.txtBarkod);
	   this.panel1.Controls.Add(this.txtUrunAdi);
	   this.panel1.Controls.Add(this.btnRapor);
	   this.panel1.Controls.Add(this.txtMiktar2);
	   this.panel1.Controls.Add(this.txtMiktar);
	   this.panel1.Controls.Add(this.btnHesap);
	   this.panel1.Location = new System.Drawing.Point(1, 20);
	   this.panel1.Size = new System.Drawing.Size(319, 47);
	   this.txtBarkod.BackColor = System.Drawing.Color.MistyRose;
	   this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
	   this.txtBarkod.ForeColor = System.Drawing.Color.Blue;
	   this.txtBarkod.Location = new System.Drawing.Point(0, 23);
	   this.txtBarkod.Text = "";
	   this.txtUrunAdi.BackColor = System.Drawing.Color.MistyRose;
	   this.txtUrunAdi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
	   this.txtUrunAdi.ForeColor = System.Drawing.Color.Blue;
	   this.txtUrunAdi.Size = new System.Drawing.Size(244, 21);
	   this.txtUrunAdi.Text = "";
	   this.btnRapor.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
	   this.btnRapor.Location = new System.Drawing.Point(221, 23);
	   this.btnRapor.Size = new System.Drawing.Size(22, 21);
	   this.btnRapor.Text = "R";
	   this.btnRapor.Click += new System.EventHandler(this.btnRapor_Click);
	   this.txtMiktar2.BackColor = System.Drawing.Color.MistyRose;
	   this.txtMiktar2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
	   this.txtMiktar2.ForeColor = System.Drawing.Color.Blue;
	   this.txtMiktar2.Location = new System.Drawing.Point(149, 23);
	   this.txtMiktar2.Size = new System.Drawing.Size(48, 21);
	   this.txtMiktar2.Text = "";
	   this.txtMiktar.BackColor = System.Drawing.Color.MistyRose;
	   this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
	   this.txtMiktar.ForeColor = System.Drawing.Color.Blue;
	   this.txtMiktar.Location = new System.Drawing.Point(100, 23);
	   this.txtMiktar.Size = new System.Drawing.Size(48, 21);
	   this.txtMiktar.Text = "";
	   this.btnHesap.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
	   this.btnHesap.Location = new System.Drawing.Point(198, 23);
	   this.btnHesap.Size = new System.Drawing.Size(22, 21);
	   this.btnHesap.Text = "H";
	   this.btnHesap.Click += new System.EventHandler(this.btnHesap_Click);
	   this.txtStokKodu.BackColor = System.Drawing.Color.MistyRose;
	   this.txtStokKodu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
	   this.txtStokKodu.ForeColor = System.Drawing.Color.Blue;
	   this.txtStokKodu.Location = new System.Drawing.Point(256, 160);
	   this.txtStokKodu.Size = new System.Drawing.Size(90, 21);
	   this.txtStokKodu.Text = "";
	   this.txtStokKodu.Visible = false;
	   this.panel8.BackColor = System.Drawing.Color.Salmon;
	   this.panel8.Location = new System.Drawing.Point(0, 245);
	   this.panel8.Size = new System.Drawing.Size(320, 8);
	   this.panel12.BackColor = System.Drawing.Color.Salmon;
	   this.panel12.Location = new System.Drawing.Point(0, 15);
	   this.panel12.Size = new System.Drawing.Size(320, 3);
	   this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
	   this.label8.ForeColor = System.Drawing.Color.BlueViolet;
	   this.label8.Location = new System.Drawing.Point(0, 256);
	   this.label8.Size = new System.Drawing.Size(160, 16);
	   this.label8.Text = "http://www.norvelia.com";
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
	   this.DgUrun.Location = new System.Drawing.Point(0, 67);
	   this.DgUrun.SelectionBackColor = System.Drawing.Color.Indigo;
	   this.DgUrun.SelectionForeColor = System.Drawing.Color.GreenYellow;
	   this.DgUrun.Size = new System.Drawing.Size(244, 184);
	   this.DgUrun.TableStyles.Add(this.dataGridTableStyle1);
	   this.DgUrun.Text = "Liste";
	   this.DgUrun.Click += new System.EventHandler(this.DgUrun_Click);
	   this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
	   this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
	   this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
	   this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
	   this.dataGridTableStyle1.MappingName = "MBTSIPARISRAPOR";
	   this.dataGridTextBoxColumn1.HeaderText = "STOKADI";
	   this.dataGridTextBoxColumn1.MappingName = "STOKADI";
	   this.dataGridTextBoxColumn1.NullText = "(null)";
	   this.dataGridTextBoxColumn1.Width = 160;
	   this.dataGridTextBoxColumn2.HeaderText = "MIKTAR";
	   this.dataGridTextBoxColumn2.MappingName = "MIKTAR";
	   this.dataGridTextBoxColumn2.NullText = "(null)";
	   this.dataGridTextBoxColumn2.Width = 30;
	   this.dataGridTextBoxColumn3.HeaderText = "TESLIMMIKTAR";
	   this.dataGridTextBoxColumn3.MappingName = "TESLIMMIKTAR";
	   this.dataGridTextBoxColumn3.NullText = "(null)";
	   this.dataGridTextBoxColumn3.Width = 30;
	   this.dataGridTextBoxColumn4.HeaderText = "STOKKODU"; 
	   this.dataGridTextBoxColumn4.MappingName = "STOKKODU";
	   this.dataGridTextBoxColumn4.NullText = "(null)";
	   this.BackColor = System.Drawing.Color.Snow;
	   this.ClientSize = new System.Drawing.Size(244, 275);
	   this.Controls.Add(this.DgUrun);
	   this.Controls.Add(this.btnKapat);
	   this.Controls.Add(this.label8);
	   this.Controls.Add(this.panel12);
	   this.Controls.Add(this.panel8);
	   this.Controls.Add(this.panel1);
	   this.Controls.Add(this.lblSaat);
	   this.Controls.Add(this.lblBaslik);
	   this.Controls.Add(this.txtStokKodu);
	   this.Text = ">RAPOR";
	   this.Load += new System.EventHandler(this.frmSevkiyat_Load);
	   this.Closed += new System.EventHandler(this.btnKapat_Click);
	}
	private void tmrsaat_Tick(object sender, System.EventArgs e)
	{
	   lblSaat.Text = DateTime.Now.ToShortDateString()+"  "+DateTime.Now.ToLongTimeString();
	}
	/// <summary>
	/// Also wired to the form's Closed event, so the clock timer is stopped however the form is
	/// closed.
	/// </summary>
	private void btnKapat_Click(object sender, System.EventArgs e)
	{
	   tmrsaat.Enabled = false;
	   this.Close();
	}

	/// <summary>
	/// Empties MBTSIPARISRAPOR and then reads it back, so the grid opens with its styled columns
	/// but no rows until R is pressed; the title then shows the count from KayitSayisi.
	/// </summary>
	private void frmSevkiyat_Load(object sender, System.EventArgs e)
	{

		try 
		{
			MyDb.BaglanMBT2.Open();
		
			MyDb.komut = new SqlCeCommand("DELETE FROM MBTSIPARISRAPOR", MyDb.BaglanMBT2);
			MyDb.komut.ExecuteNonQuery();
		
			MyDb.adp = new SqlCeDataAdapter("SELECT sto_isim AS STOKADI,ssip_miktar AS MIKTAR,ssip_teslim_miktar AS TESLIMMIKTAR,stok_kodu AS STOKKODU FROM MBTSIPARISRAPOR", MyDb.BaglanMBT2);  
			DataSet dstable = new DataSet();
			// The DataTable is named MBTSIPARISRAPOR to match dataGridTableStyle1.MappingName, and
			// the AS aliases match the column styles' mapping names; without both, the DataGrid
			// ignores the table style and uses its default layout.
			MyDb.adp.Fill(dstable, "MBTSIPARISRAPOR");
			DgUrun.DataSource=dstable.Tables[0];
			MyDb.BaglanMBT2.Close();
			this.Text=">RAPOR:"+KayitSayisi("MBTSIPARISRAPOR").ToString()+" Adet ";
		}		
		catch (SqlCeException ex) 
		{ 
			// Closing here lets a later handler call Open again, since opening an already open
			// connection throws.
			if(MyDb.BaglanMBT2.State.ToString()=="Open")MyDb.BaglanMBT2.Close();
			MessageBox.Show("HATA KODU : "+ex.Message.ToString()+ex.NativeError.ToString() , " NORVELIA ");
		}
	}

	private void DgUrun_Click(object sender, System.EventArgs e)
	{
		int currow;
		string StokKodu;
		// Clicks on an empty grid are ignored.
		if(DgUrun.VisibleRowCount>0)
		{
			try 
			{
				currow = DgUrun.CurrentCell.RowNumber;
				DgUrun.Select(currow);
				// The column indices follow the order in which the column styles were added: 1 is
				// MIKTAR, 2 is TESLIMMIKTAR and 3 is STOKKODU.
				txtMiktar.Text	=	DgUrun[currow,1].ToString();
				txtMiktar2.Text	=	DgUrun[currow,2].ToString();
				StokKodu		=	DgUrun[currow,3].ToString();

				MyDb.BaglanMBT.Open();
		
				MyDb.komut  = new SqlCeCommand("SELECT STOK.sto_kod,STOK.sto_isim,STOK.bar_kodu,STOK.sto_fiat1_tutar,STOK.sto_birim1_ad,STOK.sto_birim1_katsayi,STOK.sto_birim2_ad,STOK.sto_birim2_katsayi,STOK.sto_birim3_ad,STOK.sto_birim3_katsayi,STOK.sto_birim4_ad,STOK.sto_birim4_katsayi,STOK.bar_barkodtipi FROM STOK WHERE STOK.sto_kod=@kod", MyDb.BaglanMBT);  
				MyDb.komut.Parameters.Add(new SqlCeParameter("@kod", StokKodu));
				MyDb.dr  = MyDb.komut.ExecuteReader();
				if (MyDb.dr.Read()) 
				{ 

					// Each successful lookup flips txtUrunAdi between MistyRose/Blue and Red/Lime,
					// so consecutive selections look different even when the name is the same; any
					// other colour resets to MistyRose/Blue.
					if(txtUrunAdi.BackColor==Color.MistyRose)
					{
						txtUrunAdi.BackColor=Color.Red;
						txtUrunAdi.ForeColor=Color.Lime;
					}
					else if(txtUrunAdi.BackColor==Color.Red)
					{
						txtUrunAdi.BackColor=Color.MistyRose;
						txtUrunAdi.ForeColor=Color.Blue;
					}

					else
					{
						txtUrunAdi.BackColor=Color.MistyRose;
						txtUrunAdi.ForeColor=Color.Blue;
					}
					txtBarkod.Text	= MyDb.dr["bar_kodu"].ToString().TrimEnd();
					txtUrunAdi.Text	= MyDb.dr["sto_isim"].ToString().TrimEnd();
					txtStokKodu.Text= MyDb.dr["sto_kod"].ToString().TrimEnd();

				}
				else
				{
					// With no match, the barcode and name boxes keep the previous product, while
					// the quantity boxes already show the new row.
					MessageBox.Show("DIKKAT!\nKayitli Urun Bilgisi Bulunamadi: ","NORVELIA",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1) ;
				}
				MyDb.dr.Close();
			    MyDb.BaglanMBT.Close();
			}
			catch (SqlCeException ex) 
			{ 
				// MyDb.dr is checked with a null test, since a failure before the first
				// ExecuteReader leaves it unset.
				if(MyDb.dr!=null && !MyDb.dr.IsClosed)MyDb.dr.Close();
				if(MyDb.BaglanMBT.State.ToString()=="Open")MyDb.BaglanMBT.Close();
				MessageBox.Show("HATA KODU : "+ex.Message.ToString()+ex.NativeError.ToString() , " NORVELIA ");
			}
		}
	}

	private void btnRapor_Click(object sender, System.EventArgs e)
	{
		// Continues only when the user picks OK; Cancel leaves the report table as it was.
		if(MessageBox.Show("DIKKAT! \nSIPARIS RAPOR ISLEMI UZUN SUREBILIR!.\nISLEMI ONAYLIYOR MUSUNUZ?","NORVELIA",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1).ToString()=="OK")
		{

			string sqlstr="";
			string stokadi="";
			string barkod="";
			float miktar = 0;
			float miktar2 = 0;
			float tmiktar = 0;
			
			try 
			{
				MyDb.BaglanMBT.Open();
			
				// Clearing once before the loop means the report holds only the rows found in this
				// run.
				MyDb.BaglanMBT2.Open();
				MyDb.komut2 = new SqlCeCommand("DELETE FROM MBTSIPARISRAPOR", MyDb.BaglanMBT2);
				MyDb.komut2.ExecuteNonQuery();
				MyDb.BaglanMBT2.Close();
				MyDb.komut  = new SqlCeCommand("SELECT SIPARIS.sto_isim AS STOKADI,SIPARIS.sip_stok_kod AS STOKKODU,SIPARIS.sip_miktar AS MIKTAR,SIPARIS.sip_teslim_miktar AS TMIKTAR,SIPARIS.sip_teslim_tarih AS TARIH FROM SIPARIS", MyDb.BaglanMBT);  
				MyDb.dr  = MyDb.komut.ExecuteReader();
				while (MyDb.dr.Read()) 
				{
					
					// float.Parse uses the device culture, so the decimal separator stored in the
					// text must match it or a FormatException is thrown, which its own handler
					// below catches.
					miktar	= float.Parse(MyDb.dr["TMIKTAR"].ToString());
					miktar2	= float.Parse(MyDb.dr["MIKTAR"].ToString());
					stokadi	= MyDb.dr["STOKADI"].ToString();
					stokadi	= stokadi.Replace("'"," ");
					barkod	= MyDb.dr["STOKKODU"].ToString();
										
					// BaglanMBT2 is opened and closed once per SIPARIS row, while the SIPARIS
					// reader stays open on BaglanMBT.
					MyDb.BaglanMBT2.Open();
					MyDb.komut2 = new SqlCeCommand("SELECT sip_teslimmiktar FROM MBTSIPARIS WHERE sip_stokkodu=@kod", MyDb.BaglanMBT2);
					MyDb.komut2.Parameters.Add(new SqlCeParameter("@kod", MyDb.dr["STOKKODU"].ToString()));
					MyDb.dr2 = MyDb.komut2.ExecuteReader();
					// Only the first MBTSIPARIS row for the stock code is read. For example,
					// TMIKTAR 4 plus sip_teslimmiktar 3 gives tmiktar 7, which differs from MIKTAR
					// 10, so a row is written. With sip_teslimmiktar 6 the sum is 10 and nothing
					// is written.
					if(MyDb.dr2.Read())
					{
						tmiktar	= miktar+float.Parse(MyDb.dr2["sip_teslimmiktar"].ToString());
					}
					else
					{
						tmiktar = miktar;
					}
					MyDb.dr2.Close();

					// The float comparison is exact, so any difference, however small, puts the
					// row in the report, with ssip_miktar taken from MIKTAR and ssip_teslim_miktar
					// from the summed figure.
					if(miktar2!=tmiktar)
					{


						sqlstr="INSERT INTO MBTSIPARISRAPOR (sto_isim,ssip_miktar,ssip_teslim_miktar,stok_kodu) VALUES (@isim,@miktar,@tmiktar,@kod)";
						MyDb.komut2 = new SqlCeCommand(sqlstr, MyDb.BaglanMBT2);
						MyDb.komut2.Parameters.Add(new SqlCeParameter("@isim", stokadi));
						MyDb.komut2.Parameters.Add(new SqlCeParameter("@miktar", miktar2));
						MyDb.komut2.Parameters.Add(new SqlCeParameter("@tmiktar", tmiktar));
						MyDb.komut2.Parameters.Add(new SqlCeParameter("@kod", barkod));
						MyDb.komut2.ExecuteNonQuery();
					}
					MyDb.BaglanMBT2.Close();
				}// while
				MyDb.dr.Close();
				// Rebinding as in the load handler shows the newly inserted rows and updates the
				// title count.
				MyDb.BaglanMBT2.Open();
		
				MyDb.adp = new SqlCeDataAdapter("SELECT sto_isim AS STOKADI,ssip_miktar AS MIKTAR,ssip_teslim_miktar AS TESLIMMIKTAR,stok_kodu AS STOKKODU FROM MBTSIPARISRAPOR", MyDb.BaglanMBT2);  
				DataSet dstable = new DataSet();
				MyDb.adp.Fill(dstable, "MBTSIPARISRAPOR");
				DgUrun.DataSource=dstable.Tables[0];
				MyDb.BaglanMBT2.Close();
				
				MyDb.BaglanMBT.Close();
				this.Text=">RAPOR:"+KayitSayisi("MBTSIPARISRAPOR").ToString()+" Adet ";
			}		
			catch (SqlCeException ex) 
			{ 
				// Both catch blocks close whatever reader and connection remain open; rows
				// inserted before the failure stay in MBTSIPARISRAPOR, but the grid is not
				// rebound.
				if(MyDb.dr2!=null && !MyDb.dr2.IsClosed)MyDb.dr2.Close();
				if(MyDb.dr!=null && !MyDb.dr.IsClosed)MyDb.dr.Close();
				if(MyDb.BaglanMBT2.State.ToString()=="Open")MyDb.BaglanMBT2.Close();
				if(MyDb.BaglanMBT.State.ToString()=="Open")MyDb.BaglanMBT.Close();
				MessageBox.Show("HATA KODU : "+ex.Message.ToString()+ex.NativeError.ToString() , " NORVELIA ");
			}
			catch (FormatException ex) 
			{ 
				if(MyDb.dr2!=null && !MyDb.dr2.IsClosed)MyDb.dr2.Close();
				if(MyDb.dr!=null && !MyDb.dr.IsClosed)MyDb.dr.Close();
				if(MyDb.BaglanMBT2.State.ToString()=="Open")MyDb.BaglanMBT2.Close();
				if(MyDb.BaglanMBT.State.ToString()=="Open")MyDb.BaglanMBT.Close();
				MessageBox.Show("HATA KODU : "+ex.Message.ToString() , " NORVELIA ");
			}
		}
	}

	/// <summary>
	/// Returns COUNT(*) of the named table, or 0 when the query fails or yields no row. The name is
	/// joined into the SQL text, so it must be a bare table name.
	/// </summary>
	public int KayitSayisi(string TabloAdi)
	{
		int returnvalue=0;
		try 
		{
			MyDbSayac.BaglanMBT2.Open();
		
			MyDbSayac.komut  = new SqlCeCommand("SELECT COUNT(*) AS SAYI FROM "+TabloAdi, MyDbSayac.BaglanMBT2);  
			MyDbSayac.dr  = MyDbSayac.komut.ExecuteReader();
			if (MyDbSayac.dr.Read()) 
			{
				returnvalue = int.Parse(MyDbSayac.dr["SAYI"].ToString());

			}
			MyDbSayac.dr.Close();
		    MyDbSayac.BaglanMBT2.Close();
		}
		catch (SqlCeException ex) 
		{ 
			if(MyDbSayac.dr!=null && !MyDbSayac.dr.IsClosed)MyDbSayac.dr.Close();
			if(MyDbSayac.BaglanMBT2.State.ToString()=="Open")MyDbSayac.BaglanMBT2.Close();
			MessageBox.Show("HATA KODU : "+ex.Message.ToString()+ex.NativeError.ToString() , " NORVELIA ");
		}
		return returnvalue;

	}

	private void btnHesap_Click(object sender, System.EventArgs e)
	{
		// Passes this form and txtMiktar. Show is modeless, so the handler returns at once, and
		// setting the local to null only drops this method's reference.
		frmRehberHesap frmHesap=new frmRehberHesap(this,txtMiktar);
		frmHesap.Show();
		frmHesap=null;
	}
    }
}
