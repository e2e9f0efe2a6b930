// Plain stand-in for the vendor's data sources: an Excel/CSV source reads its file, a SQL source runs
// its queries through an ADO.NET provider, an extract source reads the extract file written by
// UpdateExtractFile, and an object source holds data the program hands it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DataAccess.ConnectionParameters;

namespace DevExpress.DataAccess.Excel
{
    public partial class ExcelDataSource
    {
        public string Name { get; set; }

        public string ComponentName { get; set; }

        public string FileName { get; set; }

        // The loaded table (null until Fill runs or the program sets it).
        public object Data { get; set; }

        // Reads the file: .csv/.txt (comma), .tsv (tab) or .xlsx (first sheet); the first row names the columns.
        public void Fill()
        {
            string ext = Path.GetExtension(FileName).ToLowerInvariant();
            List<string[]> rows;
            // This stub reads only .xlsx and delimited text, and any extension other than .xlsx,
            // .xls or .tsv is parsed as comma-separated. It throws for .xls files, which the
            // library's Excel source can read.
            if (ext == ".xlsx")
                rows = XlsxReader.ReadFirstSheet(FileName);
            else if (ext == ".xls")
                throw new NotSupportedException("Excel 97-2003 (.xls) files can't be read here; save the file as .xlsx or .csv.");
            else
                rows = ReadDelimited(FileName, ext == ".tsv" ? "\t" : ",");
            Data = DataTableBuilder.Build(Name ?? Path.GetFileNameWithoutExtension(FileName), rows);
        }

        private static List<string[]> ReadDelimited(string fileName, string delimiter)
        {
            var rows = new List<string[]>();
            using (var parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(fileName))
            {
                parser.SetDelimiters(delimiter);
                parser.HasFieldsEnclosedInQuotes = true;
                while (!parser.EndOfData)
                    rows.Add(parser.ReadFields());
            }
            return rows;
        }
    }

    // Builds a table from rows whose first row holds the column names; a column whose every value
    // is a number becomes a Double column.
    internal static class DataTableBuilder
    {
        internal static DataTable Build(string name, List<string[]> rows)
        {
            var table = new DataTable(name);
            if (rows.Count == 0)
                return table;
            var header = rows[0];
            for (int c = 0; c < header.Length; c++)
            {
                int col = c;
                bool numeric = rows.Count > 1 && rows.Skip(1).All(r => col < r.Length && double.TryParse(r[col], NumberStyles.Float, CultureInfo.InvariantCulture, out _));
                string colName = string.IsNullOrEmpty(header[c]) ? "Column" + (c + 1) : header[c];
                table.Columns.Add(table.Columns.Contains(colName) ? colName + (c + 1) : colName, numeric ? typeof(double) : typeof(string));
            }
            foreach (var r in rows.Skip(1))
            {
                var values = new object[table.Columns.Count];
                for (int c = 0; c < values.Length; c++)
                {
                    string v = c < r.Length ? r[c] : null;
                    values[c] = table.Columns[c].DataType == typeof(double) ? (object)double.Parse(v, CultureInfo.InvariantCulture) : (object)v ?? DBNull.Value;
                }
                table.Rows.Add(values);
            }
            return table;
        }
    }

    // Reads the cells of an .xlsx workbook's first sheet (a zip of XML parts) through DotNetZip.
    internal static class XlsxReader
    {
        private static readonly XNamespace Ns = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";

        internal static List<string[]> ReadFirstSheet(string fileName)
        {
            using (var zip = DevExpress.Compression.ZipArchive.Read(fileName))
            {
                var shared = new List<string>();
                var sharedPart = Part(zip, "xl/sharedStrings.xml");
                if (sharedPart != null)
                    shared.AddRange(sharedPart.Root.Elements(Ns + "si").Select(si => string.Concat(si.Descendants(Ns + "t").Select(t => t.Value))));
                var sheet = Part(zip, "xl/worksheets/sheet1.xml");
                var rows = new List<string[]>();
                foreach (var row in sheet.Descendants(Ns + "row"))
                {
                    var cells = new List<string>();
                    foreach (var c in row.Elements(Ns + "c"))
                    {
                        int index = ColumnIndex((string)c.Attribute("r"), cells.Count);
                        while (cells.Count < index)
                            cells.Add("");
                        string type = (string)c.Attribute("t");
                        string v = (string)c.Element(Ns + "v");
                        cells.Add(type == "s" ? shared[int.Parse(v)] : type == "inlineStr" ? string.Concat(c.Descendants(Ns + "t").Select(t => t.Value)) : v ?? "");
                    }
                    rows.Add(cells.ToArray());
                }
                return rows;
            }
        }

        private static XDocument Part(DevExpress.Compression.ZipArchive zip, string name)
        {
            var item = zip[name];
            if (item == null)
                return null;
            using (var ms = new MemoryStream())
            {
                item.Extract(ms);
                ms.Position = 0;
                return XDocument.Load(ms);
            }
        }

        private static int ColumnIndex(string reference, int next)
        {
            if (string.IsNullOrEmpty(reference))
                return next;
            int index = 0;
            foreach (char ch in reference.TakeWhile(char.IsLetter))
                index = index * 26 + (char.ToUpperInvariant(ch) - 'A' + 1);
            return index - 1;
        }
    }
}

namespace DevExpress.DataAccess.Sql
{
    public partial class CustomSqlQuery
    {
        public CustomSqlQuery()
        {
        }

        public CustomSqlQuery(string name, string sql)
        {
            Name = name;
            Sql = sql;
        }

        public string Name { get; set; }

        public string Sql { get; set; }
    }

    public partial class SqlDataSource
    {
        public SqlDataSource()
        {
            Queries = new List<CustomSqlQuery>();
        }

        public SqlDataSource(string connectionName, DataConnectionParametersBase connectionParameters) : this()
        {
            ConnectionName = connectionName;
            ConnectionParameters = connectionParameters;
        }

        public string Name { get; set; }

        public string ComponentName { get; set; }

        public string ConnectionName { get; set; }

        public DataConnectionParametersBase ConnectionParameters { get; set; }

        public SqlDataConnection Connection
        {
            get { return new SqlDataConnection(ConnectionName, ConnectionParameters); }
        }

        public List<CustomSqlQuery> Queries { get; private set; }

        // The loaded data: a DataSet with one table per query, named after it.
        public object Data { get; set; }

        public XElement SaveToXml()
        {
            var el = new XElement(GetType().Name, new XAttribute("ComponentName", ComponentName ?? ""), new XAttribute("Name", Name ?? ""),
                new XAttribute("ConnectionName", ConnectionName ?? ""));
            if (ConnectionParameters != null)
                el.Add(new XElement("Connection", ConnectionParameters.SaveToXml()));
            foreach (var q in Queries)
                el.Add(new XElement("Query", new XAttribute("Name", q.Name ?? ""), new XElement("Sql", q.Sql)));
            return el;
        }

        public void LoadFromXml(XElement el)
        {
            ComponentName = (string)el.Attribute("ComponentName");
            Name = (string)el.Attribute("Name");
            if (string.IsNullOrEmpty(ConnectionName))
                ConnectionName = (string)el.Attribute("ConnectionName");
            var connection = el.Element("Connection");
            ConnectionParameters = connection == null ? null : DataConnectionParametersBase.LoadFromXml(connection.Elements().FirstOrDefault());
            Queries.Clear();
            foreach (var q in el.Elements("Query"))
                Queries.Add(new CustomSqlQuery((string)q.Attribute("Name"), (string)q.Element("Sql")));
        }

        // Opens the connection and runs every query.
        public void Fill()
        {
            var parameters = ConnectionParameters as CustomStringConnectionParameters;
            if (parameters == null)
                throw new InvalidOperationException("The connection '" + ConnectionName + "' has no connection string.");
            var builder = new DbConnectionStringBuilder { ConnectionString = parameters.ConnectionString };
            // In this stub the provider comes from a DataProvider key, which is removed before the
            // string reaches the ADO.NET connection. The library's custom connection strings name
            // the provider with an XpoProvider key, which this stub neither reads nor removes.
            string provider = builder.ContainsKey("DataProvider") ? (string)builder["DataProvider"] : "";
            builder.Remove("DataProvider");
            var data = new DataSet();
            using (var connection = CreateConnection(provider))
            {
                connection.ConnectionString = builder.ConnectionString;
                connection.Open();
                foreach (var q in Queries)
                {
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = q.Sql;
                        using (var reader = command.ExecuteReader())
                        {
                            var table = new DataTable(q.Name);
                            table.Load(reader);
                            data.Tables.Add(table);
                        }
                    }
                }
            }
            Data = data;
        }

        // DataProvider: SQLite (Mono.Data.Sqlite, which comes with Mono), PostgreSQL (Npgsql), MySql (MySqlConnector), none or
        // MSSqlServer (System.Data.SqlClient), or an assembly-qualified DbConnection type name.
        private static DbConnection CreateConnection(string provider)
        {
            string typeName;
            switch (provider.ToLowerInvariant())
            {
                case "": case "mssqlserver": return new System.Data.SqlClient.SqlConnection();
                case "sqlite": typeName = "Mono.Data.Sqlite.SqliteConnection, Mono.Data.Sqlite, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756"; break;
                case "postgresql": typeName = "Npgsql.NpgsqlConnection, Npgsql"; break;
                case "mysql": typeName = "MySqlConnector.MySqlConnection, MySqlConnector"; break;
                default: typeName = provider; break;
            }
            return (DbConnection)Activator.CreateInstance(Type.GetType(typeName, true));
        }
    }
}
