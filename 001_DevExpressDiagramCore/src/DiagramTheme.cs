/*
 * Wraps a theme description and exposes its id, palette and container font, with a display name
 * computed on each read that falls back to the id.
 */
using System;
using DevExpress.Diagram.Core.Themes;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// A theme of the diagram: its palette and fonts.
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
		/// <summary>
		/// Builds new font settings on each read from the container font size and family, passing
		/// null as the third setting.
		/// </summary>
		public DiagramFontSettings ContainerFontSettings { get { return new DiagramFontSettings(description.ContainerFontSize, description.FontFamily, null); } }
		public override string ToString() {
			return Name;
		}
	}
}
