/*
 * Declares the data adapter and colorizer contracts. An adapter supplies the tree map items and
 * raises an event when it changes, and a colorizer picks each item's color from the item and its
 * group info.
 */
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap {
	public delegate void DataAdapterChangedEventHandler(object sender, DataAdapterChangedEventArgs e);
	public delegate void ColorizerChangedEventHandler(object sender, ColorizerChangedEventArgs e);
	public interface ITreeMapDataAdapter {
		event DataAdapterChangedEventHandler DataAdapterChanged;
		System.Collections.Generic.IEnumerable<ITreeMapItem> Items { get; }
	}
	public interface ITreeMapColorizer {
		event ColorizerChangedEventHandler ColorizerChanged;
		System.Drawing.Color GetItemColor(ITreeMapItem item, TreeMapItemGroupInfo group);
	}

}
