using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// A line a moved or resized item was snapped to: vertical lines have an X, horizontal ones a Y.
	/// </summary>
	public sealed class SnapLine {
		public SnapLine(OrientationKind orientation, double position) {
			Orientation = orientation;
			Position = position;
		}
		public OrientationKind Orientation { get; private set; }
		public double Position { get; private set; }
	}
	public sealed class SnapOffsetResult {
		public SnapOffsetResult(Point offset, IEnumerable<SnapLine> snapLines) {
			Offset = offset;
			SnapLines = snapLines.ToArray();
		}
		public Point Offset { get; private set; }
		public IEnumerable<SnapLine> SnapLines { get; private set; }
	}
	public sealed class SnapPointResult {
		public SnapPointResult(Point point, IEnumerable<SnapLine> snapLines) {
			Point = point;
			SnapLines = snapLines.ToArray();
		}
		public Point Point { get; private set; }
		public IEnumerable<SnapLine> SnapLines { get; private set; }
	}
	/// <summary>
	/// What moved items may snap to: the lines of the other items' edges and centers, and a grid; a side snaps when
	/// it is within Distance of a line.
	/// </summary>
	public sealed class SnapInfo {
		public SnapInfo(IEnumerable<double> verticalLines, IEnumerable<double> horizontalLines, Size? gridSize, double distance, bool isEnabled) {
			VerticalLines = verticalLines.ToArray();
			HorizontalLines = horizontalLines.ToArray();
			GridSize = gridSize;
			Distance = distance;
			IsEnabled = isEnabled;
		}
		public double[] VerticalLines { get; private set; }
		public double[] HorizontalLines { get; private set; }
		public Size? GridSize { get; private set; }
		public double Distance { get; private set; }
		public bool IsEnabled { get; private set; }
	}
	public static class SnapInfoExtensions {
		/// <summary>
		/// The offset that moves the rect (already moved by offset) onto the nearest line within reach, with the lines used.
		/// </summary>
		public static SnapOffsetResult GetRectSnapOffset(SnapInfo snapInfo, Point offset, Rect rect) {
			if(snapInfo == null || !snapInfo.IsEnabled)
				return new SnapOffsetResult(new Point(), Enumerable.Empty<SnapLine>());
			Rect moved = rect.OffsetRect(offset);
			var lines = new List<SnapLine>();
			double dx = Snap(new[] { moved.Left, moved.Left + moved.Width / 2, moved.Right }, snapInfo.VerticalLines, snapInfo.GridSize.With(x => (double?)x.Width), snapInfo.Distance, OrientationKind.Vertical, lines);
			double dy = Snap(new[] { moved.Top, moved.Top + moved.Height / 2, moved.Bottom }, snapInfo.HorizontalLines, snapInfo.GridSize.With(x => (double?)x.Height), snapInfo.Distance, OrientationKind.Horizontal, lines);
			return new SnapOffsetResult(new Point(dx, dy), lines);
		}
		static double Snap(double[] positions, double[] lines, double? grid, double distance, OrientationKind orientation, List<SnapLine> used) {
			double best = double.PositiveInfinity, bestLine = 0;
			foreach(double position in positions) {
				foreach(double line in lines)
					if(Math.Abs(line - position) < Math.Abs(best)) {
						best = line - position;
						bestLine = line;
					}
				if(grid.HasValue && grid.Value > 0) {
					double gridLine = Math.Round(position / grid.Value) * grid.Value;
					if(Math.Abs(gridLine - position) < Math.Abs(best)) {
						best = gridLine - position;
						bestLine = gridLine;
					}
				}
			}
			if(Math.Abs(best) > distance)
				return 0;
			used.Add(new SnapLine(orientation, bestLine));
			return best;
		}
		static TResult? With<T, TResult>(this T? value, Func<T, TResult?> evaluator) where T : struct where TResult : struct {
			return value.HasValue ? evaluator(value.Value) : null;
		}
	}
	/// <summary>
	/// Shows the snap lines of a drag through the diagram's adorners.
	/// </summary>
	public sealed class SnapLinesPresenter {
		readonly List<IAdorner> adorners = new List<IAdorner>();
		public void RecreateSnapLineAdorners(IDiagramControl diagram, IEnumerable<SnapLine> snapLines) {
			DestroySnapLineAdorners();
			Rect page = diagram.Controller.ActualPageBounds;
			foreach(SnapLine line in snapLines) {
				IAdorner adorner = diagram.CreateSnapLineAdorner();
				if(adorner == null)
					continue;
				adorner.Bounds = line.Orientation == OrientationKind.Vertical ? new Rect(line.Position, page.Top, 0, page.Height) : new Rect(page.Left, line.Position, page.Width, 0);
				adorners.Add(adorner);
			}
		}
		public void DestroySnapLineAdorners() {
			adorners.ForEach(x => x.Destroy());
			adorners.Clear();
		}
	}
}
