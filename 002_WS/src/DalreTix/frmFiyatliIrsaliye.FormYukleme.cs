/*
 * Prepares the priced delivery-note form when it loads, working against local SQL Server CE files
 * whose paths come from FrmGiris. The Load handler creates the pallet and lot tables if they are
 * missing and tests the remote connection. When that connection answers, it copies net
 * serial-number stock into TBLSERILERIMIZ, then sets the document type fields from girisCikisTipi.
 * It reads the note number from the FIS table, and the helpers that follow fill the salesman,
 * project, template and printer lists, restore the header of a note still open under that number
 * and bind its untransferred lines to the grid. The shared Baglan, komut and gelen* fields carry
 * state between these helpers, so their call order in Load decides which values win. Two static
 * helpers cut a string from its right or left end.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using Microsoft.WindowsCE.Forms;


namespace DalreTix
{
    public partial class frmFiyatliIrsaliye : System.Windows.Forms.Form
    {
        #region YukleMe
        /// <summary>
        /// Runs in a fixed sequence: tables, connection test, defaults, note number, lists,
        /// open-note restore, grid, then templates and printers. kontrolFisno runs after
        /// EvrakVarmiKontrol, so codes it reads from the saved header overwrite the ones restored
        /// from the first open line.
        /// </summary>
        private void frmFiyatliIrsaliye_Load(object sender, System.EventArgs e)
        {
            #region Tablo Kontrol
            // Each table is created only when missing, so existing pallet and lot rows survive a
            // reload.
            bool SonIslem = Islemler.tabloVarmi("PALETETIKET");
            if (SonIslem == false)
            {
                Islemler.sorguCalistir("CREATE TABLE PALETETIKET (ID int IDENTITY(1,1) NOT NULL,SATIRID INT NULL,BARKOD  nvarchar(200) NULL,STOKKODU  nvarchar(50) NULL, PALETNO  INT NULL, BIRIMKODU  nvarchar(50) NULL, MIKTAR  real NULL, PAY  real NULL, PAYDA  real NULL, FISNO  nvarchar(50) NULL)", "Data Source=" + FrmGiris.dosyayoluHareketDatabase, "", "", false);

            }
            SonIslem = Islemler.tabloVarmi("PARTINOLAR");
            if (SonIslem == false)
            {
                Islemler.sorguCalistir("CREATE TABLE PARTINOLAR (ID int IDENTITY(1,1) NOT NULL,SATIRID INT NULL,BARKOD  nvarchar(200) NULL,STOKKODU  nvarchar(50) NULL, PALETNO  INT NULL,PARTINO nvarchar(50) NULL,  BIRIMKODU  nvarchar(50) NULL, MIKTAR  real NULL, PAY  real NULL, PAYDA  real NULL, FISNO  nvarchar(50) NULL)", "Data Source=" + FrmGiris.dosyayoluHareketDatabase, "", "", false);

            }
            #endregion
            #region Baglanti Testi
            // A zero from baglantiTestiRda means no connection; any other value counts as
            // connected.
            bool baglantiSonuc = Islemler.baglantiTestiRda(FrmGiris.urlSSECESAAktarimdaKullanilacak) != 0;

            if (baglantiSonuc == false)
            {
                MessageBox.Show("Bağlantı Kurulamadı.");
                baglantiVarmi = 0;
            }
            else
            {

                baglantiVarmi = 1;
                // Nets movements per serial, stock code, depot and branch. G rows add MIKTAR and C
                // rows subtract it, while other codes yield NULL and are skipped by SUM. ISNULL
                // turns an all-NULL group into 0. For a serial with G 10 and C 3, the stored
                // MIKTAR is 7.
                string sqlSorgu = "SELECT ISNULL(SUM(CASE WHEN GCKOD='G' THEN MIKTAR WHEN GCKOD='C' THEN (-1*MIKTAR) END),0) AS MIKTAR,SERI_NO,STOK_KODU,DEPOKOD,SUBE_KODU FROM TBLSERITRA GROUP BY SERI_NO,STOK_KODU,DEPOKOD,SUBE_KODU";

                // TBLSERILERIMIZ is checked in the movement database before the remote result is
                // pulled into it.
                Islemler.TabloKontrol("TBLSERILERIMIZ", FrmGiris.dosyayoluHareketDatabase);

                Islemler.TabloCekSQL(sqlSorgu, "TBLSERILERIMIZ");

            }
            #endregion
            #region Degiskenleri Ata
            // EvrakVarmiKontrol later replaces this title with the open line count once its count
            // query runs.
            this.Text = formBasligi;
            cmbKdvDahil.SelectedIndex = 0;
            cmbTipi.SelectedIndex = 1;
            #endregion
            #region ComboBox
            cmbDovizTipi.SelectedIndex = 0;
            #endregion


            yerelUrlAdresi = FrmGiris.lokalUrlSSCESA;
            uzakUrlAdresi = FrmGiris.uzakUrlSSCESA;
            lblBaglanti.Text = kullanilacakUrl;
            Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
            // This result replaces the 0 or 1 set above, so baglantiVarmi ends up reflecting
            // kullanilacakUrl rather than the transfer URL.
            baglantiVarmi = Islemler.baglantiTestiRda(kullanilacakUrl);
            #region Flush
            // Only outgoing notes ("C") can take a number through btnFisnoIrsaliye; for any other
            // type the user has to type the document number.
            if (girisCikisTipi == "C")
            {
                this.btnFisnoIrsaliye.Enabled = true;
            }
            else
            {
                this.btnFisnoIrsaliye.Enabled = false;
                MessageBox.Show("Evrak Girişi olduğundan dolayı Belge Numarasını Giriniz.");
            }

            // Only "G" is treated as a purchase note; every other value, including "C", falls into
            // the sales branch.
            if (girisCikisTipi == "G")
            {
                EVRAKTIPI = "ALIS IRSALIYESI";
                GIRISCIKISTIPI = girisCikisTipi;
                FTIRSIP = ftirSip.ToString();
                STHARTUR = stharTur;
            }
            else
            {

                EVRAKTIPI = "SATIS IRSALIYESI";
                GIRISCIKISTIPI = girisCikisTipi;
                FTIRSIP = ftirSip.ToString();
                STHARTUR = stharTur;
            }

            Baglan = new System.Data.SqlServerCe.SqlCeConnection("DataSource=" + FrmGiris.dosyayoluFisNoDatabase);
            try
            {
                Baglan.Open();
                // The FIS table keeps a separate row per note type, and the first matching row's
                // FISNO becomes the current note number; with no row, txtFisNo is left empty.
                if (girisCikisTipi == "C")
                {
                    komut = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM FIS WHERE TIPI='SATISIRSALIYESI'", Baglan);

                }
                else
                {
                    komut = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM FIS WHERE TIPI='ALISIRSALIYESI'", Baglan);

                }
                System.Data.SqlServerCe.SqlCeDataReader myReader = komut.ExecuteReader();
                string fisno = "";
                if (myReader.Read())
                {
                    fisno = myReader["FISNO"].ToString();
                }
                myReader.Close();
                Baglan.Close();
                txtFisNo.Text = fisno;
            }
            catch (System.Data.SqlServerCe.SqlCeException ex)
            {
                // A failure here leaves txtFisNo unchanged, and the helpers below still query with
                // its current text.
                Baglan.Close();
                MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());
            }
            // Salesman and project lists are filled before EvrakVarmiKontrol sets
            // gelenPlasiyerKodu and gelenProjeKodu, so their selection uses the values those
            // fields held beforehand.
            plasiyerKoduListele();
            projeKoduListele();
            EvrakVarmiKontrol();
            // doldur runs here and again inside kontrolFisno; the second call binds the same query
            // with the same note number.
            doldur();
            kontrolFisno();
            AktarilmamisEvraklar();
            #endregion
            Sablonlar();
            Yazicilar();
            // This applies only when projeKoduListele and kontrolFisno selected no project and
            // the list has at least two items.
            if (cmbProjeKodu.Text == "" && cmbProjeKodu.Items.Count > 1) cmbProjeKodu.SelectedIndex = 1;

            // The currency defaults to EUR unless kontrolFisno has locked it to the saved note's
            // DOVTIP.
            if (cmbDovizTipi.Enabled) cmbDovizTipi.Text = "EUR";
            #region Yarim Evrak Kontrol
            // When the half-finished list has entries, the form switches to the sixth tab (index
            // 5) instead of placing focus on the barcode box.
            if (lvListeYarim.Items.Count > 0)
            {
                MessageBox.Show("Yarım Bırakılmış Evraklarınız bulunmaktadır.");
                tabControl1.SelectedIndex = 5;
            }
            else
            {
                this.txtBarkod.Focus();
            }
            #endregion
        }
        #endregion
        #region Sablonlar
        /// <summary>
        /// Lists IRSALIYE print templates by file name with every ".repx" removed, and preselects
        /// the first. A database error is swallowed, leaving the list as it was or partly filled.
        /// </summary>
        private void Sablonlar()
        {
            SqlCeConnection baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                baglan.Open();
                string sql = "SELECT * FROM MBTEVRAKSABLONLAR WHERE EVRAKTIPI='IRSALIYE'";
                SqlCeCommand cmd = new SqlCeCommand(sql, baglan);
                SqlCeDataReader myReader = cmd.ExecuteReader();
                cmbSablon.Items.Clear();
                while (myReader.Read())
                {
                    cmbSablon.Items.Add(myReader["DOSYAADI"].ToString().Replace(".repx", ""));
                }
                myReader.Close();
                baglan.Close();
                if (cmbSablon.Items.Count > 0) cmbSablon.SelectedIndex = 0;
            }
            catch
            {
                baglan.Close();
            }
        }

        /// <summary>
        /// Follows the same pattern as Sablonlar for printers of type SEVKIYAT, selecting the first
        /// one found.
        /// </summary>
        private void Yazicilar()
        {
            SqlCeConnection baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                baglan.Open();
                string sql = "SELECT * FROM MBTYAZICITANIMLARI WHERE TIPI='SEVKIYAT'";
                SqlCeCommand cmd = new SqlCeCommand(sql, baglan);
                SqlCeDataReader myReader = cmd.ExecuteReader();
                cmbYazici.Items.Clear();
                while (myReader.Read())
                {
                    cmbYazici.Items.Add(myReader["YAZICI"].ToString());
                }
                myReader.Close();
                baglan.Close();
                if (cmbYazici.Items.Count > 0) cmbYazici.SelectedIndex = 0;
            }
            catch
            {
                baglan.Close();
            }
        }
        #endregion
        #region EvrakVarmi
        /// <summary>
        /// Reuses the komut field created in Load and rebinds it to a new connection on the
        /// movement database. The method has no try, so a database error escapes to the caller.
        /// </summary>
        private void EvrakVarmiKontrol()
        {
            Baglan = new System.Data.SqlServerCe.SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            Baglan.Open();
            komut.CommandText = "SELECT COUNT(*) AS SAYI FROM TABLOIRSALIYE WHERE FISNO=@FISNO AND AKTARILDI=0";
            komut.Connection = Baglan;
            komut.Parameters.Clear();
            komut.Parameters.AddWithValue("@FISNO", this.txtFisNo.Text);
            System.Data.SqlServerCe.SqlCeDataReader myReader = komut.ExecuteReader();

            // COUNT returns one row, so the label and title always show the number of
            // untransferred lines for the note, zero included.
            int sayi = 0;
            if (myReader.Read())
            {
                sayi = int.Parse(myReader["SAYI"].ToString());
                lblKayitSayisi.Text = "Kayıt Sayısı : " + myReader["SAYI"].ToString();
                this.Text = myReader["SAYI"].ToString() + " Satır";
            }
            myReader.Close();
            // Customer, depot and branch are reset to the defaults from Ozellikler before any open
            // note can override them.
            txtCariKodu.Text = "";
            txtDepoKodu.Text = Ozellikler.anaDepo.ToString();
            txtCariKodu2.Text = "";
            txtSubeKodu.Text = Ozellikler.SubeKodu;
            if (sayi > 0)
            {
                MessageBox.Show("ŞU ANDA KAPANMAMIŞ BİR EVRAK VAR\nDEVAM ETMEDEN ONCE KONTROL EDİNİZ", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                // @FISNO is still attached from the count query because the parameters are cleared
                // only at the end of the method. Only the first line with L_YEDEK9<=0 supplies the
                // restored codes.
                komut.CommandText = "SELECT * FROM TABLOIRSALIYE WHERE L_YEDEK9<=0 AND FISNO=@FISNO AND AKTARILDI=0";
                komut.Connection = Baglan;
                System.Data.SqlServerCe.SqlCeDataReader End = komut.ExecuteReader();
                if (End.Read())
                {
                    gelensubeKodu = End["SUBE_KODU"].ToString();
                    gelendepoKodu = End["DEPO_KODU"].ToString();
                    gelenProjeKodu = End["PROJE_KODU"].ToString();
                    gelenPlasiyerKodu = End["PLASIYER_KODU"].ToString();
                    txtCariKodu.Text = End["CARI_KODU"].ToString();
                    txtCariKodu2.Text = End["CARI_KOD2"].ToString();
                    txtDepoKodu.Text = gelendepoKodu;
                    txtSubeKodu.Text = gelensubeKodu;

                }
                End.Close();
            }
            komut.Parameters.Clear();
            Baglan.Close();
        }
        /// <summary>
        /// Items are stored as "code;description".
        /// </summary>
        private void plasiyerKoduListele()
        {
            SqlCeConnection baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                baglan.Open();
                string sql = "SELECT * FROM TBLCARIPLASIYER order by PLASIYER_KODU asc";
                SqlCeCommand cmd = new SqlCeCommand(sql, baglan);
                SqlCeDataReader myReader = cmd.ExecuteReader();
                cmbPlasiyer.Items.Clear();
                while (myReader.Read())
                {
                    cmbPlasiyer.Items.Add(myReader["PLASIYER_KODU"].ToString() + ";" + myReader["PLASIYER_ACIKLAMA"].ToString());
                }
                myReader.Close();
                baglan.Close();
                if (cmbPlasiyer.Items.Count > 0)
                {

                    // String.Contains with an empty argument is true for every item, so an empty
                    // gelenPlasiyerKodu selects the first salesman; otherwise the combo text is
                    // set to the bare code.
                    if (gelenPlasiyerKodu == "")
                    {
                        for (int i = 0; i < cmbPlasiyer.Items.Count; i++)
                        {
                            if (cmbPlasiyer.Items[i].ToString().Contains(gelenPlasiyerKodu))
                            {

                                cmbPlasiyer.SelectedIndex = i;
                                break;

                            }
                        }
                    }
                    else cmbPlasiyer.Text = gelenPlasiyerKodu;
                }
            }
            catch
            {
                MessageBox.Show("proje listeleme hatası.");
                baglan.Close();
            }
        }
        private void projeKoduListele()
        {
            SqlCeConnection baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                baglan.Open();
                string sql = "SELECT * FROM TBLPROJE";
                SqlCeCommand cmd = new SqlCeCommand(sql, baglan);
                SqlCeDataReader myReader = cmd.ExecuteReader();
                cmbProjeKodu.Items.Clear();
                while (myReader.Read())
                {
                    cmbProjeKodu.Items.Add(myReader["PROJE_KODU"].ToString());
                }
                myReader.Close();
                baglan.Close();
                if (cmbProjeKodu.Items.Count > 0)
                {

                    // With no incoming project code, the item exactly equal to "R" is selected if
                    // present. If none matches, nothing is selected and Load's fallback picks
                    // index 1.
                    if (gelenProjeKodu == "")
                    {
                        for (int i = 0; i < cmbProjeKodu.Items.Count; i++)
                        {
                            if (cmbProjeKodu.Items[i].ToString() == "R")
                            {

                                cmbProjeKodu.SelectedIndex = i;
                                break;

                            }
                        }
                    }
                    else cmbProjeKodu.Text = gelenProjeKodu;
                }
            }
            catch
            {
                MessageBox.Show("proje listeleme hatası.");
                baglan.Close();
            }
        }
        #endregion
        #region Fiş No Kontrol
        /// <summary>
        /// Looks up the saved header (TABLOIRSALIYEUST) joined to its lines by note number. From
        /// the first joined row it restores branch, depot, type, project, VAT flag and currency,
        /// then reloads the grid.
        /// </summary>
        private void kontrolFisno()
        {
            try
            {
                Baglan = new System.Data.SqlServerCe.SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                komut = new System.Data.SqlServerCe.SqlCeCommand("SELECT TABLOIRSALIYEUST.CARI_KODU,TABLOIRSALIYEUST.TIPI,TABLOIRSALIYEUST.KDV_DAHIL,TABLOIRSALIYE.SUBE_KODU,DEPO_KODU,TABLOIRSALIYEUST.PROJE_KODU,TABLOIRSALIYE.DOVTIP FROM TABLOIRSALIYEUST,TABLOIRSALIYE WHERE TABLOIRSALIYEUST.FATIRS_NO=@FISNO AND TABLOIRSALIYEUST.FATIRS_NO=TABLOIRSALIYE.FISNO", Baglan);
                komut.Parameters.AddWithValue("@FISNO", this.txtFisNo.Text);
                System.Data.SqlServerCe.SqlCeDataReader myReader = komut.ExecuteReader();
                string tip = "0";
                string kdv = "H";
                string carikodu = "";
                if (myReader.Read())
                {
                    carikodu = myReader["CARI_KODU"].ToString();

                    txtSubeKodu.Text = myReader["SUBE_KODU"].ToString();
                    txtDepoKodu.Text = myReader["DEPO_KODU"].ToString();
                    tip = myReader["TIPI"].ToString();
                    cmbProjeKodu.Text = myReader["PROJE_KODU"].ToString();
                    for (int i = 0; i < cmbTipi.Items.Count; i++)
                    {
                        // The stored TIPI is compared with the first character of each item, and
                        // the first match wins; with no match, the default index set in Load
                        // stays. KDV_DAHIL below is matched the same way.
                        if (tip == cmbTipi.Items[i].ToString().Substring(0, 1))
                        {

                            cmbTipi.SelectedIndex = i;
                            break;

                        }
                    }
                    kdv = myReader["KDV_DAHIL"].ToString();

                    for (int i = 0; i < cmbKdvDahil.Items.Count; i++)
                    {
                        if (kdv == cmbKdvDahil.Items[i].ToString().Substring(0, 1))
                        {
                            cmbKdvDahil.SelectedIndex = i;
                            break;

                        }
                    }
                    // DOVTIP values 0, 1 and 2 select the item at the same index, and any other
                    // value falls back to index 0. The combo is then locked so the currency of an
                    // existing note cannot change, which also stops Load from setting EUR.
                    if (myReader["DOVTIP"].ToString() == "0") cmbDovizTipi.SelectedIndex = 0;
                    else
                        if (myReader["DOVTIP"].ToString() == "1") cmbDovizTipi.SelectedIndex = 1;
                        else
                            if (myReader["DOVTIP"].ToString() == "2") cmbDovizTipi.SelectedIndex = 2;
                            else cmbDovizTipi.SelectedIndex = 0;

                    cmbDovizTipi.Enabled = false;

                }
                myReader.Close();
                komut.Parameters.Clear();
                Baglan.Close();
                doldur();
                // The customer code is applied after doldur and only when the header gave one;
                // otherwise the value EvrakVarmiKontrol restored stays.
                if (carikodu != "")
                {
                    txtCariKodu.Text = carikodu;
                }
            }
            catch (System.Data.SqlServerCe.SqlCeException ex)
            {
                MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());
            }
        }
        #endregion
        #region DOLDURMA
        /// <summary>
        /// Binds dgSayim to the current note's untransferred lines with L_YEDEK9&lt;=0. Errors are
        /// swallowed and the grid keeps its previous source.
        /// </summary>
        void doldur()
        {
            Baglan = new System.Data.SqlServerCe.SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                Baglan.Open();
                adp1 = new System.Data.SqlServerCe.SqlCeDataAdapter("SELECT ID,STOK_ADI,STOK_KODU,MIKTAR,MIKTAR2,FIYAT,STHAR_BF,SATIRTOPLAMI,BARKOD,SERINO FROM TABLOIRSALIYE WHERE L_YEDEK9<=0 AND FISNO=@FISNO AND AKTARILDI=0", Baglan);
                adp1.SelectCommand.Parameters.AddWithValue("@FISNO", this.txtFisNo.Text);
                DataSet dakkadaki = new DataSet();
                adp1.Fill(dakkadaki, "TABLOIRSALIYE");
                dgSayim.DataSource = dakkadaki.Tables[0];
                Baglan.Close();
            }
            catch
            {
                Baglan.Close();
            }
        }
        #endregion

        #region Kapat
        private void btnKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void frmFiyatliIrsaliye_Closed(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region DIGER STRING OKUMALARI
        /// <summary>
        /// Returns the last length characters, or the whole string when it is shorter; ("ABCDEF",
        /// 3) gives "DEF" and ("AB", 3) gives "AB".
        /// </summary>
        public static string sagdanOku(string param, int length)
        {
            if (param.Length < length)
            {
                return param;
            }
            return param.Substring(param.Length - length, length);

        }
        /// <summary>
        /// Returns the first length characters, or the whole string when it is shorter; ("ABCDEF",
        /// 2) gives "AB". A negative length throws from Substring.
        /// </summary>
        public static string soldanOku(string param, int length)
        {
            string s;
            if (param.Length < length)
            {
                s = param.Substring(0, param.Length);

            }
            else
            {
                s = param.Substring(0, length);
            }
            return s;
        }
        #endregion


    }
}
