/*
 * Simplifies, edits and checks connector polylines. MoveMiddlePoint drags an inner point, shifting
 * or inserting neighbors, and passes the result through RemoveMiddlePoints, which drops points
 * that form no corner. IsOrthogonal tests a path's shape, and HasItemIntersections tests a segment
 * against an item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core.Routing {
	internal static class RoutingHelper {
		public static IEnumerable<Point> RemoveMiddlePoints(IEnumerable<Point> points) {
			var list = points.ToList();
			// Lists of two or fewer points return unchanged; after a removal the index steps back
			// so the earlier triple is rechecked.
			for(int i = 0; i < list.Count - 2;) {
				var p0 = list[i];
				var p1 = list[i + 1];
				// Keeps the middle point only at a corner at least 0.1 from its predecessor.
				if(MathHelper.IsCorner(p0, p1, list[i + 2]) && MathHelper.Distance(p0, p1) >= 0.1) {
					i++;
					continue;
				}
				list.RemoveAt(i + 1);
				i = Math.Max(0, i - 1);
			}
			return list;
		}
		public static IEnumerable<Point> RemoveMiddlePoints(IEnumerable<Point> points, Point begin, Point end) {
			var list = points.ToList();
			// The endpoints anchor the check for the first and last inner points, then are removed
			// again.
			list.Insert(0, begin);
			list.Add(end);
			list = RemoveMiddlePoints(list).ToList();
			list.Remove(begin);
			list.Remove(end);
			return list.ToArray();
		}
		static bool CanMovePoint(IEnumerable<Point> points, int value) {
			var count = points.Count();
			return value > 0 && value < count - 1;
		}
		public static IEnumerable<Point> MoveMiddlePoint(IEnumerable<Point> points, int pointIndex, Point point) {
			var list = points.ToList();
			var p0 = list[pointIndex];
			var p1 = list[pointIndex - 1];
			var p2 = list[pointIndex + 1];
			bool isCorner = MathHelper.IsCorner(p1, p0, p2);
			var offset = point - p0;
			bool hasNext = CanMovePoint(list, pointIndex + 1);
			bool hasPrev = CanMovePoint(list, pointIndex - 1);
			var vector = p0 - p1; 
			var vecOrthogonal = p2 - p0;
			list[pointIndex] = point;
			var lastOffset = (Vector)MathHelper.Rotate(new Point(0, GetVectorProjection(offset, vecOrthogonal)), -Vector.AngleBetween(vecOrthogonal, new Vector(1, 0)));
			var prevOffset = (Vector)MathHelper.Rotate(new Point(0, GetVectorProjection(offset, vector)), -Vector.AngleBetween(vector, new Vector(1, 0)));
			// The next side goes first so its insertions after pointIndex leave the indices used
			// below valid; an endpoint neighbor stays fixed and a jog at the segment midpoint is
			// inserted instead.
			if(hasNext) {
				list[pointIndex + 1] = list[pointIndex + 1] - lastOffset;
				if(!isCorner)
					list.Insert(pointIndex + 2, p2);
			} else {
				var middle = p0 + vecOrthogonal * 0.5;
				list.Insert(pointIndex + 1, middle);
				list.Insert(pointIndex + 1, middle - lastOffset);
			}
			if(hasPrev) {
				list[pointIndex - 1] = list[pointIndex - 1] - prevOffset;
				if(!isCorner)
					list.Insert(pointIndex - 1, p1);
			} else {
				var middle = p0 - vector * 0.5;
				list.Insert(pointIndex, middle - prevOffset);
				list.Insert(pointIndex, middle);
			}
			return RemoveMiddlePoints(list);
		}
		static double GetVectorProjection(Vector vector1, Vector vector2) {
			// Signed perpendicular component: (0,5) against (10,0) gives an angle of -90° and a
			// result of -5.
			return vector1.Length * Math.Sin(Vector.AngleBetween(vector1, vector2) * Math.PI / 180.0);
		}
		public static bool HasItemIntersections(IDiagramItem item, Point itemPoint, Point point) {
			// Hits at itemPoint within 1e-10 are ignored, so the anchor itself is not a crossing.
			var points = item.Controller.GetIntersectionPoints(itemPoint, point).Where(x => !MathHelper.RemoveBias(x, itemPoint, 1e-10).Equals(itemPoint));
			return points.Any(p => MathHelper.IsLinePoint(p, itemPoint, point));
		}
		public static bool IsOrthogonal(Point begin, IEnumerable<Point> points, Point end) {
			var path = new List<Point>();
			path.Add(begin);
			path.AddRange(points);
			path.Add(end);
			bool isOrthogonal = true;
			path.Take(path.Count() - 2).ForEach((p, i) => {
				var next = path.ElementAt(i + 1);
				var nextNext = path.ElementAt(i + 2);
				var angle = Math.Round(MathHelper.GetAngle(p, next, nextNext));
				// Turns must round to multiples of 90 but not of 180, so straight or reversing
				// steps fail.
				isOrthogonal &= angle % 90 == 0;
				isOrthogonal &= angle % 180 != 0;
			});
			path.Take(path.Count() - 1).ForEach((p, i) => {
				var next = path.ElementAt(i + 1);
				// Each segment must also be axis-aligned within 1e-10.
				isOrthogonal &= next.X == MathHelper.RemoveBias(p.X, next.X, 1e-10) || next.Y == MathHelper.RemoveBias(p.Y, next.Y, 1e-10);
			});
			return isOrthogonal;
		}
	}
}
