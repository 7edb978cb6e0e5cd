/*
 * Runs Jet SQL over an OleDb connection to an mdb file: paging, column names, row counts, and
 * building derived tables with SELECT ... INTO. The instance only holds, opens and closes the
 * connection. Every query method is static and takes a connection such as DBConection, which must
 * be opened first for the methods that run commands directly. Table and column names all pass
 * through QuoteName, while type-select values go in as parameters. The three table builders share
 * SelectInto, which drops the destination first, so a repeated run replaces the earlier result.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace SIAMDB
{
    // OleDb(Jet) 로 mdb 테이블 데이터를 다룸
    public class SIAdoOleDbOpHelper
    {
        public enum PlatformType
        {
            Win32
        }

        public enum SortDir
        {
            Ascending,
            Descending
        }

        /// <summary>
        /// Built from the mdb path in the constructor but not opened there.
        /// </summary>
        public OleDbConnection DBConection { get; }

        public SIAdoOleDbOpHelper(string szMDBFile, PlatformType platformType)
        {
            DBConection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + szMDBFile);
        }

        public void Open()
        {
            DBConection.Open();
        }

        public void Close()
        {
            DBConection.Close();
        }

        /// <summary>
        /// Brackets a name and doubles any closing bracket, so "a]b" becomes "[a]]b]".
        /// </summary>
        static string QuoteName(string szName)
        {
            return "[" + szName.Replace("]", "]]") + "]";
        }

        // nPage: 1 부터
        public static DataTable GetPageTableData(OleDbConnection conn, string szTableName, int nPage, int nPageSize)
        {
            DataTable pageData = new DataTable();
            // Fill skips (nPage - 1) * nPageSize rows and keeps up to nPageSize. For example, page
            // 3 with size 100 skips 200 rows and returns rows 201 to 300, or fewer on the last
            // page.
            new OleDbDataAdapter("SELECT * FROM " + QuoteName(szTableName), conn).Fill((nPage - 1) * nPageSize, nPageSize, pageData);
            return pageData;
        }

        public static string[] GetColumnNames(OleDbConnection conn, string szTableName)
        {
            // WHERE 1 = 0 returns no rows, but the reader still reports every column, so names are
            // read without loading data.
            using (OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + QuoteName(szTableName) + " WHERE 1 = 0", conn))
            {
                OleDbDataReader reader = cmd.ExecuteReader();
                string[] szColumns = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
                reader.Close();
                return szColumns;
            }
        }

        public static int TableTotalRecordCount(OleDbConnection conn, string szTableName)
        {
            // Convert.ToInt32 accepts whichever numeric type the provider returns for COUNT(*).
            using (OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM " + QuoteName(szTableName), conn))
                return Convert.ToInt32(cmd.ExecuteScalar());
        }

        public static void SortTable(OleDbConnection conn, string szSrcTable, string szDstTable, string szSortField, SortDir sortDir)
        {
            SelectInto(conn, szDstTable, "SELECT * INTO " + QuoteName(szDstTable) + " FROM " + QuoteName(szSrcTable) + OrderBy(szSortField, sortDir));
        }

        // 정렬 후 처음 nEndRow 행만
        public static void SortTableRange(OleDbConnection conn, string szSrcTable, string szDstTable, string szSortField, SortDir sortDir, int nEndRow)
        {
            // nEndRow is written into the SQL as a number. Combined with ORDER BY, TOP keeps the
            // first nEndRow rows of the sorted order; for example, 100 with Descending keeps the
            // 100 largest sort values.
            SelectInto(conn, szDstTable, "SELECT TOP " + nEndRow + " * INTO " + QuoteName(szDstTable) + " FROM " + QuoteName(szSrcTable) + OrderBy(szSortField, sortDir));
        }

        // szSelectName 열의 값이 szItems 중 하나인 행의 szColumns 열만
        public static void TypeSelectTable(OleDbConnection conn, string szSrcTable, string szDstTable, string[] szColumns, string szSelectName, string[] szItems)
        {
            // Columns ["A","B"], select name "Kind" and items ["x","y"] give SELECT [A], [B] INTO
            // [dst] FROM [src] WHERE [Kind] IN (@p0, @p1), with x and y bound as parameters.
            SelectInto(conn, szDstTable, "SELECT " + string.Join(", ", szColumns.Select(QuoteName)) + " INTO " + QuoteName(szDstTable) + " FROM " + QuoteName(szSrcTable)
                                         + " WHERE " + QuoteName(szSelectName) + " IN (" + string.Join(", ", szItems.Select((_, i) => "@p" + i)) + ")", szItems);
        }

        static string OrderBy(string szSortField, SortDir sortDir)
        {
            // Any SortDir other than Descending sorts ascending.
            return " ORDER BY " + QuoteName(szSortField) + (sortDir == SortDir.Descending ? " DESC" : " ASC");
        }

        // szDstTable 이 있으면 지우고 새로 만듦
        static void SelectInto(OleDbConnection conn, string szDstTable, string szQuery, params string[] szValues)
        {
            // The destination is dropped first because SELECT ... INTO needs the table not to
            // exist. An OleDbException from the drop is ignored, as for a missing table.
            try
            {
                using (OleDbCommand cmd = new OleDbCommand("DROP TABLE " + QuoteName(szDstTable), conn))
                    cmd.ExecuteNonQuery();
            }
            catch (OleDbException)
            {
                // 없는 테이블
            }
            using (OleDbCommand cmd = new OleDbCommand(szQuery, conn))
            {
                // Values are added in placeholder order @p0, @p1, and so on. This matters because
                // OleDb binds parameters by position, not by name.
                for (int i = 0; i < szValues.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, szValues[i]);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
