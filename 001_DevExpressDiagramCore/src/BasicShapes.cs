using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The basic stencil: plain geometric shapes, defined here in code (rectangle, ellipse, triangle, diamond,
	/// pentagon, hexagon and octagon), with the path helpers other shapes and the SVG import build on.
	/// </summary>
	public static class BasicShapes {
		public const string StencilId = "BasicShapes";
		static BasicShapes() {
			DiagramToolboxRegistrator.RegisterDefaultStencil(StencilId, CreateStencil);
		}
		public static DiagramStencil Stencil { get { return DiagramToolboxRegistrator.GetStencil(StencilId); } }
		static DiagramStencil DefaultStencil { get { return DiagramToolboxRegistrator.GetDefaultStencil(StencilId); } }
		public static ShapeDescription Rectangle { get { return DefaultStencil.GetShape("Rectangle"); } }
		public static ShapeDescription Ellipse { get { return DefaultStencil.GetShape("Ellipse"); } }
		public static ShapeDescription Triangle { get { return DefaultStencil.GetShape("Triangle"); } }
		public static ShapeDescription Diamond { get { return DefaultStencil.GetShape("Diamond"); } }
		public static ShapeDescription Pentagon { get { return DefaultStencil.GetShape("Pentagon"); } }
		public static ShapeDescription Hexagon { get { return DefaultStencil.GetShape("Hexagon"); } }
		public static ShapeDescription Octagon { get { return DefaultStencil.GetShape("Octagon"); } }
		static DiagramStencil CreateStencil() {
			var stencil = new DiagramStencil(StencilId, "Basic Shapes");
			stencil.RegisterShape(Create("Rectangle", (w, h) => GetRectanglePath(w, h), true));
			stencil.RegisterShape(Create("Ellipse", (w, h) => GetEllipsePath(w, h), true));
			stencil.RegisterShape(Create("Triangle", (w, h) => GetPolygonPath(new Point(w / 2, 0), new Point(w, h), new Point(0, h)), true));
			stencil.RegisterShape(Create("Diamond", (w, h) => GetPolygonPath(new Point(w / 2, 0), new Point(w, h / 2), new Point(w / 2, h), new Point(0, h / 2)), true));
			stencil.RegisterShape(Create("Pentagon", (w, h) => GetRegularPolygonPath(w, h, 5), false));
			stencil.RegisterShape(Create("Hexagon", (w, h) => GetRegularPolygonPath(w, h, 6), false));
			stencil.RegisterShape(Create("Octagon", (w, h) => GetRegularPolygonPath(w, h, 8), false));
			return stencil;
		}
		/// <summary>
		/// A stencil whose shapes all have one plain outline (the sets whose own drawings are not in the part).
		/// </summary>
		internal static DiagramStencil CreateOutlineStencil(string id, string name, Func<double, double, PathElement> getPath, params string[] shapeIds) {
			return new DiagramStencil(id, name, shapeIds.Select(x => Create(x, getPath, false)));
		}
		/// <summary>
		/// A block arrow pointing right: a shaft of half the height and a head of a third of the width.
		/// </summary>
		internal static PathElement GetArrowPath(double width, double height) {
			double head = width * 2 / 3;
			return GetPolygonPath(new Point(0, height / 4), new Point(head, height / 4), new Point(head, 0), new Point(width, height / 2),
				new Point(head, height), new Point(head, height * 3 / 4), new Point(0, height * 3 / 4));
		}
		static ShapeDescription Create(string id, Func<double, double, PathElement> getPath, bool isQuick) {
			return ShapeDescription.Create(id, () => id, () => new Size(100, 75), (w, h, p) => getPath(w, h), null, null, null, () => DiagramShapeStyleId.Variant1, () => isQuick);
		}
		public static PathElement GetRectanglePath(double width, double height) {
			return GetPolygonPath(new Point(0, 0), new Point(width, 0), new Point(width, height), new Point(0, height));
		}
		/// <summary>
		/// An ellipse filling width x height, as four quarter arcs starting at the top middle.
		/// </summary>
		public static PathElement GetEllipsePath(double width, double height) {
			Size radius = new Size(width / 2, height / 2);
			return PathElement.Create(new Point(width / 2, 0), new ShapeSegment[] {
				ArcSegment.Create(new Point(width, height / 2), radius, SweepDirectionKind.Clockwise),
				ArcSegment.Create(new Point(width / 2, height), radius, SweepDirectionKind.Clockwise),
				ArcSegment.Create(new Point(0, height / 2), radius, SweepDirectionKind.Clockwise),
				ArcSegment.Create(new Point(width / 2, 0), radius, SweepDirectionKind.Clockwise),
			});
		}
		static PathElement GetPolygonPath(params Point[] points) {
			return PathElement.Create(points[0], points.Skip(1).Select(x => (ShapeSegment)LineSegment.Create(x)).ToArray());
		}
		static PathElement GetRegularPolygonPath(double width, double height, int sides) {
			return GetPolygonPath(Enumerable.Range(0, sides).Select(i => {
				double angle = -Math.PI / 2 + 2 * Math.PI * i / sides;
				return new Point(width / 2 * (1 + Math.Cos(angle)), height / 2 * (1 + Math.Sin(angle)));
			}).ToArray());
		}
	}
}
