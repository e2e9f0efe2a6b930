/*
 * Checks two commands of the shell context menu for a file in a new temporary folder: a rename
 * answered through a dialog, and "ll send email", whose failure is reported in a form. The whole
 * test runs on the message-loop thread of Ui.Run. Each dialog is answered by a Ui.OnDialog timer
 * started before the click that opens it. The click does not return until the dialog closes, so
 * the timer has to tick inside that modal loop.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlreLor.Services.RunningApplication;
using DevExpress.Dialogs.Core.ContextMenu;
using Xunit;

namespace AlreLor.WinForms.Tests
{
    public class ShellContextMenuTests
    {
        /// <summary>
        /// Reads the menu that ShowContextMenu last opened through the non-public ActiveMenu
        /// property. Single throws unless exactly one top-level item has the given name.
        /// </summary>
        static ToolStripItem Item(string name)
        {
            var menu = (ContextMenuStrip)typeof(ContextMenuManager).GetProperty("ActiveMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ContextMenuManager.Default);
            return menu.Items.Find(name, false).Single();
        }

        [Fact]
        public void Shell_menu_of_a_file_runs_a_default_and_a_custom_command()
        {
            Ui.Run(() =>
            {
                ServiceHelpers.RegisterCommonWinFormsServices(new GenericAppContextBase());
                // A fresh GUID-named folder keeps repeated runs from finding an earlier report.txt
                // or renamed.txt.
                var dir = Path.Combine(Path.GetTempPath(), "wf-shell-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                var file = Path.Combine(dir, "report.txt");
                File.WriteAllText(file, "x");

                // Default command: rename, asked through the input box.
                WinShellContextMenu.ShowContextMenu(file);
                // The timer fills the first TextBox found and clicks the button captioned OK.
                Ui.OnDialog<Form>(f =>
                {
                    Ui.Find(f, c => c is TextBox).Text = "renamed.txt";
                    ((Button)Ui.Find(f, c => c is Button && c.Text == "OK")).PerformClick();
                });
                // Rename takes the new name from the dialog answered above, so the file should now
                // exist under the typed name.
                Item("rename").PerformClick();
                Assert.True(File.Exists(Path.Combine(dir, "renamed.txt")));

                // Custom command: e-mail the file; without a MAPI client the error is reported.
                WinShellContextMenu.ShowContextMenu(Path.Combine(dir, "renamed.txt"));
                string error = null;
                // Records the caption of whatever visible form appears next and closes it so that
                // PerformClick can return.
                Ui.OnDialog<Form>(f => { error = f.Text; f.Close(); });
                Item("ll send email").PerformClick();
                // The test recognises the reported error by the form's caption being the product
                // name.
                Assert.Equal(Application.ProductName, error);
            });
        }
    }
}
