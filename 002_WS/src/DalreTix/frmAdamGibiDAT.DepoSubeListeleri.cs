/*
 * Runs a depot transfer entry form backed by local SQL Server Compact database files. On load it
 * refreshes a serial balance table when the link test returns 1, reads a document number, and, if
 * unsent lines exist in TABLODAT, warns the user and restores that document's header and grid.
 * Branch and depot combos come in name/code pairs filled at matching indexes; subeler and subeler2
 * preselect from the gelen* fields that kontrolFisno fills, which is why Load calls them after it.
 * Barcode entry resolves a stock code, checks the item's CIKIS_SERI flag, then either adds the
 * line or moves focus. Most data helpers create a fresh connection per call instead of holding one
 * open.
 */
namespace DalreTix
{
    using System;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;

    public partial class frmAdamGibiDAT : Form
    {
        /// <summary>
        /// Order matters here: the link test and serial refresh come first, then the document
        /// number, then the pending-document check, and only then the branch, depot, printer and
        /// template lists, because the list loaders read codes that the pending check may set.
        /// </summary>
        private void frmAdamGibiDAT_Load(object sender, EventArgs e)
        {
            this.yerelUrlAdresi = FrmGiris.lokalUrlSSCESA;
            this.uzakUrlAdresi = FrmGiris.uzakUrlSSCESA;
            this.lblBaglanti.Text = this.kullanilacakUrl;
            // Serial reading is forced on and locked. While it stays checked, txtBarkod_KeyPress
            // calls ekle on its add paths and never reaches the branch that focuses the quantity
            // box.
            this.chkSeriOkuma.Checked = true;
            this.chkSeriOkuma.Enabled = false;
            Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
            // baglantiVarmi is a form field. Only the value 1 triggers the serial refresh below,
            // and txtBarkod_KeyPress reads it again later.
            baglantiVarmi = Islemler.baglantiTestiRda(this.kullanilacakUrl);
            if (baglantiVarmi == 1)
            {
                // Net quantity per serial, stock, depot and branch: G rows add and C rows
                // subtract, so G 10 and C 3 give 7. A row with any other GCKOD yields NULL in the
                // CASE, which SUM skips. A group made only of such rows sums to NULL, and ISNULL
                // turns that into 0.
                string strSQL = "SELECT ISNULL(SUM(CASE WHEN GCKOD='G' THEN MIKTAR WHEN GCKOD='C' THEN (-1*MIKTAR) END),0) AS MIKTAR,SERI_NO,STOK_KODU,DEPOKOD,SUBE_KODU FROM TBLSERITRA GROUP BY SERI_NO,STOK_KODU,DEPOKOD,SUBE_KODU";
                // The target table is checked first, then the query is handed to TabloCekSQL under
                // the same table name.
                Islemler.TabloKontrol("TBLSERILERIMIZ", FrmGiris.dosyayoluHareketDatabase);
                Islemler.TabloCekSQL(strSQL, "TBLSERILERIMIZ");
            }
            this.Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluFisNoDatabase);
            try
            {
                this.Baglan.Open();
                // komut is created here and reused for the later TABLODAT queries by swapping its
                // CommandText, Connection and Parameters. kontrolFisno also uses this.komut, so it
                // relies on this line having run first.
                this.komut = new SqlCeCommand("SELECT * FROM FIS WHERE TIPI='DAT'", this.Baglan);
                SqlCeDataReader fis = this.komut.ExecuteReader();
                string fisno = "";
                // Only the first FIS row of type DAT is used. With no row, the document number box
                // ends up empty.
                if (fis.Read())
                {
                    fisno = fis["FISNO"].ToString();
                }
                fis.Close();
                this.Baglan.Close();
                this.txtFisNo.Text = fisno;
                // Switch to the movement database. The number taken from FIS stays in txtFisNo
                // unless a pending TABLODAT row replaces it below.
                this.Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                this.Baglan.Open();
                this.komut.CommandText = "SELECT * FROM TABLODAT WHERE AKTARILDI=0";
                this.komut.Connection = this.Baglan;
                SqlCeDataReader fiss = this.komut.ExecuteReader();
                // A pending line (AKTARILDI=0) takes priority over the FIS number, so an
                // unfinished document reopens under its own number.
                if (fiss.Read())
                {
                    this.txtFisNo.Text = fiss["FISNO"].ToString();
                }
                // Counts the pending lines for whatever number is now in txtFisNo. The count goes
                // to both the label and the form caption; for example, 5 gives "Kayıt Sayısı : 5"
                // and "5 Satır".
                this.komut.CommandText = "SELECT COUNT(*) AS SAYI FROM TABLODAT WHERE FISNO=@fisno AND AKTARILDI=0";
                this.komut.Parameters.Clear();
                this.komut.Parameters.AddWithValue("@fisno", this.txtFisNo.Text);
                this.komut.Connection = this.Baglan;
                fiss = this.komut.ExecuteReader();
                int beklemedekiSayi = 0;
                if (fiss.Read())
                {
                    beklemedekiSayi = int.Parse(fiss["SAYI"].ToString());
                    this.lblKayitSayisi.Text = "Kayıt Sayısı : " + fiss["SAYI"].ToString();
                    base.Text = fiss["SAYI"].ToString() + " Satır";
                }
                fiss.Close();
                this.Baglan.Close();
                // Any pending line triggers the warning and then kontrolFisno, which restores the
                // header codes and the grid for that number.
                if (beklemedekiSayi > 0)
                {
                    MessageBox.Show("ŞU ANDA KAPANMAMIŞ BİR EVRAK VAR\nDEVAM ETMEDEN ONCE KONTROL EDİNİZ", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3);
                    this.kontrolFisno();
                }
            }
            catch (SqlCeException ce)
            {
                // Only SqlCeException is caught here. Any other exception type propagates out of
                // Load and skips the list loading below.
                this.Baglan.Close();
                MessageBox.Show(ce.Message.ToString() + ce.NativeError.ToString());
            }
            // These calls run after kontrolFisno so the gelen* codes it set can drive the
            // preselection. subeler and subeler2 also load depots when their branch code matches.
            this.subeler();
            this.subeler2();
            this.Yazicilar();
            this.Sablonlar();
            // Focus returns to the barcode box, whose Enter key is handled by txtBarkod_KeyPress.
            this.txtBarkod.Focus();
        }

        /// <summary>
        /// Fills cmbSablon with the DEPOTRANSFER template file names, removing every ".repx"
        /// occurrence, so "Transfer.repx" becomes "Transfer". The first entry is selected when any
        /// exist.
        /// </summary>
        private void Sablonlar()
        {
            SqlCeConnection connectionSabit = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                connectionSabit.Open();
                string SQLsorgu = "SELECT * FROM MBTEVRAKSABLONLAR WHERE EVRAKTIPI='DEPOTRANSFER'";
                SqlCeCommand komut = new SqlCeCommand(SQLsorgu, connectionSabit);
                SqlCeDataReader dataSetS = komut.ExecuteReader();
                this.cmbSablon.Items.Clear();
                while (dataSetS.Read())
                {
                    this.cmbSablon.Items.Add(dataSetS["DOSYAADI"].ToString().Replace(".repx", ""));
                }
                dataSetS.Close();
                connectionSabit.Close();
                if (this.cmbSablon.Items.Count > 0)
                {
                    this.cmbSablon.SelectedIndex = 0;
                }
            }
            catch
            {
                // Any exception is swallowed, which can leave the combo cleared and empty.
                connectionSabit.Close();
            }
        }

        /// <summary>
        /// Follows the same pattern as Sablonlar for printers of type SEVKIYAT: the list is rebuilt
        /// from YAZICI values and the first one is selected when present.
        /// </summary>
        private void Yazicilar()
        {
            SqlCeConnection connectionSabit = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                connectionSabit.Open();
                string SQLsorgu = "SELECT * FROM MBTYAZICITANIMLARI WHERE TIPI='SEVKIYAT'";
                SqlCeCommand komut = new SqlCeCommand(SQLsorgu, connectionSabit);
                SqlCeDataReader dataSetS = komut.ExecuteReader();
                this.cmbYazici.Items.Clear();
                while (dataSetS.Read())
                {
                    this.cmbYazici.Items.Add(dataSetS["YAZICI"].ToString());
                }
                dataSetS.Close();
                connectionSabit.Close();
                if (this.cmbYazici.Items.Count > 0)
                {
                    this.cmbYazici.SelectedIndex = 0;
                }
            }
            catch
            {
                connectionSabit.Close();
            }
        }

        /// <summary>
        /// Reopens the pending document whose number is in txtFisNo. Header codes from its first
        /// unsent line go into the gelen* fields and the cari boxes, and all its unsent lines are
        /// bound to dgSayim. Any failure is swallowed.
        /// </summary>
        private void kontrolFisno()
        {
            this.Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                this.Baglan.Open();
                this.komut.CommandText = "SELECT * FROM TABLODAT WHERE FISNO=@fisno AND AKTARILDI=0";
                this.komut.Parameters.Clear();
                this.komut.Parameters.AddWithValue("@fisno", this.txtFisNo.Text);
                this.komut.Connection = this.Baglan;
                SqlCeDataReader fiss = this.komut.ExecuteReader();
                // If no row matches, the gelen* fields keep their previous values and are still
                // written into the combos below.
                if (fiss.Read())
                {
                    gelensubeKodu = fiss["SUBE_KODU"].ToString();
                    gelendepoKodu = fiss["DEPO_KODU"].ToString();
                    gelensubeKodu2 = fiss["HSUBE_KODU"].ToString();
                    gelendepoKodu2 = fiss["HDEPO_KODU"].ToString();
                    this.txtCariKodu.Text = fiss["CARI_KODU"].ToString();
                    this.txtCariKodu2.Text = fiss["CARI_KODU2"].ToString();
                }
                fiss.Close();
                // Setting Text puts the raw codes into the combos. subeler and subeler2 later
                // reselect by index using the same gelen* values.
                this.cmbSube.Text = gelensubeKodu;
                this.cmbDepo.Text = gelendepoKodu;
                this.cmbSube2.Text = gelensubeKodu2;
                this.cmbDepo2.Text = gelendepoKodu2;
                // The adapter gets its own copy of the parameter. The grid shows ID, name, code,
                // quantity, barcode and serial for unsent lines only.
                this.adp1 = new SqlCeDataAdapter("SELECT ID,STOK_ADI,STOK_KODU,MIKTAR,BARKOD,SERINO FROM TABLODAT WHERE FISNO=@fisno AND AKTARILDI=0", this.Baglan);
                this.adp1.SelectCommand.Parameters.AddWithValue("@fisno", this.txtFisNo.Text);
                DataSet tablo = new DataSet();
                this.adp1.Fill(tablo, "TABLODAT");
                this.dgSayim.DataSource = tablo.Tables[0];
                this.Baglan.Close();
            }
            catch
            {
                this.Baglan.Close();
            }
        }

        /// <summary>
        /// Fills cmbDepo with all depot names in alphabetical order and cmbDepoKodu with their
        /// codes. It then preselects the depot whose code equals gelendepoKodu and falls back to
        /// the first entry.
        /// </summary>
        private void depolar()
        {
            this.Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                this.Baglan.Open();
                string strSQL = "";
                strSQL = "SELECT * FROM TBLSTOKDP ORDER BY DEPO_ISMI ASC";
                SqlCeCommand sorgu = new SqlCeCommand(strSQL, this.Baglan);
                SqlCeDataReader okuyucu = sorgu.ExecuteReader();
                this.cmbDepo.Items.Clear();
                while (okuyucu.Read())
                {
                    this.cmbDepo.Items.Add(okuyucu["DEPO_ISMI"].ToString());
                    this.cmbDepoKodu.Items.Add(okuyucu["DEPO_KODU"].ToString());
                }
                // With no depots, a "0" placeholder goes into both lists so that index 0 exists
                // and stays paired.
                if (this.cmbDepo.Items.Count == 0)
                {
                    this.cmbDepo.Items.Add("0");
                    this.cmbDepoKodu.Items.Add("0");
                }
                if (this.cmbDepo.Items.Count > 0)
                {
                    this.cmbDepo.SelectedIndex = 0;
                }
                okuyucu.Close();
                this.Baglan.Close();
                // The match pairs cmbDepoKodu items with cmbDepo items by index and runs after the
                // reader and connection are closed. If nothing matches, the first entry stays
                // selected.
                for (int i = 0; i < this.cmbDepo.Items.Count; i++)
                {
                    if (this.cmbDepoKodu.Items[i].ToString() == gelendepoKodu)
                    {
                        this.cmbDepo.SelectedIndex = i;
                        break;
                    }
                }
            }
            catch
            {
                this.Baglan.Close();
            }
        }

        /// <summary>
        /// Target-side copy of depolar that uses cmbDepo2, cmbDepoKodu2 and gelendepoKodu2. Both
        /// lists are cleared first so their indexes stay aligned.
        /// </summary>
        private void depolar2()
        {
            this.Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                this.Baglan.Open();
                string strSQL = "";
                strSQL = "SELECT * FROM TBLSTOKDP ORDER BY DEPO_ISMI ASC";
                SqlCeCommand sorgu = new SqlCeCommand(strSQL, this.Baglan);
                SqlCeDataReader okuyucu = sorgu.ExecuteReader();
                this.cmbDepo2.Items.Clear();
                this.cmbDepoKodu2.Items.Clear();
                while (okuyucu.Read())
                {
                    this.cmbDepo2.Items.Add(okuyucu["DEPO_ISMI"].ToString());
                    this.cmbDepoKodu2.Items.Add(okuyucu["DEPO_KODU"].ToString());
                }
                if (this.cmbDepo2.Items.Count == 0)
                {
                    this.cmbDepo2.Items.Add("0");
                    this.cmbDepoKodu2.Items.Add("0");
                }
                if (this.cmbDepo2.Items.Count > 0)
                {
                    this.cmbDepo2.SelectedIndex = 0;
                }
                okuyucu.Close();
                this.Baglan.Close();
                for (int i = 0; i < this.cmbDepo2.Items.Count; i++)
                {
                    if (this.cmbDepoKodu2.Items[i].ToString() == gelendepoKodu2)
                    {
                        this.cmbDepo2.SelectedIndex = i;
                        break;
                    }
                }
            }
            catch
            {
                this.Baglan.Close();
            }
        }

        /// <summary>
        /// Reloads cmbDepo for the source side, limited to the branch in the subeKodu field when
        /// that field is non-empty, and preselects gelendepoKodu as depolar does.
        /// </summary>
        private void depolarSube()
        {
            this.Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                this.Baglan.Open();
                string SQLsorgu = "";
                // The query text and the parameter are chosen by the same empty test, so @subeKodu
                // is added only when the query uses it.
                if (subeKodu == "")
                {
                    SQLsorgu = "SELECT * FROM TBLSTOKDP ORDER BY DEPO_ISMI ASC";
                }
                else
                {
                    SQLsorgu = "SELECT * FROM TBLSTOKDP WHERE SUBE_KODU=@subeKodu ORDER BY DEPO_ISMI ASC";
                }
                SqlCeCommand komut = new SqlCeCommand(SQLsorgu, this.Baglan);
                if (subeKodu != "")
                {
                    komut.Parameters.AddWithValue("@subeKodu", subeKodu);
                }
                SqlCeDataReader dataSet = komut.ExecuteReader();
                this.cmbDepo.Items.Clear();
                while (dataSet.Read())
                {
                    this.cmbDepo.Items.Add(dataSet["DEPO_ISMI"].ToString());
                    this.cmbDepoKodu.Items.Add(dataSet["DEPO_KODU"].ToString());
                }
                if (this.cmbDepo.Items.Count == 0)
                {
                    this.cmbDepo.Items.Add("0");
                    this.cmbDepoKodu.Items.Add("0");
                }
                // Same placeholder and default selection as depolar, so index 0 always exists
                // before the match loop.
                if (this.cmbDepo.Items.Count > 0)
                {
                    this.cmbDepo.SelectedIndex = 0;
                }
                dataSet.Close();
                this.Baglan.Close();
                for (int i = 0; i < this.cmbDepo.Items.Count; i++)
                {
                    if (this.cmbDepoKodu.Items[i].ToString() == gelendepoKodu)
                    {
                        this.cmbDepo.SelectedIndex = i;
                        break;
                    }
                }
            }
            catch (SqlCeException ce)
            {
                // Only SqlCeException is shown to the user; other exception types propagate to the
                // caller.
                this.Baglan.Close();
                MessageBox.Show(ce.Message.ToString());
            }
        }

        /// <summary>
        /// Target-side branch filter. Whether the filter is applied, which query text is used, and
        /// the parameter value all come from subeKodu2.
        /// </summary>
        private void depolarSube2()
        {
            this.Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                this.Baglan.Open();
                string SQLsorgu = "";
                if (subeKodu2 == "")
                {
                    SQLsorgu = "SELECT * FROM TBLSTOKDP ORDER BY DEPO_ISMI ASC";
                }
                else
                {
                    SQLsorgu = "SELECT * FROM TBLSTOKDP WHERE SUBE_KODU=@subeKodu ORDER BY DEPO_ISMI ASC";
                }
                SqlCeCommand komut = new SqlCeCommand(SQLsorgu, this.Baglan);
                if (subeKodu2 != "")
                {
                    komut.Parameters.AddWithValue("@subeKodu", subeKodu2);
                }
                SqlCeDataReader dataSet = komut.ExecuteReader();
                // Both target lists are cleared together, so the code at index i always belongs to
                // the name at index i.
                this.cmbDepo2.Items.Clear();
                this.cmbDepoKodu2.Items.Clear();
                while (dataSet.Read())
                {
                    this.cmbDepo2.Items.Add(dataSet["DEPO_ISMI"].ToString());
                    this.cmbDepoKodu2.Items.Add(dataSet["DEPO_KODU"].ToString());
                }
                if (this.cmbDepo2.Items.Count == 0)
                {
                    this.cmbDepo2.Items.Add("0");
                    this.cmbDepoKodu2.Items.Add("0");
                }
                if (this.cmbDepo2.Items.Count > 0)
                {
                    this.cmbDepo2.SelectedIndex = 0;
                }
                dataSet.Close();
                this.Baglan.Close();
                // Preselects the depot whose code equals gelendepoKodu2. For example, codes "01"
                // and "05" with gelendepoKodu2 "05" select index 1; with no match, index 0 stays
                // selected.
                for (int i = 0; i < this.cmbDepo2.Items.Count; i++)
                {
                    if (this.cmbDepoKodu2.Items[i].ToString() == gelendepoKodu2)
                    {
                        this.cmbDepo2.SelectedIndex = i;
                        break;
                    }
                }
            }
            catch (SqlCeException ce)
            {
                this.Baglan.Close();
                MessageBox.Show(ce.Message.ToString());
            }
        }

        /// <summary>
        /// Normalizes a display string: commas become dots, and square brackets, single quotes and
        /// asterisks are removed. For example, "A'B, [C]*" becomes "AB. C". A null argument throws.
        /// </summary>
        private string zararliKarakterSil(string deger)
        {
            string zararliKarakter = "";
            zararliKarakter = deger.Replace(",", ".");
            zararliKarakter = zararliKarakter.Replace("[", "");
            zararliKarakter = zararliKarakter.Replace("]", "");
            zararliKarakter = zararliKarakter.Replace("'", "");
            return zararliKarakter.Replace("*", "");
        }

        /// <summary>
        /// Fills the source branch lists in UNVAN order, with names passed through
        /// zararliKarakterSil and codes kept raw. When a code equals gelensubeKodu, it selects that
        /// branch, shows the depot label and combo, and calls depolarSube, which filters by the
        /// subeKodu field.
        /// </summary>
        private void subeler()
        {
            this.Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                this.Baglan.Open();
                string strSQL = "SELECT * FROM TBLSUBELER ORDER BY UNVAN ASC";
                SqlCeCommand sorgu = new SqlCeCommand(strSQL, this.Baglan);
                SqlCeDataReader okuyucu = sorgu.ExecuteReader();
                this.cmbSube.Items.Clear();
                this.cmbSubeKodu.Items.Clear();
                while (okuyucu.Read())
                {
                    this.cmbSube.Items.Add(this.zararliKarakterSil(okuyucu["UNVAN"].ToString()));
                    this.cmbSubeKodu.Items.Add(okuyucu["SUBE_KODU"].ToString());
                }
                if (this.cmbSube.Items.Count == 0)
                {
                    this.cmbSube.Items.Add("0");
                    this.cmbSubeKodu.Items.Add("0");
                }
                if (this.cmbSube.Items.Count > 0)
                {
                    this.cmbSube.SelectedIndex = 0;
                }
                okuyucu.Close();
                this.Baglan.Close();
                // Without a match, the depot controls keep their current visibility and
                // depolarSube is not called from here.
                for (int i = 0; i < this.cmbSube.Items.Count; i++)
                {
                    if (this.cmbSubeKodu.Items[i].ToString() == gelensubeKodu)
                    {
                        this.cmbSube.SelectedIndex = i;
                        this.lblDepolar.Visible = true;
                        this.cmbDepo.Visible = true;
                        this.depolarSube();
                        break;
                    }
                }
            }
            catch
            {
                this.Baglan.Close();
            }
        }

        /// <summary>
        /// Target-side twin of subeler, driven by gelensubeKodu2 and ending with a call to
        /// depolarSube2 on a match.
        /// </summary>
        private void subeler2()
        {
            this.Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                this.Baglan.Open();
                string strSQL = "SELECT * FROM TBLSUBELER ORDER BY UNVAN ASC";
                SqlCeCommand sorgu = new SqlCeCommand(strSQL, this.Baglan);
                SqlCeDataReader okuyucu = sorgu.ExecuteReader();
                this.cmbSube2.Items.Clear();
                this.cmbSubeKodu2.Items.Clear();
                while (okuyucu.Read())
                {
                    this.cmbSube2.Items.Add(this.zararliKarakterSil(okuyucu["UNVAN"].ToString()));
                    this.cmbSubeKodu2.Items.Add(okuyucu["SUBE_KODU"].ToString());
                }
                if (this.cmbSube2.Items.Count == 0)
                {
                    this.cmbSube2.Items.Add("0");
                    this.cmbSubeKodu2.Items.Add("0");
                }
                if (this.cmbSube2.Items.Count > 0)
                {
                    this.cmbSube2.SelectedIndex = 0;
                }
                okuyucu.Close();
                this.Baglan.Close();
                for (int i = 0; i < this.cmbSube2.Items.Count; i++)
                {
                    if (this.cmbSubeKodu2.Items[i].ToString() == gelensubeKodu2)
                    {
                        this.cmbSube2.SelectedIndex = i;
                        this.lblDepolar2.Visible = true;
                        this.cmbDepo2.Visible = true;
                        this.depolarSube2();
                        break;
                    }
                }
            }
            catch
            {
                this.Baglan.Close();
            }
        }

        /// <summary>
        /// Returns the value of column sutun from TBLSTSABIT for the given stock code, or an empty
        /// string when no row matches or the query fails. A null stock code is sent as an empty
        /// string. sutun is used both as the SELECT column and as the reader field name, so the two
        /// must match.
        /// </summary>
        private string StokBilgisiYukle(string stokKodu, string sutun)
        {
            string sonuc = "";
            SqlCeConnection sqlConn = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            string sorgu = "SELECT " + sutun + " FROM TBLSTSABIT WHERE STOK_KODU=@stokKodu";
            try
            {
                sqlConn.Open();
                SqlCeCommand sqlComm = new SqlCeCommand(sorgu, sqlConn);
                sqlComm.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlCeDataReader sqlDR = sqlComm.ExecuteReader();
                if (sqlDR.Read())
                {
                    sonuc = sqlDR[sutun].ToString();
                }
                sqlDR.Close();
                sqlConn.Close();
            }
            catch (SqlCeException sqc)
            {
                // On a database error, the user sees the message and the empty default is
                // returned, which txtBarkod_KeyPress treats as a value other than "E".
                MessageBox.Show("Veriler alınamadı!\nDetay: " + sqc.Message.ToString(), "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                sqlConn.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// Acts only on the Enter key. It resolves the scanned text to a stock code, then either
        /// adds the line through ekle or moves focus to the serial or quantity box.
        /// </summary>
        private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                string parBarkod = this.txtBarkod.Text;
                if (this.txtBarkod.Text == "")
                {
                    return;
                }
                string okunan = this.txtBarkod.Text;
                BarkodTanima barkot = new BarkodTanima();
                barkot = barkot.BarkodTahminEt(this.txtBarkod.Text);
                // When BarkodTahminEt recognizes the barcode, it fills the code, the name, the
                // serial (from PartiNo) and a quantity of 1. Otherwise BilgiKontrol receives the
                // raw text.
                if (barkot.StokKodu != null)
                {
                    bulunanStokKodu = barkot.StokKodu;
                    this.txtUrunKodu.Text = barkot.StokKodu;
                    this.txtUrunAdi.Text = this.stokIslemleri.StokAdiNe(bulunanStokKodu);
                    this.txtSeriNo.Text = barkot.PartiNo;
                    this.txtMiktar.Text = "1";
                }
                else if (baglantiVarmi == 0)
                {
                    this.BilgiKontrol(parBarkod);
                }
                else
                {
                    this.BilgiKontrol(parBarkod);
                }
                // bulunanStokKodu is a form field read after either lookup path. An empty value
                // shows the not-registered message and clears the entry boxes.
                if (bulunanStokKodu != "")
                {
                    // When CIKIS_SERI is "E", the line is added only if a serial is present and
                    // serial reading is on; with no serial, focus moves to the serial box. Any
                    // other value, including the empty string from a failed lookup, takes the path
                    // below that needs no serial.
                    if (this.StokBilgisiYukle(this.txtUrunKodu.Text, "CIKIS_SERI") == "E")
                    {
                        if (this.txtSeriNo.Text != "")
                        {
                            if (this.chkSeriOkuma.Checked)
                            {
                                this.ekle();
                            }
                        }
                        else
                        {
                            this.txtSeriNo.SelectAll();
                            this.txtSeriNo.Focus();
                        }
                    }
                    else if (this.chkSeriOkuma.Checked)
                    {
                        this.ekle();
                    }
                    else
                    {
                        this.txtMiktar.SelectAll();
                        this.txtMiktar.Focus();
                    }
                }
                else
                {
                    MessageBox.Show(parBarkod + " Kodlu ürün sistemde kayitli degildir. Lütfen Güncelleme yapiniz", "KAYITSIZ ÜRÜN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.txtUrunAdi.Text = "";
                    this.txtUrunKodu.Text = "";
                    this.txtBarkod.Text = "";
                    this.txtBarkod.Focus();
                }
            }
        }

        /// <summary>
        /// Reports whether the code in txtAdres exists in ZZZ_ADRESKODLARI. It returns true only
        /// when the count read back is not "0", and returns false on any failure.
        /// </summary>
        private bool adresVarmi()
        {
            bool sonuc = false;
            SqlCeConnection sqlConn = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                sqlConn.Open();
                string sorgu = "SELECT COUNT(*)AS SONUC FROM ZZZ_ADRESKODLARI WHERE ADRESKODU=@adresKodu";
                SqlCeCommand sqlComm = new SqlCeCommand(sorgu, sqlConn);
                sqlComm.Parameters.AddWithValue("@adresKodu", this.txtAdres.Text);
                SqlCeDataReader sqlDR = sqlComm.ExecuteReader();
                if (sqlDR.Read() && (sqlDR["SONUC"].ToString() != "0"))
                {
                    sonuc = true;
                }
                sqlConn.Close();
            }
            catch
            {
                sqlConn.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// Returns the MIKTAR of the first ZZZ_ADRESYERLESIM row that matches all eight fields
        /// exactly, or 0 when no row matches or anything fails. Null arguments are sent as empty
        /// strings, so they match only columns holding an empty string.
        /// </summary>
        private float adresKontrol(string adresKodu, string stokKodu, string partiNo, string uretimTarihi, string birimKodu, string yerlestirmeTarihi, string girisCikisTipi, string tipi)
        {
            float sonuc = 0f;
            SqlCeConnection sqlConn = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                sqlConn.Open();
                string sorgu = "SELECT MIKTAR FROM ZZZ_ADRESYERLESIM WHERE STOKKODU=@stokKodu AND ADRESKODU=@adresKodu AND PARTINO=@partiNo AND GIRISCIKISTIPI=@girisCikisTipi AND TIPI=@tipi" +
                    " AND URETIMTARIHI=@uretimTarihi AND YERLESTIRMETARIHI=@yerlestirmeTarihi AND BIRIMKODU=@birimKodu";
                SqlCeCommand sqlComm = new SqlCeCommand(sorgu, sqlConn);
                sqlComm.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                sqlComm.Parameters.AddWithValue("@adresKodu", adresKodu ?? "");
                sqlComm.Parameters.AddWithValue("@partiNo", partiNo ?? "");
                sqlComm.Parameters.AddWithValue("@girisCikisTipi", girisCikisTipi ?? "");
                sqlComm.Parameters.AddWithValue("@tipi", tipi ?? "");
                sqlComm.Parameters.AddWithValue("@uretimTarihi", uretimTarihi ?? "");
                sqlComm.Parameters.AddWithValue("@yerlestirmeTarihi", yerlestirmeTarihi ?? "");
                sqlComm.Parameters.AddWithValue("@birimKodu", birimKodu ?? "");
                SqlCeDataReader sqlDR = sqlComm.ExecuteReader();
                if (sqlDR.Read())
                {
                    sonuc = float.Parse(sqlDR["MIKTAR"].ToString());
                }
                sqlConn.Close();
            }
            catch
            {
                sqlConn.Close();
            }
            return sonuc;
        }
    }
}
