/*
 * Static, stateless color and font helpers for drawing. They invert a color for contrast, blend a
 * color over a background by its alpha, and find a font size that fits text into a rectangle.
 * CalcFontEmSize needs a TextMeasurer from the caller.
 */
using System.Drawing;

namespace DevExpress.XtraTreeMap.Native {
    public static class GraphicUtils {
        public static Color XorColor(Color color)
        {
            // When every component is in 110–150, the inverse would also be near gray, so white is
            // returned. Otherwise each RGB byte is inverted, e.g. (200, 30, 90) becomes (55, 225,
            // 165), and alpha is forced to 255.
            if (IsGrayColor(color))
                return Color.White;
            return Color.FromArgb(255, (color.R ^ 255), (color.G ^ 255), (color.B ^ 255));
        }
        static bool IsGrayColor(Color c) {
            return IsGrayComponent(c.R) && IsGrayComponent(c.G) && IsGrayComponent(c.B);
        }
        static bool IsGrayComponent(int colorComponent) {
            return colorComponent >= 110 && colorComponent <= 150;
        }
        public static float CalcFontEmSize(TextMeasurer textMeasurer, RectangleF bounds, string text, FontFamily family, StringAlignment alignment, StringAlignment lineAlignment)
        {
            if (text == "") return 0f;

            // Measures once at 300 and scales linearly by whichever side limits. Bounds of 100x50
            // against a measured 600x100 are relatively taller, so width rules and the size
            // becomes 300*100/600 = 50.
            float _maxSize = 300f;
            using (Font _fnt = new System.Drawing.Font(family, _maxSize))
            {
                var size = textMeasurer.MeasureString(text, _fnt, alignment, lineAlignment);
                if ((bounds.Height / bounds.Width) > (size.Height / size.Width)) 
                    _maxSize = ((_maxSize * bounds.Width) / size.Width); 
                else 
                    _maxSize = ((_maxSize * bounds.Height) / size.Height); 
            }

            return _maxSize;
        }
        public static Color ApplyTransparency(Color backColor, Color forwardColor) {
            // Alpha 255 gives transparency 0 and returns the forward RGB, while alpha 0 returns
            // the back RGB. The result is always opaque.
            double transparency = (255 - forwardColor.A) / 255d;
            byte r = (byte)(forwardColor.R + (backColor.R - forwardColor.R) * transparency);
            byte g = (byte)(forwardColor.G + (backColor.G - forwardColor.G) * transparency);
            byte b = (byte)(forwardColor.B + (backColor.B - forwardColor.B) * transparency);
            return Color.FromArgb(255, r, g, b);
        }
    }
}
