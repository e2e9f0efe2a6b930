/*
 * Evaluation context that exposes a point as P and its coordinates as X and Y, alongside the size
 * values.
 */
using System.Windows;

namespace DevExpress.Diagram.Core.Shapes.Native {
	class ValueGetterContext : CriteriaOperatorContextBase {
		readonly Point point;
		public Point P { get { return point; } }
		public double X { get { return point.X; } }
		public double Y { get { return point.Y; } }
		public ValueGetterContext(Size size, Point p)
			: base(size) {
			point = p;
		}
	}
}
