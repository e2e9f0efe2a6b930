namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The weight, style and stretch of a font; a null part keeps the default.
	/// </summary>
	public sealed class DiagramFontEffects {
		public DiagramFontEffects(FontWeightKind? weight = null, FontStyleKind? style = null, FontStretchKind? stretch = null) {
			Weight = weight;
			Style = style;
			Stretch = stretch;
		}
		public FontWeightKind? Weight { get; private set; }
		public FontStyleKind? Style { get; private set; }
		public FontStretchKind? Stretch { get; private set; }
	}
}
