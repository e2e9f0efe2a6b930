/*
 * Static, process-wide access to application settings kept in the configuration provider from
 * CommonServiceProviders. Each scalar property builds its storage key from its own accessor name,
 * reads the stored string and parses it. When parsing fails it falls back to a default, unless a
 * debugger is attached, in which case the exception propagates. Preferences, OtherOptions and
 * ApplicationState are cached in static fields after the first read; the two objects are
 * deserialized lazily and written back by SaveApplicationDefaults and SaveApplicationState. The
 * settings password is stored as a SHA-1 hex digest and checked against a fresh digest of the
 * given text.
 */
using System;
using System.Diagnostics;
using System.Reflection;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using AlreLor.Utilities;

namespace AlreLor.DashboardStudio
{
    public sealed class MyAppSettings
    {
        /// <summary>
        /// Bit flags stored together in the single long Preferences value; bit 0 is not used, so
        /// OpenOutputWindowOnStart is 2 and ScaleIcons is 4.
        /// </summary>
        [Flags]
        public enum PreferencesEnum : long
        {
            [EnumDescription("Open Output Window on Start")]
            OpenOutputWindowOnStart = 1L << 1,
            [EnumDescription("Scale Icons in menus to match the DPI settings")]
            ScaleIcons = 1L << 2,
        }
        /// <summary>
        /// Cached Preferences value; any negative value means not loaded yet, so the getter keeps
        /// reading configuration until a non-negative value is cached.
        /// </summary>
        private static long _Preferences = -1;
        public static long Preferences
        {
            get
            {
                if (_Preferences < 0)
                {
                    try
                    {
                        // The key comes from the accessor name: "get_Preferences".Substring(3) is
                        // "_Preferences", and the setter's "set_Preferences" gives the same key,
                        // so getter and setter address one entry. A missing entry reads as "0".
                        _Preferences = long.Parse(Conversions.ToString(Configuration.GetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), 0L.ToString())));
                    }
                    catch (Exception ex)
                    {
                        // Under a debugger the exception is rethrown so parsing problems surface;
                        // otherwise the cache becomes 0, meaning no flags set, and the VB error
                        // state is cleared.
                        ProjectData.SetProjectError(ex);
                        if (Debugger.IsAttached)
                        {
                            throw;
                        }
                        _Preferences = 0L;
                        ProjectData.ClearProjectError();
                    }
                }
                return _Preferences;
            }
            set
            {
                // The cache is updated before the write, so later reads skip the configuration
                // lookup; the change is written at once with the third argument false.
                _Preferences = value;
                Configuration.SetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), value.ToString(), false);
            }
        }
        public static bool CheckPreferencesFlags(PreferencesEnum flag)
        {
            // True only when every bit of flag is set: with Preferences 6 and ScaleIcons (4), 6 &
            // 4 = 4, so true; checking a combined flag of 6 against a stored 4 gives 4, not 6, so
            // false.
            if ((Preferences & (long)flag) == (long)flag)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static void SetPreferencesFlags(PreferencesEnum flag, bool value)
        {
            if (value)
            {
                // Each call reads and writes the whole Preferences value, so each single change is
                // persisted; clearing OpenOutputWindowOnStart from 6 gives 6 & ~2 = 4.
                Preferences = Preferences | (long)flag;
            }
            else
            {
                Preferences = Preferences & ~(long)flag;
            }
        }

        /// <summary>
        /// Private constructor: all members are static, so no instance is needed.
        /// </summary>
        private MyAppSettings()
        {
        }
        /// <summary>
        /// All settings go through this provider, which is looked up on each access rather than
        /// held in a field.
        /// </summary>
        private static AlreLor.Services.RunningApplication.IConfigurationProvider Configuration
        {
            get
            {
                return CommonServiceProviders.Configuration;
            }
        }

        public static string ApplicationStyle
        {
            get
            {
                string result;
                try
                {
                    // Unlike Preferences, this and the following scalar properties are not cached:
                    // each get reads and parses configuration again. The key here is
                    // "_ApplicationStyle", and "Seven Classic" is both the default passed to
                    // GetConfig and the fallback when reading throws.
                    result = Conversions.ToString(Configuration.GetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), ("Seven Classic").ToString()));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    if (Debugger.IsAttached)
                    {
                        throw;
                    }
                    result = "Seven Classic";
                    ProjectData.ClearProjectError();
                }
                return result;
            }
            set { Configuration.SetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), value, false); }
        }

        public static bool TabletMode
        {
            get
            {
                bool result;
                try
                {
                    // bool.Parse accepts only true or false text, in any letter case; anything
                    // else throws and, without a debugger, yields false.
                    result = bool.Parse(Conversions.ToString(Configuration.GetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), false.ToString())));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    if (Debugger.IsAttached)
                    {
                        throw;
                    }
                    result = false;
                    ProjectData.ClearProjectError();
                }
                return result;
            }
            set { Configuration.SetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), value.ToString(), false); }
        }

        public static bool FastStart
        {
            get
            {
                bool result;
                try
                {
                    result = bool.Parse(Conversions.ToString(Configuration.GetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), false.ToString())));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    if (Debugger.IsAttached)
                    {
                        throw;
                    }
                    result = false;
                    ProjectData.ClearProjectError();
                }
                return result;
            }
            set { Configuration.SetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), value.ToString(), false); }
        }

        public static bool DebugMode
        {
            get
            {
                bool result;
                try
                {
                    result = bool.Parse(Conversions.ToString(Configuration.GetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), false.ToString())));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    if (Debugger.IsAttached)
                    {
                        throw;
                    }
                    result = false;
                    ProjectData.ClearProjectError();
                }
                return result;
            }
            set { Configuration.SetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), value.ToString(), false); }
        }

        public static bool IsSettingsDialogPasswordProtected
        {
            get
            {
                string pwd;
                // No default is passed here, and an empty or null result counts as no password.
                pwd = Conversions.ToString(Configuration.GetConfig("_PWDS"));
                // Besides an empty entry, this one fixed hex digest also counts as no password;
                // any other stored value means the settings dialog is protected.
                if (string.IsNullOrEmpty(pwd) || pwd == "DA39A3EE5E6B4B0D3255BFEF95601890AFD80709")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public static bool IsActivated
        {
            get
            {
                bool result;
                // A registered product license makes this true without reading configuration; the
                // stored "_IsActivated" value is consulted only for unregistered products.
                if (!CommonServiceProviders.AppContext.Extensions.License.IsRegisteredProduct)
                {
                    try
                    {
                        result = bool.Parse(Conversions.ToString(Configuration.GetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), false.ToString())));
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        if (Debugger.IsAttached)
                        {
                            throw;
                        }
                        result = false;
                        ProjectData.ClearProjectError();
                    }
                }
                else
                {
                    result = true;
                }
                return result;
            }
            set { Configuration.SetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), value.ToString(), false); }
        }

        public static bool SpreadTheWord
        {
            get
            {
                bool result;
                try
                {
                    result = bool.Parse(Conversions.ToString(Configuration.GetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), false.ToString())));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    if (Debugger.IsAttached)
                    {
                        throw;
                    }
                    result = false;
                    ProjectData.ClearProjectError();
                }
                return result;
            }
            set { Configuration.SetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), value.ToString(), false); }
        }

        public static bool HolidaySkins
        {
            get
            {
                bool result;
                try
                {
                    // Unlike the other bool settings, this one defaults to true, both when the
                    // entry is missing and when parsing fails.
                    result = bool.Parse(Conversions.ToString(Configuration.GetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), true.ToString())));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    if (Debugger.IsAttached)
                    {
                        throw;
                    }
                    result = true;
                    ProjectData.ClearProjectError();
                }
                return result;
            }
            set { Configuration.SetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), value.ToString(), false); }
        }

        public static bool WriteOutputWindowToLogFile
        {
            get
            {
                bool result;
                try
                {
                    result = bool.Parse(Conversions.ToString(Configuration.GetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), false.ToString())));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    if (Debugger.IsAttached)
                    {
                        throw;
                    }
                    result = false;
                    ProjectData.ClearProjectError();
                }
                return result;
            }
            set { Configuration.SetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), value.ToString(), false); }
        }

        public static DateTime LastTimeFileBackupWasMade
        {
            get
            {
                DateTime result;
                // The default is today's date at midnight, formatted by dt.ToString(); both that
                // formatting and DateTime.Parse use the current culture.
                DateTime dt = DateTime.Today;
                try
                {
                    result = DateTime.Parse(Conversions.ToString(Configuration.GetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), dt.ToString())));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    if (Debugger.IsAttached)
                    {
                        throw;
                    }
                    result = dt;
                    ProjectData.ClearProjectError();
                }
                return result;
            }
            set { Configuration.SetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), Conversions.ToString(value), false); }
        }
        public static int AutoUpdateCheckedDayOfYear
        {
            get
            {
                int result;
                // The default is the current day of the year, from 1 to 366, so a missing or
                // unreadable entry reads as today.
                int days = DateTime.Today.DayOfYear;
                try
                {
                    result = int.Parse(Conversions.ToString(Configuration.GetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), days.ToString())));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    if (Debugger.IsAttached)
                    {
                        throw;
                    }
                    result = days;
                    ProjectData.ClearProjectError();
                }
                return result;
            }
            set { Configuration.SetConfig((MethodBase.GetCurrentMethod().Name.Substring(3)), value.ToString(), false); }
        }

        /// <summary>
        /// Lazily created options object; it stays null until OtherOptions is first read, and
        /// SaveApplicationDefaults writes nothing while it is null.
        /// </summary>
        private static ApplicationOptions m_Defaults = null;
        public static ApplicationOptions OtherOptions
        {
            get
            {
                if (m_Defaults == null)
                {
                    m_Defaults = new ApplicationOptions();
                    // Stored under the fixed key "ApplicationDefaults" rather than a name derived
                    // from the accessor; SaveApplicationDefaults writes to the same key.
                    string className = "ApplicationDefaults";
                    string serializedObject = Conversions.ToString(Configuration.GetConfig(className));
                    // With no stored text, the freshly constructed options object is kept with its
                    // own defaults.
                    if (!(string.IsNullOrEmpty(serializedObject) | serializedObject == null))
                    {
                        try
                        {
                            // SetObject takes an object by reference, so the field goes through a
                            // temporary and is cast back afterwards.
                            object SetObjectTemp = m_Defaults;
                            SerializationHelpers.SetObject(ref SetObjectTemp, serializedObject);
                            m_Defaults = (ApplicationOptions)SetObjectTemp;
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Exception ext = ex;
                            // A failed deserialization is reported as a warning and not rethrown,
                            // even under a debugger. The field keeps the newly constructed object,
                            // which is non-null, so later reads do not try again.
                            CommonServiceProviders.ExceptionHandler.HandleWarningException(ext);
                            ProjectData.ClearProjectError();
                        }
                    }
                }
                return m_Defaults;
            }
        }

        private static ApplicationState m_ApplicationState = null;
        public static ApplicationState ApplicationState
        {
            get
            {
                if (m_ApplicationState == null)
                {
                    // Same lazy load as OtherOptions, under the key "ApplicationState".
                    m_ApplicationState = new ApplicationState();
                    string className = "ApplicationState";
                    string serializedObject = Conversions.ToString(Configuration.GetConfig(className));
                    if (!(string.IsNullOrEmpty(serializedObject) | serializedObject == null))
                    {
                        try
                        {
                            object SetObjectTemp = m_ApplicationState;
                            SerializationHelpers.SetObject(ref SetObjectTemp, serializedObject);
                            m_ApplicationState = (ApplicationState)SetObjectTemp;
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Exception ext = ex;
                            CommonServiceProviders.ExceptionHandler.HandleWarningException(ext);
                            ProjectData.ClearProjectError();
                        }
                    }
                }
                return m_ApplicationState;
            }
        }
        public static void SaveApplicationDefaults()
        {
            // Nothing is written unless OtherOptions has been read at least once in this process,
            // since only that getter creates m_Defaults.
            if (!object.ReferenceEquals(m_Defaults, null))
            {
                string serializedObj = SerializationHelpers.DumpObject(m_Defaults);
                // The defaults are saved with the third argument true, while SaveApplicationState
                // passes false.
                Configuration.SetConfig("ApplicationDefaults", serializedObj, true);
            }
        }
        public static void SaveApplicationState()
        {
            if (!object.ReferenceEquals(m_ApplicationState, null))
            {
                string serializedObj = SerializationHelpers.DumpObject(m_ApplicationState);
                Configuration.SetConfig("ApplicationState", serializedObj, false);
            }
        }

        public static void SetSettingsPassword(string password)
        {
            if (string.IsNullOrEmpty(password))
            {
                Configuration.SetConfig("_PWDS", "", true);
            }
            // The password text is hashed with SHA-1, and only the hex digest is stored under
            // "_PWDS", the key that IsSettingsDialogPasswordProtected reads.
            AlreLor.Cryptography.Data dt = new AlreLor.Cryptography.Data();
            AlreLor.Cryptography.Hash hash = new AlreLor.Cryptography.Hash(AlreLor.Cryptography.Hash.Provider.SHA1);
            dt.Text = password;
            string savedPassword = hash.Calculate(dt).Hex;
            Configuration.SetConfig("_PWDS", savedPassword, true);
        }
        public static bool CheckSettingsPassword(string password)
        {
            AlreLor.Cryptography.Data dt = new AlreLor.Cryptography.Data();
            AlreLor.Cryptography.Hash hash = new AlreLor.Cryptography.Hash(AlreLor.Cryptography.Hash.Provider.SHA1);
            dt.Text = password;
            string savedPassword = hash.Calculate(dt).Hex;
            // Compares the stored digest with the digest of the given text using a case-sensitive
            // comparison, so both sides must come from the same Hex formatting.
            return string.Compare(Conversions.ToString(Configuration.GetConfig("_PWDS")), savedPassword, false) == 0;
        }
    }
}
