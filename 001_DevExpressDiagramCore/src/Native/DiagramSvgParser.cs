/*
 * Turns an SVG stream into one shape geometry plus the size it should occupy. Parse imports the
 * stream and turns each imported element into a path through SvgElementFactory. It restyles each
 * path with its element's fill, stroke and stroke width, and applies the element's own transform.
 * It then joins the paths into one geometry and maps that geometry from viewBox coordinates into
 * the viewport, returning the viewport size alongside it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using DevExpress.Data.Svg;
using DevExpress.Diagram.Core.Shapes;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core.Native {
    static class DiagramSvgParser {
        public static Tuple<ShapeGeometry, Size> Parse(Stream svgStream) {
            var importer = new SvgImporter();
            importer.Import(svgStream);
            var geometry = ParseSvgItems(importer.SvgItems.Cast<SvgElement>()).Transform(GetRootTransformMatrix(importer));
            return new Tuple<ShapeGeometry, Size>(geometry, GetViewport(importer));
        }
        static Matrix GetRootTransformMatrix(SvgImporter importer) {
            var transformMatrix = Matrix.Identity;
            if(!importer.ViewBox.IsEmpty) {
                var viewport = GetViewport(importer);
                var viewBox = importer.ViewBox.ToRect();
                // Moves the viewBox origin to zero, then scales the viewBox onto the viewport: a
                // viewBox of (10,10,50,50) in a 100x100 viewport maps (35,35) to (25,25) and then
                // to (50,50).
                transformMatrix.Translate(-viewBox.X, -viewBox.Y);
                transformMatrix.Scale(viewport.Width / viewBox.Width, viewport.Height / viewBox.Height);
            }
            return transformMatrix;
        }
        static Size GetViewport(SvgImporter importer) {
            // Uses the declared size when there is one; otherwise it falls back to the size of the
            // imported bounds.
            return importer.Size.IsEmpty ? importer.Bounds.ToRect().Size : importer.Size.ToSize();
        }
        internal static ShapeGeometry ParseSvgItems(IEnumerable<SvgElement> svgItems) {
            var paths = new List<PathElement>();
            var factory = new SvgElementFactory();
            foreach(var item in svgItems) {
                var path = item.CreatePlatformItem(factory);
                // Elements that yield no path are skipped and add nothing to the geometry.
                if(path == null) continue;
                var style = new PathElementStyle(path.Style.FillBrightness, item.ElementStyle.Fill, item.ElementStyle.Stroke, item.ElementStyle.StrokeWidth);
                var geometryMatrix = item.TransformCollection.GetMatrix().ToMatrix();
                path = path.Clone(style: style, transformMatrix: geometryMatrix);
                paths.Add(path);
            }
            return paths.CreateGeometry();
        }
    }
}
