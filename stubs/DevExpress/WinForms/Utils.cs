// Plain stand-in for the vendor suite's DevExpress.Utils basics (appearance, hyperlink events, pop-up menus,
// MVVM service registration, image kinds) that the WinForms stand-ins and the WinForms helpers use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning }

    public partial class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    public partial class TextOptions
    {
        public WordWrap WordWrap { get; set; }
    }

    public partial class AppearanceObject
    {
        static Font defaultFont;
        public static Font DefaultFont
        {
            get { return defaultFont ?? Control.DefaultFont; }
            set { defaultFont = value; }
        }
        Font font;
        public Font Font { get { return font ?? DefaultFont; } set { font = value; } }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public partial class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Disabled = 4, Selected = 8 }
}

namespace DevExpress.Utils.Design
{
    public enum ImageSize { Small, Large }
    public enum ImageType { Colored, Grayscale, Monochrome, Alpha }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>The image pair of a menu item.</summary>
    public partial class DXMenuItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    public partial class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public string Caption { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public DXMenuItemImageOptions ImageOptions { get; } = new DXMenuItemImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public event EventHandler Click;
        internal DXSubMenuItem Parent { get; set; }
        /// <summary>Runs the item's Click handlers, then tells the owning pop-up menus.</summary>
        public virtual void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            for (var p = Parent; p != null; p = p.Parent)
                (p as DXPopupMenu)?.RaiseItemClick(this);
        }
        public override string ToString() { return Caption; }
    }

    public partial class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public bool Checked { get; set; }
        public override void OnClick()
        {
            Checked = !Checked;
            base.OnClick();
        }
    }

    public partial class DXMenuItemCollection : System.Collections.ObjectModel.Collection<DXMenuItem>
    {
        readonly DXSubMenuItem owner;
        public DXMenuItemCollection(DXSubMenuItem owner) { this.owner = owner; }
        /// <summary>The first item with the caption, or null.</summary>
        public DXMenuItem this[string caption]
        {
            get
            {
                foreach (var i in this) if (i.Caption == caption) return i;
                return null;
            }
        }
        protected override void InsertItem(int index, DXMenuItem item) { item.Parent = owner; base.InsertItem(index, item); }
        protected override void SetItem(int index, DXMenuItem item) { item.Parent = owner; base.SetItem(index, item); }
    }

    public partial class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { Items = new DXMenuItemCollection(this); }
        public DXMenuItemCollection Items { get; }
    }

    public partial class DXMenuItemEventArgs : EventArgs
    {
        public DXMenuItemEventArgs(DXMenuItem item) { Item = item; }
        public DXMenuItem Item { get; }
    }
    public delegate void DXMenuItemEventHandler(object sender, DXMenuItemEventArgs e);

    public partial class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public DXPopupMenu(object owner) { Owner = owner; }
        public object Owner { get; }
        public event DXMenuItemEventHandler ItemClick;
        internal void RaiseItemClick(DXMenuItem item) { ItemClick?.Invoke(this, new DXMenuItemEventArgs(item)); }

        /// <summary>Builds the Windows Forms menu that shows this menu's items.</summary>
        public ContextMenuStrip ToContextMenuStrip()
        {
            var strip = new ContextMenuStrip();
            Fill(strip.Items, this);
            return strip;
        }

        static void Fill(ToolStripItemCollection target, DXSubMenuItem menu)
        {
            foreach (var item in menu.Items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                var mi = new ToolStripMenuItem(item.Caption, item.ImageOptions.Image) { Enabled = item.Enabled, Tag = item };
                if (item is DXMenuCheckItem check) mi.Checked = check.Checked;
                if (item is DXSubMenuItem sub) Fill(mi.DropDownItems, sub);
                else { var captured = item; mi.Click += (s, e) => captured.OnClick(); }
                target.Add(mi);
            }
        }
    }

    public partial class SkinMenuManager
    {
        /// <summary>
        /// The look and feel argument is ignored here, so menus are not drawn with the skin as they
        /// are by the library's manager; ShowPopupMenu builds a plain Windows Forms context menu
        /// instead.
        /// </summary>
        public SkinMenuManager(object lookAndFeel) { }
        /// <summary>Shows the menu as a Windows Forms context menu at the point of the control.</summary>
        public void ShowPopupMenu(DXPopupMenu menu, Control control, Point pos)
        {
            var strip = menu.ToContextMenuStrip();
            strip.Closed += (s, e) => strip.BeginInvoke(new Action(strip.Dispose));
            strip.Show(control, pos);
        }
    }
}

namespace DevExpress.Utils.MVVM
{
    /// <summary>The MVVM layer is not rebuilt: registering a dialog service changes nothing.</summary>
    public partial class MVVMContext
    {
        public static void RegisterXtraMessageBoxService() { }
        public static void RegisterFolderBrowserDialogService() { }
        public static void RegisterOpenFileDialogService() { }
        public static void RegisterSaveFileDialogService() { }
        public static void RegisterXtraDialogService() { }
        public static void RegisterSkinnableOpenFileDialogService() { }
        public static void RegisterSkinnableSaveFileDialogService() { }
        public static void RegisterCompactSkinnableFolderBrowserDialogService() { }
    }
}
