/*
 * Two distance measures between points. Manhattan sums the gaps on each axis, so (0,0) to (3,4)
 * gives 7; Euclidean uses MathHelper.Distance.
 */
namespace DevExpress.Diagram.Core.Routing {
	using DevExpress.Diagram.Core.Native;
	using DevExpress.Internal;
	using System;
	using System.Windows;
	static class HeuristicFunctions {
		public static double Manhattan(Point point1, Point point2) {
			return Math.Abs(point1.X - point2.X) + Math.Abs(point1.Y - point2.Y);
		}
		public static double Euclidean(Point point1, Point point2) {
			return MathHelper.Distance(point1, point2);
		}
	}
}
