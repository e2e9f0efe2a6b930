/*
 * Builds orthogonal routes. Each attached end is moved just outside its item to an exit point, and
 * A* searches a grid of candidate lines between the two exits. The exits are added around the
 * result, RoutingHelper simplifies it, and the actual end points are removed. A stored route is
 * reused only while it is still orthogonal between the current ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.Routing {
	/// <summary>
	/// The orthogonal router: the route leaves each attached end straight out of its item's side, then runs on
	/// horizontal and vertical lines found by an A* search over the lines through the ends and along the items'
	/// margins; with AvoidShapes it does not cross the items (grown by ItemMargin). Each bend costs extra, so routes
	/// have few of them.
	/// </summary>
	public class RightAngleRoutingStrategy : DiagramRoutingStrategy {
		/// <summary>
		/// Added at every change of direction, so a route with one more bend is chosen only if it
		/// is more than 10 units shorter.
		/// </summary>
		const double BendCost = 10;
		public RightAngleRoutingStrategy() {
			AvoidShapes = true;
			ItemMargin = 10;
		}
		public bool AvoidShapes { get; set; }
		public int ItemMargin { get; set; }
		protected int GetActualItemMargin(IDiagramControl diagram, ConnectorProxy proxy) {
			// Without AvoidShapes there are no obstacles, and exit points are offset by the
			// minimum of 1.
			return AvoidShapes ? ItemMargin : 0;
		}
		protected override IEnumerable<Point> GetValidatedRoute(IDiagramControl diagram, IEnumerable<IDiagramItem> items, ConnectorProxy connectorProxy) {
			// With no stored middle points, GetRoute falls through to computing a new route.
			if(!connectorProxy.Points.Any())
				return null;
			Point begin = connectorProxy.ActualPoint(ConnectorPointType.Begin), end = connectorProxy.ActualPoint(ConnectorPointType.End);
			return RoutingHelper.IsOrthogonal(begin, connectorProxy.Points, end) ? connectorProxy.Points : null;
		}
		protected override IEnumerable<Point> GetRoutePoints(IDiagramControl diagram, IEnumerable<IDiagramItem> items, ConnectorProxy proxy) {
			double margin = GetActualItemMargin(diagram, proxy);
			Point begin = proxy.ActualPoint(ConnectorPointType.Begin), end = proxy.ActualPoint(ConnectorPointType.End);
			// Connectors are not obstacles, and items with empty bounds are skipped.
			Rect[] obstacles = AvoidShapes
				? items.Where(x => !(x is IDiagramConnector)).Select(x => x.ActualDiagramBounds()).Where(x => !x.IsEmpty).Select(x => MathHelper.InflateRect(x, margin)).ToArray()
				: new Rect[0];
			Point beginExit = GetExitPoint(proxy.Begin.Item, begin, margin);
			Point endExit = GetExitPoint(proxy.End.Item, end, margin);
			// If the search fails, the fallback runs horizontally then vertically. For exits (0,0)
			// and (50,30) it gives (0,0), (50,0), (50,30).
			List<Point> path = FindPath(beginExit, endExit, obstacles) ?? new List<Point> { beginExit, new Point(endExit.X, beginExit.Y), endExit };
			List<Point> route = new List<Point>();
			route.Add(beginExit);
			// The path from FindPath starts at beginExit and ends at endExit, so both exits appear
			// twice in the route.
			route.AddRange(path);
			route.Add(endExit);
			// Points equal to the ends are dropped because the proxy supplies the ends itself. A
			// free end's exit equals its point, so it goes too.
			return RoutingHelper.RemoveMiddlePoints(route, begin, end).Where(x => x != begin && x != end).ToArray();
		}
		/// <summary>
		/// The point just outside the item (by margin) straight out from the side the end lies on; a free end leaves as it is.
		/// </summary>
		static Point GetExitPoint(IDiagramItem item, Point point, double margin) {
			if(item == null)
				return point;
			Rect bounds = item.ActualDiagramBounds();
			// Finds the side nearest the point. Ties go to left, then right, then top, then
			// bottom.
			double left = Math.Abs(point.X - bounds.Left), right = Math.Abs(point.X - bounds.Right);
			double top = Math.Abs(point.Y - bounds.Top), bottom = Math.Abs(point.Y - bounds.Bottom);
			double min = Math.Min(Math.Min(left, right), Math.Min(top, bottom));
			// The offset is at least 1, so the exit lies outside the bounds even with margin 0.
			// For bounds (0,0,100,50), point (100,20) and margin 10 the right side is nearest,
			// giving (110,20).
			double offset = Math.Max(margin, 1);
			if(min == left) return new Point(bounds.Left - offset, point.Y);
			if(min == right) return new Point(bounds.Right + offset, point.Y);
			if(min == top) return new Point(point.X, bounds.Top - offset);
			return new Point(point.X, bounds.Bottom + offset);
		}
		/// <summary>
		/// Cost is the length so far plus bend penalties. Previous links back to the start for
		/// Unwind.
		/// </summary>
		sealed class Node {
			public Point Point;
			public int Direction;
			public double Cost;
			public Node Previous;
		}
		/// <summary>
		/// A* from start to goal over the grid of candidate lines; the state is the point and the direction it was
		/// reached in (0 horizontal, 1 vertical, -1 start).
		/// </summary>
		static List<Point> FindPath(Point start, Point goal, Rect[] obstacles) {
			// The candidate lines are those through the exits, their midpoint, and every obstacle
			// edge. The sets are sorted, so neighbouring lines are adjacent in the arrays.
			var xs = new SortedSet<double> { start.X, goal.X, (start.X + goal.X) / 2 };
			var ys = new SortedSet<double> { start.Y, goal.Y, (start.Y + goal.Y) / 2 };
			foreach(Rect r in obstacles) {
				xs.Add(r.Left); xs.Add(r.Right);
				ys.Add(r.Top); ys.Add(r.Bottom);
			}
			double[] xArray = xs.ToArray(), yArray = ys.ToArray();
			// Keyed by point and arrival direction, because the same point reached horizontally or
			// vertically faces different bend costs next.
			var best = new Dictionary<Tuple<Point, int>, double>();
			var open = new List<Node> { new Node { Point = start, Direction = -1 } };
			while(open.Count > 0) {
				// Scans the whole open list for the lowest cost plus Manhattan distance to the
				// goal.
				Node current = open.OrderBy(x => x.Cost + HeuristicFunctions.Manhattan(x.Point, goal)).First();
				open.Remove(current);
				if(current.Point == goal)
					return Unwind(current);
				var key = Tuple.Create(current.Point, current.Direction);
				double known;
				// A node is stale when a cheaper cost has since been recorded for the same state,
				// so it is skipped.
				if(best.TryGetValue(key, out known) && known < current.Cost)
					continue;
				best[key] = current.Cost;
				foreach(Node next in GetNeighbours(current, xArray, yArray, obstacles)) {
					var nextKey = Tuple.Create(next.Point, next.Direction);
					if(!best.TryGetValue(nextKey, out known) || next.Cost < known) {
						best[nextKey] = next.Cost;
						open.Add(next);
					}
				}
			}
			return null;
		}
		static IEnumerable<Node> GetNeighbours(Node node, double[] xs, double[] ys, Rect[] obstacles) {
			Point p = node.Point;
			// Uses exact equality. The start and every later point come from these arrays, so the
			// lookups succeed; the -1 checks below still guard them.
			int xi = Array.IndexOf(xs, p.X), yi = Array.IndexOf(ys, p.Y);
			var candidates = new List<Tuple<Point, int>>();
			if(xi > 0) candidates.Add(Tuple.Create(new Point(xs[xi - 1], p.Y), 0));
			if(xi >= 0 && xi < xs.Length - 1) candidates.Add(Tuple.Create(new Point(xs[xi + 1], p.Y), 0));
			if(yi > 0) candidates.Add(Tuple.Create(new Point(p.X, ys[yi - 1]), 1));
			if(yi >= 0 && yi < ys.Length - 1) candidates.Add(Tuple.Create(new Point(p.X, ys[yi + 1]), 1));
			foreach(var candidate in candidates) {
				// Only segments that pass through an obstacle's interior are blocked, so a route
				// may run along an edge.
				if(obstacles.Any(r => CrossesInterior(r, p, candidate.Item1)))
					continue;
				// No bend penalty applies on the first move, whose direction is -1.
				double cost = node.Cost + MathHelper.Distance(p, candidate.Item1) + (node.Direction >= 0 && node.Direction != candidate.Item2 ? BendCost : 0);
				yield return new Node { Point = candidate.Item1, Direction = candidate.Item2, Cost = cost, Previous = node };
			}
		}
		static bool CrossesInterior(Rect r, Point a, Point b) {
			const double eps = 1e-9;
			// For a horizontal segment, the y must lie strictly inside the rect and the x ranges
			// must overlap. The eps makes touching an edge not count.
			if(a.Y == b.Y) {
				if(a.Y <= r.Top + eps || a.Y >= r.Bottom - eps) return false;
				return Math.Max(a.X, b.X) > r.Left + eps && Math.Min(a.X, b.X) < r.Right - eps;
			}
			if(a.X <= r.Left + eps || a.X >= r.Right - eps) return false;
			return Math.Max(a.Y, b.Y) > r.Top + eps && Math.Min(a.Y, b.Y) < r.Bottom - eps;
		}
		static List<Point> Unwind(Node node) {
			var points = new List<Point>();
			// Inserting at the front turns the goal-to-start chain into start-to-goal order.
			for(; node != null; node = node.Previous)
				points.Insert(0, node.Point);
			return points;
		}
	}
}
