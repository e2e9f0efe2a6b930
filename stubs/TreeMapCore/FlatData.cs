// Treemap core grouping of flat data, written here from its caller (TreeMapFlatDataAdapter): reads the rows
// of the adapter's data source, groups them by the group data members, one level each, and makes a leaf of
// each row with its value and label.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Data.Helpers;

namespace DevExpress.TreeMap.Native {
	public interface ITreeMapFlatDataAdapter {
		IEnumerable<string> Groups { get; }
		IList<ITreeMapItem> Items { get; }
		string DataMember { get; }
		string ValueDataMember { get; }
		string LabelDataMember { get; }
		ITreeMapItem CreateItem(double value, string label, object tag);
		ITreeMapItem CreateGroupItem(int groupLevel, object labelObject, object tag);
		void UpdateData();
	}
	public class GroupController {
		readonly ITreeMapFlatDataAdapter adapter;
		object dataSource;
		public GroupController(ITreeMapFlatDataAdapter adapter) {
			this.adapter = adapter;
		}
		public object DataSource {
			get { return dataSource; }
			set { dataSource = value; }
		}
		static object GetValue(object row, string member) {
			if(row == null || string.IsNullOrEmpty(member)) return null;
			PropertyDescriptor descriptor = TypeDescriptor.GetProperties(row).Find(member, false);
			if(descriptor == null) return null;
			object value = descriptor.GetValue(row);
			return value is DBNull ? null : value;
		}
		List<string> GetGroupMembers() {
			List<string> result = new List<string>();
			if(adapter.Groups != null) {
				foreach(string group in adapter.Groups) {
					if(!string.IsNullOrWhiteSpace(group))
						result.Add(group.Trim());
				}
			}
			return result;
		}
		public void UpdateData() {
			IList<ITreeMapItem> items = adapter.Items;
			if(items == null) return;
			items.Clear();
			IList rows = dataSource == null ? null : MasterDetailHelper.GetDataSource(dataSource, adapter.DataMember);
			if(rows == null) return;
			List<string> groupMembers = GetGroupMembers();
			Dictionary<IList<ITreeMapItem>, Dictionary<object, ITreeMapItem>> groups = new Dictionary<IList<ITreeMapItem>, Dictionary<object, ITreeMapItem>>();
			foreach(object row in rows) {
				if(row == null) continue;
				IList<ITreeMapItem> target = items;
				for(int level = 0; level < groupMembers.Count; level++)
					target = GetGroup(groups, target, level, GetValue(row, groupMembers[level])).Children;
				object valueObject = GetValue(row, adapter.ValueDataMember);
				double value = valueObject == null ? 0 : Convert.ToDouble(valueObject, CultureInfo.InvariantCulture);
				object labelObject = GetValue(row, adapter.LabelDataMember);
				target.Add(adapter.CreateItem(value, labelObject == null ? string.Empty : labelObject.ToString(), row));
			}
		}
		// The group of one key under a parent list, created on first use (rows with no key share a null-key group).
		ITreeMapItem GetGroup(Dictionary<IList<ITreeMapItem>, Dictionary<object, ITreeMapItem>> groups, IList<ITreeMapItem> parent, int level, object key) {
			Dictionary<object, ITreeMapItem> byKey;
			if(!groups.TryGetValue(parent, out byKey)) {
				byKey = new Dictionary<object, ITreeMapItem>();
				groups[parent] = byKey;
			}
			object dictionaryKey = key ?? DBNull.Value;
			ITreeMapItem group;
			if(!byKey.TryGetValue(dictionaryKey, out group)) {
				group = adapter.CreateGroupItem(level, key, null);
				parent.Add(group);
				byKey[dictionaryKey] = group;
			}
			return group;
		}
	}
}
