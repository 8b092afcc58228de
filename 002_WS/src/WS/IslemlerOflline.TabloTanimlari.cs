/*
 * Holds table and index definitions in SQL Server CE syntax: public CREATE TABLE statements for 24
 * tables, private CREATE INDEX statements for 17 of them, a device I/O control code built from bit
 * fields, and a static status string. The statements are plain instance strings, so using them
 * needs an IslemlerOflline instance. Each index statement names its table, so it can only succeed
 * after that table exists. Each statement concatenates fragments with no separator added, so every
 * column fragment except the last must end in a comma.
 */
using System.Windows.Forms;
using System.Media;
using System.Data.SqlServerCe;
using System.Web.Services;
using Microsoft.WindowsCE.Forms;
using WS.WSOtomasyon;

namespace WS
{
    partial class IslemlerOflline {

        /// <summary>
        /// Each IslemlerOflline instance builds its own web service proxy when constructed.
        /// Depolar.IListDepoListesiYukle creates a new instance on every call, so each depot load
        /// also builds one.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// All columns are nullable and there is no key, so duplicate rows are accepted.
        /// </summary>
        public string VERI_TABANLARI = "CREATE TABLE VERI_TABANLARI (DB_Guid nvarchar(100) NULL,"
+"DB_kod nvarchar(25) NULL,"
+"DB_isim nvarchar(100) NULL,"
+"VERSIYON int null,"
+"VARSAYILAN int null)";

        public string KULLANICILAR = "CREATE TABLE KULLANICILAR (User_Guid nvarchar(100) NULL,"
+"User_no int NULL,"
+"User_name nvarchar(50) NULL)";


        /// <summary>
        /// Kur_sembol is capped at 3 characters, the same length as the DOVIZTIPI columns of the
        /// document tables.
        /// </summary>
        public string KUR_ISIMLERI = "CREATE TABLE KUR_ISIMLERI (Kur_Guid nvarchar(100) NULL,Kur_No int null, Kur_sembol nvarchar(3) NULL, Kur_adi nvarchar(100) NULL, Kur_orjAdi nvarchar(100) NULL)";

        /// <summary>
        /// Each rate row has four separate price columns and a nullable date, all keyed only by the
        /// index on dov_no and dov_tarih.
        /// </summary>
        public string DOVIZ_KURLARI = "CREATE TABLE DOVIZ_KURLARI (dov_Guid nvarchar(100) NULL,"
+"dov_no int null,"
+"dov_tarih datetime null,"
+"dov_fiyat1 float null,"
+"dov_fiyat2 float null,"
+"dov_fiyat3 float null,"
+"dov_fiyat4 float null)";

        /// <summary>
        /// ID is an identity starting at 1 and stepping by 1, so inserts must leave it out. All
        /// other columns are nullable, so the table itself checks nothing about the values written.
        /// </summary>
        public string SAYIM = "CREATE TABLE SAYIM (ID int IDENTITY(1,1) PRIMARY KEY NOT NULL, EVRAKSERI nvarchar(50), EVRAKSIRA int,BELGENO nvarchar(50) NULL,"
                 +"TAKIPNO nvarchar(100) NULL,"
                  +"TARIH datetime NULL,"
                  +"DEPOKODU nvarchar(50) NULL,"
                  +"STOKKODU nvarchar(50) NULL,"
                  +"PARTIKODU NVARCHAR (50) NULL,"
                  +"LOTNO int NULL,"
                  +"SERINO NVARCHAR (50) NULL,"
                  +"MIKTAR float NULL,"
                  +"BIRIMKODU nvarchar(50) NULL,"
                  +"BARKOD nvarchar(255) NULL,"
                  +"TERMINALNO int NULL,"
                  +"KULLANICIKODU int NULL,"
                  +"AKTARILDI int NULL)";

        /// <summary>
        /// Fragments here start with a space, while most other statements rely on the comma alone;
        /// either works, but a dropped comma merges two column definitions into a syntax error. The
        /// last three columns, ACIKLAMA, NETAGIRLIK and BRUTAGIRLIK, are the only difference from
        /// KONTROLEVRAKLARIM, so copying rows between the two by position must account for them.
        /// </summary>
        public string EVRAKLARIM = "CREATE TABLE EVRAKLARIM (ID int IDENTITY(1,1) PRIMARY KEY NOT NULL, EVRAKSERI nvarchar(50), EVRAKSIRA int,BELGENO nvarchar(50) NULL,SATIRNO int,"
+" TAKIPNO nvarchar(100) NULL,"
+" MUSTERIKODU NVARCHAR(50) NULL,"
+" ADRESNO int NULL,"
+" TARIH datetime NULL,"
+" DEPOKODU nvarchar(50) NULL,"
+" HEDEFDEPOKODU nvarchar(50) NULL,"                  
+" STOKKODU nvarchar(50) NULL,"
+" PARTIKODU NVARCHAR (50) NULL,"
+" LOTNO int NULL,"
+" SERINO NVARCHAR (50) NULL,"
+" MIKTAR float NULL,"
+" TESLIMMIKTAR float NULL,"
+" BIRIMKODU nvarchar(50) NULL,"
+" DOVIZTIPI NVARCHAR(3) NULL,"
+" FIYAT FLOAT NULL,"
+" ISKONTO1 FLOAT NULL,"
+" ISKONTO2 float NULL,"
+" ISKONTO3 FLOAT NULL,"
+" ISKONTO4 FLOAT NULL,"
+" ISKONTO1TOPLAM FLOAT NULL,"
+" ISKONTO2TOPLAM FLOAT NULL,"
+" ISKONTO3TOPLAM FLOAT NULL,"
+" ISKONTO4TOPLAM FLOAT NULL,"
+" KDVORANI FLOAT NULL,"
+" KDVTOPLAMI FLOAT NULL,"
+" ARATOPLAM FLOAT NULL,"
+" EVRAKTIPI NVARCHAR(25) NULL,"
+" GIRISCIKISTIPI nvarchar(25) NULL,"
+" NORMALIADE NVARCHAR (10) NULL,"
+" KOLINO int NULL,"
                         +" BARKOD nvarchar(255) NULL,"
                          +" TERMINALNO int NULL,"
                           +" KULLANICIKODU int NULL,"
                              +" AKTARILDI int NULL,"
                              + "SIPGUID NVARCHAR(100) NULL," +
                              "SSIPGUID NVARCHAR(100) NULL," +
                              "ACIKLAMA NVARCHAR(50) NULL," +
                              "NETAGIRLIK float NULL," +
        "BRUTAGIRLIK float NULL)";

        /// <summary>
        /// Same columns in the same order as EVRAKLARIM up to SSIPGUID, so the same column list
        /// fits both tables for that range.
        /// </summary>
        public string KONTROLEVRAKLARIM = "CREATE TABLE KONTROLEVRAKLARIM (ID int IDENTITY(1,1) PRIMARY KEY NOT NULL, EVRAKSERI nvarchar(50), EVRAKSIRA int,BELGENO nvarchar(50) NULL,SATIRNO int,"
+" TAKIPNO nvarchar(100) NULL,"
+" MUSTERIKODU NVARCHAR(50) NULL,"
+" ADRESNO int NULL,"
+" TARIH datetime NULL,"
+" DEPOKODU nvarchar(50) NULL,"
+" HEDEFDEPOKODU nvarchar(50) NULL,"
+" STOKKODU nvarchar(50) NULL,"
+" PARTIKODU NVARCHAR (50) NULL,"
+" LOTNO int NULL,"
+" SERINO NVARCHAR (50) NULL,"
+" MIKTAR float NULL,"
+" TESLIMMIKTAR float NULL,"
+" BIRIMKODU nvarchar(50) NULL,"
+" DOVIZTIPI NVARCHAR(3) NULL,"
+" FIYAT FLOAT NULL,"
+" ISKONTO1 FLOAT NULL,"
+" ISKONTO2 float NULL,"
+" ISKONTO3 FLOAT NULL,"
+" ISKONTO4 FLOAT NULL,"
+" ISKONTO1TOPLAM FLOAT NULL,"
+" ISKONTO2TOPLAM FLOAT NULL,"
+" ISKONTO3TOPLAM FLOAT NULL,"
+" ISKONTO4TOPLAM FLOAT NULL,"
+" KDVORANI FLOAT NULL,"
+" KDVTOPLAMI FLOAT NULL,"
+" ARATOPLAM FLOAT NULL,"
+" EVRAKTIPI NVARCHAR(25) NULL,"
+" GIRISCIKISTIPI nvarchar(25) NULL,"
+" NORMALIADE NVARCHAR (10) NULL,"
+" KOLINO int NULL,"
                         +" BARKOD nvarchar(255) NULL,"
                          +" TERMINALNO int NULL,"
                           +" KULLANICIKODU int NULL,"
                              +" AKTARILDI int NULL,"
                              + "SIPGUID NVARCHAR(100) NULL," +
                              "SSIPGUID NVARCHAR(100) NULL)";

        /// <summary>
        /// Only the identity column is a key, so nothing stops the same SERINUMARASI from being
        /// stored twice for one document.
        /// </summary>
        public string OKUTULANSERILER = "CREATE TABLE OKUTULANSERILER (ID int IDENTITY(1,1) PRIMARY KEY NOT NULL, EVRAKSERI nvarchar(50), EVRAKSIRA int,"
+" MUSTERIKODU NVARCHAR(50) NULL,"
+" STOKKODU nvarchar(50) NULL,"
+" SERINUMARASI NVARCHAR (100) NULL)";

        /// <summary>
        /// TABLOADI has no unique constraint, so one table name can appear on several rows, each
        /// with its own SONGUNCELLEMETARIHI.
        /// </summary>
        public string AKTARIMTABLOSU = "CREATE TABLE AKTARIMTABLOSU (ID int IDENTITY(1,1) PRIMARY KEY NOT NULL, TABLOADI nvarchar(50), SONGUNCELLEMETARIHI datetime NULL)";

        /// <summary>
        /// Same columns as SAYIM except BELGENO, which is absent here.
        /// </summary>
        public string ETIKET = "CREATE TABLE ETIKET (ID int IDENTITY(1,1) PRIMARY KEY NOT NULL, EVRAKSERI nvarchar(50), EVRAKSIRA int,"
                 +"TAKIPNO nvarchar(100) NULL,"
                  +"TARIH datetime NULL,"
                  +"DEPOKODU nvarchar(50) NULL,"
                  +"STOKKODU nvarchar(50) NULL,"
                  +"PARTIKODU NVARCHAR (50) NULL,"
                  +"LOTNO int NULL,"
                  +"SERINO NVARCHAR (50) NULL,"
                  +"MIKTAR float NULL,"
                  +"BIRIMKODU nvarchar(50) NULL,"
                  +"BARKOD nvarchar(255) NULL,"
                  +"TERMINALNO int NULL,"
                  +"KULLANICIKODU int NULL,"
                  +"AKTARILDI int NULL)";

        /// <summary>
        /// Units are stored as four parallel slots, each with a name, a katsayi and an agirlik
        /// column, so the slot number is what ties those three values together.
        /// </summary>
        public string STOKLAR = "CREATE TABLE STOKLAR (sto_Guid nvarchar(100) NULL,"
+"sto_kod nvarchar(50) NULL,"
+"sto_isim  nvarchar(50) NULL,"
+"sto_birim1_ad  nvarchar(25) NULL,"
+"sto_birim2_ad nvarchar(25) NULL,"
+"sto_birim3_ad nvarchar(25) NULL,"
+"sto_birim4_ad nvarchar(25) NULL,"
+"sto_uretici_kodu nvarchar(25) NULL,"
+"sto_birim1_katsayi float NULL,"
+"sto_birim2_katsayi float NULL,"
+"sto_birim3_katsayi float null,"
+"sto_birim4_katsayi float null,"
+"sto_detay_takip int null,"
+"sto_perakende_vergi FLOAT NULL,"
+"sto_toptan_vergi FLOAT NULL,"
+"sto_renk_kodu nvarchar(25) null,"
+"sto_beden_kodu  nvarchar(25) null,"
+"sto_sezon_kodu nvarchar(25) null,"
+"sto_model_kodu nvarchar(25) null,"
+"sto_reyon_kodu nvarchar(25) null,"
+"sto_sat_cari_kod nvarchar(25) null,"
+"sto_birim1_agirlik float NULL,"
+"sto_birim2_agirlik float NULL,"
+"sto_birim3_agirlik float NULL,"
+"sto_birim4_agirlik float NULL)";


        /// <summary>
        /// bar_kodu leads the index on this table, so searches by barcode text can use it.
        /// bar_birimpntr is an int, unlike the unit names kept as text in STOKLAR.
        /// </summary>
        public string BARKOD_TANIMLARI = "CREATE TABLE BARKOD_TANIMLARI (bar_Guid nvarchar(100) NULL,"
+"bar_stokkodu nvarchar(50) NULL,"
+"bar_kodu nvarchar(255) NULL,"
+"bar_birimpntr int null,"
+"bar_partikodu  nvarchar(50) NULL,"
+"bar_lotno int null,"
+"bar_serino_veya_bagkodu NVARCHAR(50) NULL,"
+"bar_bedenpntr int null,"
+"bar_renkpntr int null)";

        /// <summary>
        /// DEPOKODU is an INT here, while the document tables keep depot codes as nvarchar(50), so
        /// joins or filters between them need a conversion.
        /// </summary>
        public string SERILER = "CREATE TABLE SERILER (SERINO nvarchar(100) NULL,"
+"STOKKODU nvarchar(100) NULL,"
+"DEPOKODU INT NULL,"
+"SERIMIKTAR INT NULL)";


        /// <summary>
        /// Both date columns are nullable, so code reading them must handle DBNull.
        /// </summary>
        public string PARTILOT = "CREATE TABLE PARTILOT (pl_Guid nvarchar(100) NULL,"
+"pl_stokkodu nvarchar(50) NULL,"
+"pl_partikodu nvarchar(50) NULL,"
+"pl_lotno int null,"
+"pl_uretim_tar datetime null,"
+"pl_son_kullanim_tar datetime null)";

        /// <summary>
        /// cari_doviz_cinsi is an int, unlike the nvarchar(3) DOVIZTIPI columns in the document
        /// tables.
        /// </summary>
        public string CARI_HESAPLAR = "CREATE TABLE CARI_HESAPLAR (cari_Guid nvarchar(100) NULL,"
+"cari_kod  nvarchar(100) NULL,"
+"cari_unvan1  nvarchar(100) NULL,"
+"cari_unvan2 nvarchar(100) NULL,"
+"cari_doviz_cinsi int NULL,"
+"cari_efatura_fl int NULL,"
+"cari_vdaire_adi nvarchar(50) null)";

        /// <summary>
        /// adr_adres_no is text, while EVRAKLARIM.ADRESNO is an int, so matching the two needs a
        /// conversion.
        /// </summary>
        public string CARI_HESAP_ADRESLERI = "CREATE TABLE CARI_HESAP_ADRESLERI (adr_Guid nvarchar(100) NULL,"
+"adr_cari_kod  nvarchar(100) NULL,"
+"adr_adres_no nvarchar(50) NULL,"
+"adr_cadde nvarchar(100) NULL,"
+"adr_mahalle nvarchar(100) NULL,"
+"adr_sokak nvarchar(100) NULL,"
+"adr_ilce nvarchar(100) NULL,"
+"adr_il nvarchar(50) NULL,"
+"adr_Semt nvarchar(50) NULL,"
+"adr_Daire_No NVARCHAR(50) NULL)";


        /// <summary>
        /// Depolar reads columns named dep_no and dep_adi from a DataSet table called DEPOLAR and
        /// turns both into strings with ToString. Because dep_no is an int here, its text form
        /// carries no leading zeros.
        /// </summary>
        public string DEPOLAR = "CREATE TABLE DEPOLAR (dep_Guid nvarchar(100) NULL,"
+ "dep_no int null,"
+"dep_adi nvarchar(25) NULL)";


        /// <summary>
        /// The field is named ADRESYERLESIM but creates MBTADRESYERLESIM, the name its index
        /// statement also uses. ID is an identity without PRIMARY KEY. TERMINALNO, KULLANICIADI,
        /// TARIH, KAYITZAMANI, GUNCELLEMEZAMANI, DEPONO, STOKKODU, MIKTAR, ADRESKODU,
        /// OKUTULANBARKOD, EVRAKTIPI, GIRISCIKISTIPI, NORMALIADE and AKTARILDI are NOT NULL with no
        /// default, so every insert must supply them.
        /// </summary>
        public string ADRESYERLESIM = "CREATE TABLE MBTADRESYERLESIM(" +
                            "ID int IDENTITY(1,1) NOT NULL," +
                            "TERMINALNO nvarchar(10) NOT NULL," +
                            "KULLANICIADI nvarchar(25) NOT NULL," +
                            "EVRAKSERI nvarchar(8) NULL," +
                            "EVRAKSIRA int NULL," +
                            "TARIH datetime NOT NULL," +
                            "KAYITZAMANI datetime NOT NULL," +
                            "GUNCELLEMEZAMANI datetime NOT NULL," +
                            "DEPONO int NOT NULL," +
                            "STOKKODU nvarchar(50) NOT NULL," +
                            "	PARTIKODU nvarchar(50) NULL," +
                            "LOTNO int NULL," +
                            "SERINUMARASI nvarchar(100) NULL," +
                            "MIKTAR float NOT NULL," +
                            "SIRANO int NULL," +
                            "BAGLISATIRID nvarchar(50) NULL," +
                            "ADRESKODU nvarchar(50) NOT NULL," +
                            "OKUTULANBARKOD nvarchar(500) NOT NULL," +
                            "TAKIPNOANA nvarchar(100) NULL," +
                            "TAKIPNO nvarchar(100) NULL," +
                            "EVRAKTIPI nvarchar(50) NOT NULL," +                
                            "GIRISCIKISTIPI nvarchar(25) NOT NULL," +
                            "NORMALIADE nvarchar(10) NOT NULL," +
                            "KOLINO int NULL," +
                            "AKTARILDI int NOT NULL," +
                            "BARKODTEK int NULL)";

        /// <summary>
        /// Creates MBTADRESKODLARI. DEPONO is text here but an int in MBTADRESYERLESIM and
        /// MBTSAYIMLAR, so joins between them need a conversion.
        /// </summary>
        public string ADRESKODLARI = "CREATE TABLE MBTADRESKODLARI(" +
                            "ID int IDENTITY(1,1) NOT NULL," +
                            "ADRESKODU NVARCHAR(25) NULL," +
                            "DEPONO NVARCHAR(25) NULL," +
                            "EN FLOAT NULL," +
                            "BOY FLOAT NULL," +
                            "YUKSEKLIK FLOAT NULL," +
                            "MAKSIMUMAGIRLIK FLOAT NULL," +
                            "STOKKODU NVARCHAR(50) NULL)";

        /// <summary>
        /// TERMINALNO is an int here but nvarchar(10) in MBTADRESYERLESIM and MBTSAYIMLAR, and
        /// DEPONO is text here.
        /// </summary>
        public string MBTKULLANICILAR = "CREATE TABLE MBTKULLANICILAR(" +
                            "ID int IDENTITY(1,1) NOT NULL," +
                            "TERMINALNO int NULL," +
                            "KULLANICIADI NVARCHAR(25) NULL," +
                            "SIFRE NVARCHAR(25) NULL," +
                            "DEPONO NVARCHAR(25) NULL," +
                            "REYONKODU NVARCHAR(25) NULL," +
                            "AKTIF INT NULL)";

        /// <summary>
        /// Each row pairs a user with a module and an int IZIN. No unique constraint prevents
        /// several rows for the same pair.
        /// </summary>
        public string MBTYETKILER = "CREATE TABLE MBTYETKILER(" +
                            "ID int IDENTITY(1,1) NOT NULL," +
                            "KULLANICIADI NVARCHAR(25) NULL," +
                            "MODULKODU NVARCHAR(50) NULL," +
                            "IZIN INT NULL)";

        /// <summary>
        /// Compared with MBTADRESYERLESIM, EVRAKSERI, EVRAKSIRA and SIRANO are NOT NULL here,
        /// BAGLISATIRID is an int rather than text, and GIRISCIKISTIPI allows 3 characters instead
        /// of 25. KOLINO and AKTARILDI are absent, and AKTIF, ONAY, BARKODTEK and PALETNO are added
        /// as required columns, so rows cannot be copied between the two tables unchanged.
        /// </summary>
        public string MBTSAYIMLAR = "CREATE TABLE MBTSAYIMLAR("+
	"ID int IDENTITY(1,1) NOT NULL,"+
	"TERMINALNO nvarchar(10) NOT NULL,"+
	"KULLANICIADI nvarchar(25) NOT NULL,"+
	"EVRAKSERI nvarchar(8) NOT NULL,"+
	"EVRAKSIRA int NOT NULL,"+
	"TARIH datetime NOT NULL,"+
	"KAYITZAMANI datetime NOT NULL,"+
	"GUNCELLEMEZAMANI datetime NOT NULL,"+
	"DEPONO int NOT NULL,"+
	"STOKKODU nvarchar(50) NOT NULL,"+
	"PARTIKODU nvarchar(50) NULL,"+
	"LOTNO int NULL,"+
	"SERINUMARASI nvarchar(100) NULL,"+
	"MIKTAR float NOT NULL,"+
	"SIRANO int NOT NULL,"+
	"BAGLISATIRID int NOT NULL,"+
	"ADRESKODU nvarchar(50) NOT NULL,"+
	"OKUTULANBARKOD nvarchar(500) NOT NULL,"+
	"TAKIPNOANA nvarchar(100) NULL,"+
	"TAKIPNO nvarchar(100) NULL,"+
	"EVRAKTIPI nvarchar(50) NOT NULL,"+
	"GIRISCIKISTIPI nvarchar(3) NOT NULL,"+
	"NORMALIADE nvarchar(10) NOT NULL,"+
	"AKTIF int NOT NULL,ONAY int NOT NULL,BARKODTEK int NOT NULL,PALETNO int NOT NULL)";

        /// <summary>
        /// Has no ID or key. DEPOKODLARI is a single text value of at most 1500 characters per user
        /// and document type, so whatever list it carries must fit that length.
        /// </summary>
        public string MBTDEPOKISITLAMA = "CREATE TABLE MBTDEPOKISITLAMA ("+
	"KULLANICIADI NVARCHAR(25) NULL,"+
	"EVRAKTIPI NVARCHAR(50) NULL,"+
	"DEPOKODLARI NVARCHAR(1500) NULL)";

        /// <summary>
        /// PALETNO is the last column, so its fragment has no trailing comma; adding a column after
        /// it needs a comma there first. EVRAKSERI, EVRAKSIRA, LOTNO, the three time columns,
        /// MIKTAR, YAZDIRILDIMI, YAZDIRMASAYISI and USERID are NOT NULL, so inserts must give them
        /// values.
        /// </summary>
        public string ZZZ_MBTETIKETLERIMIZ = "CREATE TABLE ZZZ_MBTETIKETLERIMIZ("+
	"ID int IDENTITY(1,1) NOT NULL,"+
	"EVRAKSERI nvarchar(255) NOT NULL,"+
	"EVRAKSIRA int NOT NULL,"+
	"STOKKODU nvarchar(100) NULL,"+
	"STOKADI nvarchar(255) NULL,"+
	"STOKYABANCIISMI nvarchar(255) NULL,"+
	"STOKKISAISMI nvarchar(255) NULL,"+
	"ISEMRINO nvarchar(255) NULL,"+
	"PARTIKODU nvarchar(100) NULL,"+
	"LOTNO int NOT NULL,"+
	"MARKAKODU nvarchar(100) NULL,"+
	"KUTUMIKTARI nvarchar(100) NULL,"+
	"OZELKOD3 nvarchar(100) NULL,"+
	"OZELKOD4 nvarchar(100) NULL,"+
	"OZELKOD5 nvarchar(100) NULL,"+
	"OZELKOD6 nvarchar(100) NULL,"+
	"OZELKOD7 nvarchar(100) NULL,"+
	"OZELKOD8 nvarchar(100) NULL,"+
	"OZELKOD9 nvarchar(100) NULL,"+
	"OZELKOD10 nvarchar(100) NULL,"+
	"MUSTERIKODU nvarchar(100) NULL,"+
	"UNVAN nvarchar(255) NULL,"+
	"DEPOKODU nvarchar(100) NULL,"+
	"TARIH datetime NOT NULL,"+
	"KAYITZAMANI datetime NOT NULL,"+
	"GUNCELLEMEZAMANI datetime NOT NULL,"+
	"KULLANICIKODU nvarchar(100) NULL,"+
	"MAKINAADI nvarchar(100) NULL,"+
	"MIKTAR float NOT NULL,"+
	"YAZDIRILDIMI int NOT NULL,"+
	"YAZDIRMASAYISI int NOT NULL,"+
	"USERID int NOT NULL,"+
	"AMBALAJSEKLI nvarchar(100) NULL,"+
	"BARKOD nvarchar(255) NULL,"+
	"BARKODTEK int NULL," +
    "PALETNO int NULL" +

")";

        /// <summary>
        /// Each index statement needs its table to exist already. Running one again on a database
        /// that already holds an index of that name fails.
        /// </summary>
        private string sqlIndexVERI_TABANLARI = "CREATE INDEX VERI_TABANLARI_NDX ON VERI_TABANLARI (DB_kod ASC, DB_isim ASC)";

        private string sqlIndexKULLANICILAR = "CREATE INDEX KULLANICILAR_NDX ON KULLANICILAR (User_no ASC, User_name ASC)";

        private string sqlIndexKUR_ISIMLERI = "CREATE INDEX KUR_ISIMLERI_NDX ON KUR_ISIMLERI (Kur_No ASC, Kur_adi ASC)";

        /// <summary>
        /// dov_tarih is sorted descending, so within one dov_no the newest date comes first in
        /// index order.
        /// </summary>
        private string sqlIndexDOVIZ_KURLARI = "CREATE INDEX DOVIZ_KURLARI_NDX ON DOVIZ_KURLARI (dov_no ASC, dov_tarih DESC)";

        /// <summary>
        /// The SAYIM, EVRAKLARIM, KONTROLEVRAKLARIM and ETIKET indexes all lead with EVRAKSERI then
        /// EVRAKSIRA, so they serve lookups that give the document series and number first.
        /// </summary>
        private string sqlIndexSAYIM = "CREATE INDEX SAYIM_NDX ON SAYIM (EVRAKSERI ASC, EVRAKSIRA ASC, STOKKODU ASC, PARTIKODU ASC, LOTNO ASC)";

        private string sqlIndexEVRAKLARIM = "CREATE INDEX EVRAKLARIM_NDX ON EVRAKLARIM (EVRAKSERI ASC, EVRAKSIRA ASC, SATIRNO ASC,STOKKODU ASC, PARTIKODU ASC, LOTNO ASC)";

        private string sqlIndexKONTROLEVRAKLARIM = "CREATE INDEX KONTROLEVRAKLARIM_NDX ON KONTROLEVRAKLARIM (EVRAKSERI ASC, EVRAKSIRA ASC,SATIRNO ASC, STOKKODU ASC, PARTIKODU ASC, LOTNO ASC)";

        private string sqlIndexETIKET = "CREATE INDEX ETIKET_NDX ON ETIKET (EVRAKSERI ASC, EVRAKSIRA ASC, STOKKODU ASC, PARTIKODU ASC, LOTNO ASC)";

        /// <summary>
        /// Targets MBTADRESYERLESIM, the table name inside the ADRESYERLESIM statement, not the
        /// field name.
        /// </summary>
        private string sqlIndexADRESYERLESIM = "CREATE INDEX MBTADRESYERLESIM_NDX ON MBTADRESYERLESIM (EVRAKSERI ASC, EVRAKSIRA ASC,SIRANO ASC, STOKKODU ASC, PARTIKODU ASC, LOTNO ASC)";

        /// <summary>
        /// Covers only BARKODTEK and PALETNO, so lookups on this table by document series or stock
        /// code get no help from it.
        /// </summary>
        private string sqlIndexZZZ_MBTETIKETLERIMIZ = "CREATE INDEX ZZZ_MBTETIKETLERIMIZ_NDX ON ZZZ_MBTETIKETLERIMIZ (BARKODTEK ASC, PALETNO ASC)";

        private string sqlIndexSTOKLAR = "CREATE INDEX STOKLAR_NDX ON STOKLAR (sto_kod ASC, sto_isim ASC)";

        private string sqlIndexBARKOD_TANIMLARI = "CREATE INDEX BARKOD_TANIMLARI_NDX ON BARKOD_TANIMLARI (bar_kodu ASC, bar_stokkodu ASC, bar_partikodu ASC,bar_lotno ASC)";

        private string sqlIndexSERILER = "CREATE INDEX SERILER_NDX ON SERILER (SERINO ASC, STOKKODU ASC)";

        private string sqlIndexPARTILOT = "CREATE INDEX PARTILOT_NDX ON PARTILOT (pl_stokkodu ASC, pl_partikodu ASC,pl_lotno ASC)";

        private string sqlIndexCARI_HESAPLAR = "CREATE INDEX CARI_HESAPLAR_NDX ON CARI_HESAPLAR (cari_kod ASC, cari_unvan1 ASC)";

        private string sqlIndexCARI_HESAP_ADRESLERI = "CREATE INDEX CARI_HESAP_ADRESLERI_NDX ON CARI_HESAP_ADRESLERI (adr_cari_kod ASC, adr_adres_no ASC)";

        private string sqlIndexDEPOLAR = "CREATE INDEX DEPOLAR_NDX ON DEPOLAR (dep_no ASC, dep_adi ASC)";


        /// <summary>
        /// These values feed IOCTL_HAL_GET_DEVICEID below, and C# initializes static fields in
        /// textual order, so that field must stay after them or it would read zeros. Device type
        /// goes in bits 16 and up, access in bits 14-15, function 21 from bit 2, and method in bits
        /// 0-1. With 0x101&lt;&lt;16 = 0x01010000 and 21&lt;&lt;2 = 0x54, the result is 0x01010054
        /// (16842836).
        /// </summary>
        private static int METHOD_BUFFERED = 0;

        // Define FILE_ANY_ACCESS
        private static int FILE_ANY_ACCESS = 0;

        // Define FILE_DEVICE_HAL
        private static int FILE_DEVICE_HAL = 0x00000101;

        // Define IOCTL_HAL_GET_DEVICEID
        private static int IOCTL_HAL_GET_DEVICEID = ((FILE_DEVICE_HAL << 16) | (FILE_ANY_ACCESS << 14) | (21 << 2)       | METHOD_BUFFERED);

        #region Değişkenler

        /// <summary>
        /// Static, so one value is shared by every IslemlerOflline instance; it starts as an empty
        /// string.
        /// </summary>
        public static string dbIslemBilgisi="";

        #endregion
    }
}
