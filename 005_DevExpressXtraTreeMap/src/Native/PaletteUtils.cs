/*
 * Renders a palette's colors as a strip of square swatches for an editor preview. It returns null
 * for an empty palette, or when drawing throws, after disposing any partly built bitmap.
 */
using System;
using System.Linq;
using System.Drawing;
namespace DevExpress.XtraTreeMap.Native {
	public static class PaletteUtils {
		public static Image CreateEditorImage(Palette palette, int maxPaletteEntriesCount = 0) {
			Bitmap bmp = null;
			if(palette.Count > 0) {
				try {
					int entries = palette.Count;
					// Zero means no limit; any other value caps the number of swatches.
					if(maxPaletteEntriesCount != 0) {
						entries = Math.Min(maxPaletteEntriesCount, palette.Count);
					}
					// Each swatch is 10 px with a 1 px gap, so 3 entries give a 32x10 bitmap.
					bmp = new Bitmap(entries * 11 - 1, 10);
					using(Graphics gr = Graphics.FromImage(bmp)) {
						Rectangle rect = new Rectangle(Point.Empty, new Size(10, 10));
						for(int i = 0; i < entries; i++) {
							using(Brush brush = new SolidBrush(palette[i])) {
								gr.FillRectangle(brush, rect);
							}
							Rectangle rcBorder = rect;
							// Shrinking by one pixel keeps the gray border inside the 10 px
							// swatch.
							rcBorder.Width -= 1;
							rcBorder.Height -= 1;
							using(Pen pen = new Pen(Color.Gray)) {
								gr.DrawRectangle(pen, rcBorder);
							}
							rect.X += 11;
						}
					}
				}
				catch {
					if(bmp != null) {
						bmp.Dispose();
						bmp = null;
					}
				}
			}
			return bmp;
		}
	}
}
