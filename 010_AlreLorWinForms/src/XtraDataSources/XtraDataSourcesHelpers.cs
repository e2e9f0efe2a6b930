/*
 * Keeps DevExpress SQL data connections as encrypted XML files in a "DataSources" folder under the
 * user's documents folder, and opens the DevExpress wizards that build a connection and its query.
 * FileDataSourcesStorageSercive is the storage service: SaveConnection turns a connection into a
 * SqlDataSource, serializes it to XML, encrypts it and writes it to a file, while
 * GetConnectionFromFile reverses those steps. Contains and GetConnections are built on that read
 * path. XtraDataSourcesHelpers gives one shared instance of the service to the connection wizard,
 * and CreateSqlDataSource runs the connection step and then the query step. Most failures are
 * caught and turned into false, null or a partial list, and some of them are rethrown only while a
 * debugger is attached.
 */
using System.Collections.Generic;
using DevExpress.DataAccess;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.UI.Sql;
using DevExpress.DataAccess.Wizard;
using DevExpress.DataAccess.Wizard.Model;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DataAccess.Wizard.Presenters;

using AlreLor.Extensions;

namespace AlreLor.WinForms.XtraDataSources
{
    public class FileDataSourcesStorageSercive : IConnectionStorageService
    {
        /// <summary>
        /// Used both when writing and when reading; the read path forces this extension with
        /// ChangeExtension, so a path with any extension resolves to the same file.
        /// </summary>
        private const string c_fileextensionEncrypted = ".dtasrccfgllenc";

        private static string m_GlobalDbConnectionStorageLocation = null;

        /// <summary>
        /// The path is recomputed, and the folder created, on every read while UserDocsFolder is
        /// set; if UserDocsFolder is empty, the last cached value is returned, which is null if it
        /// was never set.
        /// </summary>
        public static string GlobalDbConnectionStorageLocation
        {
            get
            {
                if (!string.IsNullOrEmpty(GlobalProperties.AppContext.UserDocsFolder))
                {
                    m_GlobalDbConnectionStorageLocation = System.IO.Path.Combine(GlobalProperties.AppContext.UserDocsFolder, "DataSources");
                    try
                    {
                        Helpers.CreateFolderRecursive(m_GlobalDbConnectionStorageLocation);
                    }
                    catch (System.Exception exc)
                    {
                        global::System.Exception ex = exc;
                        if (System.Diagnostics.Debugger.IsAttached)
                        {
                            throw;
                        }

                        // Outside a debugger, a folder-creation failure leaves the location null,
                        // which makes CanSaveConnection false and GetConnections return an empty
                        // list.
                        m_GlobalDbConnectionStorageLocation = null;
                    }
                }
                return m_GlobalDbConnectionStorageLocation;
            }
        }
        /// <summary>
        /// False when the folder could not be resolved, and also when the getter throws, which
        /// happens only with a debugger attached.
        /// </summary>
        public bool CanSaveConnection
        {
            get
            {
                try
                {

                    if (string.IsNullOrEmpty(GlobalDbConnectionStorageLocation))
                    {
                        return false;
                    }
                    return true;
                }
                catch (System.Exception exc)
                {
                    global::System.Exception ex = exc;
                    if (System.Diagnostics.Debugger.IsAttached)
                    {
                        GlobalProperties.Logger.Debug(ex);
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// The file name without its extension becomes ConnectionName; for example,
        /// "...\Sales.dtasrccfgllenc" yields "Sales". Returns null when the file is missing or
        /// unreadable, or when its text is empty or does not parse.
        /// </summary>
        public static SqlDataConnection GetConnectionFromFile(string fname)
        {
            string name = System.IO.Path.GetFileNameWithoutExtension(fname);

            string txt = null;
            try
            {
                txt = System.IO.File.ReadAllText(System.IO.Path.ChangeExtension(fname, c_fileextensionEncrypted));
                // If QuickDecrypt throws, txt still holds the raw file text, so the parse below is
                // tried on it and, when it fails, the file is deleted.
                txt = Cryptography.Symmetric.QuickDecrypt(txt);
            }
            catch (System.Exception exc)
            {
                global::System.Exception ex = exc;
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    GlobalProperties.Logger.Debug(ex);
                }
            }

            if (string.IsNullOrEmpty(txt))
            {
                return default;
            }
            else
            {
                try
                {
                    var xmlDoc = System.Xml.Linq.XDocument.Parse(txt);
                    var ds = new DevExpress.DataAccess.Sql.SqlDataSource { ConnectionName = name };
                    // Expects the root element to be the first node; any other first node makes
                    // the cast throw, and the file is handled as unreadable below.
                    ds.LoadFromXml((System.Xml.Linq.XElement)xmlDoc.FirstNode);

                    return ds.Connection;
                }
                catch (System.Exception exc)
                {
                    global::System.Exception ex = exc;
                    if (System.Diagnostics.Debugger.IsAttached)
                    {
                        GlobalProperties.Logger.Debug(ex);
                    }
                    // A file whose text exists but cannot be loaded is deleted, so later calls to
                    // GetConnections no longer see it.
                    try
                    {
                        if (System.IO.File.Exists(System.IO.Path.ChangeExtension(fname, c_fileextensionEncrypted)))
                        {
                            System.IO.File.Delete(System.IO.Path.ChangeExtension(fname, c_fileextensionEncrypted));
                        }
                    }
                    catch (System.Exception ex1)
                    {
                        if (System.Diagnostics.Debugger.IsAttached)
                        {
                            GlobalProperties.Logger.Debug(ex1);
                        }
                    }
                }
                return default;
            }
        }
        private SqlDataConnection GetConnection(string connectionName)
        {
            // Unlike SaveConnection, this does not replace invalid file-name characters, so the
            // name must already be in its on-disk form. A null storage location makes Path.Combine
            // throw here.
            return GetConnectionFromFile(System.IO.Path.Combine(GlobalDbConnectionStorageLocation, connectionName) + c_fileextensionEncrypted);
        }

        /// <summary>
        /// Loads and parses the whole file just to answer the question, so an unreadable file
        /// returns false and is also deleted.
        /// </summary>
        public bool Contains(string connectionName)
        {
            try
            {
                if (GetConnection(connectionName) is object)
                {
                    return true;
                }
            }
            catch (System.Exception exc)
            {
                global::System.Exception ex = exc;
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    GlobalProperties.Logger.Debug(ex);
                }
            }
            return false;
        }
        public IEnumerable<SqlDataConnection> GetConnections()
        {
            var lst = new List<SqlDataConnection>();
            try
            {
                if (string.IsNullOrEmpty(GlobalDbConnectionStorageLocation))
                {
                    return lst;
                }

                // Each file name without its extension is passed to GetConnection, which appends
                // the extension again.
                string[] fnames = System.IO.Directory.GetFiles(GlobalDbConnectionStorageLocation, "*" + c_fileextensionEncrypted);
                for (int i = 0, loopTo = fnames.Length - 1; i <= loopTo; i++)
                {
                    var fname = fnames[i];
                    var conn = GetConnection(System.IO.Path.GetFileNameWithoutExtension(fname));
                    if (conn is object)
                    {
                        conn.StoreConnectionNameOnly = true;
                        lst.Add(conn);
                    }
                }

                // Sorted with culture-sensitive string.CompareTo on Name.
                lst.Sort((SqlDataConnection a, SqlDataConnection b) => { return a.Name.CompareTo(b.Name); });
            }
            catch (System.Exception exc)
            {
                global::System.Exception ex = exc;
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    // Outside a debugger, whatever was collected before the failure is returned,
                    // unsorted if the failure came before the sort.
                    throw;
                }
            }

            return lst;
        }
        /// <summary>
        /// A connection that is not a SqlDataConnection causes a NullReferenceException, which is
        /// caught, so nothing is written and no error reaches the caller.
        /// </summary>
        public void SaveConnection(string connectionName, IDataConnection connection, bool saveCredentials)
        {
            try
            {
                var dcfg = (connection as SqlDataConnection).CreateDataConnectionParameters() as DataConnectionParametersBase;
                // Credentials are stripped only from custom connection strings; other parameter
                // types are saved as they are, whatever saveCredentials says.
                if (!saveCredentials && dcfg is CustomStringConnectionParameters customString)
                {
                    var builder = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = customString.ConnectionString };
                    // DbConnectionStringBuilder matches keys case-insensitively, and removing an
                    // absent key is harmless; for example, "Server=s;Pwd=x" keeps only its Server
                    // entry.
                    builder.Remove("Password");
                    builder.Remove("Pwd");
                    dcfg = new CustomStringConnectionParameters(builder.ConnectionString);
                }

                var ds = new DevExpress.DataAccess.Sql.SqlDataSource(connectionName, dcfg);
                string txt = ds.SaveToXml().ToString();
                txt = Cryptography.Symmetric.QuickEncrypt(txt);

                // The sanitized name plus the extension is the file name, and that sanitized name
                // is what comes back as the connection name on reload.
                string fname = connectionName.ReplaceAll(System.IO.Path.GetInvalidFileNameChars(), " ");
                fname = fname + c_fileextensionEncrypted;

                // Overwrites any file with the same name; if the storage location is null,
                // Path.Combine throws and the save is silently dropped.
                System.IO.File.WriteAllText(System.IO.Path.Combine(GlobalDbConnectionStorageLocation, fname), txt);
            }
            catch (System.Exception exc)
            {
                global::System.Exception ex = exc;
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    GlobalProperties.Logger.Debug(ex);
                }
            }
        }
    }

    public class XtraDataSourcesHelpers
    {
        private static IConnectionStorageService m_DefaultProvider = new FileDataSourcesStorageSercive();

        /// <summary>
        /// The setter discards its value, so this always returns the instance created when the type
        /// was initialized.
        /// </summary>
        public static IConnectionStorageService DefaultConnectionStorageService
        {
            get
            {
                return m_DefaultProvider;
            }
            set
            {
            }
        }
        public static SqlDataSource CreateSqLConnection(System.Windows.Forms.Form owner)
        {
            // Stops the working indicator before the wizard dialog is shown.
            WorkingIndicator.Current.StopAnimation();
            var ds = new SqlDataSource();
            var editConnectionContext = new ConfigureConnectionContext { ConnectionStorageService = DefaultConnectionStorageService, Owner = owner };
            editConnectionContext.Options = editConnectionContext.Options | SqlWizardOptions.EnableCustomSql | SqlWizardOptions.QueryBuilderDiagramView;
            editConnectionContext.DatabaseCredentialsSavingBehavior = default;

            // The source is returned only when ConfigureConnection returns true; otherwise the
            // caller gets null.
            if (SqlDataSourceUIHelper.ConfigureConnection(ds, editConnectionContext))
            {
                return ds;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns null only for null input; otherwise it returns the same instance, because the
        /// result of AddQuery is not checked.
        /// </summary>
        public static SqlDataSource CreateSqlQuery(SqlDataSource sqlDataSource, System.Windows.Forms.Form owner)
        {
            if (sqlDataSource is null)
            {
                return null;
            }
            WorkingIndicator.Current.StopAnimation();
            var editContext = new EditQueryContext { Owner = owner };

            editContext.Options = editContext.Options | SqlWizardOptions.QueryBuilderLight;
            SqlDataSourceUIHelper.AddQuery(sqlDataSource, editContext);

            return sqlDataSource;
        }
        /// <summary>
        /// A false result at the connection step stops the chain with null, while leaving the query
        /// step without a query still returns the source with its connection.
        /// </summary>
        public static SqlDataSource CreateSqlDataSource(System.Windows.Forms.Form owner)
        {
            var ds = CreateSqLConnection(owner);
            if (ds is object)
            {
                return CreateSqlQuery(ds, owner);
            }
            else
            {
                return null;
            }
        }

        public static void EditSavedConnection(string connectionFile)
        {
        }
    }
}
