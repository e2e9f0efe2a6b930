/*
 * Draws a palette preview image beside the editor's display text, looking up the palette by that
 * text in the repository given to the constructor; in left-to-right layouts the image is pushed to
 * the right edge of the space after the text.
 */
namespace DevExpress.XtraCharts.Design {
	using System.Drawing;
	using DevExpress.Utils;
	using DevExpress.Utils.Drawing;
	using DevExpress.XtraCharts.Native;
	using DevExpress.XtraEditors.Drawing;
	using DevExpress.XtraEditors.ViewInfo;

	class PalettePopupContainerPainter : ButtonEditPainter {
		private PaletteRepository repository;

		public PalettePopupContainerPainter(PaletteRepository repository) {
			this.repository = repository;
		}
		/// <summary>
		/// The base text is drawn first; the image then fills only the mask box width left after
		/// the measured text, and nothing is drawn without a repository, with text drawing off, or
		/// when the text fills the box.
		/// </summary>
		protected override void DrawText(ControlGraphicsInfoArgs info) {
			base.DrawText(info);
			TextEditViewInfo viewInfo = info.ViewInfo as TextEditViewInfo;
			if((repository == null) || !viewInfo.AllowDrawText)
				return;
			Rectangle rect = viewInfo.MaskBoxRect;
			System.Drawing.SizeF displayTextSize = info.Cache.Graphics.MeasureString(viewInfo.DisplayText, viewInfo.PaintAppearance.Font);
			int size = MathUtils.Ceiling(displayTextSize.Width);
			if(rect.Width <= size)
				return;
			bool flag = DevExpress.XtraEditors.WindowsFormsSettings.GetIsRightToLeft(viewInfo.OwnerEdit);
			int initWidth = rect.Width;
			if(!flag)
				rect.X += size;
			rect.Width -= size;
			using(System.Drawing.Image image = PaletteUtils.CreateEditorImage(repository[viewInfo.DisplayText], 0)) {
				// Example: mask box width 200 and text width 60 give rect.X += 60 and width 140; a
				// 50-wide image then moves right by 90 to end at the edge.
				if(!flag && (rect.X + image.Width < initWidth)) {
					rect.X += rect.Width - image.Width;
				}
				if(image.Width < rect.Width) {
					rect.Width = image.Width;
				}
				// Centers vertically: height 20 and image height 12 give dif 4, so Y grows by 4
				// and height becomes 12.
				if(image.Height < rect.Height) {
					int dif = (rect.Height - image.Height) / 2;
					rect.Y += dif;
					rect.Height -= dif * 2;
				}
				info.Cache.Graphics.DrawImageUnscaledAndClipped(image, rect);
			}
			
		}
	}
}
