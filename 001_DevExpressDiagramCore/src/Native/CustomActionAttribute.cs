/*
 * Marks a property with a type that implements ICustomAction and hands set and reset requests for
 * that property to that type. The interface is checked once, when the attribute is constructed.
 * Each call makes a new instance through Activator.CreateInstance, so the type needs a public
 * parameterless constructor, and no state carries over from one call to the next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.Native {
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple =false)]
    public sealed class CustomActionAttribute : Attribute {
        public Type Type { get; private set; }
        public CustomActionAttribute(Type type) {
            // A type that does not implement ICustomAction is rejected here with its name as the
            // message, so the casts in the two forwarding methods cannot fail.
            if (!typeof(ICustomAction).IsAssignableFrom(type)) throw new ArgumentException(type.Name);
            Type = type;
        }
        public void SetPropertyValues<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, IEnumerable<TRoot> components, PropertyDescriptor property, IEnumerable<object> values, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) {
            ((ICustomAction)Activator.CreateInstance(Type)).SetPropertyValues(diagram, rootTransaction, allowMerge, components, property, values, getFinder, getComponent);
        }
        public void ResetPropertyValues<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, IEnumerable<TRoot> components, PropertyDescriptor property, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) {
            ((ICustomAction)Activator.CreateInstance(Type)).ResetPropertyValues(diagram, rootTransaction, allowMerge, components, property, getFinder, getComponent);
        }
    }
}
