// Plain stand-in for the vendor's DevExpress.Data.Design types that 003 uses: members written from their callers.
namespace DevExpress.Data.Design {
	public partial class DataSourceConverter : System.ComponentModel.TypeConverter {
	}
}
namespace DevExpress.Data.Design {
	public partial interface IDataSourceCollectorService {
		System.Collections.IEnumerable GetDataSources();
	}
}
