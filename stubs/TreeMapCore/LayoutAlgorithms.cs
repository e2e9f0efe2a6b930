// Treemap core layout algorithms (squarified, slice-and-dice, striped), written here from their callers in
// 005: each one places items, sorted by weight, in a width x height area so that areas follow the weights.
using System;
using System.Collections.Generic;
using DevExpress.TreeMap.Native;
using DevExpress.XtraTreeMap;

namespace DevExpress.TreeMap {
	public abstract class LayoutAlgorithmBase {
		readonly TreeMapLayoutDirection direction;
		protected LayoutAlgorithmBase(TreeMapLayoutDirection direction) {
			this.direction = direction;
		}
		// Items with no positive weight get an empty layout; the others share the area.
		public void Calculate(List<ITreeMapItemLayout> sortedItems, double width, double height) {
			List<ITreeMapItemLayout> items = new List<ITreeMapItemLayout>();
			double total = 0;
			foreach(ITreeMapItemLayout item in sortedItems) {
				if(item.Weight > 0 && !double.IsNaN(item.Weight) && !double.IsInfinity(item.Weight)) {
					items.Add(item);
					total += item.Weight;
				}
				else
					item.Layout = TreeMapRect.Empty;
			}
			if(items.Count == 0 || width <= 0 || height <= 0) {
				foreach(ITreeMapItemLayout item in items)
					item.Layout = TreeMapRect.Empty;
				return;
			}
			double[] areas = new double[items.Count];
			double scale = width * height / total;
			for(int i = 0; i < areas.Length; i++)
				areas[i] = items[i].Weight * scale;
			TreeMapRect[] rects = CalculateCore(areas, width, height);
			for(int i = 0; i < rects.Length; i++)
				items[i].Layout = ApplyDirection(rects[i], width, height);
		}
		// Lays out areas (largest first) from the top left corner.
		protected abstract TreeMapRect[] CalculateCore(double[] areas, double width, double height);
		TreeMapRect ApplyDirection(TreeMapRect rect, double width, double height) {
			bool mirrorX = direction == TreeMapLayoutDirection.TopRightToBottomLeft || direction == TreeMapLayoutDirection.BottomRightToTopLeft;
			bool mirrorY = direction == TreeMapLayoutDirection.BottomLeftToTopRight || direction == TreeMapLayoutDirection.BottomRightToTopLeft;
			if(mirrorX) rect.X = width - rect.X - rect.Width;
			if(mirrorY) rect.Y = height - rect.Y - rect.Height;
			return rect;
		}
		protected static double Sum(double[] areas, int start, int count) {
			double sum = 0;
			for(int i = start; i < start + count; i++)
				sum += areas[i];
			return sum;
		}
		// Places areas[start..start+count) side by side in a strip of the given thickness.
		protected static void PlaceStrip(double[] areas, int start, int count, TreeMapRect[] result, double x, double y, double thickness, bool horizontal) {
			double offset = 0;
			for(int i = start; i < start + count; i++) {
				double length = areas[i] / thickness;
				result[i] = horizontal ? new TreeMapRect(x + offset, y, length, thickness) : new TreeMapRect(x, y + offset, thickness, length);
				offset += length;
			}
		}
		protected static double AspectRatio(double a, double b) {
			return a > b ? a / b : b / a;
		}
	}
}
namespace DevExpress.TreeMap.Native {
	// Rows along the shorter side of the free area; a row grows while its worst aspect ratio improves.
	public class SquarifiedAlgorithm : LayoutAlgorithmBase {
		public SquarifiedAlgorithm(TreeMapLayoutDirection direction) : base(direction) { }
		static double Worst(double[] areas, int start, int count, double side) {
			double sum = Sum(areas, start, count);
			double max = areas[start], min = areas[start + count - 1];
			return Math.Max(side * side * max / (sum * sum), sum * sum / (side * side * min));
		}
		protected override TreeMapRect[] CalculateCore(double[] areas, double width, double height) {
			TreeMapRect[] result = new TreeMapRect[areas.Length];
			double x = 0, y = 0, w = width, h = height;
			int start = 0;
			while(start < areas.Length) {
				double side = Math.Min(w, h);
				int count = 1;
				while(start + count < areas.Length && Worst(areas, start, count + 1, side) <= Worst(areas, start, count, side))
					count++;
				if(start + count == areas.Length) {
					PlaceRow(areas, start, count, result, x, y, w, h);
					break;
				}
				double thickness = Sum(areas, start, count) / side;
				PlaceRow(areas, start, count, result, x, y, w, h);
				if(w >= h) {
					x += thickness;
					w -= thickness;
				}
				else {
					y += thickness;
					h -= thickness;
				}
				start += count;
			}
			return result;
		}
		// A row lies along the shorter side: a column at the left of a wide area, a row at the top of a tall one.
		static void PlaceRow(double[] areas, int start, int count, TreeMapRect[] result, double x, double y, double w, double h) {
			bool column = w >= h;
			double thickness = Sum(areas, start, count) / (column ? h : w);
			PlaceStrip(areas, start, count, result, x, y, thickness, !column);
		}
	}
	// One cut direction for all items: Vertical cuts give side-by-side columns, Horizontal cuts stacked rows;
	// Auto cuts across the longer side.
	public class SliceAndDiceAlgorithm : LayoutAlgorithmBase {
		readonly TreeMapSliceAndDiceLayoutMode layoutMode;
		public SliceAndDiceAlgorithm(TreeMapLayoutDirection direction, TreeMapSliceAndDiceLayoutMode layoutMode) : base(direction) {
			this.layoutMode = layoutMode;
		}
		protected override TreeMapRect[] CalculateCore(double[] areas, double width, double height) {
			TreeMapSliceAndDiceLayoutMode mode = layoutMode;
			if(mode == TreeMapSliceAndDiceLayoutMode.Auto)
				mode = width > height ? TreeMapSliceAndDiceLayoutMode.Vertical : TreeMapSliceAndDiceLayoutMode.Horizontal;
			TreeMapRect[] result = new TreeMapRect[areas.Length];
			if(mode == TreeMapSliceAndDiceLayoutMode.Vertical)
				PlaceStrip(areas, 0, areas.Length, result, 0, 0, height, true);
			else
				PlaceStrip(areas, 0, areas.Length, result, 0, 0, width, false);
			return result;
		}
	}
	// Strips along the longer side, filled in order; a strip takes one more item while the average aspect ratio
	// of its items improves. A last strip thinner than lastStripeMinThickness of the area joins the one before.
	public class StripedAlgorithm : LayoutAlgorithmBase {
		readonly double lastStripeMinThickness;
		public StripedAlgorithm(TreeMapLayoutDirection direction, double lastStripeMinThickness) : base(direction) {
			this.lastStripeMinThickness = lastStripeMinThickness;
		}
		static double AverageAspectRatio(double[] areas, int start, int count, double length) {
			double thickness = Sum(areas, start, count) / length;
			double sum = 0;
			for(int i = start; i < start + count; i++)
				sum += AspectRatio(areas[i] / thickness, thickness);
			return sum / count;
		}
		protected override TreeMapRect[] CalculateCore(double[] areas, double width, double height) {
			bool horizontal = width >= height;
			double length = horizontal ? width : height;
			double depth = horizontal ? height : width;
			List<int> starts = new List<int>();
			List<int> counts = new List<int>();
			int start = 0;
			while(start < areas.Length) {
				int count = 1;
				while(start + count < areas.Length && AverageAspectRatio(areas, start, count + 1, length) <= AverageAspectRatio(areas, start, count, length))
					count++;
				starts.Add(start);
				counts.Add(count);
				start += count;
			}
			int last = counts.Count - 1;
			if(last > 0 && Sum(areas, starts[last], counts[last]) / length < lastStripeMinThickness * depth) {
				counts[last - 1] += counts[last];
				starts.RemoveAt(last);
				counts.RemoveAt(last);
			}
			TreeMapRect[] result = new TreeMapRect[areas.Length];
			double offset = 0;
			for(int i = 0; i < starts.Count; i++) {
				double thickness = Sum(areas, starts[i], counts[i]) / length;
				if(horizontal)
					PlaceStrip(areas, starts[i], counts[i], result, 0, offset, thickness, true);
				else
					PlaceStrip(areas, starts[i], counts[i], result, offset, 0, thickness, false);
				offset += thickness;
			}
			return result;
		}
	}
}
