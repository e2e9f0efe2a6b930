/*
 * Copies items between read-only collections and mutable lists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Utils;
namespace DevExpress.Diagram.Core.Native {
	public static class ReadOnlyCollectionHelper {
		public static void FromReadOnly<T, TCollection>(ReadOnlyCollection<T> readOnlyCollection, Func<IEnumerable<T>, TCollection> createNewCollection, Func<TCollection> getCollection, Action<TCollection> setCollection) where TCollection : class, IList<T> {
			Guard.ArgumentNotNull(readOnlyCollection, "readOnlyCollection");
			// When no collection exists yet, a new one is built from the items and stored.
			// Otherwise the existing instance is cleared and refilled, so holders of that instance
			// see the new contents.
			var collection = getCollection();
			if(collection == null) {
				setCollection(createNewCollection(readOnlyCollection));
			} else {
				collection.Clear();
				foreach(var item in readOnlyCollection)
					collection.Add(item);
			}
		}
		public static TReadOnlyCollection ToReadOnly<T, TReadOnlyCollection>(IList<T> collection, Func<IList<T>, TReadOnlyCollection> createReadOnlyCollection) where TReadOnlyCollection : ReadOnlyCollection<T> {
			// A null list yields an empty read-only collection; otherwise the items are copied to
			// an array, so later list changes do not show.
			return createReadOnlyCollection((collection == null) ? new T[] { } : collection.ToArray());
		}
	}
}
