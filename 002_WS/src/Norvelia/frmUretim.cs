/*
 * Runs a production-recording screen on a handheld device across three tabs. It pulls approved
 * work orders and their open order lines from a remote server into a local SQL Server CE database.
 * The operator then assigns a batch and lot, or an alternative stock, to each recipe material and
 * records produced quantities by barcode or typed amount. Material and output rows live in a local
 * table named MBTURETIM plus the static line number hatno, which frmUretim_Load creates when
 * missing. Instance fields such as urunAnaKod, uretimFisNo, satirNo and eklenenStokKodlari carry
 * state between handlers, so the expected order is: fetch work orders, fetch order lines, select
 * an order, assign the materials, confirm the output batch, scan, then send or close. Rows flagged
 * aktif=1 are pushed to the remote ZZZ_MBTURETIM table with SubmitSql and then reset locally;
 * closing the job also sets the remote work order's status to 2 and deletes its local rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;

namespace Norvelia
{
    /// <summary>
    /// Holds one production session. Most handlers read and write the public fields below instead
    /// of passing values, so a handler's result depends on which handlers ran before it.
    /// </summary>
    public class frmUretim : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so it keeps its value across form instances. It is appended to MBTURETIM to name
        /// the per-line local table, so "3" gives MBTURETIM3. btnSiparisiSec_Click overwrites it
        /// with the hat column of restored rows, and a non-empty value at load fixes the line
        /// combo.
        /// </summary>
        public static string hatno = "";
        /// <summary>
        /// Comma-separated list of quoted stock codes already assigned, pasted into a NOT IN (...)
        /// clause to hide those recipe lines. It starts as "0" so the clause is never empty; after
        /// one material with no alternative chosen it reads "0,'A1','A1'".
        /// </summary>
        public string eklenenStokKodlari = "0";
        public string evrakSeri, evrakSira, urunAnaKod, sarfKod;
        /// <summary>
        /// lsUrunlerStokKodu is the code of the row selected in the material list. urunStokKodu is
        /// the code actually used, either the recipe code or an alternative, and
        /// orjinalUrunStokKodu is the recipe code it stands for.
        /// </summary>
        public string uretimFisNo, urunAnaBirim, lsUrunlerStokKodu, alternatifurun, urunStokKodu, orjinalUrunStokKodu, urunBirimKodu;
        /// <summary>
        /// partiNo and lotNo come from splitting a "batch;lot" combo item. uretimDepo and sarfDepo
        /// hold depot numbers as text pasted into SQL, and satirNo is the row number of the
        /// material being saved.
        /// </summary>
        public string partivelotno, partiNo, lotNo, satirNo, uretimDepo, sarfDepo, fireYuzde;
        /// <summary>
        /// partiNoDegistir is 1 while a batch change prepared by btnPartiNoDegistir_Click waits for
        /// btnKaydet_Click, which resets it to 0. x holds the index of the list row last found
        /// selected and is used by btnSil_Click to remove that row.
        /// </summary>
        public int partiNoDegistir = 0, x = -1;
        /// <summary>
        /// urunReceteTuketimMiktari is per-unit consumption including waste; urunTuketimMiktar is
        /// that value times the entered quantity and is written as rec_tuketim_miktar.
        /// </summary>
        public float urunReceteTuketimMiktari = 0, urunTuketimMiktar = 0;
        public string birimAdi;
        /// <summary>
        /// The connections, command, reader and adapter used below are shared members of this one
        /// object, so each handler must close MyDb.dr and any connection it opened before another
        /// handler reuses them.
        /// </summary>
        public Db MyDb = new Db();

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lblSaat;
        private System.Windows.Forms.Label lblBaslik;
        private System.Windows.Forms.Button btnIsEmriCagir;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Timer tmrSaat;
        private System.Windows.Forms.DataGrid dgIsEmirleri;
        private System.Windows.Forms.DataGrid dgSiparisFisi;
        private System.Windows.Forms.DataGridTableStyle dgsIsEmri;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.Label lblEvrakSeriSira;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridTableStyle dgsSiparisFisi;
        private System.Windows.Forms.Button btnSiparisFisiCek;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
        private System.Windows.Forms.DataGrid dgSarfListesi;
        private System.Windows.Forms.DataGridTableStyle dgsSarfListesi;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn11;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn12;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn13;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn14;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn15;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn16;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Label lblUrunAdi;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPartiKodu;
        private System.Windows.Forms.ComboBox cmbAlternatifStok;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn17;
        private System.Windows.Forms.ListView lsUrunler;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Button btnKaydetveGonder;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbUretimDepo;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn18;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbHatNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbOperator;
        private System.Windows.Forms.Button btnBarkodKontrol;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Label lblUretimMiktari;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblAnaStok;
        private System.Windows.Forms.Button btnPartiNoDegistir;
        private System.Windows.Forms.Button btnAraGonder;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.Button btnSiparisiSec;
        private System.Windows.Forms.Button btnPartiLotKontrol;
        private System.Windows.Forms.TextBox txtUrtLotNo;
        private System.Windows.Forms.TextBox txtUrtPartiKodu;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmUretim()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// O'K becomes O''K. A null value gives an empty string.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            if (deger == null)
            {
                return "";
            }
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Refreshes the clock label on each tick; the timer is enabled in InitializeComponent, so
        /// this runs from form creation on.
        /// </summary>
        private void tmrSaat_Tick(object sender, System.EventArgs e)
        {
            lblSaat.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Replaces the local ISEMIRLERI copy with the remote work orders that have status 1 and
        /// approval flag 1, then shows them in the grid. It requires BaglantiKontrol to report 1;
        /// otherwise it only shows a warning.
        /// </summary>
        private void btnIsEmriCagir_Click(object sender, System.EventArgs e)
        {
            if (MyDb.BaglantiKontrol() == 1)
            {
                MyDb.BaglanMBT.Open();
                // Checks the catalog first because an RDA Pull creates its local table itself and
                // fails when a table of that name already exists.
                MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='ISEMIRLERI'", MyDb.BaglanMBT);
                MyDb.dr = MyDb.komut.ExecuteReader();
                if (MyDb.dr.Read())
                {
                    MyDb.komut = new SqlCeCommand("DELETE FROM ISEMIRLERI", MyDb.BaglanMBT);
                    MyDb.komut.ExecuteNonQuery();
                    MyDb.komut = new SqlCeCommand("DROP TABLE ISEMIRLERI", MyDb.BaglanMBT);
                    MyDb.komut.ExecuteNonQuery();
                }
                // The reader and connection are closed here and reopened after the Pull, so no
                // local handle stays open across the remote call.
                MyDb.dr.Close();
                MyDb.BaglanMBT.Close();

                MyDb.rda.InternetUrl = frmGiris.sscesa;
                MyDb.rda.LocalConnectionString = @"Data Source=\SD CARD\DB\MBTSabit.sdf";
                // TrackingOff pulls without change tracking, so local edits are never pushed back.
                // The last argument names the error table.
                MyDb.rda.Pull("ISEMIRLERI", "Select is_Kod,is_Ismi,is_SiparisNo_Seri,is_SiparisNo_Sira, is_SipSatirno,is_EmriDurumu, is_Onayli_fl FROM ISEMIRLERI WHERE is_EmriDurumu=1 AND is_Onayli_fl=1", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");

                MyDb.BaglanMBT.Open();
                // Reads back the pulled rows with the same filter. The column order matters,
                // because btnSiparisFisiCek_Click reads columns 0, 2 and 3 of the selected row as
                // the work-order code, the order series and the order number.
                MyDb.adp = new SqlCeDataAdapter("SELECT is_Kod, is_Ismi, is_SiparisNo_Seri, is_SiparisNo_Sira,is_sipSatirno FROM ISEMIRLERI WHERE is_EmriDurumu=1 AND is_Onayli_fl=1", MyDb.BaglanMBT);
                DataSet ds = new DataSet();
                MyDb.adp.Fill(ds, "ISEMIRLERI");
                dgIsEmirleri.DataSource = ds.Tables[0];
                MyDb.BaglanMBT.Close();
            }
            else
            {
                MessageBox.Show("Sunucuyla bağlantı kurulamıyor", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Takes the selected work order's code, series and number, then pulls that order's open
        /// lines into the local URETIMSIPARISI table. With an empty grid the fields keep their
        /// previous values; on first use they are null, and SqlMetin turns them into empty strings.
        /// </summary>
        private void btnSiparisFisiCek_Click(object sender, System.EventArgs e)
        {
            if (dgIsEmirleri.VisibleRowCount > 0)
            {
                int say = dgIsEmirleri.CurrentCell.RowNumber;
                evrakSeri = dgIsEmirleri[say, 2].ToString();
                evrakSira = dgIsEmirleri[say, 3].ToString();
                uretimFisNo = dgIsEmirleri[say, 0].ToString();
            }

            // The pull goes ahead with the current field values whether or not a row was just
            // selected.
            if (MyDb.BaglantiKontrol() == 1)
            {
                MyDb.BaglanMBT.Open();
                try
                {
                    dgSiparisFisi.DataSource = null;

                    lblEvrakSeriSira.Text = evrakSeri + " " + evrakSira;

                    // The remote query keeps only lines whose ordered quantity still exceeds the
                    // delivered quantity, that belong to the chosen order, and whose stock code
                    // equals the last six characters of the work-order name. A name ending in
                    // "123456" matches only stock code 123456.
                    string sql = "Select STOKLAR.sto_isim,STOKLAR.sto_birim1_ad,SIPARISLER.sip_teslim_tarih,SIPARISLER.sip_miktar,"
                                 + "SIPARISLER.sip_teslim_miktar,SIPARISLER.sip_stok_kod,SIPARISLER.sip_RECid_RECno,SIPARISLER.sip_musteri_kod,"
                                 + "SIPARISLER.sip_b_fiyat,SIPARISLER.sip_tutar,SIPARISLER.sip_vergi_pntr,SIPARISLER.sip_vergi,SIPARISLER.sip_opno FROM SIPARISLER,STOKLAR,ISEMIRLERI "
                                 + "WHERE STOKLAR.sto_kod=SIPARISLER.sip_stok_kod AND SIPARISLER.sip_miktar>SIPARISLER.sip_teslim_miktar AND "
                                 + "(sip_evrakno_seri='" + SqlMetin(evrakSeri) + "' AND sip_evrakno_sira='" + SqlMetin(evrakSira) + "' AND RIGHT(ISEMIRLERI.is_Ismi,6)=sip_stok_kod AND ISEMIRLERI.is_Kod='" + SqlMetin(uretimFisNo) + "')";

                    // Same drop-before-Pull pattern as for ISEMIRLERI, because Pull cannot write
                    // into an existing table.
                    MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='URETIMSIPARISI'", MyDb.BaglanMBT);
                    MyDb.dr = MyDb.komut.ExecuteReader();
                    if (MyDb.dr.Read())
                    {
                        MyDb.komut = new SqlCeCommand("DELETE FROM URETIMSIPARISI", MyDb.BaglanMBT);
                        MyDb.komut.ExecuteNonQuery();
                        MyDb.komut = new SqlCeCommand("DROP TABLE URETIMSIPARISI", MyDb.BaglanMBT);
                        MyDb.komut.ExecuteNonQuery();
                    }
                    MyDb.dr.Close();
                    MyDb.rda.InternetUrl = frmGiris.sscesa;
                    MyDb.rda.LocalConnectionString = @"Data Source=\SD CARD\DB\MBTSabit.sdf";
                    MyDb.rda.Pull("URETIMSIPARISI", sql, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");

                    // Column 0 (stock code) and column 2 (unit name) of this result are what
                    // btnSiparisiSec_Click reads from the selected row.
                    MyDb.adp = new SqlCeDataAdapter("SELECT sip_stok_kod,sto_isim,sto_birim1_ad,sip_miktar,"
                                                    + "sip_RECid_RECno,sip_musteri_kod FROM URETIMSIPARISI", MyDb.BaglanMBT);
                    DataSet ds = new DataSet();
                    MyDb.adp.Fill(ds, "URETIMSIPARISI");
                    dgSiparisFisi.DataSource = ds.Tables[0];
                    MyDb.BaglanMBT.Close();
                }
                catch (System.Data.SqlServerCe.SqlCeException sqlHata)
                {
                    MyDb.BaglanMBT.Close();
                    MessageBox.Show("Hata: " + sqlHata.Message.ToString() + "\n" + sqlHata.NativeError.ToString());
                }
            }
        }

        /// <summary>
        /// Saves the material chosen on the SEC tab. It reads the batch and stock combos, inserts a
        /// row into the line table, adds the codes to eklenenStokKodlari and reloads the remaining
        /// recipe lines. It has two modes: a normal recipe line taken from dgSarfListesi, or, when
        /// partiNoDegistir is 1, a batch change for a material already in the list.
        /// </summary>
        private void btnKaydet_Click(object sender, System.EventArgs e)
        {
            string sorgu;
            string fireOran = "";
            // Nothing is saved until a line is chosen in the combo.
            if (cmbHatNo.Text == "")
            {
                MessageBox.Show("Lütfen hat seçiniz");
                cmbHatNo.Focus();
                return;
            }

            if (dgSarfListesi.VisibleRowCount > 0 || partiNoDegistir == 1)
            {
                float dtTemp = 0;
                try
                {
                    // txtMiktar is hidden and preset to "1", so dtTemp is normally 1. The first
                    // successful parse locks quantity, depot, operator and line for every later
                    // material of this order, and enables barcode entry.
                    dtTemp = float.Parse(txtMiktar.Text);
                    txtMiktar.ReadOnly = true;
                    cmbUretimDepo.Enabled = false;
                    cmbOperator.Enabled = false;
                    cmbHatNo.Enabled = false;
                    btnBarkodKontrol.Enabled = true;
                }
                catch
                {
                    MessageBox.Show("Miktar geçerli değil!", "Hata");
                    txtMiktar.Focus();
                    return;
                }

                // Row of the recipe grid's current cell; only the normal branch reads it.
                int dgNo = dgSarfListesi.CurrentCell.RowNumber;

                MyDb.BaglanMBT.Open();

                // Combo items have the form "name;code", and the code is everything after the
                // first semicolon: "Sugar;150020" gives 150020. dgSarfListesi_Click and
                // btnPartiNoDegistir_Click select item 0, so SelectedIndex points at an item here.
                alternatifurun = cmbAlternatifStok.Items[cmbAlternatifStok.SelectedIndex].ToString();
                urunStokKodu = alternatifurun.Substring(alternatifurun.IndexOf(';') + 1, alternatifurun.Length - (alternatifurun.IndexOf(';') + 1));

                // Batch items have the form "batch;lot": "P45;7" gives partiNo "P45" and lotNo
                // "7".
                partivelotno = cmbPartiKodu.Items[cmbPartiKodu.SelectedIndex].ToString();
                partiNo = partivelotno.Substring(0, partivelotno.IndexOf(';'));
                lotNo = partivelotno.Substring(partivelotno.IndexOf(';') + 1, partivelotno.Length - (partivelotno.IndexOf(';') + 1));

                // Depot items have the form "name;number", and only the number after the semicolon
                // is stored.
                uretimDepo = cmbUretimDepo.Text.Substring(cmbUretimDepo.Text.IndexOf(';') + 1, cmbUretimDepo.Text.Length - (cmbUretimDepo.Text.IndexOf(';') + 1));

                // In batch-change mode, a choice whose batch and lot equal an existing row for the
                // same material and product is refused. The check runs only when the chosen code
                // equals the listed code, so picking an alternative skips it.
                if (partiNoDegistir == 1)
                {
                    MyDb.BaglanMBT2.Open();
                    SqlCeCommand cmd22 = new SqlCeCommand("SELECT pl_partino, pl_lotno FROM MBTURETIM" + hatno + " WHERE rec_tuketim_kod='" + lsUrunlerStokKodu + "' AND rec_anaKod='" + urunAnaKod + "'", MyDb.BaglanMBT2);
                    SqlCeDataReader dr22 = cmd22.ExecuteReader();
                    while (dr22.Read())
                    {
                        if (cmbPartiKodu.Text == (dr22["pl_partino"].ToString() + ";" + dr22["pl_lotno"].ToString()) && urunStokKodu == lsUrunlerStokKodu)
                        {
                            MessageBox.Show("Parti numarası eski ürün ile aynı olamaz!");
                            MyDb.BaglanMBT2.Close();
                            MyDb.BaglanMBT.Close();
                            return;
                        }
                    }
                    dr22.Close();
                    MyDb.BaglanMBT2.Close();

                    // The new row records the listed code as the original, and its row number is
                    // one above the highest existing one for this product on the line.
                    orjinalUrunStokKodu = lsUrunlerStokKodu;
                    fireOran = "";
                    satirNo = satirNoBul(urunAnaKod, hatno);
                }
                else
                {
                    // Per-unit consumption with waste is the column 2 amount times (1 + column 6
                    // percent / 100). An amount of 2 with 5 percent waste gives 2 × 1.05 = 2.1,
                    // and with quantity 3 the stored consumption is 6.3. Column indexes follow the
                    // recipe SELECT order: code, name, amount, unit name, unit code, row number,
                    // waste, depot.
                    urunReceteTuketimMiktari = float.Parse(dgSarfListesi[dgNo, 2].ToString()) * ((float.Parse(dgSarfListesi[dgNo, 6].ToString()) / 100) + 1);
                    orjinalUrunStokKodu = dgSarfListesi[dgNo, 0].ToString();
                    urunBirimKodu = dgSarfListesi[dgNo, 4].ToString();
                    satirNo = dgSarfListesi[dgNo, 5].ToString();
                    sarfDepo = dgSarfListesi[dgNo, 7].ToString();
                    fireYuzde = dgSarfListesi[dgNo, 6].ToString();
                    urunTuketimMiktar = urunReceteTuketimMiktari * dtTemp;
                    birimAdi = dgSarfListesi[dgNo, 3].ToString();
                    fireOran = dgSarfListesi[dgNo, 0].ToString();
                }

                // Subitems follow the eleven list columns: code, name, unit name, unit code,
                // batch, lot, row number, quantity, production depot, consumption depot and waste.
                // btnSil_Click and lsUrunler_SelectedIndexChanged read subitem 0 as the code.
                ListViewItem lstItem;
                lstItem = new ListViewItem();
                lstItem.Text = urunStokKodu;
                // The displayed name is the part of the chosen stock item before its semicolon.
                lstItem.SubItems.Add(alternatifurun.Substring(0, alternatifurun.IndexOf(';')));
                lstItem.SubItems.Add(birimAdi);
                lstItem.SubItems.Add(urunBirimKodu);
                lstItem.SubItems.Add(partiNo);
                lstItem.SubItems.Add(lotNo);
                lstItem.SubItems.Add(satirNo);
                lstItem.SubItems.Add(txtMiktar.Text);
                lstItem.SubItems.Add(uretimDepo);
                lstItem.SubItems.Add(sarfDepo);
                lstItem.SubItems.Add(fireYuzde);
                lsUrunler.Items.Add(lstItem);
                lstItem = null;

                // A new material row normally starts with produced quantity 0. In batch-change
                // mode it carries the current total from lblUretimMiktari instead.
                string miktarTemp = "0";
                if (partiNoDegistir == 1)
                {
                    MyDb.BaglanMBT2.Open();
                    // Rows with the chosen code for this product and job get kullanimda = 0.
                    // Barcode updates only touch rows with kullanimda = 1, and the row inserted
                    // below keeps the column default of 1, so later scans go to the new batch row.
                    MyDb.komut = new SqlCeCommand("UPDATE MBTURETIM" + hatno + " SET kullanimda = 0 WHERE rec_tuketim_kod='" + urunStokKodu + "' AND rec_anaKod='" + urunAnaKod + "' AND uretim_fisno='" + uretimFisNo + "'", MyDb.BaglanMBT2);
                    MyDb.komut.ExecuteNonQuery();
                    MyDb.BaglanMBT2.Close();
                    miktarTemp = lblUretimMiktari.Text;
                    partiNoDegistir = 0;
                }

                // MBTID is copied from the ID column of the first row of MBTURETIMID, which is
                // read over its own connection.
                MyDb.BaglanMBT4.Open();
                SqlCeCommand cmd23 = new SqlCeCommand();
                cmd23.CommandText = "SELECT ID FROM MBTURETIMID";
                cmd23.Connection = MyDb.BaglanMBT4;
                MyDb.dr = cmd23.ExecuteReader();
                string ıd = "";
                if (MyDb.dr.Read())
                {
                    ıd = MyDb.dr["ID"].ToString();
                }
                MyDb.dr.Close();
                MyDb.BaglanMBT4.Close();

                MyDb.BaglanMBT2.Open();
                // The row is inserted with aktif = 0, so veriGonder does not send a freshly
                // assigned material until a scan sets aktif to 1. tip and kullanimda keep their
                // default of 1, which marks a material row in use. Batch, lot and operator go in
                // as parameters. The time is built as H:M:S without zero padding, for example
                // 9:5:3.
                sorgu = "INSERT INTO MBTURETIM" + hatno + " (MBTID,rec_anakod,uretim_fisno,rec_anabirim,rec_anamiktar,rec_tuketim_kod, "
                        + "rec_orjinal_tuketim_kod,rec_tuketim_miktar,rec_tuketim_birim,rec_satirno,rec_depono,uretimdepono,rec_fireyuzde,pl_partino,pl_lotno,TERMINALID,USERCODE,SAAT,operator,hat,aktif) "
                        + "VALUES ('" + ıd + "','" + lblAnaStok.Text + "','" + uretimFisNo + "',1," + miktarTemp + ",'" + urunStokKodu + "','" + orjinalUrunStokKodu + "',"
                        + urunTuketimMiktar + "," + urunBirimKodu + ",'" + satirNo + "','" + sarfDepo + "','" + uretimDepo + "','" + fireYuzde + "',@partino,@lotno,"
                        + frmGiris.TERMINALID + "," + frmGiris.ID + ",'" + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + "',@operator,'" + hatno + "',0)";
                MyDb.komut = new SqlCeCommand(sorgu, MyDb.BaglanMBT2);
                MyDb.komut.Parameters.Add(new SqlCeParameter("@partino", partiNo));
                MyDb.komut.Parameters.Add(new SqlCeParameter("@lotno", lotNo));
                MyDb.komut.Parameters.Add(new SqlCeParameter("@operator", cmbOperator.Text));
                MyDb.komut.ExecuteNonQuery();
                MyDb.BaglanMBT2.Close();

                // A non-empty list gets a comma before the new pair. Both the used code and the
                // original code are added, so neither shows up again in the recipe grid.
                string ayirac = "";
                if (eklenenStokKodlari == "")
                    ayirac = "";
                else
                    ayirac = ",";

                eklenenStokKodlari = eklenenStokKodlari + ayirac + "'" + urunStokKodu + "','" + orjinalUrunStokKodu + "'";

                // Index 1 is the second tab, SEC, where the refreshed recipe grid is shown.
                tabControl1.SelectedIndex = 1;
                // Reloads only the recipe lines not yet assigned, from the local URUN_RECETELERI
                // and STOK_TANIMLARI tables.
                sorgu = "SELECT UR.rec_tuketim_kod,ST.sto_isim,UR.rec_tuketim_miktar,ST.sto_birim1_ad,UR.rec_tuketim_birim,UR.rec_satirno,UR.rec_fireyuzde, UR.rec_depono FROM URUN_RECETELERI UR, STOK_TANIMLARI ST WHERE ST.sto_kod=UR.rec_tuketim_kod AND rec_anakod='"
                        + urunAnaKod + "' AND UR.rec_tuketim_kod NOT IN (" + eklenenStokKodlari + ") ORDER BY UR.rec_satirno ASC";

                MyDb.adp = new SqlCeDataAdapter(sorgu, MyDb.BaglanMBT);
                DataSet ds = new DataSet();
                MyDb.adp.Fill(ds, "URUN_RECETELERI");
                dgSarfListesi.DataSource = ds.Tables[0];
                MyDb.BaglanMBT.Close();
                sarfKod = null;

                // When no recipe line remains, every material has a row. The form then moves to
                // the ISLEM tab and opens the produced batch and lot boxes, which must be
                // confirmed with OK before sending or closing. While lines remain, scanning stays
                // disabled.
                if (dgSarfListesi.VisibleRowCount == 0)
                {
                    btnKaydet.Enabled = false;
                    tabControl1.SelectedIndex = 2;
                    txtBarkod.Text = "";
                    txtBarkod.Focus();
                    txtUrtLotNo.Enabled = true;
                    txtUrtLotNo.ReadOnly = false;
                    txtUrtPartiKodu.Enabled = true;
                    txtUrtPartiKodu.ReadOnly = false;
                    btnPartiLotKontrol.Enabled = true;
                }
                else
                {
                    btnBarkodKontrol.Enabled = false;
                    txtUrtLotNo.Enabled = false;
                    txtUrtPartiKodu.Enabled = false;
                    btnPartiLotKontrol.Enabled = false;
                }

                btnKaydet.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the next row number as text: the highest rec_satirno for this product on line
        /// HatNo plus one, so a maximum of 4 gives "5". With no rows, MAX returns NULL, whose text
        /// is empty, so int.Parse throws and the catch returns "0"; any other error also gives "0".
        /// The table name uses the field hatno, while the filter uses the parameter.
        /// </summary>
        private string satirNoBul(string urunAnaKod, string HatNo)
        {
            MyDb.BaglanMBT2.Open();
            string ssatırno = "0";
            try
            {
                SqlCeCommand cmd2 = new SqlCeCommand("SELECT MAX(rec_satirno) AS MAXSATIRNO FROM MBTURETIM" + hatno + " WHERE hat='" + HatNo + "' AND rec_anaKod='" + urunAnaKod + "'", MyDb.BaglanMBT2);
                SqlCeDataReader dr2 = cmd2.ExecuteReader();
                if (dr2.Read())
                {
                    ssatırno = (int.Parse(dr2["MAXSATIRNO"].ToString()) + 1).ToString();
                    dr2.Close();
                }
                else
                {
                    ssatırno = "0";
                    dr2.Close();
                }
            }
            catch
            {
                ssatırno = "0";
            }
            MyDb.BaglanMBT2.Close();

            return ssatırno;
        }

        /// <summary>
        /// Selecting a recipe line loads the 20 newest batch entries for its code into the batch
        /// combo and the line's alternatives into the stock combo. İşle stays enabled only when at
        /// least one batch exists.
        /// </summary>
        private void dgSarfListesi_Click(object sender, System.EventArgs e)
        {
            if (dgSarfListesi.VisibleRowCount > 0)
            {
                int say = dgSarfListesi.CurrentCell.RowNumber;
                btnKaydet.Enabled = true;
                lblUrunAdi.Text = dgSarfListesi[say, 1].ToString();
                sarfKod = dgSarfListesi[say, 0].ToString();
                MyDb.BaglanMBT.Open();

                SqlCeCommand cmd = new SqlCeCommand("SELECT TOP(20) pl_partikodu, pl_lotno FROM PARTILOT WHERE pl_stokkodu='" + sarfKod + "' ORDER BY pl_create_date DESC", MyDb.BaglanMBT);
                SqlCeDataReader dr = cmd.ExecuteReader();
                cmbPartiKodu.Items.Clear();
                while (dr.Read())
                {
                    cmbPartiKodu.Items.Add(dr["pl_partikodu"].ToString() + ";" + dr["pl_lotno"].ToString());
                }
                dr.Close();

                // Setting SelectedIndex to 0 throws on an empty combo, so the catch handles a
                // material with no batch: it warns, clears sarfKod, closes the connection and
                // disables saving.
                try
                {
                    cmbPartiKodu.SelectedIndex = 0;
                    cmbPartiKodu.Enabled = true;
                }
                catch
                {
                    MessageBox.Show("Bu ürün için parti kodu girilmemiştir");
                    sarfKod = null;
                    MyDb.BaglanMBT.Close();
                    btnKaydet.Enabled = false;
                    cmbPartiKodu.Enabled = false;
                    return;
                }
                //seçili ürünün alternatif stoklarını çek

                cmd.CommandText = "SELECT SA.sa_alternatifkod,ST.sto_isim FROM STOK_ALTERNATIFLERI SA, STOK_TANIMLARI ST WHERE ST.sto_kod=SA.sa_alternatifkod AND SA.sa_kod='" + sarfKod + "'";
                dr = cmd.ExecuteReader();
                // Item 0 of the stock combo is the recipe material itself, built as "name;code"
                // from the label, so index 0 means no substitution. Alternatives follow in the
                // same format.
                cmbAlternatifStok.Items.Clear();
                cmbAlternatifStok.Items.Add(lblUrunAdi.Text + ";" + sarfKod);
                while (dr.Read())
                {
                    cmbAlternatifStok.Items.Add(dr["sto_isim"].ToString() + ";" + dr["sa_alternatifkod"].ToString());
                }
                dr.Close();
                // Setting index 0 raises cmbAlternatifStok_SelectedIndexChanged, which reloads the
                // batch combo for that code while BaglanMBT is still open. That handler sees the
                // open state and leaves closing the connection to this method.
                cmbAlternatifStok.SelectedIndex = 0;
                MyDb.BaglanMBT.Close();
                txtMiktar.Focus();
            }
        }

        /// <summary>
        /// Closes the job. After confirmation it sends each active row of this product and job to
        /// the remote ZZZ_MBTURETIM table. If no active row is left afterwards, it sets the remote
        /// work order to status 2 and deletes the local rows. The produced batch and lot boxes must
        /// be filled and already made read-only by btnPartiLotKontrol_Click.
        /// </summary>
        private void btnKaydetveGonder_Click(object sender, System.EventArgs e)
        {
            if (txtUrtPartiKodu.Text != "" && txtUrtLotNo.Text != "" && txtUrtPartiKodu.ReadOnly)
            {
                if (MyDb.BaglantiKontrol() == 1)
                {
                    try
                    {
                        // The dialog defaults to No (Button2); answering No shows the
                        // not-transferred message and changes nothing.
                        if (MessageBox.Show("DIKKAT! \nÜRETİM FİŞİ KAPATILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "NORVELIA", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            MyDb.BaglanMBT2.Open();
                            // Rows are sent in row-number order. Each remote insert carries aktif
                            // = 1 and passes the local tip value through.
                            MyDb.komut = new SqlCeCommand("SELECT * FROM MBTURETIM" + hatno + " WHERE hat='" + hatno + "' AND rec_anakod='" + lblAnaStok.Text + "' AND uretim_fisno='" + uretimFisNo + "' AND aktif=1 ORDER BY rec_satirno ASC", MyDb.BaglanMBT2);
                            MyDb.rda.InternetUrl = frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = @"Data Source=\SD CARD\DB\MBTMobile.sdf";
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            String sorgu;
                            while (MyDb.dr.Read())
                            {
                                sorgu = "INSERT INTO ZZZ_MBTURETIM (MBTID,rec_anakod,uretim_fisno,rec_anabirim,rec_anamiktar,rec_tuketim_kod,rec_orjinal_tuketim_kod,"
                                        + "rec_tuketim_miktar,rec_tuketim_birim,rec_satirno,rec_depono,uretimdepono,rec_fireyuzde,pl_partino,pl_lotno,TERMINALID,USERCODE,SAAT,operator,hat,aktif,tip) "
                                        + "VALUES ('" + MyDb.dr["MBTID"].ToString() + "','" + SqlMetin(MyDb.dr["rec_anakod"].ToString()) + "','" + SqlMetin(MyDb.dr["uretim_fisno"].ToString()) + "',1," + MyDb.dr["rec_anamiktar"].ToString() + ",'" + SqlMetin(MyDb.dr["rec_tuketim_kod"].ToString()) + "','" + SqlMetin(MyDb.dr["rec_orjinal_tuketim_kod"].ToString()) + "',"
                                        + MyDb.dr["rec_tuketim_miktar"].ToString() + "," + MyDb.dr["rec_tuketim_birim"].ToString() + ",'" + MyDb.dr["rec_satirno"].ToString() + "','" + MyDb.dr["rec_depono"].ToString() + "','" + MyDb.dr["uretimdepono"].ToString() + "','"
                                        + MyDb.dr["rec_fireyuzde"].ToString() + "','" + SqlMetin(MyDb.dr["pl_partino"].ToString()) + "','" + SqlMetin(MyDb.dr["pl_lotno"].ToString()) + "'," + MyDb.dr["TERMINALID"].ToString() + "," + MyDb.dr["USERCODE"].ToString() + ",'" + MyDb.dr["SAAT"].ToString() + "','" + SqlMetin(MyDb.dr["operator"].ToString())
                                        + "','" + MyDb.dr["hat"].ToString() + "',1,'" + MyDb.dr["tip"].ToString() + "')";
                                // Each row is submitted and then marked aktif = 0 on its own. If
                                // SubmitSql throws midway, the rows already sent stay inactive and
                                // the rest stay active.
                                MyDb.rda.SubmitSql(sorgu, frmGiris.uzakBaglanti);
                                MyDb.komut = new SqlCeCommand("UPDATE MBTURETIM" + hatno + " SET aktif=0 WHERE ID='" + MyDb.dr["ID"].ToString() + "'", MyDb.BaglanMBT2);
                                MyDb.komut.ExecuteNonQuery();
                            }
                            MyDb.dr.Close();

                            // Any active row still left for this job means some row was not sent,
                            // so the job stays open.
                            MyDb.komut = new SqlCeCommand("Select * FROM MBTURETIM" + hatno + " WHERE aktif=1 AND uretim_fisno='" + uretimFisNo + "'", MyDb.BaglanMBT2);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read())
                            {
                                MessageBox.Show("Üretim Veritabanina Aktarilamadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                // The remote status update to 2 and the deletion of this job's
                                // local rows happen only when every row went through.
                                sorgu = "UPDATE ISEMIRLERI SET is_EmriDurumu=2 WHERE is_Kod='" + SqlMetin(uretimFisNo) + "'";
                                MyDb.rda.SubmitSql(sorgu, frmGiris.uzakBaglanti);
                                MyDb.komut = new SqlCeCommand("DELETE FROM MBTURETIM" + hatno + " WHERE uretim_fisno='" + uretimFisNo + "' AND rec_anakod='" + lblAnaStok.Text + "'", MyDb.BaglanMBT2);
                                MyDb.komut.ExecuteNonQuery();
                                MessageBox.Show("Üretim Veritabani Aktarildi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                this.Close();
                            }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT2.Close();
                        }
                        else
                        {
                            MessageBox.Show("Üretim Veritabanina Aktarilamadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                    catch (SqlCeException sqlHt)
                    {
                        // The shared reader and the second connection are closed only if they are
                        // still open, since the exception can come before or after either one was
                        // closed.
                        if (!MyDb.dr.IsClosed) MyDb.dr.Close();
                        if (MyDb.BaglanMBT2.State.ToString() == "Open") MyDb.BaglanMBT2.Close();
                        MessageBox.Show("HATA KODU : " + sqlHt.Message.ToString() + sqlHt.NativeError.ToString(), " NORVELIA ");
                    }
                }
            }
            else
            {
                // Focus moves to the first empty field, or to OK when both fields are filled but
                // not yet confirmed.
                MessageBox.Show("Parti kodu ve lot numarasını girip OK tuşuna basınız");
                if (txtUrtPartiKodu.Text == "")
                {
                    txtUrtPartiKodu.Focus();
                }
                else if (txtUrtLotNo.Text == "")
                {
                    txtUrtLotNo.Focus();
                }
                else
                {
                    btnPartiLotKontrol.Focus();
                }
            }
        }

        /// <summary>
        /// Per-unit consumption of a raw material for a product is the recipe amount times (1 +
        /// waste percent / 100), so 0.5 with 10 percent gives 0.55. It returns 0 when the recipe
        /// has no such line or a value does not parse. The method opens and closes BaglanMBT
        /// itself, so callers must not hold that connection open.
        /// </summary>
        private float birimBasinaHarcanan(string anaStokkodu, string hamStokkodu)
        {
            float retValue = 0;
            MyDb.BaglanMBT.Open();
            SqlCeCommand cm = new SqlCeCommand("SELECT rec_tuketim_miktar, rec_fireyuzde FROM URUN_RECETELERI WHERE rec_anakod=@anakod AND rec_tuketim_kod=@tuketimkod", MyDb.BaglanMBT);
            cm.Parameters.Add(new SqlCeParameter("@anakod", anaStokkodu));
            cm.Parameters.Add(new SqlCeParameter("@tuketimkod", hamStokkodu));
            SqlCeDataReader drr = cm.ExecuteReader();
            try
            {
                if (drr.Read())
                {
                    retValue = float.Parse(drr["rec_tuketim_miktar"].ToString()) * ((float.Parse(drr["rec_fireyuzde"].ToString()) / 100) + 1);
                }
                else
                {
                    retValue = 0;
                }
            }
            catch
            {
                retValue = 0;
            }
            drr.Close();
            MyDb.BaglanMBT.Close();

            return retValue;
        }   

        /// <summary>
        /// Adds produced quantity to the current product. A barcode starting with 29 carries a
        /// product code and a quantity; any other text is taken as a typed quantity. Each matching
        /// row's consumption grows by per-unit consumption times the quantity, and lblUretimMiktari
        /// shows the new total.
        /// </summary>
        private void btnBarkodKontrol_Click(object sender, System.EventArgs e)
        {
            string sorgu = "";
            int adet = 0;
          
            string barkod = "";
            float cokluMiktar = 0;
            barkod = txtBarkod.Text;
            if (barkod == "")
            {
                txtBarkod.Focus();
                return;
            }

            // In a code-29 barcode, characters 2 to 7 are the product code and everything from
            // character 8 on is the quantity in hundredths. For "2912345600150" the code is 123456
            // and the quantity is 150 / 100 = 1.5. The code must equal urunAnaKod, or the scan is
            // rejected with a title-bar message.
            if (barkod.StartsWith("29"))
            {
                cokluMiktar = float.Parse(barkod.Substring(8, barkod.Length - 8));
                cokluMiktar = cokluMiktar / 100;
                barkod = barkod.Substring(2, 6);
                if (barkod != urunAnaKod)
                {
                    this.Text = "Yanlış barkod!";
                    txtBarkod.Text = "";
                    txtBarkod.Focus();
                    return;
                }



                MyDb.BaglanMBT2.Open();
                // Every row of this product on the line is visited, material and output rows
                // alike, whatever its job number.
                MyDb.komut = new SqlCeCommand("SELECT * FROM MBTURETIM" + hatno + " WHERE hat='" + hatno + "' AND rec_anakod='" + barkod + "'", MyDb.BaglanMBT2);
                MyDb.dr = MyDb.komut.ExecuteReader();
                sorgu = "";
                string MBTIDONUT = "";
                int tipkontrol=0;
                while (MyDb.dr.Read())
                {
                    MBTIDONUT = MyDb.dr["MBTID"].ToString();
                    // tip is a bit column read as a bool, so "False" marks an output row inserted
                    // with tip = 0; tipkontrol counts these rows.
                    if (MyDb.dr["tip"].ToString()=="False") tipkontrol++;                        
                    // The update targets only rows with kullanimda = 1, so materials whose batch
                    // was replaced keep their old totals. It also sets aktif = 1, so veriGonder
                    // and btnKaydetveGonder_Click pick the row up.
                    sorgu = "UPDATE MBTURETIM" + hatno + " SET rec_tuketim_miktar=rec_tuketim_miktar+'"
                            + birimBasinaHarcanan(barkod, MyDb.dr["rec_orjinal_tuketim_kod"].ToString()) * cokluMiktar + "', rec_anamiktar=rec_anamiktar+'" + cokluMiktar + "', aktif='1' WHERE "
                            + "rec_tuketim_kod=@tuketimkod AND rec_anakod=@anakod AND pl_partino=@partino AND pl_lotno=@lotno AND kullanimda='1'";
                    MyDb.komut = new SqlCeCommand(sorgu, MyDb.BaglanMBT2);
                    MyDb.komut.Parameters.Add(new SqlCeParameter("@tuketimkod", MyDb.dr["rec_tuketim_kod"].ToString()));
                    MyDb.komut.Parameters.Add(new SqlCeParameter("@anakod", barkod));
                    MyDb.komut.Parameters.Add(new SqlCeParameter("@partino", MyDb.dr["pl_partino"].ToString()));
                    MyDb.komut.Parameters.Add(new SqlCeParameter("@lotno", MyDb.dr["pl_lotno"].ToString()));
                    MyDb.komut.ExecuteNonQuery();
                    // The label shows the row's stored produced quantity plus this scan, with
                    // three decimals, and the last row read decides the value. With 2.000 stored
                    // and 1.5 scanned it shows 3.500.
                    lblUretimMiktari.Text = string.Format("{0:0.000}", (float.Parse(MyDb.dr["rec_anamiktar"].ToString()) + cokluMiktar));
                    adet++;
                }
                // When no output row exists yet, one is inserted for the product with tip = 0,
                // aktif = 1, zero consumption, the label total as its produced quantity and row
                // number satirNo + 1, so satirNo must hold a number. After that, tipkontrol is
                // non-zero and no second output row is added.
                if (tipkontrol == 0) {
                    MyDb.komut = new SqlCeCommand("INSERT INTO MBTURETIM" + hatno + " (MBTID,rec_anakod,uretim_fisno,rec_anabirim,rec_anamiktar,rec_tuketim_kod, rec_orjinal_tuketim_kod,"
                            + "rec_tuketim_miktar,rec_tuketim_birim,rec_satirno,rec_depono,uretimdepono,rec_fireyuzde,pl_partino,pl_lotno,TERMINALID,USERCODE,SAAT,operator,hat,aktif,tip) "
                            + "VALUES ('" + MBTIDONUT + "','"
                            + lblAnaStok.Text + "','" + uretimFisNo + "',1," + lblUretimMiktari.Text + ",'" + lblAnaStok.Text + "','"
                            + lblAnaStok.Text + "',0," + urunBirimKodu + ",'" + (int.Parse(satirNo) + 1) + "','" + uretimDepo + "','"
                            + sarfDepo + "','','','',"
                            + frmGiris.TERMINALID + "," + frmGiris.ID + ",'" + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + "',@operator,'" + hatno + "',1,0)", MyDb.BaglanMBT2);
                    MyDb.komut.Parameters.Add(new SqlCeParameter("@operator", cmbOperator.Text));
                    MyDb.komut.ExecuteNonQuery();
                }

                MyDb.dr.Close();
                
                sorgu = "UPDATE MBTURETIM" + hatno + " SET rec_anamiktar='" + lblUretimMiktari.Text + "' WHERE rec_anaKod='" + urunAnaKod + "' AND hat='" + hatno + "'";
                MyDb.komut = new SqlCeCommand(sorgu, MyDb.BaglanMBT2);
                MyDb.BaglanMBT2.Close();

                // adet counts the rows read for this product on the line; zero means the scan
                // matched nothing.
                if (adet != 0)
                {
                    this.Text = "Kayıt Başarılı";                    
                }
                else
                {
                    MessageBox.Show("Yanlış ürün veya hat barkodu");
                }
                // Closing the job becomes available once a code-29 scan gets this far.
                btnKaydetveGonder.Enabled = true;

            }
            else
            {

                // A typed quantity may use a comma; it is replaced with a dot before the text is
                // parsed and passed as @miktar.
                txtBarkod.Text = txtBarkod.Text.Replace(",", ".");
                MyDb.BaglanMBT2.Open();
                // Unlike the barcode branch, this branch also filters by job number. It uses
                // urunAnaKod for the recipe lookup and lblAnaStok for @anakod;
                // btnSiparisiSec_Click sets both to the same code.
                MyDb.komut = new SqlCeCommand("SELECT * FROM MBTURETIM" + hatno + " WHERE uretim_fisno='" + uretimFisNo + "' AND rec_anakod='" + urunAnaKod + "' AND hat='" + hatno + "'", MyDb.BaglanMBT2);
                MyDb.dr = MyDb.komut.ExecuteReader();
                sorgu = "";
                while (MyDb.dr.Read())
                {

                    sorgu = "UPDATE MBTURETIM" + hatno + " SET rec_tuketim_miktar=rec_tuketim_miktar+'" + birimBasinaHarcanan(urunAnaKod, MyDb.dr["rec_orjinal_tuketim_kod"].ToString()) * float.Parse(txtBarkod.Text) + "', rec_anamiktar=rec_anamiktar+@miktar, aktif='1' WHERE "
                            + "rec_tuketim_kod=@tuketimkod AND rec_anakod=@anakod AND pl_partino=@partino AND pl_lotno=@lotno AND kullanimda='1'";
                    MyDb.komut = new SqlCeCommand(sorgu, MyDb.BaglanMBT2);
                    MyDb.komut.Parameters.Add(new SqlCeParameter("@miktar", txtBarkod.Text));
                    MyDb.komut.Parameters.Add(new SqlCeParameter("@tuketimkod", MyDb.dr["rec_tuketim_kod"].ToString()));
                    MyDb.komut.Parameters.Add(new SqlCeParameter("@anakod", lblAnaStok.Text));
                    MyDb.komut.Parameters.Add(new SqlCeParameter("@partino", MyDb.dr["pl_partino"].ToString()));
                    MyDb.komut.Parameters.Add(new SqlCeParameter("@lotno", MyDb.dr["pl_lotno"].ToString()));
                    MyDb.komut.ExecuteNonQuery();

                    // Same label rule as above: stored quantity plus the typed amount, so 2 plus
                    // 0.25 shows 2.250.
                    lblUretimMiktari.Text = string.Format("{0:0.000}", (float.Parse(MyDb.dr["rec_anamiktar"].ToString()) + float.Parse(txtBarkod.Text)));
                    adet++;
                }
                MyDb.dr.Close();
                
                // Writes the label total into rec_anamiktar of every row of this product on the
                // line, so all of them carry the same produced total.
                sorgu = "UPDATE MBTURETIM" + hatno + " SET rec_anamiktar='" + lblUretimMiktari.Text + "' WHERE rec_anaKod='" + urunAnaKod + "' AND hat='" + hatno + "'";
                MyDb.komut = new SqlCeCommand(sorgu, MyDb.BaglanMBT2);
                MyDb.komut.ExecuteNonQuery();
                MyDb.BaglanMBT2.Close();
            }
            txtBarkod.Text = "";
            txtBarkod.Focus();
        }

        /// <summary>
        /// Enter runs the same handling as the Ekle button; every key-down is marked handled here.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBarkodKontrol_Click(sender, e);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Finds the first selected list row, stores its code, leaves its index in x for
        /// btnSil_Click and enables the batch-change button. If nothing is selected, x ends equal
        /// to the item count and the code keeps its previous value.
        /// </summary>
        private void lsUrunler_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            x = 0;
            while (x < lsUrunler.Items.Count)
            {
                if (lsUrunler.Items[x].Selected)
                {
                    lsUrunlerStokKodu = lsUrunler.Items[x].SubItems[0].Text;
                    btnPartiNoDegistir.Enabled = true;
                    return;
                }
                x++;
            }
        }

        /// <summary>
        /// Prepares a batch or stock change for the selected material. It loads the material's
        /// recipe line, rebuilds the stock combo with the material first and its alternatives
        /// after, recomputes per-unit consumption and fills the batch combo. Once both combos have
        /// a value, it switches to the SEC tab, enables İşle and sets partiNoDegistir = 1, so
        /// btnKaydet_Click takes the batch-change branch.
        /// </summary>
        private void btnPartiNoDegistir_Click(object sender, System.EventArgs e)
        {
            if (lsUrunlerStokKodu != "" && lsUrunlerStokKodu != null)
            {
                MyDb.BaglanMBT.Open();
                cmbAlternatifStok.Items.Clear();
                SqlCeCommand cmd21 = new SqlCeCommand("SELECT UR.*, ST.sto_isim, ST.sto_birim1_ad FROM URUN_RECETELERI UR, STOK_TANIMLARI ST WHERE ST.sto_kod=UR.rec_tuketim_kod AND UR.rec_anaKod='" + urunAnaKod + "' AND UR.rec_tuketim_kod='" + lsUrunlerStokKodu + "'", MyDb.BaglanMBT);
                SqlCeDataReader dr21 = cmd21.ExecuteReader();
                if (dr21.Read())
                {
                    urunStokKodu = lsUrunlerStokKodu;
                    cmbPartiKodu.Enabled = true;
                    cmbAlternatifStok.Items.Add(dr21["sto_isim"].ToString() + ";" + dr21["rec_tuketim_kod"].ToString());
                    SqlCeCommand cmd22 = new SqlCeCommand("SELECT SA.sa_alternatifkod, ST.sto_isim FROM STOK_ALTERNATIFLERI SA, STOK_TANIMLARI ST WHERE ST.sto_kod=SA.sa_alternatifkod AND SA.sa_kod='" + urunStokKodu + "'", MyDb.BaglanMBT);
                    SqlCeDataReader dr22 = cmd22.ExecuteReader();
                    while (dr22.Read())
                    {
                        cmbAlternatifStok.Items.Add(dr22["sto_isim"].ToString() + ";" + dr22["sa_alternatifkod"].ToString());
                    }
                    dr22.Close();

                    urunBirimKodu = dr21["rec_tuketim_birim"].ToString();
                    fireYuzde = dr21["rec_fireyuzde"].ToString();
                    // Uses the same waste formula as btnKaydet_Click. Consumption starts at 0
                    // because the new row only collects future scans.
                    urunReceteTuketimMiktari = float.Parse(dr21["rec_tuketim_miktar"].ToString()) * ((float.Parse(dr21["rec_fireyuzde"].ToString()) / 100) + 1);
                    sarfDepo = dr21["rec_depono"].ToString();
                    birimAdi = dr21["sto_birim1_ad"].ToString();
                    urunTuketimMiktar = 0;
                }
                else
                {
                    MessageBox.Show("Ürün bulunamıyor!");
                }

                if (cmbAlternatifStok.Items.Count > 0)
                {
                    // Selecting item 0 raises cmbAlternatifStok_SelectedIndexChanged, which fills
                    // cmbPartiKodu while BaglanMBT is open; that is why cmbPartiKodu.Text can
                    // already be non-empty on the next line.
                    cmbAlternatifStok.SelectedIndex = 0;
                    if (cmbPartiKodu.Text != "")
                    {
                        tabControl1.SelectedIndex = 1;
                        btnKaydet.Enabled = true;
                        partiNoDegistir = 1;
                    }
                }
                dr21.Close();

                // The batch combo is then refilled for the listed code without a row limit,
                // replacing what the stock-combo handler loaded.
                cmd21.CommandText = "SELECT pl_partikodu, pl_lotno FROM PARTILOT WHERE pl_stokkodu='" + lsUrunlerStokKodu + "' ORDER BY pl_create_date DESC";
                dr21 = cmd21.ExecuteReader();
                cmbPartiKodu.Items.Clear();
                while (dr21.Read())
                {
                    cmbPartiKodu.Items.Add(dr21["pl_partikodu"].ToString() + ";" + dr21["pl_lotno"].ToString());
                }
                if (cmbPartiKodu.Items.Count > 0)
                {
                    cmbPartiKodu.SelectedIndex = 0;
                    if (cmbAlternatifStok.Text != "")
                    {
                        tabControl1.SelectedIndex = 1;
                        btnKaydet.Enabled = true;
                        partiNoDegistir = 1;
                    }
                }
                MyDb.BaglanMBT.Close();
            }
            else
            {
                MessageBox.Show("Lütfen ürün seçiniz!");
            }
        }

        /// <summary>
        /// Opening the ISLEM tab clears the barcode box and focuses it for the next scan.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tabControl1.SelectedIndex == 2)
            {
                txtBarkod.Text = "";
                txtBarkod.Focus();
            }
        }

        /// <summary>
        /// Intermediate send with the same precondition as closing the job. After a Yes answer,
        /// veriGonder pushes the active rows without closing the work order.
        /// </summary>
        private void btnAraGonder_Click(object sender, System.EventArgs e)
        {
            if (txtUrtPartiKodu.Text != "" && txtUrtLotNo.Text != "" && txtUrtPartiKodu.ReadOnly)
            {
                if (MessageBox.Show("Okunan verileri aktarmak istermisiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    veriGonder();
                }
            }
            else
            {
                MessageBox.Show("Parti kodu ve lot numarasını girip OK tuşuna basınız");
                if (txtUrtPartiKodu.Text == "")
                {
                    txtUrtPartiKodu.Focus();
                }
                else if (txtUrtLotNo.Text == "")
                {
                    txtUrtLotNo.Focus();
                }
                else
                {
                    btnPartiLotKontrol.Focus();
                }
            }
        }

        /// <summary>
        /// Sends each active row of the current product on this line to ZZZ_MBTURETIM, then zeroes
        /// its produced and consumed quantities and sets aktif = 0. The next send therefore carries
        /// only what was scanned after this one, and the on-screen total is reset to 0.000 to
        /// match.
        /// </summary>
        private void veriGonder()
        {
            MyDb.BaglanMBT2.Open();
            string sorgu = "";
            MyDb.rda.InternetUrl = frmGiris.sscesa;
            MyDb.rda.LocalConnectionString = @"Data Source=\SD CARD\DB\MBTMobile.sdf";
            // Rows are sent only when BaglantiKontrol reports 1; otherwise the method only closes
            // the reader and the connection.
            if (MyDb.BaglantiKontrol() == 1)
            {
                MyDb.komut = new SqlCeCommand("SELECT * FROM MBTURETIM" + hatno + " WHERE hat='" + hatno + "' AND rec_anakod='" + lblAnaStok.Text + "' and aktif=1", MyDb.BaglanMBT2);
                MyDb.dr = MyDb.komut.ExecuteReader();
                try
                {
                    while (MyDb.dr.Read())
                    {
                        // Text columns go through SqlMetin, numeric columns are pasted as read,
                        // and aktif is sent as the literal 1.
                        sorgu = "INSERT INTO ZZZ_MBTURETIM (MBTID,rec_anakod,uretim_fisno,rec_anabirim,rec_anamiktar,rec_tuketim_kod,rec_orjinal_tuketim_kod,"
                                + "rec_tuketim_miktar,rec_tuketim_birim,rec_satirno,rec_depono,uretimdepono,rec_fireyuzde,pl_partino,pl_lotno,TERMINALID,USERCODE,SAAT,operator,hat,aktif,tip) "
                                + "VALUES ('" + MyDb.dr["MBTID"].ToString() + "','" + SqlMetin(MyDb.dr["rec_anakod"].ToString()) + "','" + SqlMetin(MyDb.dr["uretim_fisno"].ToString()) + "',1," + MyDb.dr["rec_anamiktar"].ToString() + ",'" + SqlMetin(MyDb.dr["rec_tuketim_kod"].ToString()) + "','" + SqlMetin(MyDb.dr["rec_orjinal_tuketim_kod"].ToString()) + "',"
                                + MyDb.dr["rec_tuketim_miktar"].ToString() + "," + MyDb.dr["rec_tuketim_birim"].ToString() + ",'" + MyDb.dr["rec_satirno"].ToString() + "','" + MyDb.dr["rec_depono"].ToString() + "','" + MyDb.dr["uretimdepono"].ToString() + "','"
                                + MyDb.dr["rec_fireyuzde"].ToString() + "','" + SqlMetin(MyDb.dr["pl_partino"].ToString()) + "','" + SqlMetin(MyDb.dr["pl_lotno"].ToString()) + "'," + MyDb.dr["TERMINALID"].ToString() + "," + MyDb.dr["USERCODE"].ToString() + ",'" + MyDb.dr["SAAT"].ToString() + "','" + SqlMetin(MyDb.dr["operator"].ToString())
                                + "','" + MyDb.dr["hat"].ToString() + "',1,'" + MyDb.dr["tip"].ToString() + "')";
                        MyDb.rda.SubmitSql(sorgu, frmGiris.uzakBaglanti);
                        // Each row is reset right after its own SubmitSql, so a failure midway
                        // leaves the unsent rows active with their quantities intact.
                        MyDb.komut = new SqlCeCommand("UPDATE MBTURETIM" + hatno + " SET aktif=0, rec_tuketim_miktar=0, rec_anamiktar=0 WHERE ID='" + MyDb.dr["ID"].ToString() + "'", MyDb.BaglanMBT2);
                        MyDb.komut.ExecuteNonQuery();
                    }
                    lblUretimMiktari.Text = "0.000";
                    MessageBox.Show("Aktarım Tamamlandı!");
                }
                catch (System.Data.SqlServerCe.SqlCeException sqlHt)
                {
                    MessageBox.Show("Hata: " + sqlHt.Message.ToString());
                    MyDb.dr.Close();
                    MyDb.BaglanMBT2.Close();
                }
            }
            MyDb.dr.Close();
            MyDb.BaglanMBT2.Close();
        }

        /// <summary>
        /// Creates the per-line table MBTURETIM + hatno when the catalog does not list it, so later
        /// queries can assume it exists. kullanimda, tip and aktif default to 1, and ID is an
        /// identity column used to address single rows.
        /// </summary>
        private void frmUretim_Load(object sender, System.EventArgs e)
        {
            MyDb.BaglanMBT2.Open();
            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='MBTURETIM" + hatno + "'", MyDb.BaglanMBT2);
            MyDb.dr = MyDb.komut.ExecuteReader();
            if (!MyDb.dr.Read())
            {
                MyDb.komut = new SqlCeCommand("CREATE TABLE MBTURETIM" + hatno + " (ID int IDENTITY (1, 1) NOT NULL, MBTID int not null,rec_anakod nvarchar(25), uretim_fisno nvarchar(25), rec_anabirim int , "
                                            + "rec_anamiktar float, rec_tuketim_kod nvarchar(25), rec_orjinal_tuketim_kod nvarchar(25), rec_tuketim_miktar float, rec_tuketim_birim int, rec_satirno int, rec_depono int, rec_fireyuzde float, pl_partino nvarchar(25), pl_lotno int, "
                                            + "TERMINALID int, USERCODE int, SAAT nvarchar(10), uretimdepono int,operator nvarchar(25), hat int, kullanimda bit DEFAULT(1) null, tip bit DEFAULT(1), aktif bit DEFAULT(1))", MyDb.BaglanMBT2);
                MyDb.komut.ExecuteNonQuery();
            }
            MyDb.dr.Close();
            MyDb.BaglanMBT2.Close();

            // A line number preset in the static field is shown in the combo and locks it.
            if (hatno != "")
            {
                cmbHatNo.Enabled = false;
                cmbHatNo.Text = hatno;
            }
        }

        /// <summary>
        /// Removes the selected material: its code is dropped from eklenenStokKodlari and its row
        /// is deleted, but only while that material row's produced quantity is still 0. Otherwise
        /// the list is restored from temp2 and nothing changes. The recipe grid is then reloaded so
        /// the removed line can be assigned again.
        /// </summary>
        private void btnSil_Click(object sender, System.EventArgs e)
        {
            if (lsUrunlerStokKodu != "" && lsUrunlerStokKodu != null)
            {
                string[] listele;
                // The list is split on commas and rebuilt without the entries equal to the quoted
                // code. With B selected, "0,'A','A','B','B'" becomes "0,'A','A'"; the leading "0"
                // never matches, so it is kept.
                listele = eklenenStokKodlari.Split(',');
                string temp2 = eklenenStokKodlari;
                eklenenStokKodlari = "";
                int i = 0;
                string temp;
                while (i < listele.Length)
                {
                    temp = listele[i].ToString();
                    if (temp != ("'" + lsUrunlerStokKodu + "'"))
                    {
                        if (eklenenStokKodlari.Length > 0)
                        {
                            eklenenStokKodlari = eklenenStokKodlari + "," + temp;
                        }
                        else
                        {
                            eklenenStokKodlari = temp;
                        }
                    }
                    else
                    {
                        MyDb.BaglanMBT2.Open();
                        MyDb.komut = new SqlCeCommand("SELECT TOP (1) rec_anamiktar, ID FROM MBTURETIM" + hatno + " WHERE rec_tuketim_kod='" + lsUrunlerStokKodu + "' AND tip=1 AND rec_anakod='" + urunAnaKod + "' AND uretim_fisno='" + uretimFisNo + "'", MyDb.BaglanMBT2);
                        MyDb.dr = MyDb.komut.ExecuteReader();
                        if (MyDb.dr.Read())
                        {
                            // The comparison is on text, so only a stored value that prints as "0"
                            // allows deletion.
                            if (MyDb.dr["rec_anamiktar"].ToString() == "0")
                            {
                                MyDb.komut = new SqlCeCommand("DELETE FROM MBTURETIM" + hatno + " WHERE ID='" + MyDb.dr["ID"].ToString() + "'", MyDb.BaglanMBT2);
                                MyDb.komut.ExecuteNonQuery();
                                try
                                {
                                    // RemoveAt uses the index saved by
                                    // lsUrunler_SelectedIndexChanged, and any exception it throws
                                    // is ignored.
                                    lsUrunler.Items.RemoveAt(x);
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                MessageBox.Show("Hammadde bu ürünün üretiminde kullanıldığı için silinemez!");
                                eklenenStokKodlari = temp2;
                                MyDb.dr.Close();
                                MyDb.BaglanMBT2.Close();
                                return;
                            }
                        }
                        MyDb.dr.Close();
                        MyDb.BaglanMBT2.Close();
                    }
                    i++;
                }
                // Scanning and closing are disabled after a removal, since the product now lacks a
                // material row. Scanning comes back once btnKaydet_Click leaves no recipe line
                // unassigned.
                btnBarkodKontrol.Enabled = false;
                btnKaydetveGonder.Enabled = false;

                MyDb.BaglanMBT.Open();

                string sorgu = "SELECT UR.rec_tuketim_kod,ST.sto_isim,UR.rec_tuketim_miktar,ST.sto_birim1_ad,UR.rec_tuketim_birim,UR.rec_satirno,UR.rec_fireyuzde, UR.rec_depono FROM URUN_RECETELERI UR, STOK_TANIMLARI ST WHERE "
                                + " ST.sto_kod=UR.rec_tuketim_kod AND rec_anakod='" + lblAnaStok.Text + "' AND UR.rec_tuketim_kod NOT IN (" + eklenenStokKodlari + ")  ORDER BY UR.rec_satirno ASC";
                MyDb.adp = new SqlCeDataAdapter(sorgu, MyDb.BaglanMBT);

                DataSet ds = new DataSet();
                MyDb.adp.Fill(ds, "URUN_RECETELERI");
                dgSarfListesi.DataSource = ds.Tables[0];
                MyDb.BaglanMBT.Close();
            }
            else
            {
                MessageBox.Show("Lütfen ürün seçiniz!");
            }
        }

        /// <summary>
        /// Reloads the 20 newest batches for the code after the semicolon of the chosen stock item.
        /// It opens BaglanMBT only if it is closed and sets c = 1 to close only what it opened,
        /// because it also runs from handlers that already hold the connection open.
        /// </summary>
        private void cmbAlternatifStok_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string alternatifurun = cmbAlternatifStok.Text.Substring(cmbAlternatifStok.Text.IndexOf(';') + 1, cmbAlternatifStok.Text.Length - (cmbAlternatifStok.Text.IndexOf(';') + 1));

            int c = 0;
            if (MyDb.BaglanMBT.State != ConnectionState.Open)
            {
                MyDb.BaglanMBT.Open();
                c = 1;
            }
            MyDb.komut = new SqlCeCommand("SELECT TOP(20) pl_partikodu, pl_lotno FROM PARTILOT WHERE pl_stokkodu='" + alternatifurun + "' order by pl_create_date DESC", MyDb.BaglanMBT);
            MyDb.dr = MyDb.komut.ExecuteReader();
            cmbPartiKodu.Items.Clear();
            while (MyDb.dr.Read())
            {
                cmbPartiKodu.Items.Add(MyDb.dr["pl_partikodu"].ToString() + ";" + MyDb.dr["pl_lotno"].ToString());
            }
            MyDb.dr.Close();
            if (c == 1)
            {
                MyDb.BaglanMBT.Close();
            }
            if (cmbPartiKodu.Items.Count > 0)
            {
                cmbPartiKodu.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show("Bu ürünün parti kodu bulunamadı!");
            }
        }

        /// <summary>
        /// Starts work on the selected order line. It sets the product code, loads depots and
        /// operators, restores rows already saved for this product from the line table, and shows
        /// the recipe lines still unassigned. It first calls the batch-confirm handler, which does
        /// nothing while the produced batch boxes are empty.
        /// </summary>
        private void btnSiparisiSec_Click(object sender, System.EventArgs e)
        {
            string urunKod, urunat;
            int say;
            if (dgSiparisFisi.VisibleRowCount > 0)
            {
                say = dgSiparisFisi.CurrentCell.RowNumber;
                // Column 0 is the stock code and column 2 is the unit name in the URETIMSIPARISI
                // result.
                urunAnaKod = dgSiparisFisi[say, 0].ToString();
                urunAnaBirim = dgSiparisFisi[say, 2].ToString();
                btnPartiLotKontrol_Click(sender, e);
            }
            else
            {
                MessageBox.Show("Sipariş bulunamadı");
                return;
            }

            MyDb.BaglanMBT.Open();

            //ürün reçetesini çek.
            tabControl1.SelectedIndex = 1;
            txtMiktar.Focus();
            // The material list and the assigned-code list are reset; "0" keeps the NOT IN clause
            // valid before any code is added.
            lsUrunler.Items.Clear();
            eklenenStokKodlari = "0";
            sarfKod = null;
            txtMiktar.ReadOnly = false;
            cmbUretimDepo.Enabled = true;
            cmbUretimDepo.Items.Clear();

            SqlCeCommand cmd2 = new SqlCeCommand("SELECT dep_no,dep_adi FROM DEPOLAR ORDER BY dep_no ASC", MyDb.BaglanMBT);
            MyDb.dr = cmd2.ExecuteReader();
            while (MyDb.dr.Read())
            {
                cmbUretimDepo.Items.Add(MyDb.dr["dep_adi"].ToString() + ";" + MyDb.dr["dep_no"].ToString());
            }
            if (cmbUretimDepo.Items.Count > 0)
            {
                // Preselects the third depot in dep_no order.
                cmbUretimDepo.SelectedIndex = 2;
            }
            MyDb.dr.Close();

            // Operator names come from the ADI column of the local ZZZ_OPERATORLER table, and the
            // first one is preselected.
            cmd2.CommandText = "SELECT * FROM ZZZ_OPERATORLER";
            cmbOperator.Items.Clear();
            MyDb.dr = cmd2.ExecuteReader();
            while (MyDb.dr.Read())
            {
                cmbOperator.Items.Add(MyDb.dr["ADI"].ToString());
            }
            if (cmbOperator.Items.Count > 0)
            {
                cmbOperator.SelectedIndex = 0;
            }
            MyDb.dr.Close();

            MyDb.BaglanMBT.Close();
            MyDb.BaglanMBT2.Open();
            // Only rows with tip = 1, the material rows, are restored. Each one is added to the
            // list and to eklenenStokKodlari, so its recipe line stays hidden. The table name uses
            // the current hatno, but each row's hat column then overwrites hatno and locks the
            // line combo.
            cmd2.CommandText = "SELECT MU.*, ST.sto_isim, ST.sto_birim1_ad FROM MBTURETIM" + hatno + " MU, STOK_TANIMLARI ST WHERE ST.sto_kod=MU.rec_tuketim_kod AND rec_anakod='" + urunAnaKod + "' AND MU.tip=1";
            cmd2.Connection = MyDb.BaglanMBT2;
            MyDb.dr = cmd2.ExecuteReader();
            say = 0;
            while (MyDb.dr.Read())
            {
                urunStokKodu = MyDb.dr["rec_tuketim_kod"].ToString();
                urunBirimKodu = MyDb.dr["rec_tuketim_birim"].ToString();
                partiNo = MyDb.dr["pl_partino"].ToString();
                lotNo = MyDb.dr["pl_lotno"].ToString();
                satirNo = MyDb.dr["rec_satirno"].ToString();
                uretimDepo = MyDb.dr["uretimdepono"].ToString();
                sarfDepo = MyDb.dr["rec_depono"].ToString();
                fireYuzde = MyDb.dr["rec_fireyuzde"].ToString();
                urunTuketimMiktar = float.Parse(MyDb.dr["rec_tuketim_miktar"].ToString());
                orjinalUrunStokKodu = MyDb.dr["rec_orjinal_tuketim_kod"].ToString();

                ListViewItem lstItem;
                lstItem = new ListViewItem();
                lstItem.Text = urunStokKodu;
                lstItem.SubItems.Add(MyDb.dr["sto_isim"].ToString());
                lstItem.SubItems.Add(MyDb.dr["sto_birim1_ad"].ToString());
                lstItem.SubItems.Add(urunBirimKodu);
                lstItem.SubItems.Add(partiNo);
                lstItem.SubItems.Add(lotNo);
                lstItem.SubItems.Add(satirNo);
                lstItem.SubItems.Add(urunTuketimMiktar.ToString());
                lstItem.SubItems.Add(uretimDepo);
                lstItem.SubItems.Add(sarfDepo);
                lstItem.SubItems.Add(fireYuzde);
                lsUrunler.Items.Add(lstItem);
                lstItem = null;

                urunat = "";
                if (eklenenStokKodlari == "")
                    urunat = "";
                else
                    urunat = ",";

                eklenenStokKodlari = eklenenStokKodlari + urunat + "'" + urunStokKodu + "','" + orjinalUrunStokKodu + "'";

                cmbHatNo.Text = MyDb.dr["hat"].ToString();
                hatno = MyDb.dr["hat"].ToString();
                cmbHatNo.Enabled = false;
                // The produced total shown is the one stored on the last restored row.
                lblUretimMiktari.Text = string.Format("{0:0.000}", float.Parse(MyDb.dr["rec_anamiktar"].ToString()));

                say++;
            }
            MyDb.dr.Close();
            MyDb.BaglanMBT2.Close();
            lblAnaStok.Text = urunAnaKod;

            // With no restored rows, the header choices stay editable for a fresh start.
            if (say == 0)
            {
                cmbHatNo.Enabled = true;
                cmbOperator.Enabled = true;
                cmbUretimDepo.Enabled = true;
            }

            string sorgu;

            MyDb.BaglanMBT.Open();
            sorgu = "SELECT UR.rec_tuketim_kod,ST.sto_isim,UR.rec_tuketim_miktar,ST.sto_birim1_ad,UR.rec_tuketim_birim,UR.rec_satirno,UR.rec_fireyuzde, UR.rec_depono FROM URUN_RECETELERI UR, STOK_TANIMLARI ST WHERE "
                    + " ST.sto_kod=UR.rec_tuketim_kod AND rec_anakod='" + urunAnaKod + "' AND UR.rec_tuketim_kod NOT IN (" + eklenenStokKodlari + ")  ORDER BY UR.rec_satirno ASC";

            MyDb.adp = new SqlCeDataAdapter(sorgu, MyDb.BaglanMBT);
            DataSet ds = new DataSet();
            MyDb.adp.Fill(ds, "URUN_RECETELERI");
            dgSarfListesi.DataSource = ds.Tables[0];
            MyDb.BaglanMBT.Close();
            // No unassigned recipe line means the materials are complete. The header choices are
            // locked and the ISLEM tab opens; closing the job is enabled only when some quantity
            // has already been produced.
            if (dgSarfListesi.VisibleRowCount == 0)
            {
                cmbHatNo.Enabled = false;
                cmbPartiKodu.Enabled = false;
                cmbOperator.Enabled = false;
                cmbUretimDepo.Enabled = false;
                tabControl1.SelectedIndex = 2;
                if (lblUretimMiktari.Text != "0.000")
                {
                    btnKaydetveGonder.Enabled = true;
                }
                btnBarkodKontrol.Enabled = true;
                txtBarkod.Focus();

                MyDb.BaglanMBT2.Open();
                // Looks for the output row, whose consumed code equals the product code. If found,
                // its batch and lot decide whether the produced batch is already fixed (read-only,
                // OK disabled) or still to be entered.
                MyDb.komut = new SqlCeCommand("SELECT pl_partino,pl_lotno FROM MBTURETIM" + hatno + " WHERE hat='" + hatno + "' AND rec_tuketim_kod='" + lblAnaStok.Text + "' AND uretim_fisno='" + uretimFisNo + "'", MyDb.BaglanMBT2);
                MyDb.dr = MyDb.komut.ExecuteReader();
                if(MyDb.dr.Read())
                {
                    if (MyDb.dr["pl_partino"].ToString() == "")
                    {
                        btnPartiLotKontrol.Enabled = true;                         
                        txtUrtLotNo.Enabled = true;
                        txtUrtLotNo.ReadOnly = false;
                        txtUrtPartiKodu.Enabled = true;
                        txtUrtPartiKodu.ReadOnly = false;
                    }
                    else
                    {
                        txtUrtPartiKodu.Text = MyDb.dr["pl_partino"].ToString();
                        txtUrtPartiKodu.ReadOnly = true;
                        txtUrtLotNo.Text = MyDb.dr["pl_lotno"].ToString();
                        txtUrtLotNo.ReadOnly = true;
                        btnPartiLotKontrol.Enabled = false;
                    }
                }
                else
                {
                    btnPartiLotKontrol.Enabled = true;
                    txtUrtLotNo.Enabled = true;
                    txtUrtLotNo.ReadOnly = false;
                    txtUrtPartiKodu.Enabled = true;
                    txtUrtPartiKodu.ReadOnly = false;
                }
                MyDb.dr.Close();
                MyDb.BaglanMBT2.Close();

                // Both boxes are then filled from the selected work-order code split at spaces,
                // the first part as batch and the second as lot: "A100 3" gives "A100" and "3".
                int sonex = dgIsEmirleri.CurrentCell.RowNumber;
                urunKod = dgIsEmirleri[sonex, 0].ToString();
                string[] mulkodu;
                mulkodu = urunKod.Split(' ');
                txtUrtPartiKodu.Text = mulkodu[0];
                txtUrtLotNo.Text = mulkodu[1];
            }
        }

        /// <summary>
        /// Lot entry accepts only digits, backspace (8) and Enter (13), matching the int type of
        /// pl_lotno in the line table.
        /// </summary>
        private void txtUrtLotNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8 || e.KeyChar == (char)13)
            {
                
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Confirms the produced batch and lot. If exactly one output row exists for this job and
        /// product, its batch and lot are updated. Otherwise a new output row is inserted with tip
        /// = 0, aktif = 1, the current total as produced quantity and row number satirNo + 1. In
        /// both cases the boxes become read-only, which btnKaydetveGonder_Click and
        /// btnAraGonder_Click require.
        /// </summary>
        private void btnPartiLotKontrol_Click(object sender, System.EventArgs e)
        {
            if (txtUrtPartiKodu.Text != "" && txtUrtLotNo.Text != "")
            {
                MyDb.BaglanMBT2.Open();
                string ID = "1";

                MyDb.komut = new SqlCeCommand("SELECT COUNT(*) AS SAYI FROM MBTURETIM" + hatno + " WHERE uretim_fisno='" + uretimFisNo + "' AND rec_tuketim_kod='" + lblAnaStok.Text + "' AND uretim_fisno='" + uretimFisNo + "'", MyDb.BaglanMBT2);
                MyDb.dr = MyDb.komut.ExecuteReader();
                if (MyDb.dr.Read())
                {
                    // COUNT is compared as text, so only an exact "1" takes the update path.
                    if (MyDb.dr["SAYI"].ToString() == "1")
                    {
                        txtUrtPartiKodu.ReadOnly = true;
                        txtUrtLotNo.ReadOnly = true;
                        btnPartiLotKontrol.Enabled = false;

                        MyDb.komut = new SqlCeCommand("UPDATE MBTURETIM" + hatno + " SET pl_partino=@partino, pl_lotno=@lotno WHERE uretim_fisno='" + uretimFisNo + "' AND rec_tuketim_kod='" + lblAnaStok.Text + "'", MyDb.BaglanMBT2);
                        MyDb.komut.Parameters.Add(new SqlCeParameter("@partino", txtUrtPartiKodu.Text));
                        MyDb.komut.Parameters.Add(new SqlCeParameter("@lotno", txtUrtLotNo.Text));
                        MyDb.komut.ExecuteNonQuery();
                    }
                    else
                    {
                        // MBTID is taken from the first row of this product on the line, and stays
                        // "1" when there is no such row.
                        SqlCeCommand cmd35 = new SqlCeCommand("SELECT TOP(1) * FROM MBTURETIM" + hatno + " WHERE hat='" + hatno + "' AND rec_anakod='" + lblAnaStok.Text + "'", MyDb.BaglanMBT2);
                        MyDb.dr = cmd35.ExecuteReader();
                        if (MyDb.dr.Read())
                        {
                            ID = MyDb.dr["MBTID"].ToString();
                        }
                        MyDb.dr.Close();

                        MyDb.komut = new SqlCeCommand("INSERT INTO MBTURETIM" + hatno + " (MBTID,rec_anakod,uretim_fisno,rec_anabirim,rec_anamiktar,rec_tuketim_kod, "
                                        + "rec_orjinal_tuketim_kod,rec_tuketim_miktar,rec_tuketim_birim,rec_satirno,rec_depono,uretimdepono,rec_fireyuzde,pl_partino,pl_lotno,TERMINALID,USERCODE,SAAT,operator,hat,aktif,tip) "
                                        + "VALUES ('" + ID + "','" + lblAnaStok.Text + "','" + uretimFisNo + "',1," + lblUretimMiktari.Text + ",'" + lblAnaStok.Text + "','" + lblAnaStok.Text + "',0,"
                                        + urunBirimKodu + ",'" + (int.Parse(satirNo) + 1) + "','" + uretimDepo + "','" + sarfDepo + "','',@partino,@lotno,"
                                        + frmGiris.TERMINALID + "," + frmGiris.ID + ",'" + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + "',@operator,'" + hatno + "',1,0)", MyDb.BaglanMBT2);
                        MyDb.komut.Parameters.Add(new SqlCeParameter("@partino", txtUrtPartiKodu.Text));
                        MyDb.komut.Parameters.Add(new SqlCeParameter("@lotno", txtUrtLotNo.Text));
                        MyDb.komut.Parameters.Add(new SqlCeParameter("@operator", cmbOperator.Text));
                        MyDb.komut.ExecuteNonQuery();

                        txtUrtPartiKodu.ReadOnly = true;
                        txtUrtLotNo.ReadOnly = true;
                        btnPartiLotKontrol.Enabled = false;
                    }
                }
                MyDb.BaglanMBT2.Close();
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnSiparisiSec = new System.Windows.Forms.Button();
            this.btnSiparisFisiCek = new System.Windows.Forms.Button();
            this.dgSiparisFisi = new System.Windows.Forms.DataGrid();
            this.dgsSiparisFisi = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgIsEmirleri = new System.Windows.Forms.DataGrid();
            this.dgsIsEmri = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.lblSaat = new System.Windows.Forms.Label();
            this.lblBaslik = new System.Windows.Forms.Label();
            this.btnIsEmriCagir = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cmbHatNo = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbOperator = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbUretimDepo = new System.Windows.Forms.ComboBox();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbAlternatifStok = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPartiKodu = new System.Windows.Forms.ComboBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.lblUrunAdi = new System.Windows.Forms.Label();
            this.dgSarfListesi = new System.Windows.Forms.DataGrid();
            this.dgsSarfListesi = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn11 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn12 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn13 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn14 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn17 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn15 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn16 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn18 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.lblEvrakSeriSira = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnPartiLotKontrol = new System.Windows.Forms.Button();
            this.txtUrtLotNo = new System.Windows.Forms.TextBox();
            this.txtUrtPartiKodu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSil = new System.Windows.Forms.Button();
            this.btnAraGonder = new System.Windows.Forms.Button();
            this.btnPartiNoDegistir = new System.Windows.Forms.Button();
            this.lblAnaStok = new System.Windows.Forms.Label();
            this.lblUretimMiktari = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnBarkodKontrol = new System.Windows.Forms.Button();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.btnKaydetveGonder = new System.Windows.Forms.Button();
            this.lsUrunler = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.tmrSaat = new System.Windows.Forms.Timer();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(238, 275);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightBlue;
            this.tabPage1.Controls.Add(this.btnSiparisiSec);
            this.tabPage1.Controls.Add(this.btnSiparisFisiCek);
            this.tabPage1.Controls.Add(this.dgSiparisFisi);
            this.tabPage1.Controls.Add(this.dgIsEmirleri);
            this.tabPage1.Controls.Add(this.lblSaat);
            this.tabPage1.Controls.Add(this.lblBaslik);
            this.tabPage1.Controls.Add(this.btnIsEmriCagir);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(230, 246);
            this.tabPage1.Text = "UST";
            // 
            // btnSiparisiSec
            // 
            this.btnSiparisiSec.Location = new System.Drawing.Point(124, 135);
            this.btnSiparisiSec.Name = "btnSiparisiSec";
            this.btnSiparisiSec.Size = new System.Drawing.Size(103, 20);
            this.btnSiparisiSec.TabIndex = 13;
            this.btnSiparisiSec.Text = "Siparişi Seç";
            this.btnSiparisiSec.Click += new System.EventHandler(this.btnSiparisiSec_Click);
            // 
            // btnSiparisFisiCek
            // 
            this.btnSiparisFisiCek.Location = new System.Drawing.Point(0, 135);
            this.btnSiparisFisiCek.Name = "btnSiparisFisiCek";
            this.btnSiparisFisiCek.Size = new System.Drawing.Size(118, 20);
            this.btnSiparisFisiCek.TabIndex = 10;
            this.btnSiparisFisiCek.Text = "Sipariş Fişini Çek";
            this.btnSiparisFisiCek.Click += new System.EventHandler(this.btnSiparisFisiCek_Click);
            // 
            // dgSiparisFisi
            // 
            this.dgSiparisFisi.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgSiparisFisi.Location = new System.Drawing.Point(0, 158);
            this.dgSiparisFisi.Name = "dgSiparisFisi";
            this.dgSiparisFisi.Size = new System.Drawing.Size(229, 85);
            this.dgSiparisFisi.TabIndex = 7;
            this.dgSiparisFisi.TableStyles.Add(this.dgsSiparisFisi);
            // 
            // dgsSiparisFisi
            // 
            this.dgsSiparisFisi.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
            this.dgsSiparisFisi.GridColumnStyles.Add(this.dataGridTextBoxColumn6);
            this.dgsSiparisFisi.GridColumnStyles.Add(this.dataGridTextBoxColumn7);
            this.dgsSiparisFisi.GridColumnStyles.Add(this.dataGridTextBoxColumn8);
            this.dgsSiparisFisi.GridColumnStyles.Add(this.dataGridTextBoxColumn9);
            this.dgsSiparisFisi.GridColumnStyles.Add(this.dataGridTextBoxColumn10);
            this.dgsSiparisFisi.MappingName = "URETIMSIPARISI";
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "ST Kodu";
            this.dataGridTextBoxColumn5.MappingName = "sip_stok_kod";
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "Mamül İsmi";
            this.dataGridTextBoxColumn6.MappingName = "sto_isim";
            this.dataGridTextBoxColumn6.Width = 150;
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "Birim";
            this.dataGridTextBoxColumn7.MappingName = "sto_birim1_ad";
            // 
            // dataGridTextBoxColumn8
            // 
            this.dataGridTextBoxColumn8.Format = "";
            this.dataGridTextBoxColumn8.FormatInfo = null;
            this.dataGridTextBoxColumn8.HeaderText = "Miktar";
            this.dataGridTextBoxColumn8.MappingName = "sip_miktar";
            // 
            // dataGridTextBoxColumn9
            // 
            this.dataGridTextBoxColumn9.Format = "";
            this.dataGridTextBoxColumn9.FormatInfo = null;
            this.dataGridTextBoxColumn9.HeaderText = "ID";
            this.dataGridTextBoxColumn9.MappingName = "sip_RECid_RECno";
            this.dataGridTextBoxColumn9.Width = 0;
            // 
            // dataGridTextBoxColumn10
            // 
            this.dataGridTextBoxColumn10.Format = "";
            this.dataGridTextBoxColumn10.FormatInfo = null;
            this.dataGridTextBoxColumn10.HeaderText = "Müşteri Kodu";
            this.dataGridTextBoxColumn10.MappingName = "sip_musteri_kod";
            this.dataGridTextBoxColumn10.Width = 0;
            // 
            // dgIsEmirleri
            // 
            this.dgIsEmirleri.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgIsEmirleri.Location = new System.Drawing.Point(0, 45);
            this.dgIsEmirleri.Name = "dgIsEmirleri";
            this.dgIsEmirleri.Size = new System.Drawing.Size(229, 87);
            this.dgIsEmirleri.TabIndex = 6;
            this.dgIsEmirleri.TableStyles.Add(this.dgsIsEmri);
            // 
            // dgsIsEmri
            // 
            this.dgsIsEmri.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dgsIsEmri.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dgsIsEmri.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dgsIsEmri.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dgsIsEmri.MappingName = "ISEMIRLERI";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "İş Kodu";
            this.dataGridTextBoxColumn1.MappingName = "is_Kod";
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Açıklama";
            this.dataGridTextBoxColumn2.MappingName = "is_Ismi";
            this.dataGridTextBoxColumn2.Width = 150;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "Seri";
            this.dataGridTextBoxColumn3.MappingName = "is_SiparisNo_Seri";
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "Sıra";
            this.dataGridTextBoxColumn4.MappingName = "is_SiparisNo_Sira";
            // 
            // lblSaat
            // 
            this.lblSaat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblSaat.ForeColor = System.Drawing.Color.DarkViolet;
            this.lblSaat.Location = new System.Drawing.Point(96, 3);
            this.lblSaat.Name = "lblSaat";
            this.lblSaat.Size = new System.Drawing.Size(132, 12);
            // 
            // lblBaslik
            // 
            this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblBaslik.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblBaslik.Location = new System.Drawing.Point(-1, 0);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(96, 16);
            this.lblBaslik.Text = "|:NORVELIA:|";
            this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnIsEmriCagir
            // 
            this.btnIsEmriCagir.Location = new System.Drawing.Point(0, 20);
            this.btnIsEmriCagir.Name = "btnIsEmriCagir";
            this.btnIsEmriCagir.Size = new System.Drawing.Size(228, 22);
            this.btnIsEmriCagir.TabIndex = 5;
            this.btnIsEmriCagir.Text = "İş Emri Çağır";
            this.btnIsEmriCagir.Click += new System.EventHandler(this.btnIsEmriCagir_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Salmon;
            this.tabPage2.Controls.Add(this.cmbHatNo);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.cmbOperator);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.cmbUretimDepo);
            this.tabPage2.Controls.Add(this.txtMiktar);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.cmbAlternatifStok);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.cmbPartiKodu);
            this.tabPage2.Controls.Add(this.btnKaydet);
            this.tabPage2.Controls.Add(this.lblUrunAdi);
            this.tabPage2.Controls.Add(this.dgSarfListesi);
            this.tabPage2.Controls.Add(this.lblEvrakSeriSira);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(230, 246);
            this.tabPage2.Text = "SEC";
            // 
            // cmbHatNo
            // 
            this.cmbHatNo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbHatNo.Items.Add("1");
            this.cmbHatNo.Items.Add("2");
            this.cmbHatNo.Items.Add("3");
            this.cmbHatNo.Items.Add("4");
            this.cmbHatNo.Items.Add("5");
            this.cmbHatNo.Location = new System.Drawing.Point(186, 67);
            this.cmbHatNo.Name = "cmbHatNo";
            this.cmbHatNo.Size = new System.Drawing.Size(41, 19);
            this.cmbHatNo.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(134, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 15);
            this.label7.Text = "Hat No:";
            // 
            // cmbOperator
            // 
            this.cmbOperator.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbOperator.Location = new System.Drawing.Point(56, 67);
            this.cmbOperator.Name = "cmbOperator";
            this.cmbOperator.Size = new System.Drawing.Size(76, 19);
            this.cmbOperator.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(3, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 15);
            this.label6.Text = "Op. Ad:";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(3, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 15);
            this.label5.Text = "Depo No:";
            // 
            // cmbUretimDepo
            // 
            this.cmbUretimDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbUretimDepo.Location = new System.Drawing.Point(56, 113);
            this.cmbUretimDepo.Name = "cmbUretimDepo";
            this.cmbUretimDepo.Size = new System.Drawing.Size(109, 19);
            this.cmbUretimDepo.TabIndex = 14;
            // 
            // txtMiktar
            // 
            this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtMiktar.Location = new System.Drawing.Point(168, 44);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(56, 19);
            this.txtMiktar.TabIndex = 13;
            this.txtMiktar.Text = "1";
            this.txtMiktar.Visible = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(116, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 16);
            this.label4.Text = "Miktar :";
            this.label4.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(4, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 15);
            this.label3.Text = "A.Stok :";
            // 
            // cmbAlternatifStok
            // 
            this.cmbAlternatifStok.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbAlternatifStok.Location = new System.Drawing.Point(56, 89);
            this.cmbAlternatifStok.Name = "cmbAlternatifStok";
            this.cmbAlternatifStok.Size = new System.Drawing.Size(171, 19);
            this.cmbAlternatifStok.TabIndex = 7;
            this.cmbAlternatifStok.SelectedIndexChanged += new System.EventHandler(this.cmbAlternatifStok_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 16);
            this.label1.Text = "Parti No:";
            // 
            // cmbPartiKodu
            // 
            this.cmbPartiKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbPartiKodu.Location = new System.Drawing.Point(56, 44);
            this.cmbPartiKodu.Name = "cmbPartiKodu";
            this.cmbPartiKodu.Size = new System.Drawing.Size(54, 19);
            this.cmbPartiKodu.TabIndex = 5;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Enabled = false;
            this.btnKaydet.Location = new System.Drawing.Point(168, 113);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(59, 20);
            this.btnKaydet.TabIndex = 4;
            this.btnKaydet.Text = "İşle";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // lblUrunAdi
            // 
            this.lblUrunAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblUrunAdi.Location = new System.Drawing.Point(4, 29);
            this.lblUrunAdi.Name = "lblUrunAdi";
            this.lblUrunAdi.Size = new System.Drawing.Size(223, 16);
            this.lblUrunAdi.Text = "SEÇİNİZ";
            // 
            // dgSarfListesi
            // 
            this.dgSarfListesi.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgSarfListesi.Location = new System.Drawing.Point(0, 137);
            this.dgSarfListesi.Name = "dgSarfListesi";
            this.dgSarfListesi.Size = new System.Drawing.Size(230, 109);
            this.dgSarfListesi.TabIndex = 2;
            this.dgSarfListesi.TableStyles.Add(this.dgsSarfListesi);
            this.dgSarfListesi.Click += new System.EventHandler(this.dgSarfListesi_Click);
            // 
            // dgsSarfListesi
            // 
            this.dgsSarfListesi.GridColumnStyles.Add(this.dataGridTextBoxColumn11);
            this.dgsSarfListesi.GridColumnStyles.Add(this.dataGridTextBoxColumn12);
            this.dgsSarfListesi.GridColumnStyles.Add(this.dataGridTextBoxColumn13);
            this.dgsSarfListesi.GridColumnStyles.Add(this.dataGridTextBoxColumn14);
            this.dgsSarfListesi.GridColumnStyles.Add(this.dataGridTextBoxColumn17);
            this.dgsSarfListesi.GridColumnStyles.Add(this.dataGridTextBoxColumn15);
            this.dgsSarfListesi.GridColumnStyles.Add(this.dataGridTextBoxColumn16);
            this.dgsSarfListesi.GridColumnStyles.Add(this.dataGridTextBoxColumn18);
            this.dgsSarfListesi.MappingName = "URUN_RECETELERI";
            // 
            // dataGridTextBoxColumn11
            // 
            this.dataGridTextBoxColumn11.Format = "";
            this.dataGridTextBoxColumn11.FormatInfo = null;
            this.dataGridTextBoxColumn11.HeaderText = "ST Kodu";
            this.dataGridTextBoxColumn11.MappingName = "rec_tuketim_kod";
            // 
            // dataGridTextBoxColumn12
            // 
            this.dataGridTextBoxColumn12.Format = "";
            this.dataGridTextBoxColumn12.FormatInfo = null;
            this.dataGridTextBoxColumn12.HeaderText = "Stok Adı";
            this.dataGridTextBoxColumn12.MappingName = "sto_isim";
            this.dataGridTextBoxColumn12.Width = 150;
            // 
            // dataGridTextBoxColumn13
            // 
            this.dataGridTextBoxColumn13.Format = "";
            this.dataGridTextBoxColumn13.FormatInfo = null;
            this.dataGridTextBoxColumn13.HeaderText = "Miktar";
            this.dataGridTextBoxColumn13.MappingName = "rec_tuketim_miktar";
            // 
            // dataGridTextBoxColumn14
            // 
            this.dataGridTextBoxColumn14.Format = "";
            this.dataGridTextBoxColumn14.FormatInfo = null;
            this.dataGridTextBoxColumn14.HeaderText = "Birim Adı";
            this.dataGridTextBoxColumn14.MappingName = "sto_birim1_ad";
            // 
            // dataGridTextBoxColumn17
            // 
            this.dataGridTextBoxColumn17.Format = "";
            this.dataGridTextBoxColumn17.FormatInfo = null;
            this.dataGridTextBoxColumn17.HeaderText = "Birim";
            this.dataGridTextBoxColumn17.MappingName = "rec_tuketim_birim";
            this.dataGridTextBoxColumn17.Width = 0;
            // 
            // dataGridTextBoxColumn15
            // 
            this.dataGridTextBoxColumn15.Format = "";
            this.dataGridTextBoxColumn15.FormatInfo = null;
            this.dataGridTextBoxColumn15.HeaderText = "Satır No";
            this.dataGridTextBoxColumn15.MappingName = "rec_satirno";
            this.dataGridTextBoxColumn15.Width = 0;
            // 
            // dataGridTextBoxColumn16
            // 
            this.dataGridTextBoxColumn16.Format = "";
            this.dataGridTextBoxColumn16.FormatInfo = null;
            this.dataGridTextBoxColumn16.HeaderText = "Fire (Yüzde)";
            this.dataGridTextBoxColumn16.MappingName = "rec_fireyuzde";
            // 
            // dataGridTextBoxColumn18
            // 
            this.dataGridTextBoxColumn18.Format = "";
            this.dataGridTextBoxColumn18.FormatInfo = null;
            this.dataGridTextBoxColumn18.HeaderText = "Depo";
            this.dataGridTextBoxColumn18.MappingName = "rec_depono";
            // 
            // lblEvrakSeriSira
            // 
            this.lblEvrakSeriSira.Location = new System.Drawing.Point(124, 3);
            this.lblEvrakSeriSira.Name = "lblEvrakSeriSira";
            this.lblEvrakSeriSira.Size = new System.Drawing.Size(103, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 20);
            this.label2.Text = "Sipariş Evrak No :";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Teal;
            this.tabPage3.Controls.Add(this.btnPartiLotKontrol);
            this.tabPage3.Controls.Add(this.txtUrtLotNo);
            this.tabPage3.Controls.Add(this.txtUrtPartiKodu);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.btnSil);
            this.tabPage3.Controls.Add(this.btnAraGonder);
            this.tabPage3.Controls.Add(this.btnPartiNoDegistir);
            this.tabPage3.Controls.Add(this.lblAnaStok);
            this.tabPage3.Controls.Add(this.lblUretimMiktari);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.btnBarkodKontrol);
            this.tabPage3.Controls.Add(this.txtBarkod);
            this.tabPage3.Controls.Add(this.btnKaydetveGonder);
            this.tabPage3.Controls.Add(this.lsUrunler);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(230, 246);
            this.tabPage3.Text = "ISLEM";
            // 
            // btnPartiLotKontrol
            // 
            this.btnPartiLotKontrol.Enabled = false;
            this.btnPartiLotKontrol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnPartiLotKontrol.Location = new System.Drawing.Point(206, 61);
            this.btnPartiLotKontrol.Name = "btnPartiLotKontrol";
            this.btnPartiLotKontrol.Size = new System.Drawing.Size(23, 19);
            this.btnPartiLotKontrol.TabIndex = 19;
            this.btnPartiLotKontrol.Text = "OK";
            this.btnPartiLotKontrol.Click += new System.EventHandler(this.btnPartiLotKontrol_Click);
            // 
            // txtUrtLotNo
            // 
            this.txtUrtLotNo.Enabled = false;
            this.txtUrtLotNo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtUrtLotNo.Location = new System.Drawing.Point(175, 61);
            this.txtUrtLotNo.Name = "txtUrtLotNo";
            this.txtUrtLotNo.ReadOnly = true;
            this.txtUrtLotNo.Size = new System.Drawing.Size(30, 19);
            this.txtUrtLotNo.TabIndex = 18;
            this.txtUrtLotNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUrtLotNo_KeyPress);
            // 
            // txtUrtPartiKodu
            // 
            this.txtUrtPartiKodu.Enabled = false;
            this.txtUrtPartiKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtUrtPartiKodu.Location = new System.Drawing.Point(122, 61);
            this.txtUrtPartiKodu.Name = "txtUrtPartiKodu";
            this.txtUrtPartiKodu.ReadOnly = true;
            this.txtUrtPartiKodu.Size = new System.Drawing.Size(51, 19);
            this.txtUrtPartiKodu.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(4, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(123, 13);
            this.label9.Text = "Üretilen Parti ve Lot :";
            // 
            // btnSil
            // 
            this.btnSil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnSil.Location = new System.Drawing.Point(146, 41);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(32, 19);
            this.btnSil.TabIndex = 11;
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnAraGonder
            // 
            this.btnAraGonder.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnAraGonder.Location = new System.Drawing.Point(179, 41);
            this.btnAraGonder.Name = "btnAraGonder";
            this.btnAraGonder.Size = new System.Drawing.Size(50, 19);
            this.btnAraGonder.TabIndex = 10;
            this.btnAraGonder.Text = "Gönder";
            this.btnAraGonder.Click += new System.EventHandler(this.btnAraGonder_Click);
            // 
            // btnPartiNoDegistir
            // 
            this.btnPartiNoDegistir.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnPartiNoDegistir.Location = new System.Drawing.Point(59, 41);
            this.btnPartiNoDegistir.Name = "btnPartiNoDegistir";
            this.btnPartiNoDegistir.Size = new System.Drawing.Size(85, 19);
            this.btnPartiNoDegistir.TabIndex = 6;
            this.btnPartiNoDegistir.Text = "Parti Değiştir";
            this.btnPartiNoDegistir.Click += new System.EventHandler(this.btnPartiNoDegistir_Click);
            // 
            // lblAnaStok
            // 
            this.lblAnaStok.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblAnaStok.Location = new System.Drawing.Point(180, 24);
            this.lblAnaStok.Name = "lblAnaStok";
            this.lblAnaStok.Size = new System.Drawing.Size(44, 14);
            this.lblAnaStok.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUretimMiktari
            // 
            this.lblUretimMiktari.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblUretimMiktari.Location = new System.Drawing.Point(93, 25);
            this.lblUretimMiktari.Name = "lblUretimMiktari";
            this.lblUretimMiktari.Size = new System.Drawing.Size(75, 12);
            this.lblUretimMiktari.Text = "0.000";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(4, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(164, 13);
            this.label8.Text = "Üretim miktarı :";
            // 
            // btnBarkodKontrol
            // 
            this.btnBarkodKontrol.Enabled = false;
            this.btnBarkodKontrol.Location = new System.Drawing.Point(155, 4);
            this.btnBarkodKontrol.Name = "btnBarkodKontrol";
            this.btnBarkodKontrol.Size = new System.Drawing.Size(74, 19);
            this.btnBarkodKontrol.TabIndex = 4;
            this.btnBarkodKontrol.Text = "Ekle";
            this.btnBarkodKontrol.Click += new System.EventHandler(this.btnBarkodKontrol_Click);
            // 
            // txtBarkod
            // 
            this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBarkod.Location = new System.Drawing.Point(4, 4);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(145, 19);
            this.txtBarkod.TabIndex = 3;
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // btnKaydetveGonder
            // 
            this.btnKaydetveGonder.Enabled = false;
            this.btnKaydetveGonder.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnKaydetveGonder.Location = new System.Drawing.Point(-1, 41);
            this.btnKaydetveGonder.Name = "btnKaydetveGonder";
            this.btnKaydetveGonder.Size = new System.Drawing.Size(59, 19);
            this.btnKaydetveGonder.TabIndex = 1;
            this.btnKaydetveGonder.Text = "İş Kapat";
            this.btnKaydetveGonder.Click += new System.EventHandler(this.btnKaydetveGonder_Click);
            // 
            // lsUrunler
            // 
            this.lsUrunler.Columns.Add(this.columnHeader1);
            this.lsUrunler.Columns.Add(this.columnHeader2);
            this.lsUrunler.Columns.Add(this.columnHeader3);
            this.lsUrunler.Columns.Add(this.columnHeader4);
            this.lsUrunler.Columns.Add(this.columnHeader5);
            this.lsUrunler.Columns.Add(this.columnHeader6);
            this.lsUrunler.Columns.Add(this.columnHeader7);
            this.lsUrunler.Columns.Add(this.columnHeader8);
            this.lsUrunler.Columns.Add(this.columnHeader9);
            this.lsUrunler.Columns.Add(this.columnHeader10);
            this.lsUrunler.Columns.Add(this.columnHeader11);
            this.lsUrunler.FullRowSelect = true;
            this.lsUrunler.Location = new System.Drawing.Point(0, 82);
            this.lsUrunler.Name = "lsUrunler";
            this.lsUrunler.Size = new System.Drawing.Size(230, 165);
            this.lsUrunler.TabIndex = 0;
            this.lsUrunler.View = System.Windows.Forms.View.Details;
            this.lsUrunler.SelectedIndexChanged += new System.EventHandler(this.lsUrunler_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ST Kodu";
            this.columnHeader1.Width = 60;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ST Adı";
            this.columnHeader2.Width = 110;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Birim Adı";
            this.columnHeader3.Width = 50;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Birim Kodu";
            this.columnHeader4.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Parti No";
            this.columnHeader5.Width = 60;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Lot No";
            this.columnHeader6.Width = 60;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Satır No";
            this.columnHeader7.Width = 0;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Miktar";
            this.columnHeader8.Width = 0;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Üretim Depo";
            this.columnHeader9.Width = 60;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Sarf Depo";
            this.columnHeader10.Width = 60;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Fire";
            this.columnHeader11.Width = 0;
            // 
            // tmrSaat
            // 
            this.tmrSaat.Enabled = true;
            this.tmrSaat.Tick += new System.EventHandler(this.tmrSaat_Tick);
            // 
            // frmUretim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Gold;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmUretim";
            this.Text = "URETIM";
            this.Load += new System.EventHandler(this.frmUretim_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
