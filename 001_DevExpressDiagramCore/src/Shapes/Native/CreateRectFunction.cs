/*
 * Provides the expression function CreateRect, which builds a Rect from four operands taken as x,
 * y, width and height; a negative width or height makes the Rect constructor throw.
 */
using System;
using DevExpress.Data.Filtering;
using System.Windows;

namespace DevExpress.Diagram.Core.Shapes.Native {
	class CreateRectFunction : ICustomFunctionOperator {
		public object Evaluate(params object[] operands) {
			return new Rect(Convert.ToDouble(operands[0]), Convert.ToDouble(operands[1]), Convert.ToDouble(operands[2]), Convert.ToDouble(operands[3]));
		}
		public string Name {
			get { return "CreateRect"; }
		}
		public Type ResultType(params Type[] operands) {
			return typeof(Rect);
		}
	}
}
