/*
 * A user control with a caption on top and a text box beside an Apply button. Clicking the button
 * raises ButtonClick, and the entered text is read from ViewValue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SIDeviceTool
{
    // 이름 + 문자열 입력 + 적용 버튼
    public class SIStringTextCtrl : UserControl
    {
        public delegate void ApplyButtonClick(object sender, EventArgs e);
        public event ApplyButtonClick ButtonClick;

        Label _labelName = new Label();
        TextBox _textBoxValue = new TextBox();
        Button _buttonApply = new Button();

        public SIStringTextCtrl()
        {
            _labelName.ForeColor = Color.White;
            _labelName.Dock = DockStyle.Top;
            _buttonApply.Dock = DockStyle.Right;
            _buttonApply.BackColor = SystemColors.Control;
            _buttonApply.Text = "Apply";
            // ButtonClick passes this control as sender, not the button.
            _buttonApply.Click += (sender, e) => ButtonClick?.Invoke(this, e);
            _textBoxValue.Dock = DockStyle.Fill;
            // The text box is added first so it fills the space left by the top label and the
            // right button.
            Controls.AddRange(new Control[] { _textBoxValue, _buttonApply, _labelName });
        }

        public string ViewName
        {
            get { return _labelName.Text; }
            set { _labelName.Text = value; }
        }

        public string ViewValue
        {
            get { return _textBoxValue.Text; }
            set { _textBoxValue.Text = value; }
        }
    }
}
