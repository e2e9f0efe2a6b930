/*
 * Holds the string keys the tree map uses to look up its skin elements, its skin properties and
 * ten palette colours, and gets the tree map's skin from the default skin manager.
 */
using DevExpress.Skins;
namespace DevExpress.Skins {
	/// <summary>
	/// Names of the tree map's skin elements, properties and palette colours, and its skin.
	/// </summary>
	public static class TreeMapSkins {
		public const string SkinBorder = "TreeMapBorder";
		public const string SkinLeaf = "TreeMapLeaf";
		public const string SkinRootGroup = "TreeMapRootGroup";
		public const string SkinSubGroup = "TreeMapSubGroup";
		public const string PropHeaderAlphaTextColor = "HeaderAlphaTextColor";
		public const string PropHeaderPadding = "HeaderPadding";
		public const string PropAlphaBorderColor = "AlphaBorderColor";
		public const string ColorPalette01 = "ColorPalette01";
		public const string ColorPalette02 = "ColorPalette02";
		public const string ColorPalette03 = "ColorPalette03";
		public const string ColorPalette04 = "ColorPalette04";
		public const string ColorPalette05 = "ColorPalette05";
		public const string ColorPalette06 = "ColorPalette06";
		public const string ColorPalette07 = "ColorPalette07";
		public const string ColorPalette08 = "ColorPalette08";
		public const string ColorPalette09 = "ColorPalette09";
		public const string ColorPalette10 = "ColorPalette10";
		/// <summary>
		/// The TreeMap product ID selects the tree map's part of the skin; the provider decides
		/// which skin is read.
		/// </summary>
		public static Skin GetSkin(ISkinProvider provider) {
			return SkinManager.Default.GetSkin(SkinProductId.TreeMap, provider);
		}
	}
}
