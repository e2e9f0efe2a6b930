/*
 * An immutable value that pairs a point with a diagram item and an index stored alongside them.
 */
using System.Windows;
namespace DevExpress.Diagram.Core.Native {
	public struct ConnectorPointInfo {
		public readonly int ItemPointIndex;
		public readonly Point Point;
		public readonly IDiagramItem Item;
		public ConnectorPointInfo(int itemPointIndex, Point point, IDiagramItem item) {
			ItemPointIndex = itemPointIndex;
			Point = point;
			Item = item;
		}
	}
}
