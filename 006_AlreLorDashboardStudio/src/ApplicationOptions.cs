/*
 * Options object edited in a property grid, where each property's category, description, editor or
 * converter shapes how it is shown and edited. The two folder paths are auto-properties with
 * defaults under local application data and the documents folder, and they are the only ones
 * YAXLib serializes. The style, holiday and password properties are marked YAXDontSerialize and
 * read and write MyAppSettings directly, so editing them in the grid changes those settings at
 * once.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using AlreLor.DashboardStudio.UI.PropertyGrid;
using YAXLib;

namespace AlreLor.DashboardStudio
{
    /// <summary>
    /// The application options shown in the Properties window; saved as "ApplicationDefaults".
    /// </summary>
    public class ApplicationOptions
    {
        /// <summary>
        /// Shown in place of the real password, which this object never reads back.
        /// </summary>
        private const string PasswordMask = "********";

        [Category("Folders"), Description("Folder of the program's own data: logs and working files.")]
        [Editor(typeof(PropertyHelper_SelectFolder), typeof(UITypeEditor))]
        public string AppDataFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AlreLor", MyAppContext.ApplicationNameConst);

        [Category("Folders"), Description("Default folder of your dashboards and data files.")]
        [Editor(typeof(PropertyHelper_SelectFolder), typeof(UITypeEditor))]
        public string DefaultUserFilesFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), MyAppContext.ApplicationNameConst);

        // The settings below are kept by MyAppSettings under their own names, not in "ApplicationDefaults".

        [Category("Appearance"), Description("The program's style, used from the next start.")]
        [TypeConverter(typeof(SkinNamesConverter)), YAXDontSerialize]
        public string ApplicationStyle
        {
            get { return MyAppSettings.ApplicationStyle; }
            set { MyAppSettings.ApplicationStyle = value; }
        }

        [Category("Appearance"), Description("Use the holiday styles on holidays, from the next start.")]
        [YAXDontSerialize]
        public bool HolidaySkins
        {
            get { return MyAppSettings.HolidaySkins; }
            set { MyAppSettings.HolidaySkins = value; }
        }

        [Category("Security"), Description("Password asked before the Properties window opens; leave empty for none.")]
        [PasswordPropertyText(true), YAXDontSerialize]
        public string SettingsPassword
        {
            // The stored password is never returned: the getter gives only the mask when one is
            // set, or an empty string.
            get { return MyAppSettings.IsSettingsDialogPasswordProtected ? PasswordMask : ""; }
            set
            {
                // A value equal to the mask means the grid handed back what the getter showed, so
                // the password stays as it is; anything else, an empty string included, goes to
                // SetSettingsPassword.
                if (value != PasswordMask)
                {
                    MyAppSettings.SetSettingsPassword(value);
                }
            }
        }

        /// <summary>
        /// Offers the registered skin names.
        /// </summary>
        private class SkinNamesConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            /// <summary>
            /// Exclusive values make the grid offer a drop-down list and accept only names from it.
            /// </summary>
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // Lists every skin registered with the default skin manager when the list is
                // opened.
                return new StandardValuesCollection(DevExpress.Skins.SkinManager.Default.Skins.Select(s => s.SkinName).ToArray());
            }
        }
    }
}
