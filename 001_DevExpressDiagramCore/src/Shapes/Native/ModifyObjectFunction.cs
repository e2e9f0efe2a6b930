/*
 * Provides an expression function with a caller-chosen name that applies a delegate to a single
 * operand of type T and returns the result.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.Shapes.Native {
	class ModifyObjectFunction<T> : ICustomFunctionOperator {
		readonly string nameCore;
		readonly Func<T, T> funcCore;
		public ModifyObjectFunction(string name, Func<T, T> func) {
			Guard.ArgumentNotNull(func, "Func<T, T> func");
			nameCore = name;
			funcCore = func;
		}
		public object Evaluate(params object[] operands) {
			// Exactly one operand of type T is accepted; a null operand fails the type check, so
			// it throws ArgumentException just as a wrong count or type does.
			if(operands.Length == 1 && operands[0] is T) {
				return funcCore((T)operands[0]);
			}
			throw new ArgumentException("operands");
		}
		public string Name {
			get { return nameCore; }
		}
		public Type ResultType(params Type[] operands) {
			return typeof(T);
		}
	}
}
