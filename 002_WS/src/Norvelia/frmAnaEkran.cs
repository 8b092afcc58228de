/*
 * Serves as the main menu form: five tabs of buttons that either open other forms or move data
 * between the local SQL Server CE files in \SD CARD\DB and a remote server. Most buttons set
 * public static mode fields on the target form class before creating and showing it. The buttons
 * on the ISL tab refresh local reference tables by dropping each table and pulling it again
 * through MyDb.rda. The bulk transfer button sends queued local rows to remote ZZZ_ tables one row
 * at a time and deletes each local row after it is sent. Every database step goes through the one
 * MyDb instance, whose connection, command, reader and rda members each step reassigns. A
 * one-second timer keeps the clock label current while the form is open.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Web.Services;

#endregion

namespace Norvelia
{
    /// <summary>
    /// The form keeps its own Db instance and reads login-time values from static members of
    /// frmGiris: the remote URL, the remote connection string and the approval code.
    /// </summary>
    public class frmAnaEkran : Form
    {
        /// <summary>
        /// Shared by every handler here. Each step overwrites MyDb.komut and MyDb.dr, so the catch
        /// blocks close whatever reader was opened last. The steps must stay strictly in sequence:
        /// a new reader replaces the old one without closing it.
        /// </summary>
        public Db MyDb = new Db();
        public string kullanici;
        /// <summary>
        /// Set to 1 by btnSicak_Click when the typed code matches frmGiris.onayKodu. Nothing in
        /// this form sets it back to 0, so once set it stays 1 for the rest of the process as far
        /// as this form is concerned. It is static, so the value does not belong to any one form
        /// instance.
        /// </summary>
        public static int SICAK = 0;

        /// <summary>
        /// The control fields below are created and placed in InitializeComponent. Most panels are
        /// either 8–10 px Salmon separator stripes or a coloured row that holds an icon PictureBox
        /// and one button.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private Panel panel1;
        private Button btnKontrolluMusteriMalCikis;
        private PictureBox pictureBox1;
        private Panel panel12;
        private Panel panel5;
        private Button btnMusteridenIade;
        private PictureBox pictureBox3;
        private Panel panel4;
        private Panel panel3;
        private Button btnKonrolsuzMusteriSiparisiSevk;
        private PictureBox pictureBox2;
        private Panel panel2;
        private Panel panel6;
        private Panel pnl;
        private Button btnDepoSiparis;
        private PictureBox pictureBox4;
        private Panel panel11;
        private Panel panel10;
        private Button btnKontrolsuzDat;
        private PictureBox pictureBox6;
        private Panel panel8;
        private Panel panel7;
        private Button btnKontrolluDat;
        private PictureBox pictureBox5;
        private Panel panel9;
        private Panel panel17;
        private Button btnEtiket;
        private PictureBox pictureBox10;
        private Panel panel16;
        private Panel panel15;
        private Button btnFiyatGor;
        private PictureBox pictureBox9;
        private Panel panel14;
        private Panel panel13;
        private Button btnSayim;
        private PictureBox pictureBox7;
        private Panel panel23;
        private Panel panel22;
        private Button btnKontrolsuzMalGirisi;
        private PictureBox pictureBox13;
        private Panel panel20;
        private Button btnKontrolluMalKabul;
        private PictureBox pictureBox12;
        private Panel panel19;
        private Panel panel21;
        private Button btnProformaSiparis;
        private PictureBox pictureBox11;
        private Panel panel29;
        private Button btnReyonSiparis;
        private PictureBox pictureBox16;
        private Panel panel28;
        private Panel panel27;
        private Panel panel26;
        private Button btnSaticiyaIade;
        private PictureBox pictureBox15;
        private Panel panel33;
        private Panel panel31;
        private TextBox txtSicakSiparisSifre;
        private Button btnSicak;
        private PictureBox pictureBox17;
        private Panel panel32;
        private Panel panel34;
        private Label label6;
        private Label label7;
        private Panel panel35;
        private Button btnStokCek;
        private PictureBox pictureBox18;
        private Panel panel38;
        private Panel panel37;
        private Button btnCariCek;
        private PictureBox pictureBox19;
        private Panel panel36;
        private Panel panel39;
        private Button btnDepoCek;
        private PictureBox pictureBox20;
        private Button btnKapat1;
        private Panel panel40;
        private Button btnKapat2;
        private Button btnKapat3;
        private Panel panel41;
        private Label lblZaman;
        private System.Windows.Forms.Timer timerZaman;
        private Panel panel24;
        private Panel panel18;
        private Button btnTopluAktarma;
        private PictureBox pictureBox14;
        private Panel panel30;
        private Panel panel42;
        private Panel panel43;
        private Button btnStokVirman;
        private PictureBox pictureBox23;
        private Panel panel44;
        private Panel panel45;
        private Panel panel46;
        private Button btnUretim1;
        private PictureBox pictureBox24;
        private Panel panel47;
        private Button btnUretim2;
        private Panel panel25;
        private Panel panel48;
        private Button btnUretimBilgileri;
        private PictureBox pictureBox22;
        private Panel panel49;
        private Panel panel51;
        private Panel panel50;


        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose goes
        /// straight to base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the controls only. The clock timer is started later, in the Load handler
        /// frmAnaEkran3_Load.
        /// </summary>
        public frmAnaEkran()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Turns a value into text for a single-quoted SQL literal by doubling each apostrophe. For
        /// example, O'Neil becomes O''Neil, so the literal '...O''Neil...' still closes where
        /// intended. A DBNull value yields an empty string, and a null reference throws because
        /// ToString is called on it. Numeric columns in the INSERTs below do not go through this
        /// helper; they are concatenated raw via ToString.
        /// </summary>
        private static string SqlMetin(object deger)
        {
            return deger.ToString().Replace("'", "''");
        }

        #region " Foks " 
        void btnUrunGiris_Click(object sender, EventArgs e)
        {

        }

        void btnSevkiyat_Click(object sender, EventArgs e)
        {

        }

        void btnReyon_Click(object sender, EventArgs e)
        {

        }

        void txtSicakSiparisSifre_TextChanged(object sender, EventArgs e)
        {

        }

        void txtSicakSiparisSifre_KeyPress(object sender, KeyPressEventArgs e)
        {
            

        }
        #endregion

        void frmSicak_Click(object sender, EventArgs e)
        {
            
            
        }

        void btnAyarlar_Click(object sender, EventArgs e)
        {
            
        }
        void button1_Click_1(object sender, EventArgs e)
        {
            
            
        }
        /// <summary>
        /// Refreshes the stock-related reference tables in the local files from the remote
        /// database. The steps run only if the connection check returns 1, MBTSabit.sdf exists and
        /// the user confirms. For each table the handler drops the local copy if it exists and then
        /// pulls it again with a remote SELECT. Pull creates the local table itself and cannot load
        /// into a table that already exists.
        /// </summary>
        void btnStokCek_Click(object sender, EventArgs e)
        {
            // Holds the remote SELECT text for the pull that follows. It is reassigned before each
            // stock pull.
            string zzz;
            // Any result other than 1 ends the handler silently: no message and no database work.
            if (MyDb.BaglantiKontrol() == 1)
            {
                try
                {
                    // Every pull below writes to files under \SD CARD\DB. Without MBTSabit.sdf the
                    // handler only shows the "not created" message.
                    if (System.IO.File.Exists("\\SD CARD\\DB\\MBTSabit.sdf"))
                    {
                        // The DialogResult is compared as text, so only OK proceeds. Cancel ends
                        // the handler with no message.
                        if (MessageBox.Show("DIKKAT!\nSTOK Tablosu Guncellenecektir.\nIslemi Onayliyor musunuz?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                        {
                            MyDb.BaglanMBT.Open();
                            // Looks the table up in INFORMATION_SCHEMA first, so DELETE and DROP
                            // run only when STOK exists. On a first run there is nothing to drop
                            // and the pull simply creates it.
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='STOK'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read()) { MyDb.komut = new SqlCeCommand("DELETE FROM STOK", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); MyDb.komut = new SqlCeCommand("DROP TABLE STOK", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); }
                            MyDb.dr.Close();
                            // The local connection is closed again before the pull. Every
                            // drop-then-pull pair below follows the same open, check, drop, close,
                            // pull order.
                            MyDb.BaglanMBT.Close();
                            //Stoklar
                            zzz = "";
                            // The join yields one row per barcode and price-list pair, limited to
                            // price rows with depot number 0 and list number 1. A stock with three
                            // barcodes therefore arrives as three rows. A stock with no barcode,
                            // or with no such price row, is left out entirely. The price column is
                            // renamed sto_fiat1_tutar in the local table.
                            zzz = "Select STOKLAR.sto_kod,STOKLAR.sto_isim,STOKLAR.sto_birim1_ad,STOKLAR.sto_birim1_katsayi,STOK_SATIS_FIYAT_LISTELERI.sfiyat_fiyati AS sto_fiat1_tutar,STOKLAR.sto_birim1_agirlik,STOKLAR.sto_birim2_ad,STOKLAR.sto_birim2_katsayi,STOKLAR.sto_birim2_agirlik,STOKLAR.sto_birim3_ad,STOKLAR.sto_birim3_katsayi,STOKLAR.sto_birim3_agirlik,STOKLAR.sto_birim4_ad,STOKLAR.sto_birim4_katsayi,STOKLAR.sto_birim4_agirlik,STOKLAR.sto_perakende_vergi,STOKLAR.sto_toptan_vergi,STOKLAR.sto_reyon_kodu,STOKLAR.sto_uretici_kodu,STOKLAR.sto_marka_kodu,BARKOD_TANIMLARI.bar_kodu,BARKOD_TANIMLARI.bar_barkodtipi,STOK_SATIS_FIYAT_LISTELERI.sfiyat_deposirano,STOKLAR.sto_sat_cari_kod,sto_min_stok,sto_max_stok,sto_kategori_kodu,bar_birimpntr from STOKLAR,BARKOD_TANIMLARI,STOK_SATIS_FIYAT_LISTELERI WHERE STOKLAR.sto_kod=BARKOD_TANIMLARI.bar_stokkodu AND STOKLAR.sto_kod=STOK_SATIS_FIYAT_LISTELERI.sfiyat_stokkod AND STOK_SATIS_FIYAT_LISTELERI.sfiyat_deposirano=0 AND STOK_SATIS_FIYAT_LISTELERI.sfiyat_listesirano=1 ORDER BY STOK_SATIS_FIYAT_LISTELERI.sfiyat_RECno ASC";
                            // Both rda properties are set again before every pull, because the
                            // local target file changes between pulls. Each Pull writes to
                            // whichever file LocalConnectionString named last.
                            MyDb.rda.InternetUrl =frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            // The arguments are, in order: local table name, remote SELECT, remote
                            // connection string, change tracking on, and "Hata" as the local error
                            // table name.
                            MyDb.rda.Pull("STOK", zzz, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOn, "Hata");
                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='STOK_TANIMLARI'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read()) { MyDb.komut = new SqlCeCommand("DELETE FROM STOK_TANIMLARI", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); MyDb.komut = new SqlCeCommand("DROP TABLE STOK_TANIMLARI", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();
                            // Pulls the same STOKLAR columns without the barcode and price joins.
                            // Every stock row arrives exactly once, including stocks that the STOK
                            // query drops.
                            zzz = "Select STOKLAR.sto_kod,STOKLAR.sto_isim,STOKLAR.sto_birim1_ad,STOKLAR.sto_birim1_katsayi,STOKLAR.sto_birim1_agirlik,STOKLAR.sto_birim2_ad,STOKLAR.sto_birim2_katsayi,STOKLAR.sto_birim2_agirlik,STOKLAR.sto_birim3_ad,STOKLAR.sto_birim3_katsayi,STOKLAR.sto_birim3_agirlik,STOKLAR.sto_birim4_ad,STOKLAR.sto_birim4_katsayi,STOKLAR.sto_birim4_agirlik,STOKLAR.sto_perakende_vergi,STOKLAR.sto_toptan_vergi,STOKLAR.sto_reyon_kodu,STOKLAR.sto_uretici_kodu,STOKLAR.sto_marka_kodu,STOKLAR.sto_sat_cari_kod,sto_min_stok,sto_max_stok,sto_kategori_kodu from STOKLAR";
                            MyDb.rda.InternetUrl = frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            MyDb.rda.Pull("STOK_TANIMLARI", zzz, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOn, "Hata");
                            // STOK_TANIMLARI is refreshed a second time. This time the existence
                            // check and drop run on BaglanMBT2 and the pull targets MBTMobile.sdf,
                            // so the table ends up in both files.
                            MyDb.BaglanMBT2.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='STOK_TANIMLARI'", MyDb.BaglanMBT2);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read()) { MyDb.komut = new SqlCeCommand("DELETE FROM STOK_TANIMLARI", MyDb.BaglanMBT2); MyDb.komut.ExecuteNonQuery(); MyDb.komut = new SqlCeCommand("DROP TABLE STOK_TANIMLARI", MyDb.BaglanMBT2); MyDb.komut.ExecuteNonQuery(); }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT2.Close();
                            zzz = "Select STOKLAR.sto_kod,STOKLAR.sto_isim,STOKLAR.sto_birim1_ad,STOKLAR.sto_birim1_katsayi,STOKLAR.sto_birim1_agirlik,STOKLAR.sto_birim2_ad,STOKLAR.sto_birim2_katsayi,STOKLAR.sto_birim2_agirlik,STOKLAR.sto_birim3_ad,STOKLAR.sto_birim3_katsayi,STOKLAR.sto_birim3_agirlik,STOKLAR.sto_birim4_ad,STOKLAR.sto_birim4_katsayi,STOKLAR.sto_birim4_agirlik,STOKLAR.sto_perakende_vergi,STOKLAR.sto_toptan_vergi,STOKLAR.sto_reyon_kodu,STOKLAR.sto_uretici_kodu,STOKLAR.sto_marka_kodu,STOKLAR.sto_sat_cari_kod,sto_min_stok,sto_max_stok,sto_kategori_kodu from STOKLAR";
                            MyDb.rda.InternetUrl =frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTMobile.sdf";
                            MyDb.rda.Pull("STOK_TANIMLARI", zzz, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOn, "Hata");

                            //Ureticiler
                            MyDb.BaglanMBT.Open();
                            // The same drop-then-pull block repeats for URETICI,
                            // STOK_ALTERNATIFLERI, URUN_RECETELERI, PARTILOT, STOK_REYONLARI,
                            // ZZZ_OZELKODLAR and ZZZ_OPERATORLER. All of them target MBTSabit.sdf.
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='URETICI'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read()) { MyDb.komut = new SqlCeCommand("DELETE FROM URETICI", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); MyDb.komut = new SqlCeCommand("DROP TABLE URETICI", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();
                            MyDb.rda.InternetUrl = frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            // The local URETICI table takes its rows from the remote
                            // STOK_URETICILERI table, so the local and remote names differ here.
                            MyDb.rda.Pull("URETICI", "Select STOK_URETICILERI.urt_kod,STOK_URETICILERI.urt_ismi FROM STOK_URETICILERI", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOn, "Hata");
                            //ALTERNAKTIFLER
                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='STOK_ALTERNATIFLERI'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read()) { MyDb.komut = new SqlCeCommand("DELETE FROM STOK_ALTERNATIFLERI", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); MyDb.komut = new SqlCeCommand("DROP TABLE STOK_ALTERNATIFLERI", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();
                            MyDb.rda.InternetUrl =frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            MyDb.rda.Pull("STOK_ALTERNATIFLERI", "Select sa_kod,sa_alternatifkod FROM STOK_ALTERNATIFLERI", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOn, "Hata");
                            //URUN_RECETELERI
                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='URUN_RECETELERI'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read()) { MyDb.komut = new SqlCeCommand("DELETE FROM URUN_RECETELERI", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); MyDb.komut = new SqlCeCommand("DROP TABLE URUN_RECETELERI", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();
                            MyDb.rda.InternetUrl =frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            MyDb.rda.Pull("URUN_RECETELERI", "Select rec_anakod, rec_anabirim, rec_anamiktar,rec_tuketim_kod, rec_tuketim_miktar, rec_tuketim_birim,rec_satirno,rec_fireyuzde, rec_depono FROM URUN_RECETELERI", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOn, "Hata");
                            //PARTILOT
                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='PARTILOT'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read()) { MyDb.komut = new SqlCeCommand("DELETE FROM PARTILOT", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); MyDb.komut = new SqlCeCommand("DROP TABLE PARTILOT", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();
                            MyDb.rda.InternetUrl =frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            MyDb.rda.Pull("PARTILOT", "Select pl_partikodu, pl_lotno, pl_stokkodu, pl_create_date FROM PARTILOT", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOn, "Hata");

                            //Reyonlar
                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='STOK_REYONLARI'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read()) { MyDb.komut = new SqlCeCommand("DELETE FROM STOK_REYONLARI", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); MyDb.komut = new SqlCeCommand("DROP TABLE STOK_REYONLARI", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();
                            MyDb.rda.InternetUrl =frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            MyDb.rda.Pull("STOK_REYONLARI", "Select STOK_REYONLARI.ryn_kod,STOK_REYONLARI.ryn_ismi FROM STOK_REYONLARI", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOn, "Hata");
                            //Ozel Kodlar
                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='ZZZ_OZELKODLAR'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read()) { MyDb.komut = new SqlCeCommand("DELETE FROM ZZZ_OZELKODLAR", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); MyDb.komut = new SqlCeCommand("DROP TABLE ZZZ_OZELKODLAR", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();
                            MyDb.rda.InternetUrl = frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            // Select * copies every remote column, so the local schema follows
                            // whatever the remote table holds at pull time.
                            MyDb.rda.Pull("ZZZ_OZELKODLAR", "Select * FROM ZZZ_OZELKODLAR", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOn, "Hata");
                            //Operatorler
                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='ZZZ_OPERATORLER'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read()) { MyDb.komut = new SqlCeCommand("DELETE FROM ZZZ_OPERATORLER", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); MyDb.komut = new SqlCeCommand("DROP TABLE ZZZ_OPERATORLER", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();
                            MyDb.rda.InternetUrl =frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            MyDb.rda.Pull("ZZZ_OPERATORLER", "Select * FROM ZZZ_OPERATORLER", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOn, "Hata");
                            //Mobil Kullanıcı
                            MyDb.BaglanMBT3.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='ZZZ_MBTKULLANICI'", MyDb.BaglanMBT3);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read()) { MyDb.komut = new SqlCeCommand("DELETE FROM ZZZ_MBTKULLANICI", MyDb.BaglanMBT3); MyDb.komut.ExecuteNonQuery(); MyDb.komut = new SqlCeCommand("DROP TABLE ZZZ_MBTKULLANICI", MyDb.BaglanMBT3); MyDb.komut.ExecuteNonQuery(); }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT3.Close();
                            MyDb.rda.InternetUrl = frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTTerm.sdf";
                            MyDb.rda.Pull("ZZZ_MBTKULLANICI", "Select * FROM ZZZ_MBTKULLANICI", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOn, "Hata");
                            // Shown only after every pull has succeeded. If a pull throws partway
                            // through, the tables handled before it are already refreshed. The
                            // table whose pull failed has already been dropped and stays absent
                            // until the next successful run.
                            MessageBox.Show("STOK Tablosu Guncellendi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("SABIT Database Olusturulmamis!", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (SqlCeException ex)
                {
                    // Closes the last reader and BaglanMBT only if they are still open, then shows
                    // the message with the native error number appended directly after the text.
                    if (MyDb.dr.IsClosed == false) { MyDb.dr.Close(); }
                    if (MyDb.BaglanMBT.State == ConnectionState.Open) { MyDb.BaglanMBT.Close(); }
                    MessageBox.Show("Sunucuyla bağlantı sırasında hata oluştu!\nDetay : " + ex.Message.ToString() + ex.NativeError, "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Refreshes the local CARI table in MBTSabit.sdf with the same guard sequence as the stock
        /// pull: connection check, file check, confirmation, drop if present, pull.
        /// </summary>
        void btnCariCek_Click(object sender, EventArgs e)
        {
            if (MyDb.BaglantiKontrol() == 1)
            {
                try
                {
                    if (System.IO.File.Exists("\\SD CARD\\DB\\MBTSabit.sdf"))
                    {
                        if (MessageBox.Show("DIKKAT!\nCARI Tablosu Guncellenecektir.\nIslemi Onayliyor musunuz?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                        {
                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='CARI'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read()) { MyDb.komut = new SqlCeCommand("DELETE FROM CARI", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); MyDb.komut = new SqlCeCommand("DROP TABLE CARI", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();
                            MyDb.rda.InternetUrl =frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            // A customer appears once for each of its address rows numbered 1.
                            // Customers with no such address row are not pulled at all.
                            MyDb.rda.Pull("CARI", "Select CH.cari_kod,CH.cari_unvan1,CH.cari_unvan2,CH.cari_vdaire_adi,CH.cari_vdaire_no,CA.adr_cadde, CA.adr_sokak,CA.adr_il, CA.adr_ilce from CARI_HESAPLAR CH, CARI_HESAP_ADRESLERI CA WHERE CH.cari_kod=CA.adr_cari_kod AND CA.adr_adres_no=1", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOn, "Hata");

                            MessageBox.Show("CARI Tablosu Guncellendi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("SABIT Database Olusturulmamis!", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (SqlCeException ex)
                {
                    if (MyDb.dr.IsClosed == false) { MyDb.dr.Close(); }
                    // Comparing State.ToString() with "Open" has the same effect as the
                    // ConnectionState.Open test used in btnStokCek_Click.
                    if (MyDb.BaglanMBT.State.ToString() == "Open") { MyDb.BaglanMBT.Close(); }
                    MessageBox.Show("NORVELIA : " + ex.Message.ToString() + ex.NativeError, "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Refreshes DEPOLAR and then URETICI in MBTSabit.sdf. The URETICI step repeats the one in
        /// the stock pull, so either button brings that table up to date.
        /// </summary>
        void btnDepoCek_Click(object sender, EventArgs e)
        {
            if (MyDb.BaglantiKontrol() == 1)
            {
                try
                {
                    if (System.IO.File.Exists("\\SD CARD\\DB\\MBTSabit.sdf"))
                    {
                        if (MessageBox.Show("DIKKAT!\nDEPOLAR Tablosu Guncellenecektir.\nIslemi Onayliyor musunuz?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                        {
                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='DEPOLAR'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read()) { MyDb.komut = new SqlCeCommand("DELETE FROM DEPOLAR", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); MyDb.komut = new SqlCeCommand("DROP TABLE DEPOLAR", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();
                            MyDb.rda.InternetUrl = frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            // Only the listed depot columns are pulled, so the local DEPOLAR holds
                            // this subset and not the full remote table.
                            MyDb.rda.Pull("DEPOLAR", "Select dep_no,dep_adi,dep_posta_Kodu,dep_cadde,dep_sokak,dep_Ilce,dep_Il from DEPOLAR", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOn, "Hata");
                            //Ureticiler
                            MyDb.BaglanMBT.Open();
                            MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='URETICI'", MyDb.BaglanMBT);
                            MyDb.dr = MyDb.komut.ExecuteReader();
                            if (MyDb.dr.Read()) { MyDb.komut = new SqlCeCommand("DELETE FROM URETICI", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); MyDb.komut = new SqlCeCommand("DROP TABLE URETICI", MyDb.BaglanMBT); MyDb.komut.ExecuteNonQuery(); }
                            MyDb.dr.Close();
                            MyDb.BaglanMBT.Close();
                            MyDb.rda.InternetUrl = frmGiris.sscesa;
                            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                            MyDb.rda.Pull("URETICI", "Select STOK_URETICILERI.urt_kod,STOK_URETICILERI.urt_ismi FROM STOK_URETICILERI", frmGiris.uzakBaglanti, RdaTrackOption.TrackingOn, "Hata");

                            // Reached only after both pulls succeed. A failure in the second pull
                            // leaves DEPOLAR refreshed and URETICI dropped.
                            MessageBox.Show("DEPO Tablosu Guncellendi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("SABIT Database Olusturulmamis!", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (SqlCeException ex)
                {
                    if (MyDb.dr.IsClosed == false) { MyDb.dr.Close(); }
                    if (MyDb.BaglanMBT.State.ToString() == "Open") { MyDb.BaglanMBT.Close(); }
                    MessageBox.Show("NORVELIA : " + ex.Message.ToString() + ex.NativeError, "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }

		
	
		/// <summary>
		/// The three KAPAT buttons, one on the SATIS, DGR and ISL tabs, all close the form and stop
		/// the clock. The Closed handler stops it as well.
		/// </summary>
		void btnKapat1_Click(object sender, EventArgs e)
		{
			this.Close();
            timerZaman.Enabled=false;
		}
		
		void btnKapat2_Click(object sender, EventArgs e)
		{
			this.Close();
            timerZaman.Enabled=false;
		}
		
		void button2_Click(object sender, EventArgs e)
		{
			this.Close();
            timerZaman.Enabled=false;
		}
		
		/// <summary>
		/// Starts the clock once the form loads. The timer interval is set to 1000 ms in
		/// InitializeComponent.
		/// </summary>
		void frmAnaEkran3_Load(object sender, EventArgs e)
		{
			timerZaman.Enabled=true;
		}
		
		void timerZaman_Tick(object sender, EventArgs e)
		{
			// The date is built from separate Day, Month and Year parts with no zero padding, so
			// day five prints as "5". The time uses the device's long time format.
			this.lblZaman.Text="Sistem Saati: "+System.DateTime.Today.Day.ToString()+"/"+System.DateTime.Today.Month.ToString()+"/"+System.DateTime.Today.Year.ToString()+" "+System.DateTime.Now.ToLongTimeString();
		}
		
		/// <summary>
		/// Opens the controlled delivery-note form in outgoing mode. Each click creates a new,
		/// non-modal instance.
		/// </summary>
		void btnKontrolluMusteriMalCikis_Click(object sender, EventArgs e)
		{
			// The static mode is assigned before the form is constructed, so it is already in
			// place when the new instance is built and shown.
			frmKontrolluIrsaliyeBaslangici.islemTipi="CIKIS";
            frmKontrolluIrsaliyeBaslangici frm = new frmKontrolluIrsaliyeBaslangici();
            
            frm.Show();
            // Clearing the local reference does not close or release the form, which stays open on
            // its own.
            frm = null;
		}
		
		/// <summary>
		/// The four buttons that open frmMalGirisBaslangic differ only in three static flags.
		/// Customer dispatch is C/0/M, customer return is G/1/M, supplier goods-in is G/0/S and
		/// return to supplier is C/1/S. The flags are in the order girismiCikismi, iademi,
		/// aliciSatici.
		/// </summary>
		void btnKonrolsuzMusteriSiparisiSevk_Click(object sender, EventArgs e)
		{
		   
            frmMalGirisBaslangic.girismiCikismi="C";
            frmMalGirisBaslangic.iademi="0";
            frmMalGirisBaslangic.aliciSatici="M";
			
            frmMalGirisBaslangic frm = new frmMalGirisBaslangic();
            
			frm.Show();
            frm = null;
		}
		
		void btnMusteridenIade_Click(object sender, EventArgs e)
		{
			// G with iademi "1" and aliciSatici "M" is the customer return combination.
			frmMalGirisBaslangic.girismiCikismi="G";
            frmMalGirisBaslangic.iademi="1";
            frmMalGirisBaslangic.aliciSatici="M";
            
			frmMalGirisBaslangic frm = new frmMalGirisBaslangic();
            
			frm.Show();
            frm = null;
		}
		
		/// <summary>
		/// These handlers open a new non-modal instance on every click. Pressing the same button
		/// twice leaves two copies of that form open.
		/// </summary>
		void btnDepoSiparis_Click(object sender, EventArgs e)
		{
            frmDat frm = new frmDat();
            
			frm.Show();
		}
		
		void btnKontrolluDat_Click(object sender, EventArgs e)
		{
            frmSevkiyat frm = new frmSevkiyat();
            
			frm.Show();
		}
		
		void btnKontrolsuzDat_Click(object sender, EventArgs e)
		{
			
            frmSevkiyatKontrolsuz frm = new frmSevkiyatKontrolsuz();
            
			frm.Show();            
		}
		
		void btnSayim_Click(object sender, EventArgs e)
		{
            frmDepoSayim frm = new frmDepoSayim();
            
			frm.Show();
		}
		
		void btnFiyatGor_Click(object sender, EventArgs e)
		{
			frmFiyatGoruntu frm = new frmFiyatGoruntu();
            
			frm.Show();
		}
		
		void btnEtiket_Click(object sender, EventArgs e)
		{
            frmEtiketOnline frm = new frmEtiketOnline();
            
			frm.Show();
		}
		
		void btnKontrolluMalKabul_Click(object sender, EventArgs e)
		{
			frmKontrolluIrsaliyeBaslangici.islemTipi="GIRIS";

            frmKontrolluIrsaliyeBaslangici frm = new frmKontrolluIrsaliyeBaslangici();
            
			frm.Show();
            frm = null;
		}
		
		void btnKontrolsuzMalGirisi_Click(object sender, EventArgs e)
		{
			// G with iademi "0" and aliciSatici "S" is the supplier goods-in combination.
			frmMalGirisBaslangic.girismiCikismi="G";
            frmMalGirisBaslangic.iademi="0";
            frmMalGirisBaslangic.aliciSatici="S";

            frmMalGirisBaslangic frm = new frmMalGirisBaslangic();
            
			frm.Show();
            frm = null;
		}
		
		void btnSaticiyaIade_Click(object sender, EventArgs e)
		{
			// C with iademi "1" and aliciSatici "S" is the return-to-supplier combination.
			frmMalGirisBaslangic.girismiCikismi="C";
            frmMalGirisBaslangic.iademi="1";
            frmMalGirisBaslangic.aliciSatici="S";
            
			frmMalGirisBaslangic frm = new frmMalGirisBaslangic();

			frm.Show();
            frm = null;
		}
		
		void btnProformaSiparis_Click(object sender, EventArgs e)
		{
			frmpRoSiparisBaslangic frm = new frmpRoSiparisBaslangic();
            
			frm.Show();
		}
		
		void btnReyonSiparis_Click(object sender, EventArgs e)
		{
			frmReyonSiparisBaslangic2 frm = new frmReyonSiparisBaslangic2();
			
			frm.Show();
		}
		
		/// <summary>
		/// Asks for confirmation, grants the hot-order permission if the typed code matches, and
		/// opens the hot-order form. On Cancel nothing happens and the typed code stays in the box.
		/// </summary>
		void btnSicak_Click(object sender, EventArgs e)
		{
            if (MessageBox.Show("DIKKAT!\nBazi urunlerde sicak siparis alabilmek icin sag kutucuga yetki kodunuzu girmeniz gerekir." +
                    "Eger yanlis kod girdiyseniz veya yetki kodunuz yoksa bazi urunlere sicak siparis alamazsınız." +
                    "Islemi Onayliyor musunuz?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
            {
                // The stored code is trimmed but the typed text is not. If onayKodu is " 1234 ",
                // typing "1234" matches and typing " 1234" does not. An empty stored code never
                // grants the flag, even if the box is empty too.
                if (txtSicakSiparisSifre.Text == frmGiris.onayKodu.Trim() && frmGiris.onayKodu.Trim() != "")
                {
                    SICAK = 1;
                }
                // The form opens whether or not the code matched. Without a match, SICAK keeps
                // whatever value it already had.
                frmSicakSiparisBaslangic frm = new frmSicakSiparisBaslangic();
                
                frm.Show();
                // Clears the box after opening, so the code has to be typed again for the next
                // attempt.
                txtSicakSiparisSifre.Text = "";
            }
		}

		/// <summary>
		/// Wired to the password box's KeyPress event. Only Enter (character 13) triggers anything,
		/// and it routes to frmSicak_Click rather than to btnSicak_Click.
		/// </summary>
		void txtSicakSiparisSifre_KeyPress_1(object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar == 13)
            {
                frmSicak_Click(sender, e);
            }
		}

        /// <summary>
        /// Runs after the form has closed, so the timer stops even when the form is closed by means
        /// other than the KAPAT buttons.
        /// </summary>
        private void frmAnaEkran3_Closed(object sender, EventArgs e)
        {
            timerZaman.Enabled = false;
        }

        /// <summary>
        /// Pushes each kind of locally queued record to its remote ZZZ_ table, in eight stages:
        /// orders, goods out, branch orders, shipments, counts, labels, proforma orders, hot sales
        /// and production. Each stage has its own confirmation and its own try/catch, so an error
        /// or a Cancel in one stage does not stop the later ones. Within a stage, each row is sent
        /// with SubmitSql and then deleted locally by its key.
        /// </summary>
        private void btnTopluAktarma_Click(object sender, EventArgs e)
        {
            // Pumps pending UI messages once before the long transfer starts. During the loops the
            // button text changes but no further DoEvents call is made.
            Application.DoEvents();
            Button kaynak = (Button)sender;
            // The button is disabled for the whole transfer and restored at the end. Only
            // SqlCeException is caught inside, so any other exception leaves the method before the
            // button is re-enabled.
            kaynak.Enabled = false;
            string zzz;
            // If the check fails, every stage is skipped, but the final "completed" message below
            // is still shown.
            if (MyDb.BaglantiKontrol() == 1)
            {
                //MBTSİPARİŞ
                try
                {
                    // The button text doubles as a progress display, showing the name of the stage
                    // that is running.
                    kaynak.Text = "MBTSİPARİŞ";
                    // Counts the order rows sent so far. The count is written to the button text
                    // at the top of each iteration.
                    int sckkk = 0;

                    if (MessageBox.Show("DIKKAT! \nİŞLEMLER VERI TABANINA(NORVELIA MIKRO) AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                    {

                        // The reader stays open on BaglanMBT2 for the whole loop while the per-row
                        // DELETE commands run on the same connection.
                        MyDb.BaglanMBT2.Open();
                        MyDb.komut = new SqlCeCommand("Select * FROM MBTSIPARIS", MyDb.BaglanMBT2);
                        MyDb.rda.InternetUrl = frmGiris.sscesa;
                        MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTMobile.sdf";
                        MyDb.dr = MyDb.komut.ExecuteReader();
                        // Rows are handled strictly in order: insert remotely, then delete
                        // locally. If SubmitSql throws, the loop ends with that row and the unread
                        // rows still in the local table. The earlier rows have already been
                        // deleted, so a later run sends only what remains.
                        while (MyDb.dr.Read())
                        {
                            kaynak.Text = sckkk.ToString();
                            // Maps sip_musteri_kod to sip_carikod and writes AKTIF as 1. sip_tutar
                            // is computed as price times delivered quantity with float.Parse on
                            // both values: a price of 2.5 and a quantity of 4 give 10. Text
                            // columns are quoted via SqlMetin and numbers go in unquoted.
                            zzz = "INSERT INTO ZZZ_MBTMALGIRISIRSALIYE (sip_carikod,sip_cariadi,sip_stokkod,sip_stokadi,sip_miktar,sip_teslimmiktar,sip_depoid,sip_depoadi,sip_tarih,sip_belge_no,sip_evrakno_sira,sip_birim_pntr,sip_b_fiyat,sip_tutar,sip_vergi_pntr,sip_vergi,sip_agirlik,sip_sipRECno,SAAT,USERCODE,AKTIF,sip_iskonto1,sip_iskonto2,sip_iskonto3,sip_iskonto4,sip_iskonto5,sip_iskonto6,sip_opno,TERMINALID,TIP,PARTIKODU,LOTNO) VALUES ('" +
                                SqlMetin(MyDb.dr["sip_musteri_kod"]) + "','" + SqlMetin(MyDb.dr["sip_cariadi"]) + "','" + SqlMetin(MyDb.dr["sip_stokkodu"]) + "','" + SqlMetin(MyDb.dr["sip_stokadi"]) + "'," + (MyDb.dr["sip_miktar"]).ToString() + "," + (MyDb.dr["sip_teslimmiktar"]).ToString() + "," + (MyDb.dr["sip_depoid"]).ToString() + ",'" + SqlMetin(MyDb.dr["sip_depoadi"]) + "','" + SqlMetin(MyDb.dr["sip_tarih"]) + "','" + SqlMetin(MyDb.dr["sip_belge_no"]) + "'," + (MyDb.dr["sip_evrakno_sira"]).ToString() + "," + (MyDb.dr["sip_birim_pntr"]).ToString() + "," + (MyDb.dr["sip_b_fiyat"]).ToString() + "," + (float.Parse((MyDb.dr["sip_b_fiyat"]).ToString()) * float.Parse((MyDb.dr["sip_teslimmiktar"]).ToString())) + "," + (MyDb.dr["sip_vergi_pntr"]).ToString() + "," + (MyDb.dr["sip_vergi"]).ToString() + "," + (MyDb.dr["sip_agirlik"]).ToString() + "," + (MyDb.dr["sip_sipRECno"]).ToString() + ",'" + SqlMetin(MyDb.dr["SAAT"]) + "'," + (MyDb.dr["USERCODE"]).ToString() + ",1," + (MyDb.dr["sip_iskonto1"]).ToString() + "," + (MyDb.dr["sip_iskonto2"]).ToString() + "," + (MyDb.dr["sip_iskonto3"]).ToString() + "," + (MyDb.dr["sip_iskonto4"]).ToString() + "," + (MyDb.dr["sip_iskonto5"]).ToString() + "," + (MyDb.dr["sip_iskonto6"]).ToString() + ",'" + SqlMetin(MyDb.dr["sip_opno"]) + "'," + (MyDb.dr["TERMINALID"]).ToString() + ",'" + SqlMetin(MyDb.dr["TIP"]) + "','" + SqlMetin(MyDb.dr["PARTIKODU"]) + "'," + (MyDb.dr["LOTNO"]).ToString() + ")";
                            MyDb.rda.SubmitSql(zzz, frmGiris.uzakBaglanti);
                            // Deletes by the row's own ID with a parameter. The reader has already
                            // read this row, and only this row is removed.
                            MyDb.komut = new SqlCeCommand("DELETE FROM MBTSIPARIS WHERE ID=@ID", MyDb.BaglanMBT2);
                            MyDb.komut.Parameters.AddWithValue("@ID", MyDb.dr["ID"]);
                            MyDb.komut.ExecuteNonQuery();
                            sckkk++;
                        }
                        MyDb.dr.Close();
                        MyDb.BaglanMBT2.Close();
                        // Shown after the loop even when the local table was empty and nothing was
                        // sent.
                        MessageBox.Show("İŞLEMLER Veritabanina Aktarildi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (SqlCeException ex)
                {
                    // Closes the reader and BaglanMBT2 if they are still open, so the next stage
                    // can open BaglanMBT2 again.
                    if (MyDb.dr.IsClosed == false) { MyDb.dr.Close(); }
                    if (MyDb.BaglanMBT2.State.ToString() == "Open") { MyDb.BaglanMBT2.Close(); }
                    MessageBox.Show("HATA KODU : " + ex.Message.ToString() + ex.NativeError, " NORVELIA ");
                }

                //MalGirisiIrsaliye

                try
                {
                    // The goods-out stage reads MBTMALGIRIS. On Cancel this stage and the order
                    // stage above show no message, unlike the stages that follow.
                    kaynak.Text = "MAL ÇIKIŞ";

                    if (MessageBox.Show("DIKKAT! \nMAL CIKIS LISTESI VERI TABANINA(NORVELIA MIKRO) AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                    {
                        MyDb.BaglanMBT2.Open();
                        MyDb.komut = new SqlCeCommand("Select * FROM MBTMALGIRIS", MyDb.BaglanMBT2);
                        MyDb.rda.InternetUrl =frmGiris.sscesa;
                        MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTMobile.sdf";
                        MyDb.dr = MyDb.komut.ExecuteReader();
                        while (MyDb.dr.Read())
                        {
                            // The TIP column receives malgiris_tip as quoted text, the same value
                            // also sent unquoted as malgiris_tip. TERMINALID is sent quoted here,
                            // while most other stages send it as a number.
                            zzz = "INSERT INTO ZZZ_MBTMALGIRIS (malgiris_carikod,malgiris_cariadi,malgiris_stokkod,malgiris_stokadi,malgiris_miktar,malgiris_depoid,malgiris_depoadi,malgiris_tarih,malgiris_kabultarih,malgiris_iade,malgiris_tip,malgiris_evraktip,USERCODE,SAAT,AKTIF,malgiris_belge_no,malgiris_evrakno_sira,malgiris_birim_pntr,malgiris_tutar,malgiris_vergi_pntr,malgiris_agirlik,BEDELSIZ,TERMINALID,TIP) VALUES ('" + SqlMetin(MyDb.dr["malgiris_carikod"]) + "','" + SqlMetin(MyDb.dr["malgiris_cariadi"]) + "','" + SqlMetin(MyDb.dr["malgiris_stokkod"]) + "','" + SqlMetin(MyDb.dr["malgiris_stokadi"]) + "'," + (MyDb.dr["malgiris_miktar"]).ToString() + "," + (MyDb.dr["malgiris_depoid"]).ToString() + ",'" + SqlMetin(MyDb.dr["malgiris_depoadi"]) + "','" + SqlMetin(MyDb.dr["malgiris_tarih"]) + "','" + SqlMetin(MyDb.dr["malgiris_kabultarih"]) + "'," + (MyDb.dr["malgiris_iade"]).ToString() + "," + (MyDb.dr["malgiris_tip"]).ToString() + "," + (MyDb.dr["malgiris_evraktip"]).ToString() + "," + (MyDb.dr["USERCODE"]).ToString() + ",'" + SqlMetin(MyDb.dr["SAAT"]) + "',1,'" + SqlMetin(MyDb.dr["malgiris_belge_no"]) + "'," + (MyDb.dr["malgiris_evrakno_sira"]).ToString() + "," + (MyDb.dr["malgiris_birim_pntr"]).ToString() + "," + (MyDb.dr["malgiris_tutar"]).ToString() + "," + (MyDb.dr["malgiris_vergi_pntr"]).ToString() + "," + (MyDb.dr["malgiris_agirlik"]).ToString() + "," + (MyDb.dr["BEDELSIZ"]).ToString() + ",'" + SqlMetin(MyDb.dr["TERMINALID"]) + "','" + SqlMetin(MyDb.dr["malgiris_tip"]) + "')";
                            MyDb.rda.SubmitSql(zzz, frmGiris.uzakBaglanti);
                            MyDb.komut = new SqlCeCommand("DELETE FROM MBTMALGIRIS WHERE ID=@ID", MyDb.BaglanMBT2);
                            MyDb.komut.Parameters.AddWithValue("@ID", MyDb.dr["ID"]);
                            MyDb.komut.ExecuteNonQuery();
                        }
                        MyDb.dr.Close();
                        MyDb.BaglanMBT2.Close();
                        MessageBox.Show("Mal Cikis Listesi Veritabani Aktarildi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (SqlCeException ex)
                {
                    if (MyDb.dr.IsClosed == false) { MyDb.dr.Close(); }
                    if (MyDb.BaglanMBT2.State.ToString() == "Open") { MyDb.BaglanMBT2.Close(); }
                    MessageBox.Show("HATA KODU : " + ex.Message.ToString() + ex.NativeError, " NORVELIA ");
                }
                //MBTSUBESIPARIS
                try
                {
                    kaynak.Text = "ŞUBE SİPARİŞ";

                    // From this stage on, Cancel shows a "could not be transferred" message
                    // instead of passing silently.
                    if (MessageBox.Show("DIKKAT! \nSUBE SIPARIS LISTESI VERI TABANINA(NORVELIA MIKRO) AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                    {
                        int usercode = 0;
                        int sayi = 0;
                        int evrakno = 0;
                        string depointb="";
                        string depoixbn="";
                        zzz = "";
                        MyDb.BaglanMBT2.Open();
                        MyDb.komut = new SqlCeCommand("Select * FROM MBTSUBESIPARIS", MyDb.BaglanMBT2);
                        MyDb.rda.InternetUrl = frmGiris.sscesa;
                        MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTMobile.sdf";
                        MyDb.dr = MyDb.komut.ExecuteReader();
                        while (MyDb.dr.Read())
                        {
                            usercode = Convert.ToInt32((MyDb.dr["USERCODE"]).ToString());
                            evrakno = Convert.ToInt32((MyDb.dr["subesiparis_evrakno_sira"]).ToString());
                            depointb = (MyDb.dr["subesiparis_depogiradi"]).ToString();
                            depoixbn = (MyDb.dr["subesiparis_depocikadi"]).ToString();
                            // Sends both the receiving and the issuing depot as id and name pairs.
                            // The local ID is not sent, and AKTIF is written as 1.
                            zzz = "INSERT INTO ZZZ_MBTSUBESIPARIS (subesiparis_stokkodu,subesiparis_stokadi,subesiparis_miktar,subesiparis_depogirid,subesiparis_depogiradi,subesiparis_depocikid,subesiparis_depocikadi,subesiparis_tarih,USERCODE,SAAT,AKTIF,subesiparis_evrakno_sira,subesiparis_tip,TERMINALID,SIPKAYITSAYISI) VALUES ('" + SqlMetin(MyDb.dr["subesiparis_stokkodu"]) + "','" + SqlMetin(MyDb.dr["subesiparis_stokadi"]) + "'," + (MyDb.dr["subesiparis_miktar"]).ToString() + "," + (MyDb.dr["subesiparis_depogirid"]).ToString() + ",'" + SqlMetin(MyDb.dr["subesiparis_depogiradi"]) + "'," + (MyDb.dr["subesiparis_depocikid"]).ToString() + ",'" + SqlMetin(MyDb.dr["subesiparis_depocikadi"]) + "','" + SqlMetin(MyDb.dr["subesiparis_tarih"]) + "'," + (MyDb.dr["USERCODE"]).ToString() + ",'" + SqlMetin(MyDb.dr["SAAT"]) + "',1," + (MyDb.dr["subesiparis_evrakno_sira"]).ToString() + "," + (MyDb.dr["subesiparis_tip"]).ToString() + "," + (MyDb.dr["TERMINALID"]).ToString() + "," + sayi.ToString() + ")";
                            MyDb.rda.SubmitSql(zzz, frmGiris.uzakBaglanti);
                            MyDb.komut = new SqlCeCommand("DELETE FROM MBTSUBESIPARIS WHERE ID=@ID", MyDb.BaglanMBT2);
                            MyDb.komut.Parameters.AddWithValue("@ID", MyDb.dr["ID"]);
                            MyDb.komut.ExecuteNonQuery();
                        }
                        MyDb.dr.Close();
                        MyDb.BaglanMBT2.Close();
                        MessageBox.Show("Sube Siparis Listesi Veritabani Aktarildi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        MessageBox.Show("Sube Siparis Listesi Veritabanina Aktarilamadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (SqlCeException ex)
                {
                    if (MyDb.dr.IsClosed == false) { MyDb.dr.Close(); }
                    if (MyDb.BaglanMBT2.State.ToString() == "Open") { MyDb.BaglanMBT2.Close(); }
                    MessageBox.Show("HATA KODU : " + ex.Message.ToString() + ex.NativeError, " NORVELIA ");
                }


                //SUBSIPAR
                try
                {
                    // The shipment stage also updates local SUBSIPAR quantities, so it keeps
                    // BaglanMBT open alongside BaglanMBT2 for the whole loop.
                    kaynak.Text = "SEVKİYAT LİSTESİ";

                    if (MessageBox.Show("DIKKAT! \nSEVKIYAT LISTESI VERI TABANINA(NORVELIA MIKRO) AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                    {
                        int usercode = 0;
                        int evrakno = 0;
                        string depointb="";
                        string depoixbn="";
                        zzz = "";

                        MyDb.BaglanMBT2.Open();
                        MyDb.komut = new SqlCeCommand("Select * FROM MBTSUBSIPAR", MyDb.BaglanMBT2);
                        MyDb.rda.InternetUrl =frmGiris.sscesa;
                        MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTMobile.sdf";
                        MyDb.dr = MyDb.komut.ExecuteReader();
                        MyDb.BaglanMBT.Open();
                        while (MyDb.dr.Read())
                        {
                            usercode = Convert.ToInt32((MyDb.dr["USERCODE"]).ToString());
                            evrakno = Convert.ToInt32((MyDb.dr["ssip_evrakno_sira"]).ToString());
                            depointb = (MyDb.dr["ssip_girdepoadi"]).ToString();
                            depoixbn = (MyDb.dr["ssip_cikdepoadi"]).ToString();
                            // This is the only stage that sends the local row ID, written into
                            // IDUPDATE.
                            zzz = "INSERT INTO ZZZ_MBTSUBSIPAR (IDUPDATE,ssip_tarih,ssip_teslim_tarih,ssip_evrakno_seri,ssip_stok_kod,ssip_miktar,ssip_teslim_miktar,ssip_girdepo,ssip_girdepoadi,ssip_cikdepo,ssip_cikdepoadi,sto_isim,USERCODE,SAAT,AKTIF,ssip_belge_no,ssip_evrakno_sira,ssip_birim_pntr,ssip_tutar,ssip_vergi_pntr,ssip_agirlik,TERMINALID) VALUES (" + (MyDb.dr["ID"]).ToString() + ",'" + SqlMetin(MyDb.dr["ssip_tarih"]) + "','" + SqlMetin(MyDb.dr["ssip_teslim_tarih"]) + "','" + SqlMetin(MyDb.dr["ssip_evrakno_seri"]) + "','" + SqlMetin(MyDb.dr["ssip_stok_kod"]) + "'," + (MyDb.dr["ssip_miktar"]).ToString() + "," + (MyDb.dr["ssip_teslim_miktar"]).ToString() + "," + (MyDb.dr["ssip_girdepo"]).ToString() + ",'" + SqlMetin(MyDb.dr["ssip_girdepoadi"]) + "'," + (MyDb.dr["ssip_cikdepo"]).ToString() + ",'" + SqlMetin(MyDb.dr["ssip_cikdepoadi"]) + "','" + SqlMetin(MyDb.dr["sto_isim"]) + "'," + (MyDb.dr["USERCODE"]).ToString() + ",'" + SqlMetin(MyDb.dr["SAAT"]) + "',1,'" + SqlMetin(MyDb.dr["ssip_belge_no"]) + "'," + (MyDb.dr["ssip_evrakno_sira"]).ToString() + "," + (MyDb.dr["ssip_birim_pntr"]).ToString() + "," + (MyDb.dr["ssip_tutar"]).ToString() + "," + (MyDb.dr["ssip_vergi_pntr"]).ToString() + "," + (MyDb.dr["ssip_agirlik"]).ToString() + "," + (MyDb.dr["TERMINALID"]).ToString() + ")";
                            MyDb.rda.SubmitSql(zzz,frmGiris.uzakBaglanti);

                            // The shipped quantity is added to the delivered quantity of every
                            // local SUBSIPAR row with the same stock code, not to one order line.
                            MyDb.komut = new SqlCeCommand("UPDATE SUBSIPAR SET ssip_teslim_miktar=ssip_teslim_miktar+@miktar WHERE ssip_stok_kod=@stokkod", MyDb.BaglanMBT);
                            MyDb.komut.Parameters.AddWithValue("@miktar", MyDb.dr["ssip_teslim_miktar"]);
                            MyDb.komut.Parameters.AddWithValue("@stokkod", MyDb.dr["ssip_stok_kod"]);
                            MyDb.komut.ExecuteNonQuery();

                            // Runs after the SUBSIPAR update. If the UPDATE throws, the row has
                            // already been inserted remotely but stays in MBTSUBSIPAR.
                            MyDb.komut = new SqlCeCommand("DELETE FROM MBTSUBSIPAR WHERE ID=@ID", MyDb.BaglanMBT2);
                            MyDb.komut.Parameters.AddWithValue("@ID", MyDb.dr["ID"]);
                            MyDb.komut.ExecuteNonQuery();
                        }
                        MyDb.dr.Close();
                        // Both connections are closed only after the reader, matching the order in
                        // which they were opened.
                        MyDb.BaglanMBT.Close();
                        MyDb.BaglanMBT2.Close();

                        MessageBox.Show("Sevkiyat Listesi Veritabani Aktarildi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        MessageBox.Show("Sevkiyat Listesi Veritabanina Aktarilamadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (SqlCeException ex)
                {
                    if (MyDb.dr.IsClosed == false) { MyDb.dr.Close(); }
                    // Unlike the other stages, this catch also closes BaglanMBT, which the
                    // shipment loop opened.
                    if (MyDb.BaglanMBT.State.ToString() == "Open") { MyDb.BaglanMBT.Close(); }
                    if (MyDb.BaglanMBT2.State.ToString() == "Open") { MyDb.BaglanMBT2.Close(); }
                    MessageBox.Show("HATA KODU : " + ex.Message.ToString() + ex.NativeError, " NORVELIA ");
                }

                //SAYIM ISLEMLERI
                try
                {
                    // Count rows have no ID column in use here. They are identified by stock code
                    // and count number.
                    kaynak.Text = "DEPO SAYIM";

                    if (MessageBox.Show("DIKKAT! \nDEPO SAYIM LISTESI VERI TABANINA(NORVELIA MIKRO) AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                    {
                        MyDb.BaglanMBT2.Open();
                        MyDb.komut = new SqlCeCommand("Select * FROM MBTSAYIM", MyDb.BaglanMBT2);
                        MyDb.rda.InternetUrl =frmGiris.sscesa;
                        MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTMobile.sdf";
                        MyDb.dr = MyDb.komut.ExecuteReader();
                        while (MyDb.dr.Read())
                        {
                            // KAC receives the local SAYIMNO value, and AKTIF is written as 1.
                            zzz = "INSERT INTO ZZZ_MBTSAYIM (STOKADI,STOKKODU,DEPONO,MIKTAR,TARIH,BARKOD,USERCODE,SAAT,AKTIF,KAC,TERMINALID,EVRAKSERI,EVRAKSIRA) VALUES ('" + SqlMetin(MyDb.dr["STOKADI"]) + "','" + SqlMetin(MyDb.dr["STOKKODU"]) + "'," + (MyDb.dr["DEPONO"]).ToString() + "," + (MyDb.dr["MIKTAR"]).ToString() + ",'" + SqlMetin(MyDb.dr["TARIH"]) + "','" + SqlMetin(MyDb.dr["BARKOD"]) + "'," + (MyDb.dr["USERCODE"]).ToString() + ",'" + SqlMetin(MyDb.dr["SAAT"]) + "',1," + (MyDb.dr["SAYIMNO"]).ToString() + "," + (MyDb.dr["TERMINALID"]).ToString() + ",'" + SqlMetin(MyDb.dr["EVRAKSERI"]) + "'," + (MyDb.dr["EVRAKSIRA"]).ToString() + ")";
                            MyDb.rda.SubmitSql(zzz, frmGiris.uzakBaglanti);
                            // Deletes every local row that shares this stock code and count
                            // number. Duplicate rows for the same pair are removed together with
                            // the first one sent.
                            MyDb.komut = new SqlCeCommand("DELETE FROM MBTSAYIM WHERE STOKKODU=@stokkodu AND SAYIMNO=@sayimno", MyDb.BaglanMBT2);
                            MyDb.komut.Parameters.AddWithValue("@stokkodu", MyDb.dr["STOKKODU"]);
                            MyDb.komut.Parameters.AddWithValue("@sayimno", MyDb.dr["SAYIMNO"]);
                            MyDb.komut.ExecuteNonQuery();
                        }
                        MyDb.dr.Close();
                        MyDb.BaglanMBT2.Close();
                        MessageBox.Show("Depo Sayim Listesi Veritabani Aktarildi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        MessageBox.Show("Depo Sayim Listesi Veritabanina Aktarilamadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (SqlCeException ex)
                {
                    if (MyDb.dr.IsClosed == false) { MyDb.dr.Close(); }
                    if (MyDb.BaglanMBT2.State.ToString() == "Open") { MyDb.BaglanMBT2.Close(); }
                    MessageBox.Show("HATA KODU : " + ex.Message.ToString() + ex.NativeError, " NORVELIA ");
                }

                try
                {
                    // Label rows are sent one per local row, and the delete below works by
                    // barcode.
                    kaynak.Text = "BARKOD ETİKET";

                    if (MessageBox.Show("DIKKAT! \nETIKET LISTESI VERI TABANINA(NORVELIA MIKRO) AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                    {
                        MyDb.BaglanMBT2.Open();
                        MyDb.komut = new SqlCeCommand("Select * FROM MBTETIKET", MyDb.BaglanMBT2);
                        MyDb.rda.InternetUrl = frmGiris.sscesa;
                        MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTMobile.sdf";
                        MyDb.dr = MyDb.komut.ExecuteReader();
                        while (MyDb.dr.Read())
                        {
                            // MIKTAR is written as the literal 1, whatever the local row holds.
                            zzz = "INSERT INTO ZZZ_MBTETIKET (BARKOD,DEPOADI,DEPONO,MIKTAR,TARIH,USERCODE,AKTIF,TERMINALID) VALUES ('" + SqlMetin(MyDb.dr["BARKOD"]) + "','" + SqlMetin(MyDb.dr["DEPOADI"]) + "'," + (MyDb.dr["DEPONO"]).ToString() + ",1,'" + SqlMetin(MyDb.dr["TARIH"]) + "'," + (MyDb.dr["USERCODE"]).ToString() + ",1," + (MyDb.dr["TERMINALID"]).ToString() + ")";
                            MyDb.rda.SubmitSql(zzz, frmGiris.uzakBaglanti);
                            // Every local label row with this barcode is deleted at once,
                            // including any that the reader has not reached yet.
                            MyDb.komut = new SqlCeCommand("DELETE FROM MBTETIKET WHERE BARKOD=@barkod", MyDb.BaglanMBT2);
                            MyDb.komut.Parameters.AddWithValue("@barkod", MyDb.dr["BARKOD"]);
                            MyDb.komut.ExecuteNonQuery();
                        }
                        MyDb.dr.Close();
                        MyDb.BaglanMBT2.Close();
                        MessageBox.Show("Etiket Sayim Listesi Veritabani Aktarildi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                    }
                    else
                    {
                        MessageBox.Show("Etiket Listesi Veritabanina Aktarilamadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (SqlCeException ex)
                {
                    if (MyDb.dr.IsClosed == false) { MyDb.dr.Close(); }
                    if (MyDb.BaglanMBT2.State.ToString() == "Open") { MyDb.BaglanMBT2.Close(); }
                    MessageBox.Show("HATA KODU : " + ex.Message.ToString() + ex.NativeError, " NORVELIA ");
                }

                //Proforma SIPARIS
                try
                {
                    // The proforma stage reads the local MBTREYONSIPARIS table and writes to
                    // ZZZ_MBTREYONSIPARIS.
                    kaynak.Text = "PROFORMA SİPARİŞ";
                    if (MessageBox.Show("DIKKAT! \nPROFORMA SIPARIS LISTESI VERI TABANINA(NORVELIA MIKRO) AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                    {
                        MyDb.BaglanMBT2.Open();
                        MyDb.komut = new SqlCeCommand("Select * FROM MBTREYONSIPARIS", MyDb.BaglanMBT2);
                        MyDb.rda.InternetUrl =frmGiris.sscesa;
                        MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTMobile.sdf";
                        MyDb.dr = MyDb.komut.ExecuteReader();
                        while (MyDb.dr.Read())
                        {
                            // Carries the current-account code as quoted text and the type and VAT
                            // pointer as numbers, with AKTIF written as 1.
                            zzz = "INSERT INTO ZZZ_MBTREYONSIPARIS (reyonsiparis_stokkodu,reyonsiparis_stokadi,reyonsiparis_miktar,reyonsiparis_depoid,reyonsiparis_depoadi,reyonsiparis_tarih,reyonsiparis_teslim_tarih,USERCODE,SAAT,AKTIF,reyonsiparis_evrakno_sira,reyonsiparis_carikodu,reyonsiparis_tip,reyonsiparis_vergi_pntr,TERMINALID) VALUES ('" + SqlMetin(MyDb.dr["reyonsiparis_stokkodu"]) + "','" + SqlMetin(MyDb.dr["reyonsiparis_stokadi"]) + "'," + (MyDb.dr["reyonsiparis_miktar"]).ToString() + "," + (MyDb.dr["reyonsiparis_depoid"]).ToString() + ",'" + SqlMetin(MyDb.dr["reyonsiparis_depoadi"]) + "','" + SqlMetin(MyDb.dr["reyonsiparis_tarih"]) + "','" + SqlMetin(MyDb.dr["reyonsiparis_teslim_tarih"]) + "'," + (MyDb.dr["USERCODE"]).ToString() + ",'" + SqlMetin(MyDb.dr["SAAT"]) + "',1," + (MyDb.dr["reyonsiparis_evrakno_sira"]).ToString() + ",'" + SqlMetin(MyDb.dr["reyonsiparis_carikodu"]) + "'," + (MyDb.dr["reyonsiparis_tip"]).ToString() + "," + (MyDb.dr["reyonsiparis_vergi_pntr"]).ToString() + "," + (MyDb.dr["TERMINALID"]).ToString() + ")";
                            MyDb.rda.SubmitSql(zzz, frmGiris.uzakBaglanti);
                            MyDb.komut = new SqlCeCommand("DELETE FROM MBTREYONSIPARIS WHERE ID=@ID", MyDb.BaglanMBT2);
                            MyDb.komut.Parameters.AddWithValue("@ID", MyDb.dr["ID"]);
                            MyDb.komut.ExecuteNonQuery();
                        }
                        MyDb.dr.Close();
                        MyDb.BaglanMBT2.Close();
                        MessageBox.Show("Proforma Siparis Listesi Veritabani Aktarildi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        MessageBox.Show("Proforma Siparis Listesi Veritabanina Aktarilamadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (SqlCeException ex)
                {
                    if (MyDb.dr.IsClosed == false) { MyDb.dr.Close(); }
                    if (MyDb.BaglanMBT4.State.ToString() == "Open") { MyDb.BaglanMBT4.Close(); }
                    if (MyDb.BaglanMBT2.State.ToString() == "Open") { MyDb.BaglanMBT2.Close(); }
                    MessageBox.Show("HATA KODU : " + ex.Message.ToString() + ex.NativeError, " NORVELIA ");
                }

                //Sicak SATIS
                try
                {
                    // The hot-sales stage reads MBTSICAKSIPARIS. Its insert has the same column
                    // layout as the proforma one.
                    kaynak.Text = "SICAK SATIŞ";

                    if (MessageBox.Show("DIKKAT! \nSICAK SATIS SIPARIS LISTESI VERI TABANINA(NORVELIA MIKRO) AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                    {
                        MyDb.BaglanMBT2.Open();
                        MyDb.komut = new SqlCeCommand("Select * FROM MBTSICAKSIPARIS", MyDb.BaglanMBT2);
                        MyDb.rda.InternetUrl =frmGiris.sscesa;
                        MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTMobile.sdf";
                        MyDb.dr = MyDb.komut.ExecuteReader();
                        while (MyDb.dr.Read())
                        {
                            // TERMINALID goes through SqlMetin and is quoted here, unlike the
                            // numeric form used in the proforma insert.
                            zzz = "INSERT INTO ZZZ_MBTSICAKSIPARIS (sicaksiparis_stokkodu,sicaksiparis_stokadi,sicaksiparis_miktar,sicaksiparis_depoid,sicaksiparis_depoadi,sicaksiparis_tarih,sicaksiparis_teslim_tarih,USERCODE,SAAT,AKTIF,sicaksiparis_evrakno_sira,sicaksiparis_carikodu,sicaksiparis_tip,sicaksiparis_vergi_pntr,TERMINALID) VALUES ('" + SqlMetin(MyDb.dr["sicaksiparis_stokkodu"]) + "','" + SqlMetin(MyDb.dr["sicaksiparis_stokadi"]) + "'," + (MyDb.dr["sicaksiparis_miktar"]).ToString() + "," + (MyDb.dr["sicaksiparis_depoid"]).ToString() + ",'" + SqlMetin(MyDb.dr["sicaksiparis_depoadi"]) + "','" + SqlMetin(MyDb.dr["sicaksiparis_tarih"]) + "','" + SqlMetin(MyDb.dr["sicaksiparis_teslim_tarih"]) + "'," + (MyDb.dr["USERCODE"]).ToString() + ",'" + SqlMetin(MyDb.dr["SAAT"]) + "',1," + (MyDb.dr["sicaksiparis_evrakno_sira"]).ToString() + ",'" + SqlMetin(MyDb.dr["sicaksiparis_carikodu"]) + "'," + (MyDb.dr["sicaksiparis_tip"]).ToString() + "," + (MyDb.dr["sicaksiparis_vergi_pntr"]).ToString() + ",'" + SqlMetin(MyDb.dr["TERMINALID"]) + "')";
                            MyDb.rda.SubmitSql(zzz, frmGiris.uzakBaglanti);
                            MyDb.komut = new SqlCeCommand("DELETE FROM MBTSICAKSIPARIS WHERE ID=@ID", MyDb.BaglanMBT2);
                            MyDb.komut.Parameters.AddWithValue("@ID", MyDb.dr["ID"]);
                            MyDb.komut.ExecuteNonQuery();
                        }
                        MyDb.dr.Close();
                        MyDb.BaglanMBT2.Close();
                        MessageBox.Show("Sicak Satis Siparis Listesi Veritabani Aktarildi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        MessageBox.Show("Sicak Satis Siparis Listesi Veritabanina Aktarilamadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (SqlCeException ex)
                {
                    if (MyDb.dr.IsClosed == false) { MyDb.dr.Close(); }
                    if (MyDb.BaglanMBT2.State.ToString() == "Open") { MyDb.BaglanMBT2.Close(); }
                    // This catch shows the server-connection wording used in the stock pull rather
                    // than the "HATA KODU" text of the other stages.
                    MessageBox.Show("Sunucuyla bağlantı sırasında hata oluştu!\nDetay : " + ex.Message.ToString() + ex.NativeError, " NORVELIA ");
                }




                //Üretimler
                try
                {
                    // The production stage also re-reads the table afterwards to decide which
                    // result message to show.
                    kaynak.Text = "ÜRETİM";

                    if (MessageBox.Show("DIKKAT! \nÜRETİMLER VERI TABANINA(NORVELIA MIKRO) AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
                    {
                        MyDb.BaglanMBT2.Open();
                        MyDb.komut = new SqlCeCommand("Select * FROM MBTURETIM", MyDb.BaglanMBT2);
                        MyDb.rda.InternetUrl = frmGiris.sscesa;
                        MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTMobile.sdf";
                        MyDb.dr = MyDb.komut.ExecuteReader();
                        while (MyDb.dr.Read())
                        {
                            // rec_anabirim is written as the literal 1, whatever the local row
                            // holds. rec_satirno, rec_depono, uretimdepono, rec_fireyuzde and the
                            // lot fields are sent as quoted text, and aktif is written as 1.
                            zzz = "INSERT INTO ZZZ_MBTURETIM (rec_anakod,uretim_fisno,rec_anabirim,rec_anamiktar,rec_tuketim_kod,rec_tuketim_miktar," +
                                    "rec_tuketim_birim,rec_satirno,rec_depono,uretimdepono,rec_fireyuzde,pl_partino,pl_lotno,TERMINALID,USERCODE,SAAT,operator,hat,aktif)" +
                                    " VALUES ('" + SqlMetin(MyDb.dr["rec_anakod"]) +
                                    "','"+SqlMetin(MyDb.dr["uretim_fisno"])+
                                    "',1"+
                                    "," + (MyDb.dr["rec_anamiktar"]).ToString() +
                                    ",'"+SqlMetin(MyDb.dr["rec_tuketim_kod"])+
                                    "'," + (MyDb.dr["rec_tuketim_miktar"]).ToString() +
                                    "," + (MyDb.dr["rec_tuketim_birim"]).ToString() +
                                    ",'" + SqlMetin(MyDb.dr["rec_satirno"]) +
                                    "','" + SqlMetin(MyDb.dr["rec_depono"]) +
                                    "','" + SqlMetin(MyDb.dr["uretimdepono"]) +
                                    "','" + SqlMetin(MyDb.dr["rec_fireyuzde"]) +
                                    "','" + SqlMetin(MyDb.dr["pl_partino"]) +
                                    "','" + SqlMetin(MyDb.dr["pl_lotno"]) +
                                    "'," + (MyDb.dr["TERMINALID"]).ToString() +
                                    "," + (MyDb.dr["USERCODE"]).ToString() +
                                    ",'" + SqlMetin(MyDb.dr["SAAT"]) +
                                    "','" + SqlMetin(MyDb.dr["operator"]) +
                                    "','" + SqlMetin(MyDb.dr["hat"]) +
                                    "',1)";

                            MyDb.rda.SubmitSql(zzz, frmGiris.uzakBaglanti);
                            // Each production row is deleted by its own ID once it is sent.
                            MyDb.komut = new SqlCeCommand("DELETE FROM MBTURETIM WHERE ID=@ID", MyDb.BaglanMBT2);
                            MyDb.komut.Parameters.AddWithValue("@ID", MyDb.dr["ID"]);
                            MyDb.komut.ExecuteNonQuery();
                        }
                        MyDb.dr.Close();
                        // Re-queries MBTURETIM after the loop. If any row is left, the failure
                        // message is shown; otherwise the success message.
                        MyDb.komut = new SqlCeCommand("Select * FROM MBTURETIM ORDER BY rec_satirno ASC", MyDb.BaglanMBT2);
                        MyDb.dr = MyDb.komut.ExecuteReader();
                        if (MyDb.dr.Read())
                        {
                            MessageBox.Show("Üretim Veritabanina Aktarilamadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        else
                            MessageBox.Show("Üretim Veritabani Aktarildi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        MyDb.dr.Close();
                        MyDb.BaglanMBT2.Close();
                    }
                    else
                    {
                        MessageBox.Show("Üretim Veritabanina Aktarilamadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (SqlCeException ex)
                {
                    if (MyDb.dr.IsClosed == false) { MyDb.dr.Close(); }
                    if (MyDb.BaglanMBT2.State.ToString() == "Open") { MyDb.BaglanMBT2.Close(); }
                    MessageBox.Show("HATA KODU : " + ex.Message.ToString() + ex.NativeError, " NORVELIA ");
                }
            }
            // Always shown at the end, even when the connection check failed or some stages
            // reported errors. The button is then enabled again and its original caption restored.
            MessageBox.Show("Veri aktarımı tamamlandı", "..::Bilgi::..", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            kaynak.Enabled = true;
            kaynak.Text = "TOPLU VERİ AKTARMA";
        }

        /// <summary>
        /// Opens the stock transfer form non-modally. Clearing frm does not affect the open form.
        /// </summary>
        private void btnStokVirman_Click(object sender, EventArgs e)
        {
            frmStokVirman frm = new frmStokVirman();
            frm.Show();
            frm = null;

        }

        /// <summary>
        /// The form is constructed first and hatno is set to "1" afterwards, before ShowDialog.
        /// ShowDialog blocks this menu until the production form closes, unlike the Show calls
        /// elsewhere.
        /// </summary>
        private void btnUretim1_Click(object sender, EventArgs e)
        {
            frmUretim frm = new frmUretim();
            frmUretim.hatno = "1";
            frm.ShowDialog();
            frm = null;
        }

        /// <summary>
        /// Same as the line-1 button but with hatno "2". Because hatno is static, the value stays
        /// "2" until another button sets it.
        /// </summary>
        private void btnUretim2_Click(object sender, EventArgs e)
        {
            frmUretim frm = new frmUretim();
            frmUretim.hatno = "2";
            frm.ShowDialog();
            frm = null;
        }

        /// <summary>
        /// Opens the production information form non-modally, like most other menu buttons.
        /// </summary>
        private void btnUretimBilgileri_Click(object sender, EventArgs e)
        {
            frmUretimBilgileri frm = new frmUretimBilgileri();
            frm.Show();
            frm = null;
        }

        /// <summary>
        /// Disposes the component container only when disposing from code and a container exists,
        /// then lets the base Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the five tab pages SATIS, DEPO, ALIS, DGR and ISL, filling each one with stripe
        /// panels and icon-and-button rows at fixed pixel positions. It wires every Click handler,
        /// the password box's KeyPress, the timer's Tick, and the form's Load and Closed events.
        /// SuspendLayout is called on each container before its children are added, and
        /// ResumeLayout(false) is called on each at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnaEkran));
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.panel41 = new Panel();
            this.lblZaman = new Label();
            this.panel6 = new Panel();
            this.panel51 = new Panel();
            this.btnKapat1 = new Button();
            this.panel5 = new Panel();
            this.btnMusteridenIade = new Button();
            this.pictureBox3 = new PictureBox();
            this.panel4 = new Panel();
            this.panel3 = new Panel();
            this.btnKonrolsuzMusteriSiparisiSevk = new Button();
            this.pictureBox2 = new PictureBox();
            this.panel2 = new Panel();
            this.panel1 = new Panel();
            this.btnKontrolluMusteriMalCikis = new Button();
            this.pictureBox1 = new PictureBox();
            this.panel12 = new Panel();
            this.tabPage2 = new TabPage();
            this.panel50 = new Panel();
            this.panel17 = new Panel();
            this.btnEtiket = new Button();
            this.pictureBox10 = new PictureBox();
            this.panel16 = new Panel();
            this.panel15 = new Panel();
            this.btnFiyatGor = new Button();
            this.pictureBox9 = new PictureBox();
            this.panel14 = new Panel();
            this.panel13 = new Panel();
            this.btnSayim = new Button();
            this.pictureBox7 = new PictureBox();
            this.panel11 = new Panel();
            this.panel10 = new Panel();
            this.btnKontrolsuzDat = new Button();
            this.pictureBox6 = new PictureBox();
            this.panel8 = new Panel();
            this.panel7 = new Panel();
            this.btnKontrolluDat = new Button();
            this.pictureBox5 = new PictureBox();
            this.panel9 = new Panel();
            this.pnl = new Panel();
            this.btnDepoSiparis = new Button();
            this.pictureBox4 = new PictureBox();
            this.tabPage3 = new TabPage();
            this.panel30 = new Panel();
            this.panel29 = new Panel();
            this.btnReyonSiparis = new Button();
            this.pictureBox16 = new PictureBox();
            this.panel28 = new Panel();
            this.panel27 = new Panel();
            this.panel26 = new Panel();
            this.btnSaticiyaIade = new Button();
            this.pictureBox15 = new PictureBox();
            this.panel23 = new Panel();
            this.panel22 = new Panel();
            this.btnKontrolsuzMalGirisi = new Button();
            this.pictureBox13 = new PictureBox();
            this.panel20 = new Panel();
            this.btnKontrolluMalKabul = new Button();
            this.pictureBox12 = new PictureBox();
            this.panel19 = new Panel();
            this.panel21 = new Panel();
            this.btnProformaSiparis = new Button();
            this.pictureBox11 = new PictureBox();
            this.tabPage4 = new TabPage();
            this.panel25 = new Panel();
            this.panel48 = new Panel();
            this.btnUretimBilgileri = new Button();
            this.pictureBox22 = new PictureBox();
            this.panel49 = new Panel();
            this.panel45 = new Panel();
            this.panel46 = new Panel();
            this.btnUretim2 = new Button();
            this.btnUretim1 = new Button();
            this.pictureBox24 = new PictureBox();
            this.panel47 = new Panel();
            this.panel42 = new Panel();
            this.panel43 = new Panel();
            this.btnStokVirman = new Button();
            this.pictureBox23 = new PictureBox();
            this.panel44 = new Panel();
            this.panel34 = new Panel();
            this.btnKapat2 = new Button();
            this.label7 = new Label();
            this.label6 = new Label();
            this.panel33 = new Panel();
            this.panel31 = new Panel();
            this.txtSicakSiparisSifre = new TextBox();
            this.btnSicak = new Button();
            this.pictureBox17 = new PictureBox();
            this.panel32 = new Panel();
            this.tabPage5 = new TabPage();
            this.panel18 = new Panel();
            this.btnTopluAktarma = new Button();
            this.pictureBox14 = new PictureBox();
            this.panel24 = new Panel();
            this.panel40 = new Panel();
            this.btnKapat3 = new Button();
            this.panel39 = new Panel();
            this.btnDepoCek = new Button();
            this.pictureBox20 = new PictureBox();
            this.panel38 = new Panel();
            this.panel37 = new Panel();
            this.btnCariCek = new Button();
            this.pictureBox19 = new PictureBox();
            this.panel36 = new Panel();
            this.panel35 = new Panel();
            this.btnStokCek = new Button();
            this.pictureBox18 = new PictureBox();
            this.timerZaman = new System.Windows.Forms.Timer();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnl.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel48.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel31.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel35.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(238, 275);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel41);
            this.tabPage1.Controls.Add(this.panel6);
            this.tabPage1.Controls.Add(this.panel5);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.panel12);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(230, 246);
            this.tabPage1.Text = "SATIS";
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.Red;
            this.panel41.Controls.Add(this.lblZaman);
            this.panel41.Location = new System.Drawing.Point(-1, 0);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(252, 35);
            // 
            // lblZaman
            // 
            this.lblZaman.ForeColor = System.Drawing.Color.White;
            this.lblZaman.Location = new System.Drawing.Point(5, 7);
            this.lblZaman.Name = "lblZaman";
            this.lblZaman.Size = new System.Drawing.Size(220, 20);
            this.lblZaman.Text = "Zaman";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.panel51);
            this.panel6.Controls.Add(this.btnKapat1);
            this.panel6.Location = new System.Drawing.Point(-1, 150);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(252, 100);
            // 
            // panel51
            // 
            this.panel51.BackColor = System.Drawing.Color.Salmon;
            this.panel51.Location = new System.Drawing.Point(0, 0);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(252, 8);
            // 
            // btnKapat1
            // 
            this.btnKapat1.Location = new System.Drawing.Point(160, 60);
            this.btnKapat1.Name = "btnKapat1";
            this.btnKapat1.Size = new System.Drawing.Size(61, 24);
            this.btnKapat1.TabIndex = 5;
            this.btnKapat1.Text = "KAPAT";
            this.btnKapat1.Click += new EventHandler(this.btnKapat1_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Violet;
            this.panel5.Controls.Add(this.btnMusteridenIade);
            this.panel5.Controls.Add(this.pictureBox3);
            this.panel5.Location = new System.Drawing.Point(-9, 119);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(260, 32);
            // 
            // btnMusteridenIade
            // 
            this.btnMusteridenIade.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnMusteridenIade.Location = new System.Drawing.Point(45, 4);
            this.btnMusteridenIade.Name = "btnMusteridenIade";
            this.btnMusteridenIade.Size = new System.Drawing.Size(193, 24);
            this.btnMusteridenIade.TabIndex = 0;
            this.btnMusteridenIade.Text = "MÜŞTERİ DEN İADE GİRİŞİ";
            this.btnMusteridenIade.Click += new EventHandler(this.btnMusteridenIade_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(8, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(34, 32);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Salmon;
            this.panel4.Location = new System.Drawing.Point(-1, 112);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(252, 8);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Violet;
            this.panel3.Controls.Add(this.btnKonrolsuzMusteriSiparisiSevk);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Location = new System.Drawing.Point(-9, 80);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(260, 32);
            // 
            // btnKonrolsuzMusteriSiparisiSevk
            // 
            this.btnKonrolsuzMusteriSiparisiSevk.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnKonrolsuzMusteriSiparisiSevk.Location = new System.Drawing.Point(45, 4);
            this.btnKonrolsuzMusteriSiparisiSevk.Name = "btnKonrolsuzMusteriSiparisiSevk";
            this.btnKonrolsuzMusteriSiparisiSevk.Size = new System.Drawing.Size(193, 24);
            this.btnKonrolsuzMusteriSiparisiSevk.TabIndex = 0;
            this.btnKonrolsuzMusteriSiparisiSevk.Text = "KONTROLSUZ.SİP.ÇIKIŞ";
            this.btnKonrolsuzMusteriSiparisiSevk.Click += new EventHandler(this.btnKonrolsuzMusteriSiparisiSevk_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(8, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(34, 32);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Salmon;
            this.panel2.Location = new System.Drawing.Point(-2, 73);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(253, 8);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Violet;
            this.panel1.Controls.Add(this.btnKontrolluMusteriMalCikis);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(-9, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(260, 32);
            // 
            // btnKontrolluMusteriMalCikis
            // 
            this.btnKontrolluMusteriMalCikis.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnKontrolluMusteriMalCikis.Location = new System.Drawing.Point(45, 4);
            this.btnKontrolluMusteriMalCikis.Name = "btnKontrolluMusteriMalCikis";
            this.btnKontrolluMusteriMalCikis.Size = new System.Drawing.Size(193, 24);
            this.btnKontrolluMusteriMalCikis.TabIndex = 0;
            this.btnKontrolluMusteriMalCikis.Text = "MÜŞTERİ SİPARİŞ ÇIKIŞI";
            this.btnKontrolluMusteriMalCikis.Click += new EventHandler(this.btnKontrolluMusteriMalCikis_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(34, 32);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Salmon;
            this.panel12.Location = new System.Drawing.Point(-1, 35);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(252, 8);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.panel50);
            this.tabPage2.Controls.Add(this.panel17);
            this.tabPage2.Controls.Add(this.panel16);
            this.tabPage2.Controls.Add(this.panel15);
            this.tabPage2.Controls.Add(this.panel14);
            this.tabPage2.Controls.Add(this.panel13);
            this.tabPage2.Controls.Add(this.panel11);
            this.tabPage2.Controls.Add(this.panel10);
            this.tabPage2.Controls.Add(this.panel8);
            this.tabPage2.Controls.Add(this.panel7);
            this.tabPage2.Controls.Add(this.panel9);
            this.tabPage2.Controls.Add(this.pnl);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(230, 246);
            this.tabPage2.Text = "DEPO";
            // 
            // panel50
            // 
            this.panel50.BackColor = System.Drawing.Color.Salmon;
            this.panel50.Location = new System.Drawing.Point(-2, 231);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(244, 8);
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.Gold;
            this.panel17.Controls.Add(this.btnEtiket);
            this.panel17.Controls.Add(this.pictureBox10);
            this.panel17.Location = new System.Drawing.Point(-2, 199);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(244, 32);
            // 
            // btnEtiket
            // 
            this.btnEtiket.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnEtiket.Location = new System.Drawing.Point(44, 4);
            this.btnEtiket.Name = "btnEtiket";
            this.btnEtiket.Size = new System.Drawing.Size(187, 24);
            this.btnEtiket.TabIndex = 0;
            this.btnEtiket.Text = "BARKOD ETIKET";
            this.btnEtiket.Click += new EventHandler(this.btnEtiket_Click);
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new System.Drawing.Point(8, 0);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(32, 32);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.Salmon;
            this.panel16.Location = new System.Drawing.Point(-2, 191);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(244, 8);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Gold;
            this.panel15.Controls.Add(this.btnFiyatGor);
            this.panel15.Controls.Add(this.pictureBox9);
            this.panel15.Location = new System.Drawing.Point(-2, 159);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(244, 32);
            // 
            // btnFiyatGor
            // 
            this.btnFiyatGor.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnFiyatGor.Location = new System.Drawing.Point(44, 4);
            this.btnFiyatGor.Name = "btnFiyatGor";
            this.btnFiyatGor.Size = new System.Drawing.Size(187, 24);
            this.btnFiyatGor.TabIndex = 0;
            this.btnFiyatGor.Text = "DEPO STOK BAKIYE GOR";
            this.btnFiyatGor.Click += new EventHandler(this.btnFiyatGor_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(8, 0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(32, 32);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Salmon;
            this.panel14.Location = new System.Drawing.Point(-2, 151);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(244, 8);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Gold;
            this.panel13.Controls.Add(this.btnSayim);
            this.panel13.Controls.Add(this.pictureBox7);
            this.panel13.Location = new System.Drawing.Point(-2, 119);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(244, 32);
            // 
            // btnSayim
            // 
            this.btnSayim.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSayim.Location = new System.Drawing.Point(44, 4);
            this.btnSayim.Name = "btnSayim";
            this.btnSayim.Size = new System.Drawing.Size(187, 24);
            this.btnSayim.TabIndex = 0;
            this.btnSayim.Text = "DEPO STOK SAYIMI";
            this.btnSayim.Click += new EventHandler(this.btnSayim_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(8, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(32, 32);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Salmon;
            this.panel11.Location = new System.Drawing.Point(-2, 111);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(244, 8);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Gold;
            this.panel10.Controls.Add(this.btnKontrolsuzDat);
            this.panel10.Controls.Add(this.pictureBox6);
            this.panel10.Location = new System.Drawing.Point(-2, 79);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(244, 32);
            // 
            // btnKontrolsuzDat
            // 
            this.btnKontrolsuzDat.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnKontrolsuzDat.Location = new System.Drawing.Point(44, 4);
            this.btnKontrolsuzDat.Name = "btnKontrolsuzDat";
            this.btnKontrolsuzDat.Size = new System.Drawing.Size(187, 24);
            this.btnKontrolsuzDat.TabIndex = 0;
            this.btnKontrolsuzDat.Text = "KONTROLSUZ DEPO SEVK";
            this.btnKontrolsuzDat.Click += new EventHandler(this.btnKontrolsuzDat_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(8, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(32, 32);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Salmon;
            this.panel8.Location = new System.Drawing.Point(-2, 71);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(244, 8);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Gold;
            this.panel7.Controls.Add(this.btnKontrolluDat);
            this.panel7.Controls.Add(this.pictureBox5);
            this.panel7.Location = new System.Drawing.Point(-2, 39);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(244, 32);
            // 
            // btnKontrolluDat
            // 
            this.btnKontrolluDat.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnKontrolluDat.Location = new System.Drawing.Point(44, 4);
            this.btnKontrolluDat.Name = "btnKontrolluDat";
            this.btnKontrolluDat.Size = new System.Drawing.Size(187, 24);
            this.btnKontrolluDat.TabIndex = 0;
            this.btnKontrolluDat.Text = "DEPO SEVK";
            this.btnKontrolluDat.Click += new EventHandler(this.btnKontrolluDat_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(8, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(32, 32);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Salmon;
            this.panel9.Location = new System.Drawing.Point(-2, 31);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(244, 8);
            // 
            // pnl
            // 
            this.pnl.BackColor = System.Drawing.Color.Gold;
            this.pnl.Controls.Add(this.btnDepoSiparis);
            this.pnl.Controls.Add(this.pictureBox4);
            this.pnl.Location = new System.Drawing.Point(-2, -1);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(244, 32);
            // 
            // btnDepoSiparis
            // 
            this.btnDepoSiparis.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDepoSiparis.Location = new System.Drawing.Point(44, 4);
            this.btnDepoSiparis.Name = "btnDepoSiparis";
            this.btnDepoSiparis.Size = new System.Drawing.Size(186, 24);
            this.btnDepoSiparis.TabIndex = 0;
            this.btnDepoSiparis.Text = "DEPOLAR ARASI SİPARİŞ";
            this.btnDepoSiparis.Click += new EventHandler(this.btnDepoSiparis_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(8, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.panel30);
            this.tabPage3.Controls.Add(this.panel29);
            this.tabPage3.Controls.Add(this.panel28);
            this.tabPage3.Controls.Add(this.panel27);
            this.tabPage3.Controls.Add(this.panel26);
            this.tabPage3.Controls.Add(this.panel23);
            this.tabPage3.Controls.Add(this.panel22);
            this.tabPage3.Controls.Add(this.panel20);
            this.tabPage3.Controls.Add(this.panel19);
            this.tabPage3.Controls.Add(this.panel21);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(230, 246);
            this.tabPage3.Text = "ALIS";
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.Salmon;
            this.panel30.Location = new System.Drawing.Point(-1, 189);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(240, 8);
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.Color.Violet;
            this.panel29.Controls.Add(this.btnReyonSiparis);
            this.panel29.Controls.Add(this.pictureBox16);
            this.panel29.Location = new System.Drawing.Point(-1, 159);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(240, 32);
            // 
            // btnReyonSiparis
            // 
            this.btnReyonSiparis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnReyonSiparis.Location = new System.Drawing.Point(44, 4);
            this.btnReyonSiparis.Name = "btnReyonSiparis";
            this.btnReyonSiparis.Size = new System.Drawing.Size(185, 24);
            this.btnReyonSiparis.TabIndex = 0;
            this.btnReyonSiparis.Text = "REYON SİPARİŞ";
            this.btnReyonSiparis.Click += new EventHandler(this.btnReyonSiparis_Click);
            // 
            // pictureBox16
            // 
            this.pictureBox16.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox16.Image")));
            this.pictureBox16.Location = new System.Drawing.Point(8, 0);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(32, 32);
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.Salmon;
            this.panel28.Location = new System.Drawing.Point(-1, 151);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(240, 8);
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.Salmon;
            this.panel27.Location = new System.Drawing.Point(-2, 111);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(241, 8);
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.Violet;
            this.panel26.Controls.Add(this.btnSaticiyaIade);
            this.panel26.Controls.Add(this.pictureBox15);
            this.panel26.Location = new System.Drawing.Point(-1, 79);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(240, 32);
            // 
            // btnSaticiyaIade
            // 
            this.btnSaticiyaIade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSaticiyaIade.Location = new System.Drawing.Point(44, 4);
            this.btnSaticiyaIade.Name = "btnSaticiyaIade";
            this.btnSaticiyaIade.Size = new System.Drawing.Size(185, 24);
            this.btnSaticiyaIade.TabIndex = 0;
            this.btnSaticiyaIade.Text = "SATICIYA MAL İADE ÇIKIŞI";
            this.btnSaticiyaIade.Click += new EventHandler(this.btnSaticiyaIade_Click);
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox15.Image")));
            this.pictureBox15.Location = new System.Drawing.Point(8, 0);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(32, 32);
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.Salmon;
            this.panel23.Location = new System.Drawing.Point(0, 71);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(239, 8);
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.Violet;
            this.panel22.Controls.Add(this.btnKontrolsuzMalGirisi);
            this.panel22.Controls.Add(this.pictureBox13);
            this.panel22.Location = new System.Drawing.Point(-1, 39);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(240, 32);
            // 
            // btnKontrolsuzMalGirisi
            // 
            this.btnKontrolsuzMalGirisi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnKontrolsuzMalGirisi.Location = new System.Drawing.Point(44, 4);
            this.btnKontrolsuzMalGirisi.Name = "btnKontrolsuzMalGirisi";
            this.btnKontrolsuzMalGirisi.Size = new System.Drawing.Size(185, 24);
            this.btnKontrolsuzMalGirisi.TabIndex = 0;
            this.btnKontrolsuzMalGirisi.Text = "KONTROLSUZ MAL GİRİŞİ";
            this.btnKontrolsuzMalGirisi.Click += new EventHandler(this.btnKontrolsuzMalGirisi_Click);
            // 
            // pictureBox13
            // 
            this.pictureBox13.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox13.Image")));
            this.pictureBox13.Location = new System.Drawing.Point(8, 0);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(32, 32);
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.Violet;
            this.panel20.Controls.Add(this.btnKontrolluMalKabul);
            this.panel20.Controls.Add(this.pictureBox12);
            this.panel20.Location = new System.Drawing.Point(-1, -1);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(240, 32);
            // 
            // btnKontrolluMalKabul
            // 
            this.btnKontrolluMalKabul.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnKontrolluMalKabul.Location = new System.Drawing.Point(44, 4);
            this.btnKontrolluMalKabul.Name = "btnKontrolluMalKabul";
            this.btnKontrolluMalKabul.Size = new System.Drawing.Size(185, 24);
            this.btnKontrolluMalKabul.TabIndex = 0;
            this.btnKontrolluMalKabul.Text = "KONTROLLU MAL GİRİŞİ";
            this.btnKontrolluMalKabul.Click += new EventHandler(this.btnKontrolluMalKabul_Click);
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.Location = new System.Drawing.Point(8, 0);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(32, 32);
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.Salmon;
            this.panel19.Location = new System.Drawing.Point(-1, 31);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(240, 8);
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.Violet;
            this.panel21.Controls.Add(this.btnProformaSiparis);
            this.panel21.Controls.Add(this.pictureBox11);
            this.panel21.Location = new System.Drawing.Point(-1, 119);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(240, 32);
            // 
            // btnProformaSiparis
            // 
            this.btnProformaSiparis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnProformaSiparis.Location = new System.Drawing.Point(44, 4);
            this.btnProformaSiparis.Name = "btnProformaSiparis";
            this.btnProformaSiparis.Size = new System.Drawing.Size(185, 24);
            this.btnProformaSiparis.TabIndex = 0;
            this.btnProformaSiparis.Text = "PROFORMA SİPARİŞ";
            this.btnProformaSiparis.Click += new EventHandler(this.btnProformaSiparis_Click);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
            this.pictureBox11.Location = new System.Drawing.Point(8, 0);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(32, 32);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel25);
            this.tabPage4.Controls.Add(this.panel48);
            this.tabPage4.Controls.Add(this.panel45);
            this.tabPage4.Controls.Add(this.panel46);
            this.tabPage4.Controls.Add(this.panel42);
            this.tabPage4.Controls.Add(this.panel43);
            this.tabPage4.Controls.Add(this.panel34);
            this.tabPage4.Controls.Add(this.panel33);
            this.tabPage4.Controls.Add(this.panel31);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(230, 246);
            this.tabPage4.Text = "DGR";
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.Salmon;
            this.panel25.Location = new System.Drawing.Point(0, 154);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(232, 10);
            // 
            // panel48
            // 
            this.panel48.BackColor = System.Drawing.Color.Gold;
            this.panel48.Controls.Add(this.btnUretimBilgileri);
            this.panel48.Controls.Add(this.pictureBox22);
            this.panel48.Controls.Add(this.panel49);
            this.panel48.Location = new System.Drawing.Point(-1, 122);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(233, 32);
            // 
            // btnUretimBilgileri
            // 
            this.btnUretimBilgileri.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnUretimBilgileri.Location = new System.Drawing.Point(44, 4);
            this.btnUretimBilgileri.Name = "btnUretimBilgileri";
            this.btnUretimBilgileri.Size = new System.Drawing.Size(184, 24);
            this.btnUretimBilgileri.TabIndex = 1;
            this.btnUretimBilgileri.Text = "ÜRETİM BİLGİLERİ";
            this.btnUretimBilgileri.Click += new EventHandler(this.btnUretimBilgileri_Click);
            // 
            // pictureBox22
            // 
            this.pictureBox22.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox22.Image")));
            this.pictureBox22.Location = new System.Drawing.Point(8, 0);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(32, 32);
            // 
            // panel49
            // 
            this.panel49.BackColor = System.Drawing.Color.Salmon;
            this.panel49.Location = new System.Drawing.Point(-32, 38);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(296, 8);
            // 
            // panel45
            // 
            this.panel45.BackColor = System.Drawing.Color.Salmon;
            this.panel45.Location = new System.Drawing.Point(0, 113);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(232, 10);
            // 
            // panel46
            // 
            this.panel46.BackColor = System.Drawing.Color.Gold;
            this.panel46.Controls.Add(this.btnUretim2);
            this.panel46.Controls.Add(this.btnUretim1);
            this.panel46.Controls.Add(this.pictureBox24);
            this.panel46.Controls.Add(this.panel47);
            this.panel46.Location = new System.Drawing.Point(-1, 81);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(233, 32);
            // 
            // btnUretim2
            // 
            this.btnUretim2.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnUretim2.Location = new System.Drawing.Point(140, 4);
            this.btnUretim2.Name = "btnUretim2";
            this.btnUretim2.Size = new System.Drawing.Size(88, 24);
            this.btnUretim2.TabIndex = 4;
            this.btnUretim2.Text = "ÜRETİM Hat2";
            this.btnUretim2.Click += new EventHandler(this.btnUretim2_Click);
            // 
            // btnUretim1
            // 
            this.btnUretim1.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnUretim1.Location = new System.Drawing.Point(44, 4);
            this.btnUretim1.Name = "btnUretim1";
            this.btnUretim1.Size = new System.Drawing.Size(92, 24);
            this.btnUretim1.TabIndex = 1;
            this.btnUretim1.Text = "ÜRETİM Hat1";
            this.btnUretim1.Click += new EventHandler(this.btnUretim1_Click);
            // 
            // pictureBox24
            // 
            this.pictureBox24.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox24.Image")));
            this.pictureBox24.Location = new System.Drawing.Point(8, 0);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(32, 32);
            // 
            // panel47
            // 
            this.panel47.BackColor = System.Drawing.Color.Salmon;
            this.panel47.Location = new System.Drawing.Point(-32, 38);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(296, 8);
            // 
            // panel42
            // 
            this.panel42.BackColor = System.Drawing.Color.Salmon;
            this.panel42.Location = new System.Drawing.Point(0, 72);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(232, 10);
            // 
            // panel43
            // 
            this.panel43.BackColor = System.Drawing.Color.Gold;
            this.panel43.Controls.Add(this.btnStokVirman);
            this.panel43.Controls.Add(this.pictureBox23);
            this.panel43.Controls.Add(this.panel44);
            this.panel43.Location = new System.Drawing.Point(-1, 40);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(233, 32);
            // 
            // btnStokVirman
            // 
            this.btnStokVirman.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnStokVirman.Location = new System.Drawing.Point(44, 4);
            this.btnStokVirman.Name = "btnStokVirman";
            this.btnStokVirman.Size = new System.Drawing.Size(184, 24);
            this.btnStokVirman.TabIndex = 1;
            this.btnStokVirman.Text = "STOK VİRMAN";
            this.btnStokVirman.Click += new EventHandler(this.btnStokVirman_Click);
            // 
            // pictureBox23
            // 
            this.pictureBox23.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox23.Image")));
            this.pictureBox23.Location = new System.Drawing.Point(8, 0);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(32, 32);
            // 
            // panel44
            // 
            this.panel44.BackColor = System.Drawing.Color.Salmon;
            this.panel44.Location = new System.Drawing.Point(-32, 38);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(296, 8);
            // 
            // panel34
            // 
            this.panel34.BackColor = System.Drawing.Color.White;
            this.panel34.Controls.Add(this.btnKapat2);
            this.panel34.Controls.Add(this.label7);
            this.panel34.Controls.Add(this.label6);
            this.panel34.Location = new System.Drawing.Point(-1, 163);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(232, 84);
            // 
            // btnKapat2
            // 
            this.btnKapat2.Location = new System.Drawing.Point(289, 9);
            this.btnKapat2.Name = "btnKapat2";
            this.btnKapat2.Size = new System.Drawing.Size(61, 24);
            this.btnKapat2.TabIndex = 6;
            this.btnKapat2.Text = "KAPAT";
            this.btnKapat2.Click += new EventHandler(this.btnKapat2_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(5, 177);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(111, 16);
            this.label7.Text = "|::NORVELIA ::|";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.label6.Location = new System.Drawing.Point(8, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(213, 37);
            this.label6.Text = "Bu Bölümden Sıcak Sipariş Girişi Yapabilmeniz için Sistem Yöneticisinden Şifre Almanız gereklidir.";
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.Color.Salmon;
            this.panel33.Location = new System.Drawing.Point(0, 31);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(232, 10);
            // 
            // panel31
            // 
            this.panel31.BackColor = System.Drawing.Color.Gold;
            this.panel31.Controls.Add(this.txtSicakSiparisSifre);
            this.panel31.Controls.Add(this.btnSicak);
            this.panel31.Controls.Add(this.pictureBox17);
            this.panel31.Controls.Add(this.panel32);
            this.panel31.Location = new System.Drawing.Point(-1, -1);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(233, 32);
            // 
            // txtSicakSiparisSifre
            // 
            this.txtSicakSiparisSifre.AcceptsReturn = true;
            this.txtSicakSiparisSifre.BackColor = System.Drawing.SystemColors.Control;
            this.txtSicakSiparisSifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular);
            this.txtSicakSiparisSifre.Location = new System.Drawing.Point(150, 4);
            this.txtSicakSiparisSifre.Name = "txtSicakSiparisSifre";
            this.txtSicakSiparisSifre.PasswordChar = '*';
            this.txtSicakSiparisSifre.Size = new System.Drawing.Size(80, 23);
            this.txtSicakSiparisSifre.TabIndex = 0;
            this.txtSicakSiparisSifre.KeyPress += new KeyPressEventHandler(this.txtSicakSiparisSifre_KeyPress_1);
            // 
            // btnSicak
            // 
            this.btnSicak.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSicak.Location = new System.Drawing.Point(44, 4);
            this.btnSicak.Name = "btnSicak";
            this.btnSicak.Size = new System.Drawing.Size(104, 24);
            this.btnSicak.TabIndex = 1;
            this.btnSicak.Text = "SICAK SİPARİŞ";
            this.btnSicak.Click += new EventHandler(this.btnSicak_Click);
            // 
            // pictureBox17
            // 
            this.pictureBox17.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox17.Image")));
            this.pictureBox17.Location = new System.Drawing.Point(8, 0);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(32, 32);
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.Color.Salmon;
            this.panel32.Location = new System.Drawing.Point(-32, 38);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(296, 8);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel18);
            this.tabPage5.Controls.Add(this.panel24);
            this.tabPage5.Controls.Add(this.panel40);
            this.tabPage5.Controls.Add(this.panel39);
            this.tabPage5.Controls.Add(this.panel38);
            this.tabPage5.Controls.Add(this.panel37);
            this.tabPage5.Controls.Add(this.panel36);
            this.tabPage5.Controls.Add(this.panel35);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(230, 246);
            this.tabPage5.Text = "ISL";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.Gold;
            this.panel18.Controls.Add(this.btnTopluAktarma);
            this.panel18.Controls.Add(this.pictureBox14);
            this.panel18.Location = new System.Drawing.Point(-1, 132);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(232, 35);
            // 
            // btnTopluAktarma
            // 
            this.btnTopluAktarma.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnTopluAktarma.Location = new System.Drawing.Point(44, 5);
            this.btnTopluAktarma.Name = "btnTopluAktarma";
            this.btnTopluAktarma.Size = new System.Drawing.Size(170, 24);
            this.btnTopluAktarma.TabIndex = 0;
            this.btnTopluAktarma.Text = "TOPLU VERİ AKTARMA";
            this.btnTopluAktarma.Click += new EventHandler(this.btnTopluAktarma_Click);
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox14.Image")));
            this.pictureBox14.Location = new System.Drawing.Point(8, 0);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(32, 32);
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.Salmon;
            this.panel24.Location = new System.Drawing.Point(-1, 124);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(232, 10);
            // 
            // panel40
            // 
            this.panel40.BackColor = System.Drawing.Color.White;
            this.panel40.Controls.Add(this.btnKapat3);
            this.panel40.Location = new System.Drawing.Point(-1, 167);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(232, 80);
            // 
            // btnKapat3
            // 
            this.btnKapat3.Location = new System.Drawing.Point(163, 47);
            this.btnKapat3.Name = "btnKapat3";
            this.btnKapat3.Size = new System.Drawing.Size(61, 24);
            this.btnKapat3.TabIndex = 6;
            this.btnKapat3.Text = "KAPAT";
            this.btnKapat3.Click += new EventHandler(this.button2_Click);
            // 
            // panel39
            // 
            this.panel39.BackColor = System.Drawing.Color.Gold;
            this.panel39.Controls.Add(this.btnDepoCek);
            this.panel39.Controls.Add(this.pictureBox20);
            this.panel39.Location = new System.Drawing.Point(-1, 89);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(232, 35);
            // 
            // btnDepoCek
            // 
            this.btnDepoCek.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDepoCek.Location = new System.Drawing.Point(44, 5);
            this.btnDepoCek.Name = "btnDepoCek";
            this.btnDepoCek.Size = new System.Drawing.Size(170, 24);
            this.btnDepoCek.TabIndex = 0;
            this.btnDepoCek.Text = "PARAMETRE ÇEKME İŞLEMİ";
            this.btnDepoCek.Click += new EventHandler(this.btnDepoCek_Click);
            // 
            // pictureBox20
            // 
            this.pictureBox20.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox20.Image")));
            this.pictureBox20.Location = new System.Drawing.Point(8, 0);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(32, 32);
            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.Color.Salmon;
            this.panel38.Location = new System.Drawing.Point(-1, 79);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(232, 10);
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.Gold;
            this.panel37.Controls.Add(this.btnCariCek);
            this.panel37.Controls.Add(this.pictureBox19);
            this.panel37.Location = new System.Drawing.Point(-1, 44);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(232, 35);
            // 
            // btnCariCek
            // 
            this.btnCariCek.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCariCek.Location = new System.Drawing.Point(44, 5);
            this.btnCariCek.Name = "btnCariCek";
            this.btnCariCek.Size = new System.Drawing.Size(170, 24);
            this.btnCariCek.TabIndex = 0;
            this.btnCariCek.Text = "CARİ ÇEKME İŞLEMİ";
            this.btnCariCek.Click += new EventHandler(this.btnCariCek_Click);
            // 
            // pictureBox19
            // 
            this.pictureBox19.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox19.Image")));
            this.pictureBox19.Location = new System.Drawing.Point(8, 0);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(32, 32);
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.Salmon;
            this.panel36.Location = new System.Drawing.Point(-1, 34);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(232, 10);
            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.Color.Gold;
            this.panel35.Controls.Add(this.btnStokCek);
            this.panel35.Controls.Add(this.pictureBox18);
            this.panel35.Location = new System.Drawing.Point(-1, -1);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(232, 35);
            // 
            // btnStokCek
            // 
            this.btnStokCek.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnStokCek.Location = new System.Drawing.Point(44, 5);
            this.btnStokCek.Name = "btnStokCek";
            this.btnStokCek.Size = new System.Drawing.Size(170, 24);
            this.btnStokCek.TabIndex = 0;
            this.btnStokCek.Text = "STOK ÇEKME İŞLEMİ";
            this.btnStokCek.Click += new EventHandler(this.btnStokCek_Click);
            // 
            // pictureBox18
            // 
            this.pictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox18.Image")));
            this.pictureBox18.Location = new System.Drawing.Point(8, 0);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(32, 32);
            // 
            // timerZaman
            // 
            this.timerZaman.Interval = 1000;
            this.timerZaman.Tick += new EventHandler(this.timerZaman_Tick);
            // 
            // frmAnaEkran
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmAnaEkran";
            this.Text = "SEÇİNİZ";
            this.Load += new EventHandler(this.frmAnaEkran3_Load);
            this.Closed += new EventHandler(this.frmAnaEkran3_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel41.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.pnl.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel48.ResumeLayout(false);
            this.panel46.ResumeLayout(false);
            this.panel43.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel40.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
