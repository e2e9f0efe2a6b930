/*
 * Turns a RectangularBorder into four concrete strip rectangles and provides helpers for drawing
 * borders and resolving their effective color and thickness. A RectangularBorderLayout asks the
 * border subclass for each strip once, when it is built. BorderHelper.RenderBorder builds such a
 * layout and fills it with the border's own color. The Calculate helpers let an unset color fall
 * back to an automatic one and make a hidden border count as zero thickness.
 */
namespace DevExpress.XtraTreeMap.Native {
	using System.Drawing;

	/// <summary>
	/// The strips are computed only in the constructor, so a layout does not follow later changes
	/// to the border's thickness or type.
	/// </summary>
	public class RectangularBorderLayout {
		readonly RectangularBorder border;
		Rectangle topRect;
		Rectangle bottomRect;
		Rectangle leftRect;
		Rectangle rightRect;
		public Rectangle TopRect { get { return topRect; } }
		public Rectangle BottomRect { get { return bottomRect; } }
		public Rectangle LeftRect { get { return leftRect; } }
		public Rectangle RightRect { get { return rightRect; } }
		public RectangularBorderLayout(RectangularBorder border, Rectangle rect, int actualThickness) {
			this.border = border;
			CalculateLayout(rect, actualThickness);
		}
		/// <summary>
		/// The geometry of each strip comes from the border subclass's CalcBorderItem, so the same
		/// layout code serves every RectangularBorder kind.
		/// </summary>
		void CalculateLayout(Rectangle rect, int actualThickness) {
			this.topRect = border.CalcBorderItem(rect, RectangularBorder.RectangularBorderItem.TopItem, actualThickness);
			this.bottomRect = border.CalcBorderItem(rect, RectangularBorder.RectangularBorderItem.BottomItem, actualThickness);
			this.leftRect = border.CalcBorderItem(rect, RectangularBorder.RectangularBorderItem.LeftItem, actualThickness);
			this.rightRect = border.CalcBorderItem(rect, RectangularBorder.RectangularBorderItem.RightItem, actualThickness);
		}
	}
	public sealed class BorderHelper {
		/// <summary>
		/// Draws with border.Color and border.ActualThickness as stored, with no automatic color
		/// fallback. A hidden border draws nothing.
		/// </summary>
		public static void RenderBorder(IRenderer renderer, RectangularBorder border, Rectangle rect) {
			if(!border.Visible) return;
			RectangularBorderLayout borderLayout = new RectangularBorderLayout(border, rect, border.ActualThickness);
			RectangularBorder.Render(renderer, borderLayout, border.Color);
		}
		/// <summary>
		/// Color.Empty means "not set". Color.Red returns Red, while Color.Empty returns
		/// automaticBorderColor.
		/// </summary>
		public static Color CalculateBorderColor(Color borderColor, Color automaticBorderColor) {
			if(!borderColor.IsEmpty)
				return borderColor;
			return automaticBorderColor;
		}
		public static Color CalculateBorderColor(BorderBase border, Color automaticBorderColor) {
			return CalculateBorderColor(border.Color, automaticBorderColor);
		}
		/// <summary>
		/// The thickness argument is returned unchanged for a visible border, whatever the border's
		/// own Thickness is.
		/// </summary>
		public static int CalculateBorderThickness(BorderBase border, int thickness) {
			if(!border.Visible)
				return 0;
			return thickness;
		}
	}
}
