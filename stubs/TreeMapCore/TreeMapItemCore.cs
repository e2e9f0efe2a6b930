// Treemap core types (the DevExpress.TreeMap namespace of the vendor's shared treemap assembly, which can't
// be had): written here from their callers in 005 and compiled into that project, whose enums they take.
using System;
using System.Collections.Generic;

namespace DevExpress.TreeMap {
	public interface ITreeMapItem {
		string Label { get; }
		double Value { get; }
		object Tag { get; }
		IList<ITreeMapItem> Children { get; }
	}
	public interface ITreeMapItemLayout {
		TreeMapRect Layout { get; set; }
		double Weight { get; }
	}
	public struct TreeMapRect {
		public static readonly TreeMapRect Empty = new TreeMapRect();
		double x, y, width, height;
		public TreeMapRect(double x, double y, double width, double height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
		public double X { get { return x; } set { x = value; } }
		public double Y { get { return y; } set { y = value; } }
		public double Width { get { return width; } set { width = value; } }
		public double Height { get { return height; } set { height = value; } }
	}
}
namespace DevExpress.TreeMap.Native {
	public static class TreeMapItemHelper {
		public static bool IsGroupItem(ITreeMapItem item) {
			return item != null && item.Children != null && item.Children.Count > 0;
		}
	}
	// Orders items by weight, largest first.
	public class TreeMapLayoutItemComparer : IComparer<ITreeMapItemLayout> {
		public int Compare(ITreeMapItemLayout x, ITreeMapItemLayout y) {
			if(ReferenceEquals(x, y)) return 0;
			if(x == null) return 1;
			if(y == null) return -1;
			return y.Weight.CompareTo(x.Weight);
		}
	}
}
