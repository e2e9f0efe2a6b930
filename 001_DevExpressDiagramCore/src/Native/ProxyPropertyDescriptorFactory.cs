/*
 * Builds PropertyDescriptors that present a property of one object as if it belonged to another.
 * Every call resolves the real object from the passed component through a delegate, then forwards
 * to the wrapped descriptor. The generic overloads cast the component to TComponent inside that
 * delegate, so a component of any other type throws InvalidCastException. Only GetValue applies
 * the optional coercion; SetValue writes values unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// Properties of an item that really live on another object (its controller, a helper): the descriptor reads and
	/// writes the real property on the object got from the item, under the same name and attributes.
	/// </summary>
	public static class ProxyPropertyDescriptor {
		public static PropertyDescriptor Create<TComponent>(PropertyDescriptor property, Func<TComponent, object> getRealComponent) {
			// No coercion: GetValue returns the real property's value as it is.
			return new ProxyDescriptor(property, x => getRealComponent((TComponent)x), typeof(TComponent), null);
		}
		public static PropertyDescriptor Create<TComponent, TProperty>(PropertyDescriptor property, Func<TComponent, object> getRealComponent, Func<TProperty, TProperty> coerceValue) {
			// The coercion delegate is boxed to object form. The value read is cast to TProperty
			// before coerceValue sees it.
			return new ProxyDescriptor(property, x => getRealComponent((TComponent)x), typeof(TComponent),
				coerceValue == null ? null : new Func<object, object>(x => coerceValue((TProperty)x)));
		}
		public static PropertyDescriptor Create(PropertyDescriptor property, Func<IDiagramItem, object> getRealComponent) {
			return Create<IDiagramItem>(property, getRealComponent);
		}
		/// <summary>
		/// One proxy per public property of the object the item gives.
		/// </summary>
		public static IEnumerable<PropertyDescriptor> GetProxyDescriptors<TComponent>(TComponent component, Func<TComponent, object> getRealComponent) {
			// The real object is only used here to list its properties. Each proxy resolves the
			// real object again on every call and does not hold this instance.
			object real = getRealComponent(component);
			if(real == null)
				return Enumerable.Empty<PropertyDescriptor>();
			// The property list comes from the real object's type descriptor. ToArray evaluates it
			// once, so later enumerations reuse the same proxies.
			return TypeDescriptor.GetProperties(real).Cast<PropertyDescriptor>().Select(x => Create(x, getRealComponent)).ToArray();
		}
		sealed class ProxyDescriptor : PropertyDescriptor {
			readonly PropertyDescriptor property;
			readonly Func<object, object> getRealComponent;
			readonly Type componentType;
			readonly Func<object, object> coerceValue;
			public ProxyDescriptor(PropertyDescriptor property, Func<object, object> getRealComponent, Type componentType, Func<object, object> coerceValue)
				: base(property.Name, property.Attributes.Cast<Attribute>().ToArray()) {
				this.property = property;
				this.getRealComponent = getRealComponent;
				this.componentType = componentType;
				this.coerceValue = coerceValue;
			}
			/// <summary>
			/// Reports the item's type rather than the real object's type, so the proxy is accepted
			/// as a property of the item.
			/// </summary>
			public override Type ComponentType { get { return componentType; } }
			public override bool IsReadOnly { get { return property.IsReadOnly; } }
			public override Type PropertyType { get { return property.PropertyType; } }
			public override TypeConverter Converter { get { return property.Converter; } }
			public override bool CanResetValue(object component) { return property.CanResetValue(getRealComponent(component)); }
			public override object GetValue(object component) {
				object value = property.GetValue(getRealComponent(component));
				// Coercion affects reads only, so a value set through the proxy can read back
				// differently.
				return coerceValue == null ? value : coerceValue(value);
			}
			public override void ResetValue(object component) { property.ResetValue(getRealComponent(component)); }
			public override void SetValue(object component, object value) { property.SetValue(getRealComponent(component), value); }
			public override bool ShouldSerializeValue(object component) { return property.ShouldSerializeValue(getRealComponent(component)); }
		}
	}
}
