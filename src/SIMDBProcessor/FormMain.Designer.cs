namespace SIMDBProcessor
{
    partial class FormMain
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SIDeviceTool.SIDirInitCtrl dirInitCtrlMDBWorkPath;
        private System.Windows.Forms.ListView listViewMDBField;
        private System.Windows.Forms.Button buttonAddField;
        private System.Windows.Forms.Button buttonInsert;
        private System.Windows.Forms.Button buttonDelete;
        private SIDeviceTool.SIStringTextCtrl stCtrlFieldName;
        private SIDeviceTool.SIComboTextCtrl ctCtrlFieldType;
        private System.Windows.Forms.ColumnHeader columnHeaderFieldName;
        private System.Windows.Forms.ColumnHeader columnHeaderFieldType;
        private System.Windows.Forms.Button buttonMoveUp;
        private System.Windows.Forms.Button buttonMoveDown;
        private System.Windows.Forms.Button buttonSaveProcJson;
        private System.Windows.Forms.Button buttonLoadProcJson;
        private System.Windows.Forms.Button buttonChange;
        private System.Windows.Forms.DataGridView dataGridViewMDB;
        private System.Windows.Forms.Button buttonCreateFieldFromTextFile;
        private System.Windows.Forms.Button buttonMakeDataFromTextFiel;
        private System.Windows.Forms.CheckBox checkBoxUserID;
        private SIDeviceTool.SIStringTextCtrl stCtrlTableName;
        private SIDeviceTool.SIStringTextCtrl stCtrlMDBName;
        private SIDeviceTool.SIComboTextCtrl ctCtrlMDBTables;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.TabControl tabControlMDBWork;
        private System.Windows.Forms.TabPage tabPageMDBCreate;
        private System.Windows.Forms.TabPage tabPageMDBWork;
        private SIDeviceTool.SIHorzStringTextCtrl hstCtrlMDBFullPathName;
        private System.Windows.Forms.ContextMenuStrip cmsTableOpMenu;
        private SIDeviceTool.SIComboTextCtrl ctCtrlExt;
        private System.Windows.Forms.ListView listViewDBTableData;
        private System.Windows.Forms.TabControl tabControlFieldData;
        private System.Windows.Forms.TabPage tabPageTableGenerator;
        private System.Windows.Forms.TabPage tabPageTableManipulation;
        private System.Windows.Forms.PropertyGrid propertyGridTableField;
        private System.Windows.Forms.Button buttonLoadData;
        private System.Windows.Forms.Button buttonAddRecord;
        private System.Windows.Forms.ContextMenuStrip cmsFieldTypeMenu;
        private System.Windows.Forms.Button buttonClearData;
        private System.Windows.Forms.TableLayoutPanel tlPanelMDBWork;
        private System.Windows.Forms.Panel panelMDBWork;
        private System.Windows.Forms.TabPage tabPageDebug;
        private System.Windows.Forms.RichTextBox rtBoxConsole;
        private System.Windows.Forms.Button buttonConsoleClear;
        private System.Windows.Forms.ComboBox comboBoxSortField;
        private System.Windows.Forms.Label labelSortField;
        private System.Windows.Forms.Button buttonSort;
        private System.Windows.Forms.Button buttonDBWorkConfig;
        private System.Windows.Forms.Button buttonLast;
        private System.Windows.Forms.Button buttonFirst;
        private System.Windows.Forms.Button buttonTypeSelect;
        private System.Windows.Forms.Label labelTotalRecords;
        private System.Windows.Forms.Label labelTotalPages;
        private System.Windows.Forms.Label labelCurPage;
        private System.Windows.Forms.Label labelPageCount;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.buttonAddField = new System.Windows.Forms.Button();
            this.buttonInsert = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonMoveUp = new System.Windows.Forms.Button();
            this.buttonMoveDown = new System.Windows.Forms.Button();
            this.buttonSaveProcJson = new System.Windows.Forms.Button();
            this.buttonLoadProcJson = new System.Windows.Forms.Button();
            this.listViewMDBField = new System.Windows.Forms.ListView();
            this.columnHeaderFieldName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFieldType = new System.Windows.Forms.ColumnHeader();
            this.buttonChange = new System.Windows.Forms.Button();
            this.dataGridViewMDB = new System.Windows.Forms.DataGridView();
            this.buttonCreateFieldFromTextFile = new System.Windows.Forms.Button();
            this.buttonMakeDataFromTextFiel = new System.Windows.Forms.Button();
            this.checkBoxUserID = new System.Windows.Forms.CheckBox();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.tabControlMDBWork = new System.Windows.Forms.TabControl();
            this.tabPageMDBCreate = new System.Windows.Forms.TabPage();
            this.tabControlFieldData = new System.Windows.Forms.TabControl();
            this.tabPageTableGenerator = new System.Windows.Forms.TabPage();
            this.stCtrlFieldName = new SIDeviceTool.SIStringTextCtrl();
            this.ctCtrlExt = new SIDeviceTool.SIComboTextCtrl();
            this.stCtrlTableName = new SIDeviceTool.SIStringTextCtrl();
            this.ctCtrlFieldType = new SIDeviceTool.SIComboTextCtrl();
            this.tabPageTableManipulation = new System.Windows.Forms.TabPage();
            this.buttonClearData = new System.Windows.Forms.Button();
            this.buttonAddRecord = new System.Windows.Forms.Button();
            this.buttonLoadData = new System.Windows.Forms.Button();
            this.propertyGridTableField = new System.Windows.Forms.PropertyGrid();
            this.listViewDBTableData = new System.Windows.Forms.ListView();
            this.ctCtrlMDBTables = new SIDeviceTool.SIComboTextCtrl();
            this.stCtrlMDBName = new SIDeviceTool.SIStringTextCtrl();
            this.tabPageMDBWork = new System.Windows.Forms.TabPage();
            this.tlPanelMDBWork = new System.Windows.Forms.TableLayoutPanel();
            this.panelMDBWork = new System.Windows.Forms.Panel();
            this.labelTotalRecords = new System.Windows.Forms.Label();
            this.labelTotalPages = new System.Windows.Forms.Label();
            this.labelCurPage = new System.Windows.Forms.Label();
            this.labelPageCount = new System.Windows.Forms.Label();
            this.buttonTypeSelect = new System.Windows.Forms.Button();
            this.buttonLast = new System.Windows.Forms.Button();
            this.buttonFirst = new System.Windows.Forms.Button();
            this.buttonDBWorkConfig = new System.Windows.Forms.Button();
            this.buttonSort = new System.Windows.Forms.Button();
            this.comboBoxSortField = new System.Windows.Forms.ComboBox();
            this.labelSortField = new System.Windows.Forms.Label();
            this.tabPageDebug = new System.Windows.Forms.TabPage();
            this.rtBoxConsole = new System.Windows.Forms.RichTextBox();
            this.cmsTableOpMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsFieldTypeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hstCtrlMDBFullPathName = new SIDeviceTool.SIHorzStringTextCtrl();
            this.dirInitCtrlMDBWorkPath = new SIDeviceTool.SIDirInitCtrl();
            this.buttonConsoleClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMDB)).BeginInit();
            this.tabControlMDBWork.SuspendLayout();
            this.tabPageMDBCreate.SuspendLayout();
            this.tabControlFieldData.SuspendLayout();
            this.tabPageTableGenerator.SuspendLayout();
            this.tabPageTableManipulation.SuspendLayout();
            this.tabPageMDBWork.SuspendLayout();
            this.tlPanelMDBWork.SuspendLayout();
            this.panelMDBWork.SuspendLayout();
            this.tabPageDebug.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAddField
            // 
            this.buttonAddField.Enabled = false;
            this.buttonAddField.Location = new System.Drawing.Point(3, 334);
            this.buttonAddField.Name = "buttonAddField";
            this.buttonAddField.Size = new System.Drawing.Size(57, 30);
            this.buttonAddField.TabIndex = 3;
            this.buttonAddField.Text = "Add";
            this.buttonAddField.UseVisualStyleBackColor = true;
            this.buttonAddField.Click += new System.EventHandler(this.buttonAddField_Click);
            // 
            // buttonInsert
            // 
            this.buttonInsert.Enabled = false;
            this.buttonInsert.Location = new System.Drawing.Point(62, 334);
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.Size = new System.Drawing.Size(57, 30);
            this.buttonInsert.TabIndex = 4;
            this.buttonInsert.Text = "Insert";
            this.buttonInsert.UseVisualStyleBackColor = true;
            this.buttonInsert.Click += new System.EventHandler(this.buttonInsert_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Enabled = false;
            this.buttonDelete.Location = new System.Drawing.Point(119, 334);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(57, 30);
            this.buttonDelete.TabIndex = 5;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonMoveUp
            // 
            this.buttonMoveUp.Enabled = false;
            this.buttonMoveUp.Location = new System.Drawing.Point(355, 334);
            this.buttonMoveUp.Name = "buttonMoveUp";
            this.buttonMoveUp.Size = new System.Drawing.Size(48, 30);
            this.buttonMoveUp.TabIndex = 8;
            this.buttonMoveUp.Text = "Up";
            this.buttonMoveUp.UseVisualStyleBackColor = true;
            this.buttonMoveUp.Click += new System.EventHandler(this.buttonMoveUp_Click);
            // 
            // buttonMoveDown
            // 
            this.buttonMoveDown.Enabled = false;
            this.buttonMoveDown.Location = new System.Drawing.Point(355, 367);
            this.buttonMoveDown.Name = "buttonMoveDown";
            this.buttonMoveDown.Size = new System.Drawing.Size(48, 30);
            this.buttonMoveDown.TabIndex = 9;
            this.buttonMoveDown.Text = "Down";
            this.buttonMoveDown.UseVisualStyleBackColor = true;
            this.buttonMoveDown.Click += new System.EventHandler(this.buttonMoveDown_Click);
            // 
            // buttonSaveProcJson
            // 
            this.buttonSaveProcJson.Location = new System.Drawing.Point(1225, 0);
            this.buttonSaveProcJson.Name = "buttonSaveProcJson";
            this.buttonSaveProcJson.Size = new System.Drawing.Size(89, 25);
            this.buttonSaveProcJson.TabIndex = 11;
            this.buttonSaveProcJson.Text = "Save Proc";
            this.buttonSaveProcJson.UseVisualStyleBackColor = true;
            this.buttonSaveProcJson.Click += new System.EventHandler(this.buttonSaveProcJson_Click);
            // 
            // buttonLoadProcJson
            // 
            this.buttonLoadProcJson.Location = new System.Drawing.Point(1318, 0);
            this.buttonLoadProcJson.Name = "buttonLoadProcJson";
            this.buttonLoadProcJson.Size = new System.Drawing.Size(89, 25);
            this.buttonLoadProcJson.TabIndex = 12;
            this.buttonLoadProcJson.Text = "Load Proc";
            this.buttonLoadProcJson.UseVisualStyleBackColor = true;
            this.buttonLoadProcJson.Click += new System.EventHandler(this.buttonLoadProcJson_Click);
            // 
            // listViewMDBField
            // 
            this.listViewMDBField.AutoArrange = false;
            this.listViewMDBField.CheckBoxes = true;
            this.listViewMDBField.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderFieldName,
            this.columnHeaderFieldType});
            this.listViewMDBField.FullRowSelect = true;
            this.listViewMDBField.GridLines = true;
            this.listViewMDBField.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewMDBField.HideSelection = false;
            this.listViewMDBField.Location = new System.Drawing.Point(-1, 59);
            this.listViewMDBField.MultiSelect = false;
            this.listViewMDBField.Name = "listViewMDBField";
            this.listViewMDBField.Size = new System.Drawing.Size(402, 269);
            this.listViewMDBField.TabIndex = 2;
            this.listViewMDBField.UseCompatibleStateImageBehavior = false;
            this.listViewMDBField.View = System.Windows.Forms.View.Details;
            this.listViewMDBField.SelectedIndexChanged += new System.EventHandler(this.listViewMDBField_SelectedIndexChanged);
            this.listViewMDBField.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listViewMDBField_MouseDown);
            // 
            // columnHeaderFieldName
            // 
            this.columnHeaderFieldName.Text = "Name";
            this.columnHeaderFieldName.Width = 230;
            // 
            // columnHeaderFieldType
            // 
            this.columnHeaderFieldType.Text = "Type";
            this.columnHeaderFieldType.Width = 150;
            // 
            // buttonChange
            // 
            this.buttonChange.Enabled = false;
            this.buttonChange.Location = new System.Drawing.Point(176, 334);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(57, 30);
            this.buttonChange.TabIndex = 14;
            this.buttonChange.Text = "Change";
            this.buttonChange.UseVisualStyleBackColor = true;
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
            // 
            // dataGridViewMDB
            // 
            this.dataGridViewMDB.AllowUserToAddRows = false;
            this.dataGridViewMDB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewMDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMDB.Location = new System.Drawing.Point(3, 45);
            this.dataGridViewMDB.MultiSelect = false;
            this.dataGridViewMDB.Name = "dataGridViewMDB";
            this.dataGridViewMDB.RowTemplate.Height = 23;
            this.dataGridViewMDB.Size = new System.Drawing.Size(1390, 609);
            this.dataGridViewMDB.TabIndex = 16;
            this.dataGridViewMDB.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewMDB_ColumnHeaderMouseClick);
            // 
            // buttonCreateFieldFromTextFile
            // 
            this.buttonCreateFieldFromTextFile.Enabled = false;
            this.buttonCreateFieldFromTextFile.Location = new System.Drawing.Point(3, 367);
            this.buttonCreateFieldFromTextFile.Name = "buttonCreateFieldFromTextFile";
            this.buttonCreateFieldFromTextFile.Size = new System.Drawing.Size(182, 30);
            this.buttonCreateFieldFromTextFile.TabIndex = 17;
            this.buttonCreateFieldFromTextFile.Text = "Create Fields From Text File";
            this.buttonCreateFieldFromTextFile.UseVisualStyleBackColor = true;
            this.buttonCreateFieldFromTextFile.Click += new System.EventHandler(this.buttonCreateFieldFromTextFile_Click);
            // 
            // buttonMakeDataFromTextFiel
            // 
            this.buttonMakeDataFromTextFiel.Location = new System.Drawing.Point(6, 3);
            this.buttonMakeDataFromTextFiel.Name = "buttonMakeDataFromTextFiel";
            this.buttonMakeDataFromTextFiel.Size = new System.Drawing.Size(179, 30);
            this.buttonMakeDataFromTextFiel.TabIndex = 18;
            this.buttonMakeDataFromTextFiel.Text = "Make Data From Text File";
            this.buttonMakeDataFromTextFiel.UseVisualStyleBackColor = true;
            this.buttonMakeDataFromTextFiel.Click += new System.EventHandler(this.buttonMakeDataFromTextFiel_Click);
            // 
            // checkBoxUserID
            // 
            this.checkBoxUserID.AutoSize = true;
            this.checkBoxUserID.Checked = true;
            this.checkBoxUserID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUserID.Enabled = false;
            this.checkBoxUserID.Location = new System.Drawing.Point(195, 374);
            this.checkBoxUserID.Name = "checkBoxUserID";
            this.checkBoxUserID.Size = new System.Drawing.Size(61, 16);
            this.checkBoxUserID.TabIndex = 19;
            this.checkBoxUserID.Text = "UserID";
            this.checkBoxUserID.UseVisualStyleBackColor = true;
            this.checkBoxUserID.Visible = false;
            this.checkBoxUserID.CheckedChanged += new System.EventHandler(this.checkBoxUserID_CheckedChanged);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(395, 4);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(55, 29);
            this.buttonNext.TabIndex = 29;
            this.buttonNext.Text = "Next";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.Location = new System.Drawing.Point(254, 4);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(62, 29);
            this.buttonPrevious.TabIndex = 30;
            this.buttonPrevious.Text = "Previous";
            this.buttonPrevious.UseVisualStyleBackColor = true;
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // tabControlMDBWork
            // 
            this.tabControlMDBWork.Controls.Add(this.tabPageMDBCreate);
            this.tabControlMDBWork.Controls.Add(this.tabPageMDBWork);
            this.tabControlMDBWork.Controls.Add(this.tabPageDebug);
            this.tabControlMDBWork.Location = new System.Drawing.Point(3, 31);
            this.tabControlMDBWork.Name = "tabControlMDBWork";
            this.tabControlMDBWork.SelectedIndex = 0;
            this.tabControlMDBWork.Size = new System.Drawing.Size(1410, 689);
            this.tabControlMDBWork.TabIndex = 31;
            // 
            // tabPageMDBCreate
            // 
            this.tabPageMDBCreate.Controls.Add(this.tabControlFieldData);
            this.tabPageMDBCreate.Controls.Add(this.listViewDBTableData);
            this.tabPageMDBCreate.Controls.Add(this.ctCtrlMDBTables);
            this.tabPageMDBCreate.Controls.Add(this.stCtrlMDBName);
            this.tabPageMDBCreate.Location = new System.Drawing.Point(4, 22);
            this.tabPageMDBCreate.Name = "tabPageMDBCreate";
            this.tabPageMDBCreate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMDBCreate.Size = new System.Drawing.Size(1402, 663);
            this.tabPageMDBCreate.TabIndex = 0;
            this.tabPageMDBCreate.Text = "MDB Create";
            this.tabPageMDBCreate.UseVisualStyleBackColor = true;
            // 
            // tabControlFieldData
            // 
            this.tabControlFieldData.Controls.Add(this.tabPageTableGenerator);
            this.tabControlFieldData.Controls.Add(this.tabPageTableManipulation);
            this.tabControlFieldData.Location = new System.Drawing.Point(3, 61);
            this.tabControlFieldData.Name = "tabControlFieldData";
            this.tabControlFieldData.SelectedIndex = 0;
            this.tabControlFieldData.Size = new System.Drawing.Size(415, 596);
            this.tabControlFieldData.TabIndex = 30;
            // 
            // tabPageTableGenerator
            // 
            this.tabPageTableGenerator.Controls.Add(this.stCtrlFieldName);
            this.tabPageTableGenerator.Controls.Add(this.ctCtrlExt);
            this.tabPageTableGenerator.Controls.Add(this.buttonAddField);
            this.tabPageTableGenerator.Controls.Add(this.buttonCreateFieldFromTextFile);
            this.tabPageTableGenerator.Controls.Add(this.checkBoxUserID);
            this.tabPageTableGenerator.Controls.Add(this.listViewMDBField);
            this.tabPageTableGenerator.Controls.Add(this.buttonChange);
            this.tabPageTableGenerator.Controls.Add(this.buttonMoveDown);
            this.tabPageTableGenerator.Controls.Add(this.buttonInsert);
            this.tabPageTableGenerator.Controls.Add(this.stCtrlTableName);
            this.tabPageTableGenerator.Controls.Add(this.buttonDelete);
            this.tabPageTableGenerator.Controls.Add(this.buttonMoveUp);
            this.tabPageTableGenerator.Controls.Add(this.ctCtrlFieldType);
            this.tabPageTableGenerator.Location = new System.Drawing.Point(4, 22);
            this.tabPageTableGenerator.Name = "tabPageTableGenerator";
            this.tabPageTableGenerator.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTableGenerator.Size = new System.Drawing.Size(407, 570);
            this.tabPageTableGenerator.TabIndex = 0;
            this.tabPageTableGenerator.Text = "Table Generator";
            this.tabPageTableGenerator.UseVisualStyleBackColor = true;
            // 
            // stCtrlFieldName
            // 
            this.stCtrlFieldName.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.stCtrlFieldName.Enabled = false;
            this.stCtrlFieldName.Location = new System.Drawing.Point(-1, 6);
            this.stCtrlFieldName.Name = "stCtrlFieldName";
            this.stCtrlFieldName.Size = new System.Drawing.Size(231, 52);
            this.stCtrlFieldName.TabIndex = 6;
            this.stCtrlFieldName.ViewName = "Field Name";
            this.stCtrlFieldName.ViewValue = "";
            // 
            // ctCtrlExt
            // 
            this.ctCtrlExt.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.ctCtrlExt.ComboBoxItems = ((System.Collections.Generic.IList<string>)(resources.GetObject("ctCtrlExt.ComboBoxItems")));
            this.ctCtrlExt.Location = new System.Drawing.Point(262, 342);
            this.ctCtrlExt.Name = "ctCtrlExt";
            this.ctCtrlExt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ctCtrlExt.Size = new System.Drawing.Size(87, 53);
            this.ctCtrlExt.TabIndex = 29;
            this.ctCtrlExt.ViewName = "Extension";
            this.ctCtrlExt.ViewValue = "txt";
            // 
            // stCtrlTableName
            // 
            this.stCtrlTableName.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.stCtrlTableName.Enabled = false;
            this.stCtrlTableName.Location = new System.Drawing.Point(6, 414);
            this.stCtrlTableName.Name = "stCtrlTableName";
            this.stCtrlTableName.Size = new System.Drawing.Size(229, 52);
            this.stCtrlTableName.TabIndex = 22;
            this.stCtrlTableName.ViewName = "Table Name";
            this.stCtrlTableName.ViewValue = "";
            this.stCtrlTableName.ButtonClick += new SIDeviceTool.SIStringTextCtrl.ApplyButtonClick(this.stCtrlTableName_ButtonClick);
            // 
            // ctCtrlFieldType
            // 
            this.ctCtrlFieldType.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.ctCtrlFieldType.ComboBoxItems = ((System.Collections.Generic.IList<string>)(resources.GetObject("ctCtrlFieldType.ComboBoxItems")));
            this.ctCtrlFieldType.Enabled = false;
            this.ctCtrlFieldType.Location = new System.Drawing.Point(234, 6);
            this.ctCtrlFieldType.Name = "ctCtrlFieldType";
            this.ctCtrlFieldType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ctCtrlFieldType.Size = new System.Drawing.Size(167, 53);
            this.ctCtrlFieldType.TabIndex = 7;
            this.ctCtrlFieldType.ViewName = "Field Type";
            this.ctCtrlFieldType.ViewValue = "Bool";
            // 
            // tabPageTableManipulation
            // 
            this.tabPageTableManipulation.Controls.Add(this.buttonClearData);
            this.tabPageTableManipulation.Controls.Add(this.buttonAddRecord);
            this.tabPageTableManipulation.Controls.Add(this.buttonLoadData);
            this.tabPageTableManipulation.Controls.Add(this.propertyGridTableField);
            this.tabPageTableManipulation.Location = new System.Drawing.Point(4, 22);
            this.tabPageTableManipulation.Name = "tabPageTableManipulation";
            this.tabPageTableManipulation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTableManipulation.Size = new System.Drawing.Size(407, 570);
            this.tabPageTableManipulation.TabIndex = 1;
            this.tabPageTableManipulation.Text = "Table Manipulation";
            this.tabPageTableManipulation.UseVisualStyleBackColor = true;
            // 
            // buttonClearData
            // 
            this.buttonClearData.Location = new System.Drawing.Point(192, 6);
            this.buttonClearData.Name = "buttonClearData";
            this.buttonClearData.Size = new System.Drawing.Size(88, 30);
            this.buttonClearData.TabIndex = 6;
            this.buttonClearData.Text = "Clear Data";
            this.buttonClearData.UseVisualStyleBackColor = true;
            this.buttonClearData.Click += new System.EventHandler(this.buttonClearData_Click);
            // 
            // buttonAddRecord
            // 
            this.buttonAddRecord.Location = new System.Drawing.Point(98, 6);
            this.buttonAddRecord.Name = "buttonAddRecord";
            this.buttonAddRecord.Size = new System.Drawing.Size(88, 30);
            this.buttonAddRecord.TabIndex = 5;
            this.buttonAddRecord.Text = "Add Record";
            this.buttonAddRecord.UseVisualStyleBackColor = true;
            this.buttonAddRecord.Click += new System.EventHandler(this.buttonAddRecord_Click);
            // 
            // buttonLoadData
            // 
            this.buttonLoadData.Location = new System.Drawing.Point(6, 6);
            this.buttonLoadData.Name = "buttonLoadData";
            this.buttonLoadData.Size = new System.Drawing.Size(86, 30);
            this.buttonLoadData.TabIndex = 4;
            this.buttonLoadData.Text = "Load Data";
            this.buttonLoadData.UseVisualStyleBackColor = true;
            this.buttonLoadData.Click += new System.EventHandler(this.buttonLoadData_Click);
            // 
            // propertyGridTableField
            // 
            this.propertyGridTableField.HelpVisible = false;
            this.propertyGridTableField.Location = new System.Drawing.Point(6, 76);
            this.propertyGridTableField.Name = "propertyGridTableField";
            this.propertyGridTableField.PropertySort = System.Windows.Forms.PropertySort.NoSort;
            this.propertyGridTableField.Size = new System.Drawing.Size(395, 403);
            this.propertyGridTableField.TabIndex = 0;
            this.propertyGridTableField.ToolbarVisible = false;
            // 
            // listViewDBTableData
            // 
            this.listViewDBTableData.AutoArrange = false;
            this.listViewDBTableData.FullRowSelect = true;
            this.listViewDBTableData.GridLines = true;
            this.listViewDBTableData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewDBTableData.HideSelection = false;
            this.listViewDBTableData.Location = new System.Drawing.Point(419, 3);
            this.listViewDBTableData.MultiSelect = false;
            this.listViewDBTableData.Name = "listViewDBTableData";
            this.listViewDBTableData.Size = new System.Drawing.Size(979, 657);
            this.listViewDBTableData.TabIndex = 28;
            this.listViewDBTableData.UseCompatibleStateImageBehavior = false;
            this.listViewDBTableData.View = System.Windows.Forms.View.Details;
            // 
            // ctCtrlMDBTables
            // 
            this.ctCtrlMDBTables.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.ctCtrlMDBTables.ComboBoxItems = ((System.Collections.Generic.IList<string>)(resources.GetObject("ctCtrlMDBTables.ComboBoxItems")));
            this.ctCtrlMDBTables.Enabled = false;
            this.ctCtrlMDBTables.Location = new System.Drawing.Point(243, 3);
            this.ctCtrlMDBTables.Name = "ctCtrlMDBTables";
            this.ctCtrlMDBTables.Size = new System.Drawing.Size(168, 52);
            this.ctCtrlMDBTables.TabIndex = 26;
            this.ctCtrlMDBTables.ViewName = "MDB Tables";
            this.ctCtrlMDBTables.ViewValue = "";
            this.ctCtrlMDBTables.SelectedIndexChanged += new System.EventHandler(this.ctCtrlMDBTables_SelectedIndexChanged);
            // 
            // stCtrlMDBName
            // 
            this.stCtrlMDBName.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.stCtrlMDBName.Location = new System.Drawing.Point(3, 3);
            this.stCtrlMDBName.Name = "stCtrlMDBName";
            this.stCtrlMDBName.Size = new System.Drawing.Size(237, 52);
            this.stCtrlMDBName.TabIndex = 25;
            this.stCtrlMDBName.ViewName = "MDB Name";
            this.stCtrlMDBName.ViewValue = "";
            this.stCtrlMDBName.ButtonClick += new SIDeviceTool.SIStringTextCtrl.ApplyButtonClick(this.stCtrlMDBName_ButtonClick);
            // 
            // tabPageMDBWork
            // 
            this.tabPageMDBWork.Controls.Add(this.tlPanelMDBWork);
            this.tabPageMDBWork.Location = new System.Drawing.Point(4, 22);
            this.tabPageMDBWork.Name = "tabPageMDBWork";
            this.tabPageMDBWork.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMDBWork.Size = new System.Drawing.Size(1402, 663);
            this.tabPageMDBWork.TabIndex = 1;
            this.tabPageMDBWork.Text = "MDB Work";
            this.tabPageMDBWork.UseVisualStyleBackColor = true;
            // 
            // tlPanelMDBWork
            // 
            this.tlPanelMDBWork.ColumnCount = 1;
            this.tlPanelMDBWork.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlPanelMDBWork.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlPanelMDBWork.Controls.Add(this.panelMDBWork, 0, 0);
            this.tlPanelMDBWork.Controls.Add(this.dataGridViewMDB, 0, 1);
            this.tlPanelMDBWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlPanelMDBWork.Location = new System.Drawing.Point(3, 3);
            this.tlPanelMDBWork.Name = "tlPanelMDBWork";
            this.tlPanelMDBWork.RowCount = 2;
            this.tlPanelMDBWork.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.544901F));
            this.tlPanelMDBWork.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 93.4551F));
            this.tlPanelMDBWork.Size = new System.Drawing.Size(1396, 657);
            this.tlPanelMDBWork.TabIndex = 31;
            // 
            // panelMDBWork
            // 
            this.panelMDBWork.Controls.Add(this.labelTotalRecords);
            this.panelMDBWork.Controls.Add(this.labelTotalPages);
            this.panelMDBWork.Controls.Add(this.labelCurPage);
            this.panelMDBWork.Controls.Add(this.labelPageCount);
            this.panelMDBWork.Controls.Add(this.buttonTypeSelect);
            this.panelMDBWork.Controls.Add(this.buttonLast);
            this.panelMDBWork.Controls.Add(this.buttonFirst);
            this.panelMDBWork.Controls.Add(this.buttonDBWorkConfig);
            this.panelMDBWork.Controls.Add(this.buttonSort);
            this.panelMDBWork.Controls.Add(this.comboBoxSortField);
            this.panelMDBWork.Controls.Add(this.labelSortField);
            this.panelMDBWork.Controls.Add(this.buttonMakeDataFromTextFiel);
            this.panelMDBWork.Controls.Add(this.buttonNext);
            this.panelMDBWork.Controls.Add(this.buttonPrevious);
            this.panelMDBWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMDBWork.Location = new System.Drawing.Point(3, 3);
            this.panelMDBWork.Name = "panelMDBWork";
            this.panelMDBWork.Size = new System.Drawing.Size(1390, 36);
            this.panelMDBWork.TabIndex = 32;
            // 
            // labelTotalRecords
            // 
            this.labelTotalRecords.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelTotalRecords.Location = new System.Drawing.Point(520, 7);
            this.labelTotalRecords.Name = "labelTotalRecords";
            this.labelTotalRecords.Size = new System.Drawing.Size(68, 25);
            this.labelTotalRecords.TabIndex = 63;
            this.labelTotalRecords.Text = "-";
            this.labelTotalRecords.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalPages
            // 
            this.labelTotalPages.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelTotalPages.Location = new System.Drawing.Point(674, 7);
            this.labelTotalPages.Name = "labelTotalPages";
            this.labelTotalPages.Size = new System.Drawing.Size(68, 25);
            this.labelTotalPages.TabIndex = 62;
            this.labelTotalPages.Text = "-";
            this.labelTotalPages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCurPage
            // 
            this.labelCurPage.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelCurPage.Location = new System.Drawing.Point(322, 7);
            this.labelCurPage.Name = "labelCurPage";
            this.labelCurPage.Size = new System.Drawing.Size(68, 25);
            this.labelCurPage.TabIndex = 60;
            this.labelCurPage.Text = "-";
            this.labelCurPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPageCount
            // 
            this.labelPageCount.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelPageCount.Location = new System.Drawing.Point(597, 7);
            this.labelPageCount.Name = "labelPageCount";
            this.labelPageCount.Size = new System.Drawing.Size(68, 25);
            this.labelPageCount.TabIndex = 61;
            this.labelPageCount.Text = "-";
            this.labelPageCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonTypeSelect
            // 
            this.buttonTypeSelect.Location = new System.Drawing.Point(828, 5);
            this.buttonTypeSelect.Name = "buttonTypeSelect";
            this.buttonTypeSelect.Size = new System.Drawing.Size(90, 29);
            this.buttonTypeSelect.TabIndex = 52;
            this.buttonTypeSelect.Text = "Type Select";
            this.buttonTypeSelect.UseVisualStyleBackColor = true;
            this.buttonTypeSelect.Click += new System.EventHandler(this.buttonTypeSelect_Click);
            // 
            // buttonLast
            // 
            this.buttonLast.Location = new System.Drawing.Point(452, 4);
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.Size = new System.Drawing.Size(62, 29);
            this.buttonLast.TabIndex = 51;
            this.buttonLast.Text = "Last";
            this.buttonLast.UseVisualStyleBackColor = true;
            this.buttonLast.Click += new System.EventHandler(this.buttonLast_Click);
            // 
            // buttonFirst
            // 
            this.buttonFirst.Location = new System.Drawing.Point(190, 4);
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.Size = new System.Drawing.Size(62, 29);
            this.buttonFirst.TabIndex = 50;
            this.buttonFirst.Text = "First";
            this.buttonFirst.UseVisualStyleBackColor = true;
            this.buttonFirst.Click += new System.EventHandler(this.buttonFirst_Click);
            // 
            // buttonDBWorkConfig
            // 
            this.buttonDBWorkConfig.Location = new System.Drawing.Point(1217, 2);
            this.buttonDBWorkConfig.Name = "buttonDBWorkConfig";
            this.buttonDBWorkConfig.Size = new System.Drawing.Size(143, 32);
            this.buttonDBWorkConfig.TabIndex = 49;
            this.buttonDBWorkConfig.Text = "DB Work Config";
            this.buttonDBWorkConfig.UseVisualStyleBackColor = true;
            this.buttonDBWorkConfig.Click += new System.EventHandler(this.buttonDBWorkConfig_Click);
            // 
            // buttonSort
            // 
            this.buttonSort.Location = new System.Drawing.Point(935, 4);
            this.buttonSort.Name = "buttonSort";
            this.buttonSort.Size = new System.Drawing.Size(68, 29);
            this.buttonSort.TabIndex = 37;
            this.buttonSort.Text = "Sort";
            this.buttonSort.UseVisualStyleBackColor = true;
            this.buttonSort.Click += new System.EventHandler(this.buttonSort_Click);
            // 
            // comboBoxSortField
            // 
            this.comboBoxSortField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSortField.FormattingEnabled = true;
            this.comboBoxSortField.Location = new System.Drawing.Point(1070, 8);
            this.comboBoxSortField.Name = "comboBoxSortField";
            this.comboBoxSortField.Size = new System.Drawing.Size(76, 20);
            this.comboBoxSortField.TabIndex = 36;
            this.comboBoxSortField.SelectedIndexChanged += new System.EventHandler(this.comboBoxSortField_SelectedIndexChanged);
            // 
            // labelSortField
            // 
            this.labelSortField.AutoSize = true;
            this.labelSortField.Location = new System.Drawing.Point(1007, 12);
            this.labelSortField.Name = "labelSortField";
            this.labelSortField.Size = new System.Drawing.Size(58, 12);
            this.labelSortField.TabIndex = 35;
            this.labelSortField.Text = "Sort Field";
            // 
            // tabPageDebug
            // 
            this.tabPageDebug.Controls.Add(this.rtBoxConsole);
            this.tabPageDebug.Location = new System.Drawing.Point(4, 22);
            this.tabPageDebug.Name = "tabPageDebug";
            this.tabPageDebug.Size = new System.Drawing.Size(1402, 663);
            this.tabPageDebug.TabIndex = 2;
            this.tabPageDebug.Text = "Debug";
            this.tabPageDebug.UseVisualStyleBackColor = true;
            // 
            // rtBoxConsole
            // 
            this.rtBoxConsole.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.rtBoxConsole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtBoxConsole.ForeColor = System.Drawing.Color.Lime;
            this.rtBoxConsole.Location = new System.Drawing.Point(0, 0);
            this.rtBoxConsole.Name = "rtBoxConsole";
            this.rtBoxConsole.Size = new System.Drawing.Size(1402, 663);
            this.rtBoxConsole.TabIndex = 33;
            this.rtBoxConsole.Text = "";
            // 
            // cmsTableOpMenu
            // 
            this.cmsTableOpMenu.Name = "contextMenuStrip1";
            this.cmsTableOpMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // cmsFieldTypeMenu
            // 
            this.cmsFieldTypeMenu.Name = "contextMenuStrip1";
            this.cmsFieldTypeMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // hstCtrlMDBFullPathName
            // 
            this.hstCtrlMDBFullPathName.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.hstCtrlMDBFullPathName.Location = new System.Drawing.Point(426, 30);
            this.hstCtrlMDBFullPathName.Name = "hstCtrlMDBFullPathName";
            this.hstCtrlMDBFullPathName.Size = new System.Drawing.Size(981, 21);
            this.hstCtrlMDBFullPathName.TabIndex = 29;
            this.hstCtrlMDBFullPathName.ViewName = "MDB Full Path Name";
            this.hstCtrlMDBFullPathName.ViewValue = "";
            // 
            // dirInitCtrlMDBWorkPath
            // 
            this.dirInitCtrlMDBWorkPath.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.dirInitCtrlMDBWorkPath.InitDir = "D:\\";
            this.dirInitCtrlMDBWorkPath.Location = new System.Drawing.Point(3, 2);
            this.dirInitCtrlMDBWorkPath.Name = "dirInitCtrlMDBWorkPath";
            this.dirInitCtrlMDBWorkPath.Size = new System.Drawing.Size(1218, 21);
            this.dirInitCtrlMDBWorkPath.TabIndex = 0;
            this.dirInitCtrlMDBWorkPath.Title = "MDB Work Dir";
            // 
            // buttonConsoleClear
            // 
            this.buttonConsoleClear.Location = new System.Drawing.Point(308, 31);
            this.buttonConsoleClear.Name = "buttonConsoleClear";
            this.buttonConsoleClear.Size = new System.Drawing.Size(110, 22);
            this.buttonConsoleClear.TabIndex = 32;
            this.buttonConsoleClear.Text = "Console Clear";
            this.buttonConsoleClear.UseVisualStyleBackColor = true;
            this.buttonConsoleClear.Click += new System.EventHandler(this.buttonConsoleClear_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1410, 719);
            this.Controls.Add(this.buttonConsoleClear);
            this.Controls.Add(this.buttonLoadProcJson);
            this.Controls.Add(this.buttonSaveProcJson);
            this.Controls.Add(this.hstCtrlMDBFullPathName);
            this.Controls.Add(this.tabControlMDBWork);
            this.Controls.Add(this.dirInitCtrlMDBWorkPath);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Text = "MDB Processor";
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMDB)).EndInit();
            this.tabControlMDBWork.ResumeLayout(false);
            this.tabPageMDBCreate.ResumeLayout(false);
            this.tabControlFieldData.ResumeLayout(false);
            this.tabPageTableGenerator.ResumeLayout(false);
            this.tabPageTableGenerator.PerformLayout();
            this.tabPageTableManipulation.ResumeLayout(false);
            this.tabPageMDBWork.ResumeLayout(false);
            this.tlPanelMDBWork.ResumeLayout(false);
            this.panelMDBWork.ResumeLayout(false);
            this.panelMDBWork.PerformLayout();
            this.tabPageDebug.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
