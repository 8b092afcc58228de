/*
 * Loads a chosen order, waybill or invoice, or several merged orders, and manages its lines on a
 * handheld form. The load step builds SQL Server queries for the document type picked by the radio
 * buttons. It hands them to Islemler helpers, which fill two local tables in the SQL Server
 * Compact movement database, named "M" and "D" plus fisnoTablosununAdi, and the grids are then
 * filled from those tables. Form fields carry state between handlers: fisNoAranacak is the quoted
 * document list used inside IN('...'), fisnoTablosununAdi is the table-name key, and cariKodu,
 * cariKod2, girisCikisTipi and evrakTipi are the account and movement filters. Saving is gated by
 * fisnumarasiAlindimi, which only btnFisNoAl_Click sets after it gets a new document number, so
 * that step must come before btnEvrakKaydet_Click will save.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace DalreTix
{
    public partial class frmAGKontrolluDAT : Form
    {
        /// <summary>
        /// Resolves which documents to load, asks the user to confirm, then rebuilds the local M
        /// and D tables, refreshes the grids and moves to the second tab. In single mode the values
        /// come from the selected dgSirala row. In merge mode they come from the stored table key
        /// and the account code textbox.
        /// </summary>
        private void btnEvrakBilgileriniCek_Click(object sender, EventArgs e)
        {
            int rowNum = dgSirala.CurrentCell.RowNumber;

            String sevkTipi = "0";
            // Any error while reading the grid cells or the key ends the handler silently, before
            // any dialog or query.
            try
            {
                // The selected row supplies the document number (column 0), the account (column
                // 1), the sevkTipi value (column 4), cariKod2 (column 5) and the project code
                // (column 7). The project combo is locked so the project stays the one the
                // document carries.
                if (chkTamaminiSevkEt.Checked == false)
                {
                    fisNoAranacak = dgSirala[rowNum, 0].ToString();
                    fisnoTablosununAdi = fisNoAranacak;

                    cariKodu = dgSirala[rowNum, 1].ToString();
                    cariKod2 = dgSirala[rowNum, 5].ToString();
                    sevkTipi = dgSirala[rowNum, 4].ToString();
                    cmbProjeKodu.Text = dgSirala[rowNum, 7].ToString();
                    cmbProjeKodu.Enabled = false;

                }
                else
                {
                    fisNoAranacak = fisnoTablosununAdi.Replace("_", "','");
                    fisnoTablosununAdi = fisNoAranacak.Replace("','", "_");
                    cariKodu = txtCariKodu.Text;
                    sevkTipi = "0";
                }
            }
            catch
            {
                return;
            }

            String mesaj = "";

            if (chkTamaminiSevkEt.Checked == false)
            {
                mesaj = fisNoAranacak + "  Siparişini Seçtiniz Devam için OK e Basınız";

            }
            else
            {
                mesaj = fisnoTablosununAdi + "  Siparişlerini birleştirrerek Seçtiniz Devam için OK e Basınız";

            }



            DialogResult dRes = MessageBox.Show(mesaj, "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (dRes.ToString() == "OK")
            {

                // The timer that dgSirala_Click switches on is stopped here before loading. It
                // stays stopped even if the load below fails.
                timer1.Enabled = false;
                txtCariKodu.Text = cariKodu;
                txtSevkCariKodu.Text = cariKod2;
                // In merge mode this title comes from the cariKod2 value left over from earlier,
                // because the merge branch does not set it.
                txtUnvan2.Text = Islemler.cariUnvanNe(cariKod2);

                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                String sorgu = "";
                string mSorgu = "";

                try
                {


                    // Waybill mode: the header query matches TBLFATUIRS rows whose ACIKLAMA is in
                    // the document list. Detail lines are taken from TBLSTHAR rows that belong to
                    // those waybills, grouped per stock code and document, with quantities summed.
                    if (rdIrsaliye.Checked == true)
                    {
                        mSorgu = "SELECT SM.*,dbo.TRK(M.CARI_ISIM) AS CARI_ISIM" +
                            ",(SELECT ACIK1 FROM TBLFATUEK WHERE FATIRSNO=SM.FATIRS_NO AND FKOD=4) AS MFISNO"+
                            " FROM TBLFATUIRS SM, TBLCASABIT M WHERE M.CARI_KOD=SM.CARI_KODU AND SM.CARI_KODU='" + cariKodu +
                                        "' AND SM.ACIKLAMA IN('" + fisNoAranacak + "')";

                        // When a search number is typed, it is written out as the FISNO column of
                        // every line, with apostrophes doubled. The real document number is kept
                        // in STHAR_SIPNUM.
                        if (txtFisNoAramaSiparis.Text != "")
                        {
                            // ID comes from ROW_NUMBER ordered by stock code, so IDs run 1, 2, 3
                            // in stock-code order. btnKayitSil_Click later targets a single line
                            // by this ID.
                            sorgu = "SELECT ROW_NUMBER() OVER(ORDER BY STOK_KODU ASC) AS ID,'" + txtFisNoAramaSiparis.Text.Replace("'", "''") +
                                "' FISNO, FISNO AS STHAR_SIPNUM, CAST('' AS NVARCHAR(50)) AS STHAR_IRSNUM, CAST('1900-01-01 00:00:00' AS DATETIME) AS STHAR_IRSNUM_TARIH, CAST(0 AS INT) AS PALETNO, SUBE_KODU, DEPO_KODU,'2' AS TIPI,PROJE_KODU, KOSULKODU, (SELECT EK.ACIK1 FROM TBLFATUEK EK WHERE EK.FATIRSNO=D.FISNO AND EK.FKOD='4') AS SIPARISNO," +
                                "STHAR_CARIKOD,STHAR_CARIKOD AS CARI_KOD2,STOK_KODU, (SELECT S.BARKOD1 FROM TBLSTSABIT S WHERE S.STOK_KODU=D.STOK_KODU) AS BARKOD,(SELECT dbo.TRK(S.STOK_ADI) FROM TBLSTSABIT S WHERE S.STOK_KODU=D.STOK_KODU) AS STOK_ADI,STHAR_GCKOD,SUM(STHAR_GCMIK) AS STHAR_GCMIK, CAST(0 AS DECIMAL(18,8)) AS MIKTAR2,CEVRIM," +
                                "CAST(0 AS DECIMAL(18,8)) AS STHAR_NF,CAST(0 AS DECIMAL(18,8)) AS  STHAR_BF, CAST(0 AS DECIMAL(18,8)) AS STHAR_SATISK,CAST(0 AS DECIMAL(18,8)) AS  STHAR_SATISK2," +
                                "CAST(0 AS DECIMAL(18,8)) AS  STRA_SATISK3,CAST(0 AS DECIMAL(18,8)) AS  STRA_SATISK4,CAST(0 AS DECIMAL(18,8)) AS  STRA_SATISK5,CAST(0 AS DECIMAL(18,8)) AS  STRA_SATISK6,STHAR_KDV,PLASIYER_KODU," +
                                " CAST(0 AS DECIMAL(18,8)) AS ARATOPLAM, CAST(0 AS DECIMAL(18,8)) AS KDVTOPLAMI, CAST(0 AS DECIMAL(18,8)) AS GENELTOPLAM, CAST(0 AS INT) AS AKTARILDI, " +
                                " CAST('' AS NVARCHAR(50)) AS SOFORADI, " +
                                " CAST('' AS NVARCHAR(50)) AS PLAKANO, " +
                                " CAST('' AS NVARCHAR(500)) AS TESLIMACIKLAMA," +
                                "0 AS SIPARISSIRANO,CAST('' AS NVARCHAR(50)) AS KAMYONRAPORKODU,CAST('' AS NVARCHAR(50)) AS KAMYONPLAKA" +
                                ",(SELECT S.KULL8S FROM TBLSTSABITEK S WHERE S.STOK_KODU=D.STOK_KODU) AS RAFYERI,CAST('' AS NVARCHAR(50)) AS TCKIMLIKNO" +
                                " FROM TBLSTHAR D WHERE STHAR_BGTIP='I' AND STHAR_HTUR='H' AND STHAR_GCKOD='" + girisCikisTipi
                                                        + "'  AND FISNO IN((SELECT FM.FATIRS_NO FROM TBLFATUIRS FM WHERE FM.ACIKLAMA IN('" + fisNoAranacak + "'))) GROUP BY STOK_KODU,FISNO,SUBE_KODU,DEPO_KODU,PROJE_KODU,KOSULKODU,STHAR_CARIKOD,STHAR_GCKOD,CEVRIM,STHAR_KDV,PLASIYER_KODU ORDER BY STOK_KODU ASC";



                        }
                        else
                        {

                            // This is the same query as above, except that FISNO keeps each line's
                            // own document number.
                            sorgu = "SELECT ROW_NUMBER() OVER(ORDER BY STOK_KODU ASC) AS ID, FISNO, FISNO AS STHAR_SIPNUM, CAST('' AS NVARCHAR(50)) AS STHAR_IRSNUM, CAST('1900-01-01 00:00:00' AS DATETIME) AS STHAR_IRSNUM_TARIH, CAST(0 AS INT) AS PALETNO, SUBE_KODU, DEPO_KODU,'2' AS TIPI,PROJE_KODU, KOSULKODU, (SELECT EK.ACIK1 FROM TBLFATUEK EK WHERE EK.FATIRSNO=D.FISNO AND EK.FKOD='4') AS SIPARISNO," +
                                "STHAR_CARIKOD,STHAR_CARIKOD AS CARI_KOD2,STOK_KODU, (SELECT S.BARKOD1 FROM TBLSTSABIT S WHERE S.STOK_KODU=D.STOK_KODU) AS BARKOD,(SELECT dbo.TRK(S.STOK_ADI) FROM TBLSTSABIT S WHERE S.STOK_KODU=D.STOK_KODU) AS STOK_ADI,STHAR_GCKOD,SUM(STHAR_GCMIK) AS STHAR_GCMIK, CAST(0 AS DECIMAL(18,8)) AS MIKTAR2,CEVRIM," +
                                "CAST(0 AS DECIMAL(18,8)) AS STHAR_NF,CAST(0 AS DECIMAL(18,8)) AS  STHAR_BF, CAST(0 AS DECIMAL(18,8)) AS STHAR_SATISK,CAST(0 AS DECIMAL(18,8)) AS  STHAR_SATISK2," +
                                "CAST(0 AS DECIMAL(18,8)) AS  STRA_SATISK3,CAST(0 AS DECIMAL(18,8)) AS  STRA_SATISK4,CAST(0 AS DECIMAL(18,8)) AS  STRA_SATISK5,CAST(0 AS DECIMAL(18,8)) AS  STRA_SATISK6,STHAR_KDV,PLASIYER_KODU," +
                                " CAST(0 AS DECIMAL(18,8)) AS ARATOPLAM, CAST(0 AS DECIMAL(18,8)) AS KDVTOPLAMI, CAST(0 AS DECIMAL(18,8)) AS GENELTOPLAM, CAST(0 AS INT) AS AKTARILDI, " +
                                " CAST('' AS NVARCHAR(50)) AS SOFORADI, " +
                                " CAST('' AS NVARCHAR(50)) AS PLAKANO, " +
                                " CAST('' AS NVARCHAR(500)) AS TESLIMACIKLAMA," +
                                "0 AS SIPARISSIRANO,CAST('' AS NVARCHAR(50)) AS KAMYONRAPORKODU,CAST('' AS NVARCHAR(50)) AS KAMYONPLAKA" +
                                ",(SELECT S.KULL8S FROM TBLSTSABITEK S WHERE S.STOK_KODU=D.STOK_KODU) AS RAFYERI,CAST('' AS NVARCHAR(50)) AS TCKIMLIKNO" +
                                " FROM TBLSTHAR D WHERE STHAR_BGTIP='I' AND STHAR_HTUR='H' AND STHAR_GCKOD='" + girisCikisTipi
                                                        + "'  AND FISNO IN((SELECT FM.FATIRS_NO FROM TBLFATUIRS FM WHERE FM.ACIKLAMA IN('" + fisNoAranacak + "'))) GROUP BY STOK_KODU,FISNO,SUBE_KODU,DEPO_KODU,PROJE_KODU,KOSULKODU,STHAR_CARIKOD,STHAR_GCKOD,CEVRIM,STHAR_KDV,PLASIYER_KODU ORDER BY STOK_KODU ASC";
                        }


                    }
                    else if (rdFatura.Checked == true)
                    {
                        // Invoice mode builds only a detail query, filtered by the account code
                        // textbox (apostrophes doubled) and grouped by stock, conversion, prices
                        // and VAT. It leaves mSorgu as it was.
                        sorgu = "Select TBLEVRAK.FISNO,TBLEVRAK.STHAR_CARIKOD,TBLEVRAK.STOK_KODU,TBLSTSABIT.STOK_ADI,SUM(STHAR_GCMIK) AS STHAR_GCMIK,CEVRIM,TBLEVRAK.STHAR_NF,TBLEVRAK.STHAR_BF,TBLEVRAK.STHAR_KDV from TBLSTHAR TBLEVRAK,TBLSTSABIT,TBLCASABIT WHERE TBLEVRAK.STHAR_CARIKOD=TBLCASABIT.CARI_KOD AND TBLSTSABIT.STOK_KODU=TBLEVRAK.STOK_KODU AND STHAR_BGTIP='J' AND STHAR_GCKOD='"
                    + girisCikisTipi + "'  AND TBLEVRAK.STHAR_CARIKOD='" + txtCariKodu.Text.Replace("'", "''") + "' AND TBLEVRAK.FISNO IN('" + fisNoAranacak + "')  GROUP BY TBLEVRAK.STOK_KODU,TBLEVRAK.CEVRIM,TBLSTSABIT.STOK_ADI,TBLEVRAK.FISNO,TBLEVRAK.STHAR_CARIKOD,TBLEVRAK.STHAR_NF,TBLEVRAK.STHAR_BF,TBLEVRAK.STHAR_KDV ORDER BY TBLEVRAK.FISNO DESC";
                    }
                    else if (rdSiparis.Checked == true)
                    {


                        // This is a correlated subquery that sums quantities already moved in
                        // TBLSTHAR against this order, stock code and direction. ISNULL makes it 0
                        // when there are no such rows.
                        String ssta = "SELECT ISNULL(SUM(SH.STHAR_GCMIK),0)  FROM  TBLSTHAR SH WITH (NOLOCK) WHERE SH.STHAR_SIPNUM=D.FISNO AND SH.STOK_KODU=D.STOK_KODU AND SH.STHAR_GCKOD=D.STHAR_GCKOD";

                        String sstaBarkodBul = "dbo.netsisSiparisBarkodBul(STOK_KODU)";

                        sorgu = "SELECT INCKEYNO AS ID, FISNO, FISNO AS STHAR_SIPNUM, CAST('' AS NVARCHAR(50)) AS STHAR_IRSNUM, CAST('1900-01-01 00:00:00' AS DATETIME) AS STHAR_IRSNUM_TARIH, CAST(0 AS INT) AS PALETNO, SUBE_KODU, DEPO_KODU," +
                            "(SELECT TIPI FROM TBLSIPAMAS SM WHERE SM.FATIRS_NO=D.FISNO AND D.STHAR_TARIH= SM.TARIH AND SM.FTIRSIP=D.STHAR_FTIRSIP) AS TIPI,PROJE_KODU, KOSULKODU, (SELECT EK.ACIK1 FROM TBLFATUEK EK WHERE EK.FATIRSNO=D.FISNO AND EK.FKOD='6') AS SIPARISNO," +
                                "STHAR_CARIKOD,STHAR_ACIKLAMA,STHAR_CARIKOD AS CARI_KOD2,STOK_KODU, " + sstaBarkodBul + " AS BARKOD,(SELECT dbo.TRK(S.STOK_ADI) FROM TBLSTSABIT S WHERE S.STOK_KODU=D.STOK_KODU) AS STOK_ADI,STHAR_GCKOD,(STHAR_GCMIK-(" + ssta + ")) AS STHAR_GCMIK, CAST(0 AS DECIMAL(18,8)) AS MIKTAR2,ISNULL(CEVRIM,0) AS CEVRIM,STHAR_NF=(case when D.STHAR_DOVTIP=0 THEN STHAR_NF ELSE dbo.mbtDovizKurBul(STHAR_DOVTIP,GETDATE())*STHAR_DOVFIAT END),STHAR_BF=(case when D.STHAR_DOVTIP=0 THEN STHAR_BF ELSE dbo.mbtDovizKurBul(STHAR_DOVTIP,GETDATE())*STHAR_DOVFIAT END), STHAR_DOVFIAT," +
                            "(STHAR_SATISK*100000) AS STHAR_SATISK, STHAR_SATISK2, STRA_SATISK3, STRA_SATISK4, STRA_SATISK5, STRA_SATISK6,STHAR_KDV,PLASIYER_KODU," +
                                " CAST(0 AS DECIMAL(18,8)) AS ARATOPLAM, CAST(0 AS DECIMAL(18,8)) AS KDVTOPLAMI, CAST(0 AS DECIMAL(18,8)) AS GENELTOPLAM, CAST(0 AS INT) AS AKTARILDI, " +
                                " CAST('' AS NVARCHAR(50)) AS SOFORADI, " +
                                " CAST('' AS NVARCHAR(50)) AS PLAKANO, " +
                                " CAST('' AS NVARCHAR(500)) AS TESLIMACIKLAMA," +
                                "D.SIRA AS SIPARISSIRANO,CAST('' AS NVARCHAR(50)) AS KAMYONRAPORKODU,CAST('' AS NVARCHAR(50)) AS KAMYONPLAKA" +
                                ",(SELECT S.KULL8S FROM TBLSTSABITEK S WHERE S.STOK_KODU=D.STOK_KODU) AS RAFYERI,CAST('' AS NVARCHAR(50)) AS TCKIMLIKNO,dbo.mbtDovizKurBul(STHAR_DOVTIP,STHAR_TARIH) AS EVRAKDOVIZKURU" +
                                ",dbo.mbtDovizKurBul(STHAR_DOVTIP,GETDATE()) AS BUGUNKUDOVIZKURU" +
                                " FROM TBLSIPATRA D WHERE STHAR_BGTIP='I' AND STHAR_GCKOD='" + girisCikisTipi
                                                        + "'  AND STHAR_ACIKLAMA='" + cariKodu + "' AND FISNO IN('" + fisNoAranacak + "')";


                        // This is the order header query, joined to TBLCASABIT for the account
                        // name. It adds empty driver, plate, delivery note and waybill-number
                        // columns that later steps fill in locally.
                        mSorgu = "SELECT SM.*,dbo.TRK(M.CARI_ISIM) AS CARI_ISIM, (SELECT EK.ACIK1 FROM TBLFATUEK EK WHERE EK.FATIRSNO=SM.FATIRS_NO AND EK.FKOD='6') AS SIPARISNO, " +
                                                        "CAST('' AS NVARCHAR(50)) AS IRSNUM, CAST('1900-01-01 00:00:00' AS DATETIME) AS IRSNUM_TARIH, CAST(0 AS INT) AS AKTARILDI, " +
                                " CAST('' AS NVARCHAR(50)) AS SOFORADI, " +
                                " CAST('' AS NVARCHAR(50)) AS PLAKANO, " +
                                " CAST('' AS NVARCHAR(500)) AS TESLIMACIKLAMA,(SELECT ACIK1 FROM TBLFATUEK WHERE FATIRSNO=SM.FATIRS_NO AND FKOD=6) AS MFISNO,dbo.mbtDovizKurBul(SM.DOVIZTIP,TARIH) AS EVRAKDOVIZKURU" +
                                ",dbo.mbtDovizKurBul(SM.DOVIZTIP,GETDATE()) AS BUGUNKUDOVIZKURU " +
                            " FROM TBLSIPAMAS SM, TBLCASABIT M WHERE M.CARI_KOD=SM.CARI_KODU AND SM.CARI_KODU='" + cariKodu +
                                        "' AND SM.FATIRS_NO IN('" + fisNoAranacak + "')";

                    }



                    // The order here is required. The existing SEVKIYATLARIMIZ entry is removed
                    // first. For each table, TabloKontrol runs before TabloCekSQL fills it, header
                    // (M) before detail (D). The shipment list entry is then written again with
                    // the current document number and sevkTipi. With key "A_B" the tables are MA_B
                    // and DA_B.
                    Islemler.sevkiyatlarimizdanSil(fisnoTablosununAdi, cariKodu, cariKod2, girisCikisTipi, evrakTipi);
                    Islemler.TabloKontrol("M" + fisnoTablosununAdi, FrmGiris.dosyayoluHareketDatabase);
                    Islemler.TabloCekSQL(mSorgu, "M" + fisnoTablosununAdi);

                    Islemler.TabloKontrol("D" + fisnoTablosununAdi, FrmGiris.dosyayoluHareketDatabase);
                    Islemler.TabloCekSQL(sorgu, "D" + fisnoTablosununAdi);

                    Islemler.sevkiyatlarimizaKaydet(txtKaydedilecekFisNo.Text, fisnoTablosununAdi, cariKodu, cariKod2, girisCikisTipi, evrakTipi, DateTime.Now, sevkTipi);
                   
                    // txtSiparisFisNo keeps the quoted list. btnFisNoAl_Click later uses it to
                    // re-point PARTINOLAR rows.
                    txtSiparisFisNo.Text = fisNoAranacak;

                    // Table names are bracketed because the key comes straight from document
                    // numbers.
                    dataGridDoldur("SELECT * FROM [M" + fisnoTablosununAdi + "]", dgEvrakMaster, "TBLMASTER");
                    dataGridDoldur("SELECT * FROM [D" + fisnoTablosununAdi + "] WHERE STHAR_GCMIK>0", dgEvraklar, "TBLDETAY");
                    doldur();
                    toplamlar();
                    string baglantiDatabase1 = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;
                    // Pallet label and lot rows for these documents are deleted after the reload.
                    // Scanning therefore starts with no pallet or lot data, matching the zeroed
                    // MIKTAR2 in the fresh D table.
                    string silPaletBilgileri = "DELETE FROM PALETETIKET WHERE FISNO IN('" + fisNoAranacak + "')";

                    Islemler.sorguCalistir(silPaletBilgileri, baglantiDatabase1, "", "", false);
                    string silBilgileriPartiNo = "DELETE FROM PARTINOLAR WHERE FISNO IN('" + fisNoAranacak + "')";

                    Islemler.sorguCalistir(silBilgileriPartiNo, baglantiDatabase1, "", "", false);

                    // kdvDahil is read from the freshly loaded header table's KDV_DAHILMI column.
                    kdvDahil = Islemler.tablodanOku("KDV_DAHILMI", "M" + fisnoTablosununAdi, "");

                }
                catch (Exception ex)
                {
                    // On failure the cursor is restored and the message shown, and the tab is not
                    // switched. Tables already rebuilt before the failing step stay as they are.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message);
                    return;
                }





                Cursor.Current = Cursors.Default;

                tabControl1.SelectedIndex = 1;

                txtBarkod.Focus();


            }
        }

        private void cmbAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears one scanned line rather than deleting it. In the D table, the row with the
        /// selected ID has MIKTAR2 and all three totals set to 0, so it drops out of
        /// kayitSayisiYaz's count. Its pallet and lot rows are removed, then the document is saved,
        /// the count and grid are refreshed, and the input fields are reset. If any step throws,
        /// the steps before it stay applied, the rest are skipped, and no message is shown.
        /// </summary>
        private void btnKayitSil_Click(object sender, EventArgs e)
        {

            try
            {
                int rowNum = dgSayim.CurrentCell.RowNumber;

                string satirID = dgSayim[rowNum, 0].ToString();
                string stok_kodu = dgSayim[rowNum, 1].ToString();
                // ID is the value from column 0 of dgSayim. It matches the ROW_NUMBER or INCKEYNO
                // ID written when the D table was loaded.
                string sql = "UPDATE [D" + fisnoTablosununAdi + "] SET MIKTAR2=0, ARATOPLAM=0, KDVTOPLAMI=0, GENELTOPLAM=0 WHERE ID=" + satirID;

                Islemler.sorguCalistir(sql, "Data Source=" + FrmGiris.dosyayoluHareketDatabase, "", "", false);

                string baglantiDatabase1 = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;
                string silPaletBilgileri = "DELETE FROM PALETETIKET WHERE SATIRID='" + satirID + "' AND FISNO IN('" + fisNoAranacak + "')";

                Islemler.sorguCalistir(silPaletBilgileri, baglantiDatabase1, "", "", false);


                string silBilgileriPartiNo = "DELETE FROM PARTINOLAR WHERE SATIRID='" + satirID + "' AND FISNO IN('" + fisNoAranacak + "')";

                Islemler.sorguCalistir(silBilgileriPartiNo, baglantiDatabase1, "", "", false);



                evrakKaydet();
                kayitSayisiYaz();

                doldur();

                txtBarkod.Text = "";
                txtMiktar.Text = "1";
                txtEtiketMiktari.Text = "0";
                txtSeriNo.Text = "";


                txtUrunKodu.Text = "";
                txtUrunAdi.Text = "";
                lblCevrim.Text = "1/1";
                lblEvrakAdet.Text = "0";

                cmbBirim.Items.Clear();

                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Counts D-table lines in the current document list that have a nonzero MIKTAR2 and
        /// AKTARILDI of 0, and shows the count in the label and the form title. It reuses the
        /// form's shared cmd object on a fresh connection to the movement database. On any error it
        /// only closes that connection, leaving the label and title unchanged.
        /// </summary>
        private void kayitSayisiYaz()
        {
            SqlCeConnection fCon = new SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase);

            try
            {
                fCon.Open();

                cmd.CommandText = "SELECT COUNT(*) AS SAYI FROM [D" + fisnoTablosununAdi + "] WHERE FISNO IN('" + fisNoAranacak + "') AND MIKTAR2<>0 AND AKTARILDI=0";
                cmd.Connection = fCon;
                SqlCeDataReader myReader = cmd.ExecuteReader();
                int tSayi = 0;
                if (myReader.Read())
                {
                    tSayi = int.Parse(myReader["SAYI"].ToString());
                    lblKayitSayisi.Text = "Kayıt Sayısı : " + myReader["SAYI"].ToString();
                    this.Text = myReader["SAYI"].ToString() + " Satır";
                }
                myReader.Close();
                fCon.Close();
            }
            catch
            {
                fCon.Close();
            }
        }
        /// <summary>
        /// After the user confirms, and only if the connection test returns 1, it fetches a new
        /// document number for the branch code, passing "8" and the web service URL, then passes
        /// the number to fisnoArtir. It stamps the number and today's date (yyyy-MM-dd) on the
        /// header and detail rows, clearing driver, plate and delivery-note fields, and moves lot
        /// rows from the order number to the new number.
        /// </summary>
        private void btnFisNoAl_Click(object sender, EventArgs e)
        {
            
            if (MessageBox.Show("Sistemden irsaliye numarası alınacak. Bağlantınız olduğuna eminseniz yeni evrak numarası almak için Yes tuşuna basınız.", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);

                if (Islemler.baglantiTestiRda(FrmGiris.urlSSECESAAktarimdaKullanilacak)==1)
                {
                    int mArtir = 0;
                    int gb = 0;
                    mArtir = 8;
                    gb = 0;

                    txtKaydedilecekFisNo.Text = Islemler.fisNoBulNetsisDAT(mArtir.ToString(), txtSubeKodu.Text,FrmGiris.webservisUrlKullanilacak);

                    Islemler.fisnoArtir("DAT", txtKaydedilecekFisNo.Text);

                    //M TABLOSUNU GUNCELLE
                    Islemler.sorguCalistir("UPDATE [M" + fisnoTablosununAdi + "] SET IRSNUM='" + txtKaydedilecekFisNo.Text + "', IRSNUM_TARIH='" + string.Format("{0:yyyy-MM-dd}", DateTime.Now) + "', SOFORADI='', PLAKANO='', TESLIMACIKLAMA='' WHERE FATIRS_NO IN('" + fisNoAranacak + "') AND CARI_KODU='" + cariKodu + "' AND CARI_KOD2='" + cariKod2 + "'", "Data Source=" + FrmGiris.dosyayoluHareketDatabase, "", "", false);
                    //D TABLOSUNU GUNCELLE
                    Islemler.sorguCalistir("UPDATE [D" + fisnoTablosununAdi + "] SET STHAR_IRSNUM='" + txtKaydedilecekFisNo.Text + "', STHAR_IRSNUM_TARIH='" + string.Format("{0:yyyy-MM-dd}", DateTime.Now) + "', SOFORADI='', PLAKANO='', TESLIMACIKLAMA='',KAMYONPLAKA='' WHERE FISNO IN('" + fisNoAranacak + "') AND CARI_KOD2='" + cariKod2 + "' AND STHAR_CARIKOD='" + cariKodu + "'", "Data Source=" + FrmGiris.dosyayoluHareketDatabase, "", "", false);

                    //PARTINO TABLOSUNU GUNCELLE
                    Islemler.sorguCalistir("UPDATE PARTINOLAR SET FISNO='" + txtKaydedilecekFisNo.Text + "' WHERE FISNO IN('" + txtSiparisFisNo.Text + "')", "Data Source=" + FrmGiris.dosyayoluHareketDatabase, "", "", false);

                    // The flags must be set before the save handler is called. With
                    // fisnumarasiAlindimi still 0, that handler would only turn the number button
                    // red instead of saving.
                    fisnumarasiAlindimi = 1;
                    evrakKaydedildimi = 0;

                    btnFisNoAl.BackColor = System.Drawing.Color.Green;
                    btnEvrakKaydet_Click(sender, e);
                    btnEvrakKaydet.Enabled = true;
                    btnGonder.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Saving requires a document number taken first. Without one, the focus and a red
        /// highlight go to the number button. With one, it saves and confirms only while
        /// evrakKaydedildimi is 0; otherwise it just turns the save button green.
        /// </summary>
        private void btnEvrakKaydet_Click(object sender, EventArgs e)
        {
            if (fisnumarasiAlindimi == 0)
            {
                btnFisNoAl.Focus();
                btnFisNoAl.BackColor = Color.Red;
            }
            else
            {

                if (evrakKaydedildimi == 0)
                {
                    evrakKaydet();
                    MessageBox.Show("Evrak kayıt edildi.");
                }
                else
                {
                    btnEvrakKaydet.BackColor = Color.Green;
                }

            }
        }

        /// <summary>
        /// Selects the clicked row of the list grid and starts timer1. It acts only when the grid
        /// shows at least one row.
        /// </summary>
        private void dgSirala_Click(object sender, EventArgs e)
        {
            if (((DataGrid)sender).VisibleRowCount > 0)
            {
                int seciliSatir = ((DataGrid)sender).CurrentCell.RowNumber;
                ((DataGrid)sender).Select(seciliSatir);
                timer1.Enabled = true;
            }
        }
        /// <summary>
        /// Reopens a partly finished shipment from values passed in. It copies them into the shared
        /// fields and sets the document-type radio button ("SIPARIS" means order; anything else
        /// means waybill). When both the account and the document number are non-empty, it refills
        /// the shipment list, header and detail grids and the count, then moves to the second tab.
        /// The local table names come from fisnoTablosununAdi, not from _fisno, so those tables
        /// must already exist under the stored key.
        /// </summary>
        public void yarimSevkiyatYukle(string _fisno, string _cariKodu, string _cariKod2, string _evrakTipi, string _girisCikisTipi)
        {
            cariKodu = _cariKodu;
            cariKod2 = _cariKod2;
            fisNoAranacak = _fisno;
            girisCikisTipi = _girisCikisTipi;
            evrakTipi = _evrakTipi;

            txtCariKodu.Text = _cariKodu;

            if (evrakTipi == "SIPARIS")
            {
                rdSiparis.Checked = true;
            }
            else
            {
                rdIrsaliye.Checked = true;
            }

            txtCariKodu.Text = cariKodu;

            txtSiparisFisNo.Text = fisNoAranacak;





            if (txtCariKodu.Text != "" && fisNoAranacak != "")
            {
                Cursor.Current = Cursors.WaitCursor;


                // The shipment list is read from SEVKIYATLARIMIZ, with columns renamed to match
                // the ones the load handler reads by position.
                dataGridDoldur("SELECT FISNO,CARI_KODU AS CARI_KOD,CARI_ISIM, ADRES_KODU AS CARI_KOD2, ADRES_ISIM,TARIH AS STHAR_TARIH,KALEMADEDI AS SAYI FROM SEVKIYATLARIMIZ", dgSirala, "EVRAKMASTER");

                dataGridDoldur("SELECT * FROM [M" + fisnoTablosununAdi + "]", dgEvrakMaster, "TBLMASTER");
                
                // This uses the same STHAR_GCMIK>0 filter as the load handler, so fully moved
                // lines stay hidden.
                dataGridDoldur("SELECT * FROM [D" + fisnoTablosununAdi + "] WHERE STHAR_GCMIK>0", dgEvraklar, "TBLDETAY");
                doldur();
                toplamlar();

                kayitSayisiYaz();


                Cursor.Current = Cursors.Default;

                tabControl1.SelectedIndex = 1;
            }


        }
        /// <summary>
        /// Opens the shipment list as a modal dialog. After it closes, the handler reloads using
        /// the form's fields as they stand, passing fisnoTablosununAdi as the document number so
        /// that the list and the table names use the same key.
        /// </summary>
        private void btnSevkiyatListele_Click(object sender, EventArgs e)
        {
            frmSevkiyatListesi msFrmSevkList = new frmSevkiyatListesi();
            msFrmSevkList.ShowDialog();

            yarimSevkiyatYukle(fisnoTablosununAdi, cariKodu, cariKod2, evrakTipi, girisCikisTipi);
        }

    }
}
