using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Internal;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// Property-descriptor helpers: read an object's member by name, add attributes to a property, compare
	/// properties by name and type.
	/// </summary>
	public static class PropertyDescriptorHelper {
		public static readonly IEqualityComparer<PropertyDescriptor> Comparer = new PropertyComparer();
		sealed class PropertyComparer : IEqualityComparer<PropertyDescriptor> {
			public bool Equals(PropertyDescriptor x, PropertyDescriptor y) {
				return x.Name == y.Name && x.PropertyType == y.PropertyType;
			}
			public int GetHashCode(PropertyDescriptor obj) {
				return obj.Name.GetHashCode();
			}
		}
		// The value of the object's member of that name, or nothing when there is no such member.
		public static Option<object> TryGetValue(object obj, string memberName) {
			if(obj == null || string.IsNullOrEmpty(memberName))
				return Option<object>.Empty;
			PropertyDescriptor property = TypeDescriptor.GetProperties(obj)[memberName];
			return property == null ? Option<object>.Empty : new Option<object>(property.GetValue(obj));
		}
		public static PropertyDescriptor SetAttributes(this PropertyDescriptor property, Attribute[] attributes) {
			return new PropertyDescriptorWrapper(property, attributes);
		}
		public static PropertyDescriptor ConcatAttributes(this PropertyDescriptor property, params Attribute[] attributes) {
			return new PropertyDescriptorWrapper(property, property.Attributes.Cast<Attribute>().Concat(attributes).ToArray());
		}
		public static PropertyDescriptor ConcatUserAttributes(this PropertyDescriptor property, params Attribute[] attributes) {
			return ConcatAttributes(property, attributes);
		}
		public static bool IsXtraSerializable(this PropertyDescriptor property) {
			return HasAttribute<XtraSerializableProperty>(property);
		}
		// The attribute of that type, or its default when the property has none.
		public static T Attribute<T>(this PropertyDescriptor property) where T : Attribute {
			return (T)property.Attributes[typeof(T)];
		}
		public static bool HasAttribute<T>(this PropertyDescriptor property) where T : Attribute {
			return property.Attributes.OfType<T>().Any();
		}
	}
}
