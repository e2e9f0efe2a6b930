using System.Windows;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// An item (or adorner) at the start of a resize: its rotated bounds and the smallest size it may get.
	/// </summary>
	public sealed class SizeInfo<T> {
		public readonly T Item;
		public readonly Rect_Angle Bounds;
		public readonly Size? MinSize;
		public SizeInfo(T item, Rect_Angle bounds, Size? minSize) {
			this.Item = item;
			this.Bounds = bounds;
			this.MinSize = minSize;
		}
	}
}
