/*
 * Builds a report of stock lines from SUBSIPAR whose ordered quantity differs from the delivered
 * quantity, held in the scratch table MBTSUBSIPARRAPOR that the grid shows. On load that table is
 * emptied and bound to the grid. The R button refills it: it reads SUBSIPAR over BaglanMBT and
 * does the lookups and inserts for each row over BaglanMBT2. Clicking a grid row copies its
 * quantities into the text boxes and looks up the product in STOK. After each refresh, KayitSayisi
 * puts the row count in the title.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace Norvelia
{
	public class frmSevkiyatRapor : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblSaat;
		private System.Windows.Forms.Timer tmrsaat;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btnKapat;
		/// <summary>
		/// Its table style maps to MBTSUBSIPARRAPOR with columns in the order STOKADI, MIKTAR,
		/// TESLIMMIKTAR, STOKKODU; DgUrun_Click reads cells by these positions.
		/// </summary>
		private System.Windows.Forms.DataGrid DgUrun;
		private System.Windows.Forms.TextBox txtMiktar;
		/// <summary>
		/// Hidden at design time; DgUrun_Click fills it with the stock code read back from STOK.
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
		private System.Windows.Forms.TextBox txtBarkod;
		private System.Windows.Forms.TextBox txtUrunAdi;
		private System.Windows.Forms.Button btnHesap;

		public Db MyDb = new Db();
		/// <summary>
		/// KayitSayisi uses this instance's command, reader and connection fields, so counting does
		/// not overwrite the komut and dr fields in MyDb.
		/// </summary>
		public Db MyDbSayac = new Db();

		public frmSevkiyatRapor()
		{
			//
			// Required for Windows Form Designer support
			//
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
			this.btnHesap = new System.Windows.Forms.Button();
			this.txtUrunAdi = new System.Windows.Forms.TextBox();
			this.txtBarkod = new System.Windows.Forms.TextBox();
			this.btnRapor = new System.Windows.Forms.Button();
			this.txtMiktar2 = new System.Windows.Forms.TextBox();
			this.txtMiktar = new System.Windows.Forms.TextBox();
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
			this.panel1.Controls.Add(this.btnHesap);
			this.panel1.Controls.Add(this.txtUrunAdi);
			this.panel1.Controls.Add(this.txtBarkod);
			this.panel1.Controls.Add(this.btnRapor);
			this.panel1.Controls.Add(this.txtMiktar2);
			this.panel1.Controls.Add(this.txtMiktar);
			this.panel1.Location = new System.Drawing.Point(1, 20);
			this.panel1.Size = new System.Drawing.Size(335, 47);
			// 
			// btnHesap
			// 
			this.btnHesap.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btnHesap.Location = new System.Drawing.Point(144, 23);
			this.btnHesap.Size = new System.Drawing.Size(22, 21);
			this.btnHesap.Text = "H";
			this.btnHesap.Click += new System.EventHandler(this.btnHesap_Click);
			// 
			// txtUrunAdi
			// 
			this.txtUrunAdi.BackColor = System.Drawing.Color.MistyRose;
			this.txtUrunAdi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtUrunAdi.ForeColor = System.Drawing.Color.Blue;
			this.txtUrunAdi.Size = new System.Drawing.Size(244, 21);
			this.txtUrunAdi.Text = "";
			// 
			// txtBarkod
			// 
			this.txtBarkod.BackColor = System.Drawing.Color.MistyRose;
			this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtBarkod.ForeColor = System.Drawing.Color.Blue;
			this.txtBarkod.Location = new System.Drawing.Point(0, 23);
			this.txtBarkod.Size = new System.Drawing.Size(96, 21);
			this.txtBarkod.Text = "";
			// 
			// btnRapor
			// 
			this.btnRapor.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btnRapor.Location = new System.Drawing.Point(221, 23);
			this.btnRapor.Size = new System.Drawing.Size(21, 21);
			this.btnRapor.Text = "R";
			this.btnRapor.Click += new System.EventHandler(this.btnRapor_Click);
			// 
			// txtMiktar2
			// 
			this.txtMiktar2.BackColor = System.Drawing.Color.MistyRose;
			this.txtMiktar2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtMiktar2.ForeColor = System.Drawing.Color.Blue;
			this.txtMiktar2.Location = new System.Drawing.Point(168, 23);
			this.txtMiktar2.Size = new System.Drawing.Size(48, 21);
			this.txtMiktar2.Text = "";
			// 
			// txtMiktar
			// 
			this.txtMiktar.BackColor = System.Drawing.Color.MistyRose;
			this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtMiktar.ForeColor = System.Drawing.Color.Blue;
			this.txtMiktar.Location = new System.Drawing.Point(96, 23);
			this.txtMiktar.Size = new System.Drawing.Size(48, 21);
			this.txtMiktar.Text = "";
			// 
			// txtStokKodu
			// 
			this.txtStokKodu.BackColor = System.Drawing.Color.MistyRose;
			this.txtStokKodu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtStokKodu.ForeColor = System.Drawing.Color.Blue;
			this.txtStokKodu.Location = new System.Drawing.Point(128, 184);
			this.txtStokKodu.Size = new System.Drawing.Size(90, 21);
			this.txtStokKodu.Text = "";
			this.txtStokKodu.Visible = false;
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
			this.label8.Text = "http://www.vendor.example";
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
			// DgUrun
			// 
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
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
			this.dataGridTableStyle1.MappingName = "MBTSUBSIPARRAPOR";
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.HeaderText = "STOKADI";
			this.dataGridTextBoxColumn1.MappingName = "STOKADI";
			this.dataGridTextBoxColumn1.NullText = "(null)";
			this.dataGridTextBoxColumn1.Width = 160;
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.HeaderText = "MIKTAR";
			this.dataGridTextBoxColumn2.MappingName = "MIKTAR";
			this.dataGridTextBoxColumn2.NullText = "(null)";
			this.dataGridTextBoxColumn2.Width = 30;
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.HeaderText = "TESLIMMIKTAR";
			this.dataGridTextBoxColumn3.MappingName = "TESLIMMIKTAR";
			this.dataGridTextBoxColumn3.NullText = "(null)";
			this.dataGridTextBoxColumn3.Width = 30;
			// 
			// dataGridTextBoxColumn4
			// 
			this.dataGridTextBoxColumn4.HeaderText = "STOKKODU";
			this.dataGridTextBoxColumn4.MappingName = "STOKKODU";
			this.dataGridTextBoxColumn4.NullText = "(null)";
			// 
			// frmSevkiyatRapor
			// 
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
		#endregion

		private void tmrsaat_Tick(object sender, System.EventArgs e)
		{
			// Runs every 1000 ms while the timer is enabled, showing the current short date and
			// long time.
			lblSaat.Text= DateTime.Now.ToShortDateString()+"  "+ DateTime.Now.ToLongTimeString();
		}

		/// <summary>
		/// Also attached to the form's Closed event, so the clock timer is stopped however the form
		/// is closed.
		/// </summary>
		private void btnKapat_Click(object sender, System.EventArgs e)
		{
			tmrsaat.Enabled = false;
			this.Close();
		}

		private void frmSevkiyat_Load(object sender, System.EventArgs e)
		{
			//	LIST
			try
			{		
				// Runs the delete, the fill and the close over this connection in that order.
				MyDb.BaglanMBT2.Open();
				// Önceki Kayýtlarý Sil
				MyDb.komut = new SqlCeCommand("DELETE FROM MBTSUBSIPARRAPOR",MyDb.BaglanMBT2);
				// The report table is emptied before it is read, so after a successful load the
				// grid has no rows and the title shows 0 Adet.
				MyDb.komut.ExecuteNonQuery();
				//  Sipariþlere Göre Listele
				MyDb.adp=new SqlCeDataAdapter("SELECT sto_isim AS STOKADI,ssip_miktar AS MIKTAR,ssip_teslim_miktar AS TESLIMMIKTAR,stok_kodu AS STOKKODU FROM MBTSUBSIPARRAPOR",MyDb.BaglanMBT2);
				DataSet ds = new DataSet();
				MyDb.adp.Fill(ds,"MBTSUBSIPARRAPOR"); 
				DgUrun.DataSource = ds.Tables[0]; 
				MyDb.BaglanMBT2.Close();
				this.Text=">RAPOR:"+KayitSayisi("MBTSUBSIPARRAPOR").ToString()+" Adet ";
			}
			catch (SqlCeException SQLHata)
			{
				// Closes the connection only if it is still open, then shows the message and
				// native error code.
				if (MyDb.BaglanMBT2.State.ToString()=="Open")  MyDb.BaglanMBT2.Close();
				MessageBox.Show("HATA KODU : "+SQLHata.Message.ToString()+SQLHata.NativeError.ToString()," NORVELIA ");
			}
		}

		private void DgUrun_Click(object sender, System.EventArgs e)
		{
			int SirNo;
			string StokKodu;

			// Ignores clicks when the grid shows no rows, so CurrentCell is never read on an empty
			// grid.
			if (DgUrun.VisibleRowCount>0)
			{
				try
				{
					SirNo = DgUrun.CurrentCell.RowNumber;
					DgUrun.Select(SirNo);
					// Cell 1 is MIKTAR and cell 2 is TESLIMMIKTAR, the ordered and counted
					// quantities of the selected row.
					txtMiktar.Text= DgUrun[SirNo,1].ToString();
					txtMiktar2.Text= DgUrun[SirNo,2].ToString();
					StokKodu= DgUrun[SirNo,3].ToString();
					MyDb.BaglanMBT.Open();
					MyDb.komut = new SqlCeCommand("SELECT STOK.sto_kod,STOK.sto_isim,STOK.bar_kodu,STOK.sto_fiat1_tutar,STOK.sto_birim1_ad,STOK.sto_birim1_katsayi,STOK.sto_birim2_ad,STOK.sto_birim2_katsayi,STOK.sto_birim3_ad,STOK.sto_birim3_katsayi,STOK.sto_birim4_ad,STOK.sto_birim4_katsayi,STOK.bar_barkodtipi FROM STOK WHERE STOK.sto_kod=@StokKodu",MyDb.BaglanMBT);
					MyDb.komut.Parameters.Add(new SqlCeParameter("@StokKodu",StokKodu));
					MyDb.dr = MyDb.komut.ExecuteReader();
					// sto_kod is matched exactly, and only the first matching row is used.
					if (MyDb.dr.Read())
					{
						// Each found product switches the name box between MistyRose/Blue and
						// Red/Lime. Any other colour resets it to MistyRose/Blue. Two lookups in a
						// row therefore show in different colours.
						if (txtUrunAdi.BackColor==Color.MistyRose)
						{
							txtUrunAdi.BackColor=Color.Red;
							txtUrunAdi.ForeColor=Color.Lime;
						}
						else if (txtUrunAdi.BackColor==Color.Red)
						{
							txtUrunAdi.BackColor=Color.MistyRose;
							txtUrunAdi.ForeColor=Color.Blue;
						}
						else
						{
							txtUrunAdi.BackColor=Color.MistyRose;
							txtUrunAdi.ForeColor=Color.Blue;
						}
						txtBarkod.Text= MyDb.dr["bar_kodu"].ToString().TrimEnd();
						txtUrunAdi.Text= MyDb.dr["sto_isim"].ToString().TrimEnd();
						txtStokKodu.Text=  MyDb.dr["sto_kod"].ToString().TrimEnd();
					}
					else
					{
						MessageBox.Show("DIKKAT!\nKayitli Urun Bilgisi Bulunamadi: ", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					}
					MyDb.dr.Close();
					MyDb.BaglanMBT.Close();
				}
				catch (SqlCeException SQLHata1)
				{
					if (MyDb.dr!=null && MyDb.dr.IsClosed==false)  MyDb.dr.Close();
					if (MyDb.BaglanMBT.State.ToString()=="Open")  MyDb.BaglanMBT.Close();
					MessageBox.Show("HATA KODU : "+SQLHata1.Message.ToString()+SQLHata1.NativeError.ToString()," NORVELIA ");
				}
			}
		}

		private void btnRapor_Click(object sender, System.EventArgs e)
		{
			string StrSQL="";
			string StokAdi="";
			string StokKodu="";
			float Miktar=0;
			float TMiktar=0;
			float TTMiktar=0;
			// Continues only when the user presses OK in the confirmation dialog.
			if (MessageBox.Show("DIKKAT! \nSEVKIYAT RAPOR ISLEMI UZUN SUREBILIR!.\nISLEMI ONAYLIYOR MUSUNUZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1).ToString()=="OK")
			{
				try
				{
					MyDb.BaglanMBT.Open();
					MyDb.BaglanMBT2.Open();
					// Clears the previous report before the loop. BaglanMBT2 is then closed, so
					// the loop can open it for each row.
					MyDb.komut2 = new SqlCeCommand("DELETE FROM MBTSUBSIPARRAPOR",MyDb.BaglanMBT2);
					MyDb.komut2.ExecuteNonQuery();
					MyDb.BaglanMBT2.Close();
					MyDb.komut = new SqlCeCommand("SELECT SUBSIPAR.sto_isim AS STOKADI,SUBSIPAR.ssip_stok_kod AS STOKKODU,SUBSIPAR.ssip_miktar AS MIKTAR,SUBSIPAR.ssip_teslim_miktar AS TMIKTAR,SUBSIPAR.ssip_teslim_tarih AS TARIH,SUBSIPAR.ssip_girdepo AS DEPO1,SUBSIPAR.ssip_cikdepo AS DEPO2 FROM SUBSIPAR",MyDb.BaglanMBT);
					MyDb.dr = MyDb.komut.ExecuteReader();
					// The SUBSIPAR reader stays open on BaglanMBT for the whole loop, so every
					// other command runs on BaglanMBT2.
					while (MyDb.dr.Read())
					{
						
						Miktar  = float.Parse(MyDb.dr["MIKTAR"].ToString());
						TMiktar = float.Parse(MyDb.dr["TMIKTAR"].ToString());
						StokAdi=MyDb.dr["STOKADI"].ToString();
						// Single quotes in the stock name are turned into spaces before the name
						// is stored.
						StokAdi=StokAdi.Replace("'"," ");
						StokKodu=MyDb.dr["STOKKODU"].ToString();
						// HAFIZADAKI  GENEL TESLIM MIKTARI
						StrSQL="SELECT ssip_teslim_miktar FROM MBTSUBSIPAR WHERE ssip_stok_kod=@StokKodu";
						MyDb.BaglanMBT2.Open();
						MyDb.komut2 = new SqlCeCommand(StrSQL,MyDb.BaglanMBT2);
						MyDb.komut2.Parameters.Add(new SqlCeParameter("@StokKodu",MyDb.dr["STOKKODU"].ToString()));
						MyDb.dr2 = MyDb.komut2.ExecuteReader();
						// Only the first MBTSUBSIPAR row for the code is added. For example,
						// MIKTAR 10, TMIKTAR 4 and a stored 6 give TTMiktar 10, and no row is
						// written. A stored 3 gives 7, and the row is inserted with 10 and 7. With
						// no stored row, TTMiktar is just TMiktar.
						if (MyDb.dr2.Read()) 
							TTMiktar=TMiktar+float.Parse(MyDb.dr2["ssip_teslim_miktar"].ToString());						
						else
							TTMiktar=TMiktar;
						MyDb.dr2.Close();
						// The floats are compared exactly. Only lines whose ordered quantity
						// differs from the combined delivered total go into the report.
						if (Miktar!=TTMiktar)
						{
							StrSQL="INSERT INTO MBTSUBSIPARRAPOR (";
							StrSQL=StrSQL+"sto_isim,ssip_miktar,ssip_teslim_miktar,stok_kodu";
							StrSQL=StrSQL+") VALUES (@StokAdi,@Miktar,@TTMiktar,@StokKodu)";
							MyDb.komut2 = new SqlCeCommand(StrSQL,MyDb.BaglanMBT2);
							MyDb.komut2.Parameters.Add(new SqlCeParameter("@StokAdi",StokAdi));
							MyDb.komut2.Parameters.Add(new SqlCeParameter("@Miktar",Miktar));
							MyDb.komut2.Parameters.Add(new SqlCeParameter("@TTMiktar",TTMiktar));
							MyDb.komut2.Parameters.Add(new SqlCeParameter("@StokKodu",StokKodu));
							MyDb.komut2.ExecuteNonQuery();
						}
						// Closes the connection opened for this row, whether or not an insert ran.
						MyDb.BaglanMBT2.Close();
					}
					MyDb.dr.Close();
					//	LIST
					MyDb.BaglanMBT2.Open();
					//  Sipariþlere Göre Listele
					MyDb.adp=new SqlCeDataAdapter("SELECT sto_isim AS STOKADI,ssip_miktar AS MIKTAR,ssip_teslim_miktar AS TESLIMMIKTAR,stok_kodu AS STOKKODU FROM MBTSUBSIPARRAPOR",MyDb.BaglanMBT2);
					DataSet ds = new DataSet();
					MyDb.adp.Fill(ds,"MBTSUBSIPARRAPOR"); 
					DgUrun.DataSource = ds.Tables[0]; 
					MyDb.BaglanMBT2.Close();
					MyDb.BaglanMBT.Close();
					// The title count is the number of mismatched rows just inserted, since the
					// table is cleared before the loop.
					this.Text=">RAPOR:"+KayitSayisi("MBTSUBSIPARRAPOR").ToString()+" Adet ";
				}
				catch (SqlCeException SQLHata1)
				{
					// Closes readers before their connections, and only the ones still open, so
					// failure at any point in the loop is handled.
					if (MyDb.dr2!=null && MyDb.dr2.IsClosed==false)  MyDb.dr2.Close();
					if (MyDb.dr!=null && MyDb.dr.IsClosed==false)  MyDb.dr.Close();
					if (MyDb.BaglanMBT2.State.ToString()=="Open")  MyDb.BaglanMBT2.Close();
					if (MyDb.BaglanMBT.State.ToString()=="Open")  MyDb.BaglanMBT.Close();
					MessageBox.Show("HATA KODU : "+SQLHata1.Message.ToString()+SQLHata1.NativeError.ToString()," NORVELIA ");
				}			
			}
		}

		// Kayýt Sayýsýný Gösterir
		public int KayitSayisi(string TabloAdi)
		{
			int Sayi=0;
			try
			{
				MyDbSayac.BaglanMBT2.Open();
				// COUNT(*) always returns one row. The table name is joined into the SQL text as
				// given.
				MyDbSayac.komut = new SqlCeCommand("SELECT COUNT(*) AS SAYI FROM "+TabloAdi,MyDbSayac.BaglanMBT2);
				MyDbSayac.dr = MyDbSayac.komut.ExecuteReader();
				if (MyDbSayac.dr.Read()) 
				{
					Sayi=int.Parse(MyDbSayac.dr["SAYI"].ToString());
				}
				MyDbSayac.dr.Close();
				MyDbSayac.BaglanMBT2.Close();
			}
			catch (SqlCeException SQLHata)
			{
				if (MyDbSayac.dr!=null && MyDbSayac.dr.IsClosed==false)  MyDbSayac.dr.Close();
				if (MyDbSayac.BaglanMBT2.State.ToString()=="Open")  MyDbSayac.BaglanMBT2.Close();
				MessageBox.Show("HATA KODU : "+SQLHata.Message.ToString()+SQLHata.NativeError.ToString()," NORVELIA ");
			}
			// Returns 0 if the query fails, after the error message has been shown.
			return Sayi;
		}

		private void btnHesap_Click(object sender, System.EventArgs e)
		{
			// Passes this form and txtMiktar2 to frmRehberHesap and shows it without waiting for
			// it to close. Clearing the local does not close it.
			frmRehberHesap Rhsap = new frmRehberHesap(this,txtMiktar2);
			Rhsap.Show();
			Rhsap= null;
		}
	}
}
