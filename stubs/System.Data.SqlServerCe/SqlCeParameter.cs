// Replacement for SQL Server Compact's SqlCeParameter and SqlCeParameterCollection: a named value
// that SqlCeCommand binds to the SQLite statement.
using System.Collections;
using System.Collections.Generic;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// A parameter here keeps only a name and a value, with no SqlDbType, size or direction, unlike
    /// the library class. Values therefore reach SQLite with whatever .NET type they carry.
    /// </summary>
    public class SqlCeParameter
    {
        public SqlCeParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public class SqlCeParameterCollection : IEnumerable
    {
        readonly List<SqlCeParameter> liste = new List<SqlCeParameter>();

        public SqlCeParameter this[string parameterName]
        {
            get { return liste[IndexOf(parameterName)]; }
        }

        public SqlCeParameter Add(SqlCeParameter value)
        {
            liste.Add(value);
            return value;
        }

        public SqlCeParameter Add(string parameterName, object value)
        {
            return Add(new SqlCeParameter(parameterName, value));
        }

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            return Add(new SqlCeParameter(parameterName, value));
        }

        public void Clear()
        {
            liste.Clear();
        }

        public void Remove(SqlCeParameter value)
        {
            liste.Remove(value);
        }

        public void RemoveAt(string parameterName)
        {
            liste.RemoveAt(IndexOf(parameterName));
        }

        int IndexOf(string parameterName)
        {
            int i = liste.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
            if (i < 0)
                throw new IndexOutOfRangeException("No parameter named " + parameterName + ".");
            return i;
        }

        public IEnumerator GetEnumerator()
        {
            return liste.GetEnumerator();
        }
    }
}
