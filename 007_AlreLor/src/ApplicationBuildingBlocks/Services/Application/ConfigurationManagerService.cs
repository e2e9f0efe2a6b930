/*
 * Stores application settings in an XML config file and reads them back, decrypting entries kept
 * under a "_enc" suffix. The ConfigurationMenager property builds one cached ConfigurationMenager
 * under a mutex. It picks the file path, appends the Environment suffix, creates a skeleton file
 * when none exists and loads it, and every settings read and write goes through it. GetConfig
 * tries the plain key, then the "_enc" key, then the default. SetConfig picks the key, and
 * SetAppConfig encrypts to hex with TripleDES when asked and saves after each write. Environment
 * and the path must be settled before the first settings access, because the instance is built
 * only once.
 */
using AlreLor.ApplicationBuildingBlocks.Configuration;
using AlreLor.ApplicationBuildingBlocks.Cryptography;
using Microsoft.VisualBasic;
using System;
using System.Configuration;

namespace AlreLor.ApplicationBuildingBlocks.Services.Application
{
    /// <summary>
    /// With no arguments the settings live in a file named "MyAppConfig.config" under the per-user
    /// local application data folder.
    /// </summary>
    public class ConfigurationManagerService : IConfigurationProvider
    {
        private string m_ConfigurationFileName = "MyAppConfig";
        /// <summary>
        /// Left blank until first access, when the default location is filled in; after that it
        /// holds the full path, including any environment suffix.
        /// </summary>
        private string m_ConfigurationFilePath = "";
        private string m_Environment = "";
        /// <summary>
        /// Created on the first read of the ConfigurationMenager property and reused for all later
        /// reads and writes.
        /// </summary>
        private AlreLor.ApplicationBuildingBlocks.Configuration.ConfigurationMenager m_ConfigurationMenagerP = null;
        /// <summary>
        /// Guards the lazy creation; a Mutex is owned by the thread that waited on it, so the
        /// getter releases it in its finally block on every path.
        /// </summary>
        public System.Threading.Mutex _mutex = new System.Threading.Mutex();

        public ConfigurationManagerService()
        {
            
        }

        public ConfigurationManagerService(string ConfigurationFileName)
        {
            m_ConfigurationFileName = ConfigurationFileName;
        }

        public ConfigurationManagerService(string ConfigurationFileName, string ConfigurationFilePath)
        {
            m_ConfigurationFileName = ConfigurationFileName;
            m_ConfigurationFilePath = ConfigurationFilePath;
        }

        /// <summary>
        /// Takes effect only if set before the first settings access, because the suffix is applied
        /// once while the cached instance is built.
        /// </summary>
        public string Environment
        {
            get { return m_Environment; }
            set { m_Environment = value; }
        }

        /// <summary>
        /// True when the key is present in the loaded appSettings, whatever its value; the call
        /// also loads the file if that has not happened yet.
        /// </summary>
        public bool Exists(string AppSetting)
        {
            return ConfigurationMenager.AppSettings.Get(AppSetting) != null;
        }

        /// <summary>
        /// The plain key wins, then the key with "_enc" appended, whose value is decrypted, then
        /// DefaultValue. For example, with only "DbPassword_enc" stored, GetConfig("DbPassword",
        /// "x") returns the decrypted text; with neither key stored it returns "x".
        /// </summary>
        public object GetConfig(string AppSetting, string DefaultValue)
        {
            if (Exists(AppSetting))
            {
                return this.GetAppConfig(AppSetting, false);
            }
            else if (Exists(AppSetting + "_enc"))
            {
                return this.GetAppConfig(AppSetting + "_enc", true);
            }
            else
            {
                return DefaultValue;
            }
        }

        public object GetConfig(string AppSetting)
        {
            return GetConfig(AppSetting, (string)null);
        }

        public void SetConfig(string AppSetting, string Value)
        {
            this.SetAppConfig(AppSetting, Value, false);
        }

        public void SetConfig(string AppSetting, string Value, bool Encrypted)
        {
            // Encrypted values go under the key plus "_enc" so GetConfig can find them; a plain
            // entry under the bare key still takes precedence on reads.
            this.SetAppConfig(AppSetting + ((Encrypted) ? "_enc" : ""), Value, Encrypted);
        }

        public AlreLor.ApplicationBuildingBlocks.Configuration.ConfigurationMenager ConfigurationMenager
        {
            get
            {
                try
                {
                    _mutex.WaitOne();
                    // The block below runs once per instance; later calls only return the cached
                    // object.
                    if (m_ConfigurationMenagerP == null)
                    {
                        // The default location is LocalApplicationData\AlreLor\<name>.config, so
                        // the default name gives ...\AlreLor\MyAppConfig.config.
                        if (m_ConfigurationFilePath == "")
                        {
                            string AppDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + System.IO.Path.DirectorySeparatorChar + "AlreLor";
                            m_ConfigurationFilePath = System.IO.Path.Combine(AppDataFolder, m_ConfigurationFileName + ".config");
                        }
                        // The suffix goes after ".config": Environment "Test" turns
                        // MyAppConfig.config into MyAppConfig.config.Test. It is also appended to
                        // a path passed to the constructor.
                        if (m_Environment != "")
                        {
                            m_ConfigurationFilePath += "." + m_Environment;
                        }

                        try
                        {
                            m_ConfigurationMenagerP = new AlreLor.ApplicationBuildingBlocks.Configuration.ConfigurationMenager(m_ConfigurationFilePath);
                            // A missing file is created, with its folder if needed, holding an
                            // empty appSettings section so LoadAppSettings has something to parse.
                            if (!System.IO.File.Exists(m_ConfigurationFilePath))
                            {
                                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(m_ConfigurationFilePath)))
                                {
                                    Helpers.CreateFolderRecursive(System.IO.Path.GetDirectoryName(m_ConfigurationFilePath));
                                }
                                System.IO.File.WriteAllText(m_ConfigurationFilePath, "<?xml version=\"1.0\"?><configuration><appSettings></appSettings></configuration>");
                            }
                            m_ConfigurationMenagerP.LoadAppSettings();
                        }
                        catch (Exception ex)
                        {
                            AlreLor.ApplicationBuildingBlocks.LogHelper.LogException(ex);

                            // Recovery overwrites the existing file with the empty skeleton and
                            // reloads it, which discards the stored settings; if that also fails,
                            // the user is told that only defaults will be used.
                            try
                            {
                                System.IO.File.WriteAllText(m_ConfigurationFilePath, "<?xml version=\"1.0\"?><configuration><appSettings></appSettings></configuration>");
                                m_ConfigurationMenagerP.LoadAppSettings();
                            }
                            catch (Exception ex2)
                            {
                                ApplicationBuildingBlocks.LogHelper.LogException(ex2);
                                Interaction.MsgBox("Error loading app configuration file. Only default settings will be used. You can report this error message to the developer.\r\n" + ex2.ToString(), MsgBoxStyle.OkOnly);
                            }
                        }
                    }
                    return m_ConfigurationMenagerP;
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }
        }

        #region Application Config Helper Methods

        /// <summary>
        /// For encrypted keys a missing or empty value yields "" instead of null; otherwise the
        /// stored hex is decoded and decrypted. Unencrypted reads return null for a missing key.
        /// </summary>
        public string GetAppConfig(string key, bool encripted)
        {
            if (encripted)
            {
                string str = ConfigurationMenager.AppSettings.Get(key);
                if (str == null || str == "")
                {
                    return "";
                }
                else
                {
                    Data data = new Data();
                    Symmetric symmetric = new Symmetric(Symmetric.Provider.TripleDES, true);
                    // This key text must match the one set in SetAppConfig, or stored values will
                    // not decrypt.
                    symmetric.Key.Text = "<encryption-key>";
                    data.Hex = str;
                    return symmetric.Decrypt(data).Text;
                }
            }
            else
            {
                return ConfigurationMenager.AppSettings.Get(key);
            }
        }

        /// <summary>
        /// Encrypts the value to a hex string when asked, then saves the whole settings file on
        /// every call. The key is used as given; SetConfig adds the "_enc" suffix.
        /// </summary>
        public void SetAppConfig(string key, string value, bool encript)
        {
            if (encript)
            {
                Data data = new Data();
                Symmetric symmetric = new Symmetric(Symmetric.Provider.TripleDES, true);
                symmetric.Key.Text = "<encryption-key>";
                data.Text = value;
                ConfigurationMenager.AppSettings.Set(key, symmetric.Encrypt(data).Hex);
                
            }
            else
            {
                ConfigurationMenager.AppSettings.Set(key, value);
            }

            ConfigurationMenager.SaveAppSettings();
        }

        #endregion
    }
}
