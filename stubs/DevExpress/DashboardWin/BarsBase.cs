// Plain stand-in for the bar and ribbon pieces that the dashboard designer's ribbon builds on (sub-item links,
// galleries, command page categories, the backstage view, the bar-and-docking controller): they hold what the
// designer form sets; the ribbon stand-in shows the items (a sub-menu's as a pop-up menu), the backstage buttons
// run the designer's commands.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum CheckBoxVisibility { None, BeforeText, AfterText }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public partial class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
    }

    public partial class BarSubItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemPaintStyle PaintStyle { get; set; }

        /// <summary>Clicking a sub-menu shows its items as a pop-up menu at the mouse.</summary>
        internal override void PerformClick(BarItemLink link)
        {
            base.PerformClick(link);
            if (!Enabled || LinksPersistInfo.Count == 0) return;
            var menu = new ContextMenuStrip();
            foreach (var l in LinksPersistInfo) menu.Items.Add(l.Item.Caption, null, (s, e) => l.Item.PerformClick());
            menu.Show(Cursor.Position);
        }
    }

    public partial class BarCheckItem
    {
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
    }

    public partial class BarEditItem
    {
        public object Edit { get; set; }
        public int EditWidth { get; set; }
    }

    /// <summary>A gallery item: its gallery's groups hold the gallery items.</summary>
    public partial class RibbonGalleryBarItem : BarItem
    {
        public RibbonGallery Gallery { get; } = new RibbonGallery();
    }

    public partial class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode { None, SingleCheck, SingleRadio, Multiple }
}

namespace DevExpress.XtraBars.Ribbon
{
    public partial class GalleryItemImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public partial class GalleryItem
    {
        public string Caption { get; set; }
        public bool Checked { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public object Value { get; set; }
        public GalleryItemImageOptions ImageOptions { get; } = new GalleryItemImageOptions();
    }

    public partial class GalleryItemCollection : Collection<GalleryItem>
    {
        public void AddRange(GalleryItem[] items) { foreach (var i in items) Add(i); }
    }

    public partial class GalleryItemGroup
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public partial class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        public void AddRange(GalleryItemGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public partial class RibbonGallery
    {
        public bool AllowHoverImages { get; set; }
        public int ColumnCount { get; set; }
        public bool FixedHoverImageSize { get; set; }
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public Size ImageSize { get; set; }
        public Gallery.ItemCheckMode ItemCheckMode { get; set; }
        public DevExpress.Utils.Drawing.ImageLayoutMode ItemImageLayout { get; set; }
        public Locations ItemImageLocation { get; set; }
        public DevExpress.Skins.SkinPaddingEdges ItemImagePadding { get; set; }
        public DefaultBoolean ScaleImages { get; set; }
    }

    public enum ReduceOperationBehavior { Single, UntilAvailable }
    public enum ReduceOperationType { LargeButtons, SmallButtonsWithText, ButtonGroups, Gallery, CollapseGroup }

    public partial class RibbonPage
    {
        public List<ReduceOperation> ReduceOperations { get; } = new List<ReduceOperation>();
    }

    public partial class ReduceOperation
    {
        public ReduceOperationBehavior Behavior { get; set; }
        public string GroupName { get; set; }
        public int ItemLinkIndex { get; set; }
        public int ItemLinksCount { get; set; }
        public ReduceOperationType Operation { get; set; }
    }

    /// <summary>The backstage (application menu) view: its buttons run commands; it stays hidden in this stand-in.</summary>
    public partial class BackstageViewControl : Control, ISupportInitialize
    {
        public BackstageViewControl() { Visible = false; }
        public List<BackstageViewItemBase> Items { get; } = new List<BackstageViewItemBase>();
        public RibbonControl OwnerControl { get; set; }
        /// <summary>
        /// In this stub, SelectedTab and SelectedTabIndex are two separate stored values, so
        /// setting one leaves the other as it was; in the real control, both name the same selected
        /// tab and setting one changes the other.
        /// </summary>
        public BackstageViewTabItem SelectedTab { get; set; }
        public int SelectedTabIndex { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class BackstageViewClientControl : Panel { }

    public partial class BackstageViewItemBase : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
    }

    public partial class BackstageViewItemImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public partial class BackstageViewButtonItemImageOptions
    {
        public BackstageViewItemImageOptions ItemNormal { get; } = new BackstageViewItemImageOptions();
    }

    public partial class BackstageViewButtonItem : BackstageViewItemBase
    {
        public BackstageViewButtonItemImageOptions ImageOptions { get; } = new BackstageViewButtonItemImageOptions();
        public event EventHandler ItemClick;
        public virtual void PerformClick() { ItemClick?.Invoke(this, EventArgs.Empty); }
    }

    public partial class BackstageViewTabItem : BackstageViewItemBase
    {
        public BackstageViewClientControl ContentControl { get; set; }
        public bool Selected { get; set; }
    }
}

namespace DevExpress.XtraBars.Commands.Ribbon
{
    /// <summary>A ribbon page category whose commands act on one control.</summary>
    public partial class ControlCommandBasedRibbonPageCategory<TControl, TCommandId> : DevExpress.XtraBars.Ribbon.RibbonPageCategory
        where TControl : class
    {
        public TControl Control { get; set; }
    }
}
