/*
 * Records a supplier lot code for one part-lot card, found by the stock code, part code and lot
 * number that the caller puts in the static fields before opening the form. On save, the form
 * reads the card's pl_Guid through the web service. It then either updates the configured column
 * in PARTILOT, or inserts or updates a PARTILOT_USER row and copies the arrival type and pallet
 * count into PARTILOT. The table and column names come from frmTerminalGiris settings. The Kapat
 * button closes the form only after a successful save, and closing clears the static inputs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WS
{
    public partial class frmTerminalTedarikciPartiLot : Form
    {
        /// <summary>
        /// These statics are shared by every instance of the form; the Closed handler resets them
        /// to empty strings.
        /// </summary>
        public static string gelenStokKodu = "";
        public static string gelenPartiKodu = "";
        public static string gelenLotNo = "";
        public static string gelenMusteriKodu = "";

        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Set to true only when every SQL statement in a save returned success; btnKapat_Click
        /// reads it to decide whether the form may close.
        /// </summary>
        public bool TedarikciPartiLotKaydedildimi = false;

        public frmTerminalTedarikciPartiLot()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null becomes an empty string.
        /// </summary>
        private static string TirnakKacir(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        private void frmTedarikciPartiLot_Load(object sender, EventArgs e)
        {
            // The URL must be assigned before any web-service call, since every query and save
            // below goes through ws.
            ws.Url = frmTerminalGiris.WebServisUrl;

            if (frmTerminalGiris.TEDARIKCIPARTILOTGIRILSIN == false)
            {
                MessageBox.Show("TEDARIKCIPARTILOTGIRILSIN Parametresi Kapalıdır.İşlem Yapamazsınız");
                this.Close();
            }
            txtTedarikciPartiLotu.SelectAll();
            txtTedarikciPartiLotu.Focus();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
		{
			if (txtTedarikciPartiLotu.Text != "")
			{
				if (MessageBox.Show("Parti Kodu : " + txtTedarikciPartiLotu.Text + "\nTedarikçi Olarak Tanımlanacaktır.\nSeçiminizi onaylıyor musunuz?", "Soru", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
				{
					string sTablo = frmTerminalGiris.TEDARIKCIPARTILOTTABLOSU;
					string sColumn = frmTerminalGiris.TEDARIKCIPARTILOTKOLONU;
					// An empty result means no card matched all three codes, which leads to the
					// "Parti Lot Kartı Bulunamadı" branch.
					string guid = ws.tablodanVeriOku("pl_Guid", "PARTILOT", " WHERE pl_stokkodu='" + TirnakKacir(gelenStokKodu) + "' AND pl_partikodu='" + TirnakKacir(gelenPartiKodu) + "' AND pl_lotno='" + TirnakKacir(gelenLotNo) + "'");
					bool SqlBasarilimi = false;
					TedarikciPartiLotKaydedildimi = false;

					if (guid != "")
					{
						// Palet Tipi Kodu. ( Paletli / Dökme )
						string GelisTipi = "PALETLI";
						// GelisTipi starts as PALETLI, so the error below appears only when
						// neither radio button is checked.
						if (radioPaletli.Checked == true)
							GelisTipi = "PALETLI";
						else if (radioDokme.Checked == true)
							GelisTipi = "DOKME";
						else
						{
							MessageBox.Show("Gelen Partinin Geliş Tipini Seçiniz.");
							return;
						}

						// A table name other than these two leaves SqlBasarilimi false, so the
						// save-error message is shown.
						if (sTablo == "PARTILOT")
						{
							string sSql = "UPDATE " + sTablo + " SET " + sColumn + "='" + TirnakKacir(txtTedarikciPartiLotu.Text) + "',pl_kod1='"+ GelisTipi +"' where pl_Guid=N'" + TirnakKacir(guid) + "'";
							SqlBasarilimi = ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sSql);
						}
						else if (sTablo == "PARTILOT_USER")
						{
							if (txtPaletSayisi.Text == "")
							{
								MessageBox.Show("Palet Sayisi Boş Olamaz");
								return;
							}

							// Whether a row with this Record_uid exists decides between UPDATE and
							// INSERT. The INSERT stores the guid in upper case and a fixed
							// Uretim_Tarihi of 1900-01-01, and both statements turn commas in the
							// lot text into dots.
							string bolgeKodu = ws.tablodanVeriOku("Record_uid", sTablo, " WHERE Record_uid=N'" + TirnakKacir(guid) + "'");
							string sSql = "";
							if (bolgeKodu != "")
								sSql = "UPDATE " + sTablo + " SET " + sColumn + "='" + TirnakKacir(txtTedarikciPartiLotu.Text.Replace(",",".")) + "',GelisTipi='" + GelisTipi + "',PaletSayisi='" + TirnakKacir(txtPaletSayisi.Text) + "' WHERE Record_uid=N'" + TirnakKacir(guid) + "'";
							else
								sSql = "INSERT INTO " + sTablo + "(" + sColumn + ",Musteri_Kodu,Uretim_Tarihi,Record_uid,GelisTipi,PaletSayisi) VALUES ('" + TirnakKacir(txtTedarikciPartiLotu.Text.Replace(",", ".")) + "','" + TirnakKacir(gelenMusteriKodu) + "','1900-01-01',Convert(uniqueidentifier,'" + TirnakKacir(guid).ToUpper() + "'),'" + GelisTipi + "','" + TirnakKacir(txtPaletSayisi.Text) + "')";

							SqlBasarilimi = ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sSql);

							// PARTILOT is updated only after the PARTILOT_USER write succeeds. If
							// this second statement fails, the first write stays in place and the
							// error message is shown.
							if (SqlBasarilimi == true)
							{
								// Dökme Paletli Bilgisini PARTILOT tablosuna kaydettik
								sSql = "UPDATE PARTILOT SET pl_kod1='" + GelisTipi + "',pl_kod2='" + TirnakKacir(txtPaletSayisi.Text) + "' where pl_Guid=N'" + TirnakKacir(guid) + "'";
								SqlBasarilimi = ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sSql);
							}
						}

						if (SqlBasarilimi == true)
						{
							MessageBox.Show("Başarıyla Kaydedilmiştir.");
							this.TedarikciPartiLotKaydedildimi = SqlBasarilimi;
							this.Close();
						}
						else
						{
							MessageBox.Show("Kayıt Sırasında bir hata oluşmuştur.");
							this.TedarikciPartiLotKaydedildimi = false;
						}

					}
					else
					{
						MessageBox.Show("Parti Lot Kartı Bulunamadı");
						this.TedarikciPartiLotKaydedildimi = false;
					}
				}
			}
		}

        private void frmTedarikciPartiLot_Closed(object sender, EventArgs e)
        {
            // Clearing the statics stops codes from this card carrying over into the next time the
            // form is opened.
            gelenStokKodu = "";
            gelenPartiKodu = "";
            gelenLotNo = "";
            gelenMusteriKodu = "";
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            if (TedarikciPartiLotKaydedildimi == false)
            {
                MessageBox.Show("Tedarikçi Parti Lotu kayıt edilmemistir.\nZorunlu alan oldugu için kayıt etmeniz gereklidir.");
                txtTedarikciPartiLotu.BackColor = Color.Red;
                txtTedarikciPartiLotu.SelectAll();
                txtTedarikciPartiLotu.Focus();
            }
            else
                this.Close();
        }

        private void txtTedarikciPartiLotu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter only moves focus to the save button; a second press or a tap is needed to
                // run btnKaydet_Click.
                btnKaydet.Focus();
            }
        }
    }
}
