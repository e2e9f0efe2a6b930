/*
 * Immutable bundle of a target object, a property name and a new value, consumed by
 * SetObjectPropertyCommand, which runs only when the target is a chart element model.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class SetPropertyCommandParameter {
		readonly object targetObject;
		readonly string propertyName;
		readonly object value;
		public object TargetObject { get { return targetObject; } }
		public string PropertyName { get { return propertyName; } }
		public object Value { get { return value; } }
		public SetPropertyCommandParameter(object targetObject, string propertyName, object value) {
			this.targetObject = targetObject;
			this.propertyName = propertyName;
			this.value = value;
		}
	}
}
