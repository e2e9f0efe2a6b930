/*
 * Forms the root of a shapes XML document: a list whose items are read as ShapeReference,
 * ShapeTemplate or ContainerShapeTemplate according to their element name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace DevExpress.Diagram.Core.Shapes {
	[XmlRoot("Shapes")]
	public class ShapeTemplates {
		[XmlElement(typeof(ShapeReference))]
		[XmlElement(typeof(ShapeTemplate))]
		[XmlElement(typeof(ContainerShapeTemplate))]
		public List<ShapeTemplateBase> Shapes { get; set; }
	}
	public sealed class ShapeReference : ShapeTemplateBase {
		[XmlAttribute, DefaultValue(true)]
		public bool HasParameters { get; set; }
		[XmlAttribute, DefaultValue(false)]
		public bool HasCustomEditorBounds { get; set; }
		[XmlAttribute, DefaultValue(false)]
		public bool IsQuick { get; set; }
		/// <summary>
		/// Setting HasParameters here matches its DefaultValue of true, so an omitted attribute and
		/// a freshly built object agree.
		/// </summary>
		public ShapeReference() {
			HasParameters = true;
		}
	}
}
