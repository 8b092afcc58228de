/*
 * Loads the documents picked in dgSirala, or a merged list of document numbers, from the server
 * database into a pair of local SQL Server CE tables, and lets one counted line be reset. The
 * table names are built from the document-number key, prefixed with "M" for the header and "D" for
 * the lines. btnEvrakBilgileriniCek_Click sets the shared fields fisNoAranacak,
 * fisnoTablosununAdi, cariKodu and cariKod2. It then builds the header and line queries for the
 * selected document type, fills both local tables and binds them to the grids. btnKayitSil_Click
 * and kayitSayisiYaz read those same fields, so they only work after a document has been loaded.
 */
namespace DalreTix
{
    using System;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;
    using Microsoft.WindowsCE.Forms;
    using TorbeLix;
    using DalreTix.MBTWebService;

    public partial class frmAGKontrolluIrsaliye : Form
    {
        private void btnEvrakBilgileriniCek_Click(object sender, EventArgs e)
        {
            // The row is read before the try block, so a missing current cell throws here rather
            // than in the silent catch below.
            int rowIndex = this.dgSirala.CurrentCell.RowNumber;
            string projeKodu = "0";
            try
            {
                // For a single document, the grid columns supply the document number (0), the two
                // account codes (1 and 5) and the project codes (4 and 7). The project combo is
                // locked so it matches the loaded document.
                if (!this.chkTamaminiSevkEt.Checked)
                {
                    fisNoAranacak = this.dgSirala[rowIndex, 0].ToString();
                    fisnoTablosununAdi = fisNoAranacak;
                    cariKodu = this.dgSirala[rowIndex, 1].ToString();
                    cariKod2 = this.dgSirala[rowIndex, 5].ToString();
                    projeKodu = this.dgSirala[rowIndex, 4].ToString();
                    this.cmbProjeKodu.Text = this.dgSirala[rowIndex, 7].ToString();
                    this.cmbProjeKodu.Enabled = false;
                }
                else
                {
                    // In ship-all mode the key holds the numbers joined with underscores, for
                    // example "A_B". That becomes "A','B" for use inside IN('...'), and the
                    // underscore form is rebuilt from it as the table-name key.
                    fisNoAranacak = fisnoTablosununAdi.Replace("_", "','");
                    fisnoTablosununAdi = fisNoAranacak.Replace("','", "_");
                    cariKodu = this.txtCariKodu.Text;
                    projeKodu = "0";
                }
            }
            catch
            {
                // Any failure in reading the selection, for example an empty grid, ends the
                // handler with no message.
                return;
            }
            string str2 = "";
            if (!this.chkTamaminiSevkEt.Checked)
            {
                str2 = fisNoAranacak + "  Siparişini Seçtiniz Devam için OK e Basınız";
            }
            else
            {
                str2 = fisnoTablosununAdi + "  Siparişlerini birleştirrerek Seçtiniz Devam için OK e Basınız";
            }
            Service1 service1 = new Service1();
            service1.Url = FrmGiris.webservisUrlKullanilacak;
            // A "C" result from the web service blocks the load. Any other value moves on to the
            // confirmation prompt.
            if (service1.CariKilitKontrol(FrmGiris.webServisIcinConnectionString, cariKodu) == "C")
            {
                MessageBox.Show("Cari Kilitlidir İşlem Yapamazsınız!!!", "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else if (MessageBox.Show(str2, "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3).ToString() == "OK")
            {
                this.txtCariKodu.Text = cariKodu;
                this.txtSevkCariKodu.Text = cariKod2;
                this.txtUnvan2.Text = Islemler.cariUnvanNe(cariKod2);
                Cursor.Current = Cursors.WaitCursor;
                string sQLstr = "";
                string str4 = "";
                try
                {
                    // fisNoAranacak with its quotes doubled for SQL; in ship-all mode each number of the list.
                    string fisNoListesi = this.chkTamaminiSevkEt.Checked ? sqlMetni(fisnoTablosununAdi).Replace("_", "','") : sqlMetni(fisNoAranacak);
                    // Exactly one branch builds the queries. If no document-type radio is checked,
                    // both strings stay empty. The list is escaped before "_" becomes "','", so
                    // the separator quotes added here are not doubled.
                    if (this.rdIrsaliye.Checked)
                    {
                        // Header query: documents for this account whose ACIKLAMA is one of the
                        // listed numbers.
                        str4 = "SELECT SM.*,dbo.TRK(M.CARI_ISIM) AS CARI_ISIM,(SELECT ACIK1 FROM TBLFATUEK WHERE FATIRSNO=SM.FATIRS_NO AND FKOD=4) AS MFISNO FROM TBLFATUIRS SM, TBLCASABIT M WHERE M.CARI_KOD=SM.CARI_KODU AND SM.CARI_KODU='" + sqlMetni(cariKodu) + "' AND SM.ACIKLAMA IN('" + fisNoListesi + "')";
                        // When a search number is typed, it is written into every line as the
                        // FISNO column. The real document number is kept as STHAR_SIPNUM.
                        if (this.txtFisNoAramaSiparis.Text != "")
                        {
                            // Lines are summed per stock code and document over movements of the
                            // current direction (girisCikisTipi). The zero or empty columns
                            // (MIKTAR2, totals, AKTARILDI, driver and plate) are placeholders
                            // filled in later in the local table.
                            sQLstr = "SELECT ROW_NUMBER() OVER(ORDER BY STOK_KODU ASC) AS ID,'" + sqlMetni(this.txtFisNoAramaSiparis.Text) + "' FISNO, FISNO AS STHAR_SIPNUM, CAST('' AS NVARCHAR(50)) AS STHAR_IRSNUM, CAST('1900-01-01 00:00:00' AS DATETIME) AS STHAR_IRSNUM_TARIH, CAST(0 AS INT) AS PALETNO, SUBE_KODU, DEPO_KODU,'2' AS TIPI,PROJE_KODU, KOSULKODU, (SELECT EK.ACIK1 FROM TBLFATUEK EK WHERE EK.FATIRSNO=D.FISNO AND EK.FKOD='4') AS SIPARISNO,STHAR_CARIKOD,STHAR_CARIKOD AS CARI_KOD2,STOK_KODU, (SELECT S.BARKOD1 FROM TBLSTSABIT S WHERE S.STOK_KODU=D.STOK_KODU) AS BARKOD,(SELECT dbo.TRK(S.STOK_ADI) FROM TBLSTSABIT S WHERE S.STOK_KODU=D.STOK_KODU) AS STOK_ADI,STHAR_GCKOD,SUM(STHAR_GCMIK) AS STHAR_GCMIK, CAST(0 AS DECIMAL(18,8)) AS MIKTAR2,CEVRIM,CAST(0 AS DECIMAL(18,8)) AS STHAR_NF,CAST(0 AS DECIMAL(18,8)) AS  STHAR_BF, CAST(0 AS DECIMAL(18,8)) AS STHAR_SATISK,CAST(0 AS DECIMAL(18,8)) AS  STHAR_SATISK2,CAST(0 AS DECIMAL(18,8)) AS  STRA_SATISK3,CAST(0 AS DECIMAL(18,8)) AS  STRA_SATISK4,CAST(0 AS DECIMAL(18,8)) AS  STRA_SATISK5,CAST(0 AS DECIMAL(18,8)) AS  STRA_SATISK6,STHAR_KDV,PLASIYER_KODU, CAST(0 AS DECIMAL(18,8)) AS ARATOPLAM, CAST(0 AS DECIMAL(18,8)) AS KDVTOPLAMI, CAST(0 AS DECIMAL(18,8)) AS GENELTOPLAM, CAST(0 AS INT) AS AKTARILDI,  CAST('' AS NVARCHAR(50)) AS SOFORADI,  CAST('' AS NVARCHAR(50)) AS PLAKANO,  CAST('' AS NVARCHAR(500)) AS TESLIMACIKLAMA,0 AS SIPARISSIRANO,CAST('' AS NVARCHAR(50)) AS KAMYONRAPORKODU,CAST('' AS NVARCHAR(50)) AS KAMYONPLAKA,(SELECT S.KULL8S FROM TBLSTSABITEK S WHERE S.STOK_KODU=D.STOK_KODU) AS RAFYERI,CAST('' AS NVARCHAR(50)) AS TCKIMLIKNO FROM TBLSTHAR D WHERE STHAR_BGTIP='I' AND STHAR_HTUR='H' AND STHAR_GCKOD='" + girisCikisTipi + "'  AND FISNO IN((SELECT FM.FATIRS_NO FROM TBLFATUIRS FM WHERE FM.ACIKLAMA IN('" + fisNoListesi + "'))) GROUP BY STOK_KODU,FISNO,SUBE_KODU,DEPO_KODU,PROJE_KODU,KOSULKODU,STHAR_CARIKOD,STHAR_GCKOD,CEVRIM,STHAR_KDV,PLASIYER_KODU ORDER BY STOK_KODU ASC";
                        }
                        else
                        {
                            // Same as the query above except FISNO comes from each movement row.
                            // This line query filters on the document list only, not on the
                            // account code.
                            sQLstr = "SELECT ROW_NUMBER() OVER(ORDER BY STOK_KODU ASC) AS ID, FISNO, FISNO AS STHAR_SIPNUM, CAST('' AS NVARCHAR(50)) AS STHAR_IRSNUM, CAST('1900-01-01 00:00:00' AS DATETIME) AS STHAR_IRSNUM_TARIH, CAST(0 AS INT) AS PALETNO, SUBE_KODU, DEPO_KODU,'2' AS TIPI,PROJE_KODU, KOSULKODU, (SELECT EK.ACIK1 FROM TBLFATUEK EK WHERE EK.FATIRSNO=D.FISNO AND EK.FKOD='4') AS SIPARISNO,STHAR_CARIKOD,STHAR_CARIKOD AS CARI_KOD2,STOK_KODU, (SELECT S.BARKOD1 FROM TBLSTSABIT S WHERE S.STOK_KODU=D.STOK_KODU) AS BARKOD,(SELECT dbo.TRK(S.STOK_ADI) FROM TBLSTSABIT S WHERE S.STOK_KODU=D.STOK_KODU) AS STOK_ADI,STHAR_GCKOD,SUM(STHAR_GCMIK) AS STHAR_GCMIK, CAST(0 AS DECIMAL(18,8)) AS MIKTAR2,CEVRIM,CAST(0 AS DECIMAL(18,8)) AS STHAR_NF,CAST(0 AS DECIMAL(18,8)) AS  STHAR_BF, CAST(0 AS DECIMAL(18,8)) AS STHAR_SATISK,CAST(0 AS DECIMAL(18,8)) AS  STHAR_SATISK2,CAST(0 AS DECIMAL(18,8)) AS  STRA_SATISK3,CAST(0 AS DECIMAL(18,8)) AS  STRA_SATISK4,CAST(0 AS DECIMAL(18,8)) AS  STRA_SATISK5,CAST(0 AS DECIMAL(18,8)) AS  STRA_SATISK6,STHAR_KDV,PLASIYER_KODU, CAST(0 AS DECIMAL(18,8)) AS ARATOPLAM, CAST(0 AS DECIMAL(18,8)) AS KDVTOPLAMI, CAST(0 AS DECIMAL(18,8)) AS GENELTOPLAM, CAST(0 AS INT) AS AKTARILDI,  CAST('' AS NVARCHAR(50)) AS SOFORADI,  CAST('' AS NVARCHAR(50)) AS PLAKANO,  CAST('' AS NVARCHAR(500)) AS TESLIMACIKLAMA,0 AS SIPARISSIRANO,CAST('' AS NVARCHAR(50)) AS KAMYONRAPORKODU,CAST('' AS NVARCHAR(50)) AS KAMYONPLAKA,(SELECT S.KULL8S FROM TBLSTSABITEK S WHERE S.STOK_KODU=D.STOK_KODU) AS RAFYERI,CAST('' AS NVARCHAR(50)) AS TCKIMLIKNO FROM TBLSTHAR D WHERE STHAR_BGTIP='I' AND STHAR_HTUR='H' AND STHAR_GCKOD='" + girisCikisTipi + "'  AND FISNO IN((SELECT FM.FATIRS_NO FROM TBLFATUIRS FM WHERE FM.ACIKLAMA IN('" + fisNoListesi + "'))) GROUP BY STOK_KODU,FISNO,SUBE_KODU,DEPO_KODU,PROJE_KODU,KOSULKODU,STHAR_CARIKOD,STHAR_GCKOD,CEVRIM,STHAR_KDV,PLASIYER_KODU ORDER BY STOK_KODU ASC";
                        }
                    }
                    else if (this.rdFatura.Checked)
                    {
                        sQLstr = "Select TBLEVRAK.FISNO,TBLEVRAK.STHAR_CARIKOD,TBLEVRAK.STOK_KODU,TBLSTSABIT.STOK_ADI,SUM(STHAR_GCMIK) AS STHAR_GCMIK,CEVRIM,TBLEVRAK.STHAR_NF,TBLEVRAK.STHAR_BF,TBLEVRAK.STHAR_KDV from TBLSTHAR TBLEVRAK,TBLSTSABIT,TBLCASABIT WHERE TBLEVRAK.STHAR_CARIKOD=TBLCASABIT.CARI_KOD AND TBLSTSABIT.STOK_KODU=TBLEVRAK.STOK_KODU AND STHAR_BGTIP='J' AND STHAR_GCKOD='" + girisCikisTipi + "'  AND TBLEVRAK.STHAR_CARIKOD='" + sqlMetni(this.txtCariKodu.Text) + "' AND TBLEVRAK.FISNO IN('" + fisNoListesi + "')  GROUP BY TBLEVRAK.STOK_KODU,TBLEVRAK.CEVRIM,TBLSTSABIT.STOK_ADI,TBLEVRAK.FISNO,TBLEVRAK.STHAR_CARIKOD,TBLEVRAK.STHAR_NF,TBLEVRAK.STHAR_BF,TBLEVRAK.STHAR_KDV ORDER BY TBLEVRAK.FISNO DESC";
                    }
                    else if (this.rdSiparis.Checked)
                    {
                        // Correlated sum of quantities already posted against this order line, for
                        // the same stock code and direction. ISNULL makes it 0 when nothing has
                        // been posted yet.
                        string str6 = "SELECT ISNULL(SUM(SH.STHAR_GCMIK),0)  FROM  TBLSTHAR SH WITH (NOLOCK) WHERE SH.STHAR_SIPNUM=D.FISNO AND SH.STOK_KODU=D.STOK_KODU AND SH.STHAR_GCKOD=D.STHAR_GCKOD";
                        string str7 = "dbo.netsisSiparisBarkodBul(STOK_KODU)";
                        sQLstr = "SELECT INCKEYNO AS ID, FISNO, FISNO AS STHAR_SIPNUM, CAST('' AS NVARCHAR(50)) AS STHAR_IRSNUM, CAST('1900-01-01 00:00:00' AS DATETIME) AS STHAR_IRSNUM_TARIH, CAST(0 AS INT) AS PALETNO, SUBE_KODU, DEPO_KODU,(SELECT TIPI FROM TBLSIPAMAS SM WHERE SM.FATIRS_NO=D.FISNO AND D.STHAR_TARIH= SM.TARIH AND SM.FTIRSIP=D.STHAR_FTIRSIP) AS TIPI,PROJE_KODU, KOSULKODU, (SELECT EK.ACIK1 FROM TBLFATUEK EK WHERE EK.FATIRSNO=D.FISNO AND EK.FKOD='6') AS SIPARISNO,STHAR_CARIKOD,STHAR_ACIKLAMA,STHAR_CARIKOD AS CARI_KOD2,STOK_KODU, " + str7 + " AS BARKOD,(SELECT dbo.TRK(S.STOK_ADI) FROM TBLSTSABIT S WHERE S.STOK_KODU=D.STOK_KODU) AS STOK_ADI,STHAR_GCKOD,(STHAR_GCMIK-(" + str6 + ")) AS STHAR_GCMIK, CAST(0 AS DECIMAL(18,8)) AS MIKTAR2,ISNULL(CEVRIM,0) AS CEVRIM,STHAR_NF=(case when D.STHAR_DOVTIP=0 THEN STHAR_NF ELSE dbo.miroliaDovizKurBul(STHAR_DOVTIP,GETDATE())*STHAR_DOVFIAT END),STHAR_BF=(case when D.STHAR_DOVTIP=0 THEN STHAR_BF ELSE dbo.miroliaDovizKurBul(STHAR_DOVTIP,GETDATE())*STHAR_DOVFIAT END), STHAR_DOVFIAT,(STHAR_SATISK*100000) AS STHAR_SATISK, STHAR_SATISK2, STRA_SATISK3, STRA_SATISK4, STRA_SATISK5, STRA_SATISK6,STHAR_KDV,PLASIYER_KODU, CAST(0 AS DECIMAL(18,8)) AS ARATOPLAM, CAST(0 AS DECIMAL(18,8)) AS KDVTOPLAMI, CAST(0 AS DECIMAL(18,8)) AS GENELTOPLAM, CAST(0 AS INT) AS AKTARILDI,  CAST('' AS NVARCHAR(50)) AS SOFORADI,  CAST('' AS NVARCHAR(50)) AS PLAKANO,  CAST('' AS NVARCHAR(500)) AS TESLIMACIKLAMA,D.SIRA AS SIPARISSIRANO,CAST('' AS NVARCHAR(50)) AS KAMYONRAPORKODU,CAST('' AS NVARCHAR(50)) AS KAMYONPLAKA,(SELECT S.KULL8S FROM TBLSTSABITEK S WHERE S.STOK_KODU=D.STOK_KODU) AS RAFYERI,CAST('' AS NVARCHAR(50)) AS TCKIMLIKNO,dbo.miroliaDovizKurBul(STHAR_DOVTIP,STHAR_TARIH) AS EVRAKDOVIZKURU,dbo.miroliaDovizKurBul(STHAR_DOVTIP,GETDATE()) AS BUGUNKUDOVIZKURU FROM TBLSIPATRA D WHERE STHAR_BGTIP='I' AND STHAR_GCKOD='" + girisCikisTipi + "'  AND STHAR_ACIKLAMA='" + sqlMetni(cariKodu) + "' AND FISNO IN('" + fisNoListesi + "')";
                        // Order header, carrying the exchange rate on the document date and on
                        // today's date side by side.
                        str4 = "SELECT SM.*,dbo.TRK(M.CARI_ISIM) AS CARI_ISIM, (SELECT EK.ACIK1 FROM TBLFATUEK EK WHERE EK.FATIRSNO=SM.FATIRS_NO AND EK.FKOD='6') AS SIPARISNO, CAST('' AS NVARCHAR(50)) AS IRSNUM, CAST('1900-01-01 00:00:00' AS DATETIME) AS IRSNUM_TARIH, CAST(0 AS INT) AS AKTARILDI,  CAST('' AS NVARCHAR(50)) AS SOFORADI,  CAST('' AS NVARCHAR(50)) AS PLAKANO,  CAST('' AS NVARCHAR(500)) AS TESLIMACIKLAMA,(SELECT ACIK1 FROM TBLFATUEK WHERE FATIRSNO=SM.FATIRS_NO AND FKOD=6) AS MFISNO,dbo.miroliaDovizKurBul(SM.DOVIZTIP,TARIH) AS EVRAKDOVIZKURU,dbo.miroliaDovizKurBul(SM.DOVIZTIP,GETDATE()) AS BUGUNKUDOVIZKURU  FROM TBLSIPAMAS SM, TBLCASABIT M WHERE M.CARI_KOD=SM.CARI_KODU AND SM.CARI_KODU='" + sqlMetni(cariKodu) + "' AND SM.FATIRS_NO IN('" + fisNoListesi + "')";
                    }
                    // Runs before the tables are refilled, with the same key, account codes,
                    // direction and document type that sevkiyatlarimizaKaydet receives afterwards.
                    Islemler.sevkiyatlarimizdanSil(fisnoTablosununAdi, cariKodu, cariKod2, girisCikisTipi, evrakTipi);
                    // For key "A_B" the header goes into table "MA_B" and the lines into "DA_B" in
                    // the local movement database. Each TabloKontrol call runs before the
                    // TabloCekSQL that fills that table.
                    Islemler.TabloKontrol("M" + fisnoTablosununAdi, FrmGiris.dosyayoluHareketDatabase);
                    Islemler.TabloCekSQL(str4, "M" + fisnoTablosununAdi);
                    Islemler.TabloKontrol("D" + fisnoTablosununAdi, FrmGiris.dosyayoluHareketDatabase);
                    Islemler.TabloCekSQL(sQLstr, "D" + fisnoTablosununAdi);
                    // Stores the load with the number typed in txtKaydedilecekFisNo, the current
                    // time and projeKodu, which is "0" in ship-all mode.
                    Islemler.sevkiyatlarimizaKaydet(this.txtKaydedilecekFisNo.Text, fisnoTablosununAdi, cariKodu, cariKod2, girisCikisTipi, evrakTipi, DateTime.Now, projeKodu);
                    // In ship-all mode this shows the quoted list form, for example A','B.
                    this.txtSiparisFisNo.Text = fisNoAranacak;
                    // Table names are bracketed in these queries.
                    this.dataGridDoldur("SELECT * FROM [M" + fisnoTablosununAdi + "]", this.dgEvrakMaster, "TBLMASTER");
                    this.dataGridDoldur("SELECT * FROM [D" + fisnoTablosununAdi + "] WHERE STHAR_GCMIK>0", this.dgEvraklar, "TBLDETAY");
                    this.doldur();
                    this.toplamlar();
                    string connectionstr = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;
                    // Pallet-label and lot rows for every listed document are removed from the
                    // local database, so the reloaded document starts without them.
                    string str9 = "DELETE FROM PALETETIKET WHERE FISNO IN('" + fisNoListesi + "')";
                    Islemler.sorguCalistir(str9, connectionstr, "", "", false);
                    string str11 = "DELETE FROM PARTINOLAR WHERE FISNO IN('" + fisNoListesi + "')";
                    Islemler.sorguCalistir(str11, connectionstr, "", "", false);
                    // Read from the freshly filled header table, so it reflects the documents just
                    // loaded.
                    kdvDahil = Islemler.tablodanOku("KDV_DAHILMI", "M" + fisnoTablosununAdi, "");
                }
                catch (Exception ex)
                {
                    // On any failure the cursor is restored and the error text shown. The tab does
                    // not change, and the local tables may be only partly refilled.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message);
                    return;
                }
                Cursor.Current = Cursors.Default;
                // Reached only after a successful load. It moves to the second tab and puts focus
                // on the barcode box for scanning.
                this.tabControl1.SelectedIndex = 1;
                this.txtBarkod.Focus();
            }
        }

        private void cmbAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets one counted line rather than deleting it. The line row stays in the D table with
        /// its counted quantity and totals set to 0, and its pallet-label and lot rows are removed.
        /// Any error, such as no current row in dgSayim, is silently ignored.
        /// </summary>
        private void btnKayitSil_Click(object sender, EventArgs e)
        {
            try
            {
                int rowIndex = this.dgSayim.CurrentCell.RowNumber;
                // Column 0 of dgSayim is the line ID used in all three statements below.
                string str = this.dgSayim[rowIndex, 0].ToString();
                string str2 = this.dgSayim[rowIndex, 1].ToString();
                Islemler.sorguCalistir("UPDATE [D" + fisnoTablosununAdi + "] SET MIKTAR2=0, ARATOPLAM=0, KDVTOPLAMI=0, GENELTOPLAM=0 WHERE ID=" + str, "Data Source=" + FrmGiris.dosyayoluHareketDatabase, "", "", false);
                // fisNoAranacak already holds "','" between numbers in ship-all mode, so "A','B"
                // becomes IN('A','B').
                string sorguStr = "DELETE FROM PALETETIKET WHERE SATIRID='" + str + "' AND FISNO IN('" + fisNoAranacak + "')";
                Islemler.sorguCalistir(sorguStr, "Data Source=" + FrmGiris.dosyayoluHareketDatabase, "", "", false);
                sorguStr = "DELETE FROM PARTINOLAR WHERE SATIRID='" + str + "' AND FISNO IN('" + fisNoAranacak + "')";
                Islemler.sorguCalistir(sorguStr, "Data Source=" + FrmGiris.dosyayoluHareketDatabase, "", "", false);
                // Saving and recounting come after the reset, so the zeroed line drops out of the
                // count in kayitSayisiYaz (MIKTAR2<>0).
                this.evrakKaydet();
                this.kayitSayisiYaz();
                this.doldur();
                // Clears the entry fields for the next scan, with quantity 1, label quantity 0 and
                // conversion "1/1", and leaves the barcode box selected and focused.
                this.txtBarkod.Text = "";
                this.txtMiktar.Text = "1";
                this.txtEtiketMiktari.Text = "0";
                this.txtSeriNo.Text = "";
                this.txtUrunKodu.Text = "";
                this.txtUrunAdi.Text = "";
                this.lblCevrim.Text = "1/1";
                this.lblEvrakAdet.Text = "0";
                this.cmbBirim.Items.Clear();
                this.txtBarkod.SelectAll();
                this.txtBarkod.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Counts the lines of the loaded documents that have a counted quantity (MIKTAR2&lt;&gt;0)
        /// and are not yet transferred (AKTARILDI=0). The count is written to lblKayitSayisi and to
        /// the form caption as "N Satır". It reuses the form's shared cmd, replacing its command
        /// text and connection on each call.
        /// </summary>
        private void kayitSayisiYaz()
        {
            SqlCeConnection connection = new SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                connection.Open();
                this.cmd.CommandText = "SELECT COUNT(*) AS SAYI FROM [D" + fisnoTablosununAdi + "] WHERE FISNO IN('" + fisNoAranacak + "') AND MIKTAR2<>0 AND AKTARILDI=0";
                this.cmd.Connection = connection;
                SqlCeDataReader reader = this.cmd.ExecuteReader();
                int num = 0;
                // If the query returns no row, both the label and the caption keep their previous
                // text.
                if (reader.Read())
                {
                    num = int.Parse(reader["SAYI"].ToString());
                    this.lblKayitSayisi.Text = "Kayıt Sayısı : " + reader["SAYI"].ToString();
                    base.Text = reader["SAYI"].ToString() + " Satır";
                }
                reader.Close();
                connection.Close();
            }
            catch
            {
                // On any error the connection is closed and the label and caption are left as they
                // were.
                connection.Close();
            }
        }
    }
}
