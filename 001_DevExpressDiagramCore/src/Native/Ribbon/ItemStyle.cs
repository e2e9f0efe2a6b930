/*
 * Ribbon glyph and item-style enums; GlyphFormat is a flag set, while GlyphType combines Small |
 * Large into All without the Flags attribute.
 */
using System;

namespace DevExpress.Diagram.Core.Native.Ribbon {
	public enum GlyphType { None = 0, Small = 1, Large = 2, All = Small | Large }
	[Flags]
	public enum GlyphFormat { None = 0, Png = 1, Svg = 2, All = Png | Svg }
	public enum ItemStyle { Default, Large, SmallWithText, SmallWithoutText };
}
