// Plain stand-in for the vendor's data-access connections: connection parameters (a connection string)
// and named SQL connections as the connection storage keeps them.
using System;
using System.Xml.Linq;
using DevExpress.DataAccess.ConnectionParameters;

namespace DevExpress.DataAccess
{
    public enum DocumentLoadingBehavior
    {
        LoadAsIs,
        LoadSafely,
        Prohibit
    }

    public partial interface IDataConnection
    {
        string Name { get; }

        bool StoreConnectionNameOnly { get; set; }
    }
}

namespace DevExpress.DataAccess.ConnectionParameters
{
    public abstract partial class DataConnectionParametersBase
    {
        internal abstract XElement SaveToXml();

        internal static DataConnectionParametersBase LoadFromXml(XElement el)
        {
            if (el == null)
                return null;
            // Only CustomStringConnectionParameters are read back in this stub, and any other
            // element throws NotSupportedException. The library has parameter classes for
            // particular providers, such as MsSqlConnectionParameters.
            if (el.Name.LocalName == nameof(CustomStringConnectionParameters))
                return new CustomStringConnectionParameters((string)el.Attribute("ConnectionString"));
            throw new NotSupportedException("Unknown connection parameters: " + el.Name);
        }
    }

    // A full connection string. Its DataProvider key names the ADO.NET provider (see SqlDataSource).
    public partial class CustomStringConnectionParameters : DataConnectionParametersBase
    {
        public CustomStringConnectionParameters()
        {
        }

        public CustomStringConnectionParameters(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        internal override XElement SaveToXml()
        {
            return new XElement(nameof(CustomStringConnectionParameters), new XAttribute("ConnectionString", ConnectionString ?? ""));
        }
    }
}

namespace DevExpress.DataAccess.Sql
{
    public partial class SqlDataConnection : IDataConnection
    {
        public SqlDataConnection()
        {
        }

        public SqlDataConnection(string name, DataConnectionParametersBase connectionParameters)
        {
            Name = name;
            ConnectionParameters = connectionParameters;
        }

        public string Name { get; set; }

        public DataConnectionParametersBase ConnectionParameters { get; set; }

        public bool StoreConnectionNameOnly { get; set; }

        public DataConnectionParametersBase CreateDataConnectionParameters()
        {
            return ConnectionParameters;
        }
    }

    public partial class ConfigureDataConnectionEventArgs : EventArgs
    {
        public ConfigureDataConnectionEventArgs(string connectionName, DataConnectionParametersBase connectionParameters)
        {
            ConnectionName = connectionName;
            ConnectionParameters = connectionParameters;
        }

        public string ConnectionName { get; private set; }

        public DataConnectionParametersBase ConnectionParameters { get; set; }
    }
}
