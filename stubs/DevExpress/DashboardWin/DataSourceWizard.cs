// Plain stand-in for the vendor's data source wizard as the dashboard designer runs it: pages (presenters) fill
// a data source model one after another, each naming the next; the program may put its own page in place of a
// stock one through the wizard customization. The name page (a name box) comes first when the designer asks for
// it, then the kind of source: a file (Excel/CSV; the file page asks for the file only when the model holds none)
// or a database (a stored or new connection from the designer's connection storage, then a custom SQL query).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
using DevExpress.DashboardWin.ServiceModel;
using DevExpress.DataAccess.UI.Sql;
using DevExpress.DataAccess.UI.Wizard;
using DevExpress.DataAccess.Wizard.Model;
using DevExpress.DataAccess.Wizard.Presenters;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DataAccess.Wizard.Views;

namespace DevExpress.DataAccess.UI.Wizard
{
    [Flags]
    public enum SqlDataProviders
    {
        None = 0, MSSqlServer = 1, Access = 2, Oracle = 4, SQLite = 8, MySql = 16, PostgreSql = 32, Firebird = 64, Other = 1 << 18
    }

    public partial interface IWizardCustomization<TModel> where TModel : IDataSourceModel
    {
        /// <summary>Shows TPage wherever the wizard would show TPageType.</summary>
        void RegisterPage<TPageType, TPage>() where TPage : TPageType;
        TModel Model { get; }
    }
}

namespace DevExpress.DataAccess.Wizard.Model
{
    public enum DataSourceType { Xpo, Sql, Excel, Object, EntityFramework, Json, Federation }

    public partial interface IDataSourceModel
    {
        string DataSourceName { get; set; }
        DataSourceType DataSourceType { get; set; }
    }
}

namespace DevExpress.DataAccess.Wizard.Views
{
    public partial interface IChooseDataSourceNamePageView
    {
        string DataSourceName { get; set; }
    }
}

namespace DevExpress.DataAccess.Wizard.Services
{
    public partial interface IDataSourceNameCreationService
    {
        string CreateName();
        bool ValidateName(string name);
    }
}

namespace DevExpress.DataAccess.Wizard.Presenters
{
    /// <summary>A wizard page: it reads and fills the model, and names the page that comes next (null: the last).</summary>
    public abstract partial class WizardPageBase<TModel> where TModel : IDataSourceModel
    {
        public TModel Model { get; set; }
        internal DataSourceWizardRunner Wizard { get; set; }
        public virtual void Begin() { }
        /// <summary>Takes the page's input into the model; false when the user cancels the wizard.</summary>
        public virtual bool Commit() { return true; }
        public abstract Type GetNextPageType();
    }

    public partial class ChooseDataSourceNamePage<TModel> : WizardPageBase<TModel> where TModel : IDataSourceModel
    {
        readonly IChooseDataSourceNamePageView view;
        readonly IDataSourceNameCreationService nameCreator;

        public ChooseDataSourceNamePage(IChooseDataSourceNamePageView view, IDataSourceNameCreationService dataSourceNameCreator)
        {
            this.view = view;
            nameCreator = dataSourceNameCreator;
        }

        public override void Begin()
        {
            view.DataSourceName = string.IsNullOrEmpty(Model.DataSourceName) ? nameCreator.CreateName() : Model.DataSourceName;
        }

        public override bool Commit()
        {
            if (!nameCreator.ValidateName(view.DataSourceName)) return false;
            Model.DataSourceName = view.DataSourceName;
            return true;
        }

        public override Type GetNextPageType()
        {
            return typeof(ChooseDataSourceTypePage<TModel>);
        }
    }

    /// <summary>Asks whether the data comes from a file or a database, when the designer offers both.</summary>
    public partial class ChooseDataSourceTypePage<TModel> : WizardPageBase<TModel> where TModel : IDataSourceModel
    {
        public override bool Commit()
        {
            var types = Wizard.Designer.DataSourceWizard.AvailableDataSourceTypes;
            bool sql = types.HasFlag(DashboardDesignerDataSourceType.Sql);
            Model.DataSourceType = sql ? DataSourceType.Sql : DataSourceType.Excel;
            if (!sql || !types.HasFlag(DashboardDesignerDataSourceType.Excel)) return true;
            using (var form = new Form { Text = "New Data Source", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(300, 110) })
            {
                var file = new RadioButton { Name = "fileChoice", Text = "A file (Excel, CSV)", Checked = true, Location = new Point(12, 12), AutoSize = true };
                var database = new RadioButton { Name = "databaseChoice", Text = "A database (SQL query)", Location = new Point(12, 40), AutoSize = true };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(132, 76) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(213, 76) };
                form.Controls.AddRange(new Control[] { file, database, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog(Wizard.Designer.FindForm()) != DialogResult.OK) return false;
                Model.DataSourceType = database.Checked ? DataSourceType.Sql : DataSourceType.Excel;
            }
            return true;
        }

        public override Type GetNextPageType()
        {
            return Model.DataSourceType == DataSourceType.Sql ? typeof(ChooseConnectionPage<TModel>) : typeof(ChooseFilePage<TModel>);
        }
    }

    /// <summary>Picks a stored connection or makes a new one (saved to the designer's connection storage).</summary>
    public partial class ChooseConnectionPage<TModel> : WizardPageBase<TModel> where TModel : IDataSourceModel
    {
        public override bool Commit()
        {
            var model = (DashboardDataSourceModel)(object)Model;
            model.SqlDataSource = new DashboardSqlDataSource();
            return SqlDataSourceUIHelper.ConfigureConnection(model.SqlDataSource, Wizard.Designer.ConnectionContext());
        }

        public override Type GetNextPageType() { return typeof(ConfigureQueryPage<TModel>); }
    }

    /// <summary>Adds the query (custom SQL) whose rows the data source holds.</summary>
    public partial class ConfigureQueryPage<TModel> : WizardPageBase<TModel> where TModel : IDataSourceModel
    {
        public override bool Commit()
        {
            var context = Wizard.Designer.ConnectionContext();
            return SqlDataSourceUIHelper.AddQuery(((DashboardDataSourceModel)(object)Model).SqlDataSource, new EditQueryContext { Owner = context.Owner, Options = context.Options });
        }

        public override Type GetNextPageType() { return null; }
    }

    /// <summary>Asks for the data file (Excel or CSV) unless the model already names one.</summary>
    public partial class ChooseFilePage<TModel> : WizardPageBase<TModel> where TModel : IDataSourceModel
    {
        public override bool Commit()
        {
            var model = Model as DashboardDataSourceModel;
            if (model == null || !string.IsNullOrEmpty(model.FileName)) return model != null;
            using (var dialog = new OpenFileDialog { Title = "Choose a data file", Filter = "Data files (*.xlsx;*.xls;*.csv;*.tsv)|*.xlsx;*.xls;*.csv;*.tsv|All files (*.*)|*.*" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return false;
                model.FileName = dialog.FileName;
            }
            return true;
        }

        public override Type GetNextPageType() { return null; }
    }
}

namespace DevExpress.DashboardCommon
{
    /// <summary>What the data source wizard fills: the new data source's name, type, and file or SQL source.</summary>
    public partial class DashboardDataSourceModel : IDataSourceModel
    {
        public string DataSourceName { get; set; }
        public DataSourceType DataSourceType { get; set; }
        public string FileName { get; set; }
        public DashboardSqlDataSource SqlDataSource { get; set; }
    }
}

namespace DevExpress.DashboardWin.ServiceModel
{
    public partial interface IDashboardDataSourceWizardCustomization
    {
        void CustomizeDataSourceWizard(IWizardCustomization<DashboardDataSourceModel> customization);
    }
}

namespace DevExpress.DashboardWin
{
    // Runs the wizard's pages for a designer and makes the data source the model describes.
    internal sealed class DataSourceWizardRunner : IWizardCustomization<DashboardDataSourceModel>, IChooseDataSourceNamePageView, IDataSourceNameCreationService
    {
        readonly Dictionary<Type, Type> pages = new Dictionary<Type, Type>();
        readonly DashboardDesigner designer;

        internal DashboardDesigner Designer { get { return designer; } }

        DataSourceWizardRunner(DashboardDesigner designer)
        {
            this.designer = designer;
            Model = new DashboardDataSourceModel();
        }

        public DashboardDataSourceModel Model { get; }
        public string DataSourceName { get; set; }

        public void RegisterPage<TPageType, TPage>() where TPage : TPageType
        {
            pages[typeof(TPageType)] = typeof(TPage);
        }

        public string CreateName()
        {
            return Enumerable.Range(1, int.MaxValue).Select(i => "Data Source " + i).First(ValidateName);
        }

        public bool ValidateName(string name)
        {
            return !string.IsNullOrEmpty(name) && !designer.Dashboard.DataSources.Any(ds => ds.Name == name);
        }

        internal static IDashboardDataSource Run(DashboardDesigner designer)
        {
            var wizard = new DataSourceWizardRunner(designer);
            designer.DataSourceWizardCustomization?.CustomizeDataSourceWizard(wizard);
            Type pageType = designer.DataSourceWizard.ShowDataSourceNamePage
                ? typeof(ChooseDataSourceNamePage<DashboardDataSourceModel>)
                : typeof(ChooseDataSourceTypePage<DashboardDataSourceModel>);
            while (pageType != null)
            {
                Type shown;
                if (!wizard.pages.TryGetValue(pageType, out shown)) shown = pageType;
                var ctor = shown.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
                var page = (WizardPageBase<DashboardDataSourceModel>)ctor.Invoke(ctor.GetParameters().Length == 0 ? new object[0] : new object[] { wizard, wizard });
                page.Model = wizard.Model;
                page.Wizard = wizard;
                page.Begin();
                if (page is ChooseDataSourceNamePage<DashboardDataSourceModel>)
                {
                    wizard.DataSourceName = NamePromptForm.Ask(designer.FindForm(), "Data Source Name", "Data source name:", wizard.DataSourceName);
                    if (wizard.DataSourceName == null) return null;
                }
                if (!page.Commit()) return null;
                pageType = page.GetNextPageType();
            }
            var model = wizard.Model;
            string name = string.IsNullOrEmpty(model.DataSourceName) ? wizard.CreateName() : model.DataSourceName;
            if (model.DataSourceType == DataSourceType.Sql && model.SqlDataSource != null)
            {
                model.SqlDataSource.Name = name;
                return model.SqlDataSource;
            }
            if (model.DataSourceType != DataSourceType.Excel || string.IsNullOrEmpty(model.FileName)) return null;
            return new DashboardExcelDataSource(name, model.FileName);
        }
    }
}
