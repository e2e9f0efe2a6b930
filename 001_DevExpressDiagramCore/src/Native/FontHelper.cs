/*
 * Converts between the editors' bold, italic, underline and strikethrough flags and the item's
 * weight, style and decoration values, each flag having a getter and a setter.
 */
namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// Maps the font flags of the editors (bold, italic, underline, strikethrough) to the item's font values.
	/// </summary>
	public static class FontHelper {
		/// <summary>
		/// Only DemiBold, SemiBold and heavier weights count as bold; Normal, Medium and the light
		/// weights give false.
		/// </summary>
		public static bool FontWeightToIsBold(FontWeightKind weight) {
			return weight == FontWeightKind.Bold || weight == FontWeightKind.ExtraBold || weight == FontWeightKind.Black || weight == FontWeightKind.ExtraBlack || weight == FontWeightKind.Heavy || weight == FontWeightKind.DemiBold || weight == FontWeightKind.SemiBold;
		}
		/// <summary>
		/// The round trip is lossy: SemiBold reads as bold, and setting bold back writes Bold.
		/// </summary>
		public static FontWeightKind IsBoldToFontWeight(bool isBold) {
			return isBold ? FontWeightKind.Bold : FontWeightKind.Normal;
		}
		public static bool FontStyleToIsItalic(FontStyleKind style) {
			// Any style other than Normal counts as italic.
			return style != FontStyleKind.Normal;
		}
		public static FontStyleKind IsItalicToFontStyle(bool isItalic) {
			return isItalic ? FontStyleKind.Italic : FontStyleKind.Normal;
		}
		public static bool TextDecorationsToIsUnderline(TextDecorationKind decorations) {
			return (decorations & TextDecorationKind.Underline) != 0;
		}
		public static bool TextDecorationsToIsStrikethrough(TextDecorationKind decorations) {
			return (decorations & TextDecorationKind.Strikethrough) != 0;
		}
		/// <summary>
		/// Only the underline bit changes and the other flags stay, e.g. Underline|Strikethrough
		/// with false gives Strikethrough.
		/// </summary>
		public static TextDecorationKind IsUnderlineToTextDecorations(bool isUnderline, TextDecorationKind decorations) {
			return isUnderline ? decorations | TextDecorationKind.Underline : decorations & ~TextDecorationKind.Underline;
		}
		public static TextDecorationKind IsStrikethroughToTextDecorations(bool isStrikethrough, TextDecorationKind decorations) {
			return isStrikethrough ? decorations | TextDecorationKind.Strikethrough : decorations & ~TextDecorationKind.Strikethrough;
		}
	}
}
