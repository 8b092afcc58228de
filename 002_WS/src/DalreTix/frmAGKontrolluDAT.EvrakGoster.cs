/*
 * Part of a form that manages a shipment-control document: it clears the current document's local
 * data, searches the server for documents to load, opens a report and tracks the selected date.
 * The clear button works against the local SQL CE database named by
 * FrmGiris.dosyayoluHareketDatabase and refreshes the on-screen counts and totals. The search
 * button normalizes the typed document number, builds a server query from the radio choice and the
 * filter boxes, and copies the result into the local EVRAKMASTER table for the dgSirala grid. The
 * shared fields fisnoTablosununAdi and fisNoAranacak carry the current document number between
 * these handlers.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace DalreTix
{
    public partial class frmAGKontrolluDAT : Form
    {
        private void btnYeniEvrak_Click(object sender, EventArgs e)
        {
            // Button2 is the default, so pressing Enter declines. On No, the database is untouched
            // but the entry fields below are still reset.
            if (MessageBox.Show("   DIKKAT! \nEvrak silinecek.\nİşlemi onaylıyor musunuz?", "Yeni Evrak", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                connCls = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    // The pallet-label and lot rows for the number are deleted through separate
                    // Islemler.sorguCalistir calls before connCls is opened. Wrapping the number
                    // in IN('…') lets a value already joined with "','" match several numbers.
                    Islemler.sorguCalistir("DELETE FROM PALETETIKET WHERE FISNO IN('" + fisNoAranacak + "')", "Data Source=" + FrmGiris.dosyayoluHareketDatabase,"","",false);
                    Islemler.sorguCalistir("DELETE FROM PARTINOLAR WHERE FISNO IN('" + fisNoAranacak + "')", "Data Source=" + FrmGiris.dosyayoluHareketDatabase,"","",false);
                    connCls.Open();
                    // Only rows not yet transferred (AKTARILDI=0) in the per-document table "D" +
                    // fisnoTablosununAdi get MIKTAR2 set to 0. Transferred rows keep their
                    // quantity.
                    cmd = new SqlCeCommand("UPDATE [D" + fisnoTablosununAdi + "] SET MIKTAR2=0  WHERE FISNO IN('" + fisNoAranacak + "') AND AKTARILDI=0", connCls);
                    cmd.ExecuteNonQuery();                 
                    // Unlike the statements above, this delete has no FISNO condition, so it
                    // removes every untransferred header row.
                    cmd.CommandText = "DELETE FROM TABLOIRSALIYEUST WHERE AKTARILDI=0";
                    cmd.ExecuteNonQuery();
                    connCls.Close();
                    // The display refresh runs only after the connection is closed and only when
                    // every statement succeeded. Any exception is swallowed after closing the
                    // connection.
                    kayitSayisiYaz();
                    doldur();
                    toplamlar();
                }
                catch { connCls.Close(); }
            }

            bulunanStokKodu = "";
            bulunanStokAdi = "";
            txtUrunKodu.Text = "";
            txtUrunAdi.Text = "";
          // The unit-conversion ratios go back to zero, and the conversion value, conversion
          // quantity and unit number go back to 1, so the next scanned barcode starts without the
          // previous product's conversion.
          payda1=0;
            pay1=0;
            payda2=0;
            pay2=0; 
      cevrimDegeri=1;
      cevrimMiktar=1;
       secilenBirimNo=1;
       txtBarkod.Text = "";
       txtBarkod.Focus();

        }

       

        private void btnEvrakGoster_Click(object sender, EventArgs e)
        {
            // The button is disabled and the wait cursor shown while the query runs.
            btnEvrakGoster.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            string brm;
            // A dotted entry is treated as several document numbers. Each part is prefixed with
            // fifteen zeros and passed to sagdanOku with 15, and the parts are rejoined with dots.
            // Dots then become "_" for the table name, and "','" in the text box so the text can
            // sit inside a quoted SQL list.
            if (txtFisNoAramaSiparis.Text.Contains("."))
            {
                chkTamaminiSevkEt.Checked = true;
                brm = "";
                string[] degerler = txtFisNoAramaSiparis.Text.Split('.');
                int brc = degerler.Length;
                for (int i = 0; i < brc; i++)
                {
                    if (i == 0)
                    {
                        brm = sagdanOku("000000000000000" + degerler[i], 15);
                    }
                    else { brm = brm + "." + sagdanOku("000000000000000" + degerler[i], 15); }
                }
                txtFisNoAramaSiparis.Text = brm;
                fisnoTablosununAdi = brm.Replace(".", "_");
                brm = txtFisNoAramaSiparis.Text.Replace(".", "','");
                txtFisNoAramaSiparis.Text = brm;
            }
            else if (txtFisNoAramaSiparis.Text != "" && txtFisNoAramaSiparis.Text.Length < 15)
            {
              txtFisNoAramaSiparis.Text = sagdanOku("000000000000000" + txtFisNoAramaSiparis.Text, 15);
              fisnoTablosununAdi = txtFisNoAramaSiparis.Text;
              chkTamaminiSevkEt.Checked = false;
            }
                try       
                {
            string strMusteri = "";
            string musteriKoduDegeri = "";
            string depoKoduDegeri = "";
            // Each filter is an SQL fragment that stays empty when its box is blank, so it can
            // always be concatenated into the query.
            if (txtCariKodu.Text != "")
            {
               musteriKoduDegeri = " AND D.STHAR_CARIKOD='"+ sqlMetni(txtCariKodu.Text) + "'";
            }
            if (txtDepoKodu.Text != "" && txtDepoKodu.Text != "")
            {
                depoKoduDegeri = " AND D.DEPO_KODU='"+ sqlMetni(txtDepoKodu.Text) + "'";
            }
            string stokAramaDegeri1="";
            if (txtStokKodunaGoreArama.Text != "")
            {
                stokAramaDegeri1 = " AND D.STOK_KODU='" + sqlMetni(txtStokKodunaGoreArama.Text) + "'";
            
            }
           // A blank search is replaced with "DMS", so the number conditions below always have a
           // non-empty value to match.
           if (txtFisNoAramaSiparis.Text == "") 
                txtFisNoAramaSiparis.Text = "DMS";
            string fisNoDegeri = sqlMetni(txtFisNoAramaSiparis.Text);
            if (rdIrsaliye.Checked)
            {
                if (txtFisNoAramaSiparis.Text != "")
                {
                    // Searches invoice/dispatch headers with FTIRSIP=4 whose ACIKLAMA contains the
                    // number. The searched number itself is returned as the FISNO column.
                    strMusteri = "Select DISTINCT   '" + fisNoDegeri + "' AS FISNO,TBLCASABIT.CARI_KOD,TBLEVRAK.CARI_KOD2,TBLCASABIT.CARI_ISIM,TBLCASABIT.CARI_ISIM AS ADRES_ISIM,TBLEVRAK.TARIH AS STHAR_TARIH, (SELECT COUNT(SH.STOK_KODU) FROM TBLSTHAR SH WHERE SH.FISNO=TBLEVRAK.FATIRS_NO AND TBLEVRAK.ACIKLAMA LIKE '%" + fisNoDegeri + "%') AS SAYI from TBLFATUIRS TBLEVRAK,TBLCASABIT WHERE TBLEVRAK.CARI_KODU=TBLCASABIT.CARI_KOD  AND TBLEVRAK.FTIRSIP=4 AND TBLEVRAK.ACIKLAMA LIKE '%" + fisNoDegeri + "%' GROUP BY TBLCASABIT.CARI_KOD,TBLEVRAK.CARI_KOD2,TBLCASABIT.CARI_ISIM,TBLEVRAK.TARIH,TBLEVRAK.FATIRS_NO,TBLEVRAK.ACIKLAMA ORDER BY TBLEVRAK.TARIH ASC";
                }
                else
                {
                    strMusteri = "Select DISTINCT TBLEVRAK.FISNO,TBLCASABIT.CARI_KOD,TBLEVRAK.CARI_KOD2,TBLCASABIT.CARI_ISIM,TBLCASABIT.CARI_ISIM AS ADRES_ISIM,TBLEVRAK.STHAR_TARIH,  (SELECT COUNT(SH.STOK_KODU) FROM TBLSTHAR SH WHERE SH.FISNO=TBLEVRAK.FATIRS_NO AND TBLEVRAK.ACIKLAMA LIKE '%"+ fisNoDegeri + "%') AS SAYI from TBLSTHAR TBLEVRAK,TBLCASABIT WHERE TBLEVRAK.STHAR_CARIKOD=TBLCASABIT.CARI_KOD  AND STHAR_HTUR='H' AND STHAR_BGTIP='I' AND STHAR_GCKOD='" + girisCikisTipi +"' " + musteriKoduDegeri + depoKoduDegeri + " AND DATEDIFF(DAY,TBLEVRAK.STHAR_TARIH,GETDATE())<="+ cmbGun.Text + " AND TBLEVRAK.ACIKLAMA LIKE '%"+ fisNoDegeri + "%' GROUP BY TBLCASABIT.CARI_KOD,TBLEVRAK.CARI_KOD2,TBLCASABIT.CARI_ISIM,TBLEVRAK.TARIH,TBLEVRAK.TARIH,TBLEVRAK.FATIRS_NO,TBLEVRAK.ACIKLAMA ORDER BY TBLEVRAK.STHAR_TARIH ASC";
                }
            }
            else if (rdFatura.Checked)
            {
                // The invoice search always filters on txtCariKodu, even when that box is blank.
                strMusteri = "Select DISTINCT TBLEVRAK.FISNO,TBLCASABIT.CARI_KOD,TBLCASABIT.CARI_ISIM,TBLEVRAK.STHAR_TARIH from TBLSTHAR TBLEVRAK,TBLCASABIT WHERE TBLEVRAK.STHAR_CARIKOD=TBLCASABIT.CARI_KOD  AND STHAR_HTUR='J' AND STHAR_BGTIP='F' AND STHAR_GCKOD='" + girisCikisTipi + "'  AND TBLEVRAK.STHAR_CARIKOD='" + sqlMetni(txtCariKodu.Text) + "'  AND TBLEVRAK.FISNO LIKE '%"+ fisNoDegeri + "%' ORDER BY TBLEVRAK.STHAR_TARIH ASC";
            }
            else if (rdSiparis.Checked)
            {
                // Orders must have KAPATILMIS='S'. TIPI is '2' by default and '6' when
                // girisCikisTipi is "C".
                string sartDurum=" AND FM.KAPATILMIS='S' AND FM.TIPI='2' ";
                if (girisCikisTipi == "C")
                    sartDurum=" AND FM.KAPATILMIS='S' AND FM.TIPI='6' ";
                 if (txtFisNoAramaSiparis.Text != "")
                {
                    // With a number, FISNO is matched as a prefix (LIKE 'x%') and no day limit
                    // applies. The HAVING clause keeps only orders for which dbo.siparisAcikmi
                    // returns 1.
                    strMusteri = "SELECT D.PROJE_KODU,D.FISNO, D.STHAR_ACIKLAMA AS CARI_KOD, (SELECT dbo.TRK(CARI_ISIM) FROM TBLCASABIT T WHERE T.CARI_KOD=D.STHAR_ACIKLAMA) AS CARI_ISIM, (select FM.CARI_KOD2 FROM TBLSIPAMAS FM WHERE FM.FATIRS_NO=D.FISNO AND FM.CARI_KODU=D.STHAR_ACIKLAMA) AS CARI_KOD2,(SELECT dbo.TRK(CARI_ISIM) FROM TBLCASABIT T WHERE T.CARI_KOD=D.STHAR_CARIKOD) AS ADRES_ISIM, D.STHAR_TARIH, COUNT(D.STOK_KODU) AS SAYI,D.IRSALIYE_NO,D.AMBAR_KABULNO FROM TBLSIPATRA D,TBLCASABIT M,TBLSIPAMAS FM WHERE FM.FATIRS_NO=D.FISNO AND D.STHAR_CARIKOD=M.CARI_KOD  AND D.STHAR_BGTIP='I' AND D.STHAR_GCKOD='" + girisCikisTipi + "'" + musteriKoduDegeri +depoKoduDegeri+stokAramaDegeri1+sartDurum + " AND D.FISNO LIKE '"+ fisNoDegeri + "%' GROUP BY D.FISNO, D.STHAR_ACIKLAMA, D.STHAR_CARIKOD, D.STHAR_TARIH,D.STHAR_GCKOD,D.PROJE_KODU,D.IRSALIYE_NO,D.AMBAR_KABULNO HAVING dbo.siparisAcikmi(D.FISNO, D.STHAR_GCKOD)=1  ORDER BY D.STHAR_TARIH ASC";
                }
                else
                {
                    // Without a number, the day window replaces the prefix match. For example, a
                    // cmbGun value of 7 keeps orders dated within the last seven days.
                    strMusteri = "SELECT D.PROJE_KODU,D.FISNO, D.STHAR_ACIKLAMA AS CARI_KOD, (SELECT dbo.TRK(CARI_ISIM) FROM TBLCASABIT T WHERE T.CARI_KOD=D.STHAR_ACIKLAMA) AS CARI_ISIM, (select FM.CARI_KOD2 FROM TBLSIPAMAS FM WHERE FM.FATIRS_NO=D.FISNO AND FM.CARI_KODU=D.STHAR_ACIKLAMA) AS CARI_KOD2,(SELECT dbo.TRK(CARI_ISIM) FROM TBLCASABIT T WHERE T.CARI_KOD=D.STHAR_CARIKOD) AS ADRES_ISIM, D.STHAR_TARIH, COUNT(D.STOK_KODU) AS SAYI,D.IRSALIYE_NO,D.AMBAR_KABULNO FROM TBLSIPATRA D,TBLCASABIT M,TBLSIPAMAS FM WHERE FM.FATIRS_NO=D.FISNO AND D.STHAR_CARIKOD=M.CARI_KOD  AND D.STHAR_BGTIP='I' AND D.STHAR_GCKOD='" + girisCikisTipi + "'" + musteriKoduDegeri +depoKoduDegeri+stokAramaDegeri1+sartDurum+ " AND DATEDIFF(DAY,D.STHAR_TARIH,GETDATE())<=" + cmbGun.Text + " GROUP BY D.FISNO, D.STHAR_ACIKLAMA, D.STHAR_CARIKOD, D.STHAR_TARIH,D.STHAR_GCKOD,D.PROJE_KODU,D.IRSALIYE_NO,D.AMBAR_KABULNO HAVING dbo.siparisAcikmi(D.FISNO, D.STHAR_GCKOD)=1  ORDER BY D.STHAR_TARIH ASC";
                }
            }
            // The local EVRAKMASTER table is checked before the server result is copied into it.
            // The grid then reads only from that local copy. If no radio button is checked,
            // strMusteri stays empty.
            Islemler.TabloKontrol("EVRAKMASTER", FrmGiris.dosyayoluHareketDatabase);
            Islemler.TabloCekSQL(strMusteri, "EVRAKMASTER");
            dataGridDoldur("SELECT * FROM EVRAKMASTER", dgSirala, "EVRAKMASTER");

                }
                catch (SqlCeException hata)
                {
                   MessageBox.Show(hata.Message + " Hata Olustu", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                }
                finally
                {

                    connCls.Close();
                }
                // These lines come after the finally block, so they run only when the try
                // completes or a SqlCeException is caught.
                Cursor.Current = Cursors.Default;
                btnEvrakGoster.Enabled = true;
                
        }

        private void btnRaporGoster_Click(object sender, EventArgs e)
        {

            // The report form gets the current table name and the cari codes held in fields, and
            // is shown without blocking. Clearing the local variable leaves the open form
            // untouched. The save button is enabled only after a report has been opened.
            frmSevkiyatRaporYeni raporHBNeh = new frmSevkiyatRaporYeni(fisnoTablosununAdi,  cariKodu,cariKod2);
            raporHBNeh.Show();
            raporHBNeh = null;
            btnEvrakKaydet.Enabled = true;
        }


        private void dtpTarih_ValueChanged(object sender, System.EventArgs e)
        {
            // Keeps sayimTarihi in step with the date picker for other handlers that read it.
            sayimTarihi = dtpTarih.Value;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, and turns null
        /// into "". For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string sqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }
    }
}
