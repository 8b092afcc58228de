/*
 * Handles the invoice terminal form's buttons for loading info, project lookup, collections and a
 * document-level discount. The discount path disables its button and first applies zero percent.
 * It then turns an amount into a percentage of fisGenelToplam and applies it through
 * KaydetVeIskontoUygula. That method sends one SQL batch that rewrites the discount and tax on
 * each stock line for cha_Guid, sums those lines into the matching current-account row, and then
 * calls Toplamlar. The other handlers open modal dialogs, passing values through constructor
 * arguments or static fields set beforehand.
 */
using System;
using System.Windows.Forms;
using WS;
using WS.WSOtomasyon;

namespace WS
{
    public partial class FrmTerminalFatura : Form
    {
        /// <summary>
        /// These are static, so every instance of the form shares them; -1 and empty strings are
        /// the starting values until something assigns them.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        public static String evrakTipi = "";
        public static String normalIade = "";
        public static string girisCikisTipi = "";
        public static string stokKdvOrani = "0";

        public static string sth_evrakno_seri = "";
        public static string sth_evrakno_sira = "";

        #region Events

        private void btnYuklemeBilgileri_Click(object sender, EventArgs e)
        {
            // Passes the form's current series, sequence and date together with the shared static
            // type values; ShowDialog blocks until the dialog closes.
            frmTerminalYuklemeBilgileri yuklemebilgisi = new frmTerminalYuklemeBilgileri(frmTerminalGiris.firma_no, FrmTerminalFatura.gelenEvrakTip, FrmTerminalFatura.gelenTip, gelenNormalIade, txtEvrakSeri.Text, txtEvrakSira.Text, dtEvrakTarihi.Value, FrmTerminalFatura.girisCikisTipi);
            yuklemebilgisi.ShowDialog();
        }

        private void pictureBoxProjeKoduSec_Click(object sender, EventArgs e)
        {
            // The lookup form reads these static settings, so they must be set before it is
            // constructed; here they point it at the PROJELER table, seed the search with the
            // typed code and add no extra join condition.
            frmTerminalRehberGenel.kolon1 = "pro_kodu";
            frmTerminalRehberGenel.kolon2 = "pro_adi";
            frmTerminalRehberGenel.kolon3 = "pro_musterikodu";
            frmTerminalRehberGenel.kolon4 = "pro_sormerkodu";
            frmTerminalRehberGenel.aranacakKelime = txtProjeKodu.Text; //Aranacak kelimeyi gönderiyoruz...
            frmTerminalRehberGenel.tabloAdi = "PROJELER";
            frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            frmTerminalRehberGenel.labelAdiNe = "Adi:";
            frmTerminalRehberGenel.sqlWhereEkJoin = "";

            frmTerminalRehberGenel rehberGenel = new frmTerminalRehberGenel(this, txtProjeKodu, null, null, null);
            rehberGenel.ShowDialog();
        }

        private void txtAdresKodu_GotFocus(object sender, EventArgs e)
        {
            txtAdresKodu.SelectAll();
        }

        private void btnTahsilatAl_Click(object sender, EventArgs e)
        {
            // Only a TAHSILAT value of exactly 1 opens the dialog; any other value shows the
            // refusal message.
            if (Terminal_KullaniciYetkileri.TAHSILAT == 1)
            {
                // The dialog gets the customer code only through this static field, since its
                // constructor takes no arguments.
                frmTerminalTahsilat.gelenMusteriKodu = txtMusteriKodu.Text;
                frmTerminalTahsilat tahsilat = new frmTerminalTahsilat();
                tahsilat.ShowDialog();
            }
            else
            {
                MessageBox.Show("TAHSILAT Yetkiniz Yoktur.\n Bu Yetki SUPERVISOR bile olsanız verilmelidir. Aksi takdirde kullanamazsınız.");
            }
        }

        private void btnIskontoKaydet_Click(object sender, EventArgs e)
        {
            // Disabled to block repeated clicks while the batch runs; every branch below enables
            // it again.
            btnIskontoKaydet.Enabled = false;
            if (txtIskonto.Text == "")
            {
                // An empty box is treated as zero and nothing is sent; the user must click again.
                txtIskonto.Text = "0";
                txtIskonto.Focus();
                txtIskonto.SelectAll();
                btnIskontoKaydet.Enabled = true;
            }
            else
            {
                if (lvListeUstBilgi.Items.Count == 0)
                {
                    MessageBox.Show("Faturaya Ait Satır bulunamadı");
                    btnIskontoKaydet.Enabled = true;
                }
                else
                {
                    try
                    {
                        // Applying zero percent first clears any earlier discount and recomputes
                        // tax and totals. Without it, entering 0 would leave the old discount in
                        // place, because the second call runs only for values above zero. If the
                        // parse below fails, the invoice keeps this zero discount and the catch
                        // shows its message.
                        KaydetVeIskontoUygula(0, 1, cha_Guid);
                        // double.Parse follows the current culture; text that fails to parse goes
                        // to the catch.
                        double girilenIskontoMiktari = double.Parse(txtIskonto.Text);

                        int yuzdemi = 1;
                        if (chkYuzdeTutar.Checked == false)
                            yuzdemi = 0;
                        else
                            yuzdemi = 1;

                        if (yuzdemi == 0)
                        {
                            // Converts an amount into a percentage of fisGenelToplam, so 50 off a
                            // total of 1000 gives 5, and the call below then uses percent mode.
                            double dd = (girilenIskontoMiktari / fisGenelToplam) * 100;
                            yuzdemi = 1;
                            girilenIskontoMiktari = dd;//Yüzdemi ? isteniliyorsa uygulanacak iskonto yüzdede alınabilir  
                        }
                        // Zero or negative values leave only the reset from the first call.
                        if (girilenIskontoMiktari > 0)
                            KaydetVeIskontoUygula(girilenIskontoMiktari, yuzdemi, cha_Guid);
                        btnIskontoKaydet.Enabled = true;
                    }
                    catch
                    {
                        MessageBox.Show("Evrak Altı Iskonto Uygulanamadı.");
                        btnIskontoKaydet.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// With yuzdemi 1 the value is a percentage, and both calls above pass 1. Each stock line's
        /// sth_iskonto1 is set from sth_tutar, tax is recomputed on the net after discount, and the
        /// sums are written to the current-account row whose cha_Guid matches.
        /// </summary>
        private void KaydetVeIskontoUygula(double uygulanacakIskonto, int yuzdemi, string CHA_GUID)
        {
            string sql = "DECLARE @CHA_GUID UNIQUEIDENTIFIER\r\nDECLARE @GELENISKONTODEGERI FLOAT\r\n";
            sql += "declare  @Iskonto float\r\nDeclare @Yuzdemi int \r\nDECLARE @ARATOPLAM float \r\n"; ;
            // Single quotes are doubled so the GUID text cannot end the SQL literal early; null
            // becomes an empty string.
            sql += "SET @CHA_GUID ='" + (CHA_GUID ?? "").Replace("'", "''") + "'\r\n";
            sql += "SET @Yuzdemi=" + yuzdemi.ToString() + " \r\n";
            // ToString uses the current culture, so a comma decimal separator is swapped for a dot
            // that SQL can read, turning 12,5 into 12.5.
            sql += "SET @GELENISKONTODEGERI =" + uygulanacakIskonto.ToString().Replace(",", ".") + " \r\n";

            // Discount must be written before tax, because the tax update reads sth_iskonto1. For
            // example, sth_tutar 200 at 10 percent gives sth_iskonto1 20. If fn_VergiYuzde returns
            // 18, sth_vergi becomes 180 * 0.18 = 32.4, and the line adds 212.4 to cha_meblag. Tax
            // is split into cha_vergi1 to cha_vergi10 by sth_vergi_pntr.
            sql += @"IF @Yuzdemi= 0 
BEGIN
SELECT @ARATOPLAM=SUM(sth_tutar+sth_vergi) from STOK_HAREKETLERI WHERE sth_fat_uid=@CHA_GUID
set @Iskonto=round(@GELENISKONTODEGERI/@ARATOPLAM,2)*100
END
else
BEGIN
SET @Iskonto=@GELENISKONTODEGERI
END

UPDATE STOK_HAREKETLERI SET sth_iskonto1=(sth_tutar*@Iskonto/100) where sth_fat_uid=@CHA_GUID
UPDATE STOK_HAREKETLERI SET sth_vergi=(sth_tutar-sth_iskonto1)*(dbo.fn_VergiYuzde(sth_vergi_pntr)/100) where sth_fat_uid=@CHA_GUID

DECLARE @cha_meblag FLOAT
DECLARE @cha_aratoplam FLOAT
DECLARE @cha_ft_iskonto1 FLOAT
DECLARE @cha_vergi1 FLOAT
DECLARE @cha_vergi2 FLOAT
DECLARE @cha_vergi3 FLOAT
DECLARE @cha_vergi4 FLOAT
DECLARE @cha_vergi5 FLOAT
DECLARE @cha_vergi6 FLOAT
DECLARE @cha_vergi7 FLOAT
DECLARE @cha_vergi8 FLOAT
DECLARE @cha_vergi9 FLOAT
DECLARE @cha_vergi10 FLOAT

SELECT 
@cha_meblag=SUM(sth_tutar-sth_iskonto1+sth_vergi)
,@cha_aratoplam=sum(sth_tutar)
,@cha_ft_iskonto1=sum(sth_iskonto1)
,@cha_vergi1= sum(CASE when sth_vergi_pntr=1 then sth_vergi else 0 end)
,@cha_vergi2= sum(CASE when sth_vergi_pntr=2 then sth_vergi else 0 end)
,@cha_vergi3= sum(CASE when sth_vergi_pntr=3 then sth_vergi else 0 end)
,@cha_vergi4= sum(CASE when sth_vergi_pntr=4 then sth_vergi else 0 end)
,@cha_vergi5= sum(CASE when sth_vergi_pntr=5 then sth_vergi else 0 end)
,@cha_vergi6= sum(CASE when sth_vergi_pntr=6 then sth_vergi else 0 end)
,@cha_vergi7= sum(CASE when sth_vergi_pntr=7 then sth_vergi else 0 end)
,@cha_vergi8= sum(CASE when sth_vergi_pntr=8 then sth_vergi else 0 end)
,@cha_vergi9= sum(CASE when sth_vergi_pntr=9 then sth_vergi else 0 end)
,@cha_vergi10= sum(CASE when sth_vergi_pntr=10 then sth_vergi else 0 end)
from STOK_HAREKETLERI WHERE  sth_fat_uid=@CHA_GUID

--CARI HAREKETLERI UPDATE EDELIM
UPDATE CARI_HESAP_HAREKETLERI SET cha_meblag=@cha_meblag,cha_aratoplam=@cha_aratoplam,cha_ft_iskonto1=@cha_ft_iskonto1

,cha_vergi1= @cha_vergi1
,cha_vergi2= @cha_vergi2
,cha_vergi3= @cha_vergi3
,cha_vergi4= @cha_vergi4
,cha_vergi5= @cha_vergi5
,cha_vergi6= @cha_vergi6
,cha_vergi7= @cha_vergi7
,cha_vergi8= @cha_vergi8
,cha_vergi9= @cha_vergi9
,cha_vergi10= @cha_vergi10
WHERE  cha_Guid=@CHA_GUID";

            // Runs the batch with the logged-in user's name and password; Toplamlar is called only
            // after the batch has been sent.
            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sql);
            Toplamlar();
        }

        #endregion

        private void chkYuzdeTutar_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkYuzdeTutar.Checked)
                MessageBox.Show("Iskonto Yüzde olarak Uygulanacaktır");
            else
                MessageBox.Show("Iskonto Ara Toplamdan tutar olarak Uygulanacaktır");

            // Clears the value after each mode change so a number entered as a percentage is not
            // applied as an amount, or the reverse.
            txtIskonto.Text = "0";
            txtIskonto.Focus();
            txtIskonto.SelectAll();
        }

    }
}
