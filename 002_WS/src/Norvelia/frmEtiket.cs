/*
 * Collects typed entries into a list box and writes them to a text file on the storage card, while
 * a timer refreshes a date and time label every second. The add handler moves the text box
 * contents into the list. The file button appends every listed line to the file, then empties the
 * list. The new button deletes or creates that same file. Closing the form stops the clock timer
 * first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Net.Sockets;

namespace Norvelia
{
	public class frmEtiket : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblSaat;
		private System.Windows.Forms.Timer tmrsaat;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btnKapat;
		private System.Windows.Forms.Label lblSevkiyat;
		private System.Windows.Forms.Button btnRF;

		public Db MyDb = new Db();
		private System.Windows.Forms.Button btnEkle;
		private System.Windows.Forms.Button btnAra;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.Label lblBaslik;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;

		public System.Windows.Forms.TextBox txtEtiket;
		private System.Windows.Forms.ListBox lstEtiket;
		private System.Windows.Forms.Button btnYeni;
		private System.Windows.Forms.Button btnDosya;


		public frmEtiket()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmEtiket));
			this.lblSaat = new System.Windows.Forms.Label();
			this.lblBaslik = new System.Windows.Forms.Label();
			this.tmrsaat = new System.Windows.Forms.Timer();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnYeni = new System.Windows.Forms.Button();
			this.btnDosya = new System.Windows.Forms.Button();
			this.txtEtiket = new System.Windows.Forms.TextBox();
			this.lblSevkiyat = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.btnAra = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.btnRF = new System.Windows.Forms.Button();
			this.btnEkle = new System.Windows.Forms.Button();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel12 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.btnKapat = new System.Windows.Forms.Button();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.lstEtiket = new System.Windows.Forms.ListBox();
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
			this.panel1.Controls.Add(this.btnYeni);
			this.panel1.Controls.Add(this.btnDosya);
			this.panel1.Controls.Add(this.txtEtiket);
			this.panel1.Controls.Add(this.lblSevkiyat);
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Controls.Add(this.btnAra);
			this.panel1.Location = new System.Drawing.Point(1, 20);
			this.panel1.Size = new System.Drawing.Size(319, 64);
			// 
			// btnYeni
			// 
			this.btnYeni.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btnYeni.Location = new System.Drawing.Point(271, 32);
			this.btnYeni.Size = new System.Drawing.Size(24, 27);
			this.btnYeni.Text = "Y";
			this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
			// 
			// btnDosya
			// 
			this.btnDosya.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btnDosya.Location = new System.Drawing.Point(296, 32);
			this.btnDosya.Size = new System.Drawing.Size(21, 27);
			this.btnDosya.Text = "D";
			this.btnDosya.Click += new System.EventHandler(this.btnDosya_Click);
			// 
			// txtEtiket
			// 
			this.txtEtiket.BackColor = System.Drawing.Color.MistyRose;
			this.txtEtiket.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.txtEtiket.ForeColor = System.Drawing.Color.Blue;
			this.txtEtiket.Location = new System.Drawing.Point(2, 32);
			this.txtEtiket.Size = new System.Drawing.Size(270, 27);
			this.txtEtiket.Text = "";
			this.txtEtiket.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEtiket_KeyPress);
			// 
			// lblSevkiyat
			// 
			this.lblSevkiyat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblSevkiyat.ForeColor = System.Drawing.Color.DarkMagenta;
			this.lblSevkiyat.Location = new System.Drawing.Point(33, 7);
			this.lblSevkiyat.Size = new System.Drawing.Size(112, 16);
			this.lblSevkiyat.Text = "ETIKETLEME";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(0, -1);
			this.pictureBox2.Size = new System.Drawing.Size(32, 32);
			// 
			// btnAra
			// 
			this.btnAra.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.btnAra.Location = new System.Drawing.Point(128, 104);
			this.btnAra.Size = new System.Drawing.Size(24, 21);
			this.btnAra.Text = "+";
			this.btnAra.Visible = false;
			this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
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
			this.panel12.Size = new System.Drawing.Size(325, 3);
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
			this.btnKapat.Location = new System.Drawing.Point(249, 253);
			this.btnKapat.Size = new System.Drawing.Size(72, 18);
			this.btnKapat.Text = "KAPAT";
			this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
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
			// lstEtiket
			// 
			this.lstEtiket.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
			this.lstEtiket.Location = new System.Drawing.Point(0, 81);
			this.lstEtiket.Size = new System.Drawing.Size(320, 163);
			// 
			// frmEtiket
			// 
			this.BackColor = System.Drawing.Color.Snow;
			this.ClientSize = new System.Drawing.Size(322, 270);
			this.Controls.Add(this.lstEtiket);
			this.Controls.Add(this.btnKapat);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.panel12);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lblSaat);
			this.Controls.Add(this.lblBaslik);
			this.Text = ">ETIKET";
			this.Load += new System.EventHandler(this.frmEtiket_Load);
			this.Closed += new System.EventHandler(this.btnKapat_Click);

		}
		private void tmrsaat_Tick(object sender, System.EventArgs e)
		{
			lblSaat.Text=System.DateTime.Now.ToShortDateString()+ "  "+ System.DateTime.Now.ToLongTimeString();
		}

		private void btnKapat_Click(object sender, System.EventArgs e)
		{
			// Stopping the timer before closing means no further Tick tries to update lblSaat
			// while the form closes.
			tmrsaat.Enabled=false;
			this.Close();
		}

		private void btnAra_Click(object sender, System.EventArgs e)
		{
			
			// An empty text box only shows a message. Otherwise the entry is stored with ";1"
			// appended, so "ABC123" is listed as "ABC123;1", and the box is cleared for the next
			// entry.
			if (txtEtiket.Text!="") {
				lstEtiket.Items.Add(txtEtiket.Text+";1");	
				txtEtiket.Text="";
			}
			else{
				MessageBox.Show(@"Barkod Bilgisi Girilmemis",@"NORVELIA",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
			}

		}

		private void btnDosya_Click(object sender, System.EventArgs e)
		{
			string path="\\SD CARD\\Etiket\\Etiket.txt";
			// When the file is missing, this press only creates it empty. The listed entries stay
			// in the list and are written on the next press.
			if(!System.IO.File.Exists(path))		
			{
				System.IO.Stream fsw;
				fsw=System.IO.File.Create(path);
				if (fsw==null)
				{
					MessageBox.Show(@"Dosya Olusturulmadi",@"NORVELIA",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk,System.Windows.Forms.MessageBoxDefaultButton.Button1);
				}
				else
				{
					fsw.Close();
				}
			}
			else
			{
				System.IO.StreamWriter sw;
				sw=System.IO.File.AppendText(path);

				// Lines are written in list order, one per line. Clearing the list afterwards
				// stops the same entries from being appended again by a later press.
				for(int i=0;i<lstEtiket.Items.Count;i++)
				{
					sw.WriteLine(lstEtiket.Items[i].ToString());
				}
				sw.Close();
				lstEtiket.Items.Clear();
			}
		}

		private void frmEtiket_Load(object sender, System.EventArgs e)
		{
			// Focusing the text box on load lets input go straight into it without a tap.
			txtEtiket.Focus();
		}

		private void btnYeni_Click(object sender, System.EventArgs e)
		{
			string path="\\SD CARD\\Etiket\\Etiket.txt";

			// An existing file is deleted. The next file-button press then only recreates it and
			// writes nothing. A missing file is created empty.
			if(System.IO.File.Exists(path))		
				System.IO.File.Delete(path);
			else
			{
				System.IO.Stream fsw=System.IO.File.Create(path);
				fsw.Close();
			}
		}

		private void txtEtiket_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
				
		}

	}
}
