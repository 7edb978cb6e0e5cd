/*
 * A user control with a white caption above a drop-down list that accepts only listed items. It
 * passes the list's selection changes on as its own SelectedIndexChanged event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SIDeviceTool
{
    // 이름 + 콤보 박스 선택
    public class SIComboTextCtrl : UserControl
    {
        public event EventHandler SelectedIndexChanged;

        Label _labelName = new Label();
        ComboBox _comboBox = new ComboBox();

        public SIComboTextCtrl()
        {
            _labelName.ForeColor = Color.White;
            _labelName.Dock = DockStyle.Top;
            _comboBox.Dock = DockStyle.Fill;
            _comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // The sender passed on is the inner ComboBox, not this control.
            _comboBox.SelectedIndexChanged += (sender, e) => SelectedIndexChanged?.Invoke(_comboBox, e);
            // The Fill combo box is added first so it takes the space the top-docked label leaves,
            // because WinForms docks controls in reverse order of addition.
            Controls.AddRange(new Control[] { _comboBox, _labelName });
        }

        public ComboBox ComboBox => _comboBox;

        public string ViewName
        {
            get { return _labelName.Text; }
            set { _labelName.Text = value; }
        }

        public string ViewValue
        {
            get { return _comboBox.Text; }
            // A value not in the list gives IndexOf -1, which clears the selection.
            set { _comboBox.SelectedIndex = _comboBox.Items.IndexOf(value); }
        }

        public IList<string> ComboBoxItems
        {
            // Returns a new list, so changing it does not change the combo box.
            get { return _comboBox.Items.Cast<string>().ToList(); }
            set
            {
                _comboBox.Items.Clear();
                _comboBox.Items.AddRange(value.ToArray());
            }
        }
    }
}
