/*
 * Exposes an item type and its property descriptors, plus two ways to build proxy descriptors
 * bound to diagram items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace DevExpress.Diagram.Core {
	public interface IDiagramCustomGetItemPropertiesEventArgs {
		Type ItemType { get; }
		PropertyDescriptorCollection Properties { get; }
		/// <summary>
		/// One overload wraps an existing descriptor; the other takes a name, getter and setter.
		/// </summary>
		PropertyDescriptor CreateProxyProperty(PropertyDescriptor property, Func<IDiagramItem, object> getObject, IEnumerable<Attribute> additionalAttributes = null);
		PropertyDescriptor CreateProxyProperty<TProperty>(string name, Func<IDiagramItem, TProperty> getter,
			Action<IDiagramItem, TProperty> setter, IEnumerable<Attribute> attributes = null);
	}
}
