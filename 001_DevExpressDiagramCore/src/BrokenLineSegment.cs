using System.Windows;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// One straight segment of a connector's route: its ends and its index in the route.
	/// </summary>
	public sealed class BrokenLineSegment {
		public BrokenLineSegment(Point start, Point end, int index) {
			Start = start;
			End = end;
			Index = index;
		}
		public Point Start { get; private set; }
		public Point End { get; private set; }
		public int Index { get; private set; }
	}
}
