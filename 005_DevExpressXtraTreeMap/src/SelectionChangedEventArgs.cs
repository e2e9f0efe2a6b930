/*
 * Carries the selection change data: the currently selected items and groups, exposed only as
 * enumerables so handlers read them without modifying them.
 */
using System;
using System.Collections;
namespace DevExpress.XtraTreeMap {
	public class SelectionChangedEventArgs : EventArgs {
		readonly IEnumerable selectedItems;
		readonly IEnumerable selectedGroups;
		public IEnumerable SelectedItems { get { return selectedItems; } }
		public IEnumerable SelectedGroups { get { return selectedGroups; } }
		/// <summary>
		/// The concrete list and group collection are stored as passed.
		/// </summary>
		public SelectionChangedEventArgs(IList selectedItems, SelectedGroupCollection selectedGroups) {
			this.selectedItems = selectedItems;
			this.selectedGroups = selectedGroups;
		}
	}
}
