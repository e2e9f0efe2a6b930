// Plain stand-in for the vendor text measuring helpers (DevExpress.Utils.Text.FontCache, TextUtils,
// DevExpress.Utils.Drawing.GraphicsCache): widths and heights are measured with GDI+ on the given Graphics.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Text {
	public partial interface IWordBreakProvider {
		bool IsWordBreakChar(char ch);
	}
	public partial class TextHighLight {
		public TextHighLight(string text, Color foreColor, Color backColor) {
			Text = text; ForeColor = foreColor; BackColor = backColor;
		}
		public string Text { get; private set; }
		public Color ForeColor { get; private set; }
		public Color BackColor { get; private set; }
	}
	public static partial class TextUtils {
		public static int LeftOffset { get { return 0; } }
		public static int TopOffset { get { return 0; } }
		public static int RightOffset { get { return 0; } }
		public static int BottomOffset { get { return 0; } }
	}
	// Advance widths of characters, measured once per font and character; FontCache and
	// GraphicsCache.Paint measure with it, so that their results agree.
	static class CharacterWidths {
		static readonly Dictionary<Font, Dictionary<char, int>> cache = new Dictionary<Font, Dictionary<char, int>>();
		public static int Get(Graphics g, Font font, char ch) {
			if(FontCache.IsNewLine(ch)) return 0;
			Dictionary<char, int> widths;
			lock(cache) {
				if(!cache.TryGetValue(font, out widths)) {
					widths = new Dictionary<char, int>();
					cache[font] = widths;
				}
				int width;
				if(!widths.TryGetValue(ch, out width)) {
					string s = ch == FontCache.TabStopChar ? "    " : ch.ToString();
					width = TextRenderer.MeasureText(g, s, font, Size.Empty, TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix).Width;
					widths[ch] = width;
				}
				return width;
			}
		}
		public static int GetWidestLine(Graphics g, Font font, string text) {
			int widest = 0;
			foreach(string line in text.Split(FontCache.NewLineChar)) {
				int width = 0;
				foreach(char ch in line) width += Get(g, font, ch);
				widest = Math.Max(widest, width);
			}
			return widest;
		}
	}
	// Character widths of one font.
	public partial class FontCache {
		public const char NewLineChar = '\n';
		public const char ReturnChar = '\r';
		public const char TabStopChar = '\t';
		public const char SpaceChar = ' ';
		readonly Graphics graphics;
		readonly Font font;
		public FontCache(Graphics graphics, Font font) {
			this.graphics = graphics;
			this.font = font;
			Height = (int)Math.Ceiling(font.GetHeight(graphics));
		}
		public Font Font { get { return font; } }
		public int Height { get; private set; }
		public static bool IsNewLine(char ch) { return ch == NewLineChar || ch == ReturnChar; }
		public int[] GetCharactersWidth(Graphics g, string text, StringFormat format) {
			int[] result = new int[text == null ? 0 : text.Length];
			for(int i = 0; i < result.Length; i++)
				result[i] = CharacterWidths.Get(g ?? graphics, font, text[i]);
			return result;
		}
		// The overhang of a character beyond its advance width; GDI+ measuring includes it already.
		public int GetCharABCWidths(char ch) { return 0; }
	}
}
namespace DevExpress.Utils.Drawing {
	public partial class TextPainter {
		// The width of the widest line, at most maxWidth, and the height of the text wrapped to that width.
		public Size CalcTextSizeInt(Graphics g, string text, Font font, StringFormat format, int maxWidth) {
			if(string.IsNullOrEmpty(text)) return Size.Empty;
			int width = DevExpress.Utils.Text.CharacterWidths.GetWidestLine(g, font, text);
			if(maxWidth > 0) width = Math.Min(width, maxWidth);
			SizeF size = g.MeasureString(text, font, Math.Max(width, 1), format);
			return new Size(width, (int)Math.Ceiling(size.Height));
		}
	}
	public partial class GraphicsCache : IDisposable {
		readonly TextPainter paint = new TextPainter();
		public GraphicsCache(Graphics graphics) { Graphics = graphics; }
		public Graphics Graphics { get; private set; }
		public TextPainter Paint { get { return paint; } }
		public void Dispose() { }
	}
}
namespace DevExpress.Utils.Drawing.Helpers {
	// Present so that the namespace exists for the files that import it.
	public static partial class TreeMapStandInNamespaceMarker { }
}
