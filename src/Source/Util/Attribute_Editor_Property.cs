using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Collections.Generic;

namespace SIAMDB
{
    // --- 동적 프로퍼티 클래스 (값과 타입을 안전하게 바인딩) ---
    public class SIDynamicPropertyDescriptor: PropertyDescriptor  
    {
        private readonly SIPropFieldItem _propFieldItem;

        public SIDynamicPropertyDescriptor(string szName, Type type, SIPropFieldItem propFieldItem)
            :base(szName, null)
        {
            _propFieldItem = propFieldItem;
        }

        public override Type ComponentType => typeof(SIPropFieldItem);
        public override bool IsReadOnly => false;
        /// <summary>
        /// The reported type follows the runtime type of the current value, so the grid picks its
        /// converter and editor from that type; a null value reports object.
        /// </summary>
        public override Type PropertyType => _propFieldItem.Value?.GetType() ?? typeof(object);
        public override bool CanResetValue(object component) => false;
        /// <summary>
        /// The component argument is ignored; reads and writes always go to the item bound in the
        /// constructor.
        /// </summary>
        public override object GetValue(object component) => _propFieldItem.Value;
        public override void SetValue(object component, object value) => _propFieldItem.Value = value;
        public override void ResetValue(object component) { }
        public override bool ShouldSerializeValue(object component) => true;
        
    }
    // --- 숫자 전용 커스텀 Attribute ---
    [AttributeUsage(AttributeTargets.Property)]
    public class NumericEditorSettingsAttribute : Attribute
    {
        public int MinValue { get; }
        public int MaxValue { get; }

        public NumericEditorSettingsAttribute(int minValue, int maxValue)
        {
            this.MinValue = minValue;
            this.MaxValue = maxValue;
        }
    }
    // --- 숫자 전용 드롭다운 UI 에디터 ---
    public class SINumericUpDownEditor : UITypeEditor
    {
        // 범위를 보여줄 NumericUpDown 컨트롤을 하나 생성해 둡니다.
        private NumericUpDown _numericUpDown;

        public SINumericUpDownEditor()
        {
            // One NumericUpDown is created per editor instance and reused for every edit. A
            // property without NumericEditorSettingsAttribute keeps the range from the last edit,
            // or the control's default 0–100 if no range was ever set.
            _numericUpDown = new NumericUpDown();
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // 드롭다운 에디터임을 알림
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (context != null && context.PropertyDescriptor != null)
            {
                // 해당 속성에 달려있는 커스텀 속성(Attribute)를 읽음
                var attr = context.PropertyDescriptor.Attributes[typeof(NumericEditorSettingsAttribute)] as NumericEditorSettingsAttribute;
                if (attr != null)
                {
                    // Attribute에서 읽은 최소~최대를 NumericUpDown에 세팅
                    _numericUpDown.Minimum = attr.MinValue;
                    _numericUpDown.Maximum = attr.MaxValue;
                }
            }

            var edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (edSvc != null)
            {
                // 💡 화면 팝업 시점에 현재 속성 값을 범위 안으로 맞춰 NumericUpDown에 넣어줌
                if (Convert.ToDecimal(value) > _numericUpDown.Maximum)
                {
                    _numericUpDown.Value = _numericUpDown.Maximum;
                }
                else if (Convert.ToDecimal(value) < _numericUpDown.Minimum)
                {
                    _numericUpDown.Value = _numericUpDown.Minimum;
                }
                else
                {
                    _numericUpDown.Value = Convert.ToDecimal(value);
                }

                // 드롭다운 창 안에 현재값이 들어있는 NumericUpDown 표시
                edSvc.DropDownControl(_numericUpDown);

                // 유저가 위아래 화살표(또는 키보드)로 숫자를 바꾼 순간 그 값을 가져와서 리턴
                value = (int)_numericUpDown.Value;
            }

            return value;
        }
    }


    // 지정 파일 경로 폴더 표시 프로퍼티(에디터 모달)
    public class SIFilePathButtonPropertyEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal; // 모달 방식 (팝업창)
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // 클릭한 전체 객체 인스턴스 가져오기
            var instance = context.Instance;

            // 현재 객체의 "InitFilePath"라는 이름의 속성을 리플렉션으로 읽기
            var pathProperty = instance.GetType().GetProperty("InitFilePath");
            // This default is kept only when the instance has no InitFilePath property. If the
            // property exists but holds null, the start path becomes null.
            string szSelectPath = "D:\\"; // 기본 시작 경로

            if (pathProperty != null)
            {
                // "InitFilePath" 속성에 현재 적힌 값(예: "D:\...")을 가져옵니다.
                szSelectPath = pathProperty.GetValue(instance)?.ToString();
            }

            var edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            // The result starts as the incoming value, so cancelling the dialog leaves the
            // property unchanged.
            object result = value;

            if (edSvc != null)
            {
                FolderBrowserDialog folderDialog = new FolderBrowserDialog();
                // SelectedPath must lie under RootFolder, and starting at MyComputer allows any
                // local drive.
                folderDialog.RootFolder = Environment.SpecialFolder.MyComputer;  // 내 컴퓨터에서부터 폴더 선택 시작
                folderDialog.SelectedPath = szSelectPath; // 💡 탐색기 경로를 파일의 Init 경로와 동일하게 세팅!

                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    result = folderDialog.SelectedPath;
                }
            }
            return result;
        }
    }

    // db파일 경로 파일 표시 프로퍼티(에디터 모달)
    public class SIMDBFileOpenButtonPropertyEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal; // 모달 방식 (팝업창)
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // 클릭한 전체 객체 인스턴스 가져오기
            var instance = context.Instance;

            // 현재 객체의 "InitFilePath"라는 이름의 속성을 리플렉션으로 읽기
            var pathProperty = instance.GetType().GetProperty("InitFilePath");
            string szSelectPath = "D:\\"; // 기본 시작 경로

            if (pathProperty != null)
            {
                // "InitFilePath" 속성에 현재 적힌 값(예: "D:\...")을 가져옵니다.
                szSelectPath = pathProperty.GetValue(instance)?.ToString();
            }

            var edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            object result = value;

            if (edSvc != null)
            {
                string szExtension = "mdb";
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.InitialDirectory = szSelectPath; // 💡 탐색기 경로를 Init 경로와 동일하게 세팅!
                fileDialog.Title = "File Load";
                // With "mdb" this builds "MDB Files(*.mdb)|*.mdb", so only .mdb files are listed.
                fileDialog.Filter = szExtension.ToUpper() + " Files(*."+ szExtension.ToLower() + ")|*."+ szExtension.ToLower();   // 확장자 파일확장 제한

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    result = fileDialog.FileName;
                }
            }
            return result;
        }
    }

    // 블록키 경로 파일 표시 프로퍼티(에디터 모달)
    public class SITXTFileOpenButtonPropertyEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal; // 모달 방식 (팝업창)
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // 클릭한 전체 객체 인스턴스 가져오기
            var instance = context.Instance;

            // 현재 객체의 "InitFilePath"라는 이름의 속성을 리플렉션으로 읽기
            var pathProperty = instance.GetType().GetProperty("InitFilePath");
            string szSelectPath = "D:\\"; // 기본 시작 경로

            if (pathProperty != null)
            {
                // "InitFilePath" 속성에 현재 적힌 값(예: "D:\...")을 가져옵니다.
                szSelectPath = pathProperty.GetValue(instance)?.ToString();
            }

            var edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            object result = value;

            if (edSvc != null)
            {
                string szExtension = "txt";
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.InitialDirectory = szSelectPath; // 💡 탐색기 경로를 Init 경로와 동일하게 세팅!
                fileDialog.Title = "File Load";
                // With "txt" this builds "TXT Files(*.txt)|*.txt", so only .txt files are listed.
                fileDialog.Filter = szExtension.ToUpper() + " Files(*." + szExtension.ToLower() + ")|*." + szExtension.ToLower();   // 확장자 파일확장 제한

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    result = fileDialog.FileName;
                }
            }
            return result;
        }
    }


    // --- 체크박스 항목 지정용 사용자 정의 Attribute ---
    [AttributeUsage(AttributeTargets.Property)]
    public class ListCheckboxItemsAttribute : Attribute
    {
        public string[] Items { get; }
        /// <summary>
        /// With no arguments Items is an empty array, and the dropdown opens with no entries.
        /// </summary>
        public ListCheckboxItemsAttribute(params string[] items)
        {
            this.Items = items;
        }
    }

    // --- CheckedListBox 다중선택 드롭다운 에디터 ---
    public class ListCheckboxEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService editorService = null;
            if (provider != null)
            {
                editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            }

            if (editorService != null && context != null)
            {
                // A fresh list is built on each edit, so checks from an earlier edit never carry
                // over.
                CheckedListBox clb = new CheckedListBox
                {
                    BorderStyle = BorderStyle.None,
                    CheckOnClick = true,
                    Size = new System.Drawing.Size(200, 300),
                    Font = new System.Drawing.Font("Tahoma", 12)
                };

                ListCheckboxItemsAttribute attr = context.PropertyDescriptor.Attributes[typeof(ListCheckboxItemsAttribute)] as ListCheckboxItemsAttribute;
                if (attr != null)
                {
                    foreach (string item in attr.Items)
                    {
                        clb.Items.Add(item, false);
                    }
                }

                // IndexOf matches by Equals against the attribute's items. Entries in the current
                // value that are not among those items are never checked, so they are dropped from
                // the returned list.
                if (value is IList list)
                {
                    // 현재 배열 값에 해당하는 항목을 체크 표시
                    foreach (var item in list)
                    {
                        int idx = clb.Items.IndexOf(item);
                        if (idx >= 0)
                        {
                            clb.SetItemChecked(idx, true);
                        }
                    }
                }

                editorService.DropDownControl(clb);

                // 유저가 체크한 항목들을 배열 그대로 리턴 (UI에서 복수 선택 유지됨)
                System.Collections.ArrayList resultArray = new System.Collections.ArrayList();
                foreach (var item in clb.CheckedItems)
                {
                    resultArray.Add(item);
                }

                return resultArray;
            }

            // This is reached only when there is no editor service or no context, and the value
            // passes through untouched.
            return value; // 변화 없으면 본래 배열 그대로 전달
        }
    }
}
