/*
 * Defines a predicate over items of type TItem, where Match returns true for each item the filter
 * accepts.
 */
namespace DevExpress.Dialogs.Core.Behaviors {
	interface IFilter<TItem> {
		bool Match(TItem item);
	}
}
