/*
 * Holds an immutable set of three colors for a diagram item.
 */
using System.Drawing;

namespace DevExpress.Diagram.Core.Themes {
	public class DiagramItemBrush {
		readonly Color foregroundCore;
		readonly Color backgroundCore;
		readonly Color strokeCore;
		public Color Foreground { get { return foregroundCore; } }
		public Color Background { get { return backgroundCore; } }
		public Color Stroke { get { return strokeCore; } }
		public DiagramItemBrush(Color foreground, Color background, Color stroke) {
			this.foregroundCore = foreground;
			this.backgroundCore = background;
			this.strokeCore = stroke;
		}
		/// <summary>
		/// Returns a new brush in which each argument left null keeps this brush's color, so
		/// Update(stroke: Color.Red) changes only the stroke.
		/// </summary>
		internal DiagramItemBrush Update(Color? foreground = null, Color? background = null, Color? stroke = null) {
			return new DiagramItemBrush(foreground ?? Foreground, background ?? Background, stroke ?? Stroke);
		}
	}
}
