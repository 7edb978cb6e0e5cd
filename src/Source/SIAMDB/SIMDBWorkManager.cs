/*
 * Keeps the working state: the last mdb path and file, the sort field, the work config, and one
 * SITableDataInfo per table with its field list. The current table decides which field list the
 * indexer and the Add, Remove and Insert methods edit. Before a table is chosen, these edit a
 * private list instead. Newtonsoft.Json leaves out the JsonIgnore members and that private list,
 * so the current selection is not saved.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SIAMDB
{
    public class SIMDBWorkManager
    {
        public int _nUserID = 1;       // 화면의 UserID 기본값(체크)과 같음
        public string _szLastWorkMDBPath;
        public string _szLastWorkMDBFile;
        public string _szLastWorkMDBFullFileName;
        public string _szSortField;
        public SIMDBWorkConfig _dbWorkConfig = new SIMDBWorkConfig();
        public List<SITableDataInfo> TableDataInfoList { get; set; } = new List<SITableDataInfo>();

        // 현재 작업 테이블: CurTableName, CurFieldDataList 가 이것을 따름
        [JsonIgnore]
        public SITableDataInfo _tableDataInfoCurrent;

        // 테이블이 아직 없을 때의 필드 목록
        List<SIDBFieldData> _fieldDataList = new List<SIDBFieldData>();

        [JsonIgnore]
        public string CurTableName
        {
            get { return _tableDataInfoCurrent?._szTableName ?? string.Empty; }
            // A name with no entry leaves the current table unchanged; if names are duplicated,
            // the first entry wins.
            set { _tableDataInfoCurrent = TableDataInfoList.Find(info => info._szTableName == value) ?? _tableDataInfoCurrent; }
        }

        [JsonIgnore]
        public List<SIDBFieldData> CurFieldDataList
        {
            get { return _tableDataInfoCurrent?.FieldDatalList ?? _fieldDataList; }
            // The setter needs a current table and throws NullReferenceException without one,
            // unlike the getter, which falls back to the private list.
            set { _tableDataInfoCurrent.FieldDatalList = value; }
        }

        public SIDBFieldData this[int nIndex] => CurFieldDataList[nIndex];

        public void AddFieldData(SIDBFieldData fieldData)
        {
            CurFieldDataList.Add(fieldData);
        }

        public void RemoveFieldData(int nIndex)
        {
            CurFieldDataList.RemoveAt(nIndex);
        }

        public void InsertFieldData(int nIndex, SIDBFieldData fieldData)
        {
            CurFieldDataList.Insert(nIndex, fieldData);
        }

        public void AddTableDataInfo(SITableDataInfo tableDataInfo)
        {
            TableDataInfoList.Add(tableDataInfo);
        }

        public bool IsExistSameTableDataInfo(string szTableName)
        {
            return TableDataInfoList.Exists(info => info._szTableName == szTableName);
        }

        /// <summary>
        /// Removes every entry with that name but leaves _tableDataInfoCurrent as it is, so it may
        /// still point to a removed entry.
        /// </summary>
        public void DeleteTableDataInfo(string szTableName)
        {
            TableDataInfoList.RemoveAll(info => info._szTableName == szTableName);
        }
    }
}
