/*
 * Checks the parcel labels of one shipment against the local SQL Server CE table SEVKIYATIZLEME,
 * then records its delivery. Each label is split on 'X' into a shipment number, an expected parcel
 * count and a sequence. The first valid scan after a reset fixes the shipment number and the count
 * in form fields, and later scans must match them. When the list of distinct sequences reaches the
 * count, a button opens the delivery tab. That tab writes plate, receiver and note to
 * SEVKIYATIZLEME and to two tables named after the shipment. temizle and a finished delivery both
 * reset this shared state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace DalreTix
{
	public class frmAracYukleme : System.Windows.Forms.Form
	{
		#region Genel Tanımlamalar
		
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage Kontrol;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ComboBox cmbTeslimTuru;
		private System.Windows.Forms.Label lblUnvan;
		private System.Windows.Forms.Button btnYuklemeTamam;
		private System.Windows.Forms.Button btnTemizle;
		private WS.intTextBox txtKoliSayisi;
		private System.Windows.Forms.ListView lvListeKontrol;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.TextBox txtBarkod;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TabPage tabTeslimat;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Button btnSiparisiTeslimEt;
		private System.Windows.Forms.TextBox txtAciklama;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtTeslimAlan;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtAracPlaka;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnKapat;

		private System.ComponentModel.IContainer components = null;

		#endregion

		/// <summary>
		/// Shipment number fixed by the first label; an empty value means no shipment is active
		/// yet, and both reset paths set it back to empty.
		/// </summary>
		string okutulacakEvrakSeriSira="";
		/// <summary>
		/// Customer code from the matching SEVKIYATIZLEME row, used in the WHERE clauses of the
		/// delivery statements.
		/// </summary>
		string cariKodu="";
		/// <summary>
		/// Address code from the same row; it is also passed to Islemler.cariUnvanNe to fill
		/// lblUnvan.
		/// </summary>
		string cariKod2="";
		/// <summary>
		/// Expected parcel count from part 1 of the first accepted label; 0 means not yet set, and
		/// completion compares the list length against it.
		/// </summary>
		int koliSayisi=0;
		
		public frmAracYukleme()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.Kontrol = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.cmbTeslimTuru = new System.Windows.Forms.ComboBox();
			this.lblUnvan = new System.Windows.Forms.Label();
			this.btnYuklemeTamam = new System.Windows.Forms.Button();
			this.btnTemizle = new System.Windows.Forms.Button();
			this.txtKoliSayisi = new WS.intTextBox();
			this.lvListeKontrol = new System.Windows.Forms.ListView();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.txtBarkod = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tabTeslimat = new System.Windows.Forms.TabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.txtAracPlaka = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.btnSiparisiTeslimEt = new System.Windows.Forms.Button();
			this.txtAciklama = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtTeslimAlan = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btnKapat = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.Kontrol.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabTeslimat.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.Kontrol);
			this.tabControl1.Controls.Add(this.tabTeslimat);
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(236, 270);
			this.tabControl1.TabIndex = 2;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// Kontrol
			// 
			this.Kontrol.Controls.Add(this.panel2);
			this.Kontrol.Location = new System.Drawing.Point(4, 25);
			this.Kontrol.Name = "Kontrol";
			this.Kontrol.Size = new System.Drawing.Size(228, 241);
			this.Kontrol.Text = "Kontrol";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
			this.panel2.Controls.Add(this.btnKapat);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.cmbTeslimTuru);
			this.panel2.Controls.Add(this.lblUnvan);
			this.panel2.Controls.Add(this.btnYuklemeTamam);
			this.panel2.Controls.Add(this.btnTemizle);
			this.panel2.Controls.Add(this.txtKoliSayisi);
			this.panel2.Controls.Add(this.lvListeKontrol);
			this.panel2.Controls.Add(this.txtBarkod);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Location = new System.Drawing.Point(-1, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(231, 245);
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label6.Location = new System.Drawing.Point(5, 57);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(75, 13);
			this.label6.Text = "Teslim Türü : ";
			// 
			// cmbTeslimTuru
			// 
			this.cmbTeslimTuru.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.cmbTeslimTuru.Items.Add("MAGAZA");
			this.cmbTeslimTuru.Items.Add("EKOL");
			this.cmbTeslimTuru.Items.Add("KARGO");
			this.cmbTeslimTuru.Location = new System.Drawing.Point(112, 54);
			this.cmbTeslimTuru.Name = "cmbTeslimTuru";
			this.cmbTeslimTuru.Size = new System.Drawing.Size(114, 19);
			this.cmbTeslimTuru.TabIndex = 9;
			// 
			// lblUnvan
			// 
			this.lblUnvan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblUnvan.Location = new System.Drawing.Point(5, 82);
			this.lblUnvan.Name = "lblUnvan";
			this.lblUnvan.Size = new System.Drawing.Size(223, 20);
			this.lblUnvan.Text = "...........................................................................";
			// 
			// btnYuklemeTamam
			// 
			this.btnYuklemeTamam.Location = new System.Drawing.Point(3, 221);
			this.btnYuklemeTamam.Name = "btnYuklemeTamam";
			this.btnYuklemeTamam.Size = new System.Drawing.Size(225, 20);
			this.btnYuklemeTamam.TabIndex = 6;
			this.btnYuklemeTamam.Text = "Yukleme Tamamlandı";
			this.btnYuklemeTamam.Visible = false;
			this.btnYuklemeTamam.Click += new System.EventHandler(this.btnYuklemeTamam_Click);
			// 
			// btnTemizle
			// 
			this.btnTemizle.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.btnTemizle.Location = new System.Drawing.Point(150, 30);
			this.btnTemizle.Name = "btnTemizle";
			this.btnTemizle.Size = new System.Drawing.Size(76, 18);
			this.btnTemizle.TabIndex = 5;
			this.btnTemizle.Text = "Temizle";
			this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
			// 
			// txtKoliSayisi
			// 
			this.txtKoliSayisi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtKoliSayisi.Location = new System.Drawing.Point(113, 31);
			this.txtKoliSayisi.Name = "txtKoliSayisi";
			this.txtKoliSayisi.ReadOnly = true;
			this.txtKoliSayisi.Size = new System.Drawing.Size(31, 17);
			this.txtKoliSayisi.TabIndex = 4;
			// 
			// lvListeKontrol
			// 
			this.lvListeKontrol.Columns.Add(this.columnHeader9);
			this.lvListeKontrol.Columns.Add(this.columnHeader10);
			this.lvListeKontrol.Columns.Add(this.columnHeader11);
			this.lvListeKontrol.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.lvListeKontrol.Location = new System.Drawing.Point(1, 107);
			this.lvListeKontrol.Name = "lvListeKontrol";
			this.lvListeKontrol.Size = new System.Drawing.Size(228, 110);
			this.lvListeKontrol.TabIndex = 2;
			this.lvListeKontrol.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "ID";
			this.columnHeader9.Width = 0;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "FISNO";
			this.columnHeader10.Width = 100;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "SIRA";
			this.columnHeader11.Width = 110;
			// 
			// txtBarkod
			// 
			this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtBarkod.Location = new System.Drawing.Point(70, 6);
			this.txtBarkod.Name = "txtBarkod";
			this.txtBarkod.Size = new System.Drawing.Size(156, 19);
			this.txtBarkod.TabIndex = 1;
			this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(5, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 14);
			this.label1.Text = "Barkod : ";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(5, 34);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(90, 12);
			this.label2.Text = "Yüklenecek Palet:";
			// 
			// tabTeslimat
			// 
			this.tabTeslimat.Controls.Add(this.panel3);
			this.tabTeslimat.Location = new System.Drawing.Point(4, 25);
			this.tabTeslimat.Name = "tabTeslimat";
			this.tabTeslimat.Size = new System.Drawing.Size(228, 241);
			this.tabTeslimat.Text = "Teslimat";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.LightYellow;
			this.panel3.Controls.Add(this.txtAracPlaka);
			this.panel3.Controls.Add(this.label5);
			this.panel3.Controls.Add(this.btnSiparisiTeslimEt);
			this.panel3.Controls.Add(this.txtAciklama);
			this.panel3.Controls.Add(this.label4);
			this.panel3.Controls.Add(this.txtTeslimAlan);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Location = new System.Drawing.Point(-1, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(231, 245);
			// 
			// txtAracPlaka
			// 
			this.txtAracPlaka.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtAracPlaka.Location = new System.Drawing.Point(75, 5);
			this.txtAracPlaka.Name = "txtAracPlaka";
			this.txtAracPlaka.Size = new System.Drawing.Size(149, 19);
			this.txtAracPlaka.TabIndex = 37;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label5.Location = new System.Drawing.Point(0, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(77, 13);
			this.label5.Text = "Araç Plaka : ";
			// 
			// btnSiparisiTeslimEt
			// 
			this.btnSiparisiTeslimEt.Location = new System.Drawing.Point(5, 219);
			this.btnSiparisiTeslimEt.Name = "btnSiparisiTeslimEt";
			this.btnSiparisiTeslimEt.Size = new System.Drawing.Size(219, 20);
			this.btnSiparisiTeslimEt.TabIndex = 18;
			this.btnSiparisiTeslimEt.Text = "Siparişi Teslim Et";
			this.btnSiparisiTeslimEt.Click += new System.EventHandler(this.btnSiparisiTeslimEt_Click);
			// 
			// txtAciklama
			// 
			this.txtAciklama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtAciklama.Location = new System.Drawing.Point(6, 79);
			this.txtAciklama.Multiline = true;
			this.txtAciklama.Name = "txtAciklama";
			this.txtAciklama.Size = new System.Drawing.Size(218, 136);
			this.txtAciklama.TabIndex = 15;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label4.Location = new System.Drawing.Point(2, 57);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(77, 14);
			this.label4.Text = "Açıklama:";
			// 
			// txtTeslimAlan
			// 
			this.txtTeslimAlan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtTeslimAlan.Location = new System.Drawing.Point(75, 29);
			this.txtTeslimAlan.Name = "txtTeslimAlan";
			this.txtTeslimAlan.Size = new System.Drawing.Size(149, 19);
			this.txtTeslimAlan.TabIndex = 14;
			this.txtTeslimAlan.TextChanged += new System.EventHandler(this.txtTeslimAlan_TextChanged);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label3.Location = new System.Drawing.Point(1, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 12);
			this.label3.Text = "Teslim Alan:";
			// 
			// btnKapat
			// 
			this.btnKapat.Location = new System.Drawing.Point(202, 79);
			this.btnKapat.Name = "btnKapat";
			this.btnKapat.Size = new System.Drawing.Size(24, 20);
			this.btnKapat.TabIndex = 13;
			this.btnKapat.Text = "X";
			this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
			// 
			// frmAracYukleme
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(236, 270);
			this.Controls.Add(this.tabControl1);
			this.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.Name = "frmAracYukleme";
			this.Text = "Araç Yükleme";
			this.Load += new System.EventHandler(this.frmAracYukleme_Load);
			this.tabControl1.ResumeLayout(false);
			this.Kontrol.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.tabTeslimat.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Turns any value into text for a single-quoted SQL literal by doubling quotes, so O'Neil
		/// becomes O''Neil; a null result gives an empty string.
		/// </summary>
		private static string sqlMetin(object deger)
		{
			string metin=Convert.ToString(deger);
			if(metin==null)
			{
				return "";
			}
			return metin.Replace("'","''");
		}

		//Etiket Okuma
		private void txtBarkod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only the Enter key (carriage return) starts processing of the text in the barcode
			// box.
			if(e.KeyChar=='\r')
			{
				try
				{
					bool malVarmi=false;
					string barkod;
					barkod=txtBarkod.Text;
					// A label such as "A1X3X2" splits into ["A1","3","2"]. If part 1 or part 2 is
					// missing, the indexing throws, and the outer catch shows the prompt and
					// resets.
					string[]carpilmisBarkod= barkod.Split('X');
					// The shipment number is taken only from the first label after a reset; later
					// labels must carry the same part 0 or they are turned away.
					if(okutulacakEvrakSeriSira=="")
					{
						okutulacakEvrakSeriSira=carpilmisBarkod[0];
						
					}
					else if(carpilmisBarkod[0]!=okutulacakEvrakSeriSira)
					{
						MessageBox.Show("Bu koli okutulan sevkiyata ait değil","Uyarı", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
						txtBarkod.Text="";
						txtBarkod.Focus();
						return;
					}
					// Looks up the shipment with a parameterised query in the local database file.
					// Only the first matching row is read. A SqlCeException is swallowed and
					// leaves malVarmi false, so the user sees the "not found" message.
					SqlCeConnection baglantiCe=new SqlCeConnection("Data Source="+FrmGiris.dosyayoluHareketDatabase);
					string selectCe="SELECT * FROM SEVKIYATIZLEME WHERE FISNO=@FISNO";
					try
					{
						baglantiCe.Open();
						SqlCeCommand selectCmdCe=new SqlCeCommand(selectCe,baglantiCe);
						selectCmdCe.Parameters.Add(new SqlCeParameter("@FISNO",okutulacakEvrakSeriSira));
						SqlCeDataReader selectReaderCe=selectCmdCe.ExecuteReader();
						if(selectReaderCe.Read())
						{
							cariKodu=selectReaderCe["MUSTERIKODU"].ToString();
							cariKod2=selectReaderCe["ADRESKODU"].ToString();
							lblUnvan.Text=Islemler.cariUnvanNe(selectReaderCe["ADRESKODU"].ToString());
							malVarmi=true;
						}
						else
						{
							malVarmi=false;
						}
						selectReaderCe.Close();
						baglantiCe.Close();
					}
					catch(SqlCeException)
					{
						baglantiCe.Close();
					}
					finally
					{
						baglantiCe.Dispose();
					}

					if(malVarmi)
					{
						// The count is read once per shipment; a non-numeric part 1 makes
						// int.Parse throw into the outer catch.
						if(koliSayisi==0)
						{
							koliSayisi=int.Parse(carpilmisBarkod[1]);
						}
						string sira="0";
						sira=carpilmisBarkod[2];
						
						//uyuyor mu uymuyor mu
						bool birleseneVarMi=false;
						// Linear duplicate check on the sequence column (sub-item 2). The first
						// column is empty and hidden with width 0.
						for(int x=0; x<lvListeKontrol.Items.Count; x++)
						{
							string tmpSira=lvListeKontrol.Items[x].SubItems[2].Text;
							if(tmpSira !="")
							{
								if(sira==tmpSira)
								{
									birleseneVarMi=true;
								}
							}
						
						}
					
						if(!birleseneVarMi)
						{
							ListViewItem lvOku=new ListViewItem("");
							lvOku.SubItems.Add(okutulacakEvrakSeriSira);
							lvOku.SubItems.Add(sira.ToString());
							lvListeKontrol.Items.Add(lvOku);
							txtBarkod.Text="";
							txtBarkod.Focus();
							// Equality test against the expected count: with koliSayisi 3, the
							// third distinct sequence shows the completion message and the button.
							// Sequences are compared only with each other, not with the count.
							if(lvListeKontrol.Items.Count==koliSayisi)
							{
								MessageBox.Show("Yüklemeniz/Teslimatınız Tamamlanmıştır","Bilgi", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
								btnYuklemeTamam.Visible=true;
								btnYuklemeTamam.Focus();
							}
						}
						else
						{
							MessageBox.Show("Bu Koliyi Daha Önce Okutmuşsunuz","Uyarı", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
							txtBarkod.Text="";
							txtBarkod.Focus();
						}
					}
					else
					{
						MessageBox.Show("Okuttuğunuz etikete ait sevkiyat bilgisi bulunamadı.\nVeri çekme işlemi yaptıktan sonra tekrar deneyiniz.","Uyarı", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
						// temizle clears the list, the count and the shipment number, so the next
						// scan starts a new shipment.
						temizle();
					}
				
				}
				catch
				{
					// Reached for any other exception, such as a label without two 'X' separators.
					MessageBox.Show("Lütfen Yukleme Barkodu Okutunuz","Uyarı", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					okutulacakEvrakSeriSira="";
					temizle();
				}
			}
		}

		private void btnYuklemeTamam_Click(object sender, System.EventArgs e)
		{
			// Moving to tab 1 raises tabControl1_SelectedIndexChanged, which sends the user back
			// if no delivery type is chosen.
			tabControl1.SelectedIndex=1;
			txtAracPlaka.SelectAll();
			txtAracPlaka.Focus();
		}

		private void btnSiparisiTeslimEt_Click(object sender, System.EventArgs e)
		{
			if(cmbTeslimTuru.Text=="")
			{
				MessageBox.Show("Teslim Türü seçilmedi!","Uyarı", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
				tabControl1.SelectedIndex=0;
				cmbTeslimTuru.Focus();
			}
			// Receiver and then plate must be filled; the first empty one gets focus and nothing
			// is written.
			if(txtTeslimAlan.Text=="")
			{
				txtTeslimAlan.Focus();
			}
			else if(txtAracPlaka.Text=="")
			{
				txtAracPlaka.Focus();
			}
			else
			{
					//okutulan koli sayısı bu kadar olacak , yukleme sonra teslim olmus gibi olacak
					string sqlKomut;
					
					//PROSEDÜR başlıyor 
					sqlKomut="";
					// One T-SQL batch declares variables and sets them from form state, with text
					// passed through sqlMetin. It then updates the row matching FISNO, MUSTERIKODU
					// and ADRESKODU to ACIK=3, or inserts a new row with ACIK=2 if there is none.
					sqlKomut+=@"DECLARE @KAYITSAYISI INT
							DECLARE @FISNO NVARCHAR(50)
							DECLARE @MUSTERIKODU NVARCHAR(50)
							DECLARE @ADRESKODU NVARCHAR(50)
							DECLARE @TERMINALID NVARCHAR(10)
							DECLARE @KOLISAYISI INT
							DECLARE @YUKLENENKOLISAYISI INT
							DECLARE @TESLIMKOLISAYISI INT
							DECLARE @ENLEM NVARCHAR(50)
							DECLARE @BOYLAM NVARCHAR(50)
							DECLARE @ACIKLAMA NVARCHAR(500)
							DECLARE @TESLIMZAMANI DATETIME
							DECLARE @TESLIMALAN NVARCHAR(50)
							DECLARE @IRSALIYEFISNO NVARCHAR(50)
							DECLARE @TESLIMTURU NVARCHAR(50)
							DECLARE @PLAKA NVARCHAR(50)
							DECLARE @SOFORADI NVARCHAR(50)";
					sqlKomut+="SET @FISNO='"+sqlMetin(okutulacakEvrakSeriSira)+"' SET @MUSTERIKODU='"+sqlMetin(cariKodu)+"' SET @ADRESKODU='"+sqlMetin(cariKod2)+"' ";
					// The loaded and delivered counts both take the number of scanned rows, while
					// KOLISAYISI keeps the count from the label.
					sqlKomut+="SET @TERMINALID='"+sqlMetin(FrmGiris.terminalID)+"' SET @KOLISAYISI="+koliSayisi+" SET @YUKLENENKOLISAYISI="+lvListeKontrol.Items.Count+"  SET @TESLIMKOLISAYISI="+lvListeKontrol.Items.Count+" ";
					sqlKomut+="SET @ENLEM='"+sqlMetin(FrmGiris.enlem)+"' SET @BOYLAM='"+sqlMetin(FrmGiris.boylam)+"' SET @ACIKLAMA='"+sqlMetin(txtAciklama.Text)+"' SET @TESLIMZAMANI=GETDATE() ";
					// The receiver text fills both TESLIMALAN and SOFORADI; the waybill number is
					// set empty.
					sqlKomut+="SET @TESLIMALAN='"+sqlMetin(txtTeslimAlan.Text)+"' SET @IRSALIYEFISNO='' SET @TESLIMTURU='"+sqlMetin(cmbTeslimTuru.Text)+"' SET @PLAKA='"+sqlMetin(txtAracPlaka.Text)+"' SET @SOFORADI='"+sqlMetin(txtTeslimAlan.Text)+"'";
					sqlKomut+="SELECT @KAYITSAYISI=COUNT(*) FROM SEVKIYATIZLEME WHERE FISNO=@FISNO AND MUSTERIKODU=@MUSTERIKODU AND ADRESKODU=@ADRESKODU IF @KAYITSAYISI>0 BEGIN ";
					sqlKomut+="UPDATE SEVKIYATIZLEME SET ACIK=3,KOLISAYISI=@KOLISAYISI, YUKLENENKOLISAYISI=@YUKLENENKOLISAYISI, TESLIMEDENTERMINAL=@TERMINALID, ";
					sqlKomut+="ENLEM=@ENLEM, BOYLAM=@BOYLAM, TESLIMZAMANI=@TESLIMZAMANI,IRSALIYEFISNO=@IRSALIYEFISNO,ADRESKODU=@ADRESKODU,TESLIMTURU=@TESLIMTURU, ";
					sqlKomut+="PLAKANO=@PLAKA,SOFORADI=@SOFORADI WHERE FISNO=@FISNO AND MUSTERIKODU=@MUSTERIKODU AND ADRESKODU=@ADRESKODU END ";
					sqlKomut+="ELSE BEGIN ";
					sqlKomut+="INSERT INTO SEVKIYATIZLEME (TARIH, FISNO, MUSTERIKODU, KOLISAYISI, YUKLENENKOLISAYISI, TESLIMKOLISAYISI, ACIK, HAZIRLAYACAKTERMINAL, HAZIRLAYANTERMINAL, ";
					sqlKomut+="TESLIMEDENTERMINAL, ENLEM, BOYLAM, ACIKLAMA, TESLIMZAMANI, IRSALIYEFISNO, FATURAFISNO, TESLIMALAN, SIPARISBASLANGIC, ";
					sqlKomut+="SIPARISBITIS, YUKLEMEMESAJI, TESLIMMESAJI, ADRESNO, ADRESKODU, TESLIMTURU, PLAKANO, SOFORADI) VALUES (GETDATE(),@FISNO,@MUSTERIKODU,@KOLISAYISI, ";
					sqlKomut+="@YUKLENENKOLISAYISI,@TESLIMKOLISAYISI,2,0,0,@TERMINALID,@ENLEM,@BOYLAM,@ACIKLAMA,@TESLIMZAMANI,@IRSALIYEFISNO,'',@TESLIMALAN,NULL, ";
					sqlKomut+="NULL,0,0,'0',@ADRESKODU,@TESLIMTURU,@PLAKA,@SOFORADI) END";
					Islemler.submitSql(sqlKomut);
					
					//BİRİYE SATIŞLARDA M VE D TABLOLARINA SOFORADI VE TESLIMACIKLAMA yazilacak
					Islemler.sorguCalistir("UPDATE [M"+okutulacakEvrakSeriSira.Replace("]","]]")+"] SET SOFORADI='"+sqlMetin(txtTeslimAlan.Text)+"', PLAKANO='"+sqlMetin(txtAracPlaka.Text)+"', TESLIMACIKLAMA='"+sqlMetin(txtAciklama.Text)+"' WHERE FATIRS_NO='"+sqlMetin(okutulacakEvrakSeriSira)+"' AND CARI_KODU='"+sqlMetin(cariKodu)+"' AND CARI_KOD2='"+sqlMetin(cariKod2)+"'", "Data Source="+FrmGiris.dosyayoluHareketDatabase,"","",false);
					Islemler.sorguCalistir("UPDATE [D"+okutulacakEvrakSeriSira.Replace("]","]]")+"] SET SOFORADI='"+sqlMetin(txtTeslimAlan.Text)+"', PLAKANO='"+sqlMetin(txtAracPlaka.Text)+"', TESLIMACIKLAMA='"+sqlMetin(txtAciklama.Text)+"' WHERE FISNO='"+sqlMetin(okutulacakEvrakSeriSira)+"' AND STHAR_CARIKOD='"+sqlMetin(cariKodu)+"' AND CARI_KOD2='"+sqlMetin(cariKod2)+"'", "Data Source="+FrmGiris.dosyayoluHareketDatabase,"","",false);
					
					// The count, label, button, scanned list and shipment number are reset here.
					btnYuklemeTamam.Visible=false;
					// Resets the shipment state for the next scan. Unlike temizle, it leaves the
					// barcode, plate, receiver and note text in place.
					tabControl1.SelectedIndex=0;
					koliSayisi=0;
					lblUnvan.Text="";
					lvListeKontrol.Items.Clear();
					okutulacakEvrakSeriSira="";
			}
		}

		/// <summary>
		/// Refreshes the local SEVKIYATIZLEME copy with rows where ACIK is 1, 2 or 3, but only when
		/// Islemler.internetVarmi reports the remote address reachable; otherwise scanning uses the
		/// data already stored.
		/// </summary>
		private void frmAracYukleme_Load(object sender, System.EventArgs e)
		{
			//verileri çek
			if(Islemler.internetVarmi(FrmGiris.uzakUrlSSCESA))
			{
				Islemler.TabloKontrol("SEVKIYATIZLEME",FrmGiris.dosyayoluHareketDatabase);
				Islemler.TabloCek("SEVKIYATIZLEME","*"," WHERE ACIK IN(1,2,3)","SEVKIYATIZLEME");
			}
			txtBarkod.Focus();
			txtBarkod.SelectAll();
		}

		/// <summary>
		/// Setting SelectedIndex back to 0 inside this handler raises it again, and that pass
		/// selects and focuses the barcode box.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(tabControl1.SelectedIndex==0)
			{
				txtBarkod.SelectAll();
				txtBarkod.Focus();
			}
			else if(tabControl1.SelectedIndex==1)
			{
				if(cmbTeslimTuru.Text=="")
				{
					MessageBox.Show("Teslim Türü seçilmedi!","Uyarı", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					tabControl1.SelectedIndex=0;
					cmbTeslimTuru.Focus();
				}
				else
				{
					txtAracPlaka.SelectAll();
					txtAracPlaka.Focus();
				}
			}
		}
        /// <summary>
        /// Full reset of the list, text fields, label, count and shipment number, returning to the
        /// scan tab.
        /// </summary>
        private void temizle()
        {
			lvListeKontrol.Items.Clear();
			txtBarkod.Text="";
			txtAracPlaka.Text="";
			txtTeslimAlan.Text="";
			txtAciklama.Text="";
			lblUnvan.Text="";
			txtKoliSayisi.Text="";
			koliSayisi=0;
			okutulacakEvrakSeriSira="";
			tabControl1.SelectedIndex=0;
			txtBarkod.Focus();
        }
		private void btnTemizle_Click(object sender, System.EventArgs e)
		{
			temizle();
		}

		/// <summary>
		/// Replaces '*' and '#' with '.' and moves the caret to the end, because assigning Text
		/// moves it. The nested TextChanged these assignments raise finds nothing left to replace.
		/// </summary>
		private void txtTeslimAlan_TextChanged(object sender, System.EventArgs e)
		{
			txtTeslimAlan.Text=txtTeslimAlan.Text.Replace("*",".");
			txtTeslimAlan.Text=txtTeslimAlan.Text.Replace("#",".");
			txtTeslimAlan.SelectionStart=txtTeslimAlan.Text.Length;
		}

		private void btnKapat_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
