/*
 * Reads settings from the application's own appSettings section through System.Configuration, and
 * is read-only: both SetConfig overloads throw NotSupportedException. A key may be stored plainly
 * or under the same name with an _enc suffix, in which case the value is decrypted on read.
 */
using System;

namespace AlreLor.Services.RunningApplication
{
    public class AppSettingsConfigurationProvider : IConfigurationProvider
    {
        public AppSettingsConfigurationProvider()
        {
            Environment = "";
        }


        private string _Environment;
        public string Environment
        {
            get
            {
                return _Environment;
            }
            set
            {
                _Environment = value;
            }
        }

        public bool Exists(string AppSetting)
        {
            return System.Configuration.ConfigurationManager.AppSettings[AppSetting] != null;
        }

        public object GetConfig(string AppSetting)
        {
            return GetConfig(AppSetting, DefaultValue: null);
        }

        /// <summary>
        /// The plain key wins over the encrypted one: with only "Db_enc" present, GetConfig("Db")
        /// returns the decrypted Db_enc value. With neither present, DefaultValue is returned,
        /// which is null for the one-argument overload.
        /// </summary>
        public object GetConfig(string AppSetting, string DefaultValue)
        {
            if (Exists(AppSetting))
            {
                return System.Configuration.ConfigurationManager.AppSettings[AppSetting];
            }
            else if (Exists(AppSetting + "_enc"))
            {
                return AlreLor.Cryptography.Symmetric.QuickDecrypt(System.Configuration.ConfigurationManager.AppSettings[AppSetting + "_enc"]);
            }
            else
            {
                return DefaultValue;
            }
        }

        public void SetConfig(string AppSetting, string Value)
        {
            throw new NotSupportedException();
        }
        public void SetConfig(string AppSetting, string Value, bool Encrypted)
        {
            throw new NotSupportedException();
        }
    }
}
