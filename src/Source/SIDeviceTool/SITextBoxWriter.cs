/*
 * A TextWriter that appends each written character or string to a RichTextBox, so output such as
 * Console text can be shown there after Console.SetOut. The box is touched directly, so writes
 * must happen on its UI thread.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SIDeviceTool
{
    // Console 출력을 RichTextBox 에 붙임
    public class SITextBoxWriter : TextWriter
    {
        RichTextBox _richTextBox;

        public SITextBoxWriter(RichTextBox richTextBox)
        {
            _richTextBox = richTextBox;
        }

        public override Encoding Encoding => Encoding.UTF8;

        public override void Write(char value)
        {
            _richTextBox.AppendText(value.ToString());
        }

        public override void Write(string value)
        {
            _richTextBox.AppendText(value);
        }
    }
}
