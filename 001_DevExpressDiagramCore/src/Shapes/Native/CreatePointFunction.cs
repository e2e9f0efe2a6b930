/*
 * Provides the expression function CreatePoint, which builds a Point from its first two operands
 * converted to double; fewer than two operands throw IndexOutOfRangeException, and any extra
 * operands are ignored.
 */
using System;
using DevExpress.Data.Filtering;
using System.Windows;

namespace DevExpress.Diagram.Core.Shapes.Native {
	class CreatePointFunction : ICustomFunctionOperator {
		public object Evaluate(params object[] operands) {
			return new Point(Convert.ToDouble(operands[0]), Convert.ToDouble(operands[1]));
		}
		public string Name {
			get { return "CreatePoint"; }
		}
		public Type ResultType(params Type[] operands) {
			return typeof(Point);
		}
	}
}
