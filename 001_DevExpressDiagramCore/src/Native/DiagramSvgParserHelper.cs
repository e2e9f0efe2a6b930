/*
 * Extension methods that convert the SVG library's points, sizes and rectangles, and GDI+
 * matrices, into the WPF types used to build diagram shape geometry.
 */
using DevExpress.Data.Svg;
using System.Windows;
using System.Windows.Media;
namespace DevExpress.Diagram.Core.Native {
    static class DiagramSvgParserHelper {
        public static Point ToPoint(this SvgPoint point) {
            return new Point(point.X, point.Y);
        }
        public static Size ToSize(this SvgSize size) {
            return new Size(size.Width, size.Height);
        }
        public static Rect ToRect(this SvgRect rect) {
            return new Rect(rect.X1, rect.Y1, rect.Width, rect.Height);
        }
        public static Matrix ToMatrix(this System.Drawing.Drawing2D.Matrix matrix) {
            // Elements[0] to Elements[3] form the 2x2 linear part, and the offsets are copied as
            // the translation.
            return new Matrix(matrix.Elements[0], matrix.Elements[1], matrix.Elements[2], matrix.Elements[3], matrix.OffsetX, matrix.OffsetY);
        }
    }
}
