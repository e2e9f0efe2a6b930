/*
 * Runs the program's common file dialogs against a temporary folder that holds a.txt and b.txt.
 * Each test first gets the dialogs service through Dialogs, which registers the Windows Forms
 * services. It then arranges an answer with Answer before each Show call, because a Show call
 * returns only after its dialog has closed. Open, save and folder dialogs run once with standard
 * and once with skinnable dialogs. Multi-select and the multiline text editor are also covered.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlreLor.Services.RunningApplication;
using AlreLor.Services.UI;
using AlreLor.WinForms.Services;
using Xunit;

namespace AlreLor.WinForms.Tests
{
    public class FileDialogsTests : IDisposable
    {
        /// <summary>
        /// Each test instance makes its own folder name, so tests never see each other's files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "wf-dlg-" + Guid.NewGuid().ToString("N"));

        public FileDialogsTests()
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "b");
        }

        /// <summary>
        /// UseSkinnableCommonDialogs is static, so it is reset here; otherwise the theory's true
        /// case would carry into later tests.
        /// </summary>
        public void Dispose() { WinCommonFileDialogs.UseSkinnableCommonDialogs = false; }

        /// <summary>Types into the Windows Forms file dialog's name box (if given) and presses its accept button.</summary>
        static void Answer(string typed, string button)
        {
            Ui.OnDialog<Form>(f =>
            {
                // A null typed value leaves the name box alone, which the folder dialog case
                // relies on.
                if (typed != null)
                    Ui.Find(f, c => c is ComboBox cb && cb.DropDownStyle == ComboBoxStyle.DropDown).Text = typed;
                ((Button)Ui.Find(f, c => c is Button && c.Text == button)).PerformClick();
            });
        }

        /// <summary>
        /// Registers the common Windows Forms services, then sets the application forms provider
        /// before the file dialogs service is read from GlobalProperties.
        /// </summary>
        static ICommonFileDialogs Dialogs()
        {
            ServiceHelpers.RegisterCommonWinFormsServices(new GenericAppContextBase());
            ServiceProviders.Instance.SetProvider<IApplicationFormsService>(new ApplicationDxFormsServiceBase(null));
            return GlobalProperties.CommonFileDialogs;
        }

        /// <summary>
        /// Each case runs twice: once with standard dialogs and once with skinnable ones.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Open_save_and_folder_dialogs_return_the_chosen_paths(bool skinnable)
        {
            Ui.Run(() =>
            {
                var dialogs = Dialogs();
                WinCommonFileDialogs.UseSkinnableCommonDialogs = skinnable;
                // A full path is typed, so the result does not depend on the dialog's starting
                // folder.
                Answer(Path.Combine(dir, "a.txt"), "Open");
                Assert.Equal(Path.Combine(dir, "a.txt"), dialogs.ShowOpenFile(WinCommonFileDialogs.FilterTXT, 0, dir));
                Answer(Path.Combine(dir, "new.txt"), "Save");
                // The typed name replaces the suggested out.txt, and new.txt does not have to
                // exist for a save.
                Assert.Equal(Path.Combine(dir, "new.txt"), dialogs.ShowSaveFile(Path.Combine(dir, "out.txt"), WinCommonFileDialogs.FilterTXT));
                Answer(null, "OK");
                // Nothing is typed, so OK is expected to return the starting folder itself.
                Assert.Equal(dir, dialogs.ShowChooseFolder(dir, "Pick a folder", true));
            });
        }

        [Fact]
        public void Open_several_returns_every_file_chosen()
        {
            Ui.Run(() =>
            {
                var dialogs = Dialogs();
                // Several names, each in quotes and separated by spaces, select more than one
                // file; they are resolved against the starting folder.
                Answer("\"a.txt\" \"b.txt\"", "Open");
                var files = dialogs.ShowOpenFiles(null, 0, dir);
                // Results are compared by file name and sorted, so neither folder nor return order
                // matters.
                Assert.Equal(new[] { "a.txt", "b.txt" }, files.Select(Path.GetFileName).OrderBy(x => x));
            });
        }

        [Fact]
        public void Multiline_editor_returns_the_edited_text_and_null_on_cancel()
        {
            Ui.Run(() =>
            {
                var dialogs = Dialogs();
                // The test uses the form's Text as the edited content: appending " two" and
                // accepting is expected to return "one two".
                Ui.OnDialog<frmMultilineTextBox>(f => { f.Text += " two"; f.AcceptButton.PerformClick(); });
                Assert.Equal("one two", dialogs.ShowMultiLineTextEditor("one", true));
                Ui.OnDialog<frmMultilineTextBox>(f => f.CancelButton.PerformClick());
                // Cancelling is expected to return null, not the starting text.
                Assert.Null(dialogs.ShowMultiLineTextEditor("one", false));
            });
        }
    }
}
