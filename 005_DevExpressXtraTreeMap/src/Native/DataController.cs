/*
 * Keeps the tree map's current data adapter, exposes its items and passes ownership to them.
 * Swapping the adapter detaches the old one (owner cleared, handler removed), attaches the new one
 * and processes a data update. An adapter that is itself an IOwnedElement gets the owner.
 * Otherwise each owned item gets it, again on every DataAdapterChanged, because the items may have
 * been rebuilt. Cloning is refused.
 */
using System.Collections.Generic;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap.Native {
	public class DataController : TreeMapElement {
		public ITreeMapDataAdapter DataAdapter {
			get { return dataAdapter; }
			set {
				if (dataAdapter != value) {
					// Must run before the field is reassigned, because SetOwnerForItems reads the
					// field rather than the parameter.
					UnregisterDataAdapter(dataAdapter);
					dataAdapter = value;
					RegisterDataAdapter(dataAdapter);
					ProcessChanged(UpdateType.Data);
				}
			}
		}
		public IEnumerable<ITreeMapItem> Items {
			get {
				// Yields null, not an empty sequence, when there is no adapter or it has no items.
				if (dataAdapter == null || dataAdapter.Items == null) 
					return null;
				return dataAdapter.Items; 
			}
		}
		ITreeMapDataAdapter dataAdapter;
		void OnDataAdapterDataChanged(object sender, DataAdapterChangedEventArgs e) {
			if (dataAdapter != null && (dataAdapter is IOwnedElement == false) && dataAdapter.Items != null) {
				SetOwnerForItems(Owner);
			}
			ProcessChanged(UpdateType.Data);
		}
		void SetOwnerForItems(TreeMapElement owner) {
			foreach (ITreeMapItem item in dataAdapter.Items) {
				IOwnedElement ownedElement = item as IOwnedElement;
				if (ownedElement != null)
					ownedElement.Owner = owner;
			}
		}
		void RegisterDataAdapter(ITreeMapDataAdapter adapter) {
			if (adapter != null) {
				if (adapter is IOwnedElement)
					((IOwnedElement)adapter).Owner = Owner;
				else if (adapter.Items != null)
					SetOwnerForItems(Owner);
				adapter.DataAdapterChanged += OnDataAdapterDataChanged;
			}
		}
		void UnregisterDataAdapter(ITreeMapDataAdapter adapter) {
			if (adapter != null) {
				if (adapter is IOwnedElement)
					((IOwnedElement)adapter).Owner = null;
				else
					SetOwnerForItems(null);
				adapter.DataAdapterChanged -= OnDataAdapterDataChanged;
			}
		}
		public DataController(TreeMapElement treeMap) : base(treeMap) { }
		protected override TreeMapElement CreateObjectForClone() {
			throw new System.NotSupportedException();
		}
	}
}
