/*
 * Pairs a diagram item with the rotated diagram bounds it should take and the orientations it
 * sticks along, as an immutable value that measuring and arranging pass around and store; its text
 * form is meant for reading while debugging.
 */
using System.Reflection;
using System.Windows;
using DevExpress.Internal;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.InteractiveLayout {
    public sealed class ItemBoundsInfo {
        public readonly IDiagramItem Item;
        public readonly Orientations StickyOrientations;
        public readonly Rect_Angle DiagramBounds;

        public ItemBoundsInfo(Orientations stickyOrientations, IDiagramItem item, Rect_Angle diagramBounds) {
            this.StickyOrientations = stickyOrientations;
            this.Item = item;
            this.DiagramBounds = diagramBounds;
        }

        /// <summary>
        /// Builds "type(Name) actual -&gt; desired", where Name is a non-empty string Name property
        /// value if the item has one, prefixed "Z " when actual and desired heights are exactly
        /// equal and "E " when they differ by less than 1E-10.
        /// </summary>
        public override string ToString() {
            string name = Item.GetType().Name;
            var nameProperty = Item.GetType().GetProperty("Name");
            var propValue = nameProperty.With(x => x.GetValue(Item, null) as string);
            string displayName = string.IsNullOrEmpty(propValue) ? name : name + "(" + propValue + ")";
            Rect diagramRect = Item.ActualDiagramBounds();
            double radius = diagramRect.Height;
            double diff = System.Math.Abs(radius - DiagramBounds.Rect.Height);
            var isZero = diff == 0;
            var isEpsilon = diff > 0 && diff < 1E-10;
            var charToUse = isZero ? "Z " : isEpsilon ? "E " : "";
            return charToUse + displayName + " " + diagramRect + " -> " + DiagramBounds.ToString();
        }
    }
}
