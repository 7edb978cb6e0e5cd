/*
 * A one-line user control with a fixed-width title, an editable folder path and a button. The
 * button opens a folder browser at the current path and writes the chosen folder back into the
 * text box.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SIDeviceTool
{
    // 한 줄: 제목 + 폴더 경로 + 폴더 선택 버튼
    public class SIDirInitCtrl : UserControl
    {
        Label _labelTitle = new Label();
        TextBox _textBoxDir = new TextBox();
        Button _buttonDir = new Button();

        public SIDirInitCtrl()
        {
            _labelTitle.ForeColor = Color.White;
            _labelTitle.Dock = DockStyle.Left;
            _labelTitle.Width = 130;
            _buttonDir.Dock = DockStyle.Right;
            _buttonDir.BackColor = SystemColors.Control;
            _buttonDir.Text = "...";
            _buttonDir.Click += (sender, e) =>
            {
                FolderBrowserDialog folderDialog = new FolderBrowserDialog();
                folderDialog.SelectedPath = InitDir;
                if (folderDialog.ShowDialog() == DialogResult.OK)
                    InitDir = folderDialog.SelectedPath;
            };
            _textBoxDir.Dock = DockStyle.Fill;
            // The text box is added first so it fills the space between the left-docked title and
            // the right-docked button.
            Controls.AddRange(new Control[] { _textBoxDir, _buttonDir, _labelTitle });
        }

        public string Title
        {
            get { return _labelTitle.Text; }
            set { _labelTitle.Text = value; }
        }

        public string InitDir
        {
            get { return _textBoxDir.Text; }
            set { _textBoxDir.Text = value; }
        }

        /// <summary>
        /// Gives access to the inner text box itself, for example for its events.
        /// </summary>
        public TextBox TextBoxValue => _textBoxDir;
    }
}
