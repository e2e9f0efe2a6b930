/*
 * Rebuilds a color from its four channels, which drops any named identity.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace DevExpress.Diagram.Core.Native {
	static class ColorExtensions {
		public static Color Anonymize(this Color color) {
			return Color.FromArgb(color.A, color.R, color.G, color.B);
		}
	}
}
