/*
 * Exposes one list of selected items two ways: a read-only typed view and an IDiagramItem
 * collection view. ReadOnlyCollection wraps rather than copies the list, so it shows later
 * changes.
 */
using DevExpress.Utils;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.Diagram.Core.Native {
	public class SelectedItemsWrapper<T> where T : class, IDiagramItem {
		readonly IList<T> selectedItemsCore;
		public readonly ReadOnlyCollection<T> SelectedItems;
		public readonly ICollection<IDiagramItem> ISelectedItems;
		public SelectedItemsWrapper() {
			selectedItemsCore = new List<T>();
			ISelectedItems = new ListAndSet<IDiagramItem>(new CastList<IDiagramItem, T>(selectedItemsCore));
			SelectedItems = new ReadOnlyCollection<T>(selectedItemsCore);
		}
	}
}
