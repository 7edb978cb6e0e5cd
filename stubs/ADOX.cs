// Stand-in for ADOX (Microsoft ADO Ext. for DDL and Security, a Windows COM library): the catalog
// calls SIAdoXOpHelper makes, creating and dropping real tables in the SQLite file behind the
// System.Data.OleDb stand-in (OleDb.cs).
using Mono.Data.Sqlite;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;

namespace ADOX
{
    public enum DataTypeEnum
    {
        adInteger = 3,
        adDouble = 5,
        adBoolean = 11,
        adVarWChar = 202
    }

    public enum KeyTypeEnum
    {
        adKeyPrimary = 1
    }

    public class Catalog
    {
        public object ActiveConnection { get; set; }
        public Tables Tables => new Tables(this);

        public object Create(string szConnectionString)
        {
            SqliteConnection.CreateFile(OleDbConnection.DataSource(szConnectionString));
            ActiveConnection = szConnectionString;
            return ActiveConnection;
        }
    }

    public class Tables : IEnumerable
    {
        readonly Catalog _catalog;

        internal Tables(Catalog catalog)
        {
            _catalog = catalog;
        }

        static string QuoteName(object name)
        {
            return "[" + name.ToString().Replace("]", "]]") + "]";
        }

        void Execute(string szQuery)
        {
            using (OleDbConnection conn = new OleDbConnection((string)_catalog.ActiveConnection))
            {
                conn.Open();
                using (OleDbCommand cmd = new OleDbCommand(szQuery, conn))
                    cmd.ExecuteNonQuery();
            }
        }

        public void Append(object item)
        {
            Table table = (Table)item;
            var szColumns = table.Columns.Select(column => QuoteName(column.Name) + " "
                + (column.Type == DataTypeEnum.adInteger ? "INTEGER" : column.Type == DataTypeEnum.adDouble ? "DOUBLE" : column.Type == DataTypeEnum.adBoolean ? "BIT" : "TEXT")
                + (column.Name == table.Keys._szPrimaryColumn ? " PRIMARY KEY" : "")
                + (true.Equals(column.Properties["AutoIncrement"].Value) ? " AUTOINCREMENT" : ""));
            Execute("CREATE TABLE " + QuoteName(table.Name) + " (" + string.Join(", ", szColumns) + ")");
        }

        public void Delete(object item)
        {
            Execute("DROP TABLE " + QuoteName(item));
        }

        public IEnumerator GetEnumerator()
        {
            var tables = new List<Table>();
            using (OleDbConnection conn = new OleDbConnection((string)_catalog.ActiveConnection))
            {
                conn.Open();
                OleDbDataReader reader = new OleDbCommand("SELECT name FROM sqlite_master WHERE type = 'table'", conn).ExecuteReader();
                while (reader.Read())
                {
                    string szName = reader[0].ToString();
                    tables.Add(new Table { Name = szName, Type = szName.StartsWith("sqlite_") ? "SYSTEM TABLE" : "TABLE" });
                }
                reader.Close();
            }
            return tables.GetEnumerator();
        }
    }

    public class Table
    {
        public string Name { get; set; }
        public string Type { get; internal set; }
        public Columns Columns { get; } = new Columns();
        public Keys Keys { get; } = new Keys();
    }

    public class Columns : List<Column>
    {
        /// <summary>
        /// nDefinedSize is ignored in this stub; ADOX uses it as the column's size.
        /// </summary>
        public void Append(object item, DataTypeEnum type = DataTypeEnum.adVarWChar, int nDefinedSize = 0)
        {
            Add(item as Column ?? new Column { Name = (string)item, Type = type });
        }
    }

    public class Column
    {
        public string Name { get; set; }
        public DataTypeEnum Type { get; set; }
        public Catalog ParentCatalog { get; set; }
        public Properties Properties { get; } = new Properties();
    }

    public class Properties
    {
        readonly Dictionary<string, Property> _properties = new Dictionary<string, Property>();

        /// <summary>
        /// Any property name is created on demand here, and ParentCatalog is never checked. ADOX
        /// raises an error for a provider property it cannot find.
        /// </summary>
        public Property this[string szName]
        {
            get
            {
                if (!_properties.ContainsKey(szName))
                    _properties[szName] = new Property();
                return _properties[szName];
            }
        }
    }

    public class Property
    {
        public object Value { get; set; }
    }

    public class Keys
    {
        internal string _szPrimaryColumn;

        /// <summary>
        /// The key name and type are ignored and only the last column is kept; ADOX keeps each
        /// appended key.
        /// </summary>
        public void Append(object item, KeyTypeEnum type, object column)
        {
            _szPrimaryColumn = (string)column;
        }
    }
}
