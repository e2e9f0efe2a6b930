/*
 * Watches each stored mapping. It subscribes to PropertyChanged on insert and unsubscribes on
 * removal and clear. Each property change is raised as a Changed collection event carrying that
 * mapping.
 */
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraTreeMap.Native {
	public class DataMappingCollection : NotificationCollection<TreeMapHierarchicalDataMapping> {
		protected override void OnInsertComplete(int index, TreeMapHierarchicalDataMapping value) {
			((INotifyPropertyChanged)value).PropertyChanged += new PropertyChangedEventHandler(ValuePropertyChanged);
			base.OnInsertComplete(index, value);
		}
		void ValuePropertyChanged(object sender, PropertyChangedEventArgs e) {
			RaiseCollectionChanged(new CollectionChangedEventArgs<TreeMapHierarchicalDataMapping>(CollectionChangedAction.Changed, (TreeMapHierarchicalDataMapping)sender));
		}
		protected override void OnRemoveComplete(int index, TreeMapHierarchicalDataMapping value) {
			((INotifyPropertyChanged)value).PropertyChanged -= new PropertyChangedEventHandler(ValuePropertyChanged);
			base.OnRemoveComplete(index, value);
		}
		/// <summary>
		/// Detaches from every item before the base clears them; otherwise cleared mappings would
		/// keep raising events here.
		/// </summary>
		protected override bool OnClear() {
			foreach (TreeMapHierarchicalDataMapping mapping in this) {
				((INotifyPropertyChanged)mapping).PropertyChanged -= new PropertyChangedEventHandler(ValuePropertyChanged);
			}
			return base.OnClear();
		}
	}
}
