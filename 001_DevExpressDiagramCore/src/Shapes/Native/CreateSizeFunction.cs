/*
 * Provides the expression function CreateSize, which builds a Size from its first two operands
 * taken as width and height; negative values make the Size constructor throw.
 */
using System;
using System.Windows;
using DevExpress.Data.Filtering;

namespace DevExpress.Diagram.Core.Shapes.Native {
	class CreateSizeFunction : ICustomFunctionOperator {
		public object Evaluate(params object[] operands) {
			return new Size(Convert.ToDouble(operands[0]), Convert.ToDouble(operands[1]));
		}
		public string Name {
			get { return "CreateSize"; }
		}
		public Type ResultType(params Type[] operands) {
			return typeof(Size);
		}
	}
}
