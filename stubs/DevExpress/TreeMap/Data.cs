// Plain stand-in for the vendor list data controller (DevExpress.Data.ListSourceDataController,
// MasterDetailHelper): rows come from an IList, an IListSource or any enumerable; values are read
// through the row's property descriptors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Data {
	public partial class DataColumnInfo {
		public DataColumnInfo(PropertyDescriptor descriptor) { PropertyDescriptor = descriptor; }
		public PropertyDescriptor PropertyDescriptor { get; private set; }
	}
	public partial class UnboundColumnInfoCollection : List<DataColumnInfo> { }
	public partial interface IDataControllerData {
		UnboundColumnInfoCollection GetUnboundColumns();
		object GetUnboundData(int row, DataColumnInfo col, object value);
		void SetUnboundData(int row, DataColumnInfo col, object value);
	}
	public partial class ListSourceDataController : IDisposable {
		IList listSource;
		readonly Dictionary<string, DataColumnInfo> columns = new Dictionary<string, DataColumnInfo>();
		public IDataControllerData DataClient { get; set; }
		public IList ListSource {
			get { return listSource; }
			set {
				listSource = value;
				columns.Clear();
			}
		}
		public int ListSourceRowCount { get { return listSource == null ? 0 : listSource.Count; } }
		public object GetRow(int row) {
			return row >= 0 && row < ListSourceRowCount ? listSource[row] : null;
		}
		// Reads the columns of the list's item type (ITypedList or the first row's properties).
		public void RePopulateColumns() {
			columns.Clear();
			PropertyDescriptorCollection props = null;
			ITypedList typed = listSource as ITypedList;
			if(typed != null) props = typed.GetItemProperties(null);
			else if(ListSourceRowCount > 0 && listSource[0] != null) props = TypeDescriptor.GetProperties(listSource[0]);
			if(props == null) return;
			foreach(PropertyDescriptor pd in props)
				columns[pd.Name] = new DataColumnInfo(pd);
		}
		// A row's value of a column; rows of other types (hierarchies) are read through their own properties.
		public object GetRowValue(int row, string fieldName) {
			object rowObject = GetRow(row);
			if(rowObject == null || string.IsNullOrEmpty(fieldName)) return null;
			DataColumnInfo column;
			if(columns.TryGetValue(fieldName, out column) && column.PropertyDescriptor.ComponentType.IsInstanceOfType(rowObject))
				return column.PropertyDescriptor.GetValue(rowObject);
			PropertyDescriptor pd = TypeDescriptor.GetProperties(rowObject).Find(fieldName, false);
			return pd == null ? null : pd.GetValue(rowObject);
		}
		public virtual void Dispose() {
			listSource = null;
			columns.Clear();
		}
	}
}
namespace DevExpress.Data.Helpers {
	public static partial class MasterDetailHelper {
		public static IList GetDataSource(object dataSource, string dataMember) {
			return GetDataSource(null, dataSource, dataMember);
		}
		// The list a data source and member name stand for (a DataSet table, a list property, an IListSource...).
		public static IList GetDataSource(BindingContext context, object dataSource, string dataMember) {
			if(dataSource == null) return null;
			if(context != null) {
				try {
					CurrencyManager manager = context[dataSource, dataMember ?? string.Empty] as CurrencyManager;
					if(manager != null) return manager.List;
				}
				catch(ArgumentException) {
				}
			}
			object source = dataSource;
			IListSource listSource = source as IListSource;
			if(listSource != null) {
				IList list = listSource.GetList();
				if(string.IsNullOrEmpty(dataMember) && !listSource.ContainsListCollection) return list;
				source = list;
			}
			if(!string.IsNullOrEmpty(dataMember)) {
				ITypedList typed = source as ITypedList;
				PropertyDescriptor pd = typed != null ? typed.GetItemProperties(null).Find(dataMember, true) : TypeDescriptor.GetProperties(source).Find(dataMember, true);
				if(pd == null) return null;
				object owner = typed != null && source is IList && ((IList)source).Count > 0 ? ((IList)source)[0] : source;
				source = pd.GetValue(owner);
				IListSource innerSource = source as IListSource;
				if(innerSource != null) source = innerSource.GetList();
			}
			IList result = source as IList;
			if(result != null) return result;
			IEnumerable enumerable = source as IEnumerable;
			if(enumerable != null && !(source is string)) {
				ArrayList rows = new ArrayList();
				foreach(object row in enumerable) rows.Add(row);
				return rows;
			}
			return null;
		}
	}
}
