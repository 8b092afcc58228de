/*
 * Keeps a terminal's local SQL Server Compact (.sdf) company database in step with the server and
 * writes scanned records into it. IlkVerileriAlSirketRDA passes a fixed series of server queries
 * to MikroTabloCekRDA, one table at a time. AktarimTablosuGuncelleIlkKurulum then stamps a sync
 * time for each table name into AKTARIMTABLOSU, and SonGuncellemeZamani reads that time back. The
 * sqlCalistir family, TabloOlustur and the two insert methods open a fresh connection on every
 * call instead of holding one, and they report a SqlCeException as a false result or a message
 * box. The service-facing methods reset the proxy ws from frmTerminalGiris.WebServisUrl, and
 * several methods overwrite the static dbIslemBilgisi with the last statement or table they
 * handled.
 */
using System;
using System.IO;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Threading;

namespace WS
{
    partial class IslemlerOflline
    {
        /// <summary>
        /// Runs twelve independent pulls in a fixed order. Each pull sits in its own try with an
        /// empty catch, so a failing table is skipped, the next one still runs, and nothing reports
        /// which tables failed. Each query goes to MikroTabloCekRDA with the same name as both
        /// table arguments and with the server connection string
        /// frmTerminalGiris.sqlConnectionString.
        /// </summary>
        public void IlkVerileriAlSirketRDA(string DBSirket, int ilkKurulumMu, DateTime sonGuncellemeTarihi)
        {
            // Read from the login form's setting on every call, so a URL changed there takes
            // effect here.
            ws.Url = frmTerminalGiris.WebServisUrl;

            System.DateTime sonGuncellemeAl = DateTime.Today.AddDays(-5555);

            string sql_mirolia = null;

            try
            {
                // The filter keeps every user row except the one named 'mirolia', so that account
                // is not included in this pull.
                sql_mirolia = "SELECT * FROM MBTKULLANICILAR WHERE KULLANICIADI<>'mirolia'";
                MikroTabloCekRDA(DBSirket, "MBTKULLANICILAR", "MBTKULLANICILAR", sql_mirolia, frmTerminalGiris.sqlConnectionString);
                // Each pull is followed by a one-second pause, and one extra pause follows the
                // STOKLAR block. That gives up to thirteen seconds of waiting in all, since a pull
                // that throws skips its own pause.
                Thread.Sleep(1000);
            }
            catch { }


            try
            {
                // The two tax columns go through the server function dbo.fn_VergiYuzde and are
                // aliased back to their own names, so the result keeps the same column names but
                // carries the function's values. WHERE 1=1 applies no filter, so every stock row
                // is selected.
                sql_mirolia = "select sto_Guid,sto_kod,sto_isim,sto_birim1_ad,sto_birim2_ad,sto_birim3_ad,sto_birim4_ad,sto_uretici_kodu,sto_birim1_katsayi,sto_birim2_katsayi,sto_birim3_katsayi,sto_birim4_katsayi,sto_detay_takip,dbo.fn_VergiYuzde(sto_toptan_vergi) as sto_toptan_vergi,dbo.fn_VergiYuzde(sto_perakende_vergi) as sto_perakende_vergi,sto_renk_kodu,sto_beden_kodu,sto_sezon_kodu,sto_model_kodu,sto_reyon_kodu,sto_sat_cari_kod,sto_birim1_agirlik,sto_birim2_agirlik,sto_birim3_agirlik,sto_birim4_agirlik FROM STOKLAR WHERE 1=1 ";
                MikroTabloCekRDA(DBSirket, "STOKLAR", "STOKLAR", sql_mirolia, frmTerminalGiris.sqlConnectionString);
                Thread.Sleep(1000);
            }
            catch { }
            
            // This extra pause between the STOKLAR and BARKOD_TANIMLARI pulls sits outside any
            // try, so it is taken even when the STOKLAR pull failed.
            Thread.Sleep(1000);

            
            try
            {
                // Only the listed barcode columns are selected, again with no row filter.
                sql_mirolia = "SELECT bar_Guid,bar_stokkodu,bar_kodu,bar_birimpntr,bar_partikodu,bar_lotno,bar_serino_veya_bagkodu,bar_bedenpntr,bar_renkpntr FROM BARKOD_TANIMLARI where 1=1 ";
                MikroTabloCekRDA(DBSirket, "BARKOD_TANIMLARI", "BARKOD_TANIMLARI", sql_mirolia, frmTerminalGiris.sqlConnectionString);
                Thread.Sleep(1000);
            }
            catch { }
            
            
            try
            {
                sql_mirolia = "SELECT pl_Guid,pl_stokkodu,pl_partikodu,pl_lotno,pl_uretim_tar,pl_son_kullanim_tar from PARTILOT Where 1=1 ";
                MikroTabloCekRDA(DBSirket, "PARTILOT", "PARTILOT", sql_mirolia, frmTerminalGiris.sqlConnectionString);
                Thread.Sleep(1000);
            }
            catch { }
            
            try
            {
                sql_mirolia = "SELECT cari_Guid,cari_kod,cari_unvan1,cari_unvan2,cari_doviz_cinsi,cari_efatura_fl,cari_vdaire_adi from CARI_HESAPLAR Where 1=1 ";
                MikroTabloCekRDA(DBSirket, "CARI_HESAPLAR", "CARI_HESAPLAR", sql_mirolia, frmTerminalGiris.sqlConnectionString);
                Thread.Sleep(1000);
            }
            catch { }
            
            try
            {
                sql_mirolia = "SELECT adr_Guid,adr_cari_kod,adr_adres_no,adr_cadde,adr_mahalle,adr_sokak,adr_ilce,adr_il,adr_Semt,adr_Daire_No from CARI_HESAP_ADRESLERI Where 1=1 ";
                MikroTabloCekRDA(DBSirket, "CARI_HESAP_ADRESLERI", "CARI_HESAP_ADRESLERI", sql_mirolia, frmTerminalGiris.sqlConnectionString);
                Thread.Sleep(1000);
            }
            catch { }
            
            try
            {
                sql_mirolia = "SELECT dep_Guid,dep_no,dep_adi from DEPOLAR Where 1=1 ";
                MikroTabloCekRDA(DBSirket, "DEPOLAR", "DEPOLAR", sql_mirolia, frmTerminalGiris.sqlConnectionString);
                Thread.Sleep(1000);
            }
            catch { }
            
            try
            {
                // There is no WHERE clause, so the whole address-code table is selected.
                sql_mirolia = "SELECT ADRESKODU,DEPONO,EN,BOY,YUKSEKLIK,MAKSIMUMAGIRLIK,STOKKODU from MBTADRESKODLARI";
                MikroTabloCekRDA(DBSirket, "MBTADRESKODLARI", "MBTADRESKODLARI", sql_mirolia, frmTerminalGiris.sqlConnectionString);
                Thread.Sleep(1000);
            }
            catch { }
            
            try
            {
                sql_mirolia = "SELECT KULLANICIADI,MODULKODU,IZIN FROM MBTYETKILER";
                MikroTabloCekRDA(DBSirket, "MBTYETKILER", "MBTYETKILER", sql_mirolia, frmTerminalGiris.sqlConnectionString);
                Thread.Sleep(1000);
            }
            catch { }
            
            try
            {
                sql_mirolia = "SELECT KULLANICIADI,EVRAKTIPI,DEPOKODLARI FROM MBTDEPOKISITLAMA";
                MikroTabloCekRDA(DBSirket, "MBTDEPOKISITLAMA", "MBTDEPOKISITLAMA", sql_mirolia, frmTerminalGiris.sqlConnectionString);
                Thread.Sleep(1000);
            }
            catch { }
            
            try
            {
                sql_mirolia = "SELECT EVRAKSERI,EVRAKSIRA,STOKKODU,STOKADI,STOKYABANCIISMI,STOKKISAISMI,ISEMRINO,PARTIKODU,LOTNO,MARKAKODU,KUTUMIKTARI,OZELKOD3,OZELKOD4,OZELKOD5,OZELKOD6,OZELKOD7,OZELKOD8,OZELKOD9,OZELKOD10,MUSTERIKODU,UNVAN,DEPOKODU,TARIH,KAYITZAMANI,GUNCELLEMEZAMANI,KULLANICIKODU,MAKINAADI,MIKTAR,YAZDIRILDIMI,YAZDIRMASAYISI,USERID,AMBALAJSEKLI,BARKOD,BARKODTEK,PALETNO FROM ZZZ_MBTETIKETLERIMIZ";
                MikroTabloCekRDA(DBSirket, "ZZZ_MBTETIKETLERIMIZ", "ZZZ_MBTETIKETLERIMIZ", sql_mirolia, frmTerminalGiris.sqlConnectionString);
                Thread.Sleep(1000);
            }
            catch { }
            
            try
            {
                // The source is a table-valued function called with the argument 0. Its columns
                // are renamed to SERINO, STOKKODU, DEPOKODU and SERIMIKTAR, and AKTIF is the
                // constant 1 on every row.
                sql_mirolia = "select SERINO=ChHar_SeriNo,STOKKODU=ChHar_StokKodu,DEPOKODU=DepoNo,SERIMIKTAR=SeriMiktar,AKTIF=1 from [dbo].[mirolia_depodakiSeriler](0)";
                MikroTabloCekRDA(DBSirket, "SERILER", "SERILER", sql_mirolia, frmTerminalGiris.sqlConnectionString);
                Thread.Sleep(1000);
            }
            catch { }
               
        }

        /// <summary>
        /// Writes the same time zaman against nineteen fixed table names, one
        /// AktarimTablosuZamanGuncelle call each. The list is separate from the tables pulled by
        /// IlkVerileriAlSirketRDA, and SonGuncellemeZamani returns its default for any name that
        /// has no stamp.
        /// </summary>
        public void AktarimTablosuGuncelleIlkKurulum(string DBSirket, System.DateTime zaman)
        {
            AktarimTablosuZamanGuncelle(DBSirket, "VERI_TABANLARI", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "KULLANICILAR", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "KUR_ISIMLERI", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "DOVIZ_KURLARI", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "SAYIM", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "EVRAKLARIM", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "KONTROLEVRAKLARIM", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "AKTARIMTABLOSU", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "ETIKET", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "STOKLAR", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "BARKOD_TANIMLARI", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "SERILER", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "PARTILOT", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "CARI_HESAPLAR", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "CARI_HESAP_ADRESLERI", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "DEPOLAR", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "ADRESYERLESIM", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "ADRESKODLARI", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "ZZZ_MBTETIKETLERIMIZ", zaman);
        }

        /// <summary>
        /// Replaces the AKTARIMTABLOSU row for tabloAdi by deleting any existing row and then
        /// inserting a new one, both in the file frmTerminalGiris.dbKlasorYolu + DBSirket + ".sdf".
        /// The delete goes through the static sqlCalistir, which swallows SqlCeException and
        /// returns false. Its result is not checked, so the insert runs either way. A null tabloAdi
        /// is treated as the empty name in both steps.
        /// </summary>
        public void AktarimTablosuZamanGuncelle(string DBSirket, string tabloAdi, System.DateTime zaman)
        {
            // The name is concatenated into the DELETE text with each single quote doubled, so a
            // name such as O'X becomes 'O''X' and stays one SQL string literal.
            sqlCalistir("DELETE FROM AKTARIMTABLOSU WHERE TABLOADI='" + (tabloAdi ?? "").Replace("'", "''") + "'", false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket + ".sdf");

            SqlCeConnection bag = new SqlCeConnection("Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket + ".sdf");

            try
            {
                bag.Open();
                SqlCeCommand komut = new SqlCeCommand("INSERT INTO AKTARIMTABLOSU (TABLOADI,SONGUNCELLEMETARIHI) VALUES (@TABLOADI,@SONGUNCELLEMETARIHI)", bag);
                komut.Parameters.Add("@TABLOADI", tabloAdi ?? "");
                // The time is passed as a string in yyyy-MM-dd HH:mm:ss form, which drops
                // fractions of a second.
                komut.Parameters.Add("@SONGUNCELLEMETARIHI", string.Format("{0:yyyy-MM-dd HH:mm:ss}", zaman));
                komut.ExecuteNonQuery();
                bag.Close();
                // Records the last table stamped in the shared dbIslemBilgisi field, and only when
                // the insert succeeded.
                dbIslemBilgisi = "AKTARIM:" + tabloAdi;
            }
            catch (SqlCeException err)
            {
                bag.Close();
                // On failure the user sees a warning with the SqlCe error text. The chosen button
                // is not read, and the method returns normally.
                MessageBox.Show(err.Message.ToString() + " Tablolar Olusturulurken Hata Olustu", "TABLO OLUSTURMA HATASI", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Executes SQL as a non-query against the file named by ConnectionStringSDFGonderme, after
        /// normalising that name.
        /// </summary>
        public void TabloOlustur(string SQL, string ConnectionStringSDFGonderme)
        {
            // The two checks first make sure ".sdf" is present and then remove every occurrence of
            // it, and the constructor call appends one ".sdf" again. For example, "Sirket" and
            // "Sirket.sdf" both become "Sirket.sdf", and "a.sdf.sdf" becomes "a.sdf".
            if (ConnectionStringSDFGonderme.Contains(".sdf") == false)
            {
                ConnectionStringSDFGonderme = ConnectionStringSDFGonderme + ".sdf";
            }
            if (ConnectionStringSDFGonderme.Contains(".sdf") == true)
            {
                ConnectionStringSDFGonderme = ConnectionStringSDFGonderme.Replace(".sdf", "");
            }

            SqlCeConnection bag = new SqlCeConnection(ConnectionStringSDFGonderme + ".sdf");


            try
            {
                bag.Open();
                SqlCeCommand komut = new SqlCeCommand(SQL, bag);
                komut.ExecuteNonQuery();
                bag.Close();
                // The executed statement is stored in dbIslemBilgisi only on success.
                dbIslemBilgisi = SQL;
            }
            catch (SqlCeException err)
            {
                bag.Close();
                // Errors are shown, not thrown, and the method returns void, so a caller cannot
                // tell from the call whether the statement ran.
                MessageBox.Show(err.Message.ToString() + " Tablolar Olusturulurken Hata Olustu", "TABLO OLUSTURMA HATASI", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Executes a batch of statements on one open connection. It returns true only if every
        /// non-empty entry ran without a SqlCeException.
        /// </summary>
        public static bool sqlCalistirVeriAlirkenArray(string[] sql, bool mesajCiksinmi, string connectionStringSDFGonder)
        {
            bool bilgi = false;

            // ".sdf" is only appended when absent; unlike TabloOlustur, this method never strips
            // it.
            if (connectionStringSDFGonder.Contains(".sdf") == false)
            {
                connectionStringSDFGonder = connectionStringSDFGonder + ".sdf";
            }


            // A first element of "-1" means there is nothing to run, and the method returns false
            // before any connection is opened. The array needs at least one element, because
            // sql[0] is read before any length check.
            if (sql[0] == "-1")
            {
                return false;
            }

            SqlCeConnection bag = new SqlCeConnection(connectionStringSDFGonder);

            try
            {
                bag.Open();
                if (sql.Length > 0)
                {
                    for (int i = 0; i < sql.Length; i++)
                    {
                        // Empty entries are skipped, so a caller can leave unused slots as "".
                        if (sql[i] != "")
                        {
                            SqlCeCommand komut = new SqlCeCommand(sql[i], bag);
                            komut.CommandTimeout = 0;
                            // Statements run in array order, each committed on its own. If one
                            // fails, the earlier ones stay applied and the later ones are not run.
                            komut.ExecuteNonQuery();
                            komut.Dispose();
                        }
                    }
                }

                // If a success message is asked for, it appears before the connection is closed.
                if (mesajCiksinmi == true)
                {
                    MessageBox.Show("İşlem Yapıldı.", "...:::Bilgi:::...", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                bag.Close();
                bilgi = true;
            }
            catch (SqlCeException err)
            {
                // Only SqlCeException is caught here; other exception types propagate to the
                // caller.
                if (mesajCiksinmi == true)
                {
                    MessageBox.Show(err.Message.ToString(), "...:::Bilgi:::...", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                bag.Close();
                bilgi = false;
            }          

            bag.Dispose();
            bag = null;

            return bilgi;

        }
        /// <summary>
        /// This static single-statement runner is the one AktarimTablosuZamanGuncelle uses for its
        /// delete. It returns true when the statement ran and false on an empty statement or a
        /// SqlCeException. A SqlCeException is never shown to the user, even when mesajCiksinmi is
        /// true.
        /// </summary>
        public static bool sqlCalistir(string sql, bool mesajCiksinmi, string connectionStringSDFGonder)
        {
            bool bilgi = false;

            if (connectionStringSDFGonder.Contains(".sdf") == false)
            {
                connectionStringSDFGonder = connectionStringSDFGonder + ".sdf";
            }


            // An empty statement returns false without opening a connection.
            if (sql == "")
            {
                return false;
            }

            SqlCeConnection bag = new SqlCeConnection(connectionStringSDFGonder);

            try
            {
                bag.Open();
                SqlCeCommand komut = new SqlCeCommand(sql, bag);
                komut.CommandTimeout = 0;
                komut.ExecuteNonQuery();
                komut.Dispose();
                if (mesajCiksinmi == true)
                {
                    MessageBox.Show("İşlem Yapıldı.", "...:::Bilgi:::...", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                bag.Close();
                bag.Dispose();
                bilgi = true;
                // Because this static method assigns dbIslemBilgisi, the field is shared by all
                // instances and holds whichever statement ran last.
                dbIslemBilgisi = sql;
            }
            catch (SqlCeException)
            {
                bag.Close();
                bag.Dispose();
                bag = null;
                bilgi = false;
            }

            return bilgi;

        }

        /// <summary>
        /// This instance overload takes the same steps as the static sqlCalistir without the
        /// message flag, and it also fails silently with false on SqlCeException.
        /// </summary>
        public bool sqlCalistir(string sql, string connectionStringSDFGonder)
        {
            bool bilgi = false;

            if (connectionStringSDFGonder.Contains(".sdf") == false)
            {
                connectionStringSDFGonder = connectionStringSDFGonder + ".sdf";
            }



            if (sql == "")
            {
                return false;
            }

            SqlCeConnection bag = new SqlCeConnection(connectionStringSDFGonder);

            try
            {
                bag.Open();
                SqlCeCommand komut = new SqlCeCommand(sql, bag);
                komut.CommandTimeout = 0;
                komut.ExecuteNonQuery();
                komut.Dispose();
                bag.Close();
                bag.Dispose();
                bilgi = true;
                dbIslemBilgisi = sql;
            }
            catch (SqlCeException)
            {
                bag.Close();
                bag.Dispose();
                bag = null;
                bilgi = false;

            }

            return bilgi;

        }

        /// <summary>
        /// Returns the sync time from the AKTARIMTABLOSU row whose table name is tabloAdi.
        /// If there is no row or a SqlCeException occurs, the
        /// result is 2000-01-01.
        /// </summary>
        public static DateTime SonGuncellemeZamani(string connectionStringSDFGonder, string tabloAdi)
        {
            DateTime bilgi = DateTime.Parse("2000-01-01 00:00:00");

            if (connectionStringSDFGonder.Contains(".sdf") == false)
            {
                connectionStringSDFGonder = connectionStringSDFGonder + ".sdf";
            }
           
            SqlCeConnection bag = new SqlCeConnection(connectionStringSDFGonder);

            try
            {
                bag.Open();
                SqlCeCommand komut = new SqlCeCommand("SELECT SONGUNCELLEMETARIHI FROM AKTARIMTABLOSU WHERE TABLOADI=@TABLOADI", bag);
                // The name is bound as a parameter, and a null name is looked up as the empty
                // name. This matches how AktarimTablosuZamanGuncelle stores a null name.
                komut.Parameters.Add("@TABLOADI", tabloAdi ?? "");
                komut.CommandTimeout = 0;
                SqlCeDataReader dr = komut.ExecuteReader();

                // If several rows share the name, only the first row read is used.
                if (dr.Read())
                {
                    // The value is formatted to minutes before parsing, so seconds are dropped: a
                    // stamp stored at 10:15:42 comes back as 10:15:00. This holds when the column
                    // yields a DateTime; a text value passes through string.Format unchanged and
                    // is parsed as it is.
                    string gunAyYiliAlirken = string.Format("{0:yyyy-MM-dd HH:mm}", dr["SONGUNCELLEMETARIHI"]);
                    bilgi = DateTime.Parse(gunAyYiliAlirken);
                }
                dr.Close();
                komut.Dispose();
                bag.Close();
                bag.Dispose();
            }
            catch (SqlCeException)
            {
                bag.Close();
                bag.Dispose();
                bag = null;
            }


            return bilgi;
        }

        /// <summary>
        /// Compacts the database file through SqlCeEngine.Shrink. An empty connection string does
        /// nothing, and exceptions from the engine are not caught here.
        /// </summary>
        public void VeritabaniShrink(string connectionString)
        {
            if (connectionString == "")
                return;

            SqlCeEngine engine = new SqlCeEngine(connectionString);

            engine.Shrink();

            engine.Dispose();
        }

        /// <summary>
        /// Repairs the database with RepairOption.RecoverCorruptedRows. The same string serves as
        /// the engine's connection string and as the connection string passed to Repair. Empty
        /// input returns without doing anything, and engine errors propagate.
        /// </summary>
        public void VeritabaniRepair(string connectionString)
        {
            if (connectionString == "")
                return;

            SqlCeEngine engine = new SqlCeEngine(connectionString);

            engine.Repair(connectionString, RepairOption.RecoverCorruptedRows);

            engine.Dispose();
        }

        /// <summary>
        /// Asks the web service whether the system is installed. Any exception, including an
        /// unreachable service, yields false, so false covers both "not installed" and "no answer
        /// received".
        /// </summary>
        public bool SistemKurulmusmu()
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            bool bilgi = false;
            try
            {
                bilgi = ws.SistemKurulmusmu();
            }
            catch
            {
                bilgi = false;
            }

            return bilgi;
        }

        /// <summary>
        /// Returns the first line of veritabani.txt in the application folder, after first trying
        /// to create that file from the service. If the file is still missing the result is ""; for
        /// an empty file ReadLine gives null, and that is returned.
        /// </summary>
        public string VeriTabaniAdi()
        {
            ws.Url = frmTerminalGiris.WebServisUrl;

            string firmaBilgi = "";

            VeriTabaniAdiYazmayiDene();

            // The folder comes from the executing assembly's CodeBase, the same expression
            // VeriTabaniAdiYazmayiDene uses, so both methods agree on where the file lives.
            string yol = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);

            if (File.Exists(yol + "\\veritabani.txt"))
            {
                TextReader tr = new StreamReader(yol + "\\veritabani.txt");

                firmaBilgi = tr.ReadLine();
                tr.Close();
                tr = null;
            }

            return firmaBilgi;
        }

        /// <summary>
        /// Writes the service's database name to veritabani.txt only when the file does not exist
        /// yet. Once written, the cached name is kept even if the service later reports a different
        /// one. Any failure, including in the service call, is swallowed.
        /// </summary>
        public void VeriTabaniAdiYazmayiDene()
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            string firmaBilgi = "";
            try
            {
                firmaBilgi = ws.veriTabaniAdi();
                string yol = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);

                if (File.Exists(yol + "\\veritabani.txt") == false)
                {
                    TextWriter tw = new StreamWriter(yol + "\\veritabani.txt");

                    tw.WriteLine(firmaBilgi);
                    tw.Close();
                    tw = null;


                }
            }
            catch { }
        }

        /// <summary>
        /// Inserts one row into MBTSAYIMLAR in the company database at
        /// frmTerminalGiris.connectionStringCESirket, binding all 26 arguments as named parameters.
        /// It returns true when the insert ran and false on SqlCeException; other exception types
        /// propagate.
        /// </summary>
        public bool AdresSayimKaydet(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, DateTime TARIH, DateTime KAYITZAMANI, DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, int SIRANO, int BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int ONAY, int BARKODTEK, int PALETNO)
        {
            bool durum = false;

            SqlCeConnection bag = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                bag.Open();
                // The columns and placeholders are listed in the same order, but parameters bind
                // by name, so the Add calls below only need matching names, not matching
                // positions.
                string sorgu = "INSERT INTO [MBTSAYIMLAR]\r\n           ([TERMINALNO]\r\n           ,[KULLANICIADI]\r\n           ,[EVRAKSERI]\r\n           ,[EVRAKSIRA]\r\n           ,[TARIH]\r\n           ,[KAYITZAMANI]\r\n           ,[GUNCELLEMEZAMANI]\r\n           ,[DEPONO]\r\n           ,[STOKKODU]\r\n           ,[PARTIKODU]\r\n           ,[LOTNO]\r\n           ,[SERINUMARASI]\r\n           ,[MIKTAR]\r\n           ,[SIRANO]\r\n           ,[BAGLISATIRID]\r\n           ,[ADRESKODU]\r\n           ,[OKUTULANBARKOD]\r\n           ,[TAKIPNOANA]\r\n           ,[TAKIPNO]\r\n           ,[EVRAKTIPI]\r\n           ,[GIRISCIKISTIPI]\r\n           ,[NORMALIADE]\r\n           ,[AKTIF],[ONAY],[BARKODTEK],[PALETNO])\r\n     VALUES\r\n           (@TERMINALNO\r\n           ,@KULLANICIADI\r\n           ,@EVRAKSERI\r\n           ,@EVRAKSIRA\r\n           ,@TARIH\r\n           ,@KAYITZAMANI\r\n           ,@GUNCELLEMEZAMANI\r\n           ,@DEPONO\r\n           ,@STOKKODU\r\n           ,@PARTIKODU\r\n           ,@LOTNO\r\n           ,@SERINUMARASI\r\n           ,@MIKTAR\r\n           ,@SIRANO\r\n           ,@BAGLISATIRID\r\n           ,@ADRESKODU\r\n           ,@OKUTULANBARKOD\r\n           ,@TAKIPNOANA\r\n           ,@TAKIPNO\r\n           ,@EVRAKTIPI\r\n           ,@GIRISCIKISTIPI\r\n           ,@NORMALIADE\r\n           ,@AKTIF,@ONAY,@BARKODTEK,@PALETNO)";

                SqlCeCommand komut = new SqlCeCommand(sorgu, bag);

                komut.Parameters.Add("@TERMINALNO", TERMINALNO);
                komut.Parameters.Add("@KULLANICIADI", KULLANICIADI);
                komut.Parameters.Add("@EVRAKSERI", EVRAKSERI);
                komut.Parameters.Add("@EVRAKSIRA", EVRAKSIRA);
                komut.Parameters.Add("@TARIH", TARIH);
                komut.Parameters.Add("@KAYITZAMANI", KAYITZAMANI);
                komut.Parameters.Add("@GUNCELLEMEZAMANI", GUNCELLEMEZAMANI);
                komut.Parameters.Add("@DEPONO", DEPONO);
                komut.Parameters.Add("@STOKKODU", STOKKODU);
                komut.Parameters.Add("@PARTIKODU", PARTIKODU);
                komut.Parameters.Add("@LOTNO", LOTNO);
                komut.Parameters.Add("@SERINUMARASI", SERINUMARASI);
                komut.Parameters.Add("@MIKTAR", MIKTAR);
                komut.Parameters.Add("@SIRANO", SIRANO);
                komut.Parameters.Add("@BAGLISATIRID", BAGLISATIRID);
                komut.Parameters.Add("@ADRESKODU", ADRESKODU);
                komut.Parameters.Add("@OKUTULANBARKOD", OKUTULANBARKOD);
                komut.Parameters.Add("@TAKIPNOANA", TAKIPNOANA);
                komut.Parameters.Add("@TAKIPNO", TAKIPNO);
                komut.Parameters.Add("@EVRAKTIPI", EVRAKTIPI);
                komut.Parameters.Add("@GIRISCIKISTIPI", GIRISCIKISTIPI);
                komut.Parameters.Add("@NORMALIADE", NORMALIADE);                
                komut.Parameters.Add("@AKTIF", AKTIF);
                komut.Parameters.Add("@ONAY", ONAY);
                komut.Parameters.Add("@BARKODTEK", BARKODTEK);
                komut.Parameters.Add("@PALETNO", PALETNO);

                komut.ExecuteNonQuery();

                bag.Close();

                durum = true;
            }
            catch (SqlCeException)
            {
                bag.Close();
                durum = false;
            }

            return durum;
        }

        /// <summary>
        /// Follows the same pattern as AdresSayimKaydet for MBTADRESYERLESIM. It uses KOLINO and
        /// AKTARILDI in place of AKTIF, ONAY and PALETNO, giving 25 named parameters, and returns
        /// false only on SqlCeException.
        /// </summary>
        public bool AdresYerlesimKaydet(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, DateTime TARIH, DateTime KAYITZAMANI, DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, int SIRANO, int BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTARILDI, int KOLINO, int BARKODTEK)
        {
            bool durum = false;

            SqlCeConnection bag = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                bag.Open();
                string sorgu = "INSERT INTO [MBTADRESYERLESIM]\r\n           ([TERMINALNO]\r\n           ,[KULLANICIADI]\r\n           ,[EVRAKSERI]\r\n           ,[EVRAKSIRA]\r\n           ,[TARIH]\r\n           ,[KAYITZAMANI]\r\n           ,[GUNCELLEMEZAMANI]\r\n           ,[DEPONO]\r\n           ,[STOKKODU]\r\n           ,[PARTIKODU]\r\n           ,[LOTNO]\r\n           ,[SERINUMARASI]\r\n           ,[MIKTAR]\r\n           ,[SIRANO]\r\n           ,[BAGLISATIRID]\r\n           ,[ADRESKODU]\r\n           ,[OKUTULANBARKOD]\r\n           ,[TAKIPNOANA]\r\n           ,[TAKIPNO]\r\n           ,[EVRAKTIPI]\r\n           ,[GIRISCIKISTIPI]\r\n           ,[NORMALIADE]\r\n           ,[KOLINO]\r\n           ,[AKTARILDI],[BARKODTEK])\r\n     VALUES\r\n           (@TERMINALNO\r\n           ,@KULLANICIADI\r\n           ,@EVRAKSERI\r\n           ,@EVRAKSIRA\r\n           ,@TARIH\r\n           ,@KAYITZAMANI\r\n           ,@GUNCELLEMEZAMANI\r\n           ,@DEPONO\r\n           ,@STOKKODU\r\n           ,@PARTIKODU\r\n           ,@LOTNO\r\n           ,@SERINUMARASI\r\n           ,@MIKTAR\r\n           ,@SIRANO\r\n           ,@BAGLISATIRID\r\n           ,@ADRESKODU\r\n           ,@OKUTULANBARKOD\r\n           ,@TAKIPNOANA\r\n           ,@TAKIPNO\r\n           ,@EVRAKTIPI\r\n           ,@GIRISCIKISTIPI\r\n           ,@NORMALIADE\r\n           ,@KOLINO\r\n           ,@AKTARILDI,@BARKODTEK)";

                SqlCeCommand komut = new SqlCeCommand(sorgu, bag);

                komut.Parameters.Add("@TERMINALNO", TERMINALNO);
                komut.Parameters.Add("@KULLANICIADI", KULLANICIADI);
                komut.Parameters.Add("@EVRAKSERI", EVRAKSERI);
                komut.Parameters.Add("@EVRAKSIRA", EVRAKSIRA);
                komut.Parameters.Add("@TARIH", TARIH);
                komut.Parameters.Add("@KAYITZAMANI", KAYITZAMANI);
                komut.Parameters.Add("@GUNCELLEMEZAMANI", GUNCELLEMEZAMANI);
                komut.Parameters.Add("@DEPONO", DEPONO);
                komut.Parameters.Add("@STOKKODU", STOKKODU);
                komut.Parameters.Add("@PARTIKODU", PARTIKODU);
                komut.Parameters.Add("@LOTNO", LOTNO);
                komut.Parameters.Add("@SERINUMARASI", SERINUMARASI);
                komut.Parameters.Add("@MIKTAR", MIKTAR);
                komut.Parameters.Add("@SIRANO", SIRANO);
                komut.Parameters.Add("@BAGLISATIRID", BAGLISATIRID);
                komut.Parameters.Add("@ADRESKODU", ADRESKODU);
                komut.Parameters.Add("@OKUTULANBARKOD", OKUTULANBARKOD);
                komut.Parameters.Add("@TAKIPNOANA", TAKIPNOANA);
                komut.Parameters.Add("@TAKIPNO", TAKIPNO);
                komut.Parameters.Add("@EVRAKTIPI", EVRAKTIPI);
                komut.Parameters.Add("@GIRISCIKISTIPI", GIRISCIKISTIPI);
                komut.Parameters.Add("@NORMALIADE", NORMALIADE);
                // The signature lists AKTARILDI before KOLINO, while the column list has them the
                // other way round. Because parameters bind by name, each value still lands in its
                // own column.
                komut.Parameters.Add("@KOLINO", KOLINO);
                komut.Parameters.Add("@AKTARILDI", AKTARILDI);
                komut.Parameters.Add("@BARKODTEK", BARKODTEK);

                komut.ExecuteNonQuery();

                bag.Close();

                durum = true;
            }
            catch (SqlCeException)
            {
                bag.Close();
                durum = false;
            }

            return durum;
        }
    }
}
