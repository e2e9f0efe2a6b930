/*
 * Drives the running application through AppHost.Run. The first delegate works on the main window,
 * mostly through ExecuteCommand. The second delegate is handed the forms that open, where the test
 * fills fields and clicks buttons. Values captured in the closures are asserted only after Run
 * returns. Several tests run the application twice, so that a setting written during the first run
 * must be read back from storage at the next start. The "App" collection, defined in StartTests
 * with parallelization disabled, keeps these tests from overlapping on shared settings and files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlreLor.DashboardStudio;
using Xunit;

namespace AlreLor.DashboardStudio.Tests
{
    /// <summary>
    /// About, Register, Properties and the settings, run from the main window's commands.
    /// </summary>
    [Collection("App")]
    public class AppWindowTests
    {
        [Fact]
        public void AboutShowsTheProductTextsAndTheOpenSourceInfo()
        {
            string text = null, openSource = null;
            // The dialog delegate is called for each form that opens, so the test returns early
            // from any form that is not the About form.
            AppHost.Run(main => main.ExecuteCommand("About"), f =>
            {
                if (!(f is frmAbout about))
                    return;
                text = about.RichTextBox1.Text;
                // OnLinkClicked is protected, so it is reached through reflection. This fires the
                // same handler a click on the open-source link would, and the text is read again
                // afterwards to see what replaced it.
                typeof(RichTextBox).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(about.RichTextBox1, new object[] { new LinkClickedEventArgs("file://open-source-software") });
                openSource = about.RichTextBox1.Text;
            });
            Assert.Contains("Ultimate Dashboard Studio", text);
            Assert.Contains("Version 2.0.0", text);
            Assert.Contains("for 30 days", text);
            Assert.Contains("Inspired by Efficiency, Driven by Results", text);
            Assert.Contains(DateTime.Today.Year.ToString(), text);
            Assert.DoesNotContain("%", text);
            Assert.Contains("Open source software", openSource);
        }

        [Fact]
        public void AboutRegistrationCodeOpensRegisterWithTheCode()
        {
            string code = null;
            // One dialog delegate serves both forms in turn: clicking Register in About opens the
            // registration form, and the same delegate is called again with it.
            AppHost.Run(main => main.ExecuteCommand("About"), f =>
            {
                if (f is frmAbout about)
                {
                    about.txtRegistrationKey.Text = "DBSTDXL-1234-5678";
                    about.btnRegister.PerformClick();
                }
                else if (f is AlreLor.WinForms.frmRegisterProduct register)
                {
                    code = register.txtLicenseCode.Text;
                }
            });
            // The code typed into About has to arrive unchanged in the registration form's license
            // code box.
            Assert.Equal("DBSTDXL-1234-5678", code);
        }

        [Fact]
        public void AboutOrderAndSupportLinksOpenTheirUrls()
        {
            // Mono 6.8 shell-executes a URL by running it as a program found on PATH (it never reaches xdg-open),
            // so a recording program stands where each URL is looked up.
            var bin = System.IO.Path.Combine(AppHost.Home, "opener");
            // Each stub program appends the path it was run as ($0) to this file. The file
            // therefore lists which URLs were opened.
            var record = System.IO.Path.Combine(AppHost.Home, "opened.txt");
            var path = Environment.GetEnvironmentVariable("PATH");
            var expected = new List<string>();
            // The stub folder goes first on PATH, so it is searched before any real program of the
            // same name.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                AppHost.Run(main => main.ExecuteCommand("About"), f =>
                {
                    if (!(f is frmAbout about))
                        return;
                    var order = AlreLor.WinForms.GlobalAppProperties.MarketingHelpers.GetUrl(AlreLor.Services.RunningApplication.IMarketingHelperService.MarketingHelperType.OrderProduct);
                    foreach (var url in new[] { order, "mailto:support@vendor.example" })
                    {
                        // A URL's slashes become subfolders under bin. That is why the parent
                        // folder of the stub is created before the script is written.
                        var file = bin + "/" + url;
                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
                        System.IO.File.WriteAllText(file, "#!/bin/sh\necho \"$0\" >> '" + record + "'\n");
                        // chmod runs without shell execute and is awaited, so each stub is
                        // executable before any link is clicked.
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("chmod", "+x '" + file + "'") { UseShellExecute = false }).WaitForExit();
                        expected.Add(file);
                    }
                    foreach (var name in new[] { "lnkOrder", "LinkLabel2" })
                    {
                        // The About form's order and support links are found by name. Their
                        // protected OnLinkClicked is invoked with the first link, as a click
                        // would.
                        var link = AppHost.Find<LinkLabel>(about, name);
                        typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                    }
                });
            }
            finally
            {
                // PATH is restored even if Run throws, so later tests do not launch the stubs.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // The stubs run as separate processes, so the test polls up to 50 × 100 ms (5 s) until
            // the record has two lines.
            for (int i = 0; i < 50 && (!System.IO.File.Exists(record) || System.IO.File.ReadAllLines(record).Length < 2); i++)
                System.Threading.Thread.Sleep(100);
            // Both lists are sorted, so the order in which the two links launched does not matter.
            Assert.Equal(expected.OrderBy(l => l), System.IO.File.ReadAllLines(record).OrderBy(l => l));
        }

        [Fact]
        public void RegisterRefusesAnEmptyNameAndAMadeUpCode()
        {
            var stillOpen = new List<bool>();
            // Starts as true, so the final assertion cannot pass unless the main delegate has read
            // the license state.
            bool registered = true;
            AppHost.Run(main =>
            {
                main.ExecuteCommand("Register");
                registered = CommonServiceProviders.AppContext.Extensions.License.IsRegisteredProduct;
            }, f =>
            {
                if (!(f is AlreLor.WinForms.frmRegisterProduct))
                    return;
                AppHost.Find<Control>(f, "txtLicenseCode").Text = "DBSTDXL-1234-5678";
                AppHost.Find<Control>(f, "txtOrderId").Text = "12345";
                // The first OK has a code and order id but no name. The form must stay visible
                // after it.
                AppHost.Find<Button>(f, "btnOK").PerformClick();
                stillOpen.Add(f.Visible);
                AppHost.Find<Control>(f, "txtName").Text = "Test User";
                // Now the name is filled in, so only the made-up code can make the form refuse. It
                // must still be open.
                AppHost.Find<Button>(f, "btnOK").PerformClick();
                stillOpen.Add(f.Visible);
            });
            Assert.Equal(new[] { true, true }, stillOpen);
            Assert.False(registered);
        }

        [Fact]
        public void PropertiesShowTheOptionsAndAChangedFolderIsReadBackAtTheNextStart()
        {
            var folder = System.IO.Path.Combine(AppHost.Home, "My dashboards");
            object shown = null;
            AppHost.Run(main => main.ExecuteCommand("Properties"), f =>
            {
                var properties = (frmProperties)f;
                // The object the window edits is kept, so the test can check that it is the very
                // same MyAppSettings.OtherOptions instance.
                shown = properties.SelectedObject;
                ((ApplicationOptions)shown).DefaultUserFilesFolder = folder;
                properties.btnOk.PerformClick();
            });
            Assert.Same(MyAppSettings.OtherOptions, shown);
            string readBack = null;
            // A second start with no dialogs reads the folder that the OK in the first run must
            // have stored.
            AppHost.Run(main => readBack = MyAppSettings.OtherOptions.DefaultUserFilesFolder);
            Assert.Equal(folder, readBack);
        }

        [Fact]
        public void OutputWindowCommandShowsLogLinesAndIsReopenedAtTheNextStart()
        {
            bool shown = false, shownAtStart = false, hidden = true;
            string text = "";
            AppHost.Run(main =>
            {
                main.ExecuteCommand("OutputWindow");
                // The first OutputWindow command must show the window.
                shown = main.Output.Visible;
                CommonServiceProviders.Logger.Info("a line for the output window");
                var until = DateTime.Now.AddSeconds(20);
                // The log line reaches the window through message processing. DoEvents pumps
                // messages until the line shows up, or until 20 s have passed.
                while (!text.Contains("a line for the output window") && DateTime.Now < until)
                {
                    Application.DoEvents();
                    text = main.Output.Text;
                }
            });
            AppHost.Run(main =>
            {
                // The window must come back at the next start by itself. Running the command once
                // more then hides it.
                shownAtStart = main.Output.Visible;
                main.ExecuteCommand("OutputWindow");
                hidden = !main.Output.Visible;
            });
            Assert.True(shown);
            Assert.Contains("INFO: ", text);
            Assert.Contains("a line for the output window", text);
            Assert.True(shownAtStart);
            Assert.True(hidden);
            // After the window is hidden by the command and the program has ended, the
            // open-on-start preference must be cleared.
            Assert.False(MyAppSettings.CheckPreferencesFlags(MyAppSettings.PreferencesEnum.OpenOutputWindowOnStart));
        }

        [Fact]
        public void StyleHolidaySkinsAndPasswordSetInPropertiesAreReadBackAtTheNextStart()
        {
            string[] styles = null;
            AppHost.Run(main => main.ExecuteCommand("Properties"), f => SetOptions((frmProperties)f, p =>
            {
                // The style row's converter lists the selectable style names, which are checked
                // later to contain both styles the test uses.
                styles = p["ApplicationStyle"].Converter.GetStandardValues().Cast<string>().ToArray();
                return new object[] { "Pumpkin", false, "secret" };
            }));
            bool holidaySkins = true;
            string skin = null;
            // Dequeued in the order of the two Properties commands. The first password prompt gets
            // the wrong password, and the second gets the right one.
            var passwords = new Queue<string>(new[] { "wrong", "secret" });
            var opened = new List<string>();
            AppHost.Run(main =>
            {
                // Read before any command runs, so these show the settings as loaded at start. The
                // asserted skin is the style saved in the first run.
                holidaySkins = MyAppSettings.HolidaySkins;
                skin = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
                main.ExecuteCommand("Properties");
                main.ExecuteCommand("Properties");
            }, f =>
            {
                opened.Add(f.GetType().Name);
                // The password prompt is recognised by a text box that masks its characters, not
                // by its form type. Setting DialogResult to OK closes it as a confirm would.
                var box = AppHost.AllControls(f).OfType<TextBox>().FirstOrDefault(t => t.UseSystemPasswordChar);
                if (box != null)
                {
                    box.Text = passwords.Dequeue();
                    f.DialogResult = DialogResult.OK;
                }
                else if (f is frmProperties properties)
                    SetOptions(properties, p => new object[] { "Seven Classic", true, "" });
            });
            bool protectedAfterClear = true;
            AppHost.Run(main => protectedAfterClear = MyAppSettings.IsSettingsDialogPasswordProtected);
            Assert.Contains("Pumpkin", styles);
            Assert.Contains("Seven Classic", styles);
            Assert.False(holidaySkins);
            Assert.Equal("Pumpkin", skin);
            // Only the correct password lets the Properties window open, so it opens once for the
            // two commands.
            Assert.Equal(1, opened.Count(n => n == nameof(frmProperties)));
            // The empty password saved in the second run must leave the settings unprotected at
            // the third start.
            Assert.False(protectedAfterClear);
            Assert.Equal("Seven Classic", MyAppSettings.ApplicationStyle);
        }

        /// <summary>
        /// Sets the style, holiday skins and settings password rows of the Properties window as its grid does, then closes it.
        /// </summary>
        private static void SetOptions(frmProperties properties, Func<System.ComponentModel.PropertyDescriptorCollection, object[]> values)
        {
            var options = properties.SelectedObject;
            var rows = System.ComponentModel.TypeDescriptor.GetProperties(options);
            // The callback sees the rows before anything is set, so it can read, for example, the
            // style converter's values. It returns three values in the order style, holiday skins,
            // settings password.
            var v = values(rows);
            rows["ApplicationStyle"].SetValue(options, v[0]);
            rows["HolidaySkins"].SetValue(options, v[1]);
            rows["SettingsPassword"].SetValue(options, v[2]);
            // Clicking OK is what applies and stores the changed options.
            properties.btnOk.PerformClick();
        }

        [Fact]
        public void ShareWizardChoiceIsReadBackByANewStateServiceAfterExit()
        {
            AppHost.Run(main =>
            {
                main.ExecuteCommand("OutputWindow");
                // The Share... ribbon item of the output window opens the file sharing wizard. The
                // second OutputWindow command then closes the window again.
                main.Output.Ribbon.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Caption == "Share...").PerformClick();
                main.ExecuteCommand("OutputWindow");
            }, f =>
            {
                if (!(f is AlreLor.WinForms.frmFileSharingWizard))
                    return;
                // Next is clicked twice to reach the list page. The second entry (index 1) is
                // chosen there, and Next moves past it.
                var next = AppHost.AllControls(f).OfType<Button>().Single(b => b.Text == "Next");
                next.PerformClick();
                next.PerformClick();
                AppHost.AllControls(f).OfType<DevExpress.XtraEditors.ListBoxControl>().Single().SelectedIndex = 1;
                next.PerformClick();
            });
            // A new state service reads the stored wizard state under the key the wizard uses.
            // This shows the choice was written out when the program ended.
            var state = new AlreLor.Services.RunningApplication.SimpleApplicationPersistentState()
                .GetState<AlreLor.WinForms.frmFileSharingWizard.SharingWizardStateClass>("ShareingWizStateClass");
            Assert.Equal(1, state.SelectedIndex);
            Assert.NotNull(state.SelectedServiceProperties);
        }
    }
}
