/*
 * Defines five container shapes, Plain, Classic, Corners, Alternating and Banner, each built once
 * as a static description. Each description holds an id, a localized caption, a style and a
 * geometry factory that takes width, height and a parameter list. The factories build outlines
 * from path elements made of line and arc segments. Classic and Banner read the first parameter as
 * a header height and leave the header out when it is zero. GetDefaultShapes gathers the five in a
 * fixed order, and GetDefaultContainerShape finds one by id.
 */
namespace DevExpress.Diagram.Core {
	using System;
	using System.Linq;
	using System.Windows;
	using System.Windows.Markup;
	using System.Windows.Media;
	using DevExpress.Diagram.Core.Native;
	using DevExpress.Diagram.Core.Localization;

	using DevExpress.Diagram.Core.Shapes.Internal;

	public static class StandardContainers {
		public const string StencilId = "StandardContainers";
		/// <summary>
		/// The stencil is fetched from the registrator on every access rather than cached here.
		/// </summary>
		public static DiagramStencil Stencil { get { return DiagramToolboxRegistrator.GetStencil(StencilId); } }
		static DiagramStencil DefaultStencil { get { return DiagramToolboxRegistrator.GetDefaultStencil(StencilId); } }
		/// <summary>
		/// Plain ignores the parameter list and reuses the basic rectangle geometry sized to the
		/// container.
		/// </summary>
		static readonly ContainerShapeDescription plain = ContainerShapeDescription.Create("Plain", DiagramControlLocalizer.GetString(DiagramControlStringId.StandardContainers_Plain), (w, h, p) => BasicShapes.Rectangle.GetShape(new Size(w, h), null), style: DiagramShapeStyleId.Subtle3);
		public static ContainerShapeDescription Plain { get { return plain; } }
		/// <summary>
		/// Enumerable.First throws on an empty sequence, so this factory needs at least one
		/// parameter, which is read as the header height.
		/// </summary>
		static readonly ContainerShapeDescription classic = ContainerShapeDescription.Create("Classic", DiagramControlLocalizer.GetString(DiagramControlStringId.StandardContainers_Classic), (w, h, p) => CreateClassicContainerShape(w, h, p.First()), style: DiagramShapeStyleId.Variant3);
		public static ContainerShapeDescription Classic { get { return classic; } }
		static ShapeGeometry CreateClassicContainerShape(double width, double height, double contentHeight) {
			// The body is a white-filled rectangle with zero stroke width, traced from the origin
			// through the other three corners.
			var containerBorder = PathElement.Create(new Point(0, 0), new ShapeSegmentCollection(
				LineSegment.Create(width, 0),
				LineSegment.Create(width, height),
				LineSegment.Create(0, height)),
				style: PathElementStyle.Create(strokeWidth: 0, fill: System.Drawing.Color.White));
			// The 1E-10 tolerance treats a header height at or near zero as no header, so only the
			// body is returned.
			if (MathHelper.AreEqual(0, contentHeight, 1E-10))
				return containerBorder;
			// The header covers the top band of the container. For example, width 200 and
			// contentHeight 30 give a rectangle from (0,0) to (200,30).
			var headerBorder = PathElement.Create(new Point(0, 0), new ShapeSegmentCollection(
				LineSegment.Create(width, 0),
				LineSegment.Create(width, contentHeight),
				LineSegment.Create(0, contentHeight)));
			return GroupElement.Create(containerBorder, headerBorder);
		}
		/// <summary>
		/// Corners passes diagonalHitTestPriority as true and ignores the parameter list.
		/// </summary>
		static readonly ContainerShapeDescription corners = ContainerShapeDescription.Create("Corners", DiagramControlLocalizer.GetString(DiagramControlStringId.StandardContainers_Corners), (w, h, _p) => CreateCornersContainerShape(w, h), style: DiagramShapeStyleId.Variant3, diagonalHitTestPriority: true);
		public static ContainerShapeDescription Corners { get { return corners; } }
		static ShapeGeometry CreateCornersContainerShape(double width, double height) {
			// Each mark is an L shape 20 long and 3 thick. The top-left one runs (0,0), (20,0),
			// (20,3), (3,3), (3,20), (0,20). Below 40 units of width or height, opposite marks
			// overlap: at width 30, the top-left mark spans x 0 to 20 and the top-right spans 10
			// to 30.
			double cornerLength = 20;
			double cornerWidth = 3;
			// The first element is a full-size rectangle with transparent fill and stroke, so the
			// group spans the whole width by height while only the corner marks show.
			return GroupElement.Create(
				PathElement.Create(new Point(0, 0), new ShapeSegmentCollection(
					LineSegment.Create(width, 0),
					LineSegment.Create(width, height),
					LineSegment.Create(0, height)),
					style: PathElementStyle.Create(strokeWidth: 0, stroke: System.Drawing.Color.Transparent, fill: System.Drawing.Color.Transparent)),
				PathElement.Create(new Point(0, 0), new ShapeSegmentCollection(
					LineSegment.Create(cornerLength, 0),
					LineSegment.Create(cornerLength, cornerWidth),
					LineSegment.Create(cornerWidth, cornerWidth),
					LineSegment.Create(cornerWidth, cornerLength),
					LineSegment.Create(0, cornerLength))),
				PathElement.Create(new Point(width, 0), new ShapeSegmentCollection(
					LineSegment.Create(width, cornerLength),
					LineSegment.Create(width - cornerWidth, cornerLength),
					LineSegment.Create(width - cornerWidth, cornerWidth),
					LineSegment.Create(width - cornerLength, cornerWidth),
					LineSegment.Create(width - cornerLength, 0))),
				PathElement.Create(new Point(width, height), new ShapeSegmentCollection(
					LineSegment.Create(width, height - cornerLength),
					LineSegment.Create(width - cornerWidth, height - cornerLength),
					LineSegment.Create(width - cornerWidth, height - cornerWidth),
					LineSegment.Create(width - cornerLength, height - cornerWidth),
					LineSegment.Create(width - cornerLength, height))),
				PathElement.Create(new Point(0, height), new ShapeSegmentCollection(
					LineSegment.Create(cornerLength, height),
					LineSegment.Create(cornerLength, height - cornerWidth),
					LineSegment.Create(cornerWidth, height - cornerWidth),
					LineSegment.Create(cornerWidth, height - cornerLength),
					LineSegment.Create(0, height - cornerLength))));
		}
		static readonly ContainerShapeDescription alternating = ContainerShapeDescription.Create("Alternating", DiagramControlLocalizer.GetString(DiagramControlStringId.StandardContainers_Alternating), (w, h, _p) => CreateAlternatingContainerShape(w, h), style: DiagramShapeStyleId.Subtle3);
		public static ContainerShapeDescription Alternating { get { return alternating; } }
		static ShapeGeometry CreateAlternatingContainerShape(double width, double height) {
			// Every corner is rounded with radius 10. The path starts at (0,10), arcs to (10,0),
			// and alternates straight edges with clockwise arcs. It ends at (0,height-10) with no
			// explicit left edge segment.
			int radius = 10;
			return GroupElement.Create(
				PathElement.Create(new Point(0, radius), new ShapeSegmentCollection(
					ArcSegment.Create(radius, 0, SweepDirectionKind.Clockwise),
					LineSegment.Create(width - radius, 0),
					ArcSegment.Create(width, radius, SweepDirectionKind.Clockwise),
					LineSegment.Create(width, height - radius),
					ArcSegment.Create(width - radius, height, SweepDirectionKind.Clockwise),
					LineSegment.Create(radius, height),
					ArcSegment.Create(0, height - radius, SweepDirectionKind.Clockwise))));
		}
		static readonly ContainerShapeDescription banner = ContainerShapeDescription.Create("Banner", DiagramControlLocalizer.GetString(DiagramControlStringId.StandardContainers_Banner), (w, h, p) => CreateBannerContainerShape(w, h, p.First()), style: DiagramShapeStyleId.Variant3);
		public static ContainerShapeDescription Banner { get { return banner; } }
		static ShapeGeometry CreateBannerContainerShape(double width, double height, double contentHeight) {
			// The body rectangle uses a thin 0.7 stroke.
			var containerBorder = PathElement.Create(new Point(0, 0), new ShapeSegmentCollection(
				LineSegment.Create(width, 0),
				LineSegment.Create(width, height),
				LineSegment.Create(0, height)),
				style: PathElementStyle.Create(strokeWidth: (float)0.7));
			if (MathHelper.AreEqual(0, contentHeight, 1E-10))
				return containerBorder;
			var radius = 10;
			// The header goes down the right side to contentHeight plus radius, then arcs back to
			// the left edge with radii of half the width and 10. For example, width 200 and
			// contentHeight 30 go down to (200,40), then arc with radii 100 by 10 to (0,40).
			var headerBorder = PathElement.Create(new Point(0, 0), new ShapeSegmentCollection(
				LineSegment.Create(width, 0),
				LineSegment.Create(width, contentHeight + radius),
				ArcSegment.Create(0, contentHeight + radius, new Size(width/2, radius), SweepDirectionKind.Counterclockwise)));
			return GroupElement.Create(containerBorder, headerBorder);
		}
		/// <summary>
		/// A new array is returned on each call, so callers can change it without affecting later
		/// results.
		/// </summary>
		internal static ContainerShapeDescription[] GetDefaultShapes() { return new[] { Plain, Classic, Corners, Alternating, Banner }; }
		internal static ContainerShapeDescription GetDefaultContainerShape(string shapeId) {
			// A null or empty id is rejected before the search.
			if (string.IsNullOrEmpty(shapeId))
				throw new ArgumentException(shapeId, "shapeId");
			// The id comparison is ordinal and case-sensitive, and an unknown id yields null.
			return GetDefaultShapes().FirstOrDefault(x => x.Id == shapeId);
		}
	}
}
