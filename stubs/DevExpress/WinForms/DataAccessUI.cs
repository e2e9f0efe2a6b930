// Plain stand-in for the vendor suite's data-access wizard services and dialogs (DevExpress.DataAccess.Wizard,
// DevExpress.DataAccess.UI.Sql): the connection storage contract, and two small dialogs that set a SQL data
// source's connection (a stored one or a typed connection string) and add a custom SQL query.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Wizard;
using DevExpress.DataAccess.Wizard.Services;

namespace DevExpress.DataAccess.Wizard
{
    [Flags] public enum SqlWizardOptions { None = 0, EnableCustomSql = 1, QueryBuilderLight = 2, QueryBuilderDiagramView = 4 }
    public enum SensitiveInfoSavingBehavior { Prompt, Always, Never }
}

namespace DevExpress.DataAccess.Wizard.Services
{
    public partial interface IConnectionStorageService
    {
        bool CanSaveConnection { get; }
        bool Contains(string connectionName);
        IEnumerable<SqlDataConnection> GetConnections();
        void SaveConnection(string connectionName, IDataConnection connection, bool saveCredentials);
    }
}

namespace DevExpress.DataAccess.UI.Sql
{
    public partial class ConfigureConnectionContext
    {
        public IConnectionStorageService ConnectionStorageService { get; set; }
        public IWin32Window Owner { get; set; }
        public SqlWizardOptions Options { get; set; }
        public SensitiveInfoSavingBehavior DatabaseCredentialsSavingBehavior { get; set; }
    }

    public partial class EditQueryContext
    {
        public IWin32Window Owner { get; set; }
        public SqlWizardOptions Options { get; set; }
    }

    public static partial class SqlDataSourceUIHelper
    {
        static Form Dialog(string title, Control input, Label prompt)
        {
            var form = new DevExpress.XtraEditors.XtraForm { Text = title, ClientSize = new Size(460, 240), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(286, 206), Size = new Size(80, 26) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(372, 206), Size = new Size(80, 26) };
            prompt.Location = new Point(8, 8); prompt.AutoSize = true;
            input.Location = new Point(8, 30); input.Size = new Size(444, 168);
            form.Controls.AddRange(new Control[] { prompt, input, ok, cancel });
            form.AcceptButton = ok; form.CancelButton = cancel;
            return form;
        }

        /// <summary>Lets the user pick a stored connection or type a connection string (and a name to store it under);
        /// the data source's own connection is shown first, and an edited one is stored again under its name.</summary>
        public static bool ConfigureConnection(SqlDataSource dataSource, ConfigureConnectionContext context)
        {
            var stored = context.ConnectionStorageService?.GetConnections().ToList() ?? new List<SqlDataConnection>();
            var panel = new Panel();
            var list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
            list.Items.Add("(new connection)");
            foreach (var c in stored) list.Items.Add(c.Name);
            int current = stored.FindIndex(c => c.Name == dataSource.ConnectionName);
            list.SelectedIndex = current >= 0 ? current + 1 : stored.Count > 0 && dataSource.ConnectionParameters == null ? 1 : 0;
            var name = new TextBox { Dock = DockStyle.Top, Text = dataSource.ConnectionName ?? "Connection" };
            var text = new TextBox { Dock = DockStyle.Fill, Multiline = true, Text = (dataSource.ConnectionParameters as CustomStringConnectionParameters)?.ConnectionString ?? "" };
            panel.Controls.AddRange(new Control[] { text, new Label { Text = "Connection string:", Dock = DockStyle.Top }, name, new Label { Text = "Name:", Dock = DockStyle.Top }, list });
            using (var form = Dialog("Data connection", panel, new Label { Text = "Choose a stored connection or enter a new one." }))
            {
                // Unlike the vendor's connection wizard, this dialog has no provider or server
                // fields and ignores context.Options. It offers only a stored connection, or a raw
                // connection string with a name.
                if (form.ShowDialog(context.Owner) != DialogResult.OK) return false;
                // A stored connection is taken as it is unless the connection string shown was edited.
                if (list.SelectedIndex > 0 && !text.Modified)
                {
                    var c = stored[list.SelectedIndex - 1];
                    dataSource.ConnectionName = c.Name;
                    dataSource.ConnectionParameters = c.ConnectionParameters ?? c.CreateDataConnectionParameters();
                    return true;
                }
                if (string.IsNullOrWhiteSpace(text.Text)) return false;
                dataSource.ConnectionName = name.Text;
                dataSource.ConnectionParameters = new CustomStringConnectionParameters(text.Text);
                if (context.ConnectionStorageService != null && context.ConnectionStorageService.CanSaveConnection)
                    context.ConnectionStorageService.SaveConnection(name.Text, dataSource.Connection, context.DatabaseCredentialsSavingBehavior != SensitiveInfoSavingBehavior.Never);
                return true;
            }
        }

        /// <summary>Lets the user type a SQL query that is added to the data source.</summary>
        public static bool AddQuery(SqlDataSource dataSource, EditQueryContext context)
        {
            var sql = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Font = new Font(FontFamily.GenericMonospace, 9f) };
            using (var form = Dialog("Query", sql, new Label { Text = "SQL query:" }))
            {
                // Only typed SQL text is offered, whatever context.Options holds. The vendor
                // dialog also offers its query builder, and there custom SQL needs
                // EnableCustomSql.
                if (form.ShowDialog(context.Owner) != DialogResult.OK || string.IsNullOrWhiteSpace(sql.Text)) return false;
                dataSource.Queries.Add(new CustomSqlQuery("Query" + (dataSource.Queries.Count + 1), sql.Text));
                return true;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Design
{
    /// <summary>Edits a format condition's expression as text.</summary>
    public partial class ConditionExpressionEditorForm : DevExpress.XtraEditors.XtraForm
    {
        readonly TextBox text = new TextBox { Multiline = true, Location = new Point(8, 8), Size = new Size(384, 120), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
        /// <summary>
        /// A plain text box stands in for the vendor expression editor, which lists columns,
        /// functions and operators. The provider argument is not used here.
        /// </summary>
        public ConditionExpressionEditorForm(object condition, object provider)
        {
            Text = "Expression Editor";
            ClientSize = new Size(400, 170);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(228, 136), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(312, 136), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Controls.AddRange(new Control[] { text, ok, cancel });
            AcceptButton = ok; CancelButton = cancel;
            text.Text = (condition as DevExpress.XtraGrid.StyleFormatCondition)?.Expression ?? "";
        }
        public string Expression { get { return text.Text; } set { text.Text = value; } }
    }
}
