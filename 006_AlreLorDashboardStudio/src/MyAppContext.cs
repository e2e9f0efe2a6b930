/*
 * Supplies the application's identity and runtime context through IAppContext. Name, code name and
 * version come from constants; debug mode and the user documents folder are passed through to
 * MyAppSettings; the command line and extension data are held per instance. Main creates one
 * instance in SetServices, publishes it as CommonServiceProviders.AppContext and then assigns the
 * command line.
 */
using System;
using AlreLor.RunningApplication;
using WinForms = AlreLor.WinForms;

namespace AlreLor.DashboardStudio
{
    public class MyAppContext : Services.RunningApplication.IAppContext
    {
        internal const string ApplicationNameConst = "Ultimate Dashboard Studio";
        internal const string ApplicationCodeNameConst = "DBSTDXL";
        internal const string WebLinkConst = "www.dashboard-studio.example";
        internal const string ShortDescriptionConst = "Powerful dashboard builder";

        /// <summary>
        /// The version parts are kept as strings and parsed by the int properties below; a
        /// non-numeric value would throw FormatException when read.
        /// </summary>
        internal const string ApplicationVersionMajorConst = "2";
        internal const string ApplicationVersionMinorConst = "0";
        internal const string ApplicationVersionPatchConst = "0";
        internal const string CopyrightMessage = "Copyright (C) 2019";
        /// <summary>
        /// A separate literal that is not built from the three parts above, so changing those parts
        /// leaves it unchanged.
        /// </summary>
        public const string ApplicationVersionConst = "2.0.0";

        public int ApplicationVersionMajor
        {
            get { return Convert.ToInt32(ApplicationVersionMajorConst); }
        }

        public int ApplicationVersionMinor
        {
            get { return Convert.ToInt32(ApplicationVersionMinorConst); }
        }

        public int ApplicationVersionPatch
        {
            get { return Convert.ToInt32(ApplicationVersionPatchConst); }
        }

        public string ApplicationName => ApplicationNameConst;

        public string ApplicationCodeName  => ApplicationCodeNameConst;
        
        public string ApplicationNameAndVersion
        {
            get { return ApplicationName + " " + ApplicationVersion; }
        }

        /// <summary>
        /// Built from the parsed parts, so "2", "0", "0" gives 2.0.0, and ApplicationVersionShort
        /// gives 2.0.
        /// </summary>
        public string ApplicationVersion
        {
            get { return $"{ApplicationVersionMajor}.{ApplicationVersionMinor}.{ApplicationVersionPatch}"; }
        }

        public string ApplicationVersionShort
        {
            get { return $"{ApplicationVersionMajor}.{ApplicationVersionMinor}"; }
        }

        private CommandLineArguments _CommandLine;
        public CommandLineArguments CommandLine
        {
            get { return _CommandLine; }
            set { _CommandLine = value; }
        }

        /// <summary>
        /// Has no storage of its own: reads and writes go straight to MyAppSettings, as
        /// UserDocsFolder does below.
        /// </summary>
        public bool DebugMode
        {
            get { return MyAppSettings.DebugMode; }
            set { MyAppSettings.DebugMode = value; }
        }

        public string UserDocsFolder
        {
            get { return MyAppSettings.OtherOptions.DefaultUserFilesFolder; }
            set { MyAppSettings.OtherOptions.DefaultUserFilesFolder = value; }
        }

        private Services.RunningApplication.AppContextExBase m_Extensions;


        /// <summary>
        /// The TrialPeriod of 30 is the number of days Main allows before the evaluation prompt.
        /// </summary>
        public MyAppContext()
        {
            m_Extensions = new Services.RunningApplication.AppContextExBase()
            {
                TrialPeriod = 30
            };
        }


        public Services.RunningApplication.IAppContextEx Extensions
        {
            get { return m_Extensions; }
            // The setter casts, so a value not derived from AppContextExBase throws
            // InvalidCastException.
            set { m_Extensions = (Services.RunningApplication.AppContextExBase)value; }
        }
    }
}
