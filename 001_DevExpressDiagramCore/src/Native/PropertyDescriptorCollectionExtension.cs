/*
 * Removes a property descriptor by name from a PropertyDescriptorCollection. It then reaches the
 * collection's private cachedFoundProperties dictionary through reflection and drops the name
 * there as well, so a later lookup by that name misses the cache.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Collections;

namespace DevExpress.Diagram.Core.Native {
	static class PropertyDescriptorCollectionExtension {
		internal static void Remove(this PropertyDescriptorCollection properties, string propertyName) {
			properties.Remove(properties[propertyName]);
			properties.RemovePropertyFromCache(propertyName);
		}
		internal static void RemovePropertyFromCache(this PropertyDescriptorCollection properties, string propertyName) {
			IDictionary cache = properties.GetType().GetField("cachedFoundProperties", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(properties) as IDictionary;
			cache.Remove(propertyName);
		}
	}
}
