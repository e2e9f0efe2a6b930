/*
 * Holds a theme's eight named colors, a dark one, a light one and six accents, as System.Drawing
 * colors. Each color is ignored by XML serialization and written instead through a ___-prefixed
 * string twin that converts with XmlConversions. Accents gives the six accent colors as one
 * ordered sequence.
 */
namespace DevExpress.Diagram.Core.Themes {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using DevExpress.Diagram.Core;
	/// <summary>
	/// The class is sealed, and all its state lies in the eight color properties.
	/// </summary>
	public sealed class ColorPalette {
		[XmlIgnore]
		public Color Dark { get; set; }
		[XmlIgnore]
		public Color Light { get; set; }
		[XmlIgnore]
		public Color Accent1 { get; set; }
		[XmlIgnore]
		public Color Accent2 { get; set; }
		[XmlIgnore]
		public Color Accent3 { get; set; }
		[XmlIgnore]
		public Color Accent4 { get; set; }
		[XmlIgnore]
		public Color Accent5 { get; set; }
		[XmlIgnore]
		public Color Accent6 { get; set; }
		/// <summary>
		/// A new array is built on each read, in the fixed order Accent1 through Accent6. Changing
		/// an element of it does not change the palette.
		/// </summary>
		public IEnumerable<Color> Accents {
			get { return new Color[] { Accent1, Accent2, Accent3, Accent4, Accent5, Accent6 }; }
		}
		/// <summary>
		/// These attributes carry no DefaultValue, unlike the shape-template strings, so the
		/// serializer has no default to compare each color against. Setting an attribute parses the
		/// string and replaces the color.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlAttribute(AttributeName = "Accent1")]
		[CLSCompliant(false)]
		[DXHelpExclude(true)]
		public string ___Accent1 {
			get { return XmlConversions.ColorToString(Accent1); }
			set { Accent1 = XmlConversions.ColorFromString(value); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlAttribute(AttributeName = "Accent2")]
		[CLSCompliant(false)]
		[DXHelpExclude(true)]
		public string ___Accent2 {
			get { return XmlConversions.ColorToString(Accent2); }
			set { Accent2 = XmlConversions.ColorFromString(value); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlAttribute(AttributeName = "Accent3")]
		[CLSCompliant(false)]
		[DXHelpExclude(true)]
		public string ___Accent3 {
			get { return XmlConversions.ColorToString(Accent3); }
			set { Accent3 = XmlConversions.ColorFromString(value); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlAttribute(AttributeName = "Accent4")]
		[CLSCompliant(false)]
		[DXHelpExclude(true)]
		public string ___Accent4 {
			get { return XmlConversions.ColorToString(Accent4); }
			set { Accent4 = XmlConversions.ColorFromString(value); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlAttribute(AttributeName = "Accent5")]
		[CLSCompliant(false)]
		[DXHelpExclude(true)]
		public string ___Accent5 {
			get { return XmlConversions.ColorToString(Accent5); }
			set { Accent5 = XmlConversions.ColorFromString(value); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlAttribute(AttributeName = "Accent6")]
		[CLSCompliant(false)]
		[DXHelpExclude(true)]
		public string ___Accent6 {
			get { return XmlConversions.ColorToString(Accent6); }
			set { Accent6 = XmlConversions.ColorFromString(value); }
		}
		/// <summary>
		/// Dark and Light follow the same pattern as the accents.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlAttribute(AttributeName = "Dark")]
		[CLSCompliant(false)]
		[DXHelpExclude(true)]
		public string ___Dark {
			get { return XmlConversions.ColorToString(Dark); }
			set { Dark = XmlConversions.ColorFromString(value); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlAttribute(AttributeName = "Light")]
		[CLSCompliant(false)]
		[DXHelpExclude(true)]
		public string ___Light {
			get { return XmlConversions.ColorToString(Light); }
			set { Light = XmlConversions.ColorFromString(value); }
		}
	}
}
