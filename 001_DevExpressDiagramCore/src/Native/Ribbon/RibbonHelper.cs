/*
 * Static helpers that query the ribbon model and resolve glyph resources. GetRibbonItems walks
 * ribbon items by type, can descend level by level into nested Items lists, and can drop
 * duplicates by a key. GetGlyphSourceString builds a PNG or SVG resource name from a command, a
 * parameter and a size. IsResourceExist checks that name against the assembly that defines
 * IDiagramControl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Diagram.Core.Native.Generation;
namespace DevExpress.Diagram.Core.Native.Ribbon {
    public static class RibbonHelper {
        const string glyphPathTemplate = @"{0}Images{1}{2}{3}{4}.{5}";
        public static TItem[] GetRibbonItems<TItem>(Ribbon ribbon, Func<TItem, bool> predicate = null, bool recursive = false, Func<TItem, object> uniqueSelector = null, Func<Ribbon, IEnumerable<TItem>> itemsSelector = null) where TItem : Item {
            if(ribbon == null)
                return new TItem[0];
            // The predicate is wrapped so it accepts any Item; items that are not TItem fail it.
            Func<Item, bool> basePredicate = predicate == null ? (Func<Item, bool>)null : (i => {
                var item = i as TItem;
                return item != null && predicate(item);
            });
            // By default the walk starts from the top-level ribbon items of type TItem; pass
            // itemsSelector to start elsewhere, for example from ToolbarItems.
            var items = itemsSelector == null ? ribbon.Items.OfType<TItem>() : itemsSelector(ribbon);
            var resultCollection = GetItems(items, basePredicate, recursive).OfType<TItem>();
            // Distinct keeps the first item for each key, in walk order.
            return uniqueSelector == null ? resultCollection.ToArray() : resultCollection.Distinct(new Comparer<TItem>(uniqueSelector)).ToArray();
        }
        public static string GetGlyphSourceString(string commandName, GlyphType glyphType, object commandParameter = null, GlyphFormat glyphFormat = GlyphFormat.Png, bool addCommandParameterToName = true) {
            // Example: for command Copy with no parameter, GlyphType.Large and Png, this gives
            // DevExpress.Diagram.Core.Images.Menu.Copy_32x32.png; with Svg it gives
            // Images/Svg/Copy.svg.
            return string.Format(glyphPathTemplate,
                glyphFormat == GlyphFormat.Png ? "DevExpress.Diagram.Core." : string.Empty,
                glyphFormat == GlyphFormat.Png ? ".Menu." : "/Svg/",
                commandName,
                commandParameter == null || !addCommandParameterToName ? string.Empty : "_" + GetCommandParameterName(commandParameter),
                glyphFormat == GlyphFormat.Png ? "_" + GetGlyphSuffix(glyphType) : string.Empty,
                glyphFormat.ToString().ToLower());
        }
        public static bool IsResourceExist(string resourse, GlyphFormat glyphFormat = GlyphFormat.Png) {
            if(string.IsNullOrEmpty(resourse))
                return false;
            // SVG names are matched without regard to case against the keys that
            // AssemblyHelper.GetResources returns; PNG names must match a manifest resource name.
            if(glyphFormat.HasFlag(GlyphFormat.Svg)) {
                var svgResources = DevExpress.Utils.AssemblyHelper.GetResources(typeof(IDiagramControl).Assembly);
                return svgResources.Cast<System.Collections.DictionaryEntry>().Any(x => string.Equals(x.Key.ToString(), resourse, StringComparison.OrdinalIgnoreCase));
            } else
                return typeof(IDiagramControl).Assembly.GetManifestResourceInfo(resourse) != null;
        }
        public static string GetGlyphSuffix(GlyphType glyphSize) {
            // Only Large maps to 32x32; every other type, All included, gives 16x16.
            return
                glyphSize == GlyphType.Large ? "32x32" : "16x16";
        }
        static string GetCommandParameterName(object parameter) {
            if(parameter is Enum)
                return parameter.ToString();
            if(PrimitiveTypesHelper.IsNumericType(parameter.GetType()))
                return DiagramCommandsHelper.GetParameterNameFromParameterValue(parameter);
            // Other parameters use their text with spaces removed and "tool" replaced by "Tool".
            return parameter.ToString().Replace(" ", "").Replace("tool", "Tool");
        }
        static IEnumerable<Item> GetItems(IEnumerable<Item> items, Func<Item, bool> predicate = null, bool recursive = false) {
            // An empty level ends the recursion.
            if(items == null || !items.Any())
                return Enumerable.Empty<Item>();
            var res = items.Where(i => predicate == null || predicate(i));
            if(!recursive)
                return res;
            // Filtering does not stop the descent: children are taken from every item on the
            // level, whether or not it matched.
            return res.Concat(GetItems(items.SelectMany(i => GetChildItemsFromItem(i)), predicate, recursive));
        }
        static IEnumerable<Item> GetChildItemsFromItem(Item item, Func<Item, bool> predicate = null) {
            // Children are found by reflection on a property named Items; List<BarItem> and
            // List<GroupItem> count as IEnumerable<Item> through covariance, and any other shape
            // gives no children.
            var prop = item.GetType().GetProperty("Items");
            if(prop == null)
                return Enumerable.Empty<Item>();
            var enumerable = prop.GetValue(item, null) as IEnumerable<Item>;
            if(enumerable != null)
                return enumerable.Where(i => predicate == null || predicate(i));
            else
                return Enumerable.Empty<Item>();
        }
        class Comparer<T> : IEqualityComparer<T> where T : class {
            Func<T, object> selectorCore;
            public Comparer(Func<T, object> selector) {
                this.selectorCore = selector;
            }
            public bool Equals(T x, T y) {
                if(x == null && y == null)
                    return true;
                if(x == null || y == null)
                    return false;
                return object.Equals(selectorCore(x), selectorCore(y));
            }
            public int GetHashCode(T obj) {
                // A null key hashes as a boxed 0, which agrees with Equals treating two null keys
                // as equal.
                return obj == null ? 0 : (selectorCore(obj) ?? (object)0).GetHashCode();
            }
        }
    }
}
