/*
 * Lets the user scan a barcode and see what BarkodTanima.BarkodTahminEt makes of it: stock code,
 * lot, production and expiry dates, and quantity. txtBarkod_KeyDown cleans the text, counts Enter
 * presses and decides when a code is complete. It then passes the code to TahminEt, which fills
 * the labels on a match or resets them to their bare captions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DalreTix
{
	public class frmBarkodTanima : Form
	{
		private TextBox txtBarkod;

		private Label lblStokKodu;

		private Label lblPartiNo;

		private Label lblUT;

		private Label lblSKT;

		private Label lblMiktar;

		private Button btnKapat;

		private int gelenEnterSayisi = 0;

		private IContainer components = null;

		public frmBarkodTanima()
		{
			InitializeComponent();
		}

		private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
		{
			// Runs on every key, not only on Enter. It strips tabs and line breaks and trims, so
			// the length test below sees only the code's own characters.
			string barkod = this.txtBarkod.Text.Replace("\t", string.Empty).Replace("\n", string.Empty).Replace("\r", string.Empty).Trim().Replace(Environment.NewLine, string.Empty);
			this.txtBarkod.Text = barkod;
			if (e.KeyCode == Keys.Return)
			{
				// The count is reset after recognition, so only the first or the fourth Enter
				// of each code can trigger it.
				this.gelenEnterSayisi++;
			}
			// A 38-character code is recognised on the fourth Enter. A code with neither "11" nor
			// "17" and any other length is recognised on the first, so "ABC123" goes through at
			// once. A 38-character scan containing "11" shows 1, 2 and 3 in lblMiktar before the
			// fourth Enter triggers it.
			if (this.gelenEnterSayisi == 4 && this.txtBarkod.Text.Length == 38)
			{
				this.TahminEt(this.txtBarkod.Text);
				this.gelenEnterSayisi = 0;
			}
			else if (this.gelenEnterSayisi == 1 && !this.txtBarkod.Text.Contains("11") && !this.txtBarkod.Text.Contains("17") && this.txtBarkod.Text.Length != 38)
			{
				this.TahminEt(this.txtBarkod.Text);
				this.gelenEnterSayisi = 0;
			}
			else
			{
				this.lblMiktar.Text = this.gelenEnterSayisi.ToString();
				// A code not recognised by the fourth Enter is given up, so the next scan starts
				// counting again.
				if (this.gelenEnterSayisi >= 4)
				{
					this.gelenEnterSayisi = 0;
				}
			}
		}

		private void TahminEt(string barkod)
		{
			if (!(barkod == ""))
			{
				BarkodTanima barkodTanima = new BarkodTanima();
				// Passes the box text rather than the barkod parameter. Both call sites hand in
				// that same text, so the two agree.
				barkodTanima = barkodTanima.BarkodTahminEt(this.txtBarkod.Text);
				if (barkodTanima != null)
				{
					this.lblStokKodu.Text = "Stok Kodu: " + barkodTanima.StokKodu;
					this.lblPartiNo.Text = "Parti: " + barkodTanima.PartiNo;
					this.lblUT.Text = "UT: " + barkodTanima.UretimTarihi.ToShortDateString();
					this.lblSKT.Text = "SKT: " + barkodTanima.SonKullanmaTarihi.ToShortDateString();
					this.lblMiktar.Text = "Miktar: " + barkodTanima.Miktar;
					// Selecting the text after a match lets the next scan overwrite it.
					this.txtBarkod.SelectAll();
					this.txtBarkod.Focus();
				}
				else
				{
					this.lblStokKodu.Text = "Stok Kodu: ";
					this.lblPartiNo.Text = "Parti: ";
					this.lblUT.Text = "UT: ";
					this.lblSKT.Text = "SKT: ";
					this.lblMiktar.Text = "Miktar: ";
				}
			}
		}

		private void frmBarkodTanima_Load(object sender, EventArgs e)
		{
			this.txtBarkod.Focus();
		}

		private void btnKapat_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.txtBarkod = new System.Windows.Forms.TextBox();
			this.lblStokKodu = new System.Windows.Forms.Label();
			this.lblPartiNo = new System.Windows.Forms.Label();
			this.lblUT = new System.Windows.Forms.Label();
			this.lblSKT = new System.Windows.Forms.Label();
			this.lblMiktar = new System.Windows.Forms.Label();
			this.btnKapat = new System.Windows.Forms.Button();
			base.SuspendLayout();
			this.txtBarkod.Location = new System.Drawing.Point(3, 3);
			this.txtBarkod.Name = "txtBarkod";
			this.txtBarkod.Size = new System.Drawing.Size(232, 23);
			this.txtBarkod.TabIndex = 0;
			this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBarkod_KeyDown);
			this.lblStokKodu.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			this.lblStokKodu.Location = new System.Drawing.Point(3, 30);
			this.lblStokKodu.Name = "lblStokKodu";
			this.lblStokKodu.Size = new System.Drawing.Size(232, 20);
			this.lblStokKodu.Text = "StokKodu : ";
			this.lblPartiNo.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			this.lblPartiNo.Location = new System.Drawing.Point(2, 50);
			this.lblPartiNo.Name = "lblPartiNo";
			this.lblPartiNo.Size = new System.Drawing.Size(232, 20);
			this.lblPartiNo.Text = "PartiNo : ";
			this.lblUT.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			this.lblUT.Location = new System.Drawing.Point(3, 70);
			this.lblUT.Name = "lblUT";
			this.lblUT.Size = new System.Drawing.Size(232, 20);
			this.lblUT.Text = "UT : ";
			this.lblSKT.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			this.lblSKT.Location = new System.Drawing.Point(3, 90);
			this.lblSKT.Name = "lblSKT";
			this.lblSKT.Size = new System.Drawing.Size(232, 20);
			this.lblSKT.Text = "SKT : ";
			this.lblMiktar.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			this.lblMiktar.Location = new System.Drawing.Point(3, 110);
			this.lblMiktar.Name = "lblMiktar";
			this.lblMiktar.Size = new System.Drawing.Size(232, 20);
			this.lblMiktar.Text = "Miktar : ";
			this.btnKapat.Location = new System.Drawing.Point(162, 133);
			this.btnKapat.Name = "btnKapat";
			this.btnKapat.Size = new System.Drawing.Size(72, 20);
			this.btnKapat.TabIndex = 10;
			this.btnKapat.Text = "Kapat";
			this.btnKapat.Click += new System.EventHandler(btnKapat_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			base.AutoScroll = true;
			base.ClientSize = new System.Drawing.Size(238, 275);
			base.Controls.Add(this.btnKapat);
			base.Controls.Add(this.lblMiktar);
			base.Controls.Add(this.lblSKT);
			base.Controls.Add(this.lblUT);
			base.Controls.Add(this.lblPartiNo);
			base.Controls.Add(this.lblStokKodu);
			base.Controls.Add(this.txtBarkod);
			base.Name = "frmBarkodTanima";
			this.Text = "frmBarkodTanima";
			base.Load += new System.EventHandler(frmBarkodTanima_Load);
			base.ResumeLayout(false);
		}
	}
}
