using System.ComponentModel;
using DevExpress.Utils.Serializing;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// Binds a property of an item to an expression over its data context (criteria language); a two-way binding
	/// writes changes back through BackExpression (by default, to the one property the expression reads).
	/// </summary>
	public class DiagramBinding {
		public DiagramBinding() { }
		public DiagramBinding(string propertyName, string expression, DiagramBindingMode mode = DiagramBindingMode.OneWay, string backExpression = null) {
			PropertyName = propertyName;
			Expression = expression;
			Mode = mode;
			BackExpression = backExpression;
		}
		[XtraSerializableProperty]
		public string PropertyName { get; set; }
		[XtraSerializableProperty]
		public string Expression { get; set; }
		[XtraSerializableProperty, DefaultValue(null)]
		public string BackExpression { get; set; }
		[XtraSerializableProperty, DefaultValue(DiagramBindingMode.OneWay)]
		public DiagramBindingMode Mode { get; set; }
		internal BindingController Owner { get; set; }
		public override string ToString() {
			return PropertyName + " = " + Expression;
		}
	}
}
