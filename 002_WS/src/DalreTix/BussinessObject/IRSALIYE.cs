/*
 * Keeps document records in a local SQL Server Compact database across three tables: a header, its
 * lines, and lot numbers for those lines. Each table has a nested class whose properties mirror
 * the columns and whose instance methods read, count, insert, update and delete rows. EvrakKaydet
 * ties them together for a save request. It looks each given object up by its natural key, inserts
 * it when the lookup yields ID 0, and otherwise copies the stored ID onto the object and updates.
 * Every data method opens its own connection from FrmGiris.dosyayoluHareketDatabase and closes it
 * at the end of its try and in its catch. No other state is shared between calls.
 */
using System;
using System.Data.SqlServerCe;
using System.Data;


namespace DalreTix.BussinessObject
{
    public class IRSALIYE
    {
        /// <summary>
        /// Writes up to three records in a fixed order: header, then line, then lot, each only when
        /// its argument is non-null. Nothing is written unless islemTuru is Kaydet. Each Save opens
        /// its own connection and no transaction spans them, so a header written here stays in the
        /// database even if the line or lot save that follows throws.
        /// </summary>
        public void EvrakKaydet(TABLOIRSALIYEUST tabloIrsaliyeUst, TABLOIRSALIYE tabloIrsaliye, PARTINOLAR partinolar, NetsisEnum.EvrakIslemTuru islemTuru)
        {
            // These three objects only serve as receivers for Get and Save. Those methods read
            // their arguments and build their own return objects, so no property of these
            // instances is ever read.
            TABLOIRSALIYEUST tabloIrsaliyeUstObject = new TABLOIRSALIYEUST();
            TABLOIRSALIYE tabloIrsaliyeObject = new TABLOIRSALIYE();
            PARTINOLAR partinolarObject = new PARTINOLAR();

            // The header block sits inside this check. A non-null header is therefore skipped
            // whenever the line argument is null, while the lot record further down is handled on
            // its own regardless of both.
            if (tabloIrsaliye != null)
            {
                if (tabloIrsaliyeUst != null)
                {
                    //SAVE,UPDATE
                    if (islemTuru == NetsisEnum.EvrakIslemTuru.Kaydet)
                    {
                        // A header is identified by FATIRS_NO plus EVRAKTIPI. Get as shown always
                        // returns an object, never null. When no row matches, or a SqlCeException
                        // was caught, that object has ID 0. So the ID test, not the null test, is
                        // what chooses between insert and update.
                        TABLOIRSALIYEUST tabloIrsaliyeUstObjectLocal = tabloIrsaliyeUstObject.Get(tabloIrsaliyeUst.FATIRS_NO, tabloIrsaliyeUst.EVRAKTIPI);
                        if (tabloIrsaliyeUstObjectLocal == null || tabloIrsaliyeUstObjectLocal.ID == 0)
                        {
                            // Insert path. Save never copies ID into the row, so whatever ID
                            // tabloIrsaliyeUst carries has no effect on the inserted record.
                            tabloIrsaliyeUstObject.Save(tabloIrsaliyeUst, NetsisEnum.EvrakIslemTuru.Kaydet);
                        }
                        else
                        {
                            // The update uses the ID carried by tabloIrsaliyeUst, which is first
                            // set to the stored row's ID just looked up, so Rows.Find in Save
                            // gets the right key.
                            tabloIrsaliyeUst.ID = tabloIrsaliyeUstObjectLocal.ID;
                            // The update writes every mapped column from tabloIrsaliyeUst, so any
                            // property the caller left at its default, such as 0 for a number,
                            // replaces the stored value rather than keeping it.
                            tabloIrsaliyeUstObject.Save(tabloIrsaliyeUst, NetsisEnum.EvrakIslemTuru.Guncelle);
                        }
                    }
                }

                //SAVE,UPDATE
                if (islemTuru == NetsisEnum.EvrakIslemTuru.Kaydet)
                {
                    // A line is identified by FISNO, EVRAKTIPI and STOK_KODU.
                    TABLOIRSALIYE tabloIrsaliyeObjectLocal = new TABLOIRSALIYE();
                    // Example: two calls with FISNO "A1", the same EVRAKTIPI and stock code "S1",
                    // first with MIKTAR 3 and then with MIKTAR 5. The first call finds nothing and
                    // inserts. The second finds that row's ID and updates it, leaving one stored
                    // line with MIKTAR 5, not two lines.
                    tabloIrsaliyeObjectLocal = tabloIrsaliyeObject.Get(tabloIrsaliye.FISNO, tabloIrsaliye.EVRAKTIPI, tabloIrsaliye.STOK_KODU);

                    if (tabloIrsaliyeObjectLocal == null || tabloIrsaliyeObjectLocal.ID == 0)
                    {
                        // Insert path for a line not yet stored under that key. As with the
                        // header, the incoming ID is not written.
                        tabloIrsaliyeObject.Save(tabloIrsaliye, NetsisEnum.EvrakIslemTuru.Kaydet);
                    }
                    else
                    {
                        // As with the header, the update goes through tabloIrsaliye.ID, so the
                        // existing row's ID is copied into that object for the update to find its row.
                        tabloIrsaliye.ID = tabloIrsaliyeObjectLocal.ID;
                        tabloIrsaliyeObject.Save(tabloIrsaliye, NetsisEnum.EvrakIslemTuru.Guncelle);
                    }
                }
            }

            // The lot record is processed independently of the header and line arguments. A call
            // can therefore store only a lot by passing null for the other two.
            if (partinolar != null)
            {
                PARTINOLAR partinolarObjectLocal = new PARTINOLAR();
                // A lot is identified by FISNO, STOKKODU and PARTINO only. Two lots that differ
                // just in PALETNO, SATIRID or BARKOD map to the same stored row, and the second
                // save updates the first instead of adding a row.
                partinolarObjectLocal = partinolarObject.Get(partinolar.FISNO, partinolar.STOKKODU, partinolar.PARTINO);

                //SAVE,UPDATE
                if (islemTuru == NetsisEnum.EvrakIslemTuru.Kaydet)
                {
                    // Same rule as above: ID 0 from Get means no stored lot under that key, so it
                    // is inserted; otherwise the stored row is updated.
                    if (partinolarObjectLocal == null || partinolarObjectLocal.ID == 0)
                    {
                        partinolarObject.Save(partinolar, NetsisEnum.EvrakIslemTuru.Kaydet);
                    }
                    else
                    {
                        // The update again relies on partinolar.ID, which is set to the stored
                        // row found by the lookup above.
                        partinolar.ID = partinolarObjectLocal.ID;
                        partinolarObject.Save(partinolar, NetsisEnum.EvrakIslemTuru.Guncelle);
                    }
                }
            }
        }

        /// <summary>
        /// Holds one row of table TABLOIRSALIYEUST and carries the methods that read and write that
        /// table. Those methods work only on their parameters and on objects they create, so a
        /// freshly constructed instance is enough to call them.
        /// </summary>
        public class TABLOIRSALIYEUST
        {
            #region Public Parametreler
            private int _ID;
            private string _FATIRS_NO;
            private string _CARI_KODU;
            private string _TIPI;
            private double _BRUTTUTAR;
            private double _SAT_ISKT;
            private double _GEN_ISK1T;
            private double _GEN_ISK2T;
            private double _GEN_ISK3T;
            private double _GEN_ISK1O;
            private double _GEN_ISK2O;
            private double _GEN_ISK3O;
            private double _KDV;
            private string _KDV_DAHIL;
            private double _GENELTOPLAM;
            private DateTime _TARIH;
            private int _AKTARILDI;
            private string _CARI_KOD2;
            private string _ACIKLAMA1;
            private string _PROJE_KODU;
            private string _EVRAKTIPI;
            private string _GIRISCIKISTIPI;
            private string _FTIRSIP;
            private string _STHARTUR;

            /// <summary>
            /// Key of the stored row. Save uses it to locate the row in update mode and Delete uses
            /// it to remove the row. Get and GetByFicheNo leave it at 0 when no row matched, which
            /// EvrakKaydet reads as "not stored yet".
            /// </summary>
            public int ID
            {
                get { return _ID; }
                set { _ID = value; }
            }

            public string FATIRS_NO
            {
                get { return _FATIRS_NO; }
                set { _FATIRS_NO = value; }
            }

            public string CARI_KODU
            {
                get { return _CARI_KODU; }
                set { _CARI_KODU = value; }
            }

            public string TIPI
            {
                get { return _TIPI; }
                set { _TIPI = value; }
            }

            public double BRUTTUTAR
            {
                get { return _BRUTTUTAR; }
                set { _BRUTTUTAR = value; }
            }

            public double SAT_ISKT
            {
                get { return _SAT_ISKT; }
                set { _SAT_ISKT = value; }
            }

            public double GEN_ISK1T
            {
                get { return _GEN_ISK1T; }
                set { _GEN_ISK1T = value; }
            }

            public double GEN_ISK2T
            {
                get { return _GEN_ISK2T; }
                set { _GEN_ISK2T = value; }
            }

            public double GEN_ISK3T
            {
                get { return _GEN_ISK3T; }
                set { _GEN_ISK3T = value; }
            }

            public double GEN_ISK1O
            {
                get { return _GEN_ISK1O; }
                set { _GEN_ISK1O = value; }
            }

            public double GEN_ISK2O
            {
                get { return _GEN_ISK2O; }
                set { _GEN_ISK2O = value; }
            }

            public double GEN_ISK3O
            {
                get { return _GEN_ISK3O; }
                set { _GEN_ISK3O = value; }
            }

            public double KDV
            {
                get { return _KDV; }
                set { _KDV = value; }
            }

            public string KDV_DAHIL
            {
                get { return _KDV_DAHIL; }
                set { _KDV_DAHIL = value; }
            }

            public double GENELTOPLAM
            {
                get { return _GENELTOPLAM; }
                set { _GENELTOPLAM = value; }
            }

            /// <summary>
            /// Filled by DateTime.Parse from the column's text in Get. On an object for which no
            /// row was found it stays DateTime.MinValue, and Save writes whatever value it holds.
            /// </summary>
            public DateTime TARIH
            {
                get { return _TARIH; }
                set { _TARIH = value; }
            }

            public int AKTARILDI
            {
                get { return _AKTARILDI; }
                set { _AKTARILDI = value; }
            }

            public string CARI_KOD2
            {
                get { return _CARI_KOD2; }
                set { _CARI_KOD2 = value; }
            }

            public string ACIKLAMA1
            {
                get { return _ACIKLAMA1; }
                set { _ACIKLAMA1 = value; }
            }

            public string PROJE_KODU
            {
                get { return _PROJE_KODU; }
                set { _PROJE_KODU = value; }
            }

            public string EVRAKTIPI
            {
                get { return _EVRAKTIPI; }
                set { _EVRAKTIPI = value; }
            }

            public string GIRISCIKISTIPI
            {
                get { return _GIRISCIKISTIPI; }
                set { _GIRISCIKISTIPI = value; }
            }

            public string FTIRSIP
            {
                get { return _FTIRSIP; }
                set { _FTIRSIP = value; }
            }

            public string STHARTUR
            {
                get { return _STHARTUR; }
                set { _STHARTUR = value; }
            }

            #endregion

            #region Public Methods
            /// <summary>
            /// Gets TABLOIRSALIYEUST row based on FATIRS_NO and EVRAKTIPI
            /// </summary>
            public TABLOIRSALIYEUST Get(string FATIRS_NO, string EVRAKTIPI)
            {
                // Starts empty with ID 0. It is returned unchanged when no row matches or when a
                // SqlCeException is caught, so callers tell "found" from "not found" by ID rather
                // than by null.
                TABLOIRSALIYEUST returnValue = new TABLOIRSALIYEUST();

                // A new connection per call, built from the database path held by FrmGiris at the
                // moment of the call. A change to that path applies to the next call.
                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    connection.Open();

                    string strSql = "SELECT * FROM TABLOIRSALIYEUST WHERE FATIRS_NO=@FATIRS_NO AND EVRAKTIPI=@EVRAKTIPI";
                    SqlCeCommand sqlce_command = new SqlCeCommand(strSql, connection);
                    // A null key is bound as an empty string. It therefore matches rows whose
                    // FATIRS_NO is an empty string, but never rows where the column is NULL,
                    // because an equality test against NULL is never true.
                    sqlce_command.Parameters.AddWithValue("@FATIRS_NO", FATIRS_NO ?? "");
                    sqlce_command.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI ?? "");
                    SqlCeDataReader myReader = sqlce_command.ExecuteReader();


                    // Only the first row the reader returns is mapped. If several rows share the
                    // key, which one comes first is not fixed, since the query has no ORDER BY.
                    if (myReader.Read())
                    {
                        // Each value goes through ToString and then a Parse. A NULL column becomes
                        // an empty string, on which int.Parse, double.Parse and DateTime.Parse
                        // throw FormatException. That is not a SqlCeException, so the catch below
                        // does not take it and it reaches the caller.
                        returnValue.ID = int.Parse(myReader["ID"].ToString());
                        returnValue.FATIRS_NO = myReader["FATIRS_NO"].ToString();
                        returnValue.CARI_KODU = myReader["CARI_KODU"].ToString();
                        returnValue.TIPI = myReader["TIPI"].ToString();
                        // ToString and double.Parse both use the current culture. A stored 12.5 is
                        // therefore written as text and read back to the same number even where
                        // the decimal separator is a comma.
                        returnValue.BRUTTUTAR = double.Parse(myReader["BRUTTUTAR"].ToString());
                        returnValue.SAT_ISKT = double.Parse(myReader["SAT_ISKT"].ToString());
                        returnValue.GEN_ISK1T = double.Parse(myReader["GEN_ISK1T"].ToString());
                        returnValue.GEN_ISK2T = double.Parse(myReader["GEN_ISK2T"].ToString());
                        returnValue.GEN_ISK3T = double.Parse(myReader["GEN_ISK3T"].ToString());
                        returnValue.GEN_ISK1O = double.Parse(myReader["GEN_ISK1O"].ToString());
                        returnValue.GEN_ISK2O = double.Parse(myReader["GEN_ISK2O"].ToString());
                        returnValue.GEN_ISK3O = double.Parse(myReader["GEN_ISK3O"].ToString());
                        returnValue.KDV = double.Parse(myReader["KDV"].ToString());
                        returnValue.KDV_DAHIL = myReader["KDV_DAHIL"].ToString();
                        returnValue.GENELTOPLAM = double.Parse(myReader["GENELTOPLAM"].ToString());
                        returnValue.TARIH = DateTime.Parse(myReader["TARIH"].ToString());
                        returnValue.AKTARILDI = int.Parse(myReader["AKTARILDI"].ToString());
                        returnValue.CARI_KOD2 = myReader["CARI_KOD2"].ToString();
                        returnValue.ACIKLAMA1 = myReader["ACIKLAMA1"].ToString();
                        returnValue.PROJE_KODU = myReader["PROJE_KODU"].ToString();
                        returnValue.EVRAKTIPI = myReader["EVRAKTIPI"].ToString();
                        returnValue.GIRISCIKISTIPI = myReader["GIRISCIKISTIPI"].ToString();
                        returnValue.FTIRSIP = myReader["FTIRSIP"].ToString();
                        returnValue.STHARTUR = myReader["STHARTUR"].ToString();
                    }
                    myReader.Close();
                    connection.Close();

                }
                catch (SqlCeException exp)
                {
                    // Only SqlCeException is handled here, for example a failing Open or query.
                    // The error is dropped after closing, and the method still returns returnValue
                    // with whatever it held, normally the empty object with ID 0.
                    connection.Close();
                }

                return returnValue;
            }

            /// <summary>
            /// Gets TABLOIRSALIYEUST row based on FATIRS_NO and GIRISCIKISTIPI
            /// </summary>
            public TABLOIRSALIYEUST GetByFicheNo(string FATIRS_NO, string GIRISCIKISTIPI)
            {
                // Same mapping and same not-found behaviour as Get, but the second key is
                // GIRISCIKISTIPI instead of EVRAKTIPI. A header can thus be found by FATIRS_NO
                // without knowing its EVRAKTIPI. Again only the first matching row is used.
                TABLOIRSALIYEUST returnValue = new TABLOIRSALIYEUST();

                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    connection.Open();

                    string strSql = "SELECT * FROM TABLOIRSALIYEUST WHERE FATIRS_NO=@FATIRS_NO AND GIRISCIKISTIPI=@GIRISCIKISTIPI";
                    SqlCeCommand sqlce_command = new SqlCeCommand(strSql, connection);
                    // As in Get, null keys are bound as empty strings, so a null argument looks
                    // for empty-string values, not NULL columns.
                    sqlce_command.Parameters.AddWithValue("@FATIRS_NO", FATIRS_NO ?? "");
                    sqlce_command.Parameters.AddWithValue("@GIRISCIKISTIPI", GIRISCIKISTIPI ?? "");
                    SqlCeDataReader myReader = sqlce_command.ExecuteReader();


                    if (myReader.Read())
                    {
                        returnValue.ID = int.Parse(myReader["ID"].ToString());
                        returnValue.FATIRS_NO = myReader["FATIRS_NO"].ToString();
                        returnValue.CARI_KODU = myReader["CARI_KODU"].ToString();
                        returnValue.TIPI = myReader["TIPI"].ToString();
                        returnValue.BRUTTUTAR = double.Parse(myReader["BRUTTUTAR"].ToString());
                        returnValue.SAT_ISKT = double.Parse(myReader["SAT_ISKT"].ToString());
                        returnValue.GEN_ISK1T = double.Parse(myReader["GEN_ISK1T"].ToString());
                        returnValue.GEN_ISK2T = double.Parse(myReader["GEN_ISK2T"].ToString());
                        returnValue.GEN_ISK3T = double.Parse(myReader["GEN_ISK3T"].ToString());
                        returnValue.GEN_ISK1O = double.Parse(myReader["GEN_ISK1O"].ToString());
                        returnValue.GEN_ISK2O = double.Parse(myReader["GEN_ISK2O"].ToString());
                        returnValue.GEN_ISK3O = double.Parse(myReader["GEN_ISK3O"].ToString());
                        returnValue.KDV = double.Parse(myReader["KDV"].ToString());
                        returnValue.KDV_DAHIL = myReader["KDV_DAHIL"].ToString();
                        returnValue.GENELTOPLAM = double.Parse(myReader["GENELTOPLAM"].ToString());
                        returnValue.TARIH = DateTime.Parse(myReader["TARIH"].ToString());
                        returnValue.AKTARILDI = int.Parse(myReader["AKTARILDI"].ToString());
                        returnValue.CARI_KOD2 = myReader["CARI_KOD2"].ToString();
                        returnValue.ACIKLAMA1 = myReader["ACIKLAMA1"].ToString();
                        returnValue.PROJE_KODU = myReader["PROJE_KODU"].ToString();
                        returnValue.EVRAKTIPI = myReader["EVRAKTIPI"].ToString();
                        returnValue.GIRISCIKISTIPI = myReader["GIRISCIKISTIPI"].ToString();
                        returnValue.FTIRSIP = myReader["FTIRSIP"].ToString();
                        returnValue.STHARTUR = myReader["STHARTUR"].ToString();
                    }
                    myReader.Close();
                    connection.Close();

                }
                catch (SqlCeException exp)
                {
                    // Only SqlCeException is caught. A FormatException from the parses above
                    // propagates to the caller.
                    connection.Close();
                }

                return returnValue;
            }

            /// <summary>
            /// Saves the record
            /// </summary>
            public void Save(TABLOIRSALIYEUST islemYapiacakTablo, NetsisEnum.EvrakIslemTuru evrakIslemTuru)
            {
                #region Sql
                // This SELECT only shapes the DataTable that the adapter fills and later updates.
                // For Kaydet, and for any value other than Guncelle, WHERE 1=0 returns no rows but
                // still provides the column schema, so a new row can be built without loading the
                // table. For Guncelle only the row with that ID is loaded; with ID 42 the text
                // becomes WHERE ID=42.
                string strSql = "";
                if (evrakIslemTuru == NetsisEnum.EvrakIslemTuru.Kaydet)
                    strSql = "SELECT * FROM TABLOIRSALIYEUST WHERE 1=0";
                else if (evrakIslemTuru == NetsisEnum.EvrakIslemTuru.Guncelle)
                    strSql = "SELECT * FROM TABLOIRSALIYEUST WHERE ID=" + islemYapiacakTablo.ID + "";
                else
                    strSql = "SELECT * FROM TABLOIRSALIYEUST WHERE 1=0";
                #endregion

                #region Open Tables
                // Own connection for this save. It is closed at the end of the try or in the
                // catch, and no other method shares it.
                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    //Sqlce open connection
                    connection.Open();

                    //Sqlce records assigning to the tables
                    SqlCeDataAdapter sqlceDataAdapter = new SqlCeDataAdapter(strSql, connection);

                    //DataSet and db atamalari yapilmasi gerekiyor
                    DataSet dataSet = new DataSet("NORVELIA");
                    // FillSchema with SchemaType.Source copies the table's columns and primary key
                    // into the DataTable. Rows.Find below depends on that key and throws
                    // MissingPrimaryKeyException without it, and the command builder also relies
                    // on the key to generate its UPDATE.
                    sqlceDataAdapter.FillSchema(dataSet, SchemaType.Source, "TABLOIRSALIYEUST");
                    // For Kaydet this loads no rows. For Guncelle it loads at most the one row
                    // whose ID matched.
                    sqlceDataAdapter.Fill(dataSet, "TABLOIRSALIYEUST");

                    //DataTable Variable Named as "TABLOIRSALIYEUST" defined to point.
                    DataTable dataTable = dataSet.Tables["TABLOIRSALIYEUST"];

                    DataRow dataRow;
                    // A value that is neither Kaydet nor Guncelle also gets a new row, but only
                    // Kaydet adds it to the table further down, so Update sends nothing and no row
                    // is written. For Guncelle, Find returns null when no loaded row has that ID.
                    // The first column assignment then throws NullReferenceException, which this
                    // method's catch (Exception) takes, so nothing is updated.
                    if (evrakIslemTuru == NetsisEnum.EvrakIslemTuru.Kaydet)
                        dataRow = dataTable.NewRow();
                    else if (evrakIslemTuru == NetsisEnum.EvrakIslemTuru.Guncelle)
                        dataRow = dataTable.Rows.Find(islemYapiacakTablo.ID);
                    else
                        dataRow = dataTable.NewRow();

                    // ID is never assigned, so an inserted row receives no ID from this code and
                    // an updated row keeps the ID it was loaded with. Every other property is
                    // copied as-is, defaults included.
                    dataRow["FATIRS_NO"] = islemYapiacakTablo.FATIRS_NO;
                    dataRow["CARI_KODU"] = islemYapiacakTablo.CARI_KODU;
                    dataRow["TIPI"] = islemYapiacakTablo.TIPI;
                    dataRow["BRUTTUTAR"] = islemYapiacakTablo.BRUTTUTAR;
                    dataRow["SAT_ISKT"] = islemYapiacakTablo.SAT_ISKT;
                    dataRow["GEN_ISK1T"] = islemYapiacakTablo.GEN_ISK1T;
                    dataRow["GEN_ISK2T"] = islemYapiacakTablo.GEN_ISK2T;
                    dataRow["GEN_ISK3T"] = islemYapiacakTablo.GEN_ISK3T;
                    dataRow["GEN_ISK1O"] = islemYapiacakTablo.GEN_ISK1O;
                    dataRow["GEN_ISK2O"] = islemYapiacakTablo.GEN_ISK2O;
                    dataRow["GEN_ISK3O"] = islemYapiacakTablo.GEN_ISK3O;
                    dataRow["KDV"] = islemYapiacakTablo.KDV;
                    dataRow["KDV_DAHIL"] = islemYapiacakTablo.KDV_DAHIL;
                    dataRow["GENELTOPLAM"] = islemYapiacakTablo.GENELTOPLAM;
                    dataRow["TARIH"] = islemYapiacakTablo.TARIH;
                    dataRow["AKTARILDI"] = islemYapiacakTablo.AKTARILDI;
                    dataRow["CARI_KOD2"] = islemYapiacakTablo.CARI_KOD2;
                    dataRow["ACIKLAMA1"] = islemYapiacakTablo.ACIKLAMA1;
                    dataRow["PROJE_KODU"] = islemYapiacakTablo.PROJE_KODU;
                    dataRow["EVRAKTIPI"] = islemYapiacakTablo.EVRAKTIPI;
                    dataRow["GIRISCIKISTIPI"] = islemYapiacakTablo.GIRISCIKISTIPI;
                    dataRow["FTIRSIP"] = islemYapiacakTablo.FTIRSIP;
                    dataRow["STHARTUR"] = islemYapiacakTablo.STHARTUR;

                    // NewRow creates a detached row. Adding it marks it Added, which is what makes
                    // Update issue an INSERT. A row found by Find is already in the table and
                    // becomes Modified through the assignments above, which leads to an UPDATE
                    // instead.
                    if (evrakIslemTuru == NetsisEnum.EvrakIslemTuru.Kaydet)
                        dataTable.Rows.Add(dataRow);

                    // Creating the builder is enough. It registers with the adapter and supplies
                    // the INSERT and UPDATE commands that Update needs, derived from the SELECT
                    // text and the key loaded by FillSchema, so it has to exist before Update
                    // runs.
                    SqlCeCommandBuilder sqlceCommandBuilder = new SqlCeCommandBuilder(sqlceDataAdapter);

                    //DataTable Content updated into Sqlce
                    sqlceDataAdapter.Update(dataSet, "TABLOIRSALIYEUST");

                    //Sqlce close connection
                    connection.Close();

                }
                catch (Exception exp)
                {
                    // This catch takes any Exception: a missing row on update, a value the column
                    // cannot accept, or a database error. It only closes the connection, so Save
                    // returns normally whether or not the row was written.
                    connection.Close();
                }
                #endregion
            }

            /// <summary>
            /// Deletes the record
            /// </summary>
            public void Delete(TABLOIRSALIYEUST islemYapiacakTablo)
            {
                #region Open SqlConnection
                // Deletes by ID alone, with the int concatenated into the command text. An object
                // whose ID is 0, as Get returns when nothing matched, removes only a row whose ID
                // is 0, if one exists. Line and lot rows are not touched.
                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    //Sqlce open connection
                    connection.Open();


                    //Sqlce records assigning to the tables
                    string sqlcommand = "delete from TABLOIRSALIYEUST where ID=" + islemYapiacakTablo.ID;

                    SqlCeCommand cmd = new SqlCeCommand(sqlcommand, connection);
                    // Affects zero rows without error when no row has that ID. The affected count
                    // is not returned.
                    cmd.ExecuteNonQuery();

                    //Sqlce close connection
                    connection.Close();
                }
                catch (SqlCeException exp)
                {
                    // SqlCeException is dropped after closing, so a failed delete and a delete
                    // that matched nothing look the same to the caller.
                    connection.Close();
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Holds one row of table TABLOIRSALIYE and carries the methods that read, count, sum, save
        /// and delete such rows. Lines are grouped by FISNO, which the count and sum methods filter
        /// on. As with the header, the methods use only their parameters.
        /// </summary>
        public class TABLOIRSALIYE
        {
            #region Public Parametreler
            private int _ID;
            private string _SUBE_KODU;
            private string _STOK_KODU;
            private string _STOK_ADI;
            private string _DEPO_KODU;
            private double _CEVRIM;
            private double _MIKTAR;
            private double _MIKTAR2;
            private string _BIRIMKODU;
            private DateTime _TARIH;
            private string _ACIKLAMA;
            private string _ACIKLAMA1;
            private double _FIYAT;
            private double _KDV_ORANI;
            private int _BEDELSIZ;
            private string _BARKOD;
            private string _CARI_KODU;
            private string _CARI_KOD2;
            private string _FISNO;
            private int _AKTARILDI;
            private string _GIRISCIKISTIPI;
            private string _TIPI;
            private string _KDV_DAHIL;
            private double _STHAR_SATISK;
            private double _STHAR_SATISK2;
            private double _STHAR_SATISK3;
            private double _STHAR_SATISKT;
            private double _STHAR_SATISK2T;
            private double _STHAR_SATISK3T;
            private double _STHAR_BF;
            private double _ISKONTO1TOPLAMI;
            private double _ISKONTO2TOPLAMI;
            private double _ISKONTO3TOPLAMI;
            private double _KDVTOPLAMI;
            private double _SATIRTOPLAMI;
            private string _PROJE_KODU;
            private string _SERINO;
            private string _ANASTOKKODU;
            private int _L_YEDEK9;
            private int _SIRANO;
            private string _EVRAKTIPI;
            private string _FTIRSIP;
            private string _STHARTUR;

            /// <summary>
            /// Key used by Save for updates and by Delete. Get and GetById leave it at 0 when
            /// nothing matched, which EvrakKaydet treats as "not stored yet".
            /// </summary>
            public int ID
            {
                get { return _ID; }
                set { _ID = value; }
            }

            public string SUBE_KODU
            {
                get { return _SUBE_KODU; }
                set { _SUBE_KODU = value; }
            }

            public string STOK_KODU
            {
                get { return _STOK_KODU; }
                set { _STOK_KODU = value; }
            }

            public string STOK_ADI
            {
                get { return _STOK_ADI; }
                set { _STOK_ADI = value; }
            }

            public string DEPO_KODU
            {
                get { return _DEPO_KODU; }
                set { _DEPO_KODU = value; }
            }

            public double CEVRIM
            {
                get { return _CEVRIM; }
                set { _CEVRIM = value; }
            }

            public double MIKTAR
            {
                get { return _MIKTAR; }
                set { _MIKTAR = value; }
            }

            public double MIKTAR2
            {
                get { return _MIKTAR2; }
                set { _MIKTAR2 = value; }
            }

            public string BIRIMKODU
            {
                get { return _BIRIMKODU; }
                set { _BIRIMKODU = value; }
            }

            public DateTime TARIH
            {
                get { return _TARIH; }
                set { _TARIH = value; }
            }

            public string ACIKLAMA
            {
                get { return _ACIKLAMA; }
                set { _ACIKLAMA = value; }
            }

            public string ACIKLAMA1
            {
                get { return _ACIKLAMA1; }
                set { _ACIKLAMA1 = value; }
            }

            public double FIYAT
            {
                get { return _FIYAT; }
                set { _FIYAT = value; }
            }

            public double KDV_ORANI
            {
                get { return _KDV_ORANI; }
                set { _KDV_ORANI = value; }
            }

            public int BEDELSIZ
            {
                get { return _BEDELSIZ; }
                set { _BEDELSIZ = value; }
            }

            public string BARKOD
            {
                get { return _BARKOD; }
                set { _BARKOD = value; }
            }

            public string CARI_KODU
            {
                get { return _CARI_KODU; }
                set { _CARI_KODU = value; }
            }

            public string CARI_KOD2
            {
                get { return _CARI_KOD2; }
                set { _CARI_KOD2 = value; }
            }

            public string FISNO
            {
                get { return _FISNO; }
                set { _FISNO = value; }
            }

            public int AKTARILDI
            {
                get { return _AKTARILDI; }
                set { _AKTARILDI = value; }
            }

            public string GIRISCIKISTIPI
            {
                get { return _GIRISCIKISTIPI; }
                set { _GIRISCIKISTIPI = value; }
            }

            public string TIPI
            {
                get { return _TIPI; }
                set { _TIPI = value; }
            }

            public string KDV_DAHIL
            {
                get { return _KDV_DAHIL; }
                set { _KDV_DAHIL = value; }
            }

            public double STHAR_SATISK
            {
                get { return _STHAR_SATISK; }
                set { _STHAR_SATISK = value; }
            }

            public double STHAR_SATISK2
            {
                get { return _STHAR_SATISK2; }
                set { _STHAR_SATISK2 = value; }
            }

            public double STHAR_SATISK3
            {
                get { return _STHAR_SATISK3; }
                set { _STHAR_SATISK3 = value; }
            }

            public double STHAR_SATISKT
            {
                get { return _STHAR_SATISKT; }
                set { _STHAR_SATISKT = value; }
            }

            public double STHAR_SATISK2T
            {
                get { return _STHAR_SATISK2T; }
                set { _STHAR_SATISK2T = value; }
            }

            public double STHAR_SATISK3T
            {
                get { return _STHAR_SATISK3T; }
                set { _STHAR_SATISK3T = value; }
            }

            public double STHAR_BF
            {
                get { return _STHAR_BF; }
                set { _STHAR_BF = value; }
            }

            public double ISKONTO1TOPLAMI
            {
                get { return _ISKONTO1TOPLAMI; }
                set { _ISKONTO1TOPLAMI = value; }
            }

            public double ISKONTO2TOPLAMI
            {
                get { return _ISKONTO2TOPLAMI; }
                set { _ISKONTO2TOPLAMI = value; }
            }

            public double ISKONTO3TOPLAMI
            {
                get { return _ISKONTO3TOPLAMI; }
                set { _ISKONTO3TOPLAMI = value; }
            }

            public double KDVTOPLAMI
            {
                get { return _KDVTOPLAMI; }
                set { _KDVTOPLAMI = value; }
            }

            public double SATIRTOPLAMI
            {
                get { return _SATIRTOPLAMI; }
                set { _SATIRTOPLAMI = value; }
            }

            public string PROJE_KODU
            {
                get { return _PROJE_KODU; }
                set { _PROJE_KODU = value; }
            }

            public string SERINO
            {
                get { return _SERINO; }
                set { _SERINO = value; }
            }

            public string ANASTOKKODU
            {
                get { return _ANASTOKKODU; }
                set { _ANASTOKKODU = value; }
            }

            public int L_YEDEK9
            {
                get { return _L_YEDEK9; }
                set { _L_YEDEK9 = value; }
            }

            public int SIRANO
            {
                get { return _SIRANO; }
                set { _SIRANO = value; }
            }

            public string EVRAKTIPI
            {
                get { return _EVRAKTIPI; }
                set { _EVRAKTIPI = value; }
            }

            public string FTIRSIP
            {
                get { return _FTIRSIP; }
                set { _FTIRSIP = value; }
            }

            public string STHARTUR
            {
                get { return _STHARTUR; }
                set { _STHARTUR = value; }
            }


            #endregion

            #region Public Methods
            /// <summary>
            /// Gets TABLOIRSALIYE row based on FISNO, EVRAKTIPI and STOK_KODU
            /// </summary>
            public TABLOIRSALIYE Get(string FATIRS_NO, string EVRAKTIPI, string STOKKODU)
            {
                // Starts as an empty object with ID 0 and is returned as-is when no line matches,
                // so callers check ID.
                TABLOIRSALIYE returnValue = new TABLOIRSALIYE();

                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    connection.Open();

                    // The line is identified by three keys. The method's first parameter, named
                    // FATIRS_NO, is the value bound to @FISNO here.
                    string strSql = "SELECT * FROM TABLOIRSALIYE WHERE FISNO=@FISNO AND EVRAKTIPI=@EVRAKTIPI and STOK_KODU=@STOK_KODU";
                    SqlCeCommand sqlce_command = new SqlCeCommand(strSql, connection);
                    sqlce_command.Parameters.AddWithValue("@FISNO", FATIRS_NO ?? "");
                    sqlce_command.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI ?? "");
                    // Every null key becomes an empty string, so a call with a null STOKKODU looks
                    // for lines whose STOK_KODU is an empty string.
                    sqlce_command.Parameters.AddWithValue("@STOK_KODU", STOKKODU ?? "");
                    SqlCeDataReader myReader = sqlce_command.ExecuteReader();


                    // Maps only the first row read. With several lines under the same FISNO,
                    // EVRAKTIPI and STOK_KODU, which one is returned is not fixed, since there is
                    // no ORDER BY.
                    if (myReader.Read())
                    {
                        // Numeric and date columns are parsed from their text. A NULL in any of
                        // them gives an empty string and a FormatException, which escapes the
                        // SqlCeException catch below.
                        returnValue.ID = int.Parse(myReader["ID"].ToString());
                        returnValue.SUBE_KODU = myReader["SUBE_KODU"].ToString();
                        returnValue.STOK_KODU = myReader["STOK_KODU"].ToString();
                        returnValue.STOK_ADI = myReader["STOK_ADI"].ToString();
                        returnValue.DEPO_KODU = myReader["DEPO_KODU"].ToString();
                        returnValue.CEVRIM = double.Parse(myReader["CEVRIM"].ToString());
                        returnValue.MIKTAR = double.Parse(myReader["MIKTAR"].ToString());
                        returnValue.MIKTAR2 = double.Parse(myReader["MIKTAR2"].ToString());
                        returnValue.BIRIMKODU = myReader["BIRIMKODU"].ToString();
                        returnValue.TARIH = DateTime.Parse(myReader["TARIH"].ToString());
                        returnValue.ACIKLAMA = myReader["ACIKLAMA"].ToString();
                        returnValue.ACIKLAMA1 = myReader["ACIKLAMA1"].ToString();
                        returnValue.FIYAT = double.Parse(myReader["FIYAT"].ToString());
                        returnValue.KDV_ORANI = double.Parse(myReader["KDV_ORANI"].ToString());
                        returnValue.BEDELSIZ = int.Parse(myReader["BEDELSIZ"].ToString());
                        returnValue.BARKOD = myReader["BARKOD"].ToString();
                        returnValue.CARI_KODU = myReader["CARI_KODU"].ToString();
                        returnValue.CARI_KOD2 = myReader["CARI_KOD2"].ToString();
                        returnValue.FISNO = myReader["FISNO"].ToString();
                        returnValue.AKTARILDI = int.Parse(myReader["AKTARILDI"].ToString());
                        returnValue.GIRISCIKISTIPI = myReader["GIRISCIKISTIPI"].ToString();
                        returnValue.TIPI = myReader["TIPI"].ToString();
                        returnValue.KDV_DAHIL = myReader["KDV_DAHIL"].ToString();
                        returnValue.STHAR_SATISK = double.Parse(myReader["STHAR_SATISK"].ToString());
                        returnValue.STHAR_SATISK2 = double.Parse(myReader["STHAR_SATISK2"].ToString());
                        returnValue.STHAR_SATISK3 = double.Parse(myReader["STHAR_SATISK3"].ToString());
                        returnValue.STHAR_SATISKT = double.Parse(myReader["STHAR_SATISKT"].ToString());
                        returnValue.STHAR_SATISK2T = double.Parse(myReader["STHAR_SATISK2T"].ToString());
                        returnValue.STHAR_SATISK3T = double.Parse(myReader["STHAR_SATISK3T"].ToString());
                        returnValue.STHAR_BF = double.Parse(myReader["STHAR_BF"].ToString());
                        returnValue.ISKONTO1TOPLAMI = double.Parse(myReader["ISKONTO1TOPLAMI"].ToString());
                        returnValue.ISKONTO2TOPLAMI = double.Parse(myReader["ISKONTO2TOPLAMI"].ToString());
                        returnValue.ISKONTO3TOPLAMI = double.Parse(myReader["ISKONTO3TOPLAMI"].ToString());
                        returnValue.KDVTOPLAMI = double.Parse(myReader["KDVTOPLAMI"].ToString());
                        returnValue.SATIRTOPLAMI = double.Parse(myReader["SATIRTOPLAMI"].ToString());
                        returnValue.PROJE_KODU = myReader["PROJE_KODU"].ToString();
                        returnValue.SERINO = myReader["SERINO"].ToString();
                        returnValue.ANASTOKKODU = myReader["ANASTOKKODU"].ToString();
                        returnValue.L_YEDEK9 = int.Parse(myReader["L_YEDEK9"].ToString());
                        returnValue.SIRANO = int.Parse(myReader["SIRANO"].ToString());
                        returnValue.EVRAKTIPI = myReader["EVRAKTIPI"].ToString();
                        returnValue.FTIRSIP = myReader["FTIRSIP"].ToString();
                        returnValue.STHARTUR = myReader["STHARTUR"].ToString();
                    }
                    myReader.Close();
                    connection.Close();

                }
                catch (SqlCeException exp)
                {
                    // Database errors are dropped here and the caller gets the empty object with
                    // ID 0, the same as for "not found".
                    connection.Close();
                }

                return returnValue;
            }

            /// <summary>
            /// Gets TABLOIRSALIYE row based on ID
            /// </summary>
            public TABLOIRSALIYE GetById(string ID)
            {
                // Takes the ID as a string and binds it as a parameter, leaving the comparison
                // with the ID column to the database. A null ID is bound as an empty string.
                // Returns an object with ID 0 when no row matches.
                TABLOIRSALIYE returnValue = new TABLOIRSALIYE();

                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    connection.Open();

                    string strSql = "SELECT * FROM TABLOIRSALIYE WHERE ID=@ID";
                    SqlCeCommand sqlce_command = new SqlCeCommand(strSql, connection);
                    sqlce_command.Parameters.AddWithValue("@ID", ID ?? "");
                    SqlCeDataReader myReader = sqlce_command.ExecuteReader();


                    // The mapping is the same as in Get, so the same FormatException applies when
                    // a numeric or date column is NULL.
                    if (myReader.Read())
                    {
                        returnValue.ID = int.Parse(myReader["ID"].ToString());
                        returnValue.SUBE_KODU = myReader["SUBE_KODU"].ToString();
                        returnValue.STOK_KODU = myReader["STOK_KODU"].ToString();
                        returnValue.STOK_ADI = myReader["STOK_ADI"].ToString();
                        returnValue.DEPO_KODU = myReader["DEPO_KODU"].ToString();
                        returnValue.CEVRIM = double.Parse(myReader["CEVRIM"].ToString());
                        returnValue.MIKTAR = double.Parse(myReader["MIKTAR"].ToString());
                        returnValue.MIKTAR2 = double.Parse(myReader["MIKTAR2"].ToString());
                        returnValue.BIRIMKODU = myReader["BIRIMKODU"].ToString();
                        returnValue.TARIH = DateTime.Parse(myReader["TARIH"].ToString());
                        returnValue.ACIKLAMA = myReader["ACIKLAMA"].ToString();
                        returnValue.ACIKLAMA1 = myReader["ACIKLAMA1"].ToString();
                        returnValue.FIYAT = double.Parse(myReader["FIYAT"].ToString());
                        returnValue.KDV_ORANI = double.Parse(myReader["KDV_ORANI"].ToString());
                        returnValue.BEDELSIZ = int.Parse(myReader["BEDELSIZ"].ToString());
                        returnValue.BARKOD = myReader["BARKOD"].ToString();
                        returnValue.CARI_KODU = myReader["CARI_KODU"].ToString();
                        returnValue.CARI_KOD2 = myReader["CARI_KOD2"].ToString();
                        returnValue.FISNO = myReader["FISNO"].ToString();
                        returnValue.AKTARILDI = int.Parse(myReader["AKTARILDI"].ToString());
                        returnValue.GIRISCIKISTIPI = myReader["GIRISCIKISTIPI"].ToString();
                        returnValue.TIPI = myReader["TIPI"].ToString();
                        returnValue.KDV_DAHIL = myReader["KDV_DAHIL"].ToString();
                        returnValue.STHAR_SATISK = double.Parse(myReader["STHAR_SATISK"].ToString());
                        returnValue.STHAR_SATISK2 = double.Parse(myReader["STHAR_SATISK2"].ToString());
                        returnValue.STHAR_SATISK3 = double.Parse(myReader["STHAR_SATISK3"].ToString());
                        returnValue.STHAR_SATISKT = double.Parse(myReader["STHAR_SATISKT"].ToString());
                        returnValue.STHAR_SATISK2T = double.Parse(myReader["STHAR_SATISK2T"].ToString());
                        returnValue.STHAR_SATISK3T = double.Parse(myReader["STHAR_SATISK3T"].ToString());
                        returnValue.STHAR_BF = double.Parse(myReader["STHAR_BF"].ToString());
                        returnValue.ISKONTO1TOPLAMI = double.Parse(myReader["ISKONTO1TOPLAMI"].ToString());
                        returnValue.ISKONTO2TOPLAMI = double.Parse(myReader["ISKONTO2TOPLAMI"].ToString());
                        returnValue.ISKONTO3TOPLAMI = double.Parse(myReader["ISKONTO3TOPLAMI"].ToString());
                        returnValue.KDVTOPLAMI = double.Parse(myReader["KDVTOPLAMI"].ToString());
                        returnValue.SATIRTOPLAMI = double.Parse(myReader["SATIRTOPLAMI"].ToString());
                        returnValue.PROJE_KODU = myReader["PROJE_KODU"].ToString();
                        returnValue.SERINO = myReader["SERINO"].ToString();
                        returnValue.ANASTOKKODU = myReader["ANASTOKKODU"].ToString();
                        returnValue.L_YEDEK9 = int.Parse(myReader["L_YEDEK9"].ToString());
                        returnValue.SIRANO = int.Parse(myReader["SIRANO"].ToString());
                        returnValue.EVRAKTIPI = myReader["EVRAKTIPI"].ToString();
                        returnValue.FTIRSIP = myReader["FTIRSIP"].ToString();
                        returnValue.STHARTUR = myReader["STHARTUR"].ToString();
                    }
                    myReader.Close();
                    connection.Close();

                }
                catch (SqlCeException exp)
                {
                    connection.Close();
                }

                return returnValue;
            }

            /// <summary>
            /// Gets the number of TABLOIRSALIYE rows for FISNO
            /// </summary>
            public int GetLineCount(string FISNO)
            {
                // Stays 0 only if a SqlCeException is caught. Otherwise the COUNT below supplies
                // the value.
                int returnValue = 0;

                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    connection.Open();

                    // COUNT(*) always yields exactly one row, so Read succeeds and a FISNO with no
                    // lines gives 0. A null FISNO is bound as an empty string and counts lines
                    // whose FISNO is an empty string.
                    string strSql = "SELECT COUNT(*) AS SONUC FROM TABLOIRSALIYE WHERE FISNO=@FISNO";
                    SqlCeCommand sqlce_command = new SqlCeCommand(strSql, connection);
                    sqlce_command.Parameters.AddWithValue("@FISNO", FISNO ?? "");
                    SqlCeDataReader myReader = sqlce_command.ExecuteReader();


                    if (myReader.Read())
                    {
                        returnValue = int.Parse(myReader["SONUC"].ToString());
                    }
                    myReader.Close();
                    connection.Close();

                }
                catch (SqlCeException exp)
                {
                    connection.Close();
                }

                return returnValue;
            }

            /// <summary>
            /// Gets the number of TABLODAT rows for FISNO
            /// </summary>
            public int GetDATLineCount(string FISNO)
            {
                // Same counting as GetLineCount, but over table TABLODAT in the same database
                // file. Only the row count for the given FISNO is read from that table.
                int returnValue = 0;

                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    connection.Open();

                    // With no matching rows COUNT(*) returns 0, so the result is 0 both for "no
                    // rows" and for a caught SqlCeException.
                    string strSql = "SELECT COUNT(*) AS SONUC FROM TABLODAT WHERE FISNO=@FISNO";
                    SqlCeCommand sqlce_command = new SqlCeCommand(strSql, connection);
                    sqlce_command.Parameters.AddWithValue("@FISNO", FISNO ?? "");
                    SqlCeDataReader myReader = sqlce_command.ExecuteReader();


                    if (myReader.Read())
                    {
                        returnValue = int.Parse(myReader["SONUC"].ToString());
                    }
                    myReader.Close();
                    connection.Close();

                }
                catch (SqlCeException exp)
                {
                    connection.Close();
                }

                return returnValue;
            }

            /// <summary>
            /// Gets the sum of MIKTAR of TABLOIRSALIYE rows for FISNO
            /// </summary>
            public double GetLineSumAmount(string FISNO)
            {
                // Stays 0 when a SqlCeException is caught. Otherwise it takes the sum read below.
                double returnValue = 0;

                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    connection.Open();

                    // SUM over no rows is NULL. ISNULL turns that into 0, so a FISNO without lines
                    // gives the text "0" and the parse below succeeds instead of failing on an
                    // empty string.
                    string strSql = "SELECT ISNULL(SUM(MIKTAR),0) AS SONUC FROM TABLOIRSALIYE WHERE FISNO=@FISNO";
                    SqlCeCommand sqlce_command = new SqlCeCommand(strSql, connection);
                    sqlce_command.Parameters.AddWithValue("@FISNO", FISNO ?? "");
                    SqlCeDataReader myReader = sqlce_command.ExecuteReader();


                    if (myReader.Read())
                    {
                        // The sum is parsed as a double from its text, like MIKTAR itself, so
                        // lines with MIKTAR 2.5 and 1 give 3.5.
                        returnValue = double.Parse(myReader["SONUC"].ToString());
                    }
                    myReader.Close();
                    connection.Close();

                }
                catch (SqlCeException exp)
                {
                    connection.Close();
                }

                return returnValue;
            }

            /// <summary>
            /// Saves the record
            /// </summary>
            public void Save(TABLOIRSALIYE islemYapiacakTablo, NetsisEnum.EvrakIslemTuru evrakIslemTuru)
            {
                #region Sql
                // Same scheme as the header's Save: WHERE 1=0 gives an empty, schema-only table
                // for inserts, and WHERE ID=n loads the single row for Guncelle, with the int ID
                // concatenated into the text.
                string strSql = "";
                if (evrakIslemTuru == NetsisEnum.EvrakIslemTuru.Kaydet)
                    strSql = "SELECT * FROM TABLOIRSALIYE WHERE 1=0";
                else if (evrakIslemTuru == NetsisEnum.EvrakIslemTuru.Guncelle)
                    strSql = "SELECT * FROM TABLOIRSALIYE WHERE ID=" + islemYapiacakTablo.ID + "";
                else
                    strSql = "SELECT * FROM TABLOIRSALIYE WHERE 1=0";
                #endregion

                #region Open Tables
                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    //Sqlce open connection
                    connection.Open();

                    //Sqlce records assigning to the tables
                    SqlCeDataAdapter sqlceDataAdapter = new SqlCeDataAdapter(strSql, connection);

                    //DataSet and db atamalari yapilmasi gerekiyor
                    DataSet dataSet = new DataSet("NORVELIA");
                    // The primary key loaded here is what Rows.Find and the command builder's
                    // UPDATE rely on.
                    sqlceDataAdapter.FillSchema(dataSet, SchemaType.Source, "TABLOIRSALIYE");
                    sqlceDataAdapter.Fill(dataSet, "TABLOIRSALIYE");

                    //DataTable Variable Named as "TABLOIRSALIYE" defined to point.
                    DataTable dataTable = dataSet.Tables["TABLOIRSALIYE"];

                    DataRow dataRow;
                    // Any value other than Kaydet or Guncelle builds a row that is never added, so
                    // nothing is written. For Guncelle, Find returns null when no row has that ID,
                    // and the first assignment below then throws.
                    if (evrakIslemTuru == NetsisEnum.EvrakIslemTuru.Kaydet)
                        dataRow = dataTable.NewRow();
                    else if (evrakIslemTuru == NetsisEnum.EvrakIslemTuru.Guncelle)
                        dataRow = dataTable.Rows.Find(islemYapiacakTablo.ID);
                    else
                        dataRow = dataTable.NewRow();



                    // Every property except ID is copied into the row, so an update replaces all
                    // stored columns with the object's current values, defaults included.
                    dataRow["SUBE_KODU"] = islemYapiacakTablo.SUBE_KODU;
                    dataRow["STOK_KODU"] = islemYapiacakTablo.STOK_KODU;
                    dataRow["STOK_ADI"] = islemYapiacakTablo.STOK_ADI;
                    dataRow["DEPO_KODU"] = islemYapiacakTablo.DEPO_KODU;
                    dataRow["CEVRIM"] = islemYapiacakTablo.CEVRIM;
                    dataRow["MIKTAR"] = islemYapiacakTablo.MIKTAR;
                    dataRow["MIKTAR2"] = islemYapiacakTablo.MIKTAR2;
                    dataRow["BIRIMKODU"] = islemYapiacakTablo.BIRIMKODU;
                    dataRow["TARIH"] = islemYapiacakTablo.TARIH;
                    dataRow["ACIKLAMA"] = islemYapiacakTablo.ACIKLAMA;
                    dataRow["ACIKLAMA1"] = islemYapiacakTablo.ACIKLAMA1;
                    dataRow["FIYAT"] = islemYapiacakTablo.FIYAT;
                    dataRow["KDV_ORANI"] = islemYapiacakTablo.KDV_ORANI;
                    dataRow["BEDELSIZ"] = islemYapiacakTablo.BEDELSIZ;
                    dataRow["BARKOD"] = islemYapiacakTablo.BARKOD;
                    dataRow["CARI_KODU"] = islemYapiacakTablo.CARI_KODU;
                    dataRow["CARI_KOD2"] = islemYapiacakTablo.CARI_KOD2;
                    dataRow["FISNO"] = islemYapiacakTablo.FISNO;
                    dataRow["AKTARILDI"] = islemYapiacakTablo.AKTARILDI;
                    dataRow["GIRISCIKISTIPI"] = islemYapiacakTablo.GIRISCIKISTIPI;
                    dataRow["TIPI"] = islemYapiacakTablo.TIPI;
                    dataRow["KDV_DAHIL"] = islemYapiacakTablo.KDV_DAHIL;
                    dataRow["STHAR_SATISK"] = islemYapiacakTablo.STHAR_SATISK;
                    dataRow["STHAR_SATISK2"] = islemYapiacakTablo.STHAR_SATISK2;
                    dataRow["STHAR_SATISK3"] = islemYapiacakTablo.STHAR_SATISK3;
                    dataRow["STHAR_SATISKT"] = islemYapiacakTablo.STHAR_SATISKT;
                    dataRow["STHAR_SATISK2T"] = islemYapiacakTablo.STHAR_SATISK2T;
                    dataRow["STHAR_SATISK3T"] = islemYapiacakTablo.STHAR_SATISK3T;
                    dataRow["STHAR_BF"] = islemYapiacakTablo.STHAR_BF;
                    dataRow["ISKONTO1TOPLAMI"] = islemYapiacakTablo.ISKONTO1TOPLAMI;
                    dataRow["ISKONTO2TOPLAMI"] = islemYapiacakTablo.ISKONTO2TOPLAMI;
                    dataRow["ISKONTO3TOPLAMI"] = islemYapiacakTablo.ISKONTO3TOPLAMI;
                    dataRow["KDVTOPLAMI"] = islemYapiacakTablo.KDVTOPLAMI;
                    dataRow["SATIRTOPLAMI"] = islemYapiacakTablo.SATIRTOPLAMI;
                    dataRow["PROJE_KODU"] = islemYapiacakTablo.PROJE_KODU;
                    dataRow["SERINO"] = islemYapiacakTablo.SERINO;
                    dataRow["ANASTOKKODU"] = islemYapiacakTablo.ANASTOKKODU;
                    dataRow["L_YEDEK9"] = islemYapiacakTablo.L_YEDEK9;
                    dataRow["SIRANO"] = islemYapiacakTablo.SIRANO;
                    dataRow["EVRAKTIPI"] = islemYapiacakTablo.EVRAKTIPI;
                    dataRow["FTIRSIP"] = islemYapiacakTablo.FTIRSIP;
                    dataRow["STHARTUR"] = islemYapiacakTablo.STHARTUR;

                    // Only an added row becomes an INSERT. The row from Find is already in the
                    // table and turns into an UPDATE because the assignments above changed it.
                    if (evrakIslemTuru == NetsisEnum.EvrakIslemTuru.Kaydet)
                        dataTable.Rows.Add(dataRow);

                    // Registers with the adapter and provides the INSERT and UPDATE commands that
                    // Update uses. It must exist before Update is called.
                    SqlCeCommandBuilder sqlceCommandBuilder = new SqlCeCommandBuilder(sqlceDataAdapter);

                    //DataTable Content updated into Sqlce
                    sqlceDataAdapter.Update(dataSet, "TABLOIRSALIYE");

                    //Sqlce close connection
                    connection.Close();

                }
                catch (SqlCeException exp)
                {
                    // Unlike the header and lot Save methods, this catch takes only
                    // SqlCeException. A NullReferenceException from an update with an unknown ID,
                    // or an error converting a value for its column, reaches the caller without
                    // passing through this Close.
                    connection.Close();
                }
                #endregion
            }

            /// <summary>
            /// Deletes the record
            /// </summary>
            public void Delete(TABLOIRSALIYE islemYapiacakTablo)
            {
                #region Open SqlConnection
                // Removes one line by its int ID, concatenated into the command text. Lot rows
                // stored under the same FISNO and stock code are left in place.
                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    //Sqlce open connection
                    connection.Open();


                    //Sqlce records assigning to the tables
                    string sqlcommand = "delete from TABLOIRSALIYE where ID=" + islemYapiacakTablo.ID;

                    SqlCeCommand cmd = new SqlCeCommand(sqlcommand, connection);
                    // Zero affected rows, for example for an object with ID 0 from an unmatched
                    // Get, raise no error, and the count is not returned.
                    cmd.ExecuteNonQuery();

                    //Sqlce close connection
                    connection.Close();
                }
                catch (SqlCeException exp)
                {
                    connection.Close();
                }
                #endregion
            }

            /// <summary>
            /// Deletes a line by a string ID bound as a parameter, where Delete concatenates an int
            /// instead. A null ID is bound as an empty string, and the database does the comparison
            /// with the ID column.
            /// </summary>
            public void DeleteById(string ID)
            {
                #region Open SqlConnection
                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    //Sqlce open connection
                    connection.Open();


                    //Sqlce records assigning to the tables
                    string sqlcommand = "delete from TABLOIRSALIYE where ID=@ID";

                    SqlCeCommand cmd = new SqlCeCommand(sqlcommand, connection);
                    cmd.Parameters.AddWithValue("@ID", ID ?? "");
                    cmd.ExecuteNonQuery();

                    //Sqlce close connection
                    connection.Close();
                }
                catch (SqlCeException exp)
                {
                    // SqlCeException is dropped after closing, so the caller cannot distinguish a
                    // failed delete from one that matched no row.
                    connection.Close();
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Holds one row of table PARTINOLAR and carries its lookup, save and delete methods. Rows
        /// are matched by FISNO, STOKKODU and PARTINO in Get and by ID in GetById, and the methods
        /// use only their parameters.
        /// </summary>
        public class PARTINOLAR
        {
            #region Public Parametreler
            private int _ID;
            private int _SATIRID;
            private string _BARKOD;
            private string _STOKKODU;
            private int _PALETNO;
            private string _PARTINO;
            private string _BIRIMKODU;
            private double _MIKTAR;
            private double _PAY;
            private double _PAYDA;
            private string _FISNO;
            private DateTime _SON_KULLANMA_TARIHI;
            private int _AKTARILDI;

            /// <summary>
            /// Key used by Save for updates and by Delete. It stays 0 on objects for which Get or
            /// GetById found nothing.
            /// </summary>
            public int ID
            {
                get { return _ID; }
                set { _ID = value; }
            }

            /// <summary>
            /// Stored and read back as an int. Save writes exactly the value the caller set, and
            /// nothing in EvrakKaydet assigns it.
            /// </summary>
            public int SATIRID
            {
                get { return _SATIRID; }
                set { _SATIRID = value; }
            }

            public string BARKOD
            {
                get { return _BARKOD; }
                set { _BARKOD = value; }
            }

            public string STOKKODU
            {
                get { return _STOKKODU; }
                set { _STOKKODU = value; }
            }

            public int PALETNO
            {
                get { return _PALETNO; }
                set { _PALETNO = value; }
            }

            public string PARTINO
            {
                get { return _PARTINO; }
                set { _PARTINO = value; }
            }

            public string BIRIMKODU
            {
                get { return _BIRIMKODU; }
                set { _BIRIMKODU = value; }
            }

            public double MIKTAR
            {
                get { return _MIKTAR; }
                set { _MIKTAR = value; }
            }

            public double PAY
            {
                get { return _PAY; }
                set { _PAY = value; }
            }

            public double PAYDA
            {
                get { return _PAYDA; }
                set { _PAYDA = value; }
            }

            public string FISNO
            {
                get { return _FISNO; }
                set { _FISNO = value; }
            }

            public DateTime SON_KULLANMA_TARIHI
            {
                get { return _SON_KULLANMA_TARIHI; }
                set { _SON_KULLANMA_TARIHI = value; }
            }

            public int AKTARILDI
            {
                get { return _AKTARILDI; }
                set { _AKTARILDI = value; }
            }

            #endregion

            #region Public Methods
            /// <summary>
            /// Gets PARTINOLAR row based on FISNO, STOKKODU and PARTINO
            /// </summary>
            public PARTINOLAR Get(string FISNO, string STOKKODU, string PARTINO)
            {
                // Returned unchanged with ID 0 when no lot matches or a SqlCeException is caught.
                PARTINOLAR returnValue = new PARTINOLAR();

                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    connection.Open();

                    // Null keys are bound as empty strings, as in the other lookups. The match is
                    // on all three keys, so lots with the same PARTINO under another FISNO or
                    // STOKKODU are separate rows.
                    string strSql = "SELECT * FROM PARTINOLAR WHERE FISNO=@FISNO AND STOKKODU=@STOKKODU AND PARTINO=@PARTINO";
                    SqlCeCommand sqlce_command = new SqlCeCommand(strSql, connection);
                    sqlce_command.Parameters.AddWithValue("@FISNO", FISNO ?? "");
                    sqlce_command.Parameters.AddWithValue("@STOKKODU", STOKKODU ?? "");
                    sqlce_command.Parameters.AddWithValue("@PARTINO", PARTINO ?? "");
                    SqlCeDataReader myReader = sqlce_command.ExecuteReader();


                    // Only the first matching row is mapped, and without ORDER BY its choice is
                    // not fixed when keys repeat.
                    if (myReader.Read())
                    {
                        // Integer and double columns are parsed from their text. A NULL in any of
                        // them becomes an empty string and raises FormatException, which the
                        // SqlCeException catch does not take.
                        returnValue.ID = int.Parse(myReader["ID"].ToString());
                        returnValue.SATIRID = int.Parse(myReader["SATIRID"].ToString());
                        returnValue.BARKOD = myReader["BARKOD"].ToString();
                        returnValue.STOKKODU = myReader["STOKKODU"].ToString();
                        returnValue.PALETNO = int.Parse(myReader["PALETNO"].ToString());
                        returnValue.PARTINO = myReader["PARTINO"].ToString();
                        returnValue.BIRIMKODU = myReader["BIRIMKODU"].ToString();
                        returnValue.MIKTAR = double.Parse(myReader["MIKTAR"].ToString());
                        returnValue.PAY = double.Parse(myReader["PAY"].ToString());
                        returnValue.PAYDA = double.Parse(myReader["PAYDA"].ToString());
                        returnValue.FISNO = myReader["FISNO"].ToString();
                        returnValue.AKTARILDI = int.Parse(myReader["AKTARILDI"].ToString());

                    }
                    myReader.Close();
                    connection.Close();

                }
                catch (SqlCeException exp)
                {
                    connection.Close();
                }

                return returnValue;
            }


            /// <summary>
            /// Gets PARTINOLAR row based on ID
            /// </summary>
            public PARTINOLAR GetById(string ID)
            {
                // A string ID is bound as a parameter, with null bound as an empty string. Returns
                // the empty object with ID 0 when nothing matches.
                PARTINOLAR returnValue = new PARTINOLAR();

                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    connection.Open();

                    string strSql = "SELECT * FROM PARTINOLAR WHERE ID=@ID";
                    SqlCeCommand sqlce_command = new SqlCeCommand(strSql, connection);
                    sqlce_command.Parameters.AddWithValue("@ID", ID ?? "");
                    SqlCeDataReader myReader = sqlce_command.ExecuteReader();


                    if (myReader.Read())
                    {
                        returnValue.ID = int.Parse(myReader["ID"].ToString());
                        returnValue.SATIRID = int.Parse(myReader["SATIRID"].ToString());
                        returnValue.BARKOD = myReader["BARKOD"].ToString();
                        returnValue.STOKKODU = myReader["STOKKODU"].ToString();
                        returnValue.PALETNO = int.Parse(myReader["PALETNO"].ToString());
                        returnValue.PARTINO = myReader["PARTINO"].ToString();
                        returnValue.BIRIMKODU = myReader["BIRIMKODU"].ToString();
                        returnValue.MIKTAR = double.Parse(myReader["MIKTAR"].ToString());
                        returnValue.PAY = double.Parse(myReader["PAY"].ToString());
                        returnValue.PAYDA = double.Parse(myReader["PAYDA"].ToString());
                        returnValue.FISNO = myReader["FISNO"].ToString();
                        returnValue.AKTARILDI = int.Parse(myReader["AKTARILDI"].ToString());

                    }
                    myReader.Close();
                    connection.Close();

                }
                catch (SqlCeException exp)
                {
                    connection.Close();
                }

                return returnValue;
            }

            /// <summary>
            /// Saves the record
            /// </summary>
            public void Save(PARTINOLAR islemYapiacakTablo, NetsisEnum.EvrakIslemTuru evrakIslemTuru)
            {
                #region Sql
                // The same select-shapes-the-table scheme as the other Save methods. An empty,
                // schema-only table serves inserts, and the single row with the concatenated ID
                // serves Guncelle.
                string strSql = "";
                if (evrakIslemTuru == NetsisEnum.EvrakIslemTuru.Kaydet)
                    strSql = "SELECT * FROM PARTINOLAR WHERE 1=0";
                else if (evrakIslemTuru == NetsisEnum.EvrakIslemTuru.Guncelle)
                    strSql = "SELECT * FROM PARTINOLAR WHERE ID=" + islemYapiacakTablo.ID + "";
                else
                    strSql = "SELECT * FROM PARTINOLAR WHERE 1=0";
                #endregion

                #region Open Tables
                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    //Sqlce open connection
                    connection.Open();

                    //Sqlce records assigning to the tables
                    SqlCeDataAdapter sqlceDataAdapter = new SqlCeDataAdapter(strSql, connection);

                    //DataSet and db atamalari yapilmasi gerekiyor
                    DataSet dataSet = new DataSet("NORVELIA");
                    // FillSchema supplies the primary key that Rows.Find and the command builder's
                    // UPDATE depend on.
                    sqlceDataAdapter.FillSchema(dataSet, SchemaType.Source, "PARTINOLAR");
                    sqlceDataAdapter.Fill(dataSet, "PARTINOLAR");

                    //DataTable Variable Named as "PARTINOLAR" defined to point.
                    DataTable dataTable = dataSet.Tables["PARTINOLAR"];

                    DataRow dataRow;
                    // Values other than Kaydet and Guncelle give a row that is never added, so no
                    // write happens. A Guncelle whose ID matches no row makes Find return null,
                    // and the next assignment throws into the catch (Exception) below.
                    if (evrakIslemTuru == NetsisEnum.EvrakIslemTuru.Kaydet)
                        dataRow = dataTable.NewRow();
                    else if (evrakIslemTuru == NetsisEnum.EvrakIslemTuru.Guncelle)
                        dataRow = dataTable.Rows.Find(islemYapiacakTablo.ID);
                    else
                        dataRow = dataTable.NewRow();

                    // Copies the listed properties as set by the caller. ID is left out, so an
                    // updated row keeps its loaded key and an inserted row gets no ID from this
                    // code.
                    dataRow["SATIRID"] = islemYapiacakTablo.SATIRID;
                    dataRow["BARKOD"] = islemYapiacakTablo.BARKOD;
                    dataRow["STOKKODU"] = islemYapiacakTablo.STOKKODU;
                    dataRow["PALETNO"] = islemYapiacakTablo.PALETNO;
                    dataRow["PARTINO"] = islemYapiacakTablo.PARTINO;
                    dataRow["BIRIMKODU"] = islemYapiacakTablo.BIRIMKODU;
                    dataRow["MIKTAR"] = islemYapiacakTablo.MIKTAR;
                    dataRow["PAY"] = islemYapiacakTablo.PAY;
                    dataRow["PAYDA"] = islemYapiacakTablo.PAYDA;
                    dataRow["FISNO"] = islemYapiacakTablo.FISNO;
                    dataRow["AKTARILDI"] = islemYapiacakTablo.AKTARILDI;
                    // Only Kaydet attaches the new row and so produces an INSERT. An updated row
                    // was already attached by Fill.
                    if (evrakIslemTuru == NetsisEnum.EvrakIslemTuru.Kaydet)
                        dataTable.Rows.Add(dataRow);

                    // Registers with the adapter to supply the INSERT and UPDATE commands that
                    // Update needs.
                    SqlCeCommandBuilder sqlceCommandBuilder = new SqlCeCommandBuilder(sqlceDataAdapter);

                    //DataTable Content updated into Sqlce
                    sqlceDataAdapter.Update(dataSet, "PARTINOLAR");

                    //Sqlce close connection
                    connection.Close();

                }
                catch (Exception exp)
                {
                    // Takes any Exception and only closes the connection, so Save returns normally
                    // whether the lot was written or not.
                    connection.Close();
                }
                #endregion
            }

            /// <summary>
            /// Deletes the record
            /// </summary>
            public void Delete(PARTINOLAR islemYapiacakTablo)
            {
                #region Open SqlConnection
                // Deletes one lot by its int ID, concatenated into the command text. An ID of 0
                // removes only a row whose ID is 0, if any.
                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    //Sqlce open connection
                    connection.Open();


                    //Sqlce records assigning to the tables
                    string sqlcommand = "delete from PARTINOLAR where ID=" + islemYapiacakTablo.ID;

                    SqlCeCommand cmd = new SqlCeCommand(sqlcommand, connection);
                    cmd.ExecuteNonQuery();

                    //Sqlce close connection
                    connection.Close();
                }
                catch (SqlCeException exp)
                {
                    connection.Close();
                }
                #endregion
            }

            /// <summary>
            /// Deletes a lot by a string ID bound as a parameter, with null bound as an empty
            /// string. A database error is dropped after the connection is closed.
            /// </summary>
            public void DeleteById(string ID)
            {
                #region Open SqlConnection
                SqlCeConnection connection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    //Sqlce open connection
                    connection.Open();


                    //Sqlce records assigning to the tables
                    string sqlcommand = "delete from PARTINOLAR where ID=@ID";

                    SqlCeCommand cmd = new SqlCeCommand(sqlcommand, connection);
                    cmd.Parameters.AddWithValue("@ID", ID ?? "");
                    // No error is raised when no lot has that ID, and the affected count is not
                    // returned.
                    cmd.ExecuteNonQuery();

                    //Sqlce close connection
                    connection.Close();
                }
                catch (SqlCeException exp)
                {
                    connection.Close();
                }
                #endregion
            }
            #endregion
        }
    }
}
