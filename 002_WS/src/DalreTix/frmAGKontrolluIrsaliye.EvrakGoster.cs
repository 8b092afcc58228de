/*
 * Builds a query from the numbers typed in txtFisNoAramaSiparis and the filter boxes, loads its
 * result into the local EVRAKMASTER table and shows that table in dgSirala. The query is chosen by
 * whichever of rdIrsaliye, rdFatura and rdSiparis is checked, and girisCikisTipi sets the
 * direction. The search also sets fisnoTablosununAdi, which btnGonder_Click uses to find the D and
 * M tables and btnRaporGoster_Click passes to the report. The date picker handler keeps
 * sayimTarihi in step with dtpTarih.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Web.Services;

namespace DalreTix
{
    public partial class frmAGKontrolluIrsaliye : Form
    {
        private void btnEvrakGoster_Click(object sender, EventArgs e)
        {
            // The button stays disabled and the wait cursor stays on until the end of the method.
            btnEvrakGoster.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            string fisNoAranan;
            // One number is looked for anywhere in the field; a list of numbers (typed with dots) as whole values.
            string fisNoSarti;
            // With dotted input, each part is padded through sagdanOku with 15 and the parts are
            // joined again. For example, 12.34 becomes two padded numbers joined by a dot, the
            // table name joins them with an underscore, and the condition becomes IN('…','…'). A
            // list also ticks chkTamaminiSevkEt.
            if(txtFisNoAramaSiparis.Text.Contains("."))
            {
                chkTamaminiSevkEt.Checked = true;
                string toplu = "";
                string[] fisnobol = txtFisNoAramaSiparis.Text.Split('.');
                int sayi = fisnobol.Length;

                for (int y = 0; y < sayi; y++)
                {
                    if(y==0)
                    {
                        toplu = sagdanOku("000000000000000" + fisnobol[y], 15);
                    }
                    else
                    {
                        toplu = toplu + "." + sagdanOku("000000000000000" + fisnobol[y], 15);
                    }
                }

                txtFisNoAramaSiparis.Text = toplu;
                fisnoTablosununAdi = toplu.Replace(".", "_");
                fisNoAranan = toplu.Replace("'", "''").Replace(".", "','");
                fisNoSarti = " IN('" + fisNoAranan + "')";
                // After this the box holds the numbers joined by quote-comma-quote, and that text,
                // with its quotes doubled, is what the irsaliye query reports as FISNO.
                toplu = txtFisNoAramaSiparis.Text.Replace(".", "','");
                txtFisNoAramaSiparis.Text = toplu;
            }
            else
            {
                // Input that is empty or shorter than 15 characters is not padded, and
                // fisnoTablosununAdi and the checkbox keep their earlier values. It is used as a
                // substring match, so 123 matches any number containing 123, and an empty box
                // gives LIKE '%%'. Only input of 15 or more characters is padded and becomes the
                // table name.
                if (txtFisNoAramaSiparis.Text == "" || (txtFisNoAramaSiparis.Text != "" && txtFisNoAramaSiparis.Text.Length < 15))
                {

                }
                else
                {
                    txtFisNoAramaSiparis.Text = sagdanOku("000000000000000" + txtFisNoAramaSiparis.Text, 15);
                    fisnoTablosununAdi = txtFisNoAramaSiparis.Text;
                    chkTamaminiSevkEt.Checked = false;
                }
                fisNoAranan = txtFisNoAramaSiparis.Text.Replace("'", "''");
                fisNoSarti = " LIKE '%" + fisNoAranan + "%'";
            }

            string x = "";
            string ztablohata = null;
            try
            {
                // Each optional filter stays empty unless its box has text, quotes are doubled,
                // and the conditions refer to the alias D.
                string cariFiltre = "";
                string depoKodu = "";
                string stockKodu = "";
                if (txtCariKodu.Text != "")
                {
                    cariFiltre = " AND D.STHAR_CARIKOD='" + txtCariKodu.Text.Replace("'", "''") + "'";
                }
                if (txtDepoKodu.Text != "")
                {
                    depoKodu = " AND D.DEPO_KODU='" + txtDepoKodu.Text.Replace("'", "''") + "'";
                }
                if (txtStokKodunaGoreArama.Text != "")
                {
                    stockKodu = " AND D.STOK_KODU='" + txtStokKodunaGoreArama.Text.Replace("'", "''") + "'";
                }

                // For orders, ztablohata keeps only masters that are not closed (KAPATILMIS null
                // or 'S') with TIPI 2, or TIPI 6 for direction G. With the other radios it stays
                // null and adds nothing to the text.
                if(rdSiparis.Checked)
                {
                    ztablohata = " AND ISNULL(FM.KAPATILMIS,'S')='S' AND FM.TIPI='2' ";
                    if (girisCikisTipi== "G") ztablohata = " AND ISNULL(FM.KAPATILMIS,'S')='S' AND FM.TIPI='6' ";
                }

           
                if (rdIrsaliye.Checked)
                {
                // With a number, the query reads TBLFATUIRS rows with FTIRSIP 4 whose ACIKLAMA
                // meets the number condition. Without one, it reads TBLSTHAR lines for the current
                // direction dated within the last cmbGun days.
                if(txtFisNoAramaSiparis.Text != "")
                {
                     x = 
                        "Select DISTINCT " +
                        "'" + txtFisNoAramaSiparis.Text.Replace("'", "''") + "' AS FISNO" +
                        ",TBLCASABIT.CARI_KOD" +
                        ",TBLEVRAK.CARI_KOD2" +
                        ",TBLCASABIT.CARI_ISIM" +
                        ",TBLCASABIT.CARI_ISIM AS ADRES_ISIM" +
                        ",TBLEVRAK.TARIH AS STHAR_TARIH" +
                        ", (SELECT COUNT(SH.STOK_KODU) FROM TBLSTHAR SH " +
                        "WHERE SH.FISNO=TBLEVRAK.FATIRS_NO " +
                        "AND TBLEVRAK.ACIKLAMA" + fisNoSarti + ") AS SAYI " +
                        "from TBLFATUIRS TBLEVRAK,TBLCASABIT WHERE TBLEVRAK.CARI_KODU=TBLCASABIT.CARI_KOD " +
                        " AND TBLEVRAK.FTIRSIP=4" +
                        " AND TBLEVRAK.ACIKLAMA" + fisNoSarti + " " +
                        "GROUP BY TBLCASABIT.CARI_KOD,TBLEVRAK.CARI_KOD2,TBLCASABIT.CARI_ISIM,TBLEVRAK.TARIH,TBLEVRAK.FATIRS_NO,TBLEVRAK.ACIKLAMA ORDER BY TBLEVRAK.TARIH ASC";
                }
                else
                     x =
                        "Select DISTINCT " +
                        "TBLEVRAK.FISNO" +
                        ",TBLCASABIT.CARI_KOD" +
                        ",TBLEVRAK.CARI_KOD2" +
                        ",TBLCASABIT.CARI_ISIM" +
                        ",TBLCASABIT.CARI_ISIM AS ADRES_ISIM" +
                        ",TBLEVRAK.STHAR_TARIH" +
                        ", (SELECT COUNT(SH.STOK_KODU) FROM TBLSTHAR SH " +
                        "WHERE SH.FISNO=TBLEVRAK.FATIRS_NO " +
                        "AND TBLEVRAK.ACIKLAMA LIKE '%" + fisNoAranan + "%') AS SAYI " +
                        "from TBLSTHAR TBLEVRAK,TBLCASABIT WHERE TBLEVRAK.STHAR_CARIKOD=TBLCASABIT.CARI_KOD " +
                        " AND STHAR_HTUR='H' AND STHAR_BGTIP='I'   " +
                        "AND STHAR_GCKOD='" + girisCikisTipi + "' " +
                        "" + cariFiltre + "" + depoKodu + "" +
                        " AND DATEDIFF(DAY,TBLEVRAK.STHAR_TARIH,GETDATE())<=" + int.Parse(cmbGun.Text) + "" +
                        " AND TBLEVRAK.ACIKLAMA LIKE '%" + fisNoAranan + "%' " +
                        "GROUP BY TBLCASABIT.CARI_KOD,TBLEVRAK.CARI_KOD2,TBLCASABIT.CARI_ISIM,TBLEVRAK.TARIH,TBLEVRAK.TARIH,TBLEVRAK.FATIRS_NO,TBLEVRAK.ACIKLAMA ORDER BY TBLEVRAK.STHAR_TARIH ASC";
                }
                else if (rdFatura.Checked)
                {
                   // Invoices are limited to the customer in txtCariKodu, so an empty box compares
                   // STHAR_CARIKOD with an empty string.
                   x =
                        "Select DISTINCT " +
                        "TBLEVRAK.FISNO" +
                        ",TBLCASABIT.CARI_KOD" +
                        ",TBLCASABIT.CARI_ISIM" +
                        ",TBLEVRAK.STHAR_TARIH" +
                        " from TBLSTHAR TBLEVRAK,TBLCASABIT WHERE TBLEVRAK.STHAR_CARIKOD=TBLCASABIT.CARI_KOD " +
                        " AND STHAR_HTUR='J' AND STHAR_BGTIP='F'  " +
                        " AND STHAR_GCKOD='" + girisCikisTipi + "' " +
                        " AND TBLEVRAK.STHAR_CARIKOD='" + txtCariKodu.Text.Replace("'", "''") + "' " +
                        " AND TBLEVRAK.FISNO" + fisNoSarti + " ORDER BY TBLEVRAK.STHAR_TARIH ASC";
                }
                else if (rdSiparis.Checked)
                {
                    // Both order queries group TBLSIPATRA lines per order and keep only groups for
                    // which dbo.siparisAcikmi returns 1. With a number the FISNO condition
                    // applies; without one the cmbGun day window does.
                    if (txtFisNoAramaSiparis.Text != "")
                    {

                        x =
                            "SELECT D.PROJE_KODU,D.FISNO, " +
                            "D.STHAR_ACIKLAMA AS CARI_KOD, " +
                            "(SELECT dbo.TRK(CARI_ISIM) FROM TBLCASABIT T WHERE T.CARI_KOD=D.STHAR_ACIKLAMA) AS CARI_ISIM, " +
                            "(select FM.CARI_KOD2 FROM TBLSIPAMAS FM WHERE FM.FATIRS_NO=D.FISNO AND FM.CARI_KODU=D.STHAR_ACIKLAMA)  AS CARI_KOD2," +
                            "(SELECT dbo.TRK(CARI_ISIM) FROM TBLCASABIT T WHERE T.CARI_KOD=D.STHAR_CARIKOD) AS ADRES_ISIM, " +
                            "D.STHAR_TARIH, COUNT(D.STOK_KODU) AS SAYI,D.IRSALIYE_NO,D.AMBAR_KABULNO  FROM TBLSIPATRA D,TBLCASABIT M,TBLSIPAMAS FM " +
                            " WHERE FM.FATIRS_NO=D.FISNO AND D.STHAR_CARIKOD=M.CARI_KOD " +
                            " AND D.STHAR_BGTIP='I' " +
                            " AND D.STHAR_GCKOD='" + girisCikisTipi + "' " +
                            "" + cariFiltre + "" + depoKodu + "" + stockKodu + "" +
                            ztablohata +
                            " AND D.FISNO" + fisNoSarti + " " +
                            "GROUP BY D.FISNO, D.STHAR_ACIKLAMA, D.STHAR_CARIKOD, D.STHAR_TARIH,D.STHAR_GCKOD,D.PROJE_KODU,D.IRSALIYE_NO,D.AMBAR_KABULNO HAVING dbo.siparisAcikmi(D.FISNO, D.STHAR_GCKOD)=1 " +
                            " ORDER BY D.STHAR_TARIH ASC";

                    }
                    else
                    {
                        // A cmbGun text that is not a whole number makes int.Parse throw
                        // FormatException, which the second catch shows as a message.
                        x =
                              "SELECT D.PROJE_KODU,D.FISNO, " +
                            "D.STHAR_ACIKLAMA AS CARI_KOD, " +
                              "(SELECT dbo.TRK(CARI_ISIM) FROM TBLCASABIT T WHERE T.CARI_KOD=D.STHAR_ACIKLAMA) AS CARI_ISIM, " +
                              "(select FM.CARI_KOD2 FROM TBLSIPAMAS FM WHERE FM.FATIRS_NO=D.FISNO AND FM.CARI_KODU=D.STHAR_ACIKLAMA)  AS CARI_KOD2," +
                              "(SELECT dbo.TRK(CARI_ISIM) FROM TBLCASABIT T WHERE T.CARI_KOD=D.STHAR_CARIKOD) AS ADRES_ISIM, " +
                              "D.STHAR_TARIH, COUNT(D.STOK_KODU) AS SAYI,D.IRSALIYE_NO,D.AMBAR_KABULNO  FROM TBLSIPATRA D,TBLCASABIT M,TBLSIPAMAS FM " +
                              " WHERE FM.FATIRS_NO=D.FISNO AND D.STHAR_CARIKOD=M.CARI_KOD " +
                              " AND D.STHAR_BGTIP='I' " +
                              " AND D.STHAR_GCKOD='" + girisCikisTipi + "' " +
                              "" + cariFiltre + "" + depoKodu + "" + stockKodu + "" +
                              ztablohata +
                              " AND DATEDIFF(DAY,D.STHAR_TARIH,GETDATE())<=" + int.Parse(cmbGun.Text) + "" +
                              " GROUP BY D.FISNO, D.STHAR_ACIKLAMA, D.STHAR_CARIKOD, D.STHAR_TARIH,D.STHAR_GCKOD,D.PROJE_KODU,D.IRSALIYE_NO,D.AMBAR_KABULNO HAVING dbo.siparisAcikmi(D.FISNO, D.STHAR_GCKOD)=1 " +
                              " ORDER BY D.STHAR_TARIH ASC";

                    }
                }
                   

                // The table check runs before TabloCekSQL loads the query result under the name
                // EVRAKMASTER, and the grid then shows every row of that table. If no radio button
                // is checked, x is still empty when it is passed on.
                Islemler.TabloKontrol("EVRAKMASTER", FrmGiris.dosyayoluHareketDatabase);
                Islemler.TabloCekSQL(x, "EVRAKMASTER");
                dataGridDoldur("SELECT * FROM EVRAKMASTER", dgSirala, "EVRAKMASTER");
            }
            catch (SqlCeException hata)
            {
                MessageBox.Show(hata.Message.ToString() + " Hata Olustu", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (FormatException hata)
            {
                MessageBox.Show(hata.Message.ToString() + " Hata Olustu", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                connCls.Close();
            }

            Cursor.Current = Cursors.Default;
            btnEvrakGoster.Enabled = true;
        }
        private void btnRaporGoster_Click(object sender, EventArgs e)
        {
            // The report receives the current fisnoTablosununAdi and cari codes, so it reflects
            // the last search. It opens non-modally, and btnEvrakKaydet is enabled right after.
            frmSevkiyatRaporYeni formSevkiyatRapor = new frmSevkiyatRaporYeni(fisnoTablosununAdi, cariKodu, cariKod2);
            formSevkiyatRapor.Show();
            formSevkiyatRapor = null;
            btnEvrakKaydet.Enabled = true;
        }

        private void dtpTarih_ValueChanged(object sender, EventArgs e)
        {
            // sayimTarihi follows the picker, while btnGonder_Click reads dtpTarih.Value itself
            // for TARIH.
            sayimTarihi = dtpTarih.Value;
        }
    }
}
