/*
 * Holds fixed palette color names as string constants, one per color role, with no logic or state;
 * the class is static and has no access modifier, so it is internal to its assembly.
 */
namespace DevExpress.XtraEditors.OtherDialogs.PaletteEditor {
	static class PaletteColor {
		/// <summary>
		/// Names from here through Key Brush Light are title-case words separated by single spaces,
		/// and that spacing and casing are part of each value, so "Paint High" and "PaintHigh" are
		/// different strings.
		/// </summary>
		public const string Paint = "Paint";
		public const string PaintHigh = "Paint High";
		public const string PaintShadow = "Paint Shadow";
		public const string PaintDeepShadow = "Paint Deep Shadow";
		public const string Brush = "Brush";
		public const string BrushHigh = "Brush High";
		public const string BrushLight = "Brush Light";
		public const string BrushMajor = "Brush Major";
		public const string BrushMinor = "Brush Minor";
		public const string AccentPaint = "Accent Paint";
		public const string AccentPaintLight = "Accent Paint Light";
		public const string AccentPaintDark = "Accent Paint Dark";
		public const string AccentPaintLighter = "Accent Paint Lighter";
		public const string AccentBrush = "Accent Brush";
		public const string AccentBrushLight = "Accent Brush Light";
		public const string KeyPaint = "Key Paint";
		public const string KeyBrush = "Key Brush";
		public const string KeyBrushLight = "Key Brush Light";
		/// <summary>
		/// The plain color names, Red through White, are single capitalized words with no spaces.
		/// </summary>
		public const string Red = "Red";
		public const string Green = "Green";
		public const string Blue = "Blue";
		public const string Yellow = "Yellow";
		public const string Black = "Black";
		public const string Gray = "Gray";
		public const string White = "White";
		/// <summary>
		/// The alt names join a lowercase alt prefix directly to the color word with no space, so
		/// AltRed's value is altRed, not "Alt Red".
		/// </summary>
		public const string AltRed = "altRed";
		public const string AltGreen = "altGreen";
		public const string AltBlue = "altBlue";
		public const string AltYellow = "altYellow";
		public const string AltBlack = "altBlack";
		public const string AltGray = "altGray";
		public const string AltWhite = "altWhite";
	}
}
