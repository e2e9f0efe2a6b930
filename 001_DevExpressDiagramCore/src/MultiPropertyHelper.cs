/*
 * CreateMultimodel wraps the components in a PropertiesProvider and creates the context's model
 * type with it. That type therefore needs a public constructor taking the provider.
 * CreateMultiPropertyDescriptor wraps one property in MultiPropertyDescriptor, which reads through
 * the provider's values and writes through the context's SetValues and ResetValue. After a write
 * it runs the refresh action and raises PropertyChanged on the model.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// Models and property descriptors that edit several components at once: a property shows the components'
	/// common value (null when they differ) and a new value goes to all of them through the context's transaction.
	/// </summary>
	public static class MultiPropertyHelper {
		public static IMultiModel CreateMultimodel<TRoot, T>(TRoot mainComponent, TRoot[] components, MultiModelContext<TRoot, T> context) {
			var provider = new PropertiesProvider<TRoot, T>(mainComponent, components, context);
			return (IMultiModel)Activator.CreateInstance(context.GetModelType(), provider);
		}
		public static PropertyDescriptor CreateMultiPropertyDescriptor<TRoot, T>(PropertyDescriptor property, MultiModelContext<TRoot, T> context, T mainValue, Func<PropertyDescriptor, Action> getRefreshParentAction) {
			return new MultiPropertyDescriptor<TRoot, T>(property, context, getRefreshParentAction(property));
		}
		sealed class MultiPropertyDescriptor<TRoot, T> : PropertyDescriptor {
			readonly PropertyDescriptor property;
			readonly MultiModelContext<TRoot, T> context;
			readonly Action refreshParent;
			/// <summary>
			/// Passing the wrapped descriptor and its attributes to the base gives this descriptor
			/// the same name and attributes.
			/// </summary>
			public MultiPropertyDescriptor(PropertyDescriptor property, MultiModelContext<TRoot, T> context, Action refreshParent) : base(property, property.Attributes.Cast<Attribute>().ToArray()) {
				this.property = property;
				this.context = context;
				this.refreshParent = refreshParent;
			}
			static PropertiesProvider<TRoot, T> GetProvider(object component) {
				return (PropertiesProvider<TRoot, T>)((IMultiModel)component).PropertiesProvider;
			}
			public override Type ComponentType { get { return typeof(IMultiModel); } }
			public override bool IsReadOnly { get { return property.IsReadOnly; } }
			public override Type PropertyType { get { return property.PropertyType; } }
			public override object GetValue(object component) {
				// Distinct compares with Equals: values 2, 2 give 2, while 2, 3 give null. No
				// values at all also give null.
				object[] values = GetProvider(component).Values.Select(x => property.GetValue(x)).Distinct().ToArray();
				return values.Length == 1 ? values[0] : null;
			}
			public override void SetValue(object component, object value) {
				PropertiesProvider<TRoot, T> provider = GetProvider(component);
				// The same value is repeated once per component, so SetValues gets two parallel
				// arrays of equal length.
				context.SetValues(provider.Components, property, provider.Components.Select(x => value).ToArray());
				OnChanged(component);
			}
			public override bool CanResetValue(object component) {
				// Reset is offered as soon as any single value can be reset.
				return GetProvider(component).Values.Any(x => property.CanResetValue(x));
			}
			public override void ResetValue(object component) {
				context.ResetValue(GetProvider(component).Components, property);
				OnChanged(component);
			}
			/// <summary>
			/// The parent is refreshed before PropertyChanged is raised; a model that isn't an
			/// IRaisePropertyChangedMultiModel gets no event.
			/// </summary>
			void OnChanged(object component) {
				if(refreshParent != null)
					refreshParent();
				var notifier = component as IRaisePropertyChangedMultiModel;
				if(notifier != null)
					notifier.RaisePropertyChanged(Name);
			}
			/// <summary>
			/// Always false, so no combined value is ever reported as one to persist.
			/// </summary>
			public override bool ShouldSerializeValue(object component) {
				return false;
			}
		}
	}
}
