/*
 * Bundles a scroll or zoom change into read-only fields set once by the constructor: the previous
 * offset, the old and new extent, viewport and zoom, and a correction point for non-zoomable
 * extent.
 */
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	public class ScrollChangeParameters {
		public readonly Point OldOffset;
		public readonly Size OldExtent;
		public readonly Size NewExtent;
		public readonly Size OldViewport;
		public readonly Size NewViewport;
		public readonly double OldZoom;
		public readonly double NewZoom;
		public readonly Point NonZoomableExtentCorrection;
		/// <summary>
		/// Arguments are stored unchanged and unchecked, so a zero or negative zoom passes through
		/// as given.
		/// </summary>
		public ScrollChangeParameters(Point oldOffset, Size oldExtent, Size newExtent, Size oldViewport, Size newViewport, double oldZoom, double newZoom, Point nonZoomableExtentCorrection) {
			OldOffset = oldOffset;
			OldExtent = oldExtent;
			NewExtent = newExtent;
			OldViewport = oldViewport;
			NewViewport = newViewport;
			OldZoom = oldZoom;
			NewZoom = newZoom;
			NonZoomableExtentCorrection = nonZoomableExtentCorrection;
		}
	}
}
