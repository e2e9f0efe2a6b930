// Plain stand-in for the vendor's data source wizard as the dashboard designer runs it: pages (presenters) fill
// a data source model one after another, each naming the next; the program may put its own page in place of a
// stock one through the wizard customization; this stand-in's wizard makes file data sources (Excel/CSV), the
// file page asking for the file only when the model holds none.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin.ServiceModel;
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
            Model.DataSourceType = DataSourceType.Excel;
            return typeof(ChooseFilePage<TModel>);
        }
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
    /// <summary>What the data source wizard fills: the new data source's name, type and file.</summary>
    public partial class DashboardDataSourceModel : IDataSourceModel
    {
        public string DataSourceName { get; set; }
        public DataSourceType DataSourceType { get; set; }
        public string FileName { get; set; }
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
                : typeof(ChooseFilePage<DashboardDataSourceModel>);
            while (pageType != null)
            {
                Type shown;
                if (!wizard.pages.TryGetValue(pageType, out shown)) shown = pageType;
                var ctor = shown.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
                var page = (WizardPageBase<DashboardDataSourceModel>)ctor.Invoke(ctor.GetParameters().Length == 0 ? new object[0] : new object[] { wizard, wizard });
                page.Model = wizard.Model;
                page.Begin();
                if (!page.Commit()) return null;
                pageType = page.GetNextPageType();
            }
            var model = wizard.Model;
            string name = string.IsNullOrEmpty(model.DataSourceName) ? wizard.CreateName() : model.DataSourceName;
            if (model.DataSourceType != DataSourceType.Excel || string.IsNullOrEmpty(model.FileName)) return null;
            return new DashboardExcelDataSource(name, model.FileName);
        }
    }
}
