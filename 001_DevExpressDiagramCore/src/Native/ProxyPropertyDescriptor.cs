/*
 * Declares two marker attributes with no members, plus two adapters for System.ComponentModel.
 * ProxyTypeDescriptorContext wraps an existing type descriptor context and forwards to it, but
 * swaps in a mapped component and a given property descriptor. CallbacksPropertyDescriptor exposes
 * a property whose get, set, reset and serialization checks are all supplied as delegates.
 */
using System;
using System.ComponentModel;
using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.Native {
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Interface)]
    public sealed class UseCollectionEditorAttribute : Attribute {}

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NonMergeablePropertyAttribute : Attribute {}

    /// <summary>
    /// Container, services and change notifications pass straight to the wrapped context; only
    /// Instance and PropertyDescriptor are replaced.
    /// </summary>
    public sealed class ProxyTypeDescriptorContext<TComponent, TRealComponent> : ITypeDescriptorContext {
        readonly ITypeDescriptorContext context;
        readonly Func<TComponent, TRealComponent> getRealComponent;
        readonly PropertyDescriptor realPropertyDescriptor;
        public ProxyTypeDescriptorContext(ITypeDescriptorContext context, Func<TComponent, TRealComponent> getRealComponent, PropertyDescriptor realPropertyDescriptor) {
            // Only the context is checked, since every forwarding member depends on it; the
            // delegate and descriptor may be null.
            Guard.ArgumentNotNull(context, "context");
            this.context = context;
            this.getRealComponent = getRealComponent;
            this.realPropertyDescriptor = realPropertyDescriptor;
        }
        public IContainer Container { get { return context.Container; } }
        /// <summary>
        /// The mapping runs on every read, and an Instance that is not a TComponent throws
        /// InvalidCastException.
        /// </summary>
        public object Instance { get { return getRealComponent((TComponent)context.Instance); } }
        public PropertyDescriptor PropertyDescriptor { get { return realPropertyDescriptor; } }
        public object GetService(Type serviceType) { return context.GetService(serviceType); }
        public void OnComponentChanged() { context.OnComponentChanged(); }
        public bool OnComponentChanging() { return context.OnComponentChanging(); }
    }

    public sealed class CallbacksPropertyDescriptor<TOwner, TProperty> : PropertyDescriptor {
        readonly Func<TOwner, TProperty> getter;
        readonly Action<TOwner, TProperty> setter;
        readonly TypeConverter customConverter;
        readonly Func<TOwner, bool> shouldSerialize;
        readonly Action<TOwner> resetValue;
        public CallbacksPropertyDescriptor(string name, TypeConverter customConverter, Func<TOwner, TProperty> getter, Action<TOwner, TProperty> setter, Func<TOwner, bool> shouldSerialize = null,
            Attribute[] attributes = null, Action<TOwner> resetValue = null) 
            : base(name, attributes ?? EmptyArray<Attribute>.Instance) {
            this.getter = getter;
            this.setter = setter;
            this.customConverter = customConverter;
            this.shouldSerialize = shouldSerialize;
            this.resetValue = resetValue;
        }
        public override Type ComponentType { get { return typeof(TOwner); } }
        /// <summary>
        /// The property always reports itself writable, whatever setter was passed.
        /// </summary>
        public override bool IsReadOnly { get { return false; } }
        public override Type PropertyType { get { return typeof(TProperty); } }
        /// <summary>
        /// Reset is offered exactly when the value would be serialized, so without a
        /// shouldSerialize callback CanResetValue is always false.
        /// </summary>
        public override bool CanResetValue(object component) { return ShouldSerializeValue(component); }
        public override object GetValue(object component) { return getter((TOwner)component); }
        public override void ResetValue(object component) { resetValue.Do(x => x((TOwner)component)); }
        /// <summary>
        /// The value is cast to TProperty, so a value of another type throws InvalidCastException
        /// before the setter runs.
        /// </summary>
        public override void SetValue(object component, object value) { setter((TOwner)component, (TProperty)value); }
        public override bool ShouldSerializeValue(object component) {
            return shouldSerialize == null ? false : shouldSerialize((TOwner)component);
        }
        /// <summary>
        /// A supplied converter takes precedence; otherwise the base descriptor's converter for
        /// PropertyType is used.
        /// </summary>
        public override TypeConverter Converter { get { return customConverter ?? base.Converter; } }
    }
}
