/*
 * Defines a disposable, covariant collection of shell objects whose change handlers are attached
 * and detached through explicit methods instead of an event.
 */
using System.Collections.Specialized;
using DevExpress.Dialogs.Core.Items;
using DevExpress.Dialogs.Core.Multithreading;

namespace DevExpress.Dialogs.Core.Collections {
	interface IShellItemsCollectionLink<out T> : ISupportDisposeItemsCollection<T>
		where T : class, IShellObject {
		void SubscribeCollectionEvents(NotifyCollectionChangedEventHandler handler);
		void UnsubscribeCollectionEvents(NotifyCollectionChangedEventHandler handler);
	}
}
