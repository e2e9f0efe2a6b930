// Plain stand-in for the dashboard designer's bar controllers, command items, backstage view and pop-up menu:
// the bar controller ties the ribbon's items to the designer, and the file (new, open, save, save as), title,
// data source and item commands and backstage buttons run the designer's commands when clicked.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.DashboardWin.Commands
{
    public enum DashboardCommandId
    {
        None, NewDashboard, OpenDashboard, SaveDashboard, SaveAsDashboard, EditDashboardTitle, NewDataSource,
        RenameDataSource, DeleteDataSource, EditSqlConnection, DeleteItem,
        // Each adds an item of the model class named after it (InsertGrid: GridDashboardItem).
        InsertGrid, InsertChart, InsertPie, InsertCard, InsertGauge, InsertPivot, InsertScatterChart, InsertTreemap, InsertTextBox,
        InsertBoundImage, InsertRangeFilter, InsertComboBox, InsertListBox, InsertTreeView, InsertDateFilter, InsertChoroplethMap,
        InsertGeoPointMap, InsertBubbleMap, InsertPieMap
    }
}

namespace DevExpress.DashboardWin.Native
{
    public partial class DashboardBarAndDockingController : BarAndDockingController
    {
        public DashboardBarAndDockingController() { }
        public DashboardBarAndDockingController(IContainer container) : base(container) { }
    }
}

namespace DevExpress.DashboardWin
{
    public partial class DashboardPopupMenu : PopupMenu
    {
        public DashboardPopupMenu() { }
        public DashboardPopupMenu(IContainer container) : base(container) { }
    }
}

namespace DevExpress.DashboardWin.Bars
{
    using DevExpress.DashboardWin.Commands;

    /// <summary>A ribbon item that runs one of the designer's commands.</summary>
    public abstract partial class DashboardCommandBarItem : BarButtonItem
    {
        public abstract DashboardCommandId CommandId { get; }

        internal static void Execute(DashboardDesigner designer, DashboardCommandId command)
        {
            if (designer == null) return;
            switch (command)
            {
                case DashboardCommandId.NewDashboard: designer.CreateDashboard(); break;
                case DashboardCommandId.OpenDashboard: designer.OpenDashboard(); break;
                case DashboardCommandId.SaveDashboard: designer.SaveDashboard(DashboardSaveCommand.Save); break;
                case DashboardCommandId.SaveAsDashboard: designer.SaveDashboard(DashboardSaveCommand.SaveAs); break;
                case DashboardCommandId.EditDashboardTitle: designer.EditTitle(); break;
                case DashboardCommandId.NewDataSource: designer.ShowDataSourceWizard(); break;
                case DashboardCommandId.RenameDataSource: designer.RenameDataSource(); break;
                case DashboardCommandId.DeleteDataSource: designer.DeleteDataSource(); break;
                case DashboardCommandId.EditSqlConnection: designer.EditSqlConnection(); break;
                case DashboardCommandId.DeleteItem: designer.DeleteItem(); break;
                default:
                    if (command.ToString().StartsWith("Insert"))
                        designer.InsertItem(typeof(DevExpress.DashboardCommon.Dashboard).Assembly.GetType("DevExpress.DashboardCommon." + command.ToString().Substring(6) + "DashboardItem", true));
                    break;
            }
        }
    }

    public partial class FileNewBarItem : DashboardCommandBarItem
    {
        public FileNewBarItem() { Caption = "New"; }
        public override DashboardCommandId CommandId { get { return DashboardCommandId.NewDashboard; } }
    }

    public partial class FileOpenBarItem : DashboardCommandBarItem
    {
        public FileOpenBarItem() { Caption = "Open..."; }
        public override DashboardCommandId CommandId { get { return DashboardCommandId.OpenDashboard; } }
    }

    public partial class FileSaveBarItem : DashboardCommandBarItem
    {
        public FileSaveBarItem() { Caption = "Save"; }
        public override DashboardCommandId CommandId { get { return DashboardCommandId.SaveDashboard; } }
    }

    public partial class FileSaveAsBarItem : DashboardCommandBarItem
    {
        public FileSaveAsBarItem() { Caption = "Save As..."; }
        public override DashboardCommandId CommandId { get { return DashboardCommandId.SaveAsDashboard; } }
    }

    public partial class DashboardTitleBarItem : DashboardCommandBarItem
    {
        public DashboardTitleBarItem() { Caption = "Title"; }
        public override DashboardCommandId CommandId { get { return DashboardCommandId.EditDashboardTitle; } }
    }

    public partial class NewDataSourceBarItem : DashboardCommandBarItem
    {
        public NewDataSourceBarItem() { Caption = "New Data Source"; }
        public override DashboardCommandId CommandId { get { return DashboardCommandId.NewDataSource; } }
    }

    public partial class BarControllerItems : Collection<BarItem>
    {
        readonly EventHandler<BarItem> added;
        internal BarControllerItems(EventHandler<BarItem> added) { this.added = added; }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); added(this, item); }
    }

    /// <summary>Ties bar items to the designer: a command item's click runs its command on Control.</summary>
    public partial class DashboardBarController : Component, ISupportInitialize
    {
        public DashboardBarController() { BarItems = new BarControllerItems(ItemAdded); }
        public DashboardBarController(IContainer container) : this() { container?.Add(this); }
        public BarControllerItems BarItems { get; }
        public DashboardDesigner Control { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        void ItemAdded(object sender, BarItem item)
        {
            var command = item as DashboardCommandBarItem;
            if (command != null) item.ItemClick += (s, e) => DashboardCommandBarItem.Execute(Control, command.CommandId);
        }
    }

    /// <summary>Ties the text box editor's rich-edit items to the designer.</summary>
    public partial class TextBoxEditorBarController : Component, ISupportInitialize
    {
        /// <summary>
        /// Items added here get an empty handler in this stub, so clicking them runs nothing,
        /// unlike the real controller, which runs the rich-edit commands of the items it holds.
        /// </summary>
        public TextBoxEditorBarController() { BarItems = new BarControllerItems((s, i) => { }); }
        public TextBoxEditorBarController(IContainer container) : this() { container?.Add(this); }
        public BarControllerItems BarItems { get; }
        public DashboardDesigner Designer { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class DashboardBackstageViewControl : BackstageViewControl
    {
        public DashboardBackstageRecentTab DashboardRecentTab { get; set; }
    }

    /// <summary>A backstage button that runs a designer command on its service provider (the designer).</summary>
    public abstract partial class DashboardBackstageCommandButton : BackstageViewButtonItem
    {
        public IServiceProvider ServiceProvider { get; set; }
        protected abstract DashboardCommandId CommandId { get; }

        public override void PerformClick()
        {
            base.PerformClick();
            DashboardCommandBarItem.Execute(ServiceProvider?.GetService(typeof(DashboardDesigner)) as DashboardDesigner, CommandId);
        }
    }

    public partial class DashboardBackstageNewButton : DashboardBackstageCommandButton
    {
        protected override DashboardCommandId CommandId { get { return DashboardCommandId.NewDashboard; } }
    }

    public partial class DashboardBackstageOpenButton : DashboardBackstageCommandButton
    {
        protected override DashboardCommandId CommandId { get { return DashboardCommandId.OpenDashboard; } }
    }

    public partial class DashboardBackstageSaveButton : DashboardBackstageCommandButton
    {
        protected override DashboardCommandId CommandId { get { return DashboardCommandId.SaveDashboard; } }
    }

    public partial class DashboardBackstageSaveAsButton : DashboardBackstageCommandButton
    {
        protected override DashboardCommandId CommandId { get { return DashboardCommandId.SaveAsDashboard; } }
    }

    public partial class DashboardBackstageRecentTab : BackstageViewTabItem
    {
        public RecentDashboardsControl RecentDashboardsControl { get; set; }
    }

    /// <summary>The list of recently opened dashboards shown in the backstage view.</summary>
    public partial class RecentDashboardsControl : ListBox
    {
        public IServiceProvider ServiceProvider { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
