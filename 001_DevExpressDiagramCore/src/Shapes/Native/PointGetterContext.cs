/*
 * Evaluation context that adds one scalar, P, to the size values W and H.
 */
using System.Windows;

namespace DevExpress.Diagram.Core.Shapes.Native {
	class PointGetterContext : CriteriaOperatorContextBase {
		readonly double parameter;
		public double P { get { return parameter; } }
		public PointGetterContext(Size size, double p)
			: base(size) {
			parameter = p;
		}
	}
}
