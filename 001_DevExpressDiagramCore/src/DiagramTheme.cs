using System;
using System.Drawing;
using System.Linq;
using DevExpress.Diagram.Core.Themes;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// A theme of the diagram: its palette and fonts, and the item style each style id stands for. Variant styles fill
	/// with an accent color, subtle styles fill with the light color and draw with an accent color, connector styles
	/// draw with the dark color or an accent.
	/// </summary>
	public sealed class DiagramTheme : ISupportId {
		readonly Theme description;
		readonly Func<string> getName;
		public DiagramTheme(Theme description, Func<string> getName) {
			this.description = description;
			this.getName = getName ?? (() => description.Id);
		}
		public string Id { get { return description.Id; } }
		public string Name { get { return getName(); } }
		public ColorPalette ColorPalette { get { return description.ColorPalette; } }
		public DiagramFontSettings FontSettings { get { return new DiagramFontSettings(description.FontSize, description.FontFamily, null); } }
		public DiagramFontSettings ContainerFontSettings { get { return new DiagramFontSettings(description.ContainerFontSize, description.FontFamily, null); } }
		public DiagramItemStyle GetItemStyle(DiagramItemStyleId styleId) {
			ColorPalette palette = ColorPalette ?? new ColorPalette { Dark = Color.Black, Light = Color.White, Accent1 = Color.Black, Accent2 = Color.Black, Accent3 = Color.Black, Accent4 = Color.Black, Accent5 = Color.Black, Accent6 = Color.Black };
			string id = styleId == null ? string.Empty : styleId.Id;
			int number = GetNumber(id);
			Color accent = palette.Accents.ElementAt(Math.Max(0, Math.Min(5, number - 1)));
			DiagramItemBrush brush;
			if(id.StartsWith("Connector.", StringComparison.Ordinal))
				brush = new DiagramItemBrush(palette.Dark, palette.Light, number <= 1 ? palette.Dark : accent);
			else if(id.StartsWith("Variant", StringComparison.Ordinal))
				brush = new DiagramItemBrush(palette.Light, accent, palette.Dark);
			else if(id.StartsWith("Subtle", StringComparison.Ordinal))
				brush = new DiagramItemBrush(palette.Dark, palette.Light, accent);
			else
				brush = new DiagramItemBrush(palette.Light, palette.Accent1, palette.Dark);
			return new DiagramItemStyle(brush, FontSettings, 1);
		}
		static int GetNumber(string id) {
			string digits = new string(id.Reverse().TakeWhile(char.IsDigit).Reverse().ToArray());
			return digits.Length == 0 ? 1 : int.Parse(digits);
		}
		public override string ToString() {
			return Name;
		}
	}
}
