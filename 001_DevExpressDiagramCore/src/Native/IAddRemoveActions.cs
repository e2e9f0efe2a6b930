/*
 * Inserts or removes list elements by index inside a transaction, locating the list through an
 * item finder.
 */
using System.Collections.Generic;
using DevExpress.Utils;
namespace DevExpress.Diagram.Core.Native {
	public interface IAddRemoveActions {
		void RemoveItem<T>(ITransaction transaction, IItemFinder<IList<T>> owner, int index);
		void InsertItem<T>(ITransaction transaction, IItemFinder<IList<T>> owner, T item, int index);
	}
}
