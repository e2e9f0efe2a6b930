using System;
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// The scroll position of the diagram's surface; offsets never go below zero.
	/// </summary>
	public class LayersHostController {
		public Point Offset { get; private set; }
		/// <summary>
		/// The size of the visible area, in diagram units (set by the platform control).
		/// </summary>
		public Size ViewportSize { get; set; }
		public Rect VisibleArea { get { return new Rect(Offset, ViewportSize); } }
		/// <summary>
		/// Scrolls so that the diagram point comes to where the view point is now.
		/// </summary>
		public void ScrollToPoint(Point diagramPoint, Point viewPoint) {
			SetOffset(new Point(Math.Max(0, Offset.X + diagramPoint.X - viewPoint.X), Math.Max(0, Offset.Y + diagramPoint.Y - viewPoint.Y)));
		}
		public event EventHandler OffsetChanged;
		public void ChangeHorizontalOffset(double delta) {
			SetOffset(new Point(Math.Max(0, Offset.X + delta), Offset.Y));
		}
		public void ChangeVerticalOffset(double delta) {
			SetOffset(new Point(Offset.X, Math.Max(0, Offset.Y + delta)));
		}
		void SetOffset(Point offset) {
			if(offset == Offset)
				return;
			Offset = offset;
			if(OffsetChanged != null)
				OffsetChanged(this, EventArgs.Empty);
		}
	}
}
