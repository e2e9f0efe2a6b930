/*
 * Applies a forward or backward logical direction to values: backward negates a value, so 5
 * becomes -5, and picks the far bound instead of the near one.
 */
namespace DevExpress.Diagram.Core.Native {
	public static class LogicalDirectionExtensions {
		public static double GetDirectedValue(this LogicalDirectionKind direction, double value) {
			if(direction == LogicalDirectionKind.Forward)
				return value;
			return -value;
		}
		public static double ChooseDirectionStartValue(this LogicalDirectionKind direction, double near, double far) {
			if(direction == LogicalDirectionKind.Forward)
				return near;
			return far;
		}
	}
}
