/*
 * Carries out the tree map's drawing calls on the GDI+ Graphics passed to UpdateContext. Only
 * Clear checks for a missing context, so UpdateContext must come before other calls. Brushes and
 * pens created here are disposed within each call; those passed in by the caller are not. DrawText
 * builds outlined text as a GraphicsPath, strokes it with the glow pen and then fills it. It does
 * this inside a saved graphics state so its quality settings do not persist.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.XtraTreeMap.Native {
	public class GdiPlusRenderer : IRenderer {
		private const int gdiPlusGenericError = -2147467259;
		private Graphics context;
		private StringFormat ellipsisStringFormat;
		private GraphicsState graphicsForItem;
		/// <summary>
		/// Each of X, Y, Width and Height is rounded on its own, so the right edge can differ from
		/// rounding X + Width.
		/// </summary>
		static Rectangle RoundRectangle(RectangleF rect)
		{
			return new Rectangle(MathUtils.StrongRound(rect.X), MathUtils.StrongRound(rect.Y),
				MathUtils.StrongRound(rect.Width), MathUtils.StrongRound(rect.Height));
		}
		/// <summary>
		/// Created once and cached. DrawText sets Alignment on it each call, so it keeps whatever
		/// alignment was used last. NoWrap keeps text on one line, cut off with an ellipsis.
		/// </summary>
		StringFormat GetEllipsisStringFormat() {
			if (ellipsisStringFormat == null) {
				ellipsisStringFormat = new StringFormat(StringFormat.GenericTypographic);
				ellipsisStringFormat.LineAlignment = StringAlignment.Near;
				ellipsisStringFormat.Trimming = StringTrimming.EllipsisCharacter;
				ellipsisStringFormat.FormatFlags |= StringFormatFlags.NoWrap;
			}
			return ellipsisStringFormat;
		}
		void InitTextImageGraphics(Graphics gr) {
			gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			gr.SmoothingMode = SmoothingMode.AntiAlias;
			gr.InterpolationMode = InterpolationMode.High;
		}
		#region IRenderer implementation
		public void UpdateContext(Graphics graphics) {
			this.context = graphics; 
		}
		public void Clear(Color color) {
			if (context != null)
				context.Clear(color);
		}
		public void FillRectangle(Rectangle bounds, Brush brush) {
			context.FillRectangle(brush, bounds);
		}
		public void FillRectangle(Rectangle bounds, Color color) {
			using (Brush brush = new SolidBrush(color)) {
				FillRectangle(bounds, brush);
			}
		}
		public void FillRectangle(RectangleF bounds, HatchStyle hatch, Color color, Color backColor) {
			using (Brush brush = new HatchBrush(hatch, color, backColor)) {
				context.FillRectangle(brush, bounds);
			}
		}
		public void FillRectangle(RectangleF bounds, HatchStyle hatch, Color color) {
			FillRectangle(bounds, hatch, color, Color.Transparent);
		}
		public void DrawRectangle(RectangleF bounds, Pen pen) {
			context.DrawRectangle(pen, RoundRectangle(bounds));
		}
		public void DrawRectangle(RectangleF bounds, Color color, float thickness) {
			using (Pen pen = new Pen(color, thickness)) {
				DrawRectangle(bounds, pen);
			}
		}
		public void DrawBoundedText(string text, NativeFont font, Color color, RectangleF bounds, StringAlignment alignment, StringAlignment lineAlignment) {
			Rectangle rect = new Rectangle(
				MathUtils.StrongRound(bounds.X),
				MathUtils.StrongRound(bounds.Y),
				MathUtils.Ceiling(bounds.Width),
				MathUtils.Ceiling(bounds.Height));
			using (StringFormat sf = new StringFormat()) {
				sf.Trimming = StringTrimming.EllipsisCharacter;
				sf.Alignment = alignment;
				sf.LineAlignment = lineAlignment;
				// The 20-unit tab stop equals TextMeasurer.TabStop, so measured and drawn tabs
				// line up.
				float[] tabStops = { 20.0f };
				sf.SetTabStops(0.0f, tabStops);
				Brush brush = new SolidBrush(color);
				try {
				context.DrawString(text, font.GdiPlusFont, brush, rect, sf);
				} finally {
					if (brush != null)
						((IDisposable)(brush)).Dispose();
				}
			}
		}
		public void DrawText(string text, Color textColor, Color glowTextColor, NativeFont nativeFont, RectangleF bounds, StringAlignment alignment, float strokeSize) {
			Rectangle rect = new Rectangle(
				MathUtils.StrongRound(bounds.X),
				MathUtils.StrongRound(bounds.Y),
				MathUtils.Ceiling(bounds.Width),
				MathUtils.Ceiling(bounds.Height));
			Font font = nativeFont.GdiPlusFont;
			// The state is saved before InitTextImageGraphics changes the quality settings and
			// restored at the end.
			this.graphicsForItem = context.Save();
			InitTextImageGraphics(context);
			using (GraphicsPath path = new GraphicsPath()) {
				// AddString takes the size in pixels, while font.Size is treated here as points.
				// For example, 9 pt at 96 DPI gives 96 * 9 / 72 = 12 px.
				float fontSize = context.DpiY * font.Size / 72;
				StringFormat sf = GetEllipsisStringFormat();
				sf.Alignment = alignment;
				path.AddString(text, font.FontFamily, (int)font.Style, fontSize, rect, sf);
				// The stroke is drawn before the fill, so the fill covers the inner half of the
				// stroke. That leaves a glow about strokeSize / 2 wide around the glyphs.
				Pen pen = new Pen(glowTextColor, strokeSize) { LineJoin = LineJoin.Round };
				try {
				context.DrawPath(pen, path);
				} finally {
					if (pen != null)
						((IDisposable)(pen)).Dispose();
				}
				using (SolidBrush fontBrush = new SolidBrush(textColor)) {
					context.FillPath(fontBrush, path);
				}
			}
			context.Restore(graphicsForItem);
		}
		/// <summary>
		/// A null image draws nothing.
		/// </summary>
		public void DrawImage(Image image, Rectangle bounds) {
			if (image != null)
				context.DrawImage(image, bounds);
		}
		#endregion
	}
}
