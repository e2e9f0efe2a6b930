/*
 * Builds and shows a small fixed dialog with a prompt label, a text box, and OK and Cancel
 * buttons. Show and ShowPasswordBox differ only in the starting text and the masking of input.
 * Both return the typed text on OK, or null otherwise.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AlreLor.WinForms
{
    /// <summary>
    /// Asks the user for one line of text.
    /// </summary>
    public class InputBox
    {
        /// <summary>
        /// Private, because the class is used only through its static methods.
        /// </summary>
        private InputBox()
        {
        }

        /// <summary>
        /// The text entered, or null when the user cancels.
        /// </summary>
        public static string Show(string prompt, string title, string defaultValue = "")
        {
            return Ask(prompt, title, defaultValue, false);
        }

        /// <summary>
        /// As Show, with the typed characters hidden.
        /// </summary>
        public static string ShowPasswordBox(string prompt, string title)
        {
            return Ask(prompt, title, "", true);
        }

        private static string Ask(string prompt, string title, string defaultValue, bool password)
        {
            // The text box is read inside the using block, before the form and its controls are
            // disposed.
            using (var frm = new DevExpress.XtraEditors.XtraForm())
            {
                frm.Text = title;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ClientSize = new Size(380, 110);
                var lbl = new Label() { Text = prompt, Location = new Point(10, 10), Size = new Size(360, 32) };
                var txt = new TextBox() { Text = defaultValue ?? "", Location = new Point(10, 45), Size = new Size(360, 20), UseSystemPasswordChar = password };
                // Each button's DialogResult ends the modal dialog when it is clicked, and
                // AcceptButton and CancelButton map Enter and Esc to them. The buttons line up
                // with the label's right edge at 370.
                var btnOK = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(214, 76), Size = new Size(75, 25) };
                var btnCancel = new Button() { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(295, 76), Size = new Size(75, 25) };
                frm.Controls.AddRange(new Control[] { lbl, txt, btnOK, btnCancel });
                frm.AcceptButton = btnOK;
                frm.CancelButton = btnCancel;
                return HelpersUI.ShowDialog(frm) == DialogResult.OK ? txt.Text : null;
            }
        }
    }
}
