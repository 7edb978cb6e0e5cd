/*
 * Pairs a table name with its field list; the indexer reads FieldDatalList and throws
 * ArgumentOutOfRangeException outside its range.
 */
using System.Collections.Generic;

namespace SIAMDB
{
    public class SITableDataInfo
    {
        public string _szTableName;
        public List<SIDBFieldData> FieldDatalList { get; set; } = new List<SIDBFieldData>();

        public SITableDataInfo(string szTableName)
        {
            _szTableName = szTableName;
        }

        public SIDBFieldData this[int nIndex] => FieldDatalList[nIndex];
    }
}
