/*
 * Base for tree map data adapters: it owns the item collection, turns every CollectionChanged it
 * raises into a DataAdapterChanged event, and hands its own owner down to that collection. Cloning
 * takes two steps: CreateObjectForClone asks the subclass's CreateObject for a blank instance of
 * the concrete type, and Assign then copies the items into it. InnerItems is the list that
 * subclasses expose for filling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.TreeMap;
using DevExpress.XtraTreeMap.Native;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;


namespace DevExpress.XtraTreeMap {
	#region DataAdapterChangedEventArgs
	public class DataAdapterChangedEventArgs : System.EventArgs {}
	#endregion

	#region TreeMapDataAdapterBase
	public abstract class TreeMapDataAdapterBase : TreeMapElement, ITreeMapDataAdapter {
		#region Fields
		TreeMapItemCollection items;
		/// <summary>
		/// Backing delegate for the event. The explicit add and remove accessors combine handlers
		/// into it and remove them from it directly.
		/// </summary>
		DataAdapterChangedEventHandler dataAdapterChanged;
		#endregion
		public event DataAdapterChangedEventHandler DataAdapterChanged {
			add { dataAdapterChanged = (DataAdapterChangedEventHandler)Delegate.Combine(dataAdapterChanged, value); }
			remove { dataAdapterChanged = (DataAdapterChangedEventHandler)Delegate.Remove(dataAdapterChanged, value); }
		}
		#region Properties
		protected internal TreeMapItemCollection InnerItems {
			get { return items; }
		}
		IOwnedElement OwnedElement {
			get { return items; }
		}
		#endregion
		public TreeMapDataAdapterBase() {
			items = new TreeMapItemCollection();
			items.CollectionChanged += ItemsCollectionChanged;
		}
		protected void RaiseDataAdapterChanged() {
			if(dataAdapterChanged != null) dataAdapterChanged(this, new DataAdapterChangedEventArgs());
		}
		void ItemsCollectionChanged(object sender, CollectionChangedEventArgs<TreeMapItem> e) {
			RaiseDataAdapterChanged();
		}
	  
		protected abstract TreeMapElement CreateObject();

		#region Serialization
		/// <summary>
		/// Stores the runtime class name, e.g. "TreeMapFlatDataAdapter", with the serialized data,
		/// and stays hidden from the designer and editors.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), XtraSerializableProperty(), NonTestableProperty]
		public string TypeNameSerializable { get { return GetType().Name; } }
		#endregion Serialization
		/// <summary>
		/// Keeps the item collection's owner in step with the adapter's, through the IOwnedElement
		/// view of the same collection.
		/// </summary>
		protected override void OnOwnerChanged(TreeMapElement oldOwner, TreeMapElement newOwner) {
			OwnedElement.Owner = newOwner;
		}
		IEnumerable<ITreeMapItem> ITreeMapDataAdapter.Items {
			get { return InnerItems; }
		}
		protected override TreeMapElement CreateObjectForClone() {
			return CreateObject();
		}
		/// <summary>
		/// Replaces this adapter's items with the other adapter's items rather than merging them. A
		/// source that is not an adapter only gets the base copy.
		/// </summary>
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapDataAdapterBase adapter = obj as TreeMapDataAdapterBase;
			if(adapter != null) {
				InnerItems.Clear();
				InnerItems.AddRange(adapter.InnerItems);
			}
		}
	}
	#endregion
}
