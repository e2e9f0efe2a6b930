/*
 * Draws label text with ClearType grid-fitted rendering by switching the Graphics text hint around
 * the base paint, then restoring the earlier hint.
 */
using System.Windows.Forms;
using System.Drawing.Text;
namespace DevExpress.XtraCharts.Wizard {
	class AntialiasedLabel : Label {
		protected override void OnPaint(PaintEventArgs e) {
			TextRenderingHint oldTR = e.Graphics.TextRenderingHint;
			e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			base.OnPaint(e);
			e.Graphics.TextRenderingHint = oldTR;
		}
		private void InitializeComponent() {
			this.SuspendLayout();
			this.ResumeLayout(false);

		}
	}
}
