/*
 * Holds what a theme style resolves to for an item. An instance never changes after construction,
 * so a variant is made with Update.
 */
using DevExpress.Diagram.Core.Themes;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// What a theme style gives an item: its colors, font and stroke thickness.
	/// </summary>
	public sealed class DiagramItemStyle {
		public DiagramItemStyle(DiagramItemBrush brush, DiagramFontSettings fontSettings, double strokeThickness) {
			Brush = brush;
			FontSettings = fontSettings;
			StrokeThickness = strokeThickness;
		}
		public DiagramItemBrush Brush { get; private set; }
		public DiagramFontSettings FontSettings { get; private set; }
		public double StrokeThickness { get; private set; }
		/// <summary>
		/// Returns a new style where each null argument keeps this style's value; for example,
		/// Update(strokeThickness: 2) copies Brush and FontSettings and sets the thickness to 2.
		/// </summary>
		internal DiagramItemStyle Update(DiagramItemBrush brush = null, DiagramFontSettings fontSettings = null, double? strokeThickness = null) {
			return new DiagramItemStyle(brush ?? Brush, fontSettings ?? FontSettings, strokeThickness ?? StrokeThickness);
		}
	}
}
