// Plain stand-in for the ribbon settings that the dashboard designer form sets on its ribbon (quick access
// toolbar, repository items, expand/collapse and search items, animation options) and for the button group's
// links and the items' SVG images: the values are kept; the ribbon stand-in shows the pages and their items.
using System.Collections.Generic;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public partial class BarButtonGroup
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public partial class BarItemImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public partial class RibbonOptionsAnimation
    {
        public DefaultBoolean PageCategoryShowAnimation { get; set; }
    }

    public partial class RibbonRepositoryItems : List<object>
    {
        public void AddRange(object[] items) { base.AddRange(items); }
    }

    public partial class RibbonControl
    {
        BarButtonItem expandCollapseItem, searchEditItem;
        public DefaultBoolean AllowContentChangeAnimation { get; set; }
        public object ApplicationButtonDropDownControl { get; set; }
        public BarAndDockingController Controller { get; set; }
        public BarButtonItem ExpandCollapseItem { get { return expandCollapseItem ?? (expandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem", Visibility = BarItemVisibility.Never }); } }
        public BarButtonItem SearchEditItem { get { return searchEditItem ?? (searchEditItem = new BarButtonItem { Name = "SearchEditItem", Visibility = BarItemVisibility.Never }); } }
        public int MaxItemId { get; set; }
        public RibbonOptionsAnimation OptionsAnimation { get; } = new RibbonOptionsAnimation();
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();
        public RibbonRepositoryItems RepositoryItems { get; } = new RibbonRepositoryItems();
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
    }
}

namespace DevExpress.DashboardWin
{
    public partial class DashboardPopupMenu : System.ComponentModel.ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
