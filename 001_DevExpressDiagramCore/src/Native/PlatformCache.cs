/*
 * Holds two platform-supplied factories that make should-serialize and reset callbacks for a
 * property on a given type. It caches the should-serialize callbacks per property array and item
 * type.
 */
using DevExpress.Internal;
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Diagram.Core.Native {
	public class PlatformCache {
		readonly Dictionary<Tuple<PropertyDescriptor[], Type>, Func<object, bool>[]> shouldSerializeCallbacks = new Dictionary<Tuple<PropertyDescriptor[], Type>, Func<object, bool>[]>();
		public readonly Func<PropertyDescriptor, Type, Func<object, bool>> getShouldSerializeValueCallback;
		public readonly Func<PropertyDescriptor, Type, Action<object>> getResetValueCallback;
		public PlatformCache(Func<PropertyDescriptor, Type, Func<object, bool>> getShouldSerializeValueCallback, Func<PropertyDescriptor, Type, Action<object>> getResetValueCallback) {
			this.getShouldSerializeValueCallback = getShouldSerializeValueCallback;
			this.getResetValueCallback = getResetValueCallback;
		}
		public Func<object, bool>[] GetShouldSerializeCallbacks(PropertyDescriptor[] properties, IDiagramItem item) {
			Type itemType = item.GetType();
			// The tuple key compares the array by reference, so only the same array instance hits
			// the cache. An equal but new array builds and stores another entry.
			return shouldSerializeCallbacks.GetOrAdd(Tuple.Create(properties, itemType),
				() => properties.Select(x => getShouldSerializeValueCallback(x, itemType)).ToArray());
		}
	}
}
