/*
 * Covers sharing an output window's content through the file sharing wizard, and storing SQL
 * connections in files. The sharing test drives the wizard with a Windows Forms timer. It picks
 * the local folder sender, sets its target folder and reads the finish text. Then it checks the
 * copied HTML file and that a new wizard remembers the chosen sender. The connection test saves,
 * lists and reads back a connection. It then creates a data source through the connection and
 * query wizards and re-saves that connection without credentials.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlreLor.Services.RunningApplication;
using AlreLor.Shared.FileSender;
using AlreLor.WinForms.XtraDataSources;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using Xunit;

namespace AlreLor.WinForms.Tests
{
    public class SharingAndDataTests
    {
        /// <summary>
        /// GetField with NonPublic does not return private fields declared on base types, so the
        /// loop checks each type in the chain with DeclaredOnly; it returns null if no type in the
        /// chain declares the name.
        /// </summary>
        static object Get(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }

        static void Register()
        {
            ServiceHelpers.RegisterCommonWinFormsServices(new GenericAppContextBase());
            ServiceProviders.Instance.SetProvider<ILicenseHelpersService>(new LicenseHelpersService());
        }

        [Fact]
        public void Sharing_wizard_sends_the_output_file_to_a_local_folder_and_keeps_its_choice()
        {
            Ui.Run(() =>
            {
                Register();
                var target = Path.Combine(Path.GetTempPath(), "wf-share-" + Guid.NewGuid().ToString("N"));
                // Index of the local folder sender in the sender list; the wizard's list box and
                // its saved state are both checked against this index.
                int local = FileSenderService.GetServices().FindIndex(s => s is LocalFileSender);
                using (var form = new Form())
                {
                    var output = new ucOutputWindow { Dock = DockStyle.Fill };
                    form.Controls.Add(output);
                    form.Show();
                    output.AppendLine("shared text");
                    Assert.True(Ui.WaitFor(() => output.Text.Contains("shared text")));

                    // step records how far the wizard has got; ticks limits the run to 60 ticks of
                    // 200 ms once a wizard is open; trace logs each tick's step and page and is
                    // the failure message.
                    int step = 0, ticks = 0;
                    string finish = null, trace = "";
                    var timer = new Timer { Interval = 200 };
                    // A Windows Forms timer ticks on the UI thread's message loop, so it keeps
                    // firing while the wizard opened by the ribbon click is running.
                    timer.Tick += (s, e) =>
                    {
                        var wizard = Application.OpenForms.OfType<frmFileSharingWizard>().FirstOrDefault();
                        trace += "|" + step + ":" + (wizard?.CurrentPage?.GetType().Name ?? "none");
                        // Ticks before the wizard appears return here and are not counted toward
                        // the limit.
                        if (wizard == null) return;
                        var next = (Button)Get(wizard, "btnNext");
                        var page = wizard.CurrentPage;
                        // At the limit, PreventClosingWizard is cleared first so that Close can
                        // end the wizard.
                        if (++ticks > 60) { timer.Stop(); wizard.PreventClosingWizard = false; wizard.Close(); return; }
                        // Each branch needs both the expected step and the expected page, so a
                        // tick that comes before the page changes does nothing. The order is:
                        // leave the start page, accept the checked list as it is, pick the local
                        // sender, set its folder, then wait for non-empty finish text.
                        if (step == 0 && page is ucStartPage) { step++; next.PerformClick(); }
                        else if (step == 1 && page is ucCheckedListChooserPage) { step++; next.PerformClick(); }
                        else if (step == 2 && page is ucListChooserPage list) { step++; list.lstListBox.SelectedIndex = local; next.PerformClick(); }
                        else if (step == 3 && page is ucPropertiesPage options) { step++; ((LocalFileSender)options.propGrid.SelectedObject).FolderName = target; next.PerformClick(); }
                        else if (step == 4 && page is ucFinishPage done && done.txtFinisfh.Text != "") { step++; finish = done.txtFinisfh.Text; timer.Stop(); wizard.Close(); }
                    };
                    timer.Start();
                    // The click returns only after the wizard has closed, so the timer is stopped
                    // and the finish text checked right after it.
                    output.Ribbon.Items.First(i => i.Caption == "Share...").PerformClick();
                    timer.Stop();
                    Assert.True(finish != null, trace);
                    Assert.StartsWith("Files are copied to the folder", finish);
                }
                // Exactly one file is expected in the target folder: the window's content as HTML.
                var sent = Directory.GetFiles(target).Single();
                Assert.EndsWith(".html", sent);
                Assert.Contains("shared text", File.ReadAllText(sent));

                // A new wizard is expected to restore the sender index chosen above, both in its
                // state and in its list page.
                using (var again = new frmFileSharingWizard())
                {
                    again.Show();
                    Assert.Equal(local, again.SharingWizardState.SelectedIndex);
                    Assert.Equal(local, ((ucListChooserPage)Get(again, "pageList")).lstListBox.SelectedIndex);
                }
            });
        }

        [Fact]
        public void A_saved_connection_is_listed_and_read_back()
        {
            Ui.Run(SavedConnection);
        }

        static void SavedConnection()
        {
            Register();
            // A unique documents folder makes the connection storage start empty, which the Single
            // calls below depend on.
            GlobalProperties.AppContext.UserDocsFolder = Path.Combine(Path.GetTempPath(), "wf-ds-" + Guid.NewGuid().ToString("N"));
            var storage = XtraDataSourcesHelpers.DefaultConnectionStorageService;
            Assert.True(storage.CanSaveConnection);
            var connection = new SqlDataConnection("Sales db", new CustomStringConnectionParameters("XpoProvider=MSSqlServer;Data Source=localhost;Initial Catalog=sales"));
            // Passing true here is what the listing later reports as StoreConnectionNameOnly.
            storage.SaveConnection("Sales db", connection, true);

            Assert.True(storage.Contains("Sales db"));
            Assert.False(storage.Contains("Other"));
            var listed = storage.GetConnections().Single();
            Assert.Equal("Sales db", listed.Name);
            Assert.True(listed.StoreConnectionNameOnly);
            var file = Directory.GetFiles(FileDataSourcesStorageSercive.GlobalDbConnectionStorageLocation).Single();
            // The host name must not appear in the stored file as plain text, yet reading the file
            // back restores the full connection string.
            Assert.DoesNotContain("localhost", File.ReadAllText(file));
            var read = FileDataSourcesStorageSercive.GetConnectionFromFile(file);
            Assert.Equal("XpoProvider=MSSqlServer;Data Source=localhost;Initial Catalog=sales", ((CustomStringConnectionParameters)read.ConnectionParameters).ConnectionString);

            // Through the wizards: a connection whose name holds a dot, then its query.
            Ui.OnDialog<DevExpress.XtraEditors.XtraForm>(f =>
            {
                ((ComboBox)Ui.Find(f, c => c is ComboBox)).SelectedIndex = 0;
                // The single-line box gets the connection name, which contains a dot, and the
                // multiline box gets a connection string that includes a password.
                Ui.Find(f, c => c is TextBox t && !t.Multiline).Text = "Sales.eu";
                Ui.Find(f, c => c is TextBox t && t.Multiline).Text = "Data Source=eu;Password=secret";
                // The query dialog opens from inside the connection dialog, so its answer is
                // arranged before the outer accept is clicked.
                Ui.OnDialog<DevExpress.XtraEditors.XtraForm>(q => { Ui.Find(q, c => c is TextBox).Text = "select 1"; q.AcceptButton.PerformClick(); });
                f.AcceptButton.PerformClick();
            });
            // Creating the data source is what opens the connection and query dialogs arranged
            // above.
            var created = XtraDataSourcesHelpers.CreateSqlDataSource(null);
            Assert.Equal("select 1", created.Queries.Single().Sql);
            // The wizard saved the new connection, and it is listed after the first one.
            Assert.Equal(new[] { "Sales db", "Sales.eu" }, storage.GetConnections().Select(c => c.Name));
            // Saved without credentials, the connection keeps no password.
            storage.SaveConnection("Sales.eu", created.Connection, false);
            // The stored connection string is expected to have lost its password.
            Assert.DoesNotContain("secret", ((CustomStringConnectionParameters)storage.GetConnections().Last().ConnectionParameters).ConnectionString);
        }
    }
}
