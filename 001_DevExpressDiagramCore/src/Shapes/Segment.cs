/*
 * Defines the XML-serializable parts of shape templates: Segment holds X and Y as criteria
 * expressions, Arc adds a Size expression and a sweep direction, and ShapeTemplateBase carries an
 * Id, a default size and a foreground flag. XmlIgnore keeps each expression or Size property out
 * of XmlSerializer. Each one is paired with a string property, named with a leading ___, that is
 * written as the attribute. Its getter and setter convert through XmlConversions, so loading the
 * XML fills in the typed property.
 */
using System;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Data.Utils.ServiceModel;
using DevExpress.Diagram.Core.Commands;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Serializing;
using DevExpress.Diagram.Core.Shapes;
using DevExpress.Diagram.Core.Shapes.Native;
using DevExpress.Diagram.Core.TypeConverters;
using System.Windows;
using System.Xml.Serialization;

namespace DevExpress.Diagram.Core.Shapes {
	public class Segment {
		[TypeConverter(typeof(CriteriaOperatorConverter))]
		[XmlIgnore]
		public CriteriaOperator X { get; set; }
		[TypeConverter(typeof(CriteriaOperatorConverter))]
		[XmlIgnore]
		public CriteriaOperator Y { get; set; }
		[XmlAttribute(AttributeName = "X")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DefaultValue("")]
		[DXHelpExclude(true)]
		[CLSCompliant(false)]
		public string ___X {
			get { return XmlConversions.CriteriaOperatorToString(X); }
			set { X = XmlConversions.CriteriaOperatorFromString(value); }
		}
		[CLSCompliant(false)]
		[XmlAttribute(AttributeName = "Y")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DefaultValue("")]
		[DXHelpExclude(true)]
		public string ___Y {
			get { return XmlConversions.CriteriaOperatorToString(Y); }
			set { Y = XmlConversions.CriteriaOperatorFromString(value); }
		}
	}
	public sealed class Arc : Segment {
		[TypeConverter(typeof(CriteriaOperatorConverter))]
		[XmlIgnore]
		public CriteriaOperator Size { get; set; }
		[DefaultValue(SweepDirectionKind.Counterclockwise)]
		[XmlAttribute]
		public SweepDirectionKind Direction { get; set; }
		[XmlAttribute(AttributeName = "Size")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DefaultValue("")]
		[DXHelpExclude(true)]
		[CLSCompliant(false)]
		public string ___Size {
			get { return XmlConversions.CriteriaOperatorToString(Size); }
			set { Size = XmlConversions.CriteriaOperatorFromString(value); }
		}
	}
	public abstract class ShapeTemplateBase : ISupportId {
		[XmlIgnore]
		public Size DefaultSize { get; set; }
		[XmlAttribute]
		public string Id { get; set; }
		[DefaultValue(false)]
		[XmlAttribute]
		public bool UseBackgroundAsForeground { get; set; }
		[DefaultValue("0,0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DXHelpExclude(true)]
		[XmlAttribute(AttributeName = "DefaultSize")]
		[CLSCompliant(false)]
		public string ___DefaultSize {
			get { return XmlConversions.SizeToString(DefaultSize); }
			set { DefaultSize = XmlConversions.SizeFromString(value); }
		}
	}
}
