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
            AppHost.Run(main => main.ExecuteCommand("About"), f =>
            {
                if (!(f is frmAbout about))
                    return;
                text = about.RichTextBox1.Text;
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
            Assert.Equal("DBSTDXL-1234-5678", code);
        }

        [Fact]
        public void AboutOrderAndSupportLinksOpenTheirUrls()
        {
            // Mono 6.8 shell-executes a URL by running it as a program found on PATH (it never reaches xdg-open),
            // so a recording program stands where each URL is looked up.
            var bin = System.IO.Path.Combine(AppHost.Home, "opener");
            var record = System.IO.Path.Combine(AppHost.Home, "opened.txt");
            var path = Environment.GetEnvironmentVariable("PATH");
            var expected = new List<string>();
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
                        var file = bin + "/" + url;
                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
                        System.IO.File.WriteAllText(file, "#!/bin/sh\necho \"$0\" >> '" + record + "'\n");
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("chmod", "+x '" + file + "'") { UseShellExecute = false }).WaitForExit();
                        expected.Add(file);
                    }
                    foreach (var name in new[] { "lnkOrder", "LinkLabel2" })
                    {
                        var link = AppHost.Find<LinkLabel>(about, name);
                        typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                    }
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            for (int i = 0; i < 50 && (!System.IO.File.Exists(record) || System.IO.File.ReadAllLines(record).Length < 2); i++)
                System.Threading.Thread.Sleep(100);
            Assert.Equal(expected.OrderBy(l => l), System.IO.File.ReadAllLines(record).OrderBy(l => l));
        }

        [Fact]
        public void RegisterRefusesAnEmptyNameAndAMadeUpCode()
        {
            var stillOpen = new List<bool>();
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
                AppHost.Find<Button>(f, "btnOK").PerformClick();
                stillOpen.Add(f.Visible);
                AppHost.Find<Control>(f, "txtName").Text = "Test User";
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
                shown = properties.SelectedObject;
                ((ApplicationOptions)shown).DefaultUserFilesFolder = folder;
                properties.btnOk.PerformClick();
            });
            Assert.Same(MyAppSettings.OtherOptions, shown);
            string readBack = null;
            AppHost.Run(main => readBack = MyAppSettings.OtherOptions.DefaultUserFilesFolder);
            Assert.Equal(folder, readBack);
        }

        [Fact]
        public void SettingsPersistAcrossARestart()
        {
            AppHost.Run(main =>
            {
                MyAppSettings.SetPreferencesFlags(MyAppSettings.PreferencesEnum.OpenOutputWindowOnStart, true);
                MyAppSettings.HolidaySkins = false;
                MyAppSettings.ApplicationStyle = "Office 2019 Colorful";
                MyAppSettings.SetSettingsPassword("secret");
            });
            bool outputShown = false, holidaySkins = true;
            string skin = null;
            var passwords = new Queue<string>(new[] { "wrong", "secret" });
            var opened = new List<string>();
            try
            {
                AppHost.Run(main =>
                {
                    outputShown = main.Output.Visible;
                    holidaySkins = MyAppSettings.HolidaySkins;
                    skin = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
                    main.ExecuteCommand("Properties");
                    main.ExecuteCommand("Properties");
                }, f =>
                {
                    opened.Add(f.GetType().Name);
                    var box = AppHost.AllControls(f).OfType<TextBox>().FirstOrDefault(t => t.UseSystemPasswordChar);
                    if (box == null)
                        return;
                    box.Text = passwords.Dequeue();
                    f.DialogResult = DialogResult.OK;
                });
            }
            finally
            {
                AppHost.Run(main =>
                {
                    MyAppSettings.SetSettingsPassword("");
                    MyAppSettings.Preferences = 0;
                    MyAppSettings.HolidaySkins = true;
                    MyAppSettings.ApplicationStyle = "Seven Classic";
                });
            }
            Assert.True(outputShown);
            Assert.False(holidaySkins);
            Assert.Equal("Office 2019 Colorful", skin);
            Assert.Equal(1, opened.Count(n => n == nameof(frmProperties)));
        }
    }
}
