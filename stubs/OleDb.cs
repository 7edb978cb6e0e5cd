// Stand-in for System.Data.OleDb with the Jet OLE DB provider (Windows only; Mono's OleDb throws
// NotImplementedException). "Data Source" names an SQLite file, reached through Mono.Data.Sqlite.
// The project's Jet SQL runs as it is; only SELECT TOP n and SELECT ... INTO are rewritten.
using Mono.Data.Sqlite;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public class OleDbException : DbException
    {
        public OleDbException(string szMessage, Exception inner)
            : base(szMessage, inner)
        {
        }

        internal static T Run<T>(Func<T> func)
        {
            try
            {
                return func();
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
        }
    }

    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection _connection;

        public OleDbConnection(string szConnectionString)
        {
            _connection = new SqliteConnection("Data Source=" + DataSource(szConnectionString) + ";FailIfMissing=True");
        }

        internal static string DataSource(string szConnectionString)
        {
            return Regex.Match(szConnectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
        }

        public void Open()
        {
            OleDbException.Run(() => { _connection.Open(); return 0; });
        }

        public void Close()
        {
            _connection.Close();
        }

        public void Dispose()
        {
            _connection.Dispose();
        }
    }

    public class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand _command;

        public OleDbCommand(string szQuery, OleDbConnection connection)
        {
            _command = new SqliteCommand(ToSqlite(szQuery), connection._connection);
        }

        internal static string ToSqlite(string szQuery)
        {
            Match top = Regex.Match(szQuery, @"^SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success)
                szQuery = "SELECT " + szQuery.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;

            Match into = Regex.Match(szQuery, @"^SELECT\s+(.*?)\s+INTO\s+(\[(?:[^\]]|\]\])*\])\s+FROM\s", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (into.Success)
                szQuery = "CREATE TABLE " + into.Groups[2].Value + " AS SELECT " + into.Groups[1].Value + " FROM " + szQuery.Substring(into.Length);
            return szQuery;
        }

        /// <summary>
        /// These parameters bind by name in SQLite, while OleDb binds them by position and ignores
        /// names.
        /// </summary>
        public SqliteParameterCollection Parameters => _command.Parameters;

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(OleDbException.Run(() => _command.ExecuteReader()));
        }

        public int ExecuteNonQuery()
        {
            return OleDbException.Run(() => _command.ExecuteNonQuery());
        }

        public object ExecuteScalar()
        {
            return OleDbException.Run(() => _command.ExecuteScalar());
        }

        public void Dispose()
        {
            _command.Dispose();
        }
    }

    /// <summary>
    /// Unlike OleDbDataReader, this reader is not IDisposable and can only be closed.
    /// </summary>
    public class OleDbDataReader
    {
        readonly SqliteDataReader _reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            _reader = reader;
        }

        public int FieldCount => _reader.FieldCount;
        public object this[int nIndex] => _reader[nIndex];
        public string GetName(int nIndex) => _reader.GetName(nIndex);
        public bool Read() => _reader.Read();
        public void Close() => _reader.Close();
    }

    public class OleDbDataAdapter
    {
        readonly OleDbCommand _command;

        public OleDbDataAdapter(string szQuery, OleDbConnection connection)
        {
            _command = new OleDbCommand(szQuery, connection);
        }

        public int Fill(int nStartRecord, int nMaxRecords, DataTable dataTable)
        {
            return OleDbException.Run(() => new SqliteDataAdapter(_command._command).Fill(nStartRecord, nMaxRecords, dataTable));
        }
    }
}
