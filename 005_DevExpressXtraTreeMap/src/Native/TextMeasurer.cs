/*
 * Measures strings with a Graphics over a private 100x100 bitmap, so no on-screen surface is
 * needed. The first overload uses the renderer's 20-unit tab stop and a width of 0, which sets no
 * wrap limit. The second uses Int32.MaxValue as the width together with the given alignment.
 */
using System;
using System.Drawing;

namespace DevExpress.XtraTreeMap.Native {
	public class TextMeasurer : IDisposable {
		public const float TabStop = 20.0f;
		readonly Bitmap bitmap;
		readonly Graphics graphics;
		public TextMeasurer() {
			bitmap = new Bitmap(100, 100);
			graphics = Graphics.FromImage(bitmap);
		}
		~TextMeasurer() { 
			Dispose(); 
		}
		public void Dispose() {
			graphics.Dispose();
			bitmap.Dispose();
		}
		public SizeF MeasureString(string str, Font font) {
			using (StringFormat format = new StringFormat())
			{
				float[] tabStops = { TabStop };
				format.SetTabStops(0, tabStops);
				return graphics.MeasureString(str, font, 0, format);
			}
		}
		public SizeF MeasureString(string str, Font font, StringAlignment alignment, StringAlignment lineAlignment) {
			using (StringFormat format = new StringFormat()) {
				format.Alignment = alignment;
				format.LineAlignment = lineAlignment;
				return graphics.MeasureString(str, font, Int32.MaxValue, format);
			}
		}
	}
}
