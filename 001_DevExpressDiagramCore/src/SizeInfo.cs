/*
 * Builds SizeInfo records for resizing. Each record pairs a diagram item or an adorner with its
 * rotated bounds and a minimum size. That minimum comes from the item's layout for the sides
 * implied by the resize mode.
 */
namespace DevExpress.Diagram.Core {
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using DevExpress.Data.Utils;
    using DevExpress.Diagram.Core.InteractiveLayout;
    using DevExpress.Diagram.Core.Native;
    using DevExpress.Internal;
    internal static class SizeInfo {
        public static SizeInfo<IDiagramItem> Create(IDiagramItem item, ResizeMode mode, IDiagramControl diagram) {
            return new SizeInfo<IDiagramItem>(item, item.RotatedDiagramBounds(), GetMinResizingSize(item, mode, diagram));
        }
        public static SizeInfo<IAdorner> Create(IAdorner adorner, IDiagramItem item, ResizeMode mode, IDiagramControl diagram) {
            // When no item is given, the minimum size falls back to a zero Size.
            return new SizeInfo<IAdorner>(adorner, adorner.RotatedBounds(), item.Return(x => GetMinResizingSize(x, mode, diagram), () => new Size?(new Size())));
        }
        static Size? GetMinResizingSize(IDiagramItem item, ResizeMode mode, IDiagramControl diagram) {
            return item.Controller.Layout.GetMinResizingSize(mode.GetSides(), new DesiredDiagram(diagram));
        }
        /// <summary>
        /// One record is made per item, and the array is built eagerly.
        /// </summary>
        public static SizeInfo<IDiagramItem>[] GetSizeInfo(IEnumerable<IDiagramItem> items, ResizeMode mode, IDiagramControl diagram) {
            return items.Select(x => Create(x, mode, diagram)).ToArray();
        }
    }
}
