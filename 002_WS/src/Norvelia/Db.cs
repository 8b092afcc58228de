/*
 * Reads and refreshes data from a remote SQL Server into SQL Server Compact files on the device's
 * SD card, and calls a web service for live checks. Remote reads go through one shared
 * SqlCeRemoteDataAccess object, which pulls the result of a server query into a local table; the
 * local copy is then read with an ordinary SqlCeCommand. Before each Pull the old local table is
 * dropped if it exists, because Pull creates the table it fills. Every method opens and closes its
 * connection inside the call and reuses the shared command and reader fields. Failures become a
 * message box and a return value of 0, "0" or nothing, not an exception.
 */
namespace Norvelia
{
    using System;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;

    /// <summary>
    /// Holds one connection per local .sdf file plus shared command, reader and RDA objects.
    /// Because komut, dr and rda are fields reused by every method, calls on one instance must not
    /// run at the same time.
    /// </summary>
    public class Db
    {
        /// <summary>
        /// Connections are created in the constructor but not opened; each method opens the one it
        /// needs just before use and closes it before returning or pulling.
        /// </summary>
        public SqlCeConnection BaglanMBT;
        public SqlCeConnection BaglanMBT2;
        public SqlCeConnection BaglanMBT3;
        public SqlCeConnection BaglanMBT4;
        /// <summary>
        /// Connection to MBTEvrakId.sdf, the local file that EvrakDurumu and EvrakDurumu_ pull
        /// their per-document maximums into.
        /// </summary>
        public SqlCeConnection BaglanMBTEVRAK;
        /// <summary>
        /// Connection to MBTKontrol.sdf, used only by BaglantiKontrol to hold the ZZZ_MBT_KONTROL
        /// probe table.
        /// </summary>
        public SqlCeConnection BaglanMBTKONTROL;
        /// <summary>
        /// Shared command field, replaced with a new SqlCeCommand for each statement, so it only
        /// ever points at the last statement run.
        /// </summary>
        public SqlCeCommand komut;
        public SqlCeCommand komut2;
        public SqlCeDataAdapter adp;
        /// <summary>
        /// Shared reader field; the catch blocks read its IsClosed state to close it after a
        /// failure, so it must be assigned before anything that can throw SqlCeException.
        /// </summary>
        public SqlCeDataReader dr;
        public SqlCeDataReader dr2;
        public SqlCeDataReader dr3;
        /// <summary>
        /// Single RDA object shared by all pulls; its InternetUrl and LocalConnectionString are set
        /// again before every Pull because different methods target different .sdf files.
        /// </summary>
        public SqlCeRemoteDataAccess rda = new SqlCeRemoteDataAccess();

        /// <summary>
        /// Builds the six local connections from fixed SD card paths without touching the files, so
        /// a missing card or file shows up only when a method opens a connection.
        /// </summary>
        public Db()
        {
            // Paths are device paths under "\SD CARD"; the backslashes are escaped, so each
            // literal "\\" is one path separator.
            string connectionString = "DataSource=\\SD CARD\\DB\\MBTSabit.sdf";
            string str2 = "DataSource=\\SD CARD\\DB\\MBTMobile.sdf";
            string str3 = "DataSource=\\SD CARD\\DB\\MBTTerm.sdf";
            string str4 = "DataSource=\\SD CARD\\DBID\\MBTMobileId.sdf";
            string str5 = "DataSource=\\SD CARD\\DBID\\MBTKontrol.sdf";
            string str6 = "DataSource=\\SD CARD\\DBID\\MBTEvrakId.sdf";
            this.BaglanMBT = new SqlCeConnection(connectionString);
            this.BaglanMBT2 = new SqlCeConnection(str2);
            this.BaglanMBT3 = new SqlCeConnection(str3);
            this.BaglanMBT4 = new SqlCeConnection(str4);
            this.BaglanMBTKONTROL = new SqlCeConnection(str5);
            this.BaglanMBTEVRAK = new SqlCeConnection(str6);
            // Copies frmGiris.baglantiUrl into frmGiris.sscesa, which every rda.InternetUrl
            // assignment below reads, so the RDA calls use the URL held in baglantiUrl when this
            // object was built.
            frmGiris.sscesa = frmGiris.baglantiUrl;
        }

        /// <summary>
        /// Tests the RDA path end to end by pulling a small probe table from the server. It returns
        /// 1 when the drop and the Pull succeed. If any exception occurs it shows a message box and
        /// returns 0. EvrakDurumu, EvrakDurumu_ and StokDurumu_ run this first and do nothing
        /// further unless it returns 1.
        /// </summary>
        public int BaglantiKontrol()
        {
            int num = 0;
            try
            {
                this.BaglanMBTKONTROL.Open();
                // Looks up the table name in INFORMATION_SCHEMA.TABLES; a row comes back only if a
                // previous probe left the table behind.
                this.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='ZZZ_MBT_KONTROL'", this.BaglanMBTKONTROL);
                this.dr = this.komut.ExecuteReader();
                if (this.dr.Read())
                {
                    // The leftover table is emptied and dropped because Pull creates its target
                    // table and fails if a table of that name already exists locally.
                    this.komut = new SqlCeCommand("DELETE FROM ZZZ_MBT_KONTROL", this.BaglanMBTKONTROL);
                    this.komut.ExecuteNonQuery();
                    this.komut = new SqlCeCommand("DROP TABLE ZZZ_MBT_KONTROL", this.BaglanMBTKONTROL);
                    this.komut.ExecuteNonQuery();
                }
                // Reader and connection are closed before the Pull, which opens MBTKontrol.sdf
                // itself through LocalConnectionString.
                this.dr.Close();
                this.BaglanMBTKONTROL.Close();
                this.rda.InternetUrl = frmGiris.sscesa;
                this.rda.LocalConnectionString = "Data Source=\\SD CARD\\DBID\\MBTKontrol.sdf";
                // The Pull copies the whole server table ZZZ_MBT_KONTROL into the local file with
                // change tracking off; the last argument names the table where RDA records errors.
                this.rda.Pull("ZZZ_MBT_KONTROL", "SELECT * FROM ZZZ_MBT_KONTROL", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                // Reaching this line means the local drop and the remote Pull both completed,
                // which is the only path that returns 1.
                return 1;
            }
            catch
            {
                // Any exception from opening, querying or pulling lands here, whatever its type,
                // and the caller sees only the 0 return after the user dismisses the box.
                MessageBox.Show("Sisteme Bağlantı Kurulamıyor!\nLütfen Bağlantınızı Kontrol Ediniz!", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return num;
            }
        }

        /// <summary>
        /// Checks the connection through the web service rather than RDA. It returns 1 when
        /// baglantiTesti reports true for frmGiris.uzakBaglanti2, and 0 when it reports false or
        /// throws.
        /// </summary>
        public int BaglantiKontrol_()
        {
            try
            {
                MBTWebService.ServiceMikro micro = new MBTWebService.ServiceMikro();
                int num = 0;
                // The service proxy is created on each call, so nothing about a previous test is
                // kept between calls.
                if (micro.baglantiTesti(frmGiris.uzakBaglanti2))
                {
                    num = 1;
                    return num;
                }
                num = 0;
            }
            catch
            {
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Behaves the same as BaglantiKontrol_: it returns 1 only when the web service's
        /// baglantiTesti call returns true, and 0 on false or on any exception.
        /// </summary>
        public int BaglantiKontrolWebServis()
        {
            try
            {
                MBTWebService.ServiceMikro micro = new MBTWebService.ServiceMikro();
                int num = 0;
                if (micro.baglantiTesti(frmGiris.uzakBaglanti2))
                {
                    num = 1;
                    return num;
                }
                num = 0;
            }
            catch
            {
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Builds a message listing, for six document kinds, the highest sequence number already
        /// used on the server for series "M" plus frmGiris.ID. Each kind follows the same steps:
        /// drop the local table, pull a one-row MAX query into MBTEvrakId.sdf, read it back and
        /// append one line. The result is shown in a single message box at the end. Nothing is
        /// shown if BaglantiKontrol fails.
        /// </summary>
        public void EvrakDurumu()
        {
            // BaglantiKontrol has already shown its own error box when it returns 0, so this
            // method just skips all work in that case.
            if (this.BaglantiKontrol() == 1)
            {
                try
                {
                    // str4 gathers the message text and str5 holds the server query for the
                    // current section.
                    string str4 = "";
                    string str5 = "";
                    this.BaglanMBTEVRAK.Open();
                    // Same drop-if-present step as in BaglantiKontrol; each of the six sections
                    // below repeats it for its own local table before pulling.
                    this.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='MBTMALGIRISIRSALIYE'", this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    if (this.dr.Read())
                    {
                        this.komut = new SqlCeCommand("DELETE FROM MBTMALGIRISIRSALIYE", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                        this.komut = new SqlCeCommand("DROP TABLE MBTMALGIRISIRSALIYE", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                    }
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    // For frmGiris.ID = 7 the filter becomes sth_evrakno_seri='M7'. WITH (NOLOCK)
                    // makes SQL Server read without taking shared locks, so rows still being
                    // written can be counted. MAX over no matching rows still returns one row
                    // whose SAYI is NULL.
                    str5 = "SELECT MAX(sth_evrakno_sira) AS SAYI FROM STOK_HAREKETLERI WITH (NOLOCK) WHERE sth_evrakno_seri='M" + frmGiris.ID + "'  AND sth_cins=0 AND sth_tip=0 AND sth_normal_iade=0 AND sth_evraktip=13";
                    this.rda.InternetUrl = frmGiris.sscesa;
                    this.rda.LocalConnectionString = "Data Source=\\SD CARD\\DBID\\MBTEvrakId.sdf";
                    // The query runs on the server through frmGiris.uzakBaglanti, and its
                    // single-row result becomes the local table MBTMALGIRISIRSALIYE in
                    // MBTEvrakId.sdf.
                    this.rda.Pull("MBTMALGIRISIRSALIYE", str5, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                    // The connection is reopened only after Pull has finished writing the new
                    // table.
                    this.BaglanMBTEVRAK.Open();
                    string cmdText = "SELECT MAX (SAYI) AS SAYI FROM MBTMALGIRISIRSALIYE";
                    this.komut = new SqlCeCommand(cmdText, this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    // Read is not checked because the pulled table always has the one row produced
                    // by the server-side MAX, even when that row holds NULL.
                    this.dr.Read();
                    int num = 0;
                    // A NULL SAYI comes back as DBNull, whose ToString() is the empty string, so
                    // an empty match on the server yields 0 here. Any other text goes to
                    // int.Parse. For example, SAYI 42 becomes num = 42; a value that is not an
                    // integer throws FormatException, which the SqlCeException catch below does
                    // not handle.
                    if (this.dr["SAYI"].ToString() != "0" && this.dr["SAYI"].ToString() != "Null" && this.dr["SAYI"].ToString() != "" && this.dr["SAYI"].ToString() != "NULL")
                    {
                        num = int.Parse(this.dr["SAYI"].ToString());
                    }
                    str4 = "Mal Giris İrsaliye = M" + frmGiris.ID.ToString() + " " + num.ToString();
                    // The message starts with a line break, and each later section appends one
                    // more line of the form "\n<label> = M<ID> <number>", for example "\nMal Giris
                    // = M7 42".
                    str4 = "\nMal Giris = M" + frmGiris.ID.ToString() + " " + num.ToString();
                    this.dr.Close();
                    // The connection is closed and reopened between sections, so each section
                    // starts from the same closed state that the Pull step needs.
                    this.BaglanMBTEVRAK.Close();
                    this.BaglanMBTEVRAK.Open();
                    this.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='MBTMALGIRIS'", this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    if (this.dr.Read())
                    {
                        this.komut = new SqlCeCommand("DELETE FROM MBTMALGIRIS", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                        this.komut = new SqlCeCommand("DROP TABLE MBTMALGIRIS", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                    }
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    // This section counts the same STOK_HAREKETLERI table with a different filter:
                    // sth_normal_iade=1, sth_tip 0 or 1, and sth_evraktip 13 or 1, against the
                    // single values used in the first section.
                    str5 = "SELECT MAX(sth_evrakno_sira) AS SAYI FROM STOK_HAREKETLERI WITH (NOLOCK) WHERE sth_evrakno_seri='M" + frmGiris.ID + "' AND sth_cins=0 AND (sth_tip=0 or sth_tip=1) AND sth_normal_iade=1 AND (sth_evraktip=13 or sth_evraktip=1)";
                    this.rda.InternetUrl = frmGiris.sscesa;
                    this.rda.LocalConnectionString = "Data Source=\\SD CARD\\DBID\\MBTEvrakId.sdf";
                    this.rda.Pull("MBTMALGIRIS", str5, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                    this.BaglanMBTEVRAK.Open();
                    cmdText = "SELECT MAX (SAYI) AS SAYI FROM MBTMALGIRIS";
                    this.komut = new SqlCeCommand(cmdText, this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    this.dr.Read();
                    num = 0;
                    if (this.dr["SAYI"].ToString() != "0" && this.dr["SAYI"].ToString() != "Null" && this.dr["SAYI"].ToString() != "" && this.dr["SAYI"].ToString() != "NULL")
                    {
                        num = int.Parse(this.dr["SAYI"].ToString());
                    }
                    object obj2 = str4;
                    // string.Concat over an object array joins the previous text, the label, the
                    // ID and the number in that order, giving one more line per section.
                    str4 = string.Concat(new object[] { obj2, "\nMal Giris  Iade = M", frmGiris.ID.ToString(), " ", num.ToString() });
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    this.BaglanMBTEVRAK.Open();
                    this.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='MBTSEVKIYAT'", this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    if (this.dr.Read())
                    {
                        this.komut = new SqlCeCommand("DELETE FROM MBTSEVKIYAT", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                        this.komut = new SqlCeCommand("DROP TABLE MBTSEVKIYAT", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                    }
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    // The shipment section filters on sth_tip=2, sth_cins=6, sth_evraktip=2 and
                    // sth_normal_iade=0, with the same series prefix.
                    str5 = "SELECT MAX(sth_evrakno_sira) AS SAYI FROM STOK_HAREKETLERI WITH (NOLOCK) WHERE sth_evrakno_seri='M" + frmGiris.ID + "' AND sth_tip=2 AND sth_cins=6 AND sth_evraktip=2 AND sth_normal_iade=0";
                    this.rda.InternetUrl = frmGiris.sscesa;
                    this.rda.LocalConnectionString = "Data Source=\\SD CARD\\DBID\\MBTEvrakId.sdf";
                    this.rda.Pull("MBTSEVKIYAT", str5, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                    this.BaglanMBTEVRAK.Open();
                    cmdText = "SELECT MAX (SAYI) AS SAYI FROM MBTSEVKIYAT";
                    this.komut = new SqlCeCommand(cmdText, this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    this.dr.Read();
                    num = 0;
                    if (this.dr["SAYI"].ToString() != "0" && this.dr["SAYI"].ToString() != "Null" && this.dr["SAYI"].ToString() != "" && this.dr["SAYI"].ToString() != "NULL")
                    {
                        num = int.Parse(this.dr["SAYI"].ToString());
                    }
                    obj2 = str4;
                    str4 = string.Concat(new object[] { obj2, "\nMal Sevkiyat = M", frmGiris.ID.ToString(), " ", num.ToString() });
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    this.BaglanMBTEVRAK.Open();
                    this.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='MBTSUBESIPARIS'", this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    if (this.dr.Read())
                    {
                        this.komut = new SqlCeCommand("DELETE FROM MBTSUBESIPARIS", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                        this.komut = new SqlCeCommand("DROP TABLE MBTSUBESIPARIS", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                    }
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    // Orders use the ssip_ columns of DEPOLAR_ARASI_SIPARISLER, and only the
                    // series is filtered.
                    str5 = "SELECT MAX(ssip_evrakno_sira) AS SAYI FROM DEPOLAR_ARASI_SIPARISLER WITH (NOLOCK) WHERE ssip_evrakno_seri='M" + frmGiris.ID + "'";
                    this.rda.InternetUrl = frmGiris.sscesa;
                    this.rda.LocalConnectionString = "Data Source=\\SD CARD\\DBID\\MBTEvrakId.sdf";
                    this.rda.Pull("MBTSUBESIPARIS", str5, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                    this.BaglanMBTEVRAK.Open();
                    cmdText = "SELECT MAX (SAYI) AS SAYI FROM MBTSUBESIPARIS";
                    this.komut = new SqlCeCommand(cmdText, this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    this.dr.Read();
                    num = 0;
                    if (this.dr["SAYI"].ToString() != "0" && this.dr["SAYI"].ToString() != "Null" && this.dr["SAYI"].ToString() != "" && this.dr["SAYI"].ToString() != "NULL")
                    {
                        num = int.Parse(this.dr["SAYI"].ToString());
                    }
                    obj2 = str4;
                    str4 = string.Concat(new object[] { obj2, "\nSiparis = M", frmGiris.ID.ToString(), " ", num.ToString() });
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    this.BaglanMBTEVRAK.Open();
                    this.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='MBTPROFORMA'", this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    if (this.dr.Read())
                    {
                        this.komut = new SqlCeCommand("DELETE FROM MBTPROFORMA", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                        this.komut = new SqlCeCommand("DROP TABLE MBTPROFORMA", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                    }
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    // Proforma numbers come from PROFORMA_SIPARISLER with only the series filter.
                    str5 = "SELECT MAX(pro_evrakno_sira) AS SAYI   FROM PROFORMA_SIPARISLER  WITH (NOLOCK) WHERE pro_evrakno_seri='M" + frmGiris.ID + "'";
                    this.rda.InternetUrl = frmGiris.sscesa;
                    this.rda.LocalConnectionString = "Data Source=\\SD CARD\\DBID\\MBTEvrakId.sdf";
                    this.rda.Pull("MBTPROFORMA", str5, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                    this.BaglanMBTEVRAK.Open();
                    cmdText = "SELECT MAX (SAYI) AS SAYI FROM MBTPROFORMA";
                    this.komut = new SqlCeCommand(cmdText, this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    this.dr.Read();
                    num = 0;
                    if (this.dr["SAYI"].ToString() != "0" && this.dr["SAYI"].ToString() != "Null" && this.dr["SAYI"].ToString() != "" && this.dr["SAYI"].ToString() != "NULL")
                    {
                        num = int.Parse(this.dr["SAYI"].ToString());
                    }
                    obj2 = str4;
                    str4 = string.Concat(new object[] { obj2, "\nProforma = M", frmGiris.ID.ToString(), " ", num.ToString() });
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    this.BaglanMBTEVRAK.Open();
                    this.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='MBTSICAKSIPARIS'", this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    if (this.dr.Read())
                    {
                        this.komut = new SqlCeCommand("DELETE FROM MBTSICAKSIPARIS", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                        this.komut = new SqlCeCommand("DROP TABLE MBTSICAKSIPARIS", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                    }
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    // The last section reads SIPARISLER. Its text is the final line before the
                    // message box.
                    str5 = "SELECT MAX(sip_evrakno_sira) AS SAYI   FROM SIPARISLER  WITH (NOLOCK) WHERE sip_evrakno_seri='M" + frmGiris.ID + "'";
                    this.rda.InternetUrl = frmGiris.sscesa;
                    this.rda.LocalConnectionString = "Data Source=\\SD CARD\\DBID\\MBTEvrakId.sdf";
                    this.rda.Pull("MBTSICAKSIPARIS", str5, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                    this.BaglanMBTEVRAK.Open();
                    cmdText = "SELECT MAX (SAYI) AS SAYI FROM MBTSICAKSIPARIS";
                    this.komut = new SqlCeCommand(cmdText, this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    this.dr.Read();
                    num = 0;
                    if (this.dr["SAYI"].ToString() != "0" && this.dr["SAYI"].ToString() != "Null" && this.dr["SAYI"].ToString() != "" && this.dr["SAYI"].ToString() != "NULL")
                    {
                        num = int.Parse(this.dr["SAYI"].ToString());
                    }
                    obj2 = str4;
                    str4 = string.Concat(new object[] { obj2, "\nNormal Mal Kabul = M", frmGiris.ID.ToString(), " ", num.ToString() });
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    // All six lines are shown together only after every pull and read has
                    // succeeded; a failure in any section means none of them is displayed.
                    MessageBox.Show(str4, "EVRAK BILGI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
                catch (SqlCeException exception)
                {
                    // If the failure happened while a reader was open, that reader is closed so
                    // the connection can be closed after it.
                    if (!this.dr.IsClosed)
                    {
                        this.dr.Close();
                    }
                    // The connection state is compared as text; "Open" is the ConnectionState.Open
                    // name, so a connection left open by the failing step is closed here.
                    if (this.BaglanMBTEVRAK.State.ToString() == "Open")
                    {
                        this.BaglanMBTEVRAK.Close();
                    }
                    // The message joins the exception text and its NativeError code with no
                    // separator, so the code appears directly after the text.
                    MessageBox.Show("HATA KODU : " + exception.Message.ToString() + exception.NativeError.ToString(), " NORVELIA ");
                }
            }
        }

        /// <summary>
        /// Produces the same six-line message as EvrakDurumu through the same drop, pull and read
        /// steps. It reads the orders, proforma and last sections from the server tables SUBSIPAR,
        /// PROSIP and SIPARIS, and it keeps each section's number in its own variable.
        /// </summary>
        public void EvrakDurumu_()
        {
            if (this.BaglantiKontrol() == 1)
            {
                try
                {
                    // One counter per section: num2 for the first, num for returns, num4 for
                    // shipments, num3 for orders, num5 for proforma and num6 for the last, each
                    // reset only by its own section.
                    int num = 0;
                    int num2 = 0;
                    int num3 = 0;
                    int num4 = 0;
                    int num5 = 0;
                    int num6 = 0;
                    string str = "";
                    string str2 = "";
                    this.BaglanMBTEVRAK.Open();
                    this.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='MBTMALGIRISIRSALIYE'", this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    if (this.dr.Read())
                    {
                        this.komut = new SqlCeCommand("DELETE FROM MBTMALGIRISIRSALIYE", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                        this.komut = new SqlCeCommand("DROP TABLE MBTMALGIRISIRSALIYE", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                    }
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    // Same first-section query as in EvrakDurumu; with ID 7 it counts rows in
                    // series 'M7'.
                    str2 = "SELECT MAX(sth_evrakno_sira) AS SAYI FROM STOK_HAREKETLERI WITH (NOLOCK) WHERE sth_evrakno_seri='M" + frmGiris.ID + "'  AND sth_cins=0 AND sth_tip=0 AND sth_normal_iade=0 AND sth_evraktip=13";
                    this.rda.InternetUrl = frmGiris.sscesa;
                    this.rda.LocalConnectionString = "Data Source=\\SD CARD\\DBID\\MBTEvrakId.sdf";
                    this.rda.Pull("MBTMALGIRISIRSALIYE", str2, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                    this.BaglanMBTEVRAK.Open();
                    string cmdText = "SELECT MAX (SAYI) AS SAYI FROM MBTMALGIRISIRSALIYE";
                    this.komut = new SqlCeCommand(cmdText, this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    this.dr.Read();
                    // The nested checks map "0", "Null", "" (a DBNull) and "NULL" to 0 and parse
                    // anything else, which is the same rule as the single combined condition in
                    // EvrakDurumu.
                    if (this.dr["SAYI"].ToString() == "0")
                    {
                        num2 = 0;
                    }
                    else
                    {
                        if (this.dr["SAYI"].ToString() == "Null")
                        {
                            num2 = 0;
                        }
                        else
                        {
                            if (this.dr["SAYI"].ToString() == "")
                            {
                                num2 = 0;
                            }
                            else
                            {
                                if (this.dr["SAYI"].ToString() == "NULL")
                                {
                                    num2 = 0;
                                }
                                else
                                {
                                    num2 = int.Parse(this.dr["SAYI"].ToString());
                                }
                            }
                        }
                    }
                    str = "Mal Giris İrsaliye = T" + frmGiris.ID.ToString() + " " + num2.ToString();
                    // The message starts with a line break and the "M" prefix, matching the text
                    // EvrakDurumu builds.
                    str = "\nMal Giris = M" + frmGiris.ID.ToString() + " " + num2.ToString();
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    this.BaglanMBTEVRAK.Open();
                    this.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='MBTMALGIRIS'", this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    if (this.dr.Read())
                    {
                        this.komut = new SqlCeCommand("DELETE FROM MBTMALGIRIS", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                        this.komut = new SqlCeCommand("DROP TABLE MBTMALGIRIS", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                    }
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    str2 = "SELECT MAX(sth_evrakno_sira) AS SAYI FROM STOK_HAREKETLERI WITH (NOLOCK) WHERE sth_evrakno_seri='M" + frmGiris.ID + "' AND sth_cins=0 AND (sth_tip=0 or sth_tip=1) AND sth_normal_iade=1 AND (sth_evraktip=13 or sth_evraktip=1)";
                    this.rda.InternetUrl = frmGiris.sscesa;
                    this.rda.LocalConnectionString = "Data Source=\\SD CARD\\DBID\\MBTEvrakId.sdf";
                    this.rda.Pull("MBTMALGIRIS", str2, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                    this.BaglanMBTEVRAK.Open();
                    cmdText = "SELECT MAX (SAYI) AS SAYI FROM MBTMALGIRIS";
                    this.komut = new SqlCeCommand(cmdText, this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    this.dr.Read();
                    if (this.dr["SAYI"].ToString() == "0")
                    {
                        num = 0;
                    }
                    else
                    {
                        if (this.dr["SAYI"].ToString() == "Null")
                        {
                            num = 0;
                        }
                        else
                        {
                            if (this.dr["SAYI"].ToString() == "")
                            {
                                num = 0;
                            }
                            else
                            {
                                if (this.dr["SAYI"].ToString() == "NULL")
                                {
                                    num = 0;
                                }
                                else
                                {
                                    num = int.Parse(this.dr["SAYI"].ToString());
                                }
                            }
                        }
                    }
                    object obj2 = str;
                    str = string.Concat(new object[] { obj2, "\nMal Giris  Iade = M", frmGiris.ID.ToString(), " ", num.ToString() });
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    this.BaglanMBTEVRAK.Open();
                    this.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='MBTSEVKIYAT'", this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    if (this.dr.Read())
                    {
                        this.komut = new SqlCeCommand("DELETE FROM MBTSEVKIYAT", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                        this.komut = new SqlCeCommand("DROP TABLE MBTSEVKIYAT", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                    }
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    str2 = "SELECT MAX(sth_evrakno_sira) AS SAYI FROM STOK_HAREKETLERI WITH (NOLOCK) WHERE sth_evrakno_seri='M" + frmGiris.ID + "' AND sth_tip=2 AND sth_cins=6 AND sth_evraktip=2 AND sth_normal_iade=0";
                    this.rda.InternetUrl = frmGiris.sscesa;
                    this.rda.LocalConnectionString = "Data Source=\\SD CARD\\DBID\\MBTEvrakId.sdf";
                    this.rda.Pull("MBTSEVKIYAT", str2, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                    this.BaglanMBTEVRAK.Open();
                    cmdText = "SELECT MAX (SAYI) AS SAYI FROM MBTSEVKIYAT";
                    this.komut = new SqlCeCommand(cmdText, this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    this.dr.Read();
                    if (this.dr["SAYI"].ToString() == "0")
                    {
                        num4 = 0;
                    }
                    else
                    {
                        if (this.dr["SAYI"].ToString() == "Null")
                        {
                            num4 = 0;
                        }
                        else
                        {
                            if (this.dr["SAYI"].ToString() == "")
                            {
                                num4 = 0;
                            }
                            else
                            {
                                if (this.dr["SAYI"].ToString() == "NULL")
                                {
                                    num4 = 0;
                                }
                                else
                                {
                                    num4 = int.Parse(this.dr["SAYI"].ToString());
                                }
                            }
                        }
                    }
                    obj2 = str;
                    str = string.Concat(new object[] { obj2, "\nMal Sevkiyat = M", frmGiris.ID.ToString(), " ", num4.ToString() });
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    this.BaglanMBTEVRAK.Open();
                    this.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='MBTSUBESIPARIS'", this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    if (this.dr.Read())
                    {
                        this.komut = new SqlCeCommand("DELETE FROM MBTSUBESIPARIS", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                        this.komut = new SqlCeCommand("DROP TABLE MBTSUBESIPARIS", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                    }
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    // Reads ssip_evrakno_sira from SUBSIPAR instead of DEPOLAR_ARASI_SIPARISLER,
                    // but still stores it in the local table MBTSUBESIPARIS.
                    str2 = "SELECT MAX(ssip_evrakno_sira) AS SAYI FROM SUBSIPAR WITH (NOLOCK) WHERE ssip_evrakno_seri='M" + frmGiris.ID + "'";
                    this.rda.InternetUrl = frmGiris.sscesa;
                    this.rda.LocalConnectionString = "Data Source=\\SD CARD\\DBID\\MBTEvrakId.sdf";
                    this.rda.Pull("MBTSUBESIPARIS", str2, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                    this.BaglanMBTEVRAK.Open();
                    cmdText = "SELECT MAX (SAYI) AS SAYI FROM MBTSUBESIPARIS";
                    this.komut = new SqlCeCommand(cmdText, this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    this.dr.Read();
                    if (this.dr["SAYI"].ToString() == "0")
                    {
                        num3 = 0;
                    }
                    else
                    {
                        if (this.dr["SAYI"].ToString() == "Null")
                        {
                            num3 = 0;
                        }
                        else
                        {
                            if (this.dr["SAYI"].ToString() == "")
                            {
                                num3 = 0;
                            }
                            else
                            {
                                if (this.dr["SAYI"].ToString() == "NULL")
                                {
                                    num3 = 0;
                                }
                                else
                                {
                                    num3 = int.Parse(this.dr["SAYI"].ToString());
                                }
                            }
                        }
                    }
                    obj2 = str;
                    str = string.Concat(new object[] { obj2, "\nSiparis = M", frmGiris.ID.ToString(), " ", num3.ToString() });
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    this.BaglanMBTEVRAK.Open();
                    this.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='MBTPROFORMA'", this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    if (this.dr.Read())
                    {
                        this.komut = new SqlCeCommand("DELETE FROM MBTPROFORMA", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                        this.komut = new SqlCeCommand("DROP TABLE MBTPROFORMA", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                    }
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    // Reads pro_evrakno_sira from PROSIP; the local table name MBTPROFORMA is
                    // unchanged.
                    str2 = "SELECT MAX(pro_evrakno_sira) AS SAYI   FROM PROSIP  WITH (NOLOCK) WHERE pro_evrakno_seri='M" + frmGiris.ID + "'";
                    this.rda.InternetUrl = frmGiris.sscesa;
                    this.rda.LocalConnectionString = "Data Source=\\SD CARD\\DBID\\MBTEvrakId.sdf";
                    this.rda.Pull("MBTPROFORMA", str2, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                    this.BaglanMBTEVRAK.Open();
                    cmdText = "SELECT MAX (SAYI) AS SAYI FROM MBTPROFORMA";
                    this.komut = new SqlCeCommand(cmdText, this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    this.dr.Read();
                    if (this.dr["SAYI"].ToString() == "0")
                    {
                        num5 = 0;
                    }
                    else
                    {
                        if (this.dr["SAYI"].ToString() == "Null")
                        {
                            num5 = 0;
                        }
                        else
                        {
                            if (this.dr["SAYI"].ToString() == "")
                            {
                                num5 = 0;
                            }
                            else
                            {
                                if (this.dr["SAYI"].ToString() == "NULL")
                                {
                                    num5 = 0;
                                }
                                else
                                {
                                    num5 = int.Parse(this.dr["SAYI"].ToString());
                                }
                            }
                        }
                    }
                    obj2 = str;
                    str = string.Concat(new object[] { obj2, "\nProforma = M", frmGiris.ID.ToString(), " ", num5.ToString() });
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    this.BaglanMBTEVRAK.Open();
                    this.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='MBTSICAKSIPARIS'", this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    if (this.dr.Read())
                    {
                        this.komut = new SqlCeCommand("DELETE FROM MBTSICAKSIPARIS", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                        this.komut = new SqlCeCommand("DROP TABLE MBTSICAKSIPARIS", this.BaglanMBTEVRAK);
                        this.komut.ExecuteNonQuery();
                    }
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    // Reads sip_evrakno_sira from SIPARIS into the local table MBTSICAKSIPARIS.
                    str2 = "SELECT MAX(sip_evrakno_sira) AS SAYI   FROM SIPARIS  WITH (NOLOCK) WHERE sip_evrakno_seri='M" + frmGiris.ID + "'";
                    this.rda.InternetUrl = frmGiris.sscesa;
                    this.rda.LocalConnectionString = "Data Source=\\SD CARD\\DBID\\MBTEvrakId.sdf";
                    this.rda.Pull("MBTSICAKSIPARIS", str2, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                    this.BaglanMBTEVRAK.Open();
                    cmdText = "SELECT MAX (SAYI) AS SAYI FROM MBTSICAKSIPARIS";
                    this.komut = new SqlCeCommand(cmdText, this.BaglanMBTEVRAK);
                    this.dr = this.komut.ExecuteReader();
                    this.dr.Read();
                    if (this.dr["SAYI"].ToString() == "0")
                    {
                        num6 = 0;
                    }
                    else
                    {
                        if (this.dr["SAYI"].ToString() == "Null")
                        {
                            num6 = 0;
                        }
                        else
                        {
                            if (this.dr["SAYI"].ToString() == "")
                            {
                                num6 = 0;
                            }
                            else
                            {
                                if (this.dr["SAYI"].ToString() == "NULL")
                                {
                                    num6 = 0;
                                }
                                else
                                {
                                    num6 = int.Parse(this.dr["SAYI"].ToString());
                                }
                            }
                        }
                    }
                    obj2 = str;
                    str = string.Concat(new object[] { obj2, "\nNormal Mal Kabul = M", frmGiris.ID.ToString(), " ", num6.ToString() });
                    this.dr.Close();
                    this.BaglanMBTEVRAK.Close();
                    // Shown only when all six sections complete; the text has the same layout as
                    // in EvrakDurumu.
                    MessageBox.Show(str, "EVRAK BILGI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
                catch (SqlCeException exception)
                {
                    // Same cleanup as in EvrakDurumu: close an open reader, then the connection if
                    // its state text is "Open", then report the error.
                    if (!this.dr.IsClosed)
                    {
                        this.dr.Close();
                    }
                    if (this.BaglanMBTEVRAK.State.ToString() == "Open")
                    {
                        this.BaglanMBTEVRAK.Close();
                    }
                    MessageBox.Show("HATA KODU : " + exception.Message.ToString() + exception.NativeError.ToString(), " NORVELIA ");
                }
            }
        }

        /// <summary>
        /// Returns true when every character is a Unicode number character or '.'. The empty string
        /// gives true because the loop never runs. "1.2.3" and "..." also give true because the
        /// count and position of dots are not checked. A null argument throws when ToCharArray is
        /// called.
        /// </summary>
        public bool IsNumeric(string numberString)
        {
            foreach (char ch in numberString.ToCharArray())
            {
                // char.IsNumber accepts any Unicode numeric character, not only 0 to 9, so
                // characters such as superscript digits pass too.
                if (!char.IsNumber(ch) && (ch.ToString() != "."))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Asks the web service for the quantity of stock code stokkodu in warehouse depoid. The
        /// method returns the service's float when baglantiTesti succeeds. It returns 0 when the
        /// test fails or any exception is thrown, so a zero result can also mean that no answer was
        /// obtained.
        /// </summary>
        public float StokDurumu(string stokkodu, int depoid)
        {
            try
            {
                MBTWebService.ServiceMikro micro = new MBTWebService.ServiceMikro();
                float num = 0f;
                // The connection test runs before every quantity request, so each call makes two
                // service round trips when the service is reachable.
                if (micro.baglantiTesti(frmGiris.uzakBaglanti2))
                {
                    num = micro.depodakiMiktarStok(frmGiris.uzakBaglanti2, stokkodu, depoid);
                }
                return num;
            }
            catch
            {
                return 0f;
            }
        }

        /// <summary>
        /// RDA version of the stock lookup. It first checks the connection with BaglantiKontrol,
        /// then recreates MBTSTOKDURUMU in MBTMobile.sdf from a server query that evaluates
        /// dbo.fn_DepodakiMiktar for the code and warehouse. The method reads SAYI from that table
        /// and returns 0 when there is no row, when the connection check fails, or on a
        /// SqlCeException.
        /// </summary>
        public float StokDurumu_(string stokkodu, int depoid)
        {
            // BaglantiKontrol shows its own error box on failure, and the method then falls
            // through to the final return of 0.
            if (this.BaglantiKontrol() == 1)
            {
                try
                {
                    float num = 0f;
                    this.BaglanMBT2.Open();
                    // The old MBTSTOKDURUMU table is dropped first for the same reason as
                    // elsewhere: Pull creates its target table.
                    this.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='MBTSTOKDURUMU'", this.BaglanMBT2);
                    this.dr = this.komut.ExecuteReader();
                    if (this.dr.Read())
                    {
                        this.komut = new SqlCeCommand("DELETE FROM MBTSTOKDURUMU", this.BaglanMBT2);
                        this.komut.ExecuteNonQuery();
                        this.komut = new SqlCeCommand("DROP TABLE MBTSTOKDURUMU", this.BaglanMBT2);
                        this.komut.ExecuteNonQuery();
                    }
                    this.dr.Close();
                    this.BaglanMBT2.Close();
                    // Single quotes are doubled so the code stays inside its SQL string literal,
                    // for example AB'C becomes AB''C. A null code becomes the empty string.
                    string kod = (stokkodu == null) ? "" : stokkodu.Replace("'", "''");
                    // The function receives the escaped code, the warehouse number as a bare
                    // integer and the constant 0. The WHERE clause returns one row only when
                    // STOKLAR has that exact sto_kod, so an unknown code produces an empty local
                    // table.
                    string cmdText = "SELECT dbo.fn_DepodakiMiktar('" + kod + "'," + depoid + ", 0) AS SAYI FROM  dbo.STOKLAR WITH (NOLOCK) WHERE (sto_kod='" + kod + "') ";
                    this.rda.InternetUrl = frmGiris.sscesa;
                    // This pull targets MBTMobile.sdf, the same file BaglanMBT2 opens, so the read
                    // below sees the freshly pulled table.
                    this.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTMobile.sdf";
                    this.rda.Pull("MBTSTOKDURUMU", cmdText, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                    this.BaglanMBT2.Open();
                    // The local read selects the pulled column directly rather than taking a MAX,
                    // so the number of rows depends on how many STOKLAR rows matched the code.
                    this.komut = new SqlCeCommand("SELECT SAYI FROM MBTSTOKDURUMU", this.BaglanMBT2);
                    this.dr = this.komut.ExecuteReader();
                    if (this.dr.Read())
                    {
                        // The value is converted as a float, so a decimal quantity such as 12.5
                        // is kept. A NULL value reads as 0.
                        num = (this.dr["SAYI"] == DBNull.Value) ? 0f : Convert.ToSingle(this.dr["SAYI"]);
                    }
                    else
                    {
                        // No row means the stock code was not found on the server, and the
                        // quantity is reported as 0.
                        num = 0;
                    }
                    this.dr.Close();
                    this.BaglanMBT2.Close();
                    // Only the first row is read; any further matching rows are ignored.
                    return (float)num;
                }
                catch (SqlCeException exception)
                {
                    // Unlike the EvrakDurumu cleanup, the connection state here is compared with
                    // the ConnectionState.Open enum value.
                    if (!this.dr.IsClosed)
                    {
                        this.dr.Close();
                    }
                    if (this.BaglanMBT2.State == ConnectionState.Open)
                    {
                        this.BaglanMBT2.Close();
                    }
                    MessageBox.Show("HATA KODU : " + exception.Message.ToString() + exception.NativeError.ToString(), " NORVELIA ");
                    // Exceptions other than SqlCeException, such as a conversion error from
                    // Convert.ToSingle, are not caught here and propagate to the caller.
                    return 0f;
                }
            }
            return 0f;
        }

        /// <summary>
        /// Asks the web service which supplier belongs to barcode stokBarkod1. The method returns
        /// the service's string when baglantiTesti succeeds and "0" when the test fails or anything
        /// throws.
        /// </summary>
        public string StokTedarikcisiKim(string stokBarkod1)
        {
            try
            {
                MBTWebService.ServiceMikro micro = new MBTWebService.ServiceMikro();
                string str = "0";
                // "0" stays the result when the connection test returns false, so callers see the
                // same value for "no connection" as for a thrown exception.
                if (micro.baglantiTesti(frmGiris.uzakBaglanti2))
                {
                    str = micro.stokTedarikcisiKim(frmGiris.uzakBaglanti2, stokBarkod1);
                }
                return str;
            }
            catch
            {
                // Any exception, including one from creating the proxy, is turned into the "0"
                // result with no message shown.
                return "0";
            }
        }
    }
}
