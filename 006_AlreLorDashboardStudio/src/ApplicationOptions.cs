using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using AlreLor.DashboardStudio.UI.PropertyGrid;

namespace AlreLor.DashboardStudio
{
    /// <summary>
    /// The application options shown in the Properties window; saved as "ApplicationDefaults".
    /// </summary>
    public class ApplicationOptions
    {
        [Category("Folders"), Description("Folder of the program's own data: logs and working files.")]
        [Editor(typeof(PropertyHelper_SelectFolder), typeof(UITypeEditor))]
        public string AppDataFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AlreLor", MyAppContext.ApplicationNameConst);

        [Category("Folders"), Description("Default folder of your dashboards and data files.")]
        [Editor(typeof(PropertyHelper_SelectFolder), typeof(UITypeEditor))]
        public string DefaultUserFilesFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), MyAppContext.ApplicationNameConst);
    }
}
