using System.Drawing;
using System.Windows.Forms;

namespace datalogger
{
    /// <summary>
    /// A small modal box with a title, a text and one button: the About boxes and the error box.
    /// </summary>
    public class notice_form : Form
    {
        public notice_form(string title, string text, string button)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 150);
            Button ok = new Button { Text = button, DialogResult = DialogResult.OK, Location = new Point(150, 110), Size = new Size(80, 28) };
            Controls.Add(new Label { Text = text, Location = new Point(15, 15), Size = new Size(350, 85) });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
