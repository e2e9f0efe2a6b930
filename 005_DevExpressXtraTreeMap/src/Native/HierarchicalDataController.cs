/*
 * Turns a data source into trees of TreeMapItem. LoadData creates a short-lived controller for one
 * list level and disposes it afterwards. That controller clears the target items, resolves the
 * source to a list through MasterDetailHelper and walks its rows. A row whose runtime type has a
 * mapping becomes an item with value, label, and Tag and GroupValue set to the row. If the mapping
 * names a children member, that member's value is loaded recursively into the item's Children with
 * the same mappings. Null rows and rows without a mapping are skipped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Data.Helpers;
using DevExpress.TreeMap;
using System.Globalization;

namespace DevExpress.XtraTreeMap.Native {
	public class HierarchicalDataController : ListSourceDataController, IDataControllerData {
		object dataSource;
		IList<ITreeMapItem> items;
		IList<TreeMapHierarchicalDataMapping> mappings;
		public HierarchicalDataController(object dataSource, IList<TreeMapHierarchicalDataMapping> mappings,
			IList<ITreeMapItem> items) {
			this.dataSource = dataSource;
			this.mappings = mappings;
			this.items = items;
			// Routes the data controller's unbound-column queries to the members below, which
			// report none.
			DataClient = this;
		}
		#region IDataControllerData Members
		UnboundColumnInfoCollection IDataControllerData.GetUnboundColumns() { return null; }
		object IDataControllerData.GetUnboundData(int row, DataColumnInfo col, object value) { return null; }
		void IDataControllerData.SetUnboundData(int row, DataColumnInfo col, object value) { }
		#endregion
		void LoadItems(IList<ITreeMapItem> items) {
			for (int ind = 0; ind < ListSourceRowCount; ind++) {
				var row = GetRow(ind);
				if (row == null)
					continue;
				TreeMapHierarchicalDataMapping mapping = GetMappingByType(row.GetType());
				if (mapping != null) {
					var valueObject = GetRowValue(ind, mapping.ValueDataMember);
					double value = Convert.ToDouble(valueObject, CultureInfo.InvariantCulture);
					var labelObject = GetRowValue(ind, mapping.LabelDataMember);
					// A null label becomes an empty string.
					string label = labelObject != null ? labelObject.ToString() : string.Empty;
					ITreeMapItem item = new TreeMapItem(value, label) { Tag = row, GroupValue = row };
					if(!string.IsNullOrWhiteSpace(mapping.ChildrenDataMember)) {
						var childrenObject = GetRowValue(ind, mapping.ChildrenDataMember);
						if(childrenObject != null) {
							// Each nested level gets its own controller through LoadData, so
							// recursion depth follows the depth of the data.
							LoadData(childrenObject, item.Children, mappings);
						}
					}
					// The item is added only after its children are loaded.
					items.Add(item);
				}
			}
		}
		/// <summary>
		/// Only exact type matches count. When two mappings share a type, the first in list order
		/// wins.
		/// </summary>
		TreeMapHierarchicalDataMapping GetMappingByType(Type type) {
			foreach (TreeMapHierarchicalDataMapping map in mappings) {
				if (type == map.Type)
					return map;
			}
			return null;
		}
		void UpdateData() {
			if (items != null) {
				// Clearing comes first, so a null or unresolvable source leaves the list empty.
				items.Clear();
				if (dataSource != null) {
					this.ListSource = MasterDetailHelper.GetDataSource(dataSource, null);
					if (ListSource != null) {
						// Columns must be built before GetRowValue can look up members by name.
						RePopulateColumns();
						LoadItems(items);
					}
				}
			}
		}
		public static void LoadData(object dataSource, IList<ITreeMapItem> items, IList<TreeMapHierarchicalDataMapping> mappings) {
			using (var dataPopulator = new HierarchicalDataController(dataSource, mappings, items)) {
				dataPopulator.UpdateData(); 
			}
		}
	}
}
