/*
 * Holds the shared static state and small event handlers of frmAGKontrolluIrsaliye. The public
 * static fields keep document settings, unit conversion values and progress flags, and they stay
 * alive across every instance of the form. The handlers move focus between fields on Enter, switch
 * tabs and pad the document number. They also allow the shipment list to open only after the
 * document has been transferred. In serial reading mode the quantity is locked at 1, and an Enter
 * in the serial box adds the line at once.
 */
using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace DalreTix
{
	public partial class frmAGKontrolluIrsaliye : Form
	{
		public static string olusturulacakEvrakTipi = "IRSALIYE";

		public static string girisCikisTipi = "G";

		public static string stharTur = "H";

		public static int ftirSip = 0;

		public static string formBasligi = "";

		public static int baglantiVarmi = 0;

		public static string gelensubeKodu = "0";

		public static string gelendepoKodu = "0";

		public static string gelenProjeKodu = "";

		public static string bulunanStokKodu = "";

		public static string bulunanStokAdi = "";

		public static string bulunanBirim = "";

		public static string ANABARKODKOLON = "BARKOD1";

		public static decimal payda1 = default(decimal);

		public static decimal pay1 = default(decimal);

		public static decimal payda2 = default(decimal);

		public static decimal pay2 = default(decimal);

		public static decimal cevrimDegeri = new decimal(1);

		public static decimal cevrimMiktar = new decimal(1);

		public static int secilenBirimNo = 1;

		public static string fisNoAranacak = "";

		public static string fisnoTablosununAdi = "";

		public static string cariKodu = "";

		public static string cariKod2 = "";

		public static string evrakTipi = "SIPARIS";

		public static string tipi = "2";

		public static string kdvDahil = "H";

		public static string insertUpdate = "INSERT";

		/// <summary>
		/// Read by btnNakliyeBilgileri_Click, which opens the shipment list only when this equals
		/// 1. Because it is static, every instance of the form shares it.
		/// </summary>
		public static int evrakAktarildimi = 0;

		public static int fisnumarasiAlindimi = 0;

		public static int evrakKaydedildimi = 0;

		public static int etiketYazildimi = 0;

		public static int evrakYazdirildimi = 0;

		private void timer1_Tick(object sender, EventArgs e)
		{
			btnEvrakBilgileriniCek.BackColor = Color.Yellow;
			if (btnEvrakBilgileriniCek.BackColor == Color.Yellow)
			{
				btnEvrakBilgileriniCek.BackColor = Color.Green;
			}
			else
			{
				btnEvrakBilgileriniCek.BackColor = Color.Yellow;
			}
		}

		private void btnKaydetIslemineGit_Click(object sender, EventArgs e)
		{
			// Jumps straight to the fourth tab (index 3), so that page must stay in that position
			// in tabControl1.
			this.tabControl1.SelectedIndex = 3;
		}

		private void txtPartiNo_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Selecting the pallet text after focusing lets the next scan or keystroke replace
				// the old value instead of appending to it.
				this.txtPaletNo.Focus();
				this.txtPaletNo.SelectAll();
			}
		}

		private void cmbBirim_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.btnEkle.Focus();
			}
		}

		private void textChangeEvent(object sender, EventArgs e)
		{
		}

		private void txtFisNo_LostFocus(object sender, EventArgs e)
		{
		}

		private void txtFisNoArama_LostFocus(object sender, EventArgs e)
		{
		}

		private void txtFisNo2_LostFocus(object sender, EventArgs e)
		{
			// Puts fifteen zeros in front of the typed number, passes it with a length of 15 to
			// Islemler.sagdanOku and upper-cases the result. The box it rewrites is always
			// txtKaydedilecekFisNo, whichever control raised the event.
			this.txtKaydedilecekFisNo.Text = Islemler.sagdanOku("000000000000000" + this.txtKaydedilecekFisNo.Text, 15).ToUpper();
		}

		private void btnSiparislerinTamaminiSevkEt_Click(object sender, EventArgs e)
		{
		}

		private void txtSeriNo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// With serial reading on, each Enter adds the line at once through btnEkle_Click,
				// with the quantity already fixed at 1. Otherwise the quantity is reset to 1 and
				// focused so the user can type a different amount.
				if (this.chkSeriOkuma.Checked)
				{
					this.btnEkle_Click(sender, e);
				}
				else
				{
					this.txtMiktar.Text = "1";
					this.txtMiktar.SelectAll();
					this.txtMiktar.Focus();
				}
			}
		}

		private void btnNakliyeBilgileri_Click(object sender, EventArgs e)
		{
			if (frmAGKontrolluIrsaliye.evrakAktarildimi == 1)
			{
				frmSevkiyatListesi frmSevkiyatListesi = new frmSevkiyatListesi();
				frmSevkiyatListesi.Show();
			}
			else
			{
				MessageBox.Show("Evrak Aktarılmadan Nakliye Bilgileri Girilemez...");
			}
		}

		private void btnKapat2_Click_1(object sender, EventArgs e)
		{
			// The dialog result is compared through its string form, so any answer other than OK
			// leaves the form open.
			if (MessageBox.Show("DIKKAT! \nPROGRAMDAN CIKMAK ISTEDIGINIZE EMIN MISINIZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1).ToString() == "OK")
			{
				Close();
			}
		}

		private void chkSeriOkuma_CheckStateChanged(object sender, EventArgs e)
		{
			// Both branches reset the quantity to 1, but only serial reading makes it read-only.
			// This matches txtSeriNo_KeyDown, which then adds each scan with that quantity.
			if (this.chkSeriOkuma.Checked)
			{
				this.txtMiktar.Text = "1";
				this.txtMiktar.ReadOnly = true;
			}
			else
			{
				this.txtMiktar.Text = "1";
				this.txtMiktar.ReadOnly = false;
			}
		}
	}
}
