// Plain stand-in for the vendor's dashboard designer: a Windows Forms control that hosts a dashboard (shown as
// the viewer shows it) and runs the commands its ribbon and backstage view send it: new, open, save, save as,
// title and new data source. Open and save raise DashboardOpening / DashboardSaving first, and do their own work
// (a dashboard XML file) only when the program has not handled them; data connections raise
// ConfigureDataConnection and ConnectionError as in the viewer.
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin.ServiceModel;

namespace DevExpress.DashboardWin
{
    public enum DashboardSaveCommand { Save, SaveAs }

    [Flags]
    public enum DashboardDesignerDataSourceType
    {
        None = 0, Sql = 1, Olap = 2, Excel = 4, EF = 8, Object = 16, Extract = 32, Json = 64, Federation = 128, XPObject = 256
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
        public DashboardDesignerDataSourceType AvailableDataSourceTypes { get; set; }
        public bool ShowConnectionsFromAppConfig { get; set; }
        public bool ShowDataSourceNamePage { get; set; }
        public DashboardSqlWizardSettings SqlWizardSettings { get; } = new DashboardSqlWizardSettings();
    }

    public partial class DashboardDesigner : UserControl, ISupportInitialize, IServiceProvider
    {
        readonly DashboardViewer surface;
        string fileName;
        bool modified;

        public DashboardDesigner()
        {
            LookAndFeel = new DevExpress.LookAndFeel.Helpers.ControlUserLookAndFeel(this);
            surface = new DashboardViewer { Name = "designSurface", Dock = DockStyle.Fill };
            surface.ConfigureDataConnection += (s, e) => ConfigureDataConnection?.Invoke(this, e);
            surface.ConnectionError += (s, e) => ConnectionError?.Invoke(this, e);
            Controls.Add(surface);
            surface.Dashboard = new Dashboard();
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
            set { surface.Dashboard = value ?? new Dashboard(); modified = false; }
        }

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
