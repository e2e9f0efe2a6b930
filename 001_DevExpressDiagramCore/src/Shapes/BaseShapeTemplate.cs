/*
 * Turns a template's serialized list of start, line and arc segments into shape geometry and
 * connection points for a given size and parameter array. CreateShape walks the segments back to
 * front with two stacks and builds one path per new-shape Start. It returns one path element, or a
 * group when there are several. Each public query first builds a layout context from the size, the
 * parameters and the Rows/Columns grid. Subclasses can swap in their own context, description and
 * default editor bounds. The ___-prefixed string properties are the XML-attribute form of the
 * expression, style and grid properties, which XML serialization itself skips.
 */
namespace DevExpress.Diagram.Core.Shapes {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Media;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using DevExpress.Internal;
	using DevExpress.Diagram.Core.Shapes.Native;
	using DevExpress.Diagram.Core.TypeConverters;
	using System.Windows.Markup;
	using DevExpress.Data.Filtering;
	using DevExpress.Data.Filtering.Helpers;
	/// <summary>
	/// XAML child elements of a template fill the Segments list.
	/// </summary>
	[ContentProperty("Segments")]
	public abstract class BaseShapeTemplate : ShapeTemplateBase {
		/// <summary>
		/// Segments and ConnectionPoints are getter-only, so a deserializer adds items to these
		/// lists rather than replacing them.
		/// </summary>
		readonly List<Segment> segmentsCore;
		readonly List<ShapePoint> connectionPointsCore;
		UnitCollection rowsCore;
		UnitCollection columnsCore;
		public BaseShapeTemplate() {
			this.segmentsCore = new List<Segment>();
			this.connectionPointsCore = new List<ShapePoint>();
		}
		/// <summary>
		/// Only Start, Line and Arc are mapped as XML element names for the Segments list.
		/// </summary>
		[XmlElement(Type = typeof(Start))]
		[XmlElement(Type = typeof(Line))]
		[XmlElement(Type = typeof(Arc))]
		public List<Segment> Segments { get { return segmentsCore; } }
		public List<ShapePoint> ConnectionPoints { get { return connectionPointsCore; } }
		[TypeConverter(typeof(CriteriaOperatorConverter))]
		[XmlIgnore]
		public CriteriaOperator EditorBounds { get; set; }
		/// <summary>
		/// An empty or missing attribute is parsed back through XmlConversions into EditorBounds,
		/// and a null EditorBounds falls back to the default editor bounds.
		/// </summary>
		[DefaultValue("")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlAttribute(AttributeName = "EditorBounds")]
		[CLSCompliant(false)]
		[DXHelpExclude(true)]
		public string ___EditorBounds {
			get { return XmlConversions.CriteriaOperatorToString(EditorBounds); }
			set { EditorBounds = XmlConversions.CriteriaOperatorFromString(value); }
		}
		[XmlIgnore]
		public DiagramItemStyleId Style { get; set; }
		[DefaultValue("")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlAttribute(AttributeName = "Style")]
		[CLSCompliant(false)]
		[DXHelpExclude(true)]
		public string ___Style {
			get { return XmlConversions.DiagramItemStyleIdToString(Style); }
			set { Style = XmlConversions.DiagramItemStyleIdFromString(value); }
		}
		[XmlIgnore]
		public UnitCollection Rows {
			// An unset grid reads as UnitCollection.Default, so callers never see a null Rows or
			// Columns.
			get { return rowsCore ?? UnitCollection.Default; }
			set { rowsCore = value; }
		}
		[CLSCompliant(false)]
		[DefaultValue("*")]
		[XmlAttribute(AttributeName = "Rows")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DXHelpExclude(true)]
		public string ___Rows {
			get { return XmlConversions.UnitCollectionToString(Rows); }
			set { Rows = XmlConversions.UnitCollectionFromString(value); }
		}
		[XmlIgnore]
		public UnitCollection Columns {
			get { return columnsCore ?? UnitCollection.Default; }
			set { columnsCore = value; }
		}
		[CLSCompliant(false)]
		[DefaultValue("*")]
		[XmlAttribute(AttributeName = "Columns")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DXHelpExclude(true)]
		public string ___Columns {
			get { return XmlConversions.UnitCollectionToString(Columns); }
			set { Columns = XmlConversions.UnitCollectionFromString(value); }
		}
		/// <summary>
		/// Segments are visited in reverse so that each new-shape Start closes the lines, arcs and
		/// moves that follow it in document order. Segments that come before the first new-shape
		/// Start stay on the stack and are not emitted.
		/// </summary>
		internal static ShapeElement CreateShape(IEnumerable<Segment> segments, ShapeLayoutCalculator context) {
			var paths = new Stack<PathElement>();
			var shape = new Stack<ShapeSegment>();
			var matcher = GetMatcher(
				line => shape.Push(new LineSegment(context.GetPoint(line.X, line.Y))),
				arc => shape.Push(ArcToArcSegment(arc, context)),
				start => {
					if(start.IsNewShape) {
						var style = new PathElementStyle(start.FillBrightness, start.FillColor, start.StrokeColor, start.StrokeThickness, start.StrokeDashArray);
						// Stack.ToArray yields the most recent push first, which restores the
						// original document order of the reversed segments.
						paths.Push(PathElement.Create(context.GetPoint(start.X, start.Y), (ShapeSegmentCollection)shape.ToArray(), start.Kind, start.IsSmoothJoin, style));
						shape.Clear();
					} else {
						shape.Push(new MoveSegment(context.GetPoint(start.X, start.Y), start.Kind));
					}
				}
			);
			// Example: [Start A (new), Line L1, Line L2] is visited as L2, L1, A. The stack holds
			// L1 over L2, and A emits a path starting at A with segments [L1, L2].
			segments.Reverse().ForEach(segment => matcher(segment));
			return CreateGeometry(paths.ToArray());
		}
		/// <summary>
		/// Zero paths yield null, one path is returned unwrapped, and two or more are wrapped in a
		/// group.
		/// </summary>
		internal static ShapeElement CreateGeometry(IList<PathElement> elements) {
			if(elements.Count == 0)
				return null;
			if(elements.Count == 1)
				return elements.First();
			return GroupElement.Create(elements.ToArray());
		}
		/// <summary>
		/// The type tests are independent ifs, so a segment of any other Segment type is silently
		/// ignored.
		/// </summary>
		static Action<Segment> GetMatcher(Action<Line> line, Action<Arc> arc, Action<Start> start) {
			return elem => {
				if(elem is Line)
					line((Line)elem);
				if(elem is Arc)
					arc((Arc)elem);
				if(elem is Start)
					start((Start)elem);
			};
		}
		static ArcSegment ArcToArcSegment(Arc arc, ShapeLayoutCalculator context) {
			Size? size = null;
			// ReferenceEquals checks for a missing size expression directly, bypassing any ==
			// overload. With no size, ArcSegment.Create receives null.
			if(!ReferenceEquals(arc.Size, null))
				size = (Size)context.Evaluate(arc.Size, new List<ICustomFunctionOperator>() { new CreateSizeFunction() });
			return ArcSegment.Create(context.GetPoint(arc.X, arc.Y), size, arc.Direction);
		}
		internal static IEnumerable<Point> GetConnectionPoints(List<ShapePoint> connectionPoints, ShapeLayoutCalculator context) {
			return connectionPoints.Select(x => x.GetPoint(context));
		}
		public ShapeGeometry GetShape(Size size, double[] parameters) {
			var context = CreateContext(size, parameters);
			return (ShapeGeometry)CreateShape(Segments, context);
		}
		public IEnumerable<Point> GetConnectionPoints(Size size, double[] parameters) {
			return GetConnectionPoints(ConnectionPoints, CreateContext(size, parameters));
		}
		/// <summary>
		/// The ShapeContext from the overridable CreateShapeContext is wrapped together with the
		/// Rows/Columns grid. Container templates therefore get their own context here as well.
		/// </summary>
		internal virtual ShapeLayoutCalculator CreateContext(Size size, double[] parameters) {
			ShapeContext context = CreateShapeContext(size, parameters);
			return new ShapeLayoutCalculator(Rows, Columns, size, context);
		}
		internal virtual ShapeContext CreateShapeContext(Size size, double[] parameters) {
			return new ShapeContext(size, parameters);
		}
		public Rect GetEditorBounds(Size size, double[] parameters) {
			if(ReferenceEquals(EditorBounds, null))
				return GetDefaultEditorBounds(size, parameters);
			// Editor bounds are evaluated on the plain shape context, not on the layout
			// calculator, so the Rows/Columns grid does not apply. The expression must produce a
			// Rect through the create-rect function.
			var context = CreateShapeContext(size, parameters);
			return (Rect)context.Evaluate(EditorBounds, new List<ICustomFunctionOperator>() { new CreateRectFunction() });
		}
		internal abstract ShapeDescriptionBase CreateDescription(Func<string, string> getShapeName);
		internal virtual Rect GetDefaultEditorBounds(Size size, double[] parameters) {
			// Without an expression, the editor covers the whole shape, from the origin to size.
			return new Rect(new Point(), size);
		}
	}
}
