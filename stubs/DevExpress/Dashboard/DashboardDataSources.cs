// Plain stand-in for the vendor's dashboard data sources and their data events.
using System;
using System.Data;
using System.IO;
using System.Xml.Linq;
using DevExpress.DataAccess.ConnectionParameters;

namespace DevExpress.DashboardCommon
{
    public partial interface IDashboardDataSource
    {
        string Name { get; set; }

        string ComponentName { get; set; }

        // The loaded data (a DataTable, DataSet or DataView); null until Fill runs or the program sets it.
        object Data { get; set; }

        // Loads the data from where the source takes it.
        void Fill();

        XElement SaveToXml();

        void LoadFromXml(XElement el);
    }

    public partial class DashboardExcelDataSource : DevExpress.DataAccess.Excel.ExcelDataSource, IDashboardDataSource
    {
        public DashboardExcelDataSource()
        {
        }

        public DashboardExcelDataSource(string name, string fileName)
        {
            Name = name;
            FileName = fileName;
        }

        public XElement SaveToXml()
        {
            return new XElement(nameof(DashboardExcelDataSource), new XAttribute("ComponentName", ComponentName ?? ""), new XAttribute("Name", Name ?? ""), new XAttribute("FileName", FileName ?? ""));
        }

        public void LoadFromXml(XElement el)
        {
            ComponentName = (string)el.Attribute("ComponentName");
            Name = (string)el.Attribute("Name");
            FileName = (string)el.Attribute("FileName");
        }
    }

    public partial class DashboardSqlDataSource : DevExpress.DataAccess.Sql.SqlDataSource, IDashboardDataSource
    {
        public DashboardSqlDataSource()
        {
        }

        public DashboardSqlDataSource(string connectionName, DataConnectionParametersBase connectionParameters) : base(connectionName, connectionParameters)
        {
        }
    }

    // The data of another source, kept in a file (a DataSet written as XML with its schema).
    public partial class DashboardExtractDataSource : IDashboardDataSource
    {
        public DashboardExtractDataSource()
        {
        }

        public DashboardExtractDataSource(string name, string fileName)
        {
            Name = name;
            ComponentName = name;
            FileName = fileName;
        }

        public string Name { get; set; }

        public string ComponentName { get; set; }

        public string FileName { get; set; }

        public object Data { get; set; }

        public void Fill()
        {
            var data = new DataSet();
            // In this stub the extract is a DataSet written as XML with its schema, and Fill reads
            // all of it into memory. The library keeps extracts in its own binary format, so
            // extract files cannot be shared between the two.
            data.ReadXml(FileName, XmlReadMode.ReadSchema);
            Data = data.Tables.Count == 1 ? (object)data.Tables[0] : data;
        }

        // Fills the source (when it holds no data yet) and writes its data to FileName.
        public void UpdateExtractFile(IDashboardDataSource source)
        {
            if (source.Data == null)
                source.Fill();
            DataSet data;
            switch (source.Data)
            {
                case DataSet set: data = set.Copy(); break;
                case DataTable table: data = new DataSet(); data.Tables.Add(table.Copy()); break;
                case DataView view: data = new DataSet(); data.Tables.Add(view.ToTable()); break;
                default: throw new NotSupportedException("The data source '" + source.Name + "' holds no table.");
            }
            if (string.IsNullOrEmpty(data.DataSetName))
                data.DataSetName = "Extract";
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FileName)));
            data.WriteXml(FileName, XmlWriteMode.WriteSchema);
            Data = null;
        }

        public XElement SaveToXml()
        {
            return new XElement(nameof(DashboardExtractDataSource), new XAttribute("ComponentName", ComponentName ?? ""), new XAttribute("Name", Name ?? ""), new XAttribute("FileName", FileName ?? ""));
        }

        public void LoadFromXml(XElement el)
        {
            ComponentName = (string)el.Attribute("ComponentName");
            Name = (string)el.Attribute("Name");
            FileName = (string)el.Attribute("FileName");
        }
    }

    // Data the program hands over (a DataTable, DataSet or DataView); a dashboard keeps only its name,
    // and the viewer asks for the data again through DataLoading.
    public partial class DataSource : IDashboardDataSource
    {
        public DataSource()
        {
        }

        public DataSource(object data)
        {
            Data = data;
        }

        public DataSource(string name, object data)
        {
            Name = name;
            Data = data;
        }

        public string Name { get; set; }

        public string ComponentName { get; set; }

        public object Data { get; set; }

        public void Fill()
        {
        }

        public XElement SaveToXml()
        {
            return new XElement(nameof(DataSource), new XAttribute("ComponentName", ComponentName ?? ""), new XAttribute("Name", Name ?? ""));
        }

        public void LoadFromXml(XElement el)
        {
            ComponentName = (string)el.Attribute("ComponentName");
            Name = (string)el.Attribute("Name");
        }
    }

    public partial class DataLoadingEventArgs : EventArgs
    {
        public DataLoadingEventArgs(string dataSourceName)
        {
            DataSourceName = dataSourceName;
        }

        public string DataSourceName { get; private set; }

        public object Data { get; set; }
    }

    public delegate void DataLoadingEventHandler(object sender, DataLoadingEventArgs e);

    public partial class DashboardConfigureDataConnectionEventArgs : DevExpress.DataAccess.Sql.ConfigureDataConnectionEventArgs
    {
        public DashboardConfigureDataConnectionEventArgs(string connectionName, DataConnectionParametersBase connectionParameters) : base(connectionName, connectionParameters)
        {
        }
    }

    public delegate void DashboardConfigureDataConnectionEventHandler(object sender, DashboardConfigureDataConnectionEventArgs e);

    public partial class DashboardConnectionErrorEventArgs : EventArgs
    {
        public DashboardConnectionErrorEventArgs(string connectionName, DataConnectionParametersBase connectionParameters, Exception exception)
        {
            ConnectionName = connectionName;
            ConnectionParameters = connectionParameters;
            Exception = exception;
        }

        public string ConnectionName { get; private set; }

        public DataConnectionParametersBase ConnectionParameters { get; set; }

        public Exception Exception { get; private set; }

        public bool Handled { get; set; }

        public bool Cancel { get; set; }
    }

    public delegate void DashboardConnectionErrorEventHandler(object sender, DashboardConnectionErrorEventArgs e);
}
