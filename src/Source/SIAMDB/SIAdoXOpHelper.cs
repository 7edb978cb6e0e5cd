/*
 * Creates an mdb file and lists, checks, creates and deletes its tables through an ADOX Catalog.
 * Each table operation opens a new Catalog bound to the stored Jet connection string, so the file
 * must already exist, for example after CreateMDB. CreateMDB reports failure by returning false
 * and writing the message to the console. The other methods let exceptions through.
 */
using ADOX;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SIAMDB
{
    // ADOX 카탈로그로 mdb 파일과 테이블을 만들고 지움
    public class SIAdoXOpHelper
    {
        string _szConnectionString;

        public SIAdoXOpHelper(string szMDBFile)
        {
            _szConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + szMDBFile;
        }

        Catalog OpenCatalog()
        {
            Catalog catalog = new Catalog();
            catalog.ActiveConnection = _szConnectionString;
            return catalog;
        }

        public bool CreateMDB()
        {
            try
            {
                // Create makes a new database file at the Data Source path; any exception gives
                // false.
                new Catalog().Create(_szConnectionString);
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("CreateMDB Error: " + ex.Message);
                return false;
            }
        }

        public string[] GetTableNames()
        {
            var szTableNames = new List<string>();
            foreach (Table table in OpenCatalog().Tables)
            {
                // Only entries of type "TABLE" are kept; system tables and other types are
                // skipped.
                if (table.Type == "TABLE")
                    szTableNames.Add(table.Name);
            }
            return szTableNames.ToArray();
        }

        public bool IsTableExist(string szTableName)
        {
            // Contains compares strings ordinally and case-sensitively, so a name that differs
            // only in case is reported missing.
            return GetTableNames().Contains(szTableName);
        }

        public void DeleteTable(string szTableName)
        {
            OpenCatalog().Tables.Delete(szTableName);
        }

        // bUserID: 첫 필드는 자동 번호 기본 키
        public void CreateTable(string szTableName, string[] szFields, DataTypeEnum[] dataTypes, bool bUserID)
        {
            Catalog catalog = OpenCatalog();
            Table table = new Table();
            table.Name = szTableName;
            for (int i = 0; i < szFields.Length; i++)
            {
                // With bUserID, the first field becomes an auto-incrementing integer primary key
                // and dataTypes[0] is ignored. dataTypes must still have an entry for every field.
                if (i == 0 && bUserID)
                {
                    Column column = new Column();
                    column.Name = szFields[i];
                    column.Type = DataTypeEnum.adInteger;
                    // ParentCatalog is set before AutoIncrement is touched, because ADOX exposes
                    // provider properties only for a column tied to a catalog.
                    column.ParentCatalog = catalog;
                    column.Properties["AutoIncrement"].Value = true;
                    table.Columns.Append(column);
                    table.Keys.Append("PrimaryKey", KeyTypeEnum.adKeyPrimary, szFields[i]);
                }
                else
                {
                    table.Columns.Append(szFields[i], dataTypes[i]);
                }
            }
            // Appending to the catalog's Tables is the step that creates the table in the file.
            catalog.Tables.Append(table);
        }
    }
}
