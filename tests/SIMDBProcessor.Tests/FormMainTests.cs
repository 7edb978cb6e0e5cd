/*
 * Drives FormMain end to end through xUnit, building a fresh form and temp folder for each test.
 * Tests set controls and call private handlers by name through Ui, then check the result in up to
 * three places: the view controls, _mdbWorkManager's state, and the database file read back over
 * SQLite. Most tests climb the same ladder of helpers. CreateMdb makes the file, AddField or a
 * text file's head line fills the field list, and CreateTable writes it; MakeWorkTable chains
 * these and loads rows. Handlers that open dialogs go through Run, which answers them and returns
 * what they showed, so an empty list means no message box and no file dialog.
 */
using Mono.Data.Sqlite;
using Newtonsoft.Json;
using SIAMDB;
using SIDeviceTool;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SIMDBProcessor.Tests
{
    // One test per job of FormMain, then the faults the jobs rest on. Each test works in its own temp folder.
    public class FormMainTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder name and
        /// shares no files with another.
        /// </summary>
        readonly string _szDir = Path.Combine(Path.GetTempPath(), "simdb_" + Guid.NewGuid().ToString("N"));
        readonly FormMain _form;

        public FormMainTests()
        {
            // Remembered folders that exist (Mono's file dialog stops at a missing one), not this test's
            Directory.CreateDirectory(_szDir);
            SIDTGlobal.Sub_AppRegistrySave("General", "TextFileInitDir", Path.GetTempPath());
            SIDTGlobal.Sub_AppRegistrySave("General", "ProcJsonFileDir", Path.GetTempPath());
            // Ui.Start shows the form and pumps messages once, so the handlers below run against a
            // visible, laid-out window.
            _form = Ui.Start();
        }

        /// <summary>
        /// The recursive delete removes every file a test left in _szDir, such as Test.mdb,
        /// Second.mdb, data.txt, Test.json and a.png.
        /// </summary>
        public void Dispose()
        {
            _form.Dispose();
            Directory.Delete(_szDir, true);
        }

        /// <summary>
        /// Reads a private control field by its designer name through reflection, so a misspelt
        /// name fails only when the test runs, not at compile time.
        /// </summary>
        T C<T>(string szName) => Ui.Get<T>(_form, szName);
        /// <summary>
        /// This is the live config object. A test can set paging, sort or select options here
        /// before pressing a button, without going through the config dialog.
        /// </summary>
        SIMDBWorkConfig Config => _form._mdbWorkManager._dbWorkConfig;
        /// <summary>
        /// File dialogs are given szPath, or cancelled when it is null, and message boxes get OK.
        /// The list holds each file dialog's starting folder and each message text, in the order
        /// they were answered; this is why MakeWorkTable skips one entry.
        /// </summary>
        List<string> Run(string szHandler, string szPath = null) => Ui.Answer(() => Ui.Call(_form, szHandler), szPath);

        // Test.mdb in the temp folder, through MDB Name's Apply
        void CreateMdb()
        {
            // Both controls are filled before the handler runs, and it builds the path
            // _szDir/Test.mdb from them, which CreateMdb_MakesFileInWorkFolderAndOpensFieldEditing
            // checks.
            C<SIDirInitCtrl>("dirInitCtrlMDBWorkPath").InitDir = _szDir;
            C<SIStringTextCtrl>("stCtrlMDBName").ViewValue = "Test";
            Ui.Call(_form, "stCtrlMDBName_ButtonClick");
        }

        /// <summary>
        /// Add appends at the end of the list even when a row is selected: after A, B, C with B
        /// selected, X lands last.
        /// </summary>
        void AddField(string szName, string szType)
        {
            C<SIStringTextCtrl>("stCtrlFieldName").ViewValue = szName;
            C<SIComboTextCtrl>("ctCtrlFieldType").ViewValue = szType;
            Ui.Call(_form, "buttonAddField_Click");
        }

        void CreateTable(string szName)
        {
            C<SIStringTextCtrl>("stCtrlTableName").ViewValue = szName;
            // Create Table is an item of the context menu that the table name's button opens.
            // Ui.Menu opens the menu and clicks the item, and the table named szName is made the
            // current one.
            Ui.Menu(_form, "stCtrlTableName_ButtonClick", "cmsTableOpMenu", "Create Table");
        }

        /// <summary>
        /// Sets Selected on every item, so only nIndex stays selected; an index out of range leaves
        /// nothing selected.
        /// </summary>
        void Select(int nIndex)
        {
            foreach (ListViewItem item in C<ListView>("listViewMDBField").Items)
                item.Selected = item.Index == nIndex;
        }

        string WriteText(params string[] szLines)
        {
            // Every call writes the same data.txt and overwrites the last one, so a test holds one
            // text file at a time.
            string szFile = Path.Combine(_szDir, "data.txt");
            File.WriteAllLines(szFile, szLines);
            return szFile;
        }

        // WorkTable [ID, Name, Age] (UserID on) from a text file's head line, then filled from its rows
        void MakeWorkTable(params string[] szRows)
        {
            CreateMdb();
            string szFile = WriteText(new[] { "Name,Age" }.Concat(szRows).ToArray());
            // Fields come from the head line "Name,Age". UserID is checked by default, so an ID
            // field comes first, giving ID, Name, Age.
            Run("buttonCreateFieldFromTextFile_Click", szFile);
            CreateTable("WorkTable");
            // With no rows, Make Data is skipped and the table stays empty; AddRecord and
            // WorkConfig start from that state.
            if (szRows.Length > 0)
                Assert.Empty(Run("buttonMakeDataFromTextFiel_Click", szFile).Skip(1));     // no message after the file dialog
        }

        // The field list view as "name:type,...", checked against _mdbWorkManager's list behind it
        string Fields()
        {
            // For fields A Int and B String, both sides read "A:Int,B:String". Any difference in
            // order, name or type fails here, before the caller's own assert.
            string szView = string.Join(",", C<ListView>("listViewMDBField").Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + ":" + i.SubItems[1].Text));
            Assert.Equal(szView, string.Join(",", _form._mdbWorkManager.CurFieldDataList.Select(f => f._szFieldName + ":" + f._szFieldType)));
            return szView;
        }

        string[] Query(string szSql)
        {
            // Opens the file the manager last worked on as SQLite, whatever its .mdb name, so
            // after a second MDB is made it reads that one.
            using (var conn = new SqliteConnection("Data Source=" + _form._mdbWorkManager._szLastWorkMDBFullFileName))
            {
                conn.Open();
                var reader = new SqliteCommand(szSql, conn).ExecuteReader();
                var szRows = new List<string>();
                while (reader.Read())
                    szRows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader[i])));
                return szRows.ToArray();
            }
        }

        /// <summary>
        /// The LIKE filter leaves out SQLite's own tables, whose names start with sqlite, so only
        /// the app's tables are listed.
        /// </summary>
        string[] Tables() => Query("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%'");

        /// <summary>
        /// Image cells are left out, so a row compares as the same text with or without the image
        /// column. The form argument lets a second, loaded form be read.
        /// </summary>
        string[] Grid(FormMain form = null) => Ui.Get<DataGridView>(form ?? _form, "dataGridViewMDB").Rows.Cast<DataGridViewRow>()
            .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Where(c => !(c is DataGridViewImageCell)).Select(c => c.Value))).ToArray();

        /// <summary>
        /// Gives the current page, total pages and total records joined by spaces: "1 2 4" is page
        /// 1 of 2 with 4 records.
        /// </summary>
        string Labels() => string.Join(" ", new[] { "labelCurPage", "labelTotalPages", "labelTotalRecords" }.Select(s => C<Label>(s).Text));

        /// <summary>
        /// Reads the Load Data list, as opposed to the paged grid, with each row as its subitem
        /// texts joined by "|".
        /// </summary>
        string[] DataView() => C<ListView>("listViewDBTableData").Items.Cast<ListViewItem>()
            .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();

        [Fact]
        public void Start_ShowsWindowTabsAndRuntimeLine()
        {
            Assert.Equal("MDB Processor", _form.Text);
            Assert.Equal(new[] { "MDB Create", "MDB Work", "Debug" }, C<TabControl>("tabControlMDBWork").TabPages.Cast<TabPage>().Select(p => p.Text));
            // The start-up line in the debug box names the running .NET major version.
            Assert.Contains($".NET {Environment.Version.Major}에서 실행 중입니다.", C<RichTextBox>("rtBoxConsole").Text);
        }

        [Fact]
        public void CreateMdb_MakesFileInWorkFolderAndOpensFieldEditing()
        {
            CreateMdb();
            string szMdb = Path.Combine(_szDir, "Test.mdb");
            Assert.True(File.Exists(szMdb));
            Assert.Equal(szMdb, C<SIHorzStringTextCtrl>("hstCtrlMDBFullPathName").ViewValue);
            // Both field buttons end up enabled once the MDB exists.
            Assert.True(C<Button>("buttonAddField").Enabled && C<Button>("buttonCreateFieldFromTextFile").Enabled);
        }

        [Fact]
        public void FieldList_EditsAndTypeMenuKeepManagerInStep()
        {
            CreateMdb();
            AddField("A", "Int");
            AddField("B", "String");
            AddField("C", "Double");
            Select(1);
            AddField("X", "Bool");
            Ui.Call(_form, "buttonDelete_Click");
            Assert.Equal("A:Int,C:Double,X:Bool", Fields());
            Select(1);
            C<SIStringTextCtrl>("stCtrlFieldName").ViewValue = "Y";
            // Y takes Double, the type of the selected row C, and not Bool, which was typed last.
            // Selecting a row therefore loads it into the name and type controls.
            Ui.Call(_form, "buttonInsert_Click");
            Assert.Equal("A:Int,Y:Double,C:Double,X:Bool", Fields());
            Select(2);
            C<SIStringTextCtrl>("stCtrlFieldName").ViewValue = "Z";
            C<SIComboTextCtrl>("ctCtrlFieldType").ViewValue = "Float";
            Ui.Call(_form, "buttonChange_Click");
            Select(2);
            // With Y and Z at 1 and 2, moving row 2 up swaps them.
            Ui.Call(_form, "buttonMoveUp_Click");
            Assert.Equal("A:Int,Z:Float,Y:Double,X:Bool", Fields());

            // The type menu needs a created table; then every edit goes to that table's list
            Select(0);
            // Changing a type through the field menu before any table exists gets only this
            // message.
            Assert.Equal(new[] { "There is no table information currently being worked on. Create the table first." },
                Ui.Answer(() => Ui.Menu(_form, "listViewMDBField_MouseDown", "cmsFieldTypeMenu", "String")));
            CreateTable("T1");
            Select(0);
            Ui.Menu(_form, "listViewMDBField_MouseDown", "cmsFieldTypeMenu", "String");
            Select(1);
            Ui.Call(_form, "buttonMoveDown_Click");
            Select(0);
            // Row 0 was selected and loaded into the controls, so Change writes A:String back
            // unchanged.
            Ui.Call(_form, "buttonChange_Click");
            Assert.Equal("A:String,Y:Double,Z:Float,X:Bool", Fields());
            // Same, not Equal: the current field list is the very list object of the one table, so
            // an edit to either shows in both.
            Assert.Same(_form._mdbWorkManager.TableDataInfoList.Single().FieldDatalList, _form._mdbWorkManager.CurFieldDataList);
        }

        [Fact]
        public void FieldsFromTextFile_WithAndWithoutUserID()
        {
            CreateMdb();
            string szFile = WriteText("Name,Age", "Kim,30");
            Run("buttonCreateFieldFromTextFile_Click", szFile);
            // With UserID checked, a String ID field goes before the head line's names. Every
            // field made from a text file is String, Age included.
            Assert.Equal("ID:String,Name:String,Age:String", Fields());
            C<CheckBox>("checkBoxUserID").Checked = false;
            // Unchecked, the same file yields only the head line's fields, and the list is
            // replaced, not added to.
            Run("buttonCreateFieldFromTextFile_Click", szFile);
            Assert.Equal("Name:String,Age:String", Fields());
        }

        [Fact]
        public void CreateTableAndDeleteTable_ChangeDbAndTableList()
        {
            CreateMdb();
            AddField("ID", "Int");
            AddField("Name", "String");
            CreateTable("T1");
            CreateTable("T2");
            Assert.Equal(new[] { "T1", "T2" }, Tables());
            Assert.Equal(new[] { "T1", "T2" }, C<SIComboTextCtrl>("ctCtrlMDBTables").ComboBoxItems);
            Assert.Equal("T2", _form._mdbWorkManager.CurTableName);

            // Delete Table acts on T2, the name stCtrlTableName still holds from the last
            // CreateTable. T1 then becomes current in the database, the combo, the manager's list
            // and the name box.
            Ui.Menu(_form, "stCtrlTableName_ButtonClick", "cmsTableOpMenu", "Delete Table");
            Assert.Equal(new[] { "T1" }, Tables());
            Assert.Equal(new[] { "T1" }, C<SIComboTextCtrl>("ctCtrlMDBTables").ComboBoxItems);
            Assert.Equal(new[] { "T1" }, _form._mdbWorkManager.TableDataInfoList.Select(t => t._szTableName));
            Assert.Equal("T1", _form._mdbWorkManager.CurTableName);
            Assert.Equal("T1", C<SIStringTextCtrl>("stCtrlTableName").ViewValue);
        }

        [Fact]
        public void PickTable_MakesItCurrentForFieldsSortAndRecord()
        {
            CreateMdb();
            AddField("A", "Int");
            AddField("B", "String");
            CreateTable("T1");
            CreateTable("T2");
            Select(1);
            // T2 is current here, so deleting B changes only T2's field list.
            Ui.Call(_form, "buttonDelete_Click");
            // Setting ViewValue alone switches tables, with no handler called. T1 still shows A
            // and B, so each table keeps its own field list.
            C<SIComboTextCtrl>("ctCtrlMDBTables").ViewValue = "T1";
            Assert.Equal("T1", C<SIStringTextCtrl>("stCtrlTableName").ViewValue);
            Assert.Equal("T1", _form._mdbWorkManager.CurTableName);
            Assert.Equal("A:Int,B:String", Fields());
            Assert.Equal(new object[] { "A", "B" }, C<ComboBox>("comboBoxSortField").Items.Cast<object>());
            Assert.Equal(new[] { "A", "B" }, _form.PropFieldItemList.Select(i => i.Name));
        }

        [Fact]
        public void LoadData_ListsTableRows()
        {
            MakeWorkTable("Kim,30", "Lee,40");
            Assert.Empty(Run("buttonLoadData_Click"));
            Assert.Equal(new[] { "ID", "Name", "Age" }, C<ListView>("listViewDBTableData").Columns.Cast<ColumnHeader>().Select(c => c.Text));
            // The text file has no ID column, yet the rows get IDs 1 and 2 in file order.
            Assert.Equal(new[] { "1|Kim|30", "2|Lee|40" }, DataView());
        }

        [Fact]
        public void AddRecord_InsertsEditedGridValues()
        {
            MakeWorkTable();
            // The rows of propertyGridTableField are the table's fields. Add Record inserts their
            // values as the next row and refreshes the Load Data list.
            Ui.Edit(C<PropertyGrid>("propertyGridTableField"), "Name", "Kim");
            Ui.Edit(C<PropertyGrid>("propertyGridTableField"), "Age", "30");
            Assert.Empty(Run("buttonAddRecord_Click"));
            Assert.Equal(new[] { "1|Kim|30" }, Query("SELECT * FROM WorkTable"));
            Assert.Equal(new[] { "1|Kim|30" }, DataView());
        }

        [Fact]
        public void ClearData_EmptiesTableAndView()
        {
            MakeWorkTable("Kim,30", "Lee,40");
            Assert.Empty(Run("buttonClearData_Click"));
            Assert.Empty(Query("SELECT * FROM WorkTable"));
            // Clear Data deletes the rows but keeps the table and the list's three columns.
            Assert.Equal(3, C<ListView>("listViewDBTableData").Columns.Count);
            Assert.Empty(DataView());
        }

        [Fact]
        public void MakeData_FillsWorkTableAndFirstPage()
        {
            MakeWorkTable("Kim,30", "Lee,40", "Park,25");
            Assert.Equal(new[] { "1|Kim|30", "2|Lee|40", "3|Park|25" }, Query("SELECT * FROM WorkTable"));
            Assert.Equal(new[] { "1|Kim|30", "2|Lee|40", "3|Park|25" }, Grid());
            // labelPageCount shows the page size in use, 100, so three rows make a single page: "1
            // 1 3".
            Assert.Equal("1 1 3", Labels());
            Assert.Equal("100", C<Label>("labelPageCount").Text);
        }

        [Fact]
        public void Paging_FirstPreviousNextLast()
        {
            // Set before Make Data so that the first page and the labels already use size 2: 4
            // rows at 2 per page make 2 pages, "1 2 4".
            Config.PageSize = 2;
            MakeWorkTable("A,10", "B,20", "C,30", "D,40");
            Assert.Equal("1 2 4", Labels());
            Ui.Call(_form, "buttonNext_Click");
            // The second Next is pressed on the last page and changes nothing: the grid still
            // shows C and D.
            Ui.Call(_form, "buttonNext_Click");
            Assert.Equal(new[] { "3|C|30", "4|D|40" }, Grid());
            Assert.Equal("2", C<Label>("labelCurPage").Text);
            Ui.Call(_form, "buttonPrevious_Click");
            Assert.Equal(new[] { "1|A|10", "2|B|20" }, Grid());
            Ui.Call(_form, "buttonLast_Click");
            Assert.Equal(new[] { "3|C|30", "4|D|40" }, Grid());
            Ui.Call(_form, "buttonFirst_Click");
            Assert.Equal(new[] { "1|A|10", "2|B|20" }, Grid());
            Assert.Equal("1", C<Label>("labelCurPage").Text);
        }

        [Fact]
        public void Sort_WholeTableThenSubTable()
        {
            MakeWorkTable("C,30", "A,10", "B,20");
            C<ComboBox>("comboBoxSortField").SelectedItem = "Name";
            Ui.Call(_form, "buttonSort_Click");
            // Sorting by Name writes the whole table, in order, into SortedTable. IDs stay with
            // their rows, so 2|A|10 comes first.
            Assert.Equal(new[] { "2|A|10", "3|B|20", "1|C|30" }, Query("SELECT * FROM SortedTable"));
            Assert.Equal(new[] { "2|A|10", "3|B|20", "1|C|30" }, Grid());
            // With CreateSubTable on and SubTableEndRow 2, only the first two sorted rows are
            // kept, giving 2 records on one page.
            Config.CreateSubTable = true;
            Config.SubTableEndRow = 2;
            Ui.Call(_form, "buttonSort_Click");
            Assert.Equal(new[] { "2|A|10", "3|B|20" }, Grid());
            Assert.Equal("1 1 2", Labels());
        }

        [Fact]
        public void TypeSelect_CopiesColumnsOfMatchingRows()
        {
            MakeWorkTable("Kim,30", "Lee,40", "Park,25");
            Config.TypeSelect = true;
            Config.TypeSelectColumns = new[] { "Name", "Age" };
            Config.TypeSelectName = "Name";
            Config.TypeSelectItems = new[] { "Kim", "Park" };
            // Copies only TypeSelectColumns, from rows whose TypeSelectName value is in
            // TypeSelectItems, into TypeSelectTable. Here that is Kim and Park, without ID.
            Ui.Call(_form, "buttonTypeSelect_Click");
            Assert.Equal(new[] { "Kim|30", "Park|25" }, Query("SELECT * FROM TypeSelectTable"));
            Assert.Equal(new[] { "Kim|30", "Park|25" }, Grid());
            Assert.Equal("1 1 2", Labels());
            // A second press is refused with this message box instead of selecting again.
            Assert.Equal(new[] { "원본과 출력 테이블이 동일 합니다 !!" }, Run("buttonTypeSelect_Click"));
        }

        [Fact]
        public void WorkConfig_OkAppliesAndCancelKeeps()
        {
            MakeWorkTable();
            List<string> szSeen = Ui.Answer(() => Ui.Call(_form, "buttonDBWorkConfig_Click"), null, dialog =>
            {
                if (!(dialog is FormMDBWorkConfig))
                {
                    dialog.Close();     // ResulImagePath's folder dialog: Cancel
                    return;
                }
                PropertyGrid grid = Ui.All(dialog).OfType<PropertyGrid>().Single();
                // A non-FormMDBWorkConfig dialog, the folder dialog, is closed by the branch
                // above. Opening ResulImagePath's editor after the edit checks that closing it
                // leaves the typed _szDir in place.
                Ui.Edit(grid, "PageSize", 7);
                Ui.Edit(grid, "ResulImagePath", _szDir);
                Ui.Open(grid, "ResulImagePath");
                ((FormMDBWorkConfig)dialog).ComboBoxFieldItem.SelectedItem = "Name";
                Ui.Click(dialog, "OK");
            });
            // The one message box is the only entry. The folder dialog is not a file dialog, so it
            // adds no starting folder.
            Assert.Equal(new[] { "적용되려면 저장 필요" }, szSeen);
            Assert.Equal(7, Config.PageSize);
            Assert.Equal(_szDir, Config.ResulImagePath);
            Assert.Equal("Name", Config.ImageFieldColumn);

            szSeen = Ui.Answer(() => Ui.Call(_form, "buttonDBWorkConfig_Click"), null, dialog =>
            {
                Ui.Edit(Ui.All(dialog).OfType<PropertyGrid>().Single(), "PageSize", 9);
                // Cancel drops the edit: PageSize stays 7 and no message box appears.
                Ui.Click(dialog, "Cancel");
            });
            Assert.Empty(szSeen);
            Assert.Equal(7, Config.PageSize);
        }

        [Fact]
        public void SaveProcThenLoadProc_RoundTripsTablesFieldsAndConfig()
        {
            MakeWorkTable("Kim,30", "Lee,40", "Park,25");
            AddField("Memo", "Double");
            CreateTable("T2");
            Config.PageSize = 7;
            Config.SortOrder = (int)SIAdoOleDbOpHelper.SortDir.Descending;
            Config.TypeSelect = true;
            Config.TypeSelectColumns = new[] { "Name", "Age" };
            Config.TypeSelectName = "Name";
            Config.TypeSelectItems = new[] { "Kim", "Park" };
            string szJson = Path.Combine(_szDir, "Test.json");
            Run("buttonSaveProcJson_Click", szJson);
            // The whole manager is serialized here and again after loading, so every saved part
            // must round-trip through the JSON file: tables, fields and Config.
            string szSaved = JsonConvert.SerializeObject(_form._mdbWorkManager);

            using (FormMain formLoad = Ui.Start())
            {
                Ui.Answer(() => Ui.Call(formLoad, "buttonLoadProcJson_Click"), szJson);
                Assert.Equal(szSaved, JsonConvert.SerializeObject(formLoad._mdbWorkManager));
                Assert.Equal(Path.Combine(_szDir, "Test.mdb"), Ui.Get<SIHorzStringTextCtrl>(formLoad, "hstCtrlMDBFullPathName").ViewValue);
                Assert.Equal(new[] { "WorkTable", "T2" }, Ui.Get<SIComboTextCtrl>(formLoad, "ctCtrlMDBTables").ComboBoxItems);
                Assert.Equal("WorkTable", formLoad._mdbWorkManager.CurTableName);
                Assert.True(Ui.Get<CheckBox>(formLoad, "checkBoxUserID").Checked);
                // Four fields are shown: ID, Name, Age and the Memo added after MakeWorkTable.
                Assert.Equal(4, Ui.Get<ListView>(formLoad, "listViewMDBField").Items.Count);

                // The loaded MDB's work table is worked on before any Make Data
                Ui.Call(formLoad, "buttonLast_Click");
                Assert.Equal(new[] { "1|Kim|30", "2|Lee|40", "3|Park|25" }, Grid(formLoad));
                Ui.Call(formLoad, "buttonTypeSelect_Click");
                Assert.Equal(new[] { "Kim|30", "Park|25" }, Grid(formLoad));
                Ui.Get<ComboBox>(formLoad, "comboBoxSortField").SelectedItem = "Age";
                // The sort runs on the select's two-column output, in the saved Descending order,
                // so Age 30 comes before 25.
                Ui.Call(formLoad, "buttonSort_Click");
                Assert.Equal(new[] { "Kim|30", "Park|25" }, Grid(formLoad));
            }
        }

        [Fact]
        public void ImageColumn_ShowsPictureNamedByField()
        {
            // The row's Name holds a file name, and the picture is found in ResulImagePath under
            // that name.
            MakeWorkTable("a.png,30");
            using (Bitmap bitmap = new Bitmap(4, 3))
                bitmap.Save(Path.Combine(_szDir, "a.png"), System.Drawing.Imaging.ImageFormat.Png);
            Config.ShowImageColumn = true;
            Config.ResulImagePath = _szDir;
            Config.ImageFieldColumn = "Name";
            Config.ImagRowSize = 40;
            Config.ImageColSize = 50;
            // First redraws page 1 with the new config: an image column at index 0, 50 wide, with
            // rows 40 high.
            Ui.Call(_form, "buttonFirst_Click");
            DataGridView grid = C<DataGridView>("dataGridViewMDB");
            Assert.Equal("Image", grid.Columns[0].HeaderText);
            Assert.Equal(50, grid.Columns[0].Width);
            Assert.Equal(new Size(4, 3), ((Image)grid.Rows[0].Cells[0].Value).Size);
            Assert.Equal(40, grid.Rows[0].Height);
            Assert.Equal(new[] { "1|a.png|30" }, Grid());
        }

        [Fact]
        public void ConsoleClear_EmptiesDebugBox()
        {
            Console.WriteLine("line");
            Ui.Call(_form, "buttonConsoleClear_Click");
            // Clear must leave the box with no text at all, the start-up line included.
            Assert.Equal("", C<RichTextBox>("rtBoxConsole").Text);
        }

        [Fact]
        public void RememberedFolders_TextFileFolderKeptForNextStart()
        {
            CreateMdb();
            Run("buttonCreateFieldFromTextFile_Click", WriteText("Name"));
            string szFolder = _szDir + Path.DirectorySeparatorChar;
            // The text file's folder is saved with a trailing separator. A new form's file dialog
            // starts there, and that starting folder is the only string Run returns, since the
            // dialog is then cancelled.
            Assert.Equal(szFolder, SIDTGlobal.Sub_AppRegistryLoad("General", "TextFileInitDir"));
            using (FormMain formNext = Ui.Start())
                Assert.Equal(new[] { szFolder }, Ui.Answer(() => Ui.Call(formNext, "buttonMakeDataFromTextFiel_Click")));
        }

        [Fact]
        public void Faults_PartialPageDescendingSubTableAndNoMatchSelect()
        {
            Config.PageSize = 2;
            MakeWorkTable("A,10", "B,20", "C,30", "D,40", "E,50");
            Ui.Call(_form, "buttonLast_Click");
            Assert.Equal(new[] { "5|E|50" }, Grid());
            // 5 rows at 2 per page make 3 pages, and the last page holds one row: "3 3 5".
            Assert.Equal("3 3 5", Labels());

            Config.SortOrder = (int)SIAdoOleDbOpHelper.SortDir.Descending;
            Config.CreateSubTable = true;
            Config.SubTableEndRow = 3;
            C<ComboBox>("comboBoxSortField").SelectedItem = "Age";
            Ui.Call(_form, "buttonSort_Click");
            // Descending by Age with SubTableEndRow 3 writes only the top three rows, 50, 40 and
            // 30, into SortedTable itself. At 2 per page they make 2 pages.
            Assert.Equal(new[] { "5|E|50", "4|D|40", "3|C|30" }, Query("SELECT * FROM SortedTable"));
            Assert.Equal("1 2 3", Labels());

            Config.TypeSelect = true;
            Config.TypeSelectColumns = new[] { "Name" };
            Config.TypeSelectName = "Name";
            Config.TypeSelectItems = new[] { "Z" };
            Ui.Call(_form, "buttonTypeSelect_Click");
            // An item that matches no row gives an empty TypeSelectTable, an empty grid and 0
            // records, not an error.
            Assert.Empty(Query("SELECT * FROM TypeSelectTable"));
            Assert.Empty(Grid());
            Assert.Equal("0", C<Label>("labelTotalRecords").Text);
        }

        [Fact]
        public void Faults_UserIDAutonumberAndQuotedComma()
        {
            MakeWorkTable("\"Kim, Minsu\",30", "Lee,40");
            Assert.Equal("ID:String,Name:String,Age:String", Fields());
            Ui.Edit(C<PropertyGrid>("propertyGridTableField"), "Name", "Park");
            Run("buttonAddRecord_Click");
            // The quoted comma stays inside one field. A record added with only Name set gets the
            // next ID, 3, and an empty Age.
            Assert.Equal(new[] { "1|Kim, Minsu|30", "2|Lee|40", "3|Park|" }, Query("SELECT * FROM WorkTable"));
        }

        [Fact]
        public void Faults_FloatAndBoolFieldsGetOwnColumnTypes()
        {
            CreateMdb();
            AddField("ID", "Int");
            AddField("F", "Float");
            AddField("B", "Bool");
            AddField("S", "String");
            CreateTable("T1");
            // Float becomes a DOUBLE column and Bool a BIT column, each its own type rather than
            // TEXT. Their grid values are float and bool, and Clear Data keeps these column types.
            Assert.Equal(new[] { "ID|INTEGER", "F|DOUBLE", "B|BIT", "S|TEXT" }, Query("SELECT name, type FROM pragma_table_info('T1')"));
            Assert.Equal(new[] { typeof(float), typeof(bool) }, _form.PropFieldItemList.Skip(1).Take(2).Select(i => i.Value.GetType()));
            Run("buttonClearData_Click");
            Assert.Equal(new[] { "ID|INTEGER", "F|DOUBLE", "B|BIT", "S|TEXT" }, Query("SELECT name, type FROM pragma_table_info('T1')"));
        }

        [Fact]
        public void Faults_MakeDataFillsTheMdbMadeLast()
        {
            MakeWorkTable("Kim,30");
            C<SIStringTextCtrl>("stCtrlMDBName").ViewValue = "Second";
            Ui.Call(_form, "stCtrlMDBName_ButtonClick");
            string szFile = WriteText("Name,Age", "Lee,40");
            Run("buttonCreateFieldFromTextFile_Click", szFile);
            CreateTable("WorkTable");
            Run("buttonMakeDataFromTextFiel_Click", szFile);
            Assert.EndsWith("Second.mdb", _form._mdbWorkManager._szLastWorkMDBFullFileName);
            // Make Data fills Second.mdb, the MDB made last, so the query shows only Lee's row.
            Assert.Equal(new[] { "1|Lee|40" }, Query("SELECT * FROM WorkTable"));
        }

        [Fact]
        public void Faults_LoadDataOfMissingTableReportsError()
        {
            CreateMdb();
            C<SIStringTextCtrl>("stCtrlTableName").ViewValue = "Nope";
            // A missing table gives one message box starting with "Error: " and naming the table.
            // If the handler threw, Ui.Call would rethrow and fail the test.
            string szMessage = Run("buttonLoadData_Click").Single();
            Assert.StartsWith("Error: ", szMessage);
            Assert.Contains("Nope", szMessage);
        }
    }
}
