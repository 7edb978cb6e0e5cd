/*
 * Builds and maintains a field list for an Access .mdb table, writes that table's schema through
 * ADOX, and moves data in and out of it over Jet OLE DB. _mdbWorkManager holds the shared state:
 * the field list (CurFieldDataList), the table list (TableDataInfoList), the last MDB path and the
 * work configuration. The list view and the manager's field list are edited in step, index for
 * index. Creating or loading an MDB sets up _adoxOpHelper and _adoOleDbOpHelper; the later table,
 * import, sort and paging handlers need both to exist. Paging state (_nCurrentPage, _nTotalPages,
 * _szCurWorkTableName) decides which table and which page RefreshDataGridView shows.
 */
using ADOX;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using NotVisualBasic.FileIO;
using SIAMDB;
using SIDeviceTool;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SIMDBProcessor
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// One-based page number that RefreshDataGridView asks for; the import, sort, type-select
        /// and First handlers set it back to 1.
        /// </summary>
        int _nCurrentPage = 1;
        string _szTextFileInitDir = "D:\\";
        string _szProcJsonFileDir = "D:\\";

        /// <summary>
        /// Page count, computed as ceiling(records / PageSize); Next and Last use it as the upper
        /// bound.
        /// </summary>
        public int _nTotalPages = 0;
        public SIAdoXOpHelper _adoxOpHelper;
        public SIAMDB.SIMDBWorkManager _mdbWorkManager = new SIMDBWorkManager();
        /// <summary>
        /// One editable value per used field of the current table, shown in the property grid;
        /// AddRecordToDB reads the values back from here.
        /// </summary>
        public List<SIPropFieldItem> PropFieldItemList { get; set; }
        public SIAMDB.SIPropFieldItemListWrapper _propFieldItemListWrapper;
        public SIAdoOleDbOpHelper _adoOleDbOpHelper;
        /// <summary>
        /// Table the paging buttons read from; the import, sort and type-select handlers switch it
        /// to the table they have just filled.
        /// </summary>
        public string _szCurWorkTableName = string.Empty;
        public FormMain()
        {
            InitializeComponent();
            // Console output goes through an SITextBoxWriter built on rtBoxConsole, so the
            // Console.WriteLine calls in this class write to that writer and not to a console
            // window.
            Console.SetOut(new SITextBoxWriter(rtBoxConsole));
        }
        /// <summary>
        /// Wraps a Jet identifier in brackets and doubles any closing bracket, so a]b becomes
        /// [a]]b] and a null name becomes [].
        /// </summary>
        static string QuoteName(string szName)
        {
            return "[" + (szName ?? string.Empty).Replace("]", "]]") + "]";
        }
        /// <summary>
        /// Appends the field to the manager and to the list view, marked checked, so both stay at
        /// the same index; enables the table-name control once the list has a field.
        /// </summary>
        void AddItemToListView(SIDBFieldData fieldData, ListView listView)
        {
            _mdbWorkManager.AddFieldData(fieldData);
            ListViewItem newItem = new ListViewItem(new string[] { fieldData._szFieldName, fieldData._szFieldType });
            newItem.Checked = true;
            listView.Items.Add(newItem);
            stCtrlTableName.Enabled = true;
        }
        /// <summary>
        /// Removes the selected row from both the manager and the view, using the row's index
        /// before it is removed; does nothing when no row is selected.
        /// </summary>
        void RemoveSelectedItemFromListView(ListView listView)
        {
            if (listView.SelectedItems.Count > 0)
            {
                ListViewItem selectedItem = listView.SelectedItems[0];
                _mdbWorkManager.RemoveFieldData(selectedItem.Index);
                listView.Items.Remove(selectedItem);

            }
        }
        /// <summary>
        /// Inserts at nIndex in both lists so the following entries shift together; the row always
        /// goes into listViewMDBField, whatever list view is passed in.
        /// </summary>
        void InsertItemIntoListView(int nIndex, SIDBFieldData fieldData, ListView listView)
        {
            ListViewItem newItem = new ListViewItem(new string[] { fieldData._szFieldName, fieldData._szFieldType });
            newItem.Checked = true;
            listViewMDBField.Items.Insert(nIndex, newItem);
            _mdbWorkManager.InsertFieldData(nIndex, fieldData);
        }
        /// <summary>
        /// Swaps the selected field with the one above it in both the view and the manager; the
        /// first row stays where it is.
        /// </summary>
        void MoveSelectedItemUp(ListView listView)
        {
            if (listView.SelectedItems.Count > 0)
            {
                int index = listView.SelectedItems[0].Index;
                if (index > 0)
                {
                    ListViewItem selectedItem = listView.SelectedItems[0];
                    listView.Items.RemoveAt(index);
                    listView.Items.Insert(index - 1, selectedItem);

                    // Manager entries are moved by remove-then-insert at the same indices as the
                    // view, which keeps index i pointing at the same field in both.
                    SIDBFieldData fieldData = _mdbWorkManager[index];
                    _mdbWorkManager.RemoveFieldData(index);
                    _mdbWorkManager.InsertFieldData(index - 1, fieldData);

                    // The row is selected again at its new index so that pressing Up again keeps
                    // moving the same field.
                    listView.Items[index - 1].Selected = true;
                }
            }
        }
        /// <summary>
        /// Mirror of MoveSelectedItemUp; the last row (index Count - 1) stays where it is.
        /// </summary>
        void MoveSelectedItemDown(ListView listView)
        {
            if (listView.SelectedItems.Count > 0)
            {
                int index = listView.SelectedItems[0].Index;
                if (index < listView.Items.Count - 1)
                {
                    ListViewItem selectedItem = listView.SelectedItems[0];
                    listView.Items.RemoveAt(index);
                    listView.Items.Insert(index + 1, selectedItem);

                    SIDBFieldData fieldData = _mdbWorkManager[index];
                    _mdbWorkManager.RemoveFieldData(index);
                    _mdbWorkManager.InsertFieldData(index + 1, fieldData);

                    listView.Items[index + 1].Selected = true;
                }
            }
        }
        /// <summary>
        /// Writes the name and type edit controls into the selected row and into the manager's
        /// entry at the same index.
        /// </summary>
        void ChangeSelectedItemData(ListView listView)
        {
            if (listView.SelectedItems.Count > 0)
            {
                int index = listView.SelectedItems[0].Index;
                if (index >= 0)
                {
                    ListViewItem selectedItem = listView.SelectedItems[0];

                    selectedItem.SubItems[0].Text = stCtrlFieldName.ViewValue;
                    selectedItem.SubItems[1].Text = ctCtrlFieldType.ViewValue;

                    SIDBFieldData fieldData = _mdbWorkManager[index];

                    // The row's checkbox is copied into _nUse, and the import, table-creation and
                    // property-grid code only take fields whose _nUse is 1.
                    if (selectedItem.Checked)
                        fieldData._nUse = 1;
                    else
                        fieldData._nUse = 0;

                    fieldData._szFieldName = stCtrlFieldName.ViewValue;
                    fieldData._szFieldType = ctCtrlFieldType.ViewValue;
                }
            }
        }
        /// <summary>
        /// Serializes obj as indented JSON with enums written as names, then reshapes the text into
        /// a looser form.
        /// </summary>
        public string ToPrettyJson(object obj)
        {
            // The inner regex strips the quotes from keys at the start of a line ("  \"Name\": 1"
            // becomes "  Name: 1"); the outer one doubles leading spaces, so 2 spaces of indent
            // become 4.
            return Regex.Replace(
                Regex.Replace(
                    JsonConvert.SerializeObject(obj, Newtonsoft.Json.Formatting.Indented,

                    new JsonConverter[] { new StringEnumConverter() }),
                    "^([\\s]+)\"([^\"]+)\": ", "$1$2: ", RegexOptions.Multiline),
                    "^[ ]+", m => new string(' ', m.Value.Length * 2),
                    RegexOptions.Multiline);
        }
        /// <summary>
        /// Turns the table-editing controls on or off together; it is called with true once an MDB
        /// exists or a saved table list has been loaded.
        /// </summary>
        void EnableFieldCtrl(bool bEnable)
        {
            ctCtrlMDBTables.Enabled = bEnable;
            stCtrlFieldName.Enabled = bEnable;
            ctCtrlFieldType.Enabled = bEnable;
            listViewMDBField.Enabled = bEnable;
            buttonAddField.Enabled = bEnable;
            buttonInsert.Enabled = bEnable;
            buttonDelete.Enabled = bEnable;
            buttonChange.Enabled = bEnable;
            buttonMoveUp.Enabled = bEnable;
            buttonMoveDown.Enabled = bEnable;
            buttonCreateFieldFromTextFile.Enabled = bEnable;
            checkBoxUserID.Enabled = bEnable;
        }
        /// <summary>
        /// Puts a freshly deserialized _mdbWorkManager back on screen: UserID flag, MDB path and
        /// name, database helpers for the stored MDB file, and the first saved table.
        /// </summary>
        void LoadListView()
        {
            if (_mdbWorkManager._nUserID == 1)
            {
                checkBoxUserID.Checked = true;
            }
            else
            {
                checkBoxUserID.Checked = false;
            }

            dirInitCtrlMDBWorkPath.InitDir = _mdbWorkManager._szLastWorkMDBPath;
            stCtrlMDBName.ViewValue = _mdbWorkManager._szLastWorkMDBFile;
            hstCtrlMDBFullPathName.ViewValue = _mdbWorkManager._szLastWorkMDBFullFileName;

            // New helpers replace any earlier ones, so later table and paging operations act on
            // the MDB file named in the loaded settings.
            _adoxOpHelper = new SIAdoXOpHelper(_mdbWorkManager._szLastWorkMDBFullFileName);
            _adoOleDbOpHelper = new SIAdoOleDbOpHelper(_mdbWorkManager._szLastWorkMDBFullFileName, SIAdoOleDbOpHelper.PlatformType.Win32);
            _szCurWorkTableName = _mdbWorkManager._dbWorkConfig.WorkTableName;
            if (_adoxOpHelper != null)
            {
                string[] szTableNames = _adoxOpHelper.GetTableNames();
                if (szTableNames.Length > 0)
                {
                    ctCtrlMDBTables.ComboBoxItems = szTableNames;
                }
            }

            // With no saved table info, _tableDataInfoCurrent and the field controls are left as
            // they were.
            if (_mdbWorkManager.TableDataInfoList.Count > 0)
            {
                _mdbWorkManager._tableDataInfoCurrent = _mdbWorkManager.TableDataInfoList[0];
                ctCtrlMDBTables.ViewValue = _mdbWorkManager._tableDataInfoCurrent._szTableName;
                EnableFieldCtrl(true);
                stCtrlTableName.Enabled = true;
            }
        }
        /// <summary>
        /// Returns a new array one longer with value first, for example ["a","b"] with "ID" gives
        /// ["ID","a","b"]; the input array is not changed.
        /// </summary>
        public static string[] InsertAtStart(string[] array, string value)
        {
            string[] result = new string[array.Length + 1];
            result[0] = value;
            Array.Copy(array, 0, result, 1, array.Length);
            return result;
        }
        /// <summary>
        /// Last entry's text, or an empty string for an empty combo box.
        /// </summary>
        string GetLastItemString(ComboBox comboBox)
        {
            if (comboBox.Items.Count > 0)
                return comboBox.Items[comboBox.Items.Count - 1].ToString();
            else
                return string.Empty;
        }
        /// <summary>
        /// Returns the parsed record at position nGetIndex (0 is the first line), with "ID" put in
        /// front when bUserID is set.
        /// </summary>
        string[] GetFieldsFromTextFile(string szTextFile, bool bUserID, int nGetIndex = 0, string szDelimiter = ",")
        {
            string[] datas = null;

            using (CsvTextFieldParser parser = new CsvTextFieldParser(szTextFile))
            {
                // Only the first character of szDelimiter is used as the separator.
                parser.SetDelimiter(szDelimiter[0]);

                int nCount = 0;

                while (!parser.EndOfData)
                {
                    datas = parser.ReadFields();
                    // The ID column is added only to the record that is returned, so the column
                    // names line up with a table that has a leading ID field.
                    if (nCount == nGetIndex)
                    {
                        if (bUserID)
                        {
                            datas = InsertAtStart(datas, "ID");
                        }
                        return datas;
                    }
                    nCount++;
                }
            }
            // Reached only when the file has fewer records than nGetIndex + 1: the last record
            // read comes back without the ID prefix, or null for an empty file.
            return datas;
        }
        /// <summary>
        /// Reads every record from nStartIndex on and keeps only the columns whose field entry is
        /// marked used, matched by position.
        /// </summary>
        List<string[]> GetFieldListFromTextFile(string szTextFile, bool bUserID, int nStartIndex = 0, string szDelimiter = ",")
        {
            var datas = new List<string[]>();

            using (CsvTextFieldParser parser = new CsvTextFieldParser(szTextFile))
            {
                parser.SetDelimiter(szDelimiter[0]);

                int nCount = 0;
                int nID = 0;

                while (!parser.EndOfData)
                {
                    string[] fields = parser.ReadFields();
                    if (nCount >= nStartIndex)
                    {
                        // The inserted value is a running count starting at 0 for the first kept
                        // record, so with bUserID the rows get IDs 0, 1, 2 in file order.
                        if (bUserID)
                            fields = InsertAtStart(fields, nID.ToString());

                        var lstFields = new List<string>();
                        // Column i of the record pairs with CurFieldDataList[i]; with fields [ID,
                        // A, B unused, C] and record "x,y,z" plus ID 0, the kept row is
                        // ["0","x","z"].
                        for (int i = 0; i < _mdbWorkManager.CurFieldDataList.Count; i++)
                        {

                            if (_mdbWorkManager.CurFieldDataList[i]._nUse == 1)
                            {
                                lstFields.Add(fields[i]);
                            }
                        }

                        datas.Add(lstFields.ToArray());
                        nID++;
                    }
                    nCount++;
                }
            }
            return datas;
        }
        /// <summary>
        /// Reads every row of the table named in the table-name control into listViewDBTableData
        /// over its own Jet 4.0 connection; errors end in a message box.
        /// </summary>
        private void LoadDataFromDB()
        {
            string szWorkTableName = stCtrlTableName.ViewValue;
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + _mdbWorkManager._szLastWorkMDBFullFileName;
            string query = "SELECT * FROM " + QuoteName(szWorkTableName);

            try
            {
                // ListView.Clear removes columns as well as items, so the columns are rebuilt from
                // the reader's field names on each load.
                listViewDBTableData.Clear();
                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {
                    conn.Open();
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    OleDbDataReader reader = cmd.ExecuteReader();

                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        listViewDBTableData.Columns.Add(reader.GetName(i));
                    }

                    while (reader.Read())
                    {
                        // The first column becomes the item text and the others become sub-items,
                        // giving one list row per table row.
                        ListViewItem item = new ListViewItem(reader[0].ToString());
                        for (int i = 1; i < reader.FieldCount; i++)
                        {
                            item.SubItems.Add(reader[i].ToString());
                        }
                        listViewDBTableData.Items.Add(item);
                    }

                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Inserts one row into the current table from the values edited in the property grid, as a
        /// parameterized INSERT.
        /// </summary>
        private void AddRecordToDB()
        {
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + _mdbWorkManager._szLastWorkMDBFullFileName;

            var fieldNames = new List<string>();
            var valueList = new List<object>();

            // Starts at 1, so the first entry of PropFieldItemList is never written by this
            // insert.
            for (int i = 1; i < PropFieldItemList.Count; i++)
            {
                fieldNames.Add(PropFieldItemList[i].Name);
                valueList.Add(PropFieldItemList[i].Value);
            }

            string[] fieldsArray = fieldNames.ToArray();
            object[] values = valueList.ToArray();
            string fields = string.Join(", ", fieldsArray.Select(QuoteName));
            // OleDb binds parameters by position, not by name, so the @name placeholders work only
            // because parameters are added below in the same order as the columns.
            string parameters = string.Join(", ", fieldsArray.Select(f => "@" + f));

            string query = $"INSERT INTO {QuoteName(_mdbWorkManager.CurTableName)} ({fields}) VALUES ({parameters})";

            try
            {
                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {
                    conn.Open();

                    using (OleDbCommand cmd = new OleDbCommand(query, conn))
                    {
                        for (int i = 0; i < fieldsArray.Length; i++)
                        {
                            // Each value keeps the type it had in the property item (bool, int,
                            // float, double or string), which decides the parameter's OleDb type.
                            cmd.Parameters.AddWithValue("@" + fieldsArray[i], values[i]);
                        }

                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Empties the current table by dropping it and creating it again from the used fields of
        /// CurFieldDataList.
        /// </summary>
        private void ClearDBRecords()
        {
            var szFields = new List<string>();
            for (int i = 0; i < _mdbWorkManager.CurFieldDataList.Count; i++)
            {
                if (_mdbWorkManager.CurFieldDataList[i]._nUse == 1)
                    szFields.Add(_mdbWorkManager.CurFieldDataList[i]._szFieldName);
            }

            // Type mapping: Bool to adBoolean, Int to adInteger, Float and Double both to
            // adDouble, String to adVarWChar; any other type name adds no entry.
            var dataTypeList = new List<DataTypeEnum>();
            for (int i = 0; i < _mdbWorkManager.CurFieldDataList.Count; i++)
            {
                if (_mdbWorkManager.CurFieldDataList[i]._nUse == 1)
                {
                    if (_mdbWorkManager.CurFieldDataList[i]._szFieldType == "Bool")
                        dataTypeList.Add(DataTypeEnum.adBoolean);
                    else if (_mdbWorkManager.CurFieldDataList[i]._szFieldType == "Int")
                        dataTypeList.Add(DataTypeEnum.adInteger);
                    else if (_mdbWorkManager.CurFieldDataList[i]._szFieldType == "Float")
                        dataTypeList.Add(DataTypeEnum.adDouble);
                    else if (_mdbWorkManager.CurFieldDataList[i]._szFieldType == "Double")
                        dataTypeList.Add(DataTypeEnum.adDouble);
                    else if (_mdbWorkManager.CurFieldDataList[i]._szFieldType == "String")
                        dataTypeList.Add(DataTypeEnum.adVarWChar);
                }
            }

            // The table is dropped first only if it exists, so the call also works the first time,
            // before the table has been created.
            if (_adoxOpHelper.IsTableExist(_mdbWorkManager.CurTableName) == true)
            {
                _adoxOpHelper.DeleteTable(_mdbWorkManager.CurTableName);
            }
            _adoxOpHelper.CreateTable(_mdbWorkManager.CurTableName, szFields.ToArray(), dataTypeList.ToArray(), checkBoxUserID.Checked);
        }
        /// <summary>
        /// Fills the grid with page _nCurrentPage of szTableName, PageSize rows per page, and with
        /// ShowImageColumn set adds an image column in front.
        /// </summary>
        private void RefreshDataGridView(OleDbConnection connection, string szTableName, DataGridView dataGridView)
        {
            dataGridView.Columns.Clear();
            if (dataGridView.Rows.Count > 0)
                dataGridView.Rows.Clear();

            try
            {
                DataTable pageData = SIAdoOleDbOpHelper.GetPageTableData(connection, szTableName, _nCurrentPage, _mdbWorkManager._dbWorkConfig.PageSize);

                // Row height is set on the template before binding, because the template only
                // applies to rows created after it is set.
                if (_mdbWorkManager._dbWorkConfig.ShowImageColumn)
                {
                    dataGridView.RowTemplate.Height = _mdbWorkManager._dbWorkConfig.ImagRowSize;
                }

                // The page is bound as a DataTable, so the grid's columns and rows come from it,
                // and grid row i matches pageData row i.
                dataGridView.DataSource = pageData;

                // The image column is unbound and inserted at index 0 after binding, so the bound
                // columns move one place to the right.
                if (_mdbWorkManager._dbWorkConfig.ShowImageColumn)
                {
                    DataGridViewImageColumn imageColumn = new DataGridViewImageColumn();
                    imageColumn.Width = _mdbWorkManager._dbWorkConfig.ImageColSize;
                    imageColumn.HeaderText = "Image";
                    dataGridView.Columns.Insert(0, imageColumn);

                    // Load images into the Image column
                    string szResulImagePath = _mdbWorkManager._dbWorkConfig.ResulImagePath + Path.DirectorySeparatorChar;
                    // Each image file path is ResulImagePath plus a separator plus the row's value
                    // in the ImageFieldColumn column; the file is loaded with Image.FromFile.
                    for (int i = 0; i < dataGridView.Rows.Count; i++)
                    {
                        DataRow row = pageData.Rows[i];
                        string imagePath = szResulImagePath + row[_mdbWorkManager._dbWorkConfig.ImageFieldColumn].ToString();
                        dataGridView.Rows[i].Cells[0].Value = Image.FromFile(imagePath);
                    }
                }

                // The loop runs from 1 to Count - 2, so the first and last columns keep their
                // width while the others size to their contents.
                for (int i = 1; i < dataGridView.Columns.Count - 1; ++i)
                {
                    dataGridView.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }
            }
            catch (OleDbException ex)
            {
                Console.WriteLine("Database Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Restores the last text-file and JSON directories saved in the registry, then logs the
        /// runtime's major version number.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            _szTextFileInitDir = SIDTGlobal.Sub_AppRegistryLoad("General", "TextFileInitDir");
            _szProcJsonFileDir = SIDTGlobal.Sub_AppRegistryLoad("General", "ProcJsonFileDir");
            Version localVersion = Environment.Version;
            if (localVersion.Major >= 5)
            {
                Console.WriteLine("현재 .NET 5 이상에서 실행 중입니다.");
            }
            else
            {
                Console.WriteLine($"현재 .NET {localVersion.Major}에서 실행 중입니다.");
            }
        }

        /// <summary>
        /// Creates a new empty .mdb named by the MDB-name control in the work directory, first
        /// deleting any file that already has that name.
        /// </summary>
        private void stCtrlMDBName_ButtonClick(object sender, EventArgs e)
        {
            if (stCtrlMDBName.ViewValue != "")
            {
                // create mdb
                _mdbWorkManager._szLastWorkMDBFullFileName = dirInitCtrlMDBWorkPath.InitDir + Path.DirectorySeparatorChar + stCtrlMDBName.ViewValue + ".mdb";
                // A failed delete is ignored here; CreateMDB below then runs against whatever is
                // at that path.
                if (File.Exists(_mdbWorkManager._szLastWorkMDBFullFileName) == true)
                {
                    try
                    {
                        File.Delete(_mdbWorkManager._szLastWorkMDBFullFileName);

                    }
                    catch (Exception)
                    {

                    }
                }

                // The path and base name are stored on the manager so Save Proc can write them to
                // JSON and LoadListView can restore them.
                _mdbWorkManager._szLastWorkMDBPath = dirInitCtrlMDBWorkPath.InitDir;
                _mdbWorkManager._szLastWorkMDBFile = stCtrlMDBName.ViewValue;

                _adoxOpHelper = new SIAdoXOpHelper(_mdbWorkManager._szLastWorkMDBFullFileName);
                _adoOleDbOpHelper = new SIAdoOleDbOpHelper(_mdbWorkManager._szLastWorkMDBFullFileName, SIAdoOleDbOpHelper.PlatformType.Win32);
                if (_adoxOpHelper != null)
                {
                    // The field controls are enabled and the table combo filled only when
                    // CreateMDB reports success.
                    if (_adoxOpHelper.CreateMDB() == true)
                    {
                        hstCtrlMDBFullPathName.ViewValue = _mdbWorkManager._szLastWorkMDBFullFileName;
                        EnableFieldCtrl(true);

                        string[] szTableNames = _adoxOpHelper.GetTableNames();
                        if (szTableNames.Length > 0)
                        {
                            ctCtrlMDBTables.ComboBoxItems = szTableNames;
                            ctCtrlMDBTables.ViewValue = szTableNames[0];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the chosen table's saved fields into the list view, builds default property values
        /// for its used fields, and fills the sort-field combo.
        /// </summary>
        private void ctCtrlMDBTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            string szTableName = (sender as ComboBox).SelectedItem.ToString();
            // Does nothing until some table info is current, which happens after a table is
            // created or a saved table list is loaded.
            if (szTableName != "" && _mdbWorkManager._tableDataInfoCurrent != null)
            {
                stCtrlTableName.ViewValue = szTableName;

                for (int i = 0; i < _mdbWorkManager.TableDataInfoList.Count; ++i)
                {
                    SITableDataInfo dataInfo = _mdbWorkManager.TableDataInfoList[i];
                    if (dataInfo._szTableName == stCtrlTableName.ViewValue)
                    {
                        _mdbWorkManager.CurTableName = stCtrlTableName.ViewValue;
                        // CurFieldDataList now refers to the same list object as the table info,
                        // so later field edits through the manager change that table's saved
                        // fields.
                        _mdbWorkManager.CurFieldDataList = dataInfo.FieldDatalList;
                        listViewMDBField.Items.Clear();
                        foreach (var data in _mdbWorkManager.CurFieldDataList)
                        {
                            ListViewItem newItem = new ListViewItem(new string[] { data._szFieldName, data._szFieldType });
                            if (data._nUse == 1)
                                newItem.Checked = true;
                            else
                                newItem.Checked = false;
                            listViewMDBField.Items.Add(newItem);
                        }

                        break;
                    }
                }
                // These lists are rebuilt for every selection; when no saved table matches, they
                // come from the field list that was already current.
                comboBoxSortField.Items.Clear();
                PropFieldItemList = new List<SIPropFieldItem>();
                for (int i = 0; i < _mdbWorkManager.CurFieldDataList.Count; i++)
                {
                    SIDBFieldData data = _mdbWorkManager.CurFieldDataList[i];
                    SIPropFieldItem item = new SIPropFieldItem();
                    item.Name = data._szFieldName;
                    // Unused fields get no property item, so the grid and the sort combo list used
                    // fields only; the default value's type follows the field type (true, 0, 0.0f,
                    // 0.0 or "").
                    if (data._nUse == 1)
                    {
                        if (data._szFieldType == "Bool")
                            item.Value = true;
                        else if (data._szFieldType == "Int")
                            item.Value = 0;
                        else if (data._szFieldType == "Float")
                            item.Value = 0.0f;
                        else if (data._szFieldType == "Double")
                            item.Value = 0.0;
                        else if (data._szFieldType == "String")
                            item.Value = "";
                        PropFieldItemList.Add(item);
                        comboBoxSortField.Items.Add(data._szFieldName);
                    }
                }

                // The property grid edits the wrapper, and AddRecordToDB reads the edited values
                // from PropFieldItemList.
                _propFieldItemListWrapper = new SIPropFieldItemListWrapper(this.PropFieldItemList);
                propertyGridTableField.SelectedObject = _propFieldItemListWrapper;
                // Puts back the sort field stored on the manager, for example after a JSON load.
                if (comboBoxSortField.Items.Count > 0)
                {
                    comboBoxSortField.Text = _mdbWorkManager._szSortField;
                }
            }
        }

        /// <summary>
        /// Adds a field built from the name and type edit controls; _nUse is set to 1 whether or
        /// not the UserID box is checked.
        /// </summary>
        private void buttonAddField_Click(object sender, EventArgs e)
        {
            SIDBFieldData fieldData = new SIDBFieldData();
            if (checkBoxUserID.Checked)
                fieldData._nUse = 1;
            else
                fieldData._nUse = 1;

            fieldData._szFieldName = stCtrlFieldName.ViewValue;
            fieldData._szFieldType = ctCtrlFieldType.ViewValue;

            AddItemToListView(fieldData, listViewMDBField);
        }

        /// <summary>
        /// Inserts the new field before the selected row, which moves the selected field one place
        /// down; nothing happens without a selection.
        /// </summary>
        private void buttonInsert_Click(object sender, EventArgs e)
        {
            if (listViewMDBField.SelectedItems.Count > 0)
            {
                SIDBFieldData fieldData = new SIDBFieldData();
                if (checkBoxUserID.Checked)
                    fieldData._nUse = 1;
                else
                    fieldData._nUse = 1;

                fieldData._szFieldName = stCtrlFieldName.ViewValue;
                fieldData._szFieldType = ctCtrlFieldType.ViewValue;

                InsertItemIntoListView(listViewMDBField.SelectedItems[0].Index, fieldData, listViewMDBField);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            RemoveSelectedItemFromListView(listViewMDBField);
        }


        private void buttonMoveUp_Click(object sender, EventArgs e)
        {
            MoveSelectedItemUp(listViewMDBField);
        }

        private void buttonMoveDown_Click(object sender, EventArgs e)
        {
            MoveSelectedItemDown(listViewMDBField);
        }


        private void buttonChange_Click(object sender, EventArgs e)
        {
            ChangeSelectedItemData(listViewMDBField);
        }

        /// <summary>
        /// Replaces the whole field list with the column names from the first line of a text file,
        /// each as a String field.
        /// </summary>
        private void buttonCreateFieldFromTextFile_Click(object sender, EventArgs e)
        {
            string szFile = SIDTGlobal.ShowFileOpenDialog(_szTextFileInitDir, "", ctCtrlExt.ViewValue);
            if (szFile != string.Empty)
            {
                stCtrlTableName.Enabled = true;
                listViewMDBField.Items.Clear();
                _mdbWorkManager.CurFieldDataList.Clear();
                int nEndIndex = szFile.LastIndexOf(Path.DirectorySeparatorChar);
                // Keeps everything up to and including the last separator: for D:\data\a.txt,
                // nEndIndex is 7 and the stored directory is D:\data\.
                _szTextFileInitDir = szFile.Remove(nEndIndex + 1, szFile.Length - nEndIndex - 1);
                SIDTGlobal.Sub_AppRegistrySave("General", "TextFileInitDir", _szTextFileInitDir);


                // With the UserID box checked, an "ID" field is put in front of the header names.
                var fieldDatas = GetFieldsFromTextFile(szFile, checkBoxUserID.Checked);
                foreach (var data in fieldDatas)
                {
                    SIDBFieldData fieldData = new SIDBFieldData(data, "String");
                    AddItemToListView(fieldData, listViewMDBField);
                }
            }
        }

        /// <summary>
        /// Clears and rebuilds the two-item menu on every click, so the menu items and their Click
        /// handlers are not added twice.
        /// </summary>
        private void stCtrlTableName_ButtonClick(object sender, EventArgs e)
        {
            cmsTableOpMenu.Items.Clear();
            ToolStripMenuItem itemCreate = new ToolStripMenuItem("Create Table");
            ToolStripMenuItem itemDelete = new ToolStripMenuItem("Delete Table");

            itemCreate.Click += menuItemCreateTable_Click;
            itemDelete.Click += menuItemDeleteTable_Click;
            cmsTableOpMenu.Items.Add(itemCreate);
            cmsTableOpMenu.Items.Add(itemDelete);

            // Show the ContextMenuStrip at the mouse position
            cmsTableOpMenu.Show(Cursor.Position);
        }
        /// <summary>
        /// Creates the table from the list view's current rows, replacing both a database table and
        /// any saved table info that have the same name.
        /// </summary>
        private void menuItemCreateTable_Click(object sender, EventArgs e)
        {
            string szTableName = string.Empty;
            if (stCtrlTableName.ViewValue != "" && _adoxOpHelper != null)
            {
                szTableName = stCtrlTableName.ViewValue;
                SITableDataInfo dataInfo = new SITableDataInfo(szTableName);
                dataInfo._szTableName = szTableName;
                // Unchecked rows are saved in the table info with _nUse 0, but they do not become
                // columns.
                for (int i = 0; i < listViewMDBField.Items.Count; ++i)
                {
                    var lvItem = listViewMDBField.Items[i];

                    SIDBFieldData fieldData = new SIDBFieldData();
                    fieldData._szFieldName = lvItem.SubItems[0].Text;
                    fieldData._szFieldType = lvItem.SubItems[1].Text;
                    if (lvItem.Checked)
                        fieldData._nUse = 1;
                    else
                        fieldData._nUse = 0;

                    dataInfo.FieldDatalList.Add(fieldData);
                }

                // Names and types are collected in the same loop, so entry i of both lists
                // describes the same column.
                var szLocalFields = new List<string>();
                var localDataTypeList = new List<DataTypeEnum>();
                for (int i = 0; i < dataInfo.FieldDatalList.Count; ++i)
                {
                    var fieldData = dataInfo.FieldDatalList[i];
                    if (fieldData._nUse == 1)
                    {
                        if (fieldData._szFieldType == "Bool")
                            localDataTypeList.Add(DataTypeEnum.adBoolean);
                        else if (fieldData._szFieldType == "Int")
                            localDataTypeList.Add(DataTypeEnum.adInteger);
                        else if (fieldData._szFieldType == "Float")
                            localDataTypeList.Add(DataTypeEnum.adDouble);
                        else if (fieldData._szFieldType == "Double")
                            localDataTypeList.Add(DataTypeEnum.adDouble);
                        else if (fieldData._szFieldType == "String")
                            localDataTypeList.Add(DataTypeEnum.adVarWChar);

                        szLocalFields.Add(fieldData._szFieldName);
                    }
                }

                // mdb table name set
                if (_adoxOpHelper.IsTableExist(szTableName) == true)
                {
                    // The existing table is dropped, so any rows it held are lost when it is
                    // recreated.
                    _adoxOpHelper.DeleteTable(szTableName);
                }
                // Removing the old info first leaves only one info per table name after
                // AddTableDataInfo below.
                if (_mdbWorkManager.IsExistSameTableDataInfo(szTableName))
                {
                    _mdbWorkManager.DeleteTableDataInfo(szTableName);
                }
                // The UserID checkbox is passed through to CreateTable together with the names and
                // types.
                _adoxOpHelper.CreateTable(szTableName, szLocalFields.ToArray(), localDataTypeList.ToArray(), checkBoxUserID.Checked);

                // refresh combo box
                string[] szTableNames = _adoxOpHelper.GetTableNames();
                // The combo is reloaded from the database's table list so it shows the new table.
                ctCtrlMDBTables.ComboBoxItems = szTableNames;
                // The new info becomes current before the combo value is set, because the
                // selection handler needs a current info before it does anything.
                _mdbWorkManager._tableDataInfoCurrent = dataInfo;
                _mdbWorkManager.AddTableDataInfo(dataInfo);
                ctCtrlMDBTables.ViewValue = _mdbWorkManager.CurTableName;
            }
        }
        /// <summary>
        /// Drops the table named in the table-name control and removes the first saved info with
        /// that name; nothing happens if the table is not in the database.
        /// </summary>
        private void menuItemDeleteTable_Click(object sender, EventArgs e)
        {
            if (stCtrlTableName.ViewValue != "")
            {
                string szTableName = stCtrlTableName.ViewValue;
                if (_adoxOpHelper.IsTableExist(szTableName))
                {
                    _adoxOpHelper.DeleteTable(szTableName);
                    for (int i = 0; i < _mdbWorkManager.TableDataInfoList.Count; ++i)
                    {
                        if (_mdbWorkManager.TableDataInfoList[i]._szTableName == szTableName)
                        {
                            _mdbWorkManager.TableDataInfoList.RemoveAt(i);
                            i--;
                            break;
                        }
                    }
                    // The combo is reloaded from the database after the drop, so it no longer
                    // lists the deleted table.
                    string[] szTableNames = _adoxOpHelper.GetTableNames();
                    ctCtrlMDBTables.ComboBoxItems = szTableNames;
                    // CurTableName is read from the combo after the reload and before the
                    // last-item selection just below.
                    _mdbWorkManager.CurTableName = ctCtrlMDBTables.ViewValue;
                    // The combo then shows the last remaining table, or is blanked when no table
                    // is left.
                    string tableName = GetLastItemString(ctCtrlMDBTables.ComboBox);
                    if (tableName != string.Empty)
                        ctCtrlMDBTables.ViewValue = tableName;
                    else
                        ctCtrlMDBTables.ViewValue = "";
                }
            }
        }

        /// <summary>
        /// Writes the whole work manager, with fields, tables, paths and config, as JSON to a file
        /// the user picks, and also echoes that JSON to the console.
        /// </summary>
        private void buttonSaveProcJson_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "JSON files (*.json)|*.json|All files (*.*)|*.*";
            saveFileDialog.Title = "Save JSON File";
            // The suggested file name is the MDB's base name, which is the name Load Proc uses to
            // find the MDB next to the JSON.
            saveFileDialog.FileName = _mdbWorkManager._szLastWorkMDBFile;
            saveFileDialog.InitialDirectory = dirInitCtrlMDBWorkPath.TextBoxValue.Text;
            if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != "")
            {
                int nEndIndex = saveFileDialog.FileName.LastIndexOf(Path.DirectorySeparatorChar);
                // The saved directory keeps its trailing separator, like the text-file directory.
                _szProcJsonFileDir = saveFileDialog.FileName.Remove(nEndIndex + 1, saveFileDialog.FileName.Length - nEndIndex - 1);
                SIDTGlobal.Sub_AppRegistrySave("General", "ProcJsonFileDir", _szProcJsonFileDir);

                Console.WriteLine(JsonConvert.SerializeObject(_mdbWorkManager, Newtonsoft.Json.Formatting.Indented));
                using (StreamWriter sw = File.CreateText(saveFileDialog.FileName))
                {
                    JsonSerializer jsonSerializer = new JsonSerializer();
                    jsonSerializer.Serialize(sw, _mdbWorkManager);
                }
            }
        }

        /// <summary>
        /// Replaces the work manager with one read from a JSON file, points it at the .mdb beside
        /// that file, and rebuilds the UI with LoadListView.
        /// </summary>
        private void buttonLoadProcJson_Click(object sender, EventArgs e)
        {
            // Create an instance of the OpenFileDialog
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = "JSON files (*.json)|*.json|All files (*.*)|*.*", // Set the filter to JSON files
                Title = "Open JSON File",
                InitialDirectory = _szProcJsonFileDir
            };
            // Show the dialog and check if the user selected a file
            openFileDialog.ShowDialog();

            // The dialog result is not checked; a cancelled dialog leaves FileName empty, and that
            // empty name is what ends the handler.
            if (openFileDialog.FileName != "")
            {
                int nEndIndex = openFileDialog.FileName.LastIndexOf(Path.DirectorySeparatorChar);
                // Unlike Save, this removes the separator as well: D:\data\p.json gives D:\data,
                // and the separator is added back when the MDB path is built.
                _szProcJsonFileDir = openFileDialog.FileName.Remove(nEndIndex, openFileDialog.FileName.Length - nEndIndex);
                SIDTGlobal.Sub_AppRegistrySave("General", "ProcJsonFileDir", _szProcJsonFileDir);

                using (StreamReader sr = File.OpenText(openFileDialog.FileName))
                {
                    JsonSerializer jsonSerializer = new JsonSerializer();
                    // The deserialized object replaces the previous manager completely; state that
                    // is not in the JSON comes from the type's defaults.
                    _mdbWorkManager = (SIMDBWorkManager)jsonSerializer.Deserialize(sr, typeof(SIMDBWorkManager));
                    // The stored MDB path and file name are overwritten from the JSON's location,
                    // so D:\data\p.json always refers to D:\data\p.mdb.
                    _mdbWorkManager._szLastWorkMDBPath = _szProcJsonFileDir;

                    nEndIndex = openFileDialog.SafeFileName.LastIndexOf('.');
                    _mdbWorkManager._szLastWorkMDBFile = openFileDialog.SafeFileName.Remove(nEndIndex, openFileDialog.SafeFileName.Length - nEndIndex);
                    _mdbWorkManager._szLastWorkMDBFullFileName = _szProcJsonFileDir + Path.DirectorySeparatorChar + _mdbWorkManager._szLastWorkMDBFile + ".mdb";

                    Console.WriteLine(JsonConvert.SerializeObject(_mdbWorkManager, Newtonsoft.Json.Formatting.Indented));
                    LoadListView();
                }
            }
        }

        /// <summary>
        /// Copies the selected row's name and type into the edit controls, so Change and Insert
        /// start from the current values.
        /// </summary>
        private void listViewMDBField_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewMDBField.SelectedItems.Count > 0)
            {
                int nSelected = listViewMDBField.SelectedItems[0].Index;
                if (nSelected >= 0)
                {
                    stCtrlFieldName.ViewValue = listViewMDBField.SelectedItems[0].SubItems[0].Text;
                    ctCtrlFieldType.ViewValue = listViewMDBField.SelectedItems[0].SubItems[1].Text;
                }
            }
        }

        /// <summary>
        /// Rebuilds the work table from a text file, skipping its header line, then shows page 1
        /// with the record and page totals.
        /// </summary>
        private void buttonMakeDataFromTextFiel_Click(object sender, EventArgs e)
        {
            string szFile = SIDTGlobal.ShowFileOpenDialog(_szTextFileInitDir, "", "txt");
            if (szFile != string.Empty)
            {
                // The current table is dropped and recreated first, so the import replaces the
                // table's rows.
                ClearDBRecords();

                int nEndIndex = szFile.LastIndexOf(Path.DirectorySeparatorChar);
                _szTextFileInitDir = szFile.Remove(nEndIndex + 1, szFile.Length - nEndIndex - 1);
                SIDTGlobal.Sub_AppRegistrySave("General", "TextFileInitDir", _szTextFileInitDir);


                // Start index 1 skips the header line; each returned row holds only the used
                // columns, with an ID in front when UserID is checked.
                var fieldDataList = GetFieldListFromTextFile(szFile, checkBoxUserID.Checked, 1);
                // Pages round up: 250 rows with PageSize 100 gives 3 pages.
                _nTotalPages = (int)Math.Ceiling((double)fieldDataList.Count / _mdbWorkManager._dbWorkConfig.PageSize);


                // The OLE DB helper is created here only if none exists yet; otherwise the helper
                // already set up for the MDB is used.
                if (_adoOleDbOpHelper == null)
                    _adoOleDbOpHelper = new SIAdoOleDbOpHelper(_mdbWorkManager._szLastWorkMDBFullFileName, SIAdoOleDbOpHelper.PlatformType.Win32);
                _adoOleDbOpHelper.Open();
                string szWorkTableName = _mdbWorkManager._dbWorkConfig.WorkTableName;

                // Column names come from the WorkTableName set in the config, which may differ
                // from the table ClearDBRecords just rebuilt.
                string[] szColumns = SIAdoOleDbOpHelper.GetColumnNames(_adoOleDbOpHelper.DBConection, szWorkTableName);
                string[] szColumnsNoID = null;
                // The first column is left out of the INSERT, so the database supplies that
                // column's value itself.
                if (szColumns.Length > 0)
                {
                    szColumnsNoID = new string[szColumns.Length - 1];
                    Array.Copy(szColumns, 1, szColumnsNoID, 0, szColumnsNoID.Length);
                }

                string szColumnNames = string.Join(",", szColumnsNoID.Select(QuoteName));
                object[] values = new object[szColumnsNoID.Length];
                // The values array is used here only for its length, to build placeholders: 3
                // columns give @p0,@p1,@p2.
                var szParams = string.Join(",", values.Select((_, index) => string.Format("@p{0}", index)));

                string szQuery = @"INSERT INTO " + QuoteName(szWorkTableName) + @" (" + szColumnNames + @") "
                                             + @"VALUES (" + szParams + @")";

                // Starts at index 1, skipping the first field, so usedFieldDataList[k] describes
                // insert column k.
                var usedFieldDataList = new List<SIDBFieldData>();
                for (int i = 1; i < _mdbWorkManager.CurFieldDataList.Count; ++i)
                {
                    SIDBFieldData fieldData = _mdbWorkManager.CurFieldDataList[i];
                    if (fieldData._nUse == 1)
                        usedFieldDataList.Add((SIDBFieldData)fieldData.Clone());
                }
                // Each row gets its own command on the one connection kept open by the helper,
                // which is closed at the end of the handler.
                for (int j = 0; j < fieldDataList.Count; ++j)
                {
                    // Create a command object
                    using (OleDbCommand command = new OleDbCommand(szQuery, _adoOleDbOpHelper.DBConection))
                    {
                        // Row element 0 (the ID value) is skipped, so row element i goes to
                        // parameter @p(i-1) with the type of usedFieldDataList[i-1].
                        for (int i = 1; i < fieldDataList[j].Length; i++)
                        {
                            SIDBFieldData fieldData = usedFieldDataList[i - 1];
                            if (fieldData._nUse == 1)
                            {
                                // Int and Double text is parsed into numbers; Bool, Float and
                                // String values are passed as the text read from the file.
                                if (fieldData._szFieldType == "Int")
                                    values[i - 1] = int.Parse(fieldDataList[j][i]);
                                else if (fieldData._szFieldType == "Double")
                                    values[i - 1] = double.Parse(fieldDataList[j][i]);
                                else if (fieldData._szFieldType == "String")
                                    values[i - 1] = fieldDataList[j][i];
                                else
                                    values[i - 1] = fieldDataList[j][i];

                                command.Parameters.AddWithValue(string.Format("@p{0}", i - 1), values[i - 1]);
                            }
                        }
                        // One INSERT per text row; a parse error or database error ends the loop
                        // and the rest of the handler.
                        command.ExecuteNonQuery();
                    }
                }
                // Paging restarts at page 1 of the table just filled, and the labels show the new
                // totals.
                _nCurrentPage = 1;
                labelCurPage.Text = _nCurrentPage.ToString();
                labelTotalPages.Text = _nTotalPages.ToString();
                labelPageCount.Text = _mdbWorkManager._dbWorkConfig.PageSize.ToString();
                // The label shows the row count read back from the table, while the page count
                // above comes from the number of rows read from the file.
                labelTotalRecords.Text = SIAdoOleDbOpHelper.TableTotalRecordCount(_adoOleDbOpHelper.DBConection, szWorkTableName).ToString();
                _szCurWorkTableName = szWorkTableName;
                RefreshDataGridView(_adoOleDbOpHelper.DBConection, _szCurWorkTableName, dataGridViewMDB);
                _adoOleDbOpHelper.Close();
            }
        }

        /// <summary>
        /// Mirrors the checkbox into _nUserID, so the setting is saved with the JSON and restored
        /// by LoadListView.
        /// </summary>
        private void checkBoxUserID_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxUserID.Checked)
            {
                _mdbWorkManager._nUserID = 1;
            }
            else
            {
                _mdbWorkManager._nUserID = 0;
            }
        }

        /// <summary>
        /// Moves one page forward while pages remain and a work table is known.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (_nCurrentPage < _nTotalPages && _szCurWorkTableName != string.Empty)
            {
                _nCurrentPage++;
                // The connection is opened only for the refresh and closed right after it.
                _adoOleDbOpHelper.Open();
                RefreshDataGridView(_adoOleDbOpHelper.DBConection, _szCurWorkTableName, dataGridViewMDB);
                _adoOleDbOpHelper.Close();
                labelCurPage.Text = _nCurrentPage.ToString();
            }
        }

        /// <summary>
        /// Moves one page back, stopping at page 1.
        /// </summary>
        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            if (_nCurrentPage > 1 && _szCurWorkTableName != string.Empty)
            {
                _nCurrentPage--;
                _adoOleDbOpHelper.Open();
                RefreshDataGridView(_adoOleDbOpHelper.DBConection, _szCurWorkTableName, dataGridViewMDB);
                _adoOleDbOpHelper.Close();
                labelCurPage.Text = _nCurrentPage.ToString();
            }
        }

        /// <summary>
        /// Reloads every row of the table named in the table-name control into the list view.
        /// </summary>
        private void buttonLoadData_Click(object sender, EventArgs e)
        {
            LoadDataFromDB();
        }

        /// <summary>
        /// After the insert, the list view is reloaded so the new row is shown.
        /// </summary>
        private void buttonAddRecord_Click(object sender, EventArgs e)
        {
            AddRecordToDB();
            LoadDataFromDB();
        }

        /// <summary>
        /// A right click shows a menu of four field types; Bool is not in the list.
        /// </summary>
        private void listViewMDBField_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmsFieldTypeMenu.Items.Clear();
                ToolStripMenuItem itemInt = new ToolStripMenuItem("Int");
                ToolStripMenuItem itemFloat = new ToolStripMenuItem("Float");
                ToolStripMenuItem itemDouble = new ToolStripMenuItem("Double");
                ToolStripMenuItem itemString = new ToolStripMenuItem("String");

                itemInt.Click += menuItemFieldType_Click;
                itemFloat.Click += menuItemFieldType_Click;
                itemDouble.Click += menuItemFieldType_Click;
                itemString.Click += menuItemFieldType_Click;
                cmsFieldTypeMenu.Items.Add(itemInt);
                cmsFieldTypeMenu.Items.Add(itemFloat);
                cmsFieldTypeMenu.Items.Add(itemDouble);
                cmsFieldTypeMenu.Items.Add(itemString);

                // Show the ContextMenuStrip at the mouse position
                cmsFieldTypeMenu.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Sets the selected field's type from the clicked menu item, in the edit control, the list
        /// row and the current table info.
        /// </summary>
        private void menuItemFieldType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripItem = sender as ToolStripMenuItem;
            // The field entry comes from _tableDataInfoCurrent, so some table must have been
            // created or loaded first.
            if (_mdbWorkManager._tableDataInfoCurrent == null)
            {
                MessageBox.Show("There is no table information currently being worked on. Create the table first.");
                return;
            }
            if (listViewMDBField.SelectedItems.Count > 0)
            {
                int index = listViewMDBField.SelectedItems[0].Index;
                if (index >= 0)
                {
                    ListViewItem selectedItem = listViewMDBField.SelectedItems[0];

                    // The edit control values are written into the row first, then the type cell
                    // is replaced by the menu choice.
                    selectedItem.SubItems[0].Text = stCtrlFieldName.ViewValue;
                    selectedItem.SubItems[1].Text = ctCtrlFieldType.ViewValue;

                    // Same row index as the list view; only the type is written to this entry,
                    // while the name change stays in the list view.
                    SIDBFieldData fieldData = _mdbWorkManager._tableDataInfoCurrent[index];

                    if (toolStripItem.Text == "Int")
                    {
                        ctCtrlFieldType.ViewValue = "Int";
                        selectedItem.SubItems[1].Text = "Int";
                        fieldData._szFieldType = "Int";
                    }
                    else if (toolStripItem.Text == "Float")
                    {
                        ctCtrlFieldType.ViewValue = "Float";
                        selectedItem.SubItems[1].Text = "Float";
                        fieldData._szFieldType = "Float";
                    }
                    else if (toolStripItem.Text == "Double")
                    {
                        ctCtrlFieldType.ViewValue = "Double";
                        selectedItem.SubItems[1].Text = "Double";
                        fieldData._szFieldType = "Double";
                    }
                    else if (toolStripItem.Text == "String")
                    {
                        ctCtrlFieldType.ViewValue = "String";
                        selectedItem.SubItems[1].Text = "String";
                        fieldData._szFieldType = "String";
                    }
                }
            }
        }

        /// <summary>
        /// Empties the current table by recreating it, then reloads the list view.
        /// </summary>
        private void buttonClearData_Click(object sender, EventArgs e)
        {
            ClearDBRecords();
            LoadDataFromDB();
        }

        private void buttonConsoleClear_Click(object sender, EventArgs e)
        {
            rtBoxConsole.Clear();
        }

        /// <summary>
        /// The choice is stored on the manager, so the table-selection handler can restore it and
        /// Save Proc writes it to JSON.
        /// </summary>
        private void comboBoxSortField_SelectedIndexChanged(object sender, EventArgs e)
        {
            _mdbWorkManager._szSortField = comboBoxSortField.SelectedItem.ToString();
        }

        /// <summary>
        /// Sorts the work table, or the type-select output table when TypeSelect is set, into
        /// SortedTableName, then pages through the sorted result.
        /// </summary>
        private void buttonSort_Click(object sender, EventArgs e)
        {
            if (_mdbWorkManager._dbWorkConfig.TypeSelect)
            {
                _szCurWorkTableName = _mdbWorkManager._dbWorkConfig.TypeSelectTableName;
            }
            else
            {
                _szCurWorkTableName = _mdbWorkManager._dbWorkConfig.WorkTableName;

            }
            // SortOrder is an int in the config and is cast directly to the helper's SortDir enum.
            SIAdoOleDbOpHelper.SortDir sortDir = (SIAdoOleDbOpHelper.SortDir)_mdbWorkManager._dbWorkConfig.SortOrder;

            _adoOleDbOpHelper.Open();
            // With CreateSubTable set, the range variant is called and is also given
            // SubTableEndRow.
            if (_mdbWorkManager._dbWorkConfig.CreateSubTable == true)
            {
                SIAdoOleDbOpHelper.SortTableRange(_adoOleDbOpHelper.DBConection, _szCurWorkTableName, _mdbWorkManager._dbWorkConfig.SortedTableName,
                                                comboBoxSortField.Text, sortDir, _mdbWorkManager._dbWorkConfig.SubTableEndRow);
            }
            else
            {
                SIAdoOleDbOpHelper.SortTable(_adoOleDbOpHelper.DBConection, _szCurWorkTableName, _mdbWorkManager._dbWorkConfig.SortedTableName,
                                                comboBoxSortField.Text, sortDir);
            }

            int nTotalRecordCount = SIAdoOleDbOpHelper.TableTotalRecordCount(_adoOleDbOpHelper.DBConection, _mdbWorkManager._dbWorkConfig.SortedTableName);
            labelTotalRecords.Text = nTotalRecordCount.ToString();
            _nCurrentPage = 1;
            labelCurPage.Text = _nCurrentPage.ToString();
            // Totals come from the sorted table: 1234 rows with PageSize 100 gives 13 pages.
            _nTotalPages = (int)Math.Ceiling((double)nTotalRecordCount / _mdbWorkManager._dbWorkConfig.PageSize);
            labelTotalPages.Text = _nTotalPages.ToString();

            RefreshDataGridView(_adoOleDbOpHelper.DBConection, _mdbWorkManager._dbWorkConfig.SortedTableName, dataGridViewMDB);

            // Set after the refresh, so later paging reads the sorted table instead of the source.
            _szCurWorkTableName = _mdbWorkManager._dbWorkConfig.SortedTableName;
            _adoOleDbOpHelper.Close();
        }

        private void dataGridViewMDB_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        /// <summary>
        /// Edits a clone of the work config in a dialog, so Cancel leaves the current config
        /// unchanged.
        /// </summary>
        private void buttonDBWorkConfig_Click(object sender, EventArgs e)
        {
            FormMDBWorkConfig formWorkConfig = new FormMDBWorkConfig();
            // The dialog's field combo is filled with every field name, used or not.
            formWorkConfig._mdbWorkConfig = (SIMDBWorkConfig)_mdbWorkManager._dbWorkConfig.Clone();
            if (_mdbWorkManager.CurFieldDataList != null)
            {
                for (int i = 0; i < _mdbWorkManager.CurFieldDataList.Count; ++i)
                {
                    SIDBFieldData fieldData = _mdbWorkManager.CurFieldDataList[i];
                    formWorkConfig.ComboBoxFieldItem.Items.Add(fieldData._szFieldName);
                }
            }
            // Only OK copies the edited config back, again as a clone, so the manager does not
            // share the dialog's object.
            if (formWorkConfig.ShowDialog(this) == DialogResult.OK)
            {
                _mdbWorkManager._dbWorkConfig = (SIMDBWorkConfig)formWorkConfig._mdbWorkConfig.Clone();
                MessageBox.Show(this, "적용되려면 저장 필요");
            }
        }

        /// <summary>
        /// Shows page 1 of the current work table.
        /// </summary>
        private void buttonFirst_Click(object sender, EventArgs e)
        {
            _nCurrentPage = 1;
            _adoOleDbOpHelper.Open();
            RefreshDataGridView(_adoOleDbOpHelper.DBConection, _szCurWorkTableName, dataGridViewMDB);
            _adoOleDbOpHelper.Close();
            labelCurPage.Text = _nCurrentPage.ToString();
        }

        private void buttonLast_Click(object sender, EventArgs e)
        {
            // Math.Max keeps the page at 1 when there are no pages, so a table with zero records
            // still asks for page 1.
            _nCurrentPage = Math.Max(_nTotalPages, 1);
            _adoOleDbOpHelper.Open();
            RefreshDataGridView(_adoOleDbOpHelper.DBConection, _szCurWorkTableName, dataGridViewMDB);
            _adoOleDbOpHelper.Close();
            labelCurPage.Text = _nCurrentPage.ToString();
        }

        /// <summary>
        /// Copies matching rows from the current table into TypeSelectTableName and then pages
        /// through that output table.
        /// </summary>
        private void buttonTypeSelect_Click(object sender, EventArgs e)
        {
            // Stops when the source is already the output table, for example on a second click
            // after a run.
            if (_szCurWorkTableName == _mdbWorkManager._dbWorkConfig.TypeSelectTableName)
            {
                MessageBox.Show("원본과 출력 테이블이 동일 합니다 !!");
                return;
            }

            _adoOleDbOpHelper.Open();
            // With TypeSelect off, no selection runs and the code below just shows whatever the
            // output table already holds.
            if (_mdbWorkManager._dbWorkConfig.TypeSelect == true)
            {
                SIAdoOleDbOpHelper.TypeSelectTable(_adoOleDbOpHelper.DBConection, _szCurWorkTableName, _mdbWorkManager._dbWorkConfig.TypeSelectTableName,
                                                    _mdbWorkManager._dbWorkConfig.TypeSelectColumns, _mdbWorkManager._dbWorkConfig.TypeSelectName, _mdbWorkManager._dbWorkConfig.TypeSelectItems);
            }
            // Totals and page count are computed the same way as after a sort, but from the output
            // table.
            int nTotalRecordCount = SIAdoOleDbOpHelper.TableTotalRecordCount(_adoOleDbOpHelper.DBConection, _mdbWorkManager._dbWorkConfig.TypeSelectTableName);
            labelTotalRecords.Text = nTotalRecordCount.ToString();
            _nCurrentPage = 1;
            labelCurPage.Text = _nCurrentPage.ToString();
            _nTotalPages = (int)Math.Ceiling((double)nTotalRecordCount / _mdbWorkManager._dbWorkConfig.PageSize);
            labelTotalPages.Text = _nTotalPages.ToString();

            RefreshDataGridView(_adoOleDbOpHelper.DBConection, _mdbWorkManager._dbWorkConfig.TypeSelectTableName, dataGridViewMDB);

            // Paging now reads from the output table, so a later Sort with TypeSelect set uses it
            // as its source.
            _szCurWorkTableName = _mdbWorkManager._dbWorkConfig.TypeSelectTableName;
            _adoOleDbOpHelper.Close();
        }
    }
}
