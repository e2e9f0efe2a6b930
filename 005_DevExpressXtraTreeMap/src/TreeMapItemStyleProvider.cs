/*
 * Holds the built-in appearance defaults for tree map items: fonts, text and glow colors, borders,
 * paddings, fills, selection and highlight alphas, and a palette. Each instance builds one leaf
 * style and one group style from these values, and its two properties return those same objects. A
 * shared static Default instance is built from the same values, so every caller that reaches it
 * shares one pair of style objects.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Shape;
using DevExpress.XtraPrinting.Shape.Native;
using DevExpress.XtraPrinting.Native;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraTreeMap.Internal;

namespace DevExpress.XtraTreeMap {
	public class TreeMapItemStyleProvider : IDefaultStyleProvider {
		/// <summary>
		/// The leaf font and the group font are separate Font objects, each a bold version of the
		/// AppearanceObject default font.
		/// </summary>
		internal static readonly Font DefaultLeafFont = new Font(AppearanceObject.DefaultFont, FontStyle.Bold);
		internal static readonly Font DefaultGroupFont = new Font(AppearanceObject.DefaultFont, FontStyle.Bold);
		internal static readonly Color DefaultLeafTextColor = Color.White;
		/// <summary>
		/// Root-group and sub-group text use black at alpha 180 out of 255, so the text is partly
		/// translucent over its fill.
		/// </summary>
		internal static readonly Color DefaultRootGroupTextColor = Color.FromArgb(AlphaGroupTextColor, Color.Black);
		internal static readonly Color DefaultSubGroupTextColor = Color.FromArgb(AlphaGroupTextColor, Color.Black);
		internal static readonly Color DefaultLeafTextGlowColor = Color.FromArgb(AlphaLeafGlowTextColor, Color.Black);
		/// <summary>
		/// Leaf borders are black at alpha 100, while group borders are opaque light gray. Both are
		/// visible and one unit thick.
		/// </summary>
		internal static readonly InsideRectangularBorder DefaultLeafBorderOptions = new InsideRectangularBorder(Color.FromArgb(BorderColorAlpha, Color.Black), null) { Visible = true, Thickness = DefaultBorderThickness };
		internal static readonly InsideRectangularBorder DefaultGroupBorderOptions = new InsideRectangularBorder(Color.LightGray , null) {Visible = true , Thickness = DefaultBorderThickness};
		internal static readonly Padding DefaultLeafPadding = new Padding(4);
		internal static readonly Padding DefaultGroupPadding = new Padding(4);
		internal static readonly Padding DefaultHeaderPadding = new Padding(4);
		internal static readonly Color DefaultLeafFill = Color.Empty;
		internal static readonly Color DefaultRootGroupFill = Color.Transparent;
		internal static readonly Color DefaultSubGroupFill = Color.White;
		internal const int SelectedCustomElementAlpha = 128;
		internal const int HighlightedCustomElementAlpha = 90;
		internal const int SelectedItemStrokeAlpha = 200;
		internal const int HighlightedItemStrokeAlpha = 120;
		internal const byte BorderColorAlpha = 100;
		internal const int DefaultBorderThickness = 1;
		internal const int AlphaGroupTextColor = 180;
		internal const int AlphaLeafGlowTextColor = 120;
		internal const int AlphaItemBorderColor = 64;
		internal const StringAlignment DefaultLabelAlignment = StringAlignment.Near;
		/// <summary>
		/// These computed colors build a new value on each read. The selected hatch, at alpha 110,
		/// is more opaque than the highlighted hatch at alpha 50.
		/// </summary>
		internal static Color DefaultSelectedHatch { get { return Color.FromArgb(110, Color.White); } }
		internal static Color DefaultHighlightedHatch { get { return Color.FromArgb(50, Color.White); } }
		internal static Color DefaultTreeMapBorderColor { get { return Color.FromArgb(50, Color.Black); } }
		internal static Color DefaultItemBorderColor { get { return Color.FromArgb(AlphaItemBorderColor, Color.Black); } }
		internal static readonly Palette DefaultPalette = Palette.Office2016Palette;
		readonly TreeMapItemLeafStyle leafStyle = new TreeMapItemLeafStyle() { Fill = DefaultLeafFill, Font = DefaultLeafFont, TextColor = DefaultLeafTextColor, TextGlowColor = DefaultLeafTextGlowColor, Padding = DefaultLeafPadding };
		readonly TreeMapItemGroupStyle groupStyle = new TreeMapItemGroupStyle() { Fill = DefaultRootGroupFill, SubGroupFill = DefaultSubGroupFill, Font = DefaultGroupFont, SubGroupFont = DefaultGroupFont, TextColor = DefaultRootGroupTextColor, SubGroupTextColor = DefaultSubGroupTextColor, Padding = DefaultGroupPadding, HeaderPadding = DefaultHeaderPadding, SubGroupHeaderPadding = DefaultHeaderPadding, BorderColor = DefaultItemBorderColor, SubGroupBorderColor = DefaultItemBorderColor };
		/// <summary>
		/// This must stay below the static fields it reads, because static initializers run in
		/// textual order. Placed earlier, its styles would pick up null fonts and default colors.
		/// </summary>
		internal static readonly TreeMapItemStyleProvider Default = new TreeMapItemStyleProvider();
		public TreeMapItemStyleProvider() { }
		/// <summary>
		/// Returns the same instance on every call, so a change made through one caller is seen by
		/// all others, including users of Default.
		/// </summary>
		public TreeMapItemLeafStyle DefaultLeafStyle { get { return leafStyle; } }
		public TreeMapItemGroupStyle DefaultGroupStyle { get { return groupStyle; } }
	}
}
