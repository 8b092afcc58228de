/*
 * Adds the shipment-label and data-entry handlers of the frmAGKontrolluDAT form, together with
 * static state fields that the form's handlers share. btnEtiketYazdir_Click is the main path. It
 * reads the pallet rows of PALETETIKET for the current list of fis numbers from the local SQL CE
 * database, builds one ZZZ_MBTETIKET insert for each pallet and upserts the SEVKIYATIZLEME
 * tracking row through Islemler. The smaller handlers move focus between the pallet, barcode,
 * quantity and unit inputs on Enter and keep unit-conversion labels current. DETAYTABLO maps
 * stock-movement type codes to readable descriptions.
 */
using System;
using System.Drawing;
using TorbeLix;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;

namespace DalreTix
{
    public partial class frmAGKontrolluDAT : Form
    {
        #region DEĞİŞKENLER

        /// <summary>
        /// These fields are static, so one set of values is shared by every instance of the form
        /// and lasts for the whole process, not for one opening of the form.
        /// </summary>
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
        public static decimal payda1 = 0;
        public static decimal pay1 = 0;
        public static decimal payda2 = 0;
        public static decimal pay2 = 0;
        public static decimal cevrimDegeri = 1;

        /// <summary>
        /// Set by cmbBirim_SelectedIndexChanged from the selected unit item and used there as the
        /// divisor for the remaining quantity.
        /// </summary>
        public static decimal cevrimMiktar = 1;

        public static int secilenBirimNo = 1;

        /// <summary>
        /// btnEtiketYazdir_Click reads this as one or more fis numbers separated by "','" and
        /// places it between the quotes of an IN('...') clause, so a list looks like A','B with no
        /// outer quotes.
        /// </summary>
        public static string fisNoAranacak = "";
        public static string fisnoTablosununAdi = "";
        /// <summary>
        /// In btnEtiketYazdir_Click, cariKodu is matched against MUSTERIKODU and cariKod2 against
        /// ADRESKODU.
        /// </summary>
        public static string cariKodu = "";
        public static string cariKod2 = "";
        public static string evrakTipi = "SIPARIS";
        public static string tipi = "2";
        public static string kdvDahil = "H";

        public static string insertUpdate = "INSERT";

        #endregion

        /// <summary>
        /// Status flags held as 0/1. evrakAktarildimi gates btnNakliyeBilgileri_Click, and
        /// etiketYazildimi becomes 1 after each printed pallet and 0 on a SqlCeException.
        /// </summary>
        public static int evrakAktarildimi = 0;
        public static int fisnumarasiAlindimi = 0;
        public static int evrakKaydedildimi = 0;
        public static int etiketYazildimi = 0;
        public static int evrakYazdirildimi = 0;

        /// <summary>
        /// Doubles every single quote so that the value can sit inside a SQL string literal, e.g.
        /// a'b becomes a''b. Null gives an empty string.
        /// </summary>
        private static string tirnakKacir(string deger)
        {
            if (deger == null)
                return "";
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Escapes each item of a "','"-separated list without touching the separators. Example:
        /// A','B'C finds the separator at index 1, emits A',' and resumes at index 4, then escapes
        /// B'C, giving A','B''C. A list with no separator is escaped as one item, and null gives an
        /// empty string.
        /// </summary>
        private static string listeKacir(string liste)
        {
            if (liste == null)
                return "";
            string sonuc = "";
            int bas = 0;
            int konum;
            while ((konum = liste.IndexOf("','", bas)) >= 0)
            {
                sonuc += tirnakKacir(liste.Substring(bas, konum - bas)) + "','";
                bas = konum + 3;
            }
            return sonuc + tirnakKacir(liste.Substring(bas));
        }

        /// <summary>
        /// Reads floatValue2 of the selected MyComboItem as the conversion amount, shows it as 1/x
        /// and divides the remaining count (AracAdet - aractaOlanAdet) by it. Example: 120 - 20 =
        /// 100 with 12 gives 8.33… before Islemler.sayiCevir formats it.
        /// </summary>
        private void cmbBirim_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cevrimMiktar = (decimal)((MyComboItem)cmbBirim.Items[cmbBirim.SelectedIndex]).floatValue2;
                lblCevrim.Text = "1/" + cevrimMiktar.ToString();
                lblEvrakAdet.Text = Islemler.sayiCevir(((AracAdet - aractaOlanAdet) / (float)cevrimMiktar).ToString(), 2);
            }
            catch
            {
                lblCevrim.Text = "1/1";
                lblEvrakAdet.Text = Islemler.sayiCevir((AracAdet - aractaOlanAdet).ToString(), 2);
            }
        }

        private void dgSayim_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // The guard keeps CurrentCell from being read when the grid shows no rows; selecting
            // the current row highlights the whole line instead of one cell.
            if (dgSayim.VisibleRowCount > 0)
            {
                dgSayim.Select(dgSayim.CurrentCell.RowNumber);
            }
        }

        /// <summary>
        /// On Enter, an empty pallet number turns the box red and nothing else happens. Otherwise
        /// the colour is reset and the line is added if stokbulundumu is set; if not, the product
        /// code is cleared and focus goes back to the barcode for a rescan.
        /// </summary>
        private void txtPaletNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (txtPaletNo.Text != "")
                {
                    txtPaletNo.BackColor = Color.White;
                    if (stokbulundumu)
                    {
                        btnEkle_Click(sender,e);
                    }
                    else
                    {
                        txtUrunKodu.Text = "";
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                    }
                }
                else
                {
                    txtPaletNo.BackColor = Color.Red;
                }
            }
        }

        private void txtPaletNo_GotFocus(object sender, EventArgs e)
        {
            txtPaletNo.SelectAll();
        }

        private void btnEtiketYazdir_Click(object sender, EventArgs e)
        {
            // The button stays disabled with a wait text during the work and is re-enabled at the
            // end of both branches.
            btnEtiketYazdir.Text = "Bekleyiniz......";
            btnEtiketYazdir.Enabled = false;

            if (dgSayim.VisibleRowCount > 0)
            {
               
                // The list is escaped once and reused in every query of the loop below.
                string fisListesi = listeKacir(fisNoAranacak);
                // Number of distinct non-zero pallets with a positive quantity across all listed
                // fis numbers. It is written to every label as the total, so pallet i prints as i
                // of kolisayisi, e.g. 2 of 5.
                int kolisayisi = Islemler.kayitSayisiDon("SELECT COUNT(*) AS SAYI FROM (SELECT DISTINCT PALETNO FROM PALETETIKET WHERE FISNO IN('" + fisListesi + "') AND MIKTAR>0 AND PALETNO<>0) T1");
                int i = 0;
                string alan = "";
                string plaka = "";
                string aciklama = "";
                string teslimturu = "";
                string zaman = "";

                // Two connections to the same local file: con1 keeps the outer pallet reader open
                // while con2 is opened and closed once per pallet for the inner queries.
                SqlCeConnection con1 = new SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase);
                SqlCeConnection con2 = new SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase);
                
                try
                {
                    con1.Open();
                    // One row per pallet. MIN(FISNO) picks a single fis number when a pallet holds
                    // lines from several.
                    SqlCeCommand cmd1 = new SqlCeCommand("SELECT PALETNO,MIN(FISNO) AS FISNO FROM PALETETIKET WHERE FISNO IN('" + fisListesi + "') AND MIKTAR>0 AND PALETNO<>0 GROUP BY PALETNO", con1);
                    SqlCeDataReader dr1 = cmd1.ExecuteReader();
                    while (dr1.Read())
                    {
                        // i counts pallets in reader order and becomes the PALETNO value of the
                        // label.
                        i++;
                        string satirsql = "";
                        string yazdirSql = "";
                        string fisno = "";
                        // j is the 1-based slot of the current line on this pallet's label.
                        int j = 1;
                        string from = "SELECT D.* FROM PALETETIKET D WHERE FISNO IN('" + fisListesi +
                            "') AND D.MIKTAR>0 AND D.PALETNO='" + tirnakKacir(dr1["PALETNO"].ToString()) + "'";
                        con2.Open();
                        SqlCeCommand cmd2 = new SqlCeCommand(from, con2);
                        SqlCeDataReader dr2 = cmd2.ExecuteReader();
                        while (dr2.Read())
                        {
                            // Maps slot j to its column triple. Slots 10 and up use underscored
                            // names, and only slots 1 to 22 have columns.
                            switch (j)
                            {
                                case 1:
                                    satirsql += ",BARKOD1,MIKTAR1,BIRIMKODU1";
                                    break;
                                case 2:
                                    satirsql += ",BARKOD2,MIKTAR2,BIRIMKODU2";
                                    break;
                                case 3:
                                    satirsql += ",BARKOD3,MIKTAR3,BIRIMKODU3";
                                    break;
                                case 4:
                                    satirsql += ",BARKOD4,MIKTAR4,BIRIMKODU4";
                                    break;
                                case 5:
                                    satirsql += ",BARKOD5,MIKTAR5,BIRIMKODU5";
                                    break;
                                case 6:
                                    satirsql += ",BARKOD6,MIKTAR6,BIRIMKODU6";
                                    break;
                                case 7:
                                    satirsql += ",BARKOD7,MIKTAR7,BIRIMKODU7";
                                    break;
                                case 8:
                                    satirsql += ",BARKOD8,MIKTAR8,BIRIMKODU8";
                                    break;
                                case 9:
                                    satirsql += ",BARKOD9,MIKTAR9,BIRIMKODU9";
                                    break;
                                case 10:
                                    satirsql += ",BARKOD_10,MIKTAR_10,BIRIMKODU_10";
                                    break;
                                case 11:
                                    satirsql += ",BARKOD_11,MIKTAR_11,BIRIMKODU_11";
                                    break;
                                case 12:
                                    satirsql += ",BARKOD_12,MIKTAR_12,BIRIMKODU_12";
                                    break;
                                case 13:
                                    satirsql += ",BARKOD_13,MIKTAR_13,BIRIMKODU_13";
                                    break;
                                case 14:
                                    satirsql += ",BARKOD_14,MIKTAR_14,BIRIMKODU_14";
                                    break;
                                case 15:
                                    satirsql += ",BARKOD_15,MIKTAR_15,BIRIMKODU_15";
                                    break;
                                case 16:
                                    satirsql += ",BARKOD_16,MIKTAR_16,BIRIMKODU_16";
                                    break;
                                case 17:
                                    satirsql += ",BARKOD_17,MIKTAR_17,BIRIMKODU_17";
                                    break;
                                case 18:
                                    satirsql += ",BARKOD_18,MIKTAR_18,BIRIMKODU_18";
                                    break;
                                case 19:
                                    satirsql += ",BARKOD_19,MIKTAR_19,BIRIMKODU_19";
                                    break;
                                case 20:
                                    satirsql += ",BARKOD_20,MIKTAR_20,BIRIMKODU_20";
                                    break;
                                case 21:
                                    satirsql += ",BARKOD_21,MIKTAR_21,BIRIMKODU_21";
                                    break;
                                case 22:
                                    satirsql += ",BARKOD_22,MIKTAR_22,BIRIMKODU_22";
                                    break;
                            }
                            fisno = dr1["FISNO"].ToString();
                            // Adds the values for the slot just named, in the same order as its
                            // columns. The quantity is MIKTAR divided by the stock card's
                            // (PAYDA_1/PAY_1), with two decimals in the current culture. Example:
                            // 24 with a card value of 12 gives 2.00 (or 2,00). The unit is the
                            // card's OLCU_BR2.
                            yazdirSql += ",'" + tirnakKacir(dr2["BARKOD"].ToString()) + "','" + string.Format("{0:0.00}", double.Parse(dr2["MIKTAR"].ToString()) 
                                / double.Parse(Islemler.stokKartindanBul(dr2["STOKKODU"].ToString(), "(PAYDA_1/PAY_1)"))) 
                                + "','" + tirnakKacir(Islemler.stokKartindanBul(dr2["STOKKODU"].ToString(), "OLCU_BR2")) + "'";

                            j++;
                        }
                        dr2.Close();

                        // Only the first matching tracking row is read. If none matches, alan,
                        // plaka, aciklama and teslimturu keep the values from the previous pallet,
                        // because they are declared outside the loop.
                        from = "SELECT * FROM SEVKIYATIZLEME WHERE FISNO IN('" + fisListesi +
                            "') AND MUSTERIKODU='" + tirnakKacir(cariKodu) + "' AND ADRESKODU='" + tirnakKacir(cariKod2) + "'";
                        cmd2 = new SqlCeCommand(from, con2);
                        dr2 = cmd2.ExecuteReader();
                        if (dr2.Read())
                        {
                            alan = dr2["SOFORADI"].ToString();
                            plaka = dr2["PLAKANO"].ToString();
                            aciklama = dr2["ACIKLAMA"].ToString();
                            teslimturu = dr2["TESLIMTURU"].ToString();
                            // An empty date becomes the literal NULL; otherwise it is quoted as
                            // yyyy-MM-dd.
                            if (dr2["TESLIMZAMANI"].ToString() != "")
                                zaman = "'" + string.Format("{0:yyyy-MM-dd}", dr2["TESLIMZAMANI"]) + "'";
                            else
                                zaman = "NULL";
                        }
                        dr2.Close();
                        // con2 must be closed here so the next pallet can open it again.
                        con2.Close();


                        // Both satirsql and yazdirSql start with a comma, so they append directly
                        // after the fixed columns and values. The label date comes from dtpTarih,
                        // the ETIKETTARIHI is today at midnight, and AKTIF is 1.
                        yazdirSql = "INSERT INTO ZZZ_MBTETIKET (TIPI,PALETSAYISI,PALETNO,TARIH,ETIKETTARIHI,MUSTERIKODU,SEVKMUSTERIKODU,DEPONO,AKTIF" + satirsql 
                            + ",SIPARISNO) VALUES ('SEVKIYAT','" + kolisayisi + "','" + i + "','" + string.Format("{0:yyyy-MM-dd}", dtpTarih.Value) + "','" + string.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Now) + "','" + tirnakKacir(cariKodu) + "','" + tirnakKacir(cariKod2) +
                            "','" + tirnakKacir(txtDepoKodu.Text) + "',1" + yazdirSql + ",'" + tirnakKacir(fisno) + "')";
                        Islemler.submitSql(yazdirSql);


                        string sql = "";
                        // Builds a T-SQL batch that upserts SEVKIYATIZLEME for this fis, customer
                        // and address: it counts matching rows, updates them if any exist and
                        // otherwise inserts a new row.
                        sql += "DECLARE @KAYITSAYISI INT " +
                                "DECLARE @FISNO NVARCHAR(50) " +
                                "DECLARE @MUSTERIKODU NVARCHAR(50) " +
                                "DECLARE @ADRESKODU NVARCHAR(50) " +
                                "DECLARE @TERMINALID NVARCHAR(10) " +
                                "DECLARE @KOLISAYISI INT " +
                                "DECLARE @YUKLENENKOLISAYISI INT " +
                                "DECLARE @TESLIMKOLISAYISI INT " +
                                "DECLARE @ENLEM NVARCHAR(50) " +
                                "DECLARE @BOYLAM NVARCHAR(50) " +
                                "DECLARE @ACIKLAMA NVARCHAR(500) " +
                                "DECLARE @TESLIMZAMANI DATETIME " +
                                "DECLARE @TESLIMALAN NVARCHAR(50) " +
                                "DECLARE @IRSALIYEFISNO NVARCHAR(50) " +
                                "DECLARE @TESLIMTURU NVARCHAR(50) " +
                                "DECLARE @PLAKA NVARCHAR(50) " +
                                "DECLARE @SOFORADI NVARCHAR(50)";
                        // TESLIMZAMANI is always NULL, YUKLENENKOLISAYISI 0 and IRSALIYEFISNO
                        // empty. Both TESLIMALAN and SOFORADI take the driver name read into alan.
                        sql = sql + "SET @FISNO='" + tirnakKacir(fisno) + "' "
                            + "SET @MUSTERIKODU='" + tirnakKacir(cariKodu) + "' "
                            + "SET @ADRESKODU='" + tirnakKacir(cariKod2) + "' "
                            + "SET @TERMINALID='" + FrmGiris.terminalID + "' "
                            + "SET @KOLISAYISI=" + kolisayisi + " "
                            + "SET @YUKLENENKOLISAYISI=0 "
                            + "SET @TESLIMKOLISAYISI=0 "
                            + "SET @ENLEM='" + FrmGiris.enlem + "' "
                            + "SET @BOYLAM='" + FrmGiris.boylam + "' "
                            + "SET @ACIKLAMA='" + tirnakKacir(aciklama) + "' "
                            + "SET @TESLIMZAMANI=NULL "
                            + "SET @TESLIMALAN='" + tirnakKacir(alan) + "' "
                            + "SET @IRSALIYEFISNO='' "
                            + "SET @TESLIMTURU='" + tirnakKacir(teslimturu) + "' "
                            + "SET @PLAKA='" + tirnakKacir(plaka) + "' " + "SET @SOFORADI='" + tirnakKacir(alan) + "'";

                        // Both branches set ACIK to 2. The update leaves TESLIMKOLISAYISI alone,
                        // while the insert fills fixed values: terminals 0, messages 0 and ADRESNO
                        // '0'.
                        sql = sql + "SELECT @KAYITSAYISI=COUNT(*) FROM SEVKIYATIZLEME WHERE FISNO=@FISNO AND MUSTERIKODU=@MUSTERIKODU AND ADRESKODU=@ADRESKODU " +
                                "IF @KAYITSAYISI>0 " +
                                "BEGIN " +
                                "UPDATE SEVKIYATIZLEME SET ACIK=2,KOLISAYISI=@KOLISAYISI, YUKLENENKOLISAYISI=@YUKLENENKOLISAYISI, TESLIMEDENTERMINAL=@TERMINALID, ENLEM=@ENLEM, BOYLAM=@BOYLAM, TESLIMZAMANI=@TESLIMZAMANI,IRSALIYEFISNO=@IRSALIYEFISNO,ADRESKODU=@ADRESKODU,TESLIMTURU=@TESLIMTURU, PLAKANO=@PLAKA,SOFORADI=@SOFORADI WHERE FISNO=@FISNO AND MUSTERIKODU=@MUSTERIKODU AND ADRESKODU=@ADRESKODU " +
                                "END " +
                                "ELSE " +
                                "BEGIN " +
                                "INSERT INTO SEVKIYATIZLEME (TARIH, FISNO, MUSTERIKODU, KOLISAYISI, YUKLENENKOLISAYISI, TESLIMKOLISAYISI, ACIK, HAZIRLAYACAKTERMINAL, HAZIRLAYANTERMINAL, TESLIMEDENTERMINAL, ENLEM, BOYLAM, ACIKLAMA, TESLIMZAMANI, IRSALIYEFISNO, FATURAFISNO, TESLIMALAN, SIPARISBASLANGIC, SIPARISBITIS, YUKLEMEMESAJI, TESLIMMESAJI, ADRESNO, ADRESKODU, TESLIMTURU, PLAKANO, SOFORADI) VALUES (GETDATE(),@FISNO,@MUSTERIKODU,@KOLISAYISI,@YUKLENENKOLISAYISI,@TESLIMKOLISAYISI,2,0,0,@TERMINALID,@ENLEM,@BOYLAM,@ACIKLAMA,@TESLIMZAMANI,@IRSALIYEFISNO,'',@TESLIMALAN,NULL,NULL,0,0,'0',@ADRESKODU,@TESLIMTURU,@PLAKA,@SOFORADI) " +
                                "END";
                        Islemler.submitSql(sql);

                        // Writes the same pallet total to the tracking rows of every listed fis in
                        // the local database. It repeats once per pallet with an identical value.
                        sql = "UPDATE SEVKIYATIZLEME SET KOLISAYISI='" + kolisayisi + "' WHERE FISNO IN('" + fisListesi + "') AND MUSTERIKODU='" + tirnakKacir(cariKodu) + "' AND ADRESKODU='" + tirnakKacir(cariKod2) + "'";
                        Islemler.sorguCalistir(sql, "Data Source=" + FrmGiris.dosyayoluHareketDatabase, "", "", false);

                        etiketYazildimi = 1;
                    }
                    dr1.Close();
                    con1.Close();
                    btnEtiketYazdir.Text = "Sevkiyat Etiketi Yazdır (2)";
                }
                catch (SqlCeException)
                {
                    con1.Close();
                    btnEtiketYazdir.Text = "Sevkiyat Etiketi Yazdır (2)";
                    etiketYazildimi = 0;
                }
            }
            else
                MessageBox.Show("Lütfen önce siparişi hazırlayınız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            btnEtiketYazdir.Enabled = true;
        }

        /// <summary>
        /// Sends sqlYazdir through SQL CE Remote Data Access to the server at kullanilacakUrl,
        /// using FrmGiris.ConStrSirket as the remote OLE DB connection string. Every exception is
        /// swallowed, so a failed submit is silent.
        /// </summary>
        private void etiketYazdir(string sqlYazdir)
        {
            SqlCeConnection cn = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                SqlCeRemoteDataAccess ssss = new SqlCeRemoteDataAccess();

                string sirket = FrmGiris.ConStrSirket;
                ssss.InternetUrl = kullanilacakUrl;

                ssss.LocalConnectionString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;

                ssss.SubmitSql(sqlYazdir, sirket);

                ssss.Dispose();
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the shipment list as a modal dialog.
        /// </summary>
        private void btnEvrakYazdir_Click(object sender, EventArgs e)
        {
            frmSevkiyatListesi sevkiyatlistesi = new frmSevkiyatListesi();
            sevkiyatlistesi.ShowDialog();
        }

        /// <summary>
        /// Alternates the button between yellow and green on each tick so it blinks. Any colour
        /// other than yellow switches to yellow.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (btnEvrakBilgileriniCek.BackColor == Color.Yellow)
            {
                btnEvrakBilgileriniCek.BackColor = Color.Green;
            }
            else
            {
                btnEvrakBilgileriniCek.BackColor = Color.Yellow;
            }
        }

        private void frmAGKontrolluDAT_Activated(object sender, EventArgs e)
        {

        }

        private void btnKaydetIslemineGit_Click(object sender, EventArgs e)
        {
            // Switches to the fourth tab.
            tabControl1.SelectedIndex = 3;
        }

        /// <summary>
        /// Enter in the parti number moves on to the pallet number with its text selected.
        /// </summary>
        private void txtPartiNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtPaletNo.Focus();
                txtPaletNo.SelectAll();
            }
        }

        /// <summary>
        /// Enter on the unit combo moves focus to the Add button.
        /// </summary>
        private void cmbBirim_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnEkle.Focus();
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
            // Prefixes fifteen zeros, passes the result with 15 to Islemler.sagdanOku and
            // uppercases the outcome.
            txtKaydedilecekFisNo.Text = Islemler.sagdanOku("000000000000000" + txtKaydedilecekFisNo.Text, 15).ToUpper();
        }

        private void btnSiparislerinTamaminiSevkEt_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Enter on a serial number adds the line at once in serial mode, where the quantity is
        /// locked to 1. Otherwise it moves to the quantity with 1 prefilled.
        /// </summary>
        private void txtSeriNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (chkSeriOkuma.Checked)
                    btnEkle_Click(sender, e);
                else
                {
                    txtMiktar.Text = "1";
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        private void btnNakliyeBilgileri_Click(object sender, EventArgs e)
        {
            // Transport details are only allowed once evrakAktarildimi is 1. Here the list opens
            // modeless, unlike in btnEvrakYazdir_Click.
            if (evrakAktarildimi == 1)
            {
                frmSevkiyatListesi sevkiyatlistesi = new frmSevkiyatListesi();
                sevkiyatlistesi.Show();
            }
            else
            {
                MessageBox.Show("Evrak Aktarılmadan Nakliye Bilgileri Girilemez...");
            }
        }

        private void btnKapat2_Click_1(object sender, EventArgs e)
        {
            // The DialogResult is compared by its name, so only OK closes the form.
            if (MessageBox.Show("DIKKAT! \nPROGRAMDAN CIKMAK ISTEDIGINIZE EMIN MISINIZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1).ToString() == "OK")
            {
                Close();
            }
        }

        /// <summary>
        /// Serial mode fixes the quantity at 1 and makes it read-only. Leaving it resets the
        /// quantity to 1 and makes it editable again.
        /// </summary>
        private void chkSeriOkuma_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkSeriOkuma.Checked)
            {
                txtMiktar.Text = "1";
                txtMiktar.ReadOnly = true;
            }
            else
            {
                txtMiktar.Text = "1";
                txtMiktar.ReadOnly = false;
            }
        }


    }

    #region DETAYTABLO

    /// <summary>
    /// Turns stock-movement codes into fixed upper-case descriptions.
    /// </summary>
    public class DETAYTABLO
    {
        /// <summary>
        /// Codes 1–4 and 6–9 plus "A" have descriptions. Any other value, including "5" and null,
        /// gives an empty string.
        /// </summary>
        public string STHAR_FTIRSIP_ACIKLAMA(string sthar_ftirsip)
        {
            string sonuc = "";
            if (sthar_ftirsip == "1") sonuc = "SATIS FATURASI"; else
                if (sthar_ftirsip == "2") sonuc = "ALIS FATURASI"; else
                    if (sthar_ftirsip == "3") sonuc = "SATIS IRSALIYESI"; else
                        if (sthar_ftirsip == "4") sonuc = "ALIS IRSALIYESI"; else
                            if (sthar_ftirsip == "6") sonuc = "ALIS SIPARISI"; else
                                if (sthar_ftirsip == "7") sonuc = "SATIS SIPARISI"; else
                                    if (sthar_ftirsip == "8") sonuc = "DAT GIRIS"; else
                                        if (sthar_ftirsip == "9") sonuc = "DAT CIKIS"; else
                                            if (sthar_ftirsip == "A") sonuc = "SAKLANMIS IRSALIYE";

            return sonuc;
        }

        /// <summary>
        /// Only the single letters A to M have descriptions. Anything else, including lower case or
        /// null, gives an empty string.
        /// </summary>
        public string STHAR_HTUR_ACIKLAMA(string sthar_htur)
        {
            string sonuc = "";
            if (sthar_htur == "A") sonuc = "DEVIR HAREKETI GIRILMIS"; else
                if (sthar_htur == "B") sonuc = "DEPOLAR ARASI TRANSFER"; else
                    if (sthar_htur == "C") sonuc = "URETIM"; else
                        if (sthar_htur == "D") sonuc = "MUHTELIF"; else
                            if (sthar_htur == "E") sonuc = "MIKTARSIZ MALIYET"; else
                                if (sthar_htur == "F") sonuc = "KONSINYE"; else
                                    if (sthar_htur == "G") sonuc = "MUSTAHSIL"; else
                                        if (sthar_htur == "H") sonuc = "IRSALIYE"; else
                                            if (sthar_htur == "I") sonuc = "KAPALI FATURA"; else
                                                if (sthar_htur == "J") sonuc = "ACIK FATURA"; else
                                                    if (sthar_htur == "K") sonuc = "MUHTELIF FATURA"; else
                                                        if (sthar_htur == "L") sonuc = "IADE FATURA"; else
                                                            if (sthar_htur == "M") sonuc = "ZAYI IADE FATURASI";

            return sonuc;
        }

        /// <summary>
        /// Its numbers match the numeric codes of STHAR_FTIRSIP_ACIKLAMA: 5 is absent, "A" has no
        /// member, and Tanimsiz 0 has no description there.
        /// </summary>
        public enum STHAR_FTIRSIP : int
        {
            Tanimsiz = 0,
            SatisFaturasi = 1,
            AlisFaturasi = 2,
            SatisIrsaliyesi = 3,
            AlisIrsaliyesi = 4,
            AlisSiparisi = 6,
            SatisSiparisi = 7,
            DatGiris = 8,
            DatCikis = 9,
        }
    }

    #endregion

}
