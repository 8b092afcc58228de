// Replacement for SQL Server Compact's SqlCeDataAdapter: fills a DataSet table from its select
// command's rows, reads its schema and writes changed rows back through SQLite's adapter.
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeDataAdapter : IDisposable
    {
        internal SqlCeCommandBuilder komutYapici;

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
            : this(new SqlCeCommand(selectCommandText, selectConnection))
        {
        }

        public SqlCeCommand SelectCommand { get; set; }

        /// <summary>
        /// As a DataAdapter does, a closed connection is opened for the fill and closed after it.
        /// The rows are added to the named table, which gets the result's columns it lacks.
        /// </summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            DataTable tablo = dataSet.Tables[srcTable] ?? dataSet.Tables.Add(srcTable);
            return Fill(tablo);
        }

        public int Fill(DataSet dataSet)
        {
            return Fill(dataSet, "Table");
        }

        public int Fill(DataTable dataTable)
        {
            SqlCeConnection baglanti = SelectCommand.Connection;
            bool acildi = baglanti.State != ConnectionState.Open;
            if (acildi)
                baglanti.Open();
            int sayi = 0;
            try
            {
                using (SqlCeDataReader dr = SelectCommand.ExecuteReader())
                {
                    int[] sira = new int[dr.FieldCount];
                    for (int i = 0; i < dr.FieldCount; i++)
                    {
                        string ad = dr.GetName(i);
                        if (!dataTable.Columns.Contains(ad))
                            dataTable.Columns.Add(ad, dr.GetFieldType(i));
                        sira[i] = dataTable.Columns.IndexOf(ad);
                    }
                    while (dr.Read())
                    {
                        DataRow satir = dataTable.NewRow();
                        for (int i = 0; i < sira.Length; i++)
                            satir[sira[i]] = dr.GetValue(i);
                        dataTable.Rows.Add(satir);
                        sayi++;
                    }
                }
            }
            finally
            {
                if (acildi)
                    baglanti.Close();
            }
            dataTable.AcceptChanges();
            return sayi;
        }

        public DataTable[] FillSchema(DataSet dataSet, SchemaType schemaType, string srcTable)
        {
            DataTable[] sonuc = null;
            SqliteIle(a => sonuc = a.FillSchema(dataSet, schemaType, srcTable));
            return sonuc;
        }

        public int Update(DataSet dataSet, string srcTable)
        {
            int sonuc = 0;
            SqliteIle(a =>
            {
                if (komutYapici != null)
                    new SqliteCommandBuilder(a);
                sonuc = a.Update(dataSet, srcTable);
            });
            return sonuc;
        }

        /// <summary>
        /// Runs the work with a SQLite adapter over the select command, on an open connection.
        /// </summary>
        void SqliteIle(Action<SqliteDataAdapter> is_)
        {
            SqlCeConnection baglanti = SelectCommand.Connection;
            bool acildi = baglanti.State != ConnectionState.Open;
            if (acildi)
                baglanti.Open();
            try
            {
                using (SqliteCommand k = SelectCommand.Hazirla(baglanti.ic))
                using (SqliteDataAdapter a = new SqliteDataAdapter(k))
                    is_(a);
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(e);
            }
            finally
            {
                if (acildi)
                    baglanti.Close();
            }
        }

        public void Dispose()
        {
        }
    }
}
