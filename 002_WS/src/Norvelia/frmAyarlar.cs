/*
 * Builds and refreshes the local SQL Server Compact databases on the SD card: MBTSabit.sdf and
 * MBTTerm.sdf from a remote server, and MBTMobileID.sdf and MBTMobile.sdf with a fixed local
 * schema. Each refresh button follows the same steps: it checks `MyDb.BaglantiKontrol()`, then
 * checks that the database file exists, then asks the user to confirm. It then drops each target
 * table that already exists and re-creates it with a Remote Data Access `Pull`. Every handler
 * shares the single `MyDb` instance, so its command, reader, connections and `rda` object carry
 * state from one step to the next. The clock timer and the close handler stop that shared state
 * when the form goes away.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.IO;
using CFSerialClass;

namespace Norvelia
{
    public partial class frmAyarlar : Form
    {
        /// <summary>
        /// One `Db` per form, shared by every handler; `komut` and `dr` are overwritten step by
        /// step, and `rda` is reconfigured before each `Pull` and disposed in `btnKapat_Click`.
        /// </summary>
        public Db MyDb = new Db();
        public frmAyarlar()
        {
            InitializeComponent();
        }
       
        private void tmrsaat_Tick(object sender, EventArgs e)
        {
            // Runs once a second (Interval 1000, enabled at design time) and shows the short date,
            // two spaces, then the long time, so the label starts empty until the first tick.
            lblSaat.Text = DateTime.Now.ToShortDateString() + "  " + DateTime.Now.ToLongTimeString();
        }
        /// <summary>
        /// Also wired to the form's `Closed` event, so this teardown runs both when the button is
        /// pressed and when the form closes any other way.
        /// </summary>
        private void btnKapat_Click(object sender, EventArgs e)
        {
            // Stops the clock before teardown so no further `Tick` writes to the label of a
            // closing form.
            tmrsaat.Enabled = false;
            // Releases the shared RDA object; any handler that ran after this would find
            // `MyDb.rda` disposed, which is why this happens only on the way out.
            MyDb.rda.Dispose();
            this.Close();
        }
        /// <summary>
        /// Rebuilds the stock-related tables in MBTSabit.sdf (STOK, URETICI, STOK_REYONLARI,
        /// ZZZ_OZELKODLAR) and ZZZ_MBTKULLANICI in MBTTerm.sdf, pulling each one in turn from the
        /// remote server after one confirmation.
        /// </summary>
        private void btnStok_Click(object sender, EventArgs e)
        {
            string SqlSecım;
            // Any result other than 1 skips the whole handler with no message to the user.
            if (MyDb.BaglantiKontrol() == 1)
            {

                try
                {

                    // The refresh only replaces tables inside an existing file; creating the file
                    // is left to `btnDb_Click`, so without it the user just gets the warning in
                    // the else branch.
                    if (File.Exists("\\SD CARD\\DB\\MBTSabit.sdf"))
                    {
                        // The dialog result is compared through its string form, so only the OK
                        // button proceeds; Cancel or closing the dialog leaves every table
                        // untouched.
                        if (MessageBox.Show("DIKKAT!\nSTOK Tablosu Guncellenecektir.\nIslemi Onayliyor musunuz?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                        {
                            MyDb.BaglanMBT.Open();
                            // Reading INFORMATION_SCHEMA.TABLES gives one row when a table named
                            // STOK exists and no row otherwise, so `Read()` returning true is the
                            // existence test.
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='STOK'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            // An RDA `Pull` creates its target table and fails if a table of that
                            // name already exists locally, so the old STOK must be dropped before
                            // the pull below.
                            if (MyDb.dr.Read() == true)
                            {
                                MyDb.komut = new SqlCeCommand("DELETE FROM STOK", MyDb.BaglanMBT);
                                MyDb.komut.ExecuteNonQuery();
                                MyDb.komut = new SqlCeCommand("DROP TABLE STOK", MyDb.BaglanMBT);
                                MyDb.komut.ExecuteNonQuery();
                            }
                            // Reader and connection are closed before the pull and reopened for
                            // the next table, so each table's drop-and-pull pair runs with nothing
                            // left open from the previous one.
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();
                            SqlSecım = "";

                            // The inner join yields one row per barcode, so a stock code with two
                            // barcodes becomes two local STOK rows. The price column is the
                            // constant 0 here and `sfiyat_deposirano` the constant '0', so this
                            // STOK carries no prices.
                            SqlSecım = "Select STOKLAR.sto_kod,STOKLAR.sto_isim,STOKLAR.sto_birim1_ad,STOKLAR.sto_birim1_katsayi,0 AS sto_fiat1_tutar,STOKLAR.sto_birim1_agirlik,STOKLAR.sto_birim2_ad,STOKLAR.sto_birim2_katsayi,STOKLAR.sto_birim2_agirlik,STOKLAR.sto_birim3_ad,STOKLAR.sto_birim3_katsayi,STOKLAR.sto_birim3_agirlik,STOKLAR.sto_birim4_ad,STOKLAR.sto_birim4_katsayi,STOKLAR.sto_birim4_agirlik,STOKLAR.sto_perakende_vergi,STOKLAR.sto_toptan_vergi,STOKLAR.sto_reyon_kodu,STOKLAR.sto_uretici_kodu,STOKLAR.sto_marka_kodu,BARKOD_TANIMLARI.bar_kodu,BARKOD_TANIMLARI.bar_barkodtipi,'0' as sfiyat_deposirano,STOKLAR.sto_sat_cari_kod,sto_min_stok,sto_max_stok,sto_kategori_kodu,bar_birimpntr from STOKLAR,BARKOD_TANIMLARI WHERE STOKLAR.sto_kod=BARKOD_TANIMLARI.bar_stokkodu";
                            // RDA settings are assigned again before every `Pull` because the same
                            // `rda` object is shared by all handlers, and the last handler may
                            // have left it pointing at another file.
                            MyDb.rda.InternetUrl = frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            // Arguments are the local table name, the remote query, the remote OLE
                            // DB connection string from `frmGiris.uzakBaglanti`, no change
                            // tracking (so these rows are a read-only snapshot that is not pushed
                            // back), and the error table name.
                            MyDb.rda.Pull("STOK", SqlSecım, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");

                            // The same check-drop-pull sequence repeats for URETICI, which is
                            // filled from the remote STOK_URETICILERI.
                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='URETICI'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read() == true)
                            {
                                MyDb.komut = new SqlCeCommand("DELETE FROM URETICI", MyDb.BaglanMBT);
                                MyDb.komut.ExecuteNonQuery();
                                MyDb.komut = new SqlCeCommand("DROP TABLE URETICI", MyDb.BaglanMBT);
                                MyDb.komut.ExecuteNonQuery();
                            }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();

                            MyDb.rda.InternetUrl = frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            // Pulls only the code and name columns, so the local URETICI has
                            // exactly those two columns.
                            MyDb.rda.Pull("URETICI", "Select STOK_URETICILERI.urt_kod,STOK_URETICILERI.urt_ismi FROM STOK_URETICILERI", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");

                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='STOK_REYONLARI'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read() == true)
                            {
                                MyDb.komut = new SqlCeCommand("DELETE FROM STOK_REYONLARI", MyDb.BaglanMBT);
                                MyDb.komut.ExecuteNonQuery();
                                MyDb.komut = new SqlCeCommand("DROP TABLE STOK_REYONLARI", MyDb.BaglanMBT);
                                MyDb.komut.ExecuteNonQuery();
                            }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();

                            MyDb.rda.InternetUrl = frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            // The local table keeps the remote name STOK_REYONLARI and only its
                            // code and name columns.
                            MyDb.rda.Pull("STOK_REYONLARI", "Select STOK_REYONLARI.ryn_kod,STOK_REYONLARI.ryn_ismi FROM STOK_REYONLARI", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");

                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='ZZZ_OZELKODLAR'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read() == true)
                            {
                                MyDb.komut = new SqlCeCommand("DELETE FROM ZZZ_OZELKODLAR", MyDb.BaglanMBT);
                                MyDb.komut.ExecuteNonQuery();
                                MyDb.komut = new SqlCeCommand("DROP TABLE ZZZ_OZELKODLAR", MyDb.BaglanMBT);
                                MyDb.komut.ExecuteNonQuery();
                            }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();

                            MyDb.rda.InternetUrl = frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            // `SELECT *` copies whatever columns the remote ZZZ_OZELKODLAR has, so
                            // its local shape follows the server.
                            MyDb.rda.Pull("ZZZ_OZELKODLAR", "Select * FROM ZZZ_OZELKODLAR", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");

                            // This last table lives in another database: the existence check and
                            // drop run on `BaglanMBT3`, and the pull below targets MBTTerm.sdf
                            // instead of MBTSabit.sdf.
                            MyDb.BaglanMBT3.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='ZZZ_MBTKULLANICI'", MyDb.BaglanMBT3);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read() == true)
                            {
                                MyDb.komut = new SqlCeCommand("DELETE FROM ZZZ_MBTKULLANICI", MyDb.BaglanMBT3);
                                MyDb.komut.ExecuteNonQuery();
                                MyDb.komut = new SqlCeCommand("DROP TABLE ZZZ_MBTKULLANICI", MyDb.BaglanMBT3);
                                MyDb.komut.ExecuteNonQuery();
                            }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT3.Close();

                            MyDb.rda.InternetUrl = frmGiris.sscesa;
                            // Only ZZZ_MBTKULLANICI goes into MBTTerm.sdf; the existence check
                            // above still tests MBTSabit.sdf, so MBTTerm.sdf is not required to
                            // exist beforehand by that check.
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTTerm.sdf";
                            MyDb.rda.Pull("ZZZ_MBTKULLANICI", "Select * FROM ZZZ_MBTKULLANICI", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");

                            // This message appears only after all five pulls finish. A failure
                            // part-way leaves earlier tables already replaced and later ones
                            // untouched, because a `SqlCeException` jumps straight to the catch.
                            MessageBox.Show("STOK Tablosu Guncellendi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("SABIT Database Olusturulmamis!", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (SqlCeException hata)
                {
                    // Cleanup closes only the reader and `BaglanMBT`; `BaglanMBT3` from the last
                    // step is not closed here. Exceptions other than `SqlCeException` are not
                    // caught and propagate out of the handler.
                    if (MyDb.dr.IsClosed == false) MyDb.dr.Close();
                    if (MyDb.BaglanMBT.State.ToString() == "Open") MyDb.BaglanMBT.Close();
                    // The native error number is added straight after the message text with no
                    // separator.
                    MessageBox.Show("NORVELIA : " + hata.Message.ToString() + hata.NativeError.ToString(), "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Creates MBTSabit.sdf from scratch and fills it with an initial set of pulled tables; it
        /// does nothing to an existing file except report it.
        /// </summary>
        private void btnDb_Click(object sender, EventArgs e)
        {
            if (MyDb.BaglantiKontrol() == 1)
            {
                try
                {
                    // Only runs when the file is absent, so no tables need dropping: each `Pull`
                    // below creates its table in the new, empty database.
                    if (!File.Exists("\\SD CARD\\DB\\MBTSabit.sdf"))
                    {
                        // The engine is disposed right after creating the file, so no handle is
                        // held on it when the pulls write into it.
                        SqlCeEngine eng = new SqlCeEngine("DataSource=\\SD CARD\\DB\\MBTSabit.sdf");
                        eng.CreateDatabase();
                        eng.Dispose();
                        string BugunTarih;
                        // Builds month/day/year with no zero padding, e.g. month 3, day 5 gives
                        // "3/5/" followed by the year. It must match the text stored in
                        // `ssip_teslim_tarih` exactly, because it is compared as a quoted literal.
                        BugunTarih = DateTime.Today.Month.ToString() + "/" + DateTime.Today.Day.ToString() + "/" + DateTime.Today.Year.ToString();

                        MyDb.rda.InternetUrl = frmGiris.sscesa;
                        MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                        // These pulls read remote tables named STOK, BARKOD, CARI and ADRES, while
                        // the refresh buttons read STOKLAR, BARKOD_TANIMLARI and CARI_HESAPLAR. So
                        // the local STOK and CARI built here can differ in columns from those
                        // built by the refresh buttons.
                        MyDb.rda.Pull("DEPOLAR", "Select dep_no,dep_adi,dep_posta_Kodu,dep_cadde,dep_sokak,dep_Ilce,dep_Il from DEPOLAR", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                        MyDb.rda.Pull("CARI", "Select CARI.cari_kod,CARI.cari_unvan1,ADRES.adr_cadde,ADRES.adr_sokak,ADRES.adr_il from CARI,ADRES WHERE CARI.cari_kod = ADRES.adr_cari_kod", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                        // Includes `sto_fiat1_tutar` from the remote row and orders by barcode
                        // descending, unlike `btnStok_Click`, which writes 0 for the price.
                        MyDb.rda.Pull("STOK", "Select STOK.sto_kod,STOK.sto_isim,STOK.sto_birim1_ad,STOK.sto_birim1_katsayi,STOK.sto_birim1_agirlik,STOK.sto_birim2_ad,STOK.sto_birim2_katsayi,STOK.sto_birim2_agirlik,STOK.sto_birim3_ad,STOK.sto_birim3_katsayi,STOK.sto_birim3_agirlik,STOK.sto_birim4_ad,STOK.sto_birim4_katsayi,STOK.sto_birim4_agirlik,STOK.sto_fiat1_tutar,STOK.sto_perakende_vergi,STOK.sto_reyon_kodu,BARKOD.bar_kodu,BARKOD.bar_barkodtipi from STOK,BARKOD WHERE STOK.sto_kod=BARKOD.bar_stokkodu ORDER BY BARKOD.bar_kodu DESC", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                        // The aggregate returns exactly one row, so the local SAYIM table holds
                        // only the highest `sym_RECno` on the server, or NULL when the remote
                        // table is empty.
                        MyDb.rda.Pull("SAYIM", "Select MAX(sym_RECno) as sym_RECno from SAYIM ", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                        // Only order lines whose delivery date string equals today's date are
                        // copied; on a day with none, SUBSIPAR is created with no rows.
                        MyDb.rda.Pull("SUBSIPAR", "Select STOK.sto_isim,SUBSIPAR.ssip_RECno,SUBSIPAR.ssip_tarih,SUBSIPAR.ssip_teslim_tarih,SUBSIPAR.ssip_evrakno_seri,SUBSIPAR.ssip_evrakno_sira,SUBSIPAR.ssip_satirno,SUBSIPAR.ssip_belge_tarih,SUBSIPAR.ssip_stok_kod,SUBSIPAR.ssip_miktar,SUBSIPAR.ssip_teslim_miktar,SUBSIPAR.ssip_girdepo,SUBSIPAR.ssip_cikdepo FROM SUBSIPAR,STOK WHERE STOK.sto_kod=SUBSIPAR.ssip_stok_kod AND SUBSIPAR.ssip_teslim_tarih='" + BugunTarih + "' ", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                        // If any pull throws, the file already exists with only the tables pulled
                        // so far, and a later click takes the "exists" branch instead of
                        // completing it.
                        MessageBox.Show("NORVELIA Sabit Database Olusturuldu.", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        MessageBox.Show("NORVELIA Sabit Database Mevcuttur!", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }

                }
                catch (SqlCeException hata)
                {
                    MessageBox.Show("NORVELIA : " + hata.Message.ToString() + hata.NativeError.ToString(), "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Replaces only the local STOK table, this time with prices taken from the remote price
        /// list.
        /// </summary>
        private void btnBarkod_Click(object sender, EventArgs e)
        {
            if (MyDb.BaglantiKontrol() == 1)
            {

                try
                {

                    if (File.Exists("\\SD CARD\\DB\\MBTSabit.sdf"))
                    {
                        // Although the prompt names a barcode table, the table dropped and
                        // re-pulled is STOK.
                        if (MessageBox.Show("DIKKAT!\nBARKOD Tablosu Guncellenecektir.\nIslemi Onayliyor musunuz?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                        {
                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='STOK'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read() == true)
                            {
                                MyDb.komut = new SqlCeCommand("DELETE FROM STOK", MyDb.BaglanMBT);
                                MyDb.komut.ExecuteNonQuery();
                                MyDb.komut = new SqlCeCommand("DROP TABLE STOK", MyDb.BaglanMBT);
                                MyDb.komut.ExecuteNonQuery();
                            }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();
                            MyDb.rda.InternetUrl = frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            // Joins the price list filtered to `sfiyat_deposirano=0` and
                            // `sfiyat_listesirano=1`, so stock codes without such a price row are
                            // left out. The column list is shorter than `btnStok_Click`'s, so
                            // whichever of the two ran last decides STOK's columns.
                            MyDb.rda.Pull("STOK", "Select  STOKLAR.sto_kod,STOKLAR.sto_isim,STOKLAR.sto_birim1_ad,STOKLAR.sto_birim1_katsayi,STOK_SATIS_FIYAT_LISTELERI.sfiyat_fiyati AS sto_fiat1_tutar,STOKLAR.sto_birim1_agirlik,STOKLAR.sto_birim2_ad,STOKLAR.sto_birim2_katsayi,STOKLAR.sto_birim2_agirlik,STOKLAR.sto_birim3_ad,STOKLAR.sto_birim3_katsayi,STOKLAR.sto_birim3_agirlik,STOKLAR.sto_birim4_ad,STOKLAR.sto_birim4_katsayi,STOKLAR.sto_birim4_agirlik,STOKLAR.sto_perakende_vergi,STOKLAR.sto_toptan_vergi,STOKLAR.sto_reyon_kodu,STOKLAR.sto_uretici_kodu,STOKLAR.sto_marka_kodu,BARKOD_TANIMLARI.bar_kodu,BARKOD_TANIMLARI.bar_barkodtipi from STOKLAR,BARKOD_TANIMLARI,STOK_SATIS_FIYAT_LISTELERI WHERE STOKLAR.sto_kod=BARKOD_TANIMLARI.bar_stokkodu AND STOKLAR.sto_kod=STOK_SATIS_FIYAT_LISTELERI.sfiyat_stokkod AND STOK_SATIS_FIYAT_LISTELERI.sfiyat_deposirano=0 AND STOK_SATIS_FIYAT_LISTELERI.sfiyat_listesirano=1 ORDER BY STOK_SATIS_FIYAT_LISTELERI.sfiyat_RECno ASC", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                            MessageBox.Show("BARKOD Tablosu Guncellendi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("SABIT Database Olusturulmamis!", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (SqlCeException hata)
                {
                    if (MyDb.dr.IsClosed == false) MyDb.dr.Close();
                    if (MyDb.BaglanMBT.State.ToString() == "Open") MyDb.BaglanMBT.Close();
                    MessageBox.Show("NORVELIA : " + hata.Message.ToString() + hata.NativeError.ToString(), "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Replaces the local CARI table with accounts joined to their addresses.
        /// </summary>
        private void btnMusteri_Click(object sender, EventArgs e)
        {
            if (MyDb.BaglantiKontrol() == 1)
            {

                try
                {

                    if (File.Exists("\\SD CARD\\DB\\MBTSabit.sdf"))
                    {
                        if (MessageBox.Show("DIKKAT!\nCARI Tablosu Guncellenecektir.\nIslemi Onayliyor musunuz?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                        {
                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='CARI'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read() == true)
                            {
                                MyDb.komut = new SqlCeCommand("DELETE FROM CARI", MyDb.BaglanMBT);
                                MyDb.komut.ExecuteNonQuery();
                                MyDb.komut = new SqlCeCommand("DROP TABLE CARI", MyDb.BaglanMBT);
                                MyDb.komut.ExecuteNonQuery();
                            }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();
                            MyDb.rda.InternetUrl = frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            // The inner join gives one row per address, so an account with two
                            // addresses appears twice and an account with none is not copied.
                            MyDb.rda.Pull("CARI", "Select  CARI_HESAPLAR.cari_kod,CARI_HESAPLAR.cari_unvan1,CARI_HESAP_ADRESLERI.adr_cadde,CARI_HESAP_ADRESLERI.adr_sokak,CARI_HESAP_ADRESLERI.adr_il from CARI_HESAPLAR,CARI_HESAP_ADRESLERI WHERE CARI_HESAPLAR.cari_kod = CARI_HESAP_ADRESLERI.adr_cari_kod", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                            MessageBox.Show("CARI Tablosu Guncellendi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("SABIT Database Olusturulmamis!", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (SqlCeException hata)
                {
                    if (MyDb.dr.IsClosed == false) MyDb.dr.Close();
                    if (MyDb.BaglanMBT.State.ToString() == "Open") MyDb.BaglanMBT.Close();
                    MessageBox.Show("NORVELIA : " + hata.Message.ToString() + hata.NativeError.ToString(), "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Replaces the local DEPOLAR table and then URETICI, using the same drop-then-pull steps
        /// as the stock refresh.
        /// </summary>
        private void btnDepolar_Click(object sender, EventArgs e)
        {
            if (MyDb.BaglantiKontrol() == 1)
            {

                try
                {

                    if (File.Exists("\\SD CARD\\DB\\MBTSabit.sdf"))
                    {
                        if (MessageBox.Show("DIKKAT!\nDEPOLAR Tablosu Guncellenecektir.\nIslemi Onayliyor musunuz?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                        {

                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='DEPOLAR'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read() == true)
                            {
                                MyDb.komut = new SqlCeCommand("DELETE FROM DEPOLAR", MyDb.BaglanMBT);
                                MyDb.komut.ExecuteNonQuery();
                                MyDb.komut = new SqlCeCommand("DROP TABLE DEPOLAR", MyDb.BaglanMBT);
                                MyDb.komut.ExecuteNonQuery();
                            }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();
                            MyDb.rda.InternetUrl = frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            // Copies seven columns of every remote DEPOLAR row with no filter.
                            MyDb.rda.Pull("DEPOLAR", "Select dep_no,dep_adi,dep_posta_Kodu,dep_cadde,dep_sokak,dep_Ilce,dep_Il from DEPOLAR", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");

                            // URETICI is rebuilt here as well as in `btnStok_Click`, with the same
                            // query, so either button leaves it current.
                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='URETICI'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read() == true)
                            {
                                MyDb.komut = new SqlCeCommand("DELETE FROM URETICI", MyDb.BaglanMBT);
                                MyDb.komut.ExecuteNonQuery();
                                MyDb.komut = new SqlCeCommand("DROP TABLE URETICI", MyDb.BaglanMBT);
                                MyDb.komut.ExecuteNonQuery();
                            }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();

                            MyDb.rda.InternetUrl = frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            MyDb.rda.Pull("URETICI", "Select STOK_URETICILERI.urt_kod,STOK_URETICILERI.urt_ismi FROM STOK_URETICILERI", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                            // Shown only after both pulls succeed; a failure in the second pull
                            // leaves DEPOLAR already replaced.
                            MessageBox.Show("DEPO Tablosu Guncellendi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("SABIT Database Olusturulmamis!", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (SqlCeException hata)
                {
                    if (MyDb.dr.IsClosed == false) MyDb.dr.Close();
                    if (MyDb.BaglanMBT.State.ToString() == "Open") MyDb.BaglanMBT.Close();
                    MessageBox.Show("NORVELIA : " + hata.Message.ToString() + hata.NativeError.ToString(), "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Creates MBTMobileID.sdf holding single-row counter tables; when the file already exists,
        /// the handler does nothing and shows no message.
        /// </summary>
        private void btnSayim_Click(object sender, EventArgs e)
        {
            if (MyDb.BaglantiKontrol() == 1)
            {
                try
                {
                    // This file is kept in a separate DBID folder, apart from the other databases
                    // under DB.
                    if (!File.Exists("\\SD CARD\\DBID\\MBTMobileID.sdf"))
                    {
                        SqlCeEngine eng = new SqlCeEngine("DataSource=\\SD CARD\\DBID\\MBTMobileID.sdf");
                        eng.CreateDatabase();
                        eng.Dispose();
                        int MobileID;
                        // Every counter table except TERMID starts at 0, so the first number
                        // handed out elsewhere depends on how that code increments from 0.
                        MobileID = 0;

                        MyDb.BaglanMBT4.Open();

                        // Each of these tables holds one `int` column and exactly one row. Callers
                        // can then read and update that row instead of inserting new ones.
                        MyDb.komut = new SqlCeCommand("CREATE TABLE  MBTSAYIMID (ID int)", MyDb.BaglanMBT4);
                        MyDb.komut.ExecuteNonQuery();

                        MyDb.komut = new SqlCeCommand("INSERT INTO MBTSAYIMID (ID) VALUES (" + MobileID + ")", MyDb.BaglanMBT4);
                        MyDb.komut.ExecuteNonQuery();
                        MyDb.komut = new SqlCeCommand("CREATE TABLE  MBTSUBSIPARID (ID int)", MyDb.BaglanMBT4);
                        MyDb.komut.ExecuteNonQuery();
                        MyDb.komut = new SqlCeCommand("INSERT INTO MBTSUBSIPARID (ID) VALUES (" + MobileID + ")", MyDb.BaglanMBT4);
                        MyDb.komut.ExecuteNonQuery();
                        MyDb.komut = new SqlCeCommand("CREATE TABLE  MBTMALGIRISID (ID int)", MyDb.BaglanMBT4);
                        MyDb.komut.ExecuteNonQuery();
                        MyDb.komut = new SqlCeCommand("INSERT INTO MBTMALGIRISID (ID) VALUES (" + MobileID + ")", MyDb.BaglanMBT4);
                        MyDb.komut.ExecuteNonQuery();
                        MyDb.komut = new SqlCeCommand("CREATE TABLE  MBTSUBESIPARISID (ID int)", MyDb.BaglanMBT4);
                        MyDb.komut.ExecuteNonQuery();
                        MyDb.komut = new SqlCeCommand("INSERT INTO MBTSUBESIPARISID (ID) VALUES (" + MobileID + ")", MyDb.BaglanMBT4);
                        MyDb.komut.ExecuteNonQuery();
                        MyDb.komut = new SqlCeCommand("CREATE TABLE  TERMID (ID int)", MyDb.BaglanMBT4);
                        MyDb.komut.ExecuteNonQuery();
                        // The terminal's own number from `frmGiris.ID` is concatenated into the
                        // SQL text, so it must format as a plain integer for the INSERT to parse.
                        MyDb.komut = new SqlCeCommand("INSERT INTO TERMID (ID) VALUES (" + frmGiris.ID + ")", MyDb.BaglanMBT4);
                        MyDb.komut.ExecuteNonQuery();
                        MyDb.BaglanMBT4.Close();
                        MessageBox.Show("NORVELIA MobileID Database Olusturuldu.", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }

                }
                catch (SqlCeException hata)
                {
                    // Only `BaglanMBT4` is closed here. If creation fails after `CreateDatabase`,
                    // the file stays on the card and the existence check skips it on the next
                    // click.
                    if (MyDb.BaglanMBT4.State.ToString() == "Open") MyDb.BaglanMBT4.Close();
                    MessageBox.Show("NORVELIA : " + hata.Message.ToString() + hata.NativeError.ToString(), "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Creates MBTMobile.sdf with the empty working tables the terminal writes into; unlike the
        /// other database buttons, it has no `BaglantiKontrol` check, so it works without a
        /// connection.
        /// </summary>
        private void btnDb2_Click(object sender, EventArgs e)
        {
            try
            {

                // An existing file is never altered or upgraded, so schema changes below reach
                // only terminals whose file is created after them.
                if (!File.Exists("\\SD CARD\\DB\\MBTMobile.sdf"))
                {
                    SqlCeEngine eng = new SqlCeEngine("DataSource=\\SD CARD\\DB\\MBTMobile.sdf");
                    eng.CreateDatabase();
                    eng.Dispose();

                    MyDb.BaglanMBT2.Open();
                    // Dates and times are stored as `nvarchar(10)` text rather than a date type,
                    // so any code that sorts or compares them compares strings.
                    MyDb.komut = new SqlCeCommand("CREATE TABLE  MBTSAYIM (ID int,STOKADI nvarchar(50),STOKKODU nvarchar(25),DEPONO smallint,MIKTAR real,TARIH nvarchar(10),BARKOD nvarchar(25),USERCODE int,SAAT nvarchar(10))", MyDb.BaglanMBT2);
                    MyDb.komut.ExecuteNonQuery();
                    MyDb.komut = new SqlCeCommand("CREATE TABLE  MBTSUBSIPAR (ID bigint,sto_isim nvarchar(50),ssip_tarih nvarchar(10),ssip_teslim_tarih nvarchar(10),ssip_evrakno_seri nvarchar(4),ssip_stok_kod nvarchar(25),ssip_miktar real,ssip_teslim_miktar real,ssip_girdepo int,ssip_girdepoadi nvarchar(50),ssip_cikdepo int,ssip_cikdepoadi nvarchar(50),ssip_belge_no nvarchar(15),ssip_evrakno_sira int,ssip_birim_pntr int,ssip_tutar real,ssip_vergi_pntr int,ssip_agirlik real,USERCODE int,SAAT nvarchar(10),BARKOD nvarchar(50),BIRIM nvarchar(15),KDV nvarchar(3))", MyDb.BaglanMBT2);
                    MyDb.komut.ExecuteNonQuery(); 
                    MyDb.komut = new SqlCeCommand("CREATE TABLE  MBTSUBSIPARRAPOR (sto_isim nvarchar(50),ssip_miktar real,ssip_teslim_miktar real,stok_kodu nvarchar(25))", MyDb.BaglanMBT2);
                    MyDb.komut.ExecuteNonQuery();
                    MyDb.komut = new SqlCeCommand("CREATE TABLE  MBTSIPARISRAPOR (sto_isim nvarchar(50),ssip_miktar real,ssip_teslim_miktar real,stok_kodu nvarchar(25))", MyDb.BaglanMBT2);
                    MyDb.komut.ExecuteNonQuery();
                    // `IDENTITY (1, 1)` numbers rows from 1, adding 1 per insert, independent of
                    // the counters kept in MBTMobileID.sdf.
                    MyDb.komut = new SqlCeCommand("CREATE TABLE  MBTMALGIRIS (ID int IDENTITY (1, 1) NOT NULL,malgiris_carikod nvarchar(25),malgiris_cariadi nvarchar(80),malgiris_stokkod nvarchar(25),malgiris_stokadi nvarchar(50),malgiris_miktar real,malgiris_depoid int,malgiris_depoadi nvarchar(50),malgiris_tarih nvarchar(10),malgiris_kabultarih nvarchar(10),malgiris_belge_no nvarchar(15),malgiris_evrakno_sira int,malgiris_birim_pntr int,malgiris_tutar real,malgiris_vergi_pntr int,malgiris_agirlik real,malgiris_iade int,malgiris_tip int,malgiris_evraktip int,USERCODE int,SAAT nvarchar(10))", MyDb.BaglanMBT2);
                    MyDb.komut.ExecuteNonQuery();
                    MyDb.komut = new SqlCeCommand("CREATE TABLE  MBTSUBESIPARIS (ID int IDENTITY (1, 1) NOT NULL,subesiparis_stokkodu nvarchar(25),subesiparis_stokadi nvarchar(50),subesiparis_miktar real,subesiparis_depogirid int,subesiparis_depogiradi nvarchar(50),subesiparis_depocikid int,subesiparis_depocikadi nvarchar(50),subesiparis_tarih nvarchar(10),USERCODE int,SAAT nvarchar(10),subesiparis_evrakno_sira int)", MyDb.BaglanMBT2);
                    MyDb.komut.ExecuteNonQuery();
                    MyDb.komut = new SqlCeCommand("CREATE TABLE  MBTREYONSIPARIS (ID int IDENTITY (1, 1) NOT NULL,reyonsiparis_stokkodu nvarchar(25),reyonsiparis_stokadi nvarchar(50),reyonsiparis_miktar real,reyonsiparis_depoid int,reyonsiparis_depoadi nvarchar(50),reyonsiparis_tarih nvarchar(10),reyonsiparis_teslim_tarih nvarchar(10),USERCODE int,SAAT nvarchar(10),reyonsiparis_evrakno_sira int,reyonsiparis_carikodu nvarchar(25))", MyDb.BaglanMBT2);
                    MyDb.komut.ExecuteNonQuery();
                    MyDb.komut = new SqlCeCommand("CREATE TABLE  MBTSIPARIS (ID int IDENTITY (1, 1) NOT NULL,sip_stokkodu nvarchar(25),sip_stokadi nvarchar(50),sip_miktar real,sip_teslimmiktar real,sip_tarih nvarchar(10))", MyDb.BaglanMBT2);
                    MyDb.komut.ExecuteNonQuery();
                    MyDb.komut = new SqlCeCommand("CREATE TABLE  MBTSUBEKONTROL (ID int IDENTITY (1, 1) NOT NULL,sip_stokkodu nvarchar(25),sip_stokadi nvarchar(50),sip_miktar real,sip_teslimmiktar real,sip_barkod nvarchar(25),sip_belgeno nvarchar(25))", MyDb.BaglanMBT2);
                    MyDb.komut.ExecuteNonQuery();
                    MyDb.komut = new SqlCeCommand("CREATE TABLE  MBTSUBEKONTROLRAPOR (ID int IDENTITY (1, 1) NOT NULL,sip_stokkodu nvarchar(25),sip_stokadi nvarchar(50),sip_miktar real,sip_teslimmiktar real,sip_barkod nvarchar(25),sip_belgeno nvarchar(25))", MyDb.BaglanMBT2);
                    MyDb.komut.ExecuteNonQuery();
                    // Eleven tables are created in this order; a failure part-way leaves the
                    // earlier ones in place, and the existing file then blocks a retry.
                    MyDb.komut = new SqlCeCommand("CREATE TABLE  MBTSTOKDURUMU (SAYI int)", MyDb.BaglanMBT2);
                    MyDb.komut.ExecuteNonQuery();

                    MyDb.BaglanMBT2.Close();

                    MessageBox.Show("NORVELIA Mobile Database Olusturuldu.", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    MessageBox.Show("NORVELIA Mobile Database Mevcuttur!", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }

            }
            catch (SqlCeException hata)
            {
                // Only `BaglanMBT2` is closed, since it is the only connection this handler opens.
                if (MyDb.BaglanMBT2.State.ToString() == "Open") MyDb.BaglanMBT2.Close();
                MessageBox.Show("NORVELIA : " + hata.Message.ToString() + hata.NativeError.ToString(), "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Opens the control form non-modally with `Show`, so this form stays open and usable
        /// behind it.
        /// </summary>
        private void btnSevkiyat_Click(object sender, EventArgs e)
        {
            frmSubeSiparisKontrol frmSubeSiparisKontrol = new frmSubeSiparisKontrol();
            frmSubeSiparisKontrol.Show();

        }

        private void frmAyarlar_Load(object sender, EventArgs e)
        {
            // Runs once when the form loads, so a later change to `frmGiris.ID` is not reflected
            // in the label.
            lblKullanici.Text = "TERM " + frmGiris.ID.ToString();
        }

        /// <summary>
        /// Opens the order-start form non-modally in the same way as the control button above.
        /// </summary>
        private void btnReyon_Click(object sender, EventArgs e)
        {
            frmReyonSiparisBaslangic frmReyonSiparisBaslangic = new frmReyonSiparisBaslangic();
            frmReyonSiparisBaslangic.Show();
        }

        private void chkUzak_CheckStateChanged(object sender, EventArgs e)
        {

           
        }

       

    }
}
