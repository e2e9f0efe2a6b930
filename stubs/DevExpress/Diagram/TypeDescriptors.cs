// Plain stand-in for the vendor suite's type-descriptor helpers (DevExpress.Utils), written from the diagram
// core's callers: a base for objects that describe their own properties, and a property descriptor that forwards to
// another one (subclasses change single members, such as the name).
using System;
using System.ComponentModel;

namespace DevExpress.Utils {
	public abstract partial class CustomTypeDescriptorBase : ICustomTypeDescriptor {
		public virtual AttributeCollection GetAttributes() { return TypeDescriptor.GetAttributes(this, true); }
		public virtual string GetClassName() { return TypeDescriptor.GetClassName(this, true); }
		public virtual string GetComponentName() { return TypeDescriptor.GetComponentName(this, true); }
		public virtual TypeConverter GetConverter() { return TypeDescriptor.GetConverter(this, true); }
		public virtual EventDescriptor GetDefaultEvent() { return TypeDescriptor.GetDefaultEvent(this, true); }
		public virtual PropertyDescriptor GetDefaultProperty() { return TypeDescriptor.GetDefaultProperty(this, true); }
		public virtual object GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(this, editorBaseType, true); }
		public virtual EventDescriptorCollection GetEvents() { return TypeDescriptor.GetEvents(this, true); }
		public virtual EventDescriptorCollection GetEvents(Attribute[] attributes) { return TypeDescriptor.GetEvents(this, attributes, true); }
		public virtual PropertyDescriptorCollection GetProperties() { return GetProperties(null); }
		public virtual PropertyDescriptorCollection GetProperties(Attribute[] attributes) { return TypeDescriptor.GetProperties(this, attributes, true); }
		public virtual object GetPropertyOwner(PropertyDescriptor pd) { return this; }
	}
	public partial class PropertyDescriptorWrapper : PropertyDescriptor {
		readonly PropertyDescriptor baseProperty;
		public PropertyDescriptorWrapper(PropertyDescriptor baseProperty, Attribute[] attributes) : base(baseProperty, attributes) {
			this.baseProperty = baseProperty;
		}
		// Extra attributes of a type's members declared outside the type (none unless a caller registers a provider).
		public static Func<Type, string, System.Collections.Generic.IEnumerable<Attribute>> ExternalAndFluentAPIAttributesProvider;
		public override Type ComponentType { get { return baseProperty.ComponentType; } }
		public override bool IsReadOnly { get { return baseProperty.IsReadOnly; } }
		public override Type PropertyType { get { return baseProperty.PropertyType; } }
		public override bool CanResetValue(object component) { return baseProperty.CanResetValue(component); }
		public override object GetValue(object component) { return baseProperty.GetValue(component); }
		public override void ResetValue(object component) { baseProperty.ResetValue(component); }
		public override void SetValue(object component, object value) { baseProperty.SetValue(component, value); }
		public override bool ShouldSerializeValue(object component) { return baseProperty.ShouldSerializeValue(component); }
	}
}
