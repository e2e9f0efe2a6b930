using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AlreLor.DashboardStudio;
using Xunit;

namespace AlreLor.DashboardStudio.Tests
{
    /// <summary>
    /// Runs the program as Program.Main does, with its configuration in a temporary home folder.
    /// </summary>
    internal static class AppHost
    {
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "dbstudio-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string DataHome = Path.Combine(Home, "data");
        public static readonly string ConfigFile = Path.Combine(DataHome, "AlreLor", "Ultimate Dashboard Studio.config");
        public static readonly string AppDataFolder = Path.Combine(DataHome, "AlreLor", "Ultimate Dashboard Studio");

        /// <summary>
        /// The other windows that showed: type, caption and texts.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> Seen = new System.Collections.Generic.List<string>();

        static AppHost()
        {
            Directory.CreateDirectory(DataHome);
            Environment.SetEnvironmentVariable("HOME", Home);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
        }

        /// <summary>
        /// Starts the program in this process. onShown gets the main window once it shows, then the window is closed;
        /// onDialog gets any other window that shows, then it is closed. True when the main window showed.
        /// </summary>
        public static bool Run(Action<frmMain> onShown = null, Action<Form> onDialog = null)
        {
            ForgetSettings();
            bool shown = false;
            Exception error = null;
            var thread = new Thread(() =>
            {
                var handled = new System.Collections.Generic.HashSet<Form>();
                EventHandler idle = (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !handled.Contains(f)).ToArray())
                    {
                        handled.Add(form);
                        form.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                if (form is frmMain main)
                                {
                                    shown = true;
                                    onShown?.Invoke(main);
                                }
                                else
                                {
                                    Seen.Add(form.GetType().Name + ": " + form.Text + " " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text))
                                        + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form));
                                    onDialog?.Invoke(form);
                                }
                            }
                            catch (Exception ex)
                            {
                                error = error ?? ex;
                            }
                            if (!form.IsDisposed && form.Visible)
                                form.Close();
                        }));
                    }
                };
                Application.Idle += idle;
                try
                {
                    AlreLor.DashboardStudio.Main.RunApplication(new string[0]);
                }
                finally
                {
                    Application.Idle -= idle;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the program did not end");
            if (error != null)
                throw new Exception("Failed in the program's window", error);
            return shown;
        }

        /// <summary>
        /// The control of that name on a window.
        /// </summary>
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Every control on a window, nested ones included.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Control> AllControls(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
        }

        /// <summary>
        /// Drops what the settings class holds in memory, as a new start of the program does.
        /// </summary>
        public static void ForgetSettings()
        {
            var t = typeof(MyAppSettings);
            t.GetField("m_Defaults", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            t.GetField("m_ApplicationState", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            t.GetField("_Preferences", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, -1L);
        }

        /// <summary>
        /// Runs the program's executable with its own home folder, as the README's start command does; returns its exit code.
        /// </summary>
        public static int RunExe(string home, params string[] args)
        {
            var exe = Path.Combine(Path.GetDirectoryName(typeof(frmMain).Assembly.Location), "AlreLor.DashboardStudio.exe");
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args)) { UseShellExecute = false };
            psi.EnvironmentVariables["HOME"] = home;
            psi.EnvironmentVariables["XDG_DATA_HOME"] = Path.Combine(home, "data");
            using (var p = Process.Start(psi))
            {
                if (!p.WaitForExit(120000))
                {
                    p.Kill();
                    Assert.Fail("the program did not end: " + string.Join(" ", args));
                }
                return p.ExitCode;
            }
        }
    }
}
