// Plain stand-in for the vendor suite's bars and ribbon (DevExpress.XtraBars, DevExpress.XtraBars.Ribbon):
// the ribbon is a Windows Forms menu strip with one drop-down per visible page, its groups separated;
// choosing an entry clicks the bar item, which raises the item's and the ribbon's ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum PopupShowMode { Default, Classic }
    public enum BarItemVisibility { Always, Never }

    public partial class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Shortcut shortcut) { Key = (Keys)shortcut; }
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public override string ToString() { return Key == Keys.None ? "" : Key.ToString(); }
    }

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public partial class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    /// <summary>A command of a ribbon or bar: caption, images, state; clicking raises ItemClick here and on the owner.</summary>
    public partial class BarItem : Component
    {
        string caption;
        public string Caption { get { return caption; } set { caption = value; } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public int Id { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public BarItemVisibility Visibility { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public Image LargeGlyph { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }
        public string Description { get; set; }
        public string Hint { get; set; }
        /// <summary>
        /// Stored only: nothing here runs the item on its key, and the ribbon's menu entries carry
        /// no shortcut. The suite's bars click an item when its shortcut is pressed.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public DefaultBoolean ShowItemShortcut { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        /// <summary>The ribbon whose Items hold this item.</summary>
        public object Manager { get; internal set; }
        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { PerformClick(null); }
        internal virtual void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            (Manager as RibbonControl)?.RaiseItemClick(e);
        }
        public override string ToString() { return Caption ?? Name ?? base.ToString(); }
    }

    public partial class BarBaseButtonItem : BarItem { }
    public partial class BarButtonItem : BarBaseButtonItem { }
    public partial class BarButtonGroup : BarItem { }
    public partial class BarStaticItem : BarItem { }
    public partial class BarSubItem : BarItem { }
    public partial class BarEditItem : BarItem { }

    public partial class BarCheckItem : BarBaseButtonItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public bool Checked
        {
            get { return isChecked; }
            set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
        }
        public event ItemClickEventHandler CheckedChanged;
        internal override void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = !Checked;
            base.PerformClick(link);
        }
    }

    public partial class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption { get { return Item.Caption; } }
    }

    public partial class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { var link = new BarItemLink(item); Add(link); return link; }
        public BarItemLink Add(BarItem item, bool beginGroup) { var link = Add(item); link.BeginGroup = beginGroup; return link; }
        public BarItemLink Insert(int index, BarItem item) { var link = new BarItemLink(item); Insert(index, link); return link; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    public partial class BarItems : Collection<BarItem>
    {
        readonly object owner;
        internal BarItems(object owner) { this.owner = owner; }
        public BarItem FindById(int id) { return this.FirstOrDefault(i => i.Id == id); }
        public BarItem this[string name] { get { return this.FirstOrDefault(i => i.Name == name); } }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item)
        {
            item.Manager = owner;
            if (item.Id < 0) item.Id = Count == 0 ? 0 : this.Max(i => i.Id) + 1;
            base.InsertItem(index, item);
        }
    }

    /// <summary>A pop-up menu of bar items.</summary>
    public partial class PopupMenu : Component
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public IRibbonPopupOwner Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public partial interface IRibbonPopupOwner { }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2013, Office2019 }
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonMdiMergeStyle { Default, Always, Never }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    public partial class RibbonPageGroupImageOptions
    {
        public Image Image { get; set; }
    }

    public partial class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { }
        public RibbonPageGroup(string text) { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public bool AllowTextClipping { get; set; }
        public RibbonPageGroupImageOptions ImageOptions { get; } = new RibbonPageGroupImageOptions();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonPage Page { get; internal set; }
    }

    public partial class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        readonly RibbonPage owner;
        internal RibbonPageGroupCollection(RibbonPage owner) { this.owner = owner; }
        public RibbonPageGroup this[string name] { get { return this.FirstOrDefault(g => g.Name == name || g.Text == name); } }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, RibbonPageGroup item) { item.Page = owner; base.InsertItem(index, item); }
    }

    public partial class RibbonPage : Component
    {
        bool visible = true;
        string text;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value; Ribbon?.RefreshPages(); } }
        public bool Visible { get { return visible; } set { visible = value; Ribbon?.RefreshPages(); } }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
    }

    public partial class RibbonPageCategory : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection(null);
    }

    public partial class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl owner;
        internal RibbonPageCollection(RibbonControl owner) { this.owner = owner; }
        public RibbonPage this[string name] { get { return this.FirstOrDefault(p => p.Name == name || p.Text == name); } }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, RibbonPage item) { if (owner != null) item.Ribbon = owner; base.InsertItem(index, item); owner?.RefreshPages(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner?.RefreshPages(); }
        protected override void ClearItems() { base.ClearItems(); owner?.RefreshPages(); }
    }

    /// <summary>The ribbon: a menu strip with one drop-down per visible page; each drop-down lists the page's groups.</summary>
    public partial class RibbonControl : MenuStrip, ISupportInitialize, IRibbonPopupOwner
    {
        int initCount;
        RibbonPage selectedPage;
        public RibbonControl()
        {
            Items = new BarItems(this);
            Pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top;
        }
        public new BarItems Items { get; }
        public RibbonPageCollection Pages { get; }
        /// <summary>
        /// Categories and their pages are never shown here, because a category's pages collection
        /// has no ribbon and RefreshPages lists only Pages. The suite shows them as contextual
        /// tabs.
        /// </summary>
        public List<RibbonPageCategory> PageCategories { get; } = new List<RibbonPageCategory>();
        /// <summary>
        /// Setting it only stores the page; the menu strip shows every visible page alike. The
        /// suite's ribbon switches to the page that is set.
        /// </summary>
        public RibbonPage SelectedPage { get { return selectedPage ?? Pages.FirstOrDefault(p => p.Visible); } set { selectedPage = value; } }
        /// <summary>
        /// Minimized and the settings that follow it, down to ShowPageHeadersMode, are stored only
        /// and change nothing in this menu strip. In the suite's ribbon they change how it looks
        /// and behaves.
        /// </summary>
        public bool Minimized { get; set; }
        public bool AllowMinimizeRibbon { get; set; } = true;
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public PopupShowMode PopupShowMode { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowPageHeadersInFormCaption { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public new event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; RefreshPages(); }

        /// <summary>Rebuilds the page drop-downs; each fills itself from its groups when it opens.</summary>
        internal void RefreshPages()
        {
            if (initCount > 0 || IsDisposed) return;
            base.Items.Clear();
            foreach (var page in Pages)
            {
                if (!page.Visible) continue;
                var p = page;
                var top = new ToolStripMenuItem(page.Text ?? page.Name) { Tag = page };
                top.DropDownItems.Add(new ToolStripMenuItem("..."));
                top.DropDownOpening += (s, e) => FillPage(top, p);
                base.Items.Add(top);
            }
        }

        /// <summary>Builds a page's entries: its groups' item links, a separator between groups and before a link that begins a group.</summary>
        public static void FillPage(ToolStripMenuItem top, RibbonPage page)
        {
            top.DropDownItems.Clear();
            foreach (var group in page.Groups)
            {
                if (!group.Visible) continue;
                bool first = true;
                foreach (var link in group.ItemLinks)
                {
                    if (link.Item.Visibility == BarItemVisibility.Never) continue;
                    if ((first || link.BeginGroup) && top.DropDownItems.Count > 0) top.DropDownItems.Add(new ToolStripSeparator());
                    first = false;
                    var l = link;
                    var mi = new ToolStripMenuItem(link.Item.Caption, link.Item.Glyph) { Enabled = link.Item.Enabled, ToolTipText = link.Item.Hint, Tag = link.Item };
                    if (link.Item is BarCheckItem check) mi.Checked = check.Checked;
                    mi.Click += (s, e) => l.Item.PerformClick(l);
                    top.DropDownItems.Add(mi);
                }
            }
        }
    }

    public partial class RibbonStatusBar : StatusStrip
    {
        public RibbonControl Ribbon { get; set; }
        /// <summary>
        /// Links added here are never turned into strip items, so the bar shows none of them. The
        /// suite's status bar shows its links.
        /// </summary>
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public partial class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}
