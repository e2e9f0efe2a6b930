using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;

namespace DevExpress.Diagram.Core.Shapes {
	/// <summary>
	/// The start of a figure of a shape template. A new-shape start closes the figure collected so far and gives it
	/// its style; otherwise it moves the pen inside the current figure.
	/// </summary>
	public sealed class Start : Segment {
		[XmlIgnore]
		public Color? FillColor { get; set; }
		[XmlIgnore]
		public Color? StrokeColor { get; set; }
		[XmlIgnore]
		public double? StrokeThickness { get; set; }
		[XmlIgnore]
		public DiagramDoubleCollection StrokeDashArray { get; set; }
		[XmlAttribute, DefaultValue(GeometryKind.ClosedFilled)]
		public GeometryKind Kind { get; set; }
		[XmlAttribute, DefaultValue(false)]
		public bool IsSmoothJoin { get; set; }
		[XmlAttribute, DefaultValue(0f)]
		public float FillBrightness { get; set; }
		// A Start begins a new figure unless it says otherwise (the generated writer leaves out the default, true).
		[XmlAttribute, DefaultValue(true)]
		public bool IsNewShape { get; set; }
		public Start() {
			Kind = GeometryKind.ClosedFilled;
			IsNewShape = true;
		}
		[XmlAttribute(AttributeName = "FillColor"), DefaultValue(""), EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true)]
		public string ___FillColor {
			get { return FillColor.HasValue ? XmlConversions.ColorToString(FillColor.Value) : string.Empty; }
			set { FillColor = string.IsNullOrEmpty(value) ? (Color?)null : XmlConversions.ColorFromString(value); }
		}
		[XmlAttribute(AttributeName = "StrokeColor"), DefaultValue(""), EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true)]
		public string ___StrokeColor {
			get { return StrokeColor.HasValue ? XmlConversions.ColorToString(StrokeColor.Value) : string.Empty; }
			set { StrokeColor = string.IsNullOrEmpty(value) ? (Color?)null : XmlConversions.ColorFromString(value); }
		}
		[XmlAttribute(AttributeName = "StrokeThickness"), DefaultValue(""), EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true)]
		public string ___StrokeThickness {
			get { return StrokeThickness.HasValue ? XmlConversions.DoubleToString(StrokeThickness.Value) : string.Empty; }
			set { StrokeThickness = string.IsNullOrEmpty(value) ? (double?)null : XmlConversions.DoubleFromString(value); }
		}
		[XmlAttribute(AttributeName = "StrokeDashArray"), DefaultValue(""), EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true)]
		public string ___StrokeDashArray {
			get { return StrokeDashArray == null ? string.Empty : XmlConversions.DiagramDoubleCollectionToString(StrokeDashArray); }
			set { StrokeDashArray = string.IsNullOrEmpty(value) ? null : XmlConversions.DiagramDoubleCollectionFromString(value); }
		}
	}
}
