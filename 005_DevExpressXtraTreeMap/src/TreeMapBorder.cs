/*
 * Defines the border settings shared by tree map elements and the rectangular, four-strip geometry
 * built on them. BorderBase stores color, thickness and visibility. Each setter reports a real
 * change up the owner chain, and the class supplies serialization hooks, value equality and Assign
 * copying. RectangularBorder leaves the strip rectangles and the inner content rectangle to
 * subclasses. It renders the strips with one solid brush and derives the content area, optionally
 * reduced by padding, from a RectangularBorderLayout.
 */
namespace DevExpress.XtraTreeMap {
	using System;
	using System.Drawing;
	using DevExpress.XtraTreeMap.Native;
	using System.ComponentModel.Design.Serialization;
	using System.ComponentModel;
	using DevExpress.Utils;
	using DevExpress.Utils.Serializing;
	using System.Windows.Forms;


	public abstract class BorderBase : TreeMapElement {
		const int DefaultThickness = 1;
		const bool DefaultVisible = true;
		/// <summary>
		/// The default is read per instance from the style provider and is the reference for
		/// IsColorDefault and color serialization.
		/// </summary>
		Color defaultColor = TreeMapItemStyleProvider.DefaultTreeMapBorderColor;
		Color color;
		/// <summary>
		/// Only the Color setter recomputes this; the constructor, UpdateColor and Assign leave it
		/// as it was.
		/// </summary>
		bool isColorDefault = true;
		int thickness = DefaultThickness;
		bool visible = DefaultVisible;
		/// <summary>
		/// A hidden border reports 0. For an inside border this makes every strip empty, and the
		/// bordered rect equals the full rect.
		/// </summary>
		internal int ActualThickness { get { return GetActualThickness(Visible); } }
		internal bool IsColorDefault { get { return isColorDefault; } }
		[
		DevExpressXtraTreeMapLocalizedDescription("BorderBaseColor"),
		RefreshProperties(RefreshProperties.All),
		XtraSerializableProperty
		]
		public Color Color {
			get { return color; }
			// Notifies the owner chain only when the value actually differs, and records whether
			// the new value matches the default.
			set {
				if(color == value) return;
				color = value;
				isColorDefault = color == defaultColor;
				RaiseControlChanged();
			}
		}
		[
		DevExpressXtraTreeMapLocalizedDescription("BorderBaseThickness"),
		DefaultValue(DefaultThickness),
		RefreshProperties(RefreshProperties.All),
		XtraSerializableProperty
		]
		public int Thickness {
			get { return thickness; }
			// Zero and negative values throw before the equality check. Hiding a border is done
			// through Visible, not by setting a thickness of 0.
			set {
				if(value <= 0) {
					throw new ArgumentException("Incorrect Border Thickness");
				}
				if(thickness == value) return;
				thickness = value;
				RaiseControlChanged();
			}
		}
		[
		DevExpressXtraTreeMapLocalizedDescription("BorderBaseVisible"),
		DefaultValue(DefaultVisible),
		RefreshProperties(RefreshProperties.All),
		XtraSerializableProperty
		]
		public bool Visible {
			get { return visible; }
			set {
				if(visible == value) return;
				visible = value;
				RaiseControlChanged();
			}
		}
		protected BorderBase(Color color, TreeMapElement treeMapElement)
			: base(treeMapElement) {
			this.color = color;
		}
		#region Serialization
		bool ShouldSerializeColor() {
			return color != defaultColor;
		}
		void ResetColor() {
			Color = defaultColor;
		}
		void ResetThickness() {
			Thickness = DefaultThickness;
		}
		/// <summary>
		/// Only the color decides. Thickness and visibility are left to their DefaultValue
		/// attributes, and the base Tag check is not consulted.
		/// </summary>
		protected internal override bool ShouldSerialize() {
			return ShouldSerializeColor();
		}
		#endregion
		int GetActualThickness(bool visible) {
			return visible ? Thickness : 0;
		}
		/// <summary>
		/// Changes the stored color without raising a change notification and without touching
		/// IsColorDefault.
		/// </summary>
		internal void UpdateColor(Color color) {
			this.color = color;
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		/// <summary>
		/// Exact runtime types must match, along with color, thickness and visibility. Owner and
		/// tag are ignored.
		/// </summary>
		public override bool Equals(object obj) {
			BorderBase border = obj as BorderBase;
			return border != null && border.GetType().Equals(GetType()) && color == border.color && thickness == border.thickness && visible == border.visible;
		}
		public override string ToString() {
			return "(Border)";
		}
		#region ICloneable
		/// <summary>
		/// Fields are copied directly, so no change notification is raised. The tag is copied by
		/// the base.
		/// </summary>
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			BorderBase border = obj as BorderBase;
			if(border != null) {
				color = border.color;
				thickness = border.thickness;
				visible = border.visible;
			}
		}
		/// <summary>
		/// Clone throws NotSupportedException for any border type that does not override this.
		/// </summary>
		protected override TreeMapElement CreateObjectForClone() {
			throw new NotSupportedException();
		}
		#endregion
	}
	public abstract class RectangularBorder : BorderBase {
		#region Nested Types
		protected internal enum RectangularBorderItem {
			TopItem,
			BottomItem,
			LeftItem,
			RightItem
		}
		#endregion
		#region Maintenance
		/// <summary>
		/// Receives the strips computed by CalcBorderItem and returns the area they enclose or
		/// leave free.
		/// </summary>
		protected internal abstract Rectangle ConstructBorderedRect(RectangularBorderLayout borderLayout);
		protected internal abstract Rectangle CalcBorderItem(Rectangle rect, RectangularBorderItem item, int actualThickness);
		#endregion
		#region Rendering
		/// <summary>
		/// The brush is created once for all four strips and disposed as soon as they are filled.
		/// </summary>
		internal static void Render(IRenderer renderer, RectangularBorderLayout layout, Color color) {
			using(Brush brush = new SolidBrush(color)) {
				renderer.FillRectangle(layout.TopRect, brush);
				renderer.FillRectangle(layout.BottomRect, brush);
				renderer.FillRectangle(layout.LeftRect, brush);
				renderer.FillRectangle(layout.RightRect, brush);
			}
		}
		#endregion
		protected RectangularBorder(Color color, TreeMapElement treeMapElement)
			: base(color, treeMapElement) {
		}
		/// <summary>
		/// Thickness and color come from the caller rather than from the border's own settings, but
		/// Visible still gates drawing.
		/// </summary>
		internal void Render(IRenderer renderer, Rectangle rect, int actualThickness, Color actualColor) {
			if(!Visible) return;
			RectangularBorderLayout borderLayout = new RectangularBorderLayout(this, rect, actualThickness);
			Render(renderer, borderLayout, actualColor);
		}
		/// <summary>
		/// Uses ActualThickness, so a hidden border gives back the content area of a zero-thickness
		/// layout.
		/// </summary>
		internal Rectangle CalcBorderedRect(Rectangle rect) {
			RectangularBorderLayout borderLayout = new RectangularBorderLayout(this, rect, ActualThickness);
			return ConstructBorderedRect(borderLayout);
		}
		/// <summary>
		/// Padding is applied inside the bordered area. For example, a bordered rect of (2,2,96,46)
		/// with padding 3 on all sides becomes (5,5,90,40), since Horizontal and Vertical are the
		/// sums of opposite sides.
		/// </summary>
		internal Rectangle CalcBorderedRect(Rectangle rect, Padding padding) {
			RectangularBorderLayout borderLayout = new RectangularBorderLayout(this, rect, ActualThickness);
			Rectangle borderedRect = ConstructBorderedRect(borderLayout);
			return new Rectangle(borderedRect.Left + padding.Left, borderedRect.Top + padding.Top, borderedRect.Width - padding.Horizontal, borderedRect.Height - padding.Vertical);
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public override bool Equals(object obj) {
			RectangularBorder border = obj as RectangularBorder;
			return border != null && base.Equals(obj);
		}
	}
}
