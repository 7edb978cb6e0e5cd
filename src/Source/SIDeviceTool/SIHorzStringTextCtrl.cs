/*
 * A one-line user control with a 130-pixel white caption on the left and a text box filling the
 * rest; ViewName and ViewValue read and write their texts.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SIDeviceTool
{
    // 한 줄: 이름 + 문자열
    public class SIHorzStringTextCtrl : UserControl
    {
        Label _labelName = new Label();
        TextBox _textBoxValue = new TextBox();

        public SIHorzStringTextCtrl()
        {
            _labelName.ForeColor = Color.White;
            _labelName.Dock = DockStyle.Left;
            _labelName.Width = 130;
            _textBoxValue.Dock = DockStyle.Fill;
            // The text box is added first so it fills what the left-docked label leaves.
            Controls.AddRange(new Control[] { _textBoxValue, _labelName });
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
