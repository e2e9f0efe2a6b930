/*
 * Describes an arrowhead as a list of segments read from XML or XAML, and turns that list into
 * geometry for a requested size.
 */
using DevExpress.Diagram.Core.Shapes.Native;
using DevExpress.Utils.Serializing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using System.Xml.Serialization;
using DevExpress.Xpf.Serialization;

namespace DevExpress.Diagram.Core.Shapes {
	[ContentProperty("Segments")]
	public sealed class ArrowTemplate : ISupportId {
		readonly List<Segment> segmentsCore;
		[XmlAttribute]
		public string Id { get; set; }
		/// <summary>
		/// One XmlElement per type lets Line, Arc and Start elements be read into the list; the
		/// property has no setter, so the serializer fills the list the constructor created.
		/// </summary>
		[XmlElement(typeof(Line))]
		[XmlElement(typeof(Arc))]
		[XmlElement(typeof(Start))]
		public List<Segment> Segments { get { return segmentsCore; } }
		[XmlAttribute, DefaultValue(ArrowConnectorKind.Left)]
		public ArrowConnectorKind ConnectorKind { get; set; }
		public ArrowTemplate() {
			this.segmentsCore = new List<Segment>();
		}
		public ShapeGeometry GetShape(Size size) {
			ShapeContext context = new ShapeContext(size, null);
			// Both unit lists are the default single star unit, and the context carries no
			// parameters, so segment expressions can rely only on the size; a result that is not a
			// ShapeGeometry makes the cast throw.
			ShapeLayoutCalculator layoutCalculator = new ShapeLayoutCalculator(UnitCollection.Default, UnitCollection.Default, size, context);
			return (ShapeGeometry)BaseShapeTemplate.CreateShape(Segments, layoutCalculator);
		}
	}
}
