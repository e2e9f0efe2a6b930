/*
 * The "App" collection is declared with parallelization disabled. Every class marked
 * [Collection("App")] therefore runs one test at a time, since they start the same application
 * with shared settings and files. StartTests checks a normal start and exit, a start once the
 * trial has run out, and the install and uninstall options run as a separate executable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlreLor.DashboardStudio;
using AlreLor.Services.RunningApplication;
using Xunit;

namespace AlreLor.DashboardStudio.Tests
{
    [CollectionDefinition("App", DisableParallelization = true)]
    public class AppCollection
    {
    }

    [Collection("App")]
    public class StartTests
    {
        private static string LogText()
        {
            // Joins the text of every .log file under the app data folder, subfolders included. It
            // is used only for substring checks.
            return string.Concat(Directory.GetFiles(AppHost.AppDataFolder, "*.log", SearchOption.AllDirectories).Select(File.ReadAllText));
        }

        [Fact]
        public void StartShowsMainWindowWritesLogAndSavesStateAtExit()
        {
            string status = null;
            string saved = Path.Combine(AppHost.Home, "saved.dashboardstudio");
            // If the start fails, the message lists what AppHost saw, to show where it went wrong.
            Assert.True(AppHost.Run(main =>
            {
                status = main.StatusBarText;
                // Reporting a saved file must put its path into the config file, as checked after
                // exit.
                Helpers.ReportFileSavedSucesffuliy(saved);
                main.ExecuteCommand("Exit");
                Assert.False(main.Visible);
            }), string.Join("\n", AppHost.Seen));
            Assert.Equal("Copyright (C) 2019", status);
            Assert.Contains("Application exit.", LogText());
            Assert.Contains(saved, File.ReadAllText(AppHost.ConfigFile));
        }

        [Fact]
        public void TrialOverEndsTheProgramWithoutMainWindow()
        {
            // The application is run once before the configuration service is created and DFR_2 is
            // changed.
            AppHost.Run();
            var config = new ConfigurationManagerService("Ultimate Dashboard Studio");
            config.SetConfig("DFR_2", DateTime.Now.AddDays(-31).ToString("yyyy-MM-dd HH:mm:ss"));
            var dialogs = new List<string>();
            try
            {
                // Every dialog is answered No, and Run must return false because no main window
                // came up.
                Assert.False(AppHost.Run(onDialog: f =>
                {
                    dialogs.Add(f.GetType().Name);
                    f.DialogResult = DialogResult.No;
                }));
            }
            finally
            {
                // The current time is written back even if the assertion fails, so later starts
                // are not refused.
                config.SetConfig("DFR_2", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            Assert.NotEmpty(dialogs);
            Assert.DoesNotContain("Unhandled exception in Main", LogText());
            // With the date restored, the next start succeeds again.
            Assert.True(AppHost.Run());
        }

        [Fact]
        public void InstallAndUninstallOptionsEndTheProgram()
        {
            var home = Path.Combine(AppHost.Home, "exe");
            // Runs the executable in its own home folder. Both options must exit with code 0, and
            // the config file under home/data/AlreLor must gain "UNST" only after uninstallapp.
            Assert.Equal(0, AppHost.RunExe(home, "installapp"));
            var configFile = Path.Combine(home, "data", "AlreLor", "Ultimate Dashboard Studio.config");
            Assert.DoesNotContain("UNST", File.ReadAllText(configFile));
            Assert.Equal(0, AppHost.RunExe(home, "uninstallapp"));
            Assert.Contains("UNST", File.ReadAllText(configFile));
        }
    }
}
