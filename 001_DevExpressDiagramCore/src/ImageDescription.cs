/*
 * Describes an image item by its placeholder geometry and connection points, each computed from
 * the actual size through a stored delegate. CreateFromSvgStream parses an SVG once and builds a
 * placeholder that fits the drawing inside the target size, shrinks it and centers it. Connection
 * points default to those of a basic rectangle.
 */
namespace DevExpress.Diagram.Core {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows;
    using DevExpress.Diagram.Core.Native;
    using DevExpress.Internal;
    public class ImageDescription : ItemDescriptionBase {
        private readonly Func<Size, ShapeGeometry> getPlaceholderCore;
        private readonly Func<Size, IEnumerable<Point>> getConnectionPointsCore;
        internal ImageDescription(string id, Func<string> getName, Func<Size> getDefaultSize, Func<Size, ShapeGeometry> getPlaceholder, Func<Size, IEnumerable<Point>> getConnectionPoints)
            : base(id, getName, getDefaultSize) {
            this.getPlaceholderCore = getPlaceholder;
            this.getConnectionPointsCore = getConnectionPoints;
        }
        public ShapeGeometry GetPlaceholderGeometry(Size actualSize) {
            return getPlaceholderCore(actualSize);
        }
        public static ImageDescription CreateFromSvgStream(Stream svgStream) {
            var parseResult = DiagramSvgParser.Parse(svgStream);
            var defaultSize = parseResult.Item2;
            // The description has an empty name and an empty default size.
            return new ImageDescription(
                "ImagePlaceholder", 
                () => string.Empty,
                () => new Size(),
                (size) => {
                    // Uniform scale that fits the SVG inside the target; fitting 100 by 50 into
                    // 200 by 200 gives min(2, 4) = 2.
                    var scale = Math.Min(size.Width / defaultSize.Width, size.Height / defaultSize.Height);
                    var scaleLess = new Size(scale, scale).ScaleSize(0.75);
                    var newCenter = new Rect(size).GetCenter();
                    // The centers of the target and of the shrunk SVG box give the offset that
                    // centers the placeholder.
                    var oldCenter = new Rect(defaultSize.ScaleSize(scaleLess)).GetCenter();
                    var offset = oldCenter.GetOffset(newCenter);
                    return parseResult.Item1.Scale(scaleLess).Offset(offset);
                },
                GetDefaultConnectionPoints);
            }
        static IEnumerable<Point> GetDefaultConnectionPoints(Size size) {
            return BasicShapes.Rectangle.GetConnectionPoints(size, EmptyArray<double>.Instance);
        }
        public IEnumerable<Point> GetConnectionPoints(Size actualSize) {
            // A null getter yields no points instead of being called.
            return getConnectionPointsCore == null ? EmptyArray<Point>.Instance : getConnectionPointsCore(actualSize);
        }
    }
}
