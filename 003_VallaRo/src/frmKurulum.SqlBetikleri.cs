/*
 * Holds SQL Server setup scripts as string constants: CREATE TABLE statements for the MBT tables,
 * four scalar functions that net a stock's quantity at a warehouse address from MBTADRESYERLESIM,
 * and six CREATE PROCEDURE statements that share one parameter list and body. Each script is a
 * single CREATE statement with no existence check, so running one against a database that already
 * has that object fails instead of altering it. The functions read MBTADRESYERLESIM and the
 * procedures write MBTEVRAKTAKIP, so those tables have to exist before the functions or procedures
 * are called.
 */
using System.Windows.Forms;

namespace VallaRo
{
    public partial class frmKurulum : Form
    {
        /// <summary>
        /// Created as a field initializer, so this proxy already exists when the constructor runs
        /// InitializeComponent; each form instance gets its own.
        /// </summary>
        VallaRo.WSOtomasyon.WebService ws = new VallaRo.WSOtomasyon.WebService();

        public frmKurulum()
        {
            InitializeComponent();
        }

        // The setup scripts, run in this order by btnLisansNumarasiAl_Click: the program's own
        // tables with the columns its SQL reads and writes, the address-quantity functions its
        // queries call, and the procedures the web service saves stock movements through.
        public const string PARAMETRELER = "CREATE TABLE MBTPARAMETRELER (ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,SIRKETKODU NVARCHAR(50) NULL,"
            + "UNVAN NVARCHAR(250) NULL,ETIKETUNVAN NVARCHAR(250) NULL,TARIH DATETIME NULL,LISANSNO NVARCHAR(250) NULL,DINAMIKDEPO INT NULL,AKTIF INT NULL)";
        /// <summary>
        /// TERMINALNO is text of up to 10 characters here and in every other table that carries it,
        /// so a terminal number must fit that width everywhere; frmLisansKontrol sorts on it as
        /// text, which puts terminal 10 before terminal 2.
        /// </summary>
        public const string TERMINALLER = "CREATE TABLE MBTTERMINALLER (ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,TERMINALNO NVARCHAR(10) NULL,"
            + "LISANSNO NVARCHAR(250) NULL,DEPONO INT NULL,AKTIF INT NULL,TARIH DATETIME NULL)";
        /// <summary>
        /// The save procedures fill this with TABLOADI 'STOK_HAREKETLERI' and BAGLISATIRID 0.
        /// MIKROGUID receives the procedure's UNIQUEIDENTIFIER converted to its 36-character text,
        /// which fits the 50-character column. CINS, TIP, EVRAKTIP, NORMALIADE and SATIRNO copy the
        /// saved line's own values.
        /// </summary>
        public const string EVRAKTAKIP = "CREATE TABLE MBTEVRAKTAKIP (ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,TABLOADI NVARCHAR(50) NULL,BAGLISATIRID INT NULL,"
            + "MIKROGUID NVARCHAR(50) NULL,EVRAKSERI NVARCHAR(20) NULL,EVRAKSIRA INT NULL,CINS INT NULL,TIP INT NULL,EVRAKTIP INT NULL,NORMALIADE INT NULL,SATIRNO INT NULL)";
        /// <summary>
        /// KULLANICIADI holds at most 25 characters, the same width as the sender and recipient
        /// columns of MBTMESAJLASMA and the user columns of MBTYETKILER, MBTSAYIMLAR and
        /// MBTADRESYERLESIM; a longer name would not fit those tables.
        /// </summary>
        public const string KULLANICILAR = "CREATE TABLE MBTKULLANICILAR (ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,TERMINALNO NVARCHAR(10) NULL,"
            + "KULLANICIADI NVARCHAR(25) NULL,SIFRE NVARCHAR(25) NULL,DEPONO INT NULL,REYONKODU NVARCHAR(25) NULL,AKTIF INT NULL)";
        public const string YAZICITANIMLARI = "CREATE TABLE MBTYAZICITANIMLARI (ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,TERMINALNO NVARCHAR(10) NULL,"
            + "YAZICI NVARCHAR(250) NULL,TIPI NVARCHAR(50) NULL,DEPONO INT NULL,AKTIF INT NULL,YAZDIRMATIPI NVARCHAR(10) NULL,BILGISAYARADI NVARCHAR(100) NULL)";
        public const string EVRAKSABLONLAR = "CREATE TABLE MBTEVRAKSABLONLAR (ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,EVRAKTIPI NVARCHAR(50) NULL,"
            + "DOSYAYOLU NVARCHAR(500) NULL,DOSYAADI NVARCHAR(250) NULL,TABLOADI NVARCHAR(100) NULL,RAPORKODU NVARCHAR(50) NULL,SORGUCUMLESI NVARCHAR(MAX) NULL)";
        /// <summary>
        /// frmMesajlasma inserts each message with TARIH from GETDATE() and OKUNDU 0. It sets
        /// OKUNDU to 1 for a recipient's messages when that recipient opens the form.
        /// </summary>
        public const string MESAJLASMA = "CREATE TABLE MBTMESAJLASMA (ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,GONDEREN NVARCHAR(25) NULL,"
            + "ALICI NVARCHAR(25) NULL,MESAJ NVARCHAR(MAX) NULL,TARIH DATETIME NULL,OKUNDU INT NULL)";
        public const string SABLONLAR = "CREATE TABLE MBTSABLONLAR (ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,TERMINALNO NVARCHAR(10) NULL,"
            + "EVRAKTIPI NVARCHAR(50) NULL,SABLONADI NVARCHAR(250) NULL,YAZICIADI NVARCHAR(250) NULL,AKTIF INT NULL)";
        public const string YETKILER = "CREATE TABLE MBTYETKILER (ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,KULLANICIADI NVARCHAR(25) NULL,"
            + "MODULKODU NVARCHAR(50) NULL,IZIN INT NULL)";
        /// <summary>
        /// Keeps the stock, batch, lot, serial, quantity and address of each scanned row, along
        /// with KAYITZAMANI and GUNCELLEMEZAMANI. GIRISCIKISTIPI and NORMALIADE are text here, 3
        /// and 10 characters, as in MBTADRESYERLESIM, while MBTEVRAKTAKIP keeps NORMALIADE as INT.
        /// </summary>
        public const string SAYIMLAR = "CREATE TABLE MBTSAYIMLAR (ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,TERMINALNO NVARCHAR(10) NULL,KULLANICIADI NVARCHAR(25) NULL,"
            + "EVRAKSERI NVARCHAR(20) NULL,EVRAKSIRA INT NULL,TARIH DATETIME NULL,DEPONO INT NULL,STOKKODU NVARCHAR(50) NULL,PARTIKODU NVARCHAR(50) NULL,"
            + "LOTNO INT NULL,SERINUMARASI NVARCHAR(100) NULL,MIKTAR FLOAT NULL,ADRESKODU NVARCHAR(50) NULL,AKTIF INT NULL,"
            + "KAYITZAMANI DATETIME NULL,GUNCELLEMEZAMANI DATETIME NULL,SIRANO INT NULL,BAGLISATIRID INT NULL,OKUTULANBARKOD NVARCHAR(500) NULL,"
            + "TAKIPNOANA NVARCHAR(100) NULL,TAKIPNO NVARCHAR(100) NULL,EVRAKTIPI NVARCHAR(50) NULL,GIRISCIKISTIPI NVARCHAR(3) NULL,"
            + "NORMALIADE NVARCHAR(10) NULL,ONAY INT NULL,BARKODTEK INT NULL,PALETNO INT NULL)";
        public const string ADRESKODLARI = "CREATE TABLE MBTADRESKODLARI (ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,DEPONO NVARCHAR(25) NULL,"
            + "ADRESKODU NVARCHAR(50) NULL,EN FLOAT NULL,BOY FLOAT NULL,YUKSEKLIK FLOAT NULL,MAKSIMUMAGIRLIK FLOAT NULL,STOKKODU NVARCHAR(50) NULL)";
        public const string ETIKETLER = "CREATE TABLE MBTETIKETLER (ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,TERMINALNO NVARCHAR(10) NULL,DEPONO INT NULL,"
            + "YAZICIADI NVARCHAR(250) NULL,SABLONADI NVARCHAR(250) NULL,STOKKODU NVARCHAR(50) NULL,PARTIKODU NVARCHAR(50) NULL,LOTNO INT NULL,"
            + "SERINUMARASI NVARCHAR(100) NULL,MIKTAR FLOAT NULL,ICAMBALAJMIKTARI FLOAT NULL,OKUTULANBARKOD NVARCHAR(500) NULL,ETIKETMIKTARI INT NULL,"
            + "ULKEADI NVARCHAR(100) NULL,SKT DATETIME NULL,AKTIF INT NULL)";
        public const string SEVKIYATETIKETLERI = "CREATE TABLE MBTSEVKIYATETIKETLERI (ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,TERMINALNO NVARCHAR(10) NULL,"
            + "EVRAKSERI NVARCHAR(20) NULL,EVRAKSIRA INT NULL,IRSALIYESERI NVARCHAR(20) NULL,IRSALIYESIRA INT NULL,SABLONADI NVARCHAR(250) NULL,"
            + "YAZICIADI NVARCHAR(250) NULL,AKTIF INT NULL)";
        /// <summary>
        /// This is the only table the address functions below read. Each row's MIKTAR is signed by
        /// GIRISCIKISTIPI, and a row counts only while AKTIF is 1, so setting AKTIF to any other
        /// value takes a placement out of every total without deleting it.
        /// </summary>
        public const string ADRESYERLESIM = "CREATE TABLE MBTADRESYERLESIM (ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,TERMINALNO NVARCHAR(10) NULL,"
            + "KULLANICIADI NVARCHAR(25) NULL,EVRAKSERI NVARCHAR(20) NULL,EVRAKSIRA INT NULL,TARIH DATETIME NULL,KAYITZAMANI DATETIME NULL,"
            + "GUNCELLEMEZAMANI DATETIME NULL,DEPONO INT NULL,STOKKODU NVARCHAR(50) NULL,PARTIKODU NVARCHAR(50) NULL,LOTNO INT NULL,"
            + "SERINUMARASI NVARCHAR(100) NULL,MIKTAR FLOAT NULL,SIRANO INT NULL,BAGLISATIRID INT NULL,ADRESKODU NVARCHAR(50) NULL,"
            + "OKUTULANBARKOD NVARCHAR(500) NULL,TAKIPNOANA NVARCHAR(100) NULL,TAKIPNO NVARCHAR(100) NULL,EVRAKTIPI NVARCHAR(50) NULL,"
            + "GIRISCIKISTIPI NVARCHAR(3) NULL,NORMALIADE NVARCHAR(10) NULL,AKTIF INT NULL,KOLINO INT NULL,AKTARILDI INT NULL,BARKODTEK INT NULL)";
        // Active placements at an address: entries (G) count up, exits (C) down.
        public const string ADRESTEKIMIKTAR = "CREATE FUNCTION dbo.mbt_adrestekiMiktar (@stokKodu NVARCHAR(50),@depoNo INT,@adresKodu NVARCHAR(50)) RETURNS FLOAT AS BEGIN "
            + "RETURN (SELECT ISNULL(SUM(CASE WHEN GIRISCIKISTIPI='C' THEN -MIKTAR ELSE MIKTAR END),0) FROM MBTADRESYERLESIM "
            + "WHERE AKTIF=1 AND STOKKODU=@stokKodu AND DEPONO=@depoNo AND ADRESKODU=@adresKodu) END";
        /// <summary>
        /// This is the same sum with PARTIKODU added to the filter. Any value other than 'C', NULL
        /// included, adds: active rows G 10, C 4 and G 3 for one stock, batch, depot and address
        /// give 10 - 4 + 3 = 9, and an inactive G 5 row changes nothing. With no matching row, or a
        /// NULL argument, SUM yields NULL and ISNULL turns it into 0.
        /// </summary>
        public const string ADRESTEKIPARTIMIKTAR = "CREATE FUNCTION dbo.mbt_adrestekiPartiliMiktar (@stokKodu NVARCHAR(50),@partiKodu NVARCHAR(50),@depoNo INT,@adresKodu NVARCHAR(50)) RETURNS FLOAT AS BEGIN "
            + "RETURN (SELECT ISNULL(SUM(CASE WHEN GIRISCIKISTIPI='C' THEN -MIKTAR ELSE MIKTAR END),0) FROM MBTADRESYERLESIM "
            + "WHERE AKTIF=1 AND STOKKODU=@stokKodu AND PARTIKODU=@partiKodu AND DEPONO=@depoNo AND ADRESKODU=@adresKodu) END";
        /// <summary>
        /// Adds LOTNO to the batch filter, so the rows summed for a lot are a subset of the rows
        /// the batch function sums for the same stock, depot and address.
        /// </summary>
        public const string ADRESTEKIPARTILOTMIKTAR = "CREATE FUNCTION dbo.mbt_adrestekiPartiLotMiktar (@stokKodu NVARCHAR(50),@partiKodu NVARCHAR(50),@lotNo INT,@depoNo INT,@adresKodu NVARCHAR(50)) RETURNS FLOAT AS BEGIN "
            + "RETURN (SELECT ISNULL(SUM(CASE WHEN GIRISCIKISTIPI='C' THEN -MIKTAR ELSE MIKTAR END),0) FROM MBTADRESYERLESIM "
            + "WHERE AKTIF=1 AND STOKKODU=@stokKodu AND PARTIKODU=@partiKodu AND LOTNO=@lotNo AND DEPONO=@depoNo AND ADRESKODU=@adresKodu) END";
        /// <summary>
        /// Filters by SERINUMARASI instead of batch and lot; the parameter is NVARCHAR(100), the
        /// column's own width, so a full serial number is compared without truncation.
        /// </summary>
        public const string ADRESTEKISERILIMIKTAR = "CREATE FUNCTION dbo.mbt_adrestekiSeriliMiktar (@stokKodu NVARCHAR(50),@seriNumarasi NVARCHAR(100),@depoNo INT,@adresKodu NVARCHAR(50)) RETURNS FLOAT AS BEGIN "
            + "RETURN (SELECT ISNULL(SUM(CASE WHEN GIRISCIKISTIPI='C' THEN -MIKTAR ELSE MIKTAR END),0) FROM MBTADRESYERLESIM "
            + "WHERE AKTIF=1 AND STOKKODU=@stokKodu AND SERINUMARASI=@seriNumarasi AND DEPONO=@depoNo AND ADRESKODU=@adresKodu) END";
        // Each saves one STOK_HAREKETLERI line from the values the web service passes
        // (WebService.StokHarKaydetIrsaliyeVeDAT); the line's type comes with sth_tip, sth_cins
        // and sth_evraktip. The line's MBTEVRAKTAKIP row is written with it, and that row's ID
        // goes back in @KeyFieldValue, which the service reads as a tracking ID.
        private const string STOKHAREKETIKAYDET = "@sth_belgeno NVARCHAR(50),@sth_evrakno_seri NVARCHAR(50),@sth_evrakno_sira INT,@sth_tarih DATETIME"
            + ",@sth_satirno INT,@sth_belge_tarih DATETIME,@sth_plasiyer_kodu NVARCHAR(50)"
            + ",@sth_cari_kodu NVARCHAR(50),@sth_stok_kod NVARCHAR(50),@sth_b_fiyat FLOAT,@sth_miktar FLOAT"
            + ",@sth_birim_pntr INT,@sth_tutar FLOAT,@sth_iskonto1 FLOAT,@sth_iskonto2 FLOAT,@sth_iskonto3 FLOAT"
            + ",@sth_iskonto4 FLOAT,@sth_iskonto5 FLOAT,@sth_iskonto6 FLOAT,@sth_vergi_pntr FLOAT,@sth_vergi FLOAT"
            + ",@sth_aciklama NVARCHAR(50),@sth_aciklama2 NVARCHAR(50),@sth_giris_depo_no INT"
            + ",@sth_cikis_depo_no INT,@sth_doviz_kodu NVARCHAR(50),@sth_stok_doviz_cinsi INT"
            + ",@sth_stok_sormerk NVARCHAR(50),@sth_adres_no INT,@sip_Guid NVARCHAR(50),@ssip_Guid NVARCHAR(50)"
            + ",@sth_parti_kodu NVARCHAR(50),@sth_lot_no INT,@sth_disticaret_turu INT,@ChHar_SeriNo NVARCHAR(50)"
            + ",@MbtTakipNoAna NVARCHAR(50),@MbtTakipNoDetay NVARCHAR(50),@sth_tip INT,@sth_cins INT"
            + ",@sth_evraktip INT,@sth_normal_iade INT,@sth_fileid INT,@KeyFieldValue INT OUTPUT"
            + ",@LineNumber INT OUTPUT  "
            + "AS BEGIN DECLARE @sth_Guid UNIQUEIDENTIFIER SET @sth_Guid=NEWID() INSERT INTO STOK_HAREKETLERI (sth_Guid,sth_belgeno,sth_evrakno_seri,sth_evrakno_sira"
            + ",sth_tarih,sth_satirno,sth_belge_tarih,sth_plasiyer_kodu,sth_cari_kodu,sth_stok_kod,sth_b_fiyat"
            + ",sth_miktar,sth_birim_pntr,sth_tutar,sth_iskonto1,sth_iskonto2,sth_iskonto3,sth_iskonto4"
            + ",sth_iskonto5,sth_iskonto6,sth_vergi_pntr,sth_vergi,sth_aciklama,sth_aciklama2,sth_giris_depo_no"
            + ",sth_cikis_depo_no,sth_doviz_kodu,sth_stok_doviz_cinsi,sth_stok_sormerk,sth_adres_no,sth_parti_kodu"
            + ",sth_lot_no,sth_disticaret_turu,sth_tip,sth_cins,sth_evraktip,sth_normal_iade,sth_fileid"
            + ",sth_sip_uid) VALUES (@sth_Guid,@sth_belgeno,@sth_evrakno_seri,@sth_evrakno_sira,@sth_tarih"
            + ",@sth_satirno,@sth_belge_tarih,@sth_plasiyer_kodu,@sth_cari_kodu,@sth_stok_kod,@sth_b_fiyat"
            + ",@sth_miktar,@sth_birim_pntr,@sth_tutar,@sth_iskonto1,@sth_iskonto2,@sth_iskonto3,@sth_iskonto4"
            + ",@sth_iskonto5,@sth_iskonto6,@sth_vergi_pntr,@sth_vergi,@sth_aciklama,@sth_aciklama2"
            + ",@sth_giris_depo_no,@sth_cikis_depo_no,@sth_doviz_kodu,@sth_stok_doviz_cinsi,@sth_stok_sormerk"
            + ",@sth_adres_no,@sth_parti_kodu,@sth_lot_no,@sth_disticaret_turu,@sth_tip,@sth_cins,@sth_evraktip"
            + ",@sth_normal_iade,@sth_fileid,CASE WHEN @sip_Guid IN (''"
            + ",'0') THEN NULL ELSE @sip_Guid END) INSERT INTO MBTEVRAKTAKIP (TABLOADI,BAGLISATIRID,MIKROGUID,EVRAKSERI,EVRAKSIRA,CINS,TIP"
            + ",EVRAKTIP,NORMALIADE,SATIRNO) VALUES ('STOK_HAREKETLERI',0,@sth_Guid,@sth_evrakno_seri,@sth_evrakno_sira,@sth_cins,@sth_tip"
            + ",@sth_evraktip,@sth_normal_iade,@sth_satirno) SET @KeyFieldValue=CAST(SCOPE_IDENTITY() AS INT) SET @LineNumber=@sth_satirno END";
        public const string sp_MBT_SaveWareHouseTransfer = "CREATE PROCEDURE dbo.sp_MBT_SaveWareHouseTransfer " + STOKHAREKETIKAYDET;
        public const string sp_MBT_SaveOrder = "CREATE PROCEDURE dbo.sp_MBT_SaveOrder " + STOKHAREKETIKAYDET;
        public const string sp_MBT_SaveInvoice = "CREATE PROCEDURE dbo.sp_MBT_SaveInvoice " + STOKHAREKETIKAYDET;
        public const string sp_MBT_SaveDispatch = "CREATE PROCEDURE dbo.sp_MBT_SaveDispatch " + STOKHAREKETIKAYDET;
        public const string sp_MBT_SaveDispatchAllTypes = "CREATE PROCEDURE dbo.sp_MBT_SaveDispatchAllTypes " + STOKHAREKETIKAYDET;
        /// <summary>
        /// The concatenation with the private constant happens at compile time, so these public
        /// constants carry the full procedure text and can be read without an instance.
        /// </summary>
        public const string sp_MBT_SaveDispatchAllTypesWithDAT = "CREATE PROCEDURE dbo.sp_MBT_SaveDispatchAllTypesWithDAT " + STOKHAREKETIKAYDET;
    }
}
