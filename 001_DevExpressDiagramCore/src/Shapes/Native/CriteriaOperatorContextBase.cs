/*
 * Serves as the base for objects that criteria expressions are evaluated against, exposing the
 * size as both W/H and Width/Height so that either spelling works inside an expression.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.Diagram.Core.Shapes.Native {
	class CriteriaOperatorContextBase {
		readonly double width;
		readonly double height;
		public double W { get { return width; } }
		public double H { get { return height; } }
		public double Width { get { return width; } }
		public double Height { get { return height; } }
		public CriteriaOperatorContextBase(Size size) {
			this.width = size.Width;
			this.height = size.Height;
		}
		/// <summary>
		/// Properties are read from the runtime type, so a subclass's extra properties become names
		/// the expression can use; the given functions supply the callable operators.
		/// </summary>
		internal object Evaluate(CriteriaOperator op, ICollection<ICustomFunctionOperator> functions) {
			PropertyDescriptorCollection descriptors = TypeDescriptor.GetProperties(this);
			ExpressionEvaluator ev = new ExpressionEvaluator(descriptors, op, functions);
			return ev.Evaluate(this);
		}
	}
}
