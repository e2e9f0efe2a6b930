/*
 * Describes a diagram theme: an id, a color palette, font settings and effects. The font size,
 * container font size and font family come from the constructor. Font family is serialized through
 * a string twin.
 */
namespace DevExpress.Diagram.Core.Themes {
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using DevExpress.Diagram.Core;
	using System.Windows.Markup;
	using System.Windows;
	using DevExpress.Internal;
	/// <summary>
	/// XAML content of a Theme element becomes its ColorPalette.
	/// </summary>
	[ContentProperty("ColorPalette")]
	public class Theme : ISupportId {
		const double DefaultFontSize = 10;
		const double DefaultContainerFontSize = 12;
		/// <summary>
		/// The constructor sets the same values the DefaultValue attributes declare, so unchanged
		/// settings are left out when serialized. ColorPalette and Effects stay null until
		/// assigned.
		/// </summary>
		public Theme() {
			FontSize = DefaultFontSize;
			ContainerFontSize = DefaultContainerFontSize;
			FontFamily = new FontFamilyInfo("Calibri");
		}
		[XmlAttribute]
		public string Id { get; set; }
		public ColorPalette ColorPalette { get; set; }
		[DefaultValue(DefaultFontSize)]
		[XmlAttribute]
		public double FontSize { get; set; }
		[XmlAttribute]
		[DefaultValue(DefaultContainerFontSize)]
		public double ContainerFontSize { get; set; }
		[XmlIgnore]
		public FontFamilyInfo FontFamily { get; set; }
		[DefaultValue("Calibri")]
		[XmlAttribute(AttributeName = "FontFamily")]
		[CLSCompliant(false)]
		[DXHelpExclude(true)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string ___FontFamily {
			get { return XmlConversions.FontFamilyInfoToString(FontFamily); }
			set { FontFamily = XmlConversions.FontFamilyInfoFromString(value); }
		}
		public EffectCollection Effects { get; set; }
	}
}
