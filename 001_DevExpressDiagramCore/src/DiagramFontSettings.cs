/*
 * Holds a font size, family and effects as readonly fields; Update returns a new instance and
 * leaves the current one unchanged.
 */
namespace DevExpress.Diagram.Core {
	public class DiagramFontSettings {
		public readonly double FontSize;
		public readonly FontFamilyInfo FontFamily;
		public readonly DiagramFontEffects FontEffects;
		public DiagramFontSettings(double fontSize, FontFamilyInfo family, DiagramFontEffects effects) {
			FontSize = fontSize;
			FontFamily = family;
			FontEffects = effects;
		}
		/// <summary>
		/// Only null means keep the current value, so a fontSize of 0 replaces the existing size.
		/// </summary>
		internal DiagramFontSettings Update(double? fontSize = null, FontFamilyInfo fontFamily = null, DiagramFontEffects effects = null) {
			return new DiagramFontSettings(fontSize ?? FontSize, fontFamily ?? FontFamily, effects ?? FontEffects);
		}
	}
}
