/*
 * Provides the expression function CreatePadding, which builds a ThicknessInfo from zero, one or
 * four numeric operands.
 */
using System;
using DevExpress.Data.Filtering;
using System.Windows;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.Shapes.Native {
	class CreatePaddingFunction : ICustomFunctionOperator {
		public object Evaluate(params object[] operands) {
			switch(operands.Length) {
				case 0:
					return new ThicknessInfo();
				case 1:
					return new ThicknessInfo(Convert.ToDouble(operands[0]));
				case 4:
					return new ThicknessInfo(Convert.ToDouble(operands[0]), Convert.ToDouble(operands[1]), Convert.ToDouble(operands[2]), Convert.ToDouble(operands[3]));
				default:
					throw new ArgumentException("operands");
			}
		}
		public string Name {
			get { return "CreatePadding"; }
		}
		public Type ResultType(params Type[] operands) {
			return typeof(ThicknessInfo);
		}
	}
}
