/*
 * Static helpers for the dashboard studio: loading embedded resources from the calling assembly,
 * reporting saved files to a logging service, and launching the updater program from the startup
 * folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using AlreLor.Utilities;
namespace AlreLor.DashboardStudio
{
    public class Helpers
    {
        private Helpers()
        {
        }

        public static Stream GetResourceStream(string EmbededResourcefileName)
        {
            // GetCallingAssembly resolves the assembly of the method calling this one, and the
            // name gets the prefix "AlreLor.DashboardStudio.", so "a.png" is looked up as
            // "AlreLor.DashboardStudio.a.png".
            Stream resourcefileName = System.Reflection.Assembly.GetCallingAssembly().GetManifestResourceStream("AlreLor.DashboardStudio" + "." + EmbededResourcefileName);
            if (resourcefileName == null)
                throw new System.Resources.MissingManifestResourceException("Missing resource file for " + "AlreLor.DashboardStudio" + ": " + EmbededResourcefileName);
            // Rewinds so the caller always starts reading at byte zero.
            resourcefileName.Seek(0L, SeekOrigin.Begin);
            return resourcefileName;
        }
        public static void ReportFileSavedSucesffuliy(string fname)
        {
            // files in a Temp folder are not registered
            if (fname.IndexOf(@"\Temp\") < 0)
                ServiceProviders.Instance.GetProvider<AlreLor.Services.Logging.IReportFileSaved>().ReportFileSaved(fname);
        }
        public static void CheckforUpdates()
        {
            // Under a debugger the updater path is only shown in a message box, and no process is
            // started.
            if (Debugger.IsAttached)
            {
                Interaction.MsgBox(Path.Combine(Application.StartupPath, "updater.exe"), MsgBoxStyle.OkOnly);
            }
            else
            {
                Process.Start(Path.Combine(Application.StartupPath, "updater.exe"));
            }
        }
        public static void BackupImportantData(bool bCheckFileChanges)
        {
        }
    }
}
