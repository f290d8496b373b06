/*
 * Fills a fixed-size modal dialog at load time with texts and language-indexed button captions
 * from the open main_form, and writes the user's choice back into that form's fields. The button
 * DialogResult values close the dialog; the OK handler stores the answer first.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace datalogger
{
    /// <summary>
    /// Asks before an automatic configuration. It shows msgbox_str of the main form whose
    /// auto_config_flag is set; OK sets msgbox_int_back, and with the box ticked also
    /// msgbox_auto_config_select, so later automatic writes do not ask again.
    /// </summary>
    public class MessageDialog : Form
    {
        readonly Label label_msg = new Label { Location = new Point(15, 15), Size = new Size(400, 60) };
        readonly CheckBox checkBox_select = new CheckBox { Location = new Point(15, 80), Size = new Size(400, 24) };
        /// <summary>
        /// A DialogResult on each button closes the dialog when it is shown modally, so no close
        /// code is needed.
        /// </summary>
        readonly Button button_ok = new Button { DialogResult = DialogResult.OK, Location = new Point(220, 115), Size = new Size(90, 28) };
        readonly Button button_cancel = new Button { DialogResult = DialogResult.Cancel, Location = new Point(320, 115), Size = new Size(90, 28) };

        public MessageDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(430, 155);
            Controls.AddRange(new Control[] { label_msg, checkBox_select, button_ok, button_cancel });
            AcceptButton = button_ok;
            CancelButton = button_cancel;
        }

        protected override void OnLoad(EventArgs e)
        {
            // First throws InvalidOperationException if no open main_form has auto_config_flag
            // set; if several do, the earliest opened is used.
            main_form owner = Application.OpenForms.OfType<main_form>().First(f => f.auto_config_flag);
            Text = owner.Text;
            label_msg.Text = owner.msgbox_str;
            checkBox_select.Text = owner.msgbox_str_select;
            // worldwide_index must be a valid index into both sure_str and cancel_str.
            button_ok.Text = owner.sure_str[owner.worldwide_index];
            button_cancel.Text = owner.cancel_str[owner.worldwide_index];
            // Cancel never touches these fields, so they keep their earlier values.
            button_ok.Click += (s, a) =>
            {
                owner.msgbox_int_back = true;
                owner.msgbox_auto_config_select = checkBox_select.Checked;
            };
            // Calling base last means Load handlers already see the filled-in texts.
            base.OnLoad(e);
        }
    }
}
