/*
 * Derives fill and stroke facts from a path style and builds transformed copies of shape geometry.
 * Rotate, Offset and Scale each build a matrix and pass it to Transform, which wraps a clone of
 * the root carrying the combined matrix in a new ShapeGeometry. GetIsFilled walks every path's
 * segments through a segment context that handles only move segments.
 */
using System.Windows;
using System.Windows.Media;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core.Native {
    public static class ShapeExtensions {
        public static System.Drawing.Color GetFillColor(this PathElementStyle style, System.Drawing.Color baseColor) {
            // The style's own FillColor wins over baseColor, and the style's brightness is applied
            // to whichever color was chosen.
            return MathHelper.ChangeColorBrightness(style.FillColor ?? baseColor, style.FillBrightness);
        }
        public static bool HasFillColor(this PathElementStyle style) {
            // A nonzero brightness alone counts as a fill, because GetFillColor would then still
            // change the base color.
            return style.FillColor.HasValue || !MathHelper.AreEqual(style.FillBrightness, 0.0);
        }
        public static bool HasStroke(this PathElementStyle style) {
            // Any one stroke property being set is enough.
            return style.StrokeColor.HasValue || style.StrokeThickness.HasValue || style.StrokeDashArray != null;
        }
        
        public static ShapeGeometry Transform(this ShapeGeometry shape, Matrix matrix) {
            // The new root matrix is root.Matrix * matrix; with WPF's row-vector matrices this
            // applies the given matrix after the root's existing transform.
            return new ShapeGeometry(shape.Root.With(root => root.Clone(root.Matrix * matrix)));
        }
        public static ShapeGeometry Rotate(this ShapeGeometry shape, double angle) {
            return shape.Transform(MathHelper.RotateMatrix(Matrix.Identity, angle));
        }
        public static ShapeGeometry Offset(this ShapeGeometry shape, Point p) {
            return shape.Transform(MathHelper.TranslateMatrix(Matrix.Identity, p));
        }
        public static ShapeGeometry Scale(this ShapeGeometry shape, Size scale) {
            return shape.Transform(MathHelper.ScaleMatrix(Matrix.Identity, scale.Width, scale.Height));
        }
        public static bool GetIsFilled(this ShapeGeometry shape) {
            var hasFilledSegments = false;
            // Only the move callback is supplied, so filledness comes from each figure's move
            // kind; the |= makes one filled figure enough for the whole shape.
            var context = new ShapeSegmentProcessContext(s => hasFilledSegments |= s.Kind.IsFilled(), null, null, null, null);
            shape.IterateElements(path =>
                path.GetSegments().ForEach(s =>
                    s.ApplyToContext(context)
                )
            );
            return hasFilledSegments;
        }

        public static Rect GetBounds(this ShapeGeometry shape) {
            return ShapeBoundsCalculator.GetShapeBounds(shape);
        }
    }
}
