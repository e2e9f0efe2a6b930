/*
 * Lays out a border whose four strips sit inside the given rectangle rather than around it.
 * CalcBorderItem places the top and bottom strips across the full width, and the left and right
 * strips in the height between them. ConstructBorderedRect then reads those strips back from a
 * RectangularBorderLayout to find the inner area they leave free.
 */
namespace DevExpress.XtraTreeMap {
	using System.Drawing;
	using System.ComponentModel.Design.Serialization;
	using DevExpress.XtraTreeMap.Native;

	[DesignerSerializer("DevExpress.XtraTreeMap.Design.TreeMapItemSerializer,DevExpress.XtraTreeMap.v17.1.Design", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design")]
	public sealed class InsideRectangularBorder : RectangularBorder {
		internal InsideRectangularBorder(Color color, TreeMapElement treeMapElement)
			: base(color, treeMapElement) {
		}
		/// <summary>
		/// The inner area runs from the inner edge of the left and top strips to the outer edge of
		/// the right and bottom strips. For example, with rect (0,0,100,50) and thickness 2 the
		/// result is (2,2,96,46).
		/// </summary>
		protected internal override Rectangle ConstructBorderedRect(RectangularBorderLayout borderLayout) {
			Rectangle topRect = borderLayout.TopRect, bottomRect = borderLayout.BottomRect, leftRect = borderLayout.LeftRect, rightRect = borderLayout.RightRect;
			return new Rectangle(
				leftRect.Location.X + leftRect.Width,
				topRect.Location.Y + topRect.Height,
				(rightRect.Location.X - leftRect.Location.X - leftRect.Width),
				(bottomRect.Location.Y - topRect.Location.Y - topRect.Height));
		}
		/// <summary>
		/// The side strips start below the top strip and are shortened by twice the thickness, so
		/// no corner pixel is covered twice. With rect (0,0,100,50) and thickness 2: top
		/// (0,0,100,2), bottom (0,48,100,2), left (0,2,2,46), right (98,2,2,46). An unknown item
		/// yields Rectangle.Empty.
		/// </summary>
		protected internal override Rectangle CalcBorderItem(Rectangle rect, RectangularBorderItem item, int actualThickness) {
			switch(item) {
				case RectangularBorderItem.TopItem:
					return new Rectangle(rect.Location.X, rect.Location.Y, rect.Width, actualThickness);
				case RectangularBorderItem.BottomItem:
					return new Rectangle(rect.Location.X, rect.Location.Y + rect.Height - actualThickness, rect.Width, actualThickness);
				case RectangularBorderItem.LeftItem:
					return new Rectangle(rect.Location.X, rect.Location.Y + actualThickness, actualThickness, rect.Height - 2 * actualThickness);
				case RectangularBorderItem.RightItem:
					return new Rectangle(rect.Location.X + rect.Width - actualThickness, rect.Location.Y + actualThickness, actualThickness, rect.Height - 2 * actualThickness);
				default:
					return Rectangle.Empty;
			}
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		/// <summary>
		/// The as-cast rejects any object that is not an InsideRectangularBorder. The base
		/// comparison then also checks the exact runtime type, the color, the thickness and the
		/// visibility.
		/// </summary>
		public override bool Equals(object obj) {
			InsideRectangularBorder border = obj as InsideRectangularBorder;
			return border != null && base.Equals(obj);
		}
	}
}
