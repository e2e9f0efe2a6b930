// Plain stand-in for the vendor's dashboard designer: a Windows Forms control that hosts a dashboard (shown as
// the viewer shows it, beside lists of its data sources and items to select from; an item's right-click shows the
// program's pop-up menu) and runs the commands its ribbon and backstage view send it: new, open, save, save as,
// title, new/rename/delete data source, edit SQL connection, insert and delete item. Open and save raise DashboardOpening / DashboardSaving first, and do their own work
// (a dashboard XML file) only when the program has not handled them; data connections raise
// ConfigureDataConnection and ConnectionError as in the viewer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.DashboardCommon;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.UI.Sql;
using DevExpress.DataAccess.Wizard;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DashboardWin.ServiceModel;

namespace DevExpress.DashboardWin
{
    public enum DashboardSaveCommand { Save, SaveAs }

    [Flags]
    public enum DashboardDesignerDataSourceType
    {
        None = 0, Sql = 1, Olap = 2, Object = 4, EF = 8, Excel = 16, Extract = 32, Json = 64, Federation = 128, XPObject = 256
    }

    public partial class DashboardOpeningEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }
    public delegate void DashboardOpeningEventHandler(object sender, DashboardOpeningEventArgs e);

    public partial class DashboardSavingEventArgs : EventArgs
    {
        public DashboardSavingEventArgs(DashboardSaveCommand command) { Command = command; }
        public DashboardSaveCommand Command { get; }
        public bool Handled { get; set; }
        public bool Saved { get; set; }
    }
    public delegate void DashboardSavingEventHandler(object sender, DashboardSavingEventArgs e);

    public partial class DashboardClosingEventArgs : EventArgs
    {
        public DashboardClosingEventArgs(bool isDashboardModified) { IsDashboardModified = isDashboardModified; }
        public bool IsDashboardModified { get; }
    }
    public delegate void DashboardClosingEventHandler(object sender, DashboardClosingEventArgs e);

    public partial class DashboardSqlWizardSettings
    {
        public DevExpress.DataAccess.UI.Wizard.SqlDataProviders AvailableDataProviders { get; set; }
        public DevExpress.DataAccess.Wizard.SensitiveInfoSavingBehavior DatabaseCredentialsSavingBehavior { get; set; }
        public bool EnableCustomSql { get; set; }
    }

    public partial class DashboardDataSourceWizardSettings
    {
        public DashboardDesignerDataSourceType AvailableDataSourceTypes { get; set; } = DashboardDesignerDataSourceType.Sql | DashboardDesignerDataSourceType.Excel;
        public bool ShowConnectionsFromAppConfig { get; set; }
        public bool ShowDataSourceNamePage { get; set; }
        public DashboardSqlWizardSettings SqlWizardSettings { get; } = new DashboardSqlWizardSettings();
    }

    public partial class DashboardDesigner : UserControl, ISupportInitialize, IServiceProvider
    {
        readonly DashboardViewer surface;
        readonly ListBox dataSourceList = new ListBox { Name = "dataSourceList", DisplayMember = "Name", Dock = DockStyle.Fill, IntegralHeight = false };
        readonly ListBox itemList = new ListBox { Name = "itemList", DisplayMember = "Name", Dock = DockStyle.Bottom, Height = 200, IntegralHeight = false };
        string fileName;
        bool modified;

        public DashboardDesigner()
        {
            LookAndFeel = new DevExpress.LookAndFeel.Helpers.ControlUserLookAndFeel(this);
            surface = new DashboardViewer { Name = "designSurface", Dock = DockStyle.Fill };
            surface.ConfigureDataConnection += (s, e) => ConfigureDataConnection?.Invoke(this, e);
            surface.ConnectionError += (s, e) => ConnectionError?.Invoke(this, e);
            Controls.Add(surface);
            var browser = new Panel { Name = "browser", Dock = DockStyle.Left, Width = 180 };
            browser.Controls.Add(dataSourceList);
            browser.Controls.Add(new Label { Text = "Data Sources", Dock = DockStyle.Top, Height = 20 });
            itemList.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) ShowPopupMenu(e.Location); };
            browser.Controls.Add(itemList);
            browser.Controls.Add(new Label { Text = "Items", Dock = DockStyle.Bottom, Height = 20 });
            Controls.Add(browser);
            surface.Dashboard = new Dashboard();
            ShowLists();
        }

        public bool AllowMaximizeAnimation { get; set; }
        public bool AllowMaximizeDashboardItems { get; set; }
        public bool AllowPrintDashboard { get; set; }
        public bool AllowPrintDashboardItems { get; set; }
        public DevExpress.DashboardWin.Native.DashboardBarAndDockingController BarAndDockingController { get; set; }
        public bool EnableWaitForm { get; set; }
        public object MenuManager { get; set; }
        public DashboardPopupMenu PopupMenu { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; }
        public DashboardDataSourceOptions DataSourceOptions { get { return surface.DataSourceOptions; } }
        public DashboardDataSourceWizardSettings DataSourceWizard { get; } = new DashboardDataSourceWizardSettings();
        public IDashboardDataSourceWizardCustomization DataSourceWizardCustomization { get; set; }
        public IServiceContainer ServiceContainer { get; } = new ServiceContainer();

        /// <summary>The dashboard being designed (never null).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dashboard Dashboard
        {
            get { return surface.Dashboard; }
            set { surface.Dashboard = value ?? new Dashboard(); modified = false; ShowLists(); }
        }

        /// <summary>The data source selected in the list (new items are bound to it; rename, delete and edit act on it).</summary>
        public IDashboardDataSource SelectedDataSource { get { return dataSourceList.SelectedItem as IDashboardDataSource; } }

        /// <summary>The item selected in the list (Delete Item removes it).</summary>
        public DashboardItem SelectedItem { get { return itemList.SelectedItem as DashboardItem; } }

        /// <summary>True when the dashboard changed since it was loaded or saved.</summary>
        public bool IsDashboardModified { get { return modified; } }

        public event DashboardConfigureDataConnectionEventHandler ConfigureDataConnection;
        public event DashboardConnectionErrorEventHandler ConnectionError;
        public event DashboardOpeningEventHandler DashboardOpening;
        public event DashboardSavingEventHandler DashboardSaving;
        public event DashboardClosingEventHandler DashboardClosing;

        public void BeginInit() { }
        public void EndInit() { }

        object IServiceProvider.GetService(Type serviceType)
        {
            return serviceType == typeof(DashboardDesigner) ? this : ServiceContainer.GetService(serviceType);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            var form = FindForm();
            if (form == null) return;
            form.FormClosing -= HostFormClosing;
            form.FormClosing += HostFormClosing;
        }

        void HostFormClosing(object sender, FormClosingEventArgs e)
        {
            DashboardClosing?.Invoke(this, new DashboardClosingEventArgs(modified));
        }

        /// <summary>Shows the dashboard again after a change.</summary>
        public void UpdateDashboard()
        {
            surface.Refresh();
            modified = true;
            ShowLists();
        }

        // Lists the dashboard's data sources and items, keeping the selection (or selecting the last one added).
        void ShowLists(object select = null)
        {
            ShowList(dataSourceList, Dashboard.DataSources, select);
            ShowList(itemList, Dashboard.Items, select);
        }

        static void ShowList(ListBox list, System.Collections.IEnumerable values, object select)
        {
            var all = values.Cast<object>().ToArray();
            var keep = all.Contains(select) ? select : list.SelectedItem;
            list.Items.Clear();
            list.Items.AddRange(all);
            if (keep != null && all.Contains(keep)) list.SelectedItem = keep;
            else if (all.Length > 0) list.SelectedIndex = all.Length - 1;
        }

        /// <summary>The New command: closes the dashboard and starts an empty one.</summary>
        public void CreateDashboard()
        {
            DashboardClosing?.Invoke(this, new DashboardClosingEventArgs(modified));
            Dashboard = new Dashboard();
            fileName = null;
        }

        /// <summary>The Open command: the program's DashboardOpening handler opens it, or a dashboard XML file is chosen.</summary>
        public void OpenDashboard()
        {
            var e = new DashboardOpeningEventArgs();
            DashboardOpening?.Invoke(this, e);
            if (e.Handled) return;
            using (var dialog = new OpenFileDialog { Filter = "Dashboard files (*.xml)|*.xml|All files (*.*)|*.*" })
            {
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                LoadDashboard(dialog.FileName);
            }
        }

        public void LoadDashboard(string path)
        {
            var dashboard = new Dashboard();
            dashboard.LoadFromXml(path);
            Dashboard = dashboard;
            fileName = path;
        }

        /// <summary>The Save / Save As commands: the program's DashboardSaving handler saves it, or it goes to a dashboard XML file.</summary>
        public bool SaveDashboard(DashboardSaveCommand command)
        {
            var e = new DashboardSavingEventArgs(command);
            DashboardSaving?.Invoke(this, e);
            if (!e.Handled)
            {
                string path = fileName;
                if (path == null || command == DashboardSaveCommand.SaveAs)
                {
                    using (var dialog = new SaveFileDialog { Filter = "Dashboard files (*.xml)|*.xml|All files (*.*)|*.*", DefaultExt = "xml" })
                    {
                        if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return false;
                        path = dialog.FileName;
                    }
                }
                Dashboard.SaveToXml(path);
                fileName = path;
                e.Saved = true;
            }
            if (e.Saved) modified = false;
            return e.Saved;
        }

        /// <summary>The Title command: asks for the dashboard's title.</summary>
        public void EditTitle()
        {
            using (var form = new DashboardTitleForm(Dashboard.Title.Text, Dashboard.Title.Visible))
            {
                if (form.ShowDialog(FindForm()) != DialogResult.OK) return;
                Dashboard.Title.Text = form.TitleText;
                Dashboard.Title.Visible = form.TitleVisible;
                UpdateDashboard();
            }
        }

        /// <summary>The data source wizard: its pages fill a model, from which a data source is added to the dashboard.</summary>
        public void ShowDataSourceWizard()
        {
            var source = DataSourceWizardRunner.Run(this);
            if (source == null) return;
            Dashboard.DataSources.Add(source);
            UpdateDashboard();
            ShowLists(source);
        }

        /// <summary>Adds an item of that kind, bound to the selected (or first) data source and its fields; a text box asks for its text.</summary>
        public void InsertItem(Type itemType)
        {
            var item = (DashboardItem)Activator.CreateInstance(itemType);
            string kind = itemType.Name.Replace("DashboardItem", "");
            item.Name = Enumerable.Range(1, int.MaxValue).Select(i => kind + " " + i).First(n => Dashboard.Items.All(x => x.Name != n));
            if (item is TextBoxDashboardItem text)
            {
                string value = NamePromptForm.Ask(FindForm(), "Text Box", "Text:", "");
                if (value == null) return;
                text.Text = value;
            }
            if (item is DataDashboardItem dataItem)
            {
                dataItem.DataSource = SelectedDataSource ?? Dashboard.DataSources.FirstOrDefault();
                var data = dataItem.DataSource?.Data;
                var table = data as DataTable ?? (data as DataView)?.Table ?? (data as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault();
                var fields = table == null ? new List<string>() : table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
                if (item is GridDashboardItem grid) grid.Columns.AddRange(fields);
                if (item is ChartDashboardItem chart && fields.Count > 0)
                {
                    chart.Argument = fields[0];
                    chart.Values.AddRange(fields.Skip(1));
                }
            }
            Dashboard.Items.Add(item);
            UpdateDashboard();
            ShowLists(item);
        }

        // Right-clicking an item selects it and shows the program's pop-up menu of item commands.
        void ShowPopupMenu(Point at)
        {
            if (itemList.IndexFromPoint(at) < 0 || PopupMenu == null) return;
            itemList.SelectedIndex = itemList.IndexFromPoint(at);
            var menu = new ContextMenuStrip();
            foreach (var link in PopupMenu.ItemLinks) menu.Items.Add(link.Item.Caption, null, (s, e) => link.Item.PerformClick());
            menu.Show(itemList, at);
        }

        /// <summary>Removes the selected item.</summary>
        public void DeleteItem()
        {
            if (SelectedItem == null) return;
            Dashboard.Items.Remove(SelectedItem);
            UpdateDashboard();
        }

        /// <summary>Asks for a new, unused name for the selected data source.</summary>
        public void RenameDataSource()
        {
            var source = SelectedDataSource;
            if (source == null) return;
            string name = NamePromptForm.Ask(FindForm(), "Rename Data Source", "Name:", source.Name);
            if (string.IsNullOrEmpty(name) || Dashboard.DataSources.Any(ds => ds != source && ds.Name == name)) return;
            source.Name = name;
            UpdateDashboard();
        }

        /// <summary>Removes the selected data source; the items bound to it are left without one.</summary>
        public void DeleteDataSource()
        {
            var source = SelectedDataSource;
            if (source == null) return;
            Dashboard.DataSources.Remove(source);
            foreach (var item in Dashboard.Items.OfType<DataDashboardItem>().Where(i => i.DataSource == source)) item.DataSource = null;
            UpdateDashboard();
        }

        /// <summary>Edits the selected SQL data source's connection (a stored one or a new one) and loads its data again.</summary>
        public void EditSqlConnection()
        {
            var sql = SelectedDataSource as SqlDataSource;
            if (sql == null || !SqlDataSourceUIHelper.ConfigureConnection(sql, ConnectionContext())) return;
            surface.ReloadData();
            UpdateDashboard();
        }

        // How the SQL dialogs find and store named connections: the storage in the designer's service container.
        internal ConfigureConnectionContext ConnectionContext()
        {
            return new ConfigureConnectionContext
            {
                ConnectionStorageService = ServiceContainer.GetService(typeof(IConnectionStorageService)) as IConnectionStorageService,
                Owner = FindForm(),
                Options = DataSourceWizard.SqlWizardSettings.EnableCustomSql ? SqlWizardOptions.EnableCustomSql : SqlWizardOptions.None,
                DatabaseCredentialsSavingBehavior = DataSourceWizard.SqlWizardSettings.DatabaseCredentialsSavingBehavior
            };
        }
    }

    /// <summary>Asks for one line of text: a data source's name, a text box's text.</summary>
    public partial class NamePromptForm : Form
    {
        readonly TextBox text;

        public NamePromptForm(string title, string prompt, string value)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 100);
            text = new TextBox { Name = "nameText", Text = value ?? "", Location = new Point(12, 32), Width = 336 };
            var ok = new Button { Name = "okButton", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 64) };
            var cancel = new Button { Name = "cancelButton", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 64) };
            Controls.AddRange(new Control[] { new Label { Text = prompt, Location = new Point(12, 10), AutoSize = true }, text, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The text entered, or null when cancelled.</summary>
        internal static string Ask(IWin32Window owner, string title, string prompt, string value)
        {
            using (var form = new NamePromptForm(title, prompt, value))
                return form.ShowDialog(owner) == DialogResult.OK ? form.text.Text : null;
        }
    }

    /// <summary>The dialog of the Title command.</summary>
    public partial class DashboardTitleForm : Form
    {
        readonly TextBox text;
        readonly CheckBox visible;

        public DashboardTitleForm(string title, bool isVisible)
        {
            Text = "Dashboard Title";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 110);
            text = new TextBox { Name = "titleText", Text = title ?? "", Location = new Point(12, 12), Width = 336 };
            visible = new CheckBox { Name = "titleVisible", Text = "Show the title", Checked = isVisible, Location = new Point(12, 42), AutoSize = true };
            var ok = new Button { Name = "okButton", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 74) };
            var cancel = new Button { Name = "cancelButton", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 74) };
            Controls.AddRange(new Control[] { text, visible, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string TitleText { get { return text.Text; } }
        public bool TitleVisible { get { return visible.Checked; } }
    }
}
