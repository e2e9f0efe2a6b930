/*
 * Prepares label text for tree map items. CreateText wraps an item's label with TreeMapTextOutDraw
 * and keeps only the lines that fit the item's height, and CorrectLabelBounds fits a rectangle to
 * one line of a font. A FontCache is built once per Font and kept in a static dictionary, and all
 * measuring goes through one shared static Graphics, so every caller shares this state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
namespace DevExpress.XtraTreeMap.Native {
    public static class TextPaintHelper {
        /// <summary>
        /// Keyed by Font instance; entries are never removed.
        /// </summary>
        static Dictionary<Font, Utils.Text.FontCache> cacheFont = new Dictionary<Font, Utils.Text.FontCache>();
        static Graphics gr = Graphics.FromImage(new Bitmap(1, 1));
        public static Rectangle CorrectLabelBounds(Rectangle bounds, Font font) {
            var fontCache = GetFontCache(font);
            // Keeps one font-height line at the bottom of the bounds: Y 10, Height 50 and font
            // height 16 give Y 45, Height 16.
            return new Rectangle(bounds.X, bounds.Y + (bounds.Height - fontCache.Height + 1), bounds.Width, fontCache.Height);
        }
        public static string CreateText(TreeMapItemViewData itemViewData) {
            var format = new StringFormat() { Trimming = StringTrimming.EllipsisCharacter };
            Rectangle bounds = new Rectangle(MathUtils.StrongRound(itemViewData.LabelBounds.X), MathUtils.StrongRound(itemViewData.LabelBounds.Y), 
                MathUtils.Ceiling(itemViewData.LabelBounds.Width), MathUtils.Ceiling(itemViewData.LabelBounds.Height));
            Utils.Drawing.GraphicsCache gc = new Utils.Drawing.GraphicsCache(gr);
            SizeF textSize = gc.Paint.CalcTextSizeInt(gc.Graphics, itemViewData.ActualLabel, itemViewData.Font, format, (int)itemViewData.LabelBounds.Width);
            Utils.Text.FontCache fontCache = GetFontCache(itemViewData.Font);
            TreeMapTextOutDraw drawer = new TreeMapTextOutDraw(fontCache, gr, itemViewData.ActualLabel, new Rectangle(bounds.X, bounds.Y, (int)textSize.Width, (int)textSize.Height), 
                Rectangle.Empty, format, null, null);
            int height = 0;
            string result = string.Empty;
            // A line is taken only while the height used plus one more line stays strictly below
            // the padded item height. With 40 px available and font height 16, two lines fit (0+16
            // and 16+16) and a third (32+16) does not.
            for(int i = 0; i < drawer.LineCount && height + drawer.FontHeight < itemViewData.RoundedBounds.Height - itemViewData.Padding.Vertical; i++) {
                if(result != string.Empty)
                    result += "\n";
                var line = drawer.Lines[i];
                // Only spaces are trimmed, and any ellipsis text from trimming is appended
                // afterwards.
                result += itemViewData.ActualLabel.Substring(line.Position, line.Length).Trim(new[] { ' ' });
                if(line.HasEllipsis)
                    result += line.EllipsisText;
                height += drawer.FontHeight;
            }
            gc.Dispose();
            format.Dispose();
            return result;
        }
        static Utils.Text.FontCache GetFontCache(Font font) {
            Utils.Text.FontCache result = null;
            if(!cacheFont.TryGetValue(font, out result)) {
                result = new Utils.Text.FontCache(Graphics.FromImage(new Bitmap(1, 1)), font);
                cacheFont[font] = result;
            }
            return result;
        }
    }
}
