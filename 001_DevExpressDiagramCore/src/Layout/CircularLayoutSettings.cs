/*
 * Holds immutable settings structs for circular layout, both alone and combined with page info and
 * an optional circle center. A separate namespace holds a helper that builds display text for a
 * printer paper kind. The helper looks up a resource string keyed by the enum's full type name and
 * value, and falls back to the value's ToString when no resource exists. It then appends any
 * forced-kinds prefix and, when the paper size table has an entry, the size text.
 */
using System;
using System.Text;
using System.Windows;
using DevExpress.Diagram.Core.Layout.Native;
using DevExpress.Diagram.Core.Native;
using System.Drawing.Printing;
namespace DevExpress.Diagram.Core.Layout {
    public struct CircularLayoutSettings {
        public readonly double NodesSpacing;
        public readonly CircularLayoutOrder Order;
        public readonly double StartAngle;
        public CircularLayoutSettings(double nodesSpacing, CircularLayoutOrder order, double startAngle = 0) {
            this.NodesSpacing = nodesSpacing;
            this.Order = order;
            this.StartAngle = startAngle;
        }
    }
    public struct GraphCircularLayoutSettings {
        public readonly CircularLayoutSettings CircularLayout;
        public readonly PageInfo PageInfo;
        public readonly Point? CircleCenter;
        public GraphCircularLayoutSettings(CircularLayoutSettings circularLayout, PageInfo pageInfo, Point? circleCenter = null) {
            this.CircularLayout = circularLayout;
            this.PageInfo = pageInfo;
            this.CircleCenter = circleCenter;
        }
    }   
}
namespace DevExpress.Diagram.Core.Native {
    public static class PaperKindHelper {
        /// <summary>
        /// DefaultResourceManager creates this on its first read and reuses it after that.
        /// </summary>
        static System.Resources.ResourceManager defaultResourceManager;
        internal static System.Resources.ResourceManager DefaultResourceManager {
            get {
                if(defaultResourceManager == null) {
                    defaultResourceManager = CreateResourceManager(typeof(DevExpress.Data.ResFinder));
                }
                return defaultResourceManager;
            }
        }
        static System.Resources.ResourceManager CreateResourceManager(System.Type resourceFinder) {
            string baseName = "PropertyNamesRes";
            // The resource base name is the finder type's namespace plus PropertyNamesRes, and
            // resources are read from that type's assembly.
            return new System.Resources.ResourceManager(resourceFinder.Namespace + "." + baseName, resourceFinder.Assembly);
        }
        static string GetString(string fullName, object value) {
            // Keys have the form fullName.value. For example, PaperKind.A4 gives the key
            // System.Drawing.Printing.PaperKind.A4.
            string resourceName = fullName + "." + value;
            // A missing resource falls back to the enum value's own name.
            return DefaultResourceManager.GetString(resourceName) ?? value.ToString();
        }
        public static string GetPaperKindString(PaperKind value) {
            // value.GetType().Name is always PaperKind here, so the prefix never changes.
            string fullName = "System.Drawing.Printing." + value.GetType().Name;
            return GetString(fullName, value);
        }
        public static string CreateLocalizedString(PaperKind paperKind) {
            PaperSizeInfo result = null;
            // TryGetValue leaves result null for kinds with no table entry, which drops the size
            // suffix below.
            PaperSizeCalculator.PaperSizeTable.TryGetValue(paperKind, out result);
            // Joins the localized name, the forced-kinds prefix formatted with a leading space,
            // and, when size info exists, a colon, two spaces and the size string.
            return string.Format("{0}{1}{2}",
                GetPaperKindString(paperKind),
                PaperSizeCalculator.GetForcedKindsPrefix(paperKind, " {0}"),
                result != null ? ":  " + result.SizeString : string.Empty);
        }
    }
}
