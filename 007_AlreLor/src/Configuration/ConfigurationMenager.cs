/*
 * Keeps a config file's appSettings pairs in an in-memory collection. LoadAppSettings replaces the
 * collection with the file's add elements. Callers read or change it through AppSettings, and
 * SaveAppSettings writes it back, rebuilding the whole file so that anything else the file held is
 * dropped.
 */
using System.Collections.Specialized;
using System.Xml;

namespace AlreLor.Configuration
{
    // Reads and writes the appSettings of a stand-alone config file:
    // <configuration><appSettings><add key="" value=""/></appSettings></configuration>
    public class ConfigurationMenager
    {
        private readonly string m_FilePath;
        private readonly NameValueCollection m_AppSettings = new NameValueCollection();

        public ConfigurationMenager(string filePath)
        {
            m_FilePath = filePath;
        }

        public NameValueCollection AppSettings
        {
            get { return m_AppSettings; }
        }

        public void LoadAppSettings()
        {
            var doc = new XmlDocument();
            // The file is parsed before the collection is cleared, so a missing or malformed file
            // throws and leaves the current settings as they were. A repeated key keeps its last
            // value, and a missing attribute reads as an empty string.
            doc.Load(m_FilePath);
            m_AppSettings.Clear();
            foreach (XmlElement add in doc.SelectNodes("/configuration/appSettings/add"))
                m_AppSettings.Set(add.GetAttribute("key"), add.GetAttribute("value"));
        }

        public void SaveAppSettings()
        {
            var doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            var appSettings = doc.AppendChild(doc.CreateElement("configuration")).AppendChild(doc.CreateElement("appSettings"));
            foreach (string key in m_AppSettings.AllKeys)
            {
                var add = doc.CreateElement("add");
                add.SetAttribute("key", key);
                add.SetAttribute("value", m_AppSettings[key]);
                appSettings.AppendChild(add);
            }
            doc.Save(m_FilePath);
        }
    }
}
