/*
 * Resolves tree map item style values from the current skin, with fixed defaults when the skin
 * lacks them. UpdateLeafStyle and UpdateGroupStyle look up the leaf, root-group and sub-group skin
 * elements and write padding, fonts, fills and text and border colors into a style object. Color
 * lookups try the tree map skin element first, then a named element of the grid skin, then the
 * supplied default. The public getters read colors, paddings, integers and booleans from an
 * element's or the whole skin's property bag, returning the default when the skin, the bag or the
 * property is absent.
 */
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Skins;
using DevExpress.XtraTreeMap.Native;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using System.Drawing.Drawing2D;
namespace DevExpress.XtraTreeMap {
	public static class SkinPainterHelper {
		#region Skin
		/// <summary>
		/// Size and bold come from the skin element, with the default group font as fallback, but
		/// the family always comes from the style's current font. Style.Font must therefore be set
		/// before this call. Example: an element with FontSize 0 gets DefaultGroupFont.Size.
		/// </summary>
		static Font GetSkinElementFont(TreeMapItemStyle style, SkinElement element) {
			float size = GetElementFontSize(element, TreeMapItemStyleProvider.DefaultGroupFont.Size);
			FontStyle fontStyle = GetElementFontBold(element, TreeMapItemStyleProvider.DefaultGroupFont.Bold) ? FontStyle.Bold : FontStyle.Regular;
			return new Font(style.Font.FontFamily, size, fontStyle);
		}
		/// <summary>
		/// A skin FontSize of zero or below counts as unset. A skin that leaves the size blank
		/// still yields a usable font.
		/// </summary>
		static float GetElementFontSize(SkinElement element, float defaultFontSize) {
			if(element != null) {
				float result = element.Color.FontSize;
				if(result > 0) return result;
			}
			return defaultFontSize;
		}
		/// <summary>
		/// Bold has no unset state. Any non-null element decides it, even when its value is false.
		/// </summary>
		static bool GetElementFontBold(SkinElement element, bool defaultFontBold) { 
			if(element != null)
				return element.Color.FontBold;
			return defaultFontBold;
		}
		/// <summary>
		/// Fallback chain: the tree map element, then the named element of the grid skin, then the
		/// default.
		/// </summary>
		static Color GetElementForeColor(ISkinProvider skinProvider, SkinElement element, string gridElement, Color defaultForeColor) { 
			if(element != null) return element.Color.GetForeColor();
			Skin skin = GridSkins.GetSkin(skinProvider);
			SkinElement gridElem = skin == null ? null : skin[gridElement];
			if(gridElem != null) {
				return gridElem.Color.GetForeColor();
			}
			return defaultForeColor;
		}
		/// <summary>
		/// Same three-step fallback as the fore color, reading the back color instead.
		/// </summary>
		static Color GetElementBackColor(ISkinProvider skinProvider, SkinElement element, string gridElement, Color defaultBackColor) {
			if(element != null) return element.Color.GetBackColor();
			Skin skin = GridSkins.GetSkin(skinProvider);
			SkinElement gridElem = skin == null ? null : skin[gridElement];
			if(gridElem != null) {
				return gridElem.Color.GetBackColor();
			}
			return defaultBackColor;
		}
		/// <summary>
		/// Same chain as the color getters, returning the uniform Border.All color of whichever
		/// element is found.
		/// </summary>
		static Color GetSkinElementBorderColor(ISkinProvider skinProvider, SkinElement element, string gridElement, Color defaultValue) {
			if(element != null) return element.Border.All;
			Skin skin = GridSkins.GetSkin(skinProvider);
			SkinElement gridElem = skin == null ? null : skin[gridElement];
			if(gridElem != null) 
				return gridElem.Border.All;
			return defaultValue;
		}
		/// <summary>
		/// The font is rebuilt from the leaf style's existing font family, with size and bold taken
		/// from the leaf skin element.
		/// </summary>
		internal static void UpdateLeafStyle(TreeMapItemLeafStyle leafStyle, ISkinProvider skinProvider) {
			SkinElement element = GetSkinElement(skinProvider, TreeMapSkins.SkinLeaf);
			leafStyle.Padding = GetSkinElementContentPadding(element, TreeMapItemStyleProvider.DefaultLeafPadding);
			leafStyle.Font = GetSkinElementFont(leafStyle, element);
		}
		/// <summary>
		/// Root-group values come from the SkinRootGroup element. Sub-group values come from
		/// SkinSubGroup, whose color fallback is the grid card empty area rather than the grid
		/// border or header.
		/// </summary>
		internal static void UpdateGroupStyle(TreeMapItemGroupStyle groupStyle, ISkinProvider skinProvider) { 
			SkinElement element = GetSkinElement(skinProvider, TreeMapSkins.SkinRootGroup);
			groupStyle.Padding = GetSkinElementContentPadding(element, TreeMapItemStyleProvider.DefaultGroupPadding);
			groupStyle.Fill = GetElementBackColor(skinProvider, element, GridSkins.SkinBorder, TreeMapItemStyleProvider.DefaultRootGroupFill);
			groupStyle.Font = GetSkinElementFont(groupStyle, element);
			// The RGB comes from the fore-color chain and the alpha from the header alpha
			// property, default 180. Example: an opaque black fore color with no alpha property
			// gives ARGB (180, 0, 0, 0). An alpha outside 0 to 255 makes Color.FromArgb throw.
			groupStyle.TextColor = Color.FromArgb(GetSkinElementInteger(element, 
				TreeMapSkins.PropHeaderAlphaTextColor, 180), GetElementForeColor(skinProvider, element, GridSkins.SkinHeader, TreeMapItemStyleProvider.DefaultRootGroupTextColor));
			groupStyle.HeaderPadding = GetSkinElementPadding(element, TreeMapSkins.PropHeaderPadding, TreeMapItemStyleProvider.DefaultHeaderPadding);
			// The border alpha defaults to 64 when the element has no PropAlphaBorderColor. The
			// RGB comes from the element's border or the grid border element.
			groupStyle.BorderColor = Color.FromArgb(GetSkinElementInteger(element, 
				TreeMapSkins.PropAlphaBorderColor, 64), GetSkinElementBorderColor(skinProvider, element, GridSkins.SkinBorder,
				TreeMapItemStyleProvider.DefaultItemBorderColor));
			// The sub-group element is looked up separately and may be null even when the
			// root-group element exists. Each of its values then falls back independently.
			SkinElement subGroupElement = GetSkinElement(skinProvider, TreeMapSkins.SkinSubGroup);
			groupStyle.SubGroupFill = GetElementBackColor(skinProvider, subGroupElement, GridSkins.SkinCardEmptyArea, TreeMapItemStyleProvider.DefaultSubGroupFill);
			groupStyle.SubGroupHeaderPadding = GetSkinElementPadding(subGroupElement, TreeMapSkins.PropHeaderPadding, TreeMapItemStyleProvider.DefaultHeaderPadding);
			groupStyle.SubGroupTextColor = Color.FromArgb(GetSkinElementInteger(subGroupElement, TreeMapSkins.PropHeaderAlphaTextColor, 180),
				GetElementForeColor(skinProvider, subGroupElement, GridSkins.SkinCardEmptyArea, TreeMapItemStyleProvider.DefaultSubGroupTextColor));
			groupStyle.SubGroupFont = GetSkinElementFont(groupStyle, subGroupElement);
			groupStyle.SubGroupBorderColor = Color.FromArgb(GetSkinElementInteger(subGroupElement, TreeMapSkins.PropAlphaBorderColor, 64), GetSkinElementBorderColor(skinProvider, subGroupElement, GridSkins.SkinBorder, TreeMapItemStyleProvider.DefaultItemBorderColor));
		}
		/// <summary>
		/// Returns the default when the element or its property bag is missing. Otherwise
		/// Properties.GetColor receives the same default for a missing color name.
		/// </summary>
		public static Color GetSkinElementColor(ISkinProvider skinProvider, string element, string colorName, Color defaultColor) {
			SkinElement skinElement = GetSkinElement(skinProvider, element);
			if(skinElement == null || skinElement.Properties == null) return defaultColor;
			return skinElement.Properties.GetColor(colorName, defaultColor);
		}
		public static Color GetSkinElementColor(SkinElement element, string colorName, Color defaultColor) {
			if(element == null || element.Properties == null)
				return defaultColor;
			return element.Properties.GetColor(colorName, defaultColor);
		}
		/// <summary>
		/// Reads a skin-wide property rather than an element property. It requires ContainsProperty
		/// to be true before reading.
		/// </summary>
		public static Color GetSkinColorProperty(ISkinProvider skinProvider, string name, Color defaultColor) {
			Skin skin = TreeMapSkins.GetSkin(skinProvider);
			if(skin == null || skin.Properties == null || !skin.Properties.ContainsProperty(name)) return defaultColor;
			return skin.Properties.GetColor(name, defaultColor);
		}
		public static SkinElement GetSkinElement(ISkinProvider skinProvider, string skinElementName) {
			Skin skin = TreeMapSkins.GetSkin(skinProvider);
			return skin == null ? null : skin[skinElementName];
		}
		/// <summary>
		/// Returns Color.Empty rather than a caller default when there is no skin or no color
		/// table.
		/// </summary>
		public static Color GetColorProperty(ISkinProvider skinProvider, string colorPropertyName) {
			Skin skin = TreeMapSkins.GetSkin(skinProvider);
			if(skin == null || skin.Colors == null) return Color.Empty;
			return skin.Colors.GetColor(colorPropertyName);
		}
		/// <summary>
		/// Empty content margins count as unset and return the default. Otherwise each
		/// SkinPaddingEdges side is copied into a WinForms Padding.
		/// </summary>
		public static Padding GetSkinElementContentPadding(SkinElement element, Padding defaultPadding) {
			if(element != null) {
				SkinPaddingEdges m = element.ContentMargins;
				if(m.IsEmpty) return defaultPadding;
				return new Padding(m.Left, m.Top, m.Right, m.Bottom);
			}
			return defaultPadding;
		}
		/// <summary>
		/// The skin value is used only when the property exists. In that case the edges are copied
		/// side by side into a Padding.
		/// </summary>
		public static Padding GetSkinElementPadding(SkinElement element, string propertyName, Padding defaultValue) {
			if(element != null && element.Properties != null && element.Properties.ContainsProperty(propertyName)) {
				SkinPaddingEdges padding = element.Properties.GetPadding(propertyName, new SkinPaddingEdges(defaultValue.All));
				return new Padding(padding.Left, padding.Top, padding.Right, padding.Bottom);
			}
			return defaultValue;
		}
		/// <summary>
		/// The ContainsProperty check ensures GetInteger is only called for a property the element
		/// defines. Otherwise the default is returned.
		/// </summary>
		public static int GetSkinElementInteger(SkinElement element, string integerProperty, int defaultValue) {
			if(element == null || element.Properties == null || !element.Properties.ContainsProperty(integerProperty)) return defaultValue;
			return element.Properties.GetInteger(integerProperty);
		}
		public static int GetSkinIntegerProperty(ISkinProvider skinProvider, string name, int defaultValue) {
			Skin skin = TreeMapSkins.GetSkin(skinProvider);
			if(skin == null || skin.Properties == null || !skin.Properties.ContainsProperty(name)) return defaultValue;
			return skin.Properties.GetInteger(name);
		}
		/// <summary>
		/// Same guard order as the integer getter: skin, then property bag, then property presence.
		/// </summary>
		public static bool GetSkinBooleanProperty(ISkinProvider skinProvider, string name, bool defaultValue) {
			Skin skin = TreeMapSkins.GetSkin(skinProvider);
			if(skin == null || skin.Properties == null || !skin.Properties.ContainsProperty(name)) return defaultValue;
			return skin.Properties.GetBoolean(name);
		}
		#endregion
	}
}
