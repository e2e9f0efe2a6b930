/*
 * Splitter that paints its own background with the skin's Control system color, then draws the
 * splitter itself.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.Skins;

namespace DevExpress.XtraCharts.Designer.Native {
	public class DesignerSplitter : SplitterControl {
		protected override void OnPaint(PaintEventArgs e) {
			using (GraphicsCache cache = new GraphicsCache(e)) {
				using (SolidBrush brush = new SolidBrush(CommonSkins.GetSkin(LookAndFeel).GetSystemColor(System.Drawing.SystemColors.Control))) {
					cache.FillRectangle(brush, ClientRectangle);
				}
				// Drawn after the fill so the painter's output stays on top of the background.
				ObjectPainter.DrawObject(cache, Painter, null);
			}
		}
	}
}
