/*
 * Object model for a ribbon layout declared in XAML. A Ribbon holds pages, pages hold groups,
 * groups hold bar items, and complex bar items hold further bar items; each list is marked as the
 * content property, so child elements fill it. BarItem carries command, glyph, caption and
 * platform settings. GetGlyphPath turns these into an embedded resource path through RibbonHelper,
 * and ProcessProperties passes property values to a callback through MayBe.Do. Constructors set
 * defaults: all glyph types, formats and platforms, near alignment, the default style, empty lists
 * and a default page category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Markup;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Diagram.Core.Native.Generation;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core.Native.Ribbon {
    public abstract class Item {
        public string ItemName { get; set; }
    }
    public abstract class ItemWithCaption : Item {
        public DiagramControlStringId? Caption { get; set; }
    }
    public abstract class BarItem : ItemWithCaption {
        public BarItem() {
            this.ItemStyle = ItemStyle.Default;
            this.GlyphType = GlyphType.All;
            this.Alignment = DevExpress.Diagram.Core.Alignment.Near;
            this.GenerationPlatform = Platform.All;
            this.GlyphFormat = GlyphFormat.All;
        }
        public DevExpress.Diagram.Core.Native.Ribbon.GlyphFormat GlyphFormat { get; set; }
        /// <summary>
        /// The DefaultValue matches the value the constructor sets, so component serializers treat
        /// Near as unchanged.
        /// </summary>
        [System.ComponentModel.DefaultValue(Core.Alignment.Near)]
        public DevExpress.Diagram.Core.Alignment Alignment { get; set; }
        public string CommandName { get; set; }
        public GlyphType GlyphType { get; set; }
        public string GlyphName { get; set; }
        [System.ComponentModel.DefaultValue(ItemStyle.Default)]
        public ItemStyle ItemStyle { get; set; }
        public string ThemeKeyName { get; set; }
        public string CaptionId { get; set; }
        public DevExpress.Diagram.Core.Native.Generation.Platform GenerationPlatform { get; set; }
        public string GetGlyphPath(GlyphType glyphType = GlyphType.All, GlyphFormat glyphFormat = GlyphFormat.Png) {
            string commandName = string.Empty;
            // Holds true when no GlyphName is set; the glyph name then comes from the command
            // name, and the command parameter is added to the path.
            bool userDefinedGlyphName = string.IsNullOrWhiteSpace(this.GlyphName);
            if(userDefinedGlyphName) {
                // Without a CommandName, the name is looked up from ItemName through
                // DefaultBarItemNames.
                commandName = string.IsNullOrEmpty(this.CommandName) ? DefaultBarItemNames.GetPropertyNameFromPropertyValue(this.ItemName) : this.CommandName;
            } else {
                commandName = this.GlyphName;
            }
            string glyphPath = RibbonHelper.GetGlyphSourceString(commandName, glyphType, this.CommandParameter, glyphFormat, userDefinedGlyphName);
            // An empty result means no embedded resource with the built name exists, so the item
            // has no glyph of that type and format.
            return RibbonHelper.IsResourceExist(glyphPath, glyphFormat) ? glyphPath : string.Empty;
        }
        public object CommandParameter { get; set; }
        public object GroupId { get; set; }
        public void ProcessProperties(Action<string, object> processProperty) {
            // Properties are read from the runtime type, so properties declared in subclasses are
            // included.
            var properties = this.GetType().GetProperties();
            // CommandName and GlyphType are skipped by name; all other properties, including
            // inherited ones such as ItemName and Caption, are offered to processProperty.
            properties.Where(p => !p.Name.Equals(nameof(CommandName))).Where(p => !p.Name.Equals(nameof(GlyphType))).ForEach(property => {
                var value = property.GetValue(this, null);
                MayBe.Do(value, val => processProperty(property.Name, val));
            });
        }
    }
    public class BarButtonItem : BarItem {
        public BarButtonItem() : base() {
        }
    }
    public class BarCheckItem : BarButtonItem {
        public BarCheckItem() : base() {
        }
    }
    public class BarItemSeparator : BarItem {
        public BarItemSeparator() : base() {
            // Separators get no glyph.
            this.GlyphType = GlyphType.None;
        }
    }
    [ContentProperty("Items")]
    public abstract class ComplexBarItem : BarItem {
        public List<BarItem> Items { get; set; }
        public ComplexBarItem() : base() {
            this.Items = new List<BarItem>();
        }
    }
    public class BarSplitButtonItem : ComplexBarItem, IItemWithContentType {
        public BarSplitButtonItem() : base() {
            // Split buttons open a popup unless DropDownType is set to something else.
            this.DropDownType = DropDownType.Popup;
        }
        public DropDownType DropDownType { get; set; }
        public Type ContentType { get; set; }
    }
    public class BarColorSplitButtonItem : BarSplitButtonItem {
        public BarColorSplitButtonItem() : base() {
        }
    }
    public abstract class ItemWithContentType : BarItem, IItemWithContentType {
        public Type ContentType { get; set; }
    }
    public class RibbonGalleryBarItem : ItemWithContentType {
    }
    public abstract class ItemWithItemsSource : ComplexBarItem {
        public Type ItemsSourceItemType { get; set; }
        public object ItemsSource { get; set; }
    }
    public class BarSubItem : ItemWithItemsSource {
        public BarSubItem() : base() { }
    }
    public class BarCheckDropDownItem : BarSubItem {
        public BarCheckDropDownItem() : base() { }
    }
    public class BarEditItem : ItemWithContentType {
        public BarEditItem() : base() { }
    }
    public class BarStaticItem : BarItem {
        public BarStaticItem() : base() {
            this.GlyphType = GlyphType.None;
        }
    }
    public class BarHeaderItem : BarItem {
        public BarHeaderItem() : base() {
            this.GlyphType = GlyphType.None;
        }
    }
    [ContentProperty("Items")]
    public abstract class GroupItem : ItemWithCaption {
        /// <summary>
        /// GroupItem has no constructor, so Items stays null unless a subclass such as PageGroup or
        /// the markup sets it.
        /// </summary>
        public List<BarItem> Items { get; set; }
    }
    public class PageGroup : GroupItem {
        public PageGroup() : base() {
            this.Items = new List<BarItem>();
        }
        public string CommandName { get; set; }
        public object CommandParameter { get; set; }
    }
    [ContentProperty("Items")]
    public abstract class RibbonItem : ItemWithCaption {
        public List<GroupItem> Items { get; set; }
    }
    public class Page : RibbonItem {
        public Page() : base() {
            // Each new page gets its own Default category, so IsCustomCategoryPage stays false
            // until that category's Type is set to Custom.
            this.PageCategory = new PageCategory() { Type = PageCategoryType.Default };
            this.Items = new List<GroupItem>();
        }
        public PageCategory PageCategory { get; set; }
        public bool IsCustomCategoryPage { get { return this.PageCategory.Type == PageCategoryType.Custom; } }
    }
    public class PageCategory : ItemWithCaption {
        public string Color { get; set; }
        public PageCategoryType Type { get; set; }
    }
    [ContentProperty("Items")]
    public class Ribbon : Item {
        public Ribbon() : base() {
            this.Items = new List<RibbonItem>();
            this.ToolbarItems = new List<BarItem>();
        }
        public List<RibbonItem> Items { get; set; }
        public List<BarItem> ToolbarItems { get; set; }
        /// <summary>
        /// The constructor does not create Menu or StatusBar; they stay null unless set.
        /// </summary>
        public RibbonMenu Menu { get; set; }
        public StatusBar StatusBar { get; set; }
    }
    [ContentProperty("Items")]
    public class RibbonMenu : ComplexBarItem {
    }
    [ContentProperty("Items")]
    public class StatusBar : ComplexBarItem {
    }
}
