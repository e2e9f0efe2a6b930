/*
 * Builds property descriptors for diagram items. One wraps an existing descriptor so it reads from
 * an object chosen per item and can add extra attributes. The other builds a descriptor from
 * getter and setter callbacks, with a default value taken from the attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using System.ComponentModel;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.Native {
    static class CustomPropertiesHelper {
        public static PropertyDescriptor CreateProxyProperty(PropertyDescriptor property, Func<IDiagramItem, object> getObject, IEnumerable<Attribute> additionalAttributes = null) {
            PropertyDescriptor result = ProxyPropertyDescriptor.Create(property, getObject);
            if(additionalAttributes != null) {
                // Extra attributes are merged onto the proxy only when the caller supplies them.
                result = PropertyDescriptorHelper.ConcatUserAttributes(result, additionalAttributes.ToArray());
            }
            return result;
        }
        public static PropertyDescriptor CreateProxyProperty<TProperty>(string name, Func<IDiagramItem, TProperty> getter, Action<IDiagramItem, TProperty> setter, IEnumerable<Attribute> attributes = null, TypeConverter typeConverter = null) {
            var attrs = (attributes ?? Enumerable.Empty<Attribute>()).ToArray();
            // The first DefaultValueAttribute drives both callbacks below. The predicate is true
            // when the current value differs from that default, and the action writes the default
            // back. Without one, the predicate is always true and the action does nothing.
            var defaultValueAttribute = attrs.OfType<DefaultValueAttribute>().FirstOrDefault();
            return new CallbacksPropertyDescriptor<IDiagramItem, TProperty>(name, typeConverter, getter, setter,
                x => defaultValueAttribute == null || !object.Equals(getter(x), defaultValueAttribute.Value),
                attrs,
                x => {
                    if(defaultValueAttribute != null)
                        setter(x, (TProperty)defaultValueAttribute.Value);
                });
        }
    }
}
