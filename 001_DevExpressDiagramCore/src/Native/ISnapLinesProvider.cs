/*
 * Snapping service: it adjusts a resize point within the given bounds and minimum size, and
 * adjusts a moving rectangle's offset.
 */
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	public interface ISnapLinesProvider {
		SnapPointResult SnapPointOnResize(Point point, Point snappedPoint, Rect_Angle bounds, Size minSize, ResizeMode mode, bool useProportionalResizing);
		SnapOffsetResult SnapRectOnMove(Rect rect, Point snappedOffset);
	}
}
