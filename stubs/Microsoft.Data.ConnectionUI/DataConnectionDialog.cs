// Plain stand-in for the data connection dialog library (Microsoft.Data.ConnectionUI): data sources with
// their providers, and a dialog where the user picks a data source and edits the connection string.
using System;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Data.ConnectionUI
{
    public class DataProvider
    {
        public DataProvider(string name, string displayName) { Name = name; DisplayName = displayName; }
        public string Name { get; }
        public string DisplayName { get; }
        public static readonly DataProvider SqlDataProvider = new DataProvider("System.Data.SqlClient", ".NET Framework Data Provider for SQL Server");
        public static readonly DataProvider OleDBDataProvider = new DataProvider("System.Data.OleDb", ".NET Framework Data Provider for OLE DB");
        public static readonly DataProvider OdbcDataProvider = new DataProvider("System.Data.Odbc", ".NET Framework Data Provider for ODBC");
        public override string ToString() { return DisplayName; }
    }

    public class DataSource
    {
        public DataSource(string name, string displayName) { Name = name; DisplayName = displayName; }
        public string Name { get; }
        public string DisplayName { get; }
        public Collection<DataProvider> Providers { get; } = new Collection<DataProvider>();
        public override string ToString() { return DisplayName; }

        public static readonly DataSource SqlDataSource = Make("MicrosoftSqlServer", "Microsoft SQL Server", DataProvider.SqlDataProvider);
        public static readonly DataSource OdbcDataSource = Make("OdbcDsn", "Microsoft ODBC Data Source", DataProvider.OdbcDataProvider);
        static DataSource Make(string name, string display, DataProvider provider) { var s = new DataSource(name, display); s.Providers.Add(provider); return s; }

        /// <summary>
        /// Only SQL Server and ODBC are added here, while the library's method also adds further
        /// standard sources, such as Microsoft Access and Oracle.
        /// </summary>
        public static void AddStandardDataSources(DataConnectionDialog dialog)
        {
            dialog.DataSources.Add(SqlDataSource);
            dialog.DataSources.Add(OdbcDataSource);
        }
    }

    /// <summary>The data connection dialog: a data source list and the connection string, checked for its syntax on OK.</summary>
    public class DataConnectionDialog : IDisposable
    {
        public Collection<DataSource> DataSources { get; } = new Collection<DataSource>();
        public DataSource SelectedDataSource { get; set; }
        public string ConnectionString { get; set; }
        public string Title { get; set; } = "Connection Properties";

        public static DialogResult Show(DataConnectionDialog dialog) { return Show(dialog, null); }

        public static DialogResult Show(DataConnectionDialog dialog, IWin32Window owner)
        {
            // A plain form with a source list and a free-text connection string, unlike the
            // library's dialog, which shows provider-specific connection property controls and a
            // Test Connection button.
            using (var form = new Form { Text = dialog.Title, ClientSize = new Size(460, 200), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var sources = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 10), Size = new Size(340, 21) };
                foreach (var s in dialog.DataSources) sources.Items.Add(s);
                sources.SelectedItem = dialog.SelectedDataSource != null && dialog.DataSources.Contains(dialog.SelectedDataSource) ? dialog.SelectedDataSource : dialog.DataSources.FirstOrDefault();
                var text = new TextBox { Multiline = true, Location = new Point(110, 40), Size = new Size(340, 110), Text = dialog.ConnectionString ?? "" };
                var ok = new Button { Text = "OK", Location = new Point(290, 165), Size = new Size(75, 25) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(375, 165), Size = new Size(75, 25) };
                ok.Click += (s, e) =>
                {
                    // Only the key=value syntax is checked: a malformed string makes
                    // DbConnectionStringBuilder throw ArgumentException, the message box shows it
                    // and the form stays open, and no connection is ever opened.
                    try { new DbConnectionStringBuilder { ConnectionString = text.Text }; form.DialogResult = DialogResult.OK; }
                    catch (ArgumentException ex) { MessageBox.Show(form, ex.Message, dialog.Title); }
                };
                form.Controls.AddRange(new Control[] { new Label { Text = "Data source:", Location = new Point(10, 13), AutoSize = true }, sources,
                    new Label { Text = "Connection string:", Location = new Point(10, 43), AutoSize = true }, text, ok, cancel });
                form.AcceptButton = ok; form.CancelButton = cancel;
                var result = form.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    dialog.ConnectionString = text.Text;
                    dialog.SelectedDataSource = sources.SelectedItem as DataSource;
                }
                return result;
            }
        }

        public void Dispose() { }
    }
}
