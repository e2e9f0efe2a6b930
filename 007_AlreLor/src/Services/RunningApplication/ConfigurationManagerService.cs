/*
 * Stores application settings in a private XML config file under the user's local application
 * data, reading and writing them through a lazily created ConfigurationMenager. The file path is
 * fixed on first access to the ConfigurationMenager property, which creates the folder and an
 * empty appSettings file if needed. Environment must therefore be set before any read or write for
 * its suffix to apply. Settings may be stored plainly or encrypted with TripleDES under a key
 * ending in _enc, and every write saves the whole file at once.
 */
using System;
using System.IO;
using AlreLor.Configuration;

namespace AlreLor.Services.RunningApplication
{
    public class ConfigurationManagerService : IConfigurationProvider
    {
        /// <summary>
        /// Defaults: file name MyAppConfig, an empty path (resolved later to the local application
        /// data folder) and no environment suffix.
        /// </summary>
        public ConfigurationManagerService()
        {
            m_ConfigurationFileName = "MyAppConfig";
            m_ConfigurationFilePath = "";
            m_Environment = "";
            m_ConfigurationMenagerP = null;
            _mutex = new System.Threading.Mutex();
        }

        /// <summary>
        /// Only the file name is overridden; an empty path still resolves to the default folder.
        /// </summary>
        public ConfigurationManagerService(string ConfigurationFileName)
        {
            m_ConfigurationFileName = "MyAppConfig";
            m_ConfigurationFilePath = "";
            m_Environment = "";
            m_ConfigurationMenagerP = null;
            _mutex = new System.Threading.Mutex();
            m_ConfigurationFileName = ConfigurationFileName;
        }

        public ConfigurationManagerService(string ConfigurationFileName, string ConfigurationFilePath)
        {
            m_ConfigurationFileName = "MyAppConfig";
            m_ConfigurationFilePath = "";
            m_Environment = "";
            m_ConfigurationMenagerP = null;
            _mutex = new System.Threading.Mutex();
            m_ConfigurationFileName = ConfigurationFileName;
            m_ConfigurationFilePath = ConfigurationFilePath;
        }

        private string m_ConfigurationFileName;
        private string m_ConfigurationFilePath;
        private string m_Environment;
        public string Environment
        {
            get
            {
                return m_Environment;
            }
            set
            {
                m_Environment = value;
            }
        }

        /// <summary>
        /// Consults the loaded settings, so the first call triggers file resolution and loading.
        /// </summary>
        public bool Exists(string AppSetting)
        {
            if (ConfigurationMenager.AppSettings.Get(AppSetting) != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The plain key takes precedence; the encrypted variant is read only when the plain key is
        /// absent, and DefaultValue is returned when neither exists.
        /// </summary>
        public object GetConfig(string AppSetting, string DefaultValue)
        {
            if (Exists(AppSetting))
            {
                return GetAppConfig(AppSetting, false);
            }
            else if (Exists(AppSetting + "_enc"))
            {
                return GetAppConfig(AppSetting + "_enc", true);
            }
            else
            {
                return DefaultValue;
            }
        }

        public object GetConfig(string AppSetting)
        {
            return GetConfig(AppSetting, null);
        }

        public void SetConfig(string AppSetting, string Value)
        {
            SetAppConfig(AppSetting, Value, false);
        }

        /// <summary>
        /// Encrypted values are stored under the key plus _enc, which is where GetConfig looks for
        /// them.
        /// </summary>
        public void SetConfig(string AppSetting, string Value, bool Encrypted)
        {
            SetAppConfig(AppSetting + (Encrypted ? "_enc" : ""), Value, Encrypted);
        }

        private AlreLor.Configuration.ConfigurationMenager m_ConfigurationMenagerP;
        /// <summary>
        /// Serializes creation of the ConfigurationMenager so concurrent first readers build it
        /// once.
        /// </summary>
        public System.Threading.Mutex _mutex;

        public AlreLor.Configuration.ConfigurationMenager ConfigurationMenager
        {
            get
            {
                try
                {
                    _mutex.WaitOne();
                    if (m_ConfigurationMenagerP == null)
                    {
                        // With the defaults the path becomes
                        // <LocalApplicationData>/AlreLor/MyAppConfig.config, and Environment
                        // "Test" turns it into MyAppConfig.config.Test.
                        if (string.IsNullOrEmpty(m_ConfigurationFilePath))
                        {
                            string AlreLorProgramDirectotyPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + Path.DirectorySeparatorChar + "AlreLor";
                            m_ConfigurationFilePath = Path.Combine(AlreLorProgramDirectotyPath, m_ConfigurationFileName + ".config");
                        }
                        // The environment is appended after the extension, and only once, because
                        // this block runs only while no manager exists.
                        if (!string.IsNullOrEmpty(m_Environment))
                        {
                            m_ConfigurationFilePath += "." + m_Environment;
                        }
                        try
                        {
                            m_ConfigurationMenagerP = new AlreLor.Configuration.ConfigurationMenager(m_ConfigurationFilePath);
                            // A missing file is seeded with an empty appSettings section so
                            // LoadAppSettings has something to parse.
                            if (!File.Exists(m_ConfigurationFilePath))
                            {
                                if (!Directory.Exists(Path.GetDirectoryName(m_ConfigurationFilePath)))
                                {
                                    Helpers.CreateFolderRecursive(Path.GetDirectoryName(m_ConfigurationFilePath));
                                }
                                File.WriteAllText(m_ConfigurationFilePath, "<?xml version=\"1.0\"?><configuration><appSettings></appSettings></configuration>");
                            }
                            m_ConfigurationMenagerP.LoadAppSettings();
                        }
                        catch (Exception ex)
                        {
                            // On a load failure the file is overwritten with the empty template
                            // and loaded again, discarding its previous contents. If that also
                            // fails, the user is told only default settings will be used, and
                            // whatever manager was created is returned.
                            CommonServiceProviders.Logger.Error(ex);
                            try
                            {
                                File.WriteAllText(m_ConfigurationFilePath, "<?xml version=\"1.0\"?><configuration><appSettings></appSettings></configuration>");
                                m_ConfigurationMenagerP.LoadAppSettings();
                            }
                            catch (Exception ex1)
                            {
                                CommonServiceProviders.Logger.Error(ex1);
                                Microsoft.VisualBasic.Interaction.MsgBox("Error loading app configuration file. Only default settings will be used. You can report this error message to the developer." + "\r\n" + ex1.ToString());
                            }
                        }
                    }
                    return m_ConfigurationMenagerP;
                }
                finally
                {
                    // Released in finally so an exception inside the lazy setup does not leave the
                    // mutex held.
                    _mutex.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// For encrypted reads, key must already include the _enc suffix. An empty or missing
        /// stored value then returns an empty string, while an unencrypted missing key returns
        /// null.
        /// </summary>
        public string GetAppConfig(string key, bool encripted)
        {
            if (encripted)
            {
                string storedValue = ConfigurationMenager.AppSettings.Get(key);
                if (storedValue == null || storedValue == "")
                {
                    return "";
                }
                else
                {
                    AlreLor.Cryptography.Data data = new AlreLor.Cryptography.Data();
                    data.Hex = storedValue;
                    // The stored value is a hex string; it is decoded to bytes and decrypted with
                    // TripleDES using the same fixed key text that SetAppConfig encrypts with.
                    return new AlreLor.Cryptography.Symmetric(AlreLor.Cryptography.Symmetric.Provider.TripleDES, true) { Key = { Text = "CONFIG_ENCRYPTION_KEY_PLACEHOLDER" } }.Decrypt(data).Text;
                }
            }
            else
            {
                return ConfigurationMenager.AppSettings.Get(key);
            }
        }
        public void SetAppConfig(string key, string value, bool encript)
        {
            if (encript)
            {
                AlreLor.Cryptography.Data data = new AlreLor.Cryptography.Data();
                AlreLor.Cryptography.Symmetric symmetric = new AlreLor.Cryptography.Symmetric(AlreLor.Cryptography.Symmetric.Provider.TripleDES, true);
                symmetric.Key.Text = "CONFIG_ENCRYPTION_KEY_PLACEHOLDER";
                data.Text = value;
                ConfigurationMenager.AppSettings.Set(key, symmetric.Encrypt(data).Hex);
            }
            else
            {
                ConfigurationMenager.AppSettings.Set(key, value);
            }
            // Every set saves the whole settings file immediately.
            ConfigurationMenager.SaveAppSettings();
        }

    }
}
